using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.Records
{
	/// <summary>
	/// A single write-off against a goods item. It keeps the document type and ID that released the
	/// goods, with the item numbers and the quantities written off.
	/// </summary>
	[Table("Records_Unloading")]
	public class Unloading
	{
		/// <summary>
		/// The GUID key must be set by the caller, because no database default is configured for
		/// it.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Key]
		public Guid UUID { get; set; }
		/// <summary>
		/// Typ dokladu
		/// </summary>
		[DisplayName("Typ dokladu")]
		public string DocType { get; set; }
		/// <summary>
		/// ID dokladu
		/// </summary>
		[DisplayName("ID dokladu")]
		public int? DocID { get; set; }
		/// <summary>
		/// Číslo položky
		/// </summary>
		[DisplayName("Číslo položky")]
		public int? declarationGoodsItemNumber { get; set; }
		/// <summary>
		/// Číslo dílčí zásilky
		/// </summary>
		[DisplayName("Číslo dílčí zásilky")]
		public int? HouseConsignmentNumber { get; set; }
		/// <summary>
		/// Číslo položky v rámci dílčí zásilky
		/// </summary>
		[DisplayName("Číslo položky v rámci dílčí zásilky")]
		public int? goodsItemNumber { get; set; }
		/// <summary>
		/// Hrubá hmotnost
		/// </summary>
		[DisplayName("Hrubá hmotnost")]
		public decimal? grossMass { get; set; }
		/// <summary>
		/// Čistá hmotnost
		/// </summary>
		[DisplayName("Čistá hmotnost")]
		public decimal? netMass { get; set; }
		/// <summary>
		/// Množství v jednotkách TARIC
		/// </summary>
		[DisplayName("Množství v jednotkách TARIC")]
		public decimal? supplementaryUnits { get; set; }
		/// <summary>
		/// Množství v odpisové mj
		/// </summary>
		[DisplayName("Množství v odpisové mj")]
		public decimal? quantity { get; set; }
		/// <summary>
		/// Cena za položku
		/// </summary>
		[DisplayName("Cena za položku")]
		public decimal? itemAmountInvoiced { get; set; }
		/// <summary>
		/// MRN
		/// </summary>
		[DisplayName("MRN")]
		[NotMapped]
		public string MRN { get; set; }
		/// <summary>
		/// Datum propuštění
		/// </summary>
		[DisplayName("Datum propuštění")]
		[NotMapped]
		public DateTime releaseDate { get; set; }
		/// <summary>
		/// Navigation back to the goods item this write-off belongs to. MRN and releaseDate above
		/// are NotMapped, so they are never stored and have to be filled by code after loading;
		/// releaseDate is otherwise DateTime.MinValue.
		/// </summary>
		public GoodsItem GoodsItem { get; set; }
	}
}

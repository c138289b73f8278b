using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.Records
{
	/// <summary>
	/// A goods item of a storage record. It keeps the stored quantities and, in the unload fields,
	/// the totals released. Write-offs against it are kept in the Unloading list.
	/// </summary>
	[Table("Records_GoodsItem")]
	public class GoodsItem
	{
		/// <summary>
		/// The key has no database default configured here, so the code that creates an item has to
		/// assign a GUID before saving.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Key]
		public Guid UUID { get; set; }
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
		/// Kód zboží
		/// </summary>
		[DisplayName("Kód zboží")]
		public string partNumber { get; set; }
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
		/// Nomenklatura
		/// </summary>
		[DisplayName("Nomenklatura")]
		public string HSCode { get; set; }
		/// <summary>
		/// TARIC mj
		/// </summary>
		[DisplayName("TARIC mj")]
		public string HSUnit { get; set; }
		/// <summary>
		/// Množství v jednotkách TARIC
		/// </summary>
		[DisplayName("Množství v jednotkách TARIC")]
		public decimal? supplementaryUnits { get; set; }
		/// <summary>
		/// Země určení
		/// </summary>
		[DisplayName("Země určení")]
		public string countryOfDestination { get; set; }
		/// <summary>
		/// Země odeslání
		/// </summary>
		[DisplayName("Země odeslání")]
		public string countryOfDispatch { get; set; }
		/// <summary>
		/// Země původu
		/// </summary>
		[DisplayName("Země původu")]
		public string countryOfOrigin { get; set; }
		/// <summary>
		/// Odpisová mj
		/// </summary>
		[DisplayName("Odpisová mj")]
		public string measurementUnit { get; set; }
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
		/// Popis zboží
		/// </summary>
		[DisplayName("Popis zboží")]
		public string descriptionOfGoods { get; set; }
		/// <summary>
		/// Odpisy
		/// </summary>
		[DisplayName("Odpisy")]
		public List<Unloading> Unloading { get; set; }
		/// <summary>
		/// Vydaná hrubá hmotnost
		/// </summary>
		[DisplayName("Vydaná hrubá hmotnost")]
		public decimal? unloadGrossMass { get; set; }
		/// <summary>
		/// Vydaná čistá hmotnost
		/// </summary>
		[DisplayName("Vydaná čistá hmotnost")]
		public decimal? unloadNetMass { get; set; }
		/// <summary>
		/// Vydané množství v jednotkách TARIC
		/// </summary>
		[DisplayName("Vydané množství v jednotkách TARIC")]
		public decimal? unloadSupplementaryUnits { get; set; }
		/// <summary>
		/// Vydané množství v odpisové mj
		/// </summary>
		[DisplayName("Vydané množství v odpisové mj")]
		public decimal? unloadQuantity { get; set; }
		/// <summary>
		/// Navigation to the owning storage record. EF infers the foreign key by convention, since
		/// none is declared here.
		/// </summary>
		public Records Records { get; set; }

		/// <summary>
		/// The list is created empty so code can add write-offs to a new item without a null check.
		/// A list loaded by EF replaces it.
		/// </summary>
		public GoodsItem()
		{
			Unloading = new List<Unloading>();
		}
	}
}

/*
 * Holds the choices for copying data from one item: the source item number, two scope flags
 * (ToAllItems, OverrideLists) and one flag per item part. It only stores values and has no logic
 * of its own.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.Ncts.Klient.Frm;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
	public class CopyFromItemDataSource
	{
		/// <summary>
		/// Defaults to 0. Nothing here checks it against the items that exist.
		/// </summary>
		public int FromItemNumber { get; set; }

		public bool ToAllItems { get; set; }

		public bool OverrideLists { get; set; }

		public bool WholeItem { get; set; }

		public bool AdditionalInformation { get; set; }

		public bool AdditionalProcedure { get; set; }

		public bool AdditionalReference { get; set; }

		public bool AdditionalSupplyChainActor { get; set; }

		public bool DangerousGoods { get; set; }

		public bool NationalAdditionCode { get; set; }

		public bool Packaging { get; set; }

		public bool PreviousDocument { get; set; }

		public bool SupportingDocument { get; set; }

		public bool TaricAdditionalCode { get; set; }

		public bool TransportDocument { get; set; }
		public bool GrossMass { get; set; }
	}
}

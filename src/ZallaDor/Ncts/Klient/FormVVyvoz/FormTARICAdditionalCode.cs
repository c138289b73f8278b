/*
 * Dialog that edits one TARICAdditionalCode record. The lookup is filled from table cs_TARPKOD and
 * bound to the record's taricAdditionalCode member. BindCombos must run before BindData, so the
 * lookup already has its data source when it is bound.
 */
using DevExpress.XtraEditors;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
	public partial class FormTARICAdditionalCode : XtraForm
	{
		public TARICAdditionalCode tac;

		private Ciselniky cis;

		public FormTARICAdditionalCode(TARICAdditionalCode tac, Ciselniky cis)
		{
			this.cis = cis;
			this.tac = tac;
			InitializeComponent();
			BindCombos();
			BindData();
			// BindCombos has already set this, so the limit stays four either way.
			gcTaricAdditionalCode.Properties.MaxLength = 4;
		}

		private void BindData()
		{
			// With OnPropertyChanged, each selection updates tac at once.
			gcTaricAdditionalCode.DataBindings.Add("SelectedValue", tac, "taricAdditionalCode", true, DataSourceUpdateMode.OnPropertyChanged, null);
		}

		private void BindCombos()
		{
			// Columns are added before DataSource is set, and PKOD serves as both the display and
			// the stored value.
			gcTaricAdditionalCode.AddColumn("PKOD", 50, "Kód");
			gcTaricAdditionalCode.AddColumn("POPIS", 150, "Popis");
			gcTaricAdditionalCode.DataSource = cis.Tables["cs_TARPKOD"];
			gcTaricAdditionalCode.DisplayMember = "PKOD";
			gcTaricAdditionalCode.ValueMember = "PKOD";
			gcTaricAdditionalCode.Properties.MaxLength = 4;
		}
	}
}

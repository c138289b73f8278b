/*
 * Dialog that edits one DangerousGoods record. The constructor keeps the record and code lists,
 * builds the controls, fills the UN-number lookup, and then binds the lookup to the record.
 * InitializeComponent must run first because it creates gcUNNumber.
 */
using DevExpress.XtraEditors;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
	public partial class FormDangerousGoods : XtraForm
	{
		public DangerousGoods dg;

		private Ciselniky cis;

		public FormDangerousGoods(DangerousGoods dg, Ciselniky cis)
		{
			this.cis = cis;
			this.dg = dg;
			InitializeComponent();
			BindCombos();
			BindData();
		}

		private void BindData()
		{
			// With OnPropertyChanged, each selection is written into dg at once, before the dialog
			// closes.
			gcUNNumber.DataBindings.Add("SelectedValue", dg, "UNNumber", true, DataSourceUpdateMode.OnPropertyChanged, null);
		}

		private void BindCombos()
		{
			gcUNNumber.DropDownWidth = 210;
			gcUNNumber.AddColumn("NEBZBOZOSN", 50, "Kód");
			gcUNNumber.AddColumn("POPIS", 150, "Popis");
			// Display and value both use the code column, so the record stores the same code the
			// user sees. MaxLength caps typed text at four characters.
			gcUNNumber.DataSource = cis.Tables["cs_NEBZBOZOSN"];
			gcUNNumber.DisplayMember = "NEBZBOZOSN";
			gcUNNumber.ValueMember = "NEBZBOZOSN";
			gcUNNumber.Properties.MaxLength = 4;
		}
	}
}

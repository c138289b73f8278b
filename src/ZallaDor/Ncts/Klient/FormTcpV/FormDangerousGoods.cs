/*
 * Edits the UN number of one DangerousGoods object in a dialog: the combo lists codes from the
 * cs_NEBZBOZOSN table of the supplied Ciselniky, and its SelectedValue is bound to dg.UNNumber, so
 * a pick is written into dg as soon as it changes.
 */
using System.Windows.Forms;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FormTcpV {
    public partial class FormDangerousGoods : DevExpress.XtraEditors.XtraForm {
        public DangerousGoods dg;
        private Ciselniky cis;

        public FormDangerousGoods(DangerousGoods dg, Ciselniky cis) {
            this.cis = cis;
            this.dg = dg;
            InitializeComponent();
            // The lookup source and value column are set before BindData ties SelectedValue to the
            // model.
            BindCombos();
            BindData();
        }

        private void BindData() {
            gcUNNumber.DataBindings.Add("SelectedValue", dg, "UNNumber", true, DataSourceUpdateMode.OnPropertyChanged, null);
        }

        private void BindCombos() {
            gcUNNumber.DropDownWidth = 210;
            gcUNNumber.AddColumn("NEBZBOZOSN", 50, "Kód");
            gcUNNumber.AddColumn("POPIS", 150, "Popis");
            gcUNNumber.DataSource = cis.Tables["cs_NEBZBOZOSN"];
            gcUNNumber.DisplayMember = "NEBZBOZOSN";
            gcUNNumber.ValueMember = "NEBZBOZOSN";
            gcUNNumber.Properties.MaxLength = 4;
        }
    }
}

/*
 * Edits one Packaging object in a dialog: the type combo lists codes from the baleni table of the
 * supplied Ciselniky, and the three editors are bound to typeOfPackages, numberOfPackages and
 * shippingMarks of p.
 */
using System.Windows.Forms;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FormTcpV {
    public partial class FormPackaging : DevExpress.XtraEditors.XtraForm {
        public Packaging p;
        private Ciselniky cis;

        public FormPackaging(Packaging p, Ciselniky cis) {
            this.cis = cis;
            this.p = p;
            InitializeComponent();
            this.BindCombos();
            this.BindData();

            // These limits are set after InitializeComponent, so they replace the designer's 100
            // for the count field.
            this.teNumberOfPackages.Properties.MaxLength = 8;
            this.meShippingMarks.Properties.MaxLength = 512;
        }

        private void BindData() {
            gcTypeOfPackages.DataBindings.Add("SelectedValue", p, "typeOfPackages", true, DataSourceUpdateMode.OnPropertyChanged, null);
            // The "" null value makes a null numberOfPackages show as empty text.
            teNumberOfPackages.DataBindings.Add("EditValue", p, "numberOfPackages", true, DataSourceUpdateMode.OnPropertyChanged, "");
            // No update mode is given, so the marks reach p when the editor validates, not on each
            // keystroke.
            meShippingMarks.DataBindings.Add("Text", p, "shippingMarks");
        }

        private void BindCombos() {
            gcTypeOfPackages.AddColumn("BALENI", 50, "Kód");
            gcTypeOfPackages.AddColumn("POPIS", 200, "Popis");
            gcTypeOfPackages.DataSource = cis.Tables["baleni"];
            gcTypeOfPackages.DisplayMember = "BALENI";
            gcTypeOfPackages.ValueMember = "BALENI";
            gcTypeOfPackages.Properties.MaxLength = 2;
        }
    }
}

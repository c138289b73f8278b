/*
 * Dialog that edits one Packaging in place: a combo listing the baleni table from cis and a memo
 * box are both bound two-way to p. The combo gets its columns and source before BindData binds its
 * SelectedValue, and the buttons close it with DialogResult OK or Cancel.
 */
using DevExpress.XtraEditors;
using ZallaDor.PostLine.DataEF.Models.VVystup;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormVVystupZ
{
    public partial class FormPackaging : XtraForm
    {
        public Packaging p;
        Ciselniky cis;
        public FormPackaging(Packaging p, Ciselniky cis)
        {
            this.cis = cis;
            this.p = p;
            InitializeComponent();
            BindCombos();
            BindData();
            meShippingMarks.Properties.MaxLength = 512;
        }

        private void BindData()
        {
            //ComboBoxy
            gcTypeOfPackages.DataBindings.Add("SelectedValue", p, "typeOfPackages", true, DataSourceUpdateMode.OnPropertyChanged, null);

            //Textové políčka
            meShippingMarks.DataBindings.Add("Text", p, "shippingMarks");
        }

        private void BindCombos()
        {
            gcTypeOfPackages.AddColumn("BALENI", 50, "Kód");
            gcTypeOfPackages.AddColumn("POPIS", 200, "Popis");
            gcTypeOfPackages.DataSource = cis.Tables["baleni"];
            gcTypeOfPackages.DisplayMember = "BALENI";
            // The code is both shown and stored, so p.typeOfPackages holds the BALENI code.
            gcTypeOfPackages.ValueMember = "BALENI";
            gcTypeOfPackages.Properties.MaxLength = 2;
        }
    }
}

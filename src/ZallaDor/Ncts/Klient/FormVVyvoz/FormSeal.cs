/*
 * Dialog that edits a Seal's identifier through data binding, so edits go straight into the passed
 * Seal object.
 */
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using DevExpress.XtraEditors;
using Gui;

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    public partial class FormSeal : XtraForm
    {
        public Seal s;
        private Ciselniky cis;

        public FormSeal(Seal s, Ciselniky cis)
        {
            this.cis = cis;
            this.s = s;
            InitializeComponent();
            BindData();
            // Runs after InitializeComponent, so it overrides the designer's limit of 100
            // characters with 20.
            this.teIdentifier.Properties.MaxLength = 20;
        }

        private void BindData()
        {
            teIdentifier.DataBindings.Add("Text", s, "identifier");
        }
    }
}

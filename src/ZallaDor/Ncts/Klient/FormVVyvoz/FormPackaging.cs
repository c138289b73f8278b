using DevExpress.XtraEditors;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    /// <summary>
    /// The Packaging dialog of the export declaration's lists (FormVVyvoz): the fields are bound to p, which the
    /// caller adds to its list when the dialog ends with OK.
    /// </summary>
    public partial class FormPackaging : XtraForm
    {
        public Packaging p;
        Ciselniky cis;
        public FormPackaging(Packaging p, Ciselniky cis)
        {
            this.cis = cis;
            this.p = p;
            InitializeComponent();
            BindData();
        }

        private void BindData()
        {
            te_typeOfPackages.DataBindings.Add("EditValue", p, "typeOfPackages", true);
            te_numberOfPackages.DataBindings.Add("EditValue", p, "numberOfPackages", true);
            te_shippingMarks.DataBindings.Add("EditValue", p, "shippingMarks", true);
        }
    }
}

using DevExpress.XtraEditors;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    /// <summary>
    /// The PreviousDocument dialog of the export declaration's lists (FormVVyvoz): the fields are bound to pd, which the
    /// caller adds to its list when the dialog ends with OK.
    /// </summary>
    public partial class FormPreviousDocument : XtraForm
    {
        public PreviousDocument pd;
        Ciselniky cis;
        public FormPreviousDocument(PreviousDocument pd, Ciselniky cis, ZallaDor.PostLine.DataEF.Models.PostLineContext dataContext, string level = "")
        {
            this.cis = cis;
            this.pd = pd;
            InitializeComponent();
            BindData();
        }

        private void BindData()
        {
            te_type.DataBindings.Add("EditValue", pd, "type", true);
            te_referenceNumber.DataBindings.Add("EditValue", pd, "referenceNumber", true);
            te_goodsItemNumber.DataBindings.Add("EditValue", pd, "goodsItemNumber", true);
            te_typeOfPackages.DataBindings.Add("EditValue", pd, "typeOfPackages", true);
            te_numberOfPackages.DataBindings.Add("EditValue", pd, "numberOfPackages", true);
            te_measurementUnitAndQualifier.DataBindings.Add("EditValue", pd, "measurementUnitAndQualifier", true);
            te_quantity.DataBindings.Add("EditValue", pd, "quantity", true);
        }
    }
}

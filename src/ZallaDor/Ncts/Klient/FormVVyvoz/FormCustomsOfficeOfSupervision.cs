using DevExpress.XtraEditors;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    /// <summary>
    /// The CustomsOfficeOfSupervision dialog of the export declaration's lists (FormVVyvoz): the fields are bound to coos, which the
    /// caller adds to its list when the dialog ends with OK.
    /// </summary>
    public partial class FormCustomsOfficeOfSupervision : XtraForm
    {
        public CustomsOfficeOfSupervision coos;
        Ciselniky cis;
        public FormCustomsOfficeOfSupervision(CustomsOfficeOfSupervision coos, Ciselniky cis)
        {
            this.cis = cis;
            this.coos = coos;
            InitializeComponent();
            BindData();
        }

        private void BindData()
        {
            te_referenceNumber.DataBindings.Add("EditValue", coos, "referenceNumber", true);
        }
    }
}

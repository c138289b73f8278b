using DevExpress.XtraEditors;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    /// <summary>
    /// The AdditionalInformation dialog of the export declaration's lists (FormVVyvoz): the fields are bound to ai, which the
    /// caller adds to its list when the dialog ends with OK.
    /// </summary>
    public partial class FormAdditionalInformation : XtraForm
    {
        public AdditionalInformation ai;
        Ciselniky cis;
        public FormAdditionalInformation(AdditionalInformation ai, Ciselniky cis)
        {
            this.cis = cis;
            this.ai = ai;
            InitializeComponent();
            BindData();
        }

        private void BindData()
        {
            te_code.DataBindings.Add("EditValue", ai, "code", true);
            te_text.DataBindings.Add("EditValue", ai, "text", true);
        }
    }
}

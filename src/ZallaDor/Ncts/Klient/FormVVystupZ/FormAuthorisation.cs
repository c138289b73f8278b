using DevExpress.XtraEditors;
using ZallaDor.PostLine.DataEF.Models.VVystup;

namespace ZallaDor.Ncts.Klient.FormVVystupZ
{
    /// <summary>
    /// The Authorisation dialog of the exit declaration's lists (FormVVystupZ, FormVVystup), in the pattern of FormPackaging:
    /// the fields are bound to au, which the caller adds to its list when the dialog ends with OK.
    /// </summary>
    public partial class FormAuthorisation : XtraForm
    {
        public Authorisation au;
        Ciselniky cis;
        public FormAuthorisation(Authorisation au, Ciselniky cis)
        {
            this.cis = cis;
            this.au = au;
            InitializeComponent();
            BindData();
        }

        private void BindData()
        {
            te_type.DataBindings.Add("EditValue", au, "type", true);
            te_referenceNumber.DataBindings.Add("EditValue", au, "referenceNumber", true);
            te_holderOfAuthorisation.DataBindings.Add("EditValue", au, "holderOfAuthorisation", true);
        }
    }
}

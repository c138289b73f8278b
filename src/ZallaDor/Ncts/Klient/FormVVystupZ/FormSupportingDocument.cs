using DevExpress.XtraEditors;
using ZallaDor.PostLine.DataEF.Models.VVystup;

namespace ZallaDor.Ncts.Klient.FormVVystupZ
{
    /// <summary>
    /// The SupportingDocument dialog of the exit declaration's lists (FormVVystupZ, FormVVystup), in the pattern of FormPackaging:
    /// the fields are bound to sd, which the caller adds to its list when the dialog ends with OK.
    /// </summary>
    public partial class FormSupportingDocument : XtraForm
    {
        public SupportingDocument sd;
        Ciselniky cis;
        public FormSupportingDocument(SupportingDocument sd, Ciselniky cis, string level = "")
        {
            this.cis = cis;
            this.sd = sd;
            InitializeComponent();
            BindData();
        }

        private void BindData()
        {
            te_type.DataBindings.Add("EditValue", sd, "type", true);
            te_referenceNumber.DataBindings.Add("EditValue", sd, "referenceNumber", true);
            te_documentLineItemNumber.DataBindings.Add("EditValue", sd, "documentLineItemNumber", true);
            te_issuingAuthorityName.DataBindings.Add("EditValue", sd, "issuingAuthorityName", true);
            te_validityDate.DataBindings.Add("EditValue", sd, "validityDate", true);
            te_measurementUnitAndQualifier.DataBindings.Add("EditValue", sd, "measurementUnitAndQualifier", true);
            te_quantity.DataBindings.Add("EditValue", sd, "quantity", true);
            te_currency.DataBindings.Add("EditValue", sd, "currency", true);
            te_amount.DataBindings.Add("EditValue", sd, "amount", true);
            te_codeOfDoubleUsageCommodity.DataBindings.Add("EditValue", sd, "codeOfDoubleUsageCommodity", true);
            te_issuingCountry.DataBindings.Add("EditValue", sd, "issuingCountry", true);
        }
    }
}

using DevExpress.XtraEditors;
using ZallaDor.PostLine.DataEF.Models.VVystup;

namespace ZallaDor.Ncts.Klient.FormVVystupZ
{
    /// <summary>
    /// The AdditionalSupplyChainActor dialog of the exit declaration's lists (FormVVystupZ, FormVVystup), in the pattern of FormPackaging:
    /// the fields are bound to asca, which the caller adds to its list when the dialog ends with OK.
    /// </summary>
    public partial class FormAdditionalSupplyChainActor : XtraForm
    {
        public AdditionalSupplyChainActor asca;
        Ciselniky cis;
        public FormAdditionalSupplyChainActor(AdditionalSupplyChainActor asca, Ciselniky cis)
        {
            this.cis = cis;
            this.asca = asca;
            InitializeComponent();
            BindData();
        }

        private void BindData()
        {
            te_role.DataBindings.Add("EditValue", asca, "role", true);
            te_identificationNumber.DataBindings.Add("EditValue", asca, "identificationNumber", true);
        }
    }
}

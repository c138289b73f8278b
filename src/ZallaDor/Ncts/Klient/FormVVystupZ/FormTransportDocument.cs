using DevExpress.XtraEditors;
using ZallaDor.PostLine.DataEF.Models.VVystup;

namespace ZallaDor.Ncts.Klient.FormVVystupZ
{
    /// <summary>
    /// The TransportDocument dialog of the exit declaration's lists (FormVVystupZ, FormVVystup), in the pattern of FormPackaging:
    /// the fields are bound to td, which the caller adds to its list when the dialog ends with OK.
    /// </summary>
    public partial class FormTransportDocument : XtraForm
    {
        public TransportDocument td;
        Ciselniky cis;
        public FormTransportDocument(TransportDocument td, Ciselniky cis)
        {
            this.cis = cis;
            this.td = td;
            InitializeComponent();
            BindData();
        }

        private void BindData()
        {
            te_type.DataBindings.Add("EditValue", td, "type", true);
            te_referenceNumber.DataBindings.Add("EditValue", td, "referenceNumber", true);
        }
    }
}

using DevExpress.XtraEditors;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    /// <summary>
    /// The TransportEquipment dialog of the export declaration's lists (FormVVyvoz): the fields are bound to te, which the
    /// caller adds to its list when the dialog ends with OK.
    /// </summary>
    public partial class FormTransportEquipment : XtraForm
    {
        public TransportEquipment te;
        Ciselniky cis;
        public FormTransportEquipment(TransportEquipment te, Ciselniky cis)
        {
            this.cis = cis;
            this.te = te;
            InitializeComponent();
            BindData();
        }

        private void BindData()
        {
            te_containerIdentificationNumber.DataBindings.Add("EditValue", te, "containerIdentificationNumber", true);
            te_numberOfSeals.DataBindings.Add("EditValue", te, "numberOfSeals", true);
        }
    }
}

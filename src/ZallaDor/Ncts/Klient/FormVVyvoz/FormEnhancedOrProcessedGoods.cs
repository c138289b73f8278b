using DevExpress.XtraEditors;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    /// <summary>
    /// The EnhancedOrProcessedGoods dialog of the export declaration's lists (FormVVyvoz): the fields are bound to epg, which the
    /// caller adds to its list when the dialog ends with OK.
    /// </summary>
    public partial class FormEnhancedOrProcessedGoods : XtraForm
    {
        public EnhancedOrProcessedGoods epg;
        Ciselniky cis;
        public FormEnhancedOrProcessedGoods(EnhancedOrProcessedGoods epg, Ciselniky cis)
        {
            this.cis = cis;
            this.epg = epg;
            InitializeComponent();
            BindData();
        }

        private void BindData()
        {
            te_commodityCode.DataBindings.Add("EditValue", epg, "commodityCode", true);
            te_description.DataBindings.Add("EditValue", epg, "description", true);
            te_yieldValue.DataBindings.Add("EditValue", epg, "yieldValue", true);
        }
    }
}

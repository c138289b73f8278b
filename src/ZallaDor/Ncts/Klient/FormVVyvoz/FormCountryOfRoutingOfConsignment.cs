using DevExpress.XtraEditors;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    /// <summary>
    /// The CountryOfRoutingOfConsignment dialog of the export declaration's lists (FormVVyvoz): the fields are bound to crc, which the
    /// caller adds to its list when the dialog ends with OK.
    /// </summary>
    public partial class FormCountryOfRoutingOfConsignment : XtraForm
    {
        public CountryOfRoutingOfConsignment crc;
        Ciselniky cis;
        public FormCountryOfRoutingOfConsignment(CountryOfRoutingOfConsignment crc, Ciselniky cis)
        {
            this.cis = cis;
            this.crc = crc;
            InitializeComponent();
            BindData();
        }

        private void BindData()
        {
            te_country.DataBindings.Add("EditValue", crc, "country", true);
        }
    }
}

/*
 * Lets the user edit the country of a routing-of-consignment record in a small dialog. The country
 * combo is bound straight to Data.country with OnPropertyChanged, so each pick is written to the
 * caller's object at once. For an existing record the constructor keeps a one-field backup, and
 * the Storno handler writes it back. The country code list fills the combo, which shows and stores
 * the code column.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using static ZallaDor.Ncts.Klient.Data;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Frm.Helpers;
using ZallaDor.PostLine.DataEF.Enums;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.NES;
using ZallaDor.PostLine.DataEF.Models.ReferenceTables;
using ZallaDor.PostLine.DataEF.Models.VExs;
using ZallaDor.PostLine.DataEF.Repository;
using System;

namespace ZallaDor.Ncts.Klient.FormVExs
{
    public partial class FormCountryOfRoutingOfConsignment : XtraForm
    {
        private CountryOfRoutingOfConsignment _backupData;
        private Ciselniky _cis;
        private bool _isNew;

        public CountryOfRoutingOfConsignment Data { get; set; }

        public FormCountryOfRoutingOfConsignment(CountryOfRoutingOfConsignment data, Ciselniky cis, bool isNew = true)
        {
            _cis = cis;
            Data = data;
            _isNew = isNew;

            InitializeComponent();

            BindData();
            BindCombos();
            BindEvents();

            if (!isNew)
            {
                // Only existing records get a backup. For a new record _backupData stays null,
                // which is why the cancel handler returns early when _isNew is set.
                _backupData = new CountryOfRoutingOfConsignment()
                {
                    country = data.country
                };
            }
        }

        private void BindData()
        {
            this.gcCountry.DataBindings.Add("SelectedValue", Data, "country", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
        }

        private void BindCombos()
        {
            // 300 is the sum of the two column widths added below: 50 for the code plus 250 for
            // the description.
            gcCountry.DropDownWidth = 300;
            gcCountry.AddColumn("ZEME_V", 50, "Kód");
            gcCountry.AddColumn("POPIS", 250, "Popis");

            this.gcCountry.DataSource = Ciselniky.CreateOptional(_cis.Tables["cs_ZEME_V"], new string[] { "POPIS", "ZEME_V" });

            // Display and value use the same code column, so the box shows exactly the value
            // stored in Data.country, and MaxLength caps typing at two characters.
            this.gcCountry.DisplayMember = "ZEME_V";
            this.gcCountry.ValueMember = "ZEME_V";

            gcCountry.Properties.MaxLength = 2;
        }

        private void BindEvents()
        {
            btStorno.Click += btStorno_Click;
        }

        private void btStorno_Click(object sender, EventArgs e)
        {
            if (_isNew) return;
            Data.country = _backupData.country;
        }
    }
}

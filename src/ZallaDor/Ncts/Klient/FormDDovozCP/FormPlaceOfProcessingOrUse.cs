/*
 * Edits a PlaceOfProcessingOrUse object in place: a BindingSource ties each editor to a property
 * of Data, so user edits are written straight into the caller's object. For an existing record,
 * the constructor first copies every field into a snapshot, and Storno copies the snapshot back to
 * undo those edits. The three combos are filled from code-list tables held in _cis. The
 * authorisation number can be picked in a separate list dialog, which may also hand back a changed
 * set of user code lists. On close, helper calls detach the form's events and data bindings.
 */
using DevExpress.Utils;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.Ncts.Klient.Frm;
using System;
using System.Data;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    public partial class FormPlaceOfProcessingOrUse : XtraForm
    {
        /// <summary>
        /// Code-list tables looked up by name; they feed the combos and are passed on to the picker
        /// dialog.
        /// </summary>
        private Ciselniky _cis;
        /// <summary>
        /// Replaced after every picker dialog, so the next dialog opened from this form gets the
        /// set the last one returned.
        /// </summary>
        private DataSet _uCis;
        private IAppServerConnection _serverConnection;
        /// <summary>
        /// Stays null when _isNew is true; btStorno_Click returns before reading it in that case.
        /// </summary>
        private PlaceOfProcessingOrUse _backupData;
        private bool _isNew;

        public PlaceOfProcessingOrUse Data { get; set; }

        /// <summary>
        /// Typed by PlaceOfProcessingOrUse at first so its property list is known; the constructor
        /// then points it at the real Data instance.
        /// </summary>
        private BindingSource bsPlaceOfProcessingOrUse = new BindingSource() { DataSource = typeof(PlaceOfProcessingOrUse) };

        public FormPlaceOfProcessingOrUse(PlaceOfProcessingOrUse data, Ciselniky cis, DataSet uCis, IAppServerConnection serverConnection, bool isNew = true)
        {
            _cis = cis;
            _uCis = uCis;
            _serverConnection = serverConnection;
            Data = data;
            _isNew = isNew;
            if (!_isNew)
            {
                // The eight fields are copied one by one into a separate object, because the
                // bindings change Data itself and nothing else keeps the old values.
                _backupData = new PlaceOfProcessingOrUse()
                {
                    typeOfLocation = Data.typeOfLocation,
                    qualifierOfIdentification = Data.qualifierOfIdentification,
                    authorisationNumber = Data.authorisationNumber,
                    additionalIdentifier = Data.additionalIdentifier,
                    Address_city = Data.Address_city,
                    Address_country = Data.Address_country,
                    Address_postcode = Data.Address_postcode,
                    Address_streetAndNumber = Data.Address_streetAndNumber
                };
            }
            // Must happen before BindData, so the bindings attach to the passed instance.
            bsPlaceOfProcessingOrUse.DataSource = Data;

            InitializeComponent();
            // Country codes typed into this combo are upper-cased; the designer sets no casing for
            // it.
            this.gcAddress_country.Properties.CharacterCasing = CharacterCasing.Upper;

            // Combos get their rows and value member before BindData attaches their SelectedValue
            // bindings.
            BindCombos();
            BindData();
            BindEvents();
        }

        private void BindEvents()
        {
            btStorno.Click += btStorno_Click;
            Closed += Form_Closed;
            this.beauthorisationNumber.ButtonClick += beauthorisationNumber_ButtonClick;
        }

        private void BindData()
        {
            // The combos push each new selection into Data at once (OnPropertyChanged), and a null
            // value from Data is shown as null. The text editors use the default update mode.
            gctypeOfLocation.DataBindings.Add("SelectedValue", bsPlaceOfProcessingOrUse, "typeOfLocation", true, DataSourceUpdateMode.OnPropertyChanged, null);
            gcqualifierOfIdentification.DataBindings.Add("SelectedValue", bsPlaceOfProcessingOrUse, "qualifierOfIdentification", true, DataSourceUpdateMode.OnPropertyChanged, null);
            beauthorisationNumber.DataBindings.Add("Text", bsPlaceOfProcessingOrUse, "authorisationNumber");
            teadditionalIdentifier.DataBindings.Add("Text", bsPlaceOfProcessingOrUse, "additionalIdentifier");
            teAddress_streetAndNumber.DataBindings.Add("Text", bsPlaceOfProcessingOrUse, "Address_streetAndNumber");
            teAddress_city.DataBindings.Add("Text", bsPlaceOfProcessingOrUse, "Address_city");
            teAddress_postcode.DataBindings.Add("Text", bsPlaceOfProcessingOrUse, "Address_postcode");
            gcAddress_country.DataBindings.Add("SelectedValue", bsPlaceOfProcessingOrUse, "Address_country", true, DataSourceUpdateMode.OnPropertyChanged, null);
        }

        private void BindCombos()
        {
            gctypeOfLocation.DropDownWidth = 238;
            gctypeOfLocation.AddColumn("TYPUMIST", 50, "Kód");
            gctypeOfLocation.AddColumn("POPIS", 150, "Popis");
            gctypeOfLocation.DataSource = Ciselniky.CreateOptional(_cis.Tables["cs_TYPUMIST"], new[] { "POPIS", "TYPUMIST" });
            // Display and value member are both the code column, so the editor shows and stores
            // the code; descriptions appear only in the dropdown grid.
            gctypeOfLocation.DisplayMember = "TYPUMIST";
            gctypeOfLocation.ValueMember = "TYPUMIST";
            gctypeOfLocation.Properties.MaxLength = 1;

            gcqualifierOfIdentification.DropDownWidth = 238;
            gcqualifierOfIdentification.AddColumn("KVIDEN", 50, "Kód");
            gcqualifierOfIdentification.AddColumn("POPIS", 150, "Popis");
            gcqualifierOfIdentification.DataSource = Ciselniky.CreateOptional(_cis.Tables["cs_KVIDEN"], new[] { "POPIS", "KVIDEN" });
            gcqualifierOfIdentification.DisplayMember = "KVIDEN";
            gcqualifierOfIdentification.ValueMember = "KVIDEN";
            gcqualifierOfIdentification.Properties.MaxLength = 1;

            gcAddress_country.DropDownWidth = 260;
            gcAddress_country.AddColumn("ZEMADR_A", 60, "Kód");
            gcAddress_country.AddColumn("POPIS", 200, "Popis");
            gcAddress_country.DataSource = Ciselniky.CreateOptional(_cis.Tables["cs_zemadr_a"], new[] { "POPIS", "ZEMADR_A" });
            gcAddress_country.DisplayMember = "ZEMADR_A";
            gcAddress_country.ValueMember = "ZEMADR_A";
            gcAddress_country.Properties.MaxLength = 2;
        }

        private void btStorno_Click(object sender, EventArgs e)
        {
            // A new record has no snapshot, so whatever was already written into Data stays there.
            if (_isNew)
                return;

            // Data is the object the caller passed in, so after this the caller sees the values
            // from before the dialog opened.
            Data.typeOfLocation = _backupData.typeOfLocation;
            Data.qualifierOfIdentification = _backupData.qualifierOfIdentification;
            Data.authorisationNumber = _backupData.authorisationNumber;
            Data.additionalIdentifier = _backupData.additionalIdentifier;
            Data.Address_city = _backupData.Address_city;
            Data.Address_country = _backupData.Address_country;
            Data.Address_postcode = _backupData.Address_postcode;
            Data.Address_streetAndNumber = _backupData.Address_streetAndNumber;
        }

        private void Form_Closed(object sender, EventArgs e)
        {
            // Detaches handlers and bindings so the closed form no longer holds on to Data.
            FormHelper.UnbindControlEvents(this);
            FormHelper.UnbindDataFromDevExpressControls(this);
        }

        private void beauthorisationNumber_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (var f = new IdSubjektuSeznamForm(_serverConnection, _cis, _uCis, true))
            {
                f.Icon = Icon;
                var res = f.ShowDialog(this);
                // The returned user code lists are kept whether or not the user confirmed a
                // choice; the selected number is used only on OK and reaches Data through the Text
                // binding.
                _uCis = f.UživatelskéČíselníky;
                if (res == DialogResult.OK)
                    beauthorisationNumber.Text = f.VybranéČísloJednacíhoPovolení;
            }
        }
    }
}

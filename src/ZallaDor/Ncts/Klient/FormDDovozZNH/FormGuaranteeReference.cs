/*
 * Modal dialog that edits one GuaranteeReference in place. Its controls are bound through a
 * BindingSource straight to the object passed in, so edits land on it while the user types. For an
 * existing item, the constructor copies its fields into a backup, and the cancel button copies
 * them back. The GRN button opens a guarantee list, and the chosen entry fills GRN, access code
 * and other reference. Closing the form detaches control events and data bindings.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;

namespace ZallaDor.Ncts.Klient.FormDDovozZNH
{
    public partial class FormGuaranteeReference : XtraForm
    {
        private readonly IAppServerConnection _serverConnection;
        public GuaranteeReference Data { get; set; }
        private Ciselniky _cis;
        private System.Data.DataSet _uCis;
        private BindingSource bsGuaranteeReference = new BindingSource() { DataSource = typeof(GuaranteeReference) };
        private PostLineContext _dc;
        /// <summary>
        /// Holds the values the item had on entry and stays null for new items.
        /// </summary>
        private GuaranteeReference _backupData;
        private bool _isNew;
        public FormGuaranteeReference(IAppServerConnection serverConnection, GuaranteeReference data, Ciselniky cis, System.Data.DataSet uCis, PostLineContext dc, bool isNew = true)
        {
            _cis = cis;
            _uCis = uCis;
            _dc = dc;
            _serverConnection = serverConnection;
            Data = data;
            _isNew = isNew;
            if (!_isNew)
            {
                _backupData = new GuaranteeReference()
                {
                    GRN = Data.GRN,
                    accessCode = Data.accessCode,
                    currencyCode = Data.currencyCode,
                    amountToBeCovered = Data.amountToBeCovered,
                    otherGuaranteeReference = Data.otherGuaranteeReference,
                    CustomsOfficeOfGuarantee_referenceNumber = Data.CustomsOfficeOfGuarantee_referenceNumber,
                    ccQualifier = Data.ccQualifier,
                    Guarantee = Data.Guarantee,
                    valueOfGuaranteeDoc = Data.valueOfGuaranteeDoc,
                };
            }
            bsGuaranteeReference.DataSource = Data;
            // BindCombos runs before BindData so the combos already have their lookup tables and
            // value members when the bindings attach.
            InitializeComponent();
            BindCombos();
            BindData();
            BindEvents();
        }

        private void BindEvents()
        {
            btStorno.Click += btStorno_Click;
            Closed += Form_Closed;
        }
        private void BindData()
        {
            beGRN.DataBindings.Add("Text", bsGuaranteeReference, "GRN");
            teaccessCode.DataBindings.Add("Text", bsGuaranteeReference, "accessCode");
            // OnPropertyChanged writes the currency to Data as soon as the selection changes,
            // rather than when the control loses focus.
            gccurrencyCode.DataBindings.Add("SelectedValue", bsGuaranteeReference, "currencyCode", true, DataSourceUpdateMode.OnPropertyChanged, null);
            // The amount goes through the shared decimal helper and is bound to the Data object
            // itself, not to the BindingSource.
            Frm.Bind.Decimal(teamountToBeCovered, bsGuaranteeReference.DataSource, "amountToBeCovered", _dc, false, null);
            teotherGuaranteeReference.DataBindings.Add("Text", bsGuaranteeReference, "otherGuaranteeReference");
            gcCustomsOfficeOfGuarantee_referenceNumber.DataBindings.Add("Text", bsGuaranteeReference, "CustomsOfficeOfGuarantee_referenceNumber");
        }
        private void BindCombos()
        {
            gccurrencyCode.DropDownWidth = 250;
            gccurrencyCode.AddColumn("MENAEURO_A", 50, "Kód");
            gccurrencyCode.AddColumn("POPIS", 200, "Popis");
            gccurrencyCode.DataSource = _cis.Tables["cs_menaeuro_a"];
            gccurrencyCode.DisplayMember = "MENAEURO_A";
            gccurrencyCode.ValueMember = "MENAEURO_A";
            // Replaces the designer's limit of 4, so at most 3 characters can be typed for a
            // currency code.
            gccurrencyCode.Properties.MaxLength = 3;

            gcCustomsOfficeOfGuarantee_referenceNumber.DropDownWidth = 380;
            gcCustomsOfficeOfGuarantee_referenceNumber.AddColumn("CELU", 80, "Kód");
            gcCustomsOfficeOfGuarantee_referenceNumber.AddColumn("POPIS", 300, "Popis");
            gcCustomsOfficeOfGuarantee_referenceNumber.DataSource = _cis.Tables["cs_celutvar"];
            gcCustomsOfficeOfGuarantee_referenceNumber.DisplayMember = "CELU";
            gcCustomsOfficeOfGuarantee_referenceNumber.ValueMember = "CELU";
            gcCustomsOfficeOfGuarantee_referenceNumber.Properties.MaxLength = 8;
        }
        private void btStorno_Click(object sender, System.EventArgs e)
        {
            // A new item has no backup, so cancel keeps whatever was entered into it.
            if (_isNew)
            {
                return;
            }
            // Restores every backed-up field, including ccQualifier, Guarantee and
            // valueOfGuaranteeDoc, which this form does not bind.
            Data.GRN = _backupData.GRN;
            Data.accessCode = _backupData.accessCode;
            Data.currencyCode = _backupData.currencyCode;
            Data.amountToBeCovered = _backupData.amountToBeCovered;
            Data.otherGuaranteeReference = _backupData.otherGuaranteeReference;
            Data.CustomsOfficeOfGuarantee_referenceNumber = _backupData.CustomsOfficeOfGuarantee_referenceNumber;
            Data.ccQualifier = _backupData.ccQualifier;
            Data.Guarantee = _backupData.Guarantee;
            Data.valueOfGuaranteeDoc = _backupData.valueOfGuaranteeDoc;
        }
        private void Form_Closed(object sender, EventArgs e)
        {
            FormHelper.UnbindControlEvents(this);
            FormHelper.UnbindDataFromDevExpressControls(this);
        }

        private void beGRN_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FormZajisteniSeznam f = new FormZajisteniSeznam(_serverConnection, _cis, _uCis, true) { Icon = Icon };
            f.ShowDialog(this);
            // The user lookup set is taken back from the list dialog even when it was cancelled,
            // so the next opening passes on whatever it returned.
            _uCis = f.UživatelskéČíselníky;
            if (f.DialogResult == DialogResult.OK)
            {
                Zajištění zajisteni = f.VybraneZajisteni;
                // OK with no guarantee selected leaves Data unchanged.
                if (zajisteni == null)
                    return;
                Data.GRN = zajisteni.ReferenčníČíslo;
                Data.accessCode = zajisteni.PřístupovýKód;
                Data.otherGuaranteeReference = zajisteni.JinéOznačení;
                // The fields were set on Data directly, so the bindings are refreshed to make the
                // controls show the new values.
                bsGuaranteeReference.ResetBindings(false);
            }
            // A form shown with ShowDialog is not disposed on close, so it is disposed here.
            f.Dispose();
        }
    }
}

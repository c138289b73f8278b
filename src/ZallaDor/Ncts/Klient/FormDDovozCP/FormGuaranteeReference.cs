using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZallaDor.Ncts.Klient.BL.Implementace;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.Services.TCP;
using ZallaDor.Services.TCP.V2;
using System;
using System.Windows.Forms;
using TARICObjects;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    public partial class FormGuaranteeReference : global::CommonForms.BaseResizableForm
    {
        private Ciselniky _cis;
        private PostLineContext _dc;
        private GuaranteeReference _backupData;
        private bool _isNew;
        private readonly Func<decimal?> _getAmountToBeCoveredFunc;
        private System.Data.DataSet _uCis;
        private IAppServerConnection _serverConnection;

        public GuaranteeReference Data { get; set; }

        private BindingSource bsGuaranteeReference = new BindingSource() { DataSource = typeof(GuaranteeReference) };

        public FormGuaranteeReference(
            IAppServerConnection serverConnection,
            GuaranteeReference data, 
            Ciselniky cis,
            System.Data.DataSet uCis,
            PostLineContext dc,
            bool isNew = true,
            Func<decimal?> getAmountToBeCovered = null)
        {
            _cis = cis;
            _dc = dc;
            Data = data;
            _isNew = isNew;
            _getAmountToBeCoveredFunc = getAmountToBeCovered;
            _serverConnection = serverConnection;
            _uCis = uCis;

            // Only an edited record gets a backup. For a new record _backupData stays null, which
            // is why the Storno handler returns early when _isNew is set.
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
                    valueOfGuaranteeDoc = Data.valueOfGuaranteeDoc
                };
            }

            // The binding source must point at Data before BindData runs, because every control
            // binding is created against it.
            bsGuaranteeReference.DataSource = Data;
            InitializeComponent();
                        
            gcccQualifier.Properties.CharacterCasing = CharacterCasing.Upper;
            gcCustomsOfficeOfGuarantee_referenceNumber.Properties.CharacterCasing = CharacterCasing.Upper;
            // The combos get their DataSource and ValueMember before BindData adds the
            // SelectedValue bindings, so a bound code can be matched to a row in the code list.
            BindCombos();
            BindData();
            BindEvents();

            // tlačítko pro automatické přdestání částky, která má být zajištěna se standartně nastaví na neviditelné
            // poku je dodaná Fuction getAmountToBeCovered, tak v tomto případě předpokládáme,
            // že volající z tohto důvodu chce mít tlačítko viditelné
            btCountAmountToBeCovered.Visible = _getAmountToBeCoveredFunc != null;
        }

        private void BindEvents()
        {
            // btStorno already has DialogResult Cancel in the designer, so after this handler
            // restores the values the dialog closes with Cancel. The Escape key triggers the same
            // path through CancelButton.
            btStorno.Click += btStorno_Click;
            this.Closed += Form_Closed;

        }

        private void BindData()
        {
            beGRN.DataBindings.Add("Text", bsGuaranteeReference, "GRN");
            gcccQualifier.DataBindings.Add("SelectedValue", bsGuaranteeReference, "ccQualifier", true, DataSourceUpdateMode.OnPropertyChanged);
            teaccessCode.DataBindings.Add("Text", bsGuaranteeReference, "accessCode");
            gccurrencyCode.DataBindings.Add("SelectedValue", bsGuaranteeReference, "currencyCode", true, DataSourceUpdateMode.OnPropertyChanged);
            Bind.Decimal(teamountToBeCovered, bsGuaranteeReference.DataSource, "amountToBeCovered", _dc, false);
            Bind.Decimal(tevalueOfGuaranteeDoc, bsGuaranteeReference.DataSource, "valueOfGuaranteeDoc", _dc, false); ;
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
            // This limit of 3 replaces the MaxLength of 4 set in the designer, because the
            // designer code runs first.
            gccurrencyCode.Properties.MaxLength = 3;

            gcccQualifier.DropDownWidth = 250;
            gcccQualifier.AddColumn("ZEMEEU", 50, "Kód");
            gcccQualifier.AddColumn("POPIS", 200, "Popis");
            gcccQualifier.DataSource = FormDDovozCP.cs_zemeeu;
            gcccQualifier.DisplayMember = "ZEMEEU";
            gcccQualifier.ValueMember = "ZEMEEU";
            gcccQualifier.Properties.MaxLength = 2;

            gcCustomsOfficeOfGuarantee_referenceNumber.DropDownWidth = 380;
            gcCustomsOfficeOfGuarantee_referenceNumber.AddColumn("CELU", 80, "Kód");
            gcCustomsOfficeOfGuarantee_referenceNumber.AddColumn("POPIS", 300, "Popis");
            gcCustomsOfficeOfGuarantee_referenceNumber.DataSource = _cis.Tables["cs_celutvar"];
            gcCustomsOfficeOfGuarantee_referenceNumber.DisplayMember = "CELU";
            gcCustomsOfficeOfGuarantee_referenceNumber.ValueMember = "CELU";
            gcCustomsOfficeOfGuarantee_referenceNumber.Properties.MaxLength = 8;
        }

        /// <summary>
        ///  Kliknutí na tlačítko STORNO - zruší změny v datech
        /// </summary>
        private void btStorno_Click(object sender, EventArgs e)
        {
            // For a new record there is nothing to restore. Changes typed so far stay in Data, and
            // the caller decides from the Cancel dialog result what to do with them.
            if (_isNew) return;

            // The values are copied back into the same Data instance rather than replacing it,
            // because the caller and the binding source both hold that reference.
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
            // Odpojím evemty z komponent formuláře
            // Tím zajistím, že nedojde k referencování formuláře v  event handlerech (což by způsobilo, že formulář nebude uvolněný z paměti)
            // Dokud nebude formulář uvolněný, nechci komunikovat s komponentami vykreslenými v tomto formuláři (tedy nesmím je ani odpojovat metodou DataBindings.Clear())
            // K uvolnění dojde v metodě Dispose v partial sourcu Designer Generated Code
            FormHelper.UnbindControlEvents(this);

            // Vypojím databindings 
            // Tato metoda odpojí databindings pouze z komponent dodaných dovývojářem.
            // (nevztahuje se na odpojení databindings u komponent poskytovaných frameworkem Windows.Forms)
            FormHelper.UnbindDataFromDevExpressControls(this);
        }

        private void beGRN_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Otevřu okno se seznamem možných referenčních čísel zajištění
            FormZajisteniSeznam form = new FormZajisteniSeznam(_serverConnection,_cis, _uCis, true);
            form.Icon = this.Icon;
            form.ShowDialog(this);
            // The user code lists are taken back even when the list dialog is cancelled, since the
            // list form may have changed them.
            _uCis = form.UživatelskéČíselníky;

            // Zpracuji pouze v případě, že uživatel si najel na referenční číslo
            if (form.DialogResult == DialogResult.OK)
            {
                
                Zajištění zaj = form.VybraneZajisteni;
                // OK with no selected guarantee leaves all fields unchanged.
                if (zaj is null) return;

                // Vyplním z parametru formuláře do objektu s daty - vyplní se i referenční číslo ve formuláři
                Data.GRN = zaj.ReferenčníČíslo;
                Data.accessCode = zaj.PřístupovýKód;
                Data.otherGuaranteeReference = zaj.JinéOznačení;


                // Dopropopování změněných dat z objektu Data do databinded controlů
                bsGuaranteeReference.ResetBindings(false);
            }

            // A form shown with ShowDialog is not disposed when it closes, so it is released here.
            form.Dispose();
        }

        private void btCountAmountToBeCovered_Click(object sender, EventArgs e)
        {
            // With no callback the amount becomes null. The button is hidden in that case, so this
            // path is reached only when a callback was supplied.
            Data.amountToBeCovered = this._getAmountToBeCoveredFunc?.Invoke();
            bsGuaranteeReference.ResetBindings(false);
            Bind.Decimal(teamountToBeCovered, bsGuaranteeReference.DataSource, "amountToBeCovered", _dc, false);
        }
    }
}

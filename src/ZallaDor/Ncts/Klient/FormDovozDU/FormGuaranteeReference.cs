// Written (not in the first commit): the guarantee dialog that the part's GuaranteeReferenceControl opens; a copy of
// 025's FormGuaranteeReference over the DovozDU model (same fields).
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF;
using DokladyCommon.Xml;
using DokladyCommon;
using ZallaDor.PostLine.DataEF.Models;
using DevExpress.XtraEditors.Controls;
using CommonForms;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FormDovozDU
{
    public partial class FormGuaranteeReference : XtraForm
    {
        Ciselniky _cis;
        /// <summary>
        /// Bound to the model type first so the bindings have a schema; the constructor then swaps
        /// in the edited object itself.
        /// </summary>
        BindingSource bsGr = new BindingSource() { DataSource = typeof(ZallaDor.PostLine.DataEF.Models.DovozDU.guaranteeReference) };
        public ZallaDor.PostLine.DataEF.Models.DovozDU.guaranteeReference Data { get; set; }
        /// <summary>
        /// Set only when an existing record is edited; Storno copies its six fields back into Data.
        /// </summary>
        private ZallaDor.PostLine.DataEF.Models.DovozDU.guaranteeReference _backupData;
        private bool _isNew;
        private IAppServerConnection serverConnection;

        public FormGuaranteeReference(ZallaDor.PostLine.DataEF.Models.DovozDU.guaranteeReference data, Ciselniky cis, IAppServerConnection serverConnection, bool isNew = true)
        {
            _cis = cis;
            Data = data;
            _isNew = isNew;
            // The data source is set before InitializeComponent, and BindData runs after it,
            // because the bindings need the controls to exist.
            bsGr.DataSource = Data;

            this.serverConnection = serverConnection;
            if (!_isNew)
            {
                BackupOriginalData(data);
            }
            InitializeComponent();
            BindCombos();
            BindData();
            BindEvents();
            // These limits and masks override the designer's MaxLength of 100: for example, the
            // GRN takes at most 24 characters and the access code 4.
            beGRN.Properties.MaxLength = 24;
            teAccessCode.Properties.MaxLength = 4;
            // Numeric mask with up to two decimals; AllowNullInput lets the user clear the amount
            // instead of forcing a zero.
            teAmountToBeCovered.Properties.Mask.EditMask = "################.##";
            teAmountToBeCovered.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teAmountToBeCovered.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            teAmount.Properties.Mask.EditMask = "################.##";
            teAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teAmount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            teVariableSymbol.Properties.MaxLength = 10;
        }

        private void BindEvents()
        {
            btStorno.Click += btStorno_Click;
            beGRN.ButtonClick += beGRN_ButtonClick;
        }

        private void beGRN_ButtonClick(object sender, EventArgs e)
        {
            // Only an OK result with a selected guarantee changes Data; any other outcome leaves
            // it as it was.
            var formVyber = new FormZajisteniSeznam(serverConnection, _cis, null, false);
            formVyber.ShowDialog(this);
            if (formVyber.DialogResult == DialogResult.OK)
            {
                var zajisteni = formVyber.VybraneZajisteni;
                if (zajisteni == null)
                {
                    return;
                }
                Data.GRN = zajisteni.ReferenčníČíslo;
                Data.accessCode = zajisteni.PřístupovýKód;
                // GRN and access code were written straight to Data, bypassing the controls, so
                // the bindings must re-read the values to show them.
                bsGr.ResetBindings(false);
            }
        }

        private void BindData()
        {
            beGRN.DataBindings.Add("Text", bsGr, "GRN");
            teAccessCode.DataBindings.Add(new Binding("Text", bsGr, "accessCode"));
            // With OnPropertyChanged, each keystroke writes the amount into Data; the text
            // bindings write only when the control is validated.
            teAmountToBeCovered.DataBindings.Add("EditValue", bsGr, "amountToBeCovered", true, DataSourceUpdateMode.OnPropertyChanged);
            teAmount.DataBindings.Add("EditValue", bsGr, "amount", true, DataSourceUpdateMode.OnPropertyChanged);
            teVariableSymbol.DataBindings.Add(new Binding("Text", bsGr, "variableSymbol"));
        }

        private void BindCombos()
        {
        }

        /// <summary>
        /// The bindings have already written the user's edits into Data, so closing with Cancel
        /// alone would keep them. For an existing record the backup undoes them; a new record is
        /// left as it was edited.
        /// </summary>
        private void btStorno_Click(object sender, EventArgs e)
        {
            if (_isNew)
            {
                return;
            }
            Data.sequenceNumber = _backupData.sequenceNumber;
            Data.GRN = _backupData.GRN;
            Data.accessCode = _backupData.accessCode;
            Data.amountToBeCovered = _backupData.amountToBeCovered;
            Data.amount = _backupData.amount;
            Data.variableSymbol = _backupData.variableSymbol;
        }

        /// <summary>
        /// Copies the values into a separate object, so later edits to Data through the bindings
        /// leave the backup unchanged.
        /// </summary>
        private void BackupOriginalData(ZallaDor.PostLine.DataEF.Models.DovozDU.guaranteeReference data)
        {
            _backupData = new PostLine.DataEF.Models.DovozDU.guaranteeReference();
            _backupData.sequenceNumber = data.sequenceNumber;
            _backupData.GRN = data.GRN;
            _backupData.accessCode = data.accessCode;
            _backupData.amountToBeCovered = data.amountToBeCovered;
            _backupData.amount = data.amount;
            _backupData.variableSymbol = data.variableSymbol;
        }
    }
}

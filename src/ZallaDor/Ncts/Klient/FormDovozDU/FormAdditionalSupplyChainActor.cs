/*
 * Dialog that edits one additionalSupplyChainActor through data binding. The role combo is filled
 * from the cs_rolucdor code table and bound to role. The identification number editor is bound to
 * identificationNumber and can also be filled from the parent form's address picker. For an
 * existing record the constructor saves both fields so Storno can write them back, and on close
 * FormHelper removes the form's events and bindings.
 */
using DevExpress.XtraEditors.Controls;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using System;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FormDovozDU
{
    public partial class FormAdditionalSupplyChainActor : DevExpress.XtraEditors.XtraForm
    {
        private readonly FormDovozDU _parentForm;
        private Ciselniky _cis;

        public additionalSupplyChainActor Data { get; set; }

        additionalSupplyChainActor _backupData;
        bool _isNew;

        /// <summary>
        /// When isNew is false, both fields are copied before BindData runs, so the copy holds the
        /// values from when the dialog opened. When isNew is true, _backupData stays null and
        /// btStorno_Click returns before reading it.
        /// </summary>
        public FormAdditionalSupplyChainActor(FormDovozDU parentForm, additionalSupplyChainActor data, Ciselniky cis, bool isNew = true)
        {
            _cis = cis;
            _parentForm = parentForm;
            Data = data;
            _isNew = isNew;
            if (!_isNew)
            {
                _backupData = new additionalSupplyChainActor() { role = data.role, identificationNumber = data.identificationNumber };
            }

            InitializeComponent();
            // The controls are created in InitializeComponent, so the Bind calls must follow it.
            // BindCombos runs before BindData so the columns, data source and value member are
            // already set when the SelectedValue binding attaches.
            BindCombos();
            BindData();
            BindEvents();

            beidentificationNumber.Properties.MaxLength = 17;
        }

        private void BindEvents()
        {
            btStorno.Click += btStorno_Click;
            beidentificationNumber.ButtonClick += beidentificationNumber_ButtonClick;
            this.Closed += Form_Closed;
        }


        private void BindData()
        {
            this.gcRole.DataBindings.Add("SelectedValue", this.Data, "role", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.beidentificationNumber.DataBindings.Add("Text", this.Data, "identificationNumber");
        }

        private void BindCombos()
        {
            this.gcRole.DropDownWidth = 210;
            this.gcRole.AddColumn("ROLUCDOR", 50, "Kód");
            this.gcRole.AddColumn("POPIS", 150, "Popis");
            this.gcRole.DataSource = _cis.Tables["cs_rolucdor"];
            this.gcRole.DisplayMember = "ROLUCDOR";
            this.gcRole.ValueMember = "ROLUCDOR";
            this.gcRole.Properties.MaxLength = 3;
        }

        /// <summary>
        /// btStorno also has DialogResult.Cancel, so the dialog closes after this handler writes
        /// the saved values back into Data.
        /// </summary>
        private void btStorno_Click(object sender, EventArgs e)
        {
            if (_isNew)
            {
                return;
            }
            Data.role = _backupData.role;
            Data.identificationNumber = _backupData.identificationNumber;
        }

        private void beidentificationNumber_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Adresa vybranaAdresa = _parentForm.VyberZAdresáře("additionalSupplyChainActor");

            // If no address is picked, both Data and the editor are cleared rather than left with
            // the previous number.
            if (vybranaAdresa == null)
            {
                Data.identificationNumber = null;
                beidentificationNumber.EditValue = null;
                return;
            }
            // Data is set directly as well as the editor because the Text binding uses the default
            // update mode, which would push the editor value only on validation.
            Data.identificationNumber = vybranaAdresa.TIN;
            beidentificationNumber.EditValue = vybranaAdresa.TIN;
        }

        private void Form_Closed(object sender, EventArgs e)
        {
            FormHelper.UnbindControlEvents(this);
            FormHelper.UnbindDataFromDevExpressControls(this);
        }
    }
}

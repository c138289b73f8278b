/*
 * Edits one SupportingDocument in place: a type-code combo and a reference-number box are bound
 * straight to the object kept as Data. For an existing item the constructor snapshots both fields,
 * and the cancel handler copies them back to undo what the bindings already wrote. A new item gets
 * no snapshot. Bindings and control events are released when the form closes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;

namespace ZallaDor.Ncts.Klient.FormDDovozZNH
{
    public partial class FormSupportingDocument : XtraForm
    {
        private Ciselniky _cis;
        private SupportingDocument _backupData;
        /// <summary>
        /// When true, _backupData stays null, so the cancel handler must return before reading it.
        /// </summary>
        private bool _isNew;

        public SupportingDocument Data { get; set; }

        public FormSupportingDocument(SupportingDocument data, Ciselniky cis, bool isNew = true)
        {
            this._cis = cis;
            Data = data;
            this._isNew = isNew;

            if (!this._isNew)
            {
                this._backupData = new SupportingDocument()
                {
                    type = data.type,
                    referenceNumber = data.referenceNumber
                };
            }
            // Controls exist only after InitializeComponent, and the combo gets its list and value
            // column before BindData binds SelectedValue to type.
            InitializeComponent();
            BindCombos();
            this.BindData();
            this.BindEvents();

            this.teReferenceNumber.Properties.MaxLength = 70;
        }

        private void BindEvents()
        {
            btStorno.Click += btStorno_Click;
            this.Closed += new EventHandler(this.Form_Closed);
        }

        private void BindData()
        {
            // type is written back on each selection change, while the text binding uses the
            // default mode and writes on validation.
            gcType.DataBindings.Add("SelectedValue", Data, "type", true, DataSourceUpdateMode.OnPropertyChanged);
            teReferenceNumber.DataBindings.Add("Text", Data, "referenceNumber");
        }

        private void BindCombos()
        {
            gcType.DropDownWidth = 450;
            gcType.AddColumn("DRUPODKL_A", 50, "Kód");
            gcType.AddColumn("POPIS", 400, "Popis");
            gcType.DataSource = Ciselniky.CreateOptional(_cis.Tables["cs_drupodkl_a"], new string[] { "POPIS", "DRUPODKL_A" });
            // The shown text and the stored value are both the DRUPODKL_A code, so type receives
            // the code, not the description.
            gcType.DisplayMember = "DRUPODKL_A";
            gcType.ValueMember = "DRUPODKL_A";
            gcType.Properties.MaxLength = 4;
        }

        private void btStorno_Click(object sender, EventArgs e)
        {
            if (this._isNew) return;
            this.Data.type = this._backupData.type;
            this.Data.referenceNumber = this._backupData.referenceNumber;
        }

        private void Form_Closed(object sender, EventArgs e)
        {
            this.UnbindControlEvents();
            this.UnbindDataFromDevExpressControls();
        }
    }
}

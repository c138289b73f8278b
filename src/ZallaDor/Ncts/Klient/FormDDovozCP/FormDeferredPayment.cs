/*
 * Dialog that edits one DeferredPayment in place: both controls are bound straight to the object
 * passed in, so edits reach that object as they are made. For an existing item the constructor
 * copies both fields first, and Storno writes the copy back; a new item keeps whatever was
 * entered. Bindings and handlers are released when the form closes.
 */
using System;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    public partial class FormDeferredPayment : DevExpress.XtraEditors.XtraForm
    {
        private Ciselniky _cis;
        /// <summary>
        /// Set only for an existing item; for a new one it stays null, and btStorno_Click never
        /// reads it.
        /// </summary>
        private DeferredPayment _backupData;
        private bool _isNew;
        public DeferredPayment Data { get; set; }

        public FormDeferredPayment(DeferredPayment data, Ciselniky cis, bool isNew = true)
        {
            _cis = cis;
            Data = data;
            _isNew = isNew;
            if (!_isNew)
            {
                _backupData = new DeferredPayment
                {
                    ccQualifier = data.ccQualifier,
                    deferredPayment = data.deferredPayment,
                };
            }

            InitializeComponent();
            gcccQualifier.Properties.CharacterCasing = CharacterCasing.Upper;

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
            // OnPropertyChanged writes each combo selection into Data.ccQualifier at once.
            gcccQualifier.DataBindings.Add("SelectedValue", Data, "ccQualifier", true, DataSourceUpdateMode.OnPropertyChanged, null);
            tedeferredPayment.DataBindings.Add("Text", Data, "deferredPayment");
        }

        /// <summary>
        /// Komboboxy
        /// Načtení do datových zdrojů, nastavení navázaných atributů ...
        /// </summary>
        private void BindCombos()
        {
            gcccQualifier.DropDownWidth = 260;
            gcccQualifier.AddColumn("ZEMEEU", 50, "Kód");
            gcccQualifier.AddColumn("POPIS", 210, "Popis");

            // ZEMEEU serves as both the shown text and the stored value.
            gcccQualifier.DataSource = FormDDovozCP.cs_zemeeu;
            gcccQualifier.DisplayMember = "ZEMEEU";
            gcccQualifier.ValueMember = "ZEMEEU";

            gcccQualifier.Properties.MaxLength = 2;
        }

        private void btStorno_Click(object sender, EventArgs e)
        {
            if (_isNew)
            {
                return;
            }

            // Bindings have already changed Data, so cancelling copies the snapshot back.
            Data.ccQualifier = _backupData.ccQualifier;
            Data.deferredPayment = _backupData.deferredPayment;
        }

        private void Form_Closed(object sender, EventArgs e)
        {
            // Detaches handlers and bindings through FormHelper after closing.
            FormHelper.UnbindControlEvents(this);
            FormHelper.UnbindDataFromDevExpressControls(this);
        }
    }
}

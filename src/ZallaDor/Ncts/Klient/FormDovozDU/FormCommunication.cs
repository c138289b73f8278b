/*
 * Dialog that edits one communication entry. The type combo offers a fixed two-row list (EM, TE)
 * bound to type, and a memo is bound to identifier. For an existing entry the constructor saves
 * both fields so Storno restores them; a new entry is left as edited. Bindings and events are
 * removed when the form closes.
 */
using DevExpress.XtraEditors.Controls;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using System;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FormDovozDU
{
    public partial class FormCommunication : DevExpress.XtraEditors.XtraForm
    {
        private Ciselniky _cis;

        public communication Data { get; set; }
        communication _backupData;
        bool _isNew;

        public FormCommunication(communication data, Ciselniky cis, bool isNew = true)
        {
            _cis = cis;
            Data = data;
            _isNew = isNew;
            // The copy is taken only for an existing entry and before binding. For a new entry
            // _backupData stays null, and btStorno_Click returns before touching it.
            if (!_isNew)
            {
                _backupData = new communication() { type = data.type, identifier = data.identifier };
            }

            InitializeComponent();
            BindCombos();
            BindData();
            BindEvents();
            // These limits are applied after binding: at most 512 characters for the identifier
            // and 3 for the type code.
            meidentifier.Properties.MaxLength = 512;
            gctype.Properties.MaxLength = 3;
        }

        private void BindEvents()
        {
            btStorno.Click += btStorno_Click;
            this.Closed += Form_Closed;
        }

        private void BindData()
        {
            this.gctype.DataBindings.Add("SelectedValue", this.Data, "type", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.meidentifier.DataBindings.Add("Text", this.Data, "identifier");
            this.meidentifier.Properties.MaxLength = 512;
        }

        private void BindCombos()
        {
            this.gctype.DropDownWidth = 200;
            this.gctype.AddColumn("Key", 50, "Kód");
            this.gctype.AddColumn("Description", 150, "Popis");
            // The rows are inline anonymous objects. DisplayMember and ValueMember both use Key,
            // so type receives and shows the code (for example TE) rather than the description.
            this.gctype.DataSource = new[] {
            new { Key = "EM", Description = "Email" },
            new { Key = "TE", Description = "Telefon" }};
            this.gctype.DisplayMember = "Key";
            this.gctype.ValueMember = "Key";
            this.gctype.Properties.MaxLength = 3;
        }

        private void btStorno_Click(object sender, EventArgs e)
        {
            if (_isNew)
            {
                return;
            }
            Data.type = _backupData.type;
            Data.identifier = _backupData.identifier;
        }

        private void Form_Closed(object sender, EventArgs e)
        {
            FormHelper.UnbindControlEvents(this);
            FormHelper.UnbindDataFromDevExpressControls(this);
        }
    }
}

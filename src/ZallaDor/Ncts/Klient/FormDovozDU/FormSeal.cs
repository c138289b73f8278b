// Written (not in the first commit): the dialog of one seal (identifier) that SealControl opens, made like the part's
// FormAdditionalReference.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.DovozDU;

namespace ZallaDor.Ncts.Klient.FormDovozDU
{
    /// <summary>
    /// Dialog for one seal of a transport equipment. Edits write straight into Data; Storno puts an existing entry's
    /// value back.
    /// </summary>
    public class FormSeal : XtraForm
    {
        private Ciselniky _cis;
        /// <summary>
        /// Holds only identifier, the one field this dialog edits. It stays null for new entries,
        /// which is why btStorno_Click returns before reading it.
        /// </summary>
        private seal _backupData;
        private bool _isNew;

        private System.ComponentModel.IContainer components = null;
        private TextEdit teIdentifier;
        private LabelControl labelControl4;
        public SimpleButton btStorno;
        private SimpleButton btUlozit;

        public seal Data { get; set; }

        public FormSeal(seal data, Ciselniky cis, bool isNew = true)
        {
            _cis = cis;
            Data = data;
            _isNew = isNew;

            // The copy must be taken before BindData runs, because the binding writes typed text
            // into Data once the user edits.
            if (!_isNew)
            {
                _backupData = new seal() { identifier = data.identifier };
            }

            InitializeComponent();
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
            // The binding targets Data itself rather than a copy, so edits are written back on
            // validation and Storno has to undo them. The designer caps typed input at 20
            // characters.
            teIdentifier.DataBindings.Add("Text", Data, "identifier");
        }

        private void btStorno_Click(object sender, EventArgs e)
        {
            if (_isNew)
                return;
            // The dialog then closes with Cancel, because btStorno carries that DialogResult.
            Data.identifier = _backupData.identifier;
        }

        private void Form_Closed(object sender, EventArgs e)
        {
            FormHelper.UnbindControlEvents(this);
            FormHelper.UnbindDataFromDevExpressControls(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.teIdentifier = new TextEdit();
            this.labelControl4 = new LabelControl();
            this.btStorno = new SimpleButton();
            this.btUlozit = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.teIdentifier.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // teIdentifier
            // 
            this.teIdentifier.EditValue = "";
            this.teIdentifier.Location = new System.Drawing.Point(118, 12);
            this.teIdentifier.Name = "teIdentifier";
            this.teIdentifier.Properties.MaxLength = 20;
            this.teIdentifier.Size = new System.Drawing.Size(225, 20);
            this.teIdentifier.TabIndex = 0;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(75, 13);
            this.labelControl4.TabIndex = 222;
            this.labelControl4.Text = "Identifikátor";
            // 
            // btStorno
            // 
            this.btStorno.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btStorno.DialogResult = DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(268, 52);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 2;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btUlozit.DialogResult = DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(187, 52);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 1;
            this.btUlozit.Text = "Uložit";
            // 
            // FormSeal
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(355, 88);
            this.ControlBox = false;
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.teIdentifier);
            this.Controls.Add(this.labelControl4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSeal";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ZÁVĚRA";
            ((System.ComponentModel.ISupportInitialize)(this.teIdentifier.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

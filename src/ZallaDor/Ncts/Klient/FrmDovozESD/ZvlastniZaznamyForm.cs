/*
 * Collects one special remark code in a modal dialog: a single text field with Save (OK) and
 * Cancel buttons, which Enter and Escape also trigger. The second constructor prefills the field
 * from an existing GSM for editing.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Dovoz;

namespace ZallaDor.Ncts.Klient.FrmDovozESD
{
    /// <summary>
    /// Special remark (GSM) of a goods item of the import documents (FormDovozESD, FormDovozSD):
    /// the caller reads txtId after OK and stores it as GSM03.
    /// </summary>
    public class ZvlastniZaznamyForm : XtraForm
    {
        private LabelControl lblId;
        /// <summary>
        /// Typed input is upper-cased and limited to three characters by its properties set below.
        /// </summary>
        public TextEdit txtId;
        private SimpleButton btnUlozit;
        private SimpleButton btnStorno;

        public ZvlastniZaznamyForm(Ciselniky cis)
        {
            InitializeComponent();
        }

        public ZvlastniZaznamyForm(Ciselniky cis, GSM gsm)
        {
            InitializeComponent();
            this.txtId.Text = gsm.GSM03;
        }

        private void InitializeComponent()
        {
            this.lblId = new LabelControl();
            this.txtId = new TextEdit();
            this.btnUlozit = new SimpleButton();
            this.btnStorno = new SimpleButton();
            this.SuspendLayout();
            // 
            // lblId
            // 
            this.lblId.Location = new System.Drawing.Point(12, 12);
            this.lblId.Name = "lblId";
            this.lblId.Text = "Zvláštní záznam";
            // 
            // txtId
            // 
            this.txtId.Location = new System.Drawing.Point(112, 9);
            this.txtId.Name = "txtId";
            this.txtId.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtId.Properties.MaxLength = 3;
            this.txtId.Size = new System.Drawing.Size(100, 20);
            this.txtId.TabIndex = 0;
            // 
            // btnUlozit
            // 
            this.btnUlozit.DialogResult = DialogResult.OK;
            this.btnUlozit.Location = new System.Drawing.Point(56, 43);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 25);
            this.btnUlozit.TabIndex = 1;
            this.btnUlozit.Text = "Uložit";
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(137, 43);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 25);
            this.btnStorno.TabIndex = 2;
            this.btnStorno.Text = "Storno";
            // 
            // ZvlastniZaznamyForm
            // 
            this.AcceptButton = this.btnUlozit;
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(224, 74);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.txtId);
            this.Controls.Add(this.lblId);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ZvlastniZaznamyForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Zvláštní záznamy";
            this.ResumeLayout(false);
        }
    }
}

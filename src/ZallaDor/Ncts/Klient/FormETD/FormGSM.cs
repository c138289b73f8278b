/*
 * Shows a smaller modal dialog, 104 pixels high instead of 129, with two public text editors
 * capped at 20 and 2 characters. The buttons sit higher at y 69, Uložit returns OK and Storno
 * returns Cancel, and Enter and Escape map to them.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FormETD
{
    /// <summary>
    /// Závěry: the item dialog FormETD opens; the caller fills and reads the public editors, OK stores.
    /// </summary>
    public class FormGSM : DevExpress.XtraEditors.XtraForm
    {
        #region Windows Form Designer generated code
        private DevExpress.XtraEditors.LabelControl label1;
        public DevExpress.XtraEditors.TextEdit txtGSM01;
        private DevExpress.XtraEditors.LabelControl label2;
        public DevExpress.XtraEditors.TextEdit txtGSM03;
        private DevExpress.XtraEditors.SimpleButton btnUlozit;
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        private System.ComponentModel.Container components = null;

        protected override void Dispose(bool disposing)
        {
            // Guarding against null keeps disposal safe from an exception while components is
            // still null.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.txtGSM01 = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.txtGSM03 = new DevExpress.XtraEditors.TextEdit();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Text = "Označení závěry";
            // 
            // txtGSM01
            // 
            this.txtGSM01.Location = new System.Drawing.Point(160, 9);
            this.txtGSM01.Name = "txtGSM01";
            this.txtGSM01.Properties.MaxLength = 20;
            this.txtGSM01.Size = new System.Drawing.Size(200, 20);
            this.txtGSM01.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 37);
            this.label2.Name = "label2";
            this.label2.Text = "Jazyk označení";
            // 
            // txtGSM03
            // 
            this.txtGSM03.Location = new System.Drawing.Point(160, 34);
            this.txtGSM03.Name = "txtGSM03";
            this.txtGSM03.Properties.MaxLength = 2;
            this.txtGSM03.Size = new System.Drawing.Size(200, 20);
            this.txtGSM03.TabIndex = 1;
            // 
            // btnUlozit
            // 
            this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnUlozit.Location = new System.Drawing.Point(204, 69);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 25);
            this.btnUlozit.TabIndex = 2;
            this.btnUlozit.Text = "Uložit";
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(285, 69);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 25);
            this.btnStorno.TabIndex = 3;
            this.btnStorno.Text = "Storno";
            // 
            // FormGSM
            // 
            this.AcceptButton = this.btnUlozit;
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(372, 104);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.txtGSM01);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtGSM03);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGSM";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Závěry";
            this.ResumeLayout(false);
        }
        #endregion

        public FormGSM(Ciselniky cis)
        {
            // The constructor only builds the layout, so callers fill txtGSM01 and txtGSM03 after
            // construction.
            InitializeComponent();
        }
    }
}

/*
 * Shows a fixed-size modal dialog with three public text editors, capped at 4, 35 and 70
 * characters. Uložit closes it with DialogResult.OK and Storno with Cancel, and Enter and Escape
 * press the same buttons through AcceptButton and CancelButton.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FormETD
{
    /// <summary>
    /// Doklad: the item dialog FormETD opens; the caller fills and reads the public editors, OK stores.
    /// </summary>
    public class FormDOR : DevExpress.XtraEditors.XtraForm
    {
        #region Windows Form Designer generated code
        private DevExpress.XtraEditors.LabelControl label1;
        public DevExpress.XtraEditors.TextEdit txtDOR01;
        private DevExpress.XtraEditors.LabelControl label2;
        public DevExpress.XtraEditors.TextEdit txtDOR02;
        private DevExpress.XtraEditors.LabelControl label3;
        public DevExpress.XtraEditors.TextEdit txtDOR_NAZEV;
        private DevExpress.XtraEditors.SimpleButton btnUlozit;
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        private System.ComponentModel.Container components = null;

        protected override void Dispose(bool disposing)
        {
            // components starts as null, so this check keeps Dispose from throwing when no
            // container was created.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.txtDOR01 = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.txtDOR02 = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.txtDOR_NAZEV = new DevExpress.XtraEditors.TextEdit();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Text = "Druh dokladu";
            // 
            // txtDOR01
            // 
            this.txtDOR01.Location = new System.Drawing.Point(160, 9);
            this.txtDOR01.Name = "txtDOR01";
            this.txtDOR01.Properties.MaxLength = 4;
            this.txtDOR01.Size = new System.Drawing.Size(200, 20);
            this.txtDOR01.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 37);
            this.label2.Name = "label2";
            this.label2.Text = "Číslo dokladu";
            // 
            // txtDOR02
            // 
            this.txtDOR02.Location = new System.Drawing.Point(160, 34);
            this.txtDOR02.Name = "txtDOR02";
            this.txtDOR02.Properties.MaxLength = 35;
            this.txtDOR02.Size = new System.Drawing.Size(200, 20);
            this.txtDOR02.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 62);
            this.label3.Name = "label3";
            this.label3.Text = "Název dokladu";
            // 
            // txtDOR_NAZEV
            // 
            this.txtDOR_NAZEV.Location = new System.Drawing.Point(160, 59);
            this.txtDOR_NAZEV.Name = "txtDOR_NAZEV";
            this.txtDOR_NAZEV.Properties.MaxLength = 70;
            this.txtDOR_NAZEV.Size = new System.Drawing.Size(200, 20);
            this.txtDOR_NAZEV.TabIndex = 2;
            // 
            // btnUlozit
            // 
            this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnUlozit.Location = new System.Drawing.Point(204, 94);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 25);
            this.btnUlozit.TabIndex = 3;
            this.btnUlozit.Text = "Uložit";
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(285, 94);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 25);
            this.btnStorno.TabIndex = 4;
            this.btnStorno.Text = "Storno";
            // 
            // FormDOR
            // 
            this.AcceptButton = this.btnUlozit;
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(372, 129);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.txtDOR01);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtDOR02);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtDOR_NAZEV);
            this.Controls.Add(this.label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDOR";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Doklad";
            this.ResumeLayout(false);
        }
        #endregion

        public FormDOR(IAppServerConnection Páťa, Ciselniky cis, DataSet uživatelskéČíselníky)
        {
            // This must run first, because the public editors stay null until it creates them.
            InitializeComponent();
        }
    }
}

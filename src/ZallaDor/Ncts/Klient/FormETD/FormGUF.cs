/*
 * A fixed-size modal dialog with five text boxes and Uložit/Storno buttons. The buttons do nothing
 * but set DialogResult, so closing the form hands OK or Cancel back to the caller of ShowDialog,
 * which then reads the public text boxes. AcceptButton and CancelButton map Enter and Escape to
 * the same two buttons.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FormETD
{
    /// <summary>
    /// Záruka: the item dialog FormETD opens; the caller fills and reads the public editors, OK stores.
    /// </summary>
    public class FormGUF : DevExpress.XtraEditors.XtraForm
    {
        #region Windows Form Designer generated code
        private DevExpress.XtraEditors.LabelControl label1;
        /// <summary>
        /// Public so the opening form can set and read the value directly. The editor limits typed
        /// input to 24 characters, and the other boxes to 35, 4, 3 and 16.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtGUF01;
        private DevExpress.XtraEditors.LabelControl label2;
        public DevExpress.XtraEditors.TextEdit txtGUF01Z;
        private DevExpress.XtraEditors.LabelControl label3;
        public DevExpress.XtraEditors.TextEdit txtGUF02VS;
        private DevExpress.XtraEditors.LabelControl label4;
        public DevExpress.XtraEditors.TextEdit txtGUF03;
        private DevExpress.XtraEditors.LabelControl label5;
        public DevExpress.XtraEditors.TextEdit txtGUF05;
        private DevExpress.XtraEditors.SimpleButton btnUlozit;
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        private System.ComponentModel.Container components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.txtGUF01 = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.txtGUF01Z = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.txtGUF02VS = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.txtGUF03 = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.txtGUF05 = new DevExpress.XtraEditors.TextEdit();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Text = "Referenční číslo záruky";
            // 
            // txtGUF01
            // 
            this.txtGUF01.Location = new System.Drawing.Point(160, 9);
            this.txtGUF01.Name = "txtGUF01";
            this.txtGUF01.Properties.MaxLength = 24;
            this.txtGUF01.Size = new System.Drawing.Size(200, 20);
            this.txtGUF01.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 37);
            this.label2.Name = "label2";
            this.label2.Text = "Jiné označení záruky";
            // 
            // txtGUF01Z
            // 
            this.txtGUF01Z.Location = new System.Drawing.Point(160, 34);
            this.txtGUF01Z.Name = "txtGUF01Z";
            this.txtGUF01Z.Properties.MaxLength = 35;
            this.txtGUF01Z.Size = new System.Drawing.Size(200, 20);
            this.txtGUF01Z.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 62);
            this.label3.Name = "label3";
            this.label3.Text = "Přístupový kód";
            // 
            // txtGUF02VS
            // 
            this.txtGUF02VS.Location = new System.Drawing.Point(160, 59);
            this.txtGUF02VS.Name = "txtGUF02VS";
            this.txtGUF02VS.Properties.MaxLength = 4;
            this.txtGUF02VS.Size = new System.Drawing.Size(200, 20);
            this.txtGUF02VS.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 87);
            this.label4.Name = "label4";
            this.label4.Text = "Měna";
            // 
            // txtGUF03
            // 
            this.txtGUF03.Location = new System.Drawing.Point(160, 84);
            this.txtGUF03.Name = "txtGUF03";
            this.txtGUF03.Properties.MaxLength = 3;
            this.txtGUF03.Size = new System.Drawing.Size(200, 20);
            this.txtGUF03.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 112);
            this.label5.Name = "label5";
            this.label5.Text = "Částka";
            // 
            // txtGUF05
            // 
            this.txtGUF05.Location = new System.Drawing.Point(160, 109);
            this.txtGUF05.Name = "txtGUF05";
            this.txtGUF05.Properties.MaxLength = 16;
            this.txtGUF05.Size = new System.Drawing.Size(200, 20);
            this.txtGUF05.TabIndex = 4;
            // 
            // btnUlozit
            // 
            this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnUlozit.Location = new System.Drawing.Point(204, 144);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 25);
            this.btnUlozit.TabIndex = 5;
            this.btnUlozit.Text = "Uložit";
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(285, 144);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 25);
            this.btnStorno.TabIndex = 6;
            this.btnStorno.Text = "Storno";
            // 
            // FormGUF
            // 
            this.AcceptButton = this.btnUlozit;
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(372, 179);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.txtGUF01);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtGUF01Z);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtGUF02VS);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtGUF03);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtGUF05);
            this.Controls.Add(this.label5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGUF";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Záruka";
            this.ResumeLayout(false);
        }
        #endregion

        public FormGUF(Ciselniky cis)
        {
            InitializeComponent();
        }
    }
}

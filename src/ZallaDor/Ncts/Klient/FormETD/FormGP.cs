/*
 * Shows a modal dialog with a marks text field of up to 42 characters, a packaging combo and a
 * count field of up to 5 characters. The constructor binds the combo to the "baleni" table of the
 * supplied cis object. OK and Cancel results come from the two buttons, and Enter and Escape press
 * them.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FormETD
{
    /// <summary>
    /// Obaly: the item dialog FormETD opens; the caller fills and reads the public editors, OK stores.
    /// </summary>
    public class FormGP : DevExpress.XtraEditors.XtraForm
    {
        #region Windows Form Designer generated code
        private DevExpress.XtraEditors.LabelControl label1;
        public DevExpress.XtraEditors.TextEdit txtGP01;
        private DevExpress.XtraEditors.LabelControl label2;
        public ZallaDor.Ncts.Klient.Frm.NewCombo cmbGP03;
        private DevExpress.XtraEditors.LabelControl label3;
        public DevExpress.XtraEditors.TextEdit txtGP04;
        private DevExpress.XtraEditors.SimpleButton btnUlozit;
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        private System.ComponentModel.Container components = null;

        protected override void Dispose(bool disposing)
        {
            // The null check stops Dispose from failing while components keeps its initial null.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.txtGP01 = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbGP03 = new ZallaDor.Ncts.Klient.Frm.NewCombo();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.txtGP04 = new DevExpress.XtraEditors.TextEdit();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Text = "Značky a čísla";
            // 
            // txtGP01
            // 
            this.txtGP01.Location = new System.Drawing.Point(160, 9);
            this.txtGP01.Name = "txtGP01";
            this.txtGP01.Properties.MaxLength = 42;
            this.txtGP01.Size = new System.Drawing.Size(200, 20);
            this.txtGP01.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 37);
            this.label2.Name = "label2";
            this.label2.Text = "Druh obalů";
            // 
            // cmbGP03
            // 
            this.cmbGP03.Location = new System.Drawing.Point(160, 34);
            this.cmbGP03.Name = "cmbGP03";
            this.cmbGP03.Size = new System.Drawing.Size(200, 20);
            this.cmbGP03.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 62);
            this.label3.Name = "label3";
            this.label3.Text = "Počet kusů";
            // 
            // txtGP04
            // 
            this.txtGP04.Location = new System.Drawing.Point(160, 59);
            this.txtGP04.Name = "txtGP04";
            this.txtGP04.Properties.MaxLength = 5;
            this.txtGP04.Size = new System.Drawing.Size(200, 20);
            this.txtGP04.TabIndex = 2;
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
            // FormGP
            // 
            this.AcceptButton = this.btnUlozit;
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(372, 129);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.txtGP01);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbGP03);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtGP04);
            this.Controls.Add(this.label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGP";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Obaly";
            this.ResumeLayout(false);
        }
        #endregion

        public FormGP(Ciselniky cis)
        {
            InitializeComponent();
            // Binding has to follow InitializeComponent, because cmbGP03 is created there. Display
            // and value both use the BALENI column, so the selected value is the same text the
            // user sees.
            cmbGP03.DataSource = cis.Tables["baleni"];
            cmbGP03.DisplayMember = "BALENI";
            cmbGP03.ValueMember = "BALENI";
        }
    }
}

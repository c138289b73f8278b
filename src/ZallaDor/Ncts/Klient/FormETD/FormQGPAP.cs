/*
 * A modal dialog for one package row. It has a combo filled from the "baleni" table of the passed
 * Ciselniky and two count boxes limited to five characters each. Uložit and Storno only set
 * DialogResult, and the caller reads the public editors after OK. The second constructor runs the
 * first one and then preloads an existing QGPAP.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FormETD
{
    /// <summary>
    /// Nákladové kusy: the item dialog FormETD opens; the caller fills and reads the public editors, OK stores.
    /// </summary>
    public class FormQGPAP : DevExpress.XtraEditors.XtraForm
    {
        #region Windows Form Designer generated code
        private DevExpress.XtraEditors.LabelControl label1;
        public ZallaDor.Ncts.Klient.Frm.NewCombo cmbQGPAP01;
        private DevExpress.XtraEditors.LabelControl label2;
        public DevExpress.XtraEditors.TextEdit txtQGPAP02;
        private DevExpress.XtraEditors.LabelControl label3;
        public DevExpress.XtraEditors.TextEdit txtQGPAP03;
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
            this.cmbQGPAP01 = new ZallaDor.Ncts.Klient.Frm.NewCombo();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.txtQGPAP02 = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.txtQGPAP03 = new DevExpress.XtraEditors.TextEdit();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Text = "Druh";
            // 
            // cmbQGPAP01
            // 
            this.cmbQGPAP01.Location = new System.Drawing.Point(160, 9);
            this.cmbQGPAP01.Name = "cmbQGPAP01";
            this.cmbQGPAP01.Size = new System.Drawing.Size(200, 20);
            this.cmbQGPAP01.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 37);
            this.label2.Name = "label2";
            this.label2.Text = "Počet nákladových kusů";
            // 
            // txtQGPAP02
            // 
            this.txtQGPAP02.Location = new System.Drawing.Point(160, 34);
            this.txtQGPAP02.Name = "txtQGPAP02";
            this.txtQGPAP02.Properties.MaxLength = 5;
            this.txtQGPAP02.Size = new System.Drawing.Size(200, 20);
            this.txtQGPAP02.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 62);
            this.label3.Name = "label3";
            this.label3.Text = "Počet kusů";
            // 
            // txtQGPAP03
            // 
            this.txtQGPAP03.Location = new System.Drawing.Point(160, 59);
            this.txtQGPAP03.Name = "txtQGPAP03";
            this.txtQGPAP03.Properties.MaxLength = 5;
            this.txtQGPAP03.Size = new System.Drawing.Size(200, 20);
            this.txtQGPAP03.TabIndex = 2;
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
            // FormQGPAP
            // 
            this.AcceptButton = this.btnUlozit;
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(372, 129);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.cmbQGPAP01);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtQGPAP02);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtQGPAP03);
            this.Controls.Add(this.label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormQGPAP";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nákladové kusy";
            this.ResumeLayout(false);
        }
        #endregion

        public FormQGPAP(Ciselniky cis)
        {
            InitializeComponent();
            // Binding happens after InitializeComponent, because the combo exists only from that
            // point. Display and value both use the BALENI column, so SelectedValue is the BALENI
            // text itself and not a separate key.
            cmbQGPAP01.DataSource = cis.Tables["baleni"];
            cmbQGPAP01.DisplayMember = "BALENI";
            cmbQGPAP01.ValueMember = "BALENI";
        }

        /// <summary>
        /// Opens the dialog on an existing package row.
        /// </summary>
        public FormQGPAP(Ciselniky cis, ZallaDor.Ncts.Klient.ETD.QGPAP qgpap)
            : this(cis)
        {
            // Chaining to this(cis) binds the combo first, so the stored QGPAP01 can be matched
            // against a BALENI row. Each count is copied only when IsSet is true; otherwise its
            // box keeps the empty text it was created with.
            cmbQGPAP01.SelectedValue = qgpap.QGPAP01;
            if (qgpap.QGPAP02.IsSet)
                txtQGPAP02.Text = qgpap.QGPAP02.ToString();
            if (qgpap.QGPAP03.IsSet)
                txtQGPAP03.Text = qgpap.QGPAP03.ToString();
        }
    }
}

namespace ZallaDor.Ncts.Klient.Frm
{
    partial class KódSchválenéhoUZForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblKódSchválenéhoUZ = new DevExpress.XtraEditors.LabelControl();
            this.lblPoznámka = new DevExpress.XtraEditors.LabelControl();
            this.lblPracoviste = new DevExpress.XtraEditors.LabelControl();
            this.txtKódSchválenéhoUZ = new DevExpress.XtraEditors.TextEdit();
            this.txtPoznámka = new DevExpress.XtraEditors.TextEdit();
            this.txtPracoviste = new DevExpress.XtraEditors.TextEdit();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtCisloPovoleni = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKódSchválenéhoUZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoznámka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPracoviste.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCisloPovoleni.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblKódSchválenéhoUZ
            // 
            this.lblKódSchválenéhoUZ.Location = new System.Drawing.Point(8, 9);
            this.lblKódSchválenéhoUZ.Name = "lblKódSchválenéhoUZ";
            this.lblKódSchválenéhoUZ.Size = new System.Drawing.Size(151, 13);
            this.lblKódSchválenéhoUZ.TabIndex = 0;
            this.lblKódSchválenéhoUZ.Text = "Kód schváleného umístění zboží";
            // 
            // lblPoznámka
            // 
            this.lblPoznámka.Location = new System.Drawing.Point(8, 64);
            this.lblPoznámka.Name = "lblPoznámka";
            this.lblPoznámka.Size = new System.Drawing.Size(48, 13);
            this.lblPoznámka.TabIndex = 1;
            this.lblPoznámka.Text = "Poznámka";
            // 
            // lblPracoviste
            // 
            this.lblPracoviste.Location = new System.Drawing.Point(8, 92);
            this.lblPracoviste.Name = "lblPracoviste";
            this.lblPracoviste.Size = new System.Drawing.Size(50, 13);
            this.lblPracoviste.TabIndex = 2;
            this.lblPracoviste.Text = "Pracoviště";
            // 
            // txtKódSchválenéhoUZ
            // 
            this.txtKódSchválenéhoUZ.EditValue = "";
            this.txtKódSchválenéhoUZ.Location = new System.Drawing.Point(172, 9);
            this.txtKódSchválenéhoUZ.Name = "txtKódSchválenéhoUZ";
            this.txtKódSchválenéhoUZ.Properties.MaxLength = 35;
            this.txtKódSchválenéhoUZ.Size = new System.Drawing.Size(229, 20);
            this.txtKódSchválenéhoUZ.TabIndex = 4;
            // 
            // txtPoznámka
            // 
            this.txtPoznámka.EditValue = "";
            this.txtPoznámka.Location = new System.Drawing.Point(172, 64);
            this.txtPoznámka.Name = "txtPoznámka";
            this.txtPoznámka.Properties.MaxLength = 50;
            this.txtPoznámka.Size = new System.Drawing.Size(229, 20);
            this.txtPoznámka.TabIndex = 6;
            // 
            // txtPracoviste
            // 
            this.txtPracoviste.EditValue = "";
            this.txtPracoviste.Location = new System.Drawing.Point(172, 92);
            this.txtPracoviste.Name = "txtPracoviste";
            this.txtPracoviste.Properties.MaxLength = 50;
            this.txtPracoviste.Size = new System.Drawing.Size(229, 20);
            this.txtPracoviste.TabIndex = 7;
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(326, 121);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 25);
            this.btnStorno.TabIndex = 9;
            this.btnStorno.Text = "Storno";
            // 
            // btnUlozit
            // 
            this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnUlozit.Location = new System.Drawing.Point(246, 121);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 25);
            this.btnUlozit.TabIndex = 8;
            this.btnUlozit.Text = "Uložit";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 35);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(98, 13);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "Číslo povolení skladu";
            // 
            // txtCisloPovoleni
            // 
            this.txtCisloPovoleni.EditValue = "";
            this.txtCisloPovoleni.Location = new System.Drawing.Point(172, 35);
            this.txtCisloPovoleni.Name = "txtCisloPovoleni";
            this.txtCisloPovoleni.Properties.MaxLength = 35;
            this.txtCisloPovoleni.Size = new System.Drawing.Size(229, 20);
            this.txtCisloPovoleni.TabIndex = 5;
            // 
            // KódSchválenéhoUZForm
            // 
            this.AcceptButton = this.btnUlozit;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(413, 158);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtCisloPovoleni);
            this.Controls.Add(this.lblKódSchválenéhoUZ);
            this.Controls.Add(this.lblPoznámka);
            this.Controls.Add(this.lblPracoviste);
            this.Controls.Add(this.txtKódSchválenéhoUZ);
            this.Controls.Add(this.txtPoznámka);
            this.Controls.Add(this.txtPracoviste);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.btnStorno);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KódSchválenéhoUZForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kód schváleného umístění zboží";
            ((System.ComponentModel.ISupportInitialize)(this.txtKódSchválenéhoUZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoznámka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPracoviste.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCisloPovoleni.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private DevExpress.XtraEditors.LabelControl lblKódSchválenéhoUZ;
        private DevExpress.XtraEditors.LabelControl lblPoznámka;
        private DevExpress.XtraEditors.LabelControl lblPracoviste;
        private DevExpress.XtraEditors.TextEdit txtKódSchválenéhoUZ;
        private DevExpress.XtraEditors.TextEdit txtPoznámka;
        private DevExpress.XtraEditors.TextEdit txtPracoviste;
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        private DevExpress.XtraEditors.SimpleButton btnUlozit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtCisloPovoleni;
    }
}

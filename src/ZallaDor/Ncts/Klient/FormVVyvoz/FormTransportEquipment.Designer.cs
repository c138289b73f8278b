namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    partial class FormTransportEquipment
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.TextEdit te_containerIdentificationNumber;
        private DevExpress.XtraEditors.LabelControl lc_containerIdentificationNumber;
        private DevExpress.XtraEditors.TextEdit te_numberOfSeals;
        private DevExpress.XtraEditors.LabelControl lc_numberOfSeals;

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

        private void InitializeComponent()
        {
            this.te_containerIdentificationNumber = new DevExpress.XtraEditors.TextEdit();
            this.lc_containerIdentificationNumber = new DevExpress.XtraEditors.LabelControl();
            this.te_numberOfSeals = new DevExpress.XtraEditors.TextEdit();
            this.lc_numberOfSeals = new DevExpress.XtraEditors.LabelControl();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lc_containerIdentificationNumber
            // 
            this.lc_containerIdentificationNumber.Location = new System.Drawing.Point(15, 23);
            this.lc_containerIdentificationNumber.Name = "lc_containerIdentificationNumber";
            this.lc_containerIdentificationNumber.Text = "Identifikační číslo kontejneru";
            // 
            // te_containerIdentificationNumber
            // 
            this.te_containerIdentificationNumber.Location = new System.Drawing.Point(170, 20);
            this.te_containerIdentificationNumber.Name = "te_containerIdentificationNumber";
            this.te_containerIdentificationNumber.Size = new System.Drawing.Size(225, 20);
            this.te_containerIdentificationNumber.TabIndex = 0;
            // 
            // lc_numberOfSeals
            // 
            this.lc_numberOfSeals.Location = new System.Drawing.Point(15, 49);
            this.lc_numberOfSeals.Name = "lc_numberOfSeals";
            this.lc_numberOfSeals.Text = "Počet závěr";
            // 
            // te_numberOfSeals
            // 
            this.te_numberOfSeals.Location = new System.Drawing.Point(170, 46);
            this.te_numberOfSeals.Name = "te_numberOfSeals";
            this.te_numberOfSeals.Size = new System.Drawing.Size(60, 20);
            this.te_numberOfSeals.TabIndex = 1;
            // 
            // btStorno
            // 
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(321, 92);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 3;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(240, 92);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 2;
            this.btUlozit.Text = "Uložit";
            // 
            // FormTransportEquipment
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(408, 128);
            this.ControlBox = false;
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.te_containerIdentificationNumber);
            this.Controls.Add(this.lc_containerIdentificationNumber);
            this.Controls.Add(this.te_numberOfSeals);
            this.Controls.Add(this.lc_numberOfSeals);
            this.Name = "FormTransportEquipment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DOPRAVNÍ ZAŘÍZENÍ";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

namespace ZallaDor.Ncts.Klient.FormVVystupZ
{
    partial class FormAdditionalSupplyChainActor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.TextEdit te_role;
        private DevExpress.XtraEditors.LabelControl lc_role;
        private DevExpress.XtraEditors.TextEdit te_identificationNumber;
        private DevExpress.XtraEditors.LabelControl lc_identificationNumber;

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
            this.te_role = new DevExpress.XtraEditors.TextEdit();
            this.lc_role = new DevExpress.XtraEditors.LabelControl();
            this.te_identificationNumber = new DevExpress.XtraEditors.TextEdit();
            this.lc_identificationNumber = new DevExpress.XtraEditors.LabelControl();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lc_role
            // 
            this.lc_role.Location = new System.Drawing.Point(15, 23);
            this.lc_role.Name = "lc_role";
            this.lc_role.Text = "Role";
            // 
            // te_role
            // 
            this.te_role.Location = new System.Drawing.Point(170, 20);
            this.te_role.Name = "te_role";
            this.te_role.Size = new System.Drawing.Size(60, 20);
            this.te_role.TabIndex = 0;
            // 
            // lc_identificationNumber
            // 
            this.lc_identificationNumber.Location = new System.Drawing.Point(15, 49);
            this.lc_identificationNumber.Name = "lc_identificationNumber";
            this.lc_identificationNumber.Text = "Identifikační číslo";
            // 
            // te_identificationNumber
            // 
            this.te_identificationNumber.Location = new System.Drawing.Point(170, 46);
            this.te_identificationNumber.Name = "te_identificationNumber";
            this.te_identificationNumber.Size = new System.Drawing.Size(225, 20);
            this.te_identificationNumber.TabIndex = 1;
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
            // FormAdditionalSupplyChainActor
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(408, 128);
            this.ControlBox = false;
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.te_role);
            this.Controls.Add(this.lc_role);
            this.Controls.Add(this.te_identificationNumber);
            this.Controls.Add(this.lc_identificationNumber);
            this.Name = "FormAdditionalSupplyChainActor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

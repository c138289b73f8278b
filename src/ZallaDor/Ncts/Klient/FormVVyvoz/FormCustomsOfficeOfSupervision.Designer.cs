namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    partial class FormCustomsOfficeOfSupervision
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.TextEdit te_referenceNumber;
        private DevExpress.XtraEditors.LabelControl lc_referenceNumber;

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
            this.te_referenceNumber = new DevExpress.XtraEditors.TextEdit();
            this.lc_referenceNumber = new DevExpress.XtraEditors.LabelControl();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lc_referenceNumber
            // 
            this.lc_referenceNumber.Location = new System.Drawing.Point(15, 23);
            this.lc_referenceNumber.Name = "lc_referenceNumber";
            this.lc_referenceNumber.Text = "Referenční číslo";
            // 
            // te_referenceNumber
            // 
            this.te_referenceNumber.Location = new System.Drawing.Point(170, 20);
            this.te_referenceNumber.Name = "te_referenceNumber";
            this.te_referenceNumber.Size = new System.Drawing.Size(100, 20);
            this.te_referenceNumber.TabIndex = 0;
            // 
            // btStorno
            // 
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(321, 66);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 2;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(240, 66);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 1;
            this.btUlozit.Text = "Uložit";
            // 
            // FormCustomsOfficeOfSupervision
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(408, 102);
            this.ControlBox = false;
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.te_referenceNumber);
            this.Controls.Add(this.lc_referenceNumber);
            this.Name = "FormCustomsOfficeOfSupervision";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CELNÍ ÚŘAD DOHLEDU";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

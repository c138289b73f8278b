namespace ZallaDor.Ncts.Klient.FormVVystupZ
{
    partial class FormAdditionalInformation
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.TextEdit te_code;
        private DevExpress.XtraEditors.LabelControl lc_code;
        private DevExpress.XtraEditors.TextEdit te_text;
        private DevExpress.XtraEditors.LabelControl lc_text;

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
            this.te_code = new DevExpress.XtraEditors.TextEdit();
            this.lc_code = new DevExpress.XtraEditors.LabelControl();
            this.te_text = new DevExpress.XtraEditors.TextEdit();
            this.lc_text = new DevExpress.XtraEditors.LabelControl();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lc_code
            // 
            this.lc_code.Location = new System.Drawing.Point(15, 23);
            this.lc_code.Name = "lc_code";
            this.lc_code.Text = "Kód";
            // 
            // te_code
            // 
            this.te_code.Location = new System.Drawing.Point(170, 20);
            this.te_code.Name = "te_code";
            this.te_code.Size = new System.Drawing.Size(60, 20);
            this.te_code.TabIndex = 0;
            // 
            // lc_text
            // 
            this.lc_text.Location = new System.Drawing.Point(15, 49);
            this.lc_text.Name = "lc_text";
            this.lc_text.Text = "Text";
            // 
            // te_text
            // 
            this.te_text.Location = new System.Drawing.Point(170, 46);
            this.te_text.Name = "te_text";
            this.te_text.Size = new System.Drawing.Size(225, 20);
            this.te_text.TabIndex = 1;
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
            // FormAdditionalInformation
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(408, 128);
            this.ControlBox = false;
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.te_code);
            this.Controls.Add(this.lc_code);
            this.Controls.Add(this.te_text);
            this.Controls.Add(this.lc_text);
            this.Name = "FormAdditionalInformation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DALŠÍ INFORMACE";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

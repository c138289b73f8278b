namespace ZallaDor.Ncts.Klient.Frm
{
    partial class FormValidateResult
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.SimpleButton btOK;
        private DevExpress.XtraEditors.SimpleButton btCancel;
        private System.Windows.Forms.WebBrowser wbResult;
        private DevExpress.XtraEditors.SimpleButton btEdit;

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
            this.btOK = new DevExpress.XtraEditors.SimpleButton();
            this.btCancel = new DevExpress.XtraEditors.SimpleButton();
            this.wbResult = new System.Windows.Forms.WebBrowser();
            this.btEdit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // btOK
            // 
            this.btOK.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btOK.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btOK.Appearance.Options.UseFont = true;
            this.btOK.Appearance.Options.UseForeColor = true;
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Location = new System.Drawing.Point(603, 558);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(127, 28);
            this.btOK.TabIndex = 1;
            this.btOK.Text = "Odeslat";
            // 
            // btCancel
            // 
            this.btCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btCancel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btCancel.Appearance.Options.UseFont = true;
            this.btCancel.Appearance.Options.UseForeColor = true;
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(736, 558);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(127, 28);
            this.btCancel.TabIndex = 2;
            this.btCancel.Text = "Zrušit";
            // 
            // wbResult
            // 
            this.wbResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wbResult.Location = new System.Drawing.Point(2, 1);
            this.wbResult.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbResult.Name = "wbResult";
            this.wbResult.Size = new System.Drawing.Size(1005, 540);
            this.wbResult.TabIndex = 3;
            // 
            // btEdit
            // 
            this.btEdit.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btEdit.Appearance.ForeColor = System.Drawing.Color.Green;
            this.btEdit.Appearance.Options.UseFont = true;
            this.btEdit.Appearance.Options.UseForeColor = true;
            this.btEdit.DialogResult = System.Windows.Forms.DialogResult.Retry;
            this.btEdit.Location = new System.Drawing.Point(871, 558);
            this.btEdit.Name = "btEdit";
            this.btEdit.Size = new System.Drawing.Size(127, 28);
            this.btEdit.TabIndex = 4;
            this.btEdit.Text = "Upravit";
            // 
            // FormValidateResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 598);
            this.Controls.Add(this.btEdit);
            this.Controls.Add(this.wbResult);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Name = "FormValidateResult";
            this.Text = "Výsledek kontroly";
            this.ResumeLayout(false);

        }

        #endregion
    }
}

namespace ZallaDor.Ncts.Klient.FormVExs
{
    partial class FormPackaging
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        public DevExpress.XtraEditors.SimpleButton btStorno;

        private DevExpress.XtraEditors.TextEdit teTypeOfPackages;
        private DevExpress.XtraEditors.TextEdit teNumberOfPackages;
        private DevExpress.XtraEditors.TextEdit teShippingMarks;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;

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
            this.teTypeOfPackages = new DevExpress.XtraEditors.TextEdit();
            this.teNumberOfPackages = new DevExpress.XtraEditors.TextEdit();
            this.teShippingMarks = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Druh obalu";
            // 
            // teTypeOfPackages
            // 
            this.teTypeOfPackages.Location = new System.Drawing.Point(160, 20);
            this.teTypeOfPackages.Name = "teTypeOfPackages";
            this.teTypeOfPackages.Properties.MaxLength = 2;
            this.teTypeOfPackages.Size = new System.Drawing.Size(60, 20);
            this.teTypeOfPackages.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 49);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Počet nákladových kusů";
            // 
            // teNumberOfPackages
            // 
            this.teNumberOfPackages.Location = new System.Drawing.Point(160, 46);
            this.teNumberOfPackages.Name = "teNumberOfPackages";
            this.teNumberOfPackages.Size = new System.Drawing.Size(100, 20);
            this.teNumberOfPackages.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 75);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Značky a čísla";
            // 
            // teShippingMarks
            // 
            this.teShippingMarks.Location = new System.Drawing.Point(160, 72);
            this.teShippingMarks.Name = "teShippingMarks";
            this.teShippingMarks.Properties.MaxLength = 512;
            this.teShippingMarks.Size = new System.Drawing.Size(225, 20);
            this.teShippingMarks.TabIndex = 2;
            // 
            // btStorno
            // 
            this.btStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(311, 110);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 4;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(230, 110);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 3;
            this.btUlozit.Text = "Uložit";
            // 
            // FormPackaging
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(398, 146);
            this.ControlBox = false;
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.teTypeOfPackages);
            this.Controls.Add(this.teNumberOfPackages);
            this.Controls.Add(this.teShippingMarks);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl3);
            this.Name = "FormPackaging";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "NÁKLADOVÉ KUSY";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    partial class FormPackaging
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.TextEdit te_typeOfPackages;
        private DevExpress.XtraEditors.LabelControl lc_typeOfPackages;
        private DevExpress.XtraEditors.TextEdit te_numberOfPackages;
        private DevExpress.XtraEditors.LabelControl lc_numberOfPackages;
        private DevExpress.XtraEditors.TextEdit te_shippingMarks;
        private DevExpress.XtraEditors.LabelControl lc_shippingMarks;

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
            this.te_typeOfPackages = new DevExpress.XtraEditors.TextEdit();
            this.lc_typeOfPackages = new DevExpress.XtraEditors.LabelControl();
            this.te_numberOfPackages = new DevExpress.XtraEditors.TextEdit();
            this.lc_numberOfPackages = new DevExpress.XtraEditors.LabelControl();
            this.te_shippingMarks = new DevExpress.XtraEditors.TextEdit();
            this.lc_shippingMarks = new DevExpress.XtraEditors.LabelControl();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lc_typeOfPackages
            // 
            this.lc_typeOfPackages.Location = new System.Drawing.Point(15, 23);
            this.lc_typeOfPackages.Name = "lc_typeOfPackages";
            this.lc_typeOfPackages.Text = "Druh nákladových kusů";
            // 
            // te_typeOfPackages
            // 
            this.te_typeOfPackages.Location = new System.Drawing.Point(170, 20);
            this.te_typeOfPackages.Name = "te_typeOfPackages";
            this.te_typeOfPackages.Size = new System.Drawing.Size(60, 20);
            this.te_typeOfPackages.TabIndex = 0;
            // 
            // lc_numberOfPackages
            // 
            this.lc_numberOfPackages.Location = new System.Drawing.Point(15, 49);
            this.lc_numberOfPackages.Name = "lc_numberOfPackages";
            this.lc_numberOfPackages.Text = "Počet nákladových kusů";
            // 
            // te_numberOfPackages
            // 
            this.te_numberOfPackages.Location = new System.Drawing.Point(170, 46);
            this.te_numberOfPackages.Name = "te_numberOfPackages";
            this.te_numberOfPackages.Size = new System.Drawing.Size(100, 20);
            this.te_numberOfPackages.TabIndex = 1;
            // 
            // lc_shippingMarks
            // 
            this.lc_shippingMarks.Location = new System.Drawing.Point(15, 75);
            this.lc_shippingMarks.Name = "lc_shippingMarks";
            this.lc_shippingMarks.Text = "Značky a čísla";
            // 
            // te_shippingMarks
            // 
            this.te_shippingMarks.Location = new System.Drawing.Point(170, 72);
            this.te_shippingMarks.Name = "te_shippingMarks";
            this.te_shippingMarks.Size = new System.Drawing.Size(225, 20);
            this.te_shippingMarks.TabIndex = 2;
            // 
            // btStorno
            // 
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(321, 118);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 4;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(240, 118);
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
            this.ClientSize = new System.Drawing.Size(408, 154);
            this.ControlBox = false;
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.te_typeOfPackages);
            this.Controls.Add(this.lc_typeOfPackages);
            this.Controls.Add(this.te_numberOfPackages);
            this.Controls.Add(this.lc_numberOfPackages);
            this.Controls.Add(this.te_shippingMarks);
            this.Controls.Add(this.lc_shippingMarks);
            this.Name = "FormPackaging";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "NÁKLADOVÉ KUSY";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    partial class FormEnhancedOrProcessedGoods
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.TextEdit te_commodityCode;
        private DevExpress.XtraEditors.LabelControl lc_commodityCode;
        private DevExpress.XtraEditors.TextEdit te_description;
        private DevExpress.XtraEditors.LabelControl lc_description;
        private DevExpress.XtraEditors.TextEdit te_yieldValue;
        private DevExpress.XtraEditors.LabelControl lc_yieldValue;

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
            this.te_commodityCode = new DevExpress.XtraEditors.TextEdit();
            this.lc_commodityCode = new DevExpress.XtraEditors.LabelControl();
            this.te_description = new DevExpress.XtraEditors.TextEdit();
            this.lc_description = new DevExpress.XtraEditors.LabelControl();
            this.te_yieldValue = new DevExpress.XtraEditors.TextEdit();
            this.lc_yieldValue = new DevExpress.XtraEditors.LabelControl();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lc_commodityCode
            // 
            this.lc_commodityCode.Location = new System.Drawing.Point(15, 23);
            this.lc_commodityCode.Name = "lc_commodityCode";
            this.lc_commodityCode.Text = "Kód zboží";
            // 
            // te_commodityCode
            // 
            this.te_commodityCode.Location = new System.Drawing.Point(170, 20);
            this.te_commodityCode.Name = "te_commodityCode";
            this.te_commodityCode.Size = new System.Drawing.Size(100, 20);
            this.te_commodityCode.TabIndex = 0;
            // 
            // lc_description
            // 
            this.lc_description.Location = new System.Drawing.Point(15, 49);
            this.lc_description.Name = "lc_description";
            this.lc_description.Text = "Popis";
            // 
            // te_description
            // 
            this.te_description.Location = new System.Drawing.Point(170, 46);
            this.te_description.Name = "te_description";
            this.te_description.Size = new System.Drawing.Size(225, 20);
            this.te_description.TabIndex = 1;
            // 
            // lc_yieldValue
            // 
            this.lc_yieldValue.Location = new System.Drawing.Point(15, 75);
            this.lc_yieldValue.Name = "lc_yieldValue";
            this.lc_yieldValue.Text = "Výtěžnost";
            // 
            // te_yieldValue
            // 
            this.te_yieldValue.Location = new System.Drawing.Point(170, 72);
            this.te_yieldValue.Name = "te_yieldValue";
            this.te_yieldValue.Size = new System.Drawing.Size(100, 20);
            this.te_yieldValue.TabIndex = 2;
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
            // FormEnhancedOrProcessedGoods
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(408, 154);
            this.ControlBox = false;
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.te_commodityCode);
            this.Controls.Add(this.lc_commodityCode);
            this.Controls.Add(this.te_description);
            this.Controls.Add(this.lc_description);
            this.Controls.Add(this.te_yieldValue);
            this.Controls.Add(this.lc_yieldValue);
            this.Name = "FormEnhancedOrProcessedGoods";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ZUŠLECHTĚNÉ NEBO ZPRACOVANÉ ZBOŽÍ";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

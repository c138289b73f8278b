namespace ZallaDor.Ncts.Klient.FormVExs
{
    partial class FormTransportEquipment
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.TextEdit teContainerIdentificationNumber;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.TextEdit teNumberOfSeals;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private SealControl ucSeal;
        private GoodsReferenceControl ucGoodsReference;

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
            this.teContainerIdentificationNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.teNumberOfSeals = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ucGoodsReference = new ZallaDor.Ncts.Klient.FormVExs.GoodsReferenceControl();
            this.ucSeal = new ZallaDor.Ncts.Klient.FormVExs.SealControl();
            ((System.ComponentModel.ISupportInitialize)(this.teContainerIdentificationNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumberOfSeals.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // teContainerIdentificationNumber
            // 
            this.teContainerIdentificationNumber.EditValue = "";
            this.teContainerIdentificationNumber.Location = new System.Drawing.Point(178, 12);
            this.teContainerIdentificationNumber.Name = "teContainerIdentificationNumber";
            this.teContainerIdentificationNumber.Properties.MaxLength = 100;
            this.teContainerIdentificationNumber.Properties.Tag = "Metadata_Nazev";
            this.teContainerIdentificationNumber.Size = new System.Drawing.Size(205, 20);
            this.teContainerIdentificationNumber.TabIndex = 0;
            this.teContainerIdentificationNumber.EditValueChanged += new System.EventHandler(this.teContainerIdentificationNumber_EditValueChanged);
            this.teContainerIdentificationNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.teContainerIdentificationNumber_KeyPress);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(136, 13);
            this.labelControl4.TabIndex = 222;
            this.labelControl4.Text = "Identifikační číslo kontejneru";
            // 
            // btStorno
            // 
            this.btStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(308, 415);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 5;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(227, 415);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 4;
            this.btUlozit.Text = "Uložit";
            // 
            // teNumberOfSeals
            // 
            this.teNumberOfSeals.EditValue = "";
            this.teNumberOfSeals.Location = new System.Drawing.Point(178, 38);
            this.teNumberOfSeals.Name = "teNumberOfSeals";
            this.teNumberOfSeals.Properties.MaxLength = 100;
            this.teNumberOfSeals.Properties.Tag = "Metadata_Nazev";
            this.teNumberOfSeals.Size = new System.Drawing.Size(89, 20);
            this.teNumberOfSeals.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 41);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(57, 13);
            this.labelControl1.TabIndex = 230;
            this.labelControl1.Text = "Počet závěr";
            // 
            // ucGoodsReference
            // 
            this.ucGoodsReference.Ciselniky = null;
            this.ucGoodsReference.GoodsReference = null;
            this.ucGoodsReference.Location = new System.Drawing.Point(15, 237);
            this.ucGoodsReference.Name = "ucGoodsReference";
            this.ucGoodsReference.Size = new System.Drawing.Size(368, 167);
            this.ucGoodsReference.TabIndex = 3;
            // 
            // ucSeal
            // 
            this.ucSeal.Ciselniky = null;
            this.ucSeal.Location = new System.Drawing.Point(15, 64);
            this.ucSeal.Name = "ucSeal";
            this.ucSeal.Seal = null;
            this.ucSeal.Size = new System.Drawing.Size(368, 167);
            this.ucSeal.TabIndex = 2;
            // 
            // FormTransportEquipment
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(395, 451);
            this.ControlBox = false;
            this.Controls.Add(this.ucGoodsReference);
            this.Controls.Add(this.ucSeal);
            this.Controls.Add(this.teNumberOfSeals);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.teContainerIdentificationNumber);
            this.Controls.Add(this.labelControl4);
            this.Name = "FormTransportEquipment";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PŘEPRAVNÍ ZAŘÍZENÍ";
            ((System.ComponentModel.ISupportInitialize)(this.teContainerIdentificationNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumberOfSeals.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

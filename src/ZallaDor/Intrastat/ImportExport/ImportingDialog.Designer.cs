namespace ZallaDor.Intrastat.ImportExport
{
    partial class ImportingDialog
    {
        private System.ComponentModel.IContainer components = null;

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
            this.profilesLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.yesButton = new DevExpress.XtraEditors.SimpleButton();
            this.uzivatelskeProfilyLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.profileEditSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.newReportRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.idesRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            ((System.ComponentModel.ISupportInitialize)(this.profilesLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newReportRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.idesRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // profilesLookUpEdit
            // 
            this.profilesLookUpEdit.Location = new System.Drawing.Point(16, 222);
            this.profilesLookUpEdit.Name = "profilesLookUpEdit";
            this.profilesLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.profilesLookUpEdit.Size = new System.Drawing.Size(332, 28);
            this.profilesLookUpEdit.TabIndex = 5;
            this.profilesLookUpEdit.EditValueChanged += new System.EventHandler(this.profilesLookUpEdit_EditValueChanged);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(228, 342);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(120, 34);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "Storno";
            // 
            // yesButton
            // 
            this.yesButton.Location = new System.Drawing.Point(98, 342);
            this.yesButton.Name = "yesButton";
            this.yesButton.Size = new System.Drawing.Size(120, 34);
            this.yesButton.TabIndex = 3;
            this.yesButton.Text = "OK";
            // 
            // uzivatelskeProfilyLabelControl
            // 
            this.uzivatelskeProfilyLabelControl.Location = new System.Drawing.Point(18, 194);
            this.uzivatelskeProfilyLabelControl.Name = "uzivatelskeProfilyLabelControl";
            this.uzivatelskeProfilyLabelControl.Size = new System.Drawing.Size(104, 19);
            this.uzivatelskeProfilyLabelControl.TabIndex = 2;
            this.uzivatelskeProfilyLabelControl.Text = "Importní profil";
            // 
            // profileEditSimpleButton
            // 
            this.profileEditSimpleButton.Location = new System.Drawing.Point(16, 269);
            this.profileEditSimpleButton.Name = "profileEditSimpleButton";
            this.profileEditSimpleButton.Size = new System.Drawing.Size(174, 34);
            this.profileEditSimpleButton.TabIndex = 8;
            this.profileEditSimpleButton.Text = "Uprav importní profily";
            this.profileEditSimpleButton.Click += new System.EventHandler(this.profileEditSimpleButton_Click);
            // 
            // newReportRadioGroup
            // 
            this.newReportRadioGroup.Location = new System.Drawing.Point(16, 19);
            this.newReportRadioGroup.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.newReportRadioGroup.Name = "newReportRadioGroup";
            this.newReportRadioGroup.Properties.Columns = 1;
            this.newReportRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Založit nové hlášení"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Přidat položky k aktuálnímu hlášení")});
            this.newReportRadioGroup.Size = new System.Drawing.Size(332, 73);
            this.newReportRadioGroup.TabIndex = 9;
            this.newReportRadioGroup.EditValueChanged += new System.EventHandler(this.newReportRadioGroup_EditValueChanged);
            // 
            // idesRadioGroup
            // 
            this.idesRadioGroup.Location = new System.Drawing.Point(16, 110);
            this.idesRadioGroup.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.idesRadioGroup.Name = "idesRadioGroup";
            this.idesRadioGroup.Properties.Columns = 1;
            this.idesRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Importovat IDES data"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Vybrat vlastní importní profil")});
            this.idesRadioGroup.Size = new System.Drawing.Size(332, 73);
            this.idesRadioGroup.TabIndex = 10;
            this.idesRadioGroup.EditValueChanged += new System.EventHandler(this.idesRadioGroup_EditValueChanged);
            // 
            // separatorControl1
            // 
            this.separatorControl1.Location = new System.Drawing.Point(16, 308);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.separatorControl1.Size = new System.Drawing.Size(332, 29);
            this.separatorControl1.TabIndex = 11;
            // 
            // ImportingDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 393);
            this.Controls.Add(this.separatorControl1);
            this.Controls.Add(this.idesRadioGroup);
            this.Controls.Add(this.newReportRadioGroup);
            this.Controls.Add(this.profileEditSimpleButton);
            this.Controls.Add(this.profilesLookUpEdit);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.uzivatelskeProfilyLabelControl);
            this.Controls.Add(this.yesButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportingDialog";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = " Import";
            this.Load += new System.EventHandler(this.ImportingDialog1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.profilesLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.newReportRadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.idesRadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl uzivatelskeProfilyLabelControl;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.SimpleButton yesButton;
        private DevExpress.XtraEditors.LookUpEdit profilesLookUpEdit;
        private DevExpress.XtraEditors.SimpleButton profileEditSimpleButton;
        private DevExpress.XtraEditors.RadioGroup newReportRadioGroup;
        private DevExpress.XtraEditors.RadioGroup idesRadioGroup;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
    }
}

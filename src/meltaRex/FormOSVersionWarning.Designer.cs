using DevExpress.XtraEditors;

namespace meltaRex
{
    partial class FormOSVersionWarning
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private LabelControl labelControl1;
        public CheckEdit cheDisableWarning;
        private SimpleButton btOK;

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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cheDisableWarning = new DevExpress.XtraEditors.CheckEdit();
            this.btOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cheDisableWarning.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(394, 81);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Váš systém XP již není podporován.\r\n\r\n Doporučujeme přejít na nový OS.";
            // 
            // cheDisableWarning
            // 
            this.cheDisableWarning.Location = new System.Drawing.Point(12, 99);
            this.cheDisableWarning.Name = "cheDisableWarning";
            this.cheDisableWarning.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cheDisableWarning.Properties.Appearance.Options.UseFont = true;
            this.cheDisableWarning.Properties.Caption = "toto varování již nezobrazovat.";
            this.cheDisableWarning.Size = new System.Drawing.Size(302, 19);
            this.cheDisableWarning.TabIndex = 1;
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(158, 121);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(85, 24);
            this.btOK.TabIndex = 2;
            this.btOK.Text = "OK";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // FormOSVersionWarning
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(418, 158);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.cheDisableWarning);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormOSVersionWarning";
            this.Text = "Nepodporovaná verze OS";
            ((System.ComponentModel.ISupportInitialize)(this.cheDisableWarning.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public FormOSVersionWarning()
        {
            InitializeComponent();
        }

        private void btOK_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
    


    }
}

using System.Windows.Forms;

namespace ZallaDor.Framework.Win.Forms
{
    public class FormSplashScreen : Form
    {
        /// <summary>
        /// Set only by SplashScreenForm.SetMode. It is false by default, so a new form ignores user
        /// input and refuses to close.
        /// </summary>
        internal bool m_AllowClose;

        public FormSplashScreen()
        {
            InitializeComponent();

            // Replaces the designer's placeholder text. The label also starts hidden, so nothing
            // shows until text is set and the label is made visible.
            ctrlInfo.Text = string.Empty;
        }

        private void FormSplashScreen_KeyDown(object sender, KeyEventArgs e)
        {
            ProcessUserInput();
        }

        private void FormSplashScreen_MouseDown(object sender, MouseEventArgs e)
        {
            ProcessUserInput();
        }

        private void ProcessUserInput()
        {
            if (m_AllowClose)
            {
                Close();
            }
        }

        private void FormSplashScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This also blocks Close() called from code, so the wrapper must allow closing before
            // such a call can close the form.
            e.Cancel = !m_AllowClose;
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSplashScreen));
            this.ctrlIcon = new System.Windows.Forms.PictureBox();
            this.ctrlApplicationName = new DevExpress.XtraEditors.LabelControl();
            this.ctrlVersion = new DevExpress.XtraEditors.LabelControl();
            this.ctrlPoweredBy = new DevExpress.XtraEditors.LabelControl();
            this.ctrlCopyright = new DevExpress.XtraEditors.LabelControl();
            this.ctrlInfo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // ctrlIcon
            // 
            this.ctrlIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrlIcon.BackColor = System.Drawing.Color.Transparent;
            this.ctrlIcon.Image = ((System.Drawing.Image)(resources.GetObject("ctrlIcon.Image")));
            this.ctrlIcon.Location = new System.Drawing.Point(539, 144);
            this.ctrlIcon.Name = "ctrlIcon";
            this.ctrlIcon.Size = new System.Drawing.Size(82, 124);
            this.ctrlIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ctrlIcon.TabIndex = 0;
            this.ctrlIcon.TabStop = false;
            this.ctrlIcon.MouseDown += new MouseEventHandler(FormSplashScreen_MouseDown);
            // 
            // ctrlApplicationName
            // 
            this.ctrlApplicationName.AllowHtmlString = true;
            this.ctrlApplicationName.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctrlApplicationName.Appearance.Font = new System.Drawing.Font("Calibri", 36F);
            this.ctrlApplicationName.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(170)))), ((int)(((byte)(174)))));
            this.ctrlApplicationName.Appearance.Options.UseBackColor = true;
            this.ctrlApplicationName.Appearance.Options.UseFont = true;
            this.ctrlApplicationName.Appearance.Options.UseForeColor = true;
            this.ctrlApplicationName.Location = new System.Drawing.Point(163, 144);
            this.ctrlApplicationName.Name = "ctrlApplicationName";
            this.ctrlApplicationName.Size = new System.Drawing.Size(191, 59);
            this.ctrlApplicationName.TabIndex = 1;
            this.ctrlApplicationName.Text = "<b>POST</b>LINE";
            this.ctrlApplicationName.MouseDown += new MouseEventHandler(FormSplashScreen_MouseDown);
            // 
            // ctrlVersion
            // 
            this.ctrlVersion.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctrlVersion.Appearance.Font = new System.Drawing.Font("Calibri", 14.25F);
            this.ctrlVersion.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(170)))), ((int)(((byte)(174)))));
            this.ctrlVersion.Appearance.Options.UseBackColor = true;
            this.ctrlVersion.Appearance.Options.UseFont = true;
            this.ctrlVersion.Appearance.Options.UseForeColor = true;
            this.ctrlVersion.Location = new System.Drawing.Point(163, 193);
            this.ctrlVersion.Name = "ctrlVersion";
            this.ctrlVersion.Size = new System.Drawing.Size(88, 23);
            this.ctrlVersion.TabIndex = 1;
            this.ctrlVersion.Text = "Verze 1.0.0";
            this.ctrlVersion.MouseDown += new MouseEventHandler(FormSplashScreen_MouseDown);
            // 
            // ctrlPoweredBy
            // 
            this.ctrlPoweredBy.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctrlPoweredBy.Appearance.Font = new System.Drawing.Font("Calibri", 12F);
            this.ctrlPoweredBy.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(170)))), ((int)(((byte)(174)))));
            this.ctrlPoweredBy.Appearance.Options.UseBackColor = true;
            this.ctrlPoweredBy.Appearance.Options.UseFont = true;
            this.ctrlPoweredBy.Appearance.Options.UseForeColor = true;
            this.ctrlPoweredBy.Location = new System.Drawing.Point(163, 216);
            this.ctrlPoweredBy.Name = "ctrlPoweredBy";
            this.ctrlPoweredBy.Size = new System.Drawing.Size(220, 19);
            this.ctrlPoweredBy.TabIndex = 1;
            this.ctrlPoweredBy.Text = "Powered by Contoso Software Ltd.";
            this.ctrlPoweredBy.MouseDown += new MouseEventHandler(FormSplashScreen_MouseDown);
            // 
            // ctrlCopyright
            // 
            this.ctrlCopyright.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctrlCopyright.Appearance.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ctrlCopyright.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(170)))), ((int)(((byte)(174)))));
            this.ctrlCopyright.Appearance.Options.UseBackColor = true;
            this.ctrlCopyright.Appearance.Options.UseFont = true;
            this.ctrlCopyright.Appearance.Options.UseForeColor = true;
            this.ctrlCopyright.Appearance.Options.UseTextOptions = true;
            this.ctrlCopyright.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ctrlCopyright.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.ctrlCopyright.Location = new System.Drawing.Point(163, 240);
            this.ctrlCopyright.Name = "ctrlCopyright";
            this.ctrlCopyright.Size = new System.Drawing.Size(328, 70);
            this.ctrlCopyright.TabIndex = 1;
            this.ctrlCopyright.Text = resources.GetString("ctrlCopyright.Text");
            this.ctrlCopyright.MouseDown += new MouseEventHandler(FormSplashScreen_MouseDown);
            // 
            // ctrlInfo
            // 
            this.ctrlInfo.AllowHtmlString = true;
            this.ctrlInfo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctrlInfo.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.ctrlInfo.Appearance.ForeColor = System.Drawing.Color.White;
            this.ctrlInfo.Appearance.Options.UseBackColor = true;
            this.ctrlInfo.Appearance.Options.UseFont = true;
            this.ctrlInfo.Appearance.Options.UseForeColor = true;
            this.ctrlInfo.Location = new System.Drawing.Point(163, 479);
            this.ctrlInfo.Name = "ctrlInfo";
            this.ctrlInfo.Size = new System.Drawing.Size(27, 19);
            this.ctrlInfo.TabIndex = 2;
            this.ctrlInfo.Text = "* * *";
            this.ctrlInfo.Visible = false;
            this.ctrlInfo.MouseDown += new MouseEventHandler(FormSplashScreen_MouseDown);
            // 
            // FormSplashScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(780, 600);
            this.Controls.Add(this.ctrlVersion);
            this.Controls.Add(this.ctrlInfo);
            this.Controls.Add(this.ctrlApplicationName);
            this.Controls.Add(this.ctrlCopyright);
            this.Controls.Add(this.ctrlPoweredBy);
            this.Controls.Add(this.ctrlIcon);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "FormSplashScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.FormClosing += new FormClosingEventHandler(FormSplashScreen_FormClosing);
            this.KeyDown += new KeyEventHandler(FormSplashScreen_KeyDown);
            this.MouseDown += new MouseEventHandler(FormSplashScreen_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.ctrlIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.PictureBox ctrlIcon;
        internal DevExpress.XtraEditors.LabelControl ctrlApplicationName;
        internal DevExpress.XtraEditors.LabelControl ctrlVersion;
        internal DevExpress.XtraEditors.LabelControl ctrlPoweredBy;
        internal DevExpress.XtraEditors.LabelControl ctrlCopyright;
        internal DevExpress.XtraEditors.LabelControl ctrlInfo;

        #endregion
    }
}

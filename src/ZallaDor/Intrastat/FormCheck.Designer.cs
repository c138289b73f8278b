namespace ZallaDor.Intrastat
{
    partial class FormCheck
    {
        /// <summary> 
        /// Vyžaduje se proměnná návrháře.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">hodnota true, když by se spravované prostředky měly odstranit; jinak false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kód generovaný Návrhářem Windows

        /// <summary> 
        /// Metoda vyžadovaná pro podporu Návrháře - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.wbErrFormated = new System.Windows.Forms.WebBrowser();
            this.tcFormat = new DevExpress.XtraTab.XtraTabControl();
            this.tpFormated = new DevExpress.XtraTab.XtraTabPage();
            this.tpCompact = new DevExpress.XtraTab.XtraTabPage();
            this.meErr = new DevExpress.XtraEditors.MemoEdit();
            this.btClose = new DevExpress.XtraEditors.SimpleButton();
            this.btOdeslat = new DevExpress.XtraEditors.SimpleButton();
            this.btEdit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tcFormat)).BeginInit();
            this.tcFormat.SuspendLayout();
            this.tpFormated.SuspendLayout();
            this.tpCompact.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meErr.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // wbErrFormated
            // 
            this.wbErrFormated.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbErrFormated.Location = new System.Drawing.Point(0, 0);
            this.wbErrFormated.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbErrFormated.Name = "wbErrFormated";
            this.wbErrFormated.Size = new System.Drawing.Size(887, 454);
            this.wbErrFormated.TabIndex = 0;
            // 
            // tcFormat
            // 
            this.tcFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcFormat.Location = new System.Drawing.Point(0, 0);
            this.tcFormat.Name = "tcFormat";
            this.tcFormat.SelectedTabPage = this.tpFormated;
            this.tcFormat.Size = new System.Drawing.Size(889, 479);
            this.tcFormat.TabIndex = 1;
            this.tcFormat.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpFormated,
            this.tpCompact});
            this.tcFormat.Selected += new DevExpress.XtraTab.TabPageEventHandler(this.tcFormat_Selected);
            // 
            // tpFormated
            // 
            this.tpFormated.Controls.Add(this.wbErrFormated);
            this.tpFormated.Name = "tpFormated";
            this.tpFormated.Size = new System.Drawing.Size(887, 454);
            this.tpFormated.Text = "Formátovaný výstup";
            // 
            // tpCompact
            // 
            this.tpCompact.Controls.Add(this.meErr);
            this.tpCompact.Name = "tpCompact";
            this.tpCompact.Size = new System.Drawing.Size(887, 454);
            this.tpCompact.Text = "Komprimovaný výstup";
            // 
            // meErr
            // 
            this.meErr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.meErr.Location = new System.Drawing.Point(0, 0);
            this.meErr.Name = "meErr";
            this.meErr.Size = new System.Drawing.Size(887, 454);
            this.meErr.TabIndex = 0;
            // 
            // btClose
            // 
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Location = new System.Drawing.Point(772, 487);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(93, 22);
            this.btClose.TabIndex = 2;
            this.btClose.Text = "Zavřít";
            // 
            // btOdeslat
            // 
            this.btOdeslat.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOdeslat.Location = new System.Drawing.Point(493, 487);
            this.btOdeslat.Name = "btOdeslat";
            this.btOdeslat.Size = new System.Drawing.Size(174, 22);
            this.btOdeslat.TabIndex = 3;
            this.btOdeslat.Text = "Odeslat chybný výkaz";
            this.btOdeslat.Visible = false;
            // 
            // btEdit
            // 
            this.btEdit.DialogResult = System.Windows.Forms.DialogResult.Retry;
            this.btEdit.Location = new System.Drawing.Point(673, 487);
            this.btEdit.Name = "btEdit";
            this.btEdit.Size = new System.Drawing.Size(93, 22);
            this.btEdit.TabIndex = 4;
            this.btEdit.Text = "Upravit";
            this.btEdit.Visible = false;
            // 
            // FormCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(889, 515);
            this.Controls.Add(this.btEdit);
            this.Controls.Add(this.btOdeslat);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.tcFormat);
            this.KeyPreview = true;
            this.Name = "FormCheck";
            this.Text = "Kontrola";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormCheck_KeyPress);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FormCheck_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.tcFormat)).EndInit();
            this.tcFormat.ResumeLayout(false);
            this.tpFormated.ResumeLayout(false);
            this.tpCompact.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.meErr.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.WebBrowser wbErrFormated;
        private DevExpress.XtraTab.XtraTabControl tcFormat;
        private DevExpress.XtraTab.XtraTabPage tpFormated;
        private DevExpress.XtraTab.XtraTabPage tpCompact;
        private DevExpress.XtraEditors.SimpleButton btClose;
        private DevExpress.XtraEditors.MemoEdit meErr;
        public DevExpress.XtraEditors.SimpleButton btOdeslat;
        public DevExpress.XtraEditors.SimpleButton btEdit;
    }
}

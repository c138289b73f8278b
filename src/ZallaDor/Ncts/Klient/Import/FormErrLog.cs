/*
 * Displays a given log text in a read-only memo that grows with the window, with one close button.
 * That button returns OK and is both AcceptButton and CancelButton, so Enter and Escape each close
 * the dialog.
 */
using System;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.Import {
    /// <summary>
    /// Shows the error log of an import or a check (one line per fault) read-only, so it can be
    /// read and copied; callers may set Text for the title.
    /// </summary>
    public class FormErrLog : DevExpress.XtraEditors.XtraForm {
        DevExpress.XtraEditors.MemoEdit txtLog;
        DevExpress.XtraEditors.SimpleButton btZavrit;
        System.ComponentModel.IContainer components = null;

        public FormErrLog(string log) {
            InitializeComponent();
            // A null log shows as an empty memo.
            txtLog.Text = log ?? "";
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent() {
            this.txtLog = new DevExpress.XtraEditors.MemoEdit();
            this.btZavrit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtLog.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtLog
            // 
            this.txtLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLog.Location = new System.Drawing.Point(12, 12);
            this.txtLog.Name = "txtLog";
            this.txtLog.Properties.ReadOnly = true;
            this.txtLog.Size = new System.Drawing.Size(576, 346);
            this.txtLog.TabIndex = 0;
            // 
            // btZavrit
            // 
            this.btZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZavrit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btZavrit.Location = new System.Drawing.Point(508, 368);
            this.btZavrit.Name = "btZavrit";
            this.btZavrit.Size = new System.Drawing.Size(80, 24);
            this.btZavrit.TabIndex = 1;
            this.btZavrit.Text = "Zavřít";
            // 
            // FormErrLog
            // 
            this.AcceptButton = this.btZavrit;
            this.CancelButton = this.btZavrit;
            this.ClientSize = new System.Drawing.Size(600, 404);
            this.Controls.Add(this.txtLog);
            this.Controls.Add(this.btZavrit);
            this.MinimizeBox = false;
            this.Name = "FormErrLog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Chyby";
            ((System.ComponentModel.ISupportInitialize)(this.txtLog.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

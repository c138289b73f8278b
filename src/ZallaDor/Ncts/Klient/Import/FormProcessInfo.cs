/*
 * Shows a small always-on-top box that the user cannot close, whose label mirrors a string held in
 * a shared ReferenceContainer. A 100 ms WinForms timer re-reads that string, so text the caller
 * writes appears on the next tick.
 */
using System;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.Import {
    /// <summary>
    /// Modeless progress window for a long loop on the UI thread: it shows the text the caller
    /// keeps writing into the shared container. The caller's Application.DoEvents lets the timer
    /// pick up the new text; the caller closes the window when done.
    /// </summary>
    public class FormProcessInfo : DevExpress.XtraEditors.XtraForm {
        readonly ReferenceContainer<string> _stav;
        DevExpress.XtraEditors.LabelControl lblStav;
        Timer tmrObnova;
        System.ComponentModel.IContainer components = null;

        public FormProcessInfo(ReferenceContainer<string> stav) {
            _stav = stav;
            InitializeComponent();
            // Filling the label before the timer starts shows the first text at once rather than
            // after the first tick; a null value shows as empty text.
            Obnov();
            tmrObnova.Start();
        }

        void Obnov() {
            lblStav.Text = _stav.Value ?? "";
        }

        void tmrObnova_Tick(object sender, EventArgs e) {
            Obnov();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.lblStav = new DevExpress.XtraEditors.LabelControl();
            this.tmrObnova = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblStav
            // 
            this.lblStav.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblStav.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStav.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStav.Name = "lblStav";
            // 
            // tmrObnova
            // 
            this.tmrObnova.Interval = 100;
            this.tmrObnova.Tick += new System.EventHandler(this.tmrObnova_Tick);
            // 
            // FormProcessInfo
            // 
            this.ClientSize = new System.Drawing.Size(320, 60);
            this.ControlBox = false;
            this.Controls.Add(this.lblStav);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormProcessInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zpracování";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}

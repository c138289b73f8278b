/*
 * Dialog asking for the reason of a cancellation request: a memo capped at 350 characters and an
 * OK button that closes the form with DialogResult.OK.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.Frm
{
    public class FormStorno : XtraForm
    {
        public MemoEdit txtDuvodStorna;
        public SimpleButton btnOK;
        private Container components = null;

        public FormStorno()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// components is never assigned, so only the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtDuvodStorna = new MemoEdit();
            this.btnOK = new SimpleButton();
            this.txtDuvodStorna.Properties.BeginInit();
            this.SuspendLayout();
            this.txtDuvodStorna.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtDuvodStorna.EditValue = (object)"";
            this.txtDuvodStorna.Location = new System.Drawing.Point(10, 11);
            this.txtDuvodStorna.Name = "txtDuvodStorna";
            this.txtDuvodStorna.Properties.MaxLength = 350;
            this.txtDuvodStorna.Size = new System.Drawing.Size(480, 86);
            this.txtDuvodStorna.TabIndex = 0;
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(213, 133);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 24);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.AutoScaleBaseSize = new Size(5, 14);
            this.ClientSize = new Size(500, 170);
            this.Controls.Add((Control)this.txtDuvodStorna);
            this.Controls.Add((Control)this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 135);
            this.Name = "FormStorno";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Uveďte důvod žádosti o storno";
            this.txtDuvodStorna.Properties.EndInit();
            this.ResumeLayout(false);
        }
    }
}

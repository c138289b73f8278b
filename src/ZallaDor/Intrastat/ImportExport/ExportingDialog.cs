/*
 * Shows a small fixed-size modal dialog with one check box and two buttons, both of which close
 * the form through their DialogResult without any click handler. The caller checks ShowDialog for
 * OK and then reads MergeRows. The layout is built entirely in the constructor.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZallaDor.Intrastat.ImportExport
{
    /// <summary>
    /// Dialog for choosing the export options
    /// </summary>
    internal class ExportingDialog : XtraForm
    {
        private CheckEdit mergeRowsCheckEdit;
        private SimpleButton yesButton;
        private SimpleButton cancelButton;

        public ExportingDialog()
        {
            this.mergeRowsCheckEdit = new CheckEdit();
            this.yesButton = new SimpleButton();
            this.cancelButton = new SimpleButton();
            // SuspendLayout pairs with ResumeLayout(false) at the end of the constructor, so the
            // controls and sizes below are applied without a layout pass for each one.
            this.SuspendLayout();
            // 
            // mergeRowsCheckEdit
            // 
            this.mergeRowsCheckEdit.Location = new System.Drawing.Point(16, 19);
            this.mergeRowsCheckEdit.Name = "mergeRowsCheckEdit";
            this.mergeRowsCheckEdit.Properties.Caption = "Sloučit a agregovat řádky";
            this.mergeRowsCheckEdit.Size = new System.Drawing.Size(332, 24);
            this.mergeRowsCheckEdit.TabIndex = 0;
            // 
            // yesButton
            // 
            this.yesButton.DialogResult = DialogResult.OK;
            this.yesButton.Location = new System.Drawing.Point(98, 62);
            this.yesButton.Name = "yesButton";
            this.yesButton.Size = new System.Drawing.Size(120, 34);
            this.yesButton.TabIndex = 1;
            this.yesButton.Text = "OK";
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(228, 62);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(120, 34);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Storno";
            // 
            // ExportingDialog
            // 
            this.AcceptButton = this.yesButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(366, 112);
            this.Controls.Add(this.mergeRowsCheckEdit);
            this.Controls.Add(this.yesButton);
            this.Controls.Add(this.cancelButton);
            // The fixed border and the disabled maximize and minimize boxes keep the 366×112
            // client area that the control positions assume.
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExportingDialog";
            this.Text = "Export";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Reads the check box directly rather than a stored copy. It is false unless the user
        /// ticked the box.
        /// </summary>
        public bool MergeRows { get { return mergeRowsCheckEdit.Checked; } }
    }
}

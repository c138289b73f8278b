using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace meltaRex.UserControls.Moduly
{
    /// <summary>
    /// Progress window of the batch actions (Výběr - Odeslat, Výběr - INFO odeslat): a caption, a
    /// line of text and a bar from the minimum to the maximum, moved on by UpdateInfo.
    /// </summary>
    public class FormProgressInfo : XtraForm
    {
        private readonly Label lblInfo = new Label();
        private readonly ProgressBar progressBar = new ProgressBar();

        public FormProgressInfo(int minimum, int maximum, string caption, string info)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ControlBox = false;
            ClientSize = new System.Drawing.Size(360, 70);
            lblInfo.SetBounds(12, 10, 336, 20);
            progressBar.SetBounds(12, 36, 336, 22);
            progressBar.Minimum = minimum;
            progressBar.Maximum = maximum;
            lblInfo.Text = info;
            Controls.Add(lblInfo);
            Controls.Add(progressBar);
        }

        public void UpdateInfo(string info, int value)
        {
            lblInfo.Text = info;
            progressBar.Value = System.Math.Max(progressBar.Minimum, System.Math.Min(progressBar.Maximum, value));
            Refresh();
        }
    }
}

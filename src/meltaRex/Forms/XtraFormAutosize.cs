/*
 * Shows any control in a modal window that sizes itself to the control, opens centred and closes
 * on Escape. Escape reaches the form because KeyPreview is set in the designer.
 */
using System.Windows.Forms;

namespace meltaRex.Forms
{
  public partial class XtraFormAutosize : DevExpress.XtraEditors.XtraForm
  {
    public XtraFormAutosize()
    {
      // Set before InitializeComponent, and independent of it.
      StartPosition = FormStartPosition.CenterScreen;
      InitializeComponent();
    }

    #region --- Protected methods ---
    /// <summary>
    /// Blocks until the window closes; each call adds the control as another child.
    /// </summary>
    public void ShowWithControl(Control control, string caption)
    {
      Controls.Add(control);

      Text = caption;

      ShowDialog();
    }
    #endregion

    #region --- Event Handlers ---
    private void XtraFormAutosize_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Escape)
        Close();
    }
    #endregion

    #region --- Dispose ---
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();

      base.Dispose(disposing);
    }
    #endregion
  }
}

/*
 * Closes the outdated-SQL-Server warning with OK. cheDisableWarning is public, so the caller can
 * read the checkbox after ShowDialog returns.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace meltaRex
{
  public partial class FormSQLVersionWarning : XtraForm
  {
    public FormSQLVersionWarning()
    {
      InitializeComponent();
    }

    #region --- Event Handlers ---
    /// <summary>
    /// DialogResult is set before Close so that ShowDialog reports OK.
    /// </summary>
    private void btOK_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.OK;
      Close();
    }
    #endregion

    #region --- Dispose ---
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null)) components.Dispose();

      base.Dispose(disposing);
    }
    #endregion
  }
}

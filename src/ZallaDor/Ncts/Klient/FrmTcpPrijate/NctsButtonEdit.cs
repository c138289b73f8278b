/*
 * A ButtonEdit that selects all its text when it gets focus. F2 toggles between selecting all and
 * clearing the selection. Up and Down move focus through the form's tab order.
 */
using System;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmTcpPrijate
{
	public class NctsButtonEdit : DevExpress.XtraEditors.ButtonEdit
	{
		public NctsButtonEdit()
		{
			this.GotFocus += new EventHandler (NctsButtonEdit_GotFocus);
			this.KeyDown += new KeyEventHandler (NctsButtonEdit_KeyDown);
		}

		private void NctsButtonEdit_GotFocus (object sender, System.EventArgs e)
		{
			this.SelectAll();
		}

		private void NctsButtonEdit_KeyDown (
			object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// If part of the text is selected, or none of it, F2 selects all of it. If all is
			// selected, F2 clears the selection: "ABC" with 3 characters selected drops to 0.
			if (e.KeyCode == Keys.F2)
			{
				if (this.Text.Length != this.SelectionLength)
				{
					this.SelectAll();
				}
				else
				{
					this.SelectionLength = 0;
				}
			}
			
			if (e.KeyCode == Keys.Up)
			{
				// Moves backwards from this control and wraps at the ends. FindForm returns null
				// when the control is not on a form, which makes this throw.
				this.FindForm().SelectNextControl(this, false, true, true, true);
			}
			
			if (e.KeyCode == Keys.Down)
			{
				// Moving forward starts the search from the inner MaskBox instead of from the
				// editor itself.
				this.FindForm().SelectNextControl(this.MaskBox, true, true, true, true);
			}
		}
	}
}

/*
 * A TextEdit that selects all its text when it gets focus. F2 toggles between selecting all and
 * clearing the selection. Up moves focus backwards through the form's tab order, and Down moves it
 * forwards starting from the inner MaskBox, wrapping at both ends.
 */
using System;
using System.Windows.Forms;


namespace ZallaDor.Ncts.Klient.FrmTcpPrijate
{
	public class NctsTextBox : DevExpress.XtraEditors.TextEdit
	{
		public NctsTextBox()
		{
			this.GotFocus += new EventHandler (NctsTextBox_GotFocus);
			this.KeyDown += new KeyEventHandler (NctsTextBox_KeyDown);
		}

		private void NctsTextBox_GotFocus (object sender, System.EventArgs e)
		{
			this.SelectAll();
		}

		private void NctsTextBox_KeyDown (object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// If part of the text is selected, or none of it, F2 selects all of it. If all is
			// selected, F2 clears the selection, for example "SPZ" with 3 characters selected
			// drops to 0.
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
				// FindForm returns null when the text box is not on a form, which makes this
				// throw.
				this.FindForm().SelectNextControl(this, false, true, true, true);
			}
			
			if (e.KeyCode == Keys.Down)
			{
				this.FindForm().SelectNextControl(this.MaskBox, true, true, true, true);
			}
		}
	}
}

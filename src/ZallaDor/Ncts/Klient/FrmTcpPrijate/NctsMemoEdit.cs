/*
 * A MemoEdit that selects all its text on focus. F2 toggles between selecting all and clearing the
 * selection. Up and Down call the protected Select(directed, forward) overload backwards and
 * forwards, not going through the form the way the other editors do.
 */
using System;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmTcpPrijate
{
	public class NctsMemoEdit : DevExpress.XtraEditors.MemoEdit
	{
		public NctsMemoEdit()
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
			// A partial or empty selection becomes select-all, and a full selection is cleared to
			// length 0.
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
				this.Select (true, false);
			}
			
			if (e.KeyCode == Keys.Down)
			{
				this.Select (true, true);
			}
		}	
	}
}

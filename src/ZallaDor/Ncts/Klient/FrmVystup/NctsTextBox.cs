using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.FrmVystup
{
	/// <summary>
	/// Text editor that selects its contents on focus and lets the arrow keys move between fields.
	/// </summary>
	internal class NctsTextBox : TextEdit
	{
		public NctsTextBox()
		{
			this.GotFocus += new EventHandler(NctsTextBox_GotFocus);
			this.KeyDown += new KeyEventHandler(NctsTextBox_KeyDown);
		}

		private void NctsTextBox_GotFocus(object sender, EventArgs e)
		{
			this.SelectAll();
		}

		private void NctsTextBox_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F2)
			{
				// F2 selects all unless everything is already selected. In that case it clears the
				// selection.
				if (this.Text.Length != this.SelectionLength)
				{
					this.SelectAll();
				}
				else
				{
					this.SelectionLength = 0;
				}
			}
			else if (e.KeyCode == Keys.Up)
			{
				// Up and Down move focus backward and forward in tab order, like Shift+Tab and
				// Tab. Down starts after the inner text box, which would otherwise be next.
				this.FindForm().SelectNextControl(this, false, true, true, true);

			}
			else if (e.KeyCode == Keys.Down)
			{
				this.FindForm().SelectNextControl(this.MaskBox, true, true, true, true);
			}
		}

	}
}

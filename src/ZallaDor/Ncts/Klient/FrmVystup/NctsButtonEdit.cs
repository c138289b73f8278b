using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace ZallaDor.Ncts.Klient.FrmVystup
{
	/// <summary>
	/// Button editor with the same focus and keyboard behaviour as NctsTextBox.
	/// </summary>
	internal class NctsButtonEdit : ButtonEdit
	{
		public NctsButtonEdit()
		{
			this.GotFocus += new EventHandler(NctsButtonEdit_GotFocus);
			this.KeyDown += new KeyEventHandler(NctsButtonEdit_KeyDown);
		}

		private void NctsButtonEdit_GotFocus(object sender, EventArgs e)
		{
			this.SelectAll();
		}

		private void NctsButtonEdit_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F2)
			{
				// F2 toggles between selecting the whole text and clearing the selection.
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
				// Up moves focus to the previous control and Down to the next in the form's tab
				// order. Down starts after the inner text box, which would otherwise be next.
				this.FindForm().SelectNextControl(this, false, true, true, true);

			}
			else if (e.KeyCode == Keys.Down)
			{
				this.FindForm().SelectNextControl(this.MaskBox, true, true, true, true);
			}
		}
	}
}

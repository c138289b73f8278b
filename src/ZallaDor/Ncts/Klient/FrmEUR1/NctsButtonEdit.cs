/*
 * Raises one Activate event both when any editor button is clicked and when Ctrl+Enter is pressed,
 * so callers handle the two the same way.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmEUR1
{
	internal class NctsButtonEdit : ButtonEdit
	{
		internal event EventHandler Activate;
		protected void OnActivate()
		{
			if (this.Activate != null)
			{
				this.Activate(this, System.EventArgs.Empty);
			}
		}
		private void this_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs ea)
		{
			this.OnActivate();
		}
		protected override void OnKeyDown(KeyEventArgs ea)
		{
			// Ctrl+Enter raises Activate and is then kept from the base editor.
			if (ea.Control && ea.KeyCode == Keys.Return)
			{
				this.OnActivate();
				return;
			}
			base.OnKeyDown(ea);
		}
		internal NctsButtonEdit()
		{
			base.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this_ButtonClick);
		}
	}
}

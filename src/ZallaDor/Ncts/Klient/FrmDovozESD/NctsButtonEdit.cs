/*
 * Button editor that raises Activate when one of its buttons is clicked or when Ctrl+Enter is
 * pressed.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace ZallaDor.Ncts.Klient.FrmDovozESD
{
	internal class NctsButtonEdit : ButtonEdit
	{
		internal event EventHandler Activate;

		protected void OnActivate()
		{
			if(Activate != null)
			{
				Activate(this, EventArgs.Empty);
			}
		}

		private void this_ButtonClick(object sender, ButtonPressedEventArgs ea)
		{
			this.OnActivate();
		}

		protected override void OnKeyDown(KeyEventArgs ea)
		{
			// Ctrl+Enter raises Activate and is not passed to the base editor. Every other key
			// goes on to base.OnKeyDown as usual.
			if(ea.Control && ea.KeyCode == Keys.Return)
			{
				this.OnActivate();
			}
			else
			{
				base.OnKeyDown (ea);
			}
		}

		internal NctsButtonEdit() : base()
		{
			this.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this_ButtonClick);
		}
	}
}

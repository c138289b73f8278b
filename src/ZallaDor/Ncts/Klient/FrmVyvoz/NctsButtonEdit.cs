/*
 * Button editor that raises its Activate event when any of its buttons is clicked or when
 * Ctrl+Enter is pressed; that key combination never reaches the base key handling, and all other
 * keys do.
 */
namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
	using System;
	using System.Windows.Forms;
	using ZallaDor.Ncts.Libr;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;

	internal class NctsButtonEdit : ButtonEdit
	{
		internal event EventHandler Activate;

		protected void OnActivate()
		{
			if (Activate != null)
				Activate(this, EventArgs.Empty);
		} 
		private void this_ButtonClick(object sender, ButtonPressedEventArgs ea)
		{
			OnActivate();
		}

		protected override void OnKeyDown(KeyEventArgs ea)
		{
			if (ea.Control && ea.KeyCode == Keys.Return)
			{
				OnActivate();
			}
			else
			{
				base.OnKeyDown (ea);
			}
		}

		internal NctsButtonEdit()
			: base()
		{
			this.ButtonClick += new ButtonPressedEventHandler(this_ButtonClick);
		}
	}
}

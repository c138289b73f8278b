/*
 * Gives a DevExpress ButtonEdit a single Activate event. It is raised when any of the editor's
 * buttons is clicked and also when Ctrl+Enter is pressed, so callers handle one signal for either
 * gesture.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane {

	internal class NctsButtonEdit : ButtonEdit {
		#region Constructor

		internal NctsButtonEdit() : base() {

			this.ButtonClick += new ButtonPressedEventHandler(this_ButtonClick);
		}

		#endregion

		#region Events

		internal event System.EventHandler Activate;
		
		#endregion

		#region OnActivate

		protected void OnActivate() {
			if (Activate != null)
				Activate(this, EventArgs.Empty);
		}

		#endregion

		#region this_ButtonClick

		private void this_ButtonClick(object sender, ButtonPressedEventArgs ea)
		{
			OnActivate();
		}

		#endregion

		#region OnKeyDown

		protected override void OnKeyDown(KeyEventArgs ea) {
			// Ctrl+Enter is consumed here and is not passed on to the base editor.
			if (ea.Control && ea.KeyCode == Keys.Return)
				OnActivate();
			else
				base.OnKeyDown(ea);
		}

		#endregion

	}
}

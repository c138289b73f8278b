/*
 * Gives a LinkLabel an Activate event that is raised on a click and on the Space key. Both still
 * reach the base handlers afterwards, so normal LinkLabel behaviour is kept.
 */
using System;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane {

	public class NctsLinkLabel : LinkLabel {
		#region Events

		public event EventHandler Activate;

		#endregion

		#region OnActivate

		protected void OnActivate() {
			if (Activate != null)
				Activate(this, EventArgs.Empty);
		}

		#endregion

		#region OnClick

		protected override void OnClick(EventArgs e) {
			OnActivate();
			base.OnClick(e);
		}

		#endregion

		#region OnKeyDown

		protected override void OnKeyDown(KeyEventArgs e) {
			if (e.KeyCode == Keys.Space)
				OnActivate();
			base.OnKeyDown(e);
		}

		#endregion
	}
}

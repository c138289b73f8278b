/*
 * Builds a TextEdit that selects all its text on focus. F2 toggles between a full selection and
 * none, and Up or Down moves focus to the previous or next tab stop on the form.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane {

	internal class NctsTextBox : TextEdit {
        #region NctsTextBox

		public NctsTextBox() : base() {

			this.GotFocus += new EventHandler(NctsTextBox_GotFocus);
			this.KeyDown += new KeyEventHandler(NctsTextBox_KeyDown);
		}

		#endregion
		
		#region NctsTextBox_GotFocus
		
		private void NctsTextBox_GotFocus(object sender, EventArgs e) {

			this.SelectAll();
		}

		#endregion

		#region NctsTextBox_KeyDown

		private void NctsTextBox_KeyDown(object sender, KeyEventArgs e) {

			// The Down key searches forward from the inner MaskBox rather than from the editor
			// itself.
			if (e.KeyCode == Keys.F2)
				if (this.Text.Length != this.SelectionLength)
					this.SelectAll();
				else
					this.SelectionLength = 0;
			else if (e.KeyCode == Keys.Up)
				this.FindForm().SelectNextControl(this, false, true, true, true);
			else if (e.KeyCode == Keys.Down)
				this.FindForm().SelectNextControl(this.MaskBox, true, true, true, true);
		}

		#endregion
	}
}

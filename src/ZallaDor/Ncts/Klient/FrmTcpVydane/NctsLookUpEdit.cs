/*
 * Keeps a DevExpress LookUpEdit's text tied to its list items. FindItem checks typed characters,
 * pasted values and the text left on exit. The paste flag links the Ctrl+V keypress to
 * OnMaskBox_ValueChanging. With the popup closed, Ctrl plus navigation keys step EditValue through
 * the DataTable's DefaultView by index.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane {

	internal class NctsLookUpEdit : LookUpEdit {
		#region Properties

		private bool paste;

		#endregion

		#region Constructor

		public NctsLookUpEdit() : base() {

			Properties.TextEditStyle = TextEditStyles.Standard;
			Properties.SearchMode = SearchMode.AutoComplete;
            Properties.MaxLength = 0;
		}

		#endregion

		#region ResetLookUpEdit

		protected void ResetLookUpEdit() {

			AutoSearchText = "";
			EditValue = null;
			MaskBox.EditValue = "";
			MaskBox.MaskBoxSelectedText = "";

			if (PopupForm != null)
				PopupForm.SelectedIndex = -1;
		}

		#endregion

		#region OnMaskBox_ValueChanged

		protected override void OnMaskBox_ValueChanging(object sender, ChangingEventArgs e) {
			// Only a pasted value that matches no item is cancelled. The flag is cleared in either
			// case.
			if (FindItem(System.Convert.ToString(e.NewValue), true, 0) == -1 && paste)
				e.Cancel = true;

			paste = false;
			base.OnMaskBox_ValueChanging (sender, e);
		}

		#endregion

		#region GetDisplayValueByIndex

		protected object GetDisplayValueByIndex(int index) {

			if (Properties.DataSource == null)
				return null;
			
			// DataSource must be a DataTable here. Indexing goes through DefaultView so that
			// positions agree with the count in OnKeyDown and the index from GetCurrentRowHandle.
			System.Data.DataTable dt = (System.Data.DataTable) Properties.DataSource;

			if (dt.Rows.Count == 0)
				return null;

			return dt.DefaultView[index][Properties.ValueMember];
		}

		#endregion

		#region GetPopupColumnCount

		protected int GetPopupColumnCount() {

			return Properties.Columns.Count;

		}

		#endregion

		#region OnEnter

		protected override void OnEnter(EventArgs e) {

			base.OnEnter (e);
			SelectAll();
		}

		#endregion

		#region OnLeave

		protected override void OnLeave(EventArgs e) {

			// Text that is empty or matches no item is wiped on exit, so the editor never keeps
			// free text.
			if (MaskBox.MaskBoxText.Length == 0 || FindItem(MaskBox.MaskBoxText, true, 0) == -1)
				ResetLookUpEdit();
			
			base.OnLeave (e);
		}

		#endregion

		#region GetCurrentRowHandle

		protected int GetCurrentRowHandle() {

			int index = -1;
			
			if (EditValue == null)
				return index;

			System.Data.DataView dw = ((System.Data.DataTable) Properties.DataSource).DefaultView;

			for (int i = 0; i < dw.Count; i++)
				if (object.Equals(dw[i][Properties.ValueMember], EditValue)) {
					index = i;
					break;
				}

			return index;
		}

		#endregion

		#region OnKeyDown

		protected override void OnKeyDown(KeyEventArgs e) {
							
			if (!((e.KeyCode == Keys.Left || e.KeyCode == Keys.Right) && this.IsPopupOpen && e.Alt))
				if (e.KeyCode == Keys.Up || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.Down ||
					e.KeyCode == Keys.PageDown	|| e.KeyCode == Keys.Home || e.KeyCode == Keys.End)
					if (e.Control && !this.IsPopupOpen) {

						// The key is marked handled before the early returns, so a Ctrl navigation
						// key does nothing when there is no data.
						e.Handled = true;

						int currentRow = GetCurrentRowHandle();

						if (Properties.DataSource == null)
							return;

						int rowCount = ((System.Data.DataTable) Properties.DataSource).DefaultView.Count;
							
						if (rowCount == 0)
							return;
							
						if (currentRow < 0 || currentRow >= rowCount)
							EditValue = GetDisplayValueByIndex(0);
						else if (e.KeyCode == Keys.Up) {

							if (currentRow == 0)
								EditValue = GetDisplayValueByIndex(0);
							else
								EditValue = GetDisplayValueByIndex(currentRow - 1);
								
						} else if (e.KeyCode == Keys.PageUp) {

							// Example: from row 3 with DropDownRows 7, 3 is less than 7, so the
							// selection goes to row 0. From row 10 it goes to row 3.
							if (currentRow == 0 || currentRow < Properties.DropDownRows)
								EditValue = GetDisplayValueByIndex(0);
							else
								EditValue = GetDisplayValueByIndex(currentRow - Properties.DropDownRows);
								
						} else if (e.KeyCode == Keys.Down) {

							if (currentRow == rowCount - 1)
								EditValue = GetDisplayValueByIndex(rowCount - 1);
							else
								EditValue = GetDisplayValueByIndex(currentRow + 1);
								
						} else if (e.KeyCode == Keys.PageDown) {

							// Example: with 20 rows, row 15 and DropDownRows 7, 22 is greater than
							// 19, so the selection goes to the last row, 19.
							if (currentRow == rowCount - 1 || (currentRow + Properties.DropDownRows) > (rowCount - 1))
								EditValue = GetDisplayValueByIndex(rowCount - 1);
							else
								EditValue = GetDisplayValueByIndex(currentRow + Properties.DropDownRows);
								
						} else if (e.KeyCode == Keys.Home)
							EditValue = GetDisplayValueByIndex(0);
						else if (e.KeyCode == Keys.End)
							EditValue = GetDisplayValueByIndex(rowCount - 1);

						SelectAll();
					}

			base.OnKeyDown (e);

			// After Delete, search text that no longer prefixes the box text (ignoring case) is
			// dropped so that autocomplete starts over.
			if (e.KeyCode == Keys.Delete && !MaskBox.MaskBoxText.ToLower().StartsWith(AutoSearchText.ToLower()))
				AutoSearchText = "";
		}

		#endregion

		#region OnKeyPress

		protected override void OnKeyPress(KeyPressEventArgs e) {

			if (e.KeyChar == (char) 8	||	// BackSpace
				e.KeyChar == (char) 1	||	// Select All
				e.KeyChar == (char) 3	||	// Copy To Clipboard
				e.KeyChar == (char) 22	||	// Paste From Clipboard
				e.KeyChar == (char) 24	||	// Cut To Clipboard
				IsPopupOpen) {

				// Backspace, Ctrl+A/C/V/X and any key pressed while the popup is open pass
				// through. Only Ctrl+V sets the paste flag.
				paste = e.KeyChar == (char) 22;
				e.Handled = false;
				base.OnKeyPress (e);		

			} else {

				// Example: with items CZ and DE and search text C, typing Z gives CZ and is
				// accepted. Typing X gives CX, matches nothing and is swallowed.
				int index = FindItem(AutoSearchText + e.KeyChar, true, 0);
				e.Handled = (index == -1);

				base.OnKeyPress (e);		

			}

		}

		#endregion

	}
}

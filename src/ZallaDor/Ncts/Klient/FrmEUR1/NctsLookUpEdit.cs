/*
 * Limits a lookup editor to text that matches its list and adds Ctrl-key row stepping. OnKeyPress
 * filters typed characters and arms the paste flag that OnMaskBox_ValueChanging checks. OnLeave
 * clears unmatched text through ResetLookUpEdit. The row helpers assume Properties.DataSource is a
 * DataTable and index its DefaultView, reading the ValueMember field.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using System.Data;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmEUR1
{
	internal class NctsLookUpEdit : LookUpEdit
	{
		/// <summary>
		/// Set only by a Ctrl+V key press and cleared on the next value change, which that change
		/// can then be cancelled by.
		/// </summary>
		private bool paste;
		public NctsLookUpEdit()
		{
			base.Properties.TextEditStyle = TextEditStyles.Standard;
			base.Properties.SearchMode = SearchMode.AutoComplete;
			((RepositoryItemTextEdit)((RepositoryItemPopupBase)base.Properties).Properties).MaxLength = 0;
		}
		/// <summary>
		/// Clears search text, value, shown text and popup selection together; the popup may not
		/// exist yet.
		/// </summary>
		protected void ResetLookUpEdit()
		{
			base.AutoSearchText = "";
			base.EditValue = null;
			this.MaskBox.EditValue = "";
			this.MaskBox.MaskBoxSelectedText = "";
			if (base.PopupForm != null)
			{
				base.PopupForm.SelectedIndex = -1;
			}
		}
		/// <summary>
		/// Cancels a pasted value that FindItem cannot locate, since typed text was already
		/// filtered in OnKeyPress.
		/// </summary>
		protected override void OnMaskBox_ValueChanging(object sender, ChangingEventArgs e)
		{
			if (this.FindItem(System.Convert.ToString(e.NewValue), true, 0) == -1 && this.paste)
			{
				e.Cancel = true;
			}
			this.paste = false;
			base.OnMaskBox_ValueChanging(sender, e);
		}
		/// <summary>
		/// Returns the ValueMember field of the DefaultView row at index, or null when there is no
		/// data source or no rows.
		/// </summary>
		protected object GetDisplayValueByIndex(int index)
		{
			if (base.Properties.DataSource == null)
			{
				return null;
			}
			DataTable dataTable = (DataTable)base.Properties.DataSource;
			if (dataTable.Rows.Count == 0)
			{
				return null;
			}
			return dataTable.DefaultView[index][base.Properties.ValueMember];
		}
		protected int GetPopupColumnCount()
		{
			return base.Properties.Columns.Count;
		}
		protected override void OnEnter(System.EventArgs e)
		{
			base.OnEnter(e);
			this.SelectAll();
		}
		protected override void OnLeave(System.EventArgs e)
		{
			if (this.MaskBox.MaskBoxText.Length == 0 || this.FindItem(this.MaskBox.MaskBoxText, true, 0) == -1)
			{
				this.ResetLookUpEdit();
			}
			base.OnLeave(e);
		}
		/// <summary>
		/// Searches the DefaultView row by row for the row whose ValueMember equals EditValue,
		/// returning -1 when EditValue is null or nothing matches.
		/// </summary>
		protected int GetCurrentRowHandle()
		{
			int result = -1;
			if (base.EditValue == null)
			{
				return result;
			}
			DataView defaultView = ((DataTable)base.Properties.DataSource).DefaultView;
			for (int i = 0; i < defaultView.Count; i++)
			{
				// This compares values, so it matches when EditValue equals the row's key value.
				if (object.Equals(defaultView[i][base.Properties.ValueMember], base.EditValue))
				{
					result = i;
					break;
				}
			}
			return result;
		}
		protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
		{
			if ((e.KeyCode != System.Windows.Forms.Keys.Left && e.KeyCode != System.Windows.Forms.Keys.Right) || !base.IsPopupOpen || !e.Alt)
			{
				if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Prior || e.KeyCode == Keys.Down || e.KeyCode == Keys.Next || e.KeyCode == Keys.Home || e.KeyCode == Keys.End)
				{
					// Ctrl plus a navigation key, with the popup closed, moves EditValue through
					// the rows. If the current value is not found, the first row is picked.
					if (e.Control && !base.IsPopupOpen)
					{
						e.Handled = true;
						int currentRowHandle = this.GetCurrentRowHandle();
						if (base.Properties.DataSource == null)
						{
							return;
						}
						int count = ((DataTable)base.Properties.DataSource).DefaultView.Count;
						if (count == 0)
						{
							return;
						}
						if (currentRowHandle < 0 || currentRowHandle >= count)
						{
							base.EditValue = this.GetDisplayValueByIndex(0);
						}
						else if (e.KeyCode == Keys.Up)
						{
							if (currentRowHandle == 0)
							{
								base.EditValue = this.GetDisplayValueByIndex(0);
							}
							else
							{
								base.EditValue = this.GetDisplayValueByIndex(currentRowHandle - 1);
							}
						}
						else if (e.KeyCode == Keys.Prior)
						{
							// Page keys step by DropDownRows and stop at the ends. With 25 rows
							// and 10 per page, Ctrl+PgUp from row 12 gives 2, and from row 7 gives
							// 0.
							if (currentRowHandle == 0 || currentRowHandle < base.Properties.DropDownRows)
							{
								base.EditValue = this.GetDisplayValueByIndex(0);
							}
							else
							{
								base.EditValue = this.GetDisplayValueByIndex(currentRowHandle - base.Properties.DropDownRows);
							}
						}
						else if (e.KeyCode == Keys.Down)
						{
							if (currentRowHandle == count - 1)
							{
								base.EditValue = this.GetDisplayValueByIndex(count - 1);
							}
							else
							{
								base.EditValue = this.GetDisplayValueByIndex(currentRowHandle + 1);
							}
						}
						else if (e.KeyCode == Keys.Next)
						{
							// From row 18, 18 + 10 passes the last index 24, so Ctrl+PgDn stops at
							// 24.
							if (currentRowHandle == count - 1 || currentRowHandle + base.Properties.DropDownRows > count - 1)
							{
								base.EditValue = this.GetDisplayValueByIndex(count - 1);
							}
							else
							{
								base.EditValue = this.GetDisplayValueByIndex(currentRowHandle + base.Properties.DropDownRows);
							}
						}
						else if (e.KeyCode == Keys.Home)
						{
							base.EditValue = this.GetDisplayValueByIndex(0);
						}
						else if (e.KeyCode == Keys.End)
						{
							base.EditValue = this.GetDisplayValueByIndex(count - 1);
						}
						this.SelectAll();
					}
				}
			}
			base.OnKeyDown(e);
			// After Delete, if the shown text no longer starts with the search text (ignoring
			// case), the search text is dropped so typing starts a new prefix.
			if (e.KeyCode == Keys.Delete && !this.MaskBox.MaskBoxText.ToLower().StartsWith(base.AutoSearchText.ToLower()))
			{
				base.AutoSearchText = "";
			}
		}
		protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
		{
			// Backspace, Ctrl+A, Ctrl+C, Ctrl+V, Ctrl+X and any key while the popup is open pass
			// unfiltered, and only Ctrl+V arms the paste check.
			if (e.KeyChar == '\b' || e.KeyChar == '\u0001' || e.KeyChar == '\u0003' || e.KeyChar == '\u0016' || e.KeyChar == '\u0018' || base.IsPopupOpen)
			{
				this.paste = (e.KeyChar == '\u0016');
				e.Handled = false;
				base.OnKeyPress(e);
				return;
			}
			// Any other character is swallowed when the search text plus that character finds no
			// item, so it never reaches the box.
			int num = this.FindItem(base.AutoSearchText + e.KeyChar.ToString(), true, 0);
			e.Handled = (num == -1);
			base.OnKeyPress(e);
		}
	}
}

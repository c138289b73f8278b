/*
 * Lookup editor over a DataTable source that filters typing through FindItem and clears itself
 * when left with empty or unmatched text. While the popup is closed, Ctrl with Up, Down, PageUp,
 * PageDown, Home or End steps through the DefaultView rows. The paste flag links two hooks:
 * OnKeyPress sets it for character 22, and OnMaskBox_ValueChanging uses it once to refuse a change
 * that FindItem cannot match, then clears it.
 */
namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
	using System;
	using System.Windows.Forms;
	using System.Data;
	using ZallaDor.Ncts.Libr;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraEditors.Repository;

	internal class NctsLookUpEdit : LookUpEdit
	{
		bool paste;
		public NctsLookUpEdit()
			: base()
		{
			this.Properties.TextEditStyle = TextEditStyles.Standard;
			this.Properties.SearchMode 
				= DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.Properties.MaxLength = 0;
		}

		/// <summary>
		/// Clears the search text, the value and the typed text, and deselects any popup row.
		/// </summary>
		protected void ResetLookUpEdit()
		{
			this.AutoSearchText = "";
			this.EditValue = null;
			this.MaskBox.EditValue = "";
			this.MaskBox.MaskBoxSelectedText = "";
			if (this.PopupForm != null)
				this.PopupForm.SelectedIndex = -1;
		}

		protected override void OnMaskBox_ValueChanging(object sender, ChangingEventArgs e)
		{
			if (this.FindItem(Convert.ToString(e.NewValue), true, 0) == -1 && this.paste)
				e.Cancel = true;
			this.paste = false;
			base.OnMaskBox_ValueChanging (sender, e);
		}

		/// <summary>
		/// Returns the ValueMember field of the row at index in the DataTable's DefaultView, which
		/// suits EditValue, or null when there is no source or no rows; the index is not
		/// range-checked.
		/// </summary>
		protected object GetDisplayValueByIndex(int index)
		{
			if (Properties.DataSource == null)
				return null;

			DataTable dt = (DataTable)Properties.DataSource;
			if (dt.Rows.Count == 0)
				return null;

			return dt.DefaultView[index][Properties.ValueMember];
		}

		protected int GetPopupColumnCount()
		{
			return Properties.Columns.Count;
		}

		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);
			this.SelectAll();
		}

		protected override void OnLeave(EventArgs e)
		{

			// Empty or unmatched text is not left behind when focus moves on.
			if (this.MaskBox.MaskBoxText.Length == 0 || 
				this.FindItem(this.MaskBox.MaskBoxText, true, 0) == -1)
			{
				this.ResetLookUpEdit();
			}
			base.OnLeave (e);
		}

		/// <summary>
		/// Scans the DefaultView for the row whose ValueMember equals EditValue, returning -1 when
		/// EditValue is null or no row matches.
		/// </summary>
		protected int GetCurrentRowHandle()
		{
			int cr = -1;
			DataView dv;
			if (this.EditValue == null)
				return cr;
			dv = ((DataTable)Properties.DataSource).DefaultView;
			for (int i = 0; i < dv.Count; ++i)
			{
				// Value comparison against the row's key, so equal values from different instances
				// match too.
				if (object.Equals(dv[i][Properties.ValueMember], this.EditValue))
				{
					cr = i;
					break;
				}
			}
			return cr;
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			// Alt+Left or Alt+Right with the popup open goes straight to the base handler.
			if (!((e.KeyCode == System.Windows.Forms.Keys.Left ||
				e.KeyCode == System.Windows.Forms.Keys.Right) && 
				(this.IsPopupOpen && e.Alt)))
			{
				if ((e.KeyCode == System.Windows.Forms.Keys.Up ||
					e.KeyCode == System.Windows.Forms.Keys.Prior ||
					e.KeyCode == System.Windows.Forms.Keys.Down ||
					e.KeyCode == System.Windows.Forms.Keys.Next ||
					e.KeyCode == System.Windows.Forms.Keys.Home ||
					e.KeyCode == System.Windows.Forms.Keys.End))
				{
					if (e.Control && !this.IsPopupOpen)
					{
						e.Handled = true;

						int crh = GetCurrentRowHandle();
						if (this.Properties.DataSource == null)
							return;
						int count = ((DataTable)Properties.DataSource).DefaultView.Count;
						if (count == 0)
							return;
						// With no current row, every stepping key selects the first row.
						if (crh < 0 || crh >= count)
						{
							this.EditValue = GetDisplayValueByIndex(0);
						}
						else if (e.KeyCode == System.Windows.Forms.Keys.Up)
						{
							if (crh == 0)
								this.EditValue = GetDisplayValueByIndex(0);
							else
								this.EditValue = GetDisplayValueByIndex(crh - 1);
						}
						else if (e.KeyCode == System.Windows.Forms.Keys.Prior)
						{
							// PageUp moves up by DropDownRows rows and stops at row 0: with 7
							// rows, row 10 goes to 3 and row 5 goes to 0.
							if (crh == 0 || crh < this.Properties.DropDownRows)
								this.EditValue = GetDisplayValueByIndex(0);
							else
								this.EditValue = GetDisplayValueByIndex(
									crh - this.Properties.DropDownRows);
						}
						else if (e.KeyCode == System.Windows.Forms.Keys.Down)
						{
							if (crh == count - 1)
								this.EditValue = GetDisplayValueByIndex(count - 1);
							else
								this.EditValue = GetDisplayValueByIndex(crh + 1);
						}
						else if (e.KeyCode == System.Windows.Forms.Keys.Next)
						{
							// PageDown moves down the same way and stops at the last row: with
							// count 20 and 7 rows, row 10 goes to 17 and row 15 goes to 19.
							if(crh == count - 1 || crh + this.Properties.DropDownRows > count - 1)
								this.EditValue = GetDisplayValueByIndex(count - 1);
							else
								this.EditValue = GetDisplayValueByIndex(
									crh + this.Properties.DropDownRows);
						}
						else if (e.KeyCode == System.Windows.Forms.Keys.Home)
						{
							this.EditValue = GetDisplayValueByIndex(0);
						}
						else if (e.KeyCode == System.Windows.Forms.Keys.End)
						{
							this.EditValue = GetDisplayValueByIndex(count - 1);
						}

						this.SelectAll();
					}
				}
			}
			base.OnKeyDown(e);
			// When a Delete leaves text that no longer starts with the search text, compared in
			// lower case, the search text is reset so later key presses search afresh.
			if(e.KeyCode == Keys.Delete && 
				!this.MaskBox.MaskBoxText.ToLower().StartsWith(this.AutoSearchText.ToLower()))
			{
				this.AutoSearchText = "";
			}
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			// Backspace, these control characters and any key while the popup is open pass through
			// unfiltered.
			if(e.KeyChar == '\b' || e.KeyChar == (char)1 ||
				e.KeyChar == (char)3 ||
				e.KeyChar == (char)22 ||
				e.KeyChar == (char)24 ||
				this.IsPopupOpen)
			{
				this.paste = e.KeyChar == (char)22;
				e.Handled = false;
				base.OnKeyPress (e);
				return;
			}
			int pos = this.FindItem(this.AutoSearchText + e.KeyChar.ToString(), true, 0);
			// Any other character is marked handled when appending it to the search text finds no
			// item.
			e.Handled = !(pos != -1);
			base.OnKeyPress(e);
		}
	}
}

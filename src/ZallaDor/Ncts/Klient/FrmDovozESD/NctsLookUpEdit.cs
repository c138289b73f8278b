/*
 * Lookup editor that accepts only typed or pasted text matching an item in its list, and clears
 * itself when focus leaves on text that matches nothing. While the popup is closed, Ctrl with Up,
 * Down, PageUp, PageDown, Home or End steps EditValue through the rows of its data source.
 * OnKeyPress drops characters that would make the search text match no item and records Ctrl+V, so
 * that OnMaskBox_ValueChanging checks only the change a paste causes. Row stepping treats
 * Properties.DataSource as a DataTable and follows the order of its DefaultView.
 */
using System;
using System.Windows.Forms;
using System.Data;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;

namespace ZallaDor.Ncts.Klient.FrmDovozESD
{
	internal class NctsLookUpEdit : LookUpEdit
	{
		public NctsLookUpEdit() : base()
		{
			this.Properties.TextEditStyle  = TextEditStyles.Standard;
			this.Properties.SearchMode     = SearchMode.AutoComplete;
			this.Properties.MaxLength = 0;
		}
        
		/// <summary>
		/// Clears the search text, the value, the mask text and its selection, and the popup
		/// selection, so no partial match is left behind.
		/// </summary>
		protected void ResetLookUpEdit()
		{
			// after failed serch
			this.AutoSearchText = "";
			this.EditValue = null;
			this.MaskBox.EditValue = "";
			this.MaskBox.MaskBoxSelectedText = "";
			if(this.PopupForm != null)
			{
				this.PopupForm.SelectedIndex = -1;
			}
		}

		private bool paste;

		/// <summary>
		/// Only the change right after Ctrl+V is checked, and it is cancelled if the new text
		/// matches no item; the flag is cleared on every change.
		/// </summary>
		protected override void OnMaskBox_ValueChanging(object sender, ChangingEventArgs e) 
		{
			if ((this.FindItem(Convert.ToString(e.NewValue), true, 0) == -1) && paste)
			{
				e.Cancel = true;
			}
			paste = false;
			base.OnMaskBox_ValueChanging(sender, e);
		}

		/// <summary>
		/// Returns the ValueMember value of the given DefaultView row, or null when there is no
		/// data source or no rows. The index is not checked here; the key handler keeps it between
		/// 0 and count-1.
		/// </summary>
		protected object GetDisplayValueByIndex(int index)
		{
			if(this.Properties.DataSource == null)
			{
				return null;
			}
			
			DataTable data = (DataTable)this.Properties.DataSource;
			if(data.Rows.Count == 0)
			{
				return null;
			}
            
			return data.DefaultView[index][this.Properties.ValueMember];
		}
  
		protected int GetPopupColumnCount()
		{
			return this.Properties.Columns.Count;
		}

		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);
			// Selects the whole text on entry so that typing replaces the shown value.
			this.SelectAll();
		}

		protected override void OnLeave(EventArgs e)
		{
			// Empty text, or text that FindItem cannot match, resets the editor before the base
			// leave handling runs.
			if((this.MaskBox.MaskBoxText.Length == 0) || (this.FindItem(this.MaskBox.MaskBoxText, true, 0) == -1))
			{
				this.ResetLookUpEdit();
			}
			base.OnLeave(e);
        }

		/// <summary>
		/// Returns the default-view row whose ValueMember value equals EditValue, or -1.
		/// </summary>
		protected int GetCurrentRowHandle()
		{
			int handle = -1;

			if(this.EditValue == null)
			{
				return handle;
			}

			// Linear scan of the DefaultView using object.Equals on boxed values, so an int 5 and
			// a long 5 count as different and match no row.
			DataView data = ((DataTable)this.Properties.DataSource).DefaultView;
			for(int i=0; i < data.Count; i++)
			{
				if( object.Equals(data[i][this.Properties.ValueMember], this.EditValue) )
				{
					handle = i;
					break;
				}
			}
			return handle;
		}


		protected override void OnKeyDown(KeyEventArgs e)
		{
			// handle Ctrl+(Up, Down, PgUp, PgDn, Home, End) keys just like keys in combobox(like Ctrl+Down and Ctrl+Up keys in combobox)
			if(!((e.KeyCode == Keys.Left || e.KeyCode == Keys.Right) && this.IsPopupOpen && e.Alt)) // will handle in base
			{
				// source code of BaseEditCanvas.OnNavigationKey
				if(e.KeyCode == Keys.Up || e.KeyCode == Keys.Prior || e.KeyCode == Keys.Down || e.KeyCode == Keys.Next || e.KeyCode == Keys.Home || e.KeyCode == Keys.End)
				{
					// Stepping applies only while the popup is closed, and the key is marked
					// handled.
					if(e.Control && !this.IsPopupOpen)
					{
						e.Handled = true;
						// handle Ctrl+
						int curRowHandle = this.GetCurrentRowHandle();
						if(this.Properties.DataSource == null)
						{
							return;
						}
						DataTable DA_table = (DataTable)this.Properties.DataSource;

						int count = DA_table.DefaultView.Count;
						if(count == 0)
						{
							return;
						}

						// With no current row, because EditValue is null or not in the view, any
						// of these keys selects the first row.
						if(curRowHandle < 0 || curRowHandle >= count)
						{
							this.EditValue = this.GetDisplayValueByIndex(0);
						} 
						else if(e.KeyCode == Keys.Up)
						{
							if(curRowHandle == 0)
							{
								this.EditValue = this.GetDisplayValueByIndex(0);
							} 
							else 
							{
								this.EditValue = this.GetDisplayValueByIndex(curRowHandle - 1); 
							}
						} 
						else if(e.KeyCode == Keys.Prior)
						{ 
							// PageUp moves back by DropDownRows and stops at row 0. With
							// DropDownRows 7, row 10 goes to row 3 and row 5 goes to row 0.
							if(curRowHandle == 0 || (curRowHandle < this.Properties.DropDownRows))
							{
								this.EditValue = this.GetDisplayValueByIndex(0);
							}
							else 
							{
								this.EditValue = this.GetDisplayValueByIndex(curRowHandle - this.Properties.DropDownRows);
							}
						} 
						else if(e.KeyCode == Keys.Down) 
						{
							// Up and Down stop at the first and last row instead of wrapping
							// around.
							if(curRowHandle == (count - 1))
							{
								this.EditValue = this.GetDisplayValueByIndex(count - 1);
							}
							else
							{
								this.EditValue = this.GetDisplayValueByIndex(curRowHandle + 1);
							}
						} 
						else if(e.KeyCode == Keys.Next) 
						{
							// PageDown moves forward by DropDownRows and stops at the last row.
							// With 20 rows and DropDownRows 7, row 10 goes to 17 and row 15 goes
							// to 19.
							if(curRowHandle == (count - 1) || ((curRowHandle + this.Properties.DropDownRows) > (count - 1)))
							{
								this.EditValue = this.GetDisplayValueByIndex(count - 1);
							}
							else
							{
								this.EditValue = this.GetDisplayValueByIndex(curRowHandle + this.Properties.DropDownRows);
							}
						} 
						else if(e.KeyCode == Keys.Home) 
						{
							this.EditValue = this.GetDisplayValueByIndex(0);
						} 
						else if(e.KeyCode == Keys.End) 
						{
							this.EditValue = this.GetDisplayValueByIndex(count - 1);
						} 
						// Selects the new text so the next typed character replaces it.
						this.SelectAll();
					}
				}
			}
			base.OnKeyDown(e);

			// handle Del key while AutoSearchText not valid
			if((e.KeyCode == Keys.Delete) && (!this.MaskBox.MaskBoxText.ToLower().StartsWith(this.AutoSearchText.ToLower())))
			{
				// After Delete, if the shown text no longer begins with AutoSearchText (ignoring
				// case), the search text is cleared so that OnKeyPress matches the next key on its
				// own.
				this.AutoSearchText = "";
			}
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			// enable Ctrl+ keys from BaseEdit.OnKeyPress
			if(e.KeyChar == 0x08 || e.KeyChar == 0x01 || e.KeyChar == 0x03 || e.KeyChar == 0x16 || e.KeyChar == 0x18 || this.IsPopupOpen)
			{
				// Backspace and Ctrl+A, C, V and X pass through unchecked, as does any key while
				// the popup is open. The paste flag becomes true only for Ctrl+V (0x16), and every
				// other key here sets it back to false.
				paste = e.KeyChar == 0x16;
				e.Handled = false;
				base.OnKeyPress(e);
				return;
			}
			// Any other character is kept only if FindItem finds an item for AutoSearchText plus
			// that character. Otherwise Handled is set and the key is dropped.
			int index = this.FindItem(this.AutoSearchText + e.KeyChar.ToString(), true, 0);
			e.Handled = (index == -1);
			base.OnKeyPress(e);
		}
    }
}

/*
 * LookUpEdit over a DataTable data source that keeps typed text limited to prefixes of existing
 * items. OnKeyPress rejects a character when the search text plus that character matches no item.
 * OnKeyPress also raises the paste flag, which the next OnMaskBox_ValueChanging consumes to reject
 * pasted text without a match. Ctrl with navigation keys moves EditValue through the DefaultView
 * rows while the popup is closed. Leaving with unmatched text resets the editor.
 */
using System;
using System.Windows.Forms;
using System.Data;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;

namespace ZallaDor.Ncts.Klient.FrmVystup
{
	internal class NctsLookUpEdit : LookUpEdit
	{
		/// <summary>
		/// Set by OnKeyPress when the key char is 0x16 and cleared by the next value change, so
		/// only the change that follows that key is checked.
		/// </summary>
		private bool paste;
		/// <summary>
		/// Konstruktor - vytvoøení LookUpEdit prvku.
		/// </summary>
		public NctsLookUpEdit() : base()
		{
			this.Properties.TextEditStyle = TextEditStyles.Standard;
			this.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)Properties.Properties).
				MaxLength = 0;	
		}

		protected void ResetLookUpEdit()
		{
			this.AutoSearchText = String.Empty;
			this.EditValue = null;
			this.MaskBox.EditValue = String.Empty;
			this.MaskBox.MaskBoxSelectedText = String.Empty;
			if (this.PopupForm != null)
				this.PopupForm.SelectedIndex = -1;
		}

		/// <summary>
		/// zmìna hodnoty pro vyhledávání podle DisplayField dle zadané masky
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void OnMaskBox_ValueChanging(object sender, ChangingEventArgs e)
		{
			// A pasted value that is not a prefix of any item is cancelled; other changes pass,
			// and the flag is cleared either way.
			if (FindItem(System.Convert.ToString(e.NewValue), true, 0) == -1 && paste) 
				e.Cancel = true;
			paste = false;
			
			base.OnMaskBox_ValueChanging(sender, e);
		}

		/// <summary>
		/// Vrátí zobrazovanou hodnotu vyhledávaného pole (DisplayMember) dle indexu v DataView
		/// </summary>
		/// <param name="index"></param>
		/// <returns></returns>
		protected object GetDisplayValueByIndex(int index) 
		{
			if (this.Properties.DataSource == null)
				return null;
			// The data source must be a DataTable, otherwise the cast throws. The value returned
			// comes from the ValueMember column at that DefaultView index, which must lie within 0
			// to Count-1.
			DataTable dt = (DataTable)this.Properties.DataSource;
			if (dt.Rows.Count == 0)
				return null;
			return dt.DefaultView[index][this.Properties.ValueMember];
		}

		/// <summary>
		/// Vrací poèet sloupù v popup oknì s daty
		/// </summary>
		/// <returns></returns>
		protected int GetPopupColumnCount() 
		{
			return this.Properties.Columns.Count;
		}

		/// <summary>
		/// Obsluha pøi zíslání focusu
		/// </summary>
		/// <param name="e"></param>
		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter (e);
			this.SelectAll();
		}
		
		/// <summary>
		/// Obsluha pøi ztrátì posledního fokusu
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLeave(EventArgs e)
		{
			// Empty text, or text matching no item, clears EditValue, the search text, the mask
			// box and any popup selection before focus leaves.
			if (MaskBox.MaskBoxText.Length == 0 || FindItem(MaskBox.MaskBoxText, true, 0) == -1)
				ResetLookUpEdit();
			base.OnLeave (e);
		}

		/// <summary>
		///	Vrací RowHandle právì vybrané vazby v èíselníku.
		/// </summary>
		/// <returns>-1 pokud se žádný aktuální záznam nenablízí</returns>
		protected int GetCurrentRowHandle() 
		{
			int retVal = -1;
			if (EditValue == null)
			{
				return retVal;
			}

			// Linear scan of the DefaultView by ValueMember with object.Equals, so EditValue must
			// be the same type as the column values to be found.
			DataView dv = ((DataTable)this.Properties.DataSource).DefaultView;
			for (int i = 0; i < dv.Count; i++) 
			{
				if (object.Equals(dv[i][Properties.ValueMember], EditValue)) 
				{
					retVal = i;
					break;
				}
			}
			return retVal;
		}

		/// <summary>
		/// Kontroluje klávesu jestli nemá bìzet search nebo ne
		/// </summary>
		/// <param name="e"></param>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			if ((e.KeyCode == Keys.Left || e.KeyCode == Keys.Right) && 
			    (this.IsPopupOpen && e.Alt))
			{
				// key down na popupform
			}
			else if (e.KeyCode == Keys.Up || 
				e.KeyCode == Keys.Prior || 
				e.KeyCode == Keys.Down || 
				e.KeyCode == Keys.Next || 
				e.KeyCode == Keys.Home || 
				e.KeyCode == Keys.End)
			{
				// Ctrl plus a navigation key with the popup closed moves the selection itself, and
				// Handled stops the editor's own handling.
				if (e.Control && !this.IsPopupOpen) 
				{
					e.Handled = true;
					int rowHandle = GetCurrentRowHandle();
					if (this.Properties.DataSource == null)
						return;
					int count = ((DataTable)this.Properties.DataSource).DefaultView.Count;
					
					if( count == 0 )
						return;

					// An EditValue not found in the view always jumps to the first row, whatever
					// key was pressed.
					if (rowHandle < 0 || rowHandle >= count) 
					{
						this.EditValue = this.GetDisplayValueByIndex(0);
					}
					else if (e.KeyCode == Keys.Up) 
					{
						if (rowHandle == 0 ) 
						{
							this.EditValue = this.GetDisplayValueByIndex(0);
						} 
						else 
						{
							this.EditValue = this.GetDisplayValueByIndex(rowHandle-1);
						}
					} 
					else if (e.KeyCode == Keys.Prior) 
					{
						// Page keys move by DropDownRows and clamp at the ends: with 10 rows per
						// page, row 5 and Prior gives row 0, and row 25 gives row 15.
						if (rowHandle == 0 || rowHandle < this.Properties.DropDownRows)
						{
							this.EditValue = 
								this.GetDisplayValueByIndex(0);
						} 
						else 
						{
							this.EditValue = 
								this.GetDisplayValueByIndex(rowHandle-this.Properties.DropDownRows);
						}
					} 
					else if (e.KeyCode == Keys.Down) 
					{
						if (rowHandle == count-1) 
						{
							this.EditValue = 
								this.GetDisplayValueByIndex(count-1);
						} 
						else 
						{
							this.EditValue = 
								this.GetDisplayValueByIndex(rowHandle+1);
						}
					} 
					else if (e.KeyCode == Keys.Next) 
					{
						// With 50 rows and 10 per page, row 45 and Next gives 55 > 49, so it goes
						// to the last row, 49; row 30 goes to 40.
						if (rowHandle == count-1 || rowHandle + this.Properties.DropDownRows > count-1) 
						{
							this.EditValue = 
								this.GetDisplayValueByIndex(count-1);
						} 
						else 
						{
							this.EditValue = 
								this.GetDisplayValueByIndex(rowHandle+this.Properties.DropDownRows);
						}
					} 
					else if (e.KeyCode == Keys.Home) 
					{
						this.EditValue = this.GetDisplayValueByIndex(0);
					} 
					else if (e.KeyCode == Keys.End) 
					{
						this.EditValue = this.GetDisplayValueByIndex(count-1);
					}

					this.SelectAll();
				}
			}

			base.OnKeyDown(e);

			// After the base handles Delete, a search text that is no longer a case-insensitive
			// prefix of the shown text is cleared, so new typing starts a fresh search.
			if (e.KeyCode == Keys.Delete) 
			{
				if (!this.MaskBox.MaskBoxText.ToLower().StartsWith( 
					this.AutoSearchText.ToLower() ) )
				{
					this.AutoSearchText = String.Empty;
				}
			}
		}

		/// <summary>
		/// Neumožní akceptování invalidního znaku
		/// </summary>
		/// <param name="e"></param>
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			// These control characters and any key while the popup is open pass through without
			// the prefix check.
			if (e.KeyChar == 0x08 || e.KeyChar == 0x01 || e.KeyChar == 0x03 || 
				e.KeyChar == 0x16 || e.KeyChar == 0x18 || this.IsPopupOpen)
			{
				paste = e.KeyChar == 0x16;
				e.Handled = false;
				base.OnKeyPress (e);
				return;
			}

			// With items "CZ" and "DE" and search text "C", typing 'Z' finds "CZ" and is accepted,
			// while 'X' finds nothing and Handled drops it.
			int position = this.FindItem(this.AutoSearchText + e.KeyChar.ToString(),true,0);
			e.Handled = position == -1;

			base.OnKeyPress(e);
		}
	}
}

using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Mask;

namespace ZallaDor.Ncts.Klient.Frm
{
	/// <summary>
	/// Tøída pro hodnoty nového èíselníkového prvku s rozbalovacím seznamem
	/// </summary>
	public class NctsLookUpEdit : LookUpEdit
	{
		/// <summary>
		/// Set only when the last key press was Ctrl+V, so the next text change can be checked as a
		/// paste; cleared after every text change.
		/// </summary>
		private bool paste = false;

		public NctsLookUpEdit()
		{
            // Standard style lets the user type into the box, which the type-ahead and paste
            // checks below depend on.
            this.Properties.TextEditStyle = TextEditStyles.Standard;
            this.Properties.SearchMode = SearchMode.AutoComplete;
            this.Properties.Properties.MaxLength = 0;
		}

		protected void ResetLookUpEdit()
		{
            // All of the typed prefix, the value, the visible text and the popup selection are
            // cleared together, so no stale prefix is left to match the next keystroke.
            this.AutoSearchText = "";            
			this.EditValue = null;
			this.MaskBox.EditValue = "";
			this.MaskBox.MaskBoxSelectedText = "";
            if (PopupForm != null) PopupForm.SelectedIndex = -1;
		}

		/// <summary>
		/// Události popupu pøi zmìnì textu v editaèním boxu. Slouží hlavnì pro umožnìní pretype 
		/// na nìkteré pole v hlavním formuláøi a pro zamezení vkládání textu z clipboardu.
		/// </summary>
		protected override void OnMaskBox_ValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
		{
			// A pasted text is rejected only when no item starts with it; typed text is filtered
			// in OnKeyPress instead.
			if (this.FindItem(System.Convert.ToString(e.NewValue), true, 0) == -1 && paste)
            {
				e.Cancel = true;
            }
			this.paste = false;
			base.OnMaskBox_ValueChanging(sender, e);
		}

		/// <summary>
		/// Funkce vrací textovou hodnotu prvku na indexu (void pokud index neexistuje)
		/// </summary>
		protected object GetDisplayValueByIndex(int index)
		{            
            // Returns null with no data source or no rows; the source is assumed to be a
            // DataTable, and the index is read through its DefaultView, so sorting and filtering
            // of the view count.
            if(Properties.DataSource == null) return null;
			System.Data.DataTable tabulkaDat = (System.Data.DataTable) Properties.DataSource;
			if (tabulkaDat.Rows.Count == 0) return null;
			// The key stored in ValueMember is returned, since EditValue holds the key.
			return tabulkaDat.DefaultView[index][Properties.ValueMember];
		}

		protected int GetPopupColumnCount()
		{
			return this.Properties.Columns.Count;
		}

		/// <summary>
		/// pøetížení události pøi vstupu do prvku.
		/// Text ve vstupním ovladaèi je oznaèen.
		/// </summary>
		protected override void OnEnter(System.EventArgs e)
		{
			base.OnEnter(e);
            this.SelectAll();
		}

        /// <summary>
        /// pøetížení události pøi výstupu z prvku.
        /// Text ve vstupním ovladaèi bude nulován pokud je položka neplatná.
        /// </summary>
        protected override void OnLeave(System.EventArgs e)
        {
            // pokud je text èíselníkovému prvku prázdný nebo je v èíselníku neznámý, appká nastaví hodnotu na null
            if (this.MaskBox.MaskBoxText.Length == 0 || FindItem(this.MaskBox.MaskBoxText, true, 0) == -1)
            {
                ResetLookUpEdit();
            }
            base.OnLeave(e);
        }


		/// <summary>
		/// vrací èíslo indexu aktuálního øádku v seznamu položek èíselníku. V pøípadì neznámé hodnoty 
		/// nebo prázdné hodnoty vrací číslo -1.
		/// </summary>
		protected int GetCurrentRowHandle() 
		{
			int rowHandle = -1;
			if (EditValue == null) return rowHandle;
			// Compares ValueMember against EditValue by value; returns -1 for null or no match.
			System.Data.DataView dataView = ((System.Data.DataTable) Properties.DataSource).DefaultView;
			for (int i = 0; i < dataView.Count; i++)
			{
				if (object.Equals(dataView[i][Properties.ValueMember], EditValue))
				{
					rowHandle = i;
					break;
				}
			}
			return rowHandle;
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{            
            // Alt+Left/Right with the popup open is passed straight to the base editor.
            if ((!(e.KeyCode == Keys.Left || e.KeyCode == Keys.Right) || !IsPopupOpen || !e.Alt))
				if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Prior || e.KeyCode == Keys.Down || e.KeyCode == Keys.Next || e.KeyCode == Keys.Home || e.KeyCode == Keys.End)
					if (e.Control && !IsPopupOpen)
					{
                        // chceme být schopni el. procházet položky èíselníku pomoci Control + Kurzor nahoru/dolù nebo PageUp a PageDown pøes OnKeyDown
						e.Handled = true;
						int rowHandle = GetCurrentRowHandle();
						if(Properties.DataSource == null) return;
						int itemsCount = ((System.Data.DataTable) Properties.DataSource).DefaultView.Count;
						if (itemsCount == 0) return;
						// An unknown or empty current value always starts at the first item,
						// whatever key was pressed.
						if (rowHandle < 0 || rowHandle >= itemsCount)
							EditValue = GetDisplayValueByIndex(0);
						else if (e.KeyCode == Keys.Up) 
						{
							if (rowHandle == 0)
								EditValue = GetDisplayValueByIndex(0);
							else
								EditValue = GetDisplayValueByIndex(rowHandle - 1);
						} 
						else if (e.KeyCode == Keys.Prior) 
						{
							// Clamped at the top, e.g. row 7 with DropDownRows 10 goes to row 0.
							if (rowHandle == 0 || rowHandle < Properties.DropDownRows)
								EditValue = GetDisplayValueByIndex(0);
							else
								EditValue = GetDisplayValueByIndex(rowHandle - Properties.DropDownRows);
						}
						else if (e.KeyCode == Keys.Down) 
						{
							if (rowHandle == itemsCount - 1)
								EditValue = GetDisplayValueByIndex(itemsCount - 1);
							else
								EditValue = GetDisplayValueByIndex(rowHandle + 1);
						}
						else if (e.KeyCode == Keys.Next) 
						{
							// Clamped at the bottom, e.g. row 25 of 30 items with DropDownRows 10
							// goes to row 29.
							if (rowHandle == itemsCount - 1 || rowHandle + Properties.DropDownRows > (itemsCount - 1))
								EditValue = GetDisplayValueByIndex(itemsCount - 1);
							else
								EditValue = GetDisplayValueByIndex(rowHandle + Properties.DropDownRows);
						}
						else if (e.KeyCode == Keys.Home)
							EditValue = GetDisplayValueByIndex(0);
						else if (e.KeyCode == Keys.End)
							EditValue = GetDisplayValueByIndex(itemsCount - 1);
						
                        SelectAll();
                    }

			base.OnKeyDown(e);

			// After Delete the typed prefix is dropped once the text no longer begins with it
			// (case-insensitive), so type-ahead starts afresh.
			if (e.KeyCode == Keys.Delete && !this.MaskBox.MaskBoxText.ToLower().StartsWith(this.AutoSearchText.ToLower()))			
				this.AutoSearchText = "";
			
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			// Backspace, Ctrl+A, Ctrl+C, Ctrl+V and Ctrl+X, and any key while the popup is open,
			// pass through unfiltered.
			if (e.KeyChar == (char)8 || e.KeyChar == (char)1 || e.KeyChar == (char)3 || e.KeyChar == (char)22 || e.KeyChar == (char)24 || IsPopupOpen)
			{
				this.paste = (e.KeyChar == (char)22) ? true : false;
				e.Handled = false;
				base.OnKeyPress(e);
			}
			else
			{
                // tím, že jsme to tu ošetøili bude fungovat auto pretype
                int zac = FindItem(this.AutoSearchText + e.KeyChar.ToString(), true, 0);
                // A typed character is swallowed when prefix plus character matches no item, so
                // only values from the list can be typed.
                e.Handled = zac == -1;
                base.OnKeyPress(e);
            }
		}
	}
}

/*
 * Limits a DevExpress lookup editor to text that matches its items and adds keyboard stepping
 * through the list while the popup is closed. A typed character passes only when the search text
 * plus that character still begins some item. A paste is undone when its result matches nothing,
 * and leaving the editor with unmatched text clears it. Ctrl with the arrow, page, Home or End
 * keys moves EditValue through the rows of the DefaultView; the helpers assume the data source is
 * a DataTable.
 */
using System;
using System.Windows.Forms;
using DevExpress.Export;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraExport;

namespace meltaRex.UserControls.OldCustomControls
{
    internal class NctsLookUpEdit : DevExpress.XtraEditors.LookUpEdit
    {
        /// <summary>
        /// Set by OnKeyPress when the key is Ctrl+V and checked by the next value change, which is
        /// cancelled if the pasted text matches no item.
        /// </summary>
        private bool paste;

        public NctsLookUpEdit() : base()
        {
            this.Properties.TextEditStyle = TextEditStyles.Standard;
            this.Properties.SearchMode = SearchMode.AutoComplete;
            // A max length of 0 puts no limit on the typed text.
            this.Properties.Properties.MaxLength = 0;
        }

        /// <summary>
        /// Clears the search text, selected value, box text, text selection and popup highlight
        /// together, so no part of an old choice lingers.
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
            if (this.FindItem(Convert.ToString(e.NewValue), true, 0) == -1 && paste)
                e.Cancel = true;

            // The flag is reset on every change, so only the first change after a Ctrl+V is
            // checked.
            paste = false;

            base.OnMaskBox_ValueChanging(sender, e);
        }

        /// <summary>
        /// Despite the name, returns the ValueMember field of the row at the given position in the
        /// DefaultView, ready to assign to EditValue. The index must be within the view's row
        /// count.
        /// </summary>
        protected object GetDisplayValueByIndex(int index)
        {
            if (this.Properties.DataSource == null)
                return null;

            System.Data.DataTable table = this.Properties.DataSource as System.Data.DataTable;
            if (table.Rows.Count == 0)
                return null;

            return table.DefaultView[index][this.Properties.ValueMember];
        }

        protected int GetPopupColumnCount()
        {
            return this.Properties.Columns.Count;
        }

        /// <summary>
        /// Selecting all on entry makes the first keystroke replace the current text.
        /// </summary>
        protected override void OnEnter(System.EventArgs e)
        {
            base.OnEnter(e);
            this.SelectAll();
        }

        protected override void OnLeave(System.EventArgs e)
        {
            // Empty text, or text that begins no item, clears the value, so the editor never keeps
            // a half-typed entry.
            if (this.MaskBox.MaskBoxText.Length == 0 || this.FindItem(this.MaskBox.MaskBoxText, true, 0) == -1)  
                this.ResetLookUpEdit();
           
            base.OnLeave(e);
        }

        /// <summary>
        /// Scans the view row by row. The result -1 means no value is selected or no row matches.
        /// </summary>
        protected int GetCurrentRowHandle()
        {
            int rowHandle = -1;
            if (this.EditValue == null)
                return rowHandle ;

            System.Data.DataView view = (this.Properties.DataSource as System.Data.DataTable).DefaultView;
            for (int i = 0; i < view.Count; i++)
            {
                // This compares values, so it matches when EditValue equals the row's key value.
                if (object.Equals(view[i][this.Properties.ValueMember], this.EditValue))
                {
                    rowHandle = i;
                    break;
                }
            }

            return rowHandle;
        }

        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            if ((e.KeyCode == System.Windows.Forms.Keys.Left || e.KeyCode == System.Windows.Forms.Keys.Right) && (this.IsPopupOpen && e.Alt))
            {
 
            }
            else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Prior || e.KeyCode == Keys.Down || e.KeyCode == Keys.Next || e.KeyCode == Keys.Home || e.KeyCode == Keys.End)
            {
                // Applies only with Ctrl held and the popup closed; otherwise the keys reach the
                // base editor unchanged.
                if (e.Control && !this.IsPopupOpen)
                {
                    e.Handled = true;
                    
                    int currentRowHandle = this.GetCurrentRowHandle();
                    if (this.Properties.DataSource == null)
                        return;
                    
                    int rowCount = (this.Properties.DataSource as System.Data.DataTable).DefaultView.Count;
                    if (rowCount == 0)
                        return;

                    // With no current match, the first row is chosen. Otherwise steps are clamped
                    // to the list. With 25 rows and DropDownRows 10, Page Down from row 18 targets
                    // 28, past the last index 24, so it lands on 24. Page Up from row 7 lands on
                    // row 0.
                    if (currentRowHandle < 0 || currentRowHandle >= rowCount)
                        this.EditValue = this.GetDisplayValueByIndex(0);
                    else if (e.KeyCode == Keys.Up)
                    {
                        if (currentRowHandle == 0)
                            this.EditValue = this.GetDisplayValueByIndex(0);
                        else
                            this.EditValue = this.GetDisplayValueByIndex(currentRowHandle - 1);
                    }
                    else if (e.KeyCode == Keys.Prior)
                    {
                        if (currentRowHandle == 0 || currentRowHandle < this.Properties.DropDownRows)
                            this.EditValue = this.GetDisplayValueByIndex(0);
                        else
                            this.EditValue = this.GetDisplayValueByIndex(currentRowHandle - this.Properties.DropDownRows);
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        if (currentRowHandle == rowCount - 1)
                            this.EditValue = this.GetDisplayValueByIndex(rowCount - 1);
                        else
                            this.EditValue = this.GetDisplayValueByIndex(currentRowHandle + 1);
                    }
                    else if (e.KeyCode == Keys.Next)
                    {
                        if (currentRowHandle == rowCount - 1 || (currentRowHandle + this.Properties.DropDownRows) > rowCount - 1)
                            this.EditValue = this.GetDisplayValueByIndex(rowCount - 1);
                        else
                            this.EditValue = this.GetDisplayValueByIndex(currentRowHandle + this.Properties.DropDownRows);
                    }
                    else if (e.KeyCode == Keys.Home)
                        this.EditValue = this.GetDisplayValueByIndex(0);
                    else if (e.KeyCode == Keys.End)
                        this.EditValue = this.GetDisplayValueByIndex(rowCount - 1);

                    this.SelectAll();
                }
            }

            base.OnKeyDown(e);

            // After the base deletes text, a search text that no longer begins the box text is
            // dropped, so OnKeyPress matches later typing afresh.
            if (e.KeyCode == Keys.Delete)
            {
                if (!this.MaskBox.MaskBoxText.ToLower().StartsWith(this.AutoSearchText.ToLower()))
                {
                    this.AutoSearchText = "";
                }

            }
        }

        protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
        {
            // Backspace and the Ctrl+A, Ctrl+C, Ctrl+V and Ctrl+X control characters always pass
            // through; only Ctrl+V arms the paste check.
            if (e.KeyChar == 8 || e.KeyChar == 1 || e.KeyChar == 3 || e.KeyChar == 22 || e.KeyChar == 24)
            {
                paste = (e.KeyChar == 22);
                e.Handled = false;
                base.OnKeyPress(e);
            }
            else if (this.IsPopupOpen)
            {
                paste = (e.KeyChar == 22);
                e.Handled = false;
                base.OnKeyPress(e);
            }
            else
            {
                // Example: with items Praha and Plzeň and search text P, typing r tests Pr and is
                // accepted. Typing x tests Px, finds nothing and is swallowed by setting Handled.
                int rowHandle = this.FindItem(this.AutoSearchText + e.KeyChar.ToString(), true, 0);
                e.Handled = (rowHandle == -1);
                base.OnKeyPress(e);
            }
        }

    }
}

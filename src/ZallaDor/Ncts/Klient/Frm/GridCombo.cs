/*
 * A grid lookup editor set up to act like a typed combo box. The popup does not open by itself,
 * the mouse wheel does not change the value, and typed text is accepted as a new value. The popup
 * grid has an auto-filter row. Callers use the ComboBox-style members DataSource, DisplayMember,
 * ValueMember and SelectedValue, which forward to Properties and EditValue. Because
 * auto-populating is off, columns appear only through AddColumn. Any data binding added to
 * SelectedValue is swapped at once for a Text binding.
 */
namespace ZallaDor.Ncts.Klient.Frm
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Popup;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using System;
    using System.ComponentModel;

    [ToolboxItem(true)]
    public class GridCombo : GridLookUpEdit
    {
        public GridCombo()
            : base()
        {
            Properties.ShowDropDown = ShowDropDown.Never;
            Properties.View.OptionsView.ShowAutoFilterRow = true;
            Properties.View.OptionsBehavior.AutoPopulateColumns = false;
            Properties.NullText = "";
            this.Popup += new EventHandler(gridLookUpEdit_Popup);
            Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            Properties.AllowMouseWheel = false;
            Properties.TextEditStyle = TextEditStyles.Standard;
            Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;

            // Watching the binding collection lets DBChanged rewrite bindings that designer or
            // caller code adds.
            this.DataBindings.CollectionChanged += new CollectionChangeEventHandler(DBChanged);
        }

        private void DBChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e)
        {
            if (e.Action == System.ComponentModel.CollectionChangeAction.Add)
            {
                // Rebinds to the same data source and member, with formatting on, the source
                // updated on each property change, and an empty string standing for null.
                System.Windows.Forms.Binding b = (System.Windows.Forms.Binding)e.Element;
                // Mono raises Add twice for one binding; the second time Text is bound already.
                if (b.PropertyName == "SelectedValue" && this.DataBindings["Text"] == null)
                {
                    // Remove raises CollectionChanged again, which this handler ignores. The Add
                    // that follows also re-enters, but its PropertyName is Text, so nothing more
                    // changes.
                    this.DataBindings.Remove(b);
                    this.DataBindings.Add("Text", b.DataSource, b.BindingMemberInfo.BindingMember, true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "");
                }
            }
        }

        /// <summary>
        /// Zero, the default, leaves the popup size as it is, because gridLookUpEdit_Popup applies
        /// only positive values. The same holds for DropDownHeight.
        /// </summary>
        public int DropDownWidth { get; set; }

        public int DropDownHeight { get; set; }

        public object DataSource
        {
            get { return Properties.DataSource; }
            set { Properties.DataSource = value; }
        }

        public string DisplayMember
        {
            get { return Properties.DisplayMember; }
            set { Properties.DisplayMember = value; }
        }

        public string ValueMember
        {
            get { return Properties.ValueMember; }
            set { Properties.ValueMember = value; }
        }

        public object SelectedValue { get { return EditValue; } set { EditValue = value; } }

        public void AddColumn(string name, int width, string caption)
        {
            GridColumn gridColumn = Properties.View.Columns.AddField(name);
            gridColumn.Caption = caption;
            gridColumn.Width = width;
            // Each new column goes last. The third AddColumn sees Count 3 and gets VisibleIndex 2.
            gridColumn.VisibleIndex = Properties.View.Columns.Count - 1;
            gridColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // Only the first column added, with AbsoluteIndex 0, is given a SortIndex.
            if (gridColumn.AbsoluteIndex == 0)
            {
                gridColumn.SortIndex = 1;
            }
        }

        private void gridLookUpEdit_Popup(object sender, EventArgs e)
        {
            // The size is reapplied every time the popup opens. The cast expects the popup window
            // to be a PopupGridLookUpEditForm.
            PopupGridLookUpEditForm popupForm = (sender as DevExpress.Utils.Win.IPopupControl).PopupWindow as PopupGridLookUpEditForm;
            if (DropDownWidth > 0)
                popupForm.Width = DropDownWidth;
            if (DropDownHeight > 0)
                popupForm.Height = DropDownHeight;
        }

        private void gridLookUpEdit_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            e.Handled = false;
        }

    }
}

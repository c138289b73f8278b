/*
 * Shows a list of T in a DevExpress grid inside a titled group box, with add, delete, edit and
 * expand buttons and an optional check box. Derived classes declare columns through AddColumn and
 * supply the new-item, edit-form and read-back steps that the add and edit handlers call.
 * Assigning Items rebinds the grid, and every change of focus or content passes through
 * RefreshButtons, which sets button states and rewrites the header as "text  (count/max)". The
 * expand button moves this same control into a modal window, leaves a placeholder in its old spot,
 * and puts the control back where it was once the window closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using DevExpress.XtraEditors;
using DevExpress.Utils.Layout;

namespace ZallaDor.Ncts.Klient.Frm
{
    public partial class BaseGridUserControl<T> : XtraUserControl
    {
        private Ciselniky _ciselniky;
        private System.Data.DataSet _uzivatelskeCiselniky;
        private IAppServerConnection _serverConnection;
        private PostLineContext _dataContext;
        private string _headerText;
        private string _headerExpandedText;
        /// <summary>
        /// Source for both CheckBoxState and CheckBoxChecked; the CheckEdit is brought into line
        /// with it only by the CheckBoxState setter.
        /// </summary>
        private CheckBoxState _checkBoxState;

        public GridView GridView
        {
            get => (GridView)grid.MainView;
        }
        public GridControl Grid { get => grid; }
        /// <summary>
        /// Starts at 0, so until a caller sets it RefreshButtons keeps the add button disabled once
        /// Items is assigned.
        /// </summary>
        public int MaxItemsCount { get; set; } // Maximální počet prvků
        public event EventHandler IsEverywhereCheckedChanged;
        public event EventHandler<ItemChangedEventArgs<T>> ItemHasChanged;
        public event EventHandler SelectedItemChanged;

        private List<T> items;
        public List<T> Items
        {
            get => items;
            set
            {
                items = value;
                // Clearing DataSource first makes the grid rebind even when the same list instance
                // is assigned again.
                grid.DataSource = null;
                grid.DataSource = items;
                // Called with null arguments so buttons and header are refreshed and
                // SelectedItemChanged fires for the new data; overrides of Grid_FocusedRowChanged
                // must accept null sender and args.
                Grid_FocusedRowChanged(null, null);
            }
        }

        public Ciselniky Ciselniky
        {
            get { return _ciselniky; }
            set { _ciselniky = value; }
        }
        public System.Data.DataSet UzivatelskeCiselniky
        {
            get { return _uzivatelskeCiselniky; }
            set { _uzivatelskeCiselniky = value; }
        }
        public IAppServerConnection ServerConnection
        {
            get { return _serverConnection; }
            set { _serverConnection = value; }
        }
        public PostLineContext DataContext
        {
            get { return _dataContext; }
            set { _dataContext = value; }
        }

        // Primo vybraný prvek
        public T SelectedItem
        {
            get
            {
                // A negative handle means no data row is focused, in which case default(T) is
                // returned.
                if (grid.MainView is ColumnView view && view.FocusedRowHandle >= 0)
                {
                    return (T)view.GetFocusedRow();
                }
                return default(T);
            }
        }

        /// <summary>
        /// Kept separately from grid.Enabled so that RefreshButtons and the return from the
        /// expanded window can apply the same setting again.
        /// </summary>
        bool _contentEnabled = true;
        public bool ContentEnabled
        {
            get => _contentEnabled;
            set
            {
                _contentEnabled = value;
                grid.Enabled = value;
                RefreshButtons();
            }
        }
        public string HeaderText
        {
            get => _headerText;
            set
            {
                _headerText = value;
                // RefreshButtons later replaces this raw text with the text plus the "(count/max)"
                // suffix.
                groupControl.Text = value;
            }
        }
        public string HeaderExpandedText
        {
            get => _headerExpandedText;
            set
            {
                _headerExpandedText = value;
            }
        }
        public CheckBoxState CheckBoxState
        {
            get => _checkBoxState;
            set
            {
                _checkBoxState = value;

                // Changing Checked raises the CheckEdit's CheckedChanged, so this setter also
                // fires IsEverywhereCheckedChanged whenever the checked value actually changes.
                this.ceIs_Everywhere.Checked = _checkBoxState == CheckBoxState.Checked;
                this.ceIs_Everywhere.Visible = _checkBoxState != CheckBoxState.Hidden;
            }
        }
        public bool? CheckBoxChecked
        {
            // Reports true only for Checked, so Hidden and Unchecked both read as false and null
            // is never returned.
            get => _checkBoxState == CheckBoxState.Checked;
            set
            {
                if (!value.HasValue)
                {
                    // A null value is stored as Unchecked.
                    _checkBoxState = CheckBoxState.Unchecked;
                }
                else
                {
                    _checkBoxState = value.Value ? CheckBoxState.Checked : CheckBoxState.Unchecked;
                }
            }
        }
        public string CheckBoxText
        {
            get => this.ceIs_Everywhere.Text;
            set => this.ceIs_Everywhere.Text = value;
        }



        public BaseGridUserControl(CheckBoxState checkBoxState = CheckBoxState.Hidden)
        {
            // The state is saved before InitializeComponent because ceIs_Everywhere does not exist
            // until then; the property assignment below then applies it to the control.
            this._checkBoxState = checkBoxState;

            InitializeComponent();
            BindEvents();

            // Any CheckedChanged raised here calls RefreshButtons, which does nothing yet because
            // Items is still null.
            this.CheckBoxState = _checkBoxState;

            FormHelper.SetSmallGridOptions(this.gvMain);
            // Removes the grid's level-tree nodes, so no detail levels hang under gvMain.
            grid.LevelTree.Nodes.Clear();

            panelButtons.Layout += Control_Layout;

            // Has no effect until Items is set, so the buttons start with their designer states:
            // add enabled, edit and delete disabled.
            RefreshButtons();
        }

        private void Control_Layout(object sender, LayoutEventArgs e)
        {
            // Runs on every layout pass and keeps the button strip on the group box's top edge
            // while leaving its right-anchored X unchanged.
            panelButtons.Location = new System.Drawing.Point(panelButtons.Location.X, 0);
        }

        // Přidání sloupce do gridu
        // Po přidání se zvětšuje index
        protected void AddColumn(string columnName, string caption, int width = 0, bool expandedOnly = false)
        {
            var gridColumn = new GridColumn();
            gridColumn.Name = "gc" + columnName;
            gridColumn.Caption = caption;
            // A column with an empty caption gets no FieldName and therefore shows no data.
            if (!string.IsNullOrEmpty(caption)) { gridColumn.FieldName = columnName; }
            if (width > 0) { gridColumn.Width = width; }
            // The column count is read before the add, so the new column goes to the end; with
            // three columns it gets VisibleIndex 3.
            gridColumn.VisibleIndex = gvMain.Columns.Count;
            gridColumn.Visible = true;
            gvMain.Columns.Add(gridColumn);
            
            if (expandedOnly)
            {
                _expandedOnlyColumns.Add(gridColumn);
                // Applies the current mode at once, so while the control is not expanded the new
                // column is hidden immediately.
                SetExpandedOnlyColumnsVisible(_isExpanded);
            }
        }

        private void SetExpandedOnlyColumnsVisible(bool visible)
        {
            // When no column is marked expanded-only, column visibility and order are left as the
            // caller set them.
            if (_expandedOnlyColumns.Count == 0) return;
            
            // Skryté sloupce vynecháme, ostatním přiřadíme VisibleIndex podle pořadí v kolekci
            var visibleIndex = 0;
            // Any column not hidden by this loop is made visible and renumbered, including ones
            // hidden elsewhere. Example with A, B (expanded-only), C: collapsed gives A=0 and C=1
            // with B hidden; expanded gives A=0, B=1, C=2.
            foreach (GridColumn col in gvMain.Columns)
            {
                if (_expandedOnlyColumns.Contains(col) && !visible)
                {
                    col.Visible = false;
                }
                else
                {
                    col.Visible = true;
                    col.VisibleIndex = visibleIndex++;
                }
            }
        }

        void BindEvents()
        {
            this.btAdd.Click += new System.EventHandler(btAdd_Click);
            this.btEdit.Click += new System.EventHandler(btEdit_Click);
            this.btDel.Click += new System.EventHandler(btDel_Click);
            this.btExpand.Click += new System.EventHandler(btExpand_Click);

            gvMain.FocusedRowChanged += Grid_FocusedRowChanged;

            gvMain.DoubleClick += Grid_DoubleClick;
            gvMain.KeyPress += Grid_KeyPress;
        }

        /// <summary>
        /// The value returned here is passed to GetEditForm by the add handler; the default is
        /// default(T), which is null for reference types.
        /// </summary>
        protected virtual T CreateNewItem()
        {
            return default(T);
        }

        /// <summary>
        /// Add and edit both call this; a derived class that does not override it makes those
        /// buttons throw.
        /// </summary>
        protected virtual Form GetEditForm(T item, bool isNew)
        {
            throw new NotImplementedException("GetEditForm must be overridden in derived classes");
        }

        /// <summary>
        /// Used only by the add handler to get the item that is put into Items, which can be a
        /// different object from the one created by CreateNewItem.
        /// </summary>
        protected virtual T GetDataFromForm(Form form)
        {
            throw new NotImplementedException("GetDataFromForm must be overridden in derived classes");
        }

        protected virtual void btAdd_Click(object sender, EventArgs e)
        {
            // Assigning through the property also binds the new empty list to the grid.
            if (Items == null) { Items = new List<T>(); }
            // When the list already holds MaxItemsCount items, e.g. 5 of 5, no dialog is opened.
            if (Items.Count == MaxItemsCount) { return; }

            var newItem = CreateNewItem();

            // With Ctrl and Shift both held, the new item is filled by the PopulateWithTestData
            // extension before the form opens.
            if ((Control.ModifierKeys & Keys.Control) == Keys.Control &&
                (Control.ModifierKeys & Keys.Shift) == Keys.Shift)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ((object)newItem).PopulateWithTestData();
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }

            using (var form = GetEditForm(newItem, isNew: true))
            {
                // Takes the current group caption, which carries the count suffix, whereas edit
                // uses the plain HeaderText.
                form.Text = groupControl.Text;

                form.ShowDialog(this);

                if (form.DialogResult == DialogResult.OK)
                {
                    var item = GetDataFromForm(form);
                    Items.Add(item);
                    
                    // HasChanged
                    ItemHasChanged?.Invoke(this, new ItemChangedEventArgs<T>(item));
                }
            }

            // Runs even when the dialog was cancelled; RefreshDataSource makes the grid pick up
            // the added row.
            RefreshButtons();
            grid.RefreshDataSource();

            try
            {
                // Focuses the last row, where the new item was appended; any exception from this
                // is swallowed.
                gvMain.FocusedRowHandle = Items.Count - 1;
            }
            catch 
            {
            }
        }

        protected virtual void btDel_Click(object sender, EventArgs e)
        {
            var view = grid.MainView as ColumnView;
            // Nothing happens unless a data row is focused.
            if (view.FocusedRowHandle < 0) { return; }

            var item = (T)view.GetRow(view.FocusedRowHandle);
            var index = view.FocusedRowHandle;

            // List.Remove removes the first element that equals the focused row.
            Items.Remove(item);
            // Unlike add and edit, this passes true as the second argument of
            // ItemChangedEventArgs.
            this.ItemHasChanged?.Invoke(this, new ItemChangedEventArgs<T>(item, true));

            // Renumbering runs before the grid refresh so that the rows show the new sequence
            // numbers.
            ItemsRenum();
            RefreshButtons();
            grid.RefreshDataSource();

            try
            {
                // Focus stays at the same position or moves to the new last row: deleting row 2 of
                // 3 focuses row 1.
                gvMain.FocusedRowHandle = Math.Min(index, Items.Count - 1);
            }
            catch 
            {
            }
        }

        protected virtual void btEdit_Click(object sender, EventArgs e)
        {
            var view = grid.MainView as ColumnView;
            if (view.FocusedRowHandle < 0) { return; }

            // The focused object is passed to the form itself, and the result is not read back
            // through GetDataFromForm.
            var item = (T)view.GetRow(view.FocusedRowHandle);

            using (var form = GetEditForm(item, isNew: false))
            {
                form.Text = HeaderText;

                form.ShowDialog(this);

                if (form.DialogResult == DialogResult.OK)
                {
                    // Reports the same item object that was handed to GetEditForm.
                    ItemHasChanged?.Invoke(this, new ItemChangedEventArgs<T>(item));
                }
            }

            // Redraws even after a cancel, so changes the form made to the item are shown either
            // way.
            grid.MainView.RefreshData();
        }
        /// <summary>
        /// True only while the control sits in the expand window; it selects HeaderExpandedText for
        /// the header and decides whether expanded-only columns are shown.
        /// </summary>
        bool _isExpanded = false;
        private readonly HashSet<GridColumn> _expandedOnlyColumns = new HashSet<GridColumn>();
        protected virtual void btExpand_Click(object sender, EventArgs e)
        {
            // Prevents a second expand while the control is already in the window.
            if (_isExpanded) { return; }
            _isExpanded = true;

            // Skryj tlačítko
            this.btExpand.Visible = false;

            if (_isExpanded)
            {
                this.gvMain.OptionsFind.ShowCloseButton = false;
                this.gvMain.ShowFindPanel();
                
                // Skryj/Zobraz sloupce dle nastavení
                this.gvMain.OptionsView.ShowAutoFilterRow = true;
                // Shows the expanded-only columns for the duration of the window.
                SetExpandedOnlyColumnsVisible(true);
            }

            // Rewrites the header using HeaderExpandedText now that _isExpanded is true.
            RefreshButtons();

            // Vlož do nového okna
            Control oldParent = Parent;
            DockStyle oldDockStyle = Dock;
            AnchorStyles oldAnchor = Anchor;
            Point oldLocation = Location;
            Size oldSize = Size;
            // Remembers the child index so that z-order and docking order can be restored when the
            // control goes back.
            int? oldIndex = oldParent?.Controls.IndexOf(this);

            TablePanel tp = oldParent as TablePanel;
            // In a DevExpress TablePanel the cell position is kept instead of the coordinates; -1
            // marks a parent that is not a TablePanel.
            int oldColumn = tp?.GetColumn(this) ?? -1;
            int oldRow = tp?.GetRow(this) ?? -1;
            int oldColumnSpan = tp?.GetColumnSpan(this) ?? -1;

            GroupControl placeholder = null;
            if (oldParent != null)
            {
                // The placeholder takes over the control's spot while it is away, so the parent's
                // layout does not close the gap.
                placeholder = new GroupControl();
                placeholder.Text = HeaderText;

                if (tp != null)
                {
                    placeholder.Dock = DockStyle.Fill;
                }
                else
                {
                    placeholder.Dock = oldDockStyle;
                    placeholder.Anchor = oldAnchor;
                    if (oldDockStyle == DockStyle.None)
                    {
                        placeholder.Location = oldLocation;
                        placeholder.Size = oldSize;
                    }
                }
            }

            // The form is looked up before removal, because once the control is out of its parent
            // FindForm can no longer reach that form.
            var parentForm = FindForm();

            oldParent?.SuspendLayout();
            oldParent?.Controls.Remove(this);
            
            // Přidej placeholder na místo původního controlu
            if (placeholder != null)
            {
                if (tp != null && oldColumn >= 0 && oldRow >= 0)
                {
                    tp.Controls.Add(placeholder);
                    tp.SetColumn(placeholder, oldColumn);
                    tp.SetRow(placeholder, oldRow);
                    if (oldColumnSpan > 1)
                    {
                        tp.SetColumnSpan(placeholder, oldColumnSpan);
                    }
                }
                else
                {
                    oldParent.Controls.Add(placeholder);
                    if (oldIndex.HasValue && oldIndex.Value >= 0)
                    {
                        oldParent.Controls.SetChildIndex(placeholder, oldIndex.Value);
                    }
                }
            }
            
            oldParent?.ResumeLayout();

            // Vytvoř nové okno/form
            var newForm = new XtraForm();
            try
            {
                newForm.Text = _isExpanded ? HeaderExpandedText : HeaderText;
                newForm.Size = new System.Drawing.Size(900, 600);
                newForm.MinimizeBox = false;                
                newForm.StartPosition = FormStartPosition.CenterParent;
                newForm.Icon = (parentForm as Form)?.Icon;
                newForm.KeyPreview = true;
                // KeyPreview lets Escape close the window even when the grid has focus.
                newForm.KeyDown += (s, ke) =>
                {
                    if (ke.KeyCode == Keys.Escape)
                    {
                        ((Form)s).Close();
                    }                    
                };

                this.Dock = DockStyle.Fill;
                newForm.Controls.Add(this);

                // Blocks until the window closes; every step below runs after that.
                newForm.ShowDialog(parentForm);
            }
            finally
            {
                // Vrať control zpět
                this.gvMain.HideFindPanel();
                this.gvMain.OptionsView.ShowAutoFilterRow = false;
                SetExpandedOnlyColumnsVisible(false);

                // The control is detached before the form is disposed, because disposing a form
                // also disposes the controls it contains.
                newForm.Controls.Remove(this);
                newForm.Dispose();
            }
            this.Dock = oldDockStyle;
            this.Anchor = oldAnchor;
            // Coordinates only count for an undocked control, just as when the placeholder was
            // sized.
            if (oldDockStyle == DockStyle.None)
            {
                this.Location = oldLocation;
                this.Size = oldSize;
            }

            if (oldParent != null)
            {
                oldParent.SuspendLayout();
                // The placeholder is taken out before the control goes back into the same cell or
                // index.
                oldParent.Controls.Remove(placeholder);
                placeholder?.Dispose();

                // Vlož control zpět na původní místo
                if (tp != null && oldColumn >= 0 && oldRow >= 0)
                {
                    tp.Controls.Add(this);
                    tp.SetColumn(this, oldColumn);
                    tp.SetRow(this, oldRow);
                    if (oldColumnSpan > 1)
                    {
                        tp.SetColumnSpan(this, oldColumnSpan);
                    }
                }
                else
                {
                    oldParent.Controls.Add(this);
                    if (oldIndex.HasValue && oldIndex.Value >= 0)
                    {
                        oldParent.Controls.SetChildIndex(this, oldIndex.Value);
                    }
                }
                oldParent.ResumeLayout();
            }
            else
            {
                placeholder?.Dispose();
            }

            // Setting the property again reapplies grid.Enabled and the button states to the
            // returned control.
            ContentEnabled = _contentEnabled;

            this.btExpand.Visible = true;
            _isExpanded = false;
            // RefreshButtons below appends the count suffix again, now based on HeaderText because
            // _isExpanded is false.
            groupControl.Text = _headerText;

            RefreshButtons();
        }

        /// <summary>
        /// Gives items 1-based numbers in list order, e.g. 1, 2, 3 for three items, through a
        /// public property named sequenceNumber matched case-insensitively.
        /// </summary>
        public virtual void ItemsRenum()
        {
            var i = 0;
            foreach (var item in Items)
            {
                i++;

                var propInfo = item.GetType().GetProperty("sequenceNumber", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public);
                if (propInfo != null && propInfo.CanWrite)
                {
                    propInfo.SetValue(item, i);
                }
                else
                {
                    // nevadí
                    return;
                }
            }
        }
        protected virtual void Grid_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            RefreshButtons();
            // Raised on every focus change as well as when Items is reassigned.
            SelectedItemChanged?.Invoke(this, System.EventArgs.Empty);
        }

        public void SetDataSource(List<T> dataSource)
        {
            Items = dataSource;
        }

        /// <summary>
        /// RefreshDataSource picks up items added or removed in the list; MainView.RefreshData
        /// redraws the cell values.
        /// </summary>
        public void RefreshData()
        {
            grid.RefreshDataSource();
            grid.MainView.RefreshData();
        }

        public virtual void RefreshButtons()
        {
            // While Items is null both the buttons and the header keep their last state.
            if (Items == null) { return; }

            UpdateHeaderText();

            if (this._contentEnabled)
            {
                // Edit and delete need a focused data row; add depends only on the item limit.
                var enabled = this.gvMain.RowCount > 0 && grid.MainView.FocusedRowHandle >= 0;

                this.btAdd.Enabled = Items.Count < MaxItemsCount;
                this.btDel.Enabled = enabled && Items.Count > 0;
                this.btEdit.Enabled = enabled && Items.Count > 0;
            }
            else
            {
                // With content disabled all three buttons are turned off, whatever the selection
                // or count.
                this.btAdd.Enabled = this._contentEnabled;
                this.btDel.Enabled = this._contentEnabled;
                this.btEdit.Enabled = this._contentEnabled;
            }
        }


        private void UpdateHeaderText()
        {
            try
            {
                // The count is placed before the maximum: header "Items", 3 items and
                // MaxItemsCount 10 give "Items  (3/10)"; a null list shows "?".
                groupControl.Text = string.Format("{0}  ({2}/{1})", (_isExpanded ? HeaderExpandedText : HeaderText), MaxItemsCount, items != null ? items.Count.ToString() : "?");
            }
            catch
            {
            }
        }
        protected virtual void Grid_DoubleClick(object sender, EventArgs e)
        {
            // Enter also arrives here through Grid_KeyPress with gvMain as the sender, so the cast
            // finds the same view.
            var view = sender as GridView;

            Point pt = view.GridControl.PointToClient(Control.MousePosition);
            // Double-clicks on the column header panel do not open the editor; because this hit
            // test uses the current mouse position, Enter is ignored too whenever the pointer is
            // over the headers.
            if (!view.CalcHitInfo(pt).InColumnPanel) { btEdit_Click(sender, e); }
        }

        private void Grid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only a carriage return, the character the Enter key produces, counts.
            if (e.KeyChar == '\r') { Grid_DoubleClick(sender, EventArgs.Empty); }
        }

        private void cbIs_Everywhere_CheckedChanged(object sender, EventArgs e)
        {
            // The public event is raised before the buttons and header are refreshed.
            IsEverywhereCheckedChanged?.Invoke(this, EventArgs.Empty);
            RefreshButtons();
        }
    }
}

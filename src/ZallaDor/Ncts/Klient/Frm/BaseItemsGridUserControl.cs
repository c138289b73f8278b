/*
 * Shows a List<T> in a read-only DevExpress grid inside a titled group box, with buttons to add,
 * delete, delete all but the focused item, copy from the previous item, move up or down, and
 * import. Each button handler changes the Items list, then calls the virtual hooks ItemsRenum and
 * DocumentItemsRenum, updates the buttons and refreshes the grid. Subclasses supply copying, row
 * swapping and renumbering by overriding those hooks, and add their columns through AddColumn.
 * Focus changes are debounced by a 200 ms timer. Its tick updates the buttons and the header
 * count, then re-raises FocusedRowChanged to outside listeners.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataTypes;
using ZallaDor.PostLine.DataTypes.GeneralTypes.Shared;

namespace ZallaDor.Ncts.Klient.Frm
{
  public class BaseItemsGridUserControl<T> : XtraUserControl
	{
    private Ciselniky _ciselniky;
    private DataSet _uzivatelskeCiselniky;
    private IAppServerConnection _serverConnection;
    private PostLineContext _dataContext;
    private string _headerText;
    private List<T> _items;
    /// <summary>
    /// A one-shot debounce timer: each focus change restarts it, and only the sender and args saved
    /// in the next two fields reach listeners.
    /// </summary>
    private Timer _focusedRowChangedTimer;
    private object _lastSender;
    private FocusedRowChangedEventArgs _lastEventArgs;
    private bool _showExtraButtons;

    private System.ComponentModel.IContainer components;
    private GroupControl groupControl;
    protected SimpleButton btGridItemAdd;
    private GridControl grid;
    private GridView gvMain;
    private TableLayoutPanel panelButtons;
    private TableLayoutPanel panelGrid;
    private SimpleButton btGridItemDel;
    private SimpleButton btGridItemUp;
    private SimpleButton btGridItemDown;
    protected SimpleButton btGridDeleteOthers;
    protected SimpleButton btGridItemCopy;
    protected SimpleButton btImportPD;

    public event EventHandler<ItemAddedEventArgs> ItemAdded;
    public event EventHandler ItemDblClick;
    public event FocusedRowChangedEventHandler FocusedRowChanged;
    public event EventHandler ImportPDClick;

    protected void OnFocusedRowChanged(object sender, FocusedRowChangedEventArgs e) => FocusedRowChanged?.Invoke(sender, e);

    public GridView GridView => (GridView)grid.MainView;
    public GridControl Grid => grid;

    #region Public properties
    private string _itemNumberColumnName = "sequenceNumber";
    public string ItemNumberColumnName
    {
      set { _itemNumberColumnName = value; }
      get { return _itemNumberColumnName; }
    }

    /// <summary>
    /// Items is the list the grid is bound to, and the button handlers change it in place.
    /// </summary>
    public List<T> Items
    {
      get
      {
        return _items;
      }
      set
      {
        // The data source is cleared first so that the grid rebinds even when the new list is the
        // same instance. The null-sender call then only schedules a button refresh and raises no
        // FocusedRowChanged.
        _items = value;
        grid.DataSource = null;
        grid.DataSource = _items;
        Grid_FocusedRowChanged(null, null);
      }
    }

    public Ciselniky Ciselniky
    {
      get { return _ciselniky; }
      set { _ciselniky = value; }
    }

    public DataSet UzivatelskeCiselniky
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

    public string HeaderText
    {
      get { return _headerText; }
      set
      {
        _headerText = value;
        groupControl.Text = value;
      }
    }

    /// <summary>
    /// Add stays disabled while Items.Count is not below this value, so the default of 0 keeps Add
    /// disabled until it is set.
    /// </summary>
    public int MaxItemsCount { set; get; }

    public bool ShowExtraButtons
    {
      set
      {
        _showExtraButtons = value;
        btGridItemCopy.Visible = _showExtraButtons;
        btGridDeleteOthers.Visible = _showExtraButtons;
      }
      get { return _showExtraButtons; }
    }

    public bool ShowImportPDButton
    {
      set { btImportPD.Visible = value; }
      get { return btImportPD.Visible; }
    }
    #endregion

    /// <summary>
    /// InitializeComponent must run first because BindEvents and the grid options use the controls
    /// it creates.
    /// </summary>
    public BaseItemsGridUserControl()
    {
      InitializeComponent();
      BindEvents();
      FormHelper.SetSmallGridOptions(gvMain);
      grid.LevelTree.Nodes.Clear();
      panelButtons.Layout += Control_Layout;

      _focusedRowChangedTimer = new Timer();
      _focusedRowChangedTimer.Interval = 200;
      _focusedRowChangedTimer.Tick += FocusedRowChangedTimer_Tick;
    }

    private void Control_Layout(object sender, LayoutEventArgs e)
    {
      // Spodky se vypočítají až po tomto vykreslení, takže po vykreslení si pozici spodku upravím
      panelButtons.Location = new Point(panelButtons.Location.X, 0);
    }

    /// <summary>
    /// The column is bound to a field only when the caption is non-empty. VisibleIndex equals the
    /// current column count, so with two columns present the new one gets index 2 and appears last.
    /// </summary>
    protected void AddColumn(string columnName, string caption, int width = 0)
    {
      var gridColumn = new GridColumn
      {
        Name = $"gc{columnName}",
        Caption = caption
      };
      if (!string.IsNullOrEmpty(caption))
      {
        gridColumn.FieldName = columnName;
      }
      if (width > 0)
      {
        gridColumn.Width = width;
      }

      gridColumn.VisibleIndex = gvMain.Columns.Count;
      gridColumn.Visible = true;

      gvMain.Columns.Add(gridColumn);
    }

    private void BindEvents()
    {
      btGridItemAdd.Click += BtAdd_Click;
      btGridItemDel.Click += BtDel_Click;
      btGridItemCopy.Click += BtGridItemCopy_Click;
      btGridDeleteOthers.Click += BtGridDeleteOthers_Click;
      btGridItemDown.Click += BtGridItemDown_Click;
      btGridItemUp.Click += BtGridItemUp_Click;
      btImportPD.Click += BtImportPD_Click;

      grid.MainView.FocusedRowChanged += Grid_FocusedRowChanged;
      grid.MainView.DoubleClick += Grid_DoubleClick;
      grid.MainView.KeyPress += Grid_KeyPress;
    }

    private void BtImportPD_Click(object sender, EventArgs e)
    {
      ImportPDClick?.Invoke(this, e);
    }

    #region Buttons events
    /// <summary>
    /// The focused row handle is passed as the source row; the base CopyFromPreviousItem does
    /// nothing.
    /// </summary>
    private void BtGridItemCopy_Click(object sender, EventArgs e)
    {
      var gridView = GridView;
      CopyFromPreviousItem(gridView, gridView.FocusedRowHandle);
    }

    protected virtual void CopyFromPreviousItem(ColumnView cv, int sourceRowHandle)
    {
    }

    protected virtual void CopyWholeItem(T sourceItem, T destinationItem)
    {
    }

    private void BtGridDeleteOthers_Click(object sender, EventArgs e)
    {
      DeleteOtherItems();
    }

    /// <summary>
    /// Only the focused instance is kept, compared by reference, so items that merely equal it are
    /// removed too. Renumbering follows, and focus goes to row 0, which is now the kept item.
    /// </summary>
    protected virtual void DeleteOtherItems()
    {
      if (XtraMessageBox.Show("Chcete opravdu smazat všechny ostatní záznamy kromě aktuálně vybraného?", "Potvrzení", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) != DialogResult.Yes) return;
      var cf = grid.MainView as ColumnView;
      if (cf.FocusedRowHandle < 0) return;

      var item = (T)cf.GetFocusedRow();
      Items.RemoveAll(i => !ReferenceEquals(i, item));
      ItemsRenum();
      DocumentItemsRenum();
      RefreshButtons();
      RefreshDataSource();
      cf.FocusedRowHandle = 0;
    }

    /// <summary>
    /// T needs a public parameterless constructor. Holding Ctrl and Shift fills the new last item
    /// with test data, and the wait cursor is reset in finally even if that throws.
    /// </summary>
    protected virtual void CreateNewItem()
    {
      Items.Add((T)Activator.CreateInstance(typeof(T)));

      if ((Control.ModifierKeys & Keys.Control) == Keys.Control && (Control.ModifierKeys & Keys.Shift) == Keys.Shift)
      {
        try
        {
          Cursor.Current = Cursors.WaitCursor;
          ((object)Items[Items.Count - 1]).PopulateWithTestData();
        }
        finally
        {
          Cursor.Current = Cursors.Default;
        }
      }
    }

    /// <summary>
    /// Adding stops when the count equals MaxItemsCount. The focused item is captured before the
    /// add, because the new item shifts focus away from it.
    /// </summary>
    protected virtual void BtAdd_Click(object sender, EventArgs e)
    {
      if (Items == null) Items = new List<T>();
      if (Items.Count == MaxItemsCount) return;

      var isEmptyItem = true;
      var cf = grid.MainView as ColumnView;
      var originalItem = cf.FocusedRowHandle < 0 ? default : (T)cf.GetFocusedRow();

      CreateNewItem();
      ItemsRenum();
      DocumentItemsRenum();
      if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
      {
        // With Ctrl held, the focused item is copied into the new last item, and ItemAdded then
        // reports IsEmpty as false. With no focused row, originalItem is default and nothing is
        // copied.
        if (!EqualityComparer<T>.Default.Equals(originalItem, default(T)))
        {
          CopyWholeItem(originalItem, Items.Last());
          isEmptyItem = false;
        }
      }

      RefreshButtons();
      grid.RefreshDataSource();
      try
      {
        // Focus moves to the new last row. Exceptions from setting the handle are ignored, so
        // ItemAdded is still raised.
        grid.MainView.FocusedRowHandle = Items.Count - 1;
      }
      catch { }

      ItemAdded?.Invoke(this, new ItemAddedEventArgs(isEmptyItem));
    }

    /// <summary>
    /// Focus moves to the row above the deleted one. For example, deleting row 2 focuses row 1.
    /// </summary>
    protected virtual void BtDel_Click(object sender, EventArgs e)
    {
      var cf = grid.MainView as ColumnView;
      if (cf.FocusedRowHandle < 0) return;

      var item = (T)cf.GetFocusedRow();
      var rowIndex = cf.FocusedRowHandle;
      Items.Remove(item);
      ItemsRenum();
      DocumentItemsRenum();
      RefreshButtons();
      RefreshDataSource();
      try
      {
        cf.FocusedRowHandle = rowIndex - 1;
      }
      catch { }
      // When the handle ends up unchanged, the view raised no focus change. The handler is then
      // called directly so the buttons refresh and listeners are notified, with null args.
      if (rowIndex == cf.FocusedRowHandle) Grid_FocusedRowChanged(cf, null);
    }

    protected void RefreshDataSource()
    {
      grid.RefreshDataSource();
    }
    #endregion

    protected virtual void ItemsRenum() { }
    protected virtual void DocumentItemsRenum() { }

    /// <summary>
    /// A burst of focus changes yields one delayed tick, which carries only the last sender and
    /// args.
    /// </summary>
    private void Grid_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
      _lastSender = sender;
      _lastEventArgs = e;

      // Toto je z důvodu, že v gridu mi skakal scroll. To je asi něco co trvá tak dlouho, že se mu to vrátilo na FocusedRowHandle = 0 poté, co jsem si explicitně chtěl zachovat konkrétní pozici.
      // Pomohlo čekat 200ms.
      _focusedRowChangedTimer.Stop();
      _focusedRowChangedTimer.Start();
    }

    /// <summary>
    /// Stopping first makes the timer fire once per burst. Clearing _lastSender keeps a later tick
    /// from a null-sender call from raising the event again.
    /// </summary>
    private void FocusedRowChangedTimer_Tick(object sender, EventArgs e)
    {
      _focusedRowChangedTimer.Stop();

      RefreshButtons();

      if (_lastSender != null)
      {
        FocusedRowChanged?.Invoke(_lastSender, _lastEventArgs);
        _lastSender = null;
      }
    }

    /// <summary>
    /// The header becomes the HeaderText, two spaces and then "(count/max)". For example, 3 items
    /// with a maximum of 5 gives "Items  (3/5)". This overwrites the plain text set by the
    /// HeaderText setter.
    /// </summary>
    protected virtual void RefreshButtons()
    {
      if (grid.MainView == null || Items == null) return;

      try
      {
        groupControl.Text = $"{HeaderText}  ({(_items == null ? "?" : _items.Count.ToString())}/{MaxItemsCount})";
      }
      catch { }

      var isFocusedRow = gvMain.RowCount > 0 && ((ColumnView)grid.MainView).FocusedRowHandle >= 0;

      btGridItemAdd.Enabled = Items.Count < MaxItemsCount;
      btGridItemDel.Enabled = isFocusedRow && Items.Count > 0;
      btGridDeleteOthers.Enabled = isFocusedRow && Items.Count > 1;

      // With fewer than two items, rowHandle is -1, which disables Up and Copy. For example, with
      // 4 items and row 3 focused, Up is enabled and Down is disabled, because 3 is not below 3.
      var rowHandle = Items.Count > 1 ? ((ColumnView)grid.MainView).FocusedRowHandle : -1;

      btGridItemUp.Enabled = rowHandle > 0;
      btGridItemCopy.Enabled = rowHandle > 0;
      btGridItemDown.Enabled = Items.Count > 1 && rowHandle < Items.Count - 1;
    }

    /// <summary>
    /// The current mouse position is converted to grid coordinates and hit-tested, so double-clicks
    /// on the column header row do not raise ItemDblClick.
    /// </summary>
    protected virtual void Grid_DoubleClick(object sender, EventArgs e)
    {
      var view = sender as GridView;
      var pt = view.GridControl.PointToClient(Control.MousePosition);
      var info = view.CalcHitInfo(pt);

      if (!info.InColumnPanel)
      {
        ItemDblClick?.Invoke(this, e);
      }
    }

    /// <summary>
    /// Enter goes through the double-click path, which also does the column-header hit test.
    /// </summary>
    private void Grid_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == '\r')
      {
        Grid_DoubleClick(sender, EventArgs.Empty);
      }
    }

    private void BtGridItemUp_Click(object sender, EventArgs e)
    {
      MoveGridItemUp();
    }

    private void BtGridItemDown_Click(object sender, EventArgs e)
    {
      MoveGridItemDown();
    }

    #region Moving items

    /// <summary>
    /// Row 0 or no focus returns early. Otherwise ExchangeRows swaps the data, the grid is
    /// refreshed and focus follows the moved item.
    /// </summary>
    protected virtual void MoveGridItemUp()
    {
      var cv = GridView;

      if (cv.FocusedRowHandle < 1) return;

      var sourceRowHandle = cv.FocusedRowHandle;
      ExchangeRows(cv, sourceRowHandle, sourceRowHandle - 1);
      RefreshDataSource();
      cv.FocusedRowHandle = sourceRowHandle - 1;
    }

    protected virtual void MoveGridItemDown()
    {
      var cv = GridView;
      // The last row returns early. For example, with 3 items, handle 2 is greater than 1, so
      // nothing moves.
      if (cv.FocusedRowHandle > Items.Count - 2) return;

      var sourceRowHandle = cv.FocusedRowHandle;
      ExchangeRows(cv, sourceRowHandle, sourceRowHandle + 1);
      RefreshDataSource();
      cv.FocusedRowHandle = sourceRowHandle + 1;
    }

    /// <summary>
    /// The base version swaps nothing, so unless it is overridden the move buttons only refresh the
    /// grid and shift focus.
    /// </summary>
    protected virtual void ExchangeRows(ColumnView cv, int sourceRowHandle, int destRowHandle)
    {
    }
    #endregion

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The first button column stretches at 100 percent and pushes the buttons to the right, and
    /// the last column keeps an 8 px margin. The grid sits in row 1, below an 8 px spacer row. The
    /// view forbids editing, adding and deleting rows, so the list changes only through the
    /// buttons.
    /// </summary>
    private void InitializeComponent()
    {
      groupControl = new GroupControl();
      panelButtons = new TableLayoutPanel();
      btGridItemDel = new SimpleButton();
      btGridItemAdd = new SimpleButton();
      btGridItemUp = new SimpleButton();
      btGridItemDown = new SimpleButton();
      btGridItemCopy = new SimpleButton();
      btGridDeleteOthers = new SimpleButton();
      btImportPD = new SimpleButton();
      panelGrid = new TableLayoutPanel();
      grid = new GridControl();
      gvMain = new GridView();
      ((System.ComponentModel.ISupportInitialize)groupControl).BeginInit();
      groupControl.SuspendLayout();
      panelButtons.SuspendLayout();
      panelGrid.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)grid).BeginInit();
      ((System.ComponentModel.ISupportInitialize)gvMain).BeginInit();
      SuspendLayout();
      // 
      // groupControl
      // 
      groupControl.Controls.Add(panelButtons);
      groupControl.Controls.Add(panelGrid);
      groupControl.Dock = DockStyle.Fill;
      groupControl.Location = new Point(0, 0);
      groupControl.Margin = new Padding(0);
      groupControl.Name = "groupControl";
      groupControl.Size = new Size(859, 167);
      groupControl.TabIndex = 10;
      groupControl.Text = "BASE USER ITEMS GRID";
      // 
      // panelButtons
      // 
      panelButtons.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      panelButtons.BackColor = Color.Transparent;
      panelButtons.ColumnCount = 10;
      panelButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      panelButtons.ColumnStyles.Add(new ColumnStyle());
      panelButtons.ColumnStyles.Add(new ColumnStyle());
      panelButtons.ColumnStyles.Add(new ColumnStyle());
      panelButtons.ColumnStyles.Add(new ColumnStyle());
      panelButtons.ColumnStyles.Add(new ColumnStyle());
      panelButtons.ColumnStyles.Add(new ColumnStyle());
      panelButtons.ColumnStyles.Add(new ColumnStyle());
      panelButtons.ColumnStyles.Add(new ColumnStyle());
      panelButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 8F));
      panelButtons.Controls.Add(btGridItemDel, 5, 0);
      panelButtons.Controls.Add(btGridItemAdd, 4, 0);
      panelButtons.Controls.Add(btGridItemUp, 6, 0);
      panelButtons.Controls.Add(btGridItemDown, 7, 0);
      panelButtons.Controls.Add(btGridItemCopy, 3, 0);
      panelButtons.Controls.Add(btGridDeleteOthers, 2, 0);
      panelButtons.Controls.Add(btImportPD, 1, 0);
      panelButtons.Location = new Point(244, 0);
      panelButtons.Margin = new Padding(0);
      panelButtons.Name = "panelButtons";
      panelButtons.RowCount = 2;
      panelButtons.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
      panelButtons.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
      panelButtons.Size = new Size(611, 26);
      panelButtons.TabIndex = 4;
      // 
      // btGridItemDel
      // 
      btGridItemDel.Enabled = false;
      btGridItemDel.Location = new Point(514, 3);
      btGridItemDel.Margin = new Padding(2, 3, 5, 3);
      btGridItemDel.Name = "btGridItemDel";
      btGridItemDel.Size = new Size(40, 20);
      btGridItemDel.TabIndex = 1;
      btGridItemDel.Text = "-";
      btGridItemDel.ToolTip = "Odebrat";
      // 
      // btGridItemAdd
      // 
      btGridItemAdd.Location = new Point(468, 3);
      btGridItemAdd.Margin = new Padding(2, 3, 2, 3);
      btGridItemAdd.Name = "btGridItemAdd";
      btGridItemAdd.Size = new Size(42, 20);
      btGridItemAdd.TabIndex = 0;
      btGridItemAdd.Text = "+";
      btGridItemAdd.ToolTip = "Přidat";
      // 
      // btGridItemUp
      // 
      btGridItemUp.Enabled = false;
      btGridItemUp.Location = new Point(560, 3);
      btGridItemUp.Margin = new Padding(1, 3, 1, 2);
      btGridItemUp.Name = "btGridItemUp";
      btGridItemUp.Size = new Size(19, 20);
      btGridItemUp.TabIndex = 3;
      btGridItemUp.Text = "˄";
      // 
      // btGridItemDown
      // 
      btGridItemDown.Enabled = false;
      btGridItemDown.Location = new Point(582, 3);
      btGridItemDown.Margin = new Padding(2, 3, 2, 3);
      btGridItemDown.Name = "btGridItemDown";
      btGridItemDown.Size = new Size(19, 20);
      btGridItemDown.TabIndex = 4;
      btGridItemDown.Text = "˅";
      // 
      // btGridItemCopy
      // 
      btGridItemCopy.Enabled = false;
      btGridItemCopy.Location = new Point(346, 3);
      btGridItemCopy.Margin = new Padding(2, 3, 5, 3);
      btGridItemCopy.Name = "btGridItemCopy";
      btGridItemCopy.Size = new Size(115, 20);
      btGridItemCopy.TabIndex = 5;
      btGridItemCopy.Text = "Kopie z předchozí ...";
      btGridItemCopy.Visible = false;
      // 
      // btGridDeleteOthers
      // 
      btGridDeleteOthers.Enabled = false;
      btGridDeleteOthers.Location = new Point(249, 3);
      btGridDeleteOthers.Margin = new Padding(2, 3, 5, 3);
      btGridDeleteOthers.Name = "btGridDeleteOthers";
      btGridDeleteOthers.Size = new Size(90, 20);
      btGridDeleteOthers.TabIndex = 0;
      btGridDeleteOthers.Text = "Smazat ostatní";
      btGridDeleteOthers.Visible = false;
      // 
      // btImportPD
      // 
      btImportPD.Location = new Point(166, 3);
      btImportPD.Margin = new Padding(2, 3, 5, 3);
      btImportPD.Name = "btImportPD";
      btImportPD.Size = new Size(76, 20);
      btImportPD.TabIndex = 0;
      btImportPD.Text = "Import PD";
      btImportPD.Visible = false;
      // 
      // panelGrid
      // 
      panelGrid.ColumnCount = 1;
      panelGrid.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      panelGrid.Controls.Add(grid, 0, 1);
      panelGrid.Dock = DockStyle.Fill;
      panelGrid.Location = new Point(2, 23);
      panelGrid.Margin = new Padding(0);
      panelGrid.Name = "panelGrid";
      panelGrid.RowCount = 2;
      panelGrid.RowStyles.Add(new RowStyle(SizeType.Absolute, 8F));
      panelGrid.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      panelGrid.Size = new Size(855, 142);
      panelGrid.TabIndex = 5;
      // 
      // grid
      // 
      grid.Dock = DockStyle.Fill;
      grid.EmbeddedNavigator.Margin = new Padding(2, 3, 2, 3);
      grid.Font = new Font("Tahoma", 8F);
      grid.Location = new Point(0, 8);
      grid.MainView = gvMain;
      grid.Margin = new Padding(0);
      grid.Name = "grid";
      grid.Size = new Size(855, 134);
      grid.TabIndex = 3;
      grid.ViewCollection.AddRange(new BaseView[] { gvMain });
      // 
      // gvMain
      // 
      gvMain.Appearance.ViewCaption.Options.UseFont = true;
      gvMain.Appearance.ViewCaption.Options.UseTextOptions = true;
      gvMain.Appearance.ViewCaption.TextOptions.HAlignment = HorzAlignment.Near;
      gvMain.GridControl = grid;
      gvMain.Name = "gvMain";
      gvMain.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
      gvMain.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
      gvMain.OptionsBehavior.Editable = false;
      gvMain.OptionsCustomization.AllowGroup = false;
      gvMain.OptionsFind.AllowFindPanel = false;
      gvMain.OptionsMenu.EnableGroupPanelMenu = false;
      gvMain.OptionsSelection.EnableAppearanceFocusedCell = false;
      gvMain.OptionsView.ShowGroupPanel = false;
      // 
      // BaseItemsGridUserControl
      // 
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      Controls.Add(groupControl);
      Margin = new Padding(2, 3, 2, 3);
      Name = "BaseItemsGridUserControl";
      Size = new Size(859, 167);
      ((System.ComponentModel.ISupportInitialize)groupControl).EndInit();
      groupControl.ResumeLayout(false);
      panelButtons.ResumeLayout(false);
      panelGrid.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)grid).EndInit();
      ((System.ComponentModel.ISupportInitialize)gvMain).EndInit();
      ResumeLayout(false);
    }
  }
  /// <summary>
  /// Carries whether the newly added item was left blank (true) or filled by copying the focused
  /// item (false).
  /// </summary>
  public class ItemAddedEventArgs : EventArgs
  {
    public bool IsEmpty { get; }

    public ItemAddedEventArgs(bool isEmpty) => IsEmpty = isEmpty;
  }
}

// Stand-in for the DevExpress WinForms suite (DevExpress.XtraGrid.Views.BandedGrid): banded views, whose columns are
// grouped under bands. The bands keep their columns; the grid shows the columns in their visible order.
using System.Collections.ObjectModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
        public bool AutoFillDown { get; set; }
        public int RowIndex { get; set; }
        public GridBand OwnerBand { get; internal set; }
    }

    public class OptionsBand
    {
        public bool FixedWidth { get; set; }
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
    }

    public class GridBand
    {
        public GridBand() { Columns = new GridBandColumnCollection(this); Children = new GridBandCollection(); }
        public string Name { get; set; } = "";
        public string Caption { get; set; } = "";
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; }
        public OptionsBand OptionsBand { get; } = new OptionsBand();
        public Utils.AppearanceObject AppearanceHeader { get; } = new Utils.AppearanceObject();
        public GridBandColumnCollection Columns { get; }
        public GridBandCollection Children { get; }
        public override string ToString() => Caption;
    }

    public class GridBandColumnCollection : Collection<BandedGridColumn>
    {
        readonly GridBand band;
        public GridBandColumnCollection(GridBand band) { this.band = band; }
        /// <summary>
        /// Adding a column here only sets its OwnerBand, and a band that held the column before
        /// still lists it, unlike DevExpress, where a column belongs to one band at a time and
        /// adding it to a band moves it there.
        /// </summary>
        protected override void InsertItem(int index, BandedGridColumn item) { base.InsertItem(index, item); item.OwnerBand = band; }
    }

    public class GridBandCollection : Collection<GridBand>
    {
        public void AddRange(GridBand[] bands) { foreach (var b in bands) Add(b); }
    }

    public class BandedGridView : GridView
    {
        public BandedGridView() { }
        public BandedGridView(GridControl grid) : base(grid) { }
        public GridBandCollection Bands { get; } = new GridBandCollection();
    }

    public class AdvBandedGridView : BandedGridView
    {
        public AdvBandedGridView() { }
        public AdvBandedGridView(GridControl grid) : base(grid) { }
    }
}

// Stand-in for the DevExpress WinForms suite (DevExpress.XtraGrid.Views.Grid.ViewInfo): what lies under a point of a grid.
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Row, RowCell, RowIndicator, Column, ColumnButton, ColumnEdge, ColumnPanel, EmptyRow, FilterPanel, Footer, GroupPanel, VScrollBar, HScrollBar }

    public class GridHitInfo
    {
        public GridHitInfo(GridHitTest hitTest, int rowHandle, GridColumn column) { HitTest = hitTest; RowHandle = rowHandle; Column = column; }
        public GridHitTest HitTest { get; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public bool InRow => HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        public bool InColumn => HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnButton || HitTest == GridHitTest.ColumnEdge;
        public bool InColumnPanel => InColumn || HitTest == GridHitTest.ColumnPanel;
        public bool IsValid => HitTest != GridHitTest.None;
    }
}

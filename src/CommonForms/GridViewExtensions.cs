/*
 * Reports whether the mouse pointer is over a GridView's column header panel.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;

namespace CommonForms
{
    public static class GridViewExtensions
    {
        public static bool WasHeaderDoubleClick(this ColumnView view)
        {
            var grView = view as GridView;
            if (grView is null)
                return false;
            // Uses the pointer position at call time, not an event's coordinates, so it must be
            // called from the double-click handler itself.
            var hitInfo = grView.CalcHitInfo(grView.GridControl.PointToClient(Control.MousePosition));
            return hitInfo.InColumnPanel;
        }
    }
}

// Stands in for SourceGrid.CellVisualProperties (SourceGrid cell colours): the colours a cell is shown
// with, normally and when it has the focus or is selected.
using System.Drawing;

namespace SourceGrid
{
    public class CellVisualProperties
    {
        public CellVisualProperties(bool readOnly)
        {
            ReadOnly = readOnly;
        }

        public bool ReadOnly { get; }
        public Color BackColor { get; set; } = SystemColors.Window;
        public Color ForeColor { get; set; } = SystemColors.WindowText;
        public Color FocusBackColor { get; set; } = SystemColors.Window;
        public Color FocusForeColor { get; set; } = SystemColors.WindowText;
        public Color SelectionBackColor { get; set; } = SystemColors.Highlight;
        public Color SelectionForeColor { get; set; } = SystemColors.HighlightText;
    }
}

// Stands in for SourceGrid.Cell (SourceGrid grid cell): a value with its visual properties, placed by
// the grid at its Row and Col.
namespace SourceGrid
{
    public class Cell
    {
        private object value;
        private CellVisualProperties visualProperties;

        public Cell()
        {
        }

        public Cell(object value)
        {
            this.value = value;
        }

        public Grid Grid { get; internal set; }
        public int Row { get; internal set; }
        public int Col { get; internal set; }
        public object Tag { get; set; }

        public object Value
        {
            get { return value; }
            set
            {
                this.value = value;
                Grid?.ShowCell(Row, Col);
            }
        }

        public CellVisualProperties VisualProperties
        {
            get { return visualProperties; }
            set
            {
                visualProperties = value;
                Grid?.ShowCell(Row, Col);
            }
        }

        public override string ToString()
        {
            return value == null ? "" : value.ToString();
        }
    }
}

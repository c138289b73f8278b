// Stand-in for the DevExpress reporting suite (DevExpress.XtraSpreadsheet): the spreadsheet control, a control that
// holds a workbook (ClosedXML underneath) and shows its first sheet's used cells in a grid.
using System.Linq;
using System.Windows.Forms;
using DevExpress.Spreadsheet;

namespace DevExpress.XtraSpreadsheet
{
    public class SpreadsheetControl : Control
    {
        readonly Workbook document = new Workbook();
        readonly DataGridView view = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };
        public SpreadsheetControl() { Controls.Add(view); }
        public IWorkbook Document => document;
        public void LoadDocument(string fileName) { document.LoadDocument(fileName); RefreshView(); }

        protected override void OnVisibleChanged(System.EventArgs e) { if (Visible) RefreshView(); base.OnVisibleChanged(e); }
        /// <summary>Shows the first sheet's used cells.</summary>
        void RefreshView()
        {
            var used = document.Worksheets[0].GetUsedRange();
            view.Rows.Clear(); view.Columns.Clear();
            for (int c = 0; c <= used.RightColumnIndex; c++) view.Columns.Add("c" + c, ((char)('A' + c % 26)).ToString());
            if (view.Columns.Count == 0) return;
            var cells = document.Worksheets[0].Cells;
            for (int r = 0; r <= used.BottomRowIndex; r++)
                view.Rows.Add(Enumerable.Range(0, used.RightColumnIndex + 1).Select(c => (object)cells[r, c].DisplayText).ToArray());
        }
        protected override void Dispose(bool disposing) { if (disposing) document.Dispose(); base.Dispose(disposing); }
    }
}

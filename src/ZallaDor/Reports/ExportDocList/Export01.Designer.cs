namespace ZallaDor.Reports.ExportDocList
{
    // Designer part of Export01 (not in the first commit): the window with the spreadsheet (scExcel) the list of
    // ZNH declarations is written to; the spreadsheet's own commands save it.
    public partial class Export01
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraSpreadsheet.SpreadsheetControl scExcel;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            scExcel = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            SuspendLayout();
            scExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            scExcel.Name = "scExcel";
            ClientSize = new System.Drawing.Size(1000, 600);
            Controls.Add(scExcel);
            Name = "Export01";
            Text = "Export seznamu dokladů";
            ResumeLayout(false);
        }
    }
}

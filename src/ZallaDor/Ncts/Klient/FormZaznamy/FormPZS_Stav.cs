/*
 * Loads the PZS_PP rows once, in the constructor, summed per pair of part numbers, and shows them
 * in a read-only grid that nothing refreshes later. Přijato (mn) and Zbývá (zmn) are totals over
 * every row that shares both part numbers, so rows that differ in any other column are merged into
 * one line.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormZaznamy
{
    /// <summary>
    /// Stav PZS: co z přijatých řádků (PZS_PP) všech vývozů ještě zbývá, po částech (part number).
    /// </summary>
    public class FormPZS_Stav : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraGrid.GridControl gridData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewData;
        private DevExpress.XtraEditors.SimpleButton btnZavrit;

        public FormPZS_Stav(string connectionString)
        {
            InitializeComponent();

            DataTable t = new DataTable("dtPZS_Stav");
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                new SqlDataAdapter(new SqlCommand(
                    "SELECT partNumber, partNumber2, SUM(mn) AS mn, SUM(zmn) AS zmn FROM PZS_PP " +
                    "GROUP BY partNumber, partNumber2 ORDER BY partNumber, partNumber2", connection)).Fill(t);
            }
            // These column names come from the SELECT aliases. If one is renamed there, this
            // lookup returns null and setting the caption throws.
            t.Columns["partNumber"].Caption = "Part number";
            t.Columns["partNumber2"].Caption = "Part number 2";
            t.Columns["mn"].Caption = "Přijato";
            t.Columns["zmn"].Caption = "Zbývá";
            gridData.DataSource = t;
        }

        private void InitializeComponent()
        {
            gridData = new DevExpress.XtraGrid.GridControl();
            gridViewData = new DevExpress.XtraGrid.Views.Grid.GridView();
            btnZavrit = new DevExpress.XtraEditors.SimpleButton();
            SuspendLayout();

            gridData.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridData.Location = new System.Drawing.Point(12, 12);
            gridData.MainView = gridViewData;
            gridData.Size = new System.Drawing.Size(560, 380);
            gridData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewData });
            gridViewData.GridControl = gridData;
            gridViewData.OptionsBehavior.Editable = false;

            btnZavrit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnZavrit.DialogResult = DialogResult.Cancel;
            btnZavrit.Location = new System.Drawing.Point(472, 400);
            btnZavrit.Size = new System.Drawing.Size(100, 25);
            btnZavrit.Text = "Zavřít";

            CancelButton = btnZavrit;
            ClientSize = new System.Drawing.Size(584, 437);
            Controls.Add(gridData);
            Controls.Add(btnZavrit);
            Name = "FormPZS_Stav";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Stav PZS";
            ResumeLayout(false);
        }
    }
}

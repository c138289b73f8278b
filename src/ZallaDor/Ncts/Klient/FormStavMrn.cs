using System.Windows.Forms;
using DevExpress.XtraEditors;
using StavMRNWebService.StavMRNService;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Stav MRN: the state of a movement at the customs offices, asked from the customs MRN-status web service
    /// (StavMrn.Get) when the MRN column of a module list is double-clicked. One row per customs office.
    /// </summary>
    public class FormStavMrn : XtraForm
    {
        private readonly DataGridView grid = new DataGridView();

        public FormStavMrn(string mrn, TypDokladu typDokladu = TypDokladu.Unknown)
        {
            Text = "Stav MRN " + mrn;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(760, 260);
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            Controls.Add(grid);

            Cursor.Current = Cursors.WaitCursor;
            try
            {
                grid.DataSource = StavMrn.Get(mrn);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}

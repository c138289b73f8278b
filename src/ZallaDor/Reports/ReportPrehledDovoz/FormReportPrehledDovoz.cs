/*
 * A small fixed dialog asks for a date range. On Tisk it builds a report that runs a parameterized
 * SQL query over the DovozCP rows released in that range and shows them in a preview. The form
 * only holds the two pickers and the buttons and passes its connection string to each report it
 * creates. ReportPrehledDovoz fills a DataTable, captions its columns and hands it to Nastav.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace ZallaDor.Reports.ReportPrehledDovoz
{
    /// <summary>
    /// Přehled dovozu: the import declarations (DovozCP) released in a chosen period, with their consignee and note;
    /// the dialog asks for the period and shows the list's preview.
    /// </summary>
    public class FormReportPrehledDovoz : Form
    {
        private readonly string connectionString;
        private readonly DateTimePicker dateOd = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(12, 12), Width = 120 };
        private readonly DateTimePicker dateDo = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(150, 12), Width = 120 };
        private readonly Button buttonPrint = new Button { Text = "Tisk", Location = new Point(12, 48), Width = 90 };
        private readonly Button buttonClose = new Button { Text = "Zavřít", Location = new Point(110, 48), Width = 90, DialogResult = DialogResult.Cancel };

        public FormReportPrehledDovoz(string connectionString)
        {
            this.connectionString = connectionString;
            Text = "Přehled dovozu";
            ClientSize = new Size(290, 90);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            // Start of the current month: on the 17th, AddDays(1 - 17) moves back 16 days to the
            // 1st. The end picker keeps its default of today.
            dateOd.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            Controls.AddRange(new Control[] { dateOd, dateDo, buttonPrint, buttonClose });
            // Makes Esc close the dialog through the button's Cancel result.
            CancelButton = buttonClose;
            // Each click builds a fresh report from the picked dates with the time part removed,
            // so repeated prints always query current data.
            buttonPrint.Click += (s, e) => new ReportPrehledDovoz(connectionString, dateOd.Value.Date, dateDo.Value.Date).ShowPreviewDialog();
        }
    }

    /// <summary>The list of the import declarations released from od to do (both days included).</summary>
    public class ReportPrehledDovoz : SeznamReport
    {
        public ReportPrehledDovoz(string connectionString, DateTime od, DateTime @do)
            : base("Přehled dovozu " + Text(od) + " - " + Text(@do), true)
        {
            var t = new DataTable("dtData");
            using (var connection = new SqlConnection(connectionString))
            {
                var cmd = new SqlCommand("SELECT MRN, Nazev, Prijemce, Propusteno, Poznamka FROM DovozCP WHERE Propusteno >= @Od AND Propusteno < @Do ORDER BY Propusteno, MRN", connection);
                cmd.Parameters.Add("@Od", SqlDbType.DateTime).Value = od;
                // The upper bound is exclusive at midnight after the end day, so releases at any
                // time on that day are included. For example, od 1 March and do 31 March give
                // Propusteno >= 1 March 00:00 and < 1 April 00:00. If od is later than do, no rows
                // come back.
                cmd.Parameters.Add("@Do", SqlDbType.DateTime).Value = @do.AddDays(1);
                // Fill opens and closes the connection itself, and the using block disposes it
                // afterwards.
                new SqlDataAdapter(cmd).Fill(t);
            }
            var popisky = new[] { "MRN", "Název", "Příjemce", "Propuštěno", "Poznámka" };
            // Captions are matched to columns by position in the SELECT order, and the loop stops
            // at whichever count is smaller, so a mismatch in length cannot throw.
            for (int i = 0; i < popisky.Length && i < t.Columns.Count; i++)
            {
                t.Columns[i].Caption = popisky[i];
            }
            Nastav(t);
            DataLoaded = true;
        }
    }
}

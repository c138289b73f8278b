/*
 * Dialog for the FED 01 report of released declarations. The user picks a day and whether to list
 * only declarations not yet reported, and Tisk loads the rows through FedReportHelper. It then
 * shows FED01Report as a modal preview and afterwards passes every listed Id, with the user name,
 * to FedReportHelper.UpdateData. The protected constructor takes the table and the title, so
 * FormFED01ZNHReport reuses the whole flow for DovozZNH. FED01Report turns each row into one table
 * line and reads the consignee and the value from the row's XML column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace ZallaDor.Reports.ZensaVo
{
    /// <summary>
    /// FED 01 report of released import declarations (DovozCP): the declarations released on a day, or those not yet
    /// reported from the last two months, read and marked as reported through FedReportHelper.
    /// </summary>
    public class FormZensaVo : Form
    {
        private readonly string connectionString;
        private readonly string userName;
        /// <summary>
        /// The table that both LoadData and UpdateData work on; the constructor chain fixes it to
        /// DovozCP, or to DovozZNH for the derived form.
        /// </summary>
        private readonly string tableName;
        private readonly DateTimePicker dateEdit = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(12, 12), Width = 120 };
        private readonly CheckBox checkNotPrinted = new CheckBox { Text = "Jen dosud nevytištěné", Location = new Point(150, 12), AutoSize = true };
        private readonly Button buttonPrint = new Button { Text = "Tisk", Location = new Point(12, 48), Width = 90 };
        /// <summary>
        /// With DialogResult Cancel, and with this button set as CancelButton below, both Esc and a
        /// click close the dialog without printing.
        /// </summary>
        private readonly Button buttonClose = new Button { Text = "Zavřít", Location = new Point(110, 48), Width = 90, DialogResult = DialogResult.Cancel };

        public FormZensaVo(string connectionString, string userName)
            : this(connectionString, userName, "DovozCP", "FED 01 - dovoz")
        {
        }

        protected FormZensaVo(string connectionString, string userName, string tableName, string title)
        {
            this.connectionString = connectionString;
            this.userName = userName;
            this.tableName = tableName;
            Text = title;
            ClientSize = new Size(340, 90);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Controls.AddRange(new Control[] { dateEdit, checkNotPrinted, buttonPrint, buttonClose });
            CancelButton = buttonClose;
            // Only Print gets a handler. Close needs none because its DialogResult already closes
            // the modal form.
            buttonPrint.Click += (s, e) => Tisk();
        }

        /// <summary>The declarations of the chosen day (or not yet reported): the report's rows.</summary>
        public DataTable NactiData(DateTime datum, bool jenNevytistene)
        {
            // The helper creates the empty table first. LoadData then fills that same table
            // through the ref argument, and the result is what the caller gets back.
            DataTable dt = FedReportHelper.GetDataTable();
            FedReportHelper.LoadData(connectionString, tableName, jenNevytistene, datum, ref dt);
            return dt;
        }

        private void Tisk()
        {
            // Only the date part of the picker is used, so the time of day never changes which
            // declarations are read.
            var data = NactiData(dateEdit.Value.Date, checkNotPrinted.Checked);
            // With no rows there is nothing to preview and UpdateData is never called, so no
            // declaration gets marked by an empty run.
            if (data.Rows.Count == 0)
            {
                MessageBox.Show(this, "Pro zadané období nejsou žádné doklady.", Text);
                return;
            }
            // ShowPreviewDialog is modal, so the update below runs only after the preview is
            // closed, whether or not the user actually printed.
            new FED01Report(Text, dateEdit.Value.Date, data).ShowPreviewDialog();
            // Every listed row's Id is passed, including rows that were already reported when the
            // checkbox was off. Convert.ToInt32 throws if an Id is DBNull.
            FedReportHelper.UpdateData(connectionString, tableName, data.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["Id"])).ToList(), userName);
        }
    }

    /// <summary>FED 01 report of released ZNH declarations (DovozZNH).</summary>
    public class FormFED01ZNHReport : FormZensaVo
    {
        public FormFED01ZNHReport(string connectionString, string userName)
            : base(connectionString, userName, "DovozZNH", "FED 01 - ZNH")
        {
        }
    }

    /// <summary>The FED 01 list: one row per declaration with its MRN, note and the consignee and value its XML holds.</summary>
    public class FED01Report : SeznamReport
    {
        public FED01Report(string nadpis, DateTime datum, DataTable data)
            : base(nadpis, false)
        {
            // The header shows the chosen date and the row count. For example, 12 loaded
            // declarations give Dokladů 12.
            Hlavicka("Datum", Text(datum), "Dokladů", data.Rows.Count);
            // Four columns, each given as name|caption. The values in the loop below are added in
            // the same order: MRN, consignee, value, note.
            var t = Tabulka("Mrn|MRN", "Prijemce|Příjemce", "Hodnota|Fakturovaná částka", "Poznamka|Poznámka");
            foreach (DataRow r in data.Rows)
            {
                var xml = Convert.ToString(r["xml"]);
                // Convert.ToString turns a DBNull column into an empty string, so a missing XML
                // and an empty XML both leave d null and the two XML cells blank.
                var d = xml.Length > 0 ? Xml(xml) : null;
                // The value cell is TRAN02 and TRAN01 joined by a space and trimmed. For example,
                // TRAN02 "x" with an empty TRAN01 gives "x" with no trailing space.
                t.Rows.Add(r["MRN"], d == null ? "" : Pole(d, "TCE/TCE01"), d == null ? "" : (Pole(d, "TRAN/TRAN02") + " " + Pole(d, "TRAN/TRAN01")).Trim(), r["Poznamka"]);
            }
            Nastav(t);
            // Set only after the table is filled, so DataLoaded marks a fully built report.
            DataLoaded = true;
        }
    }
}

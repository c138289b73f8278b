/*
 * Builds a printed form from one header record in IS_H and its line records in IS_P, read from SQL
 * Server into the public tables dtIS_H and dtIS_P. The constructor runs InitializeComponent and
 * then LoadIS. LoadIS copies the header into a single dtIS_H row and copies the lines into dtIS_P,
 * either as stored or merged per SPc by a grouping query. ReportIntrastatDovoz_BeforePrint then
 * calls PrepareData, which numbers the lines in blocks of 15, pads the last block with blank rows
 * and records in LastPageCount how many real lines that block holds. The other handlers rewrite
 * single cells as they print, and most of them treat the cell's Tag as a position counted from the
 * right end of a value and show only that character, so one number is spread across a row of
 * one-character cells.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraReports.UI;

namespace ZallaDor.Intrastat
{
    public partial class ReportIntrastatDovoz : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Container for designer-created components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellDruh;
        private DevExpress.XtraReports.UI.XRTableCell tcTyp;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell tcPocetRadku;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell84;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell85;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell86;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell87;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell88;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell89;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell90;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell91;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell92;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell93;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell94;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell95;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell110;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell111;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell112;
        private DevExpress.XtraReports.UI.XRTableCell tcDatum;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell113;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataSet dsData;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn22;
        private System.Data.DataColumn dataColumn23;
        private System.Data.DataColumn dataColumn24;
        private System.Data.DataColumn dataColumn25;
        private System.Data.DataColumn dataColumn26;
        private System.Data.DataColumn dataColumn27;
        private System.Data.DataColumn dataColumn28;
        private System.Data.DataColumn dataColumn29;
        private System.Data.DataColumn dataColumn30;
        private System.Data.DataColumn dataColumn31;
        private System.Data.DataColumn dataColumn32;
        private System.Data.DataColumn dataColumn33;
        private System.Data.DataColumn dataColumn34;
        private System.Data.DataColumn dataColumn35;
        private System.Data.DataColumn dataColumn36;
        private DevExpress.XtraReports.UI.XRPageBreak xrPageBreak1;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        /// <summary>
        /// Line rows. LoadIS fills them, and PrepareData then numbers them through the cr column
        /// and pads them with blank rows.
        /// </summary>
        public System.Data.DataTable dtIS_P;
        /// <summary>
        /// Header data. LoadIS adds the one row that TypIS, Druh and PrepareData read as Rows[0].
        /// </summary>
        public System.Data.DataTable dtIS_H;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell76;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
        private DevExpress.XtraReports.UI.XRTableCell tcObdobi;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell tcPocetRadku0;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell57;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell58;
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell59;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell60;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell62;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell63;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell64;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell65;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell66;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell67;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell70;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell71;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell100;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell104;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell108;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell109;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell115;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell116;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow42;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell117;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell118;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell119;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell120;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell74;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell75;
        private DevExpress.XtraReports.UI.XRTableCell tcStat_1Header;
        private DevExpress.XtraReports.UI.XRTableCell tcStat_2Header;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell80;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell78;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell81;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell82;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell79;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell83;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell73;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell122;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell121;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell123;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell124;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell72;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell125;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell96;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell99;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell101;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow32;
        private DevExpress.XtraReports.UI.XRTableCell tcCisloRadku;
        private DevExpress.XtraReports.UI.XRTableCell tcZvlastniPohyb1;
        private DevExpress.XtraReports.UI.XRTableCell tcZvlastniPohyb;
        private DevExpress.XtraReports.UI.XRTableCell tcTransakce;
        private DevExpress.XtraReports.UI.XRTableCell tcStatOdeslani;
        private DevExpress.XtraReports.UI.XRTableCell tcDodaciPodminky;
        private DevExpress.XtraReports.UI.XRTableCell tcStatPuvodu;
        private DevExpress.XtraReports.UI.XRTableCell tcDruhDopravy;
        private DevExpress.XtraReports.UI.XRTableCell tcKodZbozi;
        private DevExpress.XtraReports.UI.XRTableCell tcStatZnak;
        private DevExpress.XtraReports.UI.XRTableCell tc;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell97;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell98;
        private DevExpress.XtraReports.UI.XRTable xrTable8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell102;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell103;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell105;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell106;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell107;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell114;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell126;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell127;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell129;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell130;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell131;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell132;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell133;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell134;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell135;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell142;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell141;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell143;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell139;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell144;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell140;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell145;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell146;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell128;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell137;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell136;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell138;

        /// <summary>
        /// Starts at 15 and is lowered once for each blank row that PrepareData adds. It ends as
        /// the count of real lines in the last block of 15, and tcPocetRadku_PrintOnPage prints it
        /// on the last page.
        /// </summary>
        int LastPageCount { get; set; } = 15;

        /// <summary>
        /// Reads the Typ column of the first header row. It needs LoadIS to have added that row,
        /// because Rows[0] on an empty table throws IndexOutOfRangeException, and a database null
        /// comes back as an empty string.
        /// </summary>
        private string TypIS
        {
            get
            {
                if (dtIS_H.Rows[0]["Typ"] == DBNull.Value) return "";
                return dtIS_H.Rows[0]["Typ"].ToString();
            }
        }
        /// <summary>
        /// Header DRUH value, read the same way as TypIS. xrTableCellDruh_BeforePrint uses it as
        /// the lookup key.
        /// </summary>
        private string Druh
        {
            get
            {
                if (dtIS_H.Rows[0]["DRUH"] == DBNull.Value) return "";
                return dtIS_H.Rows[0]["DRUH"].ToString();
            }
        }
        private void PrepareData()
        {
            // Set before padding, so PocetRadku counts only the rows that came from the database.
            dtIS_H.Rows[0]["PocetRadku"] = dtIS_P.Rows.Count;
            // Example with 20 lines: rows 1–15 get cr 1–15, row 16 resets i and gets 1, row 20
            // gets 5, and i ends at 6.
            int i = 1;
            foreach (DataRow dr in dtIS_P.Rows)
            {
                if (i == 16) 
                    i = 1;
                dr["cr"] = i; 
                i++;
            }
            // i ends at 16 only when the line count is a positive multiple of 15, for example 15
            // or 30 lines, and then nothing is added. Zero lines leave i at 1, so fifteen blank
            // rows are added.
            if (i != 16)
            {
                //Dat tam este prazdne 
                while (i < 16)
                {
                    // Blank rows get only cr. Every other column keeps the DataTable default, so
                    // the printed line shows its number and nothing else.
                    DataRow dr = dtIS_P.NewRow();
                    dr["cr"] = i;
                    dtIS_P.Rows.Add(dr);
                    i++;
                    // With 20 lines, ten blanks are added (cr 6–15) and LastPageCount drops from
                    // 15 to 5. With zero lines it drops to 0.
                    LastPageCount--;
                }
            }

        }
        /// <summary>
        /// sloucit chooses between the stored lines and lines merged by SPc; the choice is passed
        /// straight to LoadIS.
        /// </summary>
        public ReportIntrastatDovoz(string connectionString, int id, bool sloucit)
        {

            // Runs first so that dtIS_H and dtIS_P are in place before LoadIS writes rows into
            // them.
            InitializeComponent();
            LoadIS(connectionString, id, sloucit);
        }

        /// <summary>
        /// Numbering and padding happen here, after the constructor has loaded the data. That way
        /// the cr values and LastPageCount are final before the cells that show them are printed.
        /// </summary>
        private void ReportIntrastatDovoz_BeforePrint(object sender, PrintEventArgs e)
        {
            PrepareData();
        }

        /// <summary>
        /// Runs one query and returns its rows as an in-memory table. The connection is opened only
        /// for the fill and closed again before the method returns.
        /// </summary>
        private DataTable SelectRows(SqlConnection con, string queryString)
        {
            // Closing any open state first lets LoadIS pass the same connection object to this
            // method for several queries in a row.
            if (con.State != ConnectionState.Closed)
            {
                con.Close();
            }
            con.Open();
            var adapter = new SqlDataAdapter();
            adapter.SelectCommand = new SqlCommand(queryString, con);
            DataSet dsSource = new DataSet();
            // A single SELECT fills one table into the DataSet, which Tables[0] returns. Its rows
            // stay usable after the connection is closed.
            adapter.Fill(dsSource);
            con.Close();
            return dsSource.Tables[0];
        }

        public void LoadIS(string connectionString, int id, bool sloucit)
        {
            // One connection object serves both queries below. SelectRows opens and closes it for
            // each one.
            SqlConnection con = new SqlConnection(connectionString);
            // The header with this id must exist: an empty result makes Rows[0] throw
            // IndexOutOfRangeException. Only the first matching row is used.
            DataRow drH = SelectRows(con, $"Select * From IS_H Where id_IS_H={id}").Rows[0];
            DataRow dr = dtIS_H.NewRow();
            // The target column is written as typ here and read as Typ by TypIS. DataTable column
            // lookup by name falls back to a case-insensitive match, so both refer to the same
            // column when only one such column exists.
            dr["typ"] = drH["Typ"];
            dr["Obdobi"] = drH["Obdobi"];
            dr["DRUH"] = drH["DRUH"];
            dr["zj_dic"] = drH["zj_dic"];
            dr["zj_naz"] = drH["zj_naz"];
            dr["zj_kon_osoba"] = drH["zj_kon_osoba"];
            dr["zj_tel"] = drH["zj_tel"];
            dr["zj_fax"] = drH["zj_fax"];
            dr["zj_mail"] = drH["zj_mail"];
            dr["zj_ulice"] = drH["zj_ulice"];
            dr["zj_mesto"] = drH["zj_mesto"];
            dr["zj_psc"] = drH["zj_psc"];
            dr["ts_dic"] = drH["ts_dic"];
            dr["ts_naz"] = drH["ts_naz"];
            dr["ts_kon_osoba"] = drH["ts_kon_osoba"];
            dr["ts_tel"] = drH["ts_tel"];
            dr["ts_fax"] = drH["ts_fax"];
            dr["ts_mail"] = drH["ts_mail"];
            dr["ts_ulice"] = drH["ts_ulice"];
            dr["ts_mesto"] = drH["ts_mesto"];
            dr["ts_psc"] = drH["ts_psc"];
            // Header fields are copied one by one into dtIS_H. PocetRadku is left unset here and
            // is filled later by PrepareData.
            dtIS_H.Rows.Add(dr);

            // The plain query returns every stored line of this header in pc order.
            string sell = $"Select * From IS_P Where id_IS_H={id} order by pc";
            // Merging joins all lines of one header that share SPc into a single line. Text
            // columns take MAX, so when merged lines differ, the highest value wins. fakt, hm and
            // mn are summed, and a value that is not numeric counts as 0. A decimal comma is
            // turned into a dot before the cast, and hm and mn keep three decimal places. fakt
            // is cast to DECIMAL with no scale, which in SQL Server means no decimal places. SPc
            // is returned as pc, and MAX(id_IS_P) gives one id per group.
            if(sloucit)
            {
                // The grouping key includes id_IS_H, so HAVING can filter on it after grouping.
                // The result comes back ordered by SPc, which the query returns under the name pc,
                // so both queries feed rows to the loop in the same kind of order.
                sell = $@"SELECT 
	                    IS_P.id_IS_H AS id_IS_H,
	                    IS_P.SPc AS pc, 
	                    MAX(IS_P.id_IS_P) AS id_IS_P,	
                    	MAX(IS_P.nom) AS nom, 
	                    MAX(IS_P.stat_1) AS stat_1, 
	                    MAX(IS_P.stat_2) AS stat_2, 
	                    MAX(IS_P.kraj) AS kraj, 	
	                    MAX(IS_P.transakce) AS transakce, 
	                    MAX(IS_P.dod_podm) AS dod_podm, 
	                    MAX(IS_P.druh_dop) AS druh_dop, 	
	                    MAX(IS_P.Stat_Znak) AS Stat_Znak, 
	                    MAX(IS_P.Zvl_Poh) AS Zvl_Poh,
                        SUM(CASE WHEN ISNUMERIC(IS_P.fakt)=1 THEN CAST(replace(IS_P.fakt,',','.') as DECIMAL) ELSE 0 END) AS fakt,
                        SUM(CASE WHEN ISNUMERIC(IS_P.hm)=1 THEN CAST(replace(IS_P.hm,',','.') as DECIMAL(20,3)) ELSE 0 END) AS hm,
                        SUM(CASE WHEN ISNUMERIC(IS_P.mn)=1 THEN CAST(replace(IS_P.mn,',','.') as DECIMAL(20,3)) ELSE 0 END) AS mn
                    FROM IS_P 
                    GROUP BY IS_P.id_IS_H, IS_P.SPc
                    HAVING IS_P.id_IS_H={id} ORDER BY IS_P.SPC";
            }
            // Only these twelve columns are copied, whichever query ran, so dtIS_P has the same
            // shape in both modes. pc and id_IS_P are not carried over, and cr is added afterwards
            // by PrepareData.
            foreach (DataRow row in SelectRows(con, sell).Rows)
            {
                DataRow drP = dtIS_P.NewRow();
                drP["nom"] = row["nom"];
                drP["stat_1"] = row["stat_1"];
                drP["stat_2"] = row["stat_2"];
                drP["kraj"] = row["kraj"];
                drP["fakt"] = row["fakt"];
                drP["hm"] = row["hm"];
                drP["mn"] = row["mn"];
                drP["transakce"] = row["transakce"];
                drP["dod_podm"] = row["dod_podm"];
                drP["druh_dop"] = row["druh_dop"];
                drP["Stat_Znak"] = row["Stat_Znak"];
                drP["Zvl_Poh"] = row["Zvl_Poh"];
                dtIS_P.Rows.Add(drP);
            }
        }

        /// <summary>
        /// Pads a one-character line number with a leading zero: "7" becomes "07" and "12" stays as
        /// it is. A null Text fails the length test and is left untouched.
        /// </summary>
        private void tcCisloRadku_BeforePrint(object sender, PrintEventArgs e)
        {
            XRTableCell c = (XRTableCell)sender;
            if (c.Text?.Length == 1) c.Text = "0" + c.Text;
        }

        /// <summary>
        /// Shows one character of the cell's bound text. Tag gives the position counted from the
        /// right end, starting at 0, so a row of cells tagged 0, 1, 2 and so on lays out a value
        /// aligned to the right.
        /// </summary>
        private void SplitCellToChars_BeforePrint(object sender, PrintEventArgs e)
        {
            XRTableCell cell = (XRTableCell)sender;
            // Tag has to hold integer text. A missing Tag throws on ToString, and non-numeric text
            // makes Convert.ToInt32 throw FormatException.
            var index = Convert.ToInt32(cell.Tag.ToString());
            var cellText = cell.Text;
            if (cellText != null)
            {
                char[] array = cellText.ToCharArray();
                Array.Reverse(array);
                // Example: for the text "12345", Tag 0 shows "5", Tag 4 shows "1", and Tag 5 goes
                // past the start, so the cell shows an empty string. A null text leaves the cell
                // unchanged.
                if (cellText.Length > index)
                    cell.Text = array[index].ToString();
                else
                    cell.Text = string.Empty;

            }
        }

        /// <summary>
        /// Splits the bound period value across cells using the same right-counted Tag position as
        /// SplitCellToChars_BeforePrint. A position past the start of the text prints empty.
        /// </summary>
        private void tcObdobi_BeforePrint(object sender, PrintEventArgs e)
        {
            XRTableCell cell = (XRTableCell)sender;
            var index = Convert.ToInt32(cell.Tag.ToString());
            var cellText = cell.Text;
            if (cellText != null)
            {
                char[] array = cellText.ToCharArray();
                Array.Reverse(array);
                if (cellText.Length > index)
                    cell.Text = array[index].ToString();
                else
                    cell.Text = string.Empty;
            }
        }

        /// <summary>
        /// Prints one digit of a line count. Tag selects the digit, counted from the right. The
        /// value depends on whether the cell is printed on the last page.
        /// </summary>
        private void tcPocetRadku_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            XRTableCell cell = (XRTableCell)sender;
            var index = Convert.ToInt32(cell.Tag.ToString());
            // PageIndex is zero-based, so this is true only on the final page. That page shows
            // LastPageCount, the count PrepareData left for the last block. Digits the count does
            // not reach print as "0": with a count of 5, Tag 0 shows "5" and Tag 1 shows "0",
            // giving "05". With zero lines, both show "0".
            if (e.PageCount == e.PageIndex + 1)
            {
                var cellText = LastPageCount.ToString();
                char[] array = cellText.ToCharArray();
                Array.Reverse(array);
                if (cellText.Length > index)
                    cell.Text = array[index].ToString();
                else
                    cell.Text = "0";
                return;
            }
            // Every page before the last shows a full block. Tag 0 gives "5" and any other Tag
            // gives "1", so a pair of cells tagged 1 and 0 reads "15".
            if (index == 0)
                cell.Text = "5";
            else
                cell.Text = "1";
        }

        private void tcZvlastniPohyb1_Draw(object sender, DrawEventArgs e)
        {

        }

        /// <summary>
        /// Ignores the bound text and prints one digit of the current local date, formatted as
        /// eight digits, year, month, day. The digit is chosen by the right-counted Tag position.
        /// </summary>
        private void tcDatum_BeforePrint(object sender, PrintEventArgs e)
        {
            XRTableCell cell = (XRTableCell)sender;
            var index = Convert.ToInt32(cell.Tag.ToString());
            // Reversed, position 0 is the units digit of the day, 1 the tens of the day, 2 and 3
            // the month digits, and 4 to 7 the year digits from units upwards. A Tag of 8 or more
            // prints "0".
            var cellText = DateTime.Now.ToString("yyyyMMdd");
            char[] array = cellText.ToCharArray();
            Array.Reverse(array);
            if (cellText.Length > index)
                cell.Text = array[index].ToString();
            else
                cell.Text = "0";
        }

        /// <summary>
        /// Replaces the cell text with the Popis2 description of the header's DRUH code, taken from
        /// the Druh table in IntrastatDb.icis.
        /// </summary>
        private void xrTableCellDruh_BeforePrint(object sender, PrintEventArgs e)
        {
            // The filter compares the Druh column with the header value as a quoted string
            // literal. A null DRUH arrives here as an empty string.
            DataRow[] rows = IntrastatDb.icis.Tables["Druh"].Select($"Druh = '{Druh}'");
            // When no row matches, the cell keeps the text it already had. When several match, the
            // first one in the Select result is used.
            if (rows != null && rows.Any())
            {
                xrTableCellDruh.Text = rows[0].Field<string>("Popis2");
            }
        }

        /// <summary>
        /// Releases the designer component container when disposing explicitly, then lets the
        /// XtraReport base release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Builds a DevExpress report from one header row of IS_H and its item rows from IS_P, copied into
 * the report's own tables dtIS_H and dtIS_P. The constructor loads the data at once.
 * ReportIntrastatVyvoz_BeforePrint then calls PrepareData, which numbers the items in blocks of 15
 * and pads the last block with empty rows. Cell event handlers reshape bound values as the report
 * prints: line numbers get a leading zero, and many cells print only one character of a value,
 * chosen by the cell's Tag counted from the right end. LoadIS must run before printing, because
 * PrepareData, TypIS and Druh all read dtIS_H.Rows[0].
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;

namespace ZallaDor.Intrastat
{
    public partial class ReportIntrastatVyvoz : DevExpress.XtraReports.UI.XtraReport
    {
        private IContainer components = null;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private XRTable xrTable1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCellDruh;
        private XRTableCell tcTyp;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell9;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell3;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell7;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell12;
        private PageFooterBand PageFooter;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell22;
        private XRTableCell tcPocetRadku;
        private XRTableCell xrTableCell8;
        private XRTable xrTable2;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell10;
        private XRTableRow xrTableRow7;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell20;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell33;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell31;
        private XRTableRow xrTableRow11;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell37;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell38;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell13;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell32;
        private XRTableRow xrTableRow31;
        private XRTableCell xrTableCell84;
        private XRTableCell xrTableCell85;
        private XRTableCell xrTableCell86;
        private XRTableCell xrTableCell87;
        private XRTableCell xrTableCell88;
        private XRTableCell xrTableCell89;
        private XRTableCell xrTableCell90;
        private XRTableCell xrTableCell91;
        private XRTableCell xrTableCell92;
        private XRTableCell xrTableCell93;
        private XRTableCell xrTableCell94;
        private XRTableCell xrTableCell95;
        private XRTable xrTable5;
        private XRTableRow xrTableRow33;
        private XRTableCell xrTableCell110;
        private XRTableRow xrTableRow34;
        private XRTableCell xrTableCell111;
        private XRTableCell xrTableCell112;
        private XRTableCell tcDatum;
        private XRTableCell xrTableCell113;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        private DataSet dsData;
        private DataColumn dataColumn15;
        private DataColumn dataColumn16;
        private DataColumn dataColumn17;
        private DataColumn dataColumn18;
        private DataColumn dataColumn19;
        private DataColumn dataColumn20;
        private DataColumn dataColumn21;
        private DataColumn dataColumn22;
        private DataColumn dataColumn23;
        private DataColumn dataColumn24;
        private DataColumn dataColumn25;
        private DataColumn dataColumn26;
        private DataColumn dataColumn27;
        private DataColumn dataColumn28;
        private DataColumn dataColumn29;
        private DataColumn dataColumn30;
        private DataColumn dataColumn31;
        private DataColumn dataColumn32;
        private DataColumn dataColumn33;
        private DataColumn dataColumn34;
        private DataColumn dataColumn35;
        private DataColumn dataColumn36;
        private DataColumn dataColumn37;
        private XRPageBreak xrPageBreak1;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        /// <summary>
        /// Item rows filled by LoadIS. PrepareData writes a cr value into each row and appends
        /// blank rows that carry only cr.
        /// </summary>
        public DataTable dtIS_P;
        /// <summary>
        /// Header table. LoadIS adds exactly one row, and every reader here uses Rows[0].
        /// </summary>
        public DataTable dtIS_H;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell76;
        private XRTableCell xrTableCell53;
        private XRTableCell tcObdobi;
        private XRTableCell xrTableCell52;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell55;
        private XRTableRow xrTableRow35;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell46;
        private XRTable xrTable3;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell47;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell27;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell11;
        private XRTableCell tcPocetRadku0;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell48;
        private XRTableCell xrTableCell50;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell29;
        private XRTable xrTable6;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell21;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell40;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell56;
        private XRTableRow xrTableRow24;
        private XRTableCell xrTableCell57;
        private XRTableCell xrTableCell58;
        private XRTable xrTable7;
        private XRTableRow xrTableRow25;
        private XRTableCell xrTableCell59;
        private XRTableRow xrTableRow26;
        private XRTableCell xrTableCell60;
        private XRTableRow xrTableRow27;
        private XRTableCell xrTableCell61;
        private XRTableRow xrTableRow28;
        private XRTableCell xrTableCell62;
        private XRTableRow xrTableRow29;
        private XRTableCell xrTableCell63;
        private XRTableCell xrTableCell64;
        private XRTableCell xrTableCell65;
        private XRTableRow xrTableRow37;
        private XRTableCell xrTableCell66;
        private XRTableRow xrTableRow38;
        private XRTableCell xrTableCell67;
        private XRTableCell xrTableCell68;
        private XRTableRow xrTableRow39;
        private XRTableCell xrTableCell69;
        private XRTableCell xrTableCell70;
        private XRTableCell xrTableCell71;
        private XRTableCell xrTableCell100;
        private XRTableRow xrTableRow40;
        private XRTableCell xrTableCell104;
        private XRTableCell xrTableCell108;
        private XRTableCell xrTableCell109;
        private XRTableCell xrTableCell115;
        private XRTableRow xrTableRow41;
        private XRTableCell xrTableCell116;
        private XRTableRow xrTableRow42;
        private XRTableCell xrTableCell117;
        private XRTableCell xrTableCell118;
        private XRTableCell xrTableCell119;
        private XRTableRow xrTableRow43;
        private XRTableCell xrTableCell120;
        private XRTableRow xrTableRow30;
        private XRTableCell xrTableCell74;
        private XRTableCell xrTableCell75;
        private XRTableCell tcStat_1Header;
        private XRTableCell tcStat_2Header;
        private XRTableCell xrTableCell80;
        private XRTableCell xrTableCell78;
        private XRTableCell xrTableCell81;
        private XRTableCell xrTableCell77;
        private XRTableCell xrTableCell82;
        private XRTableCell xrTableCell79;
        private XRTableCell xrTableCell83;
        private XRTableCell xrTableCell73;
        private XRTableCell xrTableCell122;
        private XRTableCell xrTableCell121;
        private XRTableCell xrTableCell123;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell124;
        private XRTableCell xrTableCell72;
        private XRTableCell xrTableCell125;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell96;
        private XRTableCell xrTableCell99;
        private XRTableCell xrTableCell101;
        private XRTable xrTable4;
        private XRTableRow xrTableRow32;
        private XRTableCell tcCisloRadku;
        private XRTableCell tcZvlastniPohyb1;
        private XRTableCell tcZvlastniPohyb;
        private XRTableCell tcTransakce;
        private XRTableCell tcStatOdeslani;
        private XRTableCell tcDodaciPodminky;
        private XRTableCell tcStatPuvodu;
        private XRTableCell tcDruhDopravy;
        private XRTableCell tcKodZbozi;
        private XRTableCell tcStatZnak;
        private XRTableCell tc;
        private XRTableCell xrTableCell97;
        private XRTableCell xrTableCell98;
        private XRTable xrTable8;
        private XRTableRow xrTableRow36;
        private XRTableCell xrTableCell102;
        private XRTableCell xrTableCell103;
        private XRTableCell xrTableCell105;
        private XRTableCell xrTableCell106;
        private XRTableCell xrTableCell107;
        private XRTableCell xrTableCell114;
        private XRTableCell xrTableCell126;
        private XRTableCell xrTableCell127;
        private XRTableCell xrTableCell130;
        private XRTableCell xrTableCell131;
        private XRTableCell xrTableCell132;
        private XRTableCell xrTableCell133;
        private XRTableCell xrTableCell134;
        private XRTableCell xrTableCell135;
        private XRTableCell xrTableCell142;
        private XRTableCell xrTableCell141;
        private XRTableCell xrTableCell143;
        private XRTableCell xrTableCell139;
        private XRTableCell xrTableCell144;
        private XRTableCell xrTableCell140;
        private XRTableCell xrTableCell145;
        private XRTableCell xrTableCell146;
        private XRTableCell xrTableCell128;
        private XRTableCell xrTableCell137;
        private XRTableCell xrTableCell136;
        private XRTableCell xrTableCell147;
        private XRTableCell xrTableCell148;
        private XRTableCell xrTableCell129;
        private XRTableCell xrTableCell160;
        private XRTableCell xrTableCell150;
        private XRTableCell xrTableCell161;
        private XRTableCell xrTableCell149;
        private XRTableCell xrTableCell162;
        private XRTableCell xrTableCell151;
        private XRTableCell xrTableCell163;
        private XRTableCell xrTableCell138;
        private XRTableCell xrTableCell164;
        private XRTableCell xrTableCell153;
        private XRTableCell xrTableCell165;
        private XRTableCell xrTableCell152;
        private XRTableCell xrTableCell166;
        private XRTableCell xrTableCell157;
        private XRTableCell xrTableCell156;
        private XRTableCell xrTableCell158;
        private XRTableCell xrTableCell154;
        private XRTableCell xrTableCell159;
        private XRTableCell xrTableCell155;

        /// <summary>
        /// Returns the header's Typ as text, or "" when the column is DB null. It throws if dtIS_H
        /// has no row yet, so it is only usable after LoadIS.
        /// </summary>
        private string TypIS
        {
            get
            {
                if (dtIS_H.Rows[0]["Typ"] == System.DBNull.Value)
                    return "";
                return dtIS_H.Rows[0]["Typ"].ToString();
            }
        }

        /// <summary>
        /// Same pattern as TypIS for the DRUH column. xrTableCellDruh_BeforePrint uses it as the
        /// lookup key.
        /// </summary>
        private string Druh
        {
            get
            {
                if (dtIS_H.Rows[0]["DRUH"] == System.DBNull.Value)
                    return "";
                return dtIS_H.Rows[0]["DRUH"].ToString();
            }
        }

        /// <summary>
        /// Numbers item rows 1 to 15 cyclically into cr and pads the final block to 15 rows. For
        /// example, with 20 items, rows 1–15 get 1..15 and rows 16–20 get 1..5. r ends at 6, so ten
        /// blank rows get cr 6..15 and LastPageCount drops from 15 to 5.
        /// </summary>
        private void PrepareData()
        {
            // Stored before padding, so PocetRadku counts only the real items.
            dtIS_H.Rows[0]["PocetRadku"] = dtIS_P.Rows.Count;
            int r = 1;
            foreach (DataRow dr in dtIS_P.Rows)
            {
                // r reaches 16 only after a full block of 15. Resetting here starts the next block
                // at 1, rather than after the last row, so a full final block leaves r at 16.
                if (r == 16)
                    r = 1;
                dr["cr"] = r;
                r++;
            }
            // With exactly 15 or 30 items r is 16 and nothing is padded, leaving LastPageCount at
            // 15. With no items r is 1, fifteen blank rows are added, and LastPageCount falls to
            // 0.
            if (r != 16)
            {
                while (r < 16)
                {
                    DataRow dr = dtIS_P.NewRow();
                    dr["cr"] = r;
                    dtIS_P.Rows.Add(dr);
                    r++;
                    // Each blank row lowers the count, so it ends as the number of real items in
                    // the final block of 15.
                    LastPageCount--;
                }
            }
        }

        /// <summary>
        /// Number of real items in the last 15-row block, computed by PrepareData and printed on
        /// the last page by tcPocetRadku_PrintOnPage. It keeps the initial 15 until PrepareData
        /// runs.
        /// </summary>
        private int LastPageCount { get; set; } = 15; //1-15

        /// <summary>
        /// Loads all data in the constructor, so database errors, or a missing header id, surface
        /// when the report is created rather than when it prints.
        /// </summary>
        public ReportIntrastatVyvoz(string connectionString, int id, bool sloucit)
        {
            InitializeComponent();
            LoadIS(connectionString, id, sloucit);
        }

        private void ReportIntrastatVyvoz_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            PrepareData();
        }

        /// <summary>
        /// Reopens the connection from a closed state, fills a fresh DataSet with the query result,
        /// closes the connection again and returns the first result table. The query must produce
        /// at least one result set, or Tables[0] throws.
        /// </summary>
        private DataTable SelectRows(SqlConnection con, string queryString)
        {
            if (con.State != ConnectionState.Closed)
                con.Close();

            con.Open();

            SqlDataAdapter adapterIS = new SqlDataAdapter();
            adapterIS.SelectCommand = new SqlCommand(queryString, con);

            DataSet ds = new DataSet();
            adapterIS.Fill(ds);

            con.Close();

            return ds.Tables[0];
        }

        public void LoadIS(String connectionString, int id, bool sloucit)
        {
            SqlConnection sqlConnectionString = new SqlConnection(connectionString);

            // Rows[0] throws when no IS_H row has this id, so LoadIS needs an existing header.
            DataRow drIS_H = SelectRows(sqlConnectionString, "Select * From IS_H Where id_IS_H=" + id.ToString()).Rows[0];
            // Only the listed columns are copied, so any other column in dtIS_H stays at its
            // default in the new row.
            DataRow dr = dtIS_H.NewRow();
            
            dr["typ"]= drIS_H["Typ"];
            dr["Obdobi"]= drIS_H["Obdobi"];
            dr["DRUH"]= drIS_H["DRUH"];

            dr["zj_dic"]= drIS_H["zj_dic"];
            dr["zj_naz"]= drIS_H["zj_naz"];
            dr["zj_kon_osoba"]= drIS_H["zj_kon_osoba"];
            dr["zj_tel"]= drIS_H["zj_tel"];
            dr["zj_fax"]= drIS_H["zj_fax"];
            dr["zj_mail"]= drIS_H["zj_mail"];
            dr["zj_ulice"]= drIS_H["zj_ulice"];
            dr["zj_mesto"]= drIS_H["zj_mesto"];        
            dr["zj_psc"]= drIS_H["zj_psc"];    

            dr["ts_dic"]= drIS_H["ts_dic"];
            dr["ts_naz"]= drIS_H["ts_naz"];
            dr["ts_kon_osoba"]= drIS_H["ts_kon_osoba"];
            dr["ts_tel"]= drIS_H["ts_tel"];
            dr["ts_fax"]= drIS_H["ts_fax"];
            dr["ts_mail"]= drIS_H["ts_mail"];
            dr["ts_ulice"]= drIS_H["ts_ulice"];
            dr["ts_mesto"]= drIS_H["ts_mesto"];        
            dr["ts_psc"]= drIS_H["ts_psc"];

            dtIS_H.Rows.Add(dr);

            // The default query takes the items one by one in pc order.
            string strSql = "Select * From IS_P Where id_IS_H=" + id.ToString() + " order by pc";
            // When sloucit is true, items are merged per SPc, and SPc is returned as pc. Text
            // columns take MAX. fakt, hm and mn are summed after commas are replaced by dots, and
            // any value ISNUMERIC rejects counts as 0. fakt is cast to DECIMAL with scale 0, while
            // hm and mn keep three decimals. For example, hm values "1,5" and "2,25" sum to 3.750.
            if (sloucit)
                strSql = @"SELECT 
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
                        MAX(IS_P.Partner_Dic) AS Partner_Dic,
                        SUM(CASE WHEN ISNUMERIC(IS_P.fakt)=1 THEN CAST(replace(IS_P.fakt,',','.') as DECIMAL) ELSE 0 END) AS fakt,
                        SUM(CASE WHEN ISNUMERIC(IS_P.hm)=1 THEN CAST(replace(IS_P.hm,',','.') as DECIMAL(20,3)) ELSE 0 END) AS hm,
                        SUM(CASE WHEN ISNUMERIC(IS_P.mn)=1 THEN CAST(replace(IS_P.mn,',','.') as DECIMAL(20,3)) ELSE 0 END) AS mn
                    FROM IS_P 
                    GROUP BY IS_P.id_IS_H, IS_P.SPc
                    HAVING IS_P.id_IS_H=" + id.ToString() + " ORDER BY IS_P.SPC";

            // The result is copied row by row into dtIS_P rather than used directly, so dtIS_P
            // keeps its own schema and the cr column that PrepareData fills.
            DataTable dtTEMP = SelectRows(sqlConnectionString, strSql);

            foreach (DataRow drIS_P in dtTEMP.Rows)
            {
                DataRow dr2 = dtIS_P.NewRow();

                dr2["nom"] = drIS_P["nom"];
                dr2["stat_1"] = drIS_P["stat_1"];
                dr2["stat_2"] = drIS_P["stat_2"];
                dr2["kraj"] = drIS_P["kraj"];
                dr2["fakt"] = drIS_P["fakt"];
                dr2["hm"] = drIS_P["hm"];
                dr2["mn"] = drIS_P["mn"];
                dr2["transakce"] = drIS_P["transakce"];
                dr2["dod_podm"] = drIS_P["dod_podm"];
                dr2["druh_dop"] = drIS_P["druh_dop"];
                dr2["Stat_Znak"] = drIS_P["Stat_Znak"];
                dr2["Zvl_Poh"] = drIS_P["Zvl_Poh"];
                // A null partner becomes "". Otherwise the text is padded with trailing spaces to
                // 14 characters, and longer values are left as they are. The fixed length means a
                // character picked by counting from the right, as SplitCellToChars does, sits at
                // the same place for short values: "AB1" padded gives 'A' at Tag 13.
                dr2["Partner_Dic"] = drIS_P["Partner_Dic"] == DBNull.Value ? "" : drIS_P["Partner_Dic"].ToString().PadRight(14);

                dtIS_P.Rows.Add(dr2);
            }
        }

        /// <summary>
        /// Pads a one-character line number with a zero: "7" becomes "07", while "12", empty and
        /// null text are left unchanged.
        /// </summary>
        private void tcCisloRadku_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            XRTableCell tc = (XRTableCell)sender;
            if (tc.Text != null && tc.Text.Length == 1)
            {
                tc.Text = "0" + tc.Text;
            }
        }

        /// <summary>
        /// Replaces the cell text with the single character at position Tag counted from the right
        /// end, so adjacent cells with Tags n..0 spell the value right-aligned. For "1234", Tag 0
        /// gives '4' and Tag 3 gives '1'. Tag 4 and above give an empty cell. Tag must hold an
        /// integer, or Convert.ToInt32 throws.
        /// </summary>
        private void SplitCellToChars_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            XRTableCell tc = (XRTableCell)sender;
            int i = Convert.ToInt32(tc.Tag.ToString());
            string s = tc.Text;
            if (s != null)
            {
                char[] charArray = s.ToCharArray();
                Array.Reverse(charArray);
                if (s.Length > i)
                {
                    tc.Text = charArray[i].ToString();
                }
                else
                {
                    tc.Text = String.Empty;
                }
            }
        }

        /// <summary>
        /// Same right-counted character pick as SplitCellToChars, kept as a separate handler for
        /// the tcObdobi cells. Text longer than the Tag range simply loses its leftmost characters.
        /// </summary>
        private void tcObdobi_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            XRTableCell tc = (XRTableCell)sender;
            int i = Convert.ToInt32(tc.Tag.ToString());
            string s = tc.Text;
            if (s != null)
            {
                char[] charArray = s.ToCharArray();
                Array.Reverse(charArray);
                if (s.Length > i)
                {
                    tc.Text = charArray[i].ToString();
                }
                else
                {
                    tc.Text = String.Empty;
                }
            }
        }

        /// <summary>
        /// Runs per printed page. On the last page it prints digit Tag of LastPageCount counted
        /// from the right, with missing digits shown as "0": a count of 5 prints "05" across Tags 1
        /// and 0. On every other page Tag 0 prints "5" and every other Tag prints "1", so a
        /// two-cell field reads "15".
        /// </summary>
        private void tcPocetRadku_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            XRTableCell tc = (XRTableCell)sender;

            int i = Convert.ToInt32(tc.Tag.ToString());
            // PageIndex is zero-based, so the last page is the one whose index plus one equals
            // PageCount.
            if (e.PageCount == e.PageIndex + 1) //Last page
            {
                string s = LastPageCount.ToString();
                char[] charArray = s.ToCharArray();
                Array.Reverse(charArray);
                if (s.Length > i)
                {
                    tc.Text = charArray[i].ToString();
                }
                else
                {
                    tc.Text = "0";
                }
            }
            else
            {
                if (i == 0)
                {
                    tc.Text = "5";
                }
                else
                {
                    tc.Text = "1";
                }
            }           
        }


        private void tcZvlastniPohyb1_Draw(object sender, DevExpress.XtraReports.UI.DrawEventArgs e)
        {
        }

        /// <summary>
        /// Prints one digit of the current local date in yyyyMMdd form, counted from the right by
        /// Tag. Tag 0 is the last digit of the day and Tag 7 the first digit of the year. The date
        /// comes from the clock at print time, not from the loaded data.
        /// </summary>
        private void tcDatum_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) //RRRRMMDD
        {
            XRTableCell tc = (XRTableCell)sender;
            int i = Convert.ToInt32(tc.Tag.ToString());
            string s = DateTime.Now.ToString("yyyyMMdd");
            char[] charArray = s.ToCharArray();
            Array.Reverse(charArray);
            if (s.Length > i)
            {
                tc.Text = charArray[i].ToString();
            }
            else
            {
                tc.Text = "0";
            }
        }

        /// <summary>
        /// Looks up the header's DRUH value in the shared Druh code table and shows its Popis2
        /// text. Single quotes are doubled so that the value stays a valid DataTable filter
        /// literal. When no row matches, the cell keeps its bound or designed text.
        /// </summary>
        private void xrTableCellDruh_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            var arr = IntrastatDb.icis.Tables["Druh"].Select($"Druh = '{Druh.Replace("'", "''")}'");
            if (arr != null && arr.Length > 0)
                xrTableCellDruh.Text = arr[0].Field<string>("Popis2");
        }

        /// <summary>
        /// Releases the designer's component container before the base report disposes its own
        /// resources.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
    }
}

/*
 * Builds a landscape list report of import goods items. The constructor first lays out the bands
 * and the in-memory table, then loads each selected declaration from the application server and
 * turns each of its goods items into one row. InitializeComponent creates dtData1 and its columns,
 * binds the detail cells to them, and sets dsData as the report's data source with dtData1 as its
 * member. SetData must run after it, because it writes into those same column objects. For each
 * declaration SetData parses the assessment, recalculates VAT, takes duty from the assessment and
 * takes the other amounts from the declaration's charge lines, which GetPoplatek picks out by
 * kind.
 */
#region

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using DovozGoodsItem = ZallaDor.Ncts.Klient.Dovoz_CP.G;
using ItemDocumentReference = ZallaDor.Ncts.Klient.Dovoz_CP.GPD;

#endregion

namespace ZallaDor.Reports.ReportDokladySeznam
{
    /// <summary>
    /// One row per goods item across all selected import declarations. The data table is filled in
    /// the constructor, so the report holds a snapshot taken when it is created.
    /// </summary>
    public class ReportDovozSeznam6 : XtraReport
    {
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell101;
        private XRTableCell xrTableCell110;
        private XRTableCell xrTableCell118;
        private ReportHeaderBand ReportHeader;
        /// <summary>
        /// Holds dtData1 and is the report's DataSource, with DataMember "dtData1", so the detail
        /// band repeats once per row of that table.
        /// </summary>
        private DataSet dsData;
        private XRTableCell xrTableCell102;
        private XRTableCell xrTableCell104;
        private XRTableCell xrTableCell105;
        private XRTableCell xrTableCell106;
        private XRTableCell xrTableCell107;
        private XRTableCell xrTableCell108;
        private XRTableCell xrTableCell109;
        private XRTableCell xrTableCell111;
        private XRTableCell xrTableCell112;
        private XRTableCell xrTableCell113;
        private XRTableCell xrTableCell114;
        private XRTableCell xrTableCell115;
        private XRTableCell xrTableCell116;
        private XRTableCell xrTableCell117;
        private XRTableCell xrTableCell103;
        private XRTableCell xrTableCell119;
        private XRTableCell xrTableCell120;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell47;
        /// <summary>
        /// Filled only by SetData. The detail cells bind to its columns by name, either through
        /// dtData1 itself or through paths like "dtData1.Clo", so renaming a column silently breaks
        /// the matching cell.
        /// </summary>
        private DataTable dtData1;
        /// <summary>
        /// Column objects are used directly as row indexers in SetData, so each one must belong to
        /// dtData1. If a column were not added to the table, writing to it would throw.
        /// </summary>
        private DataColumn Mrn;
        private DataColumn ReferencniCislo;
        private DataColumn Propusteno;
        private DataColumn CelniDluh;
        private DataColumn Rezim;
        private DataColumn ZbozovyKod;
        private DataColumn ZemePuvodu;
        private DataColumn Odesilatel;
        private DataColumn Preference;
        private DataColumn DodaciPodminka;
        private DataColumn CisloFaktury;
        private DataColumn ZemeOdeslani;
        private DataColumn HodnotaZbozi;
        private DataColumn Mena;
        private DataColumn Kurz;
        private DataColumn HrubaHmotnost;
        private DataColumn Dph;
        private DataColumn ZakladProVypocetCla;
        private DataColumn Clo;
        private DataColumn HodnotaZboziVCzk;
        private XRTableCell xrTableCell48;
        private XRTableCell xrTableCell121;
        private DataColumn PopisZbozi;
        private DataColumn G01;
        private DataColumn H17;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell25;
        private DataColumn QPOD01;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell26;
        private DataColumn TCE01;
        private DataColumn TCE07;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell28;
        private DataColumn TCR04;
        private DataColumn G21;
        private DataColumn GZB01;
        private DataColumn CloSazba;
        private DataColumn G25;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell38;
        private DataColumn G08;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell40;

        /// <summary>
        /// filteredId holds the selected declaration ids, cis is passed to every Parse call, and
        /// app performs the loads. All server work happens here, on the calling thread, before the
        /// report is shown.
        /// </summary>
        public ReportDovozSeznam6(ArrayList filteredId, Ciselniky cis, IAppServerConnection app)
        {
            // Must come first: it creates dtData1 and every DataColumn field, which are still null
            // until this runs.
            InitializeComponent();
            SetData(filteredId, cis, app);
        }

        /// <summary>
        /// Appends to dtData1 and never clears it, so calling it a second time would duplicate
        /// every row. Only the constructor calls it.
        /// </summary>
        private void SetData(ArrayList filteredId, Ciselniky cis, IAppServerConnection app)
        {
            // The wait cursor covers one server load per selected id. If a load throws, the reset
            // at the end is skipped.
            Cursor.Current = Cursors.WaitCursor;

            // Every element of filteredId must be a boxed int; any other type throws an
            // InvalidCastException in the foreach cast.
            foreach (int idCp in filteredId)
            {
                // Nothing catches a failure here, so one unloadable or unparsable id makes the
                // constructor throw and no report is built.
                DovozCP dovoz = DovozCP.Parse(cis, app.NactiDovozCP(idCp));
                // Declared before the try, so after a failed parse it is still null and the duty
                // check below sees that.
                DovozCP vymer = null;
                // A declaration whose assessment cannot be parsed still gets its rows; the
                // exception is swallowed and vymer stays null, so duty falls back to 0.
                try
                {
                    vymer = DovozCP.Parse(cis, dovoz.Vymer);
                }
                catch
                {
                }

                // Runs before the charge lines are read below, since the VAT and duty cells come
                // from g.GIMPOPLV.
                dovoz.CalculateDPH(false);

                // A declaration with no goods items adds no rows at all.
                foreach (DovozGoodsItem g in dovoz.G)
                {
                    // Duty stays 0 when there is no assessment, the item has no counterpart in it,
                    // or the assessed amount is not set, so the column never holds DBNull.
                    decimal celniDluh = 0;
                    // The upper bound keeps the index inside the assessment list; an item number
                    // of zero or less is not rejected here.
                    if (vymer != null && (int)g.G01 <= vymer.G.Count)
                    {
                        // Goods items are matched to the assessment by position: item number G01
                        // (1-based) picks index G01 - 1, so item 3 reads vymer.G[2]. This relies
                        // on both declarations listing items in the same order without gaps.
                        var gVymer = (DovozGoodsItem) vymer.G[(int)g.G01 - 1];

                        if (gVymer.GPOPL02.IsSet)
                        {
                            // Only read after IsSet is checked, so an assessed item that has no
                            // amount keeps the 0 set above.
                            celniDluh = (decimal)gVymer.GPOPL02;
                        }
                    }
                   
                    // Starts empty so the first match is appended without a leading separator.
                    string faktury = string.Empty;
                    // Only N380 references with non-blank numbers are joined, separated by ", ",
                    // e.g. "F1, F2". An item with none gets an empty string.
                    foreach (ItemDocumentReference gpd in g.GPD)
                    {
                        if (gpd.GPD01 == "N380" && gpd.GPD02 != null && gpd.GPD02.Trim().Length > 0)
                        {
                            if (!string.IsNullOrEmpty(faktury))
                                faktury += ", ";

                            // The number is appended untrimmed, so surrounding spaces in GPD02
                            // stay in the printed text.
                            faktury += gpd.GPD02;
                        }
                    }

                    // The new row has dtData1's schema with every field DBNull, and it belongs to
                    // no table until Rows.Add below.
                    var row = dtData1.NewRow();
                    // Declaration-level values such as H01, H06, TCR01 and the TRAN fields are
                    // repeated on every item row of the same declaration. Null strings are stored
                    // as "".
                    row[Mrn] = dovoz.H01 != null ? dovoz.H01 : "";
                    row[ReferencniCislo] = dovoz.H06 != null ? dovoz.H06 : "";
                    // Unset dates stay DBNull so the cell prints blank instead of a default date.
                    row[Propusteno] = dovoz.QPRO01.IsSet ? (object)(DateTime)dovoz.QPRO01 : DBNull.Value;
                    row[CelniDluh] = celniDluh;
                    row[Rezim] = g.G23 != null ? g.G23 : "";
                    // The two code parts are concatenated with nulls treated as empty, for example
                    // "1234" + "5678" gives "12345678".
                    row[ZbozovyKod] = (g.GZB01 != null ? g.GZB01 : "") + (g.GZB02 != null ? g.GZB02 : "");
                    row[ZemePuvodu] = g.G21 != null ? g.G21 : "";
                    row[Odesilatel] = dovoz.TCR01 != null ? dovoz.TCR01 : "";
                    row[Preference] = g.G12 != null ? g.G12 : "";
                    row[DodaciPodminka] = dovoz.DODP01 != null ? dovoz.DODP01 : "";
                    row[CisloFaktury] = faktury;
                    row[ZemeOdeslani] = dovoz.H09 != null ? dovoz.H09 : "";
                    row[HodnotaZbozi] = dovoz.TRAN02.IsSet ? (object)(decimal)dovoz.TRAN02 : DBNull.Value;
                    row[Mena] = dovoz.TRAN01 != null ? dovoz.TRAN01 : "";
                    row[Kurz] = dovoz.TRAN03.IsSet ? (object)(decimal)dovoz.TRAN03 : DBNull.Value;
                    row[HrubaHmotnost] = g.G06.IsSet ? (object)(decimal)g.G06 : DBNull.Value;
                    row[G08] = g.G08.IsSet ? (object)(decimal)g.G08 : DBNull.Value;
                    // Charge line B00 supplies the VAT amount; A00 below supplies the duty base,
                    // amount and rate. A missing line or an unset field leaves the cell DBNull.
                    GIMPOPLV poplatek = g.GIMPOPLV != null ? GetPoplatek("B00", g.GIMPOPLV) : null;
                    row[Dph] = poplatek != null && poplatek.GIMPOPLV05.IsSet ? (object)(decimal)poplatek.GIMPOPLV05 : DBNull.Value;
                    GIMPOPLV poplatek2 = g.GIMPOPLV != null ? GetPoplatek("A00", g.GIMPOPLV) : null;
                    row[ZakladProVypocetCla] = poplatek2 != null && poplatek2.GIMPOPLV02.IsSet ? (object)(decimal)poplatek2.GIMPOPLV02 : DBNull.Value;
                    row[Clo] = poplatek2 != null && poplatek2.GIMPOPLV05.IsSet ? (object)(decimal)poplatek2.GIMPOPLV05 : DBNull.Value;
                    row[CloSazba] = poplatek2 != null && poplatek2.GIMPOPLV04.IsSet ? (object)(decimal)poplatek2.GIMPOPLV04 : DBNull.Value;
                    // The value goes through long first, so any fraction is dropped: 1234.56
                    // prints as 1234.
                    row[HodnotaZboziVCzk] = g.G13.IsSet ? (object)(decimal)(long)g.G13 : DBNull.Value;
                    row[PopisZbozi] = g.G04;
                    // The same item number that chose the assessment index above; it prints in the
                    // line-number cell.
                    row[G01] = (int)g.G01;
                    // H17 and QPOD01 are only assigned when set, leaving DBNull otherwise, which
                    // the report prints as a blank cell.
                    if (dovoz.H17.IsSet) row[H17] = (int)dovoz.H17;
                    if (dovoz.QPOD01.IsSet) row[QPOD01] = (DateTime)dovoz.QPOD01;
                    // These declaration values and the item values G21 and G25 are stored as they
                    // are, without the "" substitution used for the earlier string columns.
                    row[TCE07] = dovoz.TCE07;
                    row[TCE01] = dovoz.TCE01;
                    row[TCR04] = dovoz.TCR04;
                    row[G21] = g.G21;
                    // Same concatenation as ZbozovyKod above; the GZB01 column is what the
                    // commodity-code cell binds to.
                    string gzb = "";
                    if (g.GZB01 != null) gzb += g.GZB01;
                    if (g.GZB02 != null) gzb += g.GZB02;
                    // Holds the same text as ZbozovyKod, and this is the column the commodity-code
                    // cell reads.
                    row[GZB01] = gzb;
                    row[G25] = g.G25;
                    // Rows follow the order of filteredId, then the item order within each
                    // declaration.
                    dtData1.Rows.Add(row);
                }
            }

            // Only reached when every load succeeded.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Returns the first charge whose GIMPOPLV01 equals the kind, so duplicates after it are
        /// ignored; returns null when none matches or the list is empty.
        /// </summary>
        private GIMPOPLV GetPoplatek(string druhPoplatku, ArrayList poplatky)
        {
            // Each element is cast to GIMPOPLV, so any other type in the list throws
            // InvalidCastException.
            foreach (GIMPOPLV poplatek in poplatky)
            {
                // String equality is ordinal and case-sensitive, so "a00" does not match "A00".
                if (poplatek.GIMPOPLV01 == druhPoplatku)
                {
                    return poplatek;
                }
            }
            return null;
        }

        #region Component Designer generated code

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call and only when it was
            // assigned.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always runs, so the report's own resources are released even when components is
            // null.
            base.Dispose(disposing);
        }

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            dtData1 = new System.Data.DataTable();
            Mrn = new System.Data.DataColumn();
            ReferencniCislo = new System.Data.DataColumn();
            Propusteno = new System.Data.DataColumn();
            CelniDluh = new System.Data.DataColumn();
            Rezim = new System.Data.DataColumn();
            ZbozovyKod = new System.Data.DataColumn();
            ZemePuvodu = new System.Data.DataColumn();
            Odesilatel = new System.Data.DataColumn();
            Preference = new System.Data.DataColumn();
            DodaciPodminka = new System.Data.DataColumn();
            CisloFaktury = new System.Data.DataColumn();
            ZemeOdeslani = new System.Data.DataColumn();
            HodnotaZbozi = new System.Data.DataColumn();
            Mena = new System.Data.DataColumn();
            Kurz = new System.Data.DataColumn();
            HrubaHmotnost = new System.Data.DataColumn();
            Dph = new System.Data.DataColumn();
            ZakladProVypocetCla = new System.Data.DataColumn();
            Clo = new System.Data.DataColumn();
            HodnotaZboziVCzk = new System.Data.DataColumn();
            PopisZbozi = new System.Data.DataColumn();
            G01 = new System.Data.DataColumn();
            H17 = new System.Data.DataColumn();
            QPOD01 = new System.Data.DataColumn();
            TCE01 = new System.Data.DataColumn();
            TCE07 = new System.Data.DataColumn();
            TCR04 = new System.Data.DataColumn();
            G21 = new System.Data.DataColumn();
            GZB01 = new System.Data.DataColumn();
            CloSazba = new System.Data.DataColumn();
            G25 = new System.Data.DataColumn();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell101 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell102 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell103 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell104 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell105 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell106 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell107 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell108 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell109 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell110 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell111 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell112 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell113 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell114 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell115 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell116 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell117 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell118 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell119 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell120 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell121 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            dsData = new System.Data.DataSet();
            xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            G08 = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtData1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dsData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable3 });
            Detail.Dpi = 254F;
            Detail.HeightF = 35F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable3
            // 
            xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable3.Dpi = 254F;
            xrTable3.Font = new Font("Microsoft Sans Serif", 7F);
            xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable3.Name = "xrTable3";
            xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow3 });
            xrTable3.SizeF = new SizeF(4282.648F, 35F);
            xrTable3.StylePriority.UseBorders = false;
            xrTable3.StylePriority.UseBorderWidth = false;
            xrTable3.StylePriority.UseFont = false;
            xrTable3.StylePriority.UsePadding = false;
            xrTable3.StylePriority.UseTextAlignment = false;
            xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell1, xrTableCell2, xrTableCell3, xrTableCell4, xrTableCell21, xrTableCell23, xrTableCell24, xrTableCell5, xrTableCell27, xrTableCell6, xrTableCell7, xrTableCell8, xrTableCell29, xrTableCell9, xrTableCell10, xrTableCell11, xrTableCell12, xrTableCell13, xrTableCell14, xrTableCell15, xrTableCell16, xrTableCell17, xrTableCell42, xrTableCell45, xrTableCell19, xrTableCell31, xrTableCell33, xrTableCell35, xrTableCell47, xrTableCell48, xrTableCell37, xrTableCell39, xrTableCell41 });
            xrTableRow3.Dpi = 254F;
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 1D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell1.CanGrow = false;
            xrTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", dtData1, "Mrn") });
            xrTableCell1.Dpi = 254F;
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            xrTableCell1.StylePriority.UseBorders = false;
            xrTableCell1.StylePriority.UsePadding = false;
            xrTableCell1.Weight = 0.3424388687690903D;
            // 
            // dtData1
            // 
            dtData1.Columns.AddRange(new DataColumn[] { Mrn, ReferencniCislo, Propusteno, CelniDluh, Rezim, ZbozovyKod, ZemePuvodu, Odesilatel, Preference, DodaciPodminka, CisloFaktury, ZemeOdeslani, HodnotaZbozi, Mena, Kurz, HrubaHmotnost, Dph, ZakladProVypocetCla, Clo, HodnotaZboziVCzk, PopisZbozi, G01, H17, QPOD01, TCE01, TCE07, TCR04, G21, GZB01, CloSazba, G25, G08 });
            dtData1.TableName = "dtData1";
            // 
            // Mrn
            // 
            Mrn.Caption = "Mrn";
            Mrn.ColumnName = "Mrn";
            // 
            // ReferencniCislo
            // 
            ReferencniCislo.Caption = "ReferencniCislo";
            ReferencniCislo.ColumnName = "ReferencniCislo";
            // 
            // Propusteno
            // 
            Propusteno.Caption = "Propusteno";
            Propusteno.ColumnName = "Propusteno";
            Propusteno.DataType = typeof(DateTime);
            // 
            // CelniDluh
            // 
            CelniDluh.ColumnName = "CelniDluh";
            CelniDluh.DataType = typeof(decimal);
            // 
            // Rezim
            // 
            Rezim.Caption = "Rezim";
            Rezim.ColumnName = "Rezim";
            // 
            // ZbozovyKod
            // 
            ZbozovyKod.Caption = "ZbozovyKod";
            ZbozovyKod.ColumnName = "ZbozovyKod";
            // 
            // ZemePuvodu
            // 
            ZemePuvodu.Caption = "ZemePuvodu";
            ZemePuvodu.ColumnName = "ZemePuvodu";
            // 
            // Odesilatel
            // 
            Odesilatel.Caption = "Odesilatel";
            Odesilatel.ColumnName = "Odesilatel";
            // 
            // Preference
            // 
            Preference.ColumnName = "Preference";
            // 
            // DodaciPodminka
            // 
            DodaciPodminka.ColumnName = "DodaciPodminka";
            // 
            // CisloFaktury
            // 
            CisloFaktury.ColumnName = "CisloFaktury";
            // 
            // ZemeOdeslani
            // 
            ZemeOdeslani.Caption = "ZemeOdeslani";
            ZemeOdeslani.ColumnName = "ZemeOdeslani";
            // 
            // HodnotaZbozi
            // 
            HodnotaZbozi.ColumnName = "HodnotaZbozi";
            HodnotaZbozi.DataType = typeof(decimal);
            // 
            // Mena
            // 
            Mena.ColumnName = "Mena";
            // 
            // Kurz
            // 
            Kurz.ColumnName = "Kurz";
            // 
            // HrubaHmotnost
            // 
            HrubaHmotnost.ColumnName = "HrubaHmotnost";
            // 
            // Dph
            // 
            Dph.ColumnName = "Dph";
            Dph.DataType = typeof(decimal);
            // 
            // ZakladProVypocetCla
            // 
            ZakladProVypocetCla.ColumnName = "ZakladProVypocetCla";
            ZakladProVypocetCla.DataType = typeof(decimal);
            // 
            // Clo
            // 
            Clo.ColumnName = "Clo";
            Clo.DataType = typeof(decimal);
            // 
            // HodnotaZboziVCzk
            // 
            HodnotaZboziVCzk.ColumnName = "HodnotaZboziVCzk";
            HodnotaZboziVCzk.DataType = typeof(decimal);
            // 
            // PopisZbozi
            // 
            PopisZbozi.Caption = "PopisZbozi";
            PopisZbozi.ColumnName = "PopisZbozi";
            // 
            // G01
            // 
            G01.Caption = "G01";
            G01.ColumnName = "G01";
            G01.DataType = typeof(int);
            // 
            // H17
            // 
            H17.Caption = "H17";
            H17.ColumnName = "H17";
            H17.DataType = typeof(int);
            // 
            // QPOD01
            // 
            QPOD01.Caption = "QPOD01";
            QPOD01.ColumnName = "QPOD01";
            QPOD01.DataType = typeof(DateTime);
            // 
            // TCE01
            // 
            TCE01.Caption = "TCE01";
            TCE01.ColumnName = "TCE01";
            // 
            // TCE07
            // 
            TCE07.Caption = "TCE07";
            TCE07.ColumnName = "TCE07";
            // 
            // TCR04
            // 
            TCR04.Caption = "TCR04";
            TCR04.ColumnName = "TCR04";
            // 
            // G21
            // 
            G21.Caption = "G21";
            G21.ColumnName = "G21";
            // 
            // GZB01
            // 
            GZB01.Caption = "GZB01";
            GZB01.ColumnName = "GZB01";
            // 
            // CloSazba
            // 
            CloSazba.Caption = "CloSazba";
            CloSazba.ColumnName = "CloSazba";
            // 
            // G25
            // 
            G25.Caption = "G25";
            G25.ColumnName = "G25";
            // 
            // xrTableCell2
            // 
            xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell2.CanGrow = false;
            xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "dtData1.ReferencniCislo") });
            xrTableCell2.Dpi = 254F;
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.StylePriority.UseBorders = false;
            xrTableCell2.Weight = 0.2792602734381841D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell3.CanGrow = false;
            xrTableCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", dtData1, "Rezim") });
            xrTableCell3.Dpi = 254F;
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.StylePriority.UseBorders = false;
            xrTableCell3.Weight = 0.1866612757680296D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell4.CanGrow = false;
            xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", dtData1, "H17") });
            xrTableCell4.Dpi = 254F;
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.StylePriority.UseBorders = false;
            xrTableCell4.StylePriority.UseTextAlignment = false;
            xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell4.Weight = 0.24745870339929593D;
            // 
            // xrTableCell21
            // 
            xrTableCell21.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell21.Dpi = 254F;
            xrTableCell21.Multiline = true;
            xrTableCell21.Name = "xrTableCell21";
            xrTableCell21.StylePriority.UseBorders = false;
            xrTableCell21.StylePriority.UseTextAlignment = false;
            xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell21.Weight = 0.1800918677361164D;
            // 
            // xrTableCell23
            // 
            xrTableCell23.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell23.Dpi = 254F;
            xrTableCell23.Multiline = true;
            xrTableCell23.Name = "xrTableCell23";
            xrTableCell23.StylePriority.UseBorders = false;
            xrTableCell23.StylePriority.UseTextAlignment = false;
            xrTableCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell23.Weight = 0.1268704476987886D;
            // 
            // xrTableCell24
            // 
            xrTableCell24.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell24.Dpi = 254F;
            xrTableCell24.Multiline = true;
            xrTableCell24.Name = "xrTableCell24";
            xrTableCell24.StylePriority.UseBorders = false;
            xrTableCell24.StylePriority.UseTextAlignment = false;
            xrTableCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell24.Weight = 0.1268704476987886D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell5.CanGrow = false;
            xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", dtData1, "QPOD01") });
            xrTableCell5.Dpi = 254F;
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.StylePriority.UseBorders = false;
            xrTableCell5.StylePriority.UseTextAlignment = false;
            xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell5.Weight = 0.245238828116484D;
            // 
            // xrTableCell27
            // 
            xrTableCell27.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell27.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "dtData1.Propusteno") });
            xrTableCell27.Dpi = 254F;
            xrTableCell27.Multiline = true;
            xrTableCell27.Name = "xrTableCell27";
            xrTableCell27.StylePriority.UseBorders = false;
            xrTableCell27.StylePriority.UseTextAlignment = false;
            xrTableCell27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell27.Weight = 0.245238828116484D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell6.CanGrow = false;
            xrTableCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", dtData1, "TCE07") });
            xrTableCell6.Dpi = 254F;
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.StylePriority.UseBorders = false;
            xrTableCell6.Weight = 0.22601570374637026D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell7.CanGrow = false;
            xrTableCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", dtData1, "TCE01") });
            xrTableCell7.Dpi = 254F;
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.StylePriority.UseBorders = false;
            xrTableCell7.Weight = 0.1980456668215173D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell8.CanGrow = false;
            xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", dtData1, "Odesilatel") });
            xrTableCell8.Dpi = 254F;
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.StylePriority.UseBorders = false;
            xrTableCell8.Weight = 0.2695847558588409D;
            // 
            // xrTableCell29
            // 
            xrTableCell29.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell29.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "dtData1.TCR04") });
            xrTableCell29.Dpi = 254F;
            xrTableCell29.Multiline = true;
            xrTableCell29.Name = "xrTableCell29";
            xrTableCell29.StylePriority.UseBorders = false;
            xrTableCell29.Weight = 0.2695847558588409D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell9.CanGrow = false;
            xrTableCell9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", dtData1, "G01") });
            xrTableCell9.Dpi = 254F;
            xrTableCell9.Multiline = true;
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.StylePriority.UseBorders = false;
            xrTableCell9.Weight = 0.1292250337287868D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell10.CanGrow = false;
            xrTableCell10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", dtData1, "G21") });
            xrTableCell10.Dpi = 254F;
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.StylePriority.UseBorders = false;
            xrTableCell10.Weight = 0.1595607173707293D;
            // 
            // xrTableCell11
            // 
            xrTableCell11.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell11.CanGrow = false;
            xrTableCell11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "dtData1.PopisZbozi") });
            xrTableCell11.Dpi = 254F;
            xrTableCell11.Multiline = true;
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.StylePriority.UseBorders = false;
            xrTableCell11.Weight = 0.2518818835703702D;
            // 
            // xrTableCell12
            // 
            xrTableCell12.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell12.CanGrow = false;
            xrTableCell12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", dtData1, "GZB01") });
            xrTableCell12.Dpi = 254F;
            xrTableCell12.Multiline = true;
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.StylePriority.UseBorders = false;
            xrTableCell12.Weight = 0.2416479245880424D;
            // 
            // xrTableCell13
            // 
            xrTableCell13.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell13.CanGrow = false;
            xrTableCell13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", dtData1, "CloSazba") });
            xrTableCell13.Dpi = 254F;
            xrTableCell13.Multiline = true;
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.StylePriority.UseBorders = false;
            xrTableCell13.StylePriority.UseTextAlignment = false;
            xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell13.TextFormatString = "{0:n2}";
            xrTableCell13.Weight = 0.22712602010051297D;
            // 
            // xrTableCell14
            // 
            xrTableCell14.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell14.CanGrow = false;
            xrTableCell14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", dtData1, "G25") });
            xrTableCell14.Dpi = 254F;
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.StylePriority.UseBorders = false;
            xrTableCell14.Weight = 0.18962476132601455D;
            // 
            // xrTableCell15
            // 
            xrTableCell15.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell15.CanGrow = false;
            xrTableCell15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", dtData1, "CisloFaktury") });
            xrTableCell15.Dpi = 254F;
            xrTableCell15.Name = "xrTableCell15";
            xrTableCell15.StylePriority.UseBorders = false;
            xrTableCell15.StylePriority.UseTextAlignment = false;
            xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell15.Weight = 0.262299457630485D;
            // 
            // xrTableCell16
            // 
            xrTableCell16.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell16.CanGrow = false;
            xrTableCell16.Dpi = 254F;
            xrTableCell16.Name = "xrTableCell16";
            xrTableCell16.StylePriority.UseBorders = false;
            xrTableCell16.StylePriority.UseTextAlignment = false;
            xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell16.Weight = 0.17833079414338932D;
            // 
            // xrTableCell17
            // 
            xrTableCell17.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell17.CanGrow = false;
            xrTableCell17.Dpi = 254F;
            xrTableCell17.Multiline = true;
            xrTableCell17.Name = "xrTableCell17";
            xrTableCell17.StylePriority.UseBorders = false;
            xrTableCell17.StylePriority.UseTextAlignment = false;
            xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell17.TextFormatString = "{0:n2}";
            xrTableCell17.Weight = 0.24966068975061223D;
            // 
            // xrTableCell42
            // 
            xrTableCell42.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell42.CanGrow = false;
            xrTableCell42.Dpi = 254F;
            xrTableCell42.Multiline = true;
            xrTableCell42.Name = "xrTableCell42";
            xrTableCell42.StylePriority.UseBorders = false;
            xrTableCell42.StylePriority.UseTextAlignment = false;
            xrTableCell42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell42.TextFormatString = "{0:n2}";
            xrTableCell42.Weight = 0.19702928358190197D;
            // 
            // xrTableCell45
            // 
            xrTableCell45.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell45.CanGrow = false;
            xrTableCell45.Dpi = 254F;
            xrTableCell45.Name = "xrTableCell45";
            xrTableCell45.StylePriority.UseBorders = false;
            xrTableCell45.StylePriority.UseTextAlignment = false;
            xrTableCell45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell45.Weight = 0.1640630811317212D;
            // 
            // xrTableCell19
            // 
            xrTableCell19.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell19.Dpi = 254F;
            xrTableCell19.Multiline = true;
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.StylePriority.UseBorders = false;
            xrTableCell19.StylePriority.UseTextAlignment = false;
            xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell19.Weight = 0.1640630811317212D;
            // 
            // xrTableCell31
            // 
            xrTableCell31.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell31.Dpi = 254F;
            xrTableCell31.Multiline = true;
            xrTableCell31.Name = "xrTableCell31";
            xrTableCell31.StylePriority.UseBorders = false;
            xrTableCell31.StylePriority.UseTextAlignment = false;
            xrTableCell31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell31.Weight = 0.1640630811317212D;
            // 
            // xrTableCell33
            // 
            xrTableCell33.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell33.Dpi = 254F;
            xrTableCell33.Multiline = true;
            xrTableCell33.Name = "xrTableCell33";
            xrTableCell33.StylePriority.UseBorders = false;
            xrTableCell33.StylePriority.UseTextAlignment = false;
            xrTableCell33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell33.Weight = 0.1640630811317212D;
            // 
            // xrTableCell35
            // 
            xrTableCell35.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell35.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "dtData1.Clo") });
            xrTableCell35.Dpi = 254F;
            xrTableCell35.Multiline = true;
            xrTableCell35.Name = "xrTableCell35";
            xrTableCell35.StylePriority.UseBorders = false;
            xrTableCell35.StylePriority.UseTextAlignment = false;
            xrTableCell35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell35.Weight = 0.1640630811317212D;
            // 
            // xrTableCell47
            // 
            xrTableCell47.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell47.CanGrow = false;
            xrTableCell47.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "dtData1.Dph") });
            xrTableCell47.Dpi = 254F;
            xrTableCell47.Name = "xrTableCell47";
            xrTableCell47.StylePriority.UseBorders = false;
            xrTableCell47.StylePriority.UseTextAlignment = false;
            xrTableCell47.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell47.TextFormatString = "{0:n2}";
            xrTableCell47.Weight = 0.2059649741369537D;
            // 
            // xrTableCell48
            // 
            xrTableCell48.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell48.CanGrow = false;
            xrTableCell48.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "dtData1.HodnotaZboziVCzk") });
            xrTableCell48.Dpi = 254F;
            xrTableCell48.Name = "xrTableCell48";
            xrTableCell48.StylePriority.UseBorders = false;
            xrTableCell48.StylePriority.UseTextAlignment = false;
            xrTableCell48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell48.Weight = 0.27296954579394916D;
            // 
            // xrTableCell37
            // 
            xrTableCell37.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell37.Dpi = 254F;
            xrTableCell37.Multiline = true;
            xrTableCell37.Name = "xrTableCell37";
            xrTableCell37.StylePriority.UseBorders = false;
            xrTableCell37.StylePriority.UseTextAlignment = false;
            xrTableCell37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell37.Weight = 0.27296954579394916D;
            // 
            // xrTableCell39
            // 
            xrTableCell39.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell39.Dpi = 254F;
            xrTableCell39.Multiline = true;
            xrTableCell39.Name = "xrTableCell39";
            xrTableCell39.StylePriority.UseBorders = false;
            xrTableCell39.StylePriority.UseTextAlignment = false;
            xrTableCell39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell39.Weight = 0.27296954579394916D;
            // 
            // TopMargin
            // 
            TopMargin.Dpi = 254F;
            TopMargin.HeightF = 110F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.Dpi = 254F;
            BottomMargin.HeightF = 110F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable1.Dpi = 254F;
            xrTable1.Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Bold);
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable1.Name = "xrTable1";
            xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow1 });
            xrTable1.SizeF = new SizeF(4282.648F, 66.41662F);
            xrTable1.StylePriority.UseBorders = false;
            xrTable1.StylePriority.UseBorderWidth = false;
            xrTable1.StylePriority.UseFont = false;
            xrTable1.StylePriority.UsePadding = false;
            xrTable1.StylePriority.UseTextAlignment = false;
            xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell101, xrTableCell102, xrTableCell103, xrTableCell104, xrTableCell20, xrTableCell22, xrTableCell25, xrTableCell105, xrTableCell26, xrTableCell106, xrTableCell107, xrTableCell108, xrTableCell28, xrTableCell109, xrTableCell110, xrTableCell111, xrTableCell112, xrTableCell113, xrTableCell114, xrTableCell115, xrTableCell116, xrTableCell117, xrTableCell118, xrTableCell119, xrTableCell18, xrTableCell30, xrTableCell32, xrTableCell34, xrTableCell120, xrTableCell121, xrTableCell36, xrTableCell38, xrTableCell40 });
            xrTableRow1.Dpi = 254F;
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            // 
            // xrTableCell101
            // 
            xrTableCell101.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell101.Dpi = 254F;
            xrTableCell101.Name = "xrTableCell101";
            xrTableCell101.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            xrTableCell101.StylePriority.UseBorders = false;
            xrTableCell101.StylePriority.UsePadding = false;
            xrTableCell101.Text = "Entry Number";
            xrTableCell101.Weight = 0.3424384374275948D;
            // 
            // xrTableCell102
            // 
            xrTableCell102.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell102.Dpi = 254F;
            xrTableCell102.Name = "xrTableCell102";
            xrTableCell102.StylePriority.UseBorders = false;
            xrTableCell102.Text = "Broker Reference Number";
            xrTableCell102.Weight = 0.2792600305361739D;
            // 
            // xrTableCell103
            // 
            xrTableCell103.Dpi = 254F;
            xrTableCell103.Name = "xrTableCell103";
            xrTableCell103.Text = "Entry Type Description";
            xrTableCell103.Weight = 0.18666142686945175D;
            // 
            // xrTableCell104
            // 
            xrTableCell104.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell104.Dpi = 254F;
            xrTableCell104.Name = "xrTableCell104";
            xrTableCell104.StylePriority.UseBorders = false;
            xrTableCell104.StylePriority.UseTextAlignment = false;
            xrTableCell104.Text = "Mode of Transport Description";
            xrTableCell104.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell104.Weight = 0.2474579168131405D;
            // 
            // xrTableCell20
            // 
            xrTableCell20.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell20.Dpi = 254F;
            xrTableCell20.Multiline = true;
            xrTableCell20.Name = "xrTableCell20";
            xrTableCell20.StylePriority.UseBorders = false;
            xrTableCell20.StylePriority.UseTextAlignment = false;
            xrTableCell20.Text = "Export Ports";
            xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell20.Weight = 0.18009148800349103D;
            // 
            // xrTableCell22
            // 
            xrTableCell22.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell22.Dpi = 254F;
            xrTableCell22.Multiline = true;
            xrTableCell22.Name = "xrTableCell22";
            xrTableCell22.StylePriority.UseBorders = false;
            xrTableCell22.StylePriority.UseTextAlignment = false;
            xrTableCell22.Text = "Entry Port Name";
            xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell22.Weight = 0.12687020520514866D;
            // 
            // xrTableCell25
            // 
            xrTableCell25.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell25.Dpi = 254F;
            xrTableCell25.Multiline = true;
            xrTableCell25.Name = "xrTableCell25";
            xrTableCell25.StylePriority.UseBorders = false;
            xrTableCell25.StylePriority.UseTextAlignment = false;
            xrTableCell25.Text = "Entry Record Created Date";
            xrTableCell25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell25.Weight = 0.12687020520514866D;
            // 
            // xrTableCell105
            // 
            xrTableCell105.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell105.Dpi = 254F;
            xrTableCell105.Name = "xrTableCell105";
            xrTableCell105.StylePriority.UseBorders = false;
            xrTableCell105.StylePriority.UseTextAlignment = false;
            xrTableCell105.Text = "Entry Record Created Date";
            xrTableCell105.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell105.Weight = 0.24523887537513422D;
            // 
            // xrTableCell26
            // 
            xrTableCell26.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell26.Dpi = 254F;
            xrTableCell26.Multiline = true;
            xrTableCell26.Name = "xrTableCell26";
            xrTableCell26.StylePriority.UseBorders = false;
            xrTableCell26.StylePriority.UseTextAlignment = false;
            xrTableCell26.Text = "Customs Released Date";
            xrTableCell26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell26.Weight = 0.24523887537513422D;
            // 
            // xrTableCell106
            // 
            xrTableCell106.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell106.Dpi = 254F;
            xrTableCell106.Name = "xrTableCell106";
            xrTableCell106.StylePriority.UseBorders = false;
            xrTableCell106.Text = "IOR Business ID";
            xrTableCell106.Weight = 0.22601578521801804D;
            // 
            // xrTableCell107
            // 
            xrTableCell107.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell107.Dpi = 254F;
            xrTableCell107.Name = "xrTableCell107";
            xrTableCell107.StylePriority.UseBorders = false;
            xrTableCell107.Text = "IOR Name";
            xrTableCell107.Weight = 0.19804487335160104D;
            // 
            // xrTableCell108
            // 
            xrTableCell108.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell108.Dpi = 254F;
            xrTableCell108.Name = "xrTableCell108";
            xrTableCell108.StylePriority.UseBorders = false;
            xrTableCell108.Text = "Shipper Name";
            xrTableCell108.Weight = 0.269584403985887D;
            // 
            // xrTableCell28
            // 
            xrTableCell28.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell28.Dpi = 254F;
            xrTableCell28.Multiline = true;
            xrTableCell28.Name = "xrTableCell28";
            xrTableCell28.StylePriority.UseBorders = false;
            xrTableCell28.Text = "Shipper City";
            xrTableCell28.Weight = 0.269584403985887D;
            // 
            // xrTableCell109
            // 
            xrTableCell109.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell109.Dpi = 254F;
            xrTableCell109.Multiline = true;
            xrTableCell109.Name = "xrTableCell109";
            xrTableCell109.StylePriority.UseBorders = false;
            xrTableCell109.Text = "Entry Line Number";
            xrTableCell109.Weight = 0.12922470019985727D;
            // 
            // xrTableCell110
            // 
            xrTableCell110.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell110.Dpi = 254F;
            xrTableCell110.Name = "xrTableCell110";
            xrTableCell110.StylePriority.UseBorders = false;
            xrTableCell110.Text = "Goods Origin Country or Territory ISO Code";
            xrTableCell110.Weight = 0.1595605430176582D;
            // 
            // xrTableCell111
            // 
            xrTableCell111.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell111.Dpi = 254F;
            xrTableCell111.Multiline = true;
            xrTableCell111.Name = "xrTableCell111";
            xrTableCell111.StylePriority.UseBorders = false;
            xrTableCell111.Text = "Harmonized Item Description";
            xrTableCell111.Weight = 0.25188165093461323D;
            // 
            // xrTableCell112
            // 
            xrTableCell112.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell112.Dpi = 254F;
            xrTableCell112.Multiline = true;
            xrTableCell112.Name = "xrTableCell112";
            xrTableCell112.StylePriority.UseBorders = false;
            xrTableCell112.Text = "Harmonized Number";
            xrTableCell112.Weight = 0.24164764381155135D;
            // 
            // xrTableCell113
            // 
            xrTableCell113.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell113.Dpi = 254F;
            xrTableCell113.Multiline = true;
            xrTableCell113.Name = "xrTableCell113";
            xrTableCell113.StylePriority.UseBorders = false;
            xrTableCell113.StylePriority.UseTextAlignment = false;
            xrTableCell113.Text = "Ad Valorem Duty Rate";
            xrTableCell113.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell113.Weight = 0.22712572360240957D;
            // 
            // xrTableCell114
            // 
            xrTableCell114.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell114.Dpi = 254F;
            xrTableCell114.Name = "xrTableCell114";
            xrTableCell114.StylePriority.UseBorders = false;
            xrTableCell114.StylePriority.UseTextAlignment = false;
            xrTableCell114.Text = "Special Program Indicator Code";
            xrTableCell114.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell114.Weight = 0.1896245245059614D;
            // 
            // xrTableCell115
            // 
            xrTableCell115.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell115.Dpi = 254F;
            xrTableCell115.Name = "xrTableCell115";
            xrTableCell115.StylePriority.UseBorders = false;
            xrTableCell115.StylePriority.UseTextAlignment = false;
            xrTableCell115.Text = "Commercial Invoice Number";
            xrTableCell115.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell115.Weight = 0.2622991614828294D;
            // 
            // xrTableCell116
            // 
            xrTableCell116.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell116.Dpi = 254F;
            xrTableCell116.Name = "xrTableCell116";
            xrTableCell116.StylePriority.UseBorders = false;
            xrTableCell116.StylePriority.UseTextAlignment = false;
            xrTableCell116.Text = "Commercial Invoice Date";
            xrTableCell116.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell116.Weight = 0.17833056029017802D;
            // 
            // xrTableCell117
            // 
            xrTableCell117.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell117.Dpi = 254F;
            xrTableCell117.Multiline = true;
            xrTableCell117.Name = "xrTableCell117";
            xrTableCell117.StylePriority.UseBorders = false;
            xrTableCell117.StylePriority.UseTextAlignment = false;
            xrTableCell117.Text = "Commercial Invoice Detail Line Number";
            xrTableCell117.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell117.Weight = 0.24966036738115055D;
            // 
            // xrTableCell118
            // 
            xrTableCell118.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell118.Dpi = 254F;
            xrTableCell118.Multiline = true;
            xrTableCell118.Name = "xrTableCell118";
            xrTableCell118.StylePriority.UseBorders = false;
            xrTableCell118.StylePriority.UseTextAlignment = false;
            xrTableCell118.Text = "Origin Country or Territory ISO Code";
            xrTableCell118.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell118.Weight = 0.1970290249801837D;
            // 
            // xrTableCell119
            // 
            xrTableCell119.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell119.Dpi = 254F;
            xrTableCell119.Name = "xrTableCell119";
            xrTableCell119.StylePriority.UseBorders = false;
            xrTableCell119.StylePriority.UseTextAlignment = false;
            xrTableCell119.Text = "Item Number";
            xrTableCell119.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell119.Weight = 0.16406285785645533D;
            // 
            // xrTableCell18
            // 
            xrTableCell18.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell18.Dpi = 254F;
            xrTableCell18.Multiline = true;
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.StylePriority.UseBorders = false;
            xrTableCell18.StylePriority.UseTextAlignment = false;
            xrTableCell18.Text = "Item Description";
            xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell18.Weight = 0.16406285785645533D;
            // 
            // xrTableCell30
            // 
            xrTableCell30.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell30.Dpi = 254F;
            xrTableCell30.Multiline = true;
            xrTableCell30.Name = "xrTableCell30";
            xrTableCell30.StylePriority.UseBorders = false;
            xrTableCell30.StylePriority.UseTextAlignment = false;
            xrTableCell30.Text = "Antidumping Duty Amount";
            xrTableCell30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell30.Weight = 0.16406285785645533D;
            // 
            // xrTableCell32
            // 
            xrTableCell32.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell32.Dpi = 254F;
            xrTableCell32.Multiline = true;
            xrTableCell32.Name = "xrTableCell32";
            xrTableCell32.StylePriority.UseBorders = false;
            xrTableCell32.StylePriority.UseTextAlignment = false;
            xrTableCell32.Text = "Countervailing Duty Amount";
            xrTableCell32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell32.Weight = 0.16406285785645533D;
            // 
            // xrTableCell34
            // 
            xrTableCell34.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell34.Dpi = 254F;
            xrTableCell34.Multiline = true;
            xrTableCell34.Name = "xrTableCell34";
            xrTableCell34.StylePriority.UseBorders = false;
            xrTableCell34.StylePriority.UseTextAlignment = false;
            xrTableCell34.Text = "Duty Amount";
            xrTableCell34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell34.Weight = 0.16406285785645533D;
            // 
            // xrTableCell120
            // 
            xrTableCell120.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell120.Dpi = 254F;
            xrTableCell120.Name = "xrTableCell120";
            xrTableCell120.StylePriority.UseBorders = false;
            xrTableCell120.StylePriority.UseTextAlignment = false;
            xrTableCell120.Text = "VAT Amount ";
            xrTableCell120.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell120.Weight = 0.20596431820622063D;
            // 
            // xrTableCell121
            // 
            xrTableCell121.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell121.Dpi = 254F;
            xrTableCell121.Name = "xrTableCell121";
            xrTableCell121.StylePriority.UseBorders = false;
            xrTableCell121.StylePriority.UseTextAlignment = false;
            xrTableCell121.Text = "Entered Value";
            xrTableCell121.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell121.Weight = 0.27296951669797187D;
            // 
            // xrTableCell36
            // 
            xrTableCell36.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell36.Dpi = 254F;
            xrTableCell36.Multiline = true;
            xrTableCell36.Name = "xrTableCell36";
            xrTableCell36.StylePriority.UseBorders = false;
            xrTableCell36.StylePriority.UseTextAlignment = false;
            xrTableCell36.Text = "Processing Fee";
            xrTableCell36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell36.Weight = 0.27296951669797187D;
            // 
            // xrTableCell38
            // 
            xrTableCell38.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell38.Dpi = 254F;
            xrTableCell38.Multiline = true;
            xrTableCell38.Name = "xrTableCell38";
            xrTableCell38.StylePriority.UseBorders = false;
            xrTableCell38.StylePriority.UseTextAlignment = false;
            xrTableCell38.Text = "Other Charges Amount";
            xrTableCell38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell38.Weight = 0.27296951669797187D;
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable1 });
            ReportHeader.Dpi = 254F;
            ReportHeader.HeightF = 66.41662F;
            ReportHeader.Name = "ReportHeader";
            // 
            // dsData
            // 
            dsData.DataSetName = "dsData";
            dsData.Tables.AddRange(new DataTable[] { dtData1 });
            // 
            // xrTableCell40
            // 
            xrTableCell40.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell40.Dpi = 254F;
            xrTableCell40.Multiline = true;
            xrTableCell40.Name = "xrTableCell40";
            xrTableCell40.StylePriority.UseBorders = false;
            xrTableCell40.StylePriority.UseTextAlignment = false;
            xrTableCell40.Text = "Net mass";
            xrTableCell40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell40.Weight = 0.27296951669797187D;
            // 
            // xrTableCell41
            // 
            xrTableCell41.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell41.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "dtData1.G08") });
            xrTableCell41.Dpi = 254F;
            xrTableCell41.Multiline = true;
            xrTableCell41.Name = "xrTableCell41";
            xrTableCell41.StylePriority.UseBorders = false;
            xrTableCell41.StylePriority.UseTextAlignment = false;
            xrTableCell41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell41.Weight = 0.27296954579394916D;
            // 
            // G08
            // 
            G08.Caption = "G08";
            G08.ColumnName = "G08";
            G08.DataType = typeof(decimal);
            // 
            // ReportDovozSeznam6
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin, ReportHeader });
            ComponentStorage.AddRange(new IComponent[] { dtData1 });
            DataMember = "dtData1";
            DataSource = dsData;
            Dpi = 254F;
            Landscape = true;
            Margins = new System.Drawing.Printing.Margins(100, 100, 110, 110);
            PageHeight = 2200;
            PageWidth = 4500;
            PaperKind = System.Drawing.Printing.PaperKind.Custom;
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            SnapGridSize = 31.75F;
            Version = "19.2";
            ((System.ComponentModel.ISupportInitialize)(xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtData1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dsData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}

/*
 * Builds a landscape A4 list of export declarations as a DevExpress report whose detail rows bind
 * by column name to dtData inside dsData. The constructor first lays out bands and the empty
 * table, then loads each passed id's declaration through the EF query layer into dtData while a
 * progress window runs. A cancel request from that window sets a flag that the loop checks before
 * reading each declaration. The header count and the footer stamp are filled in later, by
 * BeforePrint handlers at print time.
 */
namespace ZallaDor.Reports.ReportDokladyV2Seznam
{
  using System;
  using System.Collections;
  using System.ComponentModel;
  using System.Data;
  using System.Drawing;
  using System.Drawing.Printing;
  using System.Windows.Forms;
  using DevExpress.XtraEditors;
  using DevExpress.XtraReports.UI;
  using DevExpress.XtraSplashScreen;
  using ZallaDor.Ncts.Klient;
  using ZallaDor.PostLine.DataEF.Models.VVyvoz;

  /// <summary>
  /// VÝVOZ - Seznam dokladů.
  /// </summary>
  public class ReportVyvozSeznam : XtraReport
  {
    /// <summary>
    /// Set only by OnCancelRequested and cleared by the loop when the user declines; it is checked
    /// once per id, before that declaration is read.
    /// </summary>
    private bool cancelRequested;
    /// <summary>
    /// The progress form that raised the latest cancel request; OnCancelRequested sets it before
    /// the flag, so it is non-null whenever cancelRequested is true.
    /// </summary>
    private Form cancelRequestForm;

    #region Components

    private IContainer components;
    private DetailBand Detail;
    private TopMarginBand TopMargin;
    private BottomMarginBand BottomMargin;
    private ReportHeaderBand ReportHeader;
    /// <summary>
    /// Holds only dtData; the report uses it as DataSource with DataMember "dtData", so each dtData
    /// row prints one Detail band.
    /// </summary>
    private DataSet dsData;
    private DataTable dtData;
    /// <summary>
    /// Each column's ColumnName equals its field name, and the detail cells bind to that string, so
    /// renaming a column means changing its XRBinding too.
    /// </summary>
    private DataColumn dcQPRO01;
    private DataColumn dcH01;
    private DataColumn dcCRES15;
    private DataColumn dcH09;
    private DataColumn dcG23G24;
    private DataColumn dcTCR01;
    private DataColumn dcTCE01;
    private DataColumn dcH06;
    private DataColumn dcPoznamka;
    private DataColumn dcH43;
    private DataColumn dcH45;
    private DataColumn dcG08;
    /// <summary>
    /// Fourteen cells, in the same order and with nearly the same Weights as xrTable1's headings,
    /// so columns line up. The 2866-wide table is split by Weight: the Info cell gets 0.706 of
    /// about 3.352 in total, roughly 604 units (60 mm).
    /// </summary>
    private XRTable xrTable2;
    private XRTableRow xrTableRow2;
    private XRTableCell xrTableCell18;
    private XRTableCell xrTableCell19;
    private XRTableCell xrTableCell20;
    private XRTableCell xrTableCell21;
    private XRTableCell xrTableCell22;
    private XRTableCell xrTableCell23;
    private XRTableCell xrTableCell24;
    private XRTableCell xrTableCell25;
    private XRTableCell xrTableCell26;
    private XRTableCell xrTableCell28;
    private XRTableCell xrTableCell31;
    private XRTableCell xrTableCell33;
    private XRTableCell xrTableCell34;
    private DataColumn dcG13;
    private DataColumn dcG27;
    private DataColumn dcG38;
    private XRLabel xrLabel_Footer;
    private XRLabel xrLabel_Title;
    private PageHeaderBand PageHeader;
    /// <summary>
    /// Column headings in the PageHeader band, so they repeat at the top of every page.
    /// </summary>
    private XRTable xrTable1;
    private XRTableRow xrTableRow1;
    private XRTableCell xrTableCell1;
    private XRTableCell xrTableCell5;
    private XRTableCell xrTableCell4;
    private XRTableCell xrTableCell8;
    private XRTableCell xrTableCell10;
    private XRTableCell xrTableCell9;
    private XRTableCell xrTableCell6;
    private XRTableCell xrTableCell11;
    private XRTableCell xrTableCell2;
    private XRTableCell xrTableCell13;
    private XRTableCell xrTableCell16;
    private XRTableCell xrTableCell17;
    private XRTableCell xrTableCell3;
    private XRPageInfo xrPageInfo1;
    private XRLabel xrLabel1;
    private XRLabel xrLabel_DocumentCount;
    private DataColumn dcInfo;
    private XRTableCell xrTableCell14;
    private XRTableCell xrTableCell12;

    #endregion

    /// <summary>
    /// Data byla načtena.
    /// </summary>
    public bool DataLoaded { get; set; }

    /// <summary>
    /// Printed in the report header; it is zero until the constructor finishes loading.
    /// </summary>
    private int _count = 0;


    /// <summary>
    /// VÝVOZ - Seznam dokladů.
    /// </summary>
    /// <param name="filteredId">Seznam id vyfiltrovaných dokladů.</param>
    public ReportVyvozSeznam(ArrayList filteredId, Form parentForm)
    {
      // Must run first: dtData and its columns are created here, and SetDataVyvoz writes into
      // them.
      InitializeComponent();

      // Loading happens inside the constructor, so the caller waits until every id is read or
      // loading stops; DataLoaded then tells which it was.
      SetDataVyvoz(filteredId, parentForm);
      // The count is set after loading and covers every id passed in, including skipped inactive
      // ones and ids not reached after an early end.
      _count = filteredId.Count;
    }

    /// <summary>
    /// Fills dtData with one row per active declaration. An id with no declaration UUID, or a
    /// confirmed cancel, ends loading early; the rows added so far stay and DataLoaded remains
    /// false.
    /// </summary>
    private void SetDataVyvoz(ArrayList filteredId, Form parentForm)
    {
      // One context serves every declaration read in the loop and is disposed in the finally
      // block, however the loop ends.
      var context = ZallaDor.PostLine.DataEF.Queries.GetNewDbContext();

      try
      {
        Guid docUUID = Guid.Empty;
        VVyvoz doc;
        // One-based position in filteredId, used only for the progress text; skipped inactive
        // declarations still advance it.
        int n = 0;

        // Subscribed before the window is shown so that a cancel click is never missed; the
        // handler is detached again in the finally block.
        global::CommonForms.SplashScreenEvents.CancelRequested += OnCancelRequested;

        // The progress window is shown over parentForm and is closed in the finally block on every
        // exit path.
        DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(parentForm, typeof(global::CommonForms.FormProgress), true, true, false);

        foreach (int id in filteredId)
        {
          n++;

          docUUID = ZallaDor.PostLine.DataEF.Queries.DocUUIDById(id, TypDokladu.VVyvoz);
          if (docUUID == Guid.Empty)
          {
            // Leaving here still runs the finally block, which detaches the handler, closes the
            // window and disposes the context.
            return;
          }

          // The flag is set by the progress window's event, so the question is shown on that
          // form's thread through Invoke. Declining the question clears the flag and loading goes
          // on with this id.
          if (cancelRequested)
          {
            // Invoke blocks the loop until the user answers, so no further declaration is read
            // while the question is open.
            cancelRequestForm.Invoke(new MethodInvoker(() =>
            {
              if (XtraMessageBox.Show(cancelRequestForm, "Opravdu přerušit načítání dat?", "Tisk seznamu 2", MessageBoxButtons.OKCancel) != DialogResult.OK)
              {
                cancelRequested = false;
              }
            }));

            if (cancelRequested)
            {
              return;
            }
          }

          // Progress text for the third of ten ids reads "3 z 10...".
          SplashScreenManager.Default.SendCommand(global::CommonForms.FormProgress.WaitFormCommand.SetText, $"{n} z {filteredId.Count}...");

          doc = ZallaDor.PostLine.DataEF.Queries.VVyvozGet(docUUID, context, true, false);

          // Inactive declarations get no row, so the printed row count can be lower than the
          // document count in the header.
          if (doc.Metadata_Aktivni.GetValueOrDefault())
          {
            // NewRow gives a row with dtData's schema; it joins the table only at Rows.Add below,
            // so an inactive declaration leaves nothing behind.
            DataRow row = dtData.NewRow();

            decimal netMass = 0;
            decimal statisticalValue = 0;

            // Missing net masses and statistical values count as 0, so a declaration with no goods
            // items prints 0.00 in both columns.
            foreach (GoodsItem goodsItem in doc.GoodsShipment_GoodsItem)
            {
              // Net masses 12.5, null and 7.5 add up to 20.0.
              netMass += goodsItem.Commodity_GoodsMeasure_netMass.HasValue ? goodsItem.Commodity_GoodsMeasure_netMass.Value : 0;
              statisticalValue += goodsItem.statisticalValue.HasValue ? goodsItem.statisticalValue.Value : 0;
            }

            // The procedure code is taken only from the first goods item: requested procedure
            // followed by previous procedure, e.g. "10" + "00" gives "1000". With no goods items
            // it stays empty.
            string procedure_combinedYYxx = "";
            if (doc.GoodsShipment_GoodsItem.Count > 0)
            {
              GoodsItem tmp = doc.GoodsShipment_GoodsItem[0];
              procedure_combinedYYxx = (tmp.Procedure_requestedProcedure != null ? tmp.Procedure_requestedProcedure : "");
              procedure_combinedYYxx += (tmp.Procedure_previousProcedure != null ? tmp.Procedure_previousProcedure : "");
            }

            // Fixed "dd.MM.yyyy" text, so the printout does not depend on the culture; a missing
            // date leaves the cell empty.
            row[dcQPRO01] = doc.ExportOperation_releaseDate.HasValue ? doc.ExportOperation_releaseDate.Value.ToString("dd.MM.yyyy") : "";
            row[dcH01] = doc.ExportOperation_MRN != null ? doc.ExportOperation_MRN : "";
            row[dcCRES15] = doc.ExitControlResult_exitDate.HasValue ? doc.ExitControlResult_exitDate.Value.ToString("dd.MM.yyyy") : "";
            row[dcH09] = doc.GoodsShipment_countryOfDestination != null ? doc.GoodsShipment_countryOfDestination : ""; // DESTINATION COUNTRY (Země určení)
            row[dcG23G24] = procedure_combinedYYxx; // Režim

            row[dcTCR01] = doc.GoodsShipment_Consignment_Consignor_name != null ? doc.GoodsShipment_Consignment_Consignor_name : ""; // Odesílatel
            row[dcTCE01] = doc.GoodsShipment_Consignment_Consignee_name != null ? doc.GoodsShipment_Consignment_Consignee_name : ""; // Příjemce

            row[dcH06] = doc.GoodsShipment_Consignment_referenceNumberUCR != null ? doc.GoodsShipment_Consignment_referenceNumberUCR : ""; // Ref. číslo
            row[dcPoznamka] = doc.Metadata_Poznamka != null ? doc.Metadata_Poznamka : "";

            // dcH43 has type short and dcH45 has type decimal, so a missing value must be DBNull
            // rather than an empty string, which the DataTable would not accept for those columns.
            row[dcH43] = doc.Metadata_PocetPolozek.HasValue ? doc.Metadata_PocetPolozek.Value : (object)DBNull.Value;

            row[dcH45] = doc.GoodsShipment_Consignment_grossMass.HasValue ? doc.GoodsShipment_Consignment_grossMass.Value : (object)DBNull.Value;
            // Net mass is the sum over the goods items, while gross mass above is taken from the
            // consignment as it stands.
            row[dcG08] = netMass;
            row[dcG27] = statisticalValue;

            row[dcInfo] = doc.Metadata_Info != null ? doc.Metadata_Info : "";

            // Rows added before an early return stay in the table and still print.
            dtData.Rows.Add(row);
          }
        }

        // Reached only after every id was processed without a return or an exception.
        DataLoaded = true;
      }
      catch (Exception ex)
      {
        throw ex;
      }
      finally
      {
        // Detached so that later progress windows can no longer set this report's flag.
        global::CommonForms.SplashScreenEvents.CancelRequested -= OnCancelRequested;

        SplashScreenManager.CloseForm();

        // The declarations read through this context are not touched after this point; only the
        // copied values in dtData remain.
        ZallaDor.PostLine.DataEF.Queries.DataContextDispose(context);
      }
    }

    /// <summary>
    /// Raised from the progress window; it keeps that form so the loading loop can show its
    /// question on the form's thread.
    /// </summary>
    private void OnCancelRequested(object sender, global::CommonForms.FormCancelEventArgs e)
    {
      cancelRequestForm = e.Form;
      cancelRequested = true;
    }

    /// <summary>
    /// Replaces the designer text at print time, so the stamp shows when the report is printed, not
    /// when it was built.
    /// </summary>
    private void xrLabel_Footer_BeforePrint(object sender, PrintEventArgs e)
    {
      // The stamp uses the local clock formatted "dd.MM.yyyy HH:mm".
      xrLabel_Footer.Text = string.Format("Generováno v aplikaci ZALLADOR PostLine dne {0}", DateTime.Now.ToString("dd.MM.yyyy HH:mm"));
    }

    /// <summary>
    /// Appends to the label's current text, so each BeforePrint call adds the count again. The
    /// label starts from the designer text "Celkový počet dokladů: ".
    /// </summary>
    private void xrLabel_DocumentCount_BeforePrint(object sender, PrintEventArgs e)
    {
      // With 25 ids passed in, the first print reads "Celkový počet dokladů: 25".
      xrLabel_DocumentCount.Text = xrLabel_DocumentCount.Text + string.Format("{0}", _count);
    }

    #region Konstruktor, Dispose

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Disposes the components container only when one exists; base.Dispose then runs the
      // XtraReport disposal.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion

    #region Designer generated code

    /// <summary>
    /// Sizes are in tenths of a millimetre at Dpi 254. The A4 landscape page is 2970 wide, and
    /// margins of 51 on each side leave 2868, which holds both 2866-wide tables.
    /// </summary>
    private void InitializeComponent()
    {
      Detail = new DevExpress.XtraReports.UI.DetailBand();
      xrTable2 = new DevExpress.XtraReports.UI.XRTable();
      xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
      xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
      dtData = new System.Data.DataTable();
      dcQPRO01 = new System.Data.DataColumn();
      dcH01 = new System.Data.DataColumn();
      dcCRES15 = new System.Data.DataColumn();
      dcH09 = new System.Data.DataColumn();
      dcG23G24 = new System.Data.DataColumn();
      dcTCR01 = new System.Data.DataColumn();
      dcTCE01 = new System.Data.DataColumn();
      dcH06 = new System.Data.DataColumn();
      dcPoznamka = new System.Data.DataColumn();
      dcH43 = new System.Data.DataColumn();
      dcH45 = new System.Data.DataColumn();
      dcG08 = new System.Data.DataColumn();
      dcG13 = new System.Data.DataColumn();
      dcG27 = new System.Data.DataColumn();
      dcG38 = new System.Data.DataColumn();
      dcInfo = new System.Data.DataColumn();
      xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
      TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
      BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
      xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
      xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
      xrLabel_Footer = new DevExpress.XtraReports.UI.XRLabel();
      ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
      xrLabel_DocumentCount = new DevExpress.XtraReports.UI.XRLabel();
      xrLabel_Title = new DevExpress.XtraReports.UI.XRLabel();
      dsData = new System.Data.DataSet();
      PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
      xrTable1 = new DevExpress.XtraReports.UI.XRTable();
      xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
      xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
      ((System.ComponentModel.ISupportInitialize)(xrTable2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(dtData)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(dsData)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      // 
      // Detail
      // 
      Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable2 });
      Detail.Dpi = 254F;
      Detail.HeightF = 34.67F;
      Detail.KeepTogether = true;
      Detail.KeepTogetherWithDetailReports = true;
      Detail.Name = "Detail";
      Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
      Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // xrTable2
      // 
      xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
      xrTable2.Dpi = 254F;
      xrTable2.Font = new Font("Arial Narrow", 7F);
      xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
      xrTable2.Name = "xrTable2";
      xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
      xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow2 });
      xrTable2.SizeF = new SizeF(2866F, 34.66663F);
      xrTable2.StylePriority.UseBorders = false;
      xrTable2.StylePriority.UseFont = false;
      xrTable2.StylePriority.UsePadding = false;
      xrTable2.StylePriority.UseTextAlignment = false;
      xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrTableRow2
      // 
      xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell18, xrTableCell19, xrTableCell20, xrTableCell21, xrTableCell22, xrTableCell23, xrTableCell24, xrTableCell25, xrTableCell26, xrTableCell28, xrTableCell31, xrTableCell33, xrTableCell14, xrTableCell34 });
      xrTableRow2.Dpi = 254F;
      xrTableRow2.Name = "xrTableRow2";
      xrTableRow2.Weight = 1D;
      // 
      // xrTableCell18
      // 
      xrTableCell18.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
      xrTableCell18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", dtData, "dcQPRO01") });
      xrTableCell18.Dpi = 254F;
      xrTableCell18.Name = "xrTableCell18";
      xrTableCell18.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
      xrTableCell18.StylePriority.UseBorders = false;
      xrTableCell18.StylePriority.UsePadding = false;
      xrTableCell18.StylePriority.UseTextAlignment = false;
      xrTableCell18.Text = "xrTableCell18";
      xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell18.Weight = 0.23560040347591765D;
      // 
      // dtData
      // 
      dtData.Columns.AddRange(new DataColumn[] { dcQPRO01, dcH01, dcCRES15, dcH09, dcG23G24, dcTCR01, dcTCE01, dcH06, dcPoznamka, dcH43, dcH45, dcG08, dcG13, dcG27, dcG38, dcInfo });
      dtData.TableName = "dtData";
      // 
      // dcQPRO01
      // 
      dcQPRO01.ColumnName = "dcQPRO01";
      // 
      // dcH01
      // 
      dcH01.ColumnName = "dcH01";
      // 
      // dcCRES15
      // 
      dcCRES15.ColumnName = "dcCRES15";
      // 
      // dcH09
      // 
      dcH09.ColumnName = "dcH09";
      // 
      // dcG23G24
      // 
      dcG23G24.ColumnName = "dcG23G24";
      // 
      // dcTCR01
      // 
      dcTCR01.ColumnName = "dcTCR01";
      // 
      // dcTCE01
      // 
      dcTCE01.ColumnName = "dcTCE01";
      // 
      // dcH06
      // 
      dcH06.ColumnName = "dcH06";
      // 
      // dcPoznamka
      // 
      dcPoznamka.ColumnName = "dcPoznamka";
      // 
      // dcH43
      // 
      dcH43.ColumnName = "dcH43";
      dcH43.DataType = typeof(short);
      // 
      // dcH45
      // 
      dcH45.ColumnName = "dcH45";
      dcH45.DataType = typeof(decimal);
      // 
      // dcG08
      // 
      dcG08.ColumnName = "dcG08";
      dcG08.DataType = typeof(decimal);
      // 
      // dcG13
      // 
      dcG13.ColumnName = "dcG13";
      dcG13.DataType = typeof(int);
      // 
      // dcG27
      // 
      dcG27.ColumnName = "dcG27";
      // 
      // dcG38
      // 
      dcG38.ColumnName = "dcG38";
      // 
      // dcInfo
      // 
      dcInfo.ColumnName = "dcInfo";
      // 
      // xrTableCell19
      // 
      xrTableCell19.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      xrTableCell19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", dtData, "dcH01") });
      xrTableCell19.Dpi = 254F;
      xrTableCell19.Name = "xrTableCell19";
      xrTableCell19.StylePriority.UseBorders = false;
      xrTableCell19.StylePriority.UseTextAlignment = false;
      xrTableCell19.Text = "xrTableCell19";
      xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell19.Weight = 0.2935417447103848D;
      // 
      // xrTableCell20
      // 
      xrTableCell20.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      xrTableCell20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", dtData, "dcCRES15") });
      xrTableCell20.Dpi = 254F;
      xrTableCell20.Name = "xrTableCell20";
      xrTableCell20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      xrTableCell20.StylePriority.UseBorders = false;
      xrTableCell20.StylePriority.UsePadding = false;
      xrTableCell20.StylePriority.UseTextAlignment = false;
      xrTableCell20.Text = "xrTableCell20";
      xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell20.Weight = 0.19355702257888746D;
      // 
      // xrTableCell21
      // 
      xrTableCell21.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      xrTableCell21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", dtData, "dcH09") });
      xrTableCell21.Dpi = 254F;
      xrTableCell21.Multiline = true;
      xrTableCell21.Name = "xrTableCell21";
      xrTableCell21.StylePriority.UseBorders = false;
      xrTableCell21.StylePriority.UseTextAlignment = false;
      xrTableCell21.Text = "xrTableCell21";
      xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell21.Weight = 0.1661227052544395D;
      // 
      // xrTableCell22
      // 
      xrTableCell22.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      xrTableCell22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", dtData, "dcG23G24") });
      xrTableCell22.Dpi = 254F;
      xrTableCell22.Name = "xrTableCell22";
      xrTableCell22.StylePriority.UseBorders = false;
      xrTableCell22.StylePriority.UseTextAlignment = false;
      xrTableCell22.Text = "xrTableCell22";
      xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell22.Weight = 0.13667746919795795D;
      // 
      // xrTableCell23
      // 
      xrTableCell23.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      xrTableCell23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", dtData, "dcTCR01") });
      xrTableCell23.Dpi = 254F;
      xrTableCell23.Name = "xrTableCell23";
      xrTableCell23.StylePriority.UseBorders = false;
      xrTableCell23.Text = "xrTableCell23";
      xrTableCell23.Weight = 0.2687442942725914D;
      // 
      // xrTableCell24
      // 
      xrTableCell24.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      xrTableCell24.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", dtData, "dcTCE01") });
      xrTableCell24.Dpi = 254F;
      xrTableCell24.Name = "xrTableCell24";
      xrTableCell24.StylePriority.UseBorders = false;
      xrTableCell24.Text = "xrTableCell24";
      xrTableCell24.Weight = 0.2687444323647624D;
      // 
      // xrTableCell25
      // 
      xrTableCell25.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
      xrTableCell25.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", dtData, "dcH06") });
      xrTableCell25.Dpi = 254F;
      xrTableCell25.Multiline = true;
      xrTableCell25.Name = "xrTableCell25";
      xrTableCell25.StylePriority.UseBorders = false;
      xrTableCell25.Text = "xrTableCell25";
      xrTableCell25.Weight = 0.2068163914291824D;
      // 
      // xrTableCell26
      // 
      xrTableCell26.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      xrTableCell26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", dtData, "dcPoznamka") });
      xrTableCell26.Dpi = 254F;
      xrTableCell26.Name = "xrTableCell26";
      xrTableCell26.StylePriority.UseBorders = false;
      xrTableCell26.Text = "xrTableCell26";
      xrTableCell26.Weight = 0.24303842494756622D;
      // 
      // xrTableCell28
      // 
      xrTableCell28.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      xrTableCell28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", dtData, "dcH43") });
      xrTableCell28.Dpi = 254F;
      xrTableCell28.Multiline = true;
      xrTableCell28.Name = "xrTableCell28";
      xrTableCell28.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      xrTableCell28.StylePriority.UseBorders = false;
      xrTableCell28.StylePriority.UsePadding = false;
      xrTableCell28.StylePriority.UseTextAlignment = false;
      xrTableCell28.Text = "xrTableCell28";
      xrTableCell28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      xrTableCell28.Weight = 0.08646563407118357D;
      // 
      // xrTableCell31
      // 
      xrTableCell31.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      xrTableCell31.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", dtData, "dcG27") });
      xrTableCell31.Dpi = 254F;
      xrTableCell31.Name = "xrTableCell31";
      xrTableCell31.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      xrTableCell31.StylePriority.UseBorders = false;
      xrTableCell31.StylePriority.UsePadding = false;
      xrTableCell31.StylePriority.UseTextAlignment = false;
      xrTableCell31.Text = "xrTableCell31";
      xrTableCell31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      xrTableCell31.TextFormatString = "{0:0.00}";
      xrTableCell31.Weight = 0.18227886658089D;
      // 
      // xrTableCell33
      // 
      xrTableCell33.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      xrTableCell33.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", dtData, "dcH45") });
      xrTableCell33.Dpi = 254F;
      xrTableCell33.Multiline = true;
      xrTableCell33.Name = "xrTableCell33";
      xrTableCell33.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      xrTableCell33.StylePriority.UseBorders = false;
      xrTableCell33.StylePriority.UsePadding = false;
      xrTableCell33.StylePriority.UseTextAlignment = false;
      xrTableCell33.Text = "xrTableCell33";
      xrTableCell33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      xrTableCell33.TextFormatString = "{0:0.00}";
      xrTableCell33.Weight = 0.18227897761574885D;
      // 
      // xrTableCell14
      // 
      xrTableCell14.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      xrTableCell14.CanGrow = false;
      xrTableCell14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", dtData, "dcG08") });
      xrTableCell14.Dpi = 254F;
      xrTableCell14.Name = "xrTableCell14";
      xrTableCell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      xrTableCell14.StylePriority.UseBorders = false;
      xrTableCell14.StylePriority.UsePadding = false;
      xrTableCell14.StylePriority.UseTextAlignment = false;
      xrTableCell14.Text = "xrTableCell14";
      xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      xrTableCell14.TextFormatString = "{0:0.00}";
      xrTableCell14.Weight = 0.18227828685274305D;
      // 
      // xrTableCell34
      // 
      xrTableCell34.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      xrTableCell34.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", dtData, "dcInfo", "{0:#.000}") });
      xrTableCell34.Dpi = 254F;
      xrTableCell34.Multiline = true;
      xrTableCell34.Name = "xrTableCell34";
      xrTableCell34.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      xrTableCell34.StylePriority.UseBorders = false;
      xrTableCell34.StylePriority.UsePadding = false;
      xrTableCell34.StylePriority.UseTextAlignment = false;
      xrTableCell34.Text = "xrTableCell34";
      xrTableCell34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      xrTableCell34.Weight = 0.7061505311852023D;
      // 
      // TopMargin
      // 
      TopMargin.Dpi = 254F;
      TopMargin.HeightF = 130F;
      TopMargin.Name = "TopMargin";
      TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
      TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // BottomMargin
      // 
      BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel1, xrPageInfo1, xrLabel_Footer });
      BottomMargin.Dpi = 254F;
      BottomMargin.HeightF = 122F;
      BottomMargin.Name = "BottomMargin";
      BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
      BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // xrLabel1
      // 
      xrLabel1.Dpi = 254F;
      xrLabel1.Font = new Font("Times New Roman", 6F);
      xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(1957.641F, 18.99997F);
      xrLabel1.Name = "xrLabel1";
      xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      xrLabel1.SizeF = new SizeF(781.4148F, 27.30552F);
      xrLabel1.StylePriority.UseFont = false;
      xrLabel1.StylePriority.UseTextAlignment = false;
      xrLabel1.Text = "VÝVOZ - Přehled dokladů";
      xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      // 
      // xrPageInfo1
      // 
      xrPageInfo1.Dpi = 254F;
      xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(2739.056F, 0F);
      xrPageInfo1.Name = "xrPageInfo1";
      xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      xrPageInfo1.SizeF = new SizeF(119.9443F, 58.42F);
      xrPageInfo1.StylePriority.UseTextAlignment = false;
      xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      // 
      // xrLabel_Footer
      // 
      xrLabel_Footer.Dpi = 254F;
      xrLabel_Footer.Font = new Font("Times New Roman", 6F);
      xrLabel_Footer.LocationFloat = new DevExpress.Utils.PointFloat(0F, 18.99997F);
      xrLabel_Footer.Name = "xrLabel_Footer";
      xrLabel_Footer.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      xrLabel_Footer.SizeF = new SizeF(1545.251F, 27.30552F);
      xrLabel_Footer.StylePriority.UseFont = false;
      xrLabel_Footer.Text = "Generováno v aplikaci PostLine dne ";
      xrLabel_Footer.BeforePrint += xrLabel_Footer_BeforePrint;
      // 
      // ReportHeader
      // 
      ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel_DocumentCount, xrLabel_Title });
      ReportHeader.Dpi = 254F;
      ReportHeader.HeightF = 72F;
      ReportHeader.Name = "ReportHeader";
      // 
      // xrLabel_DocumentCount
      // 
      xrLabel_DocumentCount.Dpi = 254F;
      xrLabel_DocumentCount.Font = new Font("Times New Roman", 6F);
      xrLabel_DocumentCount.LocationFloat = new DevExpress.Utils.PointFloat(0F, 41.41661F);
      xrLabel_DocumentCount.Name = "xrLabel_DocumentCount";
      xrLabel_DocumentCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      xrLabel_DocumentCount.SizeF = new SizeF(874.889F, 27.30552F);
      xrLabel_DocumentCount.StylePriority.UseFont = false;
      xrLabel_DocumentCount.Text = "Celkový počet dokladů: ";
      xrLabel_DocumentCount.BeforePrint += xrLabel_DocumentCount_BeforePrint;
      // 
      // xrLabel_Title
      // 
      xrLabel_Title.Dpi = 254F;
      xrLabel_Title.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
      xrLabel_Title.Name = "xrLabel_Title";
      xrLabel_Title.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      xrLabel_Title.SizeF = new SizeF(874.8889F, 41.41663F);
      xrLabel_Title.Text = "VÝVOZ - Přehled dokladů";
      // 
      // dsData
      // 
      dsData.DataSetName = "dsData";
      dsData.Tables.AddRange(new DataTable[] { dtData });
      // 
      // PageHeader
      // 
      PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable1 });
      PageHeader.Dpi = 254F;
      PageHeader.HeightF = 66.41663F;
      PageHeader.Name = "PageHeader";
      // 
      // xrTable1
      // 
      xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
      xrTable1.Dpi = 254F;
      xrTable1.Font = new Font("Arial Narrow", 7F, FontStyle.Bold);
      xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
      xrTable1.Name = "xrTable1";
      xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
      xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow1 });
      xrTable1.SizeF = new SizeF(2866F, 66.41663F);
      xrTable1.StylePriority.UseBorders = false;
      xrTable1.StylePriority.UseFont = false;
      xrTable1.StylePriority.UsePadding = false;
      xrTable1.StylePriority.UseTextAlignment = false;
      xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrTableRow1
      // 
      xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell1, xrTableCell5, xrTableCell4, xrTableCell8, xrTableCell10, xrTableCell9, xrTableCell6, xrTableCell11, xrTableCell2, xrTableCell13, xrTableCell16, xrTableCell17, xrTableCell12, xrTableCell3 });
      xrTableRow1.Dpi = 254F;
      xrTableRow1.Name = "xrTableRow1";
      xrTableRow1.Weight = 1D;
      // 
      // xrTableCell1
      // 
      xrTableCell1.Dpi = 254F;
      xrTableCell1.Name = "xrTableCell1";
      xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
      xrTableCell1.StylePriority.UsePadding = false;
      xrTableCell1.StylePriority.UseTextAlignment = false;
      xrTableCell1.Text = "Propuštěno";
      xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell1.Weight = 0.23560040347591765D;
      // 
      // xrTableCell5
      // 
      xrTableCell5.Dpi = 254F;
      xrTableCell5.Name = "xrTableCell5";
      xrTableCell5.StylePriority.UseTextAlignment = false;
      xrTableCell5.Text = "MRN";
      xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell5.Weight = 0.29354170750895564D;
      // 
      // xrTableCell4
      // 
      xrTableCell4.Dpi = 254F;
      xrTableCell4.Name = "xrTableCell4";
      xrTableCell4.StylePriority.UseTextAlignment = false;
      xrTableCell4.Text = "Datum Výstupu";
      xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell4.Weight = 0.19355705978031665D;
      // 
      // xrTableCell8
      // 
      xrTableCell8.Dpi = 254F;
      xrTableCell8.Multiline = true;
      xrTableCell8.Name = "xrTableCell8";
      xrTableCell8.StylePriority.UseTextAlignment = false;
      xrTableCell8.Text = "Země\r\nurčení";
      xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell8.Weight = 0.1661227052544395D;
      // 
      // xrTableCell10
      // 
      xrTableCell10.Dpi = 254F;
      xrTableCell10.Name = "xrTableCell10";
      xrTableCell10.StylePriority.UseTextAlignment = false;
      xrTableCell10.Text = "Režim";
      xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell10.Weight = 0.13667746919795795D;
      // 
      // xrTableCell9
      // 
      xrTableCell9.Dpi = 254F;
      xrTableCell9.Name = "xrTableCell9";
      xrTableCell9.StylePriority.UseTextAlignment = false;
      xrTableCell9.Text = "Odesílatel";
      xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell9.Weight = 0.2687444853196044D;
      // 
      // xrTableCell6
      // 
      xrTableCell6.Dpi = 254F;
      xrTableCell6.Multiline = true;
      xrTableCell6.Name = "xrTableCell6";
      xrTableCell6.StylePriority.UseTextAlignment = false;
      xrTableCell6.Text = "Příjemce";
      xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell6.Weight = 0.26874448840916226D;
      // 
      // xrTableCell11
      // 
      xrTableCell11.Dpi = 254F;
      xrTableCell11.Multiline = true;
      xrTableCell11.Name = "xrTableCell11";
      xrTableCell11.StylePriority.UseTextAlignment = false;
      xrTableCell11.Text = "Referenční\r\nčíslo";
      xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell11.Weight = 0.2068164007040723D;
      // 
      // xrTableCell2
      // 
      xrTableCell2.Dpi = 254F;
      xrTableCell2.Name = "xrTableCell2";
      xrTableCell2.StylePriority.UseTextAlignment = false;
      xrTableCell2.Text = "Poznámka";
      xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell2.Weight = 0.24303851115348174D;
      // 
      // xrTableCell13
      // 
      xrTableCell13.Dpi = 254F;
      xrTableCell13.Multiline = true;
      xrTableCell13.Name = "xrTableCell13";
      xrTableCell13.StylePriority.UseTextAlignment = false;
      xrTableCell13.Text = "Počet \r\npol.";
      xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell13.Weight = 0.0864656396178608D;
      // 
      // xrTableCell16
      // 
      xrTableCell16.Dpi = 254F;
      xrTableCell16.Multiline = true;
      xrTableCell16.Name = "xrTableCell16";
      xrTableCell16.StylePriority.UseTextAlignment = false;
      xrTableCell16.Text = "Statistická\r\nhodnota";
      xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell16.Weight = 0.18227889440770162D;
      // 
      // xrTableCell17
      // 
      xrTableCell17.Dpi = 254F;
      xrTableCell17.Multiline = true;
      xrTableCell17.Name = "xrTableCell17";
      xrTableCell17.StylePriority.UseTextAlignment = false;
      xrTableCell17.Text = "Hrubá\r\nhmotnost";
      xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell17.Weight = 0.18227882982586818D;
      // 
      // xrTableCell12
      // 
      xrTableCell12.CanGrow = false;
      xrTableCell12.Dpi = 254F;
      xrTableCell12.Multiline = true;
      xrTableCell12.Name = "xrTableCell12";
      xrTableCell12.StylePriority.UseTextAlignment = false;
      xrTableCell12.Text = "Čistá \r\nhmotnost";
      xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell12.Weight = 0.1822788636529598D;
      // 
      // xrTableCell3
      // 
      xrTableCell3.Dpi = 254F;
      xrTableCell3.Multiline = true;
      xrTableCell3.Name = "xrTableCell3";
      xrTableCell3.StylePriority.UseTextAlignment = false;
      xrTableCell3.Text = "Info";
      xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell3.Weight = 0.706149726229159D;
      // 
      // ReportVyvozSeznam
      // 
      Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin, ReportHeader, PageHeader });
      DataMember = "dtData";
      DataSource = dsData;
      Dpi = 254F;
      Landscape = true;
      Margins = new Margins(51, 51, 130, 122);
      PageHeight = 2100;
      PageWidth = 2970;
      PaperKind = PaperKind.A4;
      ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
      SnapGridSize = 31.75F;
      Version = "19.2";
      ((System.ComponentModel.ISupportInitialize)(xrTable2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(dtData)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(dsData)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }
    #endregion
  }
}

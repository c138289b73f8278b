/*
 * Turns an Excel or CSV file into export declaration XML, chosen by the adapter code. importVVyvoz
 * first merges any incoming XML into the default header (codes VVyvoz007 and VVyvoz008 only). It
 * then reads the header into a VVyvoz object and keeps its first goods item as a template. Next it
 * loads the file and sets header fields and per-call state (sumG04, the preference list,
 * dtPreviousDocument). Each row goes to a per-code ProcessRow method, which clones the template,
 * fills codes, masses, prices and documents, and adds to header totals. Items are then merged for
 * most codes, renumbered, fixed up per code, serialized and added to res; VVyvoz012 returns early
 * through its own loader.
 */
using ExcelDataReader;
using ZallaDor.Common;
using ZallaDor.Common.Forms;
using ZallaDor.Common.SqlConn;
using ZallaDor.Common.TextBoxControl;
using ZallaDor.Common.TextFunction;
using ZallaDor.PostLine.DataEF.BaseData;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Interfaces;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.PostLine.DataEF.ObjectExtensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace ZallaDor.Ncts.Klient.Import
{
  public partial class ImportTools
  {
    /// <summary>
    /// Import vývozu ze soubořů excelu, csv 
    /// </summary>
    /// <param name="filePath">umístění souboru</param>
    /// <param name="def">výchozí hlavička xml</param>
    /// <param name="code">kód exportního adaptéru</param>
    /// <param name="inDoc">xml k doplnění</param>
    public string[] importVVyvoz(string filePath, XmlDocument def, string code, string inDoc = null, string partNumberPrefix = "")
    {
      // These are instance fields that ProcessRowVVyvoz007 reads, so they are reset on every call
      // to keep one import's preference list from leaking into the next.
      vvyvoz007Preferences = null;
      vvyvoz007UsePreferenceMerge = false;

      VVyvoz v = new VVyvoz();

      if (code == "VVyvoz007" || code == "VVyvoz008")
      {
        if (inDoc != null && inDoc.Length > 0)
        {
          // The incoming document and the default header are combined with UpdateOriginal.Xml, and
          // def is then reloaded from the parsed inDoc tree. From here on, def carries the merged
          // content that VVyvozFromXml reads.
          XDocument xml = XDocument.Parse(inDoc, LoadOptions.None);
          XDocument xml1 = XDocument.Parse(def.OuterXml, LoadOptions.None);
          ZallaDor.PostLine.DataEF.UpdateOriginal.Xml(xml.Document.Root, xml1.Document.Root);
          def.LoadXml(xml.ToString(SaveOptions.DisableFormatting));
        }
      }

      v = def.OuterXml.VVyvozFromXml();
      DataTable dt = new DataTable();
      GoodsItem base_gi = new GoodsItem();
      // The first goods item is deep-copied before the list is cleared, so every row starts from
      // the defaults of the original item. With no items, rows start from a blank GoodsItem.
      if (v.GoodsShipment_GoodsItem.Count > 0)
        base_gi = v.GoodsShipment_GoodsItem[0].DeepCopy();
      // Clearing the list leaves only items built from file rows in the output.
      v.GoodsShipment_GoodsItem.Clear();

      switch (code)
      {
        case "VVyvoz001":
          {
            DataSet excelDs = XlsToDs(filePath);
            dt = excelDs.Tables[0];

            SetExcelColumnName(ref dt);

            // Row index 6 is the seventh sheet row; its AA cell holds the UCR for this layout.
            // Gross mass starts at zero.
            v.GoodsShipment_Consignment_referenceNumberUCR = dt.Rows[6]["AA"].ToString();
            v.GoodsShipment_Consignment_grossMass = 0;

            this.sumG04 = false;

            break;
          }
        case "VVyvoz003":
          {
            DataSet excelDs = XlsToDs(filePath);
            dt = excelDs.Tables[0];
            // The first sheet row is removed before the columns are named, so data rows start at
            // index 0.
            dt.Rows.RemoveAt(0);

            SetExcelColumnName(ref dt);

            v.CurrencyExchange_exchangeRate = GetExchangeRate("EUR");

            this.sumG04 = false;
            break;
          }
        case "VVyvoz006":
          {
            DataSet excelDs = CsvToDs(filePath);
            dt = excelDs.Tables[0];

            // vzhledem k převodu formátu XLS -> CSV je v tomto případě potřeba vyhodit řádek názvů sloupců
            dt.Rows[0].Delete();

            this.sumG04 = false;
            break;
          }
        case "VVyvoz007":
          {
            // The file is only read when Metadata_Stav is 1; otherwise res is returned as it
            // stands.
            if (v.Metadata_Stav != 1)
              return res.ToArray();

            DataSet excelDs = XlsToDs(filePath, true);
            dt = excelDs.Tables[0];

            SetExcelColumnName(ref dt);

            // Row 0 supplies the invoice currency (I) and the UCR (J). A failed rate lookup is
            // swallowed, leaving the rate that came from the header.
            v.ExportOperation_invoiceCurrency = dt.Rows[0]["I"].ToString();
            try
            {
              v.CurrencyExchange_exchangeRate = codeLists.GetExchangeRate(v.ExportOperation_invoiceCurrency);
            }
            catch { }

            v.GoodsShipment_Consignment_referenceNumberUCR = dt.Rows[0]["J"].ToString();

            this.sumG04 = false;

            // Preference collection is switched on only when the sheet has at least
            // ColActiveTransportNation columns. ProcessRowVVyvoz007 then adds one entry per
            // processed row.
            vvyvoz007UsePreferenceMerge = dt.Columns.Count >= ColActiveTransportNation;
            if (vvyvoz007UsePreferenceMerge)
              vvyvoz007Preferences = new List<string>();

            break;
          }
        case "VVyvoz008":
          {
            if (v.Metadata_Stav != 1)
              return res.ToArray();

            DataSet excelDs = XlsToDs(filePath);
            dt = excelDs.Tables[0];
            // Loads the companion previous-document table into dtPreviousDocument, or an empty
            // table when the file name does not qualify.
            PreprocessVVyvoz008(filePath);

            SetExcelColumnName(ref dt);

            this.sumG04 = false;

            break;
          }
        case "VVyvoz010":
          {
            DataSet excelDs = XlsToDs(filePath, true);
            dt = excelDs.Tables[0];
            // Adds an extra empty string column before the columns are named.
            dt.Columns.Add(new DataColumn("#UVWXYZ9876543210#", Type.GetType("System.String")));

            SetExcelColumnName(ref dt);

            v.GoodsShipment_Consignment_referenceNumberUCR = dt.Rows[0]["F"].ToString();
            v.CurrencyExchange_exchangeRate = codeLists.GetExchangeRate("EUR");
            v.GoodsShipment_Consignment_grossMass = 0;

            // sumG04 is set to true only for this code.
            this.sumG04 = true;

            break;
          }
        case "VVyvoz011":
          {
            DataSet excelDs = XlsToDs(filePath, true);
            dt = excelDs.Tables[0];

            SetExcelColumnName(ref dt);
            // Preprocessing runs after naming, so it can address columns by letter. The rate uses
            // the invoice currency already in the header, and a failed lookup here is not caught.
            PreprocessVVyvoz011(ref dt);

            v.CurrencyExchange_exchangeRate = codeLists.GetExchangeRate(v.ExportOperation_invoiceCurrency);

            break;
          }
        default:
          {

            break;
          }
      }

      switch (code)
      {
        case "VVyvoz012":
          {
            // VVyvoz012 skips the row loop, merging, renumbering and serialization below, and
            // returns ProcessVVyvoz012's result directly.
            DataTable dt012 = LoadVVyvoz012Table(filePath);
            var result = ProcessVVyvoz012(dt012, def, inDoc);
            return result.ToArray();
          }
        default:
          break;
      }

      // Each row goes to its code's handler. The zero-based index i is passed so errors can report
      // a one-based row number.
      for (int i = 0; i < dt.Rows.Count; i++)
      {
        switch (code)
        {
          case "VVyvoz001":
            {
              ProcessRowVVyvoz001(v, base_gi, dt.Rows[i], i);
              break;
            }
          case "VVyvoz003":
            {
              ProcessRowVVyvoz003(v, base_gi, dt.Rows[i], i);
              break;
            }
          case "VVyvoz006":
            {
              ProcessRowVVyvoz006(v, base_gi, dt.Rows[i], i);
              break;
            }
          case "VVyvoz007":
            {
              ProcessRowVVyvoz007(v, base_gi, dt.Rows[i], i);
              break;
            }
          case "VVyvoz008":
            {
              ProcessRowVVyvoz008(v, base_gi, dt.Rows[i], i);
              break;
            }
          case "VVyvoz010":
            {
              ProcessRowVVyvoz010(v, base_gi, dt.Rows[i], i);
              break;
            }
          case "VVyvoz011":
            {
              ProcessRowVVyvoz011(v, base_gi, dt.Rows[i], i);
              break;
            }
          default:
            {
              break;
            }
        }
      }

      // VVyvoz011 and VVyvoz006 skip MergeItemsVVyvoz, so they keep one goods item per processed
      // row.
      if (code != "VVyvoz011" && code != "VVyvoz006")
        MergeItemsVVyvoz(v);

      for (int i = 0; i < v.GoodsShipment_GoodsItem.Count; i++)
      {
        GoodsItem gi = v.GoodsShipment_GoodsItem[i];
        // Items are renumbered after merging as 1, 2, 3 and so on, replacing the numbers set
        // during row processing.
        gi.declarationGoodsItemNumber = i + 1;
        switch (code)
        {
          case "VVyvoz001":
            {
              //fix Descrition 
              if (gi.Commodity_descriptionOfGoods == null)
                gi.Commodity_descriptionOfGoods = "";

              // The description is cut to 970 characters before " {units}ks" is appended. A
              // 1000-character text with 12 units becomes 970 characters plus " 12ks", 975 in all.
              // Null units add " ks".
              if (gi.Commodity_descriptionOfGoods.Length > 970)
                gi.Commodity_descriptionOfGoods = gi.Commodity_descriptionOfGoods.Substring(0, 970);

              gi.Commodity_descriptionOfGoods = gi.Commodity_descriptionOfGoods + " " + gi.Commodity_GoodsMeasure_supplementaryUnits.ToString() + "ks";
              CorrectAmount(gi, code);

              break;
            }
          case "VVyvoz003":
          case "VVyvoz006":
          case "VVyvoz008":
          case "VVyvoz010":
            {
              CorrectAmount(gi, code);

              break;
            }
          case "VVyvoz007":
            {
              //fix Descrition 
              if (gi.Commodity_descriptionOfGoods == null)
                gi.Commodity_descriptionOfGoods = "";

              // The text is cut to 480 characters and the unit count appended as text.
              // supplementaryUnits is then cleared, so the count appears only in the description.
              if (gi.Commodity_descriptionOfGoods.Length > 480)
                gi.Commodity_descriptionOfGoods = gi.Commodity_descriptionOfGoods.Substring(0, 480);

              gi.Commodity_descriptionOfGoods = gi.Commodity_descriptionOfGoods + " " + gi.Commodity_GoodsMeasure_supplementaryUnits.ToString() + "ks";
              gi.Commodity_GoodsMeasure_supplementaryUnits = null;

              //fix HS
              String hsNum = "";
              // The lookup code is the six-digit subheading followed by the combined nomenclature
              // part.
              if (gi.Commodity_CommodityCode_harmonizedSystemSubHeadingCode != null)
                hsNum = gi.Commodity_CommodityCode_harmonizedSystemSubHeadingCode;

              if (gi.Commodity_CommodityCode_harmonizedSystemSubHeadingCode != null)
                hsNum = hsNum + gi.Commodity_CommodityCode_combinedNomenclatureCode;

              String hsMJ = codeLists.GetHSMeasurementUnit2(hsNum);

              if (gi.Metadata_Cena != null)
              {
                // The price is rounded up to two decimals: 12.341 × 100 = 1234.1, the ceiling is
                // 1235, and dividing by 100 gives 12.35. The statistical value copies it.
                gi.Metadata_Cena = decimal.Ceiling((decimal)gi.Metadata_Cena * 100) / 100;
                gi.statisticalValue = gi.Metadata_Cena;
              }

              break;
            }
          default:
            {
              break;
            }
        }
      }


      String PZS = "";

      if (code == "VVyvoz010")
      {
        // PZS is built from the final items and the sheet before serialization, and appended after
        // the XML on a new line only when non-empty.
        PZS = GetPZSVVyvoz010(v, dt, partNumberPrefix);
      }
      if (code == "VVyvoz003")
      {
        // Runs after renumbering and before serialization, and may change both the declaration and
        // the sheet table.
        PostprocessVVyvoz003(ref v, ref dt);
      }

      String outXml = v.ToXml();

      if (code == "VVyvoz010")
        if (PZS != "")
          outXml = outXml + System.Environment.NewLine + PZS;

      // Each call adds one XML string to res.
      res.Add(outXml);

      return res.ToArray();
    }

    private void ProcessRowVVyvoz003(VVyvoz v, GoodsItem gi0, DataRow dr, int i)
    {
      // Rows with an empty column A produce no goods item.
      if (dr["A"] == DBNull.Value || dr["A"].ToString().Trim() == "")
        return;

      GoodsItem ngi = new GoodsItem();
      ngi = gi0.DeepCopy();

      try
      {
        // This number is provisional; importVVyvoz renumbers the items after merging.
        ngi.declarationGoodsItemNumber = v.GoodsShipment_GoodsItem.Count + 1;

        String hsNum = dr["A"].ToString().Trim();
        String hsNum_FirstPart = hsNum;
        String hsNum_SecondPart = "";
        // Splits the code, so "84713000" gives "847130" and "00", and a seven-digit code gives the
        // first six digits and "". A code of six digits or fewer is kept whole with an empty
        // second part.
        if (hsNum_FirstPart.Length >= 8)
          hsNum_SecondPart = hsNum_FirstPart.Substring(6, 2);

        if (hsNum_FirstPart.Length > 6)
          hsNum_FirstPart = hsNum_FirstPart.Substring(0, 6);

        ngi.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = hsNum_FirstPart;
        ngi.Commodity_CommodityCode_combinedNomenclatureCode = hsNum_SecondPart;
        // The description lookup uses the full, unsplit code.
        ngi.Commodity_descriptionOfGoods = GetDescription(hsNum);
        ngi.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier = null;

        if (!(dr["B"] == DBNull.Value))
          ngi.Origin_countryOfOrigin = dr["B"].ToString();

        if (!(dr["D"] == DBNull.Value))
        {
          // Column D is read as a EUR amount, kept as the foreign price, and converted by
          // PriceConverToCZK into Metadata_Cena. The converted result is parsed with invariant
          // culture and also used as the statistical value.
          ngi.Metadata_CenaCizi = GetPriceValue(dr["D"].ToString().Trim() + " EUR");
          ngi.Metadata_Cena = Convert.ToDecimal(PriceConverToCZK(ngi.Metadata_CenaCizi.ToString().Trim() + " EUR", true), CultureInfo.InvariantCulture);
          ngi.statisticalValue = ngi.Metadata_Cena;
        }

        // Replacing the comma with a dot lets "1,5" parse as 1.5 under invariant culture.
        if (!(dr["E"] == DBNull.Value))
          ngi.Commodity_GoodsMeasure_netMass = Convert.ToDecimal(dr["E"].ToString().Replace(",", "."), CultureInfo.InvariantCulture);

        if (!(dr["G"] == DBNull.Value))
        {
          // The first row with a G value sets the consignment UCR, and every such row gets its own
          // N380 document with that value.
          if (string.IsNullOrWhiteSpace(v.GoodsShipment_Consignment_referenceNumberUCR))
            v.GoodsShipment_Consignment_referenceNumberUCR = dr["G"].ToString();

          ngi.SupportingDocument.Add(new SupportingDocument { sequenceNumber = ngi.SupportingDocument.Count + 1, type = "N380", referenceNumber = dr["G"].ToString() });
        }

        // The Y024 reference is added unless Representative_status equals 2.
        if (!(v.Representative_status != null && v.Representative_status == 2))
        {
          ngi.AdditionalReference.Add(new AdditionalReference { sequenceNumber = ngi.AdditionalReference.Count + 1, type = "Y024", referenceNumber = "CZAEOC0900E5" });
        }

        ngi.Packaging.Add(new Packaging { sequenceNumber = ngi.Packaging.Count + 1, typeOfPackages = "PK", numberOfPackages = 0, shippingMarks = "-" });

        ngi.Procedure_requestedProcedure = "10";
        ngi.Procedure_previousProcedure = "00";

        // The invoice total sums the foreign (EUR) prices, not the converted ones.
        if (v.ExportOperation_totalAmountInvoiced == null)
          v.ExportOperation_totalAmountInvoiced = 0;

        if (ngi.Metadata_CenaCizi != null)
          v.ExportOperation_totalAmountInvoiced = (v.ExportOperation_totalAmountInvoiced + ngi.Metadata_CenaCizi);

      }
      catch (Exception ex)
      {
        // Any failure is rethrown with the one-based row number and the original message, so the
        // row's item is not added.
        throw new Exception("Row: " + (i + 1).ToString() + " >>> " + ex.Message);
      }
      v.GoodsShipment_GoodsItem.Add(ngi);
    }

    private void ProcessRowVVyvoz006(VVyvoz v, GoodsItem gi0, DataRow dr, int i)
    {
      // This layout uses column positions rather than letters; rows with an empty second column
      // are skipped.
      if (dr[1] == DBNull.Value || dr[1].ToString().Trim() == "")
        return;

      GoodsItem ngi = new GoodsItem();
      ngi = gi0.DeepCopy();

      try
      {
        ngi.declarationGoodsItemNumber = v.GoodsShipment_GoodsItem.Count + 1;

        String hsNum = dr[1].ToString().Trim();
        String hsNum_FirstPart = hsNum;
        String hsNum_SecondPart = "";
        if (hsNum_FirstPart.Length >= 8)
          hsNum_SecondPart = hsNum_FirstPart.Substring(6, 2);

        String Descrition_FirstPart = "";
        String Descrition_SecondPart = "";
        String Descrition = "";
        int PartsLength = 0;

        if (hsNum_FirstPart.Length > 6)
          hsNum_FirstPart = hsNum_FirstPart.Substring(0, 6);

        ngi.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = hsNum_FirstPart;
        ngi.Commodity_CommodityCode_combinedNomenclatureCode = hsNum_SecondPart;
        ngi.Commodity_descriptionOfGoods = GetDescription(hsNum);

        if (!(dr[0] == DBNull.Value))
          Descrition_FirstPart = "; " + dr[0].ToString().Trim();

        if (!(dr[2] == DBNull.Value))
        {
          ngi.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_quantity = Convert.ToDecimal(dr[2].ToString().Replace(",", "."), CultureInfo.InvariantCulture);
          // The quantity part starts with a space when the column 0 text is present, and with "; "
          // when it is the first appended part.
          Descrition_SecondPart = dr[0] != DBNull.Value ? " " : "; ";
          Descrition_SecondPart += ngi.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_quantity + " " + dr[3].ToString();
          ngi.Commodity_GoodsMeasure_supplementaryUnits = ngi.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_quantity;
        }

        // The total description is capped at 512 characters by cutting the column 0 part and
        // inserting "...". With a 100-character lookup text, a 20-character quantity part and a
        // 500-character first part, the total is 620, so the first part is cut to 389 and the
        // result is exactly 512.
        PartsLength = ngi.Commodity_descriptionOfGoods.Length + Descrition_FirstPart.Length + Descrition_SecondPart.Length;
        if (PartsLength > 512)
        {
          Descrition = String.Format("{0}{1}...{2}", ngi.Commodity_descriptionOfGoods,
            Descrition_FirstPart.Substring(0, 509 - (ngi.Commodity_descriptionOfGoods.Length + Descrition_SecondPart.Length)), Descrition_SecondPart);
        }
        else
        {
          Descrition = String.Format("{0}{1}{2}", ngi.Commodity_descriptionOfGoods, Descrition_FirstPart, Descrition_SecondPart);
        }
        ngi.Commodity_descriptionOfGoods = Descrition;

        if (!(dr[3] == DBNull.Value))
          ngi.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier = dr[3].ToString();

        if (!(dr[4] == DBNull.Value))
        {
          ngi.Metadata_Cena = Convert.ToDecimal(dr[4].ToString().Replace(",", "."), CultureInfo.InvariantCulture);
          // The statistical value is the price rounded up to a whole number, so 10.2 becomes 11.
          ngi.statisticalValue = Math.Ceiling((decimal)ngi.Metadata_Cena);
        }

        if (!(dr[5] == DBNull.Value))
          ngi.Commodity_GoodsMeasure_netMass = Convert.ToDecimal(dr[5].ToString().Replace(",", "."), CultureInfo.InvariantCulture);

        ngi.Procedure_requestedProcedure = "21";
        ngi.Procedure_previousProcedure = "00";

        if (!(dr[6] == DBNull.Value))
          ngi.Origin_countryOfOrigin = dr[6].ToString();

        ngi.AdditionalReference.Add(new AdditionalReference { sequenceNumber = ngi.AdditionalReference.Count + 1, type = "Y025", referenceNumber = "CZAEOC0900E5" });
        ngi.Packaging.Add(new Packaging { sequenceNumber = ngi.Packaging.Count + 1, typeOfPackages = "PK", numberOfPackages = 0, shippingMarks = "-" });

        if (!(dr[7] == DBNull.Value))
        {
          if (v.Metadata_Nazev == "Example Client - Sample Textile")
            v.Metadata_Nazev = v.Metadata_Nazev + " " + dr[7].ToString();

          // The first row with a value in column 7 sets the UCR, and each such row gets an N325
          // document.
          if (string.IsNullOrWhiteSpace(v.GoodsShipment_Consignment_referenceNumberUCR))
            v.GoodsShipment_Consignment_referenceNumberUCR = dr[7].ToString();

          ngi.SupportingDocument.Add(new SupportingDocument { sequenceNumber = ngi.SupportingDocument.Count + 1, type = "N325", referenceNumber = dr[7].ToString() });
        }

        if (v.ExportOperation_totalAmountInvoiced == null)
          v.ExportOperation_totalAmountInvoiced = 0;

        // The invoice total here sums Metadata_Cena as read from column 4, with no conversion.
        if (ngi.Metadata_Cena != null)
          v.ExportOperation_totalAmountInvoiced = (v.ExportOperation_totalAmountInvoiced + ngi.Metadata_Cena);

      }
      catch (Exception ex)
      {
        throw new Exception("Row: " + (i + 1).ToString() + " >>> " + ex.Message);
      }
      v.GoodsShipment_GoodsItem.Add(ngi);
    }

    private void ProcessRowVVyvoz007(VVyvoz v, GoodsItem gi0, DataRow dr, int i)
    {
      // Rows are skipped by column A, but the commodity code comes from column C.
      if (dr["A"] == DBNull.Value || dr["A"].ToString().Trim() == "")
        return;

      GoodsItem ngi = new GoodsItem();
      ngi = gi0.DeepCopy();

      try
      {
        ngi.declarationGoodsItemNumber = v.GoodsShipment_GoodsItem.Count + 1;

        String hsNum = dr["C"].ToString().Trim();
        String hsNum_FirstPart = hsNum;
        String hsNum_SecondPart = "";
        if (hsNum_FirstPart.Length >= 8)
          hsNum_SecondPart = hsNum_FirstPart.Substring(6, 2);

        if (hsNum_FirstPart.Length > 6)
          hsNum_FirstPart = hsNum_FirstPart.Substring(0, 6);

        ngi.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = hsNum_FirstPart;
        ngi.Commodity_CommodityCode_combinedNomenclatureCode = hsNum_SecondPart;
        ngi.Commodity_descriptionOfGoods = GetDescription(hsNum);

        if (!(dr["A"] == DBNull.Value))
          ngi.Commodity_descriptionOfGoods = ngi.Commodity_descriptionOfGoods + ";" + dr["A"].ToString();

        if (!(dr["B"] == DBNull.Value))
          ngi.Origin_countryOfOrigin = dr["B"].ToString();

        // The quantity comes from D, or else from the template. If neither holds a value, the cast
        // to decimal fails and the row is reported as an error. The value is then rounded to a
        // whole number.
        if (!(dr["D"] == DBNull.Value))
          ngi.Commodity_GoodsMeasure_supplementaryUnits = (decimal)(ZallaDor.Common.DesetinneCislo)dr["D"].ToString();

        ngi.Commodity_GoodsMeasure_supplementaryUnits = (decimal)Math.Round((decimal)ngi.Commodity_GoodsMeasure_supplementaryUnits, 0);

        if (!(dr["F"] == DBNull.Value) && dr["F"].ToString().Trim() != "")
        {
          ngi.Commodity_GoodsMeasure_netMass = (decimal)(ZallaDor.Common.DesetinneCislo)dr["F"].ToString();
          // Net mass is rounded up to three decimals, so 1.2341 becomes 1.235. Gross mass below is
          // rounded the same way before it is added to the consignment total.
          ngi.Commodity_GoodsMeasure_netMass = decimal.Ceiling((decimal)ngi.Commodity_GoodsMeasure_netMass * 1000) / 1000;
        }

        if (!(dr["E"] == DBNull.Value) && dr["E"].ToString().Trim() != "")
        {
          ngi.Commodity_GoodsMeasure_grossMass = (decimal)(ZallaDor.Common.DesetinneCislo)dr["E"].ToString();
          ngi.Commodity_GoodsMeasure_grossMass = decimal.Ceiling((decimal)ngi.Commodity_GoodsMeasure_grossMass * 1000) / 1000;

          if (!v.GoodsShipment_Consignment_grossMass.HasValue) v.GoodsShipment_Consignment_grossMass = 0;
          v.GoodsShipment_Consignment_grossMass = v.GoodsShipment_Consignment_grossMass + ngi.Commodity_GoodsMeasure_grossMass;
        }

        if (v.ExportOperation_totalAmountInvoiced == null)
          v.ExportOperation_totalAmountInvoiced = 0;

        if (!(dr["H"] == DBNull.Value) && dr["H"].ToString().Trim() != "")
        {
          ngi.Metadata_CenaCizi = (decimal)(ZallaDor.Common.DesetinneCislo)dr["H"].ToString();
          // The invoice total sums foreign prices in the invoice currency, while Metadata_Cena
          // holds the value converted from "amount currency".
          v.ExportOperation_totalAmountInvoiced = v.ExportOperation_totalAmountInvoiced + ngi.Metadata_CenaCizi;
          ngi.Metadata_Cena = (decimal)(ZallaDor.Common.DesetinneCislo)PriceConverToCZK(dr["H"].ToString() + " " + v.ExportOperation_invoiceCurrency);
        }

        // A non-empty AWB from the last column overrides the item's UCR.
        String awb = GetVVyvoz007Awb(dr);
        if (!string.IsNullOrWhiteSpace(awb))
          ngi.referenceNumberUCR = awb;

        if (vvyvoz007UsePreferenceMerge && vvyvoz007Preferences != null)
        {
          String preference = GetVVyvoz007Preference(dr);
          vvyvoz007Preferences.Add(preference);
        }

        // The loop walks backwards so that RemoveAt does not skip entries. It drops the template's
        // N380 and 1034 documents, leaving one N380 tied to the header UCR.
        for (int j = ngi.SupportingDocument.Count() - 1; j >= 0; j--)
        {
          if (ngi.SupportingDocument[j].type == "N380" || ngi.SupportingDocument[j].type == "1034")
            ngi.SupportingDocument.RemoveAt(j);
        }

        ngi.SupportingDocument.Add(new SupportingDocument { sequenceNumber = ngi.SupportingDocument.Count + 1, type = "N380", referenceNumber = v.GoodsShipment_Consignment_referenceNumberUCR, issuingCountry = "CZ" });

        // Only the first item added keeps its package count; later items get zero in their first
        // packaging entry.
        if (ngi.declarationGoodsItemNumber > 1 && ngi.Packaging.Count() > 0)
          ngi.Packaging[0].numberOfPackages = 0;

        ngi.AdditionalReference.Clear();
      }
      catch (Exception ex)
      {
        throw new Exception("Row: " + (i + 1).ToString() + " >>> " + ex.Message);
      }
      v.GoodsShipment_GoodsItem.Add(ngi);
    }

    private String GetVVyvoz007Preference(DataRow dr)
    {
      // Returns "" for a detached or null row, a table narrower than ColActiveTransportNation, or
      // a DBNull cell. Otherwise it returns the trimmed second-to-last column.
      if (dr == null || dr.Table == null)
        return "";

      int colCount = dr.Table.Columns.Count;
      if (colCount < ColActiveTransportNation)
        return "";

      object value = dr[colCount - 2];
      return value == DBNull.Value ? "" : value.ToString().Trim();
    }

    private String GetVVyvoz007Awb(DataRow dr)
    {
      // Same guards as GetVVyvoz007Preference, but it reads the last column, which pairs the AWB
      // with the preference in the column before it.
      if (dr == null || dr.Table == null)
        return "";

      int colCount = dr.Table.Columns.Count;
      if (colCount < ColActiveTransportNation)
        return "";

      object value = dr[colCount - 1];
      return value == DBNull.Value ? "" : value.ToString().Trim();
    }

    private void PreprocessVVyvoz008(String filePath)
    {
      // Only a file whose name, without extension, ends in "_EX3" has a companion. Otherwise
      // dtPreviousDocument is reset to an empty table so no earlier data remains.
      String fileName = System.IO.Path.GetFileNameWithoutExtension(filePath);

      if (!fileName.EndsWith("_EX3"))
      {
        // pokud se nejedna o EX3 tak není co načítat
        this.dtPreviousDocument = new DataTable();
        return;
      }

      // The companion sits in the same directory with "_Box40" in place of "_EX3" and the same
      // extension, so "inv_EX3.xlsx" maps to "inv_Box40.xlsx".
      fileName = fileName.Substring(0, fileName.Length - 4) + "_Box40" + System.IO.Path.GetExtension(filePath);
      this.dtPreviousDocument = XlsToDs(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(filePath), fileName)).Tables[0];
      SetExcelColumnName(ref this.dtPreviousDocument);
    }
  }
}

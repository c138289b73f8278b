/*
 * Builds import documents from spreadsheet files through three separate entry points.
 * importTcpVydane reads the first table of a workbook, turns each row that passes the
 * code-specific filter into a deep copy of the definition's first entry, drops that first entry
 * once every row is processed, then numbers and adjusts what remains. ImportDDovozCP007 reads rows
 * keyed by column letter, takes one MRN and one G01 value from the top of the sheet, and builds
 * one goods item per row that has a numeric position, enriching it from a VVyvoz record resolved
 * by that row's MRN cell. ImportDDovozCP006 builds items from preprocessed row dictionaries and
 * stops on a duplicate UCR. Both DDovozCP paths run preprocess, then populate, then save the
 * result through a fresh database context.
 */
using DevExpress.Spreadsheet;
using ExcelDataReader;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Import.Def;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Microsoft.VisualBasic;
using TcpVydane = ZallaDor.Ncts.Klient.Tcp.TcpVydane;

namespace ZallaDor.Ncts.Klient.Import
{
    public partial class ImportTools
    {
        private const int SEQ_NUMBER = 1;

        ZallaDor.PostLine.DataEF.Models.TcpV.ConsignmentItem defaultConsignmentItem;
        ZallaDor.PostLine.DataEF.Models.TcpV.PreviousDocument defaultPreviousDocument;
        ZallaDor.PostLine.DataEF.Models.TcpV.TransportDocument defaultTransportDocument;

        public Func<string, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz> VVyvozLookupForTest;

        public Action<List<string>> ReportNenalezeneShipmentIdForTest;

        public Action<List<string>> ReportDuplicitniShipmentIdForTest;

        public ZallaDor.PostLine.DataEF.Models.TcpV.TcpV DefTcpV;

        public Func<string, ZallaDor.PostLine.DataEF.Models.TcpV.TcpV> TcpVLookupForTest;

        public Func<string, Tuple<decimal, decimal>> DopravaPomerLookupForTest;

        /// <summary>
        /// Cap used by PopulateDDovozCP006: longer descriptions are cut to this many characters and
        /// then "..." is appended, so a stored description can reach 515 characters.
        /// </summary>
        private const int TcpV006MaxDescriptionLength = 512;

        public Func<Guid, ZallaDor.PostLine.DataEF.Models.TcpP.TcpP> TcpPLookupForTest;

        public Action<List<Guid>> ReportNenalezeneTcpPForTest;

        public Func<int, bool> ConfirmOverwriteForTest;

        public Action<string> ValidationReportForTest;

        private const int MaxDescriptionLength = 512;

        /// <summary>
        /// Zero-based column positions. No constant exists for index 22, so the numbering jumps
        /// from 21 to 23.
        /// </summary>
        private const int ColAwb = 0;
        private const int ColIncoterm = 1;
        private const int ColLocation = 2;
        private const int ColDeliveryCountry = 3;
        private const int ColInlandTransportMode = 4;
        private const int ColBorderTransportMode = 5;
        private const int ColUcr = 6;
        private const int ColDepartureTransportType = 7;
        private const int ColDepartureTransportId = 8;
        private const int ColDepartureTransportNation = 9;
        private const int ColActiveTransportType = 10;
        private const int ColActiveTransportId = 11;
        private const int ColActiveTransportNation = 12;
        private const int ColCuVystup = 13;
        private const int ColExitCopy = 14;
        private const int ColInvoicedAmount = 15;
        private const int ColCurrency = 16;
        private const int ColConsigneeName = 17;
        private const int ColConsigneeStreet = 18;
        private const int ColConsigneeCity = 19;
        private const int ColConsigneePostcode = 20;
        private const int ColConsigneeCountry = 21;
        private const int ColGrossMass = 23;
        private const int ColNetMass = 24;
        private const int ColPackageCount = 25;
        private const int ColPackageType = 26;
        private const int ColPackageMarks = 27;
        private const int ColCenaCizi = 28;
        private const int ColInvoiceNum = 29;
        private const int ColHsCode = 30;
        private const int ColSuppUnit = 31;
        private const int ColDescription = 32;
        private const int ColAdditionalDoc = 33;
        private const int ColTaricCode = 34;

        private DataTable dtPreviousDocument;
        private List<string> vvyvoz007Preferences;
        private bool vvyvoz007UsePreferenceMerge;
        /// <summary>
        /// Code-list service used for HS measurement units, exchange rates and CZK price
        /// conversion, and handed to the TcpVydane constructor together with the XML definition.
        /// </summary>
        private Ciselniky codeLists;
        private Databáze Database;
        private int kodZpusobuHodnoceni;
        private string evidencniCisloOdpadu;
        private DataTable gpaTable;

        /// <summary>
        /// Only code "TcpV001" loads data and handles rows. For any other code, excelTable stays an
        /// empty DataTable, so no rows are added and the definition's first entry is still removed
        /// before numbering.
        /// </summary>
        public string importTcpVydane(string filePath, System.Xml.XmlDocument def, string code)
        {
            TcpVydane tcp = new TcpVydane(codeLists, def);
            DataTable excelTable = new DataTable();

            switch (code)
            {
                case "TcpV001":
                    // Only the first table of the DataSet returned by XlsToDs is read; other
                    // sheets are ignored.
                    excelTable = XlsToDs(filePath, true).Tables[0];

                    sumG04 = false;

                    break;
            }

            for (int i = 0; i < excelTable.Rows.Count; i++)
            {
                switch (code)
                {
                    case "TcpV001":
                        // The zero-based row index is passed so that a failure can name the row.
                        ProcessRowTcpV001(tcp, excelTable.Rows[i], i);
                        break;
                }
            }

            // Every processed row was cloned from index 0. That entry is removed only after the
            // loop, because removing it earlier would leave later rows with nothing to copy.
            tcp.G.RemoveAt(0);

            MergeItemsTcpV(tcp);

            for (int i = 0; i < tcp.G.Count; i++)
            {
                Ncts.Klient.Tcp.G goodsItem = (Ncts.Klient.Tcp.G)tcp.G[i];
                // Numbering restarts from 1 after the removal, so the first remaining entry gets
                // G01 = 1, the second 2, and so on.
                goodsItem.G01 = i + 1;

                switch (code)
                {
                    case "TcpV001":
                        if (goodsItem.G04 == null)  goodsItem.G04 = "";
                        // The piece count is appended to the text while G08N still holds it. For
                        // example, "Shoes" with G08N 4 becomes "Shoes 4ks"; a null G04 becomes "
                        // 4ks".
                        goodsItem.G04 = goodsItem.G04 + " " + goodsItem.G08N.ToString() + "ks";

                        // Must run after the text append above, because CorrectAmount unsets G08N
                        // and the count would otherwise be lost from the text.
                        CorrectAmount(goodsItem);
                        break;
                }
            }

            return tcp.ToString();
        }

        private void MergeItemsTcpV(TcpVydane tcpv)
        {
        }

        private void MergeItemTcpVydane(Ncts.Klient.Tcp.G g1, Ncts.Klient.Tcp.G g2)
        {
        }

        private bool MergeCheckItemTcpV(Ncts.Klient.Tcp.G g1, Ncts.Klient.Tcp.G g2)
        {
            return true;
        }

        /// <summary>
        /// SE SPORTOVNÍ VYBAVENÍ
        /// </summary>
        private void ProcessRowTcpV001(TcpVydane d, DataRow dr, int i)
        {
            // Column 2 acts as the row key. Blank cells and any value with a non-digit, such as
            // "12A" or a header caption, make the whole row produce nothing.
            if (dr[2] == DBNull.Value || dr[2].ToString().Trim() == "") return;
            if (dr[2].ToString().All(char.IsDigit) == false) return;

            // Each row starts from a deep copy of the definition's first entry, so defaults from
            // the XML definition carry into every row without changing that entry.
            Ncts.Klient.Tcp.G g = (Ncts.Klient.Tcp.G)d.G[0].DeepCopy();

            try
            {
                if (dr[2] != DBNull.Value) g.G02 = dr[2].ToString();
                g.G04 = GetDescription(g.G02);
                if (dr[4] != DBNull.Value && dr[4].ToString().Trim().Length > 0) g.G08N = (DesetinneCislo)dr[4].ToString();
                if (dr[5] != DBNull.Value && dr[5].ToString().Trim().Length > 0) g.G08 = (DesetinneCislo)dr[5].ToString();
                if (dr[6] != DBNull.Value && dr[6].ToString().Trim().Length > 0) g.G06 = (DesetinneCislo)dr[6].ToString();
                // The value is rounded up before conversion to a whole number, so "2.1" gives 3
                // and "3.0" stays 3.
                if (dr[8] != DBNull.Value && dr[8].ToString().Trim().Length > 0) g.G18N = (VelkeCislo)Convert.ToInt64(decimal.Ceiling((decimal)(DesetinneCislo)dr[8].ToString()));

                g.GP.Add(new GP("-", "PX", 0, default(CeleCislo)));
                if (dr[0] != DBNull.Value)
                {
                    // Column 5 feeds both G08 above and QGPA11 here. Column 9 is read only when
                    // column 0 is not DBNull.
                    g.GPA.Add(new GPA
                    {
                        GPA01 = "EU",
                        GPA03 = "Y",
                        GPA02 = dr[0].ToString(), // cislo AWB
                        QGPA04 = (CeleCislo)dr[9].ToString(), // cislo IK
                        QGPA11 = (DesetinneCislo)dr[5].ToString()  // hmotnost zbozi
                    });
                }

                // The "380" entry (column 1) is added before the "830" entry (column 0). An empty
                // column 1 skips only the first one.
                if (dr[1] != DBNull.Value && dr[1].ToString().Trim().Length > 0) g.GPD.Add(new GPD("380", dr[1].ToString(), "")); // cislo FA

                if (dr[0] != DBNull.Value && dr[0].ToString().Trim().Length > 0) g.GPD.Add(new GPD("830", dr[0].ToString(), "")); //cislo Vyvozniho tranzit. prohlaseni MRN//REF NUMBER
            }
            catch (Exception err)
            {
                // Any conversion error in the block is rethrown with a 1-based row number, so i =
                // 0 is reported as "Row: 1". Only the message of the original exception is kept.
                throw new Exception("Row: " + (i + 1).ToString() + " >>> " + err.Message);
            }

            // The row is added only after every field is set; a failure above means it is never
            // added.
            d.G.Add(g);
        }

        /// <summary>
        /// Clears the piece count once importTcpVydane has written it into G04, so the count then
        /// appears only in the text.
        /// </summary>
        private void CorrectAmount(Ncts.Klient.Tcp.G ng)
        {
            ng.G08N.UnSet();
        }

        public void ImportDDovozCP007(string filePath, System.Xml.XmlDocument def)
        {
            // The first sheet is read with no header rows, so cells are keyed by column letter.
            // PreprocessDDovozCP007 tests for the key "C" to tell the column layout.
            List<Dictionary<string, string>> sheet = XlsToDictionary(filePath, useHeaderRowAsColumnNames: false, distinctValues: false, headerRowCount: 0).First().Value;

            // Preprocessing fixes the MRN, the G01 value and the column pair that
            // PopulateDDovozCP007 then applies to every row.
            var (sdMRN, g01, mrnCol, posCol) = PreprocessDDovozCP007(sheet);
            // The lookup is passed as a delegate, so PopulateDDovozCP007 does not choose how a
            // VVyvoz record is found.
            DDovozCP dDovozCP = PopulateDDovozCP007(def, sheet, sdMRN, g01, mrnCol, posCol, FindVVyvozByMrn);

            // The document is saved through a newly created context, which is handed to
            // DataContextDispose after SaveChanges.
            PostLineContext ctx = ZallaDor.PostLine.DataEF.Queries.GetNewDbContext();
            ctx.DDovozCP.Add(dDovozCP);
            ctx.SaveChanges();
            ZallaDor.PostLine.DataEF.Queries.DataContextDispose(ctx);
        }

        private (string sdMRN, int g01, string mrnCol, string posCol) PreprocessDDovozCP007(List<Dictionary<string, string>> sheet)
        {
            // Header-controlled columns: DDovozCP007 inBond MRN is column C and position is column D
            // when present. Older headerless workbooks used A/B.
            bool hasHeaderedColumns = sheet.Count > 0 && sheet[0].ContainsKey("C");
            string mrnCol = hasHeaderedColumns ? "C" : "A";
            string posCol = hasHeaderedColumns ? "D" : "B";

            // The first row with a non-blank MRN cell supplies sdMRN, and the row right after it
            // supplies g01. For example, rows with C = "", "X1", "5" give sdMRN "X1" and g01 5.
            int sd307Index = sheet.FindIndex(r => !string.IsNullOrWhiteSpace(GetCell(r, mrnCol)));
            string sdMRN = sd307Index >= 0 ? GetCell(sheet[sd307Index], mrnCol).Trim() : string.Empty;

            // g01 stays 0 when no MRN row exists, when it is the last row, or when the next cell
            // is not an integer. A 0 later suppresses the previous-document link.
            int g01 = 0;
            if (sd307Index >= 0 && sd307Index + 1 < sheet.Count)
                int.TryParse(GetCell(sheet[sd307Index + 1], mrnCol), out g01);
            return (sdMRN, g01, mrnCol, posCol);
        }

        /// <summary>
        /// Returns the raw cell text without trimming and gives an empty string for a column the
        /// row lacks. GetValue, by contrast, trims and also maps null to empty.
        /// </summary>
        private static string GetCell(Dictionary<string, string> row, string column)
        {
            return row.TryGetValue(column, out string value) ? value : string.Empty;
        }
        /// <summary>
        /// Walks every sheet row but builds items only from rows whose position cell parses as an
        /// integer. Values the caller prepared are applied in the same way to each item.
        /// </summary>
        private DDovozCP PopulateDDovozCP007(System.Xml.XmlDocument def, List<Dictionary<string, string>> sheet, string sdMRN, int g01, string mrnCol, string posCol, Func<string, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz> resolveVVyvoz)
        {
            Def<DDovozCP, GoodsShipmentItem> d = new Def<DDovozCP, GoodsShipmentItem>(_defTypeDDovozCP);
            DDovozCP dDovozCP = d.CreateDocument(def);

            dDovozCP.Metadata_PredchoziStav = 0;
            dDovozCP.Metadata_VlastnikId = VlastnikId;
            dDovozCP.Metadata_VlastnikPracoviste = VlastnikPracoviste;

            GoodsShipment gs = dDovozCP.GoodsShipment[0];

            int startRow = 0;
            while (startRow < sheet.Count)
            {
                Dictionary<string, string> row = sheet[startRow];

                // vg01 is the item number looked up inside the resolved VVyvoz record; a row whose
                // position cell is blank or text is skipped.
                bool isPosPuv = int.TryParse(GetCell(row, posCol), out int vg01);

                if (!isPosPuv)
                {
                }
                else
                {
                    // The MRN cell is used untrimmed, both for the lookup and as the "N830"
                    // reference.
                    string vyrcis = GetCell(row, mrnCol);

                    try
                    {
                        GoodsShipmentItem gi = d.CreateItem();
                        // Numbering follows the items already added, not the sheet row, so skipped
                        // rows leave no gaps: the third added item is 3 wherever it sits.
                        gi.declarationGoodsItemNumber = gs.GoodsShipmentItem.Count + 1;
                        gi.goodsItemNumber = gi.declarationGoodsItemNumber;

                        ZallaDor.PostLine.DataEF.Models.DDovozCP.PreviousDocument pd = null;
                        // Only when a G01 is actually present (g01 > 0) and a MRN was found in the workbook.
                        if (g01 > 0 && !string.IsNullOrEmpty(sdMRN))
                        {
                            pd = new ZallaDor.PostLine.DataEF.Models.DDovozCP.PreviousDocument()
                            {
                                sequenceNumber = gi.PreviousDocument.Count + 1,
                                type = "N821",
                                referenceNumber = sdMRN,
                                goodsItemIdentifier = g01
                            };
                            gi.PreviousDocument.Add(pd);
                        }

                        // A null result still adds the item below, with only its numbering and the
                        // optional previous-document link.
                        ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz vsD = resolveVVyvoz(vyrcis);

                        if (vsD != null)
                        {

                            // Declarant and importer data are copied only while no item has been
                            // added yet. If the first numeric row resolves to null, its bare item
                            // is still added, and no later record fills these fields.
                            if (gs.GoodsShipmentItem.Count == 0)
                            {
                                dDovozCP.Declarant_identificationNumber = vsD.Declarant_identificationNumber;
                                dDovozCP.Declarant_name = vsD.Declarant_name;
                                dDovozCP.Declarant_Address_streetAndNumber = vsD.Declarant_Address_streetAndNumber;
                                dDovozCP.Declarant_Address_postcode = vsD.Declarant_Address_postcode;
                                dDovozCP.Declarant_Address_city = vsD.Declarant_Address_city;
                                dDovozCP.Declarant_Address_country = vsD.Declarant_Address_country;
                                dDovozCP.Representative_identificationNumber = vsD.Representative_identificationNumber;
                                dDovozCP.Importer_identificationNumber = vsD.GoodsShipment_Consignment_Consignee_identificationNumber;
                                dDovozCP.Importer_name = vsD.GoodsShipment_Consignment_Consignee_name;
                                dDovozCP.Importer_Address_streetAndNumber = vsD.GoodsShipment_Consignment_Consignee_Address_streetAndNumber;
                                dDovozCP.Importer_Address_postcode = vsD.GoodsShipment_Consignment_Consignee_Address_postcode;
                                dDovozCP.Importer_Address_city = vsD.GoodsShipment_Consignment_Consignee_Address_city;
                                dDovozCP.Importer_Address_country = vsD.GoodsShipment_Consignment_Consignee_Address_country;
                            }

                            // Matches the VVyvoz goods item whose declaration number equals this
                            // row's position. With no match, none of the commodity data is copied.
                            ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem viv = vsD.GoodsShipment_GoodsItem?.FirstOrDefault(item => item.declarationGoodsItemNumber == vg01);
                            if (viv != null)
                            {
                                gi.Commodity_descriptionOfGoods = viv.Commodity_descriptionOfGoods;
                                gi.Commodity_GoodsMeasure_grossMass = viv.Commodity_GoodsMeasure_grossMass;
                                gi.Commodity_GoodsMeasure_netMass = viv.Commodity_GoodsMeasure_netMass;
                                gi.Origin_countryOfOrigin = viv.Origin_countryOfOrigin;
                                if (viv.statisticalValue != null)
                                {
                                    // Rounded up to a whole amount, for example 10.2 becomes 11.
                                    // The same value is used for the invoiced amount and, as the
                                    // text "11", for the "5810" reference.
                                    gi.statisticalValue = Math.Ceiling((decimal)viv.statisticalValue);
                                    gi.Commodity_InvoiceLine_itemAmountInvoiced = gi.statisticalValue;

                                    gi.AdditionalReference.Add(new ZallaDor.PostLine.DataEF.Models.DDovozCP.AdditionalReference
                                    {
                                        sequenceNumber = gi.AdditionalReference.Count + 1,
                                        type = "5810",
                                        referenceNumber = gi.statisticalValue.ToString()
                                    });
                                }

                                gi.Commodity_CommodityCode_harmonizedSystemSubheadingCode = viv.Commodity_CommodityCode_harmonizedSystemSubHeadingCode;
                                gi.Commodity_CommodityCode_combinedNomenclatureCode = viv.Commodity_CommodityCode_combinedNomenclatureCode;
                                // Null parts count as empty, so "847130" and "00" give "84713000"
                                // for the unit lookup, and a missing CN part gives just "847130".
                                string hsCode = (viv.Commodity_CommodityCode_harmonizedSystemSubHeadingCode ?? string.Empty) +
                                                (viv.Commodity_CommodityCode_combinedNomenclatureCode ?? string.Empty);
                                gi.Commodity_GoodsMeasure_supplementaryMU = codeLists.GetHSMU(hsCode);

                                // Quantity (Commodity_GoodsMeasure_supplementaryUnits / F6 "množství" field 33 + A003),
                                // priority: (1) explicit VVyvoz supplementaryUnits value, (2) HS MU is KGM -> net mass,
                                // (3) keep existing value (= XML def default if import leaves it null and other
                                // DDovozCP import stages did not set it).
                                if (viv.Commodity_GoodsMeasure_supplementaryUnits != null)
                                    gi.Commodity_GoodsMeasure_supplementaryUnits = viv.Commodity_GoodsMeasure_supplementaryUnits;
                                else if (gi.Commodity_GoodsMeasure_supplementaryMU == "KGM" && viv.Commodity_GoodsMeasure_netMass != null)
                                    gi.Commodity_GoodsMeasure_supplementaryUnits = viv.Commodity_GoodsMeasure_netMass;

                                // Packages are copied in order and renumbered from the count
                                // already on the new item.
                                foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.Packaging p in viv.Packaging)
                                {
                                    gi.Packaging.Add(new ZallaDor.PostLine.DataEF.Models.DDovozCP.Packaging
                                    {
                                        sequenceNumber = gi.Packaging.Count + 1,
                                        shippingMarks = p.shippingMarks,
                                        typeOfPackages = p.typeOfPackages,
                                        numberOfPackages = p.numberOfPackages
                                    });
                                }

                                // The quantity is set only when a previous-document link exists
                                // and a gross mass is known; otherwise pd keeps no quantity.
                                if (pd != null && viv.Commodity_GoodsMeasure_grossMass != null)
                                {
                                    pd.quantity = viv.Commodity_GoodsMeasure_grossMass;
                                    pd.measurementUnitAndQualifier = "KGM";
                                }

                                // Added for every matched goods item, carrying the row's MRN cell
                                // and position. Entries copied from VVyvoz are numbered after it.
                                gi.SupportingDocument.Add(new ZallaDor.PostLine.DataEF.Models.DDovozCP.SupportingDocument { sequenceNumber = gi.SupportingDocument.Count + 1, type = "N830", referenceNumber = vyrcis, documentLineItemNumber = vg01 }); //Vyvozní potvrzení o opuštění, identifikační číslo U ve vstupním záznamu

                                if (viv.SupportingDocument != null)
                                {
                                    foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.SupportingDocument supDoc in viv.SupportingDocument)
                                    {
                                        // Only supporting documents of type "N380" are carried
                                        // over; every other type is dropped.
                                        if (supDoc.type == "N380") { gi.SupportingDocument.Add(new ZallaDor.PostLine.DataEF.Models.DDovozCP.SupportingDocument { sequenceNumber = gi.SupportingDocument.Count + 1, type = supDoc.type, referenceNumber = supDoc.referenceNumber }); }
                                    }
                                }

                            }
                        }

                        // The item is added whether or not a VVyvoz record or goods item matched.
                        gs.GoodsShipmentItem.Add(gi);
                    }
                    catch (Exception err)
                    {
                        // startRow is the zero-based sheet index and is reported as is, so a
                        // failure in the first row reads "Row: 0".
                        throw new Exception("Row: " + startRow.ToString() + " >>> " + err.Message);
                    }
                }

                startRow += 1;
            }

            return dDovozCP;
        }

        public void ImportDDovozCP006(string filePath, System.Xml.XmlDocument def)
        {
            // One header row is skipped here. Each entry of the result is a sheet, and only the
            // first sheet is passed on.
            Dictionary<string, List<Dictionary<string, string>>> wb = XlsToDictionary(filePath, useHeaderRowAsColumnNames: false, distinctValues: false, headerRowCount: 1);
            if (wb.Count == 0) return;

            // An empty workbook or a sheet that yields no items returns without saving or any
            // message.
            List<Dictionary<string, object>> items = PreprocessDDovozCP006(wb.Values.First());
            if (items.Count == 0) return;
            // The UCR is taken only from the first item's "J" value and is applied to the whole
            // document.
            string ucrValueForResolve = (string)items[0]["J"];

            // On a duplicate, the user is shown an error box and nothing is saved.
            if (UcrAlreadyExist(ucrValueForResolve))
                return;

            DDovozCP dDovozCP = PopulateDDovozCP006(def, items);

            // Saving happens only after the duplicate check passes and the document is fully
            // populated.
            PostLineContext ctx = ZallaDor.PostLine.DataEF.Queries.GetNewDbContext();
            ctx.DDovozCP.Add(dDovozCP);
            ctx.SaveChanges();
            ZallaDor.PostLine.DataEF.Queries.DataContextDispose(ctx);
        }
        /// <summary>
        /// Interactive variant that reports a duplicate with a message box and returns true so the
        /// caller can stop.
        /// </summary>
        private bool UcrAlreadyExist(string ucrValueForResolve)
        {
            if (!DDovozCPExistsByUcr(ucrValueForResolve))
                return false;
            MessageBox.Show($"Duplicitní dokument AWB: {ucrValueForResolve}",
                "Duplicitní dokument", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return true;
        }

        /// <summary>
        /// Silent variant that appends the duplicate UCR to the caller's list instead of showing a
        /// dialog. Calling it for the same value again adds it again.
        /// </summary>
        private bool UcrAlreadyExist(string ucrValueForResolve, List<string> duplicitniUcr)
        {
            if (!DDovozCPExistsByUcr(ucrValueForResolve))
                return false;
            duplicitniUcr.Add(ucrValueForResolve);
            return true;
        }

        /// <summary>
        /// A null id and Guid.Empty both count as "not found", so only a real id marks the UCR as
        /// taken.
        /// </summary>
        private bool DDovozCPExistsByUcr(string ucrValueForResolve)
        {
            Guid? existingDovozCPId = ZallaDor.PostLine.DataEF.Queries.DDovozCPGetUUIdByUCR(ucrValueForResolve);
            return existingDovozCPId != null && existingDovozCPId != Guid.Empty;
        }

        private static string GetValue(Dictionary<string, string> row, string column)
        {
            return row.TryGetValue(column, out string value) && value != null ? value.Trim() : "";
        }

        /// <summary>
        /// hsFull must not be null, because its Length is read. For example, "8471300012" gives HS
        /// "847130", CN "00" and TARIC "12". "847130" gives HS only, and a 7-character code sets no
        /// CN part.
        /// </summary>
        private static void ApplyHsCode(ZallaDor.PostLine.DataEF.Models.DDovozCP.GoodsShipmentItem gi, string hsFull)
        {
            string full = hsFull.Length > 8 ? hsFull.Substring(0, 8) : hsFull;
            gi.Commodity_CommodityCode_harmonizedSystemSubheadingCode = full.Length > 6 ? full.Substring(0, 6) : full;
            if (full.Length >= 8)
                gi.Commodity_CommodityCode_combinedNomenclatureCode = full.Substring(6, 2);
            // The TARIC part is everything after the first eight characters, so long codes are not
            // trimmed.
            if (hsFull.Length > 8)
                gi.Commodity_CommodityCode_taricCode = hsFull.Substring(8);
        }

        /// <summary>
        /// items must be non-empty, because the UCR and currency come from items[0]. Each
        /// dictionary is cast field by field, so a missing key or a value of the wrong type throws.
        /// </summary>
        private DDovozCP PopulateDDovozCP006(System.Xml.XmlDocument def, List<Dictionary<string, object>> items)
        {
            string ucrValueForResolve = (string)items[0]["J"];

            Def<DDovozCP, GoodsShipmentItem> d = new Def<DDovozCP, GoodsShipmentItem>(_defTypeDDovozCP);
            DDovozCP dDovozCP = d.CreateDocument(def);

            dDovozCP.Metadata_PredchoziStav = 0;
            dDovozCP.Metadata_VlastnikId = VlastnikId;
            dDovozCP.Metadata_VlastnikPracoviste = VlastnikPracoviste;
            dDovozCP.Metadata_referenceNumberUCR = ucrValueForResolve;

            GoodsShipment gs = dDovozCP.GoodsShipment[0];

            gs.Consignment_referenceNumberUCR = ucrValueForResolve;;

            // An empty currency leaves the definition's currency and exchange rate in place, and
            // the empty string is still appended when each price is converted.
            string sheetCurrency = (string)items[0]["H"];
            if (!string.IsNullOrEmpty(sheetCurrency))
            {
                gs.invoiceCurrency = sheetCurrency;
                gs.exchangeRate = codeLists.GetExchangeRate(sheetCurrency);
            }

            // Only price and gross mass are totalled for the shipment; net mass stays per item.
            decimal totalAmountInvoiced = 0m;
            decimal totalGrossMass = 0m;

            foreach (Dictionary<string, object> fields in items)
            {
                GoodsShipmentItem gi = d.CreateItem();

                ApplyHsCode(gi, (string)fields["HS"]);

                string description = (string)fields["DES"];
                gi.Commodity_descriptionOfGoods = description.Length > TcpV006MaxDescriptionLength
                    ? description.Substring(0, TcpV006MaxDescriptionLength) + "..."
                    : description;

                decimal netWeight = (decimal)fields["NetWeight"];
                decimal grossWeight = (decimal)fields["GrossWeight"];
                gi.Commodity_GoodsMeasure_netMass = netWeight;
                gi.Commodity_GoodsMeasure_grossMass = grossWeight;
                totalGrossMass += grossWeight;

                gi.Origin_countryOfOrigin = (string)fields["GO"];

                // Any PREF value other than "300" leaves the definition's preference untouched.
                if ((string)fields["PREF"] == "300")
                    gi.Commodity_CalculationOfTaxes_preference = "300";

                decimal price = (decimal)fields["Price"];
                totalAmountInvoiced += price;
                gi.Commodity_InvoiceLine_itemAmountInvoiced = price;

                // The price and currency are joined into one string, such as 125.50 and "EUR"
                // giving "125.50EUR". string.Format uses the current culture, so under Czech
                // settings the decimal separator is a comma.
                decimal statisticalValue = Convert.ToDecimal(codeLists.PriceConverToCZK(string.Format("{0}{1}", price, sheetCurrency), true));
                gi.DV1_P11a = statisticalValue;
                gi.statisticalValue = statisticalValue;

                // One counter numbers both kinds of supporting documents, so after two invoices
                // the first reference number gets sequence 3.
                int supportingDocSequence = 0;
                // Invoices are split on '#', and empty pieces are dropped, so "F1##F2" gives two
                // documents.
                foreach (string invoiceNo in ((string)fields["ListInvoiceNo"]).Split('#'))
                {
                    if (!string.IsNullOrEmpty(invoiceNo))
                        gi.SupportingDocument.Add(new ZallaDor.PostLine.DataEF.Models.DDovozCP.SupportingDocument() { sequenceNumber = ++supportingDocSequence, type = "N380", referenceNumber = invoiceNo });
                }
                foreach (string rn in FormatListRN((string)fields["ListRN"], 35))
                {
                    gi.SupportingDocument.Add(new ZallaDor.PostLine.DataEF.Models.DDovozCP.SupportingDocument() { sequenceNumber = ++supportingDocSequence, type = "9900", referenceNumber = rn });
                }

                gs.GoodsShipmentItem.Add(gi);
            }

            // The totals are the sum of the unconverted sheet prices and the gross masses of all
            // items.
            gs.totalAmountInvoiced = totalAmountInvoiced;
            gs.Consignment_grossMass = totalGrossMass;

            return dDovozCP;
        }
    }
}

/*
 * Builds house-level consignments and goods items for DovozDU import declarations from spreadsheet
 * rows (DataRow) or from an XML file, adding each item's gross mass to the declaration's total. It
 * also writes the assigned item numbers back into the source workbook, and applies rows from an
 * "NCTS IB view" sheet, grouped by MRN, to declarations already in the database. The row
 * processors take a zero-based row index i and mutate the DovozDU passed in, mainly its
 * consignment_consignmentHouseLevel list and consignment_totalGrossMass. ProcessRowDovozDU009
 * fills a row-to-item-number dictionary that UpdateExcelWithItemNumbers later writes out as a new
 * column. Errors from single rows are rethrown with the row number, and failures for a single MRN
 * are collected in a report.
 */
using DevExpress.Spreadsheet;
using ZallaDor.Common;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using ZallaDor.PostLine.DataEF.ObjectExtensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;

namespace ZallaDor.Ncts.Klient.Import
{
    public partial class ImportTools
    {
        #region DovozDU

        /// <summary>
        /// Turns one sheet row into one new house-level consignment with one goods item, cloned
        /// from the template hl0. The house is numbered from the row index, not from the list
        /// count.
        /// </summary>
        private void ProcessRowDovozDU006(DovozDU d, consignmentHouseLevel hl0, DataRow dr, int i)
        {
            // A row whose column B is missing or blank produces nothing, and the declaration is
            // left unchanged.
            if (dr["B"] == DBNull.Value || dr["B"].ToString().Trim().Length == 0)
                return;
            var hl = new consignmentHouseLevel();
            // Deep-copying the template keeps each row's house and goods data separate from the
            // other rows and from hl0. The template must already hold at least one goods item, or
            // goodsItem[0] throws.
            hl = hl0.DeepCopy(true);
            try
            {
                // Row index 0 gives sequence number 1 and declaration item 1. Skipped blank rows
                // therefore leave gaps, so rows 0 and 2 give sequence numbers 1 and 3.
                hl.sequenceNumber = i + 1;
                var gi = hl.goodsItem[0];
                gi.goodsItemNumber = 1;
                gi.declarationGoodsItemNumber = i + 1;
                hl.transportDocumentHouseLevel_referenceNumber = dr["B"].ToString();
                hl.consignor_name = dr["I"].ToString();
                hl.consignor_address_street = dr["K"].ToString();
                hl.consignor_address_city = dr["M"].ToString();
                hl.consignor_address_country = dr["O"].ToString();

                hl.consignee_name = dr["R"].ToString();
                hl.consignee_address_street = dr["T"].ToString();
                hl.consignee_address_city = dr["V"].ToString();
                hl.consignee_address_country = dr["X"].ToString();
                int intVal;
                // A package count that does not parse as an int leaves the template's value in
                // place. It is also ignored when the template has no packaging entry.
                if (int.TryParse(dr["AE"].ToString(), out intVal))
                {
                    if (gi.packaging.Count > 0)
                        gi.packaging[0].numberOfPackages = intVal;
                }

                if (int.TryParse(dr["AO"].ToString(), out intVal))
                {
                    gi.Metadata_PocetNK = intVal;
                }

                decimal decVal = 0;
                // The mass parses with the current culture. When it parses, the same value becomes
                // the item mass and the house total, and it is added to the declaration total, so
                // three rows of 2.5 add 7.5.
                if (decimal.TryParse(dr["AH"].ToString(), out decVal))
                {
                    gi.weight_grossMass = decVal;
                    hl.totalGrossMass = decVal;
                    d.consignment_totalGrossMass += decVal;
                }
                gi.commodity_descriptionOfGoods = dr["AK"].ToString();
                gi.commodity_commodityCode_harmonizedSystemSubHeadingCode = dr["AM"].ToString();
                // The first row with a non-empty AP sets the place of loading, and later rows
                // never overwrite it.
                if (string.IsNullOrEmpty(d.consignment_placeOfLoading_location) && !string.IsNullOrEmpty(dr["AP"].ToString()))
                    d.consignment_placeOfLoading_location = dr["AP"].ToString();
                try
                {
                    // An amount that cannot be converted is dropped silently, leaving the
                    // template's value, and does not abort the row.
                    gi.Metadata_Amount = System.Convert.ToDecimal(dr["AJ"].ToString());
                }
                catch
                {
                }
                gi.Metadata_Currency = dr["AI"].ToString();
            }
            catch (Exception ex)
            {
                // The new exception's message starts with the 1-based row number, "Row: 5 >>> ..."
                // for i = 4. The house has not been added yet, so a failed row leaves no partial
                // entry in the list.
                throw new Exception("Row: " + (i + 1).ToString() + " >>> " + ex.Message);
            }
            // The house is added only after all fields are set without an exception.
            d.consignment_consignmentHouseLevel.Add(hl);
        }


        /// <summary>
        /// Merges sheet rows by air waybill number in column B. The first row with a given number
        /// creates a house, and each later row with that number adds another goods item to that
        /// house.
        /// </summary>
        private void ProcessRowDovozDU008(DovozDU d, consignmentHouseLevel hl0, DataRow dr, int i)
        {
            string AWB = dr["B"].ToString();
            // ToString on DBNull yields an empty string, so missing and blank waybills are both
            // skipped here.
            if (AWB == null || AWB.Trim().Length == 0)
                return;
            // The lookup runs over every house already in the declaration, including houses added
            // by earlier rows in the same import.
            var hl = d.consignment_consignmentHouseLevel.FirstOrDefault(item => item.transportDocumentHouseLevel_referenceNumber == AWB);
            if (hl == null)
            {
                // Here the template is cloned with DeepCopyJson instead of DeepCopy.
                hl = hl0.DeepCopyJson();
                try
                {
                    hl.transportDocumentHouseLevel_referenceNumber = AWB;
                    // New houses are numbered by list position, so the sequence stays continuous
                    // even when rows are merged or skipped. For example, waybills A, B, A on rows
                    // 0 to 2 give houses 1 and 2.
                    hl.sequenceNumber = d.consignment_consignmentHouseLevel.Count() + 1;
                    var gi = hl.goodsItem[0];
                    gi.goodsItemNumber = 1;
                    gi.declarationGoodsItemNumber = i + 1;

                    hl.transportDocumentHouseLevel_referenceNumber = dr["B"].ToString();
                    hl.consignor_name = dr["R"].ToString();
                    hl.consignor_address_street = dr["T"].ToString();
                    hl.consignor_address_city = dr["U"].ToString();
                    hl.consignor_address_country = dr["W"].ToString();

                    hl.consignee_name = dr["Y"].ToString();
                    hl.consignee_address_street = dr["AA"].ToString();
                    hl.consignee_address_city = dr["AC"].ToString();
                    hl.consignee_address_country = dr["Q"].ToString();
                    decimal decVal;
                    decVal = 0;
                    if (decimal.TryParse(dr["I"].ToString(), out decVal))
                    {
                        gi.weight_grossMass = decVal;
                        hl.totalGrossMass = decVal;
                        d.consignment_totalGrossMass += decVal;
                    }
                    gi.commodity_descriptionOfGoods = dr["O"].ToString();
                    gi.commodity_commodityCode_harmonizedSystemSubHeadingCode = dr["N"].ToString();
                    try
                    {
                        gi.Metadata_Amount = System.Convert.ToDecimal(dr["K"].ToString());
                    }
                    catch
                    {
                    }
                    try
                    {
                        gi.Metadata_PocetNK = System.Convert.ToInt32(dr["M"].ToString());
                    }
                    catch
                    {
                    }
                    gi.Metadata_Currency = dr["L"].ToString();
                    // Each numeric cell has its own empty catch, so an unparseable value leaves
                    // that field as the template set it and the other fields still load.
                    if (gi.packaging.Count > 0)
                    {
                        try
                        {
                            gi.packaging[0].numberOfPackages = System.Convert.ToInt32(dr["H"].ToString());
                        }
                        catch
                        {
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("Row: " + (i + 1).ToString() + " >>> " + ex.Message);
                }
                d.consignment_consignmentHouseLevel.Add(hl);
            }
            else
            {
                try
                {
                    // For a waybill already seen, only a copy of the template's first goods item
                    // is added. The house's consignor and consignee stay as the first row set
                    // them.
                    var gi = hl0.goodsItem[0].DeepCopyJson();
                    hl.goodsItem.Add(gi);
                    // The goods item number is the item's position inside its house after the add.
                    // In the A, B, A example, row 2 becomes item 2 of house 1 with declaration
                    // item 3.
                    gi.goodsItemNumber = hl.goodsItem.Count();
                    gi.declarationGoodsItemNumber = i + 1;
                    decimal decVal = 0;
                    if (decimal.TryParse(dr["I"].ToString(), out decVal))
                    {
                        gi.weight_grossMass = decVal;
                        // Unlike a new house, the house total grows with each merged row, while
                        // the declaration total also grows by the same mass.
                        hl.totalGrossMass += decVal;
                        d.consignment_totalGrossMass += decVal;
                    }
                    gi.commodity_descriptionOfGoods = dr["O"].ToString();
                    gi.commodity_commodityCode_harmonizedSystemSubHeadingCode = dr["N"].ToString();
                    try
                    {
                        gi.Metadata_Amount = System.Convert.ToDecimal(dr["K"].ToString());
                    }
                    catch
                    {

                    }
                    try
                    {
                        gi.Metadata_PocetNK = System.Convert.ToInt32(dr["M"].ToString());
                    }
                    catch
                    {

                    }
                    gi.Metadata_Currency = dr["L"].ToString();
                    try
                    {
                        // If the copied item has no packaging entry, the index error is caught by
                        // this empty catch and the count is not set.
                        gi.packaging[0].numberOfPackages = System.Convert.ToInt32(dr["H"].ToString());
                    }
                    catch
                    {

                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("Row: " + (i + 1).ToString() + " >>> " + ex.Message);
                }
            }

        }

        /// <summary>
        /// Creates one house with one goods item for each row that has column Q, cloned from the
        /// templates hl0 and gi0. It records which declaration item number the row received so the
        /// number can be written back to the sheet.
        /// </summary>
        private void ProcessRowDovozDU009(DovozDU du, consignmentHouseLevel hl0, DataRow dr, int i, goodsItem gi0,
            Dictionary<int, int> radekCisloPolozky)
        {
            // Rows with an empty column Q are skipped and get no entry in radekCisloPolozky.
            if (dr["Q"] == DBNull.Value || dr["Q"].ToString().Trim().Length == 0)
                return;
            var hl = hl0.DeepCopy(true) as consignmentHouseLevel;
            hl.sequenceNumber = du.consignment_consignmentHouseLevel.Count + 1;
            var gi = gi0.DeepCopy(true) as goodsItem;
            // The declaration item number equals the house sequence number, which is the list
            // count plus 1, so items are numbered continuously across the rows actually imported.
            gi.declarationGoodsItemNumber = hl.sequenceNumber;
            gi.goodsItemNumber = 1;
            hl.goodsItem.Add(gi);
            // The house is added before the fields are mapped. A failure in the try block below
            // therefore leaves this house, partly filled, in the declaration.
            du.consignment_consignmentHouseLevel.Add(hl);
            // Keyed by the zero-based row index, overwriting any earlier value for the same index.
            // For example, row 4 becoming item 3 stores [4] = 3.
            radekCisloPolozky[i] = gi.declarationGoodsItemNumber.Value;
            try
            {
                // Only the first non-empty Q value is kept as the declaration note.
                if (string.IsNullOrEmpty(du.Metadata_Poznamka)) du.Metadata_Poznamka = dr["Q"].ToString();
                gi.commodity_descriptionOfGoods = dr["AD"].ToString();
                // The mass and amount strings are converted through DesetinneCislo and then cast
                // to decimal.
                gi.weight_grossMass = (decimal)(DesetinneCislo)dr["U"].ToString();
                gi.Metadata_Amount = (decimal)(DesetinneCislo)dr["AG"].ToString();
                gi.Metadata_Currency = dr["AF"].ToString();
                var CN = dr["AE"] != DBNull.Value ? dr["AE"].ToString().Trim() : string.Empty;
                if (!string.IsNullOrEmpty(CN))
                {
                    // The code is split by length. "85171300" gives HS subheading "851713" and
                    // combined nomenclature "00", while "8517130" gives only "851713", and a
                    // 4-character code is used whole as the subheading.
                    gi.commodity_commodityCode_harmonizedSystemSubHeadingCode = CN.Length > 6 ? CN.Substring(0, 6) : CN;
                    if (CN.Length >= 8)
                        gi.commodity_commodityCode_combinedNomenclatureCode = CN.Substring(6, 2);
                }

                hl.consignor_name = dr["G"].ToString();
                hl.consignor_address_street = dr["H"].ToString();
                hl.consignor_address_postCode = dr["I"].ToString();
                hl.consignor_address_city = dr["J"].ToString();
                hl.consignor_address_country = dr["B"].ToString();

                hl.consignee_name = dr["K"].ToString();
                hl.consignee_address_street = dr["L"].ToString();
                hl.consignee_address_postCode = dr["M"].ToString();
                hl.consignee_address_city = dr["N"].ToString();
                hl.consignee_address_country = dr["A"].ToString();
                hl.transportDocumentHouseLevel_referenceNumber = dr["F"].ToString();

                hl.totalGrossMass = gi.weight_grossMass;
                du.consignment_totalGrossMass += gi.weight_grossMass;

                var PocetVezacichJednotek = (CeleCislo)dr["AP"].ToString();
                gi.packaging[0].numberOfPackages = (int)PocetVezacichJednotek;

                var PocetKusuVnitroVezacichJednotek = (CeleCislo)dr["AC"].ToString();
                // The inner piece count is appended to the description. For example, "Shoes" with
                // AC = 3 becomes "Shoes;3ks".
                gi.commodity_descriptionOfGoods += $";{PocetKusuVnitroVezacichJednotek}ks";

                // Column AM is optional. When the sheet lacks it, the value stays null instead of
                // keeping whatever the template carried.
                gi.Metadata_VedlejsiVydaje = null;
                if (dr.Table.Columns.Contains("AM"))
                    gi.Metadata_VedlejsiVydaje = (decimal)(DesetinneCislo)dr["AM"]?.ToString();
            }
            catch (Exception ex)
            {
                throw new Exception("Row: " + (i + 1).ToString() + " >>> " + ex.Message);
            }

        }

        /// <summary>
        /// Builds one new house per PolZbozi node of the XML file, without using the template hl0.
        /// It then sets the declaration's gross mass, item count and first guarantee amount from
        /// the totals.
        /// </summary>
        private void ProcessDovozDU005(DovozDU d, consignmentHouseLevel hl0, string filePath)
        {
            var doc = new XmlDocument();
            // With no resolver, the document loads without resolving any external DTDs or entities
            // it references.
            doc.XmlResolver = null;
            doc.Load(filePath);
            var rootElement = doc.SelectSingleNode("root");
            int sequenceNumber = 0;
            int totalPocetNK = 0;
            decimal totalHmotnost = 0;
            decimal totalCena = 0;
            // Nodes are processed in ascending integer Poradi. A node without Poradi, or with a
            // non-numeric one, throws and stops the whole import.
            foreach (XmlNode polZbozi in doc.SelectNodes("LetisteDovoz/DokSCP/PolZbozi").Cast<XmlNode>().OrderBy(x => Convert.ToInt32(x.SelectSingleNode("Poradi").InnerText.Trim())))
            {
                sequenceNumber++; // sequenceNumber + 1
                totalPocetNK++;
                var hl = new consignmentHouseLevel()
                {
                    sequenceNumber = sequenceNumber
                };
                d.consignment_consignmentHouseLevel.Add(hl);
                // The goods item keeps the Poradi value from the file as its declaration item
                // number, while the house gets the running sequence number.
                var declarationGoodsItemNumber = Convert.ToInt32(polZbozi.SelectSingleNode("Poradi").InnerText.Trim());
                var gi = new goodsItem()
                {
                    goodsItemNumber = 1,
                    declarationGoodsItemNumber = declarationGoodsItemNumber
                };
                hl.goodsItem.Add(gi);
                // A missing or unparseable Hmotnost gives null, and the null mass is not added to
                // totalHmotnost.
                gi.weight_grossMass = (decimal?)GetDocValue(polZbozi, "Hmotnost", "DECIMAL?");
                hl.totalGrossMass = (decimal?)GetDocValue(polZbozi, "Hmotnost", "DECIMAL?");
                if (hl.totalGrossMass.HasValue)
                    totalHmotnost += hl.totalGrossMass.Value;
                hl.consignee_name = (string)GetDocValue(polZbozi, "Prijemce/Nazev");
                hl.consignee_address_city = (string)GetDocValue(polZbozi, "Prijemce/Obec");
                // The consignee country is always set to CZ, whatever the file says.
                hl.consignee_address_country = "CZ";
                hl.consignee_address_street = (string)GetDocValue(polZbozi, "Prijemce/Ulice");
                hl.consignee_address_postCode = (string)GetDocValue(polZbozi, "Prijemce/PSC");
                gi.commodity_descriptionOfGoods = (string)GetDocValue(polZbozi, "PojmenovaniZb");
                // Packaging count comes from PocetKs and may be null. Marks and type are fixed
                // values.
                gi.packaging.Add(new packaging()
                {
                    sequenceNumber = 1,
                    numberOfPackages = (int?)GetDocValue(polZbozi, "PocetKs", "INT?"),
                    shippingMarks = "X",
                    typeOfPackages = "BX"
                });
                hl.consignor_name = (string)GetDocValue(polZbozi, "Odesilatel/Nazev");
                hl.consignor_address_city = (string)GetDocValue(polZbozi, "Odesilatel/Obec");
                hl.consignor_address_country = (string)GetDocValue(polZbozi, "Odesilatel/Stat");
                hl.consignor_address_street = (string)GetDocValue(polZbozi, "Odesilatel/Ulice");
                hl.consignor_address_postCode = (string)GetDocValue(polZbozi, "Odesilatel/PSC");
                hl.transportDocumentHouseLevel_referenceNumber = (string)GetDocValue(polZbozi, "TRK2");
                hl.transportDocumentHouseLevel_type = "N741";
                hl.referenceNumberUCR_referenceNumberUCR = (string)GetDocValue(polZbozi, "CisloPE");
                var cena = (decimal?)GetDocValue(polZbozi, "Cena", "DECIMAL?");
                if (cena.HasValue)
                    totalCena += cena.Value;
            }
            d.consignment_totalGrossMass = totalHmotnost;
            d.Metadata_PocetPolozek = totalPocetNK;

            var gr = d.guarantee_guaranteeReference[0];
            // The product of the price total and ColActiveTransportType is rounded up before
            // dividing by 100. For example, a product of 12345.01 becomes 12346 and the amount
            // becomes 123.46. The declaration must already hold at least one guarantee reference.
            gr.amountToBeCovered = Math.Ceiling(totalCena * ColActiveTransportType) / 100;
        }


        /// <summary>
        /// Like ProcessDovozDU005, but each house is a deep copy of the template hl0, and the
        /// template supplies the goods item and any fields, such as consignor, that are not set
        /// here.
        /// </summary>
        private void ProcessDovozDU007(DovozDU d, consignmentHouseLevel hl0, string filePath)
        {
            var doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(filePath);
            int sequenceNumber = 0;
            int totalPocetNK = 0;
            decimal totalHmotnost = 0;
            decimal totalCena = 0;
            foreach (XmlNode polZbozi in doc.SelectNodes("LetisteDovoz/DokSCP/PolZbozi").Cast<XmlNode>().OrderBy(x => Convert.ToInt32(x.SelectSingleNode("Poradi").InnerText.Trim())))
            {
                sequenceNumber++; // sequenceNumber + 1
                totalPocetNK++;
                // The template must contain at least one goods item for goodsItem[0] below.
                var hl = hl0.DeepCopy(true) as consignmentHouseLevel;
                hl.sequenceNumber = sequenceNumber;
                d.consignment_consignmentHouseLevel.Add(hl);
                var declarationGoodsItemNumber = Convert.ToInt32(polZbozi.SelectSingleNode("Poradi").InnerText.Trim());
                var gi = hl.goodsItem[0];
                gi.goodsItemNumber = 1;
                // Here the declaration item number is the running sequence number, not Poradi.
                gi.declarationGoodsItemNumber = hl.sequenceNumber;
                gi.weight_grossMass = (decimal?)GetDocValue(polZbozi, "Hmotnost", "DECIMAL?");
                hl.totalGrossMass = (decimal?)GetDocValue(polZbozi, "Hmotnost", "DECIMAL?");
                if (hl.totalGrossMass.HasValue)
                    totalHmotnost += hl.totalGrossMass.Value;
                hl.consignee_name = (string)GetDocValue(polZbozi, "Prijemce/Nazev");
                hl.consignee_address_city = (string)GetDocValue(polZbozi, "Prijemce/Obec");
                hl.consignee_address_country = "CZ";
                hl.consignee_address_street = (string)GetDocValue(polZbozi, "Prijemce/Ulice");
                hl.consignee_address_postCode = (string)GetDocValue(polZbozi, "Prijemce/PSC");
                gi.commodity_descriptionOfGoods = (string)GetDocValue(polZbozi, "PojmenovaniZb");
                // The entry is added after any packaging the template already carries.
                gi.packaging.Add(new packaging()
                {
                    sequenceNumber = 1,
                    numberOfPackages = (int?)GetDocValue(polZbozi, "PocetKs", "INT?"),
                    shippingMarks = "X",
                    typeOfPackages = "BX"
                });
                // CisloPE is used as the transport document reference.
                hl.transportDocumentHouseLevel_referenceNumber = (string)GetDocValue(polZbozi, "CisloPE");
                var cena = (decimal?)GetDocValue(polZbozi, "Cena", "DECIMAL?");
            }
            d.consignment_totalGrossMass = totalHmotnost;
            d.Metadata_PocetPolozek = totalPocetNK;

            var gr = d.guarantee_guaranteeReference[0];
        }

        /// <summary>
        /// Reads the inner text of the node at xpath and returns it as a string, int? or decimal?,
        /// depending on type, which is matched case-insensitively.
        /// </summary>
        private static object GetDocValue(XmlNode node, string xpath, string type = "string")
        {
            var cc = node.SelectSingleNode(xpath);
            string Value = "";
            if (cc != null)
            {
                // Callers pass "DECIMAL?" or "INT?". Any other type except "string" falls through
                // and returns null.
                type = type.ToUpper();
                Value = cc.InnerText;
                if (type == "STRING")
                    return Value;
                if (type == "INT?")
                {
                    int? result = null;
                    try
                    {
                        // An empty or non-integer text throws inside Convert and is turned into
                        // null.
                        result = Convert.ToInt32(Value);
                    }
                    catch
                    {
                    }
                    return result;
                }
                if (type == "DECIMAL?")
                {
                    decimal? result = null;
                    try
                    {
                        // Decimals are read with en-US formatting, so "12.5" parses as 12.5
                        // whatever the machine's culture is.
                        result = Convert.ToDecimal(Value, new CultureInfo("en-US"));
                    }
                    catch
                    {
                    }
                    return result;
                }
            }
            // A missing node gives null for every type, so string callers receive null rather than
            // an empty string.
            return null;
        }

        /// <summary>
        /// Opens the workbook at filePath, adds a bold header column after the last header cell in
        /// row 0 of the first sheet, writes each imported row's item number into it, and saves back
        /// over the same file.
        /// </summary>
        private void UpdateExcelWithItemNumbers(string filePath, Dictionary<int, int> radekCisloPolozky)
        {
            using (var workbook = new Workbook())
            {

                workbook.LoadDocument(filePath);
                var worksheet = workbook.Worksheets[0];

                // Najděte poslední sloupec v listu
                int lastColumn = 0;
                // Only header row 0 decides where the new column goes. If no header cell has a
                // value, lastColumn stays 0 and the new column goes to index 1.
                for (int col = 0; col <= worksheet.GetUsedRange().RightColumnIndex; col++)
                {
                    if (!worksheet.Cells[0, col].Value.IsEmpty)
                    {
                        lastColumn = col;
                    }
                }

                // Přidejte nový sloupec za poslední
                int newColumnIndex = lastColumn + 1;

                // Zapište hlavičku nového sloupce
                worksheet.Cells[0, newColumnIndex].Value = "Číslo položky z DU";

                // Nastavte tučné písmo pro hlavičku
                worksheet.Cells[0, newColumnIndex].Font.Bold = true;

                // Zapište čísla položek do nového sloupce
                foreach (var kvp in radekCisloPolozky)
                {
                    int row = kvp.Key + 1; // Posun o 1 kvůli hlavičce
                    int itemNumber = kvp.Value;
                    worksheet.Cells[row, newColumnIndex].Value = itemNumber;
                }
                // Sheet row = row index + 1 as in the loop above. For example,
                // radekCisloPolozky[0] = 5 writes 5 into the second sheet row.
                worksheet.Columns[newColumnIndex].AutoFit();

                // Zjistěte formát souboru
                string extension = Path.GetExtension(filePath).ToLowerInvariant();
                // Only ".xls" keeps the old binary format. Every other extension is saved as Xlsx.
                DocumentFormat format = extension == ".xls" ? DocumentFormat.Xls : DocumentFormat.Xlsx;

                // Uložte soubor
                workbook.SaveDocument(filePath, format);
            }
        }

        /// <summary>
        /// Applies rows of the "NCTS IB view" sheet to stored import declarations, one MRN (column
        /// I) at a time, and shows a summary report at the end.
        /// </summary>
        public void ImportDovozDU010(string filePath, XmlDocument def)
        {
            var ds = XlsToDictionary(filePath, false, false);
            var rows = ds["NCTS IB view"];
            var report = new DovozDU010Report();
            // Rows without an MRN are reported only when K, L or P holds data. Rows blank in all
            // three are ignored without a report entry.
            foreach (var r in rows.Where(r => string.IsNullOrWhiteSpace(GetColumn(r, "I"))))
            {
                var k = GetColumn(r, "K");
                var l = GetColumn(r, "L");
                var p = GetColumn(r, "P");
                if (!(string.IsNullOrWhiteSpace(k) && string.IsNullOrWhiteSpace(l)) || !string.IsNullOrWhiteSpace(p))
                    report.BlankMrnRows.Add("K='" + k + "' L='" + l + "' P='" + p + "'");
            }
            // Grouping uses the trimmed MRN, so " ABC" and "ABC" fall into one group.
            var groups = rows.Where(r => !string.IsNullOrWhiteSpace(GetColumn(r, "I"))).GroupBy(r => GetColumn(r, "I").Trim()).ToList();
            // The UUIDs for all MRNs are fetched in one call before any group is processed.
            var uuidByMrn = PostLine.DataEF.Queries.DovozDUGetUUIDsByMRNs(groups.Select(g => g.Key), null);
            foreach (var g in groups)
            {
                var mrn = g.Key;
                try
                {
                    // An exception for one MRN is recorded in FailedMrns, and the remaining groups
                    // are still processed.
                    ProcessMrnGroup(mrn, uuidByMrn[mrn].ToList(), g.ToList(), report);
                }
                catch (Exception ex)
                {
                    report.FailedMrns.Add(mrn + ": " + ex.Message);
                }
            }
            ShowDovozDU010Report(report);
        }

        /// <summary>
        /// Updates the single stored declaration for mrn in its own database context, and records
        /// the outcome in the report.
        /// </summary>
        private static void ProcessMrnGroup(string mrn, List<Guid> uuids, List<Dictionary<string, string>> rows, DovozDU010Report report)
        {
            // No match and several matches are both reported without touching the database, so
            // only a unique MRN is updated.
            if (uuids.Count == 0)
            {
                report.NotFoundMrns.Add(mrn);
                return;
            }
            if (uuids.Count > 1)
            {
                report.DuplicateMrns.Add(mrn);
                return;
            }
            // Each MRN gets a fresh context, so changes for one MRN are saved independently of the
            // others.
            var context = PostLine.DataEF.Queries.GetNewDbContext();
            try
            {
                var duDoc = PostLine.DataEF.Queries.DovozDUGet(uuids[0], context, true, true, "GetDovozDUDocument", null);
                if (duDoc == null)
                {
                    report.NotFoundMrns.Add(mrn);
                    return;
                }
                var written = ApplyNaslednaEvidenceForMrn(duDoc, mrn, rows, report.MissingItems, report.SkippedExisting);
                report.WrittenCount += written;
                // The last-modified time changes only when at least one row was written. Changes
                // are saved even when nothing was written.
                if (written > 0)
                    duDoc.Metadata_NaposledyUpraveno = DateTime.Now;
                PostLine.DataEF.Queries.SaveChanges(context);
            }
            finally
            {
                // Runs on the early return above and on exceptions as well, so the context is
                // always disposed.
                PostLine.DataEF.Queries.DataContextDispose(context);
            }
        }
        #endregion
    }
}

/*
 * Builds TETDU or TETDO documents from airport import XML files or spreadsheets, starting from an
 * XML template whose first house consignment (and, for TETDO, its first consignment item) serves
 * as a prototype. Each public import method parses the template, clears its consignment list and
 * dispatches on the code string. A code either hands the whole file to an XML processor or loads a
 * spreadsheet into a DataTable and feeds each row to a row processor. The processors change the
 * shared document and prototype passed in, and take the next sequence number from the current list
 * counts. The finished model is serialized back to XML and returned.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.ObjectExtensions;

namespace ZallaDor.Ncts.Klient.Import {

    public partial class ImportTools {

        /// <summary>
        /// Returns the serialized document. An unrecognized code leaves dt empty, so the result is
        /// just the template with its house consignments removed.
        /// </summary>
        public string importTETDU(string filePath, System.Xml.XmlDocument def, string code) {

            var etdu = ZallaDor.PostLine.DataEF.Extensions.TETDU_ToXmlExtension.TETDUFromXml(def.OuterXml);

            // The prototype hc0 is a deep copy of the template's first house consignment, taken
            // before Clear below so that emptying the list does not lose it.
            var hc0 = new ZallaDor.PostLine.DataEF.Models.TETDU.HouseConsignment();
            if (etdu.Consignment_HouseConsignment.Count > 0)
                hc0 = etdu.Consignment_HouseConsignment[0].DeepCopyJson(true);
            // Emptied so that sequence numbers derived from the list count start at 1.
            etdu.Consignment_HouseConsignment.Clear();

            System.Data.DataTable dt = new System.Data.DataTable();

            switch (code) {
                case "TETDU001":
                    ProcessTETDU001(etdu, hc0, filePath);
                    break;
                case "TETDU002":
                    dt = XlsToDs(filePath, false).Tables[0];
                    // After this removal, row index 0 in the loop below is the first data record,
                    // which fixes how row numbers in error messages and item numbers are counted.
                    dt.Rows.RemoveAt(0); //vynechavaji se nadpisy
                    SetExcelColumnName(ref dt);
                    // Clears the shared sumG04 flag for this import code.
                    sumG04 = false;
                    break;
                case "TETDU003":
                    // Passed by ref because the processor may load a different template and
                    // replace both the document and the prototype. The XML returned below then
                    // comes from that replacement.
                    ProcessTETDU003(ref etdu, ref hc0, filePath, def);
                    break;
                case "TETDU004":
                    dt = XlsToDs(filePath, false).Tables[0];
                    dt.Rows.RemoveAt(0); //vynechavaji se nadpisy
                    SetExcelColumnName(ref dt);
                    break;
            }
            // Only the spreadsheet codes fill dt, so the XML codes skip this loop.
            for (int r = 0; r < dt.Rows.Count; r++) {
                switch (code) {
                    case "TETDU002":
                        ProcessRowTETDU002(etdu, hc0, dt.Rows[r], r);
                        break;
                    case "TETDU004":
                        ProcessRowTETDU004(etdu, hc0, dt.Rows[r], r);
                        break;
                }
            }
            return etdu.ToXml();
        }

        /// <summary>
        /// Groups rows by the AWB in column B. The first row for an AWB creates a house consignment
        /// from the prototype, and later rows with the same AWB add items to it. Example: rows with
        /// AWB X, X, Y give two house consignments; the first holds items 1 and 2, and its
        /// grossMass is the sum of both rows.
        /// </summary>
        private void ProcessRowTETDU004(ZallaDor.PostLine.DataEF.Models.TETDU.TETDU etdu, ZallaDor.PostLine.DataEF.Models.TETDU.HouseConsignment hc0, System.Data.DataRow dr, int i) {
            var AWB = dr["B"].ToString();

            // Rows with a blank AWB are skipped without taking a sequence number, but
            // declarationGoodsItemNumber still follows the raw row index.
            if (AWB == null || AWB.Trim().Length == 0) return;
            // A house consignment matches when any of its items carries this AWB as
            // referenceNumberUCR.
            var hc = etdu.Consignment_HouseConsignment.FirstOrDefault(item => item.ConsignmentItem.Any(ci => ci.referenceNumberUCR == AWB));

            if (hc == null) {
                try {
                    hc = hc0.DeepCopyJson(true);
                    // Numbered from the list count, so the nth house consignment created gets n.
                    hc.sequenceNumber = etdu.Consignment_HouseConsignment.Count + 1;

                    hc.Consignor_name = dr["R"].ToString();
                    hc.Consignor_Address_streetAndNumber = dr["T"].ToString();
                    hc.Consignor_Address_city = dr["U"].ToString();
                    hc.Consignor_Address_country = dr["W"].ToString();
                    hc.Consignor_Address_postcode = dr["X"].ToString();

                    hc.Consignee_name = dr["Y"].ToString();
                    hc.Consignee_Address_streetAndNumber = dr["AA"].ToString();
                    hc.Consignee_Address_city = dr["AC"].ToString();
                    hc.Consignee_Address_country = dr["Q"].ToString();
                    hc.Consignee_Address_postcode = dr["AF"].ToString();

                    // neresi se Procedure Code bereme ho z defaultu

                    var ci = hc.ConsignmentItem[0];
                    ci.goodsItemNumber = 1;
                    // Row index plus one, so the first data row gives 1 and skipped rows leave
                    // gaps in this numbering.
                    ci.declarationGoodsItemNumber = i+1;

                    ci.referenceNumberUCR = AWB;
                    ci.Commodity_descriptionOfGoods = dr["O"].ToString();
                    ci.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = dr["N"].ToString();
                    if (decimal.TryParse(dr["I"].ToString(), out var grossMass)) {
                        ci.Commodity_GoodsMeasure_grossMass = grossMass;
                        hc.grossMass = grossMass;
                    }
                    try {
                        // A package count that does not convert to an integer is ignored, leaving
                        // the prototype's value.
                        ci.Packaging[0].numberOfPackages = Convert.ToInt32(dr["H"].ToString());
                    }
                    catch { }

                    etdu.Consignment_HouseConsignment.Add(hc);
                }
                catch (Exception ex) {
                    // Prefixes the message with the 1-based data row number so the failing
                    // spreadsheet row can be found.
                    throw new Exception($"Row: {i + 1} >>> {ex.Message}");
                }
            }
            else {
                try {
                    // Clones the prototype's first item rather than an item of the matched
                    // consignment, so each added item starts from template defaults.
                    var cims = hc0.ConsignmentItem[0].DeepCopyJson(true);
                    // Item numbers continue within the house consignment, e.g. the third row for
                    // one AWB becomes item 3.
                    cims.goodsItemNumber = hc.ConsignmentItem.Count() + 1;
                    cims.declarationGoodsItemNumber = i+1;

                    cims.referenceNumberUCR = AWB;
                    cims.Commodity_descriptionOfGoods = dr["O"].ToString();
                    cims.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = dr["N"].ToString();
                    if (decimal.TryParse(dr["I"].ToString(), out var grossMass)) {
                        cims.Commodity_GoodsMeasure_grossMass = grossMass;
                        // Adds to the consignment's running total. A row with an unparsable mass
                        // adds nothing.
                        hc.grossMass += grossMass;
                    }
                    try {
                        cims.Packaging[0].numberOfPackages = Convert.ToInt32(dr["H"].ToString());
                    }
                    catch { }
                    hc.ConsignmentItem.Add(cims);
                }
                catch (Exception ex) {
                    throw new Exception($"Row: {i + 1} >>> {ex.Message}");
                }
            }
        }

        /// <summary>
        /// Reads an airport import XML file and turns each PolZbozi entry into one house
        /// consignment with a single item. It may switch to a flight-specific template first, and
        /// it totals gross mass and the CZK value of the goods for the document header.
        /// </summary>
        private void ProcessTETDU003(ref ZallaDor.PostLine.DataEF.Models.TETDU.TETDU etdu, ref ZallaDor.PostLine.DataEF.Models.TETDU.HouseConsignment hc0, string filePath, System.Xml.XmlDocument def) {
            System.Xml.XmlDocument xmlData = new System.Xml.XmlDocument();
            xmlData.Load(filePath);
            // Used only to read the flight number.
            System.Xml.XmlNode root = xmlData.SelectSingleNode("LetisteDovoz/DokSCP");

            string letNo = (string)GetDocValue(root, "CisloLetu", "string");
            // A flight number of at least two characters selects an alternative template named
            // from its first two characters, e.g. OK123 gives ImportDefTETDU003_OK.xml in the
            // executable's folder. If that file is absent, the passed template stays in use.
            if (letNo != null && letNo.Length > 1) {
                string defPath = $"{System.IO.Path.GetDirectoryName(Application.ExecutablePath)}{System.IO.Path.DirectorySeparatorChar}ImportDefTETDU003_{letNo.Substring(0, 2)}.xml";
                if (File.Exists(defPath)) {
                    // Loads into the caller's XmlDocument, so def holds the alternative template
                    // after the call.
                    def.Load(defPath);
                    etdu = ZallaDor.PostLine.DataEF.Extensions.TETDU_ToXmlExtension.TETDUFromXml(def.OuterXml);
                    if (etdu.Consignment_HouseConsignment.Count > 0)
                        hc0 = (ZallaDor.PostLine.DataEF.Models.TETDU.HouseConsignment)etdu.Consignment_HouseConsignment[0].DeepCopy(true);
                    etdu.Consignment_HouseConsignment.Clear();
                }
            }

            etdu.Metadata_Nazev = letNo;
            etdu.Consignment_DepartureTransportMeans_identificationNumber = letNo;
            int poradi = 0;
            int SeqNumber = 0;
            decimal docGross = 0;
            decimal docTraber = 0;

            // Entries are processed in ascending numeric Poradi order, so each one needs a Poradi
            // child holding an integer.
            foreach (System.Xml.XmlNode one in xmlData.SelectNodes("LetisteDovoz/DokSCP/PolZbozi").Cast<System.Xml.XmlNode>().OrderBy(x => Convert.ToInt32(x.SelectSingleNode("Poradi").InnerText.Trim()))) {

                poradi++;
                SeqNumber++;
                var hc = new ZallaDor.PostLine.DataEF.Models.TETDU.HouseConsignment();
                // Each house consignment is a fresh deep copy, so setting its fields never touches
                // the prototype or earlier entries.
                hc = hc0.DeepCopy(true);
                hc.sequenceNumber = poradi;
                etdu.Consignment_HouseConsignment.Add(hc);

                var ci = hc.ConsignmentItem[0];
                ci.declarationGoodsItemNumber = SeqNumber;
                ci.goodsItemNumber = 1;


                ci.Commodity_GoodsMeasure_grossMass = (decimal?)GetDocValue(one, "Hmotnost", "DECIMAL?");
                // Hmotnost is read again for the house consignment, so both fields hold the same
                // value. Only present masses add to docGross.
                hc.grossMass = (decimal?)GetDocValue(one, "Hmotnost", "DECIMAL?");
                if (hc.grossMass.HasValue) docGross += hc.grossMass.Value;


                hc.Consignee_name = (string)GetDocValue(one, "Prijemce/Nazev", "string");
                hc.Consignee_Address_city = (string)GetDocValue(one, "Prijemce/Obec", "string"); ;
                // Consignee country is fixed to CZ whatever the file says.
                hc.Consignee_Address_country = "CZ";
                hc.Consignee_Address_streetAndNumber = (string)GetDocValue(one, "Prijemce/Ulice", "string"); ;
                hc.Consignee_Address_postcode = (string)GetDocValue(one, "Prijemce/PSC", "string");


                ci.Commodity_descriptionOfGoods = (string)GetDocValue(one, "PojmenovaniZb", "string"); ;
                ci.Packaging[0].numberOfPackages = (int?)GetDocValue(one, "PocetKs", "INT?");
                hc.Consignor_name = (string)GetDocValue(one, "Odesilatel/Nazev", "string"); ;
                hc.Consignor_Address_city = (string)GetDocValue(one, "Odesilatel/Obec", "string"); ;
                hc.Consignor_Address_country = (string)GetDocValue(one, "Odesilatel/Stat", "string"); ;
                hc.Consignor_Address_streetAndNumber = (string)GetDocValue(one, "Odesilatel/Ulice", "string"); ;
                hc.Consignor_Address_postcode = (string)GetDocValue(one, "Odesilatel/PSC", "string");


                hc.TransportDocument[0].referenceNumber = (string)GetDocValue(one, "CisloPE", "string");


                var docPrice = (decimal?)GetDocValue(one, "Cena", "DECIMAL?");
                var docCurr = (string)GetDocValue(one, "Mena", "string");
                decimal docRate = 0;
                // A blank currency is treated as CZK with rate 1. Any other currency goes to the
                // converter with rate 0.
                if (string.IsNullOrEmpty(docCurr) || docCurr == "CZK") {
                    docRate = 1M;
                    docCurr = "CZK";
                }
                // Price and currency are joined into one string, e.g. Cena 150 with Mena EUR is
                // passed as "150 EUR". The converted amount accumulates in docTraber.
                if (docPrice.HasValue)
                    docTraber += (decimal)(ZallaDor.Common.DesetinneCislo)PriceConverToCZK($"{docPrice.ToString().Trim()} {docCurr.Trim()}", false, docRate);

                // CisloPE also fills the shipping marks of the item's first packaging.
                ci.Packaging[0].shippingMarks = (string)GetDocValue(one, "CisloPE", "string");

            }

            etdu.Consignment_grossMass = docGross;
            etdu.Metadata_PocetPolozek = poradi;
            // The guarantee amount is the CZK total rounded up, e.g. 1234.20 becomes 1235.
            etdu.TemporaryStorage_Guarantee_GuaranteeReference[0].amountToBeCovered = Math.Ceiling(docTraber);
            // Arrival estimate and release date come from the local clock at import time.
            etdu.CustomsOfficeOfDestinationDeclared_arrivalDateAndTimeEstimated = System.DateTime.Now;
            etdu.TransitOperation_releaseDate = System.DateTime.Today;

            etdu.Consignment_DepartureTransportMeans_identificationNumber = letNo;
        }

        /// <summary>
        /// Creates one house consignment with one item for each row whose column A is non-empty,
        /// filling parties, mass, reference and package count from fixed column letters.
        /// </summary>
        private void ProcessRowTETDU002(ZallaDor.PostLine.DataEF.Models.TETDU.TETDU etdu, ZallaDor.PostLine.DataEF.Models.TETDU.HouseConsignment hc0, System.Data.DataRow dr, int i) {
            if (dr["A"] == DBNull.Value || dr["A"].ToString().Trim() == "") return;
            var hc = new ZallaDor.PostLine.DataEF.Models.TETDU.HouseConsignment();
            hc = hc0.DeepCopy(true);
            // Numbering follows the list count, so skipped rows leave no gaps, and the item's
            // declaration number equals it.
            hc.sequenceNumber = etdu.Consignment_HouseConsignment.Count + 1;
            var ci = hc.ConsignmentItem[0];
            ci.declarationGoodsItemNumber = hc.sequenceNumber;
            ci.goodsItemNumber = 1;
            // Added before the fields are filled. A conversion failure below still throws and ends
            // the whole import.
            etdu.Consignment_HouseConsignment.Add(hc);

            try {
                hc.Consignee_name = dr["R"].ToString();
                hc.Consignee_Address_streetAndNumber = dr["T"].ToString();
                hc.Consignee_Address_city = dr["V"].ToString();
                hc.Consignee_Address_postcode = dr["Y"].ToString();
                hc.Consignee_Address_country = dr["X"].ToString();

                hc.Consignor_name = dr["I"].ToString();
                hc.Consignor_Address_streetAndNumber = dr["K"].ToString();
                hc.Consignor_Address_city = dr["M"].ToString();
                hc.Consignor_Address_postcode = dr["P"].ToString();
                hc.Consignor_Address_country = dr["O"].ToString();

                // Column AH text is converted through DesetinneCislo, and the house consignment
                // mass mirrors the item mass.
                ci.Commodity_GoodsMeasure_grossMass = (decimal)(ZallaDor.Common.DesetinneCislo)dr["AH"].ToString();
                hc.grossMass = ci.Commodity_GoodsMeasure_grossMass;

                ci.referenceNumberUCR = dr["A"].ToString();
                ci.Commodity_descriptionOfGoods = dr["AK"].ToString();

                // Column AE is converted through CeleCislo. A failure is rethrown with the row
                // number.
                ci.Packaging[0].numberOfPackages = (int)(ZallaDor.Common.CeleCislo)dr["AE"].ToString();
            }
            catch (Exception ex) {
                throw new Exception($"Row: {i + 1} >>> {ex.Message}");
            }
        }

        /// <summary>
        /// Reads the same XML layout as the TETDU003 path, but without template switching or
        /// flight-number metadata. It also takes TRK2 as the house consignment's UCR.
        /// </summary>
        private void ProcessTETDU001(ZallaDor.PostLine.DataEF.Models.TETDU.TETDU etdu, ZallaDor.PostLine.DataEF.Models.TETDU.HouseConsignment hc0, string filePath) {
            XmlDocument xmlData = new XmlDocument();
            xmlData.Load(filePath);

            // The two counters advance together, so house consignment n gets sequence number n and
            // its item gets declaration number n.
            int SeqNumber = 0;
            int SeqNumber1 = 0;
            decimal docGross = 0;
            decimal docTraber = 0;

            foreach (XmlNode one in xmlData.SelectNodes("LetisteDovoz/DokSCP/PolZbozi").Cast<XmlNode>().OrderBy(x => Convert.ToInt32(x.SelectSingleNode("Poradi").InnerText.Trim()))) {

                SeqNumber++;
                SeqNumber1++;

                var hc = new ZallaDor.PostLine.DataEF.Models.TETDU.HouseConsignment();
                hc = hc0.DeepCopy(true);
                hc.sequenceNumber = SeqNumber;
                etdu.Consignment_HouseConsignment.Add(hc);

                var ci = hc.ConsignmentItem[0];
                ci.declarationGoodsItemNumber = SeqNumber1;
                ci.goodsItemNumber = 1;


                ci.Commodity_GoodsMeasure_grossMass = (decimal?)GetDocValue(one, "Hmotnost", "DECIMAL?");
                hc.grossMass = (decimal?)GetDocValue(one, "Hmotnost", "DECIMAL?");
                if (hc.grossMass.HasValue) docGross += hc.grossMass.Value;


                hc.Consignee_name = (string)GetDocValue(one, "Prijemce/Nazev", "string");
                hc.Consignee_Address_city = (string)GetDocValue(one, "Prijemce/Obec", "string"); ;
                hc.Consignee_Address_country = "CZ";
                hc.Consignee_Address_streetAndNumber = (string)GetDocValue(one, "Prijemce/Ulice", "string"); ;
                hc.Consignee_Address_postcode = (string)GetDocValue(one, "Prijemce/PSC", "string");


                ci.Commodity_descriptionOfGoods = (string)GetDocValue(one, "PojmenovaniZb", "string"); ;
                ci.Packaging[0].numberOfPackages = (int?)GetDocValue(one, "PocetKs", "INT?");
                hc.Consignor_name = (string)GetDocValue(one, "Odesilatel/Nazev", "string"); ;
                hc.Consignor_Address_city = (string)GetDocValue(one, "Odesilatel/Obec", "string");
                hc.Consignor_Address_country = (string)GetDocValue(one, "Odesilatel/Stat", "string");
                hc.Consignor_Address_streetAndNumber = (string)GetDocValue(one, "Odesilatel/Ulice", "string");
                hc.Consignor_Address_postcode = (string)GetDocValue(one, "Odesilatel/PSC", "string");

                hc.TransportDocument[0].referenceNumber = (string)GetDocValue(one, "CisloPE", "string");
                // Unlike the TETDU003 path, the UCR is set on the house consignment, not on the
                // item.
                hc.referenceNumberUCR = (string)GetDocValue(one, "TRK2", "string");


                var docPrice = (decimal?)GetDocValue(one, "Cena", "DECIMAL?");
                var docCurr = (string)GetDocValue(one, "Mena", "string");
                decimal docRate = 0;
                if (string.IsNullOrEmpty(docCurr) || docCurr == "CZK") {
                    docRate = 1M;
                    docCurr = "CZK";
                }
                if (docPrice.HasValue)
                    docTraber += (decimal)(ZallaDor.Common.DesetinneCislo)PriceConverToCZK($"{docPrice.ToString().Trim()} {docCurr.Trim()}", false, docRate);

            }

            etdu.Consignment_grossMass = docGross;
            // SeqNumber equals the number of PolZbozi entries processed.
            etdu.Metadata_PocetPolozek = SeqNumber;
            // The CZK total is multiplied by ColActiveTransportType, rounded up, then divided by
            // 100, e.g. a total of 1000 with a factor of 15 gives 150.
            etdu.TemporaryStorage_Guarantee_GuaranteeReference[0].amountToBeCovered = Math.Ceiling(docTraber * ColActiveTransportType) / 100;
            etdu.CustomsOfficeOfDestinationDeclared_arrivalDateAndTimeEstimated = System.DateTime.Now;
            etdu.TransitOperation_releaseDate = System.DateTime.Today;
        }

        /// <summary>
        /// Only TETDO001 is handled. Every spreadsheet row becomes a consignment item under a
        /// single house consignment.
        /// </summary>
        public string importTETDO(string filePath, System.Xml.XmlDocument def, string code) {

            var etdo = ZallaDor.PostLine.DataEF.Extensions.TETDO_ToXmlExtension.TETDOFromXml(def.OuterXml);

            var hc0 = new ZallaDor.PostLine.DataEF.Models.TETDO.HouseConsignment();
            if (etdo.Consignment_HouseConsignment.Count > 0)
                hc0 = (ZallaDor.PostLine.DataEF.Models.TETDO.HouseConsignment)etdo.Consignment_HouseConsignment[0].DeepCopy(true);
            // The prototype item is copied out here, before hc0's items are cleared below, so the
            // row processor still has something to clone.
            var ci0 = new ZallaDor.PostLine.DataEF.Models.TETDO.ConsignmentItem();
            if (hc0.ConsignmentItem.Count > 0)
                ci0 = hc0.ConsignmentItem[0].DeepCopy(true);

            etdo.Consignment_HouseConsignment.Clear();
            System.Data.DataTable dt = new System.Data.DataTable();
            switch (code) {
                case "TETDO001":
                    // No heading row is removed for this code, so row index 0 is the first row
                    // XlsToDs returns.
                    dt = XlsToDs(filePath, true).Tables[0];
                    SetExcelColumnName(ref dt);

                    sumG04 = false;

                    // hc0 itself, not a copy, goes into the document, so items the row processor
                    // adds to it end up in the output.
                    etdo.Consignment_HouseConsignment.Add(hc0);
                    hc0.sequenceNumber = 1;
                    hc0.ConsignmentItem.Clear();
                    break;
            }
            for (int r = 0; r < dt.Rows.Count; r++) {
                switch (code) {
                    case "TETDO001":
                        ProcessRowTETDO001(etdo, hc0, ci0, dt.Rows[r], r);
                        break;
                }
            }
            return etdo.ToXml();
        }

        /// <summary>
        /// Appends one consignment item to the single house consignment for each row whose column A
        /// is non-empty. It fills mass, destination, description, packages and the first previous
        /// document from fixed columns.
        /// </summary>
        private void ProcessRowTETDO001(ZallaDor.PostLine.DataEF.Models.TETDO.TETDO etdo, ZallaDor.PostLine.DataEF.Models.TETDO.HouseConsignment hc, ZallaDor.PostLine.DataEF.Models.TETDO.ConsignmentItem ci0, System.Data.DataRow dr, int i) {
            if (dr["A"] == DBNull.Value || dr["A"].ToString().Trim() == "") return;

            var ci = new ZallaDor.PostLine.DataEF.Models.TETDO.ConsignmentItem();
            ci = ci0.DeepCopy(true);
            // Items are numbered 1..n in order over non-blank rows, and the declaration number
            // equals the item number.
            ci.goodsItemNumber = hc.ConsignmentItem.Count + 1;
            ci.declarationGoodsItemNumber = ci.goodsItemNumber;
            // Added before the fields are filled. A conversion failure below throws and ends the
            // import.
            hc.ConsignmentItem.Add(ci);
            try {
                ci.Commodity_GoodsMeasure_grossMass = (decimal)(ZallaDor.Common.DesetinneCislo)dr["E"].ToString();
                ci.countryOfDestination = dr["C"].ToString();

                ci.referenceNumberUCR = dr["A"].ToString();
                ci.Commodity_descriptionOfGoods = dr["F"].ToString();
                ci.Packaging[0].numberOfPackages = (int)(ZallaDor.Common.CeleCislo)dr["D"].ToString();

                var prevDoc = ci.PreviousDocument[0];
                prevDoc.referenceNumber = dr["G"].ToString();
                prevDoc.goodsItemNumber = (int)(ZallaDor.Common.CeleCislo)dr["H"].ToString();
                // Column D fills both the packaging count and the previous document's package
                // count.
                prevDoc.numberOfPackages = (int)(ZallaDor.Common.CeleCislo)dr["D"].ToString();
                prevDoc.depreciatedAmountOfGuarantee = (long)(ZallaDor.Common.CeleCislo)dr["I"].ToString();
            }
            catch (Exception ex) {
                // Prefixes the message with the 1-based row number, counted from the first row
                // XlsToDs returns.
                throw new Exception($"Row: {i + 1} >>> {ex.Message}");
            }
        }

    }
}

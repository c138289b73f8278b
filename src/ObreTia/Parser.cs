/*
 * Turns one declaration document into a single row of the export table. The constructor fixes the
 * declaration kind and the code-list tables, and the kind decides which source fields supply the
 * entry date, the EOR party and the dates. FillExportTableWithHeaderItems must run first: it
 * appends the row, and FillExportTableWithGItem then writes item fields into that same Rows[0].
 * Codes are turned into descriptions through dtCelu (offices), uplacsCis (preferences) and the
 * Registry mode-of-transport dictionary. Most values pass through a Tools formatter before they
 * are stored.
 */
using System;
using System.Data;

namespace ObreTia
{
    /// <summary>
    /// Maps one declaration XML onto the export row, translating codes through the loaded code
    /// lists.
    /// </summary>
    class Parser
    {
        private DataTable druhDopravyCis;
        /// <summary>
        /// Preference code list. Rows are matched on the UPLACS column, and POPIS is read as the
        /// description in GetFreeTradeAgreement.
        /// </summary>
        private DataTable uplacsCis;
        /// <summary>
        /// Office code list. Rows are matched on the CELU column, and POPIS is read as the office
        /// name.
        /// </summary>
        private DataTable dtCelu;
        /// <summary>
        /// Fixed for the life of the parser. Both fill methods branch on it, and only DovozCP and
        /// Vyvoz have branches.
        /// </summary>
        private DruhProhlaseni druhProhlaseni;

        /// <summary>
        /// Only references are stored, so lookups read the tables as they are at call time.
        /// </summary>
        public Parser(DruhProhlaseni druhProhlaseni, DataTable druhDopravyCis, DataTable uplacsCis, DataTable dtCelu)
        {
            this.druhDopravyCis = druhDopravyCis;
            this.uplacsCis = uplacsCis;
            this.dtCelu = dtCelu;
            this.druhProhlaseni = druhProhlaseni;
        }

        /// <summary>
        /// Adds the single header row. FillExportTableWithGItem writes into Rows[0], so this must
        /// run first on an empty table.
        /// </summary>
        public void FillExportTableWithHeaderItems(DataTable table, SimpleXml document)
        {
            // The new row has the table's columns, so each name used below must exist in it, or
            // the indexer throws.
            DataRow row = table.NewRow();
            string entryDate = string.Empty;
            string entryTypeDescription = string.Empty;
            // Kept raw because each code is used twice: joined for ModeOfTransport and looked up
            // for its description.
            string modeOfTransport1 = document.GetValue("H17");
            string modeOfTransport2 = document.GetValue("H25");
            // These locals feed both the EOR columns and VendorSellerName, so every branch must
            // fill them.
            string eorVat = string.Empty;
            string eorCode = string.Empty;
            string eorName = string.Empty;
            string eorAddress = string.Empty;
            string eorCity = string.Empty;
            string eorCountry = string.Empty;
            string eorPostCode = string.Empty;

            // Only DovozCP and Vyvoz set entryTypeDescription. For any other kind it stays empty,
            // and the Substring below throws.
            switch (druhProhlaseni)
            {
                case DruhProhlaseni.DovozCP:
                    // For imports the EOR comes from the TCR group, and TCR07 fills both VAT and
                    // code.
                    entryDate = Tools.FormatAsExportDate(document.GetValue("QH68"));
                    entryTypeDescription = "IMPORT";
                    eorVat = document.GetValue("TCR07");
                    eorCode = document.GetValue("TCR07");
                    eorName = document.GetValue("TCR01");
                    eorAddress = document.GetValue("TCR02");
                    eorCity = document.GetValue("TCR04");
                    eorCountry = document.GetValue("TCR05");
                    eorPostCode = document.GetValue("TCR03");
                    // TransmittedDate keeps this value, while CustomsReleaseDate is replaced
                    // further down.
                    row["TransmittedDate"] = Tools.FormatAsExportDate(document.GetValue("QPRI01"));
                    row["CustomsReleaseDate"] = Tools.FormatAsExportDate(document.GetValue("QPRO01"));
                    break;
                case DruhProhlaseni.Vyvoz:
                    // H36 feeds both EntryDate and CustomsReleaseDate here, so for exports the
                    // later replacement writes the same value back.
                    entryDate = Tools.FormatAsExportDate(document.GetValue("H36"));
                    entryTypeDescription = "EXPORT";
                    eorVat = document.GetValue("TE07");
                    eorCode = document.GetValue("TE07");
                    eorName = document.GetValue("TE01");
                    eorAddress = document.GetValue("TE02");
                    eorCity = document.GetValue("TE04");
                    eorCountry = document.GetValue("TE05");
                    eorPostCode = document.GetValue("TE03");
                    row["TransmittedDate"] = Tools.FormatAsExportDate(document.GetValue("H34"));
                    row["CustomsReleaseDate"] = Tools.FormatAsExportDate(document.GetValue("H36"));
                    break;
            }

            row["EntryNumber"] = Tools.FormatAsExportString(document.GetValue("H01"));
            row["EntryDate"] = entryDate;
            // Takes the first three letters: "IMPORT" gives "IMP" and "EXPORT" gives "EXP".
            row["EntryType"] = Tools.FormatAsExportString(entryTypeDescription.Substring(0, 3));
            row["EntryTypeDescription"] = Tools.FormatAsExportString(entryTypeDescription);
            // Copies the already formatted description, so it is not formatted a second time.
            row["ShipmentType"] = row["EntryTypeDescription"];
            row["CountryOfImport"] = Tools.FormatAsExportString(document.GetValue("H04"));
            row["CountryOfExport"] = Tools.FormatAsExportString(document.GetValue("H09"));
            // Codes H17 "1" and H25 "4" give "1 / 4", and the description becomes "OCEAN / AIR".
            row["ModeOfTransport"] = Tools.FormatAsExportString(modeOfTransport1 + " / " + modeOfTransport2);
            row["ModeOfTransportDescription"] = Tools.FormatAsExportString(GetModeOfTransportDescription(modeOfTransport1, modeOfTransport2));
            row["BrokerCode"] = Tools.FormatAsExportString(document.GetValue("REP07N"));
            row["BrokerName"] = Tools.FormatAsExportString(document.GetValue("REP01N"));
            row["BrokerReferenceNumber"] = Tools.FormatAsExportString(document.GetValue("H02"));
            row["BrokerOfficeNumber"] = Tools.FormatAsExportString(document.GetValue("COIMP01"));
            row["BrokerLicenses"] = Tools.FormatAsExportString(document.GetValue("IdSubjektu"));
            row["Incoterms"] = Tools.FormatAsExportString(document.GetValue("DODP01"));
            // Unlike the EOR, the IOR comes from the TCE group for every kind. PayerName below
            // also reuses TCE01.
            row["IORVAT_GST"] = Tools.FormatAsExportString(document.GetValue("TCE07"));
            row["IORCode"] = Tools.FormatAsExportString(document.GetValue("TCE07"));
            row["IORName"] = Tools.FormatAsExportString(document.GetValue("TCE01"));
            row["IORAddressName1"] = Tools.FormatAsExportString(document.GetValue("TCE02"));
            row["IORCity"] = Tools.FormatAsExportString(document.GetValue("TCE04"));
            row["IORCountry"] = Tools.FormatAsExportString(document.GetValue("TCE05"));
            row["IORPostCode"] = Tools.FormatAsExportString(document.GetValue("TCE03"));
            row["EORVAT_GST"] = Tools.FormatAsExportString(eorVat);
            row["EORCode"] = Tools.FormatAsExportString(eorCode);
            row["EORName"] = Tools.FormatAsExportString(eorName);
            row["EORAddressName1"] = Tools.FormatAsExportString(eorAddress);
            row["EORCity"] = Tools.FormatAsExportString(eorCity);
            row["EORCountry"] = Tools.FormatAsExportString(eorCountry);
            row["EORPostCode"] = Tools.FormatAsExportString(eorPostCode);
            row["PayerName"] = Tools.FormatAsExportString(document.GetValue("TCE01"));
            row["TotalGrossWeight"] = Tools.FormatAsNumberDecimalPoint(document.GetValue("H45"));
            row["TotalGrossWeightUOM"] = Tools.FormatAsExportString("KG");
            row["ValueDeclared"] = Tools.FormatAsNumberDecimalPoint(document.GetValue("TRAN02"));
            row["CustomsDeclarationCurrency"] = Tools.FormatAsExportString(document.GetValue("TRAN01"));
            // Replaces the CustomsReleaseDate set in the switch above with EntryDate.
            row["CustomsReleaseDate"] = row["EntryDate"];
            row["RelationshipStatus"] = Tools.FormatAsExportString(document.GetRelationshipStatus());
            // Joins the five EOR parts with ", ". When all five are empty, the string before
            // formatting is ", , , , ".
            row["VendorSellerName"] = Tools.FormatAsExportString(eorName + ", " + eorAddress + ", " + eorPostCode + ", " + eorCity + ", " + eorCountry);
            row["LiveValueHSCurrency"] = Tools.FormatAsExportString(document.GetValue("TRAN01"));
            row["ExchangeRate"] = Tools.FormatAsNumberDecimalPoint(document.GetValue("TRAN03"));
            row["FromCurrency"] = Tools.FormatAsExportString(document.GetValue("TRAN01"));
            row["CommercialInvoiceCurrency"] = Tools.FormatAsExportString(document.GetValue("TRAN01"));

            // Each office code is stored as found, and its name is looked up in dtCelu. A code
            // that is not listed gives an empty name.
            string exitOfficeCode = document.GetValue("COEXIT01");
            row["ExitOfficeCode"] = Tools.FormatAsExportString(exitOfficeCode);
            row["ExitOfficeName"] = Tools.FormatAsExportString(GetOfficeName(exitOfficeCode));

            string exportOfficeCode = document.GetValue("COEXP01");
            row["ExportOfficeCode"] = Tools.FormatAsExportString(exportOfficeCode);
            row["ExportOfficeName"] = Tools.FormatAsExportString(GetOfficeName(exportOfficeCode));

            string importOfficeCode = document.GetValue("COIMP01");
            // The import office code uses FormatAsExportNumber, unlike the exit and export codes.
            // The same COIMP01 value already filled BrokerOfficeNumber.
            row["ImportOfficeCode"] = Tools.FormatAsExportNumber(importOfficeCode);
            row["ImportOfficeName"] = Tools.FormatAsExportString(GetOfficeName(importOfficeCode));

            // The checks below compare text case-sensitively, so "True" or "TRUE" does not count
            // as "true".
            string inspection = document.GetValue("H65");
            // The flag is set only when H65 is neither "true" nor "1" and H69 formats to a
            // non-empty date. Otherwise the cell keeps its empty default.
            if (inspection != "true" && inspection != "1" && Tools.FormatAsExportDate(document.GetValue("H69")) != string.Empty)
            {
                row["InspectionFlag"] = "yes";
            }

            // The freight currency and the three exchange rates reuse the header's TRAN01 and
            // TRAN03 values.
            row["ValueFreightChargesCurrency"] = Tools.FormatAsExportString(document.GetValue("TRAN01"));
            row["FreightChargesCurrencyLocal"] = Tools.FormatAsExportString(document.GetValue("TRAN01"));
            row["Freight_ExchangeRate"] = Tools.FormatAsNumberDecimalPoint(document.GetValue("TRAN03"));
            row["Insurance_ExchangeRate"] = Tools.FormatAsNumberDecimalPoint(document.GetValue("TRAN03"));
            row["PassThroughFees_ExchangeRate"] = Tools.FormatAsNumberDecimalPoint(document.GetValue("TRAN03"));
            // On a fresh table this becomes Rows[0]. A second call would append a row that the
            // item method never writes to.
            table.Rows.Add(row);
        }

        /// <summary>
        /// Writes item fields into the first row. Each call overwrites the values from the previous
        /// item.
        /// </summary>
        public void FillExportTableWithGItem(DataTable table, SimpleXml document)
        {
            // Throws if the header row has not been added yet.
            DataRow row = table.Rows[0];
            row["LineNumber"] = Tools.FormatAsExportNumber(document.GetValue("G01"));
            // The two code parts are joined with no separator, for example "8471" and "30" give
            // "847130".
            row["HTS"] = Tools.FormatAsExportString(document.GetValue("GZB01") + document.GetValue("GZB02"));
            row["HTSDescription"] = Tools.FormatAsExportString(document.GetValue("G04"));
            row["HTSQuantity"] = Tools.FormatAsExportNumber(document.GetValue("GMJ02"));
            row["CountryOfOrigin"] = Tools.FormatAsExportString(document.GetValue("G21"));
            row["GrossWeight"] = Tools.FormatAsNumberDecimalPoint(document.GetValue("G06").ToString());
            row["GrossWeightUOM"] = Tools.FormatAsExportString("KG");
            row["NetWeight"] = Tools.FormatAsNumberDecimalPoint(document.GetValue("G08").ToString());
            row["NetWeightUOM"] = Tools.FormatAsExportString("KG");

            // For kinds other than DovozCP and Vyvoz, these three value cells keep whatever they
            // already hold.
            if (druhProhlaseni == DruhProhlaseni.DovozCP)
            {
                row["LineValueHS"] = Tools.FormatAsExportNumber(document.GetValue("G13"));
                row["ValueFreightCharges"] = Tools.FormatAsExportNumber(document.GetValue("G13"));
                row["ValueFreightChargesLocal"] = Tools.FormatAsExportNumber(document.GetValue("G13"));
            }

            if (druhProhlaseni == DruhProhlaseni.Vyvoz)
            {
                row["LineValueHS"] = Tools.FormatAsExportNumber(document.GetValue("G27"));
                row["ValueFreightCharges"] = Tools.FormatAsExportNumber(document.GetValue("G27"));
                row["ValueFreightChargesLocal"] = Tools.FormatAsExportNumber(document.GetValue("G27"));
            }

            // Each call fetches the duty sub-record again and reads one field: GIMPOPLV02 for the
            // value, GIMPOPLV05 for IRCRate and GIMPOPLV04 for the rate.
            row["ImportDutyValue"] = Tools.FormatAsExportNumber(document.GetA00CloProPrumysloveVyrobky().GetValue("GIMPOPLV02"));
            row["IRCRate"] = Tools.FormatAsExportNumber(document.GetA00CloProPrumysloveVyrobky().GetValue("GIMPOPLV05"));
            row["ImportDutyRate"] = Tools.FormatAsExportNumber(document.GetA00CloProPrumysloveVyrobky().GetValue("GIMPOPLV04"));
            // Anti-dumping figures come from the A30 sub-record, with the same field codes for
            // value and rate.
            row["ADDValue"] = Tools.FormatAsExportNumber(document.GetA30KonečneAntidumpingoveClo().GetValue("GIMPOPLV02"));
            row["ADDRate"] = Tools.FormatAsExportNumber(document.GetA30KonečneAntidumpingoveClo().GetValue("GIMPOPLV04"));
            row["ToCurrency"] = Tools.FormatAsExportString("CZK");
            row["FreeTradeAgreement"] = GetFreeTradeAgreement(document.GetValue("G12"));
            row["CommercialInvoiceNumber"] = Tools.FormatAsExportString(document.GetFaktury());
            // Joins G23 and G24 with no separator.
            row["DeclarationEntryType"] = Tools.FormatAsExportString(document.GetValue("G23") + document.GetValue("G24"));
            // G38 fills all three converted-value columns.
            row["ConvertedValueFreight"] = Tools.FormatAsExportString(document.GetValue("G38"));
            row["ConvertedValueFreightChargesLocal"] = Tools.FormatAsExportString(document.GetValue("G38"));
            row["ConvertedValueFreightChargesInternational"] = Tools.FormatAsExportString(document.GetValue("G38"));
        }

        /// <summary>
        /// An unknown or missing code leaves its side empty, for example "9" and "4" give " / AIR".
        /// </summary>
        public static string GetModeOfTransportDescription(string modeOfTransport1, string modeOfTransport2)
        {
            // TryGetValue overwrites these initial values. On a miss it sets null, which string
            // concatenation treats as empty.
            string first = string.Empty;
            string second = string.Empty;
            Registry.modeOfTransportDescription.TryGetValue(modeOfTransport1, out first);
            Registry.modeOfTransportDescription.TryGetValue(modeOfTransport2, out second);

            return first + " / " + second;
        }

        /// <summary>
        /// Binds the static lookup to the office table passed to the constructor.
        /// </summary>
        private string GetOfficeName(string officeCode)
        {
            return GetOfficeName(officeCode, dtCelu);
        }

        /// <summary>
        /// The code is placed inside quotes in a DataTable filter expression. Returns an empty
        /// string when no row matches or POPIS is DBNull.
        /// </summary>
        public static string GetOfficeName(string officeCode, DataTable dtCelu)
        {
            string officeName = "";

            // When several rows share the code, only the first match is used.
            var rows = dtCelu.Select("CELU = '" + officeCode + "'");
            if (rows.Length > 0 && rows[0]["POPIS"] != DBNull.Value)
            {
                officeName = rows[0]["POPIS"].ToString();
            }
            return officeName;
        }

        /// <summary>
        /// When the preference code is not in the list, the raw code is exported instead of a
        /// description.
        /// </summary>
        private string GetFreeTradeAgreement(string preference)
        {
            string agreement = string.Empty;

            // Same lookup pattern as GetOfficeName. A DBNull POPIS gives an empty string here,
            // because DBNull.ToString returns empty.
            var rows = uplacsCis.Select("UPLACS = '" + preference + "'");
            if (rows.Length > 0)
            {
                agreement = rows[0]["POPIS"].ToString();
            }
            else
            {
                // For example, a code missing from uplacsCis is exported as the code itself.
                agreement = preference;
            }
            return agreement;
        }
    }
}

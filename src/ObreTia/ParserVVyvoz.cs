/*
 * Turns one VVyvoz export declaration, loaded through Entity Framework, into rows of the export
 * table. The header method appends a single new row holding the declaration-level values. The
 * goods-item method then overwrites the line-level columns of the table's first row, so it must
 * run after the header call. The caller writes the row out after each item, before the next item
 * overwrites it. Text goes through FormatAsExportString and is quoted, numbers through
 * FormatAsNumberDecimalPoint, dates through FormatAsExportDate, and customs office names are
 * looked up in the dtCelu code list via Parser.GetOfficeName.
 */
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using System.Linq;
using System.Data;

namespace ObreTia
{
    public static class ParserVVyvoz
    {

        //*************************************************************** GATHERING INFORMATION FROM 'vv' to fill HEADER *****************************************
        public static void FillExportTableWithHeaderItems(DataTable table, VVyvoz document, DataTable dtCelu)
        {

            // NewRow gives a detached row with the table's schema; it joins the table only at the
            // end. Columns not set here keep their defaults, and a column name missing from the
            // schema throws ArgumentException.
            DataRow newRow = table.NewRow();

            // The entry type is fixed for this parser, because every VVyvoz document is treated as
            // an export.
            string entryType = string.Empty;
            // Both transport modes are kept as raw text so that
            // Parser.GetModeOfTransportDescription sees them unquoted.
            string modeOfTransport = document.GoodsShipment_Consignment_inlandModeOfTransport.ToString();
            string borderModeOfTransport = document.GoodsShipment_Consignment_modeOfTransportAtTheBorder.ToString();
            // The release date goes through ToString, which depends on the current culture, and is
            // then parsed back by FormatAsExportDate. The result is dd.MM.yyyy only when that text
            // matches one of the formats in Tools; otherwise it is an empty string.
            string entryDate = Tools.FormatAsExportDate(document.ExportOperation_releaseDate.ToString());
            entryType = "EXPORT";

            // The exporter's identification number fills both the EORVAT_GST and the EORCode
            // columns.
            string exportorIdentificationNumber = document.Exporter_identificationNumber;
            string exporterCode = document.Exporter_identificationNumber;
            string exporterName = document.Exporter_name;
            string exporterAddressStreetNumber = document.Exporter_Address_streetAndNumber;
            string exporterAddressPostcode = document.Exporter_Address_postcode;
            string exporterAddressCity = document.Exporter_Address_city;
            string exporterAddressCountry = document.Exporter_Address_country;

            newRow["TransmittedDate"] = Tools.FormatAsExportDate(document.Metadata_DeklaracePodana.ToString());
            // CustomsReleaseDate is assigned again further down from EntryDate, which has the same
            // source.
            newRow["CustomsReleaseDate"] = Tools.FormatAsExportDate(document.ExportOperation_releaseDate.ToString());
            newRow["EntryNumber"] = Tools.FormatAsExportString( document.ExportOperation_MRN);
            newRow["EntryDate"] = entryDate;
            // The Substring gives the unquoted "EXP", while EntryTypeDescription gets the quoted
            // "\"EXPORT\"".
            newRow["EntryType"] = entryType.Substring(0, 3);
            newRow["EntryTypeDescription"] = Tools.FormatAsExportString( entryType);
            // Copies the value that is already quoted, so it is not wrapped a second time.
            newRow["ShipmentType"] = newRow["EntryTypeDescription"];
            newRow["CountryOfImport"] = Tools.FormatAsExportString(document.GoodsShipment_countryOfDestination);
            newRow["CountryOfExport"] = Tools.FormatAsExportString(document.GoodsShipment_countryOfExport);

            // Modes 3 and 1, for example, give the output "\"3 / 1\"".
            newRow["ModeOfTransport"] = Tools.FormatAsExportString(modeOfTransport + " / " + borderModeOfTransport);
            newRow["ModeOfTransportDescription"] = Tools.FormatAsExportString( Parser.GetModeOfTransportDescription(modeOfTransport, borderModeOfTransport));

            newRow["BrokerCode"] = Tools.FormatAsExportString(document.Representative_identificationNumber);
            newRow["BrokerName"] = Tools.FormatAsExportString(document.Representative_ContactPerson_name);
            newRow["BrokerReferenceNumber"] = Tools.FormatAsExportString(document.ExportOperation_LRN);

            newRow["BrokerOfficeNumber"] = Tools.FormatAsExportString(document.CustomsOfficeOfExport_referenceNumber);

            newRow["BrokerLicenses"] = Tools.FormatAsExportString(document.Metadata_IdSubjektu);
            newRow["Incoterms"] = Tools.FormatAsExportString(document.GoodsShipment_DeliveryTerms_incotermCode);

            // The IOR columns and PayerName are all filled from the consignee, with its
            // identification number going into both the VAT and the code column.
            newRow["IORVAT_GST"] = Tools.FormatAsExportString(document.GoodsShipment_Consignment_Consignee_identificationNumber);
            newRow["IORCode"] = Tools.FormatAsExportString(document.GoodsShipment_Consignment_Consignee_identificationNumber);
            newRow["IORName"] = Tools.FormatAsExportString(document.GoodsShipment_Consignment_Consignee_name);
            newRow["IORAddressName1"] = Tools.FormatAsExportString(document.GoodsShipment_Consignment_Consignee_Address_streetAndNumber);
            newRow["IORPostCode"] = Tools.FormatAsExportString(document.GoodsShipment_Consignment_Consignee_Address_postcode);
            newRow["IORCity"] = Tools.FormatAsExportString(document.GoodsShipment_Consignment_Consignee_Address_city);
            newRow["IORCountry"] = Tools.FormatAsExportString(document.GoodsShipment_Consignment_Consignee_Address_country);
            newRow["EORVAT_GST"] = Tools.FormatAsExportString(exportorIdentificationNumber);
            newRow["EORCode"] = Tools.FormatAsExportString(exporterCode);
            newRow["EORName"] = Tools.FormatAsExportString(exporterName);
            newRow["EORAddressName1"] = Tools.FormatAsExportString(exporterAddressStreetNumber);
            newRow["EORCity"] = Tools.FormatAsExportString(exporterAddressCity);
            newRow["EORCountry"] = Tools.FormatAsExportString(exporterAddressCountry);
            newRow["EORPostCode"] = Tools.FormatAsExportString(exporterAddressPostcode);
            newRow["PayerName"] = Tools.FormatAsExportString(document.GoodsShipment_Consignment_Consignee_name);
            // Commas become points and the value is not quoted; for example "12,5" becomes 12.5.
            newRow["TotalGrossWeight"] = Tools.FormatAsNumberDecimalPoint(document.GoodsShipment_Consignment_grossMass.ToString());

            // Weight units are always the quoted literal KG, in the header and on every item.
            newRow["TotalGrossWeightUOM"] = Tools.FormatAsExportString("KG");

            newRow["ValueDeclared"] = Tools.FormatAsNumberDecimalPoint(document.ExportOperation_totalAmountInvoiced.ToString());

            newRow["CustomsDeclarationCurrency"] =  Tools.FormatAsExportString(document.ExportOperation_invoiceCurrency);

            newRow["CustomsReleaseDate"] = newRow["EntryDate"];

            // Gives "Y" when any supporting document has type exactly "D.V.1", and "N" otherwise.
            // The value is unquoted. Any throws ArgumentNullException if the collection is null.
            newRow["RelationshipStatus"] = (document.GoodsShipment_SupportingDocument.Any(s => (s.type == "D.V.1")) == true ? "Y" : "N");

            // When the exporter name is empty the column is left unset. Otherwise the parts are
            // joined with ", ", and null parts still leave their separators. For example "Name,
            // Street 1, 10000, City, CZ" is output as that text in quotes.
            if (!string.IsNullOrEmpty(exporterName))
            {
                newRow["VendorSellerName"] = Tools.FormatAsExportString(exporterName + ", " + exporterAddressStreetNumber + ", " + exporterAddressPostcode + ", " + exporterAddressCity + ", " + exporterAddressCountry);
            }

            // The invoice currency is repeated across every currency column of the row.
            newRow["LiveValueHSCurrency"] = Tools.FormatAsExportString(document.ExportOperation_invoiceCurrency);
            // One exchange rate also feeds the freight, insurance and pass-through rate columns
            // below.
            newRow["ExchangeRate"] = Tools.FormatAsNumberDecimalPoint(document.CurrencyExchange_exchangeRate.ToString());
            newRow["FromCurrency"] = Tools.FormatAsExportString(document.ExportOperation_invoiceCurrency);
            newRow["CommercialInvoiceCurrency"] = Tools.FormatAsExportString(document.ExportOperation_invoiceCurrency);

            // FormatAsExportNumber returns its argument unchanged, so the code here is just the
            // reference number as text.
            string exitOfficeCode = Tools.FormatAsExportNumber(document.CustomsOfficeOfExitDeclared_referenceNumber.ToString());
            newRow["ExitOfficeCode"] = Tools.FormatAsExportString(exitOfficeCode);
            newRow["ExitOfficeName"] = Tools.FormatAsExportString(Parser.GetOfficeName(exitOfficeCode, dtCelu));

            string exportOfficeCode = Tools.FormatAsExportNumber(document.CustomsOfficeOfExport_referenceNumber.ToString());
            newRow["ExportOfficeCode"] = Tools.FormatAsExportString(exportOfficeCode);
            newRow["ExportOfficeName"] = Tools.FormatAsExportString(Parser.GetOfficeName(exportOfficeCode, dtCelu));

            // As with the exit and export offices above, the unquoted code is used for the lookup
            // and quoted only for output.
            string importOfficeCode = Tools.FormatAsExportNumber(document.CustomsOfficeOfExport_referenceNumber.ToString());
            newRow["ImportOfficeCode"] = Tools.FormatAsExportString(importOfficeCode);
            newRow["ImportOfficeName"] = Tools.FormatAsExportString(Parser.GetOfficeName(importOfficeCode, dtCelu));

            newRow["ValueFreightChargesCurrency"] = Tools.FormatAsExportString(document.ExportOperation_invoiceCurrency);
            newRow["FreightChargesCurrencyLocal"] = Tools.FormatAsExportString(document.ExportOperation_invoiceCurrency); 

            newRow["Freight_ExchangeRate"] = Tools.FormatAsNumberDecimalPoint(document.CurrencyExchange_exchangeRate.ToString());
            newRow["Insurance_ExchangeRate"] = Tools.FormatAsNumberDecimalPoint(document.CurrencyExchange_exchangeRate.ToString());
            newRow["PassThroughFees_ExchangeRate"] = Tools.FormatAsNumberDecimalPoint(document.CurrencyExchange_exchangeRate.ToString());

            // The table gains exactly one row per call. The goods-item method's Rows[0] refers to
            // this row only if the table was empty beforehand.
            table.Rows.Add(newRow);
        }

        //  ************************************************* GATHERING INFORMATION FROM 'GITEM' FOR 'G' LINES *************************************************

        public static void FillExportTableWithGItems(DataTable table, GoodsItem document)
        {
            // Throws IndexOutOfRangeException if no header row was added. Every call writes the
            // same set of columns, so nothing is left over from the previous item.
            DataRow row = table.Rows[0];

            // Line numbers and quantities go out unquoted.
            row["LineNumber"] = Tools.FormatAsExportNumber(document.declarationGoodsItemNumber.ToString());
            // The two code parts are concatenated, so "847130" and "00" give "\"84713000\"". A
            // null part contributes nothing.
            row["HTS"] = Tools.FormatAsExportString(document.Commodity_CommodityCode_harmonizedSystemSubHeadingCode + document.Commodity_CommodityCode_combinedNomenclatureCode);
            row["HTSDescription"] = Tools.FormatAsExportString(document.Commodity_descriptionOfGoods);
            row["HTSQuantity"] = Tools.FormatAsExportNumber(document.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_quantity.ToString());
            row["CountryOfOrigin"] = Tools.FormatAsExportString(document.Origin_countryOfOrigin);
            // Weights get the decimal-point normalisation; statisticalValue below is stored as the
            // raw value without it.
            row["GrossWeight"] = Tools.FormatAsNumberDecimalPoint(document.Commodity_GoodsMeasure_grossMass.ToString());

            row["GrossWeightUOM"] = Tools.FormatAsExportString("KG");

            row["NetWeight"] = Tools.FormatAsNumberDecimalPoint(document.Commodity_GoodsMeasure_netMass.ToString());

            row["NetWeightUOM"] = Tools.FormatAsExportString("KG");

            // The same statistical value fills the line value and both freight-charge columns.
            row["LineValueHS"] = document.statisticalValue;

            row["ValueFreightCharges"] = document.statisticalValue;

            row["ValueFreightChargesLocal"] = document.statisticalValue;

            // Target currency is fixed for every item, regardless of the invoice currency set in
            // the header.
            row["ToCurrency"] = Tools.FormatAsExportString("CZK");

            // The invoice list is stored without FormatAsExportString, so it stays unquoted, for
            // example A1, B2.
            string faktury = GetFaktury(document.SupportingDocument);
            row["CommercialInvoiceNumber"] = faktury;

            // Requested and previous procedure codes are concatenated, so "10" and "00" give
            // "\"1000\"".
            row["DeclarationEntryType"] = Tools.FormatAsExportString(document.Procedure_requestedProcedure + document.Procedure_previousProcedure);
        }

        /// <summary>
        /// faktury z podpůrných dokumentů (type=N380 nebo N325)
        /// </summary>
        /// <param name="supportingDocuments"></param>
        /// <returns></returns>
        private static string GetFaktury(System.Collections.Generic.List<SupportingDocument> supportingDocuments)
        {
            // Reference numbers are collected in list order. For example, types N380 "A1", N999
            // "X" and N325 "B2" give "A1, B2". An empty list or no match returns an empty string,
            // and a null list makes foreach throw NullReferenceException.
            string faktury = string.Empty;
            foreach (SupportingDocument document in supportingDocuments)
            {
                string type = document.type;
                // The non-short-circuit | evaluates both comparisons; since they have no side
                // effects, the result is the same as with ||.
                if (type == "N380" | type == "N325")
                {
                    // The separator is added only once something has been collected, so the result
                    // has no leading comma. An empty first match therefore leaves the next one
                    // without a separator.
                    if (!string.IsNullOrEmpty(faktury))
                    {
                        faktury = faktury + ", ";
                    }

                    faktury = faktury + document.referenceNumber;
                }
            }

            return faktury;
        }

    }
}

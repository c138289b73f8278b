/*
 * Holds the export's shared constants and settings: the field delimiter, the log file names and
 * rotation limit, and values read from the application config. It also builds the export folder
 * path and a per-run export file name. A lookup maps mode-of-transport codes to descriptions.
 * HeaderInList fixes the columns of EmptyExportTable, and CsvWriter writes that table's column
 * names as the header in the same order.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Reflection;

namespace ObreTia
{
    public static class Registry
    {
        public const string DELIMITER = "~";
        public const string LOG_FILE = "ObreTia.log";
        public const string LOG_OLD_FILE = "ObreTia_backup.log";
        public const int LOG_FILE_MAX = 100;

        /// <summary>
        /// Cache for ExportFullFileName. It stays null until the property is first read.
        /// </summary>
        private static string exportFullFileName = null;
        /// <summary>
        /// Each read builds a new table. All columns are strings with an empty default, so a new
        /// row holds "" rather than DBNull in any field that isn't set.
        /// </summary>
        public static DataTable EmptyExportTable
        {
            get
            {
                DataTable table = new DataTable();

                foreach (string header in HeaderInList)
                {
                    DataColumn column = new DataColumn { ColumnName = header, DataType = typeof(string), DefaultValue = string.Empty };
                    table.Columns.Add(column);
                }

                return table;
            }
        }
        /// <summary>
        /// Both settings are read once, when the class is first used. A missing key gives null, and
        /// NumberDaysBack stays text until a caller parses it.
        /// </summary>
        public static string ConnectionString = ConfigurationManager.AppSettings["ConnectionString"];
        public static string NumberDaysBack = ConfigurationManager.AppSettings["NumberDaysBack"];
        /// <summary>
        /// The config is read again on every access. A missing or empty setting falls back to the
        /// current working directory, and a missing folder is created along with any parent folders
        /// it needs.
        /// </summary>
        public static string ExportFolder
        {
            get
            {
                string folder = ConfigurationManager.AppSettings["ExportFolder"];

                if (string.IsNullOrEmpty(folder))
                {
                    folder = Directory.GetCurrentDirectory();
                }

                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }

                return folder;
            }
        }
        /// <summary>
        /// Codes 5, 7, 8 and 9 map to an empty description. Code 6 has no entry, so an indexer
        /// lookup with it throws KeyNotFoundException while TryGetValue returns false.
        /// </summary>
        public static readonly Dictionary<string, string> modeOfTransportDescription = new Dictionary<string, string>
        {
            {"1","OCEAN" },
            {"2","RAIL" },
            {"3","LAND" },
            {"4","AIR" },
            {"5","" },
            {"7","" },
            {"8","" },
            {"9","" }
        };
        public static string ExportFullFileName
        {
            get
            {
                if (string.IsNullOrEmpty(exportFullFileName))
                {
                    // The name carries the local time to the second. Caching it means every later
                    // read in the same run returns this same path, even after the clock has moved
                    // on.
                    exportFullFileName = Path.Combine(ExportFolder, string.Format("CZ_GCR_CZECH_POSTLINE_{0:yyyyMMddHHmmss}.csv", System.DateTime.Now));
                }

                return exportFullFileName;
            }
        }

        /// <summary>
        /// The log files live beside the executing assembly, whereas the export folder defaults to
        /// the working directory, and the two can differ.
        /// </summary>
        private static string ExeFilePath { get { return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location); } }
        public static string LogFullFileName { get { return Path.Combine(ExeFilePath, LOG_FILE); } }
        public static string LogFullOldFileName { get { return Path.Combine(ExeFilePath, LOG_OLD_FILE); } }

        /// <summary>
        /// The order of this list sets the CSV column order, so inserting or moving a name shifts
        /// every later column in the output.
        /// </summary>
        private static readonly List<string> HeaderInList = new List<string>
        {
            "EntryNumber", "EntryDate", "EntryType", "EntryTypeDescription", "ShipmentType", "DeclarationEntryType",
            "PortOfEntry", "CityOfEntry", "CountryOfImport", "CountryOfExport", "PortOfLading", "PortOfDischarge",
            "VesselName", "ModeOfTransport", "ModeOfTransportDescription", "ImportDate", "ExportDate", "HBL_AWBL",
            "MBL_MAWB", "BrokerCode", "BrokerName", "BrokerReferenceNumber", "BrokerOfficeNumber", "BrokerLicenses",
            "CustomerBrokerCode", "Incoterms", "IORVAT_GST", "IORCode", "IORName", "IORAddressName1", "IORAddressName2",
            "IORAddressName3", "IORAddressName4", "IORCity", "IORState", "IORCountry", "IORPostCode", "EORVAT_GST",
            "EORCode", "EORName", "EORAddressName1", "EORAddressName2", "EORAddressName3", "EORAddressName4", "EORCity",
            "EORState", "EORCountry", "EORPostCode", "UltimateConsigneeCode", "UltimateConsigneeName",
            "UltimateCEEAddressName1", "UltimateCEEAddressName2", "UltimateCEEAddressName3", "UltimateCEEAddressName4",
            "UltimateCEECity", "UltimateCEEState", "UltimateCEECountry", "UltimateCEEPostCode", "PayerName",
            "TotalGrossWeight", "TotalGrossWeightUOM", "TotalNetWeight", "TotalNetWeightUOM", "ManifestQuantity",
            "CarrierCode", "CarrierName", "ValueDeclared", "CustomsDeclarationCurrency", "ValueFreightCharges",
            "ValueFreightChargesCurrency", "ValueInsuranceCharges", "ValueInsuranceChargesCurrency", "PassThroughFees",
            "PassThroughFeesCurrency", "BrokerageFee", "BrokerageFeeCurrency", "PreClearedDate", "TransmittedDate",
            "CustomsReleaseDate", "ChecklistSharedDate", "ChecklistApprovalRcvdDate", "DutyPaidDate", "DOCollectDate",
            "DeliveryDate", "QueryDate", "QueryClosureDate", "DocsReceived", "CommercialInvoiceReceivedDate",
            "PackingListReceivedDate", "AWBBLReceivedDate", "TradeProgram", "RelationshipStatus", "LineNumber", "HTS",
            "HTSDescription", "HTSSecondary", "HTSQuantity", "CountryOfOrigin", "GrossWeight", "GrossWeightUOM",
            "NetWeight", "NetWeightUOM", "LineValueHS", "LiveValueHSCurrency", "License", "ImportDutyValue", "IRCRate",
            "ImportDutyRate", "VATValue", "VATRate", "ConsumptionTaxValue", "ConsumptionTaxRate", "ADDValue", "ADDRate",
            "ADDCaseNumber", "CVDValue", "CVDRate", "CVDCaseNumber", "ExciseValue", "ExciseRate", "OtherDutiesPaid",
            "ExchangeRate", "FromCurrency", "ToCurrency", "FreeTradeAgreement", "CommodityCondition",
            "CommercialInvoiceNumber", "CommercialInvoiceDate", "ValueCommercialInvoice", "CommercialInvoiceCurrency",
            "PartNumber", "PartNumberDescription", "NoPiecesPN", "CommercialInvoiceQuantity",
            "CommercialInvoiceQuantityUOM", "CustomerBU", "CustomerSubBU", "PurchaseOrderNumber", "UnitPrice",
            "ManufacterCode", "ManufacterName", "ManufacterAddressName1", "ManufacterAddressName2",
            "ManufacterAddressName3", "ManufacterAddressName4", "ManufacterCity", "ManufacterState",
            "ManufacterCountry", "ManufacterPostCode", "VendorSellerName", "InspectionFlag", "InspectionType",
            "ExitOfficeCode", "ExitOfficeName", "ExportOfficeCode", "ExportOfficeName", "ImportOfficeCode",
            "ImportOfficeName", "Freight_ExchangeRate", "ConvertedValueFreight", "Insurance_ExchangeRate",
            "ConvertedValueInsurance", "ImportTaxValue", "ValueFreightChargesInternational",
            "FreightChargesInternational", "ConvertedValueFreightChargesInternational", "ValueFreightChargesLocal",
            "FreightChargesCurrencyLocal", "ConvertedValueFreightChargesLocal", "InsuranceChargesCurrency",
            "ConvertedValueInsuranceCharges", "InsuranceExchangeRate", "PassThroughFees_ExchangeRate",
            "ConvertedPassThroughFees"
        };
    }
}

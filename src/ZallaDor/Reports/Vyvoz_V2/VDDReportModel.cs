/*
 * Builds the printable model for an export declaration report from one VVyvoz record. The
 * constructor stores its option flags first, then PrepareData builds Header with PrepareHeaderData
 * and Detail with PrepareDetailPages, and finally overwrites a few header fields.
 * PrepareHeaderData reads IsEXS, DatumVystupu, StampType and StampCUDescription, and it sets
 * IsZJP, PrintStamp and ExportFileName as side effects. PrepareDetailPages copies header values
 * into every detail row, so it must run after the header exists, and ProcessDetailItem reads
 * IsUPS. GetGPDItem and GetGSMItem format XML nodes and do not take part in this flow.
 */
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace ZallaDor.Reports.Vyvoz_V2
{
   /// <summary>
   /// One report row per goods item, filled by ProcessDetailItem, with Par18, Par15A, Par17A, Par1,
   /// ParS28 and Par31C copied from the header.
   /// </summary>
   public class VDDReportDetailItem
    {
        public int? Par32 { get; set; }
        public string Par2 { get; set; }
        public string Par8 { get; set; }
        public string Par31A { get; set; }
        public string Par31A_Druh { get; set; }
        public string Par31A_Pocet_Popis { get; set; }
        public string Par31B { get; set; }
        public string Par31B_FI { get; set; }
        public string Par18 { get; set; }
        public string Par33 { get; set; }
        public string Par7 { get; set; }
        public string Par40 { get; set; }
        public string Par44A { get; set; }
        public string Par44B { get; set; }
        public string Par44D { get; set; }
        public string Par31C { get; set; }
        public string Par37 { get; set; }
        public string Par15A { get; set; }
        public string Par17A { get; set; }
        public string Par1 { get; set; }
        /// <summary>
        /// Par46, Par35 and Par38 keep the item's raw nullable numbers, unlike the header, which
        /// holds Par35 and Par38 as formatted strings.
        /// </summary>
        public decimal? Par46 { get; set; }
        public decimal? Par35 { get; set; }
        public decimal? Par38 { get; set; }
        public string ParS28 { get; set; }
        public string ParS29 { get; set; }
    }

    /// <summary>
    /// Declaration-level values built once by PrepareHeaderData. The constructor then overwrites
    /// Par29 and Par0CU.
    /// </summary>
    public class VDDReportHeaderModel
    {
        /// <summary>
        /// Set by PrepareDetailPages to the first row when that row is to be shown on the first
        /// page; the same row is then left out of the Detail list.
        /// </summary>
        public VDDReportDetailItem FirstItem { get; set; }
        public string WatermarkText { get; set; }



        public string Par0 { get; set; }
        public string Par0Date { get; set; }

        /// <summary>
        /// Holds the exit date as dd.MM.yyyy when the declaration has one, otherwise the export
        /// office reference number or "".
        /// </summary>
        public string Par0CU { get; set; }

        public string Par1A { get; set; }
        public string Par1B { get; set; }
        public string Par2Name { get; set; }
        public string Par2Street { get; set; }
        public string Par2PostCodeCity { get; set; }
        public string Par2PostCodeCityState { get; set; }
        public string Par2State { get; set; }
        public string Par2EORI { get; set; }
        /// <summary>
        /// Par5 is the item count from metadata. Par6 is the total number of packages over all
        /// goods items and stays null when that total is 0.
        /// </summary>
        public int? Par5 { get; set; }
        public int? Par6 { get; set; }
        public string Par7 { get; set; }
        public string Par8Name { get; set; }
        public string Par8Street { get; set; }
        public string Par8PostCodeCity { get; set; }
        public string Par8State { get; set; }
        public string Par8EORI { get; set; }
        public string Par14AName { get; set; }
        public string Par14AStreet { get; set; }
        public string Par14APostCodeCity { get; set; }
        public string Par14APostCodeCityState { get; set; }
        public string Par14AState { get; set; }
        public string Par14AEORI { get; set; }
        public string Par14BName { get; set; }
        public string Par14BStreet { get; set; }
        public string Par14BPostCodeCity { get; set; }
        public string Par14BState { get; set; }
        public string Par14BEORI { get; set; }
        public string Par14BFunction { get; set; }
        public string Par15A { get; set; }
        public string Par17A { get; set; }
        public string Par18 { get; set; }
        public string Par18B { get; set; }
        public string Par19 { get; set; }
        public string Par21A { get; set; }
        public string Par21B { get; set; }
        public string Par22A { get; set; }
        public decimal? Par22B { get; set; }
        public int? Par25A { get; set; }
        public string Par29 { get; set; }
        public string Par30 { get; set; }
        /// <summary>
        /// Set to "VIZ LOŽNÝ LIST" only when metadata reports more than one item; otherwise null.
        /// </summary>
        public string Par31VLL { get; set; }
        public string Par35 { get; set; }
        /// <summary>
        /// Total net mass of all goods items as text, with missing masses counted as 0, so an empty
        /// goods list gives "0".
        /// </summary>
        public string Par38 { get; set; }


        public string Par44 { get; set; }
        public string Par53 { get; set; }
        public string ParS28 { get; set; }
        public string Par31C { get; set; }
        public string ParS29 { get; set; }
        public string ParEA { get; set; }
        /// <summary>
        /// Sum of numberOfSeals over all transport equipment, or null when that sum is not
        /// positive.
        /// </summary>
        public int? ParEB { get; set; }
        public string ParEC { get; set; }
        public string ParED { get; set; }

        public string DatumZapisu { get; set; }

        /// <summary>
        /// Only RRow1A is filled, and only when PrintStamp is true.
        /// </summary>
        public string RRow1A { get; set; }
        public string RRow1B { get; set; }
        public string RRow2A { get; set; }
        public string RRow2B { get; set; }
        public string RRow3A { get; set; }
        public string RRow3B { get; set; }
    }

    /// <summary>
    /// Report model that holds the flags, header and item rows used to print one export
    /// declaration.
    /// </summary>
    public class VDDReportModel  
    {
        public bool IsPriravik { get; set; }
        public bool IsUPS { get; set; }
        /// <summary>
        /// Item count taken from Metadata_PocetPolozek, or 0 when it is null.
        /// </summary>
        public int PocetPolozek { get; set; }
        public bool IsZJP { get; set; }

        /// <summary>
        /// True whenever a non-empty datumVystupu was passed in. Its date then replaces the release
        /// date in Header.Par0Date.
        /// </summary>
        public bool IsEXS { get; set; }

        public bool HasExitDate { get; set; }

        /// <summary>
        /// Computed in PrepareHeaderData as true only when StampType is 0 or more and IsZJP holds.
        /// </summary>
        public bool PrintStamp { get; set; }
        /// <summary>
        /// Any value of -1 or less turns the stamp off, and -1 is the constructor's default.
        /// </summary>
        public int StampType { get; set; }
        public string StampCUDescription { get; set; }



        public string DatumVystupu { get; set; }

        public VDDReportHeaderModel Header { get; set; }

        public List<VDDReportDetailItem> Detail { get; set; }

        public string ExportFileName { get; set; }

        public bool ShowFirstItemOnFirstPage { get; set; }

        public bool PrintOnEmptyForm { get; set; }
        private int _DemoItemsCount = 1;

        public VDDReportModel()
        {
            // The parameterless constructor sets IsPriravik to true and leaves Header and Detail
            // null.
            IsPriravik = true;
        }

        /// <summary>
        /// Scalar options are stored before PrepareData because the header and detail builders read
        /// them. Header is only usable after PrepareData, which is why Par29 and Par0CU are set
        /// last.
        /// </summary>
        public VDDReportModel(
            VVyvoz data, 
            int stampSetting = -1, 
            string cuDescription = "", 
            string par29 = "", 
            string headerCUDescription = "", 
            bool isPriravik = false, 
            string datumVystupu = null,
            bool showFirstItemOnFirstpage = false,
            bool isUPS = false)
        {
            IsPriravik = isPriravik;
            IsUPS = isUPS;


            IsEXS = !String.IsNullOrEmpty(datumVystupu);

            HasExitDate = data.ExitControlResult_exitDate.HasValue;

            DatumVystupu = datumVystupu;

            StampType = stampSetting;
            StampCUDescription = cuDescription;
            ShowFirstItemOnFirstPage = showFirstItemOnFirstpage;

            PrepareData(data);

            // Null or empty exit office references become "", so the field is never null.
            Header.Par29 = !String.IsNullOrEmpty(data.CustomsOfficeOfExitDeclared_referenceNumber) ? data.CustomsOfficeOfExitDeclared_referenceNumber : "";



            // The exit date takes priority, so Par0CU ends up holding a date string or a reference
            // number depending on HasExitDate.
            if (HasExitDate)
            {
                Header.Par0CU = data.ExitControlResult_exitDate.Value.ToString("dd.MM.yyyy");
            }
            else
            {
                Header.Par0CU = !String.IsNullOrEmpty(data.CustomsOfficeOfExport_referenceNumber) ? data.CustomsOfficeOfExport_referenceNumber : "";
            }
            PocetPolozek = data.Metadata_PocetPolozek.HasValue ? data.Metadata_PocetPolozek.Value : 0;
        }



        /// <summary>
        /// Header must be assigned before Detail is built, because PrepareDetailPages copies fields
        /// from it and may set its FirstItem.
        /// </summary>
        private void PrepareData(VVyvoz data)
        {
            Header = PrepareHeaderData(data);
            Detail = PrepareDetailPages(data, Header);
        }

        private VDDReportHeaderModel PrepareHeaderData(VVyvoz data)
        {
            var item = new VDDReportHeaderModel();

            // t1 and sumAmount start at 0, not null. IsZJP therefore defaults to false, and ParEB
            // stays null when no equipment reports seal counts.
            int? t1 = 0;
            int? sumAmount = 0;
            decimal? par38 = 0; // total net mass of items
            int packagesTotal = 0;

            // A null count makes this lifted comparison false, so Par31VLL stays null.
            if (data.Metadata_PocetPolozek > 1)
            {
                item.Par31VLL = "VIZ LOŽNÝ LIST";
            }

            if (!String.IsNullOrEmpty(data.Metadata_Nazev))
            {
                // Prefixes the record ID and strips characters not allowed in file names from the
                // name. Without a name the file name is just the ID part.
                ExportFileName = $"ID {data.ID} - {ReportUtils.RemoveFileNameForbiddenCharacters(data.Metadata_Nazev)}";
            }
            else
            {
                ExportFileName = $"ID {data.ID}";
            }

            item.DatumZapisu = $"{data.Metadata_Vytvoreno:dd.MM.yyyy}";

            if (data.ExportOperation_MRN != null)
            {
                item.Par0 = data.ExportOperation_MRN;
            }
            if (data.ExportOperation_declarationType != null)
            {
                item.Par1A = data.ExportOperation_declarationType;
            }
            // State 30 forces "T2L" even when the additional declaration type is null; in every
            // other state, this branch is only entered when that type is non-null.
            if (data.ExportOperation_additionalDeclarationType != null
                || data.Metadata_Stav == 30)
            {
                item.Par1B = data.Metadata_Stav == 30 ? "T2L" : data.ExportOperation_additionalDeclarationType.ToString();
            }
            if (data.Metadata_PocetPolozek != null)
            {
                item.Par5 = data.Metadata_PocetPolozek;
            }
            // One pass over the goods items both sums net mass for Par38 and counts packages for
            // Par6; packaging entries without a count are skipped.
            foreach (GoodsItem gsitem in data.GoodsShipment_GoodsItem)
            {
                par38 += gsitem.Commodity_GoodsMeasure_netMass ?? 0;
                foreach (Packaging pckItem in gsitem.Packaging)
                {
                    if (pckItem.numberOfPackages != null)
                    {
                        packagesTotal += pckItem.numberOfPackages.Value;
                    }
                }
            }
            if (packagesTotal > 0)
            {
                item.Par6 = packagesTotal;
            }
            item.Par38 = par38.ToString();


            if (data.GoodsShipment_Consignment_modeOfTransportAtTheBorder != null)
            {
                item.Par25A = data.GoodsShipment_Consignment_modeOfTransportAtTheBorder;
            }
            if (data.GoodsShipment_Consignment_referenceNumberUCR != null)
            {
                item.Par7 = data.GoodsShipment_Consignment_referenceNumberUCR;
            }
            // Missing export and destination countries become "---", and PrepareDetailPages copies
            // these values into every row.
            if (data.GoodsShipment_countryOfExport != null)
            {
                item.Par15A = data.GoodsShipment_countryOfExport;
            }
            else
            {
                item.Par15A = "---";
            }
            if (data.GoodsShipment_countryOfDestination != null)
            {
                item.Par17A = data.GoodsShipment_countryOfDestination;
            }
            else
            {
                item.Par17A = "---";
            }


            // Gross mass comes from the consignment, not from summing items; when it is missing,
            // the field shows "---".
            if (data.GoodsShipment_Consignment_grossMass != null)
            {
                item.Par35 = data.GoodsShipment_Consignment_grossMass.ToString();
            }
            else
            {
                item.Par35 = "---";
            }
            if (data.GoodsShipment_Consignment_TransportCharges_methodOfPayment != null)
            {
                item.ParS29 = data.GoodsShipment_Consignment_TransportCharges_methodOfPayment;
            }
            if (data.GoodsShipment_Consignment_modeOfTransportAtTheBorder != null)
            {
                item.Par25A = data.GoodsShipment_Consignment_modeOfTransportAtTheBorder;
            }
            if (data.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber != null)
            {
                item.Par30 = data.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber;
            }

            // ZJP
            if (data.GoodsShipment_AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure != null)
            {
                t1 = (data.GoodsShipment_AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure == true) ? 1 : 0;
            }
            IsZJP = (t1 == 1) ? true : false;

            // datum propuštění
            if (data.ExportOperation_releaseDate != null)
            {
                item.Par0Date = $"{data.ExportOperation_releaseDate:dd.MM.yyyy}";
            }
            // DatumVystupu must be at least 10 characters long, with year at positions 0–3, month
            // at 5–6 and day at 8–9. A shorter string throws here. The output is "DD. MM. YYYY",
            // with spaces after the dots.
            if (IsEXS)
            {
                item.Par0Date = $"{DatumVystupu.Substring(8,2)}. {DatumVystupu.Substring(5, 2)}. {DatumVystupu.Substring(0, 4)}";
            }

            // A missing destination office becomes "" rather than null.
            item.Par53 = (data.CustomsOfficeOfDestination_referenceNumber != null) ? data.CustomsOfficeOfDestination_referenceNumber : "";

            item.Par2Name = data.GoodsShipment_Consignment_Consignor_name;
            item.Par2Street = data.GoodsShipment_Consignment_Consignor_Address_streetAndNumber;
            item.Par2PostCodeCity = $"{data.GoodsShipment_Consignment_Consignor_Address_postcode} {data.GoodsShipment_Consignment_Consignor_Address_city}";
            item.Par2PostCodeCityState = $"{data.GoodsShipment_Consignment_Consignor_Address_postcode} {data.GoodsShipment_Consignment_Consignor_Address_city}, {data.GoodsShipment_Consignment_Consignor_Address_country}";
            item.Par2State = data.GoodsShipment_Consignment_Consignor_Address_country;
            item.Par2EORI = data.GoodsShipment_Consignment_Consignor_identificationNumber;
            item.Par8Name = data.GoodsShipment_Consignment_Consignee_name;
            item.Par8Street = data.GoodsShipment_Consignment_Consignee_Address_streetAndNumber;
            item.Par8PostCodeCity = $"{data.GoodsShipment_Consignment_Consignee_Address_postcode} {data.GoodsShipment_Consignment_Consignee_Address_city}";
            item.Par8State = data.GoodsShipment_Consignment_Consignee_Address_country;
            item.Par8EORI = data.GoodsShipment_Consignment_Consignee_identificationNumber;
            item.Par14AName = data.Declarant_name;
            item.Par14AStreet = data.Declarant_Address_streetAndNumber;
            item.Par14APostCodeCity = $"{data.Declarant_Address_postcode} {data.Declarant_Address_city}";
            item.Par14APostCodeCityState = $"{data.Declarant_Address_postcode} {data.Declarant_Address_city}, {data.Declarant_Address_country}";
            item.Par14AState = data.Declarant_Address_country;
            item.Par14AEORI = data.Declarant_identificationNumber;
            item.Par14BName = data.Representative_ContactPerson_name;
            item.Par14BStreet = data.Representative_ContactPerson_phoneNumber;
            item.Par14BState = data.Representative_ContactPerson_eMailAddress;
            item.Par14BEORI = data.Representative_identificationNumber;
            // The function label is only filled when a representative contact name exists.
            item.Par14BFunction = (data.Representative_ContactPerson_name != null) ? "celní deklarant" : "";
            // dopravní údaje
            string t2 = "";
            string t3 = "";
            // Joins all departure identification numbers with ", " (for example "A" and "B" give
            // "A, B"), while the nationality kept is that of the last entry.
            foreach (DepartureTransportMeans dtMeans in data.GoodsShipment_Consignment_DepartureTransportMeans)
            {
                if (t2.Length > 0)
                {
                    t2 += ", ";
                }
                t2 += $"{dtMeans.identificationNumber}";
                t3 = dtMeans.nationality;
            }
            item.Par18 = t2;
            item.Par18B = t3;
            // Three-way mapping: a null indicator gives "", true gives "1" and false gives "0".
            item.Par19 = (data.GoodsShipment_Consignment_containerIndicator == null) ? "" : ((bool)data.GoodsShipment_Consignment_containerIndicator) ? "1" : "0";
            item.Par21A = data.GoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber;
            item.Par21B = data.GoodsShipment_Consignment_ActiveBorderTransportMeans_nationality;
            item.Par22A = data.ExportOperation_invoiceCurrency;
            item.Par22B = data.ExportOperation_totalAmountInvoiced;

            string t10 = "";
            string t11 = "";

            // Container numbers are joined with "; " into Par31C. Seal identifiers from all
            // equipment are joined with "; " into ParS28. numberOfSeals values are summed into
            // sumAmount.
            foreach (TransportEquipment tEquip in data.GoodsShipment_Consignment_TransportEquipment)
            {
                if (t11.Length > 0)
                {
                    t11 += "; ";
                }
                t11 += $"{tEquip.containerIdentificationNumber}";
                if (tEquip.numberOfSeals != null)
                {
                    sumAmount = (sumAmount == null && tEquip.numberOfSeals == null) ? null : (sumAmount ?? 0) + (tEquip.numberOfSeals ?? 0);
                }
                foreach (Seal seal in tEquip.Seal)
                {
                    if (t10.Length > 0)
                    {
                        t10 += "; ";
                    }
                    t10 += $"{seal.identifier}";
                }
            }
            // Empty joins leave ParS28 and Par31C null, and those nulls are what each detail row
            // later copies.
            if (t10 != "")
            {
                item.ParS28 = t10;
            }
            if (t11 != "")
            {
                item.Par31C = t11;
            }
            item.Par44 = "";
            // Only the first shipment-level supporting document is used, and Par44 stays "" when
            // the list is empty.
            if (data.GoodsShipment_SupportingDocument.Count > 0)
            {
                item.Par44 = $"Faktura č. {data.GoodsShipment_SupportingDocument[0].referenceNumber}";
            }

            PrintStamp = StampType <= -1 || !t1.HasValue || !IsZJP ? false : true;
            if (PrintStamp)
            {
                item.RRow1A = StampCUDescription;
            }
            // Code "A3" is expanded to "A3 Schválený vývozce", any other code is shown unchanged,
            // and null gives "".
            item.ParEA = (data.ExitControlResult_code) != null ? (data.ExitControlResult_code == "A3") ? "A3 Schválený vývozce" : data.ExitControlResult_code : "";
            item.ParEB = (sumAmount > 0) ? sumAmount : (int?)null;
            // The seal count decides this text. With a positive sum it is the joined seal
            // identifiers; otherwise it is "Osvobození", even if seal identifiers exist.
            item.ParEC = (sumAmount > 0) ? item.ParS28 : "Osvobození";
            if (data.ControlResult_date != null)
            {
                item.ParED = $"{data.ControlResult_date:dd.MM.yyyy}";
            }


            return item;
        }


        /// <summary>
        /// Each goods item gets a fresh row seeded with header values and then filled by
        /// ProcessDetailItem. With three items and ShowFirstItemOnFirstPage set, item 1 becomes
        /// header.FirstItem and Detail holds items 2 and 3.
        /// </summary>
        private List<VDDReportDetailItem> PrepareDetailPages(VVyvoz data, VDDReportHeaderModel header)
        {
            List<VDDReportDetailItem> result = new List<VDDReportDetailItem>();
            VDDReportDetailItem item = null;
            foreach (GoodsItem gsitem in data.GoodsShipment_GoodsItem)
            {
                item = new VDDReportDetailItem();
                item.Par18 = header.Par18;  // Do pole Par18 (item 18) se opíše datový prvek GoodsShipment_Consignment_DepartureTransportMeans_identificationNumber.
                item.Par15A = header.Par15A;    // Do pole Par15A (item 15a) se opíše datový prvek GoodsShipment_countryOfExport.
                item.Par17A = header.Par17A;    // Do pole Par17A (item 17a) se opíše datový prvek GoodsShipment_countryOfDestination.
                item.Par1 = header.Par1A;         // Do pole Par1 (item 1) se opíše datový prvek ExportOperation_declarationType.
                item.ParS28 = header.ParS28;
                item.Par31C = header.Par31C;


               
                ProcessDetailItem(gsitem, item, data);
                // In state 30 with exactly one item, the single row also moves to FirstItem, which
                // leaves Detail empty.
                if (ShowFirstItemOnFirstPage || (data.Metadata_Stav == 30 && data.Metadata_PocetPolozek == 1))
                {
                    if (header.FirstItem == null)
                    {
                        header.FirstItem = item;
                        // Skipping the Add keeps the first-page row from being printed a second
                        // time in the detail list.
                        continue;
                    }
                }

                result.Add(item);
            }
            return result;
        }



        /// <summary>
        /// Builds the row's text fields from one goods item. Some parts, such as transport
        /// documents, come from the whole declaration, so those parts are the same on every row.
        /// </summary>
        private void ProcessDetailItem(GoodsItem item, VDDReportDetailItem detailItem, VVyvoz data)
        {
            string tempString = "";

            detailItem.Par32 = item.declarationGoodsItemNumber;     // Do pole Par32 (item 32) se opíše číslo položky (v rámci celního prohlášení).
            detailItem.Par31B = item.Commodity_descriptionOfGoods;  // Do pole Par31B (item 31) se opíše datový prvek Commodity_descriptionOfGoods.
            detailItem.Par35 = item.Commodity_GoodsMeasure_grossMass;
            detailItem.Par38 = item.Commodity_GoodsMeasure_netMass;
        

            detailItem.Par7 = item.referenceNumberUCR;
            tempString = item.Procedure_requestedProcedure;
            // The procedures are always joined with a space, so two null procedures give " ".
            tempString = $"{tempString} {item.Procedure_previousProcedure}";
            detailItem.Par37 = tempString;
            detailItem.Par46 = item.statisticalValue;


            detailItem.ParS29 = item.TransportCharges_methodOfPayment;



            detailItem.Par2 = item.Consignor_name;
            detailItem.Par8 = item.Consignee_name;


            //item.Par31A
            tempString = "";
            // Each packaging entry becomes "count type marks", joined with "; ". Par31A_Druh and
            // Par31A_Pocet_Popis use only the first entry. Without packaging, all three stay null
            // and tempString stays "".
            if (item.Packaging.Count > 0)
            {
                foreach (Packaging pckItem in item.Packaging)
                {
                    if (tempString.Length > 0)
                    {
                        tempString += "; ";
                    }
                    tempString += $"{pckItem.numberOfPackages} {pckItem.typeOfPackages} {pckItem.shippingMarks}";
                }
                detailItem.Par31A_Druh = (item.Packaging[0].typeOfPackages != null) ? item.Packaging[0].typeOfPackages : "";
                detailItem.Par31A_Pocet_Popis = $"{item.Packaging[0].numberOfPackages} {item.Packaging[0].shippingMarks}";
                detailItem.Par31A = tempString;
            }

            // item.Par31B
            detailItem.Par31B_FI = "";
            // tempString still holds the packaging text here, so Par31B_FI must be built before
            // tempString is reset for Par40.
            string cena = (item.statisticalValue.HasValue) ? item.statisticalValue.Value.ToString() : "";
            string dopInfo = item.Commodity_descriptionOfGoods;
            // The line break is added only when both description and price exist. For example,
            // description "X", price 100 and packaging "2 CT M" give "X\nCena: 100, 2 CT M".
            detailItem.Par31B_FI = $"{dopInfo}" + 
                $"{((string.IsNullOrEmpty(dopInfo) || string.IsNullOrEmpty(cena)) ? "" : "\n")}" +  
                $"{((string.IsNullOrEmpty(cena)) ? "" : "Cena: ")}" +
                $"{cena}" +
                $"{(string.IsNullOrEmpty(tempString) ? "" : ", " + tempString)}";
            

            // item.Par33
            string t4 = "";
            string t5 = "";
            // Both code parts are concatenated, with a null part treated as "", so the result is
            // "" when neither code is present.
            if (item.Commodity_CommodityCode_harmonizedSystemSubHeadingCode != null || item.Commodity_CommodityCode_combinedNomenclatureCode != null)
            {
                t4 = (item.Commodity_CommodityCode_harmonizedSystemSubHeadingCode != null) ? item.Commodity_CommodityCode_harmonizedSystemSubHeadingCode : "";
                t5 = (item.Commodity_CommodityCode_combinedNomenclatureCode != null) ? item.Commodity_CommodityCode_combinedNomenclatureCode : "";

            }
            detailItem.Par33 = $"{t4}{t5}";

            // item.Par40
            tempString = "";
            // Previous documents are formatted as "seq. type, ref" and joined with "; ". Par40 is
            // left null when there are none.
            foreach (PreviousDocument docItem in item.PreviousDocument)
            {
                if (tempString.Length > 0)
                {
                    tempString += "; ";
                }
                tempString += $"{docItem.sequenceNumber}. {docItem.type}, {docItem.referenceNumber}";
            }
            if (tempString != "")
            {
                detailItem.Par40 = tempString;
            }
            detailItem.Par44A = "";


            //item.Par44A
            int i = 0;
            // Documents are laid out two per line: the second of each pair is preceded by two tabs
            // and every later odd-numbered entry by a newline. Three documents give "1. A\t\t2.
            // B\n3. C". Empty type or reference parts are left out.
            foreach (SupportingDocument sDocItem in item.SupportingDocument)
            {
                if (i > 0)
                {
                    detailItem.Par44A += (i % 2 == 0) ? "\n" : "\t\t";
                }
                detailItem.Par44A += $"{sDocItem.sequenceNumber}.";
                detailItem.Par44A +=  (!String.IsNullOrEmpty(sDocItem.type)) ? $" {sDocItem.type}" : "";
                detailItem.Par44A += (!String.IsNullOrEmpty(sDocItem.referenceNumber)) ? $" {sDocItem.referenceNumber}" : "";
                i++;
            }

            //item.Par44A
            if (item.AdditionalReference.Count > 0)
            {
                // The separator line is added even if no supporting documents came before it, so
                // Par44A may start with a newline.
                detailItem.Par44A += "\n-----------------------------------------------------------------------------------------------------------------\n";
                i = 0;
                foreach (AdditionalReference sDocItem in item.AdditionalReference)
                {
                    if (i > 0)
                    {
                        detailItem.Par44A += (i % 2 == 0) ? "\n" : "\t\t";
                    }
                    detailItem.Par44A += $"{sDocItem.sequenceNumber}.";
                    detailItem.Par44A += (!String.IsNullOrEmpty(sDocItem.type)) ? $" {sDocItem.type}" : "";
                    detailItem.Par44A += (!String.IsNullOrEmpty(sDocItem.referenceNumber)) ? $" {sDocItem.referenceNumber}" : "";
                    i++;
                }
            }


            //item.Par44A
            if (IsUPS && data.GoodsShipment_Consignment_TransportDocument.Count > 0)
            {
                detailItem.Par44A += "\n-----------------------------------------------------------------------------------------------------------------\n";
                i = 0;
                foreach (TransportDocument sDocItem in data.GoodsShipment_Consignment_TransportDocument)
                {
                    if (i > 0)
                    {
                        detailItem.Par44A += (i % 2 == 0) ? "\n" : "\t\t";
                    }
                    detailItem.Par44A += $"{sDocItem.sequenceNumber}.";
                    detailItem.Par44A += (!String.IsNullOrEmpty(sDocItem.type)) ? $" {sDocItem.type}" : "";
                    detailItem.Par44A += (!String.IsNullOrEmpty(sDocItem.referenceNumber)) ? $" {sDocItem.referenceNumber}" : "";
                    i++;
                }
            }

            // item.Par44B
            tempString = "";

            // Additional information entries are formatted as "seq. code" and joined with "; ".
            // Par44B stays null when there are none.
            foreach (AdditionalInformation addItem in item.AdditionalInformation)
            {
                if (tempString.Length > 0)
                {
                    tempString += "; ";
                }

                tempString += $"{addItem.sequenceNumber}. {addItem.code}";
            }
            if (tempString != "")
            {
                detailItem.Par44B = tempString;
            }
        }


        /// <summary>
        /// Joins the GPD01, GPD02 and GPD03 child values with single spaces. Missing children count
        /// as "", so the two spaces always remain; only GPD02 "x" gives " x ".
        /// </summary>
        private string GetGPDItem(XElement gpdNode)
        {
            XElement xtmp;

            string gpd01 = "";
            string gpd02 = "";
            string gpd03 = "";

            if ((xtmp = gpdNode.Element("GPD01")) != null)
            {
                gpd01 = xtmp.Value;
            }
            if ((xtmp = gpdNode.Element("GPD02")) != null)
            {
                gpd02 = xtmp.Value;
            }
            if ((xtmp = gpdNode.Element("GPD03")) != null)
            {
                gpd03 = xtmp.Value;
            }

            return $"{gpd01} {gpd02} {gpd03}";
        }

        /// <summary>
        /// The result is always the GSM03 value. The GSM01 value, with dash separators, is appended
        /// only when GSM03 equals "30200" and GSM01 is present. With GSM03 missing, the result is
        /// "".
        /// </summary>
        private string GetGSMItem(XElement gsmNode)
        {
            XElement xtmp;

            string gsm01 = "";
            string gsm03 = "";

            if ((xtmp = gsmNode.Element("GSM01")) != null)
            {
                gsm01 = xtmp.Value + " - ";
            }
            if ((xtmp = gsmNode.Element("GSM03")) != null)
            {
                gsm03 = xtmp.Value;
            }
            return $"{gsm03}{((string.IsNullOrEmpty(gsm01) || gsm03 != "30200") ? "" : " - " + gsm01)}";
        }
    }
}

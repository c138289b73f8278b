/*
 * Turns one import declaration into a printable report model. It fills a shared header once,
 * places the first goods item on the main page, and puts the remaining items three per detail
 * page. The detail pages are numbered from 2 onward. Each item's detail is built by
 * ProcessDetailItem, which copies the header's payment method and warehouse fields. It then
 * collects document references and tax lines, and may run a VAT calculation over the whole
 * declaration first. The options set by the constructors (watermark, Par28 text, hiding Par28,
 * printing the calculation) must be assigned before PrepareData runs, because header and item
 * building read them.
 */
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;

namespace DovozCPReport.Models
{
    /// <summary>
    /// Report data for one declaration: a header shared by every page, plus item pages, plus the
    /// options that control the payment box and the tax lines.
    /// </summary>
    public class DDovozCPJSDReportModel
    {
        /// <summary>
        /// Holds the main page with item 1. It is empty when the declaration has no goods items.
        /// </summary>
        public List<DDovozCPJSDReportPageModel> Pages { get; set; }
        /// <summary>
        /// Holds continuation pages with up to three items each, for items 2 and later.
        /// </summary>
        public List<DDovozCPJSDReportDetailPageModel> DetailPages { get; set; }
        public string ExportFileName { get; set; }
        public bool HidePar28ForGenius { get; set; }
        public bool IsPriravik { get; set; }
        public bool TisknoutVypocet { get; set; }
        public string Watermark { get; set; }
        public string Par28Info { get; set; }
        /// <summary>
        /// Puts two spaces between postcode and city only when both are present. A null part
        /// becomes empty and the result is trimmed, so ("12345", "City") gives "12345  City" and
        /// (null, "City") gives "City".
        /// </summary>
        private static string FormatPostCodeCity(string postcode, string city)
        {
            return $"{postcode ?? ""}{(!string.IsNullOrEmpty(postcode) && !string.IsNullOrEmpty(city) ? "  " : "")}{city ?? ""}".Trim();
        }
        /// <summary>
        /// Adds the "[1] " prefix only when Representative_status is 2. The same status value makes
        /// Par54Name take the representative's contact person.
        /// </summary>
        private static string FormatDeklarantRow1(DDovozCP ddovozCP)
        {
            string representativePrefix = ddovozCP.Representative_status == 2 ? "[1] " : "";
            return $"{representativePrefix}{ddovozCP.Declarant_name}";
        }
        /// <summary>
        /// Builds "street, postcode city, country". Trim followed by TrimEnd(',') removes only the
        /// trailing ", " left by an empty country: "S, 12345 C, " becomes "S, 12345 C". Commas left
        /// by empty middle parts stay.
        /// </summary>
        private static string FormatDeklarantRow2(DDovozCP ddovozCP)
        {
            return $"{ddovozCP.Declarant_Address_streetAndNumber}, {ddovozCP.Declarant_Address_postcode} {ddovozCP.Declarant_Address_city}, {ddovozCP.Declarant_Address_country}".Trim().TrimEnd(',');
        }
        /// <summary>
        /// Returns null when the representative has no identification number, so the third
        /// declarant row can stay blank.
        /// </summary>
        private static string FormatDeklarantRow3(DDovozCP ddovozCP)
        {
            if (string.IsNullOrEmpty(ddovozCP.Representative_identificationNumber))
                return null;
            return $"[2] {ddovozCP.Representative_identificationNumber}".TrimEnd(',').TrimEnd();
        }
        /// <summary>
        /// Gives an empty model with the default file name. No declaration is read, so there is no
        /// header and there are no pages.
        /// </summary>
        public DDovozCPJSDReportModel()
        {
            Pages = new List<DDovozCPJSDReportPageModel>();
            DetailPages = new List<DDovozCPJSDReportDetailPageModel>();
            ExportFileName = "DDovozCP_JSD";
        }
        /// <summary>
        /// Builds from a declaration with every option at its default: no priravik, no forced
        /// calculation, and no watermark or Par28 override. PrepareData still falls back to the
        /// configuration for the watermark and Par28 text.
        /// </summary>
        public DDovozCPJSDReportModel(DDovozCP ddovozCP)
        {
            if (ddovozCP == null)
            {
                throw new ArgumentNullException(nameof(ddovozCP));
            }
            PrepareData(ddovozCP);
        }
        /// <summary>
        /// Passing null for tisknoutVypocet means the setting comes from configuration. A watermark
        /// or par28Info of null also defers to configuration, inside PrepareData.
        /// </summary>
        public DDovozCPJSDReportModel(DDovozCP ddovozCP, bool isPriravik, bool? tisknoutVypocet = null, string watermark = null, string par28Info = null, bool hidePar28ForGenius = false)
        {
            if (ddovozCP == null)
            {
                throw new ArgumentNullException(nameof(ddovozCP));
            }
            IsPriravik = isPriravik;
            // The == binds tighter than ??, so an explicit argument wins. Otherwise the
            // AppSettings value is compared case-insensitively with "true", and a missing key
            // yields false.
            TisknoutVypocet = tisknoutVypocet ?? ConfigurationManager.AppSettings["TisknoutVypocetVJSD"]?.ToLower() == "true";
            Watermark = watermark;
            Par28Info = par28Info;
            HidePar28ForGenius = hidePar28ForGenius;
            // Must stay last, because PrepareData and the methods it calls read the properties
            // assigned above.
            PrepareData(ddovozCP);
        }
        /// <summary>
        /// Rebuilds Pages and DetailPages from scratch, so any pages added before are discarded.
        /// </summary>
        private void PrepareData(DDovozCP ddovozCP)
        {
            // The name falls back from Metadata_Nazev to MRN, then to LRN, then to "Export". Only
            // the first value is tested for empty. An empty MRN string is used as it stands,
            // because ?? passes over null values only.
            ExportFileName = !string.IsNullOrEmpty(ddovozCP.Metadata_Nazev)
                ? ddovozCP.Metadata_Nazev
                : ddovozCP.ImportOperation_MRN ?? ddovozCP.ImportOperation_LRN ?? "Export";

            var headerModel = PrepareHeaderData(ddovozCP);
            headerModel.Watermark = Watermark ?? ConfigurationManager.AppSettings["JSDReport_Watermark"];

            Pages = new List<DDovozCPJSDReportPageModel>();
            DetailPages = new List<DDovozCPJSDReportDetailPageModel>();

            // Flattens items from all shipments in shipment order. A null shipment list or a null
            // item list adds nothing, so the item count can be zero.
            var goodsShipmentItems = ddovozCP.GoodsShipment?.SelectMany(gs => gs.GoodsShipmentItem ?? Enumerable.Empty<GoodsShipmentItem>()).ToList() 
                ?? new List<GoodsShipmentItem>();

            // Total page count: one main page plus ceil((n-1)/3) detail pages. For n = 5 this is
            // 4/3 = 1, plus 1 for the remainder 1, plus 1, which gives 3. For n of 0 or 1 it is 1.
            headerModel.Par3B = goodsShipmentItems.Count > 1
                ? (goodsShipmentItems.Count - 1) / 3 + ((goodsShipmentItems.Count - 1) % 3 > 0 ? 1 : 0) + 1
                : 1;

            // With no goods items, no main page is created and the loop below does nothing, so
            // both lists stay empty.
            if (goodsShipmentItems.Count > 0)
            {
                var firstPage = new DDovozCPJSDReportPageModel
                {
                    Header = headerModel
                };
                
                // The first shipment is always passed as the parent of item 1, even when item 1
                // came from a later shipment.
                var goodsShipment = ddovozCP.GoodsShipment?.FirstOrDefault();
                firstPage.Item1 = ProcessDetailItem(goodsShipmentItems[0], 1, headerModel, ddovozCP, goodsShipment);
                Pages.Add(firstPage);
            }

            // Items 2 onward go to detail pages. Index i in this list is item number i + 2.
            var remainingItems = goodsShipmentItems.Skip(1).ToList();

            var currentPageNumber = 1;
            DDovozCPJSDReportDetailPageModel currentDetailPage = null;
            for (int i = 0; i < remainingItems.Count; i++)
            {
                    // Every third remaining item starts a new page. For i = 0, 3 and 6 the pages
                    // get numbers 2, 3 and 4, which matches the Par3B count above.
                    if (i % 3 == 0)
                    {
                    currentPageNumber++;
                    currentDetailPage = new DDovozCPJSDReportDetailPageModel
                    {
                        Header = headerModel,
                        Par3A = currentPageNumber
                    };
                    DetailPages.Add(currentDetailPage);
                }

                var itemNumber = i + 2;
                // The parent is the shipment whose item list holds this item. If none is found,
                // the first shipment is used. The parent supplies fallback document references in
                // ProcessDetailItem.
                var goodsShipment = ddovozCP.GoodsShipment?.FirstOrDefault(gs => 
                    gs.GoodsShipmentItem != null && gs.GoodsShipmentItem.Contains(remainingItems[i])) ?? 
                    ddovozCP.GoodsShipment?.FirstOrDefault();
                var detailItem = ProcessDetailItem(remainingItems[i], itemNumber, headerModel, ddovozCP, goodsShipment);

                // Puts the item in slot 1, 2 or 3 on the current page. currentDetailPage is never
                // null here, because i % 3 == 0 always runs first on a new page.
                switch (i % 3)
                {
                    case 0:
                        currentDetailPage.Item1 = detailItem;
                        break;
                    case 1:
                        currentDetailPage.Item2 = detailItem;
                        break;
                    case 2:
                        currentDetailPage.Item3 = detailItem;
                        break;
                }
            }
        }
        /// <summary>
        /// Builds the header from the declaration and its first shipment only. The exceptions are
        /// the totals (Par5, Par6 and Par22B) and Par47E, which scan all shipments. It also applies
        /// the Par28 options.
        /// </summary>
        private DDovozCPJSDReportHeaderModel PrepareHeaderData(DDovozCP ddovozCP)
        {
            var goodsShipment = ddovozCP.GoodsShipment?.FirstOrDefault();
            
            string par28A = null;
            string par28B = null;
            string par28C = null;

            if (!string.IsNullOrEmpty(ddovozCP.BankContact_accountIdentification))
            {
                // Writes the account as "number/code" when a code exists, and the number alone
                // otherwise. Without an account number, Par28A and its label stay null.
                par28A = string.IsNullOrEmpty(ddovozCP.BankContact_accountIdentificationCode)
                    ? ddovozCP.BankContact_accountIdentification
                    : $"{ddovozCP.BankContact_accountIdentification}/{ddovozCP.BankContact_accountIdentificationCode}";
            }

            if (!string.IsNullOrEmpty(ddovozCP.Payment_paymentReference))
            {
                par28B = ddovozCP.Payment_paymentReference;
            }

            if (ddovozCP.Payment_totalAmount.HasValue)
            {
                // "N2" gives two decimals with group separators in the current culture. For
                // example, 1234.5 becomes "1,234.50" under an English culture.
                par28C = ddovozCP.Payment_totalAmount.Value.ToString("N2");
            }

            // Compute Par44B and Par44C by processing documents per GoodsShipmentItem
            var par44BItems = new List<string>();
            // Only the first item across all shipments supplies the header document list. Each
            // later item builds its own list in ProcessDetailItem.
            var firstGoodsShipmentItem = ddovozCP.GoodsShipment?.SelectMany(gs => gs.GoodsShipmentItem ?? Enumerable.Empty<GoodsShipmentItem>()).FirstOrDefault();
            
            // Par44B and Par44C should contain docs from the FIRST GoodsShipmentItem only
            if (firstGoodsShipmentItem != null)
            {
                par44BItems.AddRange(firstGoodsShipmentItem.SupportingDocument?
                    .Where(sd => !string.IsNullOrEmpty(sd.type))
                    .Select(sd => string.IsNullOrEmpty(sd.referenceNumber) ? sd.type : $"{sd.type}/{sd.referenceNumber}") ?? Enumerable.Empty<string>());
                par44BItems.AddRange(firstGoodsShipmentItem.AdditionalReference?
                    .Where(ar => !string.IsNullOrEmpty(ar.type))
                    .Select(ar => string.IsNullOrEmpty(ar.referenceNumber) ? ar.type : $"{ar.type}/{ar.referenceNumber}") ?? Enumerable.Empty<string>());
                // From transport documents, only type N740 is listed. Each entry reads
                // "type/reference", or just the type when there is no reference.
                par44BItems.AddRange(firstGoodsShipmentItem.TransportDocument?
                    .Where(td => !string.IsNullOrEmpty(td.type) && td.type == "N740")
                    .Select(td => string.IsNullOrEmpty(td.referenceNumber) ? td.type : $"{td.type}/{td.referenceNumber}") ?? Enumerable.Empty<string>());
            }
            
            string par44B = par44BItems.Count > 0 ? string.Join(", ", par44BItems) : null;
            
            // Par44C is the same as Par44B
            string par44C = par44B;

            // Compute Par18A
            string par18A = null;
            // A null document flag counts as false. A null shipment-level flag counts as true,
            // because only an explicit false stops the check.
            bool? singleArrivalTransportMeansForDocument = ddovozCP.Metadata_IsSingleArrivalTransportMeansForDocument;
            bool isSingleForDocument = singleArrivalTransportMeansForDocument.GetValueOrDefault();
            if (isSingleForDocument && goodsShipment != null)
            {
                bool? singleArrivalTransportMeansForGoodsShipment = goodsShipment.Metadata_IsSingleArrivalTransportMeansForGoodsShipment;
                if (singleArrivalTransportMeansForGoodsShipment != false)
                {
                    // Keeps only arrival means whose identification type is 30 or 31 and whose
                    // number is non-empty. The numbers are joined with ", ", and Par18A stays null
                    // when none qualify.
                    var kenzValues = goodsShipment.Consignment_ArrivalTransportMeans?
                        .Where(atm => (atm.typeOfIdentification == 30 || atm.typeOfIdentification == 31) && !string.IsNullOrEmpty(atm.identificationNumber))
                        .Select(atm => atm.identificationNumber).ToList() ?? new List<string>();
                    if (kenzValues.Count > 0)
                    {
                        par18A = string.Join(", ", kenzValues);
                    }
                }
            }

            // Par0 shows the LRN only for additional declaration type "D" with a blank MRN. In
            // every other case it shows the MRN. The label is empty when both MRN and LRN are
            // blank.
            var headerData = new DDovozCPJSDReportHeaderModel
            {
                Par0 = !string.IsNullOrWhiteSpace(ddovozCP.ImportOperation_additionalDeclarationType) && 
                       ddovozCP.ImportOperation_additionalDeclarationType == "D" && string.IsNullOrWhiteSpace(ddovozCP.ImportOperation_MRN) 
                       ? ddovozCP.ImportOperation_LRN
                       : ddovozCP.ImportOperation_MRN,
                Par0Label = string.IsNullOrWhiteSpace(ddovozCP.ImportOperation_MRN) && string.IsNullOrWhiteSpace(ddovozCP.ImportOperation_LRN) ? string.Empty :
                            !string.IsNullOrWhiteSpace(ddovozCP.ImportOperation_additionalDeclarationType) && 
                            ddovozCP.ImportOperation_additionalDeclarationType == "D" && string.IsNullOrWhiteSpace(ddovozCP.ImportOperation_MRN)
                           ? "LRN"
                           : "MRN",
                Par1A = ddovozCP.ImportOperation_declarationType,
                Par1B = ddovozCP.ImportOperation_additionalDeclarationType,

                Par2Name = goodsShipment?.Exporter_name,
                Par2Street = goodsShipment?.Exporter_Address_streetAndNumber,
                Par2PostCodeCity = FormatPostCodeCity(goodsShipment?.Exporter_Address_postcode, goodsShipment?.Exporter_Address_city),
                Par2State = goodsShipment?.Exporter_Address_country,
                Par2EORI = goodsShipment?.Exporter_identificationNumber,

                Par5 = ddovozCP.GoodsShipment?.Sum(gs => gs.GoodsShipmentItem?.Count ?? 0),

                Par6 = ddovozCP.GoodsShipment?.Sum(gs => 
                    gs.GoodsShipmentItem?.Sum(gsi => 
                        gsi.Packaging?.Sum(p => p.numberOfPackages ?? 0) ?? 0) ?? 0),

                Par7 = goodsShipment?.Consignment_referenceNumberUCR,

                Par8Name = ddovozCP.Importer_name,
                Par8Street = ddovozCP.Importer_Address_streetAndNumber,
                Par8PostCodeCity = FormatPostCodeCity(ddovozCP.Importer_Address_postcode, ddovozCP.Importer_Address_city),
                Par8State = ddovozCP.Importer_Address_country,
                Par8EORI = ddovozCP.Importer_identificationNumber,

                Par11A = goodsShipment?.CountryOfDispatch_countryOfDispatch,

                Par14Row1 = FormatDeklarantRow1(ddovozCP),
                Par14Row2 = FormatDeklarantRow2(ddovozCP),
                Par14Row3 = FormatDeklarantRow3(ddovozCP),
                Par14EORI = ddovozCP.Declarant_identificationNumber,

                Par15A = goodsShipment?.CountryOfDispatch_countryOfDispatch,
                Par17A = goodsShipment?.Destination_countryOfDestination,
                Par18A = par18A,
                Par19 = goodsShipment?.Consignment_containerIndicator == true ? "1" : "0",

                Par20A = goodsShipment?.DeliveryTerms_incotermCode,
                Par20B = goodsShipment?.DeliveryTerms_location,

                Par22A = goodsShipment?.invoiceCurrency,

                Par22B = ddovozCP.GoodsShipment?.Sum(gs => gs.totalAmountInvoiced),

                Par23 = goodsShipment?.exchangeRate,

                Par24 = goodsShipment?.natureOfTransaction,

                Par25A = goodsShipment?.Consignment_modeOfTransportAtTheBorder,

                Par26A = goodsShipment?.Consignment_inlandModeOfTransport,
                Par28ALabel = string.IsNullOrEmpty(par28A) ? null : "Číslo účtu:",
                Par28A = par28A,
                Par28BLabel = string.IsNullOrEmpty(par28B) ? null : "Var. symbol:",
                Par28B = par28B,
                Par28CLabel = string.IsNullOrEmpty(par28C) ? null : "Částka k úhradě:",
                Par28C = par28C,
                Par29 = ddovozCP.CustomsOfficeOfImport_referenceNumber,

                Par44B = par44B,
                Par44C = par44C,

                Par47E = ddovozCP.GoodsShipment?.SelectMany(gs => gs.GoodsShipmentItem ?? Enumerable.Empty<GoodsShipmentItem>())
                    .SelectMany(gsi => gsi.Commodity_CalculationOfTaxes_DutiesAndTaxes ?? Enumerable.Empty<DutiesAndTaxes>())
                    .Select(dt => dt.methodOfPayment)
                    .Where(mp => !string.IsNullOrEmpty(mp))
                    .FirstOrDefault(),

                Par49 = goodsShipment?.Warehouse_type,

                Par54 = (ddovozCP.ImportOperation_releaseDate ?? ddovozCP.Metadata_DeklaracePodana)?.ToString("dd.MM.yyyy") ?? "",
                Par54Name = ddovozCP.Representative_status == 2
                            ? ddovozCP.Representative_ContactPerson_name
                            : ddovozCP.Declarant_ContactPerson_name,
                Par54Function = ""
            };

            // The fallback is written back into the property, so the configured text replaces a
            // null argument. Par28 is only set when that text is non-empty.
            Par28Info = Par28Info ?? System.Configuration.ConfigurationManager.AppSettings["JSDPar28Info"];
            if (!string.IsNullOrEmpty(Par28Info))
            {
                headerData.Par28 = Par28Info;
            }

            // Clears the account, variable symbol and amount together with their labels. Par28
            // itself and the other header fields are left as they are.
            if (HidePar28ForGenius)
            {
                headerData.Par28ALabel = null;
                headerData.Par28BLabel = null;
                headerData.Par28CLabel = null;
                headerData.Par28A = null;
                headerData.Par28B = null;
                headerData.Par28C = null;
            }
            return headerData;
        }
        /// <summary>
        /// Builds one item's box data. It reads item, shipment and declaration-wide values, and may
        /// run CalculateDPH over the whole declaration before it reads this item's tax lines.
        /// </summary>
        private DDovozCPJSDReportDetailItem ProcessDetailItem(GoodsShipmentItem item, int itemNumber, DDovozCPJSDReportHeaderModel header, DDovozCP ddovozCP, GoodsShipment parentShipment)
        {
            // The constant 1 here is used only as the exchange-rate fallback for Par42. The
            // constant 100 turns a fractional tax rate into a percent.
            const int SupplementaryUnits = 1;
            const int Percentage = 100;

            // Par47E starts as the header's first payment method across the declaration. It is
            // replaced later by any non-empty methodOfPayment on this item's tax lines.
            var detailItem = new DDovozCPJSDReportDetailItem
            {
                Par47E = header.Par47E,
                Par49 = header.Par49,
                Par32 = itemNumber,
                Par31A = item.Commodity_descriptionOfGoods,
                Par31F = string.Join(" / ", item.Packaging?.Select(p => $"{p.typeOfPackages} ({p.numberOfPackages})") ?? Enumerable.Empty<string>()),
                Par33A = item.Commodity_CommodityCode_harmonizedSystemSubheadingCode,
                Par33B = item.Commodity_CommodityCode_combinedNomenclatureCode,
                Par33C = item.Commodity_CommodityCode_taricCode,
                Par34A = item.Origin_countryOfOrigin,
                Par35 = item.Commodity_GoodsMeasure_grossMass,
                Par36 = item.Commodity_CalculationOfTaxes_preference,
                Par37A = $"{item.Procedure_requestedProcedure}{item.Procedure_previousProcedure}",
                Par37B = item.Procedure_AdditionalProcedure != null && item.Procedure_AdditionalProcedure.Count > 0 && !string.IsNullOrWhiteSpace(item.Procedure_AdditionalProcedure[0].additionalProcedure) ? item.Procedure_AdditionalProcedure[0].additionalProcedure : "",
                Par38 = item.Commodity_GoodsMeasure_netMass,
                Par39 = item.Commodity_quotaOrderNumber,
                Par40A = string.Join(", ", item.PreviousDocument?.Select(pd => $"{pd.type}/{pd.referenceNumber}") ?? Enumerable.Empty<string>()),
                Par41 = item.Commodity_GoodsMeasure_supplementaryUnits?.ToString() ?? item.Commodity_GoodsMeasure_netMass?.ToString(),
                Par42 = item.Commodity_InvoiceLine_itemAmountInvoiced.HasValue
                    ? (long)Math.Ceiling(item.Commodity_InvoiceLine_itemAmountInvoiced.Value * (header.Par23 ?? SupplementaryUnits))
                    : (long?)null,
                Par43 = !string.IsNullOrWhiteSpace(item.CustomsValuation_valuationMethod) ? item.CustomsValuation_valuationMethod : "",
                Par46 = item.statisticalValue.HasValue ? Convert.ToInt64(item.statisticalValue.Value) : (long?)null
            };

            // The first "code text" entry goes to Par44A. Every further entry is joined with ", "
            // into Par44A2.
            var additionalInfos = item.AdditionalInformation?
                .Select(ai => $"{ai.code} {ai.text}").ToList() ?? new List<string>();

            if (additionalInfos.Count > 0)
            {
                detailItem.Par44A = additionalInfos.First();
            }
            if (additionalInfos.Count > 1)
            {
                detailItem.Par44A2 = string.Join(", ", additionalInfos.Skip(1));
            }

            // Uses the same reference rules as the header. Only if this item yields no reference
            // at all are the parent shipment's references used, taking its transport documents
            // from Consignment_TransportDocument.
            var par44BItems = new List<string>();

            par44BItems.AddRange(item.SupportingDocument?
                .Where(sd => !string.IsNullOrEmpty(sd.type))
                .Select(sd => string.IsNullOrEmpty(sd.referenceNumber) ? sd.type : $"{sd.type}/{sd.referenceNumber}") ?? Enumerable.Empty<string>());

            par44BItems.AddRange(item.AdditionalReference?
                .Where(ar => !string.IsNullOrEmpty(ar.type))
                .Select(ar => string.IsNullOrEmpty(ar.referenceNumber) ? ar.type : $"{ar.type}/{ar.referenceNumber}") ?? Enumerable.Empty<string>());

            par44BItems.AddRange(item.TransportDocument?
                .Where(td => !string.IsNullOrEmpty(td.type) && td.type == "N740")
                .Select(td => string.IsNullOrEmpty(td.referenceNumber) ? td.type : $"{td.type}/{td.referenceNumber}") ?? Enumerable.Empty<string>());

            if (par44BItems.Count == 0 && parentShipment != null)
            {
                par44BItems.AddRange(parentShipment.SupportingDocument?
                    .Where(sd => !string.IsNullOrEmpty(sd.type))
                    .Select(sd => string.IsNullOrEmpty(sd.referenceNumber) ? sd.type : $"{sd.type}/{sd.referenceNumber}") ?? Enumerable.Empty<string>());

                par44BItems.AddRange(parentShipment.AdditionalReference?
                    .Where(ar => !string.IsNullOrEmpty(ar.type))
                    .Select(ar => string.IsNullOrEmpty(ar.referenceNumber) ? ar.type : $"{ar.type}/{ar.referenceNumber}") ?? Enumerable.Empty<string>());

                par44BItems.AddRange(parentShipment.Consignment_TransportDocument?
                    .Where(td => !string.IsNullOrEmpty(td.type) && td.type == "N740")
                    .Select(td => string.IsNullOrEmpty(td.referenceNumber) ? td.type : $"{td.type}/{td.referenceNumber}") ?? Enumerable.Empty<string>());
            }

            if (par44BItems.Count > 0)
            {
                string twentyEightAppend = string.Join(", ", par44BItems);
                // Appends after any earlier Par44B value with ", ". Otherwise the joined list
                // becomes the value.
                detailItem.Par44B = string.IsNullOrEmpty(detailItem.Par44B) ? twentyEightAppend : $"{detailItem.Par44B}, {twentyEightAppend}";
            }

            // Stays null unless at least one tax line carries an amount.
            detailItem.Par47DSum = null;
            var items = new List<DDovozCPJSDReportDetailItem47>();

            // The importer is looked up by identification number. Its PocitatVDPH and PocitatZDPH
            // flags steer the calculation and the B00 display below. With no number or no match it
            // is null, which the code treats as both flags false.
            var importer = !string.IsNullOrEmpty(ddovozCP.Importer_identificationNumber)
                ? global::ZallaDor.Ncts.Klient.DatabaseRef.db.NajdiAdresusTIN(ddovozCP.Importer_identificationNumber)
                : null;

            // True when any tax line of any item in the declaration is type B00, not just this
            // item's lines. GoodsShipment is not null-checked here, but this method only runs when
            // at least one item exists, which implies a non-null shipment list.
            var potvrzeniOPlacenemVydano = ddovozCP.GoodsShipment
                .Where(gs => gs.GoodsShipmentItem != null)
                .SelectMany(gs => gs.GoodsShipmentItem)
                .Where(gsi => gsi.Commodity_CalculationOfTaxes_DutiesAndTaxes != null)
                .SelectMany(gsi => gsi.Commodity_CalculationOfTaxes_DutiesAndTaxes)
                .Any(dat => !string.IsNullOrWhiteSpace(dat.taxType) && dat.taxType == "B00");

            if (importer != null)
            {
                // The calculation needs a known importer, plus either the configured print option
                // or one of the importer's flags. It is skipped when a B00 line already exists,
                // and it can run once per processed item.
                if (TisknoutVypocet || importer.PocitatVDPH || importer.PocitatZDPH)
                {
                    if (!potvrzeniOPlacenemVydano)
                    {
                        DDovozCPReportVypocty.CalculateDPH(ddovozCP);
                    }
                }
            }

            foreach (var daat in item.Commodity_CalculationOfTaxes_DutiesAndTaxes ?? new List<DutiesAndTaxes>())
            {
                // If any B00 line existed before the calculation, no B00 line is skipped.
                // Otherwise a B00 line is skipped when TisknoutVypocet is true, or when the
                // importer has neither flag or is unknown.
                if (daat.taxType == "B00")
                {
                    bool pocitatZDPH = importer != null && importer.PocitatZDPH;
                    bool pocitatVDPH = importer != null && importer.PocitatVDPH;
                    if ((!(pocitatZDPH || potvrzeniOPlacenemVydano) && !(pocitatVDPH || potvrzeniOPlacenemVydano) || TisknoutVypocet) && !potvrzeniOPlacenemVydano)
                        continue;
                }

                var dats = daat.TaxBase ?? Enumerable.Empty<TaxBase>();
                foreach (var dat in dats)
                {
                    // A rate of 0.21 gives 21, shown as "21 %". The "0.##" format keeps up to two
                    // decimals, so 0.105 shows as "10.5 %".
                    decimal? percentage = dat.taxRate * Percentage;
                    decimal? taxamount = dat.taxAmount;
                    // For B00 with an importer that has PocitatZDPH but not PocitatVDPH, the line
                    // keeps its type and base but shows no rate or amount. It then adds nothing to
                    // Par47DSum.
                    if (daat.taxType == "B00" && importer != null && importer.PocitatZDPH && importer != null && !importer.PocitatVDPH)
                    {
                        percentage = null;
                        taxamount = null;
                    }
                    items.Add(new DDovozCPJSDReportDetailItem47
                    {
                        Par47A = daat.taxType,
                        Par47B = dat.amount,
                        Par47C = percentage.HasValue ? percentage.Value.ToString("0.##") + " %" : null,
                        Par47D = taxamount
                    });

                    // Sums only amounts that are present. Lines with a null amount neither add to
                    // the sum nor turn it back to null.
                    if (taxamount.HasValue)
                    {
                        detailItem.Par47DSum = (detailItem.Par47DSum ?? 0) + taxamount.Value;
                    }
                }
                // The last tax line with a payment method wins, overriding the header value copied
                // at creation.
                if (!string.IsNullOrEmpty(daat.methodOfPayment))
                {
                    detailItem.Par47E = daat.methodOfPayment;
                }
            }

            // Only the first seven tax lines have a slot. Any further lines are built and counted
            // in Par47DSum but not shown.
            if (items.Count > 0)
                detailItem.Item1 = items[0];

            if (items.Count > 1)
                detailItem.Item2 = items[1];

            if (items.Count > 2)
                detailItem.Item3 = items[2];

            if (items.Count > 3)
                detailItem.Item4 = items[3];

            if (items.Count > 4)
                detailItem.Item5 = items[4];

            if (items.Count > 5)
                detailItem.Item6 = items[5];

            if (items.Count > 6)
                detailItem.Item7 = items[6];

            // Container numbers are collected from all shipments, not only the parent, with
            // duplicates and empties removed. Every item therefore gets the same "(A; B)" text,
            // and Par31C stays unset when there are none.
            var containerIds = ddovozCP.GoodsShipment?
                .SelectMany(gs => gs.Consignment_TransportEquipment ?? Enumerable.Empty<ZallaDor.PostLine.DataEF.Models.DDovozCP.TransportEquipment>())
                .Select(te => te.containerIdentificationNumber)
                .Where(c => !string.IsNullOrEmpty(c))
                .Distinct()
                .ToList();

            if (containerIds != null && containerIds.Count > 0)
            {
                detailItem.Par31C = $"({string.Join("; ", containerIds)})";
            }

            return detailItem;
        }
    }
}

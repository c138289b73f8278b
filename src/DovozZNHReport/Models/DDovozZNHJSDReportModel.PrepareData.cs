/*
 * Turns one DDovozZNH import-declaration record into a printable report model: a header built
 * once, plus pages of goods items. Items are laid out with the first one on a main page and each
 * further group of three on a detail page. The record-taking constructor stores the watermark, Par
 * 28 text and hide flag first, because PrepareData and PrepareHeaderData read them. PrepareData
 * builds the header through PrepareHeaderData, then passes each goods item and that shared header
 * to ProcessDetailItem. Watermark and Par28Info fall back to app settings when they are null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;

namespace DovozZNHReport.Models
{

    /// <summary>
    /// Holds the data for one report: the header is shared by reference across all pages, and items
    /// are numbered in the order of the goods list.
    /// </summary>
    public class DDovozZNHJSDReportModel
    {

        /// <summary>
        /// Gets at most one entry, for goods item 1, and none when the record has no goods items.
        /// </summary>
        public List<DDovozZNHJSDReportPageModel> Pages { get; set; }
        /// <summary>
        /// Each page holds up to three goods items, starting with item 2.
        /// </summary>
        public List<DDovozZNHJSDReportDetailPageModel> DetailPages { get; set; }
        public string ExportFileName { get; set; }
        public string Watermark { get; set; }
        /// <summary>
        /// Besides being a constructor argument, this is overwritten during header preparation with
        /// the app-settings value when it was null.
        /// </summary>
        public string Par28Info { get; set; }
        public bool HidePar28ForGenius { get; set; }

        /// <summary>
        /// Leaves the pages empty and Watermark and Par28Info null, with no header, and uses only
        /// the default export name.
        /// </summary>
        public DDovozZNHJSDReportModel()
        {
            Pages = new List<DDovozZNHJSDReportPageModel>();
            DetailPages = new List<DDovozZNHJSDReportDetailPageModel>();
            ExportFileName = "DDovozZNH_ZNH";
        }

        /// <summary>
        /// The assignments must stay before PrepareData, since header building reads Watermark,
        /// Par28Info and HidePar28ForGenius.
        /// </summary>
        public DDovozZNHJSDReportModel(DDovozZNH ddovozZNH, string watermark = null, string par28Info = null, bool hidePar28ForGenius = false)
        {
            if (ddovozZNH == null)
                throw new ArgumentNullException(nameof(ddovozZNH));

            Watermark = watermark;
            Par28Info = par28Info;
            HidePar28ForGenius = hidePar28ForGenius;
            PrepareData(ddovozZNH);
        }

        private void PrepareData(DDovozZNH ddovozZNH)
        {
            // The name is chosen in this order: metadata name if non-empty, then MRN, then LRN,
            // then "ZNH". For example, with an empty name and a null MRN, the LRN is used.
            ExportFileName = !string.IsNullOrEmpty(ddovozZNH.Metadata_Nazev)
                ? ddovozZNH.Metadata_Nazev
                : (ddovozZNH.ImportOperation_MRN ?? ddovozZNH.ImportOperation_LRN ?? "ZNH");

            // Header section
            var header = PrepareHeaderData(ddovozZNH);
            // The result is null if the app setting is absent.
            header.Watermark = Watermark ?? System.Configuration.ConfigurationManager.AppSettings["JSDReport_Watermark"];

            // Detail items
            Pages = new List<DDovozZNHJSDReportPageModel>();
            DetailPages = new List<DDovozZNHJSDReportDetailPageModel>();

            // A null goods list is treated as empty. Par3B is then 1, and no page at all is added.
            var goodsShipments = ddovozZNH.GoodsShipment_GoodsShipmentItem ?? new List<GoodsShipmentItem>();

            // Calculate Par3B (total pages)
            header.Par3B = goodsShipments.Count > 1
                ? ((goodsShipments.Count - 1) / 3) + ((goodsShipments.Count - 1) % 3 > 0 ? 1 : 0) + 1
                : 1;

            // Page 1: first item
            if (goodsShipments.Count > 0)
            {
                // The main page carries the header and goods item number 1.
                var firstPage = new DDovozZNHJSDReportPageModel
                {
                    Header = header,
                    Item1 = ProcessDetailItem(goodsShipments[0], 1, header)
                };
                Pages.Add(firstPage);
            }

            // Remaining items: create detail pages
            var remaining = goodsShipments.Skip(1).ToList();
            // Starts at 1 so that the first detail page gets number 2, continuing after the main
            // page. This matches the Par3B count: 5 items give pages 2 and 3, and Par3B = 4/3 + 1
            // + 1 = 3.
            int pageIndex = 1;
            DDovozZNHJSDReportDetailPageModel currentDetailPage = null;
            for (int i = 0; i < remaining.Count; i++)
            {
                // A new detail page opens at remaining indexes 0, 3, 6 and so on. Because index 0
                // always opens a page, currentDetailPage is set before the switch uses it.
                if (i % 3 == 0)
                {
                    pageIndex++;
                    currentDetailPage = new DDovozZNHJSDReportDetailPageModel
                    {
                        Header = header,
                        Par3A = pageIndex
                    };
                    DetailPages.Add(currentDetailPage);
                }

                // Remaining index 0 is goods item 2, hence i + 2. Index 4 becomes item 6 on the
                // second detail page, in slot Item2.
                var detailItem = ProcessDetailItem(remaining[i], i + 2, header);

                // The position within the group of three picks the slot: 0 goes to Item1, 1 to
                // Item2 and 2 to Item3. The last page may leave slots null.
                switch (i % 3)
                {
                    case 0: currentDetailPage.Item1 = detailItem; break;
                    case 1: currentDetailPage.Item2 = detailItem; break;
                    case 2: currentDetailPage.Item3 = detailItem; break;
                }
            }
        }

        /// <summary>
        /// Builds the declaration-level fields. As a side effect it also replaces a null Par28Info
        /// with the app setting.
        /// </summary>
        private DDovozZNHJSDReportHeaderModel PrepareHeaderData(DDovozZNH ddovozZNH)
        {
            var goodsShipments = ddovozZNH.GoodsShipment_GoodsShipmentItem ?? new List<GoodsShipmentItem>();
            var firstItem = goodsShipments.FirstOrDefault();
            // Currency and exchange rate come from the first goods item only and are null when
            // there are no items.
            var currency = firstItem?.IntrinsicValue_currency;
            // Total is null only when no item has an amount; missing amounts count as 0. For
            // example, amounts 100, null and 50 give 150.
            decimal? intrinsicValueTotal = goodsShipments.Any(gsi => gsi.IntrinsicValue_amount.HasValue)
                ? goodsShipments.Sum(gsi => gsi.IntrinsicValue_amount.GetValueOrDefault())
                : (decimal?)null;
            var exchangeRate = firstItem?.Metadata_IntrinsicValueExchangeRate;

            // Account info for Par 28
            string accountInfo = null;
            string varSymbol = null;
            string amountText = null;
            // An account identification "A" with code "B" gives "A/B". Without a code, the
            // identification alone is used, and an empty identification leaves accountInfo null.
            if (!string.IsNullOrEmpty(ddovozZNH.BankContact_accountIdentification))
            {
                accountInfo = !string.IsNullOrEmpty(ddovozZNH.BankContact_accountIdentificationCode)
                    ? $"{ddovozZNH.BankContact_accountIdentification}/{ddovozZNH.BankContact_accountIdentificationCode}"
                    : ddovozZNH.BankContact_accountIdentification;
            }
            if (!string.IsNullOrEmpty(ddovozZNH.Payment_paymentReference))
            {
                varSymbol = ddovozZNH.Payment_paymentReference;
            }
            if (ddovozZNH.Payment_totalAmount != null)
            {
                // "N2" uses the current culture's group and decimal separators with two decimals.
                amountText = ddovozZNH.Payment_totalAmount.Value.ToString("N2");
            }

            // Collect JI codes for Par 44
            var jiCodes = new List<string>();
            // Each entry is the type, or "type/reference" when a reference exists, and entries
            // with an empty type are skipped. Declaration-level supporting documents come first,
            // then additional references, then N740 transport documents of the first goods item
            // only.
            jiCodes.AddRange(
                (ddovozZNH.GoodsShipment_SupportingDocument ?? Enumerable.Empty<SupportingDocument>())
                    .Where(sd => !string.IsNullOrEmpty(sd.type))
                    .Select(sd => string.IsNullOrEmpty(sd.referenceNumber) ? sd.type : $"{sd.type}/{sd.referenceNumber}"));
            jiCodes.AddRange(
                (ddovozZNH.GoodsShipment_AdditionalReference ?? Enumerable.Empty<AdditionalReference>())
                    .Where(ar => !string.IsNullOrEmpty(ar.type))
                    .Select(ar => string.IsNullOrEmpty(ar.referenceNumber) ? ar.type : $"{ar.type}/{ar.referenceNumber}"));
            jiCodes.AddRange(
                (firstItem?.TransportDocument ?? new List<TransportDocument>())
                    .Where(td => !string.IsNullOrEmpty(td.type) && td.type == "N740")
                    .Select(td => string.IsNullOrEmpty(td.referenceNumber) ? td.type : $"{td.type}/{td.referenceNumber}")
                    ?? Enumerable.Empty<string>());
            // Null rather than an empty string when nothing was collected, so the field stays
            // blank.
            var jiCodesForPar44B = jiCodes.Count > 0 ? string.Join(", ", jiCodes) : null;

            // Prepisy codes
            var prepisyCodes = jiCodes.Count > 0 ? string.Join(", ", jiCodes) : null;

            // Writes the fallback back into the property, so a later read of Par28Info sees the
            // configured value.
            Par28Info = Par28Info ?? System.Configuration.ConfigurationManager.AppSettings["JSDPar28Info"];


            // Par0 shows the LRN only when the additional declaration type is "D" and the MRN is
            // blank; otherwise it shows the MRN, and the label is empty when both are blank. Par6
            // sums package counts, with items lacking packaging adding 0. Par19 is "1" only for an
            // explicit true. Par47E is the first non-empty payment method across all items'
            // duties. Par54 is the release date, else the submission date, as dd.MM.yyyy, else "".
            // Par54Name uses the representative's contact when the status is 2.
            var header = new DDovozZNHJSDReportHeaderModel
            {
                Par0 = !string.IsNullOrWhiteSpace(ddovozZNH.ImportOperation_additionalDeclarationType) && ddovozZNH.ImportOperation_additionalDeclarationType == "D" && string.IsNullOrWhiteSpace(ddovozZNH.ImportOperation_MRN)
                       ? ddovozZNH.ImportOperation_LRN
                       : ddovozZNH.ImportOperation_MRN,
                Par0Label = string.IsNullOrWhiteSpace(ddovozZNH.ImportOperation_MRN) && string.IsNullOrWhiteSpace(ddovozZNH.ImportOperation_LRN)
                ? string.Empty
                : !string.IsNullOrWhiteSpace(ddovozZNH.ImportOperation_additionalDeclarationType) && ddovozZNH.ImportOperation_additionalDeclarationType == "D" && string.IsNullOrWhiteSpace(ddovozZNH.ImportOperation_MRN) ? "LRN" : "MRN",
                Par1A = ddovozZNH.ImportOperation_declarationType,
                Par1B = ddovozZNH.ImportOperation_additionalDeclarationType,
                Par2Name = ddovozZNH.GoodsShipment_Exporter_name,
                Par2Street = ddovozZNH.GoodsShipment_Exporter_Address_streetAndNumber,
                Par2PostCodeCity = FormatPostCodeCity(ddovozZNH.GoodsShipment_Exporter_Address_postcode, ddovozZNH.GoodsShipment_Exporter_Address_city),
                Par2State = ddovozZNH.GoodsShipment_Exporter_Address_country,
                Par5 = goodsShipments.Count,
                Par6 = goodsShipments.Sum(gsi => gsi.Packaging?.Sum(p => p.numberOfPackages) ?? 0),
                Par7 = ddovozZNH.GoodsShipment_Consignment_referenceNumberUCR,
                Par8Name = ddovozZNH.Importer_name,
                Par8Street = ddovozZNH.Importer_Address_streetAndNumber,
                Par8PostCodeCity = FormatPostCodeCity(ddovozZNH.Importer_Address_postcode, ddovozZNH.Importer_Address_city),
                Par8State = ddovozZNH.Importer_Address_country,
                Par8EORI = ddovozZNH.Importer_identificationNumber, 
                Par11A = ddovozZNH.GoodsShipment_CountryOfDispatch_countryOfDispatch,
                Par14Row1 = FormatDeklarantRow1(ddovozZNH),
                Par14Row2 = FormatDeklarantRow2(ddovozZNH),
                Par14Row3 = FormatDeklarantRow3(ddovozZNH),
                Par14EORI = ddovozZNH.Declarant_identificationNumber,
                Par15A = ddovozZNH.GoodsShipment_CountryOfDispatch_countryOfDispatch,
                Par17A = ddovozZNH.GoodsShipment_Destination_countryOfDestination,
                Par19 = ddovozZNH.GoodsShipment_Consignment_containerIndicator == true ? "1" : "0",
                Par20A = ddovozZNH.GoodsShipment_DeliveryTerms_incotermCode,
                Par20B = ddovozZNH.GoodsShipment_DeliveryTerms_location,
                Par22A = currency,
                Par22B = intrinsicValueTotal,
                Par23 = exchangeRate,
                Par24 = ddovozZNH.GoodsShipment_natureOfTransaction,
                Par25A = ddovozZNH.GoodsShipment_Consignment_modeOfTransportAtTheBorder,
                Par26A = ddovozZNH.GoodsShipment_Consignment_inlandModeOfTransport,
                Par28ALabel = string.IsNullOrEmpty(accountInfo) ? null : "Číslo účtu:",
                Par28A = accountInfo,
                Par28BLabel = string.IsNullOrEmpty(varSymbol) ? null : "Var. symbol:",
                Par28B = varSymbol,
                Par28CLabel = string.IsNullOrEmpty(amountText) ? null : "Částka k úhradě:",
                Par28C = amountText,
                Par29 = ddovozZNH.CustomsOfficeOfImport_referenceNumber,
                Par44B = jiCodesForPar44B,
                Par44C = prepisyCodes,
                
                Par47E = goodsShipments
                    .SelectMany(gsi => gsi.Commodity_CalculationOfTaxes_DutiesAndTaxes ?? Enumerable.Empty<DutiesAndTaxes>())
                    .Select(dt => dt.methodOfPayment)
                    .Where(mp => !string.IsNullOrEmpty(mp))
                    .FirstOrDefault(),

                Par49 = ddovozZNH.GoodsShipment_Warehouse_type,
                Par54 = ddovozZNH.ImportOperation_releaseDate != null ? ddovozZNH.ImportOperation_releaseDate.Value.ToString("dd.MM.yyyy") : ddovozZNH.Metadata_DeklaracePodana != null ? ddovozZNH.Metadata_DeklaracePodana.Value.ToString("dd.MM.yyyy") : "",
                Par54Name = ddovozZNH.Representative_status == 2 ? ddovozZNH.Representative_ContactPerson_name : ddovozZNH.Declarant_ContactPerson_name,
                Par54Function = ""
            };

            // Par28 is left unset when no text was given or configured.
            if (!string.IsNullOrEmpty(Par28Info))
            {
                header.Par28 = Par28Info;
            }

            // Clears the account, symbol and amount rows with their labels, but keeps the
            // free-text Par28.
            if (HidePar28ForGenius)
            {
                header.Par28ALabel = null;
                header.Par28BLabel = null;
                header.Par28CLabel = null;
                header.Par28A = null;
                header.Par28B = null;
                header.Par28C = null;
            }

            return header;
        }

        /// <summary>
        /// Builds one goods item's row. itemNumber becomes Par32, and the header supplies the
        /// defaults for Par47E and Par49.
        /// </summary>
        private DDovozZNHJSDReportDetailItem ProcessDetailItem(GoodsShipmentItem item, int itemNumber, DDovozZNHJSDReportHeaderModel header)
        {
            // Par37A joins the requested and previous procedure, so "40" and "00" give "4000".
            // Par41 prefers supplementary units over net mass. Par42 rounds up, so 1234.01 gives
            // 1235. Par37B takes only the first additional procedure. Par40A joins previous
            // documents as "type/reference" with ", ".
            var detailItem = new DDovozZNHJSDReportDetailItem
            {
                Par47E = header.Par47E,
                Par44B = null,
                Par44C = null,
                Par49 = header.Par49,
                Par32 = itemNumber,
                Par31A = item.Commodity_descriptionOfGoods,
                Par31F = string.Join(" / ", (item.Packaging ?? new List<Packaging>()).Select(p => $"{p.typeOfPackages} ({p.numberOfPackages})")),
                Par33A = item.Commodity_CommodityCode_harmonizedSystemSubheadingCode,
                Par33B = item.Commodity_CommodityCode_combinedNomenclatureCode,
                Par33C = item.Commodity_CommodityCode_taricCode,
                Par34A = item.Origin_countryOfOrigin,
                Par35 = item.Commodity_GoodsMeasure_grossMass,
                Par37A = $"{item.Procedure_requestedProcedure}{item.Procedure_previousProcedure}",
                Par37B = item.Procedure_AdditionalProcedure != null && item.Procedure_AdditionalProcedure.Count > 0 && !string.IsNullOrWhiteSpace(item.Procedure_AdditionalProcedure[0].additionalProcedure) ? item.Procedure_AdditionalProcedure[0].additionalProcedure  : "",
                Par38 = item.Commodity_GoodsMeasure_netMass,
                Par39 = item.Commodity_quotaOrderNumber,
                Par40A = string.Join(", ", (item.PreviousDocument ?? new List<PreviousDocument>()).Select(pd => $"{pd.type}/{pd.referenceNumber}")),
                Par41 = item.Commodity_GoodsMeasure_supplementaryUnits?.ToString() ?? item.Commodity_GoodsMeasure_netMass?.ToString(),
                Par42 = item.Metadata_IntrinsicValueCZK != null ? (long?)Math.Ceiling(item.Metadata_IntrinsicValueCZK.Value) : null,
                Par43 = !string.IsNullOrWhiteSpace(item.CustomsValuation_valuationMethod) ?  item.CustomsValuation_valuationMethod  : "",
            };

            // Par44A: additional information
            var jiList = (item.AdditionalInformation ?? new List<AdditionalInformation>())
                .Select(ai => $"{ai.code} {ai.text}").ToList() ?? new List<string>();

            // Each entry is "code text". The first goes to Par44A and the rest to Par44A2, so
            // entries a, b and c give Par44A "a" and Par44A2 "b, c".
            if (jiList.Count > 0)
            {
                detailItem.Par44A = jiList.First();
            }
            if (jiList.Count > 1)
            {
                detailItem.Par44A2 = string.Join(", ", jiList.Skip(1));
            }

            // Par44 (item): JI codes
            var jiCodes = new List<string>();
            // Uses the same format and filters as the header list, but draws on this item's own
            // documents and its own N740 transport documents.
            jiCodes.AddRange((item.SupportingDocument ?? Enumerable.Empty<SupportingDocument>())
                .Where(sd => !string.IsNullOrEmpty(sd.type))
                .Select(sd => string.IsNullOrEmpty(sd.referenceNumber) ? sd.type : $"{sd.type}/{sd.referenceNumber}"));
            jiCodes.AddRange((item.AdditionalReference ?? Enumerable.Empty<AdditionalReference>())
                .Where(ar => !string.IsNullOrEmpty(ar.type))
                .Select(ar => string.IsNullOrEmpty(ar.referenceNumber) ? ar.type : $"{ar.type}/{ar.referenceNumber}"));
            jiCodes.AddRange((item.TransportDocument ?? new List<TransportDocument>())
                .Where(td => !string.IsNullOrEmpty(td.type) && td.type == "N740")
                .Select(td => string.IsNullOrEmpty(td.referenceNumber) ? td.type : $"{td.type}/{td.referenceNumber}")
                ?? Enumerable.Empty<string>());

            if (jiCodes.Count > 0)
            {
                var jiStr = string.Join(", ", jiCodes);
                // Par44C starts null here, so in practice it receives just the joined item codes.
                detailItem.Par44C = string.IsNullOrEmpty(detailItem.Par44C) ? jiStr : $"{detailItem.Par44C}, {jiStr}";
            }

            // Par47D Sum and Duty items
            detailItem.Par47DSum = null;
            // Each tax base of each duty becomes one row of box 47.
            var dutyItems = new List<DDovozZNHJSDReportDetailItem47>();

            foreach (var commodityItem in item.Commodity_CalculationOfTaxes_DutiesAndTaxes  ?? new List<DutiesAndTaxes>())
            {
                foreach (var taxBase in commodityItem.TaxBase ?? Enumerable.Empty<TaxBase>())
                {
                    // The "%" in the format multiplies by 100, so a rate of 0.21 prints as "21 %".
                    dutyItems.Add(new DDovozZNHJSDReportDetailItem47
                    {
                        Par47A = commodityItem.taxType,
                        Par47B = taxBase.amount,
                        Par47C = taxBase.taxRate != null ? taxBase.taxRate.Value.ToString("0.## %") : null,
                        Par47D = taxBase.taxAmount,
                    });

                    // The sum stays null when no row has a tax amount. Tax amounts of 10 and 5.5
                    // give 15.5.
                    if (taxBase.taxAmount != null)
                    {
                        detailItem.Par47DSum = (detailItem.Par47DSum ?? 0) + taxBase.taxAmount.Value;
                    }
                }

                if (!string.IsNullOrEmpty(commodityItem.methodOfPayment))
                {
                    // The last non-empty payment method among this item's duties replaces the
                    // header default.
                    detailItem.Par47E = commodityItem.methodOfPayment;
                }

            }

            // Only the first seven rows are placed into slots; any further rows are not shown.
            if (dutyItems.Count > 0) detailItem.Item1 = dutyItems[0];
            if (dutyItems.Count > 1) detailItem.Item2 = dutyItems[1];
            if (dutyItems.Count > 2) detailItem.Item3 = dutyItems[2];
            if (dutyItems.Count > 3) detailItem.Item4 = dutyItems[3];
            if (dutyItems.Count > 4) detailItem.Item5 = dutyItems[4];
            if (dutyItems.Count > 5) detailItem.Item6 = dutyItems[5];
            if (dutyItems.Count > 6) detailItem.Item7 = dutyItems[6];

            return detailItem;
        }

        #region Helper formatting methods

        private static string FormatPostCodeCity(string postcode, string city)
        {
            // A postcode "12345" and a city "X" give "12345  X" with two spaces. The separator
            // appears only when both are present, and the result is trimmed.
            return $"{postcode ?? ""}{(!string.IsNullOrEmpty(postcode) && !string.IsNullOrEmpty(city) ? "  " : "")}{city ?? ""}".Trim();
        }

        private static string FormatDeklarantRow1(DDovozZNH ddovozZNH)
        {
            // Representative status 2 prefixes the declarant name with "[1] ".
            string status = ddovozZNH.Representative_status == 2 ? "[1] " : "";
            return $"{status}{ddovozZNH.Declarant_name}";
        }

        private static string FormatDeklarantRow2(DDovozZNH ddovozZNH)
        {
            // A null country leaves "Street 1, 12345 City, ", which the trims reduce to "Street 1,
            // 12345 City". Only a trailing comma is removed, not inner separators.
            return $"{ddovozZNH.Declarant_Address_streetAndNumber}, {ddovozZNH.Declarant_Address_postcode} {ddovozZNH.Declarant_Address_city}, {ddovozZNH.Declarant_Address_country}"
                .Trim().TrimEnd(',');
        }

        private static string FormatDeklarantRow3(DDovozZNH ddovozZNH)
        {
            // Returns null rather than a bare "[2] " when no representative identification exists.
            if (string.IsNullOrEmpty(ddovozZNH.Representative_identificationNumber))
                return null;
            return $"[2] {ddovozZNH.Representative_identificationNumber}".TrimEnd(',').TrimEnd();
        }

        #endregion
    }
}

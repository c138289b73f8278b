/*
 * Turns a DDovozCP import declaration into a report model made of a header page, a list of further
 * item pages and an export file name. The data constructor rejects null, then picks the export
 * name, then builds the header from document-level and first-shipment values plus totals over
 * every shipment. After that it builds the item pages. Each GoodsShipmentItem goes through one
 * shared mapping method, and the pages step numbers items across all shipments and writes item 1
 * into the header it is given, so the header must exist first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace DovozCPReport.Models
{
    /// <summary>
    /// Hlavní model pro DovozCP Full Report
    /// </summary>
    public class DDovozCPFullReportModel
    {
        /// <summary>
        /// Hlavička dokladu (1. strana)
        /// </summary>
        public DDovozCPFullReportHeaderModel Header { get; set; }
        
        /// <summary>
        /// Detailní stránky s položkami (pokud je více než 1 GoodsShipmentItem)
        /// </summary>
        public List<DDovozCPFullReportDetailItem> DetailPages { get; set; }
        
        /// <summary>
        /// Název pro export souboru
        /// </summary>
        public string ExportFileName { get; set; }

        /// <summary>
        /// Konstruktor bez parametrů
        /// </summary>
        public DDovozCPFullReportModel()
        {
            // A model made without data gets a non-null empty header and an empty list, and
            // "DDovozCP" as the export name.
            Header = new DDovozCPFullReportHeaderModel();
            DetailPages = new List<DDovozCPFullReportDetailItem>();
            ExportFileName = "DDovozCP";
        }

        /// <summary>
        /// Konstruktor s naplněním dat z DDovozCP objektu
        /// </summary>
        /// <param name="ddovozCP">Doklad typu DDovozCP</param>
        public DDovozCPFullReportModel(DDovozCP ddovozCP)
        {
            // Stops before any mapping, so a null source never reaches PrepareData and its many
            // property reads.
            if (ddovozCP == null)
                throw new ArgumentNullException(nameof(ddovozCP));

            // Sets all three properties. The export name is Metadata_Nazev when it is not null or
            // empty; otherwise it falls back to MRN, then LRN, then "Export". Those fallbacks test
            // only for null, so an empty MRN is still taken as the name. The header is built
            // before the detail pages because PrepareDetailPages writes the numbered first item
            // into it.
            PrepareData(ddovozCP);
        }

        /// <summary>
        /// Připraví data pro report z objektu DDovozCP
        /// </summary>
        /// <param name="ddovozCP">Zdrojová data</param>
        private void PrepareData(DDovozCP ddovozCP)
        {
            // Název exportu
            ExportFileName = !string.IsNullOrEmpty(ddovozCP.Metadata_Nazev) 
                ? ddovozCP.Metadata_Nazev 
                : (ddovozCP.ImportOperation_MRN ?? ddovozCP.ImportOperation_LRN ?? "Export");

            // Naplnění hlavičky
            Header = PrepareHeaderData(ddovozCP);

            // Naplnění detailních stránek (pokud je více než 1 GoodsShipmentItem)
            DetailPages = PrepareDetailPages(ddovozCP, Header);
        }

        /// <summary>
        /// Připraví data pro hlavičku reportu
        /// </summary>
        /// <param name="ddovozCP">Zdrojová data</param>
        /// <returns>Připravený model hlavičky</returns>
        private DDovozCPFullReportHeaderModel PrepareHeaderData(DDovozCP ddovozCP)
        {
            // Single values come from the first GoodsShipment only, while Par5, Par6, Par22B,
            // Par35 and Par44A cover every shipment. With a null GoodsShipment each ?. chain
            // yields null, including Par35, where ToString is skipped too. Address lines join
            // postcode and city with a space and then Trim, so one missing part leaves no stray
            // space and two give "". Par6 example: package counts 3, 2 and null give 5. Par35
            // example: gross masses 1.5 and 2.25 give 3.75, formatted with three decimals as
            // "3.750" in the current culture.
            var header = new DDovozCPFullReportHeaderModel
            {
                // Pole 0 - MRN/TČ
                Par0 = ddovozCP.ImportOperation_MRN,
                
                // Pole 1 - KÓD
                Par1A = ddovozCP.ImportOperation_declarationType,
                Par1B = ddovozCP.ImportOperation_additionalDeclarationType,
                
                // Pole 2 - OTPRAVITEL
                Par2Name = ddovozCP.GoodsShipment?.FirstOrDefault()?.Exporter_name,
                Par2Street = ddovozCP.GoodsShipment?.FirstOrDefault()?.Exporter_Address_streetAndNumber,
                Par2PostCodeCity = $"{ddovozCP.GoodsShipment?.FirstOrDefault()?.Exporter_Address_postcode} {ddovozCP.GoodsShipment?.FirstOrDefault()?.Exporter_Address_city}".Trim(),
                Par2State = ddovozCP.GoodsShipment?.FirstOrDefault()?.Exporter_Address_country,
                Par2EORI = ddovozCP.GoodsShipment?.FirstOrDefault()?.Exporter_identificationNumber,
                
                // Pole 5 - Počet položek (počítáme z GoodsShipment)
                Par5 = ddovozCP.GoodsShipment?.Sum(gs => gs.GoodsShipmentItem?.Count ?? 0),
                
                // Pole 6 - Počet balení (počítáme z GoodsShipmentItem -> Packaging)
                Par6 = ddovozCP.GoodsShipment?.Sum(gs => 
                    gs.GoodsShipmentItem?.Sum(gsi => 
                        gsi.Packaging?.Sum(p => p.numberOfPackages ?? 0) ?? 0) ?? 0),
                
                // Pole 7 - LRN
                Par7 = ddovozCP.ImportOperation_LRN,
                
                // Pole 8 - PŘÍJEMCE
                Par8Name = ddovozCP.Importer_name,
                Par8Street = ddovozCP.Importer_Address_streetAndNumber,
                Par8PostCodeCity = $"{ddovozCP.Importer_Address_postcode} {ddovozCP.Importer_Address_city}".Trim(),
                Par8State = ddovozCP.Importer_Address_country,
                Par8EORI = ddovozCP.Importer_identificationNumber,
                
                // Pole 14 - ODESÍLATEL/PŘÍJEMCE
                Par14AName = ddovozCP.Declarant_name,
                Par14AStreet = ddovozCP.Declarant_Address_streetAndNumber,
                Par14APostCodeCity = $"{ddovozCP.Declarant_Address_postcode} {ddovozCP.Declarant_Address_city}".Trim(),
                Par14AState = ddovozCP.Declarant_Address_country,
                Par14AEORI = ddovozCP.Declarant_identificationNumber,
                Par14BName = ddovozCP.Representative_ContactPerson_name,
                Par14BStreet = ddovozCP.Representative_ContactPerson_phoneNumber,
                Par14BPostCodeCity = ddovozCP.Representative_ContactPerson_eMailAddress,
                Par14BState = "",
                Par14BEORI = ddovozCP.Representative_identificationNumber,

                // Pole 15a/17a - země odeslání/určení
                Par15A = ddovozCP.GoodsShipment?.FirstOrDefault()?.CountryOfDispatch_countryOfDispatch,
                Par17A = ddovozCP.GoodsShipment?.FirstOrDefault()?.Destination_countryOfDestination,

                // Pole 19 - kontejner
                Par19 = ddovozCP.GoodsShipment?.FirstOrDefault()?.Consignment_containerIndicator?.ToString(),

                // Pole 20 - dodací klauzule
                Par20A = ddovozCP.GoodsShipment?.FirstOrDefault()?.DeliveryTerms_incotermCode,
                Par20B = ddovozCP.GoodsShipment?.FirstOrDefault()?.DeliveryTerms_location,
                Par20C = ddovozCP.GoodsShipment?.FirstOrDefault()?.DeliveryTerms_UNLOCODE,

                // Pole 22 - měna a hodnota
                Par22A = ddovozCP.GoodsShipment?.FirstOrDefault()?.invoiceCurrency,
                Par22B = ddovozCP.GoodsShipment?.Sum(gs => gs.totalAmountInvoiced),
                Par23 = ddovozCP.GoodsShipment?.FirstOrDefault()?.exchangeRate,

                // Pole 24 - charakter obchodu
                Par24 = ddovozCP.GoodsShipment?.FirstOrDefault()?.natureOfTransaction,

                // Pole 25 - druh dopravy na hranici
                Par25A = ddovozCP.GoodsShipment?.FirstOrDefault()?.Consignment_modeOfTransportAtTheBorder,

                // Pole 26 - druh dopravy uvnitř země
                Par26A = ddovozCP.GoodsShipment?.FirstOrDefault()?.Consignment_inlandModeOfTransport,

                // Pole 35 - hmotnost brutto (součet z GoodsShipmentItem)
                Par35 = ddovozCP.GoodsShipment?.Sum(gs => gs.GoodsShipmentItem?.Sum(gsi => gsi.Commodity_GoodsMeasure_grossMass) ?? 0).ToString("N3"),

                // Pole 44 - DOKLADY & POVOLENÍ
                Par44A = string.Join(Environment.NewLine, 
                    ddovozCP.GoodsShipment?.SelectMany(gs => gs.AdditionalInformation?.Select(ai => $"{ai.code} {ai.text}") ?? Enumerable.Empty<string>()) ?? Enumerable.Empty<string>()),

                // Pole E - ÚČEL
                ParEA = ddovozCP.CustomsOfficeOfImport_referenceNumber,
                ParEB = ddovozCP.GoodsShipment?.FirstOrDefault()?.dateOfAcceptance?.ToString("dd.MM.yyyy"),
                ParEC = ddovozCP.CustomsOfficeOfImport_referenceNumber
            };

            // Přidání první položky do hlavičky pokud existuje
            if (ddovozCP.GoodsShipment != null && ddovozCP.GoodsShipment.Any())
            {
                // First cannot throw here, because the enclosing test already checked null and
                // Any.
                var firstGoodsShipment = ddovozCP.GoodsShipment.First();
                if (firstGoodsShipment.GoodsShipmentItem != null && firstGoodsShipment.GoodsShipmentItem.Any())
                {
                    // This returns null only if the list's first element is null, and the next
                    // test skips that case.
                    var firstItem = firstGoodsShipment.GoodsShipmentItem.FirstOrDefault();
                    if (firstItem != null)
                    {
                        // This item has no Par32. PrepareData later calls PrepareDetailPages,
                        // which replaces FirstItem with a mapped item numbered 1.
                        header.FirstItem = PrepareDetailItem(firstItem, ddovozCP);
                    }
                }
            }

            // FirstItem is set here only from the first shipment. If that shipment has no items,
            // PrepareDetailPages still fills it from the first item of a later shipment.
            return header;
        }

        /// <summary>
        /// Připraví detailní stránky pro položky
        /// </summary>
        /// <param name="ddovozCP">Zdrojová data</param>
        /// <param name="header">Hlavička s první položkou</param>
        /// <returns>Seznam detailních stránek</returns>
        private List<DDovozCPFullReportDetailItem> PrepareDetailPages(DDovozCP ddovozCP, DDovozCPFullReportHeaderModel header)
        {
            // The first item is excluded, so the list holds the total item count minus one, or
            // nothing when there are no items.
            var detailPages = new List<DDovozCPFullReportDetailItem>();
            // The counter runs across all shipments rather than per shipment, so numbering carries
            // on from one shipment into the next.
            var itemCount = 0;
            
            // A null shipment list gives an empty page list and leaves header.FirstItem as
            // PrepareHeaderData set it.
            if (ddovozCP.GoodsShipment != null)
            {
                foreach (var goodsShipment in ddovozCP.GoodsShipment)
                {
                    // A shipment with a null item list is skipped and uses up no number.
                    if (goodsShipment.GoodsShipmentItem != null)
                    {
                        foreach (var item in goodsShipment.GoodsShipmentItem)
                        {
                            // The counter is incremented before mapping, so numbering starts at 1.
                            itemCount++;
                            var detailItem = PrepareDetailItem(item, ddovozCP);
                            // Example: shipments with 2 and 3 items give numbers 1 to 5. Item 1
                            // goes to the header, and DetailPages holds items 2 to 5 in that
                            // order.
                            detailItem.Par32 = itemCount;
                            
                            // První položka jde do hlavičky, ostatní do DetailPages
                            if (itemCount == 1)
                            {
                                // Overwrites the item PrepareHeaderData stored, so after
                                // PrepareData the header carries this numbered instance.
                                header.FirstItem = detailItem;
                            }
                            else
                            {
                                detailPages.Add(detailItem);
                            }
                        }
                    }
                }
            }
            
            return detailPages;
        }

        /// <summary>
        /// Připraví jednu detailní položku
        /// </summary>
        /// <param name="item">Zboží</param>
        /// <param name="ddovozCP">Kontextová data</param>
        /// <returns>Detail položky</returns>
        private DDovozCPFullReportDetailItem PrepareDetailItem(GoodsShipmentItem item, DDovozCP ddovozCP)
        {
            // Par8Ex and Par49 come from the document, not the item, so every item shows the first
            // shipment's Warehouse_type. Par33 joins the HS subheading and combined nomenclature
            // codes with no separator; for example, "847130" and "00" give "84713000", and a null
            // part adds nothing. Packages appear as "type (count)" joined by " / ", previous
            // documents joined by ", ", and additional information one per line. Null collections
            // give "". Par47E always starts with the payment label, even when the method is null.
            return new DDovozCPFullReportDetailItem
            {
                // Pole 2 - EORI vývozce
                Par2Ex = item.Exporter_identificationNumber,
                
                // Pole 8 - EORI dovozce
                Par8Ex = ddovozCP.Importer_identificationNumber,
                
                // Pole 31
                Par31A = item.Commodity_descriptionOfGoods,
                Par31B = string.Join(" / ", item.Packaging?.Select(p => $"{p.typeOfPackages} ({p.numberOfPackages})") ?? Enumerable.Empty<string>()),
                
                Par33 = $"{item.Commodity_CommodityCode_harmonizedSystemSubheadingCode}{item.Commodity_CommodityCode_combinedNomenclatureCode}",
                Par34A = item.Origin_countryOfOrigin,
                Par35 = item.Commodity_GoodsMeasure_grossMass,
                Par36 = item.Origin_countryOfPreferentialOrigin,
                Par37A = item.Procedure_requestedProcedure,
                Par37B = item.Procedure_previousProcedure,
                Par38 = item.Commodity_GoodsMeasure_netMass,
                
                Par39 = item.Commodity_quotaOrderNumber,
                Par40 = string.Join(", ", item.PreviousDocument?.Select(pd => $"{pd.type} {pd.referenceNumber}") ?? Enumerable.Empty<string>()),
                
                Par42 = item.Commodity_InvoiceLine_itemAmountInvoiced,
                Par44 = string.Join(Environment.NewLine, item.AdditionalInformation?.Select(ai => $"{ai.code} {ai.text}") ?? Enumerable.Empty<string>()),
                
                Par46 = item.statisticalValue,
                Par47A = item.Commodity_CalculationOfTaxes_preference,
                Par47E = $"Způsob platby: {item.Commodity_CalculationOfTaxes_DutyAndTax_methodOfPayment}",
                
                Par49 = ddovozCP.GoodsShipment?.FirstOrDefault()?.Warehouse_type
            };
        }
    }
}

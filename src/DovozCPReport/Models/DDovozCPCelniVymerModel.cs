using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.Reports;

namespace DovozCPReport.Models
{
    /// <summary>
    /// Hlavička reportu CelniVymer – poskládaná z dat dokladu DDovozCP.
    /// </summary>
    public class DDovozCPCelniVymerReportHeader
    {
        /// <summary>
        /// Celní úřad – referenční číslo z dokladu (customsOfficeOfImport_referenceNumber).
        /// </summary>
        public string CelniUrad { get; set; }

        public string NadpisDovozce { get; set; }

        public string ImporterName { get; set; }

        public string ImporterStreet { get; set; }

        public string ImporterCity { get; set; }
        public string ImporterCountry { get; set; }
        public string ImporterEORI { get; set; }

        public string NadpisDeklarant { get; set; }
        public string DeclarantName { get; set; }

        public string DeclarantStreet { get; set; }
        public string DeclarantCity { get; set; }
        public string DeclarantCountry { get; set; }

        public string DeclarantEORI { get; set; }

        public string DeclarantContactPerson { get; set; }

        /// <summary>
        /// Přednastavený HTML text pro daný doklad. Vygenerován na základě DDovozCP.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Číslo celního prohlášení (MRN).
        /// </summary>
        public string MRN { get; set; }
    }

    /// <summary>
    /// Model pro report CelniVymer postavený nad dokladem DDovozCP.
    /// </summary>
    public class DDovozCPCelniVymerReportModel
    {
        public DDovozCPCelniVymerReportHeader Header { get; set; }

        private bool _tisknoutVypocet = true;

        /// <summary>
        /// Header stays null with this constructor.
        /// </summary>
        public DDovozCPCelniVymerReportModel()
        {
        }

        public DDovozCPCelniVymerReportModel(DDovozCP data)
        {
            Header = BuildHeader(data);
        }

        public DDovozCPCelniVymerReportModel(DDovozCP data, bool tisknoutVypocet)
        {
            _tisknoutVypocet = tisknoutVypocet;
            Header = BuildHeader(data);
        }

        /// <summary>
        /// Sestaví hlavičku reportu z mapované odpovědi DDovozCP.
        /// </summary>
        private DDovozCPCelniVymerReportHeader BuildHeader(DDovozCP data)
        {
            // Vlastní text vygenerovaný na základě textu v DDovozCP
            var goodsShipment = data.GoodsShipment != null ? data.GoodsShipment.FirstOrDefault() : null;

            // A missing MRN becomes an empty string, so the sentence still prints with an empty
            // bold number.
            string mrn = data.ImportOperation_MRN ?? string.Empty;
            // The date is written without leading zeros, e.g. day 5 of month 3 starts as "5. 3. ".
            string prijetiDate = data.ImportOperation_declarationAcceptanceDate.HasValue
                ? data.ImportOperation_declarationAcceptanceDate.Value.ToString("d. M. yyyy")
                : string.Empty;

            // Only the first goods shipment supplies the reference; other shipments are ignored
            // here.
            string ucr = goodsShipment != null ? (goodsShipment.Consignment_referenceNumberUCR ?? string.Empty) : string.Empty;

            // A missing total is printed as zero rather than dropping the amount sentence.
            decimal totalDuty = data.Payment_totalAmount ?? 0m;
            string totalDutyText = ZallaDor.Reports.ReportUtils.ConvertNumberToText(totalDuty);

            string cnb = data.BankContact_accountIdentification ?? string.Empty;
            if (!string.IsNullOrEmpty(data.BankContact_accountIdentificationCode))
            {
                // The bank code is appended only when present: account 123 with code 45 gives
                // "123/45", without a code just "123".
                cnb = cnb + "/" + data.BankContact_accountIdentificationCode;
            }

            string entryVarSymbol = data.Payment_paymentReference ?? string.Empty;
            string specificSymbol = data.Payment_specificSymbol ?? string.Empty;

            // Without a due date this fixed phrase is printed where the date would be.
            string splatDo = "deseti dnů";
            if (data.Payment_dueDate.HasValue)
            {
                splatDo = data.Payment_dueDate.Value.ToString("d. M. yyyy");
            }

            var text = new System.Text.StringBuilder();
            // Everything, including the item tables appended below, stays inside this font tag; it
            // is closed only after the tables.
            text.Append("<font face=\"Times New Roman\" size=\"2\">");
            text.Append("Na základě Vámi podaného celního prohlášení č. <b>");
            text.Append(HtmlEncode(mrn));
            text.Append("</b>");

            if (!string.IsNullOrEmpty(prijetiDate))
            {
                text.Append(" ze dne <b>");
                text.Append(HtmlEncode(prijetiDate));
                text.Append("</b>");
            }

            if (!string.IsNullOrEmpty(ucr))
            {
                text.Append(" s Vaším ref.č. ");
                text.Append(HtmlEncode(ucr));
            }

            // The amount in words is wrapped in "=" signs; the number and the words both come from
            // the same totalDuty.
            text.AppendFormat(" Vám byl sdělen celní dluh v celkové výši <b>{0}</b> (slovy: ={1}=)", totalDuty.ToString("# ##0.00 Kč"), HtmlEncode(totalDutyText));

            // The payment clause needs an account or a variable symbol; a specific symbol alone
            // does not print it, and with only a variable symbol the account prints empty.
            if (!string.IsNullOrEmpty(cnb) || !string.IsNullOrEmpty(entryVarSymbol))
            {
                text.AppendFormat(", který jste povinni uhradit do {0} na náš účet č. <b>{1}</b> vedený u ČNB Praha 1", HtmlEncode(splatDo), HtmlEncode(cnb));

                if (!string.IsNullOrEmpty(entryVarSymbol))
                {
                    text.Append(", var. symbol: <b>");
                    text.Append(HtmlEncode(entryVarSymbol));
                    text.Append("</b>");
                }

                if (!string.IsNullOrEmpty(specificSymbol))
                {
                    text.Append(", spec. symbol: <b>");
                    text.Append(HtmlEncode(specificSymbol));
                    text.Append("</b>");
                }

                // The constant symbol is fixed text and always ends the payment clause.
                text.Append(", konst. symbol 1148.");
            }

            // Výpočet (items + DutiesAndTaxes)
            if (_tisknoutVypocet)
                AppendItemsTableHtml(text, data);

            text.Append("</font>");

            // City lines join postcode and city and are trimmed, so a missing part leaves no stray
            // space and both missing give an empty string.
            return new DDovozCPCelniVymerReportHeader
            {
                CelniUrad = data.CustomsOfficeOfImport_referenceNumber ?? string.Empty,

                NadpisDovozce = "Dovozce",
                ImporterName = data.Importer_name ?? string.Empty,
                ImporterStreet = data.Importer_Address_streetAndNumber ?? string.Empty,
                ImporterCity = string.Format("{0} {1}", data.Importer_Address_postcode ?? string.Empty, data.Importer_Address_city ?? string.Empty).Trim(),
                ImporterCountry = data.Importer_Address_country ?? string.Empty,
                ImporterEORI = data.Importer_identificationNumber ?? string.Empty,
                
                NadpisDeklarant = "Deklarant",
                DeclarantName = data.Declarant_name ?? string.Empty,
                DeclarantStreet = data.Declarant_Address_streetAndNumber ?? string.Empty,
                DeclarantCity = string.Format("{0} {1}", data.Declarant_Address_postcode ?? string.Empty, data.Declarant_Address_city ?? string.Empty).Trim(),
                DeclarantCountry = data.Declarant_Address_country ?? string.Empty,
                DeclarantEORI = data.Declarant_identificationNumber ?? string.Empty,
                DeclarantContactPerson = data.Declarant_ContactPerson_name ?? string.Empty,

                Text = text.ToString(),
                // MRN se zde nastavuje, druhý kontext v tomto reportu v tuto chvíli nemáme, tak nastavíme na "ImportOperation_MRN"
                MRN = mrn
            };
        }

        /// <summary>
        /// Přidá do podkladu HTML text s tabulkou položek dokladu:
        /// - 4 sloupce (druh / základ / sazba / částka)
        /// - barva #DCDCDC pouze v záhlaví tabulky v rámci jedné položky.
        /// </summary>
        private void AppendItemsTableHtml(StringBuilder stringBuilder, DDovozCP data)
        {
            var customer = string.IsNullOrEmpty(data.Importer_identificationNumber) ? null : ZallaDor.Ncts.Klient.DatabaseRef.db.NajdiAdresusTIN(data.Importer_identificationNumber);

            string tiskVypoctu = System.Configuration.ConfigurationManager.AppSettings["TisknoutVypocetVCV"];

            // Items from all shipments are flattened in shipment order; a shipment with no item
            // list is skipped.
            var goodsShipmentItems = new List<GoodsShipmentItem>();
            if (data.GoodsShipment != null)
            {
                foreach (var goodsShipment in data.GoodsShipment)
                    if (goodsShipment.GoodsShipmentItem != null)
                        goodsShipmentItems.AddRange(goodsShipment.GoodsShipmentItem);
            }

            // With no items neither the heading nor any table is written.
            if (goodsShipmentItems.Count == 0)
                return;

            stringBuilder.Append("<br/><br/>");
            stringBuilder.Append("<b>Výměr za jednotlivé položky dokladu:</b>");

            foreach (var goodsShipmentItem in goodsShipmentItems)
            {
                AppendSingleGoodsShipmentItemHtml(stringBuilder, goodsShipmentItem);
            }
        }

        /// <summary>
        /// Přidá do 'stringBuilder' HTML text všech rádků „Výměru" jedné položky:
        /// - každý dávek (DutiesAndTaxes) se tiskne jen jednou,
        /// - když je daný dávek rozdělen na více sazbových sekcí (DutiesAndTaxes_TaxBase),
        ///   tisknou se jednotlivé sekce a součet se nerozepisuje,
        /// - když dávek nemá sekce (DutiesAndTaxes_TaxBase),
        ///   tiskne se jen jeden rádek bez částek bází a sazeb,
        /// - pokud žádný dávek není, tisknou se prvky z Calculation_DutyAndTax_TaxBase.
        /// </summary>
        private void AppendSingleGoodsShipmentItemHtml(StringBuilder stringBuilder, GoodsShipmentItem goodsShipmentItem)
        {
            string polozkaCislo = goodsShipmentItem.declarationGoodsItemNumber.HasValue
                ? goodsShipmentItem.declarationGoodsItemNumber.Value.ToString()
                : string.Empty;

            // A missing item total leaves the right-hand cell empty rather than printing zero.
            string polozkaCastka = goodsShipmentItem.Commodity_CalculationOfTaxes_totalDutiesAndTaxesAmount.HasValue
                ? goodsShipmentItem.Commodity_CalculationOfTaxes_totalDutiesAndTaxesAmount.Value.ToString("# ##0.00 Kč")
                : string.Empty;

            // Začátek HTML tabulky konkrétní položky
            stringBuilder.Append("<br/>");
            // One outer two-column table per item: the first row holds number and total, the
            // second nests the four-column tax table.
            stringBuilder.Append("<table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\">");

            // Série s číslem a částkou
            stringBuilder.Append("<tr>");
            stringBuilder.AppendFormat("<td width=\"50%\" style=\"padding-top:4px;padding-bottom:2px;\">Položka číslo&nbsp;&nbsp;<b>{0}</b></td>", HtmlEncode(polozkaCislo));
            stringBuilder.AppendFormat("<td width=\"50%\" align=\"right\" style=\"padding-top:4px;padding-bottom:2px;\"><b>{0}</b></td>", HtmlEncode(polozkaCastka));
            stringBuilder.Append("</tr>");

            // Sloupce tabulky v řádku
            stringBuilder.Append("<tr><td colspan=\"2\">");
            stringBuilder.Append("<table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\">");
            stringBuilder.Append("<tr>");
            // Column widths 15 + 45 + 15 + 25 add up to 100%; the body rows must keep the same
            // four cells in this order.
            stringBuilder.Append("<td width=\"15%\" bgcolor=\"#DCDCDC\" style=\"padding:2px 4px;\"><b>Druh</b></td>");
            stringBuilder.Append("<td width=\"45%\" bgcolor=\"#DCDCDC\" align=\"right\" style=\"padding:2px 4px;\"><b>Základ</b></td>");
            stringBuilder.Append("<td width=\"15%\" bgcolor=\"#DCDCDC\" align=\"right\" style=\"padding:2px 4px;\"><b>Sazba</b></td>");
            stringBuilder.Append("<td width=\"25%\" bgcolor=\"#DCDCDC\" align=\"right\" style=\"padding:2px 4px;\"><b>Částka</b></td>");
            stringBuilder.Append("</tr>");

            // Generování zbylých řádků v tabulce z konkrétních prvků dokladu
            AppendCalculationOfTaxesRowsHtml(stringBuilder, goodsShipmentItem);

            stringBuilder.Append("</table>");
            stringBuilder.Append("</td></tr></table>");
        }

        /// <summary>
        /// Přidá do podkladu jen ty řádky tabulky s výpočtem cel a daní, které patří k „dávkům" (DutiesAndTaxes).
        /// - Pro každý dávek, který má svoje bázové sekce (DutiesAndTaxes.TaxBase), tiskne všechny tyto sekce.
        /// - Pokud dávek nemá sekce (DutiesAndTaxes_TaxBase), tiskne se řádek jen ve sloupci Částka.
        /// - Pokud není nalezen žádný prvek DutiesAndTaxes.*, použije se fallback na Calculation_DutyAndTax_TaxBase.
        /// - Vrací true, pokud se podařilo přidat alespoň jeden řádek.
        /// </summary>
        private bool AppendCalculationOfTaxesRowsHtml(StringBuilder stringBuilder, GoodsShipmentItem goodsShipmentItem)
        {
            // Any non-empty DutiesAndTaxes list writes at least one row in one of its branches, so
            // the fallback below runs only when that list is null or empty.
            bool wroteAnyRow = false;

            // a) Preferujeme DutiesAndTaxes.TaxBase – tyto hodnoty tiskneme, aby byly v souladu s tiskopisem.
            if (goodsShipmentItem.Commodity_CalculationOfTaxes_DutiesAndTaxes != null && goodsShipmentItem.Commodity_CalculationOfTaxes_DutiesAndTaxes.Count > 0)
            {
                foreach (var dutiesAndTaxes in goodsShipmentItem.Commodity_CalculationOfTaxes_DutiesAndTaxes)
                {
                    // Pokud jsou k dispozici TaxBase u daného dávku, využijeme je pro naformátování
                    if (dutiesAndTaxes.TaxBase != null && dutiesAndTaxes.TaxBase.Count > 0)
                    {
                        foreach (var taxBase in dutiesAndTaxes.TaxBase)
                        {
                            // The tax type is repeated on every base row of the same duty.
                            string druh = dutiesAndTaxes.taxType ?? string.Empty;
                            string zaklad = taxBase.amount.HasValue ? taxBase.amount.Value.ToString("# ##0.00 Kč") : string.Empty;
                            // The % in the format multiplies by 100, so a rate stored as 0.21
                            // prints as "21 %".
                            string sazba = taxBase.taxRate.HasValue ? taxBase.taxRate.Value.ToString("0.## %") : string.Empty;
                            string castka = taxBase.taxAmount.HasValue ? taxBase.taxAmount.Value.ToString("# ##0.00 Kč") : string.Empty;

                            stringBuilder.Append("<tr>");
                            stringBuilder.AppendFormat("<td style=\"padding:2px 4px;\">{0}</td>", HtmlEncode(druh));
                            stringBuilder.AppendFormat("<td align=\"right\" style=\"padding:2px 4px;\">{0}</td>", HtmlEncode(zaklad));
                            stringBuilder.AppendFormat("<td align=\"right\" style=\"padding:2px 4px;\">{0}</td>", HtmlEncode(sazba));
                            stringBuilder.AppendFormat("<td align=\"right\" style=\"padding:2px 4px;\">{0}</td>", HtmlEncode(castka));
                            stringBuilder.Append("</tr>");

                            wroteAnyRow = true;
                        }
                    }
                    else
                    {
                        // Dávek bez rozkladu na bázi a sazby - tisk jen má celkovou částku (Sloupec “Částka”).
                        string druh = dutiesAndTaxes.taxType ?? string.Empty;
                        // Without bases, the payable amount of the duty fills the amount column;
                        // base and rate cells stay empty so the four columns line up.
                        string castka = dutiesAndTaxes.payableTaxAmount.HasValue ? dutiesAndTaxes.payableTaxAmount.Value.ToString("# ##0.00 Kč") : string.Empty;

                        stringBuilder.Append("<tr>");
                        stringBuilder.AppendFormat("<td style=\"padding:2px 4px;\">{0}</td>", HtmlEncode(druh));
                        stringBuilder.Append("<td align=\"right\" style=\"padding:2px 4px;\"></td>");
                        stringBuilder.Append("<td align=\"right\" style=\"padding:2px 4px;\"></td>");
                        stringBuilder.AppendFormat("<td align=\"right\" style=\"padding:2px 4px;\">{0}</td>", HtmlEncode(castka));
                        stringBuilder.Append("</tr>");

                        wroteAnyRow = true;
                    }
                }
            }

            // b) Pokud jsme nenašli žádný z prvků DutiesAndTaxes.*, použijeme Calculation Of Taxes - Původní způsob.
            if (!wroteAnyRow && goodsShipmentItem.Commodity_CalculationOfTaxes_DutyAndTax_TaxBase != null && goodsShipmentItem.Commodity_CalculationOfTaxes_DutyAndTax_TaxBase.Count > 0)
            {
                foreach (var taxBase in goodsShipmentItem.Commodity_CalculationOfTaxes_DutyAndTax_TaxBase)
                {
                    string zaklad = taxBase.amount.HasValue ? taxBase.amount.Value.ToString("# ##0.00 Kč") : string.Empty;
                    string sazba = taxBase.taxRate.HasValue ? taxBase.taxRate.Value.ToString("0.## %") : string.Empty;
                    string castka = taxBase.taxAmount.HasValue ? taxBase.taxAmount.Value.ToString("# ##0.00 Kč") : string.Empty;

                    stringBuilder.Append("<tr>");
                    // Bases from this list carry no tax type, so the type cell is left empty.
                    stringBuilder.Append("<td style=\"padding:2px 4px;\"></td>");
                    stringBuilder.AppendFormat("<td align=\"right\" style=\"padding:2px 4px;\">{0}</td>", HtmlEncode(zaklad));
                    stringBuilder.AppendFormat("<td align=\"right\" style=\"padding:2px 4px;\">{0}</td>", HtmlEncode(sazba));
                    stringBuilder.AppendFormat("<td align=\"right\" style=\"padding:2px 4px;\">{0}</td>", HtmlEncode(castka));
                    stringBuilder.Append("</tr>");

                    wroteAnyRow = true;
                }
            }

            return wroteAnyRow;
        }

        /// <summary>
        /// Jednoduchý helper pro kódování HTML.
        /// </summary>
        private string HtmlEncode(string value)
        {
            // Null and empty both give an empty string, so callers can pass nullable text
            // directly.
            if (string.IsNullOrEmpty(value))
                return string.Empty;

            // encoding
            return value.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
        }
    }
}

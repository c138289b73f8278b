/*
 * Helper pro tisk DT Payment list - DDovozZNH
 */

using System;
using System.Collections.Generic;
using ZallaDor.Common;
using ZallaDor.PostLine.DataEF;

namespace DovozZNHReport
{
    /// <summary>
    /// Static helper behind the DT Payment list. It loads full DDovozZNH documents by period or by
    /// print status, computes their duty, VAT and F00 totals, and passes the printing user and
    /// document UUIDs on to Queries. Documents that throw while loading are logged and left out of
    /// the result.
    /// </summary>
    public static class DDovozZNHFedReportHelper
    {
        /// <summary>
        /// Vypočítá cla, DPH a clo+DPH z dokladu DDovozZNH.
        /// Pokud není vyplněno Payment_dueDate, počítá se z položek.
        /// </summary>
        public static (decimal Duty, decimal Vat, decimal TotalCustoms, string VariabilniSymbol, DateTime? DatumPodani, string ICO, string AdresaEORI) GetDutiesAndTaxes(
            ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH d)
        {
            // Each total starts at zero and only grows. A document with no matching tax lines
            // therefore returns 0 for that total, never null.
            decimal duty = 0;
            decimal vat = 0;
            decimal customs = 0;
            string vs = string.Empty;
            DateTime? dtPodani = null;
            string ico = string.Empty;
            string eoriAdresa = string.Empty;

            // A filled Payment_dueDate selects the document-level Payment_AmountByTaxType amounts,
            // the payment reference and the release date. Otherwise payableTaxAmount is summed
            // over every item's tax lines, and vs stays empty.
            if (d.Payment_dueDate.HasValue)
            {
                vs = d.Payment_paymentReference ?? string.Empty;
                dtPodani = d.ImportOperation_releaseDate;

                if (d.Payment_AmountByTaxType != null)
                {
                    foreach (var tax in d.Payment_AmountByTaxType)
                    {
                        if (tax.amount.HasValue)
                        {
                            // The order of the checks matters. A type starting with A or ending
                            // with SD, in any case, counts as duty first, so "ASD" is counted
                            // once. B00 and F00 are exact, case-sensitive matches. Lines with any
                            // other type, a blank type or a null amount are skipped.
                            if (!string.IsNullOrWhiteSpace(tax.taxType) && (tax.taxType.StartsWith("A", StringComparison.OrdinalIgnoreCase) || tax.taxType.EndsWith("SD", StringComparison.OrdinalIgnoreCase)))
                            {
                                duty += tax.amount.Value;
                            }
                            else if (!string.IsNullOrWhiteSpace(tax.taxType) && tax.taxType == "B00")
                            {
                                vat += tax.amount.Value;
                            }
                            else if (!string.IsNullOrWhiteSpace(tax.taxType) && tax.taxType == "F00")
                            {
                                // TotalCustoms holds only the F00 sum, not duty plus VAT.
                                customs += tax.amount.Value;
                            }
                        }
                    }
                }
            }
            else
            {
                if (d.GoodsShipment_GoodsShipmentItem != null)
                {
                    foreach (var it in d.GoodsShipment_GoodsShipmentItem)
                    {
                        if (it.Commodity_CalculationOfTaxes_DutiesAndTaxes != null)
                        {
                            foreach (var tax in it.Commodity_CalculationOfTaxes_DutiesAndTaxes)
                            {
                                if (tax.payableTaxAmount.HasValue)
                                {
                                    // The item-level branch uses the same classification as the
                                    // payment branch, so both sources put the same tax type into
                                    // the same total.
                                    if (!string.IsNullOrWhiteSpace(tax.taxType) && (tax.taxType.StartsWith("A", StringComparison.OrdinalIgnoreCase) || tax.taxType.EndsWith("SD", StringComparison.OrdinalIgnoreCase)))
                                    {
                                        duty += tax.payableTaxAmount.Value;
                                    }
                                    else if (!string.IsNullOrWhiteSpace(tax.taxType) && tax.taxType == "B00")
                                    {
                                        vat += tax.payableTaxAmount.Value;
                                    }
                                    else if (!string.IsNullOrWhiteSpace(tax.taxType) && tax.taxType == "F00")
                                    {
                                        customs += tax.payableTaxAmount.Value;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // DatumPodani z ImportOperation_releaseDate, fallback na Metadata_DeklaracePodana
            if (!dtPodani.HasValue)
            {
                // In the item branch dtPodani is always still null at this point, so the date
                // there always comes from Metadata_DeklaracePodana. In the payment branch the
                // fallback is used only when ImportOperation_releaseDate is null.
                dtPodani = d.Metadata_DeklaracePodana;
            }

            // ICO: pouze z Importer_identificationNumber
            ico = d.Importer_identificationNumber ?? string.Empty;

            // Adresa_EORI: prázdná
            eoriAdresa = string.Empty;

            // Rounding happens once, on the sums, to 2 decimals away from zero. For example, lines
            // of 10.1 and 0.025 sum to 10.125, which returns as 10.13. AdresaEORI is always
            // returned empty.
            return (
                Duty: Math.Round(duty, 2, MidpointRounding.AwayFromZero),
                Vat: Math.Round(vat, 2, MidpointRounding.AwayFromZero),
                TotalCustoms: Math.Round(customs, 2, MidpointRounding.AwayFromZero),
                VariabilniSymbol: vs,
                DatumPodani: dtPodani,
                ICO: ico,
                AdresaEORI: eoriAdresa
            );
        }

        /// <summary>
        /// Načte doklady za období.
        /// </summary>
        public static List<ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH> NactiDokladyZaObdobi(DateTime datumOd, DateTime datumDo)
        {
            // The same two dates are handed to the UUID query unchanged. The full documents are
            // then loaded one by one in NactiPlneDoklady.
            var uuids = Queries.DDovozZNHGetUUIDsZaObdobi(datumOd, datumDo);
            return NactiPlneDoklady(uuids);
        }

        /// <summary>
        /// Načte nevytisknuté doklady: počínaje datumem od -2 měsíce.
        /// </summary>
        public static List<ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH> NactiNevytisteneDoklady(DateTime datumOd)
        {
            // The lookback starts two months before datumOd. AddMonths clamps the day, so the 30th
            // of April becomes the last day of February.
            var uuids = Queries.DDovozZNHGetUUIDsNevytistene(datumOd.AddMonths(-2));
            return NactiPlneDoklady(uuids);
        }

        /// <summary>
        /// Uloží metadata tisku (po Print DT payment)
        /// </summary>
        public static void UlozMetadataTisku(List<Guid> uuids, string uzivatel)
        {
            // The UUID list and user name are passed unchanged. TiskniDTPaymentList calls this
            // only after the report says it was printed.
            Queries.DDovozZNHUlozMetadataTisku(uuids, uzivatel);
        }

        private static List<ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH> NactiPlneDoklady(List<Guid> uuids)
        {
            var result = new List<ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH>();
            // Each UUID is loaded separately, in the order the query returned them. The result can
            // be shorter than uuids: null documents are dropped silently, and failing ones are
            // logged and skipped.
            foreach (var uuid in uuids)
            {
                try
                {
                    var doc = Queries.DDovozZNHGet(uuid, null, true, true, "GetDDovozZNHDocument", null);
                    if (doc != null)
                        result.Add(doc);
                }
                catch (Exception ex)
                {
                    // The exception is logged with its UUID and swallowed, so one bad document
                    // does not stop the rest of the list from loading.
                    Log.Write($"DDovozZNHFedReportHelper.NactiPlneDoklady: uuid={uuid} - {ex.ToString()}");
                }
            }

            return result;
        }
    }
}

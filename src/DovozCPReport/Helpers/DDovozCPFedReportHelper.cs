/*
 * Works out VAT, duty and related import data for a report, and loads the import records the
 * report prints. GetDutiesAndTaxes sums tax amounts into three totals by tax-type code. It reads
 * posted payment amounts when a payment due date exists, and otherwise the declared per-item tax
 * calculations, then rounds each total. Both loading methods get a list of UUIDs from a query and
 * pass it to NactiPlneDoklady, which loads each full record separately. UlozMetadataTisku passes
 * the printed UUIDs and the user name on to a query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZallaDor.Common;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace DovozCPReport.Helpers
{
    /// <summary>
    /// Pomocné metody pro DDovozCPFedReport.
    /// </summary>
    public static class DDovozCPFedReportHelper
    {
        // ----------------------------------------------------------------
        //  Výpočet DPH a cla
        // ----------------------------------------------------------------

        /// <summary>
        /// Vrátí DPH / clo / DIC dovozce.
        /// Priorita dat:
        ///   1. Payment_AmountByTaxType (pokud je zaúčtováno)
        ///   2. Commodity_CalculationOfTaxes_DutiesAndTaxes (deklarovaná hodnota, fallback)
        /// </summary>
        public static (decimal dph, decimal clo, decimal cloDph, string paymentRef, DateTime? datumSkutPl, string dicDovozce, string incoterm)
            GetDutiesAndTaxes(DDovozCP d)
        {
            // Totals start at zero and strings start empty, so a record with no matching tax lines
            // returns zeros and empty strings rather than nulls.
            decimal dph = 0, clo = 0, cloDph = 0;
            string paymentRef = string.Empty;
            DateTime? datumVydaniVyrZbo = null;
            string dicDovozce = string.Empty;
            string incoterm = string.Empty;

            // The presence of a payment due date alone picks the data source, and the two sources
            // are never combined.
            if (d.Payment_dueDate.HasValue)
            {
                // Zaúčtováno
                paymentRef  = d.Payment_paymentReference ?? string.Empty;
                // The release date is only taken from a posted record; otherwise it stays null
                // until the fallback below.
                datumVydaniVyrZbo = d.ImportOperation_releaseDate;

                if (d.Payment_AmountByTaxType != null)
                {
                    foreach (var item in d.Payment_AmountByTaxType)
                    {
                        // Null amounts are skipped, so the .Value reads below cannot throw.
                        if (item.amount == null) continue;
                        // Any type starting with A (in any case) or ending with SD counts as VAT.
                        // Only exactly "B00" counts as duty and only exactly "F00" as the third
                        // total, because == is case-sensitive. For example, "a20" goes to VAT,
                        // while "b00" and any other code are ignored.
                        if (!string.IsNullOrWhiteSpace(item.taxType) &&
                            (item.taxType.StartsWith("A", StringComparison.OrdinalIgnoreCase) ||
                             item.taxType.EndsWith("SD", StringComparison.OrdinalIgnoreCase)))
                            dph += item.amount.Value;
                        else if (!string.IsNullOrWhiteSpace(item.taxType) && item.taxType == "B00")
                            clo += item.amount.Value;
                        else if (!string.IsNullOrWhiteSpace(item.taxType) && item.taxType == "F00")
                            cloDph += item.amount.Value;
                    }
                }
            }
            else
            {
                // Nezaúčtováno – deklarovaná hodnota
                if (d.GoodsShipment != null)
                {
                    // Sums over every shipment and every item, skipping a null collection at any
                    // level.
                    foreach (var gs in d.GoodsShipment)
                    {
                        if (gs.GoodsShipmentItem == null) continue;
                        foreach (var itm in gs.GoodsShipmentItem)
                        {
                            // Items without a tax calculation add nothing, so a record with no
                            // calculated taxes returns zeros.
                            if (itm.Commodity_CalculationOfTaxes_DutiesAndTaxes == null) continue;
                            foreach (var t in itm.Commodity_CalculationOfTaxes_DutiesAndTaxes)
                            {
                                if (t.payableTaxAmount == null) continue;
                                // This uses the same classification as the posted branch, applied
                                // here to the payable amount.
                                if (!string.IsNullOrWhiteSpace(t.taxType) &&
                                    (t.taxType.StartsWith("A", StringComparison.OrdinalIgnoreCase) ||
                                     t.taxType.EndsWith("SD", StringComparison.OrdinalIgnoreCase)))
                                    dph += t.payableTaxAmount.Value;
                                else if (!string.IsNullOrWhiteSpace(t.taxType) && t.taxType == "B00")
                                    clo += t.payableTaxAmount.Value;
                                else if (!string.IsNullOrWhiteSpace(t.taxType) && t.taxType == "F00")
                                    cloDph += t.payableTaxAmount.Value;
                            }
                        }
                    }
                }
            }

            // datumVydaniVyrZbo fallback
            if (!datumVydaniVyrZbo.HasValue)
                datumVydaniVyrZbo = d.Metadata_DeklaracePodana;

            // DIC dovozce
            dicDovozce = d.Importer_identificationNumber ?? string.Empty;

            // Incoterm z první goodsShipment
            var firstGs = d.GoodsShipment?.FirstOrDefault();
            // The incoterm comes only from the first shipment and stays empty when there is none.
            if (firstGs != null)
                incoterm = firstGs.DeliveryTerms_incotermCode ?? string.Empty;

            // Zaokrouhlení
            dph    = decimal.Round(dph,    2, MidpointRounding.AwayFromZero);
            // Rounding to two decimals happens once, after all lines are summed, with midpoints
            // going away from zero: 1.005 becomes 1.01 and -1.005 becomes -1.01.
            clo    = decimal.Round(clo,    2, MidpointRounding.AwayFromZero);
            cloDph = decimal.Round(cloDph, 2, MidpointRounding.AwayFromZero);

            // Callers that deconstruct the tuple by position depend on this element order.
            return (dph, clo, cloDph, paymentRef, datumVydaniVyrZbo, dicDovozce, incoterm);
        }

        // ----------------------------------------------------------------
        //  Načítání dokladů
        // ----------------------------------------------------------------

        /// <summary>Načte plné dokumenty pro tisk za zadané období.</summary>
        public static List<DDovozCP> NactiDokladyZaObdobi(DateTime datumOd, DateTime datumDo)
        {
            // The date bounds are passed to the query unchanged.
            var uuids = ZallaDor.PostLine.DataEF.Queries.DDovozCPGetUUIDsZaObdobi(datumOd, datumDo);
            return NactiPlneDoklady(uuids);
        }

        /// <summary>Načte plné dokumenty nevytištěné za posledních 2 měsíce.</summary>
        public static List<DDovozCP> NactiNevytisteneDoklady(DateTime datumOd)
        {
            // The search starts two months before datumOd. AddMonths moves to the last valid day
            // of the month, so 30 April gives 28 or 29 February.
            var uuids = ZallaDor.PostLine.DataEF.Queries.DDovozCPGetUUIDsNevytistene(datumOd.AddMonths(-2));
            return NactiPlneDoklady(uuids);
        }

        /// <summary>Zapíše metadata o tisku pro vytištěné dokumenty.</summary>
        public static void UlozMetadataTisku(List<Guid> uuids, string uzivatel)
        {
            // No local check is made on the list or the user name before the query runs.
            ZallaDor.PostLine.DataEF.Queries.DDovozCPUlozMetadataTisku(uuids, uzivatel);
        }

        // ----------------------------------------------------------------
        //  Private helpers
        // ----------------------------------------------------------------

        private static List<DDovozCP> NactiPlneDoklady(List<Guid> uuids)
        {
            var result = new List<DDovozCP>();
            // One query runs per UUID. The result keeps the input order but drops null results and
            // failed loads, so it can be shorter than the list passed in.
            foreach (var uuid in uuids)
            {
                try
                {
                    var doc = ZallaDor.PostLine.DataEF.Queries.DDovozCPGet(
                        uuid, null, true, true, "GetDDovozCPDocument", null);
                    if (doc != null)
                        result.Add(doc);
                }
                catch (Exception ex)
                {
                    // Only the message is logged and the loop continues, so one failing record
                    // does not stop the others from loading.
                    Log.Write($"DDovozCPFedReportHelper.NactiPlneDoklady – chyba pro UUID {uuid}: {ex.Message}");
                }
            }
            // An empty UUID list gives an empty result.
            return result;
        }
    }
}

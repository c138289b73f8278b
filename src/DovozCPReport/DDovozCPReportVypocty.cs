using System;
using System.Collections.Generic;
using System.Linq;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace DovozCPReport
{
    /// <summary>
    /// Výpočty pro reporty dovozu (CP): dopočet DPH (řádek "B00") k položkám dokladu, jak jej dělá
    /// DovozCP.CalculateDPH u starého dovozu.
    /// </summary>
    public static class DDovozCPReportVypocty
    {
        /// <summary>
        /// Dopočte DPH: každé položce přidá řádek "B00" se základem celní hodnota + dopravné v ČR + poplatky
        /// položky a sazbou 21 %. Má-li už kterákoli položka řádek "B00", nepočítá nic.
        /// </summary>
        public static void CalculateDPH(DDovozCP ddovozCP)
        {
            var polozky = (ddovozCP?.GoodsShipment ?? Enumerable.Empty<GoodsShipment>())
                .Where(gs => gs.GoodsShipmentItem != null)
                .SelectMany(gs => gs.GoodsShipmentItem)
                .ToList();

            if (polozky.Any(gsi => gsi.Commodity_CalculationOfTaxes_DutiesAndTaxes != null
                && gsi.Commodity_CalculationOfTaxes_DutiesAndTaxes.Any(dat => dat.taxType == "B00")))
                return;

            foreach (var gsi in polozky)
            {
                if (gsi.Commodity_CalculationOfTaxes_DutiesAndTaxes == null)
                    gsi.Commodity_CalculationOfTaxes_DutiesAndTaxes = new List<DutiesAndTaxes>();

                decimal zaklad = (gsi.Prices_CustomsValue ?? 0) + (gsi.Prices_TransportCostsWithinCR ?? 0);
                foreach (var dat in gsi.Commodity_CalculationOfTaxes_DutiesAndTaxes)
                {
                    zaklad += dat.payableTaxAmount ?? (dat.TaxBase ?? new List<TaxBase>()).Sum(tb => tb.taxAmount ?? 0);
                }

                decimal sazba = 0.21m;
                decimal dph = Math.Round(zaklad * sazba, 2, MidpointRounding.AwayFromZero);

                var b00 = new DutiesAndTaxes
                {
                    taxType = "B00",
                    payableTaxAmount = dph,
                    GoodsShipmentItem = gsi,
                };
                b00.TaxBase.Add(new TaxBase { amount = zaklad, taxRate = sazba, taxAmount = dph, GoodsShipmentItem = gsi, DutiesAndTaxes = b00 });
                gsi.Commodity_CalculationOfTaxes_DutiesAndTaxes.Add(b00);
            }
        }
    }
}

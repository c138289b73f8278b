using DevExpress.Data.Linq;
using DevExpress.Data.Linq.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using ZallaDor.MasterTable.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF.Models.Dovoz;
using ZallaDor.PostLine.Gui.ReportObjects;
using ZallaDor.Ncts.Import.DovozCP;
using System.Windows.Forms;
using ZallaDor.Ncts.Import.DovozCP.Datawedge;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    public partial class FormPrices : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        ///  Faktor pro vzájemné srovnávání dekadických čísel.
        /// </summary>
        private static readonly decimal PRECISION_FACTOR = 1000000;

        /// <summary>
        /// Chooses which per-item quantity the shared costs are spread by: invoiced item value,
        /// gross mass or net mass. Each item gets a part of a shared cost in step with its share of
        /// the chosen quantity. For example, freight of 100 spread by invoiced value over items
        /// worth 300 and 700 gives 30 and 70. Adding a member here also needs matching handling
        /// wherever the basis is switched on, or the new basis gets no share.
        /// </summary>
        private enum DistributionBasis
        {
            /// <summary>
            ///  Rozdělení na základě hodnoty po položkách.
            /// </summary>
            ItemAmountInvoiced,

            /// <summary>
            ///  Rozdělení na základě hrubé hmotnosti.
            /// </summary>
            GrossMass,

            /// <summary>
            ///  Rozdělení na základě čisté hmotnosti.
            /// </summary>
            NetMass
        }
    }

    /// <summary>
    /// One row per goods item as shown in the prices grid. Every property is nullable, so an empty
    /// cell stays null instead of reading as zero. The "mandatory" notes in the summaries are not
    /// enforced by this type, so code that reads these values has to handle null itself. Costs,
    /// values and duty are held per item.
    /// </summary>
    public class PricesGridRow
    {
        /// <summary>
        ///  Číslo zboží – povinné.
        /// </summary>
        public int? DeclarationGoodsItemNumber { get; set; }

        /// <summary>
        ///  Hrubá hmotnost zboží v kg – povinný údaj. 
        /// </summary>
        public decimal? GrossMass { get; set; }

        /// <summary>
        ///  Čistá hmotnost zboží – povinný údaj.
        /// </summary>
        public decimal? NetMass { get; set; }

        /// <summary>
        ///  Jednotková cena zboží na fakuře v cizí měně – povinný údaj.
        /// </summary>
        public decimal? PriceInForeign { get; set; }

        /// <summary>
        ///  Sleva / přirážka.
        /// </summary>
        public decimal? DiscountOrSurcharge { get; set; }

        /// <summary>
        ///  Hodnota položky na fakuře.
        /// </summary>
        public decimal? ItemAmountInvoiced { get; set; }

        /// <summary>
        ///  Doprava do/v CR pro statistické účely.
        /// </summary>
        public decimal? TransportCostsForStatistical { get; set; }

        /// <summary>
        ///  Statistické hodnota.
        /// </summary>
        public decimal? StatisticalValue { get; set; }

        /// <summary>
        ///  Doprava do/v CR pro celní účely.
        /// </summary>
        public decimal? TransportCostsForCustoms { get; set; }

        /// <summary>
        ///  Doprava do místa odeslání.
        /// </summary>
        public decimal? TransportCostsToPlaceOfEntry { get; set; }

        /// <summary>
        ///  Celní hodnota.
        /// </summary>
        public decimal? CustomsValue { get; set; }

        /// <summary>
        ///  Přirážky.
        /// </summary>
        public decimal? AdditionalCosts { get; set; }

        /// <summary>
        ///  Celní sazba.
        /// </summary>
        public decimal? CustomsDutyRate { get; set; }

        /// <summary>
        ///  Celní dluh.
        /// </summary>
        public decimal? CustomsDutyAmount { get; set; }

        /// <summary>
        ///  Doprava uvnitř CR.
        /// </summary>
        public decimal? TransportCostsWithinCR { get; set; }
    }

    /// <summary>
    /// Holds one goods item's shares of the spread costs. Each amount appears in the foreign
    /// currency and again with a CZK prefix. The two are separate properties, and nothing in this
    /// type keeps them consistent, so whoever sets one must also set the other. The percentage
    /// field holds this item's part of the statistical transport cost.
    /// </summary>
    public class GoodsItemCostsDataSource
    {
        /// <summary>
        ///  Procento dopravného na statistické účely aktuální položky.
        /// </summary>
        public decimal? PercentageFromTransportCostsForStatistical { get; set; }

        /// <summary>
        ///  Hrubá mass.
        /// </summary>
        public decimal? GrossMass { get; set; }

        /// <summary>
        ///  Čistá mass.
        /// </summary>
        public decimal? NetMass { get; set; }

        /// <summary>
        ///  Cena dopravy statistika.
        /// </summary>
        public decimal? TransportCostsForStatistical { get; set; }

        /// <summary>
        ///  Cena dopravy celní účely.
        /// </summary>
        public decimal? TransportCostsForCustoms { get; set; }

        /// <summary>
        ///  Cena přirážek.
        /// </summary>
        public decimal? AdditionalCosts { get; set; }

        /// <summary>
        ///  Cena přepravy v CR.
        /// </summary>
        public decimal? TransportCostsWithinCR { get; set; }

        /// <summary>
        ///  Cena slev/přirážek.
        /// </summary>
        public decimal? DiscountOrSurcharge { get; set; }

        /// <summary>
        ///  Cena dopravy v CZK             
        /// </summary>
        public decimal? CZKTransportCostsForStatistical { get; set; }

        /// <summary>
        ///  Cena dopravy v CZK            
        /// </summary>
        public decimal? CZKTransportCostsForCustoms { get; set; }

        /// <summary>
        ///  Cena přirážek v CZK            
        /// </summary>
        public decimal? CZKAdditionalCosts { get; set; }

        /// <summary>
        ///  Cena přepravy v CR v CZK
        /// </summary>
        public decimal? CZKTransportCostsWithinCR { get; set; }

        /// <summary>
        ///  Cena slev/přirážek v CZK           
        /// </summary>
        public decimal? CZKDiscountOrSurcharge { get; set; }
    }
}

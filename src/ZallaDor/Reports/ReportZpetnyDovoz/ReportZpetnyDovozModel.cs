/*
 * Turns a DovozCP document into printable rows: each previous-document reference is matched to a
 * goods item of the export declaration found by its MRN, and that item's data is copied into a
 * PrintItem. GetPredchoziDoklady flattens the nested G/GPA data into one list of PredchoziDoklad,
 * and NactiData then walks that list in order, looking up and loading the declaration only when
 * the MRN changes from the previous row. References whose goods item cannot be found are recorded
 * in LogChybejiciPolozky instead of PrintItems. The loading constructor runs both steps, so the
 * model is complete once it returns.
 */
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ReportZpetnyDovoz.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using DovozCP = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP;

namespace ZallaDor.Reports.ReportZpetnyDovoz
{
    public class ReportZpetnyDovozModel
    {
        public string ExportFileName { get; set; }

        /// <summary>
        /// Holds one entry per matched goods item, in the order of the input rows.
        /// </summary>
        public List<PrintItem> PrintItems { get; set; } = new List<PrintItem>();

        /// <summary>
        /// Leaves PrintItems empty and ExportFileName unset; no data is loaded.
        /// </summary>
        public ReportZpetnyDovozModel()
        {

        }
        /// <summary>
        /// The list must be built first because NactiData depends on its row order for the MRN
        /// caching.
        /// </summary>
        public ReportZpetnyDovozModel(DovozCP data)
        {
            List<PredchoziDoklad> predchoziDoklady = GetPredchoziDoklady(data);
            NactiData(predchoziDoklady);
        }
        //Logování chybějící položký
        public string LogChybejiciPolozky { get; set; }


        private void NactiData(List<PredchoziDoklad> predchoziDoklady)
        {

            // One context is shared by every VVyvozGet call in the loop.
            PostLineContext context = ZallaDor.PostLine.DataEF.Queries.GetNewDbContext();


            VVyvoz vVyvoz = null;

            Guid? uIdVVyvoz = Guid.Empty;
            // Holds the MRN of the previous row, so lookups happen only when consecutive rows
            // differ; repeated MRNs that are not adjacent are looked up again.
            string mrn = string.Empty;

            int cisloPolozkyPD;


            string par33HarmonizedSystemSubHeadingCode = "";
            string par33CombinedNomenclatureCode = "";

            int countItem = 0;

            PrintItem printItem;


            int intCisloPolozky = 0;

            foreach (var predchoziDoklad in predchoziDoklady)
            {


                // If the lookup yields null or Guid.Empty, the row is skipped without a log entry,
                // and later rows with the same MRN are skipped too, since uIdVVyvoz is not
                // refreshed for them.
                if (mrn != predchoziDoklad.MRN)
                {
                    uIdVVyvoz = ZallaDor.PostLine.DataEF.Queries.VVyvozGetUUIdByMrn(predchoziDoklad.MRN, null);
                }


                if (uIdVVyvoz.HasValue)
                {
                    if (uIdVVyvoz != Guid.Empty)
                    {
                        if (mrn != predchoziDoklad.MRN)
                        {
                            vVyvoz = ZallaDor.PostLine.DataEF.Queries.VVyvozGet(uIdVVyvoz.Value, context, true, false);


                        }

                        // Uses CisloPolozky when positive, otherwise tries DoplnujiciInformace as
                        // a number, otherwise 0; for example CisloPolozky 0 with
                        // DoplnujiciInformace "3" gives 3, and with "abc" gives 0.
                        cisloPolozkyPD = predchoziDoklad.CisloPolozky > 0 ? predchoziDoklad.CisloPolozky : int.TryParse(predchoziDoklad.DoplnujiciInformace, out intCisloPolozky) ? intCisloPolozky : 0;

                        // When vVyvoz is null the row produces neither a PrintItem nor a log line.
                        if (vVyvoz != null)
                        {

                            //Zpětná návaznost je na individuální položky VVývozu

                            var itemGoodsItemVVyvoz = vVyvoz.GoodsShipment_GoodsItem.Where(
                        i => (i.declarationGoodsItemNumber == cisloPolozkyPD)).FirstOrDefault();

                            printItem = new PrintItem();
                            if (itemGoodsItemVVyvoz != null)
                            {

                                printItem.CisloPolozkyJSD = predchoziDoklad.CisloPolozkyJSD;
                                printItem.Par32 = itemGoodsItemVVyvoz.declarationGoodsItemNumber;
                                printItem.Par31B = itemGoodsItemVVyvoz.Commodity_descriptionOfGoods;
                                printItem.MRN = predchoziDoklad.MRN;
                                printItem.Par35 = itemGoodsItemVVyvoz.Commodity_GoodsMeasure_grossMass;
                                printItem.Par38 = itemGoodsItemVVyvoz.Commodity_GoodsMeasure_netMass;
                                printItem.Par7 = itemGoodsItemVVyvoz.referenceNumberUCR;

                                string procedure2 = "";
                                procedure2 = itemGoodsItemVVyvoz.Procedure_requestedProcedure;
                                // Requested and previous procedure are joined by one space, e.g.
                                // "10" and "00" give "10 00"; a null previous procedure leaves a
                                // trailing space.
                                procedure2 = $"{procedure2} {itemGoodsItemVVyvoz.Procedure_previousProcedure}";
                                printItem.Par37 = $"{procedure2}";
                                printItem.Par46 = itemGoodsItemVVyvoz.statisticalValue;
                                printItem.ParS29 = itemGoodsItemVVyvoz.TransportCharges_methodOfPayment;

                                printItem.Par2 = itemGoodsItemVVyvoz.Consignor_name;
                                printItem.Par8 = itemGoodsItemVVyvoz.Consignee_name;

                                string par31Balik = "";

                                // Par31A fields are assigned only when packaging exists; otherwise
                                // they keep their PrintItem defaults.
                                if(itemGoodsItemVVyvoz.Packaging.Count > 0)
                                {
                                    foreach(var itemPackging in itemGoodsItemVVyvoz.Packaging)
                                    {                                        

                                        if (par31Balik.Length >0)
                                        {
                                            par31Balik += "; ";
                                        }
                                        // Each entry is "count type marks", entries joined by ";
                                        // ".
                                        par31Balik += $"{itemPackging.numberOfPackages} {itemPackging.typeOfPackages} {itemPackging.shippingMarks}";
                                    }

                                    // Only the first packaging entry feeds the split Par31A_Druh
                                    // and Par31A_Pocet_Popis fields, with a null type shown as
                                    // empty.
                                    printItem.Par31A_Druh = itemGoodsItemVVyvoz.Packaging[0].typeOfPackages != null ? itemGoodsItemVVyvoz.Packaging[0].typeOfPackages : "";
                                    printItem.Par31A_Pocet_Popis = $"{itemGoodsItemVVyvoz.Packaging[0].numberOfPackages} {itemGoodsItemVVyvoz.Packaging[0].shippingMarks}";
                                    printItem.Par31A = par31Balik;
                                }

                                // Reset per item so codes from an earlier item never leak into
                                // this one.
                                par33HarmonizedSystemSubHeadingCode = "";
                                par33CombinedNomenclatureCode = "";

                                if (itemGoodsItemVVyvoz.Commodity_CommodityCode_harmonizedSystemSubHeadingCode != null || itemGoodsItemVVyvoz.Commodity_CommodityCode_combinedNomenclatureCode != null)
                                {
                                    par33HarmonizedSystemSubHeadingCode = (itemGoodsItemVVyvoz.Commodity_CommodityCode_harmonizedSystemSubHeadingCode != null) ? itemGoodsItemVVyvoz.Commodity_CommodityCode_harmonizedSystemSubHeadingCode : "";
                                    par33CombinedNomenclatureCode = (itemGoodsItemVVyvoz.Commodity_CommodityCode_combinedNomenclatureCode != null) ? itemGoodsItemVVyvoz.Commodity_CommodityCode_combinedNomenclatureCode : "";
                                }
                                // The two codes are concatenated with no separator, a null code
                                // counting as empty, e.g. "AAAAAA" and "BB" give "AAAAAABB".
                                printItem.Par33 = $"{par33HarmonizedSystemSubHeadingCode}{par33CombinedNomenclatureCode}";

                                string par40Counter = "";

                                if (itemGoodsItemVVyvoz.PreviousDocument.Count > 0)
                                {
                                    foreach (var itemPreviousDocument in itemGoodsItemVVyvoz.PreviousDocument)
                                    {
                                        if (par40Counter.Length > 0)
                                        {
                                            par40Counter += "; ";
                                        }
                                        // Each entry reads "sequence. type, reference".
                                        par40Counter += $"{itemPreviousDocument.sequenceNumber}. {itemPreviousDocument.type}, {itemPreviousDocument.referenceNumber}";
                                    }
                                }

                                // Par40 is assigned only when at least one previous document
                                // exists.
                                if (par40Counter != "")
                                {
                                    printItem.Par40 = par40Counter;
                                }

                                // Par44A is always assigned, so it is at least an empty string.
                                printItem.Par44A = "";
                                countItem = 0;
                                foreach (var itemSupportingDocument in itemGoodsItemVVyvoz.SupportingDocument)
                                {
                                    if (countItem > 0)
                                    {

                                        // Lays entries out two per line: before the second entry a
                                        // double tab, before the third a newline, and so on; three
                                        // documents give "1. A X\t\t2. B Y\n3. C Z".
                                        printItem.Par44A += (countItem % 2 == 0) ? "\n" : "\t\t";
                                    }


                                    printItem.Par44A += $"{itemSupportingDocument.sequenceNumber}.";
                                    // Empty type or reference is left out along with its leading
                                    // space.
                                    printItem.Par44A += (!string.IsNullOrEmpty(itemSupportingDocument.type)) ? $" {itemSupportingDocument.type}" : "";
                                    printItem.Par44A += (!string.IsNullOrEmpty(itemSupportingDocument.referenceNumber)) ? $" {itemSupportingDocument.referenceNumber}" : "";
                                    countItem++;
                                }

                                if (itemGoodsItemVVyvoz.AdditionalReference.Count > 0)
                                {
                                    // A dashed line separates supporting documents from additional
                                    // references; with no supporting documents Par44A begins with
                                    // this line.
                                    printItem.Par44A += "\n-----------------------------------------------------------------------------------------------------------------\n";

                                    // The counter restarts so references follow the same
                                    // two-per-line layout from the start of their block.
                                    countItem = 0;
                                    foreach (var itemAdditionalReference in itemGoodsItemVVyvoz.AdditionalReference)
                                    {
                                        if (countItem > 0)
                                        {

                                            printItem.Par44A += (countItem % 2 == 0) ? "\n" : "\t\t";
                                        }

                                        printItem.Par44A += $"{itemAdditionalReference.sequenceNumber}.";
                                        printItem.Par44A += (!string.IsNullOrEmpty(itemAdditionalReference.type)) ? $" {itemAdditionalReference.type}" : "";
                                        printItem.Par44A += (!string.IsNullOrEmpty(itemAdditionalReference.referenceNumber)) ? $" {itemAdditionalReference.referenceNumber}" : "";
                                        countItem++;
                                    }
                                }

                                string par44BCounter = "";

                                if (itemGoodsItemVVyvoz.AdditionalInformation.Count > 0)
                                {
                                    foreach (var itemAdditionalInformation in itemGoodsItemVVyvoz.AdditionalInformation)
                                    {
                                        if (par44BCounter.Length > 0)
                                        {
                                            par44BCounter += "; ";
                                        }
                                        // Each entry reads "sequence. code", entries joined by ";
                                        // ".
                                        par44BCounter += $"{itemAdditionalInformation.sequenceNumber}. {itemAdditionalInformation.code}";
                                    }
                                }

                                if (par44BCounter != "")
                                {
                                    printItem.Par44B = par44BCounter;
                                }

                                PrintItems.Add(printItem);

                            }
                            else
                            {
                                // For a missing item the log shows the item number, or the raw
                                // DoplnujiciInformace text when no number could be derived.
                                string chybejiciPolozka2 = "";

                                if(cisloPolozkyPD == 0)
                                {
                                    if(predchoziDoklad.DoplnujiciInformace != "")
                                    {
                                        chybejiciPolozka2 = predchoziDoklad.DoplnujiciInformace;
                                    }

                                }
                                else
                                {
                                    chybejiciPolozka2 = cisloPolozkyPD.ToString();
                                }

                                LogChybejiciPolozky += $"MRN: {predchoziDoklad.MRN} - položka zboží číslo: { chybejiciPolozka2}\n";
                            }
                        }
                    } 
                }
                // Updated on every row, including skipped ones, so the next row compares against
                // this MRN.
                mrn = predchoziDoklad.MRN;
            }          
        }


        /// <summary>
        /// Produces one PredchoziDoklad per GPA entry, keeping the G order and then the GPA order,
        /// which NactiData relies on to group rows by MRN.
        /// </summary>
        private List<PredchoziDoklad> GetPredchoziDoklady(DovozCP dovozCP)
        {
            List<PredchoziDoklad> predchoziDoklady = new List<PredchoziDoklad>();

            foreach (G g in dovozCP.G)
            {


                foreach (GPA gpa in g.GPA)
                {
                    // CisloPolozkyJSD comes from the enclosing G, so every GPA entry under one G
                    // carries the same value.
                    predchoziDoklady.Add(new PredchoziDoklad
                    {
                        MRN = gpa.GPA02,
                        CisloPolozky = (int)gpa.QGPA04,
                        DoplnujiciInformace = gpa.GPA04,
                        CisloPolozkyJSD = (int)g.G01
                    });
                }
            }

            return predchoziDoklady;
        }
    }
}

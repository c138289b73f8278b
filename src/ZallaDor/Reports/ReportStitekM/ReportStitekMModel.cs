/*
 * Builds the rows of a label report from one of four sources: a raw XML declaration tagged by a
 * document-type code, or a TcpP, DovozDU or TETDU entity. Each non-default constructor passes its
 * argument to the matching PrepareData overload, which stores in Items the list returned by the
 * matching PrepareItemsData overload. Each source yields one row per goods item, and every row
 * carries the record's MRN. Where the guarantee column is filled, it comes either from a per-item
 * XML value scaled by a fixed factor or from the record's total guarantee split evenly over its
 * items, and it is written with two decimals and a CZK suffix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using ZallaDor.PostLine.DataEF.Models.DovozDU;

namespace ZallaDor.Reports.ReportStitekM
{
    /// <summary>
    /// One label row. Any property the source does not supply stays null.
    /// </summary>
    public class ReportStitekMDetailItemModel
    {
        public string MRN { get; set; }
        public string CisloPolozky { get; set; }
        /// <summary>
        /// The same count is also embedded in the Obal text, so Obal is only built after this value
        /// is set.
        /// </summary>
        public int? PocetKusu { get; set; }
        public string Obal { get; set; }
        /// <summary>
        /// Jistina is finished display text such as "225.00 CZK", not a number, and its decimal
        /// separator follows the current culture.
        /// </summary>
        public string Jistina { get; set; }
        public string AWB { get; set; }

    }

    public class ReportStitekMModel
    {
        /// <summary>
        /// Items stays null after the parameterless constructor; each other constructor fills it,
        /// possibly with an empty list.
        /// </summary>
        public List<ReportStitekMDetailItemModel> Items { get; set; }


        /// <summary>
        /// Leaves Items null, so a caller using this constructor must assign Items itself before
        /// the report reads it.
        /// </summary>
        public ReportStitekMModel()
        {
        }


        /// <summary>
        /// xmlData must be well-formed XML, or XElement.Parse throws an XmlException. documentType
        /// picks the parsing branch, and an unrecognised code gives an empty Items list.
        /// </summary>
        public ReportStitekMModel(string xmlData, string documentType)
        {
            PrepareData(xmlData, documentType);
        }

        public ReportStitekMModel(ZallaDor.PostLine.DataEF.Models.TcpP.TcpP tcp)
        {
            PrepareData(tcp);
        }

        public ReportStitekMModel(ZallaDor.PostLine.DataEF.Models.DovozDU.DovozDU dovozDU)
        {
            PrepareData(dovozDU);
        }

        public ReportStitekMModel(ZallaDor.PostLine.DataEF.Models.TETDU.TETDU tETDU)
        {
            PrepareData(tETDU);
        }

        void PrepareData(string xmlData, string documentType)
        {
            XElement rootElement = XElement.Parse(xmlData);
            Items = PrepareItemsData(rootElement, documentType);
        }


        void PrepareData(ZallaDor.PostLine.DataEF.Models.TcpP.TcpP tcp)
        {
            Items = PrepareItemsData(tcp);
        }

        void PrepareData(ZallaDor.PostLine.DataEF.Models.DovozDU.DovozDU dovozDU)
        {
            Items = PrepareItemsData(dovozDU);
        }

        void PrepareData(ZallaDor.PostLine.DataEF.Models.TETDU.TETDU tETDU)
        {
            Items = PrepareItemsData(tETDU);
        }

        /// <summary>
        /// Only direct children of the root are read, and Element returns null for a missing name,
        /// which is why every read is guarded. Values absent from the XML leave the matching
        /// properties null and never fail the row.
        /// </summary>
        List<ReportStitekMDetailItemModel> PrepareItemsData(XElement rootElement, string documentType)
        {
            // Applied to every G06 value in the SD and ETDu branches, but not in TCPP. For
            // example, if G06 parses to 2.5, the label reads "45.00 CZK".
            const decimal MNOZSTVI_ZLAT = 18;
            List<ReportStitekMDetailItemModel> items = new List<ReportStitekMDetailItemModel>();

            // MRN is read once from the header and copied onto every row.
            string MRN = null;
            XElement element;

            // The comparison is case-sensitive, so "sd" or "SD " falls through to no branch and
            // yields no rows.
            if (documentType == "SD")
            {
                var aosd = rootElement.Element("AOSD");
                if (aosd != null)
                {
                    element = aosd.Element("AOSD01");
                    if (element != null)
                    {
                        MRN = element.Value;
                    }
                }

                // Each direct AISD child becomes one row, even when it has none of the expected
                // sub-elements.
                foreach (var aisd in rootElement.Elements("AISD"))
                {
                    var item = new ReportStitekMDetailItemModel();
                    item.MRN = MRN;

                    var ge = aisd;
                    element = ge.Element("AISD01");
                    if (element != null)
                    {
                        item.CisloPolozky = element.Value;
                    }
                    element = ge.Element("G06");
                    if (element != null)
                    {
                        item.Jistina = string.Format("{0:0.00} CZK", (ReportUtils.ParseDecimal(element.Value) * MNOZSTVI_ZLAT));
                    }

                    element = ge.Element("G44");
                    if (element != null)
                    {
                        item.AWB = element.Value;
                    }

                    var gp = aisd.Element("GP");
                    if (gp != null)
                    {
                        element = gp.Elements("GP04").FirstOrDefault();
                        if (element != null)
                        {
                            // In this branch there is no GP05 fallback, so a missing GP04 leaves
                            // the count null.
                            item.PocetKusu = ReportUtils.ParseInt(element.Value);
                        }
                        element = gp.Elements("GP03").FirstOrDefault();
                        if (element != null)
                        {
                            // With a null count, string.Format writes an empty string, so the text
                            // reads "Obal:  X" for GP03 = X. With GP04 = 3 it reads "Obal: 3 X".
                            item.Obal = String.Format("Obal: {0} {1}", item.PocetKusu, element.Value);
                        }

                    }

                    items.Add(item);
                }
            }
            else if (documentType == "ETDu")
            {
                // A non-empty H06 in the header becomes the AWB of every row and overrides any
                // per-item G44.
                string AWB = null;

                var h = rootElement.Element("H");
                if (h != null)
                {
                    element = h.Element("H06");
                    if (element != null)
                    {
                        AWB = element.Value;
                    }
                }

                var dsu = rootElement.Element("DSU");
                if (dsu != null)
                {
                    element = dsu.Element("H01");
                    if (element != null)
                    {
                        MRN = element.Value;
                    }
                }

                foreach (var g in rootElement.Elements("G"))
                {
                    var item = new ReportStitekMDetailItemModel();
                    item.MRN = MRN;

                    var ge = g;
                    element = ge.Element("G01");
                    if (element != null)
                    {
                        item.CisloPolozky = element.Value;
                    }
                    element = ge.Element("G06");
                    if (element != null)
                    {
                        item.Jistina = string.Format("{0:0.00} CZK", (ReportUtils.ParseDecimal(element.Value) * MNOZSTVI_ZLAT));
                    }
                    if (string.IsNullOrEmpty(AWB))
                    {
                        element = ge.Element("G44");
                        if (element != null)
                        {
                            item.AWB = element.Value;
                        }
                    }
                    else
                    {
                        item.AWB = AWB;
                    }

                    var gp = g.Element("GP");
                    if (gp != null)
                    {
                        // GP05 is read only when the GP04 element is absent, not when GP04 is
                        // present but empty.
                        element = gp.Elements("GP04").FirstOrDefault();
                        if (element != null)
                        {
                            item.PocetKusu = ReportUtils.ParseInt(element.Value);
                        }
                        else
                        {
                            element = gp.Elements("GP05").FirstOrDefault();
                            if (element != null)
                            {
                                item.PocetKusu = ReportUtils.ParseInt(element.Value);
                            }

                        }

                        element = gp.Elements("GP03").FirstOrDefault();
                        if (element != null)
                        {
                            item.Obal = String.Format("Obal: {0} {1}", item.PocetKusu, element.Value);
                        }

                    }

                    items.Add(item);
                }
            }
            else if (documentType == "TCPP")
            {
                // The TCPP guarantee is a single header amount split evenly across the G items. It
                // stays 0 when the header or H24D is missing, so every row then shows "0.00 CZK".
                decimal? jistina = 0;

                var h = rootElement.Element("H");
                if (h != null)
                {
                    element = h.Element("H01");
                    if (element != null)
                    {
                        MRN = element.Value;
                    }
                    element = h.Element("H24D");
                    if (element != null)
                    {
                        jistina = ReportUtils.ParseInt(element.Value);
                    }
                }

                var gEls = rootElement.Elements("G");
                // The count is taken before the loop. The division on the row only runs inside the
                // loop, so a zero count never reaches it. For example, H24D = 1000 with 3 G items
                // gives "333.33 CZK" on each row.
                int gCount = gEls.Count();

                foreach (var ge in gEls)
                {
                    var item = new ReportStitekMDetailItemModel();
                    item.MRN = MRN;

                    element = ge.Element("G01");
                    if (element != null)
                    {
                        item.CisloPolozky = element.Value;
                    }
                    item.Jistina = string.Format("{0:0.00} CZK", (jistina / gCount));

                    var gp = ge.Element("GP");
                    if (gp != null)
                    {
                        // In TCPP the AWB comes from the packaging element GP01, not from G44 or
                        // the header.
                        element = gp.Element("GP01");
                        if (element != null)
                        {
                            item.AWB = element.Value;
                        }
                        element = gp.Elements("GP04").FirstOrDefault();
                        if (element != null)
                        {
                            item.PocetKusu = ReportUtils.ParseInt(element.Value);
                        }
                        else
                        {
                            element = gp.Elements("GP05").FirstOrDefault();
                            if (element != null)
                            {
                                item.PocetKusu = ReportUtils.ParseInt(element.Value);
                            }

                        }

                        element = gp.Elements("GP03").FirstOrDefault();
                        if (element != null)
                        {
                            item.Obal = String.Format("Obal: {0} {1}", item.PocetKusu, element.Value);
                        }

                    }

                    items.Add(item);
                }

            }

            return items;
        }
        /// <summary>
        /// Builds rows from a TcpP entity: one row per ConsignmentItem across all house
        /// consignments, with the guarantee references summed into one total first.
        /// </summary>
        List<ReportStitekMDetailItemModel> PrepareItemsData(ZallaDor.PostLine.DataEF.Models.TcpP.TcpP tcp)
        {
            List<ReportStitekMDetailItemModel> items = new List<ReportStitekMDetailItemModel>();

            decimal? jistina = 0;
            string MRN = tcp.TransitOperation_MRN;

            jistina = 0;
            // Every guarantee reference adds its amount to the single total, which is then shared
            // by all rows.
            foreach (var gr in tcp.TemporaryStorage_Guarantee_GuaranteeReference)
            {
                jistina += gr.amountToBeCovered;
            }

            // Counted over all house consignments, not per consignment. When it is zero the nested
            // loops add no rows, so no division happens.
            int itemCount = tcp.Consignment_HouseConsignment.Sum(h => h.ConsignmentItem.Count);

            foreach (var ghl in tcp.Consignment_HouseConsignment)
            {
                foreach (var gi in ghl.ConsignmentItem)
                {
                    var item = new ReportStitekMDetailItemModel();
                    item.MRN = MRN;

                    // Combines the house consignment's sequence number with the goods item number,
                    // e.g. "2 / 5" for item 5 of house consignment 2.
                    item.CisloPolozky = string.Format("{0} / {1}", ghl.sequenceNumber, gi.declarationGoodsItemNumber.Value);

                    // The total guarantee of the whole record is divided by the item count across
                    // all house consignments. With 900 in total and two house consignments of 3
                    // and 1 items, every label reads 225.00 CZK.
                    item.Jistina = string.Format("{0:0.00} CZK", (jistina / itemCount));

                    // Each pass overwrites the same three properties, so when there are several
                    // packaging entries only the last one remains. With none, AWB, PocetKusu and
                    // Obal stay null.
                    foreach (var p in gi.Packaging)
                    {
                        item.AWB = p.shippingMarks;
                        item.PocetKusu = p.numberOfPackages;
                        item.Obal = String.Format("Obal: {0} {1}", item.PocetKusu, p.typeOfPackages);
                    }

                    items.Add(item);

                }
            }

            return items;
        }

        /// <summary>
        /// Same row shape as the TcpP overload, but the AWB is taken from the house consignment and
        /// the guarantee divisor is the record's own item-count field.
        /// </summary>
        List<ReportStitekMDetailItemModel> PrepareItemsData(ZallaDor.PostLine.DataEF.Models.DovozDU.DovozDU dovozDU)
        {
            List<ReportStitekMDetailItemModel> items = new List<ReportStitekMDetailItemModel>();

            decimal? jistina = 0;
            string MRN = dovozDU.temporaryStorageOperation_MRN;

            jistina = 0;
            foreach (var gr in dovozDU.guarantee_guaranteeReference)
            {
                jistina += gr.amountToBeCovered;
            }

            foreach (var ghl in dovozDU.consignment_consignmentHouseLevel)
            {
                foreach (var gi in ghl.goodsItem)
                {
                    var item = new ReportStitekMDetailItemModel();
                    item.MRN = MRN;

                    item.CisloPolozky = string.Format("{0} / {1}", ghl.sequenceNumber, gi.declarationGoodsItemNumber.Value);

                    // Only the last packaging entry's count and type remain. With no entries,
                    // PocetKusu and Obal stay null.
                    foreach (var p in gi.packaging)
                    {
                        item.PocetKusu = p.numberOfPackages;
                        item.Obal = String.Format("Obal: {0} {1}", item.PocetKusu, p.typeOfPackages);
                    }

                    // Every goods item in one house consignment gets the same AWB, the house-level
                    // transport document reference.
                    item.AWB = ghl.transportDocumentHouseLevel_referenceNumber;

                    // The divisor is Metadata_PocetPolozek from the record, not a count of the
                    // goodsItem entries walked here. For example, a total of 600 with
                    // Metadata_PocetPolozek = 4 gives "150.00 CZK".
                    item.Jistina = string.Format("{0:0.00} CZK", (jistina / dovozDU.Metadata_PocetPolozek));

                    items.Add(item);
                }
            }

            return items;
        }


        /// <summary>
        /// Builds rows from a TETDU entity the same way the TcpP overload does, taking the MRN from
        /// TemporaryStorage_MRN.
        /// </summary>
        List<ReportStitekMDetailItemModel> PrepareItemsData(ZallaDor.PostLine.DataEF.Models.TETDU.TETDU tETDU)
        {
            List<ReportStitekMDetailItemModel> items = new List<ReportStitekMDetailItemModel>();

            decimal? jistina = 0;
            string MRN = tETDU.TemporaryStorage_MRN;

            jistina = 0;
            foreach (var gr in tETDU.TemporaryStorage_Guarantee_GuaranteeReference)
            {
                jistina += gr.amountToBeCovered;
            }

            // When the total item count is zero the loops produce no rows, so the division below
            // is never reached.
            int itemCount = tETDU.Consignment_HouseConsignment.Sum(h => h.ConsignmentItem.Count);

            foreach (var ghl in tETDU.Consignment_HouseConsignment)
            {
                foreach (var gi in ghl.ConsignmentItem)
                {
                    var item = new ReportStitekMDetailItemModel();
                    item.MRN = MRN;

                    item.CisloPolozky = string.Format("{0} / {1}", ghl.sequenceNumber, gi.declarationGoodsItemNumber.Value);

                    // As in the TcpP overload, the divisor is the item count of the whole record.
                    item.Jistina = string.Format("{0:0.00} CZK", (jistina / itemCount));

                    // Only the last packaging entry's shipping marks, count and type remain on the
                    // row. With none, those properties stay null.
                    foreach (var p in gi.Packaging)
                    {
                        item.AWB = p.shippingMarks;
                        item.PocetKusu = p.numberOfPackages;
                        item.Obal = String.Format("Obal: {0} {1}", item.PocetKusu, p.typeOfPackages);
                    }

                    items.Add(item);

                }
            }

            return items;
        }

    }
}

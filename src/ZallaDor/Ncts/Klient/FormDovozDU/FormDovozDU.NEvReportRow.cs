/*
 * Part of the document form: a nested row type joins a house-level consignment with one of its
 * goods items into one flat record for an NEv report, and a static helper HTML-encodes any value
 * for output.
 */
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using System.Net;

namespace ZallaDor.Ncts.Klient.FormDovozDU
{
    public partial class FormDovozDU : XtraForm, IDocumentForm
    {

            #region NEv
            private class NEvReportRow
            {
                public NEvReportRow(consignmentHouseLevel hl, goodsItem gi)
                {
                    this.HouseLevelSN = hl.sequenceNumber;
                    this.TransportDocument = hl.transportDocumentHouseLevel_referenceNumber;
                    this.GoodsItemNumber = gi.goodsItemNumber;
                    this.DeclarationGoodsItemNumber = gi.declarationGoodsItemNumber;
                    // String concatenation treats a null part as empty, so "847130" + null gives
                    // "847130", and two nulls give "" rather than null.
                    this.CommodityCode = gi.commodity_commodityCode_harmonizedSystemSubHeadingCode + gi.commodity_commodityCode_combinedNomenclatureCode;
                    this.Description = gi.commodity_descriptionOfGoods;
                }

                public int? HouseLevelSN { get; }
                public string TransportDocument { get; }
                public int? GoodsItemNumber { get; }
                public int? DeclarationGoodsItemNumber { get; }
                public string CommodityCode { get; }
                public string Description { get; }
                /// <summary>
                /// The only settable properties; the constructor leaves them null for the caller to
                /// fill in.
                /// </summary>
                public string NEv { get; set; }
                public string Source { get; set; }
            }
            #endregion NEv

        internal static string bf(object o)
        {
            // A null object, or a ToString that returns null, becomes "", so HtmlEncode always
            // receives a string.
            return WebUtility.HtmlEncode(o?.ToString() ?? "");
        }
    }
}

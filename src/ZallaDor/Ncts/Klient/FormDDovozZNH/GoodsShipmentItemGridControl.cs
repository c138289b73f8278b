/*
 * Lists goods shipment items in a grid, headed "POLOŽKA ZBOŽÍ" and limited to 999 rows. It keeps
 * each item's declarationGoodsItemNumber in step with its position in Items, both when renumbering
 * and when two rows swap.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormDDovozZNH
{
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public class GoodsShipmentItemGridControl : BaseItemsGridUserControl<GoodsShipmentItem>
    {
        public GoodsShipmentItemGridControl()
        {
            HeaderText = "POLOŽKA ZBOŽÍ";
            MaxItemsCount = 999;
            this.AddColumn("declarationGoodsItemNumber", "Číslo položky", 60);
            this.AddColumn("Commodity_CommodityCode_harmonizedSystemSubheadingCode", "Zbožový kód", 110);
            // The description column takes the remaining width after the 60 + 110 used by the
            // first two columns.
            this.AddColumn("Commodity_descriptionOfGoods", "Popis", Width - 170);
        }

        protected override void ItemsRenum()
        {
            int nextIndex = 0;
            // Numbers follow list order starting at 1, so three items become 1, 2 and 3.
            foreach (var item in Items)
            {
                nextIndex++;
                item.declarationGoodsItemNumber = nextIndex;
            }
        }

        protected override void DocumentItemsRenum() { }

        protected override void ExchangeRows(DevExpress.XtraGrid.Views.Base.ColumnView cv, int sourceRowHandle, int destRowHandle)
        {
            var sourceRow = (GoodsShipmentItem)cv.GetRow(sourceRowHandle);
            var destRow = (GoodsShipmentItem)cv.GetRow(destRowHandle);
            // The two items swap numbers, and the source item is then moved to the destination
            // handle. This treats the row handle as the item's index in Items.
            var index = sourceRow.declarationGoodsItemNumber;
            sourceRow.declarationGoodsItemNumber = destRow.declarationGoodsItemNumber;
            destRow.declarationGoodsItemNumber = index;
            Items.Remove(sourceRow);
            Items.Insert(destRowHandle, sourceRow);
        }
    }
}

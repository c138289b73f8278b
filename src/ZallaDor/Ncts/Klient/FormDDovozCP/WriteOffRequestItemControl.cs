/*
 * Edits the write-off items of one operation in a grid, but numbers the items across every
 * operation in ParentItems. Reordering swaps two items' declaration numbers and moves the object
 * within Items. Copying replaces the target object in Items with a JSON deep copy of the source,
 * which keeps the target's number. ParentItems must be set before renumbering runs.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public class WriteOffRequestItemControl : BaseItemsGridUserControl<WriteOffRequestItem>
    {
        public List<WriteOffRequestOperation> ParentItems { get; set; }

        public WriteOffRequestItemControl()
        {
            HeaderText = "POLOŽKA ODPISU";
            MaxItemsCount = 999;
            ShowExtraButtons = true;

            btGridItemAdd.ToolTip = "Přidat položku odpisu (Ctrl + Click = zkopírovat data z aktuální položky)";
            ShowExtraButtons = true;
            ItemNumberColumnName = "declarationGoodsItemNumber";
            AddColumn("declarationGoodsItemNumber", "Položka deklarace", 60);
            AddColumn("previousProcedure", "Předchozí režim", 110);
            AddColumn("CommodityCode", "Zbožový kód", 130);
        }

        protected override void DocumentItemsRenum()
        {
            // Numbering carries on through all operations: two items in the first operation and
            // three in the second get 1, 2, then 3, 4, 5. A null ParentItems throws here.
            var itemCounter = 0;
            foreach (var operationItem in ParentItems)
            {
                foreach (var item in operationItem.WriteOffRequestItem)
                {
                    itemCounter++;
                    item.declarationGoodsItemNumber = itemCounter;
                }
            }
        }

        protected override void ExchangeRows(ColumnView cv, int sourceRowHandle, int destRowHandle)
        {
            WriteOffRequestItem item1 = (WriteOffRequestItem)cv.GetRow(sourceRowHandle);
            WriteOffRequestItem item2 = (WriteOffRequestItem)cv.GetRow(destRowHandle);

            // Swaps the numbers and then moves item1 to destRowHandle, which treats row handles as
            // Items indexes.
            var v = item1.declarationGoodsItemNumber;
            item1.declarationGoodsItemNumber = item2.declarationGoodsItemNumber;
            item2.declarationGoodsItemNumber = v;

            // Removing first shifts later entries up: moving index 0 to 2 in [A,B,C] gives
            // [B,C,A].
            Items.Remove(item1);
            Items.Insert(destRowHandle, item1);
        }

        protected override void CopyFromPreviousItem(ColumnView cv, int sourceRowHandle)
        {
            WriteOffRequestItem selectedItem = (WriteOffRequestItem)cv.GetRow(sourceRowHandle);
            // Throws if the selected item has no number.
            int selectedItemNumber = selectedItem.declarationGoodsItemNumber.Value;

            // The first row has nothing above it, so nothing is copied.
            if (Items.IndexOf(selectedItem) > 0)
            {
                // Takes the item just above in this operation's list.
                WriteOffRequestItem sourceItem = Items[Items.IndexOf(selectedItem) - 1];
                // Finds the target by the selected item's number, so the numbers must be unique
                // within Items; First throws if none matches.
                WriteOffRequestItem destinationItem = Items.First(item => item.declarationGoodsItemNumber == (selectedItemNumber));
                CopyItem(sourceItem, destinationItem);

                OnFocusedRowChanged(null, null);
            }
        }

        private void CopyItem(WriteOffRequestItem sourceItem, WriteOffRequestItem destinationItem)
        {
            CopyWholeItem(sourceItem, destinationItem);
        }

        protected override void CopyWholeItem(WriteOffRequestItem sourceItem, WriteOffRequestItem destinationItem)
        {
            // The copy replaces the object instead of changing it, so any reference to the old
            // destination item no longer points into Items.
            WriteOffRequestItem item = sourceItem.DeepCopyJson(true, false);
            item.declarationGoodsItemNumber = destinationItem.declarationGoodsItemNumber;
            // Writes to the destination item's position in this operation's list.
            var itemIndex = Items.IndexOf(destinationItem);
            Items[itemIndex] = item;
        }
    }
}

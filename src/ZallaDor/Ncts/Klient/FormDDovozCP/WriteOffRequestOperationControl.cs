/*
 * Lists write-off operations in a grid of up to 99 rows and exposes the item grid for them through
 * ItemsUserControl. Deleting asks for confirmation first. Reordering moves the operation object
 * within Items and renumbers nothing.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public class WriteOffRequestOperationControl : BaseItemsGridUserControl<WriteOffRequestOperation>
    {
        public WriteOffRequestItemControl ItemsUserControl { get; set; }

        public WriteOffRequestOperationControl()
        {
            HeaderText = "OPERACE ODPISU";
            MaxItemsCount = 99;
            AddColumn("MRN", "MRN", 140);
            AddColumn("otherDocumentReferenceNumber", "Označení jiného následného dokladu", Width - 140);
        }

        protected override void BtDel_Click(object sender, System.EventArgs e)
        {
            // Any answer other than Yes returns without deleting.
            if (XtraMessageBox.Show("Chcete opravdu smazat vybraný záznam a všechny jeho položky?", "Potvrzení", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) != DialogResult.Yes)
            {
                return;
            }
            base.BtDel_Click(sender, e);
        }

        /// <summary>
        /// The body is empty, so a renumbering call changes nothing for operations.
        /// </summary>
        protected override void DocumentItemsRenum()
        {
        }

        protected override void ExchangeRows(ColumnView cv, int sourceRowHandle, int destRowHandle)
        {
            WriteOffRequestOperation item1 = (WriteOffRequestOperation)cv.GetRow(sourceRowHandle);
            WriteOffRequestOperation item2 = (WriteOffRequestOperation)cv.GetRow(destRowHandle);

            // Unlike items, no number is swapped here; the object is just moved to the index
            // destRowHandle.
            Items.Remove(item1);
            Items.Insert(destRowHandle, item1);
        }
    }
}

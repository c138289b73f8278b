/*
 * Shows the goods shipments of a declaration in a grid; each shipment carries its own
 * GoodsShipmentItem collection. Deleting a shipment asks for confirmation first, because its items
 * go with it. Two numbering passes keep the order consistent. Shipments are numbered 1..n in list
 * order. Their items are numbered both within their own shipment and across the whole declaration.
 * Moving a row swaps the two sequence numbers, moves the row in Items and then recomputes the item
 * numbers.
 */
using DevExpress.XtraGrid.Views.Base;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.Ncts.Klient.Frm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
    {
    /// <summary>
    /// DOPRAVA ZBOŽÍ
    /// </summary>
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public class GoodsShipmentGridControl : BaseItemsGridUserControl<GoodsShipment>
        {
        /// <summary>
        /// Item USerControl
        /// </summary>
        public GoodsShipmentItemGridControl ItemsUserControl { get; set; } //odkaz na GridControl s ODDÍLY ("Položka JD-CUR")

        public GoodsShipmentGridControl() : base()
            {
            HeaderText = "DOPRAVA ZBOŽÍ";
            MaxItemsCount = 999;

            AddColumn("sequenceNumber", "Pořadí", 60);
            AddColumn("natureOfTransaction", "Druh obchodu", 10);
            AddColumn("totalAmountInvoiced", "Celková fakturovaná částka", 140);
            AddColumn("invoiceCurrency", "Kód měny", 70);
            AddColumn("dateOfAcceptance", "Datum vzniku CD", 100);
            AddColumn("exchangeRate", "Směnný kurz", Width - 460);
            }

        #region events

        /// <summary>
        /// Odstranění záznamu, potvrzení
        /// </summary>
        protected override void BtDel_Click(object sender, EventArgs e)
            {
            // Only a Yes answer reaches the base delete. No, or closing the box, keeps the record.
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Chcete opravdu smazat vybraný záznam a všechny jeho položky?",
                "Potvrzení",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Hand) != DialogResult.Yes)
                return;

            base.BtDel_Click(sender, e);
            }

        #endregion //events


        #region abstract implementation

        /// <summary>
        /// Rewrites the shipment numbers from 1 in the current list order, so earlier gaps or
        /// duplicates disappear.
        /// </summary>
        protected override void ItemsRenum()
            {
            int sequenceNo = 0;

            foreach (GoodsShipment gs in Items)
                {
                sequenceNo++;
                gs.sequenceNumber = sequenceNo;
                }
            }

        /// <summary>
        /// gni restarts for each shipment and itemNo runs on through all of them. Example:
        /// shipments holding 2 and 3 items give goodsItemNumber 1,2 and 1,2,3, and
        /// declarationGoodsItemNumber 1 to 5.
        /// </summary>
        protected override void DocumentItemsRenum()
            {
            int itemNo = 0;
            int gni = 0;

            foreach (GoodsShipment gs in Items)
                {
                gni = 0;

                // Each shipment's GoodsShipmentItem collection must be non-null here.
                foreach (GoodsShipmentItem gsi in gs.GoodsShipmentItem)
                    {
                    gni++;
                    itemNo++;

                    gsi.goodsItemNumber = gni;
                    gsi.declarationGoodsItemNumber = itemNo;
                    }
                }
            }

        /// <summary>
        /// Row handles are used directly as indexes into Items, so grid rows are taken to match the
        /// list order. Example for adjacent rows: moving row 0 onto row 1 swaps their numbers,
        /// removes the row and reinserts it at index 1, so the list order matches the new numbers.
        /// </summary>
        protected override void ExchangeRows(ColumnView cv, int sourceRowHandle, int destRowHandle)
            {
            GoodsShipment row = (GoodsShipment)cv.GetRow(sourceRowHandle);
            GoodsShipment row2 = (GoodsShipment)cv.GetRow(destRowHandle);

            int? seqNo = row.sequenceNumber;

            row.sequenceNumber = row2.sequenceNumber;
            row2.sequenceNumber = seqNo;

            Items.Remove(row);
            Items.Insert(destRowHandle, row);

            // Declaration-wide item numbers depend on the order of shipments, so they must be
            // recomputed after any move.
            DocumentItemsRenum();
            }

        #endregion //abstract implementation
        }
    }

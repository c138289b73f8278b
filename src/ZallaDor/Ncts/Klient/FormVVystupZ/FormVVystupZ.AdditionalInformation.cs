/*
 * Keeps the shipment's additional-information list and its grid in step. Adding numbers a new
 * record one past the current count and appends it only when the dialog returns OK; deleting
 * removes the focused record and renumbers the rest; editing opens the dialog on the focused
 * record. The grid is rebound to the list on vvystupz after each add or delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Pomocne;
using ZallaDor.Common;
using ZallaDor.PostLine.DataEF.Models.VVystup;
using ZallaDor.PostLine.DataTypes;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace ZallaDor.Ncts.Klient.FormVVystupZ
{
    public partial class FormVVystupZ : DevExpress.XtraEditors.XtraForm, IDocumentForm
    {
        #region Celni dokument


        private void btAdditionalInformationAdd_Click(object sender, EventArgs e)
        {
            // Created on first use so Count and Add below have a list to work on.
            if (vvystupz.GoodsShipment_AdditionalInformation == null) vvystupz.GoodsShipment_AdditionalInformation = new List<AdditionalInformation>();
            // Numbering by count relies on numbers staying 1..n, which renumbering after deletes
            // keeps; with three records the new one gets 4.
            var frm = new FormAdditionalInformation(new AdditionalInformation() { sequenceNumber = vvystupz.GoodsShipment_AdditionalInformation.Count() + 1 }, codeLists);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                vvystupz.GoodsShipment_AdditionalInformation.Add(frm.ai);
            }
            // Clearing and re-setting the source makes the grid re-read the list.
            gridAdditionalInformation.DataSource = null;
            gridAdditionalInformation.DataSource = vvystupz.GoodsShipment_AdditionalInformation;
            // Focuses the last row, where the appended record lands; any error here is swallowed.
            try { ((ColumnView)gridAdditionalInformation.MainView).FocusedRowHandle = vvystupz.GoodsShipment_AdditionalInformation.Count() - 1; } catch { }
        }

        /// <summary>
        /// Rewrites numbers as 1..n in list order, closing gaps left by a delete.
        /// </summary>
        private void AdditionalInformationReNum()
        {
            int poradi = 0;
            foreach (var item in vvystupz.GoodsShipment_AdditionalInformation)
            {
                poradi++;
                item.sequenceNumber = poradi;
            }
        }

        private void btAdditionalInformationDel_Click(object sender, EventArgs e)
        {
            var vw = gridAdditionalInformation.MainView as ColumnView;
            if (vw.FocusedRowHandle < 0) return;
            var ai = (AdditionalInformation)vw.GetFocusedRow();
            int akt = vw.FocusedRowHandle;
            // Removal and renumbering come before rebinding so the grid shows new numbers;
            // deleting the second of four rows leaves 1,2,3 and focuses the first row.
            vvystupz.GoodsShipment_AdditionalInformation.Remove(ai);
            AdditionalInformationReNum();
            gridAdditionalInformation.DataSource = null;
            gridAdditionalInformation.DataSource = vvystupz.GoodsShipment_AdditionalInformation;
            try { ((ColumnView)gridAdditionalInformation.MainView).FocusedRowHandle = akt - 1; } catch { }
        }

        private void btAdditionalInformationEdit_Click(object sender, EventArgs e)
        {
            var vw = gridAdditionalInformation.MainView as ColumnView;
            if (vw.FocusedRowHandle < 0) return;
            // The focused record itself goes to the dialog, with btStorno hidden; RefreshData then
            // redraws the grid.
            var eieInfo = new FormAdditionalInformation((AdditionalInformation) vw.GetFocusedRow(), codeLists);
            eieInfo.btStorno.Visible = false;
            eieInfo.ShowDialog(this);
            gridAdditionalInformation.MainView.RefreshData();
        }

        #endregion
    }
}

/*
 * Lets the user add, edit and delete the items of several ordered child lists of a transit
 * declaration. Two lists belong to the house consignment bound to hc; the others hang directly off
 * tcpv. Every handler follows one pattern: new items are numbered Count+1 and appended only when
 * the modal dialog returns OK, deletions renumber the remaining items 1..n, and edits reopen the
 * dialog on the stored object with btStorno disabled. After each change the grid is unbound and
 * rebound to the same list object so it shows the changed contents. Guarantee changes also call
 * beVyseZajisteniSetEnabled.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace ZallaDor.Ncts.Klient.FormTcpV
{
    public partial class FormTcpV : XtraForm, IDocumentForm
    {
        /// <summary>
        /// Rewrites sequenceNumber of every additional reference on the bound house consignment to
        /// its 1-based position in the list, so numbers stay consecutive after a removal. It reads
        /// the consignment from hc.DataSource at call time, so hc must be bound to a
        /// HouseConsignment or the cast throws.
        /// </summary>
        private void HC_AdditionalReferenceRenum()
        {
            HouseConsignment c = (HouseConsignment)hc.DataSource;

            int i = 0;

            // Positions come from enumeration order: references numbered 1, 2, 4 (after deleting
            // 3) become 1, 2, 3.
            foreach (var ar in c.AdditionalReference)
            {
                i++;

                ar.sequenceNumber = i;
            }
        }

        /// <summary>
        /// Removes the focused additional reference, renumbers the rest, rebinds the grid and moves
        /// focus to the row above the deleted one.
        /// </summary>
        private void btHC_AdditionalReferenceDel_Click(object sender, EventArgs e)
        {
            if (!(gridHC_AdditionalReference.MainView is ColumnView gw)) return;

            // A negative handle means no data row is focused, so there is nothing to delete.
            if (gw.FocusedRowHandle < 0) return;

            HouseConsignment c = (HouseConsignment)hc.DataSource;

            AdditionalReference par = (AdditionalReference)gw.GetFocusedRow();

            // The handle is saved before removal because the rebind below resets the view's focus.
            int pos = gw.FocusedRowHandle;

            c.AdditionalReference.Remove(par);

            // Renumbering must run after Remove; otherwise the deleted item would still take a
            // number and the rest would keep a gap.
            HC_AdditionalReferenceRenum();

            // Clearing DataSource before reassigning the same list object makes the grid drop its
            // old binding and read the changed list again instead of treating the assignment as
            // unchanged.
            gridHC_AdditionalReference.DataSource = null;
            gridHC_AdditionalReference.DataSource = c.AdditionalReference;

            try
            {
                // Deleting row 2 focuses row 1. Deleting row 0 asks for handle -1, and any
                // exception from setting the handle is swallowed so a failed refocus cannot
                // interrupt the delete.
                gw.FocusedRowHandle = pos - 1;
            }
            catch { }
        }

        /// <summary>
        /// Opens the additional reference dialog on the focused object itself, not on a copy made
        /// here. The grid is then refreshed whatever the dialog returned.
        /// </summary>
        private void btHC_AdditionalReferenceEdit_Click(object sender, EventArgs e)
        {
            if (!(gridHC_AdditionalReference.MainView is ColumnView gw)) return;

            if (gw.FocusedRowHandle < 0) return;

            // The object is taken straight from the grid row, so changes the dialog writes to it
            // land in the house consignment's list without any Add call.
            FormAdditionalReference f = new FormAdditionalReference((AdditionalReference)gw.GetFocusedRow(), cis, false);
            // btStorno is disabled for edits; only the add path lets the dialog end in a way that
            // discards the item.
            f.btStorno.Enabled = false;

            f.ShowDialog(this);

            // RefreshData repaints the existing binding; no rebind is needed because the list
            // itself did not change, only the fields of one item.
            gridHC_AdditionalReference.MainView.RefreshData();
        }

        /// <summary>
        /// Adds a new additional information item to the bound house consignment after the user
        /// confirms it in a modal dialog.
        /// </summary>
        private void btHC_AdditionalInformationAdd_Click(object sender, EventArgs e)
        {
            HouseConsignment c = (HouseConsignment)hc.DataSource;

            // The list may be null on a consignment that has none yet; it is created here so Count
            // and Add below have a target.
            if (c.AdditionalInformation == null)
            {
                c.AdditionalInformation = new List<AdditionalInformation>();

            }

            // The new item is numbered one past the current count, e.g. 3 existing items give
            // sequenceNumber 4, the same number renumbering would give it at the end of the list.
            // The dialog receives this new object and exposes the result as f.ai.
            FormAdditionalInformation f = new FormAdditionalInformation(new AdditionalInformation { sequenceNumber = c.AdditionalInformation.Count() + 1 }, cis);

            f.ShowDialog(this);

            // On any result other than OK the new object is simply dropped, so a cancelled add
            // leaves no gap in the numbering.
            if (f.DialogResult == DialogResult.OK)
            {
                c.AdditionalInformation.Add(f.ai);
            }

            // The grid is rebound even when nothing was added, which is harmless and keeps the
            // code the same for both results.
            gridHC_AdditionalInformation.DataSource = null;
            gridHC_AdditionalInformation.DataSource = c.AdditionalInformation;

            // Focuses the last row, which is the newly added item after an OK. With an empty list
            // the handle is -1, and any exception from that is swallowed.
            try
            {
                ((ColumnView)gridHC_AdditionalInformation.MainView).FocusedRowHandle = c.AdditionalInformation.Count() - 1;
            }
            catch { }
        }

        /// <summary>
        /// Same renumbering as for additional references, applied to the house consignment's
        /// additional information list; it also reads the consignment from hc.DataSource when
        /// called.
        /// </summary>
        private void HC_AdditionalInformationRenum()
        {
            HouseConsignment c = (HouseConsignment)hc.DataSource;

            int i = 0;

            foreach (var ar in c.AdditionalInformation)
            {
                i++;

                ar.sequenceNumber = i;
            }
        }

        /// <summary>
        /// Deletes the focused additional information item, renumbers the remaining items, rebinds
        /// and focuses the row above, following the same steps as the additional reference delete.
        /// </summary>
        private void btHC_AdditionalInformationDel_Click(object sender, EventArgs e)
        {
            if (!(gridHC_AdditionalInformation.MainView is ColumnView gw)) return;

            if (gw.FocusedRowHandle < 0) return;

            HouseConsignment c = (HouseConsignment)hc.DataSource;

            AdditionalInformation ai = (AdditionalInformation)gw.GetFocusedRow();

            int pos = gw.FocusedRowHandle;

            c.AdditionalInformation.Remove(ai);

            HC_AdditionalInformationRenum();

            gridHC_AdditionalInformation.DataSource = null;
            gridHC_AdditionalInformation.DataSource = c.AdditionalInformation;

            try
            {
                gw.FocusedRowHandle = pos - 1;
            }
            catch { }
        }

        /// <summary>
        /// Edits the focused additional information item in place. Unlike the reference dialog,
        /// this dialog is constructed without the extra boolean argument.
        /// </summary>
        private void btHC_AdditionalInformationEdit_Click(object sender, EventArgs e)
        {
            if (!(gridHC_AdditionalInformation.MainView is ColumnView gw)) return;

            if (gw.FocusedRowHandle < 0) return;

            FormAdditionalInformation f = new FormAdditionalInformation((AdditionalInformation)gw.GetFocusedRow(), cis);
            f.btStorno.Enabled = false;

            f.ShowDialog(this);

            gridHC_AdditionalInformation.MainView.RefreshData();
        }

        /// <summary>
        /// Adds a declared customs office of transit to tcpv. The list is created on first use and
        /// the new office is numbered Count+1 before the dialog opens.
        /// </summary>
        private void btCustomsOfficeOfTransitDeclaredAdd_Click(object sender, EventArgs e)
        {
            if (tcpv.CustomsOfficeOfTransitDeclared == null)
            {
                tcpv.CustomsOfficeOfTransitDeclared = new List<CustomsOfficeOfTransitDeclared>();
            }

            // The dialog works on this new object and hands back the confirmed office as f.cotd,
            // which is what gets appended on OK.
            FormCustomsOfficeOfTransitDeclared f = new FormCustomsOfficeOfTransitDeclared(new CustomsOfficeOfTransitDeclared { sequenceNumber = tcpv.CustomsOfficeOfTransitDeclared.Count() + 1 }, cis);

            f.ShowDialog(this);

            if (f.DialogResult == DialogResult.OK)
            {
                tcpv.CustomsOfficeOfTransitDeclared.Add(f.cotd);
            }

            gridCustomsOfficeOfTransitDeclared.DataSource = null;
            gridCustomsOfficeOfTransitDeclared.DataSource = tcpv.CustomsOfficeOfTransitDeclared;

            try
            {
                ((ColumnView)gridCustomsOfficeOfTransitDeclared.MainView).FocusedRowHandle = tcpv.CustomsOfficeOfTransitDeclared.Count() - 1;
            }
            catch { }
        }

        /// <summary>
        /// Renumbers the offices of transit 1..n in list order. It assumes the list exists, which
        /// holds at its one call site because an item was just removed from it.
        /// </summary>
        private void CustomsOfficeOfTransitDeclaredReNum()
        {
            int i = 0;
            foreach (var par in tcpv.CustomsOfficeOfTransitDeclared)
            {
                i++;

                par.sequenceNumber = i;
            }
        }

        /// <summary>
        /// Removes the focused office of transit. The list is renumbered before the rebind so the
        /// grid shows the new numbers at once.
        /// </summary>
        private void btCustomsOfficeOfTransitDeclaredDel_Click(object sender, EventArgs e)
        {
            if (!(gridCustomsOfficeOfTransitDeclared.MainView is ColumnView gw)) return;

            if (gw.FocusedRowHandle < 0) return;

            CustomsOfficeOfTransitDeclared com = (CustomsOfficeOfTransitDeclared)gw.GetFocusedRow();

            int pos = gw.FocusedRowHandle;

            tcpv.CustomsOfficeOfTransitDeclared.Remove(com);

            // With offices 1, 2, 3 and office 1 deleted, the remaining two become 1 and 2.
            CustomsOfficeOfTransitDeclaredReNum();

            gridCustomsOfficeOfTransitDeclared.DataSource = null;
            gridCustomsOfficeOfTransitDeclared.DataSource = tcpv.CustomsOfficeOfTransitDeclared;

            try
            {
                ((ColumnView)gridCustomsOfficeOfTransitDeclared.MainView).FocusedRowHandle = pos - 1;
            }
            catch { }
        }

        /// <summary>
        /// Edits the focused office of transit in place with cancellation disabled, then refreshes
        /// the view to show changed fields.
        /// </summary>
        private void btCustomsOfficeOfTransitDeclaredEdit_Click(object sender, EventArgs e)
        {
            if (!(gridCustomsOfficeOfTransitDeclared.MainView is ColumnView gw)) return;

            if (gw.FocusedRowHandle < 0) return;

            FormCustomsOfficeOfTransitDeclared f = new FormCustomsOfficeOfTransitDeclared((CustomsOfficeOfTransitDeclared)gw.GetFocusedRow(), cis);
            f.btStorno.Enabled = false;

            f.ShowDialog(this);

            gridCustomsOfficeOfTransitDeclared.MainView.RefreshData();

        }

        /// <summary>
        /// Adds a declared customs office of exit for transit to tcpv using the same
        /// create-if-null, number, dialog and append-on-OK steps; the confirmed item comes back as
        /// f.coed.
        /// </summary>
        private void btCustomsOfficeOfExitForTransitDeclaredAdd_Click(object sender, EventArgs e)
        {
            if (tcpv.CustomsOfficeOfExitForTransitDeclared == null)
            {
                tcpv.CustomsOfficeOfExitForTransitDeclared = new List<CustomsOfficeOfExitForTransitDeclared>();
            }

            FormCustomsOfficeOfExitForTransitDeclared f = new FormCustomsOfficeOfExitForTransitDeclared(new CustomsOfficeOfExitForTransitDeclared { sequenceNumber = tcpv.CustomsOfficeOfExitForTransitDeclared.Count() + 1 }, cis);

            f.ShowDialog(this);

            if (f.DialogResult == DialogResult.OK)
            {
                tcpv.CustomsOfficeOfExitForTransitDeclared.Add(f.coed);
            }

            gridCustomsOfficeOfExitForTransitDeclared.DataSource = null;
            gridCustomsOfficeOfExitForTransitDeclared.DataSource = tcpv.CustomsOfficeOfExitForTransitDeclared;

            try
            {
                ((ColumnView)gridCustomsOfficeOfExitForTransitDeclared.MainView).FocusedRowHandle = tcpv.CustomsOfficeOfExitForTransitDeclared.Count() - 1;
            }
            catch { }
        }

        /// <summary>
        /// Renumbers the offices of exit 1..n in enumeration order; it is called only after a
        /// removal from this list.
        /// </summary>
        private void CustomsOfficeOfExitForTransitDeclaredReNum()
        {
            int i = 0;
            foreach (var par in tcpv.CustomsOfficeOfExitForTransitDeclared)
            {
                i++;

                par.sequenceNumber = i;
            }
        }

        /// <summary>
        /// Removes the focused office of exit, renumbers, rebinds and moves focus up one row,
        /// swallowing any error from the refocus.
        /// </summary>
        private void btCustomsOfficeOfExitForTransitDeclaredDel_Click(object sender, EventArgs e)
        {
            if (!(gridCustomsOfficeOfExitForTransitDeclared.MainView is ColumnView gw)) return;

            if (gw.FocusedRowHandle < 0) return;

            CustomsOfficeOfExitForTransitDeclared cot = (CustomsOfficeOfExitForTransitDeclared)gw.GetFocusedRow();

            int pos = gw.FocusedRowHandle;

            tcpv.CustomsOfficeOfExitForTransitDeclared.Remove(cot);

            CustomsOfficeOfExitForTransitDeclaredReNum();

            gridCustomsOfficeOfExitForTransitDeclared.DataSource = null;
            gridCustomsOfficeOfExitForTransitDeclared.DataSource = tcpv.CustomsOfficeOfExitForTransitDeclared;

            try
            {
                ((ColumnView)gridCustomsOfficeOfExitForTransitDeclared.MainView).FocusedRowHandle = pos - 1;
            }
            catch { }
        }

        /// <summary>
        /// Edits the focused office of exit in place and refreshes the grid whatever the dialog
        /// result.
        /// </summary>
        private void btCustomsOfficeOfExitForTransitDeclaredEdit_Click(object sender, EventArgs e)
        {
            if (!(gridCustomsOfficeOfExitForTransitDeclared.MainView is ColumnView gw)) return;

            if (gw.FocusedRowHandle < 0) return;

            FormCustomsOfficeOfExitForTransitDeclared f = new FormCustomsOfficeOfExitForTransitDeclared((CustomsOfficeOfExitForTransitDeclared)gw.GetFocusedRow(), cis);
            f.btStorno.Enabled = false;

            f.ShowDialog(this);

            gridCustomsOfficeOfExitForTransitDeclared.MainView.RefreshData();

        }

        /// <summary>
        /// Adds a guarantee to tcpv. Unlike the other lists, the guarantee dialog also receives
        /// serverConnection and formDataContext in addition to cis.
        /// </summary>
        private void btGuaranteeAdd_Click(object sender, EventArgs e)
        {
            if (tcpv.Guarantee == null)
            {
                tcpv.Guarantee = new List<Guarantee>();
            }

            // The new guarantee is numbered Count+1, e.g. the first guarantee on an empty list
            // gets 1.
            FormGuarantee f = new FormGuarantee(new Guarantee { sequenceNumber = tcpv.Guarantee.Count() + 1 }, cis, serverConnection, formDataContext);

            f.ShowDialog(this);

            if (f.DialogResult == DialogResult.OK)
            {
                tcpv.Guarantee.Add(f.g);
            }

            gridGuarantee.DataSource = null;
            gridGuarantee.DataSource = tcpv.Guarantee;

            try
            {
                ((ColumnView)gridGuarantee.MainView).FocusedRowHandle = tcpv.Guarantee.Count() - 1;
            }
            catch { }

            // Runs after every guarantee change, including a cancelled add, so the control it
            // governs follows the current guarantee list.
            beVyseZajisteniSetEnabled();
        }

        /// <summary>
        /// Renumbers guarantees 1..n in list order after a deletion.
        /// </summary>
        private void GuaranteeReNum()
        {
            int i = 0;
            foreach (var par in tcpv.Guarantee)
            {
                i++;

                par.sequenceNumber = i;
            }
        }

        /// <summary>
        /// Removes the focused guarantee, renumbers, rebinds, restores focus to the previous row
        /// and then re-evaluates the dependent control.
        /// </summary>
        private void btGuaranteeDel_Click(object sender, EventArgs e)
        {
            if (!(gridGuarantee.MainView is ColumnView gw)) return;

            if (gw.FocusedRowHandle < 0) return;

            Guarantee g = (Guarantee)gw.GetFocusedRow();

            int pos = gw.FocusedRowHandle;

            tcpv.Guarantee.Remove(g);

            GuaranteeReNum();

            gridGuarantee.DataSource = null;
            gridGuarantee.DataSource = tcpv.Guarantee;

            try
            {
                ((ColumnView)gridGuarantee.MainView).FocusedRowHandle = pos - 1;
            }
            catch { }

            // Must follow the Remove, so the dependent control sees the list without the deleted
            // guarantee.
            beVyseZajisteniSetEnabled();
        }

        /// <summary>
        /// Edits the focused guarantee in place, passing the same server connection and data
        /// context as the add path.
        /// </summary>
        private void btGuaranteeEdit_Click(object sender, EventArgs e)
        {
            if (!(gridGuarantee.MainView is ColumnView gw)) return;

            if (gw.FocusedRowHandle < 0) return;

            FormGuarantee f = new FormGuarantee((Guarantee)gw.GetFocusedRow(), cis, serverConnection, formDataContext);
            f.btStorno.Enabled = false;

            f.ShowDialog(this);

            gridGuarantee.MainView.RefreshData();

            // Called after an edit too, since changing a guarantee's fields can matter to the
            // dependent control even when the list keeps the same length.
            beVyseZajisteniSetEnabled();
        }

        /// <summary>
        /// Adds an additional supply chain actor to tcpv's Consignment_AdditionalSupplyChainActor
        /// list; the confirmed item is read back from f.asca on OK.
        /// </summary>
        private void btAdditionalSupplyChainActorAdd_Click(object sender, EventArgs e)
        {
            if (tcpv.Consignment_AdditionalSupplyChainActor == null)
            {
                tcpv.Consignment_AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor>();
            }

            FormAdditionalSupplyChainActor f = new FormAdditionalSupplyChainActor(new AdditionalSupplyChainActor { sequenceNumber = tcpv.Consignment_AdditionalSupplyChainActor.Count() + 1 }, cis);

            f.ShowDialog(this);

            if (f.DialogResult == DialogResult.OK)
            {
                tcpv.Consignment_AdditionalSupplyChainActor.Add(f.asca);
            }

            gridAdditionalSupplyChainActor.DataSource = null;
            gridAdditionalSupplyChainActor.DataSource = tcpv.Consignment_AdditionalSupplyChainActor;

            try
            {
                ((ColumnView)gridAdditionalSupplyChainActor.MainView).FocusedRowHandle = tcpv.Consignment_AdditionalSupplyChainActor.Count() - 1;
            }
            catch { }
        }

        /// <summary>
        /// Renumbers the supply chain actors 1..n in enumeration order after a deletion.
        /// </summary>
        private void AdditionalSupplyChainActorRenum()
        {
            int i = 0;
            foreach (var par in tcpv.Consignment_AdditionalSupplyChainActor)
            {
                i++;

                par.sequenceNumber = i;
            }
        }

        /// <summary>
        /// Deletes the focused supply chain actor and refocuses the row above through the view
        /// captured at the start, which is the grid's MainView.
        /// </summary>
        private void btAdditionalSupplyChainActorDel_Click(object sender, EventArgs e)
        {
            if (!(gridAdditionalSupplyChainActor.MainView is ColumnView gw)) return;

            if (gw.FocusedRowHandle < 0) return;

            AdditionalSupplyChainActor c = (AdditionalSupplyChainActor)gw.GetFocusedRow();

            int pos = gw.FocusedRowHandle;

            tcpv.Consignment_AdditionalSupplyChainActor.Remove(c);

            AdditionalSupplyChainActorRenum();

            gridAdditionalSupplyChainActor.DataSource = null;
            gridAdditionalSupplyChainActor.DataSource = tcpv.Consignment_AdditionalSupplyChainActor;

            try
            {
                gw.FocusedRowHandle = pos - 1;
            }
            catch { }
        }

        /// <summary>
        /// Edits the focused supply chain actor in place with btStorno disabled and refreshes the
        /// view.
        /// </summary>
        private void btAdditionalSupplyChainActorEdit_Click(object sender, EventArgs e)
        {
            if (!(gridAdditionalSupplyChainActor.MainView is ColumnView gw)) return;

            if (gw.FocusedRowHandle < 0) return;

            FormAdditionalSupplyChainActor f = new FormAdditionalSupplyChainActor((AdditionalSupplyChainActor)gw.GetFocusedRow(), cis);
            f.btStorno.Enabled = false;

            f.ShowDialog(this);

            gridAdditionalSupplyChainActor.MainView.RefreshData();
        }

        /// <summary>
        /// Adds transport equipment to tcpv's Consignment_TransportEquipment list, numbered Count+1
        /// and appended from f.te only when the dialog returns OK.
        /// </summary>
        private void btTransportEquipmentAdd_Click(object sender, EventArgs e)
        {
            if (tcpv.Consignment_TransportEquipment == null)
            {
                tcpv.Consignment_TransportEquipment = new List<TransportEquipment>();
            }

            FormTransportEquipment f = new FormTransportEquipment(new TransportEquipment { sequenceNumber = tcpv.Consignment_TransportEquipment.Count() + 1 }, cis);

            f.ShowDialog(this);

            if (f.DialogResult == DialogResult.OK)
            {
                tcpv.Consignment_TransportEquipment.Add(f.te);
            }

            gridTransportEquipment.DataSource = null;
            gridTransportEquipment.DataSource = tcpv.Consignment_TransportEquipment;

            try
            {
                ((ColumnView)gridTransportEquipment.MainView).FocusedRowHandle = tcpv.Consignment_TransportEquipment.Count() - 1;
            }
            catch { }
        }

        /// <summary>
        /// Renumbers transport equipment 1..n in list order; it is called only after a removal.
        /// </summary>
        private void TransportEquipmentReNum()
        {
            int i = 0;
            foreach (var par in tcpv.Consignment_TransportEquipment)
            {
                i++;

                par.sequenceNumber = i;
            }
        }

        /// <summary>
        /// Removes the focused transport equipment item, renumbers, rebinds and moves focus to the
        /// previous row.
        /// </summary>
        private void btTransportEquipmentDel_Click(object sender, EventArgs e)
        {
            if (!(gridTransportEquipment.MainView is ColumnView gw)) return;

            if (gw.FocusedRowHandle < 0) return;

            TransportEquipment te = (TransportEquipment)gw.GetFocusedRow();

            int pos = gw.FocusedRowHandle;

            tcpv.Consignment_TransportEquipment.Remove(te);

            TransportEquipmentReNum();

            gridTransportEquipment.DataSource = null;
            gridTransportEquipment.DataSource = tcpv.Consignment_TransportEquipment;

            try
            {
                ((ColumnView)gridTransportEquipment.MainView).FocusedRowHandle = pos - 1;
            }
            catch { }
        }

        /// <summary>
        /// Edits the focused transport equipment item in place; the grid is refreshed even if the
        /// dialog was closed without confirming.
        /// </summary>
        private void btTransportEquipmentEdit_Click(object sender, EventArgs e)
        {
            if (!(gridTransportEquipment.MainView is ColumnView gw)) return;

            if (gw.FocusedRowHandle < 0) return;

            FormTransportEquipment f = new FormTransportEquipment((TransportEquipment)gw.GetFocusedRow(), cis);

            f.btStorno.Enabled = false;

            f.ShowDialog(this);

            gridTransportEquipment.MainView.RefreshData();
        }

        /// <summary>
        /// Adds a departure means of transport to tcpv's Consignment_DepartureTransportMeans list;
        /// f.dtm is appended on OK and the last row is focused afterwards.
        /// </summary>
        private void btDepartureTransportMeansAdd_Click(object sender, EventArgs e)
        {
            if (tcpv.Consignment_DepartureTransportMeans == null)
            {
                tcpv.Consignment_DepartureTransportMeans = new List<DepartureTransportMeans>();
            }

            FormDepartureTransportMeans f = new FormDepartureTransportMeans(new DepartureTransportMeans { sequenceNumber = tcpv.Consignment_DepartureTransportMeans.Count() + 1 }, cis);

            f.ShowDialog(this);

            if (f.DialogResult == DialogResult.OK)
            {
                tcpv.Consignment_DepartureTransportMeans.Add(f.dtm);
            }

            gridDepartureTransportMeans.DataSource = null;
            gridDepartureTransportMeans.DataSource = tcpv.Consignment_DepartureTransportMeans;

            try
            {
                ((ColumnView)gridDepartureTransportMeans.MainView).FocusedRowHandle = tcpv.Consignment_DepartureTransportMeans.Count() - 1;
            }
            catch { }
        }

        /// <summary>
        /// Renumbers departure transport means 1..n in enumeration order after a deletion.
        /// </summary>
        private void DepartureTransportMeansReNum()
        {
            int i = 0;
            foreach (var par in tcpv.Consignment_DepartureTransportMeans)
            {
                i++;

                par.sequenceNumber = i;
            }
        }

        /// <summary>
        /// Removes the focused departure transport means, renumbers, rebinds and refocuses one row
        /// up, ignoring any error from the refocus.
        /// </summary>
        private void btDepartureTransportMeansDel_Click(object sender, EventArgs e)
        {
            if (!(gridDepartureTransportMeans.MainView is ColumnView gw)) return;

            if (gw.FocusedRowHandle < 0) return;

            DepartureTransportMeans dtm = (DepartureTransportMeans)gw.GetFocusedRow();

            int pos = gw.FocusedRowHandle;

            tcpv.Consignment_DepartureTransportMeans.Remove(dtm);

            DepartureTransportMeansReNum();

            gridDepartureTransportMeans.DataSource = null;
            gridDepartureTransportMeans.DataSource = tcpv.Consignment_DepartureTransportMeans;

            try
            {
                ((ColumnView)gridDepartureTransportMeans.MainView).FocusedRowHandle = pos - 1;
            }
            catch { }
        }

        /// <summary>
        /// Edits the focused departure transport means in place with cancellation disabled, then
        /// refreshes the view.
        /// </summary>
        private void btDepartureTransportMeansEdit_Click(object sender, EventArgs e)
        {
            if (!(gridDepartureTransportMeans.MainView is ColumnView gw)) return;

            if (gw.FocusedRowHandle < 0) return;

            FormDepartureTransportMeans f = new FormDepartureTransportMeans((DepartureTransportMeans)gw.GetFocusedRow(), cis);

            f.btStorno.Enabled = false;

            f.ShowDialog(this);

            gridDepartureTransportMeans.MainView.RefreshData();
        }
    }
}

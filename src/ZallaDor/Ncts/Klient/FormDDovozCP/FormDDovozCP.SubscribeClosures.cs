/*
 * Pairs of event handlers watch the editor controls for the selected goods shipment. One handler
 * in each pair snapshots a list of supply chain actors or arrival transport means, and the other
 * later compares the current list with that snapshot. When the control's ceIs_Everywhere box is
 * ticked and the document holds more than one goods shipment, a changed list goes to the editor
 * service's ForDocument update, and the goods shipment binding source is refreshed. The snapshot
 * handler has to run before the compare handler; if no snapshot exists, the update is always
 * called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using CommonForms;
using ZallaDor.PostLine.DataEF;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DovozCPReport;
using ZallaDor.Ncts.Klient.ExportZprava;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Frm.Attachments;
using ZallaDor.Ncts.Klient.Frm.Authorizations;
using ZallaDor.Ncts.Klient.Frm.Cla.Forms;
using ZallaDor.Ncts.Klient.Frm.ControlUtilities;
using ZallaDor.Ncts.Klient.Frm.Cph.Forms;
using ZallaDor.Ncts.Klient.Frm.Dialogs;
using ZallaDor.Ncts.Klient.Frm.External;
using ZallaDor.Ncts.Klient.Frm.Functions.QuickGrid;
using ZallaDor.Ncts.Klient.Frm.Functions.QuickPosition;
using ZallaDor.Ncts.Klient.Frm.Functions.TemplateLoader;
using ZallaDor.Ncts.Klient.Frm.Helpers;
using ZallaDor.Ncts.Klient.Frm.Results;
using ZallaDor.Ncts.Klient.Frm.Sign;
using ZallaDor.Ncts.Klient.Frm.Workflow;
using ZallaDor.Ncts.Klient.FormDDovozCP.Common;
using ZallaDor.Ncts.Klient.FormDDovozCP.Zprava;
using ZallaDor.Ncts.Klient.FormDovozCP;
using ZallaDor.Ncts.Klient.FormDovozCP.FormDovozCPReportParamControl;
using NzResources.Strings;
using ZallaDor.Ncts.Gui;
using ZallaDor.Ncts.Klient.Import;
using ZallaDor.Ncts.Klient.Import.TARIC;
using ZallaDor.Ncts.Klient.Plugins.DialogClasses;
using ZallaDor.Ncts.Klient.ProjectFunctions.DialogSelectionStrings;
using ZallaDor.Ncts.Klient.ProjectFunctions.VisibleFields;
using ZallaDor.Ncts.Klient.ProjectFunctions.BarcodeRead;
using ZallaDor.Ncts.Klient.TARIC.Model;
using ZallaDor.Ncts.Klient.TARIC.Model.Consts;
using ZallaDor.Ncts.Klient.TARIC.Model.Contracts;
using ZallaDor.Ncts.Klient.TARIC.Model.Enumerator;
using ZallaDor.Ncts.Klient.TARIC.Model.TCP;
using ZallaDor.Ncts.Klient.TARIC.Model.Utils;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.Base;
using ZallaDor.PostLine.DataEF.Models.Cla.TC.CESP.FunctionCA;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF.Models.IntAsser;
using ZallaDor.PostLine.DataEF.Models.IntAsser.TRASYS;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    public partial class FormDDovozCP : BaseResizableForm, IDocumentForm, IDisposable
    {
        /// <summary>
        /// A value type holding one XmlDocument reference, so copies of it share the same document
        /// object.
        /// </summary>
        [StructLayout(LayoutKind.Auto)]
        private struct u
        {
            public XmlDocument configXml;
        }

        private sealed partial class n<T>
        {
            /// <summary>
            /// The form whose document, selected goods shipment, editor service and binding source
            /// both handlers use.
            /// </summary>
            public FormDDovozCP hq;

            /// <summary>
            /// Its ceIs_Everywhere checkbox decides whether anything happens, and its runtime type
            /// decides whether the actor update runs.
            /// </summary>
            public BaseGridUserControl<T> sourceControl;

            /// <summary>
            /// Set by hr. It stays null until hr runs, which makes hs treat the list as changed.
            /// </summary>
            public List<(int?, string, string)> enteredActorsSnapshot;

            internal void hr(object s, EventArgs e)
            {
                // The projection is sorted by sequenceNumber so the later comparison ignores list
                // order. Null sequence numbers sort first, and a null actor list gives an empty
                // snapshot.
                enteredActorsSnapshot = (from a in hq.GoodsShipmentSelectedItem.AdditionalSupplyChainActor ?? new List<AdditionalSupplyChainActor>()
                                         select (a.sequenceNumber, a.role, a.identificationNumber) into a
                                         orderby a.sequenceNumber
                                         select a).ToList();
            }

            internal void hs(object s, EventArgs e)
            {
                // With the box unticked the edit stays local, so neither the update nor the
                // binding refresh runs.
                if (!sourceControl.ceIs_Everywhere.Checked)
                {
                    return;
                }
                DDovozCP dDovozCP = hq.ddovozCP;
                if ((object)dDovozCP != null)
                {
                    int? num = dDovozCP.GoodsShipment?.Count;
                    int valueOrDefault = num.GetValueOrDefault();
                    // The non-short-circuit & checks both parts. With a count of 1, num is 1 and
                    // the handler returns. With a count of 3 it continues. A null GoodsShipment
                    // list makes num null, so the handler also continues.
                    if ((valueOrDefault <= 1) & num.HasValue)
                    {
                        return;
                    }
                }
                // Only the actor control triggers the update. Any other control type still gets
                // the binding refresh below.
                if ((object)sourceControl is AdditionalSupplyChainActorControl)
                {
                    List<(int?, string, string)> list = (from a in hq.GoodsShipmentSelectedItem.AdditionalSupplyChainActor ?? new List<AdditionalSupplyChainActor>()
                                                         select (a.sequenceNumber, a.role, a.identificationNumber) into a
                                                         orderby a.sequenceNumber
                                                         select a).ToList();
                    // The tuples are compared in sorted order, so a changed role or identification
                    // number, or an added or removed actor, counts as a difference.
                    if (enteredActorsSnapshot == null || !Enumerable.SequenceEqual(enteredActorsSnapshot, list))
                    {
                        hq._editorService.UpdateAdditionalSupplyChainActorForDocument(hq.GoodsShipmentSelectedItem);
                    }
                }
                // Passing false tells the binding source that only values changed and its property
                // schema did not.
                hq.bsGoodsShipment.ResetBindings(false);
            }
        }

        /// <summary>
        /// Follows the same snapshot-then-compare pattern for arrival transport means, keyed on
        /// sequenceNumber, typeOfIdentification and identificationNumber. It has no control-type
        /// check because its control is already typed.
        /// </summary>
        private sealed class o
        {
            public FormDDovozCP ht;

            public ArrivalTransportMeansControl sourceControl;

            public List<(int?, int?, string)> enteredSnapshot;

            /// <summary>
            /// Must run before hv so that hv has a baseline. If hv runs first, it always calls the
            /// update.
            /// </summary>
            internal void hu(object s, EventArgs e)
            {
                enteredSnapshot = (from a in ht.GoodsShipmentSelectedItem.Consignment_ArrivalTransportMeans ?? new List<ArrivalTransportMeans>()
                                   select (a.sequenceNumber, a.typeOfIdentification, a.identificationNumber) into a
                                   orderby a.sequenceNumber
                                   select a).ToList();
            }

            internal void hv(object s, EventArgs e)
            {
                if (!sourceControl.ceIs_Everywhere.Checked)
                {
                    return;
                }
                DDovozCP dDovozCP = ht.ddovozCP;
                if ((object)dDovozCP != null)
                {
                    int? num = dDovozCP.GoodsShipment?.Count;
                    int valueOrDefault = num.GetValueOrDefault();
                    if ((valueOrDefault <= 1) & num.HasValue)
                    {
                        return;
                    }
                }
                // This local shadows the field, so the comparison uses this. to reach the earlier
                // snapshot.
                List<(int?, int?, string)> enteredSnapshot = (from a in ht.GoodsShipmentSelectedItem.Consignment_ArrivalTransportMeans ?? new List<ArrivalTransportMeans>()
                                                              select (a.sequenceNumber, a.typeOfIdentification, a.identificationNumber) into a
                                                              orderby a.sequenceNumber
                                                              select a).ToList();
                if (this.enteredSnapshot == null || !Enumerable.SequenceEqual(this.enteredSnapshot, enteredSnapshot))
                {
                    ht._editorService.UpdateArrivalTransportMeansForDocument(ht.GoodsShipmentSelectedItem);
                }
                // The refresh runs whether or not the list changed, as long as the box is ticked
                // and there is more than one shipment.
                ht.bsGoodsShipment.ResetBindings(false);
            }
        }
    }
}

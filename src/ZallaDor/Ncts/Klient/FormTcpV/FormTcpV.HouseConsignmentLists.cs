using System;
using System.Linq;

namespace ZallaDor.Ncts.Klient.FormTcpV
{
    public partial class FormTcpV : DevExpress.XtraEditors.XtraForm, ZallaDor.Ncts.Klient.Frm.IDocumentForm
    {
        void btCI_SupportingDocumentEdit_Click(object sender, EventArgs e)
        {
            var view = gridCI_SupportingDocument.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view.FocusedRowHandle < 0) return;

            FormSupportingDocument ns = new FormSupportingDocument((ZallaDor.PostLine.DataEF.Models.TcpV.SupportingDocument)view.GetFocusedRow(), cis, true);
            ns.btStorno.Enabled = false;
            ns.ShowDialog(this);
            view.RefreshData();
        }

        void CI_TransportDocumentRenum()
        {
            ZallaDor.PostLine.DataEF.Models.TcpV.ConsignmentItem ci = (ZallaDor.PostLine.DataEF.Models.TcpV.ConsignmentItem)this.ci.DataSource;
            int seq = 0;
            foreach (var td in ci.TransportDocument)
            {
                seq++;
                td.sequenceNumber = seq;
            }
        }

        void btCI_AdditionalReferenceAdd_Click(object sender, EventArgs e)
        {
            ZallaDor.PostLine.DataEF.Models.TcpV.ConsignmentItem ci = (ZallaDor.PostLine.DataEF.Models.TcpV.ConsignmentItem)this.ci.DataSource;
            if (ci.AdditionalReference == null) ci.AdditionalReference = new System.Collections.Generic.List<ZallaDor.PostLine.DataEF.Models.TcpV.AdditionalReference>();

            FormAdditionalReference nf = new FormAdditionalReference(new ZallaDor.PostLine.DataEF.Models.TcpV.AdditionalReference() { sequenceNumber = ci.AdditionalReference.Count() + 1 }, cis, true);
            nf.ShowDialog(this);
            if (nf.DialogResult == System.Windows.Forms.DialogResult.OK) ci.AdditionalReference.Add(nf.ar);

            gridCI_AdditionalReference.DataSource = null;
            gridCI_AdditionalReference.DataSource = ci.AdditionalReference;
            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)gridCI_AdditionalReference.MainView).FocusedRowHandle = ci.AdditionalReference.Count() - 1;
            }
            catch
            {
            }
        }

        void CI_AdditionalReferenceRenum()
        {
            ZallaDor.PostLine.DataEF.Models.TcpV.ConsignmentItem ci = (ZallaDor.PostLine.DataEF.Models.TcpV.ConsignmentItem)this.ci.DataSource;
            int seq = 0;
            foreach (var o in ci.AdditionalReference)
            {
                seq++;
                o.sequenceNumber = seq;
            }
        }

        void btCI_AdditionalReferenceDel_Click(object sender, EventArgs e)
        {
            var view = gridCI_AdditionalReference.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view.FocusedRowHandle < 0) return;
            ZallaDor.PostLine.DataEF.Models.TcpV.ConsignmentItem ci = (ZallaDor.PostLine.DataEF.Models.TcpV.ConsignmentItem)this.ci.DataSource;
            ZallaDor.PostLine.DataEF.Models.TcpV.AdditionalReference s = (ZallaDor.PostLine.DataEF.Models.TcpV.AdditionalReference)view.GetFocusedRow();
            int rh = view.FocusedRowHandle;
            ci.AdditionalReference.Remove(s);
            CI_AdditionalReferenceRenum();
            gridCI_AdditionalReference.DataSource = null;
            gridCI_AdditionalReference.DataSource = ci.AdditionalReference;
            try
            {
                view.FocusedRowHandle = rh - 1;
            }
            catch
            {
            }
        }

        void btCI_AdditionalReferenceEdit_Click(object sender, EventArgs e)
        {
            var view = gridCI_AdditionalReference.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view.FocusedRowHandle < 0) return;

            FormAdditionalReference ns = new FormAdditionalReference((ZallaDor.PostLine.DataEF.Models.TcpV.AdditionalReference)view.GetFocusedRow(), cis, true);
            ns.btStorno.Enabled = false;
            ns.ShowDialog(this);
            view.RefreshData();
        }

        void btCI_AdditionalInformationAdd_Click(object sender, EventArgs e)
        {
            ZallaDor.PostLine.DataEF.Models.TcpV.ConsignmentItem ci = (ZallaDor.PostLine.DataEF.Models.TcpV.ConsignmentItem)this.ci.DataSource;
            if (ci.AdditionalInformation == null) ci.AdditionalInformation = new System.Collections.Generic.List<ZallaDor.PostLine.DataEF.Models.TcpV.AdditionalInformation>();

            FormAdditionalInformation nf = new FormAdditionalInformation(new ZallaDor.PostLine.DataEF.Models.TcpV.AdditionalInformation() { sequenceNumber = ci.AdditionalInformation.Count() + 1 }, cis);
            nf.ShowDialog(this);
            if (nf.DialogResult == System.Windows.Forms.DialogResult.OK) ci.AdditionalInformation.Add(nf.ai);

            gridCI_AdditionalInformation.DataSource = null;
            gridCI_AdditionalInformation.DataSource = ci.AdditionalInformation;
            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)gridCI_AdditionalInformation.MainView).FocusedRowHandle = ci.AdditionalInformation.Count() - 1;
            }
            catch
            {
            }
        }

        void CI_AdditionalInformationRenum()
        {
            ZallaDor.PostLine.DataEF.Models.TcpV.ConsignmentItem ci = (ZallaDor.PostLine.DataEF.Models.TcpV.ConsignmentItem)this.ci.DataSource;
            int seq = 0;
            foreach (var o in ci.AdditionalInformation)
            {
                seq++;
                o.sequenceNumber = seq;
            }
        }

        void btCI_AdditionalInformationDel_Click(object sender, EventArgs e)
        {
            var view = gridCI_AdditionalInformation.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view.FocusedRowHandle < 0) return;
            ZallaDor.PostLine.DataEF.Models.TcpV.ConsignmentItem ci = (ZallaDor.PostLine.DataEF.Models.TcpV.ConsignmentItem)this.ci.DataSource;
            ZallaDor.PostLine.DataEF.Models.TcpV.AdditionalInformation s = (ZallaDor.PostLine.DataEF.Models.TcpV.AdditionalInformation)view.GetFocusedRow();
            int rh = view.FocusedRowHandle;
            ci.AdditionalInformation.Remove(s);
            CI_AdditionalInformationRenum();
            gridCI_AdditionalInformation.DataSource = null;
            gridCI_AdditionalInformation.DataSource = ci.AdditionalInformation;
            try
            {
                view.FocusedRowHandle = rh - 1;
            }
            catch
            {
            }
        }

        void btCI_AdditionalInformationEdit_Click(object sender, EventArgs e)
        {
            var view = gridCI_AdditionalInformation.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view.FocusedRowHandle < 0) return;

            FormAdditionalInformation ns = new FormAdditionalInformation((ZallaDor.PostLine.DataEF.Models.TcpV.AdditionalInformation)view.GetFocusedRow(), cis);
            ns.btStorno.Enabled = false;
            ns.ShowDialog(this);
            view.RefreshData();
        }

        void btHC_AdditionalSupplyChainActorAdd_Click(object sender, EventArgs e)
        {
            ZallaDor.PostLine.DataEF.Models.TcpV.HouseConsignment hc = (ZallaDor.PostLine.DataEF.Models.TcpV.HouseConsignment)this.hc.DataSource;
            if (hc.AdditionalSupplyChainActor == null) hc.AdditionalSupplyChainActor = new System.Collections.Generic.List<ZallaDor.PostLine.DataEF.Models.TcpV.AdditionalSupplyChainActor>();

            FormAdditionalSupplyChainActor nf = new FormAdditionalSupplyChainActor(new ZallaDor.PostLine.DataEF.Models.TcpV.AdditionalSupplyChainActor() { sequenceNumber = hc.AdditionalSupplyChainActor.Count() + 1 }, cis);
            nf.ShowDialog(this);
            if (nf.DialogResult == System.Windows.Forms.DialogResult.OK) hc.AdditionalSupplyChainActor.Add(nf.asca);

            gridHC_AdditionalSupplyChainActor.DataSource = null;
            gridHC_AdditionalSupplyChainActor.DataSource = hc.AdditionalSupplyChainActor;
            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)gridHC_AdditionalSupplyChainActor.MainView).FocusedRowHandle = hc.AdditionalSupplyChainActor.Count() - 1;
            }
            catch
            {
            }
        }

        void HC_AdditionalSupplyChainActorRenum()
        {
            ZallaDor.PostLine.DataEF.Models.TcpV.HouseConsignment hc = (ZallaDor.PostLine.DataEF.Models.TcpV.HouseConsignment)this.hc.DataSource;
            int seq = 0;
            foreach (var o in hc.AdditionalSupplyChainActor)
            {
                seq++;
                o.sequenceNumber = seq;
            }
        }

        void btHC_AdditionalSupplyChainActorDel_Click(object sender, EventArgs e)
        {
            var view = gridHC_AdditionalSupplyChainActor.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view.FocusedRowHandle < 0) return;
            ZallaDor.PostLine.DataEF.Models.TcpV.HouseConsignment hc = (ZallaDor.PostLine.DataEF.Models.TcpV.HouseConsignment)this.hc.DataSource;
            ZallaDor.PostLine.DataEF.Models.TcpV.AdditionalSupplyChainActor s = (ZallaDor.PostLine.DataEF.Models.TcpV.AdditionalSupplyChainActor)view.GetFocusedRow();
            int rh = view.FocusedRowHandle;
            hc.AdditionalSupplyChainActor.Remove(s);
            HC_AdditionalSupplyChainActorRenum();
            gridHC_AdditionalSupplyChainActor.DataSource = null;
            gridHC_AdditionalSupplyChainActor.DataSource = hc.AdditionalSupplyChainActor;
            try
            {
                view.FocusedRowHandle = rh - 1;
            }
            catch
            {
            }
        }

        void btHC_AdditionalSupplyChainActorEdit_Click(object sender, EventArgs e)
        {
            var view = gridHC_AdditionalSupplyChainActor.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view.FocusedRowHandle < 0) return;

            FormAdditionalSupplyChainActor ns = new FormAdditionalSupplyChainActor((ZallaDor.PostLine.DataEF.Models.TcpV.AdditionalSupplyChainActor)view.GetFocusedRow(), cis);
            ns.btStorno.Enabled = false;
            ns.ShowDialog(this);
            gridHC_AdditionalSupplyChainActor.MainView.RefreshData();
        }

        void btHC_DepartureTransportMeansAdd_Click(object sender, EventArgs e)
        {
            ZallaDor.PostLine.DataEF.Models.TcpV.HouseConsignment hc = (ZallaDor.PostLine.DataEF.Models.TcpV.HouseConsignment)this.hc.DataSource;
            if (hc.DepartureTransportMeans == null) hc.DepartureTransportMeans = new System.Collections.Generic.List<ZallaDor.PostLine.DataEF.Models.TcpV.DepartureTransportMeans>();

            FormDepartureTransportMeans nf = new FormDepartureTransportMeans(new ZallaDor.PostLine.DataEF.Models.TcpV.DepartureTransportMeans() { sequenceNumber = hc.DepartureTransportMeans.Count() + 1 }, cis);
            nf.ShowDialog(this);
            if (nf.DialogResult == System.Windows.Forms.DialogResult.OK) hc.DepartureTransportMeans.Add(nf.dtm);

            gridHC_DepartureTransportMeans.DataSource = null;
            gridHC_DepartureTransportMeans.DataSource = hc.DepartureTransportMeans;
            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)gridHC_DepartureTransportMeans.MainView).FocusedRowHandle = hc.DepartureTransportMeans.Count() - 1;
            }
            catch
            {
            }
        }

        void HC_DepartureTransportMeansRenum()
        {
            ZallaDor.PostLine.DataEF.Models.TcpV.HouseConsignment hc = (ZallaDor.PostLine.DataEF.Models.TcpV.HouseConsignment)this.hc.DataSource;
            int seq = 0;
            foreach (var o in hc.DepartureTransportMeans)
            {
                seq++;
                o.sequenceNumber = seq;
            }
        }

        void btHC_DepartureTransportMeansDel_Click(object sender, EventArgs e)
        {
            var view = gridHC_DepartureTransportMeans.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view.FocusedRowHandle < 0) return;
            ZallaDor.PostLine.DataEF.Models.TcpV.HouseConsignment hc = (ZallaDor.PostLine.DataEF.Models.TcpV.HouseConsignment)this.hc.DataSource;
            ZallaDor.PostLine.DataEF.Models.TcpV.DepartureTransportMeans s = (ZallaDor.PostLine.DataEF.Models.TcpV.DepartureTransportMeans)view.GetFocusedRow();
            int rh = view.FocusedRowHandle;
            hc.DepartureTransportMeans.Remove(s);
            HC_DepartureTransportMeansRenum();
            gridHC_DepartureTransportMeans.DataSource = null;
            gridHC_DepartureTransportMeans.DataSource = hc.DepartureTransportMeans;
            try
            {
                view.FocusedRowHandle = rh - 1;
            }
            catch
            {
            }
        }

        void btHC_DepartureTransportMeansEdit_Click(object sender, EventArgs e)
        {
            var view = gridHC_DepartureTransportMeans.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view.FocusedRowHandle < 0) return;

            FormDepartureTransportMeans ns = new FormDepartureTransportMeans((ZallaDor.PostLine.DataEF.Models.TcpV.DepartureTransportMeans)view.GetFocusedRow(), cis);
            ns.btStorno.Enabled = false;
            ns.ShowDialog(this);
            gridHC_DepartureTransportMeans.MainView.RefreshData();
        }

        void btHC_PreviousDocumentAdd_Click(object sender, EventArgs e)
        {
            ZallaDor.PostLine.DataEF.Models.TcpV.HouseConsignment hc = (ZallaDor.PostLine.DataEF.Models.TcpV.HouseConsignment)this.hc.DataSource;
            if (hc.PreviousDocument == null) hc.PreviousDocument = new System.Collections.Generic.List<ZallaDor.PostLine.DataEF.Models.TcpV.PreviousDocument>();

            FormPreviousDocument nf = new FormPreviousDocument(new ZallaDor.PostLine.DataEF.Models.TcpV.PreviousDocument() { sequenceNumber = hc.PreviousDocument.Count() + 1 }, cis,formDataContext,"HC");
            nf.ShowDialog(this);
            if (nf.DialogResult == System.Windows.Forms.DialogResult.OK) hc.PreviousDocument.Add(nf.pd);

            gridHC_PreviousDocument.DataSource = null;
            gridHC_PreviousDocument.DataSource = hc.PreviousDocument;
            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)gridHC_PreviousDocument.MainView).FocusedRowHandle = hc.PreviousDocument.Count() - 1;
            }
            catch
            {
            }
        }

        void HC_PreviousDocumentRenum()
        {
            ZallaDor.PostLine.DataEF.Models.TcpV.HouseConsignment hc = (ZallaDor.PostLine.DataEF.Models.TcpV.HouseConsignment)this.hc.DataSource;
            int seq = 0;
            foreach (var o in hc.PreviousDocument)
            {
                seq++;
                o.sequenceNumber = seq;
            }
        }

        void btHC_PreviousDocumentDel_Click(object sender, EventArgs e)
        {
            var view = gridHC_PreviousDocument.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view.FocusedRowHandle < 0) return;
            ZallaDor.PostLine.DataEF.Models.TcpV.HouseConsignment hc = (ZallaDor.PostLine.DataEF.Models.TcpV.HouseConsignment)this.hc.DataSource;
            ZallaDor.PostLine.DataEF.Models.TcpV.PreviousDocument s = (ZallaDor.PostLine.DataEF.Models.TcpV.PreviousDocument)view.GetFocusedRow();
            int rh = view.FocusedRowHandle;
            hc.PreviousDocument.Remove(s);
            HC_PreviousDocumentRenum();
            gridHC_PreviousDocument.DataSource = null;
            gridHC_PreviousDocument.DataSource = hc.PreviousDocument;
            try
            {
                view.FocusedRowHandle = rh - 1;
            }
            catch
            {
            }
        }

        void btHC_PreviousDocumentEdit_Click(object sender, EventArgs e)
        {
            var view = gridHC_PreviousDocument.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view.FocusedRowHandle < 0) return;

            FormPreviousDocument ns = new FormPreviousDocument((ZallaDor.PostLine.DataEF.Models.TcpV.PreviousDocument)view.GetFocusedRow(), cis, formDataContext, "HC");
            ns.btStorno.Enabled = false;
            ns.ShowDialog(this);
            gridHC_PreviousDocument.MainView.RefreshData();
        }

        void btHC_SupportingDocumentAdd_Click(object sender, EventArgs e)
        {
            ZallaDor.PostLine.DataEF.Models.TcpV.HouseConsignment hc = (ZallaDor.PostLine.DataEF.Models.TcpV.HouseConsignment)this.hc.DataSource;
            if (hc.SupportingDocument == null) hc.SupportingDocument = new System.Collections.Generic.List<ZallaDor.PostLine.DataEF.Models.TcpV.SupportingDocument>();

            FormSupportingDocument nf = new FormSupportingDocument(new ZallaDor.PostLine.DataEF.Models.TcpV.SupportingDocument() { sequenceNumber = hc.SupportingDocument.Count() + 1 }, cis, false);
            nf.ShowDialog(this);
            if (nf.DialogResult == System.Windows.Forms.DialogResult.OK) hc.SupportingDocument.Add(nf.sd);

            gridHC_SupportingDocument.DataSource = null;
            gridHC_SupportingDocument.DataSource = hc.SupportingDocument;
            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)gridHC_SupportingDocument.MainView).FocusedRowHandle = hc.SupportingDocument.Count() - 1;
            }
            catch
            {
            }
        }

        void HC_SupportingDocumentRenum()
        {
            ZallaDor.PostLine.DataEF.Models.TcpV.HouseConsignment hc = (ZallaDor.PostLine.DataEF.Models.TcpV.HouseConsignment)this.hc.DataSource;
            int seq = 0;
            foreach (var o in hc.SupportingDocument)
            {
                seq++;
                o.sequenceNumber = seq;
            }
        }

        void btHC_SupportingDocumentDel_Click(object sender, EventArgs e)
        {
            var view = gridHC_SupportingDocument.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view.FocusedRowHandle < 0) return;
            ZallaDor.PostLine.DataEF.Models.TcpV.HouseConsignment hc = (ZallaDor.PostLine.DataEF.Models.TcpV.HouseConsignment)this.hc.DataSource;
            ZallaDor.PostLine.DataEF.Models.TcpV.SupportingDocument s = (ZallaDor.PostLine.DataEF.Models.TcpV.SupportingDocument)view.GetFocusedRow();
            int rh = view.FocusedRowHandle;
            hc.SupportingDocument.Remove(s);
            HC_SupportingDocumentRenum();
            gridHC_SupportingDocument.DataSource = null;
            gridHC_SupportingDocument.DataSource = hc.SupportingDocument;
            try
            {
                view.FocusedRowHandle = rh - 1;
            }
            catch
            {
            }
        }

        void btHC_SupportingDocumentEdit_Click(object sender, EventArgs e)
        {
            var view = gridHC_SupportingDocument.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view.FocusedRowHandle < 0) return;

            FormSupportingDocument ns = new FormSupportingDocument((ZallaDor.PostLine.DataEF.Models.TcpV.SupportingDocument)view.GetFocusedRow(), cis, false);
            ns.btStorno.Enabled = false;
            ns.ShowDialog(this);
            gridHC_SupportingDocument.MainView.RefreshData();
        }

        void btHC_TransportDocumentAdd_Click(object sender, EventArgs e)
        {
            ZallaDor.PostLine.DataEF.Models.TcpV.HouseConsignment hc = (ZallaDor.PostLine.DataEF.Models.TcpV.HouseConsignment)this.hc.DataSource;
            if (hc.TransportDocument == null) hc.TransportDocument = new System.Collections.Generic.List<ZallaDor.PostLine.DataEF.Models.TcpV.TransportDocument>();

            FormTransportDocument nf = new FormTransportDocument(new ZallaDor.PostLine.DataEF.Models.TcpV.TransportDocument() { sequenceNumber = hc.TransportDocument.Count() + 1 }, cis);
            nf.ShowDialog(this);
            if (nf.DialogResult == System.Windows.Forms.DialogResult.OK) hc.TransportDocument.Add(nf.td);

            gridHC_TransportDocument.DataSource = null;
            gridHC_TransportDocument.DataSource = hc.TransportDocument;
            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)gridHC_TransportDocument.MainView).FocusedRowHandle = hc.TransportDocument.Count() - 1;
            }
            catch
            {
            }
        }

        void HC_TransportDocumentRenum()
        {
            ZallaDor.PostLine.DataEF.Models.TcpV.HouseConsignment hc = (ZallaDor.PostLine.DataEF.Models.TcpV.HouseConsignment)this.hc.DataSource;
            int seq = 0;
            foreach (var o in hc.TransportDocument)
            {
                seq++;
                o.sequenceNumber = seq;
            }
        }

        void btHC_TransportDocumentDel_Click(object sender, EventArgs e)
        {
            var view = gridHC_TransportDocument.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view.FocusedRowHandle < 0) return;
            ZallaDor.PostLine.DataEF.Models.TcpV.HouseConsignment hc = (ZallaDor.PostLine.DataEF.Models.TcpV.HouseConsignment)this.hc.DataSource;
            ZallaDor.PostLine.DataEF.Models.TcpV.TransportDocument s = (ZallaDor.PostLine.DataEF.Models.TcpV.TransportDocument)view.GetFocusedRow();
            int rh = view.FocusedRowHandle;
            hc.TransportDocument.Remove(s);
            HC_TransportDocumentRenum();
            gridHC_TransportDocument.DataSource = null;
            gridHC_TransportDocument.DataSource = hc.TransportDocument;
            try
            {
                view.FocusedRowHandle = rh - 1;
            }
            catch
            {
            }
        }

        void btHC_TransportDocumentEdit_Click(object sender, EventArgs e)
        {
            var view = gridHC_TransportDocument.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view.FocusedRowHandle < 0) return;

            FormTransportDocument ns = new FormTransportDocument((ZallaDor.PostLine.DataEF.Models.TcpV.TransportDocument)view.GetFocusedRow(), cis);
            ns.btStorno.Enabled = false;
            ns.ShowDialog(this);
            gridHC_TransportDocument.MainView.RefreshData();
        }

        void btHC_AdditionalReferenceAdd_Click(object sender, EventArgs e)
        {
            ZallaDor.PostLine.DataEF.Models.TcpV.HouseConsignment hc = (ZallaDor.PostLine.DataEF.Models.TcpV.HouseConsignment)this.hc.DataSource;
            if (hc.AdditionalReference == null) hc.AdditionalReference = new System.Collections.Generic.List<ZallaDor.PostLine.DataEF.Models.TcpV.AdditionalReference>();

            FormAdditionalReference nf = new FormAdditionalReference(new ZallaDor.PostLine.DataEF.Models.TcpV.AdditionalReference() { sequenceNumber = hc.AdditionalReference.Count() + 1 }, cis, false);
            nf.ShowDialog(this);
            if (nf.DialogResult == System.Windows.Forms.DialogResult.OK) hc.AdditionalReference.Add(nf.ar);

            gridHC_AdditionalReference.DataSource = null;
            gridHC_AdditionalReference.DataSource = hc.AdditionalReference;
            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)gridHC_AdditionalReference.MainView).FocusedRowHandle = hc.AdditionalReference.Count() - 1;
            }
            catch
            {
            }
        }
    }
}

/*
 * Edits an AlternativeEvidence object in place: a combo writes its type code and a read-only grid
 * lists its TransportDocument list. The add, delete and edit buttons change that list directly,
 * opening FormTransportDocument for each document's details. The combo binding uses
 * OnPropertyChanged, so a type choice reaches ae as soon as it changes, before either dialog
 * button is pressed.
 */
using System;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    public partial class FormAlternativeEvidence : DevExpress.XtraEditors.XtraForm
    {
        public AlternativeEvidence ae;
        Ciselniky cis;

        /// <summary>
        /// InitializeComponent must run first, because BindCombos, BindData and BindEvents all use
        /// the controls it creates.
        /// </summary>
        public FormAlternativeEvidence(AlternativeEvidence ae, Ciselniky cis)
        {
            this.cis = cis;
            this.ae = ae;
            InitializeComponent();
            BindCombos();
            BindData();
            BindEvents();
        }

        void BindEvents()
        {
            this.btTransportDocumentAdd.Click += btTransportDocumentAdd_Click;
            this.btTransportDocumentEdit.Click += btTransportDocumentEdit_Click;
            this.btTransportDocumentDel.Click += btTransportDocumentDel_Click;
        }

        void BindData()
        {
            this.gcType.DataBindings.Add("SelectedValue", ae, "type", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.gridTransportDocumente.DataSource = ae.TransportDocument;
        }
        
        void BindCombos()
        {
            gcType.AddColumn("ALTEDUK", 50, "Kód");
            gcType.AddColumn("POPIS", 150, "Popis");
            gcType.DropDownWidth = 445;
            // Rows come from the cs_alteduk table of cis; the code column is both shown and
            // stored, and input is limited to 2 characters.
            gcType.DataSource = this.cis.Tables["cs_alteduk"];
            gcType.DisplayMember = "ALTEDUK";
            gcType.ValueMember = "ALTEDUK";
            gcType.Properties.MaxLength = 2; 
        }
        
        void btTransportDocumentAdd_Click(object sender, EventArgs e)
        {
            if (ae.TransportDocument == null)
            {
                ae.TransportDocument = new System.Collections.Generic.List<TransportDocument>();
            }

            // The new document is numbered one past the current count, so with 2 documents it gets
            // 3; it joins the list only if the dialog returns OK.
            FormTransportDocument f = new FormTransportDocument(new TransportDocument { sequenceNumber= (ae.TransportDocument.Count() + 1)}, cis);
            f.ShowDialog(this);

            if (f.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                ae.TransportDocument.Add(f.td);
            }

            // Resetting the DataSource to null and back makes the grid reload the list after it
            // has changed.
            this.gridTransportDocumente.DataSource = null;
            this.gridTransportDocumente.DataSource = ae.TransportDocument;

            try
            {
                // Focuses the last row; with 3 documents that is handle 2.
                this.gridTransportDocumente.MainView.FocusedRowHandle = ae.TransportDocument.Count() - 1;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Renumbers from 1 in list order, so deleting the second of 1, 2, 3 leaves 1, 2.
        /// </summary>
        void TransportDocumentReNum()
        {
            int i = 0;
            foreach (TransportDocument d in ae.TransportDocument)
            {
                i++;
                d.sequenceNumber = i;
            }
        }

        void btTransportDocumentDel_Click(object sender, EventArgs e)
        {
            GridView v = this.gridTransportDocumente.MainView as GridView;

            // A negative handle means no row is focused, for example in an empty grid.
            if (v.FocusedRowHandle < 0)
            {
                return;
            }

            TransportDocument d = v.GetFocusedRow() as TransportDocument;
            int fr = v.FocusedRowHandle;

            ae.TransportDocument.Remove(d);
            TransportDocumentReNum();

            this.gridTransportDocumente.DataSource = null;
            this.gridTransportDocumente.DataSource = ae.TransportDocument;

            try
            {
                // Focus moves to the row above the deleted one.
                this.gridTransportDocumente.MainView.FocusedRowHandle = fr - 1;
            }
            catch
            {

            }
        }

        void btTransportDocumentEdit_Click(object sender, EventArgs e)
        {
            // The focused document is edited in place, and Storno is disabled there, so
            // RefreshData only repaints the changed values.
            FormTransportDocument f = new FormTransportDocument(((this.gridTransportDocumente.MainView as GridView).GetFocusedRow() as TransportDocument), this.cis);
            f.btStorno.Enabled = false;
            f.ShowDialog(this);
            this.gridTransportDocumente.MainView.RefreshData();
        }
    }
}

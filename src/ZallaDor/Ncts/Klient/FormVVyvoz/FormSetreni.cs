/*
 * Edits the declarant's response to an enquiry for a VVyvoz record: exit date, enquiry information
 * code, actual customs office of exit, exit carrier details and a list of alternative evidence.
 * The constructor stores the record and its lookup sources, then builds the controls, fills the
 * lookup combos, binds the editors to the record's properties and wires the handlers, in that
 * order. Editor changes flow through the binding source straight into the passed-in record, so the
 * caller reads results from that object. Carrier data picked from the address book and alternative
 * evidence edited in sub-dialogs are also written to the record directly, and the form then
 * rebinds or refreshes the controls.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.Ncts.Klient.Frm;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.Ncts.Klient.Eod;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using DevExpress.XtraGrid;

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    public partial class FormSetreni : XtraForm
    {
        public VVyvoz v;
        private Ciselniky cis;
        private IAppServerConnection serverConnection;
        private DataSet uCis;

        /// <summary>
        /// Typed by VVyvoz so the property names used in BindData resolve against a known schema.
        /// The constructor then swaps in the actual record.
        /// </summary>
        BindingSource bsV = new BindingSource() { DataSource = typeof(VVyvoz) };


        public FormSetreni(VVyvoz v, IAppServerConnection serverConnection, Ciselniky cis, DataSet uCis)
        {
            this.cis = cis;
            this.v = v;
            this.serverConnection = serverConnection;
            this.uCis = uCis;
            // Set before BindData creates the bindings, so the controls show the record's current
            // values from the start.
            bsV.DataSource = this.v;

          
            // The next three calls use controls created here. BindCombos runs before BindData so
            // each combo already has its rows when the bound value is pushed into it.
            InitializeComponent();
            BindCombos();
            BindData();
            BindEvents();

        }
        private void BindEvents()
        {
            beExitCarrier_name.ButtonClick += new ButtonPressedEventHandler(beExitCarrier_name_ButtonClick);
            btAlternativeEvidenceAdd.Click += btAlternativeEvidenceAdd_Click;
            btAlternativeEvidenceEdit.Click += btAlternativeEvidenceEdit_Click;
            btAlternativeEvidenceDel.Click += btAlternativeEvidenceDel_Click;

        }
        private void BindData()
        {
            // The date and combo bindings write back as soon as the value changes. The text boxes
            // below use the default mode and update the record only on validation.
            deExportOperation_exitDate.DataBindings.Add("EditValue", bsV, "ExportOperation_exitDate", true, DataSourceUpdateMode.OnPropertyChanged);
            gcExportOperation_enquiryInformationCode.DataBindings.Add("Text", bsV, "ExportOperation_enquiryInformationCode", true, DataSourceUpdateMode.OnPropertyChanged);
            gcCustomsOfficeOfExitActual_referenceNumber.DataBindings.Add("SelectedValue", bsV, "CustomsOfficeOfExitActual_referenceNumber", true, DataSourceUpdateMode.OnPropertyChanged);
            beExitCarrier_name.DataBindings.Add("Text", bsV, "ExitCarrier_name");
            teExitCarrier_identificationNumber.DataBindings.Add("Text", bsV, "ExitCarrier_identificationNumber");
            teExitCarrier_Address_streetAndNumber.DataBindings.Add("Text", bsV, "ExitCarrier_Address_streetAndNumber");
            teExitCarrier_Address_city.DataBindings.Add("Text", bsV, "ExitCarrier_Address_city");
            teExitCarrier_Address_postcode.DataBindings.Add("Text", bsV, "ExitCarrier_Address_postcode");
            gcExitCarrier_Address_country.DataBindings.Add("SelectedValue", bsV, "ExitCarrier_Address_country", true, DataSourceUpdateMode.OnPropertyChanged);
            // Bound to the list object itself, so a plain list change is not shown until the grid
            // is rebound or refreshed, as the handlers below do. A null list leaves the grid
            // empty.
            gridAlternativeEvidence.DataSource = v.AlternativeEvidence;

        }

        private void BindCombos()
        {


            gcCustomsOfficeOfExitActual_referenceNumber.DropDownWidth = 300;
            gcCustomsOfficeOfExitActual_referenceNumber.AddColumn("CELU_EXT", 60, "Číslo CÚ");
            gcCustomsOfficeOfExitActual_referenceNumber.AddColumn("POPIS", 150, "Název CÚ");
            gcCustomsOfficeOfExitActual_referenceNumber.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_CELU_EXT"], new string[] { "POPIS", "CELU_EXT" });
            gcCustomsOfficeOfExitActual_referenceNumber.DisplayMember = "CELU_EXT";
            gcCustomsOfficeOfExitActual_referenceNumber.ValueMember = "CELU_EXT";
            gcCustomsOfficeOfExitActual_referenceNumber.Properties.MaxLength = 8;



            gcExitCarrier_Address_country.AddColumn("ZEMADR2_V", 50, "Kód");
            gcExitCarrier_Address_country.AddColumn("POPIS", 150, "Popis");
            gcExitCarrier_Address_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_ZEMADR2_V"], new string[] { "POPIS", "ZEMADR2_V" });
            gcExitCarrier_Address_country.DisplayMember = "ZEMADR2_V";
            gcExitCarrier_Address_country.ValueMember = "ZEMADR2_V";
            gcExitCarrier_Address_country.Properties.MaxLength = 2;


            gcExportOperation_enquiryInformationCode.AddColumn("PATINFO", 50, "Kód");
            gcExportOperation_enquiryInformationCode.AddColumn("POPIS", 150, "Popis");
            // Unlike the other two combos, this one takes the code-list table as is, without the
            // CreateOptional wrapping.
            gcExportOperation_enquiryInformationCode.DataSource = cis.Tables["cs_PATINFO"];
            gcExportOperation_enquiryInformationCode.DisplayMember = "PATINFO";
            gcExportOperation_enquiryInformationCode.ValueMember = "PATINFO";
            gcExportOperation_enquiryInformationCode.Properties.MaxLength = 1;
        }



        private void beExitCarrier_name_ButtonClick(Object sender, ButtonPressedEventArgs e)
        {


            AdresarForm vyberAdresy = new AdresarForm(this.serverConnection, this.cis, this.uCis, true);
            vyberAdresy.Icon = this.Icon;
            // Cancelling, or confirming without a selected address, leaves the record untouched.
            if (vyberAdresy.ShowDialog(this) == DialogResult.Cancel)
            {
                vyberAdresy.Dispose();
                return;
            }

            Adresa adresa = vyberAdresy.VybranáAdresa;

            if (adresa == null)
            {
                vyberAdresy.Dispose();
                return;
            }
            // Writes the carrier fields onto the record rather than the editors, so the controls
            // still show the old values until the reset below.
            v.ExitCarrier_name = adresa.NázevJméno;
            v.ExitCarrier_identificationNumber = adresa.TIN;
            v.ExitCarrier_Address_streetAndNumber = adresa.Ulice;
            v.ExitCarrier_Address_city = adresa.Město;
            v.ExitCarrier_Address_postcode = adresa.PSČ;
            v.ExitCarrier_Address_country = adresa.Stát;




            // Rereads every bound property from the record into the controls. Passing false tells
            // the binding source that the property list is unchanged.
            bsV.ResetBindings(false);


        }



        private void btAlternativeEvidenceAdd_Click(object sender, EventArgs e)
        {

            // The list may start out null. It is created on first use so that Count and Add below
            // can work.
            if (v.AlternativeEvidence == null)
            {
                v.AlternativeEvidence = new List<AlternativeEvidence>();
            }

            // The proposed number is one past the current count, for example 3 when two items
            // exist. The item is added only if the dialog returns OK.
            FormAlternativeEvidence frm = new FormAlternativeEvidence(new AlternativeEvidence { sequenceNumber = v.AlternativeEvidence.Count() + 1 }, cis);

            frm.ShowDialog(this);

            if (frm.DialogResult == DialogResult.OK)
            {
                v.AlternativeEvidence.Add(frm.ae);
            }

            // Clearing the data source first makes the grid drop its old binding and rebuild from
            // the list, which has no change notifications.
            gridAlternativeEvidence.DataSource = null;
            gridAlternativeEvidence.DataSource = v.AlternativeEvidence;
            try
            {
                ((ColumnView)gridAlternativeEvidence.MainView).FocusedRowHandle = v.AlternativeEvidence.Count() - 1;

            }
            catch { }
        }

        /// <summary>
        /// Renumbers the items 1..n in list order, for example [1, 3] becomes [1, 2] after item 2
        /// is deleted. This keeps numbers contiguous, which the count+1 numbering in the add
        /// handler relies on.
        /// </summary>
        private void AlternativeEvidenceReNum()

        {
            int poradoveCislo = 0;
            foreach (AlternativeEvidence item in v.AlternativeEvidence)
            {
                poradoveCislo++;
                item.sequenceNumber = poradoveCislo;
            }

        }

        private void btAlternativeEvidenceDel_Click(object sender, EventArgs e)
        {

            ColumnView view = gridAlternativeEvidence.MainView as ColumnView;
            // A negative handle means no data row is focused, so there is nothing to delete.
            if (view.FocusedRowHandle < 0)
                return;


            AlternativeEvidence aDel = (AlternativeEvidence)view.GetFocusedRow();

            int pos = view.FocusedRowHandle;

            // Removes the focused object by reference. Its row position is kept so focus can
            // return to the row above after the rebind.
            v.AlternativeEvidence.Remove(aDel);
            AlternativeEvidenceReNum();

            gridAlternativeEvidence.DataSource = null;
            gridAlternativeEvidence.DataSource = v.AlternativeEvidence;

            try
            {
                ((ColumnView)gridAlternativeEvidence.MainView).FocusedRowHandle = pos - 1;

            }
            catch { }
        }

        private void btAlternativeEvidenceEdit_Click(object sender, EventArgs e)
        {
            // The focused item itself is handed to the dialog, so the edits apply in place. The
            // dialog's Storno button is disabled, and RefreshData then redraws the grid with the
            // changed values.
            FormAlternativeEvidence frm = new FormAlternativeEvidence((AlternativeEvidence)(gridAlternativeEvidence.MainView as ColumnView).GetFocusedRow(), cis);
            frm.btStorno.Enabled = false;
            frm.ShowDialog(this);
            gridAlternativeEvidence.MainView.RefreshData();
        }


    }
}

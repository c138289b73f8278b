/*
 * Loads or creates one TETDO record and lets the form edit and store it. The constructor either
 * builds a new record (for Guid.Empty) or loads one through the shared context dc. It then binds
 * the record to bsETD, sets editor limits and enabled states, binds data and finally wires events.
 * Save compares the in-memory record with a freshly read stored copy, stamps metadata and derived
 * values, writes through the same dc, then logs the action and tells the document list through the
 * callback taken from FormParams. VyberZAdresáře copies an address picked in the address book into
 * the document or into the house consignment currently bound to hc.
 */
using System;
using System.Windows.Forms;
using CommonForms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TETDO;

namespace ZallaDor.Ncts.Klient.FormTETDO
{
    public partial class FormTETDO : XtraForm,IDocumentForm
    {
        /// <summary>
        /// Identifier the form was opened with; Guid.Empty means a new document that is not yet
        /// stored.
        /// </summary>
        public Guid? UUID { get; set; }
        
        #region HIDDEN DOCUMENT ELEMENTS

        /// <summary>
        /// Single context for the form's lifetime. Records loaded through it in the constructor and
        /// records added to it in Save are the ones written by dc.SaveChanges.
        /// </summary>
        private PostLineContext dc = new PostLineContext();
        /// <summary>
        /// Starts typed to the TETDO class so designer bindings know its columns. The constructor
        /// then replaces DataSource with the actual record.
        /// </summary>
        private BindingSource bsETD = new BindingSource {DataSource = typeof(ZallaDor.PostLine.DataEF.Models.TETDO.TETDO)};
        /// <summary>
        /// VyberZAdresáře casts hc.DataSource to a single HouseConsignment. The HC address cases
        /// therefore need it to hold one instance by then, not the type it starts with.
        /// </summary>
        private BindingSource hc = new BindingSource() {DataSource = typeof(ZallaDor.PostLine.DataEF.Models.TETDO.HouseConsignment)};
        private BindingSource ci = new BindingSource() {DataSource = typeof(ZallaDor.PostLine.DataEF.Models.TETDO.ConsignmentItem)};
        #endregion HIDDEN DOCUMENT ELEMENTS

        #region CONSTRUCTOR, INITIALIZATIONS, EVENTS

        public FormTETDO(Guid uuid, FormParams formParams, string status = null)
        {
            // Fails at once with ArgumentNullException when the list callback is absent, before
            // any form or data work, because Save calls it after every store.
            _invalidateRaiseListInvalidAction = formParams.RaiseListInvalidAction
                                                ?? throw new ArgumentNullException(nameof(formParams.RaiseListInvalidAction));

            // If a validation window already exists for this document, it is re-shown with this
            // form as owner. DoEvents lets it paint before the slower loading below runs.
            _validationBrowserForm = (BrowserForm)FormHelper.FindValidationForm(uuid, typeof(BrowserForm));
            if (_validationBrowserForm != null)
            {
                _validationBrowserForm.Hide();
                _validationBrowserForm.Show(this);
                Application.DoEvents();
            }

            UUID = uuid;
            serverConnection = formParams.Páťa;
            cis = formParams.Ciselniky;
            // Codelists is set through the class name, so the value is shared by all forms in the
            // process; the form opened last decides it.
            ZallaDor.PostLine.DataEF.Validations.CZ085C_Validation.Codelists = cis;
            uzivatel = formParams.Uzivatel;
            uCis = formParams.UživatelskéČíselníky;
            this.status = status;
            // New document: state 1, the status passed in, local creation time and active flag.
            // The record is only added to dc later, in Save.
            if (uuid == Guid.Empty)
            {
                tetdo = new ZallaDor.PostLine.DataEF.Models.TETDO.TETDO {
                    Metadata_Stav = 1,
                    Metadata_Status = status,
                    Metadata_Vytvoreno = DateTime.Now,
                    Metadata_Aktivni = true
                };
                // For status "D", a new record also gets the name "DEMO".
                if (this.status == "D")
                {
                    tetdo.Metadata_Nazev = "DEMO";
                }
            }
            else
            {
                // Existing document is loaded through dc, so later edits and SaveChanges go
                // through the same context.
                tetdo = Queries.TETDOGet(uuid, dc, true, true);
            }
            // Assigned before InitializeComponent and BindData, so bindings created there see the
            // real record rather than the type placeholder.
            bsETD.DataSource = tetdo;

            // The remaining steps all use designer controls, so they must follow
            // InitializeComponent; BindEvents runs last, after data and combos are bound.
            InitializeComponent();
            SetProperties();
            SetItemsGridsEnabled();
            BindCombos();
            BindData();
            // Shows each control of the tab control in turn.
            for (int i = 0; i < xtraTabControl1.Controls.Count; i++)
                xtraTabControl1.Controls[i].Show();
            BindEvents();
        }

        /// <summary>
        /// Stores the record in dc and then logs and notifies the list. Each refusal shows a
        /// warning and returns before anything is written.
        /// </summary>
        private void Save()
        {
            // A record whose status is null cannot be saved from a form opened with status "D".
            // Records created in such a form carry "D", so they are not blocked here.
            if (tetdo.Metadata_Status == null && status == "D")
            {
                XtraMessageBox.Show("Tento doklad nelze v nelicencovaném klientu upravit, protože byl vystaven v licencovaném klientu !", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Runs on the context before the change check and before SaveChanges.
            dc.AutoTruncateStringToMaxLength();
            // Captured before SaveChanges, so the log text and the Přidat/Upravit choice below
            // reflect whether the record was new when Save began.
            bool novy = tetdo.UUID == Guid.Empty;
            if (!novy)
            {
                
                // Reads the stored copy without passing dc, so the comparison sees the stored
                // values rather than this form's unsaved edits. An inactive record, a changed
                // state or a different last-modified time means another save happened, and this
                // one is refused.
                var tetdoUložená =
                    Queries.TETDOGet(tetdo.UUID, null, tracking: false);

                //kontrola jestli záznam neobydlel zrušením
                if ((tetdoUložená.Metadata_Aktivni == false) ||
                    (tetdoUložená.Metadata_Stav != tetdo.Metadata_Stav) ||
                    (tetdoUložená.Metadata_NaposledyUpraveno != tetdo.Metadata_NaposledyUpraveno))
                {
                    XtraMessageBox.Show("Tento doklad byl změněn a již nelze upravit.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                // A new record is only added to dc here, on its first save.
                dc.TETDO.Add(tetdo);
            }


            // The previous state is copied only when the state is not 1. With state 3,
            // PredchoziStav becomes 3; with state 1 it keeps its old value.
            if (tetdo.Metadata_Stav != 1)
            {
                tetdo.Metadata_PredchoziStav = tetdo.Metadata_Stav;
            }
            // Uses the application server's time. The value written here becomes the baseline that
            // the next Save compares against the stored copy.
            tetdo.Metadata_NaposledyUpraveno = serverConnection.AppServerNow();
            // Owner and workplace are overwritten on every save, so they name whoever saved last.
            tetdo.Metadata_VlastnikId = uzivatel.Id;
            tetdo.Metadata_VlastnikPracoviste = uzivatel.Pracoviště;
            tetdo.Metadata_PocetPolozek = ConsignmentItemCount();

            // Both helpers change the record before SaveChanges, so their results are written in
            // the same save.
            CountGrossMass();
            SetDepartureTransportMeans_sequenceNumber();
            dc.SaveChanges();
            // The log entry and the list callback use tetdo.ID, read only after SaveChanges has
            // run.
            if (novy)
            {
                serverConnection.ZapišDoLogu(uzivatel.Id, $"Uživatel vytvořil TETDO s id {tetdo.ID}", LogTypAkce.VytvořenDoklad);
                _invalidateRaiseListInvalidAction(tetdo.ID, TypOperace.Přidat, TypDokladu.TETDO);
            }
            else
            {
                serverConnection.ZapišDoLogu(uzivatel.Id, $"Uživatel upravil TETDO s id {tetdo.ID}", LogTypAkce.UpravenDoklad);
                _invalidateRaiseListInvalidAction(tetdo.ID, TypOperace.Upravit, TypDokladu.TETDO);
            }
        }

        #endregion CONSTRUCTOR, INITIALIZATIONS, EVENTS

        #region NEW METHODS

        /// <summary>
        /// Element selects which part of the document receives the address; a value with no
        /// matching case copies nothing, but the dialog is still disposed.
        /// </summary>
        private void VyberZAdresáře(string Element)
        {
            var f = new AdresarForm(serverConnection, cis, uCis, true) {Icon = Icon};

            // Cancel, or OK with no address selected, leaves the document untouched and only
            // disposes the dialog.
            if (f.ShowDialog(this) == DialogResult.Cancel)
            {
                f.Dispose();
                return;
            }

            var adresa = f.VybranáAdresa;

            if (adresa == null)
            {
                f.Dispose();
                return;
            }
            // The address passes through the dialog's TruncateV2 before any field is copied.
            adresa = f.TruncateV2(adresa);

            // The cases copy different subsets. The holder and representative cases take only the
            // TIN and contact details, with no name or address. The consignee cases take no
            // contact person, so those fields keep their old values.
            switch (Element)
            {
                case "HolderOfTheTransitProcedure":
                    tetdo.HolderOfTheTransitProcedure_identificationNumber = adresa.TIN;
                    tetdo.HolderOfTheTransitProcedure_ContactPerson_name = adresa.Osoba;
                    tetdo.HolderOfTheTransitProcedure_ContactPerson_phoneNumber = adresa.Tel;
                    tetdo.HolderOfTheTransitProcedure_ContactPerson_eMailAddress = adresa.Email;

                    // Values are set on the object directly, so bound editors are refreshed; false
                    // tells the binding source the schema is unchanged.
                    bsETD.ResetBindings(false);
                    break;
                case "Representative":
                    tetdo.Representative_identificationNumber = adresa.TIN;
                    tetdo.Representative_ContactPerson_name = adresa.Osoba;
                    tetdo.Representative_ContactPerson_phoneNumber = adresa.Tel;
                    tetdo.Representative_ContactPerson_eMailAddress = adresa.Email;

                    bsETD.ResetBindings(false);
                    break;
                case "RepresentativeAtDestination":
                    tetdo.RepresentativeAtDestination_identificationNumber = adresa.TIN;
                    tetdo.RepresentativeAtDestination_Address_streetAndNumber = adresa.Ulice;
                    tetdo.RepresentativeAtDestination_Address_city = adresa.Město;
                    tetdo.RepresentativeAtDestination_Address_postcode = adresa.PSČ;
                    tetdo.RepresentativeAtDestination_Address_country = adresa.Stát;
                    tetdo.RepresentativeAtDestination_ContactPerson_name = adresa.Osoba;
                    tetdo.RepresentativeAtDestination_ContactPerson_phoneNumber = adresa.Tel;
                    tetdo.RepresentativeAtDestination_ContactPerson_eMailAddress = adresa.Email;

                    bsETD.ResetBindings(false);
                    break;
                case "Consignment_Consignor":
                    tetdo.Consignment_Consignor_name = adresa.NázevJméno;
                    tetdo.Consignment_Consignor_identificationNumber = adresa.TIN;
                    tetdo.Consignment_Consignor_Address_streetAndNumber = adresa.Ulice;
                    tetdo.Consignment_Consignor_Address_city = adresa.Město;
                    tetdo.Consignment_Consignor_Address_postcode = adresa.PSČ;
                    tetdo.Consignment_Consignor_Address_country = adresa.Stát;
                    tetdo.Consignment_Consignor_ContactPerson_name = adresa.Osoba;
                    tetdo.Consignment_Consignor_ContactPerson_phoneNumber = adresa.Tel;
                    tetdo.Consignment_Consignor_ContactPerson_eMailAddress = adresa.Email;

                    bsETD.ResetBindings(false);
                    break;

                case "Consignment_Consignee":
                    tetdo.Consignment_Consignee_name = adresa.NázevJméno;
                    tetdo.Consignment_Consignee_identificationNumber = adresa.TIN;
                    tetdo.Consignment_Consignee_Address_streetAndNumber = adresa.Ulice;
                    tetdo.Consignment_Consignee_Address_city = adresa.Město;
                    tetdo.Consignment_Consignee_Address_postcode = adresa.PSČ;
                    tetdo.Consignment_Consignee_Address_country = adresa.Stát;

                    bsETD.ResetBindings(false);
                    break;
                case "HC_Consignor":
                    // Writes into the house consignment currently held by hc, not into tetdo.
                    HouseConsignment hcdata = (HouseConsignment) hc.DataSource;
                    hcdata.Consignor_name = adresa.NázevJméno;
                    hcdata.Consignor_identificationNumber = adresa.TIN;
                    hcdata.Consignor_Address_streetAndNumber = adresa.Ulice;
                    hcdata.Consignor_Address_city = adresa.Město;
                    hcdata.Consignor_Address_postcode = adresa.PSČ;
                    hcdata.Consignor_Address_country = adresa.Stát;
                    hcdata.Consignor_ContactPerson_name = adresa.Osoba;
                    hcdata.Consignor_ContactPerson_phoneNumber = adresa.Tel;
                    hcdata.Consignor_ContactPerson_eMailAddress = adresa.Email;
                    // The grid is refreshed so its row shows the new values, and hc is reset so
                    // the detail editors do too.
                    gridHouseConsignment.RefreshDataSource();
                    hc.ResetBindings(false);
                    break;
                case "HC_Consignee":
                    HouseConsignment hcdataConsignee = (HouseConsignment) hc.DataSource;
                    hcdataConsignee.Consignee_name = adresa.NázevJméno;
                    hcdataConsignee.Consignee_identificationNumber = adresa.TIN;
                    hcdataConsignee.Consignee_Address_streetAndNumber = adresa.Ulice;
                    hcdataConsignee.Consignee_Address_city = adresa.Město;
                    hcdataConsignee.Consignee_Address_postcode = adresa.PSČ;
                    hcdataConsignee.Consignee_Address_country = adresa.Stát;
                    gridHouseConsignment.RefreshDataSource();
                    hc.ResetBindings(false);
                    break;
            }

            // Reached after every case, including an unmatched Element.
            f.Dispose();
        }

        /// <summary>
        /// Sets input limits on the bound editors, and numeric masks on the mass editors.
        /// </summary>
        private void SetProperties()
        {
            teAuthorisation_referenceNumber.Properties.MaxLength = 35;

            beHolderOfTheTransitProcedure_identificationNumber.Properties.MaxLength = 17;
            teHolderOfTheTransitProcedure_ContactPerson_name.Properties.MaxLength = 70;
            teHolderOfTheTransitProcedure_ContactPerson_phoneNumber.Properties.MaxLength = 35;
            teHolderOfTheTransitProcedure_ContactPerson_eMailAddress.Properties.MaxLength = 256;

            beRepresentative_identificationNumber.Properties.MaxLength = 17;
            teRepresentative_ContactPerson_name.Properties.MaxLength = 70;
            teRepresentative_ContactPerson_phoneNumber.Properties.MaxLength = 35;
            teRepresentative_ContactPerson_eMailAddress.Properties.MaxLength = 256;

            beRepresentativeAtDestination_identificationNumber.Properties.MaxLength = 17;
            teRepresentativeAtDestination_Address_streetAndNumber.Properties.MaxLength = 70;
            teRepresentativeAtDestination_Address_postcode.Properties.MaxLength = 17;
            teRepresentativeAtDestination_Address_city.Properties.MaxLength = 35;
            teRepresentativeAtDestination_ContactPerson_name.Properties.MaxLength = 70;
            teRepresentativeAtDestination_ContactPerson_phoneNumber.Properties.MaxLength = 35;
            teRepresentativeAtDestination_ContactPerson_eMailAddress.Properties.MaxLength = 256;


            // Numeric mask with six decimal places; with AllowNullInput False the editor cannot be
            // cleared to null.
            teConsignment_grossMass.Properties.Mask.EditMask = "###################.######";
            teConsignment_grossMass.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teConsignment_grossMass.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            teConsignment_referenceNumberUCR.Properties.MaxLength = 35;


            teConsignment_Consignor_identificationNumber.Properties.MaxLength = 17;
            beConsignment_Consignor_name.Properties.MaxLength = 70;
            teConsignment_Consignor_Address_streetAndNumber.Properties.MaxLength = 70;
            teConsignment_Consignor_Address_postcode.Properties.MaxLength = 17;
            teConsignment_Consignor_Address_city.Properties.MaxLength = 35;
            teConsignment_Consignor_ContactPerson_name.Properties.MaxLength = 70;
            teConsignment_Consignor_ContactPerson_phoneNumber.Properties.MaxLength = 35;
            teConsignment_Consignor_ContactPerson_eMailAddress.Properties.MaxLength = 256;

            teConsignment_Consignee_identificationNumber.Properties.MaxLength = 17;
            beConsignment_Consignee_name.Properties.MaxLength = 70;
            teConsignment_Consignee_Address_streetAndNumber.Properties.MaxLength = 70;
            teConsignment_Consignee_Address_postcode.Properties.MaxLength = 17;
            teConsignment_Consignee_Address_city.Properties.MaxLength = 35;

            teConsignment_DepartureTransportMeans_identificationNumber.Properties.MaxLength = 35;

            teConsignment_PlaceOfLoading_location.Properties.MaxLength = 35;

            teGrossMass.Properties.Mask.EditMask = "###################.######";
            teGrossMass.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teGrossMass.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            teReferenceNumberUCR.Properties.MaxLength = 35;

            teHC_Consignor_identificationNumber.Properties.MaxLength = 17;
            beHC_Consignor_name.Properties.MaxLength = 70;
            teHC_Consignor_Address_streetAndNumber.Properties.MaxLength = 70;
            teHC_Consignor_Address_postcode.Properties.MaxLength = 17;
            teHC_Consignor_Address_city.Properties.MaxLength = 35;
            teHC_Consignor_ContactPerson_name.Properties.MaxLength = 70;
            teHC_Consignor_ContactPerson_phoneNumber.Properties.MaxLength = 35;
            teHC_Consignor_ContactPerson_eMailAddress.Properties.MaxLength = 256;

            teHC_Consignee_identificationNumber.Properties.MaxLength = 17;
            beHC_Consignee_name.Properties.MaxLength = 70;
            teHC_Consignee_Address_streetAndNumber.Properties.MaxLength = 70;
            teHC_Consignee_Address_postcode.Properties.MaxLength = 17;
            teHC_Consignee_Address_city.Properties.MaxLength = 35;

            teHC_DepartureTransportMeans_identificationNumber.Properties.MaxLength = 35;


            teCI_ReferenceNumberUCR.Properties.MaxLength = 35;
            meCommodity_descriptionOfGoods.Properties.MaxLength = 512;
            // This code field accepts at most two characters.
            teCommodity_CommodityCode_combinedNomenclatureCode.Properties.MaxLength = 2;

            teCommodity_GoodsMeasure_grossMass.Properties.Mask.EditMask = "###################.######";
            teCommodity_GoodsMeasure_grossMass.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teCommodity_GoodsMeasure_grossMass.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            // The net-mass mask allows more integer digits than the gross-mass masks.
            teCommodity_GoodsMeasure_netMass.Properties.Mask.EditMask = "######################.######";
            teCommodity_GoodsMeasure_netMass.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teCommodity_GoodsMeasure_netMass.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
        }

        /// <summary>
        /// Enables the item controls from the focused rows: item grid, house-consignment buttons
        /// and tab depend on the house-consignment grid, and the item tab depends on the item grid.
        /// </summary>
        private void SetItemsGridsEnabled()
        {
            ColumnView view = gridHouseConsignment.MainView as ColumnView;
            // A negative FocusedRowHandle means no data row is focused, for example on an empty
            // list, so the item grid and the delete, move and add buttons are disabled.
            gridConsignmentItem.Enabled = view.FocusedRowHandle >= 0;
            btHouseConsignmentDel.Enabled = gridConsignmentItem.Enabled;
            btHouseConsignmentDown.Enabled = gridConsignmentItem.Enabled;
            btHouseConsignmentUp.Enabled = gridConsignmentItem.Enabled;
            btConsignmentItemAdd.Enabled = gridConsignmentItem.Enabled;
            tcHouseConsignment.Enabled = gridConsignmentItem.Enabled;

            // Same test on the item grid decides whether the item detail tab page can be opened.
            view = gridConsignmentItem.MainView as ColumnView;
            tabConsignmentItem.PageEnabled = view.FocusedRowHandle >= 0;
            btConsignmentItemDel.Enabled = tabConsignmentItem.Enabled;
            btConsignmentItemUp.Enabled = tabConsignmentItem.Enabled;
            btConsignmentItemDown.Enabled = tabConsignmentItem.Enabled;
        }
        /// <summary>
        /// Fills departure transport sequence numbers just before SaveChanges.
        /// </summary>
        private void SetDepartureTransportMeans_sequenceNumber()
        {
            // A consignment-level number already set is kept; only null becomes 1.
            if (tetdo.Consignment_DepartureTransportMeans_sequenceNumber == null)
            {
                tetdo.Consignment_DepartureTransportMeans_sequenceNumber = 1;
            }

            // Each house consignment gets 1 when it has a transport identification number and null
            // when it has none. For example "ABC" gives 1 and an empty string gives null.
            foreach (var houseConsignment in tetdo.Consignment_HouseConsignment)
            {
                int? seqNum = 1;

                if (string.IsNullOrEmpty(houseConsignment.DepartureTransportMeans_identificationNumber))
                {
                    seqNum = null;
                }

                // The property is only written when its value differs from the computed one.
                if (houseConsignment.DepartureTransportMeans_sequenceNumber != seqNum)
                {
                    houseConsignment.DepartureTransportMeans_sequenceNumber = seqNum;
                }

            }
        }
        #endregion NEW METHODS
    }
}

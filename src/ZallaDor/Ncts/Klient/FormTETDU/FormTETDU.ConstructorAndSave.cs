/*
 * Edits one transit document (a TETDU entity) in a DevExpress form. The constructor either creates
 * a blank entity or loads one through the form's own data context, binds it to the controls, and
 * then wires events. Save checks that the stored copy is unchanged since loading, fills derived
 * fields, calls SaveChanges on that same context, logs the action and notifies the list that
 * opened the form. VyberZAdresáře copies an address chosen from the address book into the document
 * or into the selected house consignment. SetProperties caps input lengths, and
 * SetItemsGridsEnabled enables the child grids only while a parent row is focused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TETDU;
using DevExpress.XtraEditors;
using ZallaDor.PostLine.DataEF;
using System.Data;
using CommonForms;
using ZallaDor.Ncts.Klient;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Mask;
using DevExpress.Data;
using System.Runtime.InteropServices;
using System.Drawing;

namespace ZallaDor.Ncts.Klient.FormTETDU
{
    public partial class FormTETDU : DevExpress.XtraEditors.XtraForm, ZallaDor.Ncts.Klient.Frm.IDocumentForm
    {
        /// <summary>
        /// Identifier passed to the constructor; Guid.Empty there means a new, unsaved document.
        /// </summary>
        public Guid? UUID { get; set; }


        /// <summary>
        /// One context lives for the whole form. The constructor passes it to Queries.TETDUGet when
        /// loading, and Save calls SaveChanges on it, so any edits made through the bindings are
        /// saved by that call.
        /// </summary>
        PostLineContext formDataContext = new PostLineContext();
        /// <summary>
        /// The binding sources are typed up front so controls bound to them know the columns before
        /// real data arrives; bsETD gets the document in the constructor.
        /// </summary>
        BindingSource bsETD = new BindingSource() { DataSource = typeof(ZallaDor.PostLine.DataEF.Models.TETDU.TETDU) };
        /// <summary>
        /// VyberZAdresáře casts hc.DataSource to a single HouseConsignment, so it must hold the
        /// current house consignment, not the type, when an HC_ element is picked.
        /// </summary>
        BindingSource hc = new BindingSource() { DataSource = typeof(ZallaDor.PostLine.DataEF.Models.TETDU.HouseConsignment) };
        BindingSource ci = new BindingSource() { DataSource = typeof(ZallaDor.PostLine.DataEF.Models.TETDU.ConsignmentItem) };
        /// <summary>
        /// UUIDs of consignment items created in this session; Save marks each matching item as
        /// Added, then empties the list.
        /// </summary>
        private List<Guid> NewGoodsItems = new List<Guid>();
        /// <summary>
        /// The steps run in a fixed order: load or create the entity, build controls, apply limits
        /// and enablement, bind data, and attach event handlers last so they do not react to the
        /// initial values.
        /// </summary>
        public FormTETDU(Guid uuid, FormParams formParams, string status = null)
        {
            // Fails before any UI work if the list callback is missing, because Save calls it
            // after every successful save.
            _invalidateRaiseListInvalidAction = formParams.RaiseListInvalidAction ?? throw new ArgumentNullException("RaiseListInvalidAction");

            // An already open validation window for this document is re-shown with this form as
            // owner; it is hidden first because Show(owner) throws on a form that is already
            // visible, and DoEvents lets it repaint before the slow setup below.
            _validationBrowserForm = (BrowserForm)FormHelper.FindValidationForm(uuid, typeof(BrowserForm));
            if (_validationBrowserForm != null)
            {
                _validationBrowserForm.Hide();
                _validationBrowserForm.Show(this);
                Application.DoEvents();
            }

            this.UUID = uuid;
            serverConnection = formParams.Páťa;
            cis = formParams.Ciselniky;
            // This is a static assignment, so the codelists apply to every user of this validation
            // class, not only this form.
            ZallaDor.PostLine.DataEF.Validations.CZ087C_Validation.Codelists = cis;
            uzivatel = formParams.Uzivatel;
            uCis = formParams.UživatelskéČíselníky;
            this.status = status;
            // A new entity gets default metadata here but is added to the context only in Save, so
            // closing without saving leaves nothing pending.
            if (uuid == Guid.Empty)
            {
                tetdu = new ZallaDor.PostLine.DataEF.Models.TETDU.TETDU();
                tetdu.Metadata_Stav = 51;
                tetdu.Metadata_Status = status;
                tetdu.Metadata_Vytvoreno = DateTime.Now;
                tetdu.Metadata_Aktivni = true;
                if (this.status == "D")
                    tetdu.Metadata_Nazev = "DEMO";
            }
            else
                tetdu = Queries.TETDUGet(uuid, formDataContext, true, true);
            // The binding source gets the entity before InitializeComponent, so bindings created
            // there already see real data.
            bsETD.DataSource = tetdu;
            InitializeComponent();
            SetProperties();
            SetItemsGridsEnabled();
            BindCombos();
            BindData();
            // Each tab page control is shown once so controls on tabs that are not yet selected
            // are also displayed after binding.
            for (int i = 0; i < xtraTabControl1.Controls.Count; i++)
                xtraTabControl1.Controls[i].Show();
            BindEvents();
            teVyseZajisteniSetEnabled();
        }
        /// <summary>
        /// The amount field is editable only when at least one guarantee reference exists; it shows
        /// the first reference's amountToBeCovered, and any exception while reading it is ignored,
        /// keeping the previous text. With no references, the field is disabled and cleared.
        /// </summary>
        private void teVyseZajisteniSetEnabled()
        {
            bool enabled = false;
            if (tetdu.TemporaryStorage_Guarantee_GuaranteeReference != null && tetdu.TemporaryStorage_Guarantee_GuaranteeReference.Count > 0)
            {
                enabled = true;
                try
                {
                    teVyseZajisteni.Text = tetdu.TemporaryStorage_Guarantee_GuaranteeReference[0].amountToBeCovered.ToString();
                }
                catch { }
            }
            if (enabled)
                teVyseZajisteni.Enabled = true;
            else
            {
                teVyseZajisteni.Enabled = false;
                teVyseZajisteni.Text = null;
            }
        }
        /// <summary>
        /// Aborts with a warning and no changes if the stored document changed since loading;
        /// otherwise it sets owner, timestamp and derived fields, saves, logs and notifies the
        /// list.
        /// </summary>
        private void Save()
        {
            // A form opened with status "D" refuses to save a document whose Metadata_Status is
            // null.
            if (tetdu.Metadata_Status == null && status == "D")
            {
                XtraMessageBox.Show("Tento doklad nelze v nelicencovaném klientu upravit, protože byl vystaven v licencovaném klientu !", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Strings are cut to their column lengths before saving, so an overlong value is
            // shortened rather than rejected by the database.
            formDataContext.AutoTruncateStringToMaxLength();

            bool nový = tetdu.UUID == Guid.Empty;
            if (!nový)
            {
                // Re-reads the document without the form's context. If it is inactive, or its Stav
                // or last-modified time differs from the in-memory copy, another save happened in
                // between and this one is abandoned.
                TETDU nalezenyClanek = Queries.TETDUGet(tetdu.UUID, null, false, true);
                if (nalezenyClanek.Metadata_Aktivni == false
                    || nalezenyClanek.Metadata_Stav != tetdu.Metadata_Stav
                    || nalezenyClanek.Metadata_NaposledyUpraveno != tetdu.Metadata_NaposledyUpraveno)
                {
                    XtraMessageBox.Show("Tento doklad byl změněn a již nelze upravit.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                // Only a new document is added; a loaded one is already known to the context.
                formDataContext.TETDU.Add(tetdu);
            }

            // The current state is remembered as the previous state unless it is 1, in which case
            // the earlier value is kept.
            if (tetdu.Metadata_Stav != 1)
                tetdu.Metadata_PredchoziStav = tetdu.Metadata_Stav;

            // Items created in this session are forced to Added so they are inserted as new rows
            // rather than treated as existing ones.
            foreach (HouseConsignment itemHouseConsignment in tetdu.Consignment_HouseConsignment)
            {
                foreach (var item in itemHouseConsignment.ConsignmentItem)
                {
                    if (NewGoodsItems.Contains(item.UUID))
                        formDataContext.Entry(item).State = Microsoft.EntityFrameworkCore.EntityState.Added;
                }
            }
            // The list is emptied before SaveChanges, so a later Save does not mark these items
            // again.
            NewGoodsItems.Clear();
            // The app server's clock is used, giving every client the same time base for the
            // last-modified check above.
            tetdu.Metadata_NaposledyUpraveno = serverConnection.AppServerNow();
            tetdu.Metadata_VlastnikId = uzivatel.Id;
            tetdu.Metadata_VlastnikPracoviste = uzivatel.Pracoviště;
            // Item count, gross mass and transport sequence numbers are recalculated just before
            // SaveChanges, so the stored values match the current items.
            tetdu.Metadata_PocetPolozek = ConsignmentItemCount();
            CountGrossMass();
            SetDepartureTransportMeans_sequenceNumber();
            formDataContext.SaveChanges();
            // A new document is logged and reported as an added list item, and an existing one as
            // a state edit, so the list can update itself.
            if (nový)
            {
                serverConnection.ZapišDoLogu(uzivatel.Id, string.Format("Uživatel vytvořil TETDU s id {0}", tetdu.ID), LogTypAkce.UzivatelVytvoril);
                _invalidateRaiseListInvalidAction(tetdu.ID, TypOperace.PridaniPolozky, TypDokladu.TETDU);
            }
            else
            {
                serverConnection.ZapišDoLogu(uzivatel.Id, string.Format("Uživatel upravil TETDU s id {0}", tetdu.ID), LogTypAkce.UzivatelUpravil);
                _invalidateRaiseListInvalidAction(tetdu.ID, TypOperace.EditaceStavu, TypDokladu.TETDU);
            }
        }
        /// <summary>
        /// Each house consignment gets sequence number 1 when it has a departure transport
        /// identification number, otherwise null. For example, an empty identification number turns
        /// a stored 1 into null. The value is written only when it differs, so unchanged rows are
        /// not touched.
        /// </summary>
        private void SetDepartureTransportMeans_sequenceNumber()
        {
            foreach (HouseConsignment house in tetdu.Consignment_HouseConsignment)
            {
                int? sqmtmp = 1;
                if (string.IsNullOrEmpty(house.DepartureTransportMeans_identificationNumber))
                    sqmtmp = null;
                if (house.DepartureTransportMeans_sequenceNumber != sqmtmp)
                    house.DepartureTransportMeans_sequenceNumber = sqmtmp;
            }
        }
        /// <summary>
        /// Opens the address book as a modal dialog and copies the chosen address into the part
        /// named by Element. Cancelling or choosing nothing changes nothing, and the dialog is
        /// disposed on every path.
        /// </summary>
        private void VyberZAdresáře(string Element)
        {
            AdresarForm adrForm = new AdresarForm(serverConnection, cis, uCis, true);
            adrForm.Icon = this.Icon;
            if (adrForm.ShowDialog(this) == DialogResult.Cancel)
            {
                adrForm.Dispose();
                return;
            }
            Adresa a = adrForm.VybranáAdresa;
            if (a == null)
            {
                adrForm.Dispose();
                return;
            }
            // TruncateV2 returns the address shortened before its fields are copied into the
            // entity.
            a = adrForm.TruncateV2(a);
            // Targets copy different subsets: holder and representatives receive only TIN and
            // contact details, the storage operator only the TIN, and the other parties name, TIN
            // and address, some with contact details too. An unknown Element changes nothing.
            switch (Element)
            {
                case "HolderOfTheTransitProcedure":
                    tetdu.HolderOfTheTransitProcedure_identificationNumber = a.TIN;
                    tetdu.HolderOfTheTransitProcedure_ContactPerson_name = a.Osoba;
                    tetdu.HolderOfTheTransitProcedure_ContactPerson_phoneNumber = a.Tel;
                    tetdu.HolderOfTheTransitProcedure_ContactPerson_eMailAddress = a.Email;
                    // ResetBindings pushes the values written straight to the entity back into the
                    // bound controls.
                    bsETD.ResetBindings(false);
                    break;
                case "Representative":
                    tetdu.Representative_identificationNumber = a.TIN;
                    tetdu.Representative_ContactPerson_name = a.Osoba;
                    tetdu.Representative_ContactPerson_phoneNumber = a.Tel;
                    tetdu.Representative_ContactPerson_eMailAddress = a.Email;
                    bsETD.ResetBindings(false);
                    break;
                case "RepresentativeAtDestination":
                    tetdu.RepresentativeAtDestination_identificationNumber = a.TIN;
                    tetdu.RepresentativeAtDestination_ContactPerson_name = a.Osoba;
                    tetdu.RepresentativeAtDestination_ContactPerson_phoneNumber = a.Tel;
                    tetdu.RepresentativeAtDestination_ContactPerson_eMailAddress = a.Email;
                    bsETD.ResetBindings(false);
                    break;
                case "Consignment_Consignor":
                    tetdu.Consignment_Consignor_name = a.NázevJméno;
                    tetdu.Consignment_Consignor_identificationNumber = a.TIN;
                    tetdu.Consignment_Consignor_Address_streetAndNumber = a.Ulice;
                    tetdu.Consignment_Consignor_Address_city = a.Město;
                    tetdu.Consignment_Consignor_Address_postcode = a.PSČ;
                    tetdu.Consignment_Consignor_Address_country = a.Stát;
                    tetdu.Consignment_Consignor_ContactPerson_name = a.Osoba;
                    tetdu.Consignment_Consignor_ContactPerson_phoneNumber = a.Tel;
                    tetdu.Consignment_Consignor_ContactPerson_eMailAddress = a.Email;
                    bsETD.ResetBindings(false);
                    break;
                case "TraderAtDestination":
                    tetdu.TraderAtDestination_name = a.NázevJméno;
                    tetdu.TraderAtDestination_identificationNumber = a.TIN;
                    tetdu.TraderAtDestination_Address_streetAndNumber = a.Ulice;
                    tetdu.TraderAtDestination_Address_city = a.Město;
                    tetdu.TraderAtDestination_Address_postcode = a.PSČ;
                    tetdu.TraderAtDestination_Address_country = a.Stát;
                    bsETD.ResetBindings(false);
                    break;
                case "Consignment_Consignee":
                    tetdu.Consignment_Consignee_name = a.NázevJméno;
                    tetdu.Consignment_Consignee_identificationNumber = a.TIN;
                    tetdu.Consignment_Consignee_Address_streetAndNumber = a.Ulice;
                    tetdu.Consignment_Consignee_Address_city = a.Město;
                    tetdu.Consignment_Consignee_Address_postcode = a.PSČ;
                    tetdu.Consignment_Consignee_Address_country = a.Stát;
                    bsETD.ResetBindings(false);
                    break;
                case "TemporaryStorage_LocationOfGoods_EconomicOperator":
                    tetdu.TemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber = a.TIN;
                    bsETD.ResetBindings(false);
                    break;
                // HC_ targets write to the house consignment currently in hc and refresh its grid
                // as well as its bound editors.
                case "HC_Consignor":
                    HouseConsignment houseConsignment = (HouseConsignment)hc.DataSource;
                    houseConsignment.Consignor_name = a.NázevJméno;
                    houseConsignment.Consignor_identificationNumber = a.TIN;
                    houseConsignment.Consignor_Address_streetAndNumber = a.Ulice;
                    houseConsignment.Consignor_Address_city = a.Město;
                    houseConsignment.Consignor_Address_postcode = a.PSČ;
                    houseConsignment.Consignor_Address_country = a.Stát;
                    houseConsignment.Consignor_ContactPerson_name = a.Osoba;
                    houseConsignment.Consignor_ContactPerson_phoneNumber = a.Tel;
                    houseConsignment.Consignor_ContactPerson_eMailAddress = a.Email;
                    gridHouseConsignment.RefreshDataSource();
                    hc.ResetBindings(false);
                    break;
                case "HC_Consignee":
                    HouseConsignment houseConsignment1 = (HouseConsignment)hc.DataSource;
                    houseConsignment1.Consignee_name = a.NázevJméno;
                    houseConsignment1.Consignee_identificationNumber = a.TIN;
                    houseConsignment1.Consignee_Address_streetAndNumber = a.Ulice;
                    houseConsignment1.Consignee_Address_city = a.Město;
                    houseConsignment1.Consignee_Address_postcode = a.PSČ;
                    houseConsignment1.Consignee_Address_country = a.Stát;
                    gridHouseConsignment.RefreshDataSource();
                    hc.ResetBindings(false);
                    break;
                default:
                    break;
            }
            adrForm.Dispose();
        }

        /// <summary>
        /// Sets maximum input lengths for the header, house consignment, consignment item and
        /// storage editors.
        /// </summary>
        private void SetProperties()
        {
            teTransitOperation_LRN.Properties.MaxLength = 22;
            teAuthorisation_referenceNumber.Properties.MaxLength = 35;
            teCustomsOfficeOfDeparture_ContactPerson_name.Properties.MaxLength = 70;
            teCustomsOfficeOfDeparture_ContactPerson_phoneNumber.Properties.MaxLength = 35;
            beHolderOfTheTransitProcedure_identificationNumber.Properties.MaxLength = 17;
            teHolderOfTheTransitProcedure_ContactPerson_name.Properties.MaxLength = 70;
            teHolderOfTheTransitProcedure_ContactPerson_phoneNumber.Properties.MaxLength = 35;
            beRepresentative_identificationNumber.Properties.MaxLength = 17;
            teRepresentative_ContactPerson_name.Properties.MaxLength = 70;
            teRepresentative_ContactPerson_phoneNumber.Properties.MaxLength = 35;
            beRepresentativeAtDestination_identificationNumber.Properties.MaxLength = 17;
            teRepresentativeAtDestination_ContactPerson_name.Properties.MaxLength = 70;
            teRepresentativeAtDestination_ContactPerson_phoneNumber.Properties.MaxLength = 35;

            // Numeric mask allowing up to 19 integer and 6 decimal digits; null input is
            // disallowed, so the field cannot be left without a value.
            teConsignment_grossMass.Properties.Mask.EditMask = "###################.######";
            teConsignment_grossMass.Properties.Mask.MaskType = MaskType.Numeric;
            teConsignment_grossMass.Properties.AllowNullInput = DefaultBoolean.False;
            teConsignment_referenceNumberUCR.Properties.MaxLength = 35;
            teConsignment_Consignor_identificationNumber.Properties.MaxLength = 17;
            beConsignment_Consignor_name.Properties.MaxLength = 70;
            teConsignment_Consignor_Address_streetAndNumber.Properties.MaxLength = 70;
            teConsignment_Consignor_Address_postcode.Properties.MaxLength = 17;
            teConsignment_Consignor_Address_city.Properties.MaxLength = 35;
            teConsignment_Consignor_ContactPerson_name.Properties.MaxLength = 70;
            teConsignment_Consignor_ContactPerson_phoneNumber.Properties.MaxLength = 35;
            teConsignment_Consignee_identificationNumber.Properties.MaxLength = 17;
            beConsignment_Consignee_name.Properties.MaxLength = 70;
            teConsignment_Consignee_Address_streetAndNumber.Properties.MaxLength = 70;
            teConsignment_Consignee_Address_postcode.Properties.MaxLength = 17;
            teConsignment_Consignee_Address_city.Properties.MaxLength = 35;
            teConsignment_DepartureTransportMeans_identificationNumber.Properties.MaxLength = 35;
            teConsignment_PlaceOfLoading_location.Properties.MaxLength = 35;


            // Same mass mask for the house consignment gross mass.
            teGrossMass.Properties.Mask.EditMask = "###################.######";
            teGrossMass.Properties.Mask.MaskType = MaskType.Numeric;
            teGrossMass.Properties.AllowNullInput = DefaultBoolean.False;
            teReferenceNumberUCR.Properties.MaxLength = 35;
            teHC_Consignor_identificationNumber.Properties.MaxLength = 17;
            beHC_Consignor_name.Properties.MaxLength = 70;
            teHC_Consignor_Address_streetAndNumber.Properties.MaxLength = 70;
            teHC_Consignor_Address_postcode.Properties.MaxLength = 17;
            teHC_Consignor_Address_city.Properties.MaxLength = 35;
            teHC_Consignor_ContactPerson_name.Properties.MaxLength = 70;
            teHC_Consignor_ContactPerson_phoneNumber.Properties.MaxLength = 35;
            teHC_Consignee_identificationNumber.Properties.MaxLength = 17;
            beHC_Consignee_name.Properties.MaxLength = 70;
            teHC_Consignee_Address_streetAndNumber.Properties.MaxLength = 70;
            teHC_Consignee_Address_postcode.Properties.MaxLength = 17;
            teHC_Consignee_Address_city.Properties.MaxLength = 35;
            teHC_DepartureTransportMeans_identificationNumber.Properties.MaxLength = 35;


            teCI_ReferenceNumberUCR.Properties.MaxLength = 35;
            teCI_paragraph.Properties.MaxLength = 100;
            meCommodity_descriptionOfGoods.Properties.MaxLength = 512;
            teCommodity_CommodityCode_combinedNomenclatureCode.Properties.MaxLength = 2;
            // Same mass mask for the consignment item gross mass.
            teCommodity_GoodsMeasure_grossMass.Properties.Mask.EditMask = "###################.######";
            teCommodity_GoodsMeasure_grossMass.Properties.Mask.MaskType = MaskType.Numeric;
            teCommodity_GoodsMeasure_grossMass.Properties.AllowNullInput = DefaultBoolean.False;
            meConsignment_Incident_text.Properties.MaxLength = 512;
            teTemporaryStorage_Guarantee_otherGuaranteeReference.Properties.MaxLength = 35;
            beTemporaryStorage_LocationOfGoods_authorisationNumber.Properties.MaxLength = 35;
            teTemporaryStorage_LocationOfGoods_additionalIdentifier.Properties.MaxLength = 4;
            beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.Properties.MaxLength = 17;
            teTemporaryStorage_LocationOfGoods_Address_streetAndNumber.Properties.MaxLength = 70;
            teTemporaryStorage_LocationOfGoods_Address_postcode.Properties.MaxLength = 17;
            teTemporaryStorage_LocationOfGoods_Address_city.Properties.MaxLength = 35;
            teTemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber.Properties.MaxLength = 17;
            teTemporaryStorage_LocationOfGoods_PostcodeAddress_postcode.Properties.MaxLength = 17;
            teTemporaryStorage_LocationOfGoods_ContactPerson_name.Properties.MaxLength = 70;
            teTemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber.Properties.MaxLength = 35;
            teTraderAtDestination_identificationNumber.Properties.MaxLength = 17;
            beTraderAtDestination_name.Properties.MaxLength = 70;
            teTraderAtDestination_Address_streetAndNumber.Properties.MaxLength = 70;
            teTraderAtDestination_Address_postcode.Properties.MaxLength = 17;
            teTraderAtDestination_Address_city.Properties.MaxLength = 35;

        }
        /// <summary>
        /// Focus-driven enablement: a FocusedRowHandle of 0 or more is a real data row in
        /// DevExpress, and negative handles (no focus, new-item or group rows) disable the
        /// dependent controls.
        /// </summary>
        private void SetItemsGridsEnabled()
        {
            ColumnView focusedView = (ColumnView)gridHouseConsignment.MainView;
            // Without a focused house consignment, its items grid, its move, delete and add-item
            // buttons, and its detail tabs are disabled.
            gridConsignmentItem.Enabled = focusedView.FocusedRowHandle >= 0 ? true : false;
            btHouseConsignmentDel.Enabled = gridConsignmentItem.Enabled;
            btHouseConsignmentDown.Enabled = gridConsignmentItem.Enabled;
            btHouseConsignmentUp.Enabled = gridConsignmentItem.Enabled;
            btConsignmentItemAdd.Enabled = gridConsignmentItem.Enabled;

            tcHouseConsignment.Enabled = gridConsignmentItem.Enabled;

            // The consignment item tab page likewise depends on a focused row in the items grid.
            focusedView = (ColumnView)gridConsignmentItem.MainView;
            tabConsignmentItem.PageEnabled = focusedView.FocusedRowHandle >= 0 ? true : false;
            btConsignmentItemDel.Enabled = tabConsignmentItem.Enabled;
            btConsignmentItemUp.Enabled = tabConsignmentItem.Enabled;
            btConsignmentItemDown.Enabled = tabConsignmentItem.Enabled;
        }
    }
}

/*
 * Edits one VVystup record in a WinForms form. The constructor either creates a new record with
 * default metadata or loads an existing one through the form's own PostLineContext. It then binds
 * the record to the controls through bsV, while goodsItemBindings carries the goods item shown in
 * the detail editors. Save checks that the stored copy still matches the one being edited before
 * stamping owner and time metadata, writing through the same context, logging, and calling the
 * list-refresh callback. VyberZAdresáře copies an address chosen in a dialog into the record or
 * the current goods item and resets the bindings so the editors show the new values. All three
 * share vvystupz, formDataContext and NewGoodsItems.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.VVystup;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormVVystupZ
{
    using RepositoryItem = DevExpress.XtraEditors.Repository.RepositoryItem;

    public partial class FormVVystupZ : DevExpress.XtraEditors.XtraForm, IDocumentForm
    {
        /// <summary>
        /// Holds the constructor's uuid argument; Guid.Empty here means the form was opened to
        /// create a new record.
        /// </summary>
        public System.Guid? UUID { get; set; }

        /// <summary>
        /// The record being edited. When it is loaded, it comes through formDataContext, so that
        /// context tracks every edit made through the bindings until Save calls SaveChanges.
        /// </summary>
        private VVystup vvystupz;
        /// <summary>
        /// Gives Save the server clock and the log writer, and is handed to the address dialog.
        /// </summary>
        private IAppServerConnection serverConnection;
        private Ciselniky codeLists;
        private DataSet uCis;
        /// <summary>
        /// Gives the owner id and workplace that Save stamps on the record, and the user id for
        /// each log entry.
        /// </summary>
        private Uživatel uzivatel;
        /// <summary>
        /// A value of "D" names a new record "DEMO" and stops Save on any record whose
        /// Metadata_Status is null.
        /// </summary>
        private string status;
        /// <summary>
        /// Created with the form and used for both loading and saving, so the entity stays tracked
        /// for the form's whole lifetime.
        /// </summary>
        private PostLineContext formDataContext = new PostLineContext();
        /// <summary>
        /// Starts out typed as VVystup so property bindings can resolve before the constructor
        /// swaps in the real instance.
        /// </summary>
        private BindingSource bsV = new BindingSource { DataSource = typeof(VVystup) };
        /// <summary>
        /// VyberZAdresáře casts DataSource to GoodsItem for its GI_ keys, so at that point it must
        /// hold an item instance and not the starting Type.
        /// </summary>
        private BindingSource goodsItemBindings = new BindingSource { DataSource = typeof(GoodsItem) };

        /// <summary>
        /// Save sets the EF state to Added for any goods item whose UUID is listed here, then
        /// empties the list.
        /// </summary>
        private List<Guid> NewGoodsItems = new List<Guid>();
        /// <summary>
        /// Called after each successful save with the record ID, the operation kind and the
        /// document kind, so an open list can refresh.
        /// </summary>
        private Action<int, TypOperace, TypDokladu> _invalidateRaiseListInvalidAction;

        private System.ComponentModel.IContainer components;
        private SimpleButton btZavrit;
        private SimpleButton btUlozit;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private LabelControl labelControl99;
        private TextEdit teMetadata_Poznamka;
        private ButtonEdit beMetadata_IdSubjektu;
        private LabelControl lblIdSubjektu;
        private TextEdit teMetadata_Nazev;
        private LabelControl lblNazev;
        private GroupControl gcExportOperation;
        private GroupControl gcDeclarant;
        private LabelControl labelControl65;
        private TextEdit teDeclarant_ContactPerson_eMailAddress;
        private LabelControl labelControl66;
        private TextEdit teDeclarant_ContactPerson_phoneNumber;
        private LabelControl labelControl67;
        private TextEdit teDeclarant_ContactPerson_name;
        private LabelControl labelControl72;
        private GroupControl gcRepresentative;
        private ButtonEdit beRepresentative_identificationNumber;
        private GridCombo gcRepresentative_status;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView36;
        private LabelControl labelControl51;
        private TextEdit teRepresentative_ContactPerson_eMailAddress;
        private LabelControl labelControl52;
        private TextEdit teRepresentative_ContactPerson_phoneNumber;
        private LabelControl labelControl53;
        private TextEdit teRepresentative_ContactPerson_name;
        private LabelControl labelControl55;
        private LabelControl labelControl57;
        private SimpleButton btAdditionalSupplyChainActorAdd;
        private SimpleButton btAdditionalSupplyChainActorDel;
        private SimpleButton btAdditionalSupplyChainActorEdit;
        private GridControl gridAdditionalSupplyChainActor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView44;
        private GridColumn gridColumn53;
        private GridColumn gridColumn54;
        private GridColumn gridColumn55;
        private SimpleButton btPreviousDocumentAdd;
        private SimpleButton btPreviousDocumentDel;
        private SimpleButton btPreviousDocumentEdit;
        private GridControl gridPreviousDocument;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView59;
        private GridColumn gridColumn72;
        private GridColumn gridColumn73;
        private GridColumn gridColumn74;
        private SimpleButton btSupportingDocumentAdd;
        private SimpleButton btSupportingDocumentDel;
        private SimpleButton btSupportingDocumentEdit;
        private GridControl gridSupportingDocument;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView58;
        private GridColumn gridColumn69;
        private GridColumn gridColumn70;
        private GridColumn gridColumn71;
        private SimpleButton btAdditionalReferenceAdd;
        private SimpleButton btAdditionalReferenceDel;
        private SimpleButton btAdditionalReferenceEdit;
        private GridControl gridAdditionalReference;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView61;
        private GridColumn gridColumn78;
        private GridColumn gridColumn79;
        private GridColumn gridColumn80;
        private SimpleButton btAdditionalInformationAdd;
        private SimpleButton btAdditionalInformationDel;
        private SimpleButton btAdditionalInformationEdit;
        private GridControl gridAdditionalInformation;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView60;
        private GridColumn gridColumn75;
        private GridColumn gridColumn76;
        private GridColumn gridColumn77;
        private GridColumn gridColumn47;
        private GroupControl gcConsignment;
        private GroupControl gcConsignment_Carrier;
        private ButtonEdit beGoodsShipment_Consignment_Carrier_identificationNumber;
        private LabelControl labelControl64;
        private SimpleButton btGoodsShipment_Consignment_TransportEquipmentAdd;
        private SimpleButton btGoodsShipment_Consignment_TransportEquipmentDel;
        private SimpleButton btGoodsShipment_Consignment_TransportEquipmentEdit;
        private GridControl gridTransportEquipment;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView45;
        private GridColumn gridColumn56;
        private GridColumn gridColumn57;
        private GridColumn gridColumn58;
        private SimpleButton btGoodsShipment_Consignment_TransportDocumentAdd;
        private SimpleButton btGoodsShipment_Consignment_TransportDocumentDel;
        private SimpleButton btGoodsShipment_Consignment_TransportDocumentEdit;
        private GridControl gridTransportDocument;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView62;
        private GridColumn gridColumn81;
        private GridColumn gridColumn82;
        private GridColumn gridColumn83;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private SimpleButton btGoodsItemDown;
        private SimpleButton btGoodsItemUp;
        private SimpleButton btGoodsItemDel;
        private SimpleButton btGoodsItemAdd;
        private GridControl gridGoodsItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGoodsItem;
        private GridColumn colDeclarationGoodsItemNumber;
        private PanelControl pcGoodItem;
        private SimpleButton btGI_AdditionalInformationAdd;
        private SimpleButton btGI_AdditionalInformationDel;
        private SimpleButton btGI_AdditionalInformationEdit;
        private GridControl gridGI_AdditionalInformation;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView24;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        private SimpleButton btGI_AdditionalReferenceAdd;
        private SimpleButton btGI_AdditionalReferenceDel;
        private SimpleButton btGI_AdditionalReferenceEdit;
        private GridControl gridGI_AdditionalReference;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView25;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private SimpleButton btGI_TransportDocumentAdd;
        private SimpleButton btGI_TransportDocumentDel;
        private SimpleButton btGI_TransportDocumentEdit;
        private GridControl gridCI_TransportDocument;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView27;
        private GridColumn gridColumn30;
        private GridColumn gridColumn31;
        private GridColumn gridColumn32;
        private SimpleButton btGI_SupportingDocumentAdd;
        private SimpleButton btGI_SupportingDocumentDel;
        private SimpleButton btGI_SupportingDocumentEdit;
        private GridControl gridGI_SupportingDocument;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView23;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private SimpleButton btGI_PreviousDocumentAdd;
        private SimpleButton btGI_PreviousDocumentDel;
        private SimpleButton btGI_PreviousDocumentEdit;
        private GridControl gridGI_PreviousDocument;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCI_PreviousDocument;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private SimpleButton btCI_AdditionalSupplyChainActorAdd;
        private SimpleButton btCI_AdditionalSupplyChainActorDel;
        private SimpleButton btCI_AdditionalSupplyChainActorEdit;
        private GridControl gridGI_AdditionalSupplyChainActor;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCI_AdditionalSupplyChainActor;
        private GridColumn gridColumn6;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private SimpleButton btGI_PackagingAdd;
        private SimpleButton btGI_PackagingDel;
        private SimpleButton btGI_PackagingEdit;
        private GridControl gridGI_Packaging;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView21;
        private GridColumn gridColumn5;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private SimpleButton btRepresentative_fill;
        private LabelControl lcGoodsShipment_Consignment_containerIndicator_State;
        private CheckEdit ceGoodsShipment_Consignment_containerIndicator;
        private CheckEdit ceExportOperation_storingFlag;
        private GroupControl gcCustomOffices;
        private LabelControl labelControl7;
        private GridCombo gcCustomsOfficeOfExitDeclared_referenceNumber;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private ButtonEdit beDeclarant_identificationNumber;
        private LabelControl labelControl1;
        private TextEdit teGoodsShipment_Consignment_Carrier_ContactPerson_eMailAddress;
        private LabelControl labelControl2;
        private TextEdit teGoodsShipment_Consignment_Carrier_ContactPerson_phoneNumber;
        private LabelControl labelControl3;
        private TextEdit teGoodsShipment_Consignment_Carrier_ContactPerson_name;
        private GroupControl gcLocationOfGoods;
        private GridCombo gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView51;
        private LabelControl labelControl92;
        private LabelControl labelControl97;
        private LabelControl labelControl98;
        private TextEdit teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode;
        private TextEdit teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber;
        private ButtonEdit beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber;
        private GridCombo gcGoodsShipment_Consignment_LocationOfGoods_Address_country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView50;
        private LabelControl labelControl88;
        private TextEdit teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress;
        private LabelControl labelControl89;
        private TextEdit teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber;
        private LabelControl labelControl90;
        private TextEdit teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name;
        private LabelControl labelControl91;
        private LabelControl labelControl93;
        private LabelControl labelControl94;
        private LabelControl labelControl95;
        private LabelControl labelControl96;
        private TextEdit teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber;
        private TextEdit teGoodsShipment_Consignment_LocationOfGoods_Address_postcode;
        private TextEdit teGoodsShipment_Consignment_LocationOfGoods_Address_city;
        private TextEdit teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude;
        private LabelControl labelControl87;
        private TextEdit teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude;
        private LabelControl labelControl86;
        private ButtonEdit beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber;
        private LabelControl labelControl85;
        private GridCombo gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView49;
        private LabelControl labelControl84;
        private GridCombo gcGoodsShipment_Consignment_LocationOfGoods_UNLocode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView48;
        private TextEdit teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier;
        private LabelControl labelControl83;
        private LabelControl labelControl82;
        private LabelControl labelControl81;
        private GridCombo gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView47;
        private LabelControl labelControl80;
        private GridCombo gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView46;
        private LabelControl lcExportOperation_storingFlag_State;
        private PanelControl panelGoodsShipment_Consignment_LocationOfGoods_GNSS;
        private PanelControl panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson;
        private PanelControl panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress;
        private PanelControl panelGoodsShipment_Consignment_LocationOfGoods_Address;
        private SimpleButton btKontrola;

        public FormVVystupZ(Guid uuid, global::CommonForms.FormParams formParams, string status = null)
        {
            // Checked first, so a missing callback throws before any data loads. nameof gives only
            // the member name, "RaiseListInvalidAction".
            _invalidateRaiseListInvalidAction = formParams.RaiseListInvalidAction ?? throw new ArgumentNullException(nameof(formParams.RaiseListInvalidAction));
            this.UUID = uuid;
            serverConnection = formParams.Páťa;
            codeLists = formParams.Ciselniky;
            uzivatel = formParams.Uzivatel;
            uCis = formParams.UživatelskéČíselníky;
            this.status = status;

            // Defaults for a new record are Stav 1, active, the given status, local creation time,
            // and the ZpetnyVystup flag set.
            if (uuid == Guid.Empty)
            {
                vvystupz = new VVystup() { Metadata_Stav = 1, Metadata_Status = status, Metadata_Vytvoreno = DateTime.Now, Metadata_Aktivni = true, Metadata_ZpetnyVystup = true };
                if (this.status == "D")
                    vvystupz.Metadata_Nazev = "DEMO";
            }
            else
            {
                // Loading through formDataContext keeps the entity attached to that context, so
                // the SaveChanges call in Save persists the edits made in the controls.
                vvystupz = Queries.VVystupGet(uuid, formDataContext, true, true);
            }
            // The type placeholder is replaced with the instance before InitializeComponent
            // creates the bound controls.
            bsV.DataSource = vvystupz;

            // Creates the controls, so it must run before the setup calls that follow, which act
            // on those controls.
            InitializeComponent();

            SetProperties();

            BindCombos();
            BindData();
            BindEvents();

            // Calling the two state-change handlers with null arguments brings the dependent UI in
            // line with the loaded check values. For this to work, the handlers must not use
            // sender or the event args.
            ceGoodsShipment_Consignment_containerIndicator_CheckStateChanged(null, null);
            ceExportOperation_storingFlag_CheckStateChanged(null, null);

            //Vynucení zrušení systémového skrývání tabů při vstupu na formulář ve ve správném pořadí
            for (int i = 0; i < xtraTabControl1.Controls.Count; i++)
            {
                // Each control in the tab control is one page, shown in index order.
                this.xtraTabControl1.Controls[i].Show();
            }
        }

        private void Save()
        {
            // A record with null Metadata_Status cannot be saved while status is "D". The method
            // returns before any change tracking or write.
            if (vvystupz.Metadata_Status == null && status == "D")
            {
                XtraMessageBox.Show("Tento doklad nelze v nelicencovaném klientu upravit, protože byl vystaven v licencovaném klientu !", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Runs before SaveChanges so the values about to be written are what it acts on.
            formDataContext.AutoTruncateStringToMaxLength();

            // Captured before SaveChanges so the log branch at the end still knows whether this
            // was an insert.
            bool novyDoklad = vvystupz.UUID == Guid.Empty;
            if (novyDoklad)
            {
                // Add also tracks the record's reachable goods items, which are saved with it.
                formDataContext.VVystup.Add(vvystupz);
            }
            else
            {
                // The null context gives a separate, untracked read of the stored row, so the
                // comparison is against the database and not against the edited entity.
                var vvystupzOrig = Queries.VVystupGet(vvystupz.UUID, null, false, true);
                // A record that is inactive, or whose Stav or last-modified time no longer
                // matches, is rejected. For example, two forms open the same record and the first
                // saves, stamping a new NaposledyUpraveno. The second form still holds the old
                // time, so its save stops here.
                if (vvystupzOrig.Metadata_Aktivni == false
                    || vvystupzOrig.Metadata_Stav != vvystupz.Metadata_Stav
                    || vvystupzOrig.Metadata_NaposledyUpraveno != vvystupz.Metadata_NaposledyUpraveno)
                {
                    XtraMessageBox.Show("Tento doklad byl změněn a již nelze upravit.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // Forcing Added makes SaveChanges insert these items instead of treating them by their
            // default state. Items not in the list keep whatever state the context tracked.
            foreach (var item in vvystupz.GoodsShipment_GoodsItem)
            {
                if (NewGoodsItems.Contains(item.UUID))
                {
                    formDataContext.Entry(item).State = EntityState.Added;
                }
            }
            // Cleared so that a later Save on the same form does not mark the same items as added
            // again.
            NewGoodsItems.Clear();

            // Uses server time, not local time. This value is what the next Save compares against
            // the stored copy.
            vvystupz.Metadata_NaposledyUpraveno = serverConnection.AppServerNow();
            vvystupz.Metadata_VlastnikId = uzivatel.Id;
            vvystupz.Metadata_VlastnikPracoviste = uzivatel.Pracoviště;
            // If reading Count throws, the exception is swallowed and the previous item count
            // stays on the record.
            try { vvystupz.Metadata_PocetPolozek = vvystupz.GoodsShipment_GoodsItem.Count; } catch { }

            // Every change tracked by formDataContext is written here. vvystupz.ID is read only
            // after this call, for the log and the callback.
            formDataContext.SaveChanges();

            if (novyDoklad)
            {
                serverConnection.ZapišDoLogu(uzivatel.Id, "Uživatel vytvořil Zpětný výstup s id " + vvystupz.ID, LogTypAkce.VytvoreniZV);
                _invalidateRaiseListInvalidAction(vvystupz.ID, TypOperace.Nove, TypDokladu.ZpetnyVystup);
            }
            else
            {
                // A record in Stav 4 is logged with its own action type. Every other state uses
                // the general edit type.
                if (vvystupz.Metadata_Stav == 4)
                    serverConnection.ZapišDoLogu(uzivatel.Id, "Uživatel upravil Zpětný výstup s id " + vvystupz.ID, LogTypAkce.UpraveniZV4);
                else
                    serverConnection.ZapišDoLogu(uzivatel.Id, "Uživatel upravil Zpětný výstup s id " + vvystupz.ID, LogTypAkce.UpraveniZV);
                // The list is told about a modification, not a new record, using the same ID.
                _invalidateRaiseListInvalidAction(vvystupz.ID, TypOperace.Modifikace, TypDokladu.ZpetnyVystup);
            }
        }

        /// <summary>
        /// Element selects which fields receive the chosen address. An unknown value does nothing.
        /// The dialog is disposed on each path that returns after it is shown.
        /// </summary>
        private void VyberZAdresáře(string Element)
        {
            var f = new AdresarForm(serverConnection, codeLists, uCis, true);
            f.Icon = this.Icon;
            // Cancel returns without touching any data.
            if (f.ShowDialog(this) == DialogResult.Cancel)
            {
                f.Dispose();
                return;
            }

            Adresa a = f.VybranáAdresa;
            // A dialog closed without cancelling can still have no address selected, so that case
            // also leaves the data unchanged.
            if (a == null)
            {
                f.Dispose();
                return;
            }

            // The truncated copy replaces a, and every later assignment reads from it.
            a = f.TruncateV2(a);

            switch (Element)
            {
                case "Representative":
                    vvystupz.Representative_identificationNumber = a.TIN;
                    vvystupz.Representative_ContactPerson_name = a.Osoba;
                    vvystupz.Representative_ContactPerson_phoneNumber = a.Tel;
                    vvystupz.Representative_ContactPerson_eMailAddress = a.Email;
                    // ResetBindings(false) refreshes values only, because the schema of the bound
                    // object has not changed.
                    bsV.ResetBindings(false);
                    break;
                case "Consignment_Carrier":
                    vvystupz.GoodsShipment_Consignment_Carrier_identificationNumber = a.TIN;
                    vvystupz.GoodsShipment_Consignment_Carrier_ContactPerson_name = a.Osoba;
                    vvystupz.GoodsShipment_Consignment_Carrier_ContactPerson_phoneNumber = a.Tel;
                    vvystupz.GoodsShipment_Consignment_Carrier_ContactPerson_eMailAddress = a.Email;
                    bsV.ResetBindings(false);
                    break;
                // For this party only the identification number is copied; the contact fields are
                // left unchanged.
                case "Consignment_LocationOfGoods_EconomicOperator":
                    vvystupz.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber = a.TIN;
                    bsV.ResetBindings(false);
                    break;
                case "Declarant":
                    vvystupz.Declarant_identificationNumber = a.TIN;
                    vvystupz.Declarant_ContactPerson_name = a.Osoba;
                    vvystupz.Declarant_ContactPerson_phoneNumber = a.Tel;
                    vvystupz.Declarant_ContactPerson_eMailAddress = a.Email;
                    bsV.ResetBindings(false);
                    break;
                // Consignor and consignee entries on the record take name, TIN and the full
                // address, but no contact person.
                case "Consignment_Consignor":
                    vvystupz.GoodsShipment_Consignment_Consignor_name = a.NázevJméno;
                    vvystupz.GoodsShipment_Consignment_Consignor_identificationNumber = a.TIN;
                    vvystupz.GoodsShipment_Consignment_Consignor_Address_streetAndNumber = a.Ulice;
                    vvystupz.GoodsShipment_Consignment_Consignor_Address_city = a.Město;
                    vvystupz.GoodsShipment_Consignment_Consignor_Address_postcode = a.PSČ;
                    vvystupz.GoodsShipment_Consignment_Consignor_Address_country = a.Stát;
                    bsV.ResetBindings(false);
                    break;
                case "Consignment_Consignee":
                    vvystupz.GoodsShipment_Consignment_Consignee_name = a.NázevJméno;
                    vvystupz.GoodsShipment_Consignment_Consignee_identificationNumber = a.TIN;
                    vvystupz.GoodsShipment_Consignment_Consignee_Address_streetAndNumber = a.Ulice;
                    vvystupz.GoodsShipment_Consignment_Consignee_Address_city = a.Město;
                    vvystupz.GoodsShipment_Consignment_Consignee_Address_postcode = a.PSČ;
                    vvystupz.GoodsShipment_Consignment_Consignee_Address_country = a.Stát;
                    bsV.ResetBindings(false);
                    break;
                case "GI_Consignor":
                    // Writes to the goods item currently bound to the detail editors, not to the
                    // goods item grid's selected row object.
                    var t = (GoodsItem)goodsItemBindings.DataSource;
                    t.Consignor_name = a.NázevJméno;
                    t.Consignor_identificationNumber = a.TIN;
                    t.Consignor_Address_streetAndNumber = a.Ulice;
                    t.Consignor_Address_city = a.Město;
                    t.Consignor_Address_postcode = a.PSČ;
                    t.Consignor_Address_country = a.Stát;
                    // The grid and the detail editors both show this item, so both are refreshed:
                    // the grid row first, then the bound editors.
                    gridGoodsItem.RefreshDataSource();
                    goodsItemBindings.ResetBindings(false);
                    break;
                case "GI_Consignee":
                    var t1 = (GoodsItem)goodsItemBindings.DataSource;
                    t1.Consignee_name = a.NázevJméno;
                    t1.Consignee_identificationNumber = a.TIN;
                    t1.Consignee_Address_streetAndNumber = a.Ulice;
                    t1.Consignee_Address_city = a.Město;
                    t1.Consignee_Address_postcode = a.PSČ;
                    t1.Consignee_Address_country = a.Stát;
                    gridGoodsItem.RefreshDataSource();
                    goodsItemBindings.ResetBindings(false);
                    break;
                default:
                    break;
            }
            // Reached after every handled or unhandled Element, so the dialog is released once its
            // data has been copied.
            f.Dispose();
        }
    }
}

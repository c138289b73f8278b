/*
 * Runs the editor window for one DovozPN record and saves it. The constructor either creates a new
 * record with default metadata or loads an existing one through formDataContext. It binds the
 * record to bsD and a blank consignment to bsGridItem, builds the controls, caps their input
 * lengths in SetProperties, and then wires combos, data and events. Save checks the licence status
 * and whether the stored row has changed since it was loaded, and only then writes the whole
 * context. It logs the change and notifies open lists. VyberZAdresáře copies an address picked
 * from the address book into the declarant, representative, person presenting the goods, or the
 * current consignment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DovozPN;

namespace ZallaDor.Ncts.Klient.FormDovozPN
{
    public partial class FormDovozPN : DevExpress.XtraEditors.XtraForm, IDocumentForm
    {
        /// <summary>
        /// The record being edited; bsD, Save and VyberZAdresáře all read and write this same
        /// instance.
        /// </summary>
        private DovozPN dovozPN;
        public Guid? UUID { get; set; }
        /// <summary>
        /// One context lives as long as the form; the existing record is loaded through it and Save
        /// calls SaveChanges on it, so all edits go out in one batch.
        /// </summary>
        PostLineContext formDataContext = Queries.GetNewDbContext();
        /// <summary>
        /// Starts typed to DovozPN so the designer knows the schema; the constructor replaces it
        /// with the actual instance.
        /// </summary>
        BindingSource bsD = new BindingSource { DataSource = typeof(DovozPN) };
        /// <summary>
        /// Its DataSource is always treated as a single consignment; VyberZAdresáře casts it to
        /// consignment before writing to it.
        /// </summary>
        BindingSource bsGridItem = new BindingSource { DataSource = typeof(consignment) };

        private IAppServerConnection serverConnection;
        private Ciselniky cis;
        private System.Data.DataSet uCis;
        private Uživatel uzivatel;
        private string status;
        /// <summary>
        /// UUIDs of consignment items created in this form session; Save forces these entities into
        /// the Added state and then empties the list.
        /// </summary>
        List<Guid> NewGoodsItems = new List<Guid>();
        bool _consignmentItemChanging;
        bool _consignmentItemsFirstTime = true;
        string _consignment_locationOfGoods_typeOfLocation_lastValue = string.Empty;
        string _consignment_locationOfGoods_qualifierOfIdentification_lastValue = string.Empty;
        /// <summary>
        /// Callback that tells open document lists to refresh after a create or update; the
        /// constructor rejects null because Save calls it unconditionally.
        /// </summary>
        private Action<int, TypOperace, TypDokladu> _invalidateRaiseListInvalidAction;
        /// <summary>
        /// Static, so every FormDovozPN instance shares it and each constructor overwrites it with
        /// the result of its own lookup.
        /// </summary>
        private static BrowserForm _validationBrowserForm;

        /// <summary>
        /// SetProperties dereferences these control fields, so the constructor must run
        /// InitializeComponent before it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.GroupControl gcCustomsOfficeOfPresentation;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private GridCombo gcCustomsOfficeOfPresentation_referenceNumber;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.GroupControl gcPresentationNotificationOperation;
        private DevExpress.XtraEditors.LabelControl labelControl99;
        private DevExpress.XtraEditors.TextEdit teMetadata_Poznamka;
        private DevExpress.XtraEditors.ButtonEdit beMetadata_IdSubjektu;
        private DevExpress.XtraEditors.LabelControl lblIdSubjektu;
        private DevExpress.XtraEditors.TextEdit teMetadata_Nazev;
        private DevExpress.XtraEditors.LabelControl lblNazev;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.SimpleButton btConsignmentItemDown;
        private DevExpress.XtraEditors.SimpleButton btConsignmentItemUp;
        private DevExpress.XtraEditors.SimpleButton btConsignmentItemDel;
        private DevExpress.XtraEditors.SimpleButton btConsignmentItemAdd;
        private DevExpress.XtraGrid.GridControl gridConsignment;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConsignmentItem;
        private DevExpress.XtraGrid.Columns.GridColumn colDeclarationGoodsItemNumber;
        private DevExpress.XtraEditors.SimpleButton btZavrit;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private GridCombo gcConsignment_TransportCharges_methodOfPayment;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraEditors.PanelControl pcConsignmentItem;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraEditors.TextEdit teItemWarehouse_type;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.TextEdit teItemWarehouse_identifier;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.ButtonEdit beItemCarrier_identificationNumber;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dePresentationNotificationOperation_presentationDateAndTime;
        private DevExpress.XtraEditors.GroupControl gcDeclarant;
        private GridCombo gcDeclarant_address_country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView42;
        private DevExpress.XtraEditors.LabelControl labelControl68;
        private DevExpress.XtraEditors.LabelControl labelControl70;
        private DevExpress.XtraEditors.LabelControl labelControl71;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.LabelControl labelControl73;
        private DevExpress.XtraEditors.TextEdit teDeclarant_address_street;
        private DevExpress.XtraEditors.TextEdit teDeclarant_address_postCode;
        private DevExpress.XtraEditors.TextEdit teDeclarant_address_city;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.TextEdit teDeclarant_address_number;
        private CommunicationControl ucDeclarant_communication;
        private DevExpress.XtraEditors.GroupControl gcRepresentative;
        private CommunicationControl ucRepresentative_communication;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.TextEdit teRepresentative_address_number;
        private GridCombo gcRepresentative_address_country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.TextEdit teRepresentative_address_street;
        private DevExpress.XtraEditors.TextEdit teRepresentative_address_postCode;
        private DevExpress.XtraEditors.TextEdit teRepresentative_address_city;
        private GridCombo gcRepresentative_status;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.GroupControl gcPersonPresentingTheGoods;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.ButtonEdit bePersonPresentingTheGoods_identificationNumber;
        private ReceptacleControl ucItemReceptacle;
        private TransportEquipmentControl ucItemTransportEquipment;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ButtonEdit beConsignment_locationOfGoods_economicOperator_identificationNumber;
        private GridCombo gcConsignment_locationOfGoods_address_country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit teConsignment_locationOfGoods_address_streetAndNumber;
        private DevExpress.XtraEditors.TextEdit teConsignment_locationOfGoods_address_postCode;
        private DevExpress.XtraEditors.TextEdit teConsignment_locationOfGoods_address_city;
        private DevExpress.XtraEditors.ButtonEdit beConsignment_locationOfGoods_authorisationNumber;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private GridCombo gcConsignment_locationOfGoods_customsOffice_referenceNumber;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.TextEdit teConsignment_locationOfGoods_additionalIdentifier;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private GridCombo gcConsignment_locationOfGoods_qualifierOfIdentification;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private GridCombo gcConsignment_locationOfGoods_typeOfLocation;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private PreviousDocumentControl ucItemPreviousDocument;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit teTransportDocument_referenceNumber;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private GridCombo gcTransportDocument_type;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private HouseConsignmentControl ucItemHouseConsignment;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.TextEdit teGuarantee_otherGuaranteeReference;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private GridCombo gcGuarantee_guaranteeType;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private GuaranteeReferenceControl ucGuaranteeReference;
        private DevExpress.XtraEditors.ButtonEdit beDeclarant_name;
        private DevExpress.XtraEditors.LabelControl labelControl75;
        private DevExpress.XtraEditors.TextEdit teDeclarant_identificationNumber;
        private DevExpress.XtraEditors.ButtonEdit beRepresentative_name;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit teRepresentative_identificationNumber;
        private DevExpress.XtraEditors.PanelControl panelConsignment_locationOfGoods_address;
        private DevExpress.XtraEditors.SimpleButton btRepresentative_fill;
        private DevExpress.XtraEditors.SimpleButton btKontrola;

        /// <summary>
        /// Nový DovozPN. Pro nový se volá s UUID = Guid.Empty
        /// </summary>
        /// <param name="uuid"></param>
        /// <param name="formParams"></param>
        /// <param name="status"></param>
        public FormDovozPN(Guid uuid, global::CommonForms.FormParams formParams, string status = null)
        {
            // Checked first, so a form that could not notify the lists after saving is never
            // built.
            _invalidateRaiseListInvalidAction = formParams.RaiseListInvalidAction ?? throw new ArgumentNullException(nameof(formParams.RaiseListInvalidAction));
            // Looks up a validation browser already open for this same uuid; when one exists, it
            // is hidden and shown again with this form as its owner, and DoEvents lets it repaint
            // before the slower loading below.
            _validationBrowserForm = (BrowserForm)Frm.FormHelper.FindValidationForm(uuid, typeof(BrowserForm));
            if (_validationBrowserForm != null)
            {
                _validationBrowserForm.Hide();
                _validationBrowserForm.Show(this);
                Application.DoEvents();
            }

            this.UUID = uuid;
            this.serverConnection = formParams.Páťa;
            this.cis = formParams.Ciselniky;
            // Assigns a static member, so every later CZ375C validation uses the code lists of the
            // most recently opened form.
            ZallaDor.PostLine.DataEF.Validations.CZ375C_Validation.Codelists = cis;
            this.uzivatel = formParams.Uzivatel;
            this.uCis = formParams.UživatelskéČíselníky;
            this.status = status;
            // Guid.Empty marks a new document: state 1, created now, active, and presentation time
            // defaulted to now; a client with status "D" also gets the name "DEMO" and carries "D"
            // into Metadata_Status, which later lets Save pass its licence check.
            if (uuid == Guid.Empty)
            {
                dovozPN = new DovozPN();
                dovozPN.Metadata_Stav = 1; // zavedení
                dovozPN.Metadata_Status = status; //mimo distribuci - licenční systém
                dovozPN.Metadata_Vytvoreno = DateTime.Now;
                dovozPN.Metadata_Aktivni = true;
                dovozPN.presentationNotificationOperation_presentationDateAndTime = DateTime.Now;
                if (this.status == "D") dovozPN.Metadata_Nazev = "DEMO"; //mimo distribuci - licenční systém
            }
            else
                dovozPN = Queries.DovozPNGet(uuid, formDataContext, true, true);

            bsD.DataSource = dovozPN;

            // The grid item source gets a throwaway consignment so bound controls have an object
            // before any row is selected; it is not added to dovozPN.consignment here.
            bsGridItem.DataSource = new consignment();
            // Order matters: the controls must exist before SetProperties and the binding steps
            // configure and bind them.
            InitializeComponent();
            this.SetProperties();
            BindCombos();
            BindData();
            BindEvents();

            // nastaveni visitelnosti ()
            for (int i = 0; i < this.xtraTabControl1.Controls.Count; i++)
            {
                // Makes every tab page of the main tab control visible.
                this.xtraTabControl1.Controls[i].Show();
            }
        }

        #region Uložit

        /// <summary>
        /// Saves in this order: licence check, concurrency check or Add for a new record, stamping
        /// of owner and time, item count, forced inserts for new items, SaveChanges, and finally
        /// the log entry and list notification.
        /// </summary>
        private void Save()
        {
            // A document whose Metadata_Status is null cannot be saved from a client whose status
            // is "D". A new document created in such a client carries "D", so it passes; for
            // example, a record with null status opened in a "D" client stops here with a warning.
            if (dovozPN.Metadata_Status == null && status == "D") //mimo distribuci - licenční systém)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Tento doklad nelze v nelicencovaném klientu upravit, protože byl vystaven v licencovaném klientu !", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            formDataContext.AutoTruncateStringToMaxLength();
            // A UUID of Guid.Empty is taken to mean the record has never been stored, which
            // chooses between the concurrency check and Add.
            bool novy = dovozPN.UUID == Guid.Empty;
            if (!novy)
            {
                // kontrola jestli neni novejsi zaznam nez je dovozPN

                DovozPN databaze = Queries.DovozPNGet(dovozPN.UUID, formDataContext, false, true);

                // Optimistic check: saving continues only when the stored row is still active (a
                // null flag counts as active because only false fails), has the same state, and
                // has the same last-modified stamp. If another user saved in between, the stamps
                // differ and the method returns without writing anything.
                if ((databaze.Metadata_Aktivni != false) &&
                        (databaze.Metadata_Stav == dovozPN.Metadata_Stav) &&
                        (databaze.Metadata_NaposledyUpraveno == dovozPN.Metadata_NaposledyUpraveno)) { } // jen prováděj dál
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Tento doklad byl změněn a již nelze upravit.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

            }
            else
            {
                // A new record has to be attached explicitly; nothing else registers it with the
                // context.
                formDataContext.DovozPN.Add(dovozPN);
            }

            // The timestamp comes from the application server rather than the local clock, so the
            // stamps compared at the concurrency check all come from one clock; it is set before
            // SaveChanges so the next save compares against this value.
            dovozPN.Metadata_NaposledyUpraveno = serverConnection.AppServerNow();
            dovozPN.Metadata_VlastnikId = uzivatel.Id;
            dovozPN.Metadata_VlastnikPracoviste = uzivatel.Pracoviště;

            try
            {
                // Stores the item count; any exception here is swallowed, which leaves the
                // previous count in place.
                dovozPN.Metadata_PocetPolozek = dovozPN.consignment.Count;
            }
            catch { }

            // Items created in this session are forced to Added so that EF inserts them rather
            // than trying to update rows that do not exist; items not in the list keep the state
            // the context already gives them.
            foreach (var item in dovozPN.consignment)
            {
                if (NewGoodsItems.Contains(item.UUID))
                {
                    formDataContext.Entry(item).State = Microsoft.EntityFrameworkCore.EntityState.Added;
                }
            }
            // Cleared before SaveChanges, so the same items are not re-marked as Added on a later
            // save.
            NewGoodsItems.Clear();
            formDataContext.SaveChanges();
            // The new-or-edited flag computed before saving decides both the log action (Vytvoření
            // or Úprava) and the operation type passed to the list callback.
            if (novy)
            {
                serverConnection.ZapišDoLogu(uzivatel.Id, string.Format("Uživatel vytvořil DovozPN s id {0}", dovozPN.ID), LogTypAkce.Vytvoření);
                _invalidateRaiseListInvalidAction(dovozPN.ID, TypOperace.Create, TypDokladu.DOVOZPN);
            }
            else
            {
                serverConnection.ZapišDoLogu(uzivatel.Id, string.Format("Uživatel upravil DovozPN s id {0}", dovozPN.ID), LogTypAkce.Úprava);
                _invalidateRaiseListInvalidAction(dovozPN.ID, TypOperace.Update, TypDokladu.DOVOZPN);
            }
        }

        /// <summary>
        /// Opens the address book modally. On Cancel or with no selected address it disposes the
        /// dialog and changes nothing; otherwise it copies fields into the target named by Element,
        /// and an unknown key copies nothing. The dialog is disposed on every path.
        /// </summary>
        private void VyberZAdresáře(string Element)
        {
            AdresarForm form = new AdresarForm(serverConnection, cis, uCis, true);
            form.Icon = this.Icon;


            if (form.ShowDialog(this) == DialogResult.Cancel)
            {
                // The dialog is disposed here because ShowDialog leaves it undisposed and this
                // branch returns before the Dispose at the end of the method.
                form.Dispose();
                return;
            }

            Adresa adresa = form.VybranáAdresa;
            if (adresa == null)
            {
                form.Dispose();
                return;
            }


            switch (Element)
            {
                // Economic operator and carrier values go into the consignment held by bsGridItem,
                // not into dovozPN, so only that binding source is refreshed.
                case "consignment_locationOfGoods_economicOperator":
                    ((consignment)bsGridItem.DataSource).locationOfGoods_economicOperator_identificationNumber = adresa.TIN;
                    // ResetBindings(false) re-reads values into the bound controls without
                    // rebuilding their schema; without it the controls keep showing the old value.
                    bsGridItem.ResetBindings(false);
                    break;
                case "Declarant":
                    // Only the name, TIN, address parts and country are copied; the declarant's
                    // other fields keep their current values.
                    dovozPN.declarant_name = adresa.NázevJméno;
                    dovozPN.declarant_identificationNumber = adresa.TIN;
                    // Treats the last whitespace-separated word of Ulice as the house number.
                    // "Dlouhá 12" gives street "Dlouhá" and number "12"; a single word such as
                    // "Náměstí" gives an empty street and number "Náměstí". The guard ensures that
                    // Split returns at least one word, so adr.Length - 1 is never negative.
                    if (!string.IsNullOrEmpty(adresa.Ulice) && adresa.Ulice.TrimEnd().Length > 0)
                    {
                        // cislo bude to posledni slovo
                        var adr = adresa.Ulice.TrimEnd().Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                        dovozPN.declarant_address_street = string.Join(" ", adr, 0, adr.Length - 1);
                        dovozPN.declarant_address_number = adr[adr.Length - 1];
                    }
                    else
                    {
                        // Null or blank Ulice clears both parts instead of keeping the declarant's
                        // previous street.
                        dovozPN.declarant_address_street = string.Empty;
                        dovozPN.declarant_address_number = string.Empty;
                    }
                    dovozPN.declarant_address_postCode = adresa.PSČ;
                    dovozPN.declarant_address_city = adresa.Město;
                    dovozPN.declarant_address_country = adresa.Stát;

                    // The declarant fields changed directly on the entity, so bsD must be reset
                    // for the editors to show them.
                    bsD.ResetBindings(false);
                    break;

                case "Representative":
                    dovozPN.representative_name = adresa.NázevJméno;
                    dovozPN.representative_identificationNumber = adresa.TIN;
                    // Uses the same last-word-is-number split as the declarant branch, for example
                    // "Hlavní třída 5" gives street "Hlavní třída" and number "5".
                    if (!string.IsNullOrEmpty(adresa.Ulice) && adresa.Ulice.TrimEnd().Length > 0)
                    {
                        // cislo bude to posledni slovo
                        var adr = adresa.Ulice.TrimEnd().Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                        dovozPN.representative_address_street = string.Join(" ", adr, 0, adr.Length - 1);
                        dovozPN.representative_address_number = adr[adr.Length - 1];
                    }
                    else
                    {
                        dovozPN.representative_address_street = string.Empty;
                        dovozPN.representative_address_number = string.Empty;
                    }

                    dovozPN.representative_address_postCode = adresa.PSČ;
                    dovozPN.representative_address_city = adresa.Město;
                    dovozPN.representative_address_country = adresa.Stát;

                    bsD.ResetBindings(false);
                    break;

                case "PersonPresentingTheGoods":
                    // Only the TIN is copied; the name and address of the selected entry are
                    // ignored for this party.
                    dovozPN.personPresentingTheGoods_identificationNumber = adresa.TIN;
                    bsD.ResetBindings(false);
                    break;

                case "ItemCarrier":
                    ((consignment)bsGridItem.DataSource).carrier_identificationNumber = adresa.TIN;
                    bsGridItem.ResetBindings(false);
                    break;
            }

            form.Dispose();
        }

        #endregion
        /// <summary>
        /// Caps how many characters each editor accepts: 2 for country codes, 8 for customs office
        /// reference numbers, 1 for single-letter type codes, and 17, 35 or 70 for identifiers,
        /// names and address lines. Typing beyond a limit is blocked in the editor itself, before
        /// the value reaches the bound entity.
        /// </summary>
        private void SetProperties()
        {
            // --- < Deklarant > --- //

            beDeclarant_name.Properties.MaxLength = 70;
            // The declarant identification number and post code share the 17-character limit used
            // for every identification number edited on this form.
            teDeclarant_identificationNumber.Properties.MaxLength = 17;
            teDeclarant_address_city.Properties.MaxLength = 35;
            gcDeclarant_address_country.Properties.MaxLength = 2;
            teDeclarant_address_street.Properties.MaxLength = 70;
            teDeclarant_address_postCode.Properties.MaxLength = 17;
            teDeclarant_address_number.Properties.MaxLength = 35;

            // --- < !Deklarant > --- //

            // --- < Zástupce > --- //

            beRepresentative_name.Properties.MaxLength = 70;
            // These representative limits match the declarant limits field for field, so an
            // address copied from the address book fits either party equally.
            teRepresentative_identificationNumber.Properties.MaxLength = 17;
            teRepresentative_address_city.Properties.MaxLength = 35;
            gcRepresentative_address_country.Properties.MaxLength = 2;
            teRepresentative_address_street.Properties.MaxLength = 70;
            teRepresentative_address_postCode.Properties.MaxLength = 17;
            teRepresentative_address_number.Properties.MaxLength = 35;

            // --- < !Zástupce > --- //
            // --- < Osoba předkládající zboží celnímu orgánu > --- //

            bePersonPresentingTheGoods_identificationNumber.Properties.MaxLength = 17;

            // --- < !Osoba předkládající zboží celnímu orgánu > --- //
            // --- < Celní úřad předložení > --- //

            gcCustomsOfficeOfPresentation_referenceNumber.Properties.MaxLength = 8;

            // --- < !Celní úřad předložení > --- //

            // --- < Umístění zboží > --- //

            gcConsignment_locationOfGoods_typeOfLocation.Properties.MaxLength = 1;
            // Both location-of-goods codes accept one character, the same limit given to the
            // type-of-location code on the line above.
            gcConsignment_locationOfGoods_qualifierOfIdentification.Properties.MaxLength = 1;
            beConsignment_locationOfGoods_authorisationNumber.Properties.MaxLength = 35;
            // The additional identifier of the location of goods accepts at most 4 characters, the
            // shortest free-text limit on the form.
            teConsignment_locationOfGoods_additionalIdentifier.Properties.MaxLength = 4;
            gcConsignment_locationOfGoods_customsOffice_referenceNumber.Properties.MaxLength = 8;
            beConsignment_locationOfGoods_economicOperator_identificationNumber.Properties.MaxLength = 17;
            // The location of goods keeps street and number in a single 70-character field, unlike
            // the declarant and representative, whose address is split into a street and a
            // separate number.
            teConsignment_locationOfGoods_address_streetAndNumber.Properties.MaxLength = 70; ;
            teConsignment_locationOfGoods_address_postCode.Properties.MaxLength = 17;
            teConsignment_locationOfGoods_address_city.Properties.MaxLength = 35;
            gcConsignment_locationOfGoods_address_country.Properties.MaxLength = 2;

            // --- < !Umístění zboží > --- //
            // --- < Doprovodný doklad >
            teTransportDocument_referenceNumber.Properties.MaxLength = 70;
            // --- < !Doprovodný doklad >
            // --- < Přepravce > --- //

            beItemCarrier_identificationNumber.Properties.MaxLength = 17;

            // --- < !Přepravce > --- //
            // --- < Skladiště > --- //

            teItemWarehouse_type.Properties.MaxLength = 1;
            // Warehouse identifier allows 35 characters, while the warehouse type above is a
            // single-character code.
            teItemWarehouse_identifier.Properties.MaxLength = 35;

            // --- < !Skladiště > --- //
            // --- <Dodatečná reference> ---
            teGuarantee_otherGuaranteeReference.Properties.MaxLength = 35;
        }
    }
}

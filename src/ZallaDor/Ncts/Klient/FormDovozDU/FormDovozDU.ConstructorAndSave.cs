/*
 * Builds the editor form for one import document, loads the document through an Entity Framework
 * Core context, and writes it back when it is saved. The constructor copies the shared services
 * from the form parameters and either creates a new document or reads an existing one. A
 * configuration switch decides whether only the header or the whole document is read. It then
 * binds the document to three binding sources and sets up the editors. Save checks the document,
 * writes it through the same context and notifies the document lists. VyberZAdresáře copies an
 * address chosen from the address book into one of the document's parties.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.ViewInfo;
using System.Linq.Expressions;

using ZallaDor;
using ZallaDor.Postline.Common;
using ZallaDor.Ncts.Klient.Dovoz_DU;

using CommonForms;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using Microsoft.EntityFrameworkCore;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FormDovozDU
{
    public partial class FormDovozDU : XtraForm, IDocumentForm
    {
        /// <summary>
        /// One context per form: the document is loaded into it, its change tracker decides whether
        /// Save has work to do, and its SaveChanges writes the edits, so every read and write of
        /// this form goes through this instance.
        /// </summary>
        private readonly PostLineContext formDataContext = ZallaDor.PostLine.DataEF.Queries.GetNewDbContext();
        /// <summary>
        /// Starts with the entity type as its data source so bindings can be built before any
        /// document exists; the constructor then replaces it with the loaded or new document.
        /// </summary>
        private readonly BindingSource bsDovozDU = new BindingSource
        {
            DataSource = typeof(DovozDU)
        };
        /// <summary>
        /// Holds the consignment house level that the address-book cases Consignee, Consignor and
        /// NotifyParty cast back from DataSource and write into.
        /// </summary>
        private readonly BindingSource bsConsignmentHouseLevel = new BindingSource
        {
            DataSource = typeof(consignmentHouseLevel)
        };
        private readonly BindingSource bsGoodsItem = new BindingSource
        {
            DataSource = typeof(goodsItem)
        };
        /// <summary>
        /// Starts true and is set to true again at the end of the constructor.
        /// </summary>
        private bool IsInitialization = true;

        /// <summary>
        /// UUIDs of goods items that Save must force to the Added state; Save clears the list on
        /// each pass, so an item is forced to Added only once.
        /// </summary>
        private List<Guid> _newGoodsItems = new List<Guid>();
        private List<Guid> _loadedConsignmentHouseLevelGuids = new List<Guid>();
        private List<Guid> _loadedGoodsItemGuids = new List<Guid>();

        public FormDovozDU(Guid uuid, FormParams formParams, string status = null, string awb = null)
        {
            // The list-refresh callback is required: a form built without it throws at once,
            // before any other state is touched.
            _invalidateRaiseListInvalidAction = formParams.RaiseListInvalidAction ??
                throw new ArgumentNullException(nameof(formParams.RaiseListInvalidAction));

            // Looks up a validation browser already open for this document UUID; the cast assumes
            // the helper returns that browser type or null.
            _validationBrowserForm = (ZallaDor.Ncts.Klient.BrowserForm)FormHelper.FindValidationForm(uuid, typeof(ZallaDor.Ncts.Klient.BrowserForm));

            if (_validationBrowserForm != null)
            {
                _validationBrowserForm.Hide();
                // Re-showing it with this form as owner ties the browser to this editor, and
                // DoEvents lets the hide and show be processed before the slow setup below runs.
                _validationBrowserForm.Show(this);
                Application.DoEvents();
            }

            this.UUID       = uuid;
            this.serverConnection = formParams.Páťa;
            this.cis        = formParams.Ciselniky;
            // This is a static assignment, so the codelists become visible to that validation type
            // for every caller, not only this form.
            ZallaDor.PostLine.DataEF.Validations.CZ385C_Validation.Codelists = cis;
            this.uzivatel   = formParams.Uzivatel;
            this.uCis       = formParams.UživatelskéČíselníky;
            this.status     = status;
            this.nastaveni  = formParams.Nastaveni;

            // An empty UUID is how callers ask for a new document; any other value is read from
            // the database.
            if (uuid == Guid.Empty)
            {
                dovozDU = new DovozDU();
                // A new document starts in state 1 and active, takes the status passed in, and
                // gets the name DEMO when that status is "D".
                dovozDU.Metadata_Stav = 1;
                dovozDU.Metadata_Status = status;
                dovozDU.Metadata_Vytvoreno = DateTime.Now;
                dovozDU.Metadata_Aktivni = true;
                if (this.status == "D") dovozDU.Metadata_Nazev = "DEMO";
                // A new document holds all its parts in the editor, so nothing is left to read once a Save
                // has given it a UUID.
                _isFullyLoaded = true;
            }
            else
            {
                // The setting is compared case-insensitively, so "True" and "TRUE" also turn on
                // header-only loading; a missing key counts as off.
                if (ConfigurationManager.AppSettings["DynamickeNacitaniDokladu"]?.ToLower() == "true")
                {
                    // Header-only read: the loaded flags are not set here, so whatever later reads
                    // the items and the item count in Save both depend on them.
                    dovozDU = ZallaDor.PostLine.DataEF.Queries.DovozDUGet(
                        uuid, formDataContext, load: true, tracking: false, storedProcedureName: "GetDovozDUHeader");
                }
                else
                {
                    // Full read of the document with its parts, so both loaded flags are set and
                    // Save may recount the goods items.
                    dovozDU = ZallaDor.PostLine.DataEF.Queries.DovozDUGet(
                        uuid, formDataContext, load: true, tracking: false, storedProcedureName: "GetDovozDU_CZ385C");

                    _areItemsHeadersLoaded = true;
                    _isFullyLoaded = true;
                }
            }
            // The document must be in the binding source before InitializeComponent and BindData,
            // because the bindings they create read their values from it.
            bsDovozDU.DataSource = dovozDU;

            InitializeComponent();
            // Setup order: editor limits first, then data and combo bindings, then enabling of the
            // item grids, and the event handlers last.
            SetProperties();
            BindData();
            BindCombos();
            SetItemsGridsEnabled();
            BindEvents();
            // Shows every page control of the tab control in turn, not only the selected one.
            for (int i = 0; i < xtraTabControl1.Controls.Count; i++)
            {
                xtraTabControl1.Controls[i].Show();
            }
            beVyseZajisteniSetEnabled();
            btnDoplnNEvSetEnabled();
            // The guarantee percentage comes from the user settings; Save writes the edited value
            // back to the same setting.
            txtProcentoZajisteni.Text = nastaveni.DovozSDProcentoZajisteni.ToString();
            IsInitialization = true;
            AWB = awb;
        }

        #region Helpers

        /// <summary>
        /// True when the document's state is one of three listed states; Save moves a document into
        /// one of them, Vyřízeno, as soon as it has an MRN.
        /// </summary>
        private bool IsDovozDUInProhibitedState()
        {
            var dovozDUStavNotAllowed = new List<DovozDUStav>()
            {
                DovozDUStav.PropuštěnoKeZpracování,
                DovozDUStav.PropuštěnoPodmíněněKeZpracování,
                DovozDUStav.Vyřízeno
            };

            // Metadata_Stav is a nullable int, so a document without a state throws
            // InvalidOperationException here instead of returning false.
            return dovozDUStavNotAllowed.Contains((DovozDUStav)dovozDU.Metadata_Stav.Value);
        }

        /// <summary>
        /// Returns true when the document is saved or nothing needed saving, and false after any
        /// refusal it has already shown to the user. An existing document is checked against the
        /// database before writing. For example, if its row is no longer active, or its state or
        /// last-modified stamp differs from the loaded copy, the save stops with a warning.
        /// </summary>
        private bool Save()
        {
            bool isNewDovozDU = dovozDU.UUID == Guid.Empty;

            // An existing document with no tracked changes counts as saved and nothing is written,
            // logged or refreshed.
            if (!isNewDovozDU && !formDataContext.ChangeTracker.HasChanges())
            {
                return true;
            }

            // Wait cursor and overlay stay up for the whole save; the finally block below removes
            // both on every exit path, including the early returns and exceptions.
            Cursor.Current = Cursors.WaitCursor;
            IOverlaySplashScreenHandle saveOverlay = SplashScreenManager.ShowOverlayForm(this, _overlayWindowOptions);
            try
            {
                // A document with no status that is opened in the client with status "D" may not
                // be saved; the user is warned and false is returned.
                if (dovozDU.Metadata_Status == null && status == "D")
                {
                    ShowInfoDialog(
                        "Tento doklad nelze v nelicencovaném klientu upravit, protože byl vystaven v licencovaném klientu !",
                        "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning, saveOverlay);
                    return false;
                }

                formDataContext.AutoTruncateStringToMaxLength();

                // The MRN is checked against other documents of this type, with this document's
                // UUID passed along; a duplicate stops the save with an error dialog.
                if (ZallaDor.PostLine.DataEF.Functions.DuplicationExist(dovozDU.temporaryStorageOperation_MRN, dovozDU.UUID, TypDokladu.DovozDU))
                {
                    ShowInfoDialog(
                        "Tento doklad nelze uložit, protože uvedené MRN již existuje.",
                        "Uložit - duplicita MRN", MessageBoxButtons.OK, MessageBoxIcon.Error, saveOverlay);
                    return false;
                }

                if (!isNewDovozDU)
                {
                    // Reads the current database copy without tracking, so the comparison below
                    // sees the stored values without touching the entity being edited.
                    var dbDovozDU = ZallaDor.PostLine.DataEF.Queries.DovozDUGet(
                        dovozDU.UUID, formDataContext, load: false, tracking: false, storedProcedureName: "GetDovozDUDocument");

                    // Optimistic concurrency check: the loaded last-modified stamp must still
                    // equal the stored one. Because each successful save writes a new stamp, a
                    // second editor that saved in between makes this test fail.
                    if (dbDovozDU.Metadata_Aktivni == false
                        || dbDovozDU.Metadata_Stav != dovozDU.Metadata_Stav
                        || dbDovozDU.Metadata_NaposledyUpraveno != dovozDU.Metadata_NaposledyUpraveno)
                    {
                        ShowInfoDialog(
                            "Tento doklad byl změněn a již nelze upravit.",
                            "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning, saveOverlay);
                        return false;
                    }
                }
                else
                {
                    // Only a new document is added to the context; an existing one is already
                    // known to it from loading.
                    formDataContext.DovozDU.Add(dovozDU);
                }

                // Server time, not local time, is used so the stamp compares the same way for
                // every client in the check above.
                dovozDU.Metadata_NaposledyUpraveno = serverConnection.AppServerNow();
                dovozDU.Metadata_VlastnikId = uzivatel.Id;
                dovozDU.Metadata_VlastnikPracoviste = uzivatel.Pracoviště;

                // The count of goods items across all house levels is recomputed only when the
                // items were read with the document; after a header-only load the stored count is
                // left as it was.
                if (_areItemsHeadersLoaded)
                {
                    try
                    {
                        // Example: two house levels with 3 and 2 goods items give a count of 5.
                        dovozDU.Metadata_PocetPolozek = dovozDU.consignment_consignmentHouseLevel
                            .SelectMany(c => c.goodsItem).Count();
                    }
                    catch { }
                }

                // Any non-empty MRN moves the document into state Vyřízeno; that state also
                // selects the Vyřízeno log entry below and is one of the states
                // IsDovozDUInProhibitedState reports.
                if (!string.IsNullOrEmpty(dovozDU.temporaryStorageOperation_MRN))
                {
                    dovozDU.Metadata_Stav = (int)DovozDUStav.Vyřízeno;
                }

                foreach (consignmentHouseLevel level in dovozDU.consignment_consignmentHouseLevel)
                {
                    foreach (goodsItem item in level.goodsItem)
                    {
                        // Only items whose UUIDs were recorded in _newGoodsItems are forced to
                        // Added, so SaveChanges inserts them as new rows; other items keep the
                        // state the change tracker gave them.
                        if (_newGoodsItems.Contains(item.UUID))
                        {
                            formDataContext.Entry(item).State = EntityState.Added;
                        }
                    }
                }

                _newGoodsItems.Clear();

                // The log entries and list notifications below run only after SaveChanges returns;
                // if it throws, the finally block still closes the overlay and the exception
                // propagates.
                formDataContext.SaveChanges();

                // New documents are logged as created and announced with a Create operation;
                // existing ones are announced with Update and logged as either completed or
                // edited, depending on the state set above.
                if (isNewDovozDU)
                {
                    serverConnection.ZapišDoLogu(uzivatel.Id, String.Format("Uživatel vytvořil DovozDU s id {0}", dovozDU.ID), LogTypAkce.Vytvořeno);
                    _invalidateRaiseListInvalidAction(dovozDU.ID, TypOperace.Create, TypDokladu.DovozDU);
                }
                else
                {
                    if (dovozDU.Metadata_Stav == (int)DovozDUStav.Vyřízeno)
                    {
                        serverConnection.ZapišDoLogu(uzivatel.Id, string.Format("Uživatel upravil DovozDU s id {0}", dovozDU.ID), LogTypAkce.Vyřízeno);
                    }
                    else
                    {
                        serverConnection.ZapišDoLogu(uzivatel.Id, String.Format("Uživatel upravil DovozDU s id {0}", dovozDU.ID), LogTypAkce.Editace);
                    }

                    _invalidateRaiseListInvalidAction(dovozDU.ID, TypOperace.Update, TypDokladu.DovozDU);
                }

                try
                {
                    // Keeps the guarantee percentage for the next form; text that cannot be
                    // converted to a decimal leaves the setting as it was and does not stop the
                    // save.
                    nastaveni.DovozSDProcentoZajisteni = Convert.ToDecimal(txtProcentoZajisteni.Text);
                }
                catch { }

                // The percentage is written only after a successful database save; every earlier
                // return skips it.
                return true;
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(saveOverlay);
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Clears the wait cursor and closes the save overlay before the modal message box opens; a
        /// null overlay handle skips the close.
        /// </summary>
        private static void ShowInfoDialog(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, IOverlaySplashScreenHandle saveOverlay)
        {
            Cursor.Current = Cursors.Default;
            if (saveOverlay != null) SplashScreenManager.CloseOverlayForm(saveOverlay);
            XtraMessageBox.Show(message, caption, buttons, icon);
        }

        /// <summary>
        /// Opens the address book as a modal dialog and copies the chosen address into the party
        /// named by Element. It returns null when the dialog is cancelled or no address was chosen;
        /// otherwise it returns the chosen address. An Element that matches no case, or matches
        /// "additionalSupplyChainActor", changes nothing but still returns the address. The dialog
        /// is disposed on every return path.
        /// </summary>
        public Ncts.Klient.Adresa VyberZAdresáře(string Element)
        {
            ZallaDor.Ncts.Klient.Frm.AdresarForm AdresarFrm = new ZallaDor.Ncts.Klient.Frm.AdresarForm(serverConnection, cis, uCis, true)
            {
                Icon = this.Icon
            };
            if (FormUtils.ShowDialogCenteredOnScreen(AdresarFrm, this) == DialogResult.Cancel)
            {
                AdresarFrm.Dispose();
                return null;
            }
            Adresa Adr = AdresarFrm.VybranáAdresa;
            if (Adr == null)
            {
                AdresarFrm.Dispose();
                return null;
            }

            // Document-level parties are written to the document and refreshed through bsDovozDU;
            // the Consignee, Consignor and NotifyParty cases write to the house level held by
            // bsConsignmentHouseLevel and refresh that source instead.
            switch (Element)
            {
                case "Declarant":
                    {
                        dovozDU.declarant_name = Adr.NázevJméno;
                        dovozDU.declarant_identificationNumber = Adr.TIN;
                        // Whitespace-only streets count as empty, so the street and house-number
                        // fields are then cleared rather than filled from blanks.
                        if (!string.IsNullOrEmpty(Adr.Ulice) && Adr.Ulice.TrimEnd().Length > 0) // protože nejsou samostatní pole, tak tu musíme pokusit aspoň sloulepit
                        {
                            // Splits on spaces and tabs with empty entries removed, so repeated
                            // spaces create no empty words.
                            string[] items = Adr.Ulice.TrimEnd().Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                            // The last word becomes the house number and the rest the street: "Na
                            // Poříčí 12a" gives street "Na Poříčí" and number "12a", while a
                            // single word such as "Náměstí" gives an empty street and number
                            // "Náměstí".
                            dovozDU.declarant_address_street = string.Join(" ", items, 0, items.Length - 1);
                            dovozDU.declarant_address_number = items[items.Length - 1];
                        }
                        else
                        {
                            dovozDU.declarant_address_street = string.Empty;
                            dovozDU.declarant_address_number = string.Empty;
                        }
                        dovozDU.declarant_address_postCode = Adr.PSČ;
                        dovozDU.declarant_address_city = Adr.Město;
                        dovozDU.declarant_address_country = Adr.Stát;
                        // ResetBindings(false) makes the bound editors re-read the values written
                        // above without changing the list structure.
                        bsDovozDU.ResetBindings(false);
                        break;
                    }
                case "Representative":
                    {
                        dovozDU.representative_name = Adr.NázevJméno;
                        dovozDU.representative_identificationNumber = Adr.TIN;
                        if (!string.IsNullOrEmpty(Adr.Ulice) && Adr.Ulice.TrimEnd().Length > 0)
                        {
                            string[] items = Adr.Ulice.TrimEnd().Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                            dovozDU.representative_address_street = string.Join(" ", items, 0, items.Length - 1);
                            dovozDU.representative_address_number = items[items.Length - 1];
                        }
                        else
                        {
                            dovozDU.representative_address_street = string.Empty;
                            dovozDU.representative_address_number = string.Empty;
                        }
                        dovozDU.representative_address_postCode = Adr.PSČ;
                        dovozDU.representative_address_city = Adr.Město;
                        dovozDU.representative_address_country = Adr.Stát;
                        bsDovozDU.ResetBindings(false);
                        break;
                    }
                case "Consignee":
                    {
                        // Writes into the house level that is currently the data source, not into
                        // the document, so the change applies to that one consignment only.
                        var level = (consignmentHouseLevel)bsConsignmentHouseLevel.DataSource;

                        level.consignee_name = Adr.NázevJméno;
                        level.consignee_identificationNumber = Adr.TIN;
                        if (!string.IsNullOrEmpty(Adr.Ulice) && Adr.Ulice.TrimEnd().Length > 0)
                        {
                            string[] items = Adr.Ulice.TrimEnd().Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                            level.consignee_address_street = string.Join(" ", items, 0, items.Length - 1);
                            level.consignee_address_number = items[items.Length - 1];
                        }
                        else
                        {
                            level.consignee_address_street = string.Empty;
                            level.consignee_address_number = string.Empty;
                        }
                        level.consignee_address_postCode = Adr.PSČ;
                        level.consignee_address_city = Adr.Město;
                        level.consignee_address_country = Adr.Stát;

                        bsConsignmentHouseLevel.ResetBindings(false);
                        break;
                    }

                case "consignment_consignee":
                    {
                        dovozDU.consignment_consignee_name = Adr.NázevJméno;
                        dovozDU.consignment_consignee_identificationNumber = Adr.TIN;
                        if (!string.IsNullOrEmpty(Adr.Ulice) && Adr.Ulice.TrimEnd().Length > 0)
                        {
                            string[] items = Adr.Ulice.TrimEnd().Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                            dovozDU.consignment_consignee_address_street = string.Join(" ", items, 0, items.Length - 1);
                            dovozDU.consignment_consignee_address_number = items[items.Length - 1];
                        }
                        else
                        {
                            dovozDU.consignment_consignee_address_street = string.Empty;
                            dovozDU.consignment_consignee_address_number = string.Empty;
                        }
                        dovozDU.consignment_consignee_address_postCode = Adr.PSČ;
                        dovozDU.consignment_consignee_address_city = Adr.Město;
                        dovozDU.consignment_consignee_address_country = Adr.Stát;
                        bsDovozDU.ResetBindings(false);
                        break;
                    }

                case "Consignor":
                    {
                        var level = (consignmentHouseLevel)bsConsignmentHouseLevel.DataSource;
                        level.consignor_name = Adr.NázevJméno;
                        level.consignor_identificationNumber = Adr.TIN;
                        if (!string.IsNullOrEmpty(Adr.Ulice) && Adr.Ulice.TrimEnd().Length > 0)
                        {
                            string[] items = Adr.Ulice.TrimEnd().Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                            level.consignor_address_street = string.Join(" ", items, 0, items.Length - 1);
                            level.consignor_address_number = items[items.Length - 1];
                        }
                        else
                        {
                            level.consignor_address_street = string.Empty;
                            level.consignor_address_number = string.Empty;
                        }
                        level.consignor_address_postCode = Adr.PSČ;
                        level.consignor_address_city = Adr.Město;
                        level.consignor_address_country = Adr.Stát;

                        bsConsignmentHouseLevel.ResetBindings(false);
                        break;
                    }

                case "consignment_consignor":
                    {
                        dovozDU.consignment_consignor_name = Adr.NázevJméno;
                        dovozDU.consignment_consignor_identificationNumber = Adr.TIN;
                        if (!string.IsNullOrEmpty(Adr.Ulice) && Adr.Ulice.TrimEnd().Length > 0)
                        {
                            string[] items = Adr.Ulice.TrimEnd().Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                            dovozDU.consignment_consignor_address_street = string.Join(" ", items, 0, items.Length - 1);
                            dovozDU.consignment_consignor_address_number = items[items.Length - 1];
                        }
                        else
                        {
                            dovozDU.consignment_consignor_address_street = string.Empty;
                            dovozDU.consignment_consignor_address_number = string.Empty;
                        }
                        dovozDU.consignment_consignor_address_postCode = Adr.PSČ;
                        dovozDU.consignment_consignor_address_city = Adr.Město;
                        dovozDU.consignment_consignor_address_country = Adr.Stát;
                        bsDovozDU.ResetBindings(false);
                        break;
                    }

                case "NotifyParty":
                    {
                        var level = (consignmentHouseLevel)bsConsignmentHouseLevel.DataSource;
                        level.notifyParty_name = Adr.NázevJméno;
                        level.notifyParty_identificationNumber = Adr.TIN;
                        if (!string.IsNullOrEmpty(Adr.Ulice) && Adr.Ulice.TrimEnd().Length > 0)
                        {
                            string[] items = Adr.Ulice.TrimEnd().Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                            level.notifyParty_address_street = string.Join(" ", items, 0, items.Length - 1);
                            level.notifyParty_address_number = items[items.Length - 1];
                        }
                        else
                        {
                            level.notifyParty_address_street = string.Empty;
                            level.notifyParty_address_number = string.Empty;
                        }
                        level.notifyParty_address_postCode = Adr.PSČ;
                        level.notifyParty_address_city = Adr.Město;
                        level.notifyParty_address_country = Adr.Stát;

                        bsConsignmentHouseLevel.ResetBindings(false);
                        break;
                    }

                case "consignment_notifyParty":
                    {
                        dovozDU.consignment_notifyParty_name = Adr.NázevJméno;
                        dovozDU.consignment_notifyParty_identificationNumber = Adr.TIN;
                        if (!string.IsNullOrEmpty(Adr.Ulice) && Adr.Ulice.TrimEnd().Length > 0)
                        {
                            string[] items = Adr.Ulice.TrimEnd().Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                            dovozDU.consignment_notifyParty_address_street = string.Join(" ", items, 0, items.Length - 1);
                            dovozDU.consignment_notifyParty_address_number = items[items.Length - 1];
                        }
                        else
                        {
                            dovozDU.consignment_notifyParty_address_street = string.Empty;
                            dovozDU.consignment_notifyParty_address_number = string.Empty;
                        }
                        dovozDU.consignment_notifyParty_address_postCode = Adr.PSČ;
                        dovozDU.consignment_notifyParty_address_city = Adr.Město;
                        dovozDU.consignment_notifyParty_address_country = Adr.Stát;
                        bsDovozDU.ResetBindings(false);
                        break;
                    }

                // Only the identification number is taken from the address for the goods-location
                // operator; no name or address fields are set.
                case "consignment_locationOfGoods_economicOperator":
                    {
                        dovozDU.consignment_locationOfGoods_economicOperator_identificationNumber = Adr.TIN;
                        bsDovozDU.ResetBindings(false);
                        break;
                    }

                case "additionalSupplyChainActor":
                    {
                        break;
                    }
            }
            // Disposed here because the dialog is created anew on each call and is not reused.
            AdresarFrm.Dispose();

            return Adr;
        }
        #endregion

        /// <summary>
        /// Sets input limits on the editors: MaxLength caps typed text, and the numeric masks limit
        /// digits before and after the decimal point. AllowNullInput lets a numeric field be
        /// cleared to null rather than forced to zero. It must run after InitializeComponent, which
        /// creates the editors it configures.
        /// </summary>
        private void SetProperties()
        {

            this.tetemporaryStorageOperation_MRN.Properties.MaxLength = 18;

            this.bedeclarant_name.Properties.MaxLength = 70;
            this.tedeclarant_identificationNumber.Properties.MaxLength = 17;
            this.tedeclarant_address_city.Properties.MaxLength = 35;
            this.tedeclarant_address_street.Properties.MaxLength = 70;
            this.tedeclarant_address_postCode.Properties.MaxLength = 17;
            this.tedeclarant_address_number.Properties.MaxLength = 35;

            this.berepresentative_name.Properties.MaxLength = 70;
            this.terepresentative_identificationNumber.Properties.MaxLength = 17;
            this.terepresentative_address_city.Properties.MaxLength = 35;
            this.terepresentative_address_street.Properties.MaxLength = 70;
            this.terepresentative_address_postCode.Properties.MaxLength = 17;
            this.terepresentative_address_number.Properties.MaxLength = 35;

            // In this mask every digit is optional: up to sixteen before the point and six after.
            this.teconsignment_totalGrossMass.Properties.Mask.EditMask = "################.######"; // decimal 18,6
            this.teconsignment_totalGrossMass.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teconsignment_totalGrossMass.Properties.AllowNullInput = DefaultBoolean.True;

            this.beconsignment_consignee_name.Properties.MaxLength = 70;
            this.teconsignment_consignee_identificationNumber.Properties.MaxLength = 17;
            this.teconsignment_consignee_address_city.Properties.MaxLength = 35;
            this.teconsignment_consignee_address_street.Properties.MaxLength = 70;
            this.teconsignment_consignee_address_postCode.Properties.MaxLength = 17;
            this.teconsignment_consignee_address_number.Properties.MaxLength = 35;

            this.beconsignee_name.Properties.MaxLength = 70;
            this.teconsignee_identificationNumber.Properties.MaxLength = 17;
            this.teconsignee_address_city.Properties.MaxLength = 35;
            this.teconsignee_address_street.Properties.MaxLength = 70;
            this.teconsignee_address_postCode.Properties.MaxLength = 17;
            this.teconsignee_address_number.Properties.MaxLength = 35;

            this.beconsignor_name.Properties.MaxLength = 70;
            this.teconsignor_identificationNumber.Properties.MaxLength = 17;
            this.teconsignor_address_city.Properties.MaxLength = 35;
            this.teconsignor_address_street.Properties.MaxLength = 70;
            this.teconsignor_address_postCode.Properties.MaxLength = 17;
            this.teconsignor_address_number.Properties.MaxLength = 35;

            this.beconsignment_consignor_name.Properties.MaxLength = 70;
            this.teconsignment_consignor_identificationNumber.Properties.MaxLength = 17;
            this.teconsignment_consignor_address_city.Properties.MaxLength = 35;
            this.teconsignment_consignor_address_street.Properties.MaxLength = 70;
            this.teconsignment_consignor_address_postCode.Properties.MaxLength = 17;
            this.teconsignment_consignor_address_number.Properties.MaxLength = 35;

            this.teconsignment_placeOfLoading_location.Properties.MaxLength = 35;

            this.beconsignment_notifyParty_name.Properties.MaxLength = 70;
            this.teconsignment_notifyParty_identificationNumber.Properties.MaxLength = 17;
            this.teconsignment_notifyParty_address_city.Properties.MaxLength = 35;
            this.teconsignment_notifyParty_address_street.Properties.MaxLength = 70;
            this.teconsignment_notifyParty_address_postCode.Properties.MaxLength = 17;
            this.teconsignment_notifyParty_address_number.Properties.MaxLength = 35;

            this.teconsignment_transportDocumentMasterLevel_referenceNumber.Properties.MaxLength = 70;
            this.teconsignment_referenceNumberUCR_referenceNumberUCR.Properties.MaxLength = 35;
            this.teconsignment_placeOfUnloading_location.Properties.MaxLength = 35;

            this.beconsignment_locationOfGoods_authorisationNumber.Properties.MaxLength = 35;

            this.geconsignment_locationOfGoods_UNLocode.Properties.MaxLength = 17;
            this.beconsignment_locationOfGoods_economicOperator_identificationNumber.Properties.MaxLength = 17;

            this.teconsignment_locationOfGoods_address_city.Properties.MaxLength = 35;
            this.teconsignment_locationOfGoods_address_street.Properties.MaxLength = 70;
            this.teconsignment_locationOfGoods_address_postCode.Properties.MaxLength = 17;
            this.teconsignment_locationOfGoods_address_number.Properties.MaxLength = 35;

            this.teconsignment_warehouse_identifier.Properties.MaxLength = 35;

            this.teguarantee_otherGuaranteeReference.Properties.MaxLength = 35;

            this.tetotalGrossMass.Properties.Mask.EditMask = "################.######"; // decimal 18,6
            this.tetotalGrossMass.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tetotalGrossMass.Properties.AllowNullInput = DefaultBoolean.True;

            this.tetransportDocumentHouseLevel_referenceNumber.Properties.MaxLength = 70;
            this.tereferenceNumberUCR_referenceNumberUCR.Properties.MaxLength = 35;

            this.beconsignee_name.Properties.MaxLength = 70;
            this.teconsignee_identificationNumber.Properties.MaxLength = 17;
            this.teconsignee_address_city.Properties.MaxLength = 35;
            this.teconsignee_address_street.Properties.MaxLength = 70;
            this.teconsignee_address_postCode.Properties.MaxLength = 17;
            this.teconsignee_address_number.Properties.MaxLength = 35;

            this.beconsignor_name.Properties.MaxLength = 70;
            this.teconsignor_identificationNumber.Properties.MaxLength = 17;
            this.teconsignor_address_city.Properties.MaxLength = 35;
            this.teconsignor_address_street.Properties.MaxLength = 70;
            this.teconsignor_address_postCode.Properties.MaxLength = 17;
            this.teconsignor_address_number.Properties.MaxLength = 35;

            this.benotifyParty_name.Properties.MaxLength = 70;
            this.tenotifyParty_identificationNumber.Properties.MaxLength = 17;
            this.tenotifyParty_address_city.Properties.MaxLength = 35;
            this.tenotifyParty_address_street.Properties.MaxLength = 70;
            this.tenotifyParty_address_postCode.Properties.MaxLength = 17;
            this.tenotifyParty_address_number.Properties.MaxLength = 35;

            this.mecommodity_descriptionOfGoods.Properties.MaxLength = 512;
            this.tecommodity_commodityCode_NomenclatureCode_8.Properties.MaxLength = 8;

            this.teweight_grossMass.Properties.Mask.EditMask = "################.######"; // decimal 18,6
            this.teweight_grossMass.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teweight_grossMass.Properties.AllowNullInput = DefaultBoolean.True;

            // The final 0 before the point requires at least one integer digit, so an entered
            // value shows as 0.50 rather than .50; two decimals are allowed.
            this.tedataItem_Metadata_Zajisteni.Properties.Mask.EditMask = "###################0.##"; // decimal 19,2
            this.tedataItem_Metadata_Zajisteni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tedataItem_Metadata_Zajisteni.Properties.AllowNullInput = DefaultBoolean.True;

            // Same layout as the guarantee amount but with six decimal places.
            this.tedataItem_Metadata_Amount.Properties.Mask.EditMask = "###################0.######"; // decimal 19,6
            this.tedataItem_Metadata_Amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tedataItem_Metadata_Amount.Properties.AllowNullInput = DefaultBoolean.True;

            // Three characters, matching the length of the currency code field.
            this.gcdataItem_Metadata_Currency.Properties.MaxLength = 3;

            // Uses the same two-decimal mask as the guarantee amount; Save converts this text with
            // Convert.ToDecimal and writes it to the settings.
            this.txtProcentoZajisteni.Properties.Mask.EditMask = "###################0.##"; // decimal 19,2
            this.txtProcentoZajisteni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtProcentoZajisteni.Properties.AllowNullInput = DefaultBoolean.True;
        }
    }
}

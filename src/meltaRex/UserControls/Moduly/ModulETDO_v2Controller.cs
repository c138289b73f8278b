/*
 * Runs the ETDO module's toolbar actions against the document grid mc.GridETDO_v2: creating,
 * editing, viewing, copying, deleting and restoring, importing and exporting, and sending
 * messages. Most actions read the focused row's UUID or ID and load the full TETDO through
 * Queries. Edit and send rights are checked by comparing mc.Uživatel.Oprávnění flags and the
 * user's Id and Pracoviště with the document's owner fields. The CZ085C, CZ096C and CZ081C
 * actions, and the batch send, all go through OdesliETD, which signs, sends, saves and moves
 * Metadata_Stav forward. After a change, an action calls mc.RaiseListInvalid so that the list is
 * refreshed.
 */
using CommonForms;
using DevExpress.XtraEditors;
using meltaRex.Base.Enums;
using meltaRex.Controllers;
using ZallaDor.Common;
using static ZallaDor.Common.MeltaRexLicenseManager;
using ZallaDor.Ncts.Base;
using ZallaDor.Ncts.Gui;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.FormETD;
using ZallaDor.Ncts.Klient.FormTETDO;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TETDO;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using TypUživateleFlagEnum = ZallaDor.Ncts.Klient.Oprávnění;

namespace meltaRex.UserControls.Moduly
{
    /// <summary>
    /// Thin controller over the shared BaseModulController plumbing; it holds no state of its own
    /// beyond what the base class and mc provide.
    /// </summary>
    public class ModulETDO_v2Controller : BaseModulController
    {
        /// <summary>
        /// Tells the base controller and menu logic which module this controller serves.
        /// </summary>
        public override TypModuluEnum TypModulu => TypModuluEnum.ETDO;


        /// <summary>
        /// Returns "D" when the NCTS_Odesilaci licence is off and null otherwise; the value goes to
        /// FormTETDO, and the send and export paths refuse documents whose Metadata_Status is "D".
        /// </summary>
        private string status()
        {
            if (!Static.IsEnabled(LicenseType.NCTS_Odesilaci))
                return "D";
            return null;
        }

        /// <summary>
        /// Opens an empty editor (Guid.Empty) for a new document, but only when
        /// FormHelper.CanShowForm allows it and the user holds OprávněníUpravovat.
        /// </summary>
        public override void OnNovy()
        {
            if (!FormHelper.CanShowForm(Guid.Empty, typeof(FormTETDO))) return;
            {
                if ((mc.Uživatel.Oprávnění & TypUživateleFlagEnum.OprávněníUpravovat) != 0)
                {
                    FormUtils.ShowCenteredOnScreen(new FormTETDO(Guid.Empty, mc.GetFormParams(), status()) { Icon = mc.meltaRexIcon }, mc.mainForm);
                }
                else
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového ETD.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        public override void OnFiltr()
        {
            base.OnFilter();
        }

        /// <summary>
        /// Opens the focused document for editing, or only for viewing when it is past the editable
        /// state; an empty grid or an empty UUID does nothing.
        /// </summary>
        public override void OnUpravit()
        {
            if (mc.GridETDO_v2.DataRowCount == 0) return;

            Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents(); //systémová zpráva - překreslení - zobrazení kurzoru čekání

            var uuid = mc.GridETDO_v2.FocusedUUID;

            if (uuid == Guid.Empty)
            {
                return;
            }
            // Loaded without a shared context (null), so nothing here is tracked for saving.
            var etd = Queries.TETDOGet(uuid, null, false, true);
            Cursor.Current = Cursors.Default;

            // Inactive documents, i.e. deleted ones awaiting restore, are ignored here.
            if (!etd.Metadata_Aktivni.Value) return;

            // State 1 is the only state that offers editing; this matches the CZ085C send rule in
            // OdesliETD.
            if (etd.Metadata_Stav.Value == 1)
            {
                // Edit is allowed when any one holds: the user owns the document; the user is on
                // the owner's workplace and has OprávněníÚpravyCiziDoklady; or the user has
                // OprávněníÚpravyDokladůVšech. Example: same workplace without the
                // foreign-documents flag and without the all-documents flag is refused.
                if ((mc.Uživatel.Id == etd.Metadata_VlastnikId) ||
                    ((mc.Uživatel.Pracoviště == etd.Metadata_VlastnikPracoviste) && ((mc.Uživatel.Oprávnění & TypUživateleFlagEnum.OprávněníÚpravyCiziDoklady) != 0)) ||
                        ((mc.Uživatel.Oprávnění & TypUživateleFlagEnum.OprávněníÚpravyDokladůVšech) != 0))
                {
                    // Unlike OnNovy, CanShowForm is asked with the document UUID, so the check
                    // concerns this particular document.
                    if (FormHelper.CanShowForm(uuid))
                    {
                        FormUtils.ShowCenteredOnScreen(new FormTETDO(uuid, mc.GetFormParams(), status()) { Icon = mc.meltaRexIcon }, mc.mainForm);
                    }
                }
                else
                {
                    Cursor.Current = Cursors.Default;

                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k úpravě tohoto ETD.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                // Any state other than 1 falls through to the read-only HTML view.
                OnProhlednout();
            }
        }

        /// <summary>
        /// Finds the latest message tied to the focused document by its integer ID and opens it;
        /// mc.Páťa returns -1 when there is none.
        /// </summary>
        public override void OnPosledniZprava()
        {
            if (mc.GridETDO_v2.DataRowCount == 0) return;

            Cursor.Current = Cursors.WaitCursor;

            var id = mc.GridETDO_v2.FocusedId; //focused id

            if (id < 0) return;

            var msg = mc.Páťa.NajdiPosledníZprávuKDokladu(id, TypDokladu.TETDO);
            Cursor.Current = Cursors.Default;
            if (msg == -1)
            {
                XtraMessageBox.Show("K tomuto ETD není žádná zpráva.", "Poslední zpráva", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                mc.ZobrazZprávu(msg);
            }
        }

        /// <summary>
        /// Delegates to the shared single-delete helper with the same document type and codes the
        /// batch delete in OnVyberSmazat uses.
        /// </summary>
        public override void OnSmazat()
        {
            OnSmazat(TypDokladu.TETDO, 1, 187);
        }

        /// <summary>
        /// Restores a deleted document by setting Metadata_Aktivni back to true and saving, then
        /// writes an audit log entry and refreshes the list.
        /// </summary>
        public override void OnObnovitSmazany()
        {
            // Kept at -1 until the focused row is read, so an error before that shows -1 in the
            // message caption and log.
            int idSmazanehoDoklad = -1;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The focused row is cast straight to TETDO; if the row is not one, the cast
                // throws and the catch below reports it.
                idSmazanehoDoklad = ((TETDO)mc.GridETDO_v2.FocusedDataRow).ID;
                Guid smazanyETDO_uuid = Queries.DocUUIDById(idSmazanehoDoklad, TypDokladu.TETDO);
                // A fresh context is used so that the entity loaded on the next line is tracked
                // and SaveChanges on the same db persists the flag change.
                var db = new PostLineContext();
                var etdo = Queries.TETDOGet(smazanyETDO_uuid, db, false, true);

                etdo.Metadata_Aktivni = true;
                Queries.SaveChanges(db);

                mc.Databáze.ZapišDoLogu(mc.Uživatel.Id, string.Format("Uživatel obnovil smazaný ETDO s id {0}", etdo.ID), 188);
                mc.RaiseListInvalid(idSmazanehoDoklad, TypOperace.Zmena, TypDokladu.TETDO);

            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show(ex.Message, "Chyba při pokusu o obnovení smazaného dokladu s Id " + idSmazanehoDoklad, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write($"Chyba při pokusu o obnovení smazaného dokladu s id {idSmazanehoDoklad}: {ex.ToString()}");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds the variant of the document used only for outgoing XML: for each party that has
        /// an identification number, its name and full address are cleared. This happens for the
        /// consignment's consignor and consignee and for each house consignment's consignor and
        /// consignee. Example: a consignor with identificationNumber set and a filled name and city
        /// ends with both null, while a consignee with an empty identificationNumber keeps all its
        /// address fields. The caller passes the tracked entity, so all clearing happens on the
        /// instance that comes back from the XML round trip.
        /// </summary>
        private TETDO FixC0250(TETDO etd)
        {
            TETDO copy = etd.ToXml().TETDOFromXml();//aby se nemodifikovala generovaná zpráva
            if (!String.IsNullOrEmpty(copy.Consignment_Consignor_identificationNumber))
            {
                copy.Consignment_Consignor_name = null;
                copy.Consignment_Consignor_Address_streetAndNumber = null;
                copy.Consignment_Consignor_Address_postcode = null;
                copy.Consignment_Consignor_Address_city = null;
                copy.Consignment_Consignor_Address_country = null;
            }
            if (!String.IsNullOrEmpty(copy.Consignment_Consignee_identificationNumber))
            {
                copy.Consignment_Consignee_name = null;
                copy.Consignment_Consignee_Address_streetAndNumber = null;
                copy.Consignment_Consignee_Address_postcode = null;
                copy.Consignment_Consignee_Address_city = null;
                copy.Consignment_Consignee_Address_country = null;
            }
            // A null house-consignment collection is skipped; an empty one just loops zero times.
            if (copy.Consignment_HouseConsignment != null)
            {
                foreach (HouseConsignment item in copy.Consignment_HouseConsignment)
                {
                    if (!String.IsNullOrEmpty(item.Consignor_identificationNumber))
                    {
                        item.Consignor_name = null;
                        item.Consignor_Address_streetAndNumber = null;
                        item.Consignor_Address_postcode = null;
                        item.Consignor_Address_city = null;
                        item.Consignor_Address_country = null;
                    }
                    if (!String.IsNullOrEmpty(item.Consignee_identificationNumber))
                    {
                        item.Consignee_name = null;
                        item.Consignee_Address_streetAndNumber = null;
                        item.Consignee_Address_postcode = null;
                        item.Consignee_Address_city = null;
                        item.Consignee_Address_country = null;
                    }
                }
            }
            return copy;
        }

        /// <summary>
        /// Sends the declaration message for the focused row, in interactive mode.
        /// </summary>
        public override void OnOdeslat()
        {
            OdesliETD("CZ085C");
        }

        /// <summary>
        /// Odešle ETD
        /// </summary>
        /// <param name="zpravaKod">Typ odesílané zprávy</param>
        /// <param name="uuid">Id odesílaného dokladu, pokud je prázdné provede se uživatelská akce k odeslání ETD</param>
        /// <returns>True - pokud se zpráva odeslala, False - Pokud ne</returns>
        private bool OdesliETD(string zpravaKod, Guid uuid = new Guid(), bool isSilent = false)
        {
            // The three menu flags stay off for the whole send so that the same actions can't be
            // started again; the finally block always turns them back on, including after every
            // early return.
            isEnabledOdeslat = false;
            IsEnabledStorno = false;
            IsEnabledReseniNesrovnalosti = false;

            // Captured before uuid is replaced by the focused row's UUID, so it still records
            // whether the caller passed one.
            bool callFromUI = (uuid == Guid.Empty);
            // One context serves the load and the final save, so the state changes made below are
            // persisted by Queries.SaveChanges(db); it is disposed in the finally block.
            var db = Queries.GetNewDbContext();
            TETDO etdo = null;

            AplikujRychlouZmenuDoMenu();

            try
            {
                if (mc.Uživatel.PodpisovýCertifikát == null)
                {
                    if (!isSilent)
                    {
                        XtraMessageBox.Show("Zprávu nelze odeslat, dokud nezvolíte, kterým klíčem má být podepsána.\nUčinit tak můžete v záložce Nastavení.", "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return false;
                }

                if (!TestLicence(LicenseType.NCTS_Odesilaci))
                {
                    return false;
                }

                if (mc.GridETDO_v2.DataRowCount == 0) return false;

                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    if (uuid == Guid.Empty)
                    {
                        uuid = mc.GridETDO_v2.FocusedUUID;
                    }

                    // Loaded through db with tracking so that the metadata updates later in this
                    // method are saved.
                    etdo = Queries.TETDOGet(uuid, db, true, true);

                    if (etdo.Metadata_Status == "D")
                    {
                        mc.DemoMsg();
                        return false;
                    }

                    //Kontrola - Je odesílatel vlastníkem dokladu nebo má od něj povolené do editovat
                    if ((mc.Uživatel.Oprávnění & TypUživateleFlagEnum.OprávněníOdeslatDoklady) == 0 ||
                        (mc.Uživatel.Id != etdo.Metadata_VlastnikId &&
                         (mc.Uživatel.Pracoviště != etdo.Metadata_VlastnikPracoviste || (mc.Uživatel.Oprávnění & TypUživateleFlagEnum.OprávněníÚpravyCiziDoklady) == 0) &&
                         (mc.Uživatel.Oprávnění & TypUživateleFlagEnum.OprávněníÚpravyDokladůVšech) == 0))
                    {
                        if (!isSilent)
                        {
                            XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání dokladu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        return false;
                    }
                    // Allowed states per message: CZ085C only from state 1, CZ096C only from 5,
                    // CZ081C from 5 or 3. Example: CZ081C on a document in state 2 is refused.
                    // Unknown codes pass here and are rejected by the switch default.
                    if ((zpravaKod == "CZ085C" && etdo.Metadata_Stav != 1) || (zpravaKod == "CZ096C" && etdo.Metadata_Stav != 5) || (zpravaKod == "CZ081C" && etdo.Metadata_Stav != 5 && etdo.Metadata_Stav != 3))
                    {
                        if (!isSilent)
                        {
                            XtraMessageBox.Show("ETDO v tomto stavu nelze odeslat.", "Nelze odeslat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        return false;
                    }

                    #region C085

                    string xmlHeader = "";
                    string transformationType = "";
                    // Starts as the current state; each known message code overwrites it, and it
                    // is written back only after a successful signature.
                    int etdoNewStatus = etdo.Metadata_Stav.Value; //toto se změní podle typu D96 - 7 D81 - 9 D85 - 2
                    switch (zpravaKod)
                    {
                        case "CZ085C":
                            // A missing or whitespace-only LRN gets a new one from MainController
                            // before the XML is built, so the new LRN is both sent and saved.
                            if (etdo.TransitOperation_LRN == null || etdo.TransitOperation_LRN.Trim().Length == 0)
                            {
                                etdo.TransitOperation_LRN = MainController.NovéLrn();
                            }
                            // The XML is built from the FixC0250 copy, so the party clearing
                            // affects only the message and not the saved document.
                            xmlHeader = FixC0250(etdo).ToXml().Transform("D_N_ETDO_CZ085C");
                            transformationType = "D_N_ETDO_CZ085C";
                            etdoNewStatus = 2; //Podáno celní správě - již není možné editovat
                            // Validation runs only for interactive sends; batch sends skip the
                            // dialog and the state re-check below.
                            if (callFromUI)
                            {
                                switch (ShellEditValidation(etdo, zpravaKod, "TETDO"))
                                {
                                    case DialogResult.Yes:
                                        // Yes means the user chose to fix the document, so the
                                        // editor is opened and nothing is sent.
                                        OnUpravit();
                                        return false;
                                    case DialogResult.Cancel:
                                        return false;
                                    default:
                                        // Re-reads the stored state before sending, so a document
                                        // that left state 1 while the validation dialog was open
                                        // is not sent a second time.
                                        if (Queries.GetDocState(uuid, TypDokladu.TETDO, null) != 1)
                                        {
                                            if (!isSilent)
                                            {
                                                XtraMessageBox.Show("Tento doklad nelze odeslat, protože byl již odeslán.", "Odeslání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            }
                                            return false;
                                        }
                                        break;
                                }
                            }
                            break;
                        case "CZ096C":
                            // The discrepancy description comes from this dialog; any result other
                            // than OK cancels the send without changes.
                            FormNahlaseniNesrovnalosti formNesrovnalosti = new FormNahlaseniNesrovnalosti
                            {
                                Icon = mc.meltaRexIcon
                            };
                            formNesrovnalosti.ShowDialog(mc.mainForm);
                            if (formNesrovnalosti.DialogResult != DialogResult.OK)
                            {
                                AplikujRychlouZmenuDoMenu();
                                return false;
                            }
                            // Set on the tracked entity, so the description is saved together with
                            // the new state.
                            etdo.Decision_description = formNesrovnalosti.meNesrovnalosti.Text;

                            xmlHeader = FixC0250(etdo).ToXml().Transform("D_N_ENES_CZ096C");
                            transformationType = "D_N_ENES_CZ096C";
                            etdoNewStatus = 7; //Nahláseny nesrovnalosti do NCTS
                            break;
                        case "CZ081C":
                            // The cancellation reason comes from this dialog; any result other
                            // than OK cancels the send.
                            FormStorno formStorno = new FormStorno
                            {
                                Icon = mc.meltaRexIcon,
                            };
                            formStorno.ShowDialog(mc.mainForm);
                            if (formStorno.DialogResult != DialogResult.OK)
                            {
                                AplikujRychlouZmenuDoMenu();
                                return false;
                            }
                            etdo.TransitOperation_invalidationRequestReason = formStorno.txtDuvodStorna.Text;
                            // The request date is today's local date at midnight; it is set before
                            // the XML is built so it goes into the message.
                            etdo.TransitOperation_invalidationRequestDate = DateTime.Today;
                            xmlHeader = FixC0250(etdo).ToXml().Transform("D_N_ESTO_CZ081C");
                            transformationType = "D_N_ESTO_CZ081C";
                            etdoNewStatus = 9; //Podána žádost o storno
                            break;
                        default:
                            AplikujRychlouZmenuDoMenu();
                            return false;
                    }

                    // A scenario GUID is created once per document, in upper case, and reused by
                    // later messages because it is saved with the entity.
                    if (String.IsNullOrEmpty(etdo.Metadata_DeklarantGuidScenare))
                    {
                        etdo.Metadata_DeklarantGuidScenare = Guid.NewGuid().ToString().ToUpper();
                    }

                    Cursor.Current = Cursors.WaitCursor;

                    // The envelope carries the document ID, LRN, subject ID, scenario GUID and
                    // message code; the LRN is the one possibly generated above.
                    string Envelope20 = ECR20Helpers.GetECREnvelope20(etdo.ID, null, etdo.TransitOperation_LRN, etdo.Metadata_IdSubjektu, etdo.Metadata_DeklarantGuidScenare, zpravaKod, "NCTS", false);

                    // xmlHeader is passed by ref and comes back signed; when signing fails,
                    // nothing is sent or saved and control reaches the return false after the
                    // catch.
                    if (ECR20Helpers.SignMessageInECREnvelope20(etdo.ID, transformationType, ref xmlHeader, Envelope20, mc.Uživatel.PodpisovýCertifikát, isSilent))
                    {
                        mc.SendTETDOInECREnvelope20(etdo.ID, xmlHeader, etdo.TransitOperation_LRN, zpravaKod, isSilent);

                        // The old state is kept in Metadata_PredchoziStav before the new one is
                        // set, and the submission time comes from the application server clock
                        // rather than the local clock.
                        etdo.Metadata_PredchoziStav = etdo.Metadata_Stav;
                        etdo.Metadata_Stav = etdoNewStatus;
                        etdo.Metadata_Aktivni = true;
                        etdo.Metadata_DeklaracePodana = mc.Páťa.AppServerNow();
                        etdo.Metadata_NaposledyUpraveno = etdo.Metadata_DeklaracePodana;

                        // Sending on behalf of another user moves ownership to the sender, keeping
                        // the old owner in Metadata_PredchoziVlastnikId and copying the sender's
                        // workplace.
                        if (etdo.Metadata_VlastnikId != mc.Uživatel.Id)
                        {
                            Log.Write("Uživatel s id " + mc.Uživatel.Id + "přebírá vlastnictví ETD vydaného s id " + etdo.ID + ", které původně patřilo uživateli s id " + etdo.Metadata_PredchoziVlastnikId);

                            etdo.Metadata_PredchoziVlastnikId = etdo.Metadata_VlastnikId;
                            etdo.Metadata_VlastnikId = mc.Uživatel.Id;
                            etdo.Metadata_VlastnikPracoviste = mc.Uživatel.Pracoviště;
                        }

                        Queries.SaveChanges(db);
                        return true;
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    // Errors are always logged but shown only in interactive mode, so a batch run
                    // is not stopped by message boxes.
                    if (!isSilent)
                    {
                        XtraMessageBox.Show(ex.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    Log.Write("OdesliETDO - chyba: " + ex);
                }
                return false;
            }
            finally
            {
                isEnabledOdeslat = true;
                IsEnabledStorno = true;
                IsEnabledReseniNesrovnalosti = true;

                // When DisableCursorReset is set, the cursor, list refresh and menu update are all
                // skipped, leaving them to the caller; the context is disposed either way.
                if (!DisableCursorReset)
                {
                    Cursor.Current = Cursors.Default;
                    // Only interactive sends refresh the list here; etdo is null when the method
                    // left before the load.
                    if (callFromUI && etdo != null)
                    {
                        mc.RaiseListInvalid(etdo.ID, TypOperace.Zmena, TypDokladu.TETDO);
                    }
                    AplikujRychlouZmenuDoMenu();
                }
                Queries.DataContextDispose(db);
            }
        }

        /// <summary>
        /// Sends the discrepancy report for the focused row, in interactive mode.
        /// </summary>
        public override void OnReseniNesrovnalosti()
        {
            OdesliETD("CZ096C");
        }

        /// <summary>
        /// Shows the focused document as HTML in a non-modal, maximised window, made by the
        /// ViewTETDO transform.
        /// </summary>
        public override void OnProhlednout()
        {
            #region Chyba Database

            Guid uuid = mc.GridETDO_v2.FocusedUUID;
            string html;
            TETDO etdo = null;

            Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents(); //systémová zpráva - překreslení - zobrazení kurzoru čekání

            try
            {
                try
                {
                    etdo = Queries.TETDOGet(uuid, null, true, true);

                    html = etdo.ToXml().Transform("ViewTETDO");
                }
                catch (Exception ex)
                {
                    // A load or transform failure still opens the viewer, with an error page that
                    // embeds the full exception text.
                    Log.Write("Došlo k chybě při transformaci ETDO do html pro zobrazení.\n" + ex.ToString());
                    html = "<html><head><META http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>\n<p>Došlo k chybě, ETDO nelze zobrazit.</p><p><pre>" + ex.ToString() + "</pre></p></body></html>";
                }

                // The view is logged only when the document actually loaded; a failure in the
                // transform after a good load still writes the log entry.
                if (etdo != null)
                    mc.Databáze.ZapišDoLogu(mc.Uživatel.Id, string.Format("Uživatel si zobrazil ETDO s id {0}", etdo.ID), 184);

                WebViewForm form = new WebViewForm(html, false)
                {
                    Text = "Prohlížení ETD Odeslání",
                    Icon = mc.meltaRexIcon,
                    WindowState = FormWindowState.Maximized,
                };
                form.Show(mc.mainForm);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            #endregion
        }

        /// <summary>
        /// Copies the focused document for the current user and tells the list that a new row was
        /// added under the returned ID.
        /// </summary>
        public override void OnKopirovat()
        {
            int id = Queries.CopyDoc(mc.GridETDO_v2.FocusedUUID, TypDokladu.TETDO, mc.Uživatel.Id, false);
            mc.RaiseListInvalid(id, TypOperace.Pridani, TypDokladu.TETDO);
        }

        /// <summary>
        /// Sends the cancellation request for the focused row, in interactive mode.
        /// </summary>
        public override void OnStorno()
        {
            OdesliETD("CZ081C");
        }

        /// <summary>
        /// Creates new documents from files: Excel files and .epe-style XML go through ImportExcel,
        /// and other XML files are deserialised directly as TETDO.
        /// </summary>
        public override void OnImport()
        {
            base.OnImport();
            try
            {
                // Import creates documents, so it needs the same OprávněníUpravovat right as
                // OnNovy.
                if ((mc.Uživatel.Oprávnění & TypUživateleFlagEnum.OprávněníUpravovat) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového dokladu pomocí importu ze souboru.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                OpenFileDialog fd = new OpenFileDialog();

                fd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                fd.Multiselect = true;

                StringBuilder filter = new StringBuilder();
                filter.Append("Všechny podporované soubory (*.xml;*.xls;*.xlsx)|*.xml;*.xls;*.xlsx");
                filter.Append("|Exportovaný doklad (*.xml)|*.xml");
                filter.Append("|Excel 97-2003 (*.xls)|*.xls");
                filter.Append("|Excel (*.xlsx)|*.xlsx");
                fd.Filter = filter.ToString();

                if (fd.ShowDialog(mc.mainForm) != DialogResult.OK) return;
                if (fd.FileNames.Length == 0) return;

                Cursor.Current = Cursors.WaitCursor;

                // The first selected file's extension decides the path for the whole selection.
                string fileExt = Path.GetExtension(fd.FileNames[0]).ToLower();

                if (fileExt == ".xml")
                {
                    string[] lines = File.ReadAllLines(fd.FileNames[0]);
                    // An XML file whose second line, trimmed, is exactly <LetisteDovoz> is routed
                    // to the Excel importer as ".epe"; a one-line file is treated as a plain
                    // export.
                    if (lines.Count() > 1 && lines[1].Trim() == "<LetisteDovoz>")
                    {
                        fileExt = ".epe";
                    }
                }

                if ((fileExt == ".xls") || (fileExt == ".xlsx") || (fileExt == ".epe"))
                {
                    // On this path only the first selected file is read, even with several
                    // selected.
                    string xml = new ZallaDor.Ncts.Klient.Import.ImportExcel(TypDokladu.ETDO, fd.FileNames[0], mc.Číselníky).document;
                    // An empty result from the importer adds nothing and shows no message.
                    if (xml.Length > 0)
                    {
                        TETDO etdoImp = xml.TETDOFromXml();
                        // The imported document becomes active and owned by the current user; its
                        // times use the local clock.
                        etdoImp.Metadata_Aktivni = true;
                        etdoImp.Metadata_VlastnikId = mc.Uživatel.Id;
                        etdoImp.Metadata_Vytvoreno = DateTime.Now;
                        etdoImp.Metadata_NaposledyUpraveno = etdoImp.Metadata_Vytvoreno;

                        int id = Queries.DocAdd(etdoImp, TypDokladu.TETDO, false);
                        // Reloads the grid, focuses the new row and scrolls it to the top so the
                        // user sees what was added.
                        mc.GridETDO_v2.Reload(true, -1);//rebind a refok
                        mc.GridETDO_v2.SetFocusedRowById(id);
                        mc.GridETDO_v2.gridView.TopRowIndex = mc.GridETDO_v2.FocusedRowHandle;
                        mc.RaiseListInvalid(id, TypOperace.Pridani, TypDokladu.TETDO);
                    }
                }
                else
                {
                    //pokus o vytvoření etdo z xml souboru
                    foreach (string fileName in fd.FileNames)
                    {
                        // Each file has its own try, so one unreadable file is reported and the
                        // remaining files are still imported.
                        try
                        {
                            XmlDocument xmlDoc = new XmlDocument();

                            xmlDoc.Load(fileName);

                            // GetElementsByTagName returns a live list, so removing nodes shrinks
                            // it; going from the last index down keeps the remaining indexes
                            // valid.
                            XmlNodeList uuidNodes = xmlDoc.DocumentElement.GetElementsByTagName("UUID");

                            // Remove all occurences of UUIDs since we're trying to create a brand new ETDO.
                            for (int i = uuidNodes.Count - 1; i >= 0; i--)
                            {
                                uuidNodes[i].ParentNode.RemoveChild(uuidNodes[i]);
                            }

                            TETDO novyETDO = (TETDO)Queries.DeserializeXml(xmlDoc.OuterXml, typeof(TETDO));

                            // ID 0 and state 1 make the deserialised document a new, editable
                            // record whatever the file contained; its timestamps come from the
                            // application server.
                            novyETDO.ID = 0;
                            novyETDO.Metadata_Stav = 1;
                            novyETDO.Metadata_Vytvoreno = mc.Páťa.AppServerNow();
                            novyETDO.Metadata_NaposledyUpraveno = mc.Páťa.AppServerNow();

                            int id = Queries.DocAdd(novyETDO, TypDokladu.TETDO, false);
                            mc.GridETDO_v2.Reload(true, -1);//rebind a refok
                            mc.GridETDO_v2.SetFocusedRowById(id);
                            mc.GridETDO_v2.gridView.TopRowIndex = mc.GridETDO_v2.FocusedRowHandle;
                            mc.RaiseListInvalid(id, TypOperace.Pridani, TypDokladu.TETDO);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show("Import: Nepodařilo se načíst soubor " + fileName, "Chyba");
                            Log.Write(string.Format("Import: Nepodařilo se načíst soubor {0} - {1}", fileName, ex));
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(string.Format("Při importu došlo k chybě.{0}{1}", Environment.NewLine, ex.Message), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Writes the focused document to a user-chosen XML file, after a licence check.
        /// </summary>
        public override void OnExport()
        {
            if (!TestLicence(LicenseType.NCTS_Odesilaci)) return;
            SaveFileDialog fd = new SaveFileDialog();
            try
            {
                if (mc.GridETDO_v2.DataRowCount == 0) return;

                var drv = (TETDO)mc.GridETDO_v2.FocusedDataRow;
                string nazev = drv.Metadata_Nazev;
                if (string.IsNullOrEmpty(nazev)) nazev = "export";
                char[] InvalidFileNameChars = mc.InvalidFileNameChars;
                fd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                fd.Filter = "Export do formátu Xml (*.xml)|*.xml";
                // Falls back to "export" when the document name is empty or contains a character
                // from mc.InvalidFileNameChars.
                fd.FileName = (nazev.Length == 0 || (nazev.IndexOfAny(InvalidFileNameChars) != -1)) ? "export" : nazev;
                // The dialog's own overwrite prompt is off because the next check asks with an
                // OK/Cancel box instead; Cancel aborts.
                fd.OverwritePrompt = false;

                if (fd.ShowDialog(mc.mainForm) != DialogResult.OK) return;

                if (File.Exists(fd.FileName) && XtraMessageBox.Show("Soubor " + fd.FileName + " již existuje. Chcete ho přepsat?", "Potvrzení", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

                Cursor.Current = Cursors.WaitCursor;
                // The full document is reloaded by UUID, since the grid row may not hold every
                // field.
                TETDO etdo = Queries.TETDOGet(drv.UUID, null, true, true);
                string expText = Queries.SerializeXml(etdo);
                // Documents with status "D" are not written; the demo message is shown and the
                // cursor stays as the early return leaves it.
                if (etdo.Metadata_Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }
                // The inner catch reports write failures with the target path; the outer catch
                // covers the rest, where fd.FileName may still be empty.
                try
                {
                    File.WriteAllText(fd.FileName, expText);
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show("ETD byl úspěšně exportován.", "Export tranzitu");
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show("Nepodařilo se exportovat ETD do souboru " + fd.FileName);
                    Log.Write("Nepodařilo se exportovat ETD do souboru " + fd.FileName + Environment.NewLine + ex.ToString());
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;

                XtraMessageBox.Show("Došlo k nečekané chybě při exportu ETD do souboru " + fd.FileName);
                Log.Write("Došlo k nečekané chybě při exportu ETD do souboru " + fd.FileName + Environment.NewLine + ex.ToString());
            }
        }

        /// <summary>
        /// Exports the visible grid list to the desktop; the format is left as Unknown for the
        /// grid's export routine to settle.
        /// </summary>
        public override void OnExportSeznamu()
        {
            if (!TestLicence(LicenseType.NCTS_Odesilaci)) return;
            try
            {
                if (mc.GridETDO_v2.DataRowCount == 0) return;

                mc.GridETDO_v2.Export(ModulGrid.ExportFormat.Unknown, Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "Seznam ETDO", "Seznam ETDO");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Došlo k nečekané chybě při exportu seznamu do souboru.");
                Log.Write("Došlo k nečekané chybě při exportu seznamu do souboru: " + ex.ToString());
            }
        }

        /// <summary>
        /// Switches to the message list and filters its MRN column to entries that start with the
        /// focused document's LRN.
        /// </summary>
        public override void OnSeznamZprav()
        {
            // Read before the view switch, because the switch may change the focused grid.
            var lrn = (mc.GridETDO_v2.FocusedDataRow as TETDO)?.TransitOperation_LRN?.Trim();
            mc.SkokNaZpravySNavratem();
            var view = mc.GridSeznamZprav.gridView;
            if (!string.IsNullOrEmpty(lrn))
            {
                // Single quotes are doubled for the filter syntax; LRN O'B gives [MRN] LIKE
                // 'O''B%'.
                view.Columns["MRN"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo($"[MRN] LIKE '{lrn.Replace("'", "''")}%'");
                view.GuessAutoFilterRowValuesFromFilter();

            }
            else
                view.ActiveFilter.Clear();
        }

        /// <summary>
        /// Batch send: the base helper calls OdesliETD silently with each selected UUID, so no
        /// dialogs, no validation step and no list refresh per document.
        /// </summary>
        public override void OnVyberOdeslat()
        {
            OnVyberOdeslat(TypDokladu.TETDO, 1, (uuid) => OdesliETD("CZ085C", uuid, true));
        }

        /// <summary>
        /// Batch delete with the same codes as the single OnSmazat.
        /// </summary>
        public override void OnVyberSmazat()
        {
            OnVyberSmazat(TypDokladu.TETDO, 1, 187, false);
        }

        /// <summary>
        /// Clears the selection and reloads the list so selection-dependent display is reset.
        /// </summary>
        public override void OnVyberZrusit()
        {
            mc.GridETDO_v2.RowsUnselectAll();
            mc.NactiETDOSeznam_v2(null);
        }

        public override void OnVyberVse()
        {
            mc.GridETDO_v2.RowsSelectAll();
        }

        /// <summary>
        /// Toggles between showing all rows and only the selected ones, then reloads the list to
        /// apply it.
        /// </summary>
        public override void OnVyberFiltr()
        {
            mc.GridETDO_v2.showSelected = !mc.GridETDO_v2.showSelected;
            mc.NactiETDOSeznam_v2(null);
        }
    }
}

/*
 * Handles the module commands for VExs (Výstup EXS) documents listed in mc.GridVystupEXS_v2:
 * create, edit, restore, delete, send, cancel, copy, import, export, preview and print. Each
 * handler takes the focused or selected rows from that grid, reloads the full entity through
 * DataEF.Queries and checks the licence and the user's permission bit mask. It then opens a form,
 * saves through a PostLineContext or builds a report. Sending always runs through OdesliVExs,
 * which picks a message mode, builds EDI XML from a copy cleaned by FixC0050, wraps and signs it
 * in an ECR 2.0 envelope, hands it to mc, and only then updates state and ownership and saves.
 * After most changes mc.RaiseListInvalid is called so the list picks up the new or changed row.
 */
using meltaRex.UserControls.Moduly;
using ZallaDor.Reports.Vyvoz_V2;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Vystup_EXS;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using meltaRex.Base.Enums;
using meltaRex.Controllers;
using ZallaDor.Ncts.Gui;
using ZallaDor.Ncts.Klient.FormVExs;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Import;
using ZallaDor.Ncts.Klient.Module;
using ZallaDor.Reports;
using ZallaDor.Reports.ReportDokladyV2Seznam;
using ZallaDor.PostLine.DataEF.Models.VExs;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using CommonForms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DataEF = ZallaDor.PostLine.DataEF;

namespace meltaRex.UserControls.Moduly
{
    ///<summary>
    /// Modul vystupEXS
    ///</summary>
    public class ModulVystupEXS_v2Controller : BaseModulController
    {        
        /// <summary>
        /// Tells the base module controller that this controller serves the VystupEXS module.
        /// </summary>
        public override TypModuluEnum TypModulu
        {
            get { return TypModuluEnum.VystupEXS; }
        }
        /// <summary>
        /// Returns "D" when the POSTLINE_VExs licence is not enabled and null otherwise. The value
        /// goes to each FormVExs opened here, and documents whose Metadata_Status is "D" are later
        /// refused by send, export and print with mc.DemoMsg.
        /// </summary>
        private string status()
        {
            if (!MeltaRexLicenseManager.Static.IsEnabled(MeltaRexLicenseManager.LicenseType.POSTLINE_VExs))
                return "D";
            else
                return null;
        }
        /// <summary>
        /// Opens an empty FormVExs for a new document. FormHelper is asked with Guid.Empty and the
        /// form type before anything else, so a refusal there ends the command silently.
        /// </summary>
        public override void OnNovy()
        {
            if (!FormHelper.CanShowForm(Guid.Empty, typeof(FormVExs)))
                return;
            // Creating needs bit 16384 in the user's permission mask. The value is cast to long so
            // the bits can be masked: a mask of 16385 passes, a mask of 1 is refused with a
            // message.
            if (((long)this.mc.Uživatel.Oprávnění & (long) 16384) != 0L)
            {
                Cursor.Current = Cursors.WaitCursor;
                CommonForms.FormUtils.ShowCenteredOnScreen(new FormVExs(Guid.Empty, mc.GetFormParams(), status())
                {
                    Icon = this.mc.meltaRexIcon
                }, this.mc.mainForm);
            }
            else
            {
                int num = (int) XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového výstupuEXS.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Restores a deleted document. The focused row's ID is mapped to its UUID, the entity is
        /// loaded into a fresh context, Metadata_Aktivni is set back to true and saved, a log entry
        /// with code 168 is written, and the list is told to update that row.
        /// </summary>
        public override void OnObnovitSmazany()
        {
            // -1 keeps a value for the error text in case reading the focused row fails before an
            // ID is known.
            int focusedId = -1;

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                focusedId = ((VExs) this.mc.GridVystupEXS_v2.FocusedDataRow).ID;
                Guid uuid = DataEF.Queries.DocUUIDById(focusedId, TypDokladu.VystupEXS);
                PostLineContext context = new PostLineContext();
                VExs vexs = DataEF.Queries.VExsGet(uuid, context, false, true);
                vexs.Metadata_Aktivni = new bool?(true);
                DataEF.Queries.SaveChanges(context, new int?());
                this.mc.Databáze.ZapišDoLogu(this.mc.Uživatel.Id, string.Format("Uživatel obnovil smazaný VýstupExs s id {0}", vexs.ID), 168);
                this.mc.RaiseListInvalid(focusedId, TypOperace.Update, TypDokladu.VystupEXS);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                int num = (int) XtraMessageBox.Show(ex.Message, "Chyba při pokusu o obnovení smazaného dokladu s Id " + focusedId.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Log.Write(string.Format("Chyba při pokusu o obnovení smazaného dokladu s id {0}: {1}", focusedId, ex));
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Only pumps pending window messages so the UI can repaint after a document is saved or
        /// closed.
        /// </summary>
        private void DocumentSavedOrClosed(object sender, DocumentSavedOrClosedArgs e)
        {
            Application.DoEvents();
        }

        /// <summary>
        /// The module's filter command just runs the base class filter.
        /// </summary>
        public override void OnFiltr()
        {
            base.OnFilter();
        }

        /// <summary>
        /// Opens the focused document for editing only when it exists, is active, is in an editable
        /// state and the user may touch it. Otherwise it returns quietly or shows a permission
        /// message.
        /// </summary>
        public override void OnUpravit()
        {
            if (this.mc.GridVystupEXS_v2.DataRowCount == 0)
                return;
            Guid uuid = this.mc.GridVystupEXS_v2.FocusedUUID;
            if (uuid.Equals(Guid.Empty))
                return;
            VExs vexs = DataEF.Queries.VExsGet(uuid, null, false, true);
            // Inactive, that is deleted, documents are ignored without a message.
            if (!vexs.Metadata_Aktivni.Value)
                return;
            VystupEXSStav stav = (VystupEXSStav) vexs.Metadata_Stav.Value;
            // Only a document being filled in, or one returned as rejected or containing errors,
            // may be edited. Any other state falls through to the permission message.
            bool lzeUpravit = stav == VystupEXSStav.Porizovano || stav == VystupEXSStav.ZAMITNUTA_TOCL || stav == VystupEXSStav.OBSAHUJICI_CHYBY_TOCL;
            // The same access rule is used by OdesliVExs. The owner always passes. A user at the
            // owner's workplace passes with bit 524288. Anyone passes with bit 2097152. For
            // example, a user from another workplace who has only 524288 is refused, because &&
            // binds tighter than ||.
            if (lzeUpravit && (vexs.Metadata_VlastnikId == (long) this.mc.Uživatel.Id || this.mc.Uživatel.Pracoviště == vexs.Metadata_VlastnikPracoviste && ((long)this.mc.Uživatel.Oprávnění & 524288L) != 0L || ((long)this.mc.Uživatel.Oprávnění & 2097152L) != 0L))
            {
                if (!FormHelper.CanShowForm(uuid, null))
                    return;
                FormVExs formVexs = new FormVExs(uuid, mc.GetFormParams(), status());
                Cursor.Current = Cursors.Default;
                formVexs.Icon = this.mc.meltaRexIcon;
                CommonForms.FormUtils.ShowCenteredOnScreen(formVexs, this.mc.mainForm);
                return;
            }
            Cursor.Current = Cursors.Default;
            int num2 = (int) XtraMessageBox.Show("Nemáte dostatečná oprávnění k úpravě tohoto výstupuEXS.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Looks up the newest workflow message for the focused document through mc.Páťa and shows
        /// it. An ID of -1 means there is no message, and the user is told so.
        /// </summary>
        public override void OnPosledniZprava()
        {
            if (this.mc.GridVystupEXS_v2.DataRowCount == 0)
                return;
            Cursor.Current = Cursors.WaitCursor;
            int focusedId = this.mc.GridVystupEXS_v2.FocusedId;
            if (focusedId < 0)
                return;
            int zpravaWfId = this.mc.Páťa.NajdiPosledniZpravuKVystupEXS(focusedId);
            Cursor.Current = Cursors.Default;
            if (zpravaWfId == -1)
                XtraMessageBox.Show("K tomuto výstupu EXS není žádná zpráva.", "Poslední zpráva", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
                this.mc.ZobrazZprávu(zpravaWfId);
        }

        /// <summary>
        /// Deletes the focused document through the base class, passing the VystupEXS document type
        /// and the numbers 1 and 167.
        /// </summary>
        public override void OnSmazat()
        {
            this.OnSmazat(TypDokladu.VystupEXS, 1, 167);
        }

        /// <summary>
        /// Interactive send of the focused row. Calling OdesliVExs with no arguments leaves uuid
        /// empty and duvodStorna null, which is the case that runs the validation dialog and
        /// refreshes the list afterwards.
        /// </summary>
        public override void OnOdeslat()
        {
            if (this.mc.GridVystupEXS_v2.DataRowCount == 0)
                return;
            if (this.mc.GridVystupEXS_v2.FocusedUUID == Guid.Empty)
                return;
            this.OdesliVExs();
        }

        /// <summary>
        /// Bulk send of the selected rows. When the Priravik app setting is "true" (trimmed, any
        /// case), it first looks for other recent documents with the same note and lets the user
        /// stop before anything is sent.
        /// </summary>
        public override void OnVyberOdeslat()
        {
            if (!TestLicence(MeltaRexLicenseManager.LicenseType.POSTLINE_VExs))
                return;
            // A missing setting counts as false, so this check is skipped unless the setting is
            // present.
            bool Priravik = ConfigurationSettings.AppSettings["Priravik"] != null && ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true";
            if (Priravik)
            {
                string sExchangeFaktura = "";
                int? intx;
                string DocRef = string.Empty;
                foreach (Guid lid in this.mc.GridVystupEXS_v2.selectedUUIDs)
                {
                    intx = DataEF.Queries.GetDocState(lid, TypDokladu.VystupEXS, null);
                    // Only documents in state 1 are checked. A null state becomes 0 through
                    // GetValueOrDefault, so such rows are skipped here.
                    if (intx.GetValueOrDefault() == 1)
                    {
                        try
                        {
                            DocRef = (string) DataEF.Queries.GetDocHeaderColumnValue(lid, "Metadata_Poznamka", TypDokladu.VystupEXS);
                            // Notes of five characters or fewer are not checked. The ?. operator
                            // makes a null note compare as false instead of throwing.
                            if (Priravik && DocRef?.Length > 5)
                            {
                                // Single quotes are stripped because the note is put between
                                // quotes in the SQL text below. For example, O'Neil becomes ONeil
                                // before it is compared.
                                DocRef = DocRef.Replace("'","");
                                // Finds other active VExs documents changed in the last 15 days
                                // with the same note. The current document is excluded by its
                                // UUID.
                                string sQuery = "Select Id From VExs where Metadata_Poznamka='" + DocRef + "' and Metadata_NaposledyUpraveno > DATEADD(day,-15,GETDATE()) and Metadata_Aktivni=1 and UUID<>'" + lid + "'";
                                if (mc.Páťa.NactiSeznamId(sQuery).Rows.Count > 0)
                                    sExchangeFaktura +=  "Ve Výstupu EXS již existuje doklad: " + DocRef + Environment.NewLine;
                                // The same lookup in VVyvoz. No UUID exclusion is needed there
                                // because the document being sent is a VExs.
                                sQuery = "Select Id From VVyvoz where Metadata_Poznamka='" + DocRef + "' and Metadata_NaposledyUpraveno > DATEADD(day,-15,GETDATE()) and Metadata_Aktivni=1";
                                if (mc.Páťa.NactiSeznamId(sQuery).Rows.Count > 0)
                                    sExchangeFaktura += "Ve Vývozu již existuje doklad: " + DocRef + Environment.NewLine;
                            }
                        }
                        catch (Exception ex)
                        {
                            // An error while checking any one document ends the whole bulk send,
                            // not just that row, and nothing is sent.
                            Log.Write($"VExs - OnVyberOdeslat - Chyba při kontrole duplicitních záznamů pro doklad s ID: {lid} a poznámku: {DocRef}. Chybová zpráva: {ex.Message}");
                            return;
                        }
                    }
                }

                // Any duplicates found are listed in FormProtocol. Cancel stops the send, and any
                // other result goes on to send all selected rows.
                if (sExchangeFaktura.Length > 0 && new FormProtocol(sExchangeFaktura).ShowDialog(this.mc.mainForm) == DialogResult.Cancel)
                    return;
            }


            // The base class loops over the selection and calls the private single-argument
            // overload for each document, with state 1 passed to it.
            this.OnVyberOdeslat(TypDokladu.VystupEXS, 1,  OdesliVExs);
        }

        /// <summary>
        /// Adapter for the bulk loop. Silent mode suppresses every message box, so a failed
        /// document shows only in the log and as a false return.
        /// </summary>
        private bool OdesliVExs(Guid uuid)
        {
            return this.OdesliVExs(uuid, isSilent: true);
        }

        /// <summary>
        /// Sends one document as an ECR 2.0 enveloped, signed EDI message and returns true only
        /// after the new state has been saved. Every failure path returns false: missing
        /// certificate, licence, empty grid, demo status, permission, validation, failed signing or
        /// an exception.
        /// </summary>
        public bool OdesliVExs(Guid uuid = new Guid(), string duvodStorna = null, bool isSilent = false)
        {
            // Disables the send command while this runs. The finally block turns it back on on
            // every path, including the early returns.
            this.isEnabledOdeslat = false;
            // num1 is 1 only for the plain interactive call (no UUID, no reason), as from
            // OnOdeslat. Bulk send passes a UUID and OnStorno passes a reason, so both get 0,
            // skipping validation and the list refresh.
            int num1 = uuid == Guid.Empty && duvodStorna == null ? 1 : 0;
            // The context is disposed in finally, so the loaded entity must not be used once the
            // method has returned.
            PostLineContext context = DataEF.Queries.GetNewDbContext();
            VExs vexs = null;
            this.AplikujRychlouZmenuDoMenu();
            try
            {
                // Checked first, because without a signing certificate nothing can be signed and
                // there is no reason to load the document.
                if (this.mc.Uživatel.PodpisovýCertifikát == null)
                {
                    if (!isSilent)
                        XtraMessageBox.Show("Zprávu nelze odeslat, dokud nezvolíte, kterým klíčem má být podepsána.\nUčinit tak můžete v záložce Nastavení." , "Není nastaven digitální podpis" , MessageBoxButtons.OK , MessageBoxIcon.Exclamation);
                    return false;
                }
                if (!TestLicence(MeltaRexLicenseManager.LicenseType.POSTLINE_VExs))
                    return false;
                if (this.mc.GridVystupEXS_v2.DataRowCount == 0)
                    return false;
                Cursor.Current = Cursors.WaitCursor;
                // An empty UUID means the focused grid row.
                if (uuid == Guid.Empty)
                    uuid = this.mc.GridVystupEXS_v2.FocusedUUID;
                vexs = DataEF.Queries.VExsGet(uuid, context, true, true);
                if (vexs.Metadata_Status == "D")
                {
                    this.mc.DemoMsg();
                    return false;
                }
                
                // Sending also needs bit 65536, and then the same owner, workplace or override
                // rule that OnUpravit uses for editing.
                if (((long)this.mc.Uživatel.Oprávnění & 65536L) != 0L && (vexs.Metadata_VlastnikId == (long) this.mc.Uživatel.Id || vexs.Metadata_VlastnikPracoviste == this.mc.Uživatel.Pracoviště && ((long)this.mc.Uživatel.Oprávnění & 524288L) != 0L || ((long)this.mc.Uživatel.Oprávnění & 2097152L) != 0L))
                {
                    string ediMessage = "";
                    string msgType = "";
                    string mode = "";
                    // A cancellation reason selects the invalidation message CZ614C. Otherwise
                    // state 1 selects the first submission CZ615C and any other state the
                    // amendment CZ613C. For example, a null Metadata_Stav becomes 0 and gives an
                    // amendment.
                    if (duvodStorna != null)
                    {
                        mode = "E_INV_REC_CZ614C";
                    }
                    else
                    {
                        int? metadataStav = vexs.Metadata_Stav;
                        mode = metadataStav.GetValueOrDefault() == 1 ? "E_EXS_DAT_CZ615C" : "E_EXS_AMD_CZ613C";
                    }
                    switch (mode)
                    {
                        case "E_EXS_AMD_CZ613C":
                            // A missing scenario GUID is filled in, in upper case, so the XML
                            // built next has one. It is replaced by mc.Páťa.GetScenarioGuid before
                            // the envelope is made.
                            if (vexs.Metadata_DeklarantGuidScenare == null)
                            {
                                vexs.Metadata_DeklarantGuidScenare = Guid.NewGuid().ToString().ToUpper();
                            }
                            
                            msgType = "CZ613C";
                            // The XML is built from the FixC0050 copy, not from the tracked
                            // entity, so the party fields cleared there are never saved back.
                            ediMessage = FixC0050(vexs).ToXml().Transform(mode);
                            DokladyHelper.WriteStringToFile(ediMessage, @"c:\temp\E_EXS_AMD.xml");
                            break;
                        case "E_EXS_DAT_CZ615C":
                            if (vexs.Metadata_DeklarantGuidScenare == null)
                            {
                                vexs.Metadata_DeklarantGuidScenare = Guid.NewGuid().ToString().ToUpper();
                            }

                            // A first submission needs an LRN. A missing one is taken from
                            // MainController.NovéLrn and saved at once, so it stays on the
                            // document even if the send is cancelled later.
                            if (vexs.ExportOperation_LRN == null || vexs.ExportOperation_LRN.Trim().Length == 0)
                            {
                                vexs.ExportOperation_LRN = MainController.NovéLrn();
                                DataEF.Queries.SaveChanges(context, new int?());
                            }

                            msgType = "CZ615C";
                            ediMessage = FixC0050(vexs).ToXml().Transform(mode);
                            // Only the interactive send runs ShellEditValidation. Cancel aborts.
                            // Yes opens the editor instead of sending. Any other answer re-reads
                            // the state from the database and refuses if it is no longer 1, which
                            // catches a document sent in the meantime.
                            if (num1 != 0)
                            {
                                switch (this.ShellEditValidation(vexs, msgType, "VExs"))
                                {
                                    case DialogResult.Cancel:
                                        return false;
                                    case DialogResult.Yes:
                                        this.OnUpravit();
                                        return false;
                                    default:
                                        if (DataEF.Queries.GetDocState(uuid, TypDokladu.VystupEXS, null).GetValueOrDefault() != 1)
                                        {
                                            if (!isSilent)
                                                XtraMessageBox.Show("Tento doklad nelze odeslat, protože byl již odeslán.", "Odeslání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                            return false;
                                        }
                                        break;
                                }
                            }
                            break;
                        case "E_INV_REC_CZ614C":
                            // An invalidation takes a fresh scenario GUID, the reason typed by the
                            // user and the request time from the application server clock, then
                            // builds the CZ614C XML.
                            vexs.Metadata_DeklarantGuidScenare = this.mc.Páťa.GetScenarioGuid("").ToUpper();
                            vexs.ExportOperation_invalidationReason = duvodStorna;
                            vexs.ExportOperation_invalidationRequestDateAndTime = new DateTime?(this.mc.Páťa.AppServerNow());
                            msgType = "CZ614C";
                            ediMessage = FixC0050(vexs).ToXml().Transform(mode);
                            break;
                        default:
                            this.AplikujRychlouZmenuDoMenu();
                            return false;
                    }
                    // The LRN is set aside and cleared while an MRN exists, so the envelope
                    // carries only the MRN. It is put back before saving.
                    string LRN = vexs.ExportOperation_LRN;
                    if (vexs.ExportOperation_MRN != null)
                        vexs.ExportOperation_LRN = null;
                    vexs.Metadata_DeklarantGuidScenare = mc.Páťa.GetScenarioGuid("").ToUpper();
                    string env = ECR20Helpers.GetECREnvelope20(vexs.ID, vexs.ExportOperation_MRN, vexs.ExportOperation_LRN, vexs.Metadata_IdSubjektu, vexs.Metadata_DeklarantGuidScenare, msgType, AplikaceZdroj.NCTS.ToString(), isSilent);
                    // Only a successful signature leads on to sending and saving. If signing
                    // fails, the method falls through to return false and the context is disposed
                    // without saving.
                    if (ECR20Helpers.SignMessageInECREnvelope20(vexs.ID, mode, ref ediMessage, env,
                        this.mc.Uživatel.PodpisovýCertifikát, isSilent))
                    {
                        // The reference passed with the message is the MRN when there is one,
                        // otherwise the LRN.
                        this.mc.SendVExsInECREnvelope20(vexs.ID, ediMessage, vexs.ExportOperation_MRN != null ? vexs.ExportOperation_MRN : vexs.ExportOperation_LRN, msgType, isSilent);
                        vexs.Metadata_PredchoziStav = (int?) vexs.Metadata_Stav;
                        // After handing over, the old state is kept in Metadata_PredchoziStav and
                        // the new state is 6 for an invalidation and 2 for any other message. The
                        // submission time from the server also becomes the last-modified time.
                        vexs.Metadata_Stav = new int?(msgType == "CZ614C" ? 6 : 2);
                        vexs.Metadata_DeklaracePodana = new DateTime?(mc.Páťa.AppServerNow());
                        vexs.Metadata_NaposledyUpraveno = vexs.Metadata_DeklaracePodana;
                        vexs.ExportOperation_LRN = LRN;
                        vexs.Metadata_Aktivni = new bool?(true);
                        // A user who sends someone else's document takes ownership of it. The
                        // former owner goes to Metadata_PredchoziVlastnikId and the workplace is
                        // updated too.
                        if (vexs.Metadata_VlastnikId != (long) this.mc.Uživatel.Id)
                        {
                            Log.Write("Uživatel s id " + this.mc.Uživatel.Id.ToString() + "přebírá vlastnictví tranzitu vydaného s id " + vexs.ID.ToString() + ", které původně patřilo uživateli s id " + vexs.Metadata_PredchoziVlastnikId.ToString());
                            vexs.Metadata_PredchoziVlastnikId = vexs.Metadata_VlastnikId;
                            vexs.Metadata_VlastnikId = new long?((long) this.mc.Uživatel.Id);
                            vexs.Metadata_VlastnikPracoviste = this.mc.Uživatel.Pracoviště;
                        }
                        DataEF.Queries.SaveChanges(context, new int?());
                        return true;
                    }
                }
                else
                {
                    // Without the needed rights nothing is sent and false is returned, with a
                    // message unless the call is silent.
                    if (!isSilent)
                        XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání výstupuEXS.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the send with false. It is shown unless silent and always
                // logged with its full text.
                if (!isSilent)
                    XtraMessageBox.Show(ex.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Log.Write("OdesliVexs - chyba: " + ex.ToString());
            }
            finally
            {
                this.isEnabledOdeslat = true;
                // When DisableCursorReset is set, the cursor, list refresh and menu update are all
                // skipped. The context is disposed in either case.
                if (!this.DisableCursorReset)
                {
                    Cursor.Current = Cursors.Default;
                    // The list is refreshed only for the interactive send, and only if the
                    // document had been loaded.
                    if (num1 != 0 && vexs != null)
                        this.mc.RaiseListInvalid(vexs.ID, TypOperace.Update, TypDokladu.VystupEXS);
                    this.AplikujRychlouZmenuDoMenu();
                }
                DataEF.Queries.DataContextDispose(context);
            }
            return false;
        }

        /// <summary>
        /// Returns a separate copy made by turning the entity into XML and back, so clearing fields
        /// here never changes the tracked entity that OdesliVExs later saves. For the consignor and
        /// consignee of the header and of every consignment item, whenever an identification number
        /// is present, the name and address fields are set to null so that only the number goes
        /// into the message.
        /// </summary>
        private VExs FixC0050(VExs vexs)
        {
            VExs MyVexs = DataEF.Extensions.VExs_ToXmlExtension.VExsFromXml(vexs.ToXml(), null);
            if (!string.IsNullOrEmpty(MyVexs.Consignment_Consignor_identificationNumber))
            {
                MyVexs.Consignment_Consignor_name = null;
                MyVexs.Consignment_Consignor_Address_streetAndNumber = null;
                MyVexs.Consignment_Consignor_Address_postcode = null;
                MyVexs.Consignment_Consignor_Address_city = null;
                MyVexs.Consignment_Consignor_Address_country = null;
            }

            if (!string.IsNullOrEmpty(MyVexs.Consignment_Consignee_identificationNumber))
            {
                MyVexs.Consignment_Consignee_name = null;
                MyVexs.Consignment_Consignee_Address_streetAndNumber = null;
                MyVexs.Consignment_Consignee_Address_postcode = null;
                MyVexs.Consignment_Consignee_Address_city = null;
                MyVexs.Consignment_Consignee_Address_country = null;
            }

            if (MyVexs.Consignment_ConsignmentItem != null)
            {
                foreach (var polozka in MyVexs.Consignment_ConsignmentItem)
                {
                    if (!string.IsNullOrEmpty(polozka.Consignor_identificationNumber))
                    {
                        polozka.Consignor_name = null;
                        polozka.Consignor_Address_streetAndNumber = null;
                        polozka.Consignor_Address_postcode = null;
                        polozka.Consignor_Address_city = null;
                        polozka.Consignor_Address_country = null;
                    }

                    if (!string.IsNullOrEmpty(polozka.Consignee_identificationNumber))
                    {
                        polozka.Consignee_name = null;
                        polozka.Consignee_Address_streetAndNumber = null;
                        polozka.Consignee_Address_postcode = null;
                        polozka.Consignee_Address_city = null;
                        polozka.Consignee_Address_country = null;
                    }
                }
            }

            return MyVexs;
        }

        /// <summary>
        /// Shows the focused document as HTML produced by the ViewVExs transform in a maximized
        /// WebViewForm. A transform error is turned into an HTML page with the exception text, and
        /// the viewing is logged with code 164 in both cases.
        /// </summary>
        public override void OnProhlednout()
        {
            string html;
            VExs focusedVexs = this.mc.GridVystupEXS_v2.gridView.GetFocusedRow() as VExs;
            // The 'as' cast gives null when no VExs row is focused, and then nothing is shown.
            if (focusedVexs == null)
                return;
            VExs vexs = DataEF.Queries.VExsGet(focusedVexs.UUID, null, true, true);
            try
            {
                html = vexs.ToXml().Transform("ViewVExs");
            }
            catch (Exception ex)
            {
                Log.Write("Došlo k chybě při transformaci dokladu Výsup Exs do html pro zobrazení.\n" + ex.ToString());
                html = "<html><head><META http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>\n<p>Došlo k chybě, Výsup Exs nelze zobrazit.</p><p><pre>" + ex.ToString() + "</pre></p></body></html>";
            }
            this.mc.Databáze.ZapišDoLogu(this.mc.Uživatel.Id, string.Format("Uživatel si zobrazil VýstupExs s id {0}", vexs.ID), 164);
            new WebViewForm(html, false)
            {
                Text = "Prohlížení Výstup EXS",
                Icon = this.mc.meltaRexIcon,
                WindowState = FormWindowState.Maximized
            }.Show(this.mc.mainForm);
        }

        /// <summary>
        /// Copies the focused document for the current user with CopyDoc, which returns the new
        /// document's ID.
        /// </summary>
        public override void OnKopirovat()
        {
            int docId = DataEF.Queries.CopyDoc(this.mc.GridVystupEXS_v2.FocusedUUID, TypDokladu.VExs, (long) this.mc.Uživatel.Id, false);
            // With Priravik enabled, the copy is reloaded by its new ID and marked with
            // Metadata_AutoVystup = 1 before the list is told about the new row.
            if (ConfigurationSettings.AppSettings["Priravik"] != null && ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true")
            {
                Guid DocUuid = DataEF.Queries.DocUUIDById(docId, TypDokladu.VExs);
                PostLineContext dataContext = new PostLineContext();
                VExs vVExs = DataEF.Queries.VExsGet(DocUuid, dataContext, true, true);
                vVExs.Metadata_AutoVystup = 1;
                DataEF.Queries.SaveChanges(dataContext, null);
            }
            this.mc.RaiseListInvalid(docId, TypOperace.Create, TypDokladu.VystupEXS);
        }

        /// <summary>
        /// Cancels the focused document by sending an invalidation. A missing certificate gives a
        /// message, and an empty grid, any dialog result other than OK or an empty reason does
        /// nothing.
        /// </summary>
        public override void OnStorno()
        {
            if (this.mc.Uživatel.PodpisovýCertifikát == null)
            {
                int num1 = (int) XtraMessageBox.Show("Výstup EXS nelze stornovat, dokud nezvolíte, kterým klíčem má být podepsána.\nUčinit tak můžete v záložce Nastavení.", "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                if (this.mc.GridVystupEXS_v2.DataRowCount == 0)
                    return;
                Cursor.Current = Cursors.WaitCursor;
                FormStorno formStorno = new FormStorno();
                Cursor.Current = Cursors.Default;
                formStorno.Icon = this.mc.meltaRexIcon;
                formStorno.ShowDialog(this.mc.mainForm);
                if (formStorno.DialogResult != DialogResult.OK)
                    return;
                string text = formStorno.txtDuvodStorna.Text;
                if (string.IsNullOrEmpty(text))
                    return;
                string duvodStorna = text;
                // Passing only the reason leaves uuid empty, so OdesliVExs uses the focused row.
                // Because a reason is given, num1 is 0, so no validation dialog runs and the list
                // is not refreshed from there.
                this.OdesliVExs(duvodStorna: duvodStorna);
            }
        }

        /// <summary>
        /// Creates new documents from files the user picks. It needs bit 16384, the same bit as
        /// creating a new document by hand.
        /// </summary>
        public override void OnImport()
        {
            base.OnImport();
            new ArrayList();
            try
            {
                if (((long)this.mc.Uživatel.Oprávnění & 16384L) == 0L)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového dokladu pomocí importu vývozu ze souboru.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    OpenFileDialog openFileDialog = new OpenFileDialog();
                    openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                    openFileDialog.Multiselect = true;
                    StringBuilder stringBuilder = new StringBuilder();
                    stringBuilder.Append("Všechny podporované soubory (*.xml;*.xls;*.xlsx)|*.xml;*.xls;*.xlsx");
                    stringBuilder.Append("|Exportovaný vývoz (*.xml)|*.xml");
                    stringBuilder.Append("|Excel 97-2003 (*.xls)|*.xls");
                    stringBuilder.Append("|Excel (*.xlsx)|*.xlsx");
                    // Each registered import module adds its own filter entry. For example, a
                    // module with description X and extension abc adds "|X (*.abc)|*.abc".
                    foreach (IImportModule importModule in this.mc.ImportníModulyVyvoz)
                        stringBuilder.AppendFormat("|{0} (*.{1})|*.{1}", importModule.PopisImportovanéhoFormátu, importModule.KoncovkaImportovanéhoFormátu);
                    openFileDialog.Filter = stringBuilder.ToString();
                    if (openFileDialog.ShowDialog(this.mc.mainForm) != DialogResult.OK)
                        return;
                    if (openFileDialog.FileNames.Length == 0)
                        return;
                    Cursor.Current = Cursors.WaitCursor;
                    // The path is chosen by the first file's extension. For .xls or .xlsx only
                    // that first file is read. For any other extension every selected file is read
                    // as XML.
                    string lower = Path.GetExtension(openFileDialog.FileNames[0]).ToLower();
                    if (lower == ".xls" || lower == ".xlsx")
                    {
                        Ciselniky cis1 = this.mc.Číselníky;
                        // ImportExcel gives one XML string per document, and empty strings are
                        // skipped. Each document is marked active, owned by the current user,
                        // timestamped from the application server and stored with no LRN.
                        foreach (string documentXml in new ImportExcel(TypDokladu.Vyvoz, openFileDialog.FileNames[0], cis1, null,null,  "", new long?(), null, null).documents)
                        {
                            VExs vexs = new VExs();
                            if (documentXml.Length > 0)
                            {
                                vexs = VExs_ToXmlExtension.VExsFromXml(documentXml ,vexs);
                                VExs data = vexs;
                                data.Metadata_Aktivni = new bool?(true);
                                data.Metadata_VlastnikId = new long?((long) this.mc.Uživatel.Id);
                                data.Metadata_Vytvoreno = new DateTime?(this.mc.Páťa.AppServerNow());
                                data.Metadata_NaposledyUpraveno = data.Metadata_Vytvoreno;
                                data.ExportOperation_LRN = null;
                                int vyvozId = DataEF.Queries.DocAdd(data, TypDokladu.VEXs, false);
                                this.mc.RaiseListInvalid(vyvozId, TypOperace.Create, TypDokladu.VystupEXS);
                            }
                        }
                    }
                    else
                    {
                        foreach (string fileName in openFileDialog.FileNames)
                        {
                            try
                            {
                                XmlDocument xmlDocument = new XmlDocument();
                                // With a null resolver, external entities and DTDs are not fetched
                                // while the file loads.
                                xmlDocument.XmlResolver = null;
                                xmlDocument.Load(fileName);
                                // Every UUID element is removed so the stored document doesn't
                                // take over the UUIDs of the exported one. The loop runs backwards
                                // because the node list is live and shrinks as nodes are removed.
                                XmlNodeList elementsByTagName = xmlDocument.DocumentElement.GetElementsByTagName("UUID");
                                for (int index = elementsByTagName.Count - 1; index >= 0; --index)
                                    elementsByTagName[index].ParentNode.RemoveChild(elementsByTagName[index]);
                                VExs VExs = (VExs) DataEF.Queries.DeserializeXml(xmlDocument.OuterXml, typeof (VExs));
                                // ID 0 and state 1 store it as a new document in state 1, which
                                // OdesliVExs sends as a first submission CZ615C.
                                VExs.ID = 0;
                                VExs.Metadata_Stav = new int?(1);
                                VExs.Metadata_Vytvoreno = new DateTime?(this.mc.Páťa.AppServerNow());
                                VExs.Metadata_NaposledyUpraveno = new DateTime?(this.mc.Páťa.AppServerNow());
                                int docId = DataEF.Queries.DocAdd(VExs, TypDokladu.VEXs, false);
                                // The grid is reloaded and the new row focused, so the user sees
                                // the imported document.
                                this.mc.GridVystupEXS_v2.Reload(true, -1);
                                this.mc.GridVystupEXS_v2.SetFocusedRowById(docId);
                                this.mc.GridVystupEXS_v2.gridView.TopRowIndex = this.mc.GridVyvoz_v2.FocusedRowHandle;
                                this.mc.RaiseListInvalid(docId, TypOperace.Create, TypDokladu.VystupEXS);
                            }
                            catch (Exception ex)
                            {
                                int num = (int) XtraMessageBox.Show("Import: Nepodařilo se načíst soubor " + fileName, "Chyba");
                                Log.Write(string.Format("Import: Nepodařilo se načíst soubor {0} - {1}", fileName, ex));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                int num = (int) XtraMessageBox.Show(string.Format("Při importu došlo k chybě.{0}{1}", Environment.NewLine, ex.Message), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Writes the focused document's full XML serialization, loaded fresh from the database, to
        /// a file the user picks. Demo-status documents are refused with mc.DemoMsg.
        /// </summary>
        public override void OnExport()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            try
            {
                if (this.mc.GridVystupEXS_v2.DataRowCount == 0)
                    return;
                VExs currentRowAsVexs = (VExs) this.mc.GridVystupEXS_v2.FocusedDataRow;
                string text = currentRowAsVexs.Metadata_Nazev;
                if (string.IsNullOrEmpty(text))
                    text = "export";
                saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                saveFileDialog.Filter = "Export do formátu Xml (*.xml)|*.xml|Export do formátu EJSD (*.csv)|*.csv";
                // The document name is the default file name unless it is empty or contains any of
                // mc.InvalidFileNameChars. For example, "A/B" falls back to "export".
                saveFileDialog.FileName = text.Length == 0 || text.IndexOfAny(this.mc.InvalidFileNameChars) != -1 ? "export" : text;
                // The dialog's own overwrite prompt is off, and the question is asked below with
                // OK/Cancel, where Cancel ends the export.
                saveFileDialog.OverwritePrompt = false;
                if (saveFileDialog.ShowDialog(this.mc.mainForm) != DialogResult.OK)
                    return;
                if (File.Exists(saveFileDialog.FileName) && XtraMessageBox.Show("Soubor " + saveFileDialog.FileName + " již existuje. Chcete ho přepsat?", "Potvrzení", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;
                VExs vexs = DataEF.Queries.VExsGet(currentRowAsVexs.UUID, null, true, true);
                string xml = DataEF.Queries.SerializeXml(vexs);
                if (vexs.Metadata_Status == "D")
                {
                    this.mc.DemoMsg();
                }
                else
                {
                    try
                    {
                        File.WriteAllText(saveFileDialog.FileName, xml);
                        Cursor.Current = Cursors.Default;
                        int num = (int) XtraMessageBox.Show("EXS byl úspěšně exportován.", "Export vývozu");
                    }
                    catch (Exception ex)
                    {
                        Cursor.Current = Cursors.Default;
                        int num = (int) XtraMessageBox.Show("Nepodařilo se exportovat EXS do souboru " + saveFileDialog.FileName);
                        Log.Write("Nepodařilo se exportovat EXS do souboru " + saveFileDialog.FileName + Environment.NewLine + ex.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                int num = (int) XtraMessageBox.Show("Došlo k nečekané chybě při exportu EXS do souboru " + saveFileDialog.FileName);
                Log.Write("Došlo k nečekané chybě při exportu EXS do souboru " + saveFileDialog.FileName + Environment.NewLine + ex.ToString());
            }
        }
        
        /// <summary>
        /// Exports the visible grid list to the desktop through the grid's own export, named
        /// "Seznam VystupEXS". Errors are shown and logged.
        /// </summary>
        public override void OnExportSeznamu()
        {
            if (!TestLicence(MeltaRexLicenseManager.LicenseType.POSTLINE_VExs))
                return;
            try
            {
                if (this.mc.GridVystupEXS_v2.DataRowCount == 0)
                    return;
                this.mc.GridVystupEXS_v2.Export(ModulGrid.ExportFormat.Unknown, Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "Seznam VystupEXS", "Seznam VystupEXS");
            }
            catch (Exception ex)
            {
                int num = (int) XtraMessageBox.Show("Došlo k nečekané chybě při exportu seznamu do souboru.");
                Log.Write("Došlo k nečekané chybě při exportu seznamu do souboru: " + ex.ToString());
            }
        }

        /// <summary>
        /// Collects the IDs of all grid rows in their current order and shows ReportSeznam in a
        /// ribbon preview. Nothing is shown when the report says no data was loaded.
        /// </summary>
        public override void OnTiskSeznamu()
        {
            if (!TestLicence(MeltaRexLicenseManager.LicenseType.POSTLINE_VExs))
                return;
            try
            {
                ArrayList ids = new ArrayList();
                for (int index = 0; index < this.mc.GridVystupEXS_v2.DataRowCount; ++index)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ids.Add((int) ((VExs)this.mc.GridVystupEXS_v2.gridView.GetRow(index)).ID);
                }
                ReportSeznam report = new ReportSeznam(ids, this.mc.mainForm, TypDokladu.VystupEXS);
                if (!report.DataLoaded)
                    return;
                XtraReportPreviewExtensions.ShowRibbonPreview(report);
            }
            catch (Exception ex)
            {
                int num = (int) XtraMessageBox.Show("Došlo k nečekané chybě při tisku seznamu dokladů.");
                Log.Write("Došlo k nečekané chybě při tisku seznamu dokladů: " + ex.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same flow as OnTiskSeznamu but with ReportExsSeznam2, and without the licence check.
        /// </summary>
        public override void OnTiskSeznamu2()
        {
            try
            {
                ArrayList ids = new ArrayList();
                for (int index = 0; index < this.mc.GridVystupEXS_v2.DataRowCount; ++index)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ids.Add((int) ((VExs)this.mc.GridVystupEXS_v2.gridView.GetRow(index)).ID);
                }
                ReportExsSeznam2 report = new ReportExsSeznam2(ids, this.mc.mainForm);
                if (!report.DataLoaded)
                    return;
                XtraReportPreviewExtensions.ShowRibbonPreview(report);
            }
            catch (Exception ex)
            {
                int num = (int) XtraMessageBox.Show("Došlo k nečekané chybě při tisku seznamu.");
                Log.Write("Došlo k nečekané chybě při tisku seznamu: " + ex.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Jumps to the message list, keeping the way back. With a focused document it filters the
        /// MRN column to that document's MRN or LRN; without one it clears the filter.
        /// </summary>
        public override void OnSeznamZprav()
        {
            if (this.mc.GridVystupEXS_v2.DataRowCount == 0)
                return;
            if (this.mc.GridVystupEXS_v2.FocusedDataRow == null)
            {
                this.mc.SkokNaZpravySNavratem();
                ((IList) this.mc.GridSeznamZprav.gridView.ActiveFilter).Clear();
            }
            else
            {
                string MRN = ((VExs)this.mc.GridVystupEXS_v2.FocusedDataRow).ExportOperation_MRN;
                string LRN = ((VExs)this.mc.GridVystupEXS_v2.FocusedDataRow).ExportOperation_LRN;
                this.mc.SkokNaZpravySNavratem();
                // Both values are upper-cased, and a null becomes an empty literal. For example,
                // MRN null and LRN "abc" give [MRN] In ('','ABC').
                this.mc.GridSeznamZprav.gridView.Columns["MRN"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[MRN] In ('" + MRN?.ToUpper() + "','" + LRN?.ToUpper() + "')");
                this.mc.GridSeznamZprav.gridView.GuessAutoFilterRowValuesFromFilter();
            }
        }

        /// <summary>
        /// Renames each element whose local name starts with oldNameStart by replacing that prefix
        /// with newNameStart. For example, with "Old" and "New", an element OldItem becomes
        /// NewItem.
        /// </summary>
        private void RenStartXmlElement(XDocument doc, string oldNameStart, string newNameStart)
        {
            foreach (XElement descendant in doc.Descendants())
            {
                if (descendant.Name.LocalName.StartsWith(oldNameStart))
                    descendant.Name = newNameStart + descendant.Name.ToString().Substring(oldNameStart.Length);
            }
        }

        /// <summary>
        /// Prints the focused document as a VDD report. The document is converted to VVyvoz with
        /// its acceptance date and MRN copied over, and the exit date comes from Metadata_CRES15 as
        /// yyyy-MM-dd, or empty when unset.
        /// </summary>
        public override void OnTiskVDD()
        {
            if (!TestLicence(MeltaRexLicenseManager.LicenseType.POSTLINE_VExs))
                return;
            try
            {
                if (this.mc.GridVystupEXS_v2.DataRowCount == 0)
                    return;
                Cursor.Current = Cursors.WaitCursor;
                VExs vexs = DataEF.Queries.VExsGet(((VExs)this.mc.GridVystupEXS_v2.gridView.GetFocusedRow()).UUID, null, true, true);
                if (vexs.Metadata_Status == "D")
                {
                    this.mc.DemoMsg();
                }
                else
                {
                    Cursor.Current = Cursors.Default;
                    string path2 = "PostLinePrinterSettingsVDD.xml";
                    // Printer settings are loaded from PostLinePrinterSettingsVDD.xml in the
                    // PostLine data directory. They are saved back after showing unless the
                    // NeukladatNastaveniTisku setting is "true" in any case.
                    string printSettingsPath = Path.Combine(PostLineDataDirectoryPath, path2);
                    VVyvoz data = DataEF.ConvertVystupEXS.ToVVyvoz(vexs);
                    data.ExportOperation_declarationAcceptanceDate = vexs.ExportOperation_declarationAcceptanceDate;
                    data.ExportOperation_MRN = vexs.ExportOperation_MRN;
                    VDDReport report2;
                    report2 = this.CreateReportVDD(data, null, datumVystupu: vexs.Metadata_CRES15.HasValue ? vexs.Metadata_CRES15.Value.ToString("yyyy-MM-dd") : "" );
                    if (report2 != null)
                    {
                        report2.Show(PrintSettings.Load(printSettingsPath), "");
                        if (report2.PrintSettings != null && ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true" )
                            report2.PrintSettings.Save(printSettingsPath);
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                int num = (int) XtraMessageBox.Show(string.Format("Došlo k chybě při tisku dokladu.{0}{1}", Environment.NewLine, ex.Message));
                Log.Write(string.Format("Došlo k chybě při tisku dokladu.{0}{1}", Environment.NewLine, ex.ToString()));
            }
        }

        /// <summary>
        /// Builds one VDD report per selected ID, in the same way as OnTiskVDD, and appends each
        /// report's pages to the first one, so the selection is shown as a single document.
        /// Documents whose report comes back null are skipped.
        /// </summary>
        public override void OnVyberTiskDoc()
        {
            if (!TestLicence(MeltaRexLicenseManager.LicenseType.POSTLINE_VExs))
                return;
            VDDReport report = null;
            foreach (int id in this.mc.GridVystupEXS_v2.selectedId)
            {
                VExs vexs = DataEF.Queries.VExsGet(DataEF.Queries.DocUUIDById(id, TypDokladu.VystupEXS), null, true, true);
                VVyvoz data = DataEF.ConvertVystupEXS.ToVVyvoz(vexs);
                data.ExportOperation_declarationAcceptanceDate = vexs.ExportOperation_declarationAcceptanceDate;
                data.ExportOperation_MRN = vexs.ExportOperation_MRN;

                VDDReport report2 = this.CreateReportVDD(data, null, datumVystupu: vexs.Metadata_CRES15.HasValue ? vexs.Metadata_CRES15.Value.ToString("yyyy-MM-dd") : "" );
                if (report2 != null)
                {
                    if (report != null)
                        report.Pages.AddRange((IEnumerable) report2.Pages);
                    else
                        report = report2;
                }
            }
            // When no report could be built, nothing is shown.
            if (report == null)
                return;
            string path2 = "PostLinePrinterSettingsVDD.xml";
            string printSettingsPath = Path.Combine(PostLineDataDirectoryPath, path2);
            report.Show(PrintSettings.Load(printSettingsPath), "");
            // Here the settings are saved back whenever the report returns some.
            if (report.PrintSettings != null)
                report.PrintSettings.Save(printSettingsPath);
        }
        /// <summary>
        /// Builds and renders a VDD report from VVyvoz data. It returns null only when preparation
        /// fails or the constructor throws. If CreateDocument throws, the error is logged and the
        /// constructed report is still returned.
        /// </summary>
        public VDDReport CreateReportVDD(VVyvoz data, Ciselniky cis, bool ignoreStamp = false, string datumVystupu = null, bool isUPS = false)
        {
            VDDReport report = null;
            if (this.PrepareVDDData(data))
            {
                int num1 = -1;
                try
                {
                    string lrn = "";
                    string mrn = "";
                    string str1 = lrn;
                    string str2 = lrn;
                    bool hasStamp = true;
                    // The isUPS value comes from the UPS app setting, compared case-sensitively
                    // with "true". A missing setting gives false.
                    isUPS = ConfigurationSettings.AppSettings["UPS"] != null && ConfigurationSettings.AppSettings["UPS"] == "true" ;

                    // Passes -1, empty MRN and LRN strings and hasStamp true. The MRN shown on the
                    // report travels inside data.
                    report = new VDDReport(data, num1, mrn, str2, str1, datumVystupu , hasStamp , isUPS);

                    report.CreateDocument();
                }
                catch (Exception ex)
                {
                    Log.Write("VDD - Tisk: Při pokusu o vytištění dokladu došlo k následující chybě: " + ex.ToString());
                }
            }
            return report;
        }

        /// <summary>
        /// Returns true for any input, so CreateReportVDD goes on to build the report.
        /// </summary>
        private bool PrepareVDDData(VVyvoz t)
        {
            return true;
        }
        

        /// <summary>
        /// Bulk delete of the selection through the base class, with the numbers 1 and 167 and
        /// false.
        /// </summary>
        public override void OnVyberSmazat()
        {
            this.OnVyberSmazat(TypDokladu.VystupEXS, 1, 167, false);
        }

        /// <summary>
        /// Clears the selection and reloads the list, which also matters when the list shows only
        /// selected rows.
        /// </summary>
        public override void OnVyberZrusit()
        {
            this.mc.GridVystupEXS_v2.RowsUnselectAll();
            this.mc.NactiVystupEXSSeznam_v2(null);
        }

        /// <summary>
        /// Selects every row in the grid.
        /// </summary>
        public override void OnVyberVse()
        {
            this.mc.GridVystupEXS_v2.RowsSelectAll();
        }

        /// <summary>
        /// Needs bit 8192. Converts the focused document to VVyvoz and stores it as a new VVyvoz
        /// document; failures show the exception message.
        /// </summary>
        public override void OnKopieDoDovozu()
        {
            try
            {
                if (this.mc.GridVystupEXS_v2.DataRowCount == 0)
                    return;
                if (((long)this.mc.Uživatel.Oprávnění & 8192L) == 0L)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového vývozu pomocí kopie ze stávajícího vývozu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    DataEF.Queries.DocAdd(DataEF.ConvertVystupEXS.ToVVyvoz(DataEF.Queries.VExsGet(((VExs)this.mc.GridVystupEXS_v2.FocusedDataRow).UUID, null, true, true)), TypDokladu.VVyvoz, false);
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                int num = (int) XtraMessageBox.Show("Nepodařilo se vytvořit kopii exs.\n" + ex.Message);
            }
        }

        /// <summary>
        /// Needs bit 8192. Chains two conversions, VExs to VVyvoz and then VVyvoz to VVystup, and
        /// stores the result as a new VVystup document.
        /// </summary>
        public override void OnKopieDoVystupu()
        {
            try
            {
                if (this.mc.GridVystupEXS_v2.DataRowCount == 0)
                    return;
                if (((long)this.mc.Uživatel.Oprávnění & 8192L) == 0L)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového vývozu pomocí kopie ze stávajícího vývozu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    DataEF.Queries.DocAdd(DataEF.ConvertVyvoz.ToVVystup(DataEF.ConvertVystupEXS.ToVVyvoz(DataEF.Queries.VExsGet(((VExs)this.mc.GridVystupEXS_v2.FocusedDataRow).UUID, null, true, true)), null), TypDokladu.VVystup, false);
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                int num = (int) XtraMessageBox.Show("Nepodařilo se vytvořit kopii exs.\n" + ex.Message);
            }
        }

        /// <summary>
        /// Toggles between showing all rows and only selected rows, then reloads the list so the
        /// change takes effect.
        /// </summary>
        public override void OnVyberFiltr()
        {
            this.mc.GridVystupEXS_v2.showSelected = !this.mc.GridVystupEXS_v2.showSelected;
            this.mc.NactiVystupEXSSeznam_v2(null);
        }
    }
}

/*
 * Handles the toolbar actions of the DovozPN module: create, edit, restore, send, view, copy,
 * import, export and jumping to related messages. Each action starts from the focused or selected
 * row of mc.GridDovozPN and loads the document through DataEF.Queries. Where needed it checks the
 * rights bit flags on mc.Uživatel.Oprávnění, then opens a form, changes and saves the record, or
 * reports the problem by message box and Log. Sending is the longest path: load into its own
 * context, check certificate, license, state and rights, fill the LRN, build a stripped copy and
 * transform it to the message XML, sign it in an envelope, send it, then set state 2 and save.
 * Record changes are announced through mc.RaiseListInvalid so that open lists reload.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using meltaRex.Base.Enums;
using meltaRex.UserControls.CommonDialogs;
using ZallaDor.Common;
using ZallaDor.PostLine;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DovozPN;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Frm;
using DataEF = ZallaDor.PostLine.DataEF;

namespace meltaRex.UserControls.Moduly
{
    public class ModulDovozPNController : BaseModulController
    {
        /// <summary>
        /// Fixed value: every instance reports TypModuluEnum.DovozPN.
        /// </summary>
        public override TypModuluEnum TypModulu
        { get { return TypModuluEnum.DovozPN; } }

        /// <summary>
        /// Returns null when the DovozPN license type is enabled and "D" otherwise. "D" is the same
        /// literal that OdesliDovozPN and OnExport test on Metadata_Status to refuse the action
        /// with DemoMsg.
        /// </summary>
        private string status()
        {
            return MeltaRexLicenseManager.Static.IsEnabled(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.DovozPN) ? null : "D";
        }

        public override void OnNovy()
        {
            // A new document has no UUID yet, so the check gets Guid.Empty plus the form type.
            // When it returns false, nothing opens and no message is shown.
            if (!FormHelper.CanShowForm(Guid.Empty, typeof(ZallaDor.Ncts.Klient.FormDovozPN.FormDovozPN))) return;
            // Bitwise test: the Save bit must be set in the rights mask. Any mask without it goes
            // to the warning branch.
            if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.Save) != 0)
            {
                // Guid.Empty asks the form for a new document. status() passes null or "D".
                var f = new ZallaDor.Ncts.Klient.FormDovozPN.FormDovozPN(Guid.Empty, mc.GetFormParams(), status());
                f.Show(mc.mainForm);
                f.Icon = mc.meltaRexIcon;
                f.Show();
            }
            else
            {
                XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového dovozu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public override void OnObnovitSmazany()
        {
            // Starts at -1 so that the error text and the log show -1 when reading the focused row
            // fails before the ID is known.
            int docId = -1;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // With no focused row the as-cast yields null and .ID throws, so the catch reports
                // the failure with docId still -1.
                docId = (mc.GridDovozPN.FocusedDataRow as DovozPN).ID;
                // The grid row gives the integer ID, but DovozPNGet needs the UUID, so the UUID is
                // looked up first.
                Guid uuid = DataEF.Queries.DocUUIDById(docId, ZallaDor.Ncts.Klient.TypDokladu.DovozPN);
                PostLineContext context = new PostLineContext();
                // The document is loaded into this context so that SaveChanges on the same context
                // writes the flag change.
                DovozPN document = DataEF.Queries.DovozPNGet(uuid, context);
                // Restoring only sets Metadata_Aktivni back to true. State, owner and timestamps
                // stay as they were.
                document.Metadata_Aktivni = true;
                DataEF.Queries.SaveChanges(context);
                mc.Databáze.ZapišDoLogu(mc.Uživatel.Id, string.Format("Uživatel obnovil smazaný DovozPN s id {0}", document.ID),
                    118);
                // Raised as Změna rather than Nový, so lists refresh the row that already exists.
                mc.RaiseListInvalid(docId, TypOperace.Změna, TypDokladu.DovozPN);
            }
            catch (Exception ex)
            {
                // The cursor is reset before the dialog so no wait cursor shows while the message
                // is open. The finally block resets it again on the success path.
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show(ex.Message, "Chyba při pokusu o obnovení smazaného dokladu s Id " + docId, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write(string.Format("Chyba při pokusu o obnovení smazaného dokladu s id {0}: {1}", docId, ex.ToString()));
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        void DocumentSavedOrClosed(object sender, DocumentSavedOrClosedArgs e)
        {
            Application.DoEvents();
        }

        public override void OnFiltr()
        { OnFilter(); }

        public override void OnUpravit()
        {
            // An empty grid, or a focused row without a UUID, ends the action silently.
            if (mc.GridDovozPN.DataRowCount == 0) return;
            Guid uuid = mc.GridDovozPN.FocusedUUID;
            if (uuid == Guid.Empty) return;
            DovozPN document = DataEF.Queries.DovozPNGet(uuid);
            // Inactive (deleted) documents are skipped with no message.
            if (!document.Metadata_Aktivni.Value) return;
            if (document.Metadata_Stav == 1) // upravit lze pouze rozepsanou zprávu
            {
                // Editing is allowed to the owner, to a user at the owner's workplace who holds
                // EditAtWorkplace, or to anyone with Full. Example: a non-owner at the same
                // workplace without EditAtWorkplace or Full gets the warning below.
                if (mc.Uživatel.Id == document.Metadata_VlastnikId
                    || (mc.Uživatel.Pracoviště == document.Metadata_VlastnikPracoviste
                        && (mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.EditAtWorkplace) != 0)
                     || (mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.Full) != 0)
                {
                    // When this check fails, the method returns without the rights warning.
                    if (!FormHelper.CanShowForm(uuid))
                        return;

                    var form = new ZallaDor.Ncts.Klient.FormDovozPN.FormDovozPN(uuid, mc.GetFormParams(), status());
                    form.Icon = mc.meltaRexIcon;
                    form.Show(mc.mainForm);
                    return;
                }
            }

            // Reached both when the state is not 1 and when the rights test fails, so an
            // already-sent document also gets this rights warning.
            Cursor.Current = Cursors.Default;
            XtraMessageBox.Show("Nemáte dostatečná oprávnění k úpravě tohoto dovozu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        // jdi na zsprávu odeslanou ke slanemu dovozu PN
        public override void OnPosledniZprava()
        {
            if (mc.GridDovozPN.DataRowCount == 0) return;
            Cursor.Current = Cursors.WaitCursor;
            int id = mc.GridDovozPN.FocusedId;
            // -1 is the "no message found" result. The cursor is reset before either branch so the
            // dialog or message view does not inherit the wait cursor.
            int zprava = mc.Páťa.NajdiPosledníZprávuKDovozPN(id);
            Cursor.Current = Cursors.Default;
            if (zprava == -1)
            {
                XtraMessageBox.Show("K tomuto DovozPN není žádná zpráva.", "Poslední zpráva", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                mc.ZobrazZprávu(zprava);
            }
        }

        public override void OnSmazat()
        { OnSmazat(ZallaDor.Ncts.Klient.TypDokladu.DovozPN, (int)TypOperace.Změna, 117); }

        public override void OnOdeslat()
        { OdesliDovozPN(); }

        /// <summary>
        /// The method group resolves to the one-parameter private overload, because a method-group
        /// conversion ignores optional parameters. That overload sends each UUID with isSilent
        /// true, so no per-document dialogs appear.
        /// </summary>
        public override void OnVyberOdeslat()
        { OnVyberOdeslat(ZallaDor.Ncts.Klient.TypDokladu.DovozPN, (int)TypOperace.Změna, OdesliDovozPN); }

        /// <summary>
        /// An explicit UUID makes isEditAfterSend false, so the pre-send validation dialog and the
        /// list refresh in finally are skipped.
        /// </summary>
        private bool OdesliDovozPN(Guid uuid)
        { return OdesliDovozPN(uuid, null, true); }

        public override void OnVyberFiltr()
        {
            // Toggles between showing all rows and only the selected ones, then reloads the list
            // so the toggle takes effect.
            mc.GridDovozPN.showSelected = !mc.GridDovozPN.showSelected;
            mc.NactiDovozPNSeznam();
        }

        // vrací zda byla zpráva úspěšně odeslána nebo ne
        public bool OdesliDovozPN(Guid uuid = new Guid(), string duvodStorna = null,  bool isSilent = false)
        {
            // Cleared for the whole send and set back to true in finally, whichever way the method
            // exits.
            isEnabledOdeslat = false;
            // True only for the parameterless call used by OnOdeslat. Example: OdesliDovozPN() →
            // uuid empty, duvodStorna null → true; a batch call with a UUID → false.
            bool isEditAfterSend = (uuid == Guid.Empty) && (duvodStorna == null);

            // Potřebná transakce, ikdyby poslání dopadlo špatně, abychom mohli dál pracovat se zprávou.
            PostLineContext context = DataEF.Queries.GetNewDbContext();
            // Stays null until loading succeeds, so finally can tell whether there is a document
            // to refresh in the list.
            DovozPN document = null;
            AplikujRychlouZmenuDoMenu();
            try
            {
                // Each early return here still runs finally: the flag is reset, the UI is
                // refreshed and the context is disposed.
                if (mc.Uživatel.PodpisovýCertifikát == null)
                {
                    if (!isSilent)
                        XtraMessageBox.Show("Zprávu nelze odeslat, dokud nezvolíte, kterým klíčem má být podepsána.\nUčinit tak můžete v záložce Nastavení.", "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                // An empty grid aborts even when a UUID was passed explicitly.
                if (mc.GridDovozPN.DataRowCount == 0) return false;
                if (!TestLicence(MeltaRexLicenseManager.LicenseType.DovozPN)) return false;

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Falls back to the focused row only when no UUID was given.
                    if (uuid == Guid.Empty) uuid = mc.GridDovozPN.FocusedUUID;
                    // Loaded into the method's own context so the metadata edits below are written
                    // by the single SaveChanges call.
                    document = DataEF.Queries.DovozPNGet(uuid, context, true, true);
                    if (document.Metadata_Status == "D")
                    {
                        mc.DemoMsg(); return false;
                    }
                    // Only state 1 can be sent. Success sets state 2, which makes a second send of
                    // the same document stop here.
                    if (document.Metadata_Stav != 1)
                    {
                        if (!isSilent)
                            XtraMessageBox.Show("Tento doklad nelze odeslat, protože byl již odeslán.", "Odeslání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    // Sending needs the Send bit AND one of: owner, same workplace with
                    // EditAtWorkplace, or Full. Example: a user with Full but no Send bit is
                    // refused.
                    if (!((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.Send) != 0
                        && (document.Metadata_VlastnikId == mc.Uživatel.Id
                            || (document.Metadata_VlastnikPracoviste == mc.Uživatel.Pracoviště
                                && (mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.EditAtWorkplace) != 0)
                            || (mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.Full) != 0)))
                    {
                        if (!isSilent)
                            XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání dovozu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    // This value is replaced further down by GetScenarioGuid before the envelope
                    // is built.
                    if (document.Metadata_DeklarantGuidScenare == null)
                        document.Metadata_DeklarantGuidScenare = Guid.NewGuid().ToString().ToUpper();
                    // A null, empty or whitespace-only LRN gets a new one. Example: "  " trims to
                    // length 0, so NovéLrn() is assigned.
                    if (document.presentationNotificationOperation_LRN == null || document.presentationNotificationOperation_LRN.Trim().Length == 0)
                        document.presentationNotificationOperation_LRN = meltaRex.Controllers.MainController.NovéLrn();

                    // messageAlias selects both the XML transform and the signing alias.
                    // declarationType goes to the validation dialog and to the envelope.
                    const string messageAlias = "E_PRS_NOT_CZ375C";
                    const string declarationType = "CZ375C";
                    bool isExport = false;
                    // FixCN001 works on a copy, so only the outgoing XML loses the party names and
                    // addresses. The tracked document keeps them when it is saved.
                    string nezformatovanaZprava = FixCN001(document).ToXml();
                    string fixedDoc = nezformatovanaZprava.Transform(messageAlias);
                    
                    if (isEditAfterSend)
                    {
                        // Only for an interactive send: Yes opens the document for editing and
                        // cancels the send, Cancel just cancels. Any other result re-reads the
                        // stored state and refuses if the database no longer shows 1, even though
                        // the loaded copy did.
                        switch (ShellEditValidation(document, declarationType, "DovozPN"))
                        {
                            case DialogResult.Yes:
                                this.OnUpravit();
                                return false;
                            case DialogResult.Cancel:
                                return false;
                            default:
                                {
                                    int? state = DataEF.Queries.GetDocState(uuid, TypDokladu.DovozPN);
                                    if (state != 1)
                                    {
                                        if (!isSilent)
                                            XtraMessageBox.Show("Tento doklad nelze odeslat, protože byl již odeslán.", "Odeslání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        return false;
                                    }
                                    break;
                                }
                        }
                    }

                    Cursor.Current = Cursors.WaitCursor;
                    // The scenario GUID is stored uppercase and goes into the envelope, together
                    // with the LRN, subject ID, declaration type, the "ICS" literal and isExport
                    // false.
                    document.Metadata_DeklarantGuidScenare = mc.Páťa.GetScenarioGuid(string.Empty).ToUpper();
                    string ecrEnvelope20 = ECR20Helpers.GetECREnvelope20(document.ID, null,
                        document.presentationNotificationOperation_LRN, document.Metadata_IdSubjektu,
                        document.Metadata_DeklarantGuidScenare, declarationType, "ICS", isExport);
                    //odesílání původní zprávy
                    if (ECR20Helpers.SignMessageInECREnvelope20(document.ID, messageAlias, ref fixedDoc, ecrEnvelope20, mc.Uživatel.PodpisovýCertifikát, isSilent))
                    {
                        // Reached only when signing returned true. fixedDoc, passed by ref, now
                        // holds the signed message, and that is what is sent. A false result skips
                        // sending and saving and ends at the final return false.
                        mc.SendDovozPNInECREnvelope20(document.ID, fixedDoc, document.presentationNotificationOperation_LRN, declarationType, isSilent);
                        // State changes happen after the send call, so if sending throws, the
                        // catch runs, nothing is saved and the stored state stays 1.
                        document.Metadata_PredchoziStav = document.Metadata_Stav;
                        document.Metadata_Stav = 2;
                        // The submission time comes from mc.Páťa.AppServerNow(), and the
                        // last-modified time is set to the same value.
                        document.Metadata_DeklaracePodana = mc.Páťa.AppServerNow();
                        document.Metadata_NaposledyUpraveno = document.Metadata_DeklaracePodana;
                        document.Metadata_Aktivni = true;
                        // A sender who is not the owner takes ownership; the previous owner ID is
                        // kept in Metadata_PredchoziVlastnikId.
                        if (document.Metadata_VlastnikId != mc.Uživatel.Id)
                        {
                            Log.Write("Uživatel s id " + mc.Uživatel.Id.ToString() + "přebírá vlastnictví vývstupu s id " +
                                document.ID.ToString() + ", které původně patřilo uživateli s id " + document.Metadata_PredchoziVlastnikId.ToString());
                            document.Metadata_PredchoziVlastnikId = document.Metadata_VlastnikId;
                            document.Metadata_VlastnikId = mc.Uživatel.Id; ;
                            document.Metadata_VlastnikPracoviste = mc.Uživatel.Pracoviště;
                        }                            

                        // This one call commits the state, timestamps, LRN, scenario GUID and
                        // ownership together.
                        DataEF.Queries.SaveChanges(context);
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    // Errors are shown only when not silent, but are always logged. The method
                    // then falls through to return false.
                    if (!isSilent)
                        XtraMessageBox.Show(ex.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Log.Write("OdesliDovozPN - chyba: " + ex.ToString());
                }
            }
            finally
            {
                // The flag is always restored. The cursor, list and menu steps run only when
                // DisableCursorReset is false, yet the context is disposed either way.
                isEnabledOdeslat = true;
                if (!this.DisableCursorReset)
                {
                    Cursor.Current = Cursors.Default;
                    // The refresh happens for an interactive send whenever the document was
                    // loaded, on failure as well as on success.
                    if (isEditAfterSend && document != null)
                        mc.RaiseListInvalid(document.ID, TypOperace.Změna, TypDokladu.DovozPN);
                    AplikujRychlouZmenuDoMenu();
                }

                DataEF.Queries.DataContextDispose(context);
            }

            // Reached when signing fails or an exception was caught.
            return false;
        }

        public override void OnProhlednout()
        {
            // The UUID is read directly from the focused row object of the grid view.
            Guid id = (mc.GridDovozPN.gridView.GetFocusedRow() as ZallaDor.PostLine.DataEF.Models.DovozPN.DovozPN).UUID;

            string doc;
            DovozPN document = null;
            Cursor.Current = Cursors.WaitCursor;
            // Pending window messages are processed after the wait cursor is set, before the slow
            // load and transform.
            Application.DoEvents();
            try
            {
                try
                {
                    document = DataEF.Queries.DovozPNGet(id);
                    // The "ViewDovozPN" transform turns the document XML into the HTML shown in
                    // the view window.
                    doc = document.ToXml().Transform("ViewDovozPN");
                }
                catch (Exception ex)
                {
                    Log.Write("Došlo k chybě při transformaci DovozPN do html pro zobrazení.\n" + ex.ToString());
                    // On failure, a small HTML page carrying the exception text is built instead,
                    // so the window still opens.
                    doc = "<html><head><META http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>\n"
                    + "<p>Došlo k chybě, DovozPN nelze zobrazit.</p><p><pre>" + ex.ToString() + "</pre></p></body></html>";
                }
                // If DovozPNGet itself threw, document is null here and the view is not logged.
                if (document != null)
                    mc.Databáze.ZapišDoLogu(mc.Uživatel.Id, string.Format("Uživatel si zobrazil DovozPN s id {0}", document.ID),
                        114);
                var form = new ZallaDor.Ncts.Gui.WebViewForm(doc, false);
                form.Text = "Prohlížení Dovoz PN";
                form.Icon = mc.meltaRexIcon;
                form.WindowState = FormWindowState.Maximized;
                form.Show(mc.mainForm);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        public override void OnKopirovat()
        {
            // CopyDoc returns the ID of the new record, which is announced as Nový so lists add
            // the row.
            int kopie = DataEF.Queries.CopyDoc(mc.GridDovozPN.FocusedUUID, ZallaDor.Ncts.Klient.TypDokladu.DovozPN, mc.Uživatel.Id);
            mc.RaiseListInvalid(kopie, TypOperace.Nový, TypDokladu.DovozPN);
        }

        public override void OnZakazatKopii()
        { }

        public override void OnStorno()
        { }

        public override void OnImport()
        {
            // The base import runs first, before the rights check.
            base.OnImport();
            try
            {
                // Import creates new records, so it needs the same Save bit as OnNovy.
                if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.Save) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového DovozPN pomocí importu vývozu ze souboru.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                OpenFileDialog openDialog = new OpenFileDialog();
                openDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                openDialog.Multiselect = true;
                StringBuilder sbFilter = new StringBuilder();
                sbFilter.Append("Exportovaný Dovoz PN (*.xml)|*.xml");
                openDialog.Filter = sbFilter.ToString();

                if (openDialog.ShowDialog(mc.mainForm) != DialogResult.OK)
                    return;

                if (openDialog.FileNames.Length == 0)
                    return;

                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // The extension of the first chosen file alone decides the branch for the whole
                // selection.
                string extension = System.IO.Path.GetExtension(openDialog.FileNames[0]).ToLower();
                if (extension == ".xls" || extension == ".xlsx")
                {
                    ZallaDor.Ncts.Klient.Import.ImportExcel import = new ZallaDor.Ncts.Klient.Import.ImportExcel(TypDokladu.DovozSVP, openDialog.FileNames[0], mc.Číselníky);
                    if (import.document.Length > 0)
                        mc.Páťa.VložVystup(import.document);
                }
                else
                {
                    // Each file has its own try, so a file that fails to load or save is reported
                    // and the loop goes on with the next file.
                    foreach (string file in openDialog.FileNames)
                    {
                        try
                        {
                            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                            doc.Load(file);
                            System.Xml.XmlNodeList nlUUIDs = doc.DocumentElement.GetElementsByTagName("UUID");
                            // GetElementsByTagName returns a live list, so removing nodes going
                            // forward would skip some. Going backwards, e.g. indices 2, 1, 0,
                            // removes all of them.
                            for (int i = nlUUIDs.Count - 1; i >= 0; i--)
                            {
                                nlUUIDs[i].ParentNode.RemoveChild(nlUUIDs[i]);
                            }
                            DovozPN dovozPN = DataEF.Queries.DeserializeXml(doc.OuterXml, typeof(DovozPN)) as DovozPN;
                            // ID 0 and state 1 make the imported record a new, unsent draft
                            // whatever the file held. Creation and modification times come from
                            // the app server.
                            dovozPN.ID = 0;
                            dovozPN.Metadata_Stav = 1;
                            dovozPN.Metadata_Vytvoreno = mc.Páťa.AppServerNow();
                            dovozPN.Metadata_NaposledyUpraveno = mc.Páťa.AppServerNow();
                            // DocAdd returns the new ID, which the grid then uses to reload, focus
                            // the row and scroll it to the top.
                            int id = DataEF.Queries.DocAdd(dovozPN, TypDokladu.DovozPN);

                            mc.GridDovozPN.Reload(true);
                            mc.GridDovozPN.SetFocusedRowById(id);
                            mc.GridDovozPN.gridView.TopRowIndex = mc.GridDovozPN.FocusedRowHandle;
                            mc.RaiseListInvalid(id, TypOperace.Nový, TypDokladu.DovozPN);
                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show("Import: Nepodařilo se načíst soubor " + file);
                            Log.Write("Import: Nepodařilo se načíst soubor " + file);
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
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        public override void OnExport()
        {
            // Export requires the DovozPN license before any dialog opens.
            if (!TestLicence(MeltaRexLicenseManager.LicenseType.DovozPN)) return;
            SaveFileDialog saveDialog = new SaveFileDialog();
            try
            {
                if (mc.GridDovozPN.DataRowCount == 0) return;
                DovozPN dovozPN = (DovozPN)mc.GridDovozPN.FocusedDataRow;
                string fileName = dovozPN.Metadata_Nazev;
                saveDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                saveDialog.Filter = "Export do formátu Xml (*.xml)|*.xml";
                // An empty name, or one containing any of mc.InvalidFileNameChars, falls back to
                // "export". Example: "A/B" becomes "export".
                saveDialog.FileName = (fileName.Length == 0 || fileName.IndexOfAny(mc.InvalidFileNameChars) != -1) ? "export" : fileName;
                // The built-in overwrite prompt is off because an existing file is confirmed by
                // the OKCancel message below.
                saveDialog.OverwritePrompt = false;

                if (saveDialog.ShowDialog(mc.mainForm) != DialogResult.OK) return;

                if ((System.IO.File.Exists(saveDialog.FileName)) && (XtraMessageBox.Show("Soubor " + saveDialog.FileName + " již existuje. Chcete ho přepsat?", "Potvrzení", MessageBoxButtons.OKCancel) == DialogResult.Cancel))
                {
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;

                // The document is reloaded from the database by UUID instead of serializing the
                // grid row object.
                DovozPN document = DataEF.Queries.DovozPNGet(dovozPN.UUID);
                string xml = DataEF.Queries.SerializeXml(document);
                // Documents marked "D" are refused before anything is written.
                if (document.Metadata_Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }
                // The inner try gives a write failure its own message. Failures elsewhere reach
                // the outer catch.
                try
                {
                    System.IO.File.WriteAllText(saveDialog.FileName, xml);
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show("Dovoz PN byl úspěšně exportován.", "Export Dovoz PN");
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show("Nepodařilo se exportovat DovozPN do souboru " + saveDialog.FileName);
                    Log.Write("Nepodařilo se exportovat DovozPN do souboru " + saveDialog.FileName + Environment.NewLine + ex.ToString());
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Došlo k nečekané chybě při exportu DovozPN do souboru " + saveDialog.FileName);
                Log.Write("Došlo k nečekané chybě při exportu DovozPN do souboru " + saveDialog.FileName + Environment.NewLine + ex.ToString());
            }
        }

        public override void OnExportSeznamu()
        {
            if (!TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.DovozPN)) return;
            try
            {
                if (mc.GridDovozPN.DataRowCount == 0) return;
                // Exports the whole grid to the desktop folder with ExportFormat.Unknown and the
                // fixed file and title "Seznam DovozPN".
                mc.GridDovozPN.Export(meltaRex.UserControls.ModulGrid.ExportFormat.Unknown, Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory),
                    "Seznam DovozPN", "Seznam DovozPN");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Došlo k nečekané chybě při exportu seznamu do souboru.");
                ZallaDor.Common.Log.Write("Došlo k nečekané chybě při exportu seznamu do souboru: " + ex.ToString());
            }
        }

        public override void OnTiskSeznamu()
        { }

        public override void OnTiskSeznamu2()
        { }

        public override void OnVykonUzivatelu()
        { }

        public override void OnSeznamZprav()
        {
            // skoč do seznamu zpráv, filtruj tam pouze zprávy odesílané tímto záznamem
            if (mc.GridDovozPN.DataRowCount == 0) return;

            // With no focused row, the jump still happens and the message list filter is cleared
            // so all messages show.
            if (mc.GridDovozPN.FocusedDataRow == null)
            {
                mc.SkokNaZpravySNavratem();
                mc.GridSeznamZprav.gridView.ActiveFilter.Clear();
                return;
            }

            string focusedMRN = (mc.GridDovozPN.FocusedDataRow as DovozPN).operation_MRN;
            string focusedLRN = (mc.GridDovozPN.FocusedDataRow as DovozPN).operation_LRN;
            mc.SkokNaZpravySNavratem();
            // The MRN column is filtered to the focused MRN or LRN, uppercased with single quotes
            // doubled. Example: LRN "ab'c" gives 'AB''C'. A null value becomes an empty string
            // through ?. and concatenation, giving ''.
            mc.GridSeznamZprav.gridView.Columns["MRN"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[MRN] In ('" + focusedMRN?.ToUpper().Replace("'", "''") + "','" + focusedLRN?.ToUpper().Replace("'", "''") + "')");
            // Syncs the auto-filter row with the filter that was just set.
            mc.GridSeznamZprav.gridView.GuessAutoFilterRowValuesFromFilter();
        }

        public override void OnVyberSmazat()
        {
            // Same document type, operation and 117 as OnSmazat, with an extra false passed to the
            // batch delete.
            OnVyberSmazat(TypDokladu.DovozPN, (int)TypOperace.Změna, 117, false);
        }

        public override void OnVyberZrusit()
        {
            // Clears the selection and reloads, so a list showing only selected rows updates.
            mc.GridDovozPN.RowsUnselectAll();
            mc.NactiDovozPNSeznam();
        }

        public override void OnVyberVse()
        {
            mc.GridDovozPN.RowsSelectAll();
        }

        // metoda ještě ve zprávě doladí konstrukci
        private DovozPN FixCN001(DovozPN dovozPN)
        {
            // Round-tripping through XML yields a separate copy, so clearing fields below leaves
            // the passed-in document unchanged.
            DovozPN fixedDoc = ZallaDor.PostLine.DataEF.Extensions.DovozPN_ToXmlExtension.DovozPNFromXml(dovozPN.ToXml(), null);

            // 2012_04_01 - nemohou být oba nastaveny současně
            if (!string.IsNullOrEmpty(fixedDoc.declarant_identificationNumber))
            {
                // When the declarant has an identification number, the name and all address parts
                // are set to null. Example: ID "X1" with a name set → the name is removed from the
                // copy.
                fixedDoc.declarant_name = null;
                fixedDoc.declarant_address_street = null;
                fixedDoc.declarant_address_number = null;
                fixedDoc.declarant_address_postCode = null;
                fixedDoc.declarant_address_city = null;
                fixedDoc.declarant_address_country = null;

            }
            if (!string.IsNullOrEmpty(fixedDoc.representative_identificationNumber))
            {
                // The same rule applies to the representative: an identification number removes
                // the name and address from the copy.
                fixedDoc.representative_name = null;
                fixedDoc.representative_address_street = null;
                fixedDoc.representative_address_number = null;
                fixedDoc.representative_address_postCode = null;
                fixedDoc.representative_address_city = null;
                fixedDoc.representative_address_country = null;
            }

            return fixedDoc;
        }
    }
}

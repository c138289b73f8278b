/*
 * Handles the toolbar and menu actions of the import declaration (DDovozZNH) grid module:
 * creating, editing, viewing, soft-deleting, restoring, copying, importing and exporting
 * documents, printing reports, jumping to related messages, and signing and sending documents.
 * Most handlers start from the grid's focused row, reload the document from the database by UUID,
 * act on it, and then call RaiseListInvalid so the grid shows the change. Permission checks test
 * bit flags on the current user's Oprávnění against document ownership and workplace. status()
 * stamps a "D" marker on new or imported documents when a licence is missing, and export, print
 * and send refuse documents carrying that marker. OdesliDDovozZNH clears isEnabledOdeslat while it
 * works and restores it in its finally block.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using meltaRex.Base.Enums;
using ZallaDor.Common;
using static ZallaDor.Common.MeltaRexLicenseManager;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.DDovoz_ZNH;
using ZallaDor.Ncts.Klient.Dovoz_ZNH;
using ZallaDor.Ncts.Klient.FormDDovozZNH;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Import;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using ZallaDor.Reports;
using meltaRex.Controllers;
using System;
using Opravneni = ZallaDor.Ncts.Klient.Oprávnění;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace meltaRex.UserControls.Moduly
{
    /// <summary>
    /// Kontroler modulu DovozZNH využívajícího infrastrukturu <see cref="T:meltaRex.UserControls.ModulGrid">ModulGrid</see>.
    /// </summary>
    public class ModulDovozZNH_v2Controller : BaseModulController
    {
        /// <summary>
        /// Vrací typ modulu, který kontroler obsluhuje
        /// </summary>
        public override TypModuluEnum TypModulu { get { return TypModuluEnum.DovozZNH_v2; } }

        /// <summary>
        /// Returns "D" when the Q21_ETD licence is not enabled and null otherwise. The value is
        /// written to Metadata_Status when a document is created or imported, and passed to the
        /// edit form. Export, print and send later compare Metadata_Status with "D" and call
        /// DemoMsg instead of proceeding.
        /// </summary>
        private string status()
        {
            if (!Static.IsEnabled(LicenseType.Q21_ETD))
            {
                return "D";
            }
            return null;
        }
        /// <summary>
        /// Otevře dialog pro nastavení filtru na seznamu dokladů
        /// </summary>
        public override void OnFiltr()
        {
            base.OnFilter();
        }
        /// <summary>
        /// Na základě volby uživatele obnoví doklad, který byl dříve smazán.
        /// </summary>
        public override void OnObnovitSmazany()
        {
            // id starts at -1, so if reading the focused row throws, the error dialog and log
            // report -1 rather than a stale id.
            var id = -1;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The grid row supplies only the numeric ID. It is turned into a UUID and the
                // document is loaded into a fresh context, so the re-activation is saved through
                // that context and not through the grid's row object.
                id = ((DDovozZNH)mc.GridDovozZNH_v2.FocusedDataRow).ID;
                var UUID = Queries.DocUUIDById(id, TypDokladu.DDovozZNH);
                var context = new PostLineContext();
                var doklad = Queries.DDovozZNHGet(UUID, context, false, true);
                doklad.Metadata_Aktivni = true;
                Queries.SaveChanges(context);

                mc.Databáze.ZapišDoLogu(mc.Uživatel.Id, String.Format("Uživatel obnovil smazaný Dovoz ZNH s id {0}", doklad.ID), meltaRex.Base.Enums.meltaRexLogZprava.ObnovitDokumentDovozZNH);
                // Raised as an Edit so the grid reloads the row that is now active again.
                mc.RaiseListInvalid(id, TypOperace.Edit, TypDokladu.DDovozZNH);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show(ex.Message, "Chyba při pokusu o obnovení smazaného dokladu s Id " + id.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write(String.Format("Chyba při pokusu o obnovení smazaného Dovozu ZNH s id {0}: {1}", id, ex.ToString()));
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Po kliknutí na toolbar zobrazí formulář pro vytvoření nového dokladu
        /// </summary>
        public override void OnNovy()
        {
            // Creating requires the PostLineCaste permission bit. Without it, control falls
            // through to the warning at the end of the method.
            if ((mc.Uživatel.Oprávnění & Opravneni.PostLineCaste) != 0)
            {
                // CanShowForm is checked before any test data is generated, so a refused form
                // leaves no generated record behind.
                if (!FormHelper.CanShowForm(Guid.Empty, typeof(FormDDovozZNH))) return;
                Guid noveUUID = Guid.Empty;
                // Only when Ctrl and Shift are both held is a test document generated and saved
                // first. Its UUID is then passed to the form, so the form opens on that saved
                // record.
                if ((Control.ModifierKeys & Keys.Control) == Keys.Control && (Control.ModifierKeys & Keys.Shift) == Keys.Shift)
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        DDovozZNH noveDdovoz = TestDataGenerator.Generate<DDovozZNH>();
                        noveDdovoz.Metadata_NaposledyUpraveno = DateTime.Now;
                        noveDdovoz.Metadata_VlastnikId = mc.Uživatel.Id;
                        noveDdovoz.Metadata_VlastnikPracoviste = mc.Uživatel.Pracoviště;
                        // The item count is taken from the generated item collection, so the
                        // header metadata matches the saved items.
                        noveDdovoz.Metadata_PocetPolozek = noveDdovoz.GoodsShipment_GoodsShipmentItem.Count;
                        noveDdovoz.Metadata_PocetPriloh = 0;
                        noveDdovoz.Metadata_Status = status();
                        noveDdovoz.Metadata_Aktivni = true;
                        noveDdovoz.Metadata_Stav = (int)DDovozZNHStav.Rozpracovany;
                        noveDdovoz.Metadata_Poznamka = String.Format("Generováno {0} automaticky pomocí TestDataGenerator", DateTime.Now);
                        var context = Queries.GetNewDbContext();
                        context.DDovozZNH.Add(noveDdovoz);
                        Queries.AutoTruncateStringToMaxLength(context);
                        Queries.SaveChanges(context);
                        // noveUUID is assigned only after a successful save. Without the modifier
                        // keys it stays Guid.Empty and the form opens with an empty UUID.
                        noveUUID = noveDdovoz.UUID;
                        mc.RaiseListInvalid(noveDdovoz.ID, TypOperace.Add, TypDokladu.DDovozZNH);
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Current = Cursors.Default;
                // status() is evaluated again here, so the form receives the current licence
                // marker even when no test document was generated.
                FormDDovozZNH fDovozZNH = new FormDDovozZNH(noveUUID, mc.GetFormParams(), status()) { Icon = mc.meltaRexIcon };
                CommonForms.FormUtils.ShowCenteredOnScreen(fDovozZNH, mc.mainForm);
                return;
            }
            XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového dokladu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Po kliknutí na toolbar zobrazí formulář pro úpravu označeného dokladu
        /// </summary>
        public override void OnUpravit()
        {
            // Returns silently when the grid is empty, when nothing is focused (empty UUID), or
            // when the focused document is inactive (soft-deleted).
            if (mc.GridDovozZNH_v2.DataRowCount == 0) return;
            var uuid = mc.GridDovozZNH_v2.FocusedUUID;
            if (uuid == Guid.Empty) return;
            var DDovozZNH = Queries.DDovozZNHGet(uuid, null, false);
            if (!DDovozZNH.Metadata_Aktivni.Value) return;
            // Only the Rozpracovany and Chybny states open the edit form. Any other state falls
            // through to OnProhlednout at the end and shows a read-only HTML view.
            var state = (DDovozZNHStav)DDovozZNH.Metadata_Stav.Value;
            if (state == DDovozZNHStav.Rozpracovany || state == DDovozZNHStav.Chybny)
            {
                // Editing needs PostLineCaste plus one of three conditions: the user owns the
                // document; the user works at the owner's workplace and has Aplikacni; or the user
                // has GlobalniAplikacni. The same rule gates sending in OdesliDDovozZNH, except
                // that sending requires PostLineOdeslani in place of PostLineCaste.
                if ((mc.Uživatel.Oprávnění & Opravneni.PostLineCaste) != 0
                    && (mc.Uživatel.Id == DDovozZNH.Metadata_VlastnikId
                    || (mc.Uživatel.Pracoviště == DDovozZNH.Metadata_VlastnikPracoviste && (mc.Uživatel.Oprávnění & Opravneni.Aplikacni) != 0)
                    || (mc.Uživatel.Oprávnění & Opravneni.GlobalniAplikacni) != 0))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    if (!FormHelper.CanShowForm(uuid)) return;
                    string yyy = mc.Uživatel.Nastavení.Filtr.TransportDocument;
                    // yyy carries the user's TransportDocument filter setting into the form. The
                    // new-document path in OnNovy does not pass it.
                    FormDDovozZNH fDovozZNH = new FormDDovozZNH(uuid, mc.GetFormParams(), status(), yyy);
                    Cursor.Current = Cursors.Default;
                    fDovozZNH.Icon = mc.meltaRexIcon;
                    CommonForms.FormUtils.ShowCenteredOnScreen(fDovozZNH, mc.mainForm);
                    return;
                }
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Nemáte dostatečná oprávnění k úpravě tohoto dokladu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            OnProhlednout();
        }

        /// <summary>
        /// Zavolá <see cref="M:ModulDovozZNHController.OnUpravit()">OnUpravit()</see>
        /// </summary>
        public override void OnOpravit()
        {
            OnUpravit();
        }

        /// <summary>
        /// Otevírá html s náhledem na doklad.
        /// </summary>
        public override void OnProhlednout()
        {
            // Loads the focused document fresh and transforms its XML with the "ViewDDovozZNH"
            // template. If the transform throws, a minimal UTF-8 HTML page containing the
            // exception text is built instead, so the viewer window still opens. The view is
            // logged in both cases.
            var doklad = Queries.DDovozZNHGet(mc.GridDovozZNH_v2.FocusedUUID);
            string html;
            try
            {
                html = doklad.ToXml().Transform("ViewDDovozZNH");
            }
            catch (Exception ex)
            {
                Log.Write("Došlo k chybě při transformaci dokladu DDovozZNH do html pro zobrazení.\n" + ex.ToString());
                html = "<html><head><META http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>\n<p>Došlo k chybě, Dovoz ZNH nelze zobrazit.</p><p><pre>" + ex.ToString() + "</pre></p></body></html>";
            }
            mc.Databáze.ZapišDoLogu(mc.Uživatel.Id, String.Format("Uživatel si zobrazil Dovoz ZNH s id {0}", doklad.ID), meltaRex.Base.Enums.meltaRexLogZprava.ProhlednoutDokumentDovozZNH);
            Cursor.Current = Cursors.Default;
            new ZallaDor.Ncts.Gui.WebViewForm(html, false)
            {
                Text = "Prohlížení Dovoz ZNH",
                Icon = mc.meltaRexIcon,
                WindowState = FormWindowState.Maximized
            }.Show(mc.mainForm);
        }
        /// <summary>
        /// Otevírá formulář pro potvrzení smazání, pak provádí soft-delete
        /// </summary>
        public override void OnSmazat()
        {
            // Soft delete: the document is only marked inactive (Metadata_Aktivni = false), and
            // OnObnovitSmazany can later set the flag back.
            if (mc.GridDovozZNH_v2.DataRowCount == 0) return;
            var ddovozZNH = (DDovozZNH)mc.GridDovozZNH_v2.gridView.GetFocusedRow();
            if (!ddovozZNH.Metadata_Aktivni.Value) return;
            // The state is reread from the database and written into the grid row before the
            // decision, so a state the grid has not refreshed yet is still honoured. A missing
            // state becomes -1, which matches no enum member, so only an administrator can delete
            // such a row.
            ddovozZNH.Metadata_Stav = Queries.GetDocState(mc.GridDovozZNH_v2.FocusedUUID, TypDokladu.DDovozZNH) ?? -1;
            var state = (DDovozZNHStav)ddovozZNH.Metadata_Stav.Value;
            // An administrator can delete in any state. Other users can delete only documents in
            // the Rozpracovany state and otherwise see the warning in the else branch.
            if ((mc.Uživatel.Oprávnění & Opravneni.Administrator) > 0 || state == DDovozZNHStav.Rozpracovany)
            {
                if (XtraMessageBox.Show("Chcete opravdu smazat tento doklad ?", "Smazání dokladu", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // An administrator deleting a document that is not Rozpracovany must confirm
                    // twice. Cancelling the second warning aborts without any change.
                    if (state != DDovozZNHStav.Rozpracovany
                        && XtraMessageBox.Show("Chcete opravdu smazat tento doklad?" + String.Format("{0}{0}", Environment.NewLine)
                            + "Doklad se nachází ve stavu, kdy by smazán být neměl," + String.Format("{0}", Environment.NewLine)
                            + "čeká pravděpodobně na zprávu od celního úřadu.", "Smazání dokladu", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                    {
                        return;
                    }
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        var oldFocusedRowHandle = mc.GridDovozZNH_v2.FocusedRowHandle;
                        // The grid row object itself is modified and then saved through
                        // SaveChangesGrid, not through a separately loaded context.
                        ddovozZNH.Metadata_Aktivni = false;
                        Queries.SaveChangesGrid(TypDokladu.DDovozZNH);
                        mc.Databáze.ZapišDoLogu(mc.Uživatel.Id, String.Format("Uživatel smazal DDovozZNH s id {0}", ddovozZNH.ID), meltaRex.Base.Enums.meltaRexLogZprava.SmazatDokumentDovozZNH);
                        mc.RaiseListInvalid(ddovozZNH.ID, TypOperace.Delete, TypDokladu.DDovozZNH);
                        // Keeps the focus near the deleted row. Example: with 5 rows and the last
                        // one (handle 4) deleted, DataRowCount becomes 4, 4 <= 4 holds, and focus
                        // moves to handle 3. Deleting handle 2 leaves 4 rows, so focus stays on
                        // handle 2, which now holds the following row.
                        mc.GridDovozZNH_v2.FocusedRowHandle = mc.GridDovozZNH_v2.DataRowCount <= oldFocusedRowHandle ? (oldFocusedRowHandle - 1) : oldFocusedRowHandle;
                        Cursor.Current = Cursors.Default;
                    }
                    catch (ApplicationException ex)
                    {
                        Cursor.Current = Cursors.Default;
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("Doklad se nachází ve stavu, kdy by smazán být neměl, čeká pravděpodobně na zprávu od celního úřadu." + Environment.NewLine + "Pokud si přesto přejete tento doklad smazat, pak musíte mít oprávnění administrátora aplikace PostLine.", "Smazání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Zkopíruje doklad
        /// </summary>
        public override void OnKopirovat()
        {
            // CopyDoc returns the new record's id, and the list is refreshed as an Add of that id.
            var newId = Queries.CopyDoc(mc.GridDovozZNH_v2.FocusedUUID, TypDokladu.DDovozZNH, mc.Uživatel.Id);
            mc.RaiseListInvalid(newId, TypOperace.Add, TypDokladu.DDovozZNH);
        }
        /// <summary>
        /// zakáže kopírování dokladu
        /// </summary>
        public override void OnZakazatKopii()
        {
            var curEntry = mc.GridDovozZNH_v2.FocusedDataRow as DDovozZNH;
            // Toggles the copy-prohibited flag. A null value counts as false, so the first call
            // sets the flag to true. The new value is written directly to the header column by the
            // focused UUID.
            var jezakzanKopirovani = curEntry.Metadata_IsCopyProhibited ?? false;
            Queries.SetDocHeaderColumnValue(mc.GridDovozZNH_v2.FocusedUUID, "Metadata_IsCopyProhibited", !jezakzanKopirovani, TypDokladu.DDovozZNH);
            mc.RaiseListInvalid(mc.GridDovozZNH_v2.FocusedId, TypOperace.Add, TypDokladu.DDovozZNH);
        }

        /// <summary>
        /// Importuje DDovozZNH ze souboru
        /// </summary>
        public override void OnImport()
        {
            // The base import runs first. The permission check, file choice and the actual import
            // follow inside the try block, so any unexpected error ends in the single error dialog
            // at the bottom.
            base.OnImport();
            var novéUUID = new ArrayList();
            try
            {
                if ((mc.Uživatel.Oprávnění & Opravneni.PostLineCaste) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového DDovozZNH pomocí importu vývozu ze souboru.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                var fileNames = GetFileNamesFromDialog();
                if (fileNames.Length == 0) return;
                Cursor.Current = Cursors.WaitCursor;

                // Only the first selected file's extension picks the branch. .xls, .xlsx and .epe
                // go through ImportExcel using only fileNames[0]. Any other extension sends every
                // selected file through the XML loop in the else branch.
                var ext = Path.GetExtension(fileNames[0]).ToLower();

                if (ext == ".xml")
                {
                    File.ReadAllLines(fileNames[0]);
                }

                if ((ext == ".xls") || (ext == ".xlsx") || (ext == ".epe"))
                {
                    string HeaderXml = null;
                    Guid pUUID = Guid.Empty;
                    // When the focused document is still Rozpracovany or Chybny, its XML is handed
                    // to ImportExcel as header data. Otherwise HeaderXml stays null.
                    if (mc.GridDovozZNH_v2.FocusedDataRow != null && (((DDovozZNH)mc.GridDovozZNH_v2.FocusedDataRow).Metadata_Stav == (int)DDovozZNHStav.Rozpracovany || ((DDovozZNH)mc.GridDovozZNH_v2.FocusedDataRow).Metadata_Stav == (int)DDovozZNHStav.Chybny))
                    {
                        HeaderXml = Queries.DDovozZNHGet(mc.GridDovozZNH_v2.FocusedUUID).ToXml();
                    }
                    var import = new ImportExcel(TypDokladu.DovozZNH, fileNames[0], mc.Číselníky, HeaderXml, null, "", mc.Uživatel.Id, mc.Uživatel.Pracoviště);
                    // An empty result code means nothing was imported, and the method ends here
                    // without refreshing the grid.
                    if (import.code == "") return;
                    // Code starting with "DovozZNH": each non-empty document string is parsed,
                    // converted to the database model, marked active and owned by the current
                    // user, added as a new record, and then loaded and focused in the grid.
                    if (import.code.StartsWith("DovozZNH"))
                    {
                        foreach (var doc in import.documents)
                        {
                            if (doc.Length > 0)
                            {
                                // načtu DovozZNH
                                var ToZnh = DovozZNH.Parse(doc);
                                // Converts
                                var ToZnhToDDovozZNH = ConvertZNH.ToEFC(ToZnh, mc.Databáze, false);
                                // předám další parametry, které aplikace musí nastavit.
                                ToZnhToDDovozZNH.Metadata_Aktivni = true; // tohle nastavuje aplikace
                                ToZnhToDDovozZNH.Metadata_VlastnikId = mc.Uživatel.Id; // nastavuje se na aktuálního uživatele
                                // Saves
                                var newid = Queries.DocAdd(ToZnhToDDovozZNH, TypDokladu.DDovozZNH);
                                NactiAFokusujRadek(newid);
                            }
                        }
                    }

                    // Code starting with "DDovozZNH": the documents are already stored. Their ids
                    // come either from the user's newest record or from the returned strings.
                    // "DDovozZNH" does not start with "DovozZNH", so this branch and the previous
                    // one never both run.
                    if (import.code.StartsWith("DDovozZNH"))
                    {
                        // je třeba brát nejnovější id
                        if (import.documents == null)
                        {
                            var id = -1;
                            // When ImportExcel returns no document list, the user's newest record
                            // is focused. A null result becomes -1, and then nothing is focused.
                            id = Queries.DDovozZNHGetNewestId(mc.Uživatel.Id) ?? -1;
                            if (id != -1) NactiAFokusujRadek(id);
                        }
                        else
                        {
                            foreach (var doc in import.documents)
                            {
                                int zId = -1;
                                if (doc.Length > 0)
                                {
                                    // Each string is parsed as an id. Example: "42" focuses record
                                    // 42; "abc" makes TryParse set 0, and "" leaves -1, so both
                                    // are skipped by the zId > 0 test.
                                    int.TryParse(doc, out zId);
                                }

                                if (zId > 0)
                                {
                                    NactiAFokusujRadek(zId);
                                }
                            }
                        }
                    }

                    // Any other code means the strings are DDovozZNH XML. A document without a
                    // UUID is added as a new record; one with a UUID overwrites the existing
                    // record with that UUID.
                    if (!(import.code.StartsWith("DDovozZNH") || import.code.StartsWith("DovozZNH")))
                    {
                        foreach (var doc in import.documents)
                        {
                            if (doc.Length > 0)
                            {
                                // načtu xml
                                int zId = -1;

                                var importedDoc = doc.DDovozZNHFromXml();
                                var importedUUID = importedDoc.UUID;
                                // No UUID means a new record: it is marked active, owned by the
                                // current user, and given matching created and modified times
                                // before DocAdd.
                                if (importedUUID == Guid.Empty)
                                {
                                    // uprav pouze potřebné parametry
                                    importedDoc.Metadata_Aktivni = true;
                                    importedDoc.Metadata_VlastnikId = mc.Uživatel.Id;
                                    importedDoc.Metadata_NaposledyUpraveno = DateTime.Now;
                                    importedDoc.Metadata_Vytvoreno = importedDoc.Metadata_NaposledyUpraveno;
                                    try
                                    {
                                        // If the item collection cannot be counted, the exception
                                        // is swallowed and Metadata_PocetPolozek keeps whatever
                                        // value the XML gave it.
                                        importedDoc.Metadata_PocetPolozek = importedDoc.GoodsShipment_GoodsShipmentItem.Count;
                                    }
                                    catch { }

                                    // vloží se konvertovaná zpráva
                                    zId = Queries.DocAdd(importedDoc, TypDokladu.DDovozZNH);
                                }
                                else
                                {
                                    // je známa uuid, naimportuje se pouze do existujícího záznamu
                                    PostLineContext ctx = new PostLineContext();
                                    try{ 
                                    // The existing record is loaded into ctx, and the imported XML
                                    // is applied onto that same object, so SaveChanges(ctx)
                                    // updates it in place. The context is disposed in finally even
                                    // if the save throws.
                                    var existDoc = Queries.DDovozZNHGet(importedUUID, ctx,true,true);
                                        // modifikace starého dokladu
                                        existDoc = doc.DDovozZNHFromXml(existDoc);
                                        existDoc.Metadata_Aktivni = true;
                                        existDoc.Metadata_VlastnikId = mc.Uživatel.Id;
                                        existDoc.Metadata_NaposledyUpraveno = DateTime.Now;
                                        try
                                        {
                                            existDoc.Metadata_PocetPolozek = existDoc.GoodsShipment_GoodsShipmentItem.Count;
                                        }
                                        catch { }
                                        Queries.SaveChanges(ctx);
                                        zId = existDoc.ID;                                      
                                    }
                                    finally
                                    {
                                        Queries.DataContextDispose(ctx);
                                    }
                                }
                                NactiAFokusujRadek(zId);
                            }
                        }
                    }
                }
                else
                {
                    // Each file has its own try/catch, so one unreadable file shows a message and
                    // the loop continues with the next file.
                    foreach (var fileName in fileNames)
                    {
                        try
                        {
                            DDovozZNH newDDovozZNH = null;
                            XmlDocument loadedXml = new XmlDocument();
                            loadedXml.Load(fileName);
                            // GetElementsByTagName returns a live list that shrinks as nodes are
                            // removed. The UUID nodes are therefore copied into delItems first,
                            // and only then detached from their parents. Files that had UUIDs are
                            // deserialized generically; files without them use DDovozZNHFromXml.
                            XmlNodeList uuids = loadedXml.DocumentElement.GetElementsByTagName("UUID");
                            if (uuids.Count > 0)
                            {
                                // odebrat UUID
                                List<XmlNode> delItems = new List<XmlNode>();
                                for (int i = 0; i < uuids.Count; i++)
                                {
                                    delItems.Add(uuids[i]);
                                }
                                Application.DoEvents();
                                foreach (var u in delItems)
                                {
                                    u.ParentNode.RemoveChild(u);
                                }
                                Application.DoEvents();
                                newDDovozZNH = (DDovozZNH)Queries.DeserializeXml(loadedXml.OuterXml, typeof(DDovozZNH));
                            }
                            else
                            {
                                newDDovozZNH = loadedXml.OuterXml.DDovozZNHFromXml();
                            }

                            if (newDDovozZNH == null)
                            {
                                XtraMessageBox.Show("Import: Nepodařilo se načíst soubor " + fileName);
                                Log.Write("Import: newZNH je null pro soubor " + fileName);
                                continue;
                            }
                            // The ID is reset to 0 and state, activity, marker, owner, workplace
                            // and both timestamps are overwritten, so nothing in these fields is
                            // carried over from the file. The timestamps come from AppServerNow,
                            // not from the local clock.
                            newDDovozZNH.ID = 0;
                            newDDovozZNH.Metadata_Stav = (int)DDovozZNHStav.Rozpracovany;
                            newDDovozZNH.Metadata_Aktivni = true;
                            newDDovozZNH.Metadata_Status = status();
                            newDDovozZNH.Metadata_VlastnikId = mc.Uživatel.Id;
                            newDDovozZNH.Metadata_VlastnikPracoviste = mc.Uživatel.Pracoviště;
                            newDDovozZNH.Metadata_Vytvoreno = mc.Páťa.AppServerNow();
                            newDDovozZNH.Metadata_NaposledyUpraveno = mc.Páťa.AppServerNow();
                            // A file whose MRN DuplicationExist reports for another DDovozZNH is
                            // skipped with a message instead of being added.
                            if (Functions.DuplicationExist(newDDovozZNH.ImportOperation_MRN, newDDovozZNH.UUID, TypDokladu.DDovozZNH))
                            {
                                XtraMessageBox.Show("Nelze importovat - MRN: " + newDDovozZNH.ImportOperation_MRN + " již existuje ! " + fileName);
                                continue;
                            }
                            int newId = Queries.DocAdd(newDDovozZNH, TypDokladu.DDovozZNH);
                            NactiAFokusujRadek(newId);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show("Import: Nepodařilo se načíst soubor " + fileName);
                            Log.Write("Import: Nepodařilo se načíst soubor " + fileName + " - " + ex.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(String.Format("Při importu došlo k chybě.{0}{1}", Environment.NewLine, ex.Message), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                GC.Collect();
                Cursor.Current = Cursors.Default;
            }
        }

        private string[] GetFileNamesFromDialog()
        {
            // Multi-select dialog that starts on the desktop. The "all supported files" entry
            // lists xml, xls and xlsx.
            OpenFileDialog fileDialog = new OpenFileDialog
            {
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory),
                Multiselect = true,
                Filter = "Exportovaný Dovoz ZNH (*.xml)|*.xml|Excel 97-2003 (*.xls)|*.xls|Excel (*.xlsx)|*.xlsx|Všechny podporované soubory (*.xml;*.xls;*.xlsx)|*.xml;*.xls;*.xlsx;|Všechny soubory(*.*)|*.*"
            };
            // Cancelling returns an empty array, and OnImport checks Length == 0 before reading
            // fileNames[0].
            if (fileDialog.ShowDialog(mc.mainForm) == DialogResult.OK)
                return fileDialog.FileNames;
            return new string[0];
        }

        /// <summary>
        /// Reloads the grid, focuses the row with the given id, scrolls it to the top, and raises
        /// an Add for it. OnImport calls this once per imported record, so the last record imported
        /// ends up focused.
        /// </summary>
        private void NactiAFokusujRadek(int id)
        {
            mc.GridDovozZNH_v2.Reload(true);
            mc.GridDovozZNH_v2.SetFocusedRowById(id);
            mc.GridDovozZNH_v2.gridView.TopRowIndex = mc.GridDovozZNH_v2.FocusedRowHandle;
            mc.RaiseListInvalid(id, TypOperace.Add, TypDokladu.DDovozZNH);
        }



        /// <summary>
        /// Exportuje doklad do souboru
        /// </summary>
        public override void OnExport()
        {
            // Exports the focused document as XML. Requires the Q21_ETD licence and a non-empty
            // grid.
            if (!TestLicence(LicenseType.Q21_ETD)) return;
            SaveFileDialog dlgSoubor = new SaveFileDialog();
            try
            {
                if (mc.GridDovozZNH_v2.DataRowCount == 0) return;
                var curEntry = (DDovozZNH)mc.GridDovozZNH_v2.FocusedDataRow;
                var nazev = String.IsNullOrEmpty(curEntry.Metadata_Nazev) ? "Export" : curEntry.Metadata_Nazev.Trim();
                var datum = DateTime.Now.ToString("yyyyMMdd_HHmmss_");
                // The file name is a timestamp prefix, "DovozZNH_", and the trimmed
                // Metadata_Nazev, or "Export" when that is empty. Example: name " ABC " gives
                // yyyyMMdd_HHmmss_DovozZNH_ABC with the current time filled in, passed through
                // SanitizeFileName.
                dlgSoubor.FileName = SanitizeFileName(String.Format("{0}DovozZNH_{1}", datum, nazev));
                dlgSoubor.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                dlgSoubor.Filter = "Export do formátu Xml (*.xml)|*.xml";
                // The dialog's own overwrite prompt is turned off because an existing file is
                // confirmed with the XtraMessageBox just below. Cancelling that prompt aborts the
                // export.
                dlgSoubor.OverwritePrompt = false;
                if (dlgSoubor.ShowDialog(mc.mainForm) != DialogResult.OK) return;

                if (File.Exists(dlgSoubor.FileName) && (XtraMessageBox.Show("Soubor " + dlgSoubor.FileName + " již existuje. Chcete ho přepsat?", "Potvrzení", MessageBoxButtons.OKCancel) == DialogResult.Cancel)) return;

                Cursor.Current = Cursors.WaitCursor;
                var doklad = Queries.DDovozZNHGet(curEntry.UUID);
                // The "D" check runs on the freshly loaded document only after the file has been
                // chosen, so the user picks a file before DemoMsg appears.
                if (doklad.Metadata_Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }

                // Write failures are caught by the inner try with a file-specific message.
                // Failures while loading or serializing reach the outer catch instead.
                string xml = Queries.SerializeXml(doklad);
                try
                {
                    System.IO.File.WriteAllText(dlgSoubor.FileName, xml);
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show("Doklad byl úspěšně exportován.", "Export Dovoz ZNH");
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show("Nepodařilo se exportovat doklad do souboru " + dlgSoubor.FileName);
                    Log.Write("Nepodařilo se exportovat DDovozZNH do souboru " + dlgSoubor.FileName + Environment.NewLine + ex.ToString());
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Došlo k nečekané chybě při exportu dokladu do souboru " + dlgSoubor.FileName);
                Log.Write("Došlo k nečekané chybě při exportu DDovozZNH do souboru " + dlgSoubor.FileName + Environment.NewLine + ex.ToString());
            }
            finally{
                GC.Collect();
            }
           
        }
        


        /// <summary>
        /// Exportuje seznam dokladů do souboru
        /// </summary>
        public override void OnExportSeznamu()
        {
            // Exports the grid list itself (not the documents) to a file on the desktop through
            // the grid's Export method.
            if (!TestLicence(LicenseType.Q21_ETD)) return;
            try
            {
                if (mc.GridDovozZNH_v2.DataRowCount == 0) return;
                mc.GridDovozZNH_v2.Export(ModulGrid.ExportFormat.Unknown, Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "Seznam DovozZNH", "Seznam DovozZNH");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Došlo k nečekané chybě při exportu seznamu do souboru.");
                Log.Write("Došlo k nečekané chybě při exportu seznamu do souboru: " + ex.ToString());
            }
        }

        /// <summary>
        /// Exportuje seznam položek dokladů DDovozZNH z gridu do Excelu.
        /// </summary>
        public override void OnTiskSeznamu2()
        {
            try
            {
                // Kontrola, zda jsou k dispozici data v gridu
                if (mc.GridDovozZNH_v2.DataRowCount == 0)
                {
                    XtraMessageBox.Show("Nejsou k dispozici žádné dokumenty pro export seznamu položek.",
                                    "Seznam položek ZNH",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                    return;
                }

                // Získání UUID dokumentů, pro které chceme exportovat seznam položek
                var uuids = new List<Guid>();
                // Data row handles 0..DataRowCount-1 cover the rows currently in the grid view.
                // Rows that are not DDovozZNH or that have an empty UUID are skipped.
                for (int i = 0; i < mc.GridDovozZNH_v2.DataRowCount; i++)
                {
                    var rowDoc = mc.GridDovozZNH_v2.gridView.GetRow(i) as DDovozZNH;
                    if (rowDoc != null && rowDoc.UUID != Guid.Empty)
                    {
                        uuids.Add(rowDoc.UUID);
                    }
                }

                // Kontrola, zda jsou nalezeny nějaké UUID
                if (uuids.Count == 0)
                {
                    XtraMessageBox.Show("Nebyly nalezeny žádné platné dokumenty k exportu.",
                                    "Seznam položek ZNH",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    return;
                }

                // Volání metody pro export seznamu položek do Excelu
                DovozZNHReport.ExportDDovozZNHSeznamPolozek.ExportToExcel(uuids, mc.mainForm);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show($"Chyba při exportu seznamu položek:\n{ex.Message}",
                                "Chyba",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                Log.Write($"ModulDovozZNH_v2Controller.OnTiskSeznamu2: {ex.ToString()}");
            }
        }


        /// <summary>
        /// Zobrazí formulář příjmového dokladu
        /// </summary>
        public override void OnPrijmovyDoklad()
        {
            // Opens the receipt document form for the focused document. Returns early for an empty
            // grid, a missing or UUID-less row, a document that is not found, or a document with
            // the "D" marker.
            if (mc.GridDovozZNH_v2.DataRowCount == 0) return;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var curEntry = mc.GridDovozZNH_v2.FocusedDataRow as DDovozZNH;
                if (curEntry == null || curEntry.UUID == Guid.Empty) return;
                var DDovozZNH = Queries.DDovozZNHGet(curEntry.UUID);
                if (DDovozZNH == null) return;
                // -- chráněno, nemazat
                if (DDovozZNH.Metadata_Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }

                // Like OnTiskSeznamu2, collects the UUIDs of all rows currently in the grid view
                // and hands them to the form as FilteredUUIDs.
                var filteredUUIDs = new List<Guid>();
                for (int i = 0; i < mc.GridDovozZNH_v2.DataRowCount; i++)
                {
                    var rowDoc = mc.GridDovozZNH_v2.gridView.GetRow(i) as DDovozZNH;
                    if (rowDoc != null && rowDoc.UUID != Guid.Empty)
                    {
                        filteredUUIDs.Add(rowDoc.UUID);
                    }
                }
                var formPrijmovyDoklad = new FormDDovozZNHPrijmovyDoklad(DDovozZNH)
                {
                    Icon = mc.meltaRexIcon,
                    UserName = mc.Uživatel.Jméno,
                    PostLineDataDirectoryPath = BaseModulController.PostLineDataDirectoryPath,
                    FilteredUUIDs = filteredUUIDs,
                    Páťa = mc.Páťa
                };
                Cursor.Current = Cursors.Default;
                formPrijmovyDoklad.ShowDialog(mc.mainForm);

                // ExportGeniusRequested is read after the modal dialog closes. When it is set, the
                // MRN, UCR and receipt document number go to GeniusSaveToFile; a null receipt
                // number is sent as "".
                if (formPrijmovyDoklad.ExportGeniusRequested)
                {
                    String mrn = DDovozZNH.ImportOperation_MRN;
                    String ucr = DDovozZNH.GoodsShipment_Consignment_referenceNumberUCR;
                    String prijmovyDoklad = DDovozZNH.Metadata_PrijmovyDoklad ?? "";
                    mc.Páťa.GeniusSaveToFile(mrn, ucr, prijmovyDoklad, mc.Uživatel.Jméno, TypDokladu.DDovozZNH);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Nepodařilo se vytvořit příjmový doklad.\n\rChyba: " + ex.ToString(), "Příjmový doklad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Vytvoří tisk výpisu priravik
        /// </summary>
        public override void OnTiskSeznamu()
        {
            try
            {
                // Opens the report form modally, and any exception is logged and shown. This
                // method does not use the grid.
                Form formDDovozZNHPriravikReport = new DovozZNHReport.FormDDovozZNHPriravikReport(mc.Uživatel.Jméno) { Icon = mc.meltaRexIcon };
                formDDovozZNHPriravikReport.ShowDialog(mc.mainForm);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(String.Format("Chyba při otevření DT Payment List.{0}{1}", Environment.NewLine, ex.Message), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write("ModulDovozZNH_v2Controller.OnTiskSeznamu: " + ex.ToString());
            }
        }

        /// <summary>
        /// Tisk Celního výměru.
        /// </summary>
        public override void OnCelniVymer()
        {
            // Requires a focused data row (handle >= 0) and the Q21_ETD licence before loading the
            // document.
            if (mc.GridDovozZNH_v2.DataRowCount == 0 || mc.GridDovozZNH_v2.FocusedRowHandle < 0)
                return;
            if (!TestLicence(LicenseType.Q21_ETD)) return;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                var DDovozZNH = Queries.DDovozZNHGet(((DDovozZNH)mc.GridDovozZNH_v2.FocusedDataRow).UUID);
                // -- chráněno, nemazat
                if (DDovozZNH.Metadata_Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }
                // A document without Payment_totalAmount has no assessment data, and it gets a
                // warning instead of a report.
                if (!DDovozZNH.Payment_totalAmount.HasValue)
                {
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show("Daný doklad neobsahuje data celního výměru.", "Tisk celního výměru", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                DovozZNHReport.Models.DDovozZNHCelniVymerReportModel model = new DovozZNHReport.Models.DDovozZNHCelniVymerReportModel(DDovozZNH);
                // Printer settings are loaded from a fixed file in PostLineDataDirectoryPath
                // before showing the report, and are saved back after it when the report returns
                // settings.
                string lastPrinterSettingFileName = Path.Combine(BaseModulController.PostLineDataDirectoryPath, @"PostLinePrinterSettingsCelniVymerDDovozZNH.xml");
                DovozZNHReport.DDovozZNHCelniVymerReport CelniVymerReport = new DovozZNHReport.DDovozZNHCelniVymerReport(model);
                Cursor.Current = Cursors.Default;
                CelniVymerReport.Show(PrintSettings.Load(lastPrinterSettingFileName));
                if (CelniVymerReport.PrintSettings != null)
                {
                    // Saving is skipped only when the NeukladatNastaveniTisku app setting equals
                    // "true", ignoring case. If the key is missing, ?. yields null, null !=
                    // "true", and the settings are saved.
                    if (System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
                    {
                        CelniVymerReport.PrintSettings.Save(lastPrinterSettingFileName);
                    }
                }
                return;
            }
            catch (Exception ex)
            {
                Log.Write("OnCelniVymer DDovozZNH - Při pokusu o vytištění celního výměru došlo k chybě: " + ex.ToString());
                XtraMessageBox.Show("Při tisku celního výměru došlo k chybě. Podrobnosti viz log.", "Chyba tisku", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        public override void OnTisk()
        {
            TiskZNH();
        }

        private void TiskZNH()
        {
            // Uses the same guards as OnCelniVymer: a focused data row, the Q21_ETD licence, and
            // no "D" marker. The report is shown without loaded printer settings.
            if (mc.GridDovozZNH_v2.DataRowCount == 0 || mc.GridDovozZNH_v2.FocusedRowHandle < 0)
                return;
            if (!TestLicence(LicenseType.Q21_ETD)) return;
            Cursor.Current = Cursors.WaitCursor;
            try
            {

                var DDovozZNH = Queries.DDovozZNHGet(((DDovozZNH)mc.GridDovozZNH_v2.FocusedDataRow).UUID);
                // -- chráněno, nemazat
                if (DDovozZNH.Metadata_Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }
                DovozZNHReport.Models.DDovozZNHJSDReportModel model = new DovozZNHReport.Models.DDovozZNHJSDReportModel(DDovozZNH);
                string lastPrinterSettingFileName = Path.Combine(BaseModulController.PostLineDataDirectoryPath, @"PostLinePrinterSettingsZNHTiskDDovozZNH.xml");
                DovozZNHReport.DDovozZNHJSDReport DDovozZNHJSDReport = new DovozZNHReport.DDovozZNHJSDReport(model);
                Cursor.Current = Cursors.Default;
                DDovozZNHJSDReport.Show(null, null);
                return;
            }
            catch (Exception ex)
            {
                Log.Write("DDovozZNH - Při pokusu o vytištění ZNH došlo k chybě: " + ex.ToString());
                XtraMessageBox.Show("Při tisku ZNH došlo k chybě. Podrobnosti viz log.", "Chyba tisku", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Zobrazí poslední zprávu. V okně s odesíláním/příjmem zpráv se může nacházet více zpráv na danou událost.
        /// </summary>
        public override void OnPosledniZprava()
        {
            // NajdiPosledníZprávuKDDovozZNH returns -1 when the document has no message. Otherwise
            // that message is displayed.
            if (mc.GridDovozZNH_v2.DataRowCount == 0)
                return;
            Cursor.Current = Cursors.WaitCursor;
            int id = mc.GridDovozZNH_v2.FocusedId;
            var idZpravy = mc.Páťa.NajdiPosledníZprávuKDDovozZNH(id);
            Cursor.Current = Cursors.Default;
            if (idZpravy == -1)
            {
                XtraMessageBox.Show("K tomuto dokladu není žádná zpráva.", "Poslední zpráva", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            mc.ZobrazZprávu(idZpravy);
        }
        /// <summary>
        /// Přejde do záložky se zprávami a nastaví filtr na zprávy týkající se daného dokladu.
        /// </summary>
        public override void OnSeznamZprav()
        {
            if (mc.GridDovozZNH_v2.DataRowCount == 0)
                return;
            // With no focused row, the method jumps to the message list with its filter cleared.
            if (mc.GridDovozZNH_v2.FocusedDataRow == null)
            {
                mc.SkokNaZpravySNavratem();
                mc.GridSeznamZprav.gridView.ActiveFilter.Clear();
                return;
            }
            string MRN = ((DDovozZNH)mc.GridDovozZNH_v2.FocusedDataRow).ImportOperation_MRN;
            string LRN = ((DDovozZNH)mc.GridDovozZNH_v2.FocusedDataRow).ImportOperation_LRN;

            mc.SkokNaZpravySNavratem();
            // Filters messages whose MRN column equals either the document's MRN or its LRN, both
            // in upper case. Example: MRN null and LRN "abc" give "[MRN] In ('','ABC')", because a
            // null concatenates as an empty string.
            mc.GridSeznamZprav.gridView.Columns["MRN"].FilterInfo = new ColumnFilterInfo("[MRN] In ('" + MRN?.ToUpper() + "','" + LRN?.ToUpper() + "')");
            mc.GridSeznamZprav.gridView.GuessAutoFilterRowValuesFromFilter();
        }

        /// <summary>
        /// Označí vše
        /// </summary>
        public override void OnVyberVse()
        {
            mc.GridDovozZNH_v2.RowsSelectAll();
        }

        /// <summary>
        /// Filtruje vybrané řádky
        /// </summary>
        public override void OnVyberFiltr()
        {
            // Toggles showing only the selected rows, then reloads the list so the toggle takes
            // effect.
            mc.GridDovozZNH_v2.showSelected = !mc.GridDovozZNH_v2.showSelected;
            mc.NactiDovozZNHSeznam_v2();
        }

        /// <summary>
        /// Odznačí všechny vybrané řádky
        /// </summary>
        public override void OnVyberZrusit()
        {
            mc.GridDovozZNH_v2.RowsUnselectAll();
            mc.NactiDovozZNHSeznam_v2();
        }

        /// <summary>
        /// Smaže vybrané doklady
        /// </summary>
        public override void OnVyberSmazat()
        {
            // Delegates bulk deletion of the selected rows to the base class, passing the document
            // type, the Rozpracovany state and the number 207.
            base.OnVyberSmazat(TypDokladu.DDovozZNH, (int)DDovozZNHStav.Rozpracovany, 207);
        }

        /// <summary>
        /// Odesílá doklad.
        /// </summary>
        public override void OnOdeslat()
        {
            // The default arguments send the focused document interactively with code "CZ485C",
            // and the list is refreshed afterwards.
            OdesliDDovozZNH();
        }

        public override void OnOznameniOPredlozeniZbozi()
        {
            // Asks for confirmation, then sends the focused document with code "CZ432C".
            if (XtraMessageBox.Show("Chcete opravdu odeslat Oznámení o předložení zboží?", "Potvrzení", MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.Yes)
            {
                return;
            }
            OdesliDDovozZNH(Guid.Empty, null, false, "CZ432C");
        }

        /// <summary>
        /// Signs and sends a document, then advances its state. An empty uuid means the focused
        /// row. reloadList is true only for an empty uuid and no duvodStorna, and only then do the
        /// edit validation and the list refresh run. isSilent suppresses every dialog. The method
        /// returns true only after the new state is saved; every refusal, signing failure or
        /// exception returns false.
        /// </summary>
        public bool OdesliDDovozZNH(Guid uuid = default(Guid), string duvodStorna = null, bool isSilent = false, string zpravaKod = "CZ485C")
        {
            // Sending is disabled for the duration. AplikujRychlouZmenuDoMenu is called after
            // clearing the flag and again in finally after setting it back.
            isEnabledOdeslat = false;
            var noveUuid = uuid;
            bool reloadList = noveUuid == Guid.Empty && duvodStorna == null;
            var context = Queries.GetNewDbContext();
            DDovozZNH doklad = null;
            AplikujRychlouZmenuDoMenu();
            try
            {
                // Without a signing certificate, nothing is loaded or sent.
                if (mc.Uživatel.PodpisovýCertifikát == null)
                {
                    if (!isSilent)
                    {
                        XtraMessageBox.Show("Zprávu nelze odeslat, dokud nezvolíte, kterým klíčem má být podepsána.\nUčinit tak můžete v záložce Nastavení.", "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return false;
                }
                if (!TestLicence(LicenseType.DovozZNH)) return false;
                if (mc.GridDovozZNH_v2.DataRowCount == 0) return false;
                try
                {
                    bool usingLocalXsdValidation = false;
                    var zprava = String.Empty;
                    Cursor.Current = Cursors.WaitCursor;
                    if (uuid == Guid.Empty)
                    {
                        uuid = mc.GridDovozZNH_v2.FocusedUUID;
                    }
                    // The document is loaded into the method's own context, so every change below
                    // is saved through SaveChanges(context). The context is disposed in finally.
                    doklad = Queries.DDovozZNHGet(uuid, context, true, true);
                    if (doklad.Metadata_Status == "D")
                    {
                        mc.DemoMsg();
                        return false;
                    }
                    //---chráněno proti odeslání nepovoleným uživatelem
                    if ((mc.Uživatel.Oprávnění & Opravneni.PostLineOdeslani) <= 0 ||
                      !(mc.Uživatel.Id == doklad.Metadata_VlastnikId
                        || (mc.Uživatel.Pracoviště == doklad.Metadata_VlastnikPracoviste && (mc.Uživatel.Oprávnění & Opravneni.Aplikacni) != 0)
                        || (mc.Uživatel.Oprávnění & Opravneni.GlobalniAplikacni) != 0))
                    {
                        // Sending needs PostLineOdeslani and the same owner, workplace or global
                        // rule as editing.
                        if (!isSilent)
                        {
                            XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání dokladu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        return false;
                    }
                    // A missing scenario GUID is generated in upper case, and an empty or blank
                    // LRN is replaced by a new one before the message is built.
                    if (doklad.Metadata_DeklarantGuidScenare == null)
                        doklad.Metadata_DeklarantGuidScenare = Guid.NewGuid().ToString().ToUpper();
                    if (doklad.ImportOperation_LRN == null || doklad.ImportOperation_LRN.Trim().Length == 0)
                    {
                        doklad.ImportOperation_LRN = MainController.NovéLrn();
                    }

                    // Chooses the transform template. "CZ485C" on a document in the Chybny state
                    // becomes "CZ483C" with the amendment template. "CZ432C" has its own template.
                    // Any other code is refused.
                    switch (zpravaKod)
                    {
                        case "CZ485C":
                            if ((doklad.Metadata_Stav == (int)DDovozZNHStav.Chybny))
                            {
                                zpravaKod = "CZ483C";
                                zprava = "E_LVC_AMD_CZ483C";
                            }
                            else
                            {
                                zprava = "E_LVC_DAT_CZ485C";
                            }
                            break;
                        case "CZ432C":
                            zprava = "E_PRE_NOT_CZ432C";
                            break;
                        default:
                            if (!isSilent)
                            {
                                XtraMessageBox.Show("Tento doklad nelze odeslat, protože není podporován.", "Odeslání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            return false; // když není deklarační zpráva, nemělo by se vlastně nic odesílat
                    }
                    // The state is queried again from the database. If it differs from the state
                    // of the loaded document, sending is refused with the "already sent" message.
                    if ((Queries.GetDocState(uuid, TypDokladu.DDovozZNH) != doklad.Metadata_Stav))
                    {
                        if (!isSilent)
                        {
                            XtraMessageBox.Show("Tento doklad nelze odeslat, protože byl již odeslán.", "Odeslání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        return false; // pokud je DDovozZNH ve stavu, ve kterém neměl být, pak se neodešle!!!
                    }

                    // LRN is kept only while there is no MRN. Example: MRN "X" nulls the LRN,
                    // while an empty MRN keeps it. The same value goes into the envelope below.
                    doklad.ImportOperation_LRN = String.IsNullOrEmpty(doklad.ImportOperation_MRN) ? doklad.ImportOperation_LRN : null;
                    // Rules C0617 and C0394 are applied to the document before it is serialized
                    // and transformed with the chosen template.
                    var xml = doklad.ApplyRuleC0617(true).ApplyRuleC0394(false).ToXml().Transform(zprava);
                    // Validation runs only for interactive "CZ485C" sends. A Chybny document has
                    // already been switched to "CZ483C" and skips it. Yes opens the editor and
                    // aborts, Cancel aborts, and No continues.
                    if ((zpravaKod == "CZ485C") && reloadList)
                    {
                        switch (ShellEditValidation(doklad, zpravaKod, "DDovozZNH"))
                        {
                            case DialogResult.Yes:
                                OnUpravit();
                                return false;
                            case DialogResult.Cancel:
                                return false;
                            case DialogResult.No:
                                break;
                        }
                    }

                    Cursor.Current = Cursors.WaitCursor;
                    // Builds the envelope from the ID, LRN, subject and scenario GUID.
                    // SignMessageInECREnvelope20 takes xml by ref and works on it before it is
                    // sent.
                    var ecr = ECR20Helpers.GetECREnvelope20(doklad.ID, null, doklad.ImportOperation_LRN, doklad.Metadata_IdSubjektu, doklad.Metadata_DeklarantGuidScenare, zpravaKod, "ICS", usingLocalXsdValidation);
                    // If signing fails, the state is not changed and the method reaches the final
                    // return false.
                    if (ECR20Helpers.SignMessageInECREnvelope20(doklad.ID, zprava, ref xml, ecr, mc.Uživatel.PodpisovýCertifikát, isSilent))
                    {
                        mc.SendDDovozZNHInECREnvelope20(doklad.ID, xml, doklad.ImportOperation_LRN, zpravaKod, isSilent);

                        // Maps the sent code to the new state. Example: a "CZ483C" amendment moves
                        // the document to DO_Odeslany. The previous state is kept in
                        // Metadata_PredchoziStav.
                        int noveStavZo = -1;
                        switch (zpravaKod)
                        {
                            case "CZ485C": noveStavZo = (int)DDovozZNHStav.DT_Odeslany; break;
                            case "CZ484C": noveStavZo = (int)DDovozZNHStav.Stornovany; break;
                            case "CZ483C": noveStavZo = (int)DDovozZNHStav.DO_Odeslany; break;
                            case "CZ432C": noveStavZo = (int)DDovozZNHStav.OznamenoPredlozeni; break;
                        }

                        doklad.Metadata_PredchoziStav = doklad.Metadata_Stav;
                        doklad.Metadata_Stav = noveStavZo;
                        doklad.Metadata_Aktivni = true;
                        doklad.Metadata_NaposledyUpraveno = mc.Páťa.AppServerNow();
                        if (zpravaKod == "CZ485C")
                        {
                            doklad.Metadata_DeklaracePodana = doklad.Metadata_NaposledyUpraveno;
                        }
                        if (zpravaKod == "CZ484C")
                        {
                            doklad.ImportOperation_invalidationRequestDateAndTime = doklad.Metadata_NaposledyUpraveno;
                        }

                        // A sender who is not the owner takes over ownership: the old owner moves
                        // to Metadata_PredchoziVlastnikId and the workplace follows the sender.
                        if (doklad.Metadata_VlastnikId != mc.Uživatel.Id)
                        {
                            Log.Write("Uživatel s id " + mc.Uživatel.Id.ToString() + "přebírá vlastnictví DovozZNH s id " + doklad.ID.ToString() + ", které původně patřilo uživateli s id " + doklad.Metadata_PredchoziVlastnikId.ToString());
                            doklad.Metadata_PredchoziVlastnikId = doklad.Metadata_VlastnikId;
                            doklad.Metadata_VlastnikId = mc.Uživatel.Id;
                            doklad.Metadata_VlastnikPracoviste = mc.Uživatel.Pracoviště;
                        }
                        Queries.SaveChanges(context);
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception during loading, transform or sending is logged, and it is
                    // shown only when not silent.
                    if (!isSilent)
                    {
                        XtraMessageBox.Show(ex.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    Log.Write("OdesliDDovozZNH - chyba: " + ex.ToString());
                }
            }
            finally
            {
                // Runs on every exit path, including the early returns. Unless DisableCursorReset
                // is set, it restores the cursor, refreshes the grid row for interactive sends,
                // and updates the menu. The context is disposed in every case.
                isEnabledOdeslat = true;
                if (!DisableCursorReset)
                {
                    Cursor.Current = Cursors.Default;
                    if (reloadList && doklad != null)
                    {
                        mc.RaiseListInvalid(doklad.ID, TypOperace.Edit, TypDokladu.DDovozZNH);
                    }
                    AplikujRychlouZmenuDoMenu();
                }
                Queries.DataContextDispose(context);
            }

            return false;
        }




        public override void OnPrilohy()
        {
            // Attachments require a configured attachment directory for DDovozZNH. The form
            // receives the focused id and the grid's data source.
            if (mc.GridDovozZNH_v2.DataRowCount == 0) return;
            if (!mc.Páťa.CheckDirectory(TypDokladu.DDovozZNH))
            {
                XtraMessageBox.Show("Pro Dovoz ZNH nemáte nastaven adresář pro ukládání příloh v Administrační konzoli!", "Chyba - neexistující adresář příloh", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            var pridaneUUIDSouboru = new ArrayList();
            FormPrilohy fromPrilohy = new FormPrilohy(mc.Páťa, mc.GridDovozZNH_v2.FocusedId, mc.GridDovozZNH_v2.DataSource, TypDokladu.DDovozZNH);
            Cursor.Current = Cursors.Default;
            fromPrilohy.Icon = mc.meltaRexIcon;
            fromPrilohy.ShowDialog(mc.mainForm);
        }




        /// <summary>
        /// Silent send of the given UUID with "CZ485C", used for bulk sending. Because the UUID is
        /// passed in, reloadList is false and no validation dialog is shown.
        /// </summary>
        private bool OdesliDDovozUNH(Guid uuid)
        {
            return OdesliDDovozZNH(uuid, null, true, "CZ485C");
        }

        public override void OnVyberOdeslat()
        {
            // Bulk sending of the selected rows is delegated to the base class with the
            // Rozpracovany state and OdesliDDovozUNH as the per-document sender.
            base.OnVyberOdeslat(TypDokladu.DDovozZNH, (int)DDovozZNHStav.Rozpracovany, this.OdesliDDovozUNH);
        }

    }
}

/*
 * Carries out the commands of the DovozSD module against the grid mc.GridDovozSD. Most commands
 * take the focused or selected grid row's Id, load that declaration's XML through mc.Páťa and
 * parse it with DovozSD.Parse against mc.Číselníky. They then open a form, store a changed copy,
 * print, export or send a signed message. Rights are tested as bits of mc.Uživatel.Oprávnění, and
 * licence state is checked through status() and TestLicence; send, print, status-query and export
 * stop on documents whose Status is "D". Commands that create or save a declaration report its Id
 * through DocumentSavedOrClosed so the grid or module can focus it. Sending follows a fixed chain:
 * a state-chosen Transform, FixC501, an ECR 2.0 envelope, signing with the user's certificate,
 * then OdesliDovozSD.
 */
#region Using directives

using System;
using System.Data;
using System.Configuration;
using System.Collections;
using System.Windows.Forms;
using System.IO;

using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Import;
using meltaRex.UserControls.Moduly;
using meltaRex.Controllers;
using System.Linq;
using ZallaDor.Ncts.Klient.Dovoz;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Xml;
using ZallaDor.Ncts.Statistics;
using ZallaDor.Ncts.Gui;
using ZallaDor.PostLine.DataEF;
using ZallaDor.Ncts.Klient.Module;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Base;
using ZallaDor.Reports;
using ZallaDor.Reports.DovozSDReport;
using ZallaDor.Reports.ReportStitekM;

#endregion

namespace meltaRex.UserControls.Moduly
{
    /// <summary>
    /// Module controller for DovozSD. Each On* override handles one command, and they share no
    /// fields of their own; all state lives on mc and in the grid row that is focused or selected
    /// when the command runs.
    /// </summary>
    public class ModulDovozSDController : BaseModulController
    {
        /// <summary>
        /// Identifies this controller as the DovozSD module. DocumentSavedOrClosed uses the same
        /// enum value to fetch this module's view from ModulyController.
        /// </summary>
        public override meltaRex.Base.Enums.TypModuluEnum TypModulu
        {
            get { return meltaRex.Base.Enums.TypModuluEnum.DovozSD; }
        }

        /// <summary>
        /// Returns "D" when the DovozSD licence is disabled, otherwise null. New forms and copies
        /// are marked with it as demo documents.
        /// </summary>
        string status()
        {
            // The licence is queried on every call, so a licence change affects the next new form,
            // copy or move copy without any cached value.
            if (!MeltaRexLicenseManager.Static.IsEnabled(MeltaRexLicenseManager.LicenseType.DovozSD))
                return "D";

            return null;
        }

        /// <summary>
        /// Opens an empty declaration form for users with the SD registration right. The first
        /// constructor argument is false here and true in OnNovyPresunSD, which otherwise repeats
        /// this method.
        /// </summary>
        public override void OnNovy()
        {
            // Oprávnění is cast to long and masked with one right's bit, and any nonzero result
            // means the right is held. The other rights checks in this file use the same masking
            // pattern.
            if ((((long)mc.Uživatel.Oprávnění) & ZallaDor.Ncts.Klient.Uživatel.PRÁVO_REGISTRACE_SD) != 0)
            {
                // The wait cursor covers only the form's construction and is reset before the form
                // is shown.
                Cursor.Current = Cursors.WaitCursor;

                ZallaDor.Ncts.Klient.FrmDovozSD.FormDovozSD CestovniForm = new ZallaDor.Ncts.Klient.FrmDovozSD.FormDovozSD(
                    false, mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, mc.Uživatel.Nastavení, status());
                Cursor.Current = Cursors.Default;

                CestovniForm.Icon = mc.meltaRexIcon;
                // Subscribing lets the grid or the module follow the document once the form saves
                // or closes it.
                CestovniForm.DocumentSavedOrClosed += DocumentSavedOrClosed;
                CestovniForm.Show();
            }
            else
                XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nové DovozSD.", "Nedostatečná oprávnění",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Also called directly by OnKopirovat and OnKopieDoPresunSD with the newly stored copy as
        /// sender and IsClosed false, so the module is told to focus the copy after its next
        /// reload.
        /// </summary>
        void DocumentSavedOrClosed(object sender, DocumentSavedOrClosedArgs e)
        {
            // On close, the grid focuses the document. On save, the Id is handed to the module so
            // it can focus that document after a reload.
            if (e.IsClosed)
                mc.FocusGridRowByDocumentId(mc.GridDovozSD, e.DocumentId);
            else
            {
                ((XucModulDovozSD)ModulyController.GetModul(meltaRex.Base.Enums.TypModuluEnum.DovozSD, false, true)).DovozSDIdToFocus = e.DocumentId;
            }
        }

        /// <summary>
        /// After the base filter handling, shows how many items match the AISD04 part of the
        /// filter, when that part is filled.
        /// </summary>
        public override void OnFiltr()
        {
            base.OnFiltr();

            // When the user's filter is not active, a fresh Filtr is checked instead of the stored
            // one.
            Filtr f = mc.Uživatel.Nastavení.FiltrAktivní ? mc.Uživatel.Nastavení.Filtr : new Filtr();
            if ((f.AISD04 != null) && f.AISD04.Length > 0)
            {
                // The "AISD04" argument asks NačtiSeznamDovozSD for a table whose first cell holds
                // the count.
                System.Data.DataTable t = mc.Databáze.NačtiSeznamDovozSD(mc.Uživatel, f, "AISD04");
                // The count is read from the first column of the first returned row and shown as
                // text.
                XtraMessageBox.Show("Počet položek s filtrovaným způsobem proclení:" + t.Rows[0][0].ToString(), "Statistika:", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }

        /// <summary>
        /// Adds nothing to the base behaviour.
        /// </summary>
        public override void OnSetreni()
        {
            base.OnSetreni();
        }

        /// <summary>
        /// Adds nothing to the base behaviour.
        /// </summary>
        public override void OnVyuzitiZaruk()
        {
            base.OnVyuzitiZaruk();
        }

        /// <summary>
        /// Opens the focused declaration for editing. The document is reloaded from storage rather
        /// than taken from the grid row, so the state and owner checks below see the stored values.
        /// </summary>
        public override void OnUpravit()
        {
            // An empty grid ends the command with no message.
            if (mc.GridDovozSD.DataRowCount == 0) return;
            Cursor.Current = Cursors.WaitCursor;
            // The grid's Id column is unboxed as int, and the XML from NactiDovozSD is parsed
            // against the shared code lists.
            DovozSD dSD = DovozSD.Parse(mc.Číselníky, mc.Páťa.NactiDovozSD((int)mc.GridDovozSD.FocusedDataRow["Id"]));

            // Only documents in these states can be opened for editing. Any other state falls
            // through to the insufficient-rights message.
            if ((dSD.Stav == DovozSDStav.Zavedený) || (dSD.Stav == DovozSDStav.Výstupní) || (dSD.Stav == DovozSDStav.ObdrženýPosun)
                || (dSD.Stav == DovozSDStav.Přerušený) || (dSD.Stav == DovozSDStav.PrerusenyPosun) || (dSD.Stav == DovozSDStav.Stornovaný)
                || (dSD.Stav == DovozSDStav.PriPosunu))
            {
                // Without parentheses, && binds tighter than ||. So the company-wide right alone
                // grants editing, and the workplace right applies only together with a matching
                // workplace.
                if ((mc.Uživatel.Id == dSD.VlastnikId)
                    ||
                    (mc.Uživatel.Pracoviště == dSD.VlastnikPracoviste && ((((long)mc.Uživatel.Oprávnění) & Uživatel.PRÁVO_UPRAVA_DOKLADŮ_V_RÁMCI_PRACOVIŠTĚ) != 0) || ((((long)mc.Uživatel.Oprávnění) & Uživatel.PRÁVO_ÚPRAVA_CIZÍCH_DOKLADŮ_V_RÁMCI_AKTUÁLNÍ_FIRMY) != 0))
                    )
                {
                    // When the user filter holds a shipment number, the form opens at the AISD01
                    // of the matching item. If several items match, the last one wins; zero means
                    // no specific item.
                    int poradi = 0;
                    // The stored filter's shipment number is read here whether or not FiltrAktivní
                    // is set, unlike OnFiltr.
                    if (mc.Uživatel.Nastavení.Filtr.CisloZasilky != null && mc.Uživatel.Nastavení.Filtr.CisloZasilky.Length > 0)
                        foreach (AISD zity in dSD.AISD)
                            if (zity.G44 == mc.Uživatel.Nastavení.Filtr.CisloZasilky) poradi = (int)zity.AISD01;

                    // This constructor takes the parsed document and the item number to open at,
                    // instead of the bool used for new forms.
                    ZallaDor.Ncts.Klient.FrmDovozSD.FormDovozSD CestovniForm = new ZallaDor.Ncts.Klient.FrmDovozSD.FormDovozSD(
                        mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, mc.Uživatel.Nastavení, dSD,
                        poradi, status());
                    Cursor.Current = Cursors.Default;

                    CestovniForm.Icon = mc.meltaRexIcon;
                    CestovniForm.DocumentSavedOrClosed += DocumentSavedOrClosed;
                    CestovniForm.Show();

                    // Returning here skips the insufficient-rights message below, which every
                    // other path reaches.
                    return;
                }
            }
            // Reached when the state is not editable or none of the three right combinations
            // holds.
            Cursor.Current = Cursors.Default;
            XtraMessageBox.Show("Nemáte dostatečná oprávnění k úpravě tohoto dovozu.", "Nedostatečná oprávnění",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Shows the last message that belongs to the focused declaration.
        /// </summary>
        public override void OnPosledniZprava()
        {
            if (mc.GridDovozSD.DataRowCount == 0) return;
            Cursor.Current = Cursors.WaitCursor;
            int id = (int)mc.GridDovozSD.FocusedDataRow["Id"];
            // A result of -1 means no message exists for this declaration, which is reported
            // instead of shown.
            int idZpravy = mc.Páťa.NajdiPosledníZprávuKDovozSD(id);
            Cursor.Current = Cursors.Default;

            if (idZpravy == -1)
            {
                XtraMessageBox.Show("K tomuto dovozSD není žádná zpráva.", "Poslední zpráva", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Any other Id is handed to the main controller to display that message.
            mc.ZobrazZprávu(idZpravy);
        }

        /// <summary>
        /// Deletes the focused declaration after one or two confirmations. For example, a user
        /// without the administrator right on an entered document gets one question; an
        /// administrator deleting a document in any other state gets two; a non-administrator on a
        /// non-entered document gets only the warning in the else branch.
        /// </summary>
        public override void OnSmazat()
        {
            if (mc.GridDovozSD.DataRowCount == 0) return;
            // The state comes from the grid row's StavId, so it reflects the grid as last loaded
            // rather than a fresh read.
            DovozSDStav st = (DovozSDStav)mc.GridDovozSD.FocusedDataRow["StavId"];
            // Without the administrator right, only documents in the entered state can be deleted.
            // Any other state needs that right plus a second, explicit confirmation.
            if ((((long)mc.Uživatel.Oprávnění) & Uživatel.PRÁVO_ADMINISTRACE_APLIKACE) > 0 || (st == DovozSDStav.Zavedený))
            {
                // This first question is asked in both allowed cases, before the state-specific
                // second one.
                if (XtraMessageBox.Show("Chcete opravdu smazat tento doklad ?", "Smazání dokladu", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    if (st != DovozSDStav.Zavedený)
                        if (XtraMessageBox.Show("Chcete opravdu smazat tento doklad?" + Environment.NewLine + Environment.NewLine + "Doklad se nachází ve stavu, kdy by smazán být neměl," + Environment.NewLine + "čeká pravděpodobně na zprávu od celního úřadu.", "Smazání dokladu", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                            return;
                    // Only ApplicationException is caught here, and its message is shown; the wait
                    // cursor is reset on both the success and the error path.
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // The Id is read from the focused row again at the moment of deletion.
                        mc.Páťa.SmazDovozSD((int)mc.GridDovozSD.FocusedDataRow["Id"]);
                        Cursor.Current = Cursors.Default;
                    }
                    catch (System.ApplicationException ex)
                    {
                        Cursor.Current = Cursors.Default;
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            else
                XtraMessageBox.Show("DovozSD se nachází ve stavu, kdy by smazán být neměl, čeká pravděpodobně na zprávu od celního úřadu." + Environment.NewLine + "Pokud si přesto přejete tento doklad smazat, pak musíte mít oprávnění administrátora aplikace PostLine.",
                    "Smazání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Returns a reparsed copy, so clearing fields here never alters the declaration that is
        /// saved and sent alongside the message. For each of the three field groups, a non-empty 07
        /// value clears 01 to 05 in that group. This keeps only one of the two alternative forms of
        /// that data in the outgoing message.
        /// </summary>
        private ZallaDor.Ncts.Klient.Dovoz.DovozSD FixC501(ZallaDor.Ncts.Klient.Dovoz.DovozSD dovoz)
        {
            ZallaDor.Ncts.Klient.Dovoz.DovozSD d = ZallaDor.Ncts.Klient.Dovoz.DovozSD.Parse(mc.Číselníky, dovoz.ToString());
            foreach (AISD zity in d.AISD)
            {
                // IsNullOrEmpty treats a whitespace-only 07 value as filled, so such a value still
                // clears 01 to 05 of its group.
                if (!String.IsNullOrEmpty(zity.GTCR07))
                {
                    zity.GTCR01 = null;
                    zity.GTCR02 = null;
                    zity.GTCR03 = null;
                    zity.GTCR04 = null;
                    zity.GTCR05 = null;
                }

                if (!String.IsNullOrEmpty(zity.GTCE07))
                {
                    zity.GTCE01 = null;
                    zity.GTCE02 = null;
                    zity.GTCE03 = null;
                    zity.GTCE04 = null;
                    zity.GTCE05 = null;
                }

                if (!String.IsNullOrEmpty(zity.GTNOTP07))
                {
                    zity.GTNOTP01 = null;
                    zity.GTNOTP02 = null;
                    zity.GTNOTP03 = null;
                    zity.GTNOTP04 = null;
                    zity.GTNOTP05 = null;
                }
            }
            // The caller transforms this copy; the caller's own document keeps every group field
            // as it was.
            return d;
        }

        /// <summary>
        /// Signs and sends the focused declaration. Checks run in this order: certificate, licence,
        /// non-empty grid, CheckIsActive, demo status and rights; only then are AOSD04, the LRN and
        /// the scenario GUID filled in and the message built from the state.
        /// </summary>
        public override void OnOdeslat()
        {
            // The send command is disabled for the whole operation and re-enabled in the outer
            // finally. Every return path, including the certificate and licence checks, restores
            // it.
            isEnabledOdeslat = false;
            // Called after each change of isEnabledOdeslat, here and in the outer finally, so the
            // command's enabled state follows the flag during the operation.
            AplikujRychlouZmenuDoMenu();
            try
            {
                #region certifikát
                // Without a signing certificate nothing else is checked or loaded.
                if (mc.Uživatel.PodpisovýCertifikát == null)
                {
                    XtraMessageBox.Show("Zprávu nelze odeslat, dokud nezvolíte, kterým klíčem má být podepsána.\nUčinit tak můžete v záložce Nastavení.", "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                #endregion

                #region testLic
                {
                    // A failed licence test returns through the outer finally, which re-enables
                    // the send command.
                    if (!TestLicence(MeltaRexLicenseManager.LicenseType.DovozSD))
                        return;
                }
                #endregion

                try
                {
                    // An empty grid returns silently, also through the outer finally.
                    if (mc.GridDovozSD.DataRowCount == 0) return;

                    int id = (int)mc.GridDovozSD.FocusedDataRow["Id"];

                    // A false result from CheckIsActive ends the command without a message here.
                    if (!mc.Páťa.CheckIsActive(id, TypDokladu.DovozSD)) return;

                    Cursor.Current = Cursors.WaitCursor;
                    Log.Write("Vyhledávám zprávu SD s ID " + id);
                    // The declaration is reloaded so the send works on stored data and not on the
                    // grid's copy.
                    DovozSD d = DovozSD.Parse(mc.Číselníky, mc.Páťa.NactiDovozSD(id));
                    // Demo documents are never signed or sent. This return happens inside the
                    // outer try, so the wait cursor set above is left in place.
                    if (d.Status == "D")
                    {
                        mc.DemoMsg();
                        return;
                    }
                    Cursor.Current = Cursors.Default;
                    Log.Write("Načtena zpráva SD s ID " + d.Id);

                    // Sending needs the send right. The user must also own the document, or be on
                    // the owner's workplace with the workplace edit right, or hold the
                    // company-wide edit right.
                    if ((((long)mc.Uživatel.Oprávnění) & Uživatel.PRÁVO_ODESILÁNÍ_ZPRAV_ZE_SD) == 0 || (d.VlastnikId != mc.Uživatel.Id && (d.VlastnikPracoviste != mc.Uživatel.Pracoviště || (((long)mc.Uživatel.Oprávnění) & Uživatel.PRÁVO_UPRAVA_DOKLADŮ_V_RÁMCI_PRACOVIŠTĚ) == 0) && (((long)mc.Uživatel.Oprávnění) & Uživatel.PRÁVO_ÚPRAVA_CIZÍCH_DOKLADŮ_V_RÁMCI_AKTUÁLNÍ_FIRMY) == 0))
                    {
                        XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání DovozSD.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // AOSD04 is stamped with the current time on every send attempt, and because
                    // it is set on d it is part of the XML stored with the message.
                    d.AOSD04 = new DatumCas(DateTime.Now);
                    // A missing or whitespace-only AOSD02 gets a fresh value from
                    // MainController.NovéLrn; an existing one is kept, so a resend of the same
                    // document reuses it.
                    if (d.AOSD02 == null || d.AOSD02.Trim().Length == 0) d.AOSD02 = MainController.NovéLrn();

                    // A scenario GUID is generated only when none is stored, in upper-case text
                    // form.
                    if (d.DeklarantGuidScenare == null)
                        d.DeklarantGuidScenare = Guid.NewGuid().ToString().ToUpper();

                    // The message starts empty and receives exactly one transform in the branch
                    // below; eDOCType and pasAppRef are filled alongside it for the envelope and
                    // the send call.
                    string eDOCType = "";
                    string pasAppRef = "";
                    string message = "";
                    // The document state picks the outgoing message type and its application
                    // reference. A newly entered document goes as D_N_SD, a document in the move
                    // state goes as D_N_PRISD, and every other state is sent as D_N_OSD.
                    if (d.Stav == DovozSDStav.Zavedený)
                    {
                        // The transform runs on FixC501's copy, so d keeps its 01 to 05 fields for
                        // storage.
                        message += FixC501(d).Transform("D_N_SD");
                        eDOCType = "D_N_SD";
                        pasAppRef = "CZ380A";
                    }
                    else if (d.Stav == DovozSDStav.PriPosunu)
                    {
                        message += FixC501(d).Transform("D_N_PRISD");
                        eDOCType = "D_N_PRISD";
                        pasAppRef = "CZ392A";
                    }
                    else
                    {
                        // In the D_N_OSD branch, only items that have AISD10 filled are sent. The
                        // serialized d, which is stored with the message, keeps all items and the
                        // new AOSD15.
                        d.AOSD15 = new DatumCas(DateTime.Now);
                        // The reparse gives d1 its own item list, so the item filter below leaves
                        // d untouched.
                        ZallaDor.Ncts.Klient.Dovoz.DovozSD d1 = ZallaDor.Ncts.Klient.Dovoz.DovozSD.Parse(mc.Číselníky, d.ToString());
                        ArrayList sub = new ArrayList();
                        // zkraceni pouze o nahravane
                        foreach (AISD zAISD in d1.AISD)
                        {
                            // Whitespace-only AISD10 counts as empty. For example, items whose
                            // AISD10 is "A", " " and null yield a message with only the first
                            // item.
                            if (zAISD.AISD10 != null && zAISD.AISD10.Trim().Length > 0)
                                sub.Add(zAISD);
                        }
                        // d.AISD zdroj dat, musim je zkopirovat do noveho zkraceneho const d1
                        // nelze delat foreach nad d1.AISD a vymazat z nej
                        d1.AISD.Clear();
                        // Only the items collected above are put back, in their original order.
                        foreach (AISD z2AISD in sub)
                            d1.AISD.Add(z2AISD);
                        // FixC501 reparses d1 once more before clearing the group fields, so the
                        // shortened d1 itself is not changed by it.
                        message += FixC501(d1).Transform("D_N_OSD");
                        eDOCType = "D_N_OSD";
                        pasAppRef = "CZ384A";
                    }

                    Log.Write("Příprava ECR 2.0 obálky pro zprávu SD s ID " + d.Id);
                    // The current cursor is saved so the inner finally can restore it whatever
                    // happens during envelope building, signing or sending.
                    Cursor c = Cursor.Current;
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // This replaces any scenario GUID set just above with the one returned for
                        // the empty key, so the earlier fallback only matters if this call throws.
                        d.DeklarantGuidScenare = mc.Páťa.GetScenarioGuid(String.Empty).ToUpper();
                        // The envelope is built from the document Id, AOSD01, AOSD02, the subject
                        // Id, the scenario GUID and the state-chosen application reference, with
                        // the fixed "ICS" and false arguments.
                        string envelope = ECR20Helpers.GetECREnvelope20((int)d.Id, d.AOSD01, d.AOSD02, d.IdSubjektu, d.DeklarantGuidScenare, pasAppRef, "ICS", false);
                        // The message is sent only when signing succeeds. A false result ends the
                        // method silently, with no message shown to the user.
                        if (ECR20Helpers.SignMessageInECREnvelope20((int)d.Id, eDOCType, ref message, envelope, mc.Uživatel.PodpisovýCertifikát, false))
                        {
                            Log.Write("Zpráva podepsána, začínám odesílat zprávu SD s ID " + d.Id);
                            Cursor.Current = Cursors.WaitCursor;
                            // Both the signed message and the full XML of d, including AOSD04, the
                            // LRN and any AOSD15 set above, are handed over together with the
                            // message type.
                            mc.Páťa.OdesliDovozSD(message, d.ToString(), eDOCType);
                            Cursor.Current = Cursors.Default;
                            Log.Write("Zpráva odeslána - SD s ID " + d.Id);
                        }
                    }
                    finally
                    {
                        Cursor.Current = c;
                    }
                }
                catch (Exception err)
                {
                    // Any exception from loading, transforming, signing or sending is shown and
                    // logged here, and the outer finally still re-enables the command.
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show(err.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Log.Write("Nepodařilo se odeslat zprávu. - " + err.ToString());
                }
            }
            finally
            {
                // Runs on every exit from the method, including the early returns for certificate,
                // licence and grid checks.
                isEnabledOdeslat = true;
                AplikujRychlouZmenuDoMenu();
            }
        }

        /// <summary>
        /// Shows the focused declaration as XHTML from ProhlédniDovozSD in a maximized web view
        /// owned by the main form.
        /// </summary>
        public override void OnProhlednout()
        {
            if (mc.GridDovozSD.DataRowCount == 0) return;
            Cursor.Current = Cursors.WaitCursor;
            string xhtml = mc.Páťa.ProhlédniDovozSD((int)mc.GridDovozSD.FocusedDataRow["Id"]);
            Cursor.Current = Cursors.Default;

            new ZallaDor.Ncts.Gui.WebViewForm(xhtml, false)
            {
                Text = "Prohlížení Dovoz DU",
                Icon = mc.meltaRexIcon,
                WindowState = FormWindowState.Maximized
            }.Show(mc.mainForm);
        }

        /// <summary>
        /// Creates a new stored declaration from the focused one and asks the module to focus it.
        /// </summary>
        public override void OnKopirovat()
        {
            try
            {
                if (mc.GridDovozSD.DataRowCount == 0) return;

                // Copying needs the same registration right as creating a new declaration.
                if ((((long)mc.Uživatel.Oprávnění) & Uživatel.PRÁVO_REGISTRACE_SD) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového DovozSD pomocí kopie ze stávajícího výstupu.", "Nedostatečná oprávnění",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                // The source is reloaded from storage rather than taken from the grid row.
                ZallaDor.Ncts.Klient.Dovoz.DovozSD dSD = ZallaDor.Ncts.Klient.Dovoz.DovozSD.Parse(mc.Číselníky, mc.Páťa.NactiDovozSD((int)mc.GridDovozSD.FocusedDataRow["Id"]));
                // The copy comes from the KopieDovozSD transform, not a plain reparse. The
                // document number is cleared, and the copy starts as entered with the current user
                // as owner.
                ZallaDor.Ncts.Klient.Dovoz.DovozSD dC = ZallaDor.Ncts.Klient.Dovoz.DovozSD.Parse(mc.Číselníky, dSD.Transform("KopieDovozSD"));
                dC.AOSD02 = null;
                // The source's Status is carried over first and replaced below only when status()
                // reports the demo marker.
                dC.Status = dSD.Status;
                // status() returns "D" only when the DovozSD licence is disabled. In that case the
                // copy gets the demo prefix and the demo status, which blocks sending, printing
                // and export.
                dC.Nazev = ((status() == "D") ? "Demoverze - " : "") + "Kopie " + dC.Nazev;
                if (status() == "D") dC.Status = status(); ;
                // Every copy starts as entered; the move-state case below is the one exception.
                dC.Stav = DovozSDStav.Zavedený;

                // A copy of a document in the move state keeps that state and the source items as
                // they are, replacing the transformed item list.
                if (dSD.Stav == DovozSDStav.PriPosunu)
                {
                    dC.Stav = DovozSDStav.PriPosunu;
                    dC.AISD = dSD.AISD;
                }

                // Ownership always passes to the current user and workplace, whoever owned the
                // source.
                dC.VlastnikId = mc.Uživatel.Id;
                dC.VlastnikPracoviste = mc.Uživatel.Pracoviště;
                // VlozDovozSD returns the stored XML, which is parsed again to learn the Id
                // assigned to the copy.
                string xml = mc.Páťa.VlozDovozSD(dC.ToString());
                ZallaDor.Ncts.Klient.Dovoz.DovozSD novy = ZallaDor.Ncts.Klient.Dovoz.DovozSD.Parse(mc.Číselníky, xml);
                // Reuses the save path of the edit form so the module focuses the new copy after
                // reload.
                DocumentSavedOrClosed(novy, new DocumentSavedOrClosedArgs((int)novy.Id, false));
            }
            catch (Exception err)
            {
                // Any failure, including in the rights-free steps after the dialog, resets the
                // cursor and shows the error text.
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Nepodařilo se vytvořit kopii tranzitu.\n" + err.Message);
            }
        }

        /// <summary>
        /// Toggles the copy-forbidden flag of the focused declaration, with 1 meaning forbidden.
        /// For example, a stored 1 gives bFlag false, the grid shows 0 and false is written.
        /// </summary>
        public override void OnZakazatKopii()
        {
            int Id = (int)mc.GridDovozSD.FocusedDataRow["Id"];
            // Toggles the flag. The grid row is updated before the database call, so a failing
            // call leaves the grid showing the new value.
            bool bFlag = !((int)mc.GridDovozSD.FocusedDataRow["KopieZakazana"] == 1);
            mc.GridDovozSD.FocusedDataRow["KopieZakazana"] = (bFlag ? 1 : 0);
            mc.Páťa.UpravKopieZakazana(Id, bFlag, TypDokladu.DovozSD);
        }

        public override void OnStorno()
        {
            base.OnStorno();
        }

        /// <summary>
        /// Imports declarations from Excel, from plain exported XML or through a registered import
        /// module. The path is chosen by the first file's extension and then by the dialog's filter
        /// index, and XML and module results are finally inserted one by one as new entered
        /// documents.
        /// </summary>
        public override void OnImport()
        {
            base.OnImport();

            // Collects the XmlDocument results of the XML and module paths for the common insert
            // loop below; the Excel path never uses it.
            ArrayList xmls = new ArrayList();
            int insertCount = 0;
            try
            {
                // Importing needs the same registration right as creating a new declaration.
                if ((((long)mc.Uživatel.Oprávnění) & Uživatel.PRÁVO_REGISTRACE_SD) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového dokladu pomocí importu dovozu DU ze souboru.", "Nedostatečná oprávnění",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                #region otevření souboru

                System.Xml.XmlDocument xml;
                OpenFileDialog ofd = new OpenFileDialog();
                // Multiselect allows several files in one run, but the Excel path reads only the
                // first.
                ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                ofd.Multiselect = true;
                System.Text.StringBuilder ftr = new System.Text.StringBuilder();
                // The three fixed entries come first; their positions are what the FilterIndex
                // arithmetic below relies on.
                ftr.Append("Exportovaný dovoz DU (*.xml)|*.xml");
                ftr.Append("|Excel 97-2003 (*.xls)|*.xls");
                ftr.Append("|Excel (*.xlsx)|*.xlsx");
                // Each import module adds one entry in the order of ImportníModulyDovozSD. For
                // example, the first module becomes filter index 4 and maps to list index 0.
                foreach (ZallaDor.Ncts.Klient.Module.IImportModule mod in mc.ImportníModulyDovozSD)
                    ftr.AppendFormat("|{0} (*.{1})|*.{1}", mod.PopisImportovanéhoFormátu, mod.KoncovkaImportovanéhoFormátu);
                ofd.Filter = ftr.ToString();

                if (ofd.ShowDialog(mc.mainForm) != DialogResult.OK) return;
                // A dialog confirmed with no file ends the import quietly.
                if (ofd.FileNames.Length == 0) return;
                // The extension of the first selected file decides the import path. Only the first
                // file is read for Excel, even when several are selected.
                string koncovka = Path.GetExtension(ofd.FileNames[0]).ToLower();
                // The extension test comes before the filter index test, so an .xls or .xlsx file
                // goes the Excel path even when chosen under a module's entry.
                if (koncovka == ".xls" || koncovka == ".xlsx")
                {
                    #region import excel

                    string template = null;
                    // The focused declaration, when there is one, is passed as a template to
                    // ImportExcel; otherwise the template is null.
                    if (mc.GridDovozSD.FocusedDataRow != null)
                        template = mc.Páťa.NactiDovozSD((int)mc.GridDovozSD.FocusedDataRow["Id"]);
                    ImportExcel iex = new ImportExcel(TypDokladu.DovozSD, ofd.FileNames[0], mc.Číselníky, template, null, "", null, null, null);

                    // A null document list from ImportExcel ends the import with no message.
                    if (iex.documents == null) return;
                    foreach (string s in iex.documents)
                    {
                        // Empty document strings from the workbook are skipped.
                        if (s.Length > 0)
                        {
                            DovozSD novySD = DovozSD.Parse(mc.Číselníky, s);
                            // Excel rows that carry an Id update that existing declaration, and
                            // the rest are inserted. Excel imports return here, skipping the XML
                            // processing and the count check below.
                            if (novySD.Id.IsSet)
                            {
                                mc.Páťa.UpravDovozSD(s);
                            }
                            else
                            {
                                mc.Páťa.VlozDovozSD(s);
                            }
                        }
                    }
                    return;
                    #endregion
                }
                else if (ofd.FilterIndex != 1)
                {
                    #region import modul

                    // Filter index 1 is the plain XML entry and indexes 2 and 3 are the Excel
                    // ones, which are handled above. So index - 4 maps a module's filter entry
                    // into ImportníModulyDovozSD, whose entries follow the Excel ones.
                    if (((ZallaDor.Ncts.Klient.Module.IImportModule)mc.ImportníModulyDovozSD[ofd.FilterIndex - 4]).HromadnéZpracování)
                    {
                        #region import hromadny para

                        // A bulk module receives all files at once, so one ImportException aborts
                        // the whole import. A per-file module skips only the failing file.
                        try
                        {
                            // The bulk call receives every selected file name and yields one
                            // XmlDocument per imported declaration.
                            foreach (XmlDocument oRadka in ((ZallaDor.Ncts.Klient.Module.IImportModule)mc.ImportníModulyDovozSD[ofd.FilterIndex - 4]).Importuj(ofd.FileNames, mc.uživatelskéČíselníky, mc.Uživatel.Jméno, mc.Uživatel.Login, mc.Uživatel.Pracoviště, mc.Uživatel.Nastavení.Jazyk))
                            {
                                xmls.Add(oRadka);
                            }
                        }
                        catch (ImportException err)
                        {
                            // The error is shown and logged, and the return skips the insert loop,
                            // so nothing from this bulk run is stored.
                            XtraMessageBox.Show("Došlo k následující chybě při importu" + Environment.NewLine + err.Message);
                            Log.Write("Import: Došlo k následující chybě při importu" + Environment.NewLine + err.Message);
                            return;
                        }

                        #endregion
                    }
                    else
                    {
                        #region import bez para

                        // Per-file modules are called once for each selected file.
                        foreach (String soubor in ofd.FileNames)
                        {
                            try
                            {
                                xml = new XmlDocument();
                                // The module's result replaces the XmlDocument created on the line
                                // above.
                                xml = ((ZallaDor.Ncts.Klient.Module.IImportModule)mc.ImportníModulyDovozSD[ofd.FilterIndex - 4]).Importuj(soubor, mc.uživatelskéČíselníky, mc.Uživatel.Jméno, mc.Uživatel.Login, mc.Uživatel.Pracoviště, mc.Uživatel.Nastavení.Jazyk);
                            }
                            catch (ImportException err)
                            {
                                XtraMessageBox.Show(string.Format("Nepodařilo se importovat soubor {1}.{0}{2}", Environment.NewLine, err.PlnýNázevSouboru, err.Message));
                                Log.Write(string.Format("Import: Nepodařilo se importovat soubor {1}.{0}{2}", Environment.NewLine, err.PlnýNázevSouboru, err.ToString()));
                                // The failing file is reported by its full name and skipped; the
                                // other files continue.
                                continue;
                            }
                            xmls.Add(xml);
                        }

                        #endregion
                    }

                    #endregion
                }
                else
                {
                    #region import xml

                    // The plain XML entry loads each file directly; a file that cannot be loaded
                    // is reported and skipped.
                    foreach (String soubor in ofd.FileNames)
                    {
                        try
                        {
                            xml = new XmlDocument();
                            xml.Load(soubor);
                            xmls.Add(xml);
                        }
                        catch
                        {
                            XtraMessageBox.Show("Import: Nepodařilo se načíst soubor " + soubor);
                            Log.Write("Import: Nepodařilo se načíst soubor " + soubor);
                        }
                    }

                    #endregion
                }
                #endregion

                // Reached only when no file yielded a document, for example when every file failed
                // to load.
                if (xmls.Count == 0)
                {
                    XtraMessageBox.Show("Nebyl importován žádný vývoz.");
                    return;
                }

                // Each document is inserted under its own try, so one bad document does not stop
                // the rest.
                foreach (XmlDocument k in xmls)
                {
                    try
                    {
                        // Both the flat and the folder form of an export wrapper are detected.
                        XmlNode n = k.SelectSingleNode("/Dokumenty/Dokument");
                        if (n == null) n = k.SelectSingleNode("/Dokumenty/Slozka/Dokument");

                        // Only documents without a Dokumenty/Dokument wrapper are imported.
                        // Wrapped exports are skipped silently and are not counted.
                        if (n == null)
                        {
                            // The declaration is built directly from the XmlDocument, not from a
                            // string.
                            ZallaDor.Ncts.Klient.Dovoz.DovozSD d = new ZallaDor.Ncts.Klient.Dovoz.DovozSD(mc.Číselníky, k);
                            // Imported declarations become new entered documents owned by the
                            // current user. Identifiers and the document number are cleared, and
                            // AOSD05 is set to the item count.
                            if (d.AISD.Count == 0 || d.AISD[0] == null)
                                throw new ApplicationException("Importovaný soubor neobsahuje korektní DovozSD.");

                            // For example, a file with three items gets AOSD05 set to 3, whatever
                            // the file carried.
                            d.AOSD05 = (CeleCislo)(long)d.AISD.Count;
                            d.AOSD01 = null;
                            d.AOSD02 = null;
                            // With the Id unset, VlozDovozSD stores the declaration as a new
                            // document.
                            d.Id.UnSet();
                            d.Stav = DovozSDStav.Zavedený;
                            d.VlastnikId = mc.Uživatel.Id;
                            d.VlastnikPracoviste = mc.Uživatel.Pracoviště;

                            // insertCount counts each stored declaration.
                            mc.Páťa.VlozDovozSD(d.ToString());
                            insertCount++;
                        }
                    }
                    catch (Exception err)
                    {
                        XtraMessageBox.Show("Došlo k chybě při importu." + Environment.NewLine + err.Message);
                        Log.Write("Došlo k chybě při importu." + Environment.NewLine + err.ToString());
                    }
                }
            }
            catch (Exception err)
            {
                XtraMessageBox.Show("Při importu došlo k chybě." + Environment.NewLine + err.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Prints the focused declaration after the licence test, the demo check and a check that
        /// AOSD01 is filled.
        /// </summary>
        public override void OnTisk()
        {
            #region testlic

            if (!TestLicence(MeltaRexLicenseManager.LicenseType.DovozSD))
                return;

            #endregion

            try
            {
                // An empty grid ends the command quietly.
                if (mc.GridDovozSD.DataRowCount == 0) return;

                #region načtení dokladu

                Cursor.Current = Cursors.WaitCursor;
                // The declaration is reloaded from storage before printing.
                ZallaDor.Ncts.Klient.Dovoz.DovozSD d = ZallaDor.Ncts.Klient.Dovoz.DovozSD.Parse(mc.Číselníky, mc.Páťa.NactiDovozSD((int)mc.GridDovozSD.FocusedDataRow["Id"]));

                if (d.Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }

                #endregion

                #region validace
                // A declaration cannot be printed without an MRN in AOSD01.
                if (String.IsNullOrEmpty(d.AOSD01))
                {
                    XtraMessageBox.Show("Doklad není správně vyplněn - chybí MRN.", "Tisk dokladu", MessageBoxButtons.OK);
                    return;
                }
                #endregion
                Cursor.Current = Cursors.Default;

                // The print document is built with the shared code lists; the second PrintDocument
                // argument is true in both branches below.
                ZallaDor.Ncts.Print.DovozSDDocument tmpProto = new ZallaDor.Ncts.Print.DovozSDDocument(mc.Číselníky);
                // Without the DovozSD licence, the document is printed with the third flag set to
                // true.
                if (!MeltaRexLicenseManager.Static.IsEnabled(MeltaRexLicenseManager.LicenseType.DovozSD))
                {
                    tmpProto.PrintDocument(d, true, true);
                }
                else
                {
                    tmpProto.PrintDocument(d, true, false);
                }
            }
            catch (Exception err)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Došlo k chybě při tisku dokladu." + Environment.NewLine + err.Message);
                Log.Write("Došlo k chybě při tisku dokladu." + Environment.NewLine + err.ToString());
            }
        }

        /// <summary>
        /// Shows the DovozSD report built from the declaration's XML, with print settings loaded
        /// from and saved back to a per-report file.
        /// </summary>
        public override void OnTiskSD()
        {
            if (mc.GridDovozSD.DataRowCount == 0) return;
            #region testlic

            if (!TestLicence(MeltaRexLicenseManager.LicenseType.DovozSD))
                return;

            #endregion


            try
            {

                #region načtení dokladu

                // The declaration is reloaded from storage before the report is built.
                ZallaDor.Ncts.Klient.Dovoz.DovozSD d = ZallaDor.Ncts.Klient.Dovoz.DovozSD.Parse(mc.Číselníky, mc.Páťa.NactiDovozSD((int)mc.GridDovozSD.FocusedDataRow["Id"]));

                if (d.Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }

                #endregion

                // The report receives the serialized XML rather than the parsed object.
                DovozSDReportFull zPrintForm = new DovozSDReportFull(d.ToString());

                // Each report keeps its own settings file in the shared data directory; this one
                // is used only by this command.
                string fileName = Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsDovozSD.xml");
                // The stored settings are passed in when the dialog opens, and the report exposes
                // the chosen settings afterwards.
                zPrintForm.Show(PrintSettings.Load(fileName));
                // Null settings after the dialog mean there is nothing to save.
                if (zPrintForm.PrintSettings != null)
                {
                    // Print settings are saved back to the shared file unless
                    // NeukladatNastaveniTisku is "true", ignoring case. A missing key also means
                    // save.
                    bool neukladat = ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() == "true";
                    if (!neukladat)
                    {
                        zPrintForm.PrintSettings.Save(fileName);
                    }
                }
            }
            catch (Exception err)
            {
                Log.Write("DovozSD - Tisk DovozSD: Při pokusu o vytištění dokladu došlo k následující chybě: " + err.ToString());
            }
        }

        /// <summary>
        /// Same flow as OnTiskSD, with false as the report's second constructor argument and a
        /// separate settings file.
        /// </summary>
        public override void OnTiskSDFull()
        {
            if (mc.GridDovozSD.DataRowCount == 0) return;
            #region testlic

            if (!TestLicence(MeltaRexLicenseManager.LicenseType.DovozSD))
                return;
            #endregion

            try
            {
                #region načtení dokladu

                ZallaDor.Ncts.Klient.Dovoz.DovozSD d = ZallaDor.Ncts.Klient.Dovoz.DovozSD.Parse(mc.Číselníky, mc.Páťa.NactiDovozSD((int)mc.GridDovozSD.FocusedDataRow["Id"]));

                if (d.Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }

                #endregion
                DovozSDReportFull zPrintForm = new DovozSDReportFull(d.ToString(), false);

                string fileName = Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsDovozSDFull.xml");
                zPrintForm.Show(PrintSettings.Load(fileName));
                if (zPrintForm.PrintSettings != null)
                {
                    // The same NeukladatNastaveniTisku rule as in OnTiskSD decides whether the
                    // settings are saved.
                    bool neukladat = ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() == "true";
                    if (!neukladat)
                    {
                        zPrintForm.PrintSettings.Save(fileName);
                    }
                }
            }
            catch (Exception err)
            {
                // Errors are only logged; no message is shown.
                Log.Write("DovozSD - Tisk DovozSDFull: Při pokusu o vytištění dokladu došlo k následující chybě: " + err.ToString());
            }
        }

        /// <summary>
        /// Same flow as OnTiskSD, using ReportStitekM with the "SD" argument and its own settings
        /// file.
        /// </summary>
        public override void OnTiskStitkuM()
        {
            if (mc.GridDovozSD.DataRowCount == 0) return;
            #region testlic

            if (!TestLicence(MeltaRexLicenseManager.LicenseType.DovozSD))
                return;

            #endregion


            try
            {

                #region načtení dokladu

                ZallaDor.Ncts.Klient.Dovoz.DovozSD d = ZallaDor.Ncts.Klient.Dovoz.DovozSD.Parse(mc.Číselníky, mc.Páťa.NactiDovozSD((int)mc.GridDovozSD.FocusedDataRow["Id"]));

                if (d.Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }

                #endregion
                ReportStitekM zPrintForm = new ReportStitekM(d.ToString(), "SD");

                string fileName = Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsStitekM.xml");
                zPrintForm.Show(PrintSettings.Load(fileName));
                if (zPrintForm.PrintSettings != null)
                {
                    // The same NeukladatNastaveniTisku rule decides whether the label settings are
                    // saved.
                    bool neukladat = ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() == "true";
                    if (!neukladat)
                    {
                        zPrintForm.PrintSettings.Save(fileName);
                    }
                }
            }
            catch (Exception err)
            {
                Log.Write("DovozSD - Tisk štítku M: Při pokusu o vytištění dokladu došlo k následující chybě: " + err.ToString());
            }
        }

        /// <summary>
        /// Opens the service form modally for the focused declaration and disposes it after it
        /// closes.
        /// </summary>
        public override void OnServis()
        {
            if (mc.GridDovozSD.DataRowCount == 0) return;
            System.Data.DataRow dr = mc.GridDovozSD.FocusedDataRow;

            ZallaDor.Ncts.Klient.FormServis fm = new ZallaDor.Ncts.Klient.FormServis(mc.Páťa, mc.Číselníky);
            fm.Icon = mc.meltaRexIcon;
            // The Id, the StavId as the state enum and the state text are taken from the grid row;
            // Convert.ToString turns a DBNull state text into an empty string.
            fm.ShowDialog((int)dr["Id"], (DovozSDStav)dr["StavId"], System.Convert.ToString(dr["Stav"]), mc.mainForm);
            fm.Dispose();
        }

        /// <summary>
        /// Saves the focused declaration to an XML file chosen by the user, after the licence test
        /// and a demo check.
        /// </summary>
        public override void OnExport()
        {
            #region testlic
            if (!TestLicence(MeltaRexLicenseManager.LicenseType.DovozSD))
                return;
            #endregion

            // The dialog is created before the try, so both catch blocks can name the chosen file
            // in their messages.
            SaveFileDialog dialog = new SaveFileDialog();
            try
            {
                if (mc.GridDovozSD.DataRowCount == 0) return;
                // The document's name from the grid becomes the suggested file name.
                string soubor = (string)mc.GridDovozSD.FocusedDataRow["Nazev"];
                dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                dialog.Filter = "Export do formátu Xml (*.xml)|*.xml";
                // An empty name, or one containing characters from mc.InvalidFileNameChars, falls
                // back to "export".
                dialog.FileName = soubor.Length == 0 || soubor.IndexOfAny(mc.InvalidFileNameChars) != -1 ? "export" : soubor;
                // The overwrite question is asked below with an XtraMessageBox rather than by the
                // dialog.
                dialog.OverwritePrompt = false;

                if (dialog.ShowDialog(mc.mainForm) != DialogResult.OK) return;

                // Choosing Cancel on the overwrite question ends the export; OK goes on and
                // replaces the file.
                if (File.Exists(dialog.FileName)
                    && XtraMessageBox.Show("Soubor " + dialog.FileName + " již existuje. Chcete ho přepsat?",
                            "Potvrzení", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;
                Cursor.Current = Cursors.WaitCursor;

                try
                {
                    // The declaration is reloaded after the file is chosen, so the demo check
                    // happens only after the dialog.
                    DovozSD dSD = ZallaDor.Ncts.Klient.Dovoz.DovozSD.Parse(mc.Číselníky, mc.Páťa.NactiDovozSD((int)mc.GridDovozSD.FocusedDataRow["Id"]));
                    if (dSD.Status == "D")
                    {
                        mc.DemoMsg();
                        return;
                    }

                    // SaveToFile writes the parsed declaration, and success is confirmed with a
                    // message.
                    dSD.SaveToFile(dialog.FileName);
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show("Doklad byl úspěšně exportován.", "Export dovozu");

                }
                catch (Exception err)
                {
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show("Nepodařilo se exportovat dovozSD do souboru " + dialog.FileName);
                    Log.Write("Nepodařilo se exportovat dovozSD do souboru " + dialog.FileName + Environment.NewLine + err.ToString());
                }
            }
            catch (Exception err)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Došlo k nečekané chybě při exportu dovozuSD do souboru " + dialog.FileName);
                Log.Write("Došlo k nečekané chybě při exportu dovozuSD do souboru " + dialog.FileName + Environment.NewLine + err.ToString());
            }
        }

        /// <summary>
        /// Exports the grid's list through the grid's own Export; any error is shown and logged.
        /// </summary>
        public override void OnExportSeznamu()
        {
            try
            {
                if (mc.GridDovozSD.DataRowCount == 0) return;

                mc.GridDovozSD.Export();
            }
            catch (Exception err)
            {
                XtraMessageBox.Show("Došlo k nečekané chybě při exportu seznamu dokladů do souboru.");
                Log.Write("Došlo k nečekané chybě při exportu seznamu dokladů do souboru: " + err.ToString());
            }
        }

        /// <summary>
        /// Adds the DovozSD licence test in front of the base batch command.
        /// </summary>
        public override void OnDavkaL3O()
        {
            #region testlic

            if (!TestLicence(MeltaRexLicenseManager.LicenseType.DovozSD))
                return;

            #endregion

            base.OnDavkaL3O();
        }

        /// <summary>
        /// Opens the user performance statistics for DovozSD and shows the returned data as a
        /// printable report.
        /// </summary>
        public override void OnVykonUzivatelu()
        {
            if (mc.GridDovozSD.DataRowCount == 0) return;

            try
            {
                // A null result, returned by the statistics window's Show, skips the report.
                VUResult result = new ZallaDor.Ncts.Statistics.VykonUzivatelu(mc.Páťa, mc.Číselníky, TypDokladu.DovozSD).Show(mc.mainForm, mc.meltaRexIcon);

                if (result != null)
                {
                    try
                    {
                        // The report title shows both ends of the chosen period in dd.MM.yyyy
                        // form, and the subtitle shows the chosen state.
                        ZallaDor.Reports.VUReport.VUReport report = new ZallaDor.Reports.VUReport.VUReport(result.DataSource,
                            string.Format("Dovoz za období od {0} do {1}", result.DateFrom.ToString("dd.MM.yyyy"), result.DateTo.ToString("dd.MM.yyyy")),
                            string.Format("Filtr: Stav {0}", result.State));
                        // The same settings load, show and save sequence as the print commands,
                        // with its own settings file.
                        string fileName = Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsVU.xml");
                        report.Show(PrintSettings.Load(fileName));
                        if (report.PrintSettings != null)
                        {
                            bool neukladat = ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() == "true";
                            if (!neukladat)
                            {
                                report.PrintSettings.Save(fileName);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        // Report errors are only logged; an ApplicationException from the
                        // statistics window itself is shown below.
                        Log.Write("Dovoz - TiskDD: Při pokusu o vytištění dokladu došlo k následující chybě: " + err.ToString());
                    }
                }
            }
            catch (System.ApplicationException err)
            {
                XtraMessageBox.Show(err.Message, "Chyba při otevírání výkonu uživatelů.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the evidence book for DovozSD, gated by the SD registration right.
        /// </summary>
        public override void OnEvidencniKniha()
        {
            if ((((long)mc.Uživatel.Oprávnění) & Uživatel.PRÁVO_REGISTRACE_SD) == 0)
            {
                XtraMessageBox.Show("Nemáte dostatečná oprávnění pro otevření evidenční knihy. Pro tuto operaci je vyžadováno oprávnění pro Prohlížení dovozů v rámci celé firmy.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Only ApplicationException from the evidence book is caught and shown.
                new ZallaDor.Ncts.Statistics.EvidenceBook(mc.Páťa, mc.Číselníky, mc.Uživatel, TypDokladu.DovozSD, "").Show(mc.mainForm, mc.meltaRexIcon);
            }
            catch (ApplicationException err)
            {
                XtraMessageBox.Show(err.Message, "Chyba při otevírání evidenční knihy", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Switches to the message list and filters it by the focused declaration's MRN, or clears
        /// its filter when there is none.
        /// </summary>
        public override void OnSeznamZprav()
        {
            string mrn = "";
            try
            {
                // A missing or DBNull MRN throws inside the empty catch, leaving an empty string,
                // so the message list filter is cleared instead of set.
                mrn = (string)mc.GridDovozSD.FocusedDataRow["MRN"];
            }
            catch { }

            // The switch to the message list happens before its filter is changed.
            mc.SkokNaZpravySNavratem();

            if (mrn.Length > 0)
            {
                // Filters the message list to MRNs that start with the document's MRN. Single
                // quotes are doubled to keep the filter expression valid.
                mc.GridSeznamZprav.gridView.Columns["MRN"].FilterInfo = new ColumnFilterInfo("[MRN] like '" + mrn.Replace("'", "''") + "%'");
                // For example, MRN AB'C becomes the filter "[MRN] like 'AB''C%'". The auto filter
                // row is then filled in from that filter.
                mc.GridSeznamZprav.gridView.GuessAutoFilterRowValuesFromFilter();
            }
            else
                mc.GridSeznamZprav.gridView.ActiveFilter.Clear();
        }
        
        /// <summary>
        /// Sends a signed D_I_DATASD status query for the focused declaration, with the same
        /// certificate, licence, demo and rights checks as OnOdeslat.
        /// </summary>
        public override void OnDotazStavSD()
        {
            #region certifikát
            if (mc.Uživatel.PodpisovýCertifikát == null)
            {
                XtraMessageBox.Show("Zprávu nelze odeslat, dokud nezvolíte, kterým klíčem má být podepsána.\nUčinit tak můžete v záložce Nastavení.", "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            #endregion

            #region testlic

            if (!TestLicence(MeltaRexLicenseManager.LicenseType.DovozSD))
                return;

            #endregion

            try
            {
                // An empty grid ends the command quietly.
                if (mc.GridDovozSD.DataRowCount == 0) return;
                Cursor.Current = Cursors.WaitCursor;
                Log.Write("Vyhledávám zprávu SD s ID " + (int)mc.GridDovozSD.FocusedDataRow["Id"]);
                // The declaration is reloaded from storage before any check on its fields.
                DovozSD d = DovozSD.Parse(mc.Číselníky, mc.Páťa.NactiDovozSD((int)mc.GridDovozSD.FocusedDataRow["Id"]));
                if (d.Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }
                Cursor.Current = Cursors.Default;
                Log.Write("Načtena zpráva SD s ID " + d.Id);

                // A status query is sent only when AOSD01, TSD07 and COE01 are all non-blank.
                // Otherwise the method returns silently, leaving the wait cursor on.
                if ((d.AOSD01 == null || d.AOSD01.Trim().Length == 0) ||
                    (d.TSD07 == null || d.TSD07.Trim().Length == 0) ||
                    (d.COE01 == null || d.COE01.Trim().Length == 0))
                    return;
                // Same send-right and ownership rule as OnOdeslat.
                if ((((long)mc.Uživatel.Oprávnění) & Uživatel.PRÁVO_ODESILÁNÍ_ZPRAV_ZE_SD) == 0 || (d.VlastnikId != mc.Uživatel.Id && (d.VlastnikPracoviste != mc.Uživatel.Pracoviště || (((long)mc.Uživatel.Oprávnění) & Uživatel.PRÁVO_UPRAVA_DOKLADŮ_V_RÁMCI_PRACOVIŠTĚ) == 0) && (((long)mc.Uživatel.Oprávnění) & Uživatel.PRÁVO_ÚPRAVA_CIZÍCH_DOKLADŮ_V_RÁMCI_AKTUÁLNÍ_FIRMY) == 0))
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání DovozSD.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Unlike OnOdeslat, no scenario GUID is fetched from mc.Páťa here.
                if (d.DeklarantGuidScenare == null)
                    d.DeklarantGuidScenare = Guid.NewGuid().ToString().ToUpper();

                string eDOCType = "D_I_DATASD";
                string pasAppRef = "CZ390A";

                // The query is transformed from d itself, without FixC501, so all group fields are
                // kept.
                string message = d.Transform("D_I_DATASD");

                {
                    Log.Write("Příprava ECR 2.0 obálky pro zprávu SD s ID " + d.Id);
                    Cursor c = Cursor.Current;
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // The envelope here takes GuidScenare, while the fallback above fills
                        // DeklarantGuidScenare, which the envelope does not use.
                        string envelope = ECR20Helpers.GetECREnvelope20((int)d.Id, d.AOSD01, d.AOSD02, d.IdSubjektu, d.GuidScenare, pasAppRef, "ICS", false);
                        if (ECR20Helpers.SignMessageInECREnvelope20((int)d.Id, eDOCType, ref message, envelope, mc.Uživatel.PodpisovýCertifikát, false))
                        {
                            Log.Write("Zpráva podepsána, začínám odesílat zprávu SD s ID " + d.Id);
                            Cursor.Current = Cursors.WaitCursor;
                            // As in OnOdeslat, the signed message is sent together with the full
                            // XML of d and the message type.
                            mc.Páťa.OdesliDovozSD(message, d.ToString(), eDOCType);
                            Cursor.Current = Cursors.Default;
                            Log.Write("Zpráva odeslána - SD s ID " + d.Id);
                        }
                    }
                    finally
                    {
                        Cursor.Current = c;
                    }
                }
            }
            catch (Exception err)
            {
                // Any failure in loading, transforming, signing or sending is shown and logged.
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show(err.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write("Nepodařilo se odeslat zprávu. - " + err.ToString());
            }
        }

        #region presun
        /// <summary>
        /// Same as OnNovy, except that the form is opened with true as its first argument.
        /// </summary>
        public override void OnNovyPresunSD()
        {
            if ((((long)mc.Uživatel.Oprávnění) & Uživatel.PRÁVO_REGISTRACE_SD) != 0)
            {
                Cursor.Current = Cursors.WaitCursor;

                ZallaDor.Ncts.Klient.FrmDovozSD.FormDovozSD CestovniForm = new ZallaDor.Ncts.Klient.FrmDovozSD.FormDovozSD(
                    true, mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, mc.Uživatel.Nastavení, status());
                Cursor.Current = Cursors.Default;

                CestovniForm.Icon = mc.meltaRexIcon;
                CestovniForm.DocumentSavedOrClosed += DocumentSavedOrClosed;
                CestovniForm.Show();
            }
            else
                XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nové DovozSD.", "Nedostatečná oprávnění",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Creates a move-state copy of the focused declaration, with each item's GPA list rebuilt
        /// to point at the source. Options from FormKopieDoPresunSD decide whether G06 and
        /// G_Zajisteni are carried into the new entry.
        /// </summary>
        public override void OnKopieDoPresunSD()
        {
            try
            {
                if (mc.GridDovozSD.DataRowCount == 0) return;

                // Uses the same registration right as the other copy commands.
                if ((((long)mc.Uživatel.Oprávnění) & Uživatel.PRÁVO_REGISTRACE_SD) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového DovozSD pomocí kopie ze stávajícího výstupu.", "Nedostatečná oprávnění",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                ZallaDor.Ncts.Klient.FrmDovozSD.FormKopieDoPresunSD fKopDoPresunSD = new ZallaDor.Ncts.Klient.FrmDovozSD.FormKopieDoPresunSD();
                fKopDoPresunSD.ShowDialog();
                // Anything other than OK in the options dialog ends the command before loading.
                if (fKopDoPresunSD.DialogResult != DialogResult.OK) return;
                Cursor.Current = Cursors.WaitCursor;

                ZallaDor.Ncts.Klient.Dovoz.DovozSD zity = ZallaDor.Ncts.Klient.Dovoz.DovozSD.Parse(mc.Číselníky, mc.Páťa.NactiDovozSD((int)mc.GridDovozSD.FocusedDataRow["Id"]));
                // Reparsing the loaded declaration gives an independent copy whose items line up
                // one-to-one with zity's.
                ZallaDor.Ncts.Klient.Dovoz.DovozSD nSD = ZallaDor.Ncts.Klient.Dovoz.DovozSD.Parse(mc.Číselníky, zity.ToString());
                // With the Id unset, VlozDovozSD stores the copy as a new document.
                nSD.Id.UnSet();
                nSD.AOSD01 = null;
                nSD.AOSD02 = null;
                // The source's Status is carried over and replaced only when status() reports the
                // demo marker.
                nSD.Status = zity.Status;
                nSD.Nazev = ((status() == "D") ? "Demoverze - " : "") + "Kopie " + nSD.Nazev;
                if (status() == "D") nSD.Status = status();
                // The copy is stored in the move state. Each item's GPA list is replaced by a
                // single entry that refers back to the source document's AOSD01 and to the source
                // item.
                nSD.Stav = DovozSDStav.PriPosunu;
                nSD.VlastnikId = mc.Uživatel.Id;
                nSD.VlastnikPracoviste = mc.Uživatel.Pracoviště;

                // Items are paired by index. This relies on nSD being a straight reparse of zity,
                // so both lists have the same count and order.
                for (int i = 0; i < zity.AISD.Count; i++)
                {
                    AISD nzItem = (AISD)nSD.AISD[i];
                    AISD zizItem = (AISD)zity.AISD[i];

                    nzItem.GPA.Clear();
                    GPA novyGPA = new GPA();
                    // GPA was just cleared, so this is always 1.
                    novyGPA.GPA00 = (CeleCislo)(long)(nzItem.GPA.Count + 1);
                    novyGPA.GPA01 = "337";
                    novyGPA.GPA02 = zity.AOSD01;
                    novyGPA.GPA03 = "X";
                    novyGPA.QGPA04 = zizItem.AISD01;
                    novyGPA.QGPA05 = zizItem.G06;
                    novyGPA.QGPA06 = zizItem.G_Zajisteni;

                    // The dialog's checkboxes can drop the copied G06 value and set the copied
                    // G_Zajisteni value to zero.
                    if (fKopDoPresunSD.cheNullHH.Checked) novyGPA.QGPA05.UnSet();
                    if (fKopDoPresunSD.cheNullZajisteni.Checked) novyGPA.QGPA06 = (DesetinneCislo)0M;

                    // Each GP of the source item contributes one QGPAP entry, taking its GP03,
                    // GP04 and GP05 in order.
                    foreach (ZallaDor.Ncts.Klient.Dovoz.GP g in zizItem.GP)
                    {
                        QGPAP qgp = new QGPAP();
                        qgp.QGPAP01 = g.GP03;
                        qgp.QGPAP02 = g.GP04;
                        qgp.QGPAP03 = g.GP05;
                        novyGPA.QGPAP.Add(qgp);
                    }

                    nzItem.GPA.Add(novyGPA);
                }

                // The stored XML is parsed again to learn the new Id, which is then passed on to
                // focus the copy.
                string xml = mc.Páťa.VlozDovozSD(nSD.ToString());
                ZallaDor.Ncts.Klient.Dovoz.DovozSD novy = ZallaDor.Ncts.Klient.Dovoz.DovozSD.Parse(mc.Číselníky, xml);
                DocumentSavedOrClosed(novy, new DocumentSavedOrClosedArgs((int)novy.Id, false));
            }
            catch (Exception err)
            {
                Cursor.Current = Cursors.Default;
                // Any failure resets the cursor and shows the error text.
                XtraMessageBox.Show("Nepodařilo se vytvořit kopii tranzitu.\n" + err.Message);
            }
        }

        #endregion

        #region TCP Vydané

        /// <summary>
        /// Builds one new TcpVydane declaration from the source items whose shipment number G44
        /// appears in the first column of a chosen spreadsheet. The header is filled with fixed
        /// values, each matching item becomes a numbered G item with one GPA and one GPD, and the
        /// header totals are set from the items before storing.
        /// </summary>
        public override void OnKopieDoTcpV()
        {
            try
            {
                if (mc.GridDovozSD.DataRowCount == 0) return;

                // This command checks the TCP registration right rather than the SD one.
                if ((((long)mc.Uživatel.Oprávnění) & Uživatel.PRÁVO_REGISTRACE_TCP_VYDANE) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového TcpV pomocí kopie ze stávajícího dokladu.", "Nedostatečná oprávnění",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The count shown is the grid's current row count, which is how many declarations
                // the loop below will read.
                if (XtraMessageBox.Show("Prohledat " + mc.GridDovozSD.DataRowCount + " dokladů ?", "Kopie do TcpV", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    return;

                OpenFileDialog odlg = new OpenFileDialog();
                odlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

                System.Text.StringBuilder ftr = new System.Text.StringBuilder();
                ftr.Append("Seznam čísel zásilek (*.xlsx)|*.xlsx");
                odlg.Filter = ftr.ToString();

                if (odlg.ShowDialog(mc.mainForm) != DialogResult.OK) return;
                if (odlg.FileName.Length == 0) return;

                // Only the first table of the workbook is used.
                DataTable dtResult = new ImportTools(mc.Číselníky).XlsToDs(odlg.FileName, false).Tables[0];
                if (dtResult.Rows.Count == 0 || dtResult.Columns.Count == 0) return;
                // Renaming the first column gives the Select filter below a fixed name to refer
                // to, whatever the sheet's header says.
                dtResult.Columns[0].ColumnName = "colRC";

                Cursor.Current = Cursors.WaitCursor;

                ZallaDor.Ncts.Klient.Tcp.TcpVydane tcp = new ZallaDor.Ncts.Klient.Tcp.TcpVydane(mc.Číselníky);
                // The new declaration starts as entered and is owned by the current user and
                // workplace.
                tcp.Stav = ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Zavedený;
                tcp.VlastnikId = mc.Uživatel.Id;
                tcp.VlastnikPracoviste = mc.Uživatel.Pracoviště;

                // The name carries today's date in yyMMdd form.
                tcp.Nazev = "Prevoz " + DateTime.Today.ToString("yyMMdd");
                // The header values from here to ZJP02 are fixed strings and numbers, written as
                // given and not taken from any source declaration.
                tcp.IdSubjektu = "15CZ650000EC00078";
                tcp.KodoveCislo = "UO";
                tcp.H03 = "T2";
                tcp.H09 = "CZ";
                tcp.H04 = "CZ";

                tcp.H17 = (CeleCislo)3;
                tcp.H07 = "12CZ194100AP00011";
                tcp.H41 = "CS";
                tcp.H16N = "1";
                tcp.H65 = (CeleCislo)1;

                tcp.TP07 = "CZ25684094";
                tcp.REP01 = "Svobodova Petra";
                tcp.REP02 = "Celní deklarant";
                tcp.CODP01 = "CZ650201";
                tcp.CODS01 = "CZ650201";

                tcp.GU.Add(new ZallaDor.Ncts.Klient.Tcp.GU() { GU01 = "1" });
                ((ZallaDor.Ncts.Klient.Tcp.GU)tcp.GU[0]).GUF.Add(new ZallaDor.Ncts.Klient.Tcp.GUF() { GUF01 = "18CZ520000B017970", GUF03 = "2222" });
                tcp.ZJP02 = "ACR18CZ650000000253";

                // polozkaTCP numbers the matched items from 1 across all source declarations;
                // soucetCD sums their converted prices.
                int polozkaTCP = 0;
                VelkeCislo soucetCD = (VelkeCislo)0L;

                // Walks the grid's visible rows through GetRow, so the current filter and sort
                // decide which declarations are searched and in what order the items are numbered.
                for (int i = 0; i < mc.GridDovozSD.DataRowCount; i++)
                {
                    ZallaDor.Ncts.Klient.Dovoz.DovozSD source = ZallaDor.Ncts.Klient.Dovoz.DovozSD.Parse(mc.Číselníky, mc.Páťa.NactiDovozSD((int)((DataRowView)mc.GridDovozSD.gridView.GetRow(i)).Row["Id"]));
                    foreach (AISD b in source.AISD)
                    {
                        // Items without a shipment number are never matched.
                        if (b.G44 == null) continue;
                        // The shipment number is matched against the spreadsheet column by string
                        // equality through DataTable.Select, so single quotes are doubled to keep
                        // the filter expression valid. A number listed twice in the sheet still
                        // yields one item per source item, not per sheet row.
                        if (dtResult.Select("colRC='" + b.G44.Replace("'", "''") + "'").Count() == 0) continue;

                        polozkaTCP++;

                        ZallaDor.Ncts.Klient.Tcp.G g = new ZallaDor.Ncts.Klient.Tcp.G();
                        // For example, the third matched item across the whole grid gets G01 set
                        // to 3.
                        g.G01 = (CeleCislo)polozkaTCP;
                        g.G04 = b.G04;
                        // G06 is copied only when set, so an unset source value stays unset on the
                        // new item.
                        if (b.G06.IsSet)
                            g.G06 = b.G06;
                        if (b.AISD07.IsSet)
                        {
                            try
                            {
                                // A price that cannot be converted leaves G18N unset; the item is
                                // still added, but it adds nothing to the total and gets no
                                // QGPA06.
                                g.G18N = (VelkeCislo)mc.Číselníky.PriceConverToCZK(b.AISD07.ToString() + " " + b.AISD08, true);
                            }
                            catch (Exception) { }
                        }
                        // The running total is kept as a long; items whose price was not converted
                        // are left out of it.
                        if (g.G18N.IsSet)
                            soucetCD = (VelkeCislo)((long)soucetCD + (long)g.G18N);

                        ZallaDor.Ncts.Klient.Tcp.GPA gpa = new ZallaDor.Ncts.Klient.Tcp.GPA();
                        gpa.GPA01 = "337";
                        gpa.GPA02 = source.AOSD01;
                        gpa.GPA03 = "X";
                        if (b.AISD01.IsSet)
                            gpa.QGPA04 = b.AISD01;
                        // QGPA05 follows g.G06, so it is set only when the source G06 was.
                        if (g.G06.IsSet)
                            gpa.QGPA05 = g.G06;
                        if (g.G18N.IsSet)
                            gpa.QGPA06 = (CeleCislo)(long)Decimal.Ceiling((decimal)(long)g.G18N * 0.3M);

                        g.GPA.Add(gpa);

                        // The shipment number travels on as a GPD entry, so each new item records
                        // which number matched.
                        g.GPD.Add(new ZallaDor.Ncts.Klient.Tcp.GPD("N741", b.G44, ""));

                        // Both group blocks are copied as they are, without the FixC501 clearing
                        // used when sending.
                        g.GTCR01 = b.GTCR01;
                        g.GTCR02 = b.GTCR02;
                        g.GTCR03 = b.GTCR03;
                        g.GTCR04 = b.GTCR04;
                        g.GTCR05 = b.GTCR05;

                        g.GTCE01 = b.GTCE01;
                        g.GTCE02 = b.GTCE02;
                        g.GTCE03 = b.GTCE03;
                        g.GTCE04 = b.GTCE04;
                        g.GTCE05 = b.GTCE05;

                        // Only the first GP of the source item is carried over, with its GP01,
                        // GP03 and GP04.
                        if (b.GP.Count > 0)
                        {
                            g.GP.Add(new ZallaDor.Ncts.Klient.Tcp.GP(((ZallaDor.Ncts.Klient.Dovoz.GP)b.GP[0]).GP01, ((ZallaDor.Ncts.Klient.Dovoz.GP)b.GP[0]).GP03, ((ZallaDor.Ncts.Klient.Dovoz.GP)b.GP[0]).GP04, default(CeleCislo)));
                        }

                        tcp.G.Add(g);
                    }
                }
                // H43 counts only the matched items, so it is zero when nothing in the grid
                // matched, and the declaration is still stored.
                tcp.H43 = (CeleCislo)(long)tcp.G.Count;
                // The header amount is thirty percent of the summed item prices, rounded up once.
                // Because the rounding happens once on the sum, it can be lower than the sum of
                // the per-item QGPA06 values. For example, items of 1001 and 1001 give 601 here
                // but 301 + 301 = 602 across the items.
                tcp.H24N = (VelkeCislo)(long)Decimal.Ceiling((decimal)(long)soucetCD * 0.3M);

                // The declaration is stored once, after all grid rows have been read.
                mc.Páťa.VložTcpVydané(tcp.ToString());
            }
            catch (Exception err)
            {
                Cursor.Current = Cursors.Default;
                // On failure the full exception text, not just the message, is shown.
                XtraMessageBox.Show("Nepodařilo se vytvořit kopii dokladu.\n" + err.ToString());
            }
        }

        #endregion

        /// <summary>
        /// Opens the FormRozporNKs window non-modally with the database connection string and the
        /// shared services.
        /// </summary>
        public override void OnRozporNKs()
        {

            string connectionString = mc.Databáze.GetConnectionString();

            ZallaDor.Ncts.Klient.FrmDovozSD.FormRozporNKs fm = new ZallaDor.Ncts.Klient.FrmDovozSD.FormRozporNKs(connectionString, mc.Páťa, mc.Číselníky, mc.Databáze);
            fm.Show();
        }

        /// <summary>
        /// Opens FormNaslednaEvidence modally for the focused declaration's Id; an empty grid ends
        /// the command quietly.
        /// </summary>
        public override void OnNaslednaEvidence()
        {
            if (mc.GridDovozSD.DataRowCount == 0) return;
            int SDid = (int)mc.GridDovozSD.FocusedDataRow["Id"];

            ZallaDor.Ncts.Klient.FrmDovozSD.FormNaslednaEvidence fm = new ZallaDor.Ncts.Klient.FrmDovozSD.FormNaslednaEvidence(SDid, mc.Číselníky, mc.Databáze);
            fm.ShowDialog();
        }

        /// <summary>
        /// Empties the selection set and refreshes the grid so the change is redrawn.
        /// </summary>
        public override void OnVyberZrusit()
        {
            mc.GridDovozSD.selectedId.Clear();
            mc.GridDovozSD.RefreshDataSource();
        }

        /// <summary>
        /// Adds the Id of every row the grid currently shows to the selection set, skipping Ids
        /// already present, so earlier selections outside the current filter are kept.
        /// </summary>
        public override void OnVyberVse()
        {
            for (int i = 0; i < mc.GridDovozSD.DataRowCount; i++)
            {
                int Id = (int)((DataRowView)mc.GridDovozSD.gridView.GetRow(i)).Row["Id"];
                if (!mc.GridDovozSD.selectedId.Contains(Id))
                    mc.GridDovozSD.selectedId.Add(Id);
            }
            mc.GridDovozSD.RefreshDataSource();
        }

        /// <summary>
        /// Converts each selected declaration into a DovozDU document stored through Queries, while
        /// a progress form shows the count processed.
        /// </summary>
        public override void OnVyberKopieDoNovy()
        {
            int _counter = 0;
            // The total is fixed as text before the loop starts, for the progress label.
            string zity = mc.GridDovozSD.selectedId.Count.ToString();
            // The container is shared with the progress form, which shows whatever text is put
            // into it.
            ReferenceContainer<string> rc_count = new ReferenceContainer<string>("");
            FormProcessInfo pf = new FormProcessInfo(rc_count);
            pf.Show();
            try
            {
                // Each selected Id is taken as a long and cast to int for the lookups below.
                foreach (long _Id in mc.GridDovozSD.selectedId)
                {
                    int Id = (int)_Id;
                    try
                    {
                        _counter++;
                        // For example, the third of ten selected documents shows "3/10".
                        rc_count.Value = _counter.ToString() + "/" + zity;
                        // DoEvents lets the progress form repaint. It also lets the selection list
                        // be changed while it is being enumerated.
                        Application.DoEvents();

                        // A document is converted only when no document of this type exists under
                        // the same Id. Errors for a single Id are swallowed, so the loop moves on
                        // to the next selection.
                        if (Queries.DocUUIDById(Id, TypDokladu.DovozDU) == Guid.Empty)
                        {
                            // The declaration is reloaded, parsed, converted with
                            // ConvertDovozSD.ToEFC and added as a DovozDU document.
                            Queries.DocAdd(ConvertDovozSD.ToEFC(DovozSD.Parse(mc.Číselníky, mc.Páťa.NactiDovozSD(Id)), mc.Databáze, true), TypDokladu.DovozDU, true);
                        }
                    }
                    catch(Exception err)
                    {
                        err.ToString();
                    }
                }
            }
            finally
            {
                // The progress form is closed however the loop ends.
                pf.Close();
            }
        }
    }
}

/*
 * Runs the manifest module's toolbar actions over the manifest grid: creating, editing, copying,
 * deleting, importing, browsing and sending manifests and their follow-up messages. Row-based
 * actions take the focused row's Id from mc.GridManifest, load the stored document through mc.Páťa
 * and check the user's permission flags against the manifest's owner and workplace. Then they open
 * a form or call mc.Páťa to insert, delete or send. Sending goes through OdesliManifest, which
 * picks the message by its code, checks the manifest state, builds the XML, and wraps and signs it
 * before handing it on. Copy and import insert new documents reset to the Založen state and owned
 * by the current user.
 */
using System;
using System.IO;
using System.Xml;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Collections;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Locations;

using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.PostLine.DataEF;
using ZallaDor.Ncts.Gui;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient.Manifest;
using ZallaDor.Ncts.Klient.FrmManifest;
using ZallaDor.Ncts.Klient.Tranzit;
using ZallaDor.Ncts.Klient.EVVProdNaDovoz;
using ZallaDor.Ncts.Klient.EVVProdNaVyvoz;
using ZallaDor.Ncts.Klient.EVVOkruzniFronta;
using meltaRex.UserControls.OldCustomControls;
using meltaRex.Base.Enums;
using meltaRex.Controllers;

namespace meltaRex.UserControls.Moduly
{
    /// <summary>
    /// Module controller bound to TypModuluEnum.Manifest; it works through the shared mc controller
    /// for the grid, the current user, the code lists and the document store (mc.Páťa).
    /// </summary>
    public class ModulManifestController : BaseModulController
    {
        public override TypModuluEnum TypModulu { get { return TypModuluEnum.Manifest; } }
        /// <summary>
        /// Returns "D" when the UzivatelskeRozhrani license is not enabled, and null otherwise.
        /// OnKopirovat uses it to prefix the copy's name and to mark its Status, and OdesliManifest
        /// refuses to send a manifest whose Status is "D".
        /// </summary>
        string status()
        {
            if (!MeltaRexLicenseManager.Static.IsEnabled(MeltaRexLicenseManager.LicenseType.UzivatelskeRozhrani))
                return "D";
            return null;
        }
        /// <summary>
        /// Opening an empty FormManifest needs the ZakládáníDokladu flag; without it only a warning
        /// is shown.
        /// </summary>
        public override void OnNovy()
        {
            if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.ZakládáníDokladu) != 0)
            {
                // The wait cursor covers only the form's construction and is reset before Show,
                // because Show returns at once for a modeless form.
                Cursor.Current = Cursors.WaitCursor;
                FormManifest form =
                    new FormManifest(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm);
                Cursor.Current = Cursors.Default;
                form.Icon = mc.meltaRexIcon;
                form.Show();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového Mnifestu.",
                    "Nedostatečná oprávnění",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Moves the grid focus to the document that was just saved or closed. Closed documents are
        /// focused in mc.GridManifest right away. Otherwise the id is stored on the manifest module
        /// as ManifestIdToFocus so the module can focus it itself; OnKopirovat uses this second
        /// path with IsClosed false.
        /// </summary>
        private void DocumentSavedOrClosed(object sender, ZallaDor.Common.DocumentSavedOrClosedArgs e)
        {
            if (e.IsClosed)
            {
                mc.FocusGridRowByDocumentId(mc.GridManifest, e.DocumentId);
            }
            else
            {
                XucModulManifest modulManifest = (XucModulManifest)ModulyController.GetModul(
                       TypModuluEnum.Manifest, false, true);
                modulManifest.ManifestIdToFocus = e.DocumentId;
            }
        }

        public override void OnFiltr()
        {
            base.OnFiltr();
        }

        /// <summary>
        /// Opens the focused manifest for editing only in the Založen, PředoslanýPotvrzení or
        /// NutnáIndikaceRučníKontroly states. The user must own it, or share its workplace and hold
        /// the same-workplace edit flag, or hold the flag for editing other users' documents.
        /// </summary>
        public override void OnUpravit()
        {
            if (mc.GridManifest.DataRowCount == 0) return;
            Cursor.Current = Cursors.WaitCursor;
            // The manifest is loaded here only for the state and owner check; FormManifest gets
            // just the Id and loads the document on its own.
            Manifest manifestU = Manifest.Parse(mc.Číselníky, mc.Páťa.NactiDoklad(
                (int)mc.GridManifest.FocusedDataRow["Id"], ZallaDor.Ncts.Klient.TypDokladu.Manifest));

            // The owner and permission alternatives are grouped by the inner parentheses, so the
            // state condition applies to every alternative. For example, a Založen manifest of
            // another workplace is still editable when the user holds
            // ÚpravaDokladuDalšíchUživatelů.
            if ((manifestU.Stav == ManifestStav.Založen
                || manifestU.Stav == ManifestStav.PředoslanýPotvrzení
                || manifestU.Stav == ManifestStav.NutnáIndikaceRučníKontroly)
                && ((manifestU.VlastnikId == (CeleCislo)((long)mc.Uživatel.Id))
                || (manifestU.VlastnikPracoviste == mc.Uživatel.Pracoviště
                && ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.ÚpravaDokladuJinéhoUživateleStejnéhoPracoviště) != 0)
                || ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.ÚpravaDokladuDalšíchUživatelů) != 0))))
            {
                FormManifest form
                    = new FormManifest(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm,
                        (int)mc.GridManifest.FocusedDataRow["Id"]);
                Cursor.Current = Cursors.Default;
                form.Icon = mc.meltaRexIcon;
                form.Show();
            }
            else
            {
                Cursor.Current = Cursors.Default;
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    "Nemáte dostatečná oprávnění k úpravě tohoto manifestu.",
                    "Nedostatečná oprávnění",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Shows the last message tied to the focused manifest; NajdiPosledníZprávuKDokladu returns
        /// -1 when there is none, and then only an information box appears.
        /// </summary>
        public override void OnPosledniZprava()
        {
            if (mc.GridManifest.DataRowCount == 0) return;
            Cursor.Current = Cursors.WaitCursor;
            int selectedId = (int)mc.GridManifest.FocusedDataRow["Id"];
            int zprava = mc.Páťa.NajdiPosledníZprávuKDokladu(selectedId,
                ZallaDor.Ncts.Klient.TypDokladu.Manifest);
            Cursor.Current = Cursors.Default;
            if (zprava == -1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("K tomuto manifestu není žádná zpráva.",
                   "Poslední zpráva", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            mc.ZobrazZprávu(zprava);
        }

        /// <summary>
        /// Deletion is allowed with the SmazáníJakéhokoliDokladu flag or when the grid row's StavId
        /// is Založen. A non-Založen manifest needs a second, warning-level confirmation before
        /// anything is deleted.
        /// </summary>
        public override void OnSmazat()
        {
            if (mc.GridManifest.DataRowCount == 0) return;
            // The state comes from the grid row's StavId column, not from a freshly loaded
            // document, so it is as current as the grid's data.
            ManifestStav stav = (ManifestStav)mc.GridManifest.FocusedDataRow["StavId"];
            if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.SmazáníJakéhokoliDokladu) > 0
                || stav == ManifestStav.Založen)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(
                    "Chcete opravdu smazat tento doklad ?", "Smazání dokladu",
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question) == DialogResult.OK)
                {
                    if (stav != ManifestStav.Založen)
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show(
                            string.Format("Chcete opravdu smazat tento doklad?{0}{0}Doklad se nachází ve stavu, kdy by smazán být neměl,{0}čeká pravděpodobně na zprávu od celního úřadu.",
                            Environment.NewLine), "Smazání dokladu", MessageBoxButtons.OKCancel,
                            MessageBoxIcon.Warning) != DialogResult.OK)
                            return;
                    }
                    // Only ApplicationException is caught and shown as a message; other exceptions
                    // from SmazDoklad propagate to the caller.
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        mc.Páťa.SmazDoklad((int)mc.GridManifest.FocusedDataRow["Id"],
                            ZallaDor.Ncts.Klient.TypDokladu.Manifest);
                        Cursor.Current = Cursors.Default;
                    }
                    catch (ApplicationException exc)
                    {
                        Cursor.Current = Cursors.Default;
                        DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                    }
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    "Manifest se nachází ve stavu, kdy by smazán být neměl, čeká pravděpodobně na zprávu od celního úřadu." +
                    Environment.NewLine +
                    "Pokud si přesto přejete tento doklad smazat, pak musíte mít oprávnění administrátora aplikace PostLine.",
                    "Smazání dokladu",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Each send action maps to one message code in OdesliManifest: the initial manifest here,
        /// the departure confirmation in OnPotvrzeniOdletu and the cancellation in OnStorno.
        /// </summary>
        public override void OnOdeslat()
        {
            OdesliManifest("D_N_MANIF");
        }
        public override void OnPotvrzeniOdletu()
        {
            OdesliManifest("D_N_PMANIF");
        }
        public override void OnVyberINFOOdeslat()
        {
            OnInfoOVystupu(true);
        }

        /// <summary>
        /// Returns a copy made by a ToString and Parse round trip, so clearing fields does not
        /// touch the manifest that is stored afterwards. In every MI item with a non-empty GTCE07,
        /// the fields GTCE01 to GTCE05 are cleared, and GTCR07 clears GTCR01 to GTCR05 the same
        /// way. The copy is then used only to build the outgoing XML.
        /// </summary>
        private Manifest FixC501(Manifest manifest)
        {
            Manifest r = Manifest.Parse(mc.Číselníky, manifest.ToString());
            foreach (ZallaDor.Ncts.Klient.Manifest.MI mi in r.MI)
            {
                if (!string.IsNullOrEmpty(mi.GTCE07))
                {
                    mi.GTCE01 = null;
                    mi.GTCE02 = null;
                    mi.GTCE03 = null;
                    mi.GTCE04 = null;
                    mi.GTCE05 = null;
                }
                if (!string.IsNullOrEmpty(mi.GTCR07))
                {
                    mi.GTCR01 = null;
                    mi.GTCR02 = null;
                    mi.GTCR03 = null;
                    mi.GTCR04 = null;
                    mi.GTCR05 = null;
                }
            }
            return r;
        }

        /// <summary>
        /// Builds, signs and sends one manifest message for the code given. An id below zero means
        /// the focused grid row; a non-negative id picks that manifest, but an empty grid still
        /// ends the call. Unknown codes fall into the default branch and send nothing.
        /// </summary>
        public void OdesliManifest(string zpravaKod, int id = -1)
        {
            // The send action is switched off in the menu for the whole call, and the outer
            // finally switches it back on after every return or exception.
            isEnabledOdeslat = false;
            AplikujRychlouZmenuDoMenu();
            try
            {
                // A signing certificate is needed later by SignMessageInECREnvelope20, so the call
                // stops here before any document is loaded.
                if (mc.Uživatel.PodpisovýCertifikát == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        "Zprávu nelze odeslat, dokud nezvolíte, kterým klíčem má být podepsána.\nUčinit tak můžete v záložce Nastavení.",
                        "Není nastaven digitální podpis",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (!TestLicence(MeltaRexLicenseManager.LicenseType.UzivatelskeRozhrani)) return;

                try
                {
                    if (mc.GridManifest.DataRowCount == 0) return;
                    Cursor.Current = Cursors.WaitCursor;

                    if (id < 0)
                        id = (int)mc.GridManifest.FocusedDataRow["Id"];

                    string xmlZprava = "";
                    string zdroj = "";

                    Manifest manifest = Manifest.Parse(mc.Číselníky,
                        mc.Páťa.NactiDoklad(id, ZallaDor.Ncts.Klient.TypDokladu.Manifest));
                    if (manifest.Status == "D")
                    {
                        mc.DemoMsg();
                        return;
                    }
                    Cursor.Current = Cursors.Default;
                    // Sending needs the OdesílaníDokladů flag plus one of: ownership, same
                    // workplace together with the same-workplace edit flag, or the flag for other
                    // users' documents. This is the same owner rule OnUpravit uses, written here
                    // as its negation.
                    if (((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.OdesílaníDokladů) == 0)
                        || (!(manifest.VlastnikId == (CeleCislo)((long)mc.Uživatel.Id))
                        && !(manifest.VlastnikPracoviste == mc.Uživatel.Pracoviště
                        && ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.ÚpravaDokladuJinéhoUživateleStejnéhoPracoviště) != 0))
                        && (mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.ÚpravaDokladuDalšíchUživatelů) == 0))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(
                            "Nemáte dostatečná oprávnění k odeslání manifestu.",
                            "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Stays empty; it is passed to FormStorno as the initial note.
                    string poznamkaKStornu = string.Empty;
                    switch (zpravaKod)
                    {
                        case "D_N_MANIF":
                            {
                                // The first manifest message is only for a manifest still in the
                                // Založen state, which keeps it from being sent twice.
                                if (manifest.Stav != ManifestStav.Založen)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Tento doklad nelze odeslat, protože byl již odeslán.",
                                        "Odeslání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                                // A missing scenario GUID gets a new upper-case one, and a blank
                                // POZ01 (including whitespace only) gets a new LRN from
                                // MainController.NovéLrn. MH02 is stamped with the current time
                                // before the XML is built.
                                if (manifest.DeklarantGuidScenare == null)
                                    manifest.DeklarantGuidScenare = Guid.NewGuid().ToString().ToUpper();
                                if (manifest.POZ01 == null || manifest.POZ01.Trim().Length == 0)
                                    manifest.POZ01 = MainController.NovéLrn();
                                manifest.MH02 = new Datum(DateTime.Now);
                                xmlZprava = FixC501(manifest).Transform("D_N_MANIF");

                                ZallaDor.Ncts.Klient.DokladyHelper.WriteStringToFile(xmlZprava, @"c:\temp\D_N_Manif.xml");
                                zpravaKod = "D_N_MANIF";
                                zdroj = "CZ547A";
                                break;
                            }
                        case "D_N_PMANIF":
                            {
                                // The confirmation is allowed only in PředoslanýPotvrzení or
                                // NutnáIndikaceRučníKontroly; the departure time comes from
                                // FormPotvrzeniOdletu, prefilled with now, and Cancel ends the
                                // send.
                                if (manifest.Stav != ManifestStav.PředoslanýPotvrzení
                                    && manifest.Stav != ManifestStav.NutnáIndikaceRučníKontroly)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Potvrzení v tomto stavu nelze odeslat.",
                                        "Odeslání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                                FormPotvrzeniOdletu form = new FormPotvrzeniOdletu();
                                form.deMH16.DateTime = DateTime.Now;
                                form.ShowDialog();
                                if (form.DialogResult != DialogResult.OK) return;
                                manifest.MH16 = form.deMH16.DateTime;
                                // MH07 is set to 2 in the NutnáIndikaceRučníKontroly state and to
                                // 1 otherwise, and it is set on the stored manifest so that
                                // manifest.ToString() passed to OdesliDoklad carries it too.
                                manifest.MH07 = (manifest.Stav == ManifestStav.NutnáIndikaceRučníKontroly) ? (CeleCislo)2L : (CeleCislo)1L;
                                // A separate copy is transformed. In the manual-control state its
                                // MI items are cleared, so the sent XML has no items while the
                                // stored manifest keeps them.
                                Manifest pManif = Manifest.Parse(mc.Číselníky, manifest.ToString());
                                if (pManif.Stav == ManifestStav.NutnáIndikaceRučníKontroly)
                                    pManif.MI.Clear();
                                xmlZprava = FixC501(pManif).Transform("D_N_PMANIF");
                                ZallaDor.Ncts.Klient.DokladyHelper.WriteStringToFile(xmlZprava, @"c:\temp\D_N_PManif.xml");
                                zpravaKod = "D_N_PMANIF";
                                zdroj = "CZ545A";
                                break;
                            }
                        case "D_N_ZMANIF":
                            {
                                // Cancellation is allowed in Přijatý or
                                // NutnáIndikaceRučníKontroly. FormStorno collects the reason,
                                // which becomes MH72, with today's date in MH08. Unlike the other
                                // two codes, this XML is built without FixC501.
                                if (manifest.Stav != ManifestStav.Přijatý
                                    && manifest.Stav != ManifestStav.NutnáIndikaceRučníKontroly)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Zrušení v tomto stavu nelze odeslat.",
                                        "Odeslání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                                // FormStorno is given the focused grid row's Id, not the id
                                // parameter.
                                FormStorno storno = new FormStorno((int)mc.GridManifest.FocusedDataRow["Id"], poznamkaKStornu);
                                Cursor.Current = Cursors.Default;
                                storno.Icon = mc.meltaRexIcon;
                                storno.ShowDialog(mc.mainForm);
                                if (storno.DialogResult != DialogResult.OK)
                                {
                                    AplikujRychlouZmenuDoMenu();
                                    return;
                                }
                                manifest.MH72 = storno.txtDuvodStorna.Text;
                                manifest.MH08 = DateTime.Today;
                                xmlZprava = manifest.Transform("D_N_ZMANIF");
                                ZallaDor.Ncts.Klient.DokladyHelper.WriteStringToFile(xmlZprava, @"c:\temp\D_N_ZManif.xml");
                                zpravaKod = "D_N_ZMANIF";
                                zdroj = "CZ545A";
                                break;
                            }
                        default:
                            {
                                AplikujRychlouZmenuDoMenu();
                                return;
                            }
                    }
                    // The scenario GUID from mc.Páťa replaces the manifest's value before the
                    // envelope is built. The envelope also takes the Id, MH01, POZ01, subject and
                    // the source code chosen in the switch.
                    Cursor puvodniKurzor = Cursor.Current;
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        manifest.DeklarantGuidScenare = mc.Páťa.GetScenarioGuid("").ToUpper();
                        var ecr = ECR20Helpers.GetECREnvelope20((int)manifest.Id, manifest.MH01, manifest.POZ01, manifest.IdSubjektu, manifest.DeklarantGuidScenare, zdroj, "NCTS", false);
                        // xmlZprava is passed by ref and replaced with the signed envelope.
                        // OdesliDoklad runs only when signing returns true; on false nothing is
                        // sent and no message is shown here.
                        if (ECR20Helpers.SignMessageInECREnvelope20((int)manifest.Id, zpravaKod, ref xmlZprava, ecr, mc.Uživatel.PodpisovýCertifikát, false))
                        {
                            mc.Páťa.OdesliDoklad(xmlZprava, manifest.ToString(), zpravaKod,
                                ZallaDor.Ncts.Klient.TypDokladu.Manifest);
                        }
                    }
                    finally
                    {
                        // Restores the cursor that was current before the wait cursor was set,
                        // even when signing or sending throws.
                        Cursor.Current = puvodniKurzor;
                    }
                }
                catch (Exception exc)
                {
                    Cursor.Current = Cursors.Default;
                    DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message, "Nepodařilo se odeslat zprávu",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Log.Write(exc.ToString());
                }
            }
            finally
            {
                isEnabledOdeslat = true;
                AplikujRychlouZmenuDoMenu();
            }
        }

        /// <summary>
        /// Asks mc.Páťa for a URL to view the focused manifest and shows it in a maximized
        /// WebViewForm owned by the main form.
        /// </summary>
        public override void OnProhlednout()
        {
            if (mc.GridManifest.DataRowCount == 0) return;
            Cursor.Current = Cursors.WaitCursor;
            string url = mc.Páťa.ProhledniDoklad((int)mc.GridManifest.FocusedDataRow["Id"],
                ZallaDor.Ncts.Klient.TypDokladu.Manifest);
            Cursor.Current = Cursors.Default;
            WebViewForm formWeb = new WebViewForm(url, false);
            formWeb.Text = "Prohlížení Manifest";
            formWeb.Icon = mc.meltaRexIcon;
            formWeb.WindowState = FormWindowState.Maximized;
            formWeb.Show(mc.mainForm);
        }

        /// <summary>
        /// Creates a new manifest from the focused one. The Id is unset, POZ01 and MH01 are cleared
        /// and MH02 is unset. The copy is reset to Založen and owned by the current user, then
        /// inserted and focused through DocumentSavedOrClosed.
        /// </summary>
        public override void OnKopirovat()
        {
            try
            {
                if (mc.GridManifest.DataRowCount == 0) return;
                if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.ZakládáníDokladu) == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        "Nemáte dostatečná oprávnění k založení nového výstupu pomocí kopie ze stávajícího výstupu.",
                        "Nedostatečná oprávnění",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                Manifest manifestO = Manifest.Parse(mc.Číselníky,
                    mc.Páťa.NactiDoklad((int)mc.GridManifest.FocusedDataRow["Id"], ZallaDor.Ncts.Klient.TypDokladu.Manifest));
                // The ToString and Parse round trip gives an independent object, so the original
                // can still be read for its Status below.
                Manifest manifestN = Manifest.Parse(mc.Číselníky, manifestO.ToString());

                manifestN.Id.UnSet();
                manifestN.POZ01 = null;
                manifestN.MH01 = null;
                manifestN.MH02.UnSet();
                // Without the UzivatelskeRozhrani license the name gains the "Demoverze - " prefix
                // and the Status becomes "D", which OdesliManifest refuses to send; otherwise the
                // original Status is kept.
                manifestN.Nazev = ((status() == "D") ? "Demoverze - " : "") + "Kopie " + manifestN.Nazev;
                manifestN.Status = manifestO.Status;
                if (status() == "D")
                    manifestN.Status = status();
                manifestN.Stav = ManifestStav.Založen;
                manifestN.VlastnikId = (CeleCislo)((long)mc.Uživatel.Id);
                manifestN.VlastnikPracoviste = mc.Uživatel.Pracoviště;

                UpravaVysledek vysledek = mc.Páťa.VlozDoklad(manifestN.ToString(), ZallaDor.Ncts.Klient.TypDokladu.Manifest);
                // IsClosed is false, so the manifest module is told to focus the new Id given by
                // VlozDoklad.
                DocumentSavedOrClosed(manifestN, new DocumentSavedOrClosedArgs(vysledek.Id, false));
            }
            catch (Exception exc)
            {
                Cursor.Current = Cursors.Default;
                DevExpress.XtraEditors.XtraMessageBox.Show("Nepodařilo se vytvořit kopii manifestu.\n" + exc.Message);
            }
        }

        public override void OnStorno()
        {
            OdesliManifest("D_N_ZMANIF");
        }

        private void OnInfoOVystupu(bool isVyber = false)
        {
        }

        /// <summary>
        /// Creates manifests from files chosen by the user. Spreadsheet and text files go to
        /// ImportExcel. Other non-XML filters go to the import module that matches the filter, and
        /// plain XML is loaded directly. Every XmlDocument gathered is then turned into a new
        /// Založen manifest owned by the current user.
        /// </summary>
        public override void OnImport()
        {
            // The base handler runs first, before the permission check.
            base.OnImport();
            ArrayList xmlDokumenty = new ArrayList();
            try
            {
                if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.ZakládáníDokladu) == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        "Nemáte dostatečná oprávnění k založení nového manifestu pomocí importu výstupu ze souboru.",
                        "Nedostatečná oprávnění",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
                openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                openFileDialog.Multiselect = true;
                StringBuilder filtr = new StringBuilder();
                filtr.Append("Exportovaný výstup (*.xml)|*.xml");
                filtr.Append("|Excel (*.xlsx)|*.xlsx");
                filtr.Append("|Text (*.txt)|*.txt");
                // One filter is appended per import module, in the order of ImportníModulyVystup;
                // the index math below depends on that order.
                foreach (ZallaDor.Ncts.Klient.Module.IImportModule importní_modul in mc.ImportníModulyVystup)
                {
                    filtr.AppendFormat("|{0} (*.{1})|*.{1}",
                        importní_modul.PopisImportovanéhoFormátu,
                        importní_modul.KoncovkaImportovanéhoFormátu);
                }

                openFileDialog.Filter = filtr.ToString();
                if (openFileDialog.ShowDialog(mc.mainForm)
                    != System.Windows.Forms.DialogResult.OK) return;
                if (openFileDialog.FileNames.Length == 0) return;
                // The choice of path rests on the first selected file's extension alone. For
                // spreadsheet and text extensions, including .xls and .csv, which the filter does
                // not list, only that first file is imported, and only a non-empty result is
                // inserted.
                string koncovka = Path.GetExtension(openFileDialog.FileNames[0]).ToLower();
                if (koncovka == ".xls" || koncovka == ".xlsx" || koncovka == ".csv" || koncovka == ".txt")
                {
                    ZallaDor.Ncts.Klient.Import.ImportExcel ie
                        = new ZallaDor.Ncts.Klient.Import.ImportExcel(
                            ZallaDor.Ncts.Klient.TypDokladu.Manifest,
                            openFileDialog.FileNames[0], mc.Číselníky, null, null, "");
                    if (ie.document.Length > 0)
                    { mc.Páťa.VlozDoklad(ie.document, ZallaDor.Ncts.Klient.TypDokladu.Manifest); }
                    return;
                }
                // FilterIndex is 1-based and 1 is the XML filter. The modules are indexed from
                // FilterIndex − 4, so ImportníModulyVystup lines up with the filter entries that
                // are built from it and placed after the Excel and Text filters.
                if (openFileDialog.FilterIndex != 1)
                {
                    // A module with HromadnéZpracování gets all file names in one call, and one
                    // ImportException aborts the whole import. Other modules are called once per
                    // file, and a failing file is reported, logged and skipped.
                    if (((ZallaDor.Ncts.Klient.Module.IImportModule)mc.ImportníModulyVystup[openFileDialog.FilterIndex - 4]).HromadnéZpracování)
                    {
                        try
                        {
                            foreach (System.Xml.XmlDocument xd in
                                ((ZallaDor.Ncts.Klient.Module.IImportModule)mc.ImportníModulyVystup[openFileDialog.FilterIndex - 4])
                                .Importuj(openFileDialog.FileNames, mc.uživatelskéČíselníky, mc.Uživatel.Jméno, mc.Uživatel.Login, mc.Uživatel.Pracoviště, mc.Uživatel.Nastavení.Jazyk))
                            {
                                xmlDokumenty.Add(xd);
                            }
                        }
                        catch (ZallaDor.Ncts.Klient.Module.ImportException exc)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(
                                string.Format("Došlo k následující chybě při importu{0}{1}",
                                Environment.NewLine, exc.Message));
                            Log.Write(string.Format("Import: Došlo k následující chybě při importu{0}{1}",
                                    Environment.NewLine, exc.Message));
                            return;
                        }
                    }
                    else
                    {
                        foreach (string importované_soubory in openFileDialog.FileNames)
                        {
                            XmlDocument xmlDokument;
                            try
                            {
                                xmlDokument = new XmlDocument();
                                xmlDokument = ((ZallaDor.Ncts.Klient.Module.IImportModule)mc.ImportníModulyVystup[openFileDialog.FilterIndex - 4])
                                    .Importuj(importované_soubory, mc.uživatelskéČíselníky, mc.Uživatel.Jméno, mc.Uživatel.Login, mc.Uživatel.Pracoviště, mc.Uživatel.Nastavení.Jazyk);
                            }
                            catch (ZallaDor.Ncts.Klient.Module.ImportException exc)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(
                                    string.Format("Nepodařilo se importovat soubor {1}.{0}{2}",
                                    Environment.NewLine, exc.PlnýNázevSouboru, exc.Message));
                                Log.Write(
                                    string.Format("Import: Nepodařilo se importovat soubor {1}.{0}{2}",
                                    Environment.NewLine, exc.PlnýNázevSouboru, exc.ToString()));
                                continue;
                            }
                            xmlDokumenty.Add(xmlDokument);
                        }
                    }
                }
                else
                {
                    foreach (string formát_xml_importovaných_souborů in openFileDialog.FileNames)
                    {
                        try
                        {
                            XmlDocument xmlDokument = new XmlDocument();
                            // Setting XmlResolver to null keeps Load from resolving external DTDs
                            // or entities while the selected files are read.
                            xmlDokument.XmlResolver = null;
                            xmlDokument.Load(formát_xml_importovaných_souborů);
                            xmlDokumenty.Add(xmlDokument);
                        }
                        catch
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Import: Nepodařilo se načíst soubor " + formát_xml_importovaných_souborů);
                            Log.Write("Import: Nepodařilo se načíst soubor " + formát_xml_importovaných_souborů);
                        }
                    }
                }
                if (xmlDokumenty.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Nebyl importován žádný manifest.");
                    return;
                }
                else
                {
                    foreach (System.Xml.XmlDocument xmlDokument in xmlDokumenty)
                    {
                        try
                        {
                            // A manifest is created only from documents that have neither
                            // /Dokumenty/Dokument nor /Dokumenty/Slozka/Dokument; documents that
                            // have either path are passed over without being inserted.
                            System.Xml.XmlNode node = xmlDokument.SelectSingleNode("/Dokumenty/Dokument");

                            if (node == null) node = xmlDokument.SelectSingleNode("/Dokumenty/Slozka/Dokument");
                            if (node == null)
                            {

                                // Each imported manifest loses its Id, POZ01 and MH01 and becomes
                                // a Založen manifest owned by the current user, the same reset
                                // OnKopirovat applies.
                                Manifest manifestN = new Manifest(mc.Číselníky, xmlDokument);

                                manifestN.Stav = ManifestStav.Založen;
                                manifestN.VlastnikId = (CeleCislo)((long)mc.Uživatel.Id);
                                manifestN.VlastnikPracoviste = mc.Uživatel.Pracoviště;
                                manifestN.POZ01 = null;
                                manifestN.MH01 = null;
                                manifestN.Id.UnSet();
                                mc.Páťa.VlozDoklad(manifestN.ToString(), ZallaDor.Ncts.Klient.TypDokladu.Manifest);
                            }
                        }
                        catch (Exception exc)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Došlo k chybě při importu.{0}{1}",
                                Environment.NewLine, exc.Message));
                            Log.Write(string.Format("Došlo k chybě při importu.{0}{1}",
                                Environment.NewLine, exc.ToString()));
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    string.Format("Při importu došlo k chybě.{0}{1}",
                    Environment.NewLine, exc.Message),
                    "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public override void OnExport()
        {
        }

        /// <summary>
        /// Opens the service form modally for the focused row, passing its Id, StavId as a
        /// ManifestStav and the display text of Stav, and disposes it once closed.
        /// </summary>
        public override void OnServis()
        {
            if (mc.GridManifest.DataRowCount == 0) return;
            System.Data.DataRow radek = mc.GridManifest.FocusedDataRow;
            // Otevření formuláře služeb
            FormServis formServis = new FormServis(mc.Páťa, mc.Číselníky);
            formServis.Icon = mc.meltaRexIcon;
            formServis.ShowDialog((int)radek["Id"], (ManifestStav)radek["StavId"],
                Convert.ToString(radek["Stav"]), mc.mainForm);
            formServis.Dispose();
        }

        /// <summary>
        /// Jumps to the message list and filters it by the focused manifest's MRN as a prefix. A
        /// missing or non-string MRN leaves the empty string, and then the active filter is cleared
        /// instead.
        /// </summary>
        public override void OnSeznamZprav()
        {
            string mrn = "";
            try
            {
                mrn = (string)mc.GridManifest.FocusedDataRow["MRN"];
            }
            catch { }
            mc.SkokNaZpravySNavratem();

            if (mrn.Length > 0)
            {
                // Single quotes are doubled so that an MRN containing one stays inside the filter
                // literal; the trailing % makes it a prefix match.
                mc.GridSeznamZprav.gridView.Columns["MRN"].FilterInfo = new ColumnFilterInfo("[MRN] like '" + mrn.Replace("'", "''") + "%'");
                mc.GridSeznamZprav.gridView.GuessAutoFilterRowValuesFromFilter();
            }
            else mc.GridSeznamZprav.gridView.ActiveFilter.Clear();
        }

        /// <summary>
        /// selectedId holds the Ids of the rows picked in the grid; clearing it and refreshing
        /// removes every selection mark.
        /// </summary>
        public override void OnVyberZrusit()
        {
            mc.GridManifest.selectedId.Clear();
            mc.GridManifest.RefreshDataSource();
        }
        public override void OnVyberVse()
        {
            // Walks the grid's data rows by index and adds each row's Id once, so rows picked
            // earlier are not duplicated.
            for (int ix = 0; ix < mc.GridManifest.DataRowCount; ix++)
            {
                int xx = (int)((System.Data.DataRowView)mc.GridManifest.gridView.GetRow(ix)).Row["Id"];

                if (!mc.GridManifest.selectedId.Contains(xx))
                    mc.GridManifest.selectedId.Add(xx);
            }
            mc.GridManifest.RefreshDataSource();
        }
        /// <summary>
        /// Copies every selected manifest into the ManifestEF store, showing progress as "n/total"
        /// in FormProcessInfo. A manifest is added only when DocUUIDById returns Guid.Empty, so
        /// running the copy again skips manifests already copied.
        /// </summary>
        public override void OnVyberKopieDoNovy()
        {
            int i = 0;
            string z = mc.GridManifest.selectedId.Count.ToString();

            ZallaDor.Ncts.Klient.Import.ReferenceContainer<string> sCount = new ZallaDor.Ncts.Klient.Import.ReferenceContainer<string>("");
            ZallaDor.Ncts.Klient.Import.FormProcessInfo fPrInfo = new ZallaDor.Ncts.Klient.Import.FormProcessInfo(sCount);
            fPrInfo.Show();
            try
            {
                foreach (long dto in mc.GridManifest.selectedId)
                {
                    int do1 = (int)dto;
                    try
                    {
                        i++;
                        sCount.Value = i.ToString() + "/" + z;
                        // DoEvents lets the progress form repaint between manifests, because the
                        // loop runs on the UI thread.
                        Application.DoEvents();

                        System.Guid uid = Queries.DocUUIDById(do1, ZallaDor.Ncts.Klient.TypDokladu.ManifestEF);
                        if (uid == Guid.Empty)
                        {
                            Queries.DocAdd(ConvertManifest.ToEFC(Manifest.Parse(mc.Číselníky, mc.Páťa.NactiDoklad(
                              do1, ZallaDor.Ncts.Klient.TypDokladu.Manifest)), mc.Databáze), ZallaDor.Ncts.Klient.TypDokladu.ManifestEF);
                        }

                    }
                    catch (Exception ex)
                    {
                        Log.Write(string.Format("Kopie manifestu {0} se nezdařila.{1}{2}", do1, Environment.NewLine, ex.ToString()));
                        DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Kopie manifestu {0} se nezdařila.{1}{2}", do1, Environment.NewLine, ex.Message));
                    }
                }
            }
            finally
            {
                // Closing the progress form in finally keeps it from staying open when the loop
                // ends early.
                fPrInfo.Close();
            }
        }
    }
}

/*
 * Runs the manifest list module: each toolbar action works on the focused or selected rows of
 * mc.GridManifest_v2, checks the user's permission bits in mc.Uživatel.Oprávnění, and then opens a
 * form, changes the stored document through Queries, or imports files. After a change it calls
 * mc.RaiseListInvalid so other views can refresh the row. OdesliManifest is the shared send path
 * for the three message codes. It checks certificate, licence, rights and document state,
 * transforms the manifest to XML, wraps and signs it in an envelope, sends it, moves Metadata_Stav
 * forward and saves, all through one database context that its finally block disposes. Bulk
 * actions go through the base controller with a silent send callback per UUID.
 */
using DevExpress.XtraEditors;
using meltaRex.Base.Enums;
using static meltaRex.UserControls.ModulGrid;
using ZallaDor.Common;
using static ZallaDor.Common.MeltaRexLicenseManager;
using ZallaDor.Ncts.Gui;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.FormVManifest;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.FrmVManifest;
using ZallaDor.Ncts.Klient.Import;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.VManifest;
using System;
using System.Collections;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using FormStorno = ZallaDor.Ncts.Klient.FrmVManifest.FormStorno;

namespace meltaRex.UserControls.Moduly
{
    /// <summary>
    /// Controller bound to the manifest grid. The base class supplies mc, TestLicence,
    /// AplikujRychlouZmenuDoMenu, ShellEditValidation, isEnabledOdeslat and DisableCursorReset,
    /// which the send path depends on.
    /// </summary>
    public class ModulManifest_v2Controller : BaseModulController
    {
        #region Properties

        public override TypModuluEnum TypModulu { get { return TypModuluEnum.Manifest; } }

        #endregion

        /// <summary>
        /// "D" marks documents made without the Meltarex18 licence; OdesliManifest refuses to send a
        /// manifest with this status and shows the demo message.
        /// </summary>
        string status()
        {
            // Returning null when the licence is enabled means new and edited forms get no status,
            // so only unlicensed documents carry the marker.
            if (!MeltaRexLicenseManager.Static.IsEnabled(LicenseType.Meltarex18))
                return "D";
            else
                return null;
        }


        /// <summary>
        /// Creating a manifest needs the VytvářetDoklady20or720 bit. Guid.Empty stands for a new
        /// document, both for the form gate and for the form constructor.
        /// </summary>
        public override void OnNovyManifest()
        {
            if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.VytvářetDoklady20or720) != 0)
            {
                // If the gate refuses, nothing is shown and no message appears; only the
                // missing-permission case below produces a warning.
                if (FormHelper.CanShowForm(Guid.Empty, typeof(ZallaDor.Ncts.Klient.FormVManifest.FormVManifest)))
                {
                    // The wait cursor covers only form construction and is restored before the
                    // form is displayed.
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    // status() is passed in so a manifest created without the licence is stored
                    // with the demo marker that OdesliManifest later refuses to send.
                    ZallaDor.Ncts.Klient.FormVManifest.FormVManifest formVýstup = new ZallaDor.Ncts.Klient.FormVManifest.FormVManifest(Guid.Empty, mc.GetFormParams(), status());
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                    formVýstup.Icon = mc.meltaRexIcon;
                    CommonForms.FormUtils.ShowCenteredOnScreen(formVýstup, mc.mainForm);

                }
            }
            else
                XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového Mnifestu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }


        /// <summary>
        /// Only pumps pending window messages so the UI repaints after a document form saves or
        /// closes.
        /// </summary>
        void DocumentSavedOrClosed(object sender, DocumentSavedOrClosedArgs e)
        {
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Reactivates a soft-deleted manifest by setting Metadata_Aktivni back to true. id starts
        /// at -1 so the error message still has a value when reading the focused row fails.
        /// </summary>
        public override void OnObnovitSmazany()
        {
            int id = -1;
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // The cast throws when no row is focused or the row is not a VManifest. The catch
                // below then reports it with id -1.
                id = ((VManifest)mc.GridManifest_v2.FocusedDataRow).ID;

                // The grid row gives the numeric ID, and the UUID is looked up because
                // VManifestGet loads by UUID.
                Guid uuid = Queries.DocUUIDById(id, TypDokladu.T32);

                // A dedicated context is created so that SaveChanges persists the flag change made
                // on the entity it loaded.
                PostLineContext dc = new PostLineContext();
                VManifest vmanifest = Queries.VManifestGet(uuid, dc);
                vmanifest.Metadata_Aktivni = true;
                Queries.SaveChanges(dc);
                mc.Databáze.ZapišDoLogu(mc.Uživatel.Id, string.Format("Uživatel obnovil smazaný Manifest s id {0}", vmanifest.ID), 178);
                // Modify tells listeners the existing row changed, so the restored manifest
                // reappears without a full reload here.
                mc.RaiseListInvalid(id, TypOperace.Modify, TypDokladu.T32);
            }
            catch (System.Exception e)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                XtraMessageBox.Show(e.Message, "Chyba při pokusu o obnovení smazaného dokladu s Id " + id.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                Log.Write(string.Format("Chyba při pokusu o obnovení smazaného dokladu s id {0}: {1}", id, e.ToString()));
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// Delegates to the base filter handling; the overridden name differs from the base method
        /// it calls.
        /// </summary>
        public override void OnFiltr()
        {
            base.OnFilter();
        }
        /// <summary>
        /// Opens the editor only for manifests in an editable state and only for users allowed to
        /// edit them. Every other active manifest opens read-only through OnProhlednout. The
        /// empty-grid and empty-UUID checks make the action do nothing when there is no focused
        /// row.
        /// </summary>
        public override void OnUpravit()
        {
            if (mc.GridManifest_v2.DataRowCount == 0)
                return;

            Guid uuid = mc.GridManifest_v2.FocusedUUID;

            if (uuid == Guid.Empty)
                return;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            VManifest vmanifest = Queries.VManifestGet(uuid);

            // Inactive (deleted) manifests are neither edited nor viewed.
            if (vmanifest.Metadata_Aktivni.Value == false)
                return;

            // Editable states are Vytvoren, Registrován and ČástečněPotvrzen; any other state,
            // including a null Metadata_Stav, falls to the read-only view.
            if (vmanifest.Metadata_Stav == (int)ZallaDor.Ncts.Klient.Manifest.ManifestStav.Vytvoren ||
                vmanifest.Metadata_Stav == (int)ZallaDor.Ncts.Klient.Manifest.ManifestStav.Registrován ||
                vmanifest.Metadata_Stav == (int)ZallaDor.Ncts.Klient.Manifest.ManifestStav.ČástečněPotvrzen)
            {
                // Edit rights take any one of three forms: the user owns the manifest, or the user
                // is at the owner's workplace and holds EditáceZpráv_SvéPracoviště, or the user
                // holds EditáceZpráv_CeléPodnikání for the whole enterprise.
                if (mc.Uživatel.Id == vmanifest.Metadata_VlastnikId ||
                   (mc.Uživatel.Pracoviště == vmanifest.Metadata_VlastnikPracoviste && (mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.EditáceZpráv_SvéPracoviště) != 0) ||
                   (mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.EditáceZpráv_CeléPodnikání) != 0)
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    // The form gate is keyed by UUID. When it refuses, no second editor opens for
                    // that document and nothing is reported.
                    if (FormHelper.CanShowForm(uuid))
                    {
                        FormVManifest formVý = new FormVManifest(uuid, mc.GetFormParams(), status());
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        formVý.Icon = mc.meltaRexIcon;
                        CommonForms.FormUtils.ShowCenteredOnScreen(formVý, mc.mainForm);
                    }

                }
                else
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k úpravě tohoto manifestu.", "Nedostatečná oprávnění", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
            else
            {
                // Non-editable states still let the user see the document, so this action never
                // just does nothing for an active manifest.
                this.OnProhlednout();
            }

        }
        /// <summary>
        /// Finds the newest message linked to the focused document and opens it. It is looked up by
        /// numeric ID and document type.
        /// </summary>
        public override void OnPosledniZprava()
        {
            if (mc.GridManifest_v2.DataRowCount == 0)
                return;

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            int id = mc.GridManifest_v2.FocusedId;


            // A negative FocusedId means no usable row is focused.
            if (id < 0)
                return;

            int idZpravy = mc.Páťa.NajdiPosledníZprávuKDokladu(id, TypDokladu.T20);

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            // -1 is the finder's result when no message exists for the document, which shows an
            // information box instead of opening a message.
            if (idZpravy == -1)
            {
                XtraMessageBox.Show("K tomuto manifestu není žádná zpráva.", "Poslední zpráva", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            else
            {
                mc.ZobrazZprávu(idZpravy);
            }
        }
        /// <summary>
        /// Soft delete through the base controller. It uses the same document type and numeric
        /// arguments as OnVyberSmazat, so single and bulk delete behave alike.
        /// </summary>
        public override void OnSmazat()
        {
            base.OnSmazat(TypDokladu.T32, 1, 177);
        }
        /// <summary>
        /// Sends the arrival declaration for the focused manifest, non-silently, through the shared
        /// send path.
        /// </summary>
        public override void OnOdeslat()
        {
            OdesliManifest("E_MAN_PRE_CZ547C");
        }

        /// <summary>
        /// Sends the departure confirmation for the focused manifest. OdesliManifest asks for the
        /// actual departure time before building it.
        /// </summary>
        public override void OnPotvrzeniOdletu()
        {
            OdesliManifest("E_MAN_PRE_CZ545C");
        }

        /// <summary>
        /// Builds a corrected manifest from the text form of the input and returns the re-parsed
        /// result. Within each MI, a filled GTCE07 clears GTCE01 to GTCE05, and a filled GTCR07
        /// clears GTCR01 to GTCR05.
        /// </summary>
        ZallaDor.Ncts.Klient.Manifest.Manifest FixC501(ZallaDor.Ncts.Klient.Manifest.Manifest manifest)
        {
            // Parsing from manifest.ToString() produces a separate object. The field clearing
            // below therefore acts on the returned manifest, not on the argument.
            ZallaDor.Ncts.Klient.Manifest.Manifest fixedManifest = ZallaDor.Ncts.Klient.Manifest.Manifest.Parse(mc.Číselníky, manifest.ToString());
            foreach (ZallaDor.Ncts.Klient.Manifest.MI mi in fixedManifest.MI)
            {
                // IsNullOrEmpty treats an empty string like a missing value, so only a non-empty
                // GTCE07 clears the other fields.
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
            return fixedManifest;

        }

        /// <summary>
        /// Shared send routine; it returns true only after the message has been signed, handed to
        /// mc.SendVManifestInECREnvelope20 and the record saved. zpravaZkratka selects the XSL
        /// transform and the state transition, and any unknown code returns false. With uuid left
        /// at default the focused row is used. isSilent suppresses every message box so bulk
        /// sending can run unattended, although the departure and cancel dialogs still appear.
        /// </summary>
        public bool OdesliManifest(string zpravaZkratka, Guid uuid = default, bool isSilent = false)
        {
            // Blocks re-entry while a send is in progress; the finally block re-enables it on
            // every exit, including early returns.
            isEnabledOdeslat = false;            

            // isVýběr is true only for the interactive single-row call. The duplicate-send dialog
            // and the list refresh in finally depend on it, so bulk calls that pass a UUID skip
            // both.
            bool isVýběr = (uuid == Guid.Empty);

                       

            // The context is created before the try so that the finally block can dispose it on
            // every path, including the early returns below.
            var dc = Queries.GetNewDbContext();
            VManifest manifest = null;

            // Refreshes the menu so it reflects isEnabledOdeslat being false while the send runs.
            AplikujRychlouZmenuDoMenu();

            try
            {

                // No signing certificate means nothing can be signed, so the routine stops before
                // loading the document.
                if (mc.Uživatel.PodpisovýCertifikát == null)
                {
                    if (!isSilent)
                        XtraMessageBox.Show("Zprávu nelze odeslat, dokud nezvolíte, kterým klíčem má být podepsána.\nUčinit tak můžete v záložce Nastavení.", "Není nastaven digitální podpis",
                                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return false;
                }

                if (!TestLicence(LicenseType.Meltarex18))
                    return false;


                // An empty grid ends the call even when a UUID was passed explicitly.
                if (mc.GridManifest_v2.DataRowCount == 0)
                    return false;

                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;


                    // default(Guid) equals Guid.Empty, so this runs in exactly the cases where
                    // isVýběr is true.
                    if (uuid == default(Guid))
                        uuid = mc.GridManifest_v2.FocusedUUID;

                    // Loads the manifest into dc so that all edits made below are saved by the
                    // single SaveChanges at the end. If any later check fails, those edits are
                    // simply never saved.
                    manifest = Queries.VManifestGet(uuid, dc, true, true);

                    // Documents created without the licence carry status "D" and are refused here
                    // even if the licence is enabled now.
                    if (manifest.Metadata_Status == "D")
                    {
                        mc.DemoMsg();
                        return false;
                    }



                    // Sending needs OdesíláníZpráv_CeléPodnikání and, in addition, one of the
                    // three edit rights used in OnUpravit (owner, same workplace with workplace
                    // right, or enterprise right). Missing either part refuses the send.
                    if (((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.OdesíláníZpráv_CeléPodnikání) == 0) ||
                       !(manifest.Metadata_VlastnikId == mc.Uživatel.Id || (manifest.Metadata_VlastnikPracoviste == mc.Uživatel.Pracoviště && (mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.EditáceZpráv_SvéPracoviště) != 0) || (mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.EditáceZpráv_CeléPodnikání) != 0))
                    {
                        if (!isSilent)
                            XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání manifestu.", "Nedostatečná oprávnění", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        return false;
                    }

                    // Every message identifies the manifest by its reference number, so an empty
                    // MRN stops all three message types.
                    if (string.IsNullOrEmpty(manifest.ExportOperation_manifestReferenceNumber))
                    {
                        if (!isSilent)
                            XtraMessageBox.Show("Doklad nelze odeslat, protože nemá vyplněné MRN.", "Kontrola vyplnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }


                    string data = "", sprava = "";
                    string numberMRN = string.Empty;

                    // The item count is recomputed from the loaded ManifestItem collection before
                    // any transform, so the XML always carries the current number of items.
                    manifest.ExportOperation_totalNumberOfManifestItems = manifest.ManifestItem.Count();
                    // mrn is the value that goes into the envelope. The departure and cancel
                    // branches replace it with the shortened manifest number.
                    string mrn = manifest.ExportOperation_manifestReferenceNumber;
                    switch (zpravaZkratka)
                    {
                        case "E_MAN_PRE_CZ547C":

                            #region "E_MAN_PRE_CZ547C"

                            // deklarace příjezdu 
                            sprava = "CZ547C";
                            // A null state counts as 0, so only state 1 passes. Any other value,
                            // null included, is treated as already sent.
                            if ((manifest.Metadata_Stav ?? 0) != 1)
                            {
                                if (!isSilent)
                                    XtraMessageBox.Show("Tento doklad nelze odeslat, protože byl již odeslán.", "Odeslání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return false;
                            }
                            // Whitespace-only IdSubjektu counts as missing because the envelope
                            // needs the subject identifier.
                            if (manifest.Metadata_IdSubjektu == null || manifest.Metadata_IdSubjektu.Trim() == string.Empty)
                            {
                                if (!isSilent)
                                    XtraMessageBox.Show("Před odeslání zprávy musíte vyplnit IdSubjektu.", "Chybí elementy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return false;
                            }
                            // Gives the manifest a scenario GUID before the transform if it has
                            // none, written in upper case.
                            if (string.IsNullOrEmpty(manifest.Metadata_DeklarantGuidScenare))
                                manifest.Metadata_DeklarantGuidScenare = Guid.NewGuid().ToString().ToUpper();

                            data = manifest.ToXml().Transform("E_MAN_PRE_CZ547C");

                            if (isVýběr) // Zpráva není otevřena - je potřeba kontrolovat zda se nejedná o duplicitní odeslání
                            {
                                // ShellEditValidation lets the user choose before a send from the
                                // list. Yes opens the editor and aborts the send, Cancel aborts,
                                // and No or any other answer continues.
                                switch (this.ShellEditValidation(manifest, sprava, "VManifest"))
                                {
                                    case DialogResult.Yes:
                                        this.OnUpravit();
                                        return false;
                                    case DialogResult.Cancel:
                                        return false;
                                    case DialogResult.No:
                                    default:
                                        // Re-reads the stored state without the working context,
                                        // so a send recorded elsewhere since the load is caught.
                                        // Anything but Vytvoren stops a second declaration.
                                        int stavZpravy = Queries.VManifestGet(uuid, null, false, false).Metadata_Stav.Value;
                                        if (stavZpravy != (int)ZallaDor.Ncts.Klient.Manifest.ManifestStav.Vytvoren)
                                        {
                                            if (!isSilent)
                                                XtraMessageBox.Show("Tento doklad nelze odeslat, protože byl již odeslán.", "Odeslání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            return false;
                                        }
                                        break;
                                }
                            }


                            break;
                        #endregion


                        case "E_MAN_PRE_CZ545C":

                            #region "E_MAN_PRE_CZ545C:

                            // potvrzení odletu
                            sprava = "CZ545C";
                            // Departure confirmation is allowed only in Registrován or
                            // ČástečněPotvrzen. Every other state shows a warning unless silent
                            // and returns false.
                            if ((manifest.Metadata_Stav == (int)ZallaDor.Ncts.Klient.Manifest.ManifestStav.Registrován) || (manifest.Metadata_Stav == (int)ZallaDor.Ncts.Klient.Manifest.ManifestStav.ČástečněPotvrzen))
                            {

                                FormPotvrzeniOdletu formP = new FormPotvrzeniOdletu();
                                // The dialog is pre-filled with the application server's time, not
                                // the local clock, and with amendment value "2".
                                formP.dedepartureDateAndTimeActual.DateTime = mc.Páťa.AppServerNow();
                                formP.gcamendmentAfterDeparture.Text = "2";
                                if (formP.ShowDialog(mc.mainForm) != DialogResult.OK)
                                    return false;
                                // int.Parse throws if the user enters non-numeric text. The inner
                                // catch then reports the failure and nothing is saved.
                                manifest.ExportOperation_amendmentAfterDeparture = int.Parse(formP.gcamendmentAfterDeparture.Text);
                                manifest.ExportOperation_departureDateAndTimeActual = formP.dedepartureDateAndTimeActual.DateTime;
                                // The manifest number is the reference number cut to at most 18
                                // characters. A 20-character MRN keeps its first 18 characters,
                                // and an MRN of 18 or fewer is copied unchanged.
                                manifest.ExportOperation_manifestNumber = manifest.ExportOperation_manifestReferenceNumber.Length > 18
                                                                            ? manifest.ExportOperation_manifestReferenceNumber.Substring(0, 18)
                                                                            : manifest.ExportOperation_manifestReferenceNumber;
                                mrn = manifest.ExportOperation_manifestNumber;
                                data = manifest.ToXml().Transform("E_MAN_PRE_CZ545C");
                            }
                            else
                            {
                                if (!isSilent)
                                    XtraMessageBox.Show("Potvrzení v tomto stavu nelze odeslat.", "Odeslání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return false;
                            }
                            break;
                        #endregion E_MAN_PRE_CZ545C


                        case "E_MAN_CAR_CZ549C":

                            #region "E_MAN_CAR_CZ549C"

                            // storno
                            sprava = "CZ549C";
                            // Cancellation is allowed only in PotvrzeniPrijato or Registrován.
                            if ((manifest.Metadata_Stav == (int)ZallaDor.Ncts.Klient.Manifest.ManifestStav.PotvrzeniPrijato) || (manifest.Metadata_Stav == (int)ZallaDor.Ncts.Klient.Manifest.ManifestStav.Registrován))
                            {
                                // The cursor is reset before the modal dialog because the wait
                                // cursor set earlier would otherwise stay visible while the user
                                // types.
                                FormStorno formS = new FormStorno(manifest.ID, numberMRN);
                                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                                formS.Icon = mc.meltaRexIcon;
                                formS.demanifestCancelRequestDateAndTime.DateTime = mc.Páťa.AppServerNow();
                                formS.ShowDialog(mc.mainForm);

                                // A declined dialog refreshes the menu and returns. The finally
                                // block still re-enables sending and disposes the context.
                                if (formS.DialogResult != DialogResult.OK)
                                {
                                    AplikujRychlouZmenuDoMenu();
                                    return false;
                                }

                                // The request time and reason typed by the user go into the XML
                                // built below.
                                manifest.ExportOperation_manifestCancelRequestDateAndTime = formS.demanifestCancelRequestDateAndTime.DateTime;
                                manifest.ExportOperation_manifestCancelRequestReason = formS.meDuvodStorna.Text;


                                // The same 18-character cut as for departure confirmation.
                                manifest.ExportOperation_manifestNumber = manifest.ExportOperation_manifestReferenceNumber.Length > 18
                                                                                ? manifest.ExportOperation_manifestReferenceNumber.Substring(0, 18)
                                                                                : manifest.ExportOperation_manifestReferenceNumber;

                                mrn = manifest.ExportOperation_manifestNumber;

                                data = manifest.ToXml().Transform("E_MAN_CAR_CZ549C");
                            }
                            else
                            {
                                if (!isSilent)
                                    XtraMessageBox.Show("Zrušení v tomto stavu nelze odeslat.", "Odeslání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return false;
                            }
                            break;
                        #endregion E_MAN_CAR_CZ549C
                        // An unknown message code returns false before any envelope is built or
                        // anything is saved.
                        default:
                            AplikujRychlouZmenuDoMenu();
                            return false;
                    }

                    // Vytvořit a zesignovat obálku
                    manifest.Metadata_DeklarantGuidScenare = mc.Páťa.GetScenarioGuid("").ToUpper();
                    // The scenario GUID has just been replaced with one from mc.Páťa, upper-cased,
                    // so the envelope and the saved record share it. The envelope also carries mrn
                    // and the short message name, such as CZ547C.
                    string poznamka = ECR20Helpers.GetECREnvelope20(manifest.ID, mrn, null, manifest.Metadata_IdSubjektu, manifest.Metadata_DeklarantGuidScenare, sprava, "NCTS");
                    // Signing takes data by ref and replaces it with the signed content that is
                    // then sent. A false result returns false, leaving the stored record
                    // unchanged.
                    if (ECR20Helpers.SignMessageInECREnvelope20(manifest.ID, zpravaZkratka, ref data, poznamka, mc.Uživatel.PodpisovýCertifikát, isSilent))
                    {
                        //Zpráva zesignována - odešli ji
                        mc.SendVManifestInECREnvelope20(manifest.ID, data, manifest.ExportOperation_manifestReferenceNumber, sprava, isSilent);

                        //Aktualizuj záznam v tabulce
                        manifest.Metadata_PredchoziStav = manifest.Metadata_Stav;
                        // The previous state is kept before the transition. The record is marked
                        // active, and both timestamps get the same server time.
                        manifest.Metadata_Aktivni = true;
                        manifest.Metadata_DeklaracePodana = mc.Páťa.AppServerNow();
                        manifest.Metadata_NaposledyUpraveno = manifest.Metadata_DeklaracePodana;

                        // Each message code advances the state: the declaration to
                        // CekaSeNaPotvrzeni, departure confirmation to ZahajenProces, and
                        // cancellation to NastavenFlagPreruseni.
                        switch (zpravaZkratka)
                        {
                            case "E_MAN_PRE_CZ547C":
                                manifest.Metadata_Stav = (int)ZallaDor.Ncts.Klient.Manifest.ManifestStav.CekaSeNaPotvrzeni;
                                break;
                            case "E_MAN_PRE_CZ545C":
                                manifest.Metadata_Stav = (int)ZallaDor.Ncts.Klient.Manifest.ManifestStav.ZahajenProces;
                                break;
                            case "E_MAN_CAR_CZ549C":
                                manifest.Metadata_Stav = (int)ZallaDor.Ncts.Klient.Manifest.ManifestStav.NastavenFlagPreruseni;
                                break;
                        }

                        //** Převezmi vlastnictví **

                        if (manifest.Metadata_VlastnikId != mc.Uživatel.Id)
                        {
                            // A sender who is not the owner becomes the owner. The old owner moves
                            // into Metadata_PredchoziVlastnikId, and the workplace follows the
                            // sender.
                            Log.Write("Uživatel s id " + mc.Uživatel.Id.ToString() + "přebírá vlastnictví tranzitu vydaného s id " + manifest.ID.ToString() + ", které původně patřilo uživateli s id " + manifest.Metadata_PredchoziVlastnikId.ToString());
                            manifest.Metadata_PredchoziVlastnikId = manifest.Metadata_VlastnikId;
                            manifest.Metadata_VlastnikId = mc.Uživatel.Id;
                            manifest.Metadata_VlastnikPracoviste = mc.Uživatel.Pracoviště;
                        }

                        //** Ulož změny **
                        Queries.SaveChanges(dc);

                        // Returning from the try still runs the finally block, so the context is
                        // disposed after SaveChanges.
                        return true;
                    }
                    else
                        return false;



                }
                catch (Exception e)
                {
                    // Exceptions from loading, transforming, sending or saving are caught here.
                    // They are shown unless silent and always logged, and the method then returns
                    // false at the end.
                    if (!isSilent)
                        XtraMessageBox.Show(e.Message, "Nepodařilo se odeslat zprávu", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    Log.Write("OdesliManifest - chyba: " + e.ToString());
                }
            }
            finally
            {
                // Sending is re-enabled on every path, whatever the result.
                isEnabledOdeslat = true;

                // When DisableCursorReset is set, the cursor reset, list refresh and menu refresh
                // are all skipped, but the context is still disposed.
                if (!DisableCursorReset)
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                    // Only the interactive path refreshes the row. manifest is null when the
                    // method left before loading it, so nothing is raised then.
                    if (isVýběr && manifest != null)
                        mc.RaiseListInvalid(manifest.ID, TypOperace.Modify, TypDokladu.T32);


                    AplikujRychlouZmenuDoMenu();
                }

                Queries.DataContextDispose(dc);
            }
            // Reached only after the inner catch handled an exception.
            return false;
        }
        /// <summary>
        /// Shows the focused manifest read-only as HTML in a non-modal, maximized window. The
        /// manifest is reloaded by UUID instead of using the grid row object.
        /// </summary>
        public override void OnProhlednout()
        {
            VManifest manifest = Queries.VManifestGet(((VManifest)mc.GridManifest_v2.gridView.GetFocusedRow()).UUID, null, true);
            string html;
            try
            {
                // The ViewVManifest transform builds the page. If it fails, the user gets a page
                // holding the exception text instead of an error box.
                html = manifest.ToXml().Transform("ViewVManifest");
            }
            catch (Exception e)
            {
                Log.Write("Došlo k chybě při transformaci dokladu Manifest do html pro zobrazení.\n" + e.ToString());
                html = "<html><head><META http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>\n" +
                    "<p>Došlo k chybě, manifest nelze zobrazit.</p><p><pre>" + e.ToString() + "</pre></p></body></html>";
            }
            // The view is logged even when the transform failed.
            mc.Databáze.ZapišDoLogu(mc.Uživatel.Id, string.Format("Uživatel si zobrazil Manifest s id {0}", manifest.ID), 174);

            WebViewForm formZpráva = new WebViewForm(html, false);
            formZpráva.Text = "Prohlížení Manifest";
            formZpráva.Icon = mc.meltaRexIcon;
            formZpráva.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            formZpráva.Show(mc.mainForm);
        }

        /// <summary>
        /// Copies the focused manifest as a new document owned by the current user and focuses the
        /// copy.
        /// </summary>
        public override void OnKopirovat()
        {
            try
            {
                if (mc.GridManifest_v2.DataRowCount == 0)
                    return;
                if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.VytvářetDoklady20or720) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového výstupu pomocí kopie ze stávajícího výstupu.", "Nedostatečná oprávnění", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;


                // CopyDoc returns the new document's ID. The grid is reloaded so the new row
                // exists before it is focused.
                int newId = Queries.CopyDoc(mc.GridManifest_v2.FocusedUUID, TypDokladu.T32, mc.Uživatel.Id);
                mc.GridManifest_v2.Reload(true);
                mc.GridManifest_v2.SetFocusedRowById(newId);
                // Scrolls so that the focused copy is the top visible row.
                mc.GridManifest_v2.gridView.TopRowIndex = mc.GridManifest_v2.FocusedRowHandle;
                // Add, unlike Modify, tells listeners a new row exists.
                mc.RaiseListInvalid(newId, TypOperace.Add, TypDokladu.T32);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                XtraMessageBox.Show("Nepodařilo se vytvořit kopii manifestu.\n" + ex.Message);
            }
        }

        /// <summary>
        /// Sends the cancellation. OdesliManifest collects the reason and time through FormStorno.
        /// </summary>
        public override void OnStorno()
        {
            OdesliManifest("E_MAN_CAR_CZ549C");
        }

        /// <summary>
        /// Imports manifests from files. The extension of the first selected file decides the route
        /// for the whole selection. Spreadsheet or text files go through ImportExcel and are stored
        /// directly. Other files are read as XML or by the import module chosen in the filter, and
        /// the parsed XML documents are inserted one by one.
        /// </summary>
        public override void OnImport()
        {
            // The base import runs first, before the permission check below.
            base.OnImport();
            ArrayList dokumenty = new System.Collections.ArrayList();
            XmlDocument dokument = null;
            try
            {
                if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.VytvářetDoklady20or720) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového manifestu pomocí importu výstupu ze souboru.", "Nedostatečná oprávnění", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }
                OpenFileDialog dlg = new OpenFileDialog();

                dlg.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                dlg.Multiselect = true;

                StringBuilder filters = new StringBuilder();
                filters.Append("Všechny podporované soubory (*.xml;*.xls;*.xlsx;*.txt)|*.xml;*.xls;*.xlsx;*.txt");
                filters.Append("|Exportovaný výstup (*.xml)|*.xml");
                filters.Append("|Excel (*.xlsx)|*.xlsx");
                filters.Append("|Text (*.txt)|*.txt");
                // Each import module adds one filter after the four fixed entries, in the order of
                // ImportníModulyVystup. The FilterIndex arithmetic below relies on that order.
                foreach (ZallaDor.Ncts.Klient.Module.IImportModule imp in mc.ImportníModulyVystup)
                    filters.AppendFormat("|{0} (*.{1})|*.{1}", imp.PopisImportovanéhoFormátu, imp.KoncovkaImportovanéhoFormátu);
                dlg.Filter = filters.ToString();
                if (dlg.ShowDialog(mc.mainForm) != System.Windows.Forms.DialogResult.OK)
                    return;
                if (dlg.FileNames.Length == 0)
                    return;

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // Only the first file's extension is checked, so a mixed selection follows that
                // file's route.
                string ext = System.IO.Path.GetExtension(dlg.FileNames[0]).ToLower();

                int newId = -1;
                // Spreadsheet and text imports read only FileNames[0]; any further selected files
                // are ignored on this path.
                if (ext == ".xls" || ext == ".xlsx" || ext == ".csv" || ext == ".txt")
                {
                    //Import manifestu z excelu

                    ImportExcel import = new ImportExcel(TypDokladu.T20, dlg.FileNames[0], mc.Číselníky);
                    string data = import.document;
                    // An empty result creates nothing but still ends the import through the return
                    // below.
                    if (data.Length > 0)
                    {
                        // An import code starting with "Manifest" means the text is in the
                        // Manifest format and is converted to the EF model. Other text is read as
                        // VManifest XML directly.
                        if (import.code.StartsWith("Manifest"))
                        {
                            ZallaDor.PostLine.DataEF.Models.VManifest.VManifest manifest = ConvertManifest.ToEFC(ZallaDor.Ncts.Klient.Manifest.Manifest.Parse(mc.Číselníky, data), mc.Databáze, false);
                            manifest.Metadata_Aktivni = true;
                            // Both routes mark the record active, make the current user its owner,
                            // and set creation and last-modified to the same local time.
                            manifest.Metadata_VlastnikId = mc.Uživatel.Id;
                            manifest.Metadata_Vytvoreno = DateTime.Now;
                            manifest.Metadata_NaposledyUpraveno = manifest.Metadata_Vytvoreno;
                            // DocAdd returns the new ID used to focus the imported row.
                            newId = Queries.DocAdd(manifest, TypDokladu.T32, false);
                        }
                        else
                        {
                            ZallaDor.PostLine.DataEF.Models.VManifest.VManifest manifest = data.VManifestFromXml();
                            manifest.Metadata_Aktivni = true;
                            manifest.Metadata_VlastnikId = mc.Uživatel.Id;
                            manifest.Metadata_Vytvoreno = DateTime.Now;
                            manifest.Metadata_NaposledyUpraveno = manifest.Metadata_Vytvoreno;
                            newId = Queries.DocAdd(manifest, TypDokladu.T32, false);
                        }
                        mc.GridManifest_v2.Reload(true);
                        mc.GridManifest_v2.SetFocusedRowById(newId);
                        mc.GridManifest_v2.gridView.TopRowIndex = mc.GridManifest_v2.FocusedRowHandle;
                        mc.RaiseListInvalid(newId, TypOperace.Add, TypDokladu.T32);
                    }
                    return;
                }
                else
                {
                    // Filter indexes 1 to 4 (all supported files, XML, Excel, Text) are read as
                    // plain XML. Index n ≥ 5 maps to import module n − 5 of ImportníModulyVystup.
                    if (dlg.FilterIndex > 4)
                    {

                        // A module with HromadnéZpracování set receives all file names in one
                        // call, and any ImportException aborts the whole import. Otherwise each
                        // file is imported separately, and a failure only skips that file.
                        if (((ZallaDor.Ncts.Klient.Module.IImportModule)mc.ImportníModulyVystup[dlg.FilterIndex - 5]).HromadnéZpracování)
                        {
                            try
                            {
                                foreach (XmlDocument doc in ((ZallaDor.Ncts.Klient.Module.IImportModule)mc.ImportníModulyVystup[dlg.FilterIndex - 5]).Importuj(dlg.FileNames, mc.uživatelskéČíselníky, mc.Uživatel.Jméno, mc.Uživatel.Login, mc.Uživatel.Pracoviště, mc.Uživatel.Nastavení.Jazyk))
                                {
                                    dokumenty.Add(doc);
                                }
                            }
                            catch (ZallaDor.Ncts.Klient.Module.ImportException ex)
                            {
                                // A batch failure imports nothing, even if the module produced
                                // documents before throwing.
                                XtraMessageBox.Show(string.Format("Došlo k následující chybě při importu{0}{1}", Environment.NewLine, ex.Message));
                                Log.Write(string.Format("Import: Došlo k následující chybě při importu{0}{1}", Environment.NewLine, ex.Message));
                                return;
                            }
                        }
                        else
                        {
                            foreach (string fn in dlg.FileNames)
                            {

                                try
                                {
                                    dokument = new System.Xml.XmlDocument();
                                    dokument = ((ZallaDor.Ncts.Klient.Module.IImportModule)mc.ImportníModulyVystup[dlg.FilterIndex - 5]).Importuj(fn, mc.uživatelskéČíselníky, mc.Uživatel.Jméno, mc.Uživatel.Login, mc.Uživatel.Pracoviště, mc.Uživatel.Nastavení.Jazyk);
                                }
                                catch (ZallaDor.Ncts.Klient.Module.ImportException ex)
                                {
                                    // The error names the failing file from the exception. The
                                    // loop continues with the next file, so one bad file doesn't
                                    // stop the rest.
                                    XtraMessageBox.Show(string.Format("Nepodařilo se importovat soubor {1}.{0}{2}", Environment.NewLine, ex.PlnýNázevSouboru, ex.Message));
                                    Log.Write(string.Format("Import: Nepodařilo se importovat soubor {1}.{0}{2}", Environment.NewLine, ex.PlnýNázevSouboru, ex.ToString()));
                                    continue;
                                }
                                dokumenty.Add(dokument);
                            }
                        }
                    }
                    else
                    {
                        // Filter indexes 1 to 4 load each file as plain XML. A file that fails to
                        // load is reported and skipped.
                        foreach (string fn in dlg.FileNames)
                        {
                            try
                            {
                                dokument = new System.Xml.XmlDocument();
                                dokument.Load(fn);
                                dokumenty.Add(dokument);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show("Import: Nepodařilo se načíst soubor " + dlg.FileName, "Chyba");
                                Log.Write(string.Format("Import: Nepodařilo se načíst soubor {0} - {1}", dlg.FileName, ex.ToString()));
                            }
                        }
                    }
                }
                // Stops with a message when no file produced a document, such as when every file
                // failed.
                if (dokumenty.Count == 0)
                {
                    XtraMessageBox.Show("Nebyl importován žádný manifest.");
                    return;
                }
                foreach (XmlDocument doc in dokumenty)
                {
                    try
                    {

                        // A document with a Dokumenty/Dokument or Dokumenty/Slozka/Dokument
                        // element is not turned into a manifest in this loop. Only documents
                        // matching neither path are parsed and inserted.
                        XmlNode node = doc.SelectSingleNode("/Dokumenty/Dokument");
                        if (node == null)
                        {
                            node = doc.SelectSingleNode("/Dokumenty/Slozka/Dokument");
                        }
                        if (node == null)
                        {
                            // The parsed manifest gets state Vytvoren and the current user as
                            // owner and workplace, whatever the file said.
                            ZallaDor.Ncts.Klient.Manifest.Manifest manifest = new ZallaDor.Ncts.Klient.Manifest.Manifest(mc.Číselníky, doc);
                            manifest.Stav = ZallaDor.Ncts.Klient.Manifest.ManifestStav.Vytvoren;
                            manifest.VlastnikId = mc.Uživatel.Id;
                            manifest.VlastnikPracoviste = mc.Uživatel.Pracoviště;
                            manifest.POZ01 = null; //!!!! Bez POZ01  v pevném PL musím před uložením dát null
                            manifest.MH01 = null; //!!!! Bez MH01  v pevném PL musím před uložením dát null
                            // Clearing the Id means the manifest is inserted as a new document
                            // rather than matched to an existing one.
                            manifest.Id.UnSet();
                            // The manifest is inserted from its text form through mc.Páťa. Unlike
                            // the spreadsheet route, the grid is not reloaded here.
                            mc.Páťa.VlozDoklad(manifest.ToString(), TypDokladu.T20);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Each document has its own try, so one failed insert is reported and the
                        // loop moves on to the next.
                        XtraMessageBox.Show(string.Format("Došlo k chybě při importu.{0}{1}", Environment.NewLine, ex.Message));
                        Log.Write(string.Format("Došlo k chybě při importu.{0}{1}", Environment.NewLine, ex.ToString()));
                    }
                }

            }
            catch (Exception ex)
            {
                // Catches anything not handled inside, such as a failure in the dialog or in
                // ImportExcel. The finally block resets the cursor on every exit.
                XtraMessageBox.Show(string.Format("Při importu došlo k chybě.{0}{1}", Environment.NewLine, ex.Message), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        public override void OnExport()
        {
        }

        /// <summary>
        /// Exporting the list needs the licence and at least one row. The grid decides the format
        /// and writes the file to the desktop under the name "Seznam Manifest".
        /// </summary>
        public override void OnExportSeznamu()
        {
            if (!TestLicence(LicenseType.Meltarex18))
                return;
            try
            {
                if (mc.GridManifest_v2.DataRowCount == 0)
                    return;

                mc.GridManifest_v2.Export(ExportFormat.Unknown, Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "Seznam Manifest", "Seznam Manifest");
            }
            catch (Exception e)
            {
                XtraMessageBox.Show("Došlo k nečekané chybě při exportu seznamu do souboru.");
                Log.Write("Došlo k nečekané chybě při exportu seznamu do souboru: " + e.ToString());
            }
        }

        /// <summary>
        /// Opens the message list filtered to the focused manifest's MRN.
        /// </summary>
        public override void OnSeznamZprav()
        {
            string mrn = "";
            try
            {
                // Any failure reading the row, such as no focused row or a row of another type,
                // leaves mrn empty, so the list opens unfiltered.
                mrn = ((VManifest)mc.GridManifest_v2.FocusedDataRow).ExportOperation_manifestReferenceNumber;
            }
            catch
            { }

            // The switch to the message list happens before its filter is set, so the filter
            // applies to the grid that is then shown.
            mc.SkokNaZpravySNavratem();

            if ((!string.IsNullOrEmpty(mrn)) && (mrn.Length > 0))
            {
                // A prefix match: an MRN of "ABC" becomes the criterion [MRN] like 'ABC%', so
                // messages whose MRN starts with that value are listed.
                mc.GridSeznamZprav.gridView.Columns["MRN"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[MRN] like '" + mrn + "%'");
                // Copies the filter value into the grid's auto-filter row so the user can see and
                // edit it.
                mc.GridSeznamZprav.gridView.GuessAutoFilterRowValuesFromFilter();
            }
            else
                mc.GridSeznamZprav.gridView.ActiveFilter.Clear();
        }

        /// <summary>
        /// Bulk send of the selected rows through the base controller, using the silent per-UUID
        /// callback below.
        /// </summary>
        public override void OnVyberOdeslat()
        {
            base.OnVyberOdeslat(TypDokladu.T32, 1, OdesliManifest);
        }

        /// <summary>
        /// Callback for bulk sending. It always sends the arrival declaration, silently, for the
        /// given UUID. Because a UUID is passed, the duplicate-send dialog and the per-row list
        /// refresh are skipped.
        /// </summary>
        private bool OdesliManifest(Guid uuid)
        {
            return OdesliManifest("E_MAN_PRE_CZ547C", uuid, true);
        }

        /// <summary>
        /// Bulk soft delete with the same arguments as the single delete.
        /// </summary>
        public override void OnVyberSmazat()
        {
            base.OnVyberSmazat(TypDokladu.T32, 1, 177);
        }

        /// <summary>
        /// Clears the selection and reloads the list, so a view filtered to selected rows shows
        /// everything again.
        /// </summary>
        public override void OnVyberZrusit()
        {
            mc.GridManifest_v2.RowsUnselectAll();
            mc.NactiManifestSeznam_v2(null);
        }

        public override void OnVyberVse()
        {
            mc.GridManifest_v2.RowsSelectAll();
        }

        public override void OnVyberFiltr()
        {
            // Toggles between showing all rows and only the selected ones. The reload is needed
            // for the new setting to take effect.
            mc.GridManifest_v2.showSelected = !mc.GridManifest_v2.showSelected;
            mc.NactiManifestSeznam_v2(null);
        }
    }
}

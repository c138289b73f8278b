/*
 * Handles the actions of the DovozCP_v2 module grid (mc.GridDovozCP_v2). Each override reads the
 * focused or selected DDovozCP row and checks the licence, the signing certificate or the
 * permission bits. It then opens a form, changes the stored record through Queries, sends a signed
 * message, or runs a print or Excel export. Rows whose Metadata_DovozSOId is set stand for a
 * DovozSO write-off, and the edit, copy, delete, send and last-message actions route them to the
 * DovozSO helpers. OdesliDDovozCP is the shared send routine used by single send, cancellation,
 * notification, reply and batch send. After a change the code calls mc.RaiseListInvalid or reloads
 * the grid so the list shows the new data.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using CommonForms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DokladyCommon;
using DovozCPReport;
using DovozCPReport.Models;
using DovozReport;
using ZallaDor.Common;
using static ZallaDor.Common.MeltaRexLicenseManager;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Gui;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.Dovoz_SO;
using ZallaDor.Ncts.Klient.DDovoz_CP;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.FormDDovozCP;
using ZallaDor.Ncts.Klient.FormZaznamy;
using ZallaDor.Ncts.Klient.FrmDovozCP;
using ZallaDor.Ncts.Klient.Import;
using ZallaDor.Ncts.Statistics;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using static ZallaDor.PostLine.DataEF.Functions;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.Reports;
using DovozCP = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP;
using GC = System.GC;

namespace meltaRex.UserControls.Moduly
{
    /// <summary>
    /// Třída implementující akce uskutečnitelné v modulu Dovoz CP
    /// </summary>
    public class ModulDovozCP_v2Controller : BaseModulController
    {
        /// <summary>
        /// Identifies this controller's module; ZobrazOdpisZeZRVGridu compares
        /// Controllers.ModulyController.aktualniTypModulu against this same DovozCP_v2 value before
        /// it touches the grid.
        /// </summary>
        public override meltaRex.Base.Enums.TypModuluEnum TypModulu
        {
            get { return meltaRex.Base.Enums.TypModuluEnum.DovozCP_v2; }
        }

        /// <summary>
        /// Returns "D" when the dovozCP licence is not enabled and null otherwise. The result is
        /// passed as the status argument to FormDDovozCP, FormDDovozCPDischargeFromSP and
        /// FormOdpovedNaVyzvu. The same "D" value in Metadata_Status is what the send, export and
        /// print paths check before they call mc.DemoMsg and stop.
        /// </summary>
        private string status()
        {
            if (!MeltaRexLicenseManager.Static.IsEnabled(LicenseType.dovozCP))
            {
                return "D";
            }
            return null;
        }

        public override void OnFiltr()
        {
            base.OnFilter();
        }

        /// <summary>
        /// Restores a soft-deleted document. The focused row's ID is mapped to its UUID, the full
        /// document is loaded, Metadata_Aktivni is set back to true and saved, and the action is
        /// logged with code 218 before the list is told about the update. id starts at -1 so the
        /// error dialog still shows a value if reading the focused row fails before id is assigned.
        /// </summary>
        public override void OnObnovitSmazany()
        {
            int id = -1;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                id = ((DDovozCP) mc.GridDovozCP_v2.FocusedDataRow).ID;
                Guid uuId = Queries.DocUUIDById(id, TypDokladu.DovozCP);
                // The entity loaded on the next line is tracked by this new context, so
                // Queries.SaveChanges(db) is what persists the Metadata_Aktivni change.
                var db = new PostLineContext();
                DDovozCP dovoz_cp = Queries.DDovozCPGet(uuId, db, false, true, "GetDDovozCPDocument");
                dovoz_cp.Metadata_Aktivni = true;
                Queries.SaveChanges(db);
                mc.Databáze.ZapišDoLogu(mc.Uživatel.Id, string.Format("Uživatel obnovil smazaný Dovoz CP s id {0}", dovoz_cp.ID), 218);
                mc.RaiseListInvalid(id, TypOperace.UPD, TypDokladu.DDovozCP);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show(ex.Message, "Chyba při pokusu o obnovení smazaného dokladu s Id " + id, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Log.Write(string.Format("Chyba při pokusu o obnovení smazaného Dovozu CP s id {0}: {1}", id, ex));
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens an empty FormDDovozCP for a new document; the Guid.Empty UUID is what makes it a
        /// new record. FormHelper.CanShowForm is asked with the same empty UUID and form type, so
        /// the method can stop before it builds the form. Only users whose permission bits include
        /// DovozCp_Editace get this far; everyone else gets the refusal message.
        /// </summary>
        public override void OnNovy()
        {
            if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.DovozCp_Editace) != 0)
            {
                if (!FormHelper.CanShowForm(Guid.Empty, typeof(FormDDovozCP)))
                {
                    return;
                }
                var uuid = Guid.Empty;
                Cursor.Current = Cursors.WaitCursor;
                var frm = new FormDDovozCP(uuid, mc.GetFormParams(), status());
                Cursor.Current = Cursors.Default;
                frm.Icon = mc.meltaRexIcon;
                FormUtils.ShowCenteredOnScreen(frm, mc.mainForm);
            }
            else
            {
                XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového dokladu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Starts a new write-off from the special regime through FormSO switched into DDovozCP
        /// mode. It does nothing when the grid is empty or the licence test fails, and it needs
        /// DovozCp_Editace. The form is shown modeless, so the DocumentSavedOrClosed handler
        /// subscribed below is what later brings the saved record into the grid.
        /// </summary>
        public override void OnNovyOdpis()
        {
            if (mc.GridDovozCP_v2.DataRowCount == 0)
            {
                return;
            }
            if (!TestLicence(LicenseType.dovozCP))
            {
                return;
            }
            if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.DovozCp_Editace) != 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                var frm = new FormSO(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, false);
                frm.NastavRezimDDovozCP();
                Cursor.Current = Cursors.Default;
                frm.Icon = mc.meltaRexIcon;
                // Only a save (IsClosed false) triggers the jump to the new row; closing the form
                // raises the same event but leaves the grid as it is.
                frm.DocumentSavedOrClosed += (s, e) => { if (!e.IsClosed) ZobrazOdpisZeZRVGridu(e.DocumentId); };
                frm.Show(mc.mainForm);
            }
            else
            {
                XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání odpisu ze zvláštního režimu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Same permission and single-instance checks as OnNovy, but opens
        /// FormDDovozCPDischargeFromSP with an empty UUID, so the new document starts in the
        /// discharge form rather than in the standard editor.
        /// </summary>
        public override void OnOdpisZeZR()
        {
            if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.DovozCp_Editace) != 0)
            {
                if (!FormHelper.CanShowForm(Guid.Empty, typeof(FormDDovozCP)))
                {
                    return;
                }
                var uuid = Guid.Empty;
                Cursor.Current = Cursors.WaitCursor;
                var frm = new FormDDovozCPDischargeFromSP(uuid, mc.GetFormParams(), status());
                Cursor.Current = Cursors.Default;
                frm.Icon = mc.meltaRexIcon;
                FormUtils.ShowCenteredOnScreen(frm, mc.mainForm);
            }
            else
            {
                XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového dokladu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Zmena stavu dokladu na odeslany pro odpis ze ZR
        /// </summary>
        /// <param name="id">Id (IdInterni neni na zdede)</param>
        /// <param name="zpravaKod"></param>
        private bool OdesliDovozSO(int id, string zpravaKod)
        {
            // Sends a DovozSO write-off as a signed D_N_ODPD message. The order is: licence,
            // signing certificate, load by id, permission, state check for CZ434A, identifiers,
            // transform, envelope, signing, sending. The method returns true only after
            // mc.Páťa.OdesliDovozSO has been called. A refusal, a failed signature or a caught
            // exception returns false.
            if (!TestLicence(LicenseType.dovozCP))
            {
                return false;
            }
            if (mc.Uživatel.PodpisovýCertifikát == null)
            {
                XtraMessageBox.Show("Zprávu nelze odeslat, dokud nezvolíte, kterým klíčem má být podepsána.\nUčinit tak můžete v záložce Nastavení.", "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // The cursor in effect on entry is saved and put back in finally, instead of resetting
            // it to the default one.
            Cursor cursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // získej zprávu dovozSO
                Log.Write(string.Format("Vyhledávám zprávu dovozSO s ID {0}", id));
                ZallaDor.Ncts.Klient.Dovoz_SO.DovozSO dovoz_SO = ZallaDor.Ncts.Klient.Dovoz_SO.DovozSO.Parse(mc.Číselníky, mc.Páťa.NactiDovozSO(id));
                Log.Write(string.Format("Načtena zpráva dovozSO s ID {0}", dovoz_SO.Id));
                // Refused when Dovoz_Editace is missing. It is also refused when all three of
                // these hold: the user is not the owner; the user is on another workplace or lacks
                // DovozCp_EditacePracovani; and the user lacks DovozCp_EditaceSpravce. Example: a
                // non-owner on the owner's workplace with Dovoz_Editace and
                // DovozCp_EditacePracovani passes. The same user on another workplace passes only
                // with DovozCp_EditaceSpravce.
                if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.Dovoz_Editace) == 0 || dovoz_SO.VlastnikId != mc.Uživatel.Id && (dovoz_SO.VlastnikPracoviste != mc.Uživatel.Pracoviště || (mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.DovozCp_EditacePracovani) == 0) && (mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.DovozCp_EditaceSpravce) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání dokladu Dovoz.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                // CZ434A is the only code OnOdeslat passes here. With it, the record must still be
                // in ZPRACOVANO_SP; any other state stops the send with a message.
                if (zpravaKod == "CZ434A" && dovoz_SO.Stav != ZallaDor.Ncts.Klient.Dovoz_SO.DovozSOStav.ZPRACOVANO_SP)
                {
                    XtraMessageBox.Show("Dovoz SO v tomto stavu nelze odeslat.", "Nelze odeslat", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }

                // zmena stavu dokladu + poznamka do logu
                dovoz_SO.QPOD01 = new DatumCas(DateTime.Now);

                // A null, empty or whitespace-only H02 gets a fresh value from
                // MainController.NovéLrn before the XML is built, so the transform and the
                // envelope both see it. This is also how a copy made by KopirovatOdpisZeZR, whose
                // H02 was cleared, gets its value on the first send.
                if (dovoz_SO.H02 == null || dovoz_SO.H02.Trim().Length == 0)
                {
                    dovoz_SO.H02 = meltaRex.Controllers.MainController.NovéLrn();
                }

                // xmldata is fixed here. Later changes to dovoz_SO reach only the envelope and the
                // dovoz_SO.ToString() text that is passed to mc.Páťa.OdesliDovozSO next to the
                // signed XML.
                string xmldata = dovoz_SO.Transform("D_N_ODPD");

                // The scenario identifier is created only when it is missing, as an upper-case
                // GUID string.
                if (dovoz_SO.DeklarantGuidScenare == null)
                    dovoz_SO.DeklarantGuidScenare = Guid.NewGuid().ToString().ToUpper();

                // priprav obalku
                Log.Write(string.Format("Příprava ECR 2.0 obálky pro zprávu dovozSO s ID {0}", dovoz_SO.Id));
                // The envelope is built from the record id, H01, H02, the subject id, the scenario
                // GUID and the message code with the "ICS" argument. The final false matches the
                // root value that OdesliDDovozCP uses for DDovozCP messages.
                string strEnvelope = ECR20Helpers.GetECREnvelope20((int)dovoz_SO.Id, dovoz_SO.H01, dovoz_SO.H02, dovoz_SO.IdSubjektu, dovoz_SO.DeklarantGuidScenare, zpravaKod, "ICS", false);

                // Signing rewrites xmldata in place through ref, so the string sent on the next
                // lines is the signed message. When signing reports false, the method returns
                // false without sending anything.
                if (ECR20Helpers.SignMessageInECREnvelope20((int)dovoz_SO.Id, "D_N_ODPD", ref xmldata, strEnvelope, mc.Uživatel.PodpisovýCertifikát, false))
                {
                    Log.Write(string.Format("Zpráva podepsána, začínám odesílat zprávu dovozSO s ID {0}", dovoz_SO.Id));
                    mc.Páťa.OdesliDovozSO(xmldata, dovoz_SO.ToString(), "D_N_ODPD");
                    Log.Write(string.Format("Zpráva odeslána - dovozSO s ID {0}", dovoz_SO.Id));
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show(ex.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Log.Write("Nepodařilo se odeslat zprávu. - " + ex);
                return false;
            }
            finally
            {
                Cursor.Current = cursor;
            }
        }

        /// <summary>
        /// Vrací Id vybraného DovozSO odpisu ze ZR nebo null
        /// </summary>
        private int? FocusedDovozSOId()
        {
            // The as-cast and the null-conditional make this return null in two cases: when no
            // DDovozCP row is focused, and when the focused row has no linked DovozSO. Callers use
            // a non-null value to route to the write-off helpers.
            return (mc.GridDovozCP_v2.FocusedDataRow as DDovozCP)?.Metadata_DovozSOId;
        }

        /// <summary>
        /// Zobrazi v gridu radek s danym DovozSO Id, pokud je prihlasen modul Dovoz CP
        /// </summary>
        /// <param name="dovozSOId"></param>
        private void ZobrazOdpisZeZRVGridu(int dovozSOId)
        {
            // Runs only while DovozCP_v2 is the active module, because the jump works on
            // mc.GridDovozCP_v2. The DocumentSavedOrClosed handler of the modeless FormSO can fire
            // at any later time, including after the user has switched modules.
            if (Controllers.ModulyController.aktualniTypModulu != meltaRex.Base.Enums.TypModuluEnum.DovozCP_v2)
                return;

            // The DovozSO id is mapped to the id of the DDovozCP grid row that represents it. When
            // no such row exists, nothing is reloaded.
            int? id = Queries.DDovozCPIdZastupnehoRadkuOdpisuZR(dovozSOId);
            if (id == null)
                return;

            // The grid is reloaded first, so that a freshly inserted row exists before
            // BringRowIntoView looks for id.Value.
            this.mc.GridDovozCP_v2.Reload(false, -1);
            meltaRex.UserControls.ModulGrid.BringRowIntoView(this.mc.GridDovozCP_v2.gridView, id.Value);
        }

        /// <summary>
        /// Opens a DovozSO write-off for editing. Only records in ZPRACOVANO_SP are editable; other
        /// states get a message. FormSO.CanShowForm guards against opening a second window for the
        /// same record.
        /// </summary>
        private void UpravitOdpisZeZR(int dovozSOId)
        {
            Cursor.Current = Cursors.WaitCursor;
            ZallaDor.Ncts.Klient.Dovoz_SO.DovozSO dovozSO = ZallaDor.Ncts.Klient.Dovoz_SO.DovozSO.Parse(mc.Číselníky, mc.Páťa.NactiDovozSO(dovozSOId));
            Cursor.Current = Cursors.Default;

            if (dovozSO.Stav != ZallaDor.Ncts.Klient.Dovoz_SO.DovozSOStav.ZPRACOVANO_SP)
            {
                XtraMessageBox.Show("Odpis ze ZR v tomto stavu nelze upravit.", "Doklad nelze upravit", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Because && binds tighter than ||, this reads Editace && (owner || (same workplace &&
            // EditacePracovani) || EditaceSpravce). Example: a non-owner on another workplace with
            // Editace and EditaceSpravce passes. A non-owner on another workplace with Editace and
            // EditacePracovani but no EditaceSpravce is refused.
            if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.DovozCp_Editace) != 0 &&
                (mc.Uživatel.Id == dovozSO.VlastnikId ||
                mc.Uživatel.Pracoviště == dovozSO.VlastnikPracoviste &&
                (mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.DovozCp_EditacePracovani) != 0 ||
                (mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.DovozCp_EditaceSpravce) != 0))
            {
                if (!FormSO.CanShowForm(dovozSOId))
                {
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                FormSO frmSO = new FormSO(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, dovozSOId);
                frmSO.NastavRezimDDovozCP();
                Cursor.Current = Cursors.Default;
                frmSO.Icon = mc.meltaRexIcon;
                frmSO.Show(mc.mainForm);
            }
            else
            {
                XtraMessageBox.Show("Nemáte dostatečná oprávnění k úpravě tohoto dokladu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Copies a DovozSO write-off as a new record. It refuses when Queries.DovozCPKopieZakazana
        /// reports that copying is prohibited. Otherwise it loads the original, strips its identity
        /// and message identifiers, gives ownership to the current user, inserts it and focuses the
        /// new row in the grid.
        /// </summary>
        private void KopirovatOdpisZeZR(int dovozSOId)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (Queries.DovozCPKopieZakazana(dovozSOId))
                {
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show("Kopírování tohoto dokladu je zakázáno.", "Kopie zakázána", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                ZallaDor.Ncts.Klient.Dovoz_SO.DovozSO dovozSO = ZallaDor.Ncts.Klient.Dovoz_SO.DovozSO.Parse(mc.Číselníky, mc.Páťa.NactiDovozSO(dovozSOId));
                // Unsetting Id, resetting the state to ZPRACOVANO_SP and clearing H01 and H02 make
                // the copy an unsent record. Owner and workplace switch to the current user, so
                // the ownership test in UpravitOdpisZeZR lets this user edit the copy.
                dovozSO.Id.UnSet();
                dovozSO.Nazev = "Kopie " + dovozSO.Nazev;
                dovozSO.Stav = ZallaDor.Ncts.Klient.Dovoz_SO.DovozSOStav.ZPRACOVANO_SP;
                dovozSO.VlastnikId = mc.Uživatel.Id;
                dovozSO.VlastnikPracoviste = mc.Uživatel.Pracoviště;
                dovozSO.H01 = null;
                dovozSO.H02 = null;

                // VlozDovozSO returns the stored record's text; parsing that text is how the new
                // Id is obtained for the grid jump.
                ZallaDor.Ncts.Klient.Dovoz_SO.DovozSO dovozSONove = ZallaDor.Ncts.Klient.Dovoz_SO.DovozSO.Parse(mc.Číselníky, mc.Páťa.VlozDovozSO(dovozSO.ToString()));

                ZobrazOdpisZeZRVGridu((int)dovozSONove.Id);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Nepodařilo se vytvořit kopii odpisu ze ZR.\n" + ex.Message);
                Log.Write("Nepodařilo se vytvořit kopii odpisu ze ZR (DovozSO Id " + dovozSOId + "). - " + ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Deletes a DovozSO write-off after confirmation. Users with any Admin bit may delete in
        /// any state; others may delete only in ZPRACOVANO_SP. An admin deleting a record in
        /// another state must confirm a second time. Only ApplicationException is caught here;
        /// other exceptions go to the caller.
        /// </summary>
        private void SmazatOdpisZeZR(int dovozSOId)
        {
            ZallaDor.Ncts.Klient.Dovoz_SO.DovozSOStav stav = ZallaDor.Ncts.Klient.Dovoz_SO.DovozSO.Parse(mc.Číselníky, mc.Páťa.NactiDovozSO(dovozSOId)).Stav;
            if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.Admin) > 0 || stav == ZallaDor.Ncts.Klient.Dovoz_SO.DovozSOStav.ZPRACOVANO_SP)
            {
                if (XtraMessageBox.Show("Chcete opravdu smazat tento doklad ?", "Smazání dokladu", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    if (stav != ZallaDor.Ncts.Klient.Dovoz_SO.DovozSOStav.ZPRACOVANO_SP)
                    {
                        if (XtraMessageBox.Show("Chcete opravdu smazat tento doklad?" + Environment.NewLine + Environment.NewLine + "Doklad se nachází ve stavu, kdy by smazán být neměl," + Environment.NewLine + "čeká pravděpodobně na zprávu od celního úřadu.", "Smazání dokladu", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                        {
                            return;
                        }
                    }

                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        mc.Páťa.SmazDovozCP(dovozSOId);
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
                XtraMessageBox.Show("Doklad se nachází ve stavu, kdy by smazán být neměl, čeká pravděpodobně na zprávu od celního úřadu." + Environment.NewLine + "Pokud si přesto přejete tento doklad smazat, pak musíte mít oprávnění administrátora aplikace PostLine.", "Smazání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Provede editaci exportu vybraného z gridu
        /// </summary>
        public override void OnUpravit()
        {
            // Edit dispatcher. An empty grid, an empty UUID or an inactive (soft-deleted) record
            // returns silently. Linked DovozSO rows go to UpravitOdpisZeZR. Otherwise
            // Metadata_Stav decides: NA_COMS goes to OnOpravit, ZPRACOVANO_SP and ODESLANO_SP open
            // an editor after the ownership check, and any other state falls back to the read-only
            // OnProhlednout.
            if (mc.GridDovozCP_v2.DataRowCount == 0)
            {
                return;
            }

            Guid uuid = mc.GridDovozCP_v2.FocusedUUID;
            if (uuid == Guid.Empty)
            {
                return;
            }

            // The record is loaded again by UUID instead of taken from the grid row, so the active
            // flag and the state tested below are the values read now through Queries.
            DDovozCP dovoz_cp = Queries.DDovozCPGet(uuid);

            if (!dovoz_cp.Metadata_Aktivni.Value)
            {
                return;
            }

            if (dovoz_cp.Metadata_DovozSOId != null)
            {
                UpravitOdpisZeZR(dovoz_cp.Metadata_DovozSOId.Value);
            }
            else
            {
                DDovozCPStav stav = (DDovozCPStav)dovoz_cp.Metadata_Stav.Value;
                if (stav == ZallaDor.Ncts.Klient.DDovoz_CP.DDovozCPStav.NA_COMS)
                {
                    OnOpravit();
                }
                else if (stav == ZallaDor.Ncts.Klient.DDovoz_CP.DDovozCPStav.ZPRACOVANO_SP || stav == ZallaDor.Ncts.Klient.DDovoz_CP.DDovozCPStav.ODESLANO_SP)
                {
                    if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.DovozCp_Editace) != 0 && (mc.Uživatel.Id == dovoz_cp.Metadata_VlastnikId ||
                    mc.Uživatel.Pracoviště == dovoz_cp.Metadata_VlastnikPracoviste &&
                    (mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.DovozCp_EditacePracovani) != 0 ||
                    (mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.DovozCp_EditaceSpravce) != 0))
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        if (FormHelper.CanShowForm(uuid))
                        {
                            // ODESLANO_SP records open in the discharge form. ZPRACOVANO_SP
                            // records open in the standard editor, which also gets the user's
                            // TransportDocument filter setting.
                            if (stav == ZallaDor.Ncts.Klient.DDovoz_CP.DDovozCPStav.ODESLANO_SP)
                            {
                                var frm1 = new FormDDovozCPDischargeFromSP(uuid, mc.GetFormParams(), status());
                                Cursor.Current = Cursors.Default;
                                frm1.Icon = mc.meltaRexIcon;
                                FormUtils.ShowCenteredOnScreen(frm1, mc.mainForm);
                            }
                            else
                            {
                                string trnsprtDoc = mc.Uživatel.Nastavení.Filtr.TransportDocument;
                                var frm2 = new FormDDovozCP(uuid, mc.GetFormParams(), status(), trnsprtDoc);
                                Cursor.Current = Cursors.Default;
                                frm2.Icon = mc.meltaRexIcon;
                                FormUtils.ShowCenteredOnScreen(frm2, mc.mainForm);
                            }
                        }

                    }
                    else
                    {
                        Cursor.Current = Cursors.Default;
                        XtraMessageBox.Show("Nemáte dostatečná oprávnění k úpravě tohoto dokladu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    OnProhlednout();
                }
            }
        }

        /// <summary>
        /// Opens the standard editor for every state except ZPRACOVANO_SP, which is shown read-only
        /// through OnProhlednout. OnUpravit routes NA_COMS records here. The next default send of
        /// such a record is turned into CZ413C by OdesliDDovozCP. The ownership rule is the same as
        /// in OnUpravit.
        /// </summary>
        public override void OnOpravit()
        {
            if (mc.GridDovozCP_v2.DataRowCount == 0)
            {
                return;
            }

            Guid uuid = mc.GridDovozCP_v2.FocusedUUID;
            if (uuid == Guid.Empty)
            {
                return;
            }

            DDovozCP dovoz_cp = Queries.DDovozCPGet(uuid);

            if (!dovoz_cp.Metadata_Aktivni.Value)
            {
                return;
            }

            if (dovoz_cp.Metadata_Stav.Value != (int)DDovozCPStav.ZPRACOVANO_SP)
            {
                if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.DovozCp_Editace) != 0 && (mc.Uživatel.Id == dovoz_cp.Metadata_VlastnikId ||
                mc.Uživatel.Pracoviště == dovoz_cp.Metadata_VlastnikPracoviste &&
                (mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.DovozCp_EditacePracovani) != 0 ||
                (mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.DovozCp_EditaceSpravce) != 0))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    if (FormHelper.CanShowForm(uuid))
                    {
                        string trnsprtDoc = mc.Uživatel.Nastavení.Filtr.TransportDocument;
                        var frm = new FormDDovozCP(uuid, mc.GetFormParams(), status(), trnsprtDoc);
                        Cursor.Current = Cursors.Default;
                        frm.Icon = mc.meltaRexIcon;
                        FormUtils.ShowCenteredOnScreen(frm, mc.mainForm);
                    }
                }
                else
                {
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k úpravě tohoto dokladu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                OnProhlednout();
            }
        }

        /// <summary>
        /// Prohlížení vybraného dokladu
        /// </summary>
        public override void OnProhlednout()
        {
            // Renders the focused record as HTML through the ViewDDovozCP transform and shows it
            // maximized in a modeless WebViewForm. The view is logged with code 214, the same code
            // the print actions use.
            DDovozCP dovoz_cp = Queries.DDovozCPGet(mc.GridDovozCP_v2.FocusedUUID, null, true, false, "GetDDovozCPDocument");
            string html;
            try
            {
                html = dovoz_cp.ToXml().Transform("ViewDDovozCP");
            }
            catch (Exception ex)
            {
                // A failed transform does not stop the viewer. The exception is logged, and its
                // full text is put into a minimal UTF-8 HTML page that is shown instead.
                Log.Write("Došlo k chybě při transformaci dokladu DDovozCP do html pro zobrazení.\n" + ex.ToString());
                html = "<html><head><META http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>\n<p>Došlo k chybě, Dovoz CP nelze zobrazit.</p><p><pre>" + ex.ToString() + "</pre></p></body></html>";
            }
            mc.Databáze.ZapišDoLogu(mc.Uživatel.Id, string.Format("Uživatel si zobrazil Dovoz CP s id {0}", dovoz_cp.ID), 214);
            Cursor.Current = Cursors.Default;
            var frmw = new ZallaDor.Ncts.Gui.WebViewForm(html, false);
            frmw.Text = "Prohlížení Dovoz CP";
            frmw.Icon = mc.meltaRexIcon;
            frmw.WindowState = FormWindowState.Maximized;
            frmw.Show(mc.mainForm);
        }

        /// <summary>
        /// Soft-deletes the focused record. Linked DovozSO rows go to SmazatOdpisZeZR. For DDovozCP
        /// rows the state is read again through Queries.GetDocState, and null becomes -1. Deletion
        /// is allowed for admins, or when the state is ZPRACOVANO_SP or ODESLANO_SP. Any state
        /// other than ZPRACOVANO_SP needs a second confirmation with a warning.
        /// </summary>
        public override void OnSmazat()
        {
            if (mc.GridDovozCP_v2.DataRowCount == 0)
            {
                return;
            }

            // The grid's own row object is changed here. The change is persisted with
            // Queries.SaveChangesGrid, not through a separate context.
            DDovozCP dovoz_cp = (DDovozCP)mc.GridDovozCP_v2.gridView.GetFocusedRow();
            if (!dovoz_cp.Metadata_Aktivni.Value)
            {
                return;
            }

            if (dovoz_cp.Metadata_DovozSOId != null)
            {
                SmazatOdpisZeZR(dovoz_cp.Metadata_DovozSOId.Value);
            }
            else
            {
                // stav dokladu
                dovoz_cp.Metadata_Stav = Queries.GetDocState(mc.GridDovozCP_v2.FocusedUUID, TypDokladu.DovozCP) ?? -1;
                DDovozCPStav stav = (DDovozCPStav)dovoz_cp.Metadata_Stav.Value;
                if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.Admin) > 0 || stav == DDovozCPStav.ZPRACOVANO_SP || stav == DDovozCPStav.ODESLANO_SP)
                {
                    // smaznou se pouze verejne informace dokladu, celý doklad zůstane v DB i s logem pro audit
                    if (XtraMessageBox.Show("Chcete opravdu smazat tento doklad ?", "Smazání dokladu", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        if (stav != DDovozCPStav.ZPRACOVANO_SP)
                        {
                            if (XtraMessageBox.Show("Chcete opravdu smazat tento doklad?" + Environment.NewLine + Environment.NewLine + "Doklad se nachází ve stavu, kdy by smazán být neměl," + Environment.NewLine + "čeká pravděpodobně na zprávu od celního úřadu.", "Smazání dokladu", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                            {
                                return;
                            }
                        }

                        try
                        {
                            // smazani dokladu
                            Cursor.Current = Cursors.WaitCursor;
                            // The focused handle is taken before the list refresh, so focus can be
                            // put back near the deleted row.
                            int selectedRowHandle = mc.GridDovozCP_v2.FocusedRowHandle;
                            dovoz_cp.Metadata_Aktivni = false;
                            Queries.SaveChangesGrid(TypDokladu.DovozCP);
                            mc.Databáze.ZapišDoLogu(mc.Uživatel.Id, string.Format("Uživatel smazal DDovozCP s id {0}", dovoz_cp.ID), 217);
                            mc.RaiseListInvalid(dovoz_cp.ID, TypOperace.DEL, TypDokladu.DDovozCP);
                            (mc.GridDovozCP_v2).FocusedRowHandle = mc.GridDovozCP_v2.DataRowCount > selectedRowHandle ? selectedRowHandle : selectedRowHandle - 1;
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
                    XtraMessageBox.Show("Doklad se nachází ve stavu, kdy by smazán být neměl, čeká pravděpodobně na zprávu od celního úřadu." + Environment.NewLine + "Pokud si přesto přejete tento doklad smazat, pak musíte mít oprávnění administrátora aplikace PostLine.", "Smazání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Pokud je vybraný doklad odpisem ze ZR, pak vloží kopii tohoto SO do DB
        /// Pokud je vybraný doklad odpisem z JP, pak vloží kopii dle stávajícího standardu
        /// </summary>
        public override void OnKopirovat()
        {
            // A linked DovozSO row is copied through KopirovatOdpisZeZR. Other rows go through
            // Queries.CopyDoc, and the id it returns is announced as an insert.
            int? dovozSOId = FocusedDovozSOId();

            if (dovozSOId != null)
            {
                // kopirovani DovozSO odpisu ze ZR
                KopirovatOdpisZeZR(dovozSOId.Value);
            }
            else
            {
                // kopirovani DDovozCP odpisu z JP
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    // Holding Ctrl when the copy is started sets the modInversion argument passed
                    // to Queries.CopyDoc.
                    bool modInversion = (Control.ModifierKeys & System.Windows.Forms.Keys.Control) == System.Windows.Forms.Keys.Control;
                    int copyId = Queries.CopyDoc(mc.GridDovozCP_v2.FocusedUUID,
                        TypDokladu.DovozCP,
                        mc.Uživatel.Id,
                        modInversion);
                    mc.RaiseListInvalid(copyId, TypOperace.INS, TypDokladu.DDovozCP);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// A null Metadata_IsCopyProhibited counts as false, so the first use on an unset row
        /// writes true. The refresh is raised as an insert for the focused id.
        /// </summary>
        public override void OnZakazatKopii()
        {
            bool modInversion = ((DDovozCP)mc.GridDovozCP_v2.FocusedDataRow).Metadata_IsCopyProhibited ?? false;
            //Pokud je hodnota true, chceme ji v gridu nastavit zpět na false, pokud je false chceme ji nastavit na true.
            Queries.SetDocHeaderColumnValue(mc.GridDovozCP_v2.FocusedUUID,
                             "Metadata_IsCopyProhibited",
                             !modInversion,
                              TypDokladu.DDovozCP);
            mc.RaiseListInvalid(mc.GridDovozCP_v2.FocusedId, TypOperace.INS, TypDokladu.DDovozCP);
        }

        /// <summary>
        /// Sestavení stornovací zprávy
        /// </summary>
        public override void OnStorno()
        {
            // Cancellation needs a signing certificate and a non-empty grid. The modal FormStorno
            // supplies the reason. Cancel or an empty reason ends silently. Otherwise
            // OdesliDDovozCP sends CZ414C, and the reason is written into
            // ImportOperation_invalidationReason before the transform.
            if (mc.Uživatel.PodpisovýCertifikát == null)
            {
                XtraMessageBox.Show("Doklad nelze stornovat, dokud nezvolíte, kterým klíčem má být podepsána.\nUčinit tak můžete v záložce Nastavení.", "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (mc.GridDovozCP_v2.DataRowCount == 0)
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            var frm = new ZallaDor.Ncts.Klient.Frm.FormStorno();
            Cursor.Current = Cursors.Default;
            frm.Icon = mc.meltaRexIcon;
            frm.ShowDialog(mc.mainForm);
            if (frm.DialogResult == DialogResult.OK)
            {
                string txtvalue = frm.txtDuvodStorna.Text;
                if (string.IsNullOrEmpty(txtvalue))
                {
                    return;
                }
                string duvodStorna = txtvalue;
                OdesliDDovozCP(zpravaKod: "CZ414C", invalidationReason: duvodStorna);
            }
        }

        /// <summary>
        /// Imports documents from files. The extension of the first selected file picks the branch.
        /// An XML file whose second line is &lt;CZ415A&gt; goes to ImportCelniSklad. .xls, .xlsx
        /// and .epe files go through ImportExcel. Anything else, including other XML, is read file
        /// by file as serialized DDovozCP. Errors outside the per-file loop show one message, and
        /// finally forces a garbage collection and resets the cursor.
        /// </summary>
        public override void OnImport()
        {
            base.OnImport();
            try
            {
                if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.DovozCp_Editace) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového DDovozCP pomocí importu vývozu ze souboru.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // Several files may be selected, but only the generic XML branch loops over all of
                // them; the CZ415A and spreadsheet branches read only FileNames[0].
                var fd = new OpenFileDialog();
                fd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                fd.Multiselect = true;
                var sb = new System.Text.StringBuilder();
                sb.Append("Exportovaný Dovoz CP (*.xml)|*.xml");
                sb.Append("|Excel 97-2003 (*.xls)|*.xls");
                sb.Append("|Excel (*.xlsx)|*.xlsx");
                sb.Append("|Všechny podporované soubory (*.xml;*.xls;*.xlsx)|*.xml;*.xls;*.xlsx;");
                sb.Append("|Všechny soubory(*.*)|*.*");
                fd.Filter = sb.ToString();
                if (fd.ShowDialog(mc.mainForm) != DialogResult.OK)
                {
                    return;
                }
                if (fd.FileNames.Length == 0)
                {
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                var excelExtension = Path.GetExtension(fd.FileNames[0]).ToLower();
                if (excelExtension == ".xml")
                {
                    // Only the second line is compared, after trimming, so the <CZ415A> tag must
                    // stand alone on line two. A one-line file, or one with a different line two,
                    // falls through to the generic XML loop below.
                    var fileContentLines = File.ReadAllLines(fd.FileNames[0]);
                    if (fileContentLines.Length > 1 && fileContentLines[1].Trim() == "<CZ415A>")
                    {
                        // celní sklady - JP (A)
                        ImportCelniSklad importCelniSklad;
                        try
                        {
                            importCelniSklad = new ImportCelniSklad(TypDokladu.DovozCP, fd.FileNames[0], mc.Číselníky, mc.Databáze, mc.Uživatel.Id, mc.Uživatel.Pracoviště);
                            // NewDocId of -1 marks a failed import. The message points to the log,
                            // and no list refresh is raised.
                            if (importCelniSklad == null || importCelniSklad.NewDocId == -1)
                            {
                                MessageBox.Show("Při importu došlo k chybě.'\nSoubor se nenačetl.\n\nPodrobnosti naleznete v souboru PostlineLog.exe.", "Chyba při importu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                mc.RaiseListInvalid(importCelniSklad.NewDocId, TypOperace.INS, TypDokladu.DDovozCP);
                            }
                        }
                        finally
                        {
                            Cursor.Current = Cursors.Default;
                        }
                        // This return skips the spreadsheet and generic XML branches once the
                        // CZ415A import has run.
                        return;
                    }
                }
                if (excelExtension == ".xls" || excelExtension == ".xlsx" || excelExtension == ".epe")
                {
                    // pokud je v Modulu Dovoz CP vybran doklad ve stavu, v kterem je mozno doklad editovat,
                    // pak se jeho data predaji importu
                    string dovozCP = null;
                    // When the focused row is in ZPRACOVANO_SP or NA_COMS, its full document is
                    // loaded in db and its XML is given to ImportExcel, and uuid remembers it for
                    // the update path below. Otherwise ImportExcel gets null, and uuid stays
                    // Guid.Empty.
                    DDovozCP modelData = null;
                    PostLineContext db = Queries.GetNewDbContext();
                    Guid uuid = Guid.Empty;
                    if (mc.GridDovozCP_v2.FocusedDataRow != null && (((DDovozCP)mc.GridDovozCP_v2.FocusedDataRow).Metadata_Stav == (int)DDovozCPStav.ZPRACOVANO_SP ||
                                        ((DDovozCP)mc.GridDovozCP_v2.FocusedDataRow).Metadata_Stav == (int)DDovozCPStav.NA_COMS))
                    {
                        uuid = mc.GridDovozCP_v2.FocusedUUID;
                        modelData = Queries.DDovozCPGet(uuid, db, true, true, "GetDDovozCPDocument");
                        dovozCP = modelData.ToXml();
                    }
                    ImportExcel oImportExcel = new ImportExcel(TypDokladu.DDovozCP, fd.FileNames[0], mc.Číselníky, dovozCP, null, string.Empty, mc.Uživatel.Id, mc.Uživatel.Pracoviště, mc.Uživatel.Jméno);
                    // ImportExcel.code drives what follows. An empty code means nothing to do. A
                    // DDovozCP prefix only reloads the grid. A DovozCP prefix yields documents
                    // that go to mc.Páťa. Any other code yields DDovozCP XML documents that are
                    // inserted or merged here.
                    if (oImportExcel.code == "")
                    {
                        return;
                    }
                    else if (oImportExcel.code.StartsWith("DDovozCP"))
                    {
                        mc.GridDovozCP_v2.Reload(true, -1);    // provedeme reload bez opětovného načítání XML součástí
                    }
                    else if (oImportExcel.code.StartsWith("DovozCP"))
                    {
                        foreach (string document in oImportExcel.documents)
                        {
                            if (document.Length > 0)
                            {
                                // A document containing <NewDataSet> is shown in FormPZS_PV
                                // together with the focused record's data and db. Any other
                                // document is parsed as DovozCP.
                                if (document.IndexOf("<NewDataSet>") >= 0)
                                {
                                    //Jedna se o format PZS_PV, data se zobrazi ve formulari PZS
                                    var frm = new FormPZS_PV(this.mc.Databáze.GetConnectionString(), modelData, mc.Páťa, document, db);
                                    frm.ShowDialog();
                                }
                                else
                                {
                                    DovozCP dovoz_cp = DovozCP.Parse(mc.Číselníky, document);

                                    // The current user's workplace replaces the parsed one only
                                    // when the user has a non-empty workplace.
                                    if (!string.IsNullOrEmpty(mc.Uživatel.Pracoviště))
                                    {
                                        dovoz_cp.VlastnikPracoviste = mc.Uživatel.Pracoviště;
                                    }

                                    // A set Id sends the document to mc.Páťa.UpravDovozCP, and an
                                    // unset Id to mc.Páťa.VlozDovozCP. In both cases the parsed
                                    // object is converted with ConvertDovoz.ToEFC, added through
                                    // Queries.DocAdd, and the id returned is announced as an
                                    // insert.
                                    if (dovoz_cp.Id.IsSet)
                                    {
                                        // upravujeme doklad - na serveru se IdInterni nemeni
                                        mc.Páťa.UpravDovozCP(document);
                                        int docId = Queries.DocAdd(ConvertDovoz.ToEFC(dovoz_cp, mc.Databáze, false), TypDokladu.DovozCP, false);
                                        mc.RaiseListInvalid(docId, TypOperace.INS, TypDokladu.DDovozCP);
                                    }
                                    else
                                    {
                                        // vkladame doklad
                                        mc.Páťa.VlozDovozCP(document);
                                        int docId = Queries.DocAdd(ConvertDovoz.ToEFC(dovoz_cp, mc.Databáze, false), TypDokladu.DovozCP, false);
                                        mc.RaiseListInvalid(docId, TypOperace.INS, TypDokladu.DDovozCP);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        foreach (string document in oImportExcel.documents)
                        {
                            if (document.Length > 0)
                            {
                                int newId = -1;

                                //Pokud data nemaji UUID, jde o novy doklad (dosud neulozeny v DB)
                                var modelData2 = document.DDovozCPFromXml(null);
                                // An empty UUID after parsing marks a new record. A second parse
                                // gives a fresh entity that is set active, owned by the current
                                // user, with Vytvoreno equal to NaposledyUpraveno, and inserted. A
                                // non-empty UUID instead reloads the record found by uuid, the
                                // focused row picked above, merges the XML into it and saves it in
                                // its own context, which finally disposes.
                                if (modelData2.UUID == Guid.Empty)
                                {
                                    //novy doklad
                                    var modelData3 = document.DDovozCPFromXml(null);
                                    modelData3.Metadata_Aktivni = true;
                                    modelData3.Metadata_VlastnikId = mc.Uživatel.Id;
                                    modelData3.Metadata_NaposledyUpraveno = DateTime.Now;
                                    modelData3.Metadata_Vytvoreno = modelData3.Metadata_NaposledyUpraveno;
                                    newId = Queries.DocAdd(modelData3, TypDokladu.DovozCP, false);
                                }
                                else
                                {
                                    var db2 = new PostLineContext();
                                    try
                                    {
                                        var modelData3 = Queries.DDovozCPGet(uuid, db2, true, true, "GetDDovozCPDocument");
                                        modelData3 = document.DDovozCPFromXml(modelData3);
                                        modelData3.Metadata_Aktivni = true;
                                        modelData3.Metadata_VlastnikId = mc.Uživatel.Id;
                                        modelData3.Metadata_NaposledyUpraveno = DateTime.Now;
                                        Queries.SaveChanges(db2);
                                        newId = modelData3.ID;
                                    }
                                    finally
                                    {
                                        Queries.DataContextDispose(db2);
                                    }
                                }

                                // Reloading, focusing newId and setting TopRowIndex to the focused
                                // handle scroll the inserted or updated row to the top of the
                                // grid. This runs once for each non-empty document.
                                mc.GridDovozCP_v2.Reload(true, -1);    // provedeme reload bez opětovného načítání XML součástí
                                mc.GridDovozCP_v2.SetFocusedRowById(newId);
                                mc.GridDovozCP_v2.gridView.TopRowIndex = mc.GridDovozCP_v2.FocusedRowHandle;
                                mc.RaiseListInvalid(newId, TypOperace.INS, TypDokladu.DDovozCP);
                            }
                        }
                    }
                }
                else
                {
                    // Each selected file is handled on its own. A failure in one file shows and
                    // logs that file's name, and the loop goes on with the next file.
                    foreach (string filename in fd.FileNames)
                    {
                        try
                        {
                            DDovozCP loadedObj = null;
                            var doc = new XmlDocument();
                            doc.Load(filename);
                            XmlNodeList uuidList = doc.DocumentElement.GetElementsByTagName("UUID");
                            if (uuidList.Count > 0)
                            {
                                // UUID se nesmi do nového dokumentu zapisovat a nejde ho smazat z objektu mimo propertu z důvodu 
                                // mazání EF metadat. Ale jde to pomocí XmlDocumentu, jak je zde udělaný.
                                List<XmlNode> uuidItems = new List<XmlNode>();
                                // GetElementsByTagName returns a live list, so the nodes are
                                // copied into a separate list first. Removing them while walking
                                // the live list would shift its indexes and skip nodes.
                                for (int i = 0; i < uuidList.Count; i++)
                                    uuidItems.Add(uuidList[i]);

                                Application.DoEvents();
                                foreach (XmlNode item in uuidItems)
                                    item.ParentNode.RemoveChild(item);

                                Application.DoEvents(); //Toto je zde potřeba pro správné čtení (nevím přesně proč)
                                loadedObj = (DDovozCP)Queries.DeserializeXml(doc.OuterXml, typeof(DDovozCP));
                            }
                            else if (DateTime.Now < DateTime.Parse("2026-05-01"))
                            {
                                // Files without UUID elements are parsed this way only before a
                                // fixed cut-off time. After it, loadedObj stays null, the next
                                // line throws, and the catch reports the file as unreadable.
                                loadedObj = doc.OuterXml.DDovozCPFromXml(null);
                            }

                            // ID 0, state ZPRACOVANO_SP and the two server timestamps make the
                            // file's data a new editable record, whatever state the exported file
                            // held.
                            loadedObj.ID = 0;
                            loadedObj.Metadata_Stav = (int)DDovozCPStav.ZPRACOVANO_SP;
                            loadedObj.Metadata_Vytvoreno = mc.Páťa.AppServerNow();
                            loadedObj.Metadata_NaposledyUpraveno = mc.Páťa.AppServerNow();

                            //Pokud se pokousite importovat doklad se stejnym MRNem jsme z hlediska dat v DB nadvakrat, 
                            //vypiseme o tom nejaky pekny text a import ukoncime
                            if (Functions.DuplicationExist(loadedObj.ImportOperation_MRN, loadedObj.UUID, TypDokladu.DovozCP))
                            {
                                // A duplicate MRN skips only this file; continue moves on to the
                                // next selected file.
                                XtraMessageBox.Show("Nelze importovat - MRN: " + loadedObj.ImportOperation_MRN + " již existuje ! " + filename);
                                continue;
                            }

                            int docId = Queries.DocAdd(loadedObj, TypDokladu.DovozCP, false);
                            mc.GridDovozCP_v2.Reload(true, -1);    // provedeme reload bez opětovného načítání XML součástí
                            mc.GridDovozCP_v2.SetFocusedRowById(docId);
                            mc.GridDovozCP_v2.gridView.TopRowIndex = mc.GridDovozCP_v2.FocusedRowHandle;
                            mc.RaiseListInvalid(docId, TypOperace.INS, TypDokladu.DDovozCP);
                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show("Import: Nepodařilo se načíst soubor " + filename);
                            Log.Write("Import: Nepodařilo se načíst soubor " + filename);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(string.Format("Při importu došlo k chybě.{0}{1}", Environment.NewLine, ex.Message), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // This collection and cursor reset also run after the early returns from the
                // dialog checks, because those returns are inside the try.
                GC.Collect();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Exportuje do xml
        /// </summary>
        public override void OnExport()
        {
            // Exports the focused record as serialized XML. The file name is a yyyyMMdd_HHmmss_
            // timestamp, then "DovozCP_", then the trimmed Metadata_Nazev, or "Export" when that
            // is null or empty; the result then goes through SanitizeFileName. Example: the name "
            // ABC " gives yyyyMMdd_HHmmss_DovozCP_ABC before sanitizing.
            if (!TestLicence(LicenseType.dovozCP))
            {
                return;
            }
            SaveFileDialog sfd = new SaveFileDialog();
            try
            {
                if (mc.GridDovozCP_v2.DataRowCount == 0)
                {
                    return;
                }

                DDovozCP dovoz_cp = (DDovozCP)mc.GridDovozCP_v2.FocusedDataRow;

                string name = string.IsNullOrEmpty(dovoz_cp.Metadata_Nazev) ? "Export" : dovoz_cp.Metadata_Nazev.Trim();
                string datum = DateTime.Now.ToString("yyyyMMdd_HHmmss_");
                sfd.FileName = SanitizeFileName(string.Format("{0}DovozCP_{1}", datum, name));
                sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                sfd.Filter = "Export do formátu Xml (*.xml)|*.xml";
                // The dialog's own overwrite prompt is off because the code asks in its own
                // message box just below, where Cancel stops the export.
                sfd.OverwritePrompt = false;
                if (sfd.ShowDialog(mc.mainForm) != DialogResult.OK)
                {
                    return;
                }
                if (File.Exists(sfd.FileName))
                {
                    if (XtraMessageBox.Show("Soubor " + sfd.FileName + " již existuje. Chcete ho přepsat?", "Potvrzení", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                Cursor.Current = Cursors.WaitCursor;
                DDovozCP exportingObj;
                // The full document is loaded again by UUID, and a "D" status stops the export
                // with mc.DemoMsg before anything is written.
                exportingObj = Queries.DDovozCPGet(dovoz_cp.UUID, null, true, false, "GetDDovozCPDocument");

                if (exportingObj.Metadata_Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }

                string obsah = Queries.SerializeXml(exportingObj);
                // A write failure gets its own message naming the target file, apart from the
                // outer catch for other errors.
                try
                {
                    File.WriteAllText(sfd.FileName, obsah);
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show("Doklad byl úspěšně exportován.", "Export Dovoz CP");
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show("Nepodařilo se exportovat doklad do souboru " + sfd.FileName);
                    Log.Write("Nepodařilo se exportovat DDovozCP do souboru " + sfd.FileName + Environment.NewLine + ex.ToString());
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Došlo k nečekané chybě při exportu dokladu do souboru " + sfd.FileName);
                Log.Write("Došlo k nečekané chybě při exportu DDovozCP do souboru " + sfd.FileName + Environment.NewLine + ex.ToString());
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Exports the grid through mc.GridDovozCP_v2.Export with format Unknown, starting in the
        /// desktop folder, with Seznam DovozCP as both name arguments. Failures are logged and
        /// reported without rethrowing.
        /// </summary>
        public override void OnExportSeznamu()
        {
            if (!TestLicence(LicenseType.dovozCP))
            {
                return;
            }
            try
            {
                if (mc.GridDovozCP_v2.DataRowCount == 0)
                {
                    return;
                }

                mc.GridDovozCP_v2.Export(meltaRex.UserControls.ModulGrid.ExportFormat.Unknown, Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "Seznam DovozCP", "Seznam DovozCP");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Došlo k nečekané chybě při exportu seznamu do souboru.");
                Log.Write("Došlo k nečekané chybě při exportu seznamu do souboru: " + ex.ToString());
            }
        }

        /// <summary>
        /// Zobrazi poslední zprávu dokladu
        /// </summary>
        public override void OnPosledniZprava()
        {
            // For a linked DovozSO row the last message is looked up by the DovozSO id, otherwise
            // by the grid row id. -1 from either lookup means there is no message.
            if (mc.GridDovozCP_v2.DataRowCount == 0)
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            int id = mc.GridDovozCP_v2.FocusedId;
            int? dovozSOId = FocusedDovozSOId();
            int idZpravy = dovozSOId != null ? mc.Páťa.NajdiPosledníZprávuKDovozCP(dovozSOId.Value) : mc.Páťa.NajdiPosledníZprávuKDDovozCP(id);
            Cursor.Current = Cursors.Default;

            if (idZpravy == -1)
            {
                XtraMessageBox.Show("K tomuto dokladu není žádná zpráva.", "Poslední zpráva", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            mc.ZobrazZprávu(idZpravy);
        }

        /// <summary>
        /// Switches to the message list and filters it by the focused record's MRN and LRN. With no
        /// focused row, the message list is opened and its filter cleared.
        /// </summary>
        public override void OnSeznamZprav()
        {
            if (mc.GridDovozCP_v2.DataRowCount == 0)
            {
                return;
            }
            if (mc.GridDovozCP_v2.FocusedDataRow == null)
            {
                mc.SkokNaZpravySNavratem();
                mc.GridSeznamZprav.gridView.ActiveFilter.Clear();
                return;
            }
            string mrn = ((DDovozCP)mc.GridDovozCP_v2.FocusedDataRow).ImportOperation_MRN;
            string lrn = ((DDovozCP)mc.GridDovozCP_v2.FocusedDataRow).ImportOperation_LRN;

            mc.SkokNaZpravySNavratem();
            // Both values are upper-cased and quoted into an In filter, and a null value becomes
            // an empty string. Example: MRN abc and LRN null give [MRN] In ('ABC','').
            mc.GridSeznamZprav.gridView.Columns["MRN"].FilterInfo = new ColumnFilterInfo("[MRN] In ('" + mrn?.ToUpper() + "','" + lrn?.ToUpper() + "')");
            mc.GridSeznamZprav.gridView.GuessAutoFilterRowValuesFromFilter();
        }

        public override void OnVyberVse()
        {
            mc.GridDovozCP_v2.RowsSelectAll();
        }

        public override void OnVyberFiltr()
        {
            // Flips showSelected, then reloads the list through mc.NactiDovozCPSeznam_v2, so the
            // new value takes effect.
            mc.GridDovozCP_v2.showSelected = !mc.GridDovozCP_v2.showSelected;
            mc.NactiDovozCPSeznam_v2(null);
        }

        public override void OnVyberZrusit()
        {
            mc.GridDovozCP_v2.RowsUnselectAll();
            mc.NactiDovozCPSeznam_v2(null);
        }

        public override void OnVyberSmazat()
        {
            // Rows that stand for DovozSO write-offs are taken out of the selection before the
            // batch delete, and the user is told how many were dropped and that they can only be
            // deleted one at a time. If no rows remain selected, the selection is cleared and the
            // method stops.
            var blockedForDelete = Queries.DDovozCPZastupneRadkyOdpisuZR(mc.GridDovozCP_v2.selectedUUIDs);
            if (blockedForDelete.Count > 0)
            {
                blockedForDelete.ForEach((uuid) => mc.GridDovozCP_v2.RowUnselect(uuid));
                XtraMessageBox.Show($"Odpisy ze ZR ({blockedForDelete.Count}) byly vyřazeny z výběru, smazat je lze pouze jednotlivě.", "Výběr - smazat", MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (mc.GridDovozCP_v2.selectedUUIDs.Count == 0)
                {
                    OnVyberZrusit();
                    return;
                }
            }

            // The shared batch delete gets the DovozCP type, ZPRACOVANO_SP as the state argument
            // and log code 217, the same code OnSmazat writes for a single deletion.
            base.OnVyberSmazat(TypDokladu.DovozCP, (int)DDovozCPStav.ZPRACOVANO_SP, 217, false);
        }

        /// <summary>
        /// Změna stavu dokladu na odeslaný
        /// </summary>
        public override void OnOdeslat()
        {
            // Nothing is sent when no data row is focused (negative handle). Linked DovozSO rows
            // go out as CZ434A through OdesliDovozSO. ODESLANO_SP records send CZ434C. Every other
            // record uses the default CZ415C, which OdesliDDovozCP turns into CZ413C for NA_COMS
            // records.
            if (mc.GridDovozCP_v2.FocusedRowHandle < 0)
            {
                return;
            }
            var dovozCP = (DDovozCP)mc.GridDovozCP_v2.FocusedDataRow;

            // Timhle si ohlídáme, že dovoz, který jsme označili jako dovoz podřízený dovozu SO = je to odpis ze ZR
            // se nám již nemůže stát, že bychom ho odeslali přes CP1 interface.
            if (dovozCP.Metadata_DovozSOId != null)
            {
                // Dovoz odeslany jako odpis ze ZR prostrednictvim SO1
                OdesliDovozSO((int)dovozCP.Metadata_DovozSOId, "CZ434A");
            }
            else if (dovozCP.Metadata_Stav == (int)DDovozCPStav.ODESLANO_SP)
            {
                OdesliDDovozCP(
                    zpravaKod: "CZ434C");
            }
            else
            {
                OdesliDDovozCP();
            }
        }

        /// <summary>
        /// Zmena stavu dokladu pro prechod do "Pop. ke správci"
        /// </summary>
        public override void OnOznameniOPredlozeniZbozi()
        {
            // After a Yes answer, sends CZ432C for the focused record; a successful send moves the
            // record to POP_KE_SPRAVCI.
            if (XtraMessageBox.Show("Chcete opravdu odeslat Oznámení o předložení zboží?", "Potvrzení", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes)
                return;

            OdesliDDovozCP(zpravaKod: "CZ432C");
        }

        /// <summary>
        /// Replies to a request, only for active records in NA_PODKLAD_KE_KONTROLE. The loop below
        /// reopens the form until a CZ471C send succeeds or the form closes without OK. A failed
        /// send therefore brings the user back to the data they entered.
        /// </summary>
        public override void OnOdpovedNaVyzvu()
        {
            if (mc.GridDovozCP_v2.DataRowCount == 0)
            {
                return;
            }
            Guid uuid = mc.GridDovozCP_v2.FocusedUUID;
            if (uuid == Guid.Empty)
            {
                return;
            }
            // db stays open for the whole dialog loop, because the form edits dovozCP, which this
            // context tracks.
            PostLineContext db = Queries.GetNewDbContext();
            DDovozCP dovozCP = Queries.DDovozCPGet(uuid, db);

            if (!dovozCP.Metadata_Aktivni.Value)
            {
                return;
            }

            if (dovozCP.Metadata_Stav.Value != (int)DDovozCPStav.NA_PODKLAD_KE_KONTROLE)
                return;

            Cursor.Current = Cursors.WaitCursor;
            var frm = new FormOdpovedNaVyzvu(dovozCP, db, mc.GetFormParams(), status());
            Cursor.Current = Cursors.Default;
            frm.Icon = mc.meltaRexIcon;

            bool sendSuccessful = false;
            while (!sendSuccessful)
            {
                frm.ShowDialog(mc.mainForm);
                if (frm.DialogResult != DialogResult.OK)
                    break;

                // The form's dovozCP is passed as odpovedNaVyzvu. OdesliDDovozCP loads its own
                // copy of the record and takes only ImportOperation_text and RequestedDocuments
                // from this one.
                sendSuccessful = OdesliDDovozCP(uuid: uuid, zpravaKod: "CZ471C", odpovedNaVyzvu: dovozCP);
            }
        }

        /// <summary>
        /// Zmena stavu dokladu na odeslany
        /// </summary>
        /// <param name="uuid"></param>
        /// <param name="zpravaKod"></param>
        /// <param name="invalidationReason"></param>
        /// <param name="isSilent"></param>
        /// <param name="odpovedNaVyzvu"></param>
        public bool OdesliDDovozCP(
            Guid uuid = default,
            string zpravaKod = "CZ415C",
            string invalidationReason = null,
            bool isSilent = false,
            DDovozCP odpovedNaVyzvu = null)
        {
            // Core send routine. At entry isEnabledOdeslat is set to false and
            // AplikujRychlouZmenuDoMenu runs; finally sets the flag back to true. The method
            // returns true only after the signed message has gone to
            // mc.SendDDovozCPInECREnvelope20 and the new state is saved. A refusal, a failed
            // signature or a caught exception returns false.
            isEnabledOdeslat = false;
            // isNewError is true only for a call with no uuid and no invalidation reason, such as
            // the calls from OnOdeslat or OnOznameniOPredlozeniZbozi. Together with code CZ415C it
            // turns on the interactive validation below. Batch sends through OdesliDDovozUNH pass
            // a uuid, so they skip it.
            bool isNewError = uuid == Guid.Empty && invalidationReason == null;
            // The context is created before the try and disposed in finally, so each return below
            // releases it.
            var db = Queries.GetNewDbContext();
            DDovozCP dovozCP = null;
            AplikujRychlouZmenuDoMenu();
            try
            {
                if (mc.Uživatel.PodpisovýCertifikát == null)
                {
                    if (!isSilent)
                    {
                        XtraMessageBox.Show("Zprávu nelze odeslat, dokud nezvolíte, kterým klíčem má být podepsána.\nUčinit tak můžete v záložce Nastavení.", "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    return false;
                }
                if (!TestLicence(LicenseType.dovozCP))
                {
                    return false;
                }
                if (mc.GridDovozCP_v2.DataRowCount == 0)
                {
                    return false;
                }

                try
                {
                    bool root = false;
                    string messageType = string.Empty;
                    Cursor.Current = Cursors.WaitCursor;
                    // Without an explicit uuid the focused row is sent. The same uuid is used
                    // again for the state check below.
                    if (uuid == Guid.Empty)
                    {
                        uuid = mc.GridDovozCP_v2.FocusedUUID;
                    }

                    // The record is loaded in this routine's own context. Every change below is
                    // made to this entity and is stored only by SaveChanges near the end.
                    dovozCP = Queries.DDovozCPGet(uuid, db, true, true, "GetDDovozCPDocument");

                    if (dovozCP.Metadata_Status == "D")
                    {
                        mc.DemoMsg();
                        return false;
                    }

                    // Refused when Dovoz_Editace is missing. Also refused when the user is not the
                    // owner, is on another workplace or lacks OdesilaniPodrizene, and lacks
                    // OdesilaniVse. Example: a non-owner on the owner's workplace with
                    // OdesilaniPodrizene may send; on another workplace only OdesilaniVse allows
                    // it.
                    if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.Dovoz_Editace) == 0
                        || mc.Uživatel.Id != dovozCP.Metadata_VlastnikId
                        && (mc.Uživatel.Pracoviště != dovozCP.Metadata_VlastnikPracoviste || (mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.OdesilaniPodrizene) == 0)
                        && (mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.OdesilaniVse) == 0)
                    {
                        if (!isSilent)
                        {
                            XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání dokladu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        return false;
                    }

                    // generovat identifikator deklaranta pokud nebyl
                    if (dovozCP.Metadata_DeklarantGuidScenare == null)
                        dovozCP.Metadata_DeklarantGuidScenare = Guid.NewGuid().ToString().ToUpper();

                    // A null, empty or blank LRN gets a new value from MainController.NovéLrn. It
                    // is later copied into id and handed to the sender even when the XML leaves it
                    // out.
                    if (dovozCP.ImportOperation_LRN == null || dovozCP.ImportOperation_LRN.Trim().Length == 0)
                    {
                        dovozCP.ImportOperation_LRN = meltaRex.Controllers.MainController.NovéLrn();
                    }

                    //Do referenceNumberUCR se bere z EX 23.9.2019
                    if (dovozCP.GoodsShipment.Count > 0 && !string.IsNullOrEmpty(dovozCP.GoodsShipment[0].Consignment_referenceNumberUCR))
                    {
                        // The first shipment's UCR reference is copied only when it is not empty;
                        // an empty shipment list leaves Metadata_referenceNumberUCR unchanged.
                        dovozCP.Metadata_referenceNumberUCR = dovozCP.GoodsShipment[0].Consignment_referenceNumberUCR;
                    }

                    // Valuation indicators are cleared for every item when the additional
                    // declaration type is B, C or F. Otherwise they are cleared only for items
                    // whose requested procedure is 53 or 71. Example: type A with procedure 40
                    // keeps them; type A with 71, or type C with 40, clears them.
                    var allowedTypes = new HashSet<string> { "B", "C", "F" };
                    var targetOperations = new HashSet<string> { "53", "71" };

                    bool isTypeAC = allowedTypes.Contains(dovozCP.ImportOperation_additionalDeclarationType);

                    // Pro vybrane typy prohlaseni nebo procedury se indikatory oceneni neuvadeji
                    foreach (GoodsShipment goodsshipment in dovozCP.GoodsShipment)
                    {
                        foreach (GoodsShipmentItem goodsitem in goodsshipment.GoodsShipmentItem)
                        {
                            bool isTargetOperation = targetOperations.Contains(goodsitem.Procedure_requestedProcedure);
                            if (isTypeAC | isTargetOperation)
                            {
                                goodsitem.ValuationAdjustment_valuationIndicators = null;
                            }
                        }
                    }

                    // U procedury 71 se fakturovana castka polozky neuvadi
                    foreach (GoodsShipment goodsshipment in dovozCP.GoodsShipment)
                    {
                        foreach (GoodsShipmentItem goodsitem in goodsshipment.GoodsShipmentItem)
                        {
                            if (goodsitem.Procedure_requestedProcedure == "71")
                            {
                                goodsitem.Commodity_InvoiceLine_itemAmountInvoiced = null;
                            }
                        }
                    }

                    // The code picks the XSLT message type. CZ414C also writes the reason and a
                    // request time. CZ415C is switched to the amendment CZ413C when the record is
                    // in NA_COMS. An unknown code ends the send with false before anything is
                    // saved.
                    switch (zpravaKod)
                    {
                        case "CZ432C":
                            messageType = "E_PRE_NOT_CZ432C";
                            break;
                        case "CZ414C":
                            messageType = "E_INV_REQ_CZ414C";
                            dovozCP.ImportOperation_invalidationReason = invalidationReason;
                            dovozCP.ImportOperation_invalidationRequestDateAndTime = DateTime.Now;
                            break;
                        case "CZ415C":
                            messageType = "E_IMP_DAT_CZ415C";
                            if (dovozCP.Metadata_Stav == (int)DDovozCPStav.NA_COMS)
                            {
                                zpravaKod = "CZ413C";
                                messageType = "E_DEC_AMD_CZ413C";
                            }
                            break;
                        case "CZ434C":
                            messageType = "E_DSP_REQ_CZ434C";
                            break;
                        case "CZ471C":
                            messageType = "E_NOT_RES_CZ471C";
                            break;

                        default:
                            if (!isSilent)
                            {
                                XtraMessageBox.Show("Tento doklad nelze odeslat, protože není podporován.", "Odeslání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            return false;

                    }
                    // The state is read again through Queries.GetDocState and compared with the
                    // loaded entity. Any difference stops the send with the already-sent message,
                    // and a null result differs from any set state.
                    int? stav = Queries.GetDocState(uuid, TypDokladu.DovozCP);
                    if (stav != dovozCP.Metadata_Stav)
                    {
                        if (!isSilent)
                        {
                            XtraMessageBox.Show("Tento doklad nelze odeslat, protože byl již odeslán.", "Odeslání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        return false;
                    }
                    // An amendment of a record whose previous state is PRIJATO is sent without
                    // amendmentType.
                    if (dovozCP.Metadata_PredchoziStav == (int)DDovozCPStav.PRIJATO && zpravaKod == "CZ413C")
                    {
                        dovozCP.ImportOperation_amendmentType = null;
                    }
                    // The LRN is kept in id before the entity field is cleared. When an MRN is
                    // present, the LRN is left out of the XML and the envelope, but id still
                    // carries it to mc.SendDDovozCPInECREnvelope20. Example: MRN set and LRN L1
                    // give a message without an LRN, while id is L1.
                    string id = dovozCP.ImportOperation_LRN;
                    dovozCP.ImportOperation_LRN = string.IsNullOrEmpty(dovozCP.ImportOperation_MRN) ? dovozCP.ImportOperation_LRN : null; //Je-li pritomen MRN, LRN se do zpravy neuvadi

                    // For CZ471C the reply form's text and requested documents replace the stored
                    // ones, so they are part of the XML transformed next.
                    if (zpravaKod == "CZ471C") // odpoved na OOZpDP - nahrazeni puvodnich hodnot
                    {
                        dovozCP.ImportOperation_text = odpovedNaVyzvu.ImportOperation_text;
                        dovozCP.RequestedDocuments = odpovedNaVyzvu.RequestedDocuments;
                    }

                    // Sequence numbers are recounted first. Then the rule methods run in this
                    // order, each called on the result of the one before, and the result is
                    // serialized and transformed with the chosen message type.
                    FormDDovozCP.RecountSequenceNumbers(dovozCP);
                    string xmldata = dovozCP.
                        ApplyRuleNZX01(true).
                        ApplyRuleNZX02(false).
                        ApplyRuleC0617(false).
                        ApplyRuleC0731(false).
                        ApplyRuleC0394(false).
                        ApplyRuleC0938(false).
                        ToXml().
                        Transform(messageType);
                    if (zpravaKod == "CZ471C") // potom, co se jede XSLtkou se pro UI smazou PriloheNaZadost
                    {
                        dovozCP.RequestedDocuments = new List<RequestedDocuments>();
                    }

                    if (zpravaKod == "CZ415C" & isNewError)
                    {
                        // ShellEditValidation decides the next step. No goes on with the send. Yes
                        // opens the editor through OnUpravit and stops. Cancel stops. Both stops
                        // return false with nothing sent.
                        switch (ShellEditValidation(dovozCP, zpravaKod, "DDovozCP"))
                        {
                            case System.Windows.Forms.DialogResult.No:
                                break;
                            case System.Windows.Forms.DialogResult.Yes:
                                OnUpravit();
                                return false;
                            case System.Windows.Forms.DialogResult.Cancel:
                                return false;
                        }
                    }

                    Cursor.Current = Cursors.WaitCursor;
                    // root is false on every path, because nothing changes it after its
                    // declaration. The envelope gets the MRN and the LRN field, which is null here
                    // whenever an MRN is present.
                    string strEnvelope = ECR20Helpers.GetECREnvelope20(dovozCP.ID, dovozCP.ImportOperation_MRN, dovozCP.ImportOperation_LRN, dovozCP.Metadata_IdSubjektu, dovozCP.Metadata_DeklarantGuidScenare, zpravaKod, "ICS", root);

                    // Signing rewrites xmldata through ref. If it reports false, nothing is sent
                    // or saved, and control drops to the final return false.
                    if (ECR20Helpers.SignMessageInECREnvelope20(dovozCP.ID, messageType, ref xmldata, strEnvelope, mc.Uživatel.PodpisovýCertifikát, isSilent))
                    {
                        mc.SendDDovozCPInECREnvelope20(dovozCP.ID, xmldata, id, zpravaKod, isSilent);

                        // The sent code picks the new state. CZ471C restores
                        // Metadata_PredchoziStav, which must be read here, before the next lines
                        // overwrite it. Example: previous PRIJATO and current
                        // NA_PODKLAD_KE_KONTROLE become current PRIJATO and previous
                        // NA_PODKLAD_KE_KONTROLE.
                        int currentstate = -1;
                        switch (zpravaKod)
                        {
                            case "CZ415C":
                                currentstate = (int)DDovozCPStav.ODESLANO;
                                break;
                            case "CZ414C":
                                currentstate = (int)DDovozCPStav.STORNO_ODESLANO;
                                break;
                            case "CZ413C":
                                currentstate = (int)DDovozCPStav.ZMENA_ODESLANA;
                                break;
                            case "CZ432C":
                                currentstate = (int)DDovozCPStav.POP_KE_SPRAVCI;
                                break;
                            case "CZ434C":
                                currentstate = (int)DDovozCPStav.ODPIS_SP_ODESLAN;
                                break;
                            case "CZ471C":
                                currentstate = dovozCP.Metadata_PredchoziStav.Value;
                                break;
                            default:
                                break;
                        }

                        dovozCP.Metadata_PredchoziStav = dovozCP.Metadata_Stav;
                        dovozCP.Metadata_Stav = currentstate;
                        dovozCP.Metadata_Aktivni = true;
                        dovozCP.Metadata_NaposledyUpraveno = mc.Páťa.AppServerNow();
                        // The declaration-filed time and, for CZ414C, the cancellation request
                        // time both take the server time just written to NaposledyUpraveno. For
                        // CZ414C this replaces the local DateTime.Now set before the transform.
                        if (zpravaKod == "CZ415C")
                        {
                            dovozCP.Metadata_DeklaracePodana = dovozCP.Metadata_NaposledyUpraveno;
                        }
                        if (zpravaKod == "CZ414C")
                        {
                            dovozCP.ImportOperation_invalidationRequestDateAndTime = dovozCP.Metadata_NaposledyUpraveno;
                        }
                        // A send by someone other than the owner moves ownership. The former owner
                        // goes to Metadata_PredchoziVlastnikId, and the sender's id and workplace
                        // become the owner's.
                        if (dovozCP.Metadata_VlastnikId != mc.Uživatel.Id)
                        {
                            Log.Write("Uživatel s id " + mc.Uživatel.Id.ToString() + "přebírá vlastnictví dokladu s Id " + dovozCP.ID.ToString() + ", které původně patřilo uživateli s Id " + dovozCP.Metadata_PredchoziVlastnikId.ToString());
                            dovozCP.Metadata_PredchoziVlastnikId = dovozCP.Metadata_VlastnikId;
                            dovozCP.Metadata_VlastnikId = mc.Uživatel.Id;
                            dovozCP.Metadata_VlastnikPracoviste = mc.Uživatel.Pracoviště;
                        }

                        Queries.SaveChanges(db);
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    if (!isSilent)
                    {
                        XtraMessageBox.Show(ex.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    Log.Write("OdesliDDovozCP - chyba: " + ex.ToString());
                }
            }
            finally
            {
                // When DisableCursorReset is set, the cursor reset, the list refresh for the
                // record and the menu refresh are skipped. Restoring the flag and disposing the
                // context still run in every case.
                isEnabledOdeslat = true;
                if (!DisableCursorReset)
                {
                    Cursor.Current = Cursors.Default;
                    if (dovozCP != null)
                    {
                        mc.RaiseListInvalid(dovozCP.ID, TypOperace.UPD, TypDokladu.DDovozCP);
                    }
                    AplikujRychlouZmenuDoMenu();
                }
                Queries.DataContextDispose(db);
            }
            return false;
        }

        /// <summary>
        /// Per-record sender given to the batch send in OnVyberOdeslat. A null stored state becomes
        /// 0. ZPRACOVANO_SP records go out with the default code CZ415C and all others with CZ434C.
        /// Both calls are silent, so no message boxes appear for individual records.
        /// </summary>
        private bool OdesliDDovozUNH(Guid uuid)
        {
            DDovozCPStav stav = (DDovozCPStav)(Queries.GetDocState(uuid, TypDokladu.DovozCP) ?? 0);
            if (stav == DDovozCPStav.ZPRACOVANO_SP)
            {
                return OdesliDDovozCP(uuid: uuid, isSilent: true);
            }
            else
            {
                return OdesliDDovozCP(uuid, zpravaKod: "CZ434C", isSilent: true);
            }
        }

        /// <summary>
        /// Zobrazí přílohy vybraného dokladu
        /// </summary>
        public override void OnPrilohy()
        {
            // Opens the attachments dialog for the focused id and passes the grid's DataSource. It
            // first asks mc.Páťa.CheckDirectory for the DovozCP type and stops with a warning when
            // that check fails.
            if (mc.GridDovozCP_v2.DataRowCount == 0)
            {
                return;
            }
            if (!mc.Páťa.CheckDirectory(TypDokladu.DovozCP))//V administracni konzoli se nastavoval
            {
                XtraMessageBox.Show("Pro Dovoz CP nemáte nastaven adresář pro ukládání příloh v Administrační konzoli!", "Chyba - neexistující adresář příloh", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            var frm = new ZallaDor.Ncts.Klient.Frm.FormPrilohy(mc.Páťa, mc.GridDovozCP_v2.FocusedId, mc.GridDovozCP_v2.DataSource, TypDokladu.DovozCP);
            Cursor.Current = Cursors.Default;
            frm.Icon = mc.meltaRexIcon;
            frm.ShowDialog(mc.mainForm);
        }

        public override void OnVykonUzivatelu()
        {
            try
            {
                // A null result from the VykonUzivatelu dialog means there is nothing to print.
                // Report errors are only logged, while an ApplicationException from the dialog
                // itself is shown to the user.
                VUResult res = new VykonUzivatelu(mc.Páťa, mc.Číselníky, TypDokladu.DovozCP).Show(mc.mainForm, mc.meltaRexIcon);
                if (res == null)
                    return;
                try
                {
                    // dokument
                    ZallaDor.Reports.VUReport.VUReport document = new ZallaDor.Reports.VUReport.VUReport(res.DataSource, $"{res.DocumentTypeName} za období od {res.DateFrom.ToString("dd.MM.yyyy")} do {res.DateTo.ToString("dd.MM.yyyy")}", $"Filtr: Stav {res.State}");
                    // inicializace - nastaveni parametru tisku pro posledni vybranou tiskarnu
                    string postLinePrinterSettingsPath = Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsVU.xml");
                    // The report opens with the settings stored in PostLinePrinterSettingsVU.xml
                    // and writes back the settings it ends with, unless NeukladatNastaveniTisku is
                    // "true" in any letter case. A missing setting gives null, which is not
                    // "true", so the settings are saved.
                    document.Show(PrintSettings.Load(postLinePrinterSettingsPath));
                    // nastaveni nove hodnoty parametru tisku + detekce nestandardni konfigurace
                    if (document.PrintSettings != null)
                    {
                        if (ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
                            document.PrintSettings.Save(postLinePrinterSettingsPath);
                    }
                }
                catch (Exception ex)
                {
                    ZallaDor.Common.Log.Write("DDovoz CP - Výkon uživatelů: Při pokusu o vytištění dokladu došlo k následující chybě: " + ex.ToString());
                }
            }
            catch (ApplicationException ex)
            {
                XtraMessageBox.Show(ex.Message, "Chyba při otevírání výkonu uživatelů.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Kliknuto na vyber -> odeslat
        /// </summary>
        public override void OnVyberOdeslat()
        {
            // Batch send goes to the base implementation with the DovozCP type, ZPRACOVANO_SP as
            // the state argument and OdesliDDovozUNH as the per-record sender.
            base.OnVyberOdeslat(TypDokladu.DovozCP, (int)DDovozCPStav.ZPRACOVANO_SP, OdesliDDovozUNH);
        }

        /// <summary>
        /// Tisk DD pro aktuálně vybraný Dovoz z Grid-u
        /// </summary>
        public override void OnTiskDD()
        {
            // Prints the full report for a freshly loaded focused record; a "D" status stops with
            // mc.DemoMsg. The report title is the name of the state enum value. After Show
            // returns, the report's ReportPrinterSettings replace those loaded from
            // PostLinePrinterSettingsDovozCPDD.xml and are saved, unless NeukladatNastaveniTisku
            // is true. The print is logged with code 214.
            if (!TestLicence(LicenseType.dovozCP))
            {
                return;
            }

            try
            {
                if (mc.GridDovozCP_v2.DataRowCount == 0)
                {
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                var model = Queries.DDovozCPGet(((DDovozCP)mc.GridDovozCP_v2.FocusedDataRow).UUID, null, true, false, "GetDDovozCPDocument");

                if (model.Metadata_Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }

                string postLinePrinterSettingsPath = Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsDovozCPDD.xml");
                DDovozCPFullReport document = new DDovozCPFullReport(new DDovozCPFullReportModel(model));

                // inicializace - nastaveni parametru tisku pro posledni vybranou tiskarnu
                PrintSettings printSettings = PrintSettings.Load(postLinePrinterSettingsPath);
                string titleToUse = ((DDovozCPStav)model.Metadata_Stav.Value).ToString();
                document.Show(titleToUse, string.Empty);

                // nastaveni nove hodnoty parametru tisku + detekce nestandardni konfigurace
                if (document.ReportPrinterSettings != null)
                {
                    if (ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
                    {
                        printSettings.ReportPrinterSettings = document.ReportPrinterSettings;
                        printSettings.Save(postLinePrinterSettingsPath);
                    }
                }
                mc.Databáze.ZapišDoLogu(mc.Uživatel.Id, string.Format("Uživatel vytiskl DD pro DDovozCP s id {0}", model.ID), 214);
            }
            catch (Exception ex)
            {
                Log.Write("ModulDovozCP_v2Controller.OnTiskDD: Při pokusu o vytištění dokladu došlo k následující chybě: " + ex.ToString());
                XtraMessageBox.Show("Došlo k chybě při tisku dokladu: " + ex.Message, "Chyba tisku", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Export CBAM reportu pro doklady v gridu
        /// </summary>
        public override void OnTiskCBAM()
        {
            // Exports every grid row that has a non-empty UUID, in grid order, to Excel. An empty
            // grid or a set with no UUIDs gets an information or warning message instead.
            try
            {
                if (mc.GridDovozCP_v2.DataRowCount == 0)
                {
                    XtraMessageBox.Show("Nejsou k dispozici žádné dokumenty pro export CBAM reportu.", "CBAM Report", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Rows are read by index from 0 to DataRowCount - 1, skipping null rows and empty
                // UUIDs. The same collection loop appears in the other multi-record exports below.
                List<Guid> allUUIDs = new List<Guid>();
                for (int i = 0; i < mc.GridDovozCP_v2.DataRowCount; i++)
                {
                    var row = (DDovozCP)mc.GridDovozCP_v2.gridView.GetRow(i);
                    if (row != null && row.UUID != Guid.Empty)
                    {
                        allUUIDs.Add(row.UUID);
                    }
                }

                if (allUUIDs.Count == 0)
                {
                    XtraMessageBox.Show("Nebyly nalezeny žádné platné dokumenty k exportu.", "CBAM Report", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // 150 is the default limit. When mc.Páťa exists, its GetLimit150E value replaces
                // the default; a failure there is logged and the default is kept.
                decimal limit150E = 150m;
                try
                {
                    if (mc.Páťa != null)
                    {
                        limit150E = mc.Páťa.GetLimit150E();
                    }
                }
                catch (Exception ex)
                {
                    Log.Write($"Chyba při získávání limitu 150 EUR: {ex.Message}");
                }

                // The Priravik app setting, trimmed and compared with "true" ignoring case,
                // selects ExportDDovozCBAMPriravik; otherwise ExportDDovozCBAM is used.
                bool priravik = ConfigurationManager.AppSettings["Priravik"] != null &&
                    ConfigurationManager.AppSettings["Priravik"].ToLower().Trim() == "true";
                if (!priravik)
                {
                    DovozCPReport.ExportDDovozCBAM.ExportToExcel(allUUIDs, limit150E, mc.mainForm, mc.Číselníky);
                }
                else
                {
                    DovozCPReport.ExportDDovozCBAMPriravik.ExportToExcel(allUUIDs, limit150E, mc.mainForm, mc.Číselníky);
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show($"Chyba při exportu CBAM reportu:\n{ex.Message}", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write($"ModulDovozCP_v2Controller.OnTiskCBAM: {ex.ToString()}");
            }
        }

        /// <summary>
        /// Tisk JSD pro aktuálně vybraný Dovoz z Grid-u
        /// </summary>
        public override void OnTiskJSD()
        {
            TiskJSD(false);
        }

        public override void OnTiskJSDPlusAWB()
        {
            TiskJSD(true);
        }

        /// <summary>
        /// The flag only changes the audit log text (adding +AWB) and the error log prefix. The
        /// report, the settings file and the checks are the same for OnTiskJSD and
        /// OnTiskJSDPlusAWB.
        /// </summary>
        private void TiskJSD(bool isPriravik = false)
        {
            if (!TestLicence(LicenseType.dovozCP))
            {
                return;
            }

            try
            {
                if (mc.GridDovozCP_v2.DataRowCount == 0)
                {
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                var model = Queries.DDovozCPGet(((DDovozCP)mc.GridDovozCP_v2.FocusedDataRow).UUID, null, true, false, "GetDDovozCPDocument");

                if (model.Metadata_Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }

                DDovozCPJSDReport document = new DDovozCPJSDReport(new DDovozCPJSDReportModel(model));

                string postLinePrinterSettingsPath = Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsDovozCPJSD.xml");
                // The settings file is loaded before Show, and it is written back afterwards only
                // when both the loaded object and the report's ReportPrinterSettings exist.
                PrintSettings printSettings = PrintSettings.Load(postLinePrinterSettingsPath);
                string titleToUse = ((DDovozCPStav)model.Metadata_Stav.Value).ToString();
                document.Show(titleToUse, string.Empty);

                // nastaveni nove hodnoty parametru tisku + detekce nestandardni konfigurace
                if (printSettings != null && document.ReportPrinterSettings != null)
                {
                    if (ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
                    {
                        printSettings.ReportPrinterSettings = document.ReportPrinterSettings;
                        printSettings.Save(postLinePrinterSettingsPath);
                    }
                }
                string message = isPriravik ? "+AWB" : "";
                mc.Databáze.ZapišDoLogu(mc.Uživatel.Id, $"Uživatel vytiskl JSD{message} pro DDovozCP s id {model.ID}", 214);
            }
            catch (Exception ex)
            {
                Log.Write($"ModulDovozCP_v2Controller.TiskJSD(isPriravik={isPriravik}): Při pokusu o vytištění JSD došlo k následující chybě: {ex.ToString()}");
                XtraMessageBox.Show($"Došlo k chybě při tisku JSD: {ex.Message}", "Chyba tisku", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Export Přehled Dokadů v grive
        /// </summary>
        public override void OnPrehledDokladu()
        {
            // Asks for confirmation, showing the grid row count, before it collects the UUIDs;
            // then exports the document overview through ExportDDovozSeznamDokladu.
            try
            {
                if (mc.GridDovozCP_v2.DataRowCount == 0)
                {
                    XtraMessageBox.Show("Nejsou k dispozici žádné dokumenty pro export přehledu dokladů.", "Přehled dokladů", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (XtraMessageBox.Show($"Exportovat {mc.GridDovozCP_v2.DataRowCount.ToString()} dokladů ?", "Export přehledu dokladů.", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }

                List<Guid> allUUIDs = new List<Guid>();
                for (int i = 0; i < mc.GridDovozCP_v2.DataRowCount; i++)
                {
                    var row = (DDovozCP)mc.GridDovozCP_v2.gridView.GetRow(i);
                    if (row != null && row.UUID != Guid.Empty)
                    {
                        allUUIDs.Add(row.UUID);
                    }
                }

                if (allUUIDs.Count == 0)
                {
                    XtraMessageBox.Show("Nebyly nalezeny žádné platné dokumenty k exportu.", "Přehled dokladů", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                DovozCPReport.ExportDDovozSeznamDokladu.ExportToExcel(allUUIDs, mc.mainForm);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show($"Chyba při exportu přehledu dokladů:\n{ex.Message}", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write($"ModulDovozCP_v2Controller.OnPrehledDokladu: {ex.ToString()}");
            }
        }

        /// <summary>
        /// Export Seznamu položek v gridu
        /// </summary>
        public override void OnTiskSeznamu2()
        {
            // Same UUID collection as OnTiskCBAM but without a confirmation step; the item list
            // goes through ExportDDovozSeznamPolozek.
            try
            {
                if (mc.GridDovozCP_v2.DataRowCount == 0)
                {
                    XtraMessageBox.Show("Nejsou k dispozici žádné dokumenty pro export seznamu položek.", "Seznam položek", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                List<Guid> allUUIDs = new List<Guid>();
                for (int i = 0; i < mc.GridDovozCP_v2.DataRowCount; i++)
                {
                    var row = (DDovozCP)mc.GridDovozCP_v2.gridView.GetRow(i);
                    if (row != null && row.UUID != Guid.Empty)
                    {
                        allUUIDs.Add(row.UUID);
                    }
                }
                if (allUUIDs.Count == 0)
                {
                    XtraMessageBox.Show("Nebyly nalezeny žádné platné dokumenty k exportu.", "Seznam položek", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Export docu
                DovozCPReport.ExportDDovozSeznamPolozek.ExportToExcel(allUUIDs, mc.mainForm);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show($"Chyba při exportu seznamu položek:\n{ex.Message}", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write($"ModulDovozCP_v2Controller.OnTiskSeznamu2: {ex.ToString()}");
            }
        }

        /// <summary>
        /// Works on the focused record only. The full document is loaded and passed to
        /// ExportDDovozSeznamVyvozcu; a null load shows a warning instead.
        /// </summary>
        public override void OnTiskSeznamVyvozcu()
        {
            if (!TestLicence(LicenseType.dovozCP))
            {
                return;
            }
            try
            {
                if (mc.GridDovozCP_v2.DataRowCount == 0)
                {
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                var model = Queries.DDovozCPGet(((DDovozCP)mc.GridDovozCP_v2.FocusedDataRow).UUID, null, true, false, "GetDDovozCPDocument");
                Cursor.Current = Cursors.Default;

                if (model == null)
                {
                    XtraMessageBox.Show("Nepodařilo se načíst data dokladu.", "Export seznamu vývozců", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Export do excelu
                ExportDDovozSeznamVyvozcu.ExportToExcel(model);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show($"Chyba při exportu seznamu vývozců:\n{ex.Message}", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write($"ModulDovozCP_v2Controller.OnTiskSeznamVyvozcu: {ex.ToString()}");

            }
        }
        /// <summary>
        /// Licensed multi-record export with no confirmation. All grid rows with UUIDs go to
        /// ExportDDovozPredlozeneDoklady, and an empty grid returns silently.
        /// </summary>
        public override void OnTiskPredlozeneDoklady()
        {
            if (!TestLicence(LicenseType.dovozCP))
            {
                return;
            }
            try
            {
                if (mc.GridDovozCP_v2.DataRowCount == 0)
                {
                    return;
                }

                List<Guid> allUUIDs = new List<Guid>();
                for (int i = 0; i < mc.GridDovozCP_v2.DataRowCount; i++)
                {
                    var row = (DDovozCP)mc.GridDovozCP_v2.gridView.GetRow(i);
                    if (row != null && row.UUID != Guid.Empty)
                    {
                        allUUIDs.Add(row.UUID);
                    }
                }

                if (allUUIDs.Count == 0)
                {
                    XtraMessageBox.Show("Nebyly nalezeny žádné platné dokumenty k exportu.", "Předložené doklady", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Export docu
                DovozCPReport.ExportDDovozPredlozeneDoklady.ExportToExcel(allUUIDs, mc.mainForm);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show($"Chyba při exportu předložených dokladů:\n{ex.Message}", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write($"ModulDovozCP_v2Controller.OnTiskPredlozeneDoklady: {ex.ToString()}");
            }
        }

        /// <summary>
        /// Confirmation with the row count, then the same UUID collection, then
        /// ExportDDovozSeznamVymeru; this action has no licence test.
        /// </summary>
        public override void OnTiskSeznamVymer()
        {
            try
            {
                if (mc.GridDovozCP_v2.DataRowCount == 0)
                {
                    XtraMessageBox.Show("Nejsou k dispozici žádné dokumenty pro export seznamu výměrů.", "Seznam výměrů", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (XtraMessageBox.Show($"Exportovat {mc.GridDovozCP_v2.DataRowCount.ToString()} dokladů?", "Export seznamu výměrů", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }

                List<Guid> allUUIDs = new List<Guid>();
                for (int i = 0; i < mc.GridDovozCP_v2.DataRowCount; i++)
                {
                    var row = (DDovozCP)mc.GridDovozCP_v2.gridView.GetRow(i);
                    if (row != null && row.UUID != Guid.Empty)
                    {
                        allUUIDs.Add(row.UUID);
                    }
                }

                if (allUUIDs.Count == 0)
                {
                    XtraMessageBox.Show("Nebyly nalezeny žádné platné dokumenty k exportu.", "Seznam výměrů", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Export docu
                DovozCPReport.ExportDDovozSeznamVymeru.ExportToExcel(allUUIDs, mc.mainForm);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show($"Chyba při exportu seznamu výměrů:\n{ex.Message}", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write($"ModulDovozCP_v2Controller.OnTiskSeznamVymer2: {ex.ToString()}");
            }
        }
        /// <summary>
        /// Same flow as OnTiskSeznamVymer, with ExportDDovozVymerenePoplatky as the exporter.
        /// </summary>
        public override void OnTiskVymerenePoplatky()
        {
            try
            {
                if (mc.GridDovozCP_v2.DataRowCount == 0)
                {
                    XtraMessageBox.Show("Nejsou k dispozici žádné dokumenty pro export vyměřených poplatků.", "Vyměřené poplatky", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (XtraMessageBox.Show($"Exportovat {mc.GridDovozCP_v2.DataRowCount.ToString()} dokladů?", "Export vyměřených poplatků", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }

                List<Guid> allUUIDs = new List<Guid>();
                for (int i = 0; i < mc.GridDovozCP_v2.DataRowCount; i++)
                {
                    var row = (DDovozCP)mc.GridDovozCP_v2.gridView.GetRow(i);
                    if (row != null && row.UUID != Guid.Empty)
                    {
                        allUUIDs.Add(row.UUID);
                    }
                }

                if (allUUIDs.Count == 0)
                {
                    XtraMessageBox.Show("Nebyly nalezeny žádné platné dokumenty k exportu.", "Vyměřené poplatky", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Export docu
                DovozCPReport.ExportDDovozVymerenePoplatky.ExportToExcel(allUUIDs, mc.mainForm);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show($"Chyba při exportu vyměřených poplatků:\n{ex.Message}", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write($"ModulDovozCP_v2Controller.OnTiskVymerenePoplatky: {ex.ToString()}");
            }
        }

        /// <summary>
        /// Export  Predchozi dokady v gridu (predcházející dovozy)
        /// </summary>
        public override void OnPredchoziDoklady()
        {
            // Single-record export: the focused document is loaded in full and passed to
            // ExportDDovozPredchoziDoklady, and a null load shows a warning.
            if (!TestLicence(LicenseType.dovozCP))
            {
                return;
            }
            try
            {

                if (mc.GridDovozCP_v2.DataRowCount == 0)
                {
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                var model = Queries.DDovozCPGet(((DDovozCP)mc.GridDovozCP_v2.FocusedDataRow).UUID, null, true, false, "GetDDovozCPDocument");
                Cursor.Current = Cursors.Default;
                // Check if model is null
                if (model == null)
                {
                    XtraMessageBox.Show("Nepodařilo se načíst data dokladu.", "Export předchozích dokladů", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Export do excelu
                ExportDDovozPredchoziDoklady.ExportToExcel(model);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show($"Chyba při exportu předchozích dokladů:\n{ex.Message}", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write($"ModulDovozCP_v2Controller.OnPredchoziDoklady: {ex.ToString()}");
            }
        }

        /// <summary>
        /// Export Prijmoveho dokladu
        /// </summary>
        public override void OnPrijmovyDoklad()
        {
            // Opens the modal receipt form for the focused record. The form also gets the UUIDs of
            // all grid rows, the user name, the data directory and mc.Páťa. A missing row, an
            // empty UUID or a null load returns quietly, and a "D" status stops with mc.DemoMsg.
            if (mc.GridDovozCP_v2.DataRowCount == 0)
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            try
            {
                var dovCP = mc.GridDovozCP_v2.FocusedDataRow as DDovozCP;
                if (dovCP == null || dovCP.UUID == Guid.Empty)
                    return;

                var model = Queries.DDovozCPGet(dovCP.UUID, null, true, false, "GetDDovozCPDocument");

                if (model == null)
                    return;

                if (model.Metadata_Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }

                List<Guid> filteredUUIDs = new List<Guid>();
                for (int i = 0; i < mc.GridDovozCP_v2.DataRowCount; i++)
                {
                    var row = mc.GridDovozCP_v2.gridView.GetRow(i) as DDovozCP;
                    if (row != null && row.UUID != Guid.Empty)
                    {
                        filteredUUIDs.Add(row.UUID);
                    }
                }

                var document = new FormDDovozCPPrijmovyDoklad(model);
                Cursor.Current = Cursors.Default;
                document.Icon = mc.meltaRexIcon;
                document.UserName = mc.Uživatel.Jméno;
                document.PostLineDataDirectoryPath = BaseModulController.PostLineDataDirectoryPath;
                document.FilteredUUIDs = filteredUUIDs;
                document.Páťa = mc.Páťa;
                document.ShowDialog(mc.mainForm);

                // When the form reports ExportGeniusRequested, GeniusSaveToFile gets the MRN, the
                // first shipment's UCR reference, and Metadata_PrijmovyDoklad, or an empty string
                // when that is null.
                if (document.ExportGeniusRequested)
                {
                    var mrn = model.ImportOperation_MRN;
                    var referencniCislo = model.GoodsShipment[0].Consignment_referenceNumberUCR;
                    var danovyIdSkladu = model.Metadata_PrijmovyDoklad ?? "";
                    var jmenoPracovnika = mc.Uživatel.Jméno;

                    mc.Páťa.GeniusSaveToFile(mrn, referencniCislo, danovyIdSkladu, jmenoPracovnika, TypDokladu.DovozCP);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Nepodařilo se vytvořit příjmový doklad." + "\n\r" + "Chyba: " + ex.ToString(), "Příjmový doklad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Tisk odpisů vybraného dokladu
        /// </summary>
        public override void OnOdpisy()
        {
            // Prints the write-off report for the focused record, and a "D" status stops with
            // mc.DemoMsg. Errors are only logged; the user sees no message.
            if (mc.GridDovozCP_v2.DataRowCount == 0)
            {
                return;
            }
            if (!TestLicence(LicenseType.dovozCP))
            {
                return;
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var dovoz_cp = mc.GridDovozCP_v2.FocusedDataRow as DDovozCP;
                if (dovoz_cp == null || dovoz_cp.UUID == Guid.Empty)
                    return;
                var modelData = Queries.DDovozCPGet(dovoz_cp.UUID, null, true, false, "GetDDovozCPDocument");
                if (modelData == null)
                    return;
                if (modelData.Metadata_Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }

                Cursor.Current = Cursors.Default;
                string postLinePrinterSettingsPath = Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsOdpisyDDovozCP.xml");
                DDovozCPOdpisyReport document = new DDovozCPOdpisyReport(modelData);
                document.Show(PrintSettings.Load(postLinePrinterSettingsPath));
                if (document.PrintSettings != null)
                {
                    if (ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
                        document.PrintSettings.Save(postLinePrinterSettingsPath);
                }
            }
            catch (Exception ex)
            {
                ZallaDor.Common.Log.Write("Odpisy - Tisk: Při pokusu o vytištění dokladu došlo k následující chybě: " + ex.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds a DDovozCPZpetnyDovozReportModel from the focused document. It prints only when
        /// PrintItems has at least one entry; otherwise the user is told no item data was found.
        /// </summary>
        public override void OnTiskZpetnyDovoz()
        {
            if (mc.GridDovozCP_v2.DataRowCount == 0 || mc.GridDovozCP_v2.FocusedRowHandle < 0)
            {
                return;
            }

            if (!TestLicence(LicenseType.dovozCP))
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            try
            {
                var model = Queries.DDovozCPGet(((DDovozCP)mc.GridDovozCP_v2.FocusedDataRow).UUID,
                    null,
                    true,
                    false,
                    "GetDDovozCPDocument");

                if (model.Metadata_Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }

                string postLinePrinterSettingsPath = Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsZpetnyDovozDDovozCP.xml");
                var printModel = new DDovozCPZpetnyDovozReportModel(model);
                if (printModel.PrintItems.Count() > 0)
                {
                    var document = new DDovozCPZpetnyDovozReport(printModel);
                    document.Show(PrintSettings.Load(postLinePrinterSettingsPath));
                    if (document.PrintSettings != null)
                    {
                        if (ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
                            document.PrintSettings.Save(postLinePrinterSettingsPath);
                    }
                }
                else
                {
                    XtraMessageBox.Show("Ve Vývozu nebyla nalezena žádná data k tisku položek zboží.");
                }
            }
            catch (Exception ex)
            {
                Log.Write("Zpětný dovoz - Tisk: Při pokusu o vytištění dokladu došlo k následující chybě: " + ex.ToString());
                XtraMessageBox.Show($"Došlo k chybě při tisku zpětného dovozu:\n{ex.Message}", "Chyba tisku", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Excel výstup s cenami položek dovozu.
        /// </summary>
        public override void OnTiskCeny()
        {
            // Unlike the print actions, the "D" check here uses the grid row's Metadata_Status
            // without loading the record again. The exporter receives only the focused UUID.
            if (mc.GridDovozCP_v2.DataRowCount == 0 || mc.GridDovozCP_v2.FocusedRowHandle < 0)
            {
                return;
            }

            if (!TestLicence(LicenseType.dovozCP))
            {
                return;
            }

            try
            {
                Guid uuId = mc.GridDovozCP_v2.FocusedUUID;
                if (((DDovozCP)mc.GridDovozCP_v2.FocusedDataRow)?.Metadata_Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }
                DovozCPReport.ExportDDovozCeny.ExportToExcel(uuId, mc.mainForm);
            }
            catch (Exception ex)
            {
                Log.Write("Export cen položek DDovozCP: Při exportu došlo k chybě: " + ex.ToString());
                XtraMessageBox.Show("Při exportu cen položek došlo k chybě.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Tisk celního výměru pro aktuálně vybraný dovoz z gridu
        /// </summary>
        public override void OnCelniVymer()
        {
            // Loads the focused document, builds the report model and prints with the settings
            // from PostLinePrinterSettingsCelniVymerDDovozCP.xml. The wait cursor is dropped
            // before Show, so it is not active while the report is displayed.
            if (mc.GridDovozCP_v2.DataRowCount == 0 || mc.GridDovozCP_v2.FocusedRowHandle < 0)
            {
                return;
            }

            if (!TestLicence(LicenseType.dovozCP))
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            try
            {
                var modelData = Queries.DDovozCPGet(((DDovozCP)mc.GridDovozCP_v2.FocusedDataRow).UUID, null, true, false, "GetDDovozCPDocument");
                if (modelData.Metadata_Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }
                var model = new DDovozCPCelniVymerReportModel(modelData);
                string postLinePrinterSettingsPath = Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsCelniVymerDDovozCP.xml");
                DDovozCPCelniVymerReport document = new DDovozCPCelniVymerReport(model);

                Cursor.Current = Cursors.Default;
                document.Show(PrintSettings.Load(postLinePrinterSettingsPath));
                if (document.PrintSettings != null)
                {
                    if (ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
                        document.PrintSettings.Save(postLinePrinterSettingsPath);
                }
            }
            catch (Exception ex)
            {
                Log.Write("OnCelniVymer DDovozCP - Při pokusu o vytištění celního výměru došlo k chybě: " + ex.ToString());
                XtraMessageBox.Show("Při tisku celního výměru došlo k chybě. Podrobnosti viz log.", "Chyba tisku", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Tisk seznamu dokladů za období
        /// </summary>
        public override void OnTiskSeznamu()
        {
            // When Priravik is set to true, the Priravik report form is shown first, modally. The
            // name it gets is the user's Login, or Jméno when Login is null, or an empty string.
            // The period list form follows in both cases, and using disposes each form.
            if (!TestLicence(LicenseType.dovozCP))
            {
                return;
            }

            try
            {
                //Pokud ma nekdo v App.configu Priravik z true dostane i priravik scenar
                bool priravik = System.Configuration.ConfigurationSettings.AppSettings["Priravik"] != null &&
                    System.Configuration.ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true";
                string jméno = mc.Uživatel?.Login ?? mc.Uživatel?.Jméno ?? string.Empty;


                if (priravik)
                {
                    using (FormDDovozCPPriravikReport formPriravikReport = new FormDDovozCPPriravikReport(jméno))
                    {
                        formPriravikReport.Icon = mc.meltaRexIcon;
                        formPriravikReport.ShowDialog(mc.mainForm);
                    }
                }

                using (FormDDovozCPSeznamObd formSeznamObd = new FormDDovozCPSeznamObd())
                {
                    formSeznamObd.Icon = mc.meltaRexIcon;
                    formSeznamObd.ShowDialog(mc.mainForm);
                }
            }
            catch (Exception ex)
            {
                ZallaDor.Common.Log.Write("OnTiskSeznamu DDovozCP_v2 – chyba: " + ex.ToString());
                XtraMessageBox.Show($"Došlo k neočekávané chybě.{Environment.NewLine}{ex.Message}", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Tisk DV1 pro aktuálně vybraný Dovoz z Grid-u
        /// </summary>
        public override void OnTiskDV1()
        {
            // Same load, "D" check and settings round trip as the other single-record prints,
            // using PostLinePrinterSettingsDDovozCPDV1.xml; the print is logged with code 214.
            if (!TestLicence(LicenseType.dovozCP))
            {
                return;
            }

            try
            {
                if (mc.GridDovozCP_v2.DataRowCount == 0)
                {
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                DDovozCP dovCP = Queries.DDovozCPGet(((DDovozCP)mc.GridDovozCP_v2.FocusedDataRow).UUID, null, true, false, "GetDDovozCPDocument");
                if (dovCP.Metadata_Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }

                string nastaveniTisku = Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsDDovozCPDV1.xml");
                var doklad = new DDovozCPDV1Report(dovCP);
                doklad.Show(PrintSettings.Load(nastaveniTisku));
                if (doklad.PrintSettings != null)
                {
                    if (ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
                        doklad.PrintSettings.Save(nastaveniTisku);
                }
                mc.Databáze.ZapišDoLogu(mc.Uživatel.Id, $"Uživatel vytiskl D.V.1 pro DDovozCP s id {dovCP.ID}", 214);
            }
            catch (Exception ex)
            {
                ZallaDor.Common.Log.Write("ModulDovozCP_v2Controller.OnTiskDV1: Při pokusu o vytištění dokladu D.V.1 došlo k chybě: " + ex.ToString());
                XtraMessageBox.Show("Došlo k chybě při tisku D.V.1: " + ex.Message, "Chyba tisku", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Otevře formu před proclením zboží
        /// </summary>
        public override void OnPZS()
        {
            // Opens FormPZS_PV for the focused row with the connection string, a new context db
            // and an empty string as the document argument. The import path instead passes a
            // <NewDataSet> document to the same form. With no focused row nothing happens.
            if (mc.GridDovozCP_v2.FocusedDataRow != null)
            {
                try
                {
                    var dbCon = mc.Databáze.GetConnectionString();
                    var db = Queries.GetNewDbContext();
                    var docDataRow = (DDovozCP)mc.GridDovozCP_v2.FocusedDataRow;
                    var uuId = mc.GridDovozCP_v2.FocusedUUID;
                    if (docDataRow.Metadata_Stav == (int)DDovozCPStav.ZPRACOVANO_SP || docDataRow.Metadata_Stav == (int)DDovozCPStav.NA_COMS)
                    {
                        //Jedine v techto stavech se data nacitaji cerstve z databaze, jinak se pouziji data z Grid-u
                        docDataRow = Queries.DDovozCPGet(uuId, db, true, true, "GetDDovozCPDocument");
                    }
                    var frm = new FormPZS_PV(dbCon, docDataRow, mc.Páťa, "", db);
                    frm.ShowDialog();
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show(ex.Message, "Chyba při pokusu o otevření formuláře PZS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Log.Write(string.Format("Chyba při pokusu o otevření formuláře PZS - {0}", ex));
                }
            }
        }
    }
}

/*
 * Handles the toolbar actions of the DovozSVP module. Most actions read the focused row of
 * mc.GridDovozSVP, check the user's permission flags in mc.Uživatel.Oprávnění, and then open an
 * editor form, load, copy or delete the record through mc.Páťa, or build and send a message.
 * Records move as serialized text: NactiDovozSVP returns text that DovozSVP.Parse turns into an
 * object, and ToString turns the object back into text for copies and for storage. Sending goes
 * through OdesliDovozSVP, which picks a message code from the storno request or the document
 * state. It transforms a cleaned copy made by FixC501, then wraps and signs it in an ECR 2.0
 * envelope before passing it to mc.Páťa. Editor forms and the copy action report back through
 * DocumentSavedOrClosed, which focuses the grid row at once or keeps the id for focusing after a
 * refresh.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using meltaRex;
using meltaRex.Base.Enums;
using meltaRex.Controllers;
using ZallaDor.Ncts.Gui;
using ZallaDor.Ncts.Klient;
using ZallaDor.Checkers;
using ZallaDor.Common;
using ZallaDor.CommonForms;
using meltaRex.UserControls.OldCustomControls;
using System.Data;
using ZallaDor.NctsPremiumPrinters;
using System.IO;
using System.Configuration;
using ZallaDor.Ncts.Statistics;
using ZallaDor.Reports;
using OprávněníUživatele = ZallaDor.Ncts.Klient.Oprávnění;

namespace meltaRex.UserControls.Moduly
{
    /// <summary>
    /// Controller for the DovozSVP module; the shared mc object supplies the grid, the user, the
    /// code lists and the data access used by each action.
    /// </summary>
    class ModulDovozSVPController : BaseModulController
    {
        /// <summary>
        /// Tells the base class which module this controller serves.
        /// </summary>
        public override TypModuluEnum TypModulu
        {
            get { return TypModuluEnum.DovozSVP; }
        }

        /// <summary>
        /// Opens an empty DovozSVP editor only when the user holds the DovozSVP_Založení flag;
        /// otherwise it shows a warning and does nothing.
        /// </summary>
        public override void OnNovy()
        {
            // Permission flags form a bitmask, so any nonzero result of the AND means the flag is
            // set.
            if ((mc.Uživatel.Oprávnění & OprávněníUživatele.DovozSVP_Založení) != 0)
            {
                // The wait cursor covers only the form construction and is reset before the form
                // is shown.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                ZallaDor.Ncts.Klient.FrmDovozSVP.FormDovozSVP frmovozSVP = new ZallaDor.Ncts.Klient.FrmDovozSVP.FormDovozSVP(false, mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                frmovozSVP.Icon = mc.meltaRexIcon;
                // Subscribing here ties the new form's save and close events back to this
                // controller, so the grid can follow the document.
                frmovozSVP.DocumentSavedOrClosed += new PostLineBaseForm.DocumentSavedOrClosedHandler(DocumentSavedOrClosed);
                // The form is shown modeless with the main form as owner, so this method returns
                // at once and later work happens through the event.
                frmovozSVP.Show(mc.mainForm);
            }
            else
            {
                XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nové DovozSVP.", "Nedostatečná oprávnění",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #region generovatDovozSVP

        /// <summary>
        /// Handler for the editor's save and close event; OnKopirovat also calls it directly after
        /// inserting a copy. A close focuses the matching row immediately, while a save parks the
        /// id on the module control, because the grid row may not exist until the next refresh.
        /// </summary>
        private void DocumentSavedOrClosed(object sender, DocumentSavedOrClosedArgs e)
        {
            if (e.IsClosed)
            {
                // focus the grid row that corresponds to the document with the specified identifier
                // (or do nothing if such a row does not exist).
                mc.FocusGridRowByDocumentId(mc.GridDovozSVP, e.DocumentId);
            }
            else
            {
                // store the identifier of the saved document (will be used after grid wahs refreshed)
                var dovozSVP = (XucModulDovozSVP)ModulyController.GetModul(TypModuluEnum.DovozSVP, false, true);
                dovozSVP.DovozSVPIdToFocus = e.DocumentId;
            }
        }

        #endregion generovatDovozSVP

        /// <summary>
        /// These three overrides only call the base implementation, so the filter, Setreni and
        /// VyuzitiZaruk actions keep the default behaviour for this module.
        /// </summary>
        public override void OnFiltr()
        {
            base.OnFiltr();
        }

        public override void OnSetreni()
        {
            base.OnSetreni();
        }

        public override void OnVyuzitiZaruk()
        {
            base.OnVyuzitiZaruk();
        }

        /// <summary>
        /// Reloads the focused record from storage instead of using grid columns, so the ownership
        /// check sees the current VlastnikId and VlastnikPracoviste.
        /// </summary>
        public override void OnUpravit()
        {
            // With an empty grid there is no focused row to read, so the action silently does
            // nothing.
            if (mc.GridDovozSVP.DataRowCount == 0) return;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            var svp = ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVP.Parse(mc.Číselníky, (mc.Páťa.NactiDovozSVP((int)mc.GridDovozSVP.FocusedDataRow["Id"])));
            // Editing is allowed in three cases: the user owns the record; the user works at the
            // owner's workplace and has Operace_Editace; or the user has Operace_EdiaceCizí,
            // whoever the owner is. Example: a user from the owner's workplace who has neither
            // Operace_Editace nor Operace_EdiaceCizí is refused.
            if ((CeleCislo)(long)mc.Uživatel.Id == svp.VlastnikId || (mc.Uživatel.Pracoviště == svp.VlastnikPracoviste &&
                (mc.Uživatel.Oprávnění & OprávněníUživatele.Operace_Editace) != 0) ||
                (mc.Uživatel.Oprávnění & OprávněníUživatele.Operace_EdiaceCizí) != 0)
            {
                // This constructor receives only the row id and loads the record itself; the
                // parsed svp above serves only the permission check.
                ZallaDor.Ncts.Klient.FrmDovozSVP.FormDovozSVP frmDovozSVP = new ZallaDor.Ncts.Klient.FrmDovozSVP.FormDovozSVP(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, (int)mc.GridDovozSVP.FocusedDataRow["Id"]);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                frmDovozSVP.Icon = mc.meltaRexIcon;
                frmDovozSVP.DocumentSavedOrClosed += new PostLineBaseForm.DocumentSavedOrClosedHandler(DocumentSavedOrClosed);
                frmDovozSVP.Show(mc.mainForm);
            }
            else
            {
                // The cursor must be reset on this path too, because the wait cursor was set
                // before the check.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                XtraMessageBox.Show("Nemáte dostatečná oprávnění k úpravě tohoto dovozu.", "Nedostatečná oprávnění", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Shows the most recent message linked to the focused DovozSVP in the message viewer.
        /// </summary>
        public override void OnPosledniZprava()
        {
            if (mc.GridDovozSVP.DataRowCount == 0) return;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            int intDovozSVPId = (int)mc.GridDovozSVP.FocusedDataRow["Id"];

            // A result of -1 means that no message exists; any other value is passed on as a
            // message id.
            int zprávaID = mc.Páťa.NajdiPosledníZprávuKDovozSVP(intDovozSVPId);
            // The cursor is reset before branching, so both outcomes leave the default cursor.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

            if (zprávaID == -1)
            {
                XtraMessageBox.Show("K tomuto DovozSVP není žádná zpráva.", "Poslední zpráva", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            mc.ZobrazZprávu(zprávaID);
        }

        /// <summary>
        /// Deletes the focused record. A record in state Nový needs one confirmation; other states
        /// need the Operace_AdministrátorskýMód flag and a second warning confirmation.
        /// </summary>
        public override void OnSmazat()
        {
            if (mc.GridDovozSVP.DataRowCount == 0) return;
            // The state comes from the grid's StavId column, not from storage, so it reflects the
            // grid as last refreshed.
            ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVPStav intDovozSVPstav = (ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVPStav)mc.GridDovozSVP.FocusedDataRow["StavId"];

            // Either the administrator flag or the Nový state opens the deletion path; everyone
            // else gets only the explanatory message in the else branch.
            if ((mc.Uživatel.Oprávnění & OprávněníUživatele.Operace_AdministrátorskýMód) > 0L || intDovozSVPstav == ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVPStav.Nový)
            {
                if (XtraMessageBox.Show("Chcete opravdu smazat tento doklad ?", "Smazání dokladu", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // Second confirmation, reached only by administrators deleting a record that
                    // is past Nový; cancelling it returns without deleting.
                    if (intDovozSVPstav != ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVPStav.Nový)
                        if (XtraMessageBox.Show(string.Format("Chcete opravdu smazat tento doklad?{0}{0}Doklad se nachází ve stavu, kdy by smazán být neměl,{0}čeká pravděpodobně na zprávu od celního úřadu.", Environment.NewLine), "Smazání dokladu", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                            return;

                    // Only ApplicationException from SmazDovozSVP is caught and shown; other
                    // exception types leave the handler.
                    try
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        mc.Páťa.SmazDovozSVP((int)mc.GridDovozSVP.FocusedDataRow["Id"]);
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }
                    catch (ApplicationException ex)
                    {
                        // Resets the cursor on failure, because the normal reset line was skipped.
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("Doklad se nachází ve stavu, kdy by smazán být neměl, čeká pravděpodobně na zprávu od celního úřadu."
                    + Environment.NewLine
                    + "Pokud si přesto přejete tento doklad smazat, pak musíte mít oprávnění administrátora aplikace JalveNix.", "Smazání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Vytvoří kopii dovozu SVP. Je-li vyplněn atribut UKL07, vynulují se atributy UKL01 až UKL05;
        /// je-li vyplněn atribut VLA07, vynulují se atributy VLA01 až VLA05.
        /// </summary>
        /// <param name="dovoz">Dovoz SVP k opravení</param>
        /// <returns>Opravený dovoz SVP</returns>
        private ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVP FixC501(ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVP dovoz)
        {
            // Round-tripping through ToString and Parse yields a separate object, so the fields
            // below are cleared on dovoz2 while the caller's dovoz keeps them.
            ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVP dovoz2;
            dovoz2 = ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVP.Parse(mc.Číselníky, dovoz.ToString());
            // IsNullOrEmpty treats both null and "" as not filled, and the UKL and VLA groups are
            // checked independently, so either group, both or neither may be cleared.
            if (!string.IsNullOrEmpty(dovoz2.UKL07))
            {
                dovoz2.UKL01 = null;
                dovoz2.UKL02 = null;
                dovoz2.UKL03 = null;
                dovoz2.UKL04 = null;
                dovoz2.UKL05 = null;
            }
            if (!string.IsNullOrEmpty(dovoz2.VLA07))
            {
                dovoz2.VLA01 = null;
                dovoz2.VLA02 = null;
                dovoz2.VLA03 = null;
                dovoz2.VLA04 = null;
                dovoz2.VLA05 = null;
            }
            return dovoz2;
        }

        /// <summary>
        /// Regular send; the empty default for zpravaKod lets the document state choose the
        /// message.
        /// </summary>
        public override void OnOdeslat()
        {
            OdesliDovozSVP();
        }

        /// <summary>
        /// Sends the focused record as a signed message. A zpravaKod of "D_N_STOSVP" forces a
        /// storno; otherwise state Nový sends D_N_PODSVP, state OpravaZaslána sends D_N_OPRSVP
        /// after a reason is entered, and any other state returns without sending.
        /// </summary>
        private void OdesliDovozSVP(string zpravaKod = "")
        {
            // Disables the send action while work is in progress; the outer finally enables it
            // again on every exit path, including the early returns.
            this.isEnabledOdeslat = false;
            AplikujRychlouZmenuDoMenu();
            
            try
            {
                // A signing certificate is required before anything is loaded, because it is later
                // passed to SignMessageInECREnvelope20.
                if (mc.Uživatel.PodpisovýCertifikát == null)
                {
                    XtraMessageBox.Show("Zprávu nelze odeslat, dokud nezvolíte, kterým klíčem má být podepsána."
                        + "\nUčinit tak můžete v záložce Nastavení.", "Není nastaven digitální podpis",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // A failed licence test ends the send; the outer finally still restores the menu.
                if (!TestLicence(MeltaRexLicenseManager.LicenseType.DovozSVP))
                {
                    return;
                }

                try
                {
                    if (mc.GridDovozSVP.DataRowCount == 0) return;
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVP dovozSVP = ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVP.Parse(mc.Číselníky, mc.Páťa.NactiDovozSVP((int)mc.GridDovozSVP.FocusedDataRow["Id"]));
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                    // The send is refused when the user lacks DovozSVP_Odeslání, or is neither the
                    // owner nor a same-workplace user with Operace_Editace, unless
                    // Operace_EdiaceCizí is set, which overrides both. Example: an owner without
                    // DovozSVP_Odeslání and without Operace_EdiaceCizí is refused.
                    if (((mc.Uživatel.Oprávnění & OprávněníUživatele.DovozSVP_Odeslání) == 0 ||
                       (dovozSVP.VlastnikId != (CeleCislo)(long)mc.Uživatel.Id && (dovozSVP.VlastnikPracoviste != mc.Uživatel.Pracoviště ||
                       (mc.Uživatel.Oprávnění & OprávněníUživatele.Operace_Editace) == 0)) &&
                        (mc.Uživatel.Oprávnění & OprávněníUživatele.Operace_EdiaceCizí) == 0))
                    {
                        XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání DovozSVP.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // A null, empty or whitespace-only H02 is filled with a new value from
                    // MainController.NovéLrn before the message is built.
                    if (dovozSVP.H02 == null || dovozSVP.H02.Trim().Length == 0)
                    {
                        dovozSVP.H02 = MainController.NovéLrn();
                    }
                    // Gives the record an upper-case scenario GUID if it has none.
                    if (dovozSVP.DeklarantGuidScenare == null) dovozSVP.DeklarantGuidScenare = System.Guid.NewGuid().ToString().ToUpper();


                    // messageCode selects the transform and goes to mc.Páťa with the data;
                    // pMessageCode is written into the envelope.
                    string messageCode = "";
                    string pMessageCode = "";
                    string transferData = "";
                    string guidScenare = String.Empty;

                    // The storno request is checked first, so it is handled whatever the document
                    // state.
                    if (zpravaKod == "D_N_STOSVP")
                    {
                        // Modal dialog for the storno reason; any result other than OK restores
                        // the menu and returns without sending.
                        var zadaniStorna = new ZallaDor.Ncts.Klient.FrmDovozSVP.FormStorno((int)mc.GridDovozSVP.FocusedDataRow["Id"], guidScenare);
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        zadaniStorna.Icon = mc.meltaRexIcon;
                        zadaniStorna.ShowDialog(mc.mainForm);
                        if (zadaniStorna.DialogResult != DialogResult.OK)
                        {
                            AplikujRychlouZmenuDoMenu();
                            return;
                        }

                        // The reason and the current time are set on dovozSVP before the
                        // transform, so they appear in the transfer data and in the serialized
                        // record sent with it.
                        dovozSVP.QSTO07 = zadaniStorna.txtDůvodStorna.Text;
                        dovozSVP.QSTO02 = new DatumCas(DateTime.Now);

                        // The transform runs on the cleaned copy from FixC501, while dovozSVP
                        // itself keeps its UKL and VLA values for the stored record.
                        transferData += FixC501(dovozSVP).Transform("D_N_STOSVP");
                        messageCode = "D_N_STOSVP";
                        pMessageCode = "CZC11A";
                    }
                    else if (dovozSVP.Stav == ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVPStav.Nový)
                    {
                        transferData += FixC501(dovozSVP).Transform("D_N_PODSVP");
                        messageCode = "D_N_PODSVP";
                        pMessageCode = "CZC15A";
                    }
                    else if (dovozSVP.Stav == ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVPStav.OpravaZaslána)
                    {
                        // Same pattern as the storno branch: a modal dialog collects the
                        // correction reason, and cancelling it aborts the send.
                        var zadaniOpravy = new ZallaDor.Ncts.Klient.FrmDovozSVP.FormOprava((int)mc.GridDovozSVP.FocusedDataRow["Id"], guidScenare);
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        zadaniOpravy.Icon = mc.meltaRexIcon;
                        zadaniOpravy.ShowDialog(mc.mainForm);
                        if (zadaniOpravy.DialogResult != DialogResult.OK)
                        {
                            AplikujRychlouZmenuDoMenu();
                            return;
                        }

                        dovozSVP.QOPR05 = zadaniOpravy.txtDuvod.Text;
                        dovozSVP.QOPR02 = new DatumCas(DateTime.Now);

                        transferData += FixC501(dovozSVP).Transform("D_N_OPRSVP");
                        messageCode = "D_N_OPRSVP";
                        pMessageCode = "CZC17A";
                    }
                    else return; // nelze odeslat

                    ZallaDor.Common.Log.Write(string.Format("Příprava ECR 2.0 obálky pro zprávu DovozSVP s ID {0}", dovozSVP.Id));
                    // Keeps the current cursor so the finally can restore it, even if signing or
                    // sending throws.
                    System.Windows.Forms.Cursor current = System.Windows.Forms.Cursor.Current;
                    try
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        // The scenario GUID is replaced by one from mc.Páťa before the envelope is
                        // built, so the envelope and the record sent with the message carry the
                        // same value.
                        dovozSVP.DeklarantGuidScenare = mc.Páťa.GetScenarioGuid("").ToUpper();
                        string envelope = ZallaDor.Common.ECR20Helpers.GetECREnvelope20((int)dovozSVP.Id, dovozSVP.H01, dovozSVP.H02, dovozSVP.IdSubjektu, dovozSVP.DeklarantGuidScenare, pMessageCode, "ICS", false);
                        // transferData is passed by ref, and its value after this call is what
                        // gets sent.
                        bool podepsano = ZallaDor.Common.ECR20Helpers.SignMessageInECREnvelope20((int)dovozSVP.Id, messageCode, ref transferData, envelope, mc.Uživatel.PodpisovýCertifikát, false);
                        // When signing reports false, nothing is sent and this method shows no
                        // message.
                        if (podepsano != false)
                        {
                            ZallaDor.Common.Log.Write(string.Format("Zpráva podepsána, začínám odesílat zprávu DovozSVP s ID {0}", dovozSVP.Id));
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                            // Sends the signed transfer data together with the full serialized
                            // record and the message code.
                            mc.Páťa.OdesliDovozSVP(transferData, dovozSVP.ToString(), messageCode);
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                            ZallaDor.Common.Log.Write(string.Format("Zpráva odeslána - DovozSVP s ID {0}", dovozSVP.Id));
                        }
                    }
                    finally
                    {
                        System.Windows.Forms.Cursor.Current = current;
                    }

                    // Returning here still runs the outer finally, which enables the send action
                    // again.
                    return;
                }
                catch (Exception ex)
                {
                    // Any failure from loading to sending is shown to the user and written to the
                    // log in full.
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    XtraMessageBox.Show(ex.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ZallaDor.Common.Log.Write(ex.ToString());
                }
            }
            finally
            {
                this.isEnabledOdeslat = true;
                AplikujRychlouZmenuDoMenu();
            }
        }

        /// <summary>
        /// Shows the transfer content of the focused record in a maximized WebViewForm owned by the
        /// main form.
        /// </summary>
        public override void OnProhlednout()
        {
            if (mc.GridDovozSVP.DataRowCount == 0) return;
            String strtransferXML = mc.Páťa.ProhlédniDovozSVP((int)mc.GridDovozSVP.FocusedDataRow["Id"]);
            BrowserForm frm = new BrowserForm(strtransferXML, false);
            var frmW3CValidationResults = new ZallaDor.Ncts.Gui.WebViewForm(strtransferXML, false)
            {
                Text = "Prohlížení Dovoz SVP",
                Icon = mc.meltaRexIcon,
                WindowState = FormWindowState.Maximized
            };

            frmW3CValidationResults.Show(mc.mainForm);
        }

        /// <summary>
        /// Creates a copy of the focused record as a new stored record owned by the current user,
        /// then routes its id to the grid for focusing.
        /// </summary>
        public override void OnKopirovat()
        {
            try
            {
            

                if (mc.GridDovozSVP.DataRowCount == 0) return;
                // Copying needs the same flag as creating a new record.
                if ((mc.Uživatel.Oprávnění & OprávněníUživatele.DovozSVP_Založení) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového DovozSVP pomocí kopie ze stávajícího výstupu.", "Nedostatečná oprávnění", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                var svpOriginal = ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVP.Parse(mc.Číselníky, (mc.Páťa.NactiDovozSVP((int)mc.GridDovozSVP.FocusedDataRow["Id"])));
                // Parsing the serialized original gives a separate object that can be changed
                // without touching svpOriginal.
                var svpNew = ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVP.Parse(mc.Číselníky, svpOriginal.ToString());
                svpNew.Nazev = "Kopie " + svpNew.Nazev;
                // Identity, H01, H02, the scenario GUID and the timestamps are cleared so that the
                // copy is stored as a new document; the owner fields are set to the current user,
                // so the OnUpravit check passes for its creator.
                svpNew.Id.UnSet();
                svpNew.H01 = null;
                svpNew.H02 = null;
                svpNew.GuidScenare = null;
                svpNew.Vytvoreno.UnSet();
                svpNew.NaposledyUpraveno.UnSet();
                svpNew.DeklaracePodana.UnSet();
                svpNew.VlastnikId = (CeleCislo)(long)mc.Uživatel.Id;
                svpNew.VlastnikPracoviste = mc.Uživatel.Pracoviště;
                // VlozDovozSVP returns the stored record serialized, and parsing it gives the id
                // assigned on insert.
                string serializedTranzit = mc.Páťa.VlozDovozSVP(svpNew.ToString());
                ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVP newSvp = ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVP.Parse(mc.Číselníky, serializedTranzit);
                // Reuses the save handler with IsClosed false, so the new id is kept until the
                // grid refreshes.
                DocumentSavedOrClosed(newSvp, new DocumentSavedOrClosedArgs((int)newSvp.Id, false));
            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                XtraMessageBox.Show("Nepodařilo se vytvořit kopii tranzitu.\n" + ex.Message);
            }

        }
        /// <summary>
        /// Storno uses the send path with a fixed code, so the certificate, licence and permission
        /// checks all apply to it.
        /// </summary>
        public override void OnStorno()
        {
            OdesliDovozSVP("D_N_STOSVP");
        }
        public override void OnImport()
        {
            base.OnImport();
        }

        /// <summary>
        /// Opens the modal service dialog with the id, state and state text of the focused row,
        /// then disposes it after it closes.
        /// </summary>
        public override void OnServis()
        {
            if (mc.GridDovozSVP.DataRowCount == 0) return;
            DataRow dr = mc.GridDovozSVP.FocusedDataRow;
            ZallaDor.Ncts.Klient.FormServis formServis = new ZallaDor.Ncts.Klient.FormServis(mc.Páťa, mc.Číselníky);
            formServis.Icon = mc.meltaRexIcon;
            formServis.ShowDialog((int)dr["Id"], (ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVPStav)dr["StavId"], Convert.ToString(dr["Stav"]), mc.mainForm);
            formServis.Dispose();
        }

        /// <summary>
        /// The batch action first requires the DovozSVP licence, then falls back to the base
        /// behaviour.
        /// </summary>
        public override void OnDavkaL3O()
        {
            if (!TestLicence(MeltaRexLicenseManager.LicenseType.DovozSVP))
            {
                return;
            }

            base.OnDavkaL3O();
        }

        public override void OnNovyOPRI() { }

        /// <summary>
        /// Builds the user performance report: the VykonUzivatelu dialog returns a selection or
        /// null, and the report title shows the chosen date range and state filter.
        /// </summary>
        public override void OnVykonUzivatelu()
        {
            if (mc.GridDovozSVP.DataRowCount == 0)
            {
                return;
            }

            try
            {
                VUResult selectedDoVU = new VykonUzivatelu(mc.Páťa, mc.Číselníky, TypDokladu.DovozSVP).Show(mc.mainForm, mc.meltaRexIcon);
                
                if (selectedDoVU != null)
                {
                    DataTable dt = selectedDoVU.DataSource;

                    try
                    {
                        ZallaDor.Reports.VUReport.VUReport report = new ZallaDor.Reports.VUReport.VUReport(dt,
                                                    $"Dovoz za období od {selectedDoVU.DateFrom.ToString("dd.MM.yyyy")} do {selectedDoVU.DateTo.ToString("dd.MM.yyyy")}",
                                                    $"Filtr: Stav {selectedDoVU.State}");

                        // Print settings are loaded from an XML file in PostLineDataDirectoryPath
                        // and saved back after the report closes with settings.
                        string settingsPath = Path.Combine(PostLineDataDirectoryPath, "JalveNixPrinterSettingsVU.xml");
                        report.Show(PrintSettings.Load(settingsPath));

                        if (report.PrintSettings != null)
                        {
                            // The null-conditional operator makes a missing setting compare
                            // unequal to "true", so settings are saved unless
                            // NeukladatNastaveniTisku is "true" in any letter case.
                            if (ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
                            {
                                report.PrintSettings.Save(settingsPath);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Report errors are only logged and never shown to the user.
                        Log.Write(@"Dovoz - TiskDD: Při pokusu o vytištění dokladu došlo k následující chybě: " + ex.ToString());
                    }
                }
            }
            catch (ApplicationException ex)
            {
                // Only ApplicationException is shown here; other exceptions leave the handler.
                XtraMessageBox.Show(ex.Message, "Chyba při otevírání výkonu uživatelů.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Skočení do seznamu zpráv s aplikovaným filtrem podle MRN.
        /// </summary>
        public override void OnSeznamZprav()
        {
            // MRN stays empty when reading fails, for example with no focused row or a value that
            // is not a string, because the catch below is empty.
            string MRN = "";
            try
            {
                MRN = (string)mc.GridDovozSVP.FocusedDataRow["MRN"];
            }
            catch { }

            // Switches to the message list first, so the filter below applies to the grid now
            // shown.
            mc.SkokNaZpravySNavratem();

            if (MRN.Length > 0)
            {
                // Applies a prefix match on the MRN column; GuessAutoFilterRowValuesFromFilter
                // then shows that value in the auto filter row.
                mc.GridSeznamZprav.gridView.Columns["MRN"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[MRN] like '" + MRN + "%'");
                mc.GridSeznamZprav.gridView.GuessAutoFilterRowValuesFromFilter();
            }
            else
            {
                // Without an MRN, any filter already active on the message list is cleared.
                mc.GridSeznamZprav.gridView.ActiveFilter.Clear();
            }
        }
    }
}

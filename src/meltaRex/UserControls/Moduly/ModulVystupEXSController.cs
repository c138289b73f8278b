/*
 * Handles the menu and toolbar actions of the VystupEXS module: creating, editing, deleting,
 * copying, importing, sending, viewing and printing documents, and managing the grid selection.
 * Almost every action first returns when mc.GridVystupEXS has no rows, then takes the "Id" of the
 * focused or selected rows, loads that document through mc.Páťa.NactiVystupEXS and parses it with
 * VystupEXS.Parse. Permission checks test bit flags in mc.Uživatel.Oprávnění, and for edit and
 * send they also test ownership through VlastnikId and VlastnikPracoviste. Sending runs from
 * OnOdeslat or OnVyberOdeslat into OdesliVystupEXS, which serializes a FixC501 copy, wraps it in
 * an envelope, signs it and hands it to mc. The shared isEnabledOdeslat flag stays false for the
 * whole send and is restored in a finally block.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.FrmVystupEXS;
using ZallaDor.Ncts.Klient.Import;
using ZallaDor.Ncts.Klient.Module;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient.Vystup_EXS;
using ZallaDor.Common;
using ZallaDor;
using ZallaDor.PostLine.DataEF;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using meltaRex.Controllers;
using meltaRex.Base.Enums;
using ZallaDor.Ncts.Klient.Vyvoz;
using PrintSettings = ZallaDor.Reports.PrintSettings;
using ZallaDor.Reports;
using OprávněníUživatele = ZallaDor.Ncts.Klient.Oprávnění;
using G = ZallaDor.Ncts.Klient.Vystup_EXS.G;



namespace meltaRex.UserControls.Moduly
{
    /// <summary>
    /// Kontroler pro modul VystupEXS.
    /// </summary>
    public class ModulVystupEXSController : BaseModulController
    {
        /// <summary>
        /// Reports the VystupEXS module type; DocumentSavedOrClosed passes the same enum value to
        /// ModulyController.GetModul to reach this module's control.
        /// </summary>
        public override TypModuluEnum TypModulu { get { return TypModuluEnum.VystupEXS; } }

        /// <summary>
        /// Jestli je aktuální licence Demoverzí, tak vrací D
        /// </summary>
        /// <returns></returns>
        private string status()
        {
            // The result is passed into both FormVystupEXS constructors and compared with "D" in
            // OnKopirovat; null stands for a full licence, so any check for "D" treats it as not
            // demo.
            return !MeltaRexLicenseManager.Static.IsEnabled(MeltaRexLicenseManager.LicenseType.VystupEXS) ? "D" : null;
        }

        public override void OnNovy()
        {
            // The bitwise AND is nonzero only when the VyvozNarizeny flag is set; other flags in
            // Oprávnění play no part. OnKopirovat and OnImport use the same flag as their gate.
            if ((mc.Uživatel.Oprávnění & OprávněníUživatele.VyvozNarizeny) != 0)
            {
                // The wait cursor covers only the form's construction and is reset before the form
                // is shown.
                Cursor.Current = Cursors.WaitCursor;
                FormVystupEXS formVystupEXS = new FormVystupEXS(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, status());
                Cursor.Current = Cursors.Default;
                formVystupEXS.Icon = mc.meltaRexIcon;
                // The handler lets the form report its document id back, so the grid focus can
                // follow the document once it is saved or closed.
                formVystupEXS.DocumentSavedOrClosed += new PostLineBaseForm.DocumentSavedOrClosedHandler(DocumentSavedOrClosed);
                formVystupEXS.Show();
            }
            else
                XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového výstupuEXS.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// When the form closes, the row with that id is focused at once in mc.GridTcpP. On a save
        /// that does not close, the id is stored in VystupEXSIdToFocus on the module's
        /// XucModulVystupEXS. OnKopirovat also calls this with IsClosed false so that the new copy
        /// becomes the id to focus.
        /// </summary>
        private void DocumentSavedOrClosed(object sender, DocumentSavedOrClosedArgs e)
        {
            if (e.IsClosed == true)
                mc.FocusGridRowByDocumentId((OldCustomControls.NctsGridControl)this.mc.GridTcpP, e.DocumentId);
            else
            {
                ((XucModulVystupEXS)ModulyController.GetModul(TypModuluEnum.VystupEXS, false, true)).VystupEXSIdToFocus = e.DocumentId;
            }
        }

        public override void OnFiltr()
        {
            base.OnFiltr();
        }

        public override void OnUpravit()
        {
            // With no rows, FocusedDataRow has no "Id" to read, so the method returns silently.
            if (mc.GridVystupEXS.DataRowCount == 0)
                return;

            Cursor.Current = Cursors.WaitCursor;
            // The document comes from storage and not from the grid row, so the state and
            // ownership checks below use stored values.
            VystupEXS vyvozu = VystupEXS.Parse(mc.Číselníky, mc.Páťa.NactiVystupEXS((int)mc.GridVystupEXS.FocusedDataRow["Id"]));

            // Editing is open only in the Porizovano, Zamitnuty and Odbaven states; any other
            // state goes straight to the refusal message, even for the owner.
            if (vyvozu.Stav == VystupEXSStav.Porizovano
                || vyvozu.Stav == VystupEXSStav.Zamitnuty
                || vyvozu.Stav == VystupEXSStav.Odbaven)
            {
                // One of three conditions is enough: being the owner by Id; having the same
                // workplace as the owner together with VyvozPracNadrizeny; or having
                // VyvozNadrizeny at any workplace. For example, a VyvozPracNadrizeny user at a
                // different workplace is refused unless that user also has VyvozNadrizeny.
                if ((CeleCislo)mc.Uživatel.Id == vyvozu.VlastnikId
                    || (mc.Uživatel.Pracoviště == vyvozu.VlastnikPracoviste && (mc.Uživatel.Oprávnění & OprávněníUživatele.VyvozPracNadrizeny) != 0)
                    || (mc.Uživatel.Oprávnění & OprávněníUživatele.VyvozNadrizeny) != 0)
                {
                    // This constructor overload takes the id, so it opens the existing document
                    // instead of a blank one.
                    FormVystupEXS formVystupEXS = new FormVystupEXS(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, (int)mc.GridVystupEXS.FocusedDataRow["Id"], status());
                    Cursor.Current = Cursors.Default;
                    formVystupEXS.Icon = mc.meltaRexIcon;
                    formVystupEXS.DocumentSavedOrClosed += new PostLineBaseForm.DocumentSavedOrClosedHandler(DocumentSavedOrClosed);
                    formVystupEXS.Show();
                    // Returning here skips the shared refusal message below.
                    return;
                }
            }
            // Reached when either the state or the permission check fails; both cases show the
            // same message.
            Cursor.Current = Cursors.Default;
            XtraMessageBox.Show("Nemáte dostatečná oprávnění k úpravě tohoto výstupuEXS.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        public override void OnPosledniZprava()
        {
            if (mc.GridVystupEXS.DataRowCount == 0)
                return;


            Cursor.Current = Cursors.WaitCursor;
            int idVyvozu = (int)mc.GridVystupEXS.FocusedDataRow["Id"];
            // A return of -1 means no message exists for this document, which leads to the
            // information box instead of mc.ZobrazZprávu.
            int idZpravy = mc.Páťa.NajdiPosledniZpravuKVystupEXS(idVyvozu);
            Cursor.Current = Cursors.Default;

            if (idZpravy == -1)
                XtraMessageBox.Show("K tomuto výstupuEXS není žádná zpráva.", "Poslední zpráva", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                mc.ZobrazZprávu(idZpravy);
        }

        public override void OnSmazat()
        {
            if (mc.GridVystupEXS.DataRowCount == 0)
                return;

            // The state is read from the grid row's StavId column rather than by reloading the
            // document, as OnUpravit does.
            VystupEXSStav stav = (VystupEXSStav)mc.GridVystupEXS.FocusedDataRow["StavId"];

            // Users with SpravceAplikace may delete in any state; everyone else may delete only
            // documents still in Porizovano.
            if ((mc.Uživatel.Oprávnění & OprávněníUživatele.SpravceAplikace) > 0 || stav == VystupEXSStav.Porizovano)
            {
                if (XtraMessageBox.Show("Chcete opravdu smazat tento doklad ?", "Smazání dokladu", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // An administrator deleting a document that is not in Porizovano must also
                    // confirm a second warning; Cancel at either prompt returns without deleting.
                    if (stav != VystupEXSStav.Porizovano)
                        if (XtraMessageBox.Show("Chcete opravdu smazat tento doklad?" + Environment.NewLine + Environment.NewLine +
                            "Doklad se nachází ve stavu, kdy by smazán být neměl," + Environment.NewLine + "čeká pravděpodobně na zprávu od celního úřadu.", "Smazání dokladu", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                            return;
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        mc.Páťa.SmazVystupEXS((int)mc.GridVystupEXS.FocusedDataRow["Id"]);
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
                XtraMessageBox.Show("VystupEXS se nachází ve stavu, kdy by smazán být neměl, čeká pravděpodobně na zprávu od celního úřadu."
                    + Environment.NewLine
                    + "Pokud si přesto přejete tento doklad smazat, pak musíte mít oprávnění administrátora aplikace PostLine.",
                    "Smazání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Maps the focused row's state to a message code: Porizovano sends "D_N_EXS" and Zamitnuty
        /// sends "D_N_OPRX". Other states send nothing, and because the states exclude each other,
        /// at most one send happens per call.
        /// </summary>
        public override void OnOdeslat()
        {
            VystupEXSStav stav = (VystupEXSStav)mc.GridVystupEXS.FocusedDataRow["StavId"];
            if (stav == VystupEXSStav.Porizovano) OdesliVystupEXS("D_N_EXS");
            if (stav == VystupEXSStav.Zamitnuty) OdesliVystupEXS("D_N_OPRX");
        }

        /// <summary>
        /// Вычищает все данные в зависимости от кода вывоза z.B.:
        /// если указано 'TCR07' то поля с  'TCRxx' где xx>=1 и <=5 очищаются
        /// если указано 'TCE07' то поля с 'TCExx' где xx>=1 и <=5, соответственно, очищаются
        /// поля типа 'GTCR01' - очищаются в зависимости от того указан ли 'GTCR07'
        /// поля типа 'GTCE01' - очищаются в зависимости от того указан ли 'GTCE07'
        /// </summary>
        /// <param name="vystup"></param>
        private VystupEXS FixC501(VystupEXS vystup)
        {
            // Round-tripping through ToString and Parse gives an independent copy, so the caller's
            // document keeps all of its fields and only the outgoing XML loses them. For example,
            // with TCR07 set and TCR03 filled, copy.TCR03 becomes null while vystup.TCR03 stays as
            // it was. Fields 06 and 07 are never cleared.
            VystupEXS copy = VystupEXS.Parse(mc.Číselníky, vystup.ToString());
            if (!String.IsNullOrEmpty(copy.TCR07))
            {
                copy.TCR01 = null; copy.TCR02 = null; copy.TCR03 = null; copy.TCR04 = null; copy.TCR05 = null;
            }
            if (!String.IsNullOrEmpty(copy.TCE07))
            {
                copy.TCE01 = null; copy.TCE02 = null; copy.TCE03 = null; copy.TCE04 = null; copy.TCE05 = null;
            }
            // Each goods item is checked on its own; GTCR07 on one item does not clear fields on
            // any other item.
            foreach (G g in copy.G)
            {
                if (!String.IsNullOrEmpty(g.GTCR07))
                {
                    g.GTCR01 = null; g.GTCR02 = null; g.GTCR03 = null; g.GTCR04 = null; g.GTCR05 = null;
                }
                if (!String.IsNullOrEmpty(g.GTCE07))
                {
                    g.GTCE01 = null; g.GTCE02 = null; g.GTCE03 = null; g.GTCE04 = null; g.GTCE05 = null;
                }
            }
            return copy;
        }

        public override void OnVyberOdeslat()
        {
            // Without the VystupEXS licence, the duplicate check and the sending loop are both
            // skipped.
            if (!TestLicence(MeltaRexLicenseManager.LicenseType.VystupEXS))
                return;

            #region Priravik kontrola

            // The setting is compared after lowercasing and trimming, so " True " also enables the
            // check. A missing key disables it.
            if (ConfigurationSettings.AppSettings["Priravik"] != null && ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true")
            {
                string error = "";
                // This loop uses the checked selection in selectedId and not the focused row.
                foreach (int idVystupEXS in mc.GridVystupEXS.selectedId)
                {
                    VystupEXS vv = VystupEXS.Parse(mc.Číselníky, mc.Páťa.NactiVystupEXS(idVystupEXS));
                    if (vv.Stav == VystupEXSStav.Porizovano)
                    {
                        try
                        {
                            // Notes of five characters or fewer are not checked. Apostrophes are
                            // removed from the note before it is placed in the query text.
                            if (ConfigurationSettings.AppSettings["Priravik"] != null && ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true" && vv.Poznamka != null && vv.Poznamka.Length > 5)
                            {
                                string val = vv.Poznamka.Replace("'", "");
                                // Looks for other active VystupEXS records with the same note that
                                // were modified within the last 15 days; the record's own Id is
                                // excluded so it does not match itself.
                                string SQL = "Select Id From VystupEXS where Poznamka='" + val + "' and NaposledyUpraveno > DATEADD(day,-15,GETDATE()) and Aktivni=1 and Id<>" + vv.Id;
                                if (mc.Páťa.NactiSeznamId(SQL).Rows.Count > 0)
                                {
                                    error = error + "Ve VýstupEXS již existuje doklad: " + val + Environment.NewLine;
                                }
                                // The same 15-day note match is run against the Vyvoz table, where
                                // no Id is excluded.
                                SQL = "Select Id From Vyvoz where Poznamka='" + val + "' and NaposledyUpraveno > DATEADD(day,-15,GETDATE()) and Aktivni=1";
                                if (mc.Páťa.NactiSeznamId(SQL).Rows.Count > 0)
                                {
                                    error = error + "Ve Vývozu již existuje doklad: " + val + Environment.NewLine;
                                }
                            }
                        }
                        catch { }
                    }
                }
                // The protocol dialog appears only when at least one match was found. Cancel
                // aborts the whole batch; any other result goes on to sending.
                if (error.Length > 0 && new FormProtocol(error).ShowDialog() == DialogResult.Cancel)
                    return;
            }

            #endregion Priravik kontrola

            // Each selected document is reloaded, and only those in Porizovano are sent; the rest
            // are skipped without a message. The id is passed explicitly, so OdesliVystupEXS does
            // not fall back to the focused row.
            foreach (int idVystupEXS in mc.GridVystupEXS.selectedId)
            {
                VystupEXS xTrans = VystupEXS.Parse(mc.Číselníky, mc.Páťa.NactiVystupEXS(idVystupEXS));
                if (xTrans.Stav == VystupEXSStav.Porizovano)
                    OdesliVystupEXS("D_N_EXS", idVystupEXS);
            }
        }

        #region odeslani zpravy

        /// <summary>
        /// An id of -1 means the focused grid row. The outer try/finally ensures that every return
        /// path, including the early ones, sets isEnabledOdeslat back to true and reapplies the
        /// menu.
        /// </summary>
        public void OdesliVystupEXS(string zpravaKod, int id = -1)
        {
            // Sending is disabled in the menu for the whole duration of the call.
            isEnabledOdeslat = false;
            AplikujRychlouZmenuDoMenu();
            try
            {
                #region проверки перед отправкой

                // The signing certificate is checked first because SignMessageInECREnvelope20
                // needs it later on.
                if (mc.Uživatel.PodpisovýCertifikát == null)
                {
                    XtraMessageBox.Show("Zprávu nelze odeslat, dokud nezvolíte, kterým klíčem má být podepsána.\nUčinit tak můžete v záložce Nastavení.", "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (!TestLicence(MeltaRexLicenseManager.LicenseType.VystupEXS))
                    return;

                #endregion проверки перед отправкой
                #region подготовка

                try
                {
                    #region подготовка

                    // This guard also applies when an explicit id was passed in.
                    if (mc.GridVystupEXS.DataRowCount == 0)
                        return;

                    Cursor.Current = Cursors.WaitCursor;

                    if (id < 0)
                        id = (int)mc.GridVystupEXS.FocusedDataRow["Id"];

                    // When the document is not active, the method returns without a message.
                    if (mc.Páťa.CheckIsActive(id, TypDokladu.VystupEXS) == false)
                        return;

                    VystupEXS vyvozu = VystupEXS.Parse(mc.Číselníky, mc.Páťa.NactiVystupEXS(id));

                    // A Status of "D" stored on the document itself, as set on demo copies in
                    // OnKopirovat, blocks sending whatever the current licence is.
                    if (vyvozu.Status == "D")
                    {
                        mc.DemoMsg();
                        return;
                    }

                    Cursor.Current = Cursors.Default;

                    #endregion подготовка
                    #region проверки

                    // если нет прав на отправку доклада
                    if ((mc.Uživatel.Oprávnění & OprávněníUživatele.VyvozOdeslat) == 0 ||
                        (vyvozu.VlastnikId != (CeleCislo)mc.Uživatel.Id &&
                         !(vyvozu.VlastnikPracoviste == mc.Uživatel.Pracoviště &&
                           (mc.Uživatel.Oprávnění & OprávněníUživatele.VyvozPracNadrizeny) != 0)
                         &&
                         (mc.Uživatel.Oprávnění & OprávněníUživatele.VyvozNadrizeny) == 0))
                    {
                        // Reached when VyvozOdeslat is missing, or when the user is neither the
                        // owner, nor a same-workplace VyvozPracNadrizeny, nor a VyvozNadrizeny;
                        // the ownership part uses the same three conditions as OnUpravit.
                        XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání výstupuEXS.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // zpravaData first holds the transformed XML; SignMessageInECREnvelope20 then
                    // replaces it through ref.
                    string zpravaData = "";
                    string messageCode = String.Empty;

                    #endregion проверки

                    #region нужная сущность
                    switch (zpravaKod)
                    {
                        case "D_N_EXS":
                            {
                                // The initial message is allowed only from Porizovano.
                                if (vyvozu.Stav != VystupEXSStav.Porizovano)
                                {
                                    XtraMessageBox.Show("Tento doklad nelze odeslat, protože byl již odeslán.", "Odeslání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }

                                // A scenario GUID is generated in upper case only when none is
                                // stored yet.
                                if (vyvozu.DeklarantGuidScenare == null)
                                    vyvozu.DeklarantGuidScenare = Guid.NewGuid().ToString().ToUpper();
                                // QPOD01 is set to the current time on every first send.
                                vyvozu.QPOD01 = new Datum(DateTime.Now);

                                // A blank H02, such as one cleared by OnKopirovat or OnImport,
                                // receives a fresh value from MainController.NovéLrn.
                                if (vyvozu.H02 == null || vyvozu.H02.Trim().Length == 0)
                                    vyvozu.H02 = MainController.NovéLrn();

                                // FixC501 serializes vyvozu after the changes above, so the new
                                // QPOD01, H02 and GUID appear in the XML, while the field clearing
                                // does not touch vyvozu.
                                String xxx = FixC501(vyvozu).Transform("D_N_EXS");
                                DokladyHelper.WriteStringToFile(xxx, "c:\\temp\\D_N_EXS.xml");
                                zpravaData = xxx;
                                // The code is passed into the envelope at GetECREnvelope20.
                                messageCode = "CZ615A";
                                break;
                            }
                        case "D_N_OPRX":
                            {
                                // The follow-up message is allowed only from Zamitnuty; QPOD01 and
                                // H02 are left as they are here.
                                if (vyvozu.Stav != VystupEXSStav.Zamitnuty)
                                {
                                    XtraMessageBox.Show("Tento doklad je ve stavu, kdy nelze odeslat.", "Odeslání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }

                                if (vyvozu.DeklarantGuidScenare == null)
                                    vyvozu.DeklarantGuidScenare = Guid.NewGuid().ToString().ToUpper();

                                string xxx = FixC501(vyvozu).Transform("D_N_OPRX");
                                DokladyHelper.WriteStringToFile(xxx, "c:\\temp\\D_N_OPRX.xml");
                                zpravaData = xxx;
                                messageCode = "CZ613A";
                                break;
                            }
                        // An unknown code returns at once; the outer finally still re-enables
                        // sending.
                        default:
                            AplikujRychlouZmenuDoMenu();
                            return;
                    }

                    #endregion нужная сущность
                    // The current cursor is saved so the finally below can restore it whatever the
                    // signing or sending does.
                    Cursor lastCursor = Cursor.Current;
                    try
                    {
                        #region отправляем сообщния в нужном формате

                        Cursor.Current = Cursors.WaitCursor;

                        // This overwrites the GUID chosen in the switch. zpravaData was built
                        // before this line and keeps the earlier value, while the envelope and
                        // vyvozu.ToString() below use this one.
                        vyvozu.DeklarantGuidScenare = mc.Páťa.GetScenarioGuid("").ToUpper();

                        String ecrEnvelope20 = ECR20Helpers.GetECREnvelope20((int)vyvozu.Id, vyvozu.H01, vyvozu.H02, vyvozu.IdSubjektu, vyvozu.DeklarantGuidScenare, messageCode , "NCTS");

                        // The message is sent only when signing returns true; on false nothing is
                        // sent and no message is shown here.
                        if (ECR20Helpers.SignMessageInECREnvelope20((int)vyvozu.Id, zpravaKod, ref zpravaData, ecrEnvelope20
                            , mc.Uživatel.PodpisovýCertifikát))
                        {
                            // Both the signed message and the full document XML are handed over
                            // together with the document id and the message code.
                            mc.SendVystupEXSInECREnvelope20((int)vyvozu.Id, zpravaData, vyvozu.ToString(), zpravaKod);
                        }

                        #endregion отправляем сообщния в нужном формате
                    }
                    finally
                    {
                        Cursor.Current = lastCursor;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception during preparation, signing or sending is shown and logged;
                    // the outer finally still runs afterwards.
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show(ex.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Log.Write(ex.ToString());
                }

                #endregion подготовка
            }
            finally
            {
                isEnabledOdeslat = true;
                AplikujRychlouZmenuDoMenu();
            }
        }
        #endregion отправка сообщения

        public override void OnProhlednout()
        {
            if (mc.GridVystupEXS.DataRowCount == 0)
                return;

            Cursor.Current = Cursors.WaitCursor;
            // The returned string is what BrowserForm displays, maximized, in a form that does not
            // block the caller.
            string proHlednou = mc.Páťa.ProhledniVystupEXS((int)mc.GridVystupEXS.FocusedDataRow["Id"]);
            Cursor.Current = Cursors.Default;

            BrowserForm prohlizec = new BrowserForm(proHlednou, false);
            prohlizec.Text = "VýstupEXS";
            prohlizec.Icon = mc.meltaRexIcon;
            prohlizec.WindowState = FormWindowState.Maximized;

            prohlizec.Show();
        }

        public override void OnKopirovat()
        {
            try
            {
                if (mc.GridVystupEXS.DataRowCount == 0)
                    return;

                if ((mc.Uživatel.Oprávnění & OprávněníUživatele.VyvozNarizeny) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového výstupuEXS pomocí kopie ze stávajícího výstupu.",
                        "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;

                VystupEXS copySrc = VystupEXS.Parse(mc.Číselníky, mc.Páťa.NactiVystupEXS((int)mc.GridVystupEXS.FocusedDataRow["Id"]));
                // The copy is produced by the "KopieVystupEXS" transform and parsed back, so it
                // starts from what that transform keeps rather than from every source field.
                VystupEXS copy = VystupEXS.Parse(mc.Číselníky, copySrc.Transform("KopieVystupEXS"));

                // Clearing H02 makes the first send assign a new value from NovéLrn.
                copy.H02 = null;
                copy.Status = copySrc.Status;

                // With a demo licence a copy named "Zásilka" becomes "Demoverze - Kopie Zásilka"
                // and its Status becomes "D". Otherwise it becomes "Kopie Zásilka" and keeps the
                // source Status.
                copy.Nazev = ((status() == "D" ? "Demoverze - " : "") + "Kopie " + copy.Nazev);
                if (status() == "D")
                    copy.Status = status();
                // The copy restarts as Porizovano and is owned by the current user and workplace,
                // whoever owned the source.
                copy.Stav = VystupEXSStav.Porizovano;
                copy.VlastnikId = (CeleCislo)mc.Uživatel.Id;// UserID;
                copy.VlastnikPracoviste = mc.Uživatel.Pracoviště;// Workplace;
                if (ConfigurationSettings.AppSettings["Priravik"] != null && ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true")
                {
                    copy.AutoVystup = (CeleCislo)1;
                }
                // The returned XML is parsed again so that the Id assigned on insert can be read.
                string result = mc.Páťa.VlozVystupEXS(copy.ToString());
                VystupEXS newVyvoz = VystupEXS.Parse(mc.Číselníky, result);

                // Calling the handler with IsClosed false stores the new id as the row to focus,
                // without opening an editor.
                this.DocumentSavedOrClosed(newVyvoz, new DocumentSavedOrClosedArgs(((int)newVyvoz.Id), false));
            }
            catch (Exception ex)
            {
                // Any failure while loading, transforming or inserting is reported with the
                // exception text.
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Nepodařilo se vytvořit kopii tranzitu.\n" + ex.Message);
                return;
            }
        }

        public override void OnImport()
        {
            base.OnImport();

            ArrayList vyvozy = new ArrayList();
            int zapocitaneOdbaveni = 0;     //pro ziskani statistiky

            try
            {
                if ((mc.Uživatel.Oprávnění & OprávněníUživatele.VyvozNarizeny) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového dokladu pomocí importu vývozu ze souboru.",
                        "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                XmlDocument doc;
                OpenFileDialog importujVyvoz = new OpenFileDialog();
                importujVyvoz.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                importujVyvoz.Multiselect = true;
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // The filter order is fixed: index 1 is xls, index 2 is xlsx, and indexes from 3
                // on follow mc.ImportníModulyVyvoz in order.
                sb.Append("Excel 97-2003 (*.xls)|*.xls");
                sb.Append("|Excel (*.xlsx)|*.xlsx");

                foreach (IImportModule module in mc.ImportníModulyVyvoz)
                {
                    sb.AppendFormat("|{0} (*.{1})|*.{1}", module.PopisImportovanéhoFormátu, module.KoncovkaImportovanéhoFormátu);
                }
                importujVyvoz.Filter = sb.ToString();
                if (importujVyvoz.ShowDialog(mc.mainForm) != DialogResult.OK)
                {
                    return;
                }
                if (importujVyvoz.FileNames.Length == 0)
                    return;

                // Only the first file's extension chooses the branch, and an Excel import reads
                // only the first file even when several are selected.
                string ext = Path.GetExtension(importujVyvoz.FileNames[0]).ToLower();

                if (ext == ".xls" || ext == ".xlsx")
                {
                    ImportExcel importExcel = new ImportExcel(TypDokladu.VystupEXS, importujVyvoz.FileNames[0], mc.Číselníky, null, null, "");

                    // Excel documents are inserted as returned, and the return below skips the
                    // ownership and header resets applied to XML imports.
                    foreach (string val in importExcel.documents)
                    {
                        mc.Páťa.VlozVystupEXS(val);
                    }
                    return;
                }

                else
                {
                    // FilterIndex is 1-based and the two Excel entries come first, so FilterIndex
                    // 3 selects module 0 and FilterIndex 4 selects module 1.
                    if (importujVyvoz.FilterIndex > 2)
                    {
                        // A module with HromadnéZpracování gets all file names in one call, and
                        // one ImportException stops the whole import. Otherwise each file is
                        // imported on its own, and a failing file is reported and skipped.
                        if (((IImportModule)mc.ImportníModulyVyvoz[importujVyvoz.FilterIndex - 3]).HromadnéZpracování)
                        {
                            try
                            {
                                foreach (XmlDocument xmlDocument in ((IImportModule)mc.ImportníModulyVyvoz[importujVyvoz.FilterIndex - 3]).Importuj(importujVyvoz.FileNames,
                                    mc.uživatelskéČíselníky,
                                    mc.Uživatel.Jméno,
                                    mc.Uživatel.Login,
                                    mc.Uživatel.Pracoviště,
                                    mc.Uživatel.Nastavení.Jazyk))
                                {
                                    vyvozy.Add(xmlDocument);
                                }
                            }
                            catch (ImportException ex)
                            {
                                XtraMessageBox.Show(String.Format("Došlo k následující chybě při importu{0}{1}", Environment.NewLine, ex.Message));
                                Log.Write(String.Format("Import: Došlo k následující chybě při importu{0}{1}", Environment.NewLine, ex.Message));
                                return;
                            }
                        }
                        else
                        {
                            foreach (string fileName in importujVyvoz.FileNames)
                            {
                                try
                                {
                                    doc = new XmlDocument();
                                    doc = ((IImportModule)mc.ImportníModulyVyvoz[importujVyvoz.FilterIndex - 3]).
                                        Importuj(fileName, mc.uživatelskéČíselníky, mc.Uživatel.Jméno, mc.Uživatel.Login, mc.Uživatel.Pracoviště, mc.Uživatel.Nastavení.Jazyk);
                                }
                                catch (ImportException ex)
                                {
                                    XtraMessageBox.Show(String.Format("Nepodařilo se importovat soubor {1}.{0}{2}", Environment.NewLine, ex.PlnýNázevSouboru, ex.Message));
                                    Log.Write(String.Format("Import: Nepodařilo se importovat soubor {1}.{0}{2}", Environment.NewLine, ex.PlnýNázevSouboru, ex.ToString()));
                                    continue;
                                }
                                vyvozy.Add(doc);
                            }
                        }
                    }
                    else
                    {
                        // With an Excel filter chosen but a file that is not an Excel file, the
                        // files are loaded as plain XML; a file that fails to load is reported and
                        // left out.
                        foreach (string fileName in importujVyvoz.FileNames)
                        {
                            try
                            {
                                doc = new XmlDocument();
                                doc.Load(fileName);
                                vyvozy.Add(doc);
                            }
                            catch
                            {
                                XtraMessageBox.Show("Import: Nepodařilo se načíst soubor " + importujVyvoz.FileName);
                                Log.Write("Import: Nepodařilo se načíst soubor " + importujVyvoz.FileName);
                            }
                        }
                    }
                }
                // Nothing collected means nothing to insert, for example when every file failed.
                if (vyvozy.Count == 0)
                {
                    XtraMessageBox.Show("Nebyl importován žádný vývoz.");
                    return;
                }
                foreach (XmlDocument doc2 in vyvozy)
                {
                    try
                    {
                        // Only documents that have neither a /Dokumenty/Dokument nor a
                        // /Dokumenty/Slozka/Dokument node are inserted; documents that have one
                        // are passed over without a message.
                        XmlNode node = doc2.SelectSingleNode("/Dokumenty/Dokument");
                        if (node == null)
                            node = doc2.SelectSingleNode("/Dokumenty/Slozka/Dokument");
                        if (node == null)
                        {
                            VystupEXS vyvoz = new VystupEXS(mc.Číselníky, doc2);
                            // A document with no goods items, or a null first item, is rejected by
                            // the catch below.
                            if (vyvoz.G.Count == 0 || vyvoz.G[0] == null)
                                throw new ApplicationException("Importovaný soubor neobsahuje korektní doklad.");

                            // H43 is set to the item count, so three G items give H43 = 3. H01,
                            // H02 and Id are cleared so the document is stored as new, and
                            // ownership moves to the importing user.
                            vyvoz.H43 = new CeleCislo(vyvoz.G.Count);
                            vyvoz.H01 = null;
                            vyvoz.H02 = null;
                            vyvoz.Id.UnSet();

                            vyvoz.VlastnikId = (CeleCislo)mc.Uživatel.Id;
                            vyvoz.VlastnikPracoviste = mc.Uživatel.Pracoviště;
                            mc.Páťa.VlozVystupEXS(vyvoz.ToString());
                            zapocitaneOdbaveni++;
                        }
                    }
                    catch (Exception ex)
                    {
                        // An error in one document is reported, and the loop goes on with the next
                        // one.
                        XtraMessageBox.Show(String.Format("Došlo k chybě při importu.{0}{1}", Environment.NewLine, ex.Message));
                        Log.Write(String.Format("Došlo k chybě při importu.{0}{1}", Environment.NewLine, ex.ToString()));
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(String.Format("Při importu došlo k chybě.{0}{1}", Environment.NewLine, ex.Message), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public override void OnExport()
        { }

        public override void OnExportSeznamu()
        {
            // The licence is checked before the empty-grid test, so a missing licence stops the
            // export even for an empty list.
            if (!TestLicence(MeltaRexLicenseManager.LicenseType.VystupEXS))
                return;

            try
            {
                if (mc.GridVystupEXS.DataRowCount == 0)
                    return;

                mc.GridVystupEXS.Export();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Došlo k nečekané chybě při exportu seznamu dokladů do souboru.");
                Log.Write("Došlo k nečekané chybě při exportu seznamu dokladů do souboru: " + ex.ToString());
            }
        }

        public override void OnTiskSeznamu()
        {
            if (!TestLicence(MeltaRexLicenseManager.LicenseType.VystupEXS))
                return;

            try
            {
                if (mc.GridVystupEXS.DataRowCount == 0)
                    return;

                mc.GridVystupEXS.Report(mc.mainForm);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Došlo k nečekané chybě při tisku seznamu dokladů.");
                Log.Write("Došlo k nečekané chybě při tisku seznamu dokladů: " + ex.ToString());
            }
        }

        public override void OnTiskSeznamu2()
        {
            try
            {
                // This print has no licence check; the user confirms the row count first, for
                // example "Tisknout 12 dokladů ?".
                if (XtraMessageBox.Show("Tisknout " + this.mc.GridVystupEXS.DataRowCount.ToString() + " dokladů ?", "Tisk seznamu 2", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }
                ArrayList arrayList = new ArrayList();
                for (int i = 0; i < this.mc.GridVystupEXS.DataRowCount; i++)
                {
                    // Row handles 0 to DataRowCount - 1 give the rows in the grid view's current
                    // order and filtering, so the report follows what the grid shows.
                    arrayList.Add((int)((DataRowView)this.mc.GridVystupEXS.gridView.GetRow(i)).Row["Id"]);
                }
                new ZallaDor.Reports.ReportDokladySeznam.ReportVystupEXSSeznam2(arrayList, this.mc.Číselníky, this.mc.Páťa).ShowPreview();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Došlo k nečekané chybě při tisku seznamu.");
                Log.Write("Došlo k nečekané chybě při tisku seznamu: " + ex.ToString());
            }
        }
        public override void OnServis()
        {
            if (mc.GridVystupEXS.DataRowCount == 0)
                return;
            DataRow d = mc.GridVystupEXS.FocusedDataRow;
            FormServis fs = new FormServis(mc.Páťa, mc.Číselníky);
            fs.Icon = mc.meltaRexIcon;
            // The service dialog gets the id, the state as an enum and as display text; the form
            // is disposed once the modal dialog returns.
            fs.ShowDialog((int)d["Id"], (VystupEXSStav)d["StavId"], Convert.ToString(d["Stav"]), mc.mainForm, false);
            fs.Dispose();
        }

        public override void OnSeznamZprav()
        {
            string currentvystupexs = "";
            try
            {
                // When the MRN cast throws, the empty catch leaves an empty string, so the message
                // list is shown unfiltered.
                currentvystupexs = (string)mc.GridVystupEXS.FocusedDataRow["MRN"];
            }
            catch { }

            // The view switches to the message list before the filter is applied to its grid.
            mc.SkokNaZpravySNavratem();

            if (currentvystupexs.Length > 0)
            {
                // A prefix match: MRN "ABC" keeps every message whose MRN starts with "ABC".
                // GuessAutoFilterRowValuesFromFilter shows the value in the auto-filter row.
                mc.GridSeznamZprav.gridView.Columns["MRN"].FilterInfo = new ColumnFilterInfo("[MRN] like '" + currentvystupexs + "%'");
                mc.GridSeznamZprav.gridView.GuessAutoFilterRowValuesFromFilter();
            }
            else
            {
                mc.GridSeznamZprav.gridView.ActiveFilter.Clear();
            }
        }

        /// <summary>
        /// Переводим дипазаон Xml элементов doc с одного (${oldNameStart}) на другой (${newNameStart})
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="oldNameStart"></param>
        /// <param name="newNameStart"></param>
        private void RenStartXmlElement(System.Xml.Linq.XDocument doc, string oldNameStart, string newNameStart)
        {
            // Example: with ("TCR", "TE") the element "TCR01" becomes "TE01", while "GTCR03" is
            // left alone because it starts with "G" and is renamed only by the "GTCR" pass.
            foreach (System.Xml.Linq.XElement element in doc.Descendants())
            {
                if (element.Name.LocalName.StartsWith(oldNameStart))
                    element.Name = newNameStart + element.Name.ToString().Substring(oldNameStart.Length);
            }
        }

        /// <summary>
        /// Tisk VDD
        /// </summary>
        public override void OnTiskVDD()
        {
            // Prints the document on the VDD report built for Vyvoz documents, so the VystupEXS
            // XML is first converted into a form that VyvozData.Parse accepts.
            if (!TestLicence(MeltaRexLicenseManager.LicenseType.VystupEXS))
                return;

            try
            {
                if (mc.GridVystupEXS.DataRowCount == 0)
                    return;

                Cursor.Current = Cursors.WaitCursor;
                VystupEXS Vyvoz = VystupEXS.Parse(mc.Číselníky, mc.Páťa.NactiVystupEXS((int)mc.GridVystupEXS.FocusedDataRow["Id"]));
                // Demo documents are not printed.
                if (Vyvoz.Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }

                Cursor.Current = Cursors.Default;

                // Трансформируем поля XmlFomatområde начинающиеся на ${oldNameStart} - в ${newNameStart}
                System.Xml.Linq.XDocument ddd = System.Xml.Linq.XDocument.Parse(Vyvoz.ToString());
                // Each pass renames elements by prefix so that the VystupEXS elements match the
                // element names VyvozData expects.
                RenStartXmlElement(ddd, "COLODG", "COEXP");
                RenStartXmlElement(ddd, "TCR", "TE");
                RenStartXmlElement(ddd, "GTCR", "GTE");
                RenStartXmlElement(ddd, "TLODG", "TDKL");
                RenStartXmlElement(ddd, "QPOD01", "H36");

                // "Nespecifikovano" is replaced with "Nenastaven" in the whole text before
                // parsing, not only in particular elements.
                VyvozData vyvoz = VyvozData.Parse(mc.Číselníky, ddd.ToString().Replace("Nespecifikovano", "Nenastaven"), false);
                // Printer settings are loaded from this file before the preview and saved back
                // afterwards, unless NeukladatNastaveniTisku is "true" in any letter case.
                string printSettingsFile = Path.Combine(PostLineDataDirectoryPath, "PostLinePrinterSettingsVDD.xml");

                ModulVyvozController vez1 = new ModulVyvozController();
                // The report is built through ModulVyvozController. CRES15 goes in as yyyyMMdd
                // text when set and as null when it is not.
                ZallaDor.Reports.VDDReport.VDDReport x = vez1.CreateReportVDD(vyvoz, false, Vyvoz.CRES15.IsSet ? Vyvoz.CRES15.ToString("yyyyMMdd") : null);
                if (x != null)
                {
                    x.Show(PrintSettings.Load(printSettingsFile), "");
                    if (x.PrintSettings != null)
                    {
                        if (ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
                        {
                            x.PrintSettings.Save(printSettingsFile);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show(String.Format("Došlo k chybě při tisku dokladu.{0}{1}", Environment.NewLine, ex.Message));
                Log.Write(String.Format("Došlo k chybě při tisku dokladu.{0}{1}", Environment.NewLine, ex.ToString()));
            }
        }

        public override void OnVyberZrusit()
        {
            // The grid is refreshed so that the selection marks disappear from the rows.
            mc.GridVystupEXS.selectedId.Clear();
            mc.GridVystupEXS.RefreshDataSource();
        }

        public override void OnVyberVse()
        {
            // Adds the Id of every row in the grid view; the Contains check keeps ids that were
            // already selected from being added twice.
            for (int i = 0; i < mc.GridVystupEXS.DataRowCount; i++)
            {
                int idVystupu = (int)((DataRowView)this.mc.GridVystupEXS.gridView.GetRow(i)).Row["Id"];
                if (!mc.GridVystupEXS.selectedId.Contains(idVystupu))
                    mc.GridVystupEXS.selectedId.Add(idVystupu);
            }

            mc.GridVystupEXS.RefreshDataSource();
        }

        public override void OnVyberKopieDoNovy()
        {
            // cnt fixes the total at the start, so the progress reads "1/3", "2/3", "3/3" for
            // three selected documents.
            int c = 0; string cnt = mc.GridVystupEXS.selectedId.Count.ToString();

            ReferenceContainer<string> statusInfo = new ReferenceContainer<string>("");
            FormProcessInfo fpi = new FormProcessInfo(statusInfo);
            fpi.Show();
            try
            {
                foreach (Int64 idLongß in mc.GridVystupEXS.selectedId)
                {
                    int id = (int)idLongß;
                    try
                    {
                        // Application.DoEvents lets the progress form repaint in the middle of
                        // this loop on the UI thread.
                        c = c + 1; statusInfo.Value = c.ToString() + "/" + cnt; Application.DoEvents();
                        // A document is converted and added only when no entry with that id exists
                        // yet, so running the action again does not add it twice; an error on one
                        // id is swallowed and the loop goes on, and the finally closes the
                        // progress form.
                        if (Queries.DocUUIDById(id, TypDokladu.VystupEXSEF) == Guid.Empty)
                            Queries.DocAdd(ZallaDor.PostLine.DataEF.ConvertVystupEXS.ToEFC(VystupEXS.Parse(mc.Číselníky, mc.Páťa.NactiVystupEXS(id)), mc.Databáze, true), TypDokladu.VystupEXSEF, true);
                    }
                    catch (Exception ex) { ex.ToString(); }
                }
            }
            finally { fpi.Close(); }
        }
    }
}

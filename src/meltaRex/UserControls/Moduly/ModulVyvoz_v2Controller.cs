/*
 * Runs the export (VVyvoz) list module. Each override answers one list action: it checks the
 * user's right bits and the Vyvoz licence, loads the focused or checked document through
 * PostLineDataEF.Queries, and then opens a form, builds a report or sends a customs message.
 * Sending goes through OdesliVyvoz, which picks the message type from the cancellation reason and
 * the stored state. It transforms a copy cleaned by FixC0050, wraps and signs it in an ECR 2.0
 * envelope with the user's certificate and sends it; only after a successful signature does it
 * change state, owner and timestamps and save the tracked context. OnSetreni, OdesliEORIDotaz and
 * FormSetreniOKVyvoz follow the same build, sign and send order for their own messages. Copy
 * actions map an export into transit, CMR, EUR.1 or Výstup documents, and several actions read
 * GridVyvoz and the parsed VyvozData form instead of GridVyvoz_v2 and the EF model.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using CommonForms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Serializing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Helpers;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using ZallaDor.Common;
using static ZallaDor.Common.MeltaRexLicenseManager;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.EORI;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.Ncts.Klient.FormVVyvoz;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.Ncts.Klient.UPSVyvozAmazon;
using PostLineDataEF = ZallaDor.PostLine.DataEF;
using Vyvoz = ZallaDor.Ncts.Klient.Vyvoz;
using Tcp = ZallaDor.Ncts.Klient.Tcp;

namespace meltaRex.UserControls.Moduly
{
    /// <summary>
    /// Controller pro modul vývozu.
    /// </summary>
    public class ModulVyvoz_v2Controller : BaseModulController
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ModulVyvoz_v2Controller">ModulVyvoz_v2Controller</see> class.
        /// </summary>
        public ModulVyvoz_v2Controller()
        {
        }

        /// <summary>
        /// Gets the typ modulu. 
        /// </summary>
        public override meltaRex.Base.Enums.TypModuluEnum TypModulu
        {
            get { return meltaRex.Base.Enums.TypModuluEnum.Vyvoz; }
        }

        /// <summary>
        /// Returns "D" or null, and that value is passed as the third argument of each FormVVyvoz
        /// opened here, in OnNovy and in OnUpravit. The licence is read at the moment a form opens,
        /// so a licence that becomes active later affects only forms opened after that point, not a
        /// demo form already on screen.
        /// </summary>
        private string status()
        {
            // "D" marks the opened form as demo when the export licence is not active. Documents
            // saved in it carry Metadata_Status "D", which print, export and send refuse.
            if (!MeltaRexLicenseManager.Static.IsEnabled(LicenseType.Vyvoz)) { return "D"; }
            return null;
        }

        #region Veřejné metody

        /// <summary>
        /// Obnoví smazaný doklad.
        /// </summary>
        public override void OnObnovitSmazany()
        {
            // Starts at -1 so that the error title and the log line still carry a number when the
            // failure happens before the focused row's ID is read.
            int id = -1;
            try
            {
                // The wait cursor stays on through the load, the save and the log write, and the
                // finally block puts the default cursor back on every path.
                Cursor.Current = Cursors.WaitCursor;
                // The grid's rows are VVyvoz entities, so the focused row is cast directly. With
                // no focused row the cast gives null and the .ID access throws; the catch below
                // then reports the failure with id still -1.
                id = ((VVyvoz)mc.GridVyvoz_v2.FocusedDataRow).ID;
                // The grid entity is used only for its ID. The document is loaded again by UUID
                // into a fresh PostLineContext, so the flag change below is tracked by that
                // context and written by SaveChanges on the same instance.
                var uuid = PostLineDataEF.Queries.DocUUIDById(id, TypDokladu.VVyvoz);
                var dbContext = new PostLineContext();
                var data = PostLineDataEF.Queries.VVyvozGet(uuid, dbContext, false);
                // Only the active flag is turned back on. State, owner and the other metadata stay
                // as they were when the document was deleted, so the restored document reappears
                // with its old state.
                data.Metadata_Aktivni = true;
                // The log entry and the list refresh on the next line run only after this save
                // succeeds; a failed save jumps straight to the catch and logs nothing to the
                // database log.
                PostLineDataEF.Queries.SaveChanges(dbContext);
                // 158 is the log event code for restoring a deleted export, and 154 is the code
                // for viewing one.
                mc.Databáze.ZapišDoLogu(mc.Uživatel.Id, string.Format("Uživatel obnovil smazaný Vývoz s id {0}", data.ID), 158); mc.RaiseListInvalid(id, TypOperace.Modified, TypDokladu.VVyvoz);
            }
            catch (Exception ex)
            {
                // The cursor is reset before the message box so the box is not shown under the
                // wait cursor. The finally block resets it again, which is harmless.
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show(ex.Message, "Chyba při pokusu o obnovení smazaného dokladu s Id " + id.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write(string.Format("Chyba při pokusu o obnovení smazaného vývozu s id {0}: {1}", id, ex.ToString()));
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Zobrazí formulář pro nový vývoz.
        /// </summary>
        public override void OnNovy()
        {
            // CanShowForm is asked about an empty UUID and the new-document form type before the
            // rights check. When it refuses, the method returns without any message of its own.
            if (!ZallaDor.Ncts.Klient.Frm.FormHelper.CanShowForm(Guid.Empty, typeof(ZallaDor.Ncts.Klient.FormVVyvoz.FormVVyvoz)))
            {
                return;
            }

            // Rights are bit flags packed in one long. The AND keeps only the VývozZapis bit, and
            // a nonzero result means the right is granted. For example, with rights 0b0110 and a
            // flag of 0b0100 the result is 0b0100 and the form opens; with a flag of 0b1000 the
            // result is 0 and the warning below is shown.
            if (((long)mc.Uživatel.Oprávnění & (long)ZallaDor.Ncts.Klient.Oprávnění.VývozZapis) != 0)
            {
                // Guid.Empty is passed as the document UUID, the same value CanShowForm was asked
                // about above. The form also gets the shared form parameters from
                // mc.GetFormParams() and the demo marker from status().
                FormUtils.ShowCenteredOnScreen(new ZallaDor.Ncts.Klient.FormVVyvoz.FormVVyvoz(Guid.Empty, mc.GetFormParams(), status()) { Icon = mc.meltaRexIcon }, mc.mainForm);
            }
            else
            {
                XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového vývozu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Attached to the template forms opened by OnNovyPodleSablony and OnUpravitSablonu. It
        /// reads neither sender nor e.
        /// </summary>
        private void DocumentSavedOrClosed(object sender, DocumentSavedOrClosedArgs e)
        {
            // Lets pending window messages run when the template form saves or closes.
            Application.DoEvents();
        }

        /// <summary>
        /// Vypíše data celního dokladu do evidenční knihy. Bude se brát na vědomí nastavené podmínky filtru.
        /// </summary>
        public override void OnEvidencniKniha()
        {
            // Only the VývozZapis bit is tested before the book opens. Without it, just the
            // warning is shown and nothing is loaded.
            if (((long)mc.Uživatel.Oprávnění & (long)ZallaDor.Ncts.Klient.Oprávnění.VývozZapis) == 0)
            {
                XtraMessageBox.Show("Nemáte dostatečná oprávnění pro otevření evidenční knihy. Pro tuto operaci je vyžadováno oprávnění pro Prohlížení vývozů v rámci celé firmy.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    // The book is built for TypDokladu.Vyvoz with an empty last argument and shown
                    // without a list of IDs, unlike the selected-documents variant below. Only
                    // ApplicationException is caught here; any other exception goes up to the
                    // caller.
                    var evb = new ZallaDor.Ncts.Statistics.EvidenceBook(mc.Páťa, mc.Číselníky, mc.Uživatel, TypDokladu.Vyvoz, "");
                    evb.Show(mc.mainForm, mc.meltaRexIcon);
                }
                catch (System.ApplicationException ex)
                {
                    // The exception's own message is shown as the text, with a fixed title;
                    // nothing is written to the log on this path.
                    XtraMessageBox.Show(ex.Message, "Chyba při otevírání evidenční knihy", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Vypíše data celního dokladu do evidenční knihy. Bude se brát na vědomí zaškrtnuté vybrané doklady.
        /// </summary>
        public override void OnEvidencniKnihaVybraneDoklady()
        {
            // The list here counts rows in GridVyvoz, not GridVyvoz_v2, and the focused row is
            // read from the same grid.
            if (mc.GridVyvoz.DataRowCount == 0) return;

            // This variant tests the VývozProhlížení2 bit rather than VývozZapis.
            if (((long)mc.Uživatel.Oprávnění & (long)ZallaDor.Ncts.Klient.Oprávnění.VývozProhlížení2) == 0)
            {
                XtraMessageBox.Show("Nemáte dostatečná oprávnění pro otevření evidenční knihy. Pro tuto operaci je vyžadováno oprávnění pro Prohlížení vývozů v rámci celé firmy.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    var evb = new ZallaDor.Ncts.Statistics.EvidenceBook(mc.Páťa, mc.Číselníky, mc.Uživatel, TypDokladu.Vyvoz, "");
                    // Exactly one ID is passed: the "Id" column of the focused GridVyvoz row. The
                    // book therefore shows that single document even when other rows are checked.
                    evb.Show(mc.mainForm, mc.meltaRexIcon, new int[] { (int)mc.GridVyvoz.FocusedDataRow["Id"] });
                }
                catch (System.ApplicationException ex)
                {
                    XtraMessageBox.Show(ex.Message, "Chyba při otevírání evidenční knihy", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Vypíše evidenci vývozu, bez ohledu na výběr.
        /// </summary>
        public override void OnEvidenceVyvozu()
        {
            try
            {
                // The IDs are taken from the grid's visible rows, so the active filter and sorting
                // decide what the report covers.
                ArrayList ids = new ArrayList();
                for (int i = 0; i < mc.GridVyvoz_v2.DataRowCount; i++)
                {
                    // The cursor is set to the default arrow on every pass, so no wait cursor
                    // shows while the IDs are collected. The finally block sets it to the default
                    // again at the end.
                    Cursor.Current = Cursors.Default;
                    ids.Add(((VVyvoz)mc.GridVyvoz_v2.gridView.GetRow(i)).ID);
                }
                // ReportPrehledDPH receives the ArrayList of int IDs and the main form. The
                // preview opens only when the report reports its data as loaded; otherwise the
                // method ends without a message and the finally block resets the cursor.
                var report = new ZallaDor.Reports.ReportPrehledDPH.ReportPrehledDPH(ids, mc.mainForm);
                if (report.DataLoaded) DevExpress.XtraReports.UI.XtraReportPreviewExtensions.ShowRibbonPreview(report);
            }
            catch (Exception ex)
            {
                // The user sees only a fixed text, while the full exception goes to the log.
                XtraMessageBox.Show("Došlo k nečekané chybě při tisku přehledu DPH.");
                Log.Write("Došlo k nečekané chybě při tisku přehledu DPH: " + ex.ToString());
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        /// <summary>
        /// Vypíše evidenci vývozu pro vybraný vývozní doklad.
        /// </summary>
        public override void OnEvidenceVyvozuSelectedItem()
        {
            // This action works on GridVyvoz and the parsed VyvozData form, not on GridVyvoz_v2.
            // An empty GridVyvoz ends it before the cursor changes.
            if (mc.GridVyvoz.DataRowCount == 0) return;

            // DoEvents lets the wait cursor appear before the load and the transform block the UI
            // thread.
            Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents();

            // There is no catch here. An exception from loading, building the XML, transforming or
            // showing goes up to the caller, and only the cursor is reset by the finally block.
            try
            {
                // NačtiVyvoz returns the stored document for the focused integer Id, and
                // VyvozData.Parse turns it into the object whose Stav is tested below.
                var data = ZallaDor.Ncts.Klient.Vyvoz.VyvozData.Parse(mc.Číselníky, mc.Páťa.NačtiVyvoz((int)mc.GridVyvoz.FocusedDataRow["Id"]), false);

                // The VAT overview is only made for released, closed or cancelled documents.
                if ((data.Stav != Vyvoz.VyvozStav.Propusteno) && (data.Stav != Vyvoz.VyvozStav.Uzavreno) && (data.Stav != Vyvoz.VyvozStav.Stornovano) && (data.Stav != Vyvoz.VyvozStav.StornDBCamRece))
                {
                    XtraMessageBox.Show("Vybraný doklad není v odpovídajícím stavu (Propuštěno|Uzavřeno|Stornováno)");
                    return;
                }

                // The root element is CZ599A and whitespace is preserved, so the JSD content
                // copied in below keeps its layout when InnerXml is set.
                XmlDocument rootDoc = new XmlDocument();
                rootDoc.PreserveWhitespace = true;
                rootDoc.LoadXml("<CZ599A/>");

                // With a single document, each counter ends at 0 or 1. StornDBCamRece counts as
                // exited together with Uzavreno.
                int vystoupeno = 0, propusteno = 0, stornovano = 0;

                // GetJSDXmlData builds the XML for this one document. Only its inner XML is used,
                // placed under the JSD element created next.
                var EVD = mc.GetJSDXmlData(data);

                var structModule = rootDoc.DocumentElement.AppendChild(rootDoc.CreateElement("JSD"));
                XmlAttribute attrSD = rootDoc.CreateAttribute("stav");
                attrSD.InnerText = data.Stav.ToString();
                structModule.Attributes.Append(attrSD);

                // Worked values for the three counters: Stav Uzavreno gives vystoupenych 1,
                // propustenych 0, stornovanych 0. Propusteno gives 0, 1, 0. Stornovano gives 0, 0,
                // 1. StornDBCamRece gives 1, 0, 0, since it counts only as exited.
                if (data.Stav == Vyvoz.VyvozStav.Stornovano)
                    stornovano++;

                if ((data.Stav == Vyvoz.VyvozStav.Uzavreno) || (data.Stav == Vyvoz.VyvozStav.StornDBCamRece))
                    vystoupeno++;
                else if (data.Stav == Vyvoz.VyvozStav.Propusteno)
                    propusteno++;

                // Setting InnerXml replaces the element's content but keeps the "stav" attribute
                // added above.
                structModule.InnerXml = EVD.InnerXml;

                XmlAttribute attrOd = rootDoc.CreateAttribute("od");
                // The "od" value comes from the user's VytvořeníStaršíNež filter setting and "do"
                // from VytvořeníMladšíNež, each passed through MSSQL.SpočítejOmezujícíDatum. These
                // come from the filter settings, not from dates stored in the document.
                string s = MSSQL.SpočítejOmezujícíDatum(mc.Uživatel.Nastavení.Filtr.VytvořeníStaršíNež);
                // When the filter sets no date limit, the attribute is written as an empty string.
                attrOd.InnerText = s != null ? s : "";
                rootDoc.DocumentElement.Attributes.Append(attrOd);

                XmlAttribute attrDo = rootDoc.CreateAttribute("do");
                s = MSSQL.SpočítejOmezujícíDatum(mc.Uživatel.Nastavení.Filtr.VytvořeníMladšíNež);
                attrDo.InnerText = s != null ? s : "";
                rootDoc.DocumentElement.Attributes.Append(attrDo);

                // The three counters are written as decimal text attributes on the CZ599A root,
                // next to od and do.
                XmlAttribute attrVystoupeno = rootDoc.CreateAttribute("vystoupenych");
                attrVystoupeno.InnerText = vystoupeno.ToString();
                rootDoc.DocumentElement.Attributes.Append(attrVystoupeno);

                XmlAttribute attrPropusteno = rootDoc.CreateAttribute("propustenych");
                attrPropusteno.InnerText = propusteno.ToString();
                rootDoc.DocumentElement.Attributes.Append(attrPropusteno);

                XmlAttribute attrStornovano = rootDoc.CreateAttribute("stornovanych");
                attrStornovano.InnerText = stornovano.ToString();
                rootDoc.DocumentElement.Attributes.Append(attrStornovano);

                // mc.Transform applies the Vyvoz_DPH stylesheet to the assembled XML and returns
                // the text that BrowserForm shows. The second BrowserForm argument is false.
                string eviVyvozu = mc.Transform(rootDoc, "Vyvoz_DPH");
                Cursor.Current = Cursors.Default;
                FormUtils.ShowCenteredOnScreen(new ZallaDor.Ncts.Klient.BrowserForm(eviVyvozu, false) { Text = "Vývoz - Přehled DPH (pro tisk stiskněte Ctrl + P nebo Alt + P)", Icon = mc.meltaRexIcon, WindowState = FormWindowState.Maximized }, mc.mainForm);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Zobrazí formulář šetření a případně odešle odpověď na šetření celnímu úřadu (máme-li oprávnění), jinak vypíše chybu.
        /// </summary>
        public override void OnSetreni()
        {
            // The certificate check comes first, before the licence test and outside the try.
            // Without a certificate nothing else runs, and the finally block with its list refresh
            // is not reached either.
            if (mc.Uživatel.PodpisovýCertifikát == null)
            {
                XtraMessageBox.Show("Zprávu nelze odeslat, dokud nezvolíte, kterým klíčem má být podepsána.\nUčinit tak můžete v záložce Nastavení.", "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // When TestLicence returns false, the method ends here, also before the try, so no
            // list refresh follows.
            if (!this.TestLicence(LicenseType.Vyvoz))
                return;

            // Stays -1 when the method leaves before a row is read, and the finally block then
            // raises the list change with -1.
            int idTmp = -1;

            try
            {
                // A return inside the try still runs the finally block, so an empty grid still
                // triggers the refresh and the menu update with idTmp -1.
                if (mc.GridVyvoz_v2.DataRowCount == 0) return;

                Cursor.Current = Cursors.WaitCursor;
                // The grid entity gives only the ID. The UUID lookup and VVyvozGet load a tracked
                // copy into dbContext, so SaveChanges below writes both the form's changes and the
                // new state to that same entity.
                idTmp = ((VVyvoz)mc.GridVyvoz_v2.FocusedDataRow).ID;
                var uuid = PostLineDataEF.Queries.DocUUIDById(idTmp, TypDokladu.VVyvoz);
                var dbContext = new PostLineContext();
                var data = PostLineDataEF.Queries.VVyvozGet(uuid, dbContext, false);

                // Demo documents stop here with the demo message. No form is shown, but the
                // finally block still refreshes the row and the menu.
                if (data.Metadata_Status == "D")
                {
                    this.mc.DemoMsg();
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                // Sending needs the send right, plus one of these: ownership of the document, the
                // workplace right with a matching workplace, or the right to all exports.
                if (((long)mc.Uživatel.Oprávnění & (long)ZallaDor.Ncts.Klient.Oprávnění.VývozOdesilat) != 0 && ((data.Metadata_VlastnikId == mc.Uživatel.Id) || (data.Metadata_VlastnikPracoviste == mc.Uživatel.Pracoviště && (((long)mc.Uživatel.Oprávnění & (long)ZallaDor.Ncts.Klient.Oprávnění.VývozPracoviště) != 0) || (((long)mc.Uživatel.Oprávnění & (long)ZallaDor.Ncts.Klient.Oprávnění.VývozVše) != 0))))
                {
                    // The tracked entity itself is handed to the form, so whatever the form
                    // changes on it is what SaveChanges writes. The form also gets the back-end
                    // object and both the shared and the user's code lists.
                    FormSetreni setreni = new FormSetreni(data, mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky);
                    Cursor.Current = Cursors.Default;
                    setreni.Icon = mc.meltaRexIcon;
                    // The form is shown modally over the main form, and the DialogResult it leaves
                    // decides below whether to save and whether to send.
                    setreni.ShowDialog(mc.mainForm);
                    // OK only saves the changes made in the form. Yes saves them and also sends
                    // the CZ583C reply.
                    if ((setreni.DialogResult == DialogResult.OK) || (setreni.DialogResult == DialogResult.Yes))
                    {
                        // This save runs before the LRN is nulled below, so the null used for the
                        // envelope is not stored by it.
                        PostLineDataEF.Queries.SaveChanges(dbContext);
                        if (setreni.DialogResult == DialogResult.Yes)
                        {
                            // The stylesheet and scenario codes belong together: E_EXT_RSP_CZ583C
                            // builds the message body, and CZ583C names the scenario in both the
                            // envelope and the send call.
                            string xslTrans = "E_EXT_RSP_CZ583C";
                            string scenario = "CZ583C";
                            // The stored LRN is kept so it can be put back after sending, before
                            // the second save.
                            var originalLRN = data.ExportOperation_LRN;
                            if (data.ExportOperation_MRN != null)
                            {
                                data.ExportOperation_LRN = null;
                            }
                            // FixC0050 works on a separate copy, so clearing party names and
                            // addresses for the message does not touch the tracked entity that is
                            // saved below.
                            string transData = FixC0050(data).ToXml().Transform(xslTrans);
                            // The cursor in effect is kept, so the finally block puts back exactly
                            // that cursor after signing and sending, whether or not they succeed.
                            Cursor wCursor = Cursor.Current;
                            try
                            {
                                Cursor.Current = Cursors.WaitCursor;
                                // The scenario GUID is replaced before the envelope is built, so
                                // the envelope and the stored document carry the same value. It
                                // reaches the database only through the second SaveChanges.
                                data.Metadata_DeklarantGuidScenare = mc.Páťa.GetScenarioGuid("").ToUpper();
                                string ecr20msg = "";
                                // The envelope gets the document ID, MRN, LRN, subject ID,
                                // scenario GUID, scenario code and the "NCTS" system name. With an
                                // MRN present, the LRN slot is null because of the step above.
                                ecr20msg = ECR20Helpers.GetECREnvelope20(data.ID, data.ExportOperation_MRN, data.ExportOperation_LRN, data.Metadata_IdSubjektu, data.Metadata_DeklarantGuidScenare, scenario, "NCTS");
                                // transData is passed by reference and the same variable is sent
                                // next, so what the signing step leaves in it is what goes out.
                                // When signing returns false, nothing is sent, the state stays as
                                // it was and the second save does not run.
                                if (ECR20Helpers.SignMessageInECREnvelope20(data.ID, xslTrans, ref transData, ecr20msg, mc.Uživatel.PodpisovýCertifikát))
                                {
                                    // With an MRN present, the LRN argument here is null, because
                                    // the original value is restored only after sending.
                                    mc.SendVVyvozInECREnvelope20(data.ID, transData, data.ExportOperation_LRN, scenario);
                                    // The old state is kept in Metadata_PredchoziStav before the
                                    // state becomes SetreniPodano, so the state before the reply
                                    // can still be read from the document.
                                    data.Metadata_PredchoziStav = data.Metadata_Stav;
                                    data.Metadata_Stav = (int)Vyvoz.VyvozStav.SetreniPodano;
                                    data.Metadata_NaposledyUpraveno = mc.Páťa.AppServerNow();
                                    // Sending takes over the document when someone else owns it:
                                    // the former owner moves to Metadata_PredchoziVlastnikId, and
                                    // owner and workplace become the current user's. The log line
                                    // is written before these fields change.
                                    if (data.Metadata_VlastnikId != mc.Uživatel.Id)
                                    {
                                        Log.Write("Uživatel s id " + mc.Uživatel.Id + "přebírá vlastnictví vývozu vydaného s id " + data.ID + ", které původně patřilo uživateli s id " + data.Metadata_PredchoziVlastnikId);
                                        data.Metadata_PredchoziVlastnikId = data.Metadata_VlastnikId;
                                        data.Metadata_VlastnikId = mc.Uživatel.Id;
                                        data.Metadata_VlastnikPracoviste = mc.Uživatel.Pracoviště;
                                    };
                                    // The LRN is restored before the second save so that the null
                                    // used for the envelope is not stored.
                                    data.ExportOperation_LRN = originalLRN;
                                    PostLineDataEF.Queries.SaveChanges(dbContext);
                                }
                            }
                            finally
                            {
                                Cursor.Current = wCursor;
                            }
                            // After a send, the list and the menu are refreshed here, and then
                            // again in the finally block, which runs on every path.
                            mc.RaiseListInvalid(idTmp, TypOperace.Modified, TypDokladu.VVyvoz);
                            AplikujRychlouZmenuDoMenu();
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání vývozu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one from the first SaveChanges, shows the exception's
                // message to the user and writes the full exception to the log.
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show(ex.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write(ex.ToString());
            }
            finally
            {
                // The list refresh also runs when the form was cancelled or sending failed. With
                // no focused row, idTmp stays -1.
                this.isEnabledOdeslat = true;
                // isEnabledOdeslat is set back to true here, though this method never sets it to
                // false itself; OdesliVyvoz clears it at its start.
                mc.RaiseListInvalid(idTmp, TypOperace.Modified, TypDokladu.VVyvoz); AplikujRychlouZmenuDoMenu();
            }
        }

        /// <summary>
        /// Zobrazí formulář filtru nad vývozem.
        /// </summary>
        public override void OnFiltr()
        {
            base.OnFilter();
        }

        /// <summary>
        /// Zobrazí formulář pro využití záruk.
        /// </summary>
        public override void OnVyuzitiZaruk()
        {
            base.OnVyuzitiZaruk();
        }

        /// <summary>
        /// Zobrazí editaci vybraného vývozu, máme-li oprávnění. Jinak vypíše chybu.
        /// </summary>
        public override void OnUpravit()
        {
            // The cursor is reset at the start because OdesliVyvoz calls this method from its
            // validation dialog while its wait cursor is still on.
            Cursor.Current = Cursors.Default;
            if (mc.GridVyvoz_v2.DataRowCount == 0) return;
            // FocusedUUID is Guid.Empty when no document row is focused, and the method then does
            // nothing.
            Guid uuid = mc.GridVyvoz_v2.FocusedUUID;
            if (uuid == Guid.Empty) { return; }
            // A null context is passed. The entity here is only read for its active flag, state
            // and owner, and it is never saved.
            VVyvoz data = ZallaDor.PostLine.DataEF.Queries.VVyvozGet(uuid, null, false);
            // Inactive documents (deleted or null) are silently not opened.
            if (data.Metadata_Aktivni != true) return;

            // Only these states may be edited. For any other state, even the owner gets the
            // insufficient-rights message.
            if ((data.Metadata_Stav == (int)Vyvoz.VyvozStav.Uvolnen)
                || (data.Metadata_Stav == (int)Vyvoz.VyvozStav.Prijat)
                || (data.Metadata_Stav == (int)Vyvoz.VyvozStav.Zneplatnen)
                || (data.Metadata_Stav == (int)Vyvoz.VyvozStav.DodatecneInformace)
                || (data.Metadata_Stav == (int)Vyvoz.VyvozStav.Nezpracovan)
                || (data.Metadata_Stav == (int)Vyvoz.VyvozStav.DodatekSestaven)
                || (data.Metadata_Stav == (int)Vyvoz.VyvozStav.NezpracovanCCRece))
            {
                // Within an editable state, editing needs ownership, or the workplace right on the
                // same workplace, or the all-exports right. For example, a user on workplace A
                // with only the workplace right may edit a document owned by someone else on A,
                // but not one owned on workplace B.
                if ((mc.Uživatel.Id == data.Metadata_VlastnikId)
                || (mc.Uživatel.Pracoviště == data.Metadata_VlastnikPracoviste && ((long)mc.Uživatel.Oprávnění & (long)ZallaDor.Ncts.Klient.Oprávnění.VývozPracoviště) != 0)
                || ((long)mc.Uživatel.Oprávnění & (long)ZallaDor.Ncts.Klient.Oprávnění.VývozVše) != 0)
                {
                    // CanShowForm stops a second editor from opening for the same document.
                    if (!ZallaDor.Ncts.Klient.Frm.FormHelper.CanShowForm(uuid))
                        return;

                    // The form gets the document UUID, the shared form parameters and the demo
                    // marker from status(). The return skips the warning below.
                    FormUtils.ShowCenteredOnScreen(new ZallaDor.Ncts.Klient.FormVVyvoz.FormVVyvoz(uuid, mc.GetFormParams(), status()) { Icon = mc.meltaRexIcon }, mc.mainForm);
                    return;
                }
            }

            Cursor.Current = Cursors.Default;
            XtraMessageBox.Show("Nemáte dostatečná oprávnění k úpravě tohoto vývozu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Zobrazí se okno s poslední staženou zprávou ke stávajícímu vývozu.
        /// </summary>
        public override void OnPosledniZprava()
        {
            // The v2 grid's FocusedId is passed to NajdiPosledníZprávuKVyvoz, which answers -1
            // when no message is linked to the export.
            if (mc.GridVyvoz_v2.DataRowCount == 0) return;

            Cursor.Current = Cursors.WaitCursor;
            int poslMrn = mc.Páťa.NajdiPosledníZprávuKVyvoz(mc.GridVyvoz_v2.FocusedId);

            Cursor.Current = Cursors.Default;

            if (poslMrn == -1)
            {
                XtraMessageBox.Show("K tomuto vývozu není žádná zpráva.", "Poslední zpráva", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The value returned above is passed on unchanged to ZobrazZprávu, which opens that
            // message.
            this.mc.ZobrazZprávu(poslMrn);
        }

        /// <summary>
        /// Smaže data daného dokladu, máme-li oprávnění.
        /// </summary>
        public override void OnSmazat()
        {
            // Delete works through the shared base logic, with Uvolnen as the state given and log
            // code 157.
            base.OnSmazat(TypDokladu.VVyvoz, (int)Vyvoz.VyvozStav.Uvolnen, 157);
        }

        /// <summary>
        /// Zobrazí formulář nového vývozu podle šablony.
        /// </summary>
        public override void OnNovyPodleSablony()
        {
            // The template path uses the FormVyvoz form class rather than FormVVyvoz, and creating
            // a document from a template needs VývozZapis.
            if (((long)mc.Uživatel.Oprávnění & (long)ZallaDor.Ncts.Klient.Oprávnění.VývozZapis) != 0)
            {
                Cursor.Current = Cursors.WaitCursor;

                // The fifth argument is false here and true in OnUpravitSablonu. Both calls load
                // the same stored template through NačtiŠablonuVyvoz.
                ZallaDor.Ncts.Klient.FrmVyvoz.FormVyvoz frmVyvoz = new ZallaDor.Ncts.Klient.FrmVyvoz.FormVyvoz(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, false, mc.Páťa.NačtiŠablonuVyvoz());
                Cursor.Current = Cursors.Default;
                frmVyvoz.Icon = mc.meltaRexIcon;
                frmVyvoz.ShowInTaskbar = false;
                // The handler is attached before the form is shown, so a save or close during
                // display already reaches it.
                frmVyvoz.DocumentSavedOrClosed += DocumentSavedOrClosed;
                FormUtils.ShowCenteredOnScreen(frmVyvoz, mc.mainForm);
            }
            else
            {
                XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového vývozu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Zobrazí šablonu vývozu pro editaci.
        /// </summary>
        public override void OnUpravitSablonu()
        {
            // Editing the stored template tests no right bit. The form is shown modally, so this
            // method returns only after the form closes.
            Cursor.Current = Cursors.WaitCursor;

            // Same constructor as OnNovyPodleSablony, but with true as the fifth argument.
            ZallaDor.Ncts.Klient.FrmVyvoz.FormVyvoz frmVyvoz = new ZallaDor.Ncts.Klient.FrmVyvoz.FormVyvoz(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, true, mc.Páťa.NačtiŠablonuVyvoz());
            Cursor.Current = Cursors.Default;
            frmVyvoz.Icon = mc.meltaRexIcon;
            frmVyvoz.ShowInTaskbar = false;
            frmVyvoz.DocumentSavedOrClosed += DocumentSavedOrClosed;
            frmVyvoz.ShowDialog(mc.mainForm);
        }

        /// <summary>
        /// Pošle vybraný vývozní doklad na Celní úřad.
        /// </summary>
        public override void OnOdeslat()
        {
            // The return value is dropped. With no UUID and no reason, OdesliVyvoz sends the
            // focused row on the interactive declaration path, and since isSilent stays false it
            // shows its own messages.
            OdesliVyvoz();
        }


        /// <summary>
        /// Builds the copy that is transformed into the outgoing message. For each party that has
        /// an identification number, its name and address are cleared so that only the number is
        /// sent. The XML round trip yields a separate object, so the stored document keeps its
        /// names and addresses.
        /// </summary>
        private PostLineDataEF.Models.VVyvoz.VVyvoz FixC0050(PostLineDataEF.Models.VVyvoz.VVyvoz vvyvoz)
        {
            // ToXml followed by VVyvozFromXml yields a new object, and every change below is made
            // on it. Each caller in this class only transforms the result into message XML.
            var xml = vvyvoz.ToXml().
                VVyvozFromXml();
            // For example, an exporter with an identification number and a filled name and city
            // leaves with the number only, while an exporter with an empty or null number keeps
            // its name and address. The same rule is applied to the declarant, the exit carrier,
            // the consignor and the consignee below.
            if (!string.IsNullOrEmpty(xml.Exporter_identificationNumber))
            {
                xml.Exporter_name = null;
                xml.Exporter_Address_streetAndNumber = null;
                xml.Exporter_Address_postcode = null;
                xml.Exporter_Address_city = null;
                xml.Exporter_Address_country = null;
            }
            if (!string.IsNullOrEmpty(xml.Declarant_identificationNumber))
            {
                xml.Declarant_name = null;
                xml.Declarant_Address_streetAndNumber = null;
                xml.Declarant_Address_postcode = null;
                xml.Declarant_Address_city = null;
                xml.Declarant_Address_country = null;
            }
            if (!string.IsNullOrEmpty(xml.ExitCarrier_identificationNumber))
            {
                xml.ExitCarrier_name = null;
                xml.ExitCarrier_Address_streetAndNumber = null;
                xml.ExitCarrier_Address_postcode = null;
                xml.ExitCarrier_Address_city = null;
                xml.ExitCarrier_Address_country = null;
            }

            // The consignor and consignee here are the header parties of the goods shipment; the
            // per-item parties are handled in the loop further down.
            if (!string.IsNullOrEmpty(xml.GoodsShipment_Consignment_Consignor_identificationNumber))
            {
                xml.GoodsShipment_Consignment_Consignor_name = null;
                xml.GoodsShipment_Consignment_Consignor_Address_streetAndNumber = null;
                xml.GoodsShipment_Consignment_Consignor_Address_postcode = null;
                xml.GoodsShipment_Consignment_Consignor_Address_city = null;
                xml.GoodsShipment_Consignment_Consignor_Address_country = null;
            }

            if (!string.IsNullOrEmpty(xml.GoodsShipment_Consignment_Consignee_identificationNumber))
            {
                xml.GoodsShipment_Consignment_Consignee_name = null;
                xml.GoodsShipment_Consignment_Consignee_Address_streetAndNumber = null;
                xml.GoodsShipment_Consignment_Consignee_Address_postcode = null;
                xml.GoodsShipment_Consignment_Consignee_Address_city = null;
                xml.GoodsShipment_Consignment_Consignee_Address_country = null;
            }

            // Goods items can be null after the round trip. The per-item consignor and consignee
            // follow the same rule as the header parties.
            if (xml.GoodsShipment_GoodsItem != null)
                foreach (var item in xml.GoodsShipment_GoodsItem)
                {
                    if (!string.IsNullOrEmpty(item.Consignor_identificationNumber))
                    {
                        item.Consignor_name = null;
                        item.Consignor_Address_streetAndNumber = null;
                        item.Consignor_Address_postcode = null;
                        item.Consignor_Address_city = null;
                        item.Consignor_Address_country = null;
                    }

                    if (!string.IsNullOrEmpty(item.Consignee_identificationNumber))
                    {
                        item.Consignee_name = null;
                        item.Consignee_Address_streetAndNumber = null;
                        item.Consignee_Address_postcode = null;
                        item.Consignee_Address_city = null;
                        item.Consignee_Address_country = null;
                    }
                }
            // The returned copy keeps every field that was not cleared, including the IDs, state
            // and references that the stylesheets read.
            return xml;
        }

        /// <summary>
        /// Odešle celou vybranou množinu vývozních dokladů na celní úřad.
        /// </summary>
        public override void OnVyberOdeslat()
        {
            // The batch send calls the UUID overload. It runs silently, so failures give no
            // dialogs and show up only in the log and the return value.
            base.OnVyberOdeslat(TypDokladu.VVyvoz, (int)Vyvoz.VyvozStav.Uvolnen, (a) => OdesliVyvoz(a));
        }



        /// <summary>
        /// Gives the batch send a single-argument form. No cancellation reason is passed, so the
        /// message depends only on the document's stored state, and silent mode suppresses the
        /// dialogs that depend on isSilent.
        /// </summary>
        private bool OdesliVyvoz(Guid uuid)
        {
            return OdesliVyvoz(uuid, null, true);
        }

        /// <summary>
        /// Metoda, která provede ověření na bázi EORI a výsledek zobrazí v okně.
        /// </summary>
        /// <param name="vyvoz">Doklad, který je potřeba ověřit.</param>
        public bool EORIValidate(ZallaDor.Ncts.Klient.Vyvoz.VyvozData vyvoz)
        {
            // Collects one line per sender that needs checking. An empty text afterwards means
            // nothing was queued for the EORI query.
            string eoriText = "";
            // Each sender to check is added to eori.EOT, and this same object is sent by
            // OdesliEORIDotaz when the user does not choose Ignore.
            var eori = new ZallaDor.Ncts.Klient.EORI.EORI(mc.Číselníky);

            // An exception while collecting, for example from a null G collection, is swallowed by
            // the empty catch below, and whatever was gathered before it is still used.
            try
            {
                // Only the header sender with an EOT01A value and without a TE07 number is
                // checked. The key "Vyvoz/<id>/0" uses 0 for the header, and goods items use their
                // G01 number.
                if (vyvoz.TE_EOT01A != null && vyvoz.TE_EOT01A.Trim().Length > 0)
                {
                    if (string.IsNullOrEmpty(vyvoz.TE07))
                    {
                        eoriText += "Osoby - odesílatel" + System.Environment.NewLine;
                        // The sender's fields are copied one to one, TE01 to TE05 into EOT01 to
                        // EOT05, plus the two EOT-specific fields TE_EOT06 and TE_EOT01A.
                        var eot = new EOT();
                        eot.EOT00 = "Vyvoz/" + vyvoz.Id.ToString().Trim() + "/0";
                        eot.EOT01 = vyvoz.TE01;
                        eot.EOT02 = vyvoz.TE02;
                        eot.EOT03 = vyvoz.TE03;
                        eot.EOT04 = vyvoz.TE04;
                        eot.EOT05 = vyvoz.TE05;
                        eot.EOT06 = vyvoz.TE_EOT06;
                        eot.EOT01A = vyvoz.TE_EOT01A;
                        eori.EOT.Add(eot);
                    }
                }
                foreach (Vyvoz.G g in vyvoz.G)
                {
                    if (g.GTE_EOT01A != null && g.GTE_EOT01A.Trim().Length > 0)
                    {
                        if (string.IsNullOrEmpty(g.GTE07))
                        {
                            eoriText += "Položka: " + g.G01.ToString() + " - odesílatel" + System.Environment.NewLine;
                            var eot = new EOT();
                            // Key example: document Id 42 and goods item G01 = 3 give
                            // "Vyvoz/42/3", while the header sender of the same document gives
                            // "Vyvoz/42/0".
                            eot.EOT00 = "Vyvoz/" + vyvoz.Id.ToString().Trim() + "/" + g.G01.ToString().Trim();
                            eot.EOT01 = g.GTE01;
                            eot.EOT02 = g.GTE02;
                            eot.EOT03 = g.GTE03;
                            eot.EOT04 = g.GTE04;
                            eot.EOT05 = g.GTE05;
                            eot.EOT06 = g.GTE_EOT06;
                            eot.EOT01A = g.GTE_EOT01A;
                            eori.EOT.Add(eot);
                        }
                    }
                }
            }
            catch { }

            // An empty text means no sender needs checking, so the caller may go on sending.
            if (eoriText == "")
                return true; // není nic k ověření

            // The dialog shows the collected list and opens without an owner window.
            System.Windows.Forms.Form form = new FormEORIValidate(eoriText);
            form.ShowDialog();

            // Ignore lets the caller send without the check. Any other result sends an EORI query
            // instead, and false tells the caller to stop.
            if (form.DialogResult == System.Windows.Forms.DialogResult.Ignore)
                return true;

            // The query is sent for every result other than Ignore, and false is returned whether
            // or not the sending succeeds.
            OdesliEORIDotaz(vyvoz, eori);

            return false;
        }

        /// <summary>
        /// Builds, signs and sends the EORI query for the senders collected in eori, and marks the
        /// export as waiting for the answer once signing succeeds. Errors are shown and logged here
        /// and are not passed to the caller.
        /// </summary>
        private void OdesliEORIDotaz(Vyvoz.VyvozData vyvoz, EORI eori)
        {
            try
            {
                // The reference is cut to exactly 22 characters. Substring throws when the built
                // string is shorter. For example, with id 123 the prefix "VYVOZ123X" has 9
                // characters, so the LRN must supply at least 13. The exception is caught below
                // and shown as a send failure.
                eori.EOREG00 = string.Format("VYVOZ{0}X{1}", vyvoz.Id.ToString().Trim(), meltaRex.Controllers.MainController.NovéLrn()).Substring(0, 22);
                // The EORI object is transformed with its own "EORI" stylesheet after EOREG00 is
                // set, so the reference is part of the message.
                string xml = eori.Transform("EORI");
                if (eori.DeklarantGuidScenare == null)
                {
                    eori.DeklarantGuidScenare = Guid.NewGuid().ToString().ToUpper();
                }
                Log.Write(string.Format("Příprava ECR 2.0 obálky pro zprávu eori s ID {0}", vyvoz.Id));
                Cursor cur = Cursor.Current;
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    string ecr20msg = "";
                    // The envelope carries EOREG00 in the first reference slot and an empty second
                    // reference, together with the export's subject ID and scenario GUID, the
                    // CZE01A scenario and the "EOS" system name.
                    ecr20msg = ECR20Helpers.GetECREnvelope20((int)vyvoz.Id, eori.EOREG00, "", vyvoz.IdSubjektu, vyvoz.GuidScenare, "CZE01A", "EOS");
                    if (ECR20Helpers.SignMessageInECREnvelope20((int)vyvoz.Id, "EORI", ref xml, ecr20msg, mc.Uživatel.PodpisovýCertifikát))
                    {
                        // The state changes only after signing succeeds, and the previous state is
                        // kept for a later return.
                        vyvoz.PredchoziStav = vyvoz.Stav;
                        vyvoz.Stav = Vyvoz.VyvozStav.DotazNaDispoziceCU;
                        // vyvoz.ToString() runs after the state change, so the document text
                        // passed along already holds DotazNaDispoziceCU and its previous state.
                        mc.SendVyvozInECREnvelope20((int)vyvoz.Id, xml, vyvoz.ToString(), "EORI");
                    }
                }
                finally { Cursor.Current = cur; }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show(ex.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write("Nepodařilo se odeslat zprávu. - " + ex.ToString());
            }
        }

        /// <summary>
        /// Pošle vybraný vývozní doklad na Celní úřad.
        /// </summary>
        private bool OdesliVyvoz(Guid uuid = new Guid(), string duvodStorna = null, bool isSilent = false)
        {
            // The send flag is cleared first and set back in the finally block on every path, so
            // it is false only while one send runs.
            this.isEnabledOdeslat = false;
            // True only when called with neither a document nor a cancellation reason, as
            // OnOdeslat does. Only that interactive path shows the validation dialog below; batch
            // sends (which pass a UUID) and cancellations skip it.
            var isDeclaration = (uuid == default(Guid)) && (duvodStorna == null);
            // One context serves the whole send: the document is loaded into it, changed and saved
            // through it, and the finally block disposes it.
            var dbContext = ZallaDor.PostLine.DataEF.Queries.GetNewDbContext();

            VVyvoz data = null;
            // The menu is updated right after the flag is cleared, and again in the finally block
            // unless DisableCursorReset is set.
            AplikujRychlouZmenuDoMenu();
            try
            {
                // Without a signing certificate nothing is loaded. In silent mode the false return
                // is the only sign of it.
                if (mc.Uživatel.PodpisovýCertifikát == null)
                {
                    if (!isSilent) XtraMessageBox.Show("Zprávu nelze odeslat, dokud nezvolíte, kterým klíčem má být podepsána.\nUčinit tak můžete v záložce Nastavení.", "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                if (!this.TestLicence(LicenseType.Vyvoz))
                    return false;

                // An empty list stops the send even when a UUID was passed, as in a batch run.
                if (mc.GridVyvoz_v2.DataRowCount == 0) return false;
                Cursor.Current = Cursors.WaitCursor;
                // With no UUID given, the focused grid row is the document that gets sent.
                if (uuid == default(Guid)) uuid = mc.GridVyvoz_v2.FocusedUUID;
                // The document is loaded into this method's context, so the later
                // SaveChanges(dbContext) writes the new state, owner and timestamps to the same
                // entity.
                data = ZallaDor.PostLine.DataEF.Queries.VVyvozGet(uuid, dbContext); ;

                // The demo message appears even in silent mode.
                if (data.Metadata_Status == "D")
                {
                    this.mc.DemoMsg();
                    return false;
                }

                if (((long)mc.Uživatel.Oprávnění & (long)ZallaDor.Ncts.Klient.Oprávnění.VývozOdesilat) != 0 && ((data.Metadata_VlastnikId == mc.Uživatel.Id) || (data.Metadata_VlastnikPracoviste == mc.Uživatel.Pracoviště && (((long)mc.Uživatel.Oprávnění & (long)ZallaDor.Ncts.Klient.Oprávnění.VývozPracoviště) != 0) || (((long)mc.Uživatel.Oprávnění & (long)ZallaDor.Ncts.Klient.Oprávnění.VývozVše) != 0))))
                {
                    string xslTrans, scenario;
                    string originalLRN;

                    // A cancellation reason picks the CZ514C path before any state branch, so a
                    // cancellation never falls into the declaration, pre-notification or amendment
                    // paths.
                    if (duvodStorna != null)
                    {
                        // Storno
                        xslTrans = "E_EXP_CAN_CZ514C";
                        scenario = "CZ514C";
                        // The LRN is kept here because it is set to null below whenever an MRN
                        // exists. Only the MRN then goes into the message and the envelope, and
                        // the stored LRN is put back before saving.
                        originalLRN = data.ExportOperation_LRN;
                        if (data.ExportOperation_MRN != null)
                        {
                            data.ExportOperation_LRN = null;
                        }

                        // Only Nezpracovan, Prijat and Propusteno can be cancelled. Any other
                        // state leaves the switch and the method returns false without a message.
                        switch (data.Metadata_Stav)
                        {
                            case (int)Vyvoz.VyvozStav.Nezpracovan:
                            case (int)Vyvoz.VyvozStav.Prijat:
                            case (int)Vyvoz.VyvozStav.Propusteno:
                                {
                                    // The scenario GUID, the reason and the request time are set
                                    // on the entity before FixC0050 copies it, so all three go
                                    // into the message.
                                    data.Metadata_DeklarantGuidScenare = mc.Páťa.GetScenarioGuid("").ToUpper();
                                    data.ExportOperation_invalidationReason = duvodStorna;
                                    data.ExportOperation_invalidationRequestDateAndTime = mc.Páťa.AppServerNow();
                                    string transData = FixC0050(data).ToXml().Transform(xslTrans);
                                    string ecr20msg = "";
                                    // The envelope gets the MRN and the LRN, and the LRN is null
                                    // here whenever an MRN exists.
                                    ecr20msg = ECR20Helpers.GetECREnvelope20(data.ID, data.ExportOperation_MRN, data.ExportOperation_LRN, data.Metadata_IdSubjektu, data.Metadata_DeklarantGuidScenare, scenario, "NCTS");
                                    if (ECR20Helpers.SignMessageInECREnvelope20(data.ID, xslTrans, ref transData, ecr20msg, mc.Uživatel.PodpisovýCertifikát, isSilent))
                                    {
                                        // The message is sent under the MRN if the document has
                                        // one, otherwise under the LRN.
                                        mc.SendVVyvozInECREnvelope20(data.ID, transData,data.ExportOperation_MRN != null ? data.ExportOperation_MRN : data.ExportOperation_LRN, scenario, isSilent);
                                        data.Metadata_PredchoziStav = data.Metadata_Stav;
                                        data.Metadata_Stav = (int)Vyvoz.VyvozStav.ZaslanaZadostONeplatnost;
                                        // The reason is cleared once it has gone into the signed
                                        // message, so it is not saved on the document.
                                        data.ExportOperation_invalidationReason = null;
                                        data.Metadata_NaposledyUpraveno = mc.Páťa.AppServerNow();
                                        // The LRN must be restored before SaveChanges, or the null
                                        // used for the envelope would be written to the database.
                                        data.ExportOperation_LRN = originalLRN;
                                        // The state becomes ZaslanaZadostONeplatnost only after
                                        // signing succeeds. If the user cancels signing, the
                                        // document keeps its state and the method returns false.
                                        data.Metadata_Aktivni = true;
                                        if (data.Metadata_VlastnikId != mc.Uživatel.Id)
                                        {
                                            Log.Write("Uživatel s id " + mc.Uživatel.Id + "přebírá vlastnictví vývozu s id " + data.ID + ", které původně patřilo uživateli s id " + data.Metadata_PredchoziVlastnikId);
                                            // Whoever sends a document takes it over. The previous
                                            // owner is kept in Metadata_PredchoziVlastnikId and
                                            // the workplace follows the new owner.
                                            data.Metadata_PredchoziVlastnikId = data.Metadata_VlastnikId;
                                            data.Metadata_VlastnikId = mc.Uživatel.Id;
                                            data.Metadata_VlastnikPracoviste = mc.Uživatel.Pracoviště;
                                        };
                                        ZallaDor.PostLine.DataEF.Queries.SaveChanges(dbContext);
                                        return true;
                                    }
                                }
                                break;
                        }
                    }
                    else if (data.Metadata_Stav == (int)Vyvoz.VyvozStav.Uvolnen || data.Metadata_Stav == (int)Vyvoz.VyvozStav.NezpracovanCCRece)
                    {
                        //poslani vyvozu 515

                        if (data.Metadata_IdSubjektu == null || data.Metadata_IdSubjektu.Trim() == string.Empty)
                        {
                            // Blank counts as missing: null, "" and a string of spaces all stop
                            // the send with false.
                            if (!isSilent) XtraMessageBox.Show("Před odeslání zprávy musíte vyplnit IdSubjektu.", "Chybí elementy", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            return false;
                        }

                        // A missing or blank LRN gets a fresh one, so every declaration sent
                        // carries an LRN.
                        if (data.ExportOperation_LRN == null || data.ExportOperation_LRN.Trim().Length == 0)
                            data.ExportOperation_LRN = meltaRex.Controllers.MainController.NovéLrn();
                        // Only a null GUID is replaced here, while the pre-notification path also
                        // replaces an empty one. Either way the value is replaced again after the
                        // transform.
                        if (data.Metadata_DeklarantGuidScenare == null)
                        {
                            data.Metadata_DeklarantGuidScenare = Guid.NewGuid().ToString().ToUpper();
                        }

                        // Normal declaration
                        xslTrans = "E_EXP_DAT_CZ515C";
                        scenario = "CZ515C";
                        // A null fallback flag counts as false, so only an explicit true sets the
                        // envelope's fallback marker.
                        var isFB = data.ExportOperation_fallbackProcedure != null && data.ExportOperation_fallbackProcedure.Value == true;

                        // Yes opens the editor and stops the send, Cancel stops it, and No or any
                        // other result goes on with the send.
                        if (isDeclaration)
                            switch (ShellEditValidation(data, scenario, "VVyvoz"))
                            {
                                // OnUpravit opens the focused row, which is the same document
                                // here, because this switch runs only when the UUID came from the
                                // focused row.
                                case DialogResult.Yes:
                                    OnUpravit();
                                    return false;

                                case DialogResult.Cancel:
                                    return false;

                                case DialogResult.No:
                                default:
                                    // The state is read again from the database after the dialog.
                                    // If another window or user sent the document in the meantime,
                                    // it is no longer Uvolnen or NezpracovanCCRece and is not sent
                                    // twice. A missing state reads as 0.
                                    int? docState = ZallaDor.PostLine.DataEF.Queries.GetDocState(uuid, TypDokladu.VVyvoz, null);
                                    if (docState.GetValueOrDefault() != (int)Vyvoz.VyvozStav.Uvolnen && docState.GetValueOrDefault() != (int)Vyvoz.VyvozStav.NezpracovanCCRece)
                                    {
                                        if (!isSilent) XtraMessageBox.Show("Tento doklad nelze odeslat, protože byl již odeslán.", "Odeslání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                        return false;
                                    }
                                    break;
                            }
                        Cursor.Current = Cursors.WaitCursor;
                        // The XML is produced from a cleaned copy of the data (see FixC0050), and
                        // this happens before the scenario GUID below is replaced. The envelope is
                        // built after the replacement.
                        string transData = FixC0050(data).ToXml().Transform(xslTrans);
                        data.Metadata_DeklarantGuidScenare = mc.Páťa.GetScenarioGuid("").ToUpper();
                        // isFB passes the fallback-procedure flag into the envelope of the
                        // declaration message only. Pre-notification, amendment and cancellation
                        // envelopes are built without it.
                        string ecr20msg = ECR20Helpers.GetECREnvelope20(data.ID, data.ExportOperation_MRN, data.ExportOperation_LRN, data.Metadata_IdSubjektu, data.Metadata_DeklarantGuidScenare, scenario, "NCTS", isFB);
                        // When signing returns false, nothing is sent or saved, and the method
                        // falls through to the final return false.
                        if (ECR20Helpers.SignMessageInECREnvelope20(data.ID, xslTrans, ref transData, ecr20msg, mc.Uživatel.PodpisovýCertifikát, isSilent))
                        {
                            // The declaration goes under the LRN, which the step above has filled
                            // whenever it was blank.
                            mc.SendVVyvozInECREnvelope20(data.ID, transData, data.ExportOperation_LRN, scenario, isSilent);
                            // The old state is kept in Metadata_PredchoziStav before it becomes
                            // OdeslanInter, so the state before sending can still be read.
                            data.Metadata_PredchoziStav = data.Metadata_Stav;
                            data.Metadata_Stav = (int)Vyvoz.VyvozStav.OdeslanInter;
                            data.Metadata_Aktivni = true;
                            // Metadata_DeklaracePodana is set only here, so it holds the time the
                            // CZ515C declaration was sent, not the time of later amendments.
                            data.Metadata_DeklaracePodana = mc.Páťa.AppServerNow();
                            data.Metadata_NaposledyUpraveno = mc.Páťa.AppServerNow();
                            data.Metadata_Aktivni = true;
                            if (data.Metadata_VlastnikId != mc.Uživatel.Id)
                            {
                                Log.Write("Uživatel s id " + mc.Uživatel.Id + "přebírá vlastnictví vývozu s id " + data.ID + ", které původně patřilo uživateli s id " + data.Metadata_PredchoziVlastnikId);
                                data.Metadata_PredchoziVlastnikId = data.Metadata_VlastnikId;
                                data.Metadata_VlastnikId = mc.Uživatel.Id;
                                data.Metadata_VlastnikPracoviste = mc.Uživatel.Pracoviště;
                            };
                            // One SaveChanges writes the state, the timestamps, a newly assigned
                            // LRN and GUID, any owner change and the active flag together.
                            ZallaDor.PostLine.DataEF.Queries.SaveChanges(dbContext);
                            return true;
                        }
                    }
                    else if (data.Metadata_Stav == (int)Vyvoz.VyvozStav.Nezpracovan)
                    {
                        // Poslani vyvozu 511
                        if (data.Metadata_IdSubjektu == null || data.Metadata_IdSubjektu.Trim() == string.Empty)
                        {
                            // Unlike the 515 branch, this warning is shown even when isSilent is
                            // set.
                            XtraMessageBox.Show("Před odesláním zprávy musíte vyplnit IdSubjektu.", "Chybí elementy", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            return false;
                        }
                        if (data.ExportOperation_LRN == null || data.ExportOperation_LRN.Trim().Length == 0)
                            data.ExportOperation_LRN = meltaRex.Controllers.MainController.NovéLrn();
                        // Unlike the declaration path, an empty string is also replaced with a new
                        // GUID here.
                        if (string.IsNullOrEmpty(data.Metadata_DeklarantGuidScenare))
                        {
                            data.Metadata_DeklarantGuidScenare = Guid.NewGuid().ToString().ToUpper();
                        }

                        // Pre-notification
                        xslTrans = "E_PRE_NOT_CZ511C";
                        scenario = "CZ511C";
                        // The transform runs before the GUID is replaced, in the same order as in
                        // the declaration path.
                        string transData = FixC0050(data).ToXml().Transform(xslTrans);
                        data.Metadata_DeklarantGuidScenare = mc.Páťa.GetScenarioGuid("").ToUpper();
                        string ecr20msg = ECR20Helpers.GetECREnvelope20(data.ID, data.ExportOperation_MRN, data.ExportOperation_LRN, data.Metadata_IdSubjektu, data.Metadata_DeklarantGuidScenare, scenario, "NCTS");
                        if (ECR20Helpers.SignMessageInECREnvelope20(data.ID, xslTrans, ref transData, ecr20msg, mc.Uživatel.PodpisovýCertifikát, isSilent))
                        {
                            mc.SendVVyvozInECREnvelope20(data.ID, transData, data.ExportOperation_LRN, scenario, isSilent);
                            data.Metadata_PredchoziStav = data.Metadata_Stav;
                            // After a pre-notification the state is OdeslanInter, the same as
                            // after a declaration. Metadata_DeklaracePodana and Metadata_Aktivni
                            // are not set on this path.
                            data.Metadata_Stav = (int)Vyvoz.VyvozStav.OdeslanInter;
                            data.Metadata_NaposledyUpraveno = mc.Páťa.AppServerNow();
                            if (data.Metadata_VlastnikId != mc.Uživatel.Id)
                            {
                                Log.Write("Uživatel s id " + mc.Uživatel.Id + "přebírá vlastnictví vývozu s id " + data.ID + ", které původně patřilo uživateli s id " + data.Metadata_PredchoziVlastnikId);
                                data.Metadata_PredchoziVlastnikId = data.Metadata_VlastnikId;
                                data.Metadata_VlastnikId = mc.Uživatel.Id;
                                data.Metadata_VlastnikPracoviste = mc.Uživatel.Pracoviště;
                            };
                            ZallaDor.PostLine.DataEF.Queries.SaveChanges(dbContext);
                            return true;
                        }
                    }
                    else if (data.Metadata_Stav == (int)Vyvoz.VyvozStav.DodatekSestaven)
                    {
                        // Dodatek
                        Cursor.Current = Cursors.WaitCursor;
                        xslTrans = "E_EXP_AMD_CZ513C";
                        scenario = "CZ513C";
                        // The amendment goes under the MRN when one exists. The LRN is nulled for
                        // the envelope and restored before saving, as in the cancellation branch.
                        originalLRN = data.ExportOperation_LRN;
                        if (data.ExportOperation_MRN != null)
                        {
                            data.ExportOperation_LRN = null;
                        }

                        string transData = FixC0050(data).ToXml().Transform(xslTrans);
                        data.Metadata_DeklarantGuidScenare = mc.Páťa.GetScenarioGuid("").ToUpper();
                        string ecr20msg = ECR20Helpers.GetECREnvelope20(data.ID, data.ExportOperation_MRN, data.ExportOperation_LRN, data.Metadata_IdSubjektu, data.Metadata_DeklarantGuidScenare, scenario, "NCTS");
                        if (ECR20Helpers.SignMessageInECREnvelope20(data.ID, xslTrans, ref transData, ecr20msg, mc.Uživatel.PodpisovýCertifikát, isSilent))
                        {
                            // The amendment is sent under the LRN variable, which is null at this
                            // point when an MRN exists. The cancellation path instead passes the
                            // MRN in this argument.
                            mc.SendVVyvozInECREnvelope20(data.ID, transData, data.ExportOperation_LRN, scenario, isSilent);
                            data.Metadata_PredchoziStav = data.Metadata_Stav;
                            // After an amendment the state becomes DodatekInter, not OdeslanInter,
                            // so the two kinds of message can be told apart in the list.
                            data.Metadata_Stav = (int)Vyvoz.VyvozStav.DodatekInter;
                            data.Metadata_NaposledyUpraveno = mc.Páťa.AppServerNow();
                            data.ExportOperation_LRN = originalLRN;
                            if (data.Metadata_VlastnikId != mc.Uživatel.Id)
                            {
                                Log.Write("Uživatel s id " + mc.Uživatel.Id + "přebírá vlastnictví vývozu vydaného s id " + data.ID + ", které původně patřilo uživateli s id " + data.Metadata_PredchoziVlastnikId);
                                data.Metadata_PredchoziVlastnikId = data.Metadata_VlastnikId;
                                data.Metadata_VlastnikId = mc.Uživatel.Id;
                                data.Metadata_VlastnikPracoviste = mc.Uživatel.Pracoviště;
                            };
                            ZallaDor.PostLine.DataEF.Queries.SaveChanges(dbContext);
                            return true;
                        }
                    }
                    else
                    {
                        // Any state not handled above counts as already sent.
                        if (!isSilent) XtraMessageBox.Show("Tento doklad nelze odeslat, protože byl již odeslán.", "Odeslání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    // Missing rights end the send with false, and the warning appears only outside
                    // silent mode.
                    if (!isSilent) XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání vývozu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                // In silent mode the error is only logged, and the false return below is the
                // caller's only signal.
                if (!isSilent) XtraMessageBox.Show(ex.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write(ex.ToString());
            }
            finally
            {
                // The flag is restored before the DisableCursorReset test, so it is true again
                // even when the caller handles refresh itself.
                this.isEnabledOdeslat = true;
                // With DisableCursorReset set, the cursor, list refresh and menu update are left
                // to the caller. This lets a batch run refresh once at the end instead of after
                // each document.
                if (!this.DisableCursorReset)
                {
                    Cursor.Current = Cursors.Default;
                    if (data != null) mc.RaiseListInvalid(data.ID, TypOperace.Modified, TypDokladu.VVyvoz);
                    AplikujRychlouZmenuDoMenu();
                }
                // The context is disposed on every path. Entity changes made before a failed or
                // skipped send, such as the LRN nulled for the envelope, are never saved.
                ZallaDor.PostLine.DataEF.Queries.DataContextDispose(dbContext);
            }
            // Reached by every path that does not return true: a refused or non-cancellable state,
            // declined signing, missing rights or an exception.
            return false;
        }

        /// <summary>
        /// Zobrazí náhled na vybraný doklad.
        /// </summary>
        public override void OnProhlednout()
        {
            // The focused row is read before the try. With no focused row the cast gives null and
            // the .UUID access throws to the caller.
            Guid uuid = ((PostLineDataEF.Models.VVyvoz.VVyvoz)(mc.GridVyvoz_v2.gridView.GetFocusedRow())).UUID;

            String html;
            VVyvoz vyvoz = null;
            Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents();
            try
            {
                // The viewer has its own context, which the inner finally disposes right after
                // loading and transforming.
                var dbContext = ZallaDor.PostLine.DataEF.Queries.GetNewDbContext();
                try
                {
                    // The loaded entity is only transformed to HTML and used for the log entry; it
                    // is never saved.
                    vyvoz = ZallaDor.PostLine.DataEF.Queries.VVyvozGet(uuid, dbContext, true, false);
                    // ViewVVyvoz turns the document's XML into the HTML shown in the viewer.
                    html = vyvoz.ToXml().Transform("ViewVVyvoz");
                }
                catch (Exception ex)
                {
                    Log.Write("Došlo k chybě při transformaci Vývozu do html pro zobrazení.\n" + ex.ToString());
                    // On failure the viewer still opens and shows an error page with the full
                    // exception text. vyvoz is still set when loading worked and only the
                    // transform failed, so the view is logged in that case.
                    html = "<html><head><META http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>\n" +
                    "<p>Došlo k chybě, Vývoz nelze zobrazit.</p>" +
                    "<p><pre>" + ex.ToString() + "</pre></p></body></html>";
                }
                finally
                {
                    PostLineDataEF.Queries.DataContextDispose(dbContext);
                }

                // uložení požadavku o zobrazení do logu
                if (vyvoz != null)
                    mc.Databáze.ZapišDoLogu(mc.Uživatel.Id, string.Format("Uživatel si zobrazil Vývoz s id {0}", vyvoz.ID), 154);
                // The viewer is shown without an owner and not modally, so several documents can
                // be open at once.
                var vyVyView = new ZallaDor.Ncts.Gui.WebViewForm(html, false) { Text = "Prohlížení Vývoz", Icon = mc.meltaRexIcon, WindowState = FormWindowState.Maximized };
                vyVyView.Show();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Vytvoří nový vývozní doklad a nahraje do něj data ze zadaného dokladu.
        /// </summary>
        public override void OnKopirovat()
        {
            // CopyDoc gets the focused UUID, the document type and the current user's ID and
            // returns the new document's ID, which is announced as a created row.
            var docID = PostLineDataEF.Queries.CopyDoc(mc.GridVyvoz_v2.FocusedUUID, TypDokladu.VVyvoz, mc.Uživatel.Id);
            mc.RaiseListInvalid(docID, TypOperace.Created, TypDokladu.VVyvoz);
        }

        /// <summary>
        /// Pro vývoz bez akce.
        /// </summary>
        public override void OnZakazatKopii()
        {
        }

        /// <summary>
        /// Storno dokladu - pošlu zprávu 514 celnímu úřadu.
        /// </summary>
        public override void OnStorno()
        {
            // The certificate is checked before the reason form opens, so the user is not asked
            // for a reason that could not be signed.
            if (mc.Uživatel.PodpisovýCertifikát == null)
            {
                XtraMessageBox.Show("Doklad nelze stornovat, dokud nezvolíte, kterým klíčem má být podepsána.\nUčinit tak můžete v záložce Nastavení.", "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (mc.GridVyvoz_v2.DataRowCount == 0)
                return;

            Cursor.Current = Cursors.WaitCursor;

            // FormStorno collects the reason and is shown modally over the main form.
            ZallaDor.Ncts.Klient.Frm.FormStorno form = new ZallaDor.Ncts.Klient.Frm.FormStorno();
            Cursor.Current = Cursors.Default;

            form.Icon = mc.meltaRexIcon;
            form.ShowDialog(mc.mainForm);

            // Only OK goes on; closing the form any other way ends the cancellation with nothing
            // sent.
            if (form.DialogResult == DialogResult.OK)
            {
                string reason = form.txtDuvodStorna.Text;
                // An empty reason cancels the cancellation. A message is never sent without a
                // reason.
                if (string.IsNullOrEmpty(reason)) return;
                string duvodStorna = reason;

                // default(Guid) makes OdesliVyvoz send the focused row, and the reason selects its
                // CZ514C path. The result is ignored, and a state that cannot be cancelled ends
                // without any message.
                OdesliVyvoz(default(Guid), duvodStorna);
            }
        }

        /// <summary>
        /// Importuje vývozy ze souborů XML nebo Excel.
        /// </summary>
        public override void OnImport()
        {
            // The base import runs first, before the rights check below.
            base.OnImport();
            try
            {
                if (((long)mc.Uživatel.Oprávnění & (long)ZallaDor.Ncts.Klient.Oprávnění.VývozZapis) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového vývozu pomocí importu vývozu ze souboru.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                ofd.Multiselect = true;
                StringBuilder types = new StringBuilder();
                // The first filter entry joins all four extensions, so the dialog opens showing
                // every supported file.
                types.Append("Všechny podporované soubory (*.xml;*.xls;*.xlsx;*.csv)|*.xml;*.xls;*.xlsx;*.csv");
                types.Append("|Exportovaný vývoz (*.xml)|*.xml");
                types.Append("|Excel 97-2003 (*.xls)|*.xls");
                types.Append("|Excel (*.xlsx)|*.xlsx");
                types.Append("|Excel (*.csv)|*.csv");
                ofd.Filter = types.ToString();
                // Cancelling the dialog ends the import, and the finally block resets the cursor.
                if (ofd.ShowDialog(mc.mainForm) != DialogResult.OK) return;
                if (ofd.FileNames.Length == 0) return;

                // Only the first file's extension picks the path. If it is a spreadsheet or CSV,
                // only that first file is imported and the other selected files are ignored.
                string ext = Path.GetExtension(ofd.FileNames[0]).ToLower();
                // The extension is lower-cased first, so "DATA.XLSX" takes the spreadsheet path
                // too.
                if (ext == ".xls" || ext == ".xlsx" || ext == ".csv")
                {
                    string importMasterXML = null;
                    Guid importParentUUID = Guid.Empty;
                    // The focused document is used as the master for the spreadsheet import only
                    // when its state is 1 or 22. Otherwise importParentUUID stays empty.
                    if ((mc.GridVyvoz_v2.FocusedDataRow != null) && (((VVyvoz)mc.GridVyvoz_v2.FocusedDataRow).Metadata_Stav == 1 || ((VVyvoz)mc.GridVyvoz_v2.FocusedDataRow).Metadata_Stav == 22))
                    {
                        importParentUUID = mc.GridVyvoz_v2.FocusedUUID;
                        // The master's full XML, loaded without a context, is handed to the
                        // spreadsheet importer.
                        importMasterXML = PostLineDataEF.Queries.VVyvozGet(importParentUUID, null, true, false).ToXml();
                    }

                    // ImportExcel gets the document type Vyvoz rather than VVyvoz, only the first
                    // file, the code lists, the master XML or null, and a final null.
                    ZallaDor.Ncts.Klient.Import.ImportExcel ie = new ZallaDor.Ncts.Klient.Import.ImportExcel(TypDokladu.Vyvoz, ofd.FileNames[0], mc.Číselníky, importMasterXML, null);
                    // An empty code means the import produced nothing usable, for example because
                    // the user cancelled.
                    if (ie.code == "") return;
                    Cursor.Current = Cursors.WaitCursor;

                    // For this import code, zero-valued Dopravne, grossMass and quantity elements
                    // are removed from the first document so they are read as absent rather than
                    // as 0.
                    if (ie.code == "VVyvoz007") {
                        // Only exact text matches are removed: "<quantity>0</quantity>" goes,
                        // while "<quantity>0.0</quantity>" or "<quantity>10</quantity>" stays.
                        ie.documents[0] = ie.documents[0].Replace("<Dopravne>0</Dopravne>", "")
                        .Replace("<grossMass>0</grossMass>", "")
                        .Replace("<quantity>0</quantity>", "");

                    }

                    // Codes starting with "Vyvoz" give documents in the older format. These are
                    // parsed and converted to the EF model, and each one is always inserted as
                    // new.
                    if (ie.code.StartsWith("Vyvoz"))
                    {
                        foreach (string d in ie.documents)
                        {
                            if (d.Length > 0) // pokud se neco načetlo, jakékoliv Documents
                            {
                                string doklad = d;
                                // Anything from "<NewDataSet>" onward is cut off before parsing.
                                // The full string d is still stored by PZS_PP_Insert.
                                if (doklad.IndexOf("<NewDataSet>") >= 0)
                                    doklad = doklad.Substring(0, doklad.IndexOf("<NewDataSet>"));

                                // Each document is parsed into VyvozData and then converted to the
                                // EF model with the database handle. The owner is set to the
                                // current user after conversion.
                                var dokladModel = ConvertVyvoz.ToEFC(ZallaDor.Ncts.Klient.Vyvoz.VyvozData.Parse(mc.Číselníky, doklad, false), mc.Databáze);
                                dokladModel.Metadata_Aktivni = true;
                                dokladModel.Metadata_VlastnikId = mc.Uživatel.Id;
                                // A workplace is set only when the user has one; otherwise the
                                // value from the conversion stays.
                                if (!string.IsNullOrEmpty(mc.Uživatel.Pracoviště)) dokladModel.Metadata_VlastnikPracoviste = mc.Uživatel.Pracoviště;
                                // DocAdd returns the new ID, which is used to store the raw text,
                                // focus the row and announce it.
                                int id = PostLineDataEF.Queries.DocAdd(dokladModel, TypDokladu.VVyvoz);
                                mc.Databáze.PZS_PP_Insert(d, id);

                                // The grid is reloaded after every document so the newly inserted
                                // row can be focused and scrolled to the top.
                                mc.GridVyvoz_v2.Reload(true, -1);
                                mc.GridVyvoz_v2.SetFocusedRowById(id);
                                // The focused new row is scrolled to the top of the view.
                                mc.GridVyvoz_v2.gridView.TopRowIndex = mc.GridVyvoz_v2.FocusedRowHandle;
                                mc.RaiseListInvalid(id, TypOperace.Created, TypDokladu.VVyvoz);
                            }
                        }
                    }
                    else
                    {
                        //doklady
                        foreach (string d in ie.documents)
                        {
                            if (d.Length > 0)
                            {
                                int id_doc = -1;
                                string doklad = d;
                                if (doklad.IndexOf("<NewDataSet>") >= 0)
                                    doklad = doklad.Substring(0, doklad.IndexOf("<NewDataSet>"));

                                // A document without a UUID is inserted as new. With a UUID, the
                                // data is merged into the master document picked above
                                // (importParentUUID), not into the document named by the UUID.
                                if (doklad.VVyvozFromXml().UUID == Guid.Empty)
                                {
                                    // new doc
                                    var vvyvoz = doklad.VVyvozFromXml();
                                    vvyvoz.Metadata_Aktivni = true;
                                    vvyvoz.Metadata_VlastnikId = mc.Uživatel.Id;
                                    if (!string.IsNullOrEmpty(mc.Uživatel.Pracoviště)) vvyvoz.Metadata_VlastnikPracoviste = mc.Uživatel.Pracoviště;
                                    // Local time is used here, while the XML import path uses the
                                    // application server time.
                                    vvyvoz.Metadata_Vytvoreno = DateTime.Now;
                                    vvyvoz.Metadata_NaposledyUpraveno = vvyvoz.Metadata_Vytvoreno;
                                    // Count() throws when the imported document has no goods item
                                    // collection. There is no per-document catch on this path, so
                                    // the outer catch ends the whole import and later documents
                                    // are not added.
                                    vvyvoz.Metadata_PocetPolozek = vvyvoz.GoodsShipment_GoodsItem.Count();
                                    id_doc = PostLineDataEF.Queries.DocAdd(vvyvoz, TypDokladu.VVyvoz);
                                    mc.Databáze.PZS_PP_Insert(d, id_doc);
                                }
                                else
                                {
                                    //update doc
                                    var efContext = new PostLineContext();
                                    try
                                    {
                                        // The document named by importParentUUID is loaded into
                                        // the context, and the imported XML is applied onto that
                                        // tracked entity, so SaveChanges writes the merged result.
                                        var vvyvoz = PostLineDataEF.Queries.VVyvozGet(importParentUUID, efContext);
                                        vvyvoz = doklad.VVyvozFromXml(vvyvoz);
                                        vvyvoz.Metadata_Aktivni = true;
                                        vvyvoz.Metadata_VlastnikId = mc.Uživatel.Id;
                                        if (!string.IsNullOrEmpty(mc.Uživatel.Pracoviště)) vvyvoz.Metadata_VlastnikPracoviste = mc.Uživatel.Pracoviště;
                                        // This path sets only the modified time; creation time and
                                        // Metadata_PocetPolozek are not set here.
                                        vvyvoz.Metadata_NaposledyUpraveno = DateTime.Now;
                                        PostLineDataEF.Queries.SaveChanges(efContext);
                                        id_doc = vvyvoz.ID;
                                    }
                                    finally
                                    {
                                        PostLineDataEF.Queries.DataContextDispose(efContext);
                                    }
                                }
                                mc.GridVyvoz_v2.Reload(true, -1);
                                mc.GridVyvoz_v2.SetFocusedRowById(id_doc);
                                mc.GridVyvoz_v2.gridView.TopRowIndex = mc.GridVyvoz_v2.FocusedRowHandle;
                                // The Created event is raised for inserted and updated documents
                                // alike.
                                mc.RaiseListInvalid(id_doc, TypOperace.Created, TypDokladu.VVyvoz);
                            }
                        }
                    }
                    // The XML loop below is not reached for spreadsheet files.
                    return;
                }

                // Each selected XML file is imported on its own, and a failure in one file does
                // not stop the others.
                foreach (string file in ofd.FileNames)
                {
                    try
                    {

                        XmlDocument doc = new XmlDocument();
                        // A file that does not load as XML ends in the per-file catch.
                        doc.Load(file);
                        XmlNodeList UUIDs = doc.DocumentElement.GetElementsByTagName("UUID");
                        // The list from GetElementsByTagName is live and shrinks as nodes are
                        // removed, so it is walked from the end. Walking forward would skip every
                        // other UUID.
                        for (int i = UUIDs.Count - 1; i >= 0; i--)
                            UUIDs[i].ParentNode.RemoveChild(UUIDs[i]);
                        VVyvoz data = (VVyvoz)ZallaDor.PostLine.DataEF.Queries.DeserializeXml(doc.OuterXml, typeof(VVyvoz));

                        // ID 0 and the stripped UUIDs make DocAdd insert a new document instead of
                        // touching the exported one. The state is reset to Uvolnen so the import
                        // can be edited and sent again.
                        data.ID = 0;
                        data.Metadata_Stav = (int)Vyvoz.VyvozStav.Uvolnen;
                        data.Metadata_Vytvoreno = mc.Páťa.AppServerNow();
                        data.Metadata_NaposledyUpraveno = mc.Páťa.AppServerNow();
                        // Count() throws if the file has no goods item collection. The per-file
                        // catch then reports the file and goes on with the next one.
                        data.Metadata_PocetPolozek = data.GoodsShipment_GoodsItem.Count();

                        // DocAdd inserts the document as new and returns its ID. The owner fields
                        // are left as they came in the file, unlike the spreadsheet path.
                        int id = PostLineDataEF.Queries.DocAdd(data, TypDokladu.VVyvoz);
                        mc.GridVyvoz_v2.Reload(true, -1);
                        mc.GridVyvoz_v2.SetFocusedRowById(id);
                        mc.GridVyvoz_v2.gridView.TopRowIndex = mc.GridVyvoz_v2.FocusedRowHandle;
                        mc.RaiseListInvalid(id, TypOperace.Created, TypDokladu.VVyvoz);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("Import: Nepodařilo se načíst soubor " + ofd.FileName, "Chyba");
                        Log.Write(string.Format("Import: Nepodařilo se načíst soubor {0} - {1}", ofd.FileName, ex));
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors outside the per-file loop, such as those from the spreadsheet path, end
                // the import with this message and are not logged here.
                XtraMessageBox.Show(string.Format("Při importu došlo k chybě.{0}{1}", System.Environment.NewLine, ex.Message), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Exportuje aktuali vývoz do souboru.
        /// </summary>
        public override void OnExport()
        {
            if (!this.TestLicence(LicenseType.Vyvoz))
                return;

            // The dialog is created before the try, so the catch can name its file name, which is
            // empty if the failure came before the dialog.
            SaveFileDialog sfd = new SaveFileDialog();
            try
            {
                if (mc.GridVyvoz_v2.DataRowCount == 0) return;

                // The grid row gives only the UUID and the name; the full document is loaded again
                // below.
                VVyvoz exVyvFin = (VVyvoz)mc.GridVyvoz_v2.FocusedDataRow;
                string nazev = exVyvFin.Metadata_Nazev;
                if (string.IsNullOrEmpty(nazev))
                {
                    nazev = "export";
                }
                sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                sfd.Filter = "Export do formátu Xml (*.xml)|*.xml";
                // The document name becomes the file name. An empty name, or one with characters
                // not allowed in file names, falls back to "export".
                sfd.FileName = (nazev.Length == 0 || nazev.IndexOfAny(mc.InvalidFileNameChars) != -1) ? "export" : nazev;
                // The built-in overwrite prompt is off because the confirmation below is used
                // instead. Cancel there aborts the export.
                sfd.OverwritePrompt = false;

                if (sfd.ShowDialog(mc.mainForm) != DialogResult.OK) return;

                // Any answer other than Cancel overwrites the file.
                if (File.Exists(sfd.FileName) && XtraMessageBox.Show("Soubor " + sfd.FileName + " již existuje. Chcete ho přepsat?", "Potvrzení", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

                Cursor.Current = Cursors.WaitCursor;

                var expData = ZallaDor.PostLine.DataEF.Queries.VVyvozGet(exVyvFin.UUID);
                // Serialisation happens before the demo test, so a demo document is serialised but
                // not written.
                string expDataSerialized = ZallaDor.PostLine.DataEF.Queries.SerializeXml(expData);
                // Demo documents are refused after loading, so no file is written for them.
                if (expData.Metadata_Status == "D")
                {
                    this.mc.DemoMsg();
                    return;
                }
                try
                {
                    // WriteAllText creates or replaces the file and writes the text as UTF-8.
                    File.WriteAllText(sfd.FileName, expDataSerialized);
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show("Vývoz byl úspěšně exportován.", "Export vývozu");
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show("Nepodařilo se exportovat vývoz do souboru " + sfd.FileName);
                    Log.Write("Nepodařilo se exportovat vývoz do souboru " + sfd.FileName + Environment.NewLine + ex.ToString());
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Došlo k nečekané chybě při exportu vývozu do souboru " + sfd.FileName);
                Log.Write("Došlo k nečekané chybě při exportu vývozu do souboru " + sfd.FileName + Environment.NewLine + ex.ToString());
            }
        }


        /// <summary>
        /// Exportuje aktuální seznam vývozních dokladů do souboru.
        /// </summary>
        public override void OnExportSeznamu()
        {
            if (!this.TestLicence(LicenseType.Vyvoz))
                return;

            try
            {
                if (mc.GridVyvoz_v2.DataRowCount == 0) return;
                // The grid exports itself in the Unknown format, starting at the desktop, with
                // "Seznam Vyvoz" for both name arguments.
                mc.GridVyvoz_v2.Export(ModulGrid.ExportFormat.Unknown, Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "Seznam Vyvoz", "Seznam Vyvoz");

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Došlo k nečekané chybě při exportu seznamu do souboru.");
                Log.Write("Došlo k nečekané chybě při exportu seznamu do souboru: " + ex.ToString());
            }
        }

        /// <summary>
        /// Po potvrzení a výběru složky načte doklady seznamu pro export VDD do pdf.
        /// </summary>
        public override void OnExportVDDPdf()
        {
            if (!this.TestLicence(LicenseType.Vyvoz))
                return;

            // The count shown comes from GridVyvoz, the same grid the loop below walks.
            if (XtraMessageBox.Show("Exportovat " + mc.GridVyvoz.DataRowCount.ToString() + " dokladů", "Export VDD .pdf", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;

            var directoryDialogue = new FolderBrowserDialog();
            directoryDialogue.Description = "Vyberte prosím složku pro export VDD";

            // Each listed export is loaded in turn from its Id.
            if (directoryDialogue.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < mc.GridVyvoz.DataRowCount; i++)
                {
                    mc.Páťa.NačtiVyvoz((int)((DataRowView)mc.GridVyvoz.gridView.GetRow(i)).Row["Id"]);
                }
            }
        }

        /// <summary>
        /// Returns true for any data. CreateReportVDD returns null without building only when this
        /// returns false.
        /// </summary>
        private bool PrepareVDDData(ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz data)
        {
            return true;
        }

        private int GetStempSetting(ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz data)
        {
            // The flag is true only when TisknoutRazitkoVyvoz exists and reads "true" after
            // trimming, in any letter case: " TRUE " gives true and "yes" gives false.
            bool isThereStempSetting = System.Configuration.ConfigurationSettings.AppSettings["TisknoutRazitkoVyvoz"] != null ? (System.Configuration.ConfigurationSettings.AppSettings["TisknoutRazitkoVyvoz"].ToLower().Trim() == "true") : false;
            // The result is -1 whatever the setting holds, the same -1 that CreateReportVDD passes
            // for idrazitka.
            return -1;
        }

        /// <summary>
        /// Tisk TDD digitálního vývozu.
        /// </summary>
        public override void OnTiskTDD()
        {
            TestLicence(LicenseType.Vyvoz);
        }


        /// <summary>
        /// Zobrazí náhled vývozního dokladu pro tisk dle vybrané layout šablon zobrazuje jen vybranou šabonu.
        /// </summary>
        public override void OnTiskVDD()
        {
            // Without the licence nothing prints; TestLicence decides before the grid is read.
            if (!TestLicence(LicenseType.Vyvoz)) return;

            try
            {
                if (mc.GridVyvoz_v2 == null || mc.GridVyvoz_v2.DataRowCount == 0) return;
                Cursor.Current = Cursors.WaitCursor;

                // The as-cast gives null instead of throwing when the focused row is not a VVyvoz,
                // and the method then ends.
                var row = mc.GridVyvoz_v2.gridView.GetFocusedRow() as VVyvoz;
                if (row == null) return;

                // The grid row gives only the UUID; the full document is loaded for printing.
                var data = PostLineDataEF.Queries.VVyvozGet(row.UUID);

                if (data.Metadata_Status == "D")
                {
                    this.mc.DemoMsg();
                    return;
                }

                Cursor.Current = Cursors.Default;

                // For documents in the DodatecneInformace state, a T2L is printed instead of the
                // VDD.
                if (data.Metadata_Stav == (int)Vyvoz.VyvozStav.DodatecneInformace)
                {
                    TiskT2L(data);
                    return;
                }

                // The single VDD print keeps its printer settings in
                // PostLinePrinterSettingsVDDV2.xml, separate from the
                // PostLinePrinterSettingsVDD.xml used by OnVyberTiskDoc.
                var settingsFilePath = System.IO.Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsVDDV2.xml");
                var report = CreateReportVDD(data);
                if(report != null)
                { 
                    // The report opens with the saved printer settings, and the second argument is
                    // an empty string.
                    report.Show(ZallaDor.Reports.PrintSettings.Load(settingsFilePath), "");
                    if (report.PrintSettings != null)
                    {
                        string skipPS = System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"];
                        // Print settings are saved back unless NeukladatNastaveniTisku is "true",
                        // compared case-insensitively.
                        if (skipPS == null || skipPS.ToLower() != "true")
                        {
                            report.PrintSettings.Save(settingsFilePath);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show(string.Format("Došlo k chybě při tisku dokladu.{0}{1}", System.Environment.NewLine, ex.Message));
                Log.Write(string.Format("Došlo k chybě při tisku dokladu.{0}{1}", System.Environment.NewLine, ex.ToString()));
            }
        }

        /// <summary>
        /// Creates instance of VDD report from the given data.
        /// </summary>
        /// <param name="data">Source of DATA to render (mandatory).</param>
        /// <param name="useStampSetting">Sets either to use Stamp icon (optional, default value = true).</param>
        /// <param name="datumVystupu">Set date of the export if needed (optional, default = null).</param>
        /// <returns>Instance of VDDReport.</returns>
        public ZallaDor.Reports.Vyvoz_V2.VDDReport CreateReportVDD(PostLineDataEF.Models.VVyvoz.VVyvoz data, bool useStampSetting = true, string datumVystupu = null)
        {
            ZallaDor.Reports.Vyvoz_V2.VDDReport report = null;
            if (!PrepareVDDData(data)) return report;

            // -1 is passed as the stamp ID and empty strings as the stamp text and both dates, so
            // apart from datumVystupu the report gets no stamp or date data from here.
            int idrazitka = -1;
            try
            {
                string stampText = "";

                string datumPrijetiText = string.Empty;
                string datumPotvrzeniVystupuText = string.Empty;

                // The stored text is compared with true.ToString(), which is "True". So null gives
                // true, "True" gives true, and "true" or "False" gives false.
                var itemOnFirstPageSettings = mc.Databáze.ReadSettings("VDDItemOnFirstPage");
                // A missing setting counts as true, so items print on the first page unless the
                // setting is explicitly something else.
                bool printItemOnFP = (itemOnFirstPageSettings == null) || (itemOnFirstPageSettings == true.ToString());

                report = new ZallaDor.Reports.Vyvoz_V2.VDDReport(
                        data,
                        idrazitka,
                        stampText,
                        datumPrijetiText,
                        datumPotvrzeniVystupuText,
                        datumVystupu,
                        printItemOnFP
                    );
                 // CreateDocument builds the pages now, which OnVyberTiskDoc needs when it appends
                 // one report's Pages to another.
                 report.CreateDocument();
            }
            catch (Exception ex)
            {
                Log.Write("VDD - Tisk: Při pokusu o vytištění dokladu došlo k následující chybě: " + ex.ToString());
            }
            // When building the report throws, the error is only logged and the returned report
            // may be a partly built one or null. Callers check for null.
            return report;
        }

        

        /// <summary>
        ///     zobrazí výběr vývozních dokladů k tisku 
        /// </summary>
        public override void OnVyberTiskDoc()
        {
            if (!TestLicence(LicenseType.Vyvoz)) return;

            ZallaDor.Reports.Vyvoz_V2.VDDReport vvwas = null;
            // Only the checked IDs in selectedId are printed, not the visible or focused rows.
            foreach (int Id in mc.GridVyvoz_v2.selectedId)
            {
                // Each ID takes two queries: one for its UUID and one for the full document.
                var expDoc = PostLineDataEF.Queries.VVyvozGet(PostLineDataEF.Queries.DocUUIDById(Id, TypDokladu.VVyvoz));
                var isFB = expDoc.ExportOperation_fallbackProcedure != null && expDoc.ExportOperation_fallbackProcedure.Value == true;

                // Documents with additional information and fallback-procedure documents are left
                // out of the combined print. They get no VDD here.
                if (expDoc.Metadata_Stav == (int)Vyvoz.VyvozStav.DodatecneInformace || isFB )
                {
                    continue;
                }

                // A null report is skipped without a message; any error behind it is only in the
                // log.
                var tmpVvwas = CreateReportVDD(expDoc);

                if (tmpVvwas != null)
                {
                    if (vvwas != null)
                    {
                        // Every following report's pages are appended to the first report, so one
                        // preview covers the whole selection.
                        vvwas.Pages.AddRange(tmpVvwas.Pages);
                    }
                    else
                    {
                        vvwas = tmpVvwas;
                    }
                }
            }
            // When nothing could be printed, no preview opens.
            if (vvwas == null) return;
            //vytištění skupiny dokladů
            var settingsFilePath = System.IO.Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsVDD.xml");
            vvwas.Show(ZallaDor.Reports.PrintSettings.Load(settingsFilePath), "");

            if (vvwas.PrintSettings != null)
            {
                // These settings are saved back without looking at NeukladatNastaveniTisku.
                vvwas.PrintSettings.Save(settingsFilePath);
            }
        }

        private void TiskT2L(ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz data)
        {
            // The question offers Yes, No and Cancel, with Yes as the default button.
            DialogResult answer = XtraMessageBox.Show
                (
                    string.Format("Aplikace umožňuje tisk do předtištěného formuláře (pouze data) "
                    + "a tisk na čistý papír (formulář + data).{0}{1}{0}{0}{2}",
                    System.Environment.NewLine,
                    "Pokud chcete tisknout do předtištěného formuláře odpovězte [Ano], pokud chcete tisknout formulář na čistý papír odpovězte [Ne] ",
                    "Chcete tisknout do předtišněného formuláře?"), "Tisk T2L",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1
                );
            if (answer == System.Windows.Forms.DialogResult.Yes || answer == System.Windows.Forms.DialogResult.No)
            {
                try
                {
                    // Yes prints only the data onto the preprinted form, No prints the form with
                    // the data, and Cancel prints nothing.
                    bool printData = answer == System.Windows.Forms.DialogResult.Yes;
                    ZallaDor.Reports.Vyvoz_V2.T2LFullReport t2lr = new ZallaDor.Reports.Vyvoz_V2.T2LFullReport(data, printData);

                    if (printData)
                    {
                        // Printing onto the preprinted form uses a top margin of 110 to fit the
                        // form's printed header.
                        t2lr.Bands[DevExpress.XtraReports.UI.BandKind.TopMargin].HeightF = 110;
                    }
                    var settingsFilePath = System.IO.Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsT2L.xml");
                    // The settings are saved before the preview opens and are not loaded from the
                    // file first. The top margin set above is applied to the report itself.
                    if (t2lr.PrintSettings != null)
                    {
                        string skipPS = System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"];
                        if (skipPS == null || skipPS.ToLower() != "true")
                        {
                            t2lr.PrintSettings.Save(settingsFilePath);
                        }
                    }
                    // The report opens in the DevExpress ribbon preview window.
                    DevExpress.XtraReports.UI.XtraReportPreviewExtensions.ShowRibbonPreview(t2lr);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(string.Format("Došlo k chybě při tisku dokladu T2L. {0}{1}",
                        System.Environment.NewLine, ex.ToString()));
                    Log.Write("Vývoz - Tisk T2L: Při pokusu o vytištění dokladu došlo k následující chybě: " + ex.ToString());
                }
            }
        }

        /// <summary>
        /// Zobrazí náhled na pomocné doklady k vývozu.
        /// </summary>
        public override void OnTiskAD()
        {
            if (!TestLicence(LicenseType.Vyvoz)) return;

            try
            {
                if (mc.GridVyvoz.DataRowCount == 0) return;
                Cursor.Current = Cursors.WaitCursor;

                // This action reads GridVyvoz and the parsed VyvozData, and a document marked "D"
                // stops with the demo message.
                ZallaDor.Ncts.Klient.Vyvoz.VyvozData data = ZallaDor.Ncts.Klient.Vyvoz.VyvozData.Parse(mc.Číselníky, mc.Páťa.NačtiVyvoz((int)mc.GridVyvoz.FocusedDataRow["Id"]), false);

                if (data.Status == "D")
                {
                    this.mc.DemoMsg();
                    return;
                }

                Cursor.Current = Cursors.Default;
                var settingsFilePath = System.IO.Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsVDD.xml");
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show(string.Format("Došlo k chybě při tisku dokladu.{0}{1}", System.Environment.NewLine, ex.Message));
                Log.Write(string.Format("Došlo k chybě při tisku dokladu.{0}{1}", System.Environment.NewLine, ex.ToString()));
            }
        }

        /// <summary>
        /// Zobrazí náhled tiskového sestavy
        /// </summary>
        public override void OnTiskSeznamu()
        {
            if (!this.TestLicence(LicenseType.Vyvoz))
                return;

            try
            {
                // ReportSeznam receives the visible rows' IDs in grid order, together with
                // TypDokladu.VVyvoz.
                ArrayList ids = new ArrayList();
                for (int i = 0; i < mc.GridVyvoz_v2.DataRowCount; i++)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ids.Add(((VVyvoz)mc.GridVyvoz_v2.gridView.GetRow(i)).ID);
                }
                var report = new ZallaDor.Reports.ReportDokladyV2Seznam.ReportSeznam(ids, mc.mainForm, TypDokladu.VVyvoz);
                if (report.DataLoaded) DevExpress.XtraReports.UI.XtraReportPreviewExtensions.ShowRibbonPreview(report);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Došlo k nečekané chybě při tisku seznamu.");
                Log.Write("Došlo k nečekané chybě při tisku seznamu: " + ex.ToString());
            }
            finally { Cursor.Current = Cursors.Default; }
        }
        /// <summary>
        /// Zobrazí náhled tiskového sestavy 2
        /// </summary>
        public override void OnTiskSeznamu2()
        {
            try
            {
                ArrayList ids = new ArrayList();
                for (int i = 0; i < mc.GridVyvoz_v2.DataRowCount; i++)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ids.Add(((VVyvoz)mc.GridVyvoz_v2.gridView.GetRow(i)).ID);
                }
                // ReportVyvozSeznam2 gets the same kind of ID list, built from the visible rows in
                // grid order.
                var report = new ZallaDor.Reports.ReportDokladyV2Seznam.ReportVyvozSeznam2(ids, mc.mainForm);
                if (report.DataLoaded) DevExpress.XtraReports.UI.XtraReportPreviewExtensions.ShowRibbonPreview(report);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Došlo k nečekané chybě při tisku seznamu 2.");
                Log.Write("Došlo k nečekané chybě při tisku seznamu 2: " + ex.ToString());
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        /// <summary>
        /// Dávka L3O, pro tento modul bez akce.
        /// </summary>
        public override void OnDavkaL3O()
        {
        }

        /// <summary>
        /// Kopírování dokladu Vývoz do tranzitu (TCP vydané).
        /// </summary>
        public override void OnKopieDoTIR()
        {
            try
            {
                // This copy reads GridVyvoz and the parsed VyvozData, not the v2 grid.
                if (mc.GridVyvoz.DataRowCount == 0) return;

                if (((long)mc.Uživatel.Oprávnění & (long)ZallaDor.Ncts.Klient.Oprávnění.VývozZapis) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového vývozu pomocí kopie ze stávajícího vývozu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                // doklad is a freshly parsed object, so clearing fields below changes only the
                // transform input, not the stored export.
                ZallaDor.Ncts.Klient.Vyvoz.VyvozData doklad = ZallaDor.Ncts.Klient.Vyvoz.VyvozData.Parse(mc.Číselníky, mc.Páťa.NačtiVyvoz((int)mc.GridVyvoz.FocusedDataRow["Id"]), false);
                // The data is cleared before transforming into a transit document so that it does
                // not carry over into the copy.
                doklad.CRES02 = null;
                doklad.CRES03.UnSet();

                // novy doklad TP
                ZallaDor.Ncts.Klient.Tcp.TcpVydane data = ZallaDor.Ncts.Klient.Tcp.TcpVydane.Parse(mc.Číselníky, doklad.Transform("KopieTcpV"));
                // For example, a transit named "ABC" after the transform is stored as "Kopie ABC".
                // The new document is released and owned by the current user and workplace.
                data.Nazev = "Kopie " + data.Nazev;
                data.Stav = Tcp.TcpVydaneStav.Uvolnen;
                data.VlastnikId = mc.Uživatel.Id;
                data.VlastnikPracoviste = mc.Uživatel.Pracoviště;
                // The new transit is stored from its serialised text, and no list refresh is
                // raised here.
                mc.Páťa.VložTcpVydané(data.ToString());
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Nepodařilo se vytvořit kopii tranzitu.\n" + ex.Message);
            }
        }

        /// <summary>
        /// Kopírování dokladu Vývoz do TCP_V.
        /// </summary>
        public override void OnKopieDoTcpV()
        {
            try
            {
                if (mc.GridVyvoz_v2.DataRowCount == 0)
                    return;

                // This copy needs the TCPVUpravy right, not an export right.
                if (((long)mc.Uživatel.Oprávnění & (long)ZallaDor.Ncts.Klient.Oprávnění.TCPVUpravy) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového TcpV pomocí kopie ze stávajícího vývozu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz vyvoz = PostLineDataEF.Queries.VVyvozGet(((ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz)(mc.GridVyvoz_v2.FocusedDataRow)).UUID);
                ZallaDor.PostLine.DataEF.Models.TcpV.TcpV newTcpV = new ZallaDor.PostLine.DataEF.Models.TcpV.TcpV();
                // Both the current and the previous state of the new transit are Uvolnen.
                newTcpV.Metadata_Stav = (int)Tcp.TcpVydaneStav.Uvolnen;
                newTcpV.Metadata_PredchoziStav = (int)Tcp.TcpVydaneStav.Uvolnen;
                newTcpV.Metadata_Nazev = "Kopie " + vyvoz.Metadata_Nazev;
                newTcpV.Metadata_VlastnikId = mc.Uživatel.Id;
                newTcpV.Metadata_VlastnikPracoviste = mc.Uživatel.Pracoviště;
                newTcpV.Metadata_NaposledyUpraveno = mc.Páťa.AppServerNow();
                newTcpV.Metadata_Vytvoreno = mc.Páťa.AppServerNow();
                
                // The five operation flags are copied one to one from the export's ExportOperation
                // fields.
                newTcpV.TransitOperation_fallbackProcedure = vyvoz.ExportOperation_fallbackProcedure;
                newTcpV.TransitOperation_declarationType = vyvoz.ExportOperation_declarationType;
                newTcpV.TransitOperation_additionalDeclarationType = vyvoz.ExportOperation_additionalDeclarationType;
                newTcpV.TransitOperation_security = vyvoz.ExportOperation_security;
                newTcpV.TransitOperation_specificCircumstanceIndicator = vyvoz.ExportOperation_specificCircumstanceIndicator;

                // Collections are copied item by item into new TcpV objects that keep the export's
                // sequence numbers, so the new document shares no list objects with the export.
                foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.Authorisation auth in vyvoz.Authorisation)
                {
                    newTcpV.Authorisation.Add(new PostLineDataEF.Models.TcpV.Authorisation()
                    {
                        sequenceNumber = auth.sequenceNumber,
                        type = auth.type,
                        referenceNumber = auth.referenceNumber
                    });
                }

                // The export office becomes the office of departure of the transit.
                newTcpV.CustomsOfficeOfDeparture_referenceNumber = vyvoz.CustomsOfficeOfExport_referenceNumber;

                // The declared exit office becomes the only exit-for-transit office, with sequence
                // 1, and only when it is filled in.
                if (!string.IsNullOrEmpty(vyvoz.CustomsOfficeOfExitDeclared_referenceNumber))
                    newTcpV.CustomsOfficeOfExitForTransitDeclared.Add(
                    new PostLineDataEF.Models.TcpV.CustomsOfficeOfExitForTransitDeclared()
                    {
                        sequenceNumber = 1,
                        referenceNumber = vyvoz.CustomsOfficeOfExitDeclared_referenceNumber
                    }
                    );

                newTcpV.Representative_identificationNumber = vyvoz.Representative_identificationNumber;
                newTcpV.Representative_status = vyvoz.Representative_status;
                newTcpV.Representative_ContactPerson_name = vyvoz.Representative_ContactPerson_name;
                newTcpV.Representative_ContactPerson_phoneNumber = vyvoz.Representative_ContactPerson_phoneNumber;
                newTcpV.Representative_ContactPerson_eMailAddress = vyvoz.Representative_ContactPerson_eMailAddress;

                // The export country becomes the country of dispatch.
                newTcpV.Consignment_countryOfDispatch = vyvoz.GoodsShipment_countryOfExport;
                newTcpV.Consignment_countryOfDestination = vyvoz.GoodsShipment_countryOfDestination;
                newTcpV.Consignment_containerIndicator = vyvoz.GoodsShipment_Consignment_containerIndicator;
                newTcpV.Consignment_inlandModeOfTransport = vyvoz.GoodsShipment_Consignment_inlandModeOfTransport;
                newTcpV.Consignment_modeOfTransportAtTheBorder = vyvoz.GoodsShipment_Consignment_modeOfTransportAtTheBorder;
                newTcpV.Consignment_grossMass = vyvoz.GoodsShipment_Consignment_grossMass;
                newTcpV.Consignment_referenceNumberUCR = vyvoz.GoodsShipment_Consignment_referenceNumberUCR;
                
                // Only the carrier's identification number is copied.
                newTcpV.Consignment_Carrier_identificationNumber = vyvoz.GoodsShipment_Consignment_Carrier_identificationNumber;

                newTcpV.Consignment_Consignor_name = vyvoz.GoodsShipment_Consignment_Consignor_name;
                newTcpV.Consignment_Consignor_identificationNumber = vyvoz.GoodsShipment_Consignment_Consignor_identificationNumber;
                newTcpV.Consignment_Consignor_Address_streetAndNumber = vyvoz.GoodsShipment_Consignment_Consignor_Address_streetAndNumber;
                newTcpV.Consignment_Consignor_Address_postcode = vyvoz.GoodsShipment_Consignment_Consignor_Address_postcode;
                newTcpV.Consignment_Consignor_Address_city = vyvoz.GoodsShipment_Consignment_Consignor_Address_city;
                newTcpV.Consignment_Consignor_Address_country = vyvoz.GoodsShipment_Consignment_Consignor_Address_country;

                foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.AdditionalSupplyChainActor actor in vyvoz.GoodsShipment_AdditionalSupplyChainActor)
                {
                    newTcpV.Consignment_AdditionalSupplyChainActor.Add(
                        new PostLineDataEF.Models.TcpV.AdditionalSupplyChainActor()
                        {
                            sequenceNumber = actor.sequenceNumber,
                            role = actor.role,
                            identificationNumber = actor.identificationNumber
                        }
                        );
                }

                // Each transport equipment entry is added before its seals and goods references
                // are filled in, and both inner lists keep their sequence numbers.
                foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.TransportEquipment te in vyvoz.GoodsShipment_Consignment_TransportEquipment)
                {
                    PostLineDataEF.Models.TcpV.TransportEquipment equipment = new PostLineDataEF.Models.TcpV.TransportEquipment()
                    {
                        sequenceNumber = te.sequenceNumber,
                        containerIdentificationNumber = te.containerIdentificationNumber,
                        numberOfSeals = te.numberOfSeals
                    };
                    newTcpV.Consignment_TransportEquipment.Add(equipment);

                    foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.Seal seal in te.Seal)
                    {
                        equipment.Seal.Add(new PostLineDataEF.Models.TcpV.Seal()
                        {
                            sequenceNumber = seal.sequenceNumber,
                            identifier = seal.identifier
                        });
                    }

                    foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsReference gr in te.GoodsReference)
                    {
                        equipment.GoodsReference.Add(new PostLineDataEF.Models.TcpV.GoodsReference()
                        {
                            sequenceNumber = gr.sequenceNumber,
                            declarationGoodsItemNumber = gr.declarationGoodsItemNumber
                        });
                    }
                }

                // The location of goods is copied field by field, including GNSS coordinates,
                // address and contact person.
                newTcpV.Consignment_LocationOfGoods_typeOfLocation = vyvoz.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation;
                newTcpV.Consignment_LocationOfGoods_qualifierOfIdentification = vyvoz.GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification;
                newTcpV.Consignment_LocationOfGoods_authorisationNumber = vyvoz.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber;
                newTcpV.Consignment_LocationOfGoods_additionalIdentifier = vyvoz.GoodsShipment_Consignment_LocationOfGoods_additionalIdentifier;
                newTcpV.Consignment_LocationOfGoods_UNLocode = vyvoz.GoodsShipment_Consignment_LocationOfGoods_UNLocode;
                newTcpV.Consignment_LocationOfGoods_CustomsOffice_referenceNumber = vyvoz.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber;
                newTcpV.Consignment_LocationOfGoods_GNSS_latitude = vyvoz.GoodsShipment_Consignment_LocationOfGoods_GNSS_latitude;
                newTcpV.Consignment_LocationOfGoods_GNSS_longitude = vyvoz.GoodsShipment_Consignment_LocationOfGoods_GNSS_longitude;
                newTcpV.Consignment_LocationOfGoods_EconomicOperator_identificationNumber = vyvoz.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber;
                newTcpV.Consignment_LocationOfGoods_Address_streetAndNumber = vyvoz.GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber;
                newTcpV.Consignment_LocationOfGoods_Address_postcode = vyvoz.GoodsShipment_Consignment_LocationOfGoods_Address_postcode;
                newTcpV.Consignment_LocationOfGoods_Address_city = vyvoz.GoodsShipment_Consignment_LocationOfGoods_Address_city;
                newTcpV.Consignment_LocationOfGoods_Address_country = vyvoz.GoodsShipment_Consignment_LocationOfGoods_Address_country;
                newTcpV.Consignment_LocationOfGoods_PostcodeAddress_houseNumber = vyvoz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber;
                newTcpV.Consignment_LocationOfGoods_PostcodeAddress_postcode = vyvoz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode;
                newTcpV.Consignment_LocationOfGoods_PostcodeAddress_country = vyvoz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country;
                newTcpV.Consignment_LocationOfGoods_ContactPerson_name = vyvoz.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_name;
                newTcpV.Consignment_LocationOfGoods_ContactPerson_phoneNumber = vyvoz.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber;
                newTcpV.Consignment_LocationOfGoods_ContactPerson_eMailAddress = vyvoz.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress;

                foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.DepartureTransportMeans dep in vyvoz.GoodsShipment_Consignment_DepartureTransportMeans)
                {
                    newTcpV.Consignment_DepartureTransportMeans.Add(
                        new PostLineDataEF.Models.TcpV.DepartureTransportMeans
                        {
                            sequenceNumber = dep.sequenceNumber,
                            typeOfIdentification = dep.typeOfIdentification,
                            identificationNumber = dep.identificationNumber,
                            nationality = dep.nationality
                        }
                        );
                }

                foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.CountryOfRoutingOfConsignment rout in vyvoz.GoodsShipment_Consignment_CountryOfRoutingOfConsignment)
                {
                    newTcpV.Consignment_CountryOfRoutingOfConsignment.Add(
                        new PostLineDataEF.Models.TcpV.CountryOfRoutingOfConsignment()
                        {
                            sequenceNumber = rout.sequenceNumber,
                            country = rout.country
                        }
                        );
                }

                // The active border transport means is copied as a single entry with sequence 1,
                // only when it has an identification number.
                if (!string.IsNullOrEmpty(vyvoz.GoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber))
                {
                    newTcpV.Consignment_ActiveBorderTransportMeans.Add(
                        new PostLineDataEF.Models.TcpV.ActiveBorderTransportMeans()
                        {
                            sequenceNumber = 1,
                            typeOfIdentification = vyvoz.GoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification,
                            identificationNumber = vyvoz.GoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber,
                            nationality = vyvoz.GoodsShipment_Consignment_ActiveBorderTransportMeans_nationality
                        }
                        );
                }

                foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.PreviousDocument prevDoc in vyvoz.GoodsShipment_PreviousDocument)
                {
                    newTcpV.Consignment_PreviousDocument.Add(
                        new PostLineDataEF.Models.TcpV.PreviousDocument()
                        {
                            sequenceNumber = prevDoc.sequenceNumber,
                            type = prevDoc.type,
                            referenceNumber = prevDoc.referenceNumber
                        }
                        );
                }

                foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.TransportDocument docu in vyvoz.GoodsShipment_Consignment_TransportDocument)
                {
                    newTcpV.Consignment_TransportDocument.Add(
                        new PostLineDataEF.Models.TcpV.TransportDocument()
                        {
                            sequenceNumber = docu.sequenceNumber,
                            type = docu.type,
                            referenceNumber = docu.referenceNumber
                        });
                }

                foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.AdditionalReference aR in vyvoz.GoodsShipment_AdditionalReference)
                {
                    newTcpV.Consignment_AdditionalReference.Add(
                        new PostLineDataEF.Models.TcpV.AdditionalReference()
                        {
                            sequenceNumber = aR.sequenceNumber,
                            type = aR.type,
                            referenceNumber = aR.referenceNumber
                        });
                }

                foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.AdditionalInformation info in vyvoz.GoodsShipment_AdditionalInformation)
                {
                    newTcpV.Consignment_AdditionalInformation.Add(
                        new PostLineDataEF.Models.TcpV.AdditionalInformation()
                        {
                            sequenceNumber = info.sequenceNumber,
                            code = info.code,
                            text = info.text
                        });
                }

                // All goods go into one house consignment with sequence 1.
                PostLineDataEF.Models.TcpV.HouseConsignment newHouse = new PostLineDataEF.Models.TcpV.HouseConsignment()
                {
                    sequenceNumber = 1
                };
                // The house consignment is attached before its items are filled in by the loop
                // below.
                newTcpV.Consignment_HouseConsignment.Add(newHouse);

                // Goods items are renumbered 1, 2, 3… in the order they appear. Both item numbers
                // take this running number, not the export's own item number.
                int i = 0;
                // Worked example: export items with declarationGoodsItemNumber 5 and 7 become
                // consignment items 1 and 2, while their N830 previous documents still carry goods
                // item numbers 5 and 7.
                foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem item in vyvoz.GoodsShipment_GoodsItem)
                {
                    i++;
                    PostLineDataEF.Models.TcpV.ConsignmentItem newConsignmentItem = new PostLineDataEF.Models.TcpV.ConsignmentItem()
                    {
                        goodsItemNumber = i,
                        declarationGoodsItemNumber = i
                    };
                    // The item's Metadata_Cena becomes the transit item's Metadata_CelniHodnota.
                    newConsignmentItem.Metadata_CelniHodnota = item.Metadata_Cena;

                    // The first previous document of each item is always N830 with the export MRN.
                    // It gets sequence 1 because the list is still empty, and the item's own
                    // previous documents follow it.
                    newConsignmentItem.PreviousDocument.Add(
                        new PostLineDataEF.Models.TcpV.PreviousDocument()
                        {
                            sequenceNumber = newConsignmentItem.PreviousDocument.Count() + 1,
                            type = "N830",
                            referenceNumber = vyvoz.ExportOperation_MRN,
                            goodsItemNumber = item.declarationGoodsItemNumber
                        });
                    newConsignmentItem.countryOfDispatch = item.countryOfExport;
                    newConsignmentItem.countryOfDestination = item.countryOfDestination;
                    newConsignmentItem.referenceNumberUCR = item.referenceNumberUCR;

                    foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.AdditionalSupplyChainActor actor in item.AdditionalSupplyChainActor)
                    {
                        newConsignmentItem.AdditionalSupplyChainActor.Add(
                            new PostLineDataEF.Models.TcpV.AdditionalSupplyChainActor()
                            {
                                sequenceNumber = actor.sequenceNumber,
                                role = actor.role,
                                identificationNumber = actor.identificationNumber
                            }
                            );
                    }

                    newConsignmentItem.Commodity_descriptionOfGoods = item.Commodity_descriptionOfGoods;
                    newConsignmentItem.Commodity_cusCode = item.Commodity_cusCode;
                    newConsignmentItem.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = item.Commodity_CommodityCode_harmonizedSystemSubHeadingCode;
                    newConsignmentItem.Commodity_CommodityCode_combinedNomenclatureCode = item.Commodity_CommodityCode_combinedNomenclatureCode;
                    foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.DangerousGoods dg in item.Commodity_DangerousGoods)
                    {
                        newConsignmentItem.Commodity_DangerousGoods.Add(
                            new PostLineDataEF.Models.TcpV.DangerousGoods()
                            {
                                sequenceNumber = dg.sequenceNumber,
                                UNNumber = dg.UNNumber
                            });
                    }

                    newConsignmentItem.Commodity_GoodsMeasure_grossMass = item.Commodity_GoodsMeasure_grossMass;
                    // A missing gross mass is stored as 0 on the transit item.
                    if (!newConsignmentItem.Commodity_GoodsMeasure_grossMass.HasValue) newConsignmentItem.Commodity_GoodsMeasure_grossMass = default(Decimal);
                    
                    // Net mass and supplementary units are copied as they are, nulls included,
                    // unlike the gross mass above.
                    newConsignmentItem.Commodity_GoodsMeasure_netMass = item.Commodity_GoodsMeasure_netMass;
                    newConsignmentItem.Commodity_GoodsMeasure_supplementaryUnits = item.Commodity_GoodsMeasure_supplementaryUnits;
                    foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.Packaging piece in item.Packaging)
                    {
                        newConsignmentItem.Packaging.Add(new PostLineDataEF.Models.TcpV.Packaging()
                        {
                            sequenceNumber = piece.sequenceNumber,
                            typeOfPackages = piece.typeOfPackages,
                            numberOfPackages = piece.numberOfPackages,
                            shippingMarks = piece.shippingMarks
                        });
                    }

                    // The item's own previous documents are copied after the N830 entry, with
                    // their sequence numbers unchanged.
                    foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.PreviousDocument prev in item.PreviousDocument)
                    {
                        newConsignmentItem.PreviousDocument.Add(
                            new PostLineDataEF.Models.TcpV.PreviousDocument()
                            {
                                sequenceNumber = prev.sequenceNumber,
                                type = prev.type,
                                referenceNumber = prev.referenceNumber,
                                goodsItemNumber = prev.goodsItemNumber,
                                typeOfPackages = prev.typeOfPackages,
                                numberOfPackages = prev.numberOfPackages,
                                measurementUnitAndQualifier = prev.measurementUnitAndQualifier,
                                quantity = prev.quantity,
                                authorisationSpecialProcedure = prev.authorisationSpecialProcedure,
                                commodityCodeOfEarlyExportedEqualMaterial = prev.commodityCodeOfEarlyExportedEqualMaterial,
                                earlyExportOfEqualMaterial = prev.earlyExportOfEqualMaterial,
                                partNumberOfPreviousDocument = prev.partNumberOfPreviousDocument
                            });
                    }

                    foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.SupportingDocument supp in item.SupportingDocument)
                    {
                        newConsignmentItem.SupportingDocument.Add(
                            new PostLineDataEF.Models.TcpV.SupportingDocument()
                            {
                                sequenceNumber = supp.sequenceNumber,
                                type = supp.type,
                                referenceNumber = supp.referenceNumber,
                                documentLineItemNumber = supp.documentLineItemNumber
                            }
                            );
                    }

                    foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.AdditionalInformation info in item.AdditionalInformation)
                    {
                        newConsignmentItem.AdditionalInformation.Add(
                            new PostLineDataEF.Models.TcpV.AdditionalInformation()
                            {
                                sequenceNumber = info.sequenceNumber,
                                code = info.code,
                                text = info.text
                            });
                    }

                    newHouse.ConsignmentItem.Add(newConsignmentItem);
                }

                // The new transit is inserted with TypDokladu.Tcp. Its ID is not used, and no list
                // refresh is raised here.
                PostLineDataEF.Queries.DocAdd(newTcpV,TypDokladu.Tcp);

            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Nepodařilo se vytvořit kopii tranzitu.\n" + ex.Message);
            }
        }

        /// <summary>
        /// Kopírování dokladu Vývoz do Výstup.
        /// </summary>
        public override void OnKopieDoVystupu()
        {
            try
            {
                string param = null;

                // An optional default settings file next to the program is passed to the Výstup
                // conversion. Without it, null is passed.
                string settingsFile = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "VVyvozToVVystup_default.xml");
                // The settings file is read as text only when it exists next to the executable.
                if (System.IO.File.Exists(settingsFile))
                {
                    param = System.IO.File.ReadAllText(settingsFile);
                }

                // With no focused row the cast gives null and the .UUID access throws, which the
                // catch below reports.
                PostLineDataEF.Models.VVyvoz.VVyvoz vyvefc = PostLineDataEF.Queries.VVyvozGet(((PostLineDataEF.Models.VVyvoz.VVyvoz) (mc.GridVyvoz_v2.FocusedDataRow)).UUID);

                // ToVVystup converts the full export, together with the settings text or null,
                // into a new Výstup document.
                var redoc = PostLineDataEF.ConvertVyvoz.ToVVystup(vyvefc, param);

                // The new Výstup is inserted and announced to the Výstup list, not to the export
                // list.
                int id = PostLineDataEF.Queries.DocAdd(redoc, TypDokladu.VVystup);

                mc.RaiseListInvalid(id, TypOperace.Created, TypDokladu.VVystup);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Nepodařilo se vytvořit kopii vývozu do Výstupu.\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Kopírování dokladu Vývoz do CMR.
        /// </summary>
        public override void OnKopieDoCMR()
        {
            try
            {
                if (mc.GridVyvoz_v2.DataRowCount == 0) return;

                if (((long)mc.Uživatel.Oprávnění & (long)ZallaDor.Ncts.Klient.Oprávnění.VývozZapis) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového CMR pomocí kopie ze stávajícího vývozu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                // The full document is loaded by the focused row's UUID before mapping.
                var doklad = PostLineDataEF.Queries.VVyvozGet(((PostLineDataEF.Models.VVyvoz.VVyvoz)mc.GridVyvoz_v2.FocusedDataRow).UUID);


                // The CMR starts released and owned by the current user and workplace, and its
                // name is "Kopie " followed by the export's name.
                ZallaDor.Ncts.Klient.VyvozCMR.CMR data = new ZallaDor.Ncts.Klient.VyvozCMR.CMR(mc.Číselníky);
                data.Stav = ZallaDor.Ncts.Klient.VyvozCMR.CMRStav.Uvolnen;
                data.PredchoziStav = ZallaDor.Ncts.Klient.VyvozCMR.CMRStav.Uvolnen;
                data.Nazev = "Kopie " + doklad.Metadata_Nazev;
                data.VlastnikId = mc.Uživatel.Id;
                data.VlastnikPracoviste = mc.Uživatel.Pracoviště;

                // Exporter and consignee name and address fields go into TE01 to TE05 and TCE01 to
                // TCE05.
                data.TE01 = doklad.Exporter_name;
                data.TE02 = doklad.Exporter_Address_streetAndNumber;
                data.TE03 = doklad.Exporter_Address_postcode;
                data.TE04 = doklad.Exporter_Address_city;
                data.TE05 = doklad.Exporter_Address_country;

                data.TCE01 = doklad.GoodsShipment_Consignment_Consignee_name;
                data.TCE02 = doklad.GoodsShipment_Consignment_Consignee_Address_streetAndNumber;
                data.TCE03 = doklad.GoodsShipment_Consignment_Consignee_Address_postcode;
                data.TCE04 = doklad.GoodsShipment_Consignment_Consignee_Address_city;
                data.TCE05 = doklad.GoodsShipment_Consignment_Consignee_Address_country;

                // Only the first departure transport means is copied into the CMR, with an unset
                // quantity.
                if (doklad.GoodsShipment_Consignment_DepartureTransportMeans != null && doklad.GoodsShipment_Consignment_DepartureTransportMeans.Count > 0)
                {
                    data.QSPV.Add(new ZallaDor.Ncts.Klient.VyvozCMR.QSPV(
                        doklad.GoodsShipment_Consignment_DepartureTransportMeans[0].identificationNumber,
                        default(ZallaDor.Common.DesetinneCislo)
                        )); ;
                }

                foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem radek in doklad.GoodsShipment_GoodsItem)
                {
                    ZallaDor.Common.DesetinneCislo mnozstvi = new ZallaDor.Common.DesetinneCislo();
                    // Without a gross mass, the quantity stays an unset DesetinneCislo. For EUR.1
                    // it is then passed as null.
                    mnozstvi = radek.Commodity_GoodsMeasure_grossMass.HasValue
                        ? (ZallaDor.Common.DesetinneCislo)(radek.Commodity_GoodsMeasure_grossMass.Value)
                        : mnozstvi;

                    // Each goods item gives one CMR line: the description, the gross mass as
                    // quantity, then null and an unset DesetinneCislo. For example, a gross mass
                    // of 12.5 gives quantity 12.5, while an item without gross mass gets an unset
                    // value.
                    ZallaDor.Ncts.Klient.VyvozCMR.G g = new ZallaDor.Ncts.Klient.VyvozCMR.G(
                        radek.Commodity_descriptionOfGoods
                        , mnozstvi
                        , null
                        , default(ZallaDor.Common.DesetinneCislo)
                    );
                    data.G.Add(g);
                }

                // The CMR is stored from its serialised text, and no list refresh follows.
                mc.Páťa.VlozCMR(data.ToString());
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Nepodařilo se vytvořit kopii vývozu do CMR.\n" + ex.Message);
            }
            // The cursor is reset after both the normal and the failure path.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Smaže vybrané doklady, máme-li oprávnění.
        /// </summary>
        public override void OnVyberSmazat()
        {
            // Batch delete uses the same state and log code as OnSmazat, with false as the last
            // argument.
            base.OnVyberSmazat(TypDokladu.VVyvoz, (int)Vyvoz.VyvozStav.Uvolnen, 157, false);
        }

        /// <summary>
        /// Odznačí vybrané doklady.
        /// </summary>
        public override void OnVyberZrusit()
        {
            // After unselecting, the list is reloaded so that a "selected only" view empties.
            mc.GridVyvoz_v2.RowsUnselectAll();
            mc.NactiVyvozSeznam_v2();
        }

        /// <summary>
        /// Označí všechny doklady.
        /// </summary>
        public override void OnVyberVse()
        {
            mc.GridVyvoz_v2.RowsSelectAll();
        }

        /// <summary>
        /// Kopírování dokladu Vývoz do EUR1.
        /// </summary>
        public override void OnKopieDoEUR1()
        {
            try
            {
                if (mc.GridVyvoz_v2.DataRowCount == 0) return;

                if (((long)mc.Uživatel.Oprávnění & (long)ZallaDor.Ncts.Klient.Oprávnění.VývozZapis) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového CMR pomocí kopie ze stávajícího vývozu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                var doklad = PostLineDataEF.Queries.VVyvozGet(((PostLineDataEF.Models.VVyvoz.VVyvoz)mc.GridVyvoz_v2.FocusedDataRow).UUID);

                ZallaDor.Ncts.Klient.VyvozEUR1.EUR1 data = new ZallaDor.Ncts.Klient.VyvozEUR1.EUR1(mc.Číselníky);
                data.Stav = ZallaDor.Ncts.Klient.VyvozEUR1.EUR1Stav.Uvolnen;
                data.PredchoziStav = ZallaDor.Ncts.Klient.VyvozEUR1.EUR1Stav.Uvolnen;
                data.Nazev = "Kopie " + doklad.Metadata_Nazev;
                data.VlastnikId = mc.Uživatel.Id;
                data.VlastnikPracoviste = mc.Uživatel.Pracoviště;

                data.TE01 = doklad.Exporter_name;
                data.TE02 = doklad.Exporter_Address_streetAndNumber;
                data.TE03 = doklad.Exporter_Address_postcode;
                data.TE04 = doklad.Exporter_Address_city;
                data.TE05 = doklad.Exporter_Address_country;
                // Unlike the CMR copy, the exporter's identification number is copied too, into
                // TE07.
                data.TE07 = doklad.Exporter_identificationNumber;

                data.TCE01 = doklad.GoodsShipment_Consignment_Consignee_name;
                data.TCE02 = doklad.GoodsShipment_Consignment_Consignee_Address_streetAndNumber;
                data.TCE03 = doklad.GoodsShipment_Consignment_Consignee_Address_postcode;
                data.TCE04 = doklad.GoodsShipment_Consignment_Consignee_Address_city;
                data.TCE05 = doklad.GoodsShipment_Consignment_Consignee_Address_country;

                // The EUR.1 header fields come from the user's settings, not from the export.
                data.HB0001 = mc.Uživatel.Nastavení.EUR1HB0001;
                data.HB0002 = mc.Uživatel.Nastavení.EUR1HB0002;
                data.HB0003 = mc.Uživatel.Nastavení.EUR1HB0003;
                data.HB0004 = mc.Uživatel.Nastavení.EUR1HB0004;
                data.HB0005 = mc.Uživatel.Nastavení.EUR1HB0005;
                data.HB0101 = mc.Uživatel.Nastavení.EUR1HB0101;
                data.HB0102 = mc.Uživatel.Nastavení.EUR1HB0102;
                data.HB0103 = mc.Uživatel.Nastavení.EUR1HB0103;
                data.HB0104 = mc.Uživatel.Nastavení.EUR1HB0104;
                data.HB0105 = mc.Uživatel.Nastavení.EUR1HB0105;
                data.HB0201 = mc.Uživatel.Nastavení.EUR1HB0201;
                data.HB0202 = mc.Uživatel.Nastavení.EUR1HB0202;
                data.HB0203 = mc.Uživatel.Nastavení.EUR1HB0203;
                data.HB0204 = mc.Uživatel.Nastavení.EUR1HB0204;
                data.HB0205 = mc.Uživatel.Nastavení.EUR1HB0205;

                // The export's note and UCR reference go into Poznamka and H06.
                data.Poznamka = doklad.Metadata_Poznamka;
                data.H06 = doklad.GoodsShipment_Consignment_referenceNumberUCR;

                foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem radek in doklad.GoodsShipment_GoodsItem)
                {
                    ZallaDor.Common.DesetinneCislo mnozstvi= new ZallaDor.Common.DesetinneCislo();
                    // A set gross mass is later passed on as text through mnozstvi.ToString(), and
                    // an unset one becomes null.
                    mnozstvi = radek.Commodity_GoodsMeasure_grossMass.HasValue
                        ? (ZallaDor.Common.DesetinneCislo)(radek.Commodity_GoodsMeasure_grossMass.Value)
                        : mnozstvi;

                    // Value throws on an item without a declaration item number. The catch below
                    // then reports that the copy failed.
                    ZallaDor.Ncts.Klient.VyvozEUR1.G g = new ZallaDor.Ncts.Klient.VyvozEUR1.G(
                        (long)radek.declarationGoodsItemNumber.Value
                        , radek.Commodity_descriptionOfGoods
                        , mnozstvi.IsSet ? mnozstvi.ToString() : null
                        , null
                    );
                    data.G.Add(g);
                }

                // The EUR.1 is stored from its serialised text, and no list refresh follows.
                mc.Páťa.VlozEUR1(data.ToString());
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Nepodařilo se vytvořit kopii vývozu do CMR.\n" + ex.Message);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Zobrazí formulář importovaných dat.
        /// </summary>
        public override void OnOPSYS()
        {
            // Shown modally and without an owner window.
            FormImportedData ime = new FormImportedData(mc.Uživatel, mc.Číselníky, mc.Páťa);
            ime.ShowDialog();
            return;
        }

        /// <summary>
        /// Zobrazí náhled tiskového přehledu
        /// </summary>
        public override void OnPrehledDokladu()
        {
            if (!this.TestLicence(LicenseType.Vyvoz))
                return;

            try
            {
                ArrayList ids = new ArrayList();
                for (int i = 0; i < mc.GridVyvoz_v2.DataRowCount; i++)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ids.Add(((VVyvoz)mc.GridVyvoz_v2.gridView.GetRow(i)).ID);
                }
                // ReportVyvozSeznam gets the visible rows' IDs in grid order.
                var report = new ZallaDor.Reports.ReportDokladyV2Seznam.ReportVyvozSeznam(ids, mc.mainForm);
                if (report.DataLoaded) DevExpress.XtraReports.UI.XtraReportPreviewExtensions.ShowRibbonPreview(report);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Došlo k nečekané chybě při tisku přehledu.");
                Log.Write("Došlo k nečekané chybě při tisku přehledu: " + ex.ToString());
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        /// <summary>
        /// Zobrazí náhled na seznam pro tisk handling sheetu
        /// </summary>
        public override void OnTiskHS()
        {
            if (!this.TestLicence(LicenseType.Vyvoz))
                return;

            // Works on GridVyvoz, and an empty grid ends the action.
            if (mc.GridVyvoz.DataRowCount == 0) return;

            // The licence is checked here as well, and without it a DEMO warning is shown before
            // the document is loaded.
            if (!MeltaRexLicenseManager.Static.IsEnabled(LicenseType.Vyvoz))
            {
                XtraMessageBox.Show("Tato funkce je povolena pouze pokud máte platnou licenci pro tento typ dokladu.", "DEMO Verze", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                ZallaDor.Ncts.Klient.Vyvoz.VyvozData doklad = ZallaDor.Ncts.Klient.Vyvoz.VyvozData.Parse(mc.Číselníky, mc.Páťa.NačtiVyvoz((int)mc.GridVyvoz.FocusedDataRow["Id"]), false);

                if (doklad.Status == "D")
                {
                    this.mc.DemoMsg();
                    return;
                }

                // The report is built from the parsed document.
                ZallaDor.Reports.VyvozHSReport.VyvozHSReport report = new ZallaDor.Reports.VyvozHSReport.VyvozHSReport(doklad);
                var settingsFilePath = System.IO.Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsVyvozHS.xml");

                DevExpress.XtraReports.UI.XtraReportPreviewExtensions.ShowPreview(report);
            }
            catch (Exception ex)
            {
                // Errors are only logged, so a failed print shows no message.
                Log.Write("DovozSD - Tisk VyvozHS: Při pokusu o vytištění dokladu došlo k následující chybě: " + ex.ToString());
            }
        }

        /// <summary>
        /// Zobrazí náhled na seznam pro tisk ceny
        /// </summary>
        public override void OnTiskCeny()
        {
            if (!this.TestLicence(LicenseType.Vyvoz))
                return;

            // A negative focused row handle means no data row is focused, for example a group row.
            if (mc.GridVyvoz.DataRowCount == 0 || mc.GridVyvoz.FocusedRowHandle < 0) return;

            if (!MeltaRexLicenseManager.Static.IsEnabled(LicenseType.Vyvoz))
            {
                XtraMessageBox.Show("Tato funkce je povolena pouze pokud máte platnou licenci pro tento typ dokladu.", "DEMO Verze", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Loading happens outside the try, so a failure here goes up to the caller instead of
            // the log.
            ZallaDor.Ncts.Klient.Vyvoz.VyvozData doklad = ZallaDor.Ncts.Klient.Vyvoz.VyvozData.Parse(mc.Číselníky, mc.Páťa.NačtiVyvoz((int)mc.GridVyvoz.FocusedDataRow["Id"]), false);

            if (doklad.Status == "D")
            {
                this.mc.DemoMsg();
                return;
            }

            try
            {
                var settingsFilePath = System.IO.Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsCenyVyvoz.xml");
                // The report gets the document as serialised text, together with the code lists.
                ZallaDor.Reports.ReportCeny.ReportCenyVyvoz ceny = new ZallaDor.Reports.ReportCeny.ReportCenyVyvoz(doklad.ToString(), mc.Číselníky);
                ceny.Show(ZallaDor.Reports.PrintSettings.Load(settingsFilePath));

                if (ceny.PrintSettings != null)
                {
                    string skipPS = System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"];

                    if (skipPS == null || skipPS.ToLower() != "true")
                    {
                        ceny.PrintSettings.Save(settingsFilePath);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Write("Ceny - Tisk: Při pokusu o vytištění dokladu došlo k následující chybě: " + ex.ToString());
            }
        }

        /// <summary>
        /// Predlozeny doklad - vyvoz
        /// </summary>
        public override void OnTiskPredlozeneDoklady()
        {
            if (!this.TestLicence(LicenseType.Vyvoz))
                return;

            try
            {
                ArrayList ids = new ArrayList();
                // Only the focused GridVyvoz row is printed. With no row focused, the access
                // throws and the catch shows the generic message.
                ids.Add((int)mc.GridVyvoz.FocusedDataRow["Id"]);
                bool faktury = false;
                // No is the default button, and only Yes limits the report to invoices.
                if (XtraMessageBox.Show("Tisknout jen faktury ?", "Typ sestavy", MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    faktury = true;
                // The report is built for TypDokladu.Vyvoz with the single ID.
                DevExpress.XtraReports.UI.XtraReportPreviewExtensions.ShowRibbonPreview(new ZallaDor.Reports.ReportDovozPredlozeneDoklady.ReportDovozPredlozeneDoklady(TypDokladu.Vyvoz, ids, mc.Číselníky, mc.Páťa, faktury));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Došlo k nečekané chybě při tisku seznamu.");
                Log.Write("Došlo k nečekané chybě při tisku seznamu: " + ex.ToString());
            }
        }

        /// <summary>
        /// Zobrazí přílohy vybraného vývozu.
        /// </summary>
        public override void OnPrilohy()
        {
            if (mc.GridVyvoz_v2.DataRowCount == 0) return;

            // Attachments need a storage directory for VVyvoz, and without one the form does not
            // open.
            if (!mc.Páťa.CheckDirectory(TypDokladu.VVyvoz))
            {
                XtraMessageBox.Show("Pro Vývoz nemáte nastaven adresář pro ukládání příloh v Administrační konzoli!", "Chyba - neexistující adresář příloh", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            // The form gets the focused ID and the grid's data source.
            DevExpress.XtraEditors.XtraForm f = new ZallaDor.Ncts.Klient.Frm.FormPrilohy(mc.Páťa, mc.GridVyvoz_v2.FocusedId, mc.GridVyvoz_v2.DataSource, TypDokladu.VVyvoz);
            Cursor.Current = Cursors.Default;
            f.Icon = mc.meltaRexIcon;
            f.ShowDialog(mc.mainForm);
        }

        /// <summary>
        /// Slouží k zobrazení výkonu uživatele na daném modulu
        /// </summary>
        public override void OnVykonUzivatelu()
        {
            try
            {
                // The statistics dialog returns the chosen period, state and data, and a null
                // result leads to no report.
                ZallaDor.Ncts.Statistics.VUResult res = new ZallaDor.Ncts.Statistics.VykonUzivatelu(mc.Páťa, mc.Číselníky, TypDokladu.VVyvoz).Show(mc.mainForm, mc.meltaRexIcon);
                if (res != null)
                {
                    try
                    {
                        // The title joins the document type name with both dates in dd.MM.yyyy
                        // form, and the subtitle names the chosen state.
                        var report = new ZallaDor.Reports.VUReport.VUReport(res.DataSource, string.Format("{0} za období od {1} do {2}", res.DocumentTypeName, res.DateFrom.ToString("dd.MM.yyyy"), res.DateTo.ToString("dd.MM.yyyy")), string.Format("Filtr: Stav {0}", res.State));

                        var settingsFilePath = System.IO.Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsVU.xml");
                        report.Show(ZallaDor.Reports.PrintSettings.Load(settingsFilePath));

                        if (report.PrintSettings != null)
                        {
                            string skipPS = System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"];

                            if (skipPS == null || skipPS.ToLower() != "true")
                            {
                                report.PrintSettings.Save(settingsFilePath);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        Log.Write("Vývoz - Výkon uživatelů: Při pokusu o vytištění dokladu došlo k následující chybě: " + e.ToString());
                    }
                }
            }
            catch (System.ApplicationException ex)
            {
                // Only an ApplicationException from opening the dialog is shown; report errors are
                // logged by the inner catch.
                XtraMessageBox.Show(ex.Message, "Chyba při otevírání výkonu uživatelů.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Event handler na kliknutí na tlačítko FormSetreni. Pošle šetření na celní úřad.
        /// </summary>
        /// <param name="sender">Zdroj události.</param>
        /// <param name="ea">Argumenty události.</param>
        private void FormSetreniOKVyvoz(object sender, System.EventArgs ea)
        {
            // The sender is the button, and its Parent is cast to FormSetreni, so the button must
            // sit directly on that form.
            ZallaDor.Ncts.Klient.FrmVyvoz.FormSetreni fs = ((ZallaDor.Ncts.Klient.FrmVyvoz.FormSetreni)(((DevExpress.XtraEditors.SimpleButton)sender).Parent));

            // Answering No leaves the form open. The form is closed in every other case, including
            // after an error.
            if (XtraMessageBox.Show("Opravdu chcete odeslat šetření?" + "\n(Pokud ne, stačí tento formulář zavřít klávesou" + "\n ESCAPE či křížkem v levo nahoře)", "Potvrzení storna", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            try
            {
                string xslTrans = "D_I_PATV";
                Cursor.Current = Cursors.WaitCursor;
                // The document is loaded by fs.Id and parsed into VyvozData before the form's
                // values are put in.
                ZallaDor.Ncts.Klient.Vyvoz.VyvozData doklad = ZallaDor.Ncts.Klient.Vyvoz.VyvozData.Parse(mc.Číselníky, mc.Páťa.NačtiVyvoz(fs.Id), false);

                doklad.PAT14 = fs.txtPAT14.Text;
                // The checkbox becomes 1 when checked and 0 otherwise.
                if (fs.chkPAT05.Checked)
                    doklad.PAT05 = 1;
                else
                    doklad.PAT05 = 0;

                // PAT20 is set only when the text is not blank, so an empty field keeps the stored
                // value.
                if (fs.txtPAT20.Text.Trim().Length > 0)
                    doklad.PAT20 = fs.txtPAT20.Text.Trim();
                doklad.PAT08 = fs.txtPAT08;

                string aktSetri = doklad.Transform(xslTrans); // xml podání

                // The generated XML is written before signing to a fixed path named after the
                // stylesheet, c:\log\D_I_PATV.xml.
                ZallaDor.Ncts.Klient.DokladyHelper.WriteStringToFile(aktSetri, @"c:\log\" + xslTrans + ".xml");

                Cursor wCursor = Cursor.Current;
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    string ecr20msg = "";
                    // The envelope takes H01 and H02 as the two references, with scenario CZ583A
                    // and system NCTS.
                    ecr20msg = ECR20Helpers.GetECREnvelope20((int)doklad.Id, doklad.H01, doklad.H02, doklad.IdSubjektu, doklad.GuidScenare, "CZ583A", "NCTS");
                    if (ECR20Helpers.SignMessageInECREnvelope20((int)doklad.Id, xslTrans, ref aktSetri, ecr20msg, mc.Uživatel.PodpisovýCertifikát))
                    {
                        // The signed message and the document's text are passed together, and this
                        // method makes no state change.
                        mc.Páťa.SetreniVyvoz(aktSetri, doklad.ToString());
                    }
                }
                finally
                {
                    Cursor.Current = wCursor;
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Nepodařilo se stornovat vývoz.\n" + ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                // The form closes in the finally block, after success and after an error alike.
                fs.Close();
            }
        }

        /// <summary>
        /// Přejde na seznam zpráv, filtrovaný podle MRN a LRN vybraného vývozu.
        /// </summary>
        public override void OnSeznamZprav()
        {
            if (mc.GridVyvoz_v2.DataRowCount == 0) return;

            if (mc.GridVyvoz_v2.FocusedDataRow == null)
            {
                // With no focused row, the message list is opened unfiltered.
                mc.SkokNaZpravySNavratem();
                mc.GridSeznamZprav.gridView.ActiveFilter.Clear();
            }
            else
            {
                string mrn = ((PostLineDataEF.Models.VVyvoz.VVyvoz)mc.GridVyvoz_v2.FocusedDataRow).ExportOperation_MRN;
                string lrn = ((PostLineDataEF.Models.VVyvoz.VVyvoz)mc.GridVyvoz_v2.FocusedDataRow).ExportOperation_LRN;
                mc.SkokNaZpravySNavratem();
                // The message list is filtered to the MRN or the LRN, both uppercased. A null
                // value becomes an empty string in the list.
                mc.GridSeznamZprav.gridView.Columns["MRN"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[MRN] In ('" + mrn?.ToUpper() + "','" + lrn?.ToUpper() + "')");
                // For example, MRN "ab12" with a null LRN gives the filter "[MRN] In ('AB12','')",
                // and the auto-filter row is then filled from that filter.
                mc.GridSeznamZprav.gridView.GuessAutoFilterRowValuesFromFilter();
            }
        }

        /// <summary>
        /// Zobrazí tisk odpisů vybraného vývozu.
        /// </summary>
        public override void OnOdpisy()
        {
            if (mc.GridVyvoz_v2.DataRowCount == 0 || mc.GridVyvoz_v2.FocusedRowHandle < 0) return;

            // The write-off print needs the ExportOdpisy licence, not the export licence.
            if (!this.TestLicence(LicenseType.ExportOdpisy))
                return;

            var uuid = mc.GridVyvoz_v2.FocusedUUID;
            if (uuid == default(Guid)) return;
            var vvyvoz = PostLineDataEF.Queries.VVyvozGet(uuid);

            if (vvyvoz.Metadata_Status == "D")
            {
                this.mc.DemoMsg();
                return;
            }

            try
            {
                var settingsFilePath = System.IO.Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsOdpisyVyvoz.xml");

                // The report gets the document, the database handle and the code lists.
                var report = new ZallaDor.Reports.ReportOdpisy.ReportOdpisy(vvyvoz, mc.Databáze, mc.Číselníky);
                report.Show(ZallaDor.Reports.PrintSettings.Load(settingsFilePath));

                if (report.PrintSettings != null)
                {
                    string skipPS = System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"];

                    if (skipPS == null || skipPS.ToLower() != "true")
                    {
                        report.PrintSettings.Save(settingsFilePath);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Write("Odpisy - Tisk: Při pokusu o vytištění dokladu došlo k následující chybě: " + ex.ToString());
            }
        }

        /// <summary>
        /// Vypíše data Předchozího zpřístupnění.
        /// </summary>
        public override void OnPZS()
        {
            var row = (ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz)(mc.GridVyvoz_v2.gridView.GetFocusedRow());
            // The form gets the connection string, the back-end object, the document ID, the MRN
            // and the name. With no focused row, row is null and row.ID throws.
            ZallaDor.Ncts.Klient.FormZaznamy.FormPZS_PP PZS_PP = new ZallaDor.Ncts.Klient.FormZaznamy.FormPZS_PP(mc.Databáze.GetConnectionString(), mc.Páťa, row.ID, row.ExportOperation_MRN, row.Metadata_Nazev);
            PZS_PP.ShowDialog();
        }

        /// <summary>
        /// Ukaž jen vybrané doklady.
        /// </summary>
        public override void OnVyberFiltr()
        {
            // Each call flips between showing only selected documents and showing all, then
            // reloads the list.
            mc.GridVyvoz_v2.showSelected = !mc.GridVyvoz_v2.showSelected;
            // NactiVyvozSeznam_v2 reloads the list with the new setting.
            mc.NactiVyvozSeznam_v2();
        }

        /// <summary>
        /// Tisk Potvrzení DPH.
        /// </summary>
        public override void OnPotvrzeniODPH()
        {
            // A negative row handle means no data row is focused, and the action ends.
            if (mc.GridVyvoz_v2.DataRowCount == 0 || mc.GridVyvoz_v2.FocusedRowHandle < 0) return;

            try
            {
                var data = (ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz)mc.GridVyvoz_v2?.FocusedDataRow;
                // The report is built from the document ID alone; loading the data is left to the
                // report.
                DevExpress.XtraReports.UI.XtraReportPreviewExtensions.ShowRibbonPreview
                    (new ZallaDor.Reports.ReportPotvrzeniODPH.ReportPotvrzeniODPH(data.ID));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Došlo k nečekané chybě při tisku Potvrzení o DPH.");
                Log.Write("Došlo k nečekané chybě při tisku Potvrzení o DPH: " + ex.ToString());
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        #endregion
    }
}

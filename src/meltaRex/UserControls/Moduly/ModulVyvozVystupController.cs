/*
 * Handles the menu commands of the Výstup document module: creating, editing, sending, cancelling,
 * deleting, copying, importing, exporting, printing and selecting documents listed in
 * mc.GridVystup. Most commands take the Id from the focused grid row, reload the document with
 * mc.Páťa.NačtiVystup and parse it into VystupData. They then check the user's permission flags
 * and the document's Stav before opening a form or calling mc.Páťa. Several commands first call
 * TestLicence for VyvozVolnyObeh, and status() turns a missing licence into the "D" value handed
 * to new forms and copies. The batch commands work on mc.GridVystup.selectedId, which OnVyberVse,
 * OnVyberZrusit and OnVyberZeSouboru fill or clear.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Collections;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient.Import;
using ZallaDor.Common;
using DevExpress.XtraReports.UI;
using ZallaDor.Reports.ReportDokladySeznam;
using ZallaDor.Reports.VUReport;
using ZallaDor.Reports;
using ZallaDor.CommonForms;
using System.Data;
using meltaRex.Base.Enums;
using ZallaDor.Ncts.Statistics;
using ZallaDor.PostLine.DataEF;
using ZallaDor.Ncts.Klient.Module;
using Common;
using meltaRex.UserControls.OldCustomControls;

namespace meltaRex.UserControls.Moduly
{
    public class ModulVyvozVystupController : BaseModulController
    {

        /// <summary>
        /// Identifies this controller as the Vystup module, the same value DocumentSavedOrClosed
        /// passes to ModulyController.GetModul to reach its module control.
        /// </summary>
        public override TypModuluEnum TypModulu
        {
            get { return TypModuluEnum.Vystup; }
        }

        /// <summary>
        /// Returns "D" when the VyvozVolnyObeh licence is not enabled and null when it is. The
        /// value goes into the FormVystup constructors in OnNovy and OnUpravit, and in OnKopirovat
        /// it decides whether a copy gets the "Demoverze - " name prefix and Status "D".
        /// </summary>
        private string status()
        {
            string status = null;

            if (!MeltaRexLicenseManager.Static.IsEnabled(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.VyvozVolnyObeh))
            {
                status = "D";
            }

            return status;
        }

        #region Volitelné metody controllera, pokud je controller obsahuje, musí obsahovat požadované metody
        /// <summary>
        /// Metoda volaná zdědeným menu
        /// </summary>
        public override void OnNovy()
        {
            // Oprávnění is a flag set, so a nonzero AND with Editace means the right is granted;
            // without it only the warning is shown.
            if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.Editace) != 0)
            {
                // The wait cursor covers only the form construction. Show returns at once because
                // the form is modeless, so the cursor is reset before that call.
                Cursor.Current = Cursors.WaitCursor;
                ZallaDor.Ncts.Klient.FrmVystup.FormVystup form = new ZallaDor.Ncts.Klient.FrmVystup.FormVystup(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, mc.Páťa, status());
                Cursor.Current = Cursors.Default;
                form.Icon = mc.meltaRexIcon;
                // Subscribing here lets the grid follow the document once the form saves or closes
                // it; see DocumentSavedOrClosed.
                form.DocumentSavedOrClosed += new PostLineBaseForm.DocumentSavedOrClosedHandler(DocumentSavedOrClosed);
                form.Show();
            }
            else
            {
                XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového výstupu.", "Nedostatečná oprávnění",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //Po uložení a zavření okna s tranzitem
        private void DocumentSavedOrClosed(object sender, DocumentSavedOrClosedArgs e)
        {
            // When the form has closed, the grid row with the document's Id is focused at once.
            // Otherwise the Id is stored in VystupIdToFocus on the Výstup module control for later
            // focusing. OnKopirovat also calls this method directly with IsClosed false, so a
            // fresh copy goes through the second branch.
            if (e.IsClosed)
            {
                mc.FocusGridRowByDocumentId(mc.GridVystup, e.DocumentId);
            }
            else
            {
                ((XucModulVyvozVystup)meltaRex.Controllers.ModulyController.GetModul(meltaRex.Base.Enums.TypModuluEnum.Vystup)).VystupIdToFocus = e.DocumentId;
            }
        }

        /// <summary>
        /// Metoda volaná zdědeným menu
        /// </summary>
        public override void OnNovyManifest()
        {
            // Same Editace gate as OnNovy. This form gets no status() value and no
            // DocumentSavedOrClosed handler, so saving a manifest does not move the grid focus.
            if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.Editace) != 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                ZallaDor.Ncts.Klient.FrmManifest.FormManifest form = new ZallaDor.Ncts.Klient.FrmManifest.FormManifest(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm);
                Cursor.Current = Cursors.Default;
                form.Icon = mc.meltaRexIcon;
                form.Show();
            }
            else
            {
                XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového výstupu.", "Nedostatečná oprávnění",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Metoda volaná zdědeným menu
        /// </summary>
        public override void OnEvidencniKniha()
        {
            // The method returns before building the evidence book unless the Editace flag is set.
            if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.Editace) == 0)
            {
                XtraMessageBox.Show("Nemáte dostatečná oprávnění pro otevření evidenční knihy. " +
                                                     "Pro tuto operaci je vyžadováno oprávnění pro Prohlížení vývozů v rámci celé firmy.", "Nedostatečná oprávnění",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only ApplicationException from building or showing the evidence book is caught and
            // shown with its own message; other exceptions reach the caller.
            try
            {
                EvidenceBook evBook = new EvidenceBook(mc.Páťa, mc.Číselníky, mc.Uživatel, TypDokladu.Výstup);
                evBook.Show(mc.mainForm, mc.meltaRexIcon);
            }
            catch (ApplicationException exc)
            {
                XtraMessageBox.Show(exc.Message, "Chyba při otevírání evidenční knihy", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Metoda volaná zdědeným menu
        /// </summary>
        public override void OnFiltr()
        {
            // Adds nothing to the base filter behaviour.
            base.OnFiltr();
        }

        /// <summary>
        /// Metoda volaná zdědeným menu
        /// </summary>
        public override void OnSetreni()
        {
            // The base command runs only if TestLicence passes for VyvozVolnyObeh; otherwise the
            // method ends here.
            if (!TestLicence(MeltaRexLicenseManager.LicenseType.VyvozVolnyObeh))
                return;

            base.OnSetreni();
        }

        /// <summary>
        /// Metoda volaná zdědeným menu
        /// </summary>
        public override void OnVyuzitiZaruk()
        {
            base.OnVyuzitiZaruk();
        }

        /// <summary>
        /// Metoda volaná zdědeným menu
        /// </summary>
        public override void OnUpravit()
        {
            // With no data rows, FocusedDataRow has no row to read, so the command does nothing.
            if (mc.GridVystup.DataRowCount == 0) return;
            Cursor.Current = Cursors.WaitCursor;
            // The state is taken from the freshly loaded document, not from the grid's StavId
            // column. That state picks the editor that opens below.
            VystupData vystup = VystupData.Parse(mc.Číselníky, mc.Páťa.NačtiVystup((int)mc.GridVystup.FocusedDataRow["Id"]));
            // Porizovano documents open in FormVystup, Predijat and ManifestovanOdmitnut documents
            // open in FormManifest, and every other state falls through to the warning at the end.
            if (vystup.Stav == VystupStav.Porizovano)
            {
                // The access rule grants the user access when the user owns the document, or works
                // at the owner's workplace and has ProhlíženíVňutřPracoviště, or has
                // ProhlíženíCeléFirmy. Example: a user at workplace W holding only Editace can
                // open only documents whose VlastnikId is their own Id. The same rule is used for
                // manifests below and in OdesliVystup.
                if (mc.Uživatel.Id == vystup.VlastnikId || (mc.Uživatel.Pracoviště == vystup.VlastnikPracoviste && (mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.ProhlíženíVňutřPracoviště) != 0) || (mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.ProhlíženíCeléFirmy) != 0)
                {
                    ZallaDor.Ncts.Klient.FrmVystup.FormVystup form = new ZallaDor.Ncts.Klient.FrmVystup.FormVystup(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm,
                                                                            (int)mc.GridVystup.FocusedDataRow["Id"], mc.Páťa, status());
                    // Each success path resets the cursor before returning. The shared
                    // fall-through path resets it just before the warning.
                    Cursor.Current = Cursors.Default;
                    form.Icon = mc.meltaRexIcon;
                    form.Show();
                    return;
                }
            }

            // Predijat and ManifestovanOdmitnut documents are edited as manifests. If the access
            // rule fails here too, control reaches the warning below.
            if (vystup.Stav == VystupStav.Predijat || vystup.Stav == VystupStav.ManifestovanOdmitnut)
            {
                if (mc.Uživatel.Id == vystup.VlastnikId || (mc.Uživatel.Pracoviště == vystup.VlastnikPracoviste && (mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.ProhlíženíVňutřPracoviště) != 0) || (mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.ProhlíženíCeléFirmy) != 0)
                {
                    ZallaDor.Ncts.Klient.FrmManifest.FormManifest form = new ZallaDor.Ncts.Klient.FrmManifest.FormManifest(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm,
                                                                            (int)mc.GridVystup.FocusedDataRow["Id"]);
                    Cursor.Current = Cursors.Default;
                    form.Icon = mc.meltaRexIcon;
                    form.Show();
                    return;
                }
            }
            // Reached when the state matches neither branch or the access rule failed in the
            // matching branch.
            Cursor.Current = Cursors.Default;
            XtraMessageBox.Show("Nemáte dostatečná oprávnění k úpravě tohoto výstupu.", "Nedostatečná oprávnění",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);

        }
              
        /// <summary>
        /// Metoda volaná zdědeným menu
        /// </summary>
        public override void OnPosledniZprava()
        {
            // Nothing happens on an empty grid.
            if (mc.GridVystup.DataRowCount == 0) return;

            Cursor.Current = Cursors.WaitCursor;
            int id = (int)mc.GridVystup.FocusedDataRow["Id"];
            // NajdiPosledníZprávuKVystup returns -1 when the document has no message. The code
            // shows an information box in that case instead of calling ZobrazZprávu.
            int zprava_id = mc.Páťa.NajdiPosledníZprávuKVystup(id);
            Cursor.Current = Cursors.Default;
            if (zprava_id == -1) {
                XtraMessageBox.Show("K tomuto výstupu není žádná zpráva.", "Poslední zpráva",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            mc.ZobrazZprávu(zprava_id);
         
        }

        /// <summary>
        /// 8 = Smazat
        /// </summary>
        public override void OnSmazat()
        {
            // Nothing happens on an empty grid, so reading StavId below always has a focused row.
            if (mc.GridVystup.DataRowCount == 0)
                return;
            //Pokud je uživatel admin a nebo je výstup ve stavu vystaven, pak se může mazat
            VystupStav stav = (VystupStav)mc.GridVystup.FocusedDataRow["StavId"];
            // Deletion rule: an administrator may delete a document in any state, and any other
            // user only a Porizovano one. The state comes from the grid's StavId column, not from
            // a reloaded document.
            if (((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.Administrátor) > 0) || stav == VystupStav.Porizovano)
            {
                if (XtraMessageBox.Show("Chcete opravdu smazat tento doklad ?", "Smazání dokladu", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // An administrator deleting a document in a state other than Porizovano must
                    // confirm twice. The second dialog warns that the document is probably waiting
                    // for a customs message, and anything but OK cancels.
                    if (stav != VystupStav.Porizovano)
                    {
                        if (XtraMessageBox.Show("Chcete opravdu smazat tento doklad?" + System.Environment.NewLine + System.Environment.NewLine + "Doklad se nachází ve stavu, kdy by smazán být neměl," + System.Environment.NewLine + "čeká pravděpodobně na zprávu od celního úřadu.", "Smazání dokladu", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                            return;
                    }
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // Only ApplicationException from SmažVystup is caught. Its message is
                        // shown after the cursor is reset; any other exception reaches the caller.
                        mc.Páťa.SmažVystup((int)mc.GridVystup.FocusedDataRow["Id"]);
                        Cursor.Current = Cursors.Default;
                    }
                    catch (ApplicationException exc)
                    {
                        Cursor.Current = Cursors.Default;
                        XtraMessageBox.Show(exc.Message);
                    }
                }
            }
            else
                XtraMessageBox.Show("Doklad se nachází ve stavu, kdy by smazán být neměl, čeká pravděpodobně na zprávu od celního úřadu." + System.Environment.NewLine +
                    "Pokud si přesto přejete tento doklad smazat, pak musíte mít oprávnění administrátora aplikace PostLine.", "Smazání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Metoda volaná zdědeným menu
        /// </summary>
        public override void OnNovyPodleSablony()
        {
            // Creates a new document from the stored template: the form gets false, the template
            // from NačtiŠablonuVystup and mc.Páťa. It opens modeless and off the taskbar.
            if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.Editace) != 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                ZallaDor.Ncts.Klient.FrmVystup.FormVystup form = new ZallaDor.Ncts.Klient.FrmVystup.FormVystup(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm,
                    false, mc.Páťa.NačtiŠablonuVystup(), mc.Páťa);
                Cursor.Current = Cursors.Default;
                form.Icon = mc.meltaRexIcon;
                form.ShowInTaskbar = false;
                form.Show();
            }
            else
            {
                XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového výstupu.", "Nedostatečná oprávnění",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Metoda volaná zdědeným menu
        /// </summary>
        public override void OnUpravitSablonu()
        {
            // Unlike OnNovyPodleSablony, this passes true with the same template and blocks in
            // ShowDialog until the template form closes.
            Cursor.Current = Cursors.WaitCursor;
            ZallaDor.Ncts.Klient.FrmVystup.FormVystup form = new ZallaDor.Ncts.Klient.FrmVystup.FormVystup(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm,
                    true, mc.Páťa.NačtiŠablonuVystup(), mc.Páťa);
            Cursor.Current = Cursors.Default;
            form.Icon = mc.meltaRexIcon;
            form.ShowInTaskbar = false;
            form.ShowDialog(mc.mainForm);
        }

        /// <summary>
        /// Metoda volaná zdědeným menu
        /// </summary>
        public override void OnOdeslat()
        {
            // Sends the focused document. The -1 default of id in OdesliVystup means it uses the
            // focused row.
            OdesliVystup("D_N_UKOV");            
        }

        /// <summary>
        /// Metoda volaná zdědeným menu
        /// </summary>
        public override void OnVyberOdeslat()
        {
            // Three steps run in order: the licence check, an optional duplicate check when the
            // Priravik app setting is "true", then sending every selected Porizovano document.
            if (!TestLicence(MeltaRexLicenseManager.LicenseType.VyvozVolnyObeh))
                return;

            #region Kontrola shodných dokladů 
            //Kontrola - jsou pro PRIRAVIK určeny - nebudou se opravovat jiné dokumenty
            if (System.Configuration.ConfigurationSettings.AppSettings["Priravik"] != null && System.Configuration.ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true")
            {
                // Collects one line per duplicate found across all selected documents. The lines
                // are shown together in FormProtocol before anything is sent.
                string protokol = "";
                foreach (int id in mc.GridVystup.selectedId)
                {
                    // This parse is outside the per-document try, so an exception while loading a
                    // selected document ends the whole command.
                    VystupData vystup = VystupData.Parse(mc.Číselníky, mc.Páťa.NačtiVystup(id));
                    // Any exception while checking one document is swallowed, so that document
                    // adds nothing to protokol and the loop goes on.
                    try
                    {
                        if (vystup.Stav == VystupStav.Porizovano)
                        {
                            if (vystup.Poznamka != null)
                            {
                                // Only Porizovano documents whose Poznamka is longer than five
                                // characters are checked. Shorter or null notes are never
                                // compared.
                                if (vystup.Poznamka.Length > 5)//PRIRAVIK - odstráníme i apostrofy
                                {
                                    // Apostrophes are removed, and the stripped value is both the
                                    // key in the queries and the number reported. Example: a note
                                    // AB'12345 is looked up and reported as AB12345.
                                    string docNumber = vystup.Poznamka.Replace("'", "");
                                    // Looks for other active Vystup rows with the same note,
                                    // edited within the last 15 days; the document's own Id is
                                    // excluded. Example: another row with the same note edited
                                    // three days ago is reported, while a match last edited 20
                                    // days ago is not.
                                    string cekejSeJaktoUkonci = "Select Id From Vystup where Poznamka='" + docNumber + "" + "' and NaposledyUpraveno > DATEADD(day,-15,GETDATE()) and Aktivni=1 and Id<>" + vystup.Id.ToString();
                                    if (mc.Páťa.NactiSeznamId(cekejSeJaktoUkonci).Rows.Count > 0)
                                    {
                                        protokol += "Ve Výstup již existuje doklad: " + docNumber + System.Environment.NewLine;
                                    }
                                    if (vystup.H01 != null)
                                    {
                                        // VystupEXS is searched only when H01 has at least 10
                                        // characters and the fixed code does not start at index 2.
                                        // IndexOf returns -1 when the code is absent, which also
                                        // differs from 2, so such documents are searched too.
                                        if (vystup.H01.Length >= 10 && vystup.H01.IndexOf("CZ650201") != 2) //Ostatní pošťáci - únik EXS
                                        {
                                            cekejSeJaktoUkonci = "Select Id From VystupEXS where Poznamka='" + docNumber + "' and NaposledyUpraveno > DATEADD(day,-15,GETDATE()) and Aktivni=1";
                                            if (mc.Páťa.NactiSeznamId(cekejSeJaktoUkonci).Rows.Count > 0)
                                            {
                                                protokol += "Ve VýstupEXS již existuje doklad: " + docNumber + System.Environment.NewLine;
                                            }
                                        }
                                    }

                                    //Již byl podán, což by se nemělo stát, vývoz JE
                                    cekejSeJaktoUkonci = "Select Id From Vyvoz where Poznamka='" + docNumber + "' and NaposledyUpraveno > DATEADD(day,-15,GETDATE()) and Aktivni=1 and(not (xml like '%<COEXP01>CZ650201</COEXP01>%'))";
                                    // The Vyvoz search uses the same note and 15-day window and
                                    // skips rows whose xml contains the COEXP01 element with the
                                    // fixed code.
                                    if (mc.Páťa.NactiSeznamId(cekejSeJaktoUkonci).Rows.Count > 0)
                                    {
                                        protokol += "Ve Vývozu již existuje doklad: " + docNumber + System.Environment.NewLine;
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                // Duplicates open FormProtocol. Cancel aborts the whole batch, and any other
                // result sends every selected Porizovano document, duplicates included.
                if (protokol.Length > 0)
                {
                    FormProtocol frm = new FormProtocol(protokol);
                    if (frm.ShowDialog() == DialogResult.Cancel)
                        return;
                }
            }
            #endregion

            // The second pass reloads each selected document and sends only the Porizovano ones.
            // Predijat documents in the selection are skipped here, even though OdesliVystup would
            // accept them.
            foreach (int id in mc.GridVystup.selectedId)
            {
                VystupData vystup = VystupData.Parse(mc.Číselníky, mc.Páťa.NačtiVystup(id));
                if (vystup.Stav == VystupStav.Porizovano)
                {
                    // Each call toggles the menu, shows its own messages and catches its own
                    // exceptions, so one failing document does not stop the rest.
                    OdesliVystup("D_N_UKOV", id);
                }
            }
            
           
        }

        public override void OnVyberINFOOdeslat()
        {
            // Opens the same form as OnInfoOVykladce, but with the OK button wired to the handler
            // for the selection instead of the single focused document.
            OnInfoOVystupu(true);
        }

        /// <summary>
        /// Metoda pro odeslání výstupu
        /// </summary>
        /// <param name="zpravaKod">Kód zpravy pro odeslání EDICOM</param>
        public void OdesliVystup(string zpravaKod, int id = -1)
        {
            // The send command is disabled in the menu at the start and re-enabled on every exit.
            // The two returns before the try reset it by hand, and the finally below covers every
            // return and exception inside the try.
            isEnabledOdeslat = false;
            AplikujRychlouZmenuDoMenu();
            // A signing certificate must be set before anything else is checked; without one the
            // user is told to choose it in the settings.
            if (mc.Uživatel.PodpisovýCertifikát == null)
            {
                XtraMessageBox.Show("Zprávu nelze odeslat, dokud nezvolíte, kterým klíčem má být podepsána." +
                        "\nUčinit tak můžete v záložce Nastavení.",
                        "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                isEnabledOdeslat = true;
                AplikujRychlouZmenuDoMenu();
                return;
            }

            if (!TestLicence(MeltaRexLicenseManager.LicenseType.VyvozVolnyObeh))
            {
                isEnabledOdeslat = true;
                AplikujRychlouZmenuDoMenu();
                return;
            }
            try
            {
                // Returning here still runs the finally below, which restores the menu.
                if (mc.GridVystup.DataRowCount == 0) return;

                Cursor.Current = Cursors.WaitCursor;
                // A negative id, the default, means the focused grid row is sent. OnVyberOdeslat
                // passes explicit Ids.
                if (id < 0)
                {
                    id = (int)mc.GridVystup.FocusedDataRow["Id"];
                }

                // If CheckIsActive reports the document as inactive, the method returns without a
                // message.
                if (!mc.Páťa.CheckIsActive(id, TypDokladu.Výstup))
                    return;

                VystupData vystup = VystupData.Parse(mc.Číselníky, mc.Páťa.NačtiVystup(id));

                //DEMO
                if (vystup.Status == "D")
                {
                    // Documents whose Status is "D", the value status() gives copies made without
                    // the licence, are never sent; DemoMsg is shown instead.
                    mc.DemoMsg();
                    return;
                }

                Cursor.Current = Cursors.Default;
                // Sending needs the Odeslání flag and the same owner, workplace or whole-company
                // access rule used in OnUpravit. Failing either part shows the warning.
                if (((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.Odeslání) == 0 || 
                    !(vystup.VlastnikId == mc.Uživatel.Id || (vystup.VlastnikPracoviste == mc.Uživatel.Pracoviště && (mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.ProhlíženíVňutřPracoviště) != 0) || (mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.ProhlíženíCeléFirmy) != 0)))
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání výstupu.", "Nedostatečná oprávnění",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                string xmlZprava = "";
                string okod = "";

                #region Výstup

                // Only the D_N_UKOV code is handled. Any other code ends at the else below without
                // sending anything.
                if (zpravaKod == "D_N_UKOV")
                {
                    // Only Porizovano and Predijat documents can be sent. Any later state is
                    // reported as already sent.
                    if (vystup.Stav != VystupStav.Porizovano && vystup.Stav != VystupStav.Predijat)
                    {
                        XtraMessageBox.Show("Tento doklad nelze odeslat, protože byl již odeslán.", "Odeslání dokladu",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (vystup.Stav == VystupStav.Porizovano)
                    {
                        // A Porizovano document needs a non-empty H01, and a Predijat one needs a
                        // non-empty POZ01, before a message is built.
                        if (vystup.H01 == null || vystup.H01.Length == 0)
                        {
                            XtraMessageBox.Show("Tento doklad nelze odeslat, protože neobsahuje MRN.", "Odeslání dokladu",
                                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    if (vystup.Stav == VystupStav.Predijat)
                    {
                        if (vystup.POZ01 == null || vystup.POZ01.Length == 0)
                        {
                            XtraMessageBox.Show("Tento doklad nelze odeslat, protože neobsahuje ID požadavku/ Referenční číslo manifestu.", "Odeslání dokladu",
                                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    if (vystup.DeklarantGuidScenare == null)
                        vystup.DeklarantGuidScenare = Guid.NewGuid().ToString().ToUpper();

                    //Pokud je LRN prázdné vygenerujeme nový
                    if (vystup.H02 == null || vystup.H02.Trim().Length == 0)
                        vystup.H02 = meltaRex.Controllers.MainController.NovéLrn();

                    // MH02 is stamped with the current local time on every send attempt, after the
                    // checks above.
                    vystup.MH02 = new Datum(DateTime.Now);

                    // The state chooses the message. Porizovano builds D_N_UKOV with CZ507A.
                    // Predijat builds D_N_MANIF with CZ547A and rewrites zpravaKod, so signing and
                    // sending below use the manifest code.
                    if (vystup.Stav == VystupStav.Porizovano)
                    {
                        xmlZprava = vystup.Transform("D_N_UKOV");
                        // A copy of the generated XML is written through
                        // DokladyHelper.WriteStringToFile to the fixed path before signing.
                        DokladyHelper.WriteStringToFile(xmlZprava, @"c:\temp\D_N_UKOV.xml");

                        okod = "CZ507A";
                    }
                    else if (vystup.Stav == VystupStav.Predijat)
                    {
                        xmlZprava = vystup.Transform("D_N_MANIF");
                        DokladyHelper.WriteStringToFile(xmlZprava, @"c:\temp\D_N_Manif.xml");
                        zpravaKod = "D_N_MANIF";
                        okod = "CZ547A";
                    }
                }
                #endregion                                            
                else
                {
                    AplikujRychlouZmenuDoMenu();
                    return;
                }

                #region Odeslání - podepsání
                // The current cursor is saved so the inner finally restores it whether signing
                // succeeds, fails or throws.
                Cursor current = Cursor.Current;
                try
                {

                    Cursor.Current = Cursors.WaitCursor;

                    //Nejdříve získám ze db přesný Guid ke scénáři (UUID) pro ECR register
                    vystup.DeklarantGuidScenare = mc.Páťa.GetScenarioGuid("").ToUpper();
                    //Nutné vygenerovat správnou strukturu v ECR Envelope 2.0 
                    string envelopeStart = ECR20Helpers.GetECREnvelope20((int)vystup.Id, vystup.H01, vystup.H02, vystup.IdSubjektu, vystup.DeklarantGuidScenare, okod, "NCTS");
                    //Podepíšu a odeslám DB, rozhraní
                    if (ECR20Helpers.SignMessageInECREnvelope20((int)vystup.Id, zpravaKod, ref xmlZprava, envelopeStart, mc.Uživatel.PodpisovýCertifikát))
                    {
                        // vystup.ToString() carries the H02, MH02 and scenario Guid values set
                        // above along with the message.
                        mc.SendVystupInECREnvelope20((int)vystup.Id, xmlZprava, vystup.ToString(), zpravaKod);
                        
                    }
                }
                finally
                {
                    Cursor.Current = current;
                }

                #endregion

            }
            catch (Exception exc)
            {
                // Any exception from loading, checking, building, signing or sending is shown and
                // its full text logged; the outer finally then re-enables the menu.
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show(exc.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write(exc.ToString());
            }
            finally
            {
                isEnabledOdeslat = true;
                AplikujRychlouZmenuDoMenu();
            }
        }

        /// <summary>
        /// Metoda volaná zdědeným menu
        /// </summary>
        public override void OnProhlednout()
        {
            // Nothing happens on an empty grid.
            if (mc.GridVystup.DataRowCount == 0) return;

            Cursor.Current = Cursors.WaitCursor;
            // ProhlédniVystup returns a string that is shown in a maximized, modeless BrowserForm
            // titled Výstup.
            string data = mc.Páťa.ProhlédniVystup((int)mc.GridVystup.FocusedDataRow["Id"]);
            Cursor.Current = Cursors.Default;

            BrowserForm BForm = new BrowserForm(data, false);
            BForm.Text = "Výstup";
            BForm.Icon = mc.meltaRexIcon;
            BForm.WindowState = FormWindowState.Maximized;
            BForm.Show();
        }

        /// <summary>
        /// Metoda volaná zdědeným menu
        /// </summary>
        public override void OnKopirovat()
        {
            try
            {
                // Nothing happens on an empty grid; the Editace flag is required to create the
                // copy.
                if (mc.GridVystup.DataRowCount == 0) return;
                if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.Editace) != 0)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    VystupData vystupPuvodni = VystupData.Parse(mc.Číselníky, mc.Páťa.NačtiVystup((int)mc.GridVystup.FocusedDataRow["Id"]));
                    VystupData vystup;
                    // This test relies on the VystupStav order. States below Predijat are copied
                    // with the KopieVystup transform, and Predijat or any later state with
                    // KopieManifest.
                    if (vystupPuvodni.Stav < VystupStav.Predijat)
                        vystup = VystupData.Parse(mc.Číselníky, vystupPuvodni.Transform("KopieVystup"));
                    else
                    {
                        vystup = VystupData.Parse(mc.Číselníky, vystupPuvodni.Transform("KopieManifest"));
                    }
                    
                    // The copy gets no LRN; OdesliVystup generates one when it is first sent.
                    vystup.H02 = null;

                    //DEMO
                    vystup.Nazev = ((status() == "D") ? "Demoverze - " : "") + "Kopie " + vystup.Nazev;
                    // Example: a document named ABC becomes "Demoverze - Kopie ABC" with Status
                    // "D" when the licence is missing, and "Kopie ABC" with the original's Status
                    // when it is present.
                    vystup.Status = vystupPuvodni.Status;
                    if (status() == "D")
                        vystup.Status = status();

                    // Mirrors the transform choice above: a copy starts as Porizovano when the
                    // original was below Predijat, otherwise as Predijat.
                    vystup.Stav = vystupPuvodni.Stav < VystupStav.Predijat ? VystupStav.Porizovano : VystupStav.Predijat;
                    // The copy belongs to the current user and their workplace, whatever the
                    // original's owner, so the access rule in OnUpravit treats the copier as
                    // owner.
                    vystup.VlastnikId = mc.Uživatel.Id;
                    vystup.VlastnikPracoviste = mc.Uživatel.Pracoviště;
                    
                    // VložVystup returns the inserted document as XML. It is parsed so the new Id
                    // can be passed on.
                    String novyXMLVystup = mc.Páťa.VložVystup(vystup.ToString());

                    VystupData novyTranzit = VystupData.Parse(mc.Číselníky, novyXMLVystup);
                    // Calling the handler with IsClosed false stores the new Id in VystupIdToFocus
                    // rather than focusing a row at once.
                    DocumentSavedOrClosed(novyTranzit, new DocumentSavedOrClosedArgs(novyTranzit.Id, false));
                }
                else
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového výstupu pomocí kopie ze stávajícího výstupu.", "Nedostatečná oprávnění",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception exc)
            {
                // Any failure while loading, transforming or inserting is shown together with the
                // exception message.
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Nepodařilo se vytvořit kopii tranzitu.\n" + exc.Message);
            }

        }

        /// <summary>
        /// Metoda volaná zdědeným menu
        /// </summary>
        public override void OnZakazatKopii()
        {
            // Toggles the copy lock: a stored 1 becomes 0, and any other value becomes 1. The grid
            // cell is updated first and UpravKopieZakazana then stores the new value for this Id.
            int id = (int)mc.GridVystup.FocusedDataRow["Id"];
            bool nastav = !((int)mc.GridVystup.FocusedDataRow["KopieZakazana"] == 1);
            mc.GridVystup.FocusedDataRow["KopieZakazana"] = nastav ? 1 : 0;
            mc.Páťa.UpravKopieZakazana(id, nastav, TypDokladu.Výstup);
        }
       
        /// <summary>
        /// Metoda volaná zdědeným menu
        /// </summary>
        public override void OnStorno()
        {

            //Stornování musí mít realný certifikát
            if (mc.Uživatel.PodpisovýCertifikát == null)
            {
                // Cancelling also needs a signing certificate. The check runs before the
                // empty-grid test, so it applies even with no rows.
                XtraMessageBox.Show("Vystup nelze stornovat, dokud nezvolíte, kterým klíčem má být podepsána." +
                        "\nUčinit tak můžete v záložce Nastavení.",
                        "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (mc.GridVystup.DataRowCount == 0) return;
            Cursor.Current = Cursors.WaitCursor;
            string poznamka = string.Empty;
            //Manifest
            if (VystupData.Parse(mc.Číselníky, mc.Páťa.NačtiVystup((int)mc.GridVystup.FocusedDataRow["Id"])).Stav == VystupStav.ManifestovanOdmitnut)
            {
                mc.StornoManifest((int)mc.GridVystup.FocusedDataRow["Id"]);
                return;
            }

            //Vystup
            ZallaDor.Ncts.Klient.FrmVyvoz.StornoForm form = new ZallaDor.Ncts.Klient.FrmVyvoz.StornoForm((int)mc.GridVystup.FocusedDataRow["Id"], poznamka);
            Cursor.Current = Cursors.Default;
            form.btnOK.Click += new EventHandler(mc.StornoFormOKVystup);
            form.Icon = mc.meltaRexIcon;
            form.ShowDialog(mc.mainForm);
        }

        /// <summary>
        /// Metoda volaná zdědeným menu
        /// </summary>
        public override void OnInfoOVykladce()
        {
            // Sends information for the focused document; the isVyber default is false.
            OnInfoOVystupu();
        }

        /// <summary>
        /// The checks run in order: licence, signing certificate, non-empty grid. Any failure
        /// returns before the form is created.
        /// </summary>
        private void OnInfoOVystupu(bool isVyber = false)
        {
            if (!TestLicence(MeltaRexLicenseManager.LicenseType.VyvozVolnyObeh))
                return;

            if (mc.Uživatel.PodpisovýCertifikát == null)
            {
                XtraMessageBox.Show("Nelze odeslat informace o výstupu, dokud nezvolíte, kterým klíčem má být podepsána." +
                        "\nUčinit tak můžete v záložce Nastavení.",
                        "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (mc.GridVystup.DataRowCount == 0) return;

            Cursor.Current = Cursors.WaitCursor;

            InfoOVystupuForm form = new InfoOVystupuForm();
            Cursor.Current = Cursors.Default;

            // Tag holds the focused row's Id, or the boxed -1 when no row is focused.
            form.Tag = mc.GridVystup.FocusedDataRow != null ? mc.GridVystup.FocusedDataRow["Id"] : -1;

            // For a selection, OK goes to mc.VyberInfoOVystupuFormOdeslat. Otherwise a lambda
            // forwards the click to mc.InfoOVystupuFormOdeslat.
            if (isVyber)
            {
                form.btnOdeslat.Click += new EventHandler(mc.VyberInfoOVystupuFormOdeslat);
            }
            else
            {
                form.btnOdeslat.Click += (object sender, EventArgs ea) =>
                {
                    mc.InfoOVystupuFormOdeslat(sender, ea);
                };
            }
            form.Icon = mc.meltaRexIcon;
            form.ShowInTaskbar = false;
            form.ShowDialog(mc.mainForm);
        }

        /// <summary>
        /// Metoda volaná zdědeným menu
        /// </summary>
        public override void OnImport()
        {
            // The base import runs first, before the permission check and file dialog here.
            base.OnImport();

            ArrayList xmlDokumenty = new ArrayList();
            try
            {
                // Without Editace the method warns and returns before any file is read.
                if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.Editace) != 0)
                {
                    XmlDocument tmpXml;
                    OpenFileDialog openFileDialog1 = new OpenFileDialog();
                    openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                    openFileDialog1.Multiselect = true;

                    StringBuilder sb = new StringBuilder();
                    sb.Append(@"Exportovaný výstup (*.xml)|*.xml");
                
                    // The filter list starts with the plain XML entry, then one entry per import
                    // module in mc.ImportníModulyVystup order, using each module's description and
                    // extension.
                    foreach (IImportModule iModule in mc.ImportníModulyVystup)
                    {
                        sb.AppendFormat("|{0} (*.{1})|*.{1}", iModule.PopisImportovanéhoFormátu, iModule.KoncovkaImportovanéhoFormátu);
                    }
                    openFileDialog1.Filter = sb.ToString();

                    if (openFileDialog1.ShowDialog(mc.mainForm) != DialogResult.OK) return;
                    if (openFileDialog1.FileNames.Length == 0) return;

                    // FilterIndex is 1-based and index 1 is plain XML, so module k (0-based) sits
                    // at FilterIndex k + 2. Example: with two modules, picking the second gives
                    // FilterIndex 3, and 3 - 2 selects the module at index 1.
                    if (openFileDialog1.FilterIndex == 1)
                        //xml
                    {
                        foreach (string fileName in openFileDialog1.FileNames)
                        {
                            // A file that fails to load as XML is reported and logged, and the
                            // remaining files are still read.
                            try
                            {
                                tmpXml = new XmlDocument();
                                tmpXml.Load(fileName);
                                xmlDokumenty.Add(tmpXml);
                            }
                            catch
                            {
                                XtraMessageBox.Show("Import: Nepodařilo se načíst soubor " + fileName);
                                Log.Write("Import: Nepodařilo se načíst soubor " + fileName);
                            }
                        }
                    }
                    //Importní moduly jsou v indexu 1..n
                    else if (((IImportModule)mc.ImportníModulyVystup[openFileDialog1.FilterIndex - 2]).HromadnéZpracování)
                    //hromadný soubor  
                    {
                        try
                        {
                            foreach (XmlDocument xml in ((IImportModule)mc.ImportníModulyVystup[openFileDialog1.FilterIndex - 2]).Importuj(openFileDialog1.FileNames, mc.uživatelskéČíselníky, mc.Uživatel.Jméno, mc.Uživatel.Login, mc.Uživatel.Pracoviště, mc.Uživatel.Nastavení.Jazyk))
                            {
                                xmlDokumenty.Add(xml);
                            }
                        }
                        catch (ImportException ex)
                        {
                            XtraMessageBox.Show("Došlo k následující chybě při importu" + System.Environment.NewLine + ex.Message);
                            Log.Write("Import: Došlo k následující chybě při importu" + System.Environment.NewLine + ex.Message);
                            return;
                        }
                    }
                    else
                    {
                        // Other modules import file by file. An ImportException skips only that
                        // file, and its message names the file from PlnýNázevSouboru.
                        foreach (string fileName in openFileDialog1.FileNames)
                        {
                            try
                            {
                                tmpXml = new XmlDocument();
                                tmpXml = ((IImportModule)mc.ImportníModulyVystup[openFileDialog1.FilterIndex - 2]).Importuj(fileName, mc.uživatelskéČíselníky, mc.Uživatel.Jméno, mc.Uživatel.Login, mc.Uživatel.Pracoviště, mc.Uživatel.Nastavení.Jazyk);
                            }
                            catch (ImportException ex)
                            {
                                XtraMessageBox.Show("Nepodařilo se importovat soubor " + ex.PlnýNázevSouboru + "." + System.Environment.NewLine + ex.Message);
                                Log.Write("Import: Nepodařilo se importovat soubor " + ex.PlnýNázevSouboru + "." + System.Environment.NewLine + ex.ToString());
                                continue;
                            }

                            xmlDokumenty.Add(tmpXml);
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového výstupu pomocí importu výstupu ze souboru.", "Nedostatečná oprávnění",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Nothing is inserted when no document was loaded or imported.
                if (xmlDokumenty.Count == 0)
                {
                    XtraMessageBox.Show("Nebyl importován žádný tranzit.");
                    return;
                }

                foreach (XmlDocument xmlDokument in xmlDokumenty)
                {
                    try
                    {
                        // Documents with a /Dokumenty/Dokument or /Dokumenty/Slozka/Dokument node
                        // are not inserted. Only XML without either node is parsed as VystupData.
                        XmlNode dokument = xmlDokument.SelectSingleNode("/Dokumenty/Dokument");
                        if (dokument == null)
                        {
                            dokument = xmlDokument.SelectSingleNode("/Dokumenty/Slozka/Dokument");
                        }
                        if (dokument == null)
                        {
                            VystupData vystup = new VystupData(mc.Číselníky, xmlDokument);

                            // An imported document always starts as Porizovano, owned by the
                            // current user and workplace, with no LRN. Id.UnSet() clears the Id
                            // read from the file before VložVystup.
                            vystup.Stav = VystupStav.Porizovano;
                            vystup.VlastnikId = mc.Uživatel.Id;
                            vystup.VlastnikPracoviste = mc.Uživatel.Pracoviště;
                            vystup.H02 = null;
                            vystup.Id.UnSet();
                            mc.Páťa.VložVystup(vystup.ToString());
                        }
                    }
                    catch (System.Exception exc)
                    {
                        XtraMessageBox.Show("Došlo k chybě při importu." + System.Environment.NewLine + exc.Message);
                        Log.Write("Došlo k chybě při importu." + System.Environment.NewLine + exc.ToString());
                    }
                }

            }
            catch (System.Exception exc)
            {
                XtraMessageBox.Show("Při importu došlo k chybě." + System.Environment.NewLine + exc.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Metoda volaná zdědeným menu
        /// </summary>
        public override void OnExport()
        {
            // The licence is checked before the save dialog is built.
            if (!TestLicence(MeltaRexLicenseManager.LicenseType.VyvozVolnyObeh))
                return;

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            try
            {
                if (mc.GridVystup.DataRowCount == 0) return;

                // A DBNull name makes this cast throw, and the outer catch reports it.
                string exportNazev = (string)mc.GridVystup.FocusedDataRow["Nazev"];
                saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                saveFileDialog1.Filter = "Export do formátu Xml (*.xml)|*.xml|Export do formátu EJSD (*.csv)|*.csv";
                // The suggested file name is "export" when the document name is empty or contains
                // any character from mc.InvalidFileNameChars; otherwise it is the name itself.
                saveFileDialog1.FileName = exportNazev.Length == 0 || exportNazev.IndexOfAny(mc.InvalidFileNameChars) != -1 ? "export" : exportNazev;
                saveFileDialog1.OverwritePrompt = false;

                if (saveFileDialog1.ShowDialog(mc.mainForm) != DialogResult.OK) return;

                // OverwritePrompt is off, so overwriting is confirmed here instead; Cancel ends
                // the export before the document is loaded.
                if (System.IO.File.Exists(saveFileDialog1.FileName) && XtraMessageBox.Show("Soubor " + saveFileDialog1.FileName + " již existuje. Chcete ho přepsat?", "Potvrzení", MessageBoxButtons.OKCancel) ==
                    DialogResult.Cancel)
                    return;

                Cursor.Current = Cursors.WaitCursor;

                // The document is reloaded, so the demo check below uses its stored Status, not
                // the grid row.
                VystupData vystup = VystupData.Parse(mc.Číselníky, mc.Páťa.NačtiVystup((int)mc.GridVystup.FocusedDataRow["Id"]));

                //DEMO
                if (vystup.Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }

                try
                {
                    // FilterIndex 1 writes XML with SaveToFile, and 2 writes the CSV with
                    // SaveToEjcdCsv. No other index can occur with this two-entry filter.
                    switch (saveFileDialog1.FilterIndex)
                    {
                        case 1:
                            {
                                vystup.SaveToFile(saveFileDialog1.FileName);
                                Cursor.Current = Cursors.Default;
                                XtraMessageBox.Show("Výstup byl úspěšně exportován.", "Export výstupu");
                                break;
                            }
                        case 2:
                            {
                                Cursor.Current = Cursors.Default;
                                
                                // Exporting a CSV of a document that is not Ukoncen asks for
                                // confirmation first, and No ends the export without writing.
                                if (vystup.Stav != VystupStav.Ukoncen && XtraMessageBox.Show("Vzhledem k tomu, že výstup, jenž chcete exportovat, ještě nebyl ukončen," + System.Environment.NewLine +
                                    "nemusí export obsahovat všechna potřebná data. Chcete pokračovat?", "Export vývozu", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)
                                    == DialogResult.No)
                                    return;

                                Cursor.Current = Cursors.WaitCursor;
                                vystup.SaveToEjcdCsv(saveFileDialog1.FileName);

                                Cursor.Current = Cursors.Default;
                                XtraMessageBox.Show("Výstup byl úspěšně exportován.", "Export výstupu");
                                break;
                            }

                    }
                }
                catch (Exception exc)
                {
                    // This catch covers only the file write and names the target file. Failures
                    // before it, such as loading the document, reach the outer catch.
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show("Nepodařilo se exportovat výstup do souboru " + saveFileDialog1.FileName);
                    Log.Write("Nepodařilo se exportovat výstup do souboru " + saveFileDialog1.FileName + System.Environment.NewLine + exc.ToString());
                }
            }
            catch (Exception exc)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Došlo k nečekané chybě při exportu výstupu do souboru " + saveFileDialog1.FileName);
                Log.Write("Došlo k nečekané chybě při exportu výstupu do souboru " + saveFileDialog1.FileName + System.Environment.NewLine + exc.ToString());
            }
        }

        /// <summary>
        /// Metoda volaná zdědeným menu
        /// </summary>
        public override void OnExportSeznamu()
        {
            try
            {
                // Nothing happens on an empty grid; otherwise the grid exports itself.
                if (mc.GridVystup.DataRowCount == 0) return;
                mc.GridVystup.Export();
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show("Došlo k nečekané chybě při exportu seznamu dokladů do souboru.");
                Log.Write("Došlo k nečekané chybě při exportu seznamu dokladů do souboru: " + exc.ToString());
            }
        }

        /// <summary>
        /// Metoda volaná zdědeným menu
        /// </summary>
        public override void OnTiskSeznamu()
        {
            // The licence is checked before printing. Failures in Report are shown and logged.
            if (!TestLicence(MeltaRexLicenseManager.LicenseType.VyvozVolnyObeh))
                return;

            try
            {
                if (mc.GridVystup.DataRowCount == 0) return;
                mc.GridVystup.Report(mc.mainForm);
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show("Došlo k nečekané chybě při tisku seznamu dokladů.");
                Log.Write("Došlo k nečekané chybě při tisku seznamu dokladů: " + exc.ToString());
            }
        }

        public override void OnTiskSeznamu2()
        {
            try
            {
                // The prompt counts every data row in the grid, and Cancel ends the command.
                if (XtraMessageBox.Show("Tisknout " + mc.GridVystup.DataRowCount + " dokladů ?", "Tisk seznamu 2", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    return;

                ArrayList idcka = new ArrayList();
                // Collects the Id of every data row by index from 0 to DataRowCount - 1, not only
                // the selected ones; each row is read through its DataRowView.
                for (int i = 0; i < mc.GridVystup.DataRowCount; i++)
                {
                    idcka.Add((int)((DataRowView)mc.GridVystup.gridView.GetRow(i)).Row["Id"]);
                }

                // The report gets the collected Ids together with mc.Číselníky and mc.Páťa and
                // opens in print preview.
                ReportVystupSeznam2 report = new ReportVystupSeznam2(idcka, mc.Číselníky, mc.Páťa);
                report.ShowPreview();
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show("Došlo k nečekané chybě při tisku seznamu.");
                Log.Write("Došlo k nečekané chybě při tisku seznamu: " + exc.ToString());
            }
        }

        /// <summary>
        /// Metoda volaná zdědeným menu
        /// </summary>
        public override void OnServis()
        {
            // Nothing happens on an empty grid.
            if (mc.GridVystup.DataRowCount == 0) return;

            DataRow row = mc.GridVystup.FocusedDataRow;

            FormServis frmServis = new FormServis(mc.Páťa, mc.Číselníky);
            frmServis.Icon = mc.meltaRexIcon;
            // The service form gets the row's Id, its StavId cast to VystupStav and its Stav text.
            // It is disposed once the modal dialog returns.
            frmServis.ShowDialog((int)row["Id"], (VystupStav)row["StavId"], System.Convert.ToString(row["Stav"]), mc.mainForm);
            frmServis.Dispose();
        }

        /// <summary>
        /// Metoda volaná zdědeným menu
        /// </summary>
        public override void OnDavkaL3O()
        {
            // The base batch command runs only if TestLicence passes.
            if (!TestLicence(MeltaRexLicenseManager.LicenseType.VyvozVolnyObeh))
                return;

            base.OnDavkaL3O();
        }

        public override void OnVykonUzivatelu()
        {
            try
            {
                // A null result from Show skips printing.
                VUResult dataObj = new VykonUzivatelu(mc.Páťa, mc.Číselníky, TypDokladu.Výstup).Show(mc.mainForm, mc.meltaRexIcon);
                if (dataObj != null)
                {
                    //tisk
                    try
                    {
                        //Nový report
                        VUReport report = new VUReport(dataObj.DataSource, dataObj.DocumentTypeName + " za období od " +
                                 dataObj.DateFrom.ToString("dd.MM.yyyy") + " do " +
                                 dataObj.DateTo.ToString("dd.MM.yyyy"),
                                "Filtr: Stav " + dataObj.State);

                        // Print settings are kept in PostLinePrinterSettingsVU.xml inside
                        // PostLineDataDirectoryPath. They are loaded before showing and saved back
                        // afterwards.
                        string printSettingsPath = System.IO.Path.Combine(PostLineDataDirectoryPath, "PostLinePrinterSettingsVU.xml");

                        // The report is shown with the settings loaded from that path.
                        report.Show(PrintSettings.Load(printSettingsPath));

                        // Settings are saved only when the report holds them and the
                        // NeukladatNastaveniTisku app setting is not "true", compared lower-cased.
                        // A missing key gives null through ?., which differs from "true", so
                        // saving happens.
                        if(report.PrintSettings != null)
                        {
                            //a uložím si nastavení
                            if (System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
                            {
                                //Jen pokud není v AppSettings zakázáno ukládat nastavení tisku
                                report.PrintSettings.Save(printSettingsPath);
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        // Print errors are only logged. ApplicationException from opening the form
                        // is shown by the outer catch.
                        Log.Write("Vývoz-Výstup - Výkon uživatelů: Při pokusu o vytištění dokladu došlo k následující chybě: " + exc.ToString());
                    }
                }
            }
            catch (ApplicationException exc)
            {
                XtraMessageBox.Show(exc.Message, "Chyba při otevírání výkonu uživatelů.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Ostatní metody pro načítání dat, povinné metody
        /// <summary>
        /// Metoda volaná zdědeným menu
        /// </summary>
        public override void OnSeznamZprav()
        {
            string mrn = "";
            try
            {
                // A missing focused row, a missing MRN column or a DBNull value makes this throw.
                // The empty catch then leaves mrn as "".
                mrn = (string)mc.GridVystup.FocusedDataRow["MRN"];
            }
            catch
            {
            }
            // Switches to the message list before its filter is changed.
            mc.SkokNaZpravySNavratem();
            if (mrn.Length > 0)
            {
                // A prefix filter is applied: with MRN ABC, every message whose MRN starts with
                // ABC stays visible. GuessAutoFilterRowValuesFromFilter then shows the value in
                // the auto-filter row.
                mc.GridSeznamZprav.gridView.Columns["MRN"].FilterInfo = new ColumnFilterInfo("[MRN] like '" + mrn + "%'");
                mc.GridSeznamZprav.gridView.GuessAutoFilterRowValuesFromFilter();
            }
            else
            {
                // An empty MRN clears the active filter instead, so all messages are shown.
                mc.GridSeznamZprav.gridView.ActiveFilter.Clear();
            }
        }

        public override void OnVyberZrusit()
        {
            // The selection is emptied and the grid refreshed so the marks disappear.
            mc.GridVystup.selectedId.Clear();
            mc.GridVystup.RefreshDataSource();
        }

        public override void OnVyberVse()
        {
            // Adds the Id of every data row not yet in the selection; Contains keeps Ids from
            // being added twice.
            for (int i = 0; i < mc.GridVystup.DataRowCount; i++)
            {
                int id = (int)((DataRowView)mc.GridVystup.gridView.GetRow(i)).Row["Id"];
                if (!mc.GridVystup.selectedId.Contains(id))
                {
                    mc.GridVystup.selectedId.Add(id);
                }
            }
            mc.GridVystup.RefreshDataSource();
        }

        /// <summary>
        /// Reads notes from the first column of an Excel file and selects matching documents. The
        /// old selection is replaced, and the grid is refreshed after the try in every case.
        /// </summary>
        public override void OnVyberZeSouboru()
        {
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                StringBuilder sb = new StringBuilder();
                sb.Append(@"Seznam poznámek (*.xls;*.xlsx)|*.xls;*.xlsx");

                ofd.Filter = sb.ToString();
                if (ofd.ShowDialog(mc.mainForm) != DialogResult.OK) return;

                // Only the first table from XlsToDs is used. An empty table or one with no columns
                // returns before the selection is touched.
                DataTable mrnTable = new ZallaDor.Ncts.Klient.Import.ImportTools(mc.Číselníky).XlsToDs(ofd.FileName, false).Tables[0];
                if (mrnTable.Rows.Count == 0 || mrnTable.Columns.Count == 0) return;
                // Renaming the first column lets the loop read it as Poznamka, whatever its header
                // was.
                mrnTable.Columns[0].ColumnName = "Poznamka";
                // The old selection is cleared only after the file has been read. A read failure
                // keeps it and shows the error.
                mc.GridVystup.selectedId.Clear();
                foreach (DataRow row in mrnTable.Rows)
                {
                    if (row["Poznamka"] != DBNull.Value && row["Poznamka"].ToString().Trim() != "")
                    {
                        // Blank and DBNull notes are skipped. The trimmed note has each apostrophe
                        // doubled inside the query text, so AB'1 is queried as 'AB''1', and only
                        // active rows with StavId 7 match.
                        string SQLGetVystupId = "Select Id From Vystup Where Aktivni=1 and StavId=7 and Poznamka='" + row["Poznamka"].ToString().Trim().Replace("'", "''") + "'";
                        DataTable dt = mc.Databáze.NactiSeznamId(SQLGetVystupId);
                        if (dt.Rows.Count > 0)
                        {
                            // Only the first matching Id is added, even if several documents share
                            // the note.
                            mc.GridVystup.selectedId.Add((int)dt.Rows[0][0]);
                        }
                    }
                }
                // The count shown is the number of documents selected from the file, after all
                // rows have been processed.
                XtraMessageBox.Show("Vybráno: " + mc.GridVystup.selectedId.Count.ToString(), "Výběr nastaven.", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (System.Exception exc)
            {
                XtraMessageBox.Show(exc.Message, "Chyba při zpracování souboru.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            mc.GridVystup.RefreshDataSource();
        }

        //=== hromadně kopie do nového
        public override void OnVyberKopieDoNovy()
        {
            // The progress text has the form current/total. Example: with three selected documents
            // it reads 2/3 while the second is processed.
            int curI = 0;
            string curL = mc.GridVystup.selectedId.Count.ToString();
            // FormProcessInfo receives this container and keeps it, so changing Value updates the
            // text it shows.
            ReferenceContainer<string> myValue0 = new ReferenceContainer<string>("");
            FormProcessInfo fpi = new FormProcessInfo(myValue0);
            fpi.Show();
            try
            {
                foreach (long idNemenit in mc.GridVystup.selectedId)
                {
                    int id = (int)idNemenit;
                    try
                    {
                        curI++;
                        myValue0.Value = curI.ToString() + "/" + curL;
                        // DoEvents runs pending window messages so the progress form can repaint
                        // between documents.
                        Application.DoEvents();
                        if (ZallaDor.PostLine.DataEF.Queries.DocUUIDById(id, TypDokladu.SVP) == Guid.Empty) // TypDokladu.SVP nemá žádnou funkci a je zrovna "on the shelf"
                        {
                            // When DocUUIDById returns Guid.Empty for this Id, the document is
                            // reloaded, converted with ConvertVystup.ToEFC and added with DocAdd.
                            // Otherwise the document is left as it is.
                            Queries.DocAdd(ConvertVystup.ToEFC(VystupData.Parse(mc.Číselníky, mc.Páťa.NačtiVystup(id)), mc.Databáze, true), TypDokladu.SVP, true); //Vložím do DB
                        }
                    }
                    catch (System.Exception exc)
                    {
                        exc.ToString();
                    }
                }
            }
            finally
            {
                // The progress form is closed even when the loop throws.
                fpi.Close();
            }
        }
        #endregion
    }
}

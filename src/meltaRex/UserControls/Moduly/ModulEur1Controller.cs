/*
 * Runs the toolbar actions of the EUR1 module: create, open, delete, copy, print, export and
 * import EUR1 documents, each working on the focused row of GridEur1. Most actions read the row's
 * "Id" column, load the record with Páťa.NactiEUR1 and parse it with EUR1.Parse against Číselníky,
 * then open a form, print it, write it to a file or store a new record through VlozEUR1. Access
 * depends on bit tests against the user's Oprávnění value, and printing and export also need
 * TestLicence to pass. DocumentSavedOrClosed sends results from the forms and from copying back to
 * the grid focus.
 */
namespace meltaRex.UserControls.Moduly
{
    using DevExpress.XtraEditors;
    using ZallaDor.Ncts.Klient.Module;
    using System;
    using System.Collections;
    using System.Configuration;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;

    /// <summary>
    /// Overrides the base controller's action hooks for EUR1 documents and keeps no fields of its
    /// own, so each action reads the current grid row and user afresh when it runs.
    /// </summary>
    internal class ModulEur1Controller : BaseModulController
    {
        /// <summary>
        /// Identifies this controller as the Eur1 module, the same enum value DocumentSavedOrClosed
        /// uses to look up the module control.
        /// </summary>
        public override meltaRex.Base.Enums.TypModuluEnum TypModulu =>
            meltaRex.Base.Enums.TypModuluEnum.Eur1;

        /// <summary>
        /// Creating requires permission bit 0x2000, the same bit that OnKopirovat and OnImport test
        /// before making a new document.
        /// </summary>
        public override void OnNovy()
        {
            if (((long)this.mc.Uživatel.Oprávnění & 0x2000L) != 0L)
            {
                // The wait cursor covers only the form constructor and is reset before the form is
                // shown.
                Cursor.Current = Cursors.WaitCursor;
                ZallaDor.Ncts.Klient.FrmEUR1.FormEUR1 r = new ZallaDor.Ncts.Klient.FrmEUR1.FormEUR1(this.mc.Páťa, this.mc.Číselníky, this.mc.uživatelskéČíselníky, this.mc.mainForm);
                Cursor.Current = Cursors.Default;
                r.Icon = this.mc.meltaRexIcon;
                // Subscribing here lets a save or close of the new form move the grid focus to the
                // document it produced.
                r.DocumentSavedOrClosed += new ZallaDor.CommonForms.PostLineBaseForm.DocumentSavedOrClosedHandler(this.DocumentSavedOrClosed);
                r.Show();
            }
            else
            {
                XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového vývozu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Opens the focused EUR1 for editing. This needs at least one grid row and bit 0x40000000
        /// clear, and nothing is shown when either check fails.
        /// </summary>
        public override void OnUpravit()
        {
            if ((((uint) this.mc.GridEur1.DataRowCount) > 0) && (((long)this.mc.Uživatel.Oprávnění & 0x40000000L) == 0L))
            {
                Cursor.Current = Cursors.WaitCursor;
                // The record is loaded here only to check its state and owner. The form is then
                // built from the row id and loads the document by that id itself.
                ZallaDor.Ncts.Klient.VyvozEUR1.EUR1 eur = ZallaDor.Ncts.Klient.VyvozEUR1.EUR1.Parse(this.mc.Číselníky, this.mc.Páťa.NactiEUR1((int) this.mc.GridEur1.FocusedDataRow["Id"]));
                if (eur != null)
                {
                    // A concept, or a document owned by the current user, opens without any
                    // further permission check.
                    if ((eur.Stav == ZallaDor.Ncts.Klient.VyvozEUR1.EUR1Stav.Koncept) || ((ZallaDor.Common.CeleCislo) this.mc.Uživatel.Id == eur.VlastnikId))
                    {
                        ZallaDor.Ncts.Klient.FrmEUR1.FormEUR1 frm = new ZallaDor.Ncts.Klient.FrmEUR1.FormEUR1(this.mc.Páťa, this.mc.Číselníky, this.mc.uživatelskéČíselníky, this.mc.mainForm, (int) this.mc.GridEur1.FocusedDataRow["Id"]);
                        frm.Icon = this.mc.meltaRexIcon;
                        Cursor.Current = Cursors.Default;
                        frm.Show();
                    }
                    else if (((this.mc.Uživatel.Pracoviště == eur.VlastnikPracoviste) && (((long)this.mc.Uživatel.Oprávnění & 0x80000L) != 0L)) || (((long)this.mc.Uživatel.Oprávnění & 0x200000L) != 0L))
                    {
                        // Reached for someone else's non-concept document. It opens when the user
                        // shares the owner's workplace and has bit 0x80000, or has bit 0x200000
                        // whatever the workplace.
                        ZallaDor.Ncts.Klient.FrmEUR1.FormEUR1 frm = new ZallaDor.Ncts.Klient.FrmEUR1.FormEUR1(this.mc.Páťa, this.mc.Číselníky, this.mc.uživatelskéČíselníky, this.mc.mainForm, (int) this.mc.GridEur1.FocusedDataRow["Id"]);
                        frm.Icon = this.mc.meltaRexIcon;
                        Cursor.Current = Cursors.Default;
                        frm.Show();
                    }
                }
            }
        }

        /// <summary>
        /// When e.IsClosed is set, the grid row with the document id is focused at once. Otherwise
        /// the id is stored on the Eur1 module control as Eur1IdToFocus, which is how OnKopirovat
        /// passes on the id of a new copy.
        /// </summary>
        private void DocumentSavedOrClosed(object sender, ZallaDor.Common.DocumentSavedOrClosedArgs e)
        {
            if (e.IsClosed)
            {
                this.mc.FocusGridRowByDocumentId(this.mc.GridEur1, e.DocumentId);
            }
            else
            {
                ((XucModulEur1) meltaRex.Controllers.ModulyController.GetModul(meltaRex.Base.Enums.TypModuluEnum.Eur1, false, true)).Eur1IdToFocus = e.DocumentId;
            }
        }

        /// <summary>
        /// Adds nothing to the base behaviour.
        /// </summary>
        public override void OnFiltr()
        {
            base.OnFiltr();
        }

        /// <summary>
        /// Adds nothing to the base behaviour.
        /// </summary>
        public override void OnVyuzitiZaruk()
        {
            base.OnVyuzitiZaruk();
        }

        /// <summary>
        /// Deletes the focused EUR1 after the user confirms.
        /// </summary>
        public override void OnSmazat()
        {
            if (this.mc.GridEur1.DataRowCount <= 0)
            {
                return;
            }
            // The state comes from the grid row's "StavId" column, not from a freshly loaded
            // record.
            ZallaDor.Ncts.Klient.VyvozEUR1.EUR1Stav stavId = (ZallaDor.Ncts.Klient.VyvozEUR1.EUR1Stav) this.mc.GridEur1.FocusedDataRow["StavId"];
            // The masked value is never negative, so "<= 0" means the bit is clear. Without bit
            // 0x80000000 only concepts can be deleted. For example, Oprávnění 0x80002000 masks to
            // 0x80000000, so deleting a non-concept is allowed.
            if ((((long)this.mc.Uživatel.Oprávnění & 0x80000000L) <= 0L) && (stavId != ZallaDor.Ncts.Klient.VyvozEUR1.EUR1Stav.Koncept))
            {
                XtraMessageBox.Show("EUR1 se nachází ve stavu, kdy by smazán být neměl, čeká pravděpodobně na zprávu od celního úřadu." + Environment.NewLine + "Pokud si přesto přejete tento doklad smazat, pak musíte mít oprávnění administrátora aplikace PostLine.", "Smazání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                if (XtraMessageBox.Show("Chcete opravdu smazat tento doklad ?", "Smazání Dokladu", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // With the admin bit set, a non-concept needs a second, sterner confirmation,
                    // and Cancel there aborts without deleting.
                    if (stavId != ZallaDor.Ncts.Klient.VyvozEUR1.EUR1Stav.Koncept)
                    {
                        if (XtraMessageBox.Show($"Chcete opravdu smazat tento doklad?{Environment.NewLine}{Environment.NewLine}Doklad se nachází ve stavu, kdy by smazán být neměl,{Environment.NewLine}čeká pravděpodobně na zprávu od celního úřadu.", "Smazání dokladu", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
                        {
                            return;
                        }
                    }
                    // Only ApplicationException is caught and shown, so other exceptions from
                    // SmazEUR1 propagate to the caller.
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        this.mc.Páťa.SmazEUR1((int) this.mc.GridEur1.FocusedDataRow["Id"]);
                        Cursor.Current = Cursors.Default;
                    }
                    catch (ApplicationException exc)
                    {
                        Cursor.Current = Cursors.Default;
                        XtraMessageBox.Show(exc.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Duplicates the focused EUR1 as a new concept owned by the current user, which also needs
        /// permission bit 0x2000.
        /// </summary>
        public override void OnKopirovat()
        {
            try
            {
                if (this.mc.GridEur1.DataRowCount > 0)
                {
                    if (((long)this.mc.Uživatel.Oprávnění & 0x2000L) != 0L)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        ZallaDor.Ncts.Klient.VyvozEUR1.EUR1 eUR = ZallaDor.Ncts.Klient.VyvozEUR1.EUR1.Parse(this.mc.Číselníky, this.mc.Páťa.NactiEUR1((int) this.mc.GridEur1.FocusedDataRow["Id"]));
                        // Unsetting the id makes sure the copy carries no id of its source when it
                        // is stored.
                        eUR.Id.UnSet();
                        // A source named "Faktura" becomes "Kopie Faktura".
                        eUR.Nazev = "Kopie " + eUR.Nazev;
                        eUR.Stav = ZallaDor.Ncts.Klient.VyvozEUR1.EUR1Stav.Koncept;
                        eUR.VlastnikId = (ZallaDor.Common.CeleCislo) this.mc.Uživatel.Id;
                        eUR.VlastnikPracoviste = this.mc.Uživatel.Pracoviště;
                        // VlozEUR1 returns a string that is parsed as an EUR1 so the new record's
                        // Id can be read from it.
                        string strID = this.mc.Páťa.VlozEUR1(eUR.ToString());
                        ZallaDor.Ncts.Klient.VyvozEUR1.EUR1 e = ZallaDor.Ncts.Klient.VyvozEUR1.EUR1.Parse(this.mc.Číselníky, strID);
                        // Passing IsClosed false hands the new id to the module control as
                        // Eur1IdToFocus instead of focusing the grid row directly.
                        this.DocumentSavedOrClosed(e, new ZallaDor.Common.DocumentSavedOrClosedArgs((int) e.Id, false));
                    }
                    else
                    {
                        XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového EUR1 pomocí kopie ze stávajícího výstupu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (Exception)
            {
                // Any failure only restores the cursor, and no message or log entry is written.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Prints the front and then the back of the focused EUR1. It needs a row and the Eur
        /// licence.
        /// </summary>
        public override void OnTiskEUR()
        {
            if ((this.mc.GridEur1.DataRowCount > 0) && this.TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.Eur))
            {
                try
                {
                    // The report model is built from the parsed record's string form, which is the
                    // same text VlozEUR1 receives elsewhere.
                    ZallaDor.Reports.EURReport.EURReportModel model = new ZallaDor.Reports.EURReport.EURReportModel(ZallaDor.Ncts.Klient.VyvozEUR1.EUR1.Parse(this.mc.Číselníky, this.mc.Páťa.NactiEUR1((int) this.mc.GridEur1.FocusedDataRow["Id"])).ToString());
                    ZallaDor.Reports.EURReport.EURReport report = new ZallaDor.Reports.EURReport.EURReport(model);
                    // Each report side keeps its own settings file under the base controller's
                    // data directory, loaded before showing and written back afterwards.
                    string path = Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsEUR.xml");
                    report.Show(ZallaDor.Reports.PrintSettings.Load(path), XucModulNastaveni.PrintEURItemLines);
                    if (report.PrintSettings != null)
                    {
                        // The AppSettings key is compared in lower case, so "True" or "TRUE" skips
                        // saving, while a missing key or a value such as "yes" saves.
                        string skipPS = ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower();
                        if ((skipPS == null) || (skipPS != "true"))
                        {
                            report.PrintSettings.Save(path);
                        }
                    }
                    // The back side uses the same model. Its settings are saved whenever they are
                    // non-null, without checking the configuration key.
                    ZallaDor.Reports.EURReport.EURReportBack back = new ZallaDor.Reports.EURReport.EURReportBack(model);
                    path = Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsEURBack.xml");
                    back.Show(ZallaDor.Reports.PrintSettings.Load(path));
                    if (back.PrintSettings != null)
                    {
                        back.PrintSettings.Save(path);
                    }
                }
                catch (Exception exc)
                {
                    ZallaDor.Common.Log.Write("Vývoz - TiskEUR: Při pokusu o vytištění dokladu došlo k následující chybě: " + exc.ToString());
                }
            }
        }

        /// <summary>
        /// Same two-sided flow as OnTiskEUR with the COR report classes and settings files. The
        /// front always gets true as its second argument.
        /// </summary>
        public override void OnTiskCOR()
        {
            if ((this.mc.GridEur1.DataRowCount > 0) && this.TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.Eur))
            {
                try
                {
                    ZallaDor.Reports.CORReport.CORReportModel model = new ZallaDor.Reports.CORReport.CORReportModel(ZallaDor.Ncts.Klient.VyvozEUR1.EUR1.Parse(this.mc.Číselníky, this.mc.Páťa.NactiEUR1((int) this.mc.GridEur1.FocusedDataRow["Id"])).ToString());
                    ZallaDor.Reports.CORReport.CORReport report = new ZallaDor.Reports.CORReport.CORReport(model);
                    string path = Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsCOR.xml");
                    report.Show(ZallaDor.Reports.PrintSettings.Load(path), true);
                    if (report.PrintSettings != null)
                    {
                        string skipPS = ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower();
                        if ((skipPS == null) || (skipPS != "true"))
                        {
                            report.PrintSettings.Save(path);
                        }
                    }
                    ZallaDor.Reports.CORReport.CORReportBack back = new ZallaDor.Reports.CORReport.CORReportBack(model);
                    path = Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsCORBack.xml");
                    back.Show(ZallaDor.Reports.PrintSettings.Load(path));
                    if (back.PrintSettings != null)
                    {
                        back.PrintSettings.Save(path);
                    }
                }
                catch (Exception exc)
                {
                    ZallaDor.Common.Log.Write("Vývoz - TiskCOR: Při pokusu o vytištění dokladu došlo k následující chybě: " + exc.ToString());
                }
            }
        }

        /// <summary>
        /// Same flow as OnTiskEUR, but the EUR model feeds the ATR report classes and uses
        /// XucModulNastaveni.PrintATRItemLines.
        /// </summary>
        public override void OnTiskATR()
        {
            if ((this.mc.GridEur1.DataRowCount > 0) && this.TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.Eur))
            {
                try
                {
                    ZallaDor.Reports.EURReport.EURReportModel model = new ZallaDor.Reports.EURReport.EURReportModel(ZallaDor.Ncts.Klient.VyvozEUR1.EUR1.Parse(this.mc.Číselníky, this.mc.Páťa.NactiEUR1((int) this.mc.GridEur1.FocusedDataRow["Id"])).ToString());
                    ZallaDor.Reports.EURReport.ATRReport report = new ZallaDor.Reports.EURReport.ATRReport(model);
                    string path = Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsATR.xml");
                    report.Show(ZallaDor.Reports.PrintSettings.Load(path), XucModulNastaveni.PrintATRItemLines);
                    if (report.PrintSettings != null)
                    {
                        string skipPS = ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower();
                        if ((skipPS == null) || (skipPS != "true"))
                        {
                            report.PrintSettings.Save(path);
                        }
                    }
                    ZallaDor.Reports.EURReport.ATRReportBack back = new ZallaDor.Reports.EURReport.ATRReportBack(model);
                    path = Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsATRBack.xml");
                    back.Show(ZallaDor.Reports.PrintSettings.Load(path));
                    if (back.PrintSettings != null)
                    {
                        back.PrintSettings.Save(path);
                    }
                }
                catch (Exception exc)
                {
                    ZallaDor.Common.Log.Write("Vývor - TiskATR: Při pokusu o vytištění dokladu došlo k následující chybě: " + exc.ToString());
                }
            }
        }

        /// <summary>
        /// The licence is checked before the grid row count, so an unlicensed user is stopped even
        /// with an empty grid.
        /// </summary>
        public override void OnExport()
        {
            if (!this.TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.Eur))
            {
                return;
            }
            // The dialog is created outside the try so the outer catch can still name its FileName
            // in the error text.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            try
            {
                if (this.mc.GridEur1.DataRowCount <= 0)
                {
                    return;
                }
                string fileName = (string) this.mc.GridEur1.FocusedDataRow["Nazev"];
                saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                saveFileDialog.Filter = "Export do formátu Xml (*.xml)|*.xml";
                // Falls back to "export" when the row name is empty or holds any of
                // InvalidFileNameChars. For example, "A/B" gives "export" if '/' is in that set.
                saveFileDialog.FileName = ((fileName.Length == 0) || (fileName.IndexOfAny(this.mc.InvalidFileNameChars) != -1)) ? "export" : fileName;
                // The built-in overwrite prompt is off because the next step asks with its own
                // message box, and Cancel there ends the export.
                saveFileDialog.OverwritePrompt = false;
                if (saveFileDialog.ShowDialog(this.mc.mainForm) == DialogResult.OK)
                {
                    if (File.Exists(saveFileDialog.FileName) && (XtraMessageBox.Show("Soubor " + saveFileDialog.FileName + " již existuje. Chcete ho přepsat?", "Potvrzení", MessageBoxButtons.OKCancel) == DialogResult.Cancel))
                    {
                        return;
                    }
                    Cursor.Current = Cursors.WaitCursor;
                    // The record is loaded only after the user has picked and confirmed a target
                    // file.
                    ZallaDor.Ncts.Klient.VyvozEUR1.EUR1 eUR = ZallaDor.Ncts.Klient.VyvozEUR1.EUR1.Parse(this.mc.Číselníky, this.mc.Páťa.NactiEUR1((int) this.mc.GridEur1.FocusedDataRow["Id"]));
                    // This inner catch reports save failures with the target path. The outer catch
                    // covers the dialog and the load.
                    try
                    {
                        eUR.SaveToFile(saveFileDialog.FileName);
                        Cursor.Current = Cursors.Default;
                        XtraMessageBox.Show("EUR1 byl úspěšně exportován.", "Export EUR1");
                    }
                    catch (Exception exc)
                    {
                        Cursor.Current = Cursors.Default;
                        XtraMessageBox.Show("Nepodařilo se exportovat EUR1 do souboru " + saveFileDialog.FileName);
                        ZallaDor.Common.Log.Write("Nepodařilo se exportovat EUR1 do souboru " + saveFileDialog.FileName + Environment.NewLine + exc.ToString());
                    }
                }
            }
            catch (Exception exc2)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Došlo k nečekané chybě při exportu EUR1 do souboru " + saveFileDialog.FileName);
                ZallaDor.Common.Log.Write("Došlo k nečekané chybě při exportu EUR1 do souboru " + saveFileDialog.FileName + Environment.NewLine + exc2.ToString());
            }
        }

        /// <summary>
        /// Creates concept EUR1 records from files, either native exported XML or formats handled
        /// by the import modules. Collected documents are then stored one by one.
        /// </summary>
        public override void OnImport()
        {
            base.OnImport();
            // Collects the XmlDocument for each input file before any of them is stored.
            ArrayList arrayList = new ArrayList();
            int num = 0;
            try
            {
                if (((long)this.mc.Uživatel.Oprávnění & 0x2000L) == 0L)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového EUR1 pomocí importu EUR1 ze souboru.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    XmlDocument o;
                    OpenFileDialog dialog = new OpenFileDialog();
                    dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                    dialog.Multiselect = true;
                    StringBuilder builder = new StringBuilder();
                    // Filter entry 1 is the native XML format, and each import module adds one
                    // entry after it in list order. So FilterIndex n maps to module n-2; for
                    // example, index 3 selects ImportníModulyVyvoz[1].
                    builder.Append("Exportovaný EUR1 (*.xml)|*.xml");
                    foreach (IImportModule module in this.mc.ImportníModulyVyvoz)
                    {
                        builder.AppendFormat("|{0} (*.{1})|*.{1}", module.PopisImportovanéhoFormátu, module.KoncovkaImportovanéhoFormátu);
                    }
                    dialog.Filter = builder.ToString();
                    if (dialog.ShowDialog(this.mc.mainForm) != DialogResult.OK)
                    {
                        return;
                    }
                    if (dialog.FileNames.Length == 0)
                    {
                        return;
                    }
                    if (dialog.FilterIndex != 1)
                    {
                        // A module that processes files in bulk gets every selected file in one
                        // call, and an ImportException from it stops the whole import before
                        // anything is stored.
                        if (((IImportModule) this.mc.ImportníModulyVyvoz[dialog.FilterIndex - 2]).HromadnéZpracování)
                        {
                            try
                            {
                                foreach (XmlDocument impXmlDoc in ((IImportModule) this.mc.ImportníModulyVyvoz[dialog.FilterIndex - 2]).Importuj(dialog.FileNames, this.mc.uživatelskéČíselníky, this.mc.Uživatel.Jméno, this.mc.Uživatel.Login, this.mc.Uživatel.Pracoviště, this.mc.Uživatel.Nastavení.Jazyk))
                                {
                                    arrayList.Add(impXmlDoc);
                                }
                            }
                            catch (ImportException exc)
                            {
                                XtraMessageBox.Show(string.Format("Došlo k následující chybě při importu{0}{1}", Environment.NewLine, exc.Message));
                                ZallaDor.Common.Log.Write(string.Format("Import: Došlo k následující chybě při importu{0}{1}", Environment.NewLine, exc.Message));
                                return;
                            }
                        }
                        else
                        {
                            // Other modules get one file at a time, so a failed file is reported
                            // and skipped while the rest continue.
                            foreach (string str in dialog.FileNames)
                            {
                                try
                                {
                                    o = new XmlDocument();
                                    o = ((IImportModule) this.mc.ImportníModulyVyvoz[dialog.FilterIndex - 2]).Importuj(str, this.mc.uživatelskéČíselníky, this.mc.Uživatel.Jméno, this.mc.Uživatel.Login, this.mc.Uživatel.Pracoviště, this.mc.Uživatel.Nastavení.Jazyk);
                                }
                                catch (ImportException exc2)
                                {
                                    XtraMessageBox.Show(string.Format("Nepodařilo se importovat soubor {1}.{0}{2}", Environment.NewLine, exc2.PlnýNázevSouboru, exc2.Message));
                                    ZallaDor.Common.Log.Write(string.Format("Import: Nepodařilo se importovat soubor {1}.{0}{2}", Environment.NewLine, exc2.PlnýNázevSouboru, exc2.ToString()));
                                    continue;
                                }
                                arrayList.Add(o);
                            }
                        }
                    }
                    else
                    {
                        // Native files are loaded straight as XML, and a file that fails to load
                        // is reported and skipped.
                        foreach (string str in dialog.FileNames)
                        {
                            try
                            {
                                o = new XmlDocument();
                                o.Load(str);
                                arrayList.Add(o);
                            }
                            catch
                            {
                                XtraMessageBox.Show("Import: Nepodařilo se načíst soubor " + str);
                                ZallaDor.Common.Log.Write("Import: Nepodařilo se načíst soubor " + str);
                            }
                        }
                    }
                    if (arrayList.Count == 0)
                    {
                        XtraMessageBox.Show("Nebyl importován žádný CMR.");
                    }
                    else
                    {
                        foreach (XmlDocument doc in arrayList)
                        {
                            try
                            {
                                // A Dokument element under /Dokumenty or /Dokumenty/Slozka marks
                                // the other document format. Such files go to
                                // ImportujTcpVZFormátuGargamela, whose return value is added to
                                // num. Anything else is read as EUR1 XML.
                                XmlNode dokument = doc.SelectSingleNode("/Dokumenty/Dokument");
                                if (dokument == null)
                                {
                                    dokument = doc.SelectSingleNode("/Dokumenty/Slozka/Dokument");
                                }
                                if (dokument != null)
                                {
                                    num += this.mc.ImportujTcpVZFormátuGargamela(doc);
                                }
                                else
                                {
                                    ZallaDor.Ncts.Klient.VyvozEUR1.EUR1 eur2 = new ZallaDor.Ncts.Klient.VyvozEUR1.EUR1(this.mc.Číselníky, doc);
                                    // Before storing, H01 is cleared, the id unset, the state
                                    // reset to concept and ownership given to the importing user
                                    // and workplace, so every imported EUR1 starts as a new draft.
                                    eur2.H01 = null;
                                    eur2.Id.UnSet();
                                    eur2.Stav = ZallaDor.Ncts.Klient.VyvozEUR1.EUR1Stav.Koncept;
                                    eur2.VlastnikId = (ZallaDor.Common.CeleCislo) this.mc.Uživatel.Id;
                                    eur2.VlastnikPracoviste = this.mc.Uživatel.Pracoviště;
                                    this.mc.Páťa.VlozEUR1(eur2.ToString());
                                    num++;
                                }
                            }
                            catch (Exception exc3)
                            {
                                // A failure in one document is reported and logged, and the loop
                                // goes on with the next.
                                XtraMessageBox.Show(string.Format("Došlo k chybě při importu.{0}{1}", Environment.NewLine, exc3.Message));
                                ZallaDor.Common.Log.Write(string.Format("Došlo k chybě při importu.{0}{1}", Environment.NewLine, exc3.ToString()));
                            }
                        }
                    }
                }
            }
            catch (Exception exc4)
            {
                // Catches anything outside the per-file and per-document handlers, such as
                // building the dialog filter or reading the user's settings.
                XtraMessageBox.Show(string.Format("Při importu došlo k chybě.{0}{1}", Environment.NewLine, exc4.Message), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}

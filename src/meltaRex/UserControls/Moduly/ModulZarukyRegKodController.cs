/*
 * Handles the toolbar actions of the module that lists guarantee registration code documents
 * (ZarukyRegKod), each acting on the row focused in mc.GridZarukyRegKod. Most actions read the
 * row's Id, load the full document through mc.Páťa as XML and parse it with mc.Číselníky before
 * editing, copying, exporting or sending it. Editor forms opened by OnNovy and OnUpravit report
 * back through DocumentSavedOrClosed, which either focuses the grid row or hands the new
 * document's id to the module view. OnKopirovat calls the same handler directly. Copying and
 * importing give the document to the current user in the Připraveno state before inserting it,
 * which is the state in which OnUpravit allows editing.
 */
using System;
using System.Xml;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using ZallaDor.Common;
using meltaRex.Controllers;
using meltaRex.Base.Enums;
using meltaRex.UserControls.OldCustomControls;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Zaruky;
using ZallaDor.Ncts.Klient.Module;
using ZallaDor.Ncts.Klient.FrmZarukyRegKod;
using ZallaDor.CommonForms;

namespace meltaRex.UserControls.Moduly
{
    /// <summary>
    /// Works through the inherited mc, which holds the current user, the grids, the server proxy
    /// Páťa and the code lists that every action below uses.
    /// </summary>
    internal class ModulZarukyRegKodController : BaseModulController
    {
        /// <summary>
        /// Identifies this module. DocumentSavedOrClosed passes it to ModulyController.GetModul to
        /// reach this module's view.
        /// </summary>
        public override TypModuluEnum TypModulu => TypModuluEnum.ZarukyRegKod;
        #region Událostní metody
        /// <summary>
        /// Událost po stisku tlačítka Nový
        /// </summary>
	public override void OnNovy() {
            // Creating requires the FORMULÁŘ_ZK_NOVÝ bit in the user's rights mask. Any nonzero
            // result of the AND means the bit is set.
            if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.FORMULÁŘ_ZK_NOVÝ) != 0) {
                Cursor.Current = Cursors.WaitCursor;
                // The id -1 opens the form for a new document, whereas OnUpravit passes the
                // focused row's Id. The wait cursor covers only the form's construction.
                FormZarukyRegKod fZaruky = new FormZarukyRegKod(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, -1);
                Cursor.Current = Cursors.Default;
                fZaruky.Icon = mc.meltaRexIcon;
                // Subscribing here lets the grid follow the document after the form saves or
                // closes it.
                fZaruky.DocumentSavedOrClosed += this.DocumentSavedOrClosed;
                fZaruky.Show();
            }
            else {
                XtraMessageBox.Show(
                                    "Nemáte dostatečná oprávnění k založení nového dokladu.",
                                    "Nedostatečná oprávnění",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning
                                    );                
            }
        }

        /// <summary>
        /// Událost po stisku tlačítka Upravit
        /// </summary>
        public override void OnUpravit()
        {
            // An empty grid has no focused row to read, so the action does nothing.
            if (mc.GridZarukyRegKod.DataRowCount == 0)
                return;

            Cursor.Current = Cursors.WaitCursor;
            // The state is taken from the freshly loaded document, not from the grid's StavId
            // column.
            ZarukyRegKod Zaruky = ZarukyRegKod.Parse(mc.Číselníky, mc.Páťa.NactiZarukyRegKod((int)mc.GridZarukyRegKod.FocusedDataRow["Id"]));
            // Only documents in the Připraveno state can be edited. Any other state gets the same
            // refusal as a missing right.
            if (Zaruky.Stav == ZarukyRegKodStav.Připraveno)
            {
                // By operator precedence this reads: owner, or (same workplace as the owner and
                // the ZK edit right), or the DV edit right alone, which permits editing without
                // ownership or a workplace match.
                if ((CeleCislo)mc.Uživatel.Id == Zaruky.VlastnikId ||
                    (mc.Uživatel.Pracoviště == Zaruky.VlastnikPracoviste &&
                    ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.FORMULÁŘ_ZK_ÚPRAVA_PVP_SMĚNA_OSTATNÍ) != 0) ||
                    ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.FORMULÁŘ_DV_ÚPRAVA_PVP_SMĚNA_OSTATNÍ) != 0)))
                {
                    FormZarukyRegKod form = new FormZarukyRegKod(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, (int)mc.GridZarukyRegKod.FocusedDataRow["Id"]);
                    Cursor.Current = Cursors.Default;
                    form.Icon = mc.meltaRexIcon;
                    form.DocumentSavedOrClosed += this.DocumentSavedOrClosed;
                    form.Show();
                }
                else
                {
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k úpravě tohoto dokladu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Nemáte dostatečná oprávnění k úpravě tohoto dokladu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            } 
        }

        /// <summary>
        /// Shared by both editor forms and by OnKopirovat. e.DocumentId names the document
        /// concerned.
        /// </summary>
        private void DocumentSavedOrClosed(object sender, DocumentSavedOrClosedArgs e)
        {
            if (e.IsClosed) //Byl doklad zavřen ke editaci a odeslán v ECS nebo zavřen bez odeslání
                base.mc.FocusGridRowByDocumentId(base.mc.GridZarukyRegKod, e.DocumentId);
            else //Byl doklad poprvé založen a uložen
            {
                // For a newly saved document, the id is stored on the module view obtained from
                // ModulyController instead of being focused in the grid directly.
                XucModulZarukyRegKod modul = (XucModulZarukyRegKod)ModulyController.GetModul(TypModulu, false, true);
                modul.ZarukyRegKodIdToFocus = e.DocumentId;
            }
        }


        /// <summary>
        /// Událost po stisku tlačítka Filtr
        /// </summary>
        public override void OnFiltr()
        {
            // Adds nothing to the base behaviour, as does OnVyuzitiZaruk below.
            base.OnFiltr();
        }

        /// <summary>
        /// Událost po stisku tlačítka Využití záruk
        /// </summary>
        public override void OnVyuzitiZaruk()
        {
            base.OnVyuzitiZaruk();
        }

        /// <summary>
        /// Událost po stisku tlačítka Smazat
        /// </summary>
        public override void OnSmazat()
        {
            if (mc.GridZarukyRegKod.DataRowCount == 0)
                return;

            // Unlike OnUpravit, deletion judges the state from the grid's StavId column without
            // reloading the document.
            ZarukyRegKodStav stav = (ZarukyRegKodStav)mc.GridZarukyRegKod.FocusedDataRow["StavId"];
            // Deletion is allowed in any state with the SLOŽKA_DV_SMAZAT_ZAHAJENÉ right, and
            // without it only for Připraveno documents. Everything else ends in the warning below.
            if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.SLOŽKA_DV_SMAZAT_ZAHAJENÉ) > 0 || stav == ZarukyRegKodStav.Připraveno)
            {
                if (XtraMessageBox.Show("Chcete opravdu smazat tento doklad ?", "Smazání Dokladu", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // A document past Připraveno needs a second, stronger confirmation. Cancelling
                    // it leaves the document in place.
                    if (stav != ZarukyRegKodStav.Připraveno)
                    {
                        if (
                            XtraMessageBox.Show(
                                                "Chcete opravdu smazat tento doklad?" + Environment.NewLine + Environment.NewLine +
                                                "Doklad se nachází ve stavu, kdy by smazán být neměl," + Environment.NewLine + "čeká pravděpodobně na zprávu od celního úřadu.",
                                                "Smazání dokladu",
                                                 MessageBoxButtons.OKCancel,
                                                 MessageBoxIcon.Warning) != DialogResult.OK
                           )
                        {
                            return;
                        }
                    }

                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        // Only ApplicationException is caught and shown here. Other exceptions
                        // from the server call propagate to the caller.
                        mc.Páťa.SmazZarukyRegKod((int)mc.GridZarukyRegKod.FocusedDataRow["Id"]);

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
                XtraMessageBox.Show(
                                    "ZarukyRegKod se nachází ve stavu, kdy by smazán být neměl, čeká pravděpodobně na zprávu od celního úřadu." + Environment.NewLine +
                                    "Pokud si přesto přejete tento doklad smazat, pak musíte mít oprávnění administrátora aplikace PostLine.",
                                    "Smazání dokladu",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning );
            }
        }

        /// <summary>
        /// Událost po stisku tlačítka Tisk
        /// </summary>
        public override void OnTisk()
        {
            // A negative FocusedRowHandle means no data row is focused, so there is nothing to
            // print.
            if (mc.GridZarukyRegKod.DataRowCount == 0 || mc.GridZarukyRegKod.FocusedRowHandle < 0)
                return;

            // Printing is gated by the Zaruky_registrace_kodu licence, the same check that
            // OnOdeslat makes.
            if (!ZallaDor.Common.MeltaRexLicenseManager.Static.IsEnabled(MeltaRexLicenseManager.LicenseType.Zaruky_registrace_kodu))
            {
                XtraMessageBox.Show("Tato funkce je povolena pouze pokud máte platnou licenci pro tento typ dokladu.", "DEMO Verze", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            ZarukyRegKod Zaruky = ZarukyRegKod.Parse(mc.Číselníky, mc.Páťa.NactiZarukyRegKod((int)mc.GridZarukyRegKod.FocusedDataRow["Id"]));

        }

        /// <summary>
        /// Událost po stisku tlačítka Kopírovat
        /// </summary>
        public override void OnKopirovat()
        {
            try
            {
                // The row count check sits inside the try, so every failure from loading to
                // inserting ends in the single error message below.
                if (mc.GridZarukyRegKod.DataRowCount == 0)
                    return;

                // Copying counts as creating a document, so it needs the same FORMULÁŘ_ZK_NOVÝ
                // right as OnNovy and OnImport.
                if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.FORMULÁŘ_ZK_NOVÝ) == 0)
                {
                    XtraMessageBox.Show(
                                        "Nemáte dostatečná oprávnění k založení nového dokladu pomocí kopie ze stávajícího.",
                                        "Nedostatečná oprávnění",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning
                        );
                    return;
                }


                Cursor.Current = Cursors.WaitCursor;

                ZarukyRegKod zarukyRegKod = ZarukyRegKod.Parse(mc.Číselníky, mc.Páťa.NactiZarukyRegKod((int)mc.GridZarukyRegKod.FocusedDataRow["Id"]));

                // Vypnu vlastnosti, že se jedná o celek
                zarukyRegKod.Id.UnSet();
                // A document named Záruka A becomes Kopie Záruka A. Ownership moves to the copying
                // user and the state returns to Připraveno, so the copy passes the checks in
                // OnUpravit. Clearing POZ01 makes OnOdeslat generate a new one when the copy is
                // sent.
                zarukyRegKod.Nazev = "Kopie " + zarukyRegKod.Nazev;
                zarukyRegKod.VlastnikId = (CeleCislo)mc.Uživatel.Id;
                zarukyRegKod.VlastnikPracoviste = mc.Uživatel.Pracoviště;
                zarukyRegKod.Stav = ZarukyRegKodStav.Připraveno;
                zarukyRegKod.POZ01 = null;

                // Odešlu zpátky appserveru
                string xmlKopie = mc.Páťa.VlozZarukyRegKod(zarukyRegKod.ToString());

                // The server's reply is parsed instead of reusing the local object, because the
                // local Id was unset and the handler call below needs the Id of the stored copy.
                ZarukyRegKod zarukyRegKodKopie = ZarukyRegKod.Parse(mc.Číselníky, xmlKopie);

                // Nechám editovat novou kopii
                DocumentSavedOrClosed(zarukyRegKodKopie,
                    new DocumentSavedOrClosedArgs((int)zarukyRegKodKopie.Id, false));


            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Nepodařilo se vytvořit kopii ZarukyRegKod.\n" + ex.Message);
            }
        }

        /// <summary>
        /// Událost po stisku tlačítka Export
        /// </summary>
        public override void OnExport()
        {
            // The dialog is created before the try, so the outer catch can still name the chosen
            // file.
            SaveFileDialog saveFileDialog = new SaveFileDialog();

            try
            {
                if (mc.GridZarukyRegKod.DataRowCount == 0)
                    return;

                string nazev = (string)mc.GridZarukyRegKod.FocusedDataRow["Nazev"];

                saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                saveFileDialog.Filter = "Export do formátu Xml (*.xml)|*.xml";
                // A Nazev that is empty or contains any character from mc.InvalidFileNameChars
                // falls back to export. For example, an empty name suggests export.xml's base name
                // export.
                saveFileDialog.FileName = nazev.Length == 0 || nazev.IndexOfAny(mc.InvalidFileNameChars) != -1 ? "export" : nazev;
                // The built-in overwrite prompt is off because the code asks its own question
                // below. Cancel aborts and OK overwrites.
                saveFileDialog.OverwritePrompt = false;

                if (saveFileDialog.ShowDialog(mc.mainForm) != DialogResult.OK)
                    return;

                if (File.Exists(saveFileDialog.FileName))
                {
                    if (XtraMessageBox.Show("Soubor " + saveFileDialog.FileName + " již existuje. Chcete ho přepsat?", "Potvrzení", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                Cursor.Current = Cursors.WaitCursor;
                // The document is loaded only after the file choice is confirmed, so cancelling
                // costs no server call.
                ZarukyRegKod Zaruky = ZarukyRegKod.Parse(mc.Číselníky, mc.Páťa.NactiZarukyRegKod((int)mc.GridZarukyRegKod.FocusedDataRow["Id"]));

                // The inner catch handles failures while writing the file. The outer catch handles
                // anything earlier, such as loading or parsing the document. Both log the full
                // exception.
                try
                {
                    Zaruky.SaveToFile(saveFileDialog.FileName);

                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show("ZarukyRegKod byl úspěšně exportován.", "Export ZarukyRegKod");
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show("Nepodařilo se exportovat ZarukyRegKod do souboru " + saveFileDialog.FileName);
                    Log.Write("Nepodařilo se exportovat ZarukyRegKod do souboru " + saveFileDialog.FileName + Environment.NewLine + ex.ToString());
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Došlo k nečekané chybě při exportu ZarukyRegKod do souboru " + saveFileDialog.FileName);
                Log.Write("Došlo k nečekané chybě při exportu ZarukyRegKod do souboru " + saveFileDialog.FileName + Environment.NewLine + ex.ToString());
            }
        }
        
        /// <summary>
        /// Událost po stisku tlačítka Import
        /// </summary>
        public override void OnImport()
        {
            // Runs the base import behaviour first, then the module's own import.
            base.OnImport();

            ArrayList alNactenéZProhlížeče = new ArrayList();

            int pocet = 0;

            try
            {
                // Import creates new documents, so it requires the same FORMULÁŘ_ZK_NOVÝ right as
                // creating and copying.
                if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.FORMULÁŘ_ZK_NOVÝ) == 0)
                {
                    XtraMessageBox.Show(
                                        "Nemáte dostatečná oprávnění k založení nového dokladu pomocí importu ze souboru.",
                                        "Nedostatečná oprávnění",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                    return;
                }

                XmlDocument xd;
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                openFileDialog.Multiselect = true;

                // The first filter is the module's own XML export. One filter per entry of
                // mc.ImportníModulyVyvoz follows in list order, and the FilterIndex mapping below
                // depends on that order.
                StringBuilder filter = new StringBuilder();
                filter.Append("Exportovaný ZarukyRegKod (*.xml)|*.xml");
                foreach (IImportModule impMod in mc.ImportníModulyVyvoz)
                {
                    // For a module describing its format as X with extension abc, this appends |X
                    // (*.abc)|*.abc.
                    filter.AppendFormat("|{0} (*.{1})|*.{1}", impMod.PopisImportovanéhoFormátu, impMod.KoncovkaImportovanéhoFormátu);
                }
                openFileDialog.Filter = filter.ToString();

                if (openFileDialog.ShowDialog(mc.mainForm) != DialogResult.OK)
                {
                    return;
                }
                if (openFileDialog.FileNames.Length == 0)
                    return;

                // FilterIndex is one-based and index 1 is the own XML format, so index n selects
                // module n - 2. For example, FilterIndex 3 picks the module at list index 1.
                if (openFileDialog.FilterIndex != 1)    //Není to import standardním způsobem
                {
                    // A module with HromadnéZpracování receives all chosen files in one call and
                    // may return any number of documents. An ImportException there aborts the
                    // whole import before anything is inserted.
                    if (((ZallaDor.Ncts.Klient.Module.IImportModule)mc.ImportníModulyVyvoz[openFileDialog.FilterIndex - 2]).HromadnéZpracování)
                    {
                        try
                        {
                            foreach (XmlDocument d in ((ZallaDor.Ncts.Klient.Module.IImportModule)mc.ImportníModulyVyvoz[openFileDialog.FilterIndex - 2]).Importuj(openFileDialog.FileNames,
                                                mc.uživatelskéČíselníky, mc.Uživatel.Jméno, mc.Uživatel.Login, mc.Uživatel.Pracoviště, mc.Uživatel.Nastavení.Jazyk))
                            {
                                alNactenéZProhlížeče.Add(d);
                            }
                        }
                        catch (ImportException imEx)
                        {
                            XtraMessageBox.Show(string.Format("Došlo k následující chybě při importu{0}{1}", Environment.NewLine, imEx.Message));
                            Log.Write(string.Format("Import: Došlo k následující chybě při importu{0}{1}", Environment.NewLine, imEx.Message));
                            return;
                        }
                    }
                    else
                    {
                        // Otherwise files go to the module one at a time. A file that raises
                        // ImportException is reported and skipped, and the remaining files
                        // continue.
                        foreach (string fileName in openFileDialog.FileNames)
                        {
                            try
                            {
                                xd = new XmlDocument();
                                xd = ((ZallaDor.Ncts.Klient.Module.IImportModule)mc.ImportníModulyVyvoz[openFileDialog.FilterIndex - 2]).Importuj(fileName, mc.uživatelskéČíselníky, mc.Uživatel.Jméno, mc.Uživatel.Login, mc.Uživatel.Pracoviště, mc.Uživatel.Nastavení.Jazyk);
                            }
                            catch (ImportException imEx)
                            {
                                XtraMessageBox.Show(string.Format("Nepodařilo se importovat soubor {1}.{0}{2}", Environment.NewLine, imEx.PlnýNázevSouboru, imEx.Message));
                                Log.Write(string.Format("Import: Nepodařilo se importovat soubor {1}.{0}{2}", Environment.NewLine, imEx.PlnýNázevSouboru, imEx.ToString()));
                                continue;
                            }
                            alNactenéZProhlížeče.Add(xd);
                        }
                    }
                }
                else
                {
                    // Own-format files are loaded as plain XML. A file that fails to load is
                    // reported and skipped.
                    foreach (string fileName in openFileDialog.FileNames)
                    {
                        try
                        {
                            xd = new XmlDocument();
                            xd.Load(fileName);
                            alNactenéZProhlížeče.Add(xd);
                        }
                        catch
                        {
                            XtraMessageBox.Show("Import: Nepodařilo se načíst soubor " + openFileDialog.FileName);
                            Log.Write("Import: Nepodařilo se načíst soubor " + openFileDialog.FileName);
                        }
                    }
                }

                // Stops here when every file failed or a batch module returned no documents.
                if (alNactenéZProhlížeče.Count == 0)
                {
                    XtraMessageBox.Show("Nebyl importován žádný ZarukyRegKod.");
                    return;
                }

                foreach (XmlDocument xmlDocument in alNactenéZProhlížeče)
                {
                    try
                    {
                        // A Dokument element under /Dokumenty or under /Dokumenty/Slozka routes
                        // the file to mc.ImportujTcpVZFormátuGargamela. Such a file skips the
                        // steps below, and the count grows by that method's return value.
                        XmlNode nodeDokumenty = xmlDocument.SelectSingleNode("/Dokumenty/Dokument");
                        if (nodeDokumenty == null)
                        {
                            nodeDokumenty = xmlDocument.SelectSingleNode("/Dokumenty/Slozka/Dokument");
                        }

                        if (nodeDokumenty != null)
                        {
                            pocet += mc.ImportujTcpVZFormátuGargamela(xmlDocument); //Speciální import ze starého SW pro import DV
                            continue;
                        }

                        // standardní import celku ZarukyRegKod
                        ZarukyRegKod zarukyRegKod = new ZarukyRegKod(mc.Číselníky, xmlDocument);
                        // As with copying, the imported document loses its Id and POZ01 and goes
                        // to the importing user in the Připraveno state, so the server stores it
                        // as a new document.
                        zarukyRegKod.POZ01 = null;
                        zarukyRegKod.Id.UnSet();
                        zarukyRegKod.Stav = ZarukyRegKodStav.Připraveno;
                        zarukyRegKod.VlastnikId = (CeleCislo)mc.Uživatel.Id;
                        zarukyRegKod.VlastnikPracoviste = mc.Uživatel.Pracoviště;

                        mc.Páťa.VlozZarukyRegKod(zarukyRegKod.ToString());

                        pocet++;
                    }
                    catch (Exception ex)
                    {
                        // A failure in one document is reported and logged, and the loop moves on
                        // to the next document.
                        XtraMessageBox.Show(string.Format("Došlo k chybě při importu.{0}{1}", Environment.NewLine, ex.Message));
                        Log.Write(string.Format("Došlo k chybě při importu.{0}{1}", Environment.NewLine, ex.ToString()));
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures outside the per-document loop, such as a per-file module
                // throwing something other than ImportException.
                XtraMessageBox.Show(string.Format("Při importu došlo k chybě.{0}{1}", Environment.NewLine, ex.Message), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Událost po stisku tlačítka Odeslat
        /// </summary>
        public override void OnOdeslat()
        {
            // The flag is cleared and applied to the menu before any check, and the finally block
            // below restores both. Every exit path, including the early returns, therefore sets
            // isEnabledOdeslat back to true.
            isEnabledOdeslat = false;
            AplikujRychlouZmenuDoMenu();
            try
            {
                // A signing certificate and the licence are both checked before anything is loaded
                // from the server.
                if (mc.Uživatel.PodpisovýCertifikát == null)
                {
                    XtraMessageBox.Show("Zprávu nelze odeslat, dokud nezvolíte, kterým klíčem má být podepsána.\nUčinit tak můžete v záložce Nastavení.", "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (!ZallaDor.Common.MeltaRexLicenseManager.Static.IsEnabled(MeltaRexLicenseManager.LicenseType.Zaruky_registrace_kodu))
                {
                    XtraMessageBox.Show("Tato funkce je povolena pouze pokud máte platnou licenci pro tento typ dokladu.", "DEMO Verze", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                try
                {
                    if (mc.GridZarukyRegKod.DataRowCount == 0)
                        return;

                    Cursor.Current = Cursors.WaitCursor;
                    ZarukyRegKod zarukyRegKod = ZarukyRegKod.Parse(mc.Číselníky, mc.Páťa.NactiZarukyRegKod((int)mc.GridZarukyRegKod.FocusedDataRow["Id"]));
                    Cursor.Current = Cursors.Default;

                    Log.Write(string.Format("Načtena zpráva ZarukyRegKod s ID {0}", zarukyRegKod.Id));

                    // Sending is refused without FORMULÁŘ_ZK_ODESLAT. A user who has that right
                    // but is not the owner may still send when sharing the owner's workplace and
                    // holding FORMULÁŘ_COP_OSTATNÍ_ZOBRAZIT, or when holding
                    // FORMULÁŘ_COP_OSTATNÍ_ODESLAT.
                    if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.FORMULÁŘ_ZK_ODESLAT) == 0 ||
                        ((zarukyRegKod.VlastnikId != (CeleCislo)mc.Uživatel.Id) &&
                        ((zarukyRegKod.VlastnikPracoviste != mc.Uživatel.Pracoviště) || (mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.FORMULÁŘ_COP_OSTATNÍ_ZOBRAZIT) == 0) &&
                        (mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.FORMULÁŘ_COP_OSTATNÍ_ODESLAT) == 0))
                    {
                        XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání ZarukyRegKod.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // A missing or blank POZ01 gets a fresh value from MainController.NovéLrn
                        // before the envelope is built, because the envelope call receives it.
                        if (zarukyRegKod.POZ01 == null || zarukyRegKod.POZ01.Trim().Length == 0)
                        {
                            zarukyRegKod.POZ01 = MainController.NovéLrn();
                        }

                        // Missing scenario GUIDs are filled with new upper-case GUIDs.
                        // DeklarantGuidScenare is replaced below by the value from
                        // mc.Páťa.GetScenarioGuid, so a locally generated value survives only for
                        // GuidScenare.
                        if (zarukyRegKod.DeklarantGuidScenare == null)
                        {
                            zarukyRegKod.DeklarantGuidScenare = Guid.NewGuid().ToString().ToUpper();
                        }
                        if (zarukyRegKod.GuidScenare == null)
                        {
                            zarukyRegKod.GuidScenare = Guid.NewGuid().ToString().ToUpper();
                        }

                        string deklarantSpisovyUzel = "";
                        string tvar = "";
                        string xml = "";

                        // The message body is the document's Transform output. The same node name
                        // is later passed to the signing step and to OdesliZarukyRegKod.
                        xml += zarukyRegKod.Transform("D_N_KOD");
                        deklarantSpisovyUzel = "D_N_KOD";
                        tvar = "CZ026A";

                        Log.Write(string.Format("Příprava ECR 2.0 obálky pro zprávu ZarukyRegKod s ID {0}", zarukyRegKod.Id));
                        // The cursor in effect before sending is saved and restored in the finally
                        // block, whatever the outcome.
                        Cursor odeslatCursor = Cursor.Current;
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            zarukyRegKod.DeklarantGuidScenare = mc.Páťa.GetScenarioGuid("").ToUpper();

                            string xmlECR20 = ECR20Helpers.GetECREnvelope20((int)zarukyRegKod.Id, zarukyRegKod.POZ01, "", zarukyRegKod.IdSubjektu, zarukyRegKod.DeklarantGuidScenare, tvar, "ZJP", false);
                            // The signing call takes xml by reference, and the message is sent
                            // only when the call returns true. On false the method returns without
                            // showing anything here, and the document stays unsent.
                            if (ECR20Helpers.SignMessageInECREnvelope20((int)zarukyRegKod.Id, deklarantSpisovyUzel, ref xml, xmlECR20, mc.Uživatel.PodpisovýCertifikát, false))
                            {
                                Log.Write(string.Format("Zpráva podepsána, začínám odesílat zprávu ZarukyRegKod s ID {0}", zarukyRegKod.Id));
                                Cursor.Current = Cursors.WaitCursor;
                                // The signed xml, the full document and the node name are handed
                                // to the server together.
                                mc.Páťa.OdesliZarukyRegKod(xml, zarukyRegKod.ToString(), deklarantSpisovyUzel);
                                Cursor.Current = Cursors.Default;
                                Log.Write(string.Format("Zpráva odeslána - ZarukyRegKod s ID {0}", zarukyRegKod.Id));
                            }
                            return;
                        }
                        finally
                        {
                            Cursor.Current = odeslatCursor;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show(ex.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Log.Write("Nepodařilo se odeslat zprávu. - " + ex.ToString());
                }
            }
            finally
            {
                isEnabledOdeslat = true;
                AplikujRychlouZmenuDoMenu();
            }
        }
        
        /// <summary>
        /// Událost po stisku tlačítka Prohlédnout
        /// </summary>
        public override void OnProhlednout()
        {
            if (mc.GridZarukyRegKod.DataRowCount == 0)
                return;

            Cursor.Current = Cursors.WaitCursor;

            // The server returns the content to display, which BrowserForm shows in a maximized,
            // non-modal window.
            string response = mc.Páťa.ProhledniZarukyRegKod((int)mc.GridZarukyRegKod.FocusedDataRow["Id"]);

            Cursor.Current = Cursors.Default;

            var browserForm = new BrowserForm(response, false)
            {
                Text = "Záruky registrace kódů",
                Icon = mc.meltaRexIcon,
                WindowState = FormWindowState.Maximized
            };
            browserForm.Show();
        }

        /// <summary>
        /// Událost po stisku tlačítka Záruky
        /// </summary>
        public override void OnServis()
        {
            if (mc.GridZarukyRegKod.DataRowCount == 0)
                return;

            DataRow row = mc.GridZarukyRegKod.FocusedDataRow;
            // The service form is shown modally with the row's Id, numeric state and state text.
            // It is disposed once that call returns.
            FormServis fs = new FormServis(mc.Páťa, mc.Číselníky);
            fs.Icon = mc.meltaRexIcon;
            fs.ShowDialog((int)row["Id"], (ZarukyRegKodStav)row["StavId"], Convert.ToString(row["Stav"]), mc.mainForm);
            fs.Dispose();
        }

        /// <summary>
        /// Událost po stisku tlačítka Poslední zpráva
        /// </summary>
        public override void OnPosledniZprava()
        {
            // A row without an MRN has no messages to look up. The DBNull test must come before
            // the string cast below, which would otherwise throw.
            if (mc.GridZarukyRegKod.DataRowCount == 0 || mc.GridZarukyRegKod.FocusedDataRow["MRN"] == DBNull.Value)
                return;

            Cursor.Current = Cursors.WaitCursor;
            string mrn = (string)mc.GridZarukyRegKod.FocusedDataRow["MRN"];
            if (mrn == null || mrn.Trim().Length == 0)
                return;

            // Looks up the newest message for this MRN and shows it through mc.ZobrazZprávu when
            // one exists.
            int posledniZprávaId = mc.Páťa.NajdiPosledníZprávuPodleMRN(mrn);
            Cursor.Current = Cursors.Default;
            if (posledniZprávaId == -1) //Zprávu jsme nenašli
            {
                XtraMessageBox.Show("K tomuto ZarukyRegKod není žádná zpráva.", "Poslední zpráva", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            mc.ZobrazZprávu(posledniZprávaId);
        }

        /// <summary>
        /// Událost po stisku tlačítka se seznam zpráv v akávajícím ModulZaruky
        /// </summary>
        public override void OnSeznamZprav()
        {
            string mrn = "";
            // Reading the MRN may fail, for example on a DBNull value or when no row is focused.
            // In that case mrn stays empty.
            try
            {
                mrn = (string)mc.GridZarukyRegKod.FocusedDataRow["MRN"];
            }
            catch { }

            // Switches to the message list first, so the filter below applies to that grid.
            mc.SkokNaZpravySNavratem();

            // A prefix filter is built with single quotes doubled, so an MRN such as AB'1 yields
            // [MRN] like 'AB''1%'. GuessAutoFilterRowValuesFromFilter then shows the value in the
            // auto filter row. An empty mrn clears the list's active filter instead.
            if (mrn.Length > 0)
            {
                ((ColumnView)mc.GridSeznamZprav.gridView).Columns["MRN"].FilterInfo = new ColumnFilterInfo("[MRN] like '" + mrn.Replace("'", "''") + "%'");
                mc.GridSeznamZprav.gridView.GuessAutoFilterRowValuesFromFilter();
            }
            else
            {
                ((ColumnView)mc.GridSeznamZprav.gridView).ActiveFilter.Clear();
            }
        }
        #endregion

    }
}

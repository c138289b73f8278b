/*
 * Runs the toolbar commands for the ZarukyDotaz module. Each override of BaseModulController acts
 * on the focused row of mc.GridZarukyDotaz, reloads the stored document by its Id through mc.Páťa
 * and parses it with ZarukyDotaz.Parse before editing, printing, exporting, copying or sending it.
 * Rights are checked as bit flags in mc.Uživatel.Oprávnění, and for editing and sending they are
 * combined with the document's owner and workplace. New, edited and copied documents all report
 * back through DocumentSavedOrClosed. That handler either focuses the grid row at once or leaves
 * the Id on the module to be focused later. Sending turns the document into a CC034A message,
 * wraps it in an ECR 2.0 envelope and signs it with the user's certificate, and it is handed to
 * OdesliZarukyDotaz only if signing succeeds.
 */
#region using
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.Resources;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using UserControls.OldCustomControls;
using System.Xml;
using ZallaDor.Common;
using ZallaDor.Reports.ReportZaruky;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.FrmZarukyDotaz;
using ZallaDor.Ncts.Klient.Module;
using ZallaDor.Ncts.Klient.Zaruky;
using DataRow = System.Data.DataRow;
using meltaRex.Base.Enums;
using meltaRex.Controllers;

#endregion

namespace meltaRex.UserControls.Moduly
{
    /// <summary>
    /// Most commands below return silently when the grid has no data rows, so in those commands an
    /// empty list never reaches the cast of FocusedDataRow["Id"].
    /// </summary>
    internal class ModulZarukyDotazController : BaseModulController
    {
        /// <summary>
        /// Ties this controller to TypModuluEnum.ZarukyDotaz; DocumentSavedOrClosed fetches its
        /// module instance with the same value.
        /// </summary>
        public override TypModuluEnum TypModulu => TypModuluEnum.ZarukyDotaz;

        #region Standartní funkce modulu ZarukyDotaz

        public override void OnNovy()
        {
            // Needs the ZadaniDotazuNaZaruky flag. The bitwise AND is non-zero only when that bit
            // is set, whatever other rights the user holds.
            if ((mc.Uživatel.Oprávnění & Oprávnění.ZadaniDotazuNaZaruky) != 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                // -1 stands where OnUpravit passes the Id of an existing row. The wait cursor
                // covers only the editor's construction.
                var zarukyEditor = new FormZarukyDotaz(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, -1);
                Cursor.Current = Cursors.Default;

                zarukyEditor.Icon = mc.meltaRexIcon;
                // Subscribing before Show means that the editor's save or close reaches
                // DocumentSavedOrClosed, which moves the grid focus to the document.
                zarukyEditor.DocumentSavedOrClosed += DocumentSavedOrClosed;

                zarukyEditor.Show();
            }
            else
                XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového dotazu na záruky.",
                    "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public override void OnUpravit()
        {
            // Without this guard there would be no focused data row to read the Id from.
            if (mc.GridZarukyDotaz.DataRowCount == 0)
                return;

            Cursor.Current = Cursors.WaitCursor;
            // The full document is fetched by Id and parsed because the rights check below needs
            // its Stav, VlastnikId and VlastnikPracoviste.
            ZarukyDotaz zaruka
                = ZarukyDotaz.Parse(mc.Číselníky, mc.Páťa.NactiZarukyDotaz((int) mc.GridZarukyDotaz.FocusedDataRow["Id"]));
            // Only documents still in RozpracovanýDotaz can be edited. Any other state falls
            // through to the same refusal message as a failed rights check.
            if (zaruka.Stav == ZarukyDotazStav.RozpracovanýDotaz)
            {
                // && binds tighter than ||, so editing is allowed for the owner, for a user on the
                // owner's workplace who holds DokladyNadrizeneho, or for any user who holds
                // DokladyPodrizenych, whatever their workplace. Example: a non-owner on another
                // workplace with only DokladyNadrizeneho is refused.
                if (mc.Uživatel.Id == zaruka.VlastnikId ||
                    (mc.Uživatel.Pracoviště == zaruka.VlastnikPracoviste && (mc.Uživatel.Oprávnění & Oprávnění.DokladyNadrizeneho) != 0 ||
                     (mc.Uživatel.Oprávnění & Oprávnění.DokladyPodrizenych) != 0))
                {
                    var prodlevaEditor = new FormZarukyDotaz(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm,
                        (int) mc.GridZarukyDotaz.FocusedDataRow["Id"]);
                    Cursor.Current = Cursors.Default;

                    prodlevaEditor.Icon = mc.meltaRexIcon;

                    prodlevaEditor.DocumentSavedOrClosed += DocumentSavedOrClosed;

                    prodlevaEditor.Show();
                    // Returning here skips the refusal below; the cursor was already reset just
                    // above.
                    return;
                }
            }
            // Reached both for a non-draft document and for a failed rights check, so the wait
            // cursor set before loading is reset on either path.
            Cursor.Current = Cursors.Default;
            XtraMessageBox.Show("Nemáte dostatečná oprávnění k úpravě tohoto dotazu na záruky.",
                "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Handles the editor's event and is also called directly by OnKopirovat. When IsClosed is
        /// true, the grid focuses the document's row at once. Otherwise the Id is stored in
        /// ZarukyDotazIdToFocus on the module instance instead.
        /// </summary>
        private void DocumentSavedOrClosed(object sender, DocumentSavedOrClosedArgs e)
        {
            if (e.IsClosed)
                mc.FocusGridRowByDocumentId(mc.GridZarukyDotaz, e.DocumentId);
            else
                ((XucModulZarukyDotaz) ModulyController.GetModul(TypModuluEnum.ZarukyDotaz, false, true)).ZarukyDotazIdToFocus =
                    e.DocumentId;
        }

        /// <summary>
        /// Only delegates to the base implementation.
        /// </summary>
        public override void OnFiltr()
        {
            base.OnFiltr();
        }

        /// <summary>
        /// Only delegates to the base implementation.
        /// </summary>
        public override void OnVyuzitiZaruk()
        {
            base.OnVyuzitiZaruk();
        }

        public override void OnSmazat()
        {
            if (mc.GridZarukyDotaz.DataRowCount == 0)
                return;
            // StavId is cast straight to ZarukyDotazStav, so the column must hold the enum's
            // integer value.
            ZarukyDotazStav stavDotazu = (ZarukyDotazStav) mc.GridZarukyDotaz.FocusedDataRow["StavId"];
            // Deletion is open to anyone with ZadaniDotazuNaZaruky, or to any user while the
            // document is still a draft (RozpracovanýDotaz). Example: a user without that flag can
            // delete a draft, but for any other state gets the warning in the else branch.
            if ((mc.Uživatel.Oprávnění & Oprávnění.ZadaniDotazuNaZaruky) > 0 || stavDotazu == ZarukyDotazStav.RozpracovanýDotaz)
            {
                if (XtraMessageBox.Show("Chcete opravdu smazat tento doklad?", "Smazání Dokladu",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // A non-draft needs a second, stronger confirmation, and cancelling it leaves
                    // the document untouched. Drafts skip this dialog because the &&
                    // short-circuits.
                    if (stavDotazu != ZarukyDotazStav.RozpracovanýDotaz &&
                        XtraMessageBox.Show("Chcete opravdu smazat tento Doklad?" + Environment.NewLine + Environment.NewLine +
                            "Doklad se nachází ve stavu, kdy by smazán být neměl," + Environment.NewLine +
                            "čeká pravděpodobně na zprávu od celního úřadu.", "Smazání dokladu",
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                    {
                        return;
                    }
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // Only ApplicationException is caught and shown by its message; other
                        // exception types propagate to the caller.
                        mc.Páťa.SmazZarukyDotaz((int) mc.GridZarukyDotaz.FocusedDataRow["Id"]);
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
                    "ZarukyDotaz se nachází ve stavu, kdy by smazán být neměl, čeká pravděpodobně na zprávu od celního úřadu." +
                    Environment.NewLine +
                    "Pokud si přesto přejete tento doklad smazat, pak musíte mít oprávnění administrátora aplikace PostLine.",
                    "Smazání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public override void OnTisk()
        {
            // Negative row handles in the DevExpress grid are not data rows, a case the
            // DataRowCount check alone would not catch.
            if (mc.GridZarukyDotaz.DataRowCount == 0 || mc.GridZarukyDotaz.FocusedRowHandle < 0)
                return;

            // Printing needs the TiskTanDlePuvodnihoVzoru licence; a false result from TestLicence
            // ends the command.
            if (!TestLicence(MeltaRexLicenseManager.LicenseType.TiskTanDlePuvodnihoVzoru))
                return;

            // Loading and parsing sit outside the try, so their exceptions are not caught by the
            // logging handler below.
            ZarukyDotaz zaruka = ZarukyDotaz.Parse(mc.Číselníky, mc.Páťa.NactiZarukyDotaz((int) mc.GridZarukyDotaz.FocusedDataRow["Id"]));

            try
            {
                // The settings file in PostLineDataDirectoryPath is shared with OnTisk2, so
                // settings saved by one report are loaded by the other.
                string printerSettingsFile = System.IO.Path.Combine(PostLineDataDirectoryPath, "PostLinePrinterSettingsZarukyDotaz.xml");

                // The report is built from zaruka.ToString(), the same serialised form that
                // VlozZarukyDotaz and OdesliZarukyDotaz receive.
                ReportZarukyDotaz zarukaReport = new ReportZarukyDotaz(zaruka.ToString());
                zarukaReport.Show(ZallaDor.Reports.PrintSettings.Load(printerSettingsFile));
                // Settings are written back only when the report exposes them after Show and the
                // NeukladatNastaveniTisku app setting is not "true" in any letter case. A missing
                // key gives null through ?., which differs from "true", so saving is the default.
                if(zarukaReport.PrintSettings != null)
                    if (System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
                        zarukaReport.PrintSettings.Save(printerSettingsFile);
            }
            catch (Exception exception)
            {
                // Errors are only logged; the user sees no message.
                Log.Write("ZarukyDotaz - Tisk: Při pokusu o vytištění dokladu došlo k následující chybě: " + exception.ToString());
            }
        }

        /// <summary>
        /// Same flow as OnTisk, with ReportZarukyDotaz2 as the report; it reads and writes the same
        /// settings file.
        /// </summary>
        public override void OnTisk2()
        {
            if (mc.GridZarukyDotaz.DataRowCount == 0 || mc.GridZarukyDotaz.FocusedRowHandle < 0)
                return;

            if (!TestLicence(MeltaRexLicenseManager.LicenseType.TiskTanDlePuvodnihoVzoru))
                return;

            ZarukyDotaz zaruka = ZarukyDotaz.Parse(mc.Číselníky, mc.Páťa.NactiZarukyDotaz((int) mc.GridZarukyDotaz.FocusedDataRow["Id"]));

            try
            {
                string printerSettingsFile = System.IO.Path.Combine(PostLineDataDirectoryPath, "PostLinePrinterSettingsZarukyDotaz.xml");

                ReportZarukyDotaz2 zarukaReport = new ReportZarukyDotaz2(zaruka.ToString());
                zarukaReport.Show(ZallaDor.Reports.PrintSettings.Load(printerSettingsFile));
                if (zarukaReport.PrintSettings != null)
                    if (System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
                        zarukaReport.PrintSettings.Save(printerSettingsFile);
            }
            catch (Exception exception)
            {
                Log.Write("ZarukyDotaz - Tisk: Při pokusu o vytištění dokladu došlo k následující chybě: " + exception.ToString());
            }
        }

        public override void OnKopirovat()
        {
            try
            {
                if (mc.GridZarukyDotaz.DataRowCount == 0)
                {
                    return;
                }

                // Copying creates a new document, so it needs the same ZadaniDotazuNaZaruky flag
                // as OnNovy.
                if ((mc.Uživatel.Oprávnění & Oprávnění.ZadaniDotazuNaZaruky) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového dotazu na záruky pomocí kopie ze stávajícího dokladu.", "Nedostatečná oprávnění",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                // The copy starts from a fresh parse of the stored document, so the grid row
                // itself is not changed.
                ZarukyDotaz zaruka
                    = ZarukyDotaz.Parse(mc.Číselníky, mc.Páťa.NactiZarukyDotaz((int)mc.GridZarukyDotaz.FocusedDataRow["Id"]));

                // Zrusime identifikaci datoveho objektu a nastavime stav do "rozpracovano"
                zaruka.Id.UnSet();
                // Example: Nazev "ABC" becomes "Kopie ABC".
                zaruka.Nazev = "Kopie " + zaruka.Nazev;
                // Ownership moves to the copying user, so OnUpravit and OnOdeslat judge the copy
                // against that user's Id and workplace.
                zaruka.VlastnikId = mc.Uživatel.Id;
                zaruka.VlastnikPracoviste = mc.Uživatel.Pracoviště;
                zaruka.Stav = ZarukyDotazStav.RozpracovanýDotaz;

                // POZ01 is cleared so that OnOdeslat generates a new LRN for the copy instead of
                // reusing the source's.
                zaruka.POZ01 = null;

                // VlozZarukyDotaz returns the stored document, which is parsed again to learn the
                // Id assigned to the copy.
                string zarukyDotazXml = mc.Páťa.VlozZarukyDotaz(zaruka.ToString());

                ZarukyDotaz newDotaz = ZarukyDotaz.Parse(mc.Číselníky, zarukyDotazXml);
                // Reporting IsClosed false routes the new Id to ZarukyDotazIdToFocus rather than
                // focusing the grid immediately.
                DocumentSavedOrClosed(newDotaz, new DocumentSavedOrClosedArgs((int) newDotaz.Id, false));
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                // Any failure while loading, inserting or re-parsing ends here with the exception
                // text appended.
                XtraMessageBox.Show("Nepodařilo se vytvořit kopii dotazu na záruky." + "\n" + ex.Message);
            }
        }

        public override void OnExport()
        {
            if (!TestLicence(MeltaRexLicenseManager.LicenseType.TiskTanDlePuvodnihoVzoru))
                return;

            // Created outside the try so that the outer catch can still name the chosen FileName
            // in its message and log.
            var saveFileDialog = new SaveFileDialog();
            try
            {
                if (mc.GridZarukyDotaz.DataRowCount == 0)
                {
                    return;
                }

                // Nazev is cast straight to string; a DBNull value would throw and be reported by
                // the outer catch.
                string cisloDokladu = (string) mc.GridZarukyDotaz.FocusedDataRow["Nazev"];

                saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                saveFileDialog.Filter = "Export do formátu Xml (*.xml)|*.xml";
                // Falls back to "export" when Nazev is empty or contains any of
                // mc.InvalidFileNameChars. Example: an empty Nazev gives "export".
                saveFileDialog.FileName = cisloDokladu.Length == 0 || cisloDokladu.IndexOfAny(mc.InvalidFileNameChars) != -1 ? "export" : cisloDokladu;
                // The dialog's own overwrite prompt is turned off because the code below asks its
                // own OK/Cancel question.
                saveFileDialog.OverwritePrompt = false;

                if (saveFileDialog.ShowDialog(mc.mainForm) != DialogResult.OK)
                    return;

                // Only an explicit Cancel stops the export; OK overwrites the existing file.
                if ((File.Exists(saveFileDialog.FileName)
                     && XtraMessageBox.Show("Soubor " + saveFileDialog.FileName + " již existuje. Chcete ho přepsat?", "Potvrzení", MessageBoxButtons.OKCancel) ==
                     DialogResult.Cancel))
                    return;

                // The stored document is reloaded by Id and written with SaveToFile. OnImport
                // offers a plain XML filter entry labelled for such exported files.
                Cursor.Current = Cursors.WaitCursor;
                ZarukyDotaz exportZaruky = ZarukyDotaz.Parse(mc.Číselníky, mc.Páťa.NactiZarukyDotaz((int)mc.GridZarukyDotaz.FocusedDataRow["Id"]));

                // The inner try reports a failing SaveToFile as a failed export. Unexpected errors
                // in the steps before it go to the outer handler.
                try
                {
                    exportZaruky.SaveToFile(saveFileDialog.FileName);
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show("ZarukyDotaz byl úspěšně exportován.", "Export ZarukyDotaz");
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show("Nepodařilo se exportovat dotaz na záruky do souboru " + saveFileDialog.FileName);
                    Log.Write("Nepodařilo se exportovat dotaz na záruky do souboru " + saveFileDialog.FileName + Environment.NewLine + ex.ToString());
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Došlo k nečekané chybě při exportu dotazu na záruky do souboru " + saveFileDialog.FileName);
                Log.Write("Došlo k nečekané chybě při exportu dotazu na záruky do souboru " + saveFileDialog.FileName + Environment.NewLine + ex.ToString());
            }
        }

        public override void OnImport()
        {
            // base.OnImport runs before the rights check that follows.
            base.OnImport();
            // vystupy collects one XmlDocument per imported item from whichever source was chosen;
            // the loop further down stores them in one pass.
            ArrayList vystupy = new ArrayList();
            int pocetImportovanychHlavicek = 0;
            try
            {
                if ((mc.Uživatel.Oprávnění & Oprávnění.ZadaniDotazuNaZaruky) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového dotazu na záruky pomocí importu ze souboru.", "Nedostatečná oprávnění",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                var openFileDialog = new OpenFileDialog();
                openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                openFileDialog.Multiselect = true;
                // Filter entry 1 is the plain exported XML. Each IImportModule in
                // mc.ImportníModulyVyvoz adds one more entry in list order. Example: description D
                // and extension ext add "|D (*.ext)|*.ext".
                StringBuilder filtr = new StringBuilder();
                filtr.Append("Exportovaný ZarukyDotaz (*.xml)|*.xml");
                foreach (IImportModule importníModul in mc.ImportníModulyVyvoz)
                {
                    filtr.AppendFormat("|{0} (*.{1})|*.{1}", importníModul.PopisImportovanéhoFormátu, importníModul.KoncovkaImportovanéhoFormátu);
                }

                openFileDialog.Filter = filtr.ToString();

                if (openFileDialog.ShowDialog(mc.mainForm) != DialogResult.OK)
                    return;

                // With Multiselect on, several files may be chosen; each one is imported in turn
                // below.
                if (openFileDialog.FileNames.Length == 0)
                    return;

                XmlDocument vyvoz;
                // 1 - index je export do Xml.
                if (openFileDialog.FilterIndex != 1)
                {
                    // FilterIndex is 1-based and entry 1 is the plain XML, so index 2 maps to
                    // module 0. Example: FilterIndex 3 selects mc.ImportníModulyVyvoz[1].
                    if (((IImportModule)mc.ImportníModulyVyvoz[openFileDialog.FilterIndex - 2]).HromadnéZpracování)
                    {
                        // Importuj hromadně.
                        try
                        {
                            // A bulk module gets all selected files in one call. A single
                            // ImportException aborts the whole import before anything is stored.
                            foreach (XmlDocument dokument in ((IImportModule)mc.ImportníModulyVyvoz[openFileDialog.FilterIndex - 2]).Importuj(openFileDialog.FileNames, mc.uživatelskéČíselníky,
                                mc.Uživatel.Jméno, mc.Uživatel.Login, mc.Uživatel.Pracoviště, mc.Uživatel.Nastavení.Jazyk))
                            {
                                vystupy.Add(dokument);
                            }
                        }
                        catch (ImportException ex)
                        {
                            XtraMessageBox.Show("Došlo k následující chybě při importu" + Environment.NewLine + ex.Message);
                            Log.Write("Import: Došlo k následující chybě při importu" + Environment.NewLine + ex.Message);
                            return;
                        }
                    }
                    else
                    {
                        // Per-file modules are called once for each file; a failing file is
                        // reported and skipped, and the rest still import.
                        foreach (string fileName in openFileDialog.FileNames)
                        {
                            // Importuj externí import.
                            try
                            {
                                vyvoz = new XmlDocument();
                                vyvoz = ((IImportModule)mc.ImportníModulyVyvoz[openFileDialog.FilterIndex - 2]).Importuj(fileName, mc.uživatelskéČíselníky, mc.Uživatel.Jméno, mc.Uživatel.Login,
                                    mc.Uživatel.Pracoviště, mc.Uživatel.Nastavení.Jazyk);
                            }
                            catch (ImportException ex)
                            {
                                XtraMessageBox.Show("Nepodařilo se importovat soubor " + ex.PlnýNázevSouboru + "." + Environment.NewLine + ex.Message);
                                Log.Write("Import: Nepodařilo se importovat soubor " + ex.PlnýNázevSouboru + "." + Environment.NewLine + ex.ToString());
                                continue;
                            }

                            vystupy.Add(vyvoz);
                        }
                    }
                }
                else
                {
                    foreach (string fileName in openFileDialog.FileNames)
                    {
                        // Importují se pouze modely zpráv ve formátu Xml.
                        try
                        {
                            vyvoz = new XmlDocument();
                            // Any load error is caught by the bare catch, and the file is reported
                            // and skipped.
                            vyvoz.Load(fileName);
                            vystupy.Add(vyvoz);
                        }
                        catch
                        {
                            XtraMessageBox.Show("Import: Nepodařilo se načíst soubor " + fileName);
                            Log.Write("Import: Nepodařilo se načíst soubor " + fileName);
                            continue;
                        }
                    }
                }

                // Reached when every file failed or the modules returned no documents.
                if (vystupy.Count == 0)
                {
                    XtraMessageBox.Show("Nebyl importován žádný dotaz na záruky.");
                    return;
                }

                foreach (XmlDocument xmlDocument in vystupy)
                {
                    // Each document has its own try, so one bad document is reported and the loop
                    // carries on with the rest.
                    try
                    {
                        // A /Dokumenty/Dokument or /Dokumenty/Slozka/Dokument node marks the other
                        // format. Such a document is handed to mc.ImportujTcpVZFormátuGargamela,
                        // and the number it returns is added to the count; anything else is read
                        // as a ZarukyDotaz.
                        XmlNode dokument = xmlDocument.SelectSingleNode("/Dokumenty/Dokument");
                        if (dokument == null)
                            dokument = xmlDocument.SelectSingleNode("/Dokumenty/Slozka/Dokument");

                        if (dokument != null)
                        {
                            pocetImportovanychHlavicek += mc.ImportujTcpVZFormátuGargamela(xmlDocument);
                        }
                        else
                        {
                            // Built with the constructor from the XmlDocument, whereas
                            // ZarukyDotaz.Parse elsewhere takes a string.
                            ZarukyDotaz zaruka = new ZarukyDotaz(mc.Číselníky, xmlDocument);

                            // Zrusime identifikaci datoveho objektu a nastavime stav do "rozpracovano"
                            zaruka.POZ01 = null;
                            // As in OnKopirovat, the import becomes a draft owned by the importing
                            // user, with no carried-over Id or LRN.
                            zaruka.Id.UnSet();
                            zaruka.Stav = ZarukyDotazStav.RozpracovanýDotaz;
                            zaruka.VlastnikId = mc.Uživatel.Id;
                            zaruka.VlastnikPracoviste = mc.Uživatel.Pracoviště;

                            mc.Páťa.VlozZarukyDotaz(zaruka.ToString());
                            pocetImportovanychHlavicek++;
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("Došlo k chybě při importu." + Environment.NewLine + ex.Message);
                        Log.Write("Došlo k chybě při importu." + Environment.NewLine + ex.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures outside the per-document loop, such as building the filter or
                // looking up the module, and shows them with a Stop icon.
                XtraMessageBox.Show("Při importu došlo k chybě." + Environment.NewLine + ex.Message, "Chyba", MessageBoxButtons.OK,
                    MessageBoxIcon.Stop);
            }
        }

        public override void OnOdeslat()
        {
            // The send command stays disabled until the outer finally re-enables it, which runs on
            // every exit path, the early returns included.
            isEnabledOdeslat = false;
            AplikujRychlouZmenuDoMenu();

            try
            {
                // A signing certificate must be chosen before anything is loaded, because the
                // message is signed with it below.
                if (mc.Uživatel.PodpisovýCertifikát == null)
                {
                    XtraMessageBox.Show("Zprávu nelze odeslat, dokud nezvolíte, kterým klíčem má být podepsána." + "\n" + "Učinit tak můžete v záložce Nastavení.", "Není nastaven digitální podpis",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (!TestLicence(MeltaRexLicenseManager.LicenseType.OdesílaniTcp))
                    return;

                try
                {
                    if (mc.GridZarukyDotaz.DataRowCount == 0)
                    {
                        return;
                    }

                    Cursor.Current = Cursors.WaitCursor;
                    // The rights check, LRN and envelope all use this freshly parsed document.
                    ZarukyDotaz zaruka = ZarukyDotaz.Parse(mc.Číselníky, mc.Páťa.NactiZarukyDotaz((int)mc.GridZarukyDotaz.FocusedDataRow["Id"]));
                    Cursor.Current = Cursors.Default;
                    Log.Write($"Načtena zpráva ZarukyDotaz s ID {zaruka.Id}");

                    // Refused when OdeslaniDotazuNaZaruky is missing. Otherwise sending is allowed
                    // for the owner, for a user on the owner's workplace with DokladyPodrizenych,
                    // or for any user with DokladyNadrizeneho. Example: a non-owner on the same
                    // workplace holding only DokladyNadrizeneho may send.
                    if ((mc.Uživatel.Oprávnění & Oprávnění.OdeslaniDotazuNaZaruky) == 0 ||
                        (zaruka.VlastnikId != mc.Uživatel.Id && (zaruka.VlastnikPracoviste != mc.Uživatel.Pracoviště ||
                                                                 (mc.Uživatel.Oprávnění & Oprávnění.DokladyPodrizenych) == 0) &&
                         (mc.Uživatel.Oprávnění & Oprávnění.DokladyNadrizeneho) == 0))
                    {
                        XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání dotazu na záruky.", "Nedostatečná oprávnění",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Pokud neni vyplnen LRN, vyplnime nove vygenerovanym.
                    if (zaruka.POZ01 == null || zaruka.POZ01.Trim().Length == 0)
                    {
                        // Because of the Trim, a whitespace-only POZ01 counts as empty; an
                        // existing LRN is kept.
                        zaruka.POZ01 = MainController.NovéLrn();
                    }

                    // Vytvorime guid scenare deklarantu.
                    if (zaruka.DeklarantGuidScenare == null)
                    {
                        zaruka.DeklarantGuidScenare = Guid.NewGuid().ToString().ToUpper();
                    }
                    // Vytvorime guid scenare.
                    if (zaruka.GuidScenare == null)
                    {
                        zaruka.GuidScenare = Guid.NewGuid().ToString().ToUpper();
                    }
                    string functionCodeZaruky = "";
                    string responsibleAgencyCodeZaruky = "";
                    string messageInEnvelope = "";

                    // Vlozime obsah zpravy (v tomto pripade dotazu na zarukty)
                    messageInEnvelope += zaruka.Transform("CC034A");
                    // CC034A names both the transform applied to the document and the function
                    // code used for signing and sending. CZ011A is passed to the envelope builder
                    // as the responsible agency code.
                    functionCodeZaruky = "CC034A";
                    responsibleAgencyCodeZaruky = "CZ011A";

                    Log.Write($"Příprava ECR 2.0 obálky pro zprávu ZarukyDotaz s ID {zaruka.Id}");
                    
                    // The cursor in effect before this block is saved and restored in the inner
                    // finally, whatever happens while building, signing or sending.
                    var orginalniKurzor = Cursor.Current;
                    try
                    {
                        // The envelope is built without a signature. SignMessageInECREnvelope20
                        // then takes messageInEnvelope by ref, and the send runs only when it
                        // returns true, so a failed signature sends nothing and shows no message
                        // here.
                        Cursor.Current = Cursors.WaitCursor;

                        // Vygenerovani scenaru, musime nechat proto, v pripade rucniho nebo automatickeho zadani v xml
                        // muze guid scenare nedojit.
                        zaruka.DeklarantGuidScenare = mc.Páťa.GetScenarioGuid("").ToUpper();
                        // Obalit lze bez zadani podpisu.
                        string tcpEnvelope = ECR20Helpers.GetECREnvelope20((int) zaruka.Id, zaruka.POZ01, "", zaruka.IdSubjektu,
                            zaruka.DeklarantGuidScenare,
                            responsibleAgencyCodeZaruky, "ZJP", false);

                        // Podepiseme zpravu, pokud se vse zdari, odesleme zpravu.
                        if (ECR20Helpers.SignMessageInECREnvelope20((int)zaruka.Id, functionCodeZaruky, ref messageInEnvelope, tcpEnvelope, mc.Uživatel.PodpisovýCertifikát, false))
                        {
                            Log.Write($"Zpráva podepsána, začínám odesílat zprávu ZarukyDotaz s ID {zaruka.Id}");
                            Cursor.Current = Cursors.WaitCursor;
                            // Both the signed message and zaruka.ToString() are passed; the latter
                            // carries the LRN and GUIDs filled in above.
                            mc.Páťa.OdesliZarukyDotaz(messageInEnvelope, zaruka.ToString(), functionCodeZaruky);
                            Cursor.Current = Cursors.Default;
                            Log.Write($"Zpráva odeslána - ZarukyDotaz s ID {zaruka.Id}");
                        }
                    }
                    finally
                    {
                        Cursor.Current = orginalniKurzor;
                    }
                }
                catch (Exception ex)
                {
                    // Failures while loading, checking rights or sending are shown and logged; the
                    // return still runs the outer finally that re-enables sending.
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show(ex.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    Log.Write("Nepodařilo se odeslat zprávu. - " + ex.ToString());
                    return;
                }
            }
            finally
            {
                isEnabledOdeslat = true;
                AplikujRychlouZmenuDoMenu();
            }
        }

        public override void OnProhlednout()
        {
            if (mc.GridZarukyDotaz.DataRowCount == 0)
                return;
            Cursor.Current = Cursors.WaitCursor;

            // ProhledniZarukyDotaz returns the string that the maximised BrowserForm below is
            // opened with.
            string file = mc.Páťa.ProhledniZarukyDotaz((int) mc.GridZarukyDotaz.FocusedDataRow["Id"]);

            Cursor.Current = Cursors.Default;
            BrowserForm browserForm = new BrowserForm(file, false) {Text = "Záruky dotaz", Icon = mc.meltaRexIcon, WindowState = FormWindowState.Maximized};
            browserForm.Show();
        }

        public override void OnServis()
        {
            if (mc.GridZarukyDotaz.DataRowCount == 0)
                return;
            // The row is read once, so the Id, StavId and Stav text passed to the dialog all come
            // from the same row.
            DataRow selectedRow = mc.GridZarukyDotaz.FocusedDataRow;
            FormServis servis = new FormServis(mc.Páťa, mc.Číselníky) {Icon = mc.meltaRexIcon};
            // This ShowDialog overload takes the document's Id, its state as an enum and the state
            // text; the form is disposed right after.
            servis.ShowDialog((int) selectedRow["Id"], (ZarukyDotazStav) selectedRow["StavId"], Convert.ToString(selectedRow["Stav"]), mc.mainForm);
            servis.Dispose();
        }

        public override void OnPosledniZprava()
        {
            // DBNull is checked before the string cast, which would otherwise throw; a blank MRN
            // is also rejected just below.
            if (mc.GridZarukyDotaz.DataRowCount == 0 || mc.GridZarukyDotaz.FocusedDataRow["MRN"] == DBNull.Value)
                return;

            Cursor.Current = Cursors.WaitCursor;

            string mrn = (string) mc.GridZarukyDotaz.FocusedDataRow["MRN"];
            if (mrn == null || mrn.Trim().Length == 0)
                return;
            // NajdiPosledníZprávuPodleMRN signals that no message exists with -1; any other value
            // is a message Id passed to mc.ZobrazZprávu.
            int id = mc.Páťa.NajdiPosledníZprávuPodleMRN(mrn);

            Cursor.Current = Cursors.Default;

            if (id == -1)
            {
                XtraMessageBox.Show("K tomuto ZarukyDotaz není žádná zpráva.", "Poslední zpráva", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            mc.ZobrazZprávu(id);
        }

        public override void OnSeznamZprav()
        {
            // mrn starts empty, so when there is no focused row or the MRN is DBNull (either makes
            // the cast throw) it stays empty and the message list is shown unfiltered.
            string mrn = "";
            try
            {
                mrn = (string) mc.GridZarukyDotaz.FocusedDataRow["MRN"];
            }
            catch
            {
                /* ignorujeme */
            }
            // The jump to the message list comes first, and the filter is then applied to that
            // list's grid.
            mc.SkokNaZpravySNavratem();

            if (mrn.Length > 0)
            {
                // Matches MRNs that start with the value. Example: MRN "21CZ" gives [MRN] like
                // '21CZ%'. GuessAutoFilterRowValuesFromFilter then fills the auto-filter row from
                // this filter.
                mc.GridSeznamZprav.gridView.Columns["MRN"].FilterInfo = new ColumnFilterInfo("[MRN] like '" + mrn + "%'");
                mc.GridSeznamZprav.gridView.GuessAutoFilterRowValuesFromFilter();
            }
            else
            {
                // With no MRN, any active filter is removed and the full message list shows.
                mc.GridSeznamZprav.gridView.ActiveFilter.Clear();
            }
        }

        #endregion
    }
}

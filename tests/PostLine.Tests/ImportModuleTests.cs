using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZallaDor.Ncts.Klient;

namespace PostLine.Tests
{
    /// <summary>
    /// The older import modules DovozSD, DovozESD, DovozSVP and DovozZNH: each editor's save path, as the
    /// module opens it for New, stores a document through the application server that the module's list query then
    /// returns, in the draft state the list offers for editing; the ZNH validation answers a goods item without its
    /// commodity code.
    /// </summary>
    public class ImportModuleTests : InProcessServer
    {
        public ImportModuleTests() : base("impold")
        {
        }

        static string NovýNázev(string modul) => modul + " " + Guid.NewGuid().ToString("N").Substring(0, 8);

        // The user the lists are read for (MainController.Uživatel after the login).
        Uživatel User => connection.Uživatel;

        static MSSQL Databáze() => new MSSQL("127.0.0.1", "POSTLINE", "postline", "postline");

        static DataRow AssertInList(DataTable seznam, string název) =>
            Assert.Single(seznam.Rows.Cast<DataRow>(), r => r["Nazev"] as string == název);

        [Fact]
        public void DovozSVP_SavedFromTheEditor_IsInTheModulesList()
        {
            string název = NovýNázev("SVP");
            var form = new ZallaDor.Ncts.Klient.FrmDovozSVP.FormDovozSVP(false, connection, server.Číselníky, new DataSet(), mainForm);
            ((Control)Field(form, "txtNazev")).Text = název;
            Call(form, "Uložit");

            DataRow row = AssertInList(Databáze().NačtiSeznamDovozSVP(User, null), název);
            // A draft the list offers for editing (XucModulDovozSVP: Upravit for Rozpracovane, ...).
            Assert.Equal(ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVPStav.Rozpracovane, (ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVPStav)Convert.ToInt32(row["StavId"]));
            form.Dispose();
        }

        [Fact]
        public void DovozZNH_Validation_NamesTheMissingCommodityCodeOfAGoodsItem()
        {
            // As App.Start prepares the validation after the login.
            CommonValidation.Init(server.Číselníky, connection.GetLimit150E());
            var znh = new ZallaDor.Ncts.Klient.Dovoz_ZNH.DovozZNH();
            znh.G.Add(new ZallaDor.Ncts.Klient.Dovoz_ZNH.G { GZB01 = "851712" });
            znh.G.Add(new ZallaDor.Ncts.Klient.Dovoz_ZNH.G());

            string chyby = ZallaDor.Ncts.Klient.Dovoz_ZNH.DovozZNHValidate.Validate(znh);

            Assert.Contains("GZB01", chyby);
        }

        // Import 2 of the DovozESD module (ModulDovozESDController.OnImport2): the file picked in its open dialog is read by
        // the ESD import plug-in beside the program (stubs/PelvavioEsdImport) and stored through the application server as
        // a DovozESD of the module's list.
        [Fact]
        public void DovozESD_Import2_StoresTheDeclarationOfThePickedFile()
        {
            string název = NovýNázev("ESD import");
            string soubor = Path.Combine(folder, "esd.xml");
            File.WriteAllText(soubor, new ZallaDor.Ncts.Klient.Dovoz.DovozESD(server.Číselníky) { Nazev = název, H02 = "LRN-ESD-IMPORT",
                VlastnikId = (ZallaDor.Common.CeleCislo)(long)User.Id, VlastnikPracoviste = User.Pracoviště }.ToString());
            var mc = meltaRex.Controllers.MainController.Instance;
            mc.Páťa = connection;
            mc.Číselníky = server.Číselníky;
            mc.Uživatel = User;
            var controller = meltaRex.Controllers.ModulyController.GetModul(meltaRex.Base.Enums.TypModuluEnum.DovozESD, true, false).GetModulController;
            var hlášení = new System.Collections.Generic.List<string>();
            using (var časovač = new Timer { Interval = 200 })
            {
                // The file typed into the open dialog and opened; a message box (the import's failure) read and closed.
                časovač.Tick += (o, e) =>
                {
                    foreach (Form okno in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                    {
                        if (okno.GetType().Name == "MessageBoxForm")
                        {
                            hlášení.Add(okno.Text);
                            okno.Close();
                            continue;
                        }
                        var dialog = (FileDialog)okno.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(okno);
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text = soubor;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
                    }
                };
                časovač.Start();
                controller.OnImport2();
            }

            Assert.Empty(hlášení);
            DataRow row = AssertInList(Databáze().NačtiSeznamDovozESD(User, null), název);
            var uložený = ZallaDor.Ncts.Klient.Dovoz.DovozESD.Parse(server.Číselníky, connection.NactiDovozESD(Convert.ToInt32(row["Id"])));
            Assert.Equal("LRN-ESD-IMPORT", uložený.H02);
        }

        [Fact]
        public void DovozESD_SavedAgainFromTheEditor_StaysPorizovano()
        {
            string název = NovýNázev("ESD");
            var form = new ZallaDor.Ncts.Klient.FrmDovozESD.FormDovozESD(false, connection, server.Číselníky, new DataSet(), mainForm);
            ((Control)Field(form, "txtNazev")).Text = název;
            Call(form, "Uložit");
            int id = Convert.ToInt32(AssertInList(Databáze().NačtiSeznamDovozESD(User, null), název)["Id"]);
            form.Dispose();

            // Upravit of the module opens the stored declaration by its Id; Uložit keeps the draft state.
            form = new ZallaDor.Ncts.Klient.FrmDovozESD.FormDovozESD(connection, server.Číselníky, new DataSet(), mainForm, id);
            Call(form, "Uložit");

            DataRow row = AssertInList(Databáze().NačtiSeznamDovozESD(User, null), název);
            Assert.Equal(ZallaDor.Ncts.Klient.Dovoz.DovozESDStav.Porizovano, (ZallaDor.Ncts.Klient.Dovoz.DovozESDStav)Convert.ToInt32(row["StavId"]));
            form.Dispose();
        }

        [Fact]
        public void DovozZV_NewRefundSavedFromFormVratka_IsVratkaPorizovana()
        {
            var form = new ZallaDor.Ncts.Klient.FrmDovozCP.FormVratka(connection, server.Číselníky, new DataSet(), mainForm);
            ((Control)Field(form, "txtNazev")).Text = NovýNázev("ZV");
            Call(form, "Uložit");

            // ModulDovozCPController.Upravit opens FormVratka for the states from VratkaPorizovana up to OdpisPorizovan.
            var zv = (ZallaDor.Ncts.Klient.Dovoz_ZV.DovozZV)Field(form, "dovozZV");
            var uložený = ZallaDor.Ncts.Klient.Dovoz_ZV.DovozZV.Parse(server.Číselníky, connection.NactiDovozZV((int)zv.Id));
            Assert.Equal(ZallaDor.Ncts.Klient.Dovoz_ZV.DovozZVStav.VratkaPorizovana, uložený.Stav);
            form.Dispose();
        }

        [Fact]
        public void DovozSO_NewWriteOffSavedFromFormSO_IsOdpisPorizovan()
        {
            var form = new ZallaDor.Ncts.Klient.FrmDovozCP.FormSO(connection, server.Číselníky, new DataSet(), mainForm);
            ((Control)Field(form, "txtNazev")).Text = NovýNázev("SO");
            Call(form, "Uložit");

            // The write-off range of ModulDovozCPController (Upravit opens FormSO, Odeslat sends CZ434A) starts at OdpisPorizovan.
            var so = (ZallaDor.Ncts.Klient.Dovoz_SO.DovozSO)Field(form, "dovozSO");
            var uložený = ZallaDor.Ncts.Klient.Dovoz_SO.DovozSO.Parse(server.Číselníky, connection.NactiDovozSO((int)so.Id));
            Assert.Equal(ZallaDor.Ncts.Klient.Dovoz_SO.DovozSOStav.OdpisPorizovan, uložený.Stav);
            form.Dispose();
        }

        [Fact]
        public void DovozCP_NewDeclarationSavedFromFormDovozCP_IsPorizovano()
        {
            var form = new ZallaDor.Ncts.Klient.FrmDovozCP.FormDovozCP(false, connection, server.Číselníky, new DataSet(), mainForm, User);
            ((Control)Field(form, "txtNazev")).Text = NovýNázev("CP");
            Call(form, "Uložit");

            var cp = (ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP)Field(form, "dovoz");
            var uložený = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP.Parse(server.Číselníky, connection.NactiDovozCP((int)cp.Id));
            Assert.Equal(ZallaDor.Ncts.Klient.Dovoz_CP.DovozCPStav.Porizovano, uložený.Stav);
            form.Dispose();
        }

        // Excel import DovozCP002 with PZS into the focused declaration (ImportExcel → ImportTools.importDovozCP): the
        // part-number prefix of the import is stored against the declaration, where FormPZS_PV reads it.
        [Fact]
        public void DovozCP002_PartNumberImport_StoresThePrefixOfTheDeclaration()
        {
            var form = new ZallaDor.Ncts.Klient.FrmDovozCP.FormDovozCP(false, connection, server.Číselníky, new DataSet(), mainForm, User);
            ((Control)Field(form, "txtNazev")).Text = NovýNázev("CP");
            Call(form, "Uložit");
            int id = (int)((ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP)Field(form, "dovoz")).Id;
            form.Dispose();
            // The part-number workbook (every .xlsx of its folder is read): B part number, E unit, F quantity.
            string adresář = Path.Combine(folder, "pzs");
            Directory.CreateDirectory(adresář);
            string soubor = Path.Combine(adresář, "dily.xlsx");
            using (var sešit = new ClosedXML.Excel.XLWorkbook())
            {
                var list = sešit.AddWorksheet("List1");
                list.Cell(1, 1).Value = "1"; list.Cell(1, 2).Value = "P-100"; list.Cell(1, 5).Value = "KS"; list.Cell(1, 6).Value = 3;
                sešit.SaveAs(soubor);
            }
            var def = new System.Xml.XmlDocument();
            def.LoadXml("<root><ImportSpecification><Code>DovozCP002</Code><PZS>true</PZS><PartNumberPrefix>ABC-</PartNumberPrefix></ImportSpecification></root>");
            DatabaseRef.db = Databáze();

            new ZallaDor.Ncts.Klient.Import.ImportTools(server.Číselníky)
                .importDovozCP(soubor, def, "DovozCP002", connection.NactiDovozCP(id), User.Jméno, "ABC-");

            Assert.Equal("ABC-", connection.GetPZS_Prefix(id, TypDokladu.DovozCP));
            connection.SmazDovozCP(id);
        }

        [Fact]
        public void DovozZNH_v2_ExcelImport_WithTheShippedDefinition_GivesADocumentPerRow()
        {
            string soubor = Path.Combine(Path.GetTempPath(), "znh-" + Guid.NewGuid().ToString("N") + ".xlsx");
            string[] ucr = { NovýNázev("UCR"), NovýNázev("UCR") };
            using (var sešit = new ClosedXML.Excel.XLWorkbook())
            {
                var list = sešit.AddWorksheet("List1");
                // The sheet the definition reads: row 1 header (columns A..AC), B UCR, D gross mass, E HS code, F description.
                for (int sloupec = 1; sloupec <= 29; sloupec++)
                    list.Cell(1, sloupec).Value = "Sloupec " + sloupec;
                for (int i = 0; i < 2; i++)
                {
                    list.Cell(i + 2, 2).Value = ucr[i]; list.Cell(i + 2, 4).Value = 1.5; list.Cell(i + 2, 5).Value = "85171300"; list.Cell(i + 2, 6).Value = "Telefon";
                }
                sešit.SaveAs(soubor);
            }

            // The user double-clicks the definition FormImportSelect lists for the kind the module passes.
            EventHandler výběr = null;
            výběr = (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<ZallaDor.Ncts.Klient.Import.FormImportSelect>().FirstOrDefault();
                if (dialog == null || !dialog.Visible)
                    return;
                Application.Idle -= výběr;
                var definice = (DataTable)Field(dialog, "dtImports");
                var seznam = (DevExpress.XtraGrid.Views.Grid.GridView)Field(dialog, "viewCodeList");
                seznam.FocusedRowHandle = definice.Rows.IndexOf(definice.Rows.Cast<DataRow>().Single(r => (string)r["dcCode"] == "DDovozZNH001"));
                dialog.GetType().GetMethod("ViewCodeList_DoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { seznam, EventArgs.Empty });
            };
            // FormImportSelect reads the definitions beside the program: the shipped one is put there for the run.
            string definice = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "ImportDefDDovozZNH001.xml");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ImportDefDDovozZNH001.xml"), definice, true);
            Application.Idle += výběr;
            ZallaDor.Ncts.Klient.Import.ImportExcel import;
            try
            {
                // As ModulDovozZNH_v2Controller.OnImport calls it.
                import = new ZallaDor.Ncts.Klient.Import.ImportExcel(TypDokladu.DovozZNH, soubor, server.Číselníky, null, null, "", User.Id, User.Pracoviště);
            }
            finally
            {
                Application.Idle -= výběr;
                File.Delete(soubor);
                File.Delete(definice);
            }

            Assert.Equal("DDovozZNH001", import.code);
            Assert.Equal(2, import.documents.Length);
        }
        [Fact]
        public void DovozDU_Porizovano_UpravitOfTheModule_OpensTheEditor()
        {
            string název = NovýNázev("DU");
            var nový = new ZallaDor.Ncts.Klient.FormDovozDU.FormDovozDU(Guid.Empty, FormParams(), "D", null);
            ((ZallaDor.PostLine.DataEF.Models.DovozDU.DovozDU)Field(nový, "dovozDU")).Metadata_Nazev = název;
            nový.GetType().GetMethod("btUlozit_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(nový, new object[] { nový, EventArgs.Empty });
            nový.Dispose();

            var mc = meltaRex.Controllers.MainController.Instance;
            mc.Páťa = connection;
            mc.Číselníky = server.Číselníky;
            mc.Uživatel = User;
            mc.Databáze = DatabaseRef.db;
            // The main window the editor is centred on (App.Start creates it after the login).
            if (mc.mainForm == null)
                mc.mainForm = new meltaRex.Forms.XtraFormMain();
            var modul = (meltaRex.UserControls.Moduly.XucModulDovozDU)meltaRex.Controllers.ModulyController.GetModul(meltaRex.Base.Enums.TypModuluEnum.DovozDU, true, false);
            using (var okno = new Form())
            {
                modul.Dock = DockStyle.Fill;
                okno.Controls.Add(modul);
                okno.Show();
                modul.NactiDovozDUSeznam();
                Application.DoEvents();
                var grid = modul.GridM;
                grid.gridView.FocusedRowHandle = Enumerable.Range(0, grid.DataRowCount).Single(i => (string)grid.gridView.GetRowCellValue(i, "Metadata_Nazev") == název);

                // The list's Upravit of a Pořizováno document: the editor, not the preview.
                modul.GetModulController.OnUpravit();
                Application.DoEvents();

                var editor = Application.OpenForms.OfType<ZallaDor.Ncts.Klient.FormDovozDU.FormDovozDU>().Single(f => f.Visible);
                editor.Close();
                okno.Controls.Clear();
            }
        }

        [Fact]
        public void DovozSD_PackageDialogCancelled_OnAnItemWithoutAPackage_LeavesTheItemAsItWas()
        {
            var form = new ZallaDor.Ncts.Klient.FrmDovozSD.FormDovozSD(false, connection, server.Číselníky, new DataSet(), mainForm, new UživatelskéNastavení());
            // Shown on the tab of its Nákladové kusy, as the user reaches the "+".
            Control stránka = (Control)Field(form, "gridNakladoveKusy");
            while (!(stránka is TabPage)) stránka = stránka.Parent;
            form.Show();
            ((TabControl)stránka.Parent).SelectedTab = (TabPage)stránka;
            Application.DoEvents();
            using (var časovač = new Timer { Interval = 100 })
            {
                časovač.Tick += (o, e) =>
                {
                    var dialog = Application.OpenForms.OfType<ZallaDor.Ncts.Klient.FrmDovozESD.NakladoveKusyForm>().FirstOrDefault();
                    if (dialog == null) return;
                    časovač.Stop();
                    dialog.DialogResult = DialogResult.Cancel;
                };
                časovač.Start();
                form.GetType().GetMethod("btnNakladoveKusyPridat_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
            }
            var dovozSD = (ZallaDor.Ncts.Klient.Dovoz.DovozSD)Field(form, "dovozSD");
            Assert.Empty(((ZallaDor.Ncts.Klient.Dovoz.AISD)dovozSD.AISD[0]).GP);
            form.Dispose();
        }

        // An editor shown on the tab (and sub-tab) that holds the control, as the user reaches it.
        static void NaZáložce(Form form, Control control)
        {
            form.Show();
            for (Control c = control; c != null; c = c.Parent)
                if (c is TabPage stránka) ((TabControl)stránka.Parent).SelectedTab = stránka;
            Application.DoEvents();
        }

        // Zvláštní záznamy of the old DovozCP: a remark added through its dialog shows in the item's grid, and again when
        // the saved declaration is reopened.
        [Fact]
        public void DovozCP_Old_SpecialRemarkAdded_ShowsInItsGrid_AlsoAfterReopening()
        {
            string název = NovýNázev("CP");
            var form = new ZallaDor.Ncts.Klient.FrmDovozCP.FormDovozCPOld(false, connection, server.Číselníky, new DataSet(), mainForm, "D");
            ((Control)Field(form, "txtNazev")).Text = název;
            var záznamy = (DataGrid)Field(form, "gridZvlastniZaznamy");
            NaZáložce(form, záznamy);
            using (var časovač = new Timer { Interval = 100 })
            {
                časovač.Tick += (o, e) =>
                {
                    var dialog = Application.OpenForms.OfType<ZallaDor.Ncts.Klient.FrmDovozCP.FormZvlastniZaznamy>().FirstOrDefault(f => f.Visible);
                    if (dialog == null) return;
                    časovač.Stop();
                    ((Control)Field(dialog, "txtGSM01")).Text = "Zboží k dalšímu zpracování";
                    dialog.DialogResult = DialogResult.OK;
                };
                časovač.Start();
                form.GetType().GetMethod("btnZvlastniZaznamyPridat_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
            }
            Assert.Equal(1, záznamy.VisibleRowCount);
            Assert.Equal("Zboží k dalšímu zpracování", záznamy[0, 1]);
            Assert.True((bool)Call(form, "Uložit"));
            form.Dispose();

            int id = Convert.ToInt32(AssertInList(Databáze().NačtiSeznamDovozCP(User, null), název)["Id"]);
            var dovoz = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP.Parse(server.Číselníky, connection.NactiDovozCP(id));
            var znovu = new ZallaDor.Ncts.Klient.FrmDovozCP.FormDovozCPOld(connection, server.Číselníky, new DataSet(), mainForm, dovoz, "D");
            záznamy = (DataGrid)Field(znovu, "gridZvlastniZaznamy");
            NaZáložce(znovu, záznamy);
            Assert.Equal(1, záznamy.VisibleRowCount);
            Assert.Equal("Zboží k dalšímu zpracování", záznamy[0, 1]);
            znovu.Dispose();
            connection.SmazDovozCP(id);
        }

        // Zavřít of an editor: the question "Přejete si uložit provedené změny?" it asks is answered Storno and counted.
        static int OtázkyPřiZavření(Form form)
        {
            int otázky = 0;
            using (var časovač = new Timer { Interval = 100 })
            {
                časovač.Tick += (o, e) =>
                {
                    foreach (var okno in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        otázky++;
                        okno.DialogResult = DialogResult.Cancel;
                    }
                };
                časovač.Start();
                ((IButtonControl)Field(form, "btnZavrit")).PerformClick();
                Application.DoEvents();
            }
            return otázky;
        }

        // DovozSD opened from the list (Upravit), saved with Uložit and then closed with Zavřít asks nothing: nothing
        // changed since the save.
        [Fact]
        public void DovozSD_ClosedAfterUlozit_AsksNoSaveQuestion()
        {
            string název = NovýNázev("SD");
            var nový = new ZallaDor.Ncts.Klient.FrmDovozSD.FormDovozSD(false, connection, server.Číselníky, new DataSet(), mainForm, new UživatelskéNastavení());
            ((Control)Field(nový, "txtNazev")).Text = název;
            Call(nový, "Uložit");
            nový.Dispose();
            int id = Convert.ToInt32(AssertInList(Databáze().NačtiSeznamDovozSD(User, null), název)["Id"]);

            var dovozSD = ZallaDor.Ncts.Klient.Dovoz.DovozSD.Parse(server.Číselníky, connection.NactiDovozSD(id));
            var form = new ZallaDor.Ncts.Klient.FrmDovozSD.FormDovozSD(connection, server.Číselníky, new DataSet(), mainForm, new UživatelskéNastavení(), dovozSD);
            form.Show();
            ((Control)Field(form, "txtNazev")).Text = název + " upr";
            Call(form, "Uložit");

            Assert.Equal(0, OtázkyPřiZavření(form));
            Assert.True(form.IsDisposed);
            connection.SmazDovozSD(id);
        }
    }
}

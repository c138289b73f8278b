/*
 * The main window registers itself with the shared MainController. On load it adds one toolbar
 * button for each group that has modules, and it swaps the active module's control into pnlModul
 * when the controller reports a change. Groups and modules are always activated through the
 * controller, and the window only reacts to its two events: it checks the matching group button
 * and docks the module control. Modules also call two helpers here: one selects import documents
 * by AWB numbers from an Excel sheet, the other writes a value to the executable's appSettings.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using meltaRex.Base;
using meltaRex.Base.Enums;
using meltaRex.Controllers;

namespace meltaRex.Forms
{
    /// <summary>
    /// The client's main window: a bar with the module groups of XmlHierarchie.xml, the modules of the active group
    /// with their actions (XucGroupViewer) and the active module's list. MainController (mc) does the work; the
    /// window shows what its events tell.
    /// </summary>
    public class XtraFormMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The shared controller instance. The constructor sets it and gives the controller this
        /// form as mainForm, which the modules use as their dialog owner.
        /// </summary>
        public MainController mc;

        public DevExpress.XtraBars.BarManager barManager1;
        public DevExpress.XtraBars.BarStaticItem barSIMoreInfo;

        private ToolStrip tsSkupiny;
        private StatusStrip ssStav;
        private ToolStripStatusLabel lblMoreInfo;
        private meltaRex.UserControls.XucGroupViewer xucGroupViewer;
        private Panel pnlModul;

        /// <summary>
        /// Raised once the groups are loaded and the first module shows its list.
        /// </summary>
        public event EventHandler InitialDataLoadCompleted;

        public XtraFormMain()
        {
            InitializeComponent();
            mc = MainController.Instance;
            mc.mainForm = this;
            // Both handlers are attached in the constructor, before Load activates the first
            // module, so that first activation already reaches this window.
            mc.EventHandlerAktivovanModul += mc_AktivovanModul;
            mc.EventHandlerAktivovanaSkupina += mc_AktivovanaSkupina;
        }

        private void XtraFormMain_Load(object sender, EventArgs e)
        {
            Icon = mc.meltaRexIcon;
            // The general plug-ins (modules\general, IGeneralModule) before the first module shows its actions.
            mc.LoadExtModules();
            SkupinyController.Init();
            foreach (Skupina skupina in SkupinyController.Skupiny)
            {
                if (skupina.Moduly.Count == 0)
                    continue;
                // The caption is the group number and name joined by two spaces. The Skupina
                // object itself is kept in Tag for the click handler and for the checked-state
                // comparison.
                ToolStripButton tlačítko = new ToolStripButton(skupina.Cislo + "  " + skupina.Jmeno);
                tlačítko.Tag = skupina;
                // The handler reads the group from the clicked item's Tag, so the group passed to
                // AktivujSkupinu is that button's group.
                tlačítko.Click += (s, ea) => mc.AktivujSkupinu((Skupina)((ToolStripItem)s).Tag);
                tsSkupiny.Items.Add(tlačítko);
            }
            // Runs after all group buttons exist, so a group-activated event raised here can find
            // and check its button.
            mc.AktivujFirstModul();
            // The caption carries DevExpress' HTML formatting (<b>...</b>); the status label shows its text.
            lblMoreInfo.Text = System.Text.RegularExpressions.Regex.Replace(barSIMoreInfo.Caption, "<[^>]+>", "");
            // Raised last in Load, after the plug-ins, the groups, the first module and the status
            // text are all set up.
            InitialDataLoadCompleted?.Invoke(this, EventArgs.Empty);
        }

        private void mc_AktivovanaSkupina(Skupina skupina)
        {
            foreach (ToolStripItem položka in tsSkupiny.Items)
            {
                ToolStripButton tlačítko = položka as ToolStripButton;
                if (tlačítko != null)
                    tlačítko.Checked = tlačítko.Tag == skupina;
            }
        }

        private void mc_AktivovanModul(TypModuluEnum typModulu)
        {
            // False means no control is created here. A type that GetModul has never built leaves
            // the panel as it is.
            var modul = ModulyController.GetModul(typModulu, false, true);
            // A control that is already shown is not removed and re-added, which avoids needless
            // layout work and flicker.
            if (modul == null || pnlModul.Controls.Contains(modul))
                return;
            pnlModul.SuspendLayout();
            // Clear only removes the previous module's control from the panel. ModulyController
            // still holds it, so it is reused the next time that module is activated.
            pnlModul.Controls.Clear();
            modul.Dock = DockStyle.Fill;
            pnlModul.Controls.Add(modul);
            pnlModul.ResumeLayout();
        }

        /// <summary>
        /// "Výběr ze souboru" of the import lists (DovozCP, DovozZNH): the first column of the chosen Excel sheet holds
        /// AWB numbers; the active documents named by them become the list's selection.
        /// </summary>
        public void SelectItemsFromFileByAWB()
        {
            System.Collections.Generic.List<long> výběr;
            DevExpress.XtraGrid.GridControl grid;
            string tabulka;
            // Only DovozCP and DovozZNH have an AWB selection. For any other active module, the
            // method returns before a file dialog opens and without refreshing a grid.
            if (ModulyController.aktualniTypModulu == TypModuluEnum.DovozCP)
            {
                výběr = mc.GridDovozCP.selectedId;
                grid = mc.GridDovozCP;
                tabulka = "DovozCP";
            }
            else if (ModulyController.aktualniTypModulu == TypModuluEnum.DovozZNH)
            {
                výběr = mc.GridDovozZNH.selectedId;
                grid = mc.GridDovozZNH;
                tabulka = "DovozZNH";
            }
            else
                return;

            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                ofd.Filter = @"Seznam AWB (*.xls;*.xlsx)|*.xls;*.xlsx";
                if (ofd.ShowDialog(this) != DialogResult.OK)
                    return;

                // The previous selection is cleared only after a file has been chosen, so
                // cancelling the dialog keeps it untouched.
                výběr.Clear();
                using (var soubor = System.IO.File.OpenRead(ofd.FileName))
                using (var excel = ExcelDataReader.ExcelReaderFactory.CreateReader(soubor))
                using (var cn = new System.Data.SqlClient.SqlConnection(mc.Databáze.GetConnectionString()))
                {
                    cn.Open();
                    // The table name is one of the two fixed values chosen above, and the AWB goes
                    // in as a parameter. One command is reused for every sheet row, with only the
                    // parameter value changing.
                    var cmd = new System.Data.SqlClient.SqlCommand("SELECT Id FROM " + tabulka + " WHERE Aktivni = 1 AND Nazev = @awb", cn);
                    var awb = cmd.Parameters.Add("@awb", System.Data.SqlDbType.VarChar);
                    while (excel.Read())
                    {
                        // Rows with no cells, or with a null or blank first cell, are skipped. Any
                        // other first-cell text, including a heading, is trimmed and looked up
                        // like an AWB.
                        if (excel.FieldCount == 0 || excel.GetValue(0) == null || excel.GetValue(0).ToString().Trim() == "")
                            continue;
                        awb.Value = excel.GetValue(0).ToString().Trim();
                        using (var reader = cmd.ExecuteReader())
                            while (reader.Read())
                                výběr.Add(Convert.ToInt64(reader[0]));
                    }
                }
                // The count shown is the size of the list, so repeated Ids from duplicate AWB rows
                // are included.
                DevExpress.XtraEditors.XtraMessageBox.Show("Vybráno: " + výběr.Count.ToString(), "Výběr nastaven.", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception exc)
            {
                // On an error, the selection keeps the Ids that were read before the failure,
                // because it was cleared earlier and filled row by row.
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message, "Chyba při zpracování souboru.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Reached after success or after an error, but not when the file dialog was cancelled,
            // because that path returns early.
            grid.RefreshDataSource();
        }

        /// <summary>
        /// Stores an appSettings value in PostLine.exe.config (e.g. the last import/export folder).
        /// </summary>
        public void WriteToPostLineConfig(string klíč, string hodnota)
        {
            // ConfigurationUserLevel.None opens the running executable's own config file rather
            // than a per-user file.
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // The key is added when it is missing and overwritten when it exists, so a key never
            // appears twice.
            if (config.AppSettings.Settings[klíč] == null)
                config.AppSettings.Settings.Add(klíč, hodnota);
            else
                config.AppSettings.Settings[klíč].Value = hodnota;
            // Modified writes only the settings that changed back to the file.
            config.Save(ConfigurationSaveMode.Modified);
            // Without this refresh, later ConfigurationManager.AppSettings reads in this process
            // would keep returning the cached, old value.
            ConfigurationManager.RefreshSection("appSettings");
        }

        /// <summary>
        /// WinForms docks controls in reverse order of the collection. The status strip and
        /// toolbar, added last, take their edges first, then the group viewer takes its left strip,
        /// and pnlModul fills what is left.
        /// </summary>
        private void InitializeComponent()
        {
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.barSIMoreInfo = new DevExpress.XtraBars.BarStaticItem();
            this.tsSkupiny = new ToolStrip();
            this.ssStav = new StatusStrip();
            this.lblMoreInfo = new ToolStripStatusLabel();
            this.xucGroupViewer = new meltaRex.UserControls.XucGroupViewer();
            this.pnlModul = new Panel();
            this.SuspendLayout();
            this.barManager1.Form = this;
            this.barSIMoreInfo.Manager = this.barManager1;
            this.tsSkupiny.Dock = DockStyle.Top;
            this.tsSkupiny.GripStyle = ToolStripGripStyle.Hidden;
            this.tsSkupiny.Name = "tsSkupiny";
            this.ssStav.Items.Add(this.lblMoreInfo);
            this.ssStav.Name = "ssStav";
            this.xucGroupViewer.Dock = DockStyle.Left;
            this.xucGroupViewer.Name = "xucGroupViewer";
            this.xucGroupViewer.Width = 230;
            this.pnlModul.Dock = DockStyle.Fill;
            this.pnlModul.Name = "pnlModul";
            this.ClientSize = new System.Drawing.Size(1200, 760);
            this.Controls.Add(this.pnlModul);
            this.Controls.Add(this.xucGroupViewer);
            this.Controls.Add(this.tsSkupiny);
            this.Controls.Add(this.ssStav);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "XtraFormMain";
            this.Text = "POSTLINE";
            this.Load += new EventHandler(this.XtraFormMain_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

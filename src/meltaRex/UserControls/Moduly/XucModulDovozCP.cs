/*
 * Shows a grid of DovozCP import documents and keeps the module controller's action flags in step
 * with the focused row, its state, the user's permission bits and app settings. The constructor
 * wires grid events. Focus changes, selection changes and the F5, Return and Delete keys refresh
 * the toolbar through NastavOvládacíLištu. Row loading goes through NačtiDovozCPSeznam, which runs
 * on the UI thread and applies the user's active filter. Double-click either opens a
 * column-specific dialog or opens the document in an edit form or a read-only browser, chosen by
 * state, H03B and ownership. Checked rows are kept as document ids in GridDovozCP.selectedId,
 * which the unbound "Selected" column and the batch-action flags both read.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;
using System.Collections.Generic;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;

using ZallaDor.Ncts.Klient;

using meltaRex.UserControls.OldCustomControls;
using meltaRex.Controllers;
using meltaRex.Base.Enums;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using FrmDovozCP = ZallaDor.Ncts.Klient.FrmDovozCP;

namespace meltaRex.UserControls.Moduly
{
    /// <summary>
    /// Module control for the DovozCP document list. It gets its data from the database through mc
    /// and sends user actions to a ModulDovozCPController.
    /// </summary>
    public class XucModulDovozCP : XucBaseModul
    {
        private IContainer components;
        private DovozCPGridControl GridDovozCP;

        /// <summary>
        /// Read once in the constructor. It only sets the first value of IsEnabledTiskSeznamu,
        /// which is set again whenever a row is focused.
        /// </summary>
        private bool IsPriravik { get; set; }

        /// <summary>
        /// Passed by ref to mc.FocusGridRowByDocumentId after every load, so that call may change
        /// it. int.MinValue is the starting value.
        /// </summary>
        public int DovozCPIdToFocus = int.MinValue;

        /// <summary>
        /// Starts at construction time, so F5 presses in the first five seconds after the control
        /// is created do not reload.
        /// </summary>
        private DateTime _F5TimerStartDate = DateTime.Now;

        public XucModulDovozCP()
        {
            // Must run before the handlers below are attached, because it creates GridDovozCP and
            // its views.
            InitializeComponent();

            // Priravik is on only when the setting exists and equals "true", ignoring case and
            // surrounding spaces. A missing key means off.
            IsPriravik = ConfigurationSettings.AppSettings["Priravik"] != null && ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true";
            ((GridView)GridDovozCP.Views[0]).FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(GridDovoz_FocusedRowChanged);
            ((GridView)GridDovozCP.Views[0]).CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(GridDovozCP_CustomColumnDataEventHandler);
            ((GridView)GridDovozCP.Views[0]).Columns["Selected"].ColumnEdit.EditValueChanged += new EventHandler(ColSelected_EditValueChanged);
            ((GridView)GridDovozCP.Views[0]).CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(CustomDraw);
        }

        /// <summary>
        /// Shows KopieZakazana as "Ano" when the cell holds 1 and "Ne" for any other value. Null
        /// cells keep the grid's default text. The cast needs the cell to hold a boxed int.
        /// </summary>
        private void CustomDraw(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Name != "colKopieZakazana" || e.CellValue == null) return;

            e.DisplayText = (int)e.CellValue == 1 ? "Ano" : "Ne";
        }

        /// <summary>
        /// Builds the state map for the module from the DovozCPStav enum through
        /// ModulGrid.GetEnumValues.
        /// </summary>
        public override Dictionary<int, string> GetStates()
        {
            return ModulGrid.GetEnumValues(DovozCPStav.Neurcen);
        }

        public override IModulController GetModulController
        {
            // Creates the controller on first read and reuses it after that. NastavOvladaciListu
            // writes through the _modulController field directly, so it relies on the field
            // already being set.
            get{ return _modulController ?? (_modulController = new ModulDovozCPController()); }
        }

        protected override void OnInit()
        {
        }

        /// <summary>
        /// Passes the request to NačtiDovozCPSeznam, which also handles calls from other threads.
        /// </summary>
        internal override void NactiSeznam(SeznamIdEventArgs sa = null)
        {
            NačtiDovozCPSeznam(sa);
        }

        protected override void RestoreLayout()
        {
            // Reads back the layout string that SaveLayoutToNastaveniString stores in the user
            // settings.
            GridDovozCP.RestoreLayoutFromString(Uživatel.Nastavení.GridDovozCPLayout);
        }

        /// <summary>
        /// Sets every toolbar flag for the current user and focused row. Expedition users get
        /// SetForExpeditors and nothing else. Other users first get a baseline, then flags for the
        /// Tvorba permission. The list prints are switched on next. With no focused row, the row
        /// actions are turned off and the method stops. Otherwise the flags follow the row's
        /// DovozCPStav.
        /// </summary>
        protected override void NastavOvladaciListu()
        {
            // Permissions are a bit mask, so any user with the Expedice bit set takes this path,
            // even if other bits are set.
            if ((Uživatel.Oprávnění & Oprávnění.Expedice) != 0)
            {
                SetForExpeditors();
                return;
            }
            GridDovozCP.ContextMenu = null;
            _modulController.IsEnabledZakazatKopii = (Uživatel.Oprávnění & Oprávnění.ZakazatKopii) != 0;

            _modulController.IsEnabledObnovitSmazany=false;
            _modulController.IsEnabledInfoOVykladce = false;
            _modulController.IsEnabledFiltr = true;

            _modulController.IsEnabledEvidenceVyvozu = false;

           

            _modulController.IsEnabledSetreni = false;
            _modulController.IsEnabledOvereniSP = false;
            _modulController.IsEnabledTiskTDD = false;
            _modulController.IsEnabledTiskVDD = false;
            _modulController.IsEnabledTiskAD = false;
            _modulController.IsEnabledTiskHS = false;
            _modulController.IsEnabledTiskDV1 = false;
            _modulController.IsEnabledTiskDD = false;
            _modulController.IsEnabledTiskJSD = false;
            _modulController.IsEnabledTiskJSDPlusAWB = false;
            _modulController.IsEnabledTiskCeny = false;
            _modulController.IsEnabledTiskPredlozeneDoklady = false;

            _modulController.IsEnabledManipulace = false;
            _modulController.IsEnabledExport = true;
            _modulController.IsEnabledPrilohy = true;
            _modulController.IsEnabledEvidencniKniha = false;
            _modulController.IsEnabledPrijmovyDoklad = false;
            // This value holds only when no row is focused. With a focused row it is replaced
            // further down, where ReportPrehledDovoz is also checked.
            _modulController.IsEnabledTiskSeznamu = IsPriravik;
            _modulController.IsEnabledSoupiskaZNH = false;
            _modulController.IsEnabledTiskSeznamu2 = false;
            _modulController.IsEnabledTiskSeznamu5 = false;
            _modulController.IsEnabledTiskSeznamu6 = false;
            _modulController.IsEnabledTiskCBAM = false;
            _modulController.IsEnabledTiskZpetnyDovoz = false;
            _modulController.IsEnabledTiskSeznamVymer=false;
            _modulController.IsEnabledTiskSeznamVymer2=false;
            _modulController.IsEnabledOdpisy=false;
            _modulController.IsEnabledPrehledDokladu=false;
            _modulController.IsEnabledKopieCY=false;
            _modulController.IsEnabledKopieDoDDovoz = false;
            _modulController.IsEnabledDoplneniPE = false;
            _modulController.IsEnabledAzsProdlouzeni = false;
            _modulController.IsEnabledKopirovat = false;
            _modulController.IsEnabledVyberVse = true;
            // The batch actions need at least one checked row. selectedId is filled by the unbound
            // "Selected" column handler.
            _modulController.IsEnabledVyberZrusit = GridDovozCP.selectedId.Count > 0;
            _modulController.IsEnabledVyberOdeslat = GridDovozCP.selectedId.Count > 0;
            _modulController.IsEnabledVyberSmazat = GridDovozCP.selectedId.Count > 0;
            _modulController.IsEnabledTiskVymerenePoplatky = true;
            _modulController.IsEnabledTiskSeznamOdesilatelu = true;
            _modulController.IsEnabledPredchoziDoklady = false;
            _modulController.IsEnabledDoplnitDatumyPropusteni = true;
            _modulController.IsEnabledZaznamy = false;
            _modulController.IsEnabledPZS=false;
            // Only users with the Tvorba bit may create, import or copy documents.
            if ((Uživatel.Oprávnění & Oprávnění.Tvorba) != 0)
            {
                _modulController.IsEnabledNovySpolecnyTranzit = true;
                _modulController.IsEnabledNovyVratka = true;
                _modulController.IsEnabledNovyOdpis = true;
                _modulController.IsEnabledImport = true;

                if (GridDovozCP.FocusedDataRow != null)
                {
                    // KopieZakazana is stored as an int, and 1 blocks copying. For example, 1
                    // gives kopieZakazana true, which turns off Kopirovat, KopieCY and
                    // KopieDoDDovoz. A value of 0 turns them on.
                    bool kopieZakazana = (int)GridDovozCP.FocusedDataRow["KopieZakazana"] == 1;
                    _modulController.IsEnabledKopirovat = !kopieZakazana;
                    _modulController.IsEnabledKopieCY = !kopieZakazana;
                    _modulController.IsEnabledKopieDoTIR = false;
                    _modulController.IsEnabledDodatečnéJSD = false;
                    _modulController.IsEnabledKopieDoDDovoz = !kopieZakazana;
                }
                else
                {
                    _modulController.IsEnabledKopirovat = false;
                }
                _modulController.IsEnabledNovyPodleSablony = false;
            }
            else
            {
                _modulController.IsEnabledNovySpolecnyTranzit = false;
                _modulController.IsEnabledImport = false;
                _modulController.IsEnabledKopirovat = false;
                _modulController.IsEnabledNovyPodleSablony = false;
            }

            _modulController.IsEnabledVykonUzivatelu = true;
            _modulController.IsEnabledVyuzitiZaruk = false;

            _modulController.IsEnabledUpravitSablonu = false;
            _modulController.IsEnabledUlozitNastaveni = false;

            // Keys of these tables are NavBarItem objects. Every item in the three groups is
            // hidden while this module is active.
            foreach (DictionaryEntry de in mc.ObecnéModulyTcpV)
            {
                ((NavBarItem)de.Key).Visible = false;
            }
            foreach (DictionaryEntry de in mc.ObecnéModulyTcpP)
            {
                ((NavBarItem)de.Key).Visible = false;
            }
            foreach (DictionaryEntry de in mc.ObecnéModulyVyvoz)
            {
                ((NavBarItem)de.Key).Visible = false;
            }

            // These list exports and prints are turned on whether or not a row is focused. They
            // replace the false values set in the baseline above.
            _modulController.IsEnabledExportSeznamu = true;
            mc.AkceVsechny[MoznostiEnum.ExportSeznamu].Text = "Export seznamu dokladů";
            _modulController.IsEnabledTiskSeznamu2 = true;
            _modulController.IsEnabledTiskSeznamu5 = true;
            _modulController.IsEnabledTiskSeznamu6 = true;
            _modulController.IsEnabledTiskCBAM = true;
            _modulController.IsEnabledTiskZpetnyDovoz = true;
            _modulController.IsEnabledTiskSeznamVymer = true;
            _modulController.IsEnabledTiskSeznamVymer2 = true;
            _modulController.IsEnabledPrehledDokladu = true;

            // With no focused row, the row-level actions are turned off and the method returns.
            // The flags below then keep the values they were given earlier in this method.
            if (GridDovozCP.FocusedDataRow == null)
            {
                _modulController.IsEnabledUpravit = false;
                _modulController.IsEnabledSmazat = false;
                _modulController.IsEnabledOdeslat = false;
                _modulController.IsEnabledPotvrzeniVymeru = false;
                _modulController.IsEnabledReseniNesrovnalosti = false;
                _modulController.IsEnabledProhlednout = false;
                _modulController.IsEnabledStorno = false;
                _modulController.IsEnabledSetreni = false;
                _modulController.IsEnabledExport = false;
                _modulController.IsEnabledPosledniZprava = false;
                _modulController.IsEnabledCelniVymer = false;
                _modulController.IsEnabledPrijmovyDoklad = false;
                _modulController.IsEnabledExport = false;
                _modulController.IsEnabledPrilohy = false;

                return;
            }

            _modulController.IsEnabledZaznamy = true;
            _modulController.IsEnabledPZS = mc.PZS_Enabled;

            _modulController.IsEnabledOdpisy=true;
            _modulController.IsEnabledPredchoziDoklady = true;

            // StavId must hold a value that casts to DovozCPStav. The range checks below depend on
            // the order of the enum members.
            DovozCPStav stav = (DovozCPStav)GridDovozCP.FocusedDataRow["StavId"];

            _modulController.IsEnabledTisk = false;
            // The declaration print forms are offered only for states ordered before VratkaPorizovana, so
            // they are off for return and summary documents.
            _modulController.IsEnabledTiskDV1 = stav < DovozCPStav.VratkaPorizovana;
            _modulController.IsEnabledTiskDD = stav < DovozCPStav.VratkaPorizovana;
            _modulController.IsEnabledTiskJSD = stav < DovozCPStav.VratkaPorizovana;
            // Unlike TiskSeznamu, this reads the Priravik setting from the configuration on each
            // call instead of using IsPriravik.
            _modulController.IsEnabledTiskJSDPlusAWB = stav < DovozCPStav.VratkaPorizovana && ConfigurationSettings.AppSettings["Priravik"] != null && ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true";
            _modulController.IsEnabledExport = true;

            _modulController.IsEnabledDoplneniPE = stav == DovozCPStav.Akceptován;
            _modulController.IsEnabledProhlednout = true;
            _modulController.IsEnabledPosledniZprava = true;
            _modulController.IsEnabledTiskCeny = true;
            _modulController.IsEnabledTiskPredlozeneDoklady = true;

            // States in which the document may be opened for editing. This list is close to the
            // one the double-click handler checks, but it is not the same.
            if (stav == DovozCPStav.VNavrhu || stav == DovozCPStav.DokonceniVyreseni || stav == DovozCPStav.Akceptován || stav == DovozCPStav.VNavrhuOdmitnut || stav == DovozCPStav.AWBProVyrizeni || stav == DovozCPStav.VymerReset || stav == DovozCPStav.PodminecneDokonceny || stav == DovozCPStav.CeleUvolneno || stav == DovozCPStav.PrijatDovozEDDNevyreseny || stav == DovozCPStav.ProdlouzeniProJinouOsobu || stav == DovozCPStav.VratkaPorizovana || stav == DovozCPStav.OdpisPorizovan || stav == DovozCPStav.Neurcen || stav == DovozCPStav.NesrovnalostVyreseni)
            {
                _modulController.IsEnabledUpravit = true;
            }
            else _modulController.IsEnabledUpravit = false;
            // States from which the document may be sent.
            _modulController.IsEnabledOdeslat = (stav == DovozCPStav.VNavrhu || stav == DovozCPStav.VNavrhuOdmitnut || stav == DovozCPStav.PrijatDovozEDDNevyreseny
                                              || stav == DovozCPStav.VratkaPorizovana || stav == DovozCPStav.OdpisPorizovan
                                              || stav == DovozCPStav.ProdlouzeniProJinouOsobu || stav == DovozCPStav.NesrovnalostVyreseni);
            // PotvrditVratku is offered only in the VraceniUpresneni state.
            _modulController.IsEnabledPotvrditVratku = stav == DovozCPStav.VraceniUpresneni;

            if (stav == DovozCPStav.PodminecneDokonceny)
            {
                _modulController.IsEnabledPotvrzeniVymeru = true;
            }
            else
            {
                _modulController.IsEnabledPotvrzeniVymeru = false;
            }

            // Storno is offered only for Akceptován and DokonceniVyreseni documents.
            if (stav == DovozCPStav.Akceptován || stav == DovozCPStav.DokonceniVyreseni)
            {
                _modulController.IsEnabledStorno = true;
            }
            else
            {
                _modulController.IsEnabledStorno = false;
            }

            // A customs assessment exists from PodminecneDokonceny up to, but not including,
            // VratkaPorizovana.
            if (stav >= DovozCPStav.PodminecneDokonceny && stav < DovozCPStav.VratkaPorizovana)
            {
                _modulController.IsEnabledCelniVymer = true;
            }
            else
            {
                _modulController.IsEnabledCelniVymer = false;
            }
            // AzsProdlouzeni is offered only while the state is ProdlouzeniUpresneni.
            if (stav == DovozCPStav.ProdlouzeniUpresneni)
            {
                _modulController.IsEnabledAzsProdlouzeni = true;
            }
            else
            {
                _modulController.IsEnabledAzsProdlouzeni = false;
            }
            // For CeleUvolneno and Manipulace, IsEnabledManipulace keeps the value set earlier in
            // this method. Every other state sets it to false.
            switch (stav)
            {
                
                case DovozCPStav.CeleUvolneno:
                case DovozCPStav.Manipulace:

                    break;
                default:
                    _modulController.IsEnabledManipulace = false;
                    break;
            }
            // Smazat is offered for any focused row, whatever its state.
            _modulController.IsEnabledSmazat = true;
            if (ConfigurationSettings.AppSettings["Priravik"] != null && ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true")
            {
                _modulController.IsEnabledPrijmovyDoklad = true;
                // Choosing from a file needs at least one row in the grid.
                _modulController.IsEnabledVyberZeSouboru = GridDovozCP.DataRowCount > 0 ;
            }
            else
            {
                _modulController.IsEnabledPrijmovyDoklad = false;
                _modulController.IsEnabledVyberZeSouboru = false;
            }

            // This overrides the earlier Priravik-only value. The list print is on when either
            // Priravik or ReportPrehledDovoz is set to "true".
            if((ConfigurationSettings.AppSettings["Priravik"] != null && ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true")
                || (ConfigurationSettings.AppSettings["ReportPrehledDovoz"] != null && ConfigurationSettings.AppSettings["ReportPrehledDovoz"].ToLower().Trim() == "true"))
            {
                _modulController.IsEnabledTiskSeznamu = true;
            }
            else
            {
                _modulController.IsEnabledTiskSeznamu = false;
            }

            // These flags are set last, so they replace any value given to them earlier in this
            // method.
            _modulController.IsEnabledSetreni = false;
            _modulController.IsEnabledReseniNesrovnalosti = false;
            _modulController.IsEnabledServis = true;
        }

        

        protected override void VirtSetForExpeditors()
        {
            
        }

        /// <summary>
        /// Refreshes the toolbar for the current focus and puts keyboard focus on the grid when the
        /// module becomes active.
        /// </summary>
        protected override void OnActivateModul()
        {
            NastavOvládacíLištu(false);
            GridDovozCP.Focus();
        }

        /// <summary>
        /// Exposes the grid to the base module and to other code as an NctsGridControl.
        /// </summary>
        public override NctsGridControl Grid { get { return GridDovozCP; } }

        #region Nacitani, Conditions

        /// <summary>
        /// Reloads the grid rows. When called from another thread, it re-invokes itself on the UI
        /// thread and returns. An sa with an Id other than -1 loads only that document, merged
        /// using sa. Null, or an Id of -1, reloads the full list with the active filter, or with no
        /// filter. After either load, the row for DovozCPIdToFocus is focused.
        /// </summary>
        public void NačtiDovozCPSeznam(SeznamIdEventArgs sa = null)
        {
            if (GridDovozCP.InvokeRequired)
            {
                Invoke(new MainController.ThreadSafetyDelegate(NačtiDovozCPSeznam), new object[] { sa });
                return;
            }

            if(sa != null && sa.Id != -1)
            {
                // Uses the active filter if there is one, otherwise a new Filtr, and narrows it to
                // the single id given in sa.
                Filtr filtr = Uživatel.Nastavení.FiltrAktivní ? (Filtr)Uživatel.Nastavení.Filtr : new Filtr();
                filtr.Id = sa.Id.ToString();
                MergeDataSource(mc.Databáze.NačtiSeznamDovozCP(Uživatel, filtr), sa);

            }
            else
            {
                if (Uživatel.Nastavení.FiltrAktivní)
                {
 
                    // Clears any Id left on the active filter, so the full reload is not limited
                    // to one document.
                    Uživatel.Nastavení.Filtr.Id = null;
                }
                MergeDataSource(mc.Databáze.NačtiSeznamDovozCP(Uživatel, Uživatel.Nastavení.FiltrAktivní ? (Filtr)Uživatel.Nastavení.Filtr : null), null);
            }
            
            // Runs after every load, so the requested document is focused once its row is in the
            // grid.
            mc.FocusGridRowByDocumentId(mc.GridDovozCP, ref DovozCPIdToFocus);
        }

        #endregion

        #region Událostní Metody

        /// <summary>
        /// F5 reloads the list and the toolbar, at most once every five seconds. For example,
        /// presses at 0 s and 3 s give one reload, and the next press after 5 s gives another.
        /// Return and Delete act only when rows exist, a row is focused and the user lacks the
        /// Expedice bit.
        /// </summary>
        private void GridDovozCP_KeyDown(object sender, KeyEventArgs ea)
        {
            if (ea.KeyData == Keys.F5 && ea.KeyData == Keys.F5 && (DateTime.Now - _F5TimerStartDate > TimeSpan.FromSeconds(5)))
            {
                _F5TimerStartDate = DateTime.Now;
                try
                {
                    // The finally block puts the cursor back even if the reload throws.
                    Cursor.Current = Cursors.WaitCursor;
                    NačtiDovozCPSeznam(null);
                    NastavOvládacíLištu(false);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
                // Returns right after a reload, so F5 never reaches the Return and Delete handling
                // below.
                return;
            }

            if (GridDovozCP.DataRowCount == 0) return;
            if ((Uživatel.Oprávnění & Oprávnění.Expedice) != 0) return;
            if (GridDovozCP.FocusedDataRow == null) return;

            switch (ea.KeyData)
            {
                case Keys.Return:
                    // Uses the same path as a double-click with null arguments. The handler does
                    // not read them.
                    GridDovozCP_DoubleClickRow(null, null);
                    NastavOvládacíLištu(false);
                    break;

                case Keys.Delete:
                    // Delete goes through the controller, so it follows the same path as the
                    // toolbar Smazat action.
                    GetModulController.OnSmazat();
                    NastavOvládacíLištu(false);
                    break;
            }
        }

        /// <summary>
        /// A double-click on an info, UhrazeniCD or MRN cell opens the dialog for that column and
        /// stops. Otherwise the document is loaded fresh and opened in an edit form when its state,
        /// H03B and ownership allow it. In every other case it is shown read-only in a browser.
        /// </summary>
        private void GridDovozCP_DoubleClickRow(object sender, EventArgs ea)
        {
            try
            {
                // Matches every column whose name starts with "colInfo". The focused column name
                // is passed along with Info to Info9, so the dialog knows which field was clicked.
                if (GridDovozCP.gridView.FocusedColumn.Name.StartsWith("colInfo"))
                {
                    FormInfo frmInfo = new FormInfo(mc.Páťa, (int)GridDovozCP.FocusedDataRow["Id"], GridDovozCP.FocusedDataRow["Info"].ToString(), TypDokladu.DovozCP,
                                                    GridDovozCP.FocusedDataRow["Info2"].ToString(), GridDovozCP.FocusedDataRow["Info3"].ToString(), GridDovozCP.FocusedDataRow["Info4"].ToString(),
                                                    GridDovozCP.FocusedDataRow["Info5"].ToString(), GridDovozCP.FocusedDataRow["Info6"].ToString(), GridDovozCP.FocusedDataRow["Info7"].ToString(),
                                                    GridDovozCP.FocusedDataRow["Info8"].ToString(), GridDovozCP.FocusedDataRow["Info9"].ToString(), GridDovozCP.gridView.FocusedColumn.Name,
                                                    MainController.Instance.CustomInfoColumnNames);
                    frmInfo.ShowDialog();
                    return;
                }
                if (GridDovozCP.gridView.FocusedColumn.Name == "colUhrazeniCD")
                {
                    FormUhrazeniCD frmUhrazeniCD = new FormUhrazeniCD(mc.Páťa, (int)GridDovozCP.FocusedDataRow["Id"],
                                                                                GridDovozCP.FocusedDataRow["UhrazeniCD"].ToString());
                    frmUhrazeniCD.ShowDialog();
                    return;
                }
                if (GridDovozCP.gridView.FocusedColumn.Name == "colMrn")
                {
                    FormStavMrn frmMrn = new FormStavMrn(GridDovozCP.FocusedDataRow["MRN"].ToString(), TypDokladu.DovozCP);
                    frmMrn.ShowDialog();
                    return;
                }
            }

            catch (Exception){}

            // Expedition users may use the column dialogs above but cannot open the document.
            if ((Uživatel.Oprávnění & Oprávnění.Expedice) != 0) return;

            Cursor.Current = Cursors.WaitCursor;
            
            // The document is reloaded by Id and parsed, so the checks below use current data and
            // not the grid row.
            DovozCP dovozCP = DovozCP.Parse(mc.Číselníky, mc.Páťa.NactiDovozCP((int)GridDovozCP.FocusedDataRow["Id"]));

            bool lzeEditovat = true;
            // Documents in PodminecneDokonceny or CeleUvolneno are editable only with H03B "B" or
            // "C". Otherwise a message is shown and the document opens read-only in the browser.
            if ((dovozCP.Stav == DovozCPStav.PodminecneDokonceny || dovozCP.Stav == DovozCPStav.CeleUvolneno) && dovozCP.H03B != "B" && dovozCP.H03B != "C")
            {
                XtraMessageBox.Show("Tento typ dokladu v současném stavu nelze editovat.", "Doklad nelze editovat", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                lzeEditovat = false;
            }

            // A CeleUvolneno document with H03B "C" passes the check above but fails here, because
            // this list accepts only "B" for that state. It then opens in the browser with no
            // message.
            if (lzeEditovat &&
                (dovozCP.Stav == DovozCPStav.VNavrhu || dovozCP.Stav == DovozCPStav.DokonceniVyreseni || dovozCP.Stav == DovozCPStav.Akceptován
                || dovozCP.Stav == DovozCPStav.VNavrhuOdmitnut || dovozCP.Stav == DovozCPStav.AWBProVyrizeni || dovozCP.Stav == DovozCPStav.VymerReset
                || dovozCP.Stav == DovozCPStav.PodminecneDokonceny
                || (dovozCP.Stav == DovozCPStav.CeleUvolneno && dovozCP.H03B == "B")
                || dovozCP.Stav == DovozCPStav.PrijatDovozEDDNevyreseny || dovozCP.Stav == DovozCPStav.VratkaPorizovana || dovozCP.Stav == DovozCPStav.OdpisPorizovan))
            {
                // The user may edit when they own the document, when they share its workplace and
                // hold RozhraníM1, or when they hold Administrátor.
                if (((dovozCP.VlastnikId == (ZallaDor.Common.CeleCislo)(long)Uživatel.Id) ||
                     (((Uživatel.Pracoviště == dovozCP.VlastnikPracoviste) && ((Uživatel.Oprávnění & Oprávnění.RozhraníM1) == Oprávnění.RozhraníM1))
                      || (((Uživatel.Oprávnění & Oprávnění.Administrátor) == Oprávnění.Administrátor)))))
                {
                    // States from VratkaPorizovana up to, but not including, OdpisPorizovan open the return
                    // form. OdpisPorizovan and later states open the summary form. Earlier states open
                    // the standard declaration form.
                    if (dovozCP.Stav >= DovozCPStav.VratkaPorizovana && dovozCP.Stav < DovozCPStav.OdpisPorizovan)
                    {
                        FrmDovozCP.FormVratka frmDovozCPV = new FrmDovozCP.FormVratka(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm,
                                                                                        (int)GridDovozCP.FocusedDataRow["Id"]);
                        frmDovozCPV.Icon = meltaRexIcon;
                        Cursor.Current = Cursors.Default;
                        frmDovozCPV.Show();
                    }
                    else if (dovozCP.Stav >= DovozCPStav.OdpisPorizovan)
                    {
                        FrmDovozCP.FormSO frmDovozCPSO = new FrmDovozCP.FormSO(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm,
                                                                                  (int)mc.GridDovozCP.FocusedDataRow["Id"]);
                        frmDovozCPSO.Icon = meltaRexIcon;
                        Cursor.Current = Cursors.Default;
                        frmDovozCPSO.Show();

                    }
                    else
                    {
                        // Passes null when the PovolitSPstDvojti license is enabled and "D" when
                        // it is not. Either form receives this value.
                        string mod = ZallaDor.Common.MeltaRexLicenseManager.Static.IsEnabled(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.PovolitSPstDvojti) ? null : "D";

                        // The FormDovozCPNew setting chooses the newer form, which also receives
                        // the current user. Without it, the older form opens.
                        if (ConfigurationSettings.AppSettings["FormDovozCPNew"] != null && ConfigurationSettings.AppSettings["FormDovozCPNew"].ToLower().Trim() == "true")
                        {
                            FrmDovozCP.FormDovozCP frmDovozCP = new FrmDovozCP.FormDovozCP(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, dovozCP, mc.Uživatel, mod);
                            frmDovozCP.Icon = meltaRexIcon;
                            Cursor.Current = Cursors.Default;
                            frmDovozCP.Show(mc.mainForm);
                        }
                        else
                        {
                            FrmDovozCP.FormDovozCPOld frmDovozCP = new FrmDovozCP.FormDovozCPOld(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, dovozCP, mod);
                            frmDovozCP.Icon = meltaRexIcon;
                            Cursor.Current = Cursors.Default;
                            frmDovozCP.Show(mc.mainForm);
                        }
                    }
                    // Returns so that an edit form and the browser are never both shown.
                    return;
                }
            }

            // The fallback for every case that did not open an edit form: the document opens
            // read-only in a maximized browser window.
            BrowserForm bf = new BrowserForm(mc.Páťa.ProhledniDovozCP((int)GridDovozCP.FocusedDataRow["Id"]), false);
            bf.Text = @"Dovoz";
            bf.Icon = meltaRexIcon;
            bf.WindowState = FormWindowState.Maximized;
            Cursor.Current = Cursors.Default;
            
            bf.Show();
        }

        /// <summary>
        /// Changes of focus while the grid data is being replaced are ignored. The toolbar is
        /// refreshed only while DovozCP is the current module.
        /// </summary>
        private void GridDovoz_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (GridDovozCP.IsDataChanging) return;

            if (ModulyController.aktualniTypModulu == TypModuluEnum.DovozCP)
            {
                NastavOvládacíLištu(false);
            }
        }

        /// <summary>
        /// Supplies and stores the unbound "Selected" checkbox value, kept in selectedId by
        /// document Id. Reading gives true for ids in the set. Writing adds the id when checked,
        /// without adding duplicates, and removes it when cleared. It then refreshes the toolbar,
        /// so the batch-action flags follow the count.
        /// </summary>
        private void GridDovozCP_CustomColumnDataEventHandler(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.Name != "colSelected") return;

            long docId = -1;
            try
            {
                // Converts the list-source index to a row handle so the row's Id can be read. If
                // that fails, the event is left unset.
                int rowHandle = GridDovozCP.gridView.GetRowHandle(e.ListSourceRowIndex);
                docId = (int)GridDovozCP.gridView.GetDataRow(rowHandle)["Id"];
            }
            catch { return; }

            if (e.IsGetData)
                e.Value = GridDovozCP.selectedId.Contains(docId);

            if (e.IsSetData)
            {
                if ((bool)e.Value)
                {
                    if (!GridDovozCP.selectedId.Contains(docId)) GridDovozCP.selectedId.Add(docId);
                }
                else
                {
                    if (GridDovozCP.selectedId.Contains(docId)) GridDovozCP.selectedId.Remove(docId);
                }

                NastavOvládacíLištu(false);
            }
        }

        /// <summary>
        /// Posts the checkbox edit at once, so the unbound column stores the value when the box is
        /// clicked and not only when the cell is left.
        /// </summary>
        private void ColSelected_EditValueChanged(object sender, EventArgs e)
        {
            GridDovozCP.FocusedView.PostEditor();
        }

        /// <summary>
        /// Shows the context menu only for a right-click that lands on a row cell. Clicks on
        /// headers or empty space do nothing.
        /// </summary>
        private void GridDovoz_MouseUp(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi =
                (((GridView)((DevExpress.XtraGrid.GridControl)sender).FocusedView)).CalcHitInfo(e.Location);

            if (e.Button == MouseButtons.Right && hi.InRowCell)
            {
                ShowContextMenu();
            }
        }

        #endregion

        /// <summary>
        /// Saves the grid layout as a string into the settings object it is given, which
        /// RestoreLayout reads back.
        /// </summary>
        public override void SaveLayoutToNastaveniString(UživatelskéNastavení nastavení)
        {
            nastavení.GridDovozCPLayout = GridDovozCP.SaveLayoutToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. It creates the grid, hides the navigator's edit buttons, starts with no
        /// focused row and attaches the double-click, key and mouse-up handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.GridDovozCP = new meltaRex.UserControls.OldCustomControls.DovozCPGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.GridDovozCP)).BeginInit();
            this.SuspendLayout();
            // 
            // GridDovozCP
            // 
            this.GridDovozCP.DataSource = null;
            this.GridDovozCP.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // GridDovozCP.EmbeddedNavigator
            // 
            this.GridDovozCP.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.GridDovozCP.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.GridDovozCP.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.GridDovozCP.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.GridDovozCP.EmbeddedNavigator.Buttons.First.Hint = "První záznam";
            this.GridDovozCP.EmbeddedNavigator.Buttons.Last.Hint = "Poslední záznam";
            this.GridDovozCP.EmbeddedNavigator.Buttons.Next.Hint = "Další záznam";
            this.GridDovozCP.EmbeddedNavigator.Buttons.NextPage.Hint = "Další stránka";
            this.GridDovozCP.EmbeddedNavigator.Buttons.Prev.Hint = "Předchozí záznam";
            this.GridDovozCP.EmbeddedNavigator.Buttons.PrevPage.Hint = "Předchozí stránka";
            this.GridDovozCP.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.GridDovozCP.FocusedRowHandle = -2147483648;
            this.GridDovozCP.Location = new System.Drawing.Point(0, 0);
            this.GridDovozCP.Name = "GridDovozCP";
            this.GridDovozCP.Size = new System.Drawing.Size(502, 310);
            this.GridDovozCP.TabIndex = 0;
            this.GridDovozCP.UseEmbeddedNavigator = true;
            this.GridDovozCP.DoubleClickRow += new System.EventHandler(this.GridDovozCP_DoubleClickRow);
            this.GridDovozCP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridDovozCP_KeyDown);
            this.GridDovozCP.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GridDovoz_MouseUp);
            // 
            // XucModulDovozCP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridDovozCP);
            this.Name = "XucModulDovozCP";
            ((System.ComponentModel.ISupportInitialize)(this.GridDovozCP)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

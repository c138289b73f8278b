/*
 * Base WinForms/DevExpress user control for document-list modules; subclasses provide the grids
 * and module controller by overriding the virtual properties, which throw NotImplementedException
 * here. Init binds the control to the MainController singleton, may restore a saved grid layout,
 * then calls the OnInit hook. List data arrives in two ways: MergeDataSource merges a DataTable
 * into Grid under a lock according to the notified operation, while NactiSeznam rebinds or reloads
 * the server-mode source of GridM and restores focus. After data or focus changes,
 * NastavOvládacíLištu sets default action flags on the module controller, lets the
 * NastavOvladaciListu hook adjust them, and pushes the result to the MainController. Grid layouts
 * are saved to and restored from the user's settings through matching switches on TypModulu.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Data.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF;
using meltaRex.Base.Enums;
using meltaRex.Menu;
using meltaRex.UserControls.OldCustomControls;

namespace meltaRex.UserControls.Moduly
{
    /// <summary>
    /// Members that read mc (ContextMenuInGrid, Uživatel, meltaRexIcon, the toolbar and grid
    /// handlers) need Init to have run first, because mc stays null until then.
    /// </summary>
    public class XucBaseModul : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Static, so one context menu is shared by every module instance; it is created on first
        /// access using the bar manager of whichever instance asks first.
        /// </summary>
        private static ContextMenuProModul _menu;
        /// <summary>
        /// Set to true in the finally block of MergeDataSource, so it becomes true even when the
        /// merge throws.
        /// </summary>
        public bool IsDataValid;

        /// <summary>
        /// Assigned in Init from MainController.Instance; before that, any member that dereferences
        /// it throws NullReferenceException.
        /// </summary>
        public meltaRex.Controllers.MainController mc;
        protected meltaRex.Controllers.IModulController _modulController;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Defaults to None; RestoreLayout and SaveLayoutToNastaveniString switch on this value,
        /// and with None neither of them touches the layout.
        /// </summary>
        protected internal TypModuluEnum TypModulu = TypModuluEnum.None;

        /// <summary>
        /// Serializes MergeDataSource calls on one instance, so two merges cannot replace or edit
        /// the bound table at the same time.
        /// </summary>
        private object mergeLockObject = new object();

        /// <summary>
        /// Guards the rebinding part of NactiSeznam; the UI-thread check runs before the lock is
        /// taken.
        /// </summary>
        readonly object _contextNactiSeznamLock = new object();

        /// <summary>
        /// Starts at construction time, so an F5 press within the first five seconds after the
        /// control is created is ignored by Grid_KeyDown.
        /// </summary>
        private DateTime _F5TimerStartDate = DateTime.Now;

        public XucBaseModul()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lazily builds the shared menu and calls FillBase only once; each later call of
        /// ShowContextMenu rebuilds its items from the current actions.
        /// </summary>
        protected ContextMenuProModul ContextMenuInGrid
        {
            get
            {
                if (_menu == null)
                {
                    _menu = new ContextMenuProModul();
                    _menu.Manager = mc.mainForm.barManager1;
                    _menu.FillBase();
                }
                return _menu;
            }
        }

        /// <summary>
        /// Forwards to the MainController's user; returns null when mc has no user, which Init
        /// checks before restoring a layout.
        /// </summary>
        protected ZallaDor.Ncts.Klient.Uživatel Uživatel
        {
            get { return mc.Uživatel; }
        }

        public Icon meltaRexIcon
        {
            get { return mc.meltaRexIcon; }
        }

        /// <summary>
        /// Grid, GridSS and GridM all throw unless overridden; MergeDataSource needs Grid, while
        /// NactiSeznam, focus restoring, layout handling and the message-list handlers need GridM.
        /// </summary>
        public virtual NctsGridControl Grid
        {
            get { throw (new NotImplementedException()); }
        }


        public virtual DocGrid GridSS
        {
            get { throw (new NotImplementedException()); }
        }

        public virtual ModulGrid GridM
        {
            get { throw (new NotImplementedException()); }
        }

        /// <summary>
        /// Rebuilds the grid menu from mc.AkceVsechny on every call and then shows it at the
        /// current mouse position.
        /// </summary>
        protected void ShowContextMenu()
        {
            ContextMenuInGrid.BuildForGridContextMenu(mc.AkceVsechny);
            ContextMenuInGrid.ShowPopup(Cursor.Position);
        }

        /// <summary>
        /// Must be overridden; NastavOvládacíLištu, SetForExpeditors and the logging at the end of
        /// MergeDataSource all read it.
        /// </summary>
        public virtual meltaRex.Controllers.IModulController GetModulController
        {
            get
            {
                throw (new NotImplementedException());
            }
        }

        /// <summary>
        /// Resets a fixed set of action flags to base defaults, lets the subclass hook change them,
        /// then publishes them to the MainController; any exception from these steps is logged and
        /// swallowed.
        /// </summary>
        internal protected void NastavOvládacíLištu(bool refresh=false)
        {
            // Read outside the try block, so a NotImplementedException from a module that does not
            // override it reaches the caller instead of being logged.
            var modulPodkladu = GetModulController;

            // Processes pending window messages, so other UI event handlers can run here, both
            // before and after the flags are changed.
            Application.DoEvents();
            // Cleared on every call before the hook runs, so override texts left from an earlier
            // call do not survive into this one.
            mc.OverrideTexts.Clear();

            try
            {
                // Only the flags listed here get a default; any other flag keeps the value it
                // already had, for example from ResetMenuItems.
                modulPodkladu.IsEnabledEvidenceVyvozu = false;
                modulPodkladu.IsEnabledSetreni = false;
                modulPodkladu.IsEnabledDavkaL3O = false;

                modulPodkladu.IsEnabledKopieDoTIR = false;
                modulPodkladu.IsEnabledKopieDoTcpV = false;
                modulPodkladu.IsEnabledKopieDoSD = false;

                modulPodkladu.IsEnabledTisk = false;
                modulPodkladu.IsEnabledTiskSD = false;
                modulPodkladu.IsEnabledTiskSDFull = false;
                modulPodkladu.IsEnabledTiskESDFull = false;
                modulPodkladu.IsEnabledTisk2 = false;
                modulPodkladu.IsEnabledTiskEUR = false;
                modulPodkladu.IsEnabledTiskCOR = false;
                modulPodkladu.IsEnabledTiskATR = false;
                modulPodkladu.IsEnabledTiskStitku = false;
                modulPodkladu.IsEnabledNovyManifest = false;
                // The message list action is enabled by default, unlike the other defaults in this
                // block.
                modulPodkladu.IsEnabledSeznamZprav = true;
                modulPodkladu.IsEnabledZpatky = false;
                modulPodkladu.IsEnabledPotvrzeniVymeru = false;
                modulPodkladu.IsEnabledPotvrzeniOdletu = false;
                modulPodkladu.IsEnabledCelniVymer = false;
                modulPodkladu.IsEnabledPrilohy = false;
                modulPodkladu.IsEnabledKopieDoCMR = false;
                modulPodkladu.IsEnabledKopieDoEUR1 = false;
                modulPodkladu.IsEnabledOPSYS = false;
                modulPodkladu.IsEnabledKopieDoDovozu = false;
                modulPodkladu.IsEnabledKopieDoVystupu = false;
                modulPodkladu.IsEnabledKopieDoPresunSD = false;
                modulPodkladu.IsEnabledKopieDoDovozZNH = false;
                modulPodkladu.IsEnabledDotazStavSD = false;
                modulPodkladu.IsEnabledRozporNKs = false;
                modulPodkladu.IsEnabledNaslednaEvidence = false;
                modulPodkladu.IsEnabledZaznamy = false;
                modulPodkladu.IsEnabledZaznamyStav = false;
                modulPodkladu.IsEnabledPZS = false;
                modulPodkladu.IsEnabledEvidence = false;
                modulPodkladu.IsEnabledImport2 = false;
                modulPodkladu.IsEnabledNovyUkonceniVyvozuSo = false;
                modulPodkladu.IsEnabledDodatečnéJSD = false;
                modulPodkladu.IsEnabledDodatečnéJSD = false;
                // Copying a cell to the clipboard and the service action are enabled by default;
                // the hook may still switch them off.
                modulPodkladu.IsEnabledKopirovatBunkuDoClipboardu = true;
                modulPodkladu.IsEnabledServis = true;
                modulPodkladu.IsEnabledNovyVratka = false;
                modulPodkladu.IsEnabledPotvrditVratku = false;
                modulPodkladu.IsEnabledPrijmovyDoklad = false;

                modulPodkladu.IsEnabledNovyOdpis = false;
                modulPodkladu.IsEnabledOdpisZeZR = false;

                modulPodkladu.IsEnabledNovyZD = false;
                modulPodkladu.IsEnabledNovyPresunSD = false;

                modulPodkladu.IsEnabledAzsProdlouzeni = false;
                modulPodkladu.IsEnabledZakazatKopii = false;

                // The hook must run after the defaults above so that its settings win; calling it
                // earlier would let the defaults overwrite them.
                NastavOvladaciListu();
                // The MainController copies the action states from the controller first, and only
                // then is the change event fired, so listeners see the new states.
                mc.AktualizujStavAkciZModulu(modulPodkladu);
                mc.FireAkceChanged();
            }
            catch (Exception ex)
            {
                // The message is logged together with the full exception text; the caller gets no
                // error.
                Log.Write(string.Format("Došlo k méně závažné chybě v uživatelském rozhraní.{0}{1}", Environment.NewLine, ex.ToString()));
            }
            Application.DoEvents();
        }


        /// <summary>
        /// Switches the module into a reduced mode: disables a wider set of actions than
        /// NastavOvládacíLištu, including editing, sending and printing, leaves only copying a cell
        /// to the clipboard enabled, hides the navigation items of three module groups, then runs
        /// the VirtSetForExpeditors hook. It does not publish the flags to the MainController
        /// itself.
        /// </summary>
        internal void SetForExpeditors()
        {
            var modulPodkladu = GetModulController;

            modulPodkladu.IsEnabledOdeslat = false;
            modulPodkladu.IsEnabledNovySpolecnyTranzit = false;
            modulPodkladu.IsEnabledImport = false;
            modulPodkladu.IsEnabledEvidencniKniha = false;
            modulPodkladu.IsEnabledUpravit = false;
            modulPodkladu.IsEnabledSmazat = false;
            modulPodkladu.IsEnabledProhlednout = false;
            modulPodkladu.IsEnabledKopirovat = false;
            modulPodkladu.IsEnabledStorno = false;
            modulPodkladu.IsEnabledExport = false;
            modulPodkladu.IsEnabledInfoOVykladce = false;

            modulPodkladu.IsEnabledTiskTDD = false;
            modulPodkladu.IsEnabledTiskVDD = false;
            modulPodkladu.IsEnabledTiskEUR = false;
            modulPodkladu.IsEnabledTiskCOR = false;
            modulPodkladu.IsEnabledTiskATR = false;
            modulPodkladu.IsEnabledTiskAD = false;
            modulPodkladu.IsEnabledTiskHS = false;
            modulPodkladu.IsEnabledTisk = false;

            modulPodkladu.IsEnabledFiltr = false;
            modulPodkladu.IsEnabledEvidenceVyvozu = false;
            modulPodkladu.IsEnabledSetreni = false;
            modulPodkladu.IsEnabledPosledniZprava = false;
            modulPodkladu.IsEnabledVykonUzivatelu = false;
            modulPodkladu.IsEnabledVyuzitiZaruk = false;
            modulPodkladu.IsEnabledNovyPodleSablony = false;
            modulPodkladu.IsEnabledUpravitSablonu = false;
            modulPodkladu.IsEnabledUlozitNastaveni = false;
            modulPodkladu.IsEnabledReseniNesrovnalosti = false;
            modulPodkladu.IsEnabledOvereniSP = false;

            modulPodkladu.IsEnabledKopieDoTIR = false;
            modulPodkladu.IsEnabledKopieDoTcpV = false;
            modulPodkladu.IsEnabledKopieDoSD = false;
            modulPodkladu.IsEnabledDavkaL3O = false;

            modulPodkladu.IsEnabledCelniVymer = false;
            modulPodkladu.IsEnabledPrilohy = false;
            modulPodkladu.IsEnabledKopieDoCMR = false;
            modulPodkladu.IsEnabledKopieDoEUR1 = false;
            modulPodkladu.IsEnabledOPSYS = false;
            modulPodkladu.IsEnabledKopieDoDovozu = false;
            modulPodkladu.IsEnabledKopieDoVystupu = false;
            modulPodkladu.IsEnabledKopieDoPresunSD = false;
            modulPodkladu.IsEnabledKopieDoDovozZNH = false;
            modulPodkladu.IsEnabledDotazStavSD = false;
            modulPodkladu.IsEnabledRozporNKs = false;
            modulPodkladu.IsEnabledNaslednaEvidence = false;
            modulPodkladu.IsEnabledZaznamy = false;
            modulPodkladu.IsEnabledZaznamyStav = false;

            modulPodkladu.IsEnabledNovyUkonceniVyvozuSo = false;
            modulPodkladu.IsEnabledDodatečnéJSD = false;

            modulPodkladu.IsEnabledNovyVratka = false;
            modulPodkladu.IsEnabledPotvrditVratku = false;
            modulPodkladu.IsEnabledPrijmovyDoklad = false;

            modulPodkladu.IsEnabledNovyOdpis = false;
            modulPodkladu.IsEnabledOdpisZeZR = false;

            modulPodkladu.IsEnabledNovyZD = false;
            modulPodkladu.IsEnabledNovyPresunSD = false;

            modulPodkladu.IsEnabledAzsProdlouzeni = false;
            modulPodkladu.IsEnabledZakazatKopii = false;

            // The only action this method switches on; every other flag it touches is disabled.
            modulPodkladu.IsEnabledKopirovatBunkuDoClipboardu = true;

            // The key of each dictionary entry is cast to NavBarItem and hidden; these loops are
            // outside the try block, so a failing cast reaches the caller.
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

            // Only the subclass hook is guarded; its exceptions are logged and swallowed.
            try
            {
                VirtSetForExpeditors();
            }
            catch (Exception ex)
            {
                Log.Write(string.Format("Došlo k méně závažné chybě v uživatelském rozhraní.{0}{1}", Environment.NewLine, ex.ToString()));
            }
        }

        /// <summary>
        /// Inicializuje rozhraní modulu po spuštění aplikace
        /// </summary>
        public void Init()
        {
            // Must come first, because the Uživatel property and everything after it read mc.
            mc = meltaRex.Controllers.MainController.Instance;
            try
            {
                // Restores the layout only when a user exists and the user's LayoutVersion setting
                // equals 9; any exception while restoring is swallowed so that OnInit still runs.
                if (Uživatel != null && Uživatel.Nastavení.LayoutVersion == 9)
                {
                    RestoreLayout();
                }
            }
            catch
            {

            }

            // Runs on every Init, whether or not a layout was restored.
            OnInit();
        }

        /// <summary>
        /// Aktivuje modul
        /// </summary>
        public void ActivateModul()
        {
            // Forwards to the OnActivateModul hook; the base class does nothing on activation.
            OnActivateModul();
        }

        /// <summary>
        /// Overwrites one row of the destination in place. It acts only when the source has exactly
        /// one row whose Id equals id and the destination has exactly one row with that Id. Every
        /// destination column is then copied by name, so the source must contain each of those
        /// columns. Example: id 42 with a one-row source whose Id is 42 replaces all columns of the
        /// destination row 42; a source with zero or two rows changes nothing.
        /// </summary>
        private void CopyRowById(DataTable tableDestination, DataTable tableSource, int id)
        {
            if (tableSource.Rows.Count == 1)
            {
                DataRow sourceRow = tableSource.Rows[0];
                if (Convert.ToInt32(sourceRow["Id"]) == id)
                {
                    // The filter is built from an int, so it is always a plain numeric comparison
                    // such as "Id = 42".
                    DataRow[] destinationRows = tableDestination.Select(String.Format("Id = {0}", id));
                    if (destinationRows.Length == 1)
                    {
                        foreach (DataColumn column in tableDestination.Columns)
                        {
                            destinationRows[0][column.ColumnName] = sourceRow[column.ColumnName];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Brings new rows into Grid. With no args, or an operation of __Nevysvětleno__ or Refresh,
        /// the whole table is replaced; otherwise only the notified row is added, updated or
        /// deleted in the table already bound. Afterwards the active module's toolbar is refreshed,
        /// a full garbage collection runs, and a process value is appended to the process info
        /// file.
        /// </summary>
        public void MergeDataSource(DataTable dataTable, SeznamIdEventArgs sa = null)
        {
            lock(mergeLockObject)
            {
                // The current table is kept before any change so it can be disposed after
                // replacement or edited in place for incremental operations.
                var oldDataSource = Grid.DataSource;
                try
                {
                    // Marks the grid as changing for the whole update; the outer finally clears it
                    // again even if the merge throws.
                    Grid.IsDataChanging = true;
                    // Suspends view updates while the data changes; the inner finally always pairs
                    // this with EndDataUpdate.
                    Grid.gridView.BeginDataUpdate();
                    try
                    {

                    // Full replacement: the new table is bound first, and the previous one is
                    // disposed only after the grid no longer uses it.
                    if (sa == null || sa.typOperace == TypOperace.__Nevysvětleno__ || sa.typOperace == TypOperace.Refresh)
                    {
                        Grid.DataSource = dataTable;
                        if (oldDataSource != null)
                        {
                            oldDataSource.Dispose();
                        }
                    }
                    else if (oldDataSource != null)
                    {
                        // Incremental operations need an existing table; if nothing is bound yet,
                        // the incoming dataTable is ignored for these operations.
                        switch (sa.typOperace)
                        {
                            case TypOperace.New:
                            case TypOperace.Read:
                                // A new document's row (or one read again) is imported only when
                                // the reload returned exactly one row and its Id matches the notified Id. Any other result leaves
                                // the bound table unchanged.
                                if (dataTable.Rows.Count == 1 && Convert.ToInt32(dataTable.Rows[0]["Id"]) == sa.Id)
                                {
                                    // ImportRow copies the row into the bound table, so dataTable
                                    // can be discarded afterwards.
                                    oldDataSource.ImportRow(dataTable.Rows[0]);
                                }
                                break;
                            case TypOperace.Update:
                                CopyRowById(oldDataSource, dataTable, sa.Id);
                                break;
                            // A row is deleted only when exactly one row matches the Id; Delete
                            // only marks it, and AcceptChanges below removes it from the table.
                            case TypOperace.Delete:
                                var rows1 = oldDataSource.Select(String.Format("Id = {0}", sa.Id));
                                if (rows1.Length == 1)
                                {
                                    rows1[0].Delete();
                                }
                                break;
                        }
                        // Commits pending changes on the bound table: rows marked deleted are
                        // removed and the other changed rows become Unchanged. This runs for every
                        // incremental operation, including types the switch does not handle.
                        oldDataSource.AcceptChanges();
                    }
                    }
                    finally
                    {
                        Grid.gridView.EndDataUpdate();
                    }
                    // Runs after EndDataUpdate, so the view scrolls to the focused row using the
                    // finished data.
                    Grid.MakeVisibleFocusedRow();
                    // The toolbar is refreshed on the module that is currently active, which may
                    // be a different module from the one whose data was merged.
                    XucBaseModul modul = meltaRex.Controllers.ModulyController.GetModul(meltaRex.Controllers.ModulyController.aktualniTypModulu, false, true);
                    if (modul != null) modul.NastavOvládacíLištu(false);
                }
                finally
                {
                    Grid.IsDataChanging = false;
                    // Both steps run even when the merge fails, so the grid never stays marked as
                    // changing.
                    this.IsDataValid = true;
                }
            }
            // Forces a full garbage collection after every merge, outside the lock.
            GC.Collect();
            // Appends a record naming the module type, so GetModulController must be overridden
            // even for modules that only merge data.
            ProcessController.ProcessInfoFile.AppendValueToFile(new ProcessController.ProcessValue("POSTLINE - XucBaseModul", GetModulController.TypModulu.ToString() + " DataSource"));

        }

        protected virtual void OnInit()
        {
        }

        /// <summary>
        /// Loads or refreshes GridM. Calls from another thread are re-posted to the UI thread with
        /// the same argument. Only a LinqServerModeSource, or no source at all, is handled. With no
        /// source, or with no args, a new source is bound and focus is restored to the previous or
        /// newest record; with any non-null args the existing source is reloaded in place.
        /// </summary>
        internal virtual void NactiSeznam(SeznamIdEventArgs sa = null)
        {
            if (GridM.InvokeRequired)
            {
                // Invoke blocks the calling thread until the UI thread has finished the call, then
                // this call returns.
                Invoke(new meltaRex.Controllers.MainController.ThreadSafetyDelegate(NactiSeznam), new object[] { sa });
                return;
            }

            TypDokladu typDokladu = GridM.ModulTypDokadu;
            LinqServerModeSource dataSource = GridM.DataSource as DevExpress.Data.Linq.LinqServerModeSource;
            if ((dataSource == null) && (GridM.DataSource != null))
            {
                return; // jiny datasource nebudeme pripadne refreshovat
            }
            lock (_contextNactiSeznamLock)
            {
                // First binding: nothing is bound yet, so a new document source is created for the
                // user's document type.
                if (dataSource == null)
                {
                    // Example: an empty grid gives -1, which the next step replaces with the Id of
                    // the newest record for this user and document type.
                    var focusID = GridM.DataRowCount > 0 ? GridM.FocusedId : -1;
                    if (focusID < 0) // bez fokusu se vybere nejnovější záznam
                    {
                        focusID = Queries
                            .GetIdNejnovejsihoZaznamu(Queries
                                .GetQueryableSource(Uživatel, typDokladu, null));
                    }
                    // When showSelected is on, the source is restricted to selectedId; otherwise
                    // null is passed and no such restriction applies.
                    GridM.DataSource = Queries
                        .DocumentSource(Uživatel, typDokladu,
                        GridM.showSelected ? GridM.selectedId : null, null );
                    ObnovFokusVGridu(focusID);
                    return;
                }

                // Any non-null args, whatever their operation, only reload the existing source;
                // exceptions from Reload are swallowed, and focus is not restored here.
                if (sa != null)
                {
                    try
                    {
                        GridM.Reload(true, -1);
                        return;
                    }
                    catch (Exception)
                    {
                        return;
                    }
                }
                // Without args, a new source object replaces the bound one, using the same focus
                // rule as the first binding.
                var docId = GridM.DataRowCount > 0 ? GridM.FocusedId : -1;
                if (docId < 0) // bez fokusu se vybere nejnovější záznam
                {
                    docId = Queries
                        .GetIdNejnovejsihoZaznamu(Queries
                            .GetQueryableSource(Uživatel, typDokladu, null));
                }

                GridM.DataSource = Queries
                    .DocumentSource(Uživatel, typDokladu,
                    GridM.showSelected ? GridM.selectedId : null, null );

                ObnovFokusVGridu(docId);
            }
        }

        protected virtual void NastavOvladaciListu()
        {
        }

        protected virtual void VirtSetForExpeditors()
        {
        }

        protected virtual void OnActivateModul()
        {
        }

        /// <summary>
        /// Restores focus after rebinding. An empty grid is left alone; an Id of zero or more is
        /// focused and, if the "ID" column contains it, scrolled into view; a negative Id such as
        /// -1 focuses and shows the first row.
        /// </summary>
        private void ObnovFokusVGridu(int predchoziFokusId)
        {
            if (GridM.DataRowCount == 0)
            {
                return;
            }
            if (predchoziFokusId >= 0)
            {
                GridM.FocusedId = predchoziFokusId;
                // LocateByValue returns a negative handle when no row has that ID, and then
                // nothing is scrolled.
                int rowHandle = GridM.gridView.LocateByValue("ID", predchoziFokusId);
                if (rowHandle >= 0)
                {
                    GridM.gridView.MakeRowVisible(rowHandle);
                }
            }
            else
            {
                GridM.gridView.FocusedRowHandle = 0;
                GridM.gridView.MakeRowVisible(0);
            }
        }

        /// <summary>
        /// Obnovuje layout uložený v nastavení uživatele
        /// </summary>
        protected virtual void RestoreLayout()
        {
            // Copies the saved layout string for the current module type into GridM.userLayout.
            // DovozZNH, Intrastat, None and any unlisted type leave the layout untouched. Init
            // calls this only when the user's LayoutVersion equals 9.
            switch (TypModulu)
            {
                case TypModuluEnum.DovozDU:
                    GridM.userLayout = Uživatel.Nastavení.GridDovozDULayout;
                    break;
                case TypModuluEnum.DovozPN:
                    GridM.userLayout = Uživatel.Nastavení.GridDovozPNLayout;
                    break;
                case TypModuluEnum.DovozZNH_v2:
                    GridM.userLayout = Uživatel.Nastavení.GridDovozZNH_v2Layout;
                    break;
                case TypModuluEnum.DovozCP_v2:
                    GridM.userLayout = Uživatel.Nastavení.GridDovozCP_v2Layout;
                    break;
                case TypModuluEnum.ETDO_v2:
                    GridM.userLayout = Uživatel.Nastavení.GridETDO_v2Layout;
                    break;
                case TypModuluEnum.ETDU_v2:
                    GridM.userLayout = Uživatel.Nastavení.GridETDU_v2Layout;
                    break;
                case TypModuluEnum.Manifest_v2:
                    GridM.userLayout = Uživatel.Nastavení.GridManifest_v2Layout;
                    break;
                case TypModuluEnum.Vystup_v2:
                    GridM.userLayout = Uživatel.Nastavení.GridVystup_v2Layout;
                    break;
                case TypModuluEnum.VystupEXS_v2:
                    GridM.userLayout = Uživatel.Nastavení.GridVystupEXS_v2Layout;
                    break;
                case TypModuluEnum.Vyvoz_v2:
                    GridM.userLayout = Uživatel.Nastavení.GridVyvoz_v2Layout;
                    break;
                case TypModuluEnum.TranzitPrijaty_v2:
                    GridM.userLayout = Uživatel.Nastavení.GridTcpP_v2Layout;
                    break;
                case TypModuluEnum.TranzitVydany_v2:
                    GridM.userLayout = Uživatel.Nastavení.GridTcpV_v2Layout;
                    break;
                case TypModuluEnum.Zpravy:
                    GridM.userLayout = Uživatel.Nastavení.SeznamZprávLayout;
                    break;
                case TypModuluEnum.DovozZNH:
                    break;
                case TypModuluEnum.Intrastat:
                    break;
            }
        }

        /// <summary>
        /// Opens the focused message through the MainController; a double click on an empty grid
        /// does nothing.
        /// </summary>
        public void SeznamZpráv_DoubleClickRow(object sender, EventArgs ea)
        {
            if (GridM.DataRowCount == 0)
                return;
            mc.ZobrazZprávu(GridM.FocusedId);
        }

        /// <summary>
        /// Refreshes the toolbar on focus change only when the grid is not being reloaded and the
        /// active module type is Zpravy, so focus moves caused by data updates do not trigger it.
        /// </summary>
        public void GridSeznamZprav_FocusedRowChanged(object sender, EventArgs e)
        {
            if (GridM.IsDataChanging || meltaRex.Controllers.ModulyController.aktualniTypModulu != TypModuluEnum.Zpravy)
                return;
            NastavOvládacíLištu(false);
        }

        /// <summary>
        /// Shows the context menu only for a right click that lands on a row cell; clicks on
        /// headers or empty space are ignored.
        /// </summary>
        public void SeznamZpráv_MouseUp(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = ((DevExpress.XtraGrid.Views.Grid.GridView)GridM.gridControl.FocusedView)
                .CalcHitInfo(e.Location);
            if (e.Button == MouseButtons.Right && info.InRowCell)
            {
                ShowContextMenu();
            }
        }

        /// <summary>
        /// Uloží layout gridu do objektu nastavení uživatele
        /// </summary>
        /// <param name="nastavení"></param>
        public virtual void SaveLayoutToNastaveniString(ZallaDor.Ncts.Klient.UživatelskéNastavení nastavení)
        {
            // Mirror of RestoreLayout: each module type writes to the same settings property it is
            // restored from, so a new module type needs a case in both switches.
            switch (TypModulu)
            {
                case TypModuluEnum.DovozDU:
                    nastavení.GridDovozDULayout = GridM.SaveLayoutToString();
                    break;
                case TypModuluEnum.DovozPN:
                    nastavení.GridDovozPNLayout = GridM.SaveLayoutToString();
                    break;
                case TypModuluEnum.DovozZNH_v2:
                    nastavení.GridDovozZNH_v2Layout = GridM.SaveLayoutToString();
                    break;
                case TypModuluEnum.DovozCP_v2:
                    nastavení.GridDovozCP_v2Layout = GridM.SaveLayoutToString();
                    break;
                case TypModuluEnum.ETDO_v2:
                    nastavení.GridETDO_v2Layout = GridM.SaveLayoutToString();
                    break;
                case TypModuluEnum.ETDU_v2:
                    nastavení.GridETDU_v2Layout = GridM.SaveLayoutToString();
                    break;
                case TypModuluEnum.Manifest_v2:
                    nastavení.GridManifest_v2Layout = GridM.SaveLayoutToString();
                    break;
                case TypModuluEnum.Vystup_v2:
                    nastavení.GridVystup_v2Layout = GridM.SaveLayoutToString();
                    break;
                case TypModuluEnum.VystupEXS_v2:
                    nastavení.GridVystupEXS_v2Layout = GridM.SaveLayoutToString();
                    break;
                case TypModuluEnum.Vyvoz_v2:
                    nastavení.GridVyvoz_v2Layout = GridM.SaveLayoutToString();
                    break;
                case TypModuluEnum.TranzitPrijaty_v2:
                    nastavení.GridTcpP_v2Layout = GridM.SaveLayoutToString();
                    break;
                case TypModuluEnum.TranzitVydany_v2:
                    nastavení.GridTcpV_v2Layout = GridM.SaveLayoutToString();
                    break;
                case TypModuluEnum.Zpravy:
                    nastavení.SeznamZprávLayout = GridM.SaveLayoutToString();
                    break;
                case TypModuluEnum.DovozZNH:
                    break;
                case TypModuluEnum.Intrastat:
                    break;
            }
        }

        /// <summary>
        /// The base returns a new empty dictionary on each call; modules that have states override
        /// it.
        /// </summary>
        public virtual Dictionary<int, string> GetStates()
        {
            return new Dictionary<int, string>();
        }

        /// <summary>
        /// F5 reloads the list and refreshes the toolbar at most once every five seconds, and all
        /// other keys are ignored. The timestamp is updated before the reload, so a failing reload
        /// still counts. Example: presses at 0 s, 3 s and 6 s reload at 0 s and 6 s. Exceptions
        /// from the reload propagate after the cursor is reset.
        /// </summary>
        public virtual void Grid_KeyDown(KeyEventArgs ea)
        {
            if (ea.KeyData == Keys.F5)
            {
                if (DateTime.Now - _F5TimerStartDate > TimeSpan.FromSeconds(5))
                {
                    _F5TimerStartDate = DateTime.Now;
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        NactiSeznam(null);
                        NastavOvládacíLištu(false);
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Handles a double click on one of the info columns. Grid updating is paused for the whole
        /// call and restarted in the finally block. For a column whose name starts with
        /// colMetadata_Info, a dialog edits the nine info fields of the focused document, and on OK
        /// they are saved and the list is notified of an update. Returns true for such columns
        /// whether or not the dialog was confirmed, and false otherwise or when no row is focused.
        /// </summary>
        public virtual bool Grid_DoubleClickRow(TypDokladu typDokladu)
        {
            try
            {
                mc.StopGridUpdating();
                string fieldName = GridM.gridView.FocusedColumn.Name;

                if (fieldName.StartsWith("colMetadata_Info"))
                {
                    // The focused row must implement IDocument, otherwise the cast throws.
                    IDocument focusedDocumentRow =  (IDocument)GridM.gridView.GetFocusedRow();
                    if (focusedDocumentRow == null) return false;

                    // Removes the three-character prefix, so for example colMetadata_Info2 becomes
                    // Metadata_Info2, which is passed to the dialog.
                    fieldName = fieldName.Substring(3);
                    FormInfo f = new FormInfo(GridM.FocusedUUID , typDokladu, focusedDocumentRow, fieldName, meltaRex.Controllers.MainController.Instance.CustomInfoColumnNames);
                    f.ShowDialog();
                    if (f.DialogResult == DialogResult.OK)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        // All nine fields are written from the dialog, not only the one whose
                        // column was clicked.
                        focusedDocumentRow.Metadata_Info = f.txtInfo.Text;
                        focusedDocumentRow.Metadata_Info2 = f.txtInfo2.Text;
                        focusedDocumentRow.Metadata_Info3 = f.txtInfo3.Text;
                        focusedDocumentRow.Metadata_Info4 = f.txtInfo4.Text;
                        focusedDocumentRow.Metadata_Info5 = f.txtInfo5.Text;
                        focusedDocumentRow.Metadata_Info6 = f.txtInfo6.Text;
                        focusedDocumentRow.Metadata_Info7 = f.txtInfo7.Text;
                        focusedDocumentRow.Metadata_Info8 = f.txtInfo8.Text;
                        focusedDocumentRow.Metadata_Info9 = f.txtInfo9.Text;

                        // The change is saved first and then announced as an Update for this
                        // document's ID, so listeners reload data that is already stored.
                        Queries.SaveChangesGrid(typDokladu);
                        mc.Páťa.RaiseListInvalid(focusedDocumentRow.ID, TypOperace.Update, typDokladu);
                        Cursor.Current = Cursors.Default;
                    }
                    return true;
                }
                return false;
            }
            finally
            {
                mc.StartGridUpdating();
            }
        }

        /// <summary>
        /// Standard dispose pattern: the designer container is disposed only on an explicit
        /// dispose, then the base control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Clears every flag listed here on the given controller, including the clipboard, service
        /// and message-list actions that NastavOvládacíLištu turns back on. It neither calls the
        /// subclass hook nor publishes the states to the MainController.
        /// </summary>
        public void ResetMenuItems(meltaRex.Controllers.IModulController modulController)
        {
            modulController.IsEnabledObnovitSmazany = false;
            modulController.IsEnabledNovySpolecnyTranzit = false;
            modulController.IsEnabledNovyManifest = false;
            modulController.IsEnabledUpravit = false;
            modulController.IsEnabledKopirovat = false;
            modulController.IsEnabledSmazat = false;
            modulController.IsEnabledOdeslat = false;
            modulController.IsEnabledPotvrzeniVymeru = false;
            modulController.IsEnabledPotvrzeniOdletu = false;
            modulController.IsEnabledReseniNesrovnalosti = false;
            modulController.IsEnabledOvereniSP = false;
            modulController.IsEnabledStorno = false;
            modulController.IsEnabledPosledniZprava = false;
            modulController.IsEnabledSeznamZprav = false;
            modulController.IsEnabledProhlednout = false;

            modulController.IsEnabledTiskTDD = false;
            modulController.IsEnabledTiskTDDNew = false;
            modulController.IsEnabledTiskTBDD = false;
            modulController.IsEnabledTiskVDD = false;
            modulController.IsEnabledTiskAD = false;
            modulController.IsEnabledTiskHS = false;
            modulController.IsEnabledEvidenceVyvozu = false;

            modulController.IsEnabledFiltr = false;
            modulController.IsEnabledVyberVse = false;
            modulController.IsEnabledVyberZeSouboru = false;
            modulController.IsEnabledNovyPodleSablony = false;
            modulController.IsEnabledUpravitSablonu = false;
            modulController.IsEnabledImport = false;
            modulController.IsEnabledImport2 = false;
            modulController.IsEnabledExport = false;
            modulController.IsEnabledEvidencniKniha = false;
            modulController.IsEnabledVyuzitiZaruk = false;
            modulController.IsEnabledVykonUzivatelu = false;
            modulController.IsEnabledUlozitNastaveni = false;
            modulController.IsEnabledSetreni = false;
            modulController.IsEnabledDavkaL3O = false;

            modulController.IsEnabledKopieDoTIR = false;
            modulController.IsEnabledKopieDoTcpV = false;
            modulController.IsEnabledKopieDoSD = false;
            modulController.IsEnabledManipulace = false;
            modulController.IsEnabledTisk = false;
            modulController.IsEnabledTiskSD = false;
            modulController.IsEnabledTiskSDFull = false;
            modulController.IsEnabledTiskESDFull = false;
            modulController.IsEnabledTisk2 = false;
            modulController.IsEnabledTiskDV1 = false;
            modulController.IsEnabledTiskDD = false;
            modulController.IsEnabledTiskEUR = false;
            modulController.IsEnabledTiskCOR = false;
            modulController.IsEnabledTiskATR = false;
            modulController.IsEnabledTiskJSD = false;
            modulController.IsEnabledTiskJSDPlusAWB = false;
            modulController.IsEnabledTiskCeny = false;
            modulController.IsEnabledTiskPredlozeneDoklady = false;
            modulController.IsEnabledTiskVymerenePoplatky = false;
            modulController.IsEnabledTiskSeznamOdesilatelu = false;
            modulController.IsEnabledPredchoziDoklady = false;
            modulController.IsEnabledTiskCMR = false;
            modulController.IsEnabledNovyIMODGD = false;
            modulController.IsEnabledKopieDoCMR = false;

            modulController.IsEnabledVyberFiltr = false;
            modulController.IsEnabledVyberZrusit = false;
            modulController.IsEnabledVyberTiskDoc = false;
            modulController.IsEnabledVyberOdeslat = false;
            modulController.IsEnabledVyberSmazat = false;
            modulController.IsEnabledVyberINFOOdeslat = false;
            modulController.IsEnabledVyberKopieDoNovy = false;

            modulController.IsEnabledKopieDoEUR1 = false;
            modulController.IsEnabledOPSYS = false;
            modulController.IsEnabledKopieDoDovozu = false;
            modulController.IsEnabledKopieDoVystupu = false;
            modulController.IsEnabledKopieDoPresunSD = false;
            modulController.IsEnabledKopieDoDovozZNH = false;
            modulController.IsEnabledDotazStavSD = false;
            modulController.IsEnabledRozporNKs = false;
            modulController.IsEnabledNaslednaEvidence = false;
            modulController.IsEnabledZaznamy = false;
            modulController.IsEnabledZaznamyStav = false;
            modulController.IsEnabledPZS = false;
            modulController.IsEnabledEvidence = false;

            modulController.IsEnabledTiskStitku = false;
            modulController.IsEnabledTiskStitkuM = false;

            modulController.IsEnabledExportSeznamu = false;
            modulController.IsEnabledExportVDDPdf = false;
            modulController.IsEnabledInfoOVykladce = false;
            modulController.IsEnabledEvidencniKnihaVybraneDoklady = false;
            modulController.IsEnabledEvidenceVyvozuSelectedItem = false;
            modulController.IsEnabledSoupiskaJSD = false;
            modulController.IsEnabledSoupiskaZNH = false;
            modulController.IsEnabledKurzy = false;
            modulController.IsEnabledTiskSeznamu = false;
            modulController.IsEnabledTiskSeznamu2 = false;

            modulController.IsEnabledTiskSeznamu5 = false;

            modulController.IsEnabledTiskSeznamu6 = false;
            modulController.IsEnabledTiskSeznamVymer = false;
            modulController.IsEnabledTiskSeznamVymer2 = false;
            modulController.IsEnabledOdpisy = false;
            modulController.IsEnabledPrehledDokladu = false;
            modulController.IsEnabledTiskSeznamVyvozcu = false;

            modulController.IsEnabledKopieCY = false;
            modulController.IsEnabledKopieDoDDovoz = false;
            modulController.IsEnabledKopieDoDDovozZNH = false;
            modulController.IsEnabledDoplneniPE = false;
            modulController.IsEnabledServis = false;
            modulController.IsEnabledDoplnitDatumyPropusteni = false;

            modulController.IsEnabledZpatky = false;

            modulController.IsEnabledCelniVymer = false;
            modulController.IsEnabledPrilohy = false;
            modulController.IsEnabledOznacitJakoPrectene = false;
            modulController.IsEnabledOznacitVseJakoPrectene = false;
            modulController.IsEnabledInfoOVykladce = false;
            modulController.IsEnabledKopirovatBunkuDoClipboardu = false;
            modulController.IsEnabledNovyOPRI = false;
            modulController.IsEnabledNovyUkonceniVyvozuSo = false;
            modulController.IsEnabledDodatečnéJSD = false;
            modulController.IsEnabledNovyVratka = false;
            modulController.IsEnabledNovyOdpis = false;
            modulController.IsEnabledOdpisZeZR = false;
            modulController.IsEnabledNovyZD = false;
            modulController.IsEnabledNovyPresunSD = false;
            modulController.IsEnabledPotvrditVratku = false;
            modulController.IsEnabledPrijmovyDoklad = false;
            modulController.IsEnabledAzsProdlouzeni = false;
            modulController.IsEnabledZakazatKopii = false;

            modulController.IsEnabledTiskCBAM = false;
            modulController.IsEnabledTiskZpetnyDovoz = false;
        }

        /// <summary>
        /// Reads Metadata_Aktivni by reflection, so it works for any row type that has that
        /// property. A null row, or a type without the property, counts as not deleted. Example: a
        /// row whose Metadata_Aktivni is false returns true.
        /// </summary>
        public bool IsRowDeleted(object focusedRow)
        {
            // záznam bez aktivního příznaku Metadata_Aktivni je smazaný
            bool isDeleted = false;
            if (focusedRow != null)
            {
                var property = focusedRow.GetType().GetProperty("Metadata_Aktivni");
                if (property != null)
                {
                    // The property value is unboxed to bool, so the property must hold a bool
                    // value or this line throws.
                    isDeleted = !(bool)property.GetValue(focusedRow);
                }
            }

            return isDeleted;
        }

        /// <summary>
        /// Designer setup: font-based autoscaling and a default size of 502 by 310, inside
        /// SuspendLayout and ResumeLayout so layout runs only once.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "XucBaseModul";
            this.Size = new System.Drawing.Size(502, 310);
            this.ResumeLayout(false);
        }
    }
}

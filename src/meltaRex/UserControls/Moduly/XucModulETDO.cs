/*
 * A module view that lists Tcc documents in a grid, keeps the module controller's toolbar flags in
 * step with the focused row and the user's permission bits, and opens the focused document for
 * editing or viewing. Loading goes through NactiETDOSeznam, which merges rows from mc.Databáze and
 * then focuses the row whose id is in ETDOIdToFocus. Key, double-click, focus and checkbox
 * handlers all end by calling NastavOvládacíLištu so the toolbar reflects the new state. Checkbox
 * selection is not stored in the rows: it lives in GridETDO.selectedId and is served to the grid
 * through an unbound column.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZallaDor.Common;
using ZallaDor.Common.API.Models;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.ETD;
using ZallaDor.Ncts.Klient.FormETD;
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using System.Linq;
using meltaRex.Controllers;
using meltaRex.Base.Enums;
using enOpravneni = ZallaDor.Ncts.Klient.Oprávnění;

namespace meltaRex.UserControls.Moduly
{
    public partial class XucModulETDO : XucBaseModul
    {

        /// <summary>
        /// Id of a document to focus after the next list load; Int32.MinValue marks no request. It
        /// is passed by ref to FocusGridRowByDocumentId, so that call can change it.
        /// </summary>
        public int ETDOIdToFocus = Int32.MinValue;

        public XucModulETDO()
        {
            // Handlers are attached to Views[0] only after InitializeComponent, because the grid
            // and its view exist only from then on.
            InitializeComponent();
            ((ColumnView)GridETDO.Views[0]).FocusedRowChanged += GridETDO_FocusedRowChanged;
            ((ColumnView)GridETDO.Views[0]).CustomUnboundColumnData += GridETDO_CustomColumnDataEventHandler;
        }

        protected virtual void VirtNastavOvladaciListu()
        {
        }

        public override IModulController GetModulController
        {
            get
            {
                // Creates the controller on first access and caches it in _modulController;
                // NastavOvladaciListu reads that field directly, so it expects this getter to have
                // run first.
                return _modulController ?? (_modulController = new ModulETDOController());
            }
        }

        protected override void OnInit()
        {
        }

        internal override void NactiSeznam(SeznamIdEventArgs sa = null)
        {
            NactiETDOSeznam(sa);
        }

        protected override void RestoreLayout()
        {
            // Counterpart of SaveLayoutToNastaveniString: the layout string saved there is applied
            // to the grid here.
            GridETDO.RestoreLayoutFromString(Uživatel.Nastavení.GridETDOLayout);
        }

        /// <summary>
        /// Dropping the WinForms context menu leaves right-click to GridTcpV_MouseUp, which shows
        /// the module's own menu only over a row cell.
        /// </summary>
        protected override void NastavOvladaciListu()
        {
            GridETDO.ContextMenu = null;

            _modulController.IsEnabledInfoOVykladce = false;
            _modulController.IsEnabledFiltr = true;
            _modulController.IsEnabledPrehledDokladu = false;
            _modulController.IsEnabledPrijmovyDoklad = false;

            // Permissions are bit flags; any set Add bit enables creating, importing and, when a
            // row is focused, copying.
            if ((Uživatel.Oprávnění & enOpravneni.Add) != 0)
            {
                _modulController.IsEnabledNovySpolecnyTranzit = true;
                _modulController.IsEnabledImport = true;

                if (GridETDO.FocusedDataRow != null)
                {
                    _modulController.IsEnabledKopirovat = true;
                }
                else
                {
                    _modulController.IsEnabledKopirovat = false;
                }
            }
            else
            {
                _modulController.IsEnabledNovySpolecnyTranzit = false;
                _modulController.IsEnabledImport = false;
                _modulController.IsEnabledKopirovat = false;
            }

            // The dictionary keys are nav bar items: the general TcpV modules are shown while the
            // TcpP and Vyvoz ones are hidden.
            foreach (DictionaryEntry modul in mc.ObecnéModulyTcpV)
            {
                DevExpress.XtraNavBar.NavBarItem item = ((DevExpress.XtraNavBar.NavBarItem)modul.Key);
                item.Visible = true;
            }

            foreach (DictionaryEntry modul in mc.ObecnéModulyTcpP)
            {
                DevExpress.XtraNavBar.NavBarItem item = ((DevExpress.XtraNavBar.NavBarItem)modul.Key);
                item.Visible = false;
            }

            foreach (DictionaryEntry modul in mc.ObecnéModulyVyvoz)
            {
                DevExpress.XtraNavBar.NavBarItem item = ((DevExpress.XtraNavBar.NavBarItem)modul.Key);
                item.Visible = false;
            }

            // nebyl vybrán žádný záznam
            if (GridETDO.FocusedDataRow == null)
            {
                // With no focused row every row action is switched off and the method returns
                // early, so IsEnabledServis is left as it was on this path.
                _modulController.IsEnabledUpravit = false;
                _modulController.IsEnabledSmazat = false;
                _modulController.IsEnabledOdeslat = false;
                _modulController.IsEnabledReseniNesrovnalosti = false;
                _modulController.IsEnabledProhlednout = false;
                _modulController.IsEnabledStorno = false;
                _modulController.IsEnabledExport = false;
                _modulController.IsEnabledPosledniZprava = false;
                return;
            }
            _modulController.IsEnabledExport = true;
            _modulController.IsEnabledProhlednout = true;
            _modulController.IsEnabledPosledniZprava = true;

            // All later flags depend on the focused row's state. Example: StavId Accepted without
            // DeleteAll gives Odeslat, Upravit, Smazat and ReseniNesrovnalosti false and Storno
            // true.
            ETDStav stavId = (ETDStav)GridETDO.FocusedDataRow["StavId"];
            if (stavId == ETDStav.NotSend)
                _modulController.IsEnabledOdeslat = true;
            else
                _modulController.IsEnabledOdeslat = false;

            if (stavId == ETDStav.NotSend)
                _modulController.IsEnabledUpravit = true;
            else
                _modulController.IsEnabledUpravit = false;

            // The DeleteAll bit allows deletion in any state; without it only the unsent,
            // unsent-storno, error and rejected states allow it.
            if (stavId == ETDStav.NotSend || stavId == ETDStav.NotSendStorno || stavId == ETDStav.Error || stavId == ETDStav.Rejected || (Uživatel.Oprávnění & enOpravneni.DeleteAll) != 0)
                _modulController.IsEnabledSmazat = true;
            else
                _modulController.IsEnabledSmazat = false;

            if (stavId == ETDStav.Accepted || stavId == ETDStav.Error)
                _modulController.IsEnabledStorno = true;
            else
                _modulController.IsEnabledStorno = false;

            if (stavId == ETDStav.Error)
                _modulController.IsEnabledReseniNesrovnalosti = true;
            else
                _modulController.IsEnabledReseniNesrovnalosti = false;

            _modulController.IsEnabledServis = true;
        }

        protected override void VirtSetForExpeditors()
        {
        }

        protected override void OnActivateModul()
        {
            NastavOvládacíLištu();
            GridETDO.Focus();
        }

        public override OldCustomControls.NctsGridControl Grid 
        {
            get
            {
                return GridETDO;
            }
        }

        #region Seznam - vstupni
        public void NactiETDOSeznam(SeznamIdEventArgs sa = null)
        {
            // A call from another thread is re-sent through Invoke onto the UI thread and returns;
            // the re-entered call does the actual loading.
            if (GridETDO.InvokeRequired)
            {
                Invoke(new MainController.ThreadSafetyDelegate(NactiETDOSeznam), new object[] { sa });
                return;
            }

            // A given Id other than -1 loads just that document, through the active filter or a
            // new empty Filtr, and merges it together with sa.
            if (sa != null && sa.Id != -1)
            {
                Filtr f = (Uživatel.Nastavení.FiltrAktivní) ? Uživatel.Nastavení.Filtr : new Filtr();
                f.Id = sa.Id.ToString();

                MergeDataSource(mc.Databáze.NactiSeznamDokladu(Uživatel, f, TypDokladu.Tcc), sa);
            }
            else
            {
                // Any Id left on the stored filter is cleared first, so a full reload is not
                // narrowed to a single document.
                if (Uživatel.Nastavení.FiltrAktivní) Uživatel.Nastavení.Filtr.Id = null;
                MergeDataSource(mc.Databáze.NactiSeznamDokladu(Uživatel, (Uživatel.Nastavení.FiltrAktivní) ? Uživatel.Nastavení.Filtr : null, TypDokladu.Tcc), null);
            }
            // Focusing runs after the merge so the requested row already exists in the grid.
            mc.FocusGridRowByDocumentId(mc.GridETDO, ref ETDOIdToFocus);
        }
        #endregion

        #region Handlery

        private void GridETDO_KeyDown(object sender, KeyEventArgs ea)
        {
            // F5 reloads regardless of row count or permissions; the other keys below need rows, a
            // focused row and no ReadOnly bit.
            if (ea.KeyData == Keys.F5)
            {
                Cursor.Current = Cursors.WaitCursor;
                NactiETDOSeznam();
                Cursor.Current = Cursors.Default;
                NastavOvládacíLištu();
                return;
            }
            if (GridETDO.DataRowCount == 0) return;
            if ((Uživatel.Oprávnění & enOpravneni.ReadOnly) != 0) return;
            if (GridETDO.FocusedDataRow == null) return;

            switch (ea.KeyData)
            {
                case Keys.Enter:
                    // Enter reuses the double-click handler; it ignores sender and event args, so
                    // nulls are enough.
                    GridETDO_DoubleClickRow(null, null);
                    NastavOvládacíLištu();
                    return;
                case Keys.Delete:
                    GetModulController.OnSmazat();
                    NastavOvládacíLištu();
                    break;
            }
        }

        private void GridETDO_DoubleClickRow(Object sender, EventArgs ea)
        {
            // A double-click on the colInfo column opens the info dialog even for ReadOnly users,
            // because that check comes after it.
            if (GridETDO.gridView.FocusedColumn.Name == "colInfo")
            {
                FormInfo form = new FormInfo(mc.Páťa, (int)GridETDO.FocusedDataRow["Id"], GridETDO.FocusedDataRow["Info"].ToString(), TypDokladu.Tcc);
                form.ShowDialog();
                return;
            }
            if ((Uživatel.Oprávnění & enOpravneni.ReadOnly) != 0) return;

            Cursor.Current = Cursors.WaitCursor;
            // The document is loaded and parsed again rather than read from the grid row, so the
            // owner and state checks use the stored data.
            ZallaDor.Ncts.Klient.ETD.ETD tcpV = ZallaDor.Ncts.Klient.ETD.ETD.Parse(mc.Číselníky, mc.Páťa.NactiDoklad((int)GridETDO.FocusedDataRow["Id"], TypDokladu.Tcc));

            if (tcpV.Stav == ETDStav.NotSend)
            {
                // Editing needs an unsent document and either ownership, the same workplace plus
                // the View bit, or every GodMode bit, as it is compared with ==.
                if ((CeleCislo)Uživatel.Id == tcpV.VlastnikId || ((Uživatel.Pracoviště == tcpV.VlastnikPracoviste && (Uživatel.Oprávnění & enOpravneni.View) != 0) || (Uživatel.Oprávnění & enOpravneni.GodMode) == enOpravneni.GodMode))
                {
                    // Without the Editace license the form receives "D" instead of null.
                    string text = MeltaRexLicenseManager.Static.IsEnabled(MeltaRexLicenseManager.LicenseType.Editace) ? null : "D";
                    FormETD form = new FormETD(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, (int)GridETDO.FocusedDataRow["Id"], TypDokladu.Tcc, text);
                    form.Icon = meltaRexIcon;
                    Cursor.Current = Cursors.Default;
                    form.Show();
                    return;
                }
            }
            // Any case not returned above, such as a sent document or a user without edit rights,
            // falls through to a maximized read-only browser view.
            ZallaDor.Ncts.Klient.BrowserForm browserForm = new ZallaDor.Ncts.Klient.BrowserForm(mc.Páťa.ProhledniDoklad((int)GridETDO.FocusedDataRow["Id"], TypDokladu.Tcc), false);
            browserForm.Text = "ETDO";
            browserForm.Icon = meltaRexIcon;
            browserForm.WindowState = FormWindowState.Maximized;
            Cursor.Current = Cursors.Default;
            browserForm.Show();
        }

        private void GridETDO_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The toolbar is not recomputed while the grid's data is changing or when a different
            // module type is active.
            if (!GridETDO.IsDataChanging && ModulyController.aktualniTypModulu == TypModuluEnum.ETDO)
                NastavOvládacíLištu();
        }

        /// <summary>
        /// Supplies and stores the unbound colSelected checkbox from GridETDO.selectedId. Example:
        /// ticking the row with Id 42 adds 42 once, unticking removes it, and a later get returns
        /// whether 42 is present.
        /// </summary>
        void GridETDO_CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.Name != "colSelected") return;

            long id = -1;
            try
            {
                int rowHandle = GridETDO.gridView.GetRowHandle(e.ListSourceRowIndex);
                // The Id is read as int and widened to long to match the ids in selectedId.
                id = (int)GridETDO.gridView.GetDataRow(rowHandle)["Id"];
            }
            catch
            {
                // If the row or its Id cannot be read, the event is left unhandled and the cell
                // gets no value.
                return;
            }

            if (e.IsGetData)
            {
                e.Value = GridETDO.selectedId.Contains(id);
            }
            if (e.IsSetData)
            {
                if ((bool)e.Value == true)
                {
                    if (!GridETDO.selectedId.Contains(id))
                        GridETDO.selectedId.Add(id);
                }
                else
                {
                    if (GridETDO.selectedId.Contains(id))
                        GridETDO.selectedId.Remove(id);
                }
                NastavOvládacíLištu();
            }
        }

        private void ColSelected_EditValueChanged(object sender, EventArgs e)
        {
            // Posting the editor sends the checkbox value to the view at once, so the IsSetData
            // branch runs without the user leaving the cell.
            GridETDO.FocusedView.PostEditor();
        }
        #endregion


        private void GridTcpV_MouseUp(object sender, MouseEventArgs e)
        {
            // Hit-testing the release point limits the context menu to right-clicks over a row
            // cell, not headers or empty space.
            GridHitInfo info = ((GridView)GridETDO.FocusedView).CalcHitInfo(e.Location);
            if (e.Button == MouseButtons.Right && info.InRowCell)
            {
                ShowContextMenu();
            }
        }

        public override void SaveLayoutToNastaveniString(UživatelskéNastavení nastavení)
        {
            // Writes the grid layout into the given settings object, where RestoreLayout later
            // reads it back.
            nastavení.GridETDOLayout = GridETDO.SaveLayoutToString();
        }
    }
}

/*
 * Shows the user's issued transit documents in a grid and turns the focused row and the checked
 * rows into the set of enabled actions on the module controller. Data comes from mc.Databáze
 * through NačtiTcpVydanéSeznam. Toolbar state is rebuilt by NastavOvladaciListu (or
 * VirtSetForExpeditors for users with bit 1073741824 of Oprávnění) whenever focus, selection or
 * data changes. Grid events route Enter, Delete, F5, double-click and right-click to editing
 * forms, read-only views and the context menu. Checked rows live in GridTcpV.selectedId, which the
 * unbound "colSelected" column reads and writes.
 */
using meltaRex.Controllers;
using meltaRex.Base.Enums;
using System.Configuration;
using System.Windows.Forms;
using System;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.Collections;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.Ncts.Klient;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZallaDor.Ncts.Klient.Tcp;
using meltaRex.UserControls.OldCustomControls;
using System.Windows.Forms.VisualStyles;
using meltaRex.Dialogs.Dialogs;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.DTO;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils.Paint;
using meltaRex.UserControls.OldCustomControls.ZNH;
using ZallaDor.Common;
using meltaRex.UserControls.OldCustomControls.PvP;
using meltaRex.UserControls.Moduly.TranzitDalsi;
using meltaRex.UserControls.Moduly.TranzitVydany;
using ZallaDor.Ncts.Klient.FrmTcpVydane;
using ZallaDor.Ncts.DataServices.Models;
using ZallaDor.Ncts.Klient.Eethorn;

namespace meltaRex.UserControls.Moduly
{
    /// <summary>
    /// Module user control for issued transit documents; it owns one grid and drives the shared
    /// module controller from that grid's state.
    /// </summary>
    public class XucModulTranzitVydany : XucBaseModul
    {
        /// <summary>
        /// Designer container; it is disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The module's only grid, created in InitializeComponent; it also holds the set of checked
        /// document ids in selectedId.
        /// </summary>
        private TcpVGridControl GridTcpV;

        /// <summary>
        /// Document id passed by ref to mc.FocusGridRowByDocumentId after every list load;
        /// Int32.MinValue is its starting value.
        /// </summary>
        public int TcpVIdToFocus = Int32.MinValue;

        /// <summary>
        /// InitializeComponent must run first because the view events below are attached to
        /// GridTcpV.Views[0] and to the "Selected" column's editor, which only exist after the grid
        /// is built.
        /// </summary>
        public XucModulTranzitVydany()
        {
            InitializeComponent();
            ((GridView)GridTcpV.Views[0]).FocusedRowChanged += GridTcpV_FocusedRowChanged;
            ((GridView)GridTcpV.Views[0]).CustomUnboundColumnData += GridTcpV_CustomColumnDataEventHandler;
            ((GridView)GridTcpV.Views[0]).Columns["Selected"].ColumnEdit.EditValueChanged += ColSelected_EditValueChanged;
            ((GridView)GridTcpV.Views[0]).CustomDrawCell += CustomDraw;
        }

        /// <summary>
        /// Formats the "colKopieZakazana" cell text: a cell value of 1 shows "Ano" and any other
        /// integer, such as 0, shows "Ne". Null cells and all other columns keep their default
        /// text.
        /// </summary>
        private void CustomDraw(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Name != "colKopieZakazana" || e.CellValue == null)
            {
                return;
            }

            // The cast assumes the column's value is a boxed int.
            e.DisplayText = (int)e.CellValue == 1 ? "Ano" : "Ne";
        }

        #region Přepisy

        protected virtual void VirtNastavOvladaciListu() { }

        /// <summary>
        /// Creates the ModulTranzitVydanyController lazily on first access and then keeps returning
        /// that same instance.
        /// </summary>
        public override IModulController GetModulController
        {
            get
            {
                if (_modulController == null)
                {
                    _modulController = new ModulTranzitVydanyController();
                }
                return _modulController;
            }
        }

        protected override void OnInit()
        {
        }


        /// <summary>
        /// Reloads the list; a non-null sa with an Id other than -1 asks for that one document.
        /// </summary>
        internal override void NactiSeznam(SeznamIdEventArgs sa = null)
        {
            NačtiTcpVydanéSeznam(sa);
        }

        /// <summary>
        /// Applies the layout string that SaveLayoutToNastaveniString stored in the user's
        /// settings.
        /// </summary>
        protected override void RestoreLayout()
        {
            GridTcpV.RestoreLayoutFromString(Uživatel.Nastavení.GridTcpVLayout);
        }

        /// <summary>
        /// Recomputes every action flag from the user's permission bits, the checked rows and the
        /// focused row's state. Flags that do not depend on the focused row are set first, then the
        /// method either disables the row actions and returns (no focused row) or enables them by
        /// the row's StavId.
        /// </summary>
        protected override void NastavOvladaciListu()
        {
            // Users with this bit get the reduced toolbar from SetForExpeditors and none of the
            // flags below.
            if (((long)Uživatel.Oprávnění & 1073741824L) != 0)
            {
                SetForExpeditors();
                return;
            }

            GridTcpV.ContextMenu = null;
            // Bit 2147483648 of Oprávnění enables forbidding copies and, further down, deletion in
            // any state.
            _modulController.IsEnabledZakazatKopii = ((long)Uživatel.Oprávnění & 2147483648L) != 0;

            _modulController.IsEnabledInfoOVykladce = false;
            _modulController.IsEnabledFiltr = true;

            _modulController.IsEnabledPrehledDokladu = true;
            _modulController.IsEnabledPrijmovyDoklad = false;

            // Selection-based actions depend only on how many ids are checked in selectedId, not
            // on the focused row.
            _modulController.IsEnabledVyberZrusit = GridTcpV.selectedId.Count > 0;
            _modulController.IsEnabledVyberVse = true;
            _modulController.IsEnabledVyberTiskDoc = GridTcpV.selectedId.Count > 0;
            _modulController.IsEnabledVyberOdeslat = GridTcpV.selectedId.Count > 0;

            _modulController.IsEnabledZaznamy = false;
            _modulController.IsEnabledVyberKopieDoNovy = GridTcpV.selectedId.Count > 0;
            // Without bit 2 the user gets no new, import, copy or template actions.
            if (((long)Uživatel.Oprávnění & 2L) != 0)
            {

                _modulController.IsEnabledNovySpolecnyTranzit = true;
                _modulController.IsEnabledImport = true;

                _modulController.IsEnabledNovyUkonceniVyvozuSo = true;

                if (GridTcpV.FocusedDataRow != null)
                {
                    // A document whose KopieZakazana is 1 cannot be copied; any other value allows
                    // copying.
                    var zakazatKopii = (int)GridTcpV.FocusedDataRow["KopieZakazana"];

                    _modulController.IsEnabledKopirovat = zakazatKopii != 1;
                }
                else
                {
                    _modulController.IsEnabledKopirovat = false;
                }
                _modulController.IsEnabledNovyPodleSablony = true;
            }
            else
            {
                _modulController.IsEnabledNovySpolecnyTranzit = false;
                _modulController.IsEnabledImport = false;
                _modulController.IsEnabledKopirovat = false;
                _modulController.IsEnabledNovyPodleSablony = false;
            }
            _modulController.IsEnabledVykonUzivatelu = true;
            _modulController.IsEnabledVyuzitiZaruk = true;
            _modulController.IsEnabledUpravitSablonu = true;
            _modulController.IsEnabledUlozitNastaveni = false;

            // Shows the navigation items for this module's group and hides those for the other two
            // groups.
            foreach (DictionaryEntry entry in mc.ObecnéModulyTcpV)
            {
                ((DevExpress.XtraNavBar.NavBarItem)entry.Key).Visible = true;
            }

            foreach (DictionaryEntry entry in mc.ObecnéModulyTcpP)
            {
                ((DevExpress.XtraNavBar.NavBarItem)entry.Key).Visible = false;
            }
            foreach (DictionaryEntry entry in mc.ObecnéModulyVyvoz)
            {
                ((DevExpress.XtraNavBar.NavBarItem)entry.Key).Visible = false;
            }

            // With no focused row every row-specific action is switched off and the method stops,
            // so IsEnabledZaznamy stays false.
            if (GridTcpV.FocusedDataRow == null)
            {
                _modulController.IsEnabledUpravit = false;
                _modulController.IsEnabledSmazat = false;
                _modulController.IsEnabledOdeslat = false;

                _modulController.IsEnabledReseniNesrovnalosti = false;
                _modulController.IsEnabledOvereniSP = false;
                _modulController.IsEnabledProhlednout = false;

                _modulController.IsEnabledStorno = false;
                _modulController.IsEnabledExport = false;

                _modulController.IsEnabledTiskTDD = false;
                _modulController.IsEnabledTiskTDDNew = false;
                _modulController.IsEnabledTiskTBDD = false;
                _modulController.IsEnabledTiskAD = false;
                _modulController.IsEnabledTiskHS = false;
                _modulController.IsEnabledPosledniZprava = false;
                return;
            }
            else
            {
                _modulController.IsEnabledZaznamy = true;

                // The receipt document action is enabled only when the "Priravik" app setting is
                // "true", ignoring case and surrounding spaces. A missing key leaves it disabled.
                if (ConfigurationSettings.AppSettings["Priravik"] != null && ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true")
                {
                    _modulController.IsEnabledPrijmovyDoklad = true;
                }
                else
                {
                    _modulController.IsEnabledPrijmovyDoklad = false;
                }

                _modulController.IsEnabledExport = true;
                _modulController.IsEnabledExportSeznamu = true;
                // Action captions are reset each time because these action objects are shared
                // through mc.AkceVsechny.
                mc.AkceVsechny[MoznostiEnum.ExportSeznamu].Text = "Export seznamu dokladů";
                _modulController.IsEnabledProhlednout = true;
                mc.AkceVsechny[MoznostiEnum.TiskTDD].Text = "Tisk - TDD";
                mc.AkceVsechny[MoznostiEnum.TiskTDD].TextLong = "Tisk - TDD";
                _modulController.IsEnabledTiskTDD = true;
                _modulController.IsEnabledTiskTBDD = true;
                _modulController.IsEnabledTiskAD = true;
                _modulController.IsEnabledTiskSeznamu = true;
                _modulController.IsEnabledPosledniZprava = true;

                // StavId is read as an int-backed TcpVydaneStav; each switch below maps this one
                // state to one action flag.
                var stav = (TcpVydaneStav)GridTcpV.FocusedDataRow["StavId"];

                _modulController.IsEnabledOvereniSP = stav == TcpVydaneStav.Evidován
               || stav == TcpVydaneStav.NesrovnalostiSpVyvoz;

                // Sending is allowed only in these four states; for example a document in
                // SchválenoSAD can be edited but not sent.
                switch (stav)
                {
                    case TcpVydaneStav.Evidován:
                    case TcpVydaneStav.Vymazáno:
                    case TcpVydaneStav.UkončenaPřeprava:
                    case TcpVydaneStav.ZamítnutoStorno:
                        _modulController.IsEnabledOdeslat = true;
                        break;
                    default:
                        _modulController.IsEnabledOdeslat = false;
                        break;
                }

                switch (stav)
                {
                    case TcpVydaneStav.Evidován:
                    case TcpVydaneStav.Vymazáno:
                    case TcpVydaneStav.UkončenaPřeprava:
                    case TcpVydaneStav.SchválenoSAD:
                    case TcpVydaneStav.SAD:
                    case TcpVydaneStav.ZamítnutoStorno:
                    case TcpVydaneStav.ZamítnutaOprava:
                        _modulController.IsEnabledUpravit = true;
                        break;
                    default:
                        _modulController.IsEnabledUpravit = false;
                        break;
                }

                // Deleting is allowed in these six states; in any other state it needs bit
                // 2147483648 of Oprávnění.
                switch (stav)
                {
                    case TcpVydaneStav.Evidován:
                    case TcpVydaneStav.NeúspěšnéFyzKontroly:
                    case TcpVydaneStav.SnížitObezřetnost:
                    case TcpVydaneStav.ZadáníNeproběhlo:
                    case TcpVydaneStav.ZamítnutoSchválení:
                    case TcpVydaneStav.SPZamítnuto:
                        _modulController.IsEnabledSmazat = true;
                        break;
                    default:
                        if (((long)Uživatel.Oprávnění & 2147483648L) != 0)
                        {
                            _modulController.IsEnabledSmazat = true;
                        }
                        else
                        {
                            _modulController.IsEnabledSmazat = false;
                        }
                        break;
                }

                if (stav == TcpVydaneStav.SchválenoSAD || stav == TcpVydaneStav.SAD) _modulController.IsEnabledStorno = true;
                else _modulController.IsEnabledStorno = false;

                if (stav == TcpVydaneStav.Eklient) _modulController.IsEnabledReseniNesrovnalosti = true;
                else _modulController.IsEnabledReseniNesrovnalosti = false;

                _modulController.IsEnabledServis = true;
            }
        }

        /// <summary>
        /// Reduced toolbar used for users with bit 1073741824 of Oprávnění. When the grid is empty
        /// or nothing is focused it returns after setting only the filter flags, so the
        /// row-specific flags are not touched here.
        /// </summary>
        protected override void VirtSetForExpeditors()
        {
            GridTcpV.ContextMenu = null;

            _modulController.IsEnabledInfoOVykladce = false;
            _modulController.IsEnabledFiltr = true;

            if (GridTcpV.DataRowCount == 0 || GridTcpV.FocusedDataRow == null) return;

            _modulController.IsEnabledProhlednout = true;
            mc.AkceVsechny[MoznostiEnum.TiskTDD].Text = "Tisk - TDD";
            mc.AkceVsechny[MoznostiEnum.TiskTDD].TextLong = "Tisk - TDD";
            _modulController.IsEnabledTiskTDD = true;
            _modulController.IsEnabledTiskAD = true;
            _modulController.IsEnabledTiskTBDD = true;
            _modulController.IsEnabledTiskTDDNew = true;

            var stav = (TcpVydaneStav)GridTcpV.FocusedDataRow["StavId"];
            if (stav == TcpVydaneStav.SchválenoSAD)
            {
                _modulController.IsEnabledStorno = true;
            }

            if (stav == TcpVydaneStav.Eklient)
            {
                _modulController.IsEnabledReseniNesrovnalosti = true;
            }

            // Here sending is enabled only for Evidován and Vymazáno, fewer states than in
            // NastavOvladaciListu.
            if (stav == TcpVydaneStav.Evidován || stav == TcpVydaneStav.Vymazáno)
            {
                _modulController.IsEnabledOdeslat = true;
            }
            _modulController.IsEnabledServis = true;
        }
        /// <summary>
        /// Rebuilds the toolbar for the current row and puts keyboard focus on the grid when the
        /// module becomes active.
        /// </summary>
        protected override void OnActivateModul()
        {
            NastavOvládacíLištu(false);
            GridTcpV.Focus();
        }

        #endregion

        /// <summary>
        /// Exposes the module grid to the shared base class and controllers.
        /// </summary>
        public override NctsGridControl Grid
        {
            get { return GridTcpV; }
        }

        #region Události


        #region Tlačítka F

        /// <summary>
        /// Loads the list on the UI thread and merges it into the grid. With an id in sa it reuses
        /// the active filter (or a new Filtr) with its Id set to that value, e.g. sa.Id 42 gives Id
        /// "42". Otherwise it loads with the active filter or none.
        /// </summary>
        public void NačtiTcpVydanéSeznam(SeznamIdEventArgs sa = null)
        {
            if (GridTcpV.InvokeRequired)
            {
                // Called from another thread, the method re-enters itself through Invoke with the
                // same sa so all grid access happens on the control's thread.
                Invoke(new MainController.ThreadSafetyDelegate(NačtiTcpVydanéSeznam), new object[] { sa });
            }
            else
            {
                if (sa != null && sa.Id != -1)
                {
                    Filtr f = Uživatel.Nastavení.FiltrAktivní ? Uživatel.Nastavení.Filtr : new Filtr();
                    // When the filter is active this writes into the user's stored filter object,
                    // which is why the full reload below clears Id first.
                    f.Id = "" + sa.Id;
                    MergeDataSource(mc.Databáze.NačtiSeznamTcpVydané(Uživatel, f), sa);
                }
                else
                {
                    if (Uživatel.Nastavení.FiltrAktivní)
                    {
                        Uživatel.Nastavení.Filtr.Id = null;
                    }
                    MergeDataSource(mc.Databáze.NačtiSeznamTcpVydané(Uživatel, Uživatel.Nastavení.FiltrAktivní ? Uživatel.Nastavení.Filtr : null), null);
                }
                // Focusing runs after the merge so the requested row already exists in the grid.
                mc.FocusGridRowByDocumentId(mc.GridTcpV, ref TcpVIdToFocus);
            }
        }
        #endregion

        #region Nastavování FocusedControlu
        /// <summary>
        /// F5 reloads and refreshes the toolbar for everyone; Enter and Delete work only when rows
        /// exist, a row is focused and the user lacks bit 1073741824.
        /// </summary>
        private void GridTcpV_KeyDown(object sender, KeyEventArgs ea)
        {
            if (ea.KeyData == Keys.F5)
            {
                Cursor.Current = Cursors.WaitCursor;
                NačtiTcpVydanéSeznam();
                Cursor.Current = Cursors.Default;
                NastavOvládacíLištu(false);
                return;
            }

            if (GridTcpV.DataRowCount == 0) return;

            if (((long)Uživatel.Oprávnění & 1073741824L) != 0) return;

            if (GridTcpV.FocusedDataRow == null) return;

            switch (ea.KeyData)
            {
                case Keys.Return:

                    // Enter reuses the double-click handler, which reads only the grid state and
                    // ignores both arguments.
                    GridTcpV_DoubleClickRow(null, null);
                    NastavOvládacíLištu(false);
                    break;
                case Keys.Delete:
                    // Deleting goes through the controller, which decides what happens to the
                    // focused document.
                    GetModulController.OnSmazat();
                    NastavOvládacíLištu(false);
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Picks a dialog by focused column and document state. Info columns and the MRN column
        /// open their dialogs for every user; after that the permission bit check applies, then
        /// editable states open an edit form and all other cases fall through to a read-only
        /// browser view.
        /// </summary>
        private void GridTcpV_DoubleClickRow(object sender, EventArgs ea)
        {
            if (GridTcpV.gridView.FocusedColumn.Name == "colInfo" || GridTcpV.gridView.FocusedColumn.Name == "colInfo2")
            {
                FormInfo fi = new FormInfo(mc.Páťa, (int)GridTcpV.FocusedDataRow["Id"], GridTcpV.FocusedDataRow["Info"].ToString(), TypDokladu.Smluvni_doprava_pro_vyvoz, GridTcpV.FocusedDataRow["Info2"].ToString(), "", "", "", "", "", "", "", "Info1", null);
                fi.ShowDialog();
                return;
            }

            if (GridTcpV.gridView.FocusedColumn.Name == "colMrn")
            {
                FormStavMrn fmrn = new FormStavMrn(GridTcpV.FocusedDataRow["MRN"].ToString(), TypDokladu.Smluvni_doprava_pro_vyvoz);
                fmrn.ShowDialog();
                return;
            }

            if (((long)Uživatel.Oprávnění & 1073741824L) != 0) return;

            Cursor.Current = Cursors.WaitCursor;
            // The full document is loaded again from the server so the state and owner checks use
            // current data rather than the grid row.
            TcpVydane r = TcpVydane.Parse(mc.Číselníky, mc.Páťa.NačtiTcpVydané((int)GridTcpV.FocusedDataRow["Id"]));

            if (r.Stav == TcpVydaneStav.Evidován || r.Stav == TcpVydaneStav.NesrovnalostiSpVyvoz || r.Stav == TcpVydaneStav.UkončenaPřeprava)
            {
                // Editing needs ownership, or the same workplace plus bit 128, or bit 512; a user
                // who fails all three gets the read-only view.
                if ((CeleCislo)Uživatel.Id == r.VlastnikId || (Uživatel.Pracoviště == r.VlastnikPracoviste && ((long)Uživatel.Oprávnění & 128L) != 0) ||
                    ((long)Uživatel.Oprávnění & 512L) != 0)
                {
                    if (r.Stav != TcpVydaneStav.UkončenaPřeprava)
                    {
                        // Without the Full license the form is opened with "D"; with it the
                        // argument is null.
                        string omezenaVerze = MeltaRexLicenseManager.Static.IsEnabled(MeltaRexLicenseManager.LicenseType.Full) ? null : "D";

                        FormTcpVydane f = new FormTcpVydane(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, (int)GridTcpV.FocusedDataRow["Id"], omezenaVerze);
                        f.Icon = this.meltaRexIcon;
                        Cursor.Current = Cursors.Default;
                        f.Show();
                    }
                    else
                    {
                        // Documents in UkončenaPřeprava open this form instead of FormTcpVydane.
                        FormUkonceniVyvozuSO f = new FormUkonceniVyvozuSO(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, (int)mc.GridTcpV.FocusedDataRow["Id"], mc.Páťa);

                        Cursor.Current = Cursors.Default;
                        f.Icon = mc.meltaRexIcon;
                        Cursor.Current = Cursors.Default;
                        f.Show();
                    }
                    return;
                }
            }

            // Read-only HTML view, reached for states that cannot be edited or for users without
            // edit rights.
            BrowserForm w = new BrowserForm(mc.Páťa.ProhlédniTcpVydané((int)GridTcpV.FocusedDataRow["Id"]), false);
            w.Text = "Tranzit vydaný";
            w.Icon = meltaRexIcon;
            w.WindowState = FormWindowState.Maximized;
            Cursor.Current = Cursors.Default;
            w.Show();
        }
        /// <summary>
        /// Skips toolbar updates while the grid is reloading data, and updates only while this
        /// module is the active one.
        /// </summary>
        private void GridTcpV_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (GridTcpV.IsDataChanging) return;

            if (ModulyController.aktualniTypModulu == TypModuluEnum.TranzitVydany)
                NastavOvládacíLištu(false);
        }


        #endregion

        /// <summary>
        /// Backs the unbound "colSelected" checkbox with selectedId: reading returns whether the
        /// row's Id is in the set, writing adds or removes it without creating duplicates and then
        /// refreshes the toolbar.
        /// </summary>
        private void GridTcpV_CustomColumnDataEventHandler(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.Name != "colSelected") return;
            long id = -1;
            // If the row handle or its Id cannot be read, the handler returns without setting
            // e.Value.
            try
            {
                int r = GridTcpV.gridView.GetRowHandle(e.ListSourceRowIndex);
                id = (int)GridTcpV.gridView.GetDataRow(r)["Id"];
            }
            catch
            {
                return;
            }

            if (e.IsGetData)
                e.Value = GridTcpV.selectedId.Contains(id);
            if (e.IsSetData)
            {
                if ((bool)e.Value)
                {
                    if (!GridTcpV.selectedId.Contains(id))
                        GridTcpV.selectedId.Add(id);
                }
                else
                {
                    if (GridTcpV.selectedId.Contains(id))
                        GridTcpV.selectedId.Remove(id);
                }
                NastavOvládacíLištu(false);
            }
        }

        /// <summary>
        /// Posts the checkbox value at once so the unbound column's set-data path and the toolbar
        /// update run on click, not when the cell loses focus.
        /// </summary>
        private void ColSelected_EditValueChanged(object sender, EventArgs e)
        {
            GridTcpV.FocusedView.PostEditor(); ;
        }

        /// <summary>
        /// Opens the context menu only for a right-click that lands on a row cell.
        /// </summary>
        private void GridTcpV_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo info = ((GridView)GridTcpV.FocusedView).CalcHitInfo(e.Location);

            if (e.Button == MouseButtons.Right && info.InRowCell)
            {
                ShowContextMenu();
            }
        }

        /// <summary>
        /// Stores the grid layout in the given settings so RestoreLayout can reapply it.
        /// </summary>
        public override void SaveLayoutToNastaveniString(UživatelskéNastavení nastavení)
        {
            nastavení.GridTcpVLayout = GridTcpV.SaveLayoutToString();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and docks the grid and wires its double-click, key and mouse handlers; the
        /// view-level handlers are added afterwards in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            GridTcpV = new TcpVGridControl();
            ((System.ComponentModel.ISupportInitialize)GridTcpV).BeginInit();
            SuspendLayout();
            // 
            // GridTcpV
            // 
            GridTcpV.DataSource = null;
            GridTcpV.Dock = DockStyle.Fill;
            GridTcpV.EmbeddedNavigator.Buttons.Append.Visible = false;
            GridTcpV.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            GridTcpV.EmbeddedNavigator.Buttons.Edit.Visible = false;
            GridTcpV.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            GridTcpV.EmbeddedNavigator.Buttons.First.Hint = "První záznam";
            GridTcpV.EmbeddedNavigator.Buttons.Last.Hint = "Poslední záznam";
            GridTcpV.EmbeddedNavigator.Buttons.Next.Hint = "Další záznam";
            GridTcpV.EmbeddedNavigator.Buttons.NextPage.Hint = "Další stránka";
            GridTcpV.EmbeddedNavigator.Buttons.Prev.Hint = "Předchozí záznam";
            GridTcpV.EmbeddedNavigator.Buttons.PrevPage.Hint = "Předchozí stránka";
            GridTcpV.EmbeddedNavigator.Buttons.Remove.Visible = false;
            GridTcpV.FocusedRowHandle = int.MinValue;
            GridTcpV.Location = new Point(0, 0);
            GridTcpV.Name = "GridTcpV";
            GridTcpV.Size = new Size(502, 310);
            GridTcpV.TabIndex = 0;
            GridTcpV.UseEmbeddedNavigator = true;
            GridTcpV.DoubleClickRow += GridTcpV_DoubleClickRow;
            GridTcpV.KeyDown += GridTcpV_KeyDown;
            GridTcpV.MouseUp += GridTcpV_MouseUp;
            // 
            // XucModulTranzitVydany
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(GridTcpV);
            Name = "XucModulTranzitVydany";
            ((System.ComponentModel.ISupportInitialize)GridTcpV).EndInit();
            ResumeLayout(false);
        }
    }
}

/*
 * Shows a grid of ETDU documents and keeps the module's toolbar flags and navigation items in step
 * with the focused row, the row's state and the user's permission bits. NactiETDUSeznam loads the
 * list from the database, on the UI thread, through the user's filter or a single document id,
 * then refocuses a remembered row. Focus changes, key presses, double clicks and the checkbox
 * column feed back into NastavOvládacíLištu so the available actions follow the selection. Double
 * click or Enter opens a draft in the editor when ownership or permissions allow, and otherwise
 * opens a read-only browser view.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using meltaRex.Base.Enums;
using meltaRex.Controllers;
using meltaRex.UserControls.OldCustomControls;
using static ZallaDor.Common.MeltaRexLicenseManager;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.ETD;
using ZallaDor.Ncts.Klient.Tcp;
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using VolbyOprávnění = ZallaDor.Ncts.Klient.Oprávnění;

namespace meltaRex.UserControls.Moduly
{
    /// <summary>
    /// Modul pro operace s doklady ETDU.
    /// </summary>
    public class XucModulETDU : XucBaseModul
    {
        private System.ComponentModel.IContainer components;
        private ETDUGridControl GridETDU;

        /// <summary>
        /// Pro operativní a návrhový záznam se zde udržuje id dokladu, na který se má zaměřit.
        /// </summary>
        public int ETDUIdToFocus = int.MinValue;

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public XucModulETDU()
        {
            InitializeComponent();
            // Focus changes drive toolbar refreshes, and the unbound checkbox column gets its
            // values from the handler, so both subscriptions must exist before any data is bound.
            GridETDU.gridView.FocusedRowChanged += GridETDU_FocusedRowChanged;
            GridETDU.gridView.CustomUnboundColumnData += GridETDU_CustomColumnDataEventHandler;
        }

        /// <summary>
        /// The controller is created on first read of this property. Methods below dereference
        /// _modulController directly, so it must already be assigned before they run.
        /// </summary>
        public override IModulController GetModulController => _modulController ?? (_modulController = new ModulETDUController());

        /// <summary> Inicializuje prvky modulu. </summary>
        protected override void OnInit() { }

        /// <summary>
        /// Načte data seznamu.
        /// </summary>
        /// <param name="sa">Informace o doručených datech.</param>
        internal override void NactiSeznam(SeznamIdEventArgs sa = null)
        {
            NactiETDUSeznam(sa);
        }

        /// <summary> Na zaklade ulozenych nastaveni nastavi sloupce seznamu. </summary>
        protected override void RestoreLayout() => GridETDU.RestoreLayoutFromString(Uživatel.Nastavení.GridETDULayout);

        /// <summary> Nastavi stav ovladaciho panelu nastroju na zaklade vybraneho dokladu. </summary>
        protected override void NastavOvladaciListu()
        {
            // Each flag is reset on every call so that nothing carries over from the previously
            // focused document.
            Grid.ContextMenu = null;
            _modulController.IsEnabledStorno = false;
            _modulController.IsEnabledFiltr = true;
            _modulController.IsEnabledReseniNesrovnalosti = false;
            _modulController.IsEnabledOvereniSP = false;
            _modulController.IsEnabledTiskStitkuM = true; // tisk stitku M ve vyvozu a dovozu

            // The permission is a bit mask, and any set EDIT_TRANZITŮ bit enables creating,
            // importing and, when a row is focused, copying.
            if ((Uživatel.Oprávnění & VolbyOprávnění.EDIT_TRANZITŮ) != 0)
            {
                _modulController.IsEnabledNovySpolecnyTranzit = true;
                _modulController.IsEnabledImport = true;
                if (GridETDU.FocusedDataRow != null)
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
                _modulController.IsEnabledKopirovat = false; // to je opravneni na upravu
                _modulController.IsEnabledNovyPodleSablony = false;
            }

            // Each collection's keys are cast to NavBarItem: the TcpP group is shown while the
            // TcpV and export groups are hidden.
            foreach (DictionaryEntry tmp in mc.ObecnéModulyTcpV)
            {
                ((DevExpress.XtraNavBar.NavBarItem)tmp.Key).Visible = false;
            }
            foreach (DictionaryEntry tmp in mc.ObecnéModulyTcpP)
            {
                ((DevExpress.XtraNavBar.NavBarItem)tmp.Key).Visible = true;
            }
            foreach (DictionaryEntry tmp in mc.ObecnéModulyVyvoz)
            {
                ((DevExpress.XtraNavBar.NavBarItem)tmp.Key).Visible = false;
            }

            // With no focused row every document-specific action is disabled and the method
            // returns, so IsEnabledServis keeps its previous value.
            if (GridETDU.FocusedDataRow == null)
            {
                _modulController.IsEnabledUpravit = false;
                _modulController.IsEnabledSmazat = false;
                _modulController.IsEnabledOdeslat = false;
                _modulController.IsEnabledProhlednout = false;
                _modulController.IsEnabledExport = false;
                _modulController.IsEnabledInfoOVykladce = false;
                _modulController.IsEnabledPosledniZprava = false;
                _modulController.IsEnabledTiskStitkuM = false; // tisk stitku M ve vyvozu a dovozu
                return;
            }

            _modulController.IsEnabledExport = true;
            _modulController.IsEnabledProhlednout = true;
            _modulController.IsEnabledPosledniZprava = true;

            // The unboxing cast succeeds only if the cell holds a boxed ETDStav or its underlying
            // integer type; any other type throws InvalidCastException.
            var stav = (ETDStav)GridETDU.FocusedDataRow["StavId"];

            if (stav == ETDStav.Rozepsán)
            {
                _modulController.IsEnabledUpravit = true;
                _modulController.IsEnabledOdeslat = true;
            }
            else
            {
                _modulController.IsEnabledUpravit = false;
                _modulController.IsEnabledOdeslat = false;
            }
            // Deleting is allowed for drafts and unprocessed documents, or for any state when the
            // user holds MAZANI_ODESLANYCH_TRANZITU.
            if (stav == ETDStav.Rozepsán || stav == ETDStav.Nezpracován || (Uživatel.Oprávnění & VolbyOprávnění.MAZANI_ODESLANYCH_TRANZITU) != 0)
            {
                _modulController.IsEnabledSmazat = true;
            }
            else
            {
                _modulController.IsEnabledSmazat = false;
            }
            // Unload info is offered only once the document is released for export or under
            // customs control.
            if (stav == ETDStav.UvolněnoKVývozu || stav == ETDStav.KontrolaPracovníkemCelnice)
            {
                mc.AkceVsechny[MoznostiEnum.InfoOVykladce].Text = @"Informace o vykládce";
                _modulController.IsEnabledInfoOVykladce = true;
            }
            else
            {
                _modulController.IsEnabledInfoOVykladce = false;
            }

            _modulController.IsEnabledServis = true;
        }

        /// <summary> Nastavi stav ovladaciho panelu nastroju na zaklade vybraneho dokladu pro expedienta. </summary>
        protected override void VirtSetForExpeditors()
        {
            Grid.ContextMenu = null;
            _modulController.IsEnabledFiltr = true;
            if (GridETDU.DataRowCount == 0 || GridETDU.FocusedDataRow == null) return;

            _modulController.IsEnabledProhlednout = true;
            _modulController.IsEnabledKopieDoSD = true;

            // As in NastavOvladaciListu, StavId is read here as ETDStav. The method guards on the
            // row count and on FocusedDataRow being null. Flags are only ever set
            // to true here, never reset.
            var stav = (ETDStav)GridETDU.FocusedDataRow["StavId"];

            if (stav == ETDStav.Rozepsán)
            {
                _modulController.IsEnabledOdeslat = true;
            }

            if (stav == ETDStav.UvolněnoKVývozu || stav == ETDStav.KontrolaPracovníkemCelnice)
            {
                _modulController.IsEnabledInfoOVykladce = true;
            }

            _modulController.IsEnabledServis = true;
        }

        /// <summary> Virtualni metoda pro obnoveni ohnuti prvku podle aktivovaneho modulu. </summary>
        protected override void OnActivateModul()
        {
            // The toolbar is recomputed before focusing the grid so that the flags match the row
            // that is current when the module appears.
            NastavOvládacíLištu();
            Grid.Focus();
        }

        /// <summary> Grid s daty aktivniho dokladu daneho modulu. </summary>
        public override NctsGridControl Grid => GridETDU;

        /// <summary>
        /// Načte data seznamu.
        /// </summary>
        /// <param name="sa">Informace o doručených datech.</param>
        public void NactiETDUSeznam(SeznamIdEventArgs sa = null)
        {
            // Called from another thread, the method re-enters itself through Invoke on the UI
            // thread with the same argument and then returns, so the load runs only once.
            if (GridETDU.InvokeRequired)
            {
                Invoke(new MainController.ThreadSafetyDelegate(NactiETDUSeznam), new object[] { sa });
                return;
            }
            // An Id of -1, like a null argument, means a full reload. For example, sa.Id = 42 sets
            // the filter Id to "42" and merges only that document into the grid.
            if (sa != null && sa.Id != -1)
            {
                // When the filter is active, this is the saved filter object itself, so the Id
                // written here persists in the settings. The full-reload branch clears it again.
                var filtr = Uživatel.Nastavení.FiltrAktivní ? Uživatel.Nastavení.Filtr : new Filtr();
                filtr.Id = sa.Id.ToString();

                MergeDataSource(mc.Databáze.NactiSeznamDokladu(Uživatel, filtr, TypDokladu.ETDU), sa);
            }
            else
            {
                if (Uživatel.Nastavení.FiltrAktivní) Uživatel.Nastavení.Filtr.Id = null;
                MergeDataSource(mc.Databáze.NactiSeznamDokladu(Uživatel, Uživatel.Nastavení.FiltrAktivní ? Uživatel.Nastavení.Filtr : null, TypDokladu.ETDU), null);
            }
            // ETDUIdToFocus is passed by reference, so the call may update the remembered id.
            mc.FocusGridRowByDocumentId(mc.GridETDU, ref ETDUIdToFocus);
        }

        private void GridETDU_KeyDown(object sender, KeyEventArgs ea)
        {
            // F5 is handled before the guards below, so refreshing works even on an empty grid or
            // without a focused row.
            if (ea.KeyData == Keys.F5)
            {
                NactiETDUSeznam();
                NastavOvládacíLištu();
                return;
            }
            if (GridETDU.DataRowCount == 0) return;
            // Users holding the VYVOZ bit get no Enter or Delete actions from the keyboard.
            if ((Uživatel.Oprávnění & VolbyOprávnění.VYVOZ) != 0) return;
            if (GridETDU.FocusedDataRow == null) return;
            switch (ea.KeyData)
            {
                case Keys.Return:
                    GridETDU_DoubleClickRow(null, null);
                    NastavOvládacíLištu();
                    break;
                case Keys.Delete:
                    GetModulController.OnSmazat();
                    NastavOvládacíLištu();
                    break;
            }
        }

        private void GridETDU_DoubleClickRow(object sender, EventArgs ea)
        {
            // Double clicking the Info column opens the modal info dialog and skips the permission
            // check and document loading below.
            if (Grid.gridView.FocusedColumn.Name == "colInfo")
            {
                FormInfo fi = new FormInfo(mc.Páťa, (int)GridETDU.FocusedDataRow["Id"], GridETDU.FocusedDataRow["Info"].ToString(), TypDokladu.ETDU);
                fi.ShowDialog();
                return;
            }
            if ((Uživatel.Oprávnění & VolbyOprávnění.VYVOZ) != 0) return;
            Cursor.Current = Cursors.WaitCursor;
            ETD etd = ETD.Parse(mc.Číselníky, mc.Páťa.NactiDoklad((int)GridETDU.FocusedDataRow["Id"], TypDokladu.ETDU));
            // Editing requires a draft and at least one of these: the user owns it, belongs to the
            // owner's workplace with EDIT_TRANZITŮ_PRACOVIŠTĚ, or holds EDIT_ODESLANYCH_TRANZITU.
            // Every other case falls through to the read-only browser.
            if (etd.Stav == ETDStav.Rozepsán && (Uživatel.Id == etd.VlastnikId || ((Uživatel.Pracoviště == etd.VlastnikPracoviste && (Uživatel.Oprávnění & VolbyOprávnění.EDIT_TRANZITŮ_PRACOVIŠTĚ) != 0) || (Uživatel.Oprávnění & VolbyOprávnění.EDIT_ODESLANYCH_TRANZITU) != 0)))
            {
                // The last argument is null when the DispoEDISimulace license is enabled, and "D"
                // otherwise.
                ZallaDor.Ncts.Klient.FormETD.FormETD f = new ZallaDor.Ncts.Klient.FormETD.FormETD(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, (int)GridETDU.FocusedDataRow["Id"], TypDokladu.ETDU, ZallaDor.Common.MeltaRexLicenseManager.Static.IsEnabled(LicenseType.DispoEDISimulace) ? null : "D");
                f.Icon = meltaRexIcon;
                // The wait cursor is reset before the non-modal Show, which returns immediately.
                Cursor.Current = Cursors.Default;
                f.Show();
                return;
            }
            BrowserForm bf = new BrowserForm(mc.Páťa.ProhledniDoklad((int)GridETDU.FocusedDataRow["Id"], TypDokladu.ETDU), false);
            bf.Text = @"ETDU";
            bf.Icon = meltaRexIcon;
            bf.WindowState = FormWindowState.Maximized;
            Cursor.Current = Cursors.Default;
            bf.Show();
        }

        private void GridETDU_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Focus events raised while the data is being replaced are ignored, and the toolbar is
            // refreshed only when ETDU is the active module.
            if (GridETDU.IsDataChanging) return;
            if (ModulyController.aktualniTypModulu == TypModuluEnum.ETDU) NastavOvládacíLištu();
        }
        private void GridETDU_CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e)
        {
            // Only the unbound colSelected column is served here. Its checked state lives in
            // selectedId keyed by document Id, so it follows the document rather than the row
            // position.
            if (e.Column.Name != "colSelected") return;
            long id = -1;
            try
            {
                int rowHandle = Grid.gridView.GetRowHandle(e.ListSourceRowIndex);
                id = (int)Grid.gridView.GetDataRow(rowHandle)["Id"];
            }
            catch
            {
                return;
            }
            if (e.IsGetData)
            {
                e.Value = GridETDU.selectedId.Contains(id);
            }
            if (e.IsSetData)
            {
                if ((bool)e.Value)
                {
                    // The Contains checks keep selectedId free of duplicates and make unchecking
                    // an absent id a no-op.
                    if (!GridETDU.selectedId.Contains(id)) GridETDU.selectedId.Add(id);
                }
                else
                {
                    if (GridETDU.selectedId.Contains(id)) GridETDU.selectedId.Remove(id);
                }
                // Toolbar flags are recomputed after every check or uncheck.
                NastavOvládacíLištu();
            }
        }

        private void ColSelected_EditValueChanged(object sender, EventArgs e)
        {
            // Posting the editor commits the checkbox value at once, so the IsSetData branch above
            // runs on the click itself instead of when the cell loses focus.
            GridETDU.FocusedView.PostEditor();
        }

        private void GridTcpP_MouseUp(object sender, MouseEventArgs e)
        {
            // The hit test limits the context menu to right clicks on a data cell; clicks on
            // headers or empty space are ignored.
            GridHitInfo hit = ((GridView)Grid.FocusedView).CalcHitInfo(e.Location);
            if (e.Button == MouseButtons.Right && hit.InRowCell)
            {
                ShowContextMenu();
            }
        }

        /// <summary>
        /// Slouzi k ulozeni aktualni konfigurace aktivni grid kontroly.
        /// </summary>
        public override void SaveLayoutToNastaveniString(UživatelskéNastavení nastavení) => nastavení.GridETDULayout = Grid.SaveLayoutToString();

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose, not from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is configured between BeginInit and EndInit so that its settings apply
        /// together. The double-click, key and mouse-up handlers are wired here, and the focus and
        /// unbound-column handlers are wired in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            GridETDU = new ETDUGridControl();
            ((System.ComponentModel.ISupportInitialize)GridETDU).BeginInit();
            SuspendLayout();
            // 
            // GridETDU
            // 
            GridETDU.DataSource = null;
            GridETDU.Dock = DockStyle.Fill;
            GridETDU.EmbeddedNavigator.Buttons.Append.Visible = false;
            GridETDU.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            GridETDU.EmbeddedNavigator.Buttons.Edit.Visible = false;
            GridETDU.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            GridETDU.EmbeddedNavigator.Buttons.First.Hint = "První záznam";
            GridETDU.EmbeddedNavigator.Buttons.Last.Hint = "Poslední záznam";
            GridETDU.EmbeddedNavigator.Buttons.Next.Hint = "Další záznam";
            GridETDU.EmbeddedNavigator.Buttons.NextPage.Hint = "Další stránka";
            GridETDU.EmbeddedNavigator.Buttons.Prev.Hint = "Předchozí záznam";
            GridETDU.EmbeddedNavigator.Buttons.PrevPage.Hint = "Předchozí stránka";
            GridETDU.EmbeddedNavigator.Buttons.Remove.Visible = false;
            GridETDU.FocusedRowHandle = int.MinValue;
            GridETDU.Location = new System.Drawing.Point(0, 0);
            GridETDU.Name = "GridTcpP";
            GridETDU.Size = new System.Drawing.Size(502, 310);
            GridETDU.TabIndex = 0;
            GridETDU.UseEmbeddedNavigator = true;
            GridETDU.DoubleClickRow += GridETDU_DoubleClickRow;
            GridETDU.KeyDown += GridETDU_KeyDown;
            GridETDU.MouseUp += GridTcpP_MouseUp;
            // 
            // XucModulETDU
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(GridETDU);
            Name = "XucModulTranzitPrijaty";
            ((System.ComponentModel.ISupportInitialize)GridETDU).EndInit();
            ResumeLayout(false);
        }
    }
}

/*
 * Shows guarantee registration codes (ZarukyRegKod) in a grid as a module built on XucBaseModul.
 * NactiZarukyRegKodSeznam switches to the UI thread and queries mc.Databáze with the user's active
 * filter, optionally narrowed to one Id. It then merges the rows into the grid and refocuses the
 * row held in ZarukyRegKodIdToFocus. NastavOvladaciListu sets the controller's toolbar flags from
 * permission bits and the focused row; activation, focus changes, F5, Enter and Delete call
 * NastavOvládacíLištu(false). Double-click or Enter opens FormZarukyRegKod only for records in
 * state Založen that the user may edit. The grid layout is kept as a string in user settings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using meltaRex.Controllers;
using meltaRex.UserControls.OldCustomControls;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.FrmZarukyRegKod;
using ZallaDor.Ncts.Klient.Zaruky;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

namespace meltaRex.UserControls.Moduly
{
    public class XucModulZarukyRegKod : XucBaseModul
    {
        private System.ComponentModel.IContainer components;
        private ZarukyRegKodGridControl GridZarukyRegKod;

        #region Statické určující promìnné (pro zvýraznìní øádku pøedchozí funkcí po návratu do zkrácené lokální dokumentace)
        /// <summary>
        /// Slouží pro zvýraznìní daného øádku pøi návratu pomocí pøechozí obrazovky po ukonèení dané obrazovky
        /// </summary>
        public int ZarukyRegKodIdToFocus = int.MinValue;
        #endregion

        #region Konstruktor
        public XucModulZarukyRegKod()
        {
            // The FocusedRowChanged handler is attached after InitializeComponent, because the
            // grid is created there.
            InitializeComponent();

            ((GridView)GridZarukyRegKod.Views[0]).FocusedRowChanged += GridZarukyRegKod_FocusedRowChanged;
        }
        #endregion

        #region Metody pro zobrazení seznamù
        public override Dictionary<int, string> GetStates()
        {
            // The list states come from the ZarukyRegKodStav enumeration.
            return ModulGrid.GetEnumValues(default(ZarukyRegKodStav));
        }

        /// <summary>
        /// Creates the controller on first access and caches it in _modulController, which other
        /// methods read directly.
        /// </summary>
        public override IModulController GetModulController => _modulController ?? (_modulController = new ModulZarukyRegKodController());

        protected override void OnInit()
        {

        }

        internal override void NactiSeznam(SeznamIdEventArgs sa = null)
        {
            NactiZarukyRegKodSeznam(sa);
        }

        protected override void RestoreLayout()
        {
            // Reads the same setting that SaveLayoutToNastaveniString writes.
            GridZarukyRegKod.RestoreLayoutFromString(Uživatel.Nastavení.GridZarukyRegKodLayout);
        }

        /// <summary>
        /// Reads _modulController directly, so GetModulController must have run first. Every flag
        /// is cleared before a fixed set is enabled again. Row-dependent actions need a focused
        /// data row, and Odeslat also needs the state Založen.
        /// </summary>
        protected override void NastavOvladaciListu()
        {
            // When bit 0x40000000 is set in Oprávnění, SetForExpeditors takes over and the grid
            // keeps its ContextMenu.
            if (((long)Uživatel.Oprávnění & 0x40000000L) != 0)
            {
                SetForExpeditors();
                return;
            }
            // For other users the grid's own menu is removed. MouseUp shows one through
            // ShowContextMenu instead.
            GridZarukyRegKod.ContextMenu = null;

            // The reset must come before the enables below, which assign the same properties.
            _modulController.IsEnabledNovySpolecnyTranzit = false;
            _modulController.IsEnabledNovyManifest = false;
            _modulController.IsEnabledUpravit = false;
            _modulController.IsEnabledKopirovat = false;
            _modulController.IsEnabledSmazat = false;
            _modulController.IsEnabledOdeslat = false;
            _modulController.IsEnabledReseniNesrovnalosti = false;
            _modulController.IsEnabledOvereniSP = false;
            _modulController.IsEnabledStorno = false;
            _modulController.IsEnabledPosledniZprava = false;
            _modulController.IsEnabledSeznamZprav = false;
            _modulController.IsEnabledProhlednout = false;
            _modulController.IsEnabledTiskTDD = false;
            _modulController.IsEnabledTiskAD = false;
            _modulController.IsEnabledTiskHS = false;
            _modulController.IsEnabledEvidenceVyvozu = false;
            _modulController.IsEnabledFiltr = false;
            _modulController.IsEnabledNovyPodleSablony = false;
            _modulController.IsEnabledUpravitSablonu = false;
            _modulController.IsEnabledImport = false;
            _modulController.IsEnabledExport = false;
            _modulController.IsEnabledEvidencniKniha = false;
            _modulController.IsEnabledVyuzitiZaruk = false;
            _modulController.IsEnabledVykonUzivatelu = false;
            _modulController.IsEnabledUlozitNastaveni = false;
            _modulController.IsEnabledSetreni = false;
            _modulController.IsEnabledDavkaL3O = false;
            _modulController.IsEnabledKopieDoTIR = false;
            _modulController.IsEnabledKopieDoSD = false;
            _modulController.IsEnabledTisk = false;
            _modulController.IsEnabledTiskDV1 = false;
            _modulController.IsEnabledTiskCMR = false;
            _modulController.IsEnabledNovyIMODGD = false;
            _modulController.IsEnabledTiskStitku = false;
            _modulController.IsEnabledExportSeznamu = false;
            _modulController.IsEnabledInfoOVykladce = false;
            _modulController.IsEnabledEvidencniKnihaVybraneDoklady = false;
            _modulController.IsEnabledEvidenceVyvozuSelectedItem = false;
            _modulController.IsEnabledTiskSeznamu = false;
            _modulController.IsEnabledServis = false;
            _modulController.IsEnabledZpatky = false;

            _modulController.IsEnabledNovySpolecnyTranzit = true;
            // A handle of -1 or below means no data row is focused, for example after an empty
            // load, so the row actions stay off.
            _modulController.IsEnabledUpravit = mc.GridZarukyRegKod.FocusedRowHandle > -1;
            _modulController.IsEnabledSmazat = mc.GridZarukyRegKod.FocusedRowHandle > -1;
            _modulController.IsEnabledKopirovat = mc.GridZarukyRegKod.FocusedRowHandle > -1;
            _modulController.IsEnabledExport = mc.GridZarukyRegKod.FocusedRowHandle > -1;
            _modulController.IsEnabledImport = true;
            _modulController.IsEnabledProhlednout = true;
            _modulController.IsEnabledServis = mc.GridZarukyRegKod.FocusedRowHandle > -1;
            _modulController.IsEnabledPosledniZprava = mc.GridZarukyRegKod.FocusedRowHandle > -1;

            // The state check reads FocusedDataRow, so it is skipped without a focused row, and
            // Odeslat stays disabled from the reset.
            if (mc.GridZarukyRegKod.FocusedRowHandle < 0)
            {
                return;
            }

            // Only a row whose StavId is Založen can be sent. A row in any other state keeps
            // Odeslat false.
            if ((ZarukyRegKodStav)GridZarukyRegKod.FocusedDataRow["StavId"] == ZarukyRegKodStav.Založen)
            {
                _modulController.IsEnabledOdeslat = true;
            }
        }

        protected override void VirtSetForExpeditors()
        {

        }

        protected override void OnActivateModul()
        {
            // Refreshes the toolbar, then gives the grid keyboard focus so that F5, Enter and
            // Delete reach its KeyDown handler.
            NastavOvládacíLištu(false);
            GridZarukyRegKod.Focus();
        }

        #endregion

        #region Vlastní metody

        #region Metody pro funkce øádku
        /// <summary>
        /// Grid se seznamem registračních kódů záruk
        /// </summary>
        public override NctsGridControl Grid => GridZarukyRegKod;

        /// <summary>
		/// Načte seznam registračních kódů záruk
		/// </summary>
        public void NactiZarukyRegKodSeznam(SeznamIdEventArgs sa = null)
        {
            // On a worker thread the method re-runs itself through Invoke, which blocks until the
            // UI thread finishes. It then returns, so the refocus step runs only in the UI-thread
            // call.
            if (GridZarukyRegKod.InvokeRequired)
            {
                Invoke(new MainController.ThreadSafetyDelegate(NactiZarukyRegKodSeznam), sa);
                return;
            }
            else
            {
                // An Id other than -1 loads only that record. For example, sa.Id = 42 sets
                // filtr.Id to "42", and sa is passed on to MergeDataSource. With an active filter,
                // the stored user filter itself is modified.
                if (sa != null && sa.Id != -1)
                {
                    var filtr = Uživatel.Nastavení.FiltrAktivní ? Uživatel.Nastavení.Filtr : new Filtr();
                    filtr.Id = sa.Id.ToString();
                    MergeDataSource(mc.Databáze.NactiSeznamZarukyRegKod(Uživatel, filtr), sa);
                }
                else
                {
                    // Clears an Id left on the stored filter by an earlier single-record load, so
                    // a full reload is not narrowed to that record.
                    if (Uživatel.Nastavení.FiltrAktivní)
                    {
                        Uživatel.Nastavení.Filtr.Id = null;
                    }
                    // With no active filter, a null filter is passed and sa is not forwarded.
                    MergeDataSource(mc.Databáze.NactiSeznamZarukyRegKod(Uživatel, Uživatel.Nastavení.FiltrAktivní ? Uživatel.Nastavení.Filtr : null), null);
                }
            }
            // The field is passed by ref, so this call can update the id that is to be refocused.
            mc.FocusGridRowByDocumentId(mc.GridZarukyRegKod, ref ZarukyRegKodIdToFocus);
        } 
        #endregion

        #region Události pro práci v gridu

        /// <summary>
        /// F5 reloads in every case. Enter and Delete act only when rows exist, bit 0x40000000 is
        /// clear and a data row is focused.
        /// </summary>
        private void GridZarukyRegKod_KeyDown(object sender, KeyEventArgs ea)
        {
            if (ea.KeyData == Keys.F5)
            {
                // The wait cursor is shown only for the synchronous reload and is reset before the
                // toolbar refresh.
                Cursor.Current = Cursors.WaitCursor;
                NactiZarukyRegKodSeznam();
                Cursor.Current = Cursors.Default;
                NastavOvládacíLištu(false);
                return;
            }

            if (GridZarukyRegKod.DataRowCount == 0)
                return;

            if (((long)Uživatel.Oprávnění & 0x40000000L) != 0)
            {
                return;
            }

            if (GridZarukyRegKod.FocusedDataRow == null)
                return;

            switch (ea.KeyData)
            {
                case Keys.Return:
                    // Enter behaves like a double-click; the handler does not use its null sender
                    // or arguments.
                    GridZarukyRegKod_DoubleClickRow(null, null);
                    NastavOvládacíLištu(false);
                    break;

                case Keys.Delete:
                    // Deletion goes through the controller, and the GetModulController property
                    // creates the controller if it is missing.
                    GetModulController.OnSmazat();
                    NastavOvládacíLištu(false);
                    break;
            }
        }

        private void GridZarukyRegKod_DoubleClickRow(object sender, EventArgs ea)
        {
            if (mc.GridZarukyRegKod.DataRowCount == 0)
            {
                return;
            }
            Cursor.Current = Cursors.WaitCursor;

            // State and owner are checked on the record freshly loaded by Id through mc.Páťa, not
            // on the grid's columns.
            var taltanoSZ = ZarukyRegKod.Parse(mc.Číselníky, mc.Páťa.NactiZarukyRegKod((int)mc.GridZarukyRegKod.FocusedDataRow["Id"]));
            if (taltanoSZ.Stav == ZarukyRegKodStav.Založen)
            {
                // Editing is allowed for the owner, for a user on the owner's workplace who has
                // bit 0x80000, or for anyone with bit 0x200000. A same-workplace user without
                // either bit is refused.
                if (mc.Uživatel.Id == taltanoSZ.VlastnikId || (mc.Uživatel.Pracoviště == taltanoSZ.VlastnikPracoviste && ((long)mc.Uživatel.Oprávnění & 0x80000L) != 0) || ((long)mc.Uživatel.Oprávnění & 0x200000L) != 0)
                {
                    FormZarukyRegKod formZarukyRegKod = new FormZarukyRegKod(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, (int)mc.GridZarukyRegKod.FocusedDataRow["Id"]);

                    Cursor.Current = Cursors.Default;

                    formZarukyRegKod.Icon = mc.meltaRexIcon;

                    // The form is modeless, so the grid stays usable. The return skips the warning
                    // below.
                    formZarukyRegKod.Show();
                    return;
                }
            }
            // Records not in state Založen also reach this warning, whatever the user's
            // permissions.
            Cursor.Current = Cursors.Default;
            XtraMessageBox.Show("Nemáte dostatečná oprávnění k úpravě tohoto zaruky Dotaz.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void GridZarukyRegKod_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The toolbar is not updated while the grid's data is changing, or when another module
            // type is active.
            if (!GridZarukyRegKod.IsDataChanging && ModulyController.aktualniTypModulu == Base.Enums.TypModuluEnum.ZarukyRegKod)
            {
                NastavOvládacíLištu(false);
            }
        }

        private void GridZarukyRegKod_MouseUp(object sender, MouseEventArgs e)
        {
            // Hit-testing the focused view limits the menu to right clicks on a row cell, so
            // headers and empty space are ignored.
            GridHitInfo info = ((GridView)GridZarukyRegKod.FocusedView).CalcHitInfo(e.Location);
            if (e.Button == MouseButtons.Right && info.InRowCell)
            {
                ShowContextMenu();
            }
        }

        #endregion

        #endregion

        #region Uložení nastavení
        public override void SaveLayoutToNastaveniString(UživatelskéNastavení nastavení)
        {
            // Stored under the same setting that RestoreLayout reads.
            nastavení.GridZarukyRegKodLayout = GridZarukyRegKod.SaveLayoutToString();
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

        private void InitializeComponent()
        {
            GridZarukyRegKod = new ZarukyRegKodGridControl();
            ((System.ComponentModel.ISupportInitialize)GridZarukyRegKod).BeginInit();
            SuspendLayout();
            // 
            // GridZarukyRegKod
            // 
            GridZarukyRegKod.DataSource = null;
            GridZarukyRegKod.Dock = DockStyle.Fill;
            GridZarukyRegKod.EmbeddedNavigator.Buttons.Append.Visible = false;
            GridZarukyRegKod.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            GridZarukyRegKod.EmbeddedNavigator.Buttons.Edit.Visible = false;
            GridZarukyRegKod.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            GridZarukyRegKod.EmbeddedNavigator.Buttons.First.Hint = "První záznam";
            GridZarukyRegKod.EmbeddedNavigator.Buttons.Last.Hint = "Poslední záznam";
            GridZarukyRegKod.EmbeddedNavigator.Buttons.Next.Hint = "Další záznam";
            GridZarukyRegKod.EmbeddedNavigator.Buttons.NextPage.Hint = "Další stránka";
            GridZarukyRegKod.EmbeddedNavigator.Buttons.Prev.Hint = "Předchozí záznam";
            GridZarukyRegKod.EmbeddedNavigator.Buttons.PrevPage.Hint = "Předchozí stránka";
            GridZarukyRegKod.EmbeddedNavigator.Buttons.Remove.Visible = false;
            GridZarukyRegKod.EmbeddedNavigator.TextStringFormat = "Record {0} of {1}";
            GridZarukyRegKod.FocusedRowHandle = int.MinValue;
            GridZarukyRegKod.Location = new System.Drawing.Point(0, 0);
            GridZarukyRegKod.Name = "GridZarukyRegKod";
            GridZarukyRegKod.Size = new System.Drawing.Size(502, 310);
            GridZarukyRegKod.TabIndex = 0;
            GridZarukyRegKod.UseEmbeddedNavigator = true;
            GridZarukyRegKod.DoubleClickRow += GridZarukyRegKod_DoubleClickRow;
            GridZarukyRegKod.KeyDown += GridZarukyRegKod_KeyDown;
            GridZarukyRegKod.MouseUp += GridZarukyRegKod_MouseUp;
            // 
            // XucModulZarukyRegKod
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(GridZarukyRegKod);
            Name = "XucModulZarukyRegKod";
            ((System.ComponentModel.ISupportInitialize)GridZarukyRegKod).EndInit();
            ResumeLayout(false);
        }
    }
}

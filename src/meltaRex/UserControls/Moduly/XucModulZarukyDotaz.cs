/*
 * Hosts a grid of ZarukyDotaz records inside the module framework and keeps the module
 * controller's toolbar flags in step with the focused row. Loading goes from NactiSeznam to
 * NactiZarukyDotazSeznam, which moves itself onto the UI thread, queries the database through the
 * user's filter (narrowed to one Id when the event args carry one), merges the result into the
 * grid and then refocuses a row by ZarukyDotazIdToFocus. Grid events reload the list, open the
 * edit form, delete through the controller, show the context menu or recompute the toolbar through
 * NastavOvládacíLištu.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Zaruky;
using meltaRex.Controllers;
using meltaRex.UserControls.OldCustomControls;

namespace meltaRex.UserControls.Moduly
{
    public partial class XucModulZarukyDotaz : XucBaseModul
    {
        /// <summary>
        /// Passed by ref to FocusGridRowByDocumentId after every load to choose which row gets
        /// focus. It starts at Int32.MinValue.
        /// </summary>
        public int ZarukyDotazIdToFocus = Int32.MinValue;

        public XucModulZarukyDotaz()
	    {
		    InitializeComponent();
            // The designer wires only DoubleClickRow, KeyDown and MouseUp, so the focus-change
            // handler is attached here to keep the toolbar in step as the user moves between rows.
            GridZarukyDotaz.Views[0].FocusedRowChanged += GridZarukyDotaz_FocusedRowChanged;
	    }

        public override Dictionary<int, string> GetStates()
        {
            // The module's state choices are built from the ZarukyDotazStav enum, starting from
            // Vse.
            return ModulGrid.GetEnumValues(ZarukyDotazStav.Vse);
        }

        public override IModulController GetModulController
        {
            // Created on first read and cached in _modulController, so later reads return the same
            // controller instance.
            get { return _modulController ?? (_modulController = new ModulZarukyDotazController()); }
        }

        protected override void OnInit() { }

        internal override void NactiSeznam(SeznamIdEventArgs sa = null)
        {
            NactiZarukyDotazSeznam(sa);
        }

        protected override void RestoreLayout()
        {
            // Reads back the layout string that SaveLayoutToNastaveniString stores in the same
            // settings field.
            GridZarukyDotaz.RestoreLayoutFromString(Uživatel.Nastavení.GridZarukyDotazLayout);
        }

        protected override void NastavOvladaciListu()
        {
            // Users with the ExpeditorSkupiny bit get the expeditor setup. Everyone else loses the
            // context menu, has every controller flag cleared, and then gets a chosen subset
            // switched back on.
            if ((Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.ExpeditorSkupiny) != 0)
            {
                SetForExpeditors();
            }
            else
            {
                GridZarukyDotaz.ContextMenu = null;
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
                _modulController.IsEnabledTisk2 = false;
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

                // Row-dependent commands need a focused handle above -1. The designer's initial
                // handle of int.MinValue, or any other negative handle, leaves them disabled.
                _modulController.IsEnabledTisk = mc.GridZarukyDotaz.FocusedRowHandle > -1;
                _modulController.IsEnabledTisk2 = mc.GridZarukyDotaz.FocusedRowHandle > -1;
                _modulController.IsEnabledNovySpolecnyTranzit = true;
                _modulController.IsEnabledUpravit = mc.GridZarukyDotaz.FocusedRowHandle > -1;
                _modulController.IsEnabledSmazat = mc.GridZarukyDotaz.FocusedRowHandle > -1;
                _modulController.IsEnabledKopirovat = mc.GridZarukyDotaz.FocusedRowHandle > -1;
                _modulController.IsEnabledExport = mc.GridZarukyDotaz.FocusedRowHandle > -1;
                _modulController.IsEnabledImport = true;
                _modulController.IsEnabledProhlednout = true;
                _modulController.IsEnabledServis = mc.GridZarukyDotaz.FocusedRowHandle > -1;
                _modulController.IsEnabledTisk = mc.GridZarukyDotaz.FocusedRowHandle > -1;
                _modulController.IsEnabledPosledniZprava = mc.GridZarukyDotaz.FocusedRowHandle > -1;

                // Reading StavId needs a focused data row, so the method returns before that read
                // when none is focused. Odeslat is enabled only for rows in the Meridlove state.
                if (mc.GridZarukyDotaz.FocusedRowHandle < 0)
                    return;
                if (((ZarukyDotazStav)GridZarukyDotaz.FocusedDataRow["StavId"]) == ZarukyDotazStav.Meridlove)
                    _modulController.IsEnabledOdeslat = true;
            }
        }

        protected override void VirtSetForExpeditors()
        {
        }

        protected override void OnActivateModul()
        {
            // The toolbar is recomputed for this module before the grid takes focus, so it matches
            // the current row on activation.
            NastavOvládacíLištu(false);
            GridZarukyDotaz.Focus();
        }

        public override NctsGridControl Grid
        {
            get { return GridZarukyDotaz; }
        }

        public void NactiZarukyDotazSeznam(SeznamIdEventArgs sa = null)
        {
            if (GridZarukyDotaz.InvokeRequired)
            {
                // Calls from another thread re-enter this method on the UI thread with the same
                // arguments.
                Invoke(new MainController.ThreadSafetyDelegate(NactiZarukyDotazSeznam), new object[] { sa });
            }
            else
            {
                // An Id other than -1 asks for a single record. The active user filter, or a new
                // Filtr when no filter is active, gets that Id, and the result is merged together
                // with sa.
                if (sa != null && sa.Id != -1)
                {
                    ZallaDor.Ncts.Klient.Filtr filtr = Uživatel.Nastavení.FiltrAktivní ? Uživatel.Nastavení.Filtr : new ZallaDor.Ncts.Klient.Filtr();
                    filtr.Id = sa.Id.ToString();
                    MergeDataSource(mc.Databáze.NactiSeznamZarukyDotaz(Uživatel, filtr), sa);
                }
                else
                {
                    // A single-record load writes its Id into the shared user filter. The Id is
                    // cleared here so that a full reload is not restricted to that one record.
                    if (Uživatel.Nastavení.FiltrAktivní)
                    {
                        Uživatel.Nastavení.Filtr.Id = null;
                    }
                    MergeDataSource(mc.Databáze.NactiSeznamZarukyDotaz(Uživatel, Uživatel.Nastavení.FiltrAktivní ? Uživatel.Nastavení.Filtr : null), null);
                }
                // Runs after both branches, so the focus target is applied after single-record and
                // full loads alike.
                mc.FocusGridRowByDocumentId(mc.GridZarukyDotaz, ref ZarukyDotazIdToFocus);
            }
        }

        #region -=Handlery grid=-

        private void GridZarukyDotaz_KeyDown(object sender, KeyEventArgs ea)
        {
            // F5 reloads the full list under a wait cursor, then recomputes the toolbar for
            // whatever row is now focused.
            if (ea.KeyData == Keys.F5)
            {
                Cursor.Current = Cursors.WaitCursor;
                NactiZarukyDotazSeznam();
                Cursor.Current = Cursors.Default;
                NastavOvládacíLištu(false);
            }
            else
            {
                // The other keys are ignored when the grid is empty, for expeditor users, and when
                // no data row is focused.
                if (GridZarukyDotaz.DataRowCount == 0)
                    return;            //-------| na prázdné listě nereagujeme |-----

                if ((Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.ExpeditorSkupiny) != 0)
                    return;

                if (GridZarukyDotaz.FocusedDataRow == null)
                    return;

                switch (ea.KeyData)
                {
                    case Keys.Enter:
                        // Enter reuses the double-click handler. That handler never reads its
                        // arguments, so passing nulls is enough.
                        GridZarukyDotaz_DoubleClickRow(null, null);
                        NastavOvládacíLištu(false);
                        break;
                    case Keys.Delete:
                        GetModulController.OnSmazat();
                        NastavOvládacíLištu(false);
                        break;
                }
            }
        }

        private void GridZarukyDotaz_DoubleClickRow(object sender, EventArgs ea)
        {
            if (mc.GridZarukyDotaz.DataRowCount == 0)
                return;            //---------| na prázdné listě nereagujeme |----------

            // The full record is fetched by the focused row's Id and parsed against the code
            // lists. The edit form opens only for a Meridlove record when the user is its owner,
            // works at the owner's workplace and has the SchvalovaniZarukDotazu bit, or is an
            // Administrator. For example, a Meridlove record owned by a colleague at the same
            // workplace, opened by a user without the approval bit and without admin rights, shows
            // the warning instead.
            Cursor.Current = Cursors.WaitCursor;

            ZarukyDotaz zadost = ZarukyDotaz.Parse(mc.Číselníky, mc.Páťa.NactiZarukyDotaz((Int32)mc.GridZarukyDotaz.FocusedDataRow["Id"]));
            if (zadost.Stav == ZarukyDotazStav.Meridlove &&
                (mc.Uživatel.Id == zadost.VlastnikId ||
                ((mc.Uživatel.Pracoviště == zadost.VlastnikPracoviste) && ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.SchvalovaniZarukDotazu) != 0)) ||
                ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.Administrator) != 0)))
            {
                var formZarukyDotaz = new ZallaDor.Ncts.Klient.FrmZarukyDotaz.FormZarukyDotaz(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, (Int32)mc.GridZarukyDotaz.FocusedDataRow["Id"]);
                // The cursor is reset before Show, because the form is opened without blocking and
                // the handler returns at once. The else branch resets it before the message box.
                Cursor.Current = Cursors.Default;
                formZarukyDotaz.Icon = mc.meltaRexIcon;
                formZarukyDotaz.Show();
            }
            else
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show(
                    "Nemáte dostatečná oprávnění k úpravě tohoto zaruky Dotaz.",
                    "Nedostatečná oprávnění",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        private void GridZarukyDotaz_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The toolbar is not recomputed while the grid's data is changing, such as during a
            // merge, or when the current module type is not ZarukyDotaz.
            if (!GridZarukyDotaz.IsDataChanging && ModulyController.aktualniTypModulu == Base.Enums.TypModuluEnum.ZarukyDotaz)
            {
                NastavOvládacíLištu(false);
            }
        }

        private void GridZarukyDotaz_MouseUp(object sender, MouseEventArgs e)
        {
            // The hit test at the mouse position limits the context menu to right-clicks on a row
            // cell, not on headers or empty space.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = ((DevExpress.XtraGrid.Views.Grid.GridView)GridZarukyDotaz.FocusedView).CalcHitInfo(e.Location);
            if (e.Button == MouseButtons.Right && hi.InRowCell)
            {
                this.ShowContextMenu();
            }
        }
        #endregion

        public override void SaveLayoutToNastaveniString(UživatelskéNastavení nastavení)
        {
            // Stores the serialized grid layout in the given settings, where RestoreLayout reads
            // it back.
            nastavení.GridZarukyDotazLayout = GridZarukyDotaz.SaveLayoutToString();
        }
    }
}

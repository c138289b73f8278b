/*
 * Shows export records in a grid and decides which actions the module controller offers for the
 * focused row and for the set of checked rows. The constructor hooks the grid's view events. Focus
 * changes, checkbox toggles, F5, Enter and Delete each call NastavOvládacíLištu(false), which
 * re-applies the enable rules. NačtiVyvozSeznam loads either the full filtered list or a single
 * record by Id, merges it into the grid and then refocuses the row held in VyvozIdToFocus. A
 * double-click opens an info or MRN dialog for certain columns, an editor for editable states the
 * user may edit, and otherwise a read-only browser view.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using meltaRex.Base.Enums;
using meltaRex.Controllers;
using meltaRex.UserControls.OldCustomControls;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.FrmVyvoz;
using ZallaDor.Ncts.Klient.Vyvoz;

namespace meltaRex.UserControls.Moduly
{
    public partial class XucModulVyvoz : XucBaseModul
    {
        /// <summary>
        /// Single-bit masks. Each is tested as ((long)Uživatel.Oprávnění &amp; mask) != 0, so a
        /// non-zero result means the user holds that bit.
        /// </summary>
        private const long OprVyvozSekce = 0x40000000L;
        /// <summary>
        /// Written as a long literal because the value lies above int.MaxValue, so the AND must be
        /// done in 64 bits.
        /// </summary>
        private const long OprVyvozKopieZakaz = 0x80000000L;
        private const long OprUprava = 0x2000L;
        private const long OprVidetPodrizene = 0x80000L;
        private const long OprVidetVse = 0x200000L;

        /// <summary>
        /// Passed by ref to mc.FocusGridRowByDocumentId after every reload. It starts at
        /// Int32.MinValue.
        /// </summary>
        public int VyvozIdToFocus = Int32.MinValue;

        public XucModulVyvoz()
        {
            // The view handlers can only be attached after InitializeComponent has created
            // GridVyvoz. The code assumes Views[0] is a GridView with a "Selected" column that has
            // a ColumnEdit.
            InitializeComponent();
            ((GridView)GridVyvoz.Views[0]).FocusedRowChanged += new FocusedRowChangedEventHandler(GridVyvoz_FocusedRowChanged);
            ((GridView)GridVyvoz.Views[0]).CustomUnboundColumnData += new CustomColumnDataEventHandler(GridVyvoz_CustomColumnDataEventHandler);
            ((GridView)GridVyvoz.Views[0]).Columns["Selected"].ColumnEdit.EditValueChanged += new EventHandler(ColSelected_EditValueChanged);
            ((GridView)GridVyvoz.Views[0]).CustomDrawCell += new RowCellCustomDrawEventHandler(CustomDraw);
        }

        /// <summary>
        /// Only colKopieZakazana is relabelled: an int value of 1 shows "Ano" and any other int
        /// shows "Ne". A null cell keeps its default text.
        /// </summary>
        private void CustomDraw(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Name != "colKopieZakazana") return;
            if (e.CellValue != null)
            {
                e.DisplayText = ((int)e.CellValue == 1) ? "Ano" : "Ne";
            }
        }

        #region Implementace abstraktních metod

        public override IModulController GetModulController
        {
            get
            {
                // Creates ModulVyvozController on the first read and stores it in
                // _modulController, so every later read returns that same instance.
                return (_modulController == null) ? _modulController = new ModulVyvozController() : _modulController;
            }
        }

        protected override void OnInit()
        {
        }

        internal override void NactiSeznam(SeznamIdEventArgs sa = null)
        {
            NačtiVyvozSeznam(sa);
        }

        protected override void RestoreLayout()
        {
            // Paired with SaveLayoutToNastaveniString: both use the same user setting string, so a
            // saved layout is what gets restored.
            GridVyvoz.RestoreLayoutFromString(Uživatel.Nastavení.GridVyvozLayout);
        }

        public override void SaveLayoutToNastaveniString(UživatelskéNastavení nastavení)
        {
            nastavení.GridVyvozLayout = GridVyvoz.SaveLayoutToString();
        }

        /// <summary>
        /// Users with the OprVyvozSekce bit get only the SetForExpeditors rules, and none of the
        /// assignments below run. For everyone else the flags are set in order, and later
        /// assignments overwrite earlier ones (Setreni, Prilohy and TiskSeznamu2 are set twice).
        /// </summary>
        protected override void NastavOvladaciListu()
        {
            if (((long)Uživatel.Oprávnění & OprVyvozSekce) != 0)
            {
                SetForExpeditors();
                return;
            }

            // Without a focused row, stav stays 0 and bIsVDDStorno stays false. The row-specific
            // branches below are skipped in that case anyway.
            VyvozStav stav = 0;
            bool bIsVDDStorno = false;
            if (GridVyvoz.FocusedDataRow != null)
            {
                stav = (VyvozStav)GridVyvoz.FocusedDataRow["StavId"];
                bIsVDDStorno = stav == ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.JeToStornoVDD;
            }

            GridVyvoz.ContextMenu = null;

            // seznam
            _modulController.IsEnabledZakazatKopii = ((long)Uživatel.Oprávnění & OprVyvozKopieZakaz) != 0 ? true : false;
            _modulController.IsEnabledInfoOVykladce = false;
            _modulController.IsEnabledFiltr = true;
            _modulController.IsEnabledEvidenceVyvozu = true;
            _modulController.IsEnabledSetreni = true;
            _modulController.IsEnabledOvereniSP = false;
            _modulController.IsEnabledPrehledDokladu = true;
            _modulController.IsEnabledTiskPredlozeneDoklady = false;
            // The batch actions (cancel selection, print, send, copy to new) need at least one
            // checked Id in selectedId. "Select all" is always available.
            _modulController.IsEnabledVyberZrusit = (GridVyvoz.selectedId.Count > 0);
            _modulController.IsEnabledVyberVse = true;
            _modulController.IsEnabledVyberTiskDoc = (GridVyvoz.selectedId.Count > 0);
            _modulController.IsEnabledVyberOdeslat = (GridVyvoz.selectedId.Count > 0);
            _modulController.IsEnabledOPSYS = false;
            _modulController.IsEnabledKopieDoVystupu = false;
            _modulController.IsEnabledPrilohy = true;
            _modulController.IsEnabledOdpisy = false;
            _modulController.IsEnabledPZS = false;
            _modulController.IsEnabledTiskSeznamu2 = false;
            _modulController.IsEnabledVyberKopieDoNovy = (GridVyvoz.selectedId.Count > 0);
            // Creating, importing and copying require the OprUprava bit. Copy is additionally
            // blocked when the row's KopieZakazana is 1, and the TIR/CMR/EUR1/TcpV copies are
            // blocked for JeToStornoVDD rows.
            if (((long)Uživatel.Oprávnění & OprUprava) != 0)
            {
                _modulController.IsEnabledNovySpolecnyTranzit = true;
                _modulController.IsEnabledImport = true;
                if (GridVyvoz.FocusedDataRow != null)
                {
                    bool bKopieZakazana = ((int)GridVyvoz.FocusedDataRow["KopieZakazana"] == 1);
                    _modulController.IsEnabledKopirovat = !bKopieZakazana;

                    _modulController.IsEnabledKopieDoTIR = !bIsVDDStorno;

                    _modulController.IsEnabledKopieDoCMR = !bIsVDDStorno;
                    _modulController.IsEnabledKopieDoEUR1 = !bIsVDDStorno;

                    _modulController.IsEnabledKopieDoTcpV = !bIsVDDStorno;

                    _modulController.IsEnabledKopieDoVystupu = true;
                }
                else
                {
                    _modulController.IsEnabledKopirovat = false;
                    _modulController.IsEnabledKopieDoCMR = false;
                    _modulController.IsEnabledKopieDoEUR1 = false;
                    _modulController.IsEnabledKopieDoTcpV = false;
                }
                _modulController.IsEnabledNovyPodleSablony = true;
                // OPSYS is enabled only when the UPS app setting, lower-cased and trimmed, equals
                // "true". For example " TRUE " enables it, while a missing key or "yes" does not.
                _modulController.IsEnabledOPSYS = System.Configuration.ConfigurationSettings.AppSettings["UPS"] != null &&
                    System.Configuration.ConfigurationSettings.AppSettings["UPS"].ToLower().Trim() == "true";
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
            _modulController.IsEnabledUpravitSablonu = true;
            _modulController.IsEnabledUlozitNastaveni = false;

            // obecné moduly
            foreach (DictionaryEntry dictItem in mc.ObecnéModulyTcpV)
            {
                ((NavBarItem)dictItem.Key).Visible = false;
            }
            foreach (DictionaryEntry dictItem in mc.ObecnéModulyTcpP)
            {
                ((NavBarItem)dictItem.Key).Visible = false;
            }
            foreach (DictionaryEntry dictItem in mc.ObecnéModulyVyvoz)
            {
                ((NavBarItem)dictItem.Key).Visible = true;
            }
            // Overrides the false set earlier, so TiskSeznamu2 always ends up enabled here.
            _modulController.IsEnabledTiskSeznamu2 = true;

            // položkové moduly
            if (GridVyvoz.FocusedDataRow == null)
            {
                _modulController.IsEnabledUpravit = false;
                _modulController.IsEnabledSmazat = false;
                _modulController.IsEnabledOdeslat = false;
                _modulController.IsEnabledReseniNesrovnalosti = false;

                _modulController.IsEnabledProhlednout = false;
                _modulController.IsEnabledStorno = false;
                _modulController.IsEnabledSetreni = false;
                _modulController.IsEnabledExport = false;
                _modulController.IsEnabledTiskTDD = false;
                _modulController.IsEnabledTiskVDD = false;
                _modulController.IsEnabledTiskAD = false;
                _modulController.IsEnabledTiskHS = false;
                _modulController.IsEnabledPosledniZprava = false;
                _modulController.IsEnabledTiskCeny = false;
                _modulController.IsEnabledPrilohy = false;
            }
            else
            {
                _modulController.IsEnabledTiskCeny = true;
                _modulController.IsEnabledTiskPredlozeneDoklady = true;
                _modulController.IsEnabledPZS = mc.PZS_Enabled;
                _modulController.IsEnabledOdpisy = true;
                _modulController.IsEnabledExport = true;
                _modulController.IsEnabledExportSeznamu = true;
                _modulController.IsEnabledExportVDDPdf = true;
                // Action captions are rewritten per row. A JeToStornoVDD row gets "Tisk - T2L",
                // and any other row gets "Tisk - VDD (starý)".
                mc.AkceVsechny[MoznostiEnum.ExportSeznamu].Text = "Export seznamu dokladů";
                _modulController.IsEnabledProhlednout = true;
                mc.AkceVsechny[MoznostiEnum.TiskTDD].Text = "Tisk - " + (bIsVDDStorno ? "T2L" : "VDD (starý)");
                mc.AkceVsechny[MoznostiEnum.TiskTDD].TextLong = "Tisk - " + (bIsVDDStorno ? "T2L" : "VDD (starý)");
                _modulController.IsEnabledTiskTDD = true;
                _modulController.IsEnabledTiskVDD = !bIsVDDStorno;

                _modulController.IsEnabledTiskAD = !bIsVDDStorno;

                _modulController.IsEnabledTiskSeznamu = true;
                _modulController.IsEnabledPosledniZprava = !bIsVDDStorno;

                _modulController.IsEnabledEvidenceVyvozu = !bIsVDDStorno;
                _modulController.IsEnabledEvidenceVyvozuSelectedItem = !bIsVDDStorno;

                // Worked case: a row in state Vrácen enables Upravit and Odeslat and disables
                // Storno. Smazat stays off unless the user holds the OprVyvozKopieZakaz bit.
                if (stav == VyvozStav.Připravován || stav == VyvozStav.Vrácen || stav == VyvozStav.JeToStornoVDD ||
                    stav == VyvozStav.RucneRegistrovan || stav == VyvozStav.Chyba || stav == VyvozStav.StornoEL)
                    _modulController.IsEnabledUpravit = true;
                else _modulController.IsEnabledUpravit = false;

                if (stav == VyvozStav.Připravován || stav == VyvozStav.Vrácen ||
                    stav == VyvozStav.Chyba || stav == VyvozStav.StornoEL)
                    _modulController.IsEnabledOdeslat = true;
                else
                    _modulController.IsEnabledOdeslat = false;

                // The permission-bit test is ORed in, so a user with OprVyvozKopieZakaz may delete
                // a row in any state.
                if (stav == VyvozStav.Připravován || stav == VyvozStav.Odbaven || stav == VyvozStav.Vystaven ||
                    stav == VyvozStav.Ukončen || stav == VyvozStav.Zamítnut || stav == VyvozStav.Storno ||
                    stav == VyvozStav.JeToStornoVDD || stav == VyvozStav.ZruseniPodano || ((long)Uživatel.Oprávnění & OprVyvozKopieZakaz) != 0)
                    _modulController.IsEnabledSmazat = true;
                else
                    _modulController.IsEnabledSmazat = false;

                if (stav == VyvozStav.Odeslán || stav == VyvozStav.Navrzen || stav == VyvozStav.Zpracován || stav == VyvozStav.RucneRegistrovan)
                    _modulController.IsEnabledStorno = true;
                else
                    _modulController.IsEnabledStorno = false;

                // Replaces the unconditional true set above: investigation is offered only for
                // Zpracován rows.
                _modulController.IsEnabledSetreni = (stav == VyvozStav.Zpracován);
                _modulController.IsEnabledReseniNesrovnalosti = false;

                _modulController.IsEnabledServis = true;
            }
        }
        /// <summary>
        /// Only ever turns flags on; nothing here sets a flag to false. With an empty grid or no
        /// focused row, only Filtr is enabled before returning.
        /// </summary>
        protected override void VirtSetForExpeditors()
        {
            GridVyvoz.ContextMenu = null;

            _modulController.IsEnabledFiltr = true;

            if (GridVyvoz.DataRowCount == 0 || GridVyvoz.FocusedDataRow == null)
            {
                return;
            }

            _modulController.IsEnabledKopieDoTIR = true;

            // položkové moduly
            _modulController.IsEnabledProhlednout = true;
            mc.AkceVsechny[MoznostiEnum.TiskTDD].Text = "Tisk - VDD (starý)";
            mc.AkceVsechny[MoznostiEnum.TiskTDD].TextLong = "Tisk - VDD (starý)";
            _modulController.IsEnabledTiskTDD = true;
            _modulController.IsEnabledTiskVDD = true;
            _modulController.IsEnabledTiskAD = true;

            VyvozStav stav = (VyvozStav)GridVyvoz.FocusedDataRow["StavId"];

            _modulController.IsEnabledEvidenceVyvozu = true;
            _modulController.IsEnabledEvidenceVyvozuSelectedItem = true;

            if (stav == VyvozStav.Zpracován)
                _modulController.IsEnabledSetreni = true;

            // Unlike the non-expeditor rules, RucneRegistrovan does not enable Storno here, and
            // only Připravován and Vrácen enable Odeslat.
            if (stav == VyvozStav.Odeslán || stav == VyvozStav.Navrzen || stav == VyvozStav.Zpracován)
                _modulController.IsEnabledStorno = true;

            if (stav == VyvozStav.Připravován || stav == VyvozStav.Vrácen)
                _modulController.IsEnabledOdeslat = true;

            _modulController.IsEnabledEvidencniKniha = true;
            _modulController.IsEnabledServis = true;
        }
        protected override void OnActivateModul()
        {
            // Refreshes the action states for the current focus before handing keyboard focus to
            // the grid.
            NastavOvládacíLištu(false);
            GridVyvoz.Focus();
        }

        public override NctsGridControl Grid
        {
            get
            {
                return GridVyvoz;
            }
        }

        public void NačtiVyvozSeznam(SeznamIdEventArgs sa = null)
        {
            // Calls from other threads re-enter this method on the UI thread with the same
            // argument and then stop, so the grid is only touched on its own thread.
            if (GridVyvoz.InvokeRequired)
            {
                Invoke(new MainController.ThreadSafetyDelegate(NačtiVyvozSeznam), new object[] { sa });
                return;
            }
            // An Id other than -1 loads just that record. The Id is written into the user's active
            // Filtr object when one is active, otherwise into a fresh Filtr.
            if ((sa != null) && (sa.Id != -1))
            {
                Filtr filtr = Uživatel.Nastavení.FiltrAktivní == true ? Uživatel.Nastavení.Filtr : new Filtr();
                filtr.Id = sa.Id.ToString();
                MergeDataSource(mc.Databáze.NačtiSeznamVyvoz(Uživatel, filtr), sa);
            }
            else
            {
                // Clears any Id left by the single-record branch, so the full reload is not
                // narrowed to one record. With no active filter, null is passed instead.
                if (Uživatel.Nastavení.FiltrAktivní) Uživatel.Nastavení.Filtr.Id = null;
                MergeDataSource(mc.Databáze.NačtiSeznamVyvoz(Uživatel, Uživatel.Nastavení.FiltrAktivní == true ? Uživatel.Nastavení.Filtr : null), null);
            }
            // Runs after both branches, so the row in VyvozIdToFocus is refocused after any
            // reload.
            mc.FocusGridRowByDocumentId(mc.GridVyvoz, ref VyvozIdToFocus);
        }

        private void GridVyvoz_KeyDown(object sender, KeyEventArgs ea)
        {
            // F5 reloads even when the grid is empty or the user holds OprVyvozSekce. The
            // remaining keys need rows, a focused row and no OprVyvozSekce bit.
            if (ea.KeyData == Keys.F5)
            {
                Cursor.Current = Cursors.WaitCursor;
                NačtiVyvozSeznam(null);
                Cursor.Current = Cursors.Default;
                NastavOvládacíLištu(false);
                return;
            }

            if (GridVyvoz.DataRowCount == 0)
            {
                return;
            }

            if (((long)Uživatel.Oprávnění & OprVyvozSekce) != 0) 
            {
                return;
            }

            if (GridVyvoz.FocusedDataRow == null)
            {
                return;
            }

            switch (ea.KeyData)
            {
                case Keys.Return:
                    // Enter reuses the double-click logic. Its null arguments are never read by
                    // that handler.
                    GridVyvoz_DoubleClickRow(null, null);
                    NastavOvládacíLištu(false);
                    break;
                case Keys.Delete:
                    // Delete goes through the controller getter rather than the field, so the
                    // controller exists even if it had not been created yet.
                    GetModulController.OnSmazat();
                    NastavOvládacíLištu(false);
                    break;

            }
        }

        /// <summary>
        /// Podrobná zobrazení odpovídající aktuálnímu stavu vývozu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="ea"></param>
        private void GridVyvoz_DoubleClickRow(object sender, EventArgs ea)
        {
            // zobrazení info
            try
            {
                // Column-specific dialogs take priority over opening the record. Any exception in
                // this block, such as one caused by a missing focused column, is swallowed, and
                // the record then opens as usual.
                if (GridVyvoz.gridView.FocusedColumn.Name == "colInfo" || GridVyvoz.gridView.FocusedColumn.Name == "colInfo2")
                {
                    // When the UPS setting is "true", a double-click on the info columns does
                    // nothing at all.
                    if (System.Configuration.ConfigurationSettings.AppSettings["UPS"] != null && System.Configuration.ConfigurationSettings.AppSettings["UPS"].ToLower().Trim() == "true")
                    {
                        return;
                    }

                    ZallaDor.Ncts.Klient.FormInfo showInfo = new ZallaDor.Ncts.Klient.FormInfo(mc.Páťa, (int)GridVyvoz.FocusedDataRow["Id"],
                        GridVyvoz.FocusedDataRow["Info"].ToString(),
                        ZallaDor.Ncts.Klient.TypDokladu.VYVOZ,
                        GridVyvoz.FocusedDataRow["Info2"].ToString());
                    showInfo.ShowDialog();
                    return;
                }

                if (GridVyvoz.gridView.FocusedColumn.Name == "colMrn")
                {
                    ZallaDor.Ncts.Klient.FormStavMrn showStav = new ZallaDor.Ncts.Klient.FormStavMrn(GridVyvoz.FocusedDataRow["MRN"].ToString(),
                        ZallaDor.Ncts.Klient.TypDokladu.VYVOZ);
                    showStav.ShowDialog();
                    return;
                }
            }
            catch (Exception)
            {
                // vyjímka na ještě nevyplněné hodnotě GridVyvoz.gridView.FocusedColumn, které nechceme nijak zvlášť ošetřovat
            }

            // OprVyvozSekce users can use the column dialogs above but cannot open the record
            // itself.
            if (((long)Uživatel.Oprávnění & OprVyvozSekce) != 0) 
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            // The decision below uses the state and owner from the freshly loaded record, not the
            // grid's StavId value.
            VyvozData vyvozData = VyvozData.Parse(mc.Číselníky, mc.Páťa.NačtiVyvoz((int)GridVyvoz.FocusedDataRow["Id"]));

            // editace vlastního vývozu
            if (vyvozData.Stav == VyvozStav.Připravován || vyvozData.Stav == VyvozStav.Přerušen || vyvozData.Stav == VyvozStav.JeToStornoVDD)
            {
                // Editing is allowed for the owner, for a user on the owner's workplace who holds
                // OprVidetPodrizene, or for any user who holds OprVidetVse. Anyone else falls
                // through to the browser view.
                if (Uživatel.Id == vyvozData.VlastnikId || (Uživatel.Pracoviště == vyvozData.VlastnikPracoviste &&
                    ((long)Uživatel.Oprávnění & OprVidetPodrizene) != 0)
                    || (((long)Uživatel.Oprávnění & OprVidetVse) != 0))
                {
                    // Passes null when the HHO license type is enabled and "D" otherwise.
                    string stav = ZallaDor.Common.MeltaRexLicenseManager.Static.IsEnabled(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.HHO) ? null : "D";
                    FormVyvoz frmEdit = new FormVyvoz(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, (int)GridVyvoz.FocusedDataRow["Id"], stav);
                    frmEdit.Icon = this.meltaRexIcon;
                    Cursor.Current = Cursors.Default;
                    frmEdit.Show();
                    return;
                }
            }

            // v ostatních stavech je tato grafická možnost přístupná všem uživatelům
            // v této možnosti nedochází k zamčení záznamu
            BrowserForm frmVis = new BrowserForm(mc.Páťa.ProhlédniVyvoz((int)GridVyvoz.FocusedDataRow["Id"]));
            // Used for every other state, and for users who may not edit. The window opens
            // maximized and non-modal.
            frmVis.Text = "Vývoz";
            frmVis.Icon = this.meltaRexIcon;
            frmVis.WindowState = FormWindowState.Maximized;
            Cursor.Current = Cursors.Default;
            frmVis.Show();
        }

        private void GridVyvoz_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Skips the refresh while the grid data is being changed, and when another module type
            // is active.
            if (!GridVyvoz.IsDataChanging && ModulyController.aktualniTypModulu == TypModuluEnum.Vyvoz)
            {
                NastavOvládacíLištu(false);
            }
        }
        private void GridVyvoz_CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e)
        {
            // Backs the unbound colSelected checkbox with GridVyvoz.selectedId, a set of record
            // Ids that survives re-sorting because it is keyed by Id rather than by row position.
            if (e.Column.Name != "colSelected") return;

            long lVyvozId = -1;
            // If the row or its Id cannot be resolved, the handler returns without setting
            // e.Value.
            try
            {
                int rowNo = GridVyvoz.gridView.GetRowHandle(e.ListSourceRowIndex);
                lVyvozId = (int)GridVyvoz.gridView.GetDataRow(rowNo)["Id"];
            }
            catch
            {
                return;
            }

            if (e.IsGetData)
            {
                e.Value = GridVyvoz.selectedId.Contains(lVyvozId);
            }

            // Setting adds the Id only if it is absent and removes it only if present, so the set
            // never holds duplicates. The action states are then recomputed, since the batch
            // actions depend on the set's count.
            if (e.IsSetData)
            {
                if ((bool)e.Value)
                {
                    if (!GridVyvoz.selectedId.Contains(lVyvozId))
                        GridVyvoz.selectedId.Add(lVyvozId);
                }
                else if (GridVyvoz.selectedId.Contains(lVyvozId))
                    GridVyvoz.selectedId.Remove(lVyvozId);

                NastavOvládacíLištu(false);
            }
        }
        private void ColSelected_EditValueChanged(object sender, EventArgs e)
        {
            // Posts the checkbox value as soon as it changes, so the IsSetData path runs on the
            // click itself rather than when the cell loses focus.
            GridVyvoz.FocusedView.PostEditor();
        }
        private void GridVyvoz_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo hitInfo;
            hitInfo = ((GridView)GridVyvoz.FocusedView).CalcHitInfo(e.Location);

            // Shows the context menu only for a right-button release over a row cell. Clicks on
            // headers or empty space are ignored.
            if (e.Button == MouseButtons.Right)
            {
                if (hitInfo.InRowCell)
                    ShowContextMenu();
            }
        }

        #endregion
    }
}

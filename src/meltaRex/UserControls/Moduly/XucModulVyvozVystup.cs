/*
 * Lists export documents in a grid and decides which module-controller actions are enabled, based
 * on the user's permission flags and the state of the focused row. Loading goes through
 * NačtiVystupSeznam, which moves onto the UI thread, merges database rows into the grid and then
 * refocuses the row whose id is held in VystupIdToFocus. Focus changes, checkbox edits and key
 * presses call NastavOvládacíLištu to recompute action states. Double-clicking opens a dialog, an
 * editing form or a read-only viewer depending on the column, the document state and ownership.
 * Rows checked for batch actions live in GridVystup.selectedId, which the unbound "colSelected"
 * column reads and writes.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraDialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using meltaRex.Base.Enums;
using meltaRex.Controllers;
using meltaRex.UserControls.OldCustomControls;
using ZallaDor.Common;
using static ZallaDor.Common.MeltaRexLicenseManager;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.FrmVystup;
using FormManifest = ZallaDor.Ncts.Klient.FrmManifest.FormManifest;
using ZallaDor.Ncts.Klient.Vyvoz;
using OprávněníUživatele = ZallaDor.Ncts.Klient.Oprávnění;

namespace meltaRex.UserControls.Moduly
{
    public class XucModulVyvozVystup : XucBaseModul
    {
        private System.ComponentModel.IContainer components;
        private VystupGridControl GridVystup;

        /// <summary>
        /// Passed by ref to mc.FocusGridRowByDocumentId after every load, so that call can read and
        /// change it. int.MinValue is its starting value.
        /// </summary>
        public int VystupIdToFocus = int.MinValue;

        public XucModulVyvozVystup()
        {
            // Must run first, because GridVystup and its Views[0] only exist after it. The
            // "Selected" column's ColumnEdit must already be set, or the subscription below
            // throws.
            InitializeComponent();

            ((GridView)GridVystup.Views[0]).FocusedRowChanged += GridVystup_FocusedRowChanged;
            ((GridView)GridVystup.Views[0]).CustomUnboundColumnData += GridVystup_CustomColumnDataEventHandler;

            ((GridView)GridVystup.Views[0]).Columns["Selected"].ColumnEdit.EditValueChanged += ColSelected_EditValueChanged;

            ((GridView)GridVystup.Views[0]).CustomDrawCell += CustomDraw;
        }

        /// <summary>
        /// Shows the integer KopieZakazana as "Ano" when it is 1 and "Ne" for any other value. Null
        /// cells keep the grid's own text. The cast requires the cell to hold a boxed int.
        /// </summary>
        private void CustomDraw(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Name == "colKopieZakazana" && e.CellValue != null)
            {
                e.DisplayText = ((int)e.CellValue == 1) ? "Ano" : "Ne";
            }
        }

        #region Vlastní funkce XucModulInfoOVyvozu

        public override IModulController GetModulController
        {
            get 
            {
                // Creates the controller on first access and caches it in _modulController. The
                // methods below use the field directly, so they depend on this getter having run.
                return _modulController ?? (_modulController = new ModulVyvozVystupController());
            }
        }

        protected override void OnInit()
        {
        }

        internal override void NactiSeznam(SeznamIdEventArgs sa = null)
        {
            NačtiVystupSeznam(sa);
        }

        protected override void RestoreLayout()
        {
            // Reads the same settings property that SaveLayoutToNastaveniString writes.
            GridVystup.RestoreLayoutFromString(Uživatel.Nastavení.GridVystupLayout);
        }

        #endregion

        protected override void NastavOvladaciListu()
        {
            // Expedition users skip all the rules below. Their actions are set through
            // SetForExpeditors instead.
            if ((Uživatel.Oprávnění & OprávněníUživatele.Expedice) != 0)
            {
                SetForExpeditors();
                return;
            }

            GridVystup.ContextMenu = null;

            // Only Spravce may toggle the copy ban.
            _modulController.IsEnabledZakazatKopii = (Uživatel.Oprávnění & OprávněníUživatele.Spravce) != 0;
            _modulController.IsEnabledStorno = false;
            _modulController.IsEnabledTiskTDD = false;
            _modulController.IsEnabledTiskAD = false;
            _modulController.IsEnabledTiskHS = false;
            _modulController.IsEnabledFiltr = true;
            _modulController.IsEnabledReseniNesrovnalosti = false;
            _modulController.IsEnabledOvereniSP = false;
            // Batch actions depend on how many rows are checked. For example, with two checked
            // rows, Zrusit, Odeslat, INFOOdeslat and KopieDoNovy are all enabled; with none
            // checked they are all off.
            _modulController.IsEnabledVyberZrusit = GridVystup.selectedId.Count > 0;
            _modulController.IsEnabledVyberVse = true;
            _modulController.IsEnabledVyberZeSouboru = true;
            _modulController.IsEnabledVyberOdeslat = GridVystup.selectedId.Count > 0;
            _modulController.IsEnabledVyberINFOOdeslat = GridVystup.selectedId.Count > 0;
            _modulController.IsEnabledTiskSeznamu2 = false;
            _modulController.IsEnabledVyberKopieDoNovy = GridVystup.selectedId.Count > 0;

            VystupStav stav;

            // Only users with Vývoz permission may create new documents by transit, import, copy
            // or template.
            if ((Uživatel.Oprávnění & OprávněníUživatele.Vývoz) != 0)
            {
                // nový spol.tranzit, import jsou stiskněte jen pokud má oprávnění k zakládání novýho dokladu
                _modulController.IsEnabledNovySpolecnyTranzit = true;
                _modulController.IsEnabledImport = true;

                _modulController.IsEnabledNovyManifest = false;

                if (GridVystup.FocusedDataRow != null)
                {
                    // nový na základě kopie je stiskněte jen pokud má uživatel oprávnění minimálně na Vas a aktuálně vybraný záznam lze zkopírovat
                    bool isKopieZakazano = (int)GridVystup.FocusedDataRow["KopieZakazana"] == 1;

                    // The row value is cast to int, so KopieZakazana must hold an int. With value
                    // 1 copying is off; with 0 it is on.
                    _modulController.IsEnabledKopirovat = !isKopieZakazano;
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
            _modulController.IsEnabledUpravitSablonu = true;
            _modulController.IsEnabledVyuzitiZaruk = false;
            _modulController.IsEnabledUlozitNastaveni = false;

            // The TcpV navigation elements are hidden and the TcpP ones are shown. The
            // export-specific elements are hidden because the module controller drives those
            // actions instead.
            foreach (DictionaryEntry i in mc.ObecnéModulyTcpV)
            {
                ((NavElement)i.Key).Visible = false;
            }
            foreach (DictionaryEntry i in mc.ObecnéModulyTcpP)
            {
                ((NavElement)i.Key).Visible = true;
            }

            // schováváme akce pro jednotlivé moduly
            // ovladatelne pomoci IModuleController
            foreach (DictionaryEntry i in mc.ObecnéModulyVyvoz)
            {
                ((NavElement)i.Key).Visible = false;
            }

            // This overrides the false set earlier and runs before the null-row return, so the
            // action always ends up enabled on this path.
            _modulController.IsEnabledTiskSeznamu2 = true;

            // With no focused row, the per-document actions are turned off and the method returns.
            // Storno keeps the false set above, and Servis is not touched.
            if (GridVystup.FocusedDataRow == null)
            {
                _modulController.IsEnabledUpravit = false;
                _modulController.IsEnabledSmazat = false;
                _modulController.IsEnabledOdeslat = false;
                _modulController.IsEnabledProhlednout = false;
                _modulController.IsEnabledExport = false;
                _modulController.IsEnabledInfoOVykladce = false;
                _modulController.IsEnabledPosledniZprava = false;
                return;
            }

            _modulController.IsEnabledExport = true;
            _modulController.IsEnabledExportSeznamu = true;
            mc.AkceVsechny[MoznostiEnum.ExportSeznamu].Text = "Export seznamu dokladů";

            _modulController.IsEnabledProhlednout = true;
            _modulController.IsEnabledTiskSeznamu = true;

            _modulController.IsEnabledPosledniZprava = true;

            // The blocks below map the state to actions. Porizovano enables edit, send and delete.
            // FailedLocalOrDispatched enables edit and send. FailedUncertainty enables edit and
            // storno. Deleted and FailedDormant enable delete. DispatchedDone enables storno and
            // info. Unloading enables storno. A Spravce may delete in any state.
            stav = (VystupStav)GridVystup.FocusedDataRow["StavId"];

            if (stav == VystupStav.Porizovano || stav == VystupStav.FailedLocalOrDispatched ||
                stav == VystupStav.FailedUncertainty)
            {
                _modulController.IsEnabledUpravit = true;
            }
            else
            {
                _modulController.IsEnabledUpravit = false;
            }

            if (stav == VystupStav.Porizovano || stav == VystupStav.FailedLocalOrDispatched)
            {
                _modulController.IsEnabledOdeslat = true;
            }
            else
            {
                _modulController.IsEnabledOdeslat = false;
            }

            if (stav == VystupStav.Porizovano || stav == VystupStav.Deleted || stav == VystupStav.FailedDormant || (Uživatel.Oprávnění & OprávněníUživatele.Spravce) != 0)
            {
                _modulController.IsEnabledSmazat = true;
            }
            else
            {
                _modulController.IsEnabledSmazat = false;
            }

            if (stav == VystupStav.DispatchedDone || stav == VystupStav.Unloading || stav == VystupStav.FailedUncertainty)
            {
                _modulController.IsEnabledStorno = true;
            }
            else
            {
                _modulController.IsEnabledStorno = false;
            }

            if (stav == VystupStav.DispatchedDone)
            {
                _modulController.IsEnabledInfoOVykladce = true;
                // The caption is assigned twice. The second assignment wins, so the final text is
                // "Informace o výstupu".
                mc.AkceVsechny[MoznostiEnum.InfoOVykladce].Text = "Výstup";
                mc.AkceVsechny[MoznostiEnum.InfoOVykladce].Text = "Informace o výstupu";
            }
            else
            {
                _modulController.IsEnabledInfoOVykladce = false;
            }

            _modulController.IsEnabledServis = true;
        }

        /// <summary>
        /// This is the expedition variant. It enables only filter, browse, send for Porizovano,
        /// info for DispatchedDone, and servis. Flags it does not set keep whatever values they
        /// already had.
        /// </summary>
        protected override void VirtSetForExpeditors()
        {
            GridVystup.ContextMenu = null;

            _modulController.IsEnabledFiltr = true;

            if (GridVystup.DataRowCount == 0 || GridVystup.FocusedDataRow == null)
            {
                return;
            }

            _modulController.IsEnabledProhlednout = true;

            var stav = (VystupStav)GridVystup.FocusedDataRow["StavId"];

            if (stav == VystupStav.Porizovano)
            {
                _modulController.IsEnabledOdeslat = true;
            }

            if (stav == VystupStav.DispatchedDone)
            {
                _modulController.IsEnabledInfoOVykladce = true;
                mc.AkceVsechny[MoznostiEnum.InfoOVykladce].Text = "Výstup";
                mc.AkceVsechny[MoznostiEnum.InfoOVykladce].Text = "Informace o výstupu";
            }

            _modulController.IsEnabledServis = true;
        }

        protected override void OnActivateModul()
        {
            // Refreshes the action states whenever the module becomes active, then puts keyboard
            // focus in the grid.
            NastavOvládacíLištu(false);
            GridVystup.Focus();
        }

        public override NctsGridControl Grid
        {
            get
            {
                return GridVystup;
            }
        }

        #region Funknce spojené s načtením vystupseznamu

        public void NačtiVystupSeznam(SeznamIdEventArgs sa = null)
        {
            // When called from a worker thread, it re-runs itself on the UI thread with the same
            // argument and returns, so the grid is touched only on its own thread.
            if (GridVystup.InvokeRequired)
            {
                Invoke(new MainController.ThreadSafetyDelegate(NačtiVystupSeznam), new object[] { sa });
                return;
            }

            // A specific id loads just that document. When the filter is active, f is the same
            // Filtr object stored in the user's settings, so setting Id changes the saved filter.
            // This is why the full-reload branch clears Filtr.Id first.
            if (sa != null && sa.Id != -1)
            {
                // načti ten konkrétní
                Filtr f = Uživatel.Nastavení.FiltrAktivní ? Uživatel.Nastavení.Filtr : new Filtr();
                f.Id = sa.Id.ToString();

                MergeDataSource(mc.Databáze.NačtiSeznamVystup(Uživatel, f), sa);
            }
            else
            {
                if (Uživatel.Nastavení.FiltrAktivní)
                {
                    Uživatel.Nastavení.Filtr.Id = null;
                }
                MergeDataSource(mc.Databáze.NačtiSeznamVystup(Uživatel, Uživatel.Nastavení.FiltrAktivní ? Uživatel.Nastavení.Filtr : null), null);
            }

            // Runs after either branch, so a pending VystupIdToFocus is applied to the freshly
            // merged rows.
            mc.FocusGridRowByDocumentId(mc.GridVystup, ref VystupIdToFocus);
        }

        #endregion

        #region Události

        private void GridVystup_KeyDown(object sender, KeyEventArgs ea)
        {
            // F5 reloads for every user, including expedition users. The wait cursor is shown
            // during the synchronous load.
            if (ea.KeyData == Keys.F5)
            {
                Cursor.Current = Cursors.WaitCursor;
                NačtiVystupSeznam();
                Cursor.Current = Cursors.Default;
                NastavOvládacíLištu(false);
            }
            else
            {
                // All other keys need at least one row, a user without Expedice permission and a
                // focused row. Otherwise they do nothing.
                if (GridVystup.DataRowCount == 0)
                    return;

                if ((Uživatel.Oprávnění & OprávněníUživatele.Expedice) != 0)
                {
                    return;
                }

                if (GridVystup.FocusedDataRow == null)
                {
                    return;
                }

                switch (ea.KeyData)
                {
                    case Keys.Enter:
                        // Enter behaves like a double-click. The handler ignores sender and e, so
                        // passing nulls is fine.
                        GridVystup_DoubleClickRow(null, null);
                        NastavOvládacíLištu(false);
                        break;

                    case Keys.Delete:
                        GetModulController.OnSmazat();
                        NastavOvládacíLištu(false);
                        break;
                }
            }
        }

        private void GridVystup_DoubleClickRow(object sender, EventArgs e)
        {
            // The Info column opens FormInfo. If the "UPS" app setting equals "true"
            // (case-insensitive, trimmed), nothing opens. This check and the MRN one come before
            // the Expedice return, so expedition users still get both dialogs.
            if (GridVystup.gridView.FocusedColumn.Name == "colInfo")
            {
                if (ConfigurationSettings.AppSettings["UPS"] != null && ConfigurationSettings.AppSettings["UPS"].ToLower().Trim() == "true")
                {
                    return;
                }

                FormInfo f = new FormInfo(mc.Páťa, (int)GridVystup.FocusedDataRow["Id"], GridVystup.FocusedDataRow["Info"].ToString(), TypDokladu.Vystup, "", "", "", "", "", "", "", "", "Info1");
                f.ShowDialog();
                return;
            }

            // Shows the MRN status for the focused row's MRN value.
            if (GridVystup.gridView.FocusedColumn.Name == "colMrn")
            {
                FormStavMrn fsm = new FormStavMrn(GridVystup.FocusedDataRow["MRN"].ToString(), TypDokladu.Vystup);
                fsm.ShowDialog();
                return;
            }

            //spedice se na formulář prostě nedostane
            if ((Uživatel.Oprávnění & OprávněníUživatele.Expedice) != 0)
                return;

            Cursor.Current = Cursors.WaitCursor;
            // Loads the full document so that its state and owner decide which form opens.
            VystupData vod = VystupData.Parse(mc.Číselníky, mc.Páťa.NačtiVystup((int)GridVystup.FocusedDataRow["Id"]));
            if (vod.Stav == VystupStav.Porizovano)
            {
                // Editing is allowed for the owner, for a Kvalifikovany user at the owner's
                // workplace, or for an Admin. && binds tighter than ||, so the workplace match and
                // the Kvalifikovany flag are tested together.
                if (Uživatel.Id == vod.VlastnikId ||
                    Uživatel.Pracoviště == vod.VlastnikPracoviste && (Uživatel.Oprávnění & OprávněníUživatele.Kvalifikovany) != 0 ||
                    (Uživatel.Oprávnění & OprávněníUživatele.Admin) != 0)
                {
                    // Without the TransitNetwork license the form receives the filter "D". With
                    // the license it receives null.
                    string updateLicenseFilter = MeltaRexLicenseManager.Static.IsEnabled(LicenseType.TransitNetwork) ? null : "D";

                    FormVystup formVyvoz = new FormVystup(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky,
                        mc.mainForm, (int)GridVystup.FocusedDataRow["Id"], mc.Páťa, updateLicenseFilter);
                    formVyvoz.Icon = meltaRexIcon;
                    Cursor.Current = Cursors.Default;
                    formVyvoz.Show();
                    return;
                }
            }

            // A document in FailedLocalOrDispatched opens in FormManifest, under the same access
            // rule as above.
            if (vod.Stav == VystupStav.FailedLocalOrDispatched)
            {
                if (Uživatel.Id == vod.VlastnikId ||
                    Uživatel.Pracoviště == vod.VlastnikPracoviste && (Uživatel.Oprávnění & OprávněníUživatele.Kvalifikovany) != 0 ||
                    (Uživatel.Oprávnění & OprávněníUživatele.Admin) != 0)
                {
                    FormManifest formManifest = new FormManifest(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, (int)GridVystup.FocusedDataRow["Id"]);
                    formManifest.Icon = meltaRexIcon;
                    Cursor.Current = Cursors.Default;
                    formManifest.Show();
                    return;
                }
            }

            // prohlížečka
            BrowserForm brw = new BrowserForm(mc.Páťa.ProhlédniVystup((int)GridVystup.FocusedDataRow["Id"]), false);
            // Every other combination of state and access falls through to this read-only viewer,
            // which opens maximized.
            brw.Text = "Výstup";
            brw.Icon = meltaRexIcon;
            brw.WindowState = FormWindowState.Maximized;
            Cursor.Current = Cursors.Default;
            brw.Show();
        }

        private void GridVystup_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Skips the refresh while the grid is changing its data, and while a module other than
            // Vystup is active.
            if (!GridVystup.IsDataChanging &&
                ModulyController.aktualniTypModulu == TypModuluEnum.Vystup)
            {
                NastavOvládacíLištu(false);
            }
        }

        private void GridVystup_CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e)
        {
            // Only the unbound selection column is handled. Its value comes from selectedId, not
            // from the data source.
            if (e.Column.Name != "colSelected")
                return;

            // If the row or its Id cannot be read, the handler returns and leaves e.Value unset.
            // The int Id is stored as long to match selectedId.
            long idDokladu = -1;
            try
            {
                int handle = GridVystup.gridView.GetRowHandle(e.ListSourceRowIndex);
                idDokladu = (int)GridVystup.gridView.GetDataRow(handle)["Id"];
            }
            catch
            {
                return;
            }

            if (e.IsGetData)
            {
                // A cell reads as checked exactly when its document id is in selectedId.
                e.Value = GridVystup.selectedId.Contains(idDokladu);
            }
            if (e.IsSetData)
            {
                // Checking adds the id only if it is not already present, and unchecking removes
                // it only if it is, so selectedId holds no duplicates.
                if ((bool)e.Value)
                {
                    if (!GridVystup.selectedId.Contains(idDokladu))
                    {
                        GridVystup.selectedId.Add(idDokladu);
                    }
                }
                else
                {
                    if (GridVystup.selectedId.Contains(idDokladu))
                    {
                        GridVystup.selectedId.Remove(idDokladu);
                    }
                }
                // Refreshes the action states so the batch actions follow the new selection count.
                NastavOvládacíLištu(false);
            }
        }

        private void ColSelected_EditValueChanged(object sender, EventArgs e)
        {
            // Posting the editor commits each checkbox click at once, so IsSetData fires
            // immediately instead of when the cell loses focus.
            GridVystup.FocusedView.PostEditor();
        }

        private void GridVystup_MouseUp(object sender, MouseEventArgs e)
        {
            var hi = ((GridView)GridVystup.FocusedView).CalcHitInfo(e.Location);

            // A right-click opens the menu only on a row cell. Clicks on headers or empty space
            // are ignored.
            if (e.Button == MouseButtons.Right && hi.InRowCell)
            {
                ShowContextMenu();
            }
        }

        #endregion

        #region ISaveLayout!!!

        public override void SaveLayoutToNastaveniString(UživatelskéNastavení nastavení)
        {
            // Stores the layout string that RestoreLayout later reads.
            nastavení.GridVystupLayout = GridVystup.SaveLayoutToString();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when disposing is true, then lets the base
            // class release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Attaches the DoubleClickRow, KeyDown and MouseUp handlers. The view-level handlers are
        /// attached in the constructor after this runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.GridVystup = new VystupGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.GridVystup)).BeginInit();
            this.SuspendLayout();
            // 
            // GridVystup
            // 
            this.GridVystup.DataSource = null;
            this.GridVystup.Dock = DockStyle.Fill;
            this.GridVystup.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.GridVystup.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.GridVystup.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.GridVystup.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.GridVystup.EmbeddedNavigator.Buttons.First.Hint = "První záznam";
            this.GridVystup.EmbeddedNavigator.Buttons.Last.Hint = "Poslední záznam";
            this.GridVystup.EmbeddedNavigator.Buttons.Next.Hint = "Další záznam";
            this.GridVystup.EmbeddedNavigator.Buttons.NextPage.Hint = "Další stránka";
            this.GridVystup.EmbeddedNavigator.Buttons.Prev.Hint = "Předchozí záznam";
            this.GridVystup.EmbeddedNavigator.Buttons.PrevPage.Hint = "Předchozí stránka";
            this.GridVystup.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.GridVystup.FocusedRowHandle = int.MinValue;
            this.GridVystup.Location = new Point(0, 0);
            this.GridVystup.Name = "GridVystup";
            this.GridVystup.Size = new Size(502, 310);
            this.GridVystup.TabIndex = 0;
            this.GridVystup.UseEmbeddedNavigator = true;
            this.GridVystup.DoubleClickRow += new EventHandler(this.GridVystup_DoubleClickRow);
            this.GridVystup.KeyDown += new KeyEventHandler(this.GridVystup_KeyDown);
            this.GridVystup.MouseUp += new MouseEventHandler(this.GridVystup_MouseUp);
            // 
            // XucModulVyvozVystup
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.GridVystup);
            this.Name = "XucModulVyvozVystup";
            ((System.ComponentModel.ISupportInitialize)(this.GridVystup)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

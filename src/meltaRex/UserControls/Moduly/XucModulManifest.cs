/*
 * Shows the user's manifest documents in a grid and keeps the module controller's toolbar actions
 * in step with the user's permission bits and the focused row's state. Loading runs through
 * NactiManifestSeznam, which moves onto the UI thread, reads the list with either the user's
 * active filter or a single document Id, merges it into the grid and then asks the main controller
 * to refocus the remembered row. Grid events (focus change, checkbox edits, keys, double click,
 * right click) either refresh the toolbar or open the focused manifest in an editor, an info
 * dialog, an MRN status dialog or a read-only browser. Checked rows are kept as Ids in the grid's
 * selectedId collection rather than in the data rows. The grid layout is stored as a string in the
 * user's settings and read back from there.
 */
using meltaRex.Base.Enums;
using meltaRex.UserControls.OldCustomControls;
using ZallaDor.Ncts.Klient;
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using meltaRex.UserControls.Tables;
using meltaRex.UserControls;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using meltaRex.Interfaces;

namespace meltaRex.UserControls.Moduly
{
    public class XucModulManifest : XucBaseModul
    {

        #region Private fields

        private System.ComponentModel.IContainer components;
        private meltaRex.UserControls.OldCustomControls.ManifestGridControl GridManifest;

        /// <summary>
        /// Id of the row to focus after the next list load; int.MinValue is the initial value. It
        /// is passed by reference to FocusGridRowByDocumentId, so that call may change it.
        /// </summary>
        public int ManifestIdToFocus = int.MinValue;
        #endregion

        #region Properties

        public override meltaRex.Controllers.IModulController GetModulController
        {
            get
            {
                // Created lazily on first access and then reused. Code that reads _modulController
                // directly instead of this property depends on this getter having run at least
                // once.
                return _modulController ?? (_modulController = new ModulManifestController());
            }
        }

        protected override void OnInit()
        {
        }

        #endregion

        #region Constructors and destructors

        public XucModulManifest()
            : base()
        {
            // Handlers are attached only after InitializeComponent, because GridManifest and its
            // first view must exist. The first view is cast to GridView, and the "Selected" column
            // must have a ColumnEdit, or the constructor throws.
            InitializeComponent();

            ((GridView)GridManifest.Views[0]).FocusedRowChanged += GridManifest_FocusedRowChanged;

            ((GridView)GridManifest.Views[0]).CustomUnboundColumnData += GridManifest_CustomColumnDataEventHandler;
            ((GridView)GridManifest.Views[0]).Columns["Selected"].ColumnEdit.EditValueChanged += ColSelected_EditValueChanged;

        }

        #endregion

        #region Class functions
        /// <summary>
        /// Načtení seznamu z databáze podle zadaného typu
        /// </summary>
        internal override void NactiSeznam(SeznamIdEventArgs sa = null)
        {
            NactiManifestSeznam(sa);
        }

        protected override void RestoreLayout()
        {
            // Reads the same settings property that SaveLayoutToNastaveniString writes.
            GridManifest.RestoreLayoutFromString(Uživatel.Nastavení.GridManifestLayout);
        }

        /// <summary>
        /// Sets every toolbar flag on the controller from the permission bits and the focused row.
        /// Users with the imp_exp bit get the expeditor setup instead and skip everything below.
        /// For other users, all flags are first reset to a no-rights default, and then the row
        /// state enables individual actions.
        /// </summary>
        protected override void NastavOvladaciListu()
        {
            if ((Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.imp_exp) != 0) // Expedice přeshraničních zásilek
            {
                SetForExpeditors();
                return;
            }
            // Nastavit lištu nástrojů na výchozí stav - bez práv
            GridManifest.ContextMenu = null;
            _modulController.IsEnabledStorno = false;
            _modulController.IsEnabledTiskTDD = false;
            _modulController.IsEnabledTiskAD = false;
            _modulController.IsEnabledTiskHS = false;
            _modulController.IsEnabledFiltr = true;
            _modulController.IsEnabledReseniNesrovnalosti = false;
            _modulController.IsEnabledOvereniSP = false;
            // Both selection actions depend only on how many rows are checked: with 2 Ids in
            // selectedId both are enabled, with 0 both are disabled.
            _modulController.IsEnabledVyberZrusit = (GridManifest.selectedId.Count > 0);
            _modulController.IsEnabledVyberVse = true;
            _modulController.IsEnabledVyberOdeslat = false;
            _modulController.IsEnabledVyberINFOOdeslat = false;
            _modulController.IsEnabledNovyManifest = false;
            _modulController.IsEnabledPotvrzeniOdletu = false;
            _modulController.IsEnabledStorno = false;
            _modulController.IsEnabledTiskSeznamu = false;
            _modulController.IsEnabledVyberKopieDoNovy = (GridManifest.selectedId.Count > 0);

            // Each permission is a bit flag, so a non-zero AND means the user holds that right,
            // whatever other bits are set.
            if ((Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.tdt) != 0) // Držitel celního povolení
            {
                _modulController.IsEnabledNovySpolecnyTranzit = true;
                _modulController.IsEnabledImport = true;

                if (GridManifest.FocusedDataRow != null)
                {
                    _modulController.IsEnabledKopirovat = true;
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
            _modulController.IsEnabledEvidencniKniha = false;
            _modulController.IsEnabledVykonUzivatelu = false;
            _modulController.IsEnabledUpravitSablonu = false;
            _modulController.IsEnabledVyuzitiZaruk = false;
            _modulController.IsEnabledUlozitNastaveni = false;

            // The dictionary keys are expected to be NavBarItem instances. Every TcpV and Vyvoz
            // item is hidden and every TcpP item is shown.
            foreach (DictionaryEntry item in this.mc.ObecnéModulyTcpV)
                (item.Key as DevExpress.XtraNavBar.NavBarItem).Visible = false;

            foreach (DictionaryEntry item in this.mc.ObecnéModulyTcpP)
                (item.Key as DevExpress.XtraNavBar.NavBarItem).Visible = true;

            foreach (DictionaryEntry item in this.mc.ObecnéModulyVyvoz)
                (item.Key as DevExpress.XtraNavBar.NavBarItem).Visible = false;

            // With no focused row, every action that works on a single document is switched off.
            if (GridManifest.FocusedDataRow == null)
            {
                _modulController.IsEnabledUpravit = false;
                _modulController.IsEnabledSmazat = false;
                _modulController.IsEnabledOdeslat = false;
                _modulController.IsEnabledProhlednout = false;
                _modulController.IsEnabledExport = false;
                _modulController.IsEnabledInfoOVykladce = false;
                _modulController.IsEnabledPosledniZprava = false;
            }
            else
            {
                _modulController.IsEnabledExport = false;
                _modulController.IsEnabledExportSeznamu = false;
                mc.AkceVsechny[MoznostiEnum.ExportSeznamu].Text = "Export seznamu dokladů";
                _modulController.IsEnabledProhlednout = true;
                _modulController.IsEnabledPosledniZprava = true;
                // The StavId cell is unboxed straight to ManifestStav, so the column must hold the
                // enum's underlying integer type. The checks below then enable actions per state.
                ZallaDor.Ncts.Klient.Manifest.ManifestStav stav = (ZallaDor.Ncts.Klient.Manifest.ManifestStav)GridManifest.FocusedDataRow["StavId"];

                if (stav == ZallaDor.Ncts.Klient.Manifest.ManifestStav.PropusteniPotvrzeno || stav == ZallaDor.Ncts.Klient.Manifest.ManifestStav.NespravneVyplneny)
                {
                    _modulController.IsEnabledPotvrzeniOdletu = true;
                }
                if (stav == ZallaDor.Ncts.Klient.Manifest.ManifestStav.Validovan
                    || stav == ZallaDor.Ncts.Klient.Manifest.ManifestStav.PropusteniPotvrzeno)
                {
                    _modulController.IsEnabledStorno = true;
                }

                if (stav == ZallaDor.Ncts.Klient.Manifest.ManifestStav.Rozpracovan || stav == ZallaDor.Ncts.Klient.Manifest.ManifestStav.PropusteniPotvrzeno ||
                    stav == ZallaDor.Ncts.Klient.Manifest.ManifestStav.NespravneVyplneny)
                {
                    _modulController.IsEnabledUpravit = true;
                }
                else
                {
                    _modulController.IsEnabledUpravit = false;
                }

                if (stav == ZallaDor.Ncts.Klient.Manifest.ManifestStav.Rozpracovan)
                {
                    _modulController.IsEnabledOdeslat = true;
                }
                else
                {
                    _modulController.IsEnabledOdeslat = false;
                }

                // Deleting is allowed in the in-progress state, or in any state for users with the
                // mazat bit.
                if (stav == ZallaDor.Ncts.Klient.Manifest.ManifestStav.Rozpracovan || (Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.mazat) != 0)
                {
                    _modulController.IsEnabledSmazat = true;
                }
                else
                {
                    _modulController.IsEnabledSmazat = false;
                }

                // Storno ends with the same rule as the earlier check: for example, a Validovan
                // row with no mazat bit gives Storno on, Upravit, Odeslat and Smazat off, and
                // PotvrzeniOdletu stays off from the reset above.
                if (stav == ZallaDor.Ncts.Klient.Manifest.ManifestStav.Validovan || stav == ZallaDor.Ncts.Klient.Manifest.ManifestStav.PropusteniPotvrzeno)
                {
                    _modulController.IsEnabledStorno = true;
                }
                else
                {
                    _modulController.IsEnabledStorno = false;
                }

                _modulController.IsEnabledServis = true;
            }
        }

        /// <summary>
        /// Toolbar setup for expeditor users. It only switches actions on; it never turns any off.
        /// Filtr is always on, and the row actions follow only when the grid has rows and one of
        /// them is focused.
        /// </summary>
        protected override void VirtSetForExpeditors()
        {
            GridManifest.ContextMenu = null;
            _modulController.IsEnabledFiltr = true;

            if (GridManifest.DataRowCount == 0 || GridManifest.FocusedDataRow == null)
                return;

            _modulController.IsEnabledProhlednout = true;
            if ((ZallaDor.Ncts.Klient.Manifest.ManifestStav)GridManifest.FocusedDataRow["StavId"] == ZallaDor.Ncts.Klient.Manifest.ManifestStav.Rozpracovan)
            {
                _modulController.IsEnabledOdeslat = true;
            }

            _modulController.IsEnabledServis = true;
        }

        protected override void OnActivateModul()
        {
            // The toolbar is refreshed before focus moves to the grid, so the actions already
            // match the current row when the module appears.
            NastavOvládacíLištu(false);
            GridManifest.Focus();
        }

        /// <summary>
        /// Vrací grid ovládacímu prvku
        /// </summary>
        public override meltaRex.UserControls.OldCustomControls.NctsGridControl Grid
        {
            get
            {
                // Exposes the manifest grid to the base class under the common grid type.
                return GridManifest;
            }
        }

        public void NactiManifestSeznam(SeznamIdEventArgs sa = null)
        {
            if (this.GridManifest.InvokeRequired)
            {
                // A call from a worker thread is re-run synchronously on the control's thread, and
                // this pass returns. The data loading below always runs on the UI thread.
                this.Invoke(new Controllers.MainController.ThreadSafetyDelegate(this.NactiManifestSeznam), new object[] { sa });
                return;
            }

            // An Id other than -1 restricts the query to that one document. When a filter is
            // active, its Id is set on the user's stored Filtr object itself, so for sa.Id = 42
            // the saved filter keeps Id "42" until a full reload clears it.
            if (sa != null && sa.Id != -1)
            {
                Filtr filter = Uživatel.Nastavení.FiltrAktivní ? Uživatel.Nastavení.Filtr : new Filtr();

                filter.Id = sa.Id.ToString();

                this.MergeDataSource(this.mc.Databáze.NactiSeznamDokladu(this.Uživatel, filter, TypDokladu.Manifest), sa);
            }
            else
            {
                // A full reload first removes any single-document Id left on the stored filter by
                // an earlier targeted load; otherwise the list would stay narrowed to that
                // document.
                if (Uživatel.Nastavení.FiltrAktivní)
                    Uživatel.Nastavení.Filtr.Id = null;

                this.MergeDataSource(this.mc.Databáze.NactiSeznamDokladu(this.Uživatel, Uživatel.Nastavení.FiltrAktivní ? Uživatel.Nastavení.Filtr : null, TypDokladu.Manifest), null);
            }

            // Refocusing happens after the merge, so the remembered Id can be found among the new
            // rows.
            this.mc.FocusGridRowByDocumentId(this.mc.GridManifest, ref this.ManifestIdToFocus);
        }

        private void GridManifest_KeyDown(object sender, KeyEventArgs ea)
        {
            // Klávesy, které fungují i pro celní deklarant
            if (ea.KeyData == Keys.F5)
            {
                // F5 reloads the list for every user, including those with the imp_exp bit, and
                // shows a wait cursor while it runs.
                Cursor.Current = Cursors.WaitCursor;
                this.NactiManifestSeznam();
                Cursor.Current = Cursors.Default;
                this.NastavOvládacíLištu(false);
                return;
            }

            // Enter and Delete need rows, a user without the imp_exp bit and a focused row. If any
            // of these is missing, the key is ignored.
            if (this.GridManifest.DataRowCount == 0)
                return;

            if ((Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.imp_exp) != 0)
                return;
            if (this.GridManifest.FocusedDataRow == null)
                return;
            switch (ea.KeyData)
            {
                case Keys.Return:
                    // Enter does the same as a double click on the focused cell, with null
                    // arguments, and then refreshes the toolbar.
                    this.GridManifest_DoubleClickRow(null, null);
                    this.NastavOvládacíLištu(false);
                    break;
                case Keys.Delete:
                    // Delete goes through the property, so the controller exists before OnSmazat
                    // is called.
                    GetModulController.OnSmazat();
                    this.NastavOvládacíLištu(false);
                    break;
            }
        }

        private void GridManifest_DoubleClickRow(object sender, EventArgs e)
        {
            // The result depends on the focused column. The Info column opens a modal info dialog,
            // the MRN column opens a modal MRN status dialog, and any other column opens the
            // document.
            if (GridManifest.gridView.FocusedColumn.Name == "colInfo")
            {
                // The info dialog is skipped when the UPS app setting equals "true", ignoring case
                // and surrounding spaces. If the setting is absent, the dialog opens.
                if (ConfigurationSettings.AppSettings["UPS"] != null && ConfigurationSettings.AppSettings["UPS"].ToLower().Trim() == "true") return;
                FormInfo fInfo = new FormInfo(this.mc.Páťa, (int)this.GridManifest.FocusedDataRow["Id"],
                    this.GridManifest.FocusedDataRow["Info"].ToString(), TypDokladu.Manifest,
                    "", "", "", "", "", "", "", "", "Info1", null);

                fInfo.ShowDialog();
            }
            else if (GridManifest.gridView.FocusedColumn.Name == "colMrn")
            {
                FormStavMrn fStavMrn = new FormStavMrn(this.GridManifest.FocusedDataRow["MRN"].ToString(), TypDokladu.Manifest);
                fStavMrn.ShowDialog();
            }
            else
            {
                if ((Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.imp_exp) != 0)
                    return;

                Cursor.Current = Cursors.WaitCursor;

                // The full document is loaded by the row's Id and parsed, so the ownership and
                // state checks below use the document's own values rather than the grid cells.
                ZallaDor.Ncts.Klient.Manifest.Manifest dokument = ZallaDor.Ncts.Klient.Manifest.Manifest.Parse(this.mc.Číselníky, this.mc.Páťa.NactiDoklad((int)this.GridManifest.FocusedDataRow["Id"], TypDokladu.Manifest));

                // The editable form opens only for an in-progress document, and only if the user
                // owns it, or works at the owner's workplace and holds the
                // cela_prostrednictvim_tdt bit, or holds the expedice bit.
                if (dokument.Stav == ZallaDor.Ncts.Klient.Manifest.ManifestStav.Rozpracovan)
                {
                    // Doklady v rozpracovaném stavu otevíráme ve formuláři, pokud je přihlášený
                    // na Kanceláři celního úřadu, na terminálu expedice nebo je dokument jeho vlastnictví

                    if ((ZallaDor.Common.CeleCislo)Uživatel.Id == dokument.VlastnikId
                        || (Uživatel.Pracoviště == dokument.VlastnikPracoviste
                            && (Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.cela_prostrednictvim_tdt) != 0)
                        || (Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.expedice) != 0)
                    {
                        ZallaDor.Common.MeltaRexLicenseManager.Static.IsEnabled(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.Expedice);

                        ZallaDor.Ncts.Klient.FrmManifest.FormManifest fManifestForm = new ZallaDor.Ncts.Klient.FrmManifest.FormManifest(
                            this.mc.Páťa, this.mc.Číselníky, this.mc.uživatelskéČíselníky, this.mc.mainForm,
                            (int)this.mc.GridManifest.FocusedDataRow["Id"]);

                        fManifestForm.Icon = meltaRexIcon;
                        Cursor.Current = Cursors.Default;

                        // The editor is shown non-modally, and the method returns so that the
                        // read-only view below is not opened as well.
                        fManifestForm.Show();
                        return;
                    }
                }
                {
                    // Reached for any document that was not opened in the editor, whether because
                    // of its state or the user's rights. Here it is shown read-only and maximized
                    // in a browser form.
                    ZallaDor.Ncts.Klient.BrowserForm fBrowser = new ZallaDor.Ncts.Klient.BrowserForm(
                        this.mc.Páťa.ProhledniDoklad((int)this.GridManifest.FocusedDataRow["Id"], TypDokladu.Manifest), false);

                    fBrowser.Text = "Manifest";
                    fBrowser.Icon = meltaRexIcon;
                    fBrowser.WindowState = FormWindowState.Maximized;
                    Cursor.Current = Cursors.Default;
                    fBrowser.Show();
                }
            }
        }

        private void GridManifest_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The toolbar is not refreshed while the grid's data is changing, or when another
            // module type is active, so that switching modules or reloading does not overwrite
            // another module's toolbar.
            if (!GridManifest.IsDataChanging && meltaRex.Controllers.ModulyController.aktualniTypModulu == TypModuluEnum.Manifest)
            {
                this.NastavOvládacíLištu(false);
            }

        }
        /// <summary>
        /// Sloupec s checkboxy
        /// </summary>
        private void GridManifest_CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e)
        {
            // Backs the unbound checkbox column with the selectedId collection. The row's Id is
            // read as an int and widened to long for lookup. If the row or its Id cannot be read,
            // the handler returns without setting a value.
            if (e.Column.Name != "colSelected") return;
            long Id = -1;
            try
            {
                // ListSourceRowIndex is an index into the data source, so it is first mapped to a
                // grid row handle before the data row is fetched.
                int rowHandle = GridManifest.gridView.GetRowHandle(e.ListSourceRowIndex);
                Id = (int)GridManifest.gridView.GetDataRow(rowHandle)["Id"];
            }
            catch { return; }
            if (e.IsGetData) e.Value = GridManifest.selectedId.Contains(Id);
            // When a checkbox is set, the Id is added only if it is missing and removed only if it
            // is present, so the collection never holds duplicates. The toolbar is then refreshed
            // so the selection actions follow the new count.
            if (e.IsSetData)
            {
                if ((bool)e.Value)
                {
                    if (!GridManifest.selectedId.Contains(Id))
                        GridManifest.selectedId.Add(Id);
                }
                else
                {
                    if (GridManifest.selectedId.Contains(Id))
                        GridManifest.selectedId.Remove(Id);
                }
                this.NastavOvládacíLištu(false);
            }

        }

        private void ColSelected_EditValueChanged(object sender, EventArgs e)
        {
            // Commits the checkbox value right away, so the unbound-column set path runs on the
            // click instead of waiting until the cell loses focus.
            GridManifest.FocusedView.PostEditor();
        }

        private void GridManifest_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Hit-tests the release point. The context menu opens only for a right click over a
            // row cell, not over headers or empty space.
            GridHitInfo hit = (GridManifest.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(e.Location);
            if (e.Button == MouseButtons.Right && hit.InRowCell) ShowContextMenu();
        }

        #endregion

        public override void SaveLayoutToNastaveniString(ZallaDor.Ncts.Klient.UživatelskéNastavení nastavení)
        {
            // Writes the current layout into the settings object passed in. RestoreLayout later
            // reads the same property back.
            nastavení.GridManifestLayout = GridManifest.SaveLayoutToString();
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // Components created by the designer are disposed only on an explicit dispose, not
            // during finalization. The base class then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.GridManifest = new meltaRex.UserControls.OldCustomControls.ManifestGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.GridManifest)).BeginInit();
            this.SuspendLayout();
            // 
            // GridManifest
            // 
            this.GridManifest.DataSource = null;
            this.GridManifest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridManifest.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.GridManifest.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.GridManifest.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.GridManifest.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.GridManifest.EmbeddedNavigator.Buttons.First.Hint = "První záznam";
            this.GridManifest.EmbeddedNavigator.Buttons.Last.Hint = "Poslední záznam";
            this.GridManifest.EmbeddedNavigator.Buttons.Next.Hint = "Další záznam";
            this.GridManifest.EmbeddedNavigator.Buttons.NextPage.Hint = "Další stránka";
            this.GridManifest.EmbeddedNavigator.Buttons.Prev.Hint = "Předchozí záznam";
            this.GridManifest.EmbeddedNavigator.Buttons.PrevPage.Hint = "Předchozí stránka";
            this.GridManifest.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.GridManifest.FocusedRowHandle = -2147483648;
            this.GridManifest.Location = new System.Drawing.Point(0, 0);
            this.GridManifest.Name = "GridManifest";
            this.GridManifest.Size = new System.Drawing.Size(502, 310);
            this.GridManifest.TabIndex = 0;
            this.GridManifest.UseEmbeddedNavigator = true;
            this.GridManifest.DoubleClickRow += new System.EventHandler(this.GridManifest_DoubleClickRow);
            this.GridManifest.KeyDown += new System.Windows.Forms.KeyEventHandler(GridManifest_KeyDown);
            this.GridManifest.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GridManifest_MouseUp);
            // 
            // XucModulManifest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridManifest);
            this.Name = "XucModulVyvozVystup";
            ((System.ComponentModel.ISupportInitialize)(this.GridManifest)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

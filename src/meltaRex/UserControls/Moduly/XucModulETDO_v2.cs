/*
 * A WinForms module control that lists TETDO documents in a ModulGrid and sets which module
 * actions and navigation items are available, based on the focused document's state and the user's
 * permission flags. The constructor configures the grid: its document type, default columns,
 * states and an optional day limit from app settings. It also subscribes to focus changes, so the
 * action bar is recomputed whenever the focused document changes. NactiETDOSeznam_v2 refreshes the
 * data on the UI thread, either for one changed document or as a full reload. Key, mouse and
 * double-click handlers route to the controller's edit and delete actions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using meltaRex.Base;
using meltaRex.Controllers;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.ETD;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models.TETDO;
using meltaRex.Base.Enums;

namespace meltaRex.UserControls.Moduly
{
    public class XucModulETDO_v2 : XucBaseModul
    {
        public int ETDOIdToFocus = int.MinValue;

        private System.ComponentModel.IContainer components;

        private ModulGrid GridETDO_v2;

        public XucModulETDO_v2()
        {
            // This is a static DevExpress setting, so it applies process-wide to every grid, not
            // just this one. It is set before InitializeComponent creates the grid.
            DevExpress.Data.DataControllerBase.CatchRowUpdatedExceptions = false;

            this.InitializeComponent();

            TypModulu = TypModuluEnum.ETDO_v2;

            GridETDO_v2.ModulTypDokadu = TypDokladu.TETDO;
            GridETDO_v2.FocusedDocumentChanged += GridETDO_v2_FocusedRowChanged;

            // These field names are appended to the grid's existing defaultVisibleFields list
            // rather than replacing it.
            string[] a = { "Comp_Stav", "Metadata_Nazev", "Metadata_Stav", "Metadata_PocetPriloh", "Metadata_VlastnikId", "Metadata_VlastnikPracoviste", "Metadata_Vytvoreno", "Metadata_NaposledyUpraveno", "Metadata_DeklaracePodana", "Metadata_Poznamka", "Metadata_Info", "Metadata_Info2", "Metadata_CUInfo", "TransitOperation_LRN", "Consignment_referenceNumberUCR", "Consignment_Consignor_name", "Consignment_Consignee_name", "Representative_status", "Consignment_countryOfDestination"};
            GridETDO_v2.defaultVisibleFields.AddRange(a);

            GridETDO_v2.SetStavy(ETDStav.Zadny);

            // The limit is only applied when the key exists. A non-numeric value makes
            // Convert.ToInt32 throw, which aborts construction of the control.
            if (System.Configuration.ConfigurationSettings.AppSettings["FilterDaysLimit"] != null)
            {
                GridETDO_v2.filterDaysLimit = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["FilterDaysLimit"]);
            }
        }

        public override System.Collections.Generic.Dictionary<int, string> GetStates()
        {
            // Only state keys below 50 are returned: key 49 is kept, key 50 is dropped.
            // ToDictionary builds a new dictionary, so callers that change it do not alter the
            // grid's stavy.
            return GridETDO_v2.stavy.Where(w => w.Key < 50).ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
        }

        public override meltaRex.Controllers.IModulController GetModulController
        {
            get
            {
                // ReSharper disable once ConvertIfStatementToNullCoalescingExpression
                if (_modulController == null)
                {
                    // Created on first access and reused afterwards. NastavOvladaciListu reads
                    // _modulController directly, so it relies on this having run.
                    _modulController = new ModulETDO_v2Controller();
                }
                return _modulController;
            }
        }

        protected override void OnInit()
        {
        }

        protected override void RestoreLayout()
        {
            // Hands the layout saved in the user's settings to the grid.
            GridETDO_v2.userLayout = Uživatel.Nastavení.GridETDO_v2Layout;
        }

        protected override void NastavOvladaciListu()
        {
            // True when a document is focused and its Metadata_Aktivni is false. This later
            // enables restoring a deleted document.
            bool zneplatnen = false;

            if (GridETDO_v2.FocusedDataRow != null)
            {
                var doklad = (TETDO)GridETDO_v2.FocusedDataRow;
                zneplatnen = !doklad.Metadata_Aktivni.Value;
            }
            // potladit standardni modul menu v gridu
            GridETDO_v2.ContextMenu = null;

            #region Nastav ovl. panel

            _modulController.IsEnabledInfoOVykladce = false;
            _modulController.IsEnabledFiltr = true;
            _modulController.IsEnabledPrehledDokladu = false;
            _modulController.IsEnabledPrijmovyDoklad = false;

            _modulController.IsEnabledVyberVse = true;
            // The selection actions all follow whether any ids are selected. With three selected,
            // they are enabled and the caption becomes "Výběr filtr (3) ", plus "- aktivní" when
            // only the selected rows are shown.
            _modulController.IsEnabledVyberZrusit = GridETDO_v2.selectedId.Count > 0;
            _modulController.IsEnabledVyberFiltr = _modulController.IsEnabledVyberZrusit;
            _modulController.IsEnabledVyberOdeslat = _modulController.IsEnabledVyberZrusit;
            _modulController.IsEnabledVyberSmazat = _modulController.IsEnabledVyberZrusit;
            mc.AkceVsechny[MoznostiEnum.VyberFiltr].Text = "Výběr filtr (" + mc.GridETDO_v2.selectedId.Count + ") " +
                                                      (mc.GridETDO_v2.showSelected ? "- aktivní" : "");
            _modulController.IsEnabledObnovitSmazany = false;
            // The permission flags are tested bitwise, so OdusiNovyDokl only needs to be one of
            // the user's set bits.
            if ((Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.OdusiNovyDokl) != 0)
            {
                _modulController.IsEnabledNovySpolecnyTranzit = true;
                _modulController.IsEnabledImport = true;

                if (GridETDO_v2.FocusedDataRow != null)
                {
                    _modulController.IsEnabledKopirovat = true;
                    _modulController.IsEnabledObnovitSmazany = zneplatnen;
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
            _modulController.IsEnabledExportSeznamu = true;
            mc.AkceVsechny[MoznostiEnum.ExportSeznamu].Text = "Export seznamu dokladů";

            // Navigation items are the dictionary keys. The ObecnéModulyTcpV group is shown, while
            // the TcpP and Vyvoz groups are hidden.
            foreach (DictionaryEntry i in mc.ObecnéModulyTcpV)
            {
                ((NavBarItem)i.Key).Visible = true;
            }

            foreach (DictionaryEntry i in mc.ObecnéModulyTcpP)
            {
                ((NavBarItem)i.Key).Visible = false;
            }

            foreach (DictionaryEntry i in mc.ObecnéModulyVyvoz)
            {
                ((NavBarItem)i.Key).Visible = false;
            }

            // With nothing focused, every row-specific action is disabled and the method returns
            // early. IsEnabledServis is therefore not touched on this path.
            if (GridETDO_v2.FocusedDataRow == null)
            {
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

            // The document state drives the rest: only Rozpracovany allows sending and editing.
            var stav = (ETDStav)((TETDO)GridETDO_v2.FocusedDataRow).Metadata_Stav.Value;

            if (stav == ETDStav.Rozpracovany)
            {
                _modulController.IsEnabledOdeslat = true;
            }
            else
            {
                _modulController.IsEnabledOdeslat = false;
            }

            if (stav == ETDStav.Rozpracovany)
            {
                _modulController.IsEnabledUpravit = true;
            }
            else
            {
                _modulController.IsEnabledUpravit = false;
            }

            // Deletion is allowed in these four states, or in any state for users holding
            // SpravaVsechDoklad.
            if (stav == ETDStav.Rozpracovany || stav == ETDStav.OdeslanyNezpracovany ||
                stav == ETDStav.AktivniCzam || stav == ETDStav.Zadna_akce ||
                (Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.SpravaVsechDoklad) != 0)
            {
                _modulController.IsEnabledSmazat = true;
            }
            else
            {
                _modulController.IsEnabledSmazat = false;
            }

            // Storno is allowed for Aktivni and AktivniCzam. Resolving discrepancies is allowed
            // only for AktivniCzam.
            if (stav == ETDStav.Aktivni || stav == ETDStav.AktivniCzam)
            {
                _modulController.IsEnabledStorno = true;
            }
            else
            {
                _modulController.IsEnabledStorno = false;
            }

            if (stav == ETDStav.AktivniCzam)
            {
                _modulController.IsEnabledReseniNesrovnalosti = true;
            }
            else
            {
                _modulController.IsEnabledReseniNesrovnalosti = false;
            }

            _modulController.IsEnabledServis = true;

            #endregion
        }

        protected override void VirtSetForExpeditors()
        {
        }

        protected override void OnActivateModul()
        {
            // The action bar is recomputed before the grid takes focus, so the buttons match the
            // row that becomes active.
            NastavOvládacíLištu(false);
            this.GridETDO_v2.Focus();
        }

        public override meltaRex.UserControls.OldCustomControls.NctsGridControl Grid
        {
            get
            {
                // This module has no NctsGridControl; its grid is exposed through GridM instead.
                return null;
            }
        }
        public override ModulGrid GridM
        {
            get { return GridETDO_v2; }
        }

        public void NactiETDOSeznam_v2(SeznamIdEventArgs sa = null)
        {
            // When called off the UI thread, the method re-invokes itself synchronously on the
            // control's thread with the same arguments.
            if (GridETDO_v2.InvokeRequired)
            {
                this.Invoke(new MainController.ThreadSafetyDelegate(this.NactiETDOSeznam_v2), new object[] { sa });
            }
            else
            {
                if (mc.GridETDO_v2 == null)
                {
                    return;
                }
                // A single-document path runs only for a real id (not -1) and an Insert, Update or
                // Delete. Any other call, including a null argument, replaces the whole data
                // source. That data source is limited to the selected ids while showSelected is
                // on.
                if (sa != null && sa.Id != -1 && (sa.typOperace == TypOperace.Delete || sa.typOperace == TypOperace.Insert || sa.typOperace == TypOperace.Update))
                {
                    // Refreshes the one changed document and returns an owner id. The owner id is
                    // compared below to decide whether to focus the new row.
                    long? uzivId = Queries.RefreshGridTETDO(sa.Id);
                    GridETDO_v2.Reload(true, -1);

                    // Only inserts made by the current user move the focus. The focused row is
                    // then scrolled to the top of the view.
                    if (sa.typOperace == TypOperace.Insert && (mc.Uživatel.Id == uzivId))
                    {
                        GridETDO_v2.SetFocusedRowById(sa.Id);
                        GridETDO_v2.gridView.TopRowIndex = mc.GridETDO_v2.FocusedRowHandle;
                    }
                }
                else
                {
                    GridETDO_v2.DataSource = Queries.DocumentSource(Uživatel, TypDokladu.TETDO,
                        mc.GridETDO_v2.showSelected ? mc.GridETDO_v2.selectedId : null);
                }
            }
        }

        private void GridETDO_v2_KeyDown(object sender, KeyEventArgs ea)
        {
            // The common key handling runs first, even when the checks below end the method early.
            Grid_KeyDown(ea);


            if (GridETDO_v2.DataRowCount == 0)
                return;

            // Users with the OsobniOmezeni flag get no Enter or Delete shortcuts.
            if ((Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.OsobniOmezeni) != 0)
                return;

            if (GridETDO_v2.FocusedDataRow == null)
                return;

            switch (ea.KeyData)
            {
                case Keys.Return:
                    // Enter behaves like a double-click on the row and Delete asks the controller
                    // to delete. Both then recompute the action bar.
                    GridETDO_v2_DoubleClickRow(null, null);
                    NastavOvládacíLištu(false);
                    break;
                case Keys.Delete:
                    GetModulController.OnSmazat();
                    NastavOvládacíLištu(false);
                    break;
            }
        }

        private void GridETDO_v2_DoubleClickRow(object sender, EventArgs ea)
        {
            // The shared handler returns true when it has already dealt with the double-click.
            // Otherwise the document is opened for editing.
            if (Grid_DoubleClickRow(TypDokladu.TETDO))
            {
                return;
            }
            GetModulController.OnUpravit();
        }

        private void GridETDO_v2_FocusedRowChanged(object sender, EventArgs e)
        {
            // Updates are skipped while the grid data is changing, or when another module is
            // active, so a background refresh does not rewrite the active module's toolbar.
            if (!GridETDO_v2.IsDataChanging && meltaRex.Controllers.ModulyController.aktualniTypModulu == TypModuluEnum.ETDO_v2)
            {
                NastavOvládacíLištu(false);
            }
        }

        private void GridETDO_v2_MouseUp(object sender, MouseEventArgs e)
        {
            // Hit-testing uses the focused view. The context menu appears only for a right-click
            // on a row cell, not on headers or empty space.
            GridHitInfo hi = ((GridView)GridETDO_v2.gridControl.FocusedView).CalcHitInfo(e.Location);
            if (e.Button == MouseButtons.Right && hi.InRowCell)
            {
                ShowContextMenu();
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on an explicit Dispose, not from
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid control's BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the setup,
        /// so the size, events and child control are applied as one batch. The double-click, key
        /// and mouse handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            GridETDO_v2 = new ModulGrid();
            ((System.ComponentModel.ISupportInitialize)GridETDO_v2.gridControl).BeginInit();
            this.SuspendLayout();
            // 
            // GridETDO_v2
            // 
            this.GridETDO_v2.Location = new System.Drawing.Point(0, 0);
            this.GridETDO_v2.Name = "GridETDO_v2";
            this.GridETDO_v2.Size = new System.Drawing.Size(502, 310);
            this.GridETDO_v2.TabIndex = 0;
            this.GridETDO_v2.gridControl.UseEmbeddedNavigator = true;
            this.GridETDO_v2.DoubleClickRow += this.GridETDO_v2_DoubleClickRow;
            this.GridETDO_v2.KeyDown += this.GridETDO_v2_KeyDown;
            this.GridETDO_v2.MouseUp += this.GridETDO_v2_MouseUp;
            // 
            // XucModulETDO_v2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridETDO_v2);
            this.Name = "XucModulETDO_v2";
            ((System.ComponentModel.ISupportInitialize)GridETDO_v2.gridControl).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

/*
 * Hosts a grid of DDovozZNH documents and decides which toolbar actions are enabled. The
 * constructor reads settings from the config file and sets up the grid: visible columns, states
 * and a day limit for the filter. Loading takes one of two paths. After Modify, Create or Reject
 * on a known id, only that record is refreshed; otherwise the whole data source is rebuilt.
 * NastavOvladaciListu recomputes action availability from the focused record's state, its deleted
 * flag and the user's permission flags. Focus changes, Enter, Delete, double-click and right-click
 * on the grid all feed into that recomputation or into controller actions.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using meltaRex.Base.Enums;
using meltaRex.Base.Messages;
using meltaRex.Controllers;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Xsd;
using System;
using Opravneni = ZallaDor.Ncts.Klient.Oprávnění;
using DDovoz_ZNHQueries = ZallaDor.PostLine.DataEF.Queries;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using ZallaDor.Ncts.Klient.DDovoz_ZNH;
using static ZallaDor.PostLine.DataEF.Queries;

namespace meltaRex.UserControls.Moduly
{
    public class XucModulDovozZNH_v2 : XucBaseModul
    {
        #region Properties

        /// <summary>
        /// Read once in the constructor and used only to enable the receipt and list-print actions
        /// for a selected row.
        /// </summary>
        private bool IsPriravik { get; set; }

        #endregion

        public XucModulDovozZNH_v2()
        {
            // Must run before anything else here, because it creates GridDovozZNH_v2, which every
            // following statement dereferences.
            InitializeComponent();

            // Missing or any value other than "true" (case and surrounding spaces ignored) leaves
            // the Priravik-only print actions disabled.
            IsPriravik = ConfigurationSettings.AppSettings["Priravik"] != null && ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true";

            TypModulu = TypModuluEnum.DovozZNH_v2;
            GridDovozZNH_v2.ModulTypDokadu = TypDokladu.DDovozZNH;
            GridDovozZNH_v2.FocusedDocumentChanged += GridDovozZNH_v2_FocusedRowChanged;
            // Field names of DDovozZNH records that the grid shows by default, added to whatever
            // the grid already lists.
            GridDovozZNH_v2.defaultVisibleFields.AddRange(new string[] {
                                                                      "Comp_Stav",
                                                                      "Metadata_Stav",
                                                                      "Metadata_Nazev",            
                                                                      "Metadata_VlastnikId",       
                                                                      "Metadata_PocetPolozek",     
                                                                      "Metadata_PocetPriloh",      
                                                                      "Metadata_Vytvoreno",        
                                                                      "Metadata_NaposledyUpraveno",
                                                                      "Metadata_DeklaracePodana",  
                                                                      "Metadata_Poznamka",
                                                                      "representative_name",
                                                                      "Metadata_CUInfo",           
                                                                      "Metadata_Info",             
                                                                      "Metadata_Info2"});

            // Here and in GetStates, default(DDovozZNHStav) is passed as a value of the state
            // enum, not as a chosen state.
            GridDovozZNH_v2.SetStavy(default(DDovozZNHStav));

            if (ConfigurationSettings.AppSettings["FilterDaysLimit"] != null)
            {
                // A non-numeric value makes Convert.ToInt32 throw, so the constructor fails; an
                // absent key leaves the grid's own limit in place.
                GridDovozZNH_v2.filterDaysLimit = Convert.ToInt32(ConfigurationSettings.AppSettings["FilterDaysLimit"]);
            }
        }

        public override Dictionary<int, string> GetStates()
        {
            return ModulGrid.GetEnumValues(default(DDovozZNHStav));
        }
        /// <summary>
        /// Creates the controller on first access and caches it in _modulController, so later reads
        /// return the same instance.
        /// </summary>
        public override IModulController GetModulController => _modulController ?? (_modulController = new ModulDovozZNH_v2Controller());

        public int GridDovozZNH_v2IdToFocus = int.MinValue;

        protected override void OnInit()
        {
        }

        internal override void NactiSeznam(SeznamIdEventArgs sa = null)
        {
            NactiDovozZNH_v2Seznam(sa);
        }

        protected override void RestoreLayout()
        {
            GridDovozZNH_v2.userLayout = Uživatel.Nastavení.GridDovozZNH_v2Layout;
        }

        protected override void NastavOvladaciListu()
        {
            GridDovozZNH_v2.ContextMenu = null;
            ResetMenuItems(_modulController);
            // A DevExpress row handle is negative for non-data rows such as group rows, so a row
            // counts as selected only with a data record and a non-negative handle.
            var rowIsSelected = GridDovozZNH_v2.FocusedDataRow != null && GridDovozZNH_v2.FocusedRowHandle >= 0;
            bool rowDeleted = rowIsSelected && IsRowDeleted(GridDovozZNH_v2.FocusedDataRow);
            _modulController.IsEnabledFiltr = true;

            // A deleted row gets only the filter and, with the right permission, restore; the
            // early return keeps every other action in its reset state.
            if (rowDeleted)
            {
                _modulController.IsEnabledObnovitSmazany = (Uživatel.Oprávnění & Opravneni.ObnovitSmazanyZaznam) == Opravneni.ObnovitSmazanyZaznam;
                return;
            }

            _modulController.IsEnabledKopirovatBunkuDoClipboardu = true;
            _modulController.IsEnabledServis = rowIsSelected;
            _modulController.IsEnabledSeznamZprav = true;
            _modulController.IsEnabledProhlednout = rowIsSelected;
            // These print actions are switched off first so they stay off when no row is focused;
            // the selected-row branch below turns them back on.
            _modulController.IsEnabledTiskSeznamu2 = false;
            _modulController.IsEnabledPrijmovyDoklad = false;
            _modulController.IsEnabledTiskSeznamu = false;
            _modulController.IsEnabledTisk = false;

            if ((Uživatel.Oprávnění & Opravneni.ObnovitSmazanyZaznam) == Opravneni.ObnovitSmazanyZaznam)
            {
                _modulController.IsEnabledNovySpolecnyTranzit = true;

                // GetValueOrDefault treats a null Metadata_IsCopyProhibited as false, so copying
                // is blocked only when the flag is explicitly true.
                _modulController.IsEnabledKopirovat = rowIsSelected && !((DDovozZNH)GridDovozZNH_v2.FocusedDataRow).Metadata_IsCopyProhibited.GetValueOrDefault();
            }

            // With nothing focused, only the filter, clipboard, message list and the
            // permission-gated new-transit action remain enabled.
            if (!rowIsSelected)
            {
                return;
            }

            _modulController.IsEnabledZakazatKopii = (Uživatel.Oprávnění & Opravneni.ZakazatKopii) == Opravneni.ZakazatKopii;

            // Everything below depends on the focused record's state, read through
            // Metadata_Stav.Value.
            DDovozZNHStav stav = (DDovozZNHStav)((DDovozZNH)GridDovozZNH_v2.FocusedDataRow).Metadata_Stav.Value;

            _modulController.IsEnabledImport = true;

            _modulController.IsEnabledObnovitSmazany = rowDeleted;

            _modulController.IsEnabledUpravit = (stav == DDovozZNHStav.Pripraveny);

            _modulController.IsEnabledOpravit = (stav == DDovozZNHStav.KeZpracovaniOpravnemSubjektem);

            _modulController.IsEnabledTiskSeznamu2 = GridDovozZNH_v2.DataRowCount > 0;
            _modulController.IsEnabledPrijmovyDoklad = IsPriravik;
            _modulController.IsEnabledTiskSeznamu = IsPriravik;

            _modulController.IsEnabledTisk = true;

            // Relies on the enum's numeric order: every state whose number is at least that of
            // PrijatCelniVymer enables the customs-decision action.
            _modulController.IsEnabledCelniVymer = (int)stav >= (int)DDovozZNHStav.PrijatCelniVymer;

            _modulController.IsEnabledVyberVse = true;

            // Cancel, send, filter and delete of the selection are enabled together, only when at
            // least one id is selected.
            _modulController.IsEnabledVyberZrusit = GridDovozZNH_v2.selectedId.Count > 0;
            _modulController.IsEnabledVyberOdeslat = _modulController.IsEnabledVyberZrusit;
            _modulController.IsEnabledVyberFiltr = _modulController.IsEnabledVyberZrusit;
            _modulController.IsEnabledVyberSmazat = _modulController.IsEnabledVyberZrusit;
            // The label carries the selection count; with 3 ids and showSelected true it reads
            // "Výběr filtr (3) - aktivní".
            mc.AkceVsechny[MoznostiEnum.VyberFiltr].Text = "Výběr filtr (" + mc.GridDovozZNH_v2.selectedId.Count + ") " + (mc.GridDovozZNH_v2.showSelected ? "- aktivní" : "");

            _modulController.IsEnabledExportSeznamu = true;
            mc.AkceVsechny[MoznostiEnum.ExportSeznamu].Text = "Export seznamu dokladů";

            _modulController.IsEnabledOdeslat = (stav == DDovozZNHStav.Pripraveny) || (stav == DDovozZNHStav.KeZpracovaniOpravnemSubjektem);

            _modulController.IsEnabledOznameniOPredlozeniZbozi = (stav == DDovozZNHStav.PrijatPrijemVSP);

            _modulController.IsEnabledProhlednout = true;
            _modulController.IsEnabledPosledniZprava = true;
            _modulController.IsEnabledExport = true;

            // Deleting is allowed in the Pripraveny state, or in any state when the user holds the
            // ZakazatKopii permission.
            if ((stav == DDovozZNHStav.Pripraveny) || (Uživatel.Oprávnění & Opravneni.ZakazatKopii) == Opravneni.ZakazatKopii)
            {
                _modulController.IsEnabledSmazat = true;
            }

            _modulController.IsEnabledServis = true;
            _modulController.IsEnabledPrilohy = true;
        }

        protected override void VirtSetForExpeditors() { }

        protected override void OnActivateModul()
        {
            NastavOvládacíLištu();
            GridDovozZNH_v2.Focus();
        }

        public override OldCustomControls.NctsGridControl Grid => null;

        public override ModulGrid GridM => GridDovozZNH_v2;

        public void NactiDovozZNH_v2Seznam(SeznamIdEventArgs sa = null)
        {
            // When called from another thread, the call is re-posted to the UI thread through
            // Invoke and this invocation stops, so the grid is touched only on its own thread.
            if (GridDovozZNH_v2.InvokeRequired)
            {
                Invoke(new MainController.ThreadSafetyDelegate(NactiDovozZNH_v2Seznam), sa);
                return;
            }

            if (mc.GridDovozZNH_v2 == null) return;

            // Single-record path: needs non-null args, an id other than -1 and one of the three
            // listed operations. Any other call falls through to a full reload.
            if (sa != null && sa.Id != -1 && (sa.typOperace == TypOperace.Modify || sa.typOperace == TypOperace.Create || sa.typOperace == TypOperace.Reject))
            {
                // Returns a user id that is compared with the current user's id for rejected
                // documents.
                long? userId = DDovoz_ZNHQueries.RefreshGridDovozZNH_v2(sa.Id);

                GridDovozZNH_v2.Reload(true);

                // Only for a rejection matching the current user: the rejected row is focused and
                // scrolled to the top of the view.
                if (sa.typOperace == TypOperace.Reject && mc.Uživatel.Id == userId)
                {
                    GridDovozZNH_v2.SetFocusedRowById(sa.Id);
                    GridDovozZNH_v2.gridView.TopRowIndex = mc.GridDovozZNH_v2.FocusedRowHandle;
                }
            }
            else
            {
                // While the grid shows only selected records, the selected ids are passed on;
                // otherwise selectedId is null.
                GridDovozZNH_v2.DataSource = DDovoz_ZNHQueries.DocumentSource(
                    uzivatel: Uživatel,
                    typDokladu: TypDokladu.DDovozZNH,
                    selectedId: mc.GridDovozZNH_v2.showSelected ? mc.GridDovozZNH_v2.selectedId : null);
            }
        }

        private void GridDovozZNH_v2_KeyDown(object sender, KeyEventArgs ea)
        {
            // The shared key handling in the base runs for every key before any of the checks
            // below.
            Grid_KeyDown(ea);

            if (GridM.DataRowCount == 0) return;

            // Users holding ZakazaZrusitHvezdicku get no Enter or Delete handling here.
            if ((Uživatel.Oprávnění & Opravneni.ZakazaZrusitHvezdicku) == Opravneni.ZakazaZrusitHvezdicku)
            {
                return;
            }

            if (GridM.FocusedDataRow == null) return;

            switch (ea.KeyData)
            {
                case Keys.Return:
                    // Enter reuses the double-click path with null sender and arguments, then
                    // refreshes the toolbar.
                    GridDovozZNH_v2_DoubleClickRow(null, null);
                    NastavOvládacíLištu();
                    break;

                case Keys.Delete:
                    GetModulController.OnSmazat();
                    NastavOvládacíLištu();
                    break;
            }
        }

        private void GridDovozZNH_v2_DoubleClickRow(object sender, EventArgs e)
        {
            // The base method returns a flag; when it is false, the document is opened for editing
            // through the controller.
            if (!Grid_DoubleClickRow(TypDokladu.DDovozZNH))
            {
                GetModulController.OnUpravit();
            }
        }

        private void GridDovozZNH_v2_FocusedRowChanged(object sender, EventArgs e)
        {
            // Skips recomputation while the grid's data is being replaced, and whenever a
            // different module type is active.
            if (GridDovozZNH_v2.IsDataChanging) return;

            if (ModulyController.aktualniTypModulu != TypModuluEnum.DovozZNH_v2) return;

            NastavOvládacíLištu();
        }

        private void GridDovozZNH_v2_MouseUp(object sender, MouseEventArgs e)
        {
            // Hit-tests the mouse position in the focused view so the menu opens only for a
            // right-click on a data cell, not on headers or empty space.
            GridHitInfo hi = ((GridView)GridDovozZNH_v2.gridControl.FocusedView).CalcHitInfo(e.Location);
            if (e.Button == MouseButtons.Right && hi.InRowCell)
            {
                ShowContextMenu();
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private ModulGrid GridDovozZNH_v2;

        /// <summary>
        /// Designer-built layout: creates the grid, sets its size and navigator, and wires its
        /// DoubleClickRow, KeyDown and MouseUp events to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.GridDovozZNH_v2 = new meltaRex.UserControls.ModulGrid();
            ((System.ComponentModel.ISupportInitialize)(this.GridDovozZNH_v2.gridControl)).BeginInit();
            this.SuspendLayout();
            // 
            // GridDovozZNH_v2
            // 
            this.GridDovozZNH_v2.Location = new System.Drawing.Point(0, 0);
            this.GridDovozZNH_v2.Name = "GridDovozZNH_v2";
            this.GridDovozZNH_v2.Size = new System.Drawing.Size(502, 310);
            this.GridDovozZNH_v2.TabIndex = 0;
            this.GridDovozZNH_v2.gridControl.UseEmbeddedNavigator = true;
            this.GridDovozZNH_v2.DoubleClickRow += new System.EventHandler(this.GridDovozZNH_v2_DoubleClickRow);
            this.GridDovozZNH_v2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridDovozZNH_v2_KeyDown);
            this.GridDovozZNH_v2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GridDovozZNH_v2_MouseUp);
            // 
            // XucModulDovozDU
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridDovozZNH_v2);
            this.Name = "XucModulDovozDU";
            ((System.ComponentModel.ISupportInitialize)(this.GridDovozZNH_v2.gridControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

/*
 * A WinForms module control that lists DovozDU documents in one ModulGrid and turns the module
 * controller's actions on or off to match the focused row's state, the current selection and the
 * user's permission bits. The constructor sets up the grid's document type, default columns,
 * states and an optional day limit for the filter. NactiDovozDUSeznam loads or reloads the grid's
 * data on the UI thread under a per-instance lock. Focus changes, Enter, Delete, double-clicks and
 * right-clicks on the grid lead to base toolbar refreshes, controller commands, an MRN status
 * dialog or the context menu. NastavOvladaciListu uses _modulController directly, so
 * GetModulController must have created it first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using meltaRex.Base.Enums;
using meltaRex.Base.Utils;
using meltaRex.Controllers;
using meltaRex.UserControls.OldCustomControls;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.Dovoz_DU;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using DevExpress.Data.Linq;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.PostLine.DataEF;

namespace meltaRex.UserControls.Moduly
{
    public class XucModulDovozDU : XucBaseModul
    {
        /// <summary>
        /// Bit 30 of Uživatel.Oprávnění; when it is set, GridDovozDU_KeyDown ignores Enter and
        /// Delete.
        /// </summary>
        private const long OmezenyPristupFlag = 0x40000000L;

        /// <summary>
        /// The module's only grid, created in InitializeComponent; GridM returns it while Grid
        /// returns null.
        /// </summary>
        private ModulGrid GridDovozDU;
        private IContainer components;

        public XucModulDovozDU()
        {
            // Must run first, because it creates GridDovozDU, which every following line
            // dereferences.
            InitializeComponent();

            TypModulu = TypModuluEnum.DovozDU;

            GridDovozDU.ModulTypDokadu = TypDokladu.DovozDU;
            // Each focus change in the grid goes to GridDovozDU_FocusedRowChanged, which may
            // refresh the toolbar.
            GridDovozDU.FocusedDocumentChanged += GridDovozDU_FocusedRowChanged;

            string[] viditelnost =
                new[]
                    {
                        "Comp_Stav",
                        "temporaryStorageOperation_specificCircumstanceIndicator",
                        "temporaryStorageOperation_MRN",
                        "Metadata_Stav",
                        "Metadata_Nazev",
                        "Metadata_VlastnikId",
                        "temporaryStorageOperation_LRN",
                        "Metadata_PocetPolozek",
                        "Metadata_PocetPriloh",
                        "Metadata_Vytvoreno",
                        "Metadata_NaposledyUpraveno",
                        "Metadata_DeklaracePodana",
                        "consignment_consignor_name",
                        "consignment_consignee_name",
                        "Metadata_Poznamka",
                        "representative_name",
                        "Metadata_CUInfo",
                        "Metadata_Info",
                        "Metadata_Info2",
                        "consignment_referenceNumberUCR_referenceNumberUCR"
                    };
            GridDovozDU.defaultVisibleFields.AddRange(viditelnost);

            // GetStates passes this same DovozDUStav value to ModulGrid.GetEnumValues.
            GridDovozDU.SetStavy(DovozDUStav.Nenačten);

            // When the setting is missing, the grid keeps its own filterDaysLimit; non-numeric
            // text makes Convert.ToInt32 throw, and the constructor throws with it.
            if (System.Configuration.ConfigurationSettings.AppSettings["FilterDaysLimit"] != null)
            {
                GridDovozDU.filterDaysLimit = System.Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["FilterDaysLimit"]);
            }
        }

        /// <summary>
        /// Vrátí všechny stavy dané Entity a pro daný Modul a na základě Oprávnění
        /// </summary>
        /// <returns> Všechny stavy </returns>
        public override Dictionary<int, string> GetStates()
        {
            return ModulGrid.GetEnumValues(DovozDUStav.Nenačten);
        }

        public override IModulController GetModulController
        {
            get
            {
                // The first call creates and caches a ModulDovozDUController, and later calls
                // return that same instance.
                return _modulController ?? (_modulController = new ModulDovozDUController());
            }
        }

        /// <summary>
        /// The module needs no extra initialization.
        /// </summary>
        protected override void OnInit()
        {
        }

        /// <summary>
        /// Obnoví rozložení Gridu starostlivě uloženou rozložení v uživatelském profilu.
        /// </summary>
        protected override void RestoreLayout()
        {
            // Hands the grid the layout saved in the user's settings.
            GridDovozDU.userLayout = Uživatel.Nastavení.GridDovozDULayout;
        }

        /// <summary>
        /// Switches the module's actions for the focused row: the controller implements New, Edit,
        /// Delete, Send, Copy, Print, Import and Export; edit, send and delete apply to a document
        /// still in Pořizováno (the state OnSmazat and the sending path test).
        /// </summary>
        protected override void NastavOvladaciListu()
        {
            // The flags below are only set to true or to computed values, so every flag starts
            // from whatever ResetMenuItems leaves.
            GridDovozDU.ContextMenu = null;
            this.ResetMenuItems(_modulController);

            bool set = GridDovozDU.FocusedDataRow != null;
            bool smazany = set && this.IsRowDeleted(GridDovozDU.FocusedDataRow);

            _modulController.IsEnabledFiltr = true;
            // A deleted focused row enables only Filtr and ObnovitSmazany.
            if (smazany)
            {
                _modulController.IsEnabledObnovitSmazany = true;
                return;
            }
            _modulController.IsEnabledKopirovatBunkuDoClipboardu = true;
            _modulController.IsEnabledServis = true;
            _modulController.IsEnabledSeznamZprav = true;
            _modulController.IsEnabledNovySpolecnyTranzit = true;
            _modulController.IsEnabledImport = true;
            _modulController.IsEnabledExportSeznamu = true;
            _modulController.IsEnabledVyberVse = true;
            // The four selection actions follow the number of selected ids: with 3 selected all
            // are true, with 0 all are false.
            _modulController.IsEnabledVyberZrusit = GridDovozDU.selectedId.Count > 0;
            _modulController.IsEnabledVyberOdeslat = _modulController.IsEnabledVyberZrusit;
            _modulController.IsEnabledVyberFiltr = _modulController.IsEnabledVyberZrusit;
            _modulController.IsEnabledVyberSmazat = _modulController.IsEnabledVyberZrusit;
            // With no focused row, only the list-level actions above stay enabled.
            if (!set)
            {
                return;
            }

            // A null Metadata_Stav becomes 0 through GetValueOrDefault before the cast to
            // DovozDUStav.
            DovozDUStav stav = (DovozDUStav)((DovozDU)GridDovozDU.FocusedDataRow).Metadata_Stav.GetValueOrDefault();
            _modulController.IsEnabledProhlednout = true;
            _modulController.IsEnabledKopirovat = true;
            _modulController.IsEnabledExport = true;
            _modulController.IsEnabledPosledniZprava = true;
            _modulController.IsEnabledTiskSD = true;
            _modulController.IsEnabledTiskSDFull = true;
            _modulController.IsEnabledTiskStitkuM = true;
            _modulController.IsEnabledKopieDoPresunSD = true;
            _modulController.IsEnabledKopieDoDovozZNH = true;
            // DotazStavSD is the inverse of Odeslat: Porizovano gives Odeslat true and DotazStavSD
            // false, and any other state gives the reverse.
            _modulController.IsEnabledDotazStavSD = stav != DovozDUStav.Porizovano;
            _modulController.IsEnabledUpravit = true;
            _modulController.IsEnabledOdeslat = stav == DovozDUStav.Porizovano;
            // Delete is on in Porizovano or when bit 31 of Oprávnění is set; for example, a sent
            // document with that bit still enables Smazat.
            _modulController.IsEnabledSmazat = stav == DovozDUStav.Porizovano || ((long)Uživatel.Oprávnění & 0x80000000L) != 0;
        }

        /// <summary>
        /// Nothing is changed for expeditors in this module.
        /// </summary>
        protected override void VirtSetForExpeditors()
        {
            
        }

        protected override void OnActivateModul()
        {
            // Refreshes the toolbar before focusing the grid, so the actions match the row that is
            // focused on activation.
            NastavOvládacíLištu(false);
            GridDovozDU.Focus();
        }

        #region Properties

        public override NctsGridControl Grid
        {
            // This module has no NctsGridControl, so callers of Grid get null and must use GridM.
            get { return null; }
        }

        public override ModulGrid GridM
        {
            get { return GridDovozDU; }
        }

        #endregion

        #region Events Grid

        /// <summary>
        /// Metoda zajišťuje hledání nových dokladu do gridu
        /// </summary>
        public void NactiDovozDUSeznam(SeznamIdEventArgs seznamIdEA = null)
        {
            // Calls the method again on the grid's UI thread with the same argument, and returns
            // so the work does not also run on the calling thread.
            if (GridDovozDU.InvokeRequired)
            {
                Invoke(new MainController.ThreadSafetyDelegate(NactiDovozDUSeznam), new object[] { seznamIdEA });
                return;
            }

            LinqServerModeSource serverModeSource = GridDovozDU.DataSource as LinqServerModeSource;
            // A data source of any other type is left as it is; only null (first load) or a
            // LinqServerModeSource is handled.
            if (serverModeSource == null && GridDovozDU.DataSource != null)
            {
                return;
            }

            // Serializes loads within this instance so concurrent requests do not replace
            // DataSource at the same time.
            lock (_contextNactiDovozDUSeznamLock)
            {
                if (serverModeSource == null)
                {
                    // First load: builds the query, limited to selectedId when showSelected is on.
                    GridDovozDU.DataSource = Queries.DocumentSource(Uživatel, TypDokladu.DovozDU, GridDovozDU.showSelected ? GridDovozDU.selectedId : null, null);
                    return;
                }

                if (seznamIdEA != null)
                {
                    try
                    {
                        // With event arguments the existing source is reloaded; any exception is
                        // swallowed, and the grid keeps its previous data.
                        GridDovozDU.Reload(true, -1);
                    }
                    catch (Exception)
                    {
                        return;
                    }
                }
                else
                {
                    // Without arguments the whole source is replaced by a fresh query with the
                    // current selection filter.
                    GridDovozDU.DataSource = Queries.DocumentSource(Uživatel, TypDokladu.DovozDU, GridDovozDU.showSelected ? GridDovozDU.selectedId : null, null);
                }
            }
        }

        private void GridDovozDU_KeyDown(object sender, KeyEventArgs ea)
        {
            // The base handler sees every key, even when the checks below return early.
            base.Grid_KeyDown(ea);

            if (GridDovozDU.DataRowCount == 0)
            {
                return;
            }
            if (((long)Uživatel.Oprávnění & OmezenyPristupFlag) != 0L)
            {
                return;
            }

            if (GridDovozDU.FocusedDataRow == null)
            {
                return;
            }

            switch (ea.KeyData)
            {
                case Keys.Return:
                    // Enter acts like a double-click with null arguments, then refreshes the
                    // toolbar.
                    GridDovozDU_DoubleClickRow(null, null);
                    NastavOvládacíLištu(false);
                    break;
                case Keys.Delete:
                    // Delete goes to the controller's OnSmazat, then the toolbar is refreshed to
                    // match the result.
                    GetModulController.OnSmazat();
                    NastavOvládacíLištu(false);
                    break;
            }
        }

        private void GridDovozDU_DoubleClickRow(object sender, EventArgs e)
        {
            // True means the base handler already dealt with the double-click, so nothing more
            // happens here.
            if (Grid_DoubleClickRow(TypDokladu.DovozDU))
            {
                return;
            }

            // Double-clicking the MRN column opens a modal status dialog for that MRN; any other
            // column opens editing through OnUpravit.
            if (GridDovozDU.gridView.FocusedColumn.Name == "coltemporaryStorageOperation_MRN")
            {
                var formStav1T = new FormStavMrn(((DovozDU) GridDovozDU.FocusedDataRow).temporaryStorageOperation_MRN, TypDokladu.DovozDU);
                formStav1T.ShowDialog();
            }
            else
            {
                GetModulController.OnUpravit();
            }
        }

        private void GridDovozDU_FocusedRowChanged(object sender, EventArgs e)
        {
            // The refresh is skipped while the grid's data is changing or when another module is
            // active, so a background reload leaves the active module's toolbar alone.
            if ((!GridDovozDU.IsDataChanging) && (ModulyController.aktualniTypModulu == TypModuluEnum.DovozDU))
            {
                NastavOvládacíLištu(false);
            }
        }

        private void GridDovozDU_MouseUp(object sender, MouseEventArgs e)
        {
            // Hit-tests the mouse position on the focused view; only a right-click inside a row
            // cell opens the context menu, not one on headers or empty space.
            GridHitInfo hi = ((GridView)GridDovozDU.gridControl.FocusedView).CalcHitInfo(e.Location);
            if (e.Button == MouseButtons.Right && hi.InRowCell)
            {
                ShowContextMenu();
            }
        }

        #endregion Events Grid

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when it exists, then lets the base class
            // dispose the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Creates the grid and wires DoubleClickRow, KeyDown and MouseUp; FocusedDocumentChanged
        /// is wired in the constructor instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.GridDovozDU = new ModulGrid();
            ((System.ComponentModel.ISupportInitialize)(this.GridDovozDU.gridControl)).BeginInit();
            this.SuspendLayout();
            // 
            // GridDovozDU
            // 
            this.GridDovozDU.Location = new System.Drawing.Point(0, 0);
            this.GridDovozDU.Name = "GridDovozDU";
            this.GridDovozDU.Size = new System.Drawing.Size(502, 310);
            this.GridDovozDU.TabIndex = 0;
            this.GridDovozDU.gridControl.UseEmbeddedNavigator = true;
            this.GridDovozDU.DoubleClickRow += new System.EventHandler(this.GridDovozDU_DoubleClickRow);
            this.GridDovozDU.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridDovozDU_KeyDown);
            this.GridDovozDU.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GridDovozDU_MouseUp);
            // 
            // XucModulDovozDU
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridDovozDU);
            this.Name = "XucModulDovozDU";
            ((System.ComponentModel.ISupportInitialize)(this.GridDovozDU.gridControl)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// The per-instance lock taken by NactiDovozDUSeznam.
        /// </summary>
        private readonly object _contextNactiDovozDUSeznamLock = new object();
    }
}

/*
 * Hosts a grid of export documents inside a module control and decides which toolbar and
 * navigation actions the user may run. The constructor sets up the grid: the document type, the
 * columns shown by default, the state enum, and an optional day limit for the date filter. Focus
 * changes, keys, double-clicks and right-clicks on the grid lead to an action-bar refresh, to
 * editing through the module controller, to an MRN status dialog or to a context menu.
 * NactiVyvozSeznam_v2 reloads the data on the UI thread, either by refreshing one changed record
 * or by replacing the whole data source. The module controller is created lazily and kept in
 * _modulController, which the action-bar logic reads directly.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using ZallaDor.Ncts.Klient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ENUM = meltaRex.Base.Enums;

namespace meltaRex.UserControls.Moduly
{
    public class XucModulVyvoz_v2 : XucBaseModul
    {
        #region Constructors and destructors

        public XucModulVyvoz_v2()
        {
            // This is a static DevExpress setting, so it affects every data controller in the
            // process, not just this grid; exceptions raised while a row is updated are not caught
            // by the controller.
            DevExpress.Data.DataControllerBase.CatchRowUpdatedExceptions = false;
            // Must run before the following lines, because GridVyvoz_v2 is created inside
            // InitializeComponent and would still be null here.
            InitializeComponent();
            TypModulu = ENUM.TypModuluEnum.Vyvoz_v2;
            GridVyvoz_v2.ModulTypDokadu = TypDokladu.tdVyvoz_v2;
            GridVyvoz_v2.FocusedDocumentChanged += GridVyvoz_v2_FocusedRowChanged;
            // Field names of the columns shown when the user has no saved layout; they are
            // appended to defaultVisibleFields.
            string[] names = {"Comp_Stav", "Metadata_Nazev", "Metadata_Stav", "Metadata_PocetPriloh", "Metadata_VlastnikId", "Metadata_VlastnikPracoviste", "Metadata_Vytvoreno",
            "Metadata_NaposledyUpraveno", "Metadata_DeklaracePodana", "Metadata_Poznamka", "Metadata_Info", "Metadata_Info2", "Metadata_CUInfo", "ExportOperation_MRN",
            "ExportOperation_LRN", "GoodsShipment_Consignment_referenceNumberUCR", "GoodsShipment_Consignment_Consignor_name", "GoodsShipment_Consignment_Consignee_name",
            "Representative_status", "GoodsShipment_countryOfDestination"
            };
            GridVyvoz_v2.defaultVisibleFields.AddRange(names);
            // Receives the default VyvozStav value, the same argument GetStates passes to
            // GetEnumValues.
            GridVyvoz_v2.SetStavy(default(ZallaDor.Ncts.Klient.Vyvoz.VyvozStav));
            //nastavení limitu pro rozpětí dat v horním časovém filtru 
            if (System.Configuration.ConfigurationSettings.AppSettings["FilterDaysLimit"] != null)
            {
                // When the setting is absent, filterDaysLimit keeps its default; a non-numeric
                // value makes Convert.ToInt32 throw a FormatException, which would fail the
                // constructor.
                GridVyvoz_v2.filterDaysLimit = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["FilterDaysLimit"]);
            }
        }

        #endregion Constructors and destructors

        #region Methods

        public override Dictionary<int, string> GetStates()
        {
            // Builds the states offered for this module as an int-to-name map of the VyvozStav
            // enum.
            return ModulGrid.GetEnumValues(default(ZallaDor.Ncts.Klient.Vyvoz.VyvozStav));
        }

        public override meltaRex.Controllers.IModulController GetModulController
        {
            // The first access creates the controller and stores it; later accesses return the
            // same instance.
            get { return _modulController ?? (_modulController = new ModulVyvoz_v2Controller()); }
        }

        protected override void OnInit()
        {
        }

        protected override void RestoreLayout()
        {
            // Replaces the grid layout with the one saved in the current user's settings.
            GridVyvoz_v2.userLayout = Uživatel.Nastavení.GridVyvoz_v2Layout;
        }

        /// <summary>
        /// Works in stages: reset all items, then return early for a deleted row or an expeditor
        /// user, then enable the general actions, then return if no row is focused, then enable
        /// actions that depend on the row's state and on the permission flags.
        /// </summary>
        protected override void NastavOvladaciListu()
        {
            GridVyvoz_v2.ContextMenu = null;
            ResetMenuItems(_modulController);
            bool isDataRow = GridVyvoz_v2.FocusedDataRow != null;
            // The && short-circuits, so IsRowDeleted is only called when a row is focused.
            bool isFocusedRowDeleted = isDataRow && IsRowDeleted(GridVyvoz_v2.FocusedDataRow);

            _modulController.IsEnabledFiltr = true;
            if (isFocusedRowDeleted)
            {
                // For a deleted row, the only actions besides the filter are restoring it, and
                // only with the ObnovaSmazanych permission bit.
                _modulController.IsEnabledObnovitSmazany = (Uživatel.Oprávnění & Oprávnění.ObnovaSmazanych) != Oprávnění.Nic;
                return;
            }
            //speditér nemá práva
            if ((Uživatel.Oprávnění & Oprávnění.Expedientka) != Oprávnění.Nic)
            {
                // Users with the Expedientka flag get the expeditor setup instead of everything
                // below.
                SetForExpeditors();
                return;
            }
            // These defaults stay in place when no row is focused.
            ZallaDor.Ncts.Klient.Vyvoz.VyvozStav vyvozStav = default(ZallaDor.Ncts.Klient.Vyvoz.VyvozStav);
            bool jeStornovany = false;
            bool jeUzavrenyPotvrzeniOdph = false;
            if (GridVyvoz_v2.FocusedDataRow != null)
            {
                // Assumes the focused row is a VVyvoz and maps its numeric Metadata_Stav onto the
                // enum.
                vyvozStav = (ZallaDor.Ncts.Klient.Vyvoz.VyvozStav)((ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz)GridVyvoz_v2.FocusedDataRow).Metadata_Stav;
                jeStornovany = vyvozStav == ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.vsStornovany;
                jeUzavrenyPotvrzeniOdph = vyvozStav == ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.vsPotvzeniOdphOK;
            }
            
            _modulController.IsEnabledKopirovatBunkuDoClipboardu = true;
            _modulController.IsEnabledServis = true;
            _modulController.IsEnabledFiltr = true;
            _modulController.IsEnabledEvidenceVyvozu = true;
            _modulController.IsEnabledPotvrzeniODPH = jeUzavrenyPotvrzeniOdph;
            _modulController.IsEnabledSetreni = true;
            _modulController.IsEnabledPrehledDokladu = true;
            _modulController.IsEnabledVyberVse = true;
            // All selection actions depend on selectedId. For example, with 3 selected ids they
            // are enabled and the caption reads "Výběr filtr (3) - aktivní" when showSelected is
            // set; with 0 they are disabled.
            _modulController.IsEnabledVyberZrusit = (GridVyvoz_v2.selectedId.Count > 0);
            _modulController.IsEnabledVyberTiskDoc = _modulController.IsEnabledVyberZrusit;
            _modulController.IsEnabledVyberOdeslat = _modulController.IsEnabledVyberZrusit;
            _modulController.IsEnabledVyberFiltr = _modulController.IsEnabledVyberZrusit;
            _modulController.IsEnabledPrilohy = true;
            mc.AkceVsechny[ENUM.MoznostiEnum.VyberFiltr].Text = "Výběr filtr (" + mc.GridVyvoz_v2.selectedId.Count + ") " + (mc.GridVyvoz_v2.showSelected ? "- aktivní" : "");

            // With the Nakladatel permission, the copy actions also need a focused row, and
            // copying to CMR, EUR1 or TcpV is blocked for a cancelled document.
            if ((Uživatel.Oprávnění & Oprávnění.Nakladatel) != Oprávnění.Nic)
            {
                _modulController.IsEnabledNovySpolecnyTranzit = true;
                _modulController.IsEnabledImport = true;

                if (GridVyvoz_v2.FocusedDataRow != null)
                {
                    _modulController.IsEnabledKopirovat = true;
                    _modulController.IsEnabledKopieDoCMR = !jeStornovany;
                    _modulController.IsEnabledKopieDoEUR1 = !jeStornovany;
                    _modulController.IsEnabledKopieDoTcpV = !jeStornovany;
                    _modulController.IsEnabledKopieDoVystupu = true;
                }
            }


            _modulController.IsEnabledExportSeznamu = true;
            mc.AkceVsechny[ENUM.MoznostiEnum.ExportSeznamu].Text = "Export seznamu dokladů";

            _modulController.IsEnabledVykonUzivatelu = true;

            //skrytí grup spojených s TČP dokladem
            foreach (DictionaryEntry obecnyModul in mc.ObecnéModulyTcpV)
            {
                NavBarItem item = (NavBarItem)obecnyModul.Key;
                item.Visible = false;
            }
            foreach (DictionaryEntry obecnyModul in mc.ObecnéModulyTcpP)
            {
                NavBarItem item = (NavBarItem)obecnyModul.Key;
                item.Visible = false;
            }
            foreach (DictionaryEntry obecnyModul in mc.ObecnéModulyVyvoz)
            {
                NavBarItem item = (NavBarItem)obecnyModul.Key;
                item.Visible = true;
            }

            _modulController.IsEnabledTiskSeznamu2 = true;

            // Every action below needs a focused row.
            if (!isDataRow)
            {
                return;
            }
            _modulController.IsEnabledPZS = mc.PZS_Enabled;
            _modulController.IsEnabledOdpisy = true;
            _modulController.IsEnabledExport = true;
            _modulController.IsEnabledProhlednout = true;

            // A cancelled document prints as T2L, every other state as VDD, and both the short and
            // long captions follow.
            mc.AkceVsechny[ENUM.MoznostiEnum.TiskVDD].Text = jeStornovany ? "Tisk T2L" : "Tisk VDD";
            mc.AkceVsechny[ENUM.MoznostiEnum.TiskVDD].TextLong = jeStornovany ? "Tisk T2L" : "Tisk VDD";
            _modulController.IsEnabledTiskVDD = true;

            _modulController.IsEnabledTiskSeznamu = true;
            _modulController.IsEnabledPosledniZprava = !jeStornovany;
            // Editing is allowed only in the listed states; for example, vsPrijaty can be edited
            // but vsOperaceVydanaNaZBV cannot.
            switch (vyvozStav)
            {
                case ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.vsPripraveny:
                case ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.vsVCCEKOrizenVChybach:
                case ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.vsVCCEKOdmitnut:
                case ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.vsNOVchybach:
                case ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.vsZBVOdmitnut:
                case ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.vsPrijaty:
                case ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.vsStornovany:

                    _modulController.IsEnabledUpravit = true;
                    break;
            }
            // Sending covers the prepared state and the error or rejected states; vsPrijaty and
            // vsStornovany can be edited but not sent.
            switch (vyvozStav)
            {
                case ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.vsPripraveny:
                case ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.vsNOVchybach:

                case ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.vsVCCEKOrizenVChybach:
                case ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.vsVCCEKOdmitnut:
                case ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.vsZBVOdmitnut:
                    _modulController.IsEnabledOdeslat = true;
                    break;
            }

            // Deleting is allowed for a prepared document, or in any state for AdminNcts users;
            // bulk delete also needs a non-empty selection.
            if (vyvozStav == ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.vsPripraveny || (Uživatel.Oprávnění & Oprávnění.AdminNcts) != Oprávnění.Nic)
            {
                _modulController.IsEnabledSmazat = true;
                _modulController.IsEnabledVyberSmazat = _modulController.IsEnabledVyberZrusit;
            }
            // Storno is offered for accepted documents, for operations issued at ZBV and for NOV
            // in errors.
            switch (vyvozStav)
            {
                case ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.vsPrijaty:
                case ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.vsOperaceVydanaNaZBV:
                case ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.vsNOVchybach:
                    _modulController.IsEnabledStorno = true;
                    break;
            }
            // Overrides the earlier true: with a focused row, Setreni stays enabled only in the
            // vsSetreni state. With no row, the earlier return leaves it true.
            _modulController.IsEnabledSetreni = (vyvozStav == ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.vsSetreni);
            _modulController.IsEnabledServis = true;
        }

        protected override void VirtSetForExpeditors()
        {
        }

        protected override void OnActivateModul()
        {
            // Refreshes the action bar for this module, then gives the grid keyboard focus.
            NastavOvládacíLištu(false);
            GridVyvoz_v2.Focus();
        }

        public override meltaRex.UserControls.OldCustomControls.NctsGridControl Grid
        {
            get
            {
                // This module exposes its grid through GridM; this property returns null.
                return null;
            }
        }

        public override ModulGrid GridM
        {
            get
            {
                return GridVyvoz_v2;
            }
        }


        public void NactiVyvozSeznam_v2(SeznamIdEventArgs sa = null)
            {   // Invoke the delegate if required.
                // When called from a worker thread, it re-invokes itself on the UI thread with the
                // same argument and returns, so the grid is touched only on the thread that owns
                // it.
                if (GridVyvoz_v2.InvokeRequired)
            {
                this.Invoke(new meltaRex.Controllers.MainController.ThreadSafetyDelegate(NactiVyvozSeznam_v2), new object[] { sa });
                return;
            }
    
                // ...continue once on the main thread...
                #region perform


            if (mc.GridVyvoz_v2 == null) return;
            // A null argument, an Id of -1 or another operation type falls through to a full
            // data-source replacement.
            if (sa != null && sa.Id != -1)
            {
                if (sa.typOperace == TypOperace.Nove || sa.typOperace == TypOperace.Storno || sa.typOperace == TypOperace.Uprava)
                {
                    // Refreshes the one changed record and returns a user id, which is compared
                    // with the current user below.
                    long? idUzivatele = ZallaDor.PostLine.DataEF.Queries.RefreshGridVVyvoz(sa.Id);
                    GridVyvoz_v2.Reload(true, -1);
                    //uživatel je záložníkem aktuálního záznamu (není ShowAll), po uložení mu locuj na aktuálně uloženém doklad
                    if (sa.typOperace == TypOperace.Uprava && mc.Uživatel.Id == idUzivatele)
                    {
                        // Refocuses the saved document and scrolls so that its row is at the top
                        // of the view.
                        GridVyvoz_v2.SetFocusedRowById(sa.Id);

                        GridVyvoz_v2.gridView.TopRowIndex = mc.GridVyvoz_v2.FocusedRowHandle;
                    }

                    return;
                }
            }
            // When showSelected is set, the source is limited to selectedId; otherwise null is
            // passed for the selection.
            GridVyvoz_v2.DataSource = ZallaDor.PostLine.DataEF.Queries.DocumentSource(Uživatel, TypDokladu.tdVyvoz_v2, selectedId: mc.GridVyvoz_v2.showSelected ? mc.GridVyvoz_v2.selectedId : null);
            #endregion
        }

        private void GridVyvoz_v2_KeyDown(object sender, KeyEventArgs ea)
        {
            // Base key handling runs first. The grid-specific keys are ignored for an empty grid,
            // for expeditor users and when no row is focused.
            base.Grid_KeyDown(ea);
            if (GridVyvoz_v2.DataRowCount == 0) return;
            if ((Uživatel.Oprávnění & Oprávnění.Expedientka) != Oprávnění.Nic) return;
            if (GridVyvoz_v2.FocusedDataRow == null) return;
            switch (ea.KeyData)
            {
                case Keys.Enter:
                    // Enter acts like a double-click and Delete asks the controller to delete;
                    // each then refreshes the action bar for the new state.
                    GridVyvoz_v2_DoubleClickRow(null, null);
                    NastavOvládacíLištu(false);
                    break;
                case Keys.Delete:
                    GetModulController.OnSmazat();
                    NastavOvládacíLištu(false);
                    break;
            }
        }

        private void GridVyvoz_v2_DoubleClickRow(object sender, EventArgs ea)
        {
            // The base handler gets the first chance; when it returns true, the double-click is
            // already handled.
            if (base.Grid_DoubleClickRow(TypDokladu.tdVyvoz_v2)) return;

            if (GridVyvoz_v2.gridView.FocusedColumn.Name == "colExportOperation_MRN")
            {
                // Opens a modal MRN status dialog with the focused document's MRN and the tdVyvoz
                // type.
                FormStavMrn f = new FormStavMrn(((ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz)GridVyvoz_v2.FocusedDataRow).ExportOperation_MRN, TypDokladu.tdVyvoz);
                f.ShowDialog();
                return;
            }
            // Any other column opens the document for editing through the module controller.
            GetModulController.OnUpravit();
        }

        private void GridVyvoz_v2_FocusedRowChanged(object sender, EventArgs e)
        {
            // Skips the refresh while the grid's data is changing and while another module type is
            // active.
            if (!GridVyvoz_v2.IsDataChanging && meltaRex.Controllers.ModulyController.aktualniTypModulu == meltaRex.Base.Enums.TypModuluEnum.Vyvoz_v2)
            {
                NastavOvládacíLištu(false);
            }
        }

        private void GridVyvoz_v2_MouseUp(object sender, MouseEventArgs e)
        {
            // Hit-tests the click point on the focused view, so the context menu opens only for a
            // right-click over a row cell.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = ((DevExpress.XtraGrid.Views.Grid.GridView)GridVyvoz_v2.gridControl.FocusedView).CalcHitInfo(e.Location);
            if (e.Button == MouseButtons.Right && info.InRowCell)
            {
                ShowContextMenu();
            }
        }

        #endregion Methods

        #region IDisposable overrides

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container before the base class releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion IDisposable overrides

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private ModulGrid GridVyvoz_v2;

        /// <summary>
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the setup so that the grid
        /// settings apply as one batch; the grid's double-click, key and mouse handlers are wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.GridVyvoz_v2 = new meltaRex.UserControls.ModulGrid();
            ((System.ComponentModel.ISupportInitialize)(this.GridVyvoz_v2.gridControl)).BeginInit();
            this.SuspendLayout();
            // 
            // GridVyvoz_v2
            // 
            this.GridVyvoz_v2.Location = new System.Drawing.Point(0, 0);
            this.GridVyvoz_v2.Name = "GridVyvoz_v2";
            this.GridVyvoz_v2.Size = new System.Drawing.Size(502, 310);
            this.GridVyvoz_v2.TabIndex = 0;
            this.GridVyvoz_v2.gridControl.UseEmbeddedNavigator = true;
            this.GridVyvoz_v2.DoubleClickRow += new System.EventHandler(this.GridVyvoz_v2_DoubleClickRow);
            this.GridVyvoz_v2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridVyvoz_v2_KeyDown);
            this.GridVyvoz_v2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GridVyvoz_v2_MouseUp);
            // 
            // XucModulVyvoz_2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridVyvoz_v2);
            this.Name = "XucModulVyvoz_2";
            ((System.ComponentModel.ISupportInitialize)(this.GridVyvoz_v2.gridControl)).EndInit();
            this.ResumeLayout(false);

        }

        public int VVyvozIdToFocus = Int32.MinValue;

        #endregion Windows Form Designer generated code
    }
}

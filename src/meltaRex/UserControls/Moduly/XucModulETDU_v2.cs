/*
 * A module control that lists TETDU documents in a ModulGrid, loads or refreshes their data, and
 * switches its controller's actions on or off according to the focused row, its state and the
 * user's permission flags. The constructor sets the module and document type, the default visible
 * columns and the state list, and routes focus changes to the toolbar refresh. NactiETDUSeznam_v2
 * first moves itself onto the UI thread. It then either refreshes one changed record or rebuilds
 * the whole data source. Key, double-click and right-click handlers hand off to base-class helpers
 * or the controller, and the grid layout round-trips through the user's settings.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using meltaRex.Base;
using meltaRex.Base.Enums;
using meltaRex.Controllers;
using meltaRex.UserControls.OldCustomControls;
using ZallaDor.Database;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF.Models.TETDU;
using ZallaDor.PostLine.DataEF;
using ZallaDor.Ncts.Klient.Tcp;
using TypDokladu = ZallaDor.Ncts.Klient.TypDokladu;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;

#endregion

namespace meltaRex.UserControls.Moduly
{
    public class XucModulETDU_v2 : XucBaseModul
    {
        #region Designer I Properties
        private System.ComponentModel.IContainer components = null;
        private ModulGrid GridETDU_v2;
        #endregion

        public int ETDUIdToFocus = int.MinValue;

        #region Construct
        public XucModulETDU_v2()
        {
            // This static DevExpress switch stops the data controller from catching exceptions
            // raised while a row is updated, so they propagate to the caller; it applies
            // process-wide, not just to this grid.
            DevExpress.Data.DataControllerBase.CatchRowUpdatedExceptions = false; // https://www.devexpress.com/Support/Center/Question/Details/Q559002
            InitializeComponent();

            TypModulu = TypModuluEnum.ETDU_v2;
            GridETDU_v2.ModulTypDokadu = ZallaDor.Ncts.Klient.TypDokladu.TETDU;
            // Every change of the focused document runs the toolbar refresh below, guarded so that
            // it only runs for the active module.
            GridETDU_v2.FocusedDocumentChanged += new EventHandler(GridETDU_v2_FocusedRowChanged);

            var fieldsToAdd = new string[] {"Comp_Stav",
                                        "Metadata_Nazev",
                                        "Metadata_Stav",
                                        "Metadata_PocetPriloh",
                                        "Metadata_VlastnikId",
                                        "Metadata_VlastnikPracoviste",
                                        "Metadata_Vytvoreno",
                                        "Metadata_NaposledyUpraveno",
                                        "Metadata_DeklaracePodana",
                                        "Metadata_Poznamka",
                                        "Metadata_Info",
                                        "Metadata_Info2",
                                        "Metadata_CUInfo",
                                        "TemporaryStorage_MRN",
                                        "TransitOperation_LRN",
                                        "Consignment_referenceNumberUCR",
                                        "Consignment_Consignor_name",
                                        "Consignment_Consignee_name",
                                        "Representative_status",
                                        "Consignment_countryOfDestination"};
            // These names are appended to the grid's default visible fields, so they add to
            // whatever that list already holds rather than replacing it.
            this.GridETDU_v2.defaultVisibleFields.AddRange(fieldsToAdd);
            
            GridETDU_v2.SetStavy(default(ZallaDor.Ncts.Klient.ETD.ETDStav));
            // The setting is optional: when it is absent the grid keeps its own limit, but a
            // non-numeric value makes Convert.ToInt32 throw and the constructor fails.
            if (ConfigurationSettings.AppSettings["FilterDaysLimit"] != null)
            {
                GridETDU_v2.filterDaysLimit = Convert.ToInt32(ConfigurationSettings.AppSettings["FilterDaysLimit"]);
            }
        }


        #endregion

        #region Override Metody

        public override Dictionary<int, string> GetStates()
        {
            // Only states whose key is above 50 are returned, so key 50 is excluded and 51 is
            // kept; the result is a new dictionary, so callers cannot change the grid's list
            // through it.
            return GridETDU_v2.stavy.Where(w => w.Key > 50).ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
        }

        /// <summary>
        /// The controller is created on first read and cached in _modulController; methods that use
        /// the field directly rely on this getter having run first.
        /// </summary>
        public override IModulController GetModulController { get { return _modulController ?? (_modulController = new ModulETDU_v2Controller()); } }

        protected override void OnInit()
        {
        }

        protected override void RestoreLayout()
        {
            GridETDU_v2.userLayout = Uživatel.Nastavení.GridETDU_v2Layout;
        }

        protected override void NastavOvladaciListu()
        {
            bool restoreIsActive = false;

            ZallaDor.Ncts.Klient.ETD.ETDStav nStav;
            if (this.GridETDU_v2.FocusedDataRow != null)
            {
                // A row whose Metadata_Aktivni is false can be restored, so restoreIsActive is its
                // negation; reading .Value throws if the flag is null.
                restoreIsActive = !((TETDU)this.GridETDU_v2.FocusedDataRow).Metadata_Aktivni.Value;
            }

            // Actions are reset to a baseline first, so later branches only need to switch on what
            // the focused row and permissions allow.
            GridETDU_v2.ContextMenu = null;
            _modulController.IsEnabledStorno = false;
            _modulController.IsEnabledFiltr = true;
            _modulController.IsEnabledReseniNesrovnalosti = false;
            _modulController.IsEnabledOvereniSP = false;
            _modulController.IsEnabledTiskStitkuM = true;
            _modulController.IsEnabledObnovitSmazany = false;

            _modulController.IsEnabledVyberVse = true;
            // Selection actions depend on the count of selected ids: with 0 selected, clearing,
            // filtering, sending and deleting the selection are all disabled.
            _modulController.IsEnabledVyberZrusit = GridETDU_v2.selectedId.Count > 0;
            _modulController.IsEnabledVyberFiltr = _modulController.IsEnabledVyberZrusit;
            _modulController.IsEnabledVyberOdeslat = _modulController.IsEnabledVyberZrusit;
            _modulController.IsEnabledVyberSmazat = _modulController.IsEnabledVyberZrusit;

            // The caption carries the selection count and a suffix while the selection filter is
            // on, for example "Výběr filtr (3) - aktivní".
            mc.AkceVsechny[MoznostiEnum.VyberFiltr].Text = "Výběr filtr (" + mc.GridETDU_v2.selectedId.Count + ") " + (mc.GridETDU_v2.showSelected ? "- aktivní" : "");

            // A bitwise test of the permission flags; any other bits the user holds do not affect
            // it.
            if ((Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.EditovatDokumenty) != 0)
            {
                // vybrano (canEdit)
                this._modulController.IsEnabledNovySpolecnyTranzit = true;
                _modulController.IsEnabledImport = true;
                if (this.GridETDU_v2.FocusedDataRow != null)
                {
                    _modulController.IsEnabledKopirovat = true;
                    _modulController.IsEnabledObnovitSmazany = restoreIsActive;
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
                _modulController.IsEnabledNovyPodleSablony = false;
            }


            _modulController.IsEnabledExportSeznamu = true;
            mc.AkceVsechny[MoznostiEnum.ExportSeznamu].Text = "Export seznamu dokladů";

            // Only the TcpP navigation items are shown for this module; the TcpV and Vyvoz groups
            // are hidden.
            foreach (DictionaryEntry de in mc.ObecnéModulyTcpV)
            {
                ((NavBarItem)de.Key).Visible = false;
            }
            foreach (DictionaryEntry de in mc.ObecnéModulyTcpP)
            {
                ((NavBarItem)de.Key).Visible = true;
            }
            foreach (DictionaryEntry de in mc.ObecnéModulyVyvoz)
            {
                ((NavBarItem)de.Key).Visible = false;
            }

            // With no focused row the method returns early, so row actions stay off and
            // IsEnabledServis is left as it was, because it is set only in the row branch.
            if (GridETDU_v2.FocusedDataRow == null)
            {
                _modulController.IsEnabledUpravit = false;
                _modulController.IsEnabledSmazat = false;
                _modulController.IsEnabledOdeslat = false;
                _modulController.IsEnabledProhlednout = false;
                _modulController.IsEnabledExport = false;
                _modulController.IsEnabledInfoOVykladce = false;
                _modulController.IsEnabledPosledniZprava = false;
                _modulController.IsEnabledTiskStitkuM = false;
                return;
            }
            else
            {
                // řádek existuje
                _modulController.IsEnabledExport = true;
                _modulController.IsEnabledProhlednout = true;
                _modulController.IsEnabledPosledniZprava = true;

                // The numeric state stored on the record is cast to ETDStav, and the branches
                // below compare against it.
                nStav = (ZallaDor.Ncts.Klient.ETD.ETDStav)((TETDU)GridETDU_v2.FocusedDataRow).Metadata_Stav.Value;
                if (nStav == ZallaDor.Ncts.Klient.ETD.ETDStav.Vychozí)
                {
                    // Vychozi
                    _modulController.IsEnabledUpravit = true;
                    _modulController.IsEnabledOdeslat = true;
                }
                else
                {
                    // ! Vychozi
                    _modulController.IsEnabledUpravit = false;
                    _modulController.IsEnabledOdeslat = false;
                }
                // Deleting is allowed in the initial or sent state, or in any state for a user who
                // holds the MazatDokumenty flag.
                if (nStav == ZallaDor.Ncts.Klient.ETD.ETDStav.Vychozí ||
                    nStav == ZallaDor.Ncts.Klient.ETD.ETDStav.Odesláno ||
                    (Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.MazatDokumenty) != 0)
                {
                    _modulController.IsEnabledSmazat = true;
                }
                else
                {
                    _modulController.IsEnabledSmazat = false;
                }

                // Unloading information is offered only once the document has been decided as
                // accepted or released.
                if (nStav == ZallaDor.Ncts.Klient.ETD.ETDStav.Rozhodnuto_Přijato ||
                    nStav == ZallaDor.Ncts.Klient.ETD.ETDStav.Rozhodnuto_Propuštěno)
                {
                    mc.AkceVsechny[MoznostiEnum.InfoOVykladce].Text = "Informace o vykládce";
                    _modulController.IsEnabledInfoOVykladce = true;
                }
                else
                {
                    _modulController.IsEnabledInfoOVykladce = false;
                }



                this._modulController.IsEnabledServis = true;

            }
        }

        protected override void VirtSetForExpeditors()
        {
        }

        protected override void OnActivateModul()
        {
            // The toolbar is refreshed before focus moves to the grid, so the actions match the
            // row focused on activation.
            NastavOvládacíLištu(false);
            GridETDU_v2.Focus();
        }

        /// <summary>
        /// This module has no NctsGridControl, so callers must use GridM to reach its grid.
        /// </summary>
        public override NctsGridControl Grid { get { return null; } }
        public override ModulGrid GridM { get { return GridETDU_v2; } }
        #region Nacti deklarace

        public void NactiETDUSeznam_v2(SeznamIdEventArgs sa=null)
        {
            // When called from another thread, the method re-runs itself on the UI thread with the
            // same argument and returns, so the body below only ever runs on the UI thread.
            if (this.GridETDU_v2.InvokeRequired)
            {
                this.Invoke(new MainController.ThreadSafetyDelegate(NactiETDUSeznam_v2), sa);
                return;
            }

            if (mc.GridETDU_v2 == null) return;

            // For a real id (not -1) and a new, edited or reset-unloading operation, only that
            // record is refreshed and the grid reloaded; any other case falls through to the full
            // query at the end.
            if (sa != null && sa.Id != -1)
                if (sa.typOperace == TypOperace.Nový || sa.typOperace == TypOperace.Upravit || sa.typOperace == TypOperace.ResetInformaceOVykladce)
                {
                    long? updaterId = ZallaDor.PostLine.DataEF.Queries.RefreshGridTETDU(sa.Id);
                    GridETDU_v2.Reload(true);
                    // After a reset, the row is refocused only when the current user's id equals
                    // the returned updater id; a null updater never matches.
                    if (sa.typOperace == TypOperace.ResetInformaceOVykladce)
                        if (mc.Uživatel.Id == updaterId)
                        {
                            GridETDU_v2.SetFocusedRowById(sa.Id);
                            // Setting the top row index to the focused handle scrolls the
                            // refocused row to the top of the view.
                            GridETDU_v2.gridView.TopRowIndex = mc.GridETDU_v2.FocusedRowHandle;
                        }

                    return;
                }
            // Full reload: when the selection filter is on, only the selected ids are loaded;
            // otherwise null is passed and no selection filter applies.
            GridETDU_v2.DataSource = ZallaDor.PostLine.DataEF.Queries.DocumentSource(Uživatel, ZallaDor.Ncts.Klient.TypDokladu.TETDU, mc.GridETDU_v2.showSelected ? mc.GridETDU_v2.selectedId : null, null);
        }
        #endregion
        #endregion

        #region Události

        private void GridETDU_v2_KeyDown(object sender, KeyEventArgs ea)
        {
            // The shared key handling runs before the guards, so it applies even to an empty grid
            // or to restricted users.
            Grid_KeyDown(ea);
            if (GridETDU_v2.DataRowCount == 0) return;
            // Users holding the ZdrojPotvrzeníNa25 flag get no Enter or Delete shortcuts.
            if ((Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.ZdrojPotvrzeníNa25) != 0) return;
            if (GridETDU_v2.FocusedDataRow == null) return;
            switch (ea.KeyData)
            {
                case Keys.Return:
                    // Enter behaves like a double-click on the focused row, then the toolbar is
                    // refreshed to reflect any change.
                    GridETDU_v2_DoubleClickRow(null, null);
                    NastavOvládacíLištu(false);
                    break;

                case Keys.Delete:
                    GetModulController.OnSmazat();
                    NastavOvládacíLištu(false);
                    break;
            }
        }

        private void GridETDU_v2_DoubleClickRow(object sender, EventArgs ea)
        {
            // The base helper returns true when it has already handled the double-click; only
            // otherwise does the row open for editing.
            if (Grid_DoubleClickRow(TypDokladu.TETDU))
                return;
            GetModulController.OnUpravit();
        }

        private void GridETDU_v2_FocusedRowChanged(object sender, EventArgs e)
        {
            // Refreshing is skipped while the grid's data is changing and while another module is
            // active, so a hidden module does not rewrite the shared toolbar.
            if (!GridETDU_v2.IsDataChanging && ModulyController.aktualniTypModulu == TypModuluEnum.ETDU_v2)
            {
                NastavOvládacíLištu(false);
            }
        }

        private void GridETDU_v2_MouseUp(object sender, MouseEventArgs e)
        {
            // The hit test runs on the grid's focused view at the mouse position, so the menu
            // opens only for a right-click on a row cell, not on headers or empty space.
            GridHitInfo hi = (this.GridETDU_v2.gridControl.FocusedView as GridView).CalcHitInfo(e.Location);
            if (e.Button == MouseButtons.Right && hi.InRowCell)
            {
                ShowContextMenu();
                return;
            }
        }

        #endregion

        public override void SaveLayoutToNastaveniString(UživatelskéNastavení nastavení)
        {
            // This is the counterpart of RestoreLayout: the grid layout is stored as a string in
            // the same settings field that RestoreLayout reads back.
            nastavení.GridETDU_v2Layout = GridETDU_v2.SaveLayoutToString();

        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support. Do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.GridETDU_v2 = new meltaRex.UserControls.ModulGrid();
            ((System.ComponentModel.ISupportInitialize)(this.GridETDU_v2.gridControl)).BeginInit();
            this.SuspendLayout();
            // 
            // GridETDU_v2
            // 
            this.GridETDU_v2.Location = new System.Drawing.Point(0, 0);
            this.GridETDU_v2.Name = "GridETDU_v2";
            this.GridETDU_v2.Size = new System.Drawing.Size(502, 310);
            this.GridETDU_v2.TabIndex = 0;
            this.GridETDU_v2.gridControl.UseEmbeddedNavigator = true;
            this.GridETDU_v2.DoubleClickRow += new System.EventHandler(this.GridETDU_v2_DoubleClickRow);
            this.GridETDU_v2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridETDU_v2_KeyDown);
            this.GridETDU_v2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GridETDU_v2_MouseUp);
            // 
            // XucModulETDU_v2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridETDU_v2);
            this.Name = "XucModulETDU_v2";
            ((System.ComponentModel.ISupportInitialize)(this.GridETDU_v2.gridControl)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

/*
 * Shows VystupEXS documents in an embedded ModulGrid and keeps the module's toolbar and menu
 * actions in step with the grid. The constructor sets up the grid: its document type, default
 * columns, state list and an optional day limit read from app settings. It also wires the grid's
 * focus-change event here. The key, double-click and mouse events are wired in
 * InitializeComponent. NastavOvladaciListu turns controller actions on from the focused row, its
 * Metadata_Stav and bits of Uživatel.Oprávnění. NactiVystupEXSSeznam_v2 moves to the UI thread,
 * then either refreshes one changed record or rebinds the whole document source.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using meltaRex.Base;
using meltaRex.Base.Enums;
using meltaRex.Controllers;
using meltaRex.UserControls.OldCustomControls;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Vystup_EXS;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.VExs;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace meltaRex.UserControls.Moduly
{
    public partial class XucModulVystupEXS_v2 : XucBaseModul
    {
        public int VystupEXSIdToFocus = int.MinValue;


        public XucModulVystupEXS_v2()
        {
            // Must run first, because it creates GridVystupEXS_v2, which every following line
            // dereferences.
            InitializeComponent();
            
            TypModulu = TypModuluEnum.VystupEXS_v2;
            GridVystupEXS_v2.ModulTypDokadu = TypDokladu.VystupEXS;
            GridVystupEXS_v2.FocusedDocumentChanged += GridVystupEXS_v2_FocusedRowChanged;
            // These are grid field names for the columns shown by default. AddRange appends them,
            // so any entries already in defaultVisibleFields stay.
            var defaultVisibleFields = new[] {                                 
                "Comp_Stav",
                "Metadata_Nazev",
                "Metadata_Stav",
                "Metadata_PocetPriloh",
                "Metadata_VlastnikId",
                "Metadata_VlastnikPracoviste",
                "Metadata_Vytvoreno",
                "Metadata_NaposledyUpraveno",
                "Metadata_DeklaracePodana",
                "Metadata_Poznamka",
                "ExportOperation_MRN",
                "ExportOperation_LRN",
                "Consignment_referenceNumberUCR",
                "Consignment_Consignor_name",
                "Consignment_Consignee_name",
                "Representative_status"
            };
            GridVystupEXS_v2.defaultVisibleFields.AddRange(defaultVisibleFields);
            
            // Loads the grid's state list, starting from the default VystupEXSStav value; the
            // resulting stavy dictionary is what GetStates returns.
            GridVystupEXS_v2.SetStavy(default(VystupEXSStav));
            // The setting overrides filterDaysLimit only when it is present. Convert.ToInt32 turns
            // "30" into 30 and throws a FormatException for text that is not an integer.
            if (System.Configuration.ConfigurationSettings.AppSettings["FilterDaysLimit"] != null)
            {
                GridVystupEXS_v2.filterDaysLimit = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["FilterDaysLimit"]);
            }
        }


        public override Dictionary<int, string> GetStates()
       {
            return GridVystupEXS_v2.stavy;

        }


        public override IModulController GetModulController
        {
            // The controller is created on the first access and cached in _modulController, so
            // later calls return the same instance.
            get { return _modulController ?? (_modulController = new ModulVystupEXS_v2Controller()); }
        }

        protected override void OnInit()
        {
        }


        protected override void RestoreLayout()
        {
              GridVystupEXS_v2.userLayout = Uživatel.Nastavení.GridVystupEXS_v2Layout;
        }

        protected override void NastavOvladaciListu()
        {
            // Drops the context menu and resets all menu items. Each action enabled below
            // therefore starts from the reset state, and anything not set keeps it.
            GridVystupEXS_v2.ContextMenu = null;
            ResetMenuItems(_modulController);
            var row = GridVystupEXS_v2.FocusedDataRow;
            var jeRadek = row != null;
            // The && guard means IsRowDeleted is called only when a row is focused.
            var radekJeSmazany = jeRadek && IsRowDeleted(row);
            _modulController.IsEnabledFiltr = true;
            // The three branches are exclusive. A deleted row can only be restored, and only if
            // the 2 << 13 (16384) permission bit is set. Otherwise the 2 << 29 bit switches to the
            // expeditor setup, and every other user gets the full menu.
            if (radekJeSmazany)
            {
                _modulController.IsEnabledObnovitSmazany = ((long)Uživatel.Oprávnění & (2 << 13)) != 0;
            }
            else if (((long)Uživatel.Oprávnění & (2 << 29)) != 0)
            {
                SetForExpeditors();
            }
            else
            {
                // *** Akce ***
                _modulController.IsEnabledKopirovatBunkuDoClipboardu = true;
                _modulController.IsEnabledServis = true;
                _modulController.IsEnabledFiltr = true;
                _modulController.IsEnabledImport = true;
                mc.AkceVsechny[MoznostiEnum.KopieDoDovozu].Text = "Kopie do Vývozu";
                

     
                _modulController.IsEnabledVyberVse = true;
                // The selection actions all follow whether any id is selected. With zero selected
                // ids, cancel, send, filter and delete-selection stay disabled.
                _modulController.IsEnabledVyberZrusit = GridVystupEXS_v2.selectedId.Count > 0;
                _modulController.IsEnabledVyberOdeslat = _modulController.IsEnabledVyberZrusit;
                _modulController.IsEnabledVyberFiltr = _modulController.IsEnabledVyberZrusit;
                _modulController.IsEnabledVyberSmazat = _modulController.IsEnabledVyberZrusit;
                
                // The label shows the selection count and whether the selection filter is on. For
                // example, 3 selected ids with showSelected set gives "Výběr filtr (3) - aktivní".
                mc.AkceVsechny[MoznostiEnum.VyberFiltr].Text = "Výběr filtr (" + mc.GridVystupEXS_v2.selectedId.Count + ") " + (mc.GridVystupEXS_v2.showSelected ? "- aktivní" : "");
                var stavDoc = default(VystupEXSStav);
                if (GridVystupEXS_v2.FocusedDataRow != null)
                {
                    stavDoc = (VystupEXSStav)((VExs)GridVystupEXS_v2.FocusedDataRow).Metadata_Stav;
                }
                // Storno is enabled only when the state is R. Without a focused row, stavDoc keeps
                // the default enum value.
                _modulController.IsEnabledStorno = stavDoc == VystupEXSStav.R;
                // *** Editace ***
                if (((long)Uživatel.Oprávnění & (2 << 13)) != 0)
                {
                    _modulController.IsEnabledNovySpolecnyTranzit = true;
                    if (GridVystupEXS_v2.FocusedDataRow != null)
                    {
                        _modulController.IsEnabledKopirovat = true;
                        _modulController.IsEnabledKopieDoDovozu = true;
                        _modulController.IsEnabledKopieDoVystupu = true;
                    }
                }
                
                _modulController.IsEnabledExportSeznamu = true;
                mc.AkceVsechny[MoznostiEnum.ExportSeznamu].Text = "Export seznamu dokladů";
                
                // Hides the TcpV and Vyvoz navigation items and shows the TcpP ones.
                foreach (System.Collections.DictionaryEntry item in mc.ObecnéModulyTcpV)
                {
                    ((DevExpress.XtraNavBar.NavBarItem)item.Key).Visible = false;
                }
                foreach (System.Collections.DictionaryEntry item in mc.ObecnéModulyTcpP)
                {
                    ((DevExpress.XtraNavBar.NavBarItem)item.Key).Visible = true;
                }
                
                foreach (System.Collections.DictionaryEntry item in mc.ObecnéModulyVyvoz)
                {
                    ((DevExpress.XtraNavBar.NavBarItem)item.Key).Visible = false;
                }

                _modulController.IsEnabledTiskSeznamu2 = true;


                // Everything below needs a focused row. Without one, the print, edit, send and
                // delete actions keep their reset state.
                if (!jeRadek)
                    return;
                _modulController.IsEnabledVyberTiskDoc = GridVystupEXS_v2.selectedId.Count > 0;
                // *** Tisk ***
                _modulController.IsEnabledTiskVDD = true;
                _modulController.IsEnabledExport = true;
                _modulController.IsEnabledProhlednout = true;
                _modulController.IsEnabledTiskSeznamu = true;
                _modulController.IsEnabledPosledniZprava = true;
                // *** Editovací ***
                switch (stavDoc)
                {
                    // Editing is allowed in the Porizovano, E and R states, while sending is
                    // allowed only in Porizovano and E.
                    case VystupEXSStav.Porizovano:
                    case VystupEXSStav.E:
                    case VystupEXSStav.R:
                        _modulController.IsEnabledUpravit = true;
                        break;
                }

                _modulController.IsEnabledOdeslat = stavDoc == VystupEXSStav.Porizovano || stavDoc == VystupEXSStav.E;

                // Deleting is allowed directly in Porizovano or R. Any other state needs the 2 <<
                // 30 permission bit.
                switch (stavDoc)
                {
                    case VystupEXSStav.Porizovano:
                    case VystupEXSStav.R:
                        _modulController.IsEnabledSmazat = true;
                        break;                                 
                    default:
                        {
                            if (((long)Uživatel.Oprávnění & (2 << 30)) != 0)
                                _modulController.IsEnabledSmazat = true;
                        }
                        break;
                }
            }
        }


        protected override void VirtSetForExpeditors()
        {
        }


        protected override void OnActivateModul()
        {

            // Rebuilds the toolbar for the newly active module before focus moves to the grid.
            NastavOvládacíLištu(false);
            GridVystupEXS_v2.Focus();
        }
        public override NctsGridControl Grid
        {
            get{ return null; }
        }
        public override ModulGrid GridM
        {
            get  {return GridVystupEXS_v2;}
        }
        public void NactiVystupEXSSeznam_v2(SeznamIdEventArgs sa = null)
        {

            // When called off the UI thread, the method re-invokes itself there with the same
            // argument and returns, so the code below runs only on the UI thread.
            if (GridVystupEXS_v2.InvokeRequired)
            {
                Invoke(new MainController.ThreadSafetyDelegate(NactiVystupEXSSeznam_v2), new object[] { sa });
                return;
            }
            if (mc.GridVystupEXS_v2 == null)
                return;
            // A null argument or an Id of -1 goes straight to the full rebind. Operation types
            // other than create, update or state update also fall through to it.
            if (sa != null && sa.Id != -1)
            {
            if (sa.typOperace == TypOperace.Vytvoreni || sa.typOperace == TypOperace.Update || sa.typOperace == TypOperace.UpdateStav)
            {
                         // Refreshes the single changed record; the call returns a user id, which
                         // is compared with the current user below. The grid is then reloaded.
                         var userId = ZallaDor.PostLine.DataEF.Queries.RefreshGridVExs(sa.Id);
                          GridVystupEXS_v2.Reload(true, -1);

                            // Only a record the current user just created gets focused and
                            // scrolled to the top. Records created by other users do not steal
                            // focus.
                            if (sa.typOperace == TypOperace.Vytvoreni && mc.Uživatel.Id == userId)
                        {
                                GridVystupEXS_v2.SetFocusedRowById(sa.Id);
                                GridVystupEXS_v2.gridView.TopRowIndex = mc.GridVystupEXS_v2.FocusedRowHandle;
                         }
                        return;
            }
            }
                // Full rebind. When showSelected is set, only the selected ids are passed;
                // otherwise null is passed.
                GridVystupEXS_v2.DataSource = ZallaDor.PostLine.DataEF.Queries.DocumentSource(Uživatel, TypDokladu.VystupEXS, mc.GridVystupEXS_v2.showSelected ? mc.GridVystupEXS_v2.selectedId : null);
        }

        #region GridVVystup_events

        private void GridVystupEXS_v2_KeyDown(object sender, KeyEventArgs ea)
        {
            // The base key handling always runs. The checks that follow stop early for an empty
            // grid, for users with the 2 << 29 permission bit, and when no row is focused.
            base.Grid_KeyDown(ea);
            if (GridVystupEXS_v2.DataRowCount == 0) return;
            if (((long)Uživatel.Oprávnění & (2 << 29)) != 0) return;
            if (GridVystupEXS_v2.FocusedDataRow == null) return;
            switch (ea.KeyData)
            {
                case Keys.Enter:
                    // Enter acts like a double-click, opening the row for editing, and then
                    // rebuilds the toolbar to match the row's state.
                    GridVystupEXS_v2_DoubleClickRow(null, null);
                    NastavOvládacíLištu(false);
                    break;
                case Keys.Delete:
                    // Delete goes through the controller, and the toolbar is rebuilt afterwards.
                    GetModulController.OnSmazat();
                    NastavOvládacíLištu(false);
                    break;
            }
        }

     



        private void GridVystupEXS_v2_DoubleClickRow(object sender, EventArgs e)
        {
            GetModulController.OnUpravit();
        }


        private void GridVystupEXS_v2_FocusedRowChanged(object sender, EventArgs e)
        {
            // Skips focus changes that happen while grid data is changing, and skips them when
            // another module is active, so the toolbar is not rebuilt for a module that is not
            // shown.
            if (GridVystupEXS_v2.IsDataChanging == false && ModulyController.aktualniTypModulu == TypModuluEnum.VystupEXS_v2)
            {
                this.NastavOvládacíLištu(false);
            }
        }

        private void GridVystupEXS_v2_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo hitInfo = ((GridView)GridVystupEXS_v2.gridControl.FocusedView).CalcHitInfo(e.Location);
            // The context menu opens only for a right click that lands on a row cell; clicks on
            // headers or empty space do nothing.
            if ((e.Button == MouseButtons.Right) && hitInfo.InRowCell)
                ShowContextMenu();
        }

        #endregion


    }
}

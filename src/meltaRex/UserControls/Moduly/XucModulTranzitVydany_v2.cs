/*
 * Hosts the grid of issued transit documents (TcpV) and sets which module actions are enabled for
 * the focused row and the current user. The constructor fills the grid's default columns, its
 * state list and a day limit taken from configuration. NastavOvladaciListu and
 * VirtSetForExpeditors turn action flags on from the row's Metadata_Stav and the user's permission
 * bits, and customs users go to the second one. NactiTcpVSeznam_v2 reloads data, possibly from
 * another thread, and the key, double-click, focus and mouse handlers send grid input to
 * controller actions or back into the flag logic.
 */
using System;
using System.Collections;
using System.Configuration;
using meltaRex.Base;
using meltaRex.Base.Enums;
using meltaRex.Controllers;
using meltaRex.Lib.CommonLib.Services;
using meltaRex.UserControls.OldCustomControls;
using meltaRex.UserControls.Xuc;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using ZallaDor.Framework.Win;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Oznameni;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.PostLine.DataEF;

namespace meltaRex.UserControls.Moduly
{
    public class XucModulTranzitVydany_v2 : XucBaseModul
    {
        /// <summary>
        /// Starts at int.MinValue, a value no real document id is likely to take.
        /// </summary>
        public int TcpVIdToFocus = int.MinValue;

        public XucModulTranzitVydany_v2()
        {
            // This is a static DevExpress switch, so it changes row-update exception handling for
            // every data controller in the process, not just this grid.
            DevExpress.Data.DataControllerBase.CatchRowUpdatedExceptions = false;
            // Must run before any use of GridTcpV_v2, because the grid field is only created
            // inside InitializeComponent.
            InitializeComponent();
            TypModulu = TypModuluEnum.TranzitVydany_v2;
            GridTcpV_v2.ModulTypDokadu = TypDokladu.TcpV;
            GridTcpV_v2.FocusedDocumentChanged += GridTcpV_v2_FocusedRowChanged;
            var columnsToShow = new[]
            {
                "Comp_Stav",
                "Metadata_Nazev",
                "Metadata_Stav",
                "Metadata_VlastnikId",
                "Metadata_VlastnikPracoviste",
                "Metadata_Vytvoreno",
                "Metadata_NaposledyUpraveno",
                "Metadata_DeklaracePodana",
                "Metadata_Poznamka",
                "Metadata_Info",
                "Metadata_Info2",
                "Metadata_CUInfo",
                "TransitOperation_MRN",
                "TransitOperation_LRN",
                "Consignment_referenceNumberUCR",
                "Consignment_Consignor_name",
                "Consignment_Consignee_name",
                "Representative_status",
                "Consignment_countryOfDestination"
            };
            // These names are added to the grid's default visible fields, so the first entry of a
            // new user's layout shows just these columns.
            GridTcpV_v2.defaultVisibleFields.AddRange(columnsToShow);
            GridTcpV_v2.SetStavy(default(TcpVydaneStav));
            // Convert.ToInt32 throws a FormatException when the setting exists but is not an
            // integer; when the key is missing, the grid keeps its own default limit.
            if (ConfigurationSettings.AppSettings["FilterDaysLimit"] != null)
            {
                GridTcpV_v2.filterDaysLimit = Convert.ToInt32(ConfigurationSettings.AppSettings["FilterDaysLimit"]);
            }
        }

        public override System.Collections.Generic.Dictionary<int, string> GetStates()
        {
            return GridTcpV_v2.stavy;
        }

        public override IModulController GetModulController
        {
            // Created lazily on first read and then cached in _modulController, so every later
            // read returns the same controller instance.
            get { return _modulController ?? (_modulController = new ModulTranzitVydany_v2Controller()); }
        }

        protected override void OnInit()
        {
        }

        protected override void RestoreLayout()
        {
            GridTcpV_v2.userLayout = Uživatel.Nastavení.GridTcpV_v2Layout;
        }

        protected override void NastavOvladaciListu()
        {
            // Users with the Celnik permission bit get only the reduced customs action set, and
            // none of the flags below are set for them.
            if ((Uživatel.Oprávnění & Oprávnění.Celnik) != 0)
            {
                SetForExpeditors();
                return;
            }
            GridTcpV_v2.ContextMenu = null;
            ResetMenuItems(_modulController);
            bool nonempty = GridTcpV_v2.FocusedDataRow != null;
            // A deleted focused row leaves only the filter enabled, plus restore for admins, and
            // every other action stays as ResetMenuItems left it.
            bool deleted = nonempty && IsRowDeleted(GridTcpV_v2.FocusedDataRow);
            _modulController.IsEnabledFiltr = true;
            if (deleted)
            {
                _modulController.IsEnabledObnovitSmazany = (Uživatel.Oprávnění & Oprávnění.JeAdmin) != 0;
                return;
            }

            _modulController.IsEnabledKopirovatBunkuDoClipboardu = true;
            _modulController.IsEnabledServis = true;
            _modulController.IsEnabledPrehledDokladu = true;
            _modulController.IsEnabledVyberVse = true;
            // Each selection action depends on the count of selected ids; with 0 selected, cancel,
            // print, send, filter and delete of the selection all stay off.
            _modulController.IsEnabledVyberZrusit = (GridTcpV_v2.selectedId.Count > 0);
            _modulController.IsEnabledVyberTiskDoc = _modulController.IsEnabledVyberZrusit;
            _modulController.IsEnabledVyberOdeslat = _modulController.IsEnabledVyberZrusit;
            _modulController.IsEnabledVyberFiltr = _modulController.IsEnabledVyberZrusit;
            _modulController.IsEnabledVyberSmazat = _modulController.IsEnabledVyberZrusit;
            // The label shows the selection count and whether the selection filter is on, e.g. 3
            // ids with showSelected true gives "Výběr filtr (3) - aktivní".
            mc.AkceVsechny[MoznostiEnum.VyberFiltr].Text =
                "Výběr filtr (" + mc.GridTcpV_v2.selectedId.Count + ") " +
                (mc.GridTcpV_v2.showSelected ? "- aktivní" : "");
            mc.AkceVsechny[MoznostiEnum.ReseniNesrovnalosti].Text = "Odpověď na šetření";
            mc.AkceVsechny[MoznostiEnum.Odeslat].Text = "Odeslat";

            if ((Uživatel.Oprávnění & Oprávnění.JeAdmin) != 0)
            {
                _modulController.IsEnabledNovySpolecnyTranzit = true;
                _modulController.IsEnabledImport = true;
                _modulController.IsEnabledNovyUkonceniVyvozuSo = false;
                _modulController.IsEnabledKopirovat = GridTcpV_v2.FocusedDataRow != null;
            }

            // Výkon uživatelů je vidět všem uživatelům
            _modulController.IsEnabledVykonUzivatelu = true;
            _modulController.IsEnabledVyuzitiZaruk = true;
            _modulController.IsEnabledUpravitSablonu = false;
            _modulController.IsEnabledUlozitNastaveni = false;

            // Shows the TcpV navigation items and hides the TcpP and export groups, so the
            // navigation bar fits this module.
            foreach (DictionaryEntry item in mc.ObecnéModulyTcpV)
            {
                ((NavBarItem)item.Key).Visible = true;
            }
            foreach (DictionaryEntry item in mc.ObecnéModulyTcpP)
            {
                ((NavBarItem)item.Key).Visible = false;
            }
            foreach (DictionaryEntry item in mc.ObecnéModulyVyvoz)
            {
                ((NavBarItem)item.Key).Visible = false;
            }

            // With no focused row, the flags after this point stay off, because they all read the
            // focused document.
            if (!nonempty)
                return;

            _modulController.IsEnabledZaznamy = true;
            // zakaz create summary
            if (ConfigurationSettings.AppSettings["Priravik"] != null && ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true") {
                _modulController.IsEnabledPrijmovyDoklad = false;
            }
            _modulController.IsEnabledExport = true;
            _modulController.IsEnabledExportSeznamu = true;
            mc.AkceVsechny[MoznostiEnum.ExportSeznamu].Text = "Export seznamu dokladů";
            _modulController.IsEnabledProhlednout = true;
            mc.AkceVsechny[MoznostiEnum.TiskTDD].Text = "Tisk - TDD";
            mc.AkceVsechny[MoznostiEnum.TiskTDD].TextLong = "Tisk - TDD";
            _modulController.IsEnabledTiskTDD = true;
            _modulController.IsEnabledTiskTBDD = false;
            _modulController.IsEnabledTiskAD = false;
            _modulController.IsEnabledTiskSeznamu = true;
            _modulController.IsEnabledPosledniZprava = true;

            // U uložených dovozů lze okamžitě odesílat/upravit/smazat
            var stav = (TcpVydaneStav) ((TcpV)GridTcpV_v2.FocusedDataRow).Metadata_Stav;
            switch (stav)
            {
                case TcpVydaneStav.Uloženo:
                case TcpVydaneStav.KontrolaNoOK:
	            case TcpVydaneStav.KSInformován:
                case TcpVydaneStav.MRNKdoNeexistuje:
                case TcpVydaneStav.Opravovano: // oprava (CZ013C)
                    _modulController.IsEnabledOdeslat = true;
                    break;
            }
            // A registered declaration with additional declaration type "D" can be sent again, and
            // the action is renamed to "Odeslat předložení" for that case.
            if (stav == TcpVydaneStav.Registrovano && ((TcpV)GridTcpV_v2.FocusedDataRow).TransitOperation_additionalDeclarationType == "D")
            {
                _modulController.IsEnabledOdeslat = true;
                mc.AkceVsechny[MoznostiEnum.Odeslat].Text = "Odeslat předložení";
            }
            switch (stav)
            {
                case TcpVydaneStav.Uloženo:
                case TcpVydaneStav.KontrolaNoOK:
                case TcpVydaneStav.KSInformován:
                case TcpVydaneStav.Prijato:
                case TcpVydaneStav.MRNKdoNeexistuje:
                case TcpVydaneStav.OVRZamítnuto:
                case TcpVydaneStav.Registrovano:
                case TcpVydaneStav.Opravovano:

                    _modulController.IsEnabledUpravit = true;
                    break;
            }
            // Deletion is allowed for saved documents, or in any state when the user holds the
            // XDeleteTU permission bit.
            if (stav == TcpVydaneStav.Uloženo || (Uživatel.Oprávnění & Oprávnění.XDeleteTU) != 0)
            {
                _modulController.IsEnabledSmazat = true;
            }
            // Cancellation is offered only in the Prijato, Registrovano and MRNZamítnuto states.
            switch (stav)
            {
                case TcpVydaneStav.Prijato:
                case TcpVydaneStav.Registrovano:
                case TcpVydaneStav.MRNZamítnuto:
                    _modulController.IsEnabledStorno = true;
                    break;
            }
            // This is a plain assignment, so the inquiry answer is off in every state other than
            // Setreni, the only state OnReseniNesrovnalosti answers.
            _modulController.IsEnabledReseniNesrovnalosti = stav == TcpVydaneStav.Setreni;
            _modulController.IsEnabledServis = true;
            _modulController.IsEnabledPrilohy = true;
        }

        /// <summary>
        /// Gives customs users only viewing, printing, cancelling accepted documents, answering
        /// inquiries and sending saved or failed-check documents; editing, deleting and selection
        /// actions are never enabled here.
        /// </summary>
        protected override void VirtSetForExpeditors()
        {
            GridTcpV_v2.ContextMenu = null;
            _modulController.IsEnabledInfoOVykladce = false;
            _modulController.IsEnabledFiltr = true;
            // This path tests both the row count and the focused row, because the cast further
            // down needs a focused data row.
            if (GridTcpV_v2.DataRowCount == 0 || GridTcpV_v2.FocusedDataRow == null)
                return;
            _modulController.IsEnabledProhlednout = true;
            mc.AkceVsechny[MoznostiEnum.TiskTDD].Text = "Tisk - TDD";
            mc.AkceVsechny[MoznostiEnum.TiskTDD].TextLong = "Tisk - TDD";
            _modulController.IsEnabledTiskTDD = true;
            // Unlike the non-customs path, the AD and TBDD prints are enabled here too.
            _modulController.IsEnabledTiskAD = true;
            _modulController.IsEnabledTiskTBDD = true;
            _modulController.IsEnabledTiskTDDNew = true;

            var stav = (TcpVydaneStav) ((TcpV)GridTcpV_v2.FocusedDataRow).Metadata_Stav;
            if (stav == TcpVydaneStav.Prijato)
            {
                _modulController.IsEnabledStorno = true;
            }
            if (stav == TcpVydaneStav.Setreni)
            {
                _modulController.IsEnabledReseniNesrovnalosti = true;
            }
            if (stav == TcpVydaneStav.Uloženo || stav == TcpVydaneStav.KontrolaNoOK)
            {
                _modulController.IsEnabledOdeslat = true;
            }
            _modulController.IsEnabledServis = true;
        }

        protected override void OnActivateModul()
        {
            // Resets the action flags for the current focus before the grid takes keyboard focus.
            NastavOvládacíLištu();
            GridTcpV_v2.Focus();
        }

        /// <summary>
        /// This module exposes its grid only through GridM; the older NctsGridControl slot is null.
        /// </summary>
        public override NctsGridControl Grid => null;

        public override ModulGrid GridM => GridTcpV_v2;

        /// <summary>
        /// Načíst celý seznam dokladů
        /// </summary>
        public void NactiTcpVSeznam_v2(SeznamIdEventArgs sa = null)
        {
            // When called from a worker thread, the call is sent to the UI thread with the same
            // arguments and this pass ends, so everything below runs on the UI thread.
            if (GridTcpV_v2.InvokeRequired)
            {
                Invoke(new MainController.ThreadSafetyDelegate(NactiTcpVSeznam_v2), sa);
                return;
            }
            if (mc.GridTcpV_v2 == null)
                // metoda je včas volána i když zobrazení nekončí na záložce TCPV a
                //proto je grid null
                return;
            // Only declaring, MRN error checks and MRN generation for a real id (not -1) take the
            // single-document refresh path; all other calls reload the whole list.
            if (sa != null && sa.Id != -1 &&
                (sa.typOperace == TypOperace.Deklarování || sa.typOperace == TypOperace.KontrolaChybMRN ||
                 sa.typOperace == TypOperace.GenerováníMRN))
            {
                // Refreshes the one document by id and returns the user id tied to the event,
                // which is compared below with the current user.
                var eventStavUzivatelId = Queries.RefreshGridTcpV(sa.Id);
                GridTcpV_v2.Reload(true);
                // Focus moves only for MRN generation started by this same user, so other users'
                // events do not move this user's cursor.
                if (sa.typOperace == TypOperace.GenerováníMRN && mc.Uživatel.Id == eventStavUzivatelId)
                {
                    GridTcpV_v2.SetFocusedRowById(sa.Id);
                    // Scrolls the focused row to the top of the visible area.
                    GridTcpV_v2.gridView.TopRowIndex = mc.GridTcpV_v2.FocusedRowHandle;
                }
                return;
            }
            // When the selection filter is on, only the selected ids are loaded; otherwise null is
            // passed and the full document list is requested.
            GridTcpV_v2.DataSource = Queries.DocumentSource(Uživatel, TypDokladu.TcpV, mc.GridTcpV_v2.showSelected ? mc.GridTcpV_v2.selectedId : null);
        }

        private void GridTcpV_v2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs ea)
        {
            // The shared key handling runs first for every key, before the empty-grid, customs and
            // focus guards below.
            Grid_KeyDown(ea);

            if (GridTcpV_v2.DataRowCount == 0)
                return;
            if ((Uživatel.Oprávnění & Oprávnění.Celnik) != 0)
                return;

            if (GridTcpV_v2.FocusedDataRow == null) return;

            switch (ea.KeyData)
            {
                case System.Windows.Forms.Keys.Return:
                    // Spustit editaci dokladu
                    GridTcpV_v2_DoubleClickRow(null, null);
                    NastavOvládacíLištu();
                    break;
                case System.Windows.Forms.Keys.Delete:
                    // Delete goes straight to the controller's delete action, and the flags are
                    // then set again for whatever row has focus.
                    GetModulController.OnSmazat();
                    NastavOvládacíLištu();
                    break;
            }
        }

        #region EventHandlers

        private void GridTcpV_v2_DoubleClickRow(object sender, EventArgs ea)
        {
            // When the shared double-click handler returns true, the event is treated as handled
            // here and nothing else runs.
            if (Grid_DoubleClickRow(TypDokladu.TcpV))
            {
                return;
            }
            // A double-click on the MRN column opens a modal MRN status form for that row's MRN
            // instead of the editor.
            if (GridTcpV_v2.gridView.FocusedColumn.Name == "colTransitOperation_MRN")
            {
                var mrn = new FormStavMrn(((TcpV)GridTcpV_v2.FocusedDataRow).TransitOperation_MRN);
                mrn.ShowDialog();
            }
            else
            {
                GetModulController.OnUpravit();
            }
        }

        private void GridTcpV_v2_FocusedRowChanged(object sender, EventArgs e)
        {
            // Flags are not recalculated while the grid is changing data, or when another module
            // type is the active one.
            if (!GridTcpV_v2.IsDataChanging && ModulyController.aktualniTypModulu == TypModuluEnum.TranzitVydany_v2)
            {
                NastavOvládacíLištu();
            }
        }

        private void GridTcpV_v2_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The hit test runs on the grid's focused view at the mouse position, so the menu
            // opens only over a row cell.
            GridHitInfo ghi = ((DevExpress.XtraGrid.Views.Grid.GridView)GridTcpV_v2.gridControl.FocusedView).CalcHitInfo(e.Location);
            if (e.Button == System.Windows.Forms.MouseButtons.Right && ghi.InRowCell)
            {
                ShowContextMenu();
            }
        }

        #endregion

        #region generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose; the base class handles the
            // rest in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.GridTcpV_v2 = new meltaRex.UserControls.ModulGrid();
            ((System.ComponentModel.ISupportInitialize)(this.GridTcpV_v2.gridControl)).BeginInit();
            this.SuspendLayout();
            // 
            // GridTcpV_v2
            // 
            this.GridTcpV_v2.Location = new System.Drawing.Point(0, 0);
            this.GridTcpV_v2.Name = "GridTcpV_v2";
            this.GridTcpV_v2.Size = new System.Drawing.Size(502, 310);
            this.GridTcpV_v2.TabIndex = 0;
            this.GridTcpV_v2.gridControl.UseEmbeddedNavigator = true;
            this.GridTcpV_v2.DoubleClickRow += new System.EventHandler(this.GridTcpV_v2_DoubleClickRow);
            this.GridTcpV_v2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridTcpV_v2_KeyDown);
            this.GridTcpV_v2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GridTcpV_v2_MouseUp);
            // 
            // XucModulTranzitVydany_2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridTcpV_v2);
            this.Name = "XucModulTranzitVydany_2";
            ((System.ComponentModel.ISupportInitialize)(this.GridTcpV_v2.gridControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ModulGrid GridTcpV_v2;
        #endregion
    }
}

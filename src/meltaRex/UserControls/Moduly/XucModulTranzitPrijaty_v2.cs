/*
 * A WinForms module control that lists received transit documents (TcpP) in a ModulGrid and drives
 * which actions its module controller offers. The constructor configures the grid;
 * NactiTcpPSeznam_v2 fills it either by refreshing a single changed record or by loading the whole
 * source, and it always runs on the UI thread. NastavOvladaciListu recomputes every action flag
 * from the user's permission bits, the current selection and the focused row's deletion flag and
 * state. Focus, key, double-click and right-click handlers forward to controller actions and then
 * recompute the toolbar through NastavOvládacíLištu.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

using meltaRex.Base.Enums;
using meltaRex.Base;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraNavBar;
using meltaRex.Controllers;
using meltaRex.UserControls.OldCustomControls;
using ZallaDor.PostLine.DataEF.Models.TcpP;
using ZallaDor.PostLine.DataEF;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZallaDor.PostLine.DataEF.Views.TcpP;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Tcp;

using UzivatelOpravneniEnum = ZallaDor.Ncts.Klient.Oprávnění;
namespace meltaRex.UserControls.Moduly
{
    public class XucModulTranzitPrijaty_v2 : XucBaseModul
    {
        private System.ComponentModel.IContainer components;
        private ModulGrid GridTcpP_v2;
        public int DovozTcpPIdToFocus = int.MinValue;

        /// <summary>
        /// Sets the module and document type before wiring the focus handler and seeding the
        /// default visible columns. It also applies an optional FilterDaysLimit setting; a
        /// non-numeric value there makes Convert.ToInt32 throw during construction.
        /// </summary>
        public XucModulTranzitPrijaty_v2()
        {
            InitializeComponent();
            TypModulu = TypModuluEnum.TranzitPrijaty_v2;
            GridTcpP_v2.ModulTypDokadu = TypDokladu.TcpP;

            GridTcpP_v2.FocusedDocumentChanged += GridTcpP_v2_FocusedRowChanged;

            string[] defaultFieldsNames = new string[]
            {
                "TransitOperation_MRN", "Metadata_Nazev", "Metadata_Stav", "Metadata_PocetPriloh", "Metadata_VlastnikId",
                "Metadata_PocetPolozek", "Metadata_Vytvoreno", "Metadata_NaposledyUpraveno", "Metadata_VlastnikPracoviste",
                "Consignment_Consignor_name", "Consignment_Consignee_name", "Metadata_Poznamka", "Metadata_DatumZapisu", "Metadata_Info", "Metadata_Info2", "Metadata_CUInfo",
                "Metadata_zmn","Metadata_zhm", "Metadata_PocetPolozek"
            };

            GridTcpP_v2.defaultVisibleFields.AddRange(defaultFieldsNames);
            GridTcpP_v2.SetStavy(ZallaDor.Ncts.Klient.Tcp.TcpPrijateStav.NeznamyStav);

            if (ConfigurationSettings.AppSettings["FilterDaysLimit"] != null)
            {
                GridTcpP_v2.filterDaysLimit = Convert.ToInt32(ConfigurationSettings.AppSettings["FilterDaysLimit"]);
            }
        }

        /// <summary>
        /// Returns the grid's own stavy dictionary instance, so changes made through either
        /// reference are seen by both.
        /// </summary>
        public override Dictionary<int, string> GetStates()
        {
            return GridTcpP_v2.stavy;
        }

        /// <summary>
        /// Creates the controller on first access and caches it in _modulController, so later reads
        /// return the same instance.
        /// </summary>
        public override IModulController GetModulController => _modulController ?? (_modulController = new ModulTranzitPrijaty_v2Controller());

        protected override void OnInit() { }

        internal override void NactiSeznam(SeznamIdEventArgs sa = null)
        {
            NactiTcpPSeznam_v2(sa);
        }

        protected override void RestoreLayout()
        {
            GridTcpP_v2.userLayout = Uživatel.Nastavení.GridTcpP_v2Layout;
        }

        /// <summary>
        /// Order matters here. Expeditors get the reduced set and leave early. Otherwise the menu
        /// items are reset first, and each later step only switches flags on or off from that reset
        /// state.
        /// </summary>
        protected override void NastavOvladaciListu()
        {
            if ((Uživatel.Oprávnění & UzivatelOpravneniEnum.ExpeditorAccessOnly) != 0)
            {
                SetForExpeditors();
                return;
            }

            GridTcpP_v2.ContextMenu = null;

            ResetMenuItems(_modulController);

            bool hasFocusedRow = GridTcpP_v2.FocusedDataRow != null;

            bool focusedRowIsDeleted = hasFocusedRow && IsRowDeleted(GridTcpP_v2.FocusedDataRow);

            _modulController.IsEnabledFiltr = true;

            // For a deleted focused row only the filter and restore actions are set; the method
            // returns before any selection-, navigation- or state-dependent flags.
            if (focusedRowIsDeleted)
            {
                _modulController.IsEnabledObnovitSmazany = (Uživatel.Oprávnění & UzivatelOpravneniEnum.DisableDelete) != 0;
                return;
            }

            _modulController.IsEnabledKopirovatBunkuDoClipboardu = true;
            _modulController.IsEnabledServis = true;
            _modulController.IsEnabledVyberVse = true;
            // All selection actions follow whether any ids are selected. For example, with 3 ids
            // selected and showSelected on, they are all enabled and the filter caption reads
            // "Výběr filtr (3) - aktivní".
            _modulController.IsEnabledVyberZrusit = GridTcpP_v2.selectedId.Count > 0;
            _modulController.IsEnabledVyberOdeslat = _modulController.IsEnabledVyberZrusit;
            _modulController.IsEnabledVyberINFOOdeslat = _modulController.IsEnabledVyberZrusit;
            _modulController.IsEnabledVyberKopieDoNovy = _modulController.IsEnabledVyberZrusit;
            _modulController.IsEnabledVyberPrevodDoTcpV = _modulController.IsEnabledVyberZrusit;
            _modulController.IsEnabledVyberFiltr = _modulController.IsEnabledVyberZrusit;
            _modulController.IsEnabledVyberSmazat = _modulController.IsEnabledVyberZrusit;
            mc.AkceVsechny[MoznostiEnum.VyberFiltr].Text = @"Výběr filtr (" + mc.GridTcpP_v2.selectedId.Count + @") " +
                                                           (mc.GridTcpP_v2.showSelected ? "- aktivní" : "");
            _modulController.IsEnabledTiskStitkuM = GridTcpP_v2.FocusedDataRow != null && (GridTcpP_v2.FocusedDataRow as TcpP).Metadata_PocetPolozek > 0;
            _modulController.IsEnabledZaznamyStav = true;

            // New transit, import and copy are enabled only when the DisableDelete permission bit
            // is set; copy also needs a focused row.
            if ((Uživatel.Oprávnění & UzivatelOpravneniEnum.DisableDelete) != 0)
            { 
                _modulController.IsEnabledNovySpolecnyTranzit = true;
                _modulController.IsEnabledImport = true;
                _modulController.IsEnabledKopirovat = GridTcpP_v2.FocusedDataRow != null;
            }

            _modulController.IsEnabledEvidencniKniha = false;
            _modulController.IsEnabledVykonUzivatelu = true;

            // Only the TcpP group of navigation items stays visible; the TcpV and export groups
            // are hidden on every refresh.
            foreach (DictionaryEntry de in mc.ObecnéModulyTcpV)
            {
                var item = de.Key as NavBarItem;
                item.Visible = false;
            }

            foreach (DictionaryEntry de in mc.ObecnéModulyTcpP)
            {
                var item = de.Key as NavBarItem;
                item.Visible = true;
            }

            foreach (DictionaryEntry de in mc.ObecnéModulyVyvoz)
            {
                var item = de.Key as NavBarItem;
                item.Visible = false;
            }

            // Without a focused row, the actions that depend on the document's state keep their
            // reset values.
            if (!hasFocusedRow)
            {
                return;
            }

            _modulController.IsEnabledZaznamy = true;

            TcpPrijateStav stav = (TcpPrijateStav)(GridTcpP_v2.FocusedDataRow as TcpP).Metadata_Stav;

            mc.AkceVsechny[MoznostiEnum.TiskTDD].Text = "Tisk - TDD";
            mc.AkceVsechny[MoznostiEnum.TiskTDD].TextLong = "Tisk - TDD";

            // TDD printing is offered only for these six release-related states.
            if (stav == TcpPrijateStav.PredanoKUvolneni ||
                stav == TcpPrijateStav.UvolnenoKOprave ||
                stav == TcpPrijateStav.UvolnenoPOprave ||
                stav == TcpPrijateStav.UvolnenoVerzePrNavrhu ||
                stav == TcpPrijateStav.UplneUvolneno ||
                stav == TcpPrijateStav.UplneUvolnenoBeguKLimitu)
            {
                _modulController.IsEnabledTiskTDD = true;
            }

            _modulController.IsEnabledExport = true;
            _modulController.IsEnabledExportSeznamu = true;
            mc.AkceVsechny[MoznostiEnum.ExportSeznamu].Text = "Export seznamu dokladů";
            _modulController.IsEnabledProhlednout = true;
            _modulController.IsEnabledPosledniZprava = true;
            _modulController.IsEnabledKopieDoSD = true;
            _modulController.IsEnabledKopieDoPresunSD = true;
            _modulController.IsEnabledKopieDoDovozZNH = false;
            // Editing and sending are allowed only before processing. Deletion is also allowed
            // then, or in any state when the user holds the DeleteAnyState bit.
            _modulController.IsEnabledUpravit = stav == TcpPrijateStav.NezpracovanoPredBudouzimVykonem;
            _modulController.IsEnabledOdeslat = stav == TcpPrijateStav.NezpracovanoPredBudouzimVykonem;
            if (stav == TcpPrijateStav.NezpracovanoPredBudouzimVykonem || (Uživatel.Oprávnění & UzivatelOpravneniEnum.DeleteAnyState) != 0)
            { 
                _modulController.IsEnabledSmazat = true;
            }

            // Unloading information is enabled only for a fully released document.
            if (stav == TcpPrijateStav.UplneUvolneno)
            {
                mc.AkceVsechny[MoznostiEnum.InfoOVykladce].Text = "Vykládka";
                mc.AkceVsechny[MoznostiEnum.InfoOVykladce].Text = "Informace o vykládce";
                _modulController.IsEnabledInfoOVykladce = true;
            }

            _modulController.IsEnabledServis = true;
            _modulController.IsEnabledPrilohy = true;
        }

        /// <summary>
        /// Reduced action set for expeditor-only users: filter always, then viewing, copying and
        /// service only when a row is focused. Send and unloading info follow the same state rules
        /// as the full set, compared here as raw integers.
        /// </summary>
        protected override void VirtSetForExpeditors()
        {
            GridTcpP_v2.ContextMenu = null;
            _modulController.IsEnabledFiltr = true;

            if (GridTcpP_v2.DataRowCount == 0 || GridTcpP_v2.FocusedDataRow == null)
            {
                return;
            }

            _modulController.IsEnabledProhlednout = true;
            _modulController.IsEnabledKopieDoSD = true;
            int stav = (GridTcpP_v2.FocusedDataRow as TcpP).Metadata_Stav.Value;
            if (stav == Convert.ToInt32(TcpPrijateStav.NezpracovanoPredBudouzimVykonem))
            {
                _modulController.IsEnabledOdeslat = true;
            }

            if (stav == Convert.ToInt32(TcpPrijateStav.UplneUvolneno))
            {
                _modulController.IsEnabledInfoOVykladce = true;
            }

            _modulController.IsEnabledServis = true;
        }

        /// <summary>
        /// Recomputes the action state before giving the grid keyboard focus.
        /// </summary>
        protected override void OnActivateModul()
        {
            NastavOvládacíLištu(false);
            GridTcpP_v2.Focus();
        }

        /// <summary>
        /// This module exposes its data through GridM; Grid is null.
        /// </summary>
        public override NctsGridControl Grid => null;
        public override ModulGrid GridM => GridTcpP_v2;

        public void NactiTcpPSeznam_v2(SeznamIdEventArgs sa = null)
        {
            // Calls from other threads are re-dispatched synchronously through Invoke with the
            // same arguments, so the code below runs only on the UI thread.
            if (GridTcpP_v2.InvokeRequired)
            {
                Invoke(new MainController.ThreadSafetyDelegate(NactiTcpPSeznam_v2), new object[] { sa });
                return;
            }

            if (mc.GridTcpP_v2 == null)
            {
                return;
            }

            // Incremental path: a real id (not -1) with an insert, update or export refreshes just
            // that record and reloads the grid. Any other operation, or no arguments at all, falls
            // through to a full reload.
            if (sa != null && sa.Id != -1)
            {
                if (sa.typOperace == TypOperace.INSERT || sa.typOperace == TypOperace.UPDATE || sa.typOperace == TypOperace.EXPORT)
                {
                    long? newVlastnik = Queries.RefreshGridTcpP(sa.Id);
                    GridTcpP_v2.Reload(true, -1);
                    // The row is focused and scrolled to the top only when the inserted record's
                    // owner, as returned by RefreshGridTcpP, is the current user.
                    if (sa.typOperace == TypOperace.INSERT && mc.Uživatel.Id == newVlastnik)
                    {
                        GridTcpP_v2.SetFocusedRowById(sa.Id);
                        GridTcpP_v2.gridView.TopRowIndex = mc.GridTcpP_v2.FocusedRowHandle;
                    }

                    return;
                }
            }

            // When showSelected is on, the source is limited to the selected ids; otherwise null
            // is passed.
            GridTcpP_v2.DataSource =
                Queries.DocumentSource(Uživatel, TypDokladu.TcpP, (mc.GridTcpP_v2.showSelected ? mc.GridTcpP_v2.selectedId : null));
        }

        /// <summary>
        /// The shared key handling runs first. Enter and Delete are then handled only when there
        /// are rows, the user is not expeditor-only and a row is focused, and each is followed by a
        /// toolbar refresh.
        /// </summary>
        void GridTcpP_v2_KeyDown(object sender, KeyEventArgs ea)
        {
            Grid_KeyDown(ea);
            if (GridTcpP_v2.DataRowCount == 0)
            {
                return;
            }

            if ((Uživatel.Oprávnění & UzivatelOpravneniEnum.ExpeditorAccessOnly) != 0)
            {
                return;
            }

            if (GridTcpP_v2.FocusedDataRow == null)
            {
                return;
            }

            switch (ea.KeyData)
            {
                case Keys.Return:
                    GridTcpP_v2_DoubleClickRow(null, null);
                    NastavOvládacíLištu(false);
                    break;
                case Keys.Delete:
                    GetModulController.OnSmazat();
                    NastavOvládacíLištu(false);
                    break;
            }
        }

        /// <summary>
        /// Also called from the Enter key with null arguments, which it does not read. A true
        /// result from Grid_DoubleClickRow means the click was already handled.
        /// </summary>
        void GridTcpP_v2_DoubleClickRow(object sender, EventArgs ea)
        {
            if (Grid_DoubleClickRow(TypDokladu.TcpP))
            {
                return;
            }

            // A double-click on the MRN column opens the MRN status dialog modally instead of
            // editing the document.
            if (GridTcpP_v2.gridView.FocusedColumn.Name == "colTransitOperation_MRN")
            {
                FormStavMrn fsm = new FormStavMrn((GridTcpP_v2.FocusedDataRow as TcpP).TransitOperation_MRN, TypDokladu.Tcp);
                fsm.ShowDialog();
                return;
            }

            GetModulController.OnUpravit();
        }

        /// <summary>
        /// Skipped while the grid is changing its data or when another module is active, so the
        /// toolbar is not recomputed for each row during loads.
        /// </summary>
        void GridTcpP_v2_FocusedRowChanged(object sender, EventArgs e)
        {
            if (!GridTcpP_v2.IsDataChanging && ModulyController.aktualniTypModulu == TypModuluEnum.TranzitPrijaty_v2)
            {
                NastavOvládacíLištu(false);
            }
        }

        /// <summary>
        /// Hit-tests the focused view so that only a right-click on a row cell opens the context
        /// menu.
        /// </summary>
        private void GridTcpP_v2_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo info = ((DevExpress.XtraGrid.Views.Grid.GridView)GridTcpP_v2.gridControl.FocusedView).CalcHitInfo(e.Location);

            if (e.Button == MouseButtons.Right && info.InRowCell)
            {
                ShowContextMenu();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Wires the double-click, key and mouse-up handlers; the focus-change handler is attached
        /// in the constructor after this runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.GridTcpP_v2 = new ModulGrid();
            ((System.ComponentModel.ISupportInitialize)(this.GridTcpP_v2.gridControl)).BeginInit();
            this.SuspendLayout();
            // 
            // GridTcpP_v2
            // 
            this.GridTcpP_v2.Location = new System.Drawing.Point(0, 0);
            this.GridTcpP_v2.Name = "GridTcpP_v2";
            this.GridTcpP_v2.Size = new System.Drawing.Size(502, 310);
            this.GridTcpP_v2.TabIndex = 0;
            this.GridTcpP_v2.gridControl.UseEmbeddedNavigator = true;
            this.GridTcpP_v2.DoubleClickRow += new System.EventHandler(this.GridTcpP_v2_DoubleClickRow);
            this.GridTcpP_v2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridTcpP_v2_KeyDown);
            this.GridTcpP_v2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GridTcpP_v2_MouseUp);
            // 
            // XucModulTranzitPrijaty_v2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridTcpP_v2);
            this.Name = "XucModulTranzitPrijaty_v2";
            ((System.ComponentModel.ISupportInitialize)(this.GridTcpP_v2.gridControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

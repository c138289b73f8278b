/*
 * Shows a grid of DovozCP import documents and, from the focused row, switches the module
 * controller's actions on or off. The constructor reads app settings, builds the grid, wires its
 * events and picks the default columns. Each focus change recomputes the actions from three
 * things: the user's rights mask, the row's Metadata_Stav, and whether Metadata_DovozSOId is set.
 * List loads run through NactiDovozCP_v2Seznam on the UI thread. After every data source change,
 * the Metadata_CustomsDebtPayment column is made editable, and edits to it are written back to the
 * document header by UUID.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using meltaRex.Base.Enums;
using meltaRex.Controllers;
using ZallaDor.Ncts;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.DDovoz_CP;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF;
using System;
using System.ComponentModel;
using System.Configuration;
using System.Windows.Forms;
using DevExpress.Data.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using NeSys = ZallaDor.Ncts.Klient.Oprávnění;

namespace meltaRex.UserControls.Moduly
{

    public class XucModulDovozCP_v2 : XucBaseModul
    {
        /// <summary>
        /// Grid column that is edited in place. Double-click, ShownEditor and CellValueChanged
        /// check this name so the column is kept out of normal row handling.
        /// </summary>
        private const string CustomsDebtPaymentFieldName = "Metadata_CustomsDebtPayment";
        /// <summary>
        /// Set while a HandleCreated subscription is pending, so several data source changes that
        /// arrive before the control has a handle add only one handler.
        /// GridDovozCP_v2_HandleCreated clears it again.
        /// </summary>
        private bool _handleCreatedSubscribed;
        /// <summary>
        /// True only when the "Priravik" setting, trimmed and lowercased, equals "true". For
        /// example, " TRUE " passes, and a missing key gives false. It decides
        /// IsEnabledPrijmovyDoklad for rows in the printable state range.
        /// </summary>
        private bool IsPriravik { get; set; }

        public int GridDovozCP_v2IdToFocus = int.MinValue;

        private System.ComponentModel.IContainer components;
        private ModulGrid GridDovozCP_v2;

        /// <summary>
        /// InitializeComponent must run first, because GridDovozCP_v2 and its inner gridView and
        /// gridControl are created there before the handlers below are attached.
        /// </summary>
        public XucModulDovozCP_v2()
        {
            InitializeComponent();
            IsPriravik = ConfigurationSettings.AppSettings["Priravik"] != null && ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true";

            TypModulu = TypModuluEnum.DovozCP_v2;
            GridDovozCP_v2.ModulTypDokadu = TypDokladu.DovozCP;
            GridDovozCP_v2.FocusedDocumentChanged += GridDovozCP_v2_FocusedRowChanged;
            GridDovozCP_v2.gridView.CellValueChanged += GridDovozCP_v2_CellValueChanged;
            GridDovozCP_v2.gridControl.DataSourceChanged += GridDovozCP_v2_DataSourceChanged;
            GridDovozCP_v2.gridView.ShownEditor += GridDovozCP_v2_ShownEditor;
            GridDovozCP_v2.defaultVisibleFields.AddRange(new[] { "Comp_Stav", "Metadata_Stav", "Metadata_Nazev", "ImportOperation_MRN", "ImportOperation_LRN",
                "Metadata_VlastnikId", "Metadata_PocetPolozek", "Metadata_PocetPriloh", "Metadata_Vytvoreno", "Metadata_NaposledyUpraveno",
                "Metadata_DeklaracePodana", "Metadata_Poznamka", "representative_name", "Metadata_CUInfo", "Metadata_Info", "Metadata_Info2" });
            // GetStates passes this same enum value to ModulGrid.GetEnumValues.
            GridDovozCP_v2.SetStavy(DDovozCPStav.Edited_Auto);

            // When the key is missing, the grid keeps its own filterDaysLimit. A non-numeric value
            // makes Convert.ToInt32 throw inside the constructor.
            if (ConfigurationSettings.AppSettings["FilterDaysLimit"] != null)
            {
                GridDovozCP_v2.filterDaysLimit = Convert.ToInt32(ConfigurationSettings.AppSettings["FilterDaysLimit"]);
            }
        }

        public override System.Collections.Generic.Dictionary<int, string> GetStates()
        {
            return ModulGrid.GetEnumValues(DDovozCPStav.Edited_Auto);
        }

        public override IModulController GetModulController
        {
            // The controller is created on first access and cached in _modulController, so every
            // later call gets the same instance.
            get { return _modulController ?? (_modulController = new ModulDovozCP_v2Controller()); }
        }

        protected override void OnInit()
        {
        }

        internal override void NactiSeznam(SeznamIdEventArgs sa = null)
        {
            NactiDovozCP_v2Seznam(sa);
        }

        protected override void RestoreLayout()
        {
            GridDovozCP_v2.userLayout = Uživatel.Nastavení.GridDovozCP_v2Layout;
        }

        /// <summary>
        /// Clears the context menu and resets the menu items, then enables actions in stages from
        /// the focused row. A deleted row gets only the restore action. Otherwise, general actions
        /// come first, then rights-gated creation actions, then row and state-specific actions.
        /// Copy rows and ordinary rows take separate branches.
        /// </summary>
        protected override void NastavOvladaciListu()
        {
            GridDovozCP_v2.ContextMenu = null;
            ResetMenuItems(_modulController);

            // A row counts as selected only with a non-null data row and a non-negative handle.
            // DevExpress uses negative handles for group and special rows.
            bool rowSelected = GridDovozCP_v2.FocusedDataRow != null && GridDovozCP_v2.FocusedRowHandle >= 0;
            bool rowDeleted = rowSelected && IsRowDeleted(GridDovozCP_v2.FocusedDataRow);
            // A row with Metadata_DovozSOId set is treated as a copy. The cast assumes every grid
            // row is a DDovozCP.
            bool copy = rowSelected && ((DDovozCP)GridDovozCP_v2.FocusedDataRow).Metadata_DovozSOId != null;
           
            _modulController.IsEnabledFiltr = true;
            if (rowDeleted)
            {
                // Restoring a deleted row needs the Oprava right, and the row must not be a copy.
                _modulController.IsEnabledObnovitSmazany = ((Uživatel.Oprávnění & NeSys.Oprava) != 0) && !copy;
            }
            else
            {
                _modulController.IsEnabledKopirovatBunkuDoClipboardu = true;
                _modulController.IsEnabledServis = rowSelected;
                _modulController.IsEnabledSeznamZprav = true;
                _modulController.IsEnabledProhlednout = rowSelected;

                // All print and related actions are switched off here. Only the non-copy branch
                // switches them back on, and only for states below AES_Seznam_Po_Konverzi.
                _modulController.IsEnabledTiskDD = false;
                _modulController.IsEnabledTiskJSD = false;
                _modulController.IsEnabledTiskCBAM = false;
                _modulController.IsEnabledTiskSeznamu = false;
                _modulController.IsEnabledTiskSeznamu2 = false;
                _modulController.IsEnabledPrehledDokladu = false;
                _modulController.IsEnabledTiskSeznamVyvozcu = false;
                _modulController.IsEnabledTiskPredlozeneDoklady = false;
                _modulController.IsEnabledTiskSeznamVymer = false;
                _modulController.IsEnabledTiskVymerenePoplatky = false;
                _modulController.IsEnabledPredchoziDoklady = false;
                _modulController.IsEnabledPrijmovyDoklad = false;
                _modulController.IsEnabledOdpisy = false;
                _modulController.IsEnabledTiskZpetnyDovoz = false;
                _modulController.IsEnabledTiskCeny = false;
                _modulController.IsEnabledCelniVymer = false;
                _modulController.IsEnabledTiskDV1 = false;

                _modulController.IsEnabledPZS = mc.PZS_Enabled;

                // These creation and import actions depend only on the Oprava right, not on
                // whether a row is selected.
                if ((Uživatel.Oprávnění & NeSys.Oprava) != 0)
                {
                    _modulController.IsEnabledImport = true;

                    _modulController.IsEnabledNovySpolecnyTranzit = true;
                    _modulController.IsEnabledNovyOdpis = true;
                    _modulController.IsEnabledOdpisZeZR = true;

                    _modulController.IsEnabledObnovitSmazany = rowDeleted;
                }

                _modulController.IsEnabledVykonUzivatelu = true;
                if (rowSelected)
                {
                    _modulController.IsEnabledZakazatKopii = (Uživatel.Oprávnění & NeSys.Datové_opravy).Nonzero();

                    _modulController.IsEnabledVyberVse = true;
                    // The bulk selection actions follow the number of ticked ids. With 0 ticked,
                    // cancel, send, filter and delete-selection all stay disabled.
                    _modulController.IsEnabledVyberZrusit = GridDovozCP_v2.selectedId.Count > 0;
                    _modulController.IsEnabledVyberOdeslat = _modulController.IsEnabledVyberZrusit;
                    _modulController.IsEnabledVyberFiltr = _modulController.IsEnabledVyberZrusit;
                    _modulController.IsEnabledVyberSmazat = _modulController.IsEnabledVyberZrusit;

                    // With 3 ids ticked and showSelected on, the caption reads "Výběr filtr (3) -
                    // aktivní". With showSelected off, the suffix is empty.
                    mc.AkceVsechny[MoznostiEnum.VyberFiltr].Text = "Výběr filtr (" + mc.GridDovozCP_v2.selectedId.Count + ") " + (mc.GridDovozCP_v2.showSelected ? "- aktivní" : "");

                    _modulController.IsEnabledExportSeznamu = true;
                    mc.AkceVsechny[MoznostiEnum.ExportSeznamu].Text = "Export seznamu dokladů";

                    var stav = (DDovozCPStav)((DDovozCP)GridDovozCP_v2.FocusedDataRow).Metadata_Stav;
                    // A copy row loses service, view, copy-prohibition and PZS. It can be edited
                    // and sent only in Edited_Direct. It can be deleted in that state, or in any
                    // state with the Datové_opravy right.
                    if (copy) // copy
                    {
                        _modulController.IsEnabledServis = false;
                        _modulController.IsEnabledProhlednout = false;
                        _modulController.IsEnabledZakazatKopii = false;
                        _modulController.IsEnabledPZS = false;

                        if ((Uživatel.Oprávnění & NeSys.Oprava).Nonzero())
                        {
                            _modulController.IsEnabledUpravit = stav == DDovozCPStav.Edited_Direct;
                            _modulController.IsEnabledKopirovat = !((DDovozCP)GridDovozCP_v2.FocusedDataRow).Metadata_IsCopyProhibited.GetValueOrDefault();
                        }

                        _modulController.IsEnabledSmazat = (stav == DDovozCPStav.Edited_Direct) || ((Uživatel.Oprávnění & NeSys.Datové_opravy).Nonzero());
                        _modulController.IsEnabledOdeslat = stav == DDovozCPStav.Edited_Direct;
                        _modulController.IsEnabledPosledniZprava = true;
                    }
                    else
                    {
                        if ((Uživatel.Oprávnění & NeSys.Oprava).Nonzero())
                        {
                            _modulController.IsEnabledUpravit = stav == DDovozCPStav.Koncept_Vlasta || stav == DDovozCPStav.AES_Seznam_Po_Konverzi;
                            // The < comparison relies on the numeric order of DDovozCPStav.
                            // Correction is allowed for every state below AES_Seznam_Po_Konverzi
                            // except Koncept_Vlasta and Edited_Auto.
                            _modulController.IsEnabledOpravit = (stav != DDovozCPStav.Koncept_Vlasta) && (stav != DDovozCPStav.Edited_Auto) && (stav < DDovozCPStav.AES_Seznam_Po_Konverzi);
                            _modulController.IsEnabledKopirovat = !((DDovozCP)GridDovozCP_v2.FocusedDataRow).Metadata_IsCopyProhibited.GetValueOrDefault();
                        }


                        // Sending is offered for drafts and rejected documents. The remaining
                        // message actions follow from the single state each one answers.
                        _modulController.IsEnabledOdeslat = (stav == DDovozCPStav.Koncept_Vlasta) || (stav == DDovozCPStav.Rejected) || (stav == DDovozCPStav.AES_Seznam_Po_Konverzi); 
                        _modulController.IsEnabledOznameniOPredlozeniZbozi = (stav == DDovozCPStav.Sent) || (stav == DDovozCPStav.Schedule16_Created) || (stav == DDovozCPStav.Corrected);
                        _modulController.IsEnabledOdpovedNaVyzvu = (stav == DDovozCPStav.Schedule17_Created);
                        _modulController.IsEnabledStorno = (stav == DDovozCPStav.Sent) || (stav == DDovozCPStav.Accepted) || (stav == DDovozCPStav.Archive_Accepted);

                        _modulController.IsEnabledProhlednout = true;
                        _modulController.IsEnabledPosledniZprava = true;
                        _modulController.IsEnabledExport = true;

                        // Printing is available only for states ordered below
                        // AES_Seznam_Po_Konverzi. Among those states, the customs assessment print
                        // also needs Archive_Accepted or later.
                        if (stav < DDovozCPStav.AES_Seznam_Po_Konverzi)
                        {
                            _modulController.IsEnabledTiskDD = true;
                            _modulController.IsEnabledTiskJSD = true;
                            _modulController.IsEnabledTiskJSDPlusAWB = true;
                            _modulController.IsEnabledTiskCBAM = true;
                            _modulController.IsEnabledTiskSeznamu = true;
                            _modulController.IsEnabledTiskSeznamu2 = true;
                            _modulController.IsEnabledPrehledDokladu = true;
                            _modulController.IsEnabledTiskSeznamVyvozcu = true;
                            _modulController.IsEnabledTiskPredlozeneDoklady = true;
                            _modulController.IsEnabledTiskSeznamVymer = true;
                            _modulController.IsEnabledTiskVymerenePoplatky = true;
                            _modulController.IsEnabledPredchoziDoklady = true;
                            _modulController.IsEnabledPrijmovyDoklad = IsPriravik;
                            _modulController.IsEnabledOdpisy = true;
                            _modulController.IsEnabledTiskZpetnyDovoz = true;
                            _modulController.IsEnabledTiskCeny = true;
                            _modulController.IsEnabledCelniVymer = stav >= DDovozCPStav.Archive_Accepted;
                            _modulController.IsEnabledTiskDV1 = true;
                        }

                        // Deleting is allowed for the two draft states, or for any state when the
                        // user holds Datové_opravy.
                        if (((stav == DDovozCPStav.Koncept_Vlasta) || (stav == DDovozCPStav.AES_Seznam_Po_Konverzi)) ||
                            ((Uživatel.Oprávnění & NeSys.Datové_opravy).Nonzero()))
                        {
                            _modulController.IsEnabledSmazat = true;
                        }
                        _modulController.IsEnabledServis = true;
                        _modulController.IsEnabledPrilohy = true;
                    }
                }
            }
        }

        protected override void VirtSetForExpeditors() {}

        protected override void OnActivateModul()
        {
            NastavOvládacíLištu();
            GridDovozCP_v2.Focus();
        }

        public override meltaRex.UserControls.OldCustomControls.NctsGridControl Grid { get { return null; } }
        public override ModulGrid GridM { get { return GridDovozCP_v2; } }

        /// <summary>
        /// Reloads the list. When the call comes from another thread, it re-enters itself through
        /// Invoke and returns. After an edit, bulk action or copy of a known record, only that
        /// record is refreshed. Otherwise the whole source is reloaded or rebuilt.
        /// </summary>
        public void NactiDovozCP_v2Seznam(SeznamIdEventArgs sa = null)
        {
            if (GridDovozCP_v2.InvokeRequired)
            {
                Invoke((MainController.ThreadSafetyDelegate)NactiDovozCP_v2Seznam, new object[] { sa });
                return;
            }

            if (mc.GridDovozCP_v2 == null)
                return;

            // An Id of -1 means no specific record, so the code falls through to a full reload.
            if (sa != null && sa.Id != -1)
            {
                if (sa.typOperace == TypOperace.Uprava || sa.typOperace == TypOperace.HromadnaAkceGridu || sa.typOperace == TypOperace.Kopirovani)
                {
                    // Obnova záznamu dat v gridu
                    long? userId = Queries.RefreshGridDovozCP_v2(sa.Id);
                    GridDovozCP_v2.Reload(true);
                    // Focus jumps to the copied record only when the owner id returned by the
                    // refresh equals the current user's id.
                    if (sa.typOperace == TypOperace.Kopirovani && mc.Uživatel.Id == userId)
                    {
                        GridDovozCP_v2.SetFocusedRowById(sa.Id);
                        // Scrolls so that the focused copy becomes the top visible row.
                        GridDovozCP_v2.gridView.TopRowIndex = mc.GridDovozCP_v2.FocusedRowHandle;
                    }
                    return;
                }
            }

            // A server-mode source is reloaded in place. Any other source is replaced by a new
            // one, limited to the ticked ids while showSelected is on.
            if (GridDovozCP_v2.DataSource is LinqServerModeSource)
            {
                GridDovozCP_v2.Reload(false);
            }
            else
            {
                GridDovozCP_v2.DataSource = Queries.DocumentSource(Uživatel, TypDokladu.DovozCP, mc.GridDovozCP_v2.showSelected ? mc.GridDovozCP_v2.selectedId : null);
            }
        }

        /// <summary>
        /// Base grid key handling runs first. The grid-specific shortcuts that follow are skipped
        /// when the grid is empty, when the user has the full ReadOnly mask, or when no row is
        /// focused.
        /// </summary>
        private void GridDovozCP_v2_KeyDown(object sender, KeyEventArgs ea)
        {
            // Základní akce pro Grid
            Grid_KeyDown(ea);

            // Klávesové zkratky specifické pro Grid
            if (GridDovozCP_v2.DataRowCount == 0) return;

            if ((Uživatel.Oprávnění & NeSys.ReadOnly) == NeSys.ReadOnly) return; // У пользователя нет права на редактирование.
            if (GridDovozCP_v2.FocusedDataRow == null) return;

            switch (ea.KeyData)
            {
                case Keys.Return:
                    // Enter behaves like a double-click, and the toolbar is refreshed afterwards
                    // because the action may change the row.
                    GridDovozCP_v2_DoubleClickRow(null, null);
                    NastavOvládacíLištu();
                    break;

                case Keys.Delete:
                    GetModulController.OnSmazat();
                    NastavOvládacíLištu();
                    break;
            }
        }

        /// <summary>
        /// A double-click on the payment column does nothing, which leaves the click to the cell
        /// editor. A non-copy row first tries Grid_DoubleClickRow and stops if that returns true. A
        /// copy row always goes straight to OnUpravit.
        /// </summary>
        private void GridDovozCP_v2_DoubleClickRow(object sender, EventArgs e)
        {
            if (GridDovozCP_v2.gridView.FocusedColumn?.FieldName == CustomsDebtPaymentFieldName)
                return;

            if ((GridDovozCP_v2.FocusedDataRow as DDovozCP)?.Metadata_DovozSOId == null && Grid_DoubleClickRow(TypDokladu.DovozCP)) return;

            GetModulController.OnUpravit();
        }

        /// <summary>
        /// Skipped while the grid is changing data, and skipped when another module is active, so
        /// the toolbar is not rebuilt for a hidden grid.
        /// </summary>
        private void GridDovozCP_v2_FocusedRowChanged(object sender, EventArgs e)
        {
            if (GridDovozCP_v2.IsDataChanging)
                return;
            if (ModulyController.aktualniTypModulu == TypModuluEnum.DovozCP_v2)
            {
                NastavOvládacíLištu();
            }
        }

        /// <summary>
        /// BeginInvoke needs a window handle. With a handle, the column setup is queued to run
        /// after this event returns. Without one, the setup waits for HandleCreated.
        /// </summary>
        private void GridDovozCP_v2_DataSourceChanged(object sender, EventArgs e)
        {
            if (IsHandleCreated)
            {
                BeginInvoke(new Action(NastavEditaceSloupceCustomsDebtPayment));
                return;
            }
            if (!_handleCreatedSubscribed)
            {
                _handleCreatedSubscribed = true;
                HandleCreated += GridDovozCP_v2_HandleCreated;
            }
        }

        /// <summary>
        /// The handler removes itself and clears the flag, so it runs once per pending
        /// subscription.
        /// </summary>
        private void GridDovozCP_v2_HandleCreated(object sender, EventArgs e)
        {
            HandleCreated -= GridDovozCP_v2_HandleCreated;
            _handleCreatedSubscribed = false;
            NastavEditaceSloupceCustomsDebtPayment();
        }

        /// <summary>
        /// When the data source has no payment column, nothing is changed. Otherwise the column
        /// becomes editable and shows values as a two-digit day and month and a four-digit year,
        /// separated by dots.
        /// </summary>
        private void NastavEditaceSloupceCustomsDebtPayment()
        {
            var col = GridDovozCP_v2.gridView.Columns[CustomsDebtPaymentFieldName];
            if (col != null)
            {
                col.OptionsColumn.AllowEdit = true;
                col.DisplayFormat.FormatType =DevExpress.Utils.FormatType.DateTime;
                col.DisplayFormat.FormatString = "dd.MM.yyyy";
            }
        }

        /// <summary>
        /// The editor's read-only flag is cleared only for the payment column on non-copy rows.
        /// Copy rows keep the editor as it was shown.
        /// </summary>
        private void GridDovozCP_v2_ShownEditor(object sender, EventArgs e)
        {
            if (GridDovozCP_v2.gridView.FocusedColumn?.FieldName != CustomsDebtPaymentFieldName)
                return;
            if ((GridDovozCP_v2.FocusedDataRow as DDovozCP)?.Metadata_DovozSOId != null)
                return;
            if (GridDovozCP_v2.gridView.ActiveEditor != null)
            {
                GridDovozCP_v2.gridView.ActiveEditor.Properties.ReadOnly = false;
            }
        }

        /// <summary>
        /// Only payment column edits are saved. The row's UUID finds the document header to update.
        /// </summary>
        private void GridDovozCP_v2_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column?.FieldName != CustomsDebtPaymentFieldName)
                return;

            Guid uuid;
            try
            {
                // When the UUID cell is null or not a Guid, the cast throws, and the catch drops
                // the edit without saving.
                uuid = (Guid)GridDovozCP_v2.gridView.GetRowCellValue(e.RowHandle, "UUID");
            }
            catch
            {
                return;
            }

            // A row with an empty UUID is not written back.
            if (uuid == Guid.Empty) return;

            Queries.SetDocHeaderColumnValue(uuid, CustomsDebtPaymentFieldName, e.Value, TypDokladu.DDovozCP);
        }

        private void GridDovozCP_v2_MouseUp(object sender, MouseEventArgs e)
        {
            // Hit-testing uses the currently focused view. Right-clicks outside row cells, such as
            // on headers, show no menu.
            var hitinfo = ((DevExpress.XtraGrid.Views.Grid.GridView)GridDovozCP_v2.gridControl.FocusedView).CalcHitInfo(e.Location);
            if (e.Button == MouseButtons.Right && hitinfo.InRowCell)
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
            if (disposing)
            {
                // components can be null because InitializeComponent never creates it, so it is
                // disposed only when set.
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.GridDovozCP_v2 = new meltaRex.UserControls.ModulGrid();
            ((System.ComponentModel.ISupportInitialize)(this.GridDovozCP_v2.gridControl)).BeginInit();
            this.SuspendLayout();
            // 
            // GridDovozCP_v2
            // 
            this.GridDovozCP_v2.Location = new System.Drawing.Point(0, 0);
            this.GridDovozCP_v2.Name = "GridDovozCP_v2";
            this.GridDovozCP_v2.Size = new System.Drawing.Size(502, 310);
            this.GridDovozCP_v2.TabIndex = 0;
            this.GridDovozCP_v2.gridControl.UseEmbeddedNavigator = true;
            this.GridDovozCP_v2.DoubleClickRow += new System.EventHandler(this.GridDovozCP_v2_DoubleClickRow);
            this.GridDovozCP_v2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridDovozCP_v2_KeyDown);
            this.GridDovozCP_v2.MouseUp += GridDovozCP_v2_MouseUp;
            // 
            // XucModulDovozDU
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridDovozCP_v2);
            this.Name = "XucModulDovozDU";
            ((System.ComponentModel.ISupportInitialize)(this.GridDovozCP_v2.gridControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }

    /// <summary>
    /// Nonzero: the rights test the module writes as <c>(Uživatel.Oprávnění &amp; NeSys.X).Nonzero()</c>, true when the masked
    /// rights hold any bit.
    /// </summary>
    internal static class OprávněníExtensions
    {
        public static bool Nonzero(this ZallaDor.Ncts.Klient.Oprávnění oprávnění) => oprávnění != 0;
    }
}

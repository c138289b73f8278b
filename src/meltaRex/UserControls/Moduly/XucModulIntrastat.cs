/*
 * Hosts the Intrastat statement list in an IntrastatGridControl and keeps the module toolbar in
 * step with it. Enter, Delete, double clicks and right clicks are routed to
 * ModulIntrastatController, which GetModulController creates lazily. A checkbox column backed by
 * the grid's selectedId collection is handled here as well. The override NastavOvladaciListu
 * enables or disables each action from the connection string, the focused row, the selected ids
 * and the user's rights. NactiIntrastatSeznam reloads one statement or the whole list on the UI
 * thread, then passes IntrastatIdToFocus by ref to mc.FocusGridRowByDocumentId. The grid layout is
 * restored from and saved to the user's settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using meltaRex.Controllers;
using meltaRex.UserControls.OldCustomControls;
using meltaRex.UserControls.Modaly.Registrace;
using meltaRex.Base.Enums;
using ZallaDor.Ncts.Klient;
using ZallaDor.Common.Helpers;
using ZallaDor.Common;
using ZallaDor.Common.Forms;

using OldCustom = meltaRex.UserControls.OldCustomControls;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;

using ZallaDor.Intrastat;

using ZallaDor.Intrastat.ImportExport;


namespace meltaRex.UserControls.Moduly
{
    public class XucModulIntrastat : XucBaseModul
    {
        private IContainer components;

        /// <summary>
        /// Also exposed through Grid. Its selectedId collection holds the checked statement ids,
        /// which the controller's select-all and clear actions modify too.
        /// </summary>
        private IntrastatGridControl GridIntrastat;

        /// <summary>
        /// After modul is activated, focus on this row.
        /// </summary>
        public int IntrastatIdToFocus = int.MinValue;

        #region  -----[ BaseModulController members ]-----        

        public XucModulIntrastat()
        {
            this.InitializeComponent();

            // An empty connection string is treated as no permission or no activation. The warning
            // is shown but construction continues, and NastavOvladaciListu later turns off new,
            // import and rates.
            if (IntrastatDb.ConnectionString == "")
                XtraMessageBox.Show("Nemáte oprávnění na modul Intrastat nebo není modul aktivovaný !" + Environment.NewLine + "(Oprávnění lze udělit přes AdminCon.)", "Modul Intrastat:", MessageBoxButtons.OK, MessageBoxIcon.Error);


            ((GridView)GridIntrastat.Views[0]).FocusedRowChanged += new FocusedRowChangedEventHandler(GridIntrastat_FocusedRowChanged);
            ((GridView)GridIntrastat.Views[0]).CustomUnboundColumnData += new CustomColumnDataEventHandler(GridIntrastat_CustomColumnDataEventHandler);
        }

         public override IModulController GetModulController
         {
             get
             {
                // Created on first access and reused on every later call.
                return _modulController ?? (_modulController = new ModulIntrastatController());
             }
         }

         protected override void OnInit()
         {
         }

         internal override void NactiSeznam(SeznamIdEventArgs sa = null)
         {
            NactiIntrastatSeznam(sa);
         }

         protected override void RestoreLayout()
         {
            // Counterpart of SaveLayoutToNastaveniString, which writes the same user setting.
            GridIntrastat.RestoreLayoutFromString(this.Uživatel.Nastavení.GridIntrastatLayout);         
         } 

         protected override void NastavOvladaciListu()
         {
            // zrušíme kontextové menu...
            GridIntrastat.ContextMenu = null;

            // Actions this module never offers are switched off first; the remaining ones depend
            // on the state checked below.
            _modulController.IsEnabledStorno = false;
            _modulController.IsEnabledFiltr = false;
            _modulController.IsEnabledServis = false;
            _modulController.IsEnabledReseniNesrovnalosti = false;
            _modulController.IsEnabledOvereniSP = false;
            _modulController.IsEnabledTiskStitkuM = false;

            _modulController.IsEnabledImport = true;

            _modulController.IsEnabledNovyZD = false;
            _modulController.IsEnabledPrijmovyDoklad = false;
            // Clearing and sending the selection each need at least one checked id.
            _modulController.IsEnabledVyberZrusit = GridIntrastat.selectedId.Count > 0;
            _modulController.IsEnabledVyberVse = false;
            _modulController.IsEnabledVyberOdeslat = GridIntrastat.selectedId.Count > 0;

            _modulController.IsEnabledSoupiskaZNH = false;
            _modulController.IsEnabledTiskSeznamu2 = true;
            // Relabels the shared print-list action for this module.
            mc.AkceVsechny[MoznostiEnum.TiskSeznamu2].Text = "Tisk - Statistika";
            _modulController.IsEnabledExportSeznamu = false;
            _modulController.IsEnabledKurzy = true;

            _modulController.IsEnabledNovySpolecnyTranzit = true;

            if (IntrastatDb.ConnectionString == "")
            {
                _modulController.IsEnabledNovySpolecnyTranzit = false;
                _modulController.IsEnabledImport = false;
                _modulController.IsEnabledKurzy = false;
            }

            // Without a focused row every row-bound action is disabled, and the method returns
            // before the enabling block below.
            if (GridIntrastat.FocusedDataRow == null)
            {
                _modulController.IsEnabledUpravit = false;
                _modulController.IsEnabledSmazat = false;
                _modulController.IsEnabledOdeslat = false;                
                _modulController.IsEnabledProhlednout = false;
                _modulController.IsEnabledExport = false;
                _modulController.IsEnabledPosledniZprava = false;
                _modulController.IsEnabledKopirovat = false;

                return;
            }

            _modulController.IsEnabledKopirovat = true;
            _modulController.IsEnabledExport = true;

            _modulController.IsEnabledProhlednout = false;
            _modulController.IsEnabledTisk = true;
            _modulController.IsEnabledUpravit = true;
            _modulController.IsEnabledSmazat = true;
            _modulController.IsEnabledOdeslat = true;


            // Sending also needs the SystémovéŘízení_Odesílání bit in the user's rights; a zero
            // AND result disables it.
            if ((this.Uživatel.Oprávnění & Oprávnění.SystémovéŘízení_Odesílání) == 0)                
                _modulController.IsEnabledOdeslat = false;
        }

        /// <summary>
        /// Called when this modul is being activated. Updates the state (availability) of all the buttons.
        /// </summary>
        protected override void OnActivateModul()
        {
            this.NastavOvládacíLištu(false);
            // Focus goes to the grid, so keys reach GridIntrastat_KeyDown straight away.
            this.GridIntrastat.Focus();
        }

        #endregion

        #region  -----[ XucBaseModul members ]-----


        public override NctsGridControl Grid
        {
            get
            {
                return GridIntrastat;
            }
        }
        #endregion

        #region  -----[ Data refresh ]-----

        /// <summary>
        /// Reloads the statement list; when sa carries an id, only that statement is reloaded and merged.
        /// </summary>
        /// <param name="sa">Could contain the id of the changed statement.</param>
        public void NactiIntrastatSeznam(SeznamIdEventArgs sa = null)
        {
            // A call from another thread re-enters this method through Invoke on the control's
            // thread and returns, so the grid is only touched on the UI thread.
            if (this.GridIntrastat.InvokeRequired)
            {
                Invoke(new MainController.ThreadSafetyDelegate(NactiIntrastatSeznam), new object[] { sa });
                return;
            }

            // Update all
            if (sa != null && sa.Id != -1)
            {
                // An id other than -1 reloads only that statement through FillListIntrastat(id)
                // and merges it using sa.
                new Filtr().Id = sa.Id.ToString();
                MergeDataSource(IntrastatDb.FillListIntrastat(sa.Id), sa);
            }               
            else
            {
                // A full reload passes a null id; when a filter is active, its Id is cleared
                // first.
                if (this.Uživatel.Nastavení.FiltrAktivní)                    
                    this.Uživatel.Nastavení.Filtr.Id = null;                
                MergeDataSource(IntrastatDb.FillListIntrastat(default(int?)), null);
            }                

            // Focus on the affected document row
            mc.FocusGridRowByDocumentId(mc.GridIntrastat, ref this.IntrastatIdToFocus);
        }

        #endregion

        #region  -----[ Events ]-----

        private void GridIntrastat_KeyDown(object sender, KeyEventArgs ea)
        {
            // F5 is tested before the other guards, so it reloads the list and the toolbar even on
            // an empty grid or without editing rights.
            if (ea.KeyData == Keys.F5)
            {
                this.NactiIntrastatSeznam();
                this.NastavOvládacíLištu(false);
                return;
            }

            if (this.GridIntrastat.DataRowCount == 0)
                return;

            // Users whose rights include the SystémovéŘízení_Prohlížení bit get no Enter or Delete
            // handling.
            if ((this.Uživatel.Oprávnění & Oprávnění.SystémovéŘízení_Prohlížení) != 0)
                return;

            if (this.GridIntrastat.FocusedDataRow == null)
                return;

            switch (ea.KeyData)
            {
                // Enter opens the focused statement for editing. Delete asks for confirmation and
                // deletes it through OnSmazat. Each is followed by a toolbar update.
                case Keys.Return:
                    this.GridIntrastat_DoubleClickRow(null, null);
                    NastavOvládacíLištu(false);
                    break;
                case Keys.Delete:
                     this.GetModulController.OnSmazat(); 
                     NastavOvládacíLištu(false);
                    break;
            }
        }

        private void GridIntrastat_DoubleClickRow(object sender, EventArgs ea)
        {            
            this.GetModulController.OnUpravit();
        }

        private void GridIntrastat_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Toolbar updates are skipped while the grid data is changing and while another module
            // is active.
            if (!GridIntrastat.IsDataChanging && ModulyController.aktualniTypModulu == TypModuluEnum.Intrastat)
                NastavOvládacíLištu(false);
        }

        /// <summary>
        /// Backs the unbound colSelected checkbox with selectedId. The row's Id is found from the
        /// list source index; a read returns whether selectedId contains it, and a write adds or
        /// removes it and updates the toolbar. If the Id cannot be resolved, the handler returns
        /// without setting anything.
        /// </summary>
        private void GridIntrastat_CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.Name != "colSelected")
                return;

            long PrijmyId = -1;
            try
            {
                int rowHandle = GridIntrastat.gridView.GetRowHandle(e.ListSourceRowIndex);
                PrijmyId = (int)GridIntrastat.gridView.GetDataRow(rowHandle)["Id"];
            }
            catch { return; }

            if (e.IsGetData)
                e.Value = GridIntrastat.selectedId.Contains(PrijmyId);

            if (e.IsSetData)
            {
                if ((bool)e.Value == true)
                {
                    if (!GridIntrastat.selectedId.Contains(PrijmyId))
                        GridIntrastat.selectedId.Add(PrijmyId);
                }
                else
                {
                    if (GridIntrastat.selectedId.Contains(PrijmyId))
                        GridIntrastat.selectedId.Remove(PrijmyId);
                }
                NastavOvládacíLištu(false);

            }
        }

        private void ColSelected_EditValueChanged(object sender, EventArgs e)
        {
            GridIntrastat.FocusedView.PostEditor();
        }

        private void GridIntrastat_MouseUp(object sender, MouseEventArgs e)
        {
            // The context menu opens only for right clicks that land on a row cell.
            GridHitInfo hit = ((GridView)GridIntrastat.FocusedView).CalcHitInfo(e.Location);
            if (e.Button == MouseButtons.Right && hit.InRowCell)
                ShowContextMenu();
        }
        #endregion  -----[ Events ]-----

        #region  -----[ Uživatelské Nastavení ]-----

        public override void SaveLayoutToNastaveniString(UživatelskéNastavení nastavení)
        {
            // Stores the current layout string in the same setting RestoreLayout reads.
            nastavení.GridIntrastatLayout = this.GridIntrastat.SaveLayoutToString();
        }
        #endregion  -----[ Uživatelské Nastavení ]-----        
                
        #region  -----[ Inicializace ]-----
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when disposing from code, then lets the base
            // class release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the grid, hides the navigator's editing buttons and wires double click, KeyDown
        /// and MouseUp. FocusedRowChanged and CustomUnboundColumnData are attached to Views[0] in
        /// the constructor after this runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.GridIntrastat = new IntrastatGridControl();

            ((ISupportInitialize)(this.GridIntrastat)).BeginInit();

            this.SuspendLayout();

            // 
            // GridTcpP
            // 
            this.GridIntrastat.DataSource = null;
            this.GridIntrastat.Dock = DockStyle.Fill;
            this.GridIntrastat.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.GridIntrastat.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.GridIntrastat.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.GridIntrastat.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.GridIntrastat.EmbeddedNavigator.Buttons.First.Hint = "První záznam";
            this.GridIntrastat.EmbeddedNavigator.Buttons.Last.Hint = "Poslední záznam";
            this.GridIntrastat.EmbeddedNavigator.Buttons.Next.Hint = "Další záznam";
            this.GridIntrastat.EmbeddedNavigator.Buttons.NextPage.Hint = "Další stránka";
            this.GridIntrastat.EmbeddedNavigator.Buttons.Prev.Hint = "Předchozí záznam";
            this.GridIntrastat.EmbeddedNavigator.Buttons.PrevPage.Hint = "Předchozí stránka";
            this.GridIntrastat.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.GridIntrastat.FocusedRowHandle = -2147483648;
            this.GridIntrastat.Location = new System.Drawing.Point(0, 0);
            this.GridIntrastat.Name = "GridTcpP";
            this.GridIntrastat.Size = new System.Drawing.Size(502, 310);
            this.GridIntrastat.TabIndex = 0;
            this.GridIntrastat.UseEmbeddedNavigator = true;

            this.GridIntrastat.DoubleClickRow += new EventHandler(this.GridIntrastat_DoubleClickRow);
            this.GridIntrastat.KeyDown += new KeyEventHandler(GridIntrastat_KeyDown);
            this.GridIntrastat.MouseUp += new  MouseEventHandler(GridIntrastat_MouseUp);

            // 
            // XucModulTranzitPrijaty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(GridIntrastat);
            this.Name = "XucModulTranzitPrijaty";
            ((System.ComponentModel.ISupportInitialize)(this.GridIntrastat)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion  -----[ Inicializace ]-----
    }
}

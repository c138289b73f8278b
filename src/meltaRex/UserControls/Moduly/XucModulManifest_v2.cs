/*
 * Shows Manifest documents in a ModulGrid and enables toolbar actions according to the focused
 * manifest's state, the user's permissions and the rows selected in the grid. The constructor sets
 * up the grid's document type, its default visible columns, its state list and an optional day
 * limit for the filter. NactiManifestSeznam_v2 either refreshes one document after a create,
 * update or copy, or rebuilds the whole data source. Grid events lead into the base class's key
 * and double-click handling, the controller's edit and delete actions, or a rebuild of the
 * toolbar.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using meltaRex.Base.Enums;
using meltaRex.Controllers;
using meltaRex.UserControls.OldCustomControls;
using ZallaDor;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Manifest;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models.V;
using ZallaDor.PostLine.DataEF.Models.VManifest;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace meltaRex.UserControls.Moduly
{
    /// <summary>
    /// Modul pre zobrazanie Manifestov.
    /// Je to mainform, preto pojde iba raz, nie v pole.
    /// </summary>
    public class XucModulManifest_v2 : XucBaseModul
    {
        private System.ComponentModel.IContainer components;

        // grid
        private UserControls.ModulGrid GridManifest_v2;
        public int ManifestIdToFocus = int.MinValue;

        /// <summary>
        /// Test konstruktor.
        /// </summary>
        public XucModulManifest_v2()
        {

            // TypModulu is set after the controls exist. The focus-change handler compares the
            // current module type against Manifest_v2.
            this.InitializeComponent();
            this.TypModulu = TypModuluEnum.Manifest_v2;

            //Gridy vo zdedenom je treba nastavit v konstruktore
            this.GridManifest_v2.ModulTypDokadu = TypDokladu.Manifest;                        
            // The grid's document-focus event drives toolbar updates, taking the place of a
            // row-focus event on a view.
            this.GridManifest_v2.FocusedDocumentChanged += this.GridManifest_v2_FocusedRowChanged;

            
            // Field names of the grid's data source that are visible by default. They use the
            // Comp_, Metadata_ and ExportOperation_ prefixes.
            string[] defFieldsName = new string[]{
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
                "Metadata_Info",
                "ExportOperation_manifestReferenceNumber"
            };

            // AddRange adds these names to the grid's list without clearing it first.
            this.GridManifest_v2.defaultVisibleFields.AddRange(defFieldsName);

            // Fills the grid's stavy dictionary, which GetStates returns.
            this.GridManifest_v2.SetStavy(ZallaDor.Ncts.Klient.Manifest.ManifestStav.Smazano);

            if (ConfigurationSettings.AppSettings["FilterDaysLimit"] != null)
            {
                // Convert.ToInt32 throws a FormatException for a value that is not a number. For
                // example, "30" sets the limit to 30.
                GridManifest_v2.filterDaysLimit = Convert.ToInt32(ConfigurationSettings.AppSettings["FilterDaysLimit"]);
            }
        }
        public override Dictionary<int, string> GetStates()
        {
            return this.GridManifest_v2.stavy;
        }

        public override meltaRex.Controllers.IModulController GetModulController
        {
            get { return this._modulController ?? (this._modulController = new ModulManifest_v2Controller()); }
        }

        //[Harcodovane]
        //*** ovládací lišťa
        protected override void NastavOvladaciListu()
        {
            //vypni context menu pre grid, ručně u každého modulu
            this.GridManifest_v2.ContextMenu = null;

            // Flags start from the reset state, so anything not enabled below stays off.
            this.ResetMenuItems(this._modulController);
            bool docExist = this.GridManifest_v2.FocusedDataRow != null;
            // A deleted row counts only when a row is focused, so IsRowDeleted is never given
            // null.
            bool deleted = docExist && this.IsRowDeleted(this.GridManifest_v2.FocusedDataRow);

            this._modulController.IsEnabledFiltr = true;

            //iba obnoviť a iba ak je smazany row
            if (deleted)
            {
                // For a deleted row only Filtr and restore remain, and restore also needs the
                // NovéDoklady permission.
                this._modulController.IsEnabledObnovitSmazany = (this.Uživatel.Oprávnění & Oprávnění.NovéDoklady) != 0L;
                return;
            }

            this._modulController.IsEnabledKopirovatBunkuDoClipboardu = true;
            this._modulController.IsEnabledServis = true;           

            this._modulController.IsEnabledVyberVse = true;
            // The four selection actions depend on whether any ids are selected in the grid.
            this._modulController.IsEnabledVyberZrusit = this.GridManifest_v2.selectedId.Count > 0;
            this._modulController.IsEnabledVyberOdeslat = _modulController.IsEnabledVyberZrusit;
            this._modulController.IsEnabledVyberFiltr = this._modulController.IsEnabledVyberZrusit;
            this._modulController.IsEnabledVyberSmazat = this._modulController.IsEnabledVyberZrusit;

            // The caption shows the number selected. For example, with 3 ids selected and
            // showSelected on, it reads "Výběr filtr (3) - aktivní".
            this.mc.AkceVsechny[MoznostiEnum.VyberFiltr].Text = "Výběr filtr ("+ this.mc.GridManifest_v2.selectedId.Count.ToString() + ") " + (this.mc.GridManifest_v2.showSelected ? "- aktivní" : "");



            // Creating, importing and copying need the NovéDoklady permission. Copying also needs
            // a focused document.
            if ((this.Uživatel.Oprávnění & Oprávnění.NovéDoklady) != 0L)
            {
                this._modulController.IsEnabledNovyManifest = true;
                this._modulController.IsEnabledImport = true;
                this._modulController.IsEnabledKopirovat = docExist;
            }

            this._modulController.IsEnabledExportSeznamu = true;
            this.mc.AkceVsechny[MoznostiEnum.ExportSeznamu].Text = "Export seznamu dokladů";

            // With no focused document, only the list-level actions set above remain.
            if (!docExist)
                return;

            this._modulController.IsEnabledExport = false;
            this._modulController.IsEnabledProhlednout = true;
            this._modulController.IsEnabledPosledniZprava = true;

            // The focused row is cast to VManifest, and its Metadata_Stav value picks the actions
            // below.
            ManifestStav stav = (ManifestStav)((VManifest)this.GridManifest_v2.FocusedDataRow).Metadata_Stav.Value;

            // Example: a manifest in Odeslano can be cancelled, but not edited, sent or confirmed
            // for departure. It can be deleted only with the HromadneMazaniDokladu permission.
            this._modulController.IsEnabledPotvrzeniOdletu = stav == ManifestStav.NaCestu || stav == ManifestStav.Uzavren;
            this._modulController.IsEnabledStorno = stav == ManifestStav.Odeslano || stav == ManifestStav.NaCestu;

            this._modulController.IsEnabledUpravit = ((stav == ManifestStav.Nove) || (stav == ManifestStav.NaCestu) || (stav == ManifestStav.Uzavren));
            this._modulController.IsEnabledOdeslat = stav == ManifestStav.Nove;
            // Deleting is allowed in the Nove state, or in any state with the
            // HromadneMazaniDokladu permission.
            this._modulController.IsEnabledSmazat = (stav == ManifestStav.Nove) || ((this.Uživatel.Oprávnění & Oprávnění.HromadneMazaniDokladu) != 0L);
            this._modulController.IsEnabledStorno = stav == ManifestStav.Odeslano || stav == ManifestStav.NaCestu;

            this._modulController.IsEnabledServis = true;

        }

        protected override void VirtSetForExpeditors()
        {

        }
        protected override void OnActivateModul()
        {
            this.NastavOvládacíLištu();
            this.GridManifest_v2.Focus();
        }

        //*aktivny grid z modulu
        // intarfacovy property
        public override meltaRex.UserControls.OldCustomControls.NctsGridControl Grid
        {
            // This module has no NctsGridControl. Callers reach its grid through GridM.
            get { return null; }
        }
        public override meltaRex.UserControls.ModulGrid GridM
        {
            get { return this.GridManifest_v2; }
        }


        public void NactiManifestSeznam_v2(SeznamIdEventArgs sa = null)
        {
            if (this.GridManifest_v2.InvokeRequired)
            {
                // Calls from another thread are re-sent to the UI thread through Invoke.
                this.Invoke(new MainController.ThreadSafetyDelegate(this.NactiManifestSeznam_v2), new object[] { sa });
                return;
            }
            // Returns when mc.GridManifest_v2 is null.
            if (this.mc.GridManifest_v2 == null) return;

            if (sa != null && sa.Id != -1)
            {
                // Create, Update and Copy refresh the single document and then reload the grid,
                // instead of rebuilding the data source. Other operations fall through to the full
                // rebuild.
                if (sa.typOperace == TypOperace.Create
                   || sa.typOperace == TypOperace.Update
                   || sa.typOperace == TypOperace.Copy)
                {

                    // The refresh returns the owning client id, which the Copy branch compares
                    // with the current user.
                    long? idKlient = Queries.RefreshGridVManifest(sa.Id);

                    this.GridManifest_v2.Reload(true);

                    // Only a copy made by the current user is focused and scrolled to the top.
                    if (sa.typOperace == TypOperace.Copy && mc.Uživatel.Id == idKlient)
                    {
                        this.GridManifest_v2.SetFocusedRowById(sa.Id);
                        this.GridManifest_v2.gridView.TopRowIndex = this.mc.GridManifest_v2.FocusedRowHandle;
                    }

                    return;
                }
            }

            // Full rebuild. When showSelected is on, only the selected ids are queried. Otherwise
            // the list is not restricted to selected ids.
            this.GridManifest_v2.DataSource = Queries.DocumentSource(Uživatel, TypDokladu.Manifest, mc.GridManifest_v2.showSelected ? mc.GridManifest_v2.selectedId : null);
        }


        /// <summary>
        /// Metoda reagujuca na zmacknutie klavesy.
        /// </summary>
        /// <param name="ea"></param>
        private void GridManifest_v2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs ea)
        {
            // The base key handling runs for every key before the checks below.
            base.Grid_KeyDown(ea);
            
            if (this.GridManifest_v2.DataRowCount == 0) return;
            if ((this.Uživatel.Oprávnění & Oprávnění.OperaceSRozpocty) != 0L) return;

            if (this.GridManifest_v2.FocusedDataRow == null) return;

            switch (ea.KeyData)
            {
                // Enter does the same as a double-click on the focused row.
                case Keys.Return:
                    this.GridManifest_v2_DoubleClickRow(null, null);
                    this.NastavOvládacíLištu();
                    break;
                case Keys.Delete:
                    this.GetModulController.OnSmazat();
                    this.NastavOvládacíLištu();
                    break;
            }
        }

        /// <summary>
        /// Povodne metoda reakcie na dvojclick na gride otvární editáciu položky na novom okne.
        /// </summary>  
        private void GridManifest_v2_DoubleClickRow(object sender, System.EventArgs e)
        {
            // When the base handler returns true, the double-click is finished. Otherwise the
            // controller opens the document for editing.
            if (this.Grid_DoubleClickRow(TypDokladu.Manifest)) return;

            this.GetModulController.OnUpravit();
        }


        /// <summary>
        /// Metoda reagujúca na zmenu označeného riadku v gride manifestov.
        /// </summary>        
        private void GridManifest_v2_FocusedRowChanged(object sender, System.EventArgs e)
        {
            // Skipped while the grid's data is changing or when another module is current, so
            // reloads and hidden modules do not rebuild the toolbar.
            if (this.GridManifest_v2.IsDataChanging || ModulyController.aktualniTypModulu != TypModuluEnum.Manifest_v2)
                return;
            this.NastavOvládacíLištu();
        }

        private void GridManifest_v2_MouseUp(object sender, MouseEventArgs e)
        {           

            // The hit test uses the inner gridControl's focused view, and the menu appears only
            // for right-clicks on row cells.
            GridView view = this.GridManifest_v2.gridControl.FocusedView as GridView;
            GridHitInfo info = view.CalcHitInfo(e.Location);

            // Check whether the control should display a context menu.
            if ((e.Button == MouseButtons.Right) && info.InRowCell)
            {
                // Display the context menu.
                this.ShowContextMenu();
            }
        }

        #region "Designer generated code"

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.GridManifest_v2 = new meltaRex.UserControls.ModulGrid();
            ((System.ComponentModel.ISupportInitialize)(this.GridManifest_v2.gridControl)).BeginInit();
            this.SuspendLayout();
            // 
            // GridManifest
            // 

            this.GridManifest_v2.Location = new System.Drawing.Point(0, 0);
            this.GridManifest_v2.Name = "GridManifest_v2";
            this.GridManifest_v2.Size = new System.Drawing.Size(502, 310);
            this.GridManifest_v2.TabIndex = 0;
            this.GridManifest_v2.gridControl.UseEmbeddedNavigator = true;
            this.GridManifest_v2.DoubleClickRow += this.GridManifest_v2_DoubleClickRow;
            this.GridManifest_v2.KeyDown += this.GridManifest_v2_KeyDown;
            this.GridManifest_v2.MouseUp += this.GridManifest_v2_MouseUp;
            // 
            // ModulManifest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridManifest_v2);
            this.Name = "XucModulManifest_2";
            ((System.ComponentModel.ISupportInitialize)(this.GridManifest_v2.gridControl)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

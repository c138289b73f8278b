/*
 * A list module that shows VVýstup documents in a ModulGrid and decides which controller actions
 * are on from the user's permission flags and the focused row's state. The constructor builds the
 * grid and sets its default columns, and it subscribes to focus changes. Each focus change, key
 * press and activation leads back to NastavOvládacíLištu, which rebuilds the toolbar only while
 * this module type is current. NactiVystupSeznam_v2 first moves itself onto the UI thread. It then
 * either refreshes one changed document or replaces the whole data source. The controller is
 * created lazily on first access and cached for later calls.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Configuration;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;

using meltaRex.Controllers;
using meltaRex.Base;
using meltaRex.Base.Enums;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.DataTypes;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.VVystup;
using ZallaDor.PostLine.DataEF.ModelViews;
using ZallaDor.Odbaveni.Doklady.Cmn;



namespace meltaRex.UserControls.Moduly
{
    /// <summary>
    /// Summary description for XucModulVyvozVystup_v2.
    /// </summary>
    public class XucModulVyvozVystup_v2 : XucBaseModul
    {
        private System.ComponentModel.IContainer components;
        private ModulGrid GridVystup_v2;

        /// <summary>
        /// InitializeComponent must run first, because it creates GridVystup_v2; every later line
        /// in the constructor dereferences that grid.
        /// </summary>
        public XucModulVyvozVystup_v2()
        {
            this.InitializeComponent();
            this.TypModulu = TypModuluEnum.Vystup_v2;

            this.GridVystup_v2.ModulTypDokadu = TypDokladu.VVýstup;
            // The focus-change handler is attached here rather than in InitializeComponent,
            // together with the grid settings that belong to this document type.
            this.GridVystup_v2.FocusedDocumentChanged += new System.EventHandler(GridVystup_v2_FocusedRowChanged);
            // Field names of the columns put into the grid's default visible set; they include the
            // VVystup properties read later, such as Metadata_Stav and ExportOperation_MRN.
            string[] GridVystup_v2_Fields = new string[] { "Comp_Stav", "Metadata_Nazev", "Metadata_Stav", "Metadata_PocetPriloh", "Metadata_ZpetnyVystup", "Metadata_VlastnikId", "Metadata_Vytvoreno", "Metadata_NaposledyUpraveno", "Metadata_Poznamka", "Metadata_Info", "ExportOperation_MRN", "GoodsShipment_Consignment_referenceNumberUCR" };
            this.GridVystup_v2.defaultVisibleFields.AddRange( GridVystup_v2_Fields );
            this.GridVystup_v2.SetStavy(VystupStav.Zadny);

            // The limit is applied only when the FilterDaysLimit app setting exists. A value such
            // as "30" becomes 30, and a non-numeric value makes Convert.ToInt32 throw a
            // FormatException inside the constructor.
            if (System.Configuration.ConfigurationSettings.AppSettings["FilterDaysLimit"] != null)
            {
                this.GridVystup_v2.filterDaysLimit = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["FilterDaysLimit"]);
            }
        }

        public int VystupIdToFocus = Int32.MinValue;

        public override Dictionary<int, string> GetStates()
        {
            // Hands out the grid's own stavy dictionary, so callers see that same instance.
            return GridVystup_v2.stavy;
        }

        public override IModulController GetModulController
        {
            get
            {
                // Created once and cached in _modulController. Code in this class that reads
                // _modulController directly relies on this getter having created it.
                return this._modulController ?? (this._modulController = new ModulVyvozVystup_v2Controller());
            }
        }
        #region Events
        protected override void OnInit()
        {
        }
        protected override void RestoreLayout()
        {
            // Applies the layout saved in the current user's settings to the grid.
            GridVystup_v2.userLayout = Uživatel.Nastavení.GridVystup_v2Layout;
        }
        #endregion

        #region Funkce
        /// <summary>
        /// Sets the enabled flags and captions of the module's actions for the current user and the
        /// focused row. Deleted rows and client-only users take early exits, and everything after
        /// that narrows by focus and by document state.
        /// </summary>
        protected override void NastavOvladaciListu()
        {
            GridVystup_v2.ContextMenu = null;

            // Reset comes first because most of the code below only switches actions on; actions
            // left over from the previous focused row would otherwise stay enabled.
            this.ResetMenuItems(_modulController);

            bool fRowSelected = GridVystup_v2.FocusedDataRow != null;
            // Short-circuiting means IsRowDeleted is only called when a row is focused.
            bool deleted = fRowSelected && IsRowDeleted(GridVystup_v2.FocusedDataRow);

            this._modulController.IsEnabledFiltr = true;
            if (deleted)
            {
                // A deleted row offers only the filter, plus restore when the DatabázeAdministrace
                // flag is set. The return skips every other rule.
                this._modulController.IsEnabledObnovitSmazany = (Uživatel.Oprávnění & Oprávnění.DatabázeAdministrace) != 0;
                return;
            }

            if ((Uživatel.Oprávnění & Oprávnění.PouzeKlient) != 0)
            {
                SetForExpeditors();
            }
            else
            {
                //========
                // Common
                //========
                this._modulController.IsEnabledKopirovatBunkuDoClipboardu = true;
                this._modulController.IsEnabledServis = true;
                this._modulController.IsEnabledFiltr = true;

                this._modulController.IsEnabledVyberVse = true;
                // Selection actions depend on the selectedId set being non-empty, and the next
                // three lines copy the same value.
                this._modulController.IsEnabledVyberZrusit = GridVystup_v2.selectedId.Count > 0;
                this._modulController.IsEnabledVyberOdeslat = _modulController.IsEnabledVyberZrusit;
                this._modulController.IsEnabledVyberINFOOdeslat = _modulController.IsEnabledVyberZrusit;
                this._modulController.IsEnabledVyberSmazat = _modulController.IsEnabledVyberZrusit;

                this.mc.AkceVsechny[MoznostiEnum.KopieDoVystupu].Text = "Kopie do Manifestu";

                this._modulController.IsEnabledVyberFiltr = GridVystup_v2.selectedId.Count > 0;
                // With 3 ids selected and showSelected true, the caption becomes "Výběr filtr (3)
                // - aktivní"; with showSelected false, it ends after "(3) ".
                this.mc.AkceVsechny[MoznostiEnum.VyberFiltr].Text = "Výběr filtr (" + mc.GridVystup_v2.selectedId.Count + ") " + (mc.GridVystup_v2.showSelected ? "- aktivní" : "");

                //============
                // Uživatelé  
                //============
                if ((Uživatel.Oprávnění & Oprávnění.DatabázeAdministrace) != 0)
                {

                    this._modulController.IsEnabledNovySpolecnyTranzit = true;

                    this._modulController.IsEnabledNovyOdpis = true;
                    this.mc.AkceVsechny[MoznostiEnum.NovyOdpis].Text = "Nový zpětný";

                    this._modulController.IsEnabledImport = true;

                    if (GridVystup_v2.FocusedDataRow != null)
                    {
                        this._modulController.IsEnabledKopirovat = true;
                    }
                }

                //=========
                // Reporty
                //=========
                this._modulController.IsEnabledExportSeznamu = true;
                this.mc.AkceVsechny[MoznostiEnum.ExportSeznamu].Text = "Export seznamu dokladů";

                //======
                // Moduly
                //======
                this._modulController.IsEnabledVykonUzivatelu = true;
                // Keys of these tables are NavBarItem objects: the TcpV and Vyvoz module items are
                // hidden and the TcpP items are shown.
                foreach (DictionaryEntry de in this.mc.ObecnéModulyTcpV)
                {
                    ((NavBarItem)de.Key).Visible = false;
                }
                foreach (DictionaryEntry de in this.mc.ObecnéModulyTcpP)
                {
                    ((NavBarItem)de.Key).Visible = true;
                }
                foreach (DictionaryEntry de in this.mc.ObecnéModulyVyvoz)
                {
                    ((NavBarItem)de.Key).Visible = false;
                }
                this._modulController.IsEnabledTiskSeznamu2 = true;

                // Everything below needs a focused row, so without focus only the list-level
                // actions set above stay enabled.
                if (!fRowSelected) return;

                //===============
                // Všichni uživatelé 
                //===============
                this._modulController.IsEnabledKopieDoVystupu = true;
                this._modulController.IsEnabledExport = true;
                this._modulController.IsEnabledProhlednout = true;
                this._modulController.IsEnabledTiskSeznamu = true;
                this._modulController.IsEnabledPosledniZprava = true;

                // Metadata_Stav is nullable; a focused row with no state gets no state-dependent
                // actions.
                var stav = ((VVystup)GridVystup_v2.FocusedDataRow).Metadata_Stav;
                if (!stav.HasValue) return;
                // The stored integer is read as a VystupStav for the state rules that follow.
                VystupStav state = (VystupStav)stav.Value;

                // Editing is allowed in three states: Porizovano, Rozpracovaný and
                // VRežiiPostovníhoÚřadu.
                switch (state)
                {
                    case VystupStav.Porizovano:
                    case VystupStav.Rozpracovaný:
                    case VystupStav.VRežiiPostovníhoÚřadu:
                        // Provádět úpravy v připraveném manifestu
                        this._modulController.IsEnabledUpravit = true;
                        break;

                    default:
                        break;
                }
                // Odeslat pouze připravený výstup
                this._modulController.IsEnabledOdeslat = (state == VystupStav.Porizovano || state == VystupStav.VRežiiPostovníhoÚřadu);

                // Deleting is open to anyone while the state is Porizovano, and in every state for
                // users with the SmazáníDat flag.
                if (state == VystupStav.Porizovano || (Uživatel.Oprávnění & Oprávnění.SmazáníDat) != 0)
                {
                    this._modulController.IsEnabledSmazat = true;
                }

                // Storno is offered only in PodanDoDatovéhoSkladu, ProbihaVykladka and
                // Rozpracovaný.
                switch (state)
                {
                    case VystupStav.PodanDoDatovéhoSkladu:
                    case VystupStav.ProbihaVykladka:
                    case VystupStav.Rozpracovaný:
                        this._modulController.IsEnabledStorno = true;
                        break;

                    default:
                        break;
                }
                // Informace o výstupu
                if (state == VystupStav.ProbihaVykladka)
                {
                    this._modulController.IsEnabledInfoOVykladce = true;
                    this.mc.AkceVsechny[MoznostiEnum.InfoOVykladce].Text = "Výstup";
                    this.mc.AkceVsechny[MoznostiEnum.InfoOVykladce].Text = "Informace o výstupu";
                }

                switch (state)
                {
                    case VystupStav.NázevZpětnéhoOdvozuModulu:
                    case VystupStav.ProbihaVykladka:
                    case VystupStav.Návod:
                    case VystupStav.Uzavren:
                    case VystupStav.UzavrenSNZ:
                        this._modulController.IsEnabledServis = true;
                        break;

                    default:
                        break;
                }

            }

        }

        protected override void VirtSetForExpeditors()
        {
            return;
        } 

        /// <summary>
        /// The toolbar is rebuilt before focus moves to the grid, so key presses go straight to the
        /// list with the right actions enabled.
        /// </summary>
        protected override void OnActivateModul()
        {
            this.NastavOvládacíLištu(false);
            this.GridVystup_v2.Focus();
        }

        /// <summary>
        /// This module exposes its list only through GridM; Grid yields null.
        /// </summary>
        public override meltaRex.UserControls.OldCustomControls.NctsGridControl Grid
        {
            get
            {
                return null;
            }
        }

        public override ModulGrid GridM
        {
            get
            {
                return this.GridVystup_v2;
            }
        }

        /// <summary>
        /// Vyvolá naplnění gridu seznamem z databáze.
        /// </summary>
        /// <param name="sa">Informace o aktualizovaném doklad a kdo doklad aktualizoval.</param>
        public void NactiVystupSeznam_v2( SeznamIdEventArgs sa = null )
        {
            // When called off the UI thread, the method re-invokes itself on the control's thread
            // with the same arguments through the blocking Control.Invoke, then returns.
            if (this.GridVystup_v2.InvokeRequired)
            {
                this.Invoke(new MainController.ThreadSafetyDelegate(NactiVystupSeznam_v2), new object[] { sa });
                return;
            }

            // Ochrana pokud obrazovkový prvek neexistuje
            if (mc.GridVystup_v2 == null)
                return;

            // An event naming a real document (Id other than -1) with operation Aktualizace, Změna
            // or Nový refreshes that document and reloads the grid. A null event, Id -1 or any
            // other operation falls through to a full data-source replacement.
            if (sa != null && sa.Id != -1)
            {
                if (sa.typOperace == TypOperace.Aktualizace || sa.typOperace == TypOperace.Změna || sa.typOperace == TypOperace.Nový)
                {
                    // Aktualizace metadat ve VIEW_Postline_Grid
                    long? changedDoc = ZallaDor.PostLine.DataEF.Queries.RefreshGridVVystup(sa.Id);

                    // Reload grid
                    GridVystup_v2.Reload(true);

                    // The value returned by RefreshGridVVystup is compared with the current user's
                    // id, and a null result never matches. For example, if the current user
                    // creates document 120 and the refresh returns that user's id, row 120 is
                    // focused and scrolled to the top.
                    if ((sa.typOperace == TypOperace.Nový) && (mc.Uživatel.Id == changedDoc))
                    {
                        GridVystup_v2.SetFocusedRowById(sa.Id);
                        GridVystup_v2.gridView.TopRowIndex = mc.GridVystup_v2.FocusedRowHandle;
                    }
                    return;
                }
            }
            // Načtení seznamu výstupů
            GridVystup_v2.DataSource = ZallaDor.PostLine.DataEF.Queries.DocumentSource(this.Uživatel, TypDokladu.VVýstup, ((mc.GridVystup_v2.showSelected == true) ? mc.GridVystup_v2.selectedId : null));
        }

        #endregion

        #region Obsluha objektů
        /// <summary>
        /// Base key handling always runs first. Return and Delete act only when the grid has rows,
        /// the user is not client-only and a row is focused.
        /// </summary>
        private void GridVystup_v2_KeyDown(object sender, KeyEventArgs ea)
        {
            base.Grid_KeyDown(ea);
            if (GridVystup_v2.DataRowCount == 0) return;
            if ((Uživatel.Oprávnění & Oprávnění.PouzeKlient) != 0) return;
            if (GridVystup_v2.FocusedDataRow == null) return;

            switch (ea.KeyData)
            {
                case Keys.Return:
                        {
                            // The null arguments are fine because the double-click handler reads
                            // only the grid, never sender or e.
                            this.GridVystup_v2_DoubleClickRow(null, null);
                            this.NastavOvládacíLištu(false);
                            break;
                        }
                case Keys.Delete:
                        {
                            // Delete goes through the controller's delete action, and the toolbar
                            // is then rebuilt for whatever row is focused afterwards.
                            this.GetModulController.OnSmazat();
                            this.NastavOvládacíLištu(false);
                            break;
                        }
                default:
                    break;
            }
        }

        private void GridVystup_v2_DoubleClickRow(object sender, EventArgs e)
        {
            // A true result from the base handler means the double-click was already dealt with.
            if (Grid_DoubleClickRow(TypDokladu.VVýstup))
                return;

            // The MRN column is recognised by its column Name. There the MRN status form opens
            // modally for the row's MRN as TypDokladu.Vývoz, and any other column opens the
            // document for editing.
            if (GridVystup_v2.gridView.FocusedColumn.Name == "colExportOperation_MRN")
            {
                FormStavMrn mrnForm = new ZallaDor.Ncts.Klient.FormStavMrn(((VVystup)GridVystup_v2.FocusedDataRow).ExportOperation_MRN, TypDokladu.Vývoz);
                mrnForm.ShowDialog();
            }
            else
                this.GetModulController.OnUpravit();
        }

        private void GridVystup_v2_FocusedRowChanged(object sender, EventArgs e)
        {
            // The toolbar is not rebuilt while the grid's data is changing, nor when another
            // module is current, so a hidden module never overwrites the visible module's actions.
            if (!GridVystup_v2.IsDataChanging && ModulyController.aktualniTypModulu == TypModuluEnum.Vystup_v2)
                this.NastavOvládacíLištu(false);
        }

        private void GridVystup_v2_MouseUp(object sender, MouseEventArgs e)
        {
            // Hit-testing the focused view at the mouse position limits the context menu to
            // right-clicks on a row cell; headers and empty space are ignored.
            GridHitInfo ghi = ((GridView)GridVystup_v2.gridControl.FocusedView).CalcHitInfo(e.Location);
            if ((e.Button == MouseButtons.Right) && ghi.InRowCell)
            {
                this.ShowContextMenu();
            }
        }

         public void btnVystupExs_Click(object sender, ItemClickEventArgs e)
        {
            // The form is shown modeless, with the main form as its owner.
            FormVyvozExs f = new FormVyvozExs((mc.Páťa));
            f.Show(this.mc.mainForm);

        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose (disposing true), never
            // from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.GridVystup_v2 = new ModulGrid();
            ((System.ComponentModel.ISupportInitialize)(this.GridVystup_v2.gridControl)).BeginInit();
            this.SuspendLayout();
            // 
            // GridVystup_v2
            // 
            this.GridVystup_v2.Location = new System.Drawing.Point(0, 0);
            this.GridVystup_v2.Name = "GridVystup_v2";
            this.GridVystup_v2.Size = new System.Drawing.Size(502, 310);
            this.GridVystup_v2.TabIndex = 0;
            this.GridVystup_v2.gridControl.UseEmbeddedNavigator = true;
            this.GridVystup_v2.DoubleClickRow += new System.EventHandler(this.GridVystup_v2_DoubleClickRow);
            this.GridVystup_v2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridVystup_v2_KeyDown);
            this.GridVystup_v2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GridVystup_v2_MouseUp);
            // 
            // XucModulVyvozVystup_v2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridVystup_v2);
            this.Name = "XucModulVyvozVystup_v2";
            ((System.ComponentModel.ISupportInitialize)(this.GridVystup_v2.gridControl)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #endregion

    }
}

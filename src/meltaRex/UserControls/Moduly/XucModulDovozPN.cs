/*
 * Hosts the grid module for the Dovoz_PN document type: the constructor builds a ModulGrid, sets
 * its document type, default columns, state list and an optional day limit for the filter. Grid
 * events for focus, double-click, keys and right-click lead back to the toolbar refresh, to the
 * edit, delete and MRN dialog actions, or to the context menu. NastavOvladaciListu turns actions
 * on from the focused row's state, whether it is deleted, the selection count and the user's
 * permission flags. The module controller is created lazily on first use of GetModulController and
 * cached in _modulController.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using meltaRex.Base;
using meltaRex.Base.Enums;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz_PN;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DovozPN;
using ZallaDor.PostLine.DataEF.Models.Enums;
using meltaRex.Controllers;
using meltaRex.UserControls.OldCustomControls;
using Opravneni = ZallaDor.Ncts.Klient.Oprávnění;

namespace meltaRex.UserControls.Moduly
{
    public class XucModulDovozPN : XucBaseModul
    {
        private IContainer components;
        private ModulGrid GridDovozPN;
        public int DovozPNIdToFocus = int.MinValue;

        /// <summary>
        /// Inicializace kontrolky
        /// </summary>
        public XucModulDovozPN()
        {
            // Must run first, because every later line in the constructor uses the GridDovozPN
            // instance that InitializeComponent creates.
            InitializeComponent();

            // Nastav typ modulu odpovídajicí přístupu k modulu a jeho grafické podobě
            TypModulu = TypModuluEnum.DovozPN;
            // Uses the same TypDokladu value that the double-click handler passes to
            // Grid_DoubleClickRow.
            GridDovozPN.ModulTypDokadu = TypDokladu.Dovoz_PN;
            // nastavení eventu
            GridDovozPN.FocusedDocumentChanged += GridDovozPN_FocusedRowChanged;

            // These are the default columns; "Comp_Stav" is a plain string rather than a nameof of
            // a DovozPN member, so renaming that member would not be caught at compile time.
            string[] visibleFields = new string[] 
              { 
                  "Comp_Stav"
                , nameof(DovozPN.Metadata_Nazev)
                , nameof(DovozPN.Metadata_Stav)
                , nameof(DovozPN.Metadata_PocetPriloh)
                , nameof(DovozPN.Metadata_VlastnikId)
                , nameof(DovozPN.Metadata_Vytvoreno)
                , nameof(DovozPN.Metadata_NaposledyUpraveno)
                , nameof(DovozPN.Metadata_Poznamka)
                , nameof(DovozPN.Metadata_Info)
                , nameof(DovozPN.presentationNotificationOperation_LRN)
                , nameof(DovozPN.operation_MRN)
              };
            GridDovozPN.defaultVisibleFields.AddRange(visibleFields);
            // Passes only the default value of DovozPNStav; GetStates later hands back the grid's
            // stavy dictionary.
            GridDovozPN.SetStavy(default(DovozPNStav));

            // With no FilterDaysLimit key the grid keeps its own default; a non-numeric value
            // makes Convert.ToInt32 throw a FormatException inside the constructor.
            if (ConfigurationSettings.AppSettings["FilterDaysLimit"] != null)
            {
                GridDovozPN.filterDaysLimit = Convert.ToInt32(ConfigurationSettings.AppSettings["FilterDaysLimit"]);
            }
        }

        /// <summary>
        /// Vrací STAVy,
        /// které status prvků v daném gridu jsou
        /// </summary>
        public override Dictionary<int, string> GetStates()
        {
            return GridDovozPN.stavy;
        }

        /// <summary>
        /// Kontrolor controlu
        /// </summary>
        public override IModulController GetModulController => _modulController ?? (_modulController = new ModulDovozPNController());

        /// <summary>
        /// Něco speciální co se bude dělat po inicializaci
        /// </summary>
        protected override void OnInit()
        {
        }

        /// <summary>
        /// Obnovuje layout v zavislosti na profilu uzivatele.
        /// </summary>
        protected override void RestoreLayout()
        {
            // Takes the layout from the current user's settings.
            GridDovozPN.userLayout = Uživatel.Nastavení.GridDovozPNLayout;
        }

        /// <summary>
        /// Uses the _modulController field directly rather than GetModulController, so the
        /// controller must already exist when this runs.
        /// </summary>
        protected override void NastavOvladaciListu()
        {
            GridDovozPN.ContextMenu = null;
            // Resets all items first, so each action stays off unless a branch below turns it on.
            this.ResetMenuItems(_modulController);

            bool set = GridDovozPN.FocusedDataRow != null;
            // pokud má status smazán
            bool smazany = set && this.IsRowDeleted(GridDovozPN.FocusedDataRow);

            _modulController.IsEnabledFiltr = true;

            // A deleted row gets only the filter and, for users with the Uzivatel flag, restore;
            // the early return keeps every other action off.
            if (smazany)
            {
                // k vymazání/obnoveni musí mít opravneni
                _modulController.IsEnabledObnovitSmazany = ((Uživatel.Oprávnění & Opravneni.Uzivatel) != 0);
                return;
            }
            _modulController.IsEnabledKopirovatBunkuDoClipboardu = true;
            _modulController.IsEnabledServis = true;
            // všichni
            _modulController.IsEnabledSeznamZprav = true;
            _modulController.IsEnabledProhlednout = set;

            _modulController.IsEnabledVyberVse = true;
            // The selection actions all follow this flag; for example, with 3 selected ids and
            // showSelected true the filter caption becomes "Výběr filtr (3) - aktivní".
            _modulController.IsEnabledVyberZrusit = GridDovozPN.selectedId.Count > 0;
            _modulController.IsEnabledVyberOdeslat = _modulController.IsEnabledVyberZrusit;
            _modulController.IsEnabledVyberFiltr = _modulController.IsEnabledVyberZrusit;
            _modulController.IsEnabledVyberSmazat = _modulController.IsEnabledVyberZrusit;
            mc.AkceVsechny[MoznostiEnum.VyberFiltr].Text = "Výběr filtr (" + mc.GridDovozPN.selectedId.Count + ") " + (mc.GridDovozPN.showSelected ? "- aktivní" : "");

            if ((Uživatel.Oprávnění & Opravneni.Uzivatel) != 0)
            {
                _modulController.IsEnabledNovySpolecnyTranzit = true;
                _modulController.IsEnabledImport = true;
                _modulController.IsEnabledNovySpolecnyTranzit = true;
                _modulController.IsEnabledObnovitSmazany = smazany;
                _modulController.IsEnabledKopirovat = set;
            }

            _modulController.IsEnabledExportSeznamu = true;
            mc.AkceVsechny[MoznostiEnum.ExportSeznamu].Text = "Export seznamu dokladů";

            // The actions below need a focused row, so with no focus the method stops after the
            // list-level actions.
            if (!set)
            {
                return;
            }

            _modulController.IsEnabledExport = true;
            _modulController.IsEnabledPosledniZprava = true;

            // Reads .Value on the nullable state, so a focused row with no state would throw here.
            DovozPNStav stav = (DovozPNStav)((DovozPN)GridDovozPN.FocusedDataRow).Metadata_Stav.Value;

            _modulController.IsEnabledUpravit = stav == DovozPNStav.Rozpracovaný;
            _modulController.IsEnabledOdeslat = stav == DovozPNStav.Rozpracovaný;
            // Deleting is allowed in the Rozpracovaný state, or in any state for a user with the
            // SuperAdmin flag.
            _modulController.IsEnabledSmazat = stav == DovozPNStav.Rozpracovaný || (Uživatel.Oprávnění & Opravneni.SuperAdmin) != 0;
            _modulController.IsEnabledServis = true;
        }

        /// <summary>
        /// Nastavení přístupnosti pro spedinéry apod.
        /// </summary>
		protected override void VirtSetForExpeditors() {
        }

        /// <summary>
        /// Při každem focusu na modul, je volána tato metoda
        /// </summary>
        protected override void OnActivateModul()
        {
            NastavOvládacíLištu(false);
            GridDovozPN.Focus();
        }

        /// <summary>
        /// Vrací grid modulu
        /// </summary>
        public override NctsGridControl Grid => null;

        /// <summary>
        /// Vrací klasický grid s využitím vrstvy datových modelů
        /// </summary>
        public override ModulGrid GridM => GridDovozPN;

        /// <summary>
        /// Nacte data do seznamu
        /// </summary>
        /// <param name="sa"></param>
        public void NactiDovozPNSeznam(SeznamIdEventArgs sa = null)
        {
        }

        private void GridDovozPN_KeyDown(object sender, KeyEventArgs ea)
        {
            // The base key handling runs before any of the checks below, so it applies even on an
            // empty grid or to a view-only user.
            base.Grid_KeyDown(ea);

            if (GridDovozPN.DataRowCount == 0)
            {
                return;
            }
            if ((Uživatel.Oprávnění & Opravneni.PouzeProhlizeni) != 0)
            {
                return;
            }
            if (GridDovozPN.FocusedDataRow == null)
            {
                return;
            }
            switch (ea.KeyData)
            {
                case Keys.Return: //Enter
                    // Enter reuses the double-click handler; the null sender and arguments are
                    // fine because that handler does not read them.
                    GridDovozPN_DoubleClickRow(null, null);
                    this.NastavOvládacíLištu(false);
                    break;

                case Keys.Delete:
                    // Goes through GetModulController, which creates the controller if it does not
                    // exist yet.
                    GetModulController.OnSmazat();
                    this.NastavOvládacíLištu(false);
                    break;
            }
        }

        private void GridDovozPN_DoubleClickRow(object sender, EventArgs e)
        {
            // If the shared double-click handling reports true, nothing more is done.
            if (Grid_DoubleClickRow(TypDokladu.Dovoz_PN))
            {
                return;
            }
            // A double-click in the MRN column opens a modal state dialog for that row's MRN; in
            // any other column it opens the document for editing.
            if (GridDovozPN.gridView.FocusedColumn.Name == "col_operation_MRN")
            {
                FormStavMrn stav = new FormStavMrn(((DovozPN)GridDovozPN.FocusedDataRow).operation_MRN, TypDokladu.Dovoz_PN);
                stav.ShowDialog();
            }
            else
            {
                GetModulController.OnUpravit();
            }
        }

        private void GridDovozPN_FocusedRowChanged(object sender, EventArgs e)
        {
            // Skips the refresh while the grid is reloading data or when another module type is
            // active.
            if (!GridDovozPN.IsDataChanging && ModulyController.aktualniTypModulu == TypModuluEnum.DovozPN)
            {
                NastavOvládacíLištu(false);
            }
        }

        private void GridDovozPN_MouseUp(object sender, MouseEventArgs e)
        {
            // Hit-tests the click point so the context menu opens only on a right-click over a row
            // cell, not over headers or empty space.
            GridHitInfo hit = ((DevExpress.XtraGrid.Views.Grid.GridView)GridDovozPN.gridControl.FocusedView).CalcHitInfo(e.Location);
            if (e.Button == MouseButtons.Right && hit.InRowCell)
            {
                this.ShowContextMenu();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended and the grid control wrapped in BeginInit/EndInit so its settings
        /// and event wiring apply together before the first layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.GridDovozPN = new ModulGrid();
            ((ISupportInitialize)this.GridDovozPN.gridControl).BeginInit();
            this.SuspendLayout();
            // 
            // GridDovozPN
            // 
            this.GridDovozPN.Location = new Point(0, 0);
            this.GridDovozPN.Name = "GridDovozPN";
            this.GridDovozPN.Size = new Size(502, 310);
            this.GridDovozPN.TabIndex = 0;
            this.GridDovozPN.gridControl.UseEmbeddedNavigator = true;
            this.GridDovozPN.DoubleClickRow += new EventHandler(this.GridDovozPN_DoubleClickRow);
            this.GridDovozPN.KeyDown += new KeyEventHandler(this.GridDovozPN_KeyDown);
            this.GridDovozPN.MouseUp += new MouseEventHandler(this.GridDovozPN_MouseUp);
            // 
            // XucModulDovozPN
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.GridDovozPN);
            this.Name = "XucModulDovozPN";
            ((ISupportInitialize)this.GridDovozPN.gridControl).EndInit();
            this.ResumeLayout(false);
        }
    }
}

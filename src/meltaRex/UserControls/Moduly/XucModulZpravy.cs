/*
 * Shows a module with a grid that lists messages and draws each message's Typ value as a colored
 * circle. The constructor wires the grid so that every data-source change that leaves columns in
 * place calls InitTypeIcons. InitTypeIcons builds an image combo repository item for the Typ
 * column and hooks a custom cell drawer. NactiSeznamZprav moves itself to the UI thread, then
 * either refreshes a single changed message and restores focus, or reloads the whole list from
 * Queries.ZpravaSource. NastavOvladaciListu sets which module-controller actions are enabled from
 * the selection and the focused row, and OnActivateModul adds the read-row format rule once.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using meltaRex.Base;
using meltaRex.Base.Enums;
using meltaRex.Controllers;
using ZallaDor.Framework.Win.CustomComponents;
using ZallaDor.Framework.Win.UserControls.Base;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF;
using DevExpress.XtraEditors;
using System.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.FilterEditor;

namespace meltaRex.UserControls.Moduly
{
	/// <summary>
	/// Module control for the message list; it exposes its grid through GridM, while the older Grid
	/// property returns null.
	/// </summary>
	public class XucModulZpravy : XucBaseModul
	{
		private IContainer components = null;

		/// <summary>
		/// Rebuilt by CreateTypeFilterRepository on each InitTypeIcons call that reaches it, then
		/// assigned as the Typ column's editor.
		/// </summary>
		private global::DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemTypFilter;

		private ModulGrid GridSeznamZprav;

        #region Konstruktor


        public XucModulZpravy()
        {
            InitializeComponent();

            TypModulu = TypModuluEnum.Zpravy;
            GridSeznamZprav.ModulTypDokadu = (TypDokladu)100;

            GridSeznamZprav.FocusedDocumentChanged += GridSeznamZprav_FocusedRowChanged;
            // AddRange appends these field names, so any entries ModulGrid already holds in
            // defaultVisibleFields stay in place.
            GridSeznamZprav.defaultVisibleFields.AddRange(new string[]
            {
                    "Typ",
                    "TypDokladu",
                    "MRN",
                    "Titulek",
                    "Metadata_VlastnikId",
                    "Vytvoreno",
            });

            // With this option on, format rules such as the Precteno rule from OnActivateModul are
            // included when the view layout is saved and restored.
            GridSeznamZprav.gridView.OptionsLayout.StoreFormatRules = true;

            // Nastavení Type pro sloupce v XtraGridu.
            GridSeznamZprav.gridControl.DataSourceChanged += (s, e) =>
                                 {
                                     // InitTypeIcons needs the Typ column, so a data source that
                                     // leaves the view without columns skips the icon setup.
                                     if (GridSeznamZprav.gridView.Columns.Count <= 0)
                                         return;
                                     InitTypeIcons();
                                 };
        }
        #endregion

        #region Vlastnosti

        public override meltaRex.Controllers.IModulController GetModulController
        {
            // Creates the controller on first read and returns the cached instance on later reads.
            get { return _modulController ?? (_modulController = new ModulZpravyController()); }
        }

        #endregion

        #region Pomocné metody

        /// <summary>
        /// Most actions are switched off, selection actions depend on how many ids selectedId
        /// holds, and row actions depend on whether a row is focused. The focused-row branch runs
        /// after the selection lines, so with no focused row it sets OznacitJakoPrectene and
        /// OznacitVseJakoPrectene back to false even when items are selected.
        /// </summary>
        protected override void NastavOvladaciListu()
        {
            _modulController.IsEnabledServis = false;
            _modulController.IsEnabledNovySpolecnyTranzit = false;
            _modulController.IsEnabledImport = false;
            _modulController.IsEnabledEvidencniKniha = false;
            _modulController.IsEnabledUpravit = false;
            _modulController.IsEnabledOdeslat = false;
            _modulController.IsEnabledKopirovat = false;
            _modulController.IsEnabledStorno = false;
            _modulController.IsEnabledExport = false;
            _modulController.IsEnabledInfoOVykladce = false;
            _modulController.IsEnabledTiskTDD = false;
            _modulController.IsEnabledTiskAD = false;
            _modulController.IsEnabledTiskHS = false;
            _modulController.IsEnabledFiltr = true;
            _modulController.IsEnabledPosledniZprava = false;
            _modulController.IsEnabledVykonUzivatelu = false;
            _modulController.IsEnabledVyuzitiZaruk = false;
            _modulController.IsEnabledNovyPodleSablony = false;
            _modulController.IsEnabledUpravitSablonu = false;
            _modulController.IsEnabledUlozitNastaveni = (false);
            _modulController.IsEnabledReseniNesrovnalosti = false;
            _modulController.IsEnabledOvereniSP = false;
            _modulController.IsEnabledSeznamZprav = (false);
            _modulController.IsEnabledVyberZrusit = GridSeznamZprav.selectedId.Count > 0;
            _modulController.IsEnabledVyberVse = true;
            _modulController.IsEnabledVyberFiltr = (GridSeznamZprav.selectedId.Count > 0);
            // The caption carries the selection count; for example, 3 selected ids with
            // showSelected on gives "Výběr filtr (3) - aktivní".
            mc.AkceVsechny[MoznostiEnum.VyberFiltr].Text = "Výběr filtr (" + mc.GridSeznamZprav.selectedId.Count + ") " + (mc.GridSeznamZprav.showSelected ? "- aktivní" : "");
            _modulController.IsEnabledVyberSmazat = GridSeznamZprav.selectedId.Count > 0;
            _modulController.IsEnabledOznacitJakoPrectene = GridSeznamZprav.selectedId.Count > 0;
            mc.AkceVsechny[MoznostiEnum.OznacitJakoPrectene].Text = "Výběr - označit jako přečtené";
            _modulController.IsEnabledOznacitVseJakoPrectene = true;
            // Back navigation is enabled only when a return module is set and that module is not
            // this one.
            _modulController.IsEnabledZpatky = mc.NavratovyModul != TypModuluEnum.None && mc.NavratovyModul != TypModuluEnum.Zpravy;
            if (GridSeznamZprav.FocusedDataRow == null)
            {
                _modulController.IsEnabledSmazat = (false);
                _modulController.IsEnabledProhlednout = (false);
                _modulController.IsEnabledOznacitJakoPrectene = (false);
                _modulController.IsEnabledOznacitVseJakoPrectene = (false);
            }
            else
            {
                _modulController.IsEnabledSmazat = (true);
                _modulController.IsEnabledProhlednout = (true);
                // ExportSeznamu is touched only when a row is focused; with no focused row it
                // keeps whatever state it had before.
                _modulController.IsEnabledExportSeznamu = (false);
                mc.AkceVsechny[MoznostiEnum.ExportSeznamu].Text = "Export seznamu zpráv";
            }

            // Hides every navigation item stored as a key in the three general-module tables. Each
            // key is cast to NavBarItem, so a key of any other type throws InvalidCastException.
            foreach (System.Collections.DictionaryEntry ae in this.mc.ObecnéModulyTcpV)
            {
                ((DevExpress.XtraNavBar.NavBarItem)ae.Key).Visible = false;
            }

            foreach (System.Collections.DictionaryEntry ae in this.mc.ObecnéModulyTcpP)
            {
                ((DevExpress.XtraNavBar.NavBarItem)ae.Key).Visible = false;
            }

            foreach (System.Collections.DictionaryEntry ae in this.mc.ObecnéModulyVyvoz)
            {
                ((DevExpress.XtraNavBar.NavBarItem)ae.Key).Visible = false;
            }
        }

        /// <summary>
        /// On activation, refreshes action state and focuses the grid. It then adds a single format
        /// rule when the view has none: rows whose Precteno value equals true get a silver
        /// background and black text. The Count == 0 guard keeps repeated activations from stacking
        /// duplicate rules, and it leaves rules alone when a restored layout already supplied some.
        /// </summary>
        protected override void OnActivateModul()
        {
            NastavOvládacíLištu(false);
            GridSeznamZprav.Focus();

            // Nastavit výchozí formátování podle hodnoty bool
            var gridView = this.GridSeznamZprav.gridView;
            if (gridView.FormatRules.Count == 0) 
            {
                var condition = new FormatConditionRuleValue();
                condition.Appearance.BackColor = System.Drawing.Color.Silver;
                condition.Appearance.ForeColor = System.Drawing.Color.Black;
                condition.Condition = FormatCondition.Equal;
                condition.Value1 = true;

                var formatRule = new GridFormatRule();
                formatRule.Rule = condition;
                formatRule.Column = gridView.Columns["Precteno"];
                formatRule.ApplyToRow = true;

                gridView.FormatRules.Add(formatRule);
            }
        }
        #endregion

        #region Grid

        public override meltaRex.UserControls.OldCustomControls.NctsGridControl Grid
        {
            // This module has no NctsGridControl; callers reach its grid through GridM.
            get { return null; }
        }

        public override ModulGrid GridM
        {
            get { return GridSeznamZprav; }
        }

        internal override void NactiSeznam(SeznamIdEventArgs sa = null)
        {
            NactiSeznamZprav(sa);
        }

        public void NactiSeznamZprav(SeznamIdEventArgs sa = null)
        {
            // Calls can arrive from other threads, so the method re-enters itself through Invoke
            // with the same argument, and the rest runs on the control's thread.
            if (GridSeznamZprav.InvokeRequired)
            {
                Invoke(new MainController.ThreadSafetyDelegate(NactiSeznamZprav), sa);
                return;
            }
            
            // Nothing is loaded when the main controller holds no message grid.
            if (mc.GridSeznamZprav == null)
                return;

            // With no arguments or an Id of -1 the whole list is reloaded. Only Novy, Smazani and
            // Zmena with a real id take the single-record path; every other operation type falls
            // through to the full reload. The full reload passes the user id, the user's saved
            // message filter, and the selected ids, but only when showSelected is on (null
            // otherwise).
            if (sa != null && sa.Id != -1)
            {
                if (sa.typOperace == TypOperace.Novy || sa.typOperace == TypOperace.Smazani ||
                    sa.typOperace == TypOperace.Zmena)
                {
                    // Přenačtení záznamu o změněné zprávě v gridu seznamu zpráv
                    var prislusnyUzivatelId = Queries.RefreshGridZprava(sa.Id);

                    // The focused handle is saved before Reload so the cursor can return to the
                    // same row position. Restoring it may throw after the list has changed, and
                    // that exception is swallowed.
                    var currentHandle = mc.GridSeznamZprav.FocusedRowHandle;
                    GridSeznamZprav.Reload(true);
                    try
                    {
                        mc.GridSeznamZprav.FocusedRowHandle = currentHandle;
                    }
                    catch
                    {
                        // Do simple nothing
                    }

                    // Pouze zprávu aktuálního uživatele nastavím jako označenou v seznamu
                    if (sa.typOperace == TypOperace.Zmena && mc.Uživatel.Id == prislusnyUzivatelId)
                    {
                        // Focus moves to the changed message only for a Zmena on a message whose
                        // owner, as returned by RefreshGridZprava, is the current user; the view
                        // then scrolls to the focused row.
                        GridSeznamZprav.SetFocusedRowById(sa.Id);
                        this.GridSeznamZprav.gridView.TopRowIndex = mc.GridSeznamZprav.FocusedRowHandle;
                    }
                    // The single-record path ends here, so the full data-source rebuild below does
                    // not run.
                    return;
                }
            }
            // Seznam zpráv - načtu data
            GridSeznamZprav.DataSource = Queries.ZpravaSource(
                Uživatel.Id,
                Uživatel.Nastavení.FiltrZprav,
                mc.GridSeznamZprav.showSelected ? mc.GridSeznamZprav.selectedId : null);

        }

        /// <summary>
        /// Base key handling runs first. Delete then calls the controller's delete and Enter opens
        /// the focused message; both need at least one data row and a focused data row. An
        /// ApplicationException from opening is shown in a message box, and other exceptions
        /// propagate.
        /// </summary>
        void SeznamZpráv_KeyDown(object sender, KeyEventArgs ea)
        {
            base.Grid_KeyDown(ea);
            if (ea.KeyCode == Keys.Delete)
            {
                if (GridSeznamZprav.DataRowCount > 0 && GridSeznamZprav.FocusedDataRow != null)
                {
                    _modulController.OnSmazat();
                }
            }
            else if (ea.KeyCode == Keys.Return)
            {
                if (GridSeznamZprav.DataRowCount > 0 && GridSeznamZprav.FocusedDataRow != null)
                {
                    try
                    {
                        mc.ZobrazZprávu(GridSeznamZprav.FocusedId);
                    }
                    catch (ApplicationException ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }
        #endregion

        #region Upravit kód pomocí editoru

        /// <summary>
        /// Uvolňuje prostředky, které používá, a povoluje a uvolňuje spravované prostředky.
        /// </summary>
        /// <param name="disposing">Hodnota true, pokud se mají spravované prostředky uvolnit; v opačném případě hodnota false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Kód, který generuje Návrhář komponent

		/// <summary>
		/// Creates the ModulGrid and attaches its double-click, key-down and mouse-up handlers.
		/// BeginInit and EndInit on gridControl defer the grid's initialization until its
		/// properties are set.
		/// </summary>
		private void InitializeComponent()
		{
            this.GridSeznamZprav = new meltaRex.UserControls.ModulGrid();
            ((System.ComponentModel.ISupportInitialize)(this.GridSeznamZprav.gridControl)).BeginInit();
            this.SuspendLayout();
            // 
            // GridSeznamZprav
            // 
            this.GridSeznamZprav.Location = new System.Drawing.Point(0, 0);
            this.GridSeznamZprav.Name = "SeznamZpráv";
            this.GridSeznamZprav.Size = new System.Drawing.Size(502, 310);
            this.GridSeznamZprav.TabIndex = 0;
            this.GridSeznamZprav.DoubleClickRow += new System.EventHandler(this.SeznamZpráv_DoubleClickRow);
            this.GridSeznamZprav.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SeznamZpráv_KeyDown);
            this.GridSeznamZprav.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SeznamZpráv_MouseUp);
            // 
            // XucModulZpravy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridSeznamZprav);
            this.Name = "XucModulZpravy";
            ((System.ComponentModel.ISupportInitialize)(this.GridSeznamZprav.gridControl)).EndInit();
            this.ResumeLayout(false);

		}


        /// <summary>
        /// Returns early when the view has no columns, or when the Typ column is missing or hidden;
        /// the field-name match ignores case.
        /// </summary>
        public void InitTypeIcons()
        {
            if (GridSeznamZprav?.gridView == null || GridSeznamZprav.gridView.Columns.Count == 0)
                return;

            // Vyhledat ColumnView typu GridColumn gridView.Columns
            var typeColumn = GridSeznamZprav.gridView.Columns.Cast<GridColumn>()
                .FirstOrDefault(c => string.Equals(c.FieldName, "Typ", StringComparison.OrdinalIgnoreCase));

            if (typeColumn == null || typeColumn.Visible == false)
                return;           
            
            // Nastavit zarovnání na střed
            typeColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

            // Vytvoř ImageComboBox s barevnými kruhy místo textů
            CreateTypeFilterRepository();

            // Nastav kolonu, aby používala toto repository
            typeColumn.ColumnEdit = repositoryItemTypFilter;

            // Přidej handler pro odstranění textů a zobrazení jen barevného kruhu
            GridSeznamZprav.gridView.CustomDrawCell -= GridView1_CustomDrawCell;
            // The handler is removed before it is added, so CustomDrawCell stays subscribed once,
            // however many data-source changes call this method.
            GridSeznamZprav.gridView.CustomDrawCell += GridView1_CustomDrawCell;
        }

        /// <summary>
        /// Each item maps a Typ value to an image index, from value 1 at index 0 to value 5 at
        /// index 4; a cell value of 3, for example, matches "Chyba" and the third circle. Each call
        /// adds the new item to gridControl.RepositoryItems.
        /// </summary>
        private void CreateTypeFilterRepository()
        {
            repositoryItemTypFilter = new RepositoryItemImageComboBox();

            // Vytvoř ImageList s barevnými kruhy
            repositoryItemTypFilter.SmallImages = CreateTypeImageList();
            repositoryItemTypFilter.GlyphAlignment = HorzAlignment.Center;

            // Přidej položky jednotlivých typů
            repositoryItemTypFilter.Items.AddRange(new ImageComboBoxItem[]
            {
                new ImageComboBoxItem("Info", 1, 0),
                new ImageComboBoxItem("Varování", 2, 1),
                new ImageComboBoxItem("Chyba", 3, 2),
                new ImageComboBoxItem("Úspěch", 4, 3),
                new ImageComboBoxItem("Průběh", 5, 4),
            });

            // Přidat repository item do gridControl
            GridSeznamZprav.gridControl.RepositoryItems.Add(repositoryItemTypFilter);
        }

        /// <summary>
        /// The image order must match the combo item indices: index 0 holds the circle for type 1,
        /// up to index 4 for type 5.
        /// </summary>
        private ImageList CreateTypeImageList()
        {
            var imageList = new ImageList
            {
                ImageSize = new Size(16, 16),
                ColorDepth = ColorDepth.Depth32Bit
            };

            // Přidej pouze kruh (bez textu)
            imageList.Images.Add(CreateCircleIcon(GetColorForType(1))); // Info
            imageList.Images.Add(CreateCircleIcon(GetColorForType(2))); // Varování
            imageList.Images.Add(CreateCircleIcon(GetColorForType(3))); // Chyba
            imageList.Images.Add(CreateCircleIcon(GetColorForType(4))); // Úspěch
            imageList.Images.Add(CreateCircleIcon(GetColorForType(5))); // Průběh

            return imageList;
        }

        /// <summary>
        /// Draws a 12-pixel circle at offset 2 inside a transparent 16x16 bitmap. The circle is
        /// filled with the given color and outlined in the darker shade from ControlPaint.Dark.
        /// </summary>
        private Bitmap CreateCircleIcon(Color color)
        {
            var bitmap = new Bitmap(16, 16);
            using (var graphics = Graphics.FromImage(bitmap))
            {
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                graphics.Clear(Color.Transparent);

                using (var brush = new SolidBrush(color))
                using (var pen = new Pen(ControlPaint.Dark(color)))
                {
                    graphics.FillEllipse(brush, 2, 2, 12, 12);
                    graphics.DrawEllipse(pen, 2, 2, 12, 12);
                }
            }
            return bitmap;
        }

        /// <summary>
        /// Takes over painting for Typ data cells so that only a centered circle appears, without
        /// the editor's text.
        /// </summary>
        private void GridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Zpracuj pouze kolonu Typ
            if (e.Column == null || !string.Equals(e.Column.FieldName, "Typ", StringComparison.OrdinalIgnoreCase))
                return;

            // Negative row handles mark non-data rows such as group rows; they keep the default
            // drawing.
            if (e.RowHandle < 0)
                return;

            // Převzít vykreslování
            e.Handled = true;
            // Setting Handled suppresses the default content, so the background is painted here
            // before the circle is drawn.
            e.Appearance.DrawBackground(e.Cache, e.Bounds);

            // Zjisti hodnotu typu
            int typeValue = 0;
            // A null or non-numeric value becomes 0, which GetColorForType sends to its default
            // branch.
            if (e.CellValue != null)
                if (!int.TryParse(e.CellValue.ToString(), out typeValue))
                    typeValue = 0;

            var color = GetColorForType(typeValue);

            // Vypočti pozici kruhu ve středu
            var circleSize = Math.Min(e.Bounds.Height - 6, 16);
            // The diameter is the row height minus 6, capped at 16. For a 20-pixel row that gives
            // min(14, 16) = 14; in a 60-pixel-wide cell at X = 100 the circle then starts at 100 +
            // (60 - 14) / 2 = 123. Integer division rounds odd offsets down.
            var circleX = e.Bounds.X + (e.Bounds.Width - circleSize) / 2;
            var circleY = e.Bounds.Y + (e.Bounds.Height - circleSize) / 2;
            var circleRect = new RectangleF(circleX, circleY, circleSize, circleSize);

            // Vykresli barevný kruh
            using (var brush = new SolidBrush(color))
            using (var pen = new Pen(ControlPaint.Dark(color)))
            {
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                e.Graphics.FillEllipse(brush, circleRect);
                e.Graphics.DrawEllipse(pen, circleRect);
            }
        }

        /// <summary>
        /// Unknown types, including 0 from an unparsable cell, fall back to the same color as type
        /// 1.
        /// </summary>
        private Color GetColorForType(int type)
        {
            switch (type)
            {
                case 1: return ColorTranslator.FromHtml("#3498db"); // Info - modrá
                case 2: return ColorTranslator.FromHtml("#f39c12"); // Varování - oranžová
                case 3: return ColorTranslator.FromHtml("#e74c3c"); // Chyba - červená
                case 4: return ColorTranslator.FromHtml("#27ae60"); // Úspěch - zelená
                case 5: return ColorTranslator.FromHtml("#9b59b6"); // Průběh - fialová
                default: return ColorTranslator.FromHtml("#3498db"); // Default - modrá
            }
        }

        /// <summary>
        /// The labels match the combo item descriptions for types 1 to 5; any other value yields an
        /// empty string.
        /// </summary>
        private string GetLabelForType(int type)
        {
            switch (type)
            {
                case 1: return "Info";
                case 2: return "Varování";
                case 3: return "Chyba";
                case 4: return "Úspěch";
                case 5: return "Průběh";
                default: return string.Empty;
            }
        }
		#endregion

		#endregion
	}
}

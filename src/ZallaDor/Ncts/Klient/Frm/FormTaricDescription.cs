/*
 * Shows a read-only grid of previously used TARIC codes and descriptions, loaded through a
 * DevExpress server-mode source built on a query that takes an owner id and a document type. The
 * constructor builds the controls first and then loads the data. Toggling the owner checkbox
 * rebuilds the source using the owner and document type stored by the constructor. A double click
 * or Enter on a valid column, or the use button, closes the dialog with OK, and the caller then
 * reads TaricCode and Description from the focused row. The old-list button also returns OK but
 * sets ShowOldForm first.
 */
#region Using

using System;
using DevExpress.Data.Filtering;
using ZallaDor.PostLine.DataEF.Models;
using DevExpress.Data;
using CommonData;
using ZallaDor.Ncts.Klient;
using ZallaDor.Common;

#endregion

namespace ZallaDor.Ncts.Klient.Frm
{
    #region Namespace

	using DevExpress.Data.Linq;
	using System;

	#endregion

	public class FormTaricDescription : DevExpress.XtraEditors.XtraForm
    {
        #region Members
        /// <summary>
        /// A new instance is created on every load, and the grid's DataSource is pointed at the
        /// newest one.
        /// </summary>
        private DevExpress.Data.Linq.EntityServerModeSource linqSS;
        /// <summary>
        /// Kept together with _typDokladu so the checkbox handler can reload with the same
        /// arguments the constructor received.
        /// </summary>
        private long? _vlastnikId;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridTaricCodeDescription;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTaricCodeDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        private DevExpress.XtraEditors.SimpleButton btnPouzit;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.XtraGrid.Columns.GridColumn gcTaricCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcTaricDescription;
        /// <summary>
        /// Starts checked because the designer sets its EditValue to true.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit cePouzeMoje;
        private DevExpress.XtraGrid.Columns.GridColumn gcTaricKod;
        private DevExpress.XtraGrid.Columns.GridColumn gcPopis;
        private DevExpress.XtraGrid.Columns.GridColumn colKod;
        private DevExpress.XtraGrid.Columns.GridColumn colPopis;
        private DevExpress.XtraEditors.SimpleButton btnUseOldForm;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;

        #endregion
        /// <summary>
        /// Set only by the old-list button and never reset here, so a form instance should be shown
        /// once.
        /// </summary>
        public bool ShowOldForm { get; set; }
        /// <summary>
        /// Vyplněný kód Taric
        /// </summary>
        public string TaricCode
        {
            // Returns null when no row is focused. The code is trimmed, but Description is
            // returned as stored.
            get { return gvTaricCodeDescription.GetFocusedRowCellValue("TaricCode")?.ToString()?.Trim(); }
        }

        /// <summary>
        /// Vyplněný popis Taric kódu
        /// </summary>
        public string Description
        {
            // Returns null when no row is focused.
            get { return gvTaricCodeDescription.GetFocusedRowCellValue("Description")?.ToString(); }
        }

        /// <summary>
        /// Konstruktor - nová verze objektu FormTaricDescription
        /// </summary>
        /// <param name="vlastnikId"></param>
        /// <param name="typDokladu"></param>
        private TypDokladu _typDokladu = TypDokladu.Oznameni;
        public FormTaricDescription(long? vlastnikId, TypDokladu typDokladu)
        {
            // Must run before NactiTaricKodPopis, which reads cePouzeMoje.Checked.
            InitializeComponent();
            _vlastnikId = vlastnikId;
            _typDokladu = typDokladu;
            NactiTaricKodPopis(vlastnikId, typDokladu);
        }

        /// <summary>
        /// Wired to the grid control's DoubleClick event, so a double click only counts when the
        /// view has a valid focused column.
        /// </summary>
        private void gridTaricCodeDescription_DoubleClick(object sender, EventArgs e)
        {
            // With no valid focused column, the double click leaves the dialog open.
            if (gvTaricCodeDescription.FocusedColumn == null || gvTaricCodeDescription.FocusedColumn.AbsoluteIndex < 0) return;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
        /// <summary>
        /// Each call builds a fresh source, so nothing from an earlier owner filter carries over.
        /// </summary>
        private void NactiTaricKodPopis(long? vlastnikId = null, TypDokladu typDokladu = TypDokladu.Oznameni)
        {
            linqSS = new DevExpress.Data.Linq.EntityServerModeSource();
            // Server mode pages and sorts on the server and needs a unique key per row to identify
            // records.
            linqSS.KeyExpression = "Id";
            // The element type must match the entity type returned by the queryable source, or
            // server mode cannot map rows to fields.
            linqSS.ElementType = typeof(ucsTaricDescriptionHistory);
            // With "Pouze MOJE" unchecked, null is passed as the owner, so entries from all owners
            // are listed. The designer starts the box checked, so the first load is filtered by
            // owner.
            linqSS.QueryableSource = ZallaDor.PostLine.DataEF.Queries.ucsTaricDescriptionHistory(cePouzeMoje.Checked ? vlastnikId : null, typDokladu);
            // Newest entries are listed first.
            linqSS.DefaultSorting = "LastChange DESC";
            // Assigning a new source makes the grid fetch its rows again from the server.
            gridTaricCodeDescription.DataSource = linqSS;
        }

        private void cePouzeMoje_CheckedChanged(object sender, EventArgs e)
        {
            // Builds a new server-mode source each time the box is toggled, so the query is re-run
            // with the new owner filter.
            NactiTaricKodPopis(_vlastnikId, _typDokladu);
        }

        private void btnShowOldForm_Click(object sender, EventArgs e)
        {
            // This path also returns OK, so the caller must check ShowOldForm before reading
            // TaricCode or Description.
            ShowOldForm = true;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void gridTaricCodeDescription_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)System.Windows.Forms.Keys.Enter)//Dojde k dvojkliku na něco v datagridu, proto se handluje Enter
            {
                // Enter with no valid focused column is left unhandled and the dialog stays open.
                if (gvTaricCodeDescription.FocusedColumn == null || gvTaricCodeDescription.FocusedColumn.AbsoluteIndex < 0) return;
                // Marking the key handled stops the grid from processing this Enter further once
                // it has closed the dialog.
                e.Handled = true;
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }

        private void gridTaricCodeDescription_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == System.Windows.Forms.Keys.F)
            {
                // Handling Ctrl+F here keeps the grid from also acting on the keystroke.
                e.Handled = true;
                // Deferred with BeginInvoke so the find panel opens after the current key event
                // has finished processing.
                BeginInvoke(new System.Action(() => gvTaricCodeDescription.ShowFindPanel()));
                BeginInvoke(new System.Action(() => gvTaricCodeDescription.ShowFindPanel()));
            }
        }

        #region Designer

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base form dispose its
        /// child controls.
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
        /// Two columns are added to the view, bound to TaricCode and Description. Description uses
        /// a wrapping memo editor, and because RowAutoHeight is on, rows grow to fit long text. The
        /// find panel stays visible at all times. The use and old-list buttons carry DialogResult
        /// OK, and Storno is the form's CancelButton, so Escape closes the dialog with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridTaricCodeDescription = new DevExpress.XtraGrid.GridControl();
            this.gvTaricCodeDescription = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcTaricKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPopis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPopis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btnPouzit = new DevExpress.XtraEditors.SimpleButton();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.cePouzeMoje = new DevExpress.XtraEditors.CheckEdit();
            this.btnUseOldForm = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridTaricCodeDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTaricCodeDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cePouzeMoje.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridTaricCodeDescription
            // 
            this.tablePanel1.SetColumn(this.gridTaricCodeDescription, 0);
            this.gridTaricCodeDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTaricCodeDescription.Location = new System.Drawing.Point(3, 3);
            this.gridTaricCodeDescription.MainView = this.gvTaricCodeDescription;
            this.gridTaricCodeDescription.Name = "gridTaricCodeDescription";
            this.tablePanel1.SetRow(this.gridTaricCodeDescription, 0);
            this.gridTaricCodeDescription.Size = new System.Drawing.Size(924, 447);
            this.gridTaricCodeDescription.TabIndex = 5;
            this.gridTaricCodeDescription.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTaricCodeDescription});
            this.gridTaricCodeDescription.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.gridTaricCodeDescription.DoubleClick += new System.EventHandler(this.gridTaricCodeDescription_DoubleClick);
            this.gridTaricCodeDescription.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridTaricCodeDescription_KeyPress);
            this.gridTaricCodeDescription.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridTaricCodeDescription_KeyDown);
            // 
            // gvTaricCodeDescription
            // 
            this.gvTaricCodeDescription.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcTaricKod,
            this.gcPopis});
            this.gvTaricCodeDescription.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvTaricCodeDescription.GridControl = this.gridTaricCodeDescription;
            this.gvTaricCodeDescription.Name = "gvTaricCodeDescription";
            this.gvTaricCodeDescription.OptionsBehavior.Editable = false;
            this.gvTaricCodeDescription.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTaricCodeDescription.OptionsFind.AlwaysVisible = true;
            this.gvTaricCodeDescription.OptionsView.RowAutoHeight = true;
            this.gvTaricCodeDescription.OptionsView.ShowAutoFilterRow = true;
            this.gvTaricCodeDescription.OptionsView.ShowGroupPanel = true;
            // 
            // gcTaricKod
            // 
            this.gcTaricKod.Caption = "Kód TARIC";
            this.gcTaricKod.FieldName = "TaricCode";
            this.gcTaricKod.Name = "gcTaricKod";
            this.gcTaricKod.Visible = true;
            this.gcTaricKod.VisibleIndex = 0;
            this.gcTaricKod.Width = 110;
            // 
            // gcPopis
            // 
            this.gcPopis.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcPopis.Caption = "Popis";
            this.gcPopis.FieldName = "Description";
            this.gcPopis.Name = "gcPopis";
            this.gcPopis.Visible = true;
            this.gcPopis.VisibleIndex = 1;
            this.gcPopis.Width = 789;
            this.gcPopis.ColumnEdit = this.repositoryItemMemoEdit1;
            // 
            // colKod
            // 
            this.colKod.Caption = "Taric kód";
            this.colKod.FieldName = "TaricKod";
            this.colKod.Name = "colKod";
            this.colKod.Visible = true;
            this.colKod.VisibleIndex = 0;
            this.colKod.Width = 80;
            // 
            // colPopis
            // 
            this.colPopis.Caption = "Popis";
            this.colPopis.FieldName = "Popis";
            this.colPopis.Name = "colPopis";
            this.colPopis.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colPopis.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colPopis.Visible = true;
            this.colPopis.VisibleIndex = 1;
            this.colPopis.Width = 819;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.repositoryItemMemoEdit1.WordWrap = true;
            this.repositoryItemMemoEdit1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            // 
            // btnStorno
            // 
            this.btnStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanel2.SetColumn(this.btnStorno, 5);
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(833, 4);
            this.btnStorno.Name = "btnStorno";
            this.tablePanel2.SetRow(this.btnStorno, 0);
            this.btnStorno.Size = new System.Drawing.Size(88, 24);
            this.btnStorno.TabIndex = 6;
            this.btnStorno.Text = "Storno";
            // 
            // btnPouzit
            // 
            this.btnPouzit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanel2.SetColumn(this.btnPouzit, 4);
            this.btnPouzit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnPouzit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnPouzit.Location = new System.Drawing.Point(736, 4);
            this.btnPouzit.Name = "btnPouzit";
            this.tablePanel2.SetRow(this.btnPouzit, 0);
            this.btnPouzit.Size = new System.Drawing.Size(91, 24);
            this.btnPouzit.TabIndex = 7;
            this.btnPouzit.Text = "Použít";
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tablePanel1.Controls.Add(this.tablePanel2);
            this.tablePanel1.Controls.Add(this.gridTaricCodeDescription);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(930, 492);
            this.tablePanel1.TabIndex = 8;
            // 
            // tablePanel2
            // 
            this.tablePanel1.SetColumn(this.tablePanel2, 0);
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 1F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F)});
            this.tablePanel2.Controls.Add(this.cePouzeMoje);
            this.tablePanel2.Controls.Add(this.btnPouzit);
            this.tablePanel2.Controls.Add(this.btnStorno);
            this.tablePanel2.Controls.Add(this.btnUseOldForm);
            this.tablePanel2.Location = new System.Drawing.Point(3, 456);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel1.SetRow(this.tablePanel2, 1);
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 100F)});
            this.tablePanel2.Size = new System.Drawing.Size(924, 33);
            this.tablePanel2.TabIndex = 6;
            // 
            // cePouzeMoje
            // 
            this.tablePanel2.SetColumn(this.cePouzeMoje, 0);
            this.cePouzeMoje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cePouzeMoje.EditValue = true;
            this.cePouzeMoje.Location = new System.Drawing.Point(6, 3);
            this.cePouzeMoje.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.cePouzeMoje.Name = "cePouzeMoje";
            this.cePouzeMoje.Properties.Caption = "Pouze MOJE";
            this.tablePanel2.SetRow(this.cePouzeMoje, 0);
            this.cePouzeMoje.Size = new System.Drawing.Size(90, 27);
            this.cePouzeMoje.TabIndex = 13;
            this.cePouzeMoje.CheckedChanged += new System.EventHandler(this.cePouzeMoje_CheckedChanged);
            // 
            // btnUseOldForm
            // 
            this.btnUseOldForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanel2.SetColumn(this.btnUseOldForm, 2);
            this.btnUseOldForm.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnUseOldForm.Location = new System.Drawing.Point(532, 4);
            this.btnUseOldForm.Name = "btnUseOldForm";
            this.tablePanel2.SetRow(this.btnUseOldForm, 0);
            this.btnUseOldForm.Size = new System.Drawing.Size(172, 24);
            this.btnUseOldForm.TabIndex = 7;
            this.btnUseOldForm.Text = "Vybrat ze starého seznamu";
            this.btnUseOldForm.Click += new System.EventHandler(this.btnShowOldForm_Click);
            // 
            // FormTaricDescription
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(930, 492);
            this.Controls.Add(this.tablePanel1);
            this.Name = "FormTaricDescription";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Historie použitých popisů ke kódu Taric";
            ((System.ComponentModel.ISupportInitialize)(this.gridTaricCodeDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTaricCodeDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cePouzeMoje.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

/*
 * Base dialog for a user-managed lookup list: a read-only grid of rows keyed by an integer "Id"
 * column, with add, edit, delete and import buttons whose handlers are empty virtual hooks for
 * subclasses. A subclass declares columns with PřidejSloupec, then loads data with NaplňSeznam,
 * which refocuses a given Id and enables Použít only when rows exist. Double-click or Enter on a
 * focused row goes through ItemActivate, which either closes the dialog with OK or calls the edit
 * hook.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace CommonForms
{
	public class XtraUzivatelskyCiselnikForm : XtraForm
	{
		private System.ComponentModel.IContainer components;
		protected DevExpress.XtraEditors.SimpleButton btnPřidat;
		protected DevExpress.XtraEditors.SimpleButton btnSmazat;
		protected DevExpress.XtraEditors.SimpleButton btnImport;
		protected DevExpress.XtraEditors.SimpleButton btnUpravit;
		public DevExpress.XtraEditors.SimpleButton btnPoužít;
		public DevExpress.XtraEditors.SimpleButton btnStorno;
		protected DevExpress.XtraGrid.GridControl gridControl1;
		protected DevExpress.XtraGrid.Views.Grid.GridView Seznam;
		protected System.Windows.Forms.TableLayoutPanel panelActionButtons;
		/// <summary>
		/// Set only by the two-argument constructor. It chooses whether activating a row confirms
		/// the dialog or triggers the edit hook.
		/// </summary>
		bool _výběrNaEnter;
		bool _importButtonVisible;

		public XtraUzivatelskyCiselnikForm()
		{
			InitializeComponent();
		}

		public XtraUzivatelskyCiselnikForm(bool výběrNaEnter, bool importButtonVisible)
		{
			_importButtonVisible = importButtonVisible;
			_výběrNaEnter = výběrNaEnter;
			InitializeComponent();
			btnImport.Visible = _importButtonVisible;
		}

		/// <summary>
		/// -1 means no data row is focused. Otherwise the row's "Id" is cast to int, so that column
		/// must hold int values.
		/// </summary>
		public int VybranéId
		{
			get
			{
				if (Seznam.FocusedRowHandle >= 0)
					return (int)Seznam.GetDataRow(Seznam.FocusedRowHandle)["Id"];
				else
					return -1;
			}
		}

		void ItemActivate()
		{
			if (_výběrNaEnter)
				DialogResult = DialogResult.OK;
			else
				OnUpravitClick(this, EventArgs.Empty);
		}

        private PanelControl panelControl1;
        /// <summary>
        /// Requested width per column name. Add throws on a repeated name, so each column can be
        /// declared once.
        /// </summary>
        Dictionary<string, int> _ColumnWidths = new Dictionary<string, int>();

        protected void PřidejSloupec(string názevDatovéhoSloupce, string popis, int visibleIndex, int width = 0)
		{
			// zkontrolujem parametry
			if (názevDatovéhoSloupce == null)
				throw new ArgumentNullException("názevDatovéhoSloupce");
			if (popis == null)
				throw new ArgumentNullException("popis");

            _ColumnWidths.Add(názevDatovéhoSloupce, width);

            // vytvořím sloupec v mřížce
            DevExpress.XtraGrid.Columns.GridColumn sloupec = new DevExpress.XtraGrid.Columns.GridColumn();
			sloupec.FieldName = názevDatovéhoSloupce;
			sloupec.Name = názevDatovéhoSloupce;
			sloupec.ColumnEditName = názevDatovéhoSloupce;
			sloupec.Caption = popis;
			sloupec.Visible = true;
			sloupec.VisibleIndex = visibleIndex;

			sloupec.AppearanceCell.Options.UseTextOptions = true;
			sloupec.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;

			sloupec.AppearanceHeader.Options.UseTextOptions = true;
			sloupec.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;

			// A positive width pins the column by setting equal minimum and maximum; 0 leaves it
			// unconstrained.
			if (width > 0)
			{
				sloupec.MinWidth = width;
				sloupec.MaxWidth = width;
			}

			Seznam.Columns.Add(sloupec);
		}

		public void NaplňSeznam(DataTable dt)
		{
			// The focused Id is read before the data source is replaced, so the same record is
			// refocused after a reload. It is -1 when nothing is focused.
			NaplňSeznam(dt, (Seznam.FocusedRowHandle >= 0)? (int)Seznam.GetDataRow(Seznam.FocusedRowHandle)["Id"] : -1);
		}

		public void NaplňSeznam(DataTable dt, int id)
		{
			// naplním seznam daty
			gridControl1.DataSource = dt;

			// roztáhnu šířku sloupců
			Seznam.BestFitColumns();

            // This runs after BestFitColumns, so pinned widths constrain the fit. Then the limits
            // on every registered column are cleared to 0.
            if (_ColumnWidths.Count > 0)
            {
                foreach (var item in _ColumnWidths)
                {
                    Seznam.Columns[item.Key].MinWidth = 0;
                    Seznam.Columns[item.Key].MaxWidth = 0;
                }
            }

            // pokus se najít dané id
            if (id >= 0)
            {
                // Scans row handles 0 to RowCount - 1 and focuses the first match. If the Id is
                // absent, focus stays where the grid put it.
                int pocetŘádků = Seznam.RowCount;
				for (int i = 0; i < pocetŘádků; ++i)
				{
					if ((int)Seznam.GetDataRow(i)["Id"] == id)
					{
						Seznam.SelectRow(i);
						Seznam.FocusedRowHandle = i;
						break;
					}
				}
			}

            if (Seznam.RowCount == 0)
            {
                btnPoužít.Enabled = false;
            }
            else
            {
                btnPoužít.Enabled = true;
            }
        }

		protected virtual void OnPřidatClick(object sender, EventArgs ea)
		{
		}

		protected virtual void OnUpravitClick(object sender, EventArgs ea)
		{
		}

		protected virtual void OnSmazatClick(object sender, EventArgs ea)
		{
		}

		protected virtual void OnImportClick(object sender, EventArgs ea)
		{
		}

		private void gridView1_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
		{
			// pokud uživatel nejvybral žádný řádek, nemám na co kliknout
			if (e.Clicks > 1)
				if (Seznam.FocusedRowHandle >= 0)
					ItemActivate();
		}

		private void gridView1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (Seznam.FocusedRowHandle >= 0)
				if (e.KeyCode == Keys.Return)
					ItemActivate();
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing && ( components != null) )
				components.Dispose();

			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// The four action buttons sit in columns 1 to 4 of a table whose two outer columns share
		/// the spare width. Použít returns OK and is the AcceptButton, and Storno returns Cancel.
		/// The grid's RowClick and KeyDown are wired to the handlers above.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnPoužít = new DevExpress.XtraEditors.SimpleButton();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.Seznam = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.panelActionButtons = new System.Windows.Forms.TableLayoutPanel();
			this.btnPřidat = new DevExpress.XtraEditors.SimpleButton();
			this.btnSmazat = new DevExpress.XtraEditors.SimpleButton();
			this.btnImport = new DevExpress.XtraEditors.SimpleButton();
			this.btnUpravit = new DevExpress.XtraEditors.SimpleButton();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seznam)).BeginInit();
			this.panelActionButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnPoužít
			// 
			this.btnPoužít.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnPoužít.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnPoužít.Location = new System.Drawing.Point(164, 52);
			this.btnPoužít.Name = "btnPoužít";
			this.btnPoužít.Size = new System.Drawing.Size(75, 23);
			this.btnPoužít.TabIndex = 5;
			this.btnPoužít.Text = "Použít";
			// 
			// btnStorno
			// 
			this.btnStorno.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(245, 52);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 23);
			this.btnStorno.TabIndex = 6;
			this.btnStorno.Text = "Storno";
			// 
			// gridControl1
			// 
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl1.Location = new System.Drawing.Point(0, 0);
			this.gridControl1.MainView = this.Seznam;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(332, 294);
			this.gridControl1.TabIndex = 7;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Seznam});
			// 
			// Seznam
			// 
			this.Seznam.GridControl = this.gridControl1;
			this.Seznam.Name = "Seznam";
			this.Seznam.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.Seznam.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.Seznam.OptionsBehavior.Editable = false;
			this.Seznam.OptionsBehavior.ReadOnly = true;
			this.Seznam.OptionsCustomization.AllowGroup = false;
			this.Seznam.OptionsNavigation.AutoFocusNewRow = true;
			this.Seznam.OptionsView.ColumnAutoWidth = false;
			this.Seznam.OptionsView.ShowAutoFilterRow = true;
			this.Seznam.OptionsView.ShowGroupPanel = false;
			this.Seznam.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView1_RowClick);
			this.Seznam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
			// 
			// panelActionButtons
			// 
			this.panelActionButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panelActionButtons.ColumnCount = 6;
			this.panelActionButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.panelActionButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.panelActionButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.panelActionButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.panelActionButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.panelActionButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.panelActionButtons.Controls.Add(this.btnPřidat, 1, 0);
			this.panelActionButtons.Controls.Add(this.btnSmazat, 3, 0);
			this.panelActionButtons.Controls.Add(this.btnUpravit, 2, 0);
			this.panelActionButtons.Controls.Add(this.btnImport, 4, 0);
			this.panelActionButtons.Location = new System.Drawing.Point(19, 14);
			this.panelActionButtons.Name = "panelActionButtons";
			this.panelActionButtons.RowCount = 1;
			this.panelActionButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.panelActionButtons.Size = new System.Drawing.Size(308, 28);
			this.panelActionButtons.TabIndex = 8;
			// 
			// btnPřidat
			// 
			this.btnPřidat.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnPřidat.Location = new System.Drawing.Point(7, 3);
			this.btnPřidat.Name = "btnPřidat";
			this.btnPřidat.Size = new System.Drawing.Size(69, 22);
			this.btnPřidat.TabIndex = 9;
			this.btnPřidat.Text = "Přidat";
			this.btnPřidat.Click += new System.EventHandler(this.OnPřidatClick);
			// 
			// btnSmazat
			// 
			this.btnSmazat.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnSmazat.Location = new System.Drawing.Point(157, 3);
			this.btnSmazat.Name = "btnSmazat";
			this.btnSmazat.Size = new System.Drawing.Size(69, 22);
			this.btnSmazat.TabIndex = 11;
			this.btnSmazat.Text = "Smazat";
			this.btnSmazat.Click += new System.EventHandler(this.OnSmazatClick);
			// 
			// btnImport
			// 
			this.btnImport.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnImport.Location = new System.Drawing.Point(232, 3);
			this.btnImport.Name = "btnImport";
			this.btnImport.Size = new System.Drawing.Size(69, 22);
			this.btnImport.TabIndex = 12;
			this.btnImport.Text = "Import";
			this.btnImport.Click += new System.EventHandler(this.OnImportClick);
			// 
			// btnUpravit
			// 
			this.btnUpravit.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnUpravit.Location = new System.Drawing.Point(82, 3);
			this.btnUpravit.Name = "btnUpravit";
			this.btnUpravit.Size = new System.Drawing.Size(69, 22);
			this.btnUpravit.TabIndex = 10;
			this.btnUpravit.Text = "Upravit";
			this.btnUpravit.Click += new System.EventHandler(this.OnUpravitClick);
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.panelActionButtons);
			this.panelControl1.Controls.Add(this.btnStorno);
			this.panelControl1.Controls.Add(this.btnPoužít);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl1.Location = new System.Drawing.Point(0, 294);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(332, 87);
			this.panelControl1.TabIndex = 9;
			// 
			// XtraUzivatelskyCiselnikForm
			// 
			this.AcceptButton = this.btnPoužít;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(332, 381);
			this.Controls.Add(this.gridControl1);
			this.Controls.Add(this.panelControl1);
			this.MinimizeBox = false;
			this.Name = "XtraUzivatelskyCiselnikForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Uživatelský číselník";
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Seznam)).EndInit();
			this.panelActionButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

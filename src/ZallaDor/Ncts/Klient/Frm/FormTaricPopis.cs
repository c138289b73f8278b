/*
 * Asks the server for matching history rows through NactiHistorieTaricKodPopis when the dialog
 * opens and on each search, and binds whatever it returns to a two-column grid. A search runs on
 * the Hledat button or on Enter in either filter box, then moves focus to the grid. There, Enter,
 * a double click or Použít confirm through Vyber, and TaricKod and Popis read the focused row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.Frm
{
	/// <summary>
	/// Výběr z historie kódů TARIC a popisů zboží: lists what the server returns for the entered
	/// code and description (NactiHistorieTaricKodPopis, empty filters list all). The focused row
	/// is the result; Enter or a double click picks it.
	/// </summary>
	public class FormTaricPopis : XtraForm
	{
		/// <summary>
		/// Used during construction, because the constructor loads the first list. A null
		/// connection fails there.
		/// </summary>
		private IAppServerConnection _páťa;

		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.LabelControl lblKod;
		private DevExpress.XtraEditors.TextEdit txtKod;
		private DevExpress.XtraEditors.LabelControl lblPopis;
		private DevExpress.XtraEditors.TextEdit txtPopis;
		private DevExpress.XtraEditors.SimpleButton btnHledat;
		private DevExpress.XtraGrid.GridControl gridHistorie;
		private DevExpress.XtraGrid.Views.Grid.GridView gvHistorie;
		private DevExpress.XtraGrid.Columns.GridColumn colKod;
		private DevExpress.XtraGrid.Columns.GridColumn colPopis;
		private DevExpress.XtraEditors.SimpleButton btnPouzit;
		private DevExpress.XtraEditors.SimpleButton btnStorno;

		/// <summary>
		/// Kód TARIC vybraného řádku; bez výběru null.
		/// </summary>
		public string TaricKod
		{
			get { return gvHistorie.GetFocusedRowCellValue("TaricKod")?.ToString(); }
		}

		/// <summary>
		/// Popis vybraného řádku; bez výběru null.
		/// </summary>
		public string Popis
		{
			get { return gvHistorie.GetFocusedRowCellValue("Popis")?.ToString(); }
		}

		public FormTaricPopis(IAppServerConnection páťa)
		{
			_páťa = páťa;
			InitializeComponent();
			Načti();
		}

		private void Načti()
		{
			// Replaces the data source on each call, which drops the previous result and its
			// focused row. Both filters are trimmed and sent together.
			gridHistorie.DataSource = _páťa.NactiHistorieTaricKodPopis(txtKod.Text.Trim(), txtPopis.Text.Trim());
		}

		private void btnHledat_Click(object sender, EventArgs e)
		{
			Načti();
			// Moves focus to the grid so that a following Enter confirms a row instead of
			// searching again.
			gridHistorie.Focus();
		}

		private void txtFiltr_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				e.Handled = true;
				// Both filter boxes share this handler, so Enter in either one searches with both
				// filters.
				btnHledat_Click(sender, e);
			}
		}

		private void Vyber()
		{
			// Nothing focused (an empty list) keeps the dialog open.
			if (gvHistorie.FocusedRowHandle < 0) return;
			DialogResult = DialogResult.OK;
			Close();
		}

		private void gridHistorie_DoubleClick(object sender, EventArgs e)
		{
			Vyber();
		}

		private void gridHistorie_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				e.Handled = true;
				Vyber();
			}
		}

		private void btnPouzit_Click(object sender, EventArgs e)
		{
			Vyber();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lblKod = new DevExpress.XtraEditors.LabelControl();
			this.txtKod = new DevExpress.XtraEditors.TextEdit();
			this.lblPopis = new DevExpress.XtraEditors.LabelControl();
			this.txtPopis = new DevExpress.XtraEditors.TextEdit();
			this.btnHledat = new DevExpress.XtraEditors.SimpleButton();
			this.gridHistorie = new DevExpress.XtraGrid.GridControl();
			this.gvHistorie = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colKod = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPopis = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnPouzit = new DevExpress.XtraEditors.SimpleButton();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.txtKod.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPopis.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridHistorie)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvHistorie)).BeginInit();
			this.SuspendLayout();
			// 
			// lblKod
			// 
			this.lblKod.Location = new System.Drawing.Point(12, 15);
			this.lblKod.Name = "lblKod";
			this.lblKod.Text = "Kód TARIC:";
			// 
			// txtKod
			// 
			this.txtKod.Location = new System.Drawing.Point(80, 12);
			this.txtKod.Name = "txtKod";
			this.txtKod.Size = new System.Drawing.Size(110, 20);
			this.txtKod.TabIndex = 0;
			this.txtKod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFiltr_KeyDown);
			// 
			// lblPopis
			// 
			this.lblPopis.Location = new System.Drawing.Point(205, 15);
			this.lblPopis.Name = "lblPopis";
			this.lblPopis.Text = "Popis:";
			// 
			// txtPopis
			// 
			this.txtPopis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPopis.Location = new System.Drawing.Point(245, 12);
			this.txtPopis.Name = "txtPopis";
			this.txtPopis.Size = new System.Drawing.Size(440, 20);
			this.txtPopis.TabIndex = 1;
			this.txtPopis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFiltr_KeyDown);
			// 
			// btnHledat
			// 
			this.btnHledat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnHledat.Location = new System.Drawing.Point(695, 10);
			this.btnHledat.Name = "btnHledat";
			this.btnHledat.Size = new System.Drawing.Size(88, 24);
			this.btnHledat.TabIndex = 2;
			this.btnHledat.Text = "Hledat";
			this.btnHledat.Click += new System.EventHandler(this.btnHledat_Click);
			// 
			// gridHistorie
			// 
			this.gridHistorie.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.gridHistorie.Location = new System.Drawing.Point(12, 44);
			this.gridHistorie.MainView = this.gvHistorie;
			this.gridHistorie.Name = "gridHistorie";
			this.gridHistorie.Size = new System.Drawing.Size(771, 380);
			this.gridHistorie.TabIndex = 3;
			this.gridHistorie.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvHistorie});
			this.gridHistorie.DoubleClick += new System.EventHandler(this.gridHistorie_DoubleClick);
			this.gridHistorie.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridHistorie_KeyDown);
			// 
			// gvHistorie
			// 
			this.gvHistorie.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colKod,
			this.colPopis});
			this.gvHistorie.GridControl = this.gridHistorie;
			this.gvHistorie.Name = "gvHistorie";
			this.gvHistorie.OptionsBehavior.Editable = false;
			// 
			// colKod
			// 
			this.colKod.Caption = "Taric kód";
			this.colKod.FieldName = "TaricKod";
			this.colKod.Name = "colKod";
			this.colKod.Visible = true;
			this.colKod.VisibleIndex = 0;
			this.colKod.Width = 100;
			// 
			// colPopis
			// 
			this.colPopis.Caption = "Popis";
			this.colPopis.FieldName = "Popis";
			this.colPopis.Name = "colPopis";
			this.colPopis.Visible = true;
			this.colPopis.VisibleIndex = 1;
			this.colPopis.Width = 650;
			// 
			// btnPouzit
			// 
			this.btnPouzit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPouzit.Location = new System.Drawing.Point(601, 434);
			this.btnPouzit.Name = "btnPouzit";
			this.btnPouzit.Size = new System.Drawing.Size(88, 24);
			this.btnPouzit.TabIndex = 4;
			this.btnPouzit.Text = "Použít";
			this.btnPouzit.Click += new System.EventHandler(this.btnPouzit_Click);
			// 
			// btnStorno
			// 
			this.btnStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(695, 434);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(88, 24);
			this.btnStorno.TabIndex = 5;
			this.btnStorno.Text = "Storno";
			// 
			// FormTaricPopis
			// 
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(795, 470);
			this.Controls.Add(this.lblKod);
			this.Controls.Add(this.txtKod);
			this.Controls.Add(this.lblPopis);
			this.Controls.Add(this.txtPopis);
			this.Controls.Add(this.btnHledat);
			this.Controls.Add(this.gridHistorie);
			this.Controls.Add(this.btnPouzit);
			this.Controls.Add(this.btnStorno);
			this.MinimizeBox = false;
			this.Name = "FormTaricPopis";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Historie kódů TARIC a popisů";
			((System.ComponentModel.ISupportInitialize)(this.txtKod.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPopis.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridHistorie)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvHistorie)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}

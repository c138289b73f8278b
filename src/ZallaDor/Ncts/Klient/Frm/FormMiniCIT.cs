/*
 * Binds a sorted DataView of the cs_tarzbozi table to a grid and, on every edit of the code box,
 * narrows it to the codes that start with the typed prefix. Every way of confirming goes through
 * Vyber, which closes with OK only when a row is focused. The selection properties then read that
 * focused row and cut parts out of its code.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.Frm
{
	/// <summary>
	/// Malý celní sazebník: picks a goods code from the code list "cs_tarzbozi". The list shows the
	/// rows whose code (POLSA) starts with the entered digits, starting from the suggested code.
	/// The focused row is the result; Enter or a double click picks it.
	/// </summary>
	public class FormMiniCIT : XtraForm
	{
		/// <summary>
		/// Shared by the constructor, which sets the sort and binds the view, and by Filtruj, which
		/// replaces its RowFilter. The grid shows only the rows that pass the filter.
		/// </summary>
		private DataView _sazebník;

		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.LabelControl lblKod;
		private DevExpress.XtraEditors.TextEdit txtKod;
		private DevExpress.XtraGrid.GridControl gridSazebnik;
		private DevExpress.XtraGrid.Views.Grid.GridView gvSazebnik;
		private DevExpress.XtraGrid.Columns.GridColumn colPolsa;
		private DevExpress.XtraGrid.Columns.GridColumn colPopis;
		private DevExpress.XtraGrid.Columns.GridColumn colMjt;
		private DevExpress.XtraEditors.SimpleButton btnPouzit;
		private DevExpress.XtraEditors.SimpleButton btnStorno;

		/// <summary>
		/// Celý kód vybraného řádku (10 míst); bez výběru null.
		/// </summary>
		public string VybranéId
		{
			get
			{
				// Reads the focused row of the filtered view, so changing the filter can change
				// the result.
				DataRow r = gvSazebnik.GetFocusedDataRow();
				return r != null ? r["POLSA"].ToString().Trim() : null;
			}
		}

		/// <summary>Prvních 6 míst kódu (subheading HS).</summary>
		public string VybranéIdNa6
		{
			get { return Část(0, 6); }
		}

		/// <summary>Prvních 8 míst kódu (kombinovaná nomenklatura).</summary>
		public string VybranéIdNa8
		{
			get { return Část(0, 8); }
		}

		/// <summary>7. a 8. místo kódu (doplněk KN k subheadingu HS).</summary>
		public string VybraneId78
		{
			get { return Část(6, 2); }
		}

		/// <summary>9. a 10. místo kódu (TARIC).</summary>
		public string VybraneId910
		{
			get { return Část(8, 2); }
		}

		/// <summary>
		/// Popis vybraného řádku bez úvodních pomlček odsazení; bez výběru null.
		/// </summary>
		public string VybranýPopis
		{
			get
			{
				DataRow r = gvSazebnik.GetFocusedDataRow();
				// Trims spaces, then the leading dashes, then the space after them: "-- Ostatní"
				// becomes "Ostatní".
				return r != null ? r["POPIS"].ToString().Trim().TrimStart('-').Trim() : null;
			}
		}

		/// <summary>
		/// Měrná jednotka vybraného řádku; null bez výběru nebo když kód žádnou nemá.
		/// </summary>
		public string VybranaMJ
		{
			get
			{
				DataRow r = gvSazebnik.GetFocusedDataRow();
				if (r == null) return null;
				string mj = r["MJT"].ToString().Trim();
				// A DBNull or blank MJT gives null, never an empty string.
				return mj.Length > 0 ? mj : null;
			}
		}

		/// <summary>
		/// The codes come from the code lists alone; the server connection is not needed (callers
		/// may pass null).
		/// </summary>
		public FormMiniCIT(IAppServerConnection páťa, Ciselniky číselníky, string navrženýKód)
		{
			InitializeComponent();
			_sazebník = new DataView(číselníky.Tables["cs_tarzbozi"]);
			// The sort is set before binding. Rows with the same POLSA are ordered by PROD_LINE.
			_sazebník.Sort = "POLSA, PROD_LINE";
			gridSazebnik.DataSource = _sazebník;
			txtKod.Text = navrženýKód != null ? navrženýKód.Trim() : "";
			// Applies the filter for the initial text directly instead of relying on the change
			// event.
			Filtruj();
		}

		/// <summary>
		/// Cuts a piece out of the full code. Returns null when nothing is focused or the code is
		/// too short. For "0102291010", Část(0, 6) is "010229", Část(0, 8) is "01022910", and
		/// Část(6, 2) and Část(8, 2) are both "10". For a 6-character code, Část(6, 2) is null.
		/// </summary>
		private string Část(int začátek, int délka)
		{
			string kód = VybranéId;
			if (kód == null || kód.Length < začátek + délka) return null;
			return kód.Substring(začátek, délka);
		}

		private void Filtruj()
		{
			// Doubles apostrophes so typed text cannot end the string literal in the filter
			// expression. "8471" gives POLSA LIKE '8471*', a prefix match, and an empty box clears
			// the filter.
			string kód = txtKod.Text.Trim().Replace("'", "''");
			_sazebník.RowFilter = kód.Length > 0 ? "POLSA LIKE '" + kód + "*'" : "";
		}

		private void txtKod_EditValueChanged(object sender, EventArgs e)
		{
			// The handler is wired in InitializeComponent, which runs before the constructor
			// creates _sazebník.
			if (_sazebník != null) Filtruj();
		}

		private void txtKod_KeyDown(object sender, KeyEventArgs e)
		{
			// Down and Enter move from the code box into the list.
			if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
			{
				// Marked handled so the text box does not process the key as well.
				e.Handled = true;
				gridSazebnik.Focus();
			}
		}

		private void Vyber()
		{
			// Nothing focused (an empty list) keeps the dialog open.
			if (gvSazebnik.FocusedRowHandle < 0) return;
			DialogResult = DialogResult.OK;
			Close();
		}

		private void gridSazebnik_DoubleClick(object sender, EventArgs e)
		{
			Vyber();
		}

		private void gridSazebnik_KeyDown(object sender, KeyEventArgs e)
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
			this.gridSazebnik = new DevExpress.XtraGrid.GridControl();
			this.gvSazebnik = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colPolsa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPopis = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMjt = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnPouzit = new DevExpress.XtraEditors.SimpleButton();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.txtKod.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridSazebnik)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvSazebnik)).BeginInit();
			this.SuspendLayout();
			// 
			// lblKod
			// 
			this.lblKod.Location = new System.Drawing.Point(12, 15);
			this.lblKod.Name = "lblKod";
			this.lblKod.Text = "Kód zboží:";
			// 
			// txtKod
			// 
			this.txtKod.Location = new System.Drawing.Point(80, 12);
			this.txtKod.Name = "txtKod";
			this.txtKod.Size = new System.Drawing.Size(120, 20);
			this.txtKod.TabIndex = 0;
			this.txtKod.EditValueChanged += new System.EventHandler(this.txtKod_EditValueChanged);
			this.txtKod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKod_KeyDown);
			// 
			// gridSazebnik
			// 
			this.gridSazebnik.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.gridSazebnik.Location = new System.Drawing.Point(12, 42);
			this.gridSazebnik.MainView = this.gvSazebnik;
			this.gridSazebnik.Name = "gridSazebnik";
			this.gridSazebnik.Size = new System.Drawing.Size(771, 382);
			this.gridSazebnik.TabIndex = 1;
			this.gridSazebnik.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvSazebnik});
			this.gridSazebnik.DoubleClick += new System.EventHandler(this.gridSazebnik_DoubleClick);
			this.gridSazebnik.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridSazebnik_KeyDown);
			// 
			// gvSazebnik
			// 
			this.gvSazebnik.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colPolsa,
			this.colPopis,
			this.colMjt});
			this.gvSazebnik.GridControl = this.gridSazebnik;
			this.gvSazebnik.Name = "gvSazebnik";
			this.gvSazebnik.OptionsBehavior.Editable = false;
			// 
			// colPolsa
			// 
			this.colPolsa.Caption = "Kód";
			this.colPolsa.FieldName = "POLSA";
			this.colPolsa.Name = "colPolsa";
			this.colPolsa.Visible = true;
			this.colPolsa.VisibleIndex = 0;
			this.colPolsa.Width = 90;
			// 
			// colPopis
			// 
			this.colPopis.Caption = "Popis";
			this.colPopis.FieldName = "POPIS";
			this.colPopis.Name = "colPopis";
			this.colPopis.Visible = true;
			this.colPopis.VisibleIndex = 1;
			this.colPopis.Width = 600;
			// 
			// colMjt
			// 
			this.colMjt.Caption = "MJ";
			this.colMjt.FieldName = "MJT";
			this.colMjt.Name = "colMjt";
			this.colMjt.Visible = true;
			this.colMjt.VisibleIndex = 2;
			this.colMjt.Width = 60;
			// 
			// btnPouzit
			// 
			this.btnPouzit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPouzit.Location = new System.Drawing.Point(601, 434);
			this.btnPouzit.Name = "btnPouzit";
			this.btnPouzit.Size = new System.Drawing.Size(88, 24);
			this.btnPouzit.TabIndex = 2;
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
			this.btnStorno.TabIndex = 3;
			this.btnStorno.Text = "Storno";
			// 
			// FormMiniCIT
			// 
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(795, 470);
			this.Controls.Add(this.lblKod);
			this.Controls.Add(this.txtKod);
			this.Controls.Add(this.gridSazebnik);
			this.Controls.Add(this.btnPouzit);
			this.Controls.Add(this.btnStorno);
			this.MinimizeBox = false;
			this.Name = "FormMiniCIT";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Výběr kódu zboží";
			((System.ComponentModel.ISupportInitialize)(this.txtKod.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridSazebnik)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvSazebnik)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}

namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using ZallaDor.Ncts.Libr;

	/// <summary>
	/// Read-only DataGrid base that raises CurrentRowChanged only when the row index really
	/// changes, and tints its caption while it has focus.
	/// </summary>
	public class NctsGrid : System.Windows.Forms.DataGrid
	{
		/// <summary>
		/// Last row reported through CurrentRowChanged; starts at 0, so a first move to row 0
		/// raises nothing.
		/// </summary>
		private int CurrentRowStore;
		private int CurrentRow
		{
			get { return this.CurrentRowStore; }
			set { this.CurrentRowStore = value; }
		}

		public delegate void RowChangedEventHandler(object sender, RowChangedEventArgs e);
		public event RowChangedEventHandler CurrentRowChanged;

		public NctsGrid()
		{
			this.ReadOnly = true;
			this.AllowSorting = false;
			this.RowHeaderWidth = 18;
			this.CaptionBackColor = SystemColors.InactiveCaption;
		}

		/// <summary>
		/// Shows the column widths and current row index, for tuning layout.
		/// </summary>
		private void HelpHandler(object sender, System.Windows.Forms.HelpEventArgs ea)
		{
			string message = this.Name + "\nŠířka sloupců:\n";
			foreach (DataGridColumnStyle c in this.TableStyles[0].GridColumnStyles)
			{
				message += c.HeaderText + ": " + c.Width.ToString() + "\n";
			}
			message += "CurrentRowIndex = " + this.CurrentRowIndex;
			DevExpress.XtraEditors.XtraMessageBox.Show(message);
		}

		protected override void OnCurrentCellChanged(EventArgs e)
		{
			base.OnCurrentCellChanged(e);
			// Cell moves within the same row, or with no subscriber, raise nothing.
			if (CurrentRowChanged != null && CurrentRow != CurrentRowIndex)
			{
				// Saved before the handler runs, since a handler may move the current row again.
				int tempRow = CurrentRowIndex;
				CurrentRowChanged(this, new RowChangedEventArgs(CurrentRow, CurrentRowIndex));
				// Without this update every later cell change in the same row would fire again.
				CurrentRow = tempRow;
			}
		}

		/// <summary>
		/// The grid's table styles. The designer adds many styles without a mapping name; Mono's DataGrid
		/// refuses a second style with the same (also empty) mapping name, which .NET takes. The grid finds a
		/// style by its mapping name, so of the unnamed ones only the first is ever used: the later are left out.
		/// </summary>
		public new TableStylesList TableStyles { get { return new TableStylesList(base.TableStyles); } }

		public class TableStylesList
		{
			private readonly GridTableStylesCollection styles;
			internal TableStylesList(GridTableStylesCollection styles) { this.styles = styles; }
			public DataGridTableStyle this[int index] { get { return styles[index]; } }
			public void Add(DataGridTableStyle table)
			{
				if (string.IsNullOrEmpty(table.MappingName) && styles.Contains(""))
					return;
				styles.Add(table);
			}
			public void AddRange(DataGridTableStyle[] tables)
			{
				foreach (DataGridTableStyle table in tables)
					Add(table);
			}
		}

		protected override bool ProcessDialogKey(Keys keyData)
		{
			return ZallaDor.Ncts.Klient.FrmDovozESD.NctsGrid.KlávesaVGriduBezŘádků(this, keyData, ListManager) || base.ProcessDialogKey(keyData);
		}

		protected override void OnEnter(EventArgs e)
		{
			base.OnGotFocus(e);
			this.CaptionBackColor = SystemColors.ActiveCaption;
		}

		protected override void OnLeave(EventArgs e)
		{
			base.OnLostFocus(e);
			this.CaptionBackColor = SystemColors.InactiveCaption;
		}
	}
}

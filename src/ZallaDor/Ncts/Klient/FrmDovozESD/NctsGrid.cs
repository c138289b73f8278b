using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.FrmDovozESD
{
	/// <summary>
	/// Base for the read-only grids: no sorting, an 18 px row header, and a caption colour that
	/// follows focus.
	/// </summary>
	public class NctsGrid : DataGrid
	{
		#region Props
		/// <summary>
		/// Last row index passed to CurrentRowChanged; it starts at 0, so a first move to row 0
		/// raises nothing.
		/// </summary>
		private int CurrentRowStore;
		private int CurrentRow
		{
			get { return CurrentRowStore; }
			set { CurrentRowStore = value; }
		}
		#endregion Props

		#region Event CurrentRowChanged

		public event RowChangedEventHandler CurrentRowChanged;

		public delegate void RowChangedEventHandler(object sender, RowChangedEventArgs e);

		#endregion

		public NctsGrid()
		{
			this.ReadOnly = true;
			this.AllowSorting = false;
			this.RowHeaderWidth = 18;
			this.CaptionBackColor = SystemColors.InactiveCaption;
		}


		private void HelpHandler(object sender, HelpEventArgs ea)
		{
			string msg = this.Name + "\nŠířka sloupců:\n";
			foreach (DataGridColumnStyle cs in this.TableStyles[0].GridColumnStyles) 
			{
				msg += cs.HeaderText + ": " + cs.Width.ToString() + "\n";
			}
			msg += "CurrentRowIndex = " + this.CurrentRowIndex.ToString();
			XtraMessageBox.Show(msg);
		}


		protected override void OnCurrentCellChanged(EventArgs e)
		{
			base.OnCurrentCellChanged(e);
			// The event fires only when the row index differs, not on every cell move, and the
			// index is tracked only while a handler is attached.
			if (CurrentRowChanged != null && this.CurrentRow != this.CurrentRowIndex)
			{
				int newRow = this.CurrentRowIndex;
				CurrentRowChanged(this, new RowChangedEventArgs(this.CurrentRow, newRow));
				// The stored value is updated after handlers run, so during the call it still
				// holds the old index.
				this.CurrentRow = newRow;
			}
		}


		protected override bool ProcessDialogKey(Keys keyData)
		{
			return KlávesaVGriduBezŘádků(this, keyData, this.ListManager) || base.ProcessDialogKey(keyData);
		}


		/// <summary>
		/// Tab in a grid without rows moves on to the next control (Shift+Tab to the previous one), as in
		/// .NET, and Escape and the paging, Home/End and arrow keys do nothing there: Mono's DataGrid
		/// would move to or edit a row that is not there and throw. The read-only grids of the other
		/// parts call it too.
		/// </summary>
		internal static bool KlávesaVGriduBezŘádků(DataGrid grid, Keys keyData, CurrencyManager seznam)
		{
			Keys klávesa = keyData & Keys.KeyCode;
			if (klávesa != Keys.Tab && klávesa != Keys.Escape && (klávesa < Keys.PageUp || klávesa > Keys.Down) || (seznam != null && seznam.Count > 0))
				return false;
			if (klávesa == Keys.Tab)
				grid.FindForm().SelectNextControl(grid, (keyData & Keys.Shift) == 0, true, true, true);
			return true;
		}


		protected override void OnEnter(EventArgs e)
		{
			base.OnGotFocus(e);
			// The caption turns active when focus enters the grid and inactive when it leaves.
			this.CaptionBackColor = SystemColors.ActiveCaption;
		}


		protected override void OnLeave(EventArgs e)
		{
			base.OnLostFocus(e);
			this.CaptionBackColor = SystemColors.InactiveCaption;
		}

	}

	public class RowChangedEventArgs : EventArgs
	{
		public readonly int OldIndex;
		public readonly int NewIndex;
		public RowChangedEventArgs(int OldIndex, int NewIndex)
		{
			this.OldIndex = OldIndex;
			this.NewIndex = NewIndex;
		}
	}

}

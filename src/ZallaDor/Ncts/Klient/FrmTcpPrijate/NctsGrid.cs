/*
 * A DataGrid base class that is read-only, does no sorting and has narrow row headers. Its caption
 * colour shows whether the grid has focus. It raises CurrentRowChanged when the current cell moves
 * to a different row. Dialog keys go first to a shared helper in FrmDovozESD.NctsGrid, and only
 * reach the normal DataGrid handling if that helper returns false.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmTcpPrijate
{
	public class NctsGrid : DataGrid
	{
		public delegate void RowChangedEventHandler(
			object sender, RowChangedEventArgs e);
		
		/// <summary>
		/// Raised only from OnCurrentCellChanged, and only when at least one handler is attached.
		/// </summary>
		public event RowChangedEventHandler CurrentRowChanged = null;
				
		/// <summary>
		/// The last row reported through CurrentRowChanged. It starts at 0, so a cell move within
		/// row 0 raises nothing.
		/// </summary>
		int CurrentRowStore;
		int CurrentRow
		{
			get
			{
				return this.CurrentRowStore;
			}

			set
			{
				this.CurrentRowStore = value;
			}
		}

		public NctsGrid()
		{
			this.ReadOnly = true;
			this.AllowSorting = false;
			this.RowHeaderWidth = 18;
			this.CaptionBackColor = 
				SystemColors.InactiveCaption;
		}

		private void HelpHandler(object sender, 
			HelpEventArgs ea) 
		{
			string help = this.Name + "\nŠířka sloupců:\n";
			
			foreach (DataGridColumnStyle s in this.TableStyles[0].GridColumnStyles)
				help += s.HeaderText + ": " + s.Width.ToString() + 
					"\n";
			help += "CurrentRowIndex = " +
				this.CurrentRowIndex.ToString();
			DevExpress.XtraEditors.XtraMessageBox.Show(help);
		}

		protected override void OnCurrentCellChanged(EventArgs e)
		{
			base.OnCurrentCellChanged (e);

			// A move to another column of the same row raises nothing. With no subscribers the
			// stored row is not updated. A handler attached later therefore gets OldIndex from the
			// last reported row: if the last report was 0 and the grid now sits on row 3, a move
			// to row 4 reports (0, 4).
			if (this.CurrentRowChanged != null && 
					this.CurrentRow != this.CurrentRowIndex)
			{
				int NewRow = this.CurrentRowIndex;
				
				this.CurrentRowChanged (
					this,
					new RowChangedEventArgs (CurrentRow, NewRow ));

				this.CurrentRow = NewRow;
			}
		}

		protected override bool ProcessDialogKey(Keys keyData)
		{
			// The || short-circuits, so when the helper handles the key, DataGrid never sees it.
			return ZallaDor.Ncts.Klient.FrmDovozESD.NctsGrid.KlávesaVGriduBezŘádků(this, keyData, ListManager) || base.ProcessDialogKey(keyData);
		}

		/// <summary>
		/// The caption colour shows whether the grid has focus. OnLeave restores the inactive
		/// colour; DataGrid's own OnEnter/OnLeave do not run (Mono's edits row 0, which an empty
		/// list lacks).
		/// </summary>
		protected override void OnEnter(EventArgs e)
		{
			base.OnGotFocus (e);

			this.CaptionBackColor = 
				SystemColors.ActiveCaption;
		}

		protected override void OnLeave(EventArgs e)
		{
			base.OnLostFocus (e);
			
			this.CaptionBackColor = 
				SystemColors.InactiveCaption;
		}
	}
}

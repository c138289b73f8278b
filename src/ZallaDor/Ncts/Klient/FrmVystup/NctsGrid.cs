/*
 * Read-only DataGrid base for the grids: no sorting, an active caption colour while focused, and a
 * CurrentRowChanged event. OnCurrentCellChanged compares CurrentRowIndex with the last row it
 * stored and raises the event only when they differ. Dialog keys go first to a shared static
 * handler and only then to DataGrid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.FrmVystup
{
	public class NctsGrid : System.Windows.Forms.DataGrid
	{
		public delegate void RowChangedEventHandler(object sender, RowChangedEventArgs e);

		/// <summary>
		/// Last row reported through CurrentRowChanged; it starts at 0 and is updated only while a
		/// handler is subscribed.
		/// </summary>
		private int CurrentRowStore;

		private int CurrentRow
		{
			get { return CurrentRowStore;}
			set { CurrentRowStore = value;}
		}
		
		public event RowChangedEventHandler CurrentRowChanged;

		public NctsGrid()
		{
			ReadOnly = true;
			AllowSorting = false;
			RowHeaderWidth = 18;
			CaptionBackColor = SystemColors.InactiveCaption;
		}

		private void HelpHandler(object sender, System.Windows.Forms.HelpEventArgs ea)
		{
			string str = this.Name + "\n" +
				"Šířka sloupců:\n";

			foreach (DataGridColumnStyle colStyle in TableStyles[0].GridColumnStyles)
			{
				str += colStyle.HeaderText + ": " +
					colStyle.Width.ToString() + "\n";
			}

			str += "CurrentRowIndex = " + this.CurrentRowIndex.ToString();
			
			XtraMessageBox.Show(str);
		}

		protected override void OnCurrentCellChanged(EventArgs e)
		{
			base.OnCurrentCellChanged (e);
			
			if (CurrentRowChanged != null)
			{
				if (CurrentRow != CurrentRowIndex)
				{
					int OldIndex = CurrentRowIndex;
					// The stored row goes first and the new CurrentRowIndex second: stored 0,
					// moving to row 3 raises (0, 3) and then stores 3. Without subscribers the
					// stored row is not updated.
					CurrentRowChanged(this, new RowChangedEventArgs(CurrentRow, OldIndex));
					CurrentRow = OldIndex;
				}
			}
		}

		protected override bool ProcessDialogKey(Keys keyData)
		{
			// A true result from the static handler marks the key as handled and skips DataGrid's
			// own processing.
			return ZallaDor.Ncts.Klient.FrmDovozESD.NctsGrid.KlávesaVGriduBezŘádků(this, keyData, ListManager) || base.ProcessDialogKey(keyData);
		}

		protected override void OnEnter(EventArgs e)
		{
			base.OnGotFocus (e);
			// An active caption colour shows which grid has focus. OnLeave switches it back; DataGrid's own
			// OnEnter/OnLeave do not run (Mono's edits row 0, which an empty list lacks).
			CaptionBackColor = SystemColors.ActiveCaption;
		}

		protected override void OnLeave(EventArgs e)
		{
			base.OnLostFocus (e);
			CaptionBackColor = SystemColors.InactiveCaption;
		}
	}
}

/*
 * Serves as the read-only DataGrid base for the form's grids, and derived grids add their own
 * table styles. It raises CurrentRowChanged only when the current cell moves to another row. The
 * caption colour changes with focus, and dialog keys go first to
 * FrmDovozESD.NctsGrid.KlávesaVGriduBezŘádků, reaching the base only when that helper returns
 * false.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmEUR1
{
	public class NctsGrid : DataGrid
	{
		public delegate void RowChangedEventHandler(object sender, RowChangedEventArgs e);
		/// <summary>
		/// Holds the last row index reported through CurrentRowChanged. It starts at 0 and is
		/// updated only while a handler is attached.
		/// </summary>
		private int CurrentRowStore;
		private int CurrentRow
		{
			get
			{
				return CurrentRowStore;
			}
			set
			{
				CurrentRowStore = value;
			}
		}
		public event RowChangedEventHandler CurrentRowChanged;
		public NctsGrid()
		{
			ReadOnly = true;
			AllowSorting = false;
			RowHeaderWidth = 18;
			CaptionBackColor = SystemColors.InactiveCaption;
		}
		private void HelpHandler(object sender, HelpEventArgs ea)
		{
			// Lists each column's header and width from the first table style, then
			// CurrentRowIndex, so at least one table style must exist.
			string text = Name + "\nŠířka sloupců:\n";
			foreach (DataGridColumnStyle dataGridColumnStyle in this.TableStyles[0].GridColumnStyles)
			{
				text += (dataGridColumnStyle.HeaderText + ": " + dataGridColumnStyle.Width.ToString() + "\n");
			}
			text += ("CurrentRowIndex = " + this.CurrentRowIndex.ToString());
			XtraMessageBox.Show(text);
		}
		protected override void OnCurrentCellChanged(EventArgs e)
		{
			base.OnCurrentCellChanged(e);
			// Moving to another cell in the same row raises nothing. For example, with row 0
			// stored, a click in row 3 sends args (0, 3) and then stores 3.
			if (this.CurrentRowChanged != null && this.CurrentRow != this.CurrentRowIndex)
			{
				int currentRowIndex = this.CurrentRowIndex;
				this.CurrentRowChanged(this, new RowChangedEventArgs(this.CurrentRow, currentRowIndex));
				this.CurrentRow = currentRowIndex;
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

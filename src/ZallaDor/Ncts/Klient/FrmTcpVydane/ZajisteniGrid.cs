/*
 * Sets up an NctsGrid with a single centred, 65-pixel Index column. Nulls show as blank and column
 * sorting is disabled.
 */
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane {
	public class ZajisteniGrid : NctsGrid {
		public ZajisteniGrid()
			: base() {
			DataGridTableStyle ts = new DataGridTableStyle();

			DataGridColumnStyle col;

			col = new DataGridTextBoxColumn();
			col.Alignment = HorizontalAlignment.Center;
			col.MappingName = "Index";
			col.HeaderText = "Index";
			col.Width = 65;
			col.NullText = "";
			ts.GridColumnStyles.Add(col);

			ts.AllowSorting = false;
			TableStyles.Add(ts);
		}
	}
}

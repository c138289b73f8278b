/*
 * Sets up an NctsGrid with two text columns: GRN at 90 pixels and JineZajisteni at 119 pixels.
 * Both show nulls as blank, and header sorting is turned off.
 */
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane {
	public class OznaceniZajisteniGrid : NctsGrid {
		public OznaceniZajisteniGrid()
			: base() {
			DataGridTableStyle ts = new DataGridTableStyle();

			DataGridColumnStyle col;

			col = new DataGridTextBoxColumn();
			col.MappingName = "GRN";
			col.HeaderText = "GRN";
			col.Width = 90;
			col.NullText = "";
			ts.GridColumnStyles.Add(col);

			col = new DataGridTextBoxColumn();
			col.MappingName = "JineZajisteni";
			col.HeaderText = "Jiné zajištění";
			col.Width = 119;
			col.NullText = "";
			ts.GridColumnStyles.Add(col);

			ts.AllowSorting = false;
			TableStyles.Add(ts);
		}
	}
}

/*
 * Sets up a read-only, unsortable NctsGrid with two text columns, Kod and Mnozstvi, each bound by
 * its column name.
 */
using System.Windows.Forms;
using ZallaDor.Ncts.Klient;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane {
	public class CitliveZboziGrid : NctsGrid {
		public CitliveZboziGrid()
			: base() {
			DataGridTableStyle ts = new DataGridTableStyle();

			DataGridColumnStyle col;

			col = new DataGridTextBoxColumn();
			col.MappingName = "Kod";
			col.HeaderText = "Kód";
			// A blank NullText makes DBNull cells show nothing instead of the default "(null)".
			col.NullText = "";
			ts.GridColumnStyles.Add(col);

			col = new DataGridTextBoxColumn();
			col.MappingName = "Mnozstvi";
			col.HeaderText = "Množství";
			col.Width = 118;
			col.NullText = "";
			ts.GridColumnStyles.Add(col);
															
			ts.AllowSorting = false;
			TableStyles.Add(ts);
		}
	}
}

/*
 * Sets up an NctsGrid with a single 164-pixel text column bound to EVSIID01, with nulls shown as
 * blank. This table style leaves AllowSorting at its default.
 */
using ZallaDor.Ncts.Klient;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane {
	public class EVSIIDGrid : NctsGrid {
		const string nullText = "";

		public EVSIIDGrid()
			: base() {
			DataGridTableStyle ts = new DataGridTableStyle();
			DataGridColumnStyle col;

			col = new DataGridTextBoxColumn();
			col.MappingName = "EVSIID01";
			col.HeaderText = "Označení závěry";
			col.NullText = nullText;
			col.Width = 164;
			ts.GridColumnStyles.Add(col);

            TableStyles.Add(ts);
		}
	}
}

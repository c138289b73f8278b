/*
 * Sets up an NctsGrid for QDORS rows. QDORS01 appears under SPZ at 177 pixels and txQDORS02 under
 * Státní příslušnost at 212 pixels. Nulls show as blank and sorting is off.
 */
using ZallaDor.Ncts.Klient;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane {
	public class QDORSGrid : NctsGrid {
		const string nullText = "";

		public QDORSGrid()
			: base() {
			DataGridTableStyle ts = new DataGridTableStyle();
			DataGridColumnStyle col;

			col = new DataGridTextBoxColumn();
			col.MappingName = "QDORS01";
			col.HeaderText = "SPZ";
			col.NullText = nullText;
			col.Width = 177;
			col.NullText = nullText;
			ts.GridColumnStyles.Add(col);

			col = new DataGridTextBoxColumn();
			col.MappingName = "txQDORS02";
			col.HeaderText = "Státní příslušnost";
			col.NullText = nullText;
			col.Width = 212;
			col.NullText = nullText;
			ts.GridColumnStyles.Add(col);

			ts.AllowSorting = false;
			TableStyles.Add(ts);
		}
	}
}

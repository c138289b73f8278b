/*
 * Sets up an NctsGrid with one 185-pixel text column bound to EVTC01 under the header Číslo
 * kontejneru. Nulls show as blank and header sorting is disabled.
 */
using ZallaDor.Ncts.Klient;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane {
	public class EVTCGrid : NctsGrid {
		const string nullText = "";

		public EVTCGrid()
			: base() {
			DataGridTableStyle ts = new DataGridTableStyle();
			DataGridColumnStyle col;

			col = new DataGridTextBoxColumn();
			col.MappingName = "EVTC01";
			col.Width = 185;
			col.HeaderText = "Číslo kontejneru";
			col.NullText = nullText;
			ts.GridColumnStyles.Add(col);

            ts.AllowSorting = false;
			TableStyles.Add(ts);
		}
	}
}

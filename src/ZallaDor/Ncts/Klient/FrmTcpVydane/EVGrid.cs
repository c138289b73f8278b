/*
 * Sets up an NctsGrid with one centred, 65-pixel text column bound to the EV field under the
 * header Událost. Null values show as blank and column sorting is turned off.
 */
using ZallaDor.Ncts.Klient;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane {
	public class EVGrid : NctsGrid {
		const string nullText = "";

		public EVGrid()
			: base() {
			DataGridTableStyle ts = new DataGridTableStyle();
			DataGridColumnStyle col;

			col = new DataGridTextBoxColumn();
			col.Alignment = HorizontalAlignment.Center;
			col.MappingName = "EV";
			col.HeaderText = "Událost";
			col.NullText = nullText;
			col.Width = 65;
			ts.GridColumnStyles.Add(col);

			ts.AllowSorting = false;
			TableStyles.Add(ts);
		}
	}
}

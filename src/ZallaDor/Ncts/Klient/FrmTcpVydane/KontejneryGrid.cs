/*
 * Gives the grid a single unsortable text column bound to the Cislo field, with null values shown
 * as empty cells.
 */
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane {
	public class KontejneryGrid : NctsGrid
	{
		public KontejneryGrid()
		{
			DataGridTableStyle ts = new DataGridTableStyle();
			DataGridColumnStyle cs;
			cs = new DataGridTextBoxColumn();
			cs.MappingName = "Cislo";
			cs.Width = 193;
			cs.HeaderText = "Číslo";
			cs.NullText = "";
			ts.GridColumnStyles.Add(cs);
			ts.AllowSorting = false;
			TableStyles.Add(ts);
		}
	}
}

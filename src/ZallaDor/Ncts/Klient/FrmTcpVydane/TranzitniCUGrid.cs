/*
 * Gives the grid one unsortable table style with two text columns, COT01 headed Kód and POPIS
 * headed Název, each showing nulls as blank.
 */
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane {
	public class TranzitniCUGrid : NctsGrid
	{
		public TranzitniCUGrid()
		{
			DataGridTableStyle ts = new DataGridTableStyle();
			DataGridColumnStyle cs;
			cs = new DataGridTextBoxColumn();
			cs.MappingName = "COT01";
			cs.HeaderText = "Kód";
			cs.Width = 63;
			cs.NullText = "";
			ts.GridColumnStyles.Add(cs);
			cs = new DataGridTextBoxColumn();
			cs.MappingName = "POPIS";
			cs.HeaderText = "Název";
			// Widths are in pixels, so the two columns together span 63 + 130 = 193.
			cs.Width = 130;
			cs.NullText = "";
			ts.GridColumnStyles.Add(cs);
			ts.AllowSorting = false;
			TableStyles.Add(ts);
		}
	}
}

/*
 * Defines a three-column text layout for a grid; one column variable is reused for each new
 * column, and each column is added to a single unsortable table style.
 */
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane {
	public class NakladoveKusyGrid : NctsGrid
	{
		public NakladoveKusyGrid()
		{
			DataGridTableStyle ts = new DataGridTableStyle();
			DataGridColumnStyle cs;
			cs = new DataGridTextBoxColumn();
			cs.MappingName = "Druh";
			cs.HeaderText = "Druh";
			cs.Width = 39;
			cs.NullText = "";
			ts.GridColumnStyles.Add(cs);
			cs = new DataGridTextBoxColumn();
			cs.MappingName = "Pocet";
			cs.HeaderText = "Počet";
			cs.Width = 41;
			cs.NullText = "";
			ts.GridColumnStyles.Add(cs);
			cs = new DataGridTextBoxColumn();
			cs.MappingName = "ZnackaACislo";
			cs.HeaderText = "Značka a číslo";
			cs.Width = 113;
			cs.NullText = "";
			ts.GridColumnStyles.Add(cs);
			// With sorting off, rows stay in the order the bound data source supplies them.
			ts.AllowSorting = false;
			TableStyles.Add(ts);
		}
	}
}

/*
 * Lays out four unsortable text columns for a grid, built one at a time through a reused column
 * variable and added to a single table style in display order.
 */
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane {
	public class PolozkyZboziGrid : NctsGrid
	{
		public PolozkyZboziGrid()
		{
			DataGridTableStyle ts = new DataGridTableStyle();
			DataGridColumnStyle cs;
			// Each new DataGridTextBoxColumn replaces the previous one in cs only after that one
			// has been added, so earlier columns are unaffected.
			cs = new DataGridTextBoxColumn();
			cs.MappingName = "ZbozovyKod";
			cs.HeaderText = "Zbožový kód";
			cs.Width = 75;
			cs.NullText = "";
			ts.GridColumnStyles.Add(cs);
			cs = new DataGridTextBoxColumn();
			cs.MappingName = "DruhProhlaseni";
			cs.HeaderText = "Druh prohlášení";
			cs.Width = 91;
			cs.NullText = "";
			ts.GridColumnStyles.Add(cs);
			cs = new DataGridTextBoxColumn();
			cs.MappingName = "Text";
			cs.HeaderText = "Text";
			cs.Width = 168;
			cs.NullText = "";
			ts.GridColumnStyles.Add(cs);
			cs = new DataGridTextBoxColumn();
			cs.MappingName = "CelniHodnota";
			cs.HeaderText = "Celní hodnota";
			cs.Width = 75;
			ts.GridColumnStyles.Add(cs);
			ts.AllowSorting = false;
			TableStyles.Add(ts);
		}
	}
}

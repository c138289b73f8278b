/*
 * Defines a two-column grid layout, a narrow Id column and a wider Text column, in one unsortable
 * table style with blank nulls.
 */
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane {
	public class ZvlastniZaznamyGrid : NctsGrid
	{
		public ZvlastniZaznamyGrid()
		{
			DataGridTableStyle ts = new DataGridTableStyle();
			DataGridColumnStyle cs;
			cs = new DataGridTextBoxColumn();
			cs.MappingName = "Id";
			cs.HeaderText = "Id";
			// The two widths, 33 and 160, add up to 193 pixels.
			cs.Width = 33;
			cs.NullText = "";
			ts.GridColumnStyles.Add(cs);
			cs = new DataGridTextBoxColumn();
			cs.MappingName = "Text";
			cs.HeaderText = "Text";
			cs.Width = 160;
			cs.NullText = "";
			ts.GridColumnStyles.Add(cs);
			ts.AllowSorting = false;
			TableStyles.Add(ts);
	}
  }
}

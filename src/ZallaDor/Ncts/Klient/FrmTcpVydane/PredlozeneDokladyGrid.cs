/*
 * Registers one unsortable table style with two text columns, Druh at 48 and Oznaceni at 145
 * pixels wide, both showing nulls as blank.
 */
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane {
	public class PredlozeneDokladyGrid : NctsGrid
	{
		public PredlozeneDokladyGrid()
		{
			DataGridTableStyle ts = new DataGridTableStyle();
			DataGridColumnStyle cs;
			cs = new DataGridTextBoxColumn();
			cs.MappingName = "Druh";
			cs.HeaderText = "Druh";
			cs.Width = 48;
			cs.NullText = "";
			ts.GridColumnStyles.Add(cs);
			cs = new DataGridTextBoxColumn();
			cs.MappingName = "Oznaceni";
			cs.HeaderText = "Označení";
			cs.Width = 145;
			cs.NullText = "";
			ts.GridColumnStyles.Add(cs);
			ts.AllowSorting = false;
			// The style takes effect only once it is added to the grid's TableStyles collection.
			TableStyles.Add(ts);
		}
	}
}

/*
 * Sets up a two-column, unsortable text layout for a grid and registers it as the grid's table
 * style on construction.
 */
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane {
	public class DPOdjezdGrid  : NctsGrid
	{
		public DPOdjezdGrid()
		{
			DataGridTableStyle tsDPOdjezd = new DataGridTableStyle();
			DataGridColumnStyle csQSPV01 = new DataGridTextBoxColumn();
			csQSPV01.MappingName = @"QSPV01";
			csQSPV01.HeaderText = @"SPZ";
			csQSPV01.Width = 96;
			// An empty NullText makes null cells display blank instead of the default null text.
			csQSPV01.NullText = "";
			tsDPOdjezd.GridColumnStyles.Add(csQSPV01);
			DataGridColumnStyle csQSPV02 = new DataGridTextBoxColumn();
			csQSPV02.MappingName = @"txQSPV02";
			csQSPV02.HeaderText = @"Státní příslušnost";
			csQSPV02.Width = 97;
			csQSPV02.NullText = "";
			tsDPOdjezd.GridColumnStyles.Add(csQSPV02);
			tsDPOdjezd.AllowSorting = false;
			TableStyles.Add(tsDPOdjezd);
		}
	}
}

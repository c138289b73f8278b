/*
 * Builds a fixed three-column layout for a grid: one table style holds text-box columns in display
 * order, has header sorting switched off, and is registered in the inherited TableStyles
 * collection when the grid is created.
 */
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane {
	public class DPHraniceGrid : NctsGrid
	{
		public DPHraniceGrid()
		{
			DataGridTableStyle tsDPHranice = new DataGridTableStyle();
			DataGridColumnStyle csHDOPRH01N = new DataGridTextBoxColumn();
			csHDOPRH01N.MappingName = @"HDOPRH01N";
			csHDOPRH01N.HeaderText = @"SPZ";
			csHDOPRH01N.Width = 177;
			// Columns appear left to right in the order they are added here.
			tsDPHranice.GridColumnStyles.Add(csHDOPRH01N);
			DataGridColumnStyle csHDOPRH01NLNG = new DataGridTextBoxColumn();
			csHDOPRH01NLNG.MappingName = @"txHDOPRH01NLNG";
			csHDOPRH01NLNG.HeaderText = @"SPZ - jazyk";
			csHDOPRH01NLNG.Width = 212;
			tsDPHranice.GridColumnStyles.Add(csHDOPRH01NLNG);
			DataGridColumnStyle csHDOPRH02N = new DataGridTextBoxColumn();
			csHDOPRH02N.MappingName = @"txHDOPRH02N";
			csHDOPRH02N.HeaderText = @"Státní příslušnost";
			csHDOPRH02N.Width = 212;
			tsDPHranice.GridColumnStyles.Add(csHDOPRH02N);
			tsDPHranice.AllowSorting = false;
			TableStyles.Add(tsDPHranice);
		}
	}
}

/*
 * Creates a grid whose table style shows one unsortable text column for the SIID01 field, labelled
 * Označení, with nulls displayed blank.
 */
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane {
	public class OznaceniZaverGrid : NctsGrid
	{
		public OznaceniZaverGrid()
		{
			DataGridTableStyle TsOzn = new DataGridTableStyle();
			DataGridColumnStyle CsOzn = new DataGridTextBoxColumn();
			CsOzn.MappingName = "SIID01";
			CsOzn.HeaderText = "Označení";
			CsOzn.Width = 164;
			
			CsOzn.NullText = "";	
			TsOzn.GridColumnStyles.Add(CsOzn);
			TsOzn.AllowSorting = false;
			TableStyles.Add(TsOzn);
		}
	}
}

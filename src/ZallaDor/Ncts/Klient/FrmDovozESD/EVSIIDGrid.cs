/*
 * Read-only grid with a single 164-pixel column headed "Označení závěry" and bound to the field
 * EVSIID01. Null cells appear as empty text.
 */
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmDovozESD
{
	public class EVSIIDGrid : NctsGrid
	{
		private const string nullText = "";
		
		public EVSIIDGrid()
		{
			// id uzavery
			DataGridTableStyle		tsEVSID		= new DataGridTableStyle();

			DataGridColumnStyle		csEV014101	= new DataGridTextBoxColumn();
			csEV014101.MappingName	= "EVSIID01";
			csEV014101.HeaderText	= "Označení závěry";
			csEV014101.NullText		= nullText;
			csEV014101.Width		= 164;
			tsEVSID.GridColumnStyles.Add(csEV014101);

			this.TableStyles.Add(tsEVSID);

		}
	}
}

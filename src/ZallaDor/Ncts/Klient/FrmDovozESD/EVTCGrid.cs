/*
 * Read-only grid with one 185-pixel column headed "Číslo kontejneru" and bound to EVTC01. Its
 * table style has sorting turned off, and null cells show as empty text.
 */
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmDovozESD
{
	public class EVTCGrid : NctsGrid
	{
		private const string nullText = "";
		
		public EVTCGrid()
		{
			DataGridTableStyle		tsEV0165		= new DataGridTableStyle();

			DataGridColumnStyle		csEV0170		= new DataGridTextBoxColumn();
			csEV0170.MappingName	= "EVTC01";
			csEV0170.Width			= 185;
			csEV0170.HeaderText		= "Číslo kontejneru";
			csEV0170.NullText		= nullText;
			tsEV0165.GridColumnStyles.Add(csEV0170);

			tsEV0165.AllowSorting	= false;
			this.TableStyles.Add(tsEV0165);

		}
	}
}

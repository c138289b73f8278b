/*
 * Read-only grid with one centred, 65-pixel column headed "Událost" and bound to the field EV.
 * Sorting is turned off on its table style, and null cells show as empty text.
 */
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmDovozESD
{
	public class EVGrid : NctsGrid
	{
		private const string nullText = "";
		
		public EVGrid()
		{
			// Udalosti
			DataGridTableStyle			tsEV0115		= new DataGridTableStyle();


			DataGridColumnStyle			csEV0120		= new DataGridTextBoxColumn();
			csEV0120.Alignment		= HorizontalAlignment.Center;
			csEV0120.MappingName	= "EV";
			csEV0120.HeaderText		= "Událost";
			csEV0120.NullText		= nullText;
			csEV0120.Width			= 65;
			tsEV0115.GridColumnStyles.Add(csEV0120);

			tsEV0115.AllowSorting	= false;
			this.TableStyles.Add(tsEV0115);

		}
	}
}

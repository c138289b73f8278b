/*
 * Read-only grid of means of transport with a 177-pixel SPZ column bound to QEVT01 and a 212-pixel
 * "Státní příslušnost" column bound to txQEVT03. Null cells show as empty text and sorting is
 * turned off.
 */
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmDovozESD
{
	public class QEVTGrid : NctsGrid
	{
		private const string nullText = "";
		
		public QEVTGrid()
		{
			// Dopravni prostredky
			DataGridTableStyle tsQEVT		= new DataGridTableStyle();

			DataGridColumnStyle	cs002601	= new DataGridTextBoxColumn();
			cs002601.MappingName	= "QEVT01";
			cs002601.HeaderText		= "SPZ";
			cs002601.NullText		= nullText;
			cs002601.Width			= 177;
			tsQEVT.GridColumnStyles.Add(cs002601);

			DataGridColumnStyle			csStatniPrislusnost		= new DataGridTextBoxColumn();
			csStatniPrislusnost.MappingName	= "txQEVT03";
			csStatniPrislusnost.HeaderText	= "Státní příslušnost";
			csStatniPrislusnost.NullText	= nullText;
			csStatniPrislusnost.Width		= 212;
			tsQEVT.GridColumnStyles.Add(csStatniPrislusnost);

			tsQEVT.AllowSorting		= false;
			this.TableStyles.Add(tsQEVT);
		}
	}
}

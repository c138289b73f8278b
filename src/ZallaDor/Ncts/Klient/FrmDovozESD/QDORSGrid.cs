/*
 * Read-only grid of means of transport: a 177-pixel SPZ column bound to QDORS01, and a 212-pixel
 * "Státní příslušnost" column bound to txQDORS02. Null cells show as empty text, and sorting is
 * off on the table style.
 */
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmDovozESD
{
	public class QDORSGrid : NctsGrid
	{

		private const string nullText = "";

		public QDORSGrid()
		{

			// Dopravni prostredky
			DataGridTableStyle			tsQDORS		= new DataGridTableStyle();

			DataGridColumnStyle			csQ018001	= new DataGridTextBoxColumn();
			csQ018001.MappingName	= "QDORS01";
			csQ018001.HeaderText	= "SPZ";
			csQ018001.NullText		= nullText;
			csQ018001.Width			= 177;
			csQ018001.NullText		= nullText;
			tsQDORS.GridColumnStyles.Add(csQ018001);

			DataGridColumnStyle			csStatniPrislusnost		= new DataGridTextBoxColumn();
			csStatniPrislusnost.MappingName	= "txQDORS02";
			csStatniPrislusnost.HeaderText	= "Státní příslušnost";
			csStatniPrislusnost.NullText	= nullText;
			csStatniPrislusnost.Width		= 212;
			csStatniPrislusnost.NullText	= nullText;
			tsQDORS.GridColumnStyles.Add(csStatniPrislusnost);

			tsQDORS.AllowSorting	= false;
			this.TableStyles.Add(tsQDORS);

		}
	}
}

/*
 * NctsGrid subclass adding nothing; its constructor only calls the base.
 */
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmDovozESD
{
	public class PredchoziDokladyGrid : NctsGrid
	{
		public PredchoziDokladyGrid() : base()
		{
		}
	}
}

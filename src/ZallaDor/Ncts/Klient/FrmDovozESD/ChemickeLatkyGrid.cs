/*
 * Read-only NctsGrid subclass that adds no column styles or behaviour.
 */
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmDovozESD
{
	public class ChemickeLatkyGrid : NctsGrid
	{
		public ChemickeLatkyGrid()
		{
		}
	}
}

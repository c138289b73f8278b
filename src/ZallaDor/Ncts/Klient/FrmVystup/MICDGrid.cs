/*
 * Adds nothing beyond NctsGrid but a private empty-string constant, so its whole behaviour comes
 * from the base grid.
 */
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmVystup
{
	public class MICDGrid : NctsGrid
	{
		const string nullText = "";

		public MICDGrid()
		{
		}
	}
}

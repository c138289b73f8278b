using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmVystup
{
	/// <summary>
	/// Summary description for NakladoveKusyGrid.
	/// </summary>
	public class NakladoveKusyGrid : NctsGrid
	{
		/// <summary>
		/// Adds no behaviour beyond what NctsGrid sets up.
		/// </summary>
		public NakladoveKusyGrid()
		{
		}
	}
}

/*
 * The empty constructor adds no table style, so any column layout comes from the base class or its
 * callers.
 */
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane {
	public class TrasaGrid : NctsGrid
	{
		public TrasaGrid()
		{
		}
	}
}

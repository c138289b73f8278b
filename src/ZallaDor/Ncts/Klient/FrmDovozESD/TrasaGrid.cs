/*
 * NctsGrid subclass adding nothing; its constructor only calls the base.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace ZallaDor.Ncts.Klient.FrmDovozESD
{
	public class TrasaGrid : NctsGrid
	{
		public TrasaGrid() : base()
		{
        }
	}
}

/*
 * Lookup editor that creates its own BindingContext instead of using its parent's.
 */
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmDovozESD
{
	public class NctsCombo : DevExpress.XtraEditors.LookUpEdit
	{
		public NctsCombo() : base()
		{
            this.BindingContext = new System.Windows.Forms.BindingContext();
		}
	}
}

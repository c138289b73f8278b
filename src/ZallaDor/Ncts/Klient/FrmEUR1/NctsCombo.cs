/*
 * Its own BindingContext keeps its list position apart from the form's other bindings.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmEUR1
{
	public class NctsCombo : LookUpEdit
	{
		public NctsCombo()
		{
			base.BindingContext = new BindingContext();
		}
	}
}

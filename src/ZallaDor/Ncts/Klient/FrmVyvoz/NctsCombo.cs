/*
 * LookUpEdit that creates a BindingContext of its own when constructed, instead of taking its
 * parent's.
 */
namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;

	public class NctsCombo : DevExpress.XtraEditors.LookUpEdit
	{
		public NctsCombo()
		{
			BindingContext = new BindingContext();
		}
	}
}

/*
 * A LookUpEdit with its own BindingContext, so its list positions are kept apart from the form's.
 */
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmTcpPrijate
{
	class NctsCombo : DevExpress.XtraEditors.LookUpEdit
	{
		public NctsCombo()
		{
			System.Windows.Forms.BindingContext bindingContext = 
				new System.Windows.Forms.BindingContext();
			
			this.BindingContext = bindingContext;
		}
	}
}

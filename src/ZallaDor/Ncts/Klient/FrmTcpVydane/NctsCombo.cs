/*
 * Gives a lookup editor its own BindingContext, separating its list position from sibling
 * controls.
 */
namespace ZallaDor.Ncts.Klient.FrmTcpVydane {
	public class NctsCombo : DevExpress.XtraEditors.LookUpEdit {
		public NctsCombo() {
			this.BindingContext = new System.Windows.Forms.BindingContext();
		}
	}
}

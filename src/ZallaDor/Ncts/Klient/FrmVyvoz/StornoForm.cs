using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
	public partial class StornoForm : DevExpress.XtraEditors.XtraForm
	{
	}
}

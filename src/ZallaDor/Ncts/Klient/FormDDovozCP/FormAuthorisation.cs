using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    public partial class FormAuthorisation : DevExpress.XtraEditors.XtraForm
    { }
}

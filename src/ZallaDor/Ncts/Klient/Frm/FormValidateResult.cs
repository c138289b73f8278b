using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.Frm
{
    /// <summary>
    /// Formulář pro výsledek validace (WSV).
    /// </summary>
    public partial class FormValidateResult : XtraForm
    {
        /// <summary>
        /// Konstruktor pro FormValidateResult.
        /// </summary>
        /// <param name="valiadtionResult">html.</param>
        public FormValidateResult(string valiadtionResult)
        {
            InitializeComponent();

            // The HTML report is shown as given. The result is OK to send, Retry to edit and
            // Cancel to abort.
            wbResult.DocumentText = valiadtionResult;
        }
    }
}

using DevExpress.XtraEditors;
using ZallaDor.Common;

namespace ZallaDor.CommonForms
{
    /// <summary>
    /// Společný základ formulářů dokladů. Formulář po uložení nebo zavření dokladu zavolá
    /// OnDocumentSavedOrClosed a kontrolér modulu, přihlášený k DocumentSavedOrClosed, podle toho
    /// obnoví seznam dokladů.
    /// </summary>
    public class PostLineBaseForm : XtraForm
    {
        public delegate void DocumentSavedOrClosedHandler(object sender, DocumentSavedOrClosedArgs e);

        /// <summary>
        /// Doklad byl uložen (IsClosed = false) nebo jeho formulář zavřen (IsClosed = true).
        /// </summary>
        public event DocumentSavedOrClosedHandler DocumentSavedOrClosed;

        protected virtual void OnDocumentSavedOrClosed(int documentId, bool isClosed = false)
        {
            DocumentSavedOrClosed?.Invoke(this, new DocumentSavedOrClosedArgs(documentId, isClosed));
        }
    }
}

/*
 * Event data that names a document by its integer id and tells whether the document was closed
 * rather than saved.
 */
using System;

namespace ZallaDor.Common
{
    /// <summary>
    /// Parametry pri zmene stavu dokumentu
    /// </summary>
    public class DocumentSavedOrClosedArgs : EventArgs
    {
        public int DocumentId { get; set; }
        public Boolean IsClosed { get; set; }

        public DocumentSavedOrClosedArgs(int documentId, bool isClosed)
        {
            DocumentId = documentId;
            IsClosed = isClosed;
        }
    }
}

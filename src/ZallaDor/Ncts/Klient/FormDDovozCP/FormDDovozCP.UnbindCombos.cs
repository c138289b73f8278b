/*
 * Adds a private UnbindCombos method with an empty body to the partial FormDDovozCP form class.
 */
using CommonForms;
using ZallaDor.Ncts.Klient.Frm;
using System;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    public partial class FormDDovozCP : BaseResizableForm, IDocumentForm, IDisposable
    {
        #region UnbindCombos

        /// <summary>
        /// The body is empty, so calling this method has no effect.
        /// </summary>
        private void UnbindCombos()
        {
        }

        #endregion
    }
}

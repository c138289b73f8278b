// Written: the module (ModulDovozCP_v2Controller: Odpis ze ZR, and opening a document in state ODESLANO_SP) opens this form
// with the editor's own arguments; no file held it. It is the DDovozCP editor on that document.
using System;
using CommonForms;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
    {
    public class FormDDovozCPDischargeFromSP : FormDDovozCP
        {
        public FormDDovozCPDischargeFromSP(Guid uuid, FormParams formParams, string status = null)
            : base(uuid, formParams, status)
            {
            }
        }
    }

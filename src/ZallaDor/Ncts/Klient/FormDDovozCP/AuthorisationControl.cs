/*
 * Shows authorisations in a grid of at most 9 rows and edits each one in a modal
 * FormAuthorisation. The overrides give the base grid a numbered new record, the edit form for a
 * record, and the record read back from that form.
 */
using ZallaDor.Common.Classes;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public class AuthorisationControl : BaseGridUserControl<Authorisation>
    {
        public AuthorisationControl() : base(CheckBoxState.Invisible)
        {
            HeaderText = "POVOLENÍ";
            MaxItemsCount = 9;

            AddColumn("sequenceNumber", "Pořadí", 60, false);
            AddColumn("type", "Druh", 60, false);
            AddColumn("referenceNumber", "Referenční číslo", 120, false);
            // The holder column takes what is left after the fixed columns, which total 60 + 60 +
            // 120 = 240 pixels.
            AddColumn("holderOfTheAuthorisation", "Držitel povolení", Width - 240, false);
        }

        protected override Authorisation CreateNewItem()
        {
            // A new record continues from the row count: with two rows it gets 3, and with no list
            // yet it gets 1.
            return new Authorisation()
            {
                sequenceNumber = Items != null ? Items.Count + 1 : 1
            };
        }

        protected override Form GetEditForm(Authorisation item, bool isNew)
        {
            return new FormAuthorisation(item, Ciselniky, isNew);
        }

        protected override Authorisation GetDataFromForm(Form form)
        {
            return ((FormAuthorisation)form).Data;
        }
    }
}

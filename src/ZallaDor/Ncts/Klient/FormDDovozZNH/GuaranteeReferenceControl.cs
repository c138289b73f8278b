/*
 * Grid of guarantee references, up to 99 rows, showing sequence, GRN, amount and currency code,
 * without a checkbox. New rows get the next sequence number. Editing opens a
 * FormGuaranteeReference, which receives the server connection, both code-list sets and the data
 * context; the edited item is read back from that form's Data.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;

namespace ZallaDor.Ncts.Klient.FormDDovozZNH
{
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public class GuaranteeReferenceControl : BaseGridUserControl<GuaranteeReference>
    {
        public GuaranteeReferenceControl()
            : base(CheckBoxState.Hided)
        {
            HeaderText = "ZNAČKA JISTOTY";
            MaxItemsCount = 99;

            this.AddColumn("sequenceNumber", "Pořadí", 60, false);
            this.AddColumn("GRN", "GRN", 180, false);
            this.AddColumn("amountToBeCovered", "Částka", 140, false);
            // The currency column takes whatever width remains after the 60 + 180 + 140 = 380 used
            // by the other columns.
            this.AddColumn("currencyCode", "Kód měny", Width - 380, false);
        }

        protected override GuaranteeReference CreateNewItem()
        {
            return new GuaranteeReference
            {
                sequenceNumber = Items != null ? Items.Count + 1 : 1
            };
        }

        protected override Form GetEditForm(GuaranteeReference item, bool isNew)
        {
            return
                new FormGuaranteeReference(ServerConnection, item, Ciselniky, UzivatelskeCiselniky, DataContext, isNew);
        }

        protected override GuaranteeReference GetDataFromForm(Form form)
        {
            // The cast holds because GetEditForm always creates a FormGuaranteeReference.
            return ((FormGuaranteeReference)form).Data;
        }
    }
}

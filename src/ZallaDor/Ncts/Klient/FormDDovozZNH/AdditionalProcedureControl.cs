/*
 * Defines a checkbox grid of additional procedure entries with an order column and a procedure
 * column. It numbers each new row after the existing ones, edits rows in FormAdditionalProcedure
 * and returns that form's Data as the edited item.
 */
using System.ComponentModel.Design;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;

namespace ZallaDor.Ncts.Klient.FormDDovozZNH
{
    [System.ComponentModel.Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
    public class AdditionalProcedureControl : BaseGridUserControl<AdditionalProcedure>
    {
        public AdditionalProcedureControl() : base(CheckBoxState.CheckBox)
        {
            HeaderText = "UPŘESNĚNÍ REŽIMU";
            MaxItemsCount = 99;
            AddColumn("sequenceNumber", "Pořadí", 60);
            AddColumn("additionalProcedure", "Upřesnění režimu", Width - 60);
        }

        /// <summary>
        /// The new row is numbered one past the current count, so with 3 rows it gets 4; with no
        /// item list it starts at 1.
        /// </summary>
        protected override AdditionalProcedure CreateNewItem()
        {
            var newItem = new AdditionalProcedure()
            {
                sequenceNumber = Items != null ? Items.Count + 1 : 1
            };
            return newItem;
        }

        protected override Form GetEditForm(AdditionalProcedure item, bool isNew)
        {
            return new FormAdditionalProcedure(item, Ciselniky, isNew);
        }

        protected override AdditionalProcedure GetDataFromForm(Form form)
        {
            return ((FormAdditionalProcedure)form).Data;
        }
    }
}

/*
 * Defines a checkbox grid of additional references with order, type and reference number columns.
 * New rows are numbered after the existing ones, rows are edited in FormAdditionalReference, and
 * that form's Data is returned as the edited item.
 */
using System.ComponentModel.Design;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;

namespace ZallaDor.Ncts.Klient.FormDDovozZNH
{
    [System.ComponentModel.Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
    public class AdditionalReferenceControl : BaseGridUserControl<AdditionalReference>
    {
        public AdditionalReferenceControl() : base(CheckBoxState.CheckBox)
        {
            HeaderText = "DALŠÍ PODKLAD";
            MaxItemsCount = 99;
            AddColumn("sequenceNumber", "Pořadí", 60);
            AddColumn("type", "Druh", 60);
            // The two fixed columns take 60 pixels each, so this column gets the control's width
            // at construction minus 120.
            AddColumn("referenceNumber", "Referenční číslo", Width - 120);
        }

        /// <summary>
        /// With 2 rows the new one gets 3; with a null item list it gets 1.
        /// </summary>
        protected override AdditionalReference CreateNewItem()
        {
            var newItem = new AdditionalReference()
            {
                sequenceNumber = Items != null ? Items.Count + 1 : 1
            };
            return newItem;
        }

        protected override Form GetEditForm(AdditionalReference item, bool isNew)
        {
            return new FormAdditionalReference(item, Ciselniky, isNew);
        }

        protected override AdditionalReference GetDataFromForm(Form form)
        {
            return ((FormAdditionalReference)form).Data;
        }
    }
}

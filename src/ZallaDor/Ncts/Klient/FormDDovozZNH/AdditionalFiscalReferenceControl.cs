/*
 * Grid control with checkboxes listing additional fiscal references, capped at 99 rows. The base
 * grid drives adding and editing through the three overrides: it gets a numbered new item, opens
 * an edit form for it and reads the edited object back from that form.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;

namespace ZallaDor.Ncts.Klient.FormDDovozZNH
{
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public class AdditionalFiscalReferenceControl : BaseGridUserControl<AdditionalFiscalReference>
    {
        public AdditionalFiscalReferenceControl() : base(CheckBoxState.checkBoxes)
        {
            HeaderText = "DODATEČNÉ DAŇOVÉ ÚDAJE";
            MaxItemsCount = 99;
            AddColumn("sequenceNumber", @"Pořadí", 60, false);
            AddColumn("role", @"Role", 60, false);
            // The last column takes the control's width, less the 120 pixels of the two fixed
            // columns, as it stands when the constructor runs.
            AddColumn("VATIdentificationNumber", @"Identifikační číslo VAT", Width - 120, false);
        }
        protected override AdditionalFiscalReference CreateNewItem()
        {
            // Numbers follow the item count, not the highest number: with 3 items the next gets 4,
            // and with no list it gets 1.
            return new AdditionalFiscalReference { sequenceNumber = Items != null ? Items.Count + 1 : 1 };
        }
        protected override Form GetEditForm(AdditionalFiscalReference item, bool isNew)
        {
            return new FormAdditionalFiscalReference(item, Ciselniky, isNew);
        }
        protected override AdditionalFiscalReference GetDataFromForm(Form form)
        {
            return ((FormAdditionalFiscalReference)form).Data;
        }
    }
}

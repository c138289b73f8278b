/*
 * Shows additional fiscal references in a grid of up to 99 rows. It overrides
 * BaseGridUserControl's hooks for making a new item, opening the dialog that edits an item, and
 * reading the item back from that dialog.
 */
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.Ncts.Klient.Frm;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public class AdditionalFiscalReferenceControl: BaseGridUserControl<AdditionalFiscalReference>
    {
        public AdditionalFiscalReferenceControl() : base(CheckBoxState.Primary)
        {
            HeaderText = "DODATEČNÉ DAŇOVÉ ÚDAJE";
            MaxItemsCount = 99;
            // tblGrid
            AddColumn("sequenceNumber", "Pořadí", 60, false);
            AddColumn("role", "Role", 60, false);
            // Width - 120 gives the VAT column the control's width left after the two 60-pixel
            // columns, measured at construction.
            AddColumn("VATIdentificationNumber", "Identifikační číslo VAT", Width - 120, false);
        }


        protected override AdditionalFiscalReference CreateNewItem()
        {
            // Numbers the new reference after the current ones, so 3 items give 4; with no list
            // yet it starts at 1.
            return new AdditionalFiscalReference() { sequenceNumber = this.Items != null ? Items.Count + 1 : 1 };
        }

        protected override Form GetEditForm(AdditionalFiscalReference item, bool isNew)
        {
            return  new FormAdditionalFiscalReference(item, Ciselniky, DataContext, isNew);
        }

        protected override AdditionalFiscalReference GetDataFromForm(Form form)
        {
            return ((FormAdditionalFiscalReference)form).Data;
        }

    }
}

/*
 * Lists a goods item's supporting documents in a checkbox grid limited to 99 rows. The overrides
 * give the base grid control a new numbered item, a FormSupportingDocumentGSI for editing it, and
 * the edited record read back from that form.
 */
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    [System.ComponentModel.Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
    public class SupportingDocumentGSIControl : BaseGridUserControl<SupportingDocument>
    {
        public SupportingDocumentGSIControl()
            :base(CheckBoxState.Visible)
        {
            HeaderText = "PODKLAD";
            this.MaxItemsCount = 99;

            this.AddColumn("sequenceNumber", "Pořadí", 60, false);
            this.AddColumn("type", "Druh", 60, false);
            this.AddColumn("referenceNumber", "Referenční číslo", 220, false);
            this.AddColumn("documentLineItemNumber", "Pořadové číslo řádku dokumetu", 60, false);
            this.AddColumn("issuingCountry", "Země vydání licence", 50, false);
            // This column takes whatever width the other five columns (450 in total) leave; a
            // control 800 wide gives it 350.
            this.AddColumn("dateOfValidity", "Datum platnosti", Width - (60 + 60 + 220 + 60 + 50), false);

        }

        protected override SupportingDocument CreateNewItem()
        {
            SupportingDocument item = new SupportingDocument();
            // The new row is numbered after the existing rows: 1 when Items is null, otherwise
            // Count + 1.
            item.sequenceNumber = (Items == null) ? 1 : Items.Count + 1;

            return item;
        }

        protected override System.Windows.Forms.Form GetEditForm(SupportingDocument item, bool isNew)
        {
            return new FormSupportingDocumentGSI(item, this.Ciselniky, DataContext, isNew);
        }

        protected override SupportingDocument GetDataFromForm(System.Windows.Forms.Form form)
        {
            // The cast throws InvalidCastException if the form is not a FormSupportingDocumentGSI.
            return ((FormSupportingDocumentGSI)form).Data;
        }
        
    }
}

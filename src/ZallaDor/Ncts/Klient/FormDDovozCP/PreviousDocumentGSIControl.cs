/*
 * Lists the previous documents of a goods item in a checkbox grid of at most 99 rows. Through the
 * three overrides it gives the base grid control a new numbered item, the edit form for an item,
 * and the edited record read back from that form.
 */
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    [System.ComponentModel.Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
    public class PreviousDocumentGSIControl : BaseGridUserControl<PreviousDocument>
    {
        public PreviousDocumentGSIControl()
            :base(CheckBoxState.Visible)
        {
            HeaderText = "PŘEDCHOZÍ DOKLAD";
            MaxItemsCount = 99;

            this.AddColumn("sequenceNumber", "Pořadí", 60, false);
            this.AddColumn("type", "Druh", 60, false);
            this.AddColumn("numberOfPackages", "Počet NK", 120, false);
            this.AddColumn("typeOfPackages", "Druh NK", 120, true);
            // Width is read while the constructor runs, so this column gets the control's width at
            // that moment minus 240; a control 600 wide gives a 360 wide column.
            this.AddColumn("referenceNumber", "Referenční číslo", Width - 240, false);
            this.AddColumn("goodsItemIdentifier", "Číslo PPD", 120, true);
            this.AddColumn("quantity", "Množství v OMJ", 150, true);

        }

        protected override PreviousDocument CreateNewItem()
        {
            PreviousDocument item = new PreviousDocument();
            // A new row is numbered after the existing ones: 1 when Items is null, 4 when three
            // items exist.
            item.sequenceNumber = (Items == null) ? 1 : Items.Count + 1;
            
            return item;
        }

        protected override System.Windows.Forms.Form GetEditForm(PreviousDocument item, bool isNew)
        {
            return new FormPreviousDocumentGSI(item, this.Ciselniky, DataContext, isNew);
        }

        protected override PreviousDocument GetDataFromForm(System.Windows.Forms.Form form)
        {
            // A form of any other type makes this direct cast throw InvalidCastException.
            return ((FormPreviousDocumentGSI)form).Data;
        }
        
    }
}

/*
 * Lists transport documents in a checkbox grid of at most 99 rows. The overrides give the base
 * grid control a numbered new item, a FormTransportDocument for editing it, and the edited record
 * read back from that form.
 */
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    [System.ComponentModel.Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
    public class TransportDocumentControl : BaseGridUserControl<TransportDocument>
    {
        public TransportDocumentControl()
            :base(CheckBoxState.Visible)
        {
            HeaderText = "PŘEPRAVNÍ DOKLAD";
            MaxItemsCount = 99;

            this.AddColumn("sequenceNumber", "Pořadí", 60, false);
            this.AddColumn("type", "Druh", 60, false);
            // The reference column fills the width that the two 60 wide columns leave; a control
            // 500 wide gives 380.
            this.AddColumn("referenceNumber", "Referenční číslo", Width - (60 + 60), false);

        }

        protected override TransportDocument CreateNewItem()
        {
            TransportDocument item = new TransportDocument();
            // The new row is numbered after the existing rows: 1 when Items is null, otherwise
            // Count + 1.
            item.sequenceNumber = (Items == null) ? 1 : Items.Count + 1;

            return item;
        }

        protected override System.Windows.Forms.Form GetEditForm(TransportDocument item, bool isNew)
        {
            // This form gets the item, this.Ciselniky and isNew, but no DataContext.
            return new FormTransportDocument(item, this.Ciselniky, isNew);
        }

        protected override TransportDocument GetDataFromForm(System.Windows.Forms.Form form)
        {
            return ((FormTransportDocument)form).Data;
        }
        
    }
}

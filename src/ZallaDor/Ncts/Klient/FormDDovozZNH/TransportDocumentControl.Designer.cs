using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;

namespace ZallaDor.Ncts.Klient.FormDDovozZNH
{
    [System.ComponentModel.Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
    public class TransportDocumentControl : BaseGridUserControl<TransportDocument>
    {
        public TransportDocumentControl() : base(CheckBoxState.NoCheckBox)
        {
            this.HeaderText = "PŘEPRAVNÍ DOKLAD";
            this.MaxItemsCount = 99;
            this.AddColumn("sequenceNumber", "Pořadí", 60);
            this.AddColumn("type", "Druh", 60);
            this.AddColumn("referenceNumber", "Referenční číslo", this.Width - 120);
        }

        #region BaseGridControl overrides

        protected override TransportDocument CreateNewItem()
        {
            return new TransportDocument() { sequenceNumber = (this.Items?.Count ?? 0) + 1 };
        }

        protected override System.Windows.Forms.Form GetEditForm(TransportDocument item, bool isNew)
        {
            return new FormTransportDocument(item, this.Ciselniky, isNew);
        }

        protected override TransportDocument GetDataFromForm(System.Windows.Forms.Form form)
        {
            return ((FormTransportDocument)form).Data;
        }

        #endregion     
    }
}

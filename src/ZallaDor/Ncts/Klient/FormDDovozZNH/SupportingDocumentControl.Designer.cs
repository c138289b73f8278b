using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;

namespace ZallaDor.Ncts.Klient.FormDDovozZNH
{
    [System.ComponentModel.Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
    public class SupportingDocumentControl : BaseGridUserControl<SupportingDocument>
    {
        public SupportingDocumentControl() : base(CheckBoxState.NoCheckBox)
        {
            this.HeaderText = "PODKLAD";
            this.MaxItemsCount = 99;
            this.AddColumn("sequenceNumber", "Pořadí", 60);
            this.AddColumn("type", "Druh", 60);
            this.AddColumn("referenceNumber", "Referenční číslo", this.Width - 120);
        }

        #region BaseGridControl overrides

        protected override SupportingDocument CreateNewItem()
        {
            return new SupportingDocument() { sequenceNumber = (this.Items?.Count ?? 0) + 1 };
        }

        protected override System.Windows.Forms.Form GetEditForm(SupportingDocument item, bool isNew)
        {
            return new FormSupportingDocument(item, this.Ciselniky, isNew);
        }

        protected override SupportingDocument GetDataFromForm(System.Windows.Forms.Form form)
        {
            return ((FormSupportingDocument)form).Data;
        }

        #endregion      
    }
}

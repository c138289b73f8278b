using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;

namespace ZallaDor.Ncts.Klient.FormDDovozZNH
{
    [System.ComponentModel.Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
    public class PreviousDocumentControl : BaseGridUserControl<PreviousDocument>
    {
        public PreviousDocumentControl() : base(CheckBoxState.NoCheckBox)
        {
            this.HeaderText = "PŘEDCHOZÍ DOKLAD";
            this.MaxItemsCount = 9999;
            this.AddColumn("sequenceNumber", "Pořadí", 60);
            this.AddColumn("type", "Druh", 60);
            this.AddColumn("referenceNumber", "Referenční číslo", this.Width - 240);
            this.AddColumn("goodsItemIdentifier", "ČPPD", 60);
            this.AddColumn("houseConsignmentSequenceNumber", "ČDZ", 60);
        }

        #region BaseGridControl overrides

        protected override PreviousDocument CreateNewItem()
        {
            return new PreviousDocument() { sequenceNumber = (this.Items?.Count ?? 0) + 1 };
        }

        protected override System.Windows.Forms.Form GetEditForm(PreviousDocument item, bool isNew)
        {
            return new FormPreviousDocument(item, this.Ciselniky, isNew);
        }

        protected override PreviousDocument GetDataFromForm(System.Windows.Forms.Form form)
        {
            return ((FormPreviousDocument)form).Data;
        }

        #endregion        
    }
}

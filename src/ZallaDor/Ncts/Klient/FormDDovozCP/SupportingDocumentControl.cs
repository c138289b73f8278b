/*
 * Edits supporting documents in a BaseGridUserControl grid of up to 99 rows with six columns:
 * sequence number, type, reference number, document line number, issuing country and validity
 * date. New rows get the next sequence number and are edited in FormSupportingDocument, whose Data
 * is what GetDataFromForm returns.
 */
using System.Windows.Forms;
using System.ComponentModel;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataTypes;
using ZallaDor.PostLine.Frm;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    [System.ComponentModel.Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
    public class SupportingDocumentControl : BaseGridUserControl<SupportingDocument>
    {
        public SupportingDocumentControl()
            : base(CheckBoxState.Always)
        {
            base.HeaderText = "PODKLAD";
            base.MaxItemsCount = 99;

            base.AddColumn("sequenceNumber", "Pořadí", 60);
            base.AddColumn("type", "Druh", 60);
            base.AddColumn("referenceNumber", "Referenční číslo", 220);
            base.AddColumn("documentLineItemNumber", "Pořadové číslo řádku dokumetu", 60);
            base.AddColumn("issuingCountry", "Země vydání licence", 50);
            // The fixed columns total 60+60+220+60+50 = 450 pixels, so the validity date column
            // gets the rest of the width the control has at construction.
            base.AddColumn("dateOfValidity", "Datum platnosti", this.Width - 450);
        }

        protected override SupportingDocument CreateNewItem()
        {
            return new SupportingDocument
            {
                sequenceNumber = this.Items != null ? this.Items.Count + 1 : 1
            };
        }

        protected override Form GetEditForm(SupportingDocument item, bool isNew)
        {
            return new FormSupportingDocument(item, this.Ciselniky, isNew);
        }

        protected override SupportingDocument GetDataFromForm(Form form)
        {
            return (form as FormSupportingDocument).Data;
        }

    }
}

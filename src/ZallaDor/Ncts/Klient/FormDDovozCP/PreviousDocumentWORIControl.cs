/*
 * Shows PreviousDocument records in a grid with a fixed header, no checkbox column and room for up
 * to 9999 rows. It hooks three steps into BaseGridUserControl: building a numbered blank record,
 * opening FormPreviousDocumentWORI on a record, and reading the edited record back from that form.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public class PreviousDocumentWORIControl : BaseGridUserControl<PreviousDocument>
    {
        public PreviousDocumentWORIControl()
            : base(CheckBoxState.Hidden)
        {
            HeaderText = "PŘEDCHOZÍ DOKLAD";
            MaxItemsCount = 9999;

            AddColumn("sequenceNumber", "Pořadí", 60, false);
            AddColumn("MRN", "MRN", 100, false);
            AddColumn("goodsItemIdentifier", "Číslo položky předchozího dokladu", 60, false);
            AddColumn("measurementUnitAndQualifier", "Odpisová měrná jednotka a kvalifikátor", 60, false);
            AddColumn("quantity", "Množství v odpisové měrné jednotce", 60, false);
            // The last column takes the rest of the control's width at construction time, because
            // the five fixed columns add up to 60+100+60+60+60 = 340.
            AddColumn("authorisationReferenceNumber", "Číslo povolení zvláštního režimu", (Width - 340), false);
        }

        protected override PreviousDocument CreateNewItem()
        {
            return new PreviousDocument()
            {
                sequenceNumber = (Items == null ? 1 : Items.Count + 1)
            };
        }

        protected override Form GetEditForm(PreviousDocument item, bool isNew)
        {
            return new FormPreviousDocumentWORI(item, Ciselniky, UzivatelskeCiselniky, ServerConnection, DataContext, isNew);
        }

        protected override PreviousDocument GetDataFromForm(Form form)
        {
            // The cast fails unless the form is the FormPreviousDocumentWORI that GetEditForm
            // created.
            return ((FormPreviousDocumentWORI)form).Data;
        }
    }
}

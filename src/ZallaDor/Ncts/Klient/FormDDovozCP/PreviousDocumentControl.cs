/*
 * Sets up a base grid of previous documents with a header, a 99-row limit and three columns. It
 * also supplies the grid's hooks: a fresh numbered row, the FormPreviousDocumentGSI edit dialog,
 * and reading that dialog's Data back.
 */
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.Ncts.Klient.Frm;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
    {
    /// <summary>
    /// PŘEDCHOZÍ DOKLAD (written: FormDDovozCP's designer names this grid, no file held it)
    /// </summary>
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public class PreviousDocumentControl : BaseGridUserControl<PreviousDocument>
        {
        public PreviousDocumentControl() : base()
            {
            HeaderText = "PŘEDCHOZÍ DOKLAD";
            MaxItemsCount = 99;
            AddColumn("sequenceNumber", "Pořadí", 60, false);
            AddColumn("type", "Druh", 60, false);
            // The last column gets the control's width at construction minus the two 60-pixel
            // columns, so a width of 400 gives 280.
            AddColumn("referenceNumber", "Evidenční číslo", Width - 120, false);
            }

        protected override PreviousDocument CreateNewItem()
            {
            return new PreviousDocument()
                {
                sequenceNumber = Items != null ? Items.Count + 1 : 1
                };
            }
        protected override System.Windows.Forms.Form GetEditForm(PreviousDocument item, bool isNew)
            {
            return new FormPreviousDocumentGSI(item, Ciselniky, DataContext, isNew);
            }

        protected override PreviousDocument GetDataFromForm(System.Windows.Forms.Form form)
            {
            return ((FormPreviousDocumentGSI)form).Data;
            }
        }
    }

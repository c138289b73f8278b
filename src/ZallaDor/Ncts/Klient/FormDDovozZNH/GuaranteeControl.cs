/*
 * Grid of guarantees, up to 9, with sequence and type columns and no checkbox. New rows get the
 * next sequence number. Editing opens a FormGuarantee, and the result is read back from that
 * form's Data.
 */
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormDDovozZNH
{
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public class GuaranteeControl : BaseGridUserControl<Guarantee>
    {
        public bool ShowReferenceEditorInDialog { get; set; } = true;

        public GuaranteeControl()
            : base(CheckBoxState.Hided)
        {
            HeaderText = "JISTOTA";
            MaxItemsCount = 9;

            this.AddColumn("sequenceNumber", "Pořadí", 60, false);
            this.AddColumn("guaranteeType", "Druh jistoty", Width - 60, false);
        }

        protected override Guarantee CreateNewItem()
        {
            return new Guarantee
            {
                sequenceNumber = Items != null ? Items.Count + 1 : 1
            };
        }

        protected override Form GetEditForm(Guarantee item, bool isNew)
        {
            return
                new FormGuarantee(item, Ciselniky, DataContext, isNew, ShowReferenceEditorInDialog);
        }

        protected override Guarantee GetDataFromForm(Form form)
        {
            // The cast holds because GetEditForm above always builds a FormGuarantee.
            return ((FormGuarantee)form).Data;
        }
    }
}

/*
 * Grid control with checkboxes listing additional information records (code and text), capped at
 * 99 rows. The base grid asks these overrides for a numbered new item and an edit form, then reads
 * the edited object back from that form.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;

namespace ZallaDor.Ncts.Klient.FormDDovozZNH
{
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public class AdditionalInformationControl : BaseGridUserControl<AdditionalInformation>
    {
        public AdditionalInformationControl() : base(CheckBoxState.checkBoxes)
        {
            HeaderText = "ZVLÁŠTNÍ ZÁZNAMY";
            MaxItemsCount = 99;
            AddColumn("sequenceNumber", @"Pořadí", 60, false);
            AddColumn("code", @"Kód", 60, false);
            AddColumn("text", @"Text", Width - 120, false);
        }
        protected override AdditionalInformation CreateNewItem()
        {
            // A new record is numbered one past the current count, for example 5 when 4 exist, or
            // 1 when Items is null.
            return new AdditionalInformation { sequenceNumber = Items != null ? Items.Count + 1 : 1 };
        }
        protected override Form GetEditForm(AdditionalInformation item, bool isNew)
        {
            return new FormAdditionalInformation(item, Ciselniky, isNew);
        }
        protected override AdditionalInformation GetDataFromForm(Form form)
        {
            return ((FormAdditionalInformation)form).Data;
        }
    }
}

/*
 * Shows additional-information records in a grid of at most 99 rows and edits each one in a modal
 * FormAdditionalInformation. The overrides give the base grid a numbered new record, the edit form
 * for a record, and the record read back from that form.
 */
using ZallaDor.Common.Classes;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public class AdditionalInformationControl : BaseGridUserControl<AdditionalInformation>
    {
        public AdditionalInformationControl() : base(CheckBoxState.Invisible)
        {
            HeaderText = "ZVLÁŠTNÍ ZÁZNAMY";
            MaxItemsCount = 99;

            AddColumn("sequenceNumber", "Pořadí", 60, false);
            AddColumn("code", "Kód", 60, false);
            // The text column takes the width left over after the two 60-pixel columns.
            AddColumn("text", "Text", Width - 120, false);
        }

        protected override AdditionalInformation CreateNewItem()
        {
            // A new record continues from the row count: with three rows it gets 4, and with no
            // list yet it gets 1.
            return new AdditionalInformation()
            {
                sequenceNumber = Items != null ? Items.Count + 1 : 1
            };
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

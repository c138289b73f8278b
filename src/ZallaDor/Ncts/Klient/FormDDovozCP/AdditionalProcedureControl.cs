/*
 * Grid control for a list of AdditionalProcedure rows, built on BaseGridUserControl; it defines
 * the columns and overrides the base hooks that create a numbered new row, open
 * FormAdditionalProcedure for a row, and take the edited row back from that form.
 */
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.Ncts.Klient.Frm;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
    {
    /// <summary>
    /// UPŘESNĚNÍ REŽIMU (written: FormDDovozCP's designer names this grid, no file held it)
    /// </summary>
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public class AdditionalProcedureControl : BaseGridUserControl<AdditionalProcedure>
        {
        public AdditionalProcedureControl() : base()
            {
            HeaderText = "UPŘESNĚNÍ REŽIMU";
            MaxItemsCount = 99;
            AddColumn("sequenceNumber", "Pořadí", 60, false);
            // Width is read once, at construction, so the code column gets whatever is left of the
            // initial width after the 60-pixel order column.
            AddColumn("additionalProcedure", "Kód", Width - 60, false);
            }

        protected override AdditionalProcedure CreateNewItem()
            {
            // The new row's sequenceNumber is one past the current count, or 1 when Items is null;
            // with three rows it gets 4, but after deleting row 2 of 1, 2 and 3 the new row also
            // gets 3, because the count is used, not the largest number.
            return new AdditionalProcedure()
                {
                sequenceNumber = Items != null ? Items.Count + 1 : 1
                };
            }
        protected override System.Windows.Forms.Form GetEditForm(AdditionalProcedure item, bool isNew)
            {
            return new FormAdditionalProcedure(item, Ciselniky, isNew);
            }

        protected override AdditionalProcedure GetDataFromForm(System.Windows.Forms.Form form)
            {
            // The cast assumes the form came from GetEditForm; any other form type throws
            // InvalidCastException.
            return ((FormAdditionalProcedure)form).Data;
            }
        }
    }

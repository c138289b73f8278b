/*
 * Shows TaricAdditionalCode rows in a BaseGridUserControl with a sequence column and a code
 * column, limited to 99 rows. FormTaricAdditionalCode edits the row object in place, so the Data
 * that GetDataFromForm returns is the same item that was handed to GetEditForm.
 */
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.Ncts.Klient.Frm;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
    {
    /// <summary>
    /// DOPLŇKOVÝ KÓD TARIC (written: FormDDovozCP's designer names this grid, no file held it)
    /// </summary>
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public class TaricAdditionalCodeControl : BaseGridUserControl<TaricAdditionalCode>
        {
        public TaricAdditionalCodeControl() : base()
            {
            HeaderText = "DOPLŇKOVÝ KÓD TARIC";
            MaxItemsCount = 99;
            AddColumn("sequenceNumber", "Pořadí", 60, false);
            // Takes the control's width at construction minus the 60-pixel sequence column, for
            // example 460 − 60 = 400.
            AddColumn("taricAdditionalCode", "Kód", Width - 60, false);
            }

        protected override TaricAdditionalCode CreateNewItem()
            {
            // Count plus one: an empty list gives 1 and five rows give 6. If Items is null the
            // result is also 1.
            return new TaricAdditionalCode()
                {
                sequenceNumber = Items != null ? Items.Count + 1 : 1
                };
            }
        protected override System.Windows.Forms.Form GetEditForm(TaricAdditionalCode item, bool isNew)
            {
            // For an existing row, isNew false makes the dialog snapshot the code so that Storno
            // can restore it.
            return new FormTaricAdditionalCode(item, Ciselniky, isNew);
            }

        protected override TaricAdditionalCode GetDataFromForm(System.Windows.Forms.Form form)
            {
            return ((FormTaricAdditionalCode)form).Data;
            }
        }
    }

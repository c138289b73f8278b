/*
 * Shows NationalAdditionalCode rows in a BaseGridUserControl. The base grid provides the listing,
 * and this class supplies the header, a limit of 99, two columns, a numbered new row and
 * FormNationalAdditionalCode as the edit dialog. The three overrides are the hooks the base calls
 * to create, edit and read back a row.
 */
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.Ncts.Klient.Frm;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
    {
    /// <summary>
    /// VNITROSTÁTNÍ DOPLŇKOVÝ KÓD (written: FormDDovozCP's designer names this grid, no file held it)
    /// </summary>
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public class NationalAdditionalCodeGSIControl : BaseGridUserControl<NationalAdditionalCode>
        {
        public NationalAdditionalCodeGSIControl() : base()
            {
            HeaderText = "VNITROSTÁTNÍ DOPLŇKOVÝ KÓD";
            MaxItemsCount = 99;
            AddColumn("sequenceNumber", "Pořadí", 60, false);
            // Width is the control's width at construction. The code column takes what is left
            // after the 60-pixel sequence column, so a width of 400 gives it 340.
            AddColumn("nationalAdditionalCode", "Kód", Width - 60, false);
            }

        protected override NationalAdditionalCode CreateNewItem()
            {
            // Numbers come from the current row count: with three rows the new one gets 4, and if
            // Items is null it gets 1.
            return new NationalAdditionalCode()
                {
                sequenceNumber = Items != null ? Items.Count + 1 : 1
                };
            }
        protected override System.Windows.Forms.Form GetEditForm(NationalAdditionalCode item, bool isNew)
            {
            return new FormNationalAdditionalCode(item, Ciselniky, isNew);
            }

        protected override NationalAdditionalCode GetDataFromForm(System.Windows.Forms.Form form)
            {
            // The cast holds because GetEditForm always returns a FormNationalAdditionalCode.
            return ((FormNationalAdditionalCode)form).Data;
            }
        }
    }

/*
 * Supplies Czech text for six DevExpress strings: two filter operators, the pager's record format,
 * and the message-box Yes, No and Cancel buttons. Every other StringId is passed to the base
 * Localizer.
 */
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;

namespace CommonForms
{
    public class CustomLocalizer : Localizer
    {
        public override string GetLocalizedString(StringId id)
        {
            string result = string.Empty;
            switch (id)
            {
                case StringId.FilterStringNotContains:
                    result = "Neobsahuje";
                    break;

                case StringId.FilterStringNotEquals:
                    result = "Nerovná se";
                    break;

                case StringId.PagerCurrentPageItemFormat:
                    // The library fills in the current record for {0} and the total for {1}.
                    result = "Záznam {0} z {1}";
                    break;

                case StringId.XtraMessageBoxYesButtonText:
                    result = "Ano";
                    break;

                case StringId.XtraMessageBoxNoButtonText:
                    result = "Ne";
                    break;

                case StringId.XtraMessageBoxCancelButtonText:
                    result = "Zrušit";
                    break;

                // Every id not listed above keeps the library's default text.
                default:
                    result = base.GetLocalizedString(id);
                    break;
            }
            return result;
        }
    }
}

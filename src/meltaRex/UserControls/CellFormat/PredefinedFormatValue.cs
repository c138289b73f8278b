/*
 * Carries the style name that FormatRule copies into the rule's PredefinedName instead of explicit
 * colors.
 */
namespace meltaRex.UserControls.CellFormat
{
    internal class PredefinedFormatValue : ColorFormatValue
    {
      public PredefinedFormatValue(string text)
        : base(text)
      {
      }

      public string PredefinedName { get; set; }
    }
}

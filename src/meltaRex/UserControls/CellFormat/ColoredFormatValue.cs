/*
 * Adds flags that tell FormatRule whether the fore and back colors are applied at all.
 */
namespace meltaRex.UserControls.CellFormat
{
    internal class ColoredFormatValue : ColorFormatValue
    {
      public ColoredFormatValue(string text)
        : base(text)
      {
      }

      public bool UseForeColor { get; set; }

      public bool UseBackColor { get; set; }
    }
}

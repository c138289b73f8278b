/*
 * Holds the font style and fore and back colors of a cell format, starting as regular black text
 * on white, and always reports itself as valid. FormatRule reads these values through the
 * subclasses ColoredFormatValue and PredefinedFormatValue.
 */
namespace meltaRex.UserControls.CellFormat
{
  internal class ColorFormatValue : FormatValue
  {
    /// <summary>
    /// These shared colors are public assignable fields, and each is built from RGB components with
    /// full alpha.
    /// </summary>
    public static System.Drawing.Color ColorRed = System.Drawing.Color.FromArgb(245, 195, 195);
    public static System.Drawing.Color ColorDarkRed = System.Drawing.Color.FromArgb(210, 25, 0);
    public static System.Drawing.Color ColorGreen = System.Drawing.Color.FromArgb(190, 220, 160);
    public static System.Drawing.Color ColorDarkGreen = System.Drawing.Color.FromArgb(80, 125, 35);
    public static System.Drawing.Color ColorYellow = System.Drawing.Color.FromArgb(byte.MaxValue, 225, 145);
    public static System.Drawing.Color ColorDarkYellow = System.Drawing.Color.FromArgb(180, 135, 0);

    public ColorFormatValue(string text)
      : base(text)
    {
      this.TextStyle = System.Drawing.FontStyle.Regular;
      this.BackColor = System.Drawing.Color.White;
      this.ForeColor = System.Drawing.Color.Black;
    }

    public System.Drawing.FontStyle TextStyle { get; set; }

    public System.Drawing.Color ForeColor { get; set; }

    public System.Drawing.Color BackColor { get; set; }

    public override bool IsValid
    {
      get
      {
        return true;
      }
    }
  }
}

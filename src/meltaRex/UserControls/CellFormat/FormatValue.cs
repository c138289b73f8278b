/*
 * Base class for cell format choices: Text is fixed at construction, ToString returns it, and a
 * plain instance reports IsValid as false.
 */
namespace meltaRex.UserControls.CellFormat
{
    internal class FormatValue
    {
      public FormatValue(string text)
      {
        this.Text = text;
      }

      public string Text { get; private set; }

      public virtual bool IsValid
      {
        get
        {
          return false;
        }
      }

      public override string ToString()
      {
        return this.Text;
      }
    }
}

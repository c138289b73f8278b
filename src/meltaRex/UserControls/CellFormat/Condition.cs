/*
 * Pairs a display text with a DevExpress FormatCondition; ToString returns Text, so controls that
 * show items through ToString display the text while code reads Value.
 */
using DevExpress.XtraEditors;

namespace meltaRex.UserControls.CellFormat
{
    /// <summary>
    /// Represents a concrete condition type
    /// </summary>
    internal class Condition
    {
        public Condition(string text, FormatCondition value)
        {
            Text = text;
            Value = value;
        }

        public string Text { get; private set; }

        public FormatCondition Value { get; private set; }

        public override string ToString()
        {
            return Text;
        }
    }
}

/*
 * Passes text, caption, buttons, icon and default button straight to MessageBox.Show and returns
 * the button the user chose.
 */
using System.Windows.Forms;

namespace CustomAct1
{
    /// <summary>
    /// Zobrazení zprávy instalačních akcí (CustomAct1).
    /// </summary>
    public static class MessageBoxHelper
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }
    }
}

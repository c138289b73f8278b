using System.Drawing;
using System.Windows.Forms;

namespace meltaRex
{
    /// <summary>
    /// The application's window icon. The first commit holds no icon art: a blank placeholder (the system's
    /// generic application icon) stands in for it.
    /// </summary>
    public static class ApplicationIcon
    {
        /// <summary>
        /// A new icon the caller owns (and disposes).
        /// </summary>
        public static Icon CreateIcon()
        {
            return (Icon)SystemIcons.Application.Clone();
        }

        public static void ApplyTo(Form form)
        {
            form.Icon = CreateIcon();
        }
    }
}

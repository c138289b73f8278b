/*
 * Loads resources embedded in the executing assembly by their full manifest name, returning a
 * Bitmap or an Icon. It can also list every name so the exact one can be found.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace meltaRex
{
public static class PostlineImageHelper
{
    public static Bitmap LoadBitmapFromResource(string resourceName)
    {
        using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
        {
            // A null stream means no resource matches the exact, case-sensitive name, which
            // includes its namespace prefix.
            if (stream == null)
                throw new ArgumentException($"Resource '{resourceName}' nebyl nalezen.");

            // A Bitmap built on a stream needs that stream for its whole lifetime; the copy
            // returned has no such tie and is owned by the caller.
            using (var bmp = new Bitmap(stream))
            {
                // vytvoříme kopii, aby stream mohl být uvolněn
                return new Bitmap(bmp);
            }
        }
    }

    public static Icon LoadIconFromResource(string resourceName)
    {
        using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
        {
            if (stream == null)
                throw new ArgumentException($"Resource '{resourceName}' nebyl nalezen.");

            // The clone returned is owned by the caller and outlives both the stream and this
            // temporary icon.
            using (var icon = new Icon(stream))
            {
                // vytvoříme kopii, aby stream mohl být uvolněn
                return (Icon)icon.Clone();
            }
        }
    }

    /// <summary>
    /// Shows every manifest resource name, one per line, in a message box.
    /// </summary>
    public static void ShowAllResourceNames()
    {
        string[] names = Assembly.GetExecutingAssembly().GetManifestResourceNames();
        MessageBox.Show(string.Join(Environment.NewLine, names), "Seznam Embedded Resources");
    }
}
}

namespace Common
{
    /// <summary>
    /// Folder paths that the updater joins with a file name by plain concatenation.
    /// </summary>
    public static class Backslash
    {
        /// <summary>
        /// Returns the path with one directory separator at its end ("C:\data" gives "C:\data\" on Windows, "/data"
        /// gives "/data/" elsewhere); an empty path stays empty.
        /// </summary>
        public static string EnsureRight(string path)
        {
            if (string.IsNullOrEmpty(path) || path.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                return path;
            return path + System.IO.Path.DirectorySeparatorChar;
        }
    }
}

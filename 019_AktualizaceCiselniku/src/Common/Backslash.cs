namespace Common
{
    /// <summary>
    /// Folder paths that the updater joins with a file name by plain concatenation.
    /// </summary>
    public static class Backslash
    {
        /// <summary>
        /// Returns the path with one backslash at its end ("C:\data" gives "C:\data\"); an empty path stays empty.
        /// </summary>
        public static string EnsureRight(string path)
        {
            if (string.IsNullOrEmpty(path) || path.EndsWith("\\"))
                return path;
            return path + "\\";
        }
    }
}

namespace ZallaDor.Common
{
    public static class StringExtensions
    {
        /// <summary>
        /// Dosadí hodnoty do míst {0}, {1} ... textu (string.Format).
        /// </summary>
        public static string StanovInterpolovanýString(this string format, params object[] args)
        {
            return string.Format(format, args);
        }
    }
}

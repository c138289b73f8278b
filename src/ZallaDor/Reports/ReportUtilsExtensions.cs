namespace ZallaDor.Reports
{
    /// <summary>
    /// ReportUtils.ParseInt a ParseDecimal v zápisu přes hodnotu (element.Value.ParseInt()), jak je
    /// volají modely sestav.
    /// </summary>
    public static class ReportUtilsExtensions
    {
        public static int? ParseInt(this string value)
        {
            return ReportUtils.ParseInt(value);
        }

        public static decimal? ParseDecimal(this string value)
        {
            return ReportUtils.ParseDecimal(value);
        }
    }
}

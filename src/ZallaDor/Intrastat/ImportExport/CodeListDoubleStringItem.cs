namespace ZallaDor.Intrastat.ImportExport
{
    /// <summary>
    /// Položka číselníku s textovým klíčem a dvěma texty (importované sloupce: Id = název sloupce,
    /// Value1 = hlavička/položky, Value2 = popis sloupce).
    /// </summary>
    public class CodeListDoubleStringItem
    {
        public string Id { get; set; }
        public string Value1 { get; set; }
        public string Value2 { get; set; }

        public CodeListDoubleStringItem(string id, string value1, string value2)
        {
            Id = id;
            Value1 = value1;
            Value2 = value2;
        }
    }
}

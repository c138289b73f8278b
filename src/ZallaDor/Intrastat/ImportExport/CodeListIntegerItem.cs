namespace ZallaDor.Intrastat.ImportExport
{
    /// <summary>
    /// Položka číselníku s celočíselným klíčem (profily importu: Id = id_IE_H, Name = IM_name).
    /// </summary>
    public class CodeListIntegerItem
    {
        public int Id { get; set; }
        public string Name { get; set; }

        public CodeListIntegerItem(int id, string name)
        {
            Id = id;
            Name = name;
        }
    }
}

/*
 * Entity keyed by Id by convention; VlastnikId and PocetPolozek are non-nullable integers that
 * default to 0, and the two text fields are optional.
 */
namespace ZallaDor.PostLine.DataEF.Models
{
    public class ItemInfo
    {
        public int Id { get; set; }
        public int VlastnikId { get; set; }
        public int PocetPolozek { get; set; }
        public string? Poznamka { get; set; }
        public string? Pracoviste { get; set; }

    }
}

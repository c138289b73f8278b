/*
 * Entity with an Id key by convention and two nullable string fields.
 */
namespace ZallaDor.PostLine.DataEF.Models
{
    public class CasovaRazitkaFiltr
    {
        public int Id { get; set; }
        public string? EORI { get; set; }
        public string? Messages { get; set; }
    }
}

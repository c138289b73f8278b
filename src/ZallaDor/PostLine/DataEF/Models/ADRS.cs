/*
 * Plain data holder of nine string properties, with no key property, attributes or logic of its
 * own.
 */
namespace ZallaDor.PostLine.DataEF.Models
{
    public class ADRS
    {



        public string nazev { get; set; }
        public string DIC_a { get; set; }
        public string DIC_b { get; set; }
        public string ulice { get; set; }
        public string mesto { get; set; }
        public string stat { get; set; }
        public string tel { get; set; }
        public string banka { get; set; }
        public string ucet { get; set; }


    }
}

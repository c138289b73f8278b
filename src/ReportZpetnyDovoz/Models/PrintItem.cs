/*
 * Declares two property-only data holders with no logic of their own; all values are set and read
 * by calling code, and nothing here validates or links them.
 */
namespace ReportZpetnyDovoz.Models
{
    /// <summary>
    /// With no access modifier this class is internal to its assembly, while PrintItem is public.
    /// </summary>
    class PredchoziDoklad
    {
       public string MRN { get; set; }
       public int CisloPolozky { get; set; }
       public int CisloPolozkyJSD { get; set; }
       public string DoplnujiciInformace { get; set; }
    }

    public class PrintItem
    {
        /// <summary>
        /// A non-nullable int defaults to 0 when unset, so a zero here cannot be told apart from a
        /// missing item number.
        /// </summary>
        public int CisloPolozkyJSD { get; set; }
        public string  MRN { get; set; }
        /// <summary>
        /// Nullable, so null can mark an absent value instead of defaulting to zero.
        /// </summary>
        public int?    Par32 { get; set; }
        public string    Par2 { get; set; }
        public string    Par8 { get; set; }
        public string Par31A { get; set; }
        public string Par31A_Druh { get; set; }
        public string Par31A_Pocet_Popis { get; set; }
        public string    Par31B { get; set; }
        public string    Par18 { get; set; }
        public string    Par33 { get; set; }
        public string    Par7 { get; set; }
        public string    Par40 { get; set; }
        public string    Par44A { get; set; }
        public string    Par44B { get; set; }
        public string    Par44D { get; set; }
        public string    Par31C { get; set; }
        public string    Par37 { get; set; }
        public string    Par15A { get; set; }
        public string    Par17A { get; set; }
        public string    Par1 { get; set; }
        /// <summary>
        /// These three decimals are nullable, so a missing amount stays null rather than becoming
        /// zero.
        /// </summary>
        public decimal? Par46 { get; set; }
        public decimal? Par35 { get; set; }
        public decimal? Par38 { get; set; }
        public string    ParS28 { get; set; }
        public string    ParS29 { get; set; }
        
    }
}

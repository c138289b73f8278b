using System;

namespace ZallaDor.Intrastat
{
    /// <summary>
    /// Objekt jednoho dokladu, ktery se bude zobrazovat v seznamu INTRASTATu
    /// </summary>
    public class IntrastatSeznamItem
    {
        // identifikace radku (Potrebujeme, abychom v pripade kontroly listovali mezi doklady)
        public int Id_IS_H { get; set; }

        public string Typ { get; set; }
        public string Profil { get; set; }
        public string Obdobi { get; set; }
        public string Zj_Naz { get; set; }
        public string Pozn { get; set; }
        public string S_Fakt { get; set; }
        public string S_Stat { get; set; }
        public string S_Hm { get; set; }
        public string S_Mn { get; set; }
        /// <summary>
        /// Unlike the other S_ display values, the item count is held as a nullable number rather
        /// than as text.
        /// </summary>
        public int? S_Pc { get; set; }
        /// <summary>
        /// Null means no numeric total was set, which is distinct from zero. This class never fills
        /// these from the S_ texts, so both must be set.
        /// </summary>
        public Decimal? Suma_Fakt { get; set; }
        public Decimal? Suma_Stat { get; set; }
        public Decimal? Suma_Hm { get; set; }
        public Decimal? Suma_Mn { get; set; }
        public int? Suma_Pc { get; set; }
        public string Druh { get; set; }
    }
}

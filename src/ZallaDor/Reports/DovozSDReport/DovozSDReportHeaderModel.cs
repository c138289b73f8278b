namespace ZallaDor.Reports.DovozSDReport
{
    /// <summary>
    /// Declaration-wide data printed once per report, in the header and side areas of the form.
    /// </summary>
    public class DovozSDReportHeaderModel
    {
        /// <summary>
        /// Form titles default to the printed wording so a caller only sets them to override the
        /// text.
        /// </summary>
        public string TitleTop { get; set; } = "EVROPSKÉ SPOLEČENSTVÍ SD";
        public string TitleSide { get; set; } = "SOUHRNNÁ DEKLARACE";

        /// <summary>
        /// Pole 21
        /// </summary>
        public string MRN { get; set; }

        /// <summary>
        /// Pole 3
        /// </summary>
        public string ReferencniCislo { get; set; }

        /// <summary>
        /// Unlike the numbered fields, this maps to no form box.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Pole 35
        /// </summary>
        public decimal? HmotnostHruba { get; set; }

        /// <summary>
        /// Pole 30 
        /// </summary>
        public int? PocetNK { get; set; }

        /// <summary>
        /// Item count has no box number, unlike the package count above it.
        /// </summary>
        public int? PocetPolozek { get; set; }

        /// <summary>
        /// Pole D.
        /// </summary>
        public string DatumVydani { get; set; }

        /// <summary>
        /// Dates are kept as preformatted strings and printed as given, so the caller decides the
        /// format.
        /// </summary>
        public string DatumPodani { get; set; }

        /// <summary>
        /// Pole 27
        /// </summary>
        public string CelniUrad { get; set; }

        /// <summary>
        /// Pole 28
        /// </summary>
        public string PrvniMistoPrechodu { get; set; }

        /// <summary>
        /// Pole 28 
        /// </summary>
        public string Zajisteni { get; set; }

        /// <summary>
        /// Pole 28 
        /// </summary>
        public decimal? ZajistovanaCastka { get; set; }

        /// <summary>
        /// Pole 25
        /// </summary>
        public int? DruhDopravy { get; set; }

        /// <summary>
        /// Pole 20
        /// </summary>
        public string DatumPrichodu { get; set; }

        /// <summary>
        /// Pole 29
        /// </summary>
        public string KodMistaPrechodu { get; set; }

        /// <summary>
        /// Pole 49
        /// </summary>
        public string DocasnySklad { get; set; }

        /// <summary>
        /// Pole 49 
        /// </summary>
        public string DocasnySkladCJPovoleni { get; set; }

        /// <summary>
        /// Pole 49 
        /// </summary>
        public string DocasnySkladAdresa { get; set; }

        /// <summary>
        /// Pole B - Žádost
        /// </summary>
        public string Zadost { get; set; }

        /// <summary>
        /// Pole B - Prohlášení
        /// </summary>
        public string DruhProhlaseni { get; set; }

        public string MistoADatum { get; set; }

        public string OsobaPodavajici { get; set; }
        /// <summary>
        /// Caption printed beside OsobaPodavajici; overriding it changes only the label, not the
        /// value.
        /// </summary>
        public string TitleOsobaPodavajici { get; set; } = "Osoba podávající SD (S07)";

        /// <summary>
        /// Pole 8 TIN deklaranta
        /// </summary>
        public string DeklarantTin { get; set; }
        public string DeklarantNazev { get; set; }
        public string DeklarantMesto { get; set; }
        public string DeklarantAdresa { get; set; }

        /// <summary>
        /// Pole 8 TIN Místo/Osoba určení
        /// </summary>
        public string PrijemceAdresa { get; set; }

        public string PrijemceTin { get; set; }

        /// <summary>
        /// Pole 2 TIN odesílatele
        /// </summary>
        public string OdesilatelAdresa { get; set; }

        public string OdesilatelTin { get; set; }
        /// <summary>
        /// Lets header-area bindings show the first item's data; it is expected to be one of the
        /// detail items, whose Header points back here.
        /// </summary>
        public DovozSDReportDetailItemModel FirstItem { get; set; }
    }
}

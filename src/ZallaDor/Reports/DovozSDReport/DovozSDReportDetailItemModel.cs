namespace ZallaDor.Reports.DovozSDReport
{
    /// <summary>
    /// One line item of the summary declaration as printed in the report detail band; the nullable
    /// numbers let a field stay blank on the form instead of printing zero.
    /// </summary>
    public class DovozSDReportDetailItemModel
    {
        /// <summary>
        /// Back-reference to the shared header so item-level bindings can reach declaration-wide
        /// fields; with FirstItem on the header this forms a cycle, so code that walks or
        /// serializes the graph must not follow both links.
        /// </summary>
        public DovozSDReportHeaderModel Header { get; set; }

        /// <summary>
        /// Pole 32 - Č. položky
        /// </summary>
        public int? CisloPolozky { get; set; }

        /// <summary>
        /// Pole 1 
        /// </summary>
        public string NaslednaEvidenceMRN { get; set; }

        /// <summary>
        /// Pole 33
        /// </summary>
        public string SazebniCislo { get; set; }

        /// <summary>
        /// Pole 31
        /// </summary>
        public string PopisZbozi { get; set; }

        /// <summary>
        /// Pole 42
        /// </summary>
        public decimal? CelniHodnota { get; set; }

        /// <summary>
        /// Pole 5
        /// </summary>
        public string ReferenciCislo { get; set; }

        /// <summary>
        /// Pole 38 HmotnostHruba
        /// </summary>
        public decimal? HmotnostHruba { get; set; }

        /// <summary>
        /// Pole 31 - CislaKontejneru
        /// </summary>
        public string CislaKontejneru { get; set; }

        /// <summary>
        /// Pole 31 - PocetDruhNKZnackyCisla
        /// </summary>
        public string PocetDruhNKZnackyCisla { get; set; }

        /// <summary>
        /// Pole 44
        /// </summary>
        public string PredlozeneDoklady { get; set; }

        /// <summary>
        /// Pole 43
        /// </summary>
        public string ZpusobProcleni { get; set; }

        /// <summary>
        /// Pole 15
        /// </summary>
        public string MistoNakladky { get; set; }

        /// <summary>
        /// Pole 53
        /// </summary>
        public string MistoVyklady { get; set; }

        /// <summary>
        /// Pole 44 - ReferencniCisloDopravy
        /// </summary>
        public string ReferencniCisloDopravy { get; set; }

        /// <summary>
        /// Pole 44 - ZvlastniOkolnosti
        /// </summary>
        public string ZvlastniOkolnosti { get; set; }

        /// <summary>
        /// Pole 44 - ZvlastniZaznamy
        /// </summary>
        public string ZvlastniZaznamy { get; set; }

        /// <summary>
        /// Pole 31 - UNDG
        /// </summary>
        public string Undg { get; set; }

        /// <summary>
        /// These two duplicate the header fields of the same name, so the item can carry its own
        /// values for the signature block.
        /// </summary>
        public string OsobaPodavajici { get; set; }
        public string MistoADatum { get; set; }

        /// <summary>
        /// Consignor party for this item, split into TIN, name, city and address so each prints in
        /// its own place on the form.
        /// </summary>
        public string OdesilatelTin { get; set; }
        public string OdesilatelNazev { get; set; }
        public string OdesilatelMesto { get; set; }
        public string OdesilatelAdresa { get; set; }

        /// <summary>
        /// Consignee party for this item, split the same way as the consignor above.
        /// </summary>
        public string PrijemceTin { get; set; }
        public string PrijemceNazev { get; set; }
        public string PrijemceMesto { get; set; }
        public string PrijemceAdresa { get; set; }
    }
}

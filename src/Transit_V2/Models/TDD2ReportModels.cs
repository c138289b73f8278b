/*
 * Plain data holders that a DevExpress report binds through object binding. One header model per
 * report carries a TcpV entity and the document-level cell values. Each detail model is one report
 * row. It links to its header model, one HouseConsignment and one ConsignmentItem, and holds the
 * cell values for that row. The models contain no logic, so whatever code builds them must fill
 * every property, including the links between them.
 */
using DevExpress.DataAccess.ObjectBinding;
using ZallaDor.PostLine.DataEF.Models.TcpV;

namespace Transit_V2.Models
{
    /// <summary>
    /// HighlightedClass lists this type among the highlighted types in the DevExpress Data Source
    /// Wizard, which makes it easier to pick as a report data source.
    /// </summary>
    [HighlightedClass]
    public class TDD2ReportHeaderModel
    {
        /// <summary>
        /// The raw entity sits next to the ready-made cells, so report bindings can reach entity
        /// fields that have no Cell_ property of their own.
        /// </summary>
        public TcpV Hlavicka { get; set; }
        public string Cell_MRN { get; set; }
        public string Cell_Pocet_Polozek { get; set; }
        /// <summary>
        /// Several header cells end in _Header and share their number with a detail-model cell
        /// without the suffix, such as Cell_11_01_Header here and Cell_11_01 on the detail model.
        /// Each is a separate property that nothing in these classes keeps in sync.
        /// </summary>
        public string Cell_11_01_Header { get; set; }
        public string Cell_11_02 { get; set; }
        public string Cell_11_04 { get; set; }
        public string Cell_Bezpecnost { get; set; }
        public string Cell_Nakl_Ks_Celkem { get; set; }
        public string Cell_12_01_Header { get; set; }
        public string Cell_12_02_Header { get; set; }
        public string Cell_12_03_Header { get; set; }
        public string Cell_12_04_Header { get; set; }
        public string Cell_12_05_Header { get; set; }
        public string Cell_12_06 { get; set; }
        public string Cell_12_08_Header { get; set; }
        public string Cell_12_09 { get; set; }
        public string Cell_12_12 { get; set; }
        public string Cell_13_02_Header { get; set; }

        public string Cell_13_02_IN_Header { get; set; }

        /// <summary>
        /// Cells with the same number can appear with _IN, _074, _UNL or _ToL suffixes. Each
        /// variant is its own independent string.
        /// </summary>
        public string Cell_13_02_074 { get; set; }


        public string Cell_13_03_Header { get; set; }

        public string Cell_13_03_IN_Header { get; set; }

        public string Cell_13_06 { get; set; }
        public string Cell_13_06_074 { get; set; }
        public string Cell_13_06_IN { get; set; }
        public string Cell_13_07 { get; set; }
        public string Cell_13_07_IN { get; set; }
        public string Cell_13_07_074 { get; set; }
        public string Cell_13_12_IN { get; set; }
        public string Cell_13_12_074 { get; set; }
        public string Cell_13_14_Header { get; set; }
        public string Cell_14_02_Header { get; set; }
        public string Cell_15_11 { get; set; }
        public string Cell_16_03_Header { get; set; }
        public string Cell_16_06_Header { get; set; }
        public string Cell_16_12 { get; set; }
        public string Cell_16_13 { get; set; }
        public string Cell_16_13_UNL { get; set; }
        public string Cell_16_14 { get; set; }
        public string Cell_16_14_UNL { get; set; }
        public string Cell_16_15_ToL { get; set; }
        public string Cell_16_15 { get; set; }
        public string Cell_16_15_074 { get; set; }
        public string Cell_17_03 { get; set; }
        public string Cell_17_04 { get; set; }
        public string Cell_17_05 { get; set; }
        public string Cell_17_06 { get; set; }
        public string Cell_19_02 { get; set; }
        public string Cell_19_03 { get; set; }
        public string Cell_19_04 { get; set; }
        public string Cell_19_05_Header { get; set; }
        public string Cell_19_08 { get; set; }
        public string Cell_19_07 { get; set; }
        public string Cell_19_10 { get; set; }
        public string Cell_Number_Of_Seals { get; set; }
        public string Cell_99_02_99_03_99_04 { get; set; }
        /// <summary>
        /// This is the only non-string cell in the header model, so a numeric format has to be
        /// applied in the report rather than in the value.
        /// </summary>
        public decimal Cell_Celk_Hruba_Hmotnost { get; set; }
        public string Cell_Datum_Propusteni { get; set; }
        public string Cell_CU_Registrace_Udalosti { get; set; }
        public string Cell_Kod_Udalosti { get; set; }

    }

    /// <summary>
    /// HighlightedClass marks this row model in the wizard in the same way as the header model.
    /// </summary>
    [HighlightedClass]
    public class TDD2ReportDetailModel
    { 
        /// <summary>
        /// This link back to the header lets a row binding reach header cells. It stays null until
        /// the building code assigns it.
        /// </summary>
        public TDD2ReportHeaderModel Hlavicka { get; set; }
        public HouseConsignment DilciZasilka { get; set; }
        /// <summary>
        /// HighlightedMember marks this property in the wizard's member list, so the item's own
        /// fields are easy to find when binding row controls.
        /// </summary>
        [HighlightedMember]
        public ConsignmentItem PolozkaZasilky { get; set; }
        public string Cell_11_01 { get; set; }
        public string Cell_11_03 { get; set; }
        public string Cell_11_11 { get; set; }
        public string Cell_12_01 { get; set; }
        public string Cell_12_02 { get; set; }
        public string Cell_12_03 { get; set; }
        public string Cell_12_04 { get; set; }
        public string Cell_12_05 { get; set; }
        public string Cell_12_08 { get; set; }
        public string Cell_13_02_Name { get; set; }
        public string Cell_13_02_IN { get; set; }
        public string Cell_13_02_Address { get; set; }
        public string Cell_13_03_Name { get; set; }
        public string Cell_13_03_IN { get; set; }
        public string Cell_13_03_Address { get; set; }
        public string Cell_13_14 { get; set; }
        public string Cell_14_02 { get; set; }
        public string Cell_16_03 { get; set; }
        public string Cell_16_06 { get; set; }
        public string Cell_18_05_18_08 { get; set; }
        /// <summary>
        /// Cell_18_01 and Cell_18_04 are decimals, unlike the string cells around them, so the
        /// report can format or total them itself.
        /// </summary>
        public decimal Cell_18_01 { get; set; }
        public string Cell_18_02 { get; set; }
        public decimal Cell_18_04 { get; set; }
        public string Cell_18_06 { get; set; }
        public string Cell_18_07 { get; set; }
        public string Cell_18_08 { get; set; }
        public string Cell_18_09 { get; set; }
        public string Cell_19_05 { get; set; }
        public string Cell_Druh_Povoleni { get; set; }
        public string Cell_Ref_Cislo_Povoleni { get; set; }
    }
}

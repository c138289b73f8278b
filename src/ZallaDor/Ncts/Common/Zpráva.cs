using System;

namespace ZallaDor.Ncts.Common
{
    /// <summary>
    /// Aplikační zpráva pro uživatele (tabulka Zprava). Obsluhy zpráv od celní správy ji plní a
    /// aplikační server ji uloží a rozešle klientům, proto cestuje přes Remoting. Zpráva patří
    /// nejvýš k jednomu dokladu: nepoužitá čísla dokladů mají -1, nepoužité UUID null.
    /// </summary>
    [Serializable]
    public class Zpráva
    {
        public int Id { get; set; } = -1;
        public TypZprávy Typ { get; set; }
        /// <summary>
        /// Kód zprávy celní správy (např. "CZ029A"), podle něj se posílají e-mailové notifikace.
        /// </summary>
        public string TypZpravy { get; set; }
        public string Titulek { get; set; }
        public string Obsah { get; set; }
        public string Mrn { get; set; }
        public string Refc { get; set; }
        public string PodepsanaZprava { get; set; }

        /// <summary>
        /// Uživatel, kterému zpráva patří. Obsluhy ho berou z vlastníka dokladu (Metadata_VlastnikId
        /// typu long?, starší doklady int), proto long?.
        /// </summary>
        public long? AdresátId { get; set; } = -1;
        public string AdresátJméno { get; set; }
        public int OdesilatelId { get; set; } = -1;
        public string OdesilatelJméno { get; set; }
        public DateTime Vytvořeno { get; set; }
        public bool Přečteno { get; set; }

        public int TcpVydanéId { get; set; } = -1;
        public int TcpPřijatéId { get; set; } = -1;
        public int VyvozId { get; set; } = -1;
        public int VystupId { get; set; } = -1;
        public int VystupEXSId { get; set; } = -1;
        public int DovozCPId { get; set; } = -1;
        public int DovozSDId { get; set; } = -1;
        public int DovozESDId { get; set; } = -1;
        public int DovozSVPId { get; set; } = -1;
        public int DovozZDId { get; set; } = -1;
        public int DovozZVId { get; set; } = -1;
        public int DovozSOId { get; set; } = -1;
        public int DovozZNHId { get; set; } = -1;
        public int DovozPNId { get; set; } = -1;
        public int DovozDUId { get; set; } = -1;
        public int DDovozZNHId { get; set; } = -1;
        public int DDovozCPId { get; set; } = -1;
        public int ETDOId { get; set; } = -1;
        public int ETDUId { get; set; } = -1;
        public int ManifestId { get; set; } = -1;
        public int ZarukyDotazId { get; set; } = -1;
        public int ZarukyRegKodId { get; set; } = -1;

        public Guid? TcpVId { get; set; }
        public Guid? VVyvozId { get; set; }
        public Guid? VExsId { get; set; }
        public Guid? VVystupId { get; set; }
    }
}

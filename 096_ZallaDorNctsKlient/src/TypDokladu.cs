namespace ZallaDor.Ncts.Klient
{
  /// <summary>
  /// The numeric values are fixed codes; EORI and Manifest are listed out of order, so keep the
  /// numbers and not the positions when editing.
  /// </summary>
  public enum TypDokladu
  {
    Special = -99,
    Unknown = -1,
    TcpVydane = 0,
    TcpPrijate = 1,
    Vyvoz = 2,
    Vystup = 3,
    DovozESD = 4,
    DovozSD = 5,
    DovozCP = 6,
    CMR = 7,
    VystupEXS = 8,
    TcpVydaneUVSO = 9,
    DovozZV = 10,
    EUR1 = 11,
    DovozSO = 12,
    ZarukyDotaz = 13,
    ZarukyRegKod = 14,
    VYCS = 15,
    MACS = 16,
    DovozSVP = 17,
    ETDO = 18,
    ETDU = 19,
    EORI = 21,
    Manifest = 20,

    DovozZNH = 22,
    DovozZD = 23,
    Intrastat = 24,
    TcpV = 25,
    TcpP = 26,
    VVyvoz = 27,
    VVystup = 28,
    VManifest = 29,
    VExs = 30,
    DovozPN = 31,
    DovozDU = 32,

    TETDO = 33,
    TETDU = 34,
    DDovozZNH = 35,
    DDovozCP = 36,

    /// <summary>
    /// The values from here on are set apart from the declaration codes above.
    /// </summary>
    ZpravaCU = 100,
    ZmenaParamKom = 990,
    StavParamKom = 991
  }
}

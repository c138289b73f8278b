namespace ZallaDor.Ncts.Klient.Dovoz_SO
{
    /// <summary>
    /// Only write-off states exist. The 50–54 values equal DovozCPStav and are mapped to 60–64 by
    /// DDovozCPStavOdpisZR.
    /// </summary>
    public enum DovozSOStav
    {
        Nespecifikovano = 0,
        OdpisPorizovan = 50,
        OdpisOdeslan = 51,
        OdpisPrijat = 52,
        OdpisPotvrzen = 53,
        OdpisZamitnut = 54
    }
}

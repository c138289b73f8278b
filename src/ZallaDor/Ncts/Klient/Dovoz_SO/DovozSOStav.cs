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
        OdpisZamitnut = 54,

        // Names the callers use; a name that means an existing value repeats it.
        Odeslán = 55,
        PODEN = 56,
        PODNA = 57,
        PODNN = 58,
        PODNP = 59,
        UvolněníPřijato = 63,
        ZPRACOVANO_SP = 64
    }
}

namespace ZallaDor.Ncts.Klient.Dovoz_ZV
{
    /// <summary>
    /// Values 30–35 equal the refund range of DovozCPStav.
    /// </summary>
    public enum DovozZVStav
    {
        Nespecifikovano = 0,
        VratkaPorizovana = 30,
        VratkaOdeslana = 31,
        VratkaRegistrovana = 32,
        VratkaPrijata = 33,
        VratkaPotrvrzena = 34,
        VratkaZamitnuta = 35,

        // Names the callers use; a name that means an existing value repeats it.
        AktualizaceOdeslaZnH = 36,
        NaplnovaniVratky = 37,
        NutnáAktualizace = 40,
        Odeslán = 41,
        PrijataVratka = 43,
        UvolněníPřijato = 44,
        VraceniUlozeno = 45,
        VyrizenaVratka = 46
    }
}

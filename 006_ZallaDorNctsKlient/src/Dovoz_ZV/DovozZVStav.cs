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
        VratkaZamitnuta = 35
    }
}

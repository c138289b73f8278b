namespace ZallaDor.Ncts.Klient.Dovoz_ZD
{
    /// <summary>
    /// The ZD values 100–105 equal the ZD members of DovozZNHStav, so a value can be cast between
    /// them.
    /// </summary>
    public enum DovozZDStav
    {
        Nespecifikovano = 0,
        ZDNespecifikovano = 100,
        ZDPorizovano = 101,
        ZDOdeslano = 102,
        ZDRegistrovano = 103,
        ZDPrijato = 104,
        ZDPropusteno = 105,

        // Names the callers use; a name that means an existing value repeats it.
        Odeslano = 106,
        Pořizováno = 107,
        Pripraveno = 108
    }  // DovozZDStav
}

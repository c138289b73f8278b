namespace ZallaDor.Ncts.Klient.Dovoz
{
    /// <summary>
    /// Its first six values define the matching members of DovozESDStav, so renumbering them
    /// changes that enum too.
    /// </summary>
    public enum DovozSDStav
    {
        Nespecifikovano = 0,
        Porizovano = 1,
        Odeslano = 2,
        Opraveno = 3,
        OdeslanoOprava = 4,
        Prijato = 5,
        ZamitnutaOprava = 6,
        Kontrola = 7,
        Prekroceno = 8,
        Propusteno = 9,
        Ukonceno = 10,
        PrijetiOpravy = 11,
        PresunSD = 12,
    }
}

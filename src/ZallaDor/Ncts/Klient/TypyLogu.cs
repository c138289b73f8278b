namespace ZallaDor.Ncts.Common
{
    /// <summary>
    /// Zdroj záznamu v logu aplikačního serveru. Obslužné třídy přijatých zpráv jej předávají číslem
    /// jako typ akce (Database.ZapišDoLogu); přijatou zprávu zapisují stejně jako ostatní obslužné
    /// třídy číslem 0.
    /// </summary>
    public enum ZdrojeLogu
    {
        PrijataZprava = 0
    }

    /// <summary>
    /// Typ záznamu v logu, který zapisuje zpracování zpráv k výstupu (Database.ZapišDoLogu). Převzetí
    /// rozhodnutí celního úřadu se zapisuje jako ostatní přijaté zprávy číslem 0.
    /// </summary>
    public enum LogTyp
    {
        Převzetí = 0
    }
}

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Typ akce záznamu v logu, který obslužné třídy zpráv předávají Database.ZapišDoLogu jako číslo.
    /// Informace se zapisují číslem 0 jako u ostatních přijatých zpráv; chyba zápisu do knihy
    /// dokladů číslem 23 jako v obsluze C_R_PROV a C_R_PROD.
    /// </summary>
    public static class TypLogu
    {
        public const int Info = 0;
        public const int Informace = Info;
        public const int Chyba = 23;
    }

    /// <summary>
    /// Typ akce v logu pro tranzit vydaný v2, předávaný jako číslo (ZapišDoLogu, OnSmazat). Akce
    /// dokladů mají bloky po deseti (x4 zobrazen, x7 smazán, x8 obnoven: dovoz DU 10x, dovoz PN 11x,
    /// tranzit přijatý 12x, výstup 14x, vývoz 15x); tranzitu vydanému patří volný blok 13x.
    /// </summary>
    public static class TypLog
    {
        public const int ZobrazenDokladTCP_V = 134;
        public const int SmazanDokladTCP_PRI_V = 137;
        public const int ObnovenDokladTCP_D = 138;
    }
}

namespace ZallaDor.Ncts.Klient.Tcp.GrcZpravy
{
    /// <summary>
    /// Typ záznamu v logu, který obslužné třídy zpráv k tranzitu předávají číslem jako typ akce
    /// (Database.ZapišDoLogu). Upozornění na změnu stavu se zapisuje číslem 0 jako u ostatních
    /// přijatých zpráv, chyba jako LogTypAkce.Chyba.
    /// </summary>
    public enum TypLogovacíZprávy
    {
        Upozornění = 0,
        Chyba = (int)LogTypAkce.Chyba
    }
}

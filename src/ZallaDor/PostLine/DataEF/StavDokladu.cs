using ZallaDor.Ncts.Klient.DDovoz_CP;

namespace ZallaDor.PostLine.DataEF
{
    /// <summary>
    /// Stavy dokladu, které čtou import a formulář DDovozCP (čísla DDovozCPStav), a hranice rozsahů
    /// stavů, podle nichž aplikační server volí transformaci prohlíženého dokladu: od 30 začínají
    /// stavy vratky dovozu CP, lodního manifestu výstupu a UVSO tranzitu, od 50 stavy odpisu.
    /// </summary>
    public enum StavDokladu
    {
        PostLine = (int)DDovozCPStav.Porizovano,
        Regenerován = (int)DDovozCPStav.Opravovano,
        Error = (int)DDovozCPStav.Error,
        Propuštěn = 30,
        DoPS = 50
    }
}

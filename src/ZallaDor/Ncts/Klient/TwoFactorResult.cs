namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Výsledek ověření nebo uložení 2FA: 0 = OK, 1 = kód nesedí (uživatel zkusí znovu),
    /// 2 = klíč nenastaven nebo chyba. Success a Error jsou jen další jména pro OK a Unavailable,
    /// jak je používá přihlašovací dialog klienta.
    /// </summary>
    public enum TwoFactorResult
    {
        OK = 0,
        Success = OK,
        InvalidCode = 1,
        Unavailable = 2,
        Error = Unavailable
    }
}

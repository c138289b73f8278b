namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Sdílený odkaz na databázi pro kód, kterému ji nikdo nepředává (formuláře číselníků, importy,
    /// tiskové modely, EF dotazy). Nastaví ho ten, kdo databázi otevře: hlavní okno klienta
    /// (MainController) nebo PostLineAutoImport; do té doby je null.
    /// </summary>
    public static class DatabaseRef
    {
        public static Databáze db;
    }
}

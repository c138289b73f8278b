namespace ZallaDor.Ncts.Common
{
    /// <summary>
    /// Typ aplikační zprávy pro uživatele, ukládá se číslem do sloupce Typ tabulky Zprava.
    /// Hodnoty 1 až 5 jsou závažnosti, které seznam zpráv kreslí barevným kruhem (Info, Varování,
    /// Chyba, Úspěch, Průběh) a které mají stejná čísla jako závažnost HTML šablony zprávy;
    /// jména se stejným významem mají stejnou hodnotu. Ostatní typy seznam kreslí jako Info.
    /// </summary>
    public enum TypZprávy
    {
        Neurčeno = 0,

        Info = 1,
        Informace = Info,
        Informační = Info,
        Informativní = Info,
        informativní = Info,

        Varování = 2,
        Upozornění = Varování,
        Upozorneni = Varování,
        Výstražná = Varování,

        Chyba = 3,
        Chybová = Chyba,
        ChybováZpráva = Chyba,

        Ok = 4,
        Výborně = Ok,

        Prúběh = 5,

        Oznámení = 6,
        Potvrzení = 7,
        Oficiální = 8,
        SprávaUvolnění = 9,
        UCE = 10,
        Zpráva = 11,
        Normální = 12,
        Nová = 13,
        Faktura = 14,
        DovozESD = 15,
        Důležitá = 16,
        důležitý = Důležitá,
        VyžadujeReakci = 17,
        Klientská = 18,
        Systémová = 19,
        ze2_ZGRC = 20,
        Odeslání = 21,
        Odpověď = 22
    }
}

/*
 * Group types read from the XML "id" attribute; after None = -1 the values count up from 0.
 */
namespace meltaRex.Base.Enums
{
    public enum TypSkupinyEnum
    {
        None = -1,
        Tranzit,
        Zpravy,
        Nastaveni,
        Vyvoz,
        Dovoz,
        Zaruky,
        Intrastat,
        //zastaralé, ještě nepřejmenované, neodstraněné
        OLD_Tranzit,
        OLD_Vyvoz,
        OLD_Dovoz,
    }
}

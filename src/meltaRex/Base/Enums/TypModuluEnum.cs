/*
 * Lists every module type with a fixed number. The _v2 members sit beside the older members, so
 * old and new variants of the same agenda can both exist. Skupiny.Init parses the XML "id"
 * attribute into this enum, so names used in the file must match these member names.
 */
namespace meltaRex.Base.Enums
{
    public enum TypModuluEnum
    {
        /// <summary>
        /// -1 stands for no module; every real module type has an explicit number from 0 up.
        /// </summary>
        None = -1
        //tranzit
        , TranzitVydany = 0
        , TranzitPrijaty = 1

        //zpravy
        , Zpravy = 2

        //nastaveni
        , Nastaveni = 3
        //vyvoz
        , Vyvoz = 4
        , Vystup = 5
        , DovozESD = 6
        , DovozSD = 7
        , DovozCP = 8
        , Eur1 = 9
        , Cmr = 10
        , VystupEXS = 11
        // OLD ZARUKY
        , ZarukyDotaz = 12
        , ZarukyRegKod = 13
        , DovozSVP = 14
        , ETDO = 15
        , ETDU = 16
        , Manifest = 17
        , DovozCP_v2 = 18
        , DovozZNH = 19
        , Intrastat = 20

        , TranzitVydany_v2 = 21
        , TranzitPrijaty_v2 = 22

        , Vyvoz_v2 = 23
        // Dovoz už skupina
        , Vystup_v2 = 24
        , VystupEXS_v2 = 25

        , Manifest_v2 = 26

        , DovozPN = 27
        , DovozDU = 28
        , ETDO_v2 = 29
        , ETDU_v2 = 30

        , DovozZNH_v2 = 31
    }
}

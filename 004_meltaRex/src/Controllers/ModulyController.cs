using System.Collections.Generic;
using meltaRex.Base.Enums;
using meltaRex.UserControls.Moduly;

namespace meltaRex.Controllers
{
    /// <summary>
    /// The module controls of the main window: one XucModul* per module type, created on first use and kept.
    /// </summary>
    public static class ModulyController
    {
        /// <summary>
        /// The active module (None until the main window activates its first module).
        /// </summary>
        public static TypModuluEnum aktualniTypModulu = TypModuluEnum.None;

        public static Dictionary<TypModuluEnum, XucBaseModul> moduly = new Dictionary<TypModuluEnum, XucBaseModul>();

        /// <summary>
        /// The module's control; without vytvořitPokudNeExistuje a module not created yet gives null. A new module
        /// gets its type and, with aktualizovatPrávaProUživatele, is initialised for the logged-in user (layout,
        /// rights: XucBaseModul.Init).
        /// </summary>
        public static XucBaseModul GetModul(TypModuluEnum typModulu, bool vytvořitPokudNeExistuje = true, bool aktualizovatPrávaProUživatele = true)
        {
            XucBaseModul modul;
            if (moduly.TryGetValue(typModulu, out modul))
                return modul;
            if (!vytvořitPokudNeExistuje)
                return null;

            modul = VytvořModul(typModulu);
            if (modul == null)
                return null;
            modul.TypModulu = typModulu;
            modul.mc = MainController.Instance;
            moduly[typModulu] = modul;
            if (aktualizovatPrávaProUživatele)
                modul.Init();
            return modul;
        }

        /// <summary>
        /// The module control classes (meltaRex.UserControls.Moduly), by module type.
        /// </summary>
        private static readonly Dictionary<TypModuluEnum, string> třídyModulů = new Dictionary<TypModuluEnum, string>
        {
            { TypModuluEnum.TranzitVydany, "XucModulTranzitVydany" },
            { TypModuluEnum.TranzitPrijaty, "XucModulTranzitPrijaty" },
            { TypModuluEnum.Zpravy, "XucModulZpravy" },
            { TypModuluEnum.Nastaveni, "XucModulNastaveni" },
            { TypModuluEnum.Vyvoz, "XucModulVyvoz" },
            { TypModuluEnum.Vystup, "XucModulVyvozVystup" },
            { TypModuluEnum.DovozESD, "XucModulDovozESD" },
            { TypModuluEnum.DovozSD, "XucModulDovozSD" },
            { TypModuluEnum.DovozCP, "XucModulDovozCP" },
            { TypModuluEnum.Eur1, "XucModulEur1" },
            { TypModuluEnum.Cmr, "XucModulCmr" },
            { TypModuluEnum.VystupEXS, "XucModulVystupEXS" },
            { TypModuluEnum.ZarukyDotaz, "XucModulZarukyDotaz" },
            { TypModuluEnum.ZarukyRegKod, "XucModulZarukyRegKod" },
            { TypModuluEnum.DovozSVP, "XucModulDovozSVP" },
            { TypModuluEnum.ETDO, "XucModulETDO" },
            { TypModuluEnum.ETDU, "XucModulETDU" },
            { TypModuluEnum.Manifest, "XucModulManifest" },
            { TypModuluEnum.DovozCP_v2, "XucModulDovozCP_v2" },
            { TypModuluEnum.DovozZNH, "XucModulDovozZNH" },
            { TypModuluEnum.Intrastat, "XucModulIntrastat" },
            { TypModuluEnum.TranzitVydany_v2, "XucModulTranzitVydany_v2" },
            { TypModuluEnum.TranzitPrijaty_v2, "XucModulTranzitPrijaty_v2" },
            { TypModuluEnum.Vyvoz_v2, "XucModulVyvoz_v2" },
            { TypModuluEnum.Vystup_v2, "XucModulVyvozVystup_v2" },
            { TypModuluEnum.VystupEXS_v2, "XucModulVystupEXS_v2" },
            { TypModuluEnum.Manifest_v2, "XucModulManifest_v2" },
            { TypModuluEnum.DovozPN, "XucModulDovozPN" },
            { TypModuluEnum.DovozDU, "XucModulDovozDU" },
            { TypModuluEnum.ETDO_v2, "XucModulETDO_v2" },
            { TypModuluEnum.ETDU_v2, "XucModulETDU_v2" },
            { TypModuluEnum.DovozZNH_v2, "XucModulDovozZNH_v2" },
        };

        /// <summary>
        /// The module's control class, or null where this build holds none (a module whose control does not compile
        /// yet is left out of the build).
        /// </summary>
        private static System.Type TřídaModulu(TypModuluEnum typModulu)
        {
            string třída;
            if (!třídyModulů.TryGetValue(typModulu, out třída))
                return null;
            return typeof(XucBaseModul).Assembly.GetType(typeof(XucBaseModul).Namespace + "." + třída);
        }

        /// <summary>
        /// Whether this build holds the module's control (the main window offers only those).
        /// </summary>
        public static bool ExistujeModul(TypModuluEnum typModulu)
        {
            return TřídaModulu(typModulu) != null;
        }

        private static XucBaseModul VytvořModul(TypModuluEnum typModulu)
        {
            System.Type třída = TřídaModulu(typModulu);
            return třída == null ? null : (XucBaseModul)System.Activator.CreateInstance(třída);
        }
    }
}

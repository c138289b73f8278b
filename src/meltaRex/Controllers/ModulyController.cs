/*
 * Keeps one module control per module type for the main window. GetModul builds each control on
 * first use and caches it in moduly for the rest of the process. On the first request for a type,
 * VytvořModul creates the control, which is then given its type and the shared MainController,
 * cached and, unless the caller asks otherwise, initialised through Init. Later requests return
 * the cached control as it is. aktualniTypModulu is shared state that other code reads to learn
 * which module is being shown.
 */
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

        /// <summary>
        /// Only GetModul adds to this dictionary and nothing here removes entries, so each control
        /// is created at most once per process.
        /// </summary>
        public static Dictionary<TypModuluEnum, XucBaseModul> moduly = new Dictionary<TypModuluEnum, XucBaseModul>();

        /// <summary>
        /// The module's control; without vytvořitPokudNeExistuje a module not created yet gives null. A new module
        /// gets its type and, with aktualizovatPrávaProUživatele, is initialised for the logged-in user (layout,
        /// rights: XucBaseModul.Init).
        /// </summary>
        public static XucBaseModul GetModul(TypModuluEnum typModulu, bool vytvořitPokudNeExistuje = true, bool aktualizovatPrávaProUživatele = true)
        {
            XucBaseModul modul;
            // A cached control is returned even when aktualizovatPrávaProUživatele is true, so
            // Init runs at most once per module type through this method.
            if (moduly.TryGetValue(typModulu, out modul))
                return modul;
            // Lets a caller, such as the main window's activation handler, look up a control
            // without building one.
            if (!vytvořitPokudNeExistuje)
                return null;

            // VytvořModul returns null for any type without a case, such as None. In that case
            // nothing is cached, and the next call tries again.
            modul = VytvořModul(typModulu);
            if (modul == null)
                return null;
            modul.TypModulu = typModulu;
            // Type and controller are assigned before the control is cached and before Init runs,
            // so both are already set when Init is called.
            modul.mc = MainController.Instance;
            // The control is cached before Init runs. If Init throws, the control stays in the
            // dictionary, and later calls return it without running Init again.
            moduly[typModulu] = modul;
            if (aktualizovatPrávaProUživatele)
                modul.Init();
            return modul;
        }

        private static XucBaseModul VytvořModul(TypModuluEnum typModulu)
        {
            // Each known enum value maps to a freshly constructed control. Values without a case
            // fall to default and yield null.
            switch (typModulu)
            {
                case TypModuluEnum.TranzitVydany: return new XucModulTranzitVydany();
                case TypModuluEnum.TranzitPrijaty: return new XucModulTranzitPrijaty();
                case TypModuluEnum.Zpravy: return new XucModulZpravy();
                case TypModuluEnum.Nastaveni: return new XucModulNastaveni();
                case TypModuluEnum.Vyvoz: return new XucModulVyvoz();
                case TypModuluEnum.Vystup: return new XucModulVyvozVystup();
                case TypModuluEnum.DovozESD: return new XucModulDovozESD();
                case TypModuluEnum.DovozSD: return new XucModulDovozSD();
                case TypModuluEnum.DovozCP: return new XucModulDovozCP();
                case TypModuluEnum.Eur1: return new XucModulEur1();
                case TypModuluEnum.Cmr: return new XucModulCmr();
                case TypModuluEnum.VystupEXS: return new XucModulVystupEXS();
                case TypModuluEnum.ZarukyDotaz: return new XucModulZarukyDotaz();
                case TypModuluEnum.ZarukyRegKod: return new XucModulZarukyRegKod();
                case TypModuluEnum.DovozSVP: return new XucModulDovozSVP();
                case TypModuluEnum.ETDO: return new XucModulETDO();
                case TypModuluEnum.ETDU: return new XucModulETDU();
                case TypModuluEnum.Manifest: return new XucModulManifest();
                case TypModuluEnum.DovozCP_v2: return new XucModulDovozCP_v2();
                case TypModuluEnum.DovozZNH: return new XucModulDovozZNH();
                case TypModuluEnum.Intrastat: return new XucModulIntrastat();
                case TypModuluEnum.TranzitVydany_v2: return new XucModulTranzitVydany_v2();
                case TypModuluEnum.TranzitPrijaty_v2: return new XucModulTranzitPrijaty_v2();
                case TypModuluEnum.Vyvoz_v2: return new XucModulVyvoz_v2();
                case TypModuluEnum.Vystup_v2: return new XucModulVyvozVystup_v2();
                case TypModuluEnum.VystupEXS_v2: return new XucModulVystupEXS_v2();
                case TypModuluEnum.Manifest_v2: return new XucModulManifest_v2();
                case TypModuluEnum.DovozPN: return new XucModulDovozPN();
                case TypModuluEnum.DovozDU: return new XucModulDovozDU();
                case TypModuluEnum.ETDO_v2: return new XucModulETDO_v2();
                case TypModuluEnum.ETDU_v2: return new XucModulETDU_v2();
                case TypModuluEnum.DovozZNH_v2: return new XucModulDovozZNH_v2();
                default: return null;
            }
        }
    }
}

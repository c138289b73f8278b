/*
 * Builds the single root layout of the application menu from every MoznostiEnum value. Values in a
 * fixed set go into one submenu captioned "Tisk ostatní ...", and the rest become root leaves.
 * Each node's place is carried in its Order, which consumers such as BuildNodesIntoMenu sort by,
 * rather than in its list position. Here leaves get only an action, an id and an order; captions,
 * images and visibility are left to later code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using meltaRex.Base;
using meltaRex.Controllers;
using MoznostiEnum = meltaRex.Base.Enums.MoznostiEnum;


namespace meltaRex.Menu
{
    /// <summary>
    /// Poskytuje jedinou definici moderního stromu menu.
    /// </summary>
    public static class MenuLayoutProvider
    {
        /// <summary>
        /// Vrací kořenové uzly pro jednotné menu aplikace.
        /// </summary>
        public static IReadOnlyList<MenuNode> GetRootLayout()
        {
            List<MenuNode> roots = new List<MenuNode>();
            // Enum.GetValues returns the values sorted by their underlying number. The index k
            // into this array is the fallback order for actions that have no explicit place.
            var all = (MoznostiEnum[])Enum.GetValues(typeof(MoznostiEnum));

            // Explicitní pořadí akcí v kořeni menu.
            List<MoznostiEnum> origOrder = new List<MoznostiEnum>
            {
                MoznostiEnum.VyberVse, MoznostiEnum.VyberZeSouboru, MoznostiEnum.VyberFiltr,
                MoznostiEnum.VyberOdeslat, MoznostiEnum.VyberINFOOdeslat, MoznostiEnum.VyberSmazat,
                MoznostiEnum.VyberTiskVDD, MoznostiEnum.VyberKopieDoNovy, MoznostiEnum.VyberPrevodDoTcpV,
                MoznostiEnum.VyberZrusit, MoznostiEnum.OznacitJakoPrectene,
                MoznostiEnum.NovySpolecnyTranzit, MoznostiEnum.NovyIMODGD, MoznostiEnum.NovyManifest,
                MoznostiEnum.NovyOdpis, MoznostiEnum.OdpisZeZR, MoznostiEnum.NovyOPRI,
                MoznostiEnum.NovyPodleSablony, MoznostiEnum.NovyPresunSD, MoznostiEnum.NovyUkonceniVyvozuSo,
                MoznostiEnum.NovyVratka, MoznostiEnum.NovyZD,
                MoznostiEnum.Upravit, MoznostiEnum.Opravit, MoznostiEnum.Kopirovat, MoznostiEnum.Odeslat,
                MoznostiEnum.Storno, MoznostiEnum.OdpovedNaVyzvu, MoznostiEnum.Smazat,
                MoznostiEnum.Prohlednout, MoznostiEnum.PotvrzeniVymeru, MoznostiEnum.DotazStavSD,
                MoznostiEnum.CelniVymer, MoznostiEnum.Filtr,
                MoznostiEnum.TiskJSD, MoznostiEnum.TiskDD, MoznostiEnum.TiskTDD, MoznostiEnum.TiskVDD,
                MoznostiEnum.TiskCMR, MoznostiEnum.TiskCBAM, MoznostiEnum.TiskTDDNew, MoznostiEnum.TiskTBDD,
                MoznostiEnum.TiskEUR, MoznostiEnum.TiskATR, MoznostiEnum.TiskCOR, MoznostiEnum.Tisk,
                MoznostiEnum.TiskSD, MoznostiEnum.TiskSDFull, MoznostiEnum.TiskAD,
                MoznostiEnum.PrijmovyDoklad, MoznostiEnum.TiskSeznamu, MoznostiEnum.TiskSeznamu2,
                MoznostiEnum.TiskStitku, MoznostiEnum.TiskStitkuM, MoznostiEnum.TiskSeznamVyvozcu
            };

            // Akce ze submenu „Tisk ostatní“
            HashSet<MoznostiEnum> legacySubmenu = new HashSet<MoznostiEnum>
            {
                MoznostiEnum.TiskJSDPlusAWB, MoznostiEnum.TiskDV1, MoznostiEnum.TiskESDFull, MoznostiEnum.Tisk2,
                MoznostiEnum.TiskCeny, MoznostiEnum.TiskPredlozeneDoklady, MoznostiEnum.TiskVymerenePoplatky,
                MoznostiEnum.TiskSeznamu5, MoznostiEnum.TiskSeznamu6, MoznostiEnum.TiskSeznamOdesilatelu,
                MoznostiEnum.TiskSeznamVymer, MoznostiEnum.TiskSeznamVymer2, MoznostiEnum.TiskHS,
                MoznostiEnum.TiskZpetnyDovoz, MoznostiEnum.SoupiskaJSD, MoznostiEnum.SoupiskaZNH,
                MoznostiEnum.PredchoziDoklady, MoznostiEnum.PrehledDokladu, MoznostiEnum.PotvrzeniODPH,
                MoznostiEnum.EvidenceVyvozu, MoznostiEnum.Odpisy, MoznostiEnum.VykonUzivatelu
            };

            // Submenu „Tisk ostatní …“:
            // akce TiskJSDPlusAWB a EvidenceVyvozu jdou na začátek.
            // Zbytek submenu jde podle enum pořadí.
            HashSet<MoznostiEnum> rightAfterHeader = new HashSet<MoznostiEnum>
            {
                MoznostiEnum.TiskJSDPlusAWB, MoznostiEnum.EvidenceVyvozu
            };
            // The submenu uses Order 999, which is above every index in the explicit root list,
            // since that list is far shorter than 999 entries.
            MenuNode legacy = MenuNode.Parent("Tisk", 999);
            legacy.Caption = "Tisk ostatní ...";
            for (int k = 0; k < all.Length; k++)
            {
                var v = all[k];
                if (!legacySubmenu.Contains(v)) continue;
                // The two header actions get the number of children added so far, which stays
                // under 1000, while the rest get 1000 + k. Sorting by Order therefore puts the
                // header pair first and the rest in enum order. If EvidenceVyvozu is met after
                // five other children it gets 5, while a value at k = 40 gets 1040.
                int ord = rightAfterHeader.Contains(v) ? legacy.Children.Count : 1000 + k;
                MenuNode leaf = MenuNode.Leaf(v, ord);
                legacy.Children.Add(leaf);
            }

            // Druhý průchod: vše ostatní (mimo legacy submenu) v explicitním pořadí
            for (int k = 0; k < all.Length; k++)
            {
                var v = all[k];
                if (legacySubmenu.Contains(v)) continue;
                // A value's position in origOrder is its root order; IndexOf returns -1 for
                // unlisted values. Those get 1000 + k instead, so a value at k = 120 gets 1120.
                int i = origOrder.IndexOf(v);
                // Akce, které nejsou v explicitním pořadí, jdou na konec.
                int idx = i >= 0 ? i : 1000 + k;
                roots.Add(MenuNode.Leaf(v, idx));
            }

            // Submenu vždy na konec kořene, po standalone akcích
            roots.Add(legacy);

            // The submenu is last in the returned list. Once siblings are sorted by Order, its 999
            // places it after every explicitly ordered action and ahead of the unlisted ones
            // numbered from 1000.
            return roots;
        }
    }
}

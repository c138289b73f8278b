/*
 * Builds a lookup from MoznostiEnum action values to AkceItem objects. Each AkceItem carries a
 * short caption in Text, a longer caption in TextLong, its own key in TypAkce and a small picture
 * in PicSmall. AkceAll is itself the dictionary, and Init fills it in one pass from a
 * MainController. Init reads every picture from that controller's imageListAkce, using the index
 * fields the controller exposes. Init must run before any lookup, because only Init adds entries.
 * A second call on the same instance fails at its first Add, since Dictionary.Add rejects a key
 * that is already present.
 */
using meltaRex.Base.Enums;
using meltaRex.Controllers;
using System.Collections.Generic;

namespace meltaRex.Base
{
    /// <summary>
    /// Because the class derives from Dictionary instead of wrapping one, callers can use the
    /// indexer, TryGetValue, ContainsKey, Count and enumeration directly on an AkceAll instance.
    /// The class adds no constructor, so a new instance is empty until Init runs. The indexer
    /// throws KeyNotFoundException for a key that Init never added, such as any MoznostiEnum member
    /// not named below. TryGetValue returns false for such a key instead of throwing.
    /// </summary>
    public class AkceAll : Dictionary<MoznostiEnum, AkceItem>
    {
        /// <summary>
        /// Every block below repeats two steps: build one AkceItem with an object initializer, then
        /// add it under its own TypAkce. The precondition is that mc, its imageListAkce and the
        /// Images collection are usable, and that each index field read here points at an existing
        /// image. If an image lookup throws, the Add of that block never runs. The entries added by
        /// earlier blocks stay in place, so the dictionary is left partly filled.
        /// </summary>
        internal void Init(MainController mc)
        {
            // The local akce is reused for every block. Each assignment creates a new AkceItem,
            // and the dictionary keeps its own reference to the earlier item. Reassigning the
            // variable therefore never changes an entry that has already been added.
            var akce = new AkceItem
            {
                Text = "",
                TextLong = "Kopírovat buňku do clipboardu",
                TypAkce = MoznostiEnum.KopirovatBunkuDoClipboardu,
                PicSmall = mc.imageListAkce.Images[mc.indexImgKopírovat]
            };
            // The key is read back from the item instead of being written a second time. This way
            // the key an entry is stored under and its TypAkce property cannot drift apart.
            // Changing TypAkce in any initializer moves that entry to the new key. If the new key
            // is already used by another block, Add throws ArgumentException and Init stops at
            // that point.
            Add(akce.TypAkce, akce);

            // In this block and the two around it, Text is set to an empty string and only
            // TextLong holds wording. ClearColumnFilter reads mc.indexImgStorno, the same index
            // the later Storno block reads, so changing that field changes the picture of both
            // entries.
            akce = new AkceItem
            {
                Text = "",
                TextLong = "Vymazat filtr",
                TypAkce = MoznostiEnum.ClearColumnFilter,
                PicSmall = mc.imageListAkce.Images[mc.indexImgStorno]
            };
            // The order of the Add calls does not affect lookups by key. Order only matters to
            // code that enumerates the dictionary, and Dictionary does not document the sequence
            // in which enumeration returns entries.
            Add(akce.TypAkce, akce);

            // Servis takes its picture from mc.indexImgUpravitSablonu, the same index field the
            // later UpravitSablonu block reads. The picture for a block is chosen per block and is
            // not derived from the key.
            akce = new AkceItem
            {
                Text = "",
                TextLong = "Servis",
                TypAkce = MoznostiEnum.Servis,
                PicSmall = mc.imageListAkce.Images[mc.indexImgUpravitSablonu]
            };
            Add(akce.TypAkce, akce);

            // From VyberVse through VyberPrevodDoTcpV, the captions share the Výběr prefix and
            // every block reads mc.indexImgCheck_mark. OznacitJakoPrectene, OznacitVseJakoPrectene
            // and ZakazatKopii read that index as well. Changing this one field changes the
            // picture of that whole set together.
            akce = new AkceItem
            {
                Text = @"Výběr - vybrat vše",
                TextLong = @"Výběr - vybrat vše",
                TypAkce = MoznostiEnum.VyberVse,
                PicSmall = mc.imageListAkce.Images[mc.indexImgCheck_mark]
            };
            // VyberVse and the other Výběr blocks give Text and TextLong identical wording, so
            // whichever property a caller shows, the result is the same for these entries.
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Výběr - ze souboru",
                TextLong = @"Výběr - ze souboru",
                TypAkce = MoznostiEnum.VyberZeSouboru,
                PicSmall = mc.imageListAkce.Images[mc.indexImgCheck_mark]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Výběr - filtr ",
                TextLong = @"Výběr - filtr",
                TypAkce = MoznostiEnum.VyberFiltr,
                PicSmall = mc.imageListAkce.Images[mc.indexImgCheck_mark]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Výběr - zrušit",
                TextLong = @"Výběr - zrušit",
                TypAkce = MoznostiEnum.VyberZrusit,
                PicSmall = mc.imageListAkce.Images[mc.indexImgCheck_mark]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Výběr - Tisk",
                TextLong = @"Výběr - Tisk",
                TypAkce = MoznostiEnum.VyberTiskVDD,
                PicSmall = mc.imageListAkce.Images[mc.indexImgCheck_mark]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Výběr - odeslat",
                TextLong = @"Výběr - odeslat",
                TypAkce = MoznostiEnum.VyberOdeslat,
                PicSmall = mc.imageListAkce.Images[mc.indexImgCheck_mark]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Výběr - smazat",
                TextLong = @"Výběr - smazat",
                TypAkce = MoznostiEnum.VyberSmazat,
                PicSmall = mc.imageListAkce.Images[mc.indexImgCheck_mark]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Výběr - INFO odeslat",
                TextLong = @"Výběr - INFO odeslat",
                TypAkce = MoznostiEnum.VyberINFOOdeslat,
                PicSmall = mc.imageListAkce.Images[mc.indexImgCheck_mark]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Výběr - kopírovat do nový",
                TextLong = @"Výběr - kopírovat do nový",
                TypAkce = MoznostiEnum.VyberKopieDoNovy,
                PicSmall = mc.imageListAkce.Images[mc.indexImgCheck_mark]
            };
            Add(akce.TypAkce, akce);

            // Here the two captions differ. Text abbreviates the target to TcpV, while TextLong
            // spells it out as Tranzitu vydaného. Which wording appears depends on which property
            // the calling code chooses.
            akce = new AkceItem
            {
                Text = @"Výběr - kopírovat do TcpV",
                TextLong = @"Výběr - kopírovat do Tranzitu vydaného",
                TypAkce = MoznostiEnum.VyberPrevodDoTcpV,
                PicSmall = mc.imageListAkce.Images[mc.indexImgCheck_mark]
            };
            Add(akce.TypAkce, akce);

            // The two Označit blocks sit outside the Výběr prefix in their captions but still read
            // mc.indexImgCheck_mark. Grouping by picture therefore does not follow grouping by
            // caption.
            akce = new AkceItem
            {
                Text = @"Označit jako přečtené",
                TextLong = @"Označit jako přečtené",
                TypAkce = MoznostiEnum.OznacitJakoPrectene,
                PicSmall = mc.imageListAkce.Images[mc.indexImgCheck_mark]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Označit vše jako přečtené",
                TextLong = @"Označit vše jako přečtené",
                TypAkce = MoznostiEnum.OznacitVseJakoPrectene,
                PicSmall = mc.imageListAkce.Images[mc.indexImgCheck_mark]
            };
            Add(akce.TypAkce, akce);

            // ObnovitSmazany and every block that follows through DodatecneJSD read
            // mc.indexImgNovýTranzit. The group covers each Nový entry from NovySpolecnyTranzit to
            // NovyIMODGD and includes OdpisZeZR.
            akce = new AkceItem
            {
                Text = @"Obnovit smazaný doklad",
                TextLong = @"Obnovit smazaný doklad",
                TypAkce = MoznostiEnum.ObnovitSmazany,
                PicSmall = mc.imageListAkce.Images[mc.indexImgNovýTranzit]
            };
            Add(akce.TypAkce, akce);

            // The key name NovySpolecnyTranzit and the caption Nový differ in wording. Lookups
            // need the enum member, so changing the caption never breaks a lookup.
            akce = new AkceItem
            {
                Text = @"Nový",
                TextLong = @"Nový",
                TypAkce = MoznostiEnum.NovySpolecnyTranzit,
                PicSmall = mc.imageListAkce.Images[mc.indexImgNovýTranzit]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Nový - vratka",
                TextLong = @"Nový vratka",
                TypAkce = MoznostiEnum.NovyVratka,
                PicSmall = mc.imageListAkce.Images[mc.indexImgNovýTranzit]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Nový - Odpis",
                TextLong = @"Nový Odpis",
                TypAkce = MoznostiEnum.NovyOdpis,
                PicSmall = mc.imageListAkce.Images[mc.indexImgNovýTranzit]
            };
            Add(akce.TypAkce, akce);

            // This block shows how far the two captions can diverge. Text keeps the menu-style
            // prefix in Nový - Odpis ze ZR, while TextLong replaces the abbreviation ZR with the
            // full phrase zvláštního režimu and drops the Nový prefix entirely.
            akce = new AkceItem
            {
                Text = @"Nový - Odpis ze ZR",
                TextLong = @"Odpis zboží ze zvláštního režimu",
                TypAkce = MoznostiEnum.OdpisZeZR,
                PicSmall = mc.imageListAkce.Images[mc.indexImgNovýTranzit]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Nový - ZD",
                TextLong = @"Nový ZD",
                TypAkce = MoznostiEnum.NovyZD,
                PicSmall = mc.imageListAkce.Images[mc.indexImgNovýTranzit]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Nový - přesun Dovoz DU",
                TextLong = @"Nový přesun Dovoz DU",
                TypAkce = MoznostiEnum.NovyPresunSD,
                PicSmall = mc.imageListAkce.Images[mc.indexImgNovýTranzit]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Nový ukončení vývozu SO",
                TextLong = @"Nový ukončení vývozu SO",
                TypAkce = MoznostiEnum.NovyUkonceniVyvozuSo,
                PicSmall = mc.imageListAkce.Images[mc.indexImgNovýTranzit]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Nový OPRI",
                TextLong = @"Nový OPRI",
                TypAkce = MoznostiEnum.NovyOPRI,
                PicSmall = mc.imageListAkce.Images[mc.indexImgNovýTranzit]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Nový manifest",
                TextLong = @"Nový manifest",
                TypAkce = MoznostiEnum.NovyManifest,
                PicSmall = mc.imageListAkce.Images[mc.indexImgNovýTranzit]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Novy IMODGD",
                TextLong = @"Novy IMODGD",
                TypAkce = MoznostiEnum.NovyIMODGD,
                PicSmall = mc.imageListAkce.Images[mc.indexImgNovýTranzit]
            };
            Add(akce.TypAkce, akce);

            // DodatecneJSD is the last block that reads mc.indexImgNovýTranzit. From here on, the
            // picture index changes with the kind of action, not with position.
            akce = new AkceItem
            {
                Text = @"Dodatečné JSD",
                TextLong = @"Dodatečné JSD",
                TypAkce = MoznostiEnum.DodatecneJSD,
                PicSmall = mc.imageListAkce.Images[mc.indexImgNovýTranzit]
            };
            Add(akce.TypAkce, akce);

            // Upravit and Opravit are separate keys that both read mc.indexImgUpravit. DoplneniPE,
            // NaslednaEvidence, PZS, Evidence and DoplnitDatumyPropusteni later read the same
            // index.
            akce = new AkceItem
            {
                Text = @"Upravit",
                TextLong = @"Upravit",
                TypAkce = MoznostiEnum.Upravit,
                PicSmall = mc.imageListAkce.Images[mc.indexImgUpravit]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Opravit",
                TextLong = @"Opravit",
                TypAkce = MoznostiEnum.Opravit,
                PicSmall = mc.imageListAkce.Images[mc.indexImgUpravit]
            };
            Add(akce.TypAkce, akce);

            // mc.indexImgKopírovat is read by this block, by KopirovatBunkuDoClipboardu at the
            // top, by KopieCY, by DotazStavSD, and by every key whose name begins with KopieDo.
            akce = new AkceItem
            {
                Text = @"Kopírovat",
                TextLong = @"Kopírovat",
                TypAkce = MoznostiEnum.Kopirovat,
                PicSmall = mc.imageListAkce.Images[mc.indexImgKopírovat]
            };
            Add(akce.TypAkce, akce);

            // Smazat is the only block that reads mc.indexImgSmazat. Its picture can therefore be
            // changed through that field without touching any other entry.
            akce = new AkceItem
            {
                Text = @"Smazat",
                TextLong = @"Smazat",
                TypAkce = MoznostiEnum.Smazat,
                PicSmall = mc.imageListAkce.Images[mc.indexImgSmazat]
            };
            Add(akce.TypAkce, akce);

            // mc.indexImgOdeslat is read by Odeslat and the blocks that follow through
            // PotvrzeniOdletu. DavkaL3O and AzsProdlouzeni read it later as well.
            akce = new AkceItem
            {
                Text = @"Odeslat",
                TextLong = @"Odeslat",
                TypAkce = MoznostiEnum.Odeslat,
                PicSmall = mc.imageListAkce.Images[mc.indexImgOdeslat]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Oznámení o předložení zboží",
                TextLong = @"Oznámení o předložení zboží",
                TypAkce = MoznostiEnum.OznameniOPredlozeniZbozi,
                PicSmall = mc.imageListAkce.Images[mc.indexImgOdeslat]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Odpověď na výzvu",
                TextLong = @"Odpověď na výzvu",
                TypAkce = MoznostiEnum.OdpovedNaVyzvu,
                PicSmall = mc.imageListAkce.Images[mc.indexImgOdeslat]
            };
            Add(akce.TypAkce, akce);


            akce = new AkceItem
            {
                Text = @"Potvrdit vratku",
                TextLong = @"Potvrdit vratku",
                TypAkce = MoznostiEnum.PotvrditVratku,
                PicSmall = mc.imageListAkce.Images[mc.indexImgOdeslat]
            };
            Add(akce.TypAkce, akce);


            akce = new AkceItem
            {
                Text = @"Potvrzení výměru",
                TextLong = @"Potvrzení výměru",
                TypAkce = MoznostiEnum.PotvrzeniVymeru,
                PicSmall = mc.imageListAkce.Images[mc.indexImgOdeslat]
            };
            Add(akce.TypAkce, akce);



            akce = new AkceItem
            {
                Text = @"Potvrzení odletu",
                TextLong = @"Potvrzení odletu",
                TypAkce = MoznostiEnum.PotvrzeniOdletu,
                PicSmall = mc.imageListAkce.Images[mc.indexImgOdeslat]
            };
            Add(akce.TypAkce, akce);

            // The key is ReseniNesrovnalosti, while both captions read Nesrovnalosti. Code that
            // looks this entry up must use the enum member, not the caption text.
            akce = new AkceItem
            {
                Text = @"Nesrovnalosti",
                TextLong = @"Nesrovnalosti",
                TypAkce = MoznostiEnum.ReseniNesrovnalosti,
                PicSmall = mc.imageListAkce.Images[mc.indexImgNesrovnalosti]
            };
            Add(akce.TypAkce, akce);

            // OvereniSP is the only block that reads mc.indexImgOvěřeníSP.
            akce = new AkceItem
            {
                Text = @"Ověření SP",
                TextLong = @"Ověření SP",
                TypAkce = MoznostiEnum.OvereniSP,
                PicSmall = mc.imageListAkce.Images[mc.indexImgOvěřeníSP]
            };
            Add(akce.TypAkce, akce);

            // Storno reads mc.indexImgStorno, the same index as the ClearColumnFilter block at the
            // top of Init.
            akce = new AkceItem
            {
                Text = @"Storno",
                TextLong = @"Storno",
                TypAkce = MoznostiEnum.Storno,
                PicSmall = mc.imageListAkce.Images[mc.indexImgStorno]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Poslední zpráva",
                TextLong = @"Poslední zpráva",
                TypAkce = MoznostiEnum.PosledniZprava,
                PicSmall = mc.imageListAkce.Images[mc.indexImgPosledniZprava]
            };
            Add(akce.TypAkce, akce);

            // CelniVymer reads mc.indexImgPosledniZprava, the same index as the PosledniZprava
            // block just above it.
            akce = new AkceItem
            {
                Text = @"Celní výměr",
                TextLong = @"Celní výměr",
                TypAkce = MoznostiEnum.CelniVymer,
                PicSmall = mc.imageListAkce.Images[mc.indexImgPosledniZprava]
            };
            Add(akce.TypAkce, akce);

            // PrijmovyDoklad has no Tisk prefix in its captions but reads mc.indexImgTisk. It is
            // one of the many blocks that read that field.
            akce = new AkceItem
            {
                Text = @"Příjmový doklad",
                TextLong = @"Příjmový doklad",
                TypAkce = MoznostiEnum.PrijmovyDoklad,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Seznam zpráv",
                TextLong = @"Seznam zpráv",
                TypAkce = MoznostiEnum.SeznamZprav,
                PicSmall = mc.imageListAkce.Images[mc.indexImgSeznamZprav]
            };
            Add(akce.TypAkce, akce);



            // mc.indexImgProhlédnout is read by Prohlednout, Prilohy, Zaznamy, ZaznamyStav,
            // Manipulace, Kurzy and RozporNKs. The blank line before the closing brace in this
            // block and several later ones has no effect on the initializer.
            akce = new AkceItem
            {
                Text = @"Prohlédnout",
                TextLong = @"Prohlédnout",
                TypAkce = MoznostiEnum.Prohlednout,
                PicSmall = mc.imageListAkce.Images[mc.indexImgProhlédnout]

            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Přílohy",
                TextLong = @"Přílohy",
                TypAkce = MoznostiEnum.Prilohy,
                PicSmall = mc.imageListAkce.Images[mc.indexImgProhlédnout]

            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Záznamy",
                TextLong = @"Záznamy",
                TypAkce = MoznostiEnum.Zaznamy,
                PicSmall = mc.imageListAkce.Images[mc.indexImgProhlédnout]

            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Záznamy stav",
                TextLong = @"Záznamy stav",
                TypAkce = MoznostiEnum.ZaznamyStav,
                PicSmall = mc.imageListAkce.Images[mc.indexImgProhlédnout]

            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Manipulace",
                TextLong = @"Manipulace",
                TypAkce = MoznostiEnum.Manipulace,
                PicSmall = mc.imageListAkce.Images[mc.indexImgProhlédnout]

            };
            Add(akce.TypAkce, akce);

            // mc.indexImgTisk is read by more blocks than any other index field here. Most of them
            // are keys whose names begin with Tisk, but reports such as Odpisy, PrehledDokladu and
            // the two Soupiska entries also read it. A wrong value in that one field would change
            // the picture of all of those entries at once.
            akce = new AkceItem
            {
                Text = @"Tisk - TDD",
                TextLong = @"Tisk - TDD",
                TypAkce = MoznostiEnum.TiskTDD,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]
            };
            Add(akce.TypAkce, akce);

            // TiskTDD and TiskTDDNew are separate keys whose captions differ only by the
            // parenthesised suffix. Each is added once, so the dictionary holds both.
            akce = new AkceItem
            {
                Text = @"Tisk - TDD (nový)",
                TextLong = @"Tisk - TDD (nový)",
                TypAkce = MoznostiEnum.TiskTDDNew,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Tisk - TBDD",
                TextLong = @"Tisk - TBDD",
                TypAkce = MoznostiEnum.TiskTBDD,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Tisk - VDD",
                TextLong = @"Tisk - VDD",
                TypAkce = MoznostiEnum.TiskVDD,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Tisk - EUR.1",
                TextLong = @"Tisk - EUR.1",
                TypAkce = MoznostiEnum.TiskEUR,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Tisk - A.TR.",
                TextLong = @"Tisk - A.TR.",
                TypAkce = MoznostiEnum.TiskATR,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Tisk - COO",
                TextLong = @"Tisk - COO",
                TypAkce = MoznostiEnum.TiskCOR,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]
            };
            Add(akce.TypAkce, akce);

            // TiskAD is the only block that reads mc.indexImgTiskAD. The comma after the last
            // initializer member is legal C# and has no effect.
            akce = new AkceItem
            {
                Text = @"Tisk - Alt. důkaz",
                TextLong = @"Tisk - Alternativní důkaz",
                TypAkce = MoznostiEnum.TiskAD,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTiskAD],
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Tisk - D.V.1",
                TextLong = @"Tisk - D.V.1",
                TypAkce = MoznostiEnum.TiskDV1,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]
            };
            Add(akce.TypAkce, akce);

            // In this block the relation between the captions is reversed. Text spells out
            // Doprovodný Doklad, while TextLong shortens it to DD. Neither property is guaranteed
            // to be the longer of the two.
            akce = new AkceItem
            {
                Text = @"Tisk - Doprovodný Doklad",
                TextLong = @"Tisk - DD",
                TypAkce = MoznostiEnum.TiskDD,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Tisk - JSD",
                TextLong = @"Tisk - JSD",
                TypAkce = MoznostiEnum.TiskJSD,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Tisk - JSD + AWB",
                TextLong = @"Tisk - JSD + AWB",
                TypAkce = MoznostiEnum.TiskJSDPlusAWB,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Tisk - Ceny",
                TextLong = @"Tisk - Ceny",
                TypAkce = MoznostiEnum.TiskCeny,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]

            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Tisk - Předložené doklady",
                TextLong = @"Tisk - Předložené doklady",
                TypAkce = MoznostiEnum.TiskPredlozeneDoklady,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]

            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Tisk - Vyměřené poplatky",
                TextLong = @"Tisk - Vyměřené poplatky",
                TypAkce = MoznostiEnum.TiskVymerenePoplatky,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]

            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Tisk - Seznam odesílatelů",
                TextLong = @"Tisk - Seznam odesílatelů",
                TypAkce = MoznostiEnum.TiskSeznamOdesilatelu,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]

            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Tisk - Seznam vývozců",
                TextLong = @"Tisk - Seznam vývozců",
                TypAkce = MoznostiEnum.TiskSeznamVyvozcu,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]

            };
            Add(akce.TypAkce, akce);

            // PredchoziDoklady reads mc.indexImgTisk even though its captions carry no Tisk
            // prefix. The comma after PicSmall is legal and has no effect.
            akce = new AkceItem
            {
                Text = @"Předchozí doklady",
                TextLong = @"Předchozí doklady",
                TypAkce = MoznostiEnum.PredchoziDoklady,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk],

            };
            Add(akce.TypAkce, akce);


            akce = new AkceItem
            {
                Text = @"Tisk - CMR",
                TextLong = @"Tisk - CMR",
                TypAkce = MoznostiEnum.TiskCMR,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]
            };
            Add(akce.TypAkce, akce);

            // The key EvidenceVyvozu is captioned Přehled DPH. Its companion
            // EvidenceVyvozuSelectedItem appears further down. TextLong separates the two with the
            // suffixes vše and vybraná položka, while Text shortens them to Přehled DPH and
            // Přehled DPH položky.
            akce = new AkceItem
            {
                Text = @"Přehled DPH",
                TextLong = @"Přehled DPH - vše",
                TypAkce = MoznostiEnum.EvidenceVyvozu,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Potvrzení o DPH",
                TextLong = @"Potvrzení o DPH",
                TypAkce = MoznostiEnum.PotvrzeniODPH,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Tisk - HS",
                TextLong = @"Tisk - HS",
                TypAkce = MoznostiEnum.TiskHS,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]
            };
            Add(akce.TypAkce, akce);

            // Filtr reads mc.indexImgFiltrVypnut, a field no other block reads. ClearColumnFilter
            // takes its picture from the Storno index instead.
            akce = new AkceItem
            {
                Text = @"Filtr",
                TextLong = @"Filtr",
                TypAkce = MoznostiEnum.Filtr,
                PicSmall = mc.imageListAkce.Images[mc.indexImgFiltrVypnut]
            };
            Add(akce.TypAkce, akce);

            // NovyPodleSablony is the only block that reads mc.indexImgNovyPodleSablony. The next
            // block, UpravitSablonu, shares mc.indexImgUpravitSablonu with Servis.
            akce = new AkceItem
            {
                Text = @"Nový (šablona)",
                TextLong = @"Nový (šablona)",
                TypAkce = MoznostiEnum.NovyPodleSablony,
                PicSmall = mc.imageListAkce.Images[mc.indexImgNovyPodleSablony]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Upravit šablonu",
                TextLong = @"Upravit šablonu",
                TypAkce = MoznostiEnum.UpravitSablonu,
                PicSmall = mc.imageListAkce.Images[mc.indexImgUpravitSablonu]
            };
            Add(akce.TypAkce, akce);

            // Import and Import2 both read mc.indexImgImport, and so does the later OPSYS block.
            // The three differ only in their keys and captions.
            akce = new AkceItem
            {
                Text = @"Import",
                TextLong = @"Import",
                TypAkce = MoznostiEnum.Import,
                PicSmall = mc.imageListAkce.Images[mc.indexImgImport]

            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Import 2",
                TextLong = @"Import 2",
                TypAkce = MoznostiEnum.Import2,
                PicSmall = mc.imageListAkce.Images[mc.indexImgImport]
            };
            Add(akce.TypAkce, akce);

            // Export, ExportSeznamu and ExportVDDPdf all read mc.indexImgExport.
            akce = new AkceItem
            {
                Text = @"Export",
                TextLong = @"Export",
                TypAkce = MoznostiEnum.Export,
                PicSmall = mc.imageListAkce.Images[mc.indexImgExport]

            };
            Add(akce.TypAkce, akce);


            // Each of EvidencniKniha, VyuzitiZaruk, VykonUzivatelu and UlozitNastaveni reads an
            // index field named for that action. EvidencniKnihaVybraneDoklady and
            // EvidenceVyvozuSelectedItem read mc.indexImgEvidenčníKniha later as well.
            akce = new AkceItem
            {
                Text = @"Evidenční kniha",
                TextLong = @"Evidenční kniha",
                TypAkce = MoznostiEnum.EvidencniKniha,
                PicSmall = mc.imageListAkce.Images[mc.indexImgEvidenčníKniha]

            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Využití záruk",
                TextLong = @"Využití záruk",
                TypAkce = MoznostiEnum.VyuzitiZaruk,
                PicSmall = mc.imageListAkce.Images[mc.indexImgVyuzitiZaruk]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Výkon uživatelů",
                TextLong = @"Výkon uživatelů",
                TypAkce = MoznostiEnum.VykonUzivatelu,
                PicSmall = mc.imageListAkce.Images[mc.indexImgVykonUzivatelu]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Uložit nastavení",
                TextLong = @"Uložit nastavení",
                TypAkce = MoznostiEnum.UlozitNastaveni,
                PicSmall = mc.imageListAkce.Images[mc.indexImgUlozitNastaveni]

            };
            Add(akce.TypAkce, akce);

            // Setreni is the only block whose PicSmall is null instead of an image read through
            // mc. This block cannot fail on an image lookup, and any code that reads PicSmall
            // receives null for this key.
            akce = new AkceItem
            {
                Text = @"Šetření",
                TextLong = @"Šetření",
                TypAkce = MoznostiEnum.Setreni,
                PicSmall = null

            };
            Add(akce.TypAkce, akce);

            // DavkaL3O reads mc.indexImgOdeslat, so it shares the picture of Odeslat and the other
            // send-style entries.
            akce = new AkceItem
            {
                Text = @"Dávka L3O",
                TextLong = @"Dávka L3O",
                TypAkce = MoznostiEnum.DavkaL3O,
                PicSmall = mc.imageListAkce.Images[mc.indexImgOdeslat]
            };
            Add(akce.TypAkce, akce);

            // KopieDoTIR, KopieDoTcpV and KopieDoSD all read mc.indexImgKopírovat. Only the key
            // and the captions tell them apart.
            akce = new AkceItem
            {
                Text = @"Kopie do TIR",
                TextLong = @"Kopie do TIR",
                TypAkce = MoznostiEnum.KopieDoTIR,
                PicSmall = mc.imageListAkce.Images[mc.indexImgKopírovat]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Kopie do TcpV",
                TextLong = @"Kopie do TcpV",
                TypAkce = MoznostiEnum.KopieDoTcpV,
                PicSmall = mc.imageListAkce.Images[mc.indexImgKopírovat]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Kopie do Dovoz DU",
                TextLong = @"Kopie do Dovoz DU",
                TypAkce = MoznostiEnum.KopieDoSD,
                PicSmall = mc.imageListAkce.Images[mc.indexImgKopírovat]
            };
            Add(akce.TypAkce, akce);

            // The key here is the plain Tisk member, while the captions name Tisk - ZNH. Lookups
            // go by the key, so editing the caption leaves every caller that asks for
            // MoznostiEnum.Tisk unaffected.
            akce = new AkceItem
            {
                Text = @"Tisk - ZNH",
                TextLong = @"Tisk - ZNH",
                TypAkce = MoznostiEnum.Tisk,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Tisk - Dovoz DU",
                TextLong = @"Tisk - Dovoz DU",
                TypAkce = MoznostiEnum.TiskSD,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]
            };
            Add(akce.TypAkce, akce);

            // TiskSD and TiskSDFull are separate keys whose captions differ only by the v2 suffix.
            // Both read mc.indexImgTisk.
            akce = new AkceItem
            {
                Text = @"Tisk - Dovoz DU v2",
                TextLong = @"Tisk - Dovoz DU v2",
                TypAkce = MoznostiEnum.TiskSDFull,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]
            };
            Add(akce.TypAkce, akce);


            akce = new AkceItem
            {
                Text = @"Tisk - ESD",
                TextLong = @"Tisk - ESD",
                TypAkce = MoznostiEnum.TiskESDFull,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Tisk - 2",
                TextLong = @"Tisk - 2",
                TypAkce = MoznostiEnum.Tisk2,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Tisk štítků",
                TextLong = @"Tisk štítků",
                TypAkce = MoznostiEnum.TiskStitku,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]
            };
            Add(akce.TypAkce, akce);

            // TiskStitku and TiskStitkuM are separate keys whose captions differ only by the
            // parenthesised suffix. Both read mc.indexImgTisk.
            akce = new AkceItem
            {
                Text = @"Tisk štítků (QL-650TD)",
                TextLong = @"Tisk štítků (QL-650TD)",
                TypAkce = MoznostiEnum.TiskStitkuM,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Export seznamu",
                TextLong = @"Export seznamu",
                TypAkce = MoznostiEnum.ExportSeznamu,
                PicSmall = mc.imageListAkce.Images[mc.indexImgExport]

            };
            Add(akce.TypAkce, akce);


            akce = new AkceItem
            {
                Text = @"Export VDD .pdf",
                TextLong = @"Export VDD .pdf",
                TypAkce = MoznostiEnum.ExportVDDPdf,
                PicSmall = mc.imageListAkce.Images[mc.indexImgExport]

            };
            Add(akce.TypAkce, akce);


            // InfoOVykladce is the only block that reads mc.indexImgInformaceOVykládce. Its Text
            // is shortened to Vykládka, while TextLong keeps the full phrase.
            akce = new AkceItem
            {
                Text = @"Vykládka",
                TextLong = @"Informace o vykládce",
                TypAkce = MoznostiEnum.InfoOVykladce,
                PicSmall = mc.imageListAkce.Images[mc.indexImgInformaceOVykládce]

            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Zobrazit v ev. knize",
                TextLong = @"Zobrazit v evidenční knize",
                TypAkce = MoznostiEnum.EvidencniKnihaVybraneDoklady,
                PicSmall = mc.imageListAkce.Images[mc.indexImgEvidenčníKniha]

            };
            Add(akce.TypAkce, akce);

            // EvidenceVyvozuSelectedItem reads mc.indexImgEvidenčníKniha, while EvidenceVyvozu
            // reads mc.indexImgTisk. The two DPH entries therefore have pictures from different
            // index fields.
            akce = new AkceItem
            {
                Text = @"Přehled DPH položky",
                TextLong = @"Přehled DPH - vybraná položka",
                TypAkce = MoznostiEnum.EvidenceVyvozuSelectedItem,
                PicSmall = mc.imageListAkce.Images[mc.indexImgEvidenčníKniha]
            };
            Add(akce.TypAkce, akce);

            // The TiskSeznamu keys run TiskSeznamu, 2, 5 and 6, and each Text carries the matching
            // suffix. TextLong spells out seznamu dokladů in each case, so the two captions differ
            // in wording as well as length.
            akce = new AkceItem
            {
                Text = @"Tisk - Seznam",
                TextLong = @"Tisk seznamu dokladů",
                TypAkce = MoznostiEnum.TiskSeznamu,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Tisk - Seznam 2",
                TextLong = @"Tisk seznamu dokladů 2",
                TypAkce = MoznostiEnum.TiskSeznamu2,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Tisk - Seznam 5",
                TextLong = @"Tisk seznamu dokladů 5",
                TypAkce = MoznostiEnum.TiskSeznamu5,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Tisk - Seznam 6",
                TextLong = @"Tisk seznamu dokladů 6",
                TypAkce = MoznostiEnum.TiskSeznamu6,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Tisk - CBAM",
                TextLong = @"Tisk seznamu dokladů CBAM",
                TypAkce = MoznostiEnum.TiskCBAM,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]
            };
            Add(akce.TypAkce, akce);

            // In TiskZpetnyDovoz, Text is short while TextLong describes the print as a list of
            // goods items for re-import. Its key, like the other Tisk keys, reads mc.indexImgTisk.
            akce = new AkceItem
            {
                Text = @"Tisk - Zpětný dovoz",
                TextLong = @"Tisk seznamu položek zboží zpětného dovozu",
                TypAkce = MoznostiEnum.TiskZpetnyDovoz,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Tisk - Seznam výměrů",
                TextLong = @"Tisk seznamu výměrů",
                TypAkce = MoznostiEnum.TiskSeznamVymer,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Tisk - Seznam výměrů 2",
                TextLong = @"Tisk seznamu výměrů 2",
                TypAkce = MoznostiEnum.TiskSeznamVymer2,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Odpisy",
                TextLong = @"Odpisy",
                TypAkce = MoznostiEnum.Odpisy,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Přehled dokladů",
                TextLong = @"Přehled dokladů",
                TypAkce = MoznostiEnum.PrehledDokladu,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Soupiska JSD",
                TextLong = @"Soupiska JSD",
                TypAkce = MoznostiEnum.SoupiskaJSD,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Soupiska ZNH",
                TextLong = @"Soupiska ZNH",
                TypAkce = MoznostiEnum.SoupiskaZNH,
                PicSmall = mc.imageListAkce.Images[mc.indexImgTisk]
            };
            Add(akce.TypAkce, akce);

            // Kurzy reads mc.indexImgProhlédnout, the same picture as Prohlednout.
            akce = new AkceItem
            {
                Text = @"Kurzy",
                TextLong = @"Kurzy",
                TypAkce = MoznostiEnum.Kurzy,
                PicSmall = mc.imageListAkce.Images[mc.indexImgProhlédnout]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Kopie CY",
                TextLong = @"Kopie CY",
                TypAkce = MoznostiEnum.KopieCY,
                PicSmall = mc.imageListAkce.Images[mc.indexImgKopírovat]
            };
            Add(akce.TypAkce, akce);

            // KopieDoDDovoz and KopieDoDDovozZNH are separate from KopieDoDovozu and
            // KopieDoDovozZNH further down. All four read mc.indexImgKopírovat, so only their keys
            // and captions distinguish them.
            akce = new AkceItem
            {
                Text = @"Kopie do nového Dovozu",
                TextLong = @"Kopie do nového Dovozu",
                TypAkce = MoznostiEnum.KopieDoDDovoz,
                PicSmall = mc.imageListAkce.Images[mc.indexImgKopírovat]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Kopie do nového ZNH",
                TextLong = @"Kopie do nového ZNH",
                TypAkce = MoznostiEnum.KopieDoDDovozZNH,
                PicSmall = mc.imageListAkce.Images[mc.indexImgKopírovat]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Doplnění PE",
                TextLong = @"Doplnění PE",
                TypAkce = MoznostiEnum.DoplneniPE,
                PicSmall = mc.imageListAkce.Images[mc.indexImgUpravit]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Kopie do CMR",
                TextLong = @"Kopie do CMR",
                TypAkce = MoznostiEnum.KopieDoCMR,
                PicSmall = mc.imageListAkce.Images[mc.indexImgKopírovat]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Kopie do EUR1/ATR",
                TextLong = @"Kopie do EUR1/ATR",
                TypAkce = MoznostiEnum.KopieDoEUR1,
                PicSmall = mc.imageListAkce.Images[mc.indexImgKopírovat]
            };
            Add(akce.TypAkce, akce);

            // The key OPSYS is not reflected in either caption, and the block reads
            // mc.indexImgImport. Searching the captions for the key name finds nothing, so lookups
            // must use the enum member.
            akce = new AkceItem
            {
                Text = @"Amazon",
                TextLong = @"Amazon",
                TypAkce = MoznostiEnum.OPSYS,
                PicSmall = mc.imageListAkce.Images[mc.indexImgImport]

            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Kopie do Dovozu",
                TextLong = @"Kopie do Dovozu",
                TypAkce = MoznostiEnum.KopieDoDovozu,
                PicSmall = mc.imageListAkce.Images[mc.indexImgKopírovat]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Kopie do Výstupu",
                TextLong = @"Kopie do Výstupu",
                TypAkce = MoznostiEnum.KopieDoVystupu,
                PicSmall = mc.imageListAkce.Images[mc.indexImgKopírovat]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Kopie do Přesun Dovoz DU",
                TextLong = @"Kopie do Výstupu",
                TypAkce = MoznostiEnum.KopieDoPresunSD,
                PicSmall = mc.imageListAkce.Images[mc.indexImgKopírovat]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Kopie do Dovoz ZNH",
                TextLong = @"Kopie do Dovoz ZNH",
                TypAkce = MoznostiEnum.KopieDoDovozZNH,
                PicSmall = mc.imageListAkce.Images[mc.indexImgKopírovat]
            };
            Add(akce.TypAkce, akce);

            // DotazStavSD reads mc.indexImgKopírovat even though its captions describe a request
            // for data. The picture for each block is set by hand, not derived from the key or the
            // caption.
            akce = new AkceItem
            {
                Text = @"Žádost o data",
                TextLong = @"Žádost o data",
                TypAkce = MoznostiEnum.DotazStavSD,
                PicSmall = mc.imageListAkce.Images[mc.indexImgKopírovat]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Rozpor NKs",
                TextLong = @"Rozpor NKs",
                TypAkce = MoznostiEnum.RozporNKs,
                PicSmall = mc.imageListAkce.Images[mc.indexImgProhlédnout]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Následná evidence",
                TextLong = @"Následná evidence",
                TypAkce = MoznostiEnum.NaslednaEvidence,
                PicSmall = mc.imageListAkce.Images[mc.indexImgUpravit]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"PZS",
                TextLong = @"PZS",
                TypAkce = MoznostiEnum.PZS,
                PicSmall = mc.imageListAkce.Images[mc.indexImgUpravit]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Evidence",
                TextLong = @"Evidence",
                TypAkce = MoznostiEnum.Evidence,
                PicSmall = mc.imageListAkce.Images[mc.indexImgUpravit]
            };
            Add(akce.TypAkce, akce);

            // Zpatky is the only block that reads mc.indexImgZpatky.
            akce = new AkceItem
            {
                Text = @"Zpět",
                TextLong = @"Zpět",
                TypAkce = MoznostiEnum.Zpatky,
                PicSmall = mc.imageListAkce.Images[mc.indexImgZpatky]
            };
            Add(akce.TypAkce, akce);

            // AzsProdlouzeni reads mc.indexImgOdeslat. It is the last block in Init that shares
            // the send picture.
            akce = new AkceItem
            {
                Text = @"AZS - prodloužení",
                TextLong = @"AZS - prodloužení",
                TypAkce = MoznostiEnum.AzsProdlouzeni,
                PicSmall = mc.imageListAkce.Images[mc.indexImgOdeslat]
            };
            Add(akce.TypAkce, akce);

            akce = new AkceItem
            {
                Text = @"Doplnit datumy propuštění",
                TextLong = @"Doplnit datumy propuštění",
                TypAkce = MoznostiEnum.DoplnitDatumyPropusteni,
                PicSmall = mc.imageListAkce.Images[mc.indexImgUpravit]
            };
            Add(akce.TypAkce, akce);

            // ZakazatKopii is the last block. Like the Výběr group, it reads
            // mc.indexImgCheck_mark, and one key covers both enabling and disabling copies.
            akce = new AkceItem
            {
                Text = @"Zakázat/Povolit kopii dokladu",
                TextLong = @"Zakázat/Povolit kopii dokladu",
                TypAkce = MoznostiEnum.ZakazatKopii,
                PicSmall = mc.imageListAkce.Images[mc.indexImgCheck_mark]
            };
            // Init returns nothing and sets no flag when it finishes. A non-zero Count shows only
            // that at least one block was added, not that every block ran, because a failing image
            // lookup can stop Init partway.
            Add(akce.TypAkce, akce);
        }
    }
}

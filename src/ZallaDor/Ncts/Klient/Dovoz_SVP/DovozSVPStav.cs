/*
 * Defines DovozSVPStav, whose members 0–9 carry Czech captions through Description attributes; the
 * names after the comment are aliases that either take a new number from 10 to 27 or repeat a
 * captioned member.
 */
using System.ComponentModel;

namespace ZallaDor.Ncts.Klient.Dovoz_SVP
{
    public enum DovozSVPStav
    {
        [Description("Nespecifikováno")]
        Nespecifikovano = 0,
        [Description("Pořizováno")]
        Porizovano = 1,
        [Description("Odesláno")]
        Odeslano = 2,
        [Description("Registrováno")]
        Registrovano = 3,
        [Description("Propuštěno")]
        Propusteno = 4,
        [Description("Uzavřeno")]
        Uzavreno = 5,
        [Description("Opravováno")]
        Opravovano = 6,
        [Description("Oprava odeslána")]
        OpravaOdeslana = 7,
        [Description("Storno navrženo")]
        StornoNavrzeno = 8,
        [Description("Stornováno")]
        Stornovano = 9,

        // Names the callers use; a name that means an existing value repeats it.
        ChybaPredRozpracovanim = 10,
        INAMAD = 11,
        INARVZ = 12,
        /// <summary>
        /// Invalid is 0, the same as Nespecifikovano and as default(DovozSVPStav), so an unassigned
        /// field of this type reads as both.
        /// </summary>
        Invalid = Nespecifikovano,
        Navratka = 14,
        NeopravenoOpravenéOdesláno = 15,
        /// <summary>
        /// Nový, Rozpracovane and Pořizováno all equal Porizovano (1).
        /// </summary>
        Nový = Porizovano,
        ODESL = 17,
        OpravaPříjemce = 18,
        OpravaPříjemceOdesláno = 19,
        OpravaZaslána = 20,
        OpravenaAdresaNeAdresat = 21,
        POPR = 22,
        Podáno = 23,
        REGIS = 24,
        Rozpracovane = Porizovano,
        UMIST = 26,
        VYRIZ = 27,
        Odesláno = Odeslano,
        Pořizováno = Porizovano
    }  // DovozSVPStav
}

/*
 * Defines DovozPNStav, whose members 0–9 carry Czech captions through Description attributes; the
 * names after the comment are aliases, each with a new number from 10 to 15 except Rozpracovaný.
 */
using System.ComponentModel;

namespace ZallaDor.Ncts.Klient.Dovoz_PN
{
    public enum DovozPNStav
    {
        [Description("Stav nespecifikován")]
        Nespecifikovano = 0,
        [Description("Pořizováno")]
        Porizovano = 1,
        [Description("Odesláno")]
        Odeslano = 2,
        [Description("Registrováno")]
        Registrovano = 3,
        [Description("Přijato")]
        Prijato = 4,
        [Description("Odmítnuto")]
        Odmitnuto = 5,
        [Description("Uskladněno")]
        Uskladneno = 6,
        [Description("Kontrola")]
        Kontrola = 7,
        [Description("Výzva")]
        Vyzva = 8,
        [Description("Odepsáno")]
        Odepsano = 9,

        // Names the callers use; a name that means an existing value repeats it.
        CPDPNOdepsana = 10,
        DPNOdeslanáCZ323C = 11,
        Otevřeno = 12,
        PNZruseno = 13,
        Předáno = 14,
        Přijatá = 15,
        /// <summary>
        /// Equals Porizovano, so it is 1 and compares equal to that member.
        /// </summary>
        Rozpracovaný = Porizovano
    }  // DovozPNStav
}

/*
 * Handles a CZE02A reply to an ad-hoc EORI registration for an export document. It loads the
 * export by the stored document ID and requires the export to be in EORI_registrace. It then
 * copies each returned EORI number onto the header or onto an item, moves the export to
 * EORI_registrováno and saves it. Finally it posts an info notice that lists every number. The
 * vyvoz field set in NačtiVyvoz is read by the other three overrides, and the eori field set in
 * UpravVyvoz is read when the notice is built.
 */
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.EORI;
using ZallaDor.Ncts.Klient.Vyvoz;
using System;
using System.Collections.Generic;

namespace ZallaDor.Ncts.Klient
{
    internal class ZprávaCZE02A_V : ZpravaZGrcVyvoz
    {
        /// <summary>
        /// The loaded export; NačtiVyvoz assigns the same object to this field and to the inherited
        /// Vyvoz property.
        /// </summary>
        VyvozData vyvoz;
        /// <summary>
        /// The parsed reply, null until UpravVyvoz runs; ZalogujAVytvořZprávu reads its fields
        /// without a null check.
        /// </summary>
        EORI.EORI eori;

        public ZprávaCZE02A_V()
        {
            NázevTypuZprávy = "CZE02A";
        }

        protected override void NačtiVyvoz()
        {
            // The lookup uses eoriDokladId, not an MRN or LRN; a missing record throws before any
            // state check or change.
            vyvoz = NačtiVyvozSId(eoriDokladId);

            if (vyvoz == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt Vývoz s ID = {0}.", eoriDokladId));

            vlastníkId = vyvoz.VlastnikId;
            Vyvoz = vyvoz;
        }

        protected override void OtestujStav()
        {
            // A null vyvoz is reported as a message for a document other than an export, or for an
            // ID that was not found.
            if (vyvoz != null)
            {
                // Vývoz podléhá sledu stavů
                if (vyvoz.Stav != VyvozStav.EORI_registrace)
                    throw new ApplicationException(string.Format("Zpráva {2} ({0}) přišla ve chvíli, kdy je Vývoz ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, Vyvoz.Stav, NázevTypuZprávy));
            }
            else
            {
                throw new ApplicationException(string.Format("Zpráva {1} ({0}) přišla pro jiný doklad než Vývoz nebo zpráva s požadovaným ID nebyla nalezena, což je nepřípustné. Zpracování zprávy bylo ukončeno.", názevSouboru, NázevTypuZprávy));
            }
        }

        protected override void UpravVyvoz()
        {
            // Parse zprávy s uloženým TPP ukazateli (EORI čísla)
            eori = EORI.EORI.Parse(páťa.Číselníky, rozšifrovanáZpráva);

            // Doplním EORI do dokladu podle uložených TPP ukazatelů
            int radek = 0;
            // GetEORIRowNumber chooses the target: 0 means the document header, and N means the
            // element at index N - 1 of vyvoz.G, so row 3 writes to G[2].
            foreach (EOT eoT in eori.EOT)
            {
                radek = GetEORIRowNumber(eoT);
                if (radek == 0)
                {
                    vyvoz.TE07 = eoT.EOT07;
                    // Only when H16N equals "3" is the header EORI number also copied into TDKL07.
                    if (vyvoz.H16N == "3")
                        vyvoz.TDKL07 = eoT.EOT07;
                }
                else
                {
                    ((ZallaDor.Ncts.Klient.Vyvoz.G)vyvoz.G[radek - 1]).GTE07 = eoT.EOT07;
                    ((ZallaDor.Ncts.Klient.Vyvoz.G)vyvoz.G[radek - 1]).GTE_EOREG02 = eori.EOREG02;
                }
            }

            // EOREG02 is written to the header after the loop, so it is set even when no entry
            // maps to row 0.
            vyvoz.TE_EOREG02 = eori.EOREG02;
            // Vyvoz and vyvoz are the same object, so this records the state held before the
            // change below.
            vyvoz.PredchoziStav = Vyvoz.Stav;
            vyvoz.Stav = VyvozStav.EORI_registrováno;

            // Uložím si to
            páťa.UpravVyvoz(vyvoz);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            Common.Zpráva zprava;

            zprava = new Common.Zpráva();
            zprava.Typ = TypZprávy.Info;
            zprava.Titulek = "Odpověď na hromadnou ad-hoc EORI registraci.";
            List<string> text = new List<string>();
            text.Add(string.Format("Celní úřad dovozu odpovídá na žádost o provedení ad-hoc Eori registrace pro potřeby dokladu Vývoz s ID {0}.", eoriDokladId));
            text.Add(string.Format("ID požadavku: {0}, Datum zaregistrování: {1}, Datum vypršení registarace: {2}", eori.EOREG00, eori.EOREG01, eori.EOREG02));

            // Row numbers are resolved with the same GetEORIRowNumber call as in UpravVyvoz, so
            // each line names the target that the number was written to.
            int row = 0;
            foreach (EOT eot in eori.EOT)
            {
                row = GetEORIRowNumber(eot);
                text.Add(string.Format("{0}: Ad-hoc EORI číslo: {1} ({2}, {3} {4}, {5})", (row == 0) ? "Hlavička" : string.Format("Položka č. {0}", row) ,eot.EOT07, eot.EOT01A, eot.EOT02, eot.EOT03, eot.EOT04, eot.EOT05));
            }
            // Each list entry becomes one line of the notice body.
            zprava.Obsah = String.Join(Environment.NewLine, text.ToArray());
            zprava.AdresátId = (int)vyvoz.VlastnikId;
            zprava.DovozCPId = (int)vyvoz.Id;
            zprava.TypZpravy = "CZE02A";

            páťa.VložZprávu(zprava);
        }
    }
}

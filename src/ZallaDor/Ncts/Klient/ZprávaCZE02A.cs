/*
 * Handles an incoming CZE02A reply to an ad-hoc EORI registration for a Dovoz CP record.
 * NačtiDovoz parses the decrypted message into the eori field and loads the record by
 * eoriDokladId. OtestujStav accepts the record only in state AdHocRegistrace. UpravDovoz copies
 * each returned EORI number onto the header or the matching item, stores the expiry EOREG02 and
 * moves the state to AdHocRegistraceUspesna. ZalogujAVytvořZprávu then writes a summary message
 * for the owner. The later overrides read the eori and dovozCP fields, so they depend on
 * NačtiDovoz having filled them.
 */
using ZallaDor.Ncts.Common;
using System;
using System.Collections.Generic;

namespace ZallaDor.Ncts.Klient{
    class ZprávaCZE02A : ZpravaZGrcDovoz
    {
        /// <summary>
        /// Stored record that is updated and saved. It stays null until NačtiDovoz assigns it.
        /// </summary>
        private Dovoz_CP.DovozCP dovozCP;
        /// <summary>
        /// Parsed content of the incoming message, read by both UpravDovoz and
        /// ZalogujAVytvořZprávu.
        /// </summary>
        private EORI.EORI eori;

        public ZprávaCZE02A(){
            this.NázevTypuZprávy = "CZE02A";
        }

        protected override void NačtiDovoz()
        {
            eori = EORI.EORI.Parse(páťa.Číselníky, rozšifrovanáZpráva);
            // The lookup uses the document id eoriDokladId, not an MRN. A missing record stops
            // processing with an exception.
            dovozCP = NačtiDovozCPSId(eoriDokladId);
            if (dovozCP == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt Dovoz CP s ID = {0}.", eoriDokladId));

            // The owner id comes from the stored record, and the summary message is later
            // addressed to the same owner.
            vlastníkId = dovozCP.VlastnikId;
            this.DovozCP = dovozCP;
        }

        protected override void OtestujStav()
        {
            if (dovozCP != null)
            {
                if (dovozCP.Stav != Dovoz_CP.DovozCPStav.AdHocRegistrace)
                    throw new ApplicationException(string.Format("Zpráva {2} ({0}) přišla ve chvíli, kdy je Dovoz CP ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, DovozCP.Stav, NázevTypuZprávy));
            }
            else throw new ApplicationException(string.Format("Zpráva {1} ({0}) přišla pro jiný doklad než Dovoz CP nebo zpráva s požadovaným ID nebyla nalezena, což je nepřípustné. Zpracování zprávy bylo ukončeno.", NázevTypuZprávy));
        }

        protected override void UpravDovoz()
        {
            int rowNumber = 0;

            foreach (EORI.EOT element in this.eori.EOT)
            {
                // Row 0 means the EORI number belongs to the header. Row n is the item stored at
                // G[n - 1], so row 3 updates G[2].
                rowNumber = GetEORIRowNumber(element);

                if (rowNumber == 0)
                {
                    this.dovozCP.TCE07 = element.EOT07;
                    // When H16N is "3", the header number is also copied into TDKL07.
                    if (this.dovozCP.H16N == "3")
                        this.dovozCP.TDKL07 = element.EOT07;
                }
                else
                {
                    ((Dovoz_CP.G)this.dovozCP.G[rowNumber - 1]).GTCE07 = element.EOT07;
                    ((Dovoz_CP.G)this.dovozCP.G[rowNumber - 1]).GTCE_EOREG02 = this.eori.EOREG02;
                }
            }

            // The header always gets the registration expiry, even when every returned row was an
            // item.
            this.dovozCP.TCE_EOREG02 = this.eori.EOREG02;

            // The previous state is kept before the switch, and then the whole record is saved
            // through páťa.
            dovozCP.PredchoziStav = DovozCP.Stav;
            dovozCP.Stav = Dovoz_CP.DovozCPStav.AdHocRegistraceUspesna;
            this.páťa.UpravDovozCP(dovozCP);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            ZallaDor.Ncts.Common.Zpráva zpráva = new Common.Zpráva();
            zpráva.Typ = Common.TypZprávy.Oficiální;
            zpráva.Titulek = "Odpověď na hromadnou ad-hoc EORI registraci.";
            List<string> lines = new List<string>();
            lines.Add(string.Format("Celní úřad dovozu odpovídá na žádost o provedení ad-hoc Eori registrace pro potřeby dokladu Dovoz CP s ID {0}.", eoriDokladId));
            // The summary has one line with the request id, registration date and expiry. After it
            // comes one line per returned row, labelled either as the header or as an item number.
            lines.Add(string.Format("ID požadavku: {0}, Datum zaregistrování: {1}, Datum vypršení registarace: {2}", eori.EOREG00, eori.EOREG01, eori.EOREG02));
            int rowNumber = 0;

            foreach (EORI.EOT element in this.eori.EOT)
            {
                rowNumber = GetEORIRowNumber(element);
                lines.Add(string.Format("{0}: Ad-hoc EORI číslo: {1} ({2}, {3} {4}, {5})",
                    rowNumber == 0 ? "Hlavička" : string.Format("Položka č. {0}", rowNumber), element.EOT07, 
                    element.EOT01A, element.EOT02, element.EOT03, element.EOT04, element.EOT05));
            }

            zpráva.Obsah = String.Join(Environment.NewLine, lines.ToArray());
            zpráva.AdresátId = (int)dovozCP.VlastnikId;
            zpráva.DovozCPId = (int)dovozCP.Id;
            zpráva.TypZpravy = "CZE02A";
            páťa.VložZprávu(zpráva);
        }
    }
}

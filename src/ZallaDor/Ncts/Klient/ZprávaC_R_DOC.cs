/*
 * Handles an incoming C_R_DOC message for a received transit found by MRN. It copies H75 from the
 * message, keeps the old state as PredchoziStav and sets NzPozadovanyDokladyPuvodu. It then posts
 * an Upozorneni notification that quotes the MRN and H75.
 */
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Tcp;
using System;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_R_DOC : ZpravaZGrcTranzit
    {
        private TcpPrijate tcpp;

        public ZprávaC_R_DOC()
        {
            this.NázevTypuZprávy = "C_R_DOC";
        }

        /// <summary>
        /// The MRN is used as given, without upper-casing, and only received transits are searched.
        /// </summary>
        protected override void NačtiTcp()
        {
            this.tcpp = NačtiTcpPřijatéSMrn(this.mrn);
            if (this.tcpp == null)
            {
                throw new ApplicationException(String.Format("Nepodařilo se v databázi nalézt přijatý tranzit s MRN = {0}.", this.mrn));
            }
            this.vlastníkId = this.tcpp.VlastnikId;
            this.Tcp = this.tcpp;
        }

        protected override void UpravTranzit()
        {
            TcpPrijate tcpp = TcpPrijate.Parse(this.páťa.Číselníky, this.rozšifrovanáZpráva);
            this.tcpp.H75 = tcpp.H75;
            this.tcpp.PredchoziStav = this.tcpp.Stav;
            this.tcpp.Stav = TcpPrijateStav.NzPozadovanyDokladyPuvodu;
            // tcpp is passed by ref, so the call may replace the field's object, and the
            // notification then reads whatever object the field holds.
            this.páťa.UpravTcpPřijaté(ref this.tcpp);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            this.páťa.db.ZapišDoLogu(-1, String.Format("Celní správa si vyžádala dokumenty k tranzitu s MRN {0}", this.mrn), 0);
            Zpráva z = new Zpráva();
            z.Typ = TypZprávy.Upozorneni;
            z.Titulek = "Žádost o dokumenty";
            // The body mixes an HTML line break with a plain newline and shows H75 in italics
            // after the MRN.
            z.Obsah = String.Format("Celní správa Vás žádá, abyste se dostavil(a)na celní úřad určení a předložil(a) tranzitní doprovodné dokumentypro tranzit s MRN {0}<br><br>\n<i>{1}</i>", this.tcpp.H01, this.tcpp.H75);
            z.AdresátId = (int)this.tcpp.VlastnikId;
            z.TcpPřijatéId = (int)this.tcpp.Id;
            z.Mrn = this.tcpp.H01;
            z.TypZpravy = "";
            this.páťa.VložZprávu(z);
        }
    }
}

using System;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Dovoz;



namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    ///   Třída navázaná na příchozí zprávu C_R_KONO ze strany celní správy pro Dovoz
    /// </summary>
    internal class ZprávaC_R_KONO : ZpravaZGrcDovoz
    {
        #region Atributy

        //Načtený doklad
        private DovozESD dovozESD;

        #endregion Atributy

        #region Konstruktor

        /// <summary>
        ///   Konstruktor pro zprávu C_R_KONO
        /// </summary>
        public ZprávaC_R_KONO()
        {
            this.NázevTypuZprávy = "C_R_KONO";
        }

        #endregion Konstruktor

        #region Metody

        /// <summary>
        ///   Metoda pro načtení dokladu z databáze, která je navázaná na příslušnou zprávu
        /// </summary>
        protected override void NačtiDovoz()
        {
            this.dovozESD = this.NactiDovozESDSMrn(this.mrn.ToUpper());
            if (this.dovozESD == null)
            {
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt ESD s MRN = {0}.", this.mrn));
            }

            this.vlastníkId = this.dovozESD.VlastnikId;
            this.DovozESD = this.dovozESD;
        }

        /// <summary>
        ///   Metoda pro otestování stavu skladu před aktualizací dat
        /// </summary>
        protected override void OtestujStav()
        {
            if (this.dovozESD != null)
            {
                // C_R_KONO is accepted only in state StanovisťěKontroly.
                if (this.dovozESD.Stav != DovozESDStav.StanovisťěKontroly)
                {
                    throw new ApplicationException(
                      string.Format(
                        "Zpráva C_R_KONO ({0}) přišla ve chvíli, kdy je doklad ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.",
                        this.názevSouboru,
                        this.DovozESD.Stav));
                }
            }
            else
            {
                throw new ApplicationException(
                  string.Format(
                    "Zpráva C_R_KONO ({0}) přišla pro jiný doklad než OPRI, což je nepřípustné. Zpracování zprávy bylo ukončeno.",
                    this.názevSouboru));
            }
        }

        /// <summary>
        ///   Metoda pro provedení úpravy dat v databází
        /// </summary>
        protected override void UpravDovoz()
        {
            // Only AO08 is taken from the parsed message.
            DovozESD dovozESDLocal = DovozESD.Parse(this.páťa.Číselníky, this.rozšifrovanáZpráva);

            //doplnění dat AO08
            this.dovozESD.AO08 = dovozESDLocal.AO08;

            //Základní nastavení
            this.dovozESD.PredchoziStav = this.DovozESD.Stav;
            // The stored state becomes ResponseOnManagementOfControl, although the log entry below
            // says Kontrola.
            this.dovozESD.Stav = DovozESDStav.ResponseOnManagementOfControl;

            this.páťa.UpravDovozESD(ref this.dovozESD);
        }

        /// <summary>
        ///   Metoda pro provedení logování úspěšného zpracování zprávy a případné vytvoření nové odchozí zprávy
        /// </summary>
        protected override void ZalogujAVytvořZprávu()
        {
            //Logování
            this.páťa.db.ZapišDoLogu(-1, string.Format("Dovoz ESD s MRN {0} přesunut do stavu Kontrola.", this.mrn), 0);

            //Vytvoření zprávy pro JDE
            Zpráva zpráva = new Zpráva();
            zpráva.Typ = TypZprávy.DovozESD;
            zpráva.Titulek = "Upozornění na rozhodnutí o kontrole oznámení o příjezdu";
            zpráva.Obsah = string.Format("Celní úřad zaslal upozornění na rozhodnutí o kontrole oznámení o příjezdu.{0}{0}", Environment.NewLine);
            zpráva.AdresátId = (int)this.dovozESD.VlastnikId;
            zpráva.DovozESDId = (int)this.dovozESD.Id;
            zpráva.Mrn = this.dovozESD.H01;
            zpráva.TypZpravy = "CZ362A";
            this.páťa.VložZprávu(zpráva);
        }

        #endregion Metody
    }
}

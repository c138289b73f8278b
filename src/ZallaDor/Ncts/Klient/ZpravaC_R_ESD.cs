using System;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Dovoz;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    ///   Třída navázaná na příchozí zprávu C_R_ESD ze strany celní správy pro Dovoz
    /// </summary>
    internal class ZprávaC_R_ESD : ZpravaZGrcDovoz
    {
        #region Atributy

        //Načtený doklad
        private DovozESD dovozESD;

        #endregion Atributy

        #region Konstruktor

        /// <summary>
        ///   Konstruktor pro zprávu C_R_ESD
        /// </summary>
        public ZprávaC_R_ESD()
        {
            this.NázevTypuZprávy = "C_R_ESD";
        }

        #endregion Konstruktor

        #region Metody

        /// <summary>
        ///   Metoda pro načtení dokladu z databáze, která je navázaná na příslušnou zprávu
        /// </summary>
        protected override void NačtiDovoz()
        {
            // C_R_ESD is matched by LRN because the MRN is only assigned by this message.
            this.dovozESD = this.NactiDovozESDSLrn(this.lrn.ToUpper());
            if (this.dovozESD == null)
            {
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt ESD s lrn = {0}.", this.lrn));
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
                // Accepted only while the ESD is in state Odesláno.
                if (this.dovozESD.Stav != DovozESDStav.Odesláno)
                {
                    throw new ApplicationException(
                      string.Format(
                        "Zpráva C_R_ESD ({0}) přišla ve chvíli, kdy je ESD ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.",
                        this.názevSouboru,
                        this.DovozESD.Stav));
                }
            }
            else
            {
                throw new ApplicationException(
                  string.Format(
                    "Zpráva C_R_ESD ({0}) přišla pro jiný doklad než ESD, což je nepřípustné. Zpracování zprávy bylo ukončeno.",
                    this.názevSouboru));
            }
        }

        /// <summary>
        ///   Metoda pro provedení úpravy dat v databází
        /// </summary>
        protected override void UpravDovoz()
        {
            DovozESD dovozESDLocal = DovozESD.Parse(this.páťa.Číselníky, this.rozšifrovanáZpráva);

            //doplnění dat MRN
            this.dovozESD.H01 = dovozESDLocal.H01;

            //doplnění dat H34
            this.dovozESD.H34 = dovozESDLocal.H34;

            //Základní nastavení
            this.dovozESD.PredchoziStav = this.DovozESD.Stav;
            // The record moves from Odesláno to Přijato, which is the state C_I_DUZO later
            // requires.
            this.dovozESD.Stav = DovozESDStav.Přijato;

            this.páťa.UpravDovozESD(ref this.dovozESD);
        }

        /// <summary>
        ///   Metoda pro provedení logování úspěšného zpracování zprávy a případné vytvoření nové odchozí zprávy
        /// </summary>
        protected override void ZalogujAVytvořZprávu()
        {
            //Logování
            this.páťa.db.ZapišDoLogu(-1, string.Format("Dovoz ESD s MRN {0} přesunut do stavu Přijato.", this.mrn), 0);

            //Vytvoření zprávy pro JDE
            Zpráva zpráva = new Zpráva();
            zpráva.Typ = TypZprávy.DovozESD;
            zpráva.Titulek = "Potvrzení registrace ESD";
            zpráva.Obsah = string.Format("Celní úřad prvního vstupu potvrdil registraci ESD.{0}{0}", Environment.NewLine);
            zpráva.AdresátId = (int)this.dovozESD.VlastnikId;
            zpráva.DovozESDId = (int)this.dovozESD.Id;
            zpráva.Mrn = this.dovozESD.H01;
            zpráva.TypZpravy = "CZ328A";
            this.páťa.VložZprávu(zpráva);
        }

        #endregion Metody
    }
}

using System;
using System.Collections.Specialized;

namespace ZallaDor.obteTia.Common
{
    /// <summary>
    /// Zpracování požadavku na aktivaci
    /// </summary>
    public class PožadavekNaAktivaci
    {
        private byte[] produktovýKlíč;
        private long produktovýKlíčLong;
        private byte[] hwKlíč;
        private string hwKlíčBase32;
        private Databáze databáze;

        /// <summary>
        /// These fields are filled by ZpracujAktivačníKlíč. The constructor throws when the sale,
        /// the product or the activation list is missing, so after construction they are not null.
        /// </summary>
        private Prodej prodej;      //null = prodej nenalezen v databázi
        private Produkt produkt;    //null = produkt nenalezen v databázi
        private Produkt[] seznamProduktů;       //null = není známý (tj. v databázi nejsou Produkty); nelze načíst data z databáze
        private Aktivace[] seznamAktivací;      //null = není žádná aktivace známá; nelze načíst data z databáze

        /// <summary>
        /// Výsledek poslední operace OvěřMožnostAutomatickéAktivace. Udává informace, proč byl vrácen false
        /// </summary>
        public string VýsledekOvěřeníMožnostiAutomatickéAktivace
        {
            get { return výsledekOvěřeníMožnostiAutomatickéAktivace; }
        }
        private string výsledekOvěřeníMožnostiAutomatickéAktivace = "";

        /// <summary>
        /// Odkaz na informace o prodeji, ke kterému se požadavek vztahuje. <para/>
        /// Pokud prodej s daným produktovým klíčem nebyl v databázi nalezen, je vrácena hodnota null. 
        /// </summary>
        public Prodej Prodej
        {
            get { return prodej; }
        }

        /// <summary>
        /// Odkaz na informace o produktu, ke kterému se požadavek vztahuje. <para/>
        /// Pokud produkt nebyl v databázi nalezen, je vrácena hodnota null.
        /// </summary>
        public Produkt Produkt
        {
            get { return produkt; }
        }

        /// <summary>
        /// Seznam produktů v databázi. <para/>
        /// V případě že v databázi nejsu žádné Produkty, je vrácen null.
        /// </summary>
        public Produkt[] SeznamProduktů
        {
            get { return seznamProduktů; }
        }

        /// <summary>
        /// Informace o aktivacích k danému produktovému klíči.  <para/>
        /// Pokud aktivace nejsou známé, vrací null.
        /// </summary>
        public Aktivace[] SeznamAktivací
        {
            get { return seznamAktivací; }
        }

        /// <summary>
        /// Vrací počet prováděných aktivací licence, nebo hodnotu 0 pokud aktivace nebyly nalezeny.
        /// </summary>
        public int PočetAktivací
        {
            get
            {
                if (this.seznamAktivací == null)
                {
                    return 0;
                }
                else return seznamAktivací.Length;
            }
        }

        /// <summary>
        /// Hardwareový klíč v podobě byteRay
        /// </summary>
        public byte[] HWKlíčByteArray
        {
            get { return this.hwKlíč; }
        }

        /// <summary>
        /// Hardwareový klíč v podobě Base32
        /// </summary>
        public string HWKlíčBase32
        {
            get { return this.hwKlíčBase32; }
        }

        /// <summary>
        /// Produktový klíč v podobě byteRay
        /// </summary>
        public byte[] ProduktovýKlíčByteArray
        {
            get { return this.produktovýKlíč; }
        }

        /// <summary>
        /// Produktový klíč v podobě Base32
        /// </summary>
        public string ProduktovýKlíčBase32
        {
            get { return Base32Transform.ToBase32(produktovýKlíč); }
        }

        /// <summary>
        /// Metoda převádí aktivační klíč na odpovídající informace
        /// </summary>
        /// <param name="aktivačníKlíč"></param>
        /// <param name="databáze"></param>
        public PožadavekNaAktivaci(string aktivačníKlíč, Databáze databáze)
        {
            this.databáze = databáze;
            // Products are loaded before the key is decoded, because NajdiProdukt looks up the
            // sale's product in this list.
            this.seznamProduktů = databáze.NačtiProdukty();

            ZpracujAktivačníKlíč(aktivačníKlíč);
        }

        /// <summary>
        /// Dekóduje doručený aktivační klíč
        /// </summary>
        /// <param name="aktivačníKlíč"></param>
        private void ZpracujAktivačníKlíč(string aktivačníKlíč)
        {
            // očištění aktivačního klíče od případných "mezer" atd.
            int i = 0;
            // Drops every character that is not in the Base32 alphabet, such as dashes or spaces,
            // so a key in grouped form still decodes. Lowercase letters are dropped too, because
            // the alphabet is uppercase only.
            while (i < aktivačníKlíč.Length)
            {
                if (Base32Transform.TransformačníŘetězec.IndexOf(aktivačníKlíč[i]) < 0)
                {
                    aktivačníKlíč = aktivačníKlíč.Remove(i, 1);
                }
                else i++;
            }

            // Throws ArgumentException on a bad format or checksum, so no database lookup happens
            // for an invalid key.
            AktivačníKlíč.Dekóduj(aktivačníKlíč, out produktovýKlíč, out hwKlíč);

            produktovýKlíčLong = ProduktovýKlíč.ToLong(produktovýKlíč);
            // Stored activations keep the hardware key in Base32 form, so counts compare it
            // against this string.
            hwKlíčBase32 = Base32Transform.ToBase32(hwKlíč);

            prodej = databáze.NačtiProdej(new ProduktovýKlíč(produktovýKlíč));
            if (prodej == null)
            {
                throw new ArgumentException("Prodej s produktovým číslem \"" + Base32Transform.ToBase32(produktovýKlíč) + "\" obsaženým v aktivačním klíči nebyl v databázi nalezen.");
            }

            produkt = NajdiProdukt(prodej.ProduktId, seznamProduktů);
            if (produkt == null)
            {
                throw new ArgumentException("Prodkut \"" + prodej.ProduktNázev + "\" obsaženým v aktivačním klíči nebyl v databázi nalezen.");
            }

            seznamAktivací = databáze.NačtiAktivace(new ProduktovýKlíč(produktovýKlíč));
            if (seznamAktivací == null)
            {
                throw new ArgumentException("Aktivace k prodeji s produktovým číslem \"" + Base32Transform.ToBase32(produktovýKlíč) + "\" obsaženým v aktivačním klíči se nepodařilo načíst.");
            }
        }

        private Produkt NajdiProdukt(int produktId, Produkt[] produkty)
        {
            if (produkty != null)
            {
                for (int i = 0; i < produkty.Length; i++)
                {
                    if (produkty[i].Id == produktId)
                    {
                        return produkty[i];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Ověření, zda je již možné udělit požadovanou licenci na základě automatické aktivace
        /// </summary>
        /// <returns>Pokud je vracen true, je možné udělit požadovanou licenci na základě
        /// automatické aktivace. Při vrácenní hodnoty false není licenci možné na základě
        /// automatické aktivace udělit; důvod je uveden ve vlastnosti
        /// VýsledekOvěřeníMožnostiAutomatickéAktivace.
        /// </returns>
        public bool OvěřMožnostAutomatickéAktivace()
        {
            // The rules run in order. A negative licence count always allows issuing. Zero never
            // allows it. Then a first activation, or a repeat on hardware that already succeeded,
            // is allowed. Otherwise a limit on distinct hardware applies.
            int početZaplacenýchLicencí = prodej.PočetLicencí;
            výsledekOvěřeníMožnostiAutomatickéAktivace = "Licenční klíč může být vydaný automaticky.";

            if (početZaplacenýchLicencí < 0)
            {
                //počet licencí není definován
                return true;
            }

            // The message is set before each check so that it matches the reason for any early
            // return.
            výsledekOvěřeníMožnostiAutomatickéAktivace = "Licenční klíč nemůže být vydaný automaticky." + Environment.NewLine +
                "Počet zakoupených licencí je 0.";
            if (početZaplacenýchLicencí == 0)
            {
                //0 zakoupených licencí
                return false;
            }

            výsledekOvěřeníMožnostiAutomatickéAktivace = "Licenční klíč může být vydaný automaticky.";

            if (SpočítejAktivace(true) == 0)
            {
                //0 úspěšných aktivací tj aktivace nebyla dosud nekdy provedena
                return true;
            }

            // Only successful earlier activations on this hardware count as a repeat.
            if (SpočítejAktivace(hwKlíčBase32, true) > 0)
            {
                //znovu aktivace s tím samým hadweraem
                return true;
            }

            // Counts distinct hardware keys across all activations, including failed ones.
            int počet = SpočítejAktivaceProRůznéHWKlíče();
            int koeficientAutomatickéAktivace = produkt.KoeficientAutomatickéAktivace;
            // The coefficient adds spare hardware slots beyond the purchased count. For example, 2
            // licences with a coefficient of 1 allow issuing while fewer than 3 distinct hardware
            // keys are recorded.
            if ((početZaplacenýchLicencí + koeficientAutomatickéAktivace) > počet)
            {
                //počet různých hardwarů je stále v povoleném rozsahu
                return true;
            }

            výsledekOvěřeníMožnostiAutomatickéAktivace = "Licenční klíč nemůže být vydaný automaticky." + Environment.NewLine +
                "Došlo k překročení povoleného počtu aktivací na různý hardware.";

            return false;
        }

        /// <summary>
        /// Vydej licenčního klíče.
        /// </summary>
        /// <returns></returns>
        public string VydejLicenčníKlíč()
        {
            uint licenceData = databáze.VypočítejLicenčníData(produktovýKlíčLong);
            string ochrannýKód = databáze.ZjistiOchrannýKód(produktovýKlíčLong);
            ushort početLicencí = databáze.ZjistiPočetLicencí(produktovýKlíčLong);
            byte[] licenčníKlíč = LicenčníKlíč.Vytvoř(licenceData, početLicencí, ochrannýKód, produktovýKlíč, hwKlíč);
            // Clears the reason text, because a key has now been issued.
            výsledekOvěřeníMožnostiAutomatickéAktivace = string.Empty;
            return Base32Transform.ToBase32(licenčníKlíč);
        }

        /// <summary>
        /// Vrací počet z počtu provedených aktivací licence k
        /// rozdílnému hardwarovému klíči.
        /// </summary>
        /// <returns></returns>
        public int SpočítejAktivaceProRůznéHWKlíče()
        {
            if (this.PočetAktivací == 0)
            {
                return 0;
            }

            StringCollection různéHWKlíče = new StringCollection();
            // Linear search for duplicates. Comparing the strings is exact and case-sensitive.
            for (int i = 0; i < this.PočetAktivací; i++)
            {
                if (různéHWKlíče.IndexOf(seznamAktivací[i].HWKlíč) < 0)
                {
                    různéHWKlíče.Add(seznamAktivací[i].HWKlíč);
                }
            }

            return různéHWKlíče.Count;
        }

        /// <summary>
        /// Vrací počet provedených aktivací licence k
        /// danému hardwarovému klíči.
        /// </summary>
        /// <param name="hwKlíčBase32"></param>
        /// <returns></returns>
        public int SpočítejAktivace(string hwKlíčBase32)
        {
            if (this.PočetAktivací == 0)
            {
                return 0;
            }

            int počet = 0;
            for (int i = 0; i < this.PočetAktivací; i++)
            {
                if (seznamAktivací[i].HWKlíč == hwKlíčBase32)
                {
                    počet++;
                }
            }

            return počet;
        }

        /// <summary>
        /// Vrací počet provedených aktivací licence k
        /// danému hardwarovému klíči.
        /// </summary>
        /// <param name="hwKlíčBase32"></param>
        /// <param name="jenÚspěšné"></param>
        /// <returns></returns>
        public int SpočítejAktivace(string hwKlíčBase32, bool jenÚspěšné)
        {
            if (this.PočetAktivací == 0)
            {
                return 0;
            }

            int počet = 0;
            for (int i = 0; i < this.PočetAktivací; i++)
            {
                if (seznamAktivací[i].HWKlíč == hwKlíčBase32)
                {
                    if (jenÚspěšné)
                    {
                        if (seznamAktivací[i].Úspěch)
                        {
                            počet++;
                        }
                    }
                    else počet++;
                }
            }

            return počet;
        }

        /// <summary>
        /// Vrací počet věšech provedených aktivací licence.
        /// </summary>
        /// <returns></returns>
        public int SpočítejAktivace() { return PočetAktivací; }

        /// <summary>
        /// Vrací počet provedených aktivací licence.
        /// </summary>
        /// <param name="úspěšné">Pokud je hodnota true, vrací 
        /// pouze úspěšné pokusy o aktivaci.</param>
        /// <returns></returns>
        public int SpočítejAktivace(bool úspěšné)
        {
            if (this.PočetAktivací == 0)
            {
                return 0;
            }

            int počet = 0;
            int početNeúspěšných = 0;
            for (int i = 0; i < this.PočetAktivací; i++)
            {
                if (seznamAktivací[i].Úspěch)
                {
                    počet++;
                }
                else početNeúspěšných++;
            }

            // With false this returns the count of failed attempts, not all attempts.
            if (úspěšné)
            {
                return počet;
            }
            else return početNeúspěšných;
        }

    }
}

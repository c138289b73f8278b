/*
 * A serializable sale record that links a product key, a timestamp, a product id and a licence
 * count to an optional customer and note. Equality is loose: timestamps within one second match.
 * The name and customer id are compared only when at least one side has a value, and -1 means no
 * customer. The hash uses only the product key value, which equal records always share.
 */
using System;

namespace ZallaDor.obteTia.Common
{
    [Serializable]
    public class Prodej
    {
        public readonly ProduktovýKlíč ProduktovýKlíč;
        public readonly DateTime DatumČas;
        public readonly int ProduktId;
        public string ProduktNázev;
        public int PočetLicencí;
        /// <summary>
        /// -1 marks a sale with no customer. Equals treats two -1 values as matching.
        /// </summary>
        public int ZakaznikId = -1;
        private string _poznámka = string.Empty;

        public Prodej(ProduktovýKlíč produktovýKlíč, DateTime datumČas, int produktId, int početLicencí)
        {
            ProduktovýKlíč = produktovýKlíč;
            DatumČas = datumČas;
            ProduktId = produktId;
            PočetLicencí = početLicencí;
        }

        public string Poznámka
        {
            get { return _poznámka; }
            set
            {
                // A null note is stored as the empty string, so readers and Equals never see null
                // here.
                if (value == null)
                    _poznámka = String.Empty;
                else
                    _poznámka = value;
            }
        }

        # region Equals metody
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (GetType() != obj.GetType())
                return false;
            Prodej prodej = (Prodej)obj;
            if (!this.ProduktovýKlíč.ToLong().Equals(prodej.ProduktovýKlíč.ToLong()))
                return false;
            // For example, 10:00:00.4 and 10:00:01.2 differ by 0.8 s and match, while a 1.5 s gap
            // does not. A gap of exactly 1 s still matches.
            double cas = this.DatumČas.Subtract(prodej.DatumČas).TotalSeconds;
            if (cas < -1 || cas > 1) //jsou dvě datumy odlišeny, pokud se liší o více než jednu sekundu
                return false;
            if (!this.ProduktId.Equals(prodej.ProduktId))
                return false;
            if (this.ProduktNázev != null || prodej.ProduktNázev != null )
                if (!Object.Equals(this.ProduktNázev, prodej.ProduktNázev))
                    return false;
            if (!this.PočetLicencí.Equals(prodej.PočetLicencí))
                return false;
            if (!Object.Equals(this._poznámka, prodej._poznámka))
                return false;
            if (this.ZakaznikId != -1 || prodej.ZakaznikId != -1 )
                if (!this.ZakaznikId.Equals(prodej.ZakaznikId))
                    return false;
            return true;
        }

        public override int GetHashCode()
        {
            // Equal sales must have the same key value, so hashing only that value keeps
            // GetHashCode consistent with Equals.
            return ProduktovýKlíč.ToLong().GetHashCode();
        }

        #endregion
    }
}

using System;

namespace ZallaDor.obteTia.Common
{
    /// <summary>
    /// Reprezentuje 1 provedenou aktivaci
    /// </summary>
    public class Aktivace
    {
        /// <summary>
        /// Jednoznačný identifikátor ve struktuře Aktivace. <para/>
        /// Pokud není uvedena, je přiděleno -1.
        /// </summary>
        public int Id;

        /// <summary>
        /// Datum a čas provedení aktivace
        /// </summary>
        public readonly DateTime DatumČas;

        /// <summary>
        /// Produktový klíč (popř licenční číslo) aktivovaného produktu
        /// </summary>
        public readonly ProduktovýKlíč ProduktovýKlíč;

        /// <summary>
        /// Hardwareový klíč
        /// </summary>
        public readonly string HWKlíč;

        /// <summary>
        /// Příznak, zda se jednalo o aktivaci automatickou
        /// </summary>
        public readonly bool AutomatickáAktivace;

        /// <summary>
        /// Celkový výsledek aktivace 
        /// </summary>
        public readonly bool Úspěch;

        /// <summary>
        /// Starts as the empty string so readers of Poznámka never see null, even when the setter
        /// was never called.
        /// </summary>
        private string _poznámka = string.Empty;

        /// <summary>
        /// Libovolná poznámka k aktivaci
        /// </summary>
        public string Poznámka
        {
            get { return _poznámka; }

            set
            {
                // Null is turned into the empty string, so the getter never returns null.
                if (value != null)
                {
                    _poznámka = value;
                }
                else _poznámka = string.Empty;
            }
        }

        /// <summary>
        /// Konstruktor. <para/>
        /// Bez uvedení identifikace získává parametr Id hodtotu -1.
        /// </summary>
        /// <param name="datumČas">Vhodný parametr je DateTime.Now</param>
        /// <param name="produktovýKlíč"></param>
        /// <param name="hWKlíč"></param>
        /// <param name="automatickáAktivace"></param>
        /// <param name="úspěch"></param>
        public Aktivace(DateTime datumČas, ProduktovýKlíč produktovýKlíč, string hWKlíč, bool automatickáAktivace, bool úspěch)
            : this(-1, datumČas, produktovýKlíč, hWKlíč, automatickáAktivace, úspěch)
        {
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="id">Jednoznačs identifikátor aktivace</param>
        /// <param name="datumČas">Vhodný parametr je DateTime.Now</param>
        /// <param name="produktovýKlíč"></param>
        /// <param name="hWKlíč"></param>
        /// <param name="automatickáAktivace"></param>
        /// <param name="úspěch"></param>
        public Aktivace(int id, DateTime datumČas, ProduktovýKlíč produktovýKlíč, string hWKlíč, bool automatickáAktivace, bool úspěch)
        {
            // HWKlíč must not be null because Equals calls HWKlíč.Equals without a null check.
            // ProduktovýKlíč is not checked here, so a null value fails only later, in Equals.
            if (hWKlíč == null)
            {
                throw new ArgumentNullException("hWKlíč", "Parametr nesmí být null");
            }

            this.Id = id;
            this.DatumČas = datumČas;
            this.ProduktovýKlíč = produktovýKlíč;
            this.HWKlíč = hWKlíč;
            this.AutomatickáAktivace = automatickáAktivace;
            this.Úspěch = úspěch;
        }

        /// <summary>
        /// Implements equality check
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            //Check for null and compare run-time types.
            if ((obj == null) || !this.GetType().Equals(obj.GetType()))
            {
                return false;
            }
            else
            {
                Aktivace objKeCompare = (Aktivace)obj;

                if (!this.Id.Equals(objKeCompare.Id))
                {
                    return false;
                }

                // Timestamps count as equal when they are within one second of each other in
                // either direction. This lets a value that lost sub-second precision, for example
                // after storage, still compare equal.
                double dif = this.DatumČas.Subtract(objKeCompare.DatumČas).TotalSeconds;
                if (dif < (-1) || dif > 1)
                {
                    return false;
                }

                // Product keys are compared by their long form, so two separate ProduktovýKlíč
                // instances holding the same key compare equal.
                if (!this.ProduktovýKlíč.ToLong().Equals(objKeCompare.ProduktovýKlíč.ToLong()))
                {
                    return false;
                }

                if (!this.HWKlíč.Equals(objKeCompare.HWKlíč))
                {
                    return false;
                }

                if (!this.AutomatickáAktivace.Equals(objKeCompare.AutomatickáAktivace))
                {
                    return false;
                }

                if (!this.Úspěch.Equals(objKeCompare.Úspěch))
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Implements hash code function
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // The hash uses only Id, which is also the first field Equals compares, so objects
            // that are equal always get the same hash.
            return Id.GetHashCode();
        }
    }
}

/*
 * Holds a customer's name, registration numbers and address as public fields, with value equality
 * over all of them. Equals requires the exact same runtime type, compares Id first and then each
 * string field. GetHashCode uses only Nazev, which stays consistent because objects that are equal
 * always share Nazev.
 */
using System;

namespace ZallaDor.obteTia.Common
{
    /// <summary>
    /// Informace o zákazníkovy
    /// </summary>
    [Serializable]
    public class Zakaznik
    {
        public string Nazev;
        public string Ico;
        public string Dic;
        public string Ulice;
        public string Mesto;
        public string Psc;
        /// <summary>
        /// Stays -1 for objects built by the six-argument or parameterless constructors; only the
        /// seven-argument constructor sets it.
        /// </summary>
        public int Id = -1;

        public Zakaznik(int id, string nazev, string ico, string dic, string ulice, string mesto, string psc)
        {
            Id = id;
            Nazev = nazev;
            Ico = ico;
            Dic = dic;
            Ulice = ulice;
            Mesto = mesto;
            Psc = psc;
        }

        public Zakaznik(string nazev, string ico, string dic, string ulice, string mesto, string psc)
        {
            Nazev = nazev;
            Ico = ico;
            Dic = dic;
            Ulice = ulice;
            Mesto = mesto;
            Psc = psc;
        }

        /// <summary>
        /// Konstruktor pro vytvoření prázdné instance
        /// </summary>
        public Zakaznik()
        {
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
                // A subclass instance is never equal to a base-class instance, even with identical
                // field values.
                return false;
            }
            else
            {
                Zakaznik objKeCompare = (Zakaznik)obj;

                if (!this.Id.Equals(objKeCompare.Id))
                {
                    return false;
                }

                // object.Equals treats two null strings as equal and a null and a non-null as
                // different without throwing; the string comparison is ordinal, so letter case
                // matters.
                if (!object.Equals(this.Nazev, objKeCompare.Nazev))
                {
                    return false;
                }

                if (!object.Equals(this.Ico, objKeCompare.Ico))
                {
                    return false;
                }

                if (!object.Equals(this.Dic, objKeCompare.Dic))
                {
                    return false;
                }

                if (!object.Equals(this.Ulice, objKeCompare.Ulice))
                {
                    return false;
                }

                if (!object.Equals(this.Mesto, objKeCompare.Mesto))
                {
                    return false;
                }

                if (!object.Equals(this.Psc, objKeCompare.Psc))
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
            // A null Nazev hashes to 0. Objects that differ only in other fields share a hash
            // code: hash tables still treat them correctly, but they fall into the same bucket.
            return Nazev != null ? Nazev.GetHashCode() : 0;
        }
    }
}

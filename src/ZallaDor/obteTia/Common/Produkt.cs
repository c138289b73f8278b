/*
 * A serializable product description: id, name, a boolean flag, an automatic-activation
 * coefficient, a protection code and a note. The id and the coefficient stay at -1 unless set, and
 * the two-argument constructor never sets the id. Equals compares every field, while the hash uses
 * only the name.
 */
using System;

namespace ZallaDor.obteTia.Common
{
    [Serializable]
    public class Produkt
    {
        public int Id = -1;
        private string _název;
        public readonly bool Flags;
        public int KoeficientAutomatickéAktivace = -1;
        public string OchrannýKód;
        private string _poznámka = string.Empty;

        public Produkt(int id, string název, bool flags)
        {
            Id = id;
            _název = název;
            Flags = flags;
        }

        public Produkt(string název, bool flags)
        {
            _název = název;
            Flags = flags;
        }

        public string Název
        {
            get { return _název; }
            set
            {
                // Rejects null and the empty string but accepts whitespace. Only assignments
                // through this setter are checked.
                if (value == null || value == String.Empty)
                    throw new ArgumentException("Název nemùže být prázdný.", "value");
                _název = value;
            }
        }

        public string Poznámka
        {
            get { return _poznámka; }
            set
            {
                // Null is stored as the empty string, so a product whose note was set to null
                // equals one whose note was never set.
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
            Produkt p = (Produkt)obj;
            if (!this.Id.Equals(p.Id))
                return false;
            if (!Object.Equals(this._název, p._název))
                return false;
            if (!this.Flags.Equals(p.Flags))
                return false;
            if (!this.KoeficientAutomatickéAktivace.Equals(p.KoeficientAutomatickéAktivace))
                return false;
            if (!Object.Equals(this.OchrannýKód, p.OchrannýKód))
                return false;
            if (!Object.Equals(this._poznámka, p._poznámka))
                return false;
            return true;
        }

        public override int GetHashCode()
        {
            // Equal products always have the same name, so hashing the name alone agrees with
            // Equals.
            return _název.GetHashCode();
        }

        #endregion
    }
}

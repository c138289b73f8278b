/*
 * Plain data for one module in the menu hierarchy: its type, its number within the group and its
 * display name. Moduly is a list of these owned by a Skupina.
 */
using System.Collections.Generic;
using meltaRex.Base.Enums;

namespace meltaRex.Base
{
    public class Modul
    {
        public TypModuluEnum TypModulu;

        private int cislo;

        private string jmeno;

        public int Cislo
        {
            get
            {
                return cislo;
            }
            set
            {
                this.cislo = value;
            }
        }

        public string Jmeno
        {
            get
            {
                return jmeno;
            }
            set
            {
                this.jmeno = value;
            }
        }
    }

    /// <summary>
    /// A named list type, so a Skupina can expose its modules without spelling out the generic
    /// type.
    /// </summary>
    public class Moduly : List<Modul> { }
}

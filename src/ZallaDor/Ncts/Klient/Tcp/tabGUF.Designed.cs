/*
 * Keeps GUF entries as rows of a six-column DataTable whose last three columns hold CeleCislo,
 * ArrayList and DesetinneCislo objects. Rows go in through either Add overload, and both write the
 * same six columns. They come back out through the int indexer as new GUF objects built with the
 * six-argument constructor. enmGUF steps through the rows by position using that indexer.
 */
namespace ZallaDor.Ncts.Klient.Tcp
{
    using ZallaDor.Common;
    using System;
    using System.Collections;
    using System.Data;

    public class tabGUF : DataTable, IEnumerable
    {
        private Ciselniky ciselniky;

        public tabGUF(Ciselniky cis)
        {
            Columns.Add(new DataColumn("GUF01", Type.GetType("System.String")));
            Columns.Add(new DataColumn("GUF02", Type.GetType("System.String")));
            Columns.Add(new DataColumn("GUF03", Type.GetType("System.String")));
            // Each of these columns is typed as the class itself, so the indexer can cast each
            // cell straight back to CeleCislo, ArrayList or DesetinneCislo.
            Columns.Add(new DataColumn("GUFVE01", typeof(CeleCislo)));
            Columns.Add(new DataColumn("GUFVN", typeof(ArrayList)));
            Columns.Add(new DataColumn("VyseZaruky", typeof(DesetinneCislo)));
            ciselniky = cis;
        }

        public void Add(string GUF01, string GUF02, string GUF03, CeleCislo GUFVE01, ArrayList GUFVN, DesetinneCislo VyseZaruky)
        {
            DataRow newRow = NewRow();
            newRow["GUF01"] = GUF01;
            newRow["GUF02"] = GUF02;
            newRow["GUF03"] = GUF03;
            newRow["GUFVE01"] = GUFVE01;
            newRow["GUFVN"] = GUFVN;
            newRow["VyseZaruky"] = VyseZaruky;
            Rows.Add(newRow);
        }

        /// <summary>
        /// Copies only the six fields that have columns; the argument's GUF05, GUF01Z and GUF02VS
        /// are not stored.
        /// </summary>
        public void Add(GUF guf)
        {
            DataRow newRow = NewRow();
            newRow["GUF01"] = guf.GUF01;
            newRow["GUF02"] = guf.GUF02;
            newRow["GUF03"] = guf.GUF03;
            newRow["GUFVE01"] = guf.GUFVE01;
            newRow["GUFVN"] = guf.GUFVN;
            newRow["VyseZaruky"] = guf.VyseZaruky;
            Rows.Add(newRow);
        }

        public GUF this[int index]
        {
            get
            {
                // Valid indexes run from 0 to Rows.Count - 1. With two rows, index 2 or -1 throws
                // ArgumentOutOfRangeException.
                if(index < 0 || index >= Rows.Count)
                    throw new ArgumentOutOfRangeException("Index " + index.ToString() + " je mimo povolený rozsah [0.." + Rows.Count.ToString());

                // Each cell is tested with IsNull before the cast, because casting DBNull would
                // throw InvalidCastException. Empty cells become null strings or new default
                // CeleCislo, ArrayList and DesetinneCislo instances.
                string GUF01 = Rows[index].IsNull("GUF01") ? null : (string)Rows[index]["GUF01"];
                string GUF02 = Rows[index].IsNull("GUF02") ? null : (string)Rows[index]["GUF02"];
                string GUF03 = Rows[index].IsNull("GUF03") ? null : (string)Rows[index]["GUF03"];
                CeleCislo GUFVE01 = Rows[index].IsNull("GUFVE01") ? new CeleCislo() : (CeleCislo)Rows[index]["GUFVE01"];
                ArrayList GUFVN = Rows[index].IsNull("GUFVN") ? new ArrayList() : (ArrayList)Rows[index]["GUFVN"];
                DesetinneCislo VyseZaruky = Rows[index].IsNull("VyseZaruky") ? new DesetinneCislo() : (DesetinneCislo)Rows[index]["VyseZaruky"];
                return new GUF(GUF01, GUF02, GUF03, GUFVE01, GUFVN, VyseZaruky);
            }

            set
            {
                if(index < 0 || index >= Rows.Count)
                    throw new ArgumentOutOfRangeException("Index " + index.ToString() + " je mimo povolený rozsah [0.." + Rows.Count.ToString());
                // Overwrites all six columns in place; the row keeps its position, so enumeration
                // order does not change.
                Rows[index]["GUF01"] = value.GUF01;
                Rows[index]["GUF02"] = value.GUF02;
                Rows[index]["GUF03"] = value.GUF03;
                Rows[index]["GUFVE01"] = value.GUFVE01;
                Rows[index]["GUFVN"] = value.GUFVN;
                Rows[index]["VyseZaruky"] = value.VyseZaruky;
            }
        }

        public enmGUF GetEnumerator()
        {
            return new enmGUF(this);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// Starts at index -1 and moves forward. Every read of Current asks the table's indexer for a
    /// newly constructed GUF.
    /// </summary>
    public class enmGUF : IEnumerator
    {
        private tabGUF col;
        private int index = -1;

        public enmGUF(tabGUF col)
        {
            this.col = col;
        }

        public GUF Current
        {
            get
            {
                if(index >= col.Rows.Count)
                    throw new InvalidOperationException("Není žádný Current záznam.");

                return col[index];
            }
        }

        public bool MoveNext()
        {
            // Rows.Count is read on every call, so rows added during iteration are reached. With
            // two rows, the calls return true, true and then false, leaving index at 1.
            if(index < col.Rows.Count - 1)
            {
                index++;
                return true;
            }
            return false;
        }

        public void Reset()
        {
            index = -1;
        }

        object IEnumerator.Current
        {
            get
            {
                return Current;
            }
        }
    }
}

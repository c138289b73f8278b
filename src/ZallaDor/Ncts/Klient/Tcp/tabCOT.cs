/*
 * Stores COT entries as rows of a three-column DataTable and fills POPIS by looking up COT01 in
 * the "celu" table of the Ciselniky given to the constructor. Both Add overloads and the indexer
 * setter run the same lookup. The COT01 text, with its quotes doubled, goes into a Select filter
 * on CELU, and the first match's POPIS is copied. enmCOT visits the rows by position through the
 * indexer, so foreach over a tabCOT yields COT objects.
 */
namespace ZallaDor.Ncts.Klient.Tcp
{
    using System;
    using System.Collections;
    using System.Data;

    public class tabCOT : DataTable, IEnumerable
    {
        private Ciselniky ciselniky;

        public tabCOT(Ciselniky cis)
        {
            Columns.Add(new DataColumn("COT01", Type.GetType("System.String")));
            Columns.Add(new DataColumn("POPIS", Type.GetType("System.String")));
            Columns.Add(new DataColumn("COT02", Type.GetType("System.String")));
            ciselniky = cis;
        }

        /// <summary>
        /// Doubles each single quote so that the value fits inside the quoted literal of a Select
        /// filter. For example, O'K becomes O''K and the filter reads CELU = 'O''K'. A null value
        /// is returned unchanged.
        /// </summary>
        private static string OsetriHodnotu(string hodnota)
        {
            return hodnota == null ? null : hodnota.Replace("'", "''");
        }

        public void Add(string COT01)
        {
            DataRow[] rows;
            DataRow newRow = NewRow();
            newRow["COT01"] = COT01;
            rows = ciselniky.Tables["celu"].Select("CELU = '" + OsetriHodnotu(COT01) + "'");
            // When no CELU row matches, POPIS stays unset and the row is still added. When several
            // rows match, only the first row's POPIS is used.
            if(0 != rows.Length)
                newRow["POPIS"] = rows[0]["POPIS"];
            Rows.Add(newRow);
        }

        public void Add(COT cot)
        {
            DataRow[] rows;

            DataRow newRow = NewRow();
            newRow["COT01"] = cot.COT01;
            newRow["COT02"] = cot.COT02;
            rows = ciselniky.Tables["celu"].Select("CELU = '" + OsetriHodnotu(cot.COT01) + "'");
            if(0 != rows.Length)
                newRow["POPIS"] = rows[0]["POPIS"];
            Rows.Add(newRow);
        }

        public COT this[int index]
        {
            get
            {
                if(index < 0 || index >= Rows.Count)
                    throw new ArgumentOutOfRangeException("Index " + index.ToString() + " je mimo povolený rozsah [0.." + Rows.Count.ToString());

                // The as cast turns a DBNull COT01 cell into null; only COT01 is carried into the
                // returned COT.
                return new COT(Rows[index]["COT01"] as string);
            }

            set
            {
                DataRow[] rows;
                if(index < 0 || index >= Rows.Count)
                    throw new ArgumentOutOfRangeException("Index " + index.ToString() + " je mimo povolený rozsah [0.." + Rows.Count.ToString());

                Rows[index]["COT01"] = value.COT01;
                rows = ciselniky.Tables["celu"].Select("CELU = '" + OsetriHodnotu(value.COT01) + "'");
                if(0 != rows.Length)
                    Rows[index]["POPIS"] = rows[0]["POPIS"];
            }
        }

        public enmCOT GetEnumerator()
        {
            return new enmCOT(this);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class enmCOT : IEnumerator
    {
        private tabCOT col;
        private int index = -1;

        public enmCOT(tabCOT col)
        {
            this.col = col;
        }

        public COT Current
        {
            get
            {
                if(index >= col.Rows.Count)
                    throw new InvalidOperationException("Není žádný Current záznam.");

                return col[index];
            }
        }

        /// <summary>
        /// Advances only while another row remains. With three rows, index goes to 0, 1 and 2, and
        /// the fourth call returns false with index left at 2.
        /// </summary>
        public bool MoveNext()
        {
            if(index < col.Rows.Count - 1)
            {
                index++;
                return true;
            }
            else return false;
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

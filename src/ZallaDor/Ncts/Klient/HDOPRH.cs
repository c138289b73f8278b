/*
 * Pairs the HDOPRH record with tabHDOPRH, a DataTable that stores records as rows, and enmHDOPRH,
 * which walks that table. Every Add and every indexer write copies the three codes into a row. It
 * then fills the tx columns with POPIS descriptions looked up in the jazyk and zeme tables of the
 * Ciselniky given to the constructor. Reads build a fresh HDOPRH from the row, so a change to a
 * returned record reaches the table only when it is assigned back through the indexer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ZallaDor.Ncts.Klient
{
    public class HDOPRH
    {
        public string HDOPRH01N;
        public string HDOPRH01NLNG;
        public string HDOPRH02N;

        public HDOPRH(string HDOPRH01N, string HDOPRH01NLNG, string HDOPRH02N)
        {
            this.HDOPRH01N = HDOPRH01N;
            this.HDOPRH01NLNG = HDOPRH01NLNG;
            this.HDOPRH02N = HDOPRH02N;
        }

        /// <summary>
        /// Leaves HDOPRH01NLNG null, which later turns the language filter into JAZYK = '' and
        /// matches only rows with an empty JAZYK.
        /// </summary>
        public HDOPRH(string HDOPRH01N, string HDOPRH02N)
        {
            this.HDOPRH01N = HDOPRH01N;
            this.HDOPRH02N = HDOPRH02N;
        }

    }

    public class tabHDOPRH : DataTable, System.Collections.IEnumerable
    {
        private Ciselniky ciselniky;

        /// <summary>
        /// Stores cis for every later lookup; each tx column follows the code it describes and is
        /// filled from lookups, not from arguments.
        /// </summary>
        public tabHDOPRH(Ciselniky cis)
        {
            Columns.Add(new DataColumn("HDOPRH01N", Type.GetType("System.String")));
            Columns.Add(new DataColumn("HDOPRH01NLNG", Type.GetType("System.String")));
            Columns.Add(new DataColumn("txHDOPRH01NLNG", Type.GetType("System.String")));
            Columns.Add(new DataColumn("HDOPRH02N", Type.GetType("System.String")));
            Columns.Add(new DataColumn("txHDOPRH02N", Type.GetType("System.String")));
            ciselniky = cis;
        }

        public void Add(string HDOPRH01N, string HDOPRH01NLNG, string HDOPRH02N)
        {
            DataRow row = this.NewRow();
            row["HDOPRH01N"] = HDOPRH01N;
            row["HDOPRH01NLNG"] = HDOPRH01NLNG;
            row["HDOPRH02N"] = HDOPRH02N;
            // Builds the filter from the code, e.g. "DE" gives JAZYK = 'DE', and copies POPIS from
            // the first matching row; with no match the cell stays DBNull as NewRow created it.
            DataRow[] select = ciselniky.Tables["jazyk"].Select("JAZYK = '" + HDOPRH01NLNG + "'");
            if (select.Length > 0)
                row["txHDOPRH01NLNG"] = select[0]["POPIS"];
            select = ciselniky.Tables["zeme"].Select("ZEME = '" + HDOPRH02N + "'");
            if (select.Length > 0)
                row["txHDOPRH02N"] = select[0]["POPIS"];

            Rows.Add(row);
        }

        /// <summary>
        /// Same steps as the string overload, reading the codes from hdoprh, which must not be
        /// null.
        /// </summary>
        public void Add(HDOPRH hdoprh)
        {
            DataRow row = this.NewRow();
            row["HDOPRH01N"] = hdoprh.HDOPRH01N;
            row["HDOPRH01NLNG"] = hdoprh.HDOPRH01NLNG;
            row["HDOPRH02N"] = hdoprh.HDOPRH02N;
            DataRow[] select = ciselniky.Tables["jazyk"].Select("JAZYK = '" + hdoprh.HDOPRH01NLNG + "'");
            if (select.Length > 0)
                row["txHDOPRH01NLNG"] = select[0]["POPIS"];
            select = ciselniky.Tables["zeme"].Select("ZEME = '" + hdoprh.HDOPRH02N + "'");
            if (select.Length > 0)
                row["txHDOPRH02N"] = select[0]["POPIS"];

            Rows.Add(row);
        }

        public HDOPRH this[int index]
        {
            get
            {
                if ((index < 0) || (index >= this.Rows.Count))
                    throw new ArgumentOutOfRangeException("Index " + index + " je mimo povolený rozsah [0.." +
                        Rows.Count);
                // Builds a new object from the row, turning DBNull cells back into null.
                return new HDOPRH(
                    (Rows[index].IsNull("HDOPRH01N") ? null : (string)Rows[index]["HDOPRH01N"]),
                    (Rows[index].IsNull("HDOPRH01NLNG") ? null : (string)Rows[index]["HDOPRH01NLNG"]),
                    (Rows[index].IsNull("HDOPRH02N") ? null : (string)Rows[index]["HDOPRH02N"])
                );
            }
            set
            {
                if ((index < 0) || (index >= this.Rows.Count))
                    throw new ArgumentOutOfRangeException("Index " + index + " je mimo povolený rozsah [0.." +
                        Rows.Count);
                Rows[index]["HDOPRH01N"] = value.HDOPRH01N;
                Rows[index]["HDOPRH01NLNG"] = value.HDOPRH01NLNG;
                Rows[index]["HDOPRH02N"] = value.HDOPRH02N;
                // When the language code has no match, the description is cleared.
                DataRow[] select = ciselniky.Tables["jazyk"].Select("JAZYK = '" + value.HDOPRH01NLNG + "'");
                if (select.Length > 0)
                    Rows[index]["txHDOPRH01NLNG"] = select[0]["POPIS"];
                else Rows[index]["txHDOPRH01NLNG"] = DBNull.Value;
                // A null country code clears the stored country description.
                if (value.HDOPRH02N != null)
                {
                    // A non-null code with no zeme match leaves the earlier txHDOPRH02N in place,
                    // unlike the language column above.
                    select = ciselniky.Tables["zeme"].Select("ZEME = '" + value.HDOPRH02N + "'");
                    if (select.Length > 0)
                        Rows[index]["txHDOPRH02N"] = select[0]["POPIS"];
                }
                else Rows[index]["txHDOPRH02N"] = null;
            }
        }

        /// <summary>
        /// The public typed GetEnumerator lets foreach over tabHDOPRH yield HDOPRH values directly;
        /// the explicit interface version returns the same enumerator.
        /// </summary>
        public enmHDOPRH GetEnumerator()
        {
            return new enmHDOPRH(this);
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class enmHDOPRH : System.Collections.IEnumerator
    {
        private tabHDOPRH col;
        /// <summary>
        /// Starts before the first row, so reading Current before MoveNext passes -1 to the
        /// indexer, which throws ArgumentOutOfRangeException.
        /// </summary>
        private int index = -1;
        public enmHDOPRH(tabHDOPRH col)
        {
            this.col = col;
        }

        public HDOPRH Current
        {
            get
            {
                // Reads the row live through the indexer; if rows were removed and index now lies
                // past the end, InvalidOperationException is thrown.
                if (index < col.Rows.Count)
                    return col[index];
                else throw new InvalidOperationException("Není žádný Current záznam.");
            }
        }

        public bool MoveNext()
        {
            // With 3 rows this returns true for indexes 0, 1 and 2 and false afterwards; an empty
            // table gives false at once because -1 < -1 fails.
            if (index < col.Rows.Count - 1)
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

        object System.Collections.IEnumerator.Current
        {
            get
            {
                return Current;
            }
        }
    }

}

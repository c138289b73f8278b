/*
 * Stores SIID records, a value with its language code, in tabSIID, a DataTable with a third column
 * for the language's POPIS description from the jazyk table of the supplied Ciselniky. Add and the
 * indexer setter perform that lookup; the getter rebuilds a new SIID from the row, so edits to it
 * must be assigned back. enmSIID walks the rows through the indexer so foreach yields SIID values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ZallaDor.Ncts.Klient
{
    public class SIID
    {
        public string SIID01;
        public string SIID01LNG;

        public SIID(string SIID01, string SIID01LNG)
        {
            this.SIID01 = SIID01;
            this.SIID01LNG = SIID01LNG;
        }

        /// <summary>
        /// Leaves SIID01LNG null, so an Add looks up JAZYK = ''.
        /// </summary>
        public SIID(string SIID01)
        {
            this.SIID01 = SIID01;
        }

    }

        public class tabSIID : DataTable, System.Collections.IEnumerable
    {
        private Ciselniky ciselniky;

        /// <summary>
        /// cis is kept for every lookup; txSIID01LNG is written only from jazyk results.
        /// </summary>
        public tabSIID(Ciselniky cis)
        {
            Columns.Add(new DataColumn("SIID01", Type.GetType("System.String")));
            Columns.Add(new DataColumn("SIID01LNG", Type.GetType("System.String")));
            Columns.Add(new DataColumn("txSIID01LNG", Type.GetType("System.String")));
            ciselniky = cis;
        }

        public void Add(string SIID01, string SIID01LNG)
        {
            DataRow row = this.NewRow();
            row["SIID01"] = SIID01;
            row["SIID01LNG"] = SIID01LNG;
            // E.g. "PL" gives the filter JAZYK = 'PL'; the first match's POPIS is copied,
            // otherwise the cell stays DBNull.
            DataRow[] select = ciselniky.Tables["jazyk"].Select("JAZYK = '" + SIID01LNG + "'");
            if (select.Length > 0)
                row["txSIID01LNG"] = select[0]["POPIS"];

            Rows.Add(row);
        }

        /// <summary>
        /// Reads both fields from siid, which must not be null.
        /// </summary>
        public void Add(SIID siid)
        {
            DataRow row = this.NewRow();
            row["SIID01"] = siid.SIID01;
            row["SIID01LNG"] = siid.SIID01LNG;
            DataRow[] select = ciselniky.Tables["jazyk"].Select("JAZYK = '" + siid.SIID01LNG + "'");
            if (select.Length > 0)
                row["txSIID01LNG"] = select[0]["POPIS"];

            Rows.Add(row);
        }

        public SIID this[int index]
        {
            get
            {
                if ((index < 0) || (index >= this.Rows.Count))
                    throw new ArgumentOutOfRangeException("Index " + index + " je mimo povolený rozsah [0.." +
                        Rows.Count);
                // A cell that is not a string, such as DBNull, becomes null in the returned
                // record.
                return new SIID(
                    (Rows[index]["SIID01"] is string ? (string)Rows[index]["SIID01"] : null),
                    (Rows[index]["SIID01LNG"] is string ? (string)Rows[index]["SIID01LNG"] : null)
                );
            }
            set
            {
                if ((index < 0) || (index >= this.Rows.Count))
                    throw new ArgumentOutOfRangeException("Index " + index + " je mimo povolený rozsah [0.." +
                        Rows.Count);
                Rows[index]["SIID01"] = value.SIID01;
                Rows[index]["SIID01LNG"] = value.SIID01LNG;
                // When the language code has no match, the previous description is cleared. Null codes
                // clear it too.
                DataRow[] select = ciselniky.Tables["jazyk"].Select("JAZYK = '" + value.SIID01LNG + "'");
                if (select.Length > 0)
                    Rows[index]["txSIID01LNG"] = select[0]["POPIS"];
                else
                    Rows[index]["txSIID01LNG"] = DBNull.Value;
            }
        }

        /// <summary>
        /// The public typed method lets foreach produce SIID items instead of object.
        /// </summary>
        public enmSIID GetEnumerator()
        {
            return new enmSIID(this);
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class enmSIID : System.Collections.IEnumerator
    {
        private tabSIID col;
        /// <summary>
        /// Starts before row 0; Current is usable only after MoveNext returns true.
        /// </summary>
        private int index = -1;
        public enmSIID(tabSIID col)
        {
            this.col = col;
        }

        public SIID Current
        {
            get
            {
                // Reads live rows; if rows were removed and index lies past the end, this throws.
                if (index < col.Rows.Count)
                    return col[index];
                else throw new InvalidOperationException("Není žádný Current záznam.");
            }
        }

        public bool MoveNext()
        {
            // With 3 rows this returns true three times, then false; an empty table returns false
            // at once.
            if (index < col.Rows.Count - 1)
            {
                index++;
                return true;
            }
            return false;
        }

        public void Reset()
        {
            // Rewinds so the next MoveNext lands on row 0.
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

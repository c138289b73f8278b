/*
 * Keeps QDORS records in tabQDORS, a DataTable whose rows hold the three codes plus two
 * description columns. It fills those columns from the jazyk and zeme tables of a Ciselniky
 * supplied at construction. enmQDORS walks the table row by row through the indexer, so foreach
 * produces typed QDORS objects. Each read creates a new QDORS from the row's values, so editing a
 * returned object leaves the row unchanged until it is written back through the indexer setter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ZallaDor.Ncts.Klient
{
    public class QDORS
    {
        public string QDORS01;
        public string QDORS01LNG;
        public string QDORS02;

        public QDORS(string QDORS01, string QDORS01LNG, string QDORS02)
        {
            this.QDORS01 = QDORS01;
            this.QDORS01LNG = QDORS01LNG;
            this.QDORS02 = QDORS02;
        }

        /// <summary>
        /// QDORS01LNG stays null here, and on Add the language filter then reads JAZYK = ''.
        /// </summary>
        public QDORS(string QDORS01, string QDORS02)
        {
            this.QDORS01 = QDORS01;
            this.QDORS02 = QDORS02;
        }

    }

     public class tabQDORS : DataTable, System.Collections.IEnumerable
    {
        private Ciselniky ciselniky;

        /// <summary>
        /// cis is kept for every Add and indexer write; txQDORS01LNG and txQDORS02 hold the
        /// looked-up descriptions next to the codes they describe.
        /// </summary>
        public tabQDORS(Ciselniky cis)
        {
            Columns.Add(new DataColumn("QDORS01", Type.GetType("System.String")));
            Columns.Add(new DataColumn("QDORS01LNG", Type.GetType("System.String")));
            Columns.Add(new DataColumn("txQDORS01LNG", Type.GetType("System.String")));
            Columns.Add(new DataColumn("QDORS02", Type.GetType("System.String")));
            Columns.Add(new DataColumn("txQDORS02", Type.GetType("System.String")));
            ciselniky = cis;
        }

        public void Add(string QDORS01, string QDORS01LNG, string QDORS02)
        {
            DataRow row = this.NewRow();
            row["QDORS01"] = QDORS01;
            row["QDORS01LNG"] = QDORS01LNG;
            row["QDORS02"] = QDORS02;
            // Only the first match's POPIS is used: a code of "FR" yields the filter JAZYK = 'FR',
            // and when nothing matches, the cell keeps the DBNull that NewRow gave it.
            DataRow[] select = ciselniky.Tables["jazyk"].Select("JAZYK = '" + QDORS01LNG + "'");
            if (select.Length > 0)
                row["txQDORS01LNG"] = select[0]["POPIS"];
            // The country description comes from zeme in the same way, keyed by QDORS02.
            select = ciselniky.Tables["zeme"].Select("ZEME = '" + QDORS02 + "'");
            if (select.Length > 0)
                row["txQDORS02"] = select[0]["POPIS"];

            Rows.Add(row);
        }

        /// <summary>
        /// Reads the three codes from the record, which must not be null, and follows the string
        /// overload step by step.
        /// </summary>
        public void Add(QDORS QDORS)
        {
            DataRow row = this.NewRow();
            row["QDORS01"] = QDORS.QDORS01;
            row["QDORS01LNG"] = QDORS.QDORS01LNG;
            row["QDORS02"] = QDORS.QDORS02;
            DataRow[] select = ciselniky.Tables["jazyk"].Select("JAZYK = '" + QDORS.QDORS01LNG + "'");
            if (select.Length > 0)
                row["txQDORS01LNG"] = select[0]["POPIS"];
            select = ciselniky.Tables["zeme"].Select("ZEME = '" + QDORS.QDORS02 + "'");
            if (select.Length > 0)
                row["txQDORS02"] = select[0]["POPIS"];

            Rows.Add(row);
        }

        public QDORS this[int index]
        {
            get
            {
                if ((index < 0) || (index >= this.Rows.Count))
                    throw new ArgumentOutOfRangeException("Index " + index + " je mimo povolený rozsah [0.." +
                        Rows.Count);
                // IsNull maps DBNull cells back to null before the new record is built.
                return new QDORS(
                    (Rows[index].IsNull("QDORS01") ? null : (string)Rows[index]["QDORS01"]),
                    (Rows[index].IsNull("QDORS01LNG") ? null : (string)Rows[index]["QDORS01LNG"]),
                    (Rows[index].IsNull("QDORS02") ? null : (string)Rows[index]["QDORS02"])
                );
            }
            set
            {
                if ((index < 0) || (index >= this.Rows.Count))
                    throw new ArgumentOutOfRangeException("Index " + index + " je mimo povolený rozsah [0.." +
                        Rows.Count);

                // Updates the existing row in place, so its position in Rows does not change.
                Rows[index]["QDORS01"] = value.QDORS01;
                Rows[index]["QDORS01LNG"] = value.QDORS01LNG;
                Rows[index]["QDORS02"] = value.QDORS02;
                // When the language code has no match, the description is cleared.
                DataRow[] select = ciselniky.Tables["jazyk"].Select("JAZYK = '" + value.QDORS01LNG + "'");
                if (select.Length > 0)
                    Rows[index]["txQDORS01LNG"] = select[0]["POPIS"];
                else Rows[index]["txQDORS01LNG"] = DBNull.Value;
                // A null country code clears the country description.
                if (value.QDORS02 != null)
                {
                    // When this finds nothing, txQDORS02 keeps its earlier value; only a null code
                    // clears it.
                    select = ciselniky.Tables["zeme"].Select("ZEME = '" + value.QDORS02 + "'");
                    if (select.Length > 0)
                        Rows[index]["txQDORS02"] = select[0]["POPIS"];
                }
                else Rows[index]["txQDORS02"] = null;
            }
        }

        /// <summary>
        /// foreach binds to this public method, so the loop variable is typed QDORS rather than
        /// object.
        /// </summary>
        public enmQDORS GetEnumerator()
        {
            return new enmQDORS(this);
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// Enumerátor pro DataTable
    /// </summary>
    public class enmQDORS : System.Collections.IEnumerator
    {
        private tabQDORS col;
        /// <summary>
        /// Starts at -1, before the first row; MoveNext must return true before Current points at a
        /// real row.
        /// </summary>
        private int index = -1;
        public enmQDORS(tabQDORS col)
        {
            this.col = col;
        }

        public QDORS Current
        {
            get
            {
                // Rows are read through the live indexer; an index left past the end by removed
                // rows raises InvalidOperationException here.
                if (index < col.Rows.Count)
                    return col[index];
                else throw new InvalidOperationException("Není žádný Current záznam.");
            }
        }

        public bool MoveNext()
        {
            // Moves on only while a row follows: for 2 rows it returns true twice, then false; for
            // 0 rows it returns false immediately.
            if (index < col.Rows.Count - 1)
            {
                index++;
                return true;
            }
            return false;
        }

        public void Reset()
        {
            // Puts the enumerator back before the first row, so the next MoveNext selects row 0.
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

/*
 * Lets QSPV records be held in tabQSPV, a DataTable that mirrors each record as a row. When a row
 * is added or overwritten, POPIS descriptions for its language and country codes are copied in
 * from the jazyk and zeme tables of the Ciselniky passed in at construction. enmQSPV gives foreach
 * a typed view: each step goes through the indexer, which rebuilds a QSPV from the current row, so
 * edits to that object are not stored unless written back with the setter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ZallaDor.Ncts.Klient
{
    public class QSPV
    {
        public string QSPV01;
        public string QSPV01LNG;
        public string QSPV02;

        public QSPV(string QSPV01, string QSPV01LNG, string QSPV02)
        {
            this.QSPV01 = QSPV01;
            this.QSPV01LNG = QSPV01LNG;
            this.QSPV02 = QSPV02;
        }

        /// <summary>
        /// The language code is left null; adding such a record filters jazyk with JAZYK = ''.
        /// </summary>
        public QSPV(string QSPV01, string QSPV02)
        {
            this.QSPV01 = QSPV01;
            this.QSPV02 = QSPV02;
        }
    }

    public class tabQSPV : DataTable, System.Collections.IEnumerable
    {
        private Ciselniky ciselniky;

        /// <summary>
        /// Keeps cis for later lookups; the tx columns are filled only by Add and the indexer
        /// setter.
        /// </summary>
        public tabQSPV(Ciselniky cis)
        {
            Columns.Add(new DataColumn("QSPV01", Type.GetType("System.String")));
            Columns.Add(new DataColumn("QSPV01LNG", Type.GetType("System.String")));
            Columns.Add(new DataColumn("txQSPV01LNG", Type.GetType("System.String")));
            Columns.Add(new DataColumn("QSPV02", Type.GetType("System.String")));
            Columns.Add(new DataColumn("txQSPV02", Type.GetType("System.String")));
            ciselniky = cis;
        }

        public void Add(string QSPV01, string QSPV01LNG, string QSPV02)
        {
            DataRow row = this.NewRow();
            row["QSPV01"] = QSPV01;
            row["QSPV01LNG"] = QSPV01LNG;
            row["QSPV02"] = QSPV02;
            // Example: QSPV01LNG "IT" makes JAZYK = 'IT'; the first match's POPIS is copied, and
            // without a match txQSPV01LNG remains DBNull.
            DataRow[] select = ciselniky.Tables["jazyk"].Select("JAZYK = '" + QSPV01LNG + "'");
            if (select.Length > 0)
                row["txQSPV01LNG"] = select[0]["POPIS"];
            // Same lookup in zeme keyed by QSPV02.
            select = ciselniky.Tables["zeme"].Select("ZEME = '" + QSPV02 + "'");
            if (select.Length > 0)
                row["txQSPV02"] = select[0]["POPIS"];

            Rows.Add(row);
        }

        /// <summary>
        /// Takes the codes from qspv, which must not be null, then proceeds as the string overload.
        /// </summary>
        public void Add(QSPV qspv)
        {
            DataRow row = this.NewRow();
            row["QSPV01"] = qspv.QSPV01;
            row["QSPV01LNG"] = qspv.QSPV01LNG;
            row["QSPV02"] = qspv.QSPV02;
            DataRow[] select = ciselniky.Tables["jazyk"].Select("JAZYK = '" + qspv.QSPV01LNG + "'");
            if (select.Length > 0)
                row["txQSPV01LNG"] = select[0]["POPIS"];
            select = ciselniky.Tables["zeme"].Select("ZEME = '" + qspv.QSPV02 + "'");
            if (select.Length > 0)
                row["txQSPV02"] = select[0]["POPIS"];

            Rows.Add(row);
        }

        public QSPV this[int index]
        {
            get
            {
                if ((index < 0) || (index >= this.Rows.Count))
                    throw new ArgumentOutOfRangeException("Index " + index + " je mimo povolený rozsah [0.." +
                        Rows.Count);
                // Null-checks each cell so DBNull comes back as null in the new record.
                return new QSPV(
                    (Rows[index].IsNull("QSPV01") ? null : (string)Rows[index]["QSPV01"]),
                    (Rows[index].IsNull("QSPV01LNG") ? null : (string)Rows[index]["QSPV01LNG"]),
                    (Rows[index].IsNull("QSPV02") ? null : (string)Rows[index]["QSPV02"])
                );
            }
            set
            {
                if ((index < 0) || (index >= this.Rows.Count))
                    throw new ArgumentOutOfRangeException("Index " + index + " je mimo povolený rozsah [0.." +
                        Rows.Count);
                // Overwrites the codes of the existing row, keeping its position.
                Rows[index]["QSPV01"] = value.QSPV01;
                Rows[index]["QSPV01LNG"] = value.QSPV01LNG;
                Rows[index]["QSPV02"] = value.QSPV02;
                // When the language code has no match, the description is cleared.
                DataRow[] select = ciselniky.Tables["jazyk"].Select("JAZYK = '" + value.QSPV01LNG + "'");
                if (select.Length > 0)
                    Rows[index]["txQSPV01LNG"] = select[0]["POPIS"];
                else Rows[index]["txQSPV01LNG"] = DBNull.Value;
                // A null country code clears the country description.
                if (value.QSPV02 != null)
                {
                    // With no zeme match, the old txQSPV02 stays; it is cleared only when QSPV02
                    // is null.
                    select = ciselniky.Tables["zeme"].Select("ZEME = '" + value.QSPV02 + "'");
                    if (select.Length > 0)
                        Rows[index]["txQSPV02"] = select[0]["POPIS"];
                }
                else Rows[index]["txQSPV02"] = null;
            }
        }

        /// <summary>
        /// This public typed method is what foreach uses, giving QSPV items; the interface version
        /// just forwards here.
        /// </summary>
        public enmQSPV GetEnumerator()
        {
            return new enmQSPV(this);
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class enmQSPV : System.Collections.IEnumerator
    {
        private tabQSPV col;
        /// <summary>
        /// -1 means before the first row, where Current would hit the indexer's range check.
        /// </summary>
        private int index = -1;
        public enmQSPV(tabQSPV col)
        {
            this.col = col;
        }

        public QSPV Current
        {
            get
            {
                // Checks against the live row count, so removed rows make Current throw
                // InvalidOperationException.
                if (index < col.Rows.Count)
                    return col[index];
                else throw new InvalidOperationException("Není žádný Current záznam.");
            }
        }

        public bool MoveNext()
        {
            // Steps forward only while a later row exists; with 1 row it returns true once, then
            // false.
            if (index < col.Rows.Count - 1)
            {
                index++;
                return true;
            }
            return false;
        }

        public void Reset()
        {
            // Back to before the first row.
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

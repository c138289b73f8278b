/*
 * Reads and writes the register ("Kniha") tables in SQL Server for several document kinds. Each
 * write opens its own connection, runs one command through ExecuteNonQueryWithDiagnostics and
 * closes the connection in a finally block. The warehouse-permit and approved-code records go
 * through stored procedures with typed parameters; book entries and deletes use SQL text with the
 * integer id inlined. For each book, the read overloads pack their arguments into a FiltrKnihy and
 * pass it to one builder method. That method collects SQL conditions, assembles a WHERE clause and
 * fills a DataTable whose columns are declared up front.
 */
using System;
using System.Data;

namespace ZallaDor.Ncts.Klient
{
    public partial class MSSQL
    {
        /// <summary>
        /// Updates one approved-code record through the UpdateKodSchvalenehoUZ procedure. Only
        /// kódSchválenéhoUZ is required; a null there throws before any connection is created. The
        /// other three strings may be null.
        /// </summary>
        public override void UpravKódSchválenéhoUZ(int id, string kódSchválenéhoUZ, string poznámka, string pracoviste, string cisloPovoleniSkladu)
        {
            if (kódSchválenéhoUZ == null)
            {
                throw new ArgumentNullException("kódSchválenéhoUZ", "Parametr idSubjektu nesmí být null.");
            }

            // Every method creates a fresh connection and command, so no state is shared between
            // calls. The connection is opened only inside the try block, so Close in the finally
            // runs on every path; SqlConnection.Close does nothing when the connection was never
            // opened.
            var connection = new System.Data.SqlClient.SqlConnection(ConnectionString);
            var command = new System.Data.SqlClient.SqlCommand("UpdateKodSchvalenehoUZ", connection);
            command.CommandType = System.Data.CommandType.StoredProcedure;

            command.Parameters.Add("@Id", SqlDbType.Int).Value = id;
            command.Parameters.Add("@KodSchvalenehoUZ", SqlDbType.VarChar).Value = kódSchválenéhoUZ;
            // A null string is sent as DBNull.Value, so the procedure receives SQL NULL. An empty
            // string is not null and is passed through as an empty string.
            command.Parameters.Add("@Poznamka", SqlDbType.VarChar).Value = (poznámka == null) ? (object)DBNull.Value : poznámka;
            command.Parameters.Add("@Pracoviste", SqlDbType.VarChar).Value = (pracoviste == null) ? (object)DBNull.Value : pracoviste;
            // This parameter is NVarChar (Unicode), unlike the other string parameters in this
            // class, which are VarChar.
            command.Parameters.Add("@CisloPovoleniSkladu", SqlDbType.NVarChar).Value = (cisloPovoleniSkladu == null) ? (object)DBNull.Value : cisloPovoleniSkladu;

            try
            {
                connection.Open();
                ExecuteNonQueryWithDiagnostics(command);
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Removes the approved-code row with the given Id. If no row has that id, the DELETE
        /// simply affects no rows.
        /// </summary>
        public override void SmažKódSchválenéhoUZ(int id)
        {
            var connection = new System.Data.SqlClient.SqlConnection(ConnectionString);
            // The id is an int, so ToString yields only digits and an optional minus sign. For
            // example, id 42 gives "DELETE FROM ucsKodSchvalenehoUZ WHERE Id = 42".
            var command = new System.Data.SqlClient.SqlCommand("DELETE FROM ucsKodSchvalenehoUZ WHERE Id = " + id.ToString(), connection);

            try
            {
                connection.Open();
                ExecuteNonQueryWithDiagnostics(command);
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Inserts a warehouse-permit number through InsertCisloPovoleniSkladu and returns the Id
        /// that the procedure writes to its output parameter. A null cisloPovoleniSkladu throws
        /// ArgumentNullException before the connection is created.
        /// </summary>
        public override int PridejCisloPovoleniSkladu(string cisloPovoleniSkladu, string poznámka, string pracoviste)
        {
            if (cisloPovoleniSkladu == null)
            {
                throw new ArgumentNullException("CisloPovoleniSkladu", "Parametr CisloPovoleniSkladu nesmí být null.");
            }

            int Id;
            var connection = new System.Data.SqlClient.SqlConnection(ConnectionString);
            var command = new System.Data.SqlClient.SqlCommand("InsertCisloPovoleniSkladu", connection);
            command.CommandType = System.Data.CommandType.StoredProcedure;

            // Output parameters get no input value; the procedure sets @Id, and the method reads
            // it back after execution.
            command.Parameters.Add("@Id", SqlDbType.Int).Direction = ParameterDirection.Output;
            command.Parameters.Add("@CisloPovoleniSkladu", SqlDbType.VarChar).Value = cisloPovoleniSkladu;
            command.Parameters.Add("@Poznamka", SqlDbType.VarChar).Value = (poznámka == null) ? (object)DBNull.Value : poznámka;
            command.Parameters.Add("@Pracoviste", SqlDbType.VarChar).Value = (pracoviste == null) ? (object)DBNull.Value : pracoviste;

            try
            {
                connection.Open();
                ExecuteNonQueryWithDiagnostics(command);
                // The output value is read only after the command has run. The unboxing cast
                // throws InvalidCastException if the procedure leaves @Id as DBNull, so the
                // procedure must always assign it.
                Id = (int)command.Parameters["@Id"].Value;
            }
            finally
            {
                connection.Close();
            }
            // Id is assigned inside the try. If that block throws, the exception propagates out of
            // the method, so this return is reached only with a value.
            return Id;
        }

        /// <summary>
        /// Changes an existing warehouse-permit record by Id through UpdateCisloPovoleniSkladu. It
        /// applies the same null rules as the insert: the number is required, and the note and
        /// workplace may be null.
        /// </summary>
        public override void UpravCisloPovoleniSkladu(int id, string cisloPovoleniSkladu, string poznámka, string pracoviste)
        {
            if (cisloPovoleniSkladu == null)
            {
                throw new ArgumentNullException("CisloPovoleniSkladu", "Parametr CisloPovoleniSkladu nesmí být null.");
            }

            var connection = new System.Data.SqlClient.SqlConnection(ConnectionString);
            var command = new System.Data.SqlClient.SqlCommand("UpdateCisloPovoleniSkladu", connection);
            command.CommandType = System.Data.CommandType.StoredProcedure;

            command.Parameters.Add("@Id", SqlDbType.Int).Value = id;
            command.Parameters.Add("@CisloPovoleniSkladu", SqlDbType.VarChar).Value = cisloPovoleniSkladu;
            command.Parameters.Add("@Poznamka", SqlDbType.VarChar).Value = (poznámka == null) ? (object)DBNull.Value : poznámka;
            command.Parameters.Add("@Pracoviste", SqlDbType.VarChar).Value = (pracoviste == null) ? (object)DBNull.Value : pracoviste;

            try
            {
                connection.Open();
                ExecuteNonQueryWithDiagnostics(command);
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Deletes one warehouse-permit row by Id, built the same way as the approved-code delete
        /// above.
        /// </summary>
        public override void SmazCisloPovoleniSkladu(int id)
        {
            var connection = new System.Data.SqlClient.SqlConnection(ConnectionString);
            var command = new System.Data.SqlClient.SqlCommand("DELETE FROM ucsCisloPovoleniSkladu WHERE Id = " + id.ToString(), connection);

            try
            {
                connection.Open();
                ExecuteNonQueryWithDiagnostics(command);
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Adds one row with TcpId = id to KnihaTcpV. Only that column is supplied, so any other
        /// column in the row comes from the table's defaults. This and the four methods below
        /// differ only in the table and column names.
        /// </summary>
        public override void ZapišDoKnihyTcpV(int id)
        {
            var connection = new System.Data.SqlClient.SqlConnection(ConnectionString);
            var command = new System.Data.SqlClient.SqlCommand(string.Format("INSERT INTO KnihaTcpV (TcpId) VALUES ({0})", id), connection);
            try
            {
                connection.Open();
                ExecuteNonQueryWithDiagnostics(command);
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Inserts VyvozId = id into KnihaVyvoz. The row can be read back through NačtiKnihuVyvoz,
        /// which selects from KnihaVyvozView.
        /// </summary>
        public override void ZapišDoKnihyVyvoz(int id)
        {
            var connection = new System.Data.SqlClient.SqlConnection(ConnectionString);
            var command = new System.Data.SqlClient.SqlCommand(string.Format("INSERT INTO KnihaVyvoz (VyvozId) VALUES ({0})", id), connection);
            try
            {
                connection.Open();
                ExecuteNonQueryWithDiagnostics(command);
            }
            finally
            {
                connection.Close();
            }
        }
        /// <summary>
        /// Inserts DovozCPId = id into KnihaDovozCP, using the same single-statement pattern as the
        /// other book writers.
        /// </summary>
        public override void ZapisDoKnihyDovozCP(int id)
        {
            var connection = new System.Data.SqlClient.SqlConnection(ConnectionString);
            var command = new System.Data.SqlClient.SqlCommand(string.Format("INSERT INTO KnihaDovozCP (DovozCPId) VALUES ({0})", id), connection);
            try
            {
                connection.Open();
                ExecuteNonQueryWithDiagnostics(command);
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Inserts VystupId = id into KnihaVystup.
        /// </summary>
        public override void ZapišDoKnihyVystup(int id)
        {
            var connection = new System.Data.SqlClient.SqlConnection(ConnectionString);
            var command = new System.Data.SqlClient.SqlCommand(string.Format("INSERT INTO KnihaVystup (VystupId) VALUES ({0})", id), connection);
            try
            {
                connection.Open();
                ExecuteNonQueryWithDiagnostics(command);
            }
            finally
            {
                connection.Close();
            }
        }
        /// <summary>
        /// Inserts TcpId = id into KnihaTcpP, the table behind the Tcp branch of NačtiKnihuTcpP.
        /// </summary>
        public override void ZapišDoKnihyTcpP(int id)
        {
            var connection = new System.Data.SqlClient.SqlConnection(ConnectionString);
            var command = new System.Data.SqlClient.SqlCommand(string.Format("INSERT INTO KnihaTcpP (TcpId) VALUES ({0})", id), connection);
            try
            {
                connection.Open();
                ExecuteNonQueryWithDiagnostics(command);
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Restricts the KnihaTcpV result to the given document ids. A null array adds no id
        /// condition. An empty array also adds none, so it returns the whole book rather than no
        /// rows.
        /// </summary>
        public override DataTable NačtiKnihuTcpV(int[] tcpId)
        {
            var filtrKnihy = new FiltrKnihy();
            filtrKnihy.TcpId = tcpId;
            return this.NačtiKnihuTcpV(filtrKnihy);
        }

        /// <summary>
        /// Passes jenUkončené into BezNeukončených. When it is true, the builder adds "StavId =
        /// 13".
        /// </summary>
        public override DataTable NačtiKnihuTcpV(bool jenUkončené)
        {
            var filtrKnihy = new FiltrKnihy();
            filtrKnihy.BezNeukončených = jenUkončené;
            return this.NačtiKnihuTcpV(filtrKnihy);
        }
        /// <summary>
        /// Combines the completed-only flag with a date range. Only the year of počátečníDatum is
        /// used as the lower bound (see the builder).
        /// </summary>
        public override DataTable NačtiKnihuTcpV(bool jenUkončené, DateTime počátečníDatum, DateTime koncovéDatum)
        {
            
            var filtrKnihy = new FiltrKnihy();
            filtrKnihy.BezNeukončených = jenUkončené;
            filtrKnihy.PočátečníDatum = počátečníDatum;
            filtrKnihy.KoncovéDatum = koncovéDatum;
            return this.NačtiKnihuTcpV(filtrKnihy);
        }

        /// <summary>
        /// Builds and runs the KnihaTcpV query from a filter. Every condition that is set is joined
        /// with AND. The id list forms one OR group in parentheses, and rows are ordered by
        /// PoradoveCislo.
        /// </summary>
        public override DataTable NačtiKnihuTcpV(FiltrKnihy filtrKnihy)
        {
            var dataTable = new DataTable();
            // The columns are declared before Fill, so the returned table has this schema and
            // these types even when the query returns no rows. Fill then loads values into these
            // columns by name.
            dataTable.Columns.Add(new DataColumn("PoradoveCislo", System.Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("DatumZapisu", System.Type.GetType("System.DateTime")));
            dataTable.Columns.Add(new DataColumn("Id", System.Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("VlastnikId", System.Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("Nazev", System.Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("MRN", System.Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("LRN", System.Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("PocetPolozek", System.Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("StavId", System.Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("Stav", System.Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("PredchoziStavId", System.Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("Vytvoreno", System.Type.GetType("System.DateTime")));
            dataTable.Columns.Add(new DataColumn("NaposledyUpraveno", System.Type.GetType("System.DateTime")));
            dataTable.Columns.Add(new DataColumn("DeklaracePodana", System.Type.GetType("System.DateTime")));
            dataTable.Columns.Add(new DataColumn("Odesilatel", System.Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("Prijemce", System.Type.GetType("System.String")));

            var connection = new System.Data.SqlClient.SqlConnection(ConnectionString);

            // Conditions are gathered in two lists, one for AND and one for OR, because they are
            // combined differently when the WHERE clause is assembled.
            var podmínkySql = new ZallaDor.Common.SeznamŘetězců();
            var podmínkyIdDokladu = new ZallaDor.Common.SeznamŘetězců();
            try
            {
                connection.Open();

                var dataAdapter = new System.Data.SqlClient.SqlDataAdapter();

                // DateTime.MinValue means "no lower bound". Any other start date is cut down to 1
                // January of its year. For example, 2023-06-15 becomes "DatumZapisu >
                // CONVERT(DateTime, '2023-01-01 00:00:00', 120)". Because the comparison is
                // strict, an entry at exactly midnight on 1 January is left out.
                if (filtrKnihy.PočátečníDatum != System.DateTime.MinValue)
                {
                    podmínkySql.Add(string.Format("DatumZapisu > CONVERT(DateTime, '{0}', 120)", filtrKnihy.PočátečníDatum.Year.ToString() + "-01-01 00:00:00"));
                }
                // DateTime.MaxValue means "no upper bound". Otherwise the full timestamp is
                // written in style-120 form (yyyy-MM-dd HH:mm:ss), and the comparison is strict,
                // so an entry at exactly that second is excluded.
                if (filtrKnihy.KoncovéDatum != System.DateTime.MaxValue)
                {
                    podmínkySql.Add(string.Format("DatumZapisu < CONVERT(DateTime, '{0}', 120)", filtrKnihy.KoncovéDatum.ToString("yyyy-MM-dd HH:mm:ss")));
                }
                // BezUkončených and BezNeukončených add opposite conditions on state 13. If both
                // are set, the query matches no rows.
                if (filtrKnihy.BezUkončených)
                {
                    podmínkySql.Add("StavId <> 13");
                }
                if (filtrKnihy.BezNeukončených)
                {
                    podmínkySql.Add("StavId = 13");
                }
                // Likewise, setting both transit flags asks for NarodniTranzit = 0 and = 1 at
                // once, which matches nothing.
                if (filtrKnihy.BezNárodníchTranzitů)
                {
                    podmínkySql.Add("NarodniTranzit = 0");
                }
                if (filtrKnihy.BezSpolečnýchTranzitů)
                {
                    podmínkySql.Add("NarodniTranzit = 1");
                }

                // Each id becomes its own equality test. For example, {5, 7} gives "Id = 5" and
                // "Id = 7", which are later joined by OR.
                if (filtrKnihy.TcpId != null)
                {
                    for (int index = 0; index < filtrKnihy.TcpId.Length; index++)
                    {
                        podmínkyIdDokladu.Add("Id = " + filtrKnihy.TcpId[index].ToString());
                    }
                }

                var selectQuery = @"SELECT PoradoveCislo, DatumZapisu, Id, VlastnikId, Nazev, MRN, LRN, PocetPolozek, StavId, Stav, PredchoziStavId, Vytvoreno, NaposledyUpraveno, DeklaracePodana, Odesilatel, Prijemce ";
                selectQuery += @"FROM KnihaTcpVView";

                // WHERE is added only if at least one list has entries. With no filters the query
                // reads the whole view.
                if (podmínkySql.Count > 0 || podmínkyIdDokladu.Count > 0)
                {
                    selectQuery += " WHERE ";
                }

                if (podmínkySql.Count > 0)
                {
                    selectQuery += podmínkySql.ToString(" AND ");
                }

                // This AND links the condition list to the id group only when both are present.
                // Example: BezNeukončených with ids {5, 7} gives "WHERE StavId = 13 AND (Id = 5 OR
                // Id = 7)".
                if (podmínkySql.Count > 0 && podmínkyIdDokladu.Count > 0)
                {
                    selectQuery += " AND ";
                }

                if (podmínkyIdDokladu.Count > 0)
                {
                    // The parentheses keep the OR group from binding with the preceding AND
                    // conditions. Without them, "StavId = 13 AND Id = 5 OR Id = 7" would match id
                    // 7 in any state.
                    selectQuery += "(" + podmínkyIdDokladu.ToString(" OR ") + ")";
                }

                selectQuery += " Order by PoradoveCislo";


                dataAdapter.SelectCommand = new System.Data.SqlClient.SqlCommand(selectQuery, connection);
                // Fill runs the select on the connection that is already open and appends the rows
                // to the prepared table.
                dataAdapter.Fill(dataTable);
            }
            finally
            {
                connection.Close();
            }
            return dataTable;
        }

        /// <summary>
        /// Reads the TcpP book for the given ids. typDokladu defaults to Tcp and chooses which
        /// source the builder queries.
        /// </summary>
        public override DataTable NačtiKnihuTcpP(int[] tcpId, TypDokladu typDokladu = TypDokladu.Tcp)
        {
            var filtrKnihy = new FiltrKnihy();
            filtrKnihy.TcpId = tcpId;
            filtrKnihy.typDokladu = typDokladu;

            return this.NačtiKnihuTcpP(filtrKnihy);
        }

        /// <summary>
        /// Only BezNeukončených is set here; in the builder it adds the condition for states 12 and
        /// 13.
        /// </summary>
        public override DataTable NačtiKnihuTcpP(bool jenUkončené, TypDokladu typDokladu = TypDokladu.Tcp)
        {
            var filtrKnihy = new FiltrKnihy();
            filtrKnihy.BezNeukončených = jenUkončené;
            filtrKnihy.typDokladu = typDokladu;

            return this.NačtiKnihuTcpP(filtrKnihy);
        }


        /// <summary>
        /// Passes a state selector (see the builder) together with a date range and the document
        /// type.
        /// </summary>
        public override DataTable NačtiKnihuTcpP(int stavDokladu, DateTime počátečníDatum, DateTime koncovéDatum, TypDokladu typDokladu = TypDokladu.Tcp)
        {
            var filtrKnihy = new FiltrKnihy();
            filtrKnihy.stavDokladu = stavDokladu;
            filtrKnihy.PočátečníDatum = počátečníDatum;
            filtrKnihy.KoncovéDatum = koncovéDatum;
            filtrKnihy.typDokladu = typDokladu;

            return this.NačtiKnihuTcpP(filtrKnihy);
        }

        /// <summary>
        /// Builds the TcpP book query. The Tcp type reads KnihaTcpPView; KamionPodaciDoklad reads
        /// the TcpP table directly and renames its columns to match this schema. Both branches use
        /// the same WHERE assembly, then pick their own ORDER BY.
        /// </summary>
        public override DataTable NačtiKnihuTcpP(FiltrKnihy filtrKnihy)
        {
            var dataTable = new DataTable();
            dataTable.Columns.Add(new DataColumn("PoradoveCislo", System.Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("DatumZapisu", System.Type.GetType("System.DateTime")));
            dataTable.Columns.Add(new DataColumn("Id", System.Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("VlastnikId", System.Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("Nazev", System.Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("MRN", System.Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("PocetPolozek", System.Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("StavId", System.Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("Stav", System.Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("PredchoziStavId", System.Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("Vytvoreno", System.Type.GetType("System.DateTime")));
            dataTable.Columns.Add(new DataColumn("NaposledyUpraveno", System.Type.GetType("System.DateTime")));
            dataTable.Columns.Add(new DataColumn("Odesilatel", System.Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("Prijemce", System.Type.GetType("System.String")));
            // Unlike the TcpV and Vyvoz tables, this schema has a Povoleno column and no LRN or
            // DeklaracePodana column.
            dataTable.Columns.Add(new DataColumn("Povoleno", System.Type.GetType("System.DateTime")));

            var connection = new System.Data.SqlClient.SqlConnection(ConnectionString);

            var podmínkySql = new ZallaDor.Common.SeznamŘetězců();
            var podmínkyIdDokladu = new ZallaDor.Common.SeznamŘetězců();
            try
            {
                connection.Open();

                var dataAdapter = new System.Data.SqlClient.SqlDataAdapter();
                var selectQuery = "";
                // The Tcp and KamionPodaciDoklad branches add matching conditions. The Tcp branch
                // uses the view's column names, the other branch uses the Metadata_ prefixed
                // columns.
                if (filtrKnihy.typDokladu == TypDokladu.Tcp)
                {
                    if (filtrKnihy.PočátečníDatum != System.DateTime.MinValue)
                    {
                        podmínkySql.Add(string.Format("DatumZapisu > CONVERT(DateTime, '{0}', 120)", filtrKnihy.PočátečníDatum.Year.ToString() + "-01-01 00:00:00"));
                    }
                    if (filtrKnihy.KoncovéDatum != System.DateTime.MaxValue)
                    {
                        podmínkySql.Add(string.Format("DatumZapisu < CONVERT(DateTime, '{0}', 120)", filtrKnihy.KoncovéDatum.ToString("yyyy-MM-dd HH:mm:ss")));
                    }

                    // stavDokladu is a selector, not a state id. 0 means StavId >= 4, 1 means
                    // state 12 or 13, and 2 means state 9. Any other value adds no state
                    // condition. The jenUkončené overload leaves stavDokladu at whatever
                    // FiltrKnihy defaults to and sets BezNeukončených, which keeps only states 12
                    // and 13, the same as selector 1.
                    if (filtrKnihy.stavDokladu == 0)
                    {
                        podmínkySql.Add("StavId >= 4");
                    }
                    if (filtrKnihy.stavDokladu == 1)
                    {
                        podmínkySql.Add("(StavId = 12 or StavId = 13)");
                    }
                    if (filtrKnihy.stavDokladu == 2)
                    {
                        podmínkySql.Add("StavId = 9");
                    }
                    if (filtrKnihy.BezNeukončených)
                    {
                        podmínkySql.Add("(StavId = 12 or StavId = 13)");
                    }

                    if (filtrKnihy.TcpId != null)
                    {
                        for (int index = 0; index < filtrKnihy.TcpId.Length; index++)
                        {
                            podmínkyIdDokladu.Add("Id = " + filtrKnihy.TcpId[index].ToString());
                        }
                    }

                    selectQuery = @"SELECT PoradoveCislo, DatumZapisu, Id, VlastnikId, Nazev, MRN, PocetPolozek, StavId, Stav, PredchoziStavId, Vytvoreno, NaposledyUpraveno, Odesilatel, Prijemce, Povoleno ";
                    selectQuery += @"FROM KnihaTcpPView";
                }

                // This branch uses the same selector values as the Tcp branch (0: state 4 or
                // higher, 1: 12 or 13, 2: 9), applied to Metadata_Stav, and the same year-rounded
                // start date.
                if (filtrKnihy.typDokladu == TypDokladu.KamionPodaciDoklad)
                {
                    if (filtrKnihy.PočátečníDatum != System.DateTime.MinValue)
                        podmínkySql.Add(string.Format("Metadata_DatumZapisu > CONVERT(DateTime, '{0}', 120)", filtrKnihy.PočátečníDatum.Year.ToString() + "-01-01 00:00:00"));
                    if (filtrKnihy.KoncovéDatum != System.DateTime.MaxValue)
                        podmínkySql.Add(string.Format("Metadata_DatumZapisu < CONVERT(DateTime, '{0}', 120)", filtrKnihy.KoncovéDatum.ToString("yyyy-MM-dd HH:mm:ss")));
                    if (filtrKnihy.stavDokladu == 0)
                        podmínkySql.Add("Metadata_Stav >= 4");
                    if (filtrKnihy.stavDokladu == 1)
                        podmínkySql.Add("(Metadata_Stav = 12 or Metadata_Stav = 13)");
                    if (filtrKnihy.stavDokladu == 2)
                        podmínkySql.Add("Metadata_Stav = 9");
                    if (filtrKnihy.BezNeukončených)
                        podmínkySql.Add("(Metadata_Stav = 12 or Metadata_Stav = 13)");

                    if (filtrKnihy.TcpId != null)
                    {
                        for (int index = 0; index < filtrKnihy.TcpId.Length; index++)
                        {
                            podmínkyIdDokladu.Add("Id = " + filtrKnihy.TcpId[index].ToString());
                        }
                    }
                    // The TcpP table has no serial number, state name or permit date, so
                    // PoradoveCislo is the constant 0, Stav is an empty string and Povoleno is
                    // null. Metadata_Stav is selected both under its own name and as StavId. With
                    // the adapter's default missing-schema handling, Fill adds Metadata_Stav to
                    // the result table as an extra column.
                    selectQuery = @"Select 0 as PoradoveCislo, Metadata_DatumZapisu as DatumZapisu, Id as ID, Metadata_VlastnikId as VlastnikId, Metadata_Nazev as Nazev, TransitOperation_MRN as MRN
                        , Metadata_PocetPolozek as PocetPolozek, Metadata_Stav, Metadata_Stav as StavId, '' as Stav, Metadata_PredchoziStav as PredchoziStavId, Metadata_Vytvoreno as Vytvoreno
                        , Metadata_NaposledyUpraveno as NaposledyUpraveno, Consignment_Consignor_name as Odesilatel, Consignment_Consignee_name as Prijemce, null as Povoleno FROM TcpP";

                }
                   

                // The WHERE assembly is shared by both branches and follows the same rules as in
                // the TcpV builder: AND for conditions, one OR group in parentheses for ids.
                if (podmínkySql.Count > 0 || podmínkyIdDokladu.Count > 0)
                    selectQuery += " WHERE ";

                if (podmínkySql.Count > 0)
                    selectQuery += podmínkySql.ToString(" AND ");

                if (podmínkySql.Count > 0 && podmínkyIdDokladu.Count > 0)
                    selectQuery += " AND ";

                if (podmínkyIdDokladu.Count > 0)
                    selectQuery += "(" + podmínkyIdDokladu.ToString(" OR ") + ")";

                // For Tcp rows, the book's serial number gives the order.
                if (filtrKnihy.typDokladu == TypDokladu.Tcp)
                    selectQuery += " Order by PoradoveCislo";

                // Kamion rows all have PoradoveCislo 0, so they are ordered by their record date.
                if (filtrKnihy.typDokladu == TypDokladu.KamionPodaciDoklad)
                    selectQuery += " Order by Metadata_DatumZapisu";

                dataAdapter.SelectCommand = new System.Data.SqlClient.SqlCommand(selectQuery, connection);
                // Only this select sets a timeout, 600 seconds. The other selects keep the
                // SqlCommand default of 30 seconds.
                dataAdapter.SelectCommand.CommandTimeout = 600;
                dataAdapter.Fill(dataTable);
            }
            finally
            {
                connection.Close();
            }
            return dataTable;
        }


        /// <summary>
        /// For the export book, the ids are also carried in the TcpId field of the filter.
        /// </summary>
        public override DataTable NačtiKnihuVyvoz(int[] Id)
        {
            var filtrKnihy = new FiltrKnihy();
            filtrKnihy.TcpId = Id;
            return this.NačtiKnihuVyvoz(filtrKnihy);
        }

        public override DataTable NačtiKnihuVyvoz(bool jenUkončené)
        {
            var filtrKnihy = new FiltrKnihy();
            filtrKnihy.BezNeukončených = jenUkončené;
            return this.NačtiKnihuVyvoz(filtrKnihy);
        }
        /// <summary>
        /// The selector chooses a fixed set of export states. It also controls whether the
        /// completed and uncompleted flags are applied at all (see the builder).
        /// </summary>
        public override DataTable NačtiKnihuVyvoz(int stavDokladu, DateTime počátečníDatum, DateTime koncovéDatum)
        {
            var filtrKnihy = new FiltrKnihy();
            filtrKnihy.PočátečníDatum = počátečníDatum;
            filtrKnihy.KoncovéDatum = koncovéDatum;
            filtrKnihy.stavDokladu = stavDokladu;
            return this.NačtiKnihuVyvoz(filtrKnihy);
        }


        /// <summary>
        /// Builds the KnihaVyvozView query. It uses the same schema and WHERE assembly as the TcpV
        /// builder, but state filtering follows stavDokladu.
        /// </summary>
        public override DataTable NačtiKnihuVyvoz(FiltrKnihy filtrKnihy)
        {
            var dataTable = new DataTable();
            dataTable.Columns.Add(new DataColumn("PoradoveCislo", System.Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("DatumZapisu", System.Type.GetType("System.DateTime")));
            dataTable.Columns.Add(new DataColumn("Id", System.Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("VlastnikId", System.Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("Nazev", System.Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("MRN", System.Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("LRN", System.Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("PocetPolozek", System.Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("StavId", System.Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("Stav", System.Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("PredchoziStavId", System.Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("Vytvoreno", System.Type.GetType("System.DateTime")));
            dataTable.Columns.Add(new DataColumn("NaposledyUpraveno", System.Type.GetType("System.DateTime")));
            dataTable.Columns.Add(new DataColumn("DeklaracePodana", System.Type.GetType("System.DateTime")));
            dataTable.Columns.Add(new DataColumn("Odesilatel", System.Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("Prijemce", System.Type.GetType("System.String")));

            var connection = new System.Data.SqlClient.SqlConnection(ConnectionString);

            var podmínkySql = new ZallaDor.Common.SeznamŘetězců();
            var podmínkyIdDokladu = new ZallaDor.Common.SeznamŘetězců();
            try
            {
                connection.Open();

                var dataAdapter = new System.Data.SqlClient.SqlDataAdapter();

                if (filtrKnihy.PočátečníDatum != System.DateTime.MinValue)
                {
                    podmínkySql.Add(string.Format("DatumZapisu > CONVERT(DateTime, '{0}', 120)", filtrKnihy.PočátečníDatum.Year.ToString() + "-01-01 00:00:00"));
                }
                if (filtrKnihy.KoncovéDatum != System.DateTime.MaxValue)
                {
                    podmínkySql.Add(string.Format("DatumZapisu < CONVERT(DateTime, '{0}', 120)", filtrKnihy.KoncovéDatum.ToString("yyyy-MM-dd HH:mm:ss")));
                }

                // BezUkončených and BezNeukončených count only when stavDokladu is negative. For
                // selector values 0, 1 or 2 they are ignored, and the matching state set below is
                // used instead.
                if (filtrKnihy.stavDokladu < 0)
                {
                    if (filtrKnihy.BezUkončených)
                    {
                        podmínkySql.Add("StavId <> 13");
                    }
                    if (filtrKnihy.BezNeukončených)
                    {
                        podmínkySql.Add("StavId = 13");
                    }
                }

                // Selector 0 allows states 11, 12, 13 and 26. Selector 1 narrows this to 13 and
                // 26. Selector 2 allows only 12. Any other non-negative value adds no state
                // condition.
                if (filtrKnihy.stavDokladu == 0)
                {
                    podmínkySql.Add("(StavId = 11 or StavId = 12 or StavId = 13 or StavId = 26)");
                }
                if (filtrKnihy.stavDokladu == 1)
                {
                    podmínkySql.Add("(StavId = 13 or StavId = 26)");
                }
                if (filtrKnihy.stavDokladu == 2)
                {
                    podmínkySql.Add("StavId = 12");
                }

                if (filtrKnihy.BezNárodníchTranzitů)
                {
                    podmínkySql.Add("NarodniTranzit = 0");
                }
                if (filtrKnihy.BezSpolečnýchTranzitů)
                {
                    podmínkySql.Add("NarodniTranzit = 1");
                }

                // A null id array adds no id group. An empty array adds none either, so it does
                // not limit the result.
                if (filtrKnihy.TcpId != null)
                {
                    for (int index = 0; index < filtrKnihy.TcpId.Length; index++)
                    {
                        podmínkyIdDokladu.Add("Id = " + filtrKnihy.TcpId[index].ToString());
                    }
                }
                var selectQuery = @"SELECT PoradoveCislo, DatumZapisu, Id, VlastnikId, Nazev, MRN, LRN, PocetPolozek, StavId, Stav, PredchoziStavId, Vytvoreno, NaposledyUpraveno, DeklaracePodana, Odesilatel, Prijemce ";
                selectQuery += @"FROM KnihaVyvozView";

                // The WHERE is assembled in the same order as in the TcpV builder. The OR group of
                // ids always comes last, in parentheses.
                if (podmínkySql.Count > 0 || podmínkyIdDokladu.Count > 0)
                {
                    selectQuery += " WHERE ";
                }

                if (podmínkySql.Count > 0)
                {
                    selectQuery += podmínkySql.ToString(" AND ");
                }

                if (podmínkySql.Count > 0 && podmínkyIdDokladu.Count > 0)
                {
                    selectQuery += " AND ";
                }

                if (podmínkyIdDokladu.Count > 0)
                {
                    selectQuery += "(" + podmínkyIdDokladu.ToString(" OR ") + ")";
                }

                // Results are sorted by the book's serial number.
                selectQuery += " Order by PoradoveCislo";


                dataAdapter.SelectCommand = new System.Data.SqlClient.SqlCommand(selectQuery, connection);
                dataAdapter.Fill(dataTable);
            }
            finally
            {
                connection.Close();
            }
            return dataTable;
        }

        /// <summary>
        /// Reads the output book for the given ids, stored in the filter's TcpId field, and passes
        /// the filter to the FiltrKnihy overload.
        /// </summary>
        public override DataTable NačtiKnihuVystup(int[] Id)
        {
            var filtrKnihy = new FiltrKnihy();
            filtrKnihy.TcpId = Id;
            return this.NačtiKnihuVystup(filtrKnihy);
        }

        /// <summary>
        /// Sets only BezNeukončených from jenUkončené and leaves all other filter fields as
        /// FiltrKnihy creates them.
        /// </summary>
        public override DataTable NačtiKnihuVystup(bool jenUkončené)
        {
            var filtrKnihy = new FiltrKnihy();
            filtrKnihy.BezNeukončených = jenUkončené;
            return this.NačtiKnihuVystup(filtrKnihy);
        }

        /// <summary>
        /// Combines jenUkončené with a start and end date and passes them to the FiltrKnihy
        /// overload.
        /// </summary>
        public override DataTable NačtiKnihuVystup(bool jenUkončené, DateTime počátečníDatum, DateTime koncovéDatum)
        {
            var filtrKnihy = new FiltrKnihy();
            filtrKnihy.BezNeukončených = jenUkončené;
            filtrKnihy.PočátečníDatum = počátečníDatum;
            filtrKnihy.KoncovéDatum = koncovéDatum;
            return this.NačtiKnihuVystup(filtrKnihy);
        }


    }
}

/*
 * Hashes stored user passwords and checks logins against those hashes. It also finds the message
 * id linked to a declaration and finds declaration ids by LRN, MRN, Info text, note or consignment
 * number, all in a SQL Server database through SqlClient. Every method builds its own
 * SqlConnection from ConnectionString and runs its command through one of the
 * ExecuteScalarWithDiagnostics, ExecuteReaderWithDiagnostics or ExecuteNonQueryWithDiagnostics
 * helpers. Each method that opens a connection closes it in a finally block, so calls share no
 * connection or other state apart from ConnectionString. The int lookups report "not found" as -1
 * rather than null. SetHashPwd writes a hash made by GetPwdHash with a per-user Guid as salt, and
 * NačtiUživatele recomputes GetPwdHash with that same stored Guid, so both sides depend on the one
 * hashing routine.
 */
using System;
using System.Data;

using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Common;
using System.Data.SqlClient;
using ZallaDor.Datovka;
using ZallaDor.Ncts.Klient.Nastaveni;

namespace ZallaDor.Ncts.Klient
{
    public partial class MSSQL : Databáze
    {
        /// <summary>
        /// Converts stored passwords to salted hashes, giving each user without a Guid a fresh Guid
        /// as salt. Any exception ends the loop silently, so rows after a failure stay unconverted
        /// until the next call.
        /// </summary>
        public override void SetHashPwd()
        {
            try
            {
                // NačtiSeznamUživatelů is called once, and the loop walks the returned DataTable
                // in memory. The UPDATEs below change the database but not the rows being
                // iterated. An empty user list leaves the method with nothing to do.
                foreach (DataRow LoginRow in NačtiSeznamUživatelů().Rows)
                {
                    // Only rows with no Guid are converted, so the method can run more than once:
                    // rows hashed on an earlier run already have a Guid and keep their hash.
                    if (LoginRow["Guid"] == DBNull.Value || LoginRow["Guid"].ToString() == "")
                    {
                        // The id column is unboxed straight to int, so it must hold a non-null
                        // Int32. Any other stored type throws here, and the outer catch then ends
                        // the conversion at this row.
                        int Id = (int)LoginRow["id"];
                        string Login = LoginRow["Login"].ToString();

                        // DBNull.ToString() yields an empty string, so a row whose Heslo is NULL
                        // gets the hash of an empty password instead of staying NULL.
                        string pwd = LoginRow["Heslo"].ToString();

                        // A new Guid is made for every converted row, so two users with the same
                        // password still end up with different hashes. Its string form is the
                        // 36-character hyphenated one, and NačtiUživatele later passes exactly
                        // this stored text back to GetPwdHash.
                        string Guid = System.Guid.NewGuid().ToString();

                        // The plain value read from Heslo is replaced by its hash, and the new
                        // Guid is the salt. The hash and the Guid are written together in one
                        // UPDATE, so a row never holds one without the other.
                        pwd = GetPwdHash(pwd, Guid);

                        // A separate connection per user; the list of users is already loaded into
                        // a DataTable before the loop.
                        SqlConnection CONN = new SqlConnection(ConnectionString);
                        // Open sits outside the inner try, so a failed Open skips the inner
                        // finally and goes straight to the outer catch, which stops the loop.
                        CONN.Open();
                        try
                        {
                            // The WHERE on id limits each UPDATE to the single row read in this
                            // iteration; the Login value read above plays no part in the write.
                            SqlCommand cmd2 = new SqlCommand("UPDATE  Uzivatel Set Heslo=@Pwd,Guid=@Guid WHERE id=@Id;", CONN);
                            cmd2.Parameters.Add("@Id", System.Data.SqlDbType.Int).Value = Id;
                            // The hash and the salt are bound as parameters, so their text never
                            // becomes part of the SQL string.
                            cmd2.Parameters.Add("@Pwd", System.Data.SqlDbType.VarChar).Value = pwd;
                            cmd2.Parameters.Add("@Guid", System.Data.SqlDbType.NVarChar).Value = Guid;
                            // Each row is written at once, so rows converted before a later
                            // failure keep their new hash and Guid. The Guid test skips them on
                            // the next call.
                            ExecuteNonQueryWithDiagnostics(cmd2);
                        }
                        finally
                        {
                            // Closes the per-user connection even when the UPDATE throws, before
                            // the exception reaches the outer catch.
                            CONN.Close();
                        }
                    }
                }

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Loads a user by login and checks the password. Returns null when no row matches or when
        /// the hash differs.
        /// </summary>
        public override Uživatel NačtiUživatele(string Login, string Heslo)
        {
            // The connection is created before the try so that the finally can close it; Close on
            // a connection whose Open failed raises no error.
            SqlConnection CONN = new SqlConnection(ConnectionString);
            // Starts as null, so every path that finds no usable user ends by returning null.
            Uživatel uživatel = null;

            try
            {
                CONN.Open();

                // The login match uses Czech_CI_AI, so case and diacritics are ignored and "Novák"
                // finds the same row as "novak". If several rows match, only the first one read is
                // used.
                SqlCommand cmd = new SqlCommand("SELECT Id, Jmeno, Pracoviste, Opravneni, PodpisCertId, Nastaveni, Aktivni, PodpisCertVyvozId, code, Guid, Heslo, Klic2FA, Datum2FA FROM Uzivatel WHERE Login = @Login COLLATE Czech_CI_AI", CONN);
                // A null login is sent as an empty string so the parameter always carries a value;
                // it then matches only a row whose Login is empty.
                cmd.Parameters.Add("@Login", System.Data.SqlDbType.NVarChar).Value = (object)Login ?? "";

                // The reader uses the still-open connection, and at most one row of it is read
                // below.
                SqlDataReader RDR = ExecuteReaderWithDiagnostics(cmd);

                // Read returns false when no login matches, which leaves uživatel null so the
                // password check is skipped.
                if (RDR.Read())
                {
                    uživatel = new Uživatel();
                    // Id is read through GetSqlInt32(...).Value, so a NULL Id throws here instead
                    // of yielding a default.
                    uživatel.Id = RDR.GetSqlInt32(0).Value;
                    // Login is copied from the argument, not from the row, so the object holds the
                    // text the caller gave, e.g. "novak" even when the stored login is "Novák".
                    uživatel.Login = Login;
                    // IsDBNull ? null : GetSqlString(...).Value maps each nullable text column to
                    // a null string instead of letting .Value throw on SQL NULL.
                    uživatel.Jméno = RDR.IsDBNull(1) ? (string)null : RDR.GetSqlString(1).Value;
                    uživatel.Pracoviště = RDR.IsDBNull(2) ? (string)null : RDR.GetSqlString(2).Value;
                    // Opravneni is read as a 64-bit integer and cast to the Oprávnění flags; the
                    // column must not be NULL, or reading .Value throws.
                    uživatel.Oprávnění = (Oprávnění)RDR.GetSqlInt64(3).Value;
                    uživatel.PodpisovýCertifikát = RDR.IsDBNull(4) ? (string)null : RDR.GetSqlString(4).Value;
                    // A missing settings value gives default settings rather than null.
                    uživatel.Nastavení = RDR.IsDBNull(5) ? new UživatelskéNastavení() : UživatelskéNastavení.Parse(RDR.GetSqlString(5).Value);
                    // Aktivni is read without a null check, so a NULL here throws; an inactive
                    // user is still returned, and the caller must test Aktivní.
                    uživatel.Aktivní = RDR.GetSqlBoolean(6).Value;
                    // Ordinals follow the SELECT list, so Code is ordinal 8 and Guid 9; adding or
                    // reordering columns in the query shifts every index used here.
                    uživatel.Code = RDR.IsDBNull(8) ? (string)null : RDR.GetSqlString(8).Value;
                    // Guid is the salt written by SetHashPwd. For a user that was never converted
                    // it is null here, and that null is what goes into GetPwdHash below.
                    uživatel.Guid = RDR.IsDBNull(9) ? (string)null : RDR.GetSqlString(9).Value;
                    // Heslo holds the stored hash that the check below compares against; it is
                    // kept on the returned object.
                    uživatel.Heslo = RDR.IsDBNull(10) ? (string)null : RDR.GetSqlString(10).Value;
                    uživatel.Klic2FA = RDR.IsDBNull(11) ? (string)null : RDR.GetSqlString(11).Value;
                    // Datum2FA is nullable, so a NULL column becomes an empty DateTime? rather
                    // than DateTime.MinValue.
                    uživatel.Datum2FA = RDR.IsDBNull(12) ? new DateTime?() : RDR.GetDateTime(12);
                }
                else uživatel = null;
                // The reader is closed before hashing so the connection is free; the hash check
                // needs no database access.
                RDR.Close();

                // A user is returned only when the stored hash equals GetPwdHash of the given
                // password salted with that user's Guid; a null Heslo skips the check and returns
                // the user found by login alone.
                if (uživatel != null && Heslo != null && uživatel.Heslo != GetPwdHash(Heslo, uživatel.Guid)) uživatel = null;
            }
            finally
            {
                // Runs even when the query, a column read or the hash check throws, so the
                // connection is closed; the exception still reaches the caller.
                CONN.Close();
            }
            // Returns the filled user, or null for an unknown login or a wrong password; the
            // result alone does not tell these two cases apart.
            return uživatel;
        }

        /// <summary>
        /// Each NajdiPosledníZprávu method calls SelectPosledniZprava with exactly one parameter
        /// naming the kind of declaration, and returns the message id it yields, or -1 when the
        /// result is NULL.
        /// </summary>
        public override int NajdiPosledníZprávuKVyvoz(int id)
        {
            // Each wrapper opens and closes its own connection, so they can be called in any order
            // and in any number.
            SqlConnection CONN = new SqlConnection(ConnectionString);
            try
            {
                CONN.Open();
                // Only the procedure name is given; CommandType.StoredProcedure below makes
                // SqlClient call it with the named parameters instead of running the text as a
                // query.
                SqlCommand cmd = new SqlCommand("SelectPosledniZprava", CONN);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                // The parameter name tells the procedure which kind of declaration the id belongs
                // to; here @VyvozId carries id, e.g. 42, as an Int.
                cmd.Parameters.Add("@VyvozId", System.Data.SqlDbType.Int).Value = id;

                object x = ExecuteScalarWithDiagnostics(cmd);
                // A NULL result means the declaration has no message yet. An empty result set
                // would give null rather than DBNull, and the cast below would then throw.
                if (x != System.DBNull.Value)
                    return (int)x;
                else
                    return -1;
            }
            finally
            {
                // Closes the connection after either return, and also when the procedure throws.
                CONN.Close();
            }
        }

        public override int NajdiPosledníZprávuKVystup(int id)
        {
            SqlConnection CONN = new SqlConnection(ConnectionString);
            try
            {
                CONN.Open();
                SqlCommand cmd = new SqlCommand("SelectPosledniZprava", CONN);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.Add("@VystupId", System.Data.SqlDbType.Int).Value = id;
                // DBNull becomes -1; any other value is unboxed as int, so the procedure's first
                // column must be an Int32.
                object x = ExecuteScalarWithDiagnostics(cmd);
                if (x != System.DBNull.Value)
                    return (int)x;
                else
                    return -1;
            }
            finally
            {
                CONN.Close();
            }
        }

        public override int NajdiPosledníZprávuKDovozESD(int id)
        {
            SqlConnection CONN = new SqlConnection(ConnectionString);
            try
            {
                CONN.Open();
                SqlCommand cmd = new SqlCommand("SelectPosledniZprava", CONN);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.Add("@DovozESDId", System.Data.SqlDbType.Int).Value = id;

                object x = ExecuteScalarWithDiagnostics(cmd);
                if (x != System.DBNull.Value)
                    return (int)x;
                else
                    return -1;
            }
            finally
            {
                CONN.Close();
            }
        }

        /// <summary>
        /// Only ETDO, ETDU, MANIFEST and DovozZNH add a parameter; for any other TypDokladu the
        /// procedure is called with no id parameter.
        /// </summary>
        public override int NajdiPosledníZprávuKDokladu(int id, TypDokladu typDokladu)
        {
            SqlConnection CONN = new SqlConnection(ConnectionString);
            try
            {
                CONN.Open();
                SqlCommand cmd = new SqlCommand("SelectPosledniZprava", CONN);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                // The four tests are separate ifs, but typDokladu holds one value, so at most one
                // parameter is added. Unlike in NajdiDokladSLrn, DovozZNH35 adds none here.
                if (typDokladu == TypDokladu.ETDO) cmd.Parameters.Add("@ETDOId", System.Data.SqlDbType.Int).Value = id;
                if (typDokladu == TypDokladu.ETDU) cmd.Parameters.Add("@ETDUId", System.Data.SqlDbType.Int).Value = id;
                if (typDokladu == TypDokladu.MANIFEST) cmd.Parameters.Add("@ManifestId", System.Data.SqlDbType.Int).Value = id;
                if (typDokladu == TypDokladu.DovozZNH) cmd.Parameters.Add("@DovozZNHId", System.Data.SqlDbType.Int).Value = id;

                object x = ExecuteScalarWithDiagnostics(cmd);
                if (x != System.DBNull.Value)
                    return (int)x;
                else
                    return -1;
            }
            finally
            {
                CONN.Close();
            }
        }

        public override int NajdiPosledníZprávuKDovozSVP(int id)
        {
            SqlConnection CONN = new SqlConnection(ConnectionString);
            try
            {
                CONN.Open();
                SqlCommand cmd = new SqlCommand("SelectPosledniZprava", CONN);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.Add("@DovozSVPId", System.Data.SqlDbType.Int).Value = id;

                object x = ExecuteScalarWithDiagnostics(cmd);
                if (x != System.DBNull.Value)
                    return (int)x;
                else
                    return -1;
            }
            finally
            {
                CONN.Close();
            }
        }

        public override int NajdiPosledníZprávuKDovozSD(int id)
        {
            SqlConnection CONN = new SqlConnection(ConnectionString);
            try
            {
                CONN.Open();
                SqlCommand cmd = new SqlCommand("SelectPosledniZprava", CONN);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.Add("@DovozSDId", System.Data.SqlDbType.Int).Value = id;

                object x = ExecuteScalarWithDiagnostics(cmd);
                if (x != System.DBNull.Value)
                    return (int)x;
                else
                    return -1;
            }
            finally
            {
                CONN.Close();
            }
        }

        public override int NajdiPosledníZprávuKDovozCP(int id)
        {
            SqlConnection CONN = new SqlConnection(ConnectionString);
            try
            {
                CONN.Open();
                SqlCommand cmd = new SqlCommand("SelectPosledniZprava", CONN);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.Add("@DovozCPId", System.Data.SqlDbType.Int).Value = id;

                object x = ExecuteScalarWithDiagnostics(cmd);
                if (x != System.DBNull.Value)
                    return (int)x;
                else
                    return -1;
            }
            finally
            {
                CONN.Close();
            }
        }

        /// <summary>
        /// MAX(Id) takes the newest message with this MRN, since ids grow with insertion; no match
        /// gives NULL and so -1.
        /// </summary>
        public override int NajdiPosledníZprávuPodleMRN(string MRN)
        {
            SqlConnection CONN = new SqlConnection(ConnectionString);
            try
            {
                CONN.Open();
                // Queries Zprava directly instead of calling the procedure. An aggregate with no
                // WHERE matches still returns one row holding NULL, so ExecuteScalar does not
                // return null here, and the DBNull test alone covers the empty case.
                SqlCommand cmd = new SqlCommand("SELECT MAX(Id) FROM Zprava WHERE MRN = @MRN", CONN);
                // MRN is bound as given, without the empty-string fallback that the ...S lookups
                // below apply.
                cmd.Parameters.Add("@MRN", System.Data.SqlDbType.NVarChar).Value = MRN;

                object x = ExecuteScalarWithDiagnostics(cmd);
                if (x != System.DBNull.Value)
                    return (int)x;
                else
                    return -1;
            }
            finally
            {
                CONN.Close();
            }
        }

        public override int NajdiPosledniZpravuKVystupEXS(int id)
        {
            SqlConnection CONN = new SqlConnection(ConnectionString);
            try
            {
                CONN.Open();
                SqlCommand cmd = new SqlCommand("SelectPosledniZprava", CONN);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.Add("@VystupEXSId", System.Data.SqlDbType.Int).Value = id;
                object x = ExecuteScalarWithDiagnostics(cmd);
                if (x != System.DBNull.Value)
                    return (int)x;
                else
                    return -1;
            }
            finally
            {
                CONN.Close();
            }
        }

        public override int NajdiPosledníZprávuKTcpV(int id)
        {
            SqlConnection CONN = new SqlConnection(ConnectionString);
            try
            {
                CONN.Open();
                SqlCommand cmd = new SqlCommand("SelectPosledniZprava", CONN);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.Add("@TcpVId", System.Data.SqlDbType.Int).Value = id;
                object x = ExecuteScalarWithDiagnostics(cmd);
                if (x != System.DBNull.Value)
                    return (int)x;
                else
                    return -1;
            }
            finally
            {
                CONN.Close();
            }
        }

        public override int NajdiPosledníZprávuKTcpP(int id)
        {
            SqlConnection CONN = new SqlConnection(ConnectionString);
            try
            {
                CONN.Open();
                SqlCommand cmd = new SqlCommand("SelectPosledniZprava", CONN);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.Add("@TcpPId", System.Data.SqlDbType.Int).Value = id;

                object x = ExecuteScalarWithDiagnostics(cmd);
                if (x != System.DBNull.Value)
                    return (int)x;
                else
                    return -1;
            }
            finally
            {
                CONN.Close();
            }
        }

        public override int NajdiPosledníZprávuKDovozDU(int id)
        {
            SqlConnection CONN = new SqlConnection(ConnectionString);
            try
            {
                CONN.Open();
                SqlCommand cmd = new SqlCommand("SelectPosledniZprava", CONN);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.Add("@DovozDUId", System.Data.SqlDbType.Int).Value = id;
                object x = ExecuteScalarWithDiagnostics(cmd);
                if (x != System.DBNull.Value)
                    return (int)x;
                else
                    return -1;
            }
            finally
            {
                CONN.Close();
            }
        }

        public override int NajdiPosledníZprávuKDDovozZNH(int id)
        {
            SqlConnection CONN = new SqlConnection(ConnectionString);
            try
            {
                CONN.Open();
                SqlCommand cmd = new SqlCommand("SelectPosledniZprava", CONN);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.Add("@DDovozZNHId", System.Data.SqlDbType.Int).Value = id;
                object x = ExecuteScalarWithDiagnostics(cmd);
                if (x != System.DBNull.Value)
                    return (int)x;
                else
                    return -1;
            }
            finally
            {
                CONN.Close();
            }
        }

        public override int NajdiPosledníZprávuKDDovozCP(int id)
        {
            SqlConnection CONN = new SqlConnection(ConnectionString);
            try
            {
                CONN.Open();
                SqlCommand cmd = new SqlCommand("SelectPosledniZprava", CONN);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.Add("@DDovozCPId", System.Data.SqlDbType.Int).Value = id;
                object x = ExecuteScalarWithDiagnostics(cmd);
                if (x != System.DBNull.Value)
                    return (int)x;
                else
                    return -1;
            }
            finally
            {
                CONN.Close();
            }
        }

        public override int NajdiPosledníZprávuKDovozPN(int id)
        {
            SqlConnection CONN = new SqlConnection(ConnectionString);
            try
            {
                CONN.Open();
                SqlCommand cmd = new SqlCommand("SelectPosledniZprava", CONN);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.Add("@DovozPNId", System.Data.SqlDbType.Int).Value = id;
                object x = ExecuteScalarWithDiagnostics(cmd);
                if (x != System.DBNull.Value)
                    return (int)x;
                else
                    return -1;
            }
            finally
            {
                CONN.Close();
            }
        }

        /// <summary>
        /// The NajdiXS... lookups return the Id of the first active row with the given value, or -1
        /// when nothing matches. A null argument is sent as an empty string, so it matches only
        /// rows storing an empty value, never NULL.
        /// </summary>
        public override int NajdiVyvozSLrn(string lrn)
        {
            // The connection is created outside the try and opened inside it, so the finally
            // always has an object to close.
            SqlConnection CONN = new SqlConnection(ConnectionString);
            object id;
            try
            {
                CONN.Open();
                // There is no ORDER BY, so when several active rows share the LRN, ExecuteScalar
                // returns the Id from whichever row the server sends first. Rows with Aktivni
                // other than 1 are never found.
                SqlCommand cmd = new SqlCommand("SELECT Id FROM Vyvoz WHERE LRN = @Lrn AND Aktivni = 1", CONN);
                cmd.Parameters.Add("@Lrn", System.Data.SqlDbType.NVarChar).Value = (object)lrn ?? "";
                // id is assigned inside the try and read only after the finally; an exception here
                // skips the read and propagates.
                id = ExecuteScalarWithDiagnostics(cmd);
            }
            finally
            {
                CONN.Close();
            }
            // ExecuteScalar gives null for no row, hence the null test here instead of DBNull.
            if (id != null) return (int)id;
            return -1;
        }

        public override int NajdiVyvozSMrn(string mrn)
        {
            SqlConnection CONN = new SqlConnection(ConnectionString);
            object id;
            // Here Open is outside the try, so a failed Open leaves nothing to close; the
            // connection is closed only after it opened.
            CONN.Open();
            try
            {
                // Same query shape as NajdiVyvozSLrn, matching the MRN column instead of LRN.
                SqlCommand cmd = new SqlCommand("SELECT Id FROM Vyvoz WHERE MRN = @Mrn AND Aktivni = 1", CONN);
                cmd.Parameters.Add("@Mrn", System.Data.SqlDbType.NVarChar).Value = (object)mrn ?? "";
                id = ExecuteScalarWithDiagnostics(cmd);
            }
            finally
            {
                CONN.Close();
            }
            if (id != null) return (int)id;
            return -1;
        }

        public override int NajdiVyvozSInfo(string info)
        {
            SqlConnection CONN = new SqlConnection(ConnectionString);
            // Opens before the try, as in NajdiVyvozSMrn. The whole Info value must equal info
            // under the column's collation, and no pattern matching is done.
            CONN.Open();
            object id;
            try
            {
                SqlCommand cmd = new SqlCommand("SELECT Id FROM Vyvoz WHERE Info = @Info AND Aktivni = 1", CONN);
                cmd.Parameters.Add("@Info", System.Data.SqlDbType.NVarChar).Value = (object)info ?? "";
                id = ExecuteScalarWithDiagnostics(cmd);
            }
            finally
            {
                CONN.Close();
            }
            if (id != null) return (int)id;
            return -1;
        }

        public override int NajdiDovozCPSInfo(string info)
        {
            SqlConnection CONN = new SqlConnection(ConnectionString);
            CONN.Open();
            object id;
            try
            {
                // This Info lookup has no StavId limit, so unlike NajdiDovozCPSLrn it can return a
                // DovozCP row from the ZV or SO ranges.
                SqlCommand cmd = new SqlCommand("SELECT Id FROM DovozCP WHERE Info = @Info AND Aktivni = 1", CONN);
                cmd.Parameters.Add("@Info", System.Data.SqlDbType.NVarChar).Value = (object)info ?? "";
                id = ExecuteScalarWithDiagnostics(cmd);
            }
            finally
            {
                CONN.Close();
            }
            if (id != null) return (int)id;
            return -1;
        }

        /// <summary>
        /// Only DovozZNH gets a query. For other types the command has no text or connection and
        /// executing it fails.
        /// </summary>
        public override int NajdiDokladSInfo(string info, TypDokladu typDokladu)
        {
            SqlCommand cmd = new SqlCommand();
            SqlConnection CONN = new SqlConnection(ConnectionString);
            CONN.Open();

            try
            {
                // Only this branch gives cmd a query and a connection.
                if (typDokladu == TypDokladu.DovozZNH)
                    cmd = new SqlCommand("SELECT Id FROM DovozZNH WHERE Info = @Info AND Aktivni = 1", CONN);
                // The parameter is added to whichever command cmd holds at this point.
                cmd.Parameters.Add("@Info", System.Data.SqlDbType.NVarChar).Value = (object)info ?? "";

                object id = ExecuteScalarWithDiagnostics(cmd);
                // A matching active DovozZNH row returns its Id; no match gives null from
                // ExecuteScalar and so -1.
                if (id != null) return (int)id;
                else return -1;
            }
            finally
            {
                CONN.Close();
            }

        }

        /// <summary>
        /// Searches the table TcpVydane. Otherwise it follows NajdiVyvozSInfo: exact Info match,
        /// active rows only, first Id or -1.
        /// </summary>
        public override int NajdiTcpVSInfo(string info)
        {
            SqlConnection CONN = new SqlConnection(ConnectionString);
            CONN.Open();
            object id;
            try
            {
                SqlCommand cmd = new SqlCommand("SELECT Id FROM TcpVydane WHERE Info = @Info AND Aktivni = 1", CONN);
                cmd.Parameters.Add("@Info", System.Data.SqlDbType.NVarChar).Value = (object)info ?? "";
                id = ExecuteScalarWithDiagnostics(cmd);
            }
            finally
            {
                CONN.Close();
            }
            if (id != null) return (int)id;
            return -1;
        }

        public override int NajdiVystupSInfo(string info)
        {
            SqlConnection CONN = new SqlConnection(ConnectionString);
            CONN.Open();
            object id;
            try
            {
                // Vystup and VystupEXS are separate tables, so an Info value stored in one is not
                // found by the other's lookup.
                SqlCommand cmd = new SqlCommand("SELECT Id FROM Vystup WHERE Info = @Info AND Aktivni = 1", CONN);
                cmd.Parameters.Add("@Info", System.Data.SqlDbType.NVarChar).Value = (object)info ?? "";
                id = ExecuteScalarWithDiagnostics(cmd);
            }
            finally
            {
                CONN.Close();
            }
            if (id != null) return (int)id;
            return -1;
        }

        public override int NajdiVystupEXSSInfo(string info)
        {
            SqlConnection CONN = new SqlConnection(ConnectionString);
            CONN.Open();
            object id;
            try
            {
                SqlCommand cmd = new SqlCommand("SELECT Id FROM VystupEXS WHERE Info = @Info AND Aktivni = 1", CONN);
                cmd.Parameters.Add("@Info", System.Data.SqlDbType.NVarChar).Value = (object)info ?? "";
                id = ExecuteScalarWithDiagnostics(cmd);
            }
            finally
            {
                CONN.Close();
            }
            if (id != null) return (int)id;
            return -1;
        }

        public override int NajdiVystupEXSSLrn(string lrn)
        {
            SqlConnection CONN = new SqlConnection(ConnectionString);
            object id;
            try
            {
                CONN.Open();
                // This LRN lookup opens inside the try, while its Info and MRN siblings open
                // before it; the returned value is the same either way.
                SqlCommand cmd = new SqlCommand("SELECT Id FROM VystupEXS WHERE LRN = @Lrn AND Aktivni = 1", CONN);
                cmd.Parameters.Add("@Lrn", System.Data.SqlDbType.NVarChar).Value = (object)lrn ?? "";
                id = ExecuteScalarWithDiagnostics(cmd);
            }
            finally
            {
                CONN.Close();
            }
            if (id != null) return (int)id;
            return -1;
        }

        public override int NajdiVystupEXSSMrn(string mrn)
        {
            SqlConnection CONN = new SqlConnection(ConnectionString);
            CONN.Open();
            object id;
            try
            {
                SqlCommand cmd = new SqlCommand("SELECT Id FROM VystupEXS WHERE MRN = @Mrn AND Aktivni = 1", CONN);
                cmd.Parameters.Add("@Mrn", System.Data.SqlDbType.NVarChar).Value = (object)mrn ?? "";
                id = ExecuteScalarWithDiagnostics(cmd);
            }
            finally
            {
                CONN.Close();
            }
            if (id != null) return (int)id;
            return -1;
        }




        public override int NajdiDovozESDSLrn(string lrn)
        {
            SqlConnection CONN = new SqlConnection(ConnectionString);
            object id;
            try
            {
                CONN.Open();
                // Searches DovozESD by LRN; NajdiDovozESDSMrn is the matching lookup by MRN on the
                // same table.
                SqlCommand cmd = new SqlCommand("SELECT Id FROM DovozESD WHERE LRN = @Lrn AND Aktivni = 1", CONN);
                cmd.Parameters.Add("@Lrn", System.Data.SqlDbType.NVarChar).Value = (object)lrn ?? "";
                id = ExecuteScalarWithDiagnostics(cmd);
            }
            finally
            {
                CONN.Close();
            }
            if (id != null) return (int)id;
            return -1;
        }

        /// <summary>
        /// DovozZNH35 shares the DovozZNH table, so both types look up the same rows. Types not
        /// listed leave an empty command, which fails on execution.
        /// </summary>
        public override int NajdiDokladSLrn(string lrn, TypDokladu typDokladu)
        {
            SqlConnection CONN;
            SqlCommand cmd = new SqlCommand();
            CONN = new SqlConnection(ConnectionString);
            try
            {
                CONN.Open();
                // The ifs do not chain with else, but typDokladu equals one value, so at most one
                // query replaces the empty command. ETDO, ETDU and MANIFEST each map to their own
                // table.
                if (typDokladu == TypDokladu.ETDO)
                    cmd = new SqlCommand("SELECT Id FROM ETDO WHERE LRN = @Lrn AND Aktivni = 1", CONN);
                if (typDokladu == TypDokladu.ETDU)
                    cmd = new SqlCommand("SELECT Id FROM ETDU WHERE LRN = @Lrn AND Aktivni = 1", CONN);
                if (typDokladu == TypDokladu.MANIFEST)
                    cmd = new SqlCommand("SELECT Id FROM Manifest WHERE LRN = @Lrn AND Aktivni = 1", CONN);
                if (typDokladu == TypDokladu.DovozZNH)
                    cmd = new SqlCommand("SELECT Id FROM DovozZNH WHERE LRN = @Lrn AND Aktivni = 1", CONN);
                if (typDokladu == TypDokladu.DovozZNH35)
                    cmd = new SqlCommand("SELECT Id FROM DovozZNH WHERE LRN = @Lrn AND Aktivni = 1", CONN);
                // Every query above names its parameter @Lrn, so one Add after the choice serves
                // whichever was picked.
                cmd.Parameters.Add("@Lrn", System.Data.SqlDbType.NVarChar).Value = (object)lrn ?? "";

                object id = ExecuteScalarWithDiagnostics(cmd);
                // Returns the first active Id for the chosen table, or -1 when ExecuteScalar finds
                // no row.
                if (id != null) return (int)id;
                else return -1;
            }
            finally
            {
                CONN.Close();
            }
        }

        public override int NajdiDovozSVPSLrn(string lrn)
        {
            SqlConnection CONN = new SqlConnection(ConnectionString);
            object id;
            try
            {
                CONN.Open();
                // Searches DovozSVP by LRN, active rows only.
                SqlCommand cmd = new SqlCommand("SELECT Id FROM DovozSVP WHERE LRN = @Lrn AND Aktivni = 1", CONN);
                cmd.Parameters.Add("@Lrn", System.Data.SqlDbType.NVarChar).Value = (object)lrn ?? "";
                id = ExecuteScalarWithDiagnostics(cmd);
            }
            finally
            {
                CONN.Close();
            }
            if (id != null) return (int)id;
            return -1;
        }

        public override int NajdiDovozSDSLrn(string lrn)
        {
            SqlConnection CONN = new SqlConnection(ConnectionString);
            object id;
            try
            {
                CONN.Open();
                // Searches DovozSD by LRN with no StavId filter, unlike NajdiDovozSDJCZ, which
                // keeps only some states.
                SqlCommand cmd = new SqlCommand("SELECT Id FROM DovozSD WHERE LRN = @Lrn AND Aktivni = 1", CONN);
                cmd.Parameters.Add("@Lrn", System.Data.SqlDbType.NVarChar).Value = (object)lrn ?? "";
                id = ExecuteScalarWithDiagnostics(cmd);
            }
            finally
            {
                CONN.Close();
            }
            if (id != null) return (int)id;
            return -1;
        }

        /// <summary>
        /// Returns the ids of DovozSD declarations with the given consignment number, restricted to
        /// states 3, 5, 8, 9 and 10, active rows, and a creation time within the given days, oldest
        /// change first.
        /// </summary>
        public override DataTable NajdiDovozSDJCZ(string jcz, DateTime datumOd, DateTime datumDo)
        {
            string Query;
            // RefTableEnabled decides how the consignment number is matched; the state, Aktivni,
            // date and ordering conditions are identical in both branches.
            if (!RefTableEnabled)
            {
                // Without the reference table the number is searched as text inside the stored XML
                // element G44. Single quotes are doubled because the value is put into the SQL
                // text, so O'Brien becomes O''Brien.
                Query = string.Format("SELECT Id FROM DovozSD WHERE Xml like '%<G44>{0}</G44>%' " +
                    "and (StavId=3 or StavId=5 or StavId=8 or StavId=9 or StavId=10 ) and Aktivni=1 " + 
                    "and vytvoreno >= '{1}' and vytvoreno <= '{2}' " +
                    "Order by NaposledyUpraveno", (jcz ?? "").Replace("'", "''"), datumOd.ToString("yyyyMMdd 00:00:00.0"), datumDo.ToString("yyyyMMdd 23:59:59.999"));
            }
            else
            {
                // With the reference table enabled, the match condition comes from
                // SelectInRefTable with the consignment number in the filter; jcz fills {0}, which
                // is used only if that condition contains it.
                var filter = new Filtr { CisloZasilky = jcz };
                // SelectInRefTable builds the match condition for DovozSD from the filter, so how
                // CisloZasilky is compared depends on that method, not on this query.
                Query = string.Format("SELECT Id FROM DovozSD WHERE " + SelectInRefTable(TypDokladu.DovozSD, filter) +
                    " and (StavId=3 or StavId=5 or StavId=8 or StavId=9 or StavId=10 ) and Aktivni=1 " +
                    "and vytvoreno >= '{1}' and vytvoreno <= '{2}' " +
                    "Order by NaposledyUpraveno", jcz, datumOd.ToString("yyyyMMdd 00:00:00.0"), datumDo.ToString("yyyyMMdd 23:59:59.999"));
            }
            // NactiSeznamId receives finished SQL text with no bound parameters, so every value is
            // already inside Query.
            return NactiSeznamId(Query);
        }

        public override int NajdiDovozCPSLrn(string lrn)
        {
            SqlConnection CONN = new SqlConnection(ConnectionString);
            object id;
            try
            {
                CONN.Open();
                // DovozCP holds several kinds of declaration told apart by StavId: below 30 for
                // this lookup, 30 to 49 for ZV, and 50 or more for SO.
                SqlCommand cmd = new SqlCommand("SELECT Id FROM DovozCP WHERE LRN = @Lrn AND Aktivni = 1 AND StavId < 30", CONN);
                // Active rows with StavId 0 to 29 qualify; e.g. a row in state 31 with this LRN is
                // skipped here and found by NajdiDovozZVSLrn instead.
                cmd.Parameters.Add("@Lrn", System.Data.SqlDbType.NVarChar).Value = (object)lrn ?? "";
                id = ExecuteScalarWithDiagnostics(cmd);
            }
            finally
            {
                CONN.Close();
            }
            if (id != null) return (int)id;
            return -1;
        }

        public override int NajdiDovozCPSPoznamka(string poznamka)
        {
            SqlConnection CONN = new SqlConnection(ConnectionString);
            object id;
            try
            {
                CONN.Open();
                // Matches on the note text, restricted to states below 30 like the other DovozCP
                // lookups.
                SqlCommand cmd = new SqlCommand("SELECT Id FROM DovozCP WHERE Poznamka = @Poznamka AND Aktivni = 1 AND StavId < 30", CONN);
                // A null note is sent as an empty string, so it finds only rows whose Poznamka is
                // empty.
                cmd.Parameters.Add("@Poznamka", System.Data.SqlDbType.NVarChar).Value = (object)poznamka ?? "";
                id = ExecuteScalarWithDiagnostics(cmd);
            }
            finally
            {
                CONN.Close();
            }
            if (id != null) return (int)id;
            return -1;
        }

        public override int NajdiDovozZVSLrn(string lrn)
        {
            SqlConnection CONN = new SqlConnection(ConnectionString);
            object id;
            try
            {
                CONN.Open();
                // States 30 to 49 of DovozCP belong to the ZV lookup.
                SqlCommand cmd = new SqlCommand("SELECT Id FROM DovozCP WHERE LRN = @Lrn AND Aktivni = 1  AND StavId > 29 AND StavId < 50", CONN);
                // StavId > 29 AND StavId < 50 admits states 30 through 49 inclusive, the range
                // that lies between the CP and SO lookups.
                cmd.Parameters.Add("@Lrn", System.Data.SqlDbType.NVarChar).Value = (object)lrn ?? "";
                id = ExecuteScalarWithDiagnostics(cmd);
            }
            finally
            {
                CONN.Close();
            }
            if (id != null) return (int)id;
            return -1;
        }

        public override int NajdiDovozSOSLrn(string lrn)
        {
            SqlConnection CONN = new SqlConnection(ConnectionString);
            object id;
            try
            {
                CONN.Open();
                // States 50 and above of DovozCP belong to the SO lookup.
                SqlCommand cmd = new SqlCommand("SELECT Id FROM DovozCP WHERE LRN = @Lrn AND Aktivni = 1  AND StavId > 49", CONN);
                // StavId > 49 has no upper bound, so every state from 50 up counts as SO.
                cmd.Parameters.Add("@Lrn", System.Data.SqlDbType.NVarChar).Value = (object)lrn ?? "";
                id = ExecuteScalarWithDiagnostics(cmd);
            }
            finally
            {
                CONN.Close();
            }
            if (id != null) return (int)id;
            return -1;
        }

        public override int NajdiDovozESDSMrn(string mrn)
        {
            SqlConnection CONN = new SqlConnection(ConnectionString);
            object id;
            try
            {
                CONN.Open();
                // Searches DovozESD by MRN; the first active match is returned, or -1.
                SqlCommand cmd = new SqlCommand("SELECT Id FROM DovozESD WHERE MRN = @Mrn AND Aktivni = 1", CONN);
                cmd.Parameters.Add("@Mrn", System.Data.SqlDbType.NVarChar).Value = (object)mrn ?? "";
                id = ExecuteScalarWithDiagnostics(cmd);
            }
            finally
            {
                CONN.Close();
            }
            if (id != null) return (int)id;
            return -1;
        }

        /// <summary>
        /// Same type mapping as NajdiDokladSLrn, here matching on MRN.
        /// </summary>
        public override int NajdiDokladSMrn(string mrn, TypDokladu typDokladu)
        {
            SqlConnection CONN;
            SqlCommand cmd = new SqlCommand();
            CONN = new SqlConnection(ConnectionString);
            try
            {
                CONN.Open();
                if (typDokladu == TypDokladu.ETDO)
                    cmd = new SqlCommand("SELECT Id FROM ETDO WHERE MRN = @Mrn AND Aktivni = 1", CONN);
                if (typDokladu == TypDokladu.ETDU)
                    cmd = new SqlCommand("SELECT Id FROM ETDU WHERE MRN = @Mrn AND Aktivni = 1", CONN);
                if (typDokladu == TypDokladu.MANIFEST)
                    cmd = new SqlCommand("SELECT Id FROM Manifest WHERE MRN = @Mrn AND Aktivni = 1", CONN);
                if (typDokladu == TypDokladu.DovozZNH)
                    cmd = new SqlCommand("SELECT Id FROM DovozZNH WHERE MRN = @Mrn AND Aktivni = 1", CONN);
                if (typDokladu == TypDokladu.DovozZNH35)
                    cmd = new SqlCommand("SELECT Id FROM DovozZNH WHERE MRN = @Mrn AND Aktivni = 1", CONN);
                // All five queries name their parameter @Mrn, so a single Add serves the one
                // chosen.
                cmd.Parameters.Add("@Mrn", System.Data.SqlDbType.NVarChar).Value = (object)mrn ?? "";

                object id = ExecuteScalarWithDiagnostics(cmd);
                if (id != null) return (int)id;
                else return -1;
            }
            finally
            {
                CONN.Close();
            }
        }

        public override int NajdiDovozSVPSMrn(string mrn)
        {
            SqlConnection CONN = new SqlConnection(ConnectionString);
            CONN.Open();
            object id;
            try
            {
                // Searches DovozSVP by MRN; Open runs before the try, so a failed Open leaves
                // nothing to close.
                SqlCommand cmd = new SqlCommand("SELECT Id FROM DovozSVP WHERE MRN = @Mrn AND Aktivni = 1", CONN);
                cmd.Parameters.Add("@Mrn", System.Data.SqlDbType.NVarChar).Value = (object)mrn ?? "";
                id = ExecuteScalarWithDiagnostics(cmd);
            }
            finally
            {
                CONN.Close();
            }
            if (id != null) return (int)id;
            return -1;
        }

        public override int NajdiDovozSDSMrn(string mrn)
        {
            SqlConnection CONN = new SqlConnection(ConnectionString);
            CONN.Open();
            object id;
            try
            {
                // Searches DovozSD by MRN with no StavId filter.
                SqlCommand cmd = new SqlCommand("SELECT Id FROM DovozSD WHERE MRN = @Mrn AND Aktivni = 1", CONN);
                cmd.Parameters.Add("@Mrn", System.Data.SqlDbType.NVarChar).Value = (object)mrn ?? "";
                id = ExecuteScalarWithDiagnostics(cmd);
            }
            finally
            {
                CONN.Close();
            }
            if (id != null) return (int)id;
            return -1;
        }

        public override int NajdiDovozCPSMrn(string mrn)
        {
            SqlConnection CONN = new SqlConnection(ConnectionString);
            CONN.Open();
            object id;
            try
            {
                // Same state range as NajdiDovozCPSLrn, so a CP lookup by MRN never returns a ZV
                // or SO row.
                SqlCommand cmd = new SqlCommand("SELECT Id FROM DovozCP WHERE MRN = @Mrn AND Aktivni = 1 AND StavId < 30", CONN);
                cmd.Parameters.Add("@Mrn", System.Data.SqlDbType.NVarChar).Value = (object)mrn ?? "";
                id = ExecuteScalarWithDiagnostics(cmd);
            }
            finally
            {
                CONN.Close();
            }
            // With no active row in states 0 to 29 for this MRN, ExecuteScalar returns null and -1
            // is returned.
            if (id != null) return (int)id;
            return -1;
        }

        public override int NajdiDovozZVSMrn(string mrn)
        {
            SqlConnection CONN = new SqlConnection(ConnectionString);
            CONN.Open();
            object id;
            try
            {
                // Same 30 to 49 range as NajdiDovozZVSLrn.
                SqlCommand cmd = new SqlCommand("SELECT Id FROM DovozCP WHERE MRN = @Mrn AND Aktivni = 1 AND StavId > 29 AND StavId < 50", CONN);
                cmd.Parameters.Add("@Mrn", System.Data.SqlDbType.NVarChar).Value = (object)mrn ?? "";
                id = ExecuteScalarWithDiagnostics(cmd);
            }
            finally
            {
                CONN.Close();
            }
            // A ZV lookup returns -1 for an MRN whose only active rows lie in the CP or SO ranges.
            if (id != null) return (int)id;
            return -1;
        }

        public override int NajdiDovozSOSMrn(string mrn)
        {
            SqlConnection CONN = new SqlConnection(ConnectionString);
            CONN.Open();
            object id;
            try
            {
                // Same lower bound of 50 as NajdiDovozSOSLrn.
                SqlCommand cmd = new SqlCommand("SELECT Id FROM DovozCP WHERE MRN = @Mrn AND Aktivni = 1 AND StavId > 49", CONN);
                cmd.Parameters.Add("@Mrn", System.Data.SqlDbType.NVarChar).Value = (object)mrn ?? "";
                id = ExecuteScalarWithDiagnostics(cmd);
            }
            finally
            {
                CONN.Close();
            }
            // Returns the matched SO Id; with no active row at state 50 or above, the scalar is
            // null and -1 is returned.
            if (id != null) return (int)id;
            return -1;
        }

    }

}

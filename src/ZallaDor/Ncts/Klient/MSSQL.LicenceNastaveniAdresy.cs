/*
 * Implements SQL Server storage for licence session bookkeeping, key/value rows in the Nastaveni
 * table, and records for addresses, time-stamp filters, subject IDs and approved codes. Each
 * method builds its own SqlConnection from ConnectionString, runs one command (mostly through
 * ExecuteNonQueryWithDiagnostics or ExecuteScalarWithDiagnostics) and closes the connection again,
 * so calls share no connection state and need no set order. The licence methods turn every
 * exception into -1, the settings methods into null or false, and OvěřLogin wraps query errors in
 * ApplicationException; the other methods let exceptions reach the caller. Insert methods return
 * the new Id, which they read from an output parameter after execution.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ZallaDor.Ncts.Tps;

namespace ZallaDor.Ncts.Klient;

public partial class MSSQL : Databáze
{
    public override int ZaznamenejLicenceHeartbeat(long sessionId, Guid idempotencyKey)
    {
        // This outer try also covers building the connection and parameters, so a failure at any
        // step becomes -1.
        try
        {
            var conn = new SqlConnection(ConnectionString);
            var cmd = new SqlCommand("sp_Licence_ZaznamenejHeartbeat", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@SessionId", SqlDbType.BigInt).Value = sessionId;
            cmd.Parameters.Add("@IdempotencyKey", SqlDbType.UniqueIdentifier).Value = idempotencyKey;
            cmd.Parameters.Add("@Vysledek", SqlDbType.Int).Direction = ParameterDirection.Output;
            try
            {
                conn.Open();
                ExecuteNonQueryWithDiagnostics(cmd);
                // The output value is read before the finally block closes the connection; the
                // return value is already computed when Close runs.
                return (int)cmd.Parameters["@Vysledek"].Value;
            }
            finally
            {
                // Runs on both success and failure, so the connection is closed before the outer
                // catch produces -1.
                conn.Close();
            }
        }
        catch
        {
            return -1;
        }
    }

    public override int UkonciLicenceRelaci(long sessionId, string duvod)
    {
        try
        {
            var conn = new SqlConnection(ConnectionString);
            var cmd = new SqlCommand("sp_Licence_UkonciRelaci", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@SessionId", SqlDbType.BigInt).Value = sessionId;
            cmd.Parameters.Add("@Duvod", SqlDbType.NVarChar, 200).Value = (object)duvod ?? DBNull.Value;
            cmd.Parameters.Add("@Vysledek", SqlDbType.Int).Direction = ParameterDirection.Output;
            try
            {
                conn.Open();
                ExecuteNonQueryWithDiagnostics(cmd);
                return (int)cmd.Parameters["@Vysledek"].Value;
            }
            finally
            {
                conn.Close();
            }
        }
        catch
        {
            return -1;
        }
    }

    public override long ZahajLicencePouzitiModulu(long sessionId, string modulKod, Guid idempotencyKey)
    {
        try
        {
            var conn = new SqlConnection(ConnectionString);
            var cmd = new SqlCommand("sp_Licence_ZahajPouzitiModulu", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@SessionId", SqlDbType.BigInt).Value = sessionId;
            cmd.Parameters.Add("@ModulKod", SqlDbType.NVarChar, 30).Value = modulKod;
            cmd.Parameters.Add("@IdempotencyKey", SqlDbType.UniqueIdentifier).Value = idempotencyKey;
            cmd.Parameters.Add("@PouzitiModuluId", SqlDbType.BigInt).Direction = ParameterDirection.Output;
            try
            {
                conn.Open();
                ExecuteNonQueryWithDiagnostics(cmd);
                return (long)cmd.Parameters["@PouzitiModuluId"].Value;
            }
            finally
            {
                conn.Close();
            }
        }
        catch
        {
            return -1;
        }
    }

    public override int UkonciLicencePouzitiModulu(long sessionId, string modulKod)
    {
        try
        {
            var conn = new SqlConnection(ConnectionString);
            var cmd = new SqlCommand("sp_Licence_UkonciPouzitiModulu", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@SessionId", SqlDbType.BigInt).Value = sessionId;
            cmd.Parameters.Add("@ModulKod", SqlDbType.NVarChar, 30).Value = modulKod;
            cmd.Parameters.Add("@Vysledek", SqlDbType.Int).Direction = ParameterDirection.Output;
            try
            {
                conn.Open();
                ExecuteNonQueryWithDiagnostics(cmd);
                return (int)cmd.Parameters["@Vysledek"].Value;
            }
            finally
            {
                conn.Close();
            }
        }
        catch
        {
            return -1;
        }
    }

    public override int OznacExpirovaneLicenceRelace()
    {
        try
        {
            var conn = new SqlConnection(ConnectionString);
            var cmd = new SqlCommand("sp_Licence_OznacExpirovaneRelace", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@PocetOznacenych", SqlDbType.Int).Direction = ParameterDirection.Output;
            try
            {
                conn.Open();
                ExecuteNonQueryWithDiagnostics(cmd);
                return (int)cmd.Parameters["@PocetOznacenych"].Value;
            }
            finally
            {
                conn.Close();
            }
        }
        catch
        {
            return -1;
        }
    }

    /// <summary>
    /// Has no catch, so database errors reach the caller, but only after the finally block has
    /// closed the connection.
    /// </summary>
    public override string NačtiVerziDatabáze()
    {
        SqlConnection conn = new(ConnectionString);
        string sql = "SELECT Hodnota FROM Nastaveni WHERE Klic = 'DatabazeVerze'";
        SqlCommand cmd = new(sql, conn);
        object verze;
        try
        {
            conn.Open();

            verze = ExecuteScalarWithDiagnostics(cmd);
        }
        finally
        {
            conn.Close();
        }
        // The cast runs after the connection is closed. A null result (no matching row) casts to
        // null, and a non-string object such as DBNull makes the cast throw InvalidCastException.
        return (string)verze;
    }

    /// <summary>
    /// Works like NačtiVerziDatabáze, but reads the CiselnikyVerze key.
    /// </summary>
    public override string NačtiVerziČíselníků()
    {
        SqlConnection conn = new(ConnectionString);
        string sql = "SELECT Hodnota FROM Nastaveni WHERE Klic = 'CiselnikyVerze'";
        SqlCommand cmd = new(sql, conn);
        object verze;
        try
        {
            conn.Open();

            verze = ExecuteScalarWithDiagnostics(cmd);
        }
        finally
        {
            conn.Close();
        }
        return (string)verze;
    }

    /// <summary>
    /// Upserts the CiselnikyVerze row with two statements: an UPDATE, then an INSERT only if the
    /// update reports zero rows. Errors are logged and returned as false instead of thrown.
    /// </summary>
    public override bool UložVerziČíselníků(string verze)
    {
        SqlConnection conn = new(ConnectionString);
        string sql = "UPDATE Nastaveni SET Hodnota = @verze WHERE Klic = 'CiselnikyVerze'";
        SqlCommand cmd = new(sql, conn);
        cmd.Parameters.AddWithValue("@verze", verze);
        try
        {
            conn.Open();

            // A zero result from the update is taken to mean that no CiselnikyVerze row exists
            // yet.
            if (ExecuteNonQueryWithDiagnostics(cmd) == 0)
            {
                // Changing only CommandText keeps the Parameters collection, so the INSERT reuses
                // the @verze parameter added for the UPDATE.
                cmd.CommandText = "INSERT INTO Nastaveni (Klic, Hodnota) VALUES ('CiselnikyVerze', @verze)";
                _ = ExecuteNonQueryWithDiagnostics(cmd);
            }
            return true;
        }
        catch (Exception ex)
        {
            ZallaDor.Common.Log.Write("Chyba při ukládání verze číselníků: " + ex.ToString());
            return false;
        }
        finally
        {
            conn.Close();
        }
    }

    /// <summary>
    /// Returns the value for a key as a string, or null when there is no row or any exception
    /// occurs. A DBNull Hodnota comes back as an empty string, because DBNull.ToString returns
    /// String.Empty. This method calls ExecuteScalar directly rather than the diagnostics wrapper.
    /// </summary>
    public override string ReadSettings(string key)
    {
        using SqlConnection conn = new(ConnectionString);
        string sql = "SELECT Hodnota FROM Nastaveni WHERE Klic = @key";
        using SqlCommand cmd = new(sql, conn);
        cmd.Parameters.AddWithValue("@key", key);
        try
        {
            conn.Open();
            object result = cmd.ExecuteScalar();
            if (result != null)
            {
                return result.ToString();
            }
        }
        catch (Exception)
        {
        }
        return null;
    }

    /// <summary>
    /// Sends one batch that updates the key if it exists and inserts it otherwise. Returns true
    /// when the reported affected-row count is above zero; for an existing key the UPDATE normally
    /// affects 1 row, so the result is true. Exceptions return false.
    /// </summary>
    public override bool WriteSettings(string key, string value)
    {
        int pocetřádek = 0;
        using SqlConnection conn = new(ConnectionString);
        try
        {
            string sql = @"
                        IF EXISTS (SELECT 1 FROM Nastaveni WHERE Klic = @key)
                            UPDATE Nastaveni SET Hodnota = @value WHERE Klic = @key;
                        ELSE
                            INSERT INTO Nastaveni (Klic, Hodnota) VALUES (@key, @value);";
            // The connection opens before the command is created. The using declaration on the
            // next line ends with a semicolon, so the braces below form an ordinary block, and the
            // command is disposed when the try block ends.
            conn.Open();
            using SqlCommand cmd = new(sql, conn);
            {
                cmd.Parameters.AddWithValue("@key", key);
                cmd.Parameters.AddWithValue("@value", value);
                pocetřádek = ExecuteNonQueryWithDiagnostics(cmd);

            }

            return pocetřádek > 0;
        }
        catch (Exception)
        {
            // The using declaration still disposes the connection when this catch returns false.
            return false;
        }
    }

    /// <summary>
    /// Inserts an address through InsertAdresar and writes the generated Id back into the caller's
    /// variable. Because a is passed by ref, the assignment reaches the caller even if Adresa is a
    /// value type. NázevJméno is required, and every optional text field is sent as DBNull when
    /// null.
    /// </summary>
    public override void PřidejAdresu(ref Adresa a)
    {
        if (a.NázevJméno == null)
            throw new System.ArgumentNullException("a.NázevJméno", "Atribut NázevJméno přidávané adresy nesmí být null.");

        SqlConnection conn = new(ConnectionString);
        SqlCommand cmd = new("InsertAdresar", conn);
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.Parameters.Add("@Id", SqlDbType.Int).Direction = ParameterDirection.Output;
        // No size is given for these VarChar parameters, so SqlClient infers each size from the
        // value supplied.
        cmd.Parameters.Add("@NazevJmeno", SqlDbType.VarChar).Value = a.NázevJméno;
        cmd.Parameters.Add("@Ulice", SqlDbType.VarChar).Value = (object)a.Ulice ?? DBNull.Value;
        cmd.Parameters.Add("@PSC", SqlDbType.VarChar).Value = (object)a.PSČ ?? DBNull.Value;
        cmd.Parameters.Add("@Mesto", SqlDbType.VarChar).Value = (object)a.Město ?? DBNull.Value;
        cmd.Parameters.Add("@Stat", SqlDbType.VarChar).Value = (object)a.Stát ?? DBNull.Value;
        cmd.Parameters.Add("@TIN", SqlDbType.VarChar).Value = (object)a.TIN ?? DBNull.Value;
        cmd.Parameters.Add("@DIC", SqlDbType.VarChar).Value = (object)a.DIC ?? DBNull.Value;
        cmd.Parameters.Add("@Tel", SqlDbType.VarChar).Value = (object)a.Tel ?? DBNull.Value;
        cmd.Parameters.Add("@Fax", SqlDbType.VarChar).Value = (object)a.Fax ?? DBNull.Value;
        cmd.Parameters.Add("@Email", SqlDbType.VarChar).Value = (object)a.Email ?? DBNull.Value;
        cmd.Parameters.Add("@Pozn", SqlDbType.VarChar).Value = (object)a.Pozn ?? DBNull.Value;
        cmd.Parameters.Add("@PocitatZDPH", SqlDbType.Bit).Value = (object)a.PocitatZDPH;
        cmd.Parameters.Add("@PocitatVDPH", SqlDbType.Bit).Value = (object)a.PocitatVDPH;
        cmd.Parameters.Add("@Osoba", SqlDbType.VarChar).Value = (object)a.Osoba ?? DBNull.Value;
        try
        {
            conn.Open();
            ExecuteNonQueryWithDiagnostics(cmd);
            // The new Id is read before the connection closes. If the procedure leaves it null,
            // the cast throws and the exception reaches the caller.
            a.Id = (int)cmd.Parameters["@Id"].Value;
        }
        finally
        {
            conn.Close();
        }
    }

    /// <summary>
    /// Updates an existing address through UpdateAdresar, sending the same fields as PřidejAdresu
    /// plus the Id as input. An Id of -1 is refused; -1 is also the value NajdiAdresusTIN assigns
    /// when the Id column is null.
    /// </summary>
    public override void UpravAdresu(Adresa a)
    {
        if (a.Id == -1)
            throw new System.ArgumentException("Atribut Id upravovavné adresy musí mít nezápornou hodnotu.", "a.Id");
        if (a.NázevJméno == null)
            throw new System.ArgumentNullException("a.NázevJméno", "Atribut NázevJméno upravované adresy nesmí být null.");

        SqlConnection conn = new(ConnectionString);
        SqlCommand cmd = new("UpdateAdresar", conn);
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.Parameters.Add("@Id", SqlDbType.Int).Value = a.Id;
        cmd.Parameters.Add("@NazevJmeno", SqlDbType.VarChar).Value = a.NázevJméno;
        cmd.Parameters.Add("@Ulice", SqlDbType.VarChar).Value = (object)a.Ulice ?? DBNull.Value;
        cmd.Parameters.Add("@PSC", SqlDbType.VarChar).Value = (object)a.PSČ ?? DBNull.Value;
        cmd.Parameters.Add("@Mesto", SqlDbType.VarChar).Value = (object)a.Město ?? DBNull.Value;
        cmd.Parameters.Add("@Stat", SqlDbType.VarChar).Value = (object)a.Stát ?? DBNull.Value;
        cmd.Parameters.Add("@TIN", SqlDbType.VarChar).Value = (object)a.TIN ?? DBNull.Value;
        cmd.Parameters.Add("@DIC", SqlDbType.VarChar).Value = (object)a.DIC ?? DBNull.Value;
        cmd.Parameters.Add("@Tel", SqlDbType.VarChar).Value = (object)a.Tel ?? DBNull.Value;
        cmd.Parameters.Add("@Fax", SqlDbType.VarChar).Value = (object)a.Fax ?? DBNull.Value;
        cmd.Parameters.Add("@Email", SqlDbType.VarChar).Value = (object)a.Email ?? DBNull.Value;
        cmd.Parameters.Add("@Pozn", SqlDbType.VarChar).Value = (object)a.Pozn ?? DBNull.Value;
        cmd.Parameters.Add("@PocitatZDPH", SqlDbType.Bit).Value = (object)a.PocitatZDPH;
        cmd.Parameters.Add("@PocitatVDPH", SqlDbType.Bit).Value = (object)a.PocitatVDPH;
        cmd.Parameters.Add("@Osoba", SqlDbType.VarChar).Value = (object)a.Osoba ?? DBNull.Value;
        try
        {
            conn.Open();
            ExecuteNonQueryWithDiagnostics(cmd);
        }
        finally
        {
            conn.Close();
        }
    }

    /// <summary>
    /// Looks up addresses by TIN and maps only the first returned row; if several rows match, the
    /// rest are ignored. With no match, the method returns the freshly constructed Adresa rather
    /// than null, so callers must check its fields to detect a miss.
    /// </summary>
    public override Adresa NajdiAdresusTIN(string TIN)
    {
        Adresa adr = new Adresa();
        SqlConnection conn = new SqlConnection(ConnectionString);
        SqlDataAdapter da = new SqlDataAdapter("Select * From Adresar Where TIN=@TIN", conn);
        da.SelectCommand.Parameters.Add("@TIN", SqlDbType.VarChar).Value = TIN;
        DataTable table = new();
        try
        {
            conn.Open();
            da.Fill(table);
        }
        finally
        {
            conn.Close();
        }

        // Mapping runs after the connection is closed, because the DataTable already holds the
        // rows in memory.
        if (table.Rows.Count > 0)
        {
            DataRow r = table.Rows[0];
            // A null Id column maps to -1, the same marker that UpravAdresu refuses.
            adr.Id = r["Id"] != DBNull.Value ? (int)r["Id"] : -1;
            adr.NázevJméno = r["NazevJmeno"].ToString();
            // The DataRow indexer returns DBNull.Value rather than null for a null column, so
            // these checks always pass, and a null column becomes an empty string through
            // DBNull.ToString.
            adr.Ulice = r["Ulice"] != null ? r["Ulice"].ToString() : null;
            adr.Město = r["Mesto"] != null ? r["Mesto"].ToString() : null;
            adr.PSČ = r["PSC"] != null ? r["PSC"].ToString() : null;
            adr.Stát = r["Stat"] != null ? r["Stat"].ToString() : null;
            adr.TIN = r["TIN"] != null ? r["TIN"].ToString() : null;
            adr.DIC = r["DIC"] != null ? r["DIC"].ToString() : null;
            adr.Tel = r["Tel"] != null ? r["Tel"].ToString() : null;
            adr.Fax = r["Fax"] != null ? r["Fax"].ToString() : null;
            adr.Email = r["Email"] != null ? r["Email"].ToString() : null;
            adr.Pozn = r["Pozn"] != null ? r["Pozn"].ToString() : null;
            adr.Osoba = r["Osoba"] != null ? r["Osoba"].ToString() : null;
            // Null flag columns default to false; a non-null value is unboxed as bool.
            adr.PocitatZDPH = r["PocitatZDPH"] != DBNull.Value ? (bool)r["PocitatZDPH"] : false;
            adr.PocitatVDPH = r["PocitatVDPH"] != DBNull.Value ? (bool)r["PocitatVDPH"] : false;
        }

        return adr;
    }

    /// <summary>
    /// Deletes the address row with the given Id. The id is an int, so the concatenated SQL
    /// contains only a number. An Id with no matching row deletes nothing and raises no error here.
    /// </summary>
    public override void SmažAdresu(int id)
    {
        SqlConnection conn = new(ConnectionString);
        SqlCommand cmd = new("DELETE FROM Adresar WHERE Id = " + id.ToString(), conn);
        try
        {
            conn.Open();
            ExecuteNonQueryWithDiagnostics(cmd);
        }
        finally
        {
            conn.Close();
        }
    }

    /// <summary>
    /// Inserts a time-stamp filter entry through InsertCasovaRazitkaFiltr and writes the generated
    /// Id back through the ref parameter. EORI is required; Messages is passed unchanged, without
    /// the DBNull substitution used for optional address fields.
    /// </summary>
    public override void PřidejTSFilter(ref TSFilter f)
    {
        if (f.EORI == null)
            throw new System.ArgumentNullException("f.EORI", "Atribut EORI položky filtru nesmí být null.");

        SqlConnection conn = new(ConnectionString);
        SqlCommand cmd = new("InsertCasovaRazitkaFiltr", conn);
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.Parameters.Add("@Id", SqlDbType.Int).Direction = ParameterDirection.Output;
        cmd.Parameters.Add("@EORI", SqlDbType.VarChar).Value = f.EORI;
        cmd.Parameters.Add("@Messages", SqlDbType.VarChar).Value = f.Messages;
        try
        {
            conn.Open();
            ExecuteNonQueryWithDiagnostics(cmd);
            f.Id = (int)cmd.Parameters["@Id"].Value;
        }
        finally
        {
            conn.Close();
        }
    }

    /// <summary>
    /// Updates a filter entry through UpdateCasovaRazitkaFiltr. An Id of -1 and a null EORI are
    /// refused before any connection is opened.
    /// </summary>
    public override void UpravTSFilter(TSFilter f)
    {
        if (f.Id == -1)
            throw new System.ArgumentException("Atribut Id upravovavné položky filtru musí mít nezápornou hodnotu.", "a.Id");
        if (f.EORI == null)
            throw new System.ArgumentNullException("f.EORI", "Atribut EORI položky filtru nesmí být null.");

        SqlConnection conn = new(ConnectionString);
        SqlCommand cmd = new("UpdateCasovaRazitkaFiltr", conn);
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.Parameters.Add("@Id", SqlDbType.Int).Value = f.Id;
        cmd.Parameters.Add("@EORI", SqlDbType.VarChar).Value = f.EORI;
        cmd.Parameters.Add("@Messages", SqlDbType.VarChar).Value = f.Messages;
        try
        {
            conn.Open();
            ExecuteNonQueryWithDiagnostics(cmd);
        }
        finally
        {
            conn.Close();
        }
    }

    /// <summary>
    /// Deletes the filter row with the given Id, using the same number-only concatenation as
    /// SmažAdresu.
    /// </summary>
    public override void SmažTSFilter(int id)
    {
        SqlConnection conn = new(ConnectionString);
        SqlCommand cmd = new("DELETE FROM CasovaRazitkaFiltr WHERE Id = " + id.ToString(), conn);
        try
        {
            conn.Open();
            ExecuteNonQueryWithDiagnostics(cmd);
        }
        finally
        {
            conn.Close();
        }
    }

    /// <summary>
    /// Returns true when an active user with this login exists. The comparison uses the Czech_CI_AI
    /// collation, so it ignores case and accents. A null login is sent as an empty string.
    /// </summary>
    public override bool OvěřLogin(string login)
    {
        bool existuje = false;
        SqlConnection conn = new(ConnectionString);
        try
        {
            conn.Open();
            SqlCommand cmd = new("SELECT Id FROM Uzivatel WHERE Aktivni = 1 AND Login = @login COLLATE Czech_CI_AI", conn);
            cmd.Parameters.AddWithValue("@login", (object)login ?? string.Empty);
            try
            {
                // ExecuteScalar yields null when no row matches, so any returned Id counts as a
                // match. Only query errors are wrapped in ApplicationException; a failure in
                // conn.Open above reaches the caller unwrapped.
                existuje = ExecuteScalarWithDiagnostics(cmd) != null;
            }
            catch (Exception ex)
            {
                throw new ApplicationException("MSSQL.OvěřLogin: Nepodařilo se zjistit zda-li uživatel existuje.", ex);
            }
        }
        finally
        {
            conn.Close();
        }
        return existuje;
    }

    /// <summary>
    /// Inserts a subject-ID record through InsertIdSubjektu and returns the generated Id.
    /// idSubjektu and čísloJednacíhoPovolení are required; kódovéČíslo is passed as given, while
    /// poznámka and pracoviste become DBNull when null.
    /// </summary>
    public override int PřidejIdSubjektu(string idSubjektu, string čísloJednacíhoPovolení, string kódovéČíslo, string poznámka, string pracoviste)
    {
        if (idSubjektu == null)
            throw new System.ArgumentNullException("idSubjektu", "Parametr idSubjektu nesmí být null.");
        if (čísloJednacíhoPovolení == null)
            throw new System.ArgumentNullException("čísloJednacíhoPovolení", "Parametr čísloJednacíhoPovolení nesmí být null.");

        int Id;
        SqlConnection conn = new(ConnectionString);
        SqlCommand cmd = new("InsertIdSubjektu", conn);
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.Parameters.Add("@Id", SqlDbType.Int).Direction = ParameterDirection.Output;
        cmd.Parameters.Add("@IdSubjektu", SqlDbType.VarChar).Value = idSubjektu;
        cmd.Parameters.Add("@CisloJednacihoPovoleni", SqlDbType.VarChar).Value = čísloJednacíhoPovolení;
        cmd.Parameters.Add("@KodoveCislo", SqlDbType.VarChar).Value = kódovéČíslo;
        cmd.Parameters.Add("@Poznamka", SqlDbType.VarChar).Value = (object)poznámka ?? DBNull.Value;
        cmd.Parameters.Add("@Pracoviste", SqlDbType.VarChar).Value = (object)pracoviste ?? DBNull.Value;
        try
        {
            conn.Open();
            ExecuteNonQueryWithDiagnostics(cmd);
            // The Id is copied to a local inside the try block, so it is returned only after the
            // finally block has closed the connection.
            Id = (int)cmd.Parameters["@Id"].Value;
        }
        finally
        {
            conn.Close();
        }
        return Id;
    }

    /// <summary>
    /// Updates the subject-ID row with the given id, using the same required-argument checks as
    /// PřidejIdSubjektu. The id itself is not checked here before the call.
    /// </summary>
    public override void UpravIdSubjektu(int id, string idSubjektu, string čísloJednacíhoPovolení, string kódovéČíslo, string poznámka, string pracoviste)
    {
        if (idSubjektu == null)
            throw new System.ArgumentNullException("idSubjektu", "Parametr idSubjektu nesmí být null.");
        if (čísloJednacíhoPovolení == null)
            throw new System.ArgumentNullException("čísloJednacíhoPovolení", "Parametr čísloJednacíhoPovolení nesmí být null.");

        SqlConnection conn = new(ConnectionString);
        SqlCommand cmd = new("UpdateIdSubjektu", conn);
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.Parameters.Add("@Id", SqlDbType.Int).Value = id;
        cmd.Parameters.Add("@IdSubjektu", SqlDbType.VarChar).Value = idSubjektu;
        cmd.Parameters.Add("@CisloJednacihoPovoleni", SqlDbType.VarChar).Value = čísloJednacíhoPovolení;
        cmd.Parameters.Add("@KodoveCislo", SqlDbType.VarChar).Value = kódovéČíslo;
        cmd.Parameters.Add("@Poznamka", SqlDbType.VarChar).Value = (object)poznámka ?? DBNull.Value;
        cmd.Parameters.Add("@Pracoviste", SqlDbType.VarChar).Value = (object)pracoviste ?? DBNull.Value;
        try
        {
            conn.Open();
            ExecuteNonQueryWithDiagnostics(cmd);
        }
        finally
        {
            conn.Close();
        }
    }

    /// <summary>
    /// Deletes the row with the given id from ucsIdSubjektu, using the same concatenated form as
    /// the other delete methods.
    /// </summary>
    public override void SmažIdSubjektu(int id)
    {
        SqlConnection conn = new(ConnectionString);
        SqlCommand cmd = new("DELETE FROM ucsIdSubjektu WHERE Id = " + id.ToString(), conn);
        try
        {
            conn.Open();
            ExecuteNonQueryWithDiagnostics(cmd);
        }
        finally
        {
            conn.Close();
        }
    }

    /// <summary>
    /// Inserts an approved code through InsertKodSchvalenehoUZ and returns the new Id. Only the
    /// code is required; the note, workplace and warehouse permit number become DBNull when null.
    /// The permit number is sent as NVarChar while the other text parameters are VarChar.
    /// </summary>
    public override int PřidejKódSchválenéhoUZ(string kódSchválenéhoUZ, string poznámka, string pracoviste, string cisloPovoleniSkladu)
    {
        if (kódSchválenéhoUZ == null)
            throw new System.ArgumentNullException("kódSchválenéhoUZ", "Parametr idSubjektu nesmí být null.");

        int Id;
        SqlConnection conn = new(ConnectionString);
        SqlCommand cmd = new("InsertKodSchvalenehoUZ", conn);
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.Parameters.Add("@Id", SqlDbType.Int).Direction = ParameterDirection.Output;
        cmd.Parameters.Add("@KodSchvalenehoUZ", SqlDbType.VarChar).Value = kódSchválenéhoUZ;
        cmd.Parameters.Add("@Poznamka", SqlDbType.VarChar).Value = (object)poznámka ?? DBNull.Value;
        cmd.Parameters.Add("@Pracoviste", SqlDbType.VarChar).Value = (object)pracoviste ?? DBNull.Value;
        cmd.Parameters.Add("@CisloPovoleniSkladu", SqlDbType.NVarChar).Value = (object)cisloPovoleniSkladu ?? DBNull.Value;
        try
        {
            conn.Open();
            ExecuteNonQueryWithDiagnostics(cmd);
            Id = (int)cmd.Parameters["@Id"].Value;
        }
        finally
        {
            conn.Close();
        }
        return Id;
    }


}

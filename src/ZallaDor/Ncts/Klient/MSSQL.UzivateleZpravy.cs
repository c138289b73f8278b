/*
 * Reads and writes SQL Server data for lookups, users, application messages, the action log and
 * licence sessions. Every method creates its own SqlConnection from ConnectionString, builds one
 * command, and runs it through the ExecuteScalar/NonQuery/ReaderWithDiagnostics helpers. Apart
 * from UpravUživatele, each method closes the connection in a finally block, so a failed query
 * does not leave it open. The Najdi methods return the Id they find, or -1 when the scalar helper
 * returns null. Both message-list overloads start from the SELECT built by
 * PřipravSkriptProSeznamZpráv, and the filtered overload then appends a WHERE clause.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ZallaDor.Common;
using ZallaDor.Ncts.Common;


namespace ZallaDor.Ncts.Klient
{

	// Implementace knihovny databázových operací pro MS SQL Server
	public partial class MSSQL : Databáze
	{
		#region Implementace virtuálních metod získávajících Id odpovídajícíh záznamů v jednotlivých tabulkách


		// Neznámá část systému

		public override int NajdiVystupSMrn(string mrn)
		{
			// Looks up an active Vystup row by MRN. When several active rows share the MRN, ORDER
			// BY NaposledyUpraveno DESC puts the most recently modified one first, and that row's
			// Id is the one returned.
			SqlConnection dbConnection;
			SqlCommand dbCommand;
			object result;

			dbConnection = new SqlConnection(ConnectionString);
			try
			{
				dbConnection.Open();
				dbCommand = new SqlCommand("SELECT Id FROM Vystup WHERE MRN = @Mrn AND Aktivni = 1 ORDER BY NaposledyUpraveno DESC", dbConnection);
				// A null mrn is sent as an empty string, not as an unset parameter. The query
				// still runs and matches only rows whose MRN is empty.
				dbCommand.Parameters.Add("@Mrn", SqlDbType.VarChar).Value = mrn ?? "";
				result = ExecuteScalarWithDiagnostics(dbCommand);
			}
			finally
			{
				dbConnection.Close();
			}
			
			// The unboxing cast requires Id to be an int column. Returning -1 when nothing is
			// found is the not-found convention shared by every lookup in this region.
			if (result != null)
				return (int)result;

			return -1;
		}

		// TCP Vydané
		public override int NajdiTcpVydanéSLrn(string lrn)
		{
			// Same lookup pattern, keyed by LRN in TcpVydane. There is no ORDER BY, so when
			// several active rows match, the server decides which Id comes first.
			SqlConnection dbConnection;
			SqlCommand dbCommand;
			object result;

			dbConnection = new SqlConnection(ConnectionString);
			try
			{
				dbConnection.Open();
				dbCommand = new SqlCommand("SELECT Id FROM TcpVydane WHERE LRN = @Lrn AND Aktivni = 1", dbConnection);
				dbCommand.Parameters.Add("@Lrn", SqlDbType.VarChar).Value = lrn ?? "";
				result = ExecuteScalarWithDiagnostics(dbCommand);
			}
			finally
			{
				dbConnection.Close();
			}
			
			if (result != null)
				return (int)result;

			return -1;
		}

		public override int NajdiTcpVydanéSMrn(string mrn)
		{
			// Unlike the surrounding lookups, Open runs before the try block. An exception while
			// opening therefore propagates without reaching the finally that closes the
			// connection.
			SqlConnection dbConnection;
			SqlCommand dbCommand;
			dbConnection = new SqlConnection(ConnectionString);
			dbConnection.Open();

			object result;
			
			try
			{
				dbCommand = new SqlCommand("SELECT Id FROM TcpVydane WHERE MRN = @Mrn AND Aktivni = 1", dbConnection);
				dbCommand.Parameters.Add("@Mrn", SqlDbType.VarChar).Value = mrn ?? "";
				result = ExecuteScalarWithDiagnostics(dbCommand);
			}
			finally
			{
				dbConnection.Close();
			}
			
			if (result != null)
				return (int)result;

			return -1;
		}

        public override int NajdiUVSOSMrn(string mrn)
        {
            // Searches the same TcpVydane table as NajdiTcpVydanéSMrn but also requires StavId >
            // 29. A matching row with StavId 30 is returned, while one with StavId 29 yields -1 as
            // if no row existed.
            SqlConnection dbConnection;
            SqlCommand dbCommand;
            dbConnection = new SqlConnection(ConnectionString);
            dbConnection.Open();

            object result;

            try
            {
                dbCommand = new SqlCommand("SELECT Id FROM TcpVydane WHERE MRN = @Mrn AND Aktivni = 1 and StavId > 29", dbConnection);
                dbCommand.Parameters.Add("@Mrn", SqlDbType.VarChar).Value = mrn ?? "";
                result = ExecuteScalarWithDiagnostics(dbCommand);
            }
            finally
            {
                dbConnection.Close();
            }

            if (result != null)
                return (int)result;

            return -1;
        }

        // TCP přijaté

        public override int NajdiTcpPřijatéSMrn(string mrn)
		{
			// Same MRN lookup against TcpPrijate, newest modification first when several active
			// rows match.
			SqlConnection dbConnection;
			SqlCommand dbCommand;
			object result;

			dbConnection = new SqlConnection(ConnectionString);
			try
			{
				dbConnection.Open();
				dbCommand = new SqlCommand("SELECT Id FROM TcpPrijate WHERE MRN = @Mrn AND Aktivni = 1 ORDER BY NaposledyUpraveno DESC", dbConnection);
				dbCommand.Parameters.Add("@Mrn", SqlDbType.VarChar).Value = mrn ?? "";
				result = ExecuteScalarWithDiagnostics(dbCommand);
			}
			finally
			{
				dbConnection.Close();
			}
			
			if (result != null)
				return (int)result;

			return -1;
		}

		// Záruky Dotaz

		public override int NajdiZarukyDotazSMrn(string mrn)
		{
			// Same MRN lookup against ZarukyDotaz, preferring the most recently modified active
			// row.
			SqlConnection dbConnection;
			SqlCommand dbCommand;
			object result;

			dbConnection = new SqlConnection(ConnectionString);
			try
			{
				dbConnection.Open();
				dbCommand = new SqlCommand("SELECT Id FROM ZarukyDotaz WHERE MRN = @Mrn AND Aktivni = 1 ORDER BY NaposledyUpraveno DESC", dbConnection);
				dbCommand.Parameters.Add("@Mrn", SqlDbType.VarChar).Value = mrn ?? "";
				result = ExecuteScalarWithDiagnostics(dbCommand);
			}
			finally
			{
				dbConnection.Close();
			}
			
			if (result != null)
				return (int)result;

			return -1;
		}

		// Záruky RegKod

		public override int NajdiZarukyRegKodSMrn(string mrn)
		{
			// Same MRN lookup against ZarukyRegKod, preferring the most recently modified active
			// row.
			SqlConnection dbConnection;
			SqlCommand dbCommand;
			object result;

			dbConnection = new SqlConnection(ConnectionString);
			try
			{
				dbConnection.Open();
				dbCommand = new SqlCommand("SELECT Id FROM ZarukyRegKod WHERE MRN = @Mrn AND Aktivni = 1 ORDER BY NaposledyUpraveno DESC", dbConnection);
				dbCommand.Parameters.Add("@Mrn", SqlDbType.VarChar).Value = mrn ?? "";
				result = ExecuteScalarWithDiagnostics(dbCommand);
			}
			finally
			{
				dbConnection.Close();
			}

            if (result != null)
                return (int)result;

            return -1;
        }

        #endregion

        #region Implementace virtuálních metod obsluhujících tabulku UŽIVATEL


        /// <summary>
        /// Returns every active user with the nine columns declared below. Declaring them first
        /// gives the table these names and types even when no active user exists, and Fill maps the
        /// query's columns onto them by name.
        /// </summary>
        public override DataTable NačtiSeznamUživatelů()
		{
			SqlConnection dbConnection;
			DataTable table = new DataTable();

			// Definice sloupců
			table.Columns.Add(new DataColumn("Id", System.Type.GetType("System.Int32")));
			table.Columns.Add(new DataColumn("Login", System.Type.GetType("System.String")));
			table.Columns.Add(new DataColumn("Jmeno", System.Type.GetType("System.String")));
			table.Columns.Add(new DataColumn("Pracoviste", System.Type.GetType("System.String")));
			// Int64 matches the BigInt that UpravUživatele and VložUživatele write for Oprávnění.
			table.Columns.Add(new DataColumn("Opravneni", System.Type.GetType("System.Int64")));
			table.Columns.Add(new DataColumn("PodpisCertId", System.Type.GetType("System.String")));
			table.Columns.Add(new DataColumn("code", System.Type.GetType("System.String")));
			table.Columns.Add(new DataColumn("Guid", System.Type.GetType("System.String")));
			table.Columns.Add(new DataColumn("Heslo", System.Type.GetType("System.String")));
			
			// Otevření spojení
			dbConnection = new SqlConnection(ConnectionString);
			try
			{
				dbConnection.Open();
                // The connection is opened explicitly, so Fill runs on it as is, and the finally
                // block remains responsible for closing it.
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = new SqlCommand("SELECT Id, Login, Jmeno, Pracoviste, Opravneni, PodpisCertId, code, Guid, Heslo FROM Uzivatel WHERE Aktivni = 1", dbConnection);
				da.Fill(table);
			}
			finally
			{
				dbConnection.Close();
			}

			return table;
		}


		public override string NačtiLoginUživatele(int id)
		{
			SqlConnection dbConnection;
			SqlCommand dbCommand;
			object result;

			dbConnection = new SqlConnection(ConnectionString);
			dbConnection.Open();

			try
			{
                // id is an int, so the formatted text can only be a number; for example, 42
                // produces WHERE Id = 42.
                dbCommand = new SqlCommand(String.Format("SELECT Login FROM Uzivatel WHERE Id = {0}", id), dbConnection);
				// The string cast accepts the null returned when no row matches, which then falls
				// through to the empty-string result.
				result = (string)ExecuteScalarWithDiagnostics(dbCommand);
			}
			finally
			{
				dbConnection.Close();
			}
			if(result != null)
				return (string)result;
			
			return "";  // Při nenilezení uživatele vraťte prázdný řetězec
		}


		/// <summary>
		/// Overwrites an existing user row identified by u.Id. An Id of -1 marks an unsaved user
		/// and is rejected. The connection is already open at that point, so it is closed before
		/// the exception is thrown.
		/// </summary>
		public override void UpravUživatele(Uživatel u)
		{
			SqlConnection dbConnection;
			SqlCommand dbCommand;

			dbConnection = new SqlConnection(ConnectionString);
			dbConnection.Open();

			// Kontrola, je-li vyplněn atribut Id
			if (u.Id == -1)
			{
				dbConnection.Close();
				throw new System.ApplicationException("Nelze upravit v databázi záznam, který nemá specifikováno Id.");
			}

			// Sestavení update příkazu
			dbCommand = new SqlCommand("UPDATE Uzivatel SET Login = @Login, " +
                (u.Heslo == null ? "" : "Heslo = @Heslo, ") +
                "Jmeno = @Jmeno, Pracoviste = @Pracoviste, Opravneni = @Opravneni, PodpisCertId = @PodpisCertId, PodpisCertVyvozId = @PodpisVyvozCertId, Code = @Code, Guid = @Guid, Nastaveni = @Nastaveni, " +
                "Klic2FA = @Klic2FA, Datum2FA = @Datum2FA WHERE Id = @Id", dbConnection);
			// Heslo appears in the SET list only when u.Heslo is not null, so passing a null
			// password keeps the stored one. The @Heslo parameter is still added in both cases.
			dbCommand.Parameters.Add("@Login", SqlDbType.VarChar).Value = u.Login;
			dbCommand.Parameters.Add("@Heslo", SqlDbType.VarChar).Value = u.Heslo == null ? "" : u.Heslo;
			// Null name and workplace are written as empty strings, the same defaults
			// VložUživatele uses.
			dbCommand.Parameters.Add("@Jmeno", SqlDbType.VarChar).Value = u.Jméno == null ? "" : u.Jméno;
			dbCommand.Parameters.Add("@Pracoviste", SqlDbType.VarChar).Value = u.Pracoviště == null ? "": u.Pracoviště;
			dbCommand.Parameters.Add("@Opravneni", SqlDbType.BigInt).Value = (long)u.Oprávnění;
            // Without a certificate, both certificate columns receive the four-character text
            // "null" rather than a database NULL. When a certificate is present, both columns
            // receive the same u.PodpisovýCertifikát value.
            dbCommand.Parameters.Add("@PodpisCertId", SqlDbType.VarChar).Value = u.PodpisovýCertifikát == null ? "null" : u.PodpisovýCertifikát;
            dbCommand.Parameters.Add("@PodpisVyvozCertId", SqlDbType.VarChar).Value = u.PodpisovýCertifikát == null ? "null" : u.PodpisovýCertifikát;
            dbCommand.Parameters.Add("@Code", SqlDbType.VarChar).Value = u.Code == null ? "" : u.Code;
			dbCommand.Parameters.Add("@Guid", SqlDbType.VarChar).Value = u.Guid == null ? "" : u.Guid;
            // Null settings are replaced by the serialized form of a freshly constructed
            // UživatelskéNastavení, so the column always receives settings text.
            dbCommand.Parameters.Add("@Nastaveni", SqlDbType.Text ).Value = u.Nastavení == null ? new UživatelskéNastavení().ToString() : u.Nastavení.ToString();
            // An empty or null 2FA key and a missing 2FA date are both stored as database NULL,
            // not as empty values.
            dbCommand.Parameters.Add("@Klic2FA", SqlDbType.VarChar).Value = !String.IsNullOrEmpty(u.Klic2FA) ? (object)u.Klic2FA : DBNull.Value;
            dbCommand.Parameters.Add("@Datum2FA", SqlDbType.DateTime).Value = !u.Datum2FA.HasValue ? DBNull.Value : (object)u.Datum2FA;
            dbCommand.Parameters.Add("@Id", SqlDbType.Int).Value = u.Id;
			
			// Zpracování příkazu
			if (dbConnection.State == ConnectionState.Open)
				ExecuteNonQueryWithDiagnostics(dbCommand);
			else
			{
				dbConnection.Close();
				throw new System.ApplicationException("Nelze provést dotaz - spojení je uzavřeno.");
			}
			
			dbConnection.Close();
			return;
		}


		/// <summary>
		/// Soft-deletes a user; the existing note explains why the row is kept. Clearing Login and
		/// Heslo as well means the former login text no longer matches lookups by Login, such as
		/// the one VložUživatele runs after its insert.
		/// </summary>
		public override void SmažUživatele(int id)
		{
			SqlConnection dbConnection;
			SqlCommand dbCommand;

			dbConnection = new SqlConnection(ConnectionString);
			try
			{
				dbConnection.Open();
                // Jen jako neaktivní zapište do tabulky, neboť by následně mohlo dojít k chybě v referenčních integritách (u historických dat - smazaný uživatel)
                dbCommand = new SqlCommand("UPDATE Uzivatel SET Aktivni = 0, Login = '', Heslo = '' WHERE Id = " + id.ToString(), dbConnection);
				ExecuteNonQueryWithDiagnostics(dbCommand);
			}
			finally
			{
				dbConnection.Close();
			}
			return;
		}


		/// <summary>
		/// Inserts a new active user and writes the generated Id back into u. u.Id must still be -1
		/// on entry. The insert sets only the listed columns, so certificate and 2FA columns
		/// receive whatever the table supplies for columns left out of an INSERT.
		/// </summary>
		public override void VložUživatele(ref Uživatel u)
		{
            SqlConnection dbConnection;
            SqlCommand dbCommand;
			string sqlCommand;

            dbConnection = new SqlConnection(ConnectionString);

			// Kontrola, je-li vyplněn atribut Id
			if (u.Id != -1)
				throw new System.ApplicationException("Nelze vložit uživatele s již nastaveným Id.");

			// Sestavení insert příkazu

			string nastaveni = u.Nastavení == null ? new UživatelskéNastavení().ToString() : u.Nastavení.ToString();

			// Aktivni is written as the literal 1, so every inserted user is immediately visible
			// to NačtiSeznamUživatelů.
			sqlCommand = "INSERT INTO Uzivatel (Login, Heslo, Jmeno, Code, Guid," +
				"Pracoviste, Opravneni, Nastaveni, Aktivni) " +
				"VALUES (@Login, @Heslo, @Jmeno, @Code, @Guid, @Pracoviste, @Opravneni, @Nastaveni, 1)";
			dbCommand = new SqlCommand(sqlCommand, dbConnection);
			dbCommand.Parameters.Add("@Login", SqlDbType.VarChar).Value = u.Login ?? "";
			dbCommand.Parameters.Add("@Heslo", SqlDbType.VarChar).Value = u.Heslo ?? "";
			dbCommand.Parameters.Add("@Jmeno", SqlDbType.VarChar).Value = u.Jméno ?? "";
			dbCommand.Parameters.Add("@Code", SqlDbType.VarChar).Value = u.Code ?? "";
			dbCommand.Parameters.Add("@Guid", SqlDbType.VarChar).Value = u.Guid ?? "";
			dbCommand.Parameters.Add("@Pracoviste", SqlDbType.VarChar).Value = u.Pracoviště ?? "";
			dbCommand.Parameters.Add("@Opravneni", SqlDbType.BigInt).Value = (long)u.Oprávnění;
			dbCommand.Parameters.Add("@Nastaveni", SqlDbType.Text).Value = nastaveni;

			// Zpracování příkazu
			try
			{
				dbConnection.Open();
				// A failed insert is rethrown as an ApplicationException whose message contains
				// the SQL text, with the original exception kept as the inner exception.
				try { ExecuteNonQueryWithDiagnostics(dbCommand); }
				catch (Exception exc) { throw new System.ApplicationException("MSSQL.VložUživatele: Nepodařilo se vložit uživatele.\n" + sqlCommand, exc); }

				// The new Id is found by Login under Czech_CI_AI, which ignores case and accents,
				// so a stored login "ABC" would also match "abc". This only identifies the new row
				// reliably if no other row has an equivalent Login.
				dbCommand = new SqlCommand("SELECT Id FROM Uzivatel WHERE Login = @Login COLLATE Czech_CI_AI", dbConnection);
				dbCommand.Parameters.Add("@Login", SqlDbType.VarChar).Value = u.Login ?? "";
				// If no row matches, unboxing the null scalar throws. That exception is wrapped in
				// the second ApplicationException below.
				try { u.Id = (int)ExecuteScalarWithDiagnostics(dbCommand); }
				catch (Exception exc) { throw new System.ApplicationException("MSSQL.VložUživatele: Nepodařilo se zjistit Id vkládaného uživatele.", exc); }
			}

			finally
			{
				dbConnection.Close();
			}

			return;
		}


		#endregion

		#region Implementace virtuálních metod obsluhujících aplikační zprávy


		/// <summary>
		/// Stores a message through the InsertZprava stored procedure and writes the procedure's
		/// output Id and creation time back into z. The listing query treats -1 in the
		/// linked-document Id columns as "no document", so that is the value callers pass for
		/// unrelated documents.
		/// </summary>
		public override void VložZprávu(Common.Zpráva z)
		{
			// Sestaví připojovací řetězec

			SqlConnection dbConnection = new SqlConnection(ConnectionString);

			// Sestaví příkaz
			
			SqlCommand dbCommand = new SqlCommand("InsertZprava", dbConnection);
			dbCommand.CommandType = CommandType.StoredProcedure;

			// @Id and @Vytvoreno are output-only. The procedure must assign both, because their
			// values are unboxed after execution.
			dbCommand.Parameters.Add("@Id", SqlDbType.Int).Direction = ParameterDirection.Output;
			dbCommand.Parameters.Add("@Vytvoreno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
			dbCommand.Parameters.Add("@Typ", SqlDbType.Int).Value = (int)z.Typ;
			dbCommand.Parameters.Add("@Titulek", SqlDbType.VarChar).Value = z.Titulek;
			dbCommand.Parameters.Add("@Obsah", SqlDbType.VarChar).Value = z.Obsah;
			dbCommand.Parameters.Add("@AdresatId", SqlDbType.Int).Value = z.AdresátId;
			dbCommand.Parameters.Add("@OdesilatelId", SqlDbType.Int).Value = z.OdesilatelId;
			dbCommand.Parameters.Add("@TcpVydaneId", SqlDbType.Int).Value = z.TcpVydanéId;
			dbCommand.Parameters.Add("@TcpPrijateId", SqlDbType.Int).Value = z.TcpPřijatéId;
            dbCommand.Parameters.Add("@VyvozId", SqlDbType.Int).Value = z.VyvozId;
            dbCommand.Parameters.Add("@VystupId", SqlDbType.Int).Value = z.VystupId;
            dbCommand.Parameters.Add("@DovozESDId", SqlDbType.Int).Value = z.DovozESDId;
            dbCommand.Parameters.Add("@DovozSVPId", SqlDbType.Int).Value = z.DovozSVPId;
            dbCommand.Parameters.Add("@DovozSDId", SqlDbType.Int).Value = z.DovozSDId;
            dbCommand.Parameters.Add("@DovozCPId", SqlDbType.Int).Value = z.DovozCPId;
            dbCommand.Parameters.Add("@VystupEXSId", SqlDbType.Int).Value = z.VystupEXSId;
            dbCommand.Parameters.Add("@ETDOId", SqlDbType.Int).Value = z.ETDOId;
            dbCommand.Parameters.Add("@ETDUId", SqlDbType.Int).Value = z.ETDUId;
            dbCommand.Parameters.Add("@ManifestId", SqlDbType.Int).Value = z.ManifestId;
            dbCommand.Parameters.Add("@DovozZNHId", SqlDbType.Int).Value = z.DovozZNHId;
            dbCommand.Parameters.Add("@DovozDUId", SqlDbType.Int).Value = z.DovozDUId;
            dbCommand.Parameters.Add("@DovozPNId", SqlDbType.Int).Value = z.DovozPNId;
            dbCommand.Parameters.Add("@DDovozZNHId", SqlDbType.Int).Value = z.DDovozZNHId;
            dbCommand.Parameters.Add("@DDovozCPId", SqlDbType.Int).Value = z.DDovozCPId;
            dbCommand.Parameters.Add("@Precteno", SqlDbType.Bit).Value = z.Přečteno;
			// Only Mrn is converted to DBNull when null. Titulek and Obsah are passed exactly as
			// given.
			dbCommand.Parameters.Add("@MRN", SqlDbType.VarChar).Value = z.Mrn ?? (object)DBNull.Value;

			// Zpracuje příkaz
			try
			{
				dbConnection.Open();
				ExecuteNonQueryWithDiagnostics(dbCommand);
				// Output parameter values are available only after the procedure has run, which is
				// why they are read after the execute call and before the connection closes.
				z.Id = (int)dbCommand.Parameters["@Id"].Value;
				z.Vytvořeno = (DateTime)dbCommand.Parameters["@Vytvoreno"].Value;
			}
			finally
			{
				dbConnection.Close();
			}

			return;
		}


		/// <summary>
		/// Loads one message from the v_Zprava view and returns null when no row has the given Id.
		/// Fields are read by ordinal, so the SELECT column order must stay in step with the
		/// indexes 0–11 below.
		/// </summary>
		public override Common.Zpráva NačtiZprávu(int id)
		{
			Common.Zpráva z;
			
			// Sestaví připojovací řetězec
				SqlConnection dbConnection = new SqlConnection(ConnectionString);
			
			// Sestaví příkaz pro select
				SqlCommand dbCommand = new SqlCommand("SELECT Typ, Titulek, Obsah, AdresatId, AdresatJmeno, OdesilatelId, OdesilatelJmeno, " +
				"Vytvoreno, TcpVydaneId, TcpPrijateId, Precteno, MRN FROM v_Zprava WHERE Id = " + id.ToString(), dbConnection);
			// Allows up to 600 seconds (ten minutes) for this single-row query, instead of the
			// default command timeout.
			dbCommand.CommandTimeout = 600;

			try {
			// Načte požadovaný záznam
				dbConnection.Open();
                SqlDataReader dbReader = ExecuteReaderWithDiagnostics(dbCommand);

				// Read returning false means no row has this Id, which produces the null result.
				if (dbReader.Read())
				{
					z = new Common.Zpráva();

					z.Id = id;
					// Columns read through .Value without a null check must be non-null in the
					// view. A NULL in any of them makes .Value throw SqlNullValueException.
					z.Typ = (TypZprávy)dbReader.GetSqlInt32(0).Value;
					z.Titulek = dbReader.GetSqlString(1).Value;
					z.Obsah = dbReader.GetSqlString(2).Value;
					z.AdresátId = dbReader.GetSqlInt32(3).Value;
					// The addressee name is optional: a NULL leaves AdresátJméno at whatever the
					// new Zpráva instance initialises it to.
					if(!dbReader.GetSqlString(4).IsNull) z.AdresátJméno = dbReader.GetSqlString(4).Value;
					z.OdesilatelId = dbReader.GetSqlInt32(5).Value;
					// A NULL sender name is shown as "Aplikační server".
					z.OdesilatelJméno = dbReader.IsDBNull(6) ? "Aplikační server" : dbReader.GetSqlString(6).Value;
					z.Vytvořeno = dbReader.GetSqlDateTime(7).Value;
					z.TcpVydanéId = dbReader.GetSqlInt32(8).Value;
					z.TcpPřijatéId = dbReader.GetSqlInt32(9).Value;
					z.Přečteno = dbReader.GetSqlBoolean(10).Value;
					if (!dbReader.GetSqlString(11).IsNull) z.Mrn = dbReader.GetSqlString(11).Value;
				}
				else
					z = null;
			}
			finally
			{
				dbConnection.Close();
			}

			return(z);
		}


		/// <summary>
		/// Unlike users, messages are removed physically with DELETE, not flagged inactive.
		/// </summary>
		public override void SmažZprávu(int id)
		{
			// Sestaví připojovací řetězec

			SqlConnection dbConnection = new SqlConnection(ConnectionString);

			// Sestaví mazací příkaz
			
			SqlCommand dbCommand = new SqlCommand("DELETE FROM Zprava WHERE Id = " + id.ToString(), dbConnection);

			// Zpracuje příkaz
			try
			{
				dbConnection.Open();
				ExecuteNonQueryWithDiagnostics(dbCommand);
			}
			finally
			{
				dbConnection.Close();
			}

			return;
		}

		/// <summary>
		/// Marks a single message read by Id. A non-existent Id updates no rows and raises nothing
		/// here.
		/// </summary>
		public override void OznačZprávuJakoPřečtenou(int id)
		{
			// Sestaví připojovací řetězec

			SqlConnection dbConnection = new SqlConnection(ConnectionString);

			// Sestaví příkaz
			
			SqlCommand dbCommand = new SqlCommand("UPDATE Zprava SET Precteno = 1 WHERE Id = " + id.ToString(), dbConnection);

			// Zpracuje příkaz
			try
			{
				dbConnection.Open();
				ExecuteNonQueryWithDiagnostics(dbCommand);
			}

			finally
			{
				dbConnection.Close();
			}

			return;
		}

		/// <summary>
		/// Marks every unread message read, whoever the addressee is. The WHERE Precteno = 0 limits
		/// the update to rows that actually change.
		/// </summary>
		public override void OznačVšechnyZprávyJakoPřečtené()
		{
			// Sestaví připojovací řetězec

			SqlConnection dbConnection = new SqlConnection(ConnectionString);

			// Sestaví příkaz
			
			SqlCommand dbCommand = new SqlCommand("UPDATE Zprava SET Precteno = 1 WHERE Precteno = 0", dbConnection);
            // 18000 seconds is five hours, allowing for a very large number of unread rows.
            dbCommand.CommandTimeout = 18000;

			// Zpracuje příkaz
			try
			{
				dbConnection.Open();
				ExecuteNonQueryWithDiagnostics(dbCommand);
			}

			finally
			{
				dbConnection.Close();
			}

			return;
		}

		/// <summary>
		/// Fills the same eight columns as the filtered overload. The script gets no WHERE clause,
		/// so every row of v_Zprava is returned.
		/// </summary>
		public override DataTable NačtiSeznamZpráv(int uživatelId)
		{
			SqlConnection dbConnection;
			DataTable table = new DataTable();

			// Definice sloupců
			table.Columns.Add(new DataColumn("Id", System.Type.GetType("System.Int32")));
			table.Columns.Add(new DataColumn("Typ", System.Type.GetType("System.Int32")));
			table.Columns.Add(new DataColumn("Titulek", System.Type.GetType("System.String")));
			table.Columns.Add(new DataColumn("AdresatJmeno", System.Type.GetType("System.String")));
			table.Columns.Add(new DataColumn("Vytvoreno", System.Type.GetType("System.DateTime")));
			table.Columns.Add(new DataColumn("Precteno", System.Type.GetType("System.Boolean")));
			table.Columns.Add(new DataColumn("TypDokladu", System.Type.GetType("System.Int32")));
			table.Columns.Add(new DataColumn("MRN", System.Type.GetType("System.String")));

			// Otevření spojení
			dbConnection = new SqlConnection(ConnectionString);
			try
			{
				dbConnection.Open();

				// Příprava načtení záznamů
				
				SqlDataAdapter dbAdapter = new SqlDataAdapter();
				
				// Sestavení SQL dotazu pro seznam zpráv
								
				System.Text.StringBuilder skript = new System.Text.StringBuilder();
				// The shared builder leaves the text ending in "FROM v_Zprava ", ready for the
				// query to be sent as is.
				this.PřipravSkriptProSeznamZpráv(skript);

				dbAdapter.SelectCommand = new SqlCommand(skript.ToString(), dbConnection);

				// Načtení záznamů

				dbAdapter.Fill(table);
			}
			finally
			{
				dbConnection.Close();
			}

			return(table);
		}

		/// <summary>
		/// Poskládá část SQL dotazu pro získání seznamu zpráv
		/// </summary>
		private void PřipravSkriptProSeznamZpráv(System.Text.StringBuilder sqlQueryBuilder)
		{
			sqlQueryBuilder.Append("SELECT Id, Typ, Titulek, AdresatJmeno, Vytvoreno, Precteno, MRN, ");
			sqlQueryBuilder.Append("TypDokladu = CASE ");

            // pokud TCP Vydane není prázdné
            sqlQueryBuilder.Append("WHEN TcpVydaneId <> -1 THEN 0 ");

            // pokud TCP Přijaté není prázzdné
            sqlQueryBuilder.Append("WHEN TcpPrijateId <> -1 THEN 1 ");

            // pokud Vyvoz není prázdné
            sqlQueryBuilder.Append("WHEN VyvozId <> -1 THEN 2 ");

            // pokud Vystup není prázdné
            sqlQueryBuilder.Append("WHEN VystupId <> -1 THEN 3 ");

            // pokud DovozESD není prázdné
            sqlQueryBuilder.Append("WHEN DovozESDId <> -1 THEN 4 ");

            // pokud DovozSD není prázdné
            sqlQueryBuilder.Append("WHEN DovozSDId <> -1 THEN 5 ");

            // pokud DovozCP není prázdné
            sqlQueryBuilder.Append("WHEN DovozCPId <> -1 THEN 6 ");

            // pokud Dovoz SVP není prázdné
            sqlQueryBuilder.Append("WHEN DovozSVPId <> -1 THEN 7 ");

            // pokud Výstup EXS není prázdné
            sqlQueryBuilder.Append("WHEN VystupEXSId <> -1 THEN 8 ");

            // pokud ETDO není prázdné
            sqlQueryBuilder.Append("WHEN ETDOId <> -1 THEN 18 ");

            // pokud ETDU není prázdné
            sqlQueryBuilder.Append("WHEN ETDUId <> -1 THEN 19 ");

            // pokud Manifest není prázdné
            sqlQueryBuilder.Append("WHEN ManifestId <> -1 THEN 20 ");
            
            // pokud Dovoz ZNH není prázdné
            sqlQueryBuilder.Append("WHEN DovozZNHId <> -1 THEN 22 ");
            
            // pokud Dovoz PN není prázdné
            sqlQueryBuilder.Append("WHEN DovozPNId <> -1 THEN 31 ");
            
			// pokud Dovoz DU není prázdné
            sqlQueryBuilder.Append("WHEN DovozDUId <> -1 THEN 32 ");

			// pokud jsou prázdná všechna předchozí ID
			sqlQueryBuilder.Append("ELSE -1 END ");
			
			// The trailing space after v_Zprava lets callers append "WHERE ..." directly.
			sqlQueryBuilder.Append("FROM v_Zprava ");
		}

		/// <summary>
		/// Adds a WHERE clause built from up to three optional predicates. The separators are
		/// arranged so each " AND " falls between two non-empty predicates.
		/// </summary>
		public override DataTable NačtiSeznamZpráv(int uživatelId, FiltrZprav filtrZprav)
		{
			SqlConnection dbConnection;
			DataTable table = new DataTable();

			// Definice sloupců
			table.Columns.Add(new DataColumn("Id", System.Type.GetType("System.Int32")));
			table.Columns.Add(new DataColumn("Typ", System.Type.GetType("System.Int32")));
			table.Columns.Add(new DataColumn("Titulek", System.Type.GetType("System.String")));
			table.Columns.Add(new DataColumn("AdresatJmeno", System.Type.GetType("System.String")));
			table.Columns.Add(new DataColumn("Vytvoreno", System.Type.GetType("System.DateTime")));
			table.Columns.Add(new DataColumn("Precteno", System.Type.GetType("System.Boolean")));
			table.Columns.Add(new DataColumn("TypDokladu", System.Type.GetType("System.Int32")));
            table.Columns.Add(new DataColumn("MRN", System.Type.GetType("System.String")));

            // Otevření spojení
            dbConnection = new SqlConnection(ConnectionString);
			try
			{
				dbConnection.Open();

				// Příprava načtení záznamů
				
				SqlDataAdapter dbAdapter = new SqlDataAdapter();
				
				// Sestavení klauzule WHERE SQL dotazu

				string predikatDle_Precteno = "";
				string predikatDle_Vytvoreno = "";
				// All three predicates start empty. An empty string later means "no condition",
				// both when deciding whether to emit WHERE and when choosing separators.
				string predikatDle_Id = "";
								
				// Excluding read messages contributes Precteno = 0.
				if( filtrZprav.NacitatVcetnePrectenychZprav == false )
					predikatDle_Precteno = "Precteno = 0";

				if( filtrZprav.FiltrovatDlePoctuDni == true)
				{
					// When both the read filter and the date filter apply, " AND " is appended to
					// the Precteno part so the date predicate can follow it directly.
					if( filtrZprav.NacitatVcetnePrectenychZprav == false)
						predikatDle_Precteno += " AND ";

					// The cutoff comes from SpočítejOmezujícíDatum, given MaxPocetDni as text, and
					// is embedded between single quotes as a literal.
					predikatDle_Vytvoreno = String.Format("Vytvoreno > '{0}'", SpočítejOmezujícíDatum(filtrZprav.MaxPocetDni.ToString()) );
				}

                // Id is a nullable value here, so null means no Id filter.
                if (filtrZprav.Id != null)
                {
                    predikatDle_Id = String.Format("Id={0}", filtrZprav.Id);

					// The Id predicate gets a leading " AND " only when something precedes it.
					// With unread-only, a day filter and Id 5, the result is "WHERE Precteno = 0
					// AND Vytvoreno > '…' AND Id=5".
					if(predikatDle_Vytvoreno != "" || predikatDle_Precteno != "")
						predikatDle_Id = " AND " + predikatDle_Id;
				}

                // WHERE is emitted only if at least one predicate is non-empty. With all filters
                // off and Id null the query is unfiltered, while Id 5 alone gives "WHERE Id=5".
                string whereClause = ((predikatDle_Vytvoreno != "") || (predikatDle_Precteno != "") || (predikatDle_Id!="")) ? "WHERE " : "";

				// Sestavení SQL dotazu pro seznam zpráv
				
				System.Text.StringBuilder skript = new System.Text.StringBuilder();
				this.PřipravSkriptProSeznamZpráv(skript);

				// The append order (WHERE, Precteno, Vytvoreno, Id) must match the way the
				// separators were placed above.
				skript.Append(whereClause);
				skript.Append(predikatDle_Precteno);			
				skript.Append(predikatDle_Vytvoreno);
                skript.Append(predikatDle_Id);

                dbAdapter.SelectCommand = new SqlCommand(skript.ToString(), dbConnection);
				// Gives the filtered list 300 seconds, five minutes, to complete.
				dbAdapter.SelectCommand.CommandTimeout = 300;

                // Načtení záznamů

                dbAdapter.Fill(table);
			}
			finally
			{
				dbConnection.Close();
			}

			return table;
		}

		/// <summary>
		/// Counts unread messages. Any uživatelId of 0 or more restricts the count to that
		/// addressee, while -1 or lower counts unread messages for all addressees.
		/// </summary>
		public override int VraťPočetNepřečtenýchZpráv(int uživatelId)
		{
			SqlConnection dbConnection = new SqlConnection(ConnectionString);
			object result;
			SqlCommand dbCommand = null;
			
		// Sestaví příkaz pro zjištění celkového počtu nepřečtených zpráv

			if (uživatelId > -1)
			{
				dbCommand = new SqlCommand("SELECT COUNT(Id) FROM Zprava WHERE Precteno = 0 AND AdresatId = " + uživatelId.ToString(), dbConnection);
			}
			else
			{
				dbCommand = new SqlCommand("SELECT COUNT(Id) FROM Zprava WHERE Precteno = 0", dbConnection);
			}

			// Zpracuje příkaz
			
			try
			{
				dbConnection.Open();
				result = ExecuteScalarWithDiagnostics(dbCommand);
			}
			finally
			{
				dbConnection.Close();
			}

			// COUNT returns an int, and always one row even when nothing matches, so the unboxing
			// cast receives 0 rather than null for an empty result.
			return (int)result;
		}
        /// <summary>
        /// Counts the user's unread messages per Typ, limited to messages created today by the
        /// server clock. Types with no unread messages today do not appear as keys.
        /// </summary>
        public override System.Collections.Generic.Dictionary<int, int> VraťPočetNepřečtenýchZprávPodleTypu(int uživatelId)
        {
            System.Collections.Generic.Dictionary<int, int> result = new System.Collections.Generic.Dictionary<int, int>();

            try
            {
                // The two Vytvoreno bounds form the half-open range from today's midnight up to,
                // but not including, tomorrow's midnight. NOLOCK reads without shared locks, so
                // the counts may include rows from transactions that are not yet committed.
                string sql = @"SELECT Typ, COUNT(*) as Pocet
                    FROM Zprava WITH (NOLOCK)
                    WHERE AdresatId = @UzivatelId
                    AND Precteno = 0
                    AND Vytvoreno >= CAST(CAST(GETDATE() AS DATE) AS DATETIME)
                    AND Vytvoreno < DATEADD(DAY, 1, CAST(CAST(GETDATE() AS DATE) AS DATETIME))
                    GROUP BY Typ";

                using (SqlConnection conn = new SqlConnection(ConnectionString))
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    cmd.Parameters.AddWithValue("@UzivatelId", uživatelId);
                    conn.Open();
                    using (SqlDataReader reader = ExecuteReaderWithDiagnostics(cmd))
                    {
                        while (reader.Read())
                        {
                            int typ = reader.GetInt32(0);
                            int pocet = reader.GetInt32(1);
                            // The indexer assignment would overwrite a repeated key, but GROUP BY
                            // yields at most one row per Typ.
                            result[typ] = pocet;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Failures are logged and swallowed, so the caller receives whatever was gathered
                // before the error, possibly an empty dictionary.
                Log.Write("Chyba při získávání počtu nepřečtených zpráv podle typu: " + ex.ToString());
            }

            return result;
        }

        /// <summary>
        /// Counts unread messages from every addressee, optionally limited by the day-count cutoff
        /// from the filter.
        /// </summary>
        public override int VratPocetNeprectenychZprav(FiltrZprav filtrZprav)
		{
			SqlConnection dbConnection = new SqlConnection(ConnectionString);
			object result;
			SqlCommand dbCommand = null;
			string predikatDle_Vytvoreno = "";

			// The date predicate is built only when the day filter is enabled, and then appended
			// directly to "WHERE Precteno = 0".
			if( filtrZprav.FiltrovatDlePoctuDni == true)
				predikatDle_Vytvoreno = "AND " + String.Format("Vytvoreno > '{0}'", SpočítejOmezujícíDatum(filtrZprav.MaxPocetDni.ToString()) );

			// Sestaví příkaz pro zjištění celkového počtu nepřečtených zpráv

			dbCommand = new SqlCommand("SELECT COUNT(Id) FROM Zprava WHERE Precteno = 0" + predikatDle_Vytvoreno, dbConnection);

			// Zpracuje příkaz
			
			try
			{
				dbConnection.Open();
				result = ExecuteScalarWithDiagnostics(dbCommand);
			}
			finally
			{
				dbConnection.Close();
			}

			return (int)result;
		}


		/// <summary>
		/// Writes an action log entry through the InsertLog procedure and returns the new log Id.
		/// Any exception, including one from building the command, makes the method return -1
		/// instead of throwing.
		/// </summary>
		public override int ZapišDoLogu(int Uživatel, string Popis, int TypAkce = 0)
		{
			try
			{
				// Sestaví připojovací řetězec
				SqlConnection dbConnection = new SqlConnection(ConnectionString);

				// Sestaví příkaz
				
				SqlCommand dbCommand = new SqlCommand("InsertLog", dbConnection);
				dbCommand.CommandType = CommandType.StoredProcedure;

				dbCommand.Parameters.Add("@Id", SqlDbType.Int).Direction = ParameterDirection.Output;
				dbCommand.Parameters.Add("@Cas", SqlDbType.DateTime).Direction = ParameterDirection.Output;
				// A user of -1 is stored as NULL, which covers entries not tied to a user.
				dbCommand.Parameters.Add("@Uzivatel", SqlDbType.Int).Value = (Uživatel == -1) ? DBNull.Value : (object)Uživatel;
	            // Descriptions over 4000 characters are cut to their first 4000; a 5000-character
	            // text keeps characters 0–3999. A null Popis throws here, which the outer catch
	            // turns into -1.
	            dbCommand.Parameters.Add("@Popis", SqlDbType.VarChar).Value = (Popis.Length > 4000 ? Popis.Substring(0,4000) : Popis);
	            dbCommand.Parameters.Add("@TypAkce", SqlDbType.Int).Value = TypAkce;

	            int result;
	            // Zpracuje příkaz
	            try
	            {
	                dbConnection.Open();
	                ExecuteNonQueryWithDiagnostics(dbCommand);
	                // The new Id is read from the output parameter once the procedure has
	                // finished, before the connection is closed.
	                result = (int)dbCommand.Parameters["@Id"].Value;
	            }
	            finally
	            {
	                dbConnection.Close();
	            }

	            return (result);
			}
			catch
			{
				return -1;
			}
		}

        /// <summary>
        /// Založí relační záznam licence.
        /// </summary>
        public override long ZalozLicenceRelaci(
            int uzivatelId,
            System.Guid instanceId,
            string windowsSid,
            string windowsUzivatel,
            string terminalServer,
            int? processSessionId,
            string klientVerze,
            System.Guid idempotencyKey)
        {
            // Creates a licence session through sp_Licence_ZalozRelaci and returns the BigInt
            // session Id from the @SessionId output parameter. Any failure, from opening the
            // connection to reading the output, is swallowed and reported as -1.
            try
            {
                SqlConnection dbConnection = new SqlConnection(ConnectionString);

                SqlCommand dbCommand = new SqlCommand("sp_Licence_ZalozRelaci", dbConnection);
                dbCommand.CommandType = CommandType.StoredProcedure;

                dbCommand.Parameters.Add("@UzivatelId", SqlDbType.Int).Value = uzivatelId;
                dbCommand.Parameters.Add("@InstanceId", SqlDbType.UniqueIdentifier).Value = instanceId;
                // Null strings and a missing process session Id are sent as database NULL. The
                // sizes given declare each parameter's NVarChar length.
                dbCommand.Parameters.Add("@WindowsSid", SqlDbType.NVarChar, 184).Value = (object)windowsSid ?? DBNull.Value;
                dbCommand.Parameters.Add("@WindowsUzivatel", SqlDbType.NVarChar, 256).Value = (object)windowsUzivatel ?? DBNull.Value;
                dbCommand.Parameters.Add("@TerminalServer", SqlDbType.NVarChar, 128).Value = (object)terminalServer ?? DBNull.Value;
                dbCommand.Parameters.Add("@ProcessSessionId", SqlDbType.Int).Value = processSessionId.HasValue ? (object)processSessionId.Value : DBNull.Value;
                dbCommand.Parameters.Add("@KlientVerze", SqlDbType.NVarChar, 50).Value = (object)klientVerze ?? DBNull.Value;
                // Both GUIDs are passed through unchanged; what the procedure does with the
                // idempotency key is decided inside the procedure.
                dbCommand.Parameters.Add("@IdempotencyKey", SqlDbType.UniqueIdentifier).Value = idempotencyKey;

                dbCommand.Parameters.Add("@SessionId", SqlDbType.BigInt).Direction = ParameterDirection.Output;

                long result;
                try
                {
                    dbConnection.Open();
                    ExecuteNonQueryWithDiagnostics(dbCommand);
                    // The unboxing cast requires the procedure to set @SessionId. A NULL output
                    // makes the cast throw, and the catch then returns -1.
                    result = (long)dbCommand.Parameters["@SessionId"].Value;
                }
                finally
                {
                    dbConnection.Close();
                }

                return result;
            }
            catch
            {
                return -1;
            }
        }

        #endregion
    }
}

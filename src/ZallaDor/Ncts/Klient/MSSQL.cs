/*
 * Implements the Databáze base for SQL Server. Construction builds a connection string, probes the
 * server with up to three open attempts, and fills a dictionary of user-codebook queries. Every
 * data method opens its own SqlConnection, runs its command through a timing wrapper that reports
 * to PerformanceDiagnostics, and closes the connection in a finally block. Both inserts call
 * stored procedures whose output parameters write Id and timestamps back into the passed record.
 * VložVyvoz then also calls UpdateRefTable and UlozTaricPopis.
 */
#region using
using System;
using System.Collections.Specialized;
using System.Diagnostics;

// Databazove
using System.Data;
using ADO = System.Data;
using System.Data.SqlClient;

using System.Reflection;		// Pro dynamicke vytvoreni typu

using ZallaDor;
#endregion

namespace ZallaDor.Ncts.Klient
{
	public partial class MSSQL : Databáze
	{
		#region Deklarace proměnných
		/// <summary>
		/// Connection string pro připojení do databáze. Je poskládán podle zadaných parametrů.
		/// </summary>
		private readonly string ConnectionString;
		/// <summary>
		/// Ukazatel, jestli je používán referenční subsystém
		/// </summary>
		private bool RefTableEnabled;
		/// <summary>
		/// Slovník odkazů na tabulky pro uživatelská číselníky.
		/// </summary>
		private readonly StringDictionary TabulkyUživatelskýchČíselníků;
		#endregion

		#region Metody pro komunikaci s referenčním subsystémem
		/// <summary>
		/// Nastaví, zda se mají ukládat tabulky do databáze,
		/// </summary>
		/// <param name="RefTableEnabled"></param>
		public override void SetRefTableEnabled(bool RefTableEnabled) {
			// The flag is only stored here, and the shown code reads it back only through
			// GetRefTableEnabled.
			this.RefTableEnabled = RefTableEnabled;
		}

		/// <summary>
		/// Vrátí, zda se mají ukládat tabulky do databáze,
		/// </summary>
		public override bool GetRefTableEnabled() {
			return RefTableEnabled;
		}
		#endregion

		/// <summary>
		/// Elapsed milliseconds are recorded under "NONQUERY" only when ExecuteNonQuery succeeds.
		/// On any exception the failure is recorded instead, and the bare throw rethrows the
		/// exception with its original stack trace.
		/// </summary>
		private int ExecuteNonQueryWithDiagnostics(SqlCommand command)
		{
			var stopwatch = Stopwatch.StartNew();
			try
			{
				var rowsAffected = command.ExecuteNonQuery();
				ZallaDor.Common.PerformanceDiagnostics.RecordSql("NONQUERY", "MSSQL", stopwatch.ElapsedMilliseconds);
				return rowsAffected;
			}
			catch (Exception ex)
			{
				ZallaDor.Common.PerformanceDiagnostics.RecordSqlFailure("NONQUERY", "MSSQL", ex);
				throw;
			}
		}

		/// <summary>
		/// Same pattern as the non-query wrapper, under "SCALAR". The result is passed through
		/// unchanged, so the caller must handle null, which ExecuteScalar returns when there are no
		/// rows, and DBNull.
		/// </summary>
		private object ExecuteScalarWithDiagnostics(SqlCommand command)
		{
			var stopwatch = Stopwatch.StartNew();
			try
			{
				var result = command.ExecuteScalar();
				ZallaDor.Common.PerformanceDiagnostics.RecordSql("SCALAR", "MSSQL", stopwatch.ElapsedMilliseconds);
				return result;
			}
			catch (Exception ex)
			{
				ZallaDor.Common.PerformanceDiagnostics.RecordSqlFailure("SCALAR", "MSSQL", ex);
				throw;
			}
		}

		/// <summary>
		/// The recorded time covers only ExecuteReader, not reading the rows. The caller owns the
		/// returned reader and must keep the command's connection open until it has finished
		/// reading.
		/// </summary>
		private SqlDataReader ExecuteReaderWithDiagnostics(SqlCommand command)
		{
			var stopwatch = Stopwatch.StartNew();
			try
			{
				var reader = command.ExecuteReader();
				ZallaDor.Common.PerformanceDiagnostics.RecordSql("READER", "MSSQL", stopwatch.ElapsedMilliseconds);
				return reader;
			}
			catch (Exception ex)
			{
				ZallaDor.Common.PerformanceDiagnostics.RecordSqlFailure("READER", "MSSQL", ex);
				throw;
			}
		}

		#region Pomocne metody
		/// <summary>
		/// Runs arbitrary SQL text as a non-query on a fresh connection and discards the row count.
		/// The finally closes the connection even if Open or the execution throws.
		/// </summary>
		internal override void ProveďDotaz(string dotaz) {
			SqlConnection cn = new SqlConnection(ConnectionString);
			SqlCommand cmd = new SqlCommand(dotaz, cn);

			try {
				cn.Open();
				ExecuteNonQueryWithDiagnostics(cmd);
			} finally {
				cn.Close();
			}
		}
		#endregion

		/// <summary>
		/// Vyklidi databaze
		/// </summary>
		public override void Dispose()
		{
		}

		#region Konstruktory
		/// <summary>
		/// Delegates to the full constructor with a 60-second connection timeout.
		/// </summary>
		public MSSQL(string DatovýZdroj, string JménoDatabáze, string UserId, string Password)
			: this(DatovýZdroj, JménoDatabáze, UserId, Password, 60) {
		}

        /// <param name="Timeout">Doba čekání (v sec.) připojení k databázovému serveru</param>
		public MSSQL(string DatovýZdroj, string JménoDatabáze, string UserId, string Password, int Timeout)
		{
			// For example, Timeout 60, DatovýZdroj "srv" and JménoDatabáze "db" produce "Persist
			// Security Info=False;Connection Timeout=60;Data Source=srv;initial catalog=db" before
			// the authentication parts are appended.
			ConnectionString = string.Format("Persist Security Info=False;Connection Timeout={0};Data Source={1};initial catalog={2}", Timeout, DatovýZdroj, JménoDatabáze);
			// A non-empty UserId selects a SQL login. A null or empty UserId selects Windows
			// integrated authentication (SSPI).
			if (UserId != null && UserId != "")
				ConnectionString += ";Integrated Security=false" + ";User ID=" + UserId;
			else
				ConnectionString += ";Integrated Security=SSPI";

			// The password is appended whenever it is non-empty, independently of the UserId
			// branch above.
			if (Password != null && Password != "")
				ConnectionString += ";Password=" + Password;

			// This connection is only a reachability probe and is never used for queries.
			SqlConnection cn = new SqlConnection(ConnectionString);

            try
            {
                // Up to three Open attempts are made. After a SqlException the code sleeps 10
                // seconds only after attempts 1 and 2, so the worst case is about 20 seconds plus
                // three connection timeouts. After the third failure the loop simply ends, so the
                // constructor completes even when the server is unreachable. Exceptions other than
                // SqlException propagate out of the constructor.
                for (int retry = 1; retry <= 3; retry++)
                {
                    try
                    {
                        cn.Open();
                        break;
                    }
                    catch (SqlException)
                    {
                        if (retry < 3)
                        {
                            System.Threading.Thread.Sleep(10000);
                        }
						try
						{
							// Each failed attempt is logged with its number. Only
							// NotSupportedException from the event log is swallowed, so any other
							// exception thrown here escapes the constructor.
							EventLog.WriteEntry("POSTLINE_AppServer", string.Format("Pokus číslo {0} o připojení databáze MSSQL selhal.", retry));
						}
						// The event source has not been registered
						catch (System.NotSupportedException) {
						}
					}
            }
            }
            finally
            {
                // A successful probe leaves the connection open, so it is closed here; after three
                // failures it is still closed and nothing is done.
                if (cn.State == ConnectionState.Open)
                    cn.Close();
            }

			// Keys are table or view names and values are the SELECT text to load them.
			// ucsZajisteni returns only rows with Aktivni = 1, while ucsZajisteniVse returns all
			// rows of the same table. StringDictionary keys are case-insensitive, and adding a
			// duplicate key throws ArgumentException.
			TabulkyUživatelskýchČíselníků = new StringDictionary();
			TabulkyUživatelskýchČíselníků.Add("v_Adresar", "SELECT * FROM v_Adresar");
			TabulkyUživatelskýchČíselníků.Add("v_CasovaRazitkaFiltr", "SELECT * FROM v_CasovaRazitkaFiltr");
			TabulkyUživatelskýchČíselníků.Add("ucsIdSubjektu", "SELECT * FROM ucsIdSubjektu");
			TabulkyUživatelskýchČíselníků.Add("ucsKodSchvalenehoUZ", "SELECT * FROM ucsKodSchvalenehoUZ");
			TabulkyUživatelskýchČíselníků.Add("ucsZajisteni", "SELECT * FROM ucsZajisteni WHERE Aktivni = 1");
			TabulkyUživatelskýchČíselníků.Add("ucsZajisteniVse", "SELECT * FROM ucsZajisteni");
			TabulkyUživatelskýchČíselníků.Add("ucsCisloPovoleniSkladu", "SELECT * FROM ucsCisloPovoleniSkladu");
		}

		/// <summary>
		/// Uses the supplied connection string as is, with no default timeout or authentication
		/// parts added. The probe and the codebook dictionary follow, identical to the other
		/// constructor.
		/// </summary>
		public MSSQL(string connectionString) {
			ConnectionString = connectionString;

			SqlConnection cn = new SqlConnection(ConnectionString);

            try
            {
                for (int retry = 1; retry <= 3; retry++)
                {
                    try
                    {
                        cn.Open();
                        break;
                    }
                    catch (SqlException)
                    {
                        if (retry < 3)
                        {
                            System.Threading.Thread.Sleep(10000);
                        }
						try
						{
							EventLog.WriteEntry("POSTLINE_AppServer", string.Format("Pokus číslo {0} o připojení databáze MSSQL selhal.", retry));
						}
						// The event source has not been registered
						catch (System.NotSupportedException) {
						}
					}
            }
            }
            finally
            {
                if (cn.State == ConnectionState.Open)
                    cn.Close();
            }

			TabulkyUživatelskýchČíselníků = new StringDictionary();
			TabulkyUživatelskýchČíselníků.Add("v_Adresar", "SELECT * FROM v_Adresar");
			TabulkyUživatelskýchČíselníků.Add("v_CasovaRazitkaFiltr", "SELECT * FROM v_CasovaRazitkaFiltr");
			TabulkyUživatelskýchČíselníků.Add("ucsIdSubjektu", "SELECT * FROM ucsIdSubjektu");
			TabulkyUživatelskýchČíselníků.Add("ucsKodSchvalenehoUZ", "SELECT * FROM ucsKodSchvalenehoUZ");
			TabulkyUživatelskýchČíselníků.Add("ucsZajisteni", "SELECT * FROM ucsZajisteni WHERE Aktivni = 1");
			TabulkyUživatelskýchČíselníků.Add("ucsZajisteniVse", "SELECT * FROM ucsZajisteni");
			TabulkyUživatelskýchČíselníků.Add("ucsCisloPovoleniSkladu", "SELECT * FROM ucsCisloPovoleniSkladu");
		}
		#endregion

		public override string GetConnectionString() { return ConnectionString; }

		#region Manipulace s Vyvoz-em
		/// <summary>
		/// Preconditions: the record must not have an Id yet, and H43 (the item count) must be set.
		/// Otherwise an ApplicationException is thrown before any database access.
		/// </summary>
		public override ZallaDor.Common.UpravaVysledek VložVyvoz(Ncts.Klient.Vyvoz.VyvozData vyvoz)
		{
			if (vyvoz.Id.IsSet)
				throw new ApplicationException("Do databáze nelze vložit záznam s již existujícím Id.");

			if (!vyvoz.H43.IsSet)
				throw new ApplicationException("Nelze vložit záznam. TcpVydané.PočetPložek není nastaven.");

			SqlConnection cn = new SqlConnection(ConnectionString);
			SqlCommand cmd = new SqlCommand("InsertVyvoz", cn);

			// InsertVyvoz returns the new Id and the server-side creation and modification times
			// through the three output parameters declared first.
			cmd.CommandType = CommandType.StoredProcedure;
			// Output parameters:
			cmd.Parameters.Add("@Id", System.Data.SqlDbType.Int).Direction = ADO.ParameterDirection.Output;
			cmd.Parameters.Add("@Vytvoreno", System.Data.SqlDbType.DateTime).Direction = ADO.ParameterDirection.Output;
			cmd.Parameters.Add("@NaposledyUpraveno", System.Data.SqlDbType.DateTime).Direction = ADO.ParameterDirection.Output;
			// Parameters
			cmd.Parameters.Add("@VlastnikId", System.Data.SqlDbType.Int).Value = (int)vyvoz.VlastnikId;
			// A new record always starts with an empty MRN string rather than NULL.
			cmd.Parameters.Add("@MRN", System.Data.SqlDbType.VarChar).Value = "";
			cmd.Parameters.Add("@Nazev", System.Data.SqlDbType.VarChar).Value = vyvoz.Nazev == null ? System.DBNull.Value : (object)vyvoz.Nazev;
			// V.02 URN - Unique record reference number - nejmin 13 nejvíce 18 znaků
			cmd.Parameters.Add("@LRN", System.Data.SqlDbType.VarChar).Value = vyvoz.H02 == null ? System.DBNull.Value : (object)vyvoz.H02;
			cmd.Parameters.Add("@PocetPolozek", System.Data.SqlDbType.Int).Value = (int)vyvoz.H43;

			// Stav and PredchoziStav are passed as they are, with no null handling.
			cmd.Parameters.Add("@StavId", System.Data.SqlDbType.Int).Value = vyvoz.Stav;
			cmd.Parameters.Add("@PredchoziStavId", System.Data.SqlDbType.Int).Value = vyvoz.PredchoziStav;

			cmd.Parameters.Add("@Odesilatel", System.Data.SqlDbType.VarChar).Value = (vyvoz.TE01 == null) ? System.DBNull.Value : (object)vyvoz.TE01;
			cmd.Parameters.Add("@Prijemce", System.Data.SqlDbType.VarChar).Value = (vyvoz.TCE01 == null) ? System.DBNull.Value : (object)vyvoz.TCE01;
			// An unset DeklaracePodana is stored as NULL.
			cmd.Parameters.Add("@DeklaracePodana", System.Data.SqlDbType.DateTime).Value = (vyvoz.DeklaracePodana.IsSet) ? (object)(System.DateTime)vyvoz.DeklaracePodana : DBNull.Value;

			// Xml
			cmd.Parameters.Add("@Xml", System.Data.SqlDbType.Text).Value = vyvoz.ToXml("root").OuterXml;
			// Internal

			//Nove vlozeny zaznam je nastaven na stav nepropusteno
			cmd.Parameters.Add("@Poznamka", System.Data.SqlDbType.VarChar).Value = (vyvoz.Poznamka == null) ? System.DBNull.Value : (object)vyvoz.Poznamka;

			// Datum propuštění musí být rovno defaultnímu datumu bez propuštění
			cmd.Parameters.Add("@Propusteno", System.Data.SqlDbType.DateTime).Value = new DateTime(1900, 1, 1);
			// The payment, deposit and extra-information columns get fixed initial values: empty
			// strings, zero amounts, bit 0 and the date 1900-01-01 used for "not released" in the
			// comment above.
			cmd.Parameters.Add("@KodPlatby", System.Data.SqlDbType.VarChar).Value = "";
			cmd.Parameters.Add("@Castka", System.Data.SqlDbType.Money).Value = 0;
			cmd.Parameters.Add("@ZalohuVratil", System.Data.SqlDbType.VarChar).Value = "";
			cmd.Parameters.Add("@DatumVraceniZalohy", System.Data.SqlDbType.DateTime).Value = new DateTime(1900, 1, 1);
			cmd.Parameters.Add("@PoznamkaDoplnInfo", System.Data.SqlDbType.VarChar).Value = "";
			cmd.Parameters.Add("@ZalohaVracena", System.Data.SqlDbType.Bit).Value = 0;
			cmd.Parameters.Add("@TinOdesilatele", System.Data.SqlDbType.VarChar).Value = (vyvoz.TE07 == null) ? System.DBNull.Value : (object)vyvoz.TE07;
			cmd.Parameters.Add("@TinPrijemce", System.Data.SqlDbType.VarChar).Value = (vyvoz.TCE07 == null) ? System.DBNull.Value : (object)vyvoz.TCE07;
			// Takes the goods code from the first G item only, when at least one item exists and
			// its GZB01 is non-null; otherwise NULL is sent. The cast throws InvalidCastException
			// if G[0] is not of type G.
			cmd.Parameters.Add("@ZbozovyKod", System.Data.SqlDbType.VarChar).Value = (vyvoz.G.Count > 0 && ((Ncts.Klient.Vyvoz.G)vyvoz.G[0]).GZB01 != null) ? (object)((Ncts.Klient.Vyvoz.G)vyvoz.G[0]).GZB01 : System.DBNull.Value;
			cmd.Parameters.Add("@CelkovaCelniHodnota", System.Data.SqlDbType.Money).Value = 0;
			cmd.Parameters.Add("@Refc", System.Data.SqlDbType.VarChar).Value = (vyvoz.H06 == null) ? System.DBNull.Value : (object)vyvoz.H06;  // VU-nikdy neni RefC vyplneno, je to vysledek procesu
			cmd.Parameters.Add("@Zastupce", System.Data.SqlDbType.VarChar).Value = (vyvoz.REP01 == null) ? System.DBNull.Value : (object)vyvoz.REP01;
			cmd.Parameters.Add("@H16N", System.Data.SqlDbType.VarChar).Value = (vyvoz.H16N == null) ? System.DBNull.Value : (object)vyvoz.H16N; ;
			cmd.Parameters.Add("@H04", System.Data.SqlDbType.VarChar).Value = (vyvoz.H04 == null) ? System.DBNull.Value : (object)vyvoz.H04; ;

			try
			{
				cn.Open();
				ExecuteNonQueryWithDiagnostics(cmd);
				// The output value is boxed as int, so it must be unboxed as int before widening;
				// a direct (long) unbox would throw InvalidCastException. A NULL output would also
				// throw here.
				vyvoz.Id = (long)(int)cmd.Parameters["@Id"].Value;
				vyvoz.Vytvoreno = new ZallaDor.Common.DatumCas((DateTime)cmd.Parameters["@Vytvoreno"].Value);
				vyvoz.NaposledyUpraveno = new ZallaDor.Common.DatumCas((DateTime)cmd.Parameters["@NaposledyUpraveno"].Value);
				// UpdateRefTable runs while the connection is still open and inside the try, so
				// the connection is closed even if it throws. The record already has its new Id at
				// this point.
				UpdateRefTable(vyvoz);
			}
			finally
			{
				cn.Close();
			}

			
			// Uloz tarifni popis
			UlozTaricPopis(vyvoz);
			
			var VysledekUpravy = new ZallaDor.Common.UpravaVysledek();
			// The Id came from an int output parameter, so narrowing it back to int cannot lose
			// data.
			VysledekUpravy.Id = (int)vyvoz.Id;  // Id je Single datového typu je v databaze ale BigInt
			VysledekUpravy.NaposledyUpraveno = vyvoz.NaposledyUpraveno;
			return VysledekUpravy;
		}
		#endregion

        #region Manipulace s DovozESD
        /// <summary>
        /// Uses the same insert pattern with InsertDovozESD. The record passed by ref receives Id,
        /// Vytvoreno and NaposledyUpraveno, and there is no return value. Unlike VložVyvoz, it
        /// neither checks H43 nor calls UpdateRefTable or UlozTaricPopis.
        /// </summary>
        public override void VlozDovozESD(ref Ncts.Klient.Dovoz.DovozESD dovozESD)
        {
            if (dovozESD.Id.IsSet)
                throw new ApplicationException("Do databáze nelze vložit záznam s již existujícím Id.");

            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand("InsertDovozESD", cn);

            cmd.CommandType = CommandType.StoredProcedure;
            // Output parameters:
            cmd.Parameters.Add("@Id", System.Data.SqlDbType.Int).Direction = ADO.ParameterDirection.Output;
            cmd.Parameters.Add("@Vytvoreno", System.Data.SqlDbType.DateTime).Direction = ADO.ParameterDirection.Output;
            cmd.Parameters.Add("@NaposledyUpraveno", System.Data.SqlDbType.DateTime).Direction = ADO.ParameterDirection.Output;
            // Parameters
            cmd.Parameters.Add("@VlastnikId", System.Data.SqlDbType.Int).Value = (int)dovozESD.VlastnikId;
            cmd.Parameters.Add("@Nazev", System.Data.SqlDbType.VarChar).Value = dovozESD.Nazev == null ? System.DBNull.Value : (object)dovozESD.Nazev;

            cmd.Parameters.Add("@LRN", System.Data.SqlDbType.VarChar).Value = dovozESD.H02 == null ? System.DBNull.Value : (object)dovozESD.H02;
            cmd.Parameters.Add("@PocetPolozek", System.Data.SqlDbType.Int).Value = (int)dovozESD.H43;

            cmd.Parameters.Add("@StavId", System.Data.SqlDbType.Int).Value = dovozESD.Stav;
            cmd.Parameters.Add("@PredchoziStavId", System.Data.SqlDbType.Int).Value = dovozESD.PredchoziStav;
            cmd.Parameters.Add("@DeklaracePodana", System.Data.SqlDbType.DateTime).Value = (dovozESD.DeklaracePodana.IsSet) ? (object)(System.DateTime)dovozESD.DeklaracePodana : DBNull.Value;
            // Propusteno is always initialised to 1900-01-01 for a new record.
            cmd.Parameters.Add("@Propusteno", System.Data.SqlDbType.DateTime).Value = new DateTime(1900, 1, 1);


            // The sender comes from TCR01, not TE01 as in the export insert, and Zastupce comes
            // from the Zastupce property.
            cmd.Parameters.Add("@Odesilatel", System.Data.SqlDbType.VarChar).Value = (dovozESD.TCR01 == null) ? System.DBNull.Value : (object)dovozESD.TCR01;
            cmd.Parameters.Add("@Prijemce", System.Data.SqlDbType.VarChar).Value = (dovozESD.TCE01 == null) ? System.DBNull.Value : (object)dovozESD.TCE01;

            // Xml
            cmd.Parameters.Add("@Xml", System.Data.SqlDbType.Text).Value = dovozESD.ToXml("root").OuterXml;

            // Internal

            cmd.Parameters.Add("@Poznamka", System.Data.SqlDbType.VarChar).Value = (dovozESD.Poznamka == null) ? System.DBNull.Value : (object)dovozESD.Poznamka;
            cmd.Parameters.Add("@Zastupce", System.Data.SqlDbType.VarChar).Value = (dovozESD.Zastupce == null) ? System.DBNull.Value : (object)dovozESD.Zastupce;

            try
            {
                cn.Open();
                ExecuteNonQueryWithDiagnostics(cmd);
                // The Id is unboxed as int and then widened to long, for the same reason as in
                // VložVyvoz.
                dovozESD.Id = (long)(int)cmd.Parameters["@Id"].Value;
                dovozESD.Vytvoreno = new ZallaDor.Common.DatumCas((DateTime)cmd.Parameters["@Vytvoreno"].Value);
                dovozESD.NaposledyUpraveno = new ZallaDor.Common.DatumCas((DateTime)cmd.Parameters["@NaposledyUpraveno"].Value);

            }
            finally
            {
                // The connection is closed even when the procedure fails. In that case the
                // record's Id and timestamps stay unset.
                cn.Close();
            }

        }
        #endregion
    }
}

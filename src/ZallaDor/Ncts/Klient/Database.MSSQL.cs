/*
 * Persists edits to six kinds of existing records through SQL Server stored procedures, as
 * overrides on the MSSQL implementation of Databáze. Each method first rejects a record without an
 * Id. It then copies selected fields and the record's full XML serialization into parameters and
 * runs the procedure through ExecuteNonQueryWithDiagnostics on a connection opened just for that
 * call. The connection is closed whether or not the call succeeded. After a successful run, each
 * method copies the procedure's @NaposledyUpraveno output back into the record, so the caller sees
 * the stored modification time.
 */
using ZallaDor.Ncts.Klient.Dovoz_ZV;
using ZallaDor.Ncts.Klient.Dovoz_SO;
using ZallaDor.Ncts.Klient.VyvozCMR;
using System;
using System.Data.SqlClient;
using System.Data;
using ZallaDor.Ncts.Klient.VyvozEUR1;
using ZallaDor.Ncts.Klient.Zaruky;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient
{
    public partial class MSSQL : Databáze
    {
        /// <summary>
        /// Updates an existing DovozZV record and refreshes its NaposledyUpraveno. The ref
        /// parameter is never reassigned; only that property of the passed object is written. If
        /// the connection or the procedure fails, the exception propagates and NaposledyUpraveno
        /// keeps its old value.
        /// </summary>
        public override void UpravDovozZV(ref DovozZV dovozZV)
        {
            // A new connection is created for each call. It is opened only inside the try below,
            // so the Id check can throw before any database work happens.
            SqlConnection connection = new SqlConnection(this.ConnectionString);
            // Updating requires a stored Id. A record without one fails here with
            // ApplicationException, before any parameter is built.
            if (!dovozZV.Id.IsSet)
            {
                throw new ApplicationException("Nelze upravit v databázi záznam, který nemá specifikováno Id.");
            }

            // The DovozSO update uses the same procedure name and the same parameter list, so both
            // import kinds are written through this one procedure.
            SqlCommand command = new SqlCommand("UpdateDovozCP", connection);
            command.CommandType = CommandType.StoredProcedure;
            // Id and VlastnikId are explicitly converted to int, and the procedure receives them
            // as SqlDbType.Int.
            command.Parameters.Add("@Id", SqlDbType.Int).Value = (int)dovozZV.Id;
            // Vytvoreno is sent back from the object as it stands; only NaposledyUpraveno comes
            // from the procedure.
            command.Parameters.Add("@Vytvoreno", SqlDbType.DateTime).Value = dovozZV.Vytvoreno.ToDateTime();
            // This output-only parameter gets no input value. The procedure must assign it,
            // because it is read and cast to DateTime after the call.
            command.Parameters.Add("@NaposledyUpraveno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
            command.Parameters.Add("@VlastnikId", SqlDbType.Int).Value = (int)dovozZV.VlastnikId;
            // A null string becomes DBNull.Value so that SQL NULL is sent. In ADO.NET, a plain
            // null Value would leave the parameter unsupplied instead. The same mapping is used
            // for every optional string in this file.
            command.Parameters.Add("@MRN", System.Data.SqlDbType.VarChar).Value = dovozZV.H01 == null ? (object)DBNull.Value : dovozZV.H01;
            command.Parameters.Add("@Nazev", System.Data.SqlDbType.VarChar).Value = dovozZV.Nazev == null ? (object)DBNull.Value : dovozZV.Nazev;
            command.Parameters.Add("@LRN", System.Data.SqlDbType.VarChar).Value = dovozZV.H02 == null ? (object)DBNull.Value : dovozZV.H02;
            // The item count falls back to 0 when HCO is null. For example, a record with no item
            // list stores 0 rather than failing.
            command.Parameters.Add("@PocetPolozek", System.Data.SqlDbType.Int).Value = dovozZV.HCO != null ? dovozZV.HCO.Count : 0;
            // Both the current and the previous state are written from the object on every update.
            command.Parameters.Add("@StavId", System.Data.SqlDbType.Int).Value = dovozZV.Stav;
            command.Parameters.Add("@PredchoziStavId", System.Data.SqlDbType.Int).Value = dovozZV.PredchoziStav;
            // Sender, recipient, Refc, Vymer, H09, CloVS, DopravneCR, UcetniIdentifikace and StatH
            // are sent as SQL NULL on every call, whatever the object holds.
            command.Parameters.Add("@Odesilatel", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
            command.Parameters.Add("@Prijemce", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
            // An unset declaration date maps to SQL NULL. When IsSet is true, the value is cast
            // explicitly to DateTime.
            command.Parameters.Add("@DeklaracePodana", System.Data.SqlDbType.DateTime).Value = dovozZV.DeklaracePodana.IsSet ? (DateTime)dovozZV.DeklaracePodana : (object)DBNull.Value;
            // The whole record is serialized under a root element named "root" and sent as text.
            // This way, fields without their own parameter still reach the procedure through the
            // XML.
            command.Parameters.Add("@Xml", System.Data.SqlDbType.Text).Value = dovozZV.ToXml("root").OuterXml;
            command.Parameters.Add("@Poznamka", System.Data.SqlDbType.VarChar).Value = dovozZV.Poznamka == null ? (object)DBNull.Value : dovozZV.Poznamka;
            // Propusteno is always the constant 1 January 1900, independent of the object.
            command.Parameters.Add("@Propusteno", System.Data.SqlDbType.DateTime).Value = new DateTime(1900, 01, 01);
            command.Parameters.Add("@Refc", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
            // Zastupce comes from REP01 and H16N from the field of the same name, both with null
            // mapped to SQL NULL.
            command.Parameters.Add("@Zastupce", System.Data.SqlDbType.VarChar).Value = dovozZV.REP01 == null ? (object)DBNull.Value : dovozZV.REP01;
            command.Parameters.Add("@Vymer", System.Data.SqlDbType.Decimal).Value = DBNull.Value;
            command.Parameters.Add("@H16N", System.Data.SqlDbType.VarChar).Value = dovozZV.H16N == null ? (object)DBNull.Value : dovozZV.H16N;
            command.Parameters.Add("@H09", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
            command.Parameters.Add("@CloVS", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
            command.Parameters.Add("@DopravneCR", System.Data.SqlDbType.Int).Value = DBNull.Value;
            command.Parameters.Add("@UcetniIdentifikace", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
            command.Parameters.Add("@StatH", System.Data.SqlDbType.Int).Value = DBNull.Value;

            // The catch block only rethrows with a bare throw, which keeps the original stack
            // trace. The finally block then closes the connection on both success and failure.
            try
            {
                connection.Open();
                // Execution goes through ExecuteNonQueryWithDiagnostics rather than
                // ExecuteNonQuery directly. Any exception from it reaches the caller unchanged.
                this.ExecuteNonQueryWithDiagnostics(command);
            }
            catch
            {
                throw;
            }
            finally
            {
                // Closing the connection does not clear output parameter values already returned
                // to the command, so they can still be read after this finally block.
                connection.Close();
            }

            // The output DateTime is wrapped in DatumCas. If the procedure returned NULL, the cast
            // from DBNull throws InvalidCastException after the update has already run.
            dovozZV.NaposledyUpraveno = new DatumCas((DateTime)command.Parameters["@NaposledyUpraveno"].Value);
        }

        /// <summary>
        /// Same steps as UpravDovozZV, applied to a DovozSO record field for field.
        /// </summary>
        public override void UpravDovozSO(ref DovozSO dovozSO)
        {
            SqlConnection connection = new SqlConnection(this.ConnectionString);
            if (!dovozSO.Id.IsSet)
            {
                throw new ApplicationException("Nelze upravit v databázi záznam, který nemá specifikováno Id.");
            }

            // This is the same procedure as in the DovozZV update, and the two types are mapped
            // identically from @Id through @StatH.
            SqlCommand command = new SqlCommand("UpdateDovozCP", connection);
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.Add("@Id", SqlDbType.Int).Value = (int)dovozSO.Id;
            command.Parameters.Add("@Vytvoreno", SqlDbType.DateTime).Value = dovozSO.Vytvoreno.ToDateTime();
            command.Parameters.Add("@NaposledyUpraveno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
            command.Parameters.Add("@VlastnikId", SqlDbType.Int).Value = (int)dovozSO.VlastnikId;
            command.Parameters.Add("@MRN", System.Data.SqlDbType.VarChar).Value = dovozSO.H01 == null ? (object)DBNull.Value : dovozSO.H01;
            command.Parameters.Add("@Nazev", System.Data.SqlDbType.VarChar).Value = dovozSO.Nazev == null ? (object)DBNull.Value : dovozSO.Nazev;
            command.Parameters.Add("@LRN", System.Data.SqlDbType.VarChar).Value = dovozSO.H02 == null ? (object)DBNull.Value : dovozSO.H02;
            // HCO may be null here too, which gives an item count of 0.
            command.Parameters.Add("@PocetPolozek", System.Data.SqlDbType.Int).Value = dovozSO.HCO != null ? dovozSO.HCO.Count : 0;
            command.Parameters.Add("@StavId", System.Data.SqlDbType.Int).Value = dovozSO.Stav;
            command.Parameters.Add("@PredchoziStavId", System.Data.SqlDbType.Int).Value = dovozSO.PredchoziStav;
            command.Parameters.Add("@Odesilatel", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
            command.Parameters.Add("@Prijemce", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
            command.Parameters.Add("@DeklaracePodana", System.Data.SqlDbType.DateTime).Value = dovozSO.DeklaracePodana.IsSet ? (DateTime)dovozSO.DeklaracePodana : (object)DBNull.Value;
            command.Parameters.Add("@Xml", System.Data.SqlDbType.Text).Value = dovozSO.ToXml("root").OuterXml;
            command.Parameters.Add("@Poznamka", System.Data.SqlDbType.VarChar).Value = dovozSO.Poznamka == null ? (object)DBNull.Value : dovozSO.Poznamka;
            command.Parameters.Add("@Propusteno", System.Data.SqlDbType.DateTime).Value = new DateTime(1900, 01, 01);
            command.Parameters.Add("@Refc", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
            command.Parameters.Add("@Zastupce", System.Data.SqlDbType.VarChar).Value = dovozSO.REP01 == null ? (object)DBNull.Value : dovozSO.REP01;
            command.Parameters.Add("@Vymer", System.Data.SqlDbType.Decimal).Value = DBNull.Value;
            command.Parameters.Add("@H16N", System.Data.SqlDbType.VarChar).Value = dovozSO.H16N == null ? (object)DBNull.Value : dovozSO.H16N;
            command.Parameters.Add("@H09", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
            command.Parameters.Add("@CloVS", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
            command.Parameters.Add("@DopravneCR", System.Data.SqlDbType.Int).Value = DBNull.Value;
            command.Parameters.Add("@UcetniIdentifikace", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
            command.Parameters.Add("@StatH", System.Data.SqlDbType.Int).Value = DBNull.Value;

            try
            {
                connection.Open();
                this.ExecuteNonQueryWithDiagnostics(command);
            }
            catch
            {
                throw;
            }
            finally
            {
                connection.Close();
            }

            // Only NaposledyUpraveno is refreshed; no other value is read back from the procedure.
            dovozSO.NaposledyUpraveno = new DatumCas((DateTime)command.Parameters["@NaposledyUpraveno"].Value);
        }

        /// <summary>
        /// Updates a CMR record. Unlike the import methods, it sends no Vytvoreno, MRN or LRN, and
        /// it adds EvidencniCislo.
        /// </summary>
        public override void UpravCMR(ref CMR cmr)
        {
            SqlConnection connection = new SqlConnection(this.ConnectionString);
            if (!cmr.Id.IsSet)
            {
                throw new ApplicationException("Nelze upravit v databázi záznam, který nemá specifikováno Id.");
            }

            SqlCommand command = new SqlCommand("UpdateCMR", connection);
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.Add("@Id", SqlDbType.Int).Value = (int)cmr.Id;
            command.Parameters.Add("@VlastnikId", SqlDbType.Int).Value = (int)cmr.VlastnikId;
            command.Parameters.Add("@Nazev", System.Data.SqlDbType.VarChar).Value = cmr.Nazev == null ? (object)DBNull.Value : cmr.Nazev;
            // The item count is G.Count divided by 8 with integer division, so 17 entries give 2
            // and 7 entries give 0. G must not be null, or a NullReferenceException is thrown
            // before the connection opens.
            command.Parameters.Add("@PocetPolozek", System.Data.SqlDbType.Int).Value = cmr.G.Count / 8;
            command.Parameters.Add("@StavId", System.Data.SqlDbType.Int).Value = cmr.Stav;
            command.Parameters.Add("@PredchoziStavId", System.Data.SqlDbType.Int).Value = cmr.PredchoziStav;
            // Sender and recipient come from TE01 and TCE01 here, while both import methods always
            // send NULL for them.
            command.Parameters.Add("@Odesilatel", System.Data.SqlDbType.VarChar).Value = cmr.TE01 == null ? (object)DBNull.Value : cmr.TE01;
            command.Parameters.Add("@Prijemce", System.Data.SqlDbType.VarChar).Value = cmr.TCE01 == null ? (object)DBNull.Value : cmr.TCE01;
            command.Parameters.Add("@Xml", System.Data.SqlDbType.Text).Value = cmr.ToXml("root").OuterXml;
            // The parameter order differs from the import methods. With
            // CommandType.StoredProcedure, SqlClient passes parameters by name, so the position of
            // this output parameter does not matter.
            command.Parameters.Add("@NaposledyUpraveno", System.Data.SqlDbType.DateTime).Direction = ParameterDirection.Output;
            command.Parameters.Add("@EvidencniCislo", System.Data.SqlDbType.VarChar).Value = cmr.EvidencniCislo == null ? (object)DBNull.Value : cmr.EvidencniCislo;

            try
            {
                connection.Open();
                this.ExecuteNonQueryWithDiagnostics(command);
            }
            catch
            {
                throw;
            }
            finally
            {
                connection.Close();
            }

            // The output value is read back the same way as above, so a NULL result makes the cast
            // throw.
            cmr.NaposledyUpraveno = new DatumCas((DateTime)command.Parameters["@NaposledyUpraveno"].Value);
        }

        public override void UpravZarukyDotaz(ref ZarukyDotaz zarukyDotaz)
        {
            SqlConnection connection = new SqlConnection(this.ConnectionString);
            if (!zarukyDotaz.Id.IsSet)
            {
                throw new ApplicationException("Nelze upravit v databázi záznam, který nemá specifikováno Id.");
            }

            SqlCommand command = new SqlCommand("UpdateZarukyDotaz", connection);
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.Add("@Id", SqlDbType.Int).Value = (int)zarukyDotaz.Id;
            command.Parameters.Add("@VlastnikId", SqlDbType.Int).Value = (int)zarukyDotaz.VlastnikId;
            command.Parameters.Add("@MRN", System.Data.SqlDbType.VarChar).Value = zarukyDotaz.POZ01 == null ? (object)DBNull.Value : zarukyDotaz.POZ01;
            command.Parameters.Add("@Nazev", System.Data.SqlDbType.VarChar).Value = zarukyDotaz.Nazev == null ? (object)DBNull.Value : zarukyDotaz.Nazev;
            // GUF is counted without a null check, so it must hold a list. An empty list gives 0.
            command.Parameters.Add("@PocetPolozek", System.Data.SqlDbType.Int).Value = zarukyDotaz.GUF.Count;
            command.Parameters.Add("@StavId", System.Data.SqlDbType.Int).Value = zarukyDotaz.Stav;
            command.Parameters.Add("@PredchoziStavId", System.Data.SqlDbType.Int).Value = zarukyDotaz.PredchoziStav;
            command.Parameters.Add("@Xml", System.Data.SqlDbType.Text).Value = zarukyDotaz.ToXml("root").OuterXml;
            command.Parameters.Add("@NaposledyUpraveno", System.Data.SqlDbType.DateTime).Direction = ParameterDirection.Output;
            command.Parameters.Add("@Poznamka", System.Data.SqlDbType.VarChar).Value = zarukyDotaz.Poznamka == null ? (object)DBNull.Value : zarukyDotaz.Poznamka;

            try
            {
                connection.Open();
                this.ExecuteNonQueryWithDiagnostics(command);
            }
            catch
            {
                throw;
            }
            finally
            {
                connection.Close();
            }

            // NaposledyUpraveno is refreshed from the output parameter after the connection has
            // been closed.
            zarukyDotaz.NaposledyUpraveno = new DatumCas((DateTime)command.Parameters["@NaposledyUpraveno"].Value);
        }

        /// <summary>
        /// Mirrors UpravZarukyDotaz for ZarukyRegKod, calling UpdateZarukyRegKod and counting
        /// GUFKOD instead of GUF.
        /// </summary>
        public override void UpravZarukyRegKod(ref ZarukyRegKod zarukyRegKod)
        {
            SqlConnection connection = new SqlConnection(this.ConnectionString);
            if (!zarukyRegKod.Id.IsSet)
            {
                throw new ApplicationException("Nelze upravit v databázi záznam, který nemá specifikováno Id.");
            }

            SqlCommand command = new SqlCommand("UpdateZarukyRegKod", connection);
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.Add("@Id", SqlDbType.Int).Value = (int)zarukyRegKod.Id;
            command.Parameters.Add("@VlastnikId", SqlDbType.Int).Value = (int)zarukyRegKod.VlastnikId;
            command.Parameters.Add("@MRN", System.Data.SqlDbType.VarChar).Value = zarukyRegKod.POZ01 == null ? (object)DBNull.Value : zarukyRegKod.POZ01;
            command.Parameters.Add("@Nazev", System.Data.SqlDbType.VarChar).Value = zarukyRegKod.Nazev == null ? (object)DBNull.Value : zarukyRegKod.Nazev;
            // GUFKOD is dereferenced directly, so a null list throws NullReferenceException before
            // the procedure runs.
            command.Parameters.Add("@PocetPolozek", System.Data.SqlDbType.Int).Value = zarukyRegKod.GUFKOD.Count;
            command.Parameters.Add("@StavId", System.Data.SqlDbType.Int).Value = zarukyRegKod.Stav;
            command.Parameters.Add("@PredchoziStavId", System.Data.SqlDbType.Int).Value = zarukyRegKod.PredchoziStav;
            command.Parameters.Add("@Xml", System.Data.SqlDbType.Text).Value = zarukyRegKod.ToXml("root").OuterXml;
            command.Parameters.Add("@NaposledyUpraveno", System.Data.SqlDbType.DateTime).Direction = ParameterDirection.Output;
            command.Parameters.Add("@Poznamka", System.Data.SqlDbType.VarChar).Value = zarukyRegKod.Poznamka == null ? (object)DBNull.Value : zarukyRegKod.Poznamka;

            try
            {
                connection.Open();
                this.ExecuteNonQueryWithDiagnostics(command);
            }
            catch
            {
                throw;
            }
            finally
            {
                connection.Close();
            }

            zarukyRegKod.NaposledyUpraveno = new DatumCas((DateTime)command.Parameters["@NaposledyUpraveno"].Value);
        }

        /// <summary>
        /// Updates an EUR1 record through UpdateEUR1. It sends sender, recipient and a note but no
        /// MRN, and it counts G directly rather than dividing as the CMR update does.
        /// </summary>
        public override void UpravEUR1(ref EUR1 eur1)
        {
            SqlConnection connection = new SqlConnection(this.ConnectionString);
            if (!eur1.Id.IsSet)
            {
                throw new ApplicationException("Nelze upravit v databázi záznam, který nemá specifikováno Id.");
            }

            SqlCommand command = new SqlCommand("UpdateEUR1", connection);
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.Add("@Id", SqlDbType.Int).Value = (int)eur1.Id;
            command.Parameters.Add("@VlastnikId", SqlDbType.Int).Value = (int)eur1.VlastnikId;
            command.Parameters.Add("@Nazev", System.Data.SqlDbType.VarChar).Value = eur1.Nazev == null ? (object)DBNull.Value : eur1.Nazev;
            // Every entry of G counts as one item, so 17 entries give 17. G must not be null.
            command.Parameters.Add("@PocetPolozek", System.Data.SqlDbType.Int).Value = eur1.G.Count;
            command.Parameters.Add("@StavId", System.Data.SqlDbType.Int).Value = eur1.Stav;
            command.Parameters.Add("@PredchoziStavId", System.Data.SqlDbType.Int).Value = eur1.PredchoziStav;
            command.Parameters.Add("@Odesilatel", System.Data.SqlDbType.VarChar).Value = eur1.TE01 == null ? (object)DBNull.Value : eur1.TE01;
            command.Parameters.Add("@Prijemce", System.Data.SqlDbType.VarChar).Value = eur1.TCE01 == null ? (object)DBNull.Value : eur1.TCE01;
            command.Parameters.Add("@Poznamka", System.Data.SqlDbType.VarChar).Value = eur1.Poznamka == null ? (object)DBNull.Value : eur1.Poznamka;
            command.Parameters.Add("@Xml", System.Data.SqlDbType.Text).Value = eur1.ToXml("root").OuterXml;
            command.Parameters.Add("@NaposledyUpraveno", System.Data.SqlDbType.DateTime).Direction = ParameterDirection.Output;

            try
            {
                connection.Open();
                this.ExecuteNonQueryWithDiagnostics(command);
            }
            catch
            {
                throw;
            }
            finally
            {
                connection.Close();
            }

            // The output value is set only after the procedure has completed, so a failed update
            // leaves the object's timestamp as it was.
            eur1.NaposledyUpraveno = new DatumCas((DateTime)command.Parameters["@NaposledyUpraveno"].Value);
        }
    }
}

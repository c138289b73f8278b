/*
 * Writes edited transit (TCP), output and EXS records back to SQL Server through stored
 * procedures, and soft-deletes many record kinds by setting their Aktivni column to 0. Each update
 * method checks that the record has an Id and maps its fields into parameters, turning null
 * strings and unset values into DBNull. It serializes the whole object with ToXml("root") into
 * @Xml, runs the command through ExecuteNonQueryWithDiagnostics on a connection opened for that
 * call, and copies the server-set @NaposledyUpraveno output back into the object. SmažVyvoz and
 * SmazDovozCP first query linked PZS counts and refuse to delete while any exist. GetPwdHash
 * builds a Base64 SHA-256 string from a password and a guid string.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.Vyvoz;
using System.Xml;
using ZallaDor.Ncts.Klient.Vystup_EXS;

namespace ZallaDor.Ncts.Klient
{
    public partial class MSSQL : Databáze
    {
        /// <summary>
        /// Upraví TCP vydané v databázi. 
        /// </summary>
        /// <param name="TcpV">Tcp vydané</param>
        /// <returns>Vrací výsledek úpravy</returns>
        public override UpravaVysledek UpravTcpVydané(TcpVydane TcpV)
        {
            // The connection is only created here and is opened inside the try below, so the Id
            // check and the H43 check can throw without leaving an open connection behind.
            var cs = new SqlConnection(ConnectionString);

            //Zkontroluj, zda je specifikováno Id
            if (!TcpV.Id.IsSet)
                throw new ApplicationException("Nelze upravit v databázi záznam, který nemá specifikováno Id.");

            // Naplnění parametrů
            var ins = new SqlCommand("UpdateTcpVydane", cs) { CommandType = CommandType.StoredProcedure };
            
            // The IsSet check above guarantees the Id conversion has a value to convert; the
            // stored procedure uses @Id to find the row to update.
            ins.Parameters.Add("@Id", SqlDbType.Int).Value = (int)TcpV.Id;
            // The stored procedure fills in this output parameter, and its value is read back
            // after the connection is closed, at the end of the method.
            ins.Parameters.Add("@NaposledyUpraveno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
            ins.Parameters.Add("@VlastnikId", SqlDbType.Int).Value = (int)TcpV.VlastnikId;
            // Field codes map onto procedure parameters as they stand: H01 is sent as @MRN and H02
            // as @LRN; a null string becomes DBNull, so the column is written as NULL rather than
            // an empty string.
            ins.Parameters.Add("@MRN", SqlDbType.VarChar).Value = TcpV.H01 ?? (object)DBNull.Value;
            ins.Parameters.Add("@Nazev", SqlDbType.VarChar).Value = TcpV.Nazev ?? (object)DBNull.Value;
            ins.Parameters.Add("@LRN", SqlDbType.VarChar).Value = TcpV.H02 ?? (object)DBNull.Value;
            // For issued TCP the item count is mandatory and an unset H43 aborts the whole update;
            // UpravTcpPřijaté and UpravVystupEXS instead send DBNull in that case.
            if (!TcpV.H43.IsSet)
                throw new ApplicationException("Nelze vložit záznam. TcpVydané.PočetPoložek není nastaven.");
            ins.Parameters.Add("@PocetPolozek",SqlDbType.Int).Value= (int)TcpV.H43;
            // Both the current and the previous status are sent as their integer enum values, so
            // the stored procedure receives status ids, not names.
            ins.Parameters.Add("@StavId", SqlDbType.Int).Value = (int)TcpV.Stav;
            ins.Parameters.Add("@PredchoziStavId", SqlDbType.Int).Value = (int)TcpV.PredchoziStav;

            ins.Parameters.Add("@Odesilatel", SqlDbType.VarChar).Value = TcpV.TCR01 ?? (object)DBNull.Value;
            ins.Parameters.Add("@Prijemce", SqlDbType.VarChar).Value = TcpV.TCE01 ?? (object)DBNull.Value;
            // Date fields follow one pattern: IsSet decides between the converted DateTime and
            // DBNull, so an unset date clears the column.
            ins.Parameters.Add("@DeklaracePodana", SqlDbType.DateTime).Value = TcpV.DeklaracePodana.IsSet ? (DateTime)TcpV.DeklaracePodana : (object)DBNull.Value;
            // The full object is serialized into one XML string and sent as Text, alongside the
            // separate columns filled from the same object.
            ins.Parameters.Add("@Xml", SqlDbType.Text).Value = TcpV.ToXml("root").OuterXml;
            ins.Parameters.Add("@NarodniTranzit", SqlDbType.Bit).Value = TcpV.NarodniTranzit;
            ins.Parameters.Add("@Poznamka", SqlDbType.VarChar).Value = TcpV.Poznamka ?? (object)DBNull.Value;
            ins.Parameters.Add("@Propusteno", SqlDbType.DateTime).Value = TcpV.H36.IsSet ? (DateTime)TcpV.H36 : (object)DBNull.Value;
            ins.Parameters.Add("@KodPlatby", SqlDbType.VarChar).Value = TcpV.KodPlatby ?? (object)DBNull.Value;
            // The amount is converted to long and then to decimal for the Money column; an unset
            // amount is written as NULL.
            ins.Parameters.Add("@Castka", SqlDbType.Money).Value = TcpV.Castka.IsSet ? (decimal)(long)TcpV.Castka : (object)DBNull.Value;
            ins.Parameters.Add("@ZalohuVratil", SqlDbType.VarChar).Value = TcpV.ZalohuVratil ?? (object)DBNull.Value;
            ins.Parameters.Add("@DatumVraceniZalohy", SqlDbType.DateTime).Value = TcpV.DatumVraceniZalohy.IsSet ? (DateTime)TcpV.DatumVraceniZalohy : (object)DBNull.Value;
            ins.Parameters.Add("@PoznamkaDoplnInfo", SqlDbType.VarChar).Value = TcpV.PoznamkaDoplnInfo ?? (object)DBNull.Value;
            ins.Parameters.Add("@ZalohaVracena", SqlDbType.Bit).Value = TcpV.ZalohaVracena;

            ins.Parameters.Add("@TinOdesilatele", SqlDbType.VarChar).Value = TcpV.TCR07 ?? (object)DBNull.Value;
            ins.Parameters.Add("@TinPrijemce", SqlDbType.VarChar).Value = TcpV.TCE07 ?? (object)DBNull.Value;
            // The goods code comes only from the first goods item. If the G list is empty or
            // G[0].G02 is null, DBNull is sent. With two items whose codes are "A" and "B", only
            // "A" is stored.
            ins.Parameters.Add("@ZbozovyKod", SqlDbType.VarChar).Value = (TcpV.G.Count > 0) && (((ZallaDor.Ncts.Klient.Tcp.G)TcpV.G[0]).G02 != null) ? ((ZallaDor.Ncts.Klient.Tcp.G)TcpV.G[0]).G02 : (object)DBNull.Value;
            // Like @Castka, the total customs value is converted through long before being sent as
            // Money.
            ins.Parameters.Add("@CelkovaCelniHodnota", SqlDbType.Money).Value = TcpV.CelkovaCelniHodnota.IsSet ? (decimal)(long)TcpV.CelkovaCelniHodnota : (object)DBNull.Value;
            ins.Parameters.Add("@Refc", SqlDbType.VarChar).Value = TcpV.RefCis ?? (object)DBNull.Value;
            ins.Parameters.Add("@Zastupce", SqlDbType.VarChar).Value = TcpV.REP01 ?? (object)DBNull.Value;
            ins.Parameters.Add("@H16N", SqlDbType.VarChar).Value = TcpV.H16N ?? (object)DBNull.Value;
            ins.Parameters.Add("@H04", SqlDbType.VarChar).Value = TcpV.H04 ?? (object)DBNull.Value;
            // The finally block closes the connection whether the procedure, UpdateRefTable or
            // Open throws.
            try
            {
                cs.Open();
                ExecuteNonQueryWithDiagnostics(ins);
                // UpdateRefTable is called only after the stored procedure returned without an
                // exception. If it throws, the row update has already run and is not undone here.
                UpdateRefTable(TcpV);
            }
            finally
            {
                cs.Close();
            }

            // This runs after Close, because output values stay on the command's parameter. If the
            // procedure leaves the output NULL, the value is DBNull and the DateTime cast throws
            // InvalidCastException.
            TcpV.NaposledyUpraveno = new DatumCas((System.DateTime)ins.Parameters["@NaposledyUpraveno"].Value);

            // The TARIC description is saved only when the record's current status is Podan_k_NS,
            // and only after the main update and the connection close have succeeded.
            if(TcpV.Stav == TcpVydaneStav.Podan_k_NS)
                UlozTaricPopis(TcpV);

            // The caller gets the same Id it sent and the timestamp the database assigned during
            // this update.
            return new UpravaVysledek {Id = (int)TcpV.Id, NaposledyUpraveno = TcpV.NaposledyUpraveno};
        }

        /// <summary>
        /// Upraví TCP Přijaté v databázi. Nemění typ TCP.
        /// </summary>
        /// <param name="TcpP">Tcp přijaté</param>
        public override void UpravTcpPřijaté(ref TcpPrijate TcpP)
        {
            // As in UpravTcpVydané, the connection is opened only inside the try, so the Id check
            // can throw with nothing to release.
            var cs = new SqlConnection(ConnectionString);

            //Zkontroluj, zda je specifikováno Id
            if (!TcpP.Id.IsSet)
                throw new ApplicationException("Nelze upravit v databázi záznam, který nemá specifikováno Id.");

            // Naplnění parametrů
            var ins = new SqlCommand("UpdateTcpPrijate", cs) { CommandType = CommandType.StoredProcedure };

            // One SqlParameter variable is reused for each parameter: Add returns the new
            // parameter, and its Value or Direction is set before the next Add.
            SqlParameter par;
            //vstupní a výstupní parametry
            par = ins.Parameters.Add("@Id", SqlDbType.Int);
            par.Value = (int)TcpP.Id;
            par = ins.Parameters.Add("@NaposledyUpraveno", SqlDbType.DateTime);
            par.Direction = ParameterDirection.Output;

            par = ins.Parameters.Add("@VlastnikId", SqlDbType.Int);
            par.Value = (int)TcpP.VlastnikId;
            par = ins.Parameters.Add("@MRN", SqlDbType.VarChar);
            par.Value = TcpP.H01 ?? (object)DBNull.Value;
            par = ins.Parameters.Add("@Nazev", SqlDbType.VarChar);
            par.Value = TcpP.Nazev ?? (object)DBNull.Value;
            par = ins.Parameters.Add("@PocetPolozek", SqlDbType.Int);
            
            // Unlike issued TCP, a received TCP may have no item count; an unset H43 is stored as
            // NULL instead of aborting.
            if (TcpP.H43.IsSet)
                par.Value = (int)TcpP.H43;
            else
                par.Value = DBNull.Value;

            par = ins.Parameters.Add("@StavId", SqlDbType.Int);
            par.Value = (int)TcpP.Stav;
            par = ins.Parameters.Add("@PredchoziStavId", SqlDbType.Int);
            par.Value = (int)TcpP.PredchoziStav;

            par = ins.Parameters.Add("@Odesilatel", SqlDbType.VarChar);
            par.Value = TcpP.TCR01 ?? (object)DBNull.Value;
            par = ins.Parameters.Add("@Prijemce", SqlDbType.VarChar);
            par.Value = TcpP.TCE01 ?? (object)DBNull.Value;
            // Received TCP sends a shorter parameter set than issued TCP: no LRN, dates, payment,
            // deposit, TIN or goods-code fields, so those columns are not written by this call.
            par = ins.Parameters.Add("@Xml", SqlDbType.Text);
            par.Value = TcpP.ToXml("root").OuterXml;
            par = ins.Parameters.Add("@NarodniTranzit", SqlDbType.Bit);
            par.Value = TcpP.NarodniTranzit;
            par = ins.Parameters.Add("@Poznamka", SqlDbType.VarChar);
            par.Value = TcpP.Poznamka ?? (object)DBNull.Value;

            try
            {
                cs.Open();
                ExecuteNonQueryWithDiagnostics(ins);
            }
            finally
            {
                cs.Close();
            }

            // The record is changed through the ref parameter only by setting NaposledyUpraveno;
            // the reference itself is not replaced.
            TcpP.NaposledyUpraveno = new DatumCas((System.DateTime)ins.Parameters["@NaposledyUpraveno"].Value);
        }

        /// <summary>
        /// Upraví Výstup v databázi
        /// </summary>
        /// <param name="vystup">Výstup</param>
        public override void UpravVystup(ref VystupData vystup)
        {
            // The connection stays closed until the try block, so a missing Id throws before any
            // database work.
            var cs = new SqlConnection(ConnectionString);

            //Zkontroluj, zda je specifikováno Id
            if(!vystup.Id.IsSet)
                throw new ApplicationException("Nelze upravit v databázi záznam, který nemá specifikováno Id.");

            // Naplnění parametrů
            var ins = new SqlCommand("UpdateVystup", cs) { CommandType = CommandType.StoredProcedure };

            ins.Parameters.Add("@Id", SqlDbType.Int).Value = (int)vystup.Id;
            ins.Parameters.Add("@NaposledyUpraveno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
            ins.Parameters.Add("@VlastnikId", SqlDbType.Int).Value = (int)vystup.VlastnikId;
            ins.Parameters.Add("@MRN", SqlDbType.VarChar).Value = vystup.H01 ?? (object)DBNull.Value;
            ins.Parameters.Add("@Nazev", SqlDbType.VarChar).Value = vystup.Nazev ?? (object)DBNull.Value;
            // The item count is always sent as 0 for this record kind, whatever the object holds.
            ins.Parameters.Add("@PocetPolozek", SqlDbType.Int).Value = 0;
            // Stav and PredchoziStav are passed to the Int parameters as they are, without the
            // explicit int conversion the TCP methods use.
            ins.Parameters.Add("@StavId", SqlDbType.Int).Value = vystup.Stav;
            ins.Parameters.Add("@PredchoziStavId", SqlDbType.Int).Value = vystup.PredchoziStav;

            // Sender and recipient are always sent as empty strings, not NULL, so these columns
            // hold "" after every update through this method.
            ins.Parameters.Add("@Odesilatel", SqlDbType.VarChar).Value = "";
            ins.Parameters.Add("@Prijemce", SqlDbType.VarChar).Value = "";
            ins.Parameters.Add("@Xml", SqlDbType.Text).Value = vystup.ToXml("root").OuterXml;
            ins.Parameters.Add("@Poznamka", SqlDbType.VarChar).Value = vystup.Poznamka ?? (object)DBNull.Value;

            try
            {
                cs.Open();
                ExecuteNonQueryWithDiagnostics(ins);
            }
            finally
            {
                cs.Close();
            }

            // The new modification time from the stored procedure is written back through the ref
            // parameter. A NULL output makes the DateTime cast throw.
            vystup.NaposledyUpraveno = new DatumCas((System.DateTime)ins.Parameters["@NaposledyUpraveno"].Value);
        }

        /// <summary>
        /// Updates an EXS output record through UpdateVystupEXS, requiring a set Id and returning
        /// the database's modification time through NaposledyUpraveno on the ref argument.
        /// </summary>
        public override void UpravVystupEXS(ref VystupEXS vystupEXS)
        {
            var cs = new SqlConnection(ConnectionString);

            //Zkontroluj, zda je specifikováno Id
            if (!vystupEXS.Id.IsSet)
                throw new ApplicationException("Nelze upravit v databázi záznam, který nemá specifikováno Id.");

            // Naplnění parametrů
            var ins = new SqlCommand("UpdateVystupEXS", cs) { CommandType = CommandType.StoredProcedure };

            SqlParameter par;

            par = ins.Parameters.Add("@Id", SqlDbType.Int);
            par.Value = (int)vystupEXS.Id;
            par = ins.Parameters.Add("@NaposledyUpraveno", SqlDbType.DateTime);
            par.Direction = ParameterDirection.Output;

            par = ins.Parameters.Add("@VlastnikId", SqlDbType.Int);
            par.Value = (int)vystupEXS.VlastnikId;
            par = ins.Parameters.Add("@MRN", SqlDbType.VarChar);
            par.Value = vystupEXS.H01 ?? (object)DBNull.Value;
            par = ins.Parameters.Add("@LRN", SqlDbType.VarChar);
            par.Value = vystupEXS.H02 ?? (object)DBNull.Value;
            par = ins.Parameters.Add("@Nazev", SqlDbType.VarChar);
            par.Value = vystupEXS.Nazev ?? (object)DBNull.Value;
            par = ins.Parameters.Add("@PocetPolozek", SqlDbType.Int);
            // An unset H43 is sent as NULL, so an EXS record can be saved without an item count.
            if (vystupEXS.H43.IsSet)
                par.Value = (int)vystupEXS.H43;
            else
                par.Value = DBNull.Value;

            par = ins.Parameters.Add("@StavId", SqlDbType.Int);
            par.Value = vystupEXS.Stav;
            par = ins.Parameters.Add("@PredchoziStavId", SqlDbType.Int);
            par.Value = vystupEXS.PredchoziStav;

            par = ins.Parameters.Add("@Odesilatel", SqlDbType.VarChar);
            par.Value = vystupEXS.TCR01 ?? (object)DBNull.Value;
            par = ins.Parameters.Add("@Prijemce", SqlDbType.VarChar);
            par.Value = vystupEXS.TCE01 ?? (object)DBNull.Value;
            par = ins.Parameters.Add("@Xml", SqlDbType.Text);
            par.Value = vystupEXS.ToXml("root").OuterXml;
            par = ins.Parameters.Add("@Poznamka", SqlDbType.VarChar);
            par.Value = vystupEXS.Poznamka ?? (object)DBNull.Value;
            par = ins.Parameters.Add("@DeklaracePodana", SqlDbType.DateTime);
            // The declaration date is sent only when set; otherwise the column becomes NULL.
            par.Value = vystupEXS.DeklaracePodana.IsSet ? (DateTime)vystupEXS.DeklaracePodana : (object)DBNull.Value;
            par = ins.Parameters.Add("@Propusteno", SqlDbType.DateTime);
            // Propusteno is always sent as NULL, whatever the object contains.
            par.Value = System.DBNull.Value;

            try
            {
                cs.Open();
                ExecuteNonQueryWithDiagnostics(ins);
            }
            finally
            {
                cs.Close();
            }

            // Once the procedure has run, its modification timestamp is read from the output
            // parameter and stored on the record passed by ref.
            vystupEXS.NaposledyUpraveno = new DatumCas((System.DateTime)ins.Parameters["@NaposledyUpraveno"].Value);
        }

        /// <summary>
        /// Nastaví vývoz v databázi jako smazáný.
        /// </summary>
        /// <param name="Id">Id vyvozu</param>
        public override void SmažVyvoz(int Id)
        {
            // The PZS count check runs on its own before this method opens a connection. Any
            // non-zero count throws, and the Aktivni flag is not changed.
            if (PZS_PP_Count(Id) != 0) throw new ApplicationException("Nelze smazat vývoz s PZS !");
            var cs = new SqlConnection(ConnectionString);
            try
            {
                cs.Open();
                // The row is not removed, only flagged inactive. Id is an int, so the concatenated
                // statement text contains only its decimal digits and sign; a missing Id updates
                // no rows and raises no error.
                ExecuteNonQueryWithDiagnostics(new SqlCommand("UPDATE Vyvoz SET Aktivni = 0 WHERE Id = " + Id.ToString(), cs));
            }
            finally
            {
                cs.Close();
            }
        }

        /// <summary>
        /// Nastaví vývoz EXS v databázi jako smazáný.
        /// </summary>
        /// <param name="Id">Id vývoz EXS</param>
        public override void SmazVystupEXS(int Id)
        {
            var cs = new SqlConnection(ConnectionString);
            try
            {
                cs.Open();
                // Sets Aktivni = 0 for the VystupEXS row with this Id. There is no dependency
                // check here, unlike SmažVyvoz.
                ExecuteNonQueryWithDiagnostics(new SqlCommand("UPDATE VystupEXS SET Aktivni = 0 WHERE Id = " + Id.ToString(), cs));
            }
            finally
            {
                cs.Close();
            }
        }

        /// <summary>
        /// Nastaví dovoz ESD v databázi jako smazáný.
        /// </summary>
        /// <param name="Id">Id esd</param>
        public override void SmazDovozESD(int Id)
        {
            var cs = new SqlConnection(ConnectionString);
            try
            {
                cs.Open();
                // Only the DovozESD row matching this Id is flagged inactive; rows referring to it
                // are not touched by this statement.
                ExecuteNonQueryWithDiagnostics(new SqlCommand("UPDATE DovozESD SET Aktivni = 0 WHERE Id = " + Id.ToString(), cs));
            }
            finally
            {
                cs.Close();
            }
        }

        /// <summary>
        /// Nastaví doklad v databázi jako smazáný.
        /// </summary>
        /// <param name="Id">Id dokladu</param>
        /// <param name="typDokladu">Typ dokladu</param>
        public override void SmazDoklad(int Id, TypDokladu typDokladu)
        {
            // The command is chosen by the document type below; each if is tested on its own, and
            // because typDokladu holds one enum value at a time, at most one branch assigns ins.
            SqlCommand ins = new SqlCommand();
            var cs = new SqlConnection(ConnectionString);
            try
            {
                // The connection is opened before the command is chosen, so the branches only
                // build the UPDATE statement on an already open connection.
                cs.Open();
                if (typDokladu == TypDokladu.ETD_Odeslani)
                {
                    ins = new SqlCommand("UPDATE ETDO SET Aktivni = 0 WHERE Id = " + Id.ToString(), cs);

                }
                if (typDokladu == TypDokladu.ETD_Uplatneni)
                {
                    ins = new SqlCommand("UPDATE ETDU SET Aktivni = 0 WHERE Id = " + Id.ToString(), cs);
                }
                if (typDokladu == TypDokladu.Manifest)
                {
                    ins = new SqlCommand("UPDATE Manifest SET Aktivni = 0 WHERE Id = " + Id.ToString(), cs);
                }
                // Both DovozZNH and Dovoz_EXS set Aktivni = 0 in the DovozZNH table.
                if (typDokladu == TypDokladu.DovozZNH)
                {
                    ins = new SqlCommand("UPDATE DovozZNH SET Aktivni = 0 WHERE Id = " + Id.ToString(), cs);
                }
                if (typDokladu == TypDokladu.Dovoz_EXS)
                {
                    ins = new SqlCommand("UPDATE DovozZNH SET Aktivni = 0 WHERE Id = " + Id.ToString(), cs);
                }
                ExecuteNonQueryWithDiagnostics(ins);
            }
            finally
            {
                cs.Close();
            }

        }

        /// <summary>
        /// Nastaví dovoz SVP v databázi jako smazáný.
        /// </summary>
        /// <param name="Id">Id svp</param>
        public override void SmazDovozSVP(int Id)
        {
            var cs = new SqlConnection(ConnectionString);
            try
            {
                cs.Open();
                // Soft delete: the DovozSVP row stays in the table with Aktivni set to 0.
                ExecuteNonQueryWithDiagnostics(new SqlCommand("UPDATE DovozSVP SET Aktivni = 0 WHERE Id = " + Id.ToString(), cs));
            }
            finally
            {
                cs.Close();
            }
        }

        /// <summary>
        /// Nastaví dovoz SD v databázi jako smazáný.
        /// </summary>
        /// <param name="Id">Id sd</param>
        public override void SmazDovozSD(int Id)
        {
            var cs = new SqlConnection(ConnectionString);
            try
            {
                cs.Open();
                // Soft delete of a DovozSD row by Id, with its own connection closed in the
                // finally block.
                ExecuteNonQueryWithDiagnostics(new SqlCommand("UPDATE DovozSD SET Aktivni = 0 WHERE Id = " + Id.ToString(), cs));
            }
            finally
            {
                cs.Close();
            }
        }

        /// <summary>
        /// Nastaví dovoz CP v databázi jako smazáný.
        /// </summary>
        /// <param name="Id">Id dovozCP</param>
        public override void SmazDovozCP(int Id)
        {
            // This check uses PZS_PV_Count, not the PZS_PP_Count used by SmažVyvoz. A non-zero
            // count throws before any connection is created.
            if (PZS_PV_Count(Id) != 0) throw new ApplicationException("Nelze smazat dovozCP s PZS !");
            var cs = new SqlConnection(ConnectionString);
            try
            {
                cs.Open();
                ExecuteNonQueryWithDiagnostics(new SqlCommand("UPDATE DovozCP SET Aktivni = 0 WHERE Id = " + Id.ToString(), cs));
            }
            finally
            {
                cs.Close();
            }
        }

        /// <summary>
        /// Nastaví CMR v databázi jako smazáný.
        /// </summary>
        /// <param name="Id">Id cmr</param>
        public override void SmazCMR(int Id)
        {
            var cs = new SqlConnection(ConnectionString);
            try
            {
                cs.Open();
                // Flags the CMR row with this Id as inactive. Zero affected rows, for an unknown
                // Id, is not treated as an error.
                ExecuteNonQueryWithDiagnostics(new SqlCommand("UPDATE CMR SET Aktivni = 0 WHERE Id = " + Id.ToString(), cs));
            }
            finally
            {
                cs.Close();
            }
        }

        /// <summary>
        /// Nastaví ZarukyDotaz v databázi jako smazáný.
        /// </summary>
        /// <param name="Id">Id ZarukyDotaz</param>
        public override void SmazZarukyDotaz(int Id)
        {
            var cs = new SqlConnection(ConnectionString);
            try
            {
                cs.Open();
                // Sets ZarukyDotaz.Aktivni to 0 for the given Id, on a connection that is closed
                // in the finally block.
                ExecuteNonQueryWithDiagnostics(new SqlCommand("UPDATE ZarukyDotaz SET Aktivni = 0 WHERE Id = " + Id.ToString(), cs));
            }
            finally
            {
                cs.Close();
            }
        }

        /// <summary>
        /// Nastaví ZarukyRegKod v databázi jako smazáný.
        /// </summary>
        /// <param name="Id">Id ZarukyRegKod</param>
        public override void SmazZarukyRegKod(int Id)
        {
            var cs = new SqlConnection(ConnectionString);
            try
            {
                cs.Open();
                // Sets ZarukyRegKod.Aktivni to 0 for the given Id; the row itself is kept.
                ExecuteNonQueryWithDiagnostics(new SqlCommand("UPDATE ZarukyRegKod SET Aktivni = 0 WHERE Id = " + Id.ToString(), cs));
            }
            finally
            {
                cs.Close();
            }
        }
        /// <summary>
        /// Nastaví EUR1 v databázi jako smazáný.
        /// </summary>
        /// <param name="Id">Id EUR1</param>
        public override void SmazEUR1(int Id)
        {
            var cs = new SqlConnection(ConnectionString);
            try
            {
                cs.Open();
                // Sets EUR1.Aktivni to 0 for the given Id; the row itself is kept.
                ExecuteNonQueryWithDiagnostics(new SqlCommand("UPDATE EUR1 SET Aktivni = 0 WHERE Id = " + Id.ToString(), cs));
            }
            finally
            {
                cs.Close();
            }
        }
        /// <summary>
        /// Nastaví TcpVydané v databázi jako smazáný.
        /// </summary>
        /// <param name="Id">Id TcpVydané</param>
        public override void SmažTcpVydané(int Id)
        {
            var cs = new SqlConnection(ConnectionString);
            try
            {
                cs.Open();
                // Soft-deletes an issued TCP row. Unlike the updates, this does not read or change
                // NaposledyUpraveno.
                ExecuteNonQueryWithDiagnostics(new SqlCommand("UPDATE TcpVydane SET Aktivni = 0 WHERE Id = " + Id.ToString(), cs));
            }
            finally
            {
                cs.Close();
            }
        }
        /// <summary>
        /// Nastaví TcpPřijaté v databázi jako smazáný.
        /// </summary>
        /// <param name="Id">Id TcpPřijaté</param>
        public override void SmažTcpPřijaté(int Id)
        {
            var cs = new SqlConnection(ConnectionString);
            try
            {
                cs.Open();
                // Soft-deletes a received TCP row by Id, using the same Aktivni = 0 pattern.
                ExecuteNonQueryWithDiagnostics(new SqlCommand("UPDATE TcpPrijate SET Aktivni = 0 WHERE Id = " + Id.ToString(), cs));
            }
            finally
            {
                cs.Close();
            }
        }
        /// <summary>
        /// Nastaví Výstup v databázi jako smazáný.
        /// </summary>
        /// <param name="Id">Id Výstup</param>
        public override void SmažVystup(int Id)
        {
            var cs = new SqlConnection(ConnectionString);
            try
            {
                cs.Open();
                // Soft-deletes a Vystup row by Id; the row stays in the table with Aktivni set to
                // 0.
                ExecuteNonQueryWithDiagnostics(new SqlCommand("UPDATE Vystup SET Aktivni = 0 WHERE Id = " + Id.ToString(), cs));
            }
            finally
            {
                cs.Close();
            }
        }

        /// <summary>
        /// Returns a Base64 SHA-256 hash of the UTF-8 bytes of guid[0..7) + pwd + guid[8..]. An
        /// empty string means no hash was made, either because the guid is too short or because an
        /// exception occurred.
        /// </summary>
        public override string GetPwdHash(string pwd, string guid)
        {
            string result = "";
            try
            {
                // A null password is hashed as if it were empty, so null and "" give the same
                // result for the same guid.
                if (pwd == null) pwd = "";
                // A null guid, or one of seven characters or fewer, skips hashing and returns "".
                // With exactly eight characters, Substring(8) returns "".
                if (guid != null && guid.Length > 7)
                {
                    System.Security.Cryptography.SHA256Managed sha256 = new System.Security.Cryptography.SHA256Managed();
                    // The character at index 7 is left out of the hashed text. For guid
                    // "abcdefghij" and pwd "x", the hashed text is "abcdefg" + "x" + "ij" =
                    // "abcdefgxij".
                    result = Convert.ToBase64String(sha256.ComputeHash(System.Text.Encoding.UTF8.GetBytes(guid.Substring(0, 7) + pwd + guid.Substring(8))));
                }
            }
            catch
            {

            }
            // Because of the empty catch, any exception during hashing results in "" rather than
            // an error reaching the caller.
            return result;
        }
    }
}

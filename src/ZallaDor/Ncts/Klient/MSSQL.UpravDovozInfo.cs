/*
 * Saves edits to DovozSD and DovozCP records through stored procedures, and reads or sets single
 * columns such as Info, PZS_Prefix, UhrazeniCD, KopieZakazana, Obdobi, CUInfo and Aktivni on the
 * table chosen by a TypDokladu value. Each public method builds its own SqlConnection from
 * ConnectionString, runs one command through ExecuteNonQueryWithDiagnostics or
 * ExecuteScalarWithDiagnostics, and closes the connection itself, so no connection is shared
 * between calls. The two record updates require a set Id and item count, copy the server-filled
 * NaposledyUpraveno output back into the passed object, and return it with the Id in an
 * UpravaVysledek. The column helpers map TypDokladu to a table with a switch and, for a type with
 * no mapping, return an empty string, false or nothing without running a query.
 */
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.Vyvoz;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Resources;
using System.Xml;
using G = ZallaDor.Ncts.Klient.Dovoz_CP.G;

namespace ZallaDor.Ncts.Klient
{
    public partial class MSSQL : Databáze
    {

        #region D O V O Z

        /// <summary>
        /// Sends the fields of dovozSD to the UpdateDovozSD stored procedure, then calls
        /// UpdateRefTable, and finally writes the procedure's NaposledyUpraveno output into
        /// dovozSD. Both Id and AOSD05 must be set, otherwise an ApplicationException is thrown
        /// before the connection is opened.
        /// </summary>
        public override UpravaVysledek UpravDovozSD(ref DovozSD dovozSD)
        {
            SqlConnection connection = new SqlConnection(ConnectionString);
            // The procedure locates the row by @Id, so an unset Id cannot be cast to int and is
            // rejected here.
            if (!dovozSD.Id.IsSet)
            {
                throw new ApplicationException("Nelze upravit v databázi záznam, který nemá specifikováno Id.");
            }

            SqlCommand command = new SqlCommand("UpdateDovozSD", connection) { CommandType = CommandType.StoredProcedure };
            command.Parameters.Add("@Id", SqlDbType.Int).Value = (int)dovozSD.Id;
            // This output parameter is filled by the procedure and read only after execution, when
            // it is copied back into dovozSD.
            command.Parameters.Add("@NaposledyUpraveno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
            command.Parameters.Add("@VlastnikId", SqlDbType.Int).Value = (int)dovozSD.VlastnikId;
            // A parameter whose Value is a C# null is treated by ADO.NET as not supplied, so null
            // strings are turned into DBNull.Value to store SQL NULL instead; the same pattern
            // repeats for every optional field below.
            command.Parameters.Add("@MRN", SqlDbType.VarChar).Value = (dovozSD.AOSD01 == null) ? (object)DBNull.Value : dovozSD.AOSD01;
            command.Parameters.Add("@Nazev", SqlDbType.VarChar).Value = (dovozSD.Nazev == null) ? (object)DBNull.Value : dovozSD.Nazev;
            command.Parameters.Add("@LRN", SqlDbType.VarChar).Value = (dovozSD.AOSD02 == null) ? (object)DBNull.Value : dovozSD.AOSD02;
            // AOSD05 is cast to int for @PocetPolozek with no NULL fallback, so it is the one data
            // field that must be set.
            if (!dovozSD.AOSD05.IsSet)
            {
                throw new ApplicationException("Nelze vložit záznam. dovozSD.PočetPoložek není nastaven.");
            }

            command.Parameters.Add("@PocetPolozek", SqlDbType.Int).Value = (int)dovozSD.AOSD05;
            command.Parameters.Add("@StavId", SqlDbType.Int).Value = dovozSD.Stav;
            command.Parameters.Add("@PredchoziStavId", SqlDbType.Int).Value = dovozSD.PredchoziStav;
            // Unlike UpravDovozCP, which fills these from TCR01 and TCE01, this method always
            // sends NULL for Odesilatel and Prijemce.
            command.Parameters.Add("@Odesilatel", SqlDbType.VarChar).Value = DBNull.Value;
            command.Parameters.Add("@Prijemce", SqlDbType.VarChar).Value = DBNull.Value;
            // Date fields of type DatumCas are converted only when IsSet is true; an unset date is
            // stored as NULL.
            command.Parameters.Add("@DeklaracePodana", SqlDbType.DateTime).Value = dovozSD.DeklaracePodana.IsSet ? (DateTime)dovozSD.DeklaracePodana : (object)DBNull.Value;
            // The whole object is also serialized with ToXml("root") and stored as text, so the
            // XML and the separate columns are written in the same procedure call.
            command.Parameters.Add("@Xml", SqlDbType.Text).Value = dovozSD.ToXml("root").OuterXml;
            command.Parameters.Add("@Poznamka", SqlDbType.VarChar).Value = (dovozSD.Poznamka == null) ? (object)DBNull.Value : dovozSD.Poznamka;
            command.Parameters.Add("@Propusteno", SqlDbType.DateTime).Value = dovozSD.AOSD11.IsSet ? (DateTime)dovozSD.AOSD11 : (object)DBNull.Value;
            command.Parameters.Add("@Zastupce", SqlDbType.VarChar).Value = (dovozSD.Zastupce == null) ? (object)DBNull.Value : dovozSD.Zastupce;


            // The finally block closes the connection whether the procedure or UpdateRefTable
            // throws; the catch rethrows with the original stack, so callers see the same
            // exception.
            try
            {
                connection.Open();

                ExecuteNonQueryWithDiagnostics(command);
                // Runs only after UpdateDovozSD has returned without an exception; if it throws,
                // the output timestamp is not copied and no result is returned.
                UpdateRefTable(dovozSD);
            }
            catch
            {
                throw;
            }
            finally
            {
                connection.Close();
            }

            // Output parameter values remain readable on the command after the connection is
            // closed.
            dovozSD.NaposledyUpraveno = new DatumCas((DateTime)command.Parameters["@NaposledyUpraveno"].Value);

            // The result carries the Id and the new timestamp so the caller can bring its own copy
            // up to date.
            UpravaVysledek uv = new UpravaVysledek();
            uv.Id = (int)dovozSD.Id;
            uv.NaposledyUpraveno = dovozSD.NaposledyUpraveno;

            return uv;

        }

        /// <summary>
        /// Same flow as UpravDovozSD with more columns and no ref parameter; after a successful
        /// save, a record whose Stav is Propustěno is also passed to UlozTaricPopis and
        /// UlozKartaZboziHistorie.
        /// </summary>
        public override UpravaVysledek UpravDovozCP(DovozCP dovozCP)
        {
            SqlConnection connection = new SqlConnection(ConnectionString);
            if (!dovozCP.Id.IsSet)
            {
                throw new ApplicationException("Nelze upravit v databázi záznam, který nemá specifikováno Id.");
            }

            SqlCommand command = new SqlCommand("UpdateDovozCP", connection) { CommandType = CommandType.StoredProcedure };
            command.Parameters.Add("@Id", SqlDbType.Int).Value = (int)dovozCP.Id;
            // Vytvoreno is sent through ToDateTime() without an IsSet check, unlike the other date
            // fields, which fall back to NULL.
            command.Parameters.Add("@Vytvoreno", SqlDbType.DateTime).Value = dovozCP.Vytvoreno.ToDateTime();
            command.Parameters.Add("@NaposledyUpraveno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
            command.Parameters.Add("@VlastnikId", SqlDbType.Int).Value = (int)dovozCP.VlastnikId;
            command.Parameters.Add("@MRN", SqlDbType.VarChar).Value = (dovozCP.H01 == null) ? (object)DBNull.Value : dovozCP.H01;
            command.Parameters.Add("@Nazev", SqlDbType.VarChar).Value = (dovozCP.Nazev == null) ? (object)DBNull.Value : dovozCP.Nazev;
            command.Parameters.Add("@LRN", SqlDbType.VarChar).Value = (dovozCP.H02 == null) ? (object)DBNull.Value : dovozCP.H02;
            // H43 is cast to int for @PocetPolozek, so it must be set before any parameter is
            // sent.
            if (!dovozCP.H43.IsSet)
            {
                throw new ApplicationException("Nelze vložit záznam - DovozCP. PočetPoložek není nastaven.");
            }

            command.Parameters.Add("@PocetPolozek", SqlDbType.Int).Value = (int)dovozCP.H43;
            command.Parameters.Add("@StavId", SqlDbType.Int).Value = dovozCP.Stav;
            command.Parameters.Add("@PredchoziStavId", SqlDbType.Int).Value = dovozCP.PredchoziStav;
            // TCR01 and TCE01 supply the Odesilatel and Prijemce columns that UpravDovozSD leaves
            // NULL.
            command.Parameters.Add("@Odesilatel", SqlDbType.VarChar).Value = (dovozCP.TCR01 == null) ? (object)DBNull.Value : dovozCP.TCR01;
            command.Parameters.Add("@Prijemce", SqlDbType.VarChar).Value = (dovozCP.TCE01 == null) ? (object)DBNull.Value : dovozCP.TCE01;
            command.Parameters.Add("@DeklaracePodana", SqlDbType.DateTime).Value = dovozCP.DeklaracePodana.IsSet ? (DateTime)dovozCP.DeklaracePodana : (object)DBNull.Value;
            command.Parameters.Add("@Xml", SqlDbType.Text).Value = dovozCP.ToXml("root").OuterXml;
            command.Parameters.Add("@Poznamka", SqlDbType.VarChar).Value = (dovozCP.Poznamka == null) ? (object)DBNull.Value : dovozCP.Poznamka;
            command.Parameters.Add("@Propusteno", SqlDbType.DateTime).Value = dovozCP.QPRO01.IsSet ? (DateTime)dovozCP.QPRO01 : (object)DBNull.Value;
            command.Parameters.Add("@Refc", SqlDbType.VarChar).Value = (dovozCP.H06 == null) ? (object)DBNull.Value : dovozCP.H06;
            command.Parameters.Add("@Zastupce", SqlDbType.VarChar).Value = (dovozCP.REP01 == null) ? (object)DBNull.Value : dovozCP.REP01;
            // POPL02 and DopravneCR below are nullable numeric wrappers: set values are cast to
            // decimal or int, unset ones become NULL.
            command.Parameters.Add("@Vymer", SqlDbType.Decimal).Value = dovozCP.POPL02.IsSet ? (decimal)dovozCP.POPL02 : (object)DBNull.Value;
            command.Parameters.Add("@H16N", SqlDbType.VarChar).Value = (dovozCP.H16N == null) ? (object)DBNull.Value : dovozCP.H16N;
            command.Parameters.Add("@H09", SqlDbType.VarChar).Value = (dovozCP.H09 == null) ? (object)DBNull.Value : dovozCP.H09;
            command.Parameters.Add("@CloVS", SqlDbType.VarChar).Value = (dovozCP.POPL05 == null) ? (object)DBNull.Value : dovozCP.POPL05;
            command.Parameters.Add("@DopravneCR", SqlDbType.Int).Value = dovozCP.DopravneCR.IsSet ? (int)dovozCP.DopravneCR : (object)DBNull.Value;
            command.Parameters.Add("@UcetniIdentifikace", SqlDbType.VarChar).Value = (dovozCP.UcetniIdentifikace == null) ? (object)DBNull.Value : dovozCP.UcetniIdentifikace;
            // The total comes from SumG27 at the moment of the call, so it reflects the G items as
            // they are when the update is sent.
            command.Parameters.Add("@StatH", SqlDbType.Int).Value = SumG27(dovozCP);

            try
            {
                connection.Open();

                ExecuteNonQueryWithDiagnostics(command);
                UpdateRefTable(dovozCP);
            }
            catch
            {
                throw;
            }
            finally
            {
                connection.Close();
            }

            // Set before the Propustěno steps run, so they receive the object with the server's
            // new timestamp.
            dovozCP.NaposledyUpraveno = new DatumCas((DateTime)command.Parameters["@NaposledyUpraveno"].Value);

            // These two calls sit outside the try block and run after the connection has closed;
            // if either throws, the row has already been updated but no UpravaVysledek is
            // returned.
            if (dovozCP.Stav == DovozCPStav.Propustěno)
            {
                UlozTaricPopis(dovozCP);
                UlozKartaZboziHistorie(dovozCP);
            }

            UpravaVysledek uv = new UpravaVysledek();
            uv.Id = (int)dovozCP.Id;
            uv.NaposledyUpraveno = dovozCP.NaposledyUpraveno;

            return uv;


        }

        /// <summary>
        /// Adds G27 across all entries of dovozCP.G, counting an unset G27 as 0; for example G27
        /// values 10, unset and 5 give 15. Any exception during enumeration is swallowed and the
        /// sum reached so far is returned, so a null collection yields 0.
        /// </summary>
        private int SumG27(DovozCP dovozCP)
        {
            int sum = 0;
            
            try
            {
                foreach (G g in dovozCP.G)
                {
                    sum += g.G27.IsSet ? (int)g.G27 : 0;
                }
            }
            catch
            {
            }

            return sum;
        }

        #endregion

        #region V Ý V O Z

        #endregion

        #region D O V O Z   Z M L U V N Í   H O S P O D Á Ř E



        #endregion

        #region O S T A T N Í

        /// <summary>
        /// Reads the Info column of one row from the table that typDokladu selects. A NULL column
        /// comes back as null, while a type with no mapping (for example DDovozCP) returns an empty
        /// string, so callers can tell those two cases apart.
        /// </summary>
        public override string GetInfo(int Id, TypDokladu typDokladu)
        {
            SqlConnection connection;
            SqlCommand command;

            string sql = "";

            connection = new SqlConnection(ConnectionString);
            // The connection opens before the switch, so even an unmapped type opens a connection
            // and then closes it in the empty-sql branch.
            connection.Open();

            switch (typDokladu)
            {
                case TypDokladu.DovozCP: sql = "select Info from DovozCP WHERE Id = @Id"; break;
                case TypDokladu.DovozSD: sql = "select Info from DovozSD WHERE Id = @Id"; break;
                case TypDokladu.Vyvoz: sql = "select Info from Vyvoz WHERE Id = @Id"; break;
                case TypDokladu.Výstup: sql = "select Info from Vystup WHERE Id = @Id"; break;
                case TypDokladu.VystupEXS: sql = "select Info from VystupEXS WHERE Id = @Id"; break;
                case TypDokladu.TcpVydane: sql = "select Info from TcpVydane WHERE Id = @Id"; break;
                case TypDokladu.TcpPrijate: sql = "select Info from TcpPrijate WHERE Id = @Id"; break;
                case TypDokladu.DovozZNH: sql = "select Info from DovozZNH WHERE Id = @Id"; break;

                default: break;
            }



            // An empty sql string is the marker for a document type that has no table here.
            if (sql == "")
            {
                connection.Close();
                return "";
            }
            else
            {

                command = new SqlCommand(sql, connection);
                string s = "";
                object o = null;
                command.Parameters.Add("@Id", SqlDbType.Int).Value = Id;

                // Open() has either succeeded or thrown by now; this check handles a connection
                // that is no longer Open, closing it unless it is already Closed and then throwing
                // ApplicationException.
                if (connection.State == ConnectionState.Open)
                {
                    o = ExecuteScalarWithDiagnostics(command);
                    // DBNull means the column is NULL and becomes null; a null scalar result also
                    // casts to null. GetPZS_Prefix returns an empty string instead in the same
                    // situation.
                    s = (o == DBNull.Value) ? null : (string)o;
                }
                else
                {
                    if (connection.State != ConnectionState.Closed)
                    {
                        connection.Close();
                    }

                    throw new ApplicationException("Nelze provést dotaz - spojení je uzavřeno.");
                }

                connection.Close();

                return s;
            }
        }


        /// <summary>
        /// Reads UhrazeniCD from DovozCP by Id. No document type is involved; a NULL column gives
        /// null, just as in GetInfo.
        /// </summary>
        public override string GetUhrazeniCD(int Id)
        {
           SqlConnection connection;
           SqlCommand command;

           string sql = "";

           connection = new SqlConnection(ConnectionString);
           connection.Open();

          sql = "select UhrazeniCD from DovozCP WHERE Id = @Id";


           if (sql == "")
           {
               return "";
           }
           else
           {

               command = new SqlCommand(sql, connection);
               string s = "";
               object o = null;
               command.Parameters.Add("@Id", SqlDbType.Int).Value = Id;

               if (connection.State == ConnectionState.Open)
               {
                   o = ExecuteScalarWithDiagnostics(command);
                   s = (o == DBNull.Value) ? null : (string)o;
               }
               else
               {
                   if (connection.State != ConnectionState.Closed)
                   {
                       connection.Close();
                   }

                   throw new ApplicationException("Nelze provést dotaz - spojení je uzavřeno.");
               }

               connection.Close();

               return s;
           }
        }


        /// <summary>
        /// Reads Info2 like GetInfo reads Info, but for fewer types: VystupEXS and DovozZNH have no
        /// mapping here and return an empty string, even though UpravInfo writes Info2 for
        /// DovozZNH.
        /// </summary>
        public override string GetInfo2(int Id, TypDokladu typDokladu)
        {

            SqlConnection connection;
            SqlCommand command;

            string sql = "";

            connection = new SqlConnection(ConnectionString);
            connection.Open();

            switch (typDokladu)
            {
                case TypDokladu.DovozCP: sql = "select Info2 from DovozCP WHERE Id = @Id"; break;
                case TypDokladu.DovozSD: sql = "select Info2 from DovozSD WHERE Id = @Id"; break;
                case TypDokladu.Vyvoz: sql = "select Info2 from Vyvoz WHERE Id = @Id"; break;
                case TypDokladu.Výstup: sql = "select Info2 from Vystup WHERE Id = @Id"; break;
                case TypDokladu.TcpVydane: sql = "select Info2 from TcpVydane WHERE Id = @Id"; break;
                case TypDokladu.TcpPrijate: sql = "select Info2 from TcpPrijate WHERE Id = @Id"; break;

                default: break;
            }



            if (sql == "")
            {
                connection.Close();
                return "";
            }
            else
            {

                command = new SqlCommand(sql, connection);
                string s = "";
                object o = null;
                command.Parameters.Add("@Id", SqlDbType.Int).Value = Id;

                if (connection.State == ConnectionState.Open)
                {
                    o = ExecuteScalarWithDiagnostics(command);
                    s = (o == DBNull.Value) ? null : (string)o;
                }
                else
                {
                    if (connection.State != ConnectionState.Closed)
                    {
                        connection.Close();
                    }

                    throw new ApplicationException("Nelze provést dotaz - spojení je uzavřeno.");
                }

                connection.Close();

                return s;
            }

        }


        /// <summary>
        /// Reads the prefix that SetPZS_Prefix writes: PZS_Prefix on DovozCP, or
        /// Metadata_PZS_Prefix on DDovozCP matched by its ID column. Other types return an empty
        /// string.
        /// </summary>
        public override string GetPZS_Prefix(int Id, TypDokladu typDokladu)
        {

            SqlConnection connection;
            SqlCommand command;

            string sql = "";

            connection = new SqlConnection(ConnectionString);
            connection.Open();

            switch (typDokladu)
            {
                case TypDokladu.DovozCP: sql = "select PZS_Prefix from DovozCP WHERE Id = @Id"; break;
                case TypDokladu.DDovozCP: sql = "SELECT Metadata_PZS_Prefix FROM DDovozCP WHERE ID = @Id"; break;

                default: break;
            }



            if (sql == "")
            {
                connection.Close();
                return "";
            }
            else
            {

                command = new SqlCommand(sql, connection);
                string s = "";
                object o = null;
                command.Parameters.Add("@Id", SqlDbType.Int).Value = Id;

                if (connection.State == ConnectionState.Open)
                {
                    o = ExecuteScalarWithDiagnostics(command);
                    // A NULL prefix is returned as an empty string, so callers can concatenate it
                    // without a null check.
                    s = (o == DBNull.Value) ? "" : (string)o;
                }
                else
                {
                    if (connection.State != ConnectionState.Closed)
                    {
                        connection.Close();
                    }

                    throw new ApplicationException("Nelze provést dotaz - spojení je uzavřeno.");
                }

                connection.Close();

                return s;
            }

        }

        /// <summary>
        /// Overwrites the Info columns of one row; how many columns are written depends on
        /// typDokladu: only Info for Výstup and VystupEXS, Info through Info9 for DovozCP and
        /// DovozZNH, and Info plus Info2 for the rest. Optional arguments default to an empty
        /// string, so omitted ones clear their columns, e.g. UpravInfo(5, "a", TypDokladu.DovozSD)
        /// sets Info to "a" and Info2 to "".
        /// </summary>
        public override void UpravInfo(int Id, string info, TypDokladu typDokladu, string info2 = "", string info3 = "", string info4 = "", string info5 = "", string info6 = "", string info7 = "", string info8 = "", string info9 = "")
        {
            SqlConnection connection;
            SqlCommand command;

            string sql = "";

            connection = new SqlConnection(ConnectionString);
            connection.Open();

            switch (typDokladu)
            {
                case TypDokladu.DovozCP: sql = "UPDATE DovozCP SET Info = @Info, Info2=@Info2, Info3=@Info3, Info4=@Info4, Info5=@Info5, Info6=@Info6, Info7=@Info7, Info8=@Info8, Info9=@Info9  WHERE Id = @Id"; break;
                case TypDokladu.DovozSD: sql = "UPDATE DovozSD SET Info = @Info, Info2=@Info2 WHERE Id = @Id"; break;
                case TypDokladu.Vyvoz: sql = "UPDATE Vyvoz SET Info = @Info, Info2=@Info2  WHERE Id = @Id"; break;
                case TypDokladu.Výstup: sql = "UPDATE Vystup SET Info = @Info WHERE Id = @Id"; break;
                case TypDokladu.TcpVydane: sql = "UPDATE TcpVydane SET Info = @Info, Info2=@Info2 WHERE Id = @Id"; break;
                case TypDokladu.TcpPrijate: sql = "UPDATE TcpPrijate SET Info = @Info, Info2=@Info2 WHERE Id = @Id"; break;
                case TypDokladu.VystupEXS: sql = "UPDATE VystupEXS SET Info = @Info  WHERE Id = @Id"; break;
                case TypDokladu.DovozZNH: sql = "UPDATE DovozZNH SET Info = @Info, Info2=@Info2, Info3=@Info3, Info4=@Info4, Info5=@Info5, Info6=@Info6, Info7=@Info7, Info8=@Info8, Info9=@Info9  WHERE Id = @Id"; break;


                default: break;
            }


            if (sql == "")
            {
                connection.Close();
                return;
            }

            command = new SqlCommand(sql, connection);
            command.Parameters.Add("@Info", SqlDbType.NVarChar).Value = info;
            command.Parameters.Add("@Id", SqlDbType.Int).Value = Id;

            // This switch must stay in step with the statements above: each @InfoN used by a
            // statement needs its parameter added here, or SQL Server rejects the statement for an
            // undeclared variable.
            switch (typDokladu)
            {
                case TypDokladu.Výstup:
                case TypDokladu.VystupEXS: break;
                // Every mapped type other than Výstup and VystupEXS uses @Info2; only DovozCP and
                // DovozZNH go on to Info3 through Info9.
                default: command.Parameters.Add("@Info2", SqlDbType.NVarChar).Value = info2;
                    if (typDokladu == TypDokladu.DovozCP || typDokladu == TypDokladu.DovozZNH)
                    {
                        command.Parameters.Add("@Info3", SqlDbType.NVarChar).Value = info3;
                        command.Parameters.Add("@Info4", SqlDbType.NVarChar).Value = info4;
                        command.Parameters.Add("@Info5", SqlDbType.NVarChar).Value = info5;
                        command.Parameters.Add("@Info6", SqlDbType.NVarChar).Value = info6;
                        command.Parameters.Add("@Info7", SqlDbType.NVarChar).Value = info7;
                        command.Parameters.Add("@Info8", SqlDbType.NVarChar).Value = info8;
                        command.Parameters.Add("@Info9", SqlDbType.NVarChar).Value = info9;
                    }

                    break;
            }

            if (connection.State == ConnectionState.Open)
            {
                ExecuteNonQueryWithDiagnostics(command);
            }
            else
            {
                connection.Close();
                throw new ApplicationException("Nelze provést dotaz - spojení je uzavřeno.");
            }

            connection.Close();

        }

        /// <summary>
        /// Writes the prefix that GetPZS_Prefix reads, using the same table and column mapping; any
        /// other document type does nothing.
        /// </summary>
        public override void SetPZS_Prefix(int Id, string prefix, TypDokladu typDokladu)
        {

            SqlConnection connection;
            SqlCommand command;

            string sql = "";

            connection = new SqlConnection(ConnectionString);
            connection.Open();

            switch (typDokladu)
            {
                case TypDokladu.DovozCP: sql = "UPDATE DovozCP SET PZS_Prefix = @PZS_Prefix  WHERE Id = @Id"; break;

                case TypDokladu.DDovozCP: sql = "UPDATE DDovozCP SET Metadata_PZS_Prefix = @PZS_Prefix  WHERE ID = @Id"; break;
                default: break;
            }


            if (sql == "")
            {
                connection.Close();
                return;
            }

            command = new SqlCommand(sql, connection);
            command.Parameters.Add("@PZS_Prefix", SqlDbType.NVarChar).Value = prefix;
            command.Parameters.Add("@Id", SqlDbType.Int).Value = Id;


            if (connection.State == ConnectionState.Open)
            {
                ExecuteNonQueryWithDiagnostics(command);
            }
            else
            {
                connection.Close();
                throw new ApplicationException("Nelze provést dotaz - spojení je uzavřeno.");
            }

            connection.Close();
        }


        /// <summary>
        /// Sets the KopieZakazana flag of one row in the table chosen by typDokladu, storing true
        /// as 1 and false as 0; an unmapped type does nothing.
        /// </summary>
        public override void UpravKopieZakazana(int id, bool kopieZakazana, TypDokladu typDokladu)
        {
            SqlConnection connection;
            SqlCommand command;

            string sql = "";

            connection = new SqlConnection(ConnectionString);
            connection.Open();

            switch (typDokladu)
            {
                case TypDokladu.DovozCP: sql = "UPDATE DovozCP SET KopieZakazana = @KopieZakazana WHERE Id = @Id"; break;
                case TypDokladu.DovozSD: sql = "UPDATE DovozSD SET KopieZakazana = @KopieZakazana WHERE Id = @Id"; break;
                case TypDokladu.Vyvoz: sql = "UPDATE Vyvoz SET KopieZakazana = @KopieZakazana WHERE Id = @Id"; break;
                case TypDokladu.Výstup: sql = "UPDATE Vystup SET KopieZakazana = @KopieZakazana  WHERE Id = @Id"; break;
                case TypDokladu.TcpVydane: sql = "UPDATE TcpVydane SET KopieZakazana = @KopieZakazana WHERE Id = @Id"; break;
                case TypDokladu.TcpPrijate: sql = "UPDATE TcpPrijate SET KopieZakazana = @KopieZakazana WHERE Id = @Id"; break;
                case TypDokladu.VystupEXS: sql = "UPDATE VystupEXS SET KopieZakazana = @KopieZakazana  WHERE Id = @Id"; break;
                case TypDokladu.DovozZNH: sql = "UPDATE DovozZNH SET KopieZakazana = @KopieZakazana  WHERE Id = @Id"; break;

                default: break;
            }



            if (sql == "")
            {
                connection.Close();
                return;
            }

            command = new SqlCommand(sql, connection);
            command.Parameters.Add("@KopieZakazana", SqlDbType.NVarChar).Value = (kopieZakazana) ? 1 : 0;
            command.Parameters.Add("@Id", SqlDbType.Int).Value = id;


            if (connection.State == ConnectionState.Open)
            {
                ExecuteNonQueryWithDiagnostics(command);
            }
            else
            {
                connection.Close();
                throw new ApplicationException("Nelze provést dotaz - spojení je uzavřeno.");
            }

            connection.Close();
        }


        /// <summary>
        /// Returns true only when COUNT(1) for the Id with Aktivni = 1 is exactly 1. A missing row
        /// or a row with Aktivni = 0 counts 0 and gives false, and an unmapped type returns false
        /// without running a query.
        /// </summary>
        public override bool CheckIsActive(int id, TypDokladu typDokladu)
        {
            SqlConnection connection;
            SqlCommand command;

            string sql = "";

            connection = new SqlConnection(ConnectionString);
            connection.Open();

            switch (typDokladu)
            {
                case TypDokladu.DovozCP: sql = "SELECT COUNT(1) FROM DovozCP WHERE Id = @Id AND Aktivni = 1"; break;
                case TypDokladu.DovozSD: sql = "SELECT COUNT(1) FROM DovozSD WHERE Id = @Id AND Aktivni = 1"; break;
                case TypDokladu.Vyvoz: sql = "SELECT COUNT(1) FROM Vyvoz WHERE Id = @Id AND Aktivni = 1"; break;
                case TypDokladu.Výstup: sql = "SELECT COUNT(1) FROM Vystup WHERE Id = @Id AND Aktivni = 1"; break;
                case TypDokladu.TcpVydane: sql = "SELECT COUNT(1) FROM TcpVydane WHERE Id = @Id AND Aktivni = 1"; break;
                case TypDokladu.TcpPrijate: sql = "SELECT COUNT(1) FROM TcpPrijate WHERE Id = @Id AND Aktivni = 1"; break;
                case TypDokladu.VystupEXS: sql = "SELECT COUNT(1) FROM VystupEXS WHERE Id = @Id AND Aktivni = 1"; break;
                case TypDokladu.DovozZNH: sql = "SELECT COUNT(1) FROM DovozZNH WHERE Id = @Id AND Aktivni = 1"; break;

                default: break;
            }

            if (sql == "")
            {
                connection.Close();
                return false;
            }

            command = new SqlCommand(sql, connection);
            command.Parameters.Add("@Id", SqlDbType.Int).Value = id;

            bool b = false;

            if (connection.State == ConnectionState.Open)
            {
                // COUNT returns an SQL int, which comes back as a boxed Int32, so the direct cast
                // to int matches it.
                b = (int)ExecuteScalarWithDiagnostics(command) == 1;
            }
            else
            {
                connection.Close();
                throw new ApplicationException("Nelze provést dotaz - spojení je uzavřeno.");
            }

            connection.Close();

            return b;

        }

        /// <summary>
        /// Writes the value GetUhrazeniCD reads; the target is always the DovozCP table, whatever
        /// kind of record the Id came from.
        /// </summary>
        public override void UpravUhrazeniCD(int Id, string UhrazeniCD)
        {
            SqlConnection connection;
            SqlCommand command;

            string sql = "";

            connection = new SqlConnection(ConnectionString);
            connection.Open();

            sql = "UPDATE DovozCP SET UhrazeniCD = @UhrazeniCD WHERE Id = @Id";

            if (sql == "")
            {
                return;
            }

            command = new SqlCommand(sql, connection);
            command.Parameters.Add("@UhrazeniCD", SqlDbType.NVarChar).Value = UhrazeniCD;
            command.Parameters.Add("@Id", SqlDbType.Int).Value = Id;


            if (connection.State == ConnectionState.Open)
            {
                ExecuteNonQueryWithDiagnostics(command);
            }
            else
            {
                connection.Close();
                throw new ApplicationException("Nelze provést dotaz - spojení je uzavřeno.");
            }

            connection.Close();
        }

        /// <summary>
        /// Both DovozZNH and DDovozZNH update the DovozZNH table, so the Id must be a DovozZNH row
        /// id in either case; every other type does nothing.
        /// </summary>
        public override void UpravObdobi(int Id, string obdobi, TypDokladu typDokladu)
        {
            SqlConnection connection;
            SqlCommand command;

            string sql = "";

            connection = new SqlConnection(ConnectionString);
            connection.Open();

            switch (typDokladu)
            {
                case TypDokladu.DovozZNH:
                case TypDokladu.DDovozZNH: sql = "UPDATE DovozZNH SET Obdobi = @Obdobi WHERE Id = @Id"; break;
                default: break;
            }

            if (sql == "")
            {
                connection.Close();
                return;
            }

            command = new SqlCommand(sql, connection);
            command.Parameters.Add("@Obdobi", SqlDbType.NVarChar).Value = obdobi;
            command.Parameters.Add("@Id", SqlDbType.Int).Value = Id;


            if (connection.State == ConnectionState.Open)
            {
                ExecuteNonQueryWithDiagnostics(command);
            }
            else
            {
                connection.Close();
                throw new ApplicationException("Nelze provést dotaz - spojení je uzavřeno.");
            }

            connection.Close();
        }

        /// <summary>
        /// Writes CUInfo for the mapped types only; DovozSD and DovozZNH have no entry here, so
        /// calls for them return without changing anything.
        /// </summary>
        public override void SetCUInfo(int Id, string cUInfo, TypDokladu typDokladu)
        {

            SqlConnection connection;
            SqlCommand command;

            string sql = "";

            connection = new SqlConnection(ConnectionString);
            connection.Open();

            switch (typDokladu)
            {
                case TypDokladu.DovozCP: sql = "UPDATE DovozCP SET CUInfo = @CUInfo WHERE Id = @Id"; break;
                case TypDokladu.Vyvoz: sql = "UPDATE Vyvoz SET CUInfo = @CUInfo WHERE Id = @Id"; break;
                case TypDokladu.Výstup: sql = "UPDATE Vystup SET CUInfo = @CUInfo WHERE Id = @Id"; break;
                case TypDokladu.TcpVydane: sql = "UPDATE TcpVydane SET CUInfo = @CUInfo WHERE Id = @Id"; break;
                case TypDokladu.TcpPrijate: sql = "UPDATE TcpPrijate SET CUInfo = @CUInfo WHERE Id = @Id"; break;
                case TypDokladu.VystupEXS: sql = "UPDATE VystupEXS SET CUInfo = @CUInfo WHERE Id = @Id"; break;

                default: break;
            }



            if (sql == "")
            {
                connection.Close();
                return;
            }

            command = new SqlCommand(sql, connection);
            command.Parameters.Add("@CUInfo", SqlDbType.NVarChar).Value = cUInfo;
            command.Parameters.Add("@Id", SqlDbType.Int).Value = Id;


            if (connection.State == ConnectionState.Open)
            {
                ExecuteNonQueryWithDiagnostics(command);
            }
            else
            {
                connection.Close();
                throw new ApplicationException("Nelze provést dotaz - spojení je uzavřeno.");
            }

            connection.Close();

        }



        #endregion

    }
}

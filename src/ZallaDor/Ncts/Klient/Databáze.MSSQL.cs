/*
 * Loads data from SQL Server for this database backend: single EUR1 and output records stored as
 * XML with their timestamps, code-list tables into a Ciselniky dataset, user-defined code lists,
 * and filtered lists of export and EXS output records as DataTables. Each method opens its own
 * SqlConnection from ConnectionString and closes it in finally, so no connection is shared between
 * calls. The record loaders read one row, parse its Xml column into an XmlDocument and pass it
 * with the code lists to the record's constructor, then set Id and the timestamps from the row.
 * The list methods first turn a Filtr and the user's permission bits into WHERE conditions and
 * parameters, using SpočítejOmezujícíDatum for date bounds, and then fill a DataTable whose
 * columns are declared in advance.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient.VyvozEUR1;

namespace ZallaDor.Ncts.Klient
{
    public partial class MSSQL : Databáze
    {
        /// <summary>
        /// Reads the EUR1 row with the given Id and builds the record from its Xml column. Throws
        /// ApplicationException when no row matches; any exception leaves the method after the
        /// connection is closed in finally.
        /// </summary>
        public override EUR1 NactiEUR1(Int32 Id, Ciselniky cis)

        {

            SqlConnection con = new SqlConnection(this.ConnectionString);

            // The Int32 Id is written into a quoted literal, so SQL Server converts the text when
            // comparing it with the Id column.
            SqlCommand cmd = new SqlCommand("SELECT Xml, Vytvoreno, NaposledyUpraveno FROM EUR1 WHERE Id = '" + Id.ToString() + "'", con);

            // Assigned only inside try, so the return below is reached only after a row has been
            // loaded.
            EUR1 Export;



            try


            {

                con.Open();

                SqlDataReader odp = this.ExecuteReaderWithDiagnostics(cmd);

                // Only the first row is read; any further rows with the same Id are ignored.
                if (!odp.Read())

                    throw new ApplicationException(String.Format("EUR1 s Id = {0} nebylo nalezeno.", Id));



                // SqlString.Value throws SqlNullValueException when the Xml column is NULL, so a
                // row without XML fails here rather than producing an empty record.
                string definice = odp.GetSqlString(0).Value;



                XmlDocument exportXml = new XmlDocument();

                exportXml.LoadXml(definice);



                // Id and the two timestamps come from the table row and are set after
                // construction, overriding whatever the constructor derived from the XML.
                Export = new EUR1(cis, exportXml);

                Export.Id = new CeleCislo((long)Id);

                // SqlDateTime.Value also throws on NULL, so both Vytvoreno and NaposledyUpraveno
                // must be filled in the row.
                Export.Vytvoreno = new DatumCas(odp.GetSqlDateTime(1).Value);

                Export.NaposledyUpraveno = new DatumCas(odp.GetSqlDateTime(2).Value);



                // The reader is closed here only on success; on an exception the connection is
                // closed in finally.
                odp.Close();


            }

            finally


            {

                con.Close();

            }



            return Export;

        }
        /// <summary>
        /// Same steps as NactiEUR1, but against the Vystup table and only for rows with Aktivni=1.
        /// An inactive row with a matching Id gives the same not-found exception as a missing one.
        /// </summary>
        public override VystupData NačtiAktivniVystup(Int32 Id, Ciselniky cis)

        {

            SqlConnection con = new SqlConnection(this.ConnectionString);

            SqlCommand cmd = new SqlCommand("SELECT Xml, Vytvoreno, NaposledyUpraveno FROM Vystup WHERE Id = '" + Id.ToString() + "' AND Aktivni=1", con);

            VystupData Export;



            try


            {

                con.Open();

                SqlDataReader odp = this.ExecuteReaderWithDiagnostics(cmd);

                if (!odp.Read())

                    throw new ApplicationException(String.Format("Vystup s Id = {0} nebylo nalezeno.", Id));



                string definice = odp.GetSqlString(0).Value;



                XmlDocument exportXml = new XmlDocument();

                exportXml.LoadXml(definice);



                // The VystupData is built from the code lists and parsed XML; the row supplies Id
                // and timestamps afterwards.
                Export = new VystupData(cis, exportXml);

                Export.Id = new CeleCislo((long)Id);

                Export.Vytvoreno = new DatumCas(odp.GetSqlDateTime(1).Value);

                Export.NaposledyUpraveno = new DatumCas(odp.GetSqlDateTime(2).Value);



                odp.Close();


            }

            finally


            {

                con.Close();

            }



            return Export;

        }

        /// <summary>
        /// Fills a new Ciselniky dataset table by table: each key of TabulkySloupce is a table name
        /// and its value the column list to select. A table that fails is logged and skipped, so
        /// the returned dataset can lack some tables, while the remaining ones still load.
        /// </summary>
        public override Ciselniky NačtiČíselníky()

        {

            SqlConnection con;
            Ciselniky cis = new Ciselniky();

            con = new SqlConnection(this.ConnectionString);



            try


            {

                con.Open();


                // One adapter is reused; only its SelectCommand changes per table.
                SqlDataAdapter dap = new SqlDataAdapter();

                foreach (string klic in cis.TabulkySloupce.AllKeys)

                {

                    try


                    {

                        // The query text is built from the column list and the table name, so both
                        // must be valid SQL fragments.
                        dap.SelectCommand = new SqlCommand("SELECT " + cis.TabulkySloupce[klic] + " FROM " + klic, con);

                        // Fill writes into the dataset table named after the key and creates it
                        // when absent.
                        dap.Fill(cis, klic);


                    }

                    catch (Exception err)


                    {

                        // The error is logged with the table name and loading continues with the
                        // next key.
                        Log.Write(String.Format("NačtiČíselníky: failed table `{0}`. {1}", klic, err));

                        // A failed command can leave the connection closed; reopening it lets the
                        // following tables still be read.
                        if (con.State != ConnectionState.Open)

                            con.Open();

                    }

                }

                // Adds an expression column computed by the DataTable itself, concatenating POPIS
                // and POPIS2; with POPIS "A" and POPIS2 "B" it reads "AB". It is not stored in the
                // database.
                cis.Tables["jm"].Columns.Add("POPIS3", typeof(String), "POPIS + POPIS2");

                // The version is read after all tables have been loaded.
                cis.Verze = this.NačtiVerziČíselníků();


            }

            finally


            {

                con.Close();

            }



            return cis;

        }

        /// <summary>
        /// Loads every user code list: TabulkyUživatelskýchČíselníků maps a table name to a
        /// complete SELECT statement, and each result fills a table of that name in a fresh
        /// DataSet. Unlike NačtiČíselníky, the first failing query ends the method with its
        /// exception.
        /// </summary>
        public override System.Data.DataSet NačtiUživatelskéČíselníky()

        {

            System.Data.DataSet dataSet = new System.Data.DataSet();

            SqlConnection con = new SqlConnection(this.ConnectionString);



            try


            {

                con.Open();

                SqlDataAdapter dap = new SqlDataAdapter();

                foreach (String key in TabulkyUživatelskýchČíselníků.Keys)

                {

                    dap.SelectCommand = new SqlCommand(TabulkyUživatelskýchČíselníků[key], con);

                    dap.Fill(dataSet, key);

                }


            }

            finally


            {

                con.Close();

            }

            return dataSet;

        }

        /// <summary>
        /// Reloads one user code list into an existing DataSet. All arguments are checked before
        /// any connection is opened; the named table must have a query definition and must already
        /// exist in the dataset.
        /// </summary>
        public override void NačtiUživatelskéČíselníky(String názevTabulky, ref System.Data.DataSet původníČíselníky)

        {

            if (názevTabulky == null)


                throw new ArgumentNullException("názevTabulky", "Parametr nesmí být null.");

            if (původníČíselníky == null)


                throw new ArgumentNullException("původníČíselníky", "Parametr nesmí být null.");

            // The name must be a key of TabulkyUživatelskýchČíselníků, since its value is the
            // query used below.
            if (!this.TabulkyUživatelskýchČíselníků.ContainsKey(názevTabulky))


                throw new ArgumentException(string.Format("Neznámý název tabulky {0}. Pro tuto tabulku neexistuje definice v poli TabulkyUživatelskýchČíselníků.", názevTabulky));

            if (původníČíselníky.Tables[názevTabulky] == null)


                throw new ArgumentException(string.Format("Tabulka {0} v datasetu neexistuje.", názevTabulky));

            SqlConnection sqlConnection = new SqlConnection(this.ConnectionString);


            try


            {

                sqlConnection.Open();

                // Clearing first matters because Fill appends rows, so without it the table would
                // hold the old rows plus the new ones. If the Fill after this fails, the table
                // stays empty.
                původníČíselníky.Tables[názevTabulky].Clear();

                // Uses the stored query for this table and fills the same-named table in the
                // caller's dataset.
                new SqlDataAdapter(this.TabulkyUživatelskýchČíselníků[názevTabulky], sqlConnection).Fill(původníČíselníky, názevTabulky);


            }

            catch (InvalidOperationException ex)


            {

                // All three handlers wrap the error in ApplicationException with the original as
                // inner exception. SqlException and InvalidOperationException both derive from
                // SystemException, so the last handler catches everything the first two do;
                // exceptions outside SystemException pass through unwrapped.
                throw new ApplicationException("Došlo k chybě při načítání uživatelských číselníků.", ex);


            }

            catch (SqlException ex)


            {

                throw new ApplicationException("Došlo k chybě při načítání uživatelských číselníků.", ex);


            }

            catch (SystemException ex)


            {

                throw new ApplicationException("Došlo k chybě při načítání uživatelských číselníků.", ex);


            }

            finally


            {

                sqlConnection.Close();

            }

        }

        /// <summary>
        /// Loads code lists valid on a given day and can record the server update marker.
        /// DatumPlatnosti is overwritten with the current time first, so the validity filter always
        /// uses today whatever the caller passes. Failing tables are logged and skipped as in the
        /// parameterless overload.
        /// </summary>
        public override Ciselniky NačtiČíselníky(DateTime DatumPlatnosti, string Aktualizovano = "")

        {

            SqlConnection con;

            Ciselniky cis = new Ciselniky();



            // From here on every OD/DO comparison uses today's date in yyyyMMdd form.
            DatumPlatnosti = DateTime.Now;

            con = new SqlConnection(this.ConnectionString);



            try


            {

                con.Open();


                SqlDataAdapter dap = new SqlDataAdapter();

                foreach (string klic in cis.TabulkySloupce.AllKeys)

                {

                    try


                    {

                        // These four tables are loaded without a validity range; all other tables
                        // are restricted by their OD and DO columns.
                        if (klic == "podminky" || klic == "elementy" || klic == "cs_podminky" || klic == "cs_sazba_dph")

                        {

                            dap.SelectCommand = new SqlCommand("SELECT " + cis.TabulkySloupce[klic] + " FROM " + klic, con);

                            dap.Fill(cis, klic);

                        }

                        else

                        {

                            // Keeps rows whose OD..DO range contains the day, both ends inclusive,
                            // comparing the yyyyMMdd text against the column values.
                            dap.SelectCommand = new SqlCommand("SELECT " + cis.TabulkySloupce[klic] + " FROM " + klic +

                                " WHERE OD <= '" + DatumPlatnosti.ToString("yyyyMMdd") + "' AND DO >= '"

                                + DatumPlatnosti.ToString("yyyyMMdd") + "'", con);



                            dap.Fill(cis, klic);

                        }


                    }

                    catch (Exception err)


                    {

                        Log.Write(String.Format("NačtiČíselníky: failed table `{0}`. {1}", klic, err));

                        if (con.State != ConnectionState.Open)

                            con.Open();

                    }

                }

                // Same computed POPIS3 column as in the parameterless overload.
                cis.Tables["jm"].Columns.Add("POPIS3", typeof(String), "POPIS + POPIS2");

                // Adds another computed column to cs_tarzbozi, concatenating POLSA and PROD_LINE.
                cis.Tables["cs_tarzbozi"].Columns.Add("POLSA12", typeof(String), "POLSA + PROD_LINE");

                cis.Verze = this.NačtiVerziČíselníků();

                // With the default empty string nothing is written. A null argument is not equal
                // to "" and reaches the update, where it is stored as an empty string.
                if (Aktualizovano != "")

                {

                    // Stores the value under the CiselnikyServerUpdate key in Nastaveni, which
                    // GetCiselnikyServerUpdateDate reads back; if no such row exists the update
                    // changes nothing.
                    SqlCommand aktualizace = new SqlCommand("Update Nastaveni Set Hodnota=@Hodnota Where Klic='CiselnikyServerUpdate'", con);

                    aktualizace.Parameters.AddWithValue("@Hodnota", Aktualizovano ?? String.Empty);

                    this.ExecuteNonQueryWithDiagnostics(aktualizace);

                }


            }

            finally


            {

                con.Close();

            }

            return cis;

        }

        /// <summary>
        /// Returns the value stored under CiselnikyServerUpdate. A null scalar result becomes
        /// "XXXX", while any exception is swallowed and leaves the initial empty string, so callers
        /// can tell a failure ("") from a missing value ("XXXX").
        /// </summary>
        public override string GetCiselnikyServerUpdateDate()

        {

            string datum = "";

            try


            {

                // The using block disposes the connection even when the query throws.
                using (SqlConnection con = new SqlConnection(this.ConnectionString))
                {

                SqlCommand cmd = new SqlCommand("Select Hodnota From Nastaveni Where Klic='CiselnikyServerUpdate'", con);

                con.Open();

                datum = (string)this.ExecuteScalarWithDiagnostics(cmd);

                if (datum == null)

                    datum = "XXXX";

                }


            }

            catch


            {

            }

            return datum;

        }
        /// <summary>
        /// Turns date filter text into a "yyyyMMdd HH:mm:ss" literal for SQL, or returns null when
        /// no bound should apply. Null or empty text gives null. Text convertible to DatumCas is
        /// used as an absolute date; otherwise the text is read as a number of days back from now,
        /// and anything else gives null.
        /// </summary>
        public static string SpočítejOmezujícíDatum(string datum)

        {

            if (datum == null || datum == String.Empty)

                return null;



            try


            {

                // A failed explicit conversion to DatumCas is expected to throw
                // InvalidCastException, which moves on to the day-count interpretation.
                ZallaDor.Common.DatumCas dc = (ZallaDor.Common.DatumCas)datum;

                return dc.ToString("yyyyMMdd HH:mm:ss");


            }

            catch (InvalidCastException) { }



            try


            {

                // For example "30" gives 30 and the bound becomes the current time minus 30 days;
                // "-5" moves the bound five days into the future.
                int dny = Convert.ToInt32(datum);

                // Non-numeric text throws FormatException and a value beyond Int32 throws
                // OverflowException; a day count that moves past DateTime's range throws
                // ArgumentOutOfRangeException, which the ArgumentException handler catches. All
                // three lead to null.
                ZallaDor.Common.Datum d = (ZallaDor.Common.Datum)DateTime.Now.AddDays(-dny);

                return d.ToString("yyyyMMdd HH:mm:ss");


            }

            catch (ArgumentException) { }

            catch (FormatException) { }

            catch (OverflowException) { }



            return null;

        }

        /// <summary>
        /// Builds the filtered list of export records for a user. Conditions collect in where and
        /// are joined with " AND "; the values typed by the user go in as parameters of dotaz,
        /// which later becomes the adapter's select command. Aktivni = 1 is always the first
        /// condition, so the WHERE clause is never empty.
        /// </summary>
        public override DataTable NačtiSeznamVyvoz(Uživatel uživatel, Filtr filtr)

        {

            SeznamŘetězců where = new SeznamŘetězců();

            SqlCommand dotaz = new SqlCommand();



            where.Add("Aktivni = 1");



            // A missing filter means no conditions beyond the permission limits below.
            if (filtr == null)

                filtr = new Filtr();



            // Without permission bit 0x00100000 a request for any owner is narrowed to the user's
            // workplace. Filtr is a reference type, so the caller's filter object keeps the
            // changed Vlastník.
            if (filtr.Vlastník == FiltrVlastník.Jakýkoliv && (((long)uživatel.Oprávnění & 0x00100000) == 0))

                filtr.Vlastník = FiltrVlastník.Mého_Pracoviště;



            //Pokud je vybráno Filtr_vlastník = všechny ale nemám práva, přepínám na všechny na aktuálním Pracovišti



            if (filtr.Vlastník == FiltrVlastník.Mého_Pracoviště &&

                (((long)uživatel.Oprávnění & 0x00100000) == 0 && ((long)uživatel.Oprávnění & 0x00040000) == 0))

                filtr.Vlastník = FiltrVlastník.Mé;



            // Checked again after the null replacement above; the block holds every optional
            // condition.
            if (filtr != null)


            {

                // Workplace and owner filters exclude each other, since Vlastník has one value.
                if (filtr.Vlastník == FiltrVlastník.Mého_Pracoviště)

                {

                    where.Add("Pracoviste = @Pracoviste");

                    // The workplace value is passed as its string form.
                    dotaz.Parameters.AddWithValue("@Pracoviste", String.Format("{0}", uživatel.Pracoviště));

                }



                if (filtr.Vlastník == FiltrVlastník.Mé)

                {

                    where.Add("VlastnikId = @VlastnikId");

                    dotaz.Parameters.AddWithValue("@VlastnikId", String.Format("{0}", uživatel.Id));

                }



                // Aktivní keeps the listed StavId values and Archivní all others; any other Stav
                // value adds no state condition.
                if (filtr.Stav == FiltrStav.Aktivní)

                    where.Add(String.Format("(StavId = 7 OR StavId = 9 OR StavId = 13 OR StavId = 14 OR StavId = 26)"));



                if (filtr.Stav == FiltrStav.Archivní)

                    where.Add(String.Format("NOT (StavId = 7 OR StavId = 9 OR StavId = 13 OR StavId = 14 OR StavId = 26)"));



                // Each of the four date filters adds a strict bound only when
                // SpočítejOmezujícíDatum returns a literal; the literal is quoted into the SQL
                // text.
                string omez = SpočítejOmezujícíDatum(filtr.VytvořeníMladšíNež);

                if (omez != null)

                    where.Add(String.Format("Vytvoreno > '{0}'", omez));



                omez = SpočítejOmezujícíDatum(filtr.VytvořeníStaršíNež);

                if (omez != null)

                    where.Add(String.Format("Vytvoreno < '{0}'", omez));



                omez = SpočítejOmezujícíDatum(filtr.ÚpravaMladšíNež);

                if (omez != null)

                    where.Add(String.Format("NaposledyUpraveno > '{0}'", omez));



                omez = SpočítejOmezujícíDatum(filtr.ÚpravaStaršíNež);

                if (omez != null)

                    where.Add(String.Format("NaposledyUpraveno < '{0}'", omez));



                // A '*' typed by the user becomes SQL's '%' wildcard, so "AB*" matches every
                // sender starting with AB. Empty text adds no condition.
                if (filtr.Odesilatel != null && filtr.Odesilatel != String.Empty)

                {

                    where.Add("Odesilatel LIKE @Odesilatel");

                    dotaz.Parameters.AddWithValue("@Odesilatel", filtr.Odesilatel.Replace('*', '%'));

                }

                if (filtr.Příjemce != null && filtr.Příjemce != String.Empty)

                {

                    where.Add("Prijemce LIKE @Prijemce");

                    dotaz.Parameters.AddWithValue("@Prijemce", filtr.Příjemce.Replace('*', '%'));

                }

                if (filtr.Mrn != null && filtr.Mrn != String.Empty)

                {

                    where.Add("MRN LIKE @Mrn");

                    dotaz.Parameters.AddWithValue("@Mrn", filtr.Mrn.Replace('*', '%'));

                }

                if (filtr.Poznámka != null && filtr.Poznámka != String.Empty)

                {

                    where.Add("Poznamka LIKE @Poznamka");

                    dotaz.Parameters.AddWithValue("@Poznamka", filtr.Poznámka.Replace('*', '%'));

                }

                // With the reference table enabled, SelectInRefTable supplies the condition for
                // TIN and related fields, and an empty result adds nothing. Otherwise those fields
                // are searched as text inside the stored Xml.
                if (this.RefTableEnabled)

                {

                    string wrf = this.SelectInRefTable(TypDokladu.VyvozCP, filtr);

                    if (wrf.Length > 0)

                        where.Add(wrf);

                }

                else

                {

                    // Matches the TIN between TE07 tags in the XML text; Tin "CZ1*" gives the
                    // pattern %<TE07>CZ1%</TE07>%.
                    if (filtr.Tin != null && filtr.Tin != String.Empty)

                    {

                        where.Add("Xml LIKE '%<TE07>' + @Tin + '</TE07>%'");

                        dotaz.Parameters.AddWithValue("@Tin", filtr.Tin.Replace('*', '%'));

                    }

                    if (!String.IsNullOrEmpty(filtr.RezimG23))

                    {

                        where.Add("Xml LIKE '%<G23>' + @RezimG23 + '</G23>%'");

                        dotaz.Parameters.AddWithValue("@RezimG23", filtr.RezimG23.Replace('*', '%'));

                    }

                    if (!String.IsNullOrEmpty(filtr.PredchoziRezim))

                    {

                        where.Add("Xml LIKE '%<G24>' + @PredchoziRezim + '</G24>%'");

                        dotaz.Parameters.AddWithValue("@PredchoziRezim", filtr.PredchoziRezim.Replace('*', '%'));

                    }

                    if (!String.IsNullOrEmpty(filtr.DodaciPodminka))

                    {

                        where.Add("Xml LIKE '%<DODP01>' + @DodaciPodminka + '</DODP01>%'");

                        dotaz.Parameters.AddWithValue("@DodaciPodminka", filtr.DodaciPodminka.Replace('*', '%'));

                    }

                    if (!String.IsNullOrEmpty(filtr.ZbozovyKod))

                    {

                        where.Add("Xml LIKE '%<GZB01>' + @ZbozovyKod + '</GZB01>%'");

                        dotaz.Parameters.AddWithValue("@ZbozovyKod", filtr.ZbozovyKod.Replace('*', '%'));

                    }

                }

                // Container number and SPZ are applied in both branches above and, unlike the
                // other fields, keep '*' as typed.
                if (!String.IsNullOrEmpty(filtr.CisloKontejneru))

                {

                    where.Add("Xml LIKE '%<GC01>' + @CisloKontejneru + '</GC01>%'");

                    dotaz.Parameters.AddWithValue("@CisloKontejneru", filtr.CisloKontejneru);

                }

                if (!String.IsNullOrEmpty(filtr.SPZ))

                {

                    where.Add("Xml LIKE '%<DOPRH01>' + @SPZ + '</DOPRH01>%'");

                    dotaz.Parameters.AddWithValue("@SPZ", filtr.SPZ);

                }

                // Restricts the list to one record; the Id is passed as its string form.
                if (filtr.Id != null)

                {

                    where.Add("id = @Id");

                    dotaz.Parameters.AddWithValue("@Id", String.Format("{0}", filtr.Id));

                }

            }



            // The result columns are declared in advance with their types, and each column the
            // query selects has a column here of the same name.
            DataTable seznam = new DataTable();

            seznam.Columns.Add(new DataColumn("Id", Type.GetType("System.Int32")));
            seznam.Columns.Add(new DataColumn("Nazev", Type.GetType("System.String")));
            seznam.Columns.Add(new DataColumn("Vlastnik", Type.GetType("System.String")));
            seznam.Columns.Add(new DataColumn("Pracoviste", Type.GetType("System.String")));
            seznam.Columns.Add(new DataColumn("VlastnikId", Type.GetType("System.Int32")));
            seznam.Columns.Add(new DataColumn("KopieZakazana", Type.GetType("System.Int32")));
            seznam.Columns.Add(new DataColumn("MRN", Type.GetType("System.String")));
            seznam.Columns.Add(new DataColumn("LRN", Type.GetType("System.String")));
            seznam.Columns.Add(new DataColumn("PocetPolozek", Type.GetType("System.Int32")));
            seznam.Columns.Add(new DataColumn("Stav", Type.GetType("System.String")));
            seznam.Columns.Add(new DataColumn("StavId", Type.GetType("System.Int32")));
            seznam.Columns.Add(new DataColumn("Vytvoreno", Type.GetType("System.DateTime")));
            seznam.Columns.Add(new DataColumn("NaposledyUpraveno", Type.GetType("System.DateTime")));
            seznam.Columns.Add(new DataColumn("DeklaracePodana", Type.GetType("System.DateTime")));
            seznam.Columns.Add(new DataColumn("Odesilatel", Type.GetType("System.String")));
            seznam.Columns.Add(new DataColumn("Prijemce", Type.GetType("System.String")));
            seznam.Columns.Add(new DataColumn("Poznamka", Type.GetType("System.String")));
            seznam.Columns.Add(new DataColumn("CisloZapisu", Type.GetType("System.Int32")));
            seznam.Columns.Add(new DataColumn("DatumZapisu", Type.GetType("System.DateTime")));
            seznam.Columns.Add(new DataColumn("Info", Type.GetType("System.String")));
            seznam.Columns.Add(new DataColumn("Refc", Type.GetType("System.String")));
            seznam.Columns.Add(new DataColumn("Vystoupeno", Type.GetType("System.DateTime")));
            seznam.Columns.Add(new DataColumn("PocetPriloh", Type.GetType("System.Int32")));
            seznam.Columns.Add(new DataColumn("CUInfo", Type.GetType("System.String")));
            seznam.Columns.Add(new DataColumn("Info2", Type.GetType("System.String")));
            seznam.Columns.Add(new DataColumn("Zastupce", Type.GetType("System.String")));
            seznam.Columns.Add(new DataColumn("Propusteno", Type.GetType("System.DateTime")));
            seznam.Columns.Add(new DataColumn("H16N", Type.GetType("System.String")));
            seznam.Columns.Add(new DataColumn("H04", Type.GetType("System.String")));



            SqlConnection con = new SqlConnection(this.ConnectionString);



            try


            {

                con.Open();


                SqlDataAdapter dap = new SqlDataAdapter();



                // With MissingSchemaAction.Error, Fill throws if the query returns a column this
                // table does not declare, so the SELECT list and the declarations above must
                // change together.
                dap.MissingSchemaAction = MissingSchemaAction.Error;



                // The derived table joins each export with its state text, register entry and
                // owner via LEFT OUTER JOIN, so exports without matches still appear with nulls in
                // those columns, and an export with several register rows appears once per row. It
                // exposes Pracoviste from the user row and also Aktivni and Xml, which the
                // conditions use although they are not selected.
                string vyvozView = @"(SELECT tv.Id, u.Jmeno AS Vlastnik, u.Pracoviste, tv.KopieZakazana, tv.VlastnikId, tv.MRN, tv.LRN, tv.PocetPolozek, st.Popis AS Stav, tv.StavId, tv.Vytvoreno, 
                      tv.NaposledyUpraveno, tv.DeklaracePodana, tv.Odesilatel, tv.Prijemce, tv.Nazev, tv.Aktivni, tv.Poznamka, kn.Id AS CisloZapisu, kn.DatumZapisu, tv.TinOdesilatele, 
                      tv.Xml, tv.Info, tv.Refc, tv.Vystoupeno, tv.PocetPriloh, tv.CUInfo, tv.Info2, tv.Zastupce, tv.Propusteno, tv.H16N, tv.H04
                FROM         dbo.Vyvoz AS tv LEFT OUTER JOIN
                      dbo.StavVyvoz AS st ON tv.StavId = st.Id LEFT OUTER JOIN
                      dbo.KnihaVyvoz AS kn ON tv.Id = kn.VyvozId LEFT OUTER JOIN
                      dbo.Uzivatel AS u ON tv.VlastnikId = u.Id) as VyvozView";


                // The final statement puts the conditions after WHERE; all parameters referenced
                // in them were already added to dotaz.
                string vyber = "SELECT Id, Nazev, Vlastnik, Pracoviste, VlastnikId, MRN, LRN, PocetPolozek, Stav, StavId, Vytvoreno, NaposledyUpraveno, DeklaracePodana, Odesilatel, Prijemce, Poznamka, CisloZapisu, DatumZapisu, Info, Refc, Vystoupeno, PocetPriloh, CUInfo, Info2, Zastupce, Propusteno, H16N, H04, KopieZakazana " +



                    "FROM " + vyvozView + " WHERE " + where.ToString(" AND ");



                // The same command object that collected the parameters receives the text and
                // connection, so nothing has to be copied.
                dotaz.CommandText = vyber;

                dotaz.Connection = con;

                dap.SelectCommand = dotaz;

                // Rows go into the predeclared table; a type mismatch with a declared column makes
                // Fill throw.
                dap.Fill(seznam);


            }

            finally


            {

                con.Close();

            }



            return seznam;

        }

        /// <summary>
        /// Builds the filtered list of active EXS output records the same way as NačtiSeznamVyvoz,
        /// but reads from VystupEXSView, treats only StavId 3 as active, searches the TIN between
        /// TCR07 tags, has no reference-table branch and returns fewer columns.
        /// </summary>
        public override DataTable NactiSeznamVystupEXS(Uživatel uživatel, Filtr filtr)

        {

            SeznamŘetězců where = new SeznamŘetězců();

            SqlCommand dotaz = new SqlCommand();



            where.Add("Aktivni = 1");



            if (filtr == null)

                filtr = new Filtr();



            // Same permission narrowing as for exports: bit 0x00100000 allows any owner, and
            // without it bit 0x00040000 is needed to stay at workplace level; the caller's filter
            // is changed too.
            if (filtr.Vlastník == FiltrVlastník.Jakýkoliv && (((long)uživatel.Oprávnění & 0x00100000) == 0))

                filtr.Vlastník = FiltrVlastník.Mého_Pracoviště;



            //Pokud je vybráno Filtr_vlastník = všechny ale nemám práva, přepínám na všechny na aktuálním Pracovišti



            if (filtr.Vlastník == FiltrVlastník.Mého_Pracoviště &&

                (((long)uživatel.Oprávnění & 0x00100000) == 0 && ((long)uživatel.Oprávnění & 0x00040000) == 0))

                filtr.Vlastník = FiltrVlastník.Mé;



            if (filtr != null)


            {

                if (filtr.Vlastník == FiltrVlastník.Mého_Pracoviště)

                {

                    where.Add("Pracoviste = @Pracoviste");

                    dotaz.Parameters.AddWithValue("@Pracoviste", String.Format("{0}", uživatel.Pracoviště));

                }



                if (filtr.Vlastník == FiltrVlastník.Mé)

                {

                    where.Add("VlastnikId = @VlastnikId");

                    dotaz.Parameters.AddWithValue("@VlastnikId", String.Format("{0}", uživatel.Id));

                }



                // Aktivní keeps StavId 3 and Archivní every other state.
                if (filtr.Stav == FiltrStav.Aktivní)

                    where.Add(String.Format("(StavId = 3)"));

                if (filtr.Stav == FiltrStav.Archivní)

                    where.Add(String.Format("NOT (StavId = 3)"));



                string omez = SpočítejOmezujícíDatum(filtr.VytvořeníMladšíNež);

                if (omez != null)

                    where.Add(String.Format("Vytvoreno > '{0}'", omez));



                omez = SpočítejOmezujícíDatum(filtr.VytvořeníStaršíNež);

                if (omez != null)

                    where.Add(String.Format("Vytvoreno < '{0}'", omez));



                omez = SpočítejOmezujícíDatum(filtr.ÚpravaMladšíNež);

                if (omez != null)

                    where.Add(String.Format("NaposledyUpraveno > '{0}'", omez));



                omez = SpočítejOmezujícíDatum(filtr.ÚpravaStaršíNež);

                if (omez != null)

                    where.Add(String.Format("NaposledyUpraveno < '{0}'", omez));



                if (filtr.Odesilatel != null && filtr.Odesilatel != String.Empty)

                {

                    where.Add("Odesilatel LIKE @Odesilatel");

                    dotaz.Parameters.AddWithValue("@Odesilatel", filtr.Odesilatel.Replace('*', '%'));

                }



                if (filtr.Příjemce != null && filtr.Příjemce != String.Empty)

                {

                    where.Add("Prijemce LIKE @Prijemce");

                    dotaz.Parameters.AddWithValue("@Prijemce", filtr.Příjemce.Replace('*', '%'));

                }

                if (filtr.Mrn != null && filtr.Mrn != String.Empty)

                {

                    where.Add("MRN LIKE @Mrn");

                    dotaz.Parameters.AddWithValue("@Mrn", filtr.Mrn.Replace('*', '%'));

                }

                if (filtr.Poznámka != null && filtr.Poznámka != String.Empty)

                {

                    where.Add("Poznamka LIKE @Poznamka");

                    dotaz.Parameters.AddWithValue("@Poznamka", filtr.Poznámka.Replace('*', '%'));

                }



                // These repeat the sender and recipient conditions added above with the same
                // parameters, so the rows returned are the same.
                if (filtr.Odesilatel != null && filtr.Odesilatel != String.Empty)

                    where.Add("Odesilatel LIKE @Odesilatel");



                if (filtr.Příjemce != null && filtr.Příjemce != String.Empty)

                    where.Add("Prijemce LIKE @Prijemce");





                // Matches the TIN in the stored XML text between TCR07 tags, with '*' turned into
                // '%'.
                if (filtr.Tin != null && filtr.Tin != String.Empty)

                {

                    where.Add("Xml LIKE '%<TCR07>' + @Tin + '</TCR07>%'");

                    dotaz.Parameters.AddWithValue("@Tin", filtr.Tin.Replace('*', '%'));

                }



                if (filtr.Id != null)

                {

                    where.Add("id = @Id");

                    dotaz.Parameters.AddWithValue("@Id", String.Format("{0}", filtr.Id));

                }

            }



            // The sixteen declared columns match the SELECT list below, as
            // MissingSchemaAction.Error requires.
            DataTable seznam = new DataTable();

            seznam.Columns.Add(new DataColumn("Id", Type.GetType("System.Int32")));
            seznam.Columns.Add(new DataColumn("Nazev", Type.GetType("System.String")));
            seznam.Columns.Add(new DataColumn("Vlastnik", Type.GetType("System.String")));
            seznam.Columns.Add(new DataColumn("Pracoviste", Type.GetType("System.String")));
            seznam.Columns.Add(new DataColumn("VlastnikId", Type.GetType("System.Int32")));
            seznam.Columns.Add(new DataColumn("MRN", Type.GetType("System.String")));
            seznam.Columns.Add(new DataColumn("LRN", Type.GetType("System.String")));
            seznam.Columns.Add(new DataColumn("PocetPolozek", Type.GetType("System.Int32")));
            seznam.Columns.Add(new DataColumn("Stav", Type.GetType("System.String")));
            seznam.Columns.Add(new DataColumn("StavId", Type.GetType("System.Int32")));
            seznam.Columns.Add(new DataColumn("Vytvoreno", Type.GetType("System.DateTime")));
            seznam.Columns.Add(new DataColumn("NaposledyUpraveno", Type.GetType("System.DateTime")));
            seznam.Columns.Add(new DataColumn("DeklaracePodana", Type.GetType("System.DateTime")));
            seznam.Columns.Add(new DataColumn("Odesilatel", Type.GetType("System.String")));
            seznam.Columns.Add(new DataColumn("Prijemce", Type.GetType("System.String")));
            seznam.Columns.Add(new DataColumn("Poznamka", Type.GetType("System.String")));


            SqlConnection con = new SqlConnection(this.ConnectionString);



            try


            {

                con.Open();


                SqlDataAdapter dap = new SqlDataAdapter();



                dap.MissingSchemaAction = MissingSchemaAction.Error;



                // VystupEXSView must provide Aktivni and the other columns used in the conditions,
                // such as Pracoviste and Xml, as well as every selected column.
                string vyber = "SELECT Id, Nazev, Vlastnik, Pracoviste, VlastnikId, MRN, LRN, PocetPolozek, Stav, " +

                    "StavId, Vytvoreno, NaposledyUpraveno, DeklaracePodana, Odesilatel, Prijemce, Poznamka " +

                    "FROM VystupEXSView WHERE " + where.ToString(" AND ");



                dotaz.CommandText = vyber;

                dotaz.Connection = con;

                dap.SelectCommand = dotaz;

                dap.Fill(seznam);


            }

            finally


            {

                con.Close();

            }



            return seznam;

        }
    }
}

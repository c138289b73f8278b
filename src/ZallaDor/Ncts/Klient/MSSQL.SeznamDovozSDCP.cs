/*
 * Builds filtered record lists for the SQL Server database class. Each method turns a Filtr and
 * the current user's permission bits into a list of SQL conditions, prepares a DataTable with a
 * fixed schema, and fills it through a SqlDataAdapter from a view or an inline joined query. All
 * four methods start the conditions with Aktivni = 1, resolve the owner scope the same way by
 * rewriting filtr.Vlastník, and pass the user's workplace as @Pracoviste. NačtiSeznamDovozSD and
 * NačtiSeznamDovozCP also filter by dates, text patterns and XML content, while NačtiSeznamCMR and
 * NactiSeznamZarukyDotaz filter only by owner and id. Each call opens and closes its own
 * connection.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Dynamic;
using System.Globalization;
using System.Xml;
using DokladyCommon;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient;
using ZallaDor.Common;
using DataTypes.Doklady.Dovoz.CestovniPovoleni;
using DataTypes.Doklady.Dovoz.SkladaDoDoplneniDovoz;
using DataTypes.Doklady.Etd;
using DataTypes.Doklady.Vyvoz.ERV;

namespace ZallaDor.Ncts.Klient
{
    public partial class MSSQL : Databáze
    {
        /// <summary>
        /// Returns the active DovozSDView rows that match the filter and the user's scope. When
        /// count is "AISD04", it instead returns one row whose Id column holds a count of RefTable
        /// references. Any other count value, including the default empty string, gives the normal
        /// list.
        /// </summary>
        public override DataTable NačtiSeznamDovozSD(Uživatel uživatel, Filtr filtr, string count="")
        {
            string omez;
            SeznamŘetězců seznamŘetězců = new SeznamŘetězců();
            // This condition is always first, so the WHERE clause built from the list is never
            // empty, even with no filter.
            seznamŘetězců.Add("Aktivni = 1");
            // A null filter becomes a default Filtr, so the checks below can read its properties
            // without null tests.
            if (filtr == null)
            {
                filtr = new Filtr();
            }
            // Owner scope is narrowed in two steps, and the caller's Filtr object is changed in
            // place. (true ? 1 : 0) << 20 is 1 << 20. If the user lacks bit 20 and no owner was
            // chosen, the scope becomes the workplace. Example: with no permission bits, Nic
            // becomes Pracoviště here and then Uživatel below. With bit 20 set, Nic stays Nic, and
            // no owner condition is added.
            if (filtr.Vlastník == FiltrVlastník.Nic && ((long)uživatel.Oprávnění & (true ? 1 : 0) << 20) == 0L)
            {
                filtr.Vlastník = FiltrVlastník.Pracoviště;
            }
            // A workplace scope is kept only if the user has bit 20 or bit 18. Otherwise it falls
            // back to the user's own records. Example: with only bit 18 set (262144), Pracoviště
            // stays Pracoviště.
            if (filtr.Vlastník == FiltrVlastník.Pracoviště && ((long)uživatel.Oprávnění & (true ? 1 : 0) << 20) == 0L && ((long)uživatel.Oprávnění & (true ? 1 : 0) << 18) == 0L)
            {
                filtr.Vlastník = FiltrVlastník.Uživatel;
            }
            if (filtr != null)
            {
                if (filtr.Vlastník == FiltrVlastník.Pracoviště)
                {
                    // The workplace value comes from the @Pracoviste parameter. It is attached to
                    // every command below, and only this condition refers to it.
                    seznamŘetězců.Add("Pracoviste = @Pracoviste");
                }
                if (filtr.Vlastník == FiltrVlastník.Uživatel)
                {
                    // The user Id is written into the SQL text as a quoted literal, and SQL Server
                    // converts it when comparing with VlastnikId.
                    seznamŘetězců.Add(string.Format("VlastnikId = '{0}'", uživatel.Id));
                }
                // Podavat keeps only StavId 10, and Nepodavat keeps every other state. Any other
                // FiltrStav adds no state condition.
                if (filtr.Stav == FiltrStav.Podavat)
                {
                    seznamŘetězců.Add(string.Format("(StavId = 10)"));
                }
                if (filtr.Stav == FiltrStav.Nepodavat)
                {
                    seznamŘetězců.Add(string.Format("NOT (StavId = 10)"));
                }
                // SpočítejOmezujícíDatum turns each relative filter into a date string, or null
                // when that bound is not set. Null adds no condition. The bounds are strict, so a
                // row created exactly at the limit is excluded.
                omez = SpočítejOmezujícíDatum(filtr.VytvořeníMladšíNež);
                if (omez != null)
                {
                    seznamŘetězců.Add(string.Format("Vytvoreno > '{0}'", omez));
                }
                omez = SpočítejOmezujícíDatum(filtr.VytvořeníStaršíNež);
                if (omez != null)
                {
                    seznamŘetězců.Add(string.Format("Vytvoreno < '{0}'", omez));
                }
                omez = SpočítejOmezujícíDatum(filtr.ÚpravaMladšíNež);
                if (omez != null)
                {
                    seznamŘetězců.Add(string.Format("NaposledyUpraveno > '{0}'", omez));
                }
                omez = SpočítejOmezujícíDatum(filtr.ÚpravaStaršíNež);
                if (omez != null)
                {
                    seznamŘetězců.Add(string.Format("NaposledyUpraveno < '{0}'", omez));
                }
                // Text filters become LIKE patterns. '*' is turned into the SQL wildcard '%', and
                // each apostrophe is doubled so the value stays inside the quoted literal.
                // Example: "AB*" becomes MRN LIKE 'AB%', and O'K* becomes 'O''K%'.
                if (filtr.Mrn != null && filtr.Mrn != string.Empty)
                {
                    seznamŘetězců.Add(string.Format("MRN LIKE '{0}'", filtr.Mrn.Replace('*', '%').Replace("'", "''")));
                }
                if (filtr.Poznámka != null && filtr.Poznámka != string.Empty)
                {
                    seznamŘetězců.Add(string.Format("Poznamka LIKE '{0}'", filtr.Poznámka.Replace('*', '%').Replace("'", "''")));
                }
                if (filtr.Odesilatel != null && filtr.Odesilatel != string.Empty)
                {
                    seznamŘetězců.Add(string.Format("Odesilatel LIKE '{0}'", filtr.Odesilatel.Replace('*', '%').Replace("'", "''")));
                }
                if (filtr.Příjemce != null && filtr.Příjemce != string.Empty)
                {
                    seznamŘetězců.Add(string.Format("Prijemce LIKE '{0}'", filtr.Příjemce.Replace('*', '%').Replace("'", "''")));
                }
                // With the reference table enabled, TIN and shipment-number matching come from
                // SelectInRefTable as one condition string, and an empty string adds nothing.
                // Otherwise the same values are searched for in the stored XML text below.
                if (RefTableEnabled)
                {
                    string podmínkaRefTable = SelectInRefTable(TypDokladu.Dovoz, filtr);
                    if (podmínkaRefTable.Length > 0)
                    {
                        seznamŘetězců.Add(podmínkaRefTable);
                    }
                }
                else
                {
                    // Searches the raw XML column for an element with exactly this content.
                    // Example: a Tin of "CZ*" becomes Xml LIKE '%<TSD07>CZ%</TSD07>%'.
                    if (filtr.Tin != null && filtr.Tin != string.Empty)
                    {
                        seznamŘetězců.Add(string.Format("Xml LIKE '%<TSD07>{0}</TSD07>%'", filtr.Tin.Replace('*', '%').Replace("'", "''")));
                    }
                    if (filtr.CisloZasilky != null && filtr.CisloZasilky != string.Empty)
                    {
                        seznamŘetězců.Add(string.Format("Xml LIKE '%<G44>{0}</G44>%'", filtr.CisloZasilky.Replace('*', '%').Replace("'", "''")));
                    }
                }
                // Container and plate filters apply whether or not the reference table is enabled.
                // Unlike the fields above, '*' is not converted here, so it is matched as a
                // literal character.
                if (!string.IsNullOrEmpty(filtr.CisloKontejneru))
                {
                    seznamŘetězců.Add(string.Format("Xml LIKE '%<GC01>{0}</GC01>%'", filtr.CisloKontejneru.Replace("'", "''")));
                }
                if (!string.IsNullOrEmpty(filtr.SPZ))
                {
                    seznamŘetězců.Add(string.Format("Xml LIKE '%<DOPRH01>{0}</DOPRH01>%'", filtr.SPZ.Replace("'", "''")));
                }
                // Filtr.Id is formatted straight into the text, which restricts the list to a
                // single record.
                if (filtr.Id != null)
                {
                    seznamŘetězců.Add(string.Format("id = {0}", filtr.Id));
                }
            }
            // Fill maps result columns onto this schema by name. Table columns the query does not
            // select, such as Pracoviste, stay DBNull in every row.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add(new DataColumn("Id", Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("Nazev", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("Vlastnik", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("Pracoviste", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("VlastnikId", Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("KopieZakazana", Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("MRN", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("LRN", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("PocetPolozek", Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("Stav", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("StavId", Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("Vytvoreno", Type.GetType("System.DateTime")));
            dataTable.Columns.Add(new DataColumn("NaposledyUpraveno", Type.GetType("System.DateTime")));
            dataTable.Columns.Add(new DataColumn("DeklaracePodana", Type.GetType("System.DateTime")));
            dataTable.Columns.Add(new DataColumn("Odesilatel", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("Prijemce", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("Poznamka", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("Propusteno", Type.GetType("System.DateTime")));
            dataTable.Columns.Add(new DataColumn("Info", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("Info2", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("Zastupce", Type.GetType("System.String")));
            // The connection is closed in the finally block, so it is released even when Open, the
            // command or Fill throws. The exception still reaches the caller.
            SqlConnection sqlConnection = new SqlConnection(ConnectionString);
            try
            {
                sqlConnection.Open();
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
                // With Error, Fill throws if the query returns a column that is not in dataTable.
                // Any column added to a SELECT must therefore also be added above.
                sqlDataAdapter.MissingSchemaAction = MissingSchemaAction.Error;
                // Count mode reuses the same conditions as an id subquery. It counts RefTable rows
                // with TypDokladu 5, TypReference 311 and a Reference equal to filtr.AISD04. The
                // count is aliased as Id so it lands in the existing Id column and passes the
                // MissingSchemaAction.Error check.
                if (count == "AISD04")
                {
                    sqlDataAdapter.SelectCommand = new SqlCommand(
                                "Select count(*) as Id From RefTable where TypDokladu=" + 5 + " and TypReference=311 and Reference=@Reference and id in(SELECT id FROM DovozSDView WHERE " + seznamŘetězců.ToString(" AND ") + ")",
                                sqlConnection);
                    // The ?? fallback makes the parameter always carry a string value, even when
                    // AISD04 is null.
                    sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@Reference", filtr.AISD04 ?? string.Empty);
                }
                else
                {
                    // The conditions are joined with " AND ". Example: a workplace scope with
                    // Podavat gives WHERE Aktivni = 1 AND Pracoviste = @Pracoviste AND (StavId =
                    // 10).
                    sqlDataAdapter.SelectCommand = new SqlCommand(

                        "SELECT Id, Nazev, Vlastnik, VlastnikId, MRN, LRN, PocetPolozek, Stav, StavId, Vytvoreno, NaposledyUpraveno, DeklaracePodana, Odesilatel, Prijemce, Poznamka, Propusteno, Info, Info2, Zastupce, KopieZakazana FROM DovozSDView WHERE " + seznamŘetězců.ToString(" AND "), sqlConnection);

                }
                // Added in both branches and after the command is built. The workplace is
                // converted to a string, matching the parameterised condition.
                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@Pracoviste", Convert.ToString((object)uživatel.Pracoviště));

                // Fill opens no second connection, because the connection is already open. Rows
                // are appended to dataTable.
                sqlDataAdapter.Fill(dataTable);
            }
            finally
            {
                sqlConnection.Close();
            }
            return dataTable;
        }

        /// <summary>
        /// Returns active DovozCP records matching the filter and user scope. It queries an inline
        /// joined query instead of a view, and supports more XML filters and an explicit list of
        /// states.
        /// </summary>
        public override DataTable NačtiSeznamDovozCP(Uživatel uživatel, Filtr filtr)
        {
            string omez;
            SeznamŘetězců seznamŘetězců = new SeznamŘetězců();
            seznamŘetězců.Add("Aktivni = 1");
            if (filtr == null)
            {
                filtr = new Filtr();
            }
            if (filtr.Vlastník == FiltrVlastník.Nic && ((long)uživatel.Oprávnění & (true ? 1 : 0) << 20) == 0L)
            {
                filtr.Vlastník = FiltrVlastník.Pracoviště;
            }
            if (filtr.Vlastník == FiltrVlastník.Pracoviště && ((long)uživatel.Oprávnění & (true ? 1 : 0) << 20) == 0L && ((long)uživatel.Oprávnění & (true ? 1 : 0) << 18) == 0L)
            {
                filtr.Vlastník = FiltrVlastník.Uživatel;
            }
            if (filtr != null)
            {
                if (filtr.Vlastník == FiltrVlastník.Pracoviště)
                {
                    seznamŘetězců.Add("Pracoviste = @Pracoviste");
                }
                if (filtr.Vlastník == FiltrVlastník.Uživatel)
                {
                    seznamŘetězců.Add(string.Format("VlastnikId = '{0}'", uživatel.Id));
                }
                // Podavat keeps states 6, 7 and 9, and Nepodavat keeps all others. The grouping
                // parentheses keep the ORs from mixing with the AND-joined conditions.
                if (filtr.Stav == FiltrStav.Podavat)
                {
                    seznamŘetězců.Add(string.Format("(StavId = 6 OR StavId = 7 OR StavId = 9)"));
                }
                if (filtr.Stav == FiltrStav.Nepodavat)
                {
                    seznamŘetězců.Add(string.Format("NOT (StavId = 6 OR StavId = 7 OR StavId = 9)"));
                }
                omez = SpočítejOmezujícíDatum(filtr.VytvořeníMladšíNež);
                if (omez != null)
                {
                    seznamŘetězců.Add(string.Format("Vytvoreno > '{0}'", omez));
                }
                omez = SpočítejOmezujícíDatum(filtr.VytvořeníStaršíNež);
                if (omez != null)
                {
                    seznamŘetězců.Add(string.Format("Vytvoreno < '{0}'", omez));
                }
                omez = SpočítejOmezujícíDatum(filtr.ÚpravaMladšíNež);
                if (omez != null)
                {
                    seznamŘetězců.Add(string.Format("NaposledyUpraveno > '{0}'", omez));
                }
                omez = SpočítejOmezujícíDatum(filtr.ÚpravaStaršíNež);
                if (omez != null)
                {
                    seznamŘetězců.Add(string.Format("NaposledyUpraveno < '{0}'", omez));
                }
                if (filtr.Mrn != null && filtr.Mrn != string.Empty)
                {
                    seznamŘetězců.Add(string.Format("MRN LIKE '{0}'", filtr.Mrn.Replace('*', '%').Replace("'", "''")));
                }
                if (filtr.Poznámka != null && filtr.Poznámka != string.Empty)
                {
                    seznamŘetězců.Add(string.Format("Poznamka LIKE '{0}'", filtr.Poznámka.Replace('*', '%').Replace("'", "''")));
                }
                if (filtr.Odesilatel != null && filtr.Odesilatel != string.Empty)
                {
                    seznamŘetězců.Add(string.Format("Odesilatel LIKE '{0}'", filtr.Odesilatel.Replace('*', '%').Replace("'", "''")));
                }
                if (filtr.Příjemce != null && filtr.Příjemce != string.Empty)
                {
                    seznamŘetězců.Add(string.Format("Prijemce LIKE '{0}'", filtr.Příjemce.Replace('*', '%').Replace("'", "''")));
                }
                // The reference-table branch is asked with TypDokladu.Tranzit. When it is
                // disabled, each of the filters below becomes its own LIKE search over the XML
                // text.
                if (RefTableEnabled)
                {
                    string podmínkaRefTable = SelectInRefTable(TypDokladu.Tranzit, filtr);
                    if (podmínkaRefTable.Length > 0)
                    {
                        seznamŘetězců.Add(podmínkaRefTable);
                    }
                }
                else
                {
                    // The sender and receiver TIN are matched in separate elements, TCR07 and
                    // TCE07, so both can be required at once.
                    if (filtr.Tin != null && filtr.Tin != string.Empty)
                    {
                        seznamŘetězců.Add(string.Format("Xml LIKE '%<TCR07>{0}</TCR07>%'", filtr.Tin.Replace('*', '%').Replace("'", "''")));
                    }
                    if (filtr.TinPrijemce != null && filtr.TinPrijemce != string.Empty)
                    {
                        seznamŘetězců.Add(string.Format("Xml LIKE '%<TCE07>{0}</TCE07>%'", filtr.TinPrijemce.Replace('*', '%').Replace("'", "''")));
                    }
                    if (!string.IsNullOrEmpty(filtr.RezimG23))
                    {
                        seznamŘetězců.Add(string.Format("Xml LIKE '%<G23>{0}</G23>%'", filtr.RezimG23.Replace('*', '%').Replace("'", "''")));
                    }
                    if (!string.IsNullOrEmpty(filtr.PredchoziRezim))
                    {
                        seznamŘetězců.Add(string.Format("Xml LIKE '%<G24>{0}</G24>%'", filtr.PredchoziRezim.Replace('*', '%').Replace("'", "''")));
                    }
                    if (!string.IsNullOrEmpty(filtr.DodaciPodminka))
                    {
                        seznamŘetězců.Add(string.Format("Xml LIKE '%<DODP01>{0}</DODP01>%'", filtr.DodaciPodminka.Replace('*', '%').Replace("'", "''")));
                    }
                    if (!string.IsNullOrEmpty(filtr.ZbozovyKod))
                    {
                        seznamŘetězců.Add(string.Format("Xml LIKE '%<GZB01>{0}</GZB01>%'", filtr.ZbozovyKod.Replace('*', '%').Replace("'", "''")));
                    }
                    if (!string.IsNullOrEmpty(filtr.TaricKod))
                    {
                        seznamŘetězců.Add(string.Format("Xml LIKE '%<GZB02>{0}</GZB02>%'", filtr.TaricKod.Replace('*', '%').Replace("'", "''")));
                    }
                    // ZJP02 and H03B only have apostrophes doubled. Like the container and plate
                    // filters, '*' in them is not turned into '%'.
                    if (!string.IsNullOrEmpty(filtr.ZJP02))
                    {
                        seznamŘetězců.Add(string.Format("Xml LIKE '%<ZJP02>{0}</ZJP02>%'", filtr.ZJP02.Replace("'", "''")));
                    }
                    if (!string.IsNullOrEmpty(filtr.H03B))
                    {
                        seznamŘetězců.Add(string.Format("Xml LIKE '%<H03B>{0}</H03B>%'", filtr.H03B.Replace("'", "''")));
                    }
                }
                if (!string.IsNullOrEmpty(filtr.CisloKontejneru))
                {
                    seznamŘetězců.Add(string.Format("Xml LIKE '%<GC01>{0}</GC01>%'", filtr.CisloKontejneru.Replace("'", "''")));
                }
                if (!string.IsNullOrEmpty(filtr.SPZ))
                {
                    // In this list the plate number is searched in DOPRPR01, while the DovozSD
                    // list searches DOPRH01.
                    seznamŘetězců.Add(string.Format("Xml LIKE '%<DOPRPR01>{0}</DOPRPR01>%'", filtr.SPZ.Replace("'", "''")));
                }
                // Builds an OR group from a comma-separated list of state ids after removing
                // spaces. Example: "6, 7,x" becomes the pieces 6, 7 and x. x is skipped, which
                // gives (StavId = 6 OR StavId = 7).
                if (!string.IsNullOrEmpty(filtr.MnozinaStavu))
                {
                    string[] array = filtr.MnozinaStavu.Replace(" ", "").Split(',');
                    string podmínkaStavů = "";
                    foreach (string položka in array)
                    {
                        int stavId;
                        // Only pieces that parse as invariant-culture integers reach the SQL text,
                        // so arbitrary text from the list is never inserted.
                        if (!int.TryParse(položka, NumberStyles.Integer, CultureInfo.InvariantCulture, out stavId))
                        {
                            continue;
                        }
                        if (podmínkaStavů != "")
                        {
                            podmínkaStavů += " OR ";
                        }
                        podmínkaStavů += string.Format("StavId = {0}", stavId);
                    }

                    // The group is added as one AND condition, so a row must have one of the
                    // listed states and also pass every other condition.
                    seznamŘetězců.Add(string.Format("({0})", podmínkaStavů));
                }
                if (filtr.Id != null)
                {
                    seznamŘetězců.Add(string.Format("id = {0}", filtr.Id));
                }
            }
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add(new DataColumn("Id", Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("Nazev", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("Vlastnik", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("Pracoviste", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("VlastnikId", Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("KopieZakazana", Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("MRN", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("LRN", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("PocetPolozek", Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("Stav", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("StavId", Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("Vytvoreno", Type.GetType("System.DateTime")));
            dataTable.Columns.Add(new DataColumn("NaposledyUpraveno", Type.GetType("System.DateTime")));
            dataTable.Columns.Add(new DataColumn("DeklaracePodana", Type.GetType("System.DateTime")));
            dataTable.Columns.Add(new DataColumn("Odesilatel", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("Prijemce", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("Poznamka", Type.GetType("System.String")));
            // This schema has extra columns compared with the DovozSD list: book entry number and
            // date, Refc, Info3 to Info9, attachments, CUInfo, Vymer, H16N, H09 and UhrazeniCD.
            // Every one of them must be selected by the query below.
            dataTable.Columns.Add(new DataColumn("CisloZapisu", Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("DatumZapisu", Type.GetType("System.DateTime")));
            dataTable.Columns.Add(new DataColumn("Refc", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("Info", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("Info2", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("Info3", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("Info4", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("Info5", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("Info6", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("Info7", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("Info8", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("Info9", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("Propusteno", Type.GetType("System.DateTime")));
            dataTable.Columns.Add(new DataColumn("PocetPriloh", Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("CUInfo", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("Zastupce", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("Vymer", Type.GetType("System.Decimal")));
            dataTable.Columns.Add(new DataColumn("H16N", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("H09", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("UhrazeniCD", Type.GetType("System.String")));
            SqlConnection sqlConnection = new SqlConnection(ConnectionString);
            try
            {
                sqlConnection.Open();
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
                sqlDataAdapter.MissingSchemaAction = MissingSchemaAction.Error;
                // Derived table named DovozCPView, so the outer SELECT and WHERE can use its
                // column names. It selects Aktivni, Pracoviste and Xml because the conditions
                // refer to them. The LEFT OUTER JOINs keep a record even when its state, book
                // entry or owner row is missing.
                string dovozCPView = "(SELECT     TOP 100 PERCENT tv.Id, u.Jmeno AS Vlastnik, u.Pracoviste, tv.KopieZakazana, tv.VlastnikId, tv.MRN, tv.LRN, tv.PocetPolozek, st.Popis AS Stav, tv.StavId, tv.Vytvoreno, \r\n                      tv.NaposledyUpraveno, tv.DeklaracePodana, tv.Odesilatel, tv.Prijemce, tv.Nazev, tv.Aktivni, tv.Poznamka, kn.Id AS CisloZapisu, kn.DatumZapisu, tv.Xml, tv.Refc, tv.Info, tv.Info2, tv.Info3, tv.Info4, tv.Info5, tv.Info6, tv.Info7, tv.Info8, tv.Info9, tv.Propusteno, tv.PocetPriloh, tv.CUInfo\r\n\t\t\t\t\t  , tv.Zastupce, tv.Vymer, tv.H16N, tv.H09, tv.UhrazeniCD\r\n" +
                                    "FROM         dbo.DovozCP AS tv LEFT OUTER JOIN\r\n                      dbo.StavDovozCP AS st ON tv.StavId = st.Id LEFT OUTER JOIN\r\n                      dbo.KnihaDovozCP AS kn ON tv.Id = kn.DovozCPId LEFT OUTER JOIN\r\n                      dbo.Uzivatel AS u ON tv.VlastnikId = u.Id) as DovozCPView";
                sqlDataAdapter.SelectCommand = new SqlCommand(
                    "SELECT Id, Nazev, Vlastnik, KopieZakazana, VlastnikId, MRN, LRN, PocetPolozek, Stav, StavId, Vytvoreno, NaposledyUpraveno, DeklaracePodana, Odesilatel, Prijemce, Poznamka, CisloZapisu, DatumZapisu, Refc, Info, Info2, Info3, Info4, Info5, Info6, Info7, Info8, Info9, Propusteno, PocetPriloh, CUInfo, Zastupce, Vymer, H16N, H09, UhrazeniCD \r\n                FROM " + dovozCPView + " WHERE " + seznamŘetězců.ToString(" AND "), sqlConnection);
                // Allows up to 600 seconds instead of the default 30, for LIKE searches over the
                // XML column of the joined rows.
                sqlDataAdapter.SelectCommand.CommandTimeout = 600;
                // Bound after the command is created. Only the workplace condition uses it.
                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@Pracoviste", Convert.ToString((object)uživatel.Pracoviště));

                sqlDataAdapter.Fill(dataTable);
            }
            finally
            {
                sqlConnection.Close();
            }
            return dataTable;
        }

        /// <summary>
        /// Returns active CMRView rows limited by owner scope and optionally by a single Id. No
        /// date, state or text filters are applied.
        /// </summary>
        public override DataTable NačtiSeznamCMR(Uživatel uživatel, Filtr filtr)
        {
            SeznamŘetězců seznamŘetězců = new SeznamŘetězců();
            seznamŘetězců.Add("Aktivni = 1");
            if (filtr == null)
            {
                filtr = new Filtr();
            }
            // Uses the same permission bits as the import lists: 20 widens the scope, and 20 or 18
            // keeps a workplace scope.
            if (filtr.Vlastník == FiltrVlastník.Nic && ((long)uživatel.Oprávnění & (true ? 1 : 0) << 20) == 0L)
            {
                filtr.Vlastník = FiltrVlastník.Pracoviště;
            }
            if (filtr.Vlastník == FiltrVlastník.Pracoviště && ((long)uživatel.Oprávnění & (true ? 1 : 0) << 20) == 0L && ((long)uživatel.Oprávnění & (true ? 1 : 0) << 18) == 0L)
            {
                filtr.Vlastník = FiltrVlastník.Uživatel;
            }
            if (filtr != null)
            {
                if (filtr.Vlastník == FiltrVlastník.Pracoviště)
                {
                    seznamŘetězců.Add("Pracoviste = @Pracoviste");
                }
                if (filtr.Vlastník == FiltrVlastník.Uživatel)
                {
                    seznamŘetězců.Add(string.Format("VlastnikId = '{0}'", uživatel.Id));
                }
                // Id is the only filter that NačtiSeznamCMR takes from Filtr besides owner scope.
                if (filtr.Id != null)
                {
                    seznamŘetězců.Add(string.Format("id = {0}", filtr.Id));
                }
            }
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add(new DataColumn("Id", Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("Nazev", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("Vlastnik", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("Pracoviste", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("VlastnikId", Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("PocetPolozek", Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("Stav", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("StavId", Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("Vytvoreno", Type.GetType("System.DateTime")));
            dataTable.Columns.Add(new DataColumn("NaposledyUpraveno", Type.GetType("System.DateTime")));
            dataTable.Columns.Add(new DataColumn("Odesilatel", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("Prijemce", Type.GetType("System.String")));
            // The selected columns and this schema must stay in step because of
            // MissingSchemaAction.Error. Pracoviste is not selected, so it stays DBNull.
            dataTable.Columns.Add(new DataColumn("EvidencniCislo", Type.GetType("System.String")));
            SqlConnection sqlConnection = new SqlConnection(ConnectionString);
            try
            {
                sqlConnection.Open();
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
                sqlDataAdapter.MissingSchemaAction = MissingSchemaAction.Error;
                // Pracoviste = @Pracoviste is resolved in CMRView, and the parameter is always
                // bound on the next line.
                sqlDataAdapter.SelectCommand = new SqlCommand("SELECT Id, Nazev, Vlastnik, VlastnikId, PocetPolozek, Stav, StavId, Vytvoreno, NaposledyUpraveno, Odesilatel, Prijemce, EvidencniCislo FROM CMRView WHERE " + seznamŘetězců.ToString(" AND "), sqlConnection);
                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@Pracoviste", Convert.ToString((object)uživatel.Pracoviště));
                sqlDataAdapter.Fill(dataTable);
            }
            finally
            {
                sqlConnection.Close();
            }
            return dataTable;
        }

        /// <summary>
        /// Returns active ZarukyDotazView rows by owner scope and optional Id. It uses permission
        /// bits 38 and 36 in place of 20 and 18.
        /// </summary>
        public override DataTable NactiSeznamZarukyDotaz(Uživatel uživatel, Filtr filtr)
        {
            SeznamŘetězců seznamŘetězců = new SeznamŘetězců();
            seznamŘetězců.Add("Aktivni = 1");
            if (filtr == null)
            {
                filtr = new Filtr();
            }
            // 1L makes the shift 64-bit. An int shift by 38 would use only the low five bits of
            // the count and test bit 6 instead. Without bit 38, an unset owner becomes the
            // workplace.
            if (filtr.Vlastník == FiltrVlastník.Nic && ((long)uživatel.Oprávnění & 1L << 38) == 0L)
            {
                filtr.Vlastník = FiltrVlastník.Pracoviště;
            }
            // A workplace scope is kept only with bit 38 or bit 36. Example: a user with neither
            // gets only their own records.
            if (filtr.Vlastník == FiltrVlastník.Pracoviště && ((long)uživatel.Oprávnění & 1L << 38) == 0L && ((long)uživatel.Oprávnění & 1L << 36) == 0L)
            {
                filtr.Vlastník = FiltrVlastník.Uživatel;
            }
            if (filtr != null)
            {
                if (filtr.Vlastník == FiltrVlastník.Pracoviště)
                {
                    seznamŘetězců.Add("Pracoviste = @Pracoviste");
                }
                if (filtr.Vlastník == FiltrVlastník.Uživatel)
                {
                    seznamŘetězců.Add(string.Format("VlastnikId = '{0}'", uživatel.Id));
                }
                if (filtr.Id != null)
                {
                    seznamŘetězců.Add(string.Format("id = {0}", filtr.Id));
                }
            }
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add(new DataColumn("Id", Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("Nazev", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("Vlastnik", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("Pracoviste", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("VlastnikId", Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("MRN", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("PocetPolozek", Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("Stav", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("StavId", Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("Vytvoreno", Type.GetType("System.DateTime")));
            dataTable.Columns.Add(new DataColumn("NaposledyUpraveno", Type.GetType("System.DateTime")));
            SqlConnection sqlConnection = new SqlConnection(ConnectionString);
            try
            {
                sqlConnection.Open();
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
                sqlDataAdapter.MissingSchemaAction = MissingSchemaAction.Error;
                // Column order in the SELECT does not matter, because Fill matches by name. MRN
                // comes second here but still fills the MRN column.
                sqlDataAdapter.SelectCommand = new SqlCommand("SELECT Id, MRN, Nazev, Vlastnik, VlastnikId, PocetPolozek, Stav, StavId, Vytvoreno, NaposledyUpraveno FROM ZarukyDotazView WHERE " + seznamŘetězců.ToString(" AND "), sqlConnection);
                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@Pracoviste", Convert.ToString((object)uživatel.Pracoviště));
                sqlDataAdapter.Fill(dataTable);
            }
            finally
            {
                sqlConnection.Close();
            }
            return dataTable;
        }
    }
}

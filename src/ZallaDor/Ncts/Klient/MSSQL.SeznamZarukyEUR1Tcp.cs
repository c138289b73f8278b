/*
 * Builds and runs filtered list queries against SQL Server for four lists: ZarukyRegKodView,
 * EUR1View, issued TcpVydane documents and TcpPrijateView. Each returns a DataTable with a fixed,
 * typed column set. Each method follows the same path. It replaces a null Filtr with a default one
 * and narrows its ownership scope according to the user's permission bits. It then collects WHERE
 * fragments in a SeznamŘetězců alongside a matching list of SqlParameter objects, joins the
 * fragments with AND, and fills a pre-built DataTable through a SqlDataAdapter. The two
 * transit-document lists add status, mode, date, text-pattern and Xml-content conditions, and
 * every call opens its own connection from ConnectionString and closes it in a finally block.
 */
using ZallaDor.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Definuje obecné operace s databází v MSSQL
    /// </summary>
    public partial class MSSQL : Databáze
    {
        /// <summary>
        /// Načte seznam Záručního kódu registračního.
        /// </summary>
        /// <param name="uživatel"></param>
        /// <param name="filtr"></param>
        /// <returns></returns>
        public override DataTable NactiSeznamZarukyRegKod(Uživatel uživatel, Filtr filtr)
        {
            // Holds the WHERE fragments; every fragment that names an @parameter needs an entry
            // with the same name in parametry, so the two lists must be extended together.
            SeznamŘetězců podmínky = new SeznamŘetězců();
            List<SqlParameter> parametry = new List<SqlParameter>();
            // Always the first condition, so the joined WHERE clause is never empty even when the
            // filter adds nothing, and only rows with Aktivni = 1 are listed.
            podmínky.Add("Aktivni = 1");
            // A null filter becomes a default Filtr, so the permission checks below still run and
            // can narrow the scope.
            if (filtr == null)
                filtr = new Filtr();

            // Each permission test is a bitmask check that passes only if every bit of the flag is
            // set in uživatel.Oprávnění. A user without the "all documents" right who asked for an
            // unrestricted list is narrowed to their workplace. Because Filtr is a reference type,
            // the caller's own object sees the changed Vlastník.
            if (filtr.Vlastník == FiltrVlastník.NeomezovatNaVlastnostUživatele && !((uživatel.Oprávnění & Oprávnění.Zaruky_Zrk_ZobrazitVsechnyDoklady) == Oprávnění.Zaruky_Zrk_ZobrazitVsechnyDoklady))
                filtr.Vlastník = FiltrVlastník.OmezovatNaMojePracoviště;

            // Runs after the previous step, so its result can be narrowed again. Example: a user
            // with neither right who passed NeomezovatNaVlastnostUživatele goes first to
            // OmezovatNaMojePracoviště, then here to OmezovatNaMojeDoklady.
            if (filtr.Vlastník == FiltrVlastník.OmezovatNaMojePracoviště && !((uživatel.Oprávnění & Oprávnění.Zaruky_Zrk_ZobrazitVsechnyDoklady) == Oprávnění.Zaruky_Zrk_ZobrazitVsechnyDoklady) && !((uživatel.Oprávnění & Oprávnění.Zaruky_Zrk_ZobrazitDokladyKolegu) == Oprávnění.Zaruky_Zrk_ZobrazitDokladyKolegu))
                filtr.Vlastník = FiltrVlastník.OmezovatNaMojeDoklady;

            // filtr was replaced by a default when null, so this block always runs.
            if (filtr != null)
            {
                if (filtr.Vlastník == FiltrVlastník.OmezovatNaMojePracoviště)
                {
                    podmínky.Add("Pracoviste = @Pracoviste");
                    // The workplace is sent as its string form via string.Format, so a null
                    // Pracoviště becomes an empty string rather than DBNull and matches only an
                    // empty column value.
                    parametry.Add(new SqlParameter("@Pracoviste", string.Format("{0}", uživatel.Pracoviště)));
                }

                if (filtr.Vlastník == FiltrVlastník.OmezovatNaMojeDoklady)
                {
                    podmínky.Add("VlastnikId = @VlastnikId");
                    // The owner id is likewise sent as text; SQL Server converts it when comparing
                    // with the VlastnikId column.
                    parametry.Add(new SqlParameter("@VlastnikId", string.Format("{0}", uživatel.Id)));
                }

                if (filtr.Id != null)
                {
                    // Restricts the list to one record; combined with the ownership condition, a
                    // record outside the user's scope yields an empty table rather than an error.
                    podmínky.Add("id = @Id");
                    parametry.Add(new SqlParameter("@Id", filtr.Id));
                }
            }

            DataTable tabulka;

            // Columns are declared up front with explicit types, so the adapter fills into this
            // schema instead of inferring one.
            tabulka = new DataTable();
            tabulka.Columns.Add(new DataColumn("Id", Type.GetType("System.Int32")));
            tabulka.Columns.Add(new DataColumn("Nazev", Type.GetType("System.String")));
            tabulka.Columns.Add(new DataColumn("Vlastnik", Type.GetType("System.String")));
            tabulka.Columns.Add(new DataColumn("Pracoviste", Type.GetType("System.String")));
            tabulka.Columns.Add(new DataColumn("VlastnikId", Type.GetType("System.Int32")));
            tabulka.Columns.Add(new DataColumn("MRN", Type.GetType("System.String")));
            tabulka.Columns.Add(new DataColumn("PocetPolozek", Type.GetType("System.Int32")));
            tabulka.Columns.Add(new DataColumn("Stav", Type.GetType("System.String")));
            tabulka.Columns.Add(new DataColumn("StavId", Type.GetType("System.Int32")));
            tabulka.Columns.Add(new DataColumn("Vytvoreno", Type.GetType("System.DateTime")));
            tabulka.Columns.Add(new DataColumn("NaposledyUpraveno", Type.GetType("System.DateTime")));

            // Created outside the try, so a failure here leaves nothing to close.
            SqlConnection conn = new SqlConnection(ConnectionString);

            try
            {
                conn.Open();

                SqlDataAdapter dataAdapter = new SqlDataAdapter();

                // With Error, Fill throws if the query returns a column the table does not define,
                // so every name in the SELECT list needs a matching column above. Declared columns
                // that are not selected, such as Pracoviste here, stay null in every row.
                dataAdapter.MissingSchemaAction = MissingSchemaAction.Error;
                // Only the fixed fragments are concatenated into the text; the values from the
                // user and filter reach the server through the parameters added next.
                dataAdapter.SelectCommand = new SqlCommand("SELECT Id, MRN, Nazev, Vlastnik, VlastnikId, PocetPolozek, Stav, StavId, Vytvoreno, NaposledyUpraveno FROM ZarukyRegKodView WHERE " + podmínky.ToString(" AND "), conn);
                dataAdapter.SelectCommand.Parameters.AddRange(parametry.ToArray());
                // On an empty result the table is returned with its columns and no rows.
                dataAdapter.Fill(tabulka);
            }
            finally
            {
                // In finally so the connection is closed even when Open, the command or Fill
                // throws; the exception still reaches the caller.
                conn.Close();
            }

            return tabulka;
        }

        /// <summary>
        /// Načte seznam EUR1.
        /// </summary>
        /// <param name="uživatel"></param>
        /// <param name="filtr"></param>
        /// <returns></returns>
        public override DataTable NactiSeznamEUR1(Uživatel uživatel, Filtr filtr)
        {
            // Built the same way as the guarantee list above, but checked against the EUR1
            // permission flags and read from EUR1View.
            SeznamŘetězců podmínky = new SeznamŘetězců();
            List<SqlParameter> parametry = new List<SqlParameter>();
            podmínky.Add("Aktivni = 1");
            if (filtr == null)
                filtr = new Filtr();

            // The widest scope requires EUR1_ZobrazitVsechnyDoklady; without it the scope becomes
            // the user's workplace, again changing the caller's Filtr.
            if (filtr.Vlastník == FiltrVlastník.NeomezovatNaVlastnostUživatele && !((uživatel.Oprávnění & Oprávnění.EUR1_ZobrazitVsechnyDoklady) == Oprávnění.EUR1_ZobrazitVsechnyDoklady))
                filtr.Vlastník = FiltrVlastník.OmezovatNaMojePracoviště;

            // Second narrowing: without either the EUR1 "all" or "colleagues" right the list is
            // limited to the user's own records.
            if (filtr.Vlastník == FiltrVlastník.OmezovatNaMojePracoviště && !((uživatel.Oprávnění & Oprávnění.EUR1_ZobrazitVsechnyDoklady) == Oprávnění.EUR1_ZobrazitVsechnyDoklady) && !((uživatel.Oprávnění & Oprávnění.EUR1_ZobrazitDokladyKolegu) == Oprávnění.EUR1_ZobrazitDokladyKolegu))
                filtr.Vlastník = FiltrVlastník.OmezovatNaMojeDoklady;

            if (filtr != null)
            {
                if (filtr.Vlastník == FiltrVlastník.OmezovatNaMojePracoviště)
                {
                    podmínky.Add("Pracoviste = @Pracoviste");
                    parametry.Add(new SqlParameter("@Pracoviste", string.Format("{0}", uživatel.Pracoviště)));
                }

                if (filtr.Vlastník == FiltrVlastník.OmezovatNaMojeDoklady)
                {
                    podmínky.Add("VlastnikId = @VlastnikId");
                    parametry.Add(new SqlParameter("@VlastnikId", string.Format("{0}", uživatel.Id)));
                }

                if (filtr.Id != null)
                {
                    podmínky.Add("id = @Id");
                    parametry.Add(new SqlParameter("@Id", filtr.Id));
                }

            }

            DataTable tabulka;

            // Thirteen typed columns; Pracoviste is declared but not in the SELECT list, so it
            // stays null.
            tabulka = new DataTable();
            tabulka.Columns.Add(new DataColumn("Id", Type.GetType("System.Int32")));
            tabulka.Columns.Add(new DataColumn("Nazev", Type.GetType("System.String")));
            tabulka.Columns.Add(new DataColumn("Vlastnik", Type.GetType("System.String")));
            tabulka.Columns.Add(new DataColumn("Pracoviste", Type.GetType("System.String")));
            tabulka.Columns.Add(new DataColumn("VlastnikId", Type.GetType("System.Int32")));
            tabulka.Columns.Add(new DataColumn("PocetPolozek", Type.GetType("System.Int32")));
            tabulka.Columns.Add(new DataColumn("Stav", Type.GetType("System.String")));
            tabulka.Columns.Add(new DataColumn("StavId", Type.GetType("System.Int32")));
            tabulka.Columns.Add(new DataColumn("Vytvoreno", Type.GetType("System.DateTime")));
            tabulka.Columns.Add(new DataColumn("NaposledyUpraveno", Type.GetType("System.DateTime")));
            tabulka.Columns.Add(new DataColumn("Odesilatel", Type.GetType("System.String")));
            tabulka.Columns.Add(new DataColumn("Prijemce", Type.GetType("System.String")));
            tabulka.Columns.Add(new DataColumn("Poznamka", Type.GetType("System.String")));

            SqlConnection conn = new SqlConnection(ConnectionString);

            try
            {
                conn.Open();

                SqlDataAdapter dataAdapter = new SqlDataAdapter();

                dataAdapter.MissingSchemaAction = MissingSchemaAction.Error;
                // The SELECT list must stay within the columns declared above, because the adapter
                // rejects unknown ones.
                dataAdapter.SelectCommand = new SqlCommand("SELECT Id, Nazev, Vlastnik, VlastnikId, PocetPolozek, Stav, StavId, Vytvoreno, NaposledyUpraveno, Odesilatel, Prijemce, Poznamka FROM EUR1View WHERE " + podmínky.ToString(" AND "), conn);
                dataAdapter.SelectCommand.Parameters.AddRange(parametry.ToArray());
                dataAdapter.Fill(tabulka);
            }
            finally
            {
                conn.Close();
            }

            return tabulka;
        }

        /// <summary>
        /// Načte seznam TcpVydaných
        /// </summary>
        /// <param name="uživatel"></param>
        /// <param name="filtr"></param>
        /// <returns></returns>
        public override DataTable NačtiSeznamTcpVydané(Uživatel uživatel, Filtr filtr)
        {
            // Reused for each computed date bound and then for the reference-table condition.
            string tmp;
            SeznamŘetězců podmínky = new SeznamŘetězců();
            List<SqlParameter> parametry = new List<SqlParameter>();
            podmínky.Add("Aktivni = 1");
            if (filtr == null)
                filtr = new Filtr();

            // Scope narrowing uses the TcpVydane_* flags, in the same two steps as the lists
            // above.
            if (filtr.Vlastník == FiltrVlastník.NeomezovatNaVlastnostUživatele && !((uživatel.Oprávnění & Oprávnění.TcpVydane_ZobrazitVsechnyDoklady) == Oprávnění.TcpVydane_ZobrazitVsechnyDoklady))
                filtr.Vlastník = FiltrVlastník.OmezovatNaMojePracoviště;

            if (filtr.Vlastník == FiltrVlastník.OmezovatNaMojePracoviště && !((uživatel.Oprávnění & Oprávnění.TcpVydane_ZobrazitVsechnyDoklady) == Oprávnění.TcpVydane_ZobrazitVsechnyDoklady) && !((uživatel.Oprávnění & Oprávnění.TcpVydane_ZobrazitDokladyKolegu) == Oprávnění.TcpVydane_ZobrazitDokladyKolegu))
                filtr.Vlastník = FiltrVlastník.OmezovatNaMojeDoklady;



            if (filtr != null)
            {
                if (filtr.Vlastník == FiltrVlastník.OmezovatNaMojePracoviště)
                {
                    podmínky.Add("Pracoviste = @Pracoviste");
                    parametry.Add(new SqlParameter("@Pracoviste", string.Format("{0}", uživatel.Pracoviště)));
                }

                if (filtr.Vlastník == FiltrVlastník.OmezovatNaMojeDoklady)
                {
                    podmínky.Add("VlastnikId = @VlastnikId");
                    parametry.Add(new SqlParameter("@VlastnikId", string.Format("{0}", uživatel.Id)));
                }

                // Dokončené means StavId is 7, 9, 13 or 14; Nedokončené negates the same set. Rows
                // with a NULL StavId make both tests unknown and appear in neither list, and any
                // other FiltrStav value adds no condition.
                if (filtr.Stav == FiltrStav.Dokončené)
                    podmínky.Add(string.Format("(StavId = 7 OR StavId = 9 OR StavId = 13 OR StavId = 14)"));

                if (filtr.Stav == FiltrStav.Nedokončené)
                    podmínky.Add(string.Format("NOT (StavId = 7 OR StavId = 9 OR StavId = 13 OR StavId = 14)"));

                // Národní maps to NarodniTranzit = 1 and Mezinárodní to 0; any other Režim leaves
                // both kinds in the list.
                if (filtr.Režim == FiltrRežim.Národní)
                    podmínky.Add("NarodniTranzit = 1");

                if (filtr.Režim == FiltrRežim.Mezinárodní)
                    podmínky.Add("NarodniTranzit = 0");

                // When SpočítejOmezujícíDatum returns null the bound is skipped; otherwise the
                // returned text is embedded as a quoted literal, so it must be in a form SQL
                // Server reads as a date.
                tmp = SpočítejOmezujícíDatum(filtr.VytvořeníMladšíNež);
                if (tmp != null)
                    podmínky.Add(string.Format("Vytvoreno > '{0}'", tmp));

                // The four bounds are strict and independent: setting both a younger and an older
                // creation bound keeps only rows created strictly between the two dates.
                tmp = SpočítejOmezujícíDatum(filtr.VytvořeníStaršíNež);
                if (tmp != null)
                    podmínky.Add(string.Format("Vytvoreno < '{0}'", tmp));

                tmp = SpočítejOmezujícíDatum(filtr.ÚpravaMladšíNež);
                if (tmp != null)
                    podmínky.Add(string.Format("NaposledyUpraveno > '{0}'", tmp));

                tmp = SpočítejOmezujícíDatum(filtr.ÚpravaStaršíNež);
                if (tmp != null)
                    podmínky.Add(string.Format("NaposledyUpraveno < '{0}'", tmp));


                // Null and empty text filters add nothing. A '*' in the value becomes the LIKE
                // wildcard '%', so "ABC*" matches any sender starting with ABC, while a value
                // without '*' must equal the whole column text.
                if (filtr.Odesilatel != null && filtr.Odesilatel != string.Empty)
                {
                    podmínky.Add("Odesilatel LIKE @Odesilatel");
                    parametry.Add(new SqlParameter("@Odesilatel", filtr.Odesilatel.Replace('*', '%')));
                }

                if (filtr.Příjemce != null && filtr.Příjemce != string.Empty)
                {
                    podmínky.Add("Prijemce LIKE @Prijemce");
                    parametry.Add(new SqlParameter("@Prijemce", filtr.Příjemce.Replace('*', '%')));
                }

                if (filtr.Mrn != null && filtr.Mrn != string.Empty)
                {
                    podmínky.Add("MRN LIKE @Mrn");
                    parametry.Add(new SqlParameter("@Mrn", filtr.Mrn.Replace('*', '%')));
                }

                if (filtr.Poznámka != null && filtr.Poznámka != string.Empty)
                {
                    podmínky.Add("Poznamka LIKE @Poznamka");
                    parametry.Add(new SqlParameter("@Poznamka", filtr.Poznámka.Replace('*', '%')));
                }

                // When RefTableEnabled is set, SelectInRefTable builds one condition for
                // TypDokladu.TcpVydane from the same filter, and the Tin and ZbozovyKod searches
                // in the else branch are not built.
                if (RefTableEnabled)
                {
                    tmp = SelectInRefTable(TypDokladu.TcpVydane, filtr);
                    // An empty string from the helper adds nothing; otherwise the returned text is
                    // inserted into the WHERE clause as it is.
                    if (tmp.Length > 0)
                        podmínky.Add(tmp);
                }
                else
                {
                    if (filtr.Tin != null && filtr.Tin != string.Empty)
                    {
                        // Searches the stored Xml text for a TCR07 element whose whole content
                        // matches the pattern; the outer '%' lets the element sit anywhere.
                        // Example: Tin "CZ*" gives the pattern '%<TCR07>CZ%</TCR07>%', which
                        // matches "<TCR07>CZ12345</TCR07>".
                        podmínky.Add("Xml LIKE '%<TCR07>' + @Tin + '</TCR07>%'");
                        parametry.Add(new SqlParameter("@Tin", filtr.Tin.Replace('*', '%')));
                    }

                    if (!string.IsNullOrEmpty(filtr.ZbozovyKod))
                    {
                        // Same Xml text search for the G02 element, with '*' turned into '%'.
                        podmínky.Add("Xml LIKE '%<G02>' + @ZbozovyKod + '</G02>%'");
                        parametry.Add(new SqlParameter("@ZbozovyKod", filtr.ZbozovyKod.Replace('*', '%')));
                    }
                }
                // Applied whatever RefTableEnabled is. Container number and SPZ are passed without
                // replacing '*', so they must match the element content exactly, apart from any
                // '%' or '_' the value already holds.
                if (!string.IsNullOrEmpty(filtr.CisloKontejneru))
                {
                    podmínky.Add("Xml LIKE '%<GC01>' + @CisloKontejneru + '</GC01>%'");
                    parametry.Add(new SqlParameter("@CisloKontejneru", filtr.CisloKontejneru));
                }

                if (!string.IsNullOrEmpty(filtr.SPZ))
                {
                    // SPZ is looked for in QSPV01 elements here; the received-documents list uses
                    // QDORS01.
                    podmínky.Add("Xml LIKE '%<QSPV01>' + @SPZ + '</QSPV01>%'");
                    parametry.Add(new SqlParameter("@SPZ", filtr.SPZ));
                }

                // The record id condition is added last, on top of all other conditions.
                if (filtr.Id != null)
                {
                    podmínky.Add("id = @Id");
                    parametry.Add(new SqlParameter("@Id", filtr.Id));
                }

            }

            DataTable tabulka;


            // Twenty-six typed columns, each of them named in the SELECT below; adding a column to
            // one place requires adding it to the other.
            tabulka = new DataTable();
            tabulka.Columns.Add(new DataColumn("Id", Type.GetType("System.Int32")));
            tabulka.Columns.Add(new DataColumn("Nazev", Type.GetType("System.String")));
            tabulka.Columns.Add(new DataColumn("Vlastnik", Type.GetType("System.String")));
            tabulka.Columns.Add(new DataColumn("Pracoviste", Type.GetType("System.String")));
            tabulka.Columns.Add(new DataColumn("VlastnikId", Type.GetType("System.Int32")));
            tabulka.Columns.Add(new DataColumn("KopieZakazana", Type.GetType("System.Int32")));
            tabulka.Columns.Add(new DataColumn("MRN", Type.GetType("System.String")));
            tabulka.Columns.Add(new DataColumn("LRN", Type.GetType("System.String")));
            tabulka.Columns.Add(new DataColumn("PocetPolozek", Type.GetType("System.Int32")));
            tabulka.Columns.Add(new DataColumn("Stav", Type.GetType("System.String")));
            tabulka.Columns.Add(new DataColumn("StavId", Type.GetType("System.Int32")));
            tabulka.Columns.Add(new DataColumn("Vytvoreno", Type.GetType("System.DateTime")));
            tabulka.Columns.Add(new DataColumn("NaposledyUpraveno", Type.GetType("System.DateTime")));
            tabulka.Columns.Add(new DataColumn("DeklaracePodana", Type.GetType("System.DateTime")));
            tabulka.Columns.Add(new DataColumn("Odesilatel", Type.GetType("System.String")));
            tabulka.Columns.Add(new DataColumn("Prijemce", Type.GetType("System.String")));
            tabulka.Columns.Add(new DataColumn("Poznamka", Type.GetType("System.String")));
            tabulka.Columns.Add(new DataColumn("CisloZapisu", Type.GetType("System.Int32")));
            tabulka.Columns.Add(new DataColumn("DatumZapisu", Type.GetType("System.DateTime")));
            tabulka.Columns.Add(new DataColumn("Info", Type.GetType("System.String")));
            tabulka.Columns.Add(new DataColumn("Refc", Type.GetType("System.String")));
            tabulka.Columns.Add(new DataColumn("CUInfo", Type.GetType("System.String")));
            tabulka.Columns.Add(new DataColumn("Info2", Type.GetType("System.String")));
            tabulka.Columns.Add(new DataColumn("Zastupce", Type.GetType("System.String")));
            tabulka.Columns.Add(new DataColumn("H16N", Type.GetType("System.String")));
            tabulka.Columns.Add(new DataColumn("H04", Type.GetType("System.String")));

            SqlConnection conn = new SqlConnection(ConnectionString);
            try
            {
                conn.Open();

                SqlDataAdapter dataAdapter = new SqlDataAdapter();
                // Error is kept here too, so the outer SELECT must not return a column missing
                // above.
                dataAdapter.MissingSchemaAction = MissingSchemaAction.Error;

                // Inline derived table aliased TcpVydaneView that joins TcpVydane with its status
                // text, its KnihaTcpV entries and the owning user. The LEFT OUTER JOINs keep
                // documents lacking a status row, book entry or user, with NULL in those columns;
                // a document with several KnihaTcpV rows appears once per entry. Pracoviste comes
                // from the owner's user row, and Xml, Aktivni and NarodniTranzit are exposed so
                // the outer WHERE can use them.
                var singleTable = "(SELECT     TOP 100 PERCENT tv.Id, u.Jmeno AS Vlastnik, u.Pracoviste, tv.KopieZakazana, tv.VlastnikId, tv.MRN, tv.LRN, tv.PocetPolozek, st.Popis AS Stav, tv.StavId, tv.Vytvoreno, \r\n                      tv.NaposledyUpraveno, tv.DeklaracePodana, tv.Odesilatel, tv.Prijemce, tv.Nazev, tv.Aktivni, tv.NarodniTranzit, tv.Poznamka, kn.Id AS CisloZapisu, kn.DatumZapisu, \r\n                      tv.Xml, tv.Info, tv.Refc, tv.CUInfo, tv.Info2, tv.Zastupce, tv.H16N, tv.H04 \r\n                FROM         dbo.TcpVydane AS tv LEFT OUTER JOIN\r\n                      dbo.StavTcpVydane AS st ON tv.StavId = st.Id LEFT OUTER JOIN\r\n                      dbo.KnihaTcpV AS kn ON tv.Id = kn.TcpId LEFT OUTER JOIN\r\n                      dbo.Uzivatel AS u ON tv.VlastnikId = u.Id)as TcpVydaneView";

                // The outer WHERE refers to the derived table's column names, so every condition
                // collected above, including the reference-table text, must use names that
                // singleTable exposes.
                dataAdapter.SelectCommand = new SqlCommand("SELECT Id, Nazev, Vlastnik, Pracoviste, VlastnikId, MRN, LRN, PocetPolozek, Stav, StavId, Vytvoreno, NaposledyUpraveno, DeklaracePodana, Odesilatel, Prijemce, Poznamka, CisloZapisu, DatumZapisu, Info, Refc, CUInfo, Info2, Zastupce, H16N, H04, KopieZakazana \r\n                    FROM " + singleTable + " WHERE " + podmínky.ToString(" AND "), conn);
                dataAdapter.SelectCommand.Parameters.AddRange(parametry.ToArray());
                dataAdapter.Fill(tabulka);

            }
            finally
            {
                // Closes the connection whether or not the query succeeded.
                conn.Close();
            }
            return tabulka;
        }

        /// <summary>
        /// Načte seznam TcpPřijatých
        /// </summary>
        /// <param name="uživatel"></param>
        /// <param name="filtr"></param>
        /// <returns></returns>
        public override DataTable NačtiSeznamTcpPřijaté(Uživatel uživatel, Filtr filtr)
        {
            string tmp;
            SeznamŘetězců podmínky = new SeznamŘetězců();
            List<SqlParameter> parametry = new List<SqlParameter>();
            podmínky.Add("Aktivni = 1");
            if (filtr == null)
                filtr = new Filtr();

            // Scope narrowing here tests the TcpVydane_* flags, the same ones as the issued list,
            // so the same rights decide the scope of both lists.
            if (filtr.Vlastník == FiltrVlastník.NeomezovatNaVlastnostUživatele && !((uživatel.Oprávnění & Oprávnění.TcpVydane_ZobrazitVsechnyDoklady) == Oprávnění.TcpVydane_ZobrazitVsechnyDoklady))
                filtr.Vlastník = FiltrVlastník.OmezovatNaMojePracoviště;

            // Second narrowing step, as in the other methods, limiting the user to own documents
            // without either the "all" or the "colleagues" flag.
            if (filtr.Vlastník == FiltrVlastník.OmezovatNaMojePracoviště && !((uživatel.Oprávnění & Oprávnění.TcpVydane_ZobrazitVsechnyDoklady) == Oprávnění.TcpVydane_ZobrazitVsechnyDoklady) && !((uživatel.Oprávnění & Oprávnění.TcpVydane_ZobrazitDokladyKolegu) == Oprávnění.TcpVydane_ZobrazitDokladyKolegu))
                filtr.Vlastník = FiltrVlastník.OmezovatNaMojeDoklady;

            if (filtr != null)
            {
                if (filtr.Vlastník == FiltrVlastník.OmezovatNaMojePracoviště)
                {
                    podmínky.Add("Pracoviste = @Pracoviste");
                    parametry.Add(new SqlParameter("@Pracoviste", string.Format("{0}", uživatel.Pracoviště)));
                }

                if (filtr.Vlastník == FiltrVlastník.OmezovatNaMojeDoklady)
                {
                    podmínky.Add("VlastnikId = @VlastnikId");
                    parametry.Add(new SqlParameter("@VlastnikId", string.Format("{0}", uživatel.Id)));
                }

                // For this list Dokončené means StavId is 5, 6 or 12; Nedokončené negates that
                // set, and rows with a NULL StavId fall into neither.
                if (filtr.Stav == FiltrStav.Dokončené)
                    podmínky.Add(string.Format("(StavId = 5 OR StavId = 6 OR StavId = 12)"));

                if (filtr.Stav == FiltrStav.Nedokončené)
                    podmínky.Add(string.Format("NOT (StavId = 5 OR StavId = 6 OR StavId = 12)"));

                if (filtr.Režim == FiltrRežim.Národní)
                    podmínky.Add("NarodniTranzit = 1");

                if (filtr.Režim == FiltrRežim.Mezinárodní)
                    podmínky.Add("NarodniTranzit = 0");

                // The date bounds work exactly as in the issued list: a null result skips the
                // bound, otherwise it becomes a quoted strict comparison.
                tmp = SpočítejOmezujícíDatum(filtr.VytvořeníMladšíNež);
                if (tmp != null)
                    podmínky.Add(string.Format("Vytvoreno > '{0}'", tmp));

                tmp = SpočítejOmezujícíDatum(filtr.VytvořeníStaršíNež);
                if (tmp != null)
                    podmínky.Add(string.Format("Vytvoreno < '{0}'", tmp));

                tmp = SpočítejOmezujícíDatum(filtr.ÚpravaMladšíNež);
                if (tmp != null)
                    podmínky.Add(string.Format("NaposledyUpraveno > '{0}'", tmp));

                tmp = SpočítejOmezujícíDatum(filtr.ÚpravaStaršíNež);
                if (tmp != null)
                    podmínky.Add(string.Format("NaposledyUpraveno < '{0}'", tmp));

                // The text filters behave as in the issued list; no reference-table, Tin or
                // ZbozovyKod conditions are built here.
                if (filtr.Odesilatel != null && filtr.Odesilatel != string.Empty)
                {
                    podmínky.Add("Odesilatel LIKE @Odesilatel");
                    parametry.Add(new SqlParameter("@Odesilatel", filtr.Odesilatel.Replace('*', '%')));
                }

                if (filtr.Příjemce != null && filtr.Příjemce != string.Empty)
                {
                    podmínky.Add("Prijemce LIKE @Prijemce");
                    parametry.Add(new SqlParameter("@Prijemce", filtr.Příjemce.Replace('*', '%')));
                }

                if (filtr.Mrn != null && filtr.Mrn != string.Empty)
                {
                    podmínky.Add("MRN LIKE @Mrn");
                    parametry.Add(new SqlParameter("@Mrn", filtr.Mrn.Replace('*', '%')));
                }

                if (filtr.Poznámka != null && filtr.Poznámka != string.Empty)
                {
                    podmínky.Add("Poznamka LIKE @Poznamka");
                    parametry.Add(new SqlParameter("@Poznamka", filtr.Poznámka.Replace('*', '%')));
                }

                // Container number is matched in GC01 elements without '*' translation, as in the
                // issued list.
                if (!string.IsNullOrEmpty(filtr.CisloKontejneru))
                {
                    podmínky.Add("Xml LIKE '%<GC01>' + @CisloKontejneru + '</GC01>%'");
                    parametry.Add(new SqlParameter("@CisloKontejneru", filtr.CisloKontejneru));
                }

                if (!string.IsNullOrEmpty(filtr.SPZ))
                {
                    // SPZ is matched in QDORS01 elements here, not QSPV01 as in the issued list.
                    podmínky.Add("Xml LIKE '%<QDORS01>' + @SPZ + '</QDORS01>%'");
                    parametry.Add(new SqlParameter("@SPZ", filtr.SPZ));
                }

                if (filtr.Id != null)
                {
                    podmínky.Add("id = @Id");
                    parametry.Add(new SqlParameter("@Id", filtr.Id));
                }

            }

            DataTable tabulka;

            // Twenty-two typed columns, each named in the SELECT below.
            tabulka = new DataTable();
            tabulka.Columns.Add(new DataColumn("Id", Type.GetType("System.Int32")));
            tabulka.Columns.Add(new DataColumn("Nazev", Type.GetType("System.String")));
            tabulka.Columns.Add(new DataColumn("Vlastnik", Type.GetType("System.String")));
            tabulka.Columns.Add(new DataColumn("Pracoviste", Type.GetType("System.String")));
            tabulka.Columns.Add(new DataColumn("VlastnikId", Type.GetType("System.Int32")));
            tabulka.Columns.Add(new DataColumn("KopieZakazana", Type.GetType("System.Int32")));
            tabulka.Columns.Add(new DataColumn("MRN", Type.GetType("System.String")));
            tabulka.Columns.Add(new DataColumn("PocetPolozek", Type.GetType("System.Int32")));
            tabulka.Columns.Add(new DataColumn("Stav", Type.GetType("System.String")));
            tabulka.Columns.Add(new DataColumn("StavId", Type.GetType("System.Int32")));
            tabulka.Columns.Add(new DataColumn("Vytvoreno", Type.GetType("System.DateTime")));
            tabulka.Columns.Add(new DataColumn("NaposledyUpraveno", Type.GetType("System.DateTime")));
            tabulka.Columns.Add(new DataColumn("Odesilatel", Type.GetType("System.String")));
            tabulka.Columns.Add(new DataColumn("Prijemce", Type.GetType("System.String")));
            tabulka.Columns.Add(new DataColumn("Poznamka", Type.GetType("System.String")));
            tabulka.Columns.Add(new DataColumn("CisloZapisu", Type.GetType("System.Int32")));
            tabulka.Columns.Add(new DataColumn("DatumZapisu", Type.GetType("System.DateTime")));
            tabulka.Columns.Add(new DataColumn("Info", Type.GetType("System.String")));
            tabulka.Columns.Add(new DataColumn("CUInfo", Type.GetType("System.String")));
            // zmn and zhm are declared Decimal, so Fill stores the view's values for them as
            // decimals.
            tabulka.Columns.Add(new DataColumn("zmn", Type.GetType("System.Decimal")));
            tabulka.Columns.Add(new DataColumn("zhm", Type.GetType("System.Decimal")));
            tabulka.Columns.Add(new DataColumn("Info2", Type.GetType("System.String")));


            SqlConnection conn = new SqlConnection(ConnectionString);
            try
            {
                conn.Open();

                SqlDataAdapter dataAdapter = new SqlDataAdapter();
                dataAdapter.MissingSchemaAction = MissingSchemaAction.Error;
                // Reads TcpPrijateView; every condition collected above must name a column that
                // this view exposes, including Xml, Aktivni and NarodniTranzit.
                dataAdapter.SelectCommand = new SqlCommand("SELECT Id, Nazev, Vlastnik, Pracoviste, KopieZakazana, VlastnikId, MRN, PocetPolozek, Stav, StavId, Vytvoreno, NaposledyUpraveno, Odesilatel, Prijemce, Poznamka, CisloZapisu, DatumZapisu, Info, CUInfo, zmn, zhm, Info2 FROM TcpPrijateView WHERE " + podmínky.ToString(" AND "), conn);
                dataAdapter.SelectCommand.Parameters.AddRange(parametry.ToArray());
                dataAdapter.Fill(tabulka);

            }
            finally
            {
                // The connection is closed here whether the fill succeeded or threw.
                conn.Close();
            }
            return tabulka;
        }
    }
}

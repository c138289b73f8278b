/*
 * Provides the SQL Server side of three jobs: listing VystupView rows through a filtered query,
 * updating a Vyvoz record and a DovozESD record through the stored procedures UpdateVyvoz and
 * UpdateDovozESD, and transliterating Cyrillic text to Latin letters. The list query narrows the
 * Filtr's owner scope by the user's rights before turning it into WHERE conditions, and passes
 * free-text values as SqlParameters. Each update method fills its procedure's parameters from the
 * data object and opens a connection only for the execution. Afterwards it copies the server-set
 * last-modified time from an output parameter back onto the object.
 */
using System;
using System.Xml;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient.Dovoz;
using System.Text;
using G = ZallaDor.Ncts.Klient.Vyvoz.G;

namespace ZallaDor.Ncts.Klient
{
    public partial class MSSQL : Databáze
    {
        /// <summary>
        /// Načte obsah tabulky výstupů
        /// </summary>
        /// <param name="uživatel">Níže popsaný omezující filtr se ještě případně promítne s ohledem na specifikaci uživatele. Pokud máte parametr filtr.Vlastník nastaven na VŠECHNY a uživatel nemá právo ObnovaTuzemska, pak se pro specifikovaného uživatele tento parametr přepíše na hodnotu PRACOVIŠTĚ. Pokud máte filtr.Vlastník nastaven na FiltrVlastník.PRACOVIŠTĚ a uživatel nemá právo ObnovaTuzemska ani AdministrátorPracoviště, pak se pro specifikovaného uživatele filtr.Vlastník přepíše na hodnotu SOUKROMÉ.</param>
        /// <param name="filtr">Omezující filtr. Pokud null, pak se použije výchozí filtr, na který se promítne specifikace uživatele.</param>
        /// <returns>Výsledná tabulka</returns>
        public override DataTable NačtiSeznamVystup(Uživatel uživatel, Filtr filtr)
        {
            string MinDatum;
            // SeznamFiltr gathers the WHERE conditions and Parametry the SqlParameters whose names
            // match the @ placeholders in those conditions; both are consumed together when the
            // command is built.
            SeznamŘetězců SeznamFiltr = new SeznamŘetězců();
            List<SqlParameter> Parametry = new List<SqlParameter>();

            // This condition is always added, so the WHERE clause is never empty and inactive rows
            // are always excluded.
            SeznamFiltr.Add("Aktivni = 1");

            // A missing filter is replaced by a default Filtr, which then goes through the same
            // rights-based narrowing below.
            if (filtr == null)
            {
                filtr = new Filtr();
            }

            // Narrowing writes into the caller's Filtr object (it is a reference type, as the null
            // check shows), so the caller sees the adjusted Vlastník afterwards.
            if (filtr.Vlastník == FiltrVlastník.VŠECHNY && (uživatel.Oprávnění & Oprávnění.ObnovaTuzemska) == 0)
            {
                filtr.Vlastník = FiltrVlastník.PRACOVIŠTĚ;
            }

            // This runs after the step above, so one call can drop two levels: a user with neither
            // right asking for VŠECHNY ends at SOUKROMÉ, while a user with only
            // AdministrátorPracoviště goes from VŠECHNY to PRACOVIŠTĚ and stays there.
            if (filtr.Vlastník == FiltrVlastník.PRACOVIŠTĚ && 
                (uživatel.Oprávnění & Oprávnění.ObnovaTuzemska) == 0 &&
                (uživatel.Oprávnění & Oprávnění.AdministrátorPracoviště) == 0)
            {
                filtr.Vlastník = FiltrVlastník.SOUKROMÉ;
            }

            if (filtr != null)
            {
                if (filtr.Vlastník == FiltrVlastník.PRACOVIŠTĚ)
                {
                    SeznamFiltr.Add(@"Pracoviste = @Pracoviste");
                    // The workplace is passed as a string parameter, whatever type
                    // uživatel.Pracoviště has.
                    Parametry.Add(new SqlParameter("@Pracoviste", Convert.ToString(uživatel.Pracoviště)));
                }
                if (filtr.Vlastník == FiltrVlastník.SOUKROMÉ)
                {
                    // SOUKROMÉ limits rows to those whose VlastnikId equals the user's Id, which
                    // is formatted straight into the condition text.
                    SeznamFiltr.Add(string.Format(@"VlastnikId = '{0}'", uživatel.Id));
                }
                if (filtr.Stav == FiltrStav.KOMPLETNÍ)
                {
                    // KOMPLETNÍ keeps rows with StavId 5, 6, 10 or 12, and ROZPRACOVANÉ keeps all
                    // others; any other Stav value adds neither condition.
                    SeznamFiltr.Add(string.Format(@"(StavId = 5 OR StavId = 6 OR StavId = 10 OR StavId = 12)"));
                }
                if (filtr.Stav == FiltrStav.ROZPRACOVANÉ)
                {
                    SeznamFiltr.Add(string.Format(@"NOT (StavId = 5 OR StavId = 6 OR StavId = 10 OR StavId = 12)"));
                }

                // Each of the four age limits goes through SpočítejOmezujícíDatum; a null result
                // adds no condition, otherwise the returned string is placed as a quoted literal
                // in a strict comparison.
                MinDatum = SpočítejOmezujícíDatum(filtr.VytvořeníMladšíNež);
                if (MinDatum != null)
                {
                    SeznamFiltr.Add(string.Format(@"Vytvoreno > '{0}'", MinDatum));
                }

                MinDatum = SpočítejOmezujícíDatum(filtr.VytvořeníStaršíNež);
                if (MinDatum != null)
                {
                    SeznamFiltr.Add(string.Format(@"Vytvoreno < '{0}'", MinDatum));
                }

                MinDatum = SpočítejOmezujícíDatum(filtr.ÚpravaMladšíNež);
                if (MinDatum != null)
                {
                    SeznamFiltr.Add(string.Format(@"NaposledyUpraveno > '{0}'", MinDatum));
                }

                MinDatum = SpočítejOmezujícíDatum(filtr.ÚpravaStaršíNež);
                if (MinDatum != null)
                {
                    SeznamFiltr.Add(string.Format(@"NaposledyUpraveno < '{0}'", MinDatum));
                }

                // A null or empty value adds no condition. '*' is the user-facing wildcard and
                // becomes SQL's '%', so "AB*" matches values starting with "AB"; '_' and '%' typed
                // by the user keep their LIKE meaning.
                if (filtr.Odesilatel != null && filtr.Odesilatel != string.Empty)
                {
                    SeznamFiltr.Add(@"Odesilatel LIKE @Odesilatel");
                    Parametry.Add(new SqlParameter("@Odesilatel", filtr.Odesilatel.Replace('*', '%')));
                }

                if (filtr.Příjemce != null && filtr.Příjemce != string.Empty)
                {
                    SeznamFiltr.Add(@"Prijemce LIKE @Prijemce");
                    Parametry.Add(new SqlParameter("@Prijemce", filtr.Příjemce.Replace('*', '%')));
                }

                if (filtr.Mrn != null && filtr.Mrn != string.Empty)
                {
                    SeznamFiltr.Add(@"MRN LIKE @MRN");
                    Parametry.Add(new SqlParameter("@MRN", filtr.Mrn.Replace('*', '%')));
                }

                if (filtr.Poznámka != null && filtr.Poznámka != string.Empty)
                {
                    SeznamFiltr.Add(@"Poznamka LIKE @Poznamka");
                    Parametry.Add(new SqlParameter("@Poznamka", filtr.Poznámka.Replace('*', '%')));
                }

                // The container number is searched inside the stored Xml text as the exact content
                // of a GC01 element: "ABC" becomes "%<GC01>ABC</GC01>%". '*' is not translated
                // here.
                if (!string.IsNullOrEmpty(filtr.CisloKontejneru))
                {
                    SeznamFiltr.Add(@"Xml LIKE @CisloKontejneru");
                    Parametry.Add(new SqlParameter("@CisloKontejneru", "%<GC01>" + filtr.CisloKontejneru + "</GC01>%"));
                }

                // Same element search as above, for the QDORS01 element.
                if (!string.IsNullOrEmpty(filtr.SPZ))
                {
                    SeznamFiltr.Add(@"Xml LIKE @SPZ");
                    Parametry.Add(new SqlParameter("@SPZ", "%<QDORS01>" + filtr.SPZ + "</QDORS01>%"));
                }

                // Id is formatted directly into the condition, so the filter can only pick one row
                // by its key.
                if (filtr.Id != null)
                {
                    SeznamFiltr.Add(string.Format(@"id = {0}", filtr.Id));
                }
            }

            // The columns are declared up front with fixed types. Fill maps result columns by
            // name, so their order may differ from the SELECT list, where KopieZakazana comes
            // last.
            DataTable Table = new DataTable();
            Table.Columns.Add(new DataColumn("Id", Type.GetType("System.Int32")));
            Table.Columns.Add(new DataColumn("Nazev", Type.GetType("System.String")));
            Table.Columns.Add(new DataColumn("Vlastnik", Type.GetType("System.String")));
            Table.Columns.Add(new DataColumn("Pracoviste", Type.GetType("System.String")));
            Table.Columns.Add(new DataColumn("VlastnikId", Type.GetType("System.Int32")));
            Table.Columns.Add(new DataColumn("KopieZakazana", Type.GetType("System.Int32")));
            Table.Columns.Add(new DataColumn("MRN", Type.GetType("System.String")));
            Table.Columns.Add(new DataColumn("PocetPolozek", Type.GetType("System.Int32")));
            Table.Columns.Add(new DataColumn("Stav", Type.GetType("System.String")));
            Table.Columns.Add(new DataColumn("StavId", Type.GetType("System.Int32")));
            Table.Columns.Add(new DataColumn("Vytvoreno", Type.GetType("System.DateTime")));
            Table.Columns.Add(new DataColumn("NaposledyUpraveno", Type.GetType("System.DateTime")));
            Table.Columns.Add(new DataColumn("Odesilatel", Type.GetType("System.String")));
            Table.Columns.Add(new DataColumn("Prijemce", Type.GetType("System.String")));
            Table.Columns.Add(new DataColumn("Poznamka", Type.GetType("System.String")));
            Table.Columns.Add(new DataColumn("CisloZapisu", Type.GetType("System.Int32")));
            Table.Columns.Add(new DataColumn("DatumZapisu", Type.GetType("System.DateTime")));
            Table.Columns.Add(new DataColumn("Info", Type.GetType("System.String")));


            // A new connection is used per call and closed in the finally block even when Fill
            // throws.
            SqlConnection Connection = new SqlConnection(ConnectionString);

            try
            {
                Connection.Open();
                SqlDataAdapter Adapter = new SqlDataAdapter();
                // With Error, Fill throws instead of adding columns if the query returns one not
                // declared in Table, so the SELECT list and the declared columns must change
                // together.
                Adapter.MissingSchemaAction = MissingSchemaAction.Error;
                Adapter.SelectCommand = new SqlCommand("SELECT Id, Nazev, Vlastnik, Pracoviste, VlastnikId, MRN, PocetPolozek, Stav, StavId, Vytvoreno, NaposledyUpraveno, Odesilatel, Prijemce, Poznamka, CisloZapisu, DatumZapisu, Info, KopieZakazana FROM VystupView WHERE " + SeznamFiltr.ToString(" AND "), Connection);
                // Only the parameters added for conditions actually used are attached, which
                // matches the placeholders present in the WHERE text.
                Adapter.SelectCommand.Parameters.AddRange(Parametry.ToArray());
                Adapter.Fill(Table);
            }
            finally
            {
                Connection.Close();
            }

            return Table;
        }

        /// <summary>
        /// Builds the result character by character: a character found in the table is replaced by
        /// its Latin string, every other character is copied unchanged. Null input returns null,
        /// and any exception returns the input unchanged.
        /// </summary>
        public override string ConvertCyrillicToLatin(string s)
        {
            try
            {
                if (s == null)
                {
                    return null;
                }
                // The table is rebuilt on every call. Lookup is by exact char, so lower and upper
                // case need separate entries; several letters share a result, e.g. both 'Ш' and
                // 'Щ' give "Š".
                Dictionary<char, string> cyrillicToLatinDictionary = new Dictionary<char, string>() {
                  {'а', "a"},
                  {'б', "b"},
                  {'в', "v"},
                  {'г', "g"},
                  {'д', "d"},
                  {'е', "e"},
                  {'ё', "ë"},
                  {'ж', "ž"},
                  {'з', "z"},
                  {'и', "i"},
                  {'й', "j"},
                  {'к', "k"},
                  {'л', "l"},
                  {'м', "m"},
                  {'н', "n"},
                  {'о', "o"},
                  {'п', "p"},
                  {'р', "r"},
                  {'с', "s"},
                  {'т', "t"},
                  {'у', "u"},
                  {'ф', "f"},
                  {'х', "h"},
                  {'ц', "c"},
                  {'ч', "č"},
                  {'ш', "š"},
                  {'щ', "š"},
                  {'ъ', "\""},
                  {'ы', "y"},
                  {'ь', "´"},
                  {'э', "è"},
                  {'ю', "û"},
                  {'я', "â"},
                  {'А', "A"},
                  {'Б', "B"},
                  {'В', "V"},
                  {'Г', "G"},
                  {'Д', "D"},
                  {'Е', "E"},
                  {'Ё', "Ë"},
                  {'Ж', "Ž"},
                  {'З', "Z"},
                  {'И', "I"},
                  {'Й', "J"},
                  {'К', "K"},
                  {'Л', "L"},
                  {'М', "M"},
                  {'Н', "N"},
                  {'О', "O"},
                  {'П', "P"},
                  {'Р', "R"},
                  {'С', "S"},
                  {'Т', "T"},
                  {'У', "U"},
                  {'Ф', "F"},
                  {'Х', "H"},
                  {'Ц', "C"},
                  {'Ч', "Č"},
                  {'Ш', "Š"},
                  {'Щ', "Š"},
                  {'Ъ', "\""},
                  {'Ы', "Y"},
                  {'Ь', "´"},
                  {'Э', "È"},
                  {'Ю', "Û"},
                  {'Я', "Â"},
                  {'і', "i"},
                  {'Є', "E"},
                  {'ї', "i"},
                  {'І', "I"},
                };

                StringBuilder sb = new StringBuilder("");
                // Example: "Жук 1" gives 'Ж'→"Ž", 'у'→"u", 'к'→"k", then ' ' and '1' copied,
                // yielding "Žuk 1".
                for (var i = 0; i < s.Length; i++)
                {
                    string replacedText;
                    if (cyrillicToLatinDictionary.TryGetValue(s[i], out replacedText))
                    {
                        sb.Append(replacedText);
                        continue;
                    }
                    sb.Append(s[i]);
                }

                return sb.ToString();
            }
            catch
            {
                return s;
            }
        }

        /// <summary>
        /// Sends every column of the Vyvoz row to UpdateVyvoz, then refreshes the reference table,
        /// stores the new modification time on vyvoz, and for one state saves extra goods data.
        /// </summary>
        public override ZallaDor.Common.UpravaVysledek UpravVyvoz(VyvozData vyvoz)
        {
            SqlConnection Connection = new SqlConnection(ConnectionString);
            // The Id check runs before any command is built, so a record without Id throws before
            // anything touches the database.
            if (vyvoz.Id.IsSet == false)
            {
                throw new ApplicationException("Nelze upravit v databázi záznam, který nemá specifikováno Id.");
            }

            SqlCommand Command = new SqlCommand("UpdateVyvoz", Connection);
            Command.CommandType = CommandType.StoredProcedure;
            Command.Parameters.Add("@Id", SqlDbType.Int).Value = (int)vyvoz.Id;
            // The procedure fills this output parameter; its value is read only after execution.
            Command.Parameters.Add("@NaposledyUpraveno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
            Command.Parameters.Add("@VlastnikId", SqlDbType.Int).Value = (int)vyvoz.VlastnikId;
            Command.Parameters.Add("@MRN", SqlDbType.VarChar).Value = (vyvoz.H01 == null ? (object)DBNull.Value : vyvoz.H01);
            Command.Parameters.Add("@Nazev", SqlDbType.VarChar).Value = (vyvoz.Nazev == null ? (object)DBNull.Value : vyvoz.Nazev);
            Command.Parameters.Add("@LRN", SqlDbType.VarChar).Value = (vyvoz.H02 == null ? (object)DBNull.Value : vyvoz.H02);
            SqlParameter parameterPocetPolozek = Command.Parameters.Add("@PocetPolozek", SqlDbType.Int);
            // The item-count check throws before the connection is opened, so a failure here
            // writes nothing.
            if (vyvoz.H43.IsSet == false)
            {
                throw new ApplicationException("Nelze vložit záznam. Vyvoz.PočetPoložek není nastaven.");
            }
            parameterPocetPolozek.Value = (int)vyvoz.H43;
            // Stav and PredchoziStav are passed as they are, with no null mapping.
            Command.Parameters.Add("@StavId", SqlDbType.Int).Value = vyvoz.Stav;
            Command.Parameters.Add("@PredchoziStavId", SqlDbType.Int).Value = vyvoz.PredchoziStav;
            Command.Parameters.Add("@Odesilatel", SqlDbType.VarChar).Value = (vyvoz.TE01 == null ? (object)DBNull.Value : vyvoz.TE01);
            Command.Parameters.Add("@Prijemce", SqlDbType.VarChar).Value = (vyvoz.TCE01 == null ? (object)DBNull.Value : vyvoz.TCE01);
            // Unset date values are sent as DBNull rather than as a default date.
            Command.Parameters.Add("@DeklaracePodana", SqlDbType.DateTime).Value = vyvoz.DeklaracePodana.IsSet ? (object)(DateTime)vyvoz.DeklaracePodana : DBNull.Value;
            Command.Parameters.Add("@Xml", SqlDbType.Text).Value = vyvoz.ToXml("root").OuterXml;
            Command.Parameters.Add("@Poznamka", SqlDbType.VarChar).Value = (vyvoz.Poznamka == null ? (object)DBNull.Value : vyvoz.Poznamka);
            Command.Parameters.Add("@Propusteno", SqlDbType.DateTime).Value = vyvoz.H36.IsSet ? (object)(DateTime)vyvoz.H36 : DBNull.Value;
            // The payment and deposit fields, together with CelkovaCelniHodnota below, are always
            // sent as empty strings, zero, false or 1 January 1900, whatever vyvoz holds.
            Command.Parameters.Add("@KodPlatby", SqlDbType.VarChar).Value = "";
            Command.Parameters.Add("@Castka", SqlDbType.Money).Value = 0;
            Command.Parameters.Add("@ZalohuVratil", SqlDbType.VarChar).Value = "";
            Command.Parameters.Add("@DatumVraceniZalohy", SqlDbType.DateTime).Value = new DateTime(1900, 1, 1);
            Command.Parameters.Add("@PoznamkaDoplnInfo", SqlDbType.VarChar).Value = "";
            Command.Parameters.Add("@ZalohaVracena", SqlDbType.Bit).Value = 0;
            Command.Parameters.Add("@TinOdesilatele", SqlDbType.VarChar).Value = vyvoz.TE07 == null ? (object)DBNull.Value : vyvoz.TE07;
            Command.Parameters.Add("@TinPrijemce", SqlDbType.VarChar).Value = vyvoz.TCE07 == null ? (object)DBNull.Value : vyvoz.TCE07;
            // The goods code comes only from the first item of G; an empty list or a null GZB01
            // sends DBNull.
            Command.Parameters.Add("@ZbozovyKod", SqlDbType.VarChar).Value = vyvoz.G.Count > 0 && ((G)vyvoz.G[0]).GZB01 != null ? (object)((G)vyvoz.G[0]).GZB01 : DBNull.Value;
            Command.Parameters.Add("@CelkovaCelniHodnota", SqlDbType.Money).Value = 0;
            Command.Parameters.Add("@Refc", SqlDbType.VarChar).Value = vyvoz.H06 == null ? (object)DBNull.Value : vyvoz.H06;
            Command.Parameters.Add("@Vystoupeno", SqlDbType.DateTime).Value = vyvoz.CRES15.IsSet ? (object)(DateTime)vyvoz.CRES15 : DBNull.Value;
            Command.Parameters.Add("@Zastupce", SqlDbType.VarChar).Value = vyvoz.REP01 == null ? (object)DBNull.Value : vyvoz.REP01;
            Command.Parameters.Add("@H16N", SqlDbType.VarChar).Value = vyvoz.H16N == null ? (object)DBNull.Value : vyvoz.H16N;
            Command.Parameters.Add("@H04", SqlDbType.VarChar).Value = vyvoz.H04 == null ? (object)DBNull.Value : (object)vyvoz.H04;

            try
            {
                Connection.Open();
                // UpdateRefTable runs only after the procedure succeeded; any exception from
                // either call is rethrown unchanged and the finally block still closes the
                // connection.
                ExecuteNonQueryWithDiagnostics(Command);

                UpdateRefTable(vyvoz);
            }
            catch
            {
                throw;
            }
            finally
            {
                Connection.Close();
            }

            // Output parameters stay readable after the connection is closed. The cast requires
            // the procedure to return a non-NULL time; a NULL here would make the cast throw.
            vyvoz.NaposledyUpraveno = new ZallaDor.Common.DatumCas((DateTime)Command.Parameters["@NaposledyUpraveno"].Value);

            // These two saves run only for the DRUH_B_CELNI_PROPUSTENO state, after the connection
            // is closed and the new timestamp is already on vyvoz.
            if (vyvoz.Stav == VyvozStav.DRUH_B_CELNI_PROPUSTENO)
            {
                UlozTaricPopis(vyvoz);
                UlozKartaZboziHistorie(vyvoz);
            }

            // UpravaVysledek is used without new, which the compiler allows only for a struct
            // whose fields are all assigned before use, as these two lines do.
            ZallaDor.Common.UpravaVysledek vysledek;
            vysledek.Id = (int)vyvoz.Id;
            vysledek.NaposledyUpraveno = vyvoz.NaposledyUpraveno;

            return vysledek;
        }

        /// <summary>
        /// Same pattern as UpravVyvoz for the DovozESD procedure, but Odesilatel comes from TCR01,
        /// Propusteno is always sent as 1 January 1900, and nothing runs after the update. Because
        /// the parameter is passed by ref, the new NaposledyUpraveno is visible to the caller
        /// whatever kind of type DovozESD is.
        /// </summary>
        public override void UpravDovozESD(ref DovozESD dovozESD)
        {
            SqlConnection Connection = new SqlConnection(ConnectionString);
            if (dovozESD.Id.IsSet == false)
            {
                throw new ApplicationException("Nelze upravit v databázi záznam, který nemá specifikováno Id.");
            }

            SqlCommand Command = new SqlCommand("UpdateDovozESD", Connection);
            Command.CommandType = CommandType.StoredProcedure;
            Command.Parameters.Add("@Id", SqlDbType.Int).Value = (int)dovozESD.Id;
            Command.Parameters.Add("@NaposledyUpraveno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
            Command.Parameters.Add("@VlastnikId", SqlDbType.Int).Value = (int)dovozESD.VlastnikId;
            Command.Parameters.Add("@MRN", SqlDbType.VarChar).Value = dovozESD.H01 == null ? (object)DBNull.Value : dovozESD.H01;
            Command.Parameters.Add("@Nazev", SqlDbType.VarChar).Value = dovozESD.Nazev == null ? (object)DBNull.Value : dovozESD.Nazev;
            Command.Parameters.Add("@LRN", SqlDbType.VarChar).Value = dovozESD.H02 == null ? (object)DBNull.Value : dovozESD.H02;
            SqlParameter parameterPocetPolozek = Command.Parameters.Add("@PocetPolozek", SqlDbType.Int);
            if (dovozESD.H43.IsSet == false)
            {
                // As in UpravVyvoz, this throws before the connection is opened, so nothing has
                // been written yet.
                throw new ApplicationException("Nelze vložit záznam. dovozESD.PočetPoložek není nastaven.");
            }
            parameterPocetPolozek.Value = (int)dovozESD.H43;
            Command.Parameters.Add("@StavId", SqlDbType.Int).Value = dovozESD.Stav;
            Command.Parameters.Add("@PredchoziStavId", SqlDbType.Int).Value = dovozESD.PredchoziStav;
            Command.Parameters.Add("@Odesilatel", SqlDbType.VarChar).Value = (dovozESD.TCR01 == null ? (object)DBNull.Value : dovozESD.TCR01);
            Command.Parameters.Add("@Prijemce", SqlDbType.VarChar).Value = (dovozESD.TCE01 == null ? (object)DBNull.Value : dovozESD.TCE01);
            Command.Parameters.Add("@DeklaracePodana", SqlDbType.DateTime).Value = dovozESD.DeklaracePodana.IsSet ? (object)(DateTime)dovozESD.DeklaracePodana : DBNull.Value;
            Command.Parameters.Add("@Xml", SqlDbType.Text).Value = dovozESD.ToXml("root").OuterXml;
            Command.Parameters.Add("@Poznamka", SqlDbType.VarChar).Value = (dovozESD.Poznamka == null ? (object)DBNull.Value : dovozESD.Poznamka);
            Command.Parameters.Add("@Propusteno", SqlDbType.DateTime).Value = new DateTime(1900, 1, 1);
            Command.Parameters.Add("@Zastupce", SqlDbType.VarChar).Value = (dovozESD.Zastupce == null ? (object)DBNull.Value : dovozESD.Zastupce);

            try
            {
                Connection.Open();
                ExecuteNonQueryWithDiagnostics(Command);
            }
            catch
            {
                throw;
            }
            finally
            {
                Connection.Close();
            }

            // This relies on UpdateDovozESD setting the output time; a NULL value would make the
            // DateTime cast throw after the update has already been committed by the procedure.
            dovozESD.NaposledyUpraveno = new ZallaDor.Common.DatumCas((DateTime)Command.Parameters["@NaposledyUpraveno"].Value);
        }
    }
}

/*
 * Builds filtered list queries over SQL Server views of import declarations and other documents,
 * and returns each result as a DataTable with a fixed column schema. Each method follows the same
 * path. It first narrows the filter's ownership scope to what the user's permission flags allow.
 * It then turns every filled-in filter field into a WHERE condition, most of them backed by a
 * SqlParameter. Next it predefines the table columns, opens a connection, runs one SELECT through
 * a SqlDataAdapter and closes the connection in a finally block. A Filtr passed in by the caller
 * is modified in place when its scope is narrowed, so the caller sees the narrowed Vlastník
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ZallaDor.Common;
using ZallaDor.DataTypes;
using ZallaDor.Ncts.Klient;

namespace ZallaDor.Ncts.Klient
{
    public partial class MSSQL : Databáze
    {
        /// <summary>
        /// Returns active ESD import declarations from DovozESDView that the user may see under the
        /// filter. The result always has the seventeen columns defined below, even when no row
        /// matches.
        /// </summary>
        public override DataTable NačtiSeznamDovozESD(Uživatel uživatel, Filtr filtr)
        {
            string omezujícíDatum;
            // Aktivni = 1 is always the first condition, so the WHERE clause is never empty even
            // when the filter sets nothing. Every later condition can only narrow the result.
            var podmínky = new SeznamŘetězců { "Aktivni = 1" };
            var parametry = new List<SqlParameter>();
            // A null filter is replaced by a fresh local Filtr, so the permission checks below
            // always have an object to read and write.
            if (filtr == null) filtr = new Filtr();
            // The scope is narrowed in two ordered steps. Without DatabázeProtokolyŽC, an
            // unrestricted request becomes workplace-only. For example, a user with neither flag
            // who asks for BezFiltrování is moved to Pracoviště here and then to Uživatel by the
            // next check.
            if (filtr.Vlastník == FiltrVlastník.BezFiltrování && (uživatel.Oprávnění & Oprávnění.DatabázeProtokolyŽC) == 0) filtr.Vlastník = FiltrVlastník.Pracoviště;
            // A workplace scope is kept only with DatabázeProtokolyŽC or AdministraceŽC; otherwise
            // the list drops to the user's own rows. A user holding only AdministraceŽC stays at
            // Pracoviště. If these two steps were swapped, a user with neither flag who asked for
            // BezFiltrování would end at Pracoviště instead of Uživatel.
            if (filtr.Vlastník == FiltrVlastník.Pracoviště && (uživatel.Oprávnění & Oprávnění.DatabázeProtokolyŽC) == 0 && (uživatel.Oprávnění & Oprávnění.AdministraceŽC) == 0)
                filtr.Vlastník = FiltrVlastník.Uživatel;
            if (filtr != null)
            {
                if (filtr.Vlastník == FiltrVlastník.Pracoviště)
                {
                    // The workplace is bound as a parameter. string.Format turns the value into
                    // text, and a null workplace becomes an empty string.
                    podmínky.Add("Pracoviste = @Pracoviste");
                    parametry.Add(new SqlParameter("@Pracoviste", string.Format("{0}", uživatel.Pracoviště)));
                }
                // Under the owner scope, only rows whose VlastnikId equals the current user's Id
                // remain. Rows owned by colleagues at the same workplace are excluded.
                if (filtr.Vlastník == FiltrVlastník.Uživatel)
                    podmínky.Add(string.Format("VlastnikId = '{0}'", uživatel.Id));
                // Nezpracovaný means StavId 10, 11 or 34, and Zpracovaný is the NOT of the same
                // list, so the two choices do not overlap. Any other Stav value adds no state
                // condition at all.
                if (filtr.Stav == FiltrStav.Nezpracovaný) podmínky.Add($"(StavId = 10 OR StavId = 11 OR StavId = 34)");
                if (filtr.Stav == FiltrStav.Zpracovaný) podmínky.Add($"NOT (StavId = 10 OR StavId = 11 OR StavId = 34)"); //  česky "není" :)
                // Each date bound goes through SpočítejOmezujícíDatum, and a null result means the
                // bound is unset and adds nothing. The comparisons are strict, so a row created
                // exactly at the computed moment matches neither Vytvoreno bound.
                if ((omezujícíDatum = SpočítejOmezujícíDatum(filtr.VytvořeníMladšíNež)) != null)
                    podmínky.Add(string.Format("Vytvoreno > '{0}'", omezujícíDatum));
                // When both creation bounds are set, they form an open interval. If the lower
                // bound is not earlier than the upper one, no row can match.
                if ((omezujícíDatum = SpočítejOmezujícíDatum(filtr.VytvořeníStaršíNež)) != null)
                    podmínky.Add(string.Format("Vytvoreno < '{0}'", omezujícíDatum));
                if ((omezujícíDatum = SpočítejOmezujícíDatum(filtr.ÚpravaMladšíNež)) != null)
                    podmínky.Add(string.Format("NaposledyUpraveno > '{0}'", omezujícíDatum));
                if ((omezujícíDatum = SpočítejOmezujícíDatum(filtr.ÚpravaStaršíNež)) != null)
                    podmínky.Add(string.Format("NaposledyUpraveno < '{0}'", omezujícíDatum));
                // Text filters use LIKE, with '*' turned into '%' as the user's wildcard. For
                // example, Poznámka "ABC*" is sent as "ABC%" and matches notes starting with ABC.
                // Without '*', the value must match the whole column, apart from any '%' or '_'
                // the user typed.
                if (filtr.Poznámka != null && filtr.Poznámka != string.Empty)
                {
                    podmínky.Add("Poznamka LIKE @Poznamka");
                    parametry.Add(new SqlParameter("@Poznamka", filtr.Poznámka.Replace('*', '%')));
                }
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
                // The TIN is searched in the stored XML. The value must fill the whole TCR07
                // element, so Tin "CZ1*" becomes the pattern '%<TCR07>CZ1%</TCR07>%'.
                if (filtr.Tin != null && filtr.Tin != string.Empty)
                {
                    podmínky.Add("Xml LIKE '%<TCR07>' + @Tin + '</TCR07>%'");
                    parametry.Add(new SqlParameter("@Tin", filtr.Tin.Replace('*', '%')));
                }
                // The container number and SPZ skip the '*' replacement, so a '*' in them is
                // matched literally. Only a typed '%' or '_' acts as a wildcard, and the match
                // runs against the GC01 and DOPRH01 elements.
                if (!string.IsNullOrEmpty(filtr.CisloKontejneru))
                {
                    podmínky.Add("Xml LIKE '%<GC01>' + @CisloKontejneru + '</GC01>%'");
                    parametry.Add(new SqlParameter("@CisloKontejneru", filtr.CisloKontejneru));
                }
                if (!string.IsNullOrEmpty(filtr.SPZ))
                {
                    podmínky.Add("Xml LIKE '%<DOPRH01>' + @SPZ + '</DOPRH01>%'");
                    parametry.Add(new SqlParameter("@SPZ", filtr.SPZ));
                }
                // The Id is written into the condition as a number and is ANDed with every other
                // condition. A row with that id is therefore returned only if it also passes the
                // owner scope and the other filters.
                if (filtr.Id != null) podmínky.Add($"id = {filtr.Id}");
            }
            // The schema is defined before Fill because the adapter runs with
            // MissingSchemaAction.Error, and Fill throws on any returned column not defined here.
            // Any column added to the SELECT needs a matching column in this list.
            var dataTable = new DataTable();
            dataTable.Columns.Add(new DataColumn("Id", Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("Nazev", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("Vlastnik", Type.GetType("System.String")));
            // Pracoviste is defined but is not in the SELECT list, so Fill leaves it DBNull in
            // every row.
            dataTable.Columns.Add(new DataColumn("Pracoviste", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("VlastnikId", Type.GetType("System.Int32")));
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
            dataTable.Columns.Add(new DataColumn("Zastupce", Type.GetType("System.String")));
            // The connection is opened explicitly, so Fill leaves it open. The finally block
            // closes it even when opening, the query or Fill throws.
            SqlConnection sqlConnection1 = new SqlConnection(ConnectionString);
            try
            {
                sqlConnection1.Open();
                // Only the condition strings are concatenated into the SQL text. Every @name used
                // in a condition has exactly one matching parameter in parametry, and these are
                // attached on the next line.
                var sqlCommand = new SqlCommand("SELECT Id, Nazev, Vlastnik, VlastnikId, MRN, LRN, PocetPolozek, Stav, StavId, Vytvoreno, NaposledyUpraveno, DeklaracePodana, Odesilatel, Prijemce, Poznamka, Zastupce   FROM DovozESDView WHERE " + podmínky.ToString(" AND "), sqlConnection1);
                sqlCommand.Parameters.AddRange(parametry.ToArray());
                new SqlDataAdapter()
                {
                    MissingSchemaAction = MissingSchemaAction.Error,
                    SelectCommand = sqlCommand
                }.Fill(dataTable);
            }
            finally
            {
                sqlConnection1.Close();
            }
            // When nothing matches, this is an empty table that still carries the full schema.
            return dataTable;
        }

        /// <summary>
        /// Lists active documents of the given TypDokladu from the view for that type. Filtering
        /// follows the ESD list, except that the unprocessed states are StavId 5 and 57 and there
        /// is an extra recipient TIN search. The table is built with a superset of columns, and
        /// each type's SELECT fills only its own subset.
        /// </summary>
        public override DataTable NactiSeznamDokladu(Uživatel uživatel, Filtr filtr, TypDokladu typDokladu)
        {
			string omezujícíDatum;
			var podmínky = new SeznamŘetězců { "Aktivni = 1" };
			var parametry = new List<SqlParameter>();
			if (filtr == null) filtr = new Filtr();
			if (filtr.Vlastník == FiltrVlastník.BezFiltrování && (uživatel.Oprávnění & Oprávnění.DatabázeProtokolyŽC) == 0) filtr.Vlastník = FiltrVlastník.Pracoviště;
			if (filtr.Vlastník == FiltrVlastník.Pracoviště && (uživatel.Oprávnění & Oprávnění.DatabázeProtokolyŽC) == 0 && (uživatel.Oprávnění & Oprávnění.AdministraceŽC) == 0)
				filtr.Vlastník = FiltrVlastník.Uživatel;
			if (filtr != null)
			{
				if (filtr.Vlastník == FiltrVlastník.Pracoviště)
				{
					podmínky.Add("Pracoviste = @Pracoviste");
					parametry.Add(new SqlParameter("@Pracoviste", string.Format("{0}", uživatel.Pracoviště)));
				}
				if (filtr.Vlastník == FiltrVlastník.Uživatel)
					podmínky.Add(string.Format("VlastnikId = '{0}'", uživatel.Id));
				// For documents, unprocessed means StavId 5 or 57, not the 10, 11 and 34 set used
				// by the declaration lists.
				if (filtr.Stav == FiltrStav.Nezpracovaný) podmínky.Add("(StavId = 5 OR StavId = 57 )");
				if (filtr.Stav == FiltrStav.Zpracovaný) podmínky.Add("NOT (StavId = 5 OR StavId = 57)"); //  česky "není" :)
				if ((omezujícíDatum = SpočítejOmezujícíDatum(filtr.VytvořeníMladšíNež)) != null)
					podmínky.Add(string.Format("Vytvoreno > '{0}'", omezujícíDatum));
				if ((omezujícíDatum = SpočítejOmezujícíDatum(filtr.VytvořeníStaršíNež)) != null)
					podmínky.Add(string.Format("Vytvoreno < '{0}'", omezujícíDatum));
				if ((omezujícíDatum = SpočítejOmezujícíDatum(filtr.ÚpravaMladšíNež)) != null)
					podmínky.Add(string.Format("NaposledyUpraveno > '{0}'", omezujícíDatum));
				if ((omezujícíDatum = SpočítejOmezujícíDatum(filtr.ÚpravaStaršíNež)) != null)
					podmínky.Add(string.Format("NaposledyUpraveno < '{0}'", omezujícíDatum));
				if (filtr.Poznámka != null && filtr.Poznámka != string.Empty)
				{
					podmínky.Add("Poznamka LIKE @Poznamka");
					parametry.Add(new SqlParameter("@Poznamka", filtr.Poznámka.Replace('*', '%')));
				}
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
				if (filtr.Tin != null && filtr.Tin != string.Empty)
				{
					podmínky.Add("Xml LIKE '%<TCR07>' + @Tin + '</TCR07>%'");
					parametry.Add(new SqlParameter("@Tin", filtr.Tin.Replace('*', '%')));
				}
				// TinPrijemce searches the TCE07 element the same way Tin searches TCR07. When
				// both are set, a document must match both.
				if (filtr.TinPrijemce != null && filtr.TinPrijemce != string.Empty)
				{
					podmínky.Add("Xml LIKE '%<TCE07>' + @TinPrijemce + '</TCE07>%'");
					parametry.Add(new SqlParameter("@TinPrijemce", filtr.TinPrijemce.Replace('*', '%')));
				}
				if (!string.IsNullOrEmpty(filtr.CisloKontejneru))
				{
					podmínky.Add("Xml LIKE '%<GC01>' + @CisloKontejneru + '</GC01>%'");
					parametry.Add(new SqlParameter("@CisloKontejneru", filtr.CisloKontejneru));
				}
				if (!string.IsNullOrEmpty(filtr.SPZ))
				{
					podmínky.Add("Xml LIKE '%<DOPRH01>' + @SPZ + '</DOPRH01>%'");
					parametry.Add(new SqlParameter("@SPZ", filtr.SPZ));
				}
				if (filtr.Id != null) podmínky.Add($"id = {filtr.Id}");
			}
			var dataTable = new DataTable();
			dataTable.Columns.Add(new DataColumn("Id", Type.GetType("System.Int32")));
			dataTable.Columns.Add(new DataColumn("Nazev", Type.GetType("System.String")));
			dataTable.Columns.Add(new DataColumn("Vlastnik", Type.GetType("System.String")));
			dataTable.Columns.Add(new DataColumn("Pracoviste", Type.GetType("System.String")));
			dataTable.Columns.Add(new DataColumn("VlastnikId", Type.GetType("System.Int32")));
			// KopieZakazana, and the columns from Zastupce through Propusteno, are selected only
			// by the DovozZNH query. For the other types they stay DBNull.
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
			dataTable.Columns.Add(new DataColumn("Refc", Type.GetType("System.String")));
			dataTable.Columns.Add(new DataColumn("Info", Type.GetType("System.String")));
			dataTable.Columns.Add(new DataColumn("Zastupce", Type.GetType("System.String")));
			dataTable.Columns.Add(new DataColumn("Obdobi", Type.GetType("System.String")));
			dataTable.Columns.Add(new DataColumn("TAX01", Type.GetType("System.Decimal")));
			dataTable.Columns.Add(new DataColumn("TAX02", Type.GetType("System.Decimal")));
			dataTable.Columns.Add(new DataColumn("TAX11", Type.GetType("System.Decimal")));
			dataTable.Columns.Add(new DataColumn("TAX12", Type.GetType("System.Decimal")));
			dataTable.Columns.Add(new DataColumn("TAX21", Type.GetType("System.Decimal")));
			dataTable.Columns.Add(new DataColumn("TAX22", Type.GetType("System.Decimal")));
			dataTable.Columns.Add(new DataColumn("Vymer", Type.GetType("System.Decimal")));
			dataTable.Columns.Add(new DataColumn("H88", Type.GetType("System.String")));
			dataTable.Columns.Add(new DataColumn("Propusteno", Type.GetType("System.DateTime")));
			SqlConnection sqlConnection1 = new SqlConnection(ConnectionString);
			
			try
			{
				sqlConnection1.Open();
				// The adapter is created before a view is chosen. SelectCommand is set only by the
				// branch that matches typDokladu.
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
				sqlDataAdapter.MissingSchemaAction = MissingSchemaAction.Error;

				// ETDO, ETDU, Manifest and DovozZNH each read their own view. The Manifest SELECT
				// omits Odesilatel and Prijemce, so those columns stay DBNull for manifests.
				if (typDokladu == TypDokladu.ETDO)
				{
					sqlDataAdapter.SelectCommand = new SqlCommand("SELECT Id, Nazev, Vlastnik, VlastnikId, MRN, LRN, PocetPolozek, Stav, StavId, Vytvoreno, NaposledyUpraveno, DeklaracePodana, Odesilatel, Prijemce, Poznamka, Refc, Info   FROM ETDOView WHERE " + podmínky.ToString(" AND "), sqlConnection1);
				}
				else if (typDokladu == TypDokladu.ETDU)
				{
					sqlDataAdapter.SelectCommand = new SqlCommand("SELECT Id, Nazev, Vlastnik, VlastnikId, MRN, LRN, PocetPolozek, Stav, StavId, Vytvoreno, NaposledyUpraveno, DeklaracePodana, Odesilatel, Prijemce, Poznamka, Refc, Info   FROM ETDUView WHERE " + podmínky.ToString(" AND "), sqlConnection1);
				}
				else if (typDokladu == TypDokladu.Manifest)
				{
					sqlDataAdapter.SelectCommand = new SqlCommand("SELECT Id, Nazev, Vlastnik, VlastnikId, MRN, LRN, PocetPolozek, Stav, StavId, Vytvoreno, NaposledyUpraveno, DeklaracePodana, Poznamka, Refc, Info   FROM ManifestView WHERE " + podmínky.ToString(" AND "), sqlConnection1);
				}
				else if (typDokladu == TypDokladu.DovozZNH)
				{
					// DovozZNH returns ten columns that are not defined above: Info2 through
					// Info9, ZakladDPH and MaxHm. They are added here, still before Fill, because
					// with MissingSchemaAction.Error an undefined returned column makes Fill
					// throw. These columns therefore appear only in DovozZNH results.
					sqlDataAdapter.SelectCommand = new SqlCommand("SELECT Id, Nazev, Vlastnik, VlastnikId, MRN, LRN, PocetPolozek, Stav, StavId, Vytvoreno, NaposledyUpraveno, DeklaracePodana, Odesilatel, Prijemce, Poznamka, Refc, Info, Info2, Info3, Info4, Info5, Info6, Info7, Info8, Info9, Zastupce, Obdobi, TAX01, TAX02, TAX11, TAX12, TAX21, TAX22, Vymer, H88, Propusteno, KopieZakazana, ZakladDPH, MaxHm FROM DovozZNHView WHERE " + podmínky.ToString(" AND "), sqlConnection1);
					dataTable.Columns.Add(new DataColumn("Info2", Type.GetType("System.String")));
					dataTable.Columns.Add(new DataColumn("Info3", Type.GetType("System.String")));
					dataTable.Columns.Add(new DataColumn("Info4", Type.GetType("System.String")));
					dataTable.Columns.Add(new DataColumn("Info5", Type.GetType("System.String")));
					dataTable.Columns.Add(new DataColumn("Info6", Type.GetType("System.String")));
					dataTable.Columns.Add(new DataColumn("Info7", Type.GetType("System.String")));
					dataTable.Columns.Add(new DataColumn("Info8", Type.GetType("System.String")));
					dataTable.Columns.Add(new DataColumn("Info9", Type.GetType("System.String")));
					dataTable.Columns.Add(new DataColumn("ZakladDPH", Type.GetType("System.Decimal")));
					dataTable.Columns.Add(new DataColumn("MaxHm", Type.GetType("System.Decimal")));
				}

				// When typDokladu matches none of the four branches, SelectCommand stays null, and
				// this guard skips attaching the parameters.
				if (sqlDataAdapter.SelectCommand != null)
					sqlDataAdapter.SelectCommand.Parameters.AddRange(parametry.ToArray());
				sqlDataAdapter.Fill(dataTable);
			}
			finally
			{
				// The connection is closed here whether Fill succeeded or threw.
				sqlConnection1.Close();
			}
			return dataTable;
        }

        /// <summary>
        /// Lists SVP import declarations. The owner and date rules match the ESD list, but the
        /// sender and recipient filters map onto Ukladatel and VlastnikZB, and the only XML filter is
        /// the TIN.
        /// </summary>
        public override DataTable NačtiSeznamDovozSVP(Uživatel uživatel, Filtr filtr)
        {
            string omezujícíDatum;
            var podmínky = new SeznamŘetězců { "Aktivni = 1" };
            var parametry = new List<SqlParameter>();
            // As in the other lists, a null filter becomes a fresh local Filtr before the scope
            // checks run.
            if (filtr == null) filtr = new Filtr();
            if (filtr.Vlastník == FiltrVlastník.BezFiltrování && (uživatel.Oprávnění & Oprávnění.DatabázeProtokolyŽC) == 0) filtr.Vlastník = FiltrVlastník.Pracoviště;
            if (filtr.Vlastník == FiltrVlastník.Pracoviště && (uživatel.Oprávnění & Oprávnění.DatabázeProtokolyŽC) == 0 && (uživatel.Oprávnění & Oprávnění.AdministraceŽC) == 0)
                filtr.Vlastník = FiltrVlastník.Uživatel;
            if (filtr != null)
            {
                if (filtr.Vlastník == FiltrVlastník.Pracoviště)
                {
                    podmínky.Add("Pracoviste = @Pracoviste");
                    parametry.Add(new SqlParameter("@Pracoviste", string.Format("{0}", uživatel.Pracoviště)));
                }
                if (filtr.Vlastník == FiltrVlastník.Uživatel)
                    podmínky.Add(string.Format("VlastnikId = '{0}'", uživatel.Id));
                // The SVP list uses the same 10, 11 and 34 state split as the ESD list, not the
                // document states.
                if (filtr.Stav == FiltrStav.Nezpracovaný) podmínky.Add($"(StavId = 10 OR StavId = 11 OR StavId = 34)");
                if (filtr.Stav == FiltrStav.Zpracovaný) podmínky.Add($"NOT (StavId = 10 OR StavId = 11 OR StavId = 34)"); //  česky "není" :)
                // The date bounds follow the ESD rules: each unset bound adds nothing, and every
                // comparison is strict.
                if ((omezujícíDatum = SpočítejOmezujícíDatum(filtr.VytvořeníMladšíNež)) != null)
                    podmínky.Add(string.Format("Vytvoreno > '{0}'", omezujícíDatum));
                if ((omezujícíDatum = SpočítejOmezujícíDatum(filtr.VytvořeníStaršíNež)) != null)
                    podmínky.Add(string.Format("Vytvoreno < '{0}'", omezujícíDatum));
                if ((omezujícíDatum = SpočítejOmezujícíDatum(filtr.ÚpravaMladšíNež)) != null)
                    podmínky.Add(string.Format("NaposledyUpraveno > '{0}'", omezujícíDatum));
                if ((omezujícíDatum = SpočítejOmezujícíDatum(filtr.ÚpravaStaršíNež)) != null)
                    podmínky.Add(string.Format("NaposledyUpraveno < '{0}'", omezujícíDatum));
                if (filtr.Poznámka != null && filtr.Poznámka != string.Empty)
                {
                    podmínky.Add("Poznamka LIKE @Poznamka");
                    parametry.Add(new SqlParameter("@Poznamka", filtr.Poznámka.Replace('*', '%')));
                }
                if (filtr.Odesilatel != null && filtr.Odesilatel != string.Empty)
                {
                    // The SVP view has no Odesilatel or Prijemce column. The sender field of the
                    // filter searches Ukladatel, and the recipient field searches VlastnikZB.
                    podmínky.Add("Ukladatel LIKE @Ukladatel");
                    parametry.Add(new SqlParameter("@Ukladatel", filtr.Odesilatel.Replace('*', '%')));
                }
                if (filtr.Příjemce != null && filtr.Příjemce != string.Empty)
                {
                    // VlastnikZB is the same column that the SELECT returns as VlastnikZB. The
                    // recipient filter therefore matches that column and not Vlastnik.
                    podmínky.Add("VlastnikZB LIKE @Vlastnik");
                    parametry.Add(new SqlParameter("@Vlastnik", filtr.Příjemce.Replace('*', '%')));
                }
                if (filtr.Tin != null && filtr.Tin != string.Empty)
                {
                    podmínky.Add("Xml LIKE '%<TCR07>' + @Tin + '</TCR07>%'");
                    parametry.Add(new SqlParameter("@Tin", filtr.Tin.Replace('*', '%')));
                }
                // The Id condition is ANDed with the scope and text filters, so an id outside the
                // user's scope returns no row.
                if (filtr.Id != null) podmínky.Add($"id = {filtr.Id}");
            }

            // This schema replaces Odesilatel and Prijemce with Ukladatel and VlastnikZB to match
            // the SVP SELECT. Because of MissingSchemaAction.Error, any name mismatch between this
            // list and the SELECT makes Fill throw.
            var dataTable = new DataTable();
            dataTable.Columns.Add(new DataColumn("Id", Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("Nazev", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("Vlastnik", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("Pracoviste", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("VlastnikId", Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("MRN", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("LRN", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("PocetPolozek", Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("Stav", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("StavId", Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("Vytvoreno", Type.GetType("System.DateTime")));
            dataTable.Columns.Add(new DataColumn("NaposledyUpraveno", Type.GetType("System.DateTime")));
            dataTable.Columns.Add(new DataColumn("DeklaracePodana", Type.GetType("System.DateTime")));
            dataTable.Columns.Add(new DataColumn("Ukladatel", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("VlastnikZB", Type.GetType("System.String")));

            dataTable.Columns.Add(new DataColumn("Poznamka", Type.GetType("System.String")));
            SqlConnection sqlConnection1 = new SqlConnection(ConnectionString);
            try
            {
                sqlConnection1.Open();
                // The parameters are named @Ukladatel and @Vlastnik, matching the conditions built
                // above rather than the filter fields they came from.
                var sqlCommand = new SqlCommand("SELECT Id, Nazev, Vlastnik, VlastnikId, MRN, LRN, PocetPolozek, Stav, StavId, Vytvoreno, NaposledyUpraveno, DeklaracePodana, Ukladatel, VlastnikZB, Poznamka   FROM DovozSVPView WHERE " + podmínky.ToString(" AND "), sqlConnection1);
                sqlCommand.Parameters.AddRange(parametry.ToArray());
                new SqlDataAdapter
                {
                    MissingSchemaAction = MissingSchemaAction.Error,
                    SelectCommand = sqlCommand
                }.Fill(dataTable);
            }
            finally
            {
                // The connection is closed even when Fill throws, because it was opened explicitly
                // rather than by the adapter.
                sqlConnection1.Close();
            }
            // The table keeps all sixteen defined columns. Pracoviste is defined but not selected,
            // so it stays DBNull.
            return dataTable;
        }
    }
}

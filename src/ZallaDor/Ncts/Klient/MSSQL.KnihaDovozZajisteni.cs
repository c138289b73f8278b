/*
 * MS SQL implementation of the database layer, as part of the MSSQL class. It loads three record
 * books (an output book read from a view, and CP and SD import books) into DataTables whose WHERE
 * clauses are assembled from a FiltrKnihy. It also reads a short text log, and inserts, updates,
 * deactivates and loads guarantee (zajištění) records and guarantee usage records. The int[] and
 * date/status overloads only fill a FiltrKnihy and hand it to the FiltrKnihy overload that builds
 * and runs the query. Every method opens its own SqlConnection and closes it in a finally block,
 * so no connection outlives a call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Tcp;

namespace ZallaDor.Ncts.Klient
{
  /// <summary>
  /// SQL databáze MS SQL.
  /// </summary>
  public partial class MSSQL: Databáze
  {
    #region Metody pro Filtrace knih

    /// <summary>
    /// Načte knihu na výstup podle zadaných parametrů.
    /// </summary>
    /// <param name="filtrKnihy">Parametry pro načítání</param>
    /// <returns>Načtená kniha na výstup.</returns>
    public override DataTable NačtiKnihuVystup(FiltrKnihy filtrKnihy)
    {
      SqlConnection connection = null;
      SeznamŘetězců podmínkySql = new SeznamŘetězců();
      SeznamŘetězců podmínkyIdDokladu = new SeznamŘetězců();

      // The schema is defined before Fill so the column types are fixed in advance, and result
      // columns are matched to these columns by name. This output book has neither the LRN nor the
      // DeklaracePodana column that the import books carry.
      DataTable kniha = new DataTable();
      kniha.Columns.Add(new DataColumn("PoradoveCislo", System.Type.GetType("System.Int32")));
      kniha.Columns.Add(new DataColumn("DatumZapisu", System.Type.GetType("System.DateTime")));
      kniha.Columns.Add(new DataColumn("Id", System.Type.GetType("System.Int32")));
      kniha.Columns.Add(new DataColumn("VlastnikId", System.Type.GetType("System.Int32")));
      kniha.Columns.Add(new DataColumn("Nazev", System.Type.GetType("System.String")));
      kniha.Columns.Add(new DataColumn("MRN", System.Type.GetType("System.String")));
      kniha.Columns.Add(new DataColumn("PocetPolozek", System.Type.GetType("System.Int32")));
      kniha.Columns.Add(new DataColumn("StavId", System.Type.GetType("System.Int32")));
      kniha.Columns.Add(new DataColumn("Stav", System.Type.GetType("System.String")));
      kniha.Columns.Add(new DataColumn("PredchoziStavId", System.Type.GetType("System.Int32")));
      kniha.Columns.Add(new DataColumn("Vytvoreno", System.Type.GetType("System.DateTime")));
      kniha.Columns.Add(new DataColumn("NaposledyUpraveno", System.Type.GetType("System.DateTime")));
      kniha.Columns.Add(new DataColumn("Odesilatel", System.Type.GetType("System.String")));
      kniha.Columns.Add(new DataColumn("Prijemce", System.Type.GetType("System.String")));

      // The connection belongs to this call only and is closed in the finally block even when the
      // query fails. The returned table no longer needs it.
      connection = new SqlConnection(this.ConnectionString);
      try
      {
        connection.Open();
        SqlDataAdapter adapter = new SqlDataAdapter();

        // Only the year of the start date is used, so the lower bound is always midnight on the
        // first of January of that year. The comparison is strict, so a record written exactly at
        // that instant is left out. DateTime.MinValue means no lower bound.
        if (filtrKnihy.PočátečníDatum != DateTime.MinValue)
          podmínkySql.Add(string.Format("DatumZapisu > CONVERT(DateTime, '{0}', 120)", filtrKnihy.PočátečníDatum.Year.ToString() + "-01-01 00:00:00"));
        // The end bound keeps full date and time to the second and is also strict.
        // DateTime.MaxValue means no upper bound.
        if (filtrKnihy.KoncovéDatum != DateTime.MaxValue)
          podmínkySql.Add(string.Format("DatumZapisu < CONVERT(DateTime, '{0}', 120)", filtrKnihy.KoncovéDatum.ToString("yyyy-MM-dd HH:mm:ss")));
        // If both BezUkončených and BezNeukončených are set, the query gets StavId <> 12 AND
        // StavId = 12 and returns no rows. The same holds for the two transit flags below.
        if (filtrKnihy.BezUkončených)
          podmínkySql.Add("StavId <> 12");
        if (filtrKnihy.BezNeukončených)
          podmínkySql.Add("StavId = 12");
        if (filtrKnihy.BezNárodníchTranzitů)
          podmínkySql.Add("NarodniTranzit = 0");
        if (filtrKnihy.BezSpolečnýchTranzitů)
          podmínkySql.Add("NarodniTranzit = 1");

        // Each requested id becomes its own equality test, and the tests are later joined with OR.
        // A null or empty TcpId array adds no id restriction at all.
        if (filtrKnihy.TcpId != null)
        {
          for (int i = 0; i < filtrKnihy.TcpId.Length; i++)
          {
            podmínkyIdDokladu.Add("Id = " + filtrKnihy.TcpId[i].ToString());
          }
        }
        
        string sql = "SELECT PoradoveCislo, DatumZapisu, Id, VlastnikId, Nazev, MRN, PocetPolozek, StavId, Stav, PredchoziStavId, Vytvoreno, NaposledyUpraveno, Odesilatel, Prijemce FROM KnihaVystupView";
        // The WHERE clause is assembled from up to two groups. The id group is wrapped in
        // parentheses so its ORs do not mix with the ANDs. For example, a start date plus ids 3
        // and 7 gives: WHERE DatumZapisu > ... AND (Id = 3 OR Id = 7).
        if ((podmínkySql.Count > 0) || (podmínkyIdDokladu.Count > 0))
          sql += " WHERE ";
        if (podmínkySql.Count > 0)
          sql += podmínkySql.ToString(" AND ");
        if ((podmínkySql.Count > 0) && (podmínkyIdDokladu.Count > 0))
          sql += " AND ";
        if (podmínkyIdDokladu.Count > 0)
          sql += "(" + podmínkyIdDokladu.ToString(" OR ") + ")";
        // Rows come back in book order, by sequence number.
        sql += " Order by PoradoveCislo";

        adapter.SelectCommand = new SqlCommand(sql, connection);
        adapter.Fill(kniha);
      }
      finally
      {
        connection.Close();
      }
      return kniha;
    }

    /// <summary>
    /// Načte knihu na výstup podle Id.
    /// </summary>
    /// <param name="Id">Pole Id načítaných dokladů.</param>
    /// <returns>Načtená kniha na výstup.</returns>
    public override DataTable NactiKnihuDovozCP(int[] Id)
    {
      // Only TcpId is set, so the rest of the filter keeps whatever a new FiltrKnihy starts with,
      // and varianta falls back to its default empty string.
      FiltrKnihy filtr = new FiltrKnihy();
      filtr.TcpId = Id;

      return NactiKnihuDovozCP(filtr);
    }

    /// <summary>
    /// Načte knihu na výstup podle zadaných parametrů.
    /// </summary>
    /// <param name="stavDokladu">-1: Načtena vše, 0: Jen doklady s puštěním, 1: Jen doklady se stavem povolen průzkum.</param>
    /// <param name="počátečníDatum">Datum od kterého se načítají doklady.</param>
    /// <param name="koncovéDatum">Datum až do který se načítají doklady.</param>
    /// <param name="varianta">Nepřenositelný kód, varianty načítání : "CY" kniha doručení Kyperské republiky</param>
    /// <returns>Načtená kniha na výstup.</returns>
    public override DataTable NactiKnihuDovozCP(int stavDokladu, DateTime počátečníDatum, DateTime koncovéDatum, string varianta = "")
    {
      // The status, date range and variant are passed through unchanged. The FiltrKnihy overload
      // interprets the status value.
      FiltrKnihy filtr = new FiltrKnihy();

      filtr.PočátečníDatum = počátečníDatum;
      filtr.KoncovéDatum = koncovéDatum;
      filtr.stavDokladu = stavDokladu;

      return NactiKnihuDovozCP(filtr,varianta);
    }

    /// <summary>
    /// Načte knihu na výstup podle zadaných parametrů.
    /// </summary>
    /// <param name="filtrKnihy">Parametry pro načítání</param>
    /// <param name="varianta">Nepřenositelný kód, varianty načítání : "CY" kniha doručení Kyperské republiky</param>
    /// <returns>Načtená kniha na výstup.</returns>
    public DataTable NactiKnihuDovozCP(FiltrKnihy filtrKnihy , string varianta = "")
    {
      SqlConnection connection = null;
      SeznamŘetězců podmínkySql = new SeznamŘetězců();
      SeznamŘetězců podmínkyIdDokladu = new SeznamŘetězců();

      // Unlike the output book, this schema also has LRN and DeklaracePodana.
      DataTable kniha = new DataTable();
      kniha.Columns.Add(new DataColumn("PoradoveCislo", System.Type.GetType("System.Int32")));
      kniha.Columns.Add(new DataColumn("DatumZapisu", System.Type.GetType("System.DateTime")));
      kniha.Columns.Add(new DataColumn("Id", System.Type.GetType("System.Int32")));
      kniha.Columns.Add(new DataColumn("VlastnikId", System.Type.GetType("System.Int32")));
      kniha.Columns.Add(new DataColumn("Nazev", System.Type.GetType("System.String")));
      kniha.Columns.Add(new DataColumn("MRN", System.Type.GetType("System.String")));
      kniha.Columns.Add(new DataColumn("LRN", System.Type.GetType("System.String")));
      kniha.Columns.Add(new DataColumn("PocetPolozek", System.Type.GetType("System.Int32")));
      kniha.Columns.Add(new DataColumn("StavId", System.Type.GetType("System.Int32")));
      kniha.Columns.Add(new DataColumn("Stav", System.Type.GetType("System.String")));
      kniha.Columns.Add(new DataColumn("PredchoziStavId", System.Type.GetType("System.Int32")));
      kniha.Columns.Add(new DataColumn("Vytvoreno", System.Type.GetType("System.DateTime")));
      kniha.Columns.Add(new DataColumn("NaposledyUpraveno", System.Type.GetType("System.DateTime")));
      kniha.Columns.Add(new DataColumn("DeklaracePodana", System.Type.GetType("System.DateTime")));
      kniha.Columns.Add(new DataColumn("Odesilatel", System.Type.GetType("System.String")));
      kniha.Columns.Add(new DataColumn("Prijemce", System.Type.GetType("System.String")));

      connection = new SqlConnection(this.ConnectionString);
      try
      {
        connection.Open();
        SqlDataAdapter adapter = new SqlDataAdapter();
       
        // The same year truncation as in the output book applies here: only the year of the start
        // date counts.
        if (filtrKnihy.PočátečníDatum != DateTime.MinValue)
          podmínkySql.Add(string.Format("DatumZapisu > CONVERT(DateTime, '{0}', 120)", filtrKnihy.PočátečníDatum.Year.ToString() + "-01-01 00:00:00"));
        if (filtrKnihy.KoncovéDatum != DateTime.MaxValue)
          podmínkySql.Add(string.Format("DatumZapisu < CONVERT(DateTime, '{0}', 120)", filtrKnihy.KoncovéDatum.ToString("yyyy-MM-dd HH:mm:ss")));
        // A negative stavDokladu keeps every status and is the only case that honours
        // BezUkončených and BezNeukončených, which here compare with 13. Values 0, 1 and 2 each
        // set a minimum StavId. Any other value of 3 or more adds no status condition.
        if (filtrKnihy.stavDokladu < 0)
        { //všechny načteme
          if (filtrKnihy.BezUkončených)
            podmínkySql.Add("StavId <> 13");
          if (filtrKnihy.BezNeukončených)
            podmínkySql.Add("StavId = 13");
        }
        // The thresholds fall as the value rises: 0 requires StavId of at least 5, 1 at least 4,
        // and 2 at least 3. So stavDokladu 2 also returns every row that 0 or 1 would return.
        if (filtrKnihy.stavDokladu == 0) //načteme jen vypuštěné
          podmínkySql.Add("StavId >= 5");
        if (filtrKnihy.stavDokladu == 1) //načteme jen zahájen průzkum
          podmínkySql.Add("StavId >= 4");
        if (filtrKnihy.stavDokladu == 2) //načteme jen propuštěné
          podmínkySql.Add("StavId >= 3");

        if (filtrKnihy.BezNárodníchTranzitů)
          podmínkySql.Add("NarodniTranzit = 0");
        if (filtrKnihy.BezSpolečnýchTranzitů)
          podmínkySql.Add("NarodniTranzit = 1");

        if (filtrKnihy.TcpId != null)
        {
          for (int i = 0; i < filtrKnihy.TcpId.Length; i++)
          {
            // The column is qualified because the default query joins KnihaDovozCP and DovozCP,
            // and both tables have an Id column.
            podmínkyIdDokladu.Add("dbo.DovozCP.Id = " + filtrKnihy.TcpId[i].ToString());
          }
        }
        
        // By default only DovozCP rows that have a KnihaDovozCP entry are listed, because of the
        // inner join, and the book entry's own Id becomes PoradoveCislo. The status description
        // comes through a left join, so a document whose StavId has no StavDovozCP row still
        // appears, with a null Stav.
        string sql = "SELECT dbo.KnihaDovozCP.Id AS PoradoveCislo, DatumZapisu, dbo.DovozCP.Id, VlastnikId, Nazev, MRN, LRN, PocetPolozek, StavId, dbo.StavDovozCP.Popis AS Stav, PredchoziStavId, Vytvoreno, NaposledyUpraveno, DeklaracePodana, Odesilatel, Prijemce FROM dbo.KnihaDovozCP INNER JOIN dbo.DovozCP ON dbo.DovozCP.Id = dbo.KnihaDovozCP.DovozCPId LEFT OUTER JOIN dbo.StavDovozCP ON dbo.DovozCP.StavId = dbo.StavDovozCP.Id ";

        if (varianta != null)
        {
          // The CY variant reads DovozCP without the book table, so every matching document
          // appears. Its own Id serves as PoradoveCislo, and DeklaracePodana is returned under the
          // name DatumZapisu. A null or any other varianta keeps the default query.
          if (varianta == "CY")
            sql = "SELECT dbo.DovozCP.Id AS PoradoveCislo, DeklaracePodana as DatumZapisu, dbo.DovozCP.Id, VlastnikId, Nazev, MRN, LRN, PocetPolozek, StavId, dbo.StavDovozCP.Popis AS Stav, PredchoziStavId, Vytvoreno, NaposledyUpraveno, DeklaracePodana, Odesilatel, Prijemce FROM dbo.DovozCP LEFT OUTER JOIN dbo.StavDovozCP ON dbo.DovozCP.StavId = dbo.StavDovozCP.Id ";
        }


        if ((podmínkySql.Count > 0) || (podmínkyIdDokladu.Count > 0))
          sql += " WHERE ";
        if (podmínkySql.Count > 0)
        {
          // The conditions are combined with AND here. The CY rewrite follows because DatumZapisu
          // exists in that query only as a SELECT alias, and SQL Server does not let a WHERE
          // clause refer to a SELECT alias.
          string strSql = podmínkySql.ToString(" AND ");

          if (varianta != null)
          {
             // This is a plain text replacement across all the conditions, and only the two date
             // conditions contain that name.
             if (varianta == "CY")
               strSql = strSql.Replace("DatumZapisu", "DeklaracePodana");
          }

          sql +=  strSql;
        }

        if ((podmínkySql.Count > 0) && (podmínkyIdDokladu.Count > 0))
          sql += " AND ";
        if (podmínkyIdDokladu.Count > 0)
          sql += "(" + podmínkyIdDokladu.ToString(" OR ") + ")";

        // CY rows have no book sequence, so they are ordered by declaration time, with the
        // document Id breaking ties.
        if (varianta != null && varianta == "CY")
        {
          sql += " Order by DeklaracePodana, dbo.DovozCP.Id";
        }
        else
        {
          sql += " Order by PoradoveCislo";
        }

        adapter.SelectCommand = new SqlCommand(sql, connection);
        adapter.Fill(kniha);
      }
      finally
      {
        connection.Close();
      }
      return kniha;
    }

    /// <summary>
    /// Načte knihu na výstup podle Id.
    /// </summary>
    /// <param name="Id">Pole Id načítaných dokladů.</param>
    /// <returns>Načtená kniha na výstup.</returns>
    public override DataTable NactiKnihuDovozSD(int[] Id)
    {
      // Only the ids are set, and the SD query then limits itself to those documents.
      FiltrKnihy filtr = new FiltrKnihy();
      filtr.TcpId = Id;

      return NactiKnihuDovozSD(filtr);
    }

    /// <summary>
    /// Načte knihu na výstup podle zadaných parametrů.
    /// </summary>
    /// <param name="stavDokladu">-1: Načtena vše, 0: Jen doklady s puštěním, 1: Jen doklady se stavem povolen průzkum.</param>
    /// <param name="počátečníDatum">Datum od kterého se načítají doklady.</param>
    /// <param name="koncovéDatum">Datum až do který se načítají doklady.</param>
    /// <returns>Načtená kniha na výstup.</returns>
    public override DataTable NactiKnihuDovozSD(int stavDokladu, DateTime počátečníDatum, DateTime koncovéDatum)
    {
      // The status value is stored in the filter, but the SD query below builds no condition from
      // it.
      FiltrKnihy filtr = new FiltrKnihy();

      filtr.PočátečníDatum = počátečníDatum;
      filtr.KoncovéDatum = koncovéDatum;
      filtr.stavDokladu = stavDokladu;

      return NactiKnihuDovozSD(filtr);
    }

    /// <summary>
    /// Načte knihu na výstup podle zadaných parametrů.
    /// </summary>
    /// <param name="filtrKnihy">Parametry pro načítání</param>
    /// <returns>Načtená kniha na výstup.</returns>
    public DataTable NactiKnihuDovozSD(FiltrKnihy filtrKnihy)
    {
      SqlConnection connection = null;
      SeznamŘetězců podmínkySql = new SeznamŘetězců();
      SeznamŘetězců podmínkyIdDokladu = new SeznamŘetězců();

      // The SD query returns no PoradoveCislo column, so that column stays null in every row Fill
      // adds.
      DataTable kniha = new DataTable();
      kniha.Columns.Add(new DataColumn("PoradoveCislo", System.Type.GetType("System.Int32")));
      kniha.Columns.Add(new DataColumn("DatumZapisu", System.Type.GetType("System.DateTime")));
      kniha.Columns.Add(new DataColumn("Id", System.Type.GetType("System.Int32")));
      kniha.Columns.Add(new DataColumn("VlastnikId", System.Type.GetType("System.Int32")));
      kniha.Columns.Add(new DataColumn("Nazev", System.Type.GetType("System.String")));
      kniha.Columns.Add(new DataColumn("MRN", System.Type.GetType("System.String")));
      kniha.Columns.Add(new DataColumn("LRN", System.Type.GetType("System.String")));
      kniha.Columns.Add(new DataColumn("PocetPolozek", System.Type.GetType("System.Int32")));
      kniha.Columns.Add(new DataColumn("StavId", System.Type.GetType("System.Int32")));
      kniha.Columns.Add(new DataColumn("Stav", System.Type.GetType("System.String")));
      kniha.Columns.Add(new DataColumn("PredchoziStavId", System.Type.GetType("System.Int32")));
      kniha.Columns.Add(new DataColumn("Vytvoreno", System.Type.GetType("System.DateTime")));
      kniha.Columns.Add(new DataColumn("NaposledyUpraveno", System.Type.GetType("System.DateTime")));
      kniha.Columns.Add(new DataColumn("DeklaracePodana", System.Type.GetType("System.DateTime")));
      kniha.Columns.Add(new DataColumn("Odesilatel", System.Type.GetType("System.String")));
      kniha.Columns.Add(new DataColumn("Prijemce", System.Type.GetType("System.String")));

      connection = new SqlConnection(this.ConnectionString);
      try
      {
        connection.Open();
        SqlDataAdapter adapter = new SqlDataAdapter();

        // The SD book filters on the release time (Propusteno). Its start bound is inclusive (>=),
        // unlike the strict bound in the other books, but it uses the same year truncation.
        if (filtrKnihy.PočátečníDatum != DateTime.MinValue)
          podmínkySql.Add(string.Format("Propusteno >= CONVERT(DateTime, '{0}', 120)", filtrKnihy.PočátečníDatum.Year.ToString() + "-01-01 00:00:00"));
        if (filtrKnihy.KoncovéDatum != DateTime.MaxValue)
          podmínkySql.Add(string.Format("Propusteno < CONVERT(DateTime, '{0}', 120)", filtrKnihy.KoncovéDatum.ToString("yyyy-MM-dd HH:mm:ss")));

        if (filtrKnihy.TcpId != null)
        {
          for (int i = 0; i < filtrKnihy.TcpId.Length; i++)
          {
            podmínkyIdDokladu.Add("dbo.DovozSD.Id = " + filtrKnihy.TcpId[i].ToString());
          }
        }

        // The release time is returned as DatumZapisu so callers see the same column names as in
        // the other books. The left join keeps documents that have no status row.
        string sql = "SELECT Propusteno as  DatumZapisu, dbo.DovozSD.Id, VlastnikId, Nazev, MRN, LRN, PocetPolozek, StavId, dbo.StavDovozSD.Popis AS Stav, PredchoziStavId, Vytvoreno, NaposledyUpraveno, DeklaracePodana, Odesilatel, Prijemce FROM dbo.DovozSD LEFT OUTER JOIN dbo.StavDovozSD ON dbo.DovozSD.StavId = dbo.StavDovozSD.Id ";
 

        if ((podmínkySql.Count > 0) || (podmínkyIdDokladu.Count > 0))
          sql += " WHERE ";
        if (podmínkySql.Count > 0)
          sql += podmínkySql.ToString(" AND ");
        if ((podmínkySql.Count > 0) && (podmínkyIdDokladu.Count > 0))
          sql += " AND ";
        if (podmínkyIdDokladu.Count > 0)
          sql += "(" + podmínkyIdDokladu.ToString(" OR ") + ")";

        // Rows are ordered chronologically by release time, with the document Id breaking ties.
        sql += " Order by Propusteno, dbo.DovozSD.Id";

        adapter.SelectCommand = new SqlCommand(sql, connection);
        adapter.Fill(kniha);
      }
      finally
      {
        connection.Close();
      }
      return kniha;
    }
    #endregion

    /// <summary>
    /// Načte záznamy z logu.
    /// </summary>
    /// <returns>Načtený log.</returns>
    public override string NačtiStručněLog()
    {
      SqlDataReader dataReader = null;
      StringBuilder builder = new StringBuilder();
      SqlConnection connection = new SqlConnection(this.ConnectionString);
      // Only the newest 10000 entries are read, newest first by Id.
      SqlCommand command = new SqlCommand("SELECT TOP 10000 Cas, Popis FROM Log ORDER BY Id DESC", connection);
      try
      {
        connection.Open();
        dataReader = ExecuteReaderWithDiagnostics(command);
        while (dataReader.Read())
        {
          // Each entry becomes one line: the time, a space, the description and a newline. A NULL
          // in either column makes .Value throw, which ends the read.
          builder.AppendFormat("{0} {1}{2}", dataReader.GetSqlDateTime(0).Value, dataReader.GetSqlString(1).Value, Environment.NewLine);
        }
      }
      finally
      {
        if (dataReader != null)
          dataReader.Close();
        connection.Close();
      }
      return builder.ToString();
    }

    /// <summary>
    /// Přidá informace o zajištění.
    /// </summary>
    /// <param name="z">Informace.</param>
    /// <param name="typNazev">Název TypUCS</param>
    /// <returns>Id vložené informace.</returns>
    public override int PřidejZajištění(Zajištění z, string typNazev)
    {
      // Both arguments are checked before any connection is opened.
      if (z == null)
        throw new ArgumentNullException("z", "Parametr z nesmí být null.");
      if (typNazev == null)
        throw new ArgumentNullException("typNazev", "Parametr typNazev nesmí být null.");

      int id;
      SqlConnection connection;
      SqlCommand command;

      connection = new SqlConnection(this.ConnectionString);
      command = new SqlCommand("InsertZajisteni", connection);
      command.CommandType = CommandType.StoredProcedure;
      // The stored procedure returns the new record's Id through this output parameter.
      command.Parameters.Add("@Id", SqlDbType.Int).Direction = ParameterDirection.Output;
      command.Parameters.Add("@Typ", SqlDbType.VarChar).Value = z.Typ;
      command.Parameters.Add("@TypNazev", SqlDbType.VarChar).Value = typNazev;
      command.Parameters.Add("@ReferencniCislo", SqlDbType.VarChar).Value = z.ReferenčníČíslo;
      command.Parameters.Add("@JineOznaceni", SqlDbType.VarChar).Value = z.JinéOznačení;
      // The flag is stored as the text "Ano" or "Ne". NačtiZajištění turns only "Ano" back into
      // true.
      command.Parameters.Add("@NeplatiProES", SqlDbType.VarChar).Value = z.NeplatíProES ? "Ano" : "Ne";
      // When the maximum amount is not set, the parameter is left out of the procedure call
      // entirely instead of being sent as a value.
      if (z.MaximálníVýše.IsSet)
        command.Parameters.Add("@MaximalniVyse", SqlDbType.Decimal).Value = (decimal)z.MaximálníVýše;
      command.Parameters.Add("@Poznamka", SqlDbType.VarChar).Value = z.Poznámka;
      command.Parameters.Add("@Pracoviste", SqlDbType.VarChar).Value = z.Pracoviste;
      command.Parameters.Add("@PristupovyKod", SqlDbType.VarChar).Value = z.PřístupovýKód;
      command.Parameters.Add("@NeplatiProStaty", SqlDbType.VarChar).Value = z.NeplatíProStátyString;
      try
      {
        connection.Open();
        ExecuteNonQueryWithDiagnostics(command);
        // The output value is readable only after the procedure has executed, so it is read before
        // the finally block closes the connection.
        id = (int)command.Parameters["@Id"].Value;
      }
      finally
      {
        connection.Close();
      }

      return id;
    }

    /// <summary>
    /// Uprav údaje o zajištění.
    /// </summary>
    /// <param name="z">Informace o zajištění.</param>
    /// <param name="typNazev">Název TypUCS.</param>
    public override void UpravZajištění(Zajištění z, string typNazev)
    {
      if (z == null)
        throw new ArgumentNullException("z", "Parametr z nesmí být null.");
      if (typNazev == null)
        throw new ArgumentNullException("typNazev", "Parametr typNazev nesmí být null.");
      // Updating requires an existing Id. The checks run in order, so a null z or typNazev is
      // reported before a missing Id.
      if (!z.Id.IsSet)
        throw new ArgumentException("Id", "Parametr z.Id musí být nastaven.");

      SqlConnection connection;
      SqlCommand command;

      connection = new SqlConnection(this.ConnectionString);
      command = new SqlCommand("UpdateZajisteni", connection);
      command.CommandType = CommandType.StoredProcedure;
      command.Parameters.Add("@Id", SqlDbType.Int).Value = (int)z.Id;
      command.Parameters.Add("@Typ", SqlDbType.VarChar).Value = z.Typ;
      command.Parameters.Add("@TypNazev", SqlDbType.VarChar).Value = typNazev;
      command.Parameters.Add("@ReferencniCislo", SqlDbType.VarChar).Value = z.ReferenčníČíslo;
      command.Parameters.Add("@JineOznaceni", SqlDbType.VarChar).Value = z.JinéOznačení;
      command.Parameters.Add("@NeplatiProES", SqlDbType.VarChar).Value = z.NeplatíProES ? "Ano" : "Ne";
      if (z.MaximálníVýše.IsSet)
        command.Parameters.Add("@MaximalniVyse", SqlDbType.Decimal).Value = (decimal)z.MaximálníVýše;
      command.Parameters.Add("@Poznamka", SqlDbType.VarChar).Value = z.Poznámka;
      command.Parameters.Add("@Pracoviste", SqlDbType.VarChar).Value = z.Pracoviste;
      command.Parameters.Add("@PristupovyKod", SqlDbType.VarChar).Value = z.PřístupovýKód;
      command.Parameters.Add("@NeplatiProStaty", SqlDbType.VarChar).Value = z.NeplatíProStátyString;
      try
      {
        connection.Open();
        ExecuteNonQueryWithDiagnostics(command);
      }
      finally
      {
        connection.Close();
      }
    }

    /// <summary>
    /// Smaž údaje o zajištění.
    /// </summary>
    /// <param name="id">Id informace.</param>
    public override void SmažZajištění(int id)
    {
      // Deletion only marks the row inactive. The lookup by type, reference number and pledger
      // ignores inactive rows afterwards, while the lookup by Id still loads them.
      ProveďDotaz("UPDATE ucsZajisteni SET Aktivni = 0 WHERE Id = " + id.ToString());
    }

    /// <summary>
    /// Načti informace o zajištění.
    /// </summary>
    /// <param name="id">Id informace.</param>
    /// <returns>Načtená informace.</returns>
    public override Zajištění NačtiZajištění(int id)
    {
      SqlDataReader dataReader = null;
      SqlConnection connection;
      SqlCommand command;
      Zajištění result;

      connection = new SqlConnection(this.ConnectionString);
      // The lookup by Id has no Aktivni condition, so deactivated guarantees can still be loaded
      // this way.
      command = new SqlCommand(string.Format("SELECT Typ, TypNazev, ReferencniCislo, JineOznaceni, NeplatiProES, NeplatiProStaty, Poznamka, PristupovyKod, MaximalniVyse, Pracoviste FROM ucsZajisteni WHERE Id = {0}", id), connection);
      result = new Zajištění(id);
      try
      {
        connection.Open();
        dataReader = ExecuteReaderWithDiagnostics(command);
        // A missing row is an error here, unlike the lookup by key fields, which returns null.
        if (!dataReader.Read())
          throw new ApplicationException("Zajištění s daným id nebylo nalezeno.");
        result.Typ = dataReader.GetSqlString(0).Value;
        result.TypNázev = dataReader.GetSqlString(1).Value;
        result.ReferenčníČíslo = dataReader.GetSqlString(2).Value;
        result.JinéOznačení = dataReader.GetSqlString(3).Value;
        // Any value other than "Ano", including "Ne", maps to false.
        result.NeplatíProES = dataReader.GetSqlString(4).Value == "Ano" ? true : false;
        result.NeplatíProStátyString = dataReader.GetSqlString(5).Value;
        result.Poznámka = dataReader.GetSqlString(6).Value;
        // Only the last three columns may be NULL. They become an empty string or a DesetinneCislo
        // built without a value. A NULL in columns 0 to 6 makes .Value throw.
        result.PřístupovýKód = dataReader.IsDBNull(7) ? string.Empty : dataReader.GetSqlString(7).Value;
        result.MaximálníVýše = dataReader.IsDBNull(8) ? new DesetinneCislo() : new DesetinneCislo(dataReader.GetSqlDecimal(8).Value);
        result.Pracoviste = dataReader.IsDBNull(9) ? string.Empty : dataReader.GetSqlString(9).Value;
      }
      finally
      {
        if (dataReader != null)
          dataReader.Close();
        connection.Close();
      }

      return result;
    }

    /// <summary>
    /// Načti informace o zajištění.
    /// </summary>
    /// <param name="typ">Typ garančního listu.</param>
    /// <param name="grn">Referenční číslo garančního listu.</param>
    /// <param name="jinéOznačení">Označení zástavce.</param>
    /// <returns>Načtená informace nebo null pokud neexistuje zajištění s daným typem, referenčním číslem a označením zástavce.</returns>
    public override Zajištění NačtiZajištění(string typ, string grn, string jinéOznačení)
    {
      SqlDataReader dataReader = null;
      SqlConnection connection;
      SqlCommand command;
      Zajištění result = null;

      connection = new SqlConnection(this.ConnectionString);
      // A guarantee is identified by type, reference number and pledger designation together, and
      // only active rows match.
      command = new SqlCommand("SELECT Id, TypNazev, NeplatiProES, NeplatiProStaty, Poznamka, PristupovyKod, MaximalniVyse, Pracoviste FROM ucsZajisteni WHERE Typ = @Typ AND ReferencniCislo = @ReferencniCislo AND JineOznaceni = @JineOznaceni AND Aktivni = 1", connection);
      // A null argument is searched as an empty string, so null and "" find the same record.
      command.Parameters.Add("@Typ", SqlDbType.VarChar).Value = typ != null ? typ : string.Empty;
      command.Parameters.Add("@ReferencniCislo", SqlDbType.VarChar).Value = grn != null ? grn : string.Empty;
      command.Parameters.Add("@JineOznaceni", SqlDbType.VarChar).Value = jinéOznačení != null ? jinéOznačení : string.Empty;
      try
      {
        connection.Open();
        dataReader = ExecuteReaderWithDiagnostics(command);
        // Returning here still runs the finally block, which closes the reader and the connection.
        if (!dataReader.Read())
          return null; // neznámá záruka
        // If several active rows match, only the first one the reader returns is used.
        result = new Zajištění(dataReader.GetSqlInt32(0).Value);
        // Typ is copied as passed, and may be null, whereas the reference number and designation
        // are normalised to empty strings the same way as in the query.
        result.Typ = typ;
        result.TypNázev = dataReader.GetSqlString(1).Value;
        result.ReferenčníČíslo = grn != null ? grn : string.Empty;
        result.JinéOznačení = jinéOznačení != null ? jinéOznačení : string.Empty;
        result.NeplatíProES = dataReader.GetSqlString(2).Value == "Ano" ? true : false;
        result.NeplatíProStátyString = dataReader.GetSqlString(3).Value;
        result.Poznámka = dataReader.GetSqlString(4).Value;
        result.PřístupovýKód = dataReader.IsDBNull(5) ? string.Empty : dataReader.GetSqlString(5).Value;
        result.MaximálníVýše = dataReader.IsDBNull(6) ? new DesetinneCislo() : new DesetinneCislo(dataReader.GetSqlDecimal(6).Value);
        result.Pracoviste = dataReader.IsDBNull(7) ? string.Empty : dataReader.GetSqlString(7).Value;
      }
      finally
      {
        if (dataReader != null)
          dataReader.Close();
        connection.Close();
      }

      return result;
    }

    /// <summary>
    /// Načti záznam o využití zajištění.
    /// </summary>
    /// <param name="id">Id záznamu.</param>
    public override ZáznamVyužitíZáruky NačtiVyužitíZáruky(int id)
    {
      SqlDataReader dataReader = null;
      SqlConnection connection;
      SqlCommand command;
      ZáznamVyužitíZáruky result;

      connection = new SqlConnection(this.ConnectionString);
      // The usage record is read by its Id, and its ZajisteniId is used to load the full
      // guarantee.
      command = new SqlCommand(string.Format("SELECT ZajisteniId, Mrn, DatumVyuziti, DatumUvolneni, Castka, Poznamka FROM VyuzitiZajisteni WHERE Id = {0}", id), connection);
      result = new ZáznamVyužitíZáruky();
      try
      {
        connection.Open();
        dataReader = ExecuteReaderWithDiagnostics(command);
        if (!dataReader.Read())
          throw new ApplicationException("Záznam o využití záruky s daným id nebyl nalezen.");
        result.Id = new CeleCislo(id);
        // The nested lookup opens its own connection, so the reader here stays open on its own. It
        // throws if the guarantee row no longer exists, and it finds deactivated guarantees as
        // well.
        result.Zajištění = NačtiZajištění(dataReader.GetSqlInt32(0).Value);
        result.Mrn = dataReader.IsDBNull(1) ? null : dataReader.GetSqlString(1).Value;
        result.DatumVyužití = new DatumCas(dataReader.GetSqlDateTime(2).Value);
        // Mrn, DatumUvolnění and Poznámka may be NULL, and a missing release date becomes a
        // DatumCas built without a value. DatumVyužití and Částka must be present, or .Value
        // throws.
        result.DatumUvolnění = dataReader.IsDBNull(3) ? new DatumCas() : new DatumCas(dataReader.GetSqlDateTime(3).Value);
        result.Částka = dataReader.GetSqlDecimal(4).Value;
        result.Poznámka = dataReader.IsDBNull(5) ? null : dataReader.GetSqlString(5).Value;
      }
      finally
      {
        if (dataReader != null)
          dataReader.Close();
        connection.Close();
      }

      return result;
    }
  }
}

/*
 * Reads and writes SQL Server data for the partial class MSSQL: records of how much of a guarantee
 * is in use, the guarantee's balance now or at a given time, report tables, and per-user templates
 * kept as XML text. Each method creates its own SqlConnection, opens it, runs the command through
 * the ...WithDiagnostics helpers or ProveďDotaz, and closes it in finally. Insert and update
 * return a fresh copy of the record, read back by id through the int overload of
 * NačtiVyužitíZáruky. Deleting a record only sets Aktivni to 0. The balance sums and usage lists
 * count only rows where Aktivni = 1.
 */
using System;
using System.Xml;
using System.Data;
using System.Collections;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient.Tcp;

namespace ZallaDor.Ncts.Klient
{
  public partial class MSSQL: Databáze
  {
    #region Záruka na obchodní doklady
    #region Čtení
    /// <summary>
    /// Načte záznamy o využití.
    /// </summary>
    /// <param name="Mrn">Pokud je nastaveno, budou načteny pouze záznamy o využití se zadaným MRN.</param>
    public override ZáznamVyužitíZáruky[] NačtiVyužitíZáruky(string Mrn)
    {
      // Stays null until the reader is opened, so the finally block closes it only if
      // ExecuteReaderWithDiagnostics returned.
      SqlDataReader dr = null;
      SqlConnection conn = new SqlConnection(this.ConnectionString);
      SqlCommand cmd = new SqlCommand("SelectVyuzitiZajisteni", conn);
      cmd.CommandType = CommandType.StoredProcedure;
      // The stored procedure receives the MRN as given; which rows it returns for a given value is
      // decided inside the procedure.
      cmd.Parameters.Add("@Mrn", SqlDbType.VarChar).Value = Mrn;
      // The number of rows is not known in advance, so rows are gathered here and copied into a
      // typed array after the reader is closed.
      ArrayList sez = new ArrayList();
      try {
        conn.Open();
        dr = ExecuteReaderWithDiagnostics(cmd);
        while (dr.Read())
        {
          ZáznamVyužitíZáruky záz;
          záz = new ZáznamVyužitíZáruky();
          // Columns are read by position, so this code depends on the procedure's column order: 0
          // id, 1 guarantee id, 2 MRN, 3 date of use, 4 release date, 5 amount, 6 note.
          záz.Id = new CeleCislo(dr.GetSqlInt32(0).Value);
          // NačtiZajištění runs once per row while this reader is still open, so each record gets
          // its own loaded guarantee object.
          záz.Zajištění = NačtiZajištění(dr.GetSqlInt32(1).Value);
          // The MRN is read from column 2 of the row, and a NULL MRN maps to null.
          záz.Mrn = dr.IsDBNull(2) ? null : dr.GetSqlString(2).Value;
          // The date of use is read without a NULL check, so the column must always hold a value
          // or the read throws.
          záz.DatumVyužití = new DatumCas(dr.GetSqlDateTime(3).Value);
          // A NULL release date becomes an unset DatumCas (IsSet false). UpravVyužitíZáruky turns
          // that back into NULL when it writes the record.
          záz.DatumUvolnění = dr.IsDBNull(4) ? new DatumCas() : new DatumCas(dr.GetSqlDateTime(4).Value);
          // The amount is read without a NULL check; a NULL here throws SqlNullValueException from
          // SqlDecimal.Value.
          záz.Částka = dr.GetSqlDecimal(5).Value;
          záz.Poznámka = dr.IsDBNull(6) ? null : dr.GetSqlString(6).Value;
          sez.Add(záz);
        }
      }
      finally
      {
        // The reader is closed before its connection, and only if it was actually opened.
        if (dr != null)
          dr.Close();
        conn.Close();
      }
      // When no rows matched, the result is a zero-length array, never null.
      ZáznamVyužitíZáruky[] zaz;
      zaz = new ZáznamVyužitíZáruky[sez.Count];
      for (int i = 0; i < sez.Count; i++)
        zaz[i] = (ZáznamVyužitíZáruky)sez[i];

      return zaz;
    }
    #endregion Čtení
    #region Zápis
    /// <summary>
    /// Zapíše záznam o využití záruky do databáze.
    /// </summary>
    /// <param name="záznam">Záznam o využití záruky v databázi.</param>
    /// <remarks>Navrátí upravený záznam o využití záruky obsahující do databáze prokopírovaná data.</remarks>
    public override ZáznamVyužitíZáruky VložVyužitíZáruky(ZáznamVyužitíZáruky záznam)
    {
      // Only a record without a database id may be inserted; the new id comes from the stored
      // procedure's output parameter.
      if (záznam.Id.IsSet)
        throw new ApplicationException("Do databáze nelze vložit záznam o využití záruky s již existujícím Id.");
      // The guarantee reference and its id are both required, because @ZajisteniId is taken from
      // them.
      if (záznam.Zajištění == null)
        throw new ArgumentNullException("záznam.Zajištění", "Pole Zajištění parametru záznam nesmí být null. Není možno určit kterého zajištění se záznam týká.");
      if (!záznam.Zajištění.Id.IsSet)
        throw new ArgumentException("záznam.Zajištění.Id", "Pole Zajištění.Id parametru záznam nebylo nastaveno. Není možno určit kterého zajištění se záznam týká.");

      SqlConnection conn = new SqlConnection(this.ConnectionString);
      SqlCommand cmd = new SqlCommand("InsertVyuzitiZajisteni", conn);
      cmd.CommandType = CommandType.StoredProcedure;
      // An output parameter with no input value; InsertVyuzitiZajisteni fills it with the id of
      // the new row.
      cmd.Parameters.Add("@Id", SqlDbType.Int).Direction = ParameterDirection.Output;
      cmd.Parameters.Add("@ZajisteniId", SqlDbType.Int).Value = (int)záznam.Zajištění.Id;
      cmd.Parameters.Add("@Mrn", SqlDbType.VarChar).Value = záznam.Mrn == null ? DBNull.Value : (object)záznam.Mrn;
      // An unset date of use is replaced by the current local time, so an inserted record always
      // carries a date.
      cmd.Parameters.Add("@DatumVyuziti", SqlDbType.DateTime).Value = záznam.DatumVyužití.IsSet ? (DateTime)záznam.DatumVyužití : DateTime.Now;
      cmd.Parameters.Add("@Castka", SqlDbType.Decimal).Value = záznam.Částka;
      cmd.Parameters.Add("@Poznamka", SqlDbType.VarChar).Value = záznam.Poznámka == null ? DBNull.Value : (object)záznam.Poznámka;
      try
      {
        conn.Open();
        this.ExecuteNonQueryWithDiagnostics(cmd);
        // The output id is read only after the command has run. The record is then reloaded on a
        // separate connection, so the caller gets the values as stored, not the object it passed
        // in.
        return NačtiVyužitíZáruky((int)cmd.Parameters["@Id"].Value);
      }
      finally
      {
        // Runs after the reload has finished, because the return expression is evaluated inside
        // the try block.
        conn.Close();
      }
    }
    /// <summary>
    /// Upraví (stáhne) záruku pro daný záznam, pokud již není nastaveno datum stažení. 
    /// </summary>
    /// <param name="záznam">Upravovaný záznam.</param>
    public override ZáznamVyužitíZáruky UpravVyužitíZáruky(ZáznamVyužitíZáruky záznam)
    {
      // An update needs the record's id, the guarantee id and the date of use; the date is cast
      // directly to DateTime below and has no fallback, unlike on insert.
      if (!záznam.Id.IsSet)
        throw new ArgumentException("zaznam.Id", "Nelze uvolnit její záruku, protože není nastaven její databázový identifikátor.");
      if (!záznam.Zajištění.Id.IsSet)
        throw new ArgumentException("zaznam.Zajištění.Id", "Pole záznam.Zajištění.Id musí být vyplněno.");
      if (!záznam.DatumVyužití.IsSet)
        throw new ArgumentException("záznam.DatumVyužití", "Pole záznam.DatumVyužití musí být předem nastaveno.");

      SqlConnection conn = new SqlConnection(this.ConnectionString);
      SqlCommand cmd = new SqlCommand("UpdateVyuzitiZajisteni", conn);
      cmd.CommandType = CommandType.StoredProcedure;
      cmd.Parameters.Add("@Id", SqlDbType.Int).Value = (int)záznam.Id;
      cmd.Parameters.Add("@ZajisteniId", SqlDbType.Int).Value = (int)záznam.Zajištění.Id;
      cmd.Parameters.Add("@Mrn", SqlDbType.VarChar).Value = záznam.Mrn == null ? DBNull.Value : (object)záznam.Mrn;
      cmd.Parameters.Add("@DatumVyuziti", SqlDbType.DateTime).Value = (DateTime)záznam.DatumVyužití;
      // An unset release date is sent as NULL, and a set one as its DateTime value, so the same
      // call can set the release date or leave it empty.
      cmd.Parameters.Add("@DatumUvolneni", SqlDbType.DateTime).Value = záznam.DatumUvolnění.IsSet ? (object)(DateTime)záznam.DatumUvolnění : DBNull.Value;
      cmd.Parameters.Add("@Castka", SqlDbType.Decimal).Value = záznam.Částka;
      cmd.Parameters.Add("@Poznamka", SqlDbType.VarChar).Value = záznam.Poznámka == null ? DBNull.Value : (object)záznam.Poznámka;
      try
      {
        conn.Open();
        this.ExecuteNonQueryWithDiagnostics(cmd);
        // The record is reloaded by its own id, so the caller sees what the database now holds.
        return NačtiVyužitíZáruky((int)záznam.Id);
      }
      finally
      {
        conn.Close();
      }
    }
    /// <summary>
    /// Vymaže záznam o konzumaci ze zajištěné hodnoty.
    /// </summary>
    /// <param name="záznam">Záznam o konzumaci zajištěné hodnoty.</param>
    /// <param name="důvod">Text, který bude připsán k záznamu do pole s poznámkou. <c>null</c> = připisování v poznámce není žádoucí.</param>
    public override void VymažVyužitíZáruky(ZáznamVyužitíZáruky záznam, string důvod)
    { 
      // Without a database id there is no row to address, so the call fails before any query is
      // run.
      if (!záznam.Id.IsSet)
        throw new ApplicationException("Nelze vymazat záznam o využití záruky, protože není nastaven její databázový identifikátor.");
      this.VymažVyužitíZáruky((int)záznam.Id, důvod);
    }
    /// <summary>
    /// Zneplatní záznam o konzumaci ze zajištěné hodnoty.
    /// </summary>
    /// <param name="id">Identifikátor záznamu o konzumaci zajištěné hodnoty.</param>
    /// <param name="důvod">Text, který bude připsán k záznamu do pole s poznámkou. <c>null</c> = připisování v poznámce není žádoucí.</param>
    public override void VymažVyužitíZáruky(int id, string důvod)
    {
      // The note is changed only when a reason is supplied; in both cases the row is deactivated
      // afterwards.
      if (důvod != null)
      {
        string poz;
        // Loads the current record so the reason can be added to the existing note instead of
        // replacing it.
        ZáznamVyužitíZáruky ez = NačtiVyužitíZáruky(id);
        // With an empty note the reason becomes the whole note. Otherwise the result is old note,
        // newline, reason; for example note "A" and reason "B" give "A", a line break, then "B".
        if (string.IsNullOrEmpty(ez.Poznámka))
          poz = string.Format(důvod); 
        else            
          poz = string.Format("{1}{0}{2}", Environment.NewLine, ez.Poznámka, důvod);;
        // Single quotes are doubled so the note text stays within the quoted SQL string literal.
        this.ProveďDotaz(string.Format("UPDATE VyuzitiZajisteni SET Poznamka = '{0}' WHERE Id = {1}", poz.Replace("'", "''"), id));
      }
      // The row is not removed. Aktivni = 0 excludes it from ZjistiStavZáruky and
      // ZjistiVyužitíZáruky, and the row keeps its data and the note written above.
      this.ProveďDotaz(string.Format("UPDATE VyuzitiZajisteni SET Aktivni = 0 WHERE Id = {0}", id));      
    }
    #endregion Zápis
    #region Výpočty
    #region Absolutní
    /// <summary>
    /// Zjistí aktuální stav daného zajištění.
    /// </summary>
    /// <returns>Aktuální stav kauce.</returns>
    public override decimal ZjistiStavZáruky(Zajištění zajištění)
    {
      // The guarantee must already have a database id, because the query works on that id.
      if (!zajištění.Id.IsSet)
        throw new ApplicationException("Nelze zjistit stav záruky, protože není nastaven její databázový identifikátor.");
      return ZjistiStavZáruky((int)zajištění.Id);
    } 

    public override decimal ZjistiStavZáruky(int id)
    {
      object val;
      SqlConnection conn = new SqlConnection(this.ConnectionString);
      // Adds up the amounts of active rows for the guarantee that have no release date yet. For
      // example, unreleased rows of 100 and 50 plus a released row of 30 give 150.
      SqlCommand cmd = new SqlCommand(string.Format("SELECT SUM(Castka) FROM VyuzitiZajisteni WHERE ZajisteniId = {0} AND DatumUvolneni IS NULL AND Aktivni = 1", id), conn);
      try
      {
        conn.Open();
        val = this.ExecuteScalarWithDiagnostics(cmd);
      }
      finally
      {
        conn.Close();
      }
      try
      {
        // With no matching rows, SUM yields NULL, which arrives as DBNull. The cast then throws,
        // and the catch below turns that into 0.
        return (decimal)val;
      }
      catch
      {
        return 0;
      }
    }

    /// <summary>
    /// Zjistí stav zajištění v nějaký zadaný čas.
    /// </summary>
    /// <param name="zajištění">Zajištění, jehož stav se bude zjišťovat</param>
    /// <param name="čas">Čas, pro nějž se bude stav zajištění zjišťovat.</param>
    /// <returns>Stav zajištění v daný čas.</returns>
    public override decimal ZjistiStavZáruky(Zajištění zajištění, DateTime čas)
    {
      // Same precondition as the current-balance overload: the guarantee needs a database id.
      if (!zajištění.Id.IsSet)
        throw new ApplicationException("Nelze zjistit stav záruky, protože není nastaven její databázový identifikátor.");
      return ZjistiStavZáruky((int)zajištění.Id, čas);
    } 

    public override decimal ZjistiStavZáruky(int id, DateTime čas)
    {
      object val;
      SqlConnection conn = new SqlConnection(this.ConnectionString);
      // Counts a row if it was used strictly before čas and was either not released or released
      // strictly after čas. For example, a row used at T1 and released at T3 counts at T2 between
      // them, but not at exactly T3. The time is formatted to whole seconds for CONVERT style 120.
      SqlCommand cmd = new SqlCommand(string.Format("SELECT SUM(Castka) FROM VyuzitiZajisteni WHERE ZajisteniId = {0} AND DatumVyuziti < CONVERT(DateTime, '{1}', 120) AND (DatumUvolneni IS NULL OR DatumUvolneni > CONVERT(DateTime, '{1}', 120)) AND Aktivni = 1", id, čas.ToString("yyyy-MM-dd HH:mm:ss")), conn);
      try
      {
        conn.Open();
        val = this.ExecuteScalarWithDiagnostics(cmd);
      }
      finally
      {
        conn.Close();
      }
      // A SUM over no rows comes back as DBNull; this check returns 0 for it before the cast.
      if (val == null || val == DBNull.Value)
        return 0;
      return (decimal)val;
    }
    #endregion Absolutní
    #region Skladby využití
    /// <summary>
    /// Zjistí načerpání hodnoty daného zajištění podle jednotlivých záznamů o využití.
    /// </summary>
    /// <param name="zajištění">Zajištění, jehož využití se bude zjišťovat.</param>
    /// <returns>Načerpání hodnoty.</returns>
    public override ZáznamVyužitíZáruky[] ZjistiVyužitíZáruky(Zajištění zajištění)
    {
      // Uses the current local time, so the result matches the records counted by the time-based
      // ZjistiStavZáruky at that moment.
      return this.ZjistiVyužitíZáruky(zajištění, DateTime.Now);
    }
    public override ZáznamVyužitíZáruky[] ZjistiVyužitíZáruky(int id)
    {
      return this.ZjistiVyužitíZáruky(id, DateTime.Now);
    }
    /// <summary>
    /// Zjistí načerpání hodnoty v daném datu a čase podle jednotlivých záznamů o využití.
    /// </summary>
    /// <param name="zajištění">Zajištění, jehož využití se bude zjišťovat.</param>
    /// <param name="datumČas">Datum a čas, pro který se budou záruky zjišťovat.</param>
    /// <returns>Načerpání hodnoty.</returns>
    public override ZáznamVyužitíZáruky[] ZjistiVyužitíZáruky(Zajištění zajištění, DateTime datumČas)
    {
      // The guarantee needs a database id before its records can be listed.
      if (!zajištění.Id.IsSet)
        throw new ApplicationException("Nelze načíst záznamy o využití záruky, protože není nastaven její databázový identifikátor.");
      return this.ZjistiVyužitíZáruky((int)zajištění.Id, datumČas);
    }
    public override ZáznamVyužitíZáruky[] ZjistiVyužitíZáruky(int id, DateTime datumČas)
    {
      ArrayList záznamy = new ArrayList();
      SqlDataReader dr = null;
      SqlConnection conn = new SqlConnection(this.ConnectionString);
      // Uses the same WHERE clause as the time-based ZjistiStavZáruky. The amounts of the returned
      // records therefore add up to the balance for the same id and time.
      SqlCommand cmd = new SqlCommand(string.Format("SELECT Id, Mrn, DatumVyuziti, DatumUvolneni, Castka, Poznamka FROM VyuzitiZajisteni WHERE ZajisteniId = {0} AND DatumVyuziti < CONVERT(DateTime, '{1}', 120) AND (DatumUvolneni IS NULL OR DatumUvolneni > CONVERT(DateTime, '{1}', 120)) AND Aktivni = 1", id, datumČas.ToString("yyyy-MM-dd HH:mm:ss")), conn);
      try
      {
        conn.Open();
        dr = this.ExecuteReaderWithDiagnostics(cmd);
        while (dr.Read())
        {
          ZáznamVyužitíZáruky zv;
          zv = new ZáznamVyužitíZáruky();
          // This query has no guarantee id column, so the column positions are one lower than in
          // NačtiVyužitíZáruky: 0 id, 1 MRN, 2 date of use, 3 release date, 4 amount, 5 note.
          zv.Id = new CeleCislo(dr.GetSqlInt32(0).Value);
          // Every row belongs to the guarantee being queried, so it is loaded again from the id
          // parameter for each row rather than read from the result.
          zv.Zajištění = NačtiZajištění(id);
          zv.Mrn = dr.IsDBNull(1) ? null : dr.GetSqlString(1).Value;
          zv.DatumVyužití = new DatumCas(dr.GetSqlDateTime(2).Value);
          zv.DatumUvolnění = dr.IsDBNull(3) ? new DatumCas() : new DatumCas(dr.GetSqlDateTime(3).Value);
          zv.Částka = dr.GetSqlDecimal(4).Value;
          zv.Poznámka = dr.IsDBNull(5) ? null : dr.GetSqlString(5).Value;
          záznamy.Add(zv);
        }
      }
      finally
      {
        // The reader is closed only if it was opened, and before the connection, as in
        // NačtiVyužitíZáruky.
        if (dr != null)
          dr.Close();
        conn.Close();
      }
      // An empty result gives a zero-length array.
      ZáznamVyužitíZáruky[] záz = new ZáznamVyužitíZáruky[záznamy.Count];
      for (int i = 0; i < záznamy.Count; i++ )
        záz[i] = (ZáznamVyužitíZáruky)záznamy[i];

      return záz;
    }
    #endregion Skladby využití
    #endregion Výpočty
    #endregion Záruka na obchodní doklady
    #region Výkon uživatelů
    /// <summary>
    /// Vrátí data pro tisk stavu rozpracovanosti obchodních událostí.
    /// </summary> 
    public override DataTable VýkonUživatelů(TypDokladu typDokladu, DateTime počátečníDatum, DateTime koncovéDatum, int filtrVýkonu, string jmenoZastupce, int uživatelId)
    {
      SqlConnection conn = new SqlConnection(this.ConnectionString);
      SqlCommand cmd;

      string druhZastupce = "";
      // Picks the tag name that wraps the representative's name in JmenoZastupce: "Zastupce" for
      // issued and received TCP documents, "REP01" for every other document type.
      switch (typDokladu)
      {
        case TypDokladu.TcpVydane:
        case TypDokladu.TcpPrijate:
          druhZastupce = "Zastupce";
          break;
        default:
          druhZastupce = "REP01";
          break;
      }
      
      // The columns and their types are defined before Fill, so the adapter puts the procedure's
      // result columns into these typed columns by name.
      DataTable tabulka = new DataTable(string.Format("VýkonUživatelů{0}", typDokladu));
      tabulka.Columns.Add(new DataColumn("JmenoZastupce", Type.GetType("System.String")));
      tabulka.Columns.Add(new DataColumn("StavDokladu", Type.GetType("System.String")));
      tabulka.Columns.Add(new DataColumn("Mrn", Type.GetType("System.String")));
      tabulka.Columns.Add(new DataColumn("DatumPodani", Type.GetType("System.DateTime")));
      tabulka.Columns.Add(new DataColumn("PocetPolozek", Type.GetType("System.Int32")));
      tabulka.Columns.Add(new DataColumn("Prijemce", Type.GetType("System.String")));
      tabulka.Columns.Add(new DataColumn("Poznamka", Type.GetType("System.String")));

      try
      {
        // The procedure name is built from the enum member name; for example TypDokladu.TcpVydane
        // calls VykonUzivateluTcpVydane, so each document type used here needs a matching
        // procedure.
        cmd = new SqlCommand(string.Format("VykonUzivatelu{0}", typDokladu), conn);
        cmd.CommandType = CommandType.StoredProcedure;
        // Allows the report procedure up to 600 seconds, instead of the SqlCommand default of 30.
        cmd.CommandTimeout = 600;
        cmd.Parameters.Add("@PocatecniDatum", SqlDbType.DateTime).Value = počátečníDatum;
        cmd.Parameters.Add("@KoncoveDatum", SqlDbType.DateTime).Value = koncovéDatum;
        cmd.Parameters.Add("@FiltrVykonu", SqlDbType.Int).Value = filtrVýkonu;
        cmd.Parameters.Add("@UzivatelId", SqlDbType.Int).Value = uživatelId;
        // A null or empty name is sent as NULL rather than as an empty text value.
        cmd.Parameters.Add("@JmenoZastupce", SqlDbType.Text).Value = !string.IsNullOrEmpty(jmenoZastupce) ? jmenoZastupce : (object)DBNull.Value;
        conn.Open();
        SqlDataAdapter adpt = new SqlDataAdapter();
        adpt.SelectCommand = cmd;
        adpt.Fill(tabulka);
        // For document types other than the six listed, JmenoZastupce arrives as tagged text, and
        // only the text inside the tag is kept.
        if (typDokladu != TypDokladu.Odeslane && typDokladu != TypDokladu.Prijate && typDokladu != TypDokladu.TranzitPrijate && typDokladu != TypDokladu.TranzitVydane && typDokladu != TypDokladu.Dovoz && typDokladu != TypDokladu.Vyvoz)
        {
          foreach (DataRow row in tabulka.Rows)
          {
            if (row["JmenoZastupce"] != DBNull.Value)
            {
              string s = row["JmenoZastupce"] as string;
              if (!string.IsNullOrEmpty(s))
              {
                // Only the first opening tag and the first closing tag are searched for. When an
                // opening tag is found, a closing tag is expected after it, because a missing one
                // gives -1 and a negative Substring length.
                int iOd = s.IndexOf(string.Format("<{0}>", druhZastupce));
                int iDo = s.IndexOf(string.Format("</{0}>", druhZastupce));

                if (iOd > -1)
                {
                  // Moves past the opening tag: 2 for the angle brackets plus the tag name. For
                  // example, in "<REP01>ABC</REP01>" iOd goes from 0 to 7 and iDo is 10, so the
                  // value becomes "ABC".
                  iOd += 2 + druhZastupce.Length;
                  row["JmenoZastupce"] = s.Substring(iOd, iDo - iOd);
                }
              }
            }
          }
        }
      }
      finally
      {
        conn.Close();
      }
      // Sorts after the names have been extracted. ToTable then copies the rows into a new table
      // in that order, which is the one returned.
      tabulka.DefaultView.Sort = "JmenoZastupce ASC";
      tabulka.DefaultView.Sort = "JmenoZastupce ASC";
      tabulka = tabulka.DefaultView.ToTable();
      return tabulka;
    }
    #endregion Výkon uživatelů
    #region Fakturace poplatků TCP vydaných
    /// <summary>
    /// Vrátí data pro tisk fakturace poplatků TCP vydaných.
    /// </summary> 
    public override DataTable FakturacePoplatkůTcpVydané(DateTime počátečníDatum, DateTime koncovéDatum, string tinPříjemce, int uživatelId)
    {
      SqlConnection conn = new SqlConnection(ConnectionString);
      SqlCommand cmd;

      // The typed columns are defined before Fill, so result columns with these names get these
      // types.
      DataTable tabulka = new DataTable("FakturacePoplatkůTcpVydané");
      tabulka.Columns.Add(new DataColumn("UzivatelId", Type.GetType("System.Int32")));
      tabulka.Columns.Add(new DataColumn("Login", Type.GetType("System.String")));
      tabulka.Columns.Add(new DataColumn("JmenoUzivatele", Type.GetType("System.String")));
      tabulka.Columns.Add(new DataColumn("JmenoPrijemce", Type.GetType("System.String")));
      tabulka.Columns.Add(new DataColumn("TinPrijemce", Type.GetType("System.String")));
      tabulka.Columns.Add(new DataColumn("Poznamka", Type.GetType("System.String")));
      tabulka.Columns.Add(new DataColumn("DatumPodani", Type.GetType("System.DateTime")));
      tabulka.Columns.Add(new DataColumn("SazebniZarazeni", Type.GetType("System.String")));
      tabulka.Columns.Add(new DataColumn("PocetPolozek", Type.GetType("System.Int32")));
      tabulka.Columns.Add(new DataColumn("Mrn", Type.GetType("System.String")));
      tabulka.Columns.Add(new DataColumn("Odesilatel", Type.GetType("System.String")));
      tabulka.Columns.Add(new DataColumn("CelniHodnota", Type.GetType("System.Int32")));
      
      try
      {
        cmd = new SqlCommand("FakturacePoplatkuTcpVydane", conn);
        cmd.CommandType = CommandType.StoredProcedure;

        cmd.Parameters.Add("@PocatecniDatum", SqlDbType.DateTime).Value = počátečníDatum;
        cmd.Parameters.Add("@KoncoveDatum", SqlDbType.DateTime).Value = koncovéDatum;
        // A null TIN is sent as NULL, while an empty string is sent as an empty value.
        cmd.Parameters.Add("@TinPrijemce", SqlDbType.VarChar).Value = tinPříjemce == null ? DBNull.Value : (object)tinPříjemce;
        // int.MinValue means no user was chosen and is sent as NULL; any other value is passed as
        // the user id.
        cmd.Parameters.Add("@UzivatelId", SqlDbType.Int).Value = uživatelId != int.MinValue ? (object)uživatelId : DBNull.Value;

        conn.Open();
        SqlDataAdapter adpt = new SqlDataAdapter();
        adpt.SelectCommand = cmd;
        adpt.Fill(tabulka);
      }
      finally
      {
        conn.Close();
      }
      return tabulka;
    }
    #endregion Fakturace poplatků TCP vydaných
    #region Evidence záloh TCP vydané
    /// <summary>
    /// Vrátí data pro tisk evidence záloh TCP vydaných.
    /// </summary> 
    public override DataTable EvidenceZálohTcpVydané(DateTime počátečníDatum, DateTime koncovéDatum, int filtrEvidence, int uživatelId)
    {
      SqlConnection conn = new SqlConnection(ConnectionString);
      SqlCommand cmd;

      // As in the billing report, the columns are typed before the procedure's result is loaded
      // into them.
      DataTable tabulka = new DataTable("EvidenceZálohTcpVydané");
      tabulka.Columns.Add(new DataColumn("UzivatelId", Type.GetType("System.Int32")));
      tabulka.Columns.Add(new DataColumn("Login", Type.GetType("System.String")));
      tabulka.Columns.Add(new DataColumn("JmenoUzivatele", Type.GetType("System.String")));
      tabulka.Columns.Add(new DataColumn("StavDokladu", Type.GetType("System.String")));
      tabulka.Columns.Add(new DataColumn("Mrn", Type.GetType("System.String")));
      tabulka.Columns.Add(new DataColumn("DatumPodani", Type.GetType("System.DateTime")));
      tabulka.Columns.Add(new DataColumn("VyseZalohy", Type.GetType("System.Int32"))); 
      tabulka.Columns.Add(new DataColumn("DatumVraceni", Type.GetType("System.DateTime")));
      tabulka.Columns.Add(new DataColumn("ZalohuVratil", Type.GetType("System.String")));
      tabulka.Columns.Add(new DataColumn("PoznamkaDoplnInfo", Type.GetType("System.String")));

      try
      {
        cmd = new SqlCommand("EvidenceZalohTcpVydane", conn);
        cmd.CommandType = CommandType.StoredProcedure;

        cmd.Parameters.Add("@PocatecniDatum", SqlDbType.DateTime).Value = počátečníDatum;
        cmd.Parameters.Add("@KoncoveDatum", SqlDbType.DateTime).Value = koncovéDatum;
        cmd.Parameters.Add("@FiltrEvidence", SqlDbType.Int).Value = filtrEvidence;
        // int.MinValue again stands for no chosen user and becomes NULL.
        cmd.Parameters.Add("@UzivatelId", SqlDbType.Int).Value = uživatelId != int.MinValue ? (object)uživatelId : DBNull.Value;

        conn.Open();
        SqlDataAdapter adpt = new SqlDataAdapter();
        adpt.SelectCommand = cmd;
        adpt.Fill(tabulka);
      }
      finally
      {
        conn.Close();
      }
      return tabulka;
    }
    #endregion Evidence záloh TCP vydané
    #region Šablony
    /// <summary>
    /// Načte šablonu podání výstupu pro daného uživatele z databáze.
    /// </summary>    
    /// <remarks>Pokud šablona nebyla dosud uložena, je vrácena šablona podání výstupu s hodnotami výchozími.</remarks>
    public override VystupData NačtiŠablonuVystup(Ciselniky cis, int uzivatelId)
    {
      VystupData šablona;
      SqlConnection conn = new SqlConnection(this.ConnectionString);
      // Reads the output template column of the user's row, where the template is kept as XML
      // text.
      SqlCommand cmd = new SqlCommand("SELECT SablonaVystup FROM Uzivatel WHERE Id = '" + uzivatelId + "'", conn);
      try
      {
        conn.Open();
        SqlDataReader dr = this.ExecuteReaderWithDiagnostics(cmd);

        // Pokud záznam obsahuje dokument z XML tak se parsuje, jinak se použije defaultní konstruktor.
        if (!dr.Read())
          throw new ApplicationException(string.Format("Uživatel s Id = {0} nebyl nalezen.", uzivatelId));
        // The column must not be NULL, because SqlString.Value throws on NULL. Only an empty
        // string selects the default template.
        string xmlTxt = dr.GetSqlString(0).Value;
        if (xmlTxt.Length == 0)
          šablona = new VystupData(cis);
        else
        {
          XmlDocument xml = new XmlDocument();
          // LoadXml throws XmlException when the stored text is not well-formed XML, and that
          // exception leaves the method.
          xml.LoadXml(xmlTxt);
          šablona = new VystupData(cis, xml);
        }
        // On the normal path the reader is closed before the connection is closed in finally.
        dr.Close();
      }
      finally
      {
        conn.Close();
      }
      return šablona;
    }
    /// <summary>
    /// Upraví šablonu podání výstupu pro daného uživatele v databázi. 
    /// </summary>
    /// <param name="vystup">šablona podání výstupu, která se má upravit v databázi.</param>
    public override void UpravŠablonuVystup(VystupData vystup, int uzivatelId)
    {
      SqlConnection conn = new SqlConnection(this.ConnectionString);
      SqlCommand cmd = new SqlCommand("UpdateSablonaVystup", conn);
      cmd.CommandType = CommandType.StoredProcedure;
      cmd.Parameters.Add("@UzivatelId", SqlDbType.Int).Value = uzivatelId;
      // The template is serialized with a root element named "root", and its full XML text is
      // passed to the UpdateSablonaVystup procedure.
      cmd.Parameters.Add("@Xml", SqlDbType.Text).Value = vystup.ToXml("root").OuterXml;
     
      try
      {
        conn.Open();
        this.ExecuteNonQueryWithDiagnostics(cmd);
      }
      finally
      {
        conn.Close();
      }
    }
    /// <summary>
    /// Načte šablonu podání vývozu pro daného uživatele z databáze.
    /// </summary>    
    /// <remarks>Pokud šablona nebyla dosud uložena, je vrácena šablona podání vývozu s hodnotami výchozími.</remarks>
    public override VyvozData NačtiŠablonuVyvoz(Ciselniky cis, int uzivatelId)
    {
      VyvozData šablona;
      SqlConnection conn = new SqlConnection(this.ConnectionString);
      // Reads the export template of the user's row, using the same scheme as the output template:
      // an empty string gives defaults, and other text is parsed as XML.
      SqlCommand cmd = new SqlCommand("SELECT SablonaVyvoz FROM Uzivatel WHERE Id = '" + uzivatelId + "'", conn);
      try
      {
        conn.Open();
        SqlDataReader dr = this.ExecuteReaderWithDiagnostics(cmd);

        // Pokud záznam obsahuje dokument z XML tak se parsuje, jinak se použije defaultní konstruktor.
        if (!dr.Read())
          throw new ApplicationException(string.Format("Uživatel s Id = {0} nebyl nalezen.", uzivatelId));
        // A NULL column value throws here, just as in NačtiŠablonuVystup; only an empty string
        // falls back to VyvozData(cis).
        string xmlTxt = dr.GetSqlString(0).Value;
        if (xmlTxt.Length == 0)
          šablona = new VyvozData(cis);
        else
        {
          XmlDocument xml = new XmlDocument();
          xml.LoadXml(xmlTxt);
          šablona = new VyvozData(cis, xml);
        }
        dr.Close();
      }
      finally
      {
        conn.Close();
      }
      return šablona;
    }
    /// <summary>
    /// Upraví šablonu podání vývozu pro daného uživatele v databázi. 
    /// </summary>
    /// <param name="vyvoz">šablona podání vývozu, která se má upravit v databázi.</param>
    public override void UpravŠablonuVyvoz(VyvozData vyvoz, int uzivatelId)
    {
      SqlConnection conn = new SqlConnection(this.ConnectionString);
      SqlCommand cmd = new SqlCommand("UpdateSablonaVyvoz", conn);
      cmd.CommandType = CommandType.StoredProcedure;
      cmd.Parameters.Add("@UzivatelId", SqlDbType.Int).Value = uzivatelId;
      // The export template is stored as the XML text of its document with root "root" by
      // UpdateSablonaVyvoz.
      cmd.Parameters.Add("@Xml", SqlDbType.Text).Value = vyvoz.ToXml("root").OuterXml;

      try
      {
        conn.Open();
        this.ExecuteNonQueryWithDiagnostics(cmd);
      }
      finally
      {
        conn.Close();
      }
    }
  
    /// <summary>
    /// Načte šablonu podání TCP vydané pro daného uživatele z databáze.
    /// </summary>    
    /// <remarks>Pokud šablona nebyla dosud uložena, je vrácena šablona podání TCP vydané s hodnotami výchozími.</remarks>
    public override TcpVydane NačtiŠablonuTcpVydané(Ciselniky cis, int uzivatelId)
    {
      TcpVydane šablona;
      SqlConnection conn = new SqlConnection(this.ConnectionString);
      // Reads the issued-TCP template of the user's row; a missing user raises
      // ApplicationException before any parsing.
      SqlCommand cmd = new SqlCommand("SELECT SablonaTcpVydane FROM Uzivatel WHERE Id = '" + uzivatelId + "'", conn);
      try
      {
        conn.Open();
        SqlDataReader dr = this.ExecuteReaderWithDiagnostics(cmd);

        // Pokud záznam obsahuje dokument z XML tak se parsuje, jinak se použije defaultní konstruktor.
        if (!dr.Read())
          throw new ApplicationException(string.Format("Uživatel s Id = {0} nebyl nalezen.", uzivatelId));
        // Only an empty string leads to the default TcpVydane(cis); other text goes to
        // XmlDocument.LoadXml.
        string xmlTxt = dr.GetSqlString(0).Value;
        if (xmlTxt.Length == 0)
          šablona = new TcpVydane(cis);
        else
        {
          XmlDocument xml = new XmlDocument();
          xml.LoadXml(xmlTxt);
          šablona = new TcpVydane(cis, xml);
        }
        dr.Close();
      }
      finally
      {
        conn.Close();
      }
      return šablona;
    }
    /// <summary>
    /// Upraví šablonu podání TCP vydané pro daného uživatele v databázi. 
    /// </summary>
    /// <param name="TcpP">šablona podání TCP vydané, která se má upravit v databázi.</param>
    public override void UpravŠablonuTcpVydané(TcpVydane TcpP, int uzivatelId)
    {
      SqlConnection conn = new SqlConnection(this.ConnectionString);
      SqlCommand cmd = new SqlCommand("UpdateSablonaTcpVydane", conn);
      cmd.CommandType = CommandType.StoredProcedure;
      cmd.Parameters.Add("@UzivatelId", SqlDbType.Int).Value = uzivatelId;
      // The issued-TCP template is sent as XML text with root "root" to UpdateSablonaTcpVydane.
      cmd.Parameters.Add("@Xml", SqlDbType.Text).Value = TcpP.ToXml("root").OuterXml;

      try
      {
        conn.Open();
        this.ExecuteNonQueryWithDiagnostics(cmd);
      }
      finally
      {
        conn.Close();
      }
    }
  
    /// <summary>
    /// Načte šablonu podání TCP přijaté pro daného uživatele z databáze.
    /// </summary>    
    /// <remarks>Pokud šablona nebyla dosud uložena, je vrácena šablona podání TCP přijaté s hodnotami výchozími.</remarks>
    public override TcpPrijate NačtiŠablonuTcpPřijaté(Ciselniky cis, int uzivatelId)
    {
      TcpPrijate šablona;
      SqlConnection conn = new SqlConnection(this.ConnectionString);
      // Reads the received-TCP template of the user's row, with the same empty-or-XML handling as
      // the other templates.
      SqlCommand cmd = new SqlCommand("SELECT SablonaTcpPrijate FROM Uzivatel WHERE Id = '" + uzivatelId + "'", conn);
      try
      {
        conn.Open();
        SqlDataReader dr = this.ExecuteReaderWithDiagnostics(cmd);

        // Pokud záznam obsahuje dokument z XML tak se parsuje, jinak se použije defaultní konstruktor.
        if (!dr.Read())
          throw new ApplicationException(string.Format("Uživatel s Id = {0} nebyl nalezen.", uzivatelId));
        // A NULL column value throws from SqlString.Value; an empty string yields the default
        // TcpPrijate(cis).
        string xmlTxt = dr.GetSqlString(0).Value;
        if (xmlTxt.Length == 0)
          šablona = new TcpPrijate(cis);
        else
        {
          XmlDocument xml = new XmlDocument();
          xml.LoadXml(xmlTxt);
          šablona = new TcpPrijate(cis, xml);
        }
        dr.Close();
      }
      finally
      {
        conn.Close();
      }
      return šablona;
    }
    #endregion Šablony


  }
}

/*
 * Inserts new declaration records into SQL Server and writes the database-assigned keys back onto
 * the in-memory objects. Each Vloz method refuses an object whose Id is already set. It then
 * builds a stored-procedure command with Id, Vytvoreno and NaposledyUpraveno as output parameters,
 * plus the object's fields and its XML form, runs it through ExecuteNonQueryWithDiagnostics, and
 * copies the three outputs onto the object. DovozSD and DovozCP also go through UpdateRefTable
 * once the new Id is known. DovozZV and DovozSO reuse the InsertDovozCP procedure and send NULL
 * for fields they lack, while DovozNazevExists is a read-only name check against two permitted
 * tables.
 */
using System;
using System.Data;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using System.Data.SqlClient;
using ZallaDor.Common;
using System.Collections.Generic;
using System.Xml;
using ZallaDor.Ncts.Klient.Dovoz_ZV;
using ZallaDor.Ncts.Klient.Dovoz_SO;
using ZallaDor.Ncts.Klient.Vystup_EXS;
using ZallaDor.Ncts.Klient.VyvozCMR;


namespace ZallaDor.Ncts.Klient {
  public partial class MSSQL : Databáze {

    /// <summary>
    /// Inserts a DovozSD and updates the caller's object with the new Id and timestamps; the object
    /// must not already have an Id.
    /// </summary>
    public override void VlozDovozSD(ref DovozSD dovozSD) {
      // The procedure assigns the Id, so an object that already has one is refused before any
      // connection is opened.
      if ( dovozSD.Id.IsSet ) throw new ApplicationException("Do databáze nelze vložit záznam s již existujícím Id.");
      var con = new SqlConnection(ConnectionString);
      var cmd = new SqlCommand("InsertDovozSD", con);
      cmd.CommandType = CommandType.StoredProcedure;
      //vrácené hodnoty z InsertDovozSD
      cmd.Parameters.Add("@Id", SqlDbType.Int).Direction = ParameterDirection.Output;
      // The procedure fills these outputs, and they are read back only after execution completes
      // without an exception.
      cmd.Parameters.Add("@Vytvoreno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
      cmd.Parameters.Add("@NaposledyUpraveno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
      //parametry do InsertDovozSD
      cmd.Parameters.Add("@VlastnikId", SqlDbType.Int).Value = (int)dovozSD.VlastnikId;
      // Null reference fields are turned into DBNull so the parameter is sent as SQL NULL instead
      // of being left without a value.
      cmd.Parameters.Add("@Nazev", SqlDbType.VarChar).Value = (object)dovozSD.Nazev ?? DBNull.Value;
      cmd.Parameters.Add("@LRN", SqlDbType.VarChar).Value = (object)dovozSD.AOSD02 ?? DBNull.Value;
      cmd.Parameters.Add("@PocetPolozek", SqlDbType.Int).Value = (int)dovozSD.AOSD05;
      cmd.Parameters.Add("@StavId", SqlDbType.Int).Value = dovozSD.Stav;
      cmd.Parameters.Add("@PredchoziStavId", SqlDbType.Int).Value = dovozSD.PredchoziStav;
      // An unset DatumCas goes as NULL; a set one is converted to a plain DateTime first.
      cmd.Parameters.Add("@DeklaracePodana", SqlDbType.DateTime).Value = dovozSD.DeklaracePodana.IsSet ? (object)(DateTime)dovozSD.DeklaracePodana : DBNull.Value;
      cmd.Parameters.Add("@Propusteno", SqlDbType.DateTime).Value = dovozSD.AOSD11.IsSet ? (object)(DateTime)dovozSD.AOSD11 : DBNull.Value;
      // For this record type, sender and recipient are always sent as NULL.
      cmd.Parameters.Add("@Odesilatel", SqlDbType.VarChar).Value = DBNull.Value;
      cmd.Parameters.Add("@Prijemce", SqlDbType.VarChar).Value = DBNull.Value;
      // The whole object is also stored as XML under an element named "root", alongside the
      // individual columns.
      cmd.Parameters.Add("@Xml", SqlDbType.Text).Value = dovozSD.ToXml("root").OuterXml;
      cmd.Parameters.Add("@Poznamka", SqlDbType.VarChar).Value = (object)dovozSD.Poznamka ?? DBNull.Value;
      cmd.Parameters.Add("@Zastupce", SqlDbType.VarChar).Value = (object)dovozSD.Zastupce ?? DBNull.Value;
      // The finally block closes the connection whether execution, reading the outputs or
      // UpdateRefTable throws; the exception still reaches the caller.
      try {
        con.Open();
        ExecuteNonQueryWithDiagnostics(cmd);
        // If the procedure leaves @Id without a value, this cast throws and the object's Id stays
        // unset.
        dovozSD.Id = (CeleCislo)(int)cmd.Parameters["@Id"].Value;
        dovozSD.Vytvoreno = new DatumCas((DateTime)cmd.Parameters["@Vytvoreno"].Value);
        dovozSD.NaposledyUpraveno = new DatumCas((DateTime)cmd.Parameters["@NaposledyUpraveno"].Value);
        // Runs only after the Id and timestamps have been copied back, so the object passed in
        // already carries its new Id; if this call throws, that Id remains set on the object.
        UpdateRefTable(dovozSD);
      }
      finally {
        con.Close();
      }
    }

    /// <summary>
    /// Returns whether a row with the given Nazev exists in the named table; a table outside the
    /// permitted set is logged and answered with false without touching the database.
    /// </summary>
    public override bool DovozNazevExists(string table, string nazev) {
      // The table name is spliced into the SQL text because identifiers cannot be parameters, so
      // only these exact names pass; the default HashSet comparison is case-sensitive, so
      // "dovozcp" is rejected.
      HashSet<string> AllowedTables = new HashSet<string> { "DovozZNH", "DovozCP" };
      if ( !AllowedTables.Contains(table) ) {
        Log.Write("MSSQL/DovozNazevExists - Neplatný název tabulky " + table);
        return false;
      }
      using ( var con = new SqlConnection(ConnectionString) ) {
        con.Open();
        // The CASE expression yields exactly one integer, 1 or 0, so the scalar result is never
        // null and the int cast holds; Nazev itself travels as a parameter, not as text.
        using ( SqlCommand cmd = new SqlCommand($"SELECT CASE WHEN EXISTS (SELECT 1 FROM [PostLine].[dbo].[{table}] WHERE Nazev = @Nazev) THEN 1 ELSE 0 END", con) ) {
          cmd.Parameters.AddWithValue("@Nazev", nazev);
          // EXISTS stops at the first matching row, so duplicates of the same name still give 1.
          var result = (int)cmd.ExecuteScalar();
          return result == 1;
        }
      }
    }

    /// <summary>
    /// Inserts a DovozCP, fills in its Id and timestamps, and also returns the new Id and
    /// NaposledyUpraveno to the caller.
    /// </summary>
    public override UpravaVysledek VlozDovozCP(DovozCP dovozCP) {
      if ( dovozCP.Id.IsSet ) throw new ApplicationException("Do databáze nelze vložit záznam s již existujícím Id.");
      var con = new SqlConnection(ConnectionString);
      var cmd = new SqlCommand("InsertDovozCP", con);
      cmd.CommandType = CommandType.StoredProcedure;
      //vrácené hodnoty z InsertDovozCP
      cmd.Parameters.Add("@Id", SqlDbType.Int).Direction = ParameterDirection.Output;
      cmd.Parameters.Add("@Vytvoreno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
      cmd.Parameters.Add("@NaposledyUpraveno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
      //parametry do InsertDovozCP
      cmd.Parameters.Add("@VlastnikId", SqlDbType.Int).Value = (int)dovozCP.VlastnikId;
      cmd.Parameters.Add("@Nazev", SqlDbType.VarChar).Value = (object)dovozCP.Nazev ?? DBNull.Value;
      cmd.Parameters.Add("@LRN", SqlDbType.VarChar).Value = (object)dovozCP.H02 ?? DBNull.Value;
      // The item count is H43 cast to int; the ZV and SO inserts derive the same column from the
      // HCO list instead.
      cmd.Parameters.Add("@PocetPolozek", SqlDbType.Int).Value = (int)dovozCP.H43;
      cmd.Parameters.Add("@StavId", SqlDbType.Int).Value = dovozCP.Stav;
      cmd.Parameters.Add("@PredchoziStavId", SqlDbType.Int).Value = dovozCP.PredchoziStav;
      cmd.Parameters.Add("@DeklaracePodana", SqlDbType.DateTime).Value = dovozCP.DeklaracePodana.IsSet ? (object)(DateTime)dovozCP.DeklaracePodana : DBNull.Value;
      // Propusteno is never NULL here: a fixed 1 January 1900 is sent, as in the ZV, SO and EXS
      // inserts.
      cmd.Parameters.Add("@Propusteno", SqlDbType.DateTime).Value = new DateTime(1900, 1, 1);
      cmd.Parameters.Add("@Odesilatel", SqlDbType.VarChar).Value = (object)dovozCP.TCR01 ?? DBNull.Value;
      cmd.Parameters.Add("@Prijemce", SqlDbType.VarChar).Value = (object)dovozCP.TCE01 ?? DBNull.Value;
      cmd.Parameters.Add("@Xml", SqlDbType.Text).Value = dovozCP.ToXml("root").OuterXml;
      cmd.Parameters.Add("@Poznamka", SqlDbType.VarChar).Value = (object)dovozCP.Poznamka ?? DBNull.Value;
      cmd.Parameters.Add("@Refc", SqlDbType.VarChar).Value = (object)dovozCP.H06 ?? DBNull.Value;
      cmd.Parameters.Add("@Zastupce", SqlDbType.VarChar).Value = (object)dovozCP.REP01 ?? DBNull.Value;
      cmd.Parameters.Add("@H16N", SqlDbType.VarChar).Value = (object)dovozCP.H16N ?? DBNull.Value;
      cmd.Parameters.Add("@H09", SqlDbType.VarChar).Value = (object)dovozCP.H09 ?? DBNull.Value;
      cmd.Parameters.Add("@CloVS", SqlDbType.VarChar).Value = (object)dovozCP.POPL05 ?? DBNull.Value;
      // DopravneCR is optional: NULL when it is unset, otherwise its integer value.
      cmd.Parameters.Add("@DopravneCR", SqlDbType.Int).Value = dovozCP.DopravneCR.IsSet ? (object)(int)dovozCP.DopravneCR : DBNull.Value;
      cmd.Parameters.Add("@UcetniIdentifikace", SqlDbType.VarChar).Value = (object)dovozCP.UcetniIdentifikace ?? DBNull.Value;
      // SumG27 is evaluated while the parameters are built, before the connection is opened, so an
      // exception from it leaves no connection open.
      cmd.Parameters.Add("@StatH", SqlDbType.Int).Value = SumG27(dovozCP);
      try {
        con.Open();
        ExecuteNonQueryWithDiagnostics(cmd);
        dovozCP.Id = (CeleCislo)(int)cmd.Parameters["@Id"].Value;
        dovozCP.Vytvoreno = new DatumCas((DateTime)cmd.Parameters["@Vytvoreno"].Value);
        dovozCP.NaposledyUpraveno = new DatumCas((DateTime)cmd.Parameters["@NaposledyUpraveno"].Value);
        UpdateRefTable(dovozCP);
      }
      finally {
        con.Close();
      }
      // Called after the connection is closed, and only when the insert and UpdateRefTable did not
      // throw; by then the object carries its new Id.
      UlozTaricPopis(dovozCP);
      // Id and NaposledyUpraveno here are the values just read back from the procedure's outputs.
      return new UpravaVysledek {
        Id = (int)dovozCP.Id,
        NaposledyUpraveno = dovozCP.NaposledyUpraveno
      };
    }

    /// <summary>
    /// Inserts a DovozZV through the same procedure as DovozCP; fields without a ZV counterpart go
    /// as NULL, and neither UpdateRefTable nor UlozTaricPopis is called.
    /// </summary>
    public override void VlozDovozZV(ref DovozZV dovozZV) {
      if ( dovozZV.Id.IsSet ) throw new ApplicationException("Do databáze nelze vložit záznam s již existujícím Id.");
      var con = new SqlConnection(ConnectionString);
      var cmd = new SqlCommand("InsertDovozCP", con); //záměrně, existuje v SQL serveru
      cmd.CommandType = CommandType.StoredProcedure;
      //vrácené hodnoty z InsertDovozCP
      cmd.Parameters.Add("@Id", SqlDbType.Int).Direction = ParameterDirection.Output;
      cmd.Parameters.Add("@Vytvoreno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
      cmd.Parameters.Add("@NaposledyUpraveno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
      //parametry do InsertDovozCP
      cmd.Parameters.Add("@VlastnikId", SqlDbType.Int).Value = (int)dovozZV.VlastnikId;
      cmd.Parameters.Add("@Nazev", SqlDbType.VarChar).Value = (object)dovozZV.Nazev ?? DBNull.Value;
      cmd.Parameters.Add("@LRN", SqlDbType.VarChar).Value = (object)dovozZV.H02 ?? DBNull.Value;
      // The item count is the number of HCO entries, or 0 when the list is null; three entries
      // give 3.
      cmd.Parameters.Add("@PocetPolozek", SqlDbType.Int).Value = dovozZV.HCO != null ? dovozZV.HCO.Count : 0;
      cmd.Parameters.Add("@StavId", SqlDbType.Int).Value = dovozZV.Stav;
      cmd.Parameters.Add("@PredchoziStavId", SqlDbType.Int).Value = dovozZV.PredchoziStav;
      cmd.Parameters.Add("@DeklaracePodana", SqlDbType.DateTime).Value = dovozZV.DeklaracePodana.IsSet ? (object)(DateTime)dovozZV.DeklaracePodana : DBNull.Value;
      cmd.Parameters.Add("@Propusteno", SqlDbType.DateTime).Value = new DateTime(1900, 1, 1);
      cmd.Parameters.Add("@Odesilatel", SqlDbType.VarChar).Value = DBNull.Value;   //pro ZV není podstatné
      cmd.Parameters.Add("@Prijemce", SqlDbType.VarChar).Value = DBNull.Value;   //pro ZV není podstatné
      cmd.Parameters.Add("@Xml", SqlDbType.Text).Value = dovozZV.ToXml("root").OuterXml;
      cmd.Parameters.Add("@Poznamka", SqlDbType.VarChar).Value = (object)dovozZV.Poznamka ?? DBNull.Value;
      // The parameters from @Refc through @StatH mirror the CP parameter set and are each sent as
      // NULL.
      cmd.Parameters.Add("@Refc", SqlDbType.VarChar).Value = DBNull.Value;
      cmd.Parameters.Add("@Zastupce", SqlDbType.VarChar).Value = (object)dovozZV.REP01 ?? DBNull.Value;
      cmd.Parameters.Add("@H16N", SqlDbType.VarChar).Value = (object)dovozZV.H16N ?? DBNull.Value;
      cmd.Parameters.Add("@H09", SqlDbType.VarChar).Value = DBNull.Value;
      cmd.Parameters.Add("@CloVS", SqlDbType.VarChar).Value = DBNull.Value;
      cmd.Parameters.Add("@DopravneCR", SqlDbType.Int).Value = DBNull.Value;
      cmd.Parameters.Add("@UcetniIdentifikace", SqlDbType.VarChar).Value = DBNull.Value;
      cmd.Parameters.Add("@StatH", SqlDbType.Int).Value = DBNull.Value;
      try {
        con.Open();
        ExecuteNonQueryWithDiagnostics(cmd);
        dovozZV.Id = (CeleCislo)(int)cmd.Parameters["@Id"].Value;
        dovozZV.Vytvoreno = new DatumCas((DateTime)cmd.Parameters["@Vytvoreno"].Value);
        dovozZV.NaposledyUpraveno = new DatumCas((DateTime)cmd.Parameters["@NaposledyUpraveno"].Value);
      }
      finally {
        con.Close();
      }
    }

    /// <summary>
    /// Inserts a DovozSO the same way as DovozZV: it uses the shared InsertDovozCP procedure, takes
    /// the item count from HCO, sends NULL for CP-only fields and makes no UpdateRefTable call.
    /// </summary>
    public override void VlozDovozSO(ref DovozSO dovozSO) {
      if ( dovozSO.Id.IsSet ) throw new ApplicationException("Do databáze nelze vložit záznam s již existujícím Id.");
      var con = new SqlConnection(ConnectionString);
      var cmd = new SqlCommand("InsertDovozCP", con); //záměrně, existuje v SQL serveru
      cmd.CommandType = CommandType.StoredProcedure;
      //vrácené hodnoty z InsertDovozCP
      cmd.Parameters.Add("@Id", SqlDbType.Int).Direction = ParameterDirection.Output;
      cmd.Parameters.Add("@Vytvoreno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
      cmd.Parameters.Add("@NaposledyUpraveno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
      //parametry do InsertDovozCP
      cmd.Parameters.Add("@VlastnikId", SqlDbType.Int).Value = (int)dovozSO.VlastnikId;
      cmd.Parameters.Add("@Nazev", SqlDbType.VarChar).Value = (object)dovozSO.Nazev ?? DBNull.Value;
      cmd.Parameters.Add("@LRN", SqlDbType.VarChar).Value = (object)dovozSO.H02 ?? DBNull.Value;
      // A null HCO gives 0 items instead of a NullReferenceException.
      cmd.Parameters.Add("@PocetPolozek", SqlDbType.Int).Value = dovozSO.HCO != null ? dovozSO.HCO.Count : 0;
      cmd.Parameters.Add("@StavId", SqlDbType.Int).Value = dovozSO.Stav;
      cmd.Parameters.Add("@PredchoziStavId", SqlDbType.Int).Value = dovozSO.PredchoziStav;
      cmd.Parameters.Add("@DeklaracePodana", SqlDbType.DateTime).Value = dovozSO.DeklaracePodana.IsSet ? (object)(DateTime)dovozSO.DeklaracePodana : DBNull.Value;
      cmd.Parameters.Add("@Propusteno", SqlDbType.DateTime).Value = new DateTime(1900, 1, 1);
      cmd.Parameters.Add("@Odesilatel", SqlDbType.VarChar).Value = DBNull.Value;
      cmd.Parameters.Add("@Prijemce", SqlDbType.VarChar).Value = DBNull.Value;
      cmd.Parameters.Add("@Xml", SqlDbType.Text).Value = dovozSO.ToXml("root").OuterXml;
      cmd.Parameters.Add("@Poznamka", SqlDbType.VarChar).Value = (object)dovozSO.Poznamka ?? DBNull.Value;
      // Refc through StatH go as NULL, matching the ZV insert.
      cmd.Parameters.Add("@Refc", SqlDbType.VarChar).Value = DBNull.Value;
      cmd.Parameters.Add("@Zastupce", SqlDbType.VarChar).Value = (object)dovozSO.REP01 ?? DBNull.Value;
      cmd.Parameters.Add("@H16N", SqlDbType.VarChar).Value = (object)dovozSO.H16N ?? DBNull.Value;
      cmd.Parameters.Add("@H09", SqlDbType.VarChar).Value = DBNull.Value;
      cmd.Parameters.Add("@CloVS", SqlDbType.VarChar).Value = DBNull.Value;
      cmd.Parameters.Add("@DopravneCR", SqlDbType.Int).Value = DBNull.Value;
      cmd.Parameters.Add("@UcetniIdentifikace", SqlDbType.VarChar).Value = DBNull.Value;
      cmd.Parameters.Add("@StatH", SqlDbType.Int).Value = DBNull.Value;
      try {
        con.Open();
        ExecuteNonQueryWithDiagnostics(cmd);
        dovozSO.Id = (CeleCislo)(int)cmd.Parameters["@Id"].Value;
        dovozSO.Vytvoreno = new DatumCas((DateTime)cmd.Parameters["@Vytvoreno"].Value);
        dovozSO.NaposledyUpraveno = new DatumCas((DateTime)cmd.Parameters["@NaposledyUpraveno"].Value);
      }
      finally {
        con.Close();
      }
    }

    /// <summary>
    /// Inserts a VystupEXS through its own procedure with a shorter parameter list than the CP
    /// insert (no Refc, Zastupce or other CP-only fields), and does not call UpdateRefTable.
    /// </summary>
    public override void VlozVystupEXS(ref VystupEXS vystupEXS) {
      if ( vystupEXS.Id.IsSet ) throw new ApplicationException("Do databáze nelze vložit záznam s již existujícím Id.");
      var con = new SqlConnection(ConnectionString);
      var cmd = new SqlCommand("InsertVystupEXS", con);
      cmd.CommandType = CommandType.StoredProcedure;
      //vrácené hodnoty z InsertVystupEXS
      cmd.Parameters.Add("@Id", SqlDbType.Int).Direction = ParameterDirection.Output;
      cmd.Parameters.Add("@Vytvoreno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
      cmd.Parameters.Add("@NaposledyUpraveno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
      //parametry do InsertVystupEXS
      cmd.Parameters.Add("@VlastnikId", SqlDbType.Int).Value = (int)vystupEXS.VlastnikId;
      cmd.Parameters.Add("@Nazev", SqlDbType.VarChar).Value = (object)vystupEXS.Nazev ?? DBNull.Value;
      cmd.Parameters.Add("@LRN", SqlDbType.VarChar).Value = (object)vystupEXS.H02 ?? DBNull.Value;
      // The item count comes from H43, as in the DovozCP insert.
      cmd.Parameters.Add("@PocetPolozek", SqlDbType.Int).Value = (int)vystupEXS.H43;
      cmd.Parameters.Add("@StavId", SqlDbType.Int).Value = vystupEXS.Stav;
      cmd.Parameters.Add("@PredchoziStavId", SqlDbType.Int).Value = vystupEXS.PredchoziStav;
      cmd.Parameters.Add("@DeklaracePodana", SqlDbType.DateTime).Value = vystupEXS.DeklaracePodana.IsSet ? (object)(DateTime)vystupEXS.DeklaracePodana : DBNull.Value;
      cmd.Parameters.Add("@Propusteno", SqlDbType.DateTime).Value = new DateTime(1900, 1, 1);
      cmd.Parameters.Add("@Odesilatel", SqlDbType.VarChar).Value = (object)vystupEXS.TCR01 ?? DBNull.Value;
      cmd.Parameters.Add("@Prijemce", SqlDbType.VarChar).Value = (object)vystupEXS.TCE01 ?? DBNull.Value;
      cmd.Parameters.Add("@Xml", SqlDbType.Text).Value = vystupEXS.ToXml("root").OuterXml;
      cmd.Parameters.Add("@Poznamka", SqlDbType.VarChar).Value = (object)vystupEXS.Poznamka ?? DBNull.Value;
      try {
        con.Open();
        ExecuteNonQueryWithDiagnostics(cmd);
        vystupEXS.Id = (CeleCislo)(int)cmd.Parameters["@Id"].Value;
        vystupEXS.Vytvoreno = new DatumCas((DateTime)cmd.Parameters["@Vytvoreno"].Value);
        vystupEXS.NaposledyUpraveno = new DatumCas((DateTime)cmd.Parameters["@NaposledyUpraveno"].Value);
      }
      finally {
        con.Close();
      }
    }

    /// <summary>
    /// Inserts a CMR. It sends no LRN, declaration dates or Poznamka, adds EvidencniCislo, and does
    /// not call UpdateRefTable.
    /// </summary>
    public override void VlozCMR(ref CMR cmr) {
      if ( cmr.Id.IsSet ) throw new ApplicationException("Do databáze nelze vložit záznam s již existujícím Id.");
      var con = new SqlConnection(ConnectionString);
      var cmd = new SqlCommand("InsertCMR", con);
      cmd.CommandType = CommandType.StoredProcedure;
      //vrácené hodnoty
      cmd.Parameters.Add("@Id", SqlDbType.Int).Direction = ParameterDirection.Output;
      cmd.Parameters.Add("@Vytvoreno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
      cmd.Parameters.Add("@NaposledyUpraveno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
      //parametry
      cmd.Parameters.Add("@VlastnikId", SqlDbType.Int).Value = (int)cmr.VlastnikId;
      cmd.Parameters.Add("@Nazev", SqlDbType.VarChar).Value = (object)cmr.Nazev ?? DBNull.Value;
      // Integer division by 8 truncates: 16 entries in G give 2, 23 give 2, and fewer than 8 give
      // 0. A null G throws here, before the connection is opened.
      cmd.Parameters.Add("@PocetPolozek", SqlDbType.Int).Value = cmr.G.Count / 8;
      cmd.Parameters.Add("@StavId", SqlDbType.Int).Value = cmr.Stav;
      cmd.Parameters.Add("@PredchoziStavId", SqlDbType.Int).Value = cmr.PredchoziStav;
      // The sender here comes from TE01, not from TCR01 as in the CP and EXS inserts.
      cmd.Parameters.Add("@Odesilatel", SqlDbType.VarChar).Value = (object)cmr.TE01 ?? DBNull.Value;
      cmd.Parameters.Add("@Prijemce", SqlDbType.VarChar).Value = (object)cmr.TCE01 ?? DBNull.Value;
      cmd.Parameters.Add("@Xml", SqlDbType.Text).Value = cmr.ToXml("root").OuterXml;
      cmd.Parameters.Add("@EvidencniCislo", SqlDbType.VarChar).Value = (object)cmr.EvidencniCislo ?? DBNull.Value;
      try {
        con.Open();
        // As in the other inserts, the Id and timestamps are set on the object only if execution
        // succeeds; otherwise the connection is closed and the exception propagates.
        ExecuteNonQueryWithDiagnostics(cmd);
        cmr.Id = (CeleCislo)(int)cmd.Parameters["@Id"].Value;
        cmr.Vytvoreno = new DatumCas((DateTime)cmd.Parameters["@Vytvoreno"].Value);
        cmr.NaposledyUpraveno = new DatumCas((DateTime)cmd.Parameters["@NaposledyUpraveno"].Value);
      }
      finally {
        con.Close();
      }
    }
  }
}

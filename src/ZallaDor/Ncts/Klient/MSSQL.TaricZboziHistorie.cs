/*
 * Reads and writes goods-related records in SQL Server for the MSSQL database class. It saves a
 * TcpPrijate template as XML and stores TARIC descriptions and per-code goods history taken from
 * import and export documents. It also builds a fixed-width text listing from TcpVydane records
 * released in a date range, and turns RefTable references into short text summaries. Most methods
 * open their own SqlConnection and close it in finally. The two history writers instead share one
 * connection from UlozKartaZboziHistorie, which calls UlozZboziHistorie before
 * UlozZboziHistoriePredlozeneDoklady. Lookups first fetch Ids from RefTable and then load full
 * documents with NactiDovozCP or NačtiTcpVydané.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using System.Xml.Serialization;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.Dovoz_ZNH;
using ZallaDor.Ncts.Klient.Zaruky;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient.ETD;
using ZallaDor.Ncts.Klient.ReferenceTables;

namespace ZallaDor.Ncts.Klient
{
  public partial class MSSQL:Databáze
  {
    /// <summary>
    /// Serializes the whole TcpPrijate under a "root" element and passes the XML text with the user
    /// id to the UpdateSablonaTcpPrijate stored procedure. The connection is closed in finally, but
    /// any exception from Open or the procedure still reaches the caller.
    /// </summary>
    public override void UpravŠablonuTcpPřijaté(TcpPrijate TcpP, int uzivatelId)
    {
      SqlConnection SQLConnection=new SqlConnection(ConnectionString);
      SqlCommand SQLCommand=new SqlCommand("UpdateSablonaTcpPrijate", SQLConnection);
      SQLCommand.CommandType=CommandType.StoredProcedure;
      SQLCommand.Parameters.Add("@UzivatelId",SqlDbType.Int).Value=uzivatelId;
      SQLCommand.Parameters.Add("@Xml",SqlDbType.Text).Value=TcpP.ToXml("root").OuterXml;
      try
      {
        SQLConnection.Open();
        ExecuteNonQueryWithDiagnostics(SQLCommand);
      }
      finally
      {
        SQLConnection.Close();
      }
    }
    /// <summary>
    /// Collects Ids of TcpVydane rows whose Propusteno lies in the half-open range from
    /// pocatecniDatum up to but not including koncoveDatum, then hands them to
    /// VytvorL3OzTcpVProOdpisLM. A koncoveDatum at midnight therefore leaves out that day itself.
    /// </summary>
    public override string NactiZpravuTcpVproL3OodpisLM(DateTime pocatecniDatum, DateTime koncoveDatum, Ciselniky cis)
    {
      SqlConnection ADOConnection;
      SeznamŘetězců Podminka=new SeznamŘetězců();
      DataTable TcpVId=new DataTable();
      TcpVId.Columns.Add(new DataColumn("Id",Type.GetType("System.Int32")));
      ADOConnection=new SqlConnection(ConnectionString);
      try
      {
        ADOConnection.Open();
        SqlDataAdapter DataSet=new SqlDataAdapter();
        // Dates are written as yyyy-MM-dd HH:mm:ss and read back with CONVERT style 120, so the
        // comparison does not depend on the culture of the client thread.
        Podminka.Add(String.Format("Propusteno >= CONVERT(DateTime, '{0}', 120)", pocatecniDatum.ToString("yyyy-MM-dd HH:mm:ss")));
        Podminka.Add(String.Format("Propusteno < CONVERT(DateTime, '{0}', 120)", koncoveDatum.ToString("yyyy-MM-dd HH:mm:ss")));
        string SQL="SELECT Id FROM TcpVydane";
        SQL+=" WHERE ";
        SQL+=Podminka.ToString(" AND ");
        DataSet.SelectCommand=new SqlCommand(SQL, ADOConnection);
        DataSet.Fill(TcpVId);
      }
      finally
      {
        // The connection is closed before any document is loaded, so NačtiTcpVydané runs after
        // this block and outside its try.
        ADOConnection.Close();
      }
      return VytvorL3OzTcpVProOdpisLM(TcpVId, cis);
    }

    /// <summary>
    /// Builds one fixed-width line from 15 padded fields with widths 18, 15, 6, 18, 3, 3, 12, 10,
    /// 10, 16, 2, 18, 3, 18 and 8, which gives 160 characters. Padding only lengthens a value, so a
    /// value longer than its width pushes every later column to the right. A null string argument
    /// throws NullReferenceException, which the caller wraps with the MRN and item number.
    /// </summary>
    private string VytvorL30Polozku(String cisloPredchoziEvidence, ZallaDor.Common.CeleCislo polozkaPredchoziEvidence,
      String mernaJednotka, ZallaDor.Common.DesetinneCislo mnozstvi, String sazebniPolozka, ZallaDor.Common.CeleCislo polozkaPredkladaneDeklarace,
      String mrn, ZallaDor.Common.Datum datumPredchoziEvidence)
    {
      // Fixed formatting with a dot separator and no grouping, so 1234.5 becomes "1234.50" under
      // any thread culture; the "0.00" pattern rounds to two decimals before padding to 12.
      System.Globalization.NumberFormatInfo numberFormatInfo = new System.Globalization.NumberFormatInfo();
      numberFormatInfo.NumberDecimalDigits = 2;
      numberFormatInfo.NumberDecimalSeparator = ".";
      numberFormatInfo.NumberGroupSeparator = "";

      return String.Format("{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}{10}{11}{12}{13}{14}",
        "".PadRight(18),
        "".PadRight(15),
        "".PadLeft(6),
        cisloPredchoziEvidence.PadRight(18),
        polozkaPredchoziEvidence.ToString().PadLeft(3),
        mernaJednotka.PadRight(3),
        Convert.ToDecimal((Decimal)mnozstvi).ToString("0.00",numberFormatInfo).PadLeft(12),
        sazebniPolozka.ToString().PadRight(10),
        "".PadLeft(10),
        "".PadLeft(16),
        "".PadLeft(2),
        "".PadLeft(18),
        polozkaPredkladaneDeklarace.ToString().PadLeft(3),
        mrn.PadRight(18),
        datumPredchoziEvidence.ToString("yyyyMMdd"));
    }

    /// <summary>
    /// Loads each TcpVydane by Id and scans every GPA entry of every goods item. An entry qualifies
    /// when GPA01, trimmed, is 740 or 741, or when GPA04 starts with AWB in any letter case. Each
    /// qualifying entry yields one line; after all lines are built, their total count is inserted
    /// into every line.
    /// </summary>
    internal string VytvorL3OzTcpVProOdpisLM(DataTable dtTcpVId, Ciselniky cis)
    {
      StringCollection Radky=new StringCollection();
      foreach (DataRow radkatabulky in dtTcpVId.Rows)
      {
        TcpVydane Tcp= NačtiTcpVydané((int)radkatabulky["Id"], cis);
        foreach (ZallaDor.Ncts.Klient.Tcp.G Zbozi in Tcp.G)
        {
          foreach (ZallaDor.Ncts.Klient.Tcp.GPA Prvek in Zbozi.GPA)
          {
            // GPA01 is trimmed without a null check, so it must be present, while GPA04 may be
            // null and then only the first two tests can match.
            if (Prvek.GPA01.Trim() == "740" ||
                Prvek.GPA01.Trim() == "741" ||
                (Prvek.GPA04 != null && Prvek.GPA04.Trim().ToUpper().StartsWith("AWB")))

            {
              try
              {

                string Polozka = VytvorL30Polozku(Prvek.GPA02, Prvek.QGPA04, Prvek.QGPA03, Prvek.QGPA01,
                    Zbozi.G02, Zbozi.G01, Tcp.H01, Prvek.QGPA02);
                Radky.Add(Polozka);
              }
              catch (Exception e)
              {
                // Rewraps any failure with the document's H01 and the item's G01 so the faulty
                // record can be located; the original exception is kept as the inner exception.
                throw new ApplicationException("Chybné údaje v MRN:"+Tcp.H01+"/položka:"+Zbozi.G01, e);
              }
            }
          }
        }
      }
      string Dokument = "";
      for (int i = 0; i < Radky.Count; i++)
      {
        // Position 134 is the end of the polozkaPredkladaneDeklarace column, so the count lands
        // between it and the MRN column. With 5 lines each one gets "  5" there. Every line is at
        // least 160 characters long, so Insert always has room. Each line, the last included, ends
        // with CRLF, and no matching entries give an empty string.
        Dokument += Radky[i].Insert(134, Radky.Count.ToString().PadLeft(3));
        Dokument += "\r\n";
      }
      return Dokument;
      
    }

    /// <summary>
    /// Does nothing when the code or the description is null or empty. A description longer than
    /// 280 characters is cut to its first 279, so a 300-character text is stored as 279 characters.
    /// </summary>
    public override void UlozTaricPopis(string taricKod, string popis)
    {
      if (taricKod != null && taricKod.Length > 0 && popis != null && popis.Length > 0)
      {
        if (popis.Length > 280)
          popis = popis.Substring(0, 279);
        SqlConnection SQLConnection=new SqlConnection(ConnectionString);
        SqlCommand SQLCommand=new SqlCommand("InsertTaricPopisHistorie", SQLConnection);
        SQLCommand.CommandType=CommandType.StoredProcedure;
        SQLCommand.Parameters.Add("@TaricKod",SqlDbType.NChar).Value=taricKod;
        SQLCommand.Parameters.Add("@Popis",SqlDbType.NVarChar).Value=popis;
        try
        {
          SQLConnection.Open();
          ExecuteNonQueryWithDiagnostics(SQLCommand);
        }
        finally
        {
          SQLConnection.Close();
        }
      }
    }
    /// <summary>
    /// Picks the goods list by the document's runtime type, and any other type is ignored. DovozCP
    /// and VyvozData build the code by joining GZB01 and GZB02 when each is non-empty, so "1234"
    /// and "56" give "123456". TcpVydane uses G02 and DovozZNH uses GZB01. The overload then skips
    /// items whose code or G04 is empty.
    /// </summary>
    public void UlozTaricPopis(object doklad)
    {
      if (doklad is DovozCP)
      {
        foreach (ZallaDor.Ncts.Klient.Dovoz_CP.G Zbozi in ((DovozCP)doklad).G)
        {
          string kod = "";
          if (Zbozi.GZB01 != null && Zbozi.GZB01.Length > 0)
            kod += Zbozi.GZB01;
          if (Zbozi.GZB02 != null && Zbozi.GZB02.Length > 0)
            kod += Zbozi.GZB02;
          UlozTaricPopis(kod, Zbozi.G04);
        }
      }
      else if (doklad is VyvozData)
      {
        foreach (ZallaDor.Ncts.Klient.Vyvoz.G Zbozi in ((VyvozData)doklad).G)
        {
          string kod = "";
          if (Zbozi.GZB01 != null && Zbozi.GZB01.Length > 0)
            kod += Zbozi.GZB01;
          if (Zbozi.GZB02 != null && Zbozi.GZB02.Length > 0)
            kod += Zbozi.GZB02;
          UlozTaricPopis(kod, Zbozi.G04);
        }
      }
      else if (doklad is TcpVydane)
      {
        foreach (ZallaDor.Ncts.Klient.Tcp.G Zbozi in ((TcpVydane)doklad).G)
        {
          UlozTaricPopis(Zbozi.G02, Zbozi.G04);
        }
      }
      else if (doklad is DovozZNH)
      {
        foreach (ZallaDor.Ncts.Klient.Dovoz_ZNH.G Zbozi in ((DovozZNH)doklad).G)
        {
          UlozTaricPopis(Zbozi.GZB01, Zbozi.G04);
        }
      }
    }
    /// <summary>
    /// Runs SelectTaricPopisHistorie, passing null filters as empty strings. Because
    /// MissingSchemaAction is Error, Fill throws if the procedure returns any column other than
    /// TaricKod and Popis.
    /// </summary>
    public override DataTable NactiHistorieTaricKodPopis(string kod, string popis)
    {
      DataTable Tab=new DataTable();
      Tab.Columns.Add(new DataColumn("TaricKod",Type.GetType("System.String")));
      Tab.Columns.Add(new DataColumn("Popis",Type.GetType("System.String")));
      SqlConnection Connection=new SqlConnection(ConnectionString);
      try
      {
        Connection.Open();
        SqlDataAdapter DataSet=new SqlDataAdapter();
        DataSet.MissingSchemaAction=MissingSchemaAction.Error;
        DataSet.SelectCommand=new SqlCommand("exec SelectTaricPopisHistorie @TaricKod, @Popis", Connection);
        DataSet.SelectCommand.Parameters.Add("@TaricKod",SqlDbType.NVarChar).Value=(kod==null?"":kod);
        DataSet.SelectCommand.Parameters.Add("@Popis",SqlDbType.NVarChar).Value=(popis==null?"":popis);
        DataSet.Fill(Tab);
      }
      finally
      {
        Connection.Close();
      }
      return Tab;
    }

    /// <summary>
    /// Opens one connection shared by both history writers, codes first and presented documents
    /// second. Every exception is swallowed, so a history failure never reaches the caller. No
    /// transaction is used, so rows written before a failure stay in the database.
    /// </summary>
    public void UlozKartaZboziHistorie(object doklad)
    {
      try
      {
        using (SqlConnection Connection = new SqlConnection(ConnectionString))
        {
          Connection.Open();
          UlozZboziHistorie(doklad, Connection);
          UlozZboziHistoriePredlozeneDoklady(doklad, Connection);
        }
      }
      catch
      { }
    }
    /// <summary>
    /// Handles only DovozCP and VyvozData, and returns without writing when PredchoziStav as int is
    /// above 1. The last three arguments are the V_T, V_V and V_D flags: import writes 0,0,1 and
    /// export writes 0,1,0. Missing additional codes become a single space. Export has no fourth
    /// national code, so it stores an empty string. When two items share a code, the later item's
    /// row replaces the earlier one.
    /// </summary>
    public void UlozZboziHistorie(object doklad, SqlConnection connection)
    {
      if (doklad is DovozCP)
      {
        DovozCP Doklad = doklad as DovozCP;
        if ((int)Doklad.PredchoziStav > 1)
          return;
        foreach (ZallaDor.Ncts.Klient.Dovoz_CP.G Zbozi in Doklad.G)
        {
          string kod = "";
          if (Zbozi.GZB01 != null && Zbozi.GZB01.Length > 0)
            kod += Zbozi.GZB01;
          if (Zbozi.GZB02 != null && Zbozi.GZB02.Length > 0)
            kod += Zbozi.GZB02;

          string eu1 = Zbozi.GZB03==null? " ": Zbozi.GZB03;
          string eu2 = Zbozi.GZB04==null? " ": Zbozi.GZB04;
          string nat1 = Zbozi.GZB05==null? " ": Zbozi.GZB05;
          string nat2 = Zbozi.GZB06==null? " ": Zbozi.GZB06;
          string nat3 = Zbozi.GZB07==null? " ": Zbozi.GZB07;
          string nat4 = Zbozi.GZB08==null? " ": Zbozi.GZB08;
          UlozZboziHistorie(kod, eu1, eu2, nat1, nat2, nat3, nat4, "0", "0", "1", connection);
        }
      }
      else if (doklad is VyvozData)
      {
        VyvozData Doklad = (VyvozData)doklad;
        if ((int)Doklad.PredchoziStav > 1)
          return;
        foreach (ZallaDor.Ncts.Klient.Vyvoz.G Zbozi in Doklad.G)
        {
          string kod = "";
          if (Zbozi.GZB01 != null && Zbozi.GZB01.Length > 0)
            kod += Zbozi.GZB01;
          if (Zbozi.GZB02 != null && Zbozi.GZB02.Length > 0)
            kod += Zbozi.GZB02;
          string eu1 = Zbozi.GZB03==null? " ": Zbozi.GZB03;
          string eu2 = Zbozi.GZB04==null? " ": Zbozi.GZB04;
          string nat1 = Zbozi.GZB05==null? " ": Zbozi.GZB05;
          string nat2 = Zbozi.GZB06==null? " ": Zbozi.GZB06;
          string nat3 = Zbozi.GZB07==null? " ": Zbozi.GZB07;
          string nat4 = string.Empty;
          UlozZboziHistorie(kod, eu1, eu2, nat1, nat2, nat3, nat4, "0", "1", "0",connection);
        }
      } 
    }
    /// <summary>
    /// Replaces the row keyed by HsKod and the three flags by deleting and then inserting, so at
    /// most one row per key results from these calls. The callers never pass null: kod starts as an
    /// empty string and absent codes are replaced beforehand.
    /// </summary>
    private void UlozZboziHistorie(string hsKod, string prvniEuPridavnyKod, string druhyEuPridavnyKod, string prvniNarodniPridavnyKod, 
      string druhyNarodniPridavnyKod, string tretiNarodniPridavnyKod, string dalsiNarodniPridavnyKod, string v_T, string v_V, string v_D, SqlConnection connection)
    {
      SqlCommand command = new SqlCommand("Delete From ucsZboziHistorie Where HsKod=@HsKod and V_T=@V_T and V_V=@V_V and V_D=@V_D", connection);
      command.Parameters.Add("@HsKod", SqlDbType.NVarChar).Value = hsKod;
      command.Parameters.Add("@V_T", SqlDbType.NVarChar).Value = v_T;
      command.Parameters.Add("@V_V", SqlDbType.NVarChar).Value = v_V;
      command.Parameters.Add("@V_D", SqlDbType.NVarChar).Value = v_D;
      ExecuteNonQueryWithDiagnostics(command);
      command = new SqlCommand("INSERT INTO ucsZboziHistorie (HsKod, PrvniEuPridavnyKod, DruhyEuPridavnyKod, PrvniNarodniPridavnyKod, DruhyNarodniPridavnyKod, TretiNarodniPridavnyKod, DalsiNarodniPridavnyKod, V_T, V_V, V_D)" +
        " VALUES (@HsKod, @PrvniEuPridavnyKod, @DruhyEuPridavnyKod, @PrvniNarodniPridavnyKod, @DruhyNarodniPridavnyKod, @TretiNarodniPridavnyKod, @DalsiNarodniPridavnyKod, @V_T, @V_V, @V_D)", connection);
      command.Parameters.Add("@HsKod", SqlDbType.NVarChar).Value = hsKod;
      command.Parameters.Add("@PrvniEuPridavnyKod", SqlDbType.NVarChar).Value = prvniEuPridavnyKod;
      command.Parameters.Add("@DruhyEuPridavnyKod", SqlDbType.NVarChar).Value = druhyEuPridavnyKod;
      command.Parameters.Add("@PrvniNarodniPridavnyKod", SqlDbType.NVarChar).Value = prvniNarodniPridavnyKod;
      command.Parameters.Add("@DruhyNarodniPridavnyKod", SqlDbType.NVarChar).Value = druhyNarodniPridavnyKod;
      command.Parameters.Add("@TretiNarodniPridavnyKod", SqlDbType.NVarChar).Value = tretiNarodniPridavnyKod;
      command.Parameters.Add("@DalsiNarodniPridavnyKod", SqlDbType.NVarChar).Value = dalsiNarodniPridavnyKod;
      command.Parameters.Add("@V_T", SqlDbType.NVarChar).Value = v_T;
      command.Parameters.Add("@V_V", SqlDbType.NVarChar).Value = v_V;
      command.Parameters.Add("@V_D", SqlDbType.NVarChar).Value = v_D;
      ExecuteNonQueryWithDiagnostics(command);
    }
    /// <summary>
    /// Skips documents whose PredchoziStav as int is above 1, as UlozZboziHistorie does. For each
    /// goods code it first deletes all category 0 rows for that code and flags, then inserts each
    /// presented document whose GPD01 is not found in
    /// Constants.PredlozeneDokladyNotSavedToHistorieZbozi. When two items share a code, the second
    /// delete removes the first item's rows, so only the last item's documents remain.
    /// </summary>
    public void UlozZboziHistoriePredlozeneDoklady(object doklad, SqlConnection connection)
    {
      if (doklad is DovozCP)
      {
        DovozCP Doklad = doklad as DovozCP;
        if ((int)Doklad.PredchoziStav > 1)
          return;
        foreach (ZallaDor.Ncts.Klient.Dovoz_CP.G Zbozi in Doklad.G)
        {
          string kod = string.Empty;
          if (Zbozi.GZB01 != null && Zbozi.GZB01.Length > 0)
            kod += Zbozi.GZB01;
          if (Zbozi.GZB02 != null && Zbozi.GZB02.Length > 0)
            kod += Zbozi.GZB02;
          SmazZboziHistoriePredlozeneDoklady(kod, 0, "0", "0", "1", connection);
          foreach (ZallaDor.Ncts.Klient.Dovoz_CP.GPD Doklady in Zbozi.GPD)
          {
            if (Constants.PredlozeneDokladyNotSavedToHistorieZbozi.IndexOf(Doklady.GPD01) == -1)
            {
              string druh = Doklady.GPD01;
              string oznaceni = Doklady.GPD02;
              PridejZboziHistoriePredlozeneDoklady(kod, druh, oznaceni, 0, "0", "0", "1", connection);
            }
          }
        }
      }
      else if (doklad is VyvozData)
      {
        VyvozData Doklad = (VyvozData)doklad;
        if ((int)Doklad.PredchoziStav > 1)
          return;
        foreach (ZallaDor.Ncts.Klient.Vyvoz.G Zbozi in Doklad.G)
        {
          string kod = string.Empty;
          if (Zbozi.GZB01 != null && Zbozi.GZB01.Length > 0)
            kod += Zbozi.GZB01;
          if (Zbozi.GZB02 != null && Zbozi.GZB02.Length > 0)
            kod += Zbozi.GZB02;
          SmazZboziHistoriePredlozeneDoklady(kod, 0, "0", "1", "0", connection);
          foreach (ZallaDor.Ncts.Klient.Vyvoz.GPD Doklady in Zbozi.GPD)
          {
            if (Constants.PredlozeneDokladyNotSavedToHistorieZbozi.IndexOf(Doklady.GPD01) == -1)
            {
              string druh = Doklady.GPD01;
              string oznaceni = Doklady.GPD02;
              PridejZboziHistoriePredlozeneDoklady(kod, druh, oznaceni, 0, "0", "1", "0", connection);
            }
          }
        }
      }
    }
    /// <summary>
    /// Deletes by code, category and flags, with a null code treated as an empty string; in this
    /// file the category passed is always 0.
    /// </summary>
    private void SmazZboziHistoriePredlozeneDoklady(string hsKod, int kategorie, string v_T, string v_V, string v_D, SqlConnection connection)
    {
      SqlCommand command = new SqlCommand("Delete From ucsZboziHistoriePredlozeneDoklady Where HsKod=@HsKod and Kategorie=@Kategorie and V_T=@V_T and V_V=@V_V and V_D=@V_D", connection);
      command.Parameters.Add("@HsKod", SqlDbType.NVarChar).Value = (hsKod == null ? "" : hsKod);
      command.Parameters.Add("@Kategorie", SqlDbType.Int).Value = kategorie;
      command.Parameters.Add("@V_T", SqlDbType.NVarChar).Value = v_T;
      command.Parameters.Add("@V_V", SqlDbType.NVarChar).Value = v_V;
      command.Parameters.Add("@V_D", SqlDbType.NVarChar).Value = v_D;
      ExecuteNonQueryWithDiagnostics(command);
    }
    /// <summary>
    /// Inserts one presented document row, with a null code, kind or label stored as an empty
    /// string.
    /// </summary>
    private void PridejZboziHistoriePredlozeneDoklady(string hsKod, string druh, string oznaceni, int kategorie, string v_T, string v_V, string v_D, SqlConnection connection)
    {
      SqlCommand command = new SqlCommand("INSERT INTO ucsZboziHistoriePredlozeneDoklady (HsKod, Druh, Oznaceni, Kategorie, V_T, V_V, V_D)" +
        " VALUES (@HsKod, @Druh, @Oznaceni, @Kategorie, @V_T, @V_V, @V_D)", connection);
      command.Parameters.Add("@HsKod", SqlDbType.NVarChar).Value = (hsKod == null ? "" : hsKod);
      command.Parameters.Add("@Druh", SqlDbType.NVarChar).Value = (druh == null ? "" : druh);
      command.Parameters.Add("@Oznaceni", SqlDbType.NVarChar).Value = (oznaceni == null ? "" : oznaceni);
      command.Parameters.Add("@Kategorie", SqlDbType.Int).Value = kategorie;
      command.Parameters.Add("@V_T", SqlDbType.NVarChar).Value = v_T;
      command.Parameters.Add("@V_V", SqlDbType.NVarChar).Value = v_V;
      command.Parameters.Add("@V_D", SqlDbType.NVarChar).Value = v_D;
      ExecuteNonQueryWithDiagnostics(command);
    }
    /// <summary>
    /// Runs the caller's SQL text unchanged, so the caller must escape any values it puts into it.
    /// The result must hold only the Int32 Id column, because MissingSchemaAction.Error makes Fill
    /// throw on any extra column.
    /// </summary>
    public override DataTable NactiSeznamId(string SQL)
    {
      DataTable Dt=new DataTable();
      Dt.Columns.Add(new DataColumn("Id",Type.GetType("System.Int32")));
      SqlConnection ADOConnection=new SqlConnection(ConnectionString);
      try
      {
        ADOConnection.Open();
        SqlDataAdapter DataSet=new SqlDataAdapter();
        DataSet.MissingSchemaAction=MissingSchemaAction.Error;
        DataSet.SelectCommand=new SqlCommand(SQL, ADOConnection);
        DataSet.Fill(Dt);
      }
      finally
      {
        ADOConnection.Close();
      }

      return Dt;
    }

    /// <summary>
    /// Passes null for the code lists, so the full overload loads them only when a matching record
    /// exists.
    /// </summary>
    public override string GetDovozSDNEv(string refc, bool getDate = false)
    {
      return GetDovozSDNEv(refc, getDate, null);
    }

    /// <summary>
    /// Looks up the reference in RefTable first with TypReference 101, loaded as DovozCP, and only
    /// if nothing is found with TypReference 102, loaded as TcpVydane. Only the first matching Id
    /// is used. The result is the document's H01, and with getDate it adds the Podano and
    /// Propusteno dates. Nothing found gives an empty string.
    /// </summary>
    public override string GetDovozSDNEv(string refc, bool getDate, Ciselniky cis)
    {
      string names="";
      // Single quotes are doubled because the reference is placed directly inside the SQL literal
      // passed to NactiSeznamId; a reference a'b becomes 'a''b'.
      string reference=(refc==null?"":refc).Replace("'", "''");
      DataTable ID=NactiSeznamId("Select Id From RefTable Where (Reference='"+reference+"')and(TypReference=101)");
      if(ID.Rows.Count>0)
      {
        if (cis == null)
          cis = NačtiČíselníky();
        DovozCP CP=NactiDovozCP((int)ID.Rows[0][0], cis);
        names=CP.H01;
        if(getDate)
        {
          // DovozCP dates use the default ToString of their type, while the TcpVydane branch below
          // formats them explicitly as dd.MM.yyyy.
          if(CP.QPOD01.IsSet)
            names+=" Podano:"+CP.QPOD01.ToString();
          if(CP.QPRO01.IsSet)
            names+=" Propusteno:"+CP.QPRO01.ToString();
        }
      }
      else
      {
        ID=NactiSeznamId("Select Id From RefTable Where (Reference='"+reference+"')and(TypReference=102)");
        if(ID.Rows.Count>0)
        {
          if (cis == null)
            cis = NačtiČíselníky();
          TcpVydane Tcp=NačtiTcpVydané((int)ID.Rows[0][0], cis);
          names=Tcp.H01;
          if(getDate)
          {
            if(Tcp.QPOD01.IsSet)
              names+=" Podano:"+Tcp.QPOD01.ToString("dd.MM.yyyy");
            if(Tcp.H36.IsSet)
              names+=" Propusteno:"+Tcp.H36.ToString("dd.MM.yyyy");
          }
        }
      }
      return names;
    }
    /// <summary>
    /// Lists every document that refers to the given MRN and item number cpol. RefTable rows with
    /// TypDokladu 6 are loaded as DovozCP, then rows with TypDokladu 0 as TcpVydane. Each entry
    /// reads H01/PC0, then "-date" when the release date is set, then a space and, only when the
    /// item has exactly one GPA entry, the amount followed by ",- ". Entries are separated by
    /// semicolons. Any exception is logged, and the text built so far is returned.
    /// </summary>
    public override string GetDokladNEv(string mrn, int cpol)
    {
      Ciselniky cis = NačtiČíselníky();
      string names = "";
      DataTable ID = new DataTable();
      ID.Columns.Add(new DataColumn("Id", Type.GetType("System.Int32")));
      ID.Columns.Add(new DataColumn("PC0", Type.GetType("System.Int32")));
      ID.Columns.Add(new DataColumn("PC1", Type.GetType("System.Int32")));
      string Sql = "";
      SqlConnection ADOConnection = new SqlConnection(ConnectionString);
      try
      {
        try
        {

          Sql = "Select Id,PC0,PC1 From RefTable Where (TypDokladu=6)and(Reference=@Reference)and(TypReference=1)and(pc2=" + cpol.ToString() + ")";
          ADOConnection.Open();
          SqlDataAdapter DataSet = new SqlDataAdapter();
          DataSet.MissingSchemaAction = MissingSchemaAction.Error;
          DataSet.SelectCommand = new SqlCommand(Sql, ADOConnection);
          DataSet.SelectCommand.Parameters.Add("@Reference", SqlDbType.NVarChar).Value = (mrn == null ? "" : mrn);
          DataSet.Fill(ID);
        }
        finally
        {
          ADOConnection.Close();
        }
        foreach (DataRow dr in ID.Rows)
        {
          DovozCP CP = NactiDovozCP((int)dr[0], cis);
          CeleCislo G38 = new CeleCislo();
          int n = 0;
          try
          {
            // PC0 is a 1-based item position. An out-of-range position or an item of another type
            // throws here, is ignored, and leaves n at 0 and G38 unset, so only the reference and
            // date are written.
            n = (CP.G[(int)dr[1] - 1] as ZallaDor.Ncts.Klient.Dovoz_CP.G).GPA.Count;
            G38 = (CP.G[(int)dr[1] - 1] as ZallaDor.Ncts.Klient.Dovoz_CP.G).G38;
          }
          catch (Exception) { }
          names = names + (names.Length > 0 ? ";" : "") + CP.H01 + "/" + dr[1] + (CP.QPRO01.IsSet ? "-" + CP.QPRO01.ToString("d. M. yyyy") : "") + " " + (G38.IsSet && n == 1 ? G38.ToString() + ",- " : "");
        }
        // Clears the rows but keeps the columns, so the TCP query can reuse the table; PC1 stays
        // DBNull because this query does not select it.
        ID.Rows.Clear();
        try
        {
          Sql = "Select Id,PC0 From RefTable Where (TypDokladu=0)and(Reference=@Reference)and(TypReference=1)and(pc2=" + cpol.ToString() + ")";
          // The connection closed after the first query is opened again here; without the earlier
          // Close, Open would throw on a connection that is already open.
          ADOConnection.Open();
          SqlDataAdapter DataSet = new SqlDataAdapter();
          DataSet.MissingSchemaAction = MissingSchemaAction.Error;
          DataSet.SelectCommand = new SqlCommand(Sql, ADOConnection);
          DataSet.SelectCommand.Parameters.Add("@Reference", SqlDbType.NVarChar).Value = (mrn == null ? "" : mrn);
          DataSet.Fill(ID);
        }
        finally
        {
          ADOConnection.Close();
        }
        foreach (DataRow dr in ID.Rows)
        {
          TcpVydane Tcp = NačtiTcpVydané((int)dr[0], cis);
          VelkeCislo Hmota = new VelkeCislo();
          int n = 0;
          try
          {
            n = (Tcp.G[(int)dr[1] - 1] as ZallaDor.Ncts.Klient.Tcp.G).GPA.Count;
            // The TCP branch reports the G18N quantity in place of G38, under the same
            // exactly-one-GPA rule.
            Hmota = (Tcp.G[(int)dr[1] - 1] as ZallaDor.Ncts.Klient.Tcp.G).G18N;
          }
          catch (Exception) { }
          names = names + (names.Length > 0 ? ";" : "") + Tcp.H01 + "/" + dr[1] + (Tcp.H36.IsSet ? "-" + Tcp.H36.ToString("d. M. yyyy") : "") + " " + (Hmota.IsSet && n == 1 ? Hmota.ToString() + ",- " : "");
        }
      }
      catch (Exception e)
      {
        Log.Write("GetDokladNEv: " + e.ToString());
      }
      return names;
    }
    /// <summary>
    /// Finds other active RefTable rows of TypReference 103 whose Reference equals G44, leaving out
    /// the row with Id mimoId. MRN and Nazev come from DovozSD through a left join, so a missing
    /// DovozSD row yields empty text. Each match is written as MRN;Nazev;PC0 followed by
    /// &lt;br/&gt;, and no match gives an empty string.
    /// </summary>
    public override string NajdiDovozSDG44(string G44, CeleCislo mimoId)
    {
      DataTable TabSDzG44=new DataTable();
      TabSDzG44.Columns.Add("Id",Type.GetType("System.Int32"));
      TabSDzG44.Columns.Add("MRN",Type.GetType("System.String"));
      TabSDzG44.Columns.Add("Nazev",Type.GetType("System.String"));
      TabSDzG44.Columns.Add("PC0",Type.GetType("System.Int32"));
      string Sql= "Select RefTable.Id,MRN,Nazev,PC0 From RefTable Left Join DovozSD On RefTable.Id=DovozSD.Id  Where (RefTable.Id<>"
                + mimoId.ToString() + ")and(TypReference=103)and(Reference=@Reference)and(Aktivni=1)";
      SqlConnection ADOConnection=new SqlConnection(ConnectionString);
      try
      {
        ADOConnection.Open();
        SqlDataAdapter DataSet=new SqlDataAdapter();
        DataSet.MissingSchemaAction=MissingSchemaAction.Error;
        DataSet.SelectCommand=new SqlCommand(Sql, ADOConnection);
        DataSet.SelectCommand.Parameters.Add("@Reference",SqlDbType.NVarChar).Value=(G44==null?"":G44);
        DataSet.Fill(TabSDzG44);
      }
      finally
      {
        ADOConnection.Close();
      }
      string res="";
      foreach(DataRow dr in TabSDzG44.Rows)
      {
        res=res+dr["MRN"].ToString()+";"+dr["Nazev"].ToString()+";"+dr["PC0"].ToString()+"<br/>";
      }
      return res;
    }
    /// <summary>
    /// Only returns the INSERT statement text and does not run it. Values are placed into the text
    /// directly: a null reference becomes an empty literal, quotes in it are doubled, and the PC0,
    /// PC1 and PC2 columns are 0 unless given.
    /// </summary>
    private string InsertInToRefTableSQL(int typReference, int typDokladu, long id, string reference, int pc0 = 0, int pc1 = 0, int pc2 = 0)
    {
      if (reference == null)
        reference = "";
      return string.Format("INSERT INTO RefTable (TypReference,TypDokladu,[Id],Reference,PC0,PC1,PC2) Values({0},{1},{2},'{3}',{4},{5},{6})", 
          typReference.ToString(), typDokladu.ToString(), id.ToString(), reference.Replace("'", "''"), pc0.ToString(), pc1.ToString(), pc2.ToString());
    }
  }
}

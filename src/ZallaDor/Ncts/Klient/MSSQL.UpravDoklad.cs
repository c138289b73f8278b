/*
 * Writes changes to an already stored customs document back to SQL Server, using one stored
 * procedure per document kind. UpravDoklad switches on TypDokladu and casts the untyped doklad to
 * the matching class. It rejects a document whose Id is unset, then copies summary fields, plus
 * the whole document serialized by ToXml("root"), into procedure parameters and runs them through
 * ExecuteNonQueryWithDiagnostics. The new NaposledyUpraveno timestamp comes back in an output
 * parameter and is written onto the document. UpravDovozSVP does the same for DovozSVP alone, and
 * two branches add a second step after the update: UlozTaricPopis for released ZNH documents and
 * UpravObdobi for ZD documents.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.ETD;
using ZallaDor.Ncts.Klient.Dovoz_SVP;
using ZallaDor.Ncts.Klient.Dovoz_ZNH;
using ZallaDor.Ncts.Klient.Dovoz_ZD;
using ZallaDor.Ncts.Klient.Manifest;

namespace ZallaDor.Ncts.Klient
{
  public partial class MSSQL : Databáze
  {
    #region Úprava záznamu v databázi

    /// <summary>
    /// Upraví doklad v databázi
    /// </summary>
    /// <param name="doklad">Doklad, který hodláme v databázi upravit.</param>
    /// <param name="typDokladu">Typ dokladu.</param>
    public override UpravaVysledek UpravDoklad(ref Object doklad, TypDokladu typDokladu)
    {
      // Each branch builds its own command on this one connection. The connection is opened only
      // inside the try block just before execution and closed in finally, so a throw while
      // parameters are built (a bad cast or an unset Id) leaves it unopened.
      SqlConnection conn = new SqlConnection(ConnectionString);
      SqlCommand command;

      // Dispatch depends only on typDokladu, not on the runtime type of doklad. A mismatch makes
      // the cast below throw InvalidCastException, and types without a branch here fall through to
      // the final else.
      if (typDokladu == TypDokladu.ETD)
      {
        ETD.ETD etd = (ETD.ETD)doklad;

        // The Id check runs before any command is built, so a document without an Id never reaches
        // the database; the Id is the key passed to the procedure as @Id.
        if (etd.Id.IsSet == false)
        {
          throw new ApplicationException("Nelze upravit v databázi záznam, který nemá specifikováno Id.");
        }

        // Outbound ETD uses UpdateETDO and always sends MRN as NULL, whereas the arrival branch
        // passes H01.
        command = new SqlCommand("UpdateETDO", conn);
        command.CommandType = CommandType.StoredProcedure;
        command.Parameters.Add("@Id", SqlDbType.Int).Value = (Int32)etd.Id;
        // Output only: the procedure fills this parameter, and its value is read back onto the
        // document after execution.
        command.Parameters.Add("@NaposledyUpraveno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
        command.Parameters.Add("@VlastnikId", SqlDbType.Int).Value = (Int32)etd.VlastnikId;
        command.Parameters.Add("@MRN", SqlDbType.VarChar).Value = DBNull.Value;
        // The pattern (x == null) ? DBNull.Value : (Object)x turns a null string into SQL NULL,
        // and the Object cast gives both arms a common type. An empty string is sent as an empty
        // string, not as NULL.
        command.Parameters.Add("@Nazev", SqlDbType.VarChar).Value = (etd.Nazev == null) ? DBNull.Value : (Object)etd.Nazev;
        command.Parameters.Add("@LRN", SqlDbType.VarChar).Value = (etd.H02 == null) ? DBNull.Value : (Object)etd.H02;
        // The item count is the size of the G collection, so a document with no G entries stores
        // 0.
        command.Parameters.Add("@PocetPolozek", SqlDbType.Int).Value = etd.G.Count;
        command.Parameters.Add("@StavId", SqlDbType.Int).Value = etd.Stav;
        // Both the current and the previous state are written, so the row keeps the state pair
        // held by the object at the time of the update.
        command.Parameters.Add("@PredchoziStavId", SqlDbType.Int).Value = etd.PredchoziStav;
        command.Parameters.Add("@Odesilatel", SqlDbType.VarChar).Value = (etd.REP01N == null) ? DBNull.Value : (Object)etd.REP01N;
        command.Parameters.Add("@Prijemce", SqlDbType.VarChar).Value = (etd.TCE01 == null) ? DBNull.Value : (Object)etd.TCE01;
        // The DatumCas value is sent as a DateTime only when IsSet is true; otherwise the column
        // receives NULL.
        command.Parameters.Add("@DeklaracePodana", SqlDbType.DateTime).Value = (etd.DeklaracePodana.IsSet ? (Object)(DateTime)etd.DeklaracePodana : DBNull.Value);
        // The whole document is serialized again on every update and stored as XML next to the
        // extracted columns, so both come from the same object state.
        command.Parameters.Add("@Xml", SqlDbType.Text).Value = etd.ToXml("root").OuterXml;
        command.Parameters.Add("@Poznamka", SqlDbType.VarChar).Value = (etd.Poznamka == null) ? DBNull.Value : (Object)etd.Poznamka;
        command.Parameters.Add("@Refc", SqlDbType.VarChar).Value = (etd.H06 == null) ? DBNull.Value : (Object)etd.H06;
        // In this branch Propusteno is always the fixed date 1900-01-01, not a value taken from
        // the document.
        command.Parameters.Add("@Propusteno", SqlDbType.DateTime).Value = new DateTime(1900, 1, 1);
        
        try
        {
          conn.Open();
          // If execution throws, the exception reaches the caller after finally closes the
          // connection, and the document's NaposledyUpraveno is left unchanged.
          ExecuteNonQueryWithDiagnostics(command);
        }
        catch
        {
          throw;
        }
        finally
        {
          conn.Close();
        }        

        // Parameter values stay on the command after the connection closes, so the output can
        // still be read here. The direct (DateTime) cast throws if the procedure left the
        // parameter as DBNull.
        etd.NaposledyUpraveno = new DatumCas((DateTime)command.Parameters["@NaposledyUpraveno"].Value);

        // UpravaVysledek is a struct that is assigned field by field without new, so both Id and
        // NaposledyUpraveno must be set before it can be returned.
        UpravaVysledek vysledek;

        vysledek.Id = (Int32)etd.Id;
        vysledek.NaposledyUpraveno = etd.NaposledyUpraveno;

        return vysledek;
      }
      else if (typDokladu == TypDokladu.ETDPrijezdova)
      {
        ETD.ETD etd = (ETD.ETD)doklad;

        if (etd.Id.IsSet == false)
        {
          throw new ApplicationException("Nelze upravit v databázi záznam, který nemá specifikováno Id.");
        }

        // Arrival ETD uses UpdateETDU and passes H01 as MRN; apart from that and the procedure
        // name, its parameters match the outbound branch.
        command = new SqlCommand("UpdateETDU", conn);
        command.CommandType = CommandType.StoredProcedure;
        command.Parameters.Add("@Id", SqlDbType.Int).Value = (Int32)etd.Id;
        command.Parameters.Add("@NaposledyUpraveno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
        command.Parameters.Add("@VlastnikId", SqlDbType.Int).Value = (Int32)etd.VlastnikId;
        command.Parameters.Add("@MRN", SqlDbType.VarChar).Value = (etd.H01 == null) ? DBNull.Value : (Object)etd.H01;
        command.Parameters.Add("@Nazev", SqlDbType.VarChar).Value = (etd.Nazev == null) ? DBNull.Value : (Object)etd.Nazev;
        command.Parameters.Add("@LRN", SqlDbType.VarChar).Value = (etd.H02 == null) ? DBNull.Value : (Object)etd.H02;
        command.Parameters.Add("@PocetPolozek", SqlDbType.Int).Value = etd.G.Count;
        command.Parameters.Add("@StavId", SqlDbType.Int).Value = etd.Stav;
        command.Parameters.Add("@PredchoziStavId", SqlDbType.Int).Value = etd.PredchoziStav;
        command.Parameters.Add("@Odesilatel", SqlDbType.VarChar).Value = (etd.REP01N == null) ? DBNull.Value : (Object)etd.REP01N;
        command.Parameters.Add("@Prijemce", SqlDbType.VarChar).Value = (etd.TCE01 == null) ? DBNull.Value : (Object)etd.TCE01;
        command.Parameters.Add("@DeklaracePodana", SqlDbType.DateTime).Value = (etd.DeklaracePodana.IsSet ? (Object)(DateTime)etd.DeklaracePodana : DBNull.Value);
        command.Parameters.Add("@Xml", SqlDbType.Text).Value = etd.ToXml("root").OuterXml;
        command.Parameters.Add("@Poznamka", SqlDbType.VarChar).Value = (etd.Poznamka == null) ? DBNull.Value : (Object)etd.Poznamka;
        command.Parameters.Add("@Refc", SqlDbType.VarChar).Value = (etd.H06 == null) ? DBNull.Value : (Object)etd.H06;
        command.Parameters.Add("@Propusteno", SqlDbType.DateTime).Value = new DateTime(1900, 1, 1);

        try
        {
          conn.Open();
          ExecuteNonQueryWithDiagnostics(command);
        }
        catch
        {
          throw;
        }
        finally
        {
          conn.Close();
        }

        etd.NaposledyUpraveno = new DatumCas((DateTime)command.Parameters["@NaposledyUpraveno"].Value);

        UpravaVysledek vysledek;

        vysledek.Id = (Int32)etd.Id;
        vysledek.NaposledyUpraveno = etd.NaposledyUpraveno;

        return vysledek;
      }
      else if (typDokladu == TypDokladu.Manifest)
      {
        Manifest.Manifest eManifest = (Manifest.Manifest)doklad;

        if (eManifest.Id.IsSet == false)
        {
          throw new ApplicationException("Nelze upravit v databázi záznam, který nemá specifikováno Id.");
        }

        // Manifest maps its own fields: POZ01 as LRN, MH01 as MRN, the item count from MI and MH02
        // as the declaration date. It sends no Odesilatel or Prijemce, and Refc is always NULL.
        command = new SqlCommand("UpdateManifest", conn);
        command.CommandType = CommandType.StoredProcedure;
        command.Parameters.Add("@Id", SqlDbType.Int).Value = (Int32)eManifest.Id;
        command.Parameters.Add("@NaposledyUpraveno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
        command.Parameters.Add("@VlastnikId", SqlDbType.Int).Value = (Int32)eManifest.VlastnikId;
        command.Parameters.Add("@LRN", SqlDbType.VarChar).Value = (eManifest.POZ01 == null) ? DBNull.Value : (Object)eManifest.POZ01;
        command.Parameters.Add("@Nazev", SqlDbType.VarChar).Value = (eManifest.Nazev == null) ? DBNull.Value : (Object)eManifest.Nazev;
        command.Parameters.Add("@MRN", SqlDbType.VarChar).Value = (eManifest.MH01 == null) ? DBNull.Value : (Object)eManifest.MH01;
        command.Parameters.Add("@PocetPolozek", SqlDbType.Int).Value = eManifest.MI.Count;
        command.Parameters.Add("@StavId", SqlDbType.Int).Value = eManifest.Stav;
        command.Parameters.Add("@PredchoziStavId", SqlDbType.Int).Value = eManifest.PredchoziStav;
        command.Parameters.Add("@DeklaracePodana", SqlDbType.DateTime).Value = (eManifest.MH02.IsSet ? (Object)(DateTime)eManifest.MH02 : DBNull.Value);
        command.Parameters.Add("@Xml", SqlDbType.Text).Value = eManifest.ToXml("root").OuterXml;
        command.Parameters.Add("@Poznamka", SqlDbType.VarChar).Value = (eManifest.Poznamka == null) ? DBNull.Value : (Object)eManifest.Poznamka;
        command.Parameters.Add("@Refc", SqlDbType.VarChar).Value = DBNull.Value;
        command.Parameters.Add("@Propusteno", SqlDbType.DateTime).Value = new DateTime(1900, 1, 1);

        try
        {
          conn.Open();
          ExecuteNonQueryWithDiagnostics(command);
        }
        catch
        {
          throw;
        }
        finally
        {
          conn.Close();
        }

        eManifest.NaposledyUpraveno = new DatumCas((DateTime)command.Parameters["@NaposledyUpraveno"].Value);

        UpravaVysledek vysledek;

        vysledek.Id = (Int32)eManifest.Id;
        vysledek.NaposledyUpraveno = eManifest.NaposledyUpraveno;

        return vysledek;
      }
      else if (typDokladu == TypDokladu.DovozZNH)
      {
        DovozZNH dovozZNH = (DovozZNH)doklad;

        if (dovozZNH.Id.IsSet == false)
        {
          throw new ApplicationException("Nelze upravit v databázi záznam, který nemá specifikováno Id.");
        }

        // ZNH also sends Vytvoreno, converted by ToDateTime, and adds Zastupce, the TAX values,
        // Vymer, H88, ZakladDPH and MaxHm, none of which the ETD or Manifest branches pass.
        command = new SqlCommand("UpdateDovozZNH", conn);
        command.CommandType = CommandType.StoredProcedure;
        command.Parameters.Add("@Id", SqlDbType.Int).Value = (Int32)dovozZNH.Id;
        command.Parameters.Add("@Vytvoreno", SqlDbType.DateTime).Value = dovozZNH.Vytvoreno.ToDateTime();
        command.Parameters.Add("@NaposledyUpraveno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
        command.Parameters.Add("@VlastnikId", SqlDbType.Int).Value = (Int32)dovozZNH.VlastnikId;
        command.Parameters.Add("@MRN", SqlDbType.VarChar).Value = (dovozZNH.H01 == null) ? DBNull.Value : (Object)dovozZNH.H01;
        command.Parameters.Add("@Nazev", SqlDbType.VarChar).Value = (dovozZNH.Nazev == null) ? DBNull.Value : (Object)dovozZNH.Nazev;
        command.Parameters.Add("@LRN", SqlDbType.VarChar).Value = (dovozZNH.H02 == null) ? DBNull.Value : (Object)dovozZNH.H02;
        command.Parameters.Add("@PocetPolozek", SqlDbType.Int).Value = dovozZNH.G.Count;
        command.Parameters.Add("@StavId", SqlDbType.Int).Value = dovozZNH.Stav;
        command.Parameters.Add("@PredchoziStavId", SqlDbType.Int).Value = dovozZNH.PredchoziStav;
        command.Parameters.Add("@Odesilatel", SqlDbType.VarChar).Value = (dovozZNH.TCR01 == null) ? DBNull.Value : (Object)dovozZNH.TCR01;
        command.Parameters.Add("@Prijemce", SqlDbType.VarChar).Value = (dovozZNH.TCE01 == null) ? DBNull.Value : (Object)dovozZNH.TCE01;
        command.Parameters.Add("@DeklaracePodana", SqlDbType.DateTime).Value = (dovozZNH.DeklaracePodana.IsSet ? (Object)(DateTime)dovozZNH.DeklaracePodana : DBNull.Value);
        command.Parameters.Add("@Xml", SqlDbType.Text).Value = dovozZNH.ToXml("root").OuterXml;
        command.Parameters.Add("@Poznamka", SqlDbType.VarChar).Value = (dovozZNH.Poznamka == null) ? DBNull.Value : (Object)dovozZNH.Poznamka;
        command.Parameters.Add("@Refc", SqlDbType.VarChar).Value = (dovozZNH.H06 == null) ? DBNull.Value : (Object)dovozZNH.H06;
        // Here Propusteno comes from QPRO01 and is NULL when that is unset, instead of the fixed
        // date used by the other branches.
        command.Parameters.Add("@Propusteno", SqlDbType.DateTime).Value = (dovozZNH.QPRO01.IsSet ? (Object)(DateTime)dovozZNH.QPRO01 : DBNull.Value);
        command.Parameters.Add("@Zastupce", SqlDbType.VarChar).Value = (dovozZNH.REP01 == null) ? DBNull.Value : (Object)dovozZNH.REP01;
        // TAX01 to TAX22 are assigned as they are, with no IsSet check. The ZD branch instead
        // sends NULL for each unset tax value.
        command.Parameters.Add("@TAX01", SqlDbType.Decimal).Value = dovozZNH.TAX01;
        command.Parameters.Add("@TAX02", SqlDbType.Decimal).Value = dovozZNH.TAX02;
        command.Parameters.Add("@TAX11", SqlDbType.Decimal).Value = dovozZNH.TAX11;
        command.Parameters.Add("@TAX12", SqlDbType.Decimal).Value = dovozZNH.TAX12;
        command.Parameters.Add("@TAX21", SqlDbType.Decimal).Value = dovozZNH.TAX21;
        command.Parameters.Add("@TAX22", SqlDbType.Decimal).Value = dovozZNH.TAX22;
        // POPL02 goes to @Vymer and becomes NULL when it is not set.
        command.Parameters.Add("@Vymer", SqlDbType.Decimal).Value = (dovozZNH.POPL02.IsSet) ? (Object)(Decimal)dovozZNH.POPL02 : DBNull.Value;
        command.Parameters.Add("@H88", SqlDbType.VarChar).Value = (dovozZNH.H88 == null) ? DBNull.Value : (Object)dovozZNH.H88;
        command.Parameters.Add("@ZakladDPH", SqlDbType.Decimal).Value = dovozZNH.ZakladDPH;
        command.Parameters.Add("MaxHm", SqlDbType.Decimal).Value = dovozZNH.MaxHm;

        try
        {
          conn.Open();
          ExecuteNonQueryWithDiagnostics(command);
        }
        catch
        {
          throw;
        }
        finally
        {
          conn.Close();
        }

        // Read back exactly as in the ETD branch; the cast fails if the procedure returned no
        // timestamp.
        dovozZNH.NaposledyUpraveno = new DatumCas((DateTime)command.Parameters["@NaposledyUpraveno"].Value);

        //Uložím tarifní popis pokud je ZNH propuštěno
        if (dovozZNH.Stav == DovozZNHStav.Propusteno)
        {
          // This runs only after the update has succeeded, and only when the state just saved is
          // Propusteno. If it throws, the row is already updated but no result is returned and the
          // exception propagates.
          UlozTaricPopis(dovozZNH);
        }

        UpravaVysledek vysledek;

        vysledek.Id = (Int32)dovozZNH.Id;
        vysledek.NaposledyUpraveno = dovozZNH.NaposledyUpraveno;

        return vysledek;
      }
      else if (typDokladu == TypDokladu.DovozNH_ZD)
      {
        DovozZD dovozZD = (DovozZD)doklad;

        if (dovozZD.Id.IsSet == false)
        {
          throw new ApplicationException("Nelze upravit v databázi záznam, který nemá specifikováno Id.");
        }

        // ZD is written through the same UpdateDovozZNH procedure as ZNH. It sends MRN,
        // PocetPolozek, Odesilatel, Prijemce, Refc and Zastupce as NULL, and it omits H88,
        // ZakladDPH and MaxHm entirely.
        command = new SqlCommand("UpdateDovozZNH", conn);
        command.CommandType = CommandType.StoredProcedure;
        command.Parameters.Add("@Id", SqlDbType.Int).Value = (Int32)dovozZD.Id;
        command.Parameters.Add("@Vytvoreno", SqlDbType.DateTime).Value = dovozZD.Vytvoreno.ToDateTime();
        command.Parameters.Add("@NaposledyUpraveno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
        command.Parameters.Add("@VlastnikId", SqlDbType.Int).Value = (Int32)dovozZD.VlastnikId;
        command.Parameters.Add("@MRN", SqlDbType.VarChar).Value = DBNull.Value;
        command.Parameters.Add("@Nazev", SqlDbType.VarChar).Value = (dovozZD.Nazev == null) ? DBNull.Value : (Object)dovozZD.Nazev;
        command.Parameters.Add("@LRN", SqlDbType.VarChar).Value = (dovozZD.H02 == null) ? DBNull.Value : (Object)dovozZD.H02;
        command.Parameters.Add("@PocetPolozek", SqlDbType.Int).Value = DBNull.Value;
        command.Parameters.Add("@StavId", SqlDbType.Int).Value = dovozZD.Stav;
        command.Parameters.Add("@PredchoziStavId", SqlDbType.Int).Value = dovozZD.PredchoziStav;
        command.Parameters.Add("@Odesilatel", SqlDbType.VarChar).Value = DBNull.Value;
        command.Parameters.Add("@Prijemce", SqlDbType.VarChar).Value = DBNull.Value;
        command.Parameters.Add("@DeklaracePodana", SqlDbType.DateTime).Value = (dovozZD.DeklaracePodana.IsSet ? (Object)(DateTime)dovozZD.DeklaracePodana : DBNull.Value);
        command.Parameters.Add("@Xml", SqlDbType.Text).Value = dovozZD.ToXml("root").OuterXml;
        command.Parameters.Add("@Poznamka", SqlDbType.VarChar).Value = (dovozZD.Poznamka == null) ? DBNull.Value : (Object)dovozZD.Poznamka;
        command.Parameters.Add("@Refc", SqlDbType.VarChar).Value = DBNull.Value;
        // As in most branches, Propusteno is the fixed date 1900-01-01; ZD has no field mapped to
        // it.
        command.Parameters.Add("@Propusteno", SqlDbType.DateTime).Value = new DateTime(1900, 1, 1);
        command.Parameters.Add("@Zastupce", SqlDbType.VarChar).Value = DBNull.Value;
        // Each TAX value becomes NULL when not set, so a missing tax is stored as NULL rather than
        // as zero.
        command.Parameters.Add("@TAX01", SqlDbType.Decimal).Value = (dovozZD.TAX01.IsSet) ? (Object)(Decimal)dovozZD.TAX01 : DBNull.Value;
        command.Parameters.Add("@TAX02", SqlDbType.Decimal).Value = (dovozZD.TAX02.IsSet) ? (Object)(Decimal)dovozZD.TAX02 : DBNull.Value;
        command.Parameters.Add("@TAX11", SqlDbType.Decimal).Value = (dovozZD.TAX11.IsSet) ? (Object)(Decimal)dovozZD.TAX11 : DBNull.Value;
        command.Parameters.Add("@TAX12", SqlDbType.Decimal).Value = (dovozZD.TAX12.IsSet) ? (Object)(Decimal)dovozZD.TAX12 : DBNull.Value;
        command.Parameters.Add("@TAX21", SqlDbType.Decimal).Value = (dovozZD.TAX21.IsSet) ? (Object)(Decimal)dovozZD.TAX21 : DBNull.Value;
        command.Parameters.Add("@TAX22", SqlDbType.Decimal).Value = (dovozZD.TAX22.IsSet) ? (Object)(Decimal)dovozZD.TAX22 : DBNull.Value;
        command.Parameters.Add("@Vymer", SqlDbType.Decimal).Value = (dovozZD.POPL02.IsSet) ? (Object)(Decimal)dovozZD.POPL02 : DBNull.Value;

        try
        {
          conn.Open();
          ExecuteNonQueryWithDiagnostics(command);
        }
        catch
        {
          throw;
        }
        finally
        {
          conn.Close();
        }

        // Set before the period step below, so the document carries the new timestamp even if that
        // step later throws.
        dovozZD.NaposledyUpraveno = new DatumCas((DateTime)command.Parameters["@NaposledyUpraveno"].Value);

        UpravaVysledek vysledek;

        vysledek.Id = (Int32)dovozZD.Id;
        vysledek.NaposledyUpraveno = dovozZD.NaposledyUpraveno;

        //Pokud se jedná o dovoz ZD, nastavím příznak OBDOBI v DovozNH
        UpravObdobi((Int32)dovozZD.Id, "Z" + ((dovozZD.H89 != null) ? dovozZD.H89 : ""), TypDokladu.DovozNH_ZD);

        return vysledek;
      }
      else
      {
        UpravaVysledek vysledek;

        // An unsupported document type causes no database call and no exception. The caller sees
        // it only as Id -1 together with the 1900-01-01 timestamp.
        vysledek.Id = -1;
        vysledek.NaposledyUpraveno = (DatumCas)new DateTime(1900, 1, 1);

        return vysledek;
      }
    }

    /// <summary>
    /// Upraví DovozSVP v databázi
    /// </summary>
    /// <param name="DovozSVP">DovozSVP, který hodláme v databázi upravit.</param>
    public override void UpravDovozSVP(ref DovozSVP DovozSVP)
    {
      // Follows the same flow as one UpravDoklad branch, but takes a typed ref parameter, so no
      // cast is needed. It returns nothing and reports the new timestamp only through
      // DovozSVP.NaposledyUpraveno.
      SqlConnection conn = new SqlConnection(ConnectionString);
      SqlCommand command;

      // As in UpravDoklad, an unset Id stops the update before any command is built or the
      // connection is opened.
      if (DovozSVP.Id.IsSet == false)
      {
        throw new ApplicationException("Nelze upravit v databázi záznam, který nemá specifikováno Id.");
      }

      command = new SqlCommand("UpdateDovozSVP", conn);
      command.CommandType = CommandType.StoredProcedure;
      command.Parameters.Add("@Id", SqlDbType.Int).Value = (Int32)DovozSVP.Id;
      command.Parameters.Add("@NaposledyUpraveno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
      command.Parameters.Add("@VlastnikId", SqlDbType.Int).Value = (Int32)DovozSVP.VlastnikId;
      command.Parameters.Add("@MRN", SqlDbType.VarChar).Value = (DovozSVP.H01 == null) ? DBNull.Value : (Object)DovozSVP.H01;
      command.Parameters.Add("@Nazev", SqlDbType.VarChar).Value = (DovozSVP.Nazev == null) ? DBNull.Value : (Object)DovozSVP.Nazev;
      command.Parameters.Add("@LRN", SqlDbType.VarChar).Value = (DovozSVP.H02 == null) ? DBNull.Value : (Object)DovozSVP.H02;
      // H43 is required. The throw expression fires while parameters are being built, before the
      // connection opens, so an unset H43 aborts the update with no database call.
      command.Parameters.Add("@PocetPolozek", SqlDbType.Int).Value = (DovozSVP.H43.IsSet) ? (Int32)DovozSVP.H43 : throw new ApplicationException("Nelze vložit záznam. DovozSVP.PočetPoložek není nastaven.");
      command.Parameters.Add("@StavId", SqlDbType.Int).Value = DovozSVP.Stav;
      command.Parameters.Add("@PredchoziStavId", SqlDbType.Int).Value = DovozSVP.PredchoziStav;
      // Unlike the other document kinds, SVP sends UKL01 and VLA01 as Ukladatel and Vlastnik
      // instead of Odesilatel and Prijemce.
      command.Parameters.Add("@Ukladatel", SqlDbType.VarChar).Value = (DovozSVP.UKL01 == null) ? DBNull.Value : (Object)DovozSVP.UKL01;
      command.Parameters.Add("@Vlastnik", SqlDbType.VarChar).Value = (DovozSVP.VLA01 == null) ? DBNull.Value : (Object)DovozSVP.VLA01;
      command.Parameters.Add("@DeklaracePodana", SqlDbType.DateTime).Value = (DovozSVP.DeklaracePodana.IsSet) ? (Object)(DateTime)DovozSVP.DeklaracePodana : DBNull.Value;
      // The serialized document is stored beside the extracted columns, as in the other branches.
      command.Parameters.Add("@Xml", SqlDbType.Text).Value = DovozSVP.ToXml("root").OuterXml;
      command.Parameters.Add("@Poznamka", SqlDbType.VarChar).Value = (DovozSVP.Poznamka == null) ? DBNull.Value : (Object)DovozSVP.Poznamka;
      // Propusteno is the fixed date 1900-01-01 here as well, not a document value.
      command.Parameters.Add("@Propusteno", SqlDbType.DateTime).Value = new DateTime(1900, 1, 1);

      try
      {
        conn.Open();
        ExecuteNonQueryWithDiagnostics(command);
      }
      catch
      {
        throw;
      }
      finally
      {
        // The connection closes whether execution succeeded or threw, and closing one that was
        // never opened does nothing.
        conn.Close();
      }

      // The output timestamp is the only result of this method; the direct cast throws if the
      // procedure left it as DBNull.
      DovozSVP.NaposledyUpraveno = new DatumCas((DateTime)command.Parameters["@NaposledyUpraveno"].Value);
    }

    #endregion
  }
}

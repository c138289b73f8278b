/*
 * Inserts a new customs document into SQL Server through a stored procedure and writes the
 * database-assigned Id and timestamps back onto the same in-memory object. VlozDoklad picks a
 * branch by the document type and casts the boxed document to the matching class. Each branch
 * rejects objects that already have an Id, then builds the procedure parameters from the object's
 * fields plus its whole XML form. It opens the connection, executes, copies the output parameters
 * back and closes the connection in a finally block. Import variants then run a follow-up step:
 * UlozTaricPopis after the connection closes, or UpravObdobi while it is still open.
 */
using ZallaDor.Common;
using ZallaDor.Common.TovarniPopisy;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.Dovoz_ZD;
using ZallaDor.Ncts.Klient.Dovoz_ZNH;
using ZallaDor.Ncts.Klient.ETD;
using ZallaDor.Ncts.Klient.Manifest;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient.Vyvoz_DSE;
using ZallaDor.Ncts.Klient.Zaruky;
using ZallaDor.Ncts.TarifniPopisy;
using System;
using System.Data;
using System.Data.SqlClient;
using FDovozSVP = ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVP;
using FDovozZD = ZallaDor.Ncts.Klient.Dovoz_ZD.DovozZD;
using FDovozZNH = ZallaDor.Ncts.Klient.Dovoz_ZNH.DovozZNH;
using FETD = ZallaDor.Ncts.Klient.ETD.ETD;
using FManifest = ZallaDor.Ncts.Klient.Manifest.Manifest;

namespace ZallaDor.Ncts.Klient
{
	public partial class MSSQL : Databáze
	{
		/// <summary>
		/// The caller's object is modified in place; the ref variable is never reassigned, so the
		/// reference passed in and the returned UpravaVysledek both carry the new Id and
		/// NaposledyUpraveno. A doklad whose runtime class does not match typDokladu fails the cast
		/// with InvalidCastException before any database work.
		/// </summary>
		public override UpravaVysledek VlozDoklad(ref object doklad, TypDokladu typDokladu)
		{
			// Left unassigned here because each database branch creates its own connection and
			// command; the fallback branch needs neither.
			SqlConnection connection;
			SqlCommand command;

			if (typDokladu == TypDokladu.ETDOdesilani)
			{
				// An Id that is already set means the record already exists, so inserting it again
				// is refused instead of creating a duplicate row.
				FETD etd = (FETD)doklad;
				if (etd.Id.IsSet) throw new ApplicationException("Do databáze nelze vložit záznam s již existujícím Id.");

				connection = new SqlConnection(ConnectionString);

				// The sending direction uses InsertETDO; the receiving branch below sends the
				// identical parameter set to InsertETDU.
				command = new SqlCommand("InsertETDO", connection);
				command.CommandType = CommandType.StoredProcedure;
				// Id, Vytvoreno and NaposledyUpraveno are outputs the procedure fills; they are
				// read back only after execution.
				command.Parameters.Add("@Id", SqlDbType.Int).Direction = ParameterDirection.Output;
				command.Parameters.Add("@Vytvoreno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
				command.Parameters.Add("@NaposledyUpraveno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
				command.Parameters.Add("@VlastnikId", SqlDbType.Int).Value = (int)etd.VlastnikId;


				// A null string is sent as DBNull so the column stores SQL NULL; passing a plain
				// null as a parameter value would not be sent as a value.
				command.Parameters.Add("@Nazev", SqlDbType.VarChar).Value = etd.Nazev ?? (object)DBNull.Value;
				command.Parameters.Add("@LRN", SqlDbType.VarChar).Value = etd.H02 ?? (object)DBNull.Value;
				// The item count is taken from the live size of the G collection at insert time,
				// so an empty collection stores 0.
				command.Parameters.Add("@PocetPolozek", SqlDbType.Int).Value = etd.G.Count;
				command.Parameters.Add("@StavId", SqlDbType.Int).Value = etd.Stav;
				command.Parameters.Add("@PredchoziStavId", SqlDbType.Int).Value = etd.PredchoziStav;
				// The filing time is sent only when it has been set; otherwise the column gets
				// NULL.
				command.Parameters.Add("@DeklaracePodana", SqlDbType.DateTime).Value = etd.DeklaracePodana.IsSet ? (DateTime)etd.DeklaracePodana : (object)DBNull.Value;
				// Release time is always stored as 1 January 1900 on insert, regardless of the
				// document's contents.
				command.Parameters.Add("@Propusteno", SqlDbType.DateTime).Value = new DateTime(1900, 1, 1);
				command.Parameters.Add("@Odesilatel", SqlDbType.VarChar).Value = etd.REP01N ?? (object)DBNull.Value;
				command.Parameters.Add("@Prijemce", SqlDbType.VarChar).Value = etd.TCE01 ?? (object)DBNull.Value;
				// The complete document is stored as XML under a root element named "root"; the
				// other columns hold only copies of selected fields.
				command.Parameters.Add("@Xml", SqlDbType.Text).Value = etd.ToXml("root").OuterXml;
				command.Parameters.Add("@Poznamka", SqlDbType.VarChar).Value = etd.Poznamka ?? (object)DBNull.Value;
				command.Parameters.Add("@Refc", SqlDbType.VarChar).Value = etd.H06 ?? (object)DBNull.Value;

				try
				{
					// Open sits inside the try so that the finally still runs if opening fails.
					connection.Open();
					ExecuteNonQueryWithDiagnostics(command);
					// The casts assume the procedure sets all three outputs; a DBNull in any of
					// them would make the unboxing cast throw after the row was already written.
					etd.Id = (CeleCislo)(int)command.Parameters["@Id"].Value;
					etd.Vytvoreno = new DatumCas((DateTime)command.Parameters["@Vytvoreno"].Value);
					etd.NaposledyUpraveno = new DatumCas((DateTime)command.Parameters["@NaposledyUpraveno"].Value);
				}
				finally
				{
					// Closing in finally releases the connection even when execution or reading
					// the outputs throws.
					connection.Close();
				}

				// Reached only after a successful insert, because any exception above propagates
				// past this line.
				return new UpravaVysledek { Id = (int)etd.Id, NaposledyUpraveno = etd.NaposledyUpraveno };
			}
			else if (typDokladu == TypDokladu.ETDPrijem)
			{
				// Same flow as the sending branch; only the procedure name differs.
				FETD etd = (FETD)doklad;
				if (etd.Id.IsSet) throw new ApplicationException("Do databáze nelze vložit záznam s již existujícím Id.");

				connection = new SqlConnection(ConnectionString);
				command = new SqlCommand("InsertETDU", connection);
				command.CommandType = CommandType.StoredProcedure;
				command.Parameters.Add("@Id", SqlDbType.Int).Direction = ParameterDirection.Output;
				command.Parameters.Add("@Vytvoreno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
				command.Parameters.Add("@NaposledyUpraveno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
				command.Parameters.Add("@VlastnikId", SqlDbType.Int).Value = (int)etd.VlastnikId;
				command.Parameters.Add("@Nazev", SqlDbType.VarChar).Value = etd.Nazev ?? (object)DBNull.Value;
				command.Parameters.Add("@LRN", SqlDbType.VarChar).Value = etd.H02 ?? (object)DBNull.Value;
				command.Parameters.Add("@PocetPolozek", SqlDbType.Int).Value = etd.G.Count;
				command.Parameters.Add("@StavId", SqlDbType.Int).Value = etd.Stav;
				command.Parameters.Add("@PredchoziStavId", SqlDbType.Int).Value = etd.PredchoziStav;
				command.Parameters.Add("@DeklaracePodana", SqlDbType.DateTime).Value = etd.DeklaracePodana.IsSet ? (DateTime)etd.DeklaracePodana : (object)DBNull.Value;
				command.Parameters.Add("@Propusteno", SqlDbType.DateTime).Value = new DateTime(1900, 1, 1);
				command.Parameters.Add("@Odesilatel", SqlDbType.VarChar).Value = etd.REP01N ?? (object)DBNull.Value;
				command.Parameters.Add("@Prijemce", SqlDbType.VarChar).Value = etd.TCE01 ?? (object)DBNull.Value;
				command.Parameters.Add("@Xml", SqlDbType.Text).Value = etd.ToXml("root").OuterXml;
				command.Parameters.Add("@Poznamka", SqlDbType.VarChar).Value = etd.Poznamka ?? (object)DBNull.Value;
				command.Parameters.Add("@Refc", SqlDbType.VarChar).Value = etd.H06 ?? (object)DBNull.Value;

				try
				{
					connection.Open();
					ExecuteNonQueryWithDiagnostics(command);
					etd.Id = (CeleCislo)(int)command.Parameters["@Id"].Value;
					etd.Vytvoreno = new DatumCas((DateTime)command.Parameters["@Vytvoreno"].Value);
					etd.NaposledyUpraveno = new DatumCas((DateTime)command.Parameters["@NaposledyUpraveno"].Value);
				}
				finally
				{
					connection.Close();
				}
				return new UpravaVysledek { Id = (int)etd.Id, NaposledyUpraveno = etd.NaposledyUpraveno };
			}
			else if (typDokladu == TypDokladu.Manifest)
			{
				// Manifests use POZ01 as LRN and MI for the item count, send no sender or
				// recipient, and always store NULL in Refc.
				FManifest manifest = (FManifest)doklad;
				if (manifest.Id.IsSet) throw new ApplicationException("Do databáze nelze vložit záznam s již existujícím Id.");

				connection = new SqlConnection(ConnectionString);
				command = new SqlCommand("InsertManifest", connection);
				command.CommandType = CommandType.StoredProcedure;
				command.Parameters.Add("@Id", SqlDbType.Int).Direction = ParameterDirection.Output;
				command.Parameters.Add("@Vytvoreno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
				command.Parameters.Add("@NaposledyUpraveno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
				command.Parameters.Add("@VlastnikId", SqlDbType.Int).Value = (int)manifest.VlastnikId;
				command.Parameters.Add("@Nazev", SqlDbType.VarChar).Value = manifest.Nazev ?? (object)DBNull.Value;
				command.Parameters.Add("@LRN", SqlDbType.VarChar).Value = manifest.POZ01 ?? (object)DBNull.Value;
				command.Parameters.Add("@PocetPolozek", SqlDbType.Int).Value = manifest.MI.Count;
				command.Parameters.Add("@StavId", SqlDbType.Int).Value = manifest.Stav;
				command.Parameters.Add("@PredchoziStavId", SqlDbType.Int).Value = manifest.PredchoziStav;
				command.Parameters.Add("@DeklaracePodana", SqlDbType.DateTime).Value = manifest.DeklaracePodana.IsSet ? (DateTime)manifest.DeklaracePodana : (object)DBNull.Value;
				command.Parameters.Add("@Propusteno", SqlDbType.DateTime).Value = new DateTime(1900, 1, 1);
				command.Parameters.Add("@Xml", SqlDbType.Text).Value = manifest.ToXml("root").OuterXml;
				command.Parameters.Add("@Poznamka", SqlDbType.VarChar).Value = manifest.Poznamka ?? (object)DBNull.Value;
				command.Parameters.Add("@Refc", SqlDbType.VarChar).Value = DBNull.Value;

				try
				{
					connection.Open();
					ExecuteNonQueryWithDiagnostics(command);
					manifest.Id = (CeleCislo)(int)command.Parameters["@Id"].Value;
					manifest.Vytvoreno = new DatumCas((DateTime)command.Parameters["@Vytvoreno"].Value);
					manifest.NaposledyUpraveno = new DatumCas((DateTime)command.Parameters["@NaposledyUpraveno"].Value);
				}
				finally
				{
					connection.Close();
				}
				return new UpravaVysledek { Id = (int)manifest.Id, NaposledyUpraveno = manifest.NaposledyUpraveno };
			}
			else if (typDokladu == TypDokladu.DovozZNH)
			{
				// Import with tax fields: besides the common columns it sends the representative,
				// six tax amounts, H88, the VAT base and MaxHm.
				FDovozZNH dovoz = (FDovozZNH)doklad;
				if (dovoz.Id.IsSet) throw new ApplicationException("Do databáze nelze vložit záznam s již existujícím Id.");

				connection = new SqlConnection(ConnectionString);
				command = new SqlCommand("InsertDovozZNH", connection);
				command.CommandType = CommandType.StoredProcedure;
				command.Parameters.Add("@Id", SqlDbType.Int).Direction = ParameterDirection.Output;
				command.Parameters.Add("@Vytvoreno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
				command.Parameters.Add("@NaposledyUpraveno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
				command.Parameters.Add("@VlastnikId", SqlDbType.Int).Value = (int)dovoz.VlastnikId;
				command.Parameters.Add("@Nazev", SqlDbType.VarChar).Value = dovoz.Nazev ?? (object)DBNull.Value;
				command.Parameters.Add("@LRN", SqlDbType.VarChar).Value = dovoz.H02 ?? (object)DBNull.Value;
				command.Parameters.Add("@PocetPolozek", SqlDbType.Int).Value = dovoz.G.Count;
				command.Parameters.Add("@StavId", SqlDbType.Int).Value = dovoz.Stav;
				command.Parameters.Add("@PredchoziStavId", SqlDbType.Int).Value = dovoz.PredchoziStav;
				command.Parameters.Add("@DeklaracePodana", SqlDbType.DateTime).Value = dovoz.DeklaracePodana.IsSet ? (DateTime)dovoz.DeklaracePodana : (object)DBNull.Value;
				// Unlike the other branches, this one leaves the release time NULL instead of the
				// 1900 value.
				command.Parameters.Add("@Propusteno", SqlDbType.DateTime).Value = DBNull.Value;
				command.Parameters.Add("@Odesilatel", SqlDbType.VarChar).Value = dovoz.TCR01 ?? (object)DBNull.Value;
				command.Parameters.Add("@Prijemce", SqlDbType.VarChar).Value = dovoz.TCE01 ?? (object)DBNull.Value;
				command.Parameters.Add("@Xml", SqlDbType.Text).Value = dovoz.ToXml("root").OuterXml;
				command.Parameters.Add("@Poznamka", SqlDbType.VarChar).Value = dovoz.Poznamka ?? (object)DBNull.Value;
				command.Parameters.Add("@Refc", SqlDbType.VarChar).Value = dovoz.H06 ?? (object)DBNull.Value;
				command.Parameters.Add("@Zastupce", SqlDbType.VarChar).Value = dovoz.REP01 ?? (object)DBNull.Value;
				// The tax amounts are handed to the parameter as the object's own values, with no
				// IsSet check, unlike the DovozZD branch, which sends NULL for unset amounts.
				command.Parameters.Add("@TAX01", SqlDbType.Decimal).Value = dovoz.TAX01;
				command.Parameters.Add("@TAX02", SqlDbType.Decimal).Value = dovoz.TAX02;
				command.Parameters.Add("@TAX11", SqlDbType.Decimal).Value = dovoz.TAX11;
				command.Parameters.Add("@TAX12", SqlDbType.Decimal).Value = dovoz.TAX12;
				command.Parameters.Add("@TAX21", SqlDbType.Decimal).Value = dovoz.TAX21;
				command.Parameters.Add("@TAX22", SqlDbType.Decimal).Value = dovoz.TAX22;
				command.Parameters.Add("@H88", SqlDbType.VarChar).Value = dovoz.H88 ?? (object)DBNull.Value;
				command.Parameters.Add("@ZakladDPH", SqlDbType.Decimal).Value = dovoz.ZakladDPH;
				command.Parameters.Add("MaxHm", SqlDbType.Decimal).Value = dovoz.MaxHm;

				try
				{
					connection.Open();
					ExecuteNonQueryWithDiagnostics(command);
					dovoz.Id = (CeleCislo)(int)command.Parameters["@Id"].Value;
					dovoz.Vytvoreno = new DatumCas((DateTime)command.Parameters["@Vytvoreno"].Value);
					dovoz.NaposledyUpraveno = new DatumCas((DateTime)command.Parameters["@NaposledyUpraveno"].Value);
				}
				finally
				{
					connection.Close();
				}
				// Runs after the connection is closed and only when the insert succeeded, so the
				// tariff description is saved with the new Id already on dovoz.
				this.UlozTaricPopis(dovoz);

				return new UpravaVysledek { Id = (int)dovoz.Id, NaposledyUpraveno = dovoz.NaposledyUpraveno };
			}
			else if (typDokladu == TypDokladu.DovozZD)
			{
				// This type shares the InsertDovozZNH procedure but sends a reduced set of values.
				FDovozZD dovoz = (FDovozZD)doklad;
				if (dovoz.Id.IsSet) throw new ApplicationException("Do databáze nelze vložit záznam s již existujícím Id.");

				connection = new SqlConnection(ConnectionString);
				command = new SqlCommand("InsertDovozZNH", connection);
				command.CommandType = CommandType.StoredProcedure;
				command.Parameters.Add("@Id", SqlDbType.Int).Direction = ParameterDirection.Output;
				command.Parameters.Add("@Vytvoreno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
				command.Parameters.Add("@NaposledyUpraveno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
				command.Parameters.Add("@VlastnikId", SqlDbType.Int).Value = (int)dovoz.VlastnikId;
				command.Parameters.Add("@Nazev", SqlDbType.VarChar).Value = dovoz.Nazev ?? (object)DBNull.Value;
				command.Parameters.Add("@LRN", SqlDbType.VarChar).Value = dovoz.H02 ?? (object)DBNull.Value;
				// Item count, sender, recipient, Refc and representative are sent as NULL for this
				// document type.
				command.Parameters.Add("@PocetPolozek", SqlDbType.Int).Value = DBNull.Value;
				command.Parameters.Add("@StavId", SqlDbType.Int).Value = dovoz.Stav;
				command.Parameters.Add("@PredchoziStavId", SqlDbType.Int).Value = dovoz.PredchoziStav;
				command.Parameters.Add("@DeklaracePodana", SqlDbType.DateTime).Value = dovoz.DeklaracePodana.IsSet ? (DateTime)dovoz.DeklaracePodana : (object)DBNull.Value;
				command.Parameters.Add("@Propusteno", SqlDbType.DateTime).Value = new DateTime(1900, 1, 1);
				command.Parameters.Add("@Odesilatel", SqlDbType.VarChar).Value = DBNull.Value;
				command.Parameters.Add("@Prijemce", SqlDbType.VarChar).Value = DBNull.Value;
				command.Parameters.Add("@Xml", SqlDbType.Text).Value = dovoz.ToXml("root").OuterXml;
				command.Parameters.Add("@Poznamka", SqlDbType.VarChar).Value = dovoz.Poznamka ?? (object)DBNull.Value;
				command.Parameters.Add("@Refc", SqlDbType.VarChar).Value = DBNull.Value;
				command.Parameters.Add("@Zastupce", SqlDbType.VarChar).Value = DBNull.Value;
				// Each tax amount is sent only when set; an unset amount becomes NULL in the
				// database.
				command.Parameters.Add("@TAX01", SqlDbType.Decimal).Value = dovoz.TAX01.IsSet ? (decimal)dovoz.TAX01 : (object)DBNull.Value;
				command.Parameters.Add("@TAX02", SqlDbType.Decimal).Value = dovoz.TAX02.IsSet ? (decimal)dovoz.TAX02 : (object)DBNull.Value;
				command.Parameters.Add("@TAX11", SqlDbType.Decimal).Value = dovoz.TAX11.IsSet ? (decimal)dovoz.TAX11 : (object)DBNull.Value;
				command.Parameters.Add("@TAX12", SqlDbType.Decimal).Value = dovoz.TAX12.IsSet ? (decimal)dovoz.TAX12 : (object)DBNull.Value;
				command.Parameters.Add("@TAX21", SqlDbType.Decimal).Value = dovoz.TAX21.IsSet ? (decimal)dovoz.TAX21 : (object)DBNull.Value;
				command.Parameters.Add("@TAX22", SqlDbType.Decimal).Value = dovoz.TAX22.IsSet ? (decimal)dovoz.TAX22 : (object)DBNull.Value;

				try
				{
					connection.Open();
					ExecuteNonQueryWithDiagnostics(command);
					dovoz.Id = (CeleCislo)(int)command.Parameters["@Id"].Value;
					dovoz.Vytvoreno = new DatumCas((DateTime)command.Parameters["@Vytvoreno"].Value);
					dovoz.NaposledyUpraveno = new DatumCas((DateTime)command.Parameters["@NaposledyUpraveno"].Value);
					// Called while the connection is still open, with the new Id and a key built
					// as "Z" followed by H89. For example, H89 "ABC" gives "ZABC", and a null H89
					// gives just "Z". If this call throws, dovoz already holds its Id and the
					// connection is still closed by the finally.
					this.UpravObdobi((int)(dovoz.Id), "Z" + (dovoz.H89 != null ? dovoz.H89 : ""), TypDokladu.DovozZD);
				}
				finally
				{
					connection.Close();
				}
				return new UpravaVysledek { Id = (int)dovoz.Id, NaposledyUpraveno = dovoz.NaposledyUpraveno };
			}
			else
			{
				// Any other document type writes nothing and returns Id -1 with a 1 January 1900
				// timestamp, so callers must check the Id to tell that no row was inserted.
				return new UpravaVysledek
				{
					Id = -1,
					NaposledyUpraveno = (DatumCas)new DateTime(1900, 1, 1)
				};
			}
		}

		/// <summary>
		/// Inserts the storage-import document in the same way as VlozDoklad, but returns nothing,
		/// so the new Id and timestamps reach the caller only through the modified object.
		/// </summary>
		public override void VlozDovozSVP(ref FDovozSVP DovozSVP)
		{
			// Same guard as in VlozDoklad: an object with an Id is treated as already stored.
			if (DovozSVP.Id.IsSet) throw new ApplicationException("Do databáze nelze vložit záznam s již existujícím Id.");

			var connection = new SqlConnection(ConnectionString);
			var command = new SqlCommand("InsertDovozSVP", connection);
			command.CommandType = CommandType.StoredProcedure;
			command.Parameters.Add("@Id", SqlDbType.Int).Direction = ParameterDirection.Output;
			command.Parameters.Add("@Vytvoreno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
			command.Parameters.Add("@NaposledyUpraveno", SqlDbType.DateTime).Direction = ParameterDirection.Output;
			command.Parameters.Add("@VlastnikId", SqlDbType.Int).Value = (int)DovozSVP.VlastnikId;
			command.Parameters.Add("@Nazev", SqlDbType.VarChar).Value = DovozSVP.Nazev ?? (object)DBNull.Value;
			command.Parameters.Add("@LRN", SqlDbType.VarChar).Value = DovozSVP.H02 ?? (object)DBNull.Value;
			// The item count comes from the declared H43 field, converted to int, rather than from
			// counting a collection as the other document types do.
			command.Parameters.Add("@PocetPolozek", SqlDbType.Int).Value = (int)DovozSVP.H43;
			command.Parameters.Add("@StavId", SqlDbType.Int).Value = DovozSVP.Stav;
			command.Parameters.Add("@PredchoziStavId", SqlDbType.Int).Value = DovozSVP.PredchoziStav;
			command.Parameters.Add("@DeklaracePodana", SqlDbType.DateTime).Value = DovozSVP.DeklaracePodana.IsSet ? (DateTime)DovozSVP.DeklaracePodana : (object)DBNull.Value;
			command.Parameters.Add("@Propusteno", SqlDbType.DateTime).Value = new DateTime(1900, 1, 1);
			// The depositor and owner columns come from UKL01 and VLA01, with NULL when they are
			// missing.
			command.Parameters.Add("@Ukladatel", SqlDbType.VarChar).Value = DovozSVP.UKL01 ?? (object)DBNull.Value;
			command.Parameters.Add("@Vlastnik", SqlDbType.VarChar).Value = DovozSVP.VLA01 ?? (object)DBNull.Value;
			command.Parameters.Add("@Xml", SqlDbType.Text).Value = DovozSVP.ToXml("root").OuterXml;
			command.Parameters.Add("@Poznamka", SqlDbType.VarChar).Value = DovozSVP.Poznamka ?? (object)DBNull.Value;

			try
			{
				connection.Open();
				// Output values are copied back only after successful execution; on failure the
				// object keeps an unset Id and the exception propagates after the connection is
				// closed.
				ExecuteNonQueryWithDiagnostics(command);
				DovozSVP.Id = (CeleCislo)(int)command.Parameters["@Id"].Value;
				DovozSVP.Vytvoreno = new DatumCas((DateTime)command.Parameters["@Vytvoreno"].Value);
				DovozSVP.NaposledyUpraveno = new DatumCas((DateTime)command.Parameters["@NaposledyUpraveno"].Value);
			}
			finally
			{
				connection.Close();
			}
		}
	}
}

/*
 * Inserts several kinds of customs records into SQL Server through stored procedures, and loads a
 * Vyvoz record back from its stored XML. Each insert method follows the same steps: it rejects an
 * object whose Id is already set, maps fields to parameters (null becomes DBNull), and serializes
 * the whole object with ToXml("root") into @Xml. It then runs the procedure through
 * ExecuteNonQueryWithDiagnostics and copies the Id and both timestamps from the output parameters
 * back into the object. Every method opens its own connection and closes it in a finally block.
 * VložTcpVydané also updates the ref table and TARIC descriptions, and returns an UpravaVysledek
 * instead of working through a ref argument.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.Zaruky;

namespace ZallaDor.Ncts.Klient
{
    public partial class MSSQL : Databáze
    {
        /// <summary>
        /// Stores a new ZarukyDotaz through the InsertZarukyDotaz procedure. Because the argument
        /// is passed by ref and mutated, the caller's object leaves the method carrying the
        /// database Id, Vytvoreno and NaposledyUpraveno.
        /// </summary>
        public override void VlozZarukyDotaz(ref ZarukyDotaz zarukyDotaz)
        {
            // Only objects without an Id may be inserted; one with Id set is rejected with
            // ApplicationException before any connection is created or opened.
            if (zarukyDotaz.Id.IsSet)
            {
                throw new ApplicationException("Do databáze nelze vložit záznam s již existujícím Id.");
            }

            // A fresh connection is built for this single call; it is opened only inside the try
            // below, so the finally block always closes it, whether the procedure succeeds or
            // throws.
            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand cm = new SqlCommand();
            cm.Connection = cn;

            cm.CommandType = System.Data.CommandType.StoredProcedure;
            cm.CommandText = "InsertZarukyDotaz";

            // prvni 3 parametry jsou: Id, Vytvoreno, NaposledyUpraveno - sql funkce je vraci
            cm.Parameters.Add("@Id", System.Data.SqlDbType.Int).Direction = ParameterDirection.Output;
            // The three output parameters must be declared before execution so SqlClient can read
            // the values the procedure assigns; they are read back only after
            // ExecuteNonQueryWithDiagnostics returns.
            cm.Parameters.Add("@Vytvoreno", System.Data.SqlDbType.DateTime).Direction = ParameterDirection.Output;
            cm.Parameters.Add("@NaposledyUpraveno", System.Data.SqlDbType.DateTime).Direction = ParameterDirection.Output;

            // dalsi parametry jsou vstupni
            cm.Parameters.Add("@VlastnikId", System.Data.SqlDbType.Int).Value = (int)zarukyDotaz.VlastnikId;
            // A SqlParameter whose Value is null is not sent as SQL NULL, so a missing Nazev is
            // passed explicitly as DBNull.Value; the (object) cast lets both branches of the
            // conditional share one type.
            cm.Parameters.Add("@Nazev", System.Data.SqlDbType.VarChar).Value = zarukyDotaz.Nazev == null ? (object)System.DBNull.Value : zarukyDotaz.Nazev;
            // PocetPolozek is derived, not stored on the object: it is the number of entries in
            // GUF, so a query holding 3 GUF entries is saved with PocetPolozek 3.
            cm.Parameters.Add("@PocetPolozek", System.Data.SqlDbType.Int).Value = zarukyDotaz.GUF.Count;
            cm.Parameters.Add("@StavId", System.Data.SqlDbType.Int).Value = zarukyDotaz.Stav;
            cm.Parameters.Add("@PredchoziStavId", System.Data.SqlDbType.Int).Value = zarukyDotaz.PredchoziStav;
            // The complete object is written as XML with a root element named "root"; the separate
            // columns above only duplicate selected fields of this XML.
            cm.Parameters.Add("@Xml", System.Data.SqlDbType.Text).Value = zarukyDotaz.ToXml("root").OuterXml;
            cm.Parameters.Add("@Poznamka", System.Data.SqlDbType.VarChar).Value = zarukyDotaz.Poznamka == null ? (object)System.DBNull.Value : zarukyDotaz.Poznamka;

            try
            {
                cn.Open();
                // Any exception from the procedure propagates to the caller after the finally
                // block closes the connection; the object then keeps its unset Id.
                ExecuteNonQueryWithDiagnostics(cm);

                // doplni Id a casove razitko v objektu
                zarukyDotaz.Id = (int)cm.Parameters["@Id"].Value;
                // The casts to DateTime assume the procedure assigned both timestamp outputs; an
                // output left as DBNull would make these casts throw.
                zarukyDotaz.Vytvoreno = new DatumCas((DateTime)cm.Parameters["@Vytvoreno"].Value);
                zarukyDotaz.NaposledyUpraveno = new DatumCas((DateTime)cm.Parameters["@NaposledyUpraveno"].Value);
            }
            finally
            {
                // Closing here returns the connection to the pool on both the success and the
                // failure path.
                cn.Close();
            }
        }

        /// <summary>
        /// Same insert pattern as VlozZarukyDotaz, but it calls InsertZarukyRegKod, and
        /// PocetPolozek is the count of GUFKOD entries rather than GUF.
        /// </summary>
        public override void VlozZarukyRegKod(ref ZarukyRegKod zarukyRegKod)
        {
            if (zarukyRegKod.Id.IsSet)
            {
                // The same guard as the other inserts: a set Id means the object already has a
                // row, and the method throws before building any command.
                throw new ApplicationException("Do databáze nelze vložit záznam s již existujícím Id.");
            }

            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand cm = new SqlCommand();
            cm.Connection = cn;

            cm.CommandType = System.Data.CommandType.StoredProcedure;
            cm.CommandText = "InsertZarukyRegKod";

            // prvni 3 parametry jsou: Id, Vytvoreno, NaposledyUpraveno - sql funkce je vraci
            cm.Parameters.Add("@Id", System.Data.SqlDbType.Int).Direction = ParameterDirection.Output;
            cm.Parameters.Add("@Vytvoreno", System.Data.SqlDbType.DateTime).Direction = ParameterDirection.Output;
            cm.Parameters.Add("@NaposledyUpraveno", System.Data.SqlDbType.DateTime).Direction = ParameterDirection.Output;

            // dalsi parametry jsou vstupni
            cm.Parameters.Add("@VlastnikId", System.Data.SqlDbType.Int).Value = (int)zarukyRegKod.VlastnikId;
            cm.Parameters.Add("@Nazev", System.Data.SqlDbType.VarChar).Value = zarukyRegKod.Nazev == null ? (object)System.DBNull.Value : zarukyRegKod.Nazev;
            // For example, a record with 2 GUFKOD entries is stored with PocetPolozek 2.
            cm.Parameters.Add("@PocetPolozek", System.Data.SqlDbType.Int).Value = zarukyRegKod.GUFKOD.Count;
            cm.Parameters.Add("@StavId", System.Data.SqlDbType.Int).Value = zarukyRegKod.Stav;
            cm.Parameters.Add("@PredchoziStavId", System.Data.SqlDbType.Int).Value = zarukyRegKod.PredchoziStav;
            cm.Parameters.Add("@Xml", System.Data.SqlDbType.Text).Value = zarukyRegKod.ToXml("root").OuterXml;
            cm.Parameters.Add("@Poznamka", System.Data.SqlDbType.VarChar).Value = zarukyRegKod.Poznamka == null ? (object)System.DBNull.Value : zarukyRegKod.Poznamka;

            try
            {
                cn.Open();
                ExecuteNonQueryWithDiagnostics(cm);

                // doplni Id a casove razitko v objektu
                zarukyRegKod.Id = (int)cm.Parameters["@Id"].Value;
                zarukyRegKod.Vytvoreno = new DatumCas((DateTime)cm.Parameters["@Vytvoreno"].Value);
                zarukyRegKod.NaposledyUpraveno = new DatumCas((DateTime)cm.Parameters["@NaposledyUpraveno"].Value);
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Inserts an EUR1 object through InsertEUR1. Besides the common columns, it stores
        /// Odesilatel from TE01 and Prijemce from TCE01, each as NULL when absent; PocetPolozek
        /// counts the entries in G.
        /// </summary>
        public override void VlozEUR1(ref global::ZallaDor.Ncts.Klient.VyvozEUR1.EUR1 eur1)
        {
            if (eur1.Id.IsSet)
            {
                throw new ApplicationException("Do databáze nelze vložit záznam s již existujícím Id.");
            }

            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand cm = new SqlCommand();
            cm.Connection = cn;

            cm.CommandType = System.Data.CommandType.StoredProcedure;
            cm.CommandText = "InsertEUR1";

            // prvni 3 parametry jsou: Id, Vytvoreno, NaposledyUpraveno - sql funkce je vraci
            cm.Parameters.Add("@Id", System.Data.SqlDbType.Int).Direction = ParameterDirection.Output;
            cm.Parameters.Add("@Vytvoreno", System.Data.SqlDbType.DateTime).Direction = ParameterDirection.Output;
            cm.Parameters.Add("@NaposledyUpraveno", System.Data.SqlDbType.DateTime).Direction = ParameterDirection.Output;

            // dalsi parametry jsou vstupni
            cm.Parameters.Add("@VlastnikId", System.Data.SqlDbType.Int).Value = (int)eur1.VlastnikId;
            cm.Parameters.Add("@Nazev", System.Data.SqlDbType.VarChar).Value = eur1.Nazev == null ? (object)System.DBNull.Value : eur1.Nazev;
            // The item count comes from G.Count, so an EUR1 with no G entries is stored with 0.
            cm.Parameters.Add("@PocetPolozek", System.Data.SqlDbType.Int).Value = eur1.G.Count;
            cm.Parameters.Add("@StavId", System.Data.SqlDbType.Int).Value = eur1.Stav;
            cm.Parameters.Add("@PredchoziStavId", System.Data.SqlDbType.Int).Value = eur1.PredchoziStav;
            // TE01 and TCE01 are copied as-is into Odesilatel and Prijemce, and a null value
            // becomes SQL NULL.
            cm.Parameters.Add("@Odesilatel", System.Data.SqlDbType.VarChar).Value = eur1.TE01 == null ? (object)System.DBNull.Value : eur1.TE01;
            cm.Parameters.Add("@Prijemce", System.Data.SqlDbType.VarChar).Value = eur1.TCE01 == null ? (object)System.DBNull.Value : eur1.TCE01;
            cm.Parameters.Add("@Xml", System.Data.SqlDbType.Text).Value = eur1.ToXml("root").OuterXml;
            cm.Parameters.Add("@Poznamka", System.Data.SqlDbType.VarChar).Value = eur1.Poznamka == null ? (object)System.DBNull.Value : eur1.Poznamka;

            try
            {
                cn.Open();
                // The id and timestamps are copied back only when execution succeeds; on failure
                // the ref argument is left unchanged apart from anything ToXml might do.
                ExecuteNonQueryWithDiagnostics(cm);

                // doplni Id a casove razitko v objektu
                eur1.Id = (int)cm.Parameters["@Id"].Value;
                eur1.Vytvoreno = new DatumCas((DateTime)cm.Parameters["@Vytvoreno"].Value);
                eur1.NaposledyUpraveno = new DatumCas((DateTime)cm.Parameters["@NaposledyUpraveno"].Value);
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Inserts an issued transit record through InsertTcpVydane with many more columns than the
        /// other inserts. It returns the new Id and NaposledyUpraveno in an UpravaVysledek and also
        /// writes those values into TcpV itself.
        /// </summary>
        public override UpravaVysledek VložTcpVydané(TcpVydane TcpV)
        {
            if (TcpV.Id.IsSet)
            {
                throw new ApplicationException("Do databáze nelze vložit záznam s již existujícím Id.");
            }

            // H43 feeds PocetPolozek and is cast to int below with no IsSet fallback, unlike
            // VložTcpPřijaté, so an unset H43 is rejected up front with its own message.
            if (!TcpV.H43.IsSet)
            {
                throw new ApplicationException("Nelze vložit záznam. TcpVydané.PočetPložek není nastaven.");
            }

            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand cm = new SqlCommand();
            cm.Connection = cn;

            cm.CommandType = System.Data.CommandType.StoredProcedure;
            cm.CommandText = "InsertTcpVydane";

            // prvni 3 parametry jsou: Id, Vytvoreno, NaposledyUpraveno - sql funkce je vraci
            cm.Parameters.Add("@Id", System.Data.SqlDbType.Int).Direction = ParameterDirection.Output;
            cm.Parameters.Add("@Vytvoreno", System.Data.SqlDbType.DateTime).Direction = ParameterDirection.Output;
            cm.Parameters.Add("@NaposledyUpraveno", System.Data.SqlDbType.DateTime).Direction = ParameterDirection.Output;

            // dalsi parametry jsou vstupni
            cm.Parameters.Add("@VlastnikId", System.Data.SqlDbType.Int).Value = (int)TcpV.VlastnikId;
            // H01 goes to the MRN column and H02 to the LRN column; each becomes NULL when absent.
            cm.Parameters.Add("@MRN", System.Data.SqlDbType.VarChar).Value = TcpV.H01 == null ? (object)System.DBNull.Value : TcpV.H01;
            cm.Parameters.Add("@Nazev", System.Data.SqlDbType.VarChar).Value = TcpV.Nazev == null ? (object)System.DBNull.Value : TcpV.Nazev;
            cm.Parameters.Add("@LRN", System.Data.SqlDbType.VarChar).Value = TcpV.H02 == null ? (object)System.DBNull.Value : TcpV.H02;
            cm.Parameters.Add("@PocetPolozek", System.Data.SqlDbType.Int).Value = (int)TcpV.H43;
            cm.Parameters.Add("@StavId", System.Data.SqlDbType.Int).Value = TcpV.Stav;
            cm.Parameters.Add("@PredchoziStavId", System.Data.SqlDbType.Int).Value = TcpV.PredchoziStav;
            cm.Parameters.Add("@Odesilatel", System.Data.SqlDbType.VarChar).Value = TcpV.TCR01 == null ? (object)System.DBNull.Value : TcpV.TCR01;
            cm.Parameters.Add("@Prijemce", System.Data.SqlDbType.VarChar).Value = TcpV.TCE01 == null ? (object)System.DBNull.Value : TcpV.TCE01;
            // Optional dates use IsSet to choose between the DateTime value and DBNull;
            // DeklaracePodana, H36 (as Propusteno) and DatumVraceniZalohy all follow this pattern.
            cm.Parameters.Add("@DeklaracePodana", System.Data.SqlDbType.DateTime).Value = TcpV.DeklaracePodana.IsSet ? (object)(DateTime)TcpV.DeklaracePodana : (object)System.DBNull.Value;
            cm.Parameters.Add("@Xml", System.Data.SqlDbType.Text).Value = TcpV.ToXml("root").OuterXml;
            // NarodniTranzit and ZalohaVracena are passed directly into Bit parameters with no
            // null handling.
            cm.Parameters.Add("@NarodniTranzit", System.Data.SqlDbType.Bit).Value = TcpV.NarodniTranzit;
            cm.Parameters.Add("@Poznamka", System.Data.SqlDbType.VarChar).Value = TcpV.Poznamka == null ? (object)System.DBNull.Value : TcpV.Poznamka;
            cm.Parameters.Add("@Propusteno", System.Data.SqlDbType.DateTime).Value = TcpV.H36.IsSet ? (object)(DateTime)TcpV.H36 : (object)System.DBNull.Value;
            cm.Parameters.Add("@KodPlatby", System.Data.SqlDbType.VarChar).Value = TcpV.KodPlatby == null ? (object)System.DBNull.Value : TcpV.KodPlatby;
            // Castka is converted to long first and then to decimal for the Money column, so an
            // amount held as 1500 is sent as 1500m; an unset Castka is sent as NULL.
            cm.Parameters.Add("@Castka", System.Data.SqlDbType.Money).Value = TcpV.Castka.IsSet ? (object)((decimal)(long)TcpV.Castka) : (object)System.DBNull.Value;
            cm.Parameters.Add("@ZalohuVratil", System.Data.SqlDbType.VarChar).Value = TcpV.ZalohuVratil == null ? (object)System.DBNull.Value : TcpV.ZalohuVratil;
            cm.Parameters.Add("@DatumVraceniZalohy", System.Data.SqlDbType.DateTime).Value = TcpV.DatumVraceniZalohy.IsSet ? (object)(DateTime)TcpV.DatumVraceniZalohy : (object)System.DBNull.Value;
            cm.Parameters.Add("@PoznamkaDoplnInfo", System.Data.SqlDbType.VarChar).Value = TcpV.PoznamkaDoplnInfo == null ? (object)System.DBNull.Value : TcpV.PoznamkaDoplnInfo;
            cm.Parameters.Add("@ZalohaVracena", System.Data.SqlDbType.Bit).Value = TcpV.ZalohaVracena;
            cm.Parameters.Add("@TinOdesilatele", System.Data.SqlDbType.VarChar).Value = TcpV.TCR07 == null ? (object)System.DBNull.Value : TcpV.TCR07;
            cm.Parameters.Add("@TinPrijemce", System.Data.SqlDbType.VarChar).Value = TcpV.TCE07 == null ? (object)System.DBNull.Value : TcpV.TCE07;
            // ZbozovyKod is taken only from G02 of the first G item, cast to Tcp.G. An empty G
            // list or a null G02 stores NULL; the Count check keeps G[0] from being read when the
            // list is empty.
            cm.Parameters.Add("@ZbozovyKod", System.Data.SqlDbType.VarChar).Value = TcpV.G.Count > 0 && ((Tcp.G)TcpV.G[0]).G02 != null ? ((Tcp.G)TcpV.G[0]).G02 : (object)System.DBNull.Value;
            // CelkovaCelniHodnota uses the same long-to-decimal conversion as Castka and becomes
            // NULL when unset.
            cm.Parameters.Add("@CelkovaCelniHodnota", System.Data.SqlDbType.Money).Value = TcpV.CelkovaCelniHodnota.IsSet ? (object)(decimal)(long)TcpV.CelkovaCelniHodnota : (object)System.DBNull.Value;
            cm.Parameters.Add("@Refc", System.Data.SqlDbType.VarChar).Value = TcpV.RefCis == null ? (object)System.DBNull.Value : TcpV.RefCis;
            cm.Parameters.Add("@Zastupce", System.Data.SqlDbType.VarChar).Value = TcpV.REP01 == null ? (object)System.DBNull.Value : TcpV.REP01;
            cm.Parameters.Add("@H16N", System.Data.SqlDbType.VarChar).Value = TcpV.H16N == null ? (object)System.DBNull.Value : TcpV.H16N;
            // H16N and H04 keep their own names as column parameters; both become NULL when
            // missing.
            cm.Parameters.Add("@H04", System.Data.SqlDbType.VarChar).Value = TcpV.H04 == null ? (object)System.DBNull.Value : TcpV.H04;
            try
            {
                cn.Open();
                // After this call succeeds, the row exists even if a later step such as
                // UpdateRefTable or UlozTaricPopis throws.
                ExecuteNonQueryWithDiagnostics(cm);

                // doplni Id a casove razitko v objektu
                TcpV.Id = (int)cm.Parameters["@Id"].Value;
                TcpV.Vytvoreno = new DatumCas((DateTime)cm.Parameters["@Vytvoreno"].Value);
                TcpV.NaposledyUpraveno = new DatumCas((DateTime)cm.Parameters["@NaposledyUpraveno"].Value);

                // UpdateRefTable runs after Id and the timestamps are filled in, so it sees the
                // new Id. It sits inside the try, so a failed insert skips it, and it runs before
                // the connection is closed.
                UpdateRefTable(TcpV);
            }
            finally
            {
                // The connection is closed here before UlozTaricPopis runs, so that call does not
                // use this connection.
                cn.Close();
            }

            // UlozTaricPopis runs only when the insert and UpdateRefTable both succeeded, because
            // an exception from either leaves the method before this line.
            UlozTaricPopis(TcpV);

            // The result carries the Id that was just assigned, cast from its stored type to int,
            // together with the NaposledyUpraveno timestamp from the procedure.
            return new UpravaVysledek
            {
                Id = (int)TcpV.Id,
                NaposledyUpraveno = TcpV.NaposledyUpraveno,
            };
        }

        /// <summary>
        /// Inserts a received transit record through InsertTcpPrijate. The steps match the other
        /// inserts, but the parameters are built through a reused SqlParameter variable, and an
        /// unset H43 is allowed and stored as NULL.
        /// </summary>
        public override void VložTcpPřijaté(ref TcpPrijate tcp)
        {
            // The same rule as the other inserts: an object whose Id is already set cannot be
            // inserted again.
            if (tcp.Id.IsSet)
            {
                throw new ApplicationException("Do databáze nelze vložit záznam s již existujícím Id.");
            }

            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand cm = new SqlCommand();
            cm.Connection = cn;

            cm.CommandType = System.Data.CommandType.StoredProcedure;
            cm.CommandText = "InsertTcpPrijate";

            //prvni 3 parametry jsou: Id, Vytvoreno, NaposledyUpraveno - sql funkce je vraci
            SqlParameter param;
            // Each Add returns the new parameter; reassigning param lets the next line set its
            // Direction or Value.
            param = cm.Parameters.Add("@Id", System.Data.SqlDbType.Int);
            param.Direction = System.Data.ParameterDirection.Output;
            param = cm.Parameters.Add("@Vytvoreno", System.Data.SqlDbType.DateTime);
            param.Direction = System.Data.ParameterDirection.Output;
            param = cm.Parameters.Add("@NaposledyUpraveno", System.Data.SqlDbType.DateTime);
            param.Direction = System.Data.ParameterDirection.Output;

            // dalsi parametry jsou vstupni
            param = cm.Parameters.Add("@VlastnikId", System.Data.SqlDbType.Int);
            param.Value = (int)tcp.VlastnikId;
            param = cm.Parameters.Add("@MRN", System.Data.SqlDbType.VarChar);
            param.Value = tcp.H01 == null ? (object)System.DBNull.Value : tcp.H01;
            param = cm.Parameters.Add("@Nazev", System.Data.SqlDbType.VarChar);
            param.Value = tcp.Nazev == null ? (object)System.DBNull.Value : tcp.Nazev;
            param = cm.Parameters.Add("@PocetPolozek", System.Data.SqlDbType.Int);
            // Unlike VložTcpVydané, H43 is optional here: when it is unset, PocetPolozek is sent
            // as NULL instead of an exception being thrown.
            param.Value = tcp.H43.IsSet ? (object)(int)tcp.H43 : (object)System.DBNull.Value;
            param = cm.Parameters.Add("@StavId", System.Data.SqlDbType.Int);
            param.Value = tcp.Stav;
            param = cm.Parameters.Add("@PredchoziStavId", System.Data.SqlDbType.Int);
            param.Value = tcp.PredchoziStav;
            param = cm.Parameters.Add("@Odesilatel", System.Data.SqlDbType.VarChar);
            // TCR01 becomes Odesilatel and TCE01 becomes Prijemce, the same mapping VložTcpVydané
            // uses.
            param.Value = tcp.TCR01 == null ? (object)System.DBNull.Value : tcp.TCR01;
            param = cm.Parameters.Add("@Prijemce", System.Data.SqlDbType.VarChar);
            param.Value = tcp.TCE01 == null ? (object)System.DBNull.Value : tcp.TCE01;
            param = cm.Parameters.Add("@Xml", System.Data.SqlDbType.Text);
            param.Value = tcp.ToXml("root").OuterXml;
            param = cm.Parameters.Add("@NarodniTranzit", System.Data.SqlDbType.Bit);
            param.Value = tcp.NarodniTranzit;
            param = cm.Parameters.Add("@Poznamka", System.Data.SqlDbType.VarChar);
            param.Value = tcp.Poznamka == null ? (object)System.DBNull.Value : tcp.Poznamka;

            try
            {
                cn.Open();
                // On success, the output values below are written into the caller's object through
                // the ref argument.
                ExecuteNonQueryWithDiagnostics(cm);

                // doplni Id a casove razitko v objektu
                tcp.Id = (int)cm.Parameters["@Id"].Value;
                tcp.Vytvoreno = new DatumCas((DateTime)cm.Parameters["@Vytvoreno"].Value);
                tcp.NaposledyUpraveno = new DatumCas((DateTime)cm.Parameters["@NaposledyUpraveno"].Value);

            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Inserts a VystupData object through InsertVystup. This object supplies no item count or
        /// parties, so fixed placeholder values are sent for those parameters.
        /// </summary>
        public override void VložVystup(ref VystupData vystup)
        {
            if (vystup.Id.IsSet)
            {
                throw new ApplicationException("Do databáze nelze vložit záznam s již existujícím Id.");
            }

            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand cm = new SqlCommand();
            cm.Connection = cn;

            cm.CommandType = System.Data.CommandType.StoredProcedure;
            cm.CommandText = "InsertVystup";

            //prvni 3 parametry jsou: Id, Vytvoreno, NaposledyUpraveno - sql funkce je vraci
            cm.Parameters.Add("@Id", System.Data.SqlDbType.Int).Direction = ParameterDirection.Output;
            cm.Parameters.Add("@Vytvoreno", System.Data.SqlDbType.DateTime).Direction = ParameterDirection.Output;
            cm.Parameters.Add("@NaposledyUpraveno", System.Data.SqlDbType.DateTime).Direction = ParameterDirection.Output;

            // dalsi parametry jsou vstupni
            cm.Parameters.Add("@VlastnikId", System.Data.SqlDbType.Int).Value = (int)vystup.VlastnikId;
            cm.Parameters.Add("@MRN", System.Data.SqlDbType.VarChar).Value = vystup.H01 == null ? (object)System.DBNull.Value : vystup.H01;
            cm.Parameters.Add("@Nazev", System.Data.SqlDbType.VarChar).Value = vystup.Nazev == null ? (object)System.DBNull.Value : vystup.Nazev;
            // PocetPolozek is always 0 for this record type rather than being derived from the
            // object.
            cm.Parameters.Add("@PocetPolozek", System.Data.SqlDbType.Int).Value = 0;
            cm.Parameters.Add("@StavId", System.Data.SqlDbType.Int).Value = vystup.Stav;
            cm.Parameters.Add("@PredchoziStavId", System.Data.SqlDbType.Int).Value = vystup.PredchoziStav;
            // Odesilatel and Prijemce are sent as empty strings, not NULL, so these rows store an
            // empty value in those columns.
            cm.Parameters.Add("@Odesilatel", System.Data.SqlDbType.VarChar).Value = "";
            cm.Parameters.Add("@Prijemce", System.Data.SqlDbType.VarChar).Value = "";
            // As with the other inserts, the whole object is preserved in the XML column with root
            // element "root".
            cm.Parameters.Add("@Xml", System.Data.SqlDbType.Text).Value = vystup.ToXml("root").OuterXml;
            cm.Parameters.Add("@Poznamka", System.Data.SqlDbType.VarChar).Value = vystup.Poznamka == null ? (object)System.DBNull.Value : vystup.Poznamka;

            try
            {
                cn.Open();
                // The procedure assigns the three output parameters that are read back below.
                ExecuteNonQueryWithDiagnostics(cm);

                // doplni Id a casove razitko v objektu
                vystup.Id = (int)cm.Parameters["@Id"].Value;
                vystup.Vytvoreno = new DatumCas((DateTime)cm.Parameters["@Vytvoreno"].Value);
                vystup.NaposledyUpraveno = new DatumCas((DateTime)cm.Parameters["@NaposledyUpraveno"].Value);
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Loads one Vyvoz row by Id and rebuilds a VyvozData from its Xml column, passing cis to
        /// the constructor along with the parsed document. It then sets Id from the argument and
        /// the timestamps from the row.
        /// </summary>
        public override VyvozData NačtiVyvoz(int Id, Ciselniky cis)
        {
            SqlConnection cn = new SqlConnection(ConnectionString);
            VyvozData tcp;
            // select statement
            string CommandText = @"SELECT Xml, Vytvoreno, NaposledyUpraveno FROM Vyvoz WHERE Id = @Id";
            SqlCommand cm = new SqlCommand(CommandText, cn);
            // The Id is bound as a parameter rather than concatenated into the SQL text.
            cm.Parameters.Add("@Id", System.Data.SqlDbType.Int).Value = Id;

            try
            {
                cn.Open();
                SqlDataReader dr = ExecuteReaderWithDiagnostics(cm);
                // The return value of Read is not checked. If no row has this Id, the following
                // GetSqlString call throws, so a missing record surfaces as an exception rather
                // than a null result.
                dr.Read();
                // Xml
                string Data = dr.GetSqlString(0).Value;
                XmlDocument xDoc = new XmlDocument();
                // LoadXml parses the stored text and throws if the column does not hold
                // well-formed XML.
                xDoc.LoadXml(Data);
                // Most of the object's content comes from the XML, so changes to the fields that
                // ToXml writes must stay readable by this constructor.
                tcp = new VyvozData(cis, xDoc);

                // Id, Vytvoreno, NaposledyUpraveno
                tcp.Id = new CeleCislo((long)Id);
                // GetSqlDateTime(...).Value throws if the column is NULL, so both timestamps must
                // be present in the row.
                tcp.Vytvoreno = new DatumCas(dr.GetSqlDateTime(1).Value);
                tcp.NaposledyUpraveno = new DatumCas(dr.GetSqlDateTime(2).Value);

                // The reader is closed before the connection; a connection cannot run another
                // command while a reader is open on it.
                dr.Close();
            }
            finally
            {
                cn.Close();
            }

            // The tcp variable is definitely assigned here, because every path that skips its
            // assignment leaves the method by exception.
            return tcp;
        }
    }
}

/*
 * Loads stored customs documents from SQL Server by numeric Id and turns each row into a typed
 * object. Every loader follows the same path: open a fresh connection, select the Xml, Vytvoreno
 * and NaposledyUpraveno columns of one row, parse the Xml text into an XmlDocument, and pass that
 * document (usually with the Ciselniky argument) to the target type's constructor. It then stamps
 * the Id, creation time and last-modified time on the result. The "Aktivni" variants also filter
 * on Aktivni = 1, and NactiDoklad chooses the table and type from a TypDokladu value. Each method
 * closes its connection in a finally block, so a failed query, parse or constructor still releases
 * it.
 */
using System;
using System.Data.SqlClient;
using System.Xml;
using ZallaDor.Common;

using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient.ETD;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.VyvozCMR;
using ZallaDor.Ncts.Klient.Zaruky;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.Manifest;
using ZallaDor.Ncts.Klient.Vystup_EXS;
using ZallaDor.Ncts.Klient.Dovoz_ZNH;
using ZallaDor.Ncts.Klient.Dovoz_ZD;
using ZallaDor.Ncts.Klient.Dovoz_SVP;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.Dovoz_ZV;
using ZallaDor.Ncts.Klient.Dovoz_SO;

namespace ZallaDor.Ncts.Klient
{
    public partial class MSSQL : Databáze
    {
        /// <summary>
        /// Returns one VystupEXS built from its stored XML. The ordinal getters below depend on the
        /// SELECT column order: 0 is Xml, 1 is Vytvoreno and 2 is NaposledyUpraveno. Reordering the
        /// select list would break every getter in this method.
        /// </summary>
        public override VystupEXS NactiVystupEXS(int Id, Ciselniky cis)
        {
            // Each call creates its own connection and owns it until the finally block closes it,
            // so nothing is shared between calls or threads here.
            SqlConnection cn = new SqlConnection(ConnectionString);
            // The Id is bound as a parameter rather than concatenated, so the SQL text is
            // identical for every call.
            SqlCommand command = new SqlCommand("SELECT Xml, Vytvoreno, NaposledyUpraveno FROM VystupEXS WHERE Id = @Id",cn);
            command.Parameters.AddWithValue("@Id", Id);

            try
            {
                cn.Open();
                // The query runs through the class's own ExecuteReaderWithDiagnostics wrapper
                // rather than calling command.ExecuteReader directly; every loader in this file
                // does the same.
                SqlDataReader dr = this.ExecuteReaderWithDiagnostics(command);
                dr.Read();
                // SqlString.Value throws SqlNullValueException when the column is NULL, so a row
                // with a NULL Xml fails here before any parsing.
                string xml = dr.GetSqlString(0).Value;
                XmlDocument doc = new XmlDocument();
                // LoadXml throws XmlException on text that is not well-formed; the exception
                // propagates to the caller after the finally block closes the connection.
                doc.LoadXml(xml);
                // The constructor receives only the parsed document and the code lists. Id and the
                // two timestamps are assigned afterwards from the method argument and the row's
                // columns, not read from the XML.
                VystupEXS Vystup = new VystupEXS(cis, doc);

                Vystup.Id = new CeleCislo(Id);
                // GetSqlDateTime(...).Value also throws on NULL, so both timestamp columns must be
                // filled for the load to succeed.
                Vystup.Vytvoreno = new DatumCas(dr.GetSqlDateTime(1).Value);
                Vystup.NaposledyUpraveno = new DatumCas(dr.GetSqlDateTime(2).Value);
                
                // The reader is closed before the return. On an exception path only the connection
                // close in finally runs.
                dr.Close();

                return Vystup;
            }
            finally
            {
                // Runs on both the normal return and any exception thrown above, so the connection
                // is released either way.
                cn.Close();
            }
        }

        /// <summary>
        /// Same flow as NactiVystupEXS, but it reads the Vyvoz table and matches only rows with
        /// Aktivni = 1. An existing but inactive row therefore yields no data, just as a missing Id
        /// does.
        /// </summary>
        public override VyvozData NačtiAktivniVyvoz(int Id, Ciselniky cis)
        {
            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand command = new SqlCommand("SELECT Xml, Vytvoreno, NaposledyUpraveno FROM Vyvoz WHERE Id = @Id AND Aktivni=1", cn);
            command.Parameters.AddWithValue("@Id", Id);

            try
            {
                cn.Open();
                SqlDataReader dr = this.ExecuteReaderWithDiagnostics(command);
                dr.Read();
                string xml = dr.GetSqlString(0).Value;
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                VyvozData Vyvoz = new VyvozData(cis, doc);

                Vyvoz.Id = new CeleCislo(Id);
                Vyvoz.Vytvoreno = new DatumCas(dr.GetSqlDateTime(1).Value);
                Vyvoz.NaposledyUpraveno = new DatumCas(dr.GetSqlDateTime(2).Value);

                dr.Close();

                return Vyvoz;
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Loads a TcpVydane by Id whatever its Aktivni flag; NačtiAktivniTcpVydané below is the
        /// variant restricted to active rows.
        /// </summary>
        public override TcpVydane NačtiTcpVydané(int Id, Ciselniky cis)
        {
            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand command = new SqlCommand("SELECT Xml, Vytvoreno, NaposledyUpraveno FROM TcpVydane WHERE Id = @Id", cn);
            command.Parameters.AddWithValue("@Id", Id);

            try
            {
                cn.Open();
                SqlDataReader dr = this.ExecuteReaderWithDiagnostics(command);
                dr.Read();
                string xml = dr.GetSqlString(0).Value;
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                TcpVydane Tcp = new TcpVydane(cis, doc);

                Tcp.Id = new CeleCislo(Id);
                Tcp.Vytvoreno = new DatumCas(dr.GetSqlDateTime(1).Value);
                Tcp.NaposledyUpraveno = new DatumCas(dr.GetSqlDateTime(2).Value);

                dr.Close();

                return Tcp;
            }
            finally
            {
                cn.Close();
            }
        }


        /// <summary>
        /// Active-only counterpart of NačtiTcpVydané: the extra Aktivni = 1 condition is the only
        /// difference in the query.
        /// </summary>
        public override TcpVydane NačtiAktivniTcpVydané(int Id, Ciselniky cis)
        {
            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand command = new SqlCommand("SELECT Xml, Vytvoreno, NaposledyUpraveno FROM TcpVydane WHERE Id = @Id AND Aktivni = 1", cn);
            command.Parameters.AddWithValue("@Id", Id);

            try
            {
                cn.Open();
                SqlDataReader dr = this.ExecuteReaderWithDiagnostics(command);
                dr.Read();
                string xml = dr.GetSqlString(0).Value;
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                TcpVydane Tcp = new TcpVydane(cis, doc);

                Tcp.Id = new CeleCislo(Id);
                Tcp.Vytvoreno = new DatumCas(dr.GetSqlDateTime(1).Value);
                Tcp.NaposledyUpraveno = new DatumCas(dr.GetSqlDateTime(2).Value);

                dr.Close();

                return Tcp;
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Loads a TcpPrijate by Id. This method checks the result of Read before touching any
        /// column.
        /// </summary>
        public override TcpPrijate NačtiTcpPřijaté(int Id, Ciselniky cis)
        {
            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand command = new SqlCommand("SELECT Xml, Vytvoreno, NaposledyUpraveno FROM TcpPrijate WHERE Id = @Id", cn);
            command.Parameters.AddWithValue("@Id", Id);

            try
            {
                cn.Open();
                SqlDataReader dr = this.ExecuteReaderWithDiagnostics(command);
                // When no row matches, Read returns false and an ApplicationException names the Id
                // instead. For example, Id 42 gives the message "TcpPrijate s Id = 42 nebylo
                // nalezeno."
                if (!dr.Read())
                {
                    throw new ApplicationException(String.Format("TcpPrijate s Id = {0} nebylo nalezeno.", Id));
                }
                string xml = dr.GetSqlString(0).Value;
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                TcpPrijate Tcp = new TcpPrijate(cis, doc);

                Tcp.Id = new CeleCislo(Id);
                Tcp.Vytvoreno = new DatumCas(dr.GetSqlDateTime(1).Value);
                Tcp.NaposledyUpraveno = new DatumCas(dr.GetSqlDateTime(2).Value);

                dr.Close();

                return Tcp;
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Active-only variant of NačtiTcpPřijaté. Its message is the same as for a missing row, so
        /// the caller cannot tell an inactive row from an absent one by the exception alone.
        /// </summary>
        public override TcpPrijate NačtiAktivniTcpPřijaté(int Id, Ciselniky cis)
        {
            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand command = new SqlCommand("SELECT Xml, Vytvoreno, NaposledyUpraveno FROM TcpPrijate WHERE Id = @Id AND Aktivni=1", cn);
            command.Parameters.AddWithValue("@Id", Id);

            try
            {
                cn.Open();
                SqlDataReader dr = this.ExecuteReaderWithDiagnostics(command);
                if (!dr.Read())
                {
                    throw new ApplicationException(String.Format("TcpPrijate s Id = {0} nebylo nalezeno.", Id));
                }
                string xml = dr.GetSqlString(0).Value;
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                TcpPrijate Tcp = new TcpPrijate(cis, doc);

                Tcp.Id = new CeleCislo(Id);
                Tcp.Vytvoreno = new DatumCas(dr.GetSqlDateTime(1).Value);
                Tcp.NaposledyUpraveno = new DatumCas(dr.GetSqlDateTime(2).Value);

                dr.Close();

                return Tcp;
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Loads a VystupData by Id, with the same not-found check as the TcpPrijate loaders.
        /// </summary>
        public override VystupData NačtiVystup(int Id, Ciselniky cis)
        {
            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand command = new SqlCommand("SELECT Xml, Vytvoreno, NaposledyUpraveno FROM Vystup WHERE Id = @Id", cn);
            command.Parameters.AddWithValue("@Id", Id);
            // CommandTimeout is in seconds, so 600 allows the query ten minutes instead of
            // SqlCommand's default of 30 seconds; only this loader and the DovozZNH branch of
            // NactiDoklad change it.
            command.CommandTimeout = 600;

            try
            {
                cn.Open();
                SqlDataReader dr = this.ExecuteReaderWithDiagnostics(command);
                if (!dr.Read())
                {
                    // The interpolated message gives, for Id 7, "Vystup s Id = 7 nebylo
                    // nalezeno."; the connection is still closed by finally.
                    throw new ApplicationException($"Vystup s Id = {Id} nebylo nalezeno.");
                }
                string xml = dr.GetSqlString(0).Value;
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                VystupData Vystup = new VystupData(cis, doc);

                Vystup.Id = new CeleCislo(Id);
                Vystup.Vytvoreno = new DatumCas(dr.GetSqlDateTime(1).Value);
                Vystup.NaposledyUpraveno = new DatumCas(dr.GetSqlDateTime(2).Value);

                dr.Close();

                return Vystup;
            }
            finally
            {
                cn.Close();
            }
        }


        /// <summary>
        /// Loads a DovozESD from the DovozESD table and throws ApplicationException when the Id has
        /// no row.
        /// </summary>
        public override DovozESD NactiDovozESD(int Id, Ciselniky cis)
        {
            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand command = new SqlCommand("SELECT Xml, Vytvoreno, NaposledyUpraveno FROM DovozESD WHERE Id = @Id", cn);
            command.Parameters.AddWithValue("@Id", Id);

            try
            {
                cn.Open();
                SqlDataReader dr = this.ExecuteReaderWithDiagnostics(command);
                if (!dr.Read())
                {
                    // The message is split into two interpolated strings joined with +, which
                    // yields one sentence, e.g. "DovozESD s Id = 5 nebylo nalezeno."
                    throw new ApplicationException($"DovozESD s Id = {Id}" +
                        $" nebylo nalezeno.");
                }
                string xml = dr.GetSqlString(0).Value;
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                DovozESD ETD = new DovozESD(cis, doc);

                ETD.Id = new CeleCislo(Id);
                ETD.Vytvoreno = new DatumCas(dr.GetSqlDateTime(1).Value);
                ETD.NaposledyUpraveno = new DatumCas(dr.GetSqlDateTime(2).Value);

                dr.Close();

                return ETD;
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Loads a document whose table and runtime type depend on typDokladu. The return type is
        /// object, so callers must cast to the type for the kind they asked for: ETD.ETD for
        /// ReferenceTables_ETDO and ReferenceTables_ETDU, Manifest.Manifest for
        /// ReferenceTables_Manifest, DovozZNH for DovozZNH and DovozZD for ReferenceTables_ZD. Any
        /// other TypDokladu value skips every branch and returns null without opening a connection.
        /// </summary>
        public override object NactiDoklad(int Id, TypDokladu typDokladu, Ciselniky cis)
        {
            // Declared once and assigned inside whichever branch runs; each branch opens and
            // closes its own connection in its own try/finally.
            SqlConnection cn;
            // ETDO branch: reads the ETDO table and builds an ETD.ETD object.
            if (typDokladu == TypDokladu.ReferenceTables_ETDO)
            {
                cn = new SqlConnection(ConnectionString);
                SqlCommand command = new SqlCommand("SELECT Xml, Vytvoreno, NaposledyUpraveno FROM ETDO WHERE Id = @Id", cn);
                command.Parameters.AddWithValue("@Id", Id);

                try
                {
                    cn.Open();
                    SqlDataReader dr = this.ExecuteReaderWithDiagnostics(command); 
                    if (!dr.Read())
                    {
                        throw new ApplicationException($"ETDO s Id = {Id}" +
                            $" nebylo nalezeno.");
                    }
                    string xml = dr.GetSqlString(0).Value;
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(xml);
                    // Written as ETD.ETD because the imported namespace ZallaDor.Ncts.Klient.ETD
                    // and the class share the name; the first part names the namespace and the
                    // second the class.
                    ETD.ETD etd = new ETD.ETD(cis, doc);
                    etd.Id = new CeleCislo(Id);
                    etd.Vytvoreno = new DatumCas(dr.GetSqlDateTime(1).Value);
                    etd.NaposledyUpraveno = new DatumCas(dr.GetSqlDateTime(2).Value);

                    dr.Close();

                    return etd;
                }
                finally
                {
                    cn.Close();
                }                
            }
            else if (typDokladu == TypDokladu.ReferenceTables_ETDU)
            {
                // ETDU branch: reads the ETDU table but builds the same ETD.ETD type as the ETDO
                // branch. The returned object's type therefore does not show which table it came
                // from.
                cn = new SqlConnection(ConnectionString);
                SqlCommand command = new SqlCommand("SELECT Xml, Vytvoreno, NaposledyUpraveno FROM ETDU WHERE Id = @Id", cn);
                command.Parameters.AddWithValue("@Id", Id);

                try
                {
                    cn.Open();
                    SqlDataReader dr = this.ExecuteReaderWithDiagnostics(command); 
                    if (!dr.Read())
                    {
                        throw new ApplicationException($"ETDU s Id = {Id}" +
                            $" nebylo nalezeno.");
                    }
                    string xml = dr.GetSqlString(0).Value;
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(xml);
                    ETD.ETD etd = new ETD.ETD(cis, doc);
                    etd.Id = new CeleCislo(Id);
                    etd.Vytvoreno = new DatumCas(dr.GetSqlDateTime(1).Value);
                    etd.NaposledyUpraveno = new DatumCas(dr.GetSqlDateTime(2).Value);

                    dr.Close();

                    return etd;
                }
                finally
                {
                    cn.Close();
                }
            }
            else if (typDokladu == TypDokladu.ReferenceTables_Manifest)
            {
                // Manifest branch. The type is written as Manifest.Manifest for the same
                // namespace-and-class reason as ETD.ETD.
                cn = new SqlConnection(ConnectionString);
                SqlCommand command = new SqlCommand("SELECT Xml, Vytvoreno, NaposledyUpraveno FROM Manifest WHERE Id = @Id", cn);
                command.Parameters.AddWithValue("@Id", Id);

                try
                {
                    cn.Open();
                    SqlDataReader dr = this.ExecuteReaderWithDiagnostics(command);
                    if (!dr.Read())
                    {
                        throw new ApplicationException($"Manifest s Id = {Id}" +
                            $" nebylo nalezeno.");
                    }                    
                    string xml = dr.GetSqlString(0).Value;
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(xml);
                    Manifest.Manifest manifest = new Manifest.Manifest(cis, doc);
                    manifest.Id = new CeleCislo(Id);
                    manifest.Vytvoreno = new DatumCas(dr.GetSqlDateTime(1).Value);
                    manifest.NaposledyUpraveno = new DatumCas(dr.GetSqlDateTime(2).Value);

                    dr.Close();

                    return manifest;
                }
                finally
                {
                    cn.Close();
                }
            }
            else if (typDokladu == TypDokladu.DovozZNH)
            {
                // DovozZNH branch: reads the DovozZNH table.
                cn = new SqlConnection(ConnectionString);
                SqlCommand command = new SqlCommand("SELECT Xml, Vytvoreno, NaposledyUpraveno FROM DovozZNH WHERE Id = @Id", cn);
                command.Parameters.AddWithValue("@Id", Id);
                // 120 seconds gives this query two minutes, four times SqlCommand's default of 30
                // seconds.
                command.CommandTimeout = 120;

                try
                {
                    cn.Open();
                    SqlDataReader dr = this.ExecuteReaderWithDiagnostics(command);
                    if (!dr.Read())
                    {
                        throw new ApplicationException($"DovozZNH s Id = {Id}" +
                            $" nebylo nalezeno.");
                    }
                    string xml = dr.GetSqlString(0).Value;
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(xml);

                    // DovozZNH is constructed from the document alone, so the cis argument plays
                    // no part on this path.
                    DovozZNH dovozZNH = new DovozZNH(doc);
                    dovozZNH.Id = new CeleCislo(Id);
                    dovozZNH.Vytvoreno = new DatumCas(dr.GetSqlDateTime(1).Value);
                    dovozZNH.NaposledyUpraveno = new DatumCas(dr.GetSqlDateTime(2).Value);
                    dr.Close();

                    return dovozZNH;
                }
                finally
                {
                    cn.Close();
                }
            }
            else if (typDokladu == TypDokladu.ReferenceTables_ZD)
            {
                // ReferenceTables_ZD branch: produces a DovozZD. Like the ZNH branch, it builds
                // the object from the XmlDocument only.
                cn = new SqlConnection(ConnectionString);
                SqlCommand command = new SqlCommand("SELECT Xml, Vytvoreno, NaposledyUpraveno FROM DovozZNH WHERE Id = @Id", cn);
                command.Parameters.AddWithValue("@Id", Id);

                try
                {
                    cn.Open();
                    SqlDataReader dr = this.ExecuteReaderWithDiagnostics(command);
                    if (!dr.Read())
                    {
                        throw new ApplicationException($"DovozZNH s Id = {Id}" +
                            $" nebylo nalezeno.");
                    }
                    string xml = dr.GetSqlString(0).Value;
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(xml);

                    // Only the parsed document is passed, without cis, the same as the DovozZNH
                    // constructor call above.
                    DovozZD dovozZD = new DovozZD(doc);
                    dovozZD.Id = new CeleCislo(Id);
                    dovozZD.Vytvoreno = new DatumCas(dr.GetSqlDateTime(1).Value);
                    dovozZD.NaposledyUpraveno = new DatumCas(dr.GetSqlDateTime(2).Value);
                    dr.Close();

                    return dovozZD;
                }
                finally
                {
                    cn.Close();
                }
            }

            // Reached only when typDokladu matches none of the five branches; callers must expect
            // null for any other document kind.
            return null;
        }

        /// <summary>
        /// Loads a DovozSVP by Id and throws ApplicationException with the Id when no row is found,
        /// e.g. "DovozSVP s Id = 3 nebylo nalezeno."
        /// </summary>
        public override DovozSVP NactiDovozSVP(int Id, Ciselniky cis)
        {
            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand command = new SqlCommand("SELECT Xml, Vytvoreno, NaposledyUpraveno FROM DovozSVP WHERE Id = @Id", cn);
            command.Parameters.AddWithValue("@Id", Id);

            try
            {
                cn.Open();
                SqlDataReader dr = this.ExecuteReaderWithDiagnostics(command);
                if (!dr.Read())
                {
                    throw new ApplicationException(string.Format("DovozSVP s Id = {0} nebylo nalezeno.", Id));
                }
                string xml = dr.GetSqlString(0).Value;
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                // DovozSVP receives both the code lists and the document, unlike DovozZNH and
                // DovozZD in NactiDoklad.
                DovozSVP dok = new DovozSVP(cis, doc);

                dok.Id = new CeleCislo(Id);
                dok.Vytvoreno = new DatumCas(dr.GetSqlDateTime(1).Value);
                dok.NaposledyUpraveno = new DatumCas(dr.GetSqlDateTime(2).Value);
                
                dr.Close();

                return dok;
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Loads a DovozSD from the DovozSD table, following the same read, parse, construct and
        /// stamp sequence as the loaders above.
        /// </summary>
        public override DovozSD NactiDovozSD(int Id, Ciselniky cis)
        {
            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand command = new SqlCommand("SELECT Xml, Vytvoreno, NaposledyUpraveno FROM DovozSD WHERE Id = @Id", cn);
            command.Parameters.AddWithValue("@Id", Id);

            try
            {
                cn.Open();
                SqlDataReader dr = this.ExecuteReaderWithDiagnostics(command);
                if (!dr.Read())
                {
                    throw new ApplicationException(string.Format("DovozSD s Id = {0} nebylo nalezeno.", Id));
                }
                string xml = dr.GetSqlString(0).Value;
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                // The Id and timestamps set after this constructor come from the method argument
                // and the row, in that order, and are the last values written to the object before
                // it is returned.
                DovozSD SD = new DovozSD(cis, doc);

                SD.Id = new CeleCislo(Id);
                SD.Vytvoreno = new DatumCas(dr.GetSqlDateTime(1).Value);
                SD.NaposledyUpraveno = new DatumCas(dr.GetSqlDateTime(2).Value);

                dr.Close();

                return SD;
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Loads a DovozCP from the DovozCP table; a missing Id raises ApplicationException naming
        /// DovozCP and the Id.
        /// </summary>
        public override DovozCP NactiDovozCP(int Id, Ciselniky cis)
        {
            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand command = new SqlCommand("SELECT Xml, Vytvoreno, NaposledyUpraveno FROM DovozCP WHERE Id = @Id", cn);
            command.Parameters.AddWithValue("@Id", Id);

            try
            {
                cn.Open();
                SqlDataReader dr = this.ExecuteReaderWithDiagnostics(command);
                if (!dr.Read())
                {
                    throw new ApplicationException(String.Format("DovozCP s Id = {0} nebylo nalezeno.", Id));
                }
                string xml = dr.GetSqlString(0).Value;
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                DovozCP cp = new DovozCP(cis, doc);

                cp.Id = new CeleCislo(Id);
                cp.Vytvoreno = new DatumCas(dr.GetSqlDateTime(1).Value);
                cp.NaposledyUpraveno = new DatumCas(dr.GetSqlDateTime(2).Value);

                dr.Close();

                return cp;
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Builds a DovozZV from the selected row's XML. When no row is found, the message names
        /// DovozZV and the requested Id.
        /// </summary>
        public override DovozZV NactiDovozZV(int Id, Ciselniky cis)
        {
            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand command = new SqlCommand("SELECT Xml, Vytvoreno, NaposledyUpraveno FROM DovozCP WHERE Id = @Id", cn);
            command.Parameters.AddWithValue("@Id", Id);

            try
            {
                cn.Open();
                SqlDataReader dr = this.ExecuteReaderWithDiagnostics(command);
                if (!dr.Read())
                {
                    throw new ApplicationException(String.Format("DovozZV s Id = {0} nebylo nalezeno.", Id));
                }
                string xml = dr.GetSqlString(0).Value;
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                // The DovozZV constructor gets the code lists and the parsed document; the Id,
                // Vytvoreno and NaposledyUpraveno properties are then overwritten from the row.
                DovozZV zv = new DovozZV(cis, doc);

                zv.Id = new CeleCislo(Id);
                zv.Vytvoreno = new DatumCas(dr.GetSqlDateTime(1).Value);
                zv.NaposledyUpraveno = new DatumCas(dr.GetSqlDateTime(2).Value);

                dr.Close();

                return zv;
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Builds a DovozSO from the selected row's XML, with a not-found message that names
        /// DovozSO and the Id.
        /// </summary>
        public override DovozSO NactiDovozSO(int Id, Ciselniky cis)
        {
            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand command = new SqlCommand("SELECT Xml, Vytvoreno, NaposledyUpraveno FROM DovozCP WHERE Id = @Id", cn);
            command.Parameters.AddWithValue("@Id", Id);

            try
            {
                cn.Open();
                SqlDataReader dr = this.ExecuteReaderWithDiagnostics(command);
                if (!dr.Read())
                {
                    throw new ApplicationException(String.Format("DovozSO s Id = {0} nebylo nalezeno.", Id));
                }
                string xml = dr.GetSqlString(0).Value;
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                DovozSO so = new DovozSO(cis, doc);

                so.Id = new CeleCislo(Id);
                so.Vytvoreno = new DatumCas(dr.GetSqlDateTime(1).Value);
                so.NaposledyUpraveno = new DatumCas(dr.GetSqlDateTime(2).Value);

                dr.Close();

                return so;
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Loads a CMR document by Id from the CMR table. It follows the same not-found check and
        /// the same column ordinals 0 to 2 as the other loaders.
        /// </summary>
        public override CMR NactiCMR(int Id, Ciselniky cis)
        {
            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand command = new SqlCommand("SELECT Xml, Vytvoreno, NaposledyUpraveno FROM CMR WHERE Id = @Id", cn);
            command.Parameters.AddWithValue("@Id", Id);

            try
            {
                cn.Open();
                SqlDataReader dr = this.ExecuteReaderWithDiagnostics(command);
                if (!dr.Read())
                {
                    throw new ApplicationException(String.Format("CMR s Id = {0} nebylo nalezeno.", Id));
                }
                string xml = dr.GetSqlString(0).Value;
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                CMR cmr = new CMR(cis, doc);

                cmr.Id = new CeleCislo(Id);
                cmr.Vytvoreno = new DatumCas(dr.GetSqlDateTime(1).Value);
                cmr.NaposledyUpraveno = new DatumCas(dr.GetSqlDateTime(2).Value);

                dr.Close();

                return cmr;
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Loads a ZarukyDotaz from the ZarukyDotaz table and throws ApplicationException when the
        /// Id has no row.
        /// </summary>
        public override ZarukyDotaz NactiZarukyDotaz(int Id, Ciselniky cis)
        {
            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand command = new SqlCommand("SELECT Xml, Vytvoreno, NaposledyUpraveno FROM ZarukyDotaz WHERE Id = @Id", cn);
            command.Parameters.AddWithValue("@Id", Id);

            try
            {
                cn.Open();
                SqlDataReader dr = this.ExecuteReaderWithDiagnostics(command);
                if (!dr.Read())
                {
                    throw new ApplicationException(String.Format("ZarukyDotaz s Id = {0} nebylo nalezeno.", Id));
                }
                string xml = dr.GetSqlString(0).Value;
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                ZarukyDotaz dot = new ZarukyDotaz(cis, doc);

                dot.Id = new CeleCislo(Id);
                dot.Vytvoreno = new DatumCas(dr.GetSqlDateTime(1).Value);
                dot.NaposledyUpraveno = new DatumCas(dr.GetSqlDateTime(2).Value);

                dr.Close();

                return dot;
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Loads a ZarukyRegKod from the ZarukyRegKod table. As in every loader here, a NULL in any
        /// of the three selected columns throws from the corresponding .Value access before the
        /// object is returned.
        /// </summary>
        public override ZarukyRegKod NactiZarukyRegKod(int Id, Ciselniky cis)
        {
            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand command = new SqlCommand("SELECT Xml, Vytvoreno, NaposledyUpraveno FROM ZarukyRegKod WHERE Id = @Id", cn);
            command.Parameters.AddWithValue("@Id", Id);

            try
            {
                cn.Open();
                SqlDataReader dr = this.ExecuteReaderWithDiagnostics(command);
                if (!dr.Read())
                {
                    throw new ApplicationException(String.Format("ZarukyRegKod s Id = {0} nebylo nalezeno.", Id));
                }
                string xml = dr.GetSqlString(0).Value;
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                ZarukyRegKod reg = new ZarukyRegKod(cis, doc);

                reg.Id = new CeleCislo(Id);
                reg.Vytvoreno = new DatumCas(dr.GetSqlDateTime(1).Value);
                reg.NaposledyUpraveno = new DatumCas(dr.GetSqlDateTime(2).Value);

                // The reader is closed before the return; the connection itself is closed only in
                // the finally block below.
                dr.Close();

                return reg;
            }
            finally
            {
                cn.Close();
            }
        }        
    }
}

/*
 * Static helpers over the PostLineContext database. GetDocState reads one document's Metadata_Stav
 * by UUID from the entity set picked by TypDokladu. GetDocHeaderColumnValue and
 * SetDocHeaderColumnValue read and write a single column through raw ADO.NET commands, using the
 * enum value's name as the table name. NewDocTest inserts placeholder rows, and ExecuteSqlRaw runs
 * a script. SerializeXml and DeserializeXml use the same DataContractSerializer settings, so XML
 * written by one can be read back by the other.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Query;
using ZallaDor.Ncts.Klient;
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using dm = ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.VManifest;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;

namespace ZallaDor.PostLine.DataEF
{
    public static partial class Queries {




        /// <summary>
        /// Returns Metadata_Stav of the first row whose UUID matches. Several enum values share one
        /// set; for example, TcpP and TcpPrijate both read TcpP. The result is null when no row
        /// matches, when the stored state is null, or for an enum value with no case.
        /// </summary>
        public static int? GetDocState(Guid uuid, TypDokladu typDokladu, PostLineContext dc = null)
        {
            // A context passed in is left open, so the caller can still use it after this
            // returns. Only when none is passed is a fresh one created and disposed.
            var postLineContext = dc ?? new PostLineContext();
            // C# allows using over null and then disposes nothing, which is how a caller's context
            // stays open.
            using (dc == null ? postLineContext : null)
            {
                switch (typDokladu)
                {
                    case TypDokladu.Tcp:
                        // The projection fetches only the state column, and AsNoTracking keeps the
                        // row out of the change tracker.
                        return postLineContext.TcpV.AsNoTracking().Where(x => x.UUID == uuid).Select(x => x.Metadata_Stav).FirstOrDefault();
                    case TypDokladu.TcpP:
                    case TypDokladu.TcpPrijate:
                        return postLineContext.TcpP.AsNoTracking().Where(x => x.UUID == uuid).Select(x => x.Metadata_Stav).FirstOrDefault();
                    case TypDokladu.TETDU:
                        return postLineContext.TETDU.AsNoTracking().Where(x => x.UUID == uuid).Select(x => x.Metadata_Stav).FirstOrDefault();
                    case TypDokladu.TETDO:
                        return postLineContext.TETDO.AsNoTracking().Where(x => x.UUID == uuid).Select(x => x.Metadata_Stav).FirstOrDefault();
                    case TypDokladu.Vyvoz:
                    case TypDokladu.VVyvoz:
                        return postLineContext.VVyvoz.AsNoTracking().Where(x => x.UUID == uuid).Select(x => x.Metadata_Stav).FirstOrDefault();
                    case TypDokladu.Vystup:
                    case TypDokladu.VVystup:
                        return postLineContext.VVystup.AsNoTracking().Where(x => x.UUID == uuid).Select(x => x.Metadata_Stav).FirstOrDefault();
                    case TypDokladu.Manifest:
                    case TypDokladu.VManifest:
                        return postLineContext.VManifest.AsNoTracking().Where(x => x.UUID == uuid).Select(x => x.Metadata_Stav).FirstOrDefault();
                    case TypDokladu.Vozidlo:
                    case TypDokladu.VystupEXS:
                        return postLineContext.VExs.AsNoTracking().Where(x => x.UUID == uuid).Select(x => x.Metadata_Stav).FirstOrDefault();
                    case TypDokladu.DovozPN:
                        return postLineContext.DovozPN.AsNoTracking().Where(x => x.UUID == uuid).Select(x => x.Metadata_Stav).FirstOrDefault();
                    case TypDokladu.DovozDU:
                        return postLineContext.DovozDU.AsNoTracking().Where(x => x.UUID == uuid).Select(x => x.Metadata_Stav).FirstOrDefault();
                    case TypDokladu.DovozZNH:
                    case TypDokladu.DDovozZNH:
                        return postLineContext.DDovozZNH.AsNoTracking().Where(x => x.UUID == uuid).Select(x => x.Metadata_Stav).FirstOrDefault();
                    case TypDokladu.DovozCP:
                    case TypDokladu.DDovozCP:
                        return postLineContext.DDovozCP.AsNoTracking().Where(x => x.UUID == uuid).Select(x => x.Metadata_Stav).FirstOrDefault();
                    // default for int? is null, the same as a missing row.
                    default: return default;
                }
            }
        }


        /// <summary>
        /// Runs the script on a new context that is disposed afterwards. The affected-row count is
        /// discarded.
        /// </summary>
        public static void ExecuteSqlRaw(string sqlScript)
        {
            using (var postLineContext = new PostLineContext())
            {
                postLineContext.Database.ExecuteSqlRaw(sqlScript);
            }
        }


        /// <summary>
        /// Wraps the name in square brackets and doubles each closing bracket, so a]b becomes
        /// [a]]b] and null becomes [].
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
        }

        /// <summary>
        /// ExecuteScalar yields the first column of the first matching row. The result is null both
        /// when no row matches and when the stored value is NULL, so callers cannot tell these
        /// apart.
        /// </summary>
        public static object GetDocHeaderColumnValue(Guid uuid, string columnName, TypDokladu typDokladu) {
            using var conexUsrRepository = new PostLineContext();
            using (var cmd = conexUsrRepository.Database.GetDbConnection().CreateCommand())
            {
                // Create xecutuje SQL prikaz
                cmd.CommandText = @"SELECT " + QuoteIdentifier(columnName) + " FROM "+ typDokladu.ToString()+" WHERE UUID = @uuid";
                // The UUID travels as a command parameter and is not spliced into the SQL text.
                var parameter = cmd.CreateParameter();
                parameter.ParameterName = "@uuid";
                parameter.Value = uuid;
                cmd.Parameters.Add(parameter);

                // The connection taken from the context is not opened by GetDbConnection, so it
                // must be opened here before executing. It closes when the context is disposed at
                // the end of the method.
                conexUsrRepository.Database.OpenConnection();
                var result = cmd.ExecuteScalar();
                // Maps DBNull to null so callers need only one null test.
                return result == DBNull.Value ? null : result;
            }
        }
        /// <summary>
        /// Writes value into the named column of every row whose UUID matches. The number of
        /// updated rows is not checked, so a missing document passes silently.
        /// </summary>
        public static void SetDocHeaderColumnValue(Guid uuid, string columnName, object value, TypDokladu typDokladu) {
            using var conexUsrRepository = new PostLineContext();
            using (var cmd = conexUsrRepository.Database.GetDbConnection().CreateCommand())
            {
                cmd.CommandText = @"UPDATE " + typDokladu.ToString() + " SET " + QuoteIdentifier(columnName) + " = @value WHERE UUID = @uuid";
                var valueParam = cmd.CreateParameter();
                valueParam.ParameterName = "@value";
                // A null value becomes DBNull, which sets the column to SQL NULL; an unset
                // parameter value would be rejected.
                valueParam.Value = value ?? DBNull.Value;
                cmd.Parameters.Add(valueParam);
                var uuidParam = cmd.CreateParameter();
                uuidParam.ParameterName = "@uuid";
                uuidParam.Value = uuid;
                cmd.Parameters.Add(uuidParam);

                conexUsrRepository.Database.OpenConnection();
                var result = cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates a placeholder document with state 1, active, and owner -1, then returns its new
        /// ID. Only Tcp and TcpP are handled; every other type returns -1 and writes nothing.
        /// </summary>
        public static int NewDocTest(TypDokladu typDokladu) {
            var rnd = new Random();
            switch (typDokladu)
            {
                case TypDokladu.Tcp:
                    var tcp = new Models.TcpV.TcpV();
                    // With ID 0 and a store-generated key, SaveChanges writes the
                    // database-assigned key back into tcp.ID, which is then returned.
                    tcp.ID = 0;
                    tcp.Metadata_Stav = 1;
                    tcp.Metadata_PredchoziStav = 1;
                    tcp.Metadata_Vytvoreno = DateTime.Now;
                    tcp.Metadata_NaposledyUpraveno = DateTime.Now;
                    tcp.Metadata_Aktivni = true;
                    tcp.Metadata_VlastnikId = -1;
                    tcp.Metadata_VlastnikPracoviste = null;
                    // Next's upper bound is exclusive, so names run from "Novy 1" to "Novy 99999"
                    // and can repeat.
                    tcp.Metadata_Nazev = "Novy " + rnd.Next(1, 100000).ToString();
                    dcGridTcpV.TcpV.Add(tcp);
                    dcGridTcpV.SaveChanges();
                    return tcp.ID;
                case TypDokladu.TcpP:
                    var tcpP = new Models.TcpP.TcpP();
                    tcpP.ID = 0;
                    tcpP.Metadata_Stav = 1;
                    tcpP.Metadata_PredchoziStav = 1;
                    tcpP.Metadata_Vytvoreno = DateTime.Now;
                    tcpP.Metadata_NaposledyUpraveno = DateTime.Now;
                    tcpP.Metadata_Aktivni = true;
                    tcpP.Metadata_VlastnikId = -1;
                    tcpP.Metadata_VlastnikPracoviste = null;
                    tcpP.Metadata_Nazev = "Novy " + rnd.Next(1, 100000).ToString();
                    dcGridTcpP.TcpP.Add(tcpP);
                    dcGridTcpP.SaveChanges();
                    return tcpP.ID;
                default: return -1;
            }
        }


        /// <summary>
        /// PreserveObjectReferences writes each shared object once with an id, so cycles do not
        /// loop forever. The raised item limit lets large graphs serialize without throwing.
        /// </summary>
        public static string SerializeXml(object o)
        {
            var settings = new DataContractSerializerSettings();
            settings.MaxItemsInObjectGraph = Int32.MaxValue;
            settings.IgnoreExtensionDataObject = false;
            settings.PreserveObjectReferences = true;
            settings.DataContractSurrogate = null;
            var dataserializer = new DataContractSerializer(o.GetType(), settings);
            MemoryStream memstm = new MemoryStream();
            dataserializer.WriteObject(memstm, o);
            var sr = new StreamReader(memstm);
            // GetBuffer returns the whole internal array, which can be longer than the written
            // data. Cutting at Length keeps trailing zero bytes out of the string.
            return Encoding.UTF8.GetString(memstm.GetBuffer(),
                0, (int)memstm.Length);
        }

        /// <summary>
        /// t must be the root type used when serializing, and the settings must match
        /// SerializeXml's, or reference ids will not resolve.
        /// </summary>
        public static object DeserializeXml(string sXml, Type t)
        {
            var settings = new DataContractSerializerSettings();
            settings.MaxItemsInObjectGraph = Int32.MaxValue;
            settings.IgnoreExtensionDataObject = false;
            settings.PreserveObjectReferences = true;
            settings.DataContractSurrogate = null;
            var dataSerializer = new DataContractSerializer(t, settings);
            // With DtdProcessing.Ignore, a DOCTYPE is skipped instead of making the reader throw,
            // as the default Prohibit would.
            var xmlReaderSettings = new XmlReaderSettings
            {
                Async = true,
                DtdProcessing = DtdProcessing.Ignore,
                MaxCharactersFromEntities = long.MaxValue,
                MaxCharactersInDocument = long.MaxValue
            };
            using (var stream = XmlReader.Create(new StringReader(sXml), xmlReaderSettings))
            {
                // Returns object, so the caller casts it to t.
                return dataSerializer.ReadObject(stream);
            }
        }

    }

}

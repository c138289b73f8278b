// Stand-in for the vendor's code-list download server (www.zallador.cz: /api/Codelists/Postline and the
// /FilesToDownload/Portfolio/Postline/*.zip files) that the code-list updater (part 019, AktualizaceCiselniku)
// downloads from, and for the customs code-list data service (www.cs.mfcr.cz/Servicedata.asmx, SadaZmenyDat) with the
// code-list files it names. It listens on 127.0.0.1 only and answers plain or proxy-form HTTP requests (point the
// updater at it with http_proxy=http://127.0.0.1:<port>, and Servicedata through AktualizaceCiselniku.exe.config).
// Each answer is built afresh from the code-list rows kept in CodeListRows.xml beside this program (one table per
// database table): Postline_CodeLists.zip holds them as a DataSet serialised with BinaryFormatter
// (PostlineCodeLists.bin); Postline_ciselniky.zip holds them as the customs' XML files (<ciselnik><data><radek>), one
// per table; /api/Codelists/Postline holds both; SadaZmenyDat answers with a struktura (version, state, urldata) for
// each named code list that has rows, and /ciselniky/<name>.xml serves that file.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Threading;

namespace CodeListServer
{
    public static class Program
    {
        private static string rowsFile;

        private static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8719;
            rowsFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CodeListRows.xml");
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("Code-list server on 127.0.0.1:{0}, rows from {1}", port, rowsFile);
            Listen(listener);
            return 0;
        }

        /// <summary>Starts the server on a background thread; returns the port it listens on (0 picks a free one).</summary>
        public static int Start(int port, string rows)
        {
            rowsFile = rows;
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() => Listen(listener)) { IsBackground = true }.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        private static void Listen(TcpListener listener)
        {
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    try { Serve(client.GetStream()); }
                    catch (Exception ex) { Console.WriteLine("! " + ex.Message); }
                }
            }
        }

        private static void Serve(NetworkStream stream)
        {
            string requestLine = ReadLine(stream);
            string line;
            int length = 0;
            string host = null;
            while (!string.IsNullOrEmpty(line = ReadLine(stream)))
            {
                if (line.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase)) length = int.Parse(line.Substring(15).Trim());
                if (line.StartsWith("Host:", StringComparison.OrdinalIgnoreCase)) host = line.Substring(5).Trim();
                if (line.StartsWith("Expect:", StringComparison.OrdinalIgnoreCase) && line.Contains("100-continue"))
                {
                    byte[] goOn = Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n");
                    stream.Write(goOn, 0, goOn.Length);
                }
            }
            byte[] body = new byte[length];
            for (int read = 0, n; read < length && (n = stream.Read(body, read, length - read)) > 0; read += n) { }
            string[] parts = requestLine.Split(' ');
            string target = parts.Length > 1 ? parts[1] : "/";
            // a proxy-form request carries the whole URL
            bool proxyForm = Uri.TryCreate(target, UriKind.Absolute, out Uri uri) && uri.Scheme == Uri.UriSchemeHttp;
            string path = proxyForm ? uri.AbsolutePath : target;
            if (proxyForm) host = uri.Authority;
            Console.WriteLine(requestLine);

            if (parts[0] == "GET" && path.Equals("/api/Codelists/Postline", StringComparison.OrdinalIgnoreCase))
            {
                Reply(stream, "200 OK", "application/zip", BuildZip(true, true));
            }
            else if (parts[0] == "GET" && path.EndsWith("/Postline_CodeLists.zip", StringComparison.OrdinalIgnoreCase))
            {
                Reply(stream, "200 OK", "application/zip", BuildZip(true, false));
            }
            else if (parts[0] == "GET" && path.EndsWith("/Postline_ciselniky.zip", StringComparison.OrdinalIgnoreCase))
            {
                Reply(stream, "200 OK", "application/zip", BuildZip(false, true));
            }
            else if (parts[0] == "POST" && path.EndsWith("/Servicedata.asmx", StringComparison.OrdinalIgnoreCase))
            {
                Reply(stream, "200 OK", "text/xml; charset=utf-8", Encoding.UTF8.GetBytes(SadaZmenyDat(Encoding.UTF8.GetString(body), host)));
            }
            else if (parts[0] == "GET" && path.StartsWith("/ciselniky/", StringComparison.OrdinalIgnoreCase)
                && FileTable(ReadRows(), path.Substring("/ciselniky/".Length)) is DataTable table)
            {
                Reply(stream, "200 OK", "text/xml; charset=utf-8", CodeListXml(table));
            }
            else
            {
                Reply(stream, "404 Not Found", "text/plain", Encoding.ASCII.GetBytes("Not found: " + path));
            }
        }

        // The customs file names whose table is not cs_<name> (Updater's file list).
        private static readonly Dictionary<string, string> fileTables = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["element"] = "cs_elementy", ["pravidlo"] = "cs_podminky", ["ob_op"] = "cs_obchodnioperace", ["StavEXS"] = "StavVystupEXS",
        };

        private static DataSet ReadRows()
        {
            var codeLists = new DataSet("PostlineCodeLists");
            codeLists.ReadXml(rowsFile, XmlReadMode.ReadSchema);
            return codeLists;
        }

        /// <summary>The table whose rows make the customs file name(.xml): cs_name, a renamed one, or the name itself (the state lists).</summary>
        private static DataTable FileTable(DataSet codeLists, string fileName)
        {
            string name = Path.GetFileNameWithoutExtension(fileName);
            string tableName = fileTables.TryGetValue(name, out string renamed) ? renamed : "cs_" + name;
            DataTable table = codeLists.Tables.Cast<DataTable>().FirstOrDefault(t => t.TableName.Equals(tableName, StringComparison.OrdinalIgnoreCase))
                ?? codeLists.Tables.Cast<DataTable>().FirstOrDefault(t => t.TableName.Equals(name, StringComparison.OrdinalIgnoreCase) && t.TableName.StartsWith("Stav"));
            return table != null && table.Rows.Count > 0 ? table : null;
        }

        /// <summary>The customs file name of a table's rows (the inverse of FileTable); null for the tables no customs file fills.</summary>
        private static string TableFile(DataTable table)
        {
            string renamed = fileTables.FirstOrDefault(f => f.Value.Equals(table.TableName, StringComparison.OrdinalIgnoreCase)).Key;
            if (renamed != null) return renamed + ".xml";
            if (table.TableName.StartsWith("cs_", StringComparison.OrdinalIgnoreCase)) return table.TableName.Substring(3).ToLowerInvariant() + ".xml";
            return table.TableName.StartsWith("Stav") ? table.TableName.ToLowerInvariant() + ".xml" : null;
        }

        /// <summary>A code list as the customs publish it: ciselnik/data/radek, one element per column (lower case), dates as yyyy-MM-dd.</summary>
        private static byte[] CodeListXml(DataTable table)
        {
            var doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
            XmlElement ciselnik = doc.CreateElement("ciselnik");
            doc.AppendChild(ciselnik);
            ciselnik.AppendChild(doc.CreateElement("nazev")).InnerText = Path.GetFileNameWithoutExtension(TableFile(table) ?? table.TableName);
            XmlElement data = doc.CreateElement("data");
            ciselnik.AppendChild(data);
            foreach (DataRow row in table.Rows)
            {
                XmlElement radek = doc.CreateElement("radek");
                data.AppendChild(radek);
                // the customs' rates file marks the rates of customs valuation (the ones the stand-in keeps)
                if (table.TableName.Equals("cs_kurz", StringComparison.OrdinalIgnoreCase))
                    radek.AppendChild(doc.CreateElement("I_EUR")).InnerText = "1";
                foreach (DataColumn column in table.Columns)
                {
                    // the database's own key is no field of the customs files
                    if (row.IsNull(column) || column.ColumnName == "UUID") continue;
                    object value = row[column];
                    radek.AppendChild(doc.CreateElement(column.ColumnName.ToLowerInvariant())).InnerText = value is DateTime date
                        ? date.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture)
                        : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            using (var bytes = new MemoryStream())
            {
                // no byte-order mark: the updater decodes the body as UTF-8 text and loads it as XML
                using (var writer = XmlWriter.Create(bytes, new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true }))
                    doc.Save(writer);
                return bytes.ToArray();
            }
        }

        /// <summary>SadaZmenyDat: for each ciselnik/nazev of the request that has rows, a struktura naming the file's address.</summary>
        private static string SadaZmenyDat(string soapRequest, string host)
        {
            var request = new XmlDocument();
            request.LoadXml(soapRequest);
            var ns = new XmlNamespaceManager(request.NameTable);
            ns.AddNamespace("cs", "http://www.cs.mfcr.cz/");
            var seznam = new XmlDocument();
            seznam.LoadXml(request.SelectSingleNode("//cs:SadaZmenyDat/cs:seznam", ns).InnerText);
            DataSet codeLists = ReadRows();
            var answer = new StringBuilder("<ciselniky>");
            foreach (XmlNode nazev in seznam.SelectNodes("//ciselnik/nazev"))
            {
                answer.Append("<ciselnik><nazev>").Append(System.Security.SecurityElement.Escape(nazev.InnerText)).Append("</nazev>");
                if (FileTable(codeLists, nazev.InnerText + ".xml") != null)
                    answer.AppendFormat("<struktura><verze>1</verze><stav>A</stav><urldata>http://{0}/ciselniky/{1}.xml</urldata></struktura>",
                        host ?? "127.0.0.1", Uri.EscapeDataString(nazev.InnerText));
                answer.Append("</ciselnik>");
            }
            answer.Append("</ciselniky>");
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + "<SadaZmenyDatResponse xmlns=\"http://www.cs.mfcr.cz/\"><SadaZmenyDatResult>" + Convert.ToBase64String(Encoding.UTF8.GetBytes(answer.ToString()))
                + "</SadaZmenyDatResult></SadaZmenyDatResponse></soap:Body></soap:Envelope>";
        }

        /// <summary>A zip holding PostlineCodeLists.bin (the DataSet of all code-list tables) and/or each table's customs XML file.</summary>
        private static byte[] BuildZip(bool bin, bool xmlFiles)
        {
            DataSet codeLists = ReadRows();
            using (var zipBytes = new MemoryStream())
            {
                using (var zip = new ZipArchive(zipBytes, ZipArchiveMode.Create, true))
                {
                    if (bin)
                        using (Stream entry = zip.CreateEntry("PostlineCodeLists.bin").Open())
                            new BinaryFormatter().Serialize(entry, codeLists);
                    if (xmlFiles)
                        foreach (DataTable table in codeLists.Tables)
                        {
                            string file = TableFile(table);
                            if (file == null || table.Rows.Count == 0) continue;
                            byte[] xml = CodeListXml(table);
                            using (Stream entry = zip.CreateEntry(file).Open())
                                entry.Write(xml, 0, xml.Length);
                        }
                }
                return zipBytes.ToArray();
            }
        }

        private static void Reply(Stream stream, string status, string contentType, byte[] body)
        {
            byte[] head = Encoding.ASCII.GetBytes(string.Format(
                "HTTP/1.1 {0}\r\nContent-Type: {1}\r\nContent-Length: {2}\r\nConnection: close\r\n\r\n", status, contentType, body.Length));
            stream.Write(head, 0, head.Length);
            stream.Write(body, 0, body.Length);
        }

        private static string ReadLine(Stream stream)
        {
            var sb = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) >= 0 && b != '\n')
                if (b != '\r') sb.Append((char)b);
            return sb.ToString();
        }
    }
}

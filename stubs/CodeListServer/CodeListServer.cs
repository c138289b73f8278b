// Stand-in for the vendor's code-list download server (www.zallador.cz: /api/Codelists/Postline and the
// /FilesToDownload/Portfolio/Postline/*.zip files) that the code-list updater (part 019, AktualizaceCiselniku)
// downloads from. It listens on 127.0.0.1 only and answers plain or proxy-form HTTP requests (point the updater at it
// with http_proxy=http://127.0.0.1:<port>). Each download is built afresh from the code-list rows kept in
// CodeListRows.xml beside this program: the rows become a DataSet, serialised with BinaryFormatter into
// PostlineCodeLists.bin, packed into a zip.
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;

namespace CodeListServer
{
    internal static class Program
    {
        private static string rowsFile;

        private static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8719;
            rowsFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CodeListRows.xml");
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("Code-list server on 127.0.0.1:{0}, rows from {1}", port, rowsFile);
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
            while (!string.IsNullOrEmpty(line = ReadLine(stream))) { }
            string[] parts = requestLine.Split(' ');
            string target = parts.Length > 1 ? parts[1] : "/";
            // a proxy-form request carries the whole URL
            string path = Uri.TryCreate(target, UriKind.Absolute, out Uri uri) ? uri.AbsolutePath : target;
            Console.WriteLine(requestLine);

            if (parts[0] == "GET" && (path.Equals("/api/Codelists/Postline", StringComparison.OrdinalIgnoreCase)
                || path.EndsWith("/Postline_CodeLists.zip", StringComparison.OrdinalIgnoreCase)))
            {
                Reply(stream, "200 OK", "application/zip", BuildCodeListsZip());
            }
            else
            {
                Reply(stream, "404 Not Found", "text/plain", Encoding.ASCII.GetBytes("Not found: " + path));
            }
        }

        /// <summary>The zip holding PostlineCodeLists.bin: the DataSet of all code-list tables.</summary>
        private static byte[] BuildCodeListsZip()
        {
            var codeLists = new DataSet("PostlineCodeLists");
            codeLists.ReadXml(rowsFile, XmlReadMode.ReadSchema);
            using (var zipBytes = new MemoryStream())
            {
                using (var zip = new ZipArchive(zipBytes, ZipArchiveMode.Create, true))
                using (Stream entry = zip.CreateEntry("PostlineCodeLists.bin").Open())
                {
                    new BinaryFormatter().Serialize(entry, codeLists);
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

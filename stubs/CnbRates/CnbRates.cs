// Stand-in for the Czech National Bank's yearly exchange-rate file (www.cnb.cz:
// /cs/financni_trhy/devizovy_trh/kurzy_devizoveho_trhu/rok.txt?rok=<year>) that 024 IntrastatDb.UpdateKlistCNB downloads
// ("Kurzy ČNB" in FormKurzy). It listens on 127.0.0.1 only and answers plain or proxy-form HTTP requests: the client
// reaches it through its default proxy (http_proxy=http://127.0.0.1:<port>, the setting WebClient reads when no
// license.config names a proxy). Each answer is cut afresh from the rates kept in CnbRates.txt beside this program (the
// bank's layout: "Datum|1 EUR|100 JPY|..." header lines, "dd.MM.yyyy|24,335|..." rate lines with a decimal comma):
// the lines of the year asked for, each under the header line that stands above it in the file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace CnbRates
{
    public static class Program
    {
        private static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8720;
            string ratesFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CnbRates.txt");
            Console.WriteLine("CNB rates on 127.0.0.1:{0}, rates from {1}", port, ratesFile);
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Serve(listener, ratesFile);
            return 0;
        }

        /// <summary>Starts the server on a background thread; returns the port it listens on (0 picks a free one).</summary>
        public static int Start(int port, string ratesFile)
        {
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() => Serve(listener, ratesFile)) { IsBackground = true }.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        private static void Serve(TcpListener listener, string ratesFile)
        {
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    try { Answer(client.GetStream(), ratesFile); }
                    catch (Exception ex) { Console.WriteLine("! " + ex.Message); }
                }
            }
        }

        private static void Answer(NetworkStream stream, string ratesFile)
        {
            string requestLine = ReadLine(stream);
            while (!string.IsNullOrEmpty(ReadLine(stream))) { }
            string[] parts = requestLine.Split(' ');
            string target = parts.Length > 1 ? parts[1] : "/";
            // a proxy-form request carries the whole URL
            Uri uri = Uri.TryCreate(target, UriKind.Absolute, out Uri u) ? u : new Uri(new Uri("http://127.0.0.1/"), target);
            Console.WriteLine(requestLine);
            string year = null;
            foreach (string pair in uri.Query.TrimStart('?').Split('&'))
                if (pair.StartsWith("rok=", StringComparison.OrdinalIgnoreCase))
                    year = pair.Substring(4);

            if (parts[0] == "GET" && uri.AbsolutePath.EndsWith("/kurzy_devizoveho_trhu/rok.txt", StringComparison.OrdinalIgnoreCase)
                && year != null && year.Length == 4)
                Reply(stream, "200 OK", YearOfRates(ratesFile, year));
            else
                Reply(stream, "404 Not Found", "Not found: " + uri.PathAndQuery);
        }

        /// <summary>The year's rate lines, each group under the header line that precedes it in the file.</summary>
        private static string YearOfRates(string ratesFile, string year)
        {
            var text = new StringBuilder();
            string header = null;
            bool headerWritten = false;
            foreach (string line in File.ReadAllLines(ratesFile, Encoding.UTF8))
            {
                if (line.StartsWith("Datum", StringComparison.OrdinalIgnoreCase))
                {
                    header = line;
                    headerWritten = false;
                }
                else if (line.Length >= 10 && line.Substring(6, 4) == year)
                {
                    if (!headerWritten && header != null)
                        text.Append(header).Append('\n');
                    headerWritten = true;
                    text.Append(line).Append('\n');
                }
            }
            return text.ToString();
        }

        private static void Reply(Stream stream, string status, string body)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            byte[] head = Encoding.ASCII.GetBytes(string.Format(
                "HTTP/1.1 {0}\r\nContent-Type: text/plain; charset=UTF-8\r\nContent-Length: {1}\r\nConnection: close\r\n\r\n", status, bytes.Length));
            stream.Write(head, 0, head.Length);
            stream.Write(bytes, 0, bytes.Length);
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

// Stand-in for the customs MRN status web service (StavMRNWebService.asmx, app.celnisprava.cz/stavmrn_ws) that 073
// StavMrn.Get asks over HTTPS with SOAP 1.2 (the client's StavMRNWebServiceURL points at it on 127.0.0.1). It answers
// GetStavMRN from what this customs stand-in answered: the MRNs it allocated (mrn.log) and its later answers for them
// (odpovedi.log); an MRN it did not allocate gets the service's "not found" row.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Xml;

namespace Customs
{
    public class StavMrnSluzba
    {
        public const string TypesNamespace = "http://www.aquasoft.cz/namespaces/types";
        const string Soap12Namespace = "http://www.w3.org/2003/05/soap-envelope";

        // the state of an MRN after each answer of this stand-in: reply type -> (State, Desc)
        static readonly Dictionary<string, string[]> stavy = new Dictionary<string, string[]>
        {
            ["CC028C"] = new[] { "A", "Přijato, MRN přiděleno" },
            ["CC528C"] = new[] { "A", "Přijato, MRN přiděleno" },
            ["CC004C"] = new[] { "Z", "Změna přijata" },
            ["CC009C"] = new[] { "N", "Zneplatněno" },
            ["CC043C"] = new[] { "V", "Povolena vykládka" },
            ["CC057C"] = new[] { "R", "Oznámení o příchodu zamítnuto" },
        };

        readonly X509Certificate2 certifikát;
        readonly string složkaStavu;

        public StavMrnSluzba(X509Certificate2 certifikát, string složkaStavu)
        {
            this.certifikát = certifikát;
            this.složkaStavu = složkaStavu;
        }

        /// <summary>Listens on 127.0.0.1:port and answers each request on a thread of its own.</summary>
        public TcpListener Spusť(int port)
        {
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient klient;
                    try { klient = listener.AcceptTcpClient(); }
                    catch (Exception) { return; }
                    ThreadPool.QueueUserWorkItem(_ =>
                    {
                        using (klient)
                        {
                            try { Obsluž(klient.GetStream()); }
                            catch (Exception e) { Console.WriteLine("Stav MRN: " + e.Message); }
                        }
                    });
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        void Obsluž(Stream spojení)
        {
            using (var ssl = new SslStream(spojení))
            {
                ssl.AuthenticateAsServer(certifikát, false, SslProtocols.Tls12, false);
                string řádek = ČtiŘádek(ssl);
                int délka = 0;
                bool pokračuj = false, poKusech = false;
                string hlavička;
                while (!string.IsNullOrEmpty(hlavička = ČtiŘádek(ssl)))
                {
                    if (hlavička.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
                        délka = int.Parse(hlavička.Substring(15).Trim());
                    if (hlavička.StartsWith("Transfer-Encoding:", StringComparison.OrdinalIgnoreCase) && hlavička.Contains("chunked"))
                        poKusech = true;
                    if (hlavička.StartsWith("Expect:", StringComparison.OrdinalIgnoreCase) && hlavička.Contains("100-continue"))
                        pokračuj = true;
                }
                if (pokračuj)
                    Zapiš(ssl, Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"));
                var tělo = new MemoryStream();
                if (poKusech)
                {
                    // chunked: each chunk's hexadecimal size on its own line, the last one 0
                    int kus;
                    while ((kus = Convert.ToInt32(ČtiŘádek(ssl).Split(';')[0].Trim(), 16)) > 0)
                    {
                        Čti(ssl, tělo, kus);
                        ČtiŘádek(ssl);
                    }
                    ČtiŘádek(ssl);
                }
                else
                    Čti(ssl, tělo, délka);
                string stav = "200 OK";
                string odpověď;
                try
                {
                    odpověď = Odpověz(Encoding.UTF8.GetString(tělo.ToArray()).TrimStart('\uFEFF'));
                }
                catch (Exception e)
                {
                    stav = "500 Internal Server Error";
                    odpověď = Obálka("<soap:Fault><soap:Code><soap:Value>soap:Receiver</soap:Value></soap:Code><soap:Reason><soap:Text xml:lang=\"cs\">"
                        + SecurityElementEscape(e.Message) + "</soap:Text></soap:Reason></soap:Fault>");
                }
                Console.WriteLine("Stav MRN: {0} -> {1}", řádek, stav);
                byte[] data = Encoding.UTF8.GetBytes(odpověď);
                Zapiš(ssl, Encoding.ASCII.GetBytes(string.Format(
                    "HTTP/1.1 {0}\r\nContent-Type: application/soap+xml; charset=utf-8\r\nContent-Length: {1}\r\nConnection: close\r\n\r\n", stav, data.Length)));
                Zapiš(ssl, data);
            }
        }

        /// <summary>The SOAP 1.2 answer to one request: GetStavMRN (by MRN) or GetStavLRN (by LRN).</summary>
        public string Odpověz(string požadavek)
        {
            var dokument = new XmlDocument();
            dokument.LoadXml(požadavek);
            var ns = new XmlNamespaceManager(dokument.NameTable);
            ns.AddNamespace("t", TypesNamespace);
            XmlElement operace = (XmlElement)dokument.SelectSingleNode("//t:GetStavMRN|//t:GetStavLRN", ns);
            if (operace == null)
                throw new InvalidDataException("Neznámá operace.");
            bool podleMrn = operace.LocalName == "GetStavMRN";
            string hledané = (operace.SelectSingleNode(podleMrn ? "t:mrn" : "t:lrn", ns)?.InnerText ?? "").Trim();

            var řádky = new StringBuilder();
            foreach (string[] pohyb in Pohyby().Where(p => string.Equals(podleMrn ? p[0] : p[1], hledané, StringComparison.OrdinalIgnoreCase)))
            {
                string[] stav = stavy.TryGetValue(pohyb[2], out string[] s) ? s : new[] { "", pohyb[2] };
                // the centre that keeps the movement: J transit (NCTS), A export (ECS/AES)
                řádky.Append(Info(pohyb[0].Length > 16 && pohyb[0][16] == 'A' ? "ECS" : "NCTS",
                    pohyb[0], pohyb[1], stav[0], stav[1], pohyb[3], "P"));
            }
            if (řádky.Length == 0)
                řádky.Append(Info("", podleMrn ? hledané : "", podleMrn ? "" : hledané, "", "Nenalezeno", (podleMrn ? "MRN " : "LRN ") + hledané + " nebylo nalezeno.", ""));
            string výsledek = operace.LocalName + "Result";
            return Obálka("<" + operace.LocalName + "Response xmlns=\"" + TypesNamespace + "\"><" + výsledek + ">" + řádky + "</" + výsledek + "></"
                + operace.LocalName + "Response>");
        }

        /// <summary>Each MRN this stand-in allocated with its LRN and its last answer: MRN, LRN, reply type, time.</summary>
        List<string[]> Pohyby()
        {
            var pohyby = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
            string přidělení = Path.Combine(složkaStavu, "mrn.log");
            if (File.Exists(přidělení))
                foreach (string[] p in File.ReadAllLines(přidělení).Select(ř => ř.Split(' ')).Where(p => p.Length >= 3))
                    pohyby[p[0]] = new[] { p[0], p[1], p[0].Length > 16 && p[0][16] == 'A' ? "CC528C" : "CC028C", p[2] };
            string odpovědi = Path.Combine(složkaStavu, Celnice.OdpovědiLog);
            if (File.Exists(odpovědi))
                foreach (string[] p in File.ReadAllLines(odpovědi).Select(ř => ř.Split(' ')).Where(p => p.Length >= 4))
                    if (pohyby.TryGetValue(p[0], out string[] pohyb))
                        pohyby[p[0]] = new[] { pohyb[0], pohyb[1], p[2], p[3] };
            return pohyby.Values.ToList();
        }

        static string Info(string centrum, string mrn, string lrn, string stav, string popis, string podrobnosti, string režim)
        {
            return "<Info><Centrum>" + SecurityElementEscape(centrum) + "</Centrum><MRN>" + SecurityElementEscape(mrn) + "</MRN><LRN>" + SecurityElementEscape(lrn)
                + "</LRN><State>" + SecurityElementEscape(stav) + "</State><Desc>" + SecurityElementEscape(popis) + "</Desc><AdvDesc>"
                + SecurityElementEscape(podrobnosti) + "</AdvDesc><Mode>" + SecurityElementEscape(režim) + "</Mode></Info>";
        }

        static string Obálka(string tělo)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + Soap12Namespace + "\"><soap:Body>" + tělo + "</soap:Body></soap:Envelope>";
        }

        static string SecurityElementEscape(string text)
        {
            return System.Security.SecurityElement.Escape(text ?? "");
        }

        static void Čti(Stream stream, MemoryStream cíl, int délka)
        {
            byte[] data = new byte[délka];
            for (int přečteno = 0, n; přečteno < délka && (n = stream.Read(data, přečteno, délka - přečteno)) > 0; přečteno += n)
                cíl.Write(data, přečteno, n);
        }

        static void Zapiš(Stream stream, byte[] data)
        {
            stream.Write(data, 0, data.Length);
            stream.Flush();
        }

        static string ČtiŘádek(Stream stream)
        {
            var sb = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) >= 0 && b != '\n')
                if (b != '\r') sb.Append((char)b);
            return sb.ToString();
        }
    }
}

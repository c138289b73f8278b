// Stand-in for the customs authority behind the VAN/ECR gateway: the program that runs Celnice over the server's folders.
// Start: mono Customs.exe [DirToVAN DirFromVAN] (folders, certificate and password from Customs.exe.config); it answers
// every message that appears in DirToVAN until it is stopped. With StavMrnCertificate at hand it also serves the MRN
// status web service (StavMrnSluzba) on 127.0.0.1:StavMrnPort.
using System;
using System.Configuration;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

namespace Customs
{
    static class Program
    {
        static int Main(string[] args)
        {
            string dirToVan = args.Length > 1 ? args[0] : ConfigurationManager.AppSettings["DirToVAN"];
            string dirFromVan = args.Length > 1 ? args[1] : ConfigurationManager.AppSettings["DirFromVAN"];
            string soubor = ConfigurationManager.AppSettings["Certificate"];
            string heslo = ConfigurationManager.AppSettings["CertificatePassword"];
            if (!File.Exists(soubor))
            {
                Console.Error.WriteLine("Chybí certifikát celní správy {0} (viz README: makecert -p12).", soubor);
                return 1;
            }
            var certifikát = new X509Certificate2(soubor, heslo, X509KeyStorageFlags.Exportable);
            string složkaStavu = ConfigurationManager.AppSettings["StateFolder"] ?? ".";
            var celnice = new Celnice(dirToVan, dirFromVan, certifikát, složkaStavu);
            string souborStavMrn = ConfigurationManager.AppSettings["StavMrnCertificate"];
            if (File.Exists(souborStavMrn))
            {
                int port = int.Parse(ConfigurationManager.AppSettings["StavMrnPort"] ?? "8443");
                new StavMrnSluzba(new X509Certificate2(souborStavMrn, ConfigurationManager.AppSettings["StavMrnCertificatePassword"]), složkaStavu).Spusť(port);
                Console.WriteLine("Stav MRN (náhrada): https://127.0.0.1:{0}/stavmrn_ws/StavMRNWebService.asmx", port);
            }
            else
                Console.WriteLine("Stav MRN neběží: chybí certifikát {0} (viz README: makecert -n \"CN=127.0.0.1\").", souborStavMrn);
            Console.WriteLine("Celní správa (náhrada): čtu {0}, odpovídám do {1}.", Path.GetFullPath(dirToVan), Path.GetFullPath(dirFromVan));
            while (true)
            {
                celnice.ZpracujVše();
                Thread.Sleep(1000);
            }
        }
    }
}

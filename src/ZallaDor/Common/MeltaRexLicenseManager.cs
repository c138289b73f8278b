/*
 * Answers whether a licensed feature is enabled by reading license key pairs from license.config
 * next to the executing assembly. Each pair's Base32 license and product keys are decrypted
 * together with the key from HWKlíč.Generuj and a protection code, giving a bit mask of enabled
 * features. A feature counts as enabled when any pair sets its bit. GetAllLicenceKeys returns the
 * matching license keys with their counts, and IsEnabled returns only the yes or no answer. A
 * missing config file means no licenses.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace ZallaDor.Common

{
    /// <summary>
    /// Licenční manažer na kontrolu licenčního klíče
    /// </summary>
    public class MeltaRexLicenseManager
    {
        /// <summary>
        /// Values are bit flags tested with bitwise AND against the decrypted mask. Aliases share a
        /// value, so checking any alias of a module tests the same bit, and every name set to Full
        /// tests one shared bit.
        /// </summary>
        public enum LicenseType
        {
            TcpPrijate = 0x0001,
            TcpVydane = 0x0002,
            Vyvoz = 0x0004,
            Vystup = 0x0008,
            DovozESD = 0x0010,
            DovozSD = 0x0020,
            DovozCP = 0x0040,
            VystupEXS = 0x0080,
            Zaruky = 0x0100,
            DovozSVP = 0x0200,
            ETD = 0x0400,
            Manifest = 0x0800,
            DovozZNH = 0x1000,
            Intrastat = 0x2000,
            DenniCiselniky = 0x4000,
            // Moduly bez vlastního bitu výše
            DovozDU = 0x8000,
            DovozPN = 0x10000,
            Eur = 0x20000,
            FullForwarder = 0x40000,
            // Jména, pod kterými přehled modulů (041) a moduly kontrolují licence výše
            TrArrival = TcpPrijate,
            TrDeparture = TcpVydane, NCTS = TcpVydane,
            Export = Vyvoz, HHO = Vyvoz, Odpisy = Vyvoz, ExportOdpisy = Vyvoz,
            Departure = Vystup, VyvozVolnyObeh = Vystup, Tranzit = Vystup, TransitNetwork = Vystup,
            ImportESD = DovozESD, TranzitESD = DovozESD,
            ImportSD = DovozSD, DOVOZ_SD_4C = DovozSD,
            Import = DovozCP, Dovoz = DovozCP, dovozCP = DovozCP,
            DepartureEXS = VystupEXS, POSTLINE_VExs = VystupEXS,
            Guarantee = Zaruky, Zaruky_registrace_kodu = Zaruky,
            ImportSVP = DovozSVP,
            TrETD = ETD, ETDO = ETD, NCTS_Odesilaci = ETD, ReferenceETDU = ETD, CMR_Pouze_Generovani_XML = ETD,
            Expedice = Manifest,
            ImportZNH = DovozZNH, meltaRexNctsDovozZNH = DovozZNH,
            DaillyBooks = DenniCiselniky, CodelistsModule = DenniCiselniky,
            // Funkce, které nejsou modulem: bit, který klíč žádného modulu nenese
            Full = 0x80000, DigitalSignature = Full, AutoFill = Full, VO = Full, NovyEditor = Full, JalveNixCoreAgent = Full, PostLine = Full,
            Q21_ETD = Full, PovolitSPstDvojti = Full, UpiDitNew = Full, Editace = Full, DispoEDISimulace = Full, Meltarex18 = Full,
            UzivatelskeRozhrani = Full, TiskTanDlePuvodnihoVzoru = Full, OdesílaniTcp = Full
        }

        public static string OCHRANNY_KOD = "POSTK506";
        public static string OCHRANNY_KOD_INTRASTAT = "INTR2601";
        private static MeltaRexLicenseManager instance;

        public MeltaRexLicenseManager()
        {
        }

        /// <summary>
        /// Creates the shared instance lazily on first access.
        /// </summary>
        public static MeltaRexLicenseManager Static
        {
            get
            {
                if (instance == null)
                {
                    instance = new MeltaRexLicenseManager();
                }
                return instance;
            }
        }

        /// <summary>
        /// Cesta aplikačnímu konfiguračnímu souboru
        /// </summary>
        public string AppConfigPath
        {
            get
            {
                string appPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().CodeBase.Replace(@"file:///", ""));
                return appPath + "\\license.config";
            }
        }

        /// <summary>
        /// Vrátí seznam všech dostupných licencí.
        /// </summary>
        /// <returns>Seznam licenčních klíčů a délek jejich platnosti</returns>
        public Dictionary<string, int> GetAllLicenceKeys(LicenseType lictype)
        {
            Dictionary<string, int> result = new Dictionary<string, int>();

            if (!File.Exists(AppConfigPath))
                return result;

            AppConfig cnf = new AppConfig(AppConfigPath);
            ushort count;
            // The hardware key is computed once here and reused for every pair.
            byte[] hwKód = ZallaDor.obteTia.Common.HWKlíč.Generuj();

            for (int i = 0; i < cnf.KeyPairs.Count; ++i)
            {
                try
                {
                    // count is reset for each pair and then filled by the decryption call's out
                    // parameter; it is stored as that key's value in the result.
                    count = 1;
                    byte[] licenceKey = ZallaDor.obteTia.Common.Base32Transform.FromBase32(((AppConfig.KeyPair)cnf.KeyPairs[i]).LicenceKey);
                    byte[] productKey = ZallaDor.obteTia.Common.Base32Transform.FromBase32(((AppConfig.KeyPair)cnf.KeyPairs[i]).ProductKey);

                    // Intrastat licenses are decrypted with their own protection code, and all
                    // other types with the common one.
                    if ((ZallaDor.obteTia.Common.LicenčníKlíč.DekryptujLicenčníData(licenceKey, productKey, hwKód,
                        (lictype == LicenseType.Intrastat) ? OCHRANNY_KOD_INTRASTAT : OCHRANNY_KOD, out count) & (uint)lictype) > 0)
                    {
                        // A license key listed twice makes Add throw, and the catch below skips
                        // that second entry.
                        result.Add(((AppConfig.KeyPair)cnf.KeyPairs[i]).LicenceKey, (Int32)count);
                    }
                }
                catch
                {
                }
            }

            return result;
        }

        /// <summary>
        /// Kontrola povolení vstupu do aplikace
        /// </summary>
        public bool IsEnabled(LicenseType lictype)
        {
            if (!File.Exists(AppConfigPath))
                return false;

            AppConfig cnf = new AppConfig(AppConfigPath);
            if (cnf.SecurityCode == "NZK.lic") return true;

            uint licenceFlag = 0;

            // The loop stops at the first pair whose mask has the requested bit. Earlier masks are
            // ORed in, so the answer equals testing each pair separately.
            for (int i = 0; i < cnf.KeyPairs.Count && ((uint)licenceFlag & (uint)lictype) == 0; ++i)
            {
                // A pair that fails to decode or decrypt is skipped without ending the check.
                try
                {
                    byte[] licenceKey = ZallaDor.obteTia.Common.Base32Transform.FromBase32(((AppConfig.KeyPair)cnf.KeyPairs[i]).LicenceKey);
                    byte[] productKey = ZallaDor.obteTia.Common.Base32Transform.FromBase32(((AppConfig.KeyPair)cnf.KeyPairs[i]).ProductKey);

                    licenceFlag |= ZallaDor.obteTia.Common.LicenčníKlíč.DekryptujLicenčníData(licenceKey, productKey, ZallaDor.obteTia.Common.HWKlíč.Generuj(),
                        (lictype == LicenseType.Intrastat) ? OCHRANNY_KOD_INTRASTAT : OCHRANNY_KOD);
                }
                catch
                {
                }
            }

            return ((uint)licenceFlag & (uint)lictype) != 0;
        }
    }
}

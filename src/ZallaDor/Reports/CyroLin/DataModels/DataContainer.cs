/*
 * Builds an in-memory tree of branches, each holding five fixed shipment groups of named codes,
 * and adds up totals per document type within it. The constructor creates a Pobocka per branch
 * name, whose own constructor seeds every group with default codes, and then appends any extra
 * codes supplied per group. WriteData and ReadData follow the same path: branch by name, code list
 * by group key, first code with the matching name, the Podskupina matching the group, then the
 * DetailData for the document type. WriteData adds into that DetailData and creates it on first
 * use, while ReadData returns it or null.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZallaDor.Reports.CyroLin.DataModels
{
    public class DataContainer
    {
        /// <summary>
        /// Keyed by branch name and filled by the constructor, so a branch not named there is not
        /// found by WriteData or ReadData.
        /// </summary>
        public Dictionary<string, Pobocka> Pobocky { get; set; }

        public DataContainer(List<string> nazvyPobocek, List<string> skupiny, Dictionary<string, List<string>> kodySkupin)
        {
            Pobocky = new Dictionary<string, Pobocka>();
            foreach (var nazevPobocky in nazvyPobocek)
            {
                var pobocka = new Pobocka(nazevPobocky);
                foreach (var skupina in skupiny)
                {
                    // Each group in skupiny must be one of the five keys that Pobocka seeds,
                    // because indexing SkupinyKodu with any other key throws. Groups with no entry
                    // in kodySkupin are skipped.
                    if (kodySkupin.ContainsKey(skupina))
                    {
                        foreach (var kod in kodySkupin[skupina])
                        {
                            // Extra codes go after the defaults. A name equal to an existing code
                            // adds a second Kod, but lookups by name only ever reach the first
                            // one.
                            pobocka.SkupinyKodu[skupina].Add(new Kod(kod));
                        }
                    }
                }
                // This uses indexer assignment, so a repeated branch name replaces the earlier
                // Pobocka instead of throwing.
                Pobocky[nazevPobocky] = pobocka;
            }
        }

        /// <summary>
        /// Returns true only when branch, code, group and document type all resolve and the values
        /// were added. Otherwise nothing changes and it returns false, logging a line only for an
        /// unknown branch or code.
        /// </summary>
        public bool WriteData(string nazevPobocky, string skupina, string kod, string typDokladu, DetailData data)
        {
            bool result = false;
            if (Pobocky.TryGetValue(nazevPobocky, out Pobocka pobocka))
            {
                // Indexing by skupina throws KeyNotFoundException for a group the branch lacks,
                // and this happens before any logging. When code names repeat, the first match
                // receives the data.
                var m_kod = pobocka.SkupinyKodu[skupina].FirstOrDefault(k => k.NazevKodu == kod);
                if (m_kod != null)
                {
                    Podskupina podskupina = null;
                    // Every Kod holds a Podskupina for all five groups, but only the one matching
                    // the group it is listed under is used.
                    switch (skupina)
                    {
                        case "AIR":
                            podskupina = m_kod.SkupinaData.Air;
                            break;
                        case "OCEAN FCL":
                            podskupina = m_kod.SkupinaData.OceanFCL;
                            break;
                        case "OCEAN LCL":
                            podskupina = m_kod.SkupinaData.OceanLCL;
                            break;
                        case "LTR DIRECT":
                            podskupina = m_kod.SkupinaData.LtrDirect;
                            break;
                        case "LTR SYSTEM":
                            podskupina = m_kod.SkupinaData.LtrSystem;
                            break;
                    }
                    // Stays null for a group name outside the five cases, which leaves result
                    // false.
                    if (podskupina != null)
                    {
                        result = true;
                        switch (typDokladu)
                        {
                            case "Dovoz":
                                // DetailData is created on the first write, so repeated calls add
                                // up: writing Dokladu 2, Polozek 5 and Cena 100 twice leaves 4, 10
                                // and 200.
                                if (podskupina.Dovoz == null) podskupina.Dovoz = new DetailData();
                                podskupina.Dovoz.Dokladu += data.Dokladu;
                                podskupina.Dovoz.Polozek += data.Polozek;
                                podskupina.Dovoz.Cena += data.Cena;
                                break;
                            case "Vyvoz":
                                if (podskupina.Vyvoz == null) podskupina.Vyvoz = new DetailData();
                                podskupina.Vyvoz.Dokladu += data.Dokladu;
                                podskupina.Vyvoz.Polozek += data.Polozek;
                                podskupina.Vyvoz.Cena += data.Cena;
                                break;
                            case "Tranzit":
                                if (podskupina.Tranzit == null) podskupina.Tranzit = new DetailData();
                                podskupina.Tranzit.Dokladu += data.Dokladu;
                                podskupina.Tranzit.Polozek += data.Polozek;
                                podskupina.Tranzit.Cena += data.Cena;
                                break;
                            case "T2LEUR":
                                if (podskupina.T2LEUR == null) podskupina.T2LEUR = new DetailData();
                                podskupina.T2LEUR.Dokladu += data.Dokladu;
                                podskupina.T2LEUR.Polozek += data.Polozek;
                                podskupina.T2LEUR.Cena += data.Cena;
                                break;
                            // An unknown document type changes nothing. Because the branch and
                            // code checks already passed, no log line is written for it.
                            default: result = false; break;
                        }
                    }
                }
                else
                {
                    ZallaDor.Common.Log.Write($"WriteData - Kód {kod} nebyl nelezen.");
                }
            }
            else
            {
                ZallaDor.Common.Log.Write($"WriteData - Pobočka {nazevPobocky} nebyla nelezena.");
            }
            return result;
        }

        /// <summary>
        /// Follows the same path as WriteData but logs nothing. Null means an unknown branch, code
        /// or document type, or a combination that was never written. The result is the stored
        /// instance itself, so changing it changes the totals.
        /// </summary>
        public DetailData ReadData(string nazevPobocky, string skupina, string kod, string typDokladu)
        {
            if (Pobocky.TryGetValue(nazevPobocky, out Pobocka pobocka))
            {
                var m_kod = pobocka.SkupinyKodu[skupina].FirstOrDefault(k => k.NazevKodu == kod);
                if (m_kod != null)
                {
                    Podskupina podskupina = null;
                    switch (skupina)
                    {
                        case "AIR":
                            podskupina = m_kod.SkupinaData.Air;
                            break;
                        case "OCEAN FCL":
                            podskupina = m_kod.SkupinaData.OceanFCL;
                            break;
                        case "OCEAN LCL":
                            podskupina = m_kod.SkupinaData.OceanLCL;
                            break;
                        case "LTR DIRECT":
                            podskupina = m_kod.SkupinaData.LtrDirect;
                            break;
                        case "LTR SYSTEM":
                            podskupina = m_kod.SkupinaData.LtrSystem;
                            break;
                    }
                    if (podskupina != null)
                    {
                        switch (typDokladu)
                        {
                            case "Dovoz": return podskupina.Dovoz;
                            case "Vyvoz": return podskupina.Vyvoz;
                            case "Tranzit": return podskupina.Tranzit;
                            case "T2LEUR": return podskupina.T2LEUR;
                        }
                    }
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Totals for one document type: document count, item count and summed price.
    /// </summary>
    public class DetailData
    {
        public int Dokladu { get; set; }
        public int Polozek { get; set; }
        public decimal Cena { get; set; }
    }

    public class Podskupina
    {
        /// <summary>
        /// Each of these stays null until WriteData first writes to that document type.
        /// </summary>
        public DetailData Dovoz { get; set; }
        public DetailData Vyvoz { get; set; }
        public DetailData Tranzit { get; set; }
        public DetailData T2LEUR { get; set; }
    }

    public class Kod
    {
        public string NazevKodu { get; set; }
        public Skupina SkupinaData { get; set; }

        public Kod(string nazevKodu)
        {
            NazevKodu = nazevKodu;
            SkupinaData = new Skupina();
        }
    }

    public class Pobocka
    {
        public string NazevPobocky { get; set; }
        public Dictionary<string, List<Kod>> SkupinyKodu { get; set; }

        public Pobocka(string nazevPobocky)
        {
            NazevPobocky = nazevPobocky;
            // Every branch starts with the same five group keys and default codes. These keys
            // decide which groups the DataContainer constructor and both lookups accept.
            SkupinyKodu = new Dictionary<string, List<Kod>>
            {
                { "AIR", new List<Kod> { new Kod("SA"), new Kod("BA"), new Kod("LA") }},
                { "OCEAN FCL", new List<Kod> { new Kod("SF"), new Kod("BF"), new Kod("LF") }},
                { "OCEAN LCL", new List<Kod> { new Kod("SL"), new Kod("LL") }},
                { "LTR DIRECT", new List<Kod> { new Kod("SD"), new Kod("LD"), new Kod("HD"), new Kod("TD") }},
                { "LTR SYSTEM", new List<Kod> { new Kod("SS"), new Kod("LS"), new Kod("HS"), new Kod("TS"), new Kod("PS"), new Kod("BS"), new Kod("US") }}
            };
        }
    }

    public class Skupina
    {
        public Podskupina Air { get; set; }
        public Podskupina OceanFCL { get; set; }
        public Podskupina OceanLCL { get; set; }
        public Podskupina LtrDirect { get; set; }
        public Podskupina LtrSystem { get; set; }

        /// <summary>
        /// All five are created up front, so WriteData and ReadData find a non-null Podskupina on a
        /// newly built Kod.
        /// </summary>
        public Skupina()
        {
            Air = new Podskupina();
            OceanFCL = new Podskupina();
            OceanLCL = new Podskupina();
            LtrDirect = new Podskupina();
            LtrSystem = new Podskupina();
        }
    }
}

/*
 * Collects application-server performance statistics in memory and writes a sorted summary through
 * Log.Write when Shutdown is called. Timed operations, incoming requests, SQL commands and
 * exceptions each go to their own dictionary of per-name Statistika records, updated by Přičti
 * under a lock on the record; plain event counters are kept separately. BeginOperation returns a
 * timer that records on Dispose, optionally also into the request entry of the same name that
 * NoteRequest counted. Initialize clears everything and restarts the period, and every recording
 * path catches its own exceptions.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;

namespace ZallaDor.Common
{
    /// <summary>
    /// Diagnostika výkonu aplikačního serveru: počty a doby operací, požadavků a SQL příkazů,
    /// výjimky a čítače událostí. Sbírá se v paměti od Initialize (nebo od prvního záznamu) a při
    /// Shutdown se souhrn zapíše do logu. Záznam nikdy nevyhodí výjimku, aby neshodil měřený kód.
    /// </summary>
    public static class PerformanceDiagnostics
    {
        /// <summary>
        /// Souhrn jedné měřené položky (operace, požadavek, SQL příkaz).
        /// </summary>
        private class Statistika
        {
            /// <summary>
            /// Fields are written in Přičti and read in Vypiš only while the instance itself is
            /// locked.
            /// </summary>
            public long Počet;
            public long Chyby;
            public long CelkemMs;
            public long MaxMs;
            public string MaxDetail;
            public string PosledníChyba;
        }

        private static readonly ConcurrentDictionary<string, Statistika> operace = new ConcurrentDictionary<string, Statistika>();
        private static readonly ConcurrentDictionary<string, Statistika> požadavky = new ConcurrentDictionary<string, Statistika>();
        private static readonly ConcurrentDictionary<string, Statistika> sql = new ConcurrentDictionary<string, Statistika>();
        private static readonly ConcurrentDictionary<string, Statistika> výjimky = new ConcurrentDictionary<string, Statistika>();
        private static readonly ConcurrentDictionary<string, long> čítače = new ConcurrentDictionary<string, long>();
        /// <summary>
        /// Set when the class is first used, so a summary without Initialize still covers the time
        /// since then.
        /// </summary>
        private static DateTime začátek = DateTime.Now;
        private static string konfigurace;

        /// <summary>
        /// Začne nové měření (vynuluje souhrny). configurationFile je konfigurace serveru, uvede se
        /// v souhrnu.
        /// </summary>
        public static void Initialize(string configurationFile)
        {
            operace.Clear();
            požadavky.Clear();
            sql.Clear();
            výjimky.Clear();
            čítače.Clear();
            začátek = DateTime.Now;
            konfigurace = configurationFile;
        }

        /// <summary>
        /// Měří operaci od volání do Dispose vráceného objektu. S recordAsRequest se doba přičte
        /// i k požadavku téhož jména (jeho příchod zaznamenal NoteRequest).
        /// </summary>
        public static IDisposable BeginOperation(string name, bool recordAsRequest = false, string detail = null)
        {
            return new MěřenáOperace(name, recordAsRequest, detail);
        }

        /// <summary>
        /// Zaznamená příchod požadavku (např. přijatého souboru) ke zpracování.
        /// </summary>
        public static void NoteRequest(string name, string detail = null)
        {
            Přičti(požadavky, name, null, detail, false);
        }

        public static void RecordException(string operation, Exception exception, string detail = null)
        {
            // An exception counts as one occurrence under the operation name, and the text of the
            // latest one is kept for the summary.
            Statistika s = Přičti(výjimky, operation, null, detail, false);
            if (s != null && exception != null)
                s.PosledníChyba = exception.GetType().Name + ": " + exception.Message + (detail != null ? " (" + detail + ")" : "");
        }

        public static void RecordSql(string operation, string source, long elapsedMilliseconds)
        {
            // SQL entries are keyed by source and operation together; source "Db1" with operation
            // "SELECT" gives "Db1 SELECT".
            Přičti(sql, source + " " + operation, elapsedMilliseconds, null, false);
        }

        public static void RecordSqlFailure(string operation, string source, Exception exception)
        {
            // A failure adds to Chyby only, not to Počet or time, so the summary average divides
            // successful timings only.
            Statistika s = Přičti(sql, source + " " + operation, null, null, true, false);
            if (s != null && exception != null)
                s.PosledníChyba = exception.GetType().Name + ": " + exception.Message;
        }

        /// <summary>
        /// Zvýší čítač události daného jména o jednu.
        /// </summary>
        public static void RecordRate(string name)
        {
            try
            {
                // A null name is counted under the empty name, as in Přičti.
                čítače.AddOrUpdate(name ?? "", 1, (k, v) => v + 1);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Zapíše souhrn měření do logu.
        /// </summary>
        public static void Shutdown()
        {
            try
            {
                TimeSpan doba = DateTime.Now - začátek;
                // The span is shown as days plus hh:mm:ss; 26 hours, 3 minutes and 4 seconds
                // prints as 1 d 02:03:04.
                Log.Write(string.Format("Diagnostika výkonu od {0} ({1:%d} d {1:hh\\:mm\\:ss}){2}", začátek, doba,
                    konfigurace != null ? ", konfigurace " + konfigurace : ""));
                Vypiš("Operace", operace);
                Vypiš("Požadavek", požadavky);
                Vypiš("SQL", sql);
                Vypiš("Výjimka", výjimky);
                foreach (KeyValuePair<string, long> c in čítače.OrderBy(c => c.Key))
                    Log.Write(string.Format("Diagnostika výkonu - Čítač {0}: {1}x", c.Key, c.Value));
            }
            catch
            {
            }
        }

        private static void Vypiš(string druh, ConcurrentDictionary<string, Statistika> souhrn)
        {
            foreach (KeyValuePair<string, Statistika> p in souhrn.OrderBy(p => p.Key))
            {
                Statistika s = p.Value;
                lock (s)
                {
                    string text = string.Format("Diagnostika výkonu - {0} {1}: {2}x", druh, p.Key, s.Počet);
                    // Count-only entries, such as exceptions, get no average. When Počet is zero,
                    // as for a request timed through recordAsRequest without NoteRequest, the
                    // total is shown instead. Three calls totalling 250 ms show an average of 83
                    // ms by integer division.
                    if (s.CelkemMs > 0 || s.MaxMs > 0)
                        text += string.Format(", průměr {0} ms, max {1} ms{2}", s.Počet > 0 ? s.CelkemMs / s.Počet : s.CelkemMs, s.MaxMs,
                            s.MaxDetail != null ? " (" + s.MaxDetail + ")" : "");
                    if (s.Chyby > 0)
                        text += string.Format(", chyb {0}", s.Chyby);
                    if (s.PosledníChyba != null)
                        text += ", poslední: " + s.PosledníChyba;
                    Log.Write(text);
                }
            }
        }

        private static Statistika Přičti(ConcurrentDictionary<string, Statistika> souhrn, string name, long? ms, string detail, bool chyba, bool započítat = true)
        {
            try
            {
                // Under contention GetOrAdd may run the factory twice, but it stores and returns
                // only one record, so all updates land on the same object.
                Statistika s = souhrn.GetOrAdd(name ?? "", k => new Statistika());
                lock (s)
                {
                    if (započítat)
                        s.Počet++;
                    if (chyba)
                        s.Chyby++;
                    if (ms.HasValue)
                    {
                        s.CelkemMs += ms.Value;
                        // Using >= lets a later call with an equal time replace MaxDetail, so the
                        // detail shown belongs to the latest peak.
                        if (ms.Value >= s.MaxMs)
                        {
                            s.MaxMs = ms.Value;
                            s.MaxDetail = detail;
                        }
                    }
                }
                // Returning the record lets callers attach PosledníChyba; null means that
                // recording failed.
                return s;
            }
            catch
            {
                return null;
            }
        }

        private sealed class MěřenáOperace : IDisposable
        {
            private readonly string name;
            private readonly bool recordAsRequest;
            private readonly string detail;
            private readonly Stopwatch stopwatch = Stopwatch.StartNew();
            private int skončeno;

            public MěřenáOperace(string name, bool recordAsRequest, string detail)
            {
                this.name = name;
                this.recordAsRequest = recordAsRequest;
                this.detail = detail;
            }

            public void Dispose()
            {
                // Only the first Dispose records, so a double Dispose or two threads racing cannot
                // count the operation twice.
                if (Interlocked.Exchange(ref skončeno, 1) != 0)
                    return;
                long ms = stopwatch.ElapsedMilliseconds;
                Přičti(operace, name, ms, detail, false);
                if (recordAsRequest)
                    Přičti(požadavky, name, ms, detail, false, false);
            }
        }
    }
}

/*
 * Accepts documents from callers, places them on a bounded in-memory queue and lets a pool of
 * background workers export them. ProcessExport only checks that export is enabled and enqueues.
 * Each worker task is started in the constructor with ProcessDocumentSafe as its callback. That
 * callback resolves the document type from the class name, asks ExportRuleEvaluator for matching
 * rules and runs them one by one through ExportRuleProcessor. The queue, token source and worker
 * tasks are shared by enqueuing callers and workers, and StopProcessing must run before the token
 * source and queue are disposed, which Dispose(true) does in that order.
 */
using ExportImportBridge.Export.Formats;
using ExportImportBridge.Configuration;
using ExportImportBridge.Mapping;
using ExportImportBridge.Models;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using C = ExportImportBridge.Core;

namespace ExportImportBridge.Export
{
    /// <summary>Zpracovává a exportuje dokumenty podle nastavených pravidel</summary>
    internal class ExportEngine : C.EngineBase, IExportEngine
    {
        /// <summary>
        /// Picks the rules whose document type and filter conditions match a document; its cache is
        /// cleared on configuration reload.
        /// </summary>
        private readonly ExportRuleEvaluator _ruleEvaluator;
        /// <summary>
        /// Maps a document class's short name to its DocumentType; built once in the constructor
        /// and not changed afterwards.
        /// </summary>
        private readonly Dictionary<string, DocumentType> _documentTypeMapping;
        private readonly IExportRuleProcessor _ruleProcessor;
        private readonly IExportQueue _queue;
        /// <summary>
        /// Cancelled by StopProcessing so every worker sees one shared signal; disposed only in
        /// Dispose(true).
        /// </summary>
        private readonly CancellationTokenSource _cts;
        private readonly Task[] _workerTasks;
        private readonly int _workerCount;
        /// <summary>
        /// 0 while running, 1 once StopProcessing has begun; changed only through
        /// Interlocked.Exchange so the shutdown steps run once.
        /// </summary>
        private int _stopped;

        public ExportEngine(IConfigurationProvider configurationProvider) : base(configurationProvider)
        {
            // Any exception here is logged and swallowed, so the engine can exist with later
            // fields still null; the null checks in ProcessExport and the null-conditional calls
            // in StopProcessing and Dispose handle that state.
            try
            {
                _ruleProcessor = new ExportRuleProcessor();
                _documentTypeMapping = InitializeTypeMapping();

                // The evaluator gets the shared reflection type-name cache when one exists,
                // otherwise its own empty dictionary.
                var sharedTypeNameCache = C.ReflectionCache.TypeNameCache ?? new ConcurrentDictionary<Type, string>();
                _ruleEvaluator = new ExportRuleEvaluator(sharedTypeNameCache);
                // Fronta s omezenou kapacitou: chrání paměť proti spike při rychlém vkládání dokumentů
                _queue = new ExportQueue(boundedCapacity: 2000);
                _cts = new CancellationTokenSource();
                // Half the logical processors rounded down, with a floor of one: 8 processors give
                // 4 workers, 1 processor gives 0, which is raised to 1.
                _workerCount = Math.Max(1, Environment.ProcessorCount / 2);
                _workerTasks = new Task[_workerCount];

                // Spustit více worker tasks
                for (int i = 0; i < _workerCount; i++)
                {
                    // All workers read from the same queue and share one token, so a single Cancel
                    // reaches every one of them.
                    var worker = new ExportWorker(_queue, ProcessDocumentSafe, "ExportEngine");
                    _workerTasks[i] = worker.StartAsync(_cts.Token);
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex, "ExportEngine");
            }
        }
        /// <summary>
        /// True only when a configuration exists, EnableExport is true and at least one export rule
        /// is configured; a null configuration or null settings give false.
        /// </summary>
        public bool IsExportEnabled
        {
            get
            {
                var cfg = EnsureCachedConfiguration();
                if (cfg?.Settings?.EnableExport == true)
                    return cfg.ExportRules?.Any() == true;
                return false;
            }
        }

        /// <summary>
        /// Only enqueues: the export itself happens later on a worker, so the caller gets no result
        /// and a rejected document is logged and dropped, not retried.
        /// </summary>
        public void ProcessExport(object document)
        {
            try
            {

                // Zkontrolovat, zda je zpracovaní povoleno (jen jeden přístup k cfg)
                if (!IsExportEnabled)
                {
                    return;
                }

                if (document == null)
                {
                    Logger.LogError("ProcessExport: document is null, ignoring", "ExportEngine");
                    return;
                }

                if (_queue == null)
                {
                    Logger.LogError("ProcessExport: internal queue is not available", "ExportEngine");
                    return;
                }

                // Vložení může selhat pokud je CompleteAdding(),
                // nebo timeoutovat při plné bounded frontě — obojí chytit.
                try
                {
                    // A false result means the document is discarded; nothing keeps it for a later
                    // attempt.
                    if (!_queue.TryEnqueue(document, millisecondsTimeout: 200))
                    {
                        Logger.LogError("ProcessExport: queue is full or closed, rejecting document", "ExportEngine");
                    }
                    else
                    {
                        Logger.LogMessage("Dokument zařazen do fronty pro export", "ExportEngine");
                    }
                }
                catch (InvalidOperationException ioex)
                {
                    Logger.LogError(ioex, "ExportEngine");
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex, "ExportEngine");
            }
        }

        /// <summary>Bezpečně zpracuje dokument z fronty (volá worker)</summary>
        private ExportResult ProcessDocumentSafe(object document)
        {
            // ProcessDocument already runs its body through SafeRunner; this method applies the
            // same wrapping again around that call and hands its Result to the worker.
            return C.SafeRunner<ExportResult>.Run(
                () => ProcessDocument(document)
            ).LogError("ExportEngine").Result;
        }

        /// <summary>Zpracuje jeden dokument podle definovaných pravidel</summary>
        private ExportResult ProcessDocument(object document)
        {
            return C.SafeRunner<ExportResult>.Run(() =>
                {
                    // StartTime is taken when processing begins on the worker side, so time spent
                    // waiting in the queue is not included.
                    var result = new ExportResult { StartTime = DateTime.Now };

                    try
                    {
                        // Validace vstupu
                        if (document == null)
                        {
                            return result.SetError("Dokument je null");
                        }

                        // Zjištění typu dokumentu
                        DocumentType documentType = GetDocumentType(document);
                        // Only classes whose short name is in the type mapping are exported; any
                        // other class ends with an error result, not a skip.
                        if (documentType == DocumentType.Unknown)
                        {
                            return result.SetError("Neznámý typ dokumentu");
                        }

                        // Načíst konfiguraci s fallbackem na cache
                        var configuration = GetConfigurationWithFallback();

                        // Najít pravidla odpovídající dokumentu
                        var applicableRules = _ruleEvaluator.FindApplicableExportRules(configuration, document, documentType);

                        // FindApplicableExportRules returns a deferred Where query, so this Any()
                        // and the foreach below each evaluate the filter conditions over the
                        // configured rules.
                        if (!applicableRules.Any())
                        {
                            return result.SetSkipped("Žádná pravidla pro export nenalezena");
                        }

                        // Zpracovat pravidla postupně; první chyba zpracování ukončí
                        foreach (var rule in applicableRules)
                        {
                            // Rules run in configuration order; a rule with Error status stops the
                            // loop, but files written by earlier rules are not removed here and
                            // their messages and paths stay in the result.
                            var ruleResult = _ruleProcessor.ProcessRule(document, rule);
                            if (ruleResult.Status == ProcessingStatus.Error)
                            {
                                return result.SetError("Chyba v pravidle exportu", ruleResult.Exception).AddMessages(ruleResult.Messages);
                            }
                            result.AddMessages(ruleResult.Messages).AddFiles(ruleResult.ExportedFiles);
                        }

                        // Export dokončen
                        result.Status = ProcessingStatus.Success;
                    }
                    catch (Exception ex)
                    {
                        // The result turns into an error and is still returned below; the finally
                        // block also runs for the early returns above, so EndTime is set on every
                        // path.
                        result.SetError("Chyba při zpracování dokumentu:", ex);
                    }
                    finally
                    {
                        result.EndTime = DateTime.Now;
                    }

                    return result;
                }).LogError("ExportEngine").Result;
        }

        /// <summary>Přepíše metodu pro reload konfigurace s vymazáním cache</summary>
        public override void ReloadConfiguration()
        {
            // The base reload runs first so the caches are emptied after the new configuration is
            // in place and values derived from the old one are not reused.
            base.ReloadConfiguration();
            ClearAllCaches();
        }

        /// <summary>Vymaže všechny cache v engine a jeho komponentě</summary>
        private void ClearAllCaches()
        {
            // Vymazat cache pro DocumentValueExtractor
            DocumentValueExtractor.ClearCache();

            // Vymazat cache v ExportRuleEvaluator
            _ruleEvaluator?.ClearCache();
        }

        /// <summary>Inicializuje mapování názvů typů dokumentů</summary>
        private Dictionary<string, DocumentType> InitializeTypeMapping()
        {
            // Keys are compared with the default case-sensitive comparer against Type.Name, which
            // carries no namespace, so any class with one of these exact short names maps to that
            // type.
            return new Dictionary<string, DocumentType>
            {
                { "DDovozZNH", DocumentType.DDovozZNH },
                { "DDovozCP", DocumentType.DDovozCP },
                { "DovozDU", DocumentType.DovozDU },
                { "DovozPN", DocumentType.DovozPN },
                { "TcpP", DocumentType.TcpP },
                { "TcpV", DocumentType.TcpV },
                { "VVyvoz", DocumentType.VVyvoz }
            };
        }

        /// <summary>Určí typ dokumentu na základě jeho třídy</summary>
        private DocumentType GetDocumentType(object document)
        {
            if (document == null) return DocumentType.Unknown;

            // Cache Type.Name ve sdíleném TypeNameCache
            var typeName = C.ReflectionCache.TypeNameCache.GetOrAdd(document.GetType(), t => t.Name);
            // Unknown comes back for an unlisted or differently cased name and when the mapping
            // was not built in the constructor.
            if (_documentTypeMapping != null && _documentTypeMapping.TryGetValue(typeName, out var dt)) return dt;
            return DocumentType.Unknown;
        }


        /// <summary>Zastaví zpracování a korektně ukončí interní worker/fronta.</summary>
        public void StopProcessing()
        {
            // Atomic CAS — zastavení proběhne jen jednou
            if (System.Threading.Interlocked.Exchange(ref _stopped, 1) == 1) return;

            // Keeps the first exception met during shutdown so it is logged once in finally.
            Exception stopException = null;
            try
            {
                // The token is cancelled before adding is closed; once CompleteAdding runs,
                // TryEnqueue in ProcessExport returns false for any later document.
                _cts?.Cancel();
                _queue?.CompleteAdding();

                if (_workerTasks != null && _workerTasks.Length > 0)
                {
                    // Wait a limited time for workers to exit to avoid deadlock during shutdown
                    try
                    {
                        // WaitAll returns false on timeout instead of throwing, so after 30
                        // seconds shutdown continues whether or not every worker has finished; a
                        // faulted or cancelled worker surfaces as AggregateException.
                        Task.WaitAll(_workerTasks, TimeSpan.FromSeconds(30));
                    }
                    catch (AggregateException ae)
                    {
                        stopException = ae.Flatten();
                    }
                    catch (Exception ex)
                    {
                        stopException = ex;
                    }
                }
            }
            catch (Exception ex)
            {
                stopException = stopException ?? ex;
            }
            finally
            {
                if (stopException != null) Logger.LogError(stopException, "ExportEngine");
            }
        }

        /// <summary>
        /// Uvolňuje prostředky spojené s ExportEngine.
        /// </summary>
        /// <param name='disposing'>Pokud je true, uvolňuje i spravované prostředky, jinak je přeskakuje.</param>
        protected override void Dispose(bool disposing)
        {
            // Guarded by _disposed so the stop and disposal steps run only while it is false.
            if (!_disposed)
            {
                if (disposing)
                {
                    // Workers are stopped and waited for before the token source and queue they
                    // use are disposed; StopProcessing returns at once if it already ran.
                    StopProcessing();

                    // Uvolnit managed workers
                    _cts?.Dispose();
                    _queue?.Dispose();

                    // (worker tasks are completed via CancellationToken; we don't dispose Task objects here)
                }

                // Volání base Dispose
                base.Dispose(disposing);
            }
        }
        #region Finalizační kód
        /// <inheritdoc />
        ~ExportEngine()
        {
            // With disposing false the managed block is skipped, so the finalizer neither stops
            // workers nor disposes the queue or token source.
            Dispose(false);
        }
        #endregion
    }
}

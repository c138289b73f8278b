using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;

namespace ExportImportBridge.Export
{
    /// <summary>
    /// Thread-safe queue pro export úkoly s token-based consumption
    /// </summary>
    internal class ExportQueue : IExportQueue, IDisposable
    {
        private readonly BlockingCollection<object> _inner;

        public ExportQueue(int boundedCapacity = 1000)
        {
            // Bounded capacity makes TryAdd wait up to its timeout when the queue is full instead
            // of letting the queue grow.
            _inner = new BlockingCollection<object>(boundedCapacity);
        }

        /// <summary>
        /// Bool-returning enqueue s bound: vrátí false pokud queue je plná a operace nemohla být dokončena v daném timeoutu,
        /// nebo queue byla CompleteAdding(). Volávající může logovat a zahodit dokument místo
        /// paměťového výbuchu při plné frontě.
        /// </summary>
        public bool TryEnqueue(object item, int millisecondsTimeout)
        {
            try
            {
                // Returns false on timeout; adding after CompleteAdding throws
                // InvalidOperationException, which is mapped to false here.
                return _inner.TryAdd(item, millisecondsTimeout);
            }
            catch (InvalidOperationException)
            {
                return false;
            }
        }

        /// <summary>Dokončí přidávání — nejsou povoleny další prvky</summary>
        public void CompleteAdding()
        {
            _inner.CompleteAdding();
        }

        /// <summary>Thread-safe způsob čtení z fronty bez aktivního zamykání</summary>
        public IEnumerable<object> GetConsumingEnumerable(CancellationToken ct)
        {
            // Blocks until an item arrives; the loop ends once adding is completed and the queue
            // is empty, and throws OperationCanceledException when ct is cancelled.
            return _inner.GetConsumingEnumerable(ct);
        }

        /// <summary>Uvolní prostředky fronty</summary>
        public void Dispose()
        {
            _inner.Dispose();
        }
    }
}

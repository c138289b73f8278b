/*
 * Contract for a queue of export items with a timed enqueue, a signal that no more items will be
 * added, and cancellable consumption.
 */
using System.Collections.Generic;
using System.Threading;

namespace ExportImportBridge.Export
{
    internal interface IExportQueue
    {
        bool TryEnqueue(object item, int millisecondsTimeout);
        void CompleteAdding();
        IEnumerable<object> GetConsumingEnumerable(CancellationToken ct);
        void Dispose();
    }
}

/*
 * Contract for an export worker started asynchronously with a cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;

namespace ExportImportBridge.Export
{
    internal interface IExportWorker
    {
        Task StartAsync(CancellationToken ct);
    }
}

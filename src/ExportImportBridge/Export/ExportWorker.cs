/*
 * Runs a background loop that takes items from an IExportQueue, passes each one to the processor
 * delegate supplied by the caller, and logs the returned ExportResult according to its status. An
 * exception from one item is logged and the loop moves on to the next item. Cancellation ends the
 * loop without an error. StartAsync returns the running task, which completes when the queue
 * enumeration finishes, the token is cancelled, or an exception escapes the enumeration itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ExportImportBridge.Models;

namespace ExportImportBridge.Export
{
    internal class ExportWorker : IExportWorker
    {
        private readonly IExportQueue _queue;
        private readonly Func<object, ExportResult> _processor;
        private readonly string _componentName;

        public ExportWorker(IExportQueue queue, Func<object, ExportResult> processor, string componentName = "ExportWorker")
        {
            _queue = queue ?? throw new ArgumentNullException(nameof(queue));
            _processor = processor ?? throw new ArgumentNullException(nameof(processor));
            // Used as the source tag in every Logger call. Unlike the other arguments it is not
            // null-checked.
            _componentName = componentName;
        }

        public Task StartAsync(CancellationToken ct)
        {
            // Because ct is also passed to Task.Run, a token that is already cancelled stops the
            // loop from ever starting, and the returned task ends as cancelled.
            return Task.Run(() =>
            {
                try
                {
                    foreach (var item in _queue.GetConsumingEnumerable(ct))
                    {
                        // Checked before processing, so an item received just as cancellation
                        // arrives is not processed.
                        if (ct.IsCancellationRequested)
                            break;
                        try
                        {
                            // If the processor throws OperationCanceledException, the whole loop
                            // stops. Any other exception is logged and the next item is processed.
                            var result = _processor(item);
                            // A null result logs an empty status here, and LogResult then logs it
                            // as an error.
                            Logger.LogMessage($"Processed item, status {result?.Status}",_componentName);

                            LogResult(result);
                        }
                        catch (OperationCanceledException) { break; }
                        catch (Exception ex)
                        {
                           Logger.LogError(ex, _componentName);
                        }
                    }
                }
                catch (OperationCanceledException) { /* expected on cancel */ }
                catch (Exception ex)
                {
                    Logger.LogError(ex, _componentName);
                }
            }, ct);
        }


        private void LogResult(ExportResult result)
        {
            // A null Messages list becomes an empty list, so messageText is "" rather than
            // throwing. For example, ["a","b"] gives "a, b".
            var messages = result?.Messages ?? new List<string>();
            var messageText = string.Join(", ", messages);

            if (result == null)
            {
                Logger.LogError($"LogResult called with null result", _componentName);
                return;
            }

            // Error logs the exception if there is one, otherwise the joined messages. It also
            // lists any files that were already written. An unlisted status reaches default.
            switch (result.Status)
            {
                case ProcessingStatus.Success:
                    Logger.LogMessage($"Export úspěšný: {messageText}", _componentName);
                    if (result.ExportedFiles?.Any() == true)
                    {
                        Logger.LogMessage($"Exportované soubory: {string.Join(";",result.ExportedFiles)}", _componentName);
                    }
                    break;

                case ProcessingStatus.Skipped:
                    Logger.LogMessage($"Export přeskočen: {messageText}", _componentName);
                    break;

                case ProcessingStatus.Error:
                    if (result.Exception != null)
                        Logger.LogError(result.Exception, _componentName);
                    else
                        Logger.LogError($"Export se nezdařil: {messageText}", _componentName);
                    if (result.ExportedFiles?.Any() == true)
                    {
                        Logger.LogMessage($"Částečně exportované soubory: {string.Join(";", result.ExportedFiles)}", _componentName);
                    }
                    break;

                default:
                    Logger.LogMessage($"Export stav {result.Status}: {messageText}", _componentName);
                    break;
            }
        }
    }
}

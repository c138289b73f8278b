using System;
using System.Collections.Generic;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;

namespace fsServerExternalImport
{
    internal class FileHandlerRegistry
    {
        private readonly List<IFileHandler> _handlers = new List<IFileHandler>();
        private readonly Action<string> _moveToCorupted;

        public FileHandlerRegistry(Action<string> moveToCorupted)
        {
            _moveToCorupted = moveToCorupted;
        }

        public void Register(IFileHandler handler)
        {
            _handlers.Add(handler);
        }

        /// <summary>
        /// Routes the given file to the first handler that both claims it by extension
        /// and identifies it by content. If no handler matches, the file is moved
        /// to the CoruptedFiles folder.
        /// </summary>
        public void Dispatch(string filePath)
        {
            // Handlers are tried in registration order and the first match wins, so a general
            // handler registered early can take files meant for a more specific one.
            foreach (var handler in _handlers)
            {
                try
                {
                    if (!handler.CanHandle(filePath))
                        continue;
                    if (!handler.Matches(filePath))
                        continue;

                    handler.Handle(filePath);
                    return;
                }
                catch (Exception ex)
                {
                    Log.Write($"FileHandlerRegistry/Dispatch: Chyba při rozpoznávání souboru '{filePath}' handlerem {handler.GetType().Name}: {ex.GetType().Name} - {ex.Message}");
                    return;
                }
            }

            Log.Write($"FileHandlerRegistry/Dispatch: Neznámý typ souboru '{filePath}' – žádný handler neodpovídá, soubor přesunut do CoruptedFiles.");
            // Reached only when no handler both claimed and recognised the file.
            _moveToCorupted(filePath);
        }
    }
}

/*
 * Runs a delegate as soon as Run is called and catches any exception it throws, leaving Result at
 * default. Because the delegate has already run before the caller can chain OnError or LogError, a
 * failure is reported when a handler is registered. Exceptions thrown by handlers are swallowed.
 */
using System;
using System.Collections.Generic;

namespace ExportImportBridge.Core
{
    /// <summary>
    /// Helper pro bezpečné spouštění operací s vraceným výsledkem.
    /// </summary>
    public class SafeRunner<T>
    {
        private readonly Func<T> _func;
        private T _result;
        private Exception _caughtException;
        private bool _hasRun;

        // Error handlers - registrované z buildera
        private readonly List<Action<Exception>> _onErrorHandlers = new List<Action<Exception>>();

        /// <summary>
        /// The private constructor forces creation through Run, so every instance has already
        /// executed.
        /// </summary>
        private SafeRunner(Func<T> func) => _func = func ?? throw new ArgumentNullException(nameof(func));

        public static SafeRunner<T> Run(Func<T> func) => new SafeRunner<T>(func).Execute();
        /// <summary>
        /// A static member, so it returns SafeRunner&lt;object&gt; whatever T it is called through.
        /// A null action runs nothing and succeeds with a null result.
        /// </summary>
        public static SafeRunner<object> Run(Action action) => SafeRunner<object>.Run(() => { action?.Invoke(); return null; });

        private SafeRunner<T> Execute()
        {
            try
            {
                _result = _func();
            }
            catch (Exception ex)
            {
                _caughtException = ex;
                // For reference types Result is then null, which from outside looks the same as a
                // delegate that returned null.
                _result = default;

                // Spustit error handlery
                foreach (var handler in _onErrorHandlers)
                {
                    // A failing handler does not stop the remaining ones.
                    try { handler?.Invoke(ex); }
                    catch { /* Ignore handler exception */ }
                }
            }
            _hasRun = true;

            return this;
        }

        /// <summary>
        /// Registruje callback pro chybu (volá se při selhání funkce).
        /// </summary>
        public SafeRunner<T> OnError(Action<Exception> errorAction)
        {
            if (errorAction == null)
                return this;

            // The handler is stored even after a successful run, in which case it is never called.
            _onErrorHandlers.Add(errorAction);

            // Pokud už běželo a selhalo, zavolat handler okamžitě
            if (_hasRun && _caughtException != null)
            {
                try { errorAction(_caughtException); }
                catch { /* Ignore handler exception */ }
            }

            return this;
        }

        /// <summary>
        /// Logs chybu do logu (použije Logger).
        /// </summary>
        public SafeRunner<T> LogError(string context)
        {
            // Logs the caught exception under the given context, and only when the delegate
            // failed.
            return OnError(ex => Logger.LogError(ex, context));
        }

        /// <summary>
        /// Získá výsledek nebo default pokud došlo k chybě.
        /// </summary>
        public T Result => _result;
    }
}

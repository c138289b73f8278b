/*
 * Collects actions bound for the application server while it may be unreachable, and replays them
 * later against a given connection. Enqueue may be called from any thread. ProcessAll runs at most
 * a limited batch of actions per call and stops at the first failure.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace meltaRex
{
    /// <summary>
    /// Thread-safe fronta událostí pro odeslání na aplikační server.
    /// Událost = Action&lt;IAppServerConnection&gt;, která se provede nad spojením předaným při zpracování.
    /// </summary>
    sealed class LicenseEventQueue
    {
        const int MaxCapacity       = 500;   // hard cap pro ochranu paměti při dlouhém offline
        /// <summary>
        /// Caps one ProcessAll pass, so a long backlog drains over several calls.
        /// </summary>
        const int MaxPolozekNaPruchod = 20;

        readonly ConcurrentQueue<Action<ZallaDor.Ncts.Klient.IAppServerConnection>> queue
            = new ConcurrentQueue<Action<ZallaDor.Ncts.Klient.IAppServerConnection>>();

        // Atomický čítač počtu událostí ve frontě
        int count;

        /// <summary>Zařadí událost. Pokud je fronta plná, událost se tiše zahodí.</summary>
        public void Enqueue(Action<ZallaDor.Ncts.Klient.IAppServerConnection> udalost)
        {
            // Incrementing first reserves a slot atomically. Example: count 500 becomes 501, which
            // is over the cap, so the counter is restored and the event is dropped.
            if (Interlocked.Increment(ref count) > MaxCapacity)
            {
                Interlocked.Decrement(ref count);
                return;
            }
            queue.Enqueue(udalost);
        }

        /// <summary>
        /// Zpracuje nejvýše MaxPolozekNaPruchod čekajících událostí nad daným spojením.
        /// Pokud událost selže, vrátí se na konec fronty a průchod skončí.
        /// </summary>
        public void ProcessAll(ZallaDor.Ncts.Klient.IAppServerConnection connection)
        {
            if (connection == null) return;

            // The batch size is fixed at entry, so events enqueued during the pass wait for the
            // next call.
            int pocet = Math.Min(queue.Count, MaxPolozekNaPruchod);

            for (int i = 0; i < pocet; i++)
            {
                Action<ZallaDor.Ncts.Klient.IAppServerConnection> udalost;
                if (!queue.TryDequeue(out udalost)) break;
                Interlocked.Decrement(ref count);

                try
                {
                    udalost(connection);
                }
                catch (Exception)
                {
                    // Vrátit na konec fronty a ukončit průchod
                    Enqueue(udalost);
                    break;
                }
            }
        }
    }
}

/*
 * Handles a lost connection to the application server and keeps module list grids in step with
 * invalidation events that the server pushes. Thread exceptions caused by a lost connection open a
 * recovery dialog, guarded by an interlocked flag. Any other unhandled exception shows a message,
 * is logged and ends the process. Most named handlers either mark a module's grid stale or reload
 * the visible list at once. The rest go through SeznamInvalidFromServer into a concurrent queue
 * that a System.Timers.Timer drains through ProcessBufferedSeznamEvents, collapsing all queued
 * events into one full refresh marshalled onto the grid's UI thread. InitializeEventProcessing
 * must build the timer before StartEventProcessing has any effect, and UložNastavení writes window
 * state and module layouts back through Páťa.
 */
using DevExpress.XtraEditors;
using meltaRex.Base;
using meltaRex.Base.Enums;
using meltaRex.Forms;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using System;
using System.Collections.Concurrent;
using System.Configuration;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Remoting;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using FrmTcpVydane = ZallaDor.Ncts.Klient.FrmTcpVydane;

namespace meltaRex.Controllers
{
    public partial class MainController
    {
        /// <summary>
        /// Zjišťuje, zda daná výjimka (nebo některá z jejích vnořených výjimek) indikuje problém se spojením s aplikačním serverem.
        /// </summary>
        private static bool JeChybaSpojení(Exception ex)
        {
            // Walks the InnerException chain from the outermost exception inward, so a connection
            // error wrapped in another exception still counts. For example, an exception whose
            // inner exception is a SocketException returns true. The loop returns false once it
            // reaches a null inner exception.
            while (ex != null)
            {
                if (ex is RemotingException || ex is WebException || ex is SocketException)
                    return true;
                ex = ex.InnerException;
            }
            return false;
        }

        /// <summary>
        /// Proběhne zobrazení formuláře pro obnovení spojení, volá se v momentě selhání.
        /// </summary>
        private bool ObnovSpojeníSeServerem(Exception příčina, bool akcePřerušena)
        {
            try
            {
                // Resets the cursor so the recovery dialog is not shown under a wait cursor.
                Cursor.Current = Cursors.Default;
                // The dialog is owned by the active form. When no form is active, the main form is
                // used only if it still exists and is visible; otherwise ownerForm stays null and
                // ShowDialog runs without an owner.
                Form ownerForm = Form.ActiveForm;
                if (ownerForm == null && mainForm != null && !mainForm.IsDisposed && mainForm.Visible)
                    ownerForm = mainForm;
                // The dialog receives a callback that calls Páťa.KeepAlive, the exception that
                // caused the loss, and whether the running action was interrupted. The using block
                // disposes the form however the dialog closes.
                using (FormZtrataSpojeni formZtrataSpojeni = new FormZtrataSpojeni(() => Páťa.KeepAlive(), příčina, akcePřerušena))
                {
                    // Only DialogResult.OK counts as a restored connection; any other result falls
                    // through to logging and process exit below.
                    if (formZtrataSpojeni.ShowDialog(ownerForm) == DialogResult.OK)
                    {
                        Log.Write("Spojení s aplikačním serverem bylo obnoveno.");
                        return true;
                    }
                }
            }
            finally
            {
                // Clears the flag that TUEHandler set, on every path and before the process exits,
                // so a later connection failure can open the dialog again.
                Interlocked.Exchange(ref obnovaSpojeníProbíhá, 0);
            }
            Log.Write("Aplikace byla ukončena uživatelem po ztrátě spojení s aplikačním serverem.");
            // Any result other than OK ends the process with exit code 0, so the false return is
            // never seen by a caller.
            Environment.Exit(0);
            return false; // Tato řádka nebude nikdy dosažena, ale kompilátor ji vyžaduje.
        }

        private static void UEHandler(object sender, System.UnhandledExceptionEventArgs e)
        {
            // Handles exceptions that reach the AppDomain. It always shows a message, logs the
            // exception object and ends the process, with no recovery attempt.
            Cursor.Current = Cursors.WaitCursor;
            // Unlike JeChybaSpojení, this tests only the outermost exception object for
            // RemotingException or WebException. A SocketException, or a connection error wrapped
            // in another exception, gets the general error message.
            if (e.ExceptionObject is RemotingException || e.ExceptionObject is WebException)
            {
                XtraMessageBox.Show(
                    String.Format("Nelze pokračovat v práci, protože aplikační server programu JalveNix byl pravděpodobně zastaven nebo restartován. Klepnutím na tlačítko OK ukončete program a pokuste se jej znovu spustit. V případě přetrvávajících problémů kontaktujte technickou podporu.{0}{0}Informace o této události byly uloženy do souboru JALVENIXLog.txt.", Environment.NewLine),
                    "Chyba připojení", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show(
                    String.Format("V aplikaci JalveNix došlo k neočekávané chybě. Klepnutím na tlačítko OK ukončete program a pokuste se jej znovu spustit.{0}Omlouváme se Vám za způsobené potíže.{0}{0}Informace o problému byly uloženy do souboru JALVENIXLog.txt.{0}Chcete-li napomoci vývoji programu, odešlete prosím tento soubor na adresu meltaRex-BugReport@support.example.", Environment.NewLine),
                    "Neočekávaná chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Logging happens only after the user closes the message box; the process then exits
            // with code 0.
            Log.Write("UnhandledException: " + e.ExceptionObject.ToString());
            Environment.Exit(0);
        }

        public void TUEHandler(object sender, ThreadExceptionEventArgs e)
        {
            // Thread exceptions caused by a lost server connection go to the recovery dialog
            // instead of ending the application straight away.
            if (JeChybaSpojení(e.Exception))
            {
                Log.Write("UnhandledException (ztráta spojení s aplikačním serverem): " + e.Exception.ToString());
                // Atomically moves the flag from 0 to 1; if it was already 1, a recovery dialog is
                // open and this failure is only logged. The modal dialog pumps messages, so
                // further thread exceptions can arrive here while it is shown.
                if (Interlocked.CompareExchange(ref obnovaSpojeníProbíhá, 1, 0) != 0)
                    return; // Obnova spojení již probíhá
                // Passes true because the action that threw was interrupted. If the user does not
                // confirm a restored connection, ObnovSpojeníSeServerem ends the process.
                ObnovSpojeníSeServerem(e.Exception, true);
                return;
            }
            // Any other exception shows the general error message, is logged after the box closes,
            // and ends the process with exit code 0.
            Cursor.Current = Cursors.WaitCursor;
            XtraMessageBox.Show(
                String.Format("V aplikaci JalveNix došlo k neočekávané chybě. Klepnutím na tlačítko OK ukončete program a pokuste se jej znovu spustit.{0}Omlouváme se Vám za způsobené potíže.{0}{0}Informace o problému byly uloženy do souboru JALVENIXLog.txt.{0}Chcete-li napomoci vývoji programu, odešlete prosím tento soubor na adresu meltaRex-BugReport@support.example.", Environment.NewLine),
                "Neočekávaná chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Log.Write("UnhandledException: " + e.Exception.ToString());
            Environment.Exit(0);
        }

        public Size GetScreenResolution()
        {
            // Builds a Size from two GetSystemMetrics results, the first used as the width and the
            // second as the height.
            var resolution = new Size(GetSystemMetrics(0), GetSystemMetrics(1));
            return resolution;
        }

        public void SeznamInvalidFromServer(TypModuluEnum typModulu, EventArgs ea)
        {
            // After Dispose the timer field is null, so returning here also keeps the next line
            // from reading it.
            if (_disposed)
                return;

            // While the processing timer is stopped, the event is dropped entirely: nothing is
            // queued and no grid is marked stale.
            if (!_processingTimer.Enabled)//2025.08.12 Grid nemusí být zobrazen a je zbytečné aktualizovat data do bufferu, takže neaktualizujeme zanise invalidních dat pokud je neaktivní časovač
                return;

            if (ea is SeznamIdEventArgs args)
            {
                // Events for the module currently shown are queued for the timer. Events for any
                // other module only mark that module's grid stale, so it reloads later.
                if (typModulu == ModulyController.aktualniTypModulu)
                {
                    // Fresh full-load signal invalidates any stale buffered refresh intents.
                    if (args.Id == -1)
                        _eventBuffer.Clear();

                    // An Id of -1 is queued as well. Because the buffer was just cleared, it
                    // becomes the first item, which is the one ProcessBufferedSeznamEvents keeps.
                    _eventBuffer.Enqueue(args);
                    return;
                }

                // Looks up the grid without creating it; for a module never opened this returns
                // null and the event is ignored.
                var activeGrid = ModulyController.GetModul(typModulu, vytvořitPokudNeExistuje: false, aktualizovatPrávaProUživatele: true);
                if (activeGrid != null)
                {
                    activeGrid.IsDataValid = false;
                }
            }
        }

        public void ProcessBufferedSeznamEvents()
        {
            // Nothing is processed while grid updating is switched off. Queued events stay in
            // _eventBuffer until updating resumes or the buffer is cleared.
            if (_disposed || !_isGridUpdatingActive)
                return;

            // The current module is captured here so PerformRefresh can detect that the user
            // switched modules before the queued refresh runs.
            var kontextModulu = ModulyController.aktualniTypModulu;
            var activeGrid = ModulyController.GetModul(kontextModulu, vytvořitPokudNeExistuje: false, aktualizovatPrávaProUživatele: true);
            if (activeGrid != null)
            {
                if (activeGrid.GridM != null)
                {
                    //Skip update if another refresh is already in-flight
                    if (Interlocked.CompareExchange(ref _gridRefreshScheduled, 1, 0) != 0)
                        return;
                    // Drains the whole queue but keeps only the first item; every later event is
                    // discarded because one full refresh covers them all. For example, a queue
                    // holding Id 12, Id 30 and Id 12 yields the first Id 12 instance, which is
                    // then turned into a full refresh.
                    SeznamIdEventArgs refreshArgs = null;
                    while (_eventBuffer.TryDequeue(out var item))
                    {
                        if (refreshArgs == null)
                            refreshArgs = item;
                    }
                    // If the queue was already emptied there is nothing to do, so the in-flight
                    // flag taken above is released before returning.
                    if (refreshArgs == null)
                    {
                        Interlocked.Exchange(ref _gridRefreshScheduled, 0);
                        return;
                    }
                    // Overwrites Id on the dequeued object itself, so NactiSeznamModulu always
                    // gets a full-reload request whatever Id the first event carried.
                    refreshArgs.Id = -1; // force full refresh
                    // Runs on the grid's UI thread. It rechecks disposal and the current module,
                    // because by then the grid may be closing or another module may be shown; in
                    // either case the refresh is skipped.
                    void PerformRefresh()
                    {
                        try
                        {
                            if (_disposed || activeGrid.IsDisposed || activeGrid.Disposing)
                                return;
                            if (kontextModulu != ModulyController.aktualniTypModulu)
                                return;
                            NactiSeznamModulu(kontextModulu, false, refreshArgs);
                        }
                        catch (Exception ex)
                        {
                            // Errors are logged and not rethrown, so a failed reload does not
                            // escape the queued call.
                            Log.Write($"ProcessBufferedSeznamEvents - chyba při aktualizaci modulu {kontextModulu}: {ex.ToString()}");
                        }
                        finally
                        {
                            // Released in finally so a later tick can schedule a new refresh
                            // whether this reload succeeded, failed or was skipped.
                            Interlocked.Exchange(ref _gridRefreshScheduled, 0);
                        }
                    }
                    // Calls from the timer thread are posted to the grid's UI thread with
                    // BeginInvoke and return at once. Calls already on the UI thread, such as from
                    // StartGridUpdating, refresh synchronously.
                    if (activeGrid.InvokeRequired)
                    {
                        try
                        {
                            activeGrid.BeginInvoke((Action)PerformRefresh);
                        }
                        catch
                        {
                            // If BeginInvoke itself throws, PerformRefresh will never run, so the
                            // flag is released here before the exception goes back to the caller.
                            Interlocked.Exchange(ref _gridRefreshScheduled, 0);
                            throw;
                        }
                    }
                    else
                    {
                        PerformRefresh();
                    }
                }
                else
                {
                    foreach (var args in _tempEventsBuffer)
                    {
                        SeznamIdEventArgs localArgs = args; // capture current item for closure
                        TypModuluEnum context = kontextModulu;
                        if (activeGrid?.InvokeRequired == true)
                        {
                            activeGrid.BeginInvoke(new Action(() =>
                            {
                                try
                                {
                                    NactiSeznamModulu(context, false, localArgs);
                                }
                                catch (Exception)
                                {
                                }
                            }));
                        }
                        Thread.Sleep(50);//mezi eventy krátké zdrzeni
                    }
                }
            }
        }

        private void InitializeEventProcessing()
        {
            if (_processingTimer != null)
            {
                // Re-initialising stops the previous timer and detaches its handler, so
                // ProcessingTimer_Elapsed is not attached to two timers at once.
                _processingTimer.Stop();
                _processingTimer.Elapsed -= ProcessingTimer_Elapsed;
            }
            double intervalMs;
            // The interval comes from the ProcessingIntervalMilliseconds app setting. A missing or
            // unparsable value, or anything below 1, falls back to 4000. For example, "2500" gives
            // a tick every 2.5 seconds, while "0" gives 4000.
            if (!double.TryParse(ConfigurationManager.AppSettings["ProcessingIntervalMilliseconds"], out intervalMs) || intervalMs < 1)
                intervalMs = 4000; // defaultní 4 sekundy
            // AutoReset keeps the timer firing repeatedly. The timer is created stopped, so ticks
            // begin only after StartEventProcessing.
            _processingTimer = new System.Timers.Timer
            {
                Interval = intervalMs,
                AutoReset = true
            };
            _processingTimer.Elapsed += ProcessingTimer_Elapsed;
        }

        // Metoda pro spuštění aktualizace, kdy je potřeba
        public void StartEventProcessing()
        {
            if (_processingTimer != null)
            {
                // Clears stale events before starting so the first tick does not act on events
                // queued earlier. If InitializeEventProcessing has not run, or the controller was
                // disposed, this method does nothing.
                _eventBuffer.Clear();
                _processingTimer.Start();
            }
        }

        // Metoda pro zastavení aktualizace
        public void StopEventProcessing()
        {
            if (_processingTimer != null)
            {
                // Stops first, after which SeznamInvalidFromServer drops new events, and then
                // discards what was already queued.
                _processingTimer.Stop();
                _eventBuffer.Clear();
            }
        }

        // Metoda pro zapnutí aktualizace gridu
        public void StartGridUpdating()
        {
            // The flag is set before processing so ProcessBufferedSeznamEvents does not return
            // early. The buffer is then handled at once instead of waiting for the next tick.
            _isGridUpdatingActive = true;
            ProcessBufferedSeznamEvents(); // Okamžité zpracování bufferu
        }

        // Metoda pro vypnutí aktualizace gridu
        public void StopGridUpdating()
        {
            // Events keep queueing while the timer runs, but ProcessBufferedSeznamEvents ignores
            // them until StartGridUpdating is called.
            _isGridUpdatingActive = false;
        }

        private void ProcessingTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Elapsed runs on a thread-pool thread and can still be raised after the timer is
            // stopped, hence the check for disposal.
            if (_disposed)
                return;
            // TryEnter skips a tick whose predecessor is still running instead of blocking, so
            // ticks never pile up waiting on the lock.
            if (Monitor.TryEnter(_processingLock))
            {
                try
                {
                    // An empty buffer means no events arrived since the last refresh, so the grid
                    // is left alone.
                    if (!_eventBuffer.IsEmpty)
                        ProcessBufferedSeznamEvents();
                }
                catch (Exception)
                {
                    // Silent fail - nebudeme spamovat log každých 4 sekundy
                }
                finally
                {
                    Monitor.Exit(_processingLock);
                }
            }
        }

        public void Dispose()
        {
            // Releases the timer and the buffer, then suppresses finalization for this instance.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            // Repeated calls do nothing.
            if (_disposed)
                return;

            if (disposing)
            {
                // The handler is detached before disposal and the field is set to null; the null
                // checks in the start and stop methods rely on this.
                if (_processingTimer != null)
                {
                    _processingTimer.Stop();
                    _processingTimer.Elapsed -= ProcessingTimer_Elapsed;
                    _processingTimer.Dispose();
                    _processingTimer = null;
                }
                // Queued events are discarded because nothing will process them after disposal.
                _eventBuffer.Clear();
            }
            _disposed = true;
        }

        public void Páťa_VyvozSeznamInvalid(EventArgs ea)
        {
            // The cast throws InvalidCastException if the event args are not SeznamIdEventArgs.
            var args = ((SeznamIdEventArgs)ea);
            var grid = ModulyController.GetModul(TypModuluEnum.Vyvoz, vytvořitPokudNeExistuje: false, aktualizovatPrávaProUživatele: true);

            // Id -1 means the whole list changed, so the Vyvoz grid is marked stale even while it
            // is shown. For a single record, the grid is marked stale only when another module is
            // active, because the shown grid is reloaded just below.
            if (args.Id == -1)
            {
                if (grid != null)//2025.08.12 edge case řešící uvolnění controlu pro Dispose režim
                    grid.IsDataValid = false;
            }
            else
            {
                if (grid != null && ModulyController.aktualniTypModulu != TypModuluEnum.Vyvoz)
                    grid.IsDataValid = false;
            }

            // When Vyvoz is the active module its list is reloaded at once with the same args. For
            // example, an event with Id 42 while Vyvoz is shown leaves IsDataValid untouched and
            // passes 42 on to NačtiVyvozSeznam.
            if (ModulyController.aktualniTypModulu == TypModuluEnum.Vyvoz)
                NačtiVyvozSeznam(args);
        }

        public void Páťa_VystupSeznamInvalid(EventArgs ea)
        {
            var args = ((SeznamIdEventArgs)ea);
            var grid = ModulyController.GetModul(TypModuluEnum.Vystup, vytvořitPokudNeExistuje: false, aktualizovatPrávaProUživatele: true);

            // Same decision as the Vyvoz handler, applied to the Vystup module and
            // NačtiVystupSeznam.
            if (args.Id == -1)
            {
                if (grid != null)//2025.08.12 edge case řešící uvolnění controlu pro Dispose režim
                    grid.IsDataValid = false;
            }
            else
            {
                if (grid != null && ModulyController.aktualniTypModulu != TypModuluEnum.Vystup)
                    grid.IsDataValid = false;
            }

            if (ModulyController.aktualniTypModulu == TypModuluEnum.Vystup)
                NačtiVystupSeznam(args);
        }
        
        public void Páťa_DovozESDSeznamInvalid(EventArgs ea)
        {
            var args = ((SeznamIdEventArgs)ea);
            var grid = ModulyController.GetModul(TypModuluEnum.DovozESD, vytvořitPokudNeExistuje: false, aktualizovatPrávaProUživatele: true);

            // Same decision again, for DovozESD.
            if (args.Id == -1)
            {
                if (grid != null)
                    grid.IsDataValid = false;
            }
            else
            {
                if (grid != null && ModulyController.aktualniTypModulu != TypModuluEnum.DovozESD)
                    grid.IsDataValid = false;
            }

            if (ModulyController.aktualniTypModulu == TypModuluEnum.DovozESD)
                NačtiDovozESDSeznam(args);
        }

        public void Páťa_DokladSeznamInvalid(EventArgs ea)
        {
            var data = (SeznamIdEventArgs)ea;
            // Dispatches on typDokladu to one of four modules, each handled like the Vyvoz
            // handler. Any other document type is ignored.
            if (data.typDokladu == TypDokladu.ETD)
            {
                var gridETDO = ModulyController.GetModul(TypModuluEnum.ETDO, vytvořitPokudNeExistuje: false, aktualizovatPrávaProUživatele: true);
                if (data.Id == -1)
                {
                    if (gridETDO != null)//2025.08.12 edge case řešící uvolnění controlu pro Dispose režim
                        gridETDO.IsDataValid = false;
                }
                else
                {
                    if (gridETDO != null && ModulyController.aktualniTypModulu != TypModuluEnum.ETDO)
                        gridETDO.IsDataValid = false;
                }

                if (ModulyController.aktualniTypModulu == TypModuluEnum.ETDO)
                    NactiETDOSeznam(data);
            }
            else if (data.typDokladu == TypDokladu.ETDU)
            {
                var gridETDU = ModulyController.GetModul(TypModuluEnum.ETDU, vytvořitPokudNeExistuje: false, aktualizovatPrávaProUživatele: true);
                if (data.Id == -1)
                {
                    if (gridETDU != null)//2025.08.12 edge case řešící uvolnění controlu pro Dispose režim
                        gridETDU.IsDataValid = false;
                }
                else
                {
                    if (gridETDU != null && ModulyController.aktualniTypModulu != TypModuluEnum.ETDU)
                        gridETDU.IsDataValid = false;
                }
                if (ModulyController.aktualniTypModulu == TypModuluEnum.ETDU)
                    NactiETDUSeznam(data);
            }
            else if (data.typDokladu == TypDokladu.Manifest)
            {
                var gridManifest = ModulyController.GetModul(TypModuluEnum.Manifest, vytvořitPokudNeExistuje: false, aktualizovatPrávaProUživatele: true);
                if (data.Id == -1)
                {
                    if (gridManifest != null)//2025.08.12 edge case řešící uvolnění controlu pro Dispose režim
                        gridManifest.IsDataValid = false;
                }
                else
                {
                    if (gridManifest != null && ModulyController.aktualniTypModulu != TypModuluEnum.Manifest)
                        gridManifest.IsDataValid = false;
                }

                if (ModulyController.aktualniTypModulu == TypModuluEnum.Manifest)
                    NactiManifestSeznam(data);
            }
            else if (data.typDokladu == TypDokladu.DovozZNH)
            {
                var gridETD = ModulyController.GetModul(TypModuluEnum.DovozZNH, vytvořitPokudNeExistuje: false, aktualizovatPrávaProUživatele: true);
                if (data.Id == -1)
                {
                    if (gridETD != null)//2025.08.12 edge case řešící uvolnění controlu pro Dispose režim
                        gridETD.IsDataValid = false;
                }
                else
                {
                    if (gridETD != null && ModulyController.aktualniTypModulu != TypModuluEnum.DovozZNH)
                        gridETD.IsDataValid = false;
                }

                if (ModulyController.aktualniTypModulu == TypModuluEnum.DovozZNH)
                    NactiDovozZNHSeznam(data);
            }
        }

        public void Páťa_DovozSVPSeznamInvalid(EventArgs ea)
        {
            var data = (SeznamIdEventArgs)ea;
            var gridDovozSVP = ModulyController.GetModul(TypModuluEnum.DovozSVP, vytvořitPokudNeExistuje: false, aktualizovatPrávaProUživatele: true);

            // Same stale-or-reload decision, for DovozSVP.
            if (data.Id == -1)
            {
                if (gridDovozSVP != null)//2025.08.12 edge case řešící uvolnění controlu pro Dispose režim
                    gridDovozSVP.IsDataValid = false;
            }
            else
            {
                if (gridDovozSVP != null && ModulyController.aktualniTypModulu != TypModuluEnum.DovozSVP)
                    gridDovozSVP.IsDataValid = false;
            }      

            if (ModulyController.aktualniTypModulu == TypModuluEnum.DovozSVP)
                NačtiDovozSVPSeznam(data);
        }

        public void Páťa_DovozSDSeznamInvalid(EventArgs ea)
        {
            var data = (SeznamIdEventArgs)ea;
            // gridTcpVydane here holds the DovozSD grid, not a transit grid.
            var gridTcpVydane = ModulyController.GetModul(TypModuluEnum.DovozSD, vytvořitPokudNeExistuje: false, aktualizovatPrávaProUživatele: true);

            if (data.Id == -1)
            {
                if (gridTcpVydane != null)//2025.08.12 edge case řešící uvolnění controlu pro Dispose režim
                    gridTcpVydane.IsDataValid = false;
            }
            else
            {
                if (gridTcpVydane != null && ModulyController.aktualniTypModulu != TypModuluEnum.DovozSD)
                    gridTcpVydane.IsDataValid = false;
            }         

            if (ModulyController.aktualniTypModulu == TypModuluEnum.DovozSD)
                NačtiDovozSDSeznam(data);
        }

        public void Páťa_TcpVydanéSeznamInvalid(EventArgs ea)
        {
            var data = (SeznamIdEventArgs)ea;
            var gridTcpVydane = ModulyController.GetModul(TypModuluEnum.TranzitVydany, vytvořitPokudNeExistuje: false, aktualizovatPrávaProUživatele: true);

            if (data.Id == -1)
            {
                if (gridTcpVydane != null)//2025.08.12 edge case řešící uvolnění controlu pro Dispose režim
                    gridTcpVydane.IsDataValid = false;
            }
            else
            {
                if (gridTcpVydane != null && ModulyController.aktualniTypModulu != TypModuluEnum.TranzitVydany)
                    gridTcpVydane.IsDataValid = false;
            }

            if (ModulyController.aktualniTypModulu == TypModuluEnum.TranzitVydany)
                NačtiTcpVydanéSeznam(data);
        }

        public void Páťa_TcpPřijatéSeznamInvalid(EventArgs ea)
        {
            var data = (SeznamIdEventArgs)ea;
            // gridTcpVydane here holds the TranzitPrijaty grid.
            var gridTcpVydane = ModulyController.GetModul(TypModuluEnum.TranzitPrijaty, vytvořitPokudNeExistuje: false, aktualizovatPrávaProUživatele: true);

            if (data.Id == -1)
            {
                if (gridTcpVydane != null)//2025.08.12 edge case řešící uvolnění controlu pro Dispose režim
                    gridTcpVydane.IsDataValid = false;
            }
            else
            {
                if (gridTcpVydane != null && ModulyController.aktualniTypModulu != TypModuluEnum.TranzitPrijaty)
                    gridTcpVydane.IsDataValid = false;
            }

            if (ModulyController.aktualniTypModulu == TypModuluEnum.TranzitPrijaty)
                NačtiTcpPřijatéSeznam(data);
        }

        public void Páťa_DovozCPSeznamInvalid(EventArgs ea)
        {
            var data = (SeznamIdEventArgs)ea;
            var grid = ModulyController.GetModul(TypModuluEnum.DovozCP, vytvořitPokudNeExistuje: false, aktualizovatPrávaProUživatele: true);

            if (data.Id == -1)
            {
                if (grid != null)//2025.08.12 edge case řešící uvolnění controlu pro Dispose režim
                    grid.IsDataValid = false;
            }
            else
            {
                if (grid != null && ModulyController.aktualniTypModulu != TypModuluEnum.DovozCP)
                    grid.IsDataValid = false;
            }

            if (ModulyController.aktualniTypModulu == TypModuluEnum.DovozCP)
                NačtiDovozCPSeznam(data);
        }

        public void Páťa_CmrSeznamInvalid(EventArgs ea)
        {
            var data = (SeznamIdEventArgs)ea;
            var grid = ModulyController.GetModul(TypModuluEnum.Cmr, vytvořitPokudNeExistuje: false, aktualizovatPrávaProUživatele: true);

            if (data.Id == -1)
            {
                if (grid != null)
                    grid.IsDataValid = false;
            }
            else
            {
                if (grid != null && ModulyController.aktualniTypModulu != TypModuluEnum.Cmr)
                    grid.IsDataValid = false;
            }

            if (ModulyController.aktualniTypModulu == TypModuluEnum.Cmr)
                NačtiCmrSeznam(data);
        }

        public void Páťa_ZarukyDotazSeznamInvalid(EventArgs ea)
        {
            var data = (SeznamIdEventArgs)ea;
            var grid = ModulyController.GetModul(TypModuluEnum.ZarukyDotaz, vytvořitPokudNeExistuje: false, aktualizovatPrávaProUživatele: true);

            if (data.Id == -1)
            {
                if (grid != null)//2025.08.12 edge case řešící uvolnění controlu pro Dispose režim
                    grid.IsDataValid = false;
            }
            else
            {
                if (grid != null && ModulyController.aktualniTypModulu != TypModuluEnum.ZarukyDotaz)
                    grid.IsDataValid = false;
            }

            if (ModulyController.aktualniTypModulu == TypModuluEnum.ZarukyDotaz)
                NačtiZarukyDotazSeznam(data);
        }

        public void Páťa_DocumentToAutoSend(EventArgs ea)
        {
            // Runs automatic sending for the current user when either auto-send setting is on; the
            // event args are not read.
            if (Uživatel.Nastavení.DocAutoSend || Uživatel.Nastavení.DocAutoSend_PotvrzeniVymeru)
            {
                DocAutoSend(Uživatel.Id);
            }
        }

        public void Páťa_ZarukyRegKodSeznamInvalid(EventArgs ea)
        {
            var data = (SeznamIdEventArgs)ea;
            var grid = ModulyController.GetModul(TypModuluEnum.ZarukyRegKod, vytvořitPokudNeExistuje: false, aktualizovatPrávaProUživatele: true);

            if (data.Id == -1)
            {
                if (grid != null)//2025.08.12 edge case řešící uvolnění controlu pro Dispose režim
                    grid.IsDataValid = false;
            }
            else
            {
                if (grid != null && ModulyController.aktualniTypModulu != TypModuluEnum.ZarukyRegKod)
                    grid.IsDataValid = false;
            }

            if (ModulyController.aktualniTypModulu == TypModuluEnum.ZarukyRegKod)
                NačtiZarukyRegKodSeznam(data);
        }

        public void Páťa_SeznamZprávInvalid(EventArgs ea)
        {
            // Message-list events go through the buffered path, and FireNeprectenoZprav is then
            // called with 0 whether or not the event was queued.
            SeznamInvalidFromServer(TypModuluEnum.Zpravy, ea);
            FireNeprectenoZprav(0);
        }

        public void Páťa_Eur1SeznamInvalid(EventArgs ea)
        {
            var data = (SeznamIdEventArgs)ea;
            var grid = ModulyController.GetModul(TypModuluEnum.Eur1, vytvořitPokudNeExistuje: false, aktualizovatPrávaProUživatele: true);

            if (data.Id == -1)
            {
                if (grid != null)//2025.08.12 edge case řešící uvolnění controlu pro Dispose režim
                    grid.IsDataValid = false;
            }
            else
            {
                if (grid != null && ModulyController.aktualniTypModulu != TypModuluEnum.Eur1)
                    grid.IsDataValid = false;
            }

            if (ModulyController.aktualniTypModulu == TypModuluEnum.Eur1)
                NačtiEur1Seznam(data);
        }
        public void Páťa_VystupEXSSeznamInvalid(EventArgs ea)
        {
            var data = (SeznamIdEventArgs)ea;
            var grid = ModulyController.GetModul(TypModuluEnum.VystupEXS, vytvořitPokudNeExistuje: false, aktualizovatPrávaProUživatele: true);

            if (data.Id == -1)
            {
                if (grid != null)//2025.08.12 edge case řešící uvolnění controlu pro Dispose režim
                    grid.IsDataValid = false;
            }
            else
            {
                if (grid != null && ModulyController.aktualniTypModulu != TypModuluEnum.VystupEXS)
                    grid.IsDataValid = false;
            }

            if (ModulyController.aktualniTypModulu == TypModuluEnum.VystupEXS)
                NačtiVýstupEXSSeznam(data);
        }

        public void Páťa_IntrastatSeznamInvalid(EventArgs ea)
        {
            var data = (SeznamIdEventArgs)ea;
            var grid = ModulyController.GetModul(TypModuluEnum.Intrastat, vytvořitPokudNeExistuje: false, aktualizovatPrávaProUživatele: true);

            if (data.Id == -1)
            {
                if (grid != null)//2025.08.12 edge case řešící uvolnění controlu pro Dispose režim
                    grid.IsDataValid = false;
            }
            else
            {
                if (grid != null && ModulyController.aktualniTypModulu != TypModuluEnum.Intrastat)
                    grid.IsDataValid = false;
            }

            if (ModulyController.aktualniTypModulu == TypModuluEnum.Intrastat)
                NactiIntrastatSeznam(data);
        }

        public void Páťa_TcpPListInvalid(EventArgs ea)
        {
            // This handler and the ones after it forward to SeznamInvalidFromServer, so their
            // events are buffered or only mark the grid stale instead of reloading immediately.
            SeznamInvalidFromServer(TypModuluEnum.TranzitPrijaty_v2, ea);
        }

        public void Páťa_VVyvozListInvalid(EventArgs ea)
        {
            SeznamInvalidFromServer(TypModuluEnum.Vyvoz_v2, ea);
        }

        public void Páťa_VVystupListInvalid(EventArgs ea)
        {
            SeznamInvalidFromServer(TypModuluEnum.Vystup_v2, ea);
        }

        public void Páťa_TETDOListInvalid(EventArgs ea)
        {
            SeznamInvalidFromServer(TypModuluEnum.ETDO_v2, ea);
        }

        public void Páťa_TETDUListInvalid(EventArgs ea)
        {
            SeznamInvalidFromServer(TypModuluEnum.ETDU_v2, ea);
        }

        public void Páťa_DovozPNListInvalid(EventArgs ea)
        {
            SeznamInvalidFromServer(TypModuluEnum.DovozPN, ea);
        }

        public void Páťa_DovozDUListInvalid(EventArgs ea)
        {
            SeznamInvalidFromServer(TypModuluEnum.DovozDU, ea);
        }

        public void Páťa_DDovozZNHListInvalid(EventArgs ea)
        {
            SeznamInvalidFromServer(TypModuluEnum.DovozZNH_v2, ea);
        }

        public void Páťa_DDovozCPListInvalid(EventArgs ea)
        {
            SeznamInvalidFromServer(TypModuluEnum.DovozCP_v2, ea);
        }

        public void Páťa_VExsListInvalid(EventArgs ea)
        {
            SeznamInvalidFromServer(TypModuluEnum.VystupEXS_v2, ea);
        }

        public void Páťa_VManifestListInvalid(EventArgs ea)
        {
            SeznamInvalidFromServer(TypModuluEnum.Manifest_v2, ea);
        }

        public void Páťa_TcpVListInvalid(EventArgs ea)
        {
            SeznamInvalidFromServer(TypModuluEnum.TranzitVydany_v2, ea);
        }

        internal void UložNastavení()
        {
            // Language and GRN are reset to fixed values on every save, whatever the user had
            // before.
            Uživatel.Nastavení.Jazyk = "CS";
            Uživatel.Nastavení.GRN = string.Empty;
            // The customs debt rate is stored as text formatted through
            // FrmTcpVydane.SazbaCelníhoDluhu.Format.
            Uživatel.Nastavení.SazbaCelníhoDluhu = FrmTcpVydane.SazbaCelníhoDluhu.Format(sazbaCelníhoDluhu, true);
            // The active module is stored as the integer value of its enum.
            Uživatel.Nastavení.ČísloAktivníZáložky = (int)ModulyController.aktualniTypModulu;

            // Position and size are read from mainForm, which must be non-null here.
            Uživatel.Nastavení.HlavníFormulářPoziceX = mainForm.Location.X;
            Uživatel.Nastavení.HlavníFormulářPoziceY = mainForm.Location.Y;

            Uživatel.Nastavení.HlavníFormulářŠířka = mainForm.Size.Width;
            Uživatel.Nastavení.HlavníFormulářVýška = mainForm.Size.Height;

            Uživatel.Nastavení.HlavníFormulářMaximalizován = (mainForm.WindowState == FormWindowState.Maximized);

            // Raises LayoutVersion to at least 9: a stored 7 becomes 9, 9 stays 9, and 12 is left
            // unchanged.
            if (Uživatel.Nastavení.LayoutVersion <= 9)
            {
                Uživatel.Nastavení.LayoutVersion = 9;
            }
            // Layouts are written into Nastavení before UpravNastavení so they are sent together
            // with the other settings.
            SaveLayouts();

            Páťa.UpravNastavení(certifikát, Uživatel.Nastavení);

            // The local user object is then replaced by Páťa.Uživatel, so later reads see what
            // Páťa holds after the update.
            Uživatel = Páťa.Uživatel;
        }

        private void SaveLayouts()
        {
            // Each module held by ModulyController writes its layout into the same Nastavení
            // object, in the order the collection enumerates them.
            foreach (var moduly in ModulyController.moduly)
            {
                moduly.Value.SaveLayoutToNastaveniString(Uživatel.Nastavení);
            }
        }
    }
}

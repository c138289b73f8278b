/*
 * Base for engines that read configuration through an IConfigurationProvider.
 * EnsureCachedConfiguration keeps the configuration for one second, so frequent calls do not
 * re-check file timestamps every time, and it never returns null. ReloadConfiguration forces the
 * provider to reload and refreshes the cache. Disposal only sets a flag for derived classes to
 * check.
 */
using ExportImportBridge.Configuration;
using ExportImportBridge.Models;
using System;

namespace ExportImportBridge.Core
{
    internal abstract class EngineBase : IDisposable
    {
        protected readonly IConfigurationProvider _configurationProvider;
        /// <summary>
        /// Set once by Dispose(bool) and never reset.
        /// </summary>
        protected bool _disposed;

        // Cache pro ExportImportConfiguration
        protected ExportImportConfiguration _cachedConfiguration;
        /// <summary>
        /// UTC time, so changes to local time do not stretch or shorten the cache period.
        /// </summary>
        protected DateTime _lastConfigCheckUtc;
        /// <summary>
        /// For example, after a refresh at 10:00:00.2, calls up to 10:00:01.2 return the cached
        /// object. A call after that asks the provider again.
        /// </summary>
        protected readonly TimeSpan _configCacheTtl = TimeSpan.FromSeconds(1);

        protected EngineBase(IConfigurationProvider configurationProvider)
        {
            _configurationProvider = configurationProvider
                ?? throw new ArgumentNullException(nameof(configurationProvider));
        }

        /// <summary>
        /// Vrátí [cachovanou] instanci ExportImportConfiguration.
        /// Cache se obnoví, pokud je prázdná nebo vypršela její platnost.
        /// </summary>
        /// <returns>Konfigurace, při chybě prázdná konfigurace.</returns>
        protected ExportImportConfiguration EnsureCachedConfiguration()
        {
            var now = DateTime.UtcNow;

            // Obnovit cache pokud je prázdná nebo vypršela
            if (_cachedConfiguration == null || (now - _lastConfigCheckUtc) > _configCacheTtl)
            {
                // The fallback never yields null, so after the first call the cache is refreshed
                // only when the period has expired.
                _cachedConfiguration = GetConfigurationWithFallback();
                _lastConfigCheckUtc = now;
            }

            return _cachedConfiguration;
        }

        /// <summary>
        /// Získá konfigurační objekt pomocí poskytovatele konfigurace, při chybě vrátí prázdnou konfiguraci.
        /// </summary>
        protected ExportImportConfiguration GetConfigurationWithFallback()
        {
            // OnError is attached after Run has already executed, and SafeRunner then calls the
            // handler at once. A null from the provider is replaced by an empty configuration,
            // just as an exception is.
            return SafeRunner<ExportImportConfiguration>
                .Run(() => _configurationProvider.GetConfiguration())
                .OnError(ex => Logger.LogError(ex, GetType().Name))
                .Result
                ?? new ExportImportConfiguration();
        }

        /// <summary>
        /// Vynutí reload konfigurace z disku a invaliduje cache.
        /// Zabalené v SafeRunner - nikdy nespadne.
        /// </summary>
        public virtual void ReloadConfiguration()
        {
            SafeRunner<object>
                .Run(() =>
                {
                    // If Reload throws, the cache update is skipped and LogError below records the
                    // exception.
                    _configurationProvider.Reload();

                    // Aktualizovat cache po úspěšném reloadu
                    try
                    {
                        // The provider may return null here. EnsureCachedConfiguration treats null
                        // as empty and fetches again on its next call.
                        _cachedConfiguration = _configurationProvider.GetConfiguration();
                        _lastConfigCheckUtc = DateTime.UtcNow;
                    }
                    catch
                    {
                        // Logování už dělá SafeRunner pokud selže Reload
                    }

                    return null;
                })
                .LogError(GetType().Name);
        }

        /// <summary>
        /// Provede dekonstrukci potomkem.
        /// </summary>
        /// <param name="disposing">Určuje, zda se má zahodit instance.</param>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                // Nothing is released here. Derived classes that own resources override this
                // method.
                _disposed = true;
            }
        }

        /// <summary>
        /// Provede dekonstrukci.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

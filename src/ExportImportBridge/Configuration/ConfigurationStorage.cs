/*
 * Process-wide registry that hands out one configuration provider per configuration path. It
 * rejects blank or nonexistent paths with null and triggers the provider's first load before
 * returning it.
 */
using System;
using System.Collections.Concurrent;
using System.IO;

namespace ExportImportBridge.Configuration
{
    /// <summary>
    /// Statické úložiště poskytovatelů konfigurace pro jednotlivé cesty konfigurace.
    /// Zajišťuje jednu instanci ConfigurationProvider pro každou cestu konfigurace.
    /// </summary>
    public static class ConfigurationStorage
    {
        /// <summary>
        /// Keys ignore case but are otherwise compared as given. A relative and an absolute path to
        /// the same file therefore get separate providers.
        /// </summary>
        private static readonly ConcurrentDictionary<string, IConfigurationProvider> _providerStorage
            = new ConcurrentDictionary<string, IConfigurationProvider>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Získá nebo vytvoří instanci poskytovatele konfigurace pro danou cestu konfigurace.
        /// </summary>
        /// <param name="configurationFilePath">Cesta k konfiguračnímu souboru.</param>
        /// <returns>Instance poskytovatele konfigurace nebo null pokud cesta není platná.</returns>
        public static IConfigurationProvider GetOrCreate(string configurationFilePath)
        {
            if (string.IsNullOrWhiteSpace(configurationFilePath))
                return null;

            if (!File.Exists(configurationFilePath))
                return null;

            // Under concurrent calls, GetOrAdd may run the factory more than once, but only one
            // provider is stored and returned to all callers. The GetConfiguration call that
            // follows performs the first load.
            var provider = _providerStorage.GetOrAdd(configurationFilePath,
                                                     path => new ConfigurationProvider(path));

            // Trigger load/validation upon creation
            provider.GetConfiguration();

            return provider;
        }
    }
}

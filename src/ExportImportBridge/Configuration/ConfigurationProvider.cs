/*
 * Keeps one configuration for one file path and reloads it when the rules file or the address file
 * next to it changes. GetConfiguration first compares the files' last write times with the
 * recorded ones, and reloads when a file is newer or the address file has disappeared.
 * LoadConfiguration delegates to ConfigurationLoader, then records both timestamps. A missing file
 * or an exception instead yields an empty configuration with the timestamps reset.
 */
using ExportImportBridge.Core;
using ExportImportBridge.Extensions;
using ExportImportBridge.Models;
using System;
using System.IO;

namespace ExportImportBridge.Configuration
{
    /// <summary>
    /// Poskytuje konfiguraci a zvládá její načítání
    /// </summary>
    internal class ConfigurationProvider : IConfigurationProvider
    {
        private readonly string configurationFilePath;
        /// <summary>
        /// Null until the first GetConfiguration or Reload. It can also be null after a load when
        /// the loader rejects the file.
        /// </summary>
        private ExportImportConfiguration configuration = null;
        /// <summary>
        /// Starts at DateTime.MinValue, so the first check on an existing file always finds it
        /// newer and loads it.
        /// </summary>
        private DateTime lastConfigModified;
        /// <summary>
        /// DateTime.MinValue means no address file was seen, which is what the removal check relies
        /// on.
        /// </summary>
        private DateTime lastAddressModified = DateTime.MinValue;

        /// <summary>
        /// Vytvoří nový poskytovatel konfigurace pro soubor konfigurace na dané cestě.
        /// </summary>
        public ConfigurationProvider(string configurationFilePath)
        {
            this.configurationFilePath = configurationFilePath;
        }

        /// <summary>
        /// Získá aktuální konfiguraci, při změně souborů ji nejprve znovu načte.
        /// </summary>
        public ExportImportConfiguration GetConfiguration()
        {
            // Because the check runs first, the first call performs the initial load.
            CheckConfigurationChanges();
            return configuration;
        }

        /// <summary>
        /// Vynutí znovunačtení konfigurace.
        /// </summary>
        public void Reload()
        {
            // Loads unconditionally, even when no timestamp has changed.
            LoadConfiguration();
        }

        /// <summary>
        /// Načte konfigurační soubor ze zadané cesty.
        /// </summary>
        private void LoadConfiguration()
        {
            try
            {
                if (!File.Exists(configurationFilePath))
                {
                    Logger.LogError($"Konfigurační soubor nebyl nalezen: {configurationFilePath}", nameof(ConfigurationProvider));
                    // Resetting the timestamps to MinValue makes a file that appears later look
                    // newer, so it gets loaded then.
                    configuration = new ExportImportConfiguration();
                    lastConfigModified = DateTime.MinValue;
                    lastAddressModified = DateTime.MinValue;
                    return;
                }

                var loader = new ConfigurationLoader();
                // This can be null when the signature check fails. The timestamp is still recorded
                // below, so the same file is not re-parsed on every call, only after it is written
                // again.
                configuration = loader.LoadConfiguration(configurationFilePath);
                lastConfigModified = File.GetLastWriteTime(configurationFilePath);

                // Inicializace informace o poslední modifikaci Address souboru (pokud existuje)
                try
                {
                    var addrPath = Path.Combine(Path.GetDirectoryName(configurationFilePath) ?? string.Empty,
                                                Constants.FILE_ADDRESS_NAME);
                    if (File.Exists(addrPath))
                    {
                        // Recorded here so that one reload covers both files and does not fire a
                        // second time for the address file.
                        lastAddressModified = File.GetLastWriteTime(addrPath);
                    }
                    else
                    {
                        lastAddressModified = DateTime.MinValue;
                    }
                }
                catch (Exception adrEx)
                {
                    Logger.LogError("Chyba při aktualizaci informace o address souboru: " + adrEx.Message, nameof(ConfigurationProvider));
                    lastAddressModified = DateTime.MinValue;
                }
            }
            catch (Exception ex)
            {
                Logger.LogError("Chyba při načítání konfigurace: " + ex.Message, nameof(ConfigurationProvider));
                // After an exception the provider serves an empty configuration rather than
                // keeping the previous one.
                configuration = new ExportImportConfiguration();
                lastConfigModified = DateTime.MinValue;
                lastAddressModified = DateTime.MinValue;
            }
        }

        /// <summary>
        /// Kontroluje, zda se konfigurační soubor změnil a případně ho znovu načte.
        /// </summary>
        private void CheckConfigurationChanges()
        {
            try
            {
                // Without a path nothing is loaded, so GetConfiguration keeps returning null.
                if (string.IsNullOrEmpty(configurationFilePath))
                {
                    return;
                }

                string addrPath = Path.Combine(Path.GetDirectoryName(configurationFilePath) ?? string.Empty,
                                              Constants.FILE_ADDRESS_NAME);

                // A change to the rules file is handled first. The reload also refreshes the
                // address timestamp, so the address check is skipped.
                if (File.Exists(configurationFilePath) && File.GetLastWriteTime(configurationFilePath) > lastConfigModified)
                {
                    Logger.LogMessage("Detekována změna konfiguračního souboru, načítám novou konfiguraci", nameof(ConfigurationProvider));
                    LoadConfiguration();
                    return;
                }

                // Kontrola změny v Address souboru
                if (File.Exists(addrPath))
                {
                    // Only a write newer than the recorded time triggers a reload. An address file
                    // restored with an older timestamp is not noticed.
                    if (File.GetLastWriteTime(addrPath) > lastAddressModified)
                    {
                        Logger.LogMessage("Detekována změna address souboru, načítám novou konfiguraci", nameof(ConfigurationProvider));
                        LoadConfiguration();
                        return;
                    }
                }
                else if (lastAddressModified != DateTime.MinValue)
                {
                    // Address soubor předtím existoval, teď byl odebrán → reload
                    Logger.LogMessage("Address soubor byl odebrán, načítám novou konfiguraci", nameof(ConfigurationProvider));
                    // Reloading after removal drops the ExportDir overrides the address file had
                    // supplied.
                    LoadConfiguration();
                    return;
                }
            }
            catch (Exception ex)
            {
                // Errors during the check are only logged, and the previously loaded configuration
                // is returned.
                Logger.LogError("Chyba při kontrole změn konfigurace: " + ex.Message, nameof(ConfigurationProvider));
            }
        }
    }
}

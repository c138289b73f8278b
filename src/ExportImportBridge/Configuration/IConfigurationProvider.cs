using ExportImportBridge.Models;

namespace ExportImportBridge.Configuration
{
    /// <summary>
    /// Definuje rozhraní pro poskytování konfigurace exportu a importu.
    /// </summary>
    public interface IConfigurationProvider
    {
        /// <summary>
        /// Získá aktuální načtenou konfiguraci.
        /// </summary>
        ExportImportConfiguration GetConfiguration();

        /// <summary>
        /// Vynutí načtení konfigurace z disku znovu.
        /// </summary>
        void Reload();
    }
}

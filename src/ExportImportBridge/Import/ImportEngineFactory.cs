using ExportImportBridge.Configuration;

namespace ExportImportBridge.Import
{
    /// <summary>
    /// Factory for creating ImportEngine instances with proper configuration
    /// </summary>
    public static class ImportEngineFactory
    {
        /// <summary>
        /// Creates an ImportEngine instance for the specified configuration file
        /// </summary>
        /// <param name="configurationFilePath">Path to the YAML configuration file</param>
        /// <returns>Configured ImportEngine instance or null if configuration cannot be loaded</returns>
        public static IImportEngine Create(string configurationFilePath)
        {
            // Providers come from shared storage keyed by file path, so engines for the same file
            // share one provider.
            var configurationProvider = ConfigurationStorage.GetOrCreate(configurationFilePath);
            if (configurationProvider == null)
            {
                // Callers must handle null instead of catching an exception when the configuration
                // cannot be loaded.
                return null;
            }

            return new ImportEngine(configurationProvider);
        }
    }
}

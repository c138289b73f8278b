using ExportImportBridge.Configuration;

namespace ExportImportBridge.Export
{
    /// <summary>
    ///   Factory for engines — used by <c>EngineManager</c>.
    /// </summary>
    public static class ExportEngineFactory
    {
        /// <summary>
        ///   Creates a configured <c>IExportEngine</c> instance.
        /// </summary>
        /// <param name="configurationFilePath">Path to the configuration file.</param>
        public static IExportEngine Create(string configurationFilePath)
        {
            // Returns null rather than throwing when no provider can be obtained for the path, so
            // callers must check the result.
            var configProvider = ConfigurationStorage.GetOrCreate(configurationFilePath);
            if (configProvider == null) return null;
            return new ExportEngine(configProvider);
        }
    }
}

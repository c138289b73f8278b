using DevExpress.Spreadsheet;
using ExportImportBridge.Configuration;
using ExportImportBridge.Core;
using ExportImportBridge.Models;
using System.CodeDom;
using System.Linq;
using System.Runtime.Remoting.Messaging;


namespace ExportImportBridge.Import
{
    /// <summary>
    /// Main engine for handling document imports based on configuration rules
    /// </summary>
    internal class ImportEngine : EngineBase, IImportEngine
    {
        /// <summary>
        /// Constructor with configuration provider
        /// </summary>
        /// <param name="configurationProvider">Provider for import configuration</param>
        public ImportEngine(IConfigurationProvider configurationProvider) : base(configurationProvider) { }

        /// <summary>
        /// Checks if import is enabled in the configuration
        /// </summary>
        public bool IsImportEnabled
        {
            get
            {
                var config = EnsureCachedConfiguration();
                // Import counts as enabled only when the flag is on and at least one import rule
                // exists; a missing configuration reads as disabled.
                return config?.Settings?.EnableImport == true && 
                       config?.ImportRules?.Any() == true;
            }
        }
    }
}

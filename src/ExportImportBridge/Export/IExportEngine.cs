namespace ExportImportBridge.Export
{
    /// <summary>
    /// Definuje rozhraní pro motor exportu dokumentů.
    /// </summary>
    public interface IExportEngine
    {
        /// <summary>
        /// Zpracuje dokument pro export podle nastavených pravidel.
        /// </summary>
        /// <param name="document">Dokument k exportu.</param>
        void ProcessExport(object document);

        /// <summary>
        /// Znovu načte konfiguraci exportu.
        /// </summary>
        void ReloadConfiguration();

        /// <summary>
        /// Indikuje, zda je export povolen v konfiguraci.
        /// </summary>
        bool IsExportEnabled { get; }
    }
}

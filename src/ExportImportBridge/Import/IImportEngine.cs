namespace ExportImportBridge.Import
{
    /// <summary>
    /// Definuje rozhraní pro motor importu dat.
    /// </summary>
    public interface IImportEngine
    {
        /// <summary>
        /// Zpracuje soubor pro import dat.
        /// </summary>
        /// <param name="filePath">Cesta k souboru k importu.</param>
        void ProcessImport(string filePath);

        /// <summary>
        /// Znovu načte konfiguraci importu.
        /// </summary>
        void ReloadConfiguration();

        /// <summary>
        /// Indikuje, zda je import povolen v konfiguraci.
        /// </summary>
        bool IsImportEnabled { get; }
    }
}

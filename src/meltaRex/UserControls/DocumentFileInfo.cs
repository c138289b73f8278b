namespace meltaRex.UserControls
{
    /// <summary>
    /// Informace o jednom z dokumentů, který vrací soubor.
    /// </summary>
    public class DocumentFileInfo
    {
        /// <summary>
        /// Název souboru.
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// Velikost souboru v bajtech.
        /// </summary>
        public long FileSizeBytes { get; set; }
    }
}

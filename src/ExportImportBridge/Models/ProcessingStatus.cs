/*
 * Processing states of an item. Pending is listed first, so a default ProcessingStatus value reads
 * as Pending.
 */
namespace ExportImportBridge.Models
{
    internal enum ProcessingStatus
    {
        Pending,      // Čeká na zpracování
        Processing,   // Právě se zpracovává
        Success,      // Úspěšně zpracováno
        Warning,      // Zpracováno s varováním
        Error,        // Chyba při zpracování
        Cancelled,    // Zrušeno uživatelem
        Skipped       // Přeskočeno (vyfiltrováno)
    }

}

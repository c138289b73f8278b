/*
 * Holds one source and destination folder pair with an optional extension filter, as AppConfig
 * builds it; the filter stays null when the constructor is given none.
 */
namespace BRADATIA.TimeStamper
{
    public class FolderPair
    {
        public string SourceFolderPath { get; set; }
        public string DestinationFolderPath { get; set; }
        public string FilterToExtension;

        public FolderPair()
        {
            
        }

        public FolderPair(string sourceFolderPath, string destinationFolderPath, string filter = null)
        {
            SourceFolderPath = sourceFolderPath;
            DestinationFolderPath = destinationFolderPath;
            FilterToExtension = filter;
        }
    }
}

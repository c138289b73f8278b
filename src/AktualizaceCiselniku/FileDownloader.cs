using System;
using System.IO;
using System.Net;
using System.IO.Compression;

namespace AktualizaceCiselniku
{
    public class FileDownloader
    {
        /// <summary>
        /// Fixed names in the temp folder are reused on each call, so two runs at once share the
        /// same files.
        /// </summary>
        public static string DownloadAndUnzipFile(string url)
        {
            var tmpDir = Path.GetTempPath();
            var localZipPath = Path.Combine(tmpDir, "JalvenixDownloadedFile.zip");
            var localUncompressPath = Path.Combine(tmpDir, "JalvenixExtractedContent"); //extract the file to temp dir; location will be returned as output

            // Old files must be removed because ExtractToDirectory throws when an entry's file
            // already exists. Files in subfolders are deleted as well; the empty subfolders left
            // by an earlier run remain.
            if (Directory.Exists(localUncompressPath))
            {
                try
                {
                    foreach (var file in Directory.GetFiles(localUncompressPath, "*", SearchOption.AllDirectories))
                    {
                        File.Delete(file);
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }

            using (WebClient client = new WebClient())
            {
                client.DownloadFile(url, localZipPath);
            }

            ZipFile.ExtractToDirectory(localZipPath, localUncompressPath);
            try
            {
                // Failing to delete the zip is ignored; the extracted folder is still returned.
                File.Delete(localZipPath);
            }
            catch {  }
            return localUncompressPath;
        }
    }
}

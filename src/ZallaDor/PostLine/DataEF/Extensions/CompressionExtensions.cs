/*
 * Inflates a GZip byte array in memory and decodes the result as text.
 */
using System.IO;
using System.IO.Compression;
using System.Text;

namespace ZallaDor.PostLine.DataEF.Extensions
{
    public static class CompressionExtensions
    {
        public static string DecompressData(this byte[] compressedData)
        {
            // Null or empty input returns an empty string without creating any stream.
            if (compressedData == null || compressedData.Length == 0)
                return string.Empty;

            using (var compressedStream = new MemoryStream(compressedData))
            using (var gzipStream = new GZipStream(compressedStream, CompressionMode.Decompress))
            using (var resultStream = new MemoryStream())
            {
                gzipStream.CopyTo(resultStream);
                byte[] compressedBytes = resultStream.ToArray();

                // compressedBytes holds the already inflated bytes, which are decoded as UTF-16,
                // two bytes per code unit.
                return Encoding.GetEncoding("utf-16").GetString(compressedBytes);
            }
        }
    }
}

/*
 * Packs every .xsl file and then every .xml file in the working directory into
 * Templates.resources. Each file is read as windows-1250 text and stored as a string resource
 * named by its file name.
 */
using System.IO;
using System.Resources;
using System.Text;

namespace ZallaDor.Ncts
{
    class TemplateResourceCreator
    {
        [System.STAThread]
        static void Main(string[] args)
        {
            var dirInfo = new DirectoryInfo(".");

            var writer = new ResourceWriter("Templates.resources");

            foreach (var fileInfo in dirInfo.GetFiles("*.xsl"))
            {
                using (var reader = new StreamReader(fileInfo.FullName, Encoding.GetEncoding("windows-1250")))
                {
                    writer.AddResource(fileInfo.Name, reader.ReadToEnd());
                }
            }

            foreach (var fileInfo in dirInfo.GetFiles("*.xml"))
            {
                using (var reader = new StreamReader(fileInfo.FullName, Encoding.GetEncoding("windows-1250")))
                {
                    writer.AddResource(fileInfo.Name, reader.ReadToEnd());
                }
            }

            // Generate writes every added resource to the file at once, and later AddResource
            // calls are refused, so it must come after both loops.
            writer.Generate();
            writer.Close();
        }
    }
}

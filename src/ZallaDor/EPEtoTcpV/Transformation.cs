/*
 * Builds one output XML document from one input file. The input is deserialized into
 * Type_LetisteDovoz and loaded on top of a defaults document. A template element in that document
 * is then cloned and filled once for each goods item. Elements left empty are removed, and the
 * result is saved into the destination directory. All of this runs inside the constructor, with
 * the shared xml field passed along from ImportFile to RemoveEmptyElements and then to Save.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Xsl;

namespace ZallaDor.EPEtoTcpV
{
    public class Transformation
    {
        private string _FileName = null;

        private string _DestinationDirectory = string.Empty;

        /// <summary>
        /// Holds the input deserialized by ImportFile; ImportFile reads it straight back for its
        /// item loop.
        /// </summary>
        private Type_LetisteDovoz _LetisteDovoz;

        /// <summary>
        /// A relative path, so it is looked up relative to the process's current directory, not the
        /// input or output folder.
        /// </summary>
        private readonly string _DovozDefaults = "TcpVDefaults.xml";

        /// <summary>
        /// Shared working document: ImportFile fills it, RemoveEmptyElements replaces its contents
        /// in place, and the constructors save it.
        /// </summary>
        XmlDocument xml = new XmlDocument();

        /// <summary>
        /// args[0] is the input file and args[1] the output directory. Without args[0] nothing is
        /// done, and without args[1] the output path is relative to the current directory.
        /// </summary>
        public Transformation(string[] args)
        {

            // Assign the file name.... if passed in as a argument
            if (args.Length > 0)
                _FileName = args[0];

            if (args.Length > 1)
            {
                _DestinationDirectory = args[1];
            }

            if (_FileName != null)
            {
                xml = ImportFile(_FileName);
                this.RemoveEmptyElements(xml);
                xml.Save(Path.Combine(_DestinationDirectory, string.Format("{0}{1}{2}", "TcpV-", Path.GetFileName(_FileName), ".xml")));
            }


        }

        /// <summary>
        /// Exceptions from reading, converting or saving propagate to the caller, which reports
        /// them for this file.
        /// </summary>
        public Transformation(string fileName, string destinationDirectory)
        {
            _FileName = fileName;
            _DestinationDirectory = destinationDirectory;

            if (_FileName != null)
            {
                xml = ImportFile(_FileName);
                this.RemoveEmptyElements(xml);
                xml.Save(GetDestinationPath(_FileName, _DestinationDirectory));
            }
        }

        /// <summary>
        /// For example, input "c:\in\a.epe" with directory "c:\out" gives "c:\out\TcpV-a.epe.xml";
        /// the original extension is kept inside the name.
        /// </summary>
        public string GetDestinationPath(string fileName, string destinationDirectory)
        {
            return Path.Combine(destinationDirectory, string.Format("{0}{1}{2}", "TcpV-", Path.GetFileName(fileName), ".xml"));
        }

        /// <summary>
        /// The stylesheet first strips whitespace-only text, so elements holding only whitespace
        /// count as empty. It then drops every element with no child nodes and no attributes, and
        /// copies everything else unchanged. This is a single pass matched against the source, so a
        /// parent whose only children were empty elements is still copied and is left as an empty
        /// element.
        /// </summary>
        private void RemoveEmptyElements(XmlDocument xml)
        {
            XmlDocument xslDoc = new XmlDocument();
            xslDoc.LoadXml("<?xml version=\"1.0\" encoding=\"UTF-8\" ?><xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\">" +
            "    <xsl:output omit-xml-declaration=\"no\" indent=\"yes\"/>" +
            "    <xsl:strip-space elements=\"*\" />" +
            "    <xsl:template match=\"*[not(node()) and not(./@*)]\"/>" +
            "    <xsl:template match=\"@* | node()\">" +
            "        <xsl:copy>" +
            "            <xsl:apply-templates select=\"@* | node()\"/>" +
            "        </xsl:copy>" +
            "    </xsl:template>" +
            "</xsl:stylesheet>");

            using (StringWriter sw = new StringWriter())
            {
                XslCompiledTransform xt = new XslCompiledTransform();
                xt.Load(xslDoc);
                // The transform starts from the root element and writes to a string. Reloading
                // that string replaces the whole content of the same document object that the
                // caller holds.
                xt.Transform(new XmlNodeReader(xml.DocumentElement), null, sw);
                sw.Flush();
                xml.LoadXml(sw.ToString());
            }
        }

        private string ZpFromDruh(string druh)
        {
            if (druh == "D" || druh == "L")
                return "1";
            else
                return "3";
        }

        /// <summary>
        /// Returns the shared document after it has been rebuilt from the defaults file. Failures
        /// in reading either file are wrapped in an ApplicationException whose message names that
        /// file.
        /// </summary>
        private XmlDocument ImportFile(string fileName)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Type_LetisteDovoz));
            try
            {
                using (TextReader textReader = new StreamReader(fileName))
                {
                    _LetisteDovoz = (Type_LetisteDovoz)serializer.Deserialize(textReader);
                    textReader.Close();
                }
            }
            catch (Exception ex)
            {
                throw new ApplicationException(string.Format("Nepodařilo se načíst soubor \"{0}\"", fileName), ex);
            }

            // read defaults
            XmlDocument xmlDefaults = new XmlDocument();
            try
            {
                xmlDefaults.Load(_DovozDefaults);
            }
            catch (Exception ex)
            {
                throw new ApplicationException(string.Format("Nepodařilo se načíst soubor výchozích hodnot \"{0}\"", _DovozDefaults), ex);
            }

            // Only the root element's markup is copied, so the defaults file's XML declaration is
            // not carried over.
            xml.LoadXml(xmlDefaults.DocumentElement.OuterXml);


            // template row, cloned for every item
            XmlNode templateNode = xml.SelectSingleNode("//G");
            XmlNode nameNode = xml.DocumentElement.SelectSingleNode("//Nazev");
            // New rows go under the first element named root, not necessarily under the template's
            // parent.
            XmlNode rootNode = xml.DocumentElement.SelectSingleNode("//root");

            if (nameNode != null)
            {
                // The name gets today's date appended as six digits in year, month, day order.
                nameNode.InnerText = "GB ex" + DateTime.Today.ToString("yyMMdd");
            }

            int rowNo = 1;

            // process rows
            for (int i = 0; i < _LetisteDovoz.DokSCP.PolZbozi.Length; i++)
            {
                // clone row
                XmlNode rowNode = templateNode.Clone();
                // ProcessItem works on the clone before it is attached. While the clone is
                // detached, its absolute "/" paths resolve from the clone itself rather than from
                // the whole document.
                rowNode = ProcessItem(rowNode, _LetisteDovoz.DokSCP.PolZbozi[i], rowNo);

                // add it to XML structure
                rootNode.AppendChild(rowNode);

                rowNo++;
            }

            // remove template row from XML structure
            templateNode.ParentNode.RemoveChild(templateNode);

            return xml;
        }

        /// <summary>
        /// Fills one cloned row. G01, G04 and GCena are always overwritten, while G06, G44, G02,
        /// GPD02 and GP04 change only when the input has a value, so otherwise the template default
        /// stays.
        /// </summary>
        private XmlNode ProcessItem(XmlNode itemNode, Type_LetisteDovozDokSCPPolZbozi inputItem, int rowNo)
        {
            // item No.
            XmlNode rowNode = itemNode.SelectSingleNode("/G01");
            rowNode.InnerText = rowNo.ToString();

            // goods name; text; TRK2
            rowNode = itemNode.SelectSingleNode("/G04");
            rowNode.InnerText = "";
            // Builds the name, then ";", then the first 18 characters of Txt, then "/" and TRK2.
            // For example, "Book", a 20-character Txt "ABCDEFGHIJKLMNOPQRST" and TRK2 "X1" give
            // "Book;ABCDEFGHIJKLMNOPQR/X1"; a Txt shorter than 18 characters adds nothing.
            if (inputItem.Items != null && inputItem.Items[0].Length > 0 && !String.IsNullOrEmpty(inputItem.Items[0]))
            {
                rowNode.InnerText = inputItem.Items[0];
            }
            if (rowNode.InnerText.Length > 260)
            {
                rowNode.InnerText = rowNode.InnerText.Substring(0, 260);
            }
            rowNode.InnerText += ";";
            if (inputItem.Txt != null && inputItem.Txt.Length >= 18)
            {
                rowNode.InnerText += inputItem.Txt.Substring(0, 18);
            }
            rowNode.InnerText += "/" + inputItem.TRK2;

            // mass
            rowNode = itemNode.SelectSingleNode("/G06");
            // A zero or negative mass leaves the template's value in place.
            if (inputItem.Hmotnost > 0)
            {
                rowNode.InnerText = inputItem.Hmotnost.ToString();
            }

            rowNode = itemNode.SelectSingleNode("/G44");
            if (!String.IsNullOrEmpty(inputItem.CisloPE))
            {
                rowNode.InnerText = inputItem.CisloPE;
            }

            // price and currency
            rowNode = itemNode.SelectSingleNode("/GCena");
            // A fixed culture is used rather than the machine's, so the number format does not
            // depend on where the program runs; the currency code is appended after a space.
            rowNode.InnerText = inputItem.Cena.ToString(CultureInfo.CreateSpecificCulture("en-EN"));
            if (!String.IsNullOrEmpty(inputItem.Mena))
            {
                rowNode.InnerText += " " + inputItem.Mena;
            }

            // description
            if (inputItem.Txt != null && inputItem.Txt.Length >= 6)
            {
                rowNode = itemNode.SelectSingleNode("/G02");
                rowNode.InnerText = inputItem.Txt;
            }

            // Only the GPD element whose GPD01 child equals "740" is targeted. If the template has
            // none, the step is skipped.
            rowNode = itemNode.SelectSingleNode("/GPD[GPD01=\"740\"]/GPD02");
            if (rowNode != null && !String.IsNullOrEmpty(inputItem.TRK2))
            {
                rowNode.InnerText = inputItem.TRK2;
            }

            // number of packages
            rowNode = itemNode.SelectSingleNode("/GP/GP04");
            if (!String.IsNullOrEmpty(inputItem.PocetKs))
            {
                rowNode.InnerText = inputItem.PocetKs;
            }

            return itemNode;
        }
    }
}

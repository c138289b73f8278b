/*
 * Shows the import-selection dialog, loads the chosen XML definition and reads its optional
 * part-number prefix. It then hands the data file to one ImportTools routine chosen by document
 * type, and within some types by the selected code. The owner values are given to ImportTools
 * before any routine runs. Single-document routines write their result to document and
 * multi-document routines to documents, so a caller must know which field the type fills.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Common;
using DatabazeEF;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.Ncts.Klient;
using ExcelDataReader;
using OurCommon.Functions;
using ZallaDor.Refer;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Import
{
    /// <summary>
    /// Sends the chosen data file to the import routine that matches the document type and the
    /// selected code. Single results go to document, multiple results to documents.
    /// </summary>
    public class ImportExcel
    {
        public long? VlastnikId { get; set; } = null;
        public string VlastnikPracoviste { get; set; } = null;

        /// <summary>
        /// Starts as an empty string while documents starts as null. Each run sets at most one of
        /// the two, and the other keeps its earlier value.
        /// </summary>
        public string document = "";
        public string[] documents;

        public string code = "";
        public List<int> ids = new List<int>(); // not used!!!

        /// <summary>
        /// Passed only to importVyvoz, importVVyvoz and the non-"_GPA" importDovozCP.
        /// </summary>
        public string partNumberPrefix = "";

        public int documentsUpdated = 0;

        /// <summary>
        /// Does no import; every field keeps its default.
        /// </summary>
        public ImportExcel(){}

        /// <summary>
        /// As with the warehouse import, all the work happens in the constructor; a cancelled
        /// dialog leaves document, documents and code unchanged.
        /// </summary>
        public ImportExcel(TypDokladu typDokladu, string filePath, Ciselniky cis, string inDoc = null, string jmeno = null, string typDokladuExt = "",
            long? vlastnikId = null, string vlastnikPracoviste = null, string vlastnikJmeno = null)
        {
            // The same typDokladuExt is given to the dialog and later decides the TRANCP branch.
            FormImportSelect formImportSelect = new FormImportSelect(typDokladu, typDokladuExt);
            formImportSelect.ShowDialog();

            if (formImportSelect.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // The wait cursor is set here and is not reset anywhere in this class.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                
                // Unlike the warehouse import, the code is never reread from the definition, so
                // code and formImportSelect.selectedCode are always the same value in the branches
                // below.
                code = formImportSelect.selectedCode;

                // A fresh ImportTools is built for each import. The owner values must be set
                // before the switch so that every routine called from it can use them.
                ImportTools importTools = new ImportTools(cis);
                importTools.VlastnikId = vlastnikId;
                importTools.VlastnikPracoviste = vlastnikPracoviste;
                importTools.VlastnikJmeno = vlastnikJmeno;

                XmlDocument doc = new XmlDocument();
                // The dialog's file is the definition and filePath is the data, so the two XML
                // documents are separate. A missing or malformed definition makes XmlDocument.Load
                // throw out of the constructor.
                doc.Load(formImportSelect.selectedFilename);

                // A missing or unreadable prefix leaves partNumberPrefix empty. Only some routines
                // receive it.
                try
                {
                    partNumberPrefix = GetPartNumberPrefix(doc);
                }
                catch
                {}

                // A document type with no case below imports nothing and leaves every field
                // unchanged.
                switch (typDokladu)
                {
                    // StartsWith is case-sensitive here, so a code such as "vyvoz1" falls through
                    // to importVVyvoz.
                    case TypDokladu.TRAN:
                        {
                            // The "Vyvoz" prefix picks the first routine; every other code goes to
                            // the second.
                            if (code.StartsWith("Vyvoz"))
                                documents = importTools.importVyvoz(filePath, doc, formImportSelect.selectedCode, inDoc, partNumberPrefix);
                            else
                                documents = importTools.importVVyvoz(filePath, doc, formImportSelect.selectedCode, inDoc, partNumberPrefix);
                            break;
                        }
                    case TypDokladu.TRANEXS:
                        {
                            // This routine gets neither inDoc nor the prefix.
                            documents = importTools.importVystupEXS(filePath, doc, formImportSelect.selectedCode);
                            break;
                        }
                    case TypDokladu.TRANETDU:
                        {
                            document = importTools.importETDO(filePath, doc, formImportSelect.selectedCode);
                            break;
                        }
                    case TypDokladu.TRANCP:
                        {
                            // The "_GPA" extension returns a single document. Without it the
                            // routine returns many documents and also gets the name and prefix.
                            if (typDokladuExt == "_GPA")
                                document = importTools.importDovozCP_GPA(filePath, doc, formImportSelect.selectedCode);
                            else
                                documents = importTools.importDovozCP(filePath, doc, formImportSelect.selectedCode, inDoc, jmeno, partNumberPrefix);
                            break;
                        }
                    // The comparisons are exact and case-sensitive. TcpV001 is the only code in
                    // this type that yields a single document.
                    case TypDokladu.TRANTCPV:
                        {
                            // Only TcpV005 and TcpV007 report an updated count; for the other
                            // codes documentsUpdated stays 0.
                            if (code == "TcpV001")
                            {
                                document = importTools.importTcpVydane(filePath, doc, formImportSelect.selectedCode);
                            }
                            else if (code == "TcpV005")
                            {
                                documents = importTools.ImportTcpV005(filePath, doc, inDoc);
                                // The count is read straight after the call, so it belongs to this
                                // import.
                                documentsUpdated = importTools.TcpV005UpdatedCount;
                            }
                            else if (code == "TcpV002")
                            {
                                documents = importTools.ImportTcpV002(filePath, doc);
                            }
                            else if (code == "TcpV007")
                            {
                                documents = importTools.ImportTcpV007(filePath, doc, inDoc);
                                documentsUpdated = importTools.TcpV007UpdatedCount;
                            }
                            else
                            {
                                // Any TCPV code not listed above goes to the general routine.
                                documents = importTools.ImportTcpV(filePath, doc, formImportSelect.selectedCode);
                            }

                            break;
                        }
                    // Codes starting with "DovozSD" go to importDovozSD and all others to
                    // importDovozDU. Both receive inDoc but not the prefix.
                    case TypDokladu.TRANSD:
                        {
                            if (code.StartsWith("DovozSD"))
                                documents = importTools.importDovozSD(filePath, doc, formImportSelect.selectedCode, inDoc);
                            else
                                documents = importTools.importDovozDU(filePath, doc, formImportSelect.selectedCode, inDoc);

                            break;
                        }
                    // Both manifest routines return a single document; codes starting with
                    // "Manifest" take the first one.
                    case TypDokladu.TRANMF:
                        {
                            if (code.StartsWith("Manifest")) document = importTools.importManifest(filePath, doc, formImportSelect.selectedCode);
                            else document = importTools.importVManifest(filePath, doc, formImportSelect.selectedCode);
                            break;
                        }
                    // Both document types share one routine and its multi-document result.
                    case TypDokladu.DovozZNH:
                    case TypDokladu.TRANZNH:
                        {
                            documents = importTools.importDovozZNH(filePath, doc, formImportSelect.selectedCode);
                            break;
                        }
                    case TypDokladu.TRANVYSTUP:
                        {
                            documents = importTools.importVVystup(filePath, doc, formImportSelect.selectedCode);
                            break;
                        }
                    // TRANTETD calls importTETDO while TRANUL below calls importTETDU, so the two
                    // similar names must not be swapped.
                    case TypDokladu.TRANTETD:
                        {
                            document = importTools.importTETDO(filePath, doc, formImportSelect.selectedCode);
                            break;
                        }
                    case TypDokladu.TRANUL:
                        {
                            document = importTools.importTETDU(filePath, doc, formImportSelect.selectedCode);
                            break;
                        }
                    // The special action gets no XML definition and returns nothing, so document
                    // and documents stay unset.
                    case TypDokladu.SPECIAL:
                        {
                            //specialni akce
                            importTools.importSpecial(filePath, formImportSelect.selectedCode);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Returns an empty string when the node is missing.
        /// </summary>
        private string GetPartNumberPrefix(XmlDocument def)
        {
            // The path is relative to the document, so it only matches when the root element is
            // named "root". An empty PartNumberPrefix element gives an empty string just as a
            // missing one does.
            XmlNode code = def.SelectSingleNode("root/ImportSpecification/PartNumberPrefix");
            return code == null ? "" : code.InnerText;
        }
    }
}

/*
 * Gives handlers of incoming customs messages a common base. Each subclass implements
 * ZpracujZprávu and fills the public message fields. It then calls the shared helpers for the side
 * jobs: time-stamping a message through the AppServer in páťa, printing export documents to PDF,
 * copying signed files from the archive, dropping files into configured folders, logging failures,
 * and merging two XML versions. Most helpers read settings through Config, and some read the
 * application's AppSettings directly, so Config and páťa must be assigned before any helper runs.
 * Nearly every helper catches its own exceptions and writes them to the log, so a failed side
 * output does not stop message processing.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// The fields are public state that a subclass sets while it reads a message. Later helpers
    /// read them back, for example mrn, lrn, typZprávy and vlastníkId in
    /// ZalogujVýjimkuPřiZpracování.
    /// </summary>
    public abstract class ZprávaZGřc
	{
        public const string ERROR_COLOR = "#d70040";
        public const string INFO_COLOR = "#3a82b0";

		/// <summary>
		/// Server facade used by the helpers for time-stamping, inserting client notices
		/// (VložZprávu), the database log (db) and the code lists (Číselníky) that PDF printing
		/// needs.
		/// </summary>
		public AppServer páťa;
		public string názevSouboru;
		public string původníRozšifrovanáZpráva;
		public string podepsanáZpráva;
		public string rozšifrovanáZpráva;
        public string typZprávy;
        public string mrn;
        public string lrn;
		public string grcGuidScénáře;
        /// <summary>
        /// The failure notice in ZalogujVýjimkuPřiZpracování is only created when this has been set
        /// (IsSet), so set it as soon as the message owner is known.
        /// </summary>
        public CeleCislo vlastníkId;
        public int eoriDokladId;		// Id z UEORI
		public Doklad doklad = null;
		public string NázevTypuZprávy;
		public string nazevArchivacnihoSouboru;

        public bool chybaPoradi = false;

        /// <summary>
        /// Each subclass processes its own message type here. It is expected to call
        /// ZalogujPřijetíZprávy and ZalogujVýjimkuPřiZpracování and the output helpers as needed.
        /// </summary>
        public abstract void ZpracujZprávu();

        /// <summary>
        /// Settings are looked up by key. This class reads DirToGenius, DirVDDvPDF, ArchivOdCU,
        /// DirToBISI, DirToTRK and DirExportInfoFile through it.
        /// </summary>
        public Config Config { get; set; }

        #region Generovani zprav pro Genius system

        /// <summary>
        /// Set only by InicializeGenius and false until then, so GetGeniusPDFFileName returns an
        /// empty name unless initialization ran.
        /// </summary>
        protected bool GenerateGeniusMessages { get; set; }
        protected string DirPathToGenius { get; set; }

        /// <summary>
        /// Must run after Config is assigned. Output is switched on only when the folder key is
        /// non-empty and the folder already exists; this method does not create it.
        /// </summary>
        public void InicializeGenius()
        {
            DirPathToGenius = Config["DirToGenius"];
            GenerateGeniusMessages = !string.IsNullOrEmpty(DirPathToGenius) && Directory.Exists(DirPathToGenius);
        }

        /// <summary>
        /// Returns an empty string while output is off, so callers must test the result before
        /// writing.
        /// </summary>
        protected string GetGeniusPDFFileName(string awb)
        {
            if (GenerateGeniusMessages)
            {
                if (string.IsNullOrEmpty(awb))
                {
                    awb = "no_awb";
                }
                // A nine-character value gets "01" appended. For example, "123456789" becomes
                // "12345678901_CCZ.pdf", and a missing value becomes "no_awb_CCZ.pdf".
                if (awb.Length == 9)
                {
                    awb = $"{awb}01";
                }

                return Path.Combine(DirPathToGenius, $"{awb}_CCZ.pdf");
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Unlike the PDF name, this does not check GenerateGeniusMessages, so call it only after
        /// initialization found the folder. The UTC stamp uses hundredths of a second (ff), so two
        /// calls for the same MRN within the same hundredth produce the same name.
        /// </summary>
        protected string GetGeniusXMLFileName(string mrn, string prefix = "")
        {
            return Path.Combine(DirPathToGenius, $"{ prefix }{mrn}_{DateTime.UtcNow.ToString("yyyyMMddTHHmmssff")}.xml");
        }
	#endregion

        #region Generace časového razitka
        
        /// <summary>
        /// Optional parts of the time-stamp input file name. Each one is joined to the MRN with "+"
        /// only when it is non-empty.
        /// </summary>
        public string CustomerNameToFileName { get; set; }
        public string UserLoginToFileName { get; set; }
        
        /// <summary>
        /// Master switch for DoTimeStampMessage. It is checked before the server-side permission.
        /// </summary>
        public bool DoTimeStamping { get; set; }
		public string TSDirInput { get; set; }
		public string TSDirOutput { get; set; }
        
        /// <param name="vlastnikId">Id romaneta, které bude použité pro vytvoření připomínky</param>
        /// <param name="dokladId">Id dokladu, ke kterému bude razítko opatřeno - pouze v případě nasazení v CZ</param>
        /// <param name="typZprávy">Typ zprávy opatřovaný časovým razítkem. Použití znaku "\" není povoleno.</param>
        protected void DoTimeStampMessage(string typZprávy, string EORI, string zpráva, string mrn, int vlastnikId, int dokladId)
		{
			// Two gates, both silent: the local switch and the server's CanTimeStamp decision for
			// this EORI and message type. When either says no, the owner gets no notice at all.
			if (!DoTimeStamping)
				return;

			if (!CanTimeStamp(EORI, typZprávy))
				return;

			// Carries the stamp details from DoTimeStampFile on success, or the exception text on
			// failure. The error notice below is only sent when this is non-empty, so a false
			// return that leaves it empty produces no notice.
			string infoOTsRazitku = "";
						
			try
			{
				// Example: type "CZ015", customer "Firma", mrn "abc" and login "jan" give "CZ015
				// Firma+ABC+jan.xml". With no customer and no login the name is "CZ015 ABC.xml".
				// FileMode.Create overwrites an earlier file of the same name.
				string vstupniSoubor = Path.Combine(TSDirInput, string.Format("{0} {1}{2}{3}{4}{5}.xml", typZprávy, CustomerNameToFileName, string.IsNullOrEmpty(CustomerNameToFileName) ? "" : "+", mrn.ToUpper(), string.IsNullOrEmpty(UserLoginToFileName) ? "" : "+", UserLoginToFileName));
				try
				{
					using (StreamWriter tmpSoubor = new StreamWriter(File.Open(vstupniSoubor, FileMode.Create, FileAccess.Write)))
					{
						tmpSoubor.Write(zpráva);
						tmpSoubor.Close();
					}
				}
				catch (IOException ex)
				{
					// The wrapped exception keeps the input path in its message. The outer catch
					// turns it into the error notice text.
					throw new ApplicationException(string.Format("Nepodařilo se uložit rozšifrovanou zprávu určenou k opatření časovým razítkem {0}.", vstupniSoubor), ex);
				}

				// Stamped output goes into a subfolder of TSDirOutput named after the message
				// type. On success the client notice is posted and the method returns, which skips
				// the error block below.
				if (páťa.DoTimeStampFile(vstupniSoubor, Path.Combine(TSDirOutput, typZprávy), out infoOTsRazitku))
				{
					Zpráva z = new Zpráva();
					z.Typ = ZallaDor.Ncts.Common.TypZprávy.Klientská;
					z.Titulek = "Opatření zprávy časovým razítkem";
					z.Obsah = string.Format("Došlo k úspěšnému opatření zprávy {1} k dokladu s MRN {2} časovým razítkem.{0}Informace o časovém razítku:{0}{3}", System.Environment.NewLine, typZprávy, mrn.ToUpper(), infoOTsRazitku);
					// The notice is addressed to the owner id and tied to the document id passed
					// in, not to the class fields.
					z.AdresátId = vlastnikId;
					z.DovozCPId = dokladId;
					z.Mrn = mrn;
					páťa.VložZprávu(z);
					
                    Log.Write("Časová razítka - Ok: " + z.Obsah);
					return;
				}
			}
			catch (Exception ex)
			{
				// Any failure in writing, stamping or posting the success notice ends up here as
				// full exception text.
				infoOTsRazitku = ex.ToString();
			}

			// Reached only when the stamp failed: the owner gets the error notice.
			if (!string.IsNullOrEmpty(infoOTsRazitku))
			{
				Zpráva z = new Zpráva();
				z.Typ = ZallaDor.Ncts.Common.TypZprávy.Klientská;
				z.Titulek = "Chyba při pokusu o opatření zprávy časovým razítkem";
				z.Obsah = string.Format("Došlo k chybě při pokusu opatřit zprávu {1} k dokladu s MRN {2} časovým razítkem.{0}Reportovaná chyba: {3}", System.Environment.NewLine, typZprávy, mrn.ToUpper(), infoOTsRazitku);
				z.AdresátId = vlastnikId;
				z.DovozCPId = dokladId;
				z.Mrn = mrn;
				páťa.VložZprávu(z);
				
                Log.Write("Časová razítka - Chyba: " + z.Obsah);
			}
        }
		
        /// <summary>
        /// Permission is decided entirely by the server for the EORI and message type pair.
        /// </summary>
        private bool CanTimeStamp(string EORI, string typZprávy)
		{
			return páťa.CanTimeStamp(EORI, typZprávy);
		}		
		#endregion

        #region PRIRAVIK

        /// <summary>
        /// Cached per instance, so the setting is read once and later changes to the configuration
        /// are not seen.
        /// </summary>
        private bool? _isPriravik = null;
        public bool IsPriravik
        {
            get
            {
                if (!_isPriravik.HasValue)
                {
                    // Only the text "true" in any case and with surrounding spaces counts. " TRUE
                    // " gives true, while a missing key or "1" gives false.
                    _isPriravik = ConfigurationSettings.AppSettings["Priravik"] != null && ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true";
                }

                return _isPriravik.Value;
            }
        }
        #endregion

        #region VDD

        /// <summary>
        /// Returns a free PDF path, or null when the folder argument is empty or anything throws.
        /// The folder is created when it is missing, but the file itself is not.
        /// </summary>
        public static string SestavNazevPdfEXS(string odesilatel, string dirVDDvPDF, string mrn, string referenceNumber)
        {
            try
            {
                string pdfName = "";
                string result = null;
                string filenamePart = string.Empty;

                string tmpDir = dirVDDvPDF;

                if (string.IsNullOrEmpty(tmpDir))
                {
                    return null;
                }
                if (!Directory.Exists(tmpDir))
                {
                    Directory.CreateDirectory(tmpDir);
                }

                // Example: sender "ABC", mrn "x1" and reference "R/5" give "EXS ABC+X1+R/5" before
                // cleaning. Empty sender or reference drops its "+".
                pdfName = $"EXS {odesilatel}{(string.IsNullOrEmpty(odesilatel) ? "" : "+")}{mrn.ToUpper()}{(string.IsNullOrEmpty(referenceNumber) ? "" : "+")}{referenceNumber}";
                
                // odstraneni / * ? % : | " < > ze jmena souboru
                if (!string.IsNullOrEmpty(pdfName))
                {
                    // Any of these characters becomes "_", so "R/5" ends up as "R_5". Spaces are
                    // kept, including the one after "EXS".
                    string forbiddenChars = "/\\?%*:|\"<>";

                    foreach (char filenameChar in pdfName)
                    {
                        if (forbiddenChars.IndexOf(filenameChar) > -1) { filenamePart += "_"; }
                        else { filenamePart += filenameChar; }
                    }
                }

                pdfName = Path.Combine(tmpDir, filenamePart);                
                var iter = 0;
                // When the plain name is taken, the loop tries " (1).pdf", " (2).pdf" and so on.
                // Once " (1000).pdf" also exists, the next pass throws, and the catch turns that
                // into null.
                if (File.Exists(pdfName + ".pdf"))
                {
                    do
                    {
                        if (iter < 1000)
                        {
                            iter++;
                        }
                        else
                        {
                            throw new ApplicationException();
                        }

                        result = $"{pdfName} ({iter}).pdf";
                    }
                    while (File.Exists(result));
                }
                else
                {
                    result = pdfName + ".pdf";
                }

                return result;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The legacy EXS structure is printed by converting it to the VyvozData shape. The code
        /// stamps the print date, serializes, renames elements, reparses, and then prints through
        /// the VyvozData overload.
        /// </summary>
        public void TiskVDD(Vystup_EXS.VystupEXS exsData, string EXSPdfFileName, string datumVystupu = null, bool generateXml = true)
        {
            // Uses local time, not UTC. It is serialized as the element renamed to H36 below.
            exsData.QPOD01 = new ZallaDor.Common.Datum(DateTime.Now);

            string vyvozXmlZpráva = exsData.ToString();

            // prejmenovani elementu COLODG -> COEXP, TLODG -> TDKL, TCR -> TE, GTCR -> GTE
            vyvozXmlZpráva = vyvozXmlZpráva.Replace("<COLODG", "<COEXP").Replace("</COLODG", "</COEXP")
                .Replace("<TCR", "<TE").Replace("</TCR", "</TE")
                .Replace("<GTCR", "<GTE").Replace("</GTCR", "</GTE")
                .Replace("<TLODG", "<TDKL").Replace("</TLODG", "</TDKL")
                .Replace("<QPOD01", "<H36").Replace("</QPOD01", "</H36");

            // Not inside a try, so a parse failure propagates to the caller, while the print below
            // logs its own errors.
            Vyvoz.VyvozData vyvozData = Vyvoz.VyvozData.Parse(páťa.Číselníky, vyvozXmlZpráva, true);

            TiskVDD(vyvozData, EXSPdfFileName, datumVystupu);

            if (generateXml)
            {
                string xmlUrl = "";
                try
                {
                    // ukládat EXS do archívu
                    xmlUrl = Path.Combine(Directory.GetParent(Config["DirVDDvPDF"]).FullName, Path.GetFileNameWithoutExtension(EXSPdfFileName) + ".xml");
                    CopyArchiveFile("C_R_EXS", exsData.H01, xmlUrl);
                }
                catch (Exception e)
                {
                    Log.Write($"XML SaveToEXS - Nepodařilo se uložit soubor {xmlUrl}. Chyba: {e.ToString()}");
                }
            }
        }
        
        /// <summary>
        /// Printing and XML copying are guarded separately, so the archive copy is still attempted
        /// after a failed print. An empty PDF name returns from inside the try and skips both.
        /// </summary>
        public void TiskVDD(PostLine.DataEF.Models.VExs.VExs exsData, string EXSPdfFileName, string datumVystupu = null, bool generateXml = true)
        {
            try
            {
                if (string.IsNullOrEmpty(EXSPdfFileName))
                {
                    return;
                }

                // The conversion produces the VVyvoz model used by the V2 report. The acceptance
                // date is set to the local current time and the MRN is copied over from the
                // source.
                var exsD = PostLine.DataEF.ConvertVystupEXS.ToVVyvoz(exsData);
                exsD.ExportOperation_declarationAcceptanceDate = DateTime.Now;
                exsD.ExportOperation_MRN = exsData.ExportOperation_MRN;

                TiskVDD(exsD, EXSPdfFileName, datumVystupu);
            }
            catch (Exception ex)
            {
                Log.Write($"TiskVDD - Nepodařilo se uložit soubor {EXSPdfFileName}. Chyba: {ex.ToString()}");
            }

            //Generování EXS souboru
            string xmlUrl = "";
            if (generateXml)
            {
                try
                {
                    // ukládat EXS do archívu
                    xmlUrl = Path.Combine(Directory.GetParent(Config["DirVDDvPDF"]).FullName, Path.GetFileNameWithoutExtension(EXSPdfFileName) + ".xml");
                    // Looks for the archived signed file of message type CZ628C for this MRN, in
                    // contrast with C_R_EXS in the VystupEXS overload.
                    CopyArchiveFile("CZ628C", exsData.ExportOperation_MRN, xmlUrl);
                }
                catch (Exception ea)
                {
                    Log.Write($"TiskVDD - Nepodařilo se uložit soubor {xmlUrl}. Chyba: {ea.ToString()}");
                }
            }
        }

        /// <summary>
        /// Computes the same location rule as the inline code in TiskVDD. For example,
        /// "D:\vdd\pdf\EXS X.pdf" gives "D:\vdd\EXS X.xml".
        /// </summary>
        private string GetEXSFileName(string exsPdfFileName)
        {
            string destinationFolder = Directory.GetParent(Path.GetDirectoryName(exsPdfFileName)).FullName;
            string vddFileName = Path.GetFileNameWithoutExtension(exsPdfFileName);

            return Path.Combine(destinationFolder, $"{ vddFileName }.xml");
        }

        /// <summary>
        /// Returns the archive file that was found, even when the copy failed, or null when mrn is
        /// null or nothing matched. A missing archive folder makes GetFiles throw, and callers
        /// catch that.
        /// </summary>
        private string CopyArchiveFile(string typZprávy, string mrn, string destinationFileName)
        {
            string startFileName = null;
            string fileName = null;

            // Zkusit najit soubor s EXS v archivu, a prekopirovat do expz
            if (mrn != null)
            {
                // Example: type "CZ628C" and mrn "abc" search for "CZ628C-ABC*.signed". When
                // several files match, the newest by creation time wins.
                startFileName = string.Format("{0}-{1}", typZprávy, mrn.ToUpper());

                DirectoryInfo dirInfoSent = new DirectoryInfo(Config["ArchivOdCU"]);

                // najdu soubor (nemelo by byt v jednom adresari X serveru vice souboru s jednim reference number, ale provedu sorting pro nejnovejsi datum)
                FileInfo file = dirInfoSent.GetFiles(startFileName + "*.signed").OrderByDescending(i => i.CreationTime).FirstOrDefault();

                if (file != null)
                {
                    fileName = file.FullName;

                    try
                    {
                        // File.Copy without overwrite fails when the destination already exists.
                        // That case, like any other copy error, is only logged.
                        File.Copy(fileName, destinationFileName);
                    }
                    catch (Exception ex)
                    {
                        Log.Write($"Došlo k chybě při kopii souboru { Path.GetFileName(fileName) } z archivu:{Environment.NewLine}{ex.ToString()}");
                    }
                }
            }

            return fileName;
        }

        /// <summary>
        /// Nothing is written for an empty file name or a null report. Errors from building and
        /// from exporting are logged separately and never thrown.
        /// </summary>
        public void TiskVDD(Vyvoz.VyvozData vyvozData, string VDDPdfFileName, string datumVystupu = null)
        {
            if (!string.IsNullOrEmpty(VDDPdfFileName))
            {
                try
                {
                    ZallaDor.Reports.VDDReport.VDDReport report = CreateReportVDD(vyvozData, páťa.Číselníky, false, datumVystupu);
                    
                    if (report != null)
                    {
                        try
                        {
                            report.ExportToPdf(VDDPdfFileName);
                        }
                        catch (Exception ex)
                        {
                            Log.Write("VDD - Tisk do PDF: Při pokusu o export dokladu do pdf došlo k následující chybě: " + ex.ToString());
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Write($"Došlo k chybě při tisku dokladu VDD do PDF.{Environment.NewLine}{ex.ToString()}");
                }
            }
        }
        
        /// <summary>
        /// Same flow as the VyvozData overload, but it uses the V2 report, which takes the data
        /// object rather than its XML text.
        /// </summary>
        public void TiskVDD(VVyvoz vyvozData, string VDDPdfFileName, string datumVystupu = null)
        {
            if (!string.IsNullOrEmpty(VDDPdfFileName))
            {
                try
                {
                    ZallaDor.Reports.Vyvoz_V2.VDDReport report = CreateReportVDD(vyvozData, páťa.Číselníky, false, datumVystupu);
                    
                    if (report != null)
                    {
                        try
                        {
                            report.ExportToPdf(VDDPdfFileName);
                        }
                        catch (Exception ex)
                        {
                            Log.Write("VDD - Tisk do PDF: Při pokusu o export dokladu do pdf došlo k následující chybě: " + ex.ToString());
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Write($"Došlo k chybě při tisku dokladu VDD do PDF.{Environment.NewLine}{ex.ToString()}");
                }
            }
        }

        /// <summary>
        /// Returns null when building the report fails before construction, for example when
        /// COEXP01 is shorter than four characters. When CreateDocument throws, the already
        /// constructed report is still returned.
        /// </summary>
        public ZallaDor.Reports.VDDReport.VDDReport CreateReportVDD(Vyvoz.VyvozData t, Ciselniky cis, bool ignoreStamp = false, string datumVystupu = null)
        {
            ZallaDor.Reports.VDDReport.VDDReport report = null;

            if (PrepareVDDData(t))
            {
                // Called outside the try below, so an exception from reading the stamp setting
                // leaves this method and is logged by TiskVDD.
                int stampType = GetStempSetting(t);
                
                try
                {
                    if (!ignoreStamp)
                    {
                        //doplneni textu za UC
                        var cul = cis.Tables["celu"].Select($"CELU = '{ t.COEXP01.Substring(0, 4) }0000'");
                        string celuPoprestnitUC = (cul.Length > 0 ? "Celní úřad " + cul[0]["POPIS"].ToString() : "").Split(',')[0];

                        cul = cis.Tables["celu"].Select($"CELU = '{ t.COEXP01 }'");
                        // When no row matches, the text is just " (code)" with a leading space.
                        // The exit office below follows the same rule.
                        string celu = (cul.Length > 0 ? cul[0]["POPIS"].ToString() : "") + " (" + t.COEXP01 + ")";

                        cul = cis.Tables["celu"].Select($"CELU = '{ t.COEXIT01 }'");
                        string celuExit = (cul.Length > 0 ? cul[0]["POPIS"].ToString() : "") + " (" + t.COEXIT01 + ")";

                        report = new ZallaDor.Reports.VDDReport.VDDReport(t.ToString(), stampType, celuPoprestnitUC, celuExit, celu, datumVystupu);
                    }
                    else
                    {
                        // With ignoreStamp the office texts are left empty, but the stamp type
                        // from the configuration is still passed.
                        report = new ZallaDor.Reports.VDDReport.VDDReport(t.ToString(), stampType, "", "", "", datumVystupu);
                    }

                    report.CreateDocument();
                }
                catch(Exception ex)
                {
                    Log.Write("VDD - Tisk: Při pokusu o vytištění dokladu došlo k následující chybě: " + ex.ToString());
                }
            }

            return report;
        }

        /// <summary>
        /// Stamp type is fixed at -1 and the office texts are empty. Only the first-page setting
        /// comes from the database.
        /// </summary>
        public ZallaDor.Reports.Vyvoz_V2.VDDReport CreateReportVDD(VVyvoz data, Ciselniky cis, bool ignoreStamp = false, string datumVystupu = null, bool isUPS = false)
        {
            ZallaDor.Reports.Vyvoz_V2.VDDReport report = null;

            if (PrepareVDDData(data))
            {
                int stampType = -1;
                
                try
                {
                    string celuPoprestnitUC = "";
                    
                    string celu = "";
                    
                    string celuExit = "";

                    // A missing setting counts as true. Otherwise the value must equal "True"
                    // exactly, which is bool.ToString output, so "true" in lower case gives false.
                    var data2 = DatabaseRef.db.ReadSettings("VDDItemOnFirstPage");
                    report = new ZallaDor.Reports.Vyvoz_V2.VDDReport(data, stampType, celuPoprestnitUC, celuExit, celu, datumVystupu, data2 == null || data2 == true.ToString(), isUPS);

                    report.CreateDocument();
                }
                catch(Exception ex)
                {
                    Log.Write("VDD - Tisk: Při pokusu o vytištění dokladu došlo k následující chybě: " + ex.ToString());
                }
            }

            return report;
        }

        /// <summary>
        /// Returns -1 when stamp printing is not switched on. Otherwise it returns the configured
        /// number, or 3 when the key is missing.
        /// </summary>
        private int GetStempSetting(Vyvoz.VyvozData vyvozData)
        {
            bool tiskRazítka = System.Configuration.ConfigurationSettings.AppSettings["TisknoutRazitkoVyvoz"] != null && System.Configuration.ConfigurationSettings.AppSettings["TisknoutRazitkoVyvoz"].ToLower().Trim() == "true";
            int razitko = -1;

            if (tiskRazítka)
            {
                try
                {
                    if (ConfigurationSettings.AppSettings["NctsDocumentStampSettingsVyvoz"] == null)
                    {
                        razitko = 3;
                    }
                    else
                    {
                        // Non-numeric text raises FormatException, which is not caught here.
                        razitko = Convert.ToInt32(ConfigurationSettings.AppSettings["NctsDocumentStampSettingsVyvoz"]);
                    }
                }
                catch (ArgumentException)
                {
                    razitko = 3;
                }
            }

            return razitko;
        }

        /// <summary>
        /// Checks the stamp setting by parsing it and writes a log message for a missing,
        /// unreadable or out-of-range value. The parsed value is not kept, and the method returns
        /// true in every path.
        /// </summary>
        private bool PrepareVDDData(Vyvoz.VyvozData t)
        {
            if (ConfigurationSettings.AppSettings["NctsDocumentStampSettingsVyvoz"] == null)
            {
                Log.Write($"Není nakonfigurován způsob tisku razítka. Budou použity výchozí hodnoty.{Environment.NewLine}{Environment.NewLine}Pozn.: Konfiguraci tisku razítka můžete provést v administrační konzoli.");
                return true;
            }
            try
            {
                int RS = (ConfigurationSettings.AppSettings["NctsDocumentStampSettingsVyvoz"] == null) ? 0 : Convert.ToInt32(ConfigurationSettings.AppSettings["NctsDocumentStampSettingsVyvoz"]);
            }
            catch (ArgumentException)
            {
                Log.Write($"Není nakonfigurován způsob tisku razítka. Budou použity výchozí hodnoty.{Environment.NewLine}{Environment.NewLine}Pozn.: Konfiguraci tisku razítka můžete provést v administrační konzoli.");
            }
            catch (FormatException)
            {
                Log.Write($"Nastavení tisku razítka v konfiguračním souboru bylo poškozeno. Budou použity výchozí hodnoty.{Environment.NewLine}{Environment.NewLine}Pozn.: Doporučujeme spustit administrační konzoli, která konfigurační soubory opraví.");
            }
            catch (OverflowException)
            {
                Log.Write($"Nastavení tisku v konfiguračním souboru bylo poškozeno. Budou použity výchozí hodnoty.{Environment.NewLine}{Environment.NewLine}Pozn.: Doporučujeme spustit administrační konzoli, která konfigurační soubory opraví.");
            }

            return true;
        }

        /// <summary>
        /// For the V2 model there is nothing to check.
        /// </summary>
        private bool PrepareVDDData(VVyvoz t)
        {
            return true;
        }
        #endregion

        /// <summary>
        /// Writes the message as "{mrn}.{messageType}" into DirToBISI, creating the folder when
        /// needed, and overwrites a file of the same name. Nothing is written when the key is
        /// empty.
        /// </summary>
        protected void SaveToBISI(string mrn, string messageType, XmlDocument message, int Id=-1)
        {
            string path = "";

            try
            {
                var zenonUrl = Config["DirToBISI"];

                if (!string.IsNullOrEmpty(zenonUrl))
                {
                    if (!Directory.Exists(zenonUrl))
                        Directory.CreateDirectory(zenonUrl);

                    // For C_R_PROD with an id, an Info element with database text is appended to
                    // the root. This changes the caller's XmlDocument, and any failure in this
                    // step is ignored so the save still happens.
                    if (Id >= 0)
                    {
                        try
                        {
                            string info = null;
                            if (messageType == "C_R_PROD")
                            {
                                info = páťa.db.GetInfo(Id, TypDokladu.Dovoz);
                            }

                            if (info != null)
                            {
                                var newNode = message.CreateElement("Info");
                                newNode.InnerText = info;
                                message.DocumentElement.AppendChild(newNode);
                            }
                        }
                        catch
                        {
                        }
                    }
                    path = Path.Combine(zenonUrl, string.Format("{0}.{1}", mrn, messageType));

                    message.Save(path);
                }
            }
            catch (Exception e)
            {
                Log.Write($"SaveToBISI - Nepodařilo se uložit zprávu \"{path}\". Chyba: {e.ToString()}");
            }
        }

        /// <summary>
        /// Uložení zprávy ZNH pro do Zenonu
        /// </summary>
        protected void SaveToBISI(PostLine.DataEF.Models.DDovozCP.DDovozCP ddovozCP, string messageType)
        {
            // This overload names the file after the instance field mrn, not a parameter. It
            // writes the model's XML as UTF-8 text.
            string path = "";
            try
            {
                var zenonUrl = Config["DirToBISI"];

                if (!string.IsNullOrEmpty(zenonUrl))
                {
                    if (!Directory.Exists(zenonUrl))
                    {
                        Directory.CreateDirectory(zenonUrl);
                    }

                    path = Path.Combine(zenonUrl, string.Format("{0}.{1}", mrn, messageType));

                    File.WriteAllText(path, ddovozCP.ToXml(), Encoding.UTF8);
                }
            }
            catch (Exception e)
            {
                Log.Write($"SaveToBISI - Nepodařilo se uložit zprávu \"{path}\". Chyba: {e.ToString()}");
            }
        }

        #region TRK

        /// <summary>
        /// Returns "{trk}{postfix}.pdf" inside DirToTRK and creates the folder when needed. It
        /// returns null when the key is empty or on any error, so callers must test for null.
        /// </summary>
        protected string GetTRKFileName(string trk, string fileNamePostfix = "")
        {
            string TRKPdfFileName = null;
            
            try
            {
                var zenonUrl = Config["DirToTRK"];

                if (!string.IsNullOrEmpty(zenonUrl))
                {
                    if (!Directory.Exists(zenonUrl))
                        Directory.CreateDirectory(zenonUrl);

                    TRKPdfFileName = Path.Combine(zenonUrl, string.Format("{0}{1}.pdf", trk, fileNamePostfix));
                }
            }
            catch (Exception e)
            {
                Log.Write($"SaveToTRK - Nepodařilo se připravit název souboru pro uložení dokladu v PDF s TRK v názvu. Chyba: {TRKPdfFileName}. Chyba: {e.ToString()}");
                TRKPdfFileName = null;
            }

            return TRKPdfFileName;
        }
        #endregion

        /// <summary>
        /// Writes the text as-is into DirExportInfoFile. It skips silently when the key is missing
        /// or the folder does not exist, because the folder is never created here.
        /// </summary>
        public void ExportInfoFile(string info, string zpravaName, string mrn, string zeme = "")
        {
            try
            {
                var exportInfoFileUrl = Config["DirExportInfoFile"];

                if (exportInfoFileUrl == null)
                {
                    return;
                }

                var masterUrl = exportInfoFileUrl.ToString();

                if (!Directory.Exists(masterUrl))
                {
                    return;
                }

                // A fresh GUID in each name keeps repeated calls for the same message and MRN from
                // overwriting each other, for example "C_R_VYST-ABC-<guid>.inf001".
                var fileName = zpravaName + "-" + mrn + "-" + Guid.NewGuid().ToString() + ".inf001";

                File.WriteAllText(Path.Combine(masterUrl, fileName), info);
            }
            catch (Exception e)
            {
                Log.Write($"ExpInfo - Nepodařilo se vytvořit soubor MRN { (mrn == null ? "" : mrn) } Chyba: {e.ToString()}");
            }
        }

        /// <summary>
        /// Reads its folder from AppSettings rather than Config. A C_R_PROV message is written only
        /// for country CH or NO.
        /// </summary>
        public void ExportInfoFile_Old(string zpravaName, string mrn, string nazev, string stav, int userId, string poznamka, DateTime vytvoreno, DateTime upraveno, string prijemce = "", string odesilatel = "", string zeme = "", string fakturovana = "", string mena = "", string hs = "")
        {
            try
            {
                if (zpravaName == "C_R_PROV" && zeme != "CH" && zeme != "NO")
                {
                    return;
                }

                if (ConfigurationSettings.AppSettings["DirExportInfoFile"] == null)
                {
                    return;
                }

                var masterUrl = ConfigurationSettings.AppSettings["DirExportInfoFile"].ToString();

                if (!Directory.Exists(masterUrl))
                {
                    return;
                }

                var fileName = zpravaName + "-" + mrn + "-" + Guid.NewGuid().ToString() + ".inf001";

                // Kod is "R" for C_R_PROV, "A" for C_R_VYST, and empty for any other message name.
                var kod = "";
                if (zpravaName == "C_R_PROV")
                {
                    kod = "R";
                }

                if (zpravaName == "C_R_VYST")
                {
                    kod = "A";
                }

                // The dates are written by XElement in XML date-time format, and null string
                // values produce empty elements.
                XDocument info = new XDocument();
                info.Add(new XElement("root"));
                info.Root.Add(new XElement("MRN", mrn));
                info.Root.Add(new XElement("Nazev", nazev));
                info.Root.Add(new XElement("Stav", stav));
                info.Root.Add(new XElement("userId", userId));
                info.Root.Add(new XElement("Poznamka", poznamka));
                info.Root.Add(new XElement("Vytvoreno", vytvoreno));
                info.Root.Add(new XElement("Upraveno", upraveno));
                info.Root.Add(new XElement("Odesilatel", odesilatel));
                info.Root.Add(new XElement("Prijemce", prijemce));
                info.Root.Add(new XElement("Zeme", zeme));
                info.Root.Add(new XElement("Fakturovana", fakturovana));
                info.Root.Add(new XElement("Mena", mena));
                info.Root.Add(new XElement("Hs", hs));
                info.Root.Add(new XElement("Kod", kod));

                info.Save(Path.Combine(masterUrl, fileName));
            }
            catch (Exception e)
            {
                Log.Write($"ExpInfo - Nepodařilo se vytvořit soubor MRN { (mrn == null ? "" : mrn) } Chyba: {e.ToString()}");
            }
        }

        #region Pomocné metody
        /// <summary>
        /// Writes an information entry to the database log with -1 as its first argument.
        /// </summary>
        protected void ZalogujPřijetíZprávy()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("Přijata zpráva {0} ({1}).", NázevTypuZprávy, názevSouboru), (int)ZallaDor.Common.LogType.InformationMessage);
        }

        /// <summary>
        /// The outer catch-all means this logging can never throw back into the handler's own catch
        /// block.
        /// </summary>
        protected void ZalogujVýjimkuPřiZpracování(Exception e)
        {
            try
            {
                // Placeholder 0 is the newline, so the exception text starts on its own line.
                string msg = string.Format("Došlo k chybě při zpracování zprávy {1} ({2}){0}{3}", Environment.NewLine, NázevTypuZprávy, názevSouboru, e.ToString());
                páťa.db.ZapišDoLogu(-1, msg, (int)ZallaDor.Common.LogType.Error);
                Log.Write(msg);

                // Umožňuji vytvoření připomínky na alespoň jednom "vlastníkovi" zprávy, neboť 
                // v případě, že se nezdaří načtení dotčeného XML, není vlastník znám a tudíž 
                // ani jakkoliv primárně identifikován ve zprávě samotné.

                if (vlastníkId.IsSet)
                {
                    Zpráva z = new Zpráva();
                    z.Titulek = "Chyba při zpracování zprávy";

                    System.Text.StringBuilder obsah = new System.Text.StringBuilder();

                    obsah.Append("<html><head><style type=\"text/css\">body {background-color: white; font-family: sans-serif; font-size: 12px}</style>");
                    // MRN and LRN are upper-cased and each is shown only when not null. Either
                    // one, or both, may be missing from the sentence.
                    obsah.AppendFormat("Došlo k&nbsp;výjimce při zpracovávání zprávy pro Váš doklad{0}{1}. Podrobné technické informace jsou uloženy v&nbsp;souboru POSTLINELog.txt.",
                        mrn != null ? " MRN&nbsp;" + mrn.ToUpper() : string.Empty,
                        lrn != null ? " LRN&nbsp;" + lrn.ToUpper() : string.Empty);

                    // "CC" is replaced by "CZ" anywhere in the type, so "CC015C" is shown as
                    // "CZ015C".
                    if (typZprávy != null)
                        obsah.AppendFormat("<br><br>Zpráva byla typu {0}.", typZprávy.Replace("CC", "CZ"));

                    obsah.AppendFormat("<hr><br>Informace o&nbsp;výjimce:<br>{0}", e.ToString());

                    z.Obsah = obsah.ToString();

                    // Sent as a system notice to the owner, unlike the client notices of the
                    // time-stamp helper.
                    z.Typ = ZallaDor.Ncts.Common.TypZprávy.Systémová;
                    z.AdresátId = vlastníkId;
                    z.Mrn = mrn;
                    páťa.VložZprávu(z);
                }
            }
            catch
            {
            }
        }
        #endregion

        #region Metody pro práci s EORI

        /// <summary>
        /// Takes the part after the first "/" of the first EOT entry. Empty parts are dropped, so
        /// "X/123/4" and "X//123" give 123. With no entries or a single part the result stays -1,
        /// but an unparsable part yields 0 because TryParse sets it.
        /// </summary>
        protected int GetEORIIdDokladu(ZallaDor.Ncts.Klient.EORI.EORI eori)
        {
            int result = -1;
            if (eori.EOT.Count > 0)
            {
                string[] splitted = ((EORI.EOT)eori.EOT[0]).EOT00.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                if (splitted.Length > 1)
                {
                    int.TryParse(splitted[1], out result);
                }
            }
            return result;
        }

        /// <summary>
        /// Third "/"-separated part, so "X/123/4" gives 4. Fewer than three parts gives -1, and an
        /// unparsable part gives 0.
        /// </summary>
        protected int GetEORIRowNumber(EORI.EOT eot)
        {
            int result = -1;
            string[] splitted = eot.EOT00.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            if (splitted.Length > 2)
            {
                int i = -1;
                int.TryParse(splitted[2], out i);
                result = i;
            }
            return result;
        }

        /// <summary>
        /// Codes that are not listed, such as 8 to 10 or 19 to 52, fall to the default text.
        /// detailData appears only in the texts for 5, 7, 11 to 13 and 15 to 18.
        /// </summary>
        protected string GetErrorDescription(int errorCode, string detailData)
        {
            switch (errorCode)
            {
                case 0:
                    return "Neplatné příchozí XML.";

                case 1:
                    return "Vnitřní chyba ECR brány.";

                case 2:
                    return "Neplatný typ příchozí zprávy.";

                case 3:
                    return "Neplatná doména příchozí zprávy.";

                case 4:
                    return "Neznámé ID deklaranta.";

                case 5:
                    return string.Format("VAN operátor není pro danou doménu povolen - {0}.", detailData);

                case 6:
                    return "Alespoň jeden z identifikátorů (HlavniId, VedlejsiID) musí být uveden.";

                case 7:
                    return string.Format("Zpráva nemá oprávnění projít danou doménou - {0}.", detailData);

                case 11:
                    return string.Format("Načtení z MIME zprávy selhalo ve fázi {0}.", detailData);

                case 12:
                    return string.Format("Dešifrování SMIME/XML selhalo: {0}.", detailData);

                case 13:
                    return string.Format("Ověření podpisu SMIME/XML selhalo, protože byl použit špatný podpisový formát: {0}.", detailData);

                case 14:
                    return "Ověření podpisu SMIME/XML selhalo, protože obsah dokumentu byl pozměněn.";

                case 15:
                    return string.Format("Ověření podpisu SMIME/XML selhalo, protože použitý podpisový certifikát není platný. Číslo certifikátu: {0}.", detailData);

                case 16:
                    return string.Format("Ověření podpisu SMIME/XML selhalo, protože použitý podpisový certifikát není autorizovaným certifikátem. Číslo certifikátu: {0}.", detailData);

                case 17:
                    return string.Format("Dekódování base64 z MIME zprávy selhalo ve fázi {0}.", detailData);

                case 18:
                    return string.Format("Nalezeno chybné zabezpeční dat: {0}.", detailData);

                case 53:
                    return "Všeobecná chyba při validaci XML podle schématu.";

                case 54:
                    return "Chybný dětský element.";

                case 55:
                    return "Nekompletní obsah.";

                case 56:
                    return "Hodnota je příliš krátká.";

                case 57:
                    return "Hodnota je příliš dlouhá.";

                case 58:
                    return "Nesprávný datový typ.";

                case 59:
                    return "Kontrola omezení selhala.";

                case 60:
                    return "Chybí atribut.";

                //Následující chyby byly doplněny v rámci úprav pro PLDD 4.4.1
                case 70:
                    return "Hlavní identifikátor v obálce se liší od identifikátoru interní zprávy.";

                case 71:
                    return "Vedlejší identifikátor v obálce se liší od identifikátoru interní zprávy.";

                case 72:
                    return "Typ zprávy v obálce se liší od typu interní zprávy.";

                case 73:
                    return "Není možné provést kontrolu zprávy, protože zpráva není kompletní.";

                default:
                    return "Nespecifikovaná chyba ECR brány.";
            }
        }

        /// <summary>
        /// Builds a small HTML page with a table. The MRN row is shown only when non-empty and is
        /// not upper-cased, unlike the LRN row. The description comes from GetErrorDescription.
        /// </summary>
        protected string VytvořObsahErrorZprávy(int kodChyby, string dataChyby, string mrn, string lrn, DateTime datum)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("<html>{0}", Environment.NewLine);
            sb.AppendFormat("  <title>Chyba ECR brány:</title>{0}", Environment.NewLine);
            // Placeholder 0 is the newline and 1 to 7 are the style lines, so each style line ends
            // with a line break.
            sb.AppendFormat("{1}{0}{2}{0}{3}{0}{4}{0}{5}{0}{6}{0}{7}{0}", Environment.NewLine, "  <style type=\"text/css\">", "    body     {background-color: white; font-family: sans-serif, Arial, serif; font-size: 12px}",
                "    table    {background-color: white; border-collapse: collapsed}", "    h1    \t  {font-family: sans-serif; font-size: 14px; font-weight: bold}",
                "    th       {font-family: sans-serif; font-size: 12px; font-weight: bold; text-align: left; width: 300px}", "    td       {font-family: sans-serif; font-size: 12px; font-weight: normal}", "  </style>");
            sb.AppendFormat("  </head>{0}", Environment.NewLine);

            sb.AppendFormat("  <body>{0}", Environment.NewLine);
            sb.AppendFormat("    <h1>Chyba ECR brány</h1>{0}", Environment.NewLine);
            sb.AppendFormat("    <p>{0}", Environment.NewLine);
            sb.AppendFormat("      <table border=\"0\" cellpadding=\"1ex\">{0}", Environment.NewLine);

            if (mrn != null && mrn.Length > 0)
            {
                sb.AppendFormat("        <tr><th>MRN</th><td>{1}</td></tr>{0}", Environment.NewLine, mrn);
            }

            if (lrn != null && lrn.Length > 0)
            {
                sb.AppendFormat("        <tr><th>LRN</th><td>{1}</td></tr>{0}", Environment.NewLine, lrn.ToUpper());
            }

            sb.AppendFormat("        <tr><th>Kód chyby</th><td>{1}</td></tr>{0}", Environment.NewLine, kodChyby);
            sb.AppendFormat("        <tr><th>Popis chyby</th><td>{1}</td></tr>{0}", Environment.NewLine, GetErrorDescription(kodChyby, dataChyby));

            sb.AppendFormat("      </table>{0}", Environment.NewLine);
            sb.AppendFormat("    </p>", Environment.NewLine);
            sb.AppendFormat("  </body>{0}", Environment.NewLine);
            sb.AppendFormat("</html>{0}", Environment.NewLine);

            return sb.ToString();
        }

        /// <summary>
        /// Merge třech typů elementu:
        /// 1. Child element, který už má v orginálním XML svého bezprostředního předka (potomka) - check se provádí pomocí security code - 
        ///    Pokud je nalezen tento element, ale rozdílný obsah => update orginálního XML
        /// 2. Child element se stejným jménem, ale s jiným security code - Dochází k aktualizaci XML
        /// 3. Zcela nový child element, který do orginálního XML přibyl - new element
        /// </summary>
        /// <param name="originalXml">Původní XML</param>
        /// <param name="xmlToMerge">XML s novými informacemi</param>
        /// <returns>Updatované XML</returns>
        public XmlDocument MergeXML(string originalXml, string xmlToMerge)
        {
            // Both inputs must be well-formed XML; otherwise XmlException reaches the caller. The
            // change report from UpdateOriginalXml is discarded. The merged tree goes back through
            // XDocument.ToString, which leaves out the XML declaration.
            XDocument originalXmlDoc = XDocument.Parse(originalXml, LoadOptions.None);
            XDocument xmlToMergeDoc = XDocument.Parse(xmlToMerge, LoadOptions.None);

            UpdateOriginalXml(originalXmlDoc.Document.Root, xmlToMergeDoc.Document.Root);

            XmlDocument returnDoc = new XmlDocument();
            returnDoc.LoadXml(originalXmlDoc.ToString());

            return returnDoc;
        }

        /// <summary>
        /// Merge třech typů elementu:
        /// 1. Child element, který už má v orginálním XML svého bezprostředního předka (potomka) - check se provádí pomocí security code - 
        ///    Pokud je nalezen tento element, ale rozdílný obsah => update orginálního XML
        /// 2. Child element se stejným jménem, ale s jiným security code - Dochází k aktualizaci XML
        /// 3. Zcela nový child element, který do orginálního XML přibyl - new element
        /// </summary>
        /// <param name="originalXmlDocument">Původní XML</param>
        /// <param name="xmlToMerge">XML s novými informacemi</param>
        /// <returns>Updatované XML</returns>
        public XmlDocument MergeXML(XmlDocument originalXmlDocument, string xmlToMerge)
        {
            // The document is serialized to a string and merged through the string overload. The
            // caller's document is not modified and a new one is returned.
            string xmlAsString = "";
            using (StringWriter sw = new StringWriter())
            {
                using (XmlTextWriter tx = new XmlTextWriter(sw))
                {
                    originalXmlDocument.WriteTo(tx);
                }
                xmlAsString = sw.ToString(); // Your XML
            }

            return MergeXML(xmlAsString, xmlToMerge);
        }

        /// <summary>
        /// Children are matched by name and position among same-name siblings, not by content.
        /// Children that exist only in currentXml are kept. Attributes of matched elements are
        /// neither compared nor copied.
        /// </summary>
        public ChangesReportModel UpdateOriginalXml(XElement currentXml, XElement updateXml)
        {
            ChangesReportModel changesReport = new ChangesReportModel();

            // Iterate through the XML fragment
            foreach (XElement updateElement in updateXml.Elements())
            {
                // Counts earlier siblings with the same name, so the third <A> under its parent
                // has position 2. The same-name child with that index is taken from currentXml.
                var positionOfElement = updateElement.ElementsBeforeSelf(updateElement.Name).Count();

                XElement currentElement = currentXml.Elements(updateElement.Name).Skip(positionOfElement).FirstOrDefault(); //Dependency to System.Linq

                if (currentElement == null)
                {
                    // A deep copy is appended at the end of the current parent, not at the
                    // position it had in the update. Example: update <A>1</A><A>2</A> against a
                    // current with one <A>1</A> leaves the first unchanged and appends the second.
                    currentXml.Add(new XElement(updateElement));

                    // New elements are reported with their whole markup as the new value and an
                    // empty original value.
                    changesReport.Items.Add(new ChangesReportModelItem() { ElementName = updateElement.Name.LocalName, OriginalValue = string.Empty, NewValue = updateElement.ToString(SaveOptions.DisableFormatting) });
                }
                else
                {
                    if (!updateElement.HasElements)
                    {
                        if (currentElement.Value != updateElement.Value)
                        {
                            changesReport.Items.Add(new ChangesReportModelItem() { ElementName = currentElement.Name.LocalName, OriginalValue = currentElement.Value, NewValue = updateElement.Value });
                            // Setting Value replaces the whole content with text, so a current
                            // element that had children loses them when the update holds only
                            // text.
                            currentElement.Value = (updateElement).Value;
                        }
                    }
                    else
                    {
                        // Element children are merged recursively, and their changes are added to
                        // this level's report.
                        var r = UpdateOriginalXml(currentElement, updateElement);
                        changesReport.Items.AddRange(r.Items);
                    }
                }
            }


            return changesReport;
        }

        /// <summary>
        /// Builds a path from the root with local names only, so namespaces are dropped. Every step
        /// except the root carries a 1-based index even when it has no same-name sibling. For
        /// example, &lt;b&gt; inside the second &lt;a&gt; of &lt;r&gt; gives "/r/a[2]/b[1]".
        /// </summary>
        public string GetAbsoluteXPath(XElement element)
        {
            if (element == null)
                throw new ArgumentNullException("element");

            Func<XElement, string> relativeXPath = e =>
            {
                int index = IndexPosition(e);
                var name = e.Name.LocalName;
                return index == -1 ? "/" + name : string.Format("/{0}[{1}]", name, index.ToString());
            };

            // Ancestors come nearest first, so they are reversed to start at the root.
            var ancestors = from e in element.Ancestors()
                            select relativeXPath(e);

            return string.Concat(ancestors.Reverse().ToArray()) +
                   relativeXPath(element);
        }

        /// <summary>
        /// Returns -1 for an element without a parent. Otherwise it returns the 1-based position
        /// among same-name siblings, as XPath indexes count.
        /// </summary>
        public int IndexPosition(XElement element)
        {
            if (element == null)
                throw new ArgumentNullException("element");

            if (element.Parent == null)
                return -1;

            int i = 1; // Indexes for nodes start at 1, not 0

            foreach (var sibling in element.Parent.Elements(element.Name))
            {
                if (sibling == element)
                    return i;

                i++;
            }

            throw new InvalidOperationException("element has been removed from its parent.");
        }
        #endregion

        /// <summary>
        /// Lower-cases the MIME type before matching, so "Application/PDF" gives ".pdf". Both jpeg
        /// spellings give ".jpg", and an empty or unknown type gives an empty string.
        /// </summary>
        public static string GetExtension(PostLine.DataEF.Models.DDovozCP.DocumentsImage documentImage)
        {
            if (string.IsNullOrEmpty(documentImage.fileType))
            {
                return string.Empty;
            }

            switch (documentImage.fileType.ToLower())
            {
                case "application/msword":
                    return ".doc";
                case "application/pdf":
                    return ".pdf";
                case "application/vnd.ms-excel":
                    return ".xls";
                case "application/vnd.ms-powerpoint":
                    return ".ppt";
                case "application/vnd.openxmlformats-officedocument.presentationml.presentation":
                    return ".pptx";
                case "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet":
                    return ".xlsx";
                case "application/vnd.openxmlformats-officedocument.wordprocessingml.document":
                    return ".docx";
                case "audio/mpeg":
                    return ".mp3";
                case "image/bmp":
                    return ".bmp";
                case "image/gif":
                    return ".gif";
                case "image/jpeg":
                case "image/jpg":
                    return ".jpg";
                case "image/png":
                    return ".png";
                case "image/tiff":
                    return ".tiff";

                default:
                    {
                        return string.Empty;
                    }
            }
        }


        /// <summary>
        /// Page fragment for HTML reports whose table rows have class data-row: a click copies the
        /// first cell into the modal title and the second into its body. JavaScript replace with a
        /// string changes only the first "none" to "block". The script binds rows once when it
        /// runs, so it must follow the table, and the ids myModal and close must be unique in the
        /// page.
        /// </summary>
        protected string TABLE_DETAIL_SCRIPT = @"<!-- Modal window -->
  <div id=""myModal"" class=""modal"">
    <div class=""modal-content"">
      <div id=""close"">&times;</div>
      <h3 id=""modalTitle""></h3>
      <p id=""modalContent""></p>
    </div>
  </div>

<style>
    /* Styling for the modal window */
    .modal {
      display: none;
      position: fixed;
      z-index: 1;
      left: 0;
      top: 0;
      width: 100%;
      height: 100%;
      overflow: auto;
      background-color: rgba(0, 0, 0, 0.4);
    }
    
    .modal-content {
      background-color: #fefefe;
      margin: 10% auto;
      padding: 20px;
      border: 1px solid #888;
      width: 80%;
    }

    td.errorPointer {
        vertical-align: top;
    }
      
    tr.header {
        background-color: #B6DDEF;
    }
    tr.data-row {
        background-color: white;
    }

    tr.data-row.odd {
        background-color: #EDFBFF;
    }

    tr.data-row:hover {
         background-color: #5BA5BA; //coral;
    }

    div#close {
      float: right;
      font-size: 2em;
      cursor: hand;
    }
  </style>

  <script>
    // Get the modal
    var modal = document.getElementById(""myModal"");

    // Get the <span> element that closes the modal
    var closeBtn = document.getElementById(""close"");

    // Get all the table rows
    var rows = document.getElementsByTagName('tr');
    
    // Loop through each row and attach a click event listener
    for (var i = 0; i<rows.length; i++) {
        if((' ' + rows[i].className + ' ').indexOf(' data-row ') > -1){
            if (rows[i].addEventListener) {
                // For modern browsers
                rows[i].addEventListener(""click"", createRowClickHandler(rows[i]), false);
            } else if (rows[i].attachEvent){
                // For IE 8 and earlier versions
                rows[i].attachEvent(""onclick"", createOldRowClickHandler(rows[i]));
            };
        };
     };

    function createRowClickHandler(row) {
        return function() {
            // Get the data from the clicked row
            var title = row.cells[0].innerHTML;
            var content = row.cells[1].innerHTML;
          
            // Set the data in the modal window
            document.getElementById(""modalTitle"").innerHTML = title;
            document.getElementById(""modalContent"").innerHTML = content.replace(""none"", ""block"");

            // Display the modal window
            modal.style.display = ""block"";
        };
    };

    function createOldRowClickHandler(row) {
        return function() {
            var content = row.cells[1].innerHTML.replace(""none"", ""block"");
            if(row.cells[1].innerHTML == content){
                row.cells[1].innerHTML = row.cells[1].innerHTML.replace(""block"", ""none"");
            } else {
                row.cells[1].innerHTML = content;
            };
        };
    };
    

    closeBtn.onclick = function()
    {
        modal.style.display = ""none"";
    };

    window.onclick = function(event) {
        if (event.target == modal) {
            modal.style.display = ""none"";
        }
    };
  </script>";
    }
}

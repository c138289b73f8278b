/*
 * Processes an incoming C_R_PROD message for an import declaration (Dovoz CP) and records that the
 * goods were released into the procedure. NačtiDovoz loads the declaration by MRN into the dovozCP
 * field, which all the overrides share. OtestujStav rejects it unless it is in one of six accepted
 * states. UpravDovoz merges the message into the stored data, moves the declaration to
 * UvolnenoDoRezimu, saves it, then produces the JSD and customs-decision PDFs and further records.
 * ZalogujAVytvořZprávu posts a notice to the owner. Several steps after the save have their own
 * catch blocks, so a failure there is logged and the remaining steps still run.
 */
using DevExpress.XtraReports.UI;
using ZallaDor.Common;
using ZallaDor.Database;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using G = ZallaDor.Ncts.Klient.Dovoz_CP.G;
using ZallaDor.Reports.DovozCVReport;
using ZallaDor.Reports.DovozFullReport;
using ZallaDor.PostLine.DataEF;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_R_PROD : ZpravaZGrcDovoz
    {
        public ZprávaC_R_PROD() : base()
        {
            NázevTypuZprávy = "C_R_PROD";
        }

        /// <summary>
        /// Declaration being processed. NačtiDovoz sets it, and UpravDovoz replaces it with the
        /// object rebuilt from merged XML; the inherited DovozCP is kept pointing at the same
        /// instance.
        /// </summary>
        ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovozCP;
        /// <summary>
        /// Output path of the JSD PDF. TiskJSD writes to it, and AddPriravikCBAMInfoPDFFile puts
        /// its CBAM copy in the same folder under the same base name.
        /// </summary>
        public string JsdPdfFileName { get; set; }
        /// <summary>
        /// Output path of the customs-decision PDF written by TiskCelniVymer.
        /// </summary>
        public string CVPdfFileName { get; set; }
        public object ConfigurationManager { get; private set; }

        /// <summary>
        /// The MRN is upper-cased before the lookup. When no declaration matches, processing stops
        /// with an exception and nothing is changed; on success the owner id and the inherited
        /// DovozCP are set from the loaded record.
        /// </summary>
        protected override void NačtiDovoz()
        {
            dovozCP = NačtiDovozCPSMrn(mrn.ToUpper());

            if (dovozCP == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt Dovoz CP s MRN = {0}.", mrn));

            vlastníkId = dovozCP.VlastnikId;
            DovozCP = dovozCP;
        }

        /// <summary>
        /// The message is accepted only while the declaration is active, interrupted, stopped or
        /// suspended, or after a rejected correction or cancellation. Any other state throws, and
        /// the text names the file, the current state and the message type.
        /// </summary>
        protected override void OtestujStav()
        {
            if (dovozCP != null)
            {
                if (dovozCP.Stav != Dovoz_CP.DovozCPStav.RealizaceAktivni &&
                    dovozCP.Stav != Dovoz_CP.DovozCPStav.Preruseno &&
                    dovozCP.Stav != Dovoz_CP.DovozCPStav.Stopnuto &&
                    dovozCP.Stav != Dovoz_CP.DovozCPStav.Pozastaveno &&
                    dovozCP.Stav != Dovoz_CP.DovozCPStav.OpravaZamitnuta &&
                    dovozCP.Stav != Dovoz_CP.DovozCPStav.ZruseniZamitnuto)
                    throw new ApplicationException(string.Format("Zpráva {2} ({0}) přišla ve chvíli, kdy je Dovoz CP ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, DovozCP.Stav, NázevTypuZprávy));
            }
            else
                throw new ApplicationException(string.Format("Zpráva {1} ({0}) přišla pro jiný doklad než Dovoz CP, což je nepřípustné. Zpracování zprávy bylo ukončeno.", NázevTypuZprávy));
        }

        protected override void UpravDovoz()
        {
            // Cyrillic characters are transliterated before parsing, so both the separate parse
            // and the merge work on Latin text.
            rozšifrovanáZpráva = this.páťa.db.ConvertCyrillicToLatin(rozšifrovanáZpráva);

            // The message is also parsed on its own, because the decision text and the release
            // time QPRO01 are taken from it directly rather than from the merged result.
            ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP zprávadovozCP = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP.Parse(páťa.Číselníky, rozšifrovanáZpráva);

            // The stored fields and the message fields are combined by MergeXML, and a new object
            // is built from the result, so the message data is laid over what was already saved.
            var sloučenýXml = MergeXML(dovozCP.ToXml("root"), rozšifrovanáZpráva);

            dovozCP = new ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP(páťa.Číselníky, sloučenýXml);
            DovozCP = dovozCP;
            // Vymer keeps the message's own string form; TiskJSD and TiskCelniVymer build their
            // PDFs from it.
            dovozCP.Vymer = zprávadovozCP.ToString();
            dovozCP.QDORU01 = zprávadovozCP.QPRO01;

            // The declaration is written to the import book only when H65 equals 1. A failure
            // there is logged with category 23 and does not stop the release.
            if (dovozCP.H65 == 1)
                try
                {
                    páťa.db.ZapisDoKnihyDovozCP((int)dovozCP.Id);
                }
                catch (Exception e)
                {
                    páťa.db.ZapišDoLogu(-1, string.Format("Nepodařilo se zapsat dovoz CP {1} do knihy dovozů.{0}{2}", Environment.NewLine, dovozCP.Id, e.ToString()), 23);
                }

            // DovozCP already points at the rebuilt object, so its state is stored as the previous
            // state before being overwritten.
            dovozCP.PredchoziStav = DovozCP.Stav;
            dovozCP.Stav = Dovoz_CP.DovozCPStav.UvolnenoDoRezimu;
            // The declaration is saved before any side effect runs, so a later failure in the ref
            // table, the PDFs or the notification still leaves the new state stored.
            páťa.UpravDovozCP(dovozCP);
            try
            {
                páťa.UpdateRefTable(dovozCP);
            }
            catch (Exception e)
            {
                Log.Write(string.Format("C_R_PROD - {0}", e));
            }
            try
            {
                // PDFs are made only when the first item's delivery code and condition allow it
                // (see GenerovatSouboryProDPHSender). The CBAM check runs after TiskJSD because it
                // names its copy after the JSD file. It is enabled by the IsPriravik flag or by a
                // Priravik setting of "true" in any case, with surrounding spaces trimmed.
                if (GenerovatSouboryProDPHSender(dovozCP))
                {
                    TiskJSD(dovozCP, páťa.Číselníky, páťa.db, false);
                    TiskCelniVymer(dovozCP, páťa.Číselníky, páťa.db, false);
                    if (IsPriravik || (Config != null && Config["Priravik"] != null && Config["Priravik"].ToLower().Trim() == "true"))
                    {
                        AddPriravikCBAMInfoPDFFile(dovozCP, páťa.Číselníky);
                    }
                }
            }
            catch (Exception e)
            {
                Log.Write(string.Format("C_R_PROD - Generování souborů - {0}", e));
            }

            // These three calls have no catch block of their own, so an exception from any of them
            // propagates after the save and skips the steps below.
            SaveGeniusClearanceStatusMessage(dovozCP);
            // The timestamp uses TDKL07 when H16N is "1" and REP07N otherwise.
            DoTimeStampMessage("CZ429A", dovozCP.H16N == "1" ? dovozCP.TDKL07 : dovozCP.REP07N, podepsanáZpráva, dovozCP.H01, (int)dovozCP.VlastnikId, (int)dovozCP.Id);
            SaveToBISI(dovozCP.H01, "C_R_PROD", dovozCP.ToXml("C_R_PROD"), (int)dovozCP.Id);


            // Unlike the Priravik setting, this value must be exactly "true", case-sensitive and
            // untrimmed, before the SD and DU flags are set.
            if (Config != null && Config["AutoSetDovozSD_NEv"] == "true")
#pragma warning disable 0612
            {
                páťa.db.SetDovozSD_NEv(dovozCP, páťa.Číselníky);
                ZallaDor.PostLine.DataEF.Functions.SetDovozDU_NEv(dovozCP);
            }
#pragma warning restore 0612
            // Exceptions from the state-change notification are swallowed, so they never fail the
            // message.
            try
            {
                páťa.NotifyStateChanged(dovozCP);
            }
            catch { }
        }

        /// <summary>
        /// Copies the bundled CBAM_DPH.pdf next to the JSD PDF when the declaration's total value
        /// reaches the limit from GetLimit150E and at least one item meets every CBAM condition.
        /// Each G13 is truncated to int before summing, so items of 100.7 and 60.9 count as 160.
        /// Any error is logged and never rethrown.
        /// </summary>
        void AddPriravikCBAMInfoPDFFile(ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovozCP, Ciselniky ciselniky)
        {
            try
            {
                int hodnotaPozice = 0;
                foreach (G g in dovozCP.G)
                {
                    hodnotaPozice += (int)g.G13;
                }
                var rozhodujiciHodnotaProVybruCislaClanku = páťa.GetLimit150E();

                if (hodnotaPozice >= rozhodujiciHodnotaProVybruCislaClanku)
                {
                    // An item qualifies when all of these hold: its HS code (GZB01 then GZB02,
                    // nulls skipped) starts with one of the Constants.NOMENKLATURY_EMISE values;
                    // G23 followed by G24 equals "4000"; and its country G21 is neither found in
                    // the cs_zemeeu_d table nor one of the four listed codes.
                    foreach (G g in dovozCP.G)
                    {
                        string hsKod = "";
                        if (g.GZB01 != null)
                        {
                            hsKod += g.GZB01;
                        }
                        if (g.GZB02 != null)
                        {
                            hsKod += g.GZB02;
                        }

                        string dodacíPodmínková = "";
                        if (g.G23 != null)
                        {
                            dodacíPodmínková += g.G23;
                        }
                        if (g.G24 != null)
                        {
                            dodacíPodmínková += g.G24;
                        }

                        string země = g.G21 != null ? g.G21 : "";
                        // Single quotes are doubled so that the country value cannot break the
                        // DataTable.Select filter string.
                        DataRow[] zaznamZeme = ciselniky.Tables["cs_zemeeu_d"].Select("ZEMEEU_D='" + země.Replace("'", "''") + "'");

                        if (Constants.NOMENKLATURY_EMISE.Any(hodnota => hsKod.StartsWith(hodnota)) &&
                            dodacíPodmínková == "4000" && zaznamZeme.Length == 0 &&
                            země != "IS" && země != "LI" && země != "NO" && země != "CH")
                        {
                            string sourceFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CBAM_DPH.pdf");

                            if (File.Exists(sourceFilePath))
                            {
                                string jsdDirectory = Path.GetDirectoryName(JsdPdfFileName);
                                // For a JSD path dir\X.pdf, the copy becomes dir\X_CBAM_DPH.pdf.
                                // The copy overwrites, so several qualifying items still leave a
                                // single file.
                                string destinationFileName = Path.GetFileNameWithoutExtension(JsdPdfFileName) + "_CBAM_DPH.pdf";
                                string destinationFilePath = Path.Combine(jsdDirectory, destinationFileName);

                                try
                                {
                                    File.Copy(sourceFilePath, destinationFilePath, true);
                                }
                                catch (UnauthorizedAccessException ex)
                                {
                                    Log.Write($"AddPriravikCBAMInfoPDFFile - chyba přístupu při kopírování CBAM_DPH.pdf z '{sourceFilePath}' do '{destinationFilePath}': {ex.Message}");
                                }
                                catch (IOException ex)
                                {
                                    Log.Write($"AddPriravikCBAMInfoPDFFile - IO chyba při kopírování CBAM_DPH.pdf z '{sourceFilePath}' do '{destinationFilePath}': {ex.Message}");
                                }
                                catch (Exception ex)
                                {
                                    Log.Write($"AddPriravikCBAMInfoPDFFile - neočekávaná chyba při kopírování CBAM_DPH.pdf z '{sourceFilePath}' do '{destinationFilePath}': {ex.Message}");
                                }
                            }
                            else
                            {
                                Log.Write("AddPriravikCBAMInfoPDFFile - CBAM_DPH.pdf soubor nebyl nalezen ve složce aplikace.");
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Log.Write($"AddPriravikCBAMInfoPDFFile - Chyba při kontrole CBAM zboží: {e.ToString()}");
            }
        }
        /// <summary>
        /// Decides from the first item only. Because &amp;&amp; binds tighter than ||, the result
        /// is false only when G23 is "61", "63" or "71" and G24 is "00": G23 "61" with G24 "10"
        /// gives true. A declaration without items makes the index throw, and the caller's catch
        /// logs it.
        /// </summary>
        private bool GenerovatSouboryProDPHSender(ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovozCP)
        {
            string dodací = ((G)dovozCP.G[0]).G23;
            string podmínka = ((G)dovozCP.G[0]).G24;
            return (dodací != "61" && dodací != "63" && dodací != "71" || podmínka != "00");
        }

        /// <summary>
        /// Renders the JSD report to JsdPdfFileName, then copies it to the TRK path and, when
        /// Genius messages are enabled, prints a second copy. With returnString it instead returns
        /// the PDF as a Base64 string and touches no file. Errors are logged, and the returned
        /// chybovaHláška is then empty.
        /// </summary>
        public string TiskJSD(ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovozCP, Ciselniky cis, Databáze db, bool returnString = false)
        {
            string chybovaHláška = "";

            try
            {
                string výměrString = "";
                bool tisknoutVypocet = false;

                // Without a stored decision, the declaration's own string form is rendered.
                // Otherwise a QPOD block holding QPOD01 as yyyyMMdd is inserted just before the
                // closing CZ429A tag.
                if (string.IsNullOrEmpty(dovozCP.Vymer))
                {
                    var js = dovozCP.ToString();
                    výměrString = js;
                }
                else
                {
                    výměrString = dovozCP.Vymer.Replace("</CZ429A>", string.Format("<QPOD><QPOD01>{0}</QPOD01></QPOD>{1}", dovozCP.QPOD01.ToString("yyyyMMdd"), "</CZ429A>"));
                }

                bool dPHPočítán = false;
                try
                {
                    var dovoz = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP.Parse(cis, výměrString);
                    // VAT is computed only when TCE07 is present and the address found for it has
                    // PocitatZDPH or PocitatVDPH set. DOPRAVNE_CZ is copied by index from the
                    // stored items into the re-parsed ones, which then feed the calculation.
                    if (dovoz.TCE07 != null)
                    {
                        var adresaDph = db.NajdiAdresusTIN(dovoz.TCE07);
                        if (adresaDph.PocitatZDPH || adresaDph.PocitatVDPH)
                        {
                            for (int i = 0; i < dovoz.G.Count; i++)
                                ((G)dovoz.G[i]).DOPRAVNE_CZ = ((G)dovozCP.G[i]).DOPRAVNE_CZ;
                            dovoz.CalculateDPH();
                            výměrString = ((object)dovoz).ToString();
                            tisknoutVypocet = adresaDph.PocitatVDPH;
                            dPHPočítán = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Write(string.Format("ZprávaC_R_PROD - Chyba při výpočtu DPH: {0}", ex.ToString()));
                }

                // The calculation section is shown by default; TisknoutVypocetVJSD turns it off
                // for any value other than "true" in any case. It is also turned off when VAT was
                // computed but only PocitatZDPH holds: PocitatZDPH true and PocitatVDPH false
                // gives dPHPočítán true and tisknoutVypocet false, so vypocetVJSD is false.
                bool vypocetVJSD = true;
                string jsdWaterMarkName = null;
                string jsdPar28Info = null;
                if (Config != null)
                {
                    var vypoctyJSD = Config["TisknoutVypocetVJSD"];
                    vypocetVJSD = vypoctyJSD == null || vypoctyJSD.ToLower() == "true";
                    jsdWaterMarkName = Config["JSDWaterMark"];
                    jsdPar28Info = Config["JSDPar28Info"];
                }

                if (dPHPočítán && !tisknoutVypocet)
                {
                    vypocetVJSD = false;
                }

                var report = PrepareJSDReport(výměrString, vypocetVJSD, jsdWaterMarkName, jsdPar28Info);
                report.Model.HidePar28ForGenius = GenerateGeniusMessages;
                if (returnString)
                {
                    var ms = new MemoryStream();
                    report.ExportToPdf(ms);
                    string base64String = Convert.ToBase64String(ms.ToArray());
                    return base64String;
                }
                report.PrintPDF(JsdPdfFileName);
                string trkFileName = "";
                try
                {
                    // The TRK copy does not overwrite, so an existing file at that path makes
                    // File.Copy throw. This is logged, and the Genius step still runs.
                    trkFileName = GetTRKFileName(dovozCP.H06, " Dovoz");
                    if (File.Exists(JsdPdfFileName) && !string.IsNullOrEmpty(trkFileName))
                        File.Copy(JsdPdfFileName, trkFileName);
                }
                catch (Exception e)
                {
                    Log.Write(string.Format("SaveToTRK - Nepodařilo se zkopírovat soubor {0} do {1}. Chyba: {2}", JsdPdfFileName, trkFileName, e.ToString()));
                }

                if (File.Exists(JsdPdfFileName) && GenerateGeniusMessages)
                {
                    string geniusFileName = GetGeniusPDFFileName(dovozCP.H06);
                    report.PrintPDF(geniusFileName);
                }
            }
            catch (Exception ex)
            {
                Log.Write("Dovoz - TiskJSD do PDF: Při pokusu o export dokladu do pdf došlo k následující chybě: " + ex.ToString());
            }
            return chybovaHláška;
        }

        /// <summary>
        /// Builds the main report. When the model has detail pages, it also renders
        /// DovozDetailFullReport from the same model and appends its pages, with continuous page
        /// numbering so the attachment carries on the main numbering.
        /// </summary>
        private static DovozFullReport PrepareJSDReport(string dovoz, bool tisknoutVypocet, string watermark, string par28Info)
        {
            DovozFullReport document = new DovozFullReport(dovoz, false, tisknoutVypocet, watermark, par28Info);
            document.CreateDocument();
            if (document.Model.DetailPages.Count > 0)
            {
                DovozDetailFullReport attachment = new DovozDetailFullReport(document.Model);
                attachment.CreateDocument();
                document.Pages.AddRange(attachment.Pages);
                document.PrintingSystem.ContinuousPageNumbering = true;
            }

            return document;
        }

        /// <summary>
        /// Renders the customs decision (DovozCVReport) to CVPdfFileName or, with returnString, to
        /// a Base64 PDF string. When Vymer and QDORU01 are both set, the QH68 value is replaced by
        /// QDORU01 as yyyyMMdd, and this rewrites dovozCP.Vymer itself.
        /// </summary>
        public string TiskCelniVymer(ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovozCP, Ciselniky cis, Databáze db, bool returnString = false)
        {
            string chybovaHláška = "";

            try
            {
                if (!string.IsNullOrEmpty(dovozCP.Vymer) && dovozCP.QDORU01.IsSet) // QDORU01 - datum a čas propuštění 
                {
                    // With "<QH68>" at position 100, index is 106. If "</QH68>" is at 114, the 8
                    // characters between them are removed and the 8-character date is inserted at
                    // 106.
                    var index = dovozCP.Vymer.IndexOf("<QH68>") + 6;
                    var lastIndex = dovozCP.Vymer.IndexOf("</QH68>");

                    dovozCP.Vymer = dovozCP.Vymer.Remove(index, lastIndex - index).Insert(index, dovozCP.QDORU01.ToString("yyyyMMdd"));
                }

                var výměrString = dovozCP.Vymer.Replace("</CZ429A>", string.Format("<QPOD><QPOD01>{0}</QPOD01></QPOD>{1}", dovozCP.QPOD01.ToString("yyyyMMdd"), "</CZ429A>"));
                bool tisknoutVypocet = false;
                // TisknoutVypocetVCV defaults to "2". With "1" the VAT calculation is always
                // computed and printed. With "2" it is computed only when TCE07 is set and its
                // address computes VAT, and printed only when PocitatVDPH holds. Any other value
                // skips it, and without Config the decision is printed with no calculation.
                if (Config != null)
                {
                    try
                    {
                        var dovoz = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP.Parse(cis, výměrString);
                        var adresaDph = db.NajdiAdresusTIN(dovoz.TCE07);
                        var tisknoutVypocetHodnota = Config["TisknoutVypocetVCV"] ?? "2";
                        if (tisknoutVypocetHodnota == "1" || (tisknoutVypocetHodnota == "2" && dovoz.TCE07 != null && (adresaDph.PocitatZDPH || adresaDph.PocitatVDPH)))
                        {
                            for (int i = 0; i < dovoz.G.Count; i++)
                                ((G)dovoz.G[i]).DOPRAVNE_CZ = ((G)dovozCP.G[i]).DOPRAVNE_CZ;
                            dovoz.CalculateDPH();
                            výměrString = ((object)dovoz).ToString();
                            tisknoutVypocet = tisknoutVypocetHodnota == "1" || (tisknoutVypocetHodnota == "2" && adresaDph.PocitatVDPH);
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Write(string.Format("ZprávaC_R_PROD - Chyba při výpočtu DPH: {0}", ex.ToString()));
                    }
                }

                var report = new DovozCVReport(výměrString, tisknoutVypocet);
                if (returnString)
                {
                    var ms = new MemoryStream();
                    report.ExportToPdf(ms);
                    string base64String = Convert.ToBase64String(ms.ToArray());
                    return base64String;
                }
                report.PrintPDF(CVPdfFileName);
            }
            catch (Exception ex)
            {
                Log.Write("Dovoz - TiskCelniVymer do PDF: Při pokusu o export dokladu do pdf došlo k následující chybě: " + ex.ToString());
            }
            return chybovaHláška;
        }


        /// <summary>
        /// Returns the first GPOPLV entry whose GPOPLV01 is "A00" in any case, or null when the
        /// list is missing or has no such entry.
        /// </summary>
        protected GPOPLV GetGPOPLV(G g)
        {
            if (g.GPOPLV != null)
            {
                foreach (GPOPLV gpoplv in g.GPOPLV)
                {
                    if (gpoplv.GPOPLV01.ToUpper() == "A00")
                    {
                        return gpoplv;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Makes sure the item has an A00 entry, appending one with a default DesetinneCislo value
        /// when GetGPOPLV finds none. An existing entry is left unchanged.
        /// </summary>
        protected void SetGPOPLV(G g, DesetinneCislo gpoplv04, DesetinneCislo gpoplv05)
        {
            var p = GetGPOPLV(g);
            if (p == null)
            {
                p = new GPOPLV("A00", default(DesetinneCislo));
                g.GPOPLV.Add(p);
            }
        }

        /// <summary>
        /// Logs the transition and posts a CZ429A notice to the declaration's owner. The notice
        /// carries the signed message and gives the MRN upper-cased in its text.
        /// </summary>
        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("Dovoz CP s MRN {0} přesunut do stavu Nenastaven.", mrn), 0);
            ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dC = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP.Parse(páťa.Číselníky, rozšifrovanáZpráva);

            var zpráva = new ZallaDor.Ncts.Common.Zpráva
            {
                Typ = TypZprávy.Normální,
                Titulek = "Rozhodnutí o propuštění zboží do režimu.",
                Obsah = string.Format("Celní úřad dovozu oznamuje deklarantovi rozhodnutí o propuštění zboží do navrženého celního režimu a v řežimech VO a AZS/N celní úřad deklarantovi současně sděluje výši CD s mrn {1}.{0}", Environment.NewLine, mrn.ToUpper()),
                AdresátId = (int)dovozCP.VlastnikId,
                DovozCPId = (int)dovozCP.Id,
                Mrn = dovozCP.H01,
                PodepsanaZprava = podepsanáZpráva,
                TypZpravy = "CZ429A"
            };
            páťa.VložZprávu(zpráva);
        }
    }
}

/*
 * Handles a C_R_PROV message that releases an export record found by MRN. UpravVyvoz merges the
 * message XML into the record's own XML, rebuilds the VyvozData from the result, updates the state
 * and saves it. After the save it runs several side steps: a book entry, printing the release PDF,
 * copying that PDF, creating an exit record through KopieDoVystupu, and writing a summary info
 * file. Every side step except TiskVDD catches its own errors, so a failure there is logged or
 * ignored and processing goes on. ZalogujAVytvořZprávu then logs the release and stores a CZ529A
 * message.
 */
using System;
using System.Data;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using ZallaDor.Common;
using ZallaDor.Ncts.Common;

using ZallaDor.Ncts.Klient.Vyvoz;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_R_PROV : ZpravaZGrcVyvoz
    {
        VyvozData vyvoz;
        /// <summary>
        /// The path is passed to TiskVDD. The PDF is copied only if File.Exists afterwards finds a
        /// file at this path.
        /// </summary>
        public string VDDPdfFileName { get; set; }

        public ZprávaC_R_PROV()
            : base ()
        {
            NázevTypuZprávy = "C_R_PROV";
        }

        protected override void NačtiVyvoz()
        {
            vyvoz = NačtiVyvozSMrn(mrn.ToUpper());

            if (vyvoz == null)
            {
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vývoz s MRN = {0}.", mrn.ToUpper()));
            }
            vlastníkId = vyvoz.VlastnikId;
            this.Vyvoz = vyvoz;
        }

        protected override void UpravVyvoz()
        {
            // The loaded record is written under a "root" element to a string, so it can be parsed
            // as an XDocument next to the incoming message.
            var strWrtr = new StringWriter();
            var xmlTxtWtr = new XmlTextWriter(strWrtr);
            vyvoz.ToXml("root").WriteTo(xmlTxtWtr);

            XDocument upravenaZprávaXml = XDocument.Parse(strWrtr.ToString(), LoadOptions.None);
            XDocument aktualniZpravaXml = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);
            // The record's tree is passed first and the message's tree second. The merged text is
            // then read from upravenaZprávaXml, so the code relies on that first tree being
            // changed in place.
            UpdateOriginalXml(upravenaZprávaXml.Document.Root, aktualniZpravaXml.Document.Root);

            XmlDocument spravnyXmlDokument = new XmlDocument();
            spravnyXmlDokument.LoadXml(upravenaZprávaXml.ToString());
           
            // vyvoz is replaced by an instance rebuilt from the merged XML. Vyvoz is reassigned so
            // it no longer points at the object set in NačtiVyvoz.
            vyvoz = new VyvozData(páťa.Číselníky, spravnyXmlDokument);    

            this.Vyvoz = vyvoz;

            // ByloMuPřiděleno and ByloMuOdmítnutoPřiděleníMrn keep their state. Any other state
            // becomes PropuštěnDlePodaného, and the old one goes to PredchoziStav.
            if (vyvoz.Stav != VyvozStav.ByloMuPřiděleno && vyvoz.Stav != VyvozStav.ByloMuOdmítnutoPřiděleníMrn)
            {
                vyvoz.PredchoziStav = vyvoz.Stav;
                vyvoz.Stav = VyvozStav.PropuštěnDlePodaného;
            }

            páťa.UpravVyvoz(vyvoz);

            // The book entry is written only when H65 equals 1. A failure is logged with code 23
            // and does not stop processing.
            if (vyvoz.H65 == (CeleCislo)1)
            {
                try
                {
                    páťa.db.ZapišDoKnihyVyvoz((int)vyvoz.Id);
                }
                catch (Exception e)
                {
                    páťa.db.ZapišDoLogu(-1, string.Format("Nepodařilo se zapsat vývoz {1} do knihy vývozů.{0}{2}", Environment.NewLine, vyvoz.Id, e.ToString()), 23);
                }

            }

            TiskVDD(vyvoz, VDDPdfFileName, null);
            Log.Write(string.Format("ZprávaC_R_PROV: Soubor ({0}) existuje: {1}, Generovat Genius Zprávy: {2}", VDDPdfFileName, File.Exists(VDDPdfFileName), GenerateGeniusMessages));
            // The copy needs both the printed file and GenerateGeniusMessages == true. The target
            // name comes from Poznamka. File.Copy without the overwrite flag throws when the
            // target already exists, and that error is only logged.
            if (File.Exists(VDDPdfFileName) && GenerateGeniusMessages == true)
            {
                string geniusPDFFileName = GetGeniusPDFFileName(vyvoz.Poznamka);
                Log.Write(string.Format("ZprávaC_R_PROV: Kopíruji soubor ({0}) do ({1}).", VDDPdfFileName, geniusPDFFileName));
                try
                {
                    File.Copy(VDDPdfFileName, geniusPDFFileName);
                }
                catch (Exception ex)
                {
                    Log.Write(string.Format("ZprávaC_R_PROV: Nepodařilo se zkopírovat soubor pro Genius z ({0}) do ({1}). Chyba: {2}", VDDPdfFileName, geniusPDFFileName, ex));
                }
            }
            KopieDoVystupu();

            // Create summary data for the export info file
            string geneva = "";
            // The empty catch leaves geneva as "" when vyvoz.G is empty or its first item is not a
            // G.
            try
            {
                geneva = ((G)vyvoz.G[0]).GZB01;
            }
            catch
            { }
            // The summary file is written when COEXIT01 is empty or differs from both listed
            // codes. For example, COEXIT01 = "CZ530201" skips it.
            if (string.IsNullOrEmpty(vyvoz.COEXIT01) || ((vyvoz.COEXIT01 != "CZ610208") && (vyvoz.COEXIT01 != "CZ530201")))
            {
                try
                {
                    // The summary object starts empty and receives only the header fields copied
                    // below. It also gets one combined G, but only when vyvoz.G has any entries.
                    VyvozData kopie4Schenker = new VyvozData(páťa.Číselníky);
                    kopie4Schenker.H01 = vyvoz.H01;                    
                    kopie4Schenker.Poznamka = vyvoz.Poznamka;
                    kopie4Schenker.H03A = vyvoz.H03A;
                    kopie4Schenker.H03B = vyvoz.H03B;

                    kopie4Schenker.COEXIT01 = vyvoz.COEXIT01;
                    kopie4Schenker.DODP01 = vyvoz.DODP01;
                    kopie4Schenker.DODP02 = vyvoz.DODP02;
                    kopie4Schenker.TRAN01 = vyvoz.TRAN01;
                    kopie4Schenker.TRAN02 = vyvoz.TRAN02;
                    kopie4Schenker.TRAN04 = vyvoz.TRAN04;
                    if (vyvoz.G.Count > 0)
                    {
                        G gSchenker = new G();
                        gSchenker.GZB01 = ((G)vyvoz.G[0]).GZB01;
                        gSchenker.G04 = ((G)vyvoz.G[0]).G04;
                        // G06 and G08 are summed over every G, and GP04 over every GP of every G;
                        // unset values are skipped. For example, G06 values 10 and unset give 10.
                        // GZB01 and G04 come from the first G only.
                        decimal g06 = 0;
                        decimal g08 = 0;
                        int gp04 = 0;
                        foreach (G g in vyvoz.G)
                        {
                            if (g.G06.IsSet)
                            {
                                g06 = g06 + g.G06;
                            }
                            if (g.G08.IsSet)
                            {
                                g08 = g08 + g.G08;
                            }
                            foreach (GP gp in g.GP)
                            {
                                if (gp.GP04.IsSet)
                                {
                                    gp04 = gp04 + gp.GP04;
                                }
                            }
                        }
                        gSchenker.G06 = g06;
                        gSchenker.G08 = g08;

                        kopie4Schenker.G.Add(gSchenker);
                        // The GP04 total is stored in H44 of the summary object.
                        kopie4Schenker.H44 = gp04;
                    }
                    // Any failure while building or writing the summary is swallowed by the empty
                    // catch below.
                    ExportInfoFile(kopie4Schenker.ToString(), "C_R_PROV", vyvoz.H01, vyvoz.H04);
                }
                catch
                {
                    
                }
            }
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("Vývoz s MRN {0} byl propuštěn.", mrn.ToUpper()), 0); 

            ZallaDor.Ncts.Common.Zpráva ocz = new ZallaDor.Ncts.Common.Zpráva();
            ocz.Titulek = "Propuštění vývozu";
            ocz.Obsah = string.Format("Vývoz s MRN {0} byl propuštěn.", mrn.ToUpper());
            ocz.AdresátId = (int)vyvoz.VlastnikId;
            ocz.VyvozId = (int)vyvoz.Id;
            ocz.Mrn = vyvoz.H01;
            ocz.TypZpravy = "CZ529A";
            páťa.VložZprávu(ocz);
        }

        /// <summary>
        /// Metoda provede kopii vývozu do výstutpu. Všechna nastavení jsou převzata ze souboru VyvozToVystup_default.xml, pokud soubor existuje a vývoz má nastaveno pole AutoVystup.
        /// </summary>
        public void KopieDoVystupu()
        {

            // Errors from the template load through the insert are caught at the end of the method
            // and logged with the record Id, so the C_R_PROV processing continues.
            try
            {
                // The method returns without action unless AutoVystup is set and nonzero and
                // VyvozToVystup_default.xml exists in the application start directory.
                if (!vyvoz.AutoVystup.IsSet || (vyvoz.AutoVystup == (CeleCislo)0 || !File.Exists(Path.Combine(System.Windows.Forms.Application.StartupPath, "VyvozToVystup_default.xml"))))
                {
                    return;
                }
                XmlDocument xmlDefault = new XmlDocument();
                xmlDefault.Load(Path.Combine(System.Windows.Forms.Application.StartupPath, "VyvozToVystup_default.xml"));
                // The template file supplies all exit-record fields that are not overwritten
                // below. Id is unset so the template's Id is not carried over, and H02, CRES02,
                // CRES03 and H36 are cleared.
                ZallaDor.Ncts.Klient.Vyvoz.VystupData vystup = new VystupData(páťa.Číselníky, xmlDefault);
                vystup.Id.UnSet();
                vystup.IdSubjektu = vyvoz.IdSubjektu;
                vystup.H01 = vyvoz.H01;
                vystup.Nazev = vyvoz.Nazev;
                vystup.Poznamka = vyvoz.Poznamka;
                vystup.H02 = null;
                vystup.CRES02 = null;
                vystup.CRES03.UnSet();
                vystup.H36.UnSet();
                // The new record starts in Porizovano, with PredchoziStav set to Zapsán.
                vystup.Stav = VystupStav.Porizovano;
                vystup.PredchoziStav = VystupStav.Zapsán;
                vystup.VlastnikId = vyvoz.VlastnikId;
                vystup.VlastnikPracoviste = vyvoz.VlastnikPracoviste;
                // H30 takes the export's H36, QDOR07 takes H17H, and H63 takes H07.
                vystup.H30 = vyvoz.H36;
                vystup.QDOR07 = vyvoz.H17H;
                // COPEX01 from the template takes priority. COEXIT01 is used only when the
                // template leaves it empty.
                if (string.IsNullOrEmpty(vystup.COPEX01)) vystup.COPEX01 = vyvoz.COEXIT01;
                vystup.H63 = vyvoz.H07;
                // Each DOPRH row becomes one QDORS row. A DBNull HDOPRH01N or HDOPRH02N leaves the
                // matching QDORS column as NewRow created it.
                foreach (DataRow radek in vyvoz.DOPRH.Rows)
                {
                    DataRow novyradek = vystup.QDORS.NewRow();
                    if (radek["HDOPRH01N"] != System.DBNull.Value)
                        novyradek["QDORS01"] = radek["HDOPRH01N"];
                    if (radek["HDOPRH02N"] != System.DBNull.Value)
                        novyradek["QDORS02"] = radek["HDOPRH02N"];
                    vystup.QDORS.Rows.Add(novyradek);
                }
                // vystup is passed by ref, so VložVystup may replace the local instance.
                páťa.VložVystup(ref vystup);
            }
            catch (Exception ex)
            {
                Log.Write(string.Format("Nepodařilo se vytvořit kopii do výstupu z dokladu {0}: {1}", vyvoz.Id, ex.ToString()));
            }
        }
        
    }
}

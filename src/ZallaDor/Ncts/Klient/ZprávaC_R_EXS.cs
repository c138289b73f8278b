/*
 * Handles a C_R_EXS message confirming receipt of a výstup EXS found by its LRN. UpravVyvoz copies
 * the MRN and the H35 fields from the message, marks the document JePotvrzenoPřijetíCú and saves
 * it. Next it may print and move a PDF and may create a matching výstup, then it exports a summary
 * file. ZalogujAVytvořZprávu logs the receipt and stores a message with the signed message
 * attached. Failures in the PDF move, the výstup copy and the export are caught, so they leave the
 * saved state change in place.
 */
using System;
using System.IO;
using System.Xml;

using ZallaDor.Common;
using ZallaDor.ReferenceTables;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient.EXS_Export;

using ZallaDor.Ncts.Klient.Vystup_EXS;
using G = ZallaDor.Ncts.Klient.Vystup_EXS.G;
using GP = ZallaDor.Ncts.Klient.Vystup_EXS.GP;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_R_EXS : ZpravaZGrcVyvoz
    {
        VystupEXS vystupEXS;

        /// <summary>
        /// Path of the PDF printout; when null or empty, nothing is printed or moved.
        /// </summary>
        public string EXSPdfFileName { get; set; }

        public ZprávaC_R_EXS() { NázevTypuZprávy = "C_R_EXS"; }

        /// <summary>
        /// Reads the vystupEXS field, so NačtiVyvoz must have set it. Only PřijatoNaCú and
        /// ČekáNaPotvrzeníCú are accepted.
        /// </summary>
        protected override void OtestujStav()
        {
            if (vystupEXS.Stav != VystupEXSStav.PřijatoNaCú && vystupEXS.Stav != VystupEXSStav.ČekáNaPotvrzeníCú) throw new System.ApplicationException(string.Format("Zpráva C_R_EXS ({0}) přišla ve chvíli, kdy je vývoz EXS ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, vystupEXS.Stav));
        }

        protected override void NačtiVyvoz()
        {
            vystupEXS = NačtiVystupEXSSLrn(lrn.ToUpper());

            if (vystupEXS == null)
                throw new System.ApplicationException(string.Format("Nepodařilo se v databázi nalézt výstup EXS s LRN = {0}.", lrn));

            vlastníkId = vystupEXS.VlastnikId;

            VystupEXS = vystupEXS;
        }

        protected override void UpravVyvoz()
        {
            VystupEXS v = ZallaDor.Ncts.Klient.Vystup_EXS.VystupEXS.Parse(páťa.Číselníky, rozšifrovanáZpráva);

            // H01 is taken from the message, since the document was located by LRN rather than
            // MRN.
            vystupEXS.H01 = v.H01;
            vystupEXS.H35 = v.H35;
            vystupEXS.H35T = v.H35T;
            vystupEXS.PredchoziStav = vystupEXS.Stav;
            vystupEXS.Stav = VystupEXSStav.JePotvrzenoPřijetíCú;
            vystupEXS.GuidScenare = grcGuidScénáře;

            páťa.UpravVystupEXS(ref vystupEXS);

            Log.Write($"ZprávaC_R_EXS: Název výstupního EXS PFD souboru: ({EXSPdfFileName}).");

            if (!String.IsNullOrEmpty(EXSPdfFileName))
            {
                // The print date is CRES15 when it is set and the current time otherwise, written
                // as eight digits in yyyyMMdd form.
                Datum d = v.CRES15.IsSet ? v.CRES15 : (Datum)DateTime.Now;
                TiskVDD(vystupEXS, EXSPdfFileName, d.ToString("yyyyMMdd"), !GenerateGeniusMessages);
                Log.Write($"ZprávaC_R_EXS: Soubor ({EXSPdfFileName}) existuje: {File.Exists(EXSPdfFileName)}, Generovat Genius Zprávy: {GenerateGeniusMessages}");

                // The PDF is moved, not copied, to a name derived from H06. This happens only when
                // the printout exists and Genius messages are on; a failed move is only logged.
                if (File.Exists(EXSPdfFileName) && GenerateGeniusMessages)
                {
                    string geniusFileName = GetGeniusPDFFileName(vystupEXS.H06);

                    try
                    {
                        Log.Write($"ZprávaC_R_EXS: Kopíruji soubor ({EXSPdfFileName}) do ({geniusFileName}).");
                        File.Move(EXSPdfFileName, geniusFileName);
                    }
                    catch (Exception ex)
                    {
                        Log.Write($"ZprávaC_R_EXS: Nepodařilo se Přesunout soubor pro Genius z ({EXSPdfFileName}) do ({geniusFileName}). Chyba: {ex}");
                    }
                }
            }

            KopieDoVystupu();

            // Informace o podání EXS a KK pro oddělovač pro odešleme jako soubor
            try
            {
                VystupEXS ve = new VystupEXS(páťa.Číselníky);
                ve.H01 = vystupEXS.H01;
                ve.Poznamka = vystupEXS.Poznamka;
                // Celek musí mít aspoň jednu položku
                if (vystupEXS.G.Count > 0)
                {
                    G g = new G();
                    g.G04 = ((G)vystupEXS.G[0]).G04;
                    decimal hmot = 0;
                    int kuse = 0;
                    foreach (G gg in vystupEXS.G)
                    {
                        if (gg.G06.IsSet)
                            hmot += gg.G06;
                        // Do H44 potřebujeme KK
                        foreach (GP gp in gg.GP)
                        {
                            if (gp.GP04.IsSet)
                                kuse += gp.GP04;
                        }
                    }
                    g.G06 = hmot;
                    ve.G.Add(g);
                    ve.H44 = kuse;
                }
                // Any exception from building or exporting the summary is discarded by the empty
                // catch.
                ExportInfoFile(ve.ToString(), "C_R_EXS", vystupEXS.H01, "");
            }
            catch
            {
            }
        }

        protected override void ZalogujAVytvořZprávu()
        {
            string popis = $"CÚ podání potvrzuje přijetí EXS s MRN {vystupEXS.H01}.";
            páťa.db.ZapišDoLogu(-1, popis, TypLogu.Info);

            Zpráva zprava = new Zpráva();
            zprava.Titulek = "Přijetí EXS";
            zprava.Obsah = popis;
            zprava.AdresátId = (int)vystupEXS.VlastnikId;
            zprava.VystupEXSId = (int)vystupEXS.Id;
            zprava.Mrn = vystupEXS.H01;
            zprava.PodepsanaZprava = podepsanáZpráva;

            zprava.TypZpravy = "CZ628A";
            páťa.VložZprávu(zprava);
        }

        /// <summary>
        /// Creates a new výstup from this EXS only under three conditions. AutoVystup must be set
        /// and nonzero, the template file must exist in the startup folder, and no výstup with this
        /// MRN may exist yet. The template supplies defaults, and Id is unset so that VložVystup
        /// inserts a new record. Owner, subject, MRN, name, note, H78, the TLODG fields and
        /// COEXIT01 are copied, H02, CRES02, CRES03 and H36 are cleared, and the state starts at
        /// Zadáno. Any exception is logged with the EXS id.
        /// </summary>
        public void KopieDoVystupu()
        {
            try
            {
                // Test, jestli je výstup pro tenhle EXS vůbec povolený
                if (!vystupEXS.AutoVystup.IsSet || vystupEXS.AutoVystup == 0 || !File.Exists(Path.Combine(System.Windows.Forms.Application.StartupPath, "VystupEXSToVystup_default.xml")))
                    return;

                // Výstup s tím MRN již existuje -> nebudeme vytvářet výstup z něj vytvářet
                if (páťa.db.NajdiVystupSMrn(vystupEXS.H01) >= 0)
                    return;

                XmlDocument xmlKonv = new XmlDocument();
                xmlKonv.Load(Path.Combine(System.Windows.Forms.Application.StartupPath, "VystupEXSToVystup_default.xml"));

                VystupData vystupData = new VystupData(páťa.Číselníky, xmlKonv);
                vystupData.Id.UnSet();
                vystupData.VlastnikId = vystupEXS.VlastnikId;
                vystupData.IdSubjektu = vystupEXS.IdSubjektu;
                vystupData.H01 = vystupEXS.H01;
                vystupData.Nazev = vystupEXS.Nazev;
                vystupData.Poznamka = vystupEXS.Poznamka;
                vystupData.H02 = null;
                vystupData.CRES02 = null;
                vystupData.CRES03.UnSet();
                vystupData.H36.UnSet();
                vystupData.Stav = VystupStav.Zadáno;
                vystupData.PredchoziStav = VystupStav.NeznámýStav;
                vystupData.H78 = vystupEXS.H78;
                vystupData.TLA01 = vystupEXS.TLODG01;
                vystupData.TLA02 = vystupEXS.TLODG02;
                vystupData.TLA03 = vystupEXS.TLODG03;
                vystupData.TLA04 = vystupEXS.TLODG04;
                vystupData.TLA05 = vystupEXS.TLODG05;
                vystupData.TLA07 = vystupEXS.TLODG07;
                vystupData.COPEX01 = vystupEXS.COEXIT01;
                vystupData.H30 = DateTime.Now;

                páťa.VložVystup(ref vystupData);
            }
            catch (Exception e)
            {
                Log.Write(string.Format("Nepodařilo se vytvořit kopii do výstupu z dokladu {0}: {1}", vystupEXS.Id, e.ToString()));
            }
        }
    }
}

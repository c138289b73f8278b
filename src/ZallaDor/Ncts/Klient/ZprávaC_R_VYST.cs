/*
 * Handles a C_R_VYST message that allows an exit record to start. The record is loaded by
 * upper-cased MRN. A fixed list of fields is then copied from the parsed message, and the record
 * is set to Povolen with the scenario GUID and saved. After saving, KopieDoManifestu may create a
 * Manifest from a template file. Then, unless a matching export already exists, a summary
 * VyvozData is built from the exit and handed to ExportInfoFile. Both follow-up steps catch their
 * own exceptions, so the save and the final CZ525A log and notice do not depend on them.
 */
using System;
using System.Xml;
using System.IO;

using ZallaDor.Common;
using ZallaDor.Ncts.Collections;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Exceptions;
using ZallaDor.Ncts.Klient.DB;
using ZallaDor.Ncts.Klient.Manifest;
using ZallaDor.Ncts.Klient.Nastaveni;
using ZallaDor.Ncts.Klient.Reference;
using ZallaDor.Ncts.Klient.Tisk;
using ZallaDor.Ncts.Klient.UI;
using ZallaDor.Ncts.Klient.Uzivatele;
using ZallaDor.Ncts.Klient.Vahiky;
using ZallaDor.Ncts.Klient.ZboziEnums;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient.Vyvoz.Pomocne;
using ZallaDor.Ncts.Props;
using ZallaDor.Ncts.Zpravy; 
using ZallaDor.Ncts.Klient.Reports;
using DevExpress.LookAndFeel;
using DevExpress.XtraReports.Design;
using System.Data.Common;
using System.Windows.Forms;
using MI = ZallaDor.Ncts.Klient.Manifest.MI;
using MICD = ZallaDor.Ncts.Klient.Manifest.MICD;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_R_VYST : ZpravaZGrcVyvoz
    {
        private VystupData vystup;
        public ZprávaC_R_VYST()
        {
            NázevTypuZprávy = "C_R_VYST";
        }
        protected override void NačtiVyvoz()
        {
            vystup = NačtiVystupSMrn(mrn.ToUpper());
            if (vystup == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt výstup s MRN = {0}.", mrn.ToUpper()));
            
            vlastníkId = vystup.VlastnikId;
            this.Vystup = vystup;
        }
        protected override void UpravVyvoz()
        {
            // Fields not in this list, such as Poznamka, AutoManif, IdSubjektu and Nazev, keep
            // their stored values, which the steps below read.
            var zpráva = VystupData.Parse(páťa.Číselníky, rozšifrovanáZpráva);
            vystup.H03A          = zpráva.H03A;
            vystup.H03B          = zpráva.H03B;
            vystup.H06           = zpráva.H06;
            vystup.H43           = zpráva.H43;
            vystup.H44           = zpráva.H44;
            vystup.H09           = zpráva.H09;
            vystup.H04           = zpráva.H04;
            vystup.H25           = zpráva.H25;
            vystup.H40           = zpráva.H40;
            vystup.H34           = zpráva.H34;
            vystup.H36           = zpráva.H36;
            vystup.PVYST01       = zpráva.PVYST01;
            vystup.QSPV          = zpráva.QSPV;
            vystup.TDKL01        = zpráva.TDKL01;
            vystup.TDKL02        = zpráva.TDKL02;
            vystup.TDKL03        = zpráva.TDKL03;
            vystup.TDKL04        = zpráva.TDKL04;
            vystup.TDKL05        = zpráva.TDKL05;
            vystup.TDKL07        = zpráva.TDKL07;
            vystup.TP01          = zpráva.TP01;
            vystup.TP02          = zpráva.TP02;
            vystup.TP03          = zpráva.TP03;
            vystup.TP04          = zpráva.TP04;
            vystup.TP05          = zpráva.TP05;
            vystup.TP07          = zpráva.TP07;
            vystup.TE01          = zpráva.TE01;
            vystup.TE02          = zpráva.TE02;
            vystup.TE03          = zpráva.TE03;
            vystup.TE04          = zpráva.TE04;
            vystup.TE05          = zpráva.TE05;
            vystup.TE07          = zpráva.TE07;
            vystup.TCE01         = zpráva.TCE01;
            vystup.TCE02         = zpráva.TCE02;
            vystup.TCE03         = zpráva.TCE03;
            vystup.TCE04         = zpráva.TCE04;
            vystup.TCE05         = zpráva.TCE05;
            vystup.TCE07         = zpráva.TCE07;
            vystup.TLA01         = zpráva.TLA01;
            vystup.TLA02         = zpráva.TLA02;
            vystup.TLA03         = zpráva.TLA03;
            vystup.TLA04         = zpráva.TLA04;
            vystup.TLA05         = zpráva.TLA05;
            vystup.TLA07         = zpráva.TLA07;
            vystup.COPEX01       = zpráva.COPEX01;
            vystup.COEXIT01      = zpráva.COEXIT01;
            vystup.COEXP01       = zpráva.COEXP01;
            vystup.DODP01        = zpráva.DODP01;
            vystup.DODP02        = zpráva.DODP02;
            vystup.DODP03        = zpráva.DODP03;
            vystup.CRES02        = zpráva.CRES02;
            vystup.CRES03        = zpráva.CRES03;
            vystup.SI01          = zpráva.SI01;
            vystup.SIID          = zpráva.SIID;
            vystup.G             = zpráva.G;

            // The previous state is recorded before Povolen is set.
            vystup.PredchoziStav = vystup.Stav;
            vystup.Stav = VystupStav.Povolen;
            vystup.GuidScenare = grcGuidScénáře;
            
            // KopieDoManifestu reads TLA*, COEXIT01, G and H04 from vystup, so it must run after
            // the copy above.
            páťa.UpravVystup(ref vystup);

            KopieDoManifestu();

            try {
                var gb = ((G)vystup.G[0]).GZB01;
            }
            catch (Exception) {
            } 

            // Any exception in this block is caught and discarded, so it never leaves UpravVyvoz.
            try {
                //pokus o nalezení vývozu s uvedeným MRN a udělání pozitivního forecastu z něj.
                int indexVývozu = páťa.NajdiVyvozSMrn(vystup.H01);
                // NajdiVyvozSMrn gives a negative index when no export has that MRN.
                if (indexVývozu >= 0) {
                    var vývoz = páťa.NačtiVyvoz(indexVývozu);
                    // A found export with either of these COEXIT01 values is treated as not found,
                    // so the info file is still written for it.
                    if(vývoz.COEXIT01=="CZ610208" || vývoz.COEXIT01 == "CZ530201") {
                        indexVývozu = -1; //NCTS V1 vývozy se neukládají
                    }
                }

                if(indexVývozu < 0) {
                    // Only the header fields listed here come from the exit record; the rest of
                    // the new VyvozData stays at its defaults.
                    var vývoz = new VyvozData(páťa.Číselníky);
                    vývoz.H01 = vystup.H01;
                    vývoz.Poznamka = vystup.Poznamka;
                    vývoz.H03A = vystup.H03A;
                    vývoz.H03B = vystup.H03B;
                    vývoz.COEXIT01 = vystup.COEXIT01;                    
                    vývoz.DODP01 = vystup.DODP01;
                    vývoz.DODP02 = vystup.DODP02;

                    // All items are folded into one G. GZB01 and G04 come from the first item, G06
                    // and G08 are summed where set, and GP04 is summed over every GP of every item
                    // into H44. For example, two items with G06 10.5 and 4 and GP04 3 and 2 give
                    // G06 14.5 and H44 5. With no items, no G is added and H44 is not set.
                    if(vystup.G.Count > 0) {
                        G g = new G();
                        g.GZB01 = ((G)vystup.G[0]).GZB01;
                        g.G04   = ((G)vystup.G[0]).G04;
                        decimal d1=0, d2=0;
                        int pocet = 0;
                        foreach(G položka in vystup.G) {
                            if(položka.G06.IsSet)
                                d1 += položka.G06;
                            if(položka.G08.IsSet)
                                d2 += položka.G08;
                            foreach(GP obal in položka.GP) {
                                if(obal.GP04.IsSet)
                                    pocet += obal.GP04;
                            }
                        }
                        g.G06 = d1;
                        g.G08 = d2;
                        vývoz.G.Add(g);
                        vývoz.H44 = pocet;
                    }
                    // The summary is passed as text from vývoz.ToString() together with the
                    // message name, MRN and H04.
                    ExportInfoFile(vývoz.ToString(), "C_R_VYST", vystup.H01, vystup.H04);
                }
            }
            catch(Exception) {
            }
        }
        protected override void ZalogujAVytvořZprávu()
        {
            string obsah = string.Format("Celní správa povolila zahájit výstup s MRN {0}.", vystup.H01);
            
            páťa.db.ZapišDoLogu(-1, obsah, 0);

            Zpráva zpráva = new Zpráva();
            zpráva.Titulek = "Výstup povolen";
            zpráva.Obsah = obsah;
            zpráva.AdresátId = (int)vystup.VlastnikId;
            zpráva.VystupId = (int)vystup.Id;
            zpráva.Mrn = vystup.H01;
            zpráva.TypZpravy = "CZ525A";
            
            páťa.VložZprávu(zpráva);
        }
        /// <summary>
        /// Does nothing when AutoManif is unset or 0, or when VystupToManifest_default.xml is
        /// missing from Application.StartupPath. Otherwise it fills the loaded template with the
        /// exit's header and one MI row per item, then stores it as a Manifest document. Any
        /// exception is written to Log with the exit's Id and is not rethrown.
        /// </summary>
        public void KopieDoManifestu() {
            try {
                if(!vystup.AutoManif.IsSet || vystup.AutoManif == 0 || !File.Exists(Path.Combine(Application.StartupPath, "VystupToManifest_default.xml"))) 
                    return; //nebylo zadáno nebo stanice nemá definováno

                XmlDocument xd = new XmlDocument();
                xd.Load(Path.Combine(Application.StartupPath, "VystupToManifest_default.xml"));
                Manifest.Manifest man = new Manifest.Manifest(páťa.Číselníky, xd);
                // The Id loaded from the template is cleared before the Manifest is stored.
                man.Id.UnSet();
                man.VlastnikId = vystup.VlastnikId;
                man.IdSubjektu = vystup.IdSubjektu;
                man.Nazev = vystup.Nazev;
                man.Poznamka = vystup.Poznamka;
                man.Stav = ManifestStav.Otevřen;
                man.PredchoziStav = ManifestStav.Neplatný;
                man.TLA01 = vystup.TLA01;
                man.TLA02 = vystup.TLA02;
                man.TLA03 = vystup.TLA03;
                man.TLA04 = vystup.TLA04;
                man.TLA05 = vystup.TLA05;
                man.TLA07 = vystup.TLA07;
                man.COPEX01 = vystup.COEXIT01;
                decimal mh45=0;
                int mh44=0;
                int radek=0;
                foreach(ZallaDor.Ncts.Klient.Vyvoz.G g_vystup in vystup.G) {
                    radek++;
                    // Each row is a deep copy of the template's first MI, so the template needs at
                    // least one MI row. Without one, the index throws and the catch below logs the
                    // failure. MI01 counts rows from 1.
                    MI mi = (MI)man.MI[0].DeepCopy();
                    mi.MI01 = radek;
                    // Only the first GP of an item fills MITD04 to MITD08, and GP04 adds to mh44
                    // only when set.
                    if(g_vystup.GP.Count > 0) {
                        GP gp = (GP)g_vystup.GP[0];
                        mi.MITD04 = gp.GP01;
                        mi.MITD06 = gp.GP03;
                        if(gp.GP04.IsSet) {
                            mi.MITD07 = gp.GP04;
                            mh44 += gp.GP04;
                        }
                        if(gp.GP05.IsSet)
                            mi.MITD08 = gp.GP05;
                    }
                    if(g_vystup.G06.IsSet) {
                        mi.MITD09 = g_vystup.G06;
                        mh45 += g_vystup.G06;
                    }
                    mi.MITD10 = g_vystup.GZB01;
                    mi.MITD11 = g_vystup.G04;
                    // MICD02 is "C" when H04 is "NO" or "CH", and "X" otherwise, including when
                    // H04 is null.
                    var mic = "X";
                    if(vystup.H04 != null) {
                        if(vystup.H04 == "NO" || vystup.H04 == "CH") {
                            mic = "C";
                        }
                    }
                    mi.MICD.Add(new MICD { MICD02 = mic});

                    man.MI.Add(mi);
                }
                // The template row at index 0, from which every row was copied, is removed after
                // the loop. With one template row and three items, MI goes from 4 to 3 entries, so
                // MH43 becomes 3.
                man.MI.RemoveAt(0); //v prvním vytvořeném objektu stejně zůstal jeden řádek z výchozího manifestu, tak se tam vytvoří toks druhý... :-(
                man.MH45 = mh45;
                man.MH44 = mh44;
                man.MH43 = man.MI.Count;
                // VlozDoklad takes an object by ref, so the manifest is passed through an object
                // variable.
                object dokl = man;
                páťa.VlozDoklad(ref dokl, TypDokladu.Manifest);
            }
            catch(Exception e) {
                Log.Write(string.Format("Nepodařilo se vytvořit kopii do výstupu z dokladu {0}: {1}", vystup.Id, e.ToString()));
            }
        }
    }
}

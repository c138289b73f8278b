/*
 * Processes C_R_VYK for a received transit (TcpPrijate) found by MRN. UpravTranzit parses the
 * message, copies a long list of header fields and the whole G collection, then sets
 * VykladkaPovolena and the scenario GUID. If parsing or copying throws, the exception is dropped
 * and the record keeps whatever had already been assigned. When the PELVAVIO setting is "true",
 * SetDovozGPA tries to match each item against an import record. The record is saved through
 * UpravTcpPřijaté in every case, and ZalogujAVytvořZprávu then logs and queues a user message
 * using its H01.
 */
using System;
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using System.Xml.Linq;
using ZallaDor.Ncts.Klient.Tcp;

namespace ZallaDor
{
    namespace Ncts.Klient
    {
        class ZprávaC_R_VYK : ZpravaZGrcTranzit
        {
            /// <summary>
            /// Received transit assigned by NačtiTcp. UpravTranzit, SetDovozGPA and
            /// ZalogujAVytvořZprávu all depend on it.
            /// </summary>
            private TcpPrijate tcpp;
        
            public ZprávaC_R_VYK() : base()
            {
                this.NázevTypuZprávy = "C_R_VYK";
            }

            override protected void NačtiTcp()
            {
                // Only the MRN is used for lookup. A missing record stops processing with
                // ApplicationException.
                this.tcpp = NačtiTcpPřijatéSMrn(this.mrn);
                if (tcpp == null)
                    throw new ApplicationException(
                        string.Format(
                        "Nepodařilo se v databázi nalézt přijatý tranzit s MRN = {0}.", this.mrn));

                this.vlastníkId = tcpp.VlastnikId;

                this.Tcp = tcpp;
            }

            override protected void UpravTranzit()
            {
                try // docasny reseni - zda se jedna o record, nebo jen historickou zpravu
                {
                    // Zpráva obsahuje i H03
                    TcpPrijate novýTcpp = TcpPrijate.Parse(páťa.Číselníky, rozšifrovanáZpráva);
                    // Zapíšeme celý tranzit
                    tcpp.H03 = novýTcpp.H03;
                    tcpp.H42 = novýTcpp.H42;
                    tcpp.H43 = novýTcpp.H43;
                    tcpp.H44 = novýTcpp.H44;
                    tcpp.H09 = novýTcpp.H09;
                    tcpp.H04 = novýTcpp.H04;
                    tcpp.H25 = novýTcpp.H25;
                    tcpp.H34 = novýTcpp.H34;
                    tcpp.QSPV = novýTcpp.QSPV;
                    tcpp.TP01 = novýTcpp.TP01;
                    tcpp.TP02 = novýTcpp.TP02;
                    tcpp.TP03 = novýTcpp.TP03;
                    tcpp.TP04 = novýTcpp.TP04;
                    tcpp.TP05 = novýTcpp.TP05;
                    tcpp.TP07 = novýTcpp.TP07;
                    tcpp.TCR01 = novýTcpp.TCR01;
                    tcpp.TCR02 = novýTcpp.TCR02;
                    tcpp.TCR03 = novýTcpp.TCR03;
                    tcpp.TCR04 = novýTcpp.TCR04;
                    tcpp.TCR05 = novýTcpp.TCR05;
                    tcpp.TCR07 = novýTcpp.TCR07;
                    tcpp.TCE01 = novýTcpp.TCE01;
                    tcpp.TCE02 = novýTcpp.TCE02;
                    tcpp.TCE03 = novýTcpp.TCE03;
                    tcpp.TCE04 = novýTcpp.TCE04;
                    tcpp.TCE05 = novýTcpp.TCE05;
                    tcpp.TCE07 = novýTcpp.TCE07;
                    tcpp.CODP01 = novýTcpp.CODP01;
                    tcpp.SI01 = novýTcpp.SI01;
                    tcpp.SIID = novýTcpp.SIID;
                    tcpp.PVYK04 = novýTcpp.PVYK04;
                    // G is replaced as a whole by the parsed collection. SetDovozGPA below
                    // therefore works on the message's entries, unless parsing failed first.
                    tcpp.G = novýTcpp.G;

                    // These state changes run only if every copy above succeeded. If anything
                    // throws earlier, PredchoziStav, Stav and GuidScenare stay untouched.
                    tcpp.PredchoziStav = tcpp.Stav;
                    tcpp.Stav = TcpPrijateStav.VykladkaPovolena;
                    tcpp.GuidScenare = grcGuidScénáře;
                }
                catch (Exception)
                {
                    // jen je to jedne, nechame projit dál a nechame TCPP ve stavu jaky byl
                }
                

                try
                {
                    // Matching runs only when the PELVAVIO entry is exactly "true". Any failure in
                    // it, including reading Config, is logged and does not stop the save below.
                    if (Config["PELVAVIO"] != null && Config["PELVAVIO"] == "true")
                        SetDovozGPA(tcpp);
                }
                catch (Exception ex)
                {
                    Log.Write("TcpP dovoz matching: " + ex.ToString());
                }

                // tcpp is passed by ref, so UpravTcpPřijaté can replace the object the field
                // refers to. ZalogujAVytvořZprávu reads the field afterwards.
                this.páťa.UpravTcpPřijaté(ref tcpp);
            }


            /// <summary>
            /// For each G entry, only the first GP and its trimmed GP01 are used to look up an
            /// import record through NajdiDovozCPSPoznamka, and a negative id means not found. A
            /// match needs G06 set on both sides and equal. A match appends a GPA entry to the
            /// import record and saves that record. Every G entry ends with a DovozMatchRes text
            /// naming the outcome.
            /// </summary>
            private void SetDovozGPA(TcpPrijate tcpp)
            {
                foreach (G g in tcpp.G)
                {
                    if (g.GP.Count > 0)
                    {
                        GP gp = (GP)g.GP[0];
                        if (gp.GP01 != null && gp.GP01.Trim().Length > 0)
                        {
                            int cpsid = this.páťa.db.NajdiDovozCPSPoznamka(gp.GP01.Trim());
                            if (cpsid >= 0)
                            {
                                Dovoz_CP.DovozCP dovozcp = páťa.NactiDovozCP(cpsid);
                                // Only the first G of the import record is compared and extended.
                                Dovoz_CP.G dcpG = (Dovoz_CP.G)dovozcp.G[0];

                                // tests
                                if (g.G06.IsSet && dcpG.G06.IsSet && g.G06 == dcpG.G06)
                                {
                                    //matchnuto
                                    Dovoz_CP.GPA gpa = new Dovoz_CP.GPA();
                                    // The new entry is numbered one past the current count. For
                                    // example, with 2 existing GPA entries it becomes 3.
                                    gpa.GPA00 = (CeleCislo)(dcpG.GPA.Count + 1);
                                    gpa.GPA01 = "337";
                                    gpa.GPA02 = tcpp.H01;
                                    gpa.GPA03 = "X";
                                    gpa.QGPA04 = g.G01;
                                    gpa.QGPA05 = g.G06;
                                    dcpG.GPA.Add(gpa);
                                    this.páťa.UpravDovozCP(dovozcp);

                                    g.DovozMatchRes = "OK";
                                }
                                else
                                {
                                    g.DovozMatchRes = "Nesouhlasí hrubá";
                                }
                            }
                            else
                            {
                                g.DovozMatchRes = "DovozCP nenalezen";
                            }
                        }
                        else
                        {
                            g.DovozMatchRes = "Není GP01";
                        }
                    }
                    else
                    {
                        g.DovozMatchRes = "Není GP";
                    }
                }
            }

            override protected void ZalogujAVytvořZprávu()
            {
                // The text uses tcpp.H01 from the record rather than the mrn field used by the
                // other handlers.
                string překlad = string.Format("Celní správa povolila vykládku pro tranzit s MRN {0}.",
                        tcpp.H01);

                // Znovu zalogujeme, ale jinak
                páťa.db.ZapišDoLogu(-1, překlad);

                Zpráva zpr = new Zpráva();
                zpr.Titulek = "Vykládka povolena";
                zpr.Obsah = překlad;
                zpr.AdresátId = (int)tcpp.VlastnikId;
                zpr.TcpPřijatéId = (int)tcpp.Id;
                zpr.Mrn = tcpp.H01;
                zpr.TypZpravy = "CZ043A";

                páťa.VložZprávu(zpr);
            }
        }
    }
}

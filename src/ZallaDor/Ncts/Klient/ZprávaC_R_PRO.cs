/*
 * Processes C_R_PRO for an issued transit found by MRN. The state becomes Kontrolováno unless it
 * is Doplněno or Uzavřeno. The record's own XML is then merged with the message XML by
 * UpdateOriginalXml, and the result is rebuilt into a new TcpVydane that replaces tcpv and is
 * saved. A chain of further steps follows: guarantee usage record, book entry, reference table,
 * optional TDD print and copy, status message, BISI archive, optional import adjustments and an
 * info file export. Several of these steps only log or ignore their failures.
 */
using System;
using ZallaDor.Ncts.Common;
using System.Xml;
using System.Xml.Linq;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.Utils;
using System.IO;
using ZallaDor.Common;

namespace ZallaDor
{
    namespace Ncts.Klient
    {
        class ZprávaC_R_PRO : ZpravaZGrcTranzit
        {
            private TcpVydane tcpv;
            /// <summary>
            /// Path for the TDD PDF. When it is null or empty, both the print into it and the copy
            /// step are skipped.
            /// </summary>
            public string TDDPdfFileName { get; set; }

            public ZprávaC_R_PRO() : base()
            {
                this.NázevTypuZprávy = "C_R_PRO";
            }

            override protected void NačtiTcp()
            {
                this.tcpv = NačtiTcpVydanéSMrn(this.mrn);
                if (tcpv == null)
                    throw new ApplicationException(
                        string.Format(
                        "Nepodařilo se v databázi nalézt vydaný tranzit s MRN = {0}.", this.mrn));

                this.vlastníkId = tcpv.VlastnikId;

                this.Tcp = tcpv;
            }

            override protected void UpravTranzit()
            {
                // Obsahuje MRN a zkrácenou verzi
                TcpVydane novýTcpv = TcpVydane.Parse(páťa.Číselníky, rozšifrovanáZpráva);

                // Zapíšeme pouze stav

                if (tcpv.Stav != TcpVydaneStav.Doplněno && tcpv.Stav != TcpVydaneStav.Uzavřeno)
                {
                    tcpv.PredchoziStav = tcpv.Stav;
                    tcpv.Stav = TcpVydaneStav.Kontrolováno;
                }

                // tcpv is serialized through an XmlTextWriter into a string and reparsed as an
                // XDocument, so the LINQ to XML merge can walk it next to the message document.
                StringWriter stringWriter = new StringWriter();
                XmlTextWriter writer = new XmlTextWriter(stringWriter);
                // sestavime xml vlastniho tranzitu
                tcpv.ToXml("root").WriteTo(writer);
                XDocument xElementOriginal = XDocument.Parse(stringWriter.ToString(), LoadOptions.None);

                // sestavime xml tranzitu z TTIP
                XDocument xElementNew = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);

                // porovnani xml dokumentu a oprava xml originalu o elementy z TTIP, ktere se v originalu nenachazi

                UpdateOriginalXml(xElementOriginal.Document.Root, xElementNew.Document.Root);

                // zapíšeme zpracovanou verzi v databázi. Prepise se ale i cely objekt, proto je v opacnem poradi, nez je zvykem
                XmlDocument updatedXml = new XmlDocument();
                // The merged XDocument is turned back into an XmlDocument because the TcpVydane
                // constructor below takes one.
                updatedXml.LoadXml(xElementOriginal.ToString());

                // From here on tcpv refers to this rebuilt object, not the one loaded by NačtiTcp.
                // Every later step, including ZalogujAVytvořZprávu, uses it.
                tcpv = new TcpVydane(páťa.Číselníky, updatedXml);


                this.páťa.UpravTcpVydané(tcpv);

                VytvořZáznamOVyužitíZáruky(tcpv);

                // The book entry is written only when H65 equals 1. A failure there is logged as
                // an error with the transit id and exception text, and the remaining steps still
                // run.
                if (tcpv.H65 == (CeleCislo)1)
                {
                    try
                    {
                        páťa.db.ZapišDoKnihyTcpV((int)(this.tcpv.Id));
                    }
                    catch (Exception e)
                    {
                        páťa.db.ZapišDoLogu(-1, string.Format("Nepodařilo se zapsat tranzit {1} do knihy vydaných tranzitů.{0}{2}",
                            Environment.NewLine, tcpv.Id, e.ToString()), TypLogu.Chyba);
                    }
                }

                // A failure in UpdateRefTable is written to Log, and processing continues.
                try
                {
                    this.páťa.UpdateRefTable(this.tcpv);
                }
                catch (System.Exception ex)
                {
                    Log.Write(string.Format("C_R_PRO - {0}", ex));
                }

                if (!String.IsNullOrEmpty(TDDPdfFileName))
                {
                    // TiskTDD is called with the file name first. The copy then needs the first G
                    // entry to have at least one GPD with a filled GPD04, a non-empty name from
                    // GetTRKFileName, and an existing file at TDDPdfFileName.
                    TiskTDD(tcpv, TDDPdfFileName, false);
                    string kopieTDD = "";
                    try
                    {
                        G g = (tcpv.G.Count > 0) ? (G)tcpv.G[0] : null;
                        if ((g != null) && (g.GPD.Count > 0))
                        {
                            GPD gpd = (GPD)g.GPD[0];
                            if (!String.IsNullOrEmpty(gpd.GPD04))
                            {
                                kopieTDD = GetTRKFileName(gpd.GPD04, " Tranzit");
                                if ((File.Exists(TDDPdfFileName)) && !String.IsNullOrEmpty(kopieTDD))
                                        {
                                    // File.Copy without the overwrite flag throws when the target
                                    // already exists. That exception, like any other here, is only
                                    // logged.
                                    File.Copy(TDDPdfFileName, kopieTDD);
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        Log.Write(String.Format("SaveToTRK - Nepodařilo se zkopírovat soubor {0} do {1}. Chyba: {2}", TDDPdfFileName, kopieTDD, e.ToString()));
                    }
                }

                if (GenerateGeniusMessages == true)
                {
                    // Stav is set to Kontrolováno only for the status message and the print. The
                    // finally block restores the previous value even if either call throws. Such
                    // an exception is not caught here, so it still propagates.
                    TcpVydaneStav prevStatus = tcpv.Stav;
                    tcpv.Stav = TcpVydaneStav.Kontrolováno;

                    try
                    {
                        SaveGeniusClearanceStatusMessage(tcpv);

                        //tisk TDD (ODFI) do spolecneho adresare, pokud tam je, znovu-tisk v OPD asi nebude potřeba ...
                        TiskTDD(tcpv, null, false);
                    }
                    finally
                    {
                        tcpv.Stav = prevStatus;
                    }
                }

                // zazalovani zpravy C_R_PRO do BISI
                SaveToBISI(this.tcpv.H01, "C_R_PRO", tcpv.ToXml("C_R_PRO"), -1);

                // Runs only when Config exists and its AutoSetDovozSD_NEv entry equals exactly
                // "true". Exceptions from these two calls are not caught here.
                if (this.Config != null && this.Config["AutoSetDovozSD_NEv"]=="true")
                {
                    // pokusime se querovat a prepsat udaje v dovozu nacitajici SD/NE
                    this.páťa.db.SetDovozSD_NEv(this.tcpv, this.páťa.Číselníky);
                    // Pro případ, že se uvolňuje z custom skladu vyplněného "N"
                    PostLine.DataEF.Functions.SetDovozDU_NEv(this.tcpv);
                }

                // Any exception while building or exporting the summary below is caught and
                // ignored, so the rest of message processing goes on.
                try
                {
                    // The summary export covers only a CODS01 of two or more characters that does
                    // not start with CZ. For example, "DE123" qualifies, while "CZ123", "D" or
                    // null do not.
                    if (tcpv.CODS01 != null && tcpv.CODS01.Length > 1 && tcpv.CODS01.Substring(0, 2) != "CZ")
                    {
                        // A minimal copy that carries selected header fields plus at most one
                        // aggregated G entry.
                        TcpVydane tcpmin = new TcpVydane(páťa.Číselníky);
                        tcpmin.H01 = tcpv.H01;
                        tcpmin.H03 = tcpv.H03;
                        tcpmin.CODP01 = tcpv.CODP01;
                        tcpmin.CODS01 = tcpv.CODS01;
                        tcpmin.Poznamka = tcpv.Poznamka;
                        tcpmin.H43 = tcpv.H43;
                        // When there are no G entries, neither the aggregated entry nor H44 is
                        // added.
                        if (tcpv.G.Count > 0)
                        {
                            G grupa = new G();
                            grupa.G04 = ((G)tcpv.G[0]).G04;
                            grupa.G02 = ((G)tcpv.G[0]).G02;


                            // Totals over all G entries. G06 and G08 are added only where set, and
                            // GP04 of every GP goes into H44. For example, two entries with G06 of
                            // 10.5 and 4 give 14.5.
                            decimal decG06 = 0, decG08 = 0;
                            int int_G_GP_GP04 = 0;
                            foreach (G g in tcpv.G)
                            {
                                if (g.G06.IsSet)
                                    decG06 += (decimal)g.G06;
                                if (g.G08.IsSet)
                                    decG08 += (decimal)g.G08;

                                foreach (GP gp in g.GP)
                                {
                                    if (gp.GP04.IsSet)
                                        int_G_GP_GP04 += (int)gp.GP04;
                                }
                            }

                            grupa.G06 = (DesetinneCislo)decG06;
                            grupa.G08 = (DesetinneCislo)decG08;

                            tcpmin.G.Add(grupa);
                            tcpmin.H44 = (CeleCislo)int_G_GP_GP04;
                        }

                        this.ExportInfoFile(tcpmin.ToString(), "C_R_PRO", tcpmin.H01, "");
                    }

                }
                catch
                {
                    //eat
                }
            }

            override protected void ZalogujAVytvořZprávu()
            {
                // Znovu zalogujeme, ale jinak
                páťa.db.ZapišDoLogu(-1, string.Format("Tranzit s MRN {0} byl propuštěn.",
                    mrn.ToUpper()));

                Zpráva zpr = new Zpráva();
                zpr.Titulek = "Propuštění tranzitu";
                zpr.Obsah = string.Format("Tranzit s MRN {0} byl propuštěn.",
                    mrn.ToUpper());
                zpr.AdresátId = (int)tcpv.VlastnikId;
                zpr.TcpVydanéId = (int)tcpv.Id;
                zpr.Mrn = tcpv.H01;
                // Unlike the other handlers in this document, this one attaches the signed message
                // to the user message.
                zpr.PodepsanaZprava = this.podepsanáZpráva;
                zpr.TypZpravy = "CZ029A";

                páťa.VložZprávu(zpr);
            }
        }
    }
}

/*
 * Handles an incoming E_REL_TRA (CZ029C) message, which moves an issued transit record to
 * Propusteno. NačtiTcp loads the record into tcpv for the later overrides, and OtestujStav allows
 * five earlier states. UpravTranzit merges the decrypted message, updates the state and
 * registration date, and saves. It then runs optional follow-ups: a configured import-side update,
 * a printed and copied TDD file, an exported C_R_PRO file when the actual destination office is
 * outside CZ, Genius status output, and a state-change notification. ZalogujAVytvořZprávu also
 * attaches the signed message and the record UUID to the owner's message.
 */
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.PostLine.ExportImportXML.Bridge.Classes;
using ZallaDor.Ncts.Klient.Tcp;
using System;
using System.IO;
using System.Xml.Linq;
using Transformace_TCP;

namespace ZallaDor.Ncts.Klient
{
    public class ZprávaE_REL_TRA_CC029C : ZpravaZGrcTranzitV2
    {
        private TcpV tcpv;
        /// <summary>
        /// Output path for the TDD print. When it is null or empty, both printing to a file and the
        /// copy to the TRK name are skipped.
        /// </summary>
        public string TDDPdfFileName { get; set; }
        public ZprávaE_REL_TRA_CC029C()
        {
            this.NázevTypuZprávy = "E_REL_TRA";
        }
        protected override void NačtiTcp()
        {
            tcpv = this.NačtiTcpV(this.lrn, mrn);
            if (tcpv == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vydaný tranzit  {0}{1}{2}.", lrn != null ? string.Format("s LRN {0}", lrn) : "", lrn != null ? " a " : "", mrn != null ? string.Format("s MRN {0}", mrn) : ""));

            this.vlastníkId = tcpv.Metadata_VlastnikId.Value;
            TcpV = tcpv;
        }

        protected override void OtestujStav()
        {
            // Prijato, Kontrolovano and three Podano… states pass; Propusteno itself does not, so
            // a repeated release message for the same record throws here.
            if (tcpv.Metadata_Stav != (int)TcpVydaneStav.Prijato &&
                tcpv.Metadata_Stav != (int)TcpVydaneStav.Kontrolovano &&
                tcpv.Metadata_Stav != (int)TcpVydaneStav.PodanoProvedenaKontrolaCeske &&
                tcpv.Metadata_Stav != (int)TcpVydaneStav.PodanoCeskeChybi &&
                tcpv.Metadata_Stav != (int)TcpVydaneStav.PodanoProvedenaKontrolaCeskeChybi)

                throw new ApplicationException(string.Format("Zpráva E_REL_TRA  (CZ029C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracování" +
                                        "zprávy bylo ukončeno.", (TcpVydaneStav)tcpv.Metadata_Stav.Value).ToString());
        }

        protected override void UpravTranzit()
        {

            XDocument originalXml = XDocument.Parse(tcpv.ToXml(), LoadOptions.None);
            XDocument newXmlDocument = XDocument.Parse(this.rozšifrovanáZpráva, LoadOptions.None);

            UpdateOriginalXml(originalXml.Document.Root, newXmlDocument.Document.Root);
            tcpv = TcpV_ToXmlExtension.TcpVFromXml(originalXml.ToString(SaveOptions.DisableFormatting), tcpv);

            tcpv.Metadata_PredchoziStav = tcpv.Metadata_Stav;
            tcpv.Metadata_Stav = (int)TcpVydaneStav.Propusteno;
            tcpv.Metadata_NaposledyUpraveno = DateTime.Now;

            // Only the first authorisation of type C521 counts, and break stops the loop after it.
            // With no such authorisation, Metadata_DatumZapisu keeps its old value.
            foreach (Authorisation auth in tcpv.Authorisation)
            {
                if (auth.type == "C521")
                {
                    tcpv.Metadata_DatumZapisu = tcpv.TransitOperation_releaseDate;
                    break;
                }
            }

            // Persists the merged data, the new state and the registration date before any
            // follow-up step below runs.
            Queries.SaveChanges(_dc);

            páťa.RaiseDocListInvalid(tcpv.ID, TypOperace.Aktualizace, TypDokladu.TcpV);

            // Runs only when a Config exists and the key reads exactly "true"; the comparison is
            // case-sensitive, so "True" leaves it off.
            if (Config != null && Config["AutoSetDovozSD_NEv"] == "true")
            {
                UpdateSDNaslednaEvidence(tcpv);
                Functions.SetDovozDU_NEv(tcpv);
            }

            if (!string.IsNullOrEmpty(TDDPdfFileName))
            {
                // TiskTDD writes the file first, so that File.Exists below can confirm there is a
                // file to copy.
                TiskTDD(tcpv, TDDPdfFileName, false);
                string klicFileName = "";
                try
                {
                    // Only the first item of the first house consignment is looked at. With no
                    // house consignments, no items or no supporting document, klicFileName stays
                    // empty and the copy is skipped.
                    var firstCI = tcpv.Consignment_HouseConsignment.Count > 0 && tcpv.Consignment_HouseConsignment[0].ConsignmentItem.Count > 0 ? tcpv.Consignment_HouseConsignment[0].ConsignmentItem[0] : null;
                    if (firstCI != null && firstCI.SupportingDocument.Count > 0)
                    {
                        var supportingDoc = firstCI.SupportingDocument[0];
                        if (!string.IsNullOrEmpty(supportingDoc.complementOfInformation))
                        {
                            klicFileName = GetTRKFileName(supportingDoc.complementOfInformation, " Tranzit");
                            if (System.IO.File.Exists(TDDPdfFileName) && !string.IsNullOrEmpty(klicFileName))
                            {
                                // File.Copy without overwrite throws IOException when the target
                                // already exists; the catch below only logs it, and processing
                                // goes on.
                                System.IO.File.Copy(TDDPdfFileName, klicFileName);
                            }
                        }
                    }

                }
                catch (Exception e)
                {
                    // klicFileName is still empty in this log line if the failure came before
                    // GetTRKFileName returned.
                    Log.Write(string.Format("SaveToTRK - Nepodařilo se zkopírovat soubor {0} do {1}. Chyba: {2}", TDDPdfFileName, klicFileName, e.ToString()));
                }
            }

            //Kontrola dovozu
            try
            {
                // Length > 1 guards Substring(0, 2). For an office such as "DE004000" the prefix
                // "DE" differs from "CZ" and a C_R_PRO file is exported; for "CZ…" nothing is. The
                // surrounding try swallows every exception, so a failure here never stops the
                // Genius step or the notification.
                if (tcpv.CustomsOfficeOfDestinationActual_referenceNumber != null && tcpv.CustomsOfficeOfDestinationActual_referenceNumber.Length > 1)
                {
                    if (tcpv.CustomsOfficeOfDestinationActual_referenceNumber.Substring(0, 2) != "CZ")
                    {
                        // Copies MRN, declaration type, actual destination office, note and item
                        // count from the new model into a TcpVydane built with páťa.Číselníky; a
                        // null item count becomes 0.
                        TcpVydane tcpNew = new TcpVydane(this.páťa.Číselníky);
                        tcpNew.H01 = this.tcpv.TransitOperation_MRN;
                        tcpNew.H03 = this.tcpv.TransitOperation_declarationType;
                        tcpNew.CODP01 = this.tcpv.CustomsOfficeOfDestinationActual_referenceNumber;
                        tcpNew.CODS01 = this.tcpv.CustomsOfficeOfDestinationActual_referenceNumber;
                        tcpNew.Poznamka = this.tcpv.Metadata_Poznamka;
                        tcpNew.H43 = tcpv.Metadata_PocetPolozek ?? 0;
                        // Description and commodity code come from the first item only, but the
                        // loops below sum over all house consignments and items. When the first
                        // house consignment has no items, the G block and H44 are left out
                        // entirely.
                        if (tcpv.Consignment_HouseConsignment != null && tcpv.Consignment_HouseConsignment.Count > 0 && tcpv.Consignment_HouseConsignment[0].ConsignmentItem != null && tcpv.Consignment_HouseConsignment[0].ConsignmentItem.Count > 0)   //jen prvni koleto 
                        {
                            G pg = new G();
                            pg.G04 = tcpv.Consignment_HouseConsignment[0].ConsignmentItem[0].Commodity_descriptionOfGoods;
                            pg.G02 = tcpv.Consignment_HouseConsignment[0].ConsignmentItem[0].Commodity_CommodityCode_combinedNomenclatureCode;
                            decimal DM = 0;
                            decimal DM1 = 0;
                            int brutoObaly = 0;
                            // Example: two items with gross 10.5 and 4.5, net 9 and 4, and 3 and 2
                            // packages give G06 15.0, G08 13 and H44 5. Null masses and null
                            // package counts add nothing.
                            foreach (HouseConsignment sc in tcpv.Consignment_HouseConsignment)
                            {
                                foreach (ConsignmentItem ci in sc.ConsignmentItem)
                                {
                                    if (ci.Commodity_GoodsMeasure_grossMass.HasValue)
                                    {
                                        DM += ci.Commodity_GoodsMeasure_grossMass.Value;
                                    }
                                    if (ci.Commodity_GoodsMeasure_netMass.HasValue)
                                    {
                                        DM1 += ci.Commodity_GoodsMeasure_netMass.Value;
                                    }
                                    foreach (Packaging p in ci.Packaging)
                                    {
                                        if (p.numberOfPackages.HasValue)
                                        {
                                            brutoObaly += p.numberOfPackages.Value;
                                        }
                                    }
                                }
                            }
                            pg.G06 = DM;
                            pg.G08 = DM1;
                            tcpNew.G.Add(pg);
                            tcpNew.H44 = brutoObaly;
                        }
                        // The file is exported keyed by MRN even when the goods block above was
                        // skipped.
                        this.ExportInfoFile(tcpNew.ToString(), "C_R_PRO", tcpNew.H01, "");
                    }


                }
            }
            catch { }

            //vygenerování potvrzení Geniusu o stavu zpracování
            if (GenerateGeniusMessages)
            {
                // The state is stashed, set to Propusteno for the Genius status message and the
                // print, and restored in finally even if either call throws.
                int? stavD25 = tcpv.Metadata_Stav;
                tcpv.Metadata_Stav = (int)TcpVydaneStav.Propusteno; //nastavení stavu D25 pro kopii dokladu jako by doklad měl stav propusteno
                try
                {
                    SaveGeniusClearanceStatusMessage(tcpv);
                    TiskTDD(tcpv, null, false);
                }
                finally
                {
                    tcpv.Metadata_Stav = stavD25;
                }
            }

            try
            {
                // This is the last step. Exceptions from the notification are swallowed, so they
                // never reach the caller.
                this.páťa.NotifyStateChanged(this);
            }
            catch { }
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("TcpV - CZ029C - E_REL_TRA - Rozhodnutí o propuštění TCP s MRN {0}.", mrn), 0);
            Zpráva z = new Zpráva();
            z.Typ = TypZprávy.Faktura;
            z.Titulek = "TcpV - CZ029C - E_REL_TRA - Rozhodnutí o propuštění TCP";
            z.Obsah = string.Format(@"<h3>{1}</h3>Celní úřad odeslání oznamuje držiteli režimu rozhodnutí o <span style = ""color: #3a82b0; font-weight: bold;"">propuštění</span> zboží do režimu tranzit pro TCP s MRN {0}", mrn?.ToUpper(), z.Titulek);
            z.AdresátId = (int)tcpv.Metadata_VlastnikId.Value;
            z.TcpVydanéId = tcpv.ID;
            // Unlike the other handlers in this document, this message also carries the record
            // UUID and podepsanáZpráva.
            z.TcpVId = tcpv.UUID;
            z.Mrn = mrn != null ? mrn.ToUpper() : lrn?.ToUpper();
            z.PodepsanaZprava = this.podepsanáZpráva;
            z.TypZpravy = "CZ029C";
            this.páťa.VložZprávu(z);
        }
    }
}

/*
 * Handles an E_EXS_ACK (CZ628C) message acknowledging a filed EXS. It finds the record by LRN and
 * MRN, merges the decrypted message XML into it, and saves it as akceptovana. It then prints a
 * PDF, moves that PDF for Genius when enabled, may create a VV2_Vyvoz document from the record,
 * and exports an info file; it also logs and notifies the owner. The vexs field from NačtiVyvoz is
 * shared by every later step. EXSPdfFileName carries the PDF path from UpravVyvoz to
 * PresunVDDDoGeniusu, so that move depends on UpravVyvoz having set it.
 */
using System;
using System.Linq;
using ZallaDor.Common;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Entities.VVydej;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.Vylozeni;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.PostLine.DataEF.Models.VExs;
using ZallaDor21.common.Db.dataTables.manifest;
using System.Xml.Linq;
using ZallaDor21.Ncts.Common;
using System.Data;
using System.Data.SqlClient;
using ZallaDor.Ncts.Klient.Vystup_EXS;
using DevExpress.Office.Model;
using ZallaDor21.common.Db.dataTables;
using VystupEXS = ZallaDor.Ncts.Klient.Vystup_EXS.VystupEXS;


namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// zprava E_EXS_ACK (CZ628C)
    /// </summary>
    public class ZprávaE_EXS_ACK_CC628C : ZpravaZGrcVyvozV2
    {
        public ZprávaE_EXS_ACK_CC628C(): base()
        {
            NázevTypuZprávy = "E_EXS_ACK";
        }
        /// <summary>
        /// Odesilatel and DirVDDvPDF are supplied from outside and are used only to build the PDF
        /// path in UpravVyvoz.
        /// </summary>
        public string Odesilatel { get; set; }
        public string DirVDDvPDF { get; set; }
        private string EXSPdfFileName { get; set; }
        private VExs vexs;
        protected override void NačtiVyvoz()
        {
            // Unlike the AAC and INV_DEC handlers, this lookup uses LRN and MRN together.
            vexs = NačtiVExs(lrn, mrn);
            if (vexs == null)
            {
                throw new System.ApplicationException($"Nepodařilo se v databázi nalézt Výstup EXS s LRN {lrn} a MRN {mrn}");
            }
            vlastníkId = (CeleCislo)(int)vexs.Metadata_VlastnikId.Value;
            VExs = vexs;
        }
        /// <summary>
        /// Empty, so this acknowledgement is processed whatever state the record is in.
        /// </summary>
        protected override void OtestujStav()
        {
         }
        
        protected override void UpravVyvoz()
        {
                        
            XDocument docVmanifest = XDocument.Parse(vexs.ToXml(), LoadOptions.None);
            XDocument docZpráva = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);

            UpdateOriginalXml(docVmanifest.Document.Root, docZpráva.Document.Root);

            vexs = PostLine.DataEF.Extensions.VExs_ToXmlExtension.VExsFromXml(docVmanifest.ToString(SaveOptions.DisableFormatting), vexs);
            vexs.Metadata_PredchoziStav = vexs.Metadata_Stav;
            vexs.Metadata_Stav = (int) VystupEXSStav.akceptovana;
            vexs.Metadata_NaposledyUpraveno = DateTime.Now;
            // This save passes Manifest.InfoExportu.OdeslaniPotvrzeniPrijetiVyvozu as a second
            // argument, which the other handlers do not.
            Queries.SaveChanges(_dc, (int)Manifest.InfoExportu.OdeslaniPotvrzeniPrijetiVyvozu);

            //obnovit seznam dokladů
            páťa.RaiseDocListInvalid(vexs.ID, TypOperace.Edit, 
                                     TypDokladu.SledovaniMrnExportu, -1, "", "", false);
            // Takes the reference number of the first transport document of type N740, or null
            // when there is none; it goes into the PDF name.
            String EssSealNumber = vexs.Consignment_TransportDocument.
                Where(td => td.type == "N740").FirstOrDefault()?.referenceNumber;
            // The PDF date is Metadata_CRES15 when present, otherwise the current time.
            System.DateTime date = (vexs.Metadata_CRES15.HasValue ? (DateTime)vexs.Metadata_CRES15 : System.DateTime.Now);
            EXSPdfFileName = ZprávaZGřc.SestavNazevPdfEXS(this.Odesilatel, DirVDDvPDF, vexs.ExportOperation_MRN, EssSealNumber);
            // The last argument is !GenerateGeniusMessages, so it is true only when Genius output
            // is off.
            TiskVDD(vexs, EXSPdfFileName, date.ToString("yyyy-MM-dd"), !GenerateGeniusMessages);

            ZallaDor.Common.Log.Write($"ZprávaE_EXS_ACK_CZ628C: Soubor ({EXSPdfFileName}) existuje: {System.IO.File.Exists(EXSPdfFileName)}, Generovat Genius Zprávy: {GenerateGeniusMessages}");

            // These steps run after the record is saved. KopieDoVystupu and ExportToInfoFile catch
            // and log their own exceptions, so a failure there does not undo the save.
            PresunVDDDoGeniusu();

            KopieDoVystupu();

            ExportToInfoFile();
        }//UpravVyvoz()

        protected override void ZalogujAVytvořZprávu()
        {
            //zalogovat    CZ628C
            páťa.db.ZapišDoLogu(-1, $"Exs - CZ628C - E_EXS_ACK - Potvrzení podání EXS s MRN {mrn}.");
               
            //vytvořit zprávu 
            Common.Zpráva z = new Common.Zpráva();
            z.Titulek = "Exs - CZ628C - E_EXS_ACK - Potvrzení podání EXS";            
            z.Obsah = String.Format(@"<h3>{0}</h3>Celní úřad podání vám potvrzuje <span style=""color: #3a82b0; font-weight: bold;"">přijetí</span> EXS s LRN {1} a přidělení registračního čísla MRN <b>{2}</b>.",
                z.Titulek, lrn?.ToUpper(), mrn?.ToUpper());
            z.AdresátId = (int)vexs.Metadata_VlastnikId.Value;
            z.VystupEXSId = vexs.ID;
            z.VExsId = vexs.UUID;
            z.Mrn = (mrn != null ? mrn.ToUpper(): lrn?.ToUpper());     
            z.TypZpravy = "CZ628C";
            páťa.VložZprávu(z);
        }

        private void PresunVDDDoGeniusu()
        {
            // Acts only when a PDF name was built, the file exists and Genius output is on;
            // otherwise the PDF stays where TiskVDD left it.
            if (string.IsNullOrEmpty(this.EXSPdfFileName) == false && System.IO.File.Exists(this.EXSPdfFileName) && GenerateGeniusMessages)
            {
                string DestFileName = GetGeniusPDFFileName(vexs.Metadata_Poznamka);
                ZallaDor.Common.Log.Write($"ZprávaE_EXS_ACK_CZ628C: Kopíruji soubor ({EXSPdfFileName}) do ({DestFileName}).");
                try
                {
                    // Move removes the source, so EXSPdfFileName no longer points to a file
                    // afterwards; a failure is logged and not rethrown.
                    System.IO.File.Move(EXSPdfFileName, DestFileName);
                }
                catch (Exception ex)
                {
                    ZallaDor.Common.Log.Write($"ZprávaE_EXS_ACK_CZ628C: Nepodařilo se zkopírovat soubor pro Genius z ({EXSPdfFileName}) do ({DestFileName}). Chyba: {ex}");
                }
            }
        }

        /// <summary>
        /// Creates a VV2_Vyvoz document from the EXS record, but only when auto output is on and no
        /// such document exists yet for the MRN.
        /// </summary>
        public void KopieDoVystupu()
        {
            // A null or zero Metadata_AutoVystup means no copy is made.
            if (!vexs.Metadata_AutoVystup.HasValue || vexs.Metadata_AutoVystup.Value == 0)
            {
                return;
            }

            // A non-empty UUID found for the MRN means a copy already exists, which keeps a
            // repeated message from adding a second one. This lookup uses a new PostLineContext,
            // not _dc.
            var vVysOdb = PostLine.DataEF.Queries.VVystupGetUUIdByMrn(vexs.ExportOperation_MRN, new PostLineContext());
            if (vVysOdb != null && vVysOdb != Guid.Empty)
            {
                return;
            }

            try
            {
                // Converts in two steps, EXS to VVyvoz and then VVyvoz to VVystup; fields the
                // chain does not carry are set below.
                var vvys = PostLine.DataEF.ConvertVyvoz.ToVVystup(PostLine.DataEF.ConvertVystupEXS.ToVVyvoz(vexs), null);

                // rozšířit o nějaké požadované informace
                vvys.ExportOperation_MRN = vexs.ExportOperation_MRN;
                vvys.Metadata_Info = vexs.Metadata_Info;
                vvys.Metadata_Info2 = vexs.Metadata_Info2;
                vvys.ExportOperation_arrivalNotificationDateAndTime = System.DateTime.Now;

                // With IsPriravik set, four border transport fields get fixed values.
                if (IsPriravik)
                {
                    vvys.GoodsShipment_Consignment_modeOfTransportAtTheBorder = 4;
                    vvys.GoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification = 41;
                    vvys.GoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber = "FX4106";
                    vvys.GoodsShipment_Consignment_ActiveBorderTransportMeans_nationality = "IE";
                }

                // uložit jako doklad GŘC
                PostLine.DataEF.Queries.DocAdd(vvys, TypDokladu.VV2_Vyvoz);
                páťa.RaiseDocListInvalid(vvys.ID, TypOperace.Add,
                    TypDokladu.VV2_Vyvoz, -1, "", "", false);
            }
            catch (Exception ex)
            {
                ZallaDor.Common.Log.Write($"ZprávaE_EXS_ACK_CZ628C - Nepodařilo se vytvořit kopii EXS do výstupu.\n{ex}");
            }
        }

        private void ExportToInfoFile()
        {
            try
            {
                VystupEXS exs = new VystupEXS(páťa.Číselníky);
                exs.H01 = vexs.ExportOperation_MRN;
                exs.Poznamka = vexs.Metadata_Poznamka;

                // With no items the info file is still written, only without a G entry and H44.
                if (vexs.Consignment_ConsignmentItem.Count > 0)
                {
                    G g = new G();
                    g.G04 = vexs.Consignment_ConsignmentItem[0].Commodity_descriptionOfGoods;
                    decimal amount = 0;
                    int count = 0;
                    // Null masses and package counts are skipped. For example, masses 10.5 and
                    // null with packages 3 and 2 give G06 = 10.5 and H44 = 5.
                    foreach (var item in vexs.Consignment_ConsignmentItem)
                    {
                        if (item.Commodity_GoodsMeasure_grossMass.HasValue)
                        {
                            amount += item.Commodity_GoodsMeasure_grossMass.Value;
                        }

                        foreach (var pack in item.Packaging)
                        {
                            if (pack.numberOfPackages.HasValue)
                            {
                                count += pack.numberOfPackages.Value;
                            }
                        }
                    }

                    g.G06 = (ZallaDor.Common.DesetinneCislo)amount;
                    exs.G.Add(g);
                    exs.H44 = (ZallaDor.Common.CeleCislo)count;
                }

                // Any failure while building or writing the file is only logged.
                ExportInfoFile(exs.ToString(), "C_R_EXS", exs.H01, "");
            }
            catch (Exception ex)
            {
                ZallaDor.Common.Log.Write($"Vystup CZ628C - Nepodařilo se vyexportovat soubor .inf001.\n{ex}");
            }
        }
    }//ZprávaE_EXS_ACK_CC628C



}

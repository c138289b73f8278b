/*
 * Handles four kinds of incoming customs messages about an export declaration, one class per
 * message type, each named by the type string its constructor sets. Each handler finds the stored
 * export record by LRN and/or MRN and may check that the record is in the one state its message
 * expects. It then writes the decrypted message's XML into the record, moves the record to a new
 * state, saves it and posts an HTML notice to the record's owner. The release handler also prints
 * a PDF, may copy it, may clone the export into an exit document and writes an info file. Every
 * override reads the vvyvoz field that only NačtiVyvoz fills, so NačtiVyvoz has to run before the
 * others.
 */
using System;
using System.Text;
using ZallaDor.Ncts.Common;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using ZallaDor.Common;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.VVystup;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF;
using GoodsItem = ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem;
using Packaging = ZallaDor.PostLine.DataEF.Models.VVyvoz.Packaging;

namespace ZallaDor.Ncts.Klient
{
    public class ZprávaE_REL_EXP_CC529C : ZpravaZGrcVyvozV2
    {
        /// <summary>
        /// The export record this message is about. NačtiVyvoz sets it, and UpravVyvoz replaces it
        /// with the object rebuilt from merged XML. Every later step reads the updated record.
        /// </summary>
        VVyvoz vvyvoz;

        /// <summary>
        /// Output path handed to TiskVDD. KopieProGenius later checks that this file exists before
        /// copying it, so it must be set before UpravVyvoz runs.
        /// </summary>
        public string VDDPdfFileName { get; set; }
        
        public ZprávaE_REL_EXP_CC529C()
        {
            NázevTypuZprávy = "E_REL_EXP";
        }

        protected override void NačtiVyvoz()
        {            
            // Either key may be null. The lookup result is checked right below, so a missing
            // record stops processing before any other step touches the field.
            vvyvoz = NačtiVVyvoz(lrn, mrn);

            // The message names only the keys that are present. With both keys the text reads "s
            // LRN … a s MRN …". With only an MRN it reads "s MRN …". With only an LRN it ends in a
            // dangling " a ".
            if (vvyvoz == null) { throw new System.ApplicationException($"Nepodařilo se v databázi nalézt vývoz {(lrn != null ? $"s LRN {lrn}" : "")}{(lrn != null ? " a " : "")}{(mrn != null ? $"s MRN {mrn}" : "")}."); }

            // Nullable.Value throws InvalidOperationException when the record has no owner, so a
            // record without an owner fails here rather than later.
            vlastníkId = (long)vvyvoz.Metadata_VlastnikId.Value;

            VVyvoz = vvyvoz;
        }

        /// <summary>
        /// This handler has no state check, so a release message is applied whatever state the
        /// record is in.
        /// </summary>
        protected override void OtestujStav()
        {
        }

        protected override void UpravVyvoz()
        {
            // Both documents are parsed so that the record's own XML tree can be changed in place.
            // Only orig is serialized afterwards, so changes made anywhere else are lost.
            XDocument orig = XDocument.Parse(vvyvoz.ToXml(), LoadOptions.None);
            XDocument crypted = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);

            // Both roots are passed in, and the edited orig tree is what feeds the rebuild on the
            // next line.
            UpdateOriginalXml(orig.Document.Root, crypted.Document.Root);

            // The current object is passed along with the merged XML, and the result is assigned
            // back into vvyvoz. Later steps therefore work on the rebuilt record.
            vvyvoz = VVyvoz_ToXmlExtension.VVyvozFromXml(orig.ToString(SaveOptions.DisableFormatting), vvyvoz);

            // The old state is copied before it is overwritten, so the state the record came from
            // stays available.
            vvyvoz.Metadata_PredchoziStav = vvyvoz.Metadata_Stav;
            vvyvoz.Metadata_Stav = (int)VyvozStav.KontrolaSprav;

            vvyvoz.Metadata_NaposledyUpraveno = DateTime.Now;

            // Saving happens only after the merge, the state change and the timestamp are all set,
            // so they are written together.
            Queries.SaveChanges(_dc, null);

            páťa.RaiseDocListInvalid(vvyvoz.ID, TypOperace.Uprav, TypDokladu.DokladVyvoz, -1);

            // The PDF is printed before the existence check is logged and before KopieProGenius
            // runs, because that copy only happens when this file exists.
            TiskVDD(vvyvoz, VDDPdfFileName);
            Log.Write($"ZprávaE_REL_EXP: Soubor ({VDDPdfFileName}) existuje: {File.Exists(VDDPdfFileName)}, Generovat Genius Zprávy: {GenerateGeniusMessages}");
            KopieProGenius();
            // An exit document is cloned only when the record's auto-exit flag equals 1. Any other
            // value or null skips it.
            if (vvyvoz.Metadata_AutoVystup == 1)
            {
                KopieDoVystupu();
            }
            ExportToInfoFile();
            // A failure in the state-change notification is swallowed because the record is
            // already saved and the side files are already written.
            try
            {
                páťa.NotifyStateChanged(vvyvoz);
            }
            catch { }
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, $"Vyvoz - CZ529C - E_REL_EXP - Rozhodnutí o propuštění s MRN {mrn}.", (int)LogTyp.Převzetí);

            // The notice starts with a header and the summary sentence. LRN and MRN are
            // uppercased, and a null key prints as empty.
            Zpráva odpovědět = new Zpráva();
            odpovědět.Titulek = $"Vyvoz - CZ529C - E_REL_EXP - Rozhodnutí o propuštění";
            odpovědět.Obsah = $"<h3>{odpovědět.Titulek}</h3>Celní úřad výstupu vám oznamuje rozhodnutí o <span style=\"color: #3a82b0; font-weight: bold;\">propuštění</span> zboží do režimu vývoz pro VCP a LRN {lrn?.ToUpper()} a MRN <b>{mrn?.ToUpper()}</b>.";
            // Detail rows are built in their own try block. If building them throws, the notice
            // keeps its header and gains a red fallback line instead of being lost.
            try
            {
                StringBuilder detail = new StringBuilder();
                detail.AppendLine($"<h3 style=\"margin-bottom:0;\">Vývozní operace</h3>");
                detail.AppendLine($"<table style=\"width: 100%;margin-top:0;\">");
                detail.AppendLine($"  <tr>");
                detail.AppendLine($"    <td width=\"200\"; align=\"left\">{"Druh prohlášení:"}</td>");
                detail.AppendLine($"    <td align=\"left\">{vvyvoz.ExportOperation_declarationType}</td>");
                detail.AppendLine($"  </tr>");
                detail.AppendLine($"  <tr>");
                detail.AppendLine($"    <td width=\"200\"; align=\"left\">{"Doplňkový druh prohlášení:"}</td>");
                detail.AppendLine($"    <td align=\"left\">{vvyvoz.ExportOperation_additionalDeclarationType}</td>");
                detail.AppendLine($"  </tr>");
                detail.AppendLine($"  <tr>");
                detail.AppendLine($"    <td width=\"100\"; align=\"left\">{"Datum přijetí:"}</td>");
                detail.AppendLine($"    <td align=\"left\">{vvyvoz.ExportOperation_declarationAcceptanceDate?.ToString("dd.MM.yyyy")}</td>");
                detail.AppendLine($"  </tr>");
                detail.AppendLine($"  <tr>");
                detail.AppendLine($"    <td width=\"100\"; align=\"left\">{"Datum propuštění:"}</td>");
                detail.AppendLine($"    <td align=\"left\">{vvyvoz.ExportOperation_releaseDate?.ToString("dd.MM.yyyy")}</td>");
                detail.AppendLine($"  </tr>");
                // Security, circumstance indicator, invoiced amount and currency rows appear only
                // when their values are present. The four rows above them are always written, even
                // when empty.
                if (vvyvoz.ExportOperation_security != null)
                {
                    detail.AppendLine($"  <tr>");
                    detail.AppendLine($"    <td width=\"100\"; align=\"left\">{"Bezpečnost:"}</td>");
                    detail.AppendLine($"    <td align=\"left\">{vvyvoz.ExportOperation_security}</td>");
                    detail.AppendLine($"  </tr>");
                }
                if (!string.IsNullOrEmpty(vvyvoz.ExportOperation_specificCircumstanceIndicator))
                {
                    detail.AppendLine($"  <tr>");
                    detail.AppendLine($"    <td width=\"100\"; align=\"left\">{"Ukazatel zvláštních okolností:"}</td>");
                    detail.AppendLine($"    <td align=\"left\">{vvyvoz.ExportOperation_specificCircumstanceIndicator}</td>");
                    detail.AppendLine($"  </tr>");
                }
                if (vvyvoz.ExportOperation_totalAmountInvoiced != null)
                {
                    detail.AppendLine($"  <tr>");
                    detail.AppendLine($"    <td width=\"100\"; align=\"left\">{"totalAmountInvoiced:"}</td>");
                    // The custom format "#.00" always shows two decimals but drops a leading zero.
                    // For example, 1234.5 gives "1234.50", 0.5 gives ".50" and 0 gives ".00".
                    detail.AppendLine($"    <td align=\"left\">{vvyvoz.ExportOperation_totalAmountInvoiced?.ToString("#.00")}</td>");
                    detail.AppendLine($"  </tr>");
                }
                if (!string.IsNullOrEmpty(vvyvoz.ExportOperation_invoiceCurrency))
                {
                    detail.AppendLine($"  <tr>");
                    detail.AppendLine($"    <td width=\"100\"; align=\"left\">{"Měna faktury:"}</td>");
                    detail.AppendLine($"    <td align=\"left\">{vvyvoz.ExportOperation_invoiceCurrency}</td>");
                    detail.AppendLine($"  </tr>");
                }
                detail.AppendLine($"</table>");
                odpovědět.Obsah += detail.ToString();
            }
            catch (Exception)
            {
                odpovědět.Obsah += "<span style=\"color: Red;\">Nepodařilo se načíst detail zprávy.</span>";
            }

            // The notice goes to the record's owner. The cast throws if the owner is missing, but
            // NačtiVyvoz has already required an owner.
            odpovědět.AdresátId = (int)vvyvoz.Metadata_VlastnikId.Value;
            odpovědět.VyvozId = vvyvoz.ID;
            // The notice is keyed by MRN when there is one and falls back to the LRN. Both are
            // uppercased, and the result is null only if both keys are null.
            odpovědět.Mrn = mrn?.ToUpper() ?? lrn?.ToUpper();
            odpovědět.TypZpravy = "CZ529C";

            páťa.VložZprávu(odpovědět);
        }

        /// <summary>
        /// Copies the printed PDF to the file name GetGeniusPDFFileName builds from the record's
        /// note. This happens only when the PDF exists and GenerateGeniusMessages is set.
        /// </summary>
        private void KopieProGenius()
        {
            if (File.Exists(VDDPdfFileName) && GenerateGeniusMessages)
            {
                string targetFile = GetGeniusPDFFileName(vvyvoz.Metadata_Poznamka);
                Log.Write($"ZprávaE_REL_EXP: Kopíruji soubor ({VDDPdfFileName}) do ({targetFile}).");
                try
                {
                    // File.Copy without overwrite throws when the target already exists. That
                    // case, like any other copy error, is only logged, and processing continues.
                    File.Copy(VDDPdfFileName, targetFile);
                }
                catch (Exception ex)
                {
                    Log.Write($"ZprávaE_REL_EXP: Nepodařilo se zkopírovat soubor pro Genius z ({VDDPdfFileName}) do ({targetFile}). Chyba: {ex}");
                }
            }

        }

        /// <summary>
        /// Builds a new exit document from the export record's XML and adds it to the database. Any
        /// failure is logged and not rethrown.
        /// </summary>
        public void KopieDoVystupu()
        {
            try
            {
                string x = vvyvoz.ToXml();
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(x);
                // GetElementsByTagName returns a live list that shrinks as nodes are removed.
                // Walking it from the end keeps each index valid while every UUID element is
                // deleted.
                XmlNodeList nodes = doc.DocumentElement.GetElementsByTagName("UUID");
                for (var i = nodes.Count - 1; i >= 0; i--)
                {
                    nodes[i].ParentNode.RemoveChild(nodes[i]);
                }

                // No existing object is passed, so the exit document is built only from the
                // export's XML. That XML no longer has its UUID elements.
                VVystup vvystup = VVystup_ToXmlExtension.VVystupFromXml(doc.OuterXml, null);
                // ID is reset to 0 and the state and flags are set, so DocAdd stores the clone as
                // a new document rather than an existing one.
                vvystup.ID = 0;
                vvystup.Metadata_Stav = (int)VystupStav.Kvytvoreni;
                vvystup.Metadata_Aktivni = true;
                vvystup.Metadata_Vytvoreno = páťa.AppServerNow();
                vvystup.Metadata_NaposledyUpraveno = páťa.AppServerNow();
                //CUP je ten, co mel být.
                vvystup.CustomsOfficeOfExitActual_referenceNumber = vvyvoz.CustomsOfficeOfExitDeclared_referenceNumber;
                vvystup.ExitCarrier_identificationNumber = vvyvoz.GoodsShipment_Consignment_Carrier_identificationNumber; 
                if (IsPriravik)
                {
                    // For this case, the arrival time is set to the last second of the release
                    // day. A release at 14:20 gives 23:59:59 of that same day, because the time is
                    // cut to midnight, one day is added and one second is taken away. A missing
                    // release date stays null.
                    vvystup.ExportOperation_arrivalNotificationDateAndTime = vvyvoz.ExportOperation_releaseDate.HasValue ? vvyvoz.ExportOperation_releaseDate.Value.Date.AddDays(1).AddSeconds(-1) : vvyvoz.ExportOperation_releaseDate;
                    // In the same case, the consignment's exit carrier is set to a fixed
                    // identifier rather than the export's carrier.
                    vvystup.GoodsShipment_Consignment_ExitCarrier_identificationNumber = "CZ15888959";
                }
                // The list-refresh event below passes vvystup.ID, so it relies on DocAdd having
                // given the new document its ID by then.
                Queries.DocAdd(vvystup, TypDokladu.DokladVystup, false);

                páťa.RaiseDocListInvalid(vvystup.ID, TypOperace.Vytvor, TypDokladu.DokladVystup, -1, "", "", false);
            }
            catch (Exception ex)
            {
                Log.Write("Vývoz CZ529C - Nepodařilo se vytvořit kopii vývozu do výstupu.\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Fills a VyvozData object from the updated record and writes it out with ExportInfoFile
        /// under the "C_R_PROV" type, the MRN and the destination country.
        /// </summary>
        private void ExportToInfoFile()
        {
            try
            {
                VyvozData ofro = new VyvozData(páťa.Číselníky);
                ofro.H01 = vvyvoz.ExportOperation_MRN;
                ofro.Poznamka = vvyvoz.Metadata_Poznamka;
                ofro.H03A = vvyvoz.ExportOperation_declarationType;
                ofro.H03B = vvyvoz.ExportOperation_additionalDeclarationType;
                ofro.COEXIT01 = vvyvoz.CustomsOfficeOfExitDeclared_referenceNumber;
                ofro.DODP01 = vvyvoz.GoodsShipment_DeliveryTerms_incotermCode;
                ofro.DODP02 = vvyvoz.GoodsShipment_DeliveryTerms_location;
                ofro.TRAN01 = vvyvoz.ExportOperation_invoiceCurrency;
                // Nullable.Value throws when the invoiced amount or the nature of transaction is
                // missing. The catch below then logs the error, and no info file is written for
                // this export.
                ofro.TRAN02 = vvyvoz.ExportOperation_totalAmountInvoiced.Value;
                ofro.TRAN04 = vvyvoz.GoodsShipment_natureOfTransaction.Value;            

                // With no goods items, no G entry is added and H44 is left unset. The header
                // fields are still exported.
                if (vvyvoz.GoodsShipment_GoodsItem.Count > 0)
                {
                    G g = new G();
                    // Only the first goods item supplies the commodity code and description. The
                    // code is its subheading code followed directly by its nomenclature code.
                    g.GZB01 = $"{vvyvoz.GoodsShipment_GoodsItem[0].Commodity_CommodityCode_harmonizedSystemSubHeadingCode}{vvyvoz.GoodsShipment_GoodsItem[0].Commodity_CommodityCode_combinedNomenclatureCode}";
                    g.G04 = vvyvoz.GoodsShipment_GoodsItem[0].Commodity_descriptionOfGoods;
                    decimal hrMty = 0, čMty = 0;
                    int hčpČk = 0;
                    // Gross mass, net mass and package counts are summed over every item, and null
                    // values are skipped. For example, two items with gross 10.5 and null, net 8
                    // and 2, and packages 3 and 4 give G06 10.5, G08 10 and H44 7.
                    foreach (GoodsItem item in vvyvoz.GoodsShipment_GoodsItem)
                    {
                        if (item.Commodity_GoodsMeasure_grossMass != null) { hrMty += item.Commodity_GoodsMeasure_grossMass.Value; }
                        if (item.Commodity_GoodsMeasure_netMass != null) { čMty += item.Commodity_GoodsMeasure_netMass.Value; }
                        foreach (Packaging package in item.Packaging)
                        {
                            if (package.numberOfPackages != null)
                            {
                                hčpČk += package.numberOfPackages.Value;
                            }
                        }
                    }
                    g.G06 = hrMty;
                    g.G08 = čMty;
                    ofro.G.Add(g);
                    ofro.H44 = (long)hčpČk;
                }
                ExportInfoFile(ofro.ToString(), "C_R_PROV", vvyvoz.ExportOperation_MRN, vvyvoz.GoodsShipment_countryOfDestination);
            }
            catch (Exception ex)
            {
                Log.Write("Vývoz CZ529C - Nepodařilo se vyexportovat soubor .inf001.\n" + ex.ToString());
            }
        }
    }

    /// <summary>
    /// Handles the message about a lapsed time limit. It is accepted only while the record is in
    /// state OdeslanezGRC, and it moves the record to KontrolaSprav without printing or writing any
    /// side files.
    /// </summary>
    public class ZprávaE_TMR_SUP_CC531C : ZpravaZGrcVyvozV2
    {
        /// <summary>
        /// The record loaded by NačtiVyvoz. OtestujStav, UpravVyvoz and ZalogujAVytvořZprávu all
        /// read it.
        /// </summary>
        VVyvoz vvyvoz;

        public ZprávaE_TMR_SUP_CC531C() 
        {
            NázevTypuZprávy = "E_TMR_SUP";
        }

        protected override void NačtiVyvoz()
        {            
            vvyvoz = NačtiVVyvoz(lrn, mrn);

            // Same lookup rule as the release handler. The message names whichever of LRN and MRN
            // is present, and a missing record stops processing here.
            if (vvyvoz == null) { throw new System.ApplicationException($"Nepodařilo se v databázi nalézt vývoz {(lrn != null ? $"s LRN {lrn}" : "")}{(lrn != null ? " a " : "")}{(mrn != null ? $"s MRN {mrn}" : "")}."); }

            vlastníkId = (long)vvyvoz.Metadata_VlastnikId.Value;

            VVyvoz = vvyvoz;
        }

        protected override void OtestujStav()
        {
            // Any other state throws, and the message text names the state the record is currently
            // in.
            if (vvyvoz.Metadata_Stav != (int)VyvozStav.OdeslanezGRC)
            {
                throw new System.ApplicationException($"Zpráva E_TMR_SUP  (CZ531C) přišla ve chvíli, kdy je doklad ve stavu {((VyvozStav)vvyvoz.Metadata_Stav.Value).ToString()}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.");
            }
        }

        protected override void UpravVyvoz()
        {
            XDocument orig = XDocument.Parse(vvyvoz.ToXml(), LoadOptions.None);
            XDocument crypted = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);

            UpdateOriginalXml(orig.Document.Root, crypted.Document.Root);

            // The merged XML is rebuilt into the same record object and assigned back, so the
            // state change and the save below apply to it.
            vvyvoz = VVyvoz_ToXmlExtension.VVyvozFromXml(orig.ToString(SaveOptions.DisableFormatting), vvyvoz);

            // The previous state is recorded, and the record moves to KontrolaSprav with a
            // local-clock timestamp.
            vvyvoz.Metadata_PredchoziStav = vvyvoz.Metadata_Stav;
            vvyvoz.Metadata_Stav = (int)VyvozStav.KontrolaSprav;
            vvyvoz.Metadata_NaposledyUpraveno = DateTime.Now;

            Queries.SaveChanges(_dc, null);

            páťa.RaiseDocListInvalid(vvyvoz.ID, TypOperace.Uprav, TypDokladu.DokladVyvoz, -1);
        }

        protected override void ZalogujAVytvořZprávu()
        {

            páťa.db.ZapišDoLogu(-1, $"Vyvoz - CZ531C - E_TMR_SUP - Oznámení o uplynutí času na podání DCP s MRN {mrn}.", (int)LogTyp.Převzetí);
            // This notice has no detail table, only the header and one summary sentence with both
            // keys uppercased.
            Zpráva odpovědět = new Zpráva();
            odpovědět.Titulek = $"Vyvoz - CZ531C - E_TMR_SUP - Oznámení o uplynutí času na podání DCP";
            odpovědět.Obsah = $"<h3>{odpovědět.Titulek}</h3>Celní úřad výstupu vám oznamuje <span style=\"color: #3a82b0; font-weight: bold;\">uplynutí lhůty</span> na podání DCP pro VCP s LRN {lrn?.ToUpper()} a MRN <b>{mrn?.ToUpper()}</b>.";
            odpovědět.AdresátId = (int)vvyvoz.Metadata_VlastnikId.Value;
            odpovědět.VyvozId = vvyvoz.ID;
            // The notice is keyed by MRN, falling back to the LRN when there is no MRN.
            odpovědět.Mrn = mrn?.ToUpper() ?? lrn?.ToUpper();
            odpovědět.TypZpravy = "CZ531C";

            páťa.VložZprávu(odpovědět);
        }
    }

    /// <summary>
    /// Handles a non-release decision. It is accepted only while the record is in state
    /// Zarejstrovano, and it moves the record to OdmitnutoGRC.
    /// </summary>
    public class ZprávaE_EXP_NRL_CC551C : ZpravaZGrcVyvozV2
    {
        /// <summary>
        /// The record loaded by NačtiVyvoz. Every later override of this class reads it.
        /// </summary>
        VVyvoz vvyvoz;

        public ZprávaE_EXP_NRL_CC551C() 
        {
            NázevTypuZprávy = "E_EXP_NRL";
        }

        protected override void NačtiVyvoz()
        {            
            vvyvoz = NačtiVVyvoz(lrn, mrn);

            if (vvyvoz == null) { throw new System.ApplicationException($"Nepodařilo se v databázi nalézt vývoz {(lrn != null ? $"s LRN {lrn}" : "")}{(lrn != null ? " a " : "")}{(mrn != null ? $"s MRN {mrn}" : "")}."); }

            vlastníkId = (long)vvyvoz.Metadata_VlastnikId.Value;

            VVyvoz = vvyvoz;
        }

        protected override void OtestujStav()
        {
            // Any other state throws, which stops processing before the record is changed or
            // saved.
            if (vvyvoz.Metadata_Stav != (int)VyvozStav.Zarejstrovano)
            {
                throw new System.ApplicationException($"Zpráva E_EXP_NRL  (CZ551C) přišla ve chvíli, kdy je doklad ve stavu {((VyvozStav)vvyvoz.Metadata_Stav.Value).ToString()}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.");
            }
        }

        protected override void UpravVyvoz()
        {
            XDocument orig = XDocument.Parse(vvyvoz.ToXml(), LoadOptions.None);
            XDocument crypted = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);

            // The decrypted message is merged into the record's XML tree. The control result
            // fields shown in the notice come from this rebuilt record.
            UpdateOriginalXml(orig.Document.Root, crypted.Document.Root);

            vvyvoz = VVyvoz_ToXmlExtension.VVyvozFromXml(orig.ToString(SaveOptions.DisableFormatting), vvyvoz);

            vvyvoz.Metadata_PredchoziStav = vvyvoz.Metadata_Stav;
            // The record moves to OdmitnutoGRC, and the state it left is kept in
            // Metadata_PredchoziStav.
            vvyvoz.Metadata_Stav = (int)VyvozStav.OdmitnutoGRC;
            vvyvoz.Metadata_NaposledyUpraveno = DateTime.Now;

            Queries.SaveChanges(_dc, null);

            páťa.RaiseDocListInvalid(vvyvoz.ID, TypOperace.Uprav, TypDokladu.DokladVyvoz, -1);
        }

        protected override void ZalogujAVytvořZprávu()
        {

            páťa.db.ZapišDoLogu(-1, $"Vyvoz - CZ551C - E_EXP_NRL - Rozhodnutí o nepropuštění VCP s MRN {mrn}.", (int)LogTyp.Převzetí);
            Zpráva odpovědět = new Zpráva();
            odpovědět.Titulek = $"Vyvoz - CZ551C - E_EXP_NRL - Rozhodnutí o nepropuštění VCP";
            odpovědět.Obsah = $"<h3>{odpovědět.Titulek}</h3>Celní úřad vývozu vám oznamuje <span style=\"color: red; font-weight: bold;\">nepropuštění</span> zboží do režimu vývoz pro VCP s LRN {lrn?.ToUpper()} a MRN <b>{mrn?.ToUpper()}</b>.";
            // Control result rows are built in a try block. A failure adds the red fallback line
            // instead of dropping the notice.
            try
            {
                StringBuilder detail = new StringBuilder();
                detail.AppendLine($"<h3 style=\"margin-bottom:0;\">Výsledek kontroly</h3>");
                detail.AppendLine($"<table style=\"width: 100%;margin-top:0;\">");
                detail.AppendLine($"  <tr>");
                detail.AppendLine($"    <td width=\"100\"; align=\"left\">{"Datum:"}</td>");
                // A missing control date prints as an empty cell, because the null-conditional
                // call yields null.
                detail.AppendLine($"    <td align=\"left\">{vvyvoz.ControlResult_date?.ToString("dd.MM.yyyy")}</td>");
                detail.AppendLine($"  </tr>");
                detail.AppendLine($"  <tr>");
                detail.AppendLine($"    <td width=\"100\"; align=\"left\">{"Text:"}</td>");
                detail.AppendLine($"    <td align=\"left\">{vvyvoz.ControlResult_text}</td>");
                detail.AppendLine($"  </tr>");
                detail.AppendLine($"</table>");
                odpovědět.Obsah += detail.ToString();
            }
            catch (Exception)
            {
                odpovědět.Obsah += "<span style=\"color: Red;\">Nepodařilo se načíst detail zprávy.</span>";
            }

            odpovědět.AdresátId = (int)vvyvoz.Metadata_VlastnikId.Value;
            odpovědět.VyvozId = vvyvoz.ID;
            // The notice is keyed by MRN, falling back to the LRN when there is no MRN.
            odpovědět.Mrn = mrn?.ToUpper() ?? lrn?.ToUpper();
            odpovědět.TypZpravy = "CZ551C";

            páťa.VložZprávu(odpovědět);
        }
    }

    /// <summary>
    /// Handles a notice of the right to respond. It is accepted only while the record is in state
    /// Propusteno, and it moves the record to PravoNaVyjádření.
    /// </summary>
    public class ZprávaE_EXP_RSN_CC554C : ZpravaZGrcVyvozV2
    {
        /// <summary>
        /// The record loaded by NačtiVyvoz. Every later override of this class reads it.
        /// </summary>
        VVyvoz vvyvoz;

        public ZprávaE_EXP_RSN_CC554C() 
        {
            NázevTypuZprávy = "E_EXP_RSN";
        }

        protected override void NačtiVyvoz()
        {            
            vvyvoz = NačtiVVyvoz(lrn, mrn);

            if (vvyvoz == null) { throw new System.ApplicationException($"Nepodařilo se v databázi nalézt vývoz {(lrn != null ? $"s LRN {lrn}" : "")}{(lrn != null ? " a " : "")}{(mrn != null ? $"s MRN {mrn}" : "")}."); }

            vlastníkId = (long)vvyvoz.Metadata_VlastnikId.Value;

            VVyvoz = vvyvoz;
        }

        protected override void OtestujStav()
        {
            // Any other state throws, and the record is left unchanged.
            if (vvyvoz.Metadata_Stav != (int)VyvozStav.Propusteno)
            {
                throw new System.ApplicationException($"Zpráva E_EXP_RSN  (CZ554C) přišla ve chvíli, kdy je doklad ve stavu {((VyvozStav)vvyvoz.Metadata_Stav.Value).ToString()}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.");
            }
        }

        protected override void UpravVyvoz()
        {
            XDocument orig = XDocument.Parse(vvyvoz.ToXml(), LoadOptions.None);
            XDocument crypted = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);

            // The deadline and delivery date shown in the notice are read from the record after
            // this merge, so they reflect the incoming message.
            UpdateOriginalXml(orig.Document.Root, crypted.Document.Root);

            vvyvoz = VVyvoz_ToXmlExtension.VVyvozFromXml(orig.ToString(SaveOptions.DisableFormatting), vvyvoz);

            vvyvoz.Metadata_PredchoziStav = vvyvoz.Metadata_Stav;
            // The record moves to PravoNaVyjádření, and the state it left is kept in
            // Metadata_PredchoziStav.
            vvyvoz.Metadata_Stav = (int)VyvozStav.PravoNaVyjádření;
            vvyvoz.Metadata_NaposledyUpraveno = DateTime.Now;

            Queries.SaveChanges(_dc, null);

            páťa.RaiseDocListInvalid(vvyvoz.ID, TypOperace.Uprav, TypDokladu.DokladVyvoz, -1);
        }

        protected override void ZalogujAVytvořZprávu()
        {

            páťa.db.ZapišDoLogu(-1, $"Vyvoz - CZ554C - E_EXP_RSN - Sdělení k uplatnění práva na vyjádření s MRN {mrn}.", (int)LogTyp.Převzetí);
            Zpráva odpovědět = new Zpráva();
            odpovědět.Titulek = $"Vyvoz - CZ554C - E_EXP_RSN - Sdělení k uplatnění práva na vyjádření";
            odpovědět.Obsah = $"<h3>{odpovědět.Titulek}</h3>Celní úřad vývozu vás informuje o <span style=\"color: #3a82b0; font-weight: bold;\">právu na vyjádření</span> k VCP s LRN {lrn?.ToUpper()} a MRN <b>{mrn?.ToUpper()}</b>.";
            try
            {
                StringBuilder detail = new StringBuilder();
                detail.AppendLine($"<h3 style=\"margin-bottom:0;\">Vývozní operace</h3>");
                detail.AppendLine($"<table style=\"width: 100%;margin-top:0;\">");
                // The release date row is written only when the date is present. The deadline and
                // delivery rows are always written.
                if (vvyvoz.ExportOperation_releaseDate != null)
                {
                    detail.AppendLine($"  <tr>");
                    detail.AppendLine($"    <td width=\"200\"; align=\"left\">{"Datum propuštění:"}</td>");
                    detail.AppendLine($"    <td align=\"left\">{vvyvoz.ExportOperation_releaseDate?.ToString("dd.MM.yyyy")}</td>");
                    detail.AppendLine($"  </tr>");
                }
                detail.AppendLine($"  <tr>");
                detail.AppendLine($"    <td width=\"200\"; align=\"left\">{"Poslední den pro odpověď:"}</td>");
                // The deadline and delivery date are inserted with default formatting, unlike the
                // release date above, which uses the "dd.MM.yyyy" pattern.
                detail.AppendLine($"    <td align=\"left\">{vvyvoz.ExportOperation_presentationOfGoodsDeadline}</td>");
                detail.AppendLine($"  </tr>");
                detail.AppendLine($"  <tr>");
                detail.AppendLine($"    <td width=\"200\"; align=\"left\">{"Datum doručení sdělení:"}</td>");
                detail.AppendLine($"    <td align=\"left\">{vvyvoz.ExportOperation_notificationDeliveryDate}</td>");
                detail.AppendLine($"  </tr>");
                detail.AppendLine($"</table>");
                odpovědět.Obsah += detail.ToString();
            }
            catch (Exception)
            {
                odpovědět.Obsah += "<span style=\"color: Red;\">Nepodařilo se načíst detail zprávy.</span>";
            }

            odpovědět.AdresátId = (int)vvyvoz.Metadata_VlastnikId.Value;
            odpovědět.VyvozId = vvyvoz.ID;
            // The notice is keyed by MRN, falling back to the LRN when there is no MRN, and it is
            // posted to the record's owner.
            odpovědět.Mrn = mrn?.ToUpper() ?? lrn?.ToUpper();
            odpovědět.TypZpravy = "CZ554C";

            páťa.VložZprávu(odpovědět);
        }
    }
}

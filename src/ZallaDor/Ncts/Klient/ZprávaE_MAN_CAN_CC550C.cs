/*
 * Handles an E_MAN_CAN (CZ550C) message for an e-Cargo manifest. It loads the manifest by MRN and
 * accepts it only in state 8 or 2. It then merges the decrypted message XML into it, sets state 9,
 * saves, refreshes the Vyvoz document list, logs, and notifies the owner. The states are raw
 * numbers here, while the error text casts them to Manifest.ManifestStav for display. The
 * vmanifest field set in NačtiVyvoz is what the later steps read and replace.
 */
using System;
using ZallaDor.Common;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Entities.VVydej;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.Vylozeni;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.PostLine.DataEF.Models.VExs;
using ZallaDor.PostLine.DataEF.Models.VManifest;
using ZallaDor21.common.Db.dataTables.manifest;
using System.Xml.Linq;
using ZallaDor21.Ncts.Common;
using System.Data.SqlClient;
using ZallaDor.Ncts.Klient.Vystup_EXS;


namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// zprava E_MAN_CAN (CZ550C)
    /// </summary>
    public class ZprávaE_MAN_CAN_CC550C : ZpravaZGrcVyvozV2
    {
        public ZprávaE_MAN_CAN_CC550C(): base()
        {
            NázevTypuZprávy = "E_MAN_CAN";
        }

        /// <summary>
        /// Also copied into the inherited VManifest property, unlike the EXS handlers, which fill
        /// VExs.
        /// </summary>
        private VManifest vmanifest;
        protected override void NačtiVyvoz()
        {
            vmanifest = NačtiVManifest(mrn);
            if (vmanifest == null)
            {
                throw new System.ApplicationException($"Nepodařilo se v databázi nalézt manifest s MRN {mrn}");
            }
            // The owner ID is read with .Value, so a manifest without an owner throws before the
            // state check.
            vlastníkId = (CeleCislo)(int)vmanifest.Metadata_VlastnikId.Value;
            VManifest = vmanifest;
        }
        protected override void OtestujStav()
        {
            //Přijatá zpráva je potvrzení zrušení eCM, tj. doklad je ve stavu 8 (ZRUŠEN).
            if (vmanifest.Metadata_Stav != 8 &&
                vmanifest.Metadata_Stav != 2)
            {
                throw new System.ApplicationException($"Zpráva E_MAN_CAN  (CZ550C) přišla ve chvíli, kdy je doklad ve stavu {(Manifest.ManifestStav)vmanifest.Metadata_Stav}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.");
            }

        }

        protected override void UpravVyvoz()
        {


            XDocument docVmanifest = XDocument.Parse(vmanifest.ToXml(), LoadOptions.None);
            XDocument docZpráva = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);

            UpdateOriginalXml(docVmanifest.Document.Root, docZpráva.Document.Root);

            vmanifest = PostLine.DataEF.Extensions.VManifest_ToXmlExtension.VManifestFromXml(docVmanifest.ToString(SaveOptions.DisableFormatting),vmanifest);
            // The old state, 8 or 2, is kept in PredchoziStav before state 9 is written.
            vmanifest.Metadata_PredchoziStav = vmanifest.Metadata_Stav;
            vmanifest.Metadata_Stav = 9;
            vmanifest.Metadata_NaposledyUpraveno = DateTime.Now;
            Queries.SaveChanges(_dc);
            // The list refreshed is TypDokladu.Vyvoz, not SledovaniMrnExportu as for EXS records.
            páťa.RaiseDocListInvalid(vmanifest.ID, TypOperace.Edit, TypDokladu.Vyvoz, -1, "", "", false);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, $"Manifest - CZ550C - E_MAN_CAN - Potvrzení zrušení eCM s MRN {mrn}.");

            Common.Zpráva z = new Common.Zpráva();
            z.Titulek = "Manifest - CZ550C - E_MAN_CAN - Potvrzení zrušení eCM";            
            z.Obsah = String.Format(@"<h3>{0}</h3>Celní úřad výstupu potvzuje <span style=""color: #3a82b0; font-weight: bold;"">zrušení</span> e-Cargo manifestu s MRN <b>{2}</b>.",
                z.Titulek, lrn?.ToUpper(), mrn?.ToUpper());
            z.AdresátId = (int)vmanifest.Metadata_VlastnikId.Value;
            z.ManifestId = vmanifest.ID;
            // Mrn comes from the manifest's own reference number rather than the message MRN, with
            // no fallback, so a null reference number throws here.
            z.Mrn = vmanifest.ExportOperation_manifestReferenceNumber.ToUpper();
            z.TypZpravy = "CZ550C";
            páťa.VložZprávu(z);
        }

      
    }//ZprávaE_MAN_CAN_CC550C



}

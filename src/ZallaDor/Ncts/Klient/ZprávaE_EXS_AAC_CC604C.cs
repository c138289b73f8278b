/*
 * Handles an E_EXS_AAC (CZ604C) message for an EXS record. It loads the record by MRN and stops
 * unless the record is in state OpravaOdeslana. It then merges the decrypted message XML into the
 * record, saves it as akceptovana, logs, and posts a notification to the owner. The overrides
 * share the vexs field. Only NačtiVyvoz fills it from the database, and the later steps
 * dereference it, so they depend on NačtiVyvoz having succeeded.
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
using ZallaDor21.common.Db.dataTables.manifest;
using System.Xml.Linq;
using ZallaDor21.Ncts.Common;
using System.Data.SqlClient;
using ZallaDor.Ncts.Klient.Vystup_EXS;


namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// zprava E_EXS_AAC (CZ604C) 
    /// Potvrzení opravy platného exportního a vývozního a provedení opravy
    /// 
    /// </summary>
    public class ZprávaE_EXS_AAC_CC604C : ZpravaZGrcVyvozV2
    {
        public ZprávaE_EXS_AAC_CC604C(): base()
        {
            NázevTypuZprávy = "E_EXS_AAC";
        }

        /// <summary>
        /// Filled by NačtiVyvoz, replaced in UpravVyvoz by the entity that VExsFromXml returns, and
        /// mirrored into the inherited VExs property.
        /// </summary>
        private VExs vexs;
        protected override void NačtiVyvoz()
        {
            vexs = NačtiVExs(mrn);
            if (vexs == null)
            {
                throw new System.ApplicationException($"Nepodařilo se v databázi nalézt Výstup EXS s MRN {mrn}");
            }
            // Metadata_VlastnikId is read with .Value, so a record with no owner throws here,
            // before anything is changed.
            vlastníkId = (CeleCislo)(int)vexs.Metadata_VlastnikId.Value;
            VExs = vexs;
        }
        protected override void OtestujStav()
        {
            // Any other state throws, so the record is left untouched by a confirmation it was not
            // waiting for.
            if (vexs.Metadata_Stav != (int)VystupEXSStav.OpravaOdeslana)
            {
                throw new System.ApplicationException($"Zpráva E_EXS_AAC  (CZ604C) přišla ve chvíli, kdy je doklad ve stavu {(Vystup_EXS.VystupEXSStav)vexs.Metadata_Stav}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.");
            }

        }
        
        protected override void UpravVyvoz()
        {
                        
            XDocument docVmanifest = XDocument.Parse(vexs.ToXml(), LoadOptions.None);
            XDocument docZpráva = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);

            // UpdateOriginalXml receives the root of docVmanifest, and that same document is then
            // read back into the entity, so whatever the merge changes there ends up in the
            // record.
            UpdateOriginalXml(docVmanifest.Document.Root, docZpráva.Document.Root);
             
            vexs = PostLine.DataEF.Extensions.VExs_ToXmlExtension.VExsFromXml(docVmanifest.ToString(SaveOptions.DisableFormatting),vexs);
             
            // Copying the old state first leaves PredchoziStav at OpravaOdeslana, the value
            // OtestujStav required.
            vexs.Metadata_PredchoziStav = vexs.Metadata_Stav;
            vexs.Metadata_Stav = (int)VystupEXSStav.akceptovana;
            vexs.Metadata_NaposledyUpraveno = DateTime.Now;

            Queries.SaveChanges(_dc);

            //obnovit seznam dokladů
            páťa.RaiseDocListInvalid(vexs.ID, TypOperace.Edit, 
                                     TypDokladu.SledovaniMrnExportu, -1, "", "", false);
            
        }//UpravVyvoz()

        protected override void ZalogujAVytvořZprávu()
        {
            //zalogovat
            páťa.db.ZapišDoLogu(-1, $"Exs - CZ604C - E_EXS_AAC - Potvrzení opravy podané EXS s MRN {mrn}.");
               
            //vytvořit zprávu 
            Common.Zpráva z = new Common.Zpráva();
            z.Titulek = "Exs - CZ604C - E_EXS_AAC - Potvrzení opravy podané EXS";            
            z.Obsah = String.Format(@"<h3>{0}</h3>Celní úřad výstupu <span style=""color: #3a82b0; font-weight: bold;"">potvrzuje</span> přijetí změny EXS s LRN {1} a MRN <b>{2}</b>.",
                z.Titulek, lrn?.ToUpper(), mrn?.ToUpper());
            z.AdresátId = (int)vexs.Metadata_VlastnikId.Value;
            z.VystupEXSId = vexs.ID;
            z.Mrn = (mrn != null ? mrn.ToUpper() : lrn?.ToUpper());
            z.TypZpravy = "CZ604C";
            páťa.VložZprávu(z);
        }

      
    }//ZprávaE_EXS_AAC_CC604C



}

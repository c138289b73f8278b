/*
 * Handles an E_INV_DEC (CZ609C) message confirming an EXS cancellation. It loads the record by
 * MRN, requires state pozadavekNaZruseni, and merges the decrypted message XML into the record. It
 * then marks the record zrusena, saves it, refreshes the document list, logs, and notifies the
 * owner. All steps after NačtiVyvoz work on the vexs field it sets, so a failed lookup ends
 * processing with an exception before anything is changed.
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
    /// zprava E_INV_DEC (CZ609C) 
    /// Potvrzení žádosti o zrušení exportního a vývozního a provedení oprávy stavu dokladu.
    /// 
    /// </summary>
    public class ZprávaE_INV_DEC_CC609C : ZpravaZGrcVyvozV2
    {
        public ZprávaE_INV_DEC_CC609C(): base()
        {
            NázevTypuZprávy = "E_INV_DEC";
        }

        /// <summary>
        /// Set from the database in NačtiVyvoz. UpravVyvoz swaps in the entity returned by
        /// VExsFromXml, and ZalogujAVytvořZprávu reads its owner and ID.
        /// </summary>
        private VExs vexs;
        protected override void NačtiVyvoz()
        {
            vexs = NačtiVExs(mrn);
            if (vexs == null)
            {
                throw new System.ApplicationException($"Nepodařilo se v databázi nalézt Výstup EXS s MRN {mrn}");
            }
            vlastníkId = (CeleCislo)(int)vexs.Metadata_VlastnikId.Value;
            VExs = vexs;
        }
        protected override void OtestujStav()
        {
            // Only a record waiting for cancellation accepts this message; in any other state it
            // throws with the state name in the text.
            if (vexs.Metadata_Stav != (int)VystupEXSStav.pozadavekNaZruseni)
            {
                throw new System.ApplicationException($"Zpráva E_INV_DEC  (CZ609C) přišla ve chvíli, kdy je doklad ve stavu {(Vystup_EXS.VystupEXSStav)vexs.Metadata_Stav}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.");
            }

        }

        protected override void UpravVyvoz()
        {
                        
            XDocument docVmanifest = XDocument.Parse(vexs.ToXml(), LoadOptions.None);
            XDocument docZpráva = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);

            // The record's own XML is the target of the merge, and re-reading docVmanifest into
            // vexs afterwards carries the merged content into the entity.
            UpdateOriginalXml(docVmanifest.Document.Root, docZpráva.Document.Root);

            vexs = PostLine.DataEF.Extensions.VExs_ToXmlExtension.VExsFromXml(docVmanifest.ToString(SaveOptions.DisableFormatting), vexs);
            // PredchoziStav keeps pozadavekNaZruseni, so the state before cancellation stays
            // visible.
            vexs.Metadata_PredchoziStav = vexs.Metadata_Stav;
            vexs.Metadata_Stav = (int)VystupEXSStav.zrusena;//7;
            vexs.Metadata_NaposledyUpraveno = DateTime.Now;

            // The save comes before the list refresh, so the refresh follows the persisted change.
            Queries.SaveChanges(_dc);
                        
            //obnovit seznam dokladů
            páťa.RaiseDocListInvalid(vexs.ID, TypOperace.Edit, 
                                     TypDokladu.SledovaniMrnExportu, -1, "", "", false);

        }//UpravVyvoz()

        protected override void ZalogujAVytvořZprávu()
        {
            //zalogovat
            páťa.db.ZapišDoLogu(-1, $"Exs - CZ609C - E_INV_DEC - Potvrzení zrušení podané EXS s MRN {mrn}.");
            
            //vytvořit zprávu 
            Common.Zpráva z = new Common.Zpráva();
            z.Titulek = "Exs - CZ609C - E_INV_DEC - Potvrzení zrušení podané EXS";            
            z.Obsah = String.Format(@"<h3>{0}</h3>Celní úřad výstupu vám <span style=""color: #3a82b0; font-weight: bold;"">potvrzuje</span> přijetí změny EXS s LRN {1} a MRN <b>{2}</b>.",
                z.Titulek, lrn?.ToUpper(), mrn?.ToUpper());
            z.AdresátId = (int)vexs.Metadata_VlastnikId.Value;
            z.VystupEXSId = vexs.ID;
            // The MRN is uppercased when present, otherwise the LRN is used; if both are null, Mrn
            // stays null.
            z.Mrn = (mrn != null ? mrn.ToUpper() : lrn?.ToUpper());  
            z.TypZpravy = "CZ609C";
            páťa.VložZprávu(z);
        }

      
    }//ZprávaE_INV_DEC_CC609C



}

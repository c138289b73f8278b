/*
 * Handles an E_TSD_WGI (CZ319C) write-off notice for an import DovozDU. The decrypted message is
 * parsed into a DovozDU, and each of its goods items, at consignment level and inside house-level
 * consignments, is matched to the stored record's item. Each matched stored item takes the
 * write-off flag, the write-off entries and a semicolon list of MRN/item-number references. Each
 * write-off also adds an HTML row to writeOffs, which ZalogujAVytvořZprávu turns into a table in
 * the owner's notice, so UpravDovoz must run before it for the table to appear.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Dovoz_DU;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using ZallaDor.PostLine.DataEF.Models.DovozPN;
using goodsItem = ZallaDor.PostLine.DataEF.Models.DovozDU.goodsItem;

namespace ZallaDor.Ncts.Klient
{
    public class ZprávaE_TSD_WGI_CZ319C : ZpravaZGrcDovozV2
    {
        DovozDU dovozdu;
        /// <summary>
        /// Filled by WriteOffDUItem during UpravDovoz and read in ZalogujAVytvořZprávu; each entry
        /// is one HTML table row.
        /// </summary>
        List<string> writeOffs = new List<string>();

        public ZprávaE_TSD_WGI_CZ319C() : base() => NázevTypuZprávy = "E_TSD_WGI";

        protected override void NačtiDovoz()
        {
            dovozdu = NačtiDovozDU(lrn, mrn, true);
            if (dovozdu == null)
            {
                throw new ApplicationException($"Nepodařilo se v databázi nalézt DovozDU {(lrn != null ? $"s LRN {lrn}" : "")}{(lrn != null ? " a " : "")}{(mrn != null ? $"s MRN {mrn}" : "")}.");
            }
            vlastníkId = dovozdu.Metadata_VlastnikId.Value;
            DovozDU = dovozdu;
        }

        protected override void OtestujStav()
        {
            // Only NovýError is refused; every other state passes, and so does a record with no
            // state.
            if (dovozdu.Metadata_Stav == (int)DovozDUStav.NovýError)
            {
                throw new ApplicationException($"Zpráva E_TSD_WGI  (CZ319C) přišla ve chvíli, kdy je doklad ve stavu {((DovozDUStav)dovozdu.Metadata_Stav.Value)}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.");
            }
        }

        protected override void UpravDovoz()
        {
            var zpráva = rozšifrovanáZpráva.DovozDUFromXml();

            dovozdu.Metadata_NaposledyUpraveno = DateTime.Now;

            if (zpráva.consignment_goodsItem.Count > 0)
            {
                foreach (var goodsItem in zpráva.consignment_goodsItem)
                {
                    // Items are matched by goodsItemNumber alone. When nothing matches, the lookup
                    // yields null and WriteOffDUItem skips the item.
                    var dovozDUItem = dovozdu.consignment_goodsItem.FirstOrDefault(gi => gi.goodsItemNumber == goodsItem.goodsItemNumber);
                    WriteOffDUItem(goodsItem, dovozDUItem);
                }
            }

            if (zpráva.consignment_consignmentHouseLevel.Count > 0)
            {
                foreach (var consignmentHouseLevel in zpráva.consignment_consignmentHouseLevel)
                {
                    foreach (var goodsItem in consignmentHouseLevel.goodsItem)
                    {
                        // House-level items are matched first by the house consignment's
                        // sequenceNumber and then by item number. A missing house makes ?. return
                        // null, which is skipped in the same way.
                        var dovozDUItem = dovozdu.consignment_consignmentHouseLevel
                            .FirstOrDefault(chl => chl.sequenceNumber == consignmentHouseLevel.sequenceNumber)?
                            .goodsItem.FirstOrDefault(gi => gi.goodsItemNumber == goodsItem.goodsItemNumber);
                        WriteOffDUItem(goodsItem, dovozDUItem);
                    }
                }
            }
            _dc.SaveChanges();

            páťa.RaiseDocListInvalid(dovozdu.ID,
                TypOperace.Dovoz,
                TypDokladu.DovozDU,
                -1,
                string.Empty,
                string.Empty);
        }

        void WriteOffDUItem(goodsItem goodsItem, goodsItem dovozDUItem)
        {
            string writtenOff = "";

            // Unmatched message items change nothing and add no row to the notice.
            if (dovozDUItem != null)
            {
                dovozDUItem.writtenOff = goodsItem.writtenOff;

                dovozDUItem.writeOff.AddRange(goodsItem.writeOff);

                // Existing references are split on ';' with empty entries dropped, then extended,
                // de-duplicated and joined again. For example, stored "A/1" plus write-offs A/1
                // and B/2 gives "A/1;B/2".
                List<string> nasledneEvidence = (dovozDUItem.Metadata_NaslednaEvidence ?? string.Empty).Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                foreach (var wf in goodsItem.writeOff)
                {
                    nasledneEvidence.Add($"{wf.MRN}/{wf.declarationGoodsItemNumber}");
                    // The text reflects the item's flag just copied from the message, so every row
                    // for one item shows the same value; a null flag counts as "Ne".
                    writtenOff = dovozDUItem.writtenOff.GetValueOrDefault() ? "Ano" : "Ne";
                    writeOffs.Add($"<tr><td>{wf.MRN}</td><td>{wf.declarationGoodsItemNumber}</td><td>{writtenOff}</td><td>{wf.grossMass}</td><td>{wf.guaranteeAmount}</td>");
                }

                nasledneEvidence = nasledneEvidence.Distinct().ToList();
                dovozDUItem.Metadata_NaslednaEvidence = string.Join(";", nasledneEvidence);
            }
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, $"DovozDU - CZ319C - E_TSD_WGI - Oznámení o odpisu položky CP DU - Oznámení o provedeném odpisu položky CP DU, nebo položky předloženého ENS s MRN {mrn}.");
            var zpráva = new Zpráva
            {
                Titulek = $"DovozDU - CZ319C - E_TSD_WGI - Oznámení o odpisu položky CP DU - Oznámení o provedeném odpisu položky CP DU, nebo položky předloženého ENS"
            };
            zpráva.Obsah = $@"<h3>{zpráva.Titulek}</h3>E_TSD_WGI - Oznámení o odpisu položky CP DU - Oznámení o provedeném odpisu položky CP DU, nebo položky předloženého ENS<span style=""color: {INFO_COLOR}; font-weight: bold;""></span> pro doklad s LRN {lrn?.ToUpper()} a MRN <b>{mrn?.ToUpper()}</b>.";

            // The table is added only when at least one matched item had write-off entries.
            if (writeOffs.Count > 0)
            {
                zpráva.Obsah += "<h3>Odepsané položky</h3>";
                zpráva.Obsah += "<table><tr><th>MRN</th><th>Číslo položky</th><th>Odepsána</th><th>Hrubá hmotnost</th><th>Odpisová výše zajištění</th></tr>";
                foreach (var w in writeOffs)
                {
                    zpráva.Obsah += w;
                }
                zpráva.Obsah += "</table>";
            }

            zpráva.AdresátId = dovozdu.Metadata_VlastnikId.Value;
            zpráva.DovozDUId = dovozdu.ID;
            zpráva.Mrn = mrn != null ? mrn.ToUpper() : lrn?.ToUpper();
            zpráva.TypZpravy = "CZ319C";
            páťa.VložZprávu(zpráva);
        }
    }
}

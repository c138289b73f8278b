/*
 * Builds a deferred IQueryable of DDovozCP records from a user's saved filter settings and
 * permission flags. It starts from a fresh context, optionally narrows to given IDs, and then
 * appends one Where per filter field that has a value. All conditions are combined with AND. Most
 * text filters match a substring anywhere in related shipment, item or document collections.
 * Nothing reaches the database until the caller enumerates the result.
 */
using DevExpress.Data.WcfLinq;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF.Models.DVyvozDekl;
using ZallaDor.PostLine.DataEF.Models.Gr4DovozCP;
using ZallaDor.PostLine.DataEF.Models.StatusMsg;
using static ZallaDor.PostLine.DataEF.Models.Vyvoz;
using ZallaDor.VyvozCP.DataEF.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZallaDor.PostLine.DataEF {
  public static partial class Queries {
    // vytvoření přehledové query
    public static IQueryable<DDovozCP> GetQSDDovozCP(Ncts.Klient.Uživatel user, List<int> selectedId = null) {
      // Every filter below reads this settings object, and empty or null strings in it leave the
      // matching condition out.
      var filter = user.Nastavení.Filtr;
      // The context comes through the static field dcGridDDovozCP, passed by ref so
      // SetNewDbContext can assign it. The returned query stays bound to that context.
      var qDDovozCP = SetNewDbContext(ref dcGridDDovozCP).DDovozCP.AsQueryable();

      // A null list skips this filter, while an empty list matches no record at all.
      if (selectedId != null) { qDDovozCP = qDDovozCP.Where(x => selectedId.Contains(x.ID)); }

      // With ShowDelted set, no activity condition is added, so inactive and active records both
      // appear.
      if (!filter.ShowDelted) { qDDovozCP = qDDovozCP.Where(x => (bool)x.Metadata_Aktivni); }

      //Pokud není oprávnění na všechna pracoviště...
      if ((user.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.ProhlíženíDovozVRámciCeléFirmy) == 0) {
        //Pokud je oprávnění pouze na vlastní záznamy...
        if ((user.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.ProhlíženíDovozVRámciPracoviště) == 0) {
          // Neither the company-wide flag nor the workplace flag is set, so only records owned by
          // this user remain.
          qDDovozCP = qDDovozCP.Where(x => x.Metadata_VlastnikId == user.Id);
        }
        // Pokud je oprávnění pouze na záznamy svého pracoviště...
        else {
          // Only the workplace flag is set, so records from every owner at the user's workplace
          // pass.
          qDDovozCP = qDDovozCP.Where(x => x.Metadata_VlastnikPracoviste == user.Pracoviště);
        }
      }

      //Filtr podle SPZ
      if (!string.IsNullOrEmpty(filter.SPZ)) {
        // A record passes if any arrival transport means of any shipment contains the entered
        // text, so a partial plate matches.
        qDDovozCP = qDDovozCP.Where(x => x.GoodsShipment.Any(gs => gs.Consignment_ArrivalTransportMeans.Any(atm => atm.identificationNumber.Contains(filter.SPZ))));
      }

      //Filtr podle zboziveho kodu ve funkci.
      if (!string.IsNullOrEmpty(filter.ZbozovyKod)) {
        // Splits the entered code into a six-character subheading prefix, a two-character combined
        // nomenclature part and a two-character TARIC part.
        string hssc = filter.ZbozovyKod, cnc = "", tc = "";
        // For "1234567890" this gives hssc "123456", cnc "78" and tc "90". Characters past the
        // tenth are ignored. After this step hssc is six long, so the next check does not fire.
        if (hssc.Length > 8) { tc = hssc.Substring(8, Math.Min(2, hssc.Length - 8)); cnc = hssc.Substring(6, 2); hssc = hssc.Substring(0, 6); }
        // Handles seven or eight characters. "1234567" gives hssc "123456" and cnc "7". Codes of
        // six or fewer characters stay whole and are matched only as a subheading prefix.
        if (hssc.Length > 6) { cnc = hssc.Substring(6, Math.Min(2, hssc.Length - 6)); hssc = hssc.Substring(0, 6); }
        // All code parts are tested within one Any, so they must match on the same goods item.
        qDDovozCP = qDDovozCP.Where(dcp => dcp.GoodsShipment.Any(gs => gs.GoodsShipmentItem.Any(gsi => gsi.Commodity_CommodityCode_harmonizedSystemSubheadingCode.StartsWith(hssc)
                                        && (cnc == "" || gsi.Commodity_CommodityCode_combinedNomenclatureCode.StartsWith(cnc))
                                        && (tc == "" || gsi.Commodity_CommodityCode_taricCode.StartsWith(tc)))));
      }

      //Filtr podle RezimG23
      if (!string.IsNullOrEmpty(filter.RezimG23)) {
        // Needs an exact match on the requested procedure of at least one goods item.
        qDDovozCP = qDDovozCP.Where(dcp => dcp.GoodsShipment.Any(gs => gs.GoodsShipmentItem.Any(gsi => gsi.Procedure_requestedProcedure == filter.RezimG23)));
      }

      //Filtr podle PredchoziRezim
      if (!string.IsNullOrEmpty(filter.PredchoziRezim)) {
        // Needs an exact match on the previous procedure of at least one goods item.
        qDDovozCP = qDDovozCP.Where(dcp => dcp.GoodsShipment.Any(gs => gs.GoodsShipmentItem.Any(gsi => gsi.Procedure_previousProcedure == filter.PredchoziRezim)));
      }

      //Filtr podle TransportDocument
      if (!string.IsNullOrEmpty(filter.TransportDocument)) {
        // Looks in both shipment-level and item-level transport documents, so a reference at
        // either level is enough.
        qDDovozCP = qDDovozCP.Where(dcp => dcp.GoodsShipment.Any(gs => gs.Consignment_TransportDocument.Any(td => td.referenceNumber.Contains(filter.TransportDocument)))
                                    || dcp.GoodsShipment.Any(gs => gs.GoodsShipmentItem.Any(gsi => gsi.TransportDocument.Any(td => td.referenceNumber.Contains(filter.TransportDocument)))));
      }

      //Filtr podle PreviousDocument
      if (!string.IsNullOrEmpty(filter.PreviousDocument)) {
        // Looks in both shipment-level and item-level previous documents, so a reference at either
        // level is enough.
        qDDovozCP = qDDovozCP.Where(dcp => dcp.GoodsShipment.Any(gs => gs.PreviousDocument.Any(td => td.referenceNumber.Contains(filter.PreviousDocument)))
                                    || dcp.GoodsShipment.Any(gs => gs.GoodsShipmentItem.Any(gsi => gsi.PreviousDocument.Any(pd => pd.referenceNumber.Contains(filter.PreviousDocument)))));
      }

      //Filtr podle SupportingDocument
      if (!string.IsNullOrEmpty(filter.SupportingDocument)) {
        // Looks in both shipment-level and item-level supporting documents, so a reference at
        // either level is enough.
        qDDovozCP = qDDovozCP.Where(dcp => dcp.GoodsShipment.Any(gs => gs.SupportingDocument.Any(td => td.referenceNumber.Contains(filter.SupportingDocument)))
                                    || dcp.GoodsShipment.Any(gs => gs.GoodsShipmentItem.Any(gsi => gsi.SupportingDocument.Any(sd => sd.referenceNumber.Contains(filter.SupportingDocument)))));
      }

      //Filtr podle cislo kontejneru
      if (!string.IsNullOrEmpty(filter.CisloKontejneru)) {
        // Matches part of a container identification number on any shipment.
        qDDovozCP = qDDovozCP.Where(dcp => dcp.GoodsShipment.Any(gs => gs.Consignment_TransportEquipment.Any(te => te.containerIdentificationNumber.Contains(filter.CisloKontejneru))));
      }

      //Filtr podle cislo zasilky
      if (!string.IsNullOrEmpty(filter.CisloZasilky)) {
        // Matches part of the UCR reference number on any shipment.
        qDDovozCP = qDDovozCP.Where(dcp => dcp.GoodsShipment.Any(gs => gs.Consignment_referenceNumberUCR.Contains(filter.CisloZasilky)));
      }

      //Filtr podle Exporter_name, který je jak ve funkci a tak je i ve všech GoodsShipmentItem objektech....
      if (!string.IsNullOrEmpty(filter.Consignor_name))
        qDDovozCP = qDDovozCP.Where(dcp => dcp.GoodsShipment.Any(gs => gs.Exporter_name.Contains(filter.Consignor_name) 
                                                || dcp.GoodsShipment.Any(gs2 => gs2.GoodsShipmentItem.Any(gsi => gsi.Exporter_name.Contains(filter.Consignor_name)))));

      //Filtr podle Exporter_identificationNumber, který je jak ve funkci a tak je i ve všech GoodsShipmentItem objektech....
      if (!string.IsNullOrEmpty(filter.Consignor_in))
        qDDovozCP = qDDovozCP.Where(dcp => dcp.GoodsShipment.Any(gs => gs.Exporter_identificationNumber.Contains(filter.Consignor_in)
                                                || dcp.GoodsShipment.Any(gs2 => gs2.GoodsShipmentItem.Any(gsi => gsi.Exporter_identificationNumber.Contains(filter.Consignor_in)))));

      //Filtr podle Importer_name
      if (!string.IsNullOrEmpty(filter.Consignee_name)) 
        qDDovozCP = qDDovozCP.Where(dcp => dcp.Importer_name.Contains(filter.Consignee_name));

      //Filtr podle Importer_identificationNumber
      if (!string.IsNullOrEmpty(filter.Consignee_in)) 
        qDDovozCP = qDDovozCP.Where(dcp => dcp.Importer_identificationNumber.Contains(filter.Consignee_in));


      // The "modified newer than" bound is inclusive.
      if (QueryDate(filter.ÚpravaMladšíNež).HasValue) qDDovozCP = qDDovozCP.Where(x => x.Metadata_NaposledyUpraveno >= (DateTime)QueryDate(filter.ÚpravaMladšíNež));
      // Adding one day and comparing with < keeps every time on the bound's own day when QueryDate
      // yields a midnight value.
      if (QueryDate(filter.ÚpravaStaršíNež).HasValue) qDDovozCP = qDDovozCP.Where(x => x.Metadata_NaposledyUpraveno < ((DateTime)QueryDate(filter.ÚpravaStaršíNež)).AddDays(1));
      // The "created newer than" bound is inclusive.
      if (QueryDate(filter.VytvořeníMladšíNež).HasValue) qDDovozCP = qDDovozCP.Where(x => x.Metadata_Vytvoreno >= (DateTime)QueryDate(filter.VytvořeníMladšíNež));
      // Same one-day extension, so records created on the bound's day still pass.
      if (QueryDate(filter.VytvořeníStaršíNež).HasValue) qDDovozCP = qDDovozCP.Where(x => x.Metadata_Vytvoreno < ((DateTime)QueryDate(filter.VytvořeníStaršíNež)).AddDays(1));

      // The query is returned unexecuted, so callers can add sorting or paging before it runs.
      return qDDovozCP;
    }

  }
}

using DokladyCommon;
using Microsoft.EntityFrameworkCore;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using ZallaDor.PostLine.DataEF.Models.DUnikaty;
using ZallaDor.PostLine.DataEF.Models.Records;
using ZallaDor.PostLine.DataEF.Models.TETDU;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace ZallaDor.PostLine.DataEF
{
    public static partial class Queries
    {

        #region EW PŘEPRAVNÍ DOKLAD

        /// <summary>
        /// QS na TETDU
        /// </summary>
        /// <param name="selectedId"> id ve filtru </param>
        public static IQueryable<TETDU> GetQSTETDU(Uživatel u, List<int> selectedId = null)
        {
            var filtr = u.Nastavení.Filtr;

            // The context is stored in the ref field and the returned query stays bound to it, so
            // it is only usable while that context lives.
            var ctx = SetNewDbContext(ref dcGridTETDU);

            // --- QS filtry ---
            var qs = ctx.TETDU.AsQueryable();

            // A non-empty list narrows the result to those IDs before every other filter; null or
            // an empty list means no restriction by ID.
            if (selectedId != null && selectedId.Count() > 0)
            {
                qs = qs.Where(x => selectedId.Contains(x.ID));
            }

            #region Filtry

            // jen aktivni
            if (!filtr.ShowDelted)
            { qs = qs.Where(x => x.Metadata_Aktivni == true); }

            #endregion // Filtry

            #region Filtrace

            // Vlastník
            if ((u.Oprávnění & Oprávnění.ProhlíženíTcpVRámciCeléFirmy) == 0)
            {
                if ((u.Oprávnění & Oprávnění.ProhlíženíTcpVRámciPracoviště) == 0)
                {
                    qs = qs.Where(x => x.Metadata_VlastnikId == u.Id);
                }
                else
                {
                    qs = qs.Where(x => x.Metadata_VlastnikPracoviste == u.Pracoviště);
                }
            }
            

            // PŘEDCHOZÍ REŽIM EKO
            if (!string.IsNullOrEmpty(filtr.PredchoziRezim))
            {
                qs = qs.Where(x => x.Consignment_HouseConsignment.Any(y => y.ConsignmentItem.Any(z => z.previousRegime == filtr.PredchoziRezim)));
            }

            // SPZ
            if (!string.IsNullOrEmpty(filtr.SPZ))
            {
                qs = qs.Where(x => (x.Consignment_DepartureTransportMeans_identificationNumber.Contains(filtr.SPZ) || x.Consignment_HouseConsignment.Any(y => y.DepartureTransportMeans_identificationNumber.Contains(filtr.SPZ))));
            }
            //KN
            if (!string.IsNullOrEmpty(filtr.ZbozovyKod))
            {
                string zb = filtr.ZbozovyKod;
                string zb2 = "";
                // Codes of six characters or fewer leave zb2 empty, which disables the second
                // condition below.
                if (zb.Length > 6)
                {
                    zb2 = zb.Substring(6, Math.Min(2, zb.Length - 6));
                    zb = zb.Substring(0, 6);
                }

                // The code is split at six characters: the first six must start the HS subheading
                // code and the next two must start the combined nomenclature code. For "84713000" that
                // means "847130" plus "00". Both parts are tested within one Any, so they must
                // match on the same item.
                qs = qs.Where(x => x.Consignment_HouseConsignment.Any(y => y.ConsignmentItem.Any(z => z.Commodity_CommodityCode_harmonizedSystemSubHeadingCode.StartsWith(zb)
                                    &&
                                    (
                                        zb2 == "" || z.Commodity_CommodityCode_combinedNomenclatureCode.StartsWith(zb2)
                                    )))
                                    );
            }

            // Doprovodný doklad
            if (!string.IsNullOrEmpty(filtr.TransportDocument))
            {
                qs = qs.Where(x => x.Consignment_TransportDocument.Any(y => y.referenceNumber.Contains(filtr.TransportDocument)) || x.Consignment_HouseConsignment.Any(y => y.TransportDocument.Any(z => z.referenceNumber.Contains(filtr.TransportDocument))));
            }

            // Předcházející doklad
            if (!string.IsNullOrEmpty(filtr.PreviousDocument))
            {
                qs = qs.Where(x => x.Consignment_PreviousDocument.Any(y => y.referenceNumber.Contains(filtr.PreviousDocument)) || x.Consignment_HouseConsignment.Any(y => y.PreviousDocument.Any(z => z.referenceNumber.Contains(filtr.PreviousDocument))) || x.Consignment_HouseConsignment.Any(y => y.ConsignmentItem.Any(z => z.PreviousDocument.Any(d => d.referenceNumber.Contains(filtr.PreviousDocument)))));
            }

            // Doprovodný dokument
            if (!string.IsNullOrEmpty(filtr.SupportingDocument))
            {
                qs = qs.Where(x => x.Consignment_SupportingDocument.Any(y => y.referenceNumber.Contains(filtr.SupportingDocument)) || x.Consignment_HouseConsignment.Any(y => y.SupportingDocument.Any(z => z.referenceNumber.Contains(filtr.SupportingDocument))) || x.Consignment_HouseConsignment.Any(y => y.ConsignmentItem.Any(z => z.SupportingDocument.Any(d => d.referenceNumber.Contains(filtr.SupportingDocument)))));
            }

            // Number container
            if (!string.IsNullOrEmpty(filtr.CisloKontejneru))
            {
                qs = qs.Where(x => x.Consignment_TransportEquipment.Any(y => y.containerIdentificationNumber.Contains(filtr.CisloKontejneru)));
            }

            // Povolení
            if (!string.IsNullOrEmpty(filtr.Authorisation))
            {
                qs = qs.Where(x => x.Authorisation_referenceNumber.Contains(filtr.Authorisation));
            }

            // ČÍSLO ZÁSILKY
            if (!string.IsNullOrEmpty(filtr.CisloZasilky))
            {
                qs = qs.Where(x => x.Consignment_referenceNumberUCR.Contains(filtr.CisloZasilky) ||
                                    x.Consignment_HouseConsignment.Any(y => y.referenceNumberUCR.Contains(filtr.CisloZasilky)) ||
                                    x.Consignment_HouseConsignment.Any(y => y.ConsignmentItem.Any(z => z.referenceNumberUCR.Contains(filtr.CisloZasilky))));
            }

            // Odesílatel jméno
            if (!string.IsNullOrEmpty(filtr.Consignor_name))
            {
                qs = qs.Where(x => x.Consignment_Consignor_name.Contains(filtr.Consignor_name) ||
                                    x.Consignment_HouseConsignment.Any(y => y.Consignor_name.Contains(filtr.Consignor_name))
                                    );
            }

            // Odesílatel in
            if (!string.IsNullOrEmpty(filtr.Consignor_in))
            {
                qs = qs.Where(x => x.Consignment_Consignor_identificationNumber.Contains(filtr.Consignor_in) ||
                                    x.Consignment_HouseConsignment.Any(y => y.Consignor_identificationNumber.Contains(filtr.Consignor_in))
                                    );
            }

            // Příjemce jméno
            if (!string.IsNullOrEmpty(filtr.Consignee_name))
            {
                qs = qs.Where(x => x.Consignment_Consignee_name.Contains(filtr.Consignee_name) ||
                                    x.Consignment_HouseConsignment.Any(y => y.Consignee_name.Contains(filtr.Consignee_name))
                                    );
            }

            // Příjemce in
            if (!string.IsNullOrEmpty(filtr.Consignee_in))
            {
                qs = qs.Where(x => x.Consignment_Consignee_identificationNumber.Contains(filtr.Consignee_in) ||
                                    x.Consignment_HouseConsignment.Any(y => y.Consignee_identificationNumber.Contains(filtr.Consignee_in))
                                    );
            }

            #region Upraveno od

            // Datum Upraveno od
            if (QueryDate(filtr.ÚpravaMladšíNež) != null)
            {
                qs = qs.Where(x => x.Metadata_NaposledyUpraveno >= QueryDate(filtr.ÚpravaMladšíNež));
            }

            #endregion // Upraveno od

            #region Upraveno do

            // Upraveno do
            if (QueryDate(filtr.ÚpravaStaršíNež) != null)
            {
                // The upper bound is exclusive and moved one day forward, so records edited at any
                // time during the chosen end day are still included; for example an end date of
                // the 10th keeps values before midnight starting the 11th.
                qs = qs.Where(x => x.Metadata_NaposledyUpraveno < ((DateTime)QueryDate(filtr.ÚpravaStaršíNež)).AddDays(1));
            }

            #endregion // Upraveno do

            #region Vytvořeno Kdy od

            // Datum Vytvořeno od
            if (QueryDate(filtr.VytvořeníMladšíNež) != null)
            {
                qs = qs.Where(x => x.Metadata_Vytvoreno >= QueryDate(filtr.VytvořeníMladšíNež));
            }

            #endregion // Vytvořeno od

            #region Vytvořeno Kdy do

            // Vytvořeno do
            if (QueryDate(filtr.VytvořeníStaršíNež) != null)
            {
                // Same exclusive bound as the edit filter: an end date of the 10th keeps creations
                // up to but not including the 11th at 00:00.
                qs = qs.Where(x => x.Metadata_Vytvoreno < ((DateTime)QueryDate(filtr.VytvořeníStaršíNež)).AddDays(1));
            }

            #endregion // Vytvořeno do

            #endregion

            return qs;
        }

        #endregion // EW PŘEPRAVNÍ DOKLAD

        #region D DOVOZ

        /// <summary>
        /// Vrací pole všech UUID (ID) dokladu, které se nachází v databázi DDovozCP.
        /// Vrací pouze aktuální (naposledu vytvořené) doklady bez jejich verzí.
        /// Vrací pouze aktivní, nesmazané doklady.
        /// Vrací pouze doklady, které mají nastavený příznak DTPaymentListToPrint = true.
        /// Datum zúčtování se nachází v mezích zadaného v parametrech.
        /// Řazení podle data zúčtování ASC.
        /// </summary>
        /// <param name="datumOd">Datum zúčtování, ode kterého se mají vyhledávat záznamy.</param>
        /// <param name="datumDo">Datum zúčtování, do kterého se mají vyhledávat záznamy. Prohledává se včetně datumu.</param>
        public static List<Guid> DDovozCPGetUUIDsZaObdobi(DateTime datumOd, DateTime datumDo)
        {
            // The query compares with "< limitDo", so the whole datumDo day is covered; datumDo 2
            // March gives limitDo 3 March 00:00.
            DateTime limitDo = datumDo.AddDays(1);
            using (PostLineContext dc = new PostLineContext())
            {
                return dc.DDovozCP.AsNoTracking()
                .Where(d => d.Metadata_Aktivni == true
                    && d.Metadata_DTPaymentListToPrint == true
                    && d.Metadata_DeklaracePodana.HasValue
                    && !string.IsNullOrEmpty(d.Payment_paymentReference)
                    && d.Metadata_DeklaracePodana.Value >= datumOd
                    && d.Metadata_DeklaracePodana.Value < limitDo)
                .OrderBy(d => d.Metadata_DeklaracePodana)
                .Select(d => d.UUID).ToList();
            }
        }

        /// <summary>
        /// Vrací pole všech UUID (ID) dokladu, které se nachází v databázi DDovozCP.
        /// Vrací pouze aktivní, nesmazané doklady.
        /// Vrací pouze doklady, které mají nastavený příznak DTPaymentListToPrint = true a dosud nebyly vytištěny.
        /// Datum zúčtování je od data zadaného v parametru.
        /// Řazení podle data zúčtování ASC.
        /// </summary>
        /// <param name="limitOd">Datum zúčtování, ode kterého se mají vyhledávat záznamy.</param>
        public static List<Guid> DDovozCPGetUUIDsNevytistene(DateTime limitOd)
        {
            using (PostLineContext dc = new PostLineContext())
            {
                return dc.DDovozCP.AsNoTracking()
                .Where(d => d.Metadata_Aktivni == true
                    && !string.IsNullOrEmpty(d.Payment_paymentReference)
                    && d.Metadata_DTPaymentListPrinted != true
                    && d.Metadata_DTPaymentListToPrint == true
                    && d.Metadata_DeklaracePodana.HasValue
                    && d.Metadata_DeklaracePodana.Value >= limitOd)
                .OrderBy(d => d.Metadata_DeklaracePodana)
                .Select(d => d.UUID).ToList();
            }
        }

        /// <summary>
        /// Metoda uloží příznaky označující, že soupisky plateb se již tisknou v DDovozCP.
        /// Nastaví se na true Metadata_DTPaymentListPrinted, Metadata_DTPaymentListPrintedDate a Metadata_DTPaymentListPrintedUser
        /// na všechny doklady dle uuids daných v parametru.
        /// </summary>
        /// <param name="uuids">UUID dokladů.</param>
        /// <param name="uzivatel">Uživatel, který tisk provedl.</param>
        public static void DDovozCPUlozMetadataTisku(List<Guid> uuids, string uzivatel)
        {
            // A null or empty list does nothing and does not open a context.
            if (uuids == null || uuids.Count == 0) { return; }
            // A single timestamp is used so every document marked in one call gets the same print
            // date.
            DateTime now = DateTime.Now;
            using (PostLineContext dc = new PostLineContext())
            {
                // Only records whose UUID is in the list are loaded, and UUIDs with no match are
                // ignored without error.
                foreach (DDovozCP doklad in dc.DDovozCP.Where(d => uuids.Contains(d.UUID)).ToList())
                {
                    doklad.Metadata_DTPaymentListPrinted = true;
                    doklad.Metadata_DTPaymentListPrintedDate = now;
                    doklad.Metadata_DTPaymentListPrintedUser = uzivatel;
                }
                // All changes are saved in one SaveChanges call, so a failure leaves none of the
                // documents marked.
                dc.SaveChanges();
            }
        }

        /// <summary>
        /// Zkontroluje existenci duplicity uvedeného názvu v databázi.
        /// Hledají se pouze aktivní (ne smazané) záznamy, jejichž název začíná zadaným prefixem.
        /// Ignoruje záznam daný ID v případě existence duplicity.
        /// Pokud se hledá jen zaslaný název bez ID, použij ID = -1.
        /// </summary>
        /// <param name="prefixNazvu">Hledaný začátek názvu.</param>
        /// <param name="aktualniId">ID aktuálního záznamu nebo -1.</param>
        public static async Task<bool> ExistsNazevDuplicityAsync(string prefixNazvu, int aktualniId)
        {
            using (PostLineContext dc = new PostLineContext())
            {
                // This is a prefix match and not an equality test, so any longer name beginning
                // with prefixNazvu also counts as a duplicate.
                return await dc.DDovozCP.AsNoTracking()
                .AnyAsync(x => x.Metadata_Aktivni == true
                    && x.Metadata_Nazev.StartsWith(prefixNazvu)
                    && (aktualniId < 0 || x.ID != aktualniId)
                    );
            }
        }


        #endregion // D DOVOZ

        #region D DOVOZ ZNH

        /// <summary>
        /// U aktivních dokladů DDovozZNH vytvořených dnes ve stavu 1 doplní částku amountToBeCovered
        /// do všech referencí záruk, které ji dosud nemají vyplněnou.
        /// </summary>
        /// <param name="amount">Doplňovaná částka.</param>
        /// <returns>Počet upravených referencí záruk.</returns>
        public static int DDovozZNHSetAmountToBeCoveredForToday(decimal amount)
        {
            // "Today" is the local calendar day from midnight to the next midnight, with the end
            // excluded.
            DateTime dnesStart = DateTime.Today;
            DateTime dnesEnd = dnesStart.AddDays(1);
            int updated = 0;
            try
            {
                using (var db = new PostLineContext())
                {
                    // The guarantees and their references are loaded with the documents, so the
                    // loops below have data to work on and the changes are tracked for saving.
                    var docs = db.DDovozZNH
                        .Include(d => d.Guarantee)
                            .ThenInclude(g => g.GuaranteeReference)
                        .Where(d =>
                            d.Metadata_Aktivni == true &&
                            d.Metadata_Vytvoreno >= dnesStart &&
                            d.Metadata_Vytvoreno < dnesEnd &&
                            d.Metadata_Stav == 1
                        )
                        .ToList();

                    foreach (var doc in docs)
                    {
                        foreach (var guarantee in doc.Guarantee)
                        {
                            foreach (var grRef in guarantee.GuaranteeReference)
                            {
                                // References that already have an amount are left unchanged, so
                                // running this again on the same day updates nothing new.
                                if (grRef.amountToBeCovered == null)
                                {
                                    grRef.amountToBeCovered = amount;
                                    updated++;
                                }
                            }
                        }
                    }

                    // This is one save for all references; if it throws, none of them are stored
                    // and the count is not returned.
                    db.SaveChanges();
                }

            }
            catch (Exception ex)
            {
                ZallaDor.Common.Log.Write(ex.ToString());

                // The exception is rethrown after logging, so callers still see the failure.
                throw;
            }

            return updated;
        }

        #endregion

        #region U UNIKÁTY

        /// <summary>
        /// Vrátí záznamy s daným MRN, které nepatří k dokladu s UUID duUUID. Pro prázdné MRN vrátí prázdný seznam.
        /// </summary>
        /// <param name="duMRN">Hledané MRN.</param>
        /// <param name="duUUID">UUID dokladu, jehož záznamy se vynechají.</param>
        /// <param name="dc">Možnost zadat externí DbContext.</param>
        public static List<DovozDUNEv> DovozDUGetNEv(string duMRN, Guid duUUID, PostLineContext dc = null)
        {
            if (string.IsNullOrWhiteSpace(duMRN))
            {
                return new List<DovozDUNEv>();
            }
            // The MRN is trimmed before the comparison, so leading or trailing spaces in the input
            // do not stop a match.
            var mrn = duMRN.Trim();
            // A context passed by the caller is used but not disposed; only a context created here
            // is disposed.
            if (dc != null)
            {
                return GetNEv(dc);
            }
            else
            {
                using (PostLineContext dcNew = GetNewDbContext())
                {
                    return GetNEv(dcNew);
                }
            }

            // The local function captures mrn and duUUID, so both branches run the same filter.
            List<DovozDUNEv> GetNEv(PostLineContext context)
            {
                List<DovozDUNEv> result = context.DovozDUNEv.AsNoTracking()
                    .Where(de => de.MRN == mrn && de.DovozDUFK != duUUID)
                    .ToList();
                return result;
            }
        }

        #endregion // U UNIKÁTY

        #region UNIVERSÁLNÍ

        /// <summary>
        /// Vrací UUID záznamu Records daného jeho typem a starým ID.
        /// Pokud záznam není nalezen, je vrácen UUID.Empty.
        /// </summary>
        /// <param name="ID">Aktuální ID dle nezměněné formy.</param>
        /// <param name="typDokladu">Typ dokladu - kód FormID, např <see cref="Definice.FormID_DD_Valni"/> = DD_Book</param>
        public static Guid RecordsUUIDById(int ID, string typDokladu)
        {
            using (PostLineContext dc = new PostLineContext())
            {
                // When several records share the type and ID, FirstOrDefault without an ordering
                // returns any one of them.
                Records record = dc.Records.AsNoTracking()
                .FirstOrDefault(p => p.DocType == typDokladu && p.DocID == ID);
                if (record == null)
                {
                    return Guid.Empty;
                }

                return record.UUID;
            }
        }

        /// <summary>
        /// Vrací první záznam z tabulky Records dle starého ID a typu dokumentu.
        /// </summary>
        /// <param name="ID">Aktuální ID dle nezměněné formy/</param>
        /// <param name="typDokladu">Typ dokladu - kód FormID, např <see cref="Definice.FormID_DD_Valni"/> = DD_Book</param>
        /// <param name="dbContext">Nepovinná možnost zaslání externího dbContext.</param>
        /// <param name="load">Možnost dotazu jen na metadata ! Výchozí hodnota je TRUE. Parametr lze logicky kombinovat s naplněním parametru dbContext.</param>
        /// <param name="tracking">Možnost vypnout trackování odděleně. Výchozí hodnota je TRUE</param>
        public static Records RecordsGet(int ID, string typDokladu, PostLineContext dbContext = null, bool load = true, bool tracking = true)
        {
            Guid? uuid = RecordsUUIDById(ID, typDokladu);
            // The null test never succeeds because the value comes from a non-nullable Guid;
            // Guid.Empty is the "not found" marker.
            if (uuid == null || uuid == Guid.Empty)
            {
                return null;
            }
            // This is a second lookup by UUID, so the record is read twice and may change in
            // between.
            return RecordsGet((Guid)uuid, dbContext, load, tracking);
        }

        #endregion // UNIVERSÁLNÍ
    }
}

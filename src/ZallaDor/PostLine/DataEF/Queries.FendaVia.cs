/*
 * Database queries built on Entity Framework Core for the PostLine context. They cover AWB lookups
 * for import declarations, the report that merges export, import and transit documents for one
 * owner and workplace, a newest-record lookup, and the deferred queries behind grids and
 * comboboxes. Most methods open a short-lived PostLineContext inside a using block and materialise
 * results before it is disposed. The load and combobox methods instead return deferred IQueryable
 * objects tied to a context that outlives the call, so their SQL runs only when the caller
 * enumerates them. The TARIC update goes straight to a stored procedure.
 */
using Microsoft.EntityFrameworkCore;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.DDovoz_CP;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataReference.ReferenceTables;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;
using Microsoft.Data.SqlClient;

namespace ZallaDor.PostLine.DataEF
{    
    public static partial class Queries
    {        
        public static List<Guid> DovozDUGetUUIDsByAWB(string awb, DateTime datumOd, DateTime datumDo)
        {
            // The list starts empty and is replaced only when the query succeeds, so a null or
            // empty AWB and a failed query both give the caller an empty list.
            var vysledek = new List<Guid>();
            if (string.IsNullOrEmpty(awb))
            {
                return vysledek;
            }

            try
            {
                // AsNoTracking suits a read-only projection of UUIDs, and the context is disposed
                // as soon as the list is materialised. A record matches when any of its
                // house-level consignments carries the AWB as its transport document reference.
                // Creation time must be at or after datumOd exactly as passed, and before midnight
                // after datumDo, so the whole last day is included. The result is ordered
                // oldest-modified first.
                using (var vm = new PostLineContext())
                {
                    vysledek = vm.DovozDU.AsNoTracking()
                      .Where(d =>
                              d.consignment_consignmentHouseLevel.Any(hl => hl.transportDocumentHouseLevel_referenceNumber == awb) &&
                              d.Metadata_Info9 != "PR" &&
                              d.Metadata_Aktivni == true &&
                              (d.Metadata_Stav == 4 || d.Metadata_Stav == 5 || d.Metadata_Stav == 10 || d.Metadata_Stav == 16 || d.Metadata_Stav == 19) &&
                              d.Metadata_Vytvoreno >= datumOd && d.Metadata_Vytvoreno < datumDo.AddDays(1)
                      )
                      .OrderBy(d => d.Metadata_NaposledyUpraveno)
                      .Select(d => d.UUID).ToList();
                }
            }
            catch (Exception ex)
            {
                // Every exception is logged with the AWB and then swallowed, so callers cannot
                // tell a failure from a lack of matches.
                ZallaDor.Common.Log.Write($"DovozDUGetUUIDsByAWB - AWB: {awb}, chyba: {ex.ToString()}");
            }

            return vysledek;
        }

        #region TALTANO Necinnosti
        public static List<KeyValuePair<int, string>> FendaViaUzivatele()
        {
            using (var vm = new PostLineContext())
            {
                // Only the three needed columns are fetched and materialised first, and the
                // display text is built in memory. A user named Eva with login ev01 becomes the
                // pair (Id, "Eva (ev01)"), in name order.
                var query = vm.Uzivatel.OrderBy(x => x.Jmeno).Select(x => new { x.Id, x.Jmeno, x.Login }).ToList();
                return query.Select(x => new KeyValuePair<int, string>(x.Id, $"{x.Jmeno} ({x.Login})")).ToList();
            }
        }

        public static List<string> FendaViaPracoviste()
        {
            using (var vm = new PostLineContext())
            {
                // Null and empty workplaces are both excluded, duplicates are removed and the rest
                // is sorted, which gives one entry per distinct workplace.
                return vm.Uzivatel.Where(x => x.Pracoviste != null && x.Pracoviste != "").Select(x => x.Pracoviste).Distinct().OrderBy(x => x).ToList();
            }
        }

        static string FendaViaStav<T>(int? stav)
        {
            // Returns an empty string for a null state or a number that is not a member of T.
            // Enum.IsDefined throws ArgumentException if T's underlying type is not int, and that
            // exception is not caught here.
            if (stav == null || !Enum.IsDefined(typeof(T), stav.Value))
            {
                return string.Empty;
            }

            // Boxing to object and then unboxing to T turns the int into the enum value that
            // DescriptionAttr receives.
            return ZallaDor.Common.ExtraAttr.DescriptionAttr((T)(object)stav.Value);
        }

        public static List<FendaViaRow> FendaViaLoad(FendaViaFilter f)
        {
            var vysledek = new List<FendaViaRow>();
            // The filter values are copied into locals so the LINQ expressions capture plain
            // variables.
            int uid = f.UzivatelId;
            string prac = f.Pracoviste;
            // Each range drops the time from its start and moves its end to midnight after the
            // last day, and the queries compare with < on that end. A filter ending on a given day
            // at 14:30 therefore still includes records released at 23:59 that day.
            DateTime vyvozOd = f.VyvozOd.Date, vyvozDo = f.VyvozDo.Date.AddDays(1);
            DateTime dovozOd = f.DovozOd.Date, dovozDo = f.DovozDo.Date.AddDays(1);
            DateTime tcpVOd = f.TcpVOd.Date, tcpVDo = f.TcpVDo.Date.AddDays(1);
            DateTime tcpPOd = f.TcpPOd.Date, tcpPDo = f.TcpPDo.Date.AddDays(1);

            using (var vm = new PostLineContext())
            {
                // The user table is loaded once into a dictionary keyed by long so it can be
                // matched against VlastnikId at the end. ToDictionary throws if the same Id
                // appears twice.
                var uzivatele = vm.Uzivatel.Select(x => new { x.Id, x.Jmeno }).ToList().ToDictionary(x => (long)x.Id, x => x.Jmeno);

                // All four queries apply the same active, owner and workplace filters. Each is
                // sorted on its own date, and the results are appended export, import, transit
                // issued, transit received, so the combined list is not sorted as a whole.
                var vyvoz = vm.VVyvoz
                    .Where(x =>
                           x.Metadata_Aktivni == true &&
                           x.Metadata_VlastnikId == uid &&
                           x.Metadata_VlastnikPracoviste == prac &&
                           x.ExportOperation_releaseDate >= vyvozOd && x.ExportOperation_releaseDate < vyvozDo)
                    .OrderBy(x => x.ExportOperation_releaseDate)
                    .Select(x => new FendaViaRow() {
                        TypDokladu = "Vývoz",
                        Info = x.Metadata_Info,
                        Info2 = x.Metadata_Info2,
                        Info3 = x.Metadata_Info3,
                        Info4 = x.Metadata_Info4,
                        Info5 = x.Metadata_Info5,
                        Info6 = x.Metadata_Info6,
                        Info7 = x.Metadata_Info7,
                        Info8 = x.Metadata_Info8,
                        Info9 = x.Metadata_Info9,
                        Poznamka = x.Metadata_Poznamka,
                        ReferencniCislo = x.GoodsShipment_Consignment_referenceNumberUCR,
                        Nazev = x.Metadata_Nazev,
                        MRN = x.ExportOperation_MRN,
                        PocetPolozek = x.Metadata_PocetPolozek,
                        VlastnikId = x.Metadata_VlastnikId,
                        Pracoviste = x.Metadata_VlastnikPracoviste,
                        Stav = x.Metadata_Stav,
                        OdesilatelJmeno = x.GoodsShipment_Consignment_Consignor_name,
                        OdesilatelZeme = x.GoodsShipment_Consignment_Consignor_Address_country,
                        PrijemceJmeno = x.GoodsShipment_Consignment_Consignee_name,
                        PrijemceZeme = x.GoodsShipment_Consignment_Consignee_Address_country,
                        DatumPropusteni = x.ExportOperation_releaseDate,
                        DatumVystupu = x.ExportOperation_exitDate,
                        HrubaHmotnost = x.GoodsShipment_Consignment_grossMass
                    }).ToList();

                foreach (var v in vyvoz)
                {
                    // State text is resolved after materialisation because the enum description
                    // lookup cannot be translated to SQL. Each document kind uses its own state
                    // enum.
                    v.StavText = FendaViaStav<VyvozStav>(v.Stav);
                }
                vysledek.AddRange(vyvoz);

                // Import declarations that have a Metadata_DovozSOId are excluded. These are the
                // only rows that carry UUID, which the loop below needs.
                var dovoz = vm.DDovozCP
                    .Where(x =>
                           x.Metadata_Aktivni == true &&
                           x.Metadata_DovozSOId == null &&
                           x.Metadata_VlastnikId == uid &&
                           x.Metadata_VlastnikPracoviste == prac &&
                           x.ImportOperation_releaseDate >= dovozOd && x.ImportOperation_releaseDate < dovozDo)
                    .OrderBy(x => x.ImportOperation_releaseDate)
                    .Select(x => new FendaViaRow()
                    {
                        UUID = x.UUID,
                        TypDokladu = "Dovoz",
                        Info = x.Metadata_Info,
                        Info2 = x.Metadata_Info2,
                        Info3 = x.Metadata_Info3,
                        Info4  = x.Metadata_Info4,
                        Info5 = x.Metadata_Info5,
                        Info6 = x.Metadata_Info6,
                        Info7 = x.Metadata_Info7,
                        Info8 = x.Metadata_Info8,
                        Info9 = x.Metadata_Info9,
                        Poznamka = x.Metadata_Poznamka,
                        ReferencniCislo = x.Metadata_referenceNumberUCR,
                        Nazev = x.Metadata_Nazev,
                        MRN = x.ImportOperation_MRN,
                        PocetPolozek = x.Metadata_PocetPolozek,
                        VlastnikId = x.Metadata_VlastnikId,
                        Pracoviste = x.Metadata_VlastnikPracoviste,
                        Stav = x.Metadata_Stav,
                        OdesilatelJmeno = x.Metadata_Exporter_name,
                        OdesilatelZeme = x.Metadata_Exporter_Address_country,
                        PrijemceJmeno = x.Importer_name,
                        PrijemceZeme = x.Importer_Address_country,
                        DatumPropusteni = x.ImportOperation_releaseDate,
                        Vymer = x.Payment_totalAmount,
                        VariabilniSymbol = x.Payment_paymentReference
                    }).ToList();

                foreach (var v in dovoz)
                {
                    v.StavText = FendaViaStav<DDovozCPStav>(v.Stav);
                    // Gross mass is not projected with the other columns. The loop fetches each
                    // import document through the shared context and takes the mass of its first
                    // GoodsShipment, so it costs one extra load per import row. If the document or
                    // its first shipment is missing, HrubaHmotnost keeps its default.
                    var d = DDovozCPGet(v.UUID, vm, false, false, "GetDDovozCPDocument");
                    if (d != null && d.GoodsShipment != null)
                    {
                        GoodsShipment gs = d.GoodsShipment.FirstOrDefault();
                        if (gs != null)
                        {
                            v.HrubaHmotnost = gs.Consignment_grossMass;
                        }
                    }
                }
                vysledek.AddRange(dovoz);

                var tcpvydane = vm.TcpV
                    .Where(x =>
                           x.Metadata_Aktivni == true &&
                           x.Metadata_VlastnikId == uid &&
                           x.Metadata_VlastnikPracoviste == prac &&
                           x.TransitOperation_releaseDate >= tcpVOd && x.TransitOperation_releaseDate < tcpVDo)
                    .OrderBy(x => x.TransitOperation_releaseDate)
                    .Select(x => new FendaViaRow()
                    {
                        TypDokladu = "Tranzit vydaný",
                        Info = x.Metadata_Info,
                        Info2 = x.Metadata_Info2,
                        Info3 = x.Metadata_Info3,
                        Info4 = x.Metadata_Info4,
                        Info5 = x.Metadata_Info5,
                        Info6 = x.Metadata_Info6,
                        Info7 = x.Metadata_Info7,
                        Info8 = x.Metadata_Info8,
                        Info9 = x.Metadata_Info9,
                        Poznamka = x.Metadata_Poznamka,
                        ReferencniCislo = x.Consignment_referenceNumberUCR,
                        Nazev = x.Metadata_Nazev,
                        MRN = x.TransitOperation_MRN,
                        PocetPolozek = x.Metadata_PocetPolozek,
                        VlastnikId = x.Metadata_VlastnikId,
                        Pracoviste = x.Metadata_VlastnikPracoviste,
                        Stav = x.Metadata_Stav,
                        OdesilatelJmeno = x.Consignment_Consignor_name,
                        OdesilatelZeme = x.Consignment_Consignor_Address_country,
                        PrijemceJmeno = x.Consignment_Consignee_name,
                        PrijemceZeme = x.Consignment_Consignee_Address_country,
                        DatumPropusteni = x.TransitOperation_releaseDate
                    }).ToList();

                foreach (var v in tcpvydane)
                {
                    v.StavText = FendaViaStav<TcpVydaneStav>(v.Stav);
                }
                vysledek.AddRange(tcpvydane);

                // Received transits are filtered and sorted by declaration submission date instead
                // of a release date, and they fill DatumPodani while leaving DatumPropusteni
                // unset.
                var tcpprjate = vm.TcpP
                    .Where(x =>
                           x.Metadata_Aktivni == true &&
                           x.Metadata_VlastnikId == uid &&
                           x.Metadata_VlastnikPracoviste == prac &&
                           x.Metadata_DeklaracePodana >= tcpPOd && x.Metadata_DeklaracePodana < tcpPDo)
                    .OrderBy(x => x.Metadata_DeklaracePodana)
                    .Select(x => new FendaViaRow()
                    {
                        TypDokladu = "Tranzit přijatý",
                        Info = x.Metadata_Info,
                        Info2 = x.Metadata_Info2,
                        Info3 = x.Metadata_Info3,
                        Info4 = x.Metadata_Info4,
                        Info5 = x.Metadata_Info5,
                        Info6 = x.Metadata_Info6,
                        Info7 = x.Metadata_Info7,
                        Info8 = x.Metadata_Info8,
                        Info9 = x.Metadata_Info9,
                        Poznamka = x.Metadata_Poznamka,
                        ReferencniCislo = x.Consignment_referenceNumberUCR,
                        Nazev = x.Metadata_Nazev,
                        MRN = x.TransitOperation_MRN,
                        PocetPolozek = x.Metadata_PocetPolozek,
                        VlastnikId = x.Metadata_VlastnikId,
                        Pracoviste = x.Metadata_VlastnikPracoviste,
                        Stav = x.Metadata_Stav,
                        OdesilatelJmeno = x.Consignment_Consignor_name,
                        OdesilatelZeme = x.Consignment_Consignor_Address_country,
                        PrijemceJmeno = x.Consignment_Consignee_name,
                        PrijemceZeme = x.Consignment_Consignee_Address_country,
                        DatumPodani = x.Metadata_DeklaracePodana
                    }).ToList();

                foreach (var v in tcpprjate)
                {
                    v.StavText = FendaViaStav<TcpPrijateStav>(v.Stav);
                }
                vysledek.AddRange(tcpprjate);

                foreach (var v in vysledek)
                {
                    // TryGetValue sets jmeno to null when the Id is unknown, so a row with no
                    // owner Id or an unknown one ends up with a null Uzivatel.
                    string jmeno = null;
                    if (v.VlastnikId != null)
                    {
                        uzivatele.TryGetValue(v.VlastnikId.Value, out jmeno);
                    }
                    v.Uzivatel = jmeno;
                }
            }

            return vysledek;
        }
        #endregion

        /// <summary>
        /// Vráti ID najnovšieho dokumentu na základe maximálneho dátumu NaposledyUpraveno.
        /// </summary>
        /// <param name="source">Query do databázy</param>
        /// <returns>ID najnovšieho dokumentu, -1 pri chybe/prázdnej query</returns>
        public static int GetIdNejnovejsihoZaznamu(IQueryable source)
        {
            // A null source short-circuits to the same -1 sentinel used for failures.
            if (source == null)
            {
                return -1;
            }

            try
            {
                // The non-generic query is cast to IDocument so the shared metadata properties can
                // be queried. Any error, such as element types that cannot be cast or a provider
                // that does not support the cast, lands in the catch and returns -1.
                var q = source.Cast<IDocument>();
                // Max over a nullable DateTime gives null for an empty source, or when every
                // record has no modification time. Both cases return -1.
                DateTime? maxDatum = q.Max(x => x.Metadata_NaposledyUpraveno);
                if (maxDatum == null)
                {
                    return -1;
                }

                // A second query fetches a record with that exact timestamp. With ties, no
                // ordering is applied, so whichever row the provider returns first wins. No match
                // gives 0, which is turned into -1.
                int vratit = q.Where(x => x.Metadata_NaposledyUpraveno == maxDatum).Select(x => x.ID).FirstOrDefault();

                return vratit > 0 ? vratit : -1;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        #region Load queries
        public static IQueryable ZajisteniList()
        {
            // Returns a deferred query of active records only, built on the shared dc context.
            // Nothing runs until the caller enumerates it.
            return dc.ucsZajisteni.Where(x => x.Aktivni == true);
        }

        public static IQueryable AdresarList()
        {
            // The whole table is returned unfiltered as a deferred query on the shared context.
            return dc.Adresar;
        }

        #region Combobox

        public static IQueryable cs_tarzbozi()
        {
            // The whole table is returned as a deferred query, meant for combobox sources.
            return dc.cs_tarzbozi;
        }

        public static IQueryable ucsTaricPopisHistorie(long? vlastnikId = null, TypDokladu typDokladu = TypDokladu.Inicializace)
        {
            // A null owner is passed into the equality filter instead of skipping it. The next
            // method does the opposite and treats null as "all owners".
            var query = dc.ucsTaricPopisHistorie.Where(tph => tph.VlastnikId == vlastnikId);
            // Inicializace, the default, means no document type filter. Any other value filters on
            // its int value.
            if (typDokladu != TypDokladu.Inicializace)
            {
                query = query.Where(tph => tph.DokladTypId == (int)typDokladu);
            }
            return query;
        }

        public static IQueryable ucsTaricDescriptionHistory(long? vlastnikId = null, TypDokladu typDokladu = TypDokladu.Inicializace)
        {
            // The local dc hides the class-level dc field. The returned query is bound to the
            // context held through dcTaricDescriptionHistory and is not disposed here, because the
            // caller enumerates the deferred query later.
            PostLineContext dc = SetNewDbContext(ref dcTaricDescriptionHistory);

            IQueryable<ucsTaricDescriptionHistory> query;
            // A null owner returns history for every user.
            if (vlastnikId == null)
            {
                query = dc.ucsTaricDescriptionHistory;
            }
            else
            {
                query = dc.ucsTaricDescriptionHistory.Where(tph => tph.UserId == vlastnikId);
            }

            if (typDokladu != TypDokladu.Inicializace)
            {
                query = query.Where(tph => tph.DocumentTypeId == (int)typDokladu);
            }
            return query;
        }

        public static void UpdateTaricDescriptionHistory(string taricCode, string description, int? vlastnikId, TypDokladu typDokladu, bool addToTaricHistory = false)
        {
            using (var dc = new PostLineContext())
            {
                // The TARIC code is sent as fixed-length NChar(10) and the description as
                // nvarchar(max), since size -1 means max. A null description is sent as DBNull.
                var taricCodeParam = new SqlParameter("@TaricCode", System.Data.SqlDbType.NChar, 10) { Value = taricCode };
                var descriptionParam = new SqlParameter("@Description", System.Data.SqlDbType.NVarChar, -1) { Value = (description == null) ? DBNull.Value : (object) description };
                // Boxing the nullable int gives null when it has no value, so ?? turns a missing
                // owner into a database NULL.
                var vlastnikIdDovozParam = new SqlParameter("@UserId", System.Data.SqlDbType.Int) { Value = (object) vlastnikId ?? DBNull.Value };
                var typDokladuParam = new SqlParameter("@DocumentTypeId", System.Data.SqlDbType.Int) { Value = (object) typDokladu ?? DBNull.Value };
                var addToTaricHistoryParam = new SqlParameter("@AddToTaricHistory", System.Data.SqlDbType.Bit) { Value = addToTaricHistory };

                // The parameters are passed in the procedure's positional order, so the EXEC text
                // and the argument list must change together. The call runs on its own context,
                // which is disposed right after the procedure returns.
                dc.Database.ExecuteSqlRaw("EXEC dbo.UpdateTaricDescriptionHistory @TaricCode, @Description, @UserId, @DocumentTypeId, @AddToTaricHistory", 
                    taricCodeParam, descriptionParam, vlastnikIdDovozParam, typDokladuParam, addToTaricHistoryParam);
            }
        }
        #endregion

        #endregion
    }
}

using ZallaDor.Common;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.Vyvoz;
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Microsoft.EntityFrameworkCore;
using DovozSD = ZallaDor.Ncts.Klient.Dovoz.DovozSD;

namespace ZallaDor.PostLine.DataEF
{   
    public static partial class Queries
    {
        #region Databázové operace a objekty

        /// <summary>
        /// Nastaví zákaz kopie zastupného řádku vzniklého z odpisu ZR.
        /// </summary>
        /// <param name="dovozSOId">ID řádku dovozu SO</param>
        /// <param name="kopieZakazana">Celkový zákaz</param>
        public static int? DDovozCPNastavKopieZakazanaZastupnehoRadkuOdpisuZR(int dovozSOId, bool kopieZakazana)
        {
            using (PostLineContext dc = new PostLineContext())
            {
                // When more than one row points to the same DovozSO id, only the first one the
                // database returns is updated, and its ID is returned. Null means nothing was
                // found and nothing was saved.
                var ddoz = dc.DDovozCP.FirstOrDefault(e => e.Metadata_DovozSOId == dovozSOId);
                if (ddoz == null)
                {
                    return null;
                }
                ddoz.Metadata_IsCopyProhibited = kopieZakazana;
                dc.SaveChanges();
                return ddoz.ID;
            };
        }

        /// <summary>
        /// Vrací true, pokud je konkrétní řádek Celního prohlášení v databázi uzamčen pro další "lokální" kopie.
        /// </summary>
        /// <param name="id">ID konkrétního řádku Celního prohlášení v databázi (Id == 0 vždy vrací false).</param>
        public static bool DovozCPKopieZakazana(int id)
        {
            using (PostLineContext dc = new PostLineContext())
            {
                // With no matching row, FirstOrDefault gives the default bool, false. That is why
                // Id 0 and unknown ids report that copying is allowed.
                return dc.DovozCP.Where(e => e.Id == id).Select(e => e.KopieZakazana).FirstOrDefault();
            };
        }

        /// <summary>
        /// Pokud existuje řádek dovozu DDovozCP, který je zastupným řádkem pro odpis ZR (SO), pak pro zadané ID prvku DovozSO.Id
        /// z izolovaného systému POSTLINE v DovozSO.Id vrací ID řádku Dovozu DDovozCP.ID.
        /// </summary>
        public static int? DDovozCPIdZastupnehoRadkuOdpisuZR(int dovozSOId)
        {
            using (PostLineContext dc = new PostLineContext())
            {
                // The cast to int? makes "no row" come back as null instead of 0, so the result
                // cannot be confused with a real ID.
                return dc.DDovozCP.Where(e => e.Metadata_DovozSOId == dovozSOId).Select(e => (int?)e.ID).FirstOrDefault();
            };
        }

        /// <summary>
        /// K seznamu zadaných UUID vrací seznam UUID včetně UUID "zastupného řádku dovozu", pokud existuje.
        /// Zastupný řádek mohl být vytvořen odpisem zbytkové hodnoty ktérékoliv z vrácených věcí.
        /// </summary>
        public static List<Guid> DDovozCPZastupneRadkyOdpisuZR(List<Guid> uuids)
        {
            using (PostLineContext dc = new PostLineContext())
            {
                // Returns only the given UUIDs whose row is a substitute row, meaning it has a
                // DovozSO link. UUIDs with no matching row, or with no link, are left out. A null
                // list fails when the query runs.
                return dc.DDovozCP.Where(e => uuids.Contains(e.UUID) && e.Metadata_DovozSOId != null).Select(e => e.UUID).ToList();
            };
        }

        /// <summary>
        /// Uloží Průvodku k danému dokladu.
        /// </summary>
        /// <param name="uuid">UUID jepičího řádku, pro který průvodku ukládáme.</param>
        /// <param name="prijmovyDokladXml">XML reprezentující Průvodku (nebo null pro smazání)</param>
        public static void DDovozCPSavePrijmovyDoklad(Guid uuid, String prijmovyDokladXml)
        {
            using (PostLineContext dc = new PostLineContext())
            {
                // An unknown UUID is ignored silently and nothing is saved. Passing null XML
                // clears the stored document.
                var doklad = dc.DDovozCP.FirstOrDefault(p => p.UUID == uuid);
                if (doklad != null)
                {
                    doklad.Metadata_PrijmovyDoklad = prijmovyDokladXml;
                    dc.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Uloží Průvodku k danému dokladu.
        /// </summary>
        /// <param name="uuid">UUID jepičího řádku, pro který průvodku ukládáme.</param>
        /// <param name="prijmovyDokladXml">XML reprezentující Průvodku (nebo null pro smazání)</param>
        public static void DDovozZNHSavePrijmovyDoklad(Guid uuid, String prijmovyDokladXml)
        {
            using (PostLineContext dc = new PostLineContext())
            {
                var doklad = dc.DDovozZNH.FirstOrDefault(p => p.UUID == uuid);
                if (doklad != null)
                {
                    doklad.Metadata_PrijmovyDoklad = prijmovyDokladXml;
                    dc.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Vrátí seznam UUIDs ZNH položek s datem povolení v zadaném období,
        /// které jsou platné, mají vyplněné ID transakce a označené jako "Není vytištěn".
        /// </summary>
        /// <param name="datumOd">Začátek období (včetně)</param>
        /// <param name="datumDo">Konec období (včetně, uvažuje se do půlnoci)</param>
        /// <returns>Seznam UUIDs odpovídajících položek</returns>
        public static List<Guid> DDovozZNHGetUUIDsZaObdobi(DateTime datumOd, DateTime datumDo)
        {
            // Adds one day so the end date counts in full: for datumDo 2024-03-31 00:00 the limit
            // is 2024-04-01 00:00, and the strict "<" below keeps every time on 31 March. If
            // datumDo already carries a time of day, the window runs to that time on the next day.
            var limitDo = datumDo.AddDays(1);
            
            using (PostLineContext dc = new PostLineContext())
            {
                return dc.DDovozZNH.AsNoTracking()
                    .Where(d => d.Metadata_Aktivni == true &&
                               d.Payment_paymentReference != null && d.Payment_paymentReference != "" &&
                               d.Metadata_DTPaymentListToPrint == true &&
                               d.Metadata_DeklaracePodana.HasValue &&
                               d.Metadata_DeklaracePodana.Value >= datumOd &&
                               d.Metadata_DeklaracePodana.Value < limitDo)
                    .Select(d => d.UUID)
                    .ToList();
            }
        }

        /// <summary>
        /// Vrátí seznam UUIDs ZNH položek nevytištěných od určitého data,
        /// které jsou platné, mají vyplněné ID transakce a označené jako "Není vytištěn".
        /// Seznam je seřazen podle data podání deklarace vzestupně. 
        /// </summary>
        /// <param name="limitOd">Datum od kterého jsou chybějící doklady hledány</param>
        /// <returns>Seznam UUIDs odpovídajících položek</returns>
        public static List<Guid> DDovozZNHGetUUIDsNevytistene(DateTime limitOd)
        {
            using (PostLineContext dc = new PostLineContext())
            {
                // Unlike the period query, this one also excludes rows already printed. "!= true"
                // keeps both false and null. The ascending date order decides the print sequence.
                return dc.DDovozZNH.AsNoTracking()
                    .Where(d => d.Metadata_Aktivni == true &&
                               d.Payment_paymentReference != null && d.Payment_paymentReference != "" &&
                               d.Metadata_DTPaymentListPrinted != true &&
                               d.Metadata_DTPaymentListToPrint == true &&
                               d.Metadata_DeklaracePodana.HasValue &&
                               d.Metadata_DeklaracePodana.Value >= limitOd)
                    .OrderBy(d => d.Metadata_DeklaracePodana)
                    .Select(d => d.UUID)
                    .ToList();
            }
        }

        /// <summary>
        /// Uloží metadata tisku pro seznam UUID - označí doklady jako vytištěné a zaznamená čas a uživatele.
        /// </summary>
        /// <param name="uuids">Seznam UUID dokladů k aktualizaci</param>
        /// <param name="uzivatel">Identifikace uživatele provádějícího tisk</param>
        public static void DDovozZNHUlozMetadataTisku(List<Guid> uuids, string uzivatel)
        {
            // Returns early so that an empty selection never opens a context or issues a query.
            if (uuids == null || uuids.Count == 0)
                return;

            // One timestamp is taken before the loop so that every document in the batch records
            // the same print time.
            var casTisku = DateTime.Now;

            using (PostLineContext dc = new PostLineContext())
            {
                // UUIDs that match no row are skipped. All changes are saved in one SaveChanges
                // call at the end.
                var doklady = dc.DDovozZNH.Where(d => uuids.Contains(d.UUID)).ToList();
                
                foreach (var doklad in doklady)
                {
                    doklad.Metadata_DTPaymentListPrinted = true;
                    doklad.Metadata_DTPaymentListPrintedDate = casTisku;
                    doklad.Metadata_DTPaymentListPrintedUser = uzivatel;
                }

                dc.SaveChanges();
            }
        }

        /// <summary>
        /// Vrátí UUIDs dokladů D Celní prohlášení propuštěných v zadaném období
        /// Doklady mají vyplněné metadatum propuštění.
        /// </summary>
        public static List<Guid> DDovozCPGetUUIDsPropustenoZaObdobi(DateTime datumOd, DateTime datumDo)
        {
            // Same inclusive end-of-day rule as the ZNH period query: the whole last day is kept
            // by comparing against the next midnight with "<".
            var limitDo = datumDo.AddDays(1);

            using (PostLineContext dc = new PostLineContext())
            {
                return dc.DDovozCP.AsNoTracking()
                    .Where(d => d.Metadata_Aktivni == true &&
                               d.ImportOperation_releaseDate.HasValue &&
                               d.ImportOperation_releaseDate.Value >= datumOd &&
                               d.ImportOperation_releaseDate.Value < limitDo &&
                               !string.IsNullOrWhiteSpace(d.Metadata_Info))
                    .OrderBy(d => d.ImportOperation_releaseDate)
                    .ThenBy(d => d.ImportOperation_MRN)
                    .Select(d => d.UUID)
                    .ToList();
            }
        }

        /// <summary>
        /// Vrací MRN pro zadanou UCR a typ dokladu
        /// </summary>
        public static string DDovozGetMrnByUcr(string ucr, PostLineContext dc = null, ZallaDor.Ncts.Klient.Vyvoz.VyvozStav stav = ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.None)
        {
            // Only null is rejected here. An empty string is still queried and can match rows
            // whose UCR is empty.
            if (ucr == null)
            {
                return null;
            }
            // The query is the same on both branches. A caller's context is used but not disposed;
            // otherwise a short-lived context is created. The stav parameter does not affect the
            // filter.
            if (dc != null)
            {
                return dc.DDovozPN.AsNoTracking().Where(e => e.Metadata_Aktivni == true && e.Metadata_Stav == Models.DDovozPN.DDovozPN.StavPLNChangeManagement && e.UCR_traderAssignedReferenceNumber == ucr).Select(e => e.Metadata_MRNDokladu).FirstOrDefault();
            }
            else
            {
                using (PostLineContext pc = new PostLineContext())
                {
                    return pc.DDovozPN.AsNoTracking().Where(e => e.Metadata_Aktivni == true && e.Metadata_Stav == Models.DDovozPN.DDovozPN.StavPLNChangeManagement && e.UCR_traderAssignedReferenceNumber == ucr).Select(e => e.Metadata_MRNDokladu).FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Vrací seznam pod dokladů pro zadanou UCR
        /// </summary>
        public static Dictionary<int, Tuple<string, int>> DovozDUGetItemsByUcr(string ucr, PostLineContext dc = null)
        {
            var result = new Dictionary<int, Tuple<string, int>>();

            if (string.IsNullOrEmpty(ucr))
                return result;

            // State 10 is used as a literal here and in the arrival-transport query. Both lookups
            // must be changed together to keep them matching the same declarations.
            int stavDU = 10;

            // Pomocná lokální funkce pro provedení dotazu na danou instanci PostLineContext
            void QueryDatabase(PostLineContext context)
            {
                // Použijeme přímý SQL dotaz pro efektivitu
                using (var command = context.Database.GetDbConnection().CreateCommand())
                {
                    // DISTINCT works on the (MRN, item number) pair. The same item number under
                    // two different MRNs therefore gives two entries. The ORDER BY sorts only by
                    // item number, so rows from different MRNs can mix in any order.
                    command.CommandText = @"
                        SELECT DISTINCT
                            du.temporaryStorageOperation_MRN,
                            gi.declarationGoodsItemNumber
                        FROM DovozDU du
                        INNER JOIN DovozDU_consignmentHouseLevel chl ON chl.DovozDUUUID = du.UUID
                        INNER JOIN DovozDU_goodsItem gi ON gi.consignmentHouseLevelUUID = chl.UUID
                        WHERE du.Metadata_Aktivni = 1
                            AND du.Metadata_Stav = @stavDU
                            AND chl.transportDocumentHouseLevel_referenceNumber = @ucr
                            AND chl.DovozDUUUID IS NOT NULL
                        ORDER BY gi.declarationGoodsItemNumber";

                    var paramStav = command.CreateParameter();
                    paramStav.ParameterName = "@stavDU";
                    paramStav.Value = stavDU;
                    command.Parameters.Add(paramStav);

                    var paramUcr = command.CreateParameter();
                    paramUcr.ParameterName = "@ucr";
                    paramUcr.Value = ucr;
                    command.Parameters.Add(paramUcr);

                    // OpenConnection is called on the context so that EF manages the connection.
                    // When a caller's context is passed in, the connection belongs to that context
                    // and is left for the context to close.
                    context.Database.OpenConnection();

                    using (var reader = command.ExecuteReader())
                    {
                        string currentMRN = null;
                        int currentItemIndex = 0;

                        while (reader.Read())
                        {
                            // A NULL MRN does not clear the value from an earlier row. That row's
                            // item is then filed under the MRN of the row before it. Only while no
                            // MRN has been read yet are items skipped, although they still use up
                            // a key number.
                            if (!reader.IsDBNull(0))
                            {
                                currentMRN = reader.GetString(0);
                            }
                            
                            // Přidáme položku jen pokud declarationGoodsItemNumber není NULL
                            if (!reader.IsDBNull(1))
                            {
                                // The dictionary key is a running count of the rows that carry a
                                // goods item number, starting at 1. It is not the item number
                                // itself. With rows whose item numbers are 3, 7 and 9, the keys
                                // are 1, 2 and 3, and each value holds (MRN, 3), (MRN, 7) and
                                // (MRN, 9).
                                currentItemIndex++;
                                var itemNumber = reader.GetInt32(1);
                                
                                if (!string.IsNullOrEmpty(currentMRN) && !result.ContainsKey(currentItemIndex))
                                {
                                    result.Add(currentItemIndex, new Tuple<string, int>(currentMRN, itemNumber));
                                }
                            }
                        }
                    }
                }
            }

            // Any failure, including a partly read result, is swallowed. The caller gets whatever
            // was gathered up to that point, which may be empty, and cannot tell an error apart
            // from no match.
            try
            {
                if (dc != null)
                {
                    QueryDatabase(dc);
                    return result;
                }
                else
                {
                    using (PostLineContext pc = new PostLineContext())
                    {
                        QueryDatabase(pc);
                        return result;
                    }
                }
            }
            catch (Exception)
            {
                // Při chybě vrátíme prázdný seznam
                return result;
            }
        }

        /// <summary>
        /// Vrací identifikaci dopravního prostředku při příjezdu pro zadanou UCR
        /// </summary>
        public static string DovozDUGetArrivalTransportByUcr(string ucr, PostLineContext dc = null)
        {
            if (string.IsNullOrEmpty(ucr))
                return null;

            int stavDU = 10;

            // Pomocná lokální funkce pro provedení dotazu na danou instanci PostLineContext
            string QueryDatabase(PostLineContext context)
            {
                using (var command = context.Database.GetDbConnection().CreateCommand())
                {
                    // TOP 1 has no ORDER BY. When several declarations or transport rows match,
                    // the row returned is not fixed. The join to consignmentHouseLevel only
                    // filters by UCR; it can repeat rows but does not choose among them.
                    command.CommandText = @"
                        SELECT TOP 1 arm.identificationNumber
                        FROM DovozDU du
                        INNER JOIN DovozDU_consignmentHouseLevel chl ON chl.DovozDUUUID = du.UUID
                        INNER JOIN DovozDU_arrivalTransportMeans arm ON arm.DovozDUUUID = du.UUID
                        WHERE du.Metadata_Aktivni = 1
                            AND du.Metadata_Stav = @stavDU
                            AND chl.transportDocumentHouseLevel_referenceNumber = @ucr";

                    var paramStav = command.CreateParameter();
                    paramStav.ParameterName = "@stavDU";
                    paramStav.Value = stavDU;
                    command.Parameters.Add(paramStav);

                    var paramUcr = command.CreateParameter();
                    paramUcr.ParameterName = "@ucr";
                    paramUcr.Value = ucr;
                    command.Parameters.Add(paramUcr);

                    context.Database.OpenConnection();
                    
                    var result = command.ExecuteScalar();
                    // ExecuteScalar returns null when no row matches and DBNull when the column is
                    // NULL. Both cases come back as null.
                    return result != null && result != DBNull.Value ? result.ToString() : null;
                }
            }

            // As in the goods-item query, errors turn into null, the same value used for "not
            // found".
            try
            {
                if (dc != null)
                {
                    return QueryDatabase(dc);
                }
                else
                {
                    using (PostLineContext pc = new PostLineContext())
                    {
                        return QueryDatabase(pc);
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Vrací instanci třídy dokladu na základě typu dokladu a UUID
        /// </summary>
        /// <param name="typDokladu">Typ dokladu</param>
        /// <param name="uuid">UUID dokladu</param>
        /// <param name="dbContext">Kontext databáze (volitelné)</param>
        /// <param name="load">Zda při deserializaci načíst i položky (default: true)</param>
        /// <param name="tracking">Zda nechat EF sledovat tento objekt - výhodné při modifikaci v paměti (default: true)</param>
        /// <param name="excludeBinaryAttachments">Bez binárního obsahu příloh (přílohy dokladu se zde s dokladem nenačítají)</param>
        /// <returns>Instance requested type of data document class</returns>
        public static object GetDocument(ZallaDor.Ncts.Klient.TypDokladu typDokladu, Guid uuid, PostLineContext dbContext = null, bool load = true, bool tracking = true, bool excludeBinaryAttachments = false)
        {
            // Each document type maps to its own loader. Any type not listed returns null instead
            // of throwing, so callers must check for null.
            switch (typDokladu)
            {
                case TypDokladu.TVYVOZ:
                    return Queries.VVyvozGet(uuid, dbContext, load, tracking);
                case TypDokladu.TEXS:
                    return Queries.VExsGet(uuid, dbContext, load, tracking);
                case TypDokladu.TVYSTUP:
                    return Queries.VVystupGet(uuid, dbContext, load, tracking);
                case TypDokladu.TMANIFEST:
                    return Queries.VManifestGet(uuid, dbContext, load, tracking);

                case TypDokladu.TDOVOZ1:
                    return Queries.DovozDUGet(uuid, dbContext, load, tracking, "GetDovozDUDocument", null);
                case TypDokladu.TDOVOZ2:
                    return Queries.DovozPNGet(uuid, dbContext, load, tracking, "GetDovozPNDocument", null);

                case TypDokladu.TTETDU:
                    return Queries.TETDUGet(uuid, dbContext, load, tracking);
                case TypDokladu.TTETDO:
                    return Queries.TETDOGet(uuid, dbContext, load, tracking);

                case TypDokladu.TTCPV:
                case TypDokladu.TcpVydane:
                    return Queries.TcpVGet(uuid, dbContext, load, tracking);
                case TypDokladu.TTCPP:
                    return Queries.TcpPGet(uuid, dbContext, load, tracking);

                case TypDokladu.DDovozZNH:
                    return Queries.DDovozZNHGet(uuid, dbContext, load, tracking, "GetDDovozZNHDocument", null);
                case TypDokladu.DovozCP:
                case TypDokladu.DDovozCP:
                    return Queries.DDovozCPGet(uuid, dbContext, load, tracking, "GetDDovozCPDocument", null);
            }

            return null;
        }

        /// <summary>
        /// Do tabulky tmpDovozSDNEv ukládá propojení MRNs následné evidence SD a dovozní SD. NEvMRN je MRN následné evidence SD, SD_MRN je MRN dovozní SD a SD_NG01 pořadové číslo položky v dovozní SD.
        /// </summary>
        /// <param name="doklad">Tranzit vydaný</param>
        /// <param name="db">Klient databáze</param>
        /// <param name="cis">Referenční tabulky</param>
        public static void SetDovozSD_NEv(object doklad, ZallaDor.Ncts.Klient.Databáze db, Ciselniky cis)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("NEvMRN", Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("SD_MRN", Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("SD_G01", Type.GetType("System.Int32")));


            // A separate SqlConnection is opened using the shared context's connection string. The
            // inserts below therefore run outside that context's connection and outside any
            // transaction it holds.
            var sq = new SqlConnection(Queries.dc.Database.GetDbConnection().ConnectionString);
            sq.Open();

            string td = String.Empty;
            try
            {
                if (doklad is TcpV)
                {
                    TcpV doklad_tv = (TcpV)doklad;
                    td = doklad_tv.TransitOperation_MRN;

                    foreach (var ch in doklad_tv.Consignment_HouseConsignment)
                    {
                        foreach (var gi in ch.ConsignmentItem)
                        {
                            foreach (var pd in gi.PreviousDocument)
                            {
                                if ((pd.type != null) && (pd.referenceNumber != null) && (pd.goodsItemNumber != null))
                                {
                                    // Only previous documents of type N740 or N337 with type,
                                    // reference and item number all present are linked. Any other
                                    // document object than TcpV leaves the table empty, so nothing
                                    // is written.
                                    if ((pd.type == "N740") || (pd.type == "N337"))
                                    {
                                        var row = dt.NewRow();

                                        row["NEvMRN"] = doklad_tv.TransitOperation_MRN;
                                        row["SD_MRN"] = pd.referenceNumber;
                                        row["SD_G01"] = pd.goodsItemNumber;

                                        dt.Rows.Add(row);
                                    }
                                }
                            }
                        }
                    }
                }

                /* Generuj požadavky na následné evidence SD */
                foreach (DataRow r in dt.Rows)
                {
                    // Each row is handled on its own. A failure for one import declaration is
                    // logged and the loop moves on to the remaining rows.
                    try
                    {
                        String SD_MRN = r["SD_MRN"].ToString();
                        int AIIDdosd = db.NajdiDovozSDSMrn(SD_MRN);
                        int gi = Convert.ToInt32(r["SD_G01"].ToString());

                        if (AIIDdosd >= 0)
                        {
                            DovozSD s = db.NactiDovozSD(AIIDdosd, cis);
                            // goodsItemNumber is 1-based: item 1 maps to index 0. A value of 0 or
                            // less gets past this check and fails at the indexer; that failure is
                            // caught and logged for the row.
                            if (gi <= s.AISD.Count)
                            {
                                AISD ai = (AISD)(s.AISD[gi - 1]);
                                // Contains is a substring test, so an MRN that is part of one
                                // already stored counts as present and is not added again. New
                                // MRNs are appended with ";" as separator, and no separator is
                                // added when the field is empty or only whitespace.
                                if ((ai.G_NEv == null) || (!ai.G_NEv.Contains(r["NEvMRN"].ToString())))
                                {
                                    if (ai.G_NEv == null) ai.G_NEv = "";
                                    if (ai.G_NEv.Trim().Length > 0) ai.G_NEv += ";";
                                    ai.G_NEv += r["NEvMRN"].ToString();

                                    db.UpravDovozSD(ref s);
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        Log.Write(string.Format("Nepodařilo se propsat MRN do následné evidence SD pro tranzit vydaný s MRN {0} a SD s MRN {1}. Chyba: {2}", r["NEvMRN"]?.ToString(), r["SD_MRN"]?.ToString(), e.ToString()));
                    }
                }

                /* Ulož do následné evidence SD propojení s dovozní SD */
                foreach (DataRow r in dt.Rows)
                {
                    var comm = new SqlCommand("INSERT INTO tmpDovozSDNEv (NEvMRN,SD_MRN,SD_G01) VALUES (@NEvMRN,@SD_MRN,@SD_G01)", sq);
                    comm.Parameters.Add("@NEvMRN", SqlDbType.VarChar).Value = r["NEvMRN"].ToString();
                    comm.Parameters.Add("@SD_MRN", SqlDbType.VarChar).Value = r["SD_MRN"].ToString();
                    comm.Parameters.Add("@SD_G01", SqlDbType.Int).Value = (int)r["SD_G01"];
                    comm.ExecuteNonQuery();
                }


            }
            catch (Exception e)
            {
                Log.Write(string.Format("Nepodařilo se propsat MRN do následné evidence SD pro tranzit vydaný s MRN {0}. Chyba: {1}", td, e.ToString()));
            }
            finally
            {
                // Closing in finally releases the separate connection whether the run succeeds or
                // fails.
                sq.Close();
            }
        }

        /// <summary>
        /// Hledá TD (tady přímo PL podací list) v nevyřízených zprávách D.
        /// </summary>
        /// <param name="td">TD podacího listu</param>
        /// <param name="excludeId">Vyloučit konkrétní ID zprávy v Ncts (tu vyhledáváme)</param>
        /// <returns>MRN, aktivní, info9</returns>
        public static string FindTDinDovozDU(string td, int excludeId)
        {
            if (string.IsNullOrEmpty(td))
            {
                return "";
            }

            string result = "";

            try
            {
                using (var dc = new PostLineContext())
                {

                    // The result is built as "MRN;name;sequence numbers<br/>" for each matching
                    // declaration. Sequence numbers of several matching house consignments are
                    // joined with no separator, for example "12" for sequences 1 and 2.
                    foreach (var found in dc.DovozDU.Where(x => (x.consignment_consignmentHouseLevel.Any(z => z.transportDocumentHouseLevel_referenceNumber == td)) && (x.ID != excludeId) && (x.Metadata_Aktivni == true)))
                    {
                        var dovozDU = DovozDUGet(found.UUID, null, true, true, "GetDovozDUDocument", null);

                        if (dovozDU.temporaryStorageOperation_MRN != null)
                        {
                            result += dovozDU.temporaryStorageOperation_MRN;
                        }

                        result += ";";

                        if (dovozDU.Metadata_Nazev != null)
                        {
                            result += dovozDU.Metadata_Nazev;
                        }

                        result += ";";

                        foreach (var cvp in dovozDU.consignment_consignmentHouseLevel.Where(x => x.transportDocumentHouseLevel_referenceNumber == td))
                        {
                            result += cvp.sequenceNumber.ToString();
                        }

                        result += "<br/>";
                    }
                }
            }
            catch(Exception ee)
            {
                ee.ToString();
            }

            return result;
        }

        /// <summary>
        /// Najdi všechna celní prohlášení s daným AWB v nevyřízených zprávách v daném časovém rozmezí
        /// </summary>
        public static void FindTDinDovozDU(string awb, ref DataTable dt, DateTime dateFrom, DateTime dateTo)
        {
            if (string.IsNullOrEmpty(awb))
            {
                return;
            }

            try
            {
                using (var dc = new PostLineContext())
                {
                    // Only active declarations are kept whose Info9 is not "PR" and whose state is
                    // one of 4, 5, 10, 16 or 19. The creation date must fall within dateFrom
                    // through the whole of dateTo. Rows whose Info9 is NULL are also left out,
                    // because SQL compares NULL as unknown.
                    var arr = dc.DovozDU.Where(x => (x.consignment_consignmentHouseLevel.Any(z => z.transportDocumentHouseLevel_referenceNumber == awb)) && (x.Metadata_Info9 != "PR") && (x.Metadata_Aktivni == true) && ((x.Metadata_Stav == 4) ||
                        (x.Metadata_Stav == 5) || (x.Metadata_Stav == 10) || (x.Metadata_Stav == 16) ||
                        (x.Metadata_Stav == 19)) && (x.Metadata_Vytvoreno >= dateFrom) && (x.Metadata_Vytvoreno < dateTo.AddDays(1))).OrderBy(x => x.Metadata_NaposledyUpraveno).ToList();

                    foreach (var d in arr)
                    {
                        var r = dt.NewRow();
                        // Only the ID goes into the first column. The caller's table must already
                        // define that column, and its other columns stay empty.
                        r[0] = d.ID;
                        dt.Rows.Add(r);
                    }
                }
            }
            catch(Exception e)
            {
                Log.Write(string.Format("FindTDinDovozDU - AWB: {0}, chyba: {1}", awb, e.ToString()));
            }
        }

        public static void AutoTruncateStringToMaxLength(PostLineContext dc)
        {
            dc.AutoTruncateStringToMaxLength();
        }

        public static void SetEntityStateAdded(object item, PostLineContext dc)
        {
            // Marking the entity as Added makes the next SaveChanges insert it, even if a row with
            // the same key is already present.
            dc.Entry(item).State = EntityState.Added;
        }

        /// <summary>
        /// Vrací, zda existují pro SaveChanges() nějaké unsaved changes tracked entit v tomto Contextu
        /// </summary>
        public static bool HasChanges(this PostLineContext dc)
        {
            return dc.ChangeTracker.HasChanges();
        }

        #endregion
    }
}

/*
 * Queries that read declaration records through PostLineContext. RecordsGet loads one record by
 * UUID, optionally with its goods items sorted. The two FindFollowingDocuments overloads find
 * active export declarations, and for the newer import model also transit declarations, whose
 * previous documents cite a given import reference. For each such citation they add one row to a
 * caller-supplied DataTable, pairing the cited import goods item with the citing declaration. The
 * GetGarvovan* methods return identifiers of active records that fall into a half-open time
 * window, either through LINQ or, for DovozCP and EUR1, through raw SQL on the context's
 * connection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using Dovoz_CP = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP;

namespace ZallaDor.PostLine.DataEF
{
    public static partial class Queries
    {
        #region Obecné pohledy

        #region Pohledy pro tisk

        /// <summary>
        /// Vrací odpovídající záznam.
        /// </summary>
        /// <param name="uuid">UUID záznamu.</param>
        /// <param name="dbContext">Databázový kontext.</param>
        /// <param name="load">Načítat pod-záznamy. Default: true</param>
        public static Models.Records.Records RecordsGet(Guid uuid, PostLineContext dbContext = null, bool load = true,
            bool tracking = true)
        {
            // An empty UUID is rejected up front, so no query runs for a value that cannot
            // identify a record.
            if (uuid == Guid.Empty)
                throw new ArgumentException("RecordsGet: UUID musí být uvedeno.", nameof(uuid));

            // With no context supplied, a new one is created for this call only and disposed when
            // the recursive call returns. The caller receives an entity whose context no longer
            // exists.
            if (dbContext == null)
                using (dbContext = new PostLineContext())
                    return RecordsGet(uuid, dbContext, load, tracking);

            if (load)
            {
                // The tracking flag only selects the query source; AsNoTracking returns entities
                // that the context will not watch for changes.
                var query = tracking ? dbContext.Records : dbContext.Records.AsNoTracking();

                // Loads the record's goods items together with each item's Unloading data in the
                // same query.
                var q = query
                    .Include(e => e.GoodsItem)
                    .ThenInclude(e => e.Unloading)
                    .Include(e => e.GoodsItem);

                var r = q.FirstOrDefault(x => x.UUID == uuid);

                // Goods items are reordered in memory by declarationGoodsItemNumber, so callers
                // see them in declaration order regardless of database order. A missing record
                // (null) and an empty list are left as they are.
                if (r != null && r.GoodsItem.Count > 0)
                {
                    r.GoodsItem = r.GoodsItem.OrderBy(x => x.declarationGoodsItemNumber)
                        .ToList();
                }

                return r;
            }

            // Without load, only the root record is fetched, with or without tracking.
            if (!tracking) return dbContext.Records
                .AsNoTracking()
                .FirstOrDefault(p => p.UUID == uuid);

            return dbContext.Records
                .FirstOrDefault(p => p.UUID == uuid);
        }
        

        #endregion


        #endregion

        #region Propojené doklady

        /// <summary>
        /// The import declaration's reference H01 is matched against previous-document reference
        /// numbers of export declarations. dt must already contain the dcG01, dcMn, dcMj, dcDate,
        /// dcOMn, dcOMRN and dcOG01 columns; rows are appended, never cleared.
        /// </summary>
        public static void FindFollowingDocuments(Dovoz_CP d, ref DataTable dt)
        {
            try
            {
                // The search uses its own context, which is disposed at the end of the method.
                using (var dc = new PostLineContext())
                {
                    // Only active exports whose Metadata_Stav is not 7 and that cite H01 somewhere
                    // in their goods items are considered, oldest modification first. This order
                    // is the order rows appear in dt.
                    var cvs = dc.VVyvoz
                        .Where(x => x.GoodsShipment_GoodsItem
                            .Any(y => y.PreviousDocument
                                .Any(z => z.referenceNumber == d.H01))
                                && x.Metadata_Aktivni == true
                                && x.Metadata_Stav != 7)
                        .OrderBy(x => x.Metadata_NaposledyUpraveno);

                    foreach (var cv in cvs)
                    {
                        // The query only identifies matching exports; each one is reloaded through
                        // VVyvozGet so its goods items and previous documents are available for
                        // the loops below.
                        Models.VVyvoz.VVyvoz vv = VVyvozGet(cv.UUID);

                        foreach (var goodsShipmentItem in vv.GoodsShipment_GoodsItem)
                        {
                            foreach (var item in goodsShipmentItem.PreviousDocument)
                            {
                                // One export goods item can cite H01 more than once, and each
                                // citation produces its own row.
                                if (item.referenceNumber == d.H01)
                                {

                                    // goodsItemNumber is a 1-based index into d.G. For example, 3
                                    // with five items selects d.G[2]. Null, zero, negative or
                                    // too-large numbers produce no row.
                                    if ((item.goodsItemNumber != null) && (item.goodsItemNumber <= d.G.Count) && (item.goodsItemNumber > 0))
                                    {
                                        var cc = (ZallaDor.Ncts.Klient.Dovoz_CP.G)d.G[(int)item.goodsItemNumber - 1];

                                        var nr = dt.NewRow();
                                        nr["dcG01"] = (int)item.goodsItemNumber;
                                        // An unset GMJZ02 yields 0 rather than leaving the
                                        // quantity empty.
                                        nr["dcMn"] = cc.GMJZ02.IsSet ? (decimal)cc.GMJZ02 : 0m;
                                        nr["dcMj"] = string.IsNullOrEmpty(cc.GMJZ01) ? "" : cc.GMJZ01;
                                        // dcDate is assigned only when the export has an
                                        // acceptance date; otherwise the column keeps whatever the
                                        // new row was given by the table.
                                        if (vv.ExportOperation_declarationAcceptanceDate != null)
                                        {
                                            nr["dcDate"] = (DateTime)vv.ExportOperation_declarationAcceptanceDate;
                                        }

                                        if (item.quantity != null)
                                        {
                                            nr["dcOMn"] = (decimal)item.quantity;
                                        }
                                        nr["dcOMRN"] = vv.ExportOperation_MRN;
                                        // dcOG01 records which export goods item made the
                                        // citation, while dcG01 records which import item was
                                        // cited.
                                        nr["dcOG01"] = (int)goodsShipmentItem.declarationGoodsItemNumber;
                                        dt.Rows.Add(nr);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Any exception ends the search silently. Rows added before the failure stay in
                // dt.
                exp.ToString();
            }
        }

        /// <summary>
        /// Variant for the DDovozCP model, matching on ImportOperation_MRN and searching both
        /// export (VVyvoz) and transit (TcpV) declarations.
        /// </summary>
        public static void FindFollowingDocuments(DDovozCP d, ref DataTable dt)
        {
            // Without an MRN nothing can be cited, so dt is left unchanged.
            if (string.IsNullOrEmpty(d.ImportOperation_MRN))
            {
                return;
            }

            var MRN = d.ImportOperation_MRN;
            // All goods items of all shipments are flattened and sorted by
            // declarationGoodsItemNumber. A cited goodsItemNumber is then taken as a position in
            // this list, not matched by value. With items numbered 1, 2 and 5, a citation of 3
            // selects the item numbered 5. Null item collections count as empty.
            var goodsList = d.GoodsShipment?
                .SelectMany(gs => gs.GoodsShipmentItem ?? Enumerable.Empty<GoodsShipmentItem>())
                .OrderBy(gi => gi.declarationGoodsItemNumber)
                .ToList();

            // With no goods items, no citation could be resolved, so the database is not queried.
            if (goodsList == null || goodsList.Count == 0)
                return;

            try
            {
                using (var dc = new PostLineContext())
                {
                    // Same export filter as the Dovoz_CP overload: active, Metadata_Stav not 7,
                    // citing the MRN, oldest modification first.
                    var vvs = dc.VVyvoz
                        .Where(x => x.GoodsShipment_GoodsItem
                            .Any(y => y.PreviousDocument
                                .Any(z => z.referenceNumber == MRN))
                                && x.Metadata_Aktivni == true
                        && x.Metadata_Stav != 7)
                        .OrderBy(x => x.Metadata_NaposledyUpraveno);

                    foreach (var vvi in vvs)
                    {
                        var vv = VVyvozGet(vvi.UUID);
                        // A record that cannot be reloaded is skipped rather than stopping the
                        // whole search.
                        if (vv == null)
                            continue;

                        foreach (var goodsShipmentItem in vv.GoodsShipment_GoodsItem)
                        {
                            foreach (var item in goodsShipmentItem.PreviousDocument)
                            {
                                if (item.referenceNumber == MRN)
                                {
                                    // A null goodsItemNumber fails both comparisons, so such
                                    // citations are skipped like out-of-range ones.
                                    if (item.goodsItemNumber > 0 && item.goodsItemNumber <= goodsList.Count)
                                    {
                                        var cc = goodsList[(int)item.goodsItemNumber - 1];

                                        var nr = dt.NewRow();
                                        nr["dcG01"] = (int)item.goodsItemNumber;
                                        // A missing warehouse amount is written as 0 and a missing
                                        // unit as an empty string.
                                        nr["dcMn"] = cc.Commodity_GoodsMeasure_WarehouseMeasurementUnit_amount ?? (decimal?)0;
                                        nr["dcMj"] = cc.Commodity_GoodsMeasure_WarehouseMeasurementUnit_warehouseMeasurementUnit ?? "";
                                        if (vv.ExportOperation_declarationAcceptanceDate != null)
                                        {
                                            nr["dcDate"] = (DateTime)vv.ExportOperation_declarationAcceptanceDate;
                                        }

                                        if (item.quantity != null)
                                        {
                                            nr["dcOMn"] = (decimal)item.quantity;
                                        }
                                        nr["dcOMRN"] = vv.ExportOperation_MRN;
                                        nr["dcOG01"] = (int)goodsShipmentItem.declarationGoodsItemNumber;
                                        dt.Rows.Add(nr);
                                    }
                                }
                            }
                        }
                    }

                    // Export rows are added first, then transit rows, so in dt all export matches
                    // precede all transit matches. Transit citations sit on consignment items
                    // inside house consignments.
                    var tcpvs = dc.TcpV
                        .Where(x => x.Consignment_HouseConsignment.Any(hc => hc.ConsignmentItem.Any(ci => ci.PreviousDocument.Any(pd => pd.referenceNumber == MRN)))
                            && x.Metadata_Aktivni == true
                            && x.Metadata_Stav != 7)
                        .OrderBy(x => x.Metadata_NaposledyUpraveno);

                    foreach (var ddh in tcpvs)
                    {
                        // Each matching transit declaration is reloaded through TcpVGet. Null
                        // results and null nested collections are skipped at every level.
                        var tcpv = TcpVGet(ddh.UUID);

                        if (tcpv == null || tcpv.Consignment_HouseConsignment == null)
                            continue;

                        foreach (var ch in tcpv.Consignment_HouseConsignment)
                        {
                            if (ch.ConsignmentItem != null)
                            {
                                foreach (var ci in ch.ConsignmentItem)
                                {
                                    if (ci.PreviousDocument != null)
                                    {
                                        foreach (var pd in ci.PreviousDocument)
                                        {
                                            if (pd.referenceNumber == MRN)
                                            {
                                                // The same 1-based position rule into goodsList
                                                // applies as for exports.
                                                if (pd.goodsItemNumber > 0 && pd.goodsItemNumber <= goodsList.Count)
                                                {
                                                    var cc = goodsList[(int)pd.goodsItemNumber - 1];

                                                    var nr = dt.NewRow();
                                                    nr["dcG01"] = (int)pd.goodsItemNumber;
                                                    nr["dcMn"] = cc.Commodity_GoodsMeasure_WarehouseMeasurementUnit_amount ?? (decimal?)0;
                                                    nr["dcMj"] = cc.Commodity_GoodsMeasure_WarehouseMeasurementUnit_warehouseMeasurementUnit ?? "";
                                                    // For transit rows the date and MRN come from
                                                    // TransitOperation rather than ExportOperation.
                                                    if (tcpv.TransitOperation_declarationAcceptanceDate != null)
                                                    {
                                                        nr["dcDate"] = (DateTime)tcpv.TransitOperation_declarationAcceptanceDate;
                                                    }

                                                    if (pd.quantity != null)
                                                    {
                                                        nr["dcOMn"] = (decimal)pd.quantity;
                                                    }
                                                    nr["dcOMRN"] = tcpv.TransitOperation_MRN;
                                                    // A consignment item without a declaration number is
                                                    // written as 0.
                                                    nr["dcOG01"] = ci.declarationGoodsItemNumber ?? 0;
                                                    dt.Rows.Add(nr);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // As in the other overload, any exception ends the search silently and keeps rows
                // already added.
                exp.ToString();
            }
        }

        #endregion propojené doklady
        #region Pohledy pro otevření a uložení záznamů/částí záznamů

        #endregion

        #region Pohledy pomocné

        #endregion

        #region Databázová schémata

        #endregion

        // --------
        // Garvovan
        // --------

        /// <summary>
        /// Načte seznam záznamů pro garvovanAutomat (VVyvoz: Stav 11–13 + ExportOperation_releaseDate v rozsahu).
        /// </summary>
        public static IList<Guid> GetGarvovanVVyvozUUIDs(DateTime dateFrom, DateTime dateTo, PostLineContext dc = null)
        {
            // A context is created only when the caller supplies none.
            if (dc == null) dc = new PostLineContext();
            // Selects active exports with Metadata_Stav 11, 12 or 13 and a release date in
            // [dateFrom, dateTo). The upper bound is exclusive, so a window from one midnight to
            // the next covers exactly one day and adjacent windows never share a record.
            return dc.VVyvoz.AsNoTracking().Where(e => e.Metadata_Aktivni.HasValue && e.Metadata_Aktivni.Value && e.Metadata_Stav != 30 && e.Metadata_Stav != -1 &&
                (e.Metadata_Stav == 11 || e.Metadata_Stav == 12 || e.Metadata_Stav == 13) && e.ExportOperation_releaseDate.HasValue &&
                e.ExportOperation_releaseDate.Value >= dateFrom &&
                e.ExportOperation_releaseDate.Value < dateTo).Select(e => e.UUID).ToList();
        }

        /// <summary>
        /// Načte seznam záznamů pro garvovanAutomat (VVyvoz: Stav z nastavených hodnot + ExportOperation_releaseDate v rozsahu).
        /// </summary>
        public static IList<Guid> GetGarvovanVVyvozUUIDs(DateTime dateFrom, DateTime dateTo, PostLineContext dc, HashSet<int> validStatuses)
        {
            // The caller supplies both the context and the accepted statuses, so this overload can
            // run with a different status set. Metadata_Stav is cast to int for the set lookup,
            // and the window is the same half-open one.
            return dc.VVyvoz.AsNoTracking().Where(e => e.Metadata_Aktivni.HasValue && e.Metadata_Aktivni.Value && validStatuses.Contains((int)e.Metadata_Stav) &&
                e.ExportOperation_releaseDate.Value >= dateFrom &&
                e.ExportOperation_releaseDate.Value < dateTo).Select(e => e.UUID).ToList();
        }

        /// <summary>
        /// Načte seznam záznamů pro garvovanAutomat (VVyvoz: Stav=30 + Metadata_Vytvoreno v rozsahu)
        /// </summary>
        public static IList<Guid> GetGarvovanT2LUUIDs(DateTime dateFrom, DateTime dateTo, PostLineContext dc = null)
        {
            if (dc == null) dc = new PostLineContext();
            // Status 30 records are selected by creation time (Metadata_Vytvoreno) rather than by
            // release date, again with an exclusive upper bound.
            return dc.VVyvoz.AsNoTracking().Where(e => e.Metadata_Aktivni.HasValue && e.Metadata_Aktivni.Value && e.Metadata_Stav == 30 &&
                e.Metadata_Vytvoreno.Value >= dateFrom &&
                e.Metadata_Vytvoreno.Value < dateTo).Select(e => e.UUID).ToList();
        }

        /// <summary>
        /// Načte seznam záznamů pro garvovanAutomat (TcpV: TransitOperation_releaseDate v rozsahu)
        /// </summary>
        public static IList<Guid> GetGarvovanTcpVUUIDs(DateTime dateFrom, DateTime dateTo, PostLineContext dc = null)
        {
            if (dc == null) dc = new PostLineContext();
            // Transit declarations are filtered only by activity and release date; no status
            // restriction applies.
            return dc.TcpV.AsNoTracking().Where(e => e.Metadata_Aktivni.HasValue && e.Metadata_Aktivni.Value &&
                e.TransitOperation_releaseDate.HasValue &&
                e.TransitOperation_releaseDate.Value >= dateFrom &&
                e.TransitOperation_releaseDate.Value < dateTo).Select(e => e.UUID).ToList();
        }

        /// <summary>
        /// Načte seznam záznamů pro garvovanAutomat (DovozCP: Propusteno v rozsahu)
        /// </summary>
        public static IList<ItemInfo> GetGarvovanDovozCPIDs(DateTime dateFrom, DateTime dateTo, PostLineContext dc = null)
        {
            // Unlike the UUID queries, this returns the row data of DovozCP records, read with a
            // raw command on the context's own connection.
            if (dc == null) dc = new PostLineContext();
            
            var result = new List<ItemInfo>();
            
            // SQL dotaz pomocí raw SQL
            var sql = @"
                SELECT i.Id, i.VlastnikId, i.PocetPolozek, i.Poznamka, u.Pracoviste 
                FROM DovozCP i
                INNER JOIN Uzivatel u ON i.VlastnikId = u.Id
                WHERE i.Aktivni = 1 AND i.Propusteno >= @p0 AND i.Propusteno < @p1";
            
            // Spustíme raw SQL dotaz
            using (var command = dc.Database.GetDbConnection().CreateCommand())
            {
                command.CommandText = sql;
                // Dates are passed as parameters, not concatenated into the SQL text.
                command.Parameters.Add(new SqlParameter("@p0", dateFrom));
                command.Parameters.Add(new SqlParameter("@p1", dateTo));
                
                // The raw command runs on the context's connection, which must be opened
                // explicitly before ExecuteReader.
                dc.Database.OpenConnection();
                
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Columns are read by position, so the SELECT order must match these
                        // reads. Id, VlastnikId and PocetPolozek are read with GetInt32, while
                        // only Poznamka and Pracoviste are checked for NULL.
                        var item = new ItemInfo
                        {
                            Id = reader.GetInt32(0),
                            VlastnikId = reader.GetInt32(1),
                            PocetPolozek = reader.GetInt32(2),
                            Poznamka = reader.IsDBNull(3) ? null : reader.GetString(3),
                            Pracoviste = reader.IsDBNull(4) ? null : reader.GetString(4)
                        };
                        
                        result.Add(item);
                    }
                }
                
                // The connection is closed only after the reader has been disposed at the end of
                // its using block.
                dc.Database.CloseConnection();
            }
            
            return result;
        }

        /// <summary>
        /// Načte seznam záznamů pro garvovanAutomat (EUR1: Vytvoreno v rozsahu)
        /// </summary>
        public static IList<ItemInfo> GetGarvovanEUR1ATRIDs(DateTime dateFrom, DateTime dateTo, PostLineContext dc = null)
        {
            // Same raw-SQL pattern as the DovozCP query, reading from EUR1 and filtering on
            // Vytvoreno instead of Propusteno.
            if (dc == null) dc = new PostLineContext();
            
            var result = new List<ItemInfo>();
            
            // SQL dotaz pomocí raw SQL
            var sql = @"
                SELECT i.Id, i.VlastnikId, i.PocetPolozek, i.Poznamka, u.Pracoviste 
                FROM EUR1 i
                INNER JOIN Uzivatel u ON i.VlastnikId = u.Id
                WHERE i.Aktivni = 1 AND i.Vytvoreno >= @p0 AND i.Vytvoreno < @p1";
            
            // Spustíme raw SQL dotaz
            using (var command = dc.Database.GetDbConnection().CreateCommand())
            {
                command.CommandText = sql;
                command.Parameters.Add(new SqlParameter("@p0", dateFrom));
                command.Parameters.Add(new SqlParameter("@p1", dateTo));
                
                // The connection is opened explicitly for the raw command and closed once all rows
                // have been read.
                dc.Database.OpenConnection();
                
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Column positions 0 to 4 follow the SELECT list, and NULL is allowed only
                        // for Poznamka and Pracoviste.
                        var item = new ItemInfo
                        {
                            Id = reader.GetInt32(0),
                            VlastnikId = reader.GetInt32(1),
                            PocetPolozek = reader.GetInt32(2),
                            Poznamka = reader.IsDBNull(3) ? null : reader.GetString(3),
                            Pracoviste = reader.IsDBNull(4) ? null : reader.GetString(4)
                        };
                        
                        result.Add(item);
                    }
                }
                
                dc.Database.CloseConnection();
            }
            
            return result;
        }

    }
}

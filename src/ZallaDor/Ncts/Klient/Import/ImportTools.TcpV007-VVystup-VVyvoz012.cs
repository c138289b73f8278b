/*
 * Turns spreadsheet rows into customs documents of three kinds: TcpV (code V007), VVystup and
 * VVyvoz (code 012). For TcpV007, BuildTcpV007Document maps each row to a ConsignmentItem. A row
 * without an MRN EX Vyvoz value becomes its own HouseConsignment. Rows sharing that value become
 * one HouseConsignment copied from the def-XML template. ConfirmOverwriteIfNeeded and
 * TryMergeIntoExistingDocument then let that result replace the Zásilka tab of an existing
 * document in state 1. importVVystup emits one XML per sheet row that has an MRN. ProcessVVyvoz012
 * groups rows by AWB and fills each header through FillVVyvoz012Header, which also reads the
 * inDocVVyvozHeader field set earlier in the same call.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Import.Def;
using ZallaDor.Ncts.Klient.Import.ImportReport;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.PostLine.DataEF.Models.VVystup;
using ZallaDor.PostLine.DataEF.ObjectExtensions;
using DialogResult = System.Windows.Forms.DialogResult;
using PreviousDocument = ZallaDor.PostLine.DataEF.Models.TcpV.PreviousDocument;
using AdditionalInformation = ZallaDor.PostLine.DataEF.Models.TcpV.AdditionalInformation;
using Packaging = ZallaDor.PostLine.DataEF.Models.TcpV.Packaging;
using SupportingDocument = ZallaDor.PostLine.DataEF.Models.TcpV.SupportingDocument;
using GoodsItem = ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem;
using DepartureTransportMeans = ZallaDor.PostLine.DataEF.Models.VVyvoz.DepartureTransportMeans;

namespace ZallaDor.Ncts.Klient.Import
{
    public partial class ImportTools
    {
        // --- Import TcpV007 - pomocné metody ---

        /// <summary>
        /// Kontrola přepsání existujícího dokladu: pokud má doklad vyplněnou záložku Zásilka a není
        /// prázdnou kostrou, zeptá se uživatele (v testech přes ConfirmOverwriteForTest).
        /// Při "Ne" = neimportovat nic; jinak vrací true (importované dílčí zásilky pak záložku přepíšou).
        /// </summary>
        private bool ConfirmOverwriteIfNeeded(TcpV existing)
        {
            // Only a document in state 1 is checked. For a null document or any other state the
            // count is 0 and the method returns true without asking, so IsFreshDocumentSkeleton
            // never sees null.
            bool locked = existing != null && existing.Metadata_Stav == 1;
            int existingConsignments = locked ? existing.Consignment_HouseConsignment?.Count ?? 0 : 0;
            if (existingConsignments == 0) return true;

            // "čerstvě vytvořený" doklad = jen prázdná kostra => přepis bez dotazu
            if (IsFreshDocumentSkeleton(existing)) return true;

            // When the test delegate is set, it gets the consignment count and decides instead of
            // the dialog, so no UI is shown.
            if (ConfirmOverwriteForTest != null) return ConfirmOverwriteForTest(existingConsignments);

            // The message states how many house consignments would be lost.
            string msg = String.Format("Vybraný doklad už má vyplněnou záložku ZÁSILKA ({0} dílčích zásilek).", existingConsignments) + Environment.NewLine + Environment.NewLine +
                         "Import tato data nevratně smaže a nahradí daty z vybraného souboru. Pokračovat?";
            // Yes returns true. No returns false, and the caller should then import nothing.
            DialogResult res = MessageBox.Show(msg, "Import", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            return res == DialogResult.Yes;
        }

        /// <summary>
        /// "Čerstvá" kostra = doklad s 1 dílčí zásilkou, která má 1 zboží bez vyplněného kódu zboží.
        /// </summary>
        private static bool IsFreshDocumentSkeleton(TcpV existing)
        {
            // The null-conditional Count yields null for a missing collection, and null != 1 gives
            // false. Example: one consignment holding one item with an empty HS code gives true,
            // while two consignments give false.
            if (existing.Consignment_HouseConsignment?.Count != 1) return false;
            HouseConsignment c = existing.Consignment_HouseConsignment[0];
            if (c.ConsignmentItem?.Count != 1) return false;
            ConsignmentItem g = c.ConsignmentItem[0];
            // Only the HS sub-heading code of the single item is examined. Any other filled field
            // does not stop the document from counting as a skeleton.
            return String.IsNullOrEmpty(g.Commodity_CommodityCode_harmonizedSystemSubHeadingCode);
        }

        /// <summary>
        /// Slučování importovaných dílčích zásilek do záložky Zásilka existujícího dokladu:
        /// přepíšou se HouseConsignment, Consignment_grossMass a Metadata_PocetPolozek, ostatní pole
        /// dokladu zůstanou.
        /// Vrací false, pokud UID není platné nebo doklad nelze najít či nemá stav 1.
        /// </summary>
        private bool TryMergeIntoExistingDocument(string inDocUUID, TcpV importedZasilka)
        {
            // An unparsable UID returns false before any context is created.
            if (!Guid.TryParse(inDocUUID, out Guid tcpVid)) return false;

            // With no test lookup, this method owns a context: it creates it, deletes the old
            // subtree, saves and disposes it. With the test lookup set, it only reassigns
            // properties on the returned object and touches no database.
            bool ownContext = TcpVLookupForTest == null;
            PostLineContext dc = ownContext ? Queries.GetNewDbContext() : null;
            try
            {
                TcpV target = TcpVLookupForTest != null ? TcpVLookupForTest(inDocUUID) : Queries.TcpVGet(tcpVid, dc, true, true);
                // A missing document or one in a state other than 1 returns false. The finally
                // block still disposes the context.
                if (target == null || target.Metadata_Stav != 1) return false;

                // Removal must run before the collection is reassigned, because afterwards the old
                // consignments are no longer reachable from target and would stay in the database.
                if (ownContext)
                {
                    // Existující dílčí zásilky se i s celým podstromem odstraní z kontextu,
                    // nahradí je importované dílčí zásilky.
                    foreach (HouseConsignment old in target.Consignment_HouseConsignment ?? new List<HouseConsignment>())
                        RemoveEntityGraph(dc, old);
                }

                // Slučování = přepis záložky Zásilka
                target.Consignment_HouseConsignment = importedZasilka.Consignment_HouseConsignment;
                // Gross mass and item count are taken from the imported document, where
                // BuildTcpV007Document computed them. All other header fields of target stay as
                // they were.
                target.Consignment_grossMass = importedZasilka.Consignment_grossMass;
                target.Metadata_PocetPolozek = importedZasilka.Metadata_PocetPolozek;
                // Local time, not UTC.
                target.Metadata_NaposledyUpraveno = DateTime.Now;

                // The removals and the newly attached consignment graph are committed together in
                // the same context that loaded target.
                if (ownContext) dc.SaveChanges();
                return true;
            }
            finally
            {
                // Runs on every exit path, including the early return false and exceptions.
                if (ownContext) Queries.DataContextDispose(dc);
            }
        }

        /// <summary>
        /// Odstranění podstromu entity z kontextu: rekurzí projde všechny kolekce
        /// a každou entitu odstraní přes DbContext.Remove.
        /// </summary>
        private static void RemoveEntityGraph(PostLineContext dc, object entity)
        {
            // Null collection elements are skipped here.
            if (entity == null) return;
            foreach (var prop in entity.GetType().GetProperties())
            {
                // String is IEnumerable of char, so without this exclusion every text property
                // would be walked character by character and each char handed to dc.Remove.
                if (prop.PropertyType == typeof(string) || !typeof(System.Collections.IEnumerable).IsAssignableFrom(prop.PropertyType))
                    continue;
                // Only collection properties are followed. Single reference navigations are
                // neither walked nor removed.
                var items = prop.GetValue(entity) as System.Collections.IEnumerable;
                if (items == null) continue;
                // Depth-first: every child subtree is removed before its parent entity.
                foreach (var item in items)
                    RemoveEntityGraph(dc, item);
            }
            dc.Remove(entity);
        }

        /// <summary>
        /// Sestaví doklad TCP V007 z řádků importu: řádek bez MRN EX Vyvoz = samostatná dílčí zásilka
        /// s jednou položkou, řádky se stejným MRN EX Vyvoz = jedna dílčí zásilka.
        /// Vrací null, pokud nevznikla žádná dílčí zásilka.
        /// </summary>
        private TcpV BuildTcpV007Document(List<Dictionary<string, string>> rows, XmlDocument def, ImportErrorReport report)
        {
            // The document and its default values come from the def XML, interpreted by the
            // definition type _defTypeTcpV007.
            var definitions = new Def<TcpV, ConsignmentItem>(_defTypeTcpV007);
            TcpV tcpv = definitions.CreateDocument(def);
            tcpv.Metadata_VlastnikId = this.VlastnikId;
            tcpv.Metadata_VlastnikPracoviste = this.VlastnikPracoviste;

            // šablona HouseConsignment z def XML
            HouseConsignment templateHC = tcpv.Consignment_HouseConsignment.Count > 0 ?
                tcpv.Consignment_HouseConsignment[0] : new HouseConsignment();
            // The first consignment from the def XML (or an empty one if there is none) becomes
            // the template and is taken out of the document. Afterwards only imported consignments
            // remain.
            tcpv.Consignment_HouseConsignment.Clear();
            // Each grouped consignment is a deep copy of this template, so its
            // additional-information and previous-document entries all start with sequence number
            // 1.
            foreach (AdditionalInformation ai in templateHC.AdditionalInformation) ai.sequenceNumber = 1;
            foreach (PreviousDocument pd in templateHC.PreviousDocument) pd.sequenceNumber = 1;

            // Running declaration goods item number shared across all consignments. Its final
            // value becomes Metadata_PocetPolozek.
            int declarationGoodsItemNumber = 0;
            // Failed rows from both passes are collected in this one category and shown together
            // at the end.
            var rowErrors = report.Category("Chybné řádky");
            // Keeps the MRN EX Vyvoz values in first-seen order, so grouped consignments follow
            // file order rather than dictionary order.
            List<string> range = new List<string>();
            // Ordinal keys: values that differ only in case or spacing form separate consignments.
            var groups = new Dictionary<string, List<Dictionary<string, string>>>(StringComparer.Ordinal);

            foreach (var row in rows)
            {
                try
                {
                    string mrnAx = GetValue(row, "AX"); // MRN T1 předchozí doklad
                    string mrnAy = GetValue(row, "AY"); // MRN EX Vyvoz
                    bool t1Nalezen = !String.IsNullOrEmpty(mrnAx);
                    bool exVyvozNalezen = !String.IsNullOrEmpty(mrnAy);
                    // A row with neither MRN throws. The catch below reports it and skips it
                    // without stopping the loop.
                    if (!t1Nalezen && !exVyvozNalezen)
                        throw new InvalidOperationException("Nelze určit algoritmus - sloupec 'MRN T1 Predchozi doklad' ani 'MRN EX Vyvoz' není vyplněný.");

                    // MRN EX Vyvoz takes precedence: a row with both values goes into the group,
                    // and its T1 MRN is added later as an item-level previous document.
                    if (exVyvozNalezen)
                    {
                        // řádky se stejným MRN EX Vyvoz budou jedna dílčí zásilka
                        if (!groups.TryGetValue(mrnAy, out List<Dictionary<string, string>> group))
                        {
                            group = new List<Dictionary<string, string>>();
                            groups[mrnAy] = group;
                            range.Add(mrnAy);
                        }
                        group.Add(row);
                        // Grouped rows are deferred until after this loop, so every grouped
                        // consignment comes after all single-row consignments.
                        continue;
                    }

                    // goodsItemNumber is 1 because the consignment holds just this item. The
                    // declaration number is counter + 1; for example, counter 3 gives item 4.
                    ConsignmentItem item = MapRowToConsignmentItem(row, 1, declarationGoodsItemNumber + 1);
                    // UCR and the N380 supporting document both use column E.
                    item.referenceNumberUCR = GetValue(row, "E");
                    // The T1 MRN goes in as an N337 previous document. Columns AT and AP become
                    // null when blank or unparsable.
                    item.PreviousDocument.Add(new PreviousDocument
                    {
                        sequenceNumber = 1,
                        type = "N337",
                        referenceNumber = mrnAx,
                        goodsItemNumber = ParseInt(row, "AT"),
                        typeOfPackages = "CT",
                        numberOfPackages = ParseInt(row, "AP")
                    });

                    // Sequence numbers count only successfully added consignments, so failed rows
                    // leave no gap (1, 2, 3, …).
                    var hc = new HouseConsignment
                    {
                        sequenceNumber = tcpv.Consignment_HouseConsignment.Count + 1
                    };
                    hc.ConsignmentItem.Add(item);
                    // The consignment mass equals the single item's gross mass, or 0 when column U
                    // is empty.
                    hc.grossMass = hc.ConsignmentItem.Sum(x => x.Commodity_GoodsMeasure_grossMass ?? 0);
                    tcpv.Consignment_HouseConsignment.Add(hc);

                    // Advanced only after the item is added. A row that throws earlier does not
                    // consume a number.
                    declarationGoodsItemNumber += 1;
                }
                catch (Exception ex)
                {
                    // Uses the barcode from column E to identify the row. SafeGetBarcode cannot
                    // throw here.
                    string errRow = $"Řádek (Barcode='{SafeGetBarcode(row)}'): {ex.Message}";
                    Log.Write("ImportTcpV007: " + errRow + Environment.NewLine + ex.ToString());
                    rowErrors.Add(errRow);
                }
            }

            // dílčí zásilky seskupené podle MRN EX Vyvoz
            foreach (string mrnExVyvoz in range)
            {
                // Grouped consignments continue both numberings. Example: after 2 single-row
                // consignments, a group of 3 rows gets sequence 3 and declaration item numbers 3,
                // 4 and 5.
                HouseConsignment hc = MapGroupToHouseConsignment(templateHC, groups[mrnExVyvoz], mrnExVyvoz,
                    tcpv.Consignment_HouseConsignment.Count + 1, ref declarationGoodsItemNumber, rowErrors);
                // A group whose rows all failed is dropped. Its sequence number is not consumed,
                // because Count + 1 is recomputed on each call.
                if (hc.ConsignmentItem.Count > 0) tcpv.Consignment_HouseConsignment.Add(hc);
            }

            // Document gross mass is the sum of consignment masses, with null treated as 0.
            tcpv.Consignment_grossMass = tcpv.Consignment_HouseConsignment.Sum(hc => hc.grossMass ?? 0);
            // Counts only the items numbered by this import, not any items carried over from the
            // template.
            tcpv.Metadata_PocetPolozek = declarationGoodsItemNumber;

            // Shown once, after both passes, and only when at least one row failed.
            report.ShowIfAny("Chyby při importu TcpV007", MessageBoxIcon.Warning);

            // Null when no consignment was produced, for example when every row failed.
            return tcpv.Consignment_HouseConsignment.Count == 0 ? null : tcpv;
        }

        /// <summary>
        /// Jedna dílčí zásilka (HouseConsignment) ze skupiny řádků se stejným MRN EX Vyvoz:
        /// kopie šablony + položky z řádků + součet hrubé hmotnosti.
        /// </summary>
        private HouseConsignment MapGroupToHouseConsignment(HouseConsignment hcTemplate, List<Dictionary<string, string>> group,
            string mrnExVyvoz, int sequenceNumber, ref int declarationGoodsItemNumber, List<string> chybneRadky)
        {
            // Each group gets its own deep copy, so changes below affect neither the template nor
            // other groups.
            HouseConsignment hc = hcTemplate.DeepCopyJson();
            hc.sequenceNumber = sequenceNumber;
            // Every previous document inherited from the template is pointed at this group's MRN
            // EX Vyvoz.
            foreach (PreviousDocument pd in hc.PreviousDocument) pd.referenceNumber = mrnExVyvoz;

            var items = new List<ConsignmentItem>();
            foreach (var row in group)
            {
                try
                {
                    // Numbers 0 and 0 are placeholders. The loop below renumbers the items after
                    // failed rows have been filtered out.
                    ConsignmentItem it = MapRowToConsignmentItem(row, 0, 0);
                    string mrnAx = GetValue(row, "AX");
                    // T1 MRN is optional inside a group. It is numbered after any previous
                    // documents the item already has.
                    if (!String.IsNullOrEmpty(mrnAx))
                    {
                        it.PreviousDocument.Add(new PreviousDocument
                        {
                            sequenceNumber = it.PreviousDocument.Count + 1,
                            type = "N337",
                            referenceNumber = mrnAx,
                            goodsItemNumber = ParseInt(row, "AT"),
                            typeOfPackages = "CT",
                            numberOfPackages = ParseInt(row, "AP")
                        });
                    }
                    items.Add(it);
                }
                catch (Exception ex)
                {
                    string errRow = $"Řádek skupiny 'MRN EX Vyvoz'='{mrnExVyvoz}' (Barcode='{SafeGetBarcode(row)}'): {ex.Message}";
                    Log.Write("ImportTcpV007: " + errRow + Environment.NewLine + ex.ToString());
                    chybneRadky.Add(errRow);
                }
            }

            // celková hrubá hmotnost skupiny se uvede u první položky, ostatní položky mají 0
            decimal zasilkaGrossMass = items.Sum(ci => ci.Commodity_GoodsMeasure_grossMass ?? 0);
            // Number of items already in the template copy. New items are numbered after them;
            // with an empty template, 3 rows get goods item numbers 1, 2 and 3.
            int packageCount = hc.ConsignmentItem.Count;
            for (int i = 0; i < items.Count; i++)
            {
                items[i].goodsItemNumber = packageCount + i + 1;
                // Pre-increment of the shared counter, so the caller sees the advanced value
                // through ref.
                items[i].declarationGoodsItemNumber = ++declarationGoodsItemNumber;
                // Example: row masses 10, 5 and 7.5 leave the first item with 22.5 and the other
                // two with 0.
                items[i].Commodity_GoodsMeasure_grossMass = (i == 0 ? zasilkaGrossMass : 0m);
                hc.ConsignmentItem.Add(items[i]);
            }
            // Includes the masses of any items copied from the template.
            hc.grossMass = hc.ConsignmentItem.Sum(ci => ci.Commodity_GoodsMeasure_grossMass ?? 0);

            return hc;
        }

        /// <summary>
        /// Řádek importu = jedna položka (ConsignmentItem) s obalem a průvodními doklady.
        /// </summary>
        private ConsignmentItem MapRowToConsignmentItem(Dictionary<string, string> row, int goodsItemNumber, int declarationGoodsItemNumber)
        {
            // Column AE is split as a tariff number. "84713000" gives HS "847130" and CN "00".
            // "8471" gives HS "8471" and CN "". "8471300" gives HS "847130" and CN "".
            string tariffNumber = GetValue(row, "AE");
            string harmonizedSystem = tariffNumber.Length >= 6 ? tariffNumber.Substring(0, 6) : tariffNumber;
            string national = tariffNumber.Length >= 8 ? tariffNumber.Substring(6, 2) : "";

            var item = new ConsignmentItem
            {
                goodsItemNumber = goodsItemNumber,
                declarationGoodsItemNumber = declarationGoodsItemNumber,
                Commodity_CommodityCode_harmonizedSystemSubHeadingCode = harmonizedSystem,
                Commodity_CommodityCode_combinedNomenclatureCode = national,
                Commodity_descriptionOfGoods = GetValue(row, "AD"),
                Commodity_GoodsMeasure_netMass = ParseDecimal(row, "AH"),
                Commodity_GoodsMeasure_grossMass = ParseDecimal(row, "U")
            };
            // Every item gets exactly one package line of type CT with the count from AP.
            item.Packaging.Add(new Packaging
            {
                sequenceNumber = 1,
                typeOfPackages = "CT",
                numberOfPackages = ParseInt(row, "AP")
            });
            // Column E (the consignment barcode) serves as the N380 invoice reference.
            item.SupportingDocument.Add(new SupportingDocument
            {
                sequenceNumber = 1,
                type = "N380", // Faktura
                referenceNumber = GetValue(row, "E") // Barcode zásilky
            });
            // Column AZ supplies the N785 supporting document reference.
            item.SupportingDocument.Add(new SupportingDocument
            {
                sequenceNumber = 2,
                type = "N785",
                referenceNumber = GetValue(row, "AZ")
            });
            return item;
        }

        private static string SafeGetBarcode(Dictionary<string, string> row)
        {
            // Any exception from GetValue becomes "?", so building an error message cannot throw
            // on its own.
            try { return GetValue(row, "E"); } catch { return "?"; }
        }

        private static decimal? ParseDecimal(Dictionary<string, string> row, string column)
        {
            string value = GetValue(row, column);
            // Blank input gives null. Unparsable text also gives null rather than an error.
            if (String.IsNullOrWhiteSpace(value)) return null;
            return TryParseDecimalLoose(value, out var d) ? d : (decimal?)null;
        }

        private static int? ParseInt(Dictionary<string, string> row, string column)
        {
            string value = GetValue(row, column);
            if (String.IsNullOrWhiteSpace(value)) return null;
            // The explicit decimal-to-int cast truncates toward zero ("3.7" gives 3) and throws
            // OverflowException outside the int range. Inside the row loops that exception is
            // reported as a row error.
            return TryParseDecimalLoose(value, out var d) ? (int?)d : null;
        }

        public string[] importVVystup(string filePath, XmlDocument def, string code)
        {
            // Template document parsed once. Each row works on its own deep copy.
            VVystup VVystup0 = def.OuterXml.VVystupFromXml(null);

            DataTable dt = new DataTable();
            // Only the two VVystup codes are accepted. Any other code returns null before the file
            // is read.
            switch (code)
            {
                case "VVystup001":
                case "VVystup002":
                    dt = XlsToDs(filePath).Tables[0];
                    // The first sheet row is discarded before any data is read.
                    dt.Rows.RemoveAt(0);
                    // ProcessRowVVystup001 reads cells by the letter names A, B and C, so this
                    // renaming must run before the row loop.
                    SetExcelColumnName(ref dt);
                    break;
                default:
                    return null;
            }

            List<string> res = new List<string>();
            string vvystup;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                switch (code)
                {
                    case "VVystup001":
                    case "VVystup002":
                        vvystup = this.ProcessRowVVystup001(VVystup0, dt.Rows[i], i);
                        // Rows without an MRN return null and are left out of the result.
                        if (!String.IsNullOrEmpty(vvystup))
                        {
                            res.Add(vvystup);
                        }
                        break;
                    default:
                        return null;
                }
            }

            // XMLs appear in sheet order.
            return res.ToArray<string>();
        }

        private string ProcessRowVVystup001(VVystup VVystup0, DataRow dr, int i)
        {
            // Column B holds the MRN. Empty or whitespace-only values skip the row.
            string mrn = dr["B"].ToString();
            if (mrn == null || mrn.Trim().Length == 0)
                return null;

            VVystup vvystup = VVystup0.DeepCopyJson();
            try
            {
                vvystup.Metadata_Nazev = dr["A"].ToString();
                vvystup.Metadata_Poznamka = dr["C"].ToString();
                vvystup.ExportOperation_MRN = mrn;
                // Arrival notification time is set to the moment of import.
                vvystup.ExportOperation_arrivalNotificationDateAndTime = DateTime.Now;
            }
            catch (Exception ex)
            {
                // i + 1 is a one-based index within the table after its first row was removed.
                // importVVystup does not catch this, so one bad row aborts the whole import.
                throw new Exception("Row: " + (i + 1).ToString() + " >>> " + ex.Message);
            }

            return vvystup.ToXml();
        }

        private DataTable LoadVVyvoz012Table(string filePath)
        {
            // First sheet only. Unlike importVVystup, an empty table is tolerated here.
            DataTable dt = XlsToDs(filePath).Tables[0];
            if (dt.Rows.Count > 0)
                dt.Rows.RemoveAt(0);
            return dt;
        }

        private List<string> ProcessVVyvoz012(DataTable dt, XmlDocument def, string inDoc = null)
        {
            // Parsed into the field read by FillVVyvoz012Header. Without inDoc the field keeps
            // whatever value it already holds.
            if (!String.IsNullOrEmpty(inDoc))
                inDocVVyvozHeader = inDoc.VVyvozFromXml(null);

            List<string> res = new List<string>();
            List<string> chybneAwb = new List<string>();
            // Group rows by AWB
            List<List<DataRow>> awbGroups = GroupRowsByAwb(dt);

            // Each AWB group produces one VVyvoz document.
            foreach (List<DataRow> awbRows in awbGroups)
            {
                if (awbRows.Count == 0) continue;
                // The untrimmed AWB from column 0 is used only to label error messages.
                string awbNum = GetCell(awbRows[0], 0);

                // The def XML is parsed again for every AWB, so the documents share no objects.
                VVyvoz vvyvoz = def.OuterXml.VVyvozFromXml(null);
                GoodsItem gi = new GoodsItem();
                // The first goods item of the def becomes the template for row items, or an empty
                // item if there is none. The list is then cleared so only rows add goods items.
                if (vvyvoz.GoodsShipment_GoodsItem.Count > 0)
                    gi = vvyvoz.GoodsShipment_GoodsItem[0].DeepCopy(true);
                vvyvoz.GoodsShipment_GoodsItem.Clear();

                // Populate header + goods items; catch per-AWB errors
                try
                {
                    // The header comes from the first row of the group only. Header columns in
                    // later rows are ignored.
                    FillVVyvoz012Header(vvyvoz, awbRows[0], inDoc);
                    foreach (DataRow dr in awbRows)
                        ProcessRowVVyvoz012(vvyvoz, gi, dr, awbRows[0]);
                    // Runs only after all rows of the group have been added.
                    FinalizeVVyvoz012(vvyvoz);
                }
                catch (Exception ex)
                {
                    // A failed AWB is recorded and skipped, and the remaining groups are still
                    // processed.
                    chybneAwb.Add("AWB " + awbNum + ": " + ex.Message);
                    continue;
                }

                res.Add(vvyvoz.ToXml());
            }

            // Any failure throws after all groups are done. The XMLs that did succeed are then not
            // returned.
            if (chybneAwb.Count > 0)
                throw new Exception(chybneAwb.Count + " z " + awbGroups.Count + " dokladů se nepodařilo zpracovat:" + Environment.NewLine + String.Join(Environment.NewLine, chybneAwb));

            return res;
        }

        // Group rows by AWB
        private List<List<DataRow>> GroupRowsByAwb(DataTable dt)
        {
            // Groups keep first-seen order. Keys are trimmed and compared ordinally, and rows with
            // an empty first column are dropped.
            var groups = new List<List<DataRow>>();
            var lookup = new Dictionary<string, List<DataRow>>(StringComparer.Ordinal);
            foreach (DataRow dr in dt.Rows)
            {
                string awb = GetCell(dr, 0).Trim();
                if (String.IsNullOrEmpty(awb)) continue;
                if (!lookup.TryGetValue(awb, out List<DataRow> grp))
                {
                    grp = new List<DataRow>();
                    lookup.Add(awb, grp);
                    groups.Add(grp);
                }
                grp.Add(dr);
            }
            return groups;
        }

        private void FillVVyvoz012Header(VVyvoz vvyvoz, DataRow dr, string inDoc = null)
        {
            // The trimmed AWB is used as name, note and, below, the transport document reference.
            string brw = GetCell(dr, 0).Trim();
            vvyvoz.Metadata_Nazev = brw;
            vvyvoz.Metadata_Poznamka = brw;
            vvyvoz.GoodsShipment_DeliveryTerms_incotermCode = GetCell(dr, 1).Trim();
            vvyvoz.GoodsShipment_DeliveryTerms_location = GetCell(dr, 2).Trim();
            vvyvoz.GoodsShipment_DeliveryTerms_country = GetCell(dr, 3).Trim();

            // A non-integer in columns 4 or 5 is ignored, and the template value stays.
            string tt = GetCell(dr, 4).Trim();
            if (tt != "")
            {
                int ttInt;
                if (Int32.TryParse(tt, out ttInt))
                    vvyvoz.GoodsShipment_Consignment_inlandModeOfTransport = ttInt;
            }

            string hbs = GetCell(dr, 5).Trim();
            if (hbs != "")
            {
                int hbsInt;
                if (Int32.TryParse(hbs, out hbsInt))
                    vvyvoz.GoodsShipment_Consignment_modeOfTransportAtTheBorder = hbsInt;
            }

            vvyvoz.GoodsShipment_Consignment_referenceNumberUCR = GetCell(dr, 6).Trim();

            string vt = GetCell(dr, 7).Trim();
            string vte = GetCell(dr, 8).Trim();
            string vn = GetCell(dr, 9).Trim();
            // Departure transport means are replaced only when type or ID is present. Nationality
            // alone does not create an entry, and without any of them the template list stays.
            if (vt != "" || vte != "")
            {
                if (vvyvoz.GoodsShipment_Consignment_DepartureTransportMeans == null)
                    vvyvoz.GoodsShipment_Consignment_DepartureTransportMeans = new List<DepartureTransportMeans>();

                // Cleared so the document holds exactly one entry, with sequence 1.
                vvyvoz.GoodsShipment_Consignment_DepartureTransportMeans.Clear();
                DepartureTransportMeans dt = new DepartureTransportMeans();
                dt.sequenceNumber = 1;

                if (vt != "")
                {
                    int vtInt;
                    if (Int32.TryParse(vt, out vtInt))
                        dt.typeOfIdentification = vtInt;
                }

                if (vte != "")
                    dt.identificationNumber = vte;

                if (vn != "")
                    dt.nationality = vn;

                vvyvoz.GoodsShipment_Consignment_DepartureTransportMeans.Add(dt);
            }

            // Extended header columns: active border transport means, customs office of exit,
            // exit copy, invoiced amount, currency, consignee
            string abType = GetCell(dr, ColActiveTransportType).Trim();
            // A non-integer type leaves the template value unchanged.
            if (abType != "")
            {
                int abTypeInt;
                if (Int32.TryParse(abType, out abTypeInt))
                    vvyvoz.GoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification = abTypeInt;
            }
            string abId = GetCell(dr, ColActiveTransportId).Trim();
            if (abId != "")
                vvyvoz.GoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber = abId;
            string abNat = GetCell(dr, ColActiveTransportNation).Trim();
            if (abNat != "")
                vvyvoz.GoodsShipment_Consignment_ActiveBorderTransportMeans_nationality = abNat;

            string cuVyst = GetCell(dr, ColCuVystup).Trim();
            if (cuVyst != "")
                vvyvoz.CustomsOfficeOfExitDeclared_referenceNumber = cuVyst;

            string exit = GetCell(dr, ColExitCopy).Trim();
            // Only "YES" in any letter case gives 1. Anything else, including an empty cell, gives
            // 0.
            vvyvoz.Metadata_AutoVystup = exit.Equals("YES", StringComparison.OrdinalIgnoreCase) ? 1 : 0;

            string inv = GetCell(dr, ColInvoicedAmount).Trim();
            if (inv != "")
                vvyvoz.ExportOperation_totalAmountInvoiced = ParseDecimal(inv);

            string cur = GetCell(dr, ColCurrency).Trim();
            // A blank cell keeps the currency from the def template.
            if (!String.IsNullOrEmpty(cur))
                vvyvoz.ExportOperation_invoiceCurrency = cur;

            // Consignee fields are always overwritten, so empty cells clear the template values.
            vvyvoz.GoodsShipment_Consignment_Consignee_name = GetCell(dr, ColConsigneeName).Trim();
            vvyvoz.GoodsShipment_Consignment_Consignee_Address_streetAndNumber = GetCell(dr, ColConsigneeStreet).Trim();
            vvyvoz.GoodsShipment_Consignment_Consignee_Address_city = GetCell(dr, ColConsigneeCity).Trim();
            vvyvoz.GoodsShipment_Consignment_Consignee_Address_postcode = GetCell(dr, ColConsigneePostcode).Trim();
            vvyvoz.GoodsShipment_Consignment_Consignee_Address_country = GetCell(dr, ColConsigneeCountry).Trim();
            // The consignee country column also sets the destination country.
            vvyvoz.GoodsShipment_countryOfDestination = GetCell(dr, ColConsigneeCountry).Trim();

            // TransportDocument.referenceNumber = AWB
            if (vvyvoz.GoodsShipment_Consignment_TransportDocument != null && vvyvoz.GoodsShipment_Consignment_TransportDocument.Count > 0)
                vvyvoz.GoodsShipment_Consignment_TransportDocument[0].referenceNumber = brw;

            // Reset gross mass to 0 before the rows are processed.
            vvyvoz.GoodsShipment_Consignment_grossMass = 0;

            // Presentation time is set to the moment of import.
            vvyvoz.ExportOperation_presentationOfTheGoodsDateAndTime = DateTime.Now;

            // Exchange rate for the invoice currency; on failure the rate stays empty.
            if (!String.IsNullOrEmpty(vvyvoz.ExportOperation_invoiceCurrency))
            {
                // Runs whenever a currency is known, whether from the cell or from the template.
                // Any exception is swallowed.
                try { vvyvoz.CurrencyExchange_exchangeRate = GetExchangeRate(vvyvoz.ExportOperation_invoiceCurrency); }
                catch { /* rate stays empty */ }
            }

            // Location, customs office of export, exporter and consignor are copied from inDoc
            // as-is, including empty values, overriding the def XML.
            if (inDocVVyvozHeader != null)
            {
                vvyvoz.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = inDocVVyvozHeader.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber;
                vvyvoz.CustomsOfficeOfExport_referenceNumber = inDocVVyvozHeader.CustomsOfficeOfExport_referenceNumber;
                vvyvoz.Exporter_name = inDocVVyvozHeader.Exporter_name;
                vvyvoz.Exporter_identificationNumber = inDocVVyvozHeader.Exporter_identificationNumber;
                vvyvoz.Exporter_Address_streetAndNumber = inDocVVyvozHeader.Exporter_Address_streetAndNumber;
                vvyvoz.Exporter_Address_city = inDocVVyvozHeader.Exporter_Address_city;
                vvyvoz.Exporter_Address_postcode = inDocVVyvozHeader.Exporter_Address_postcode;
                vvyvoz.Exporter_Address_country = inDocVVyvozHeader.Exporter_Address_country;
                vvyvoz.GoodsShipment_Consignment_Consignor_name = inDocVVyvozHeader.GoodsShipment_Consignment_Consignor_name;
                vvyvoz.GoodsShipment_Consignment_Consignor_identificationNumber = inDocVVyvozHeader.GoodsShipment_Consignment_Consignor_identificationNumber;
                vvyvoz.GoodsShipment_Consignment_Consignor_Address_streetAndNumber = inDocVVyvozHeader.GoodsShipment_Consignment_Consignor_Address_streetAndNumber;
                vvyvoz.GoodsShipment_Consignment_Consignor_Address_city = inDocVVyvozHeader.GoodsShipment_Consignment_Consignor_Address_city;
                vvyvoz.GoodsShipment_Consignment_Consignor_Address_postcode = inDocVVyvozHeader.GoodsShipment_Consignment_Consignor_Address_postcode;
                vvyvoz.GoodsShipment_Consignment_Consignor_Address_country = inDocVVyvozHeader.GoodsShipment_Consignment_Consignor_Address_country;
            }
        }
    }
}

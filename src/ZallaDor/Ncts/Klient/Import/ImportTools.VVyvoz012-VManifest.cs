/*
 * Turns spreadsheet and flat-file imports into export, PZS and manifest documents. For VVyvoz012,
 * ProcessRowVVyvoz012 is called once per row and appends a goods item cloned from a template.
 * FinalizeVVyvoz012 must run after the last row: it spreads a whole-crown transport charge over
 * the items, renumbers them and derives each statistical value from that charge. The PZS
 * initial-state import checks every row, groups the rows by MRN, and saves one document plus one
 * PZS_PP XML block per group. importVManifest clones a template manifest item per FFM row, fills
 * it from a VVystup document found by name, and then totals packages and gross mass.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Design;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.ObjectExtensions;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.PostLine.DataEF.Models.VManifest;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.Import
{
    public partial class ImportTools
    {
        /// <summary>
        /// Builds one goods item from a spreadsheet row and appends it to vvyvoz. Its item number
        /// is the current item count plus one, so rows must be passed in file order. The copy's
        /// lists (packaging, supporting documents, TARIC codes, additional references) are cleared
        /// before they are refilled. Scalar fields that are not set here keep their template
        /// values.
        /// </summary>
        private void ProcessRowVVyvoz012(ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz vvyvoz,
                                          ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem gi0,
                                          System.Data.DataRow dr,
                                          System.Data.DataRow firstRowOfGroup)
        {
            // Each row starts from a copy of the template gi0, so the template can be reused for
            // the next row and earlier items are not touched.
            GoodsItem gi = ObjectExtensions.DeepCopy(gi0, true);
            int poradoveCislo = vvyvoz.GoodsShipment_GoodsItem.Count + 1;
            gi.declarationGoodsItemNumber = poradoveCislo;

            // A failure while reading any column is rethrown with the item number, and gi is then
            // not appended. The consignment gross mass may already have been increased by this row
            // before a later column fails.
            try
            {
                // ── Kolona AE: HS kód → 6+2 + popis ─────────────────────────
                string hsCodeRaw = GetCell(dr, ColHsCode).Trim();
                // Example: "84713000" gives subheading "847130" and CN code "00". "8471300" (seven
                // characters) gives "847130" and an empty CN code, so the seventh digit is
                // dropped. A code shorter than six characters is kept whole as the subheading.
                string hs6 = hsCodeRaw.Length >= 6 ? hsCodeRaw.Substring(0, 6) : hsCodeRaw;
                string hs8 = hsCodeRaw.Length >= 8 ? hsCodeRaw.Substring(6, 2) : "";
                gi.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = hs6;
                gi.Commodity_CommodityCode_combinedNomenclatureCode       = hs8;

                // The tariff description looked up from the full code comes first. When both texts
                // exist they are joined with an en dash, e.g. "Laptops – Model X". When one is
                // empty, the other is used alone.
                string popisTarice = GetDescription(hsCodeRaw);
                string popisZakon  = GetCell(dr, ColDescription).Trim();
                string popis = string.IsNullOrEmpty(popisTarice)
                               ? popisZakon
                               : string.IsNullOrEmpty(popisZakon)
                                 ? popisTarice
                                 : popisTarice + " – " + popisZakon;
                gi.Commodity_descriptionOfGoods = Functions.TS(popis, 512);

                // ── Kolona X: hrubá hmotnost ─────────────────────────────────
                decimal grossWeight = ParseDecimal(GetCell(dr, ColGrossMass));
                gi.Commodity_GoodsMeasure_grossMass = grossWeight;
                // Only positive masses add to the consignment total, which starts from its current
                // value or 0. The item itself keeps the parsed value even when it is 0 or
                // negative.
                if (grossWeight > 0)
                    vvyvoz.GoodsShipment_Consignment_grossMass =
                        (vvyvoz.GoodsShipment_Consignment_grossMass ?? 0m) + grossWeight;

                // ── Kolona Y: čistá hmotnost ─────────────────────────────────
                decimal netWeight = ParseDecimal(GetCell(dr, ColNetMass));
                // A non-positive net mass is stored as null. DistributeByNetMass later weighs a
                // null mass as 0.
                gi.Commodity_GoodsMeasure_netMass = netWeight > 0 ? (decimal?)netWeight : null;

                // ── Kolona AF: SUPP. UNIT — BEZ FALLBACKU na gross mass! ─────
                string suppUnitStrval = GetCell(dr, ColSuppUnit).Trim();
                if (suppUnitStrval != "")
                {
                    // A non-empty, non-numeric cell still throws from ParseDecimal. A zero or
                    // negative value ends as null, the same as an empty cell.
                    decimal suppUnit = ParseDecimal(suppUnitStrval);
                    gi.Commodity_GoodsMeasure_supplementaryUnits = suppUnit > 0 ? (decimal?)suppUnit : null;
                }
                else
                {
                    gi.Commodity_GoodsMeasure_supplementaryUnits = null;
                }

                // ── Kolonky Z, AA, AB: ks, druh obalu, znak ──────────────────
                Int32.TryParse(GetCell(dr, ColPackageCount).Trim(), out int pocetBalicku);
                string druhObalu  = GetCell(dr, ColPackageType).Trim();
                string znakObalu  = GetCell(dr, ColPackageMarks).Trim();

                gi.Packaging.Clear();
                // Exactly one packaging entry is written per item. An empty marks cell becomes
                // "-", while an empty package type stays an empty string.
                gi.Packaging.Add(new Packaging {
                    sequenceNumber   = 1,
                    typeOfPackages   = druhObalu,
                    numberOfPackages = pocetBalicku,
                    shippingMarks    = znakObalu != "" ? znakObalu : "-"
                });

                // ── Kolona AC: cena v cizí měně ──────────────────────────────
                string cenaCiziStr = GetCell(dr, ColCenaCizi).Trim();
                if (cenaCiziStr != "")
                {
                    decimal cenaCizi = ParseDecimal(cenaCiziStr);
                    // A zero price is ignored, leaving Metadata_CenaCizi and Metadata_Cena as they
                    // were on the template copy. The CZK price is also left untouched when the
                    // header has no non-zero exchange rate.
                    if (cenaCizi != 0)
                    {
                        gi.Metadata_CenaCizi = cenaCizi;

                        // Přepočet na CZK kurzem
                        if (vvyvoz.CurrencyExchange_exchangeRate != null &&
                            vvyvoz.CurrencyExchange_exchangeRate != 0)
                            gi.Metadata_Cena = Math.Round(
                                cenaCizi * vvyvoz.CurrencyExchange_exchangeRate.Value, 2,
                                MidpointRounding.AwayFromZero);
                    }
                }

                // ── Kolona AD: číslo faktury → SupportingDocument ────────────
                string invoiceNum = GetCell(dr, ColInvoiceNum).Trim();
                // The list is cleared even when the cell is empty, so an item never keeps a
                // template invoice reference. A filled cell yields one document of type N380 with
                // sequence 1.
                gi.SupportingDocument.Clear();
                if (invoiceNum != "")
                {
                    gi.SupportingDocument.Add(new SupportingDocument
                    {
                        sequenceNumber  = 1,
                        type            = "N380",
                        referenceNumber = invoiceNum
                    });
                }

                // ── Kolona AI: EU TARIC KÓD ───────────────────────────────────
                string taricRaw = GetCell(dr, ColTaricCode).Trim();
                // Example: "4099; ;4000" gives two codes numbered 1 and 2. Empty parts do not use
                // up a sequence number, because SplitSemicolonList drops them first.
                gi.Commodity_CommodityCode_TARICAdditionalCode.Clear();
                int taricSeq = 1;
                foreach (string t in SplitSemicolonList(taricRaw))
                {
                    gi.Commodity_CommodityCode_TARICAdditionalCode.Add(new TARICAdditionalCode
                    {
                        sequenceNumber     = taricSeq++,
                        taricAdditionalCode = t
                    });
                }

                // ── Kolona AH: ADD. DOC ───────────────────────────────────────
                string addDocRaw = GetCell(dr, ColAdditionalDoc).Trim();
                // Each semicolon-separated entry becomes one reference. The entry text is its
                // type, and its reference number is always the fixed "---".
                gi.AdditionalReference.Clear();
                int refSeq = 1;
                foreach (string ad in SplitSemicolonList(addDocRaw))
                {
                    gi.AdditionalReference.Add(new AdditionalReference
                    {
                        sequenceNumber  = refSeq++,
                        type            = ad,
                        referenceNumber = "---"
                    });
                }
            }
            catch (Exception ex)
            {
                // Count + 1 equals the item number assigned above, because gi has not been added
                // yet. The original exception is kept as the inner exception.
                throw new Exception("Řádek " + (vvyvoz.GoodsShipment_GoodsItem.Count + 1) +
                                    ": " + ex.Message, ex);
            }

            // Appended only after every column has been read, so the list holds only fully
            // processed items, in row order.
            vvyvoz.GoodsShipment_GoodsItem.Add(gi);
        }

        // ── Helper: split semicolon list, skip empty ──────────────────────────
        private static List<string> SplitSemicolonList(string raw)
        {
            // Null or empty input gives an empty list, so callers can loop without checks. Entries
            // are trimmed and blank ones dropped, e.g. " A ;; B ; " gives A and B.
            if (string.IsNullOrEmpty(raw)) return new List<string>();
            return raw.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                      .Select(v => v.Trim())
                      .Where(v => v != "")
                      .ToList();
        }

        // ── Post-processing after all rows are loaded ─────────────────────────
        // Determine Incoterm (→ Info2) and distribute transport charges
        private void FinalizeVVyvoz012(ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz vvyvoz)
        {
            // With no items nothing changes: Info2, transport charges and the item count are all
            // left as they are.
            if (vvyvoz.GoodsShipment_GoodsItem.Count == 0) return;

            string incoterm  = vvyvoz.GoodsShipment_DeliveryTerms_incotermCode ?? "";
            // A missing incoterm is looked up as the empty string. The lookup result picks both
            // the Info2 label and the first argument passed to the charge calculation.
            bool   isZahranicni = IncotermsZahraniční.Contains(incoterm);

            vvyvoz.Metadata_Info2 = isZahranicni ? "DOPRAVA_ZAHRANICNI" : "DOPRAVA_CR";

            // Total transport charges from Priravik XLSX
            CountTransportCharges(vvyvoz, isZahranicni);

            // Assign sequence numbers and statistical values
            for (int i = 0; i < vvyvoz.GoodsShipment_GoodsItem.Count; i++)
            {
                GoodsItem gi = vvyvoz.GoodsShipment_GoodsItem[i];
                // Renumbering overwrites the count-based numbers set per row, so the final numbers
                // are 1..n in list order.
                gi.declarationGoodsItemNumber = i + 1;  // Renumber starting from 1

                // Must run after CountTransportCharges, because the statistical value adds
                // Metadata_Dopravne. CorrectAmountVVyvoz012 runs after it, so a statistical value
                // of 0 also goes through NullIfZero.
                ComputeStatisticalValueVVyvoz012(gi);
                CorrectAmountVVyvoz012(gi);
            }

            vvyvoz.Metadata_PocetPolozek = vvyvoz.GoodsShipment_GoodsItem.Count;
        }

        private void ComputeStatisticalValueVVyvoz012(GoodsItem gi)
        {
            decimal cena     = gi.Metadata_Cena    ?? 0m;   // value of goods in CZK
            decimal dopravne = gi.Metadata_Dopravne ?? 0m;  // transport charges (may be negative)
            // Ceiling rounds any fraction up, and for negative sums that means toward zero.
            // Example: 1000.10 plus -3 gives 997.10, which becomes 998. A sum of -0.5 becomes 0.
            gi.statisticalValue = Math.Ceiling(cena + dopravne);
        }

        private void CorrectAmountVVyvoz012(GoodsItem gi)
        {
            // Every listed amount is passed through NullIfZero and written back. This is the last
            // step per item in FinalizeVVyvoz012, so it sees the final computed values.
            gi.Commodity_GoodsMeasure_supplementaryUnits = NullIfZero(gi.Commodity_GoodsMeasure_supplementaryUnits);
            gi.Commodity_GoodsMeasure_netMass            = NullIfZero(gi.Commodity_GoodsMeasure_netMass);
            gi.statisticalValue                          = NullIfZero(gi.statisticalValue);
            gi.Metadata_CenaCizi                         = NullIfZero(gi.Metadata_CenaCizi);
            gi.Metadata_Cena                             = NullIfZero(gi.Metadata_Cena);
            gi.Metadata_Dopravne                         = NullIfZero(gi.Metadata_Dopravne);
            gi.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_quantity =
                NullIfZero(gi.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_quantity);
        }

        private void CountTransportCharges(ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz vvyvoz, bool isZahranicni)
        {
            // total gross weight for Priravik calculation
            decimal totalGrossWeight = vvyvoz.GoodsShipment_GoodsItem.Sum(gi => gi.Commodity_GoodsMeasure_grossMass ?? 0m);

            // codeLists is a field of this class. A non-null result overwrites every item's
            // Metadata_Dopravne. A null result leaves whatever values the items already carried.
            decimal? transportAmount = CountTransportAmountFormPriravikXSLXFile(
                isZahranicni ? -98m : 2m, vvyvoz, totalGrossWeight, codeLists, false);

            if (transportAmount.HasValue)
                DistributeTransportCharges(vvyvoz, transportAmount.Value);
        }

        private static void DistributeTransportCharges(
            ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz vvyvoz,
            decimal totalTransportCharges)
        {
            // Splits a whole-crown total over the items. Each item first gets 1 while the total
            // allows. The rest goes by net mass, or evenly when no mass is known. The sign is
            // applied at the end, so a negative total is split exactly like its absolute value.
            List<GoodsItem> goodsItems = vvyvoz.GoodsShipment_GoodsItem;
            if (goodsItems == null || goodsItems.Count == 0)
                return;

            // Rounded to whole crowns first, with halves away from zero: 12.5 becomes 13 and -2.5
            // becomes -3. All later shares are therefore whole numbers.
            totalTransportCharges = decimal.Round(totalTransportCharges, 0, MidpointRounding.AwayFromZero);

            decimal totalAbsolute = Math.Abs(totalTransportCharges);
            // A sign of 0 makes every share 0 in the final loop, whatever was computed.
            decimal sign = Math.Sign(totalTransportCharges); // -1, 0 or 1
            decimal[] distributedCharges = new decimal[goodsItems.Count];

            if (totalAbsolute > 0)
            {
                // Each line gets 1 CZK first, as far as the total allows.
                if (totalAbsolute < goodsItems.Count)
                {
                    // Example: a total of 2 over 5 items gives 1 to the first two items and 0 to
                    // the other three. The value is a whole number below the item count, so the
                    // conversion is exact.
                    int chargedLines = decimal.ToInt32(totalAbsolute);
                    for (int i = 0; i < chargedLines; i++)
                        distributedCharges[i] = 1m;
                }
                else
                {
                    for (int i = 0; i < distributedCharges.Length; i++)
                        distributedCharges[i] = 1m;

                    // Example: a total of 10 over 3 items leaves 7 after the minimum of 1 each. A
                    // total equal to the item count leaves 0, and nothing more is distributed.
                    decimal remaining = totalAbsolute - goodsItems.Count;
                    if (remaining > 0)
                    {
                        // Null and negative net masses weigh 0, so such items keep only their
                        // minimum 1 when another item has a positive mass.
                        decimal totalNetMass = goodsItems.Sum(
                            item => Math.Max(item.Commodity_GoodsMeasure_netMass ?? 0m, 0m));

                        if (totalNetMass > 0)
                        {
                            DistributeByNetMass(goodsItems, distributedCharges, totalNetMass, remaining);
                        }
                        else
                        {
                            // When no item has a positive net mass, the remainder is shared
                            // equally instead.
                            DistributeEvenly(distributedCharges, remaining);
                        }
                    }
                }
            }

            // Apply the original transport sign.
            for (int i = 0; i < goodsItems.Count; i++)
            {
                // Every item is overwritten, with 0 when the rounded total is 0. Example: -10 over
                // items with shares 3, 3, 4 gives -3, -3, -4.
                decimal signed = distributedCharges[i] * sign;
                goodsItems[i].Metadata_Dopravne = signed;
            }
        }

        private static void DistributeByNetMass(
            IReadOnlyList<GoodsItem> goodsItems,
            decimal[] distributedCharges,
            decimal totalNetMass,
            decimal transportChargesToDistribute)
        {
            // Adds each item's share on top of the values already in distributedCharges. Example:
            // 7 to share and net masses 1, 1, 2 (total 4). 1.75 rounds to 2, 1.75 rounds to 2, and
            // the last item takes the remaining 3, so the shares add up to exactly 7.
            decimal remainingToDistribute = transportChargesToDistribute;

            for (int i = 0; i < goodsItems.Count; i++)
            {
                decimal itemShare;

                // The last item must receive the exact remainder. This avoids
                // rounding differences between goods lines and transport charges.
                if (i == goodsItems.Count - 1)
                {
                    // The last item takes the whole remainder, even when its own net mass is 0.
                    itemShare = remainingToDistribute;
                }
                else
                {
                    decimal itemNetMass = Math.Max(goodsItems[i].Commodity_GoodsMeasure_netMass ?? 0m, 0m);
                    itemShare = decimal.Round(
                        itemNetMass / totalNetMass * transportChargesToDistribute,
                        0,
                        MidpointRounding.AwayFromZero);

                    // Capping at what is left stops rounding-up from overspending, so the
                    // remainder handed to the last item cannot go negative.
                    itemShare = Math.Min(itemShare, remainingToDistribute);
                }

                distributedCharges[i] += itemShare;
                remainingToDistribute -= itemShare;
            }
        }

        private static void DistributeEvenly(decimal[] distributedCharges, decimal transportChargesToDistribute)
        {
            // Example: 7 over 3 items gives a base of 2 and a remainder of 1, so the first item
            // gets 3 and the others 2. With the whole-number input used here, the remainder is
            // always below the item count.
            decimal baseCharge = decimal.Floor(transportChargesToDistribute / distributedCharges.Length);
            decimal remainder  = transportChargesToDistribute - (baseCharge * distributedCharges.Length);
            int remainderCount = decimal.ToInt32(remainder);

            for (int i = 0; i < distributedCharges.Length; i++)
            {
                distributedCharges[i] += baseCharge;
                if (i < remainderCount)
                    distributedCharges[i] += 1m;
            }
        }

        private string GetCell(DataRow dr, int columnIndex)
        {
            // A column index beyond the table yields an empty string instead of an exception, so a
            // sheet with fewer columns reads the missing ones as blank. Null and DBNull also
            // become empty.
            if (columnIndex >= dr.Table.Columns.Count) return "";
            object v = dr[columnIndex];
            return (v == null || v == DBNull.Value) ? "" : v.ToString();
        }

        private decimal ParseDecimal(string s)
        {
            // Blank means 0, so callers cannot tell an empty cell from an explicit 0 through this
            // method alone.
            if (string.IsNullOrWhiteSpace(s)) return 0m;
            // Replace comma decimal separator (Czech locale)
            string clean = s.Replace(",", ".").Trim();
            // Commas become dots before parsing with the invariant culture, so "12,5" gives 12.5.
            // A value with both separators, such as "1.234,5", becomes "1.234.5" and fails. The
            // thrown message then carries the original text.
            if (!decimal.TryParse(clean,
                System.Globalization.NumberStyles.Any,
                System.Globalization.CultureInfo.InvariantCulture,
                out decimal d))
            {
                throw new Exception("Neplatná číselná hodnota \"" + s + "\".");
            }
            return d;
        }


        public void importImportVVyvozPZSInitialState(string filePath, string code, string prefix, Form f)
        {
            DataTable dt = new DataTable();
            // Database is set before processing, because the duplicate checks and the PZS inserts
            // below use it.
            Database = DatabaseRef.db;
            // Only the VVyvozPZSInitialState001 code does anything. Any other code returns without
            // reading the file.
            switch (code)
            {
                case nameof(TypPostupu.VVyvozPZSInitialState001):
                    // Only the first table of the loaded file is used. The processing reads
                    // columns named "A" to "E", and it runs after SetExcelColumnName has been
                    // applied.
                    dt = XlsToDs(filePath, false).Tables[0];
                    SetExcelColumnName(ref dt);
                    ProcessVVyvozPZSInitialState001(dt, filePath, prefix, f);
                    break;
            }
        }

        /// <summary>
        /// Makes three passes, each with its own progress window: check all rows, group them by
        /// MRN, then create one document per group. Any check error shows the error log and stops
        /// before grouping, so nothing is saved unless every row passes.
        /// </summary>
        private void ProcessVVyvozPZSInitialState001(DataTable dt, string filePath, string prefix, Form f)
        {
            //Kontrola
            int radek = 0;
            string radku = dt.Rows.Count.ToString(); 
            // RC is handed to the progress form, and its Value is updated for each row.
            // Application.DoEvents lets the window repaint while the loop runs on the UI thread.
            ReferenceContainer<string> RC = new ReferenceContainer<string>("");
            FormProcessInfo fpi = new FormProcessInfo(RC);
            fpi.Show();
            string sErr = "";
            foreach (DataRow dtr in dt.Rows)
            {
                radek++;
                RC.Value = "Kontrola: " + radek.ToString() + "/" + radku;
                Application.DoEvents();
                string sErrRadek = "";
                if (dtr["A"] == DBNull.Value || dtr["A"].ToString().Trim() == "")
                {
                    sErrRadek += " Prázdné MRN VDD;";
                }
                else
                {
                    string mrn = dtr["A"].ToString().Trim();
                    // An MRN is rejected if it already exists in either the old export module or
                    // the current one. Repeated MRNs inside the file are allowed, because they are
                    // grouped later.
                    if (Database.NajdiVyvozSMrn(mrn) >= 0) sErrRadek += " MRN již existuje v modulu OLD Vyvoz;";
                    Guid? uuid = Queries.VVyvozGetUUIdByMrn(mrn, null);
                    if (uuid != null && uuid != System.Guid.Empty) sErrRadek += " MRN již existuje v modulu Vyvoz;";
                }
                if (dtr["B"] == DBNull.Value || dtr["B"].ToString().Trim() == "")
                {
                    sErrRadek += " Prázdné číslo položky VDD;";
                }
                else
                {
                    // Column B must parse as an integer, matching the Convert.ToInt32 applied to
                    // it when the XML is built.
                    if (!Int32.TryParse(dtr["B"].ToString(), out int cpl))
                    {
                        sErrRadek += " Číslo položky VDD není celé číslo;";
                    }
                }
                if (dtr["C"] == DBNull.Value || dtr["C"].ToString().Trim() == "") 
                    sErrRadek += " Prázdná MJ;";
                // An empty C cell fails both this check and the emptiness check above, so such a
                // row reports two MJ errors.
                if (dtr["C"].ToString().Trim().Length != 3) 
                    sErrRadek += " Délka MJ musí být 3;";
                if (dtr["D"] == DBNull.Value || dtr["D"].ToString().Trim() == "") 
                    sErrRadek += " Prázdné Part Number;";
                if (dtr["E"] == DBNull.Value || dtr["E"].ToString().Trim() == "") 
                    sErrRadek += " Prázdný zůstatek;";
                else
                {
                    // The balance is checked with the current culture, as is the later
                    // Convert.ToDecimal on the same column.
                    if (!Decimal.TryParse(dtr["E"].ToString(), out decimal dec))
                    {
                        sErrRadek += " Zůstatek není desetinné číslo;";
                    }
                }
                // Errors are collected per row into one text, e.g. "Řádek: 4 -  Prázdná MJ; Délka
                // MJ musí být 3;", and every row is checked before the log is shown.
                if (sErrRadek != "") sErr = sErr + "Řádek: " + radek.ToString() + " - " + sErrRadek + Environment.NewLine;
            }
            fpi.Close();
            if (sErr != "")
            {
                FormErrLog fel = new FormErrLog(sErr);
                fel.ShowDialog();
            }
            else
            {
                //Třídění dokladů

                GC.Collect();
                DataSet dsCistyDt = new DataSet();
                // INDEX stores each row's 1-based position in the file. It is added only after the
                // checks, and dt.Clone() below carries it into every group table.
                dt.Columns.Add(new DataColumn("INDEX", System.Type.GetType("System.Int32")));
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["INDEX"] = i + 1;
                }
                int cpX = 0;
                radek = 0;
                radku = dt.Rows.Count.ToString();
                RC = new ReferenceContainer<string>("");
                fpi = new FormProcessInfo(RC);
                fpi.Show(f);
                foreach (DataRow dtr in dt.Rows)
                {
                    radek++;
                    RC.Value = "Třídění podle MRN: " + radek.ToString() + "/" + radku;
                    Application.DoEvents();
                    int iTrideni = -1;
                    // A linear search compares the trimmed MRN of each group's first row. A new
                    // MRN opens a table named Split_1, Split_2 and so on. Groups keep the order in
                    // which their MRN first appears, and rows keep file order within a group.
                    for (int i = 0; i < dsCistyDt.Tables.Count; i++)
                    {
                        if (dsCistyDt.Tables[i].Rows.Count > 0 && dsCistyDt.Tables[i].Rows[0]["A"].ToString().Trim() == dtr["A"].ToString().Trim())
                        {
                            iTrideni = i;
                            break;
                        }
                    }
                    if (iTrideni >= 0)
                    {
                        // Rows.Add with ItemArray copies the values, because a DataRow cannot
                        // belong to two tables.
                        dsCistyDt.Tables[iTrideni].Rows.Add(dtr.ItemArray);
                    }
                    else
                    {
                        DataTable dtNew = dt.Clone();
                        cpX++;
                        dtNew.TableName = "Split_" + cpX.ToString();
                        dtNew.Rows.Add(dtr.ItemArray);
                        dsCistyDt.Tables.Add(dtNew);
                    }
                }
                fpi.Close();
                GC.Collect();
                // Import
                radek = 0;
                int cp = 0;
                radku = dsCistyDt.Tables.Count.ToString();
                RC = new ReferenceContainer<string>("");
                fpi = new FormProcessInfo(RC);
                fpi.Show(f);
                foreach (DataTable dtDoc in dsCistyDt.Tables)
                {
                    cp++;
                    RC.Value = "Generování dokladů: " + cp.ToString() + "/" + radku;
                    Application.DoEvents();
                    ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz vvyvoz = new ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz();
                    // Example: prefix "AB" and the twelfth group give "PZS PS AB 0000012".
                    vvyvoz.Metadata_Nazev = "PZS PS " + prefix + " " + cp.ToString().PadLeft(7, '0');
                    vvyvoz.Metadata_Info = "PZS PS " + prefix;
                    vvyvoz.Metadata_Info2 = "PZS PS " + prefix;
                    IFormatProvider provider = null;
                    DateTimeStyles styles = DateTimeStyles.None;
                    DateTime dtt = DateTime.ParseExact("20240101 000000", "yyyyMMdd HHmmss", provider, styles);
                    // Each document's creation, modification and exit times are a fixed base plus
                    // cp seconds. Documents therefore get distinct, ascending timestamps in group
                    // order.
                    dtt = dtt.AddSeconds(cp);
                    vvyvoz.Metadata_Vytvoreno = dtt;
                    vvyvoz.Metadata_NaposledyUpraveno = dtt;
                    vvyvoz.ExitControlResult_exitDate = dtt;
                    vvyvoz.Metadata_Stav = ColCuVystup;
                    vvyvoz.ExportOperation_MRN = dtDoc.Rows[0]["A"].ToString();
                    string ipk = "";
                    foreach (DataRow dr in dtDoc.Rows)
                    {
                        // Lists the group's file row numbers, each followed by a comma, e.g.
                        // "3,7,12,".
                        ipk = ipk + dr["INDEX"].ToString() + ",";
                    }
                    vvyvoz.Metadata_Poznamka = ipk;
                    // The document is saved first, because the id it returns links the PZS_PP XML
                    // inserted next.
                    int doc_id = Queries.DocAdd(vvyvoz, TypDokladu.VVyvoz, false);
                    string sXml = GetPZSVVyvozPZSInitialState001(dtDoc, prefix);
                    Database.PZS_PP_Insert(sXml, doc_id);
                    // radek now counts imported rows. It is shown with the document count when the
                    // import ends.
                    radek += dtDoc.Rows.Count;
                    GC.Collect();
                }
                fpi.Close();
                XtraMessageBox.Show("Importorováno řádků/dokladů: " + radek.ToString() + "/" + cp.ToString(), "Import dokončen.", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Maps each row of one MRN group to a PZS_PP row. pc comes from B, partNumber is the
        /// prefix plus D, partNumber2 comes from C, and both mn and zmn start from the same E
        /// value. IdVyvoz is left empty in every row. The table is named before it is converted to
        /// XML.
        /// </summary>
        private string GetPZSVVyvozPZSInitialState001(DataTable dt, string partNumberPrefix)
        {
            string xml = "";
            DataTable dtPZS = new DataTable();
            dtPZS.Columns.Add(new DataColumn("pc", System.Type.GetType("System.Int32")));
            dtPZS.Columns.Add(new DataColumn("partNumber", System.Type.GetType("System.String")));
            dtPZS.Columns.Add(new DataColumn("partNumber2", System.Type.GetType("System.String")));
            dtPZS.Columns.Add(new DataColumn("mn", System.Type.GetType("System.Decimal")));
            dtPZS.Columns.Add(new DataColumn("zmn", System.Type.GetType("System.Decimal")));
            dtPZS.Columns.Add(new DataColumn("IdVyvoz", System.Type.GetType("System.Int32")));
            int cp = 0;
            foreach (DataRow dr in dt.Rows)
            {
                cp++;
                DataRow dtrPZS = dtPZS.NewRow();
                dtrPZS["pc"] = Convert.ToInt32(dr["B"]);
                dtrPZS["partNumber"] = partNumberPrefix + dr["D"].ToString();
                dtrPZS["partNumber2"] = dr["C"].ToString();
                dtrPZS["mn"] = Convert.ToDecimal(dr["E"]);
                dtrPZS["zmn"] = Convert.ToDecimal(dr["E"]);
                dtPZS.Rows.Add(dtrPZS);
            }
            dtPZS.TableName = "PZS_PP";
            xml = ConvertDataTableToXML(dtPZS);
            return xml;
        }

        public string importVManifest(string filePath, XmlDocument def, string code)
        {
            // The template's first manifest item, if any, becomes the pattern for every imported
            // row. The list is then emptied, so only imported rows remain. Without a template
            // item, rows start from a new ManifestItem.
            VManifest vManifest = VManifest_ToXmlExtension.VManifestFromXml(def.OuterXml, null);
            ManifestItem manifestItem = new ManifestItem();
            if (vManifest.ManifestItem.Count > 0) manifestItem = ObjectExtensions.DeepCopy(vManifest.ManifestItem[0], true);
            vManifest.ManifestItem.Clear();
            DataTable dtImp = new DataTable();

            // Only VManifest002 fills dtImp. Any other code leaves it empty, so the returned XML
            // is the template without items.
            switch (code)
            {
                case nameof(TypPostupu.VManifest002):
                    dtImp = FFM_ToDT(filePath);
                    break;

            }

            for (int i = 0; i < dtImp.Rows.Count; i++)
            {
                switch (code)
                {                  
                    case nameof(TypPostupu.VManifest002):
                        ProcessRowVManifest002(vManifest, manifestItem, dtImp.Rows[i], i);
                        break;
                }
            }

            int totalNumberOfPackages = 0;
            decimal totalgrossMass = 0;
            foreach (ManifestItem mi in vManifest.ManifestItem)
            {
                if (mi.TransportDocumentData_numberOfPackages != null) totalNumberOfPackages = totalNumberOfPackages + (int)mi.TransportDocumentData_numberOfPackages;
                if (mi.TransportDocumentData_grossMass != null) totalgrossMass = totalgrossMass + (decimal)mi.TransportDocumentData_grossMass;
            }
            // Totals are written only when non-zero, so a file without package counts or masses
            // keeps the template's values.
            if (totalNumberOfPackages != 0) vManifest.ExportOperation_totalNumberOfPackages = totalNumberOfPackages;
            if (totalgrossMass != 0) vManifest.GoodsShipment_Consignment_grossMass = totalgrossMass;

            return VManifest_ToXmlExtension.ToXml(vManifest);
        }

        void ProcessRowVManifest002(VManifest manif, ManifestItem mi0, DataRow dr, int i)
        {           
            // The header name and destination airport come from the first row only.
            if (i == 0)
            {                
                manif.Metadata_Nazev = dr["MH13"].ToString();
                manif.ExportOperation_destinationAirportCode = dr["MH06"].ToString();
            }

            ManifestItem mi = ObjectExtensions.DeepCopy(mi0, true);
            // Item numbers continue from the current count, starting at 1. The item is added
            // before its fields are set, which works because the list holds the same object.
            mi.manifestItemNumber = manif.ManifestItem.Count + 1;
            manif.ManifestItem.Add(mi);
            mi.TransportDocumentData_transportDocumentReference = dr["MITD01"].ToString(); //A
            // Both casts unbox, so MITD07 must hold an int and MITD09 a decimal. A DBNull or a
            // differently typed value throws InvalidCastException and aborts the whole import.
            mi.TransportDocumentData_numberOfPackages = (int)dr["MITD07"]; ; //B
            mi.TransportDocumentData_grossMass = (decimal)dr["MITD09"]; ; //C
            mi.TransportDocumentData_departureAirportCode = dr["MITD02"].ToString();
            mi.TransportDocumentData_destinationAirportCode = dr["MITD03"].ToString();
            Database = DatabaseRef.db;
            string conn = Database.GetConnectionString();
            // Looks up an existing VVystup whose name equals the transport document reference and
            // whose Metadata_Stav is 7. The query is parameterised, and Fill opens and closes the
            // connection itself. Only the first match is used.
            SqlConnection SQLConn = new SqlConnection(conn);
            string sql = "Select UUID From VVystup Where Metadata_Nazev=@Nazev" +
                " and Metadata_Stav=7";
            SqlDataAdapter da = new SqlDataAdapter(sql, SQLConn);
            da.SelectCommand.Parameters.Add(new SqlParameter("@Nazev", mi.TransportDocumentData_transportDocumentReference));
            DataTable dt = new DataTable();
            da.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                ZallaDor.PostLine.DataEF.Models.VVystup.VVystup vvystup = Queries.VVystupGet((System.Guid)dt.Rows[0][0], null, true, true);
                // Commodity data, parties and packaging come from the first goods item of the
                // matched document.
                if (vvystup.GoodsShipment_GoodsItem.Count > 0)
                {
                    ZallaDor.PostLine.DataEF.Models.VVystup.GoodsItem vvystupGI = vvystup.GoodsShipment_GoodsItem[0];
                    mi.TransportDocumentData_harmonizedSystemSubHeadingCode = vvystupGI.Commodity_CommodityCode_harmonizedSystemSubHeadingCode;
                    mi.TransportDocumentData_descriptionOfGoods = vvystupGI.Commodity_descriptionOfGoods;                    
                    // Header-level parties are copied first and item-level ones after, so a goods
                    // item's own consignor or consignee wins. Each block is copied only if its
                    // name or ID is set. All six fields are then replaced, including empty ones.
                    if (!string.IsNullOrEmpty(vvystup.GoodsShipment_Consignment_Consignor_name)
                            || !string.IsNullOrEmpty(vvystup.GoodsShipment_Consignment_Consignor_identificationNumber))
                    {
                        mi.TransportDocumentData_Consignor_name = vvystup.GoodsShipment_Consignment_Consignor_name;
                        mi.TransportDocumentData_Consignor_identificationNumber = vvystup.GoodsShipment_Consignment_Consignor_identificationNumber;
                        mi.TransportDocumentData_Consignor_Address_streetAndNumber = vvystup.GoodsShipment_Consignment_Consignor_Address_streetAndNumber;
                        mi.TransportDocumentData_Consignor_Address_postcode = vvystup.GoodsShipment_Consignment_Consignor_Address_postcode;
                        mi.TransportDocumentData_Consignor_Address_country = vvystup.GoodsShipment_Consignment_Consignor_Address_country;
                        mi.TransportDocumentData_Consignor_Address_city = vvystup.GoodsShipment_Consignment_Consignor_Address_city;
                    }
                    if (!string.IsNullOrEmpty(vvystup.GoodsShipment_Consignment_Consignee_name)
                        || !string.IsNullOrEmpty(vvystup.GoodsShipment_Consignment_Consignee_identificationNumber))
                    {
                        mi.TransportDocumentData_Consignee_name = vvystup.GoodsShipment_Consignment_Consignee_name;
                        mi.TransportDocumentData_Consignee_identificationNumber = vvystup.GoodsShipment_Consignment_Consignee_identificationNumber;
                        mi.TransportDocumentData_Consignee_Address_streetAndNumber = vvystup.GoodsShipment_Consignment_Consignee_Address_streetAndNumber;
                        mi.TransportDocumentData_Consignee_Address_postcode = vvystup.GoodsShipment_Consignment_Consignee_Address_postcode;
                        mi.TransportDocumentData_Consignee_Address_country = vvystup.GoodsShipment_Consignment_Consignee_Address_country;
                        mi.TransportDocumentData_Consignee_Address_city = vvystup.GoodsShipment_Consignment_Consignee_Address_city;
                    }
                    if (!string.IsNullOrEmpty(vvystupGI.Consignor_name) || !string.IsNullOrEmpty(vvystupGI.Consignor_identificationNumber))
                    {
                        mi.TransportDocumentData_Consignor_name = vvystupGI.Consignor_name;
                        mi.TransportDocumentData_Consignor_identificationNumber = vvystupGI.Consignor_identificationNumber;
                        mi.TransportDocumentData_Consignor_Address_streetAndNumber = vvystupGI.Consignor_Address_streetAndNumber;
                        mi.TransportDocumentData_Consignor_Address_postcode = vvystupGI.Consignor_Address_postcode;
                        mi.TransportDocumentData_Consignor_Address_country = vvystupGI.Consignor_Address_country;
                        mi.TransportDocumentData_Consignor_Address_city = vvystupGI.Consignor_Address_city;
                    }
                    if (!string.IsNullOrEmpty(vvystupGI.Consignee_name) || !string.IsNullOrEmpty(vvystupGI.Consignee_identificationNumber))
                    {
                        mi.TransportDocumentData_Consignee_name = vvystupGI.Consignee_name;
                        mi.TransportDocumentData_Consignee_identificationNumber = vvystupGI.Consignee_identificationNumber;
                        mi.TransportDocumentData_Consignee_Address_streetAndNumber = vvystupGI.Consignee_Address_streetAndNumber;
                        mi.TransportDocumentData_Consignee_Address_postcode = vvystupGI.Consignee_Address_postcode;
                        mi.TransportDocumentData_Consignee_Address_country = vvystupGI.Consignee_Address_country;
                        mi.TransportDocumentData_Consignee_Address_city = vvystupGI.Consignee_Address_city;
                    }
                    if (vvystupGI.Packaging.Count > 0)
                    {
                        ZallaDor.PostLine.DataEF.Models.VVystup.Packaging po = vvystupGI.Packaging[0];
                        mi.TransportDocumentData_shippingMarks = po.shippingMarks;
                        mi.TransportDocumentData_typeOfPackages = po.typeOfPackages;
                    }                                
                }
                // Customs data is filled whenever a match is found, even with no goods items. The
                // first entry, created if absent, gets the MRN, the status from MICD02 and the
                // item's gross mass.
                if (mi.TransportDocumentData_CustomsData.Count == 0) mi.TransportDocumentData_CustomsData.Add(new CustomsData { sequenceNumber = 1 });
                CustomsData cd = mi.TransportDocumentData_CustomsData[0];
                cd.MRN = vvystup.ExportOperation_MRN;
                cd.customsStatus = dr["MICD02"].ToString();
                cd.grossMass = mi.TransportDocumentData_grossMass;
            }            
        }
    }
}

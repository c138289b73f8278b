/*
 * Imports customs declaration data from spreadsheets and XML templates and reshapes it.
 * MergeItemsVVyvoz collapses an export declaration's goods items into groups that
 * MergeCheckItemVyvoz treats as equal, and MergeItemVyvoz sums their amounts and combines their
 * documents and references. PostprocessVVyvoz003 groups spreadsheet rows by tariff code and
 * origin, then writes each group's text into the matching goods items. importDovozDU turns an XML
 * template and a spreadsheet into an import declaration, and per-row handlers add one house-level
 * consignment for each accepted row. The fields sumG04 and refc are set in importDovozDU's format
 * branches and read later by the merge and row code.
 */
using System;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.ObjectExtensions;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using System.Windows.Forms;
using System.Diagnostics;
using ZallaDor.PostLine.DataEF;
using ExcelDataReader;
using DevExpress.XtraSpreadsheet;
using System.Data.SqlClient;
using DevExpress.Spreadsheet;
using DevExpress.Spreadsheet.Export;
using ZallaDor.Common;
using System.Xml.Linq;
using System.Xml;
using DevExpress.XtraEditors;
using ZallaDor.PostLine.DataEF.Models.ReferenceTables;
using System.Text.RegularExpressions;

namespace ZallaDor.Ncts.Klient.Import
{
    public partial class ImportTools
    {
        /// <summary>
        /// Rebuilds the goods item list so that any item matching an earlier kept item is summed
        /// into it. It works on deep copies taken before the list is cleared, so merging never
        /// changes an item that is still to be read. Example: items A, B, A2, where A2 matches A on
        /// every key, give two items: A with A2's masses and values added, then B.
        /// </summary>
        public void MergeItemsVVyvoz(VVyvoz v)
        {
            // An empty list is left as it is, because the code below reads the first copy without
            // checking.
            if (v.GoodsShipment_GoodsItem.Count == 0) return;
            List<GoodsItem> lgi1 = new List<GoodsItem>();
            foreach (GoodsItem gi in v.GoodsShipment_GoodsItem)
                lgi1.Add(gi.DeepCopy());

            List<string> gipref1 = null;
            List<string> gipref = null;
            // Preference matching applies only when it is enabled and there is exactly one
            // preference per item, so index i in gipref1 lines up with item i. Otherwise both
            // lists stay null and items merge on MergeCheckItemVyvoz alone.
            if (vvyvoz007UsePreferenceMerge && (vvyvoz007Preferences != null) && (vvyvoz007Preferences.Count == lgi1.Count))
            {
                gipref1 = new List<string>(vvyvoz007Preferences);
                // gipref holds the preference of each kept item in step with
                // v.GoodsShipment_GoodsItem, so kept item j can be compared with the candidate's
                // preference.
                gipref = new List<string>();
            }

            v.GoodsShipment_GoodsItem.Clear();
            // The first item is always kept and starts the result list.
            v.GoodsShipment_GoodsItem.Add(lgi1[0].DeepCopy());

            if (gipref != null)
                gipref.Add(gipref1[0]);

            for (int i = 1; i < lgi1.Count; i++)
            {
                int idx = -1;
                // Takes the first kept item that matches on the keys and, when preferences are
                // used, also on the trimmed preference text. For example, two items equal on every
                // key but with different preferences stay separate.
                for (int j = 0; j < v.GoodsShipment_GoodsItem.Count; j++)
                    if (MergeCheckItemVyvoz(lgi1[i], v.GoodsShipment_GoodsItem[j]))
                    {
                        if (gipref != null)
                            if (Nz(gipref1[i]).Trim() != Nz(gipref[j]).Trim())
                                continue;
                        idx = j;
                        break;
                    }
                if (idx >= 0)
                {
                    // The merge changes the kept item in place, so gipref needs no new entry.
                    MergeItemVyvoz(lgi1[i], v.GoodsShipment_GoodsItem[idx]);
                    continue;
                }
                // An unmatched item is appended together with its preference, which keeps gipref
                // aligned with the item list.
                v.GoodsShipment_GoodsItem.Add(lgi1[i]);
                if (gipref != null)
                    gipref.Add(gipref1[i]);
            }
        }

        /// <summary>
        /// Treats a missing amount as zero so that the sums below never come out null.
        /// </summary>
        private decimal NullTo0(Decimal? d)
        {
            if (!d.HasValue)
                return 0;
            return d.Value;
        }

        /// <summary>
        /// Adds gi1's measures and values into gi2. A missing value counts as zero, so null plus 5
        /// gives 5, and every summed field is non-null afterwards.
        /// </summary>
        private void MergeItemVyvoz(GoodsItem gi1, GoodsItem gi2)
        {
            gi2.Commodity_GoodsMeasure_supplementaryUnits = NullTo0(gi2.Commodity_GoodsMeasure_supplementaryUnits) + NullTo0(gi1.Commodity_GoodsMeasure_supplementaryUnits);
            gi2.Commodity_GoodsMeasure_grossMass = NullTo0(gi2.Commodity_GoodsMeasure_grossMass) + NullTo0(gi1.Commodity_GoodsMeasure_grossMass);
            gi2.Commodity_GoodsMeasure_netMass = NullTo0(gi2.Commodity_GoodsMeasure_netMass) + NullTo0(gi1.Commodity_GoodsMeasure_netMass);
            gi2.statisticalValue = NullTo0(gi2.statisticalValue) + NullTo0(gi1.statisticalValue);
            gi2.Metadata_CenaCizi = NullTo0(gi2.Metadata_CenaCizi) + NullTo0(gi1.Metadata_CenaCizi);
            gi2.Metadata_Cena = NullTo0(gi2.Metadata_Cena) + NullTo0(gi1.Metadata_Cena);
            gi2.Metadata_Dopravne = NullTo0(gi2.Metadata_Dopravne) + NullTo0(gi1.Metadata_Dopravne);
            gi2.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_quantity = NullTo0(gi2.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_quantity) + NullTo0(gi1.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_quantity);

            // Both descriptions are turned into empty strings when null, so AddDescriptionText
            // receives strings. Note that gi1 is changed here as well.
            if (gi1.Commodity_descriptionOfGoods == null) gi1.Commodity_descriptionOfGoods = "";
            if (gi2.Commodity_descriptionOfGoods == null) gi2.Commodity_descriptionOfGoods = "";

            // Descriptions are joined only when sumG04 is set. Otherwise gi2 keeps its own text.
            if (sumG04)
                gi2.Commodity_descriptionOfGoods = AddDescriptionText(gi2.Commodity_descriptionOfGoods, gi1.Commodity_descriptionOfGoods);
            // Each supporting document of gi1 is copied into gi2 unless gi2 already has one with
            // the same trimmed type, reference number and issuing country. found stays true when
            // there is no such duplicate.
            foreach (SupportingDocument sd1 in gi1.SupportingDocument)
            {
                bool found = true;
                foreach (SupportingDocument sd2 in gi2.SupportingDocument)
                    if (Nz(sd1.type).Trim() == Nz(sd2.type).Trim() && Nz(sd1.referenceNumber).Trim() == Nz(sd2.referenceNumber).Trim() && Nz(sd1.issuingCountry).Trim() == Nz(sd2.issuingCountry).Trim())
                    {
                        found = false;
                        break;
                    }
                // The number is written on the source before it is copied, so the appended copy is
                // numbered one past gi2's current count. For example, gi2 with 2 documents
                // receives number 3.
                sd1.sequenceNumber = gi2.SupportingDocument.Count + 1;
                if (found)
                    gi2.SupportingDocument.Add(sd1.DeepCopy());
            }
            // Additional references follow the same rule, but the duplicate check uses only type
            // and reference number, without a country.
            foreach (AdditionalReference ar1 in gi1.AdditionalReference)
            {
                bool found = true;
                foreach (AdditionalReference ar2 in gi2.AdditionalReference)
                    if (Nz(ar1.type).Trim() == Nz(ar2.type).Trim() && Nz(ar1.referenceNumber).Trim() == Nz(ar2.referenceNumber).Trim())
                    {
                        found = false;
                        break;
                    }
                ar1.sequenceNumber = gi2.AdditionalReference.Count + 1;
                if (found)
                    gi2.AdditionalReference.Add(ar1.DeepCopy());
            }
        }

        /// <summary>
        /// Two items can be merged only when all seven fields match after Nz and Trim: HS
        /// subheading, combined nomenclature code, additional code, origin, requested and previous
        /// procedure, and the write-off unit. Amounts, descriptions and documents are not compared.
        /// </summary>
        private bool MergeCheckItemVyvoz(GoodsItem gi1, GoodsItem gi2)
        {
            if (Nz(gi1.Commodity_CommodityCode_harmonizedSystemSubHeadingCode).Trim() != Nz(gi2.Commodity_CommodityCode_harmonizedSystemSubHeadingCode).Trim()) return false;
            if (Nz(gi1.Commodity_CommodityCode_combinedNomenclatureCode).Trim() != Nz(gi2.Commodity_CommodityCode_combinedNomenclatureCode).Trim()) return false;
            if (Nz(gi1.Metadata_HSAdditionalCode).Trim() != Nz(gi2.Metadata_HSAdditionalCode).Trim()) return false;
            if (Nz(gi1.Origin_countryOfOrigin).Trim() != Nz(gi2.Origin_countryOfOrigin).Trim()) return false;
            if (Nz(gi1.Procedure_requestedProcedure).Trim() != Nz(gi2.Procedure_requestedProcedure).Trim()) return false;
            if (Nz(gi1.Procedure_previousProcedure).Trim() != Nz(gi2.Procedure_previousProcedure).Trim()) return false;
            if (Nz(gi1.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier).Trim() != Nz(gi2.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier).Trim()) return false;
            return true;
        }

        /// <summary>
        /// Rebuilds goods descriptions from a spreadsheet table. It adds working columns, numbers
        /// the rows, drops rows without a numeric code and groups the rows twice. Then it writes
        /// the text onto each goods item matched by code and origin. dt is replaced by the final
        /// grouped table.
        /// </summary>
        void PostprocessVVyvoz003(ref VVyvoz vvyvoz, ref DataTable dt)
        {
            dt.Columns.Add(new DataColumn("NetWeight", System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new DataColumn("GrossWeight", System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new DataColumn("Amount", System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new DataColumn("Quantity", System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new DataColumn("Price", System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new DataColumn("RN", System.Type.GetType("System.Int64")));
            dt.Columns.Add(new DataColumn("ListRN", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("MU", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("DES2", System.Type.GetType("System.String")));

            // Renames columns by position: the first becomes HS, the sixth DES and the second CO.
            // The first grouping pass below also reads the third column as the amount and the
            // fifth as the net weight. The added columns are appended at the end, so these
            // positions are unaffected.
            dt.Columns[0].ColumnName = "HS";
            dt.Columns[5].ColumnName = "DES";
            dt.Columns[1].ColumnName = "CO";

            // RN records each row's 1-based position before any rows are removed. Grouped rows
            // list these numbers in ListRN, and error messages quote them.
            int rn = 0;
            foreach (DataRow dr in dt.Rows)
            {
                rn += 1;
                dr["RN"] = rn;
            }

            rn = 0;
            foreach (DataRow dr in dt.Rows)
            {
                rn += 1;
                // Rows whose HS cell is empty or does not parse as a decimal are marked for
                // deletion, for example a text header in the code column.
                if (dr["HS"] == System.DBNull.Value ||
                    dr["HS"].ToString().Trim() == "")
                {
                    dr.Delete();
                    continue;
                }
                decimal dummy;
                if (!decimal.TryParse(dr["HS"].ToString(), out dummy))
                    dr.Delete();
            }
            // AcceptChanges commits the deletions, so Select below sees only the kept rows.
            dt.AcceptChanges();
            DataRow[] drs;

            // Sorting by HS, CO and DES puts equal triples next to each other, so a single pass
            // that watches for changes can group them.
            drs = dt.Select("", "HS, CO, DES");
            DataTable dt1 = dt.Clone();
            DataRow dr1;

            dr1 = dt.NewRow();
            long rn1 = 0;
            string hs = "";
            string co = "";
            string des = "";

            string hs0 = "";
            string co0 = "";
            string des0 = "";

            foreach (DataRow ndr in drs)
                try
                {
                    rn1 = (long)ndr["RN"];
                    if (ndr["HS"] != System.DBNull.Value)
                        hs = ndr["HS"].ToString().Trim();
                    else hs = "";
                    if (ndr["CO"] != System.DBNull.Value)
                        co = ndr["CO"].ToString().Trim();
                    else co = "";
                    if (ndr["DES"] != System.DBNull.Value)
                        des = ndr["DES"].ToString().Trim();
                    else des = "";

                    // A new group starts whenever HS, CO or DES differs from the previous row. The
                    // first row always opens one, because its HS is non-empty after the filter
                    // while hs0 starts empty.
                    if ((dt.Rows.Count == 0) ||
                        (hs != hs0) ||
                        (co != co0) ||
                        (des != des0))
                    {
                        dr1 = dt1.NewRow();
                        hs0 = hs;
                        co0 = co;
                        des0 = des;

                        dr1["HS"] = hs;
                        dr1["CO"] = co;
                        dr1["DES"] = des;
                        dr1["ListRN"] = "";
                        dr1["NetWeight"] = 0;
                        dr1["GrossWeight"] = 0;
                        dr1["Amount"] = 0;
                        dr1["Quantity"] = 0;
                        dr1["Price"] = 0;
                        dt1.Rows.Add(dr1);
                    }

                    // ListRN collects the source row numbers with a leading comma, so rows 3 and 7
                    // give ",3,7". Only net weight and amount are summed in this pass.
                    // GrossWeight, Quantity and Price stay 0.
                    dr1["ListRN"] = dr1["ListRN"].ToString() + "," + rn1.ToString();
                    dr1["NetWeight"] = (Decimal)dr1["NetWeight"] + Convert.ToDecimal(ndr[4].ToString());
                    dr1["Amount"] = (Decimal)dr1["Amount"] + Convert.ToDecimal(ndr[2].ToString());
                }
                catch (Exception exs)
                {
                    // A failed conversion is reported with the sheet row number taken from RN.
                    throw new Exception("Row: " + rn1.ToString() + " >>> " + exs.Message);
                }

            dt = dt1;

            // The second pass groups by HS and CO only, merging groups that differed only in DES.
            drs = dt.Select("", "HS, CO, DES");

            dt1 = dt.Clone();

            dr1 = dt.NewRow();
            rn1 = 0;
            hs = "";
            hs0 = "";
            co = "";
            co0 = "";
            foreach (DataRow ndr in drs)
                try
                {
                    if (ndr["HS"] != System.DBNull.Value)
                        hs = ndr["HS"].ToString().Trim();
                    else hs = "";
                    if (ndr["CO"] != System.DBNull.Value)
                        co = ndr["CO"].ToString().Trim();
                    else co = "";
                    if (ndr["DES"] != System.DBNull.Value)
                        des = ndr["DES"].ToString().Trim();
                    else des = "";

                    if ((dt.Rows.Count == 0) ||
                        (hs != hs0)
                        || (co != co0)
                        )
                    {
                        dr1 = dt1.NewRow();
                        hs0 = hs;
                        co0 = co;
                        dr1["HS"] = hs;
                        dr1["CO"] = co;
                        // A new group's text starts from GetDescription for its code. DES2 starts
                        // from the same text, and MU comes from GetMeasurementUnit2.
                        dr1["DES"] = GetDescription(hs);
 
                        dr1["DES2"] = dr1["DES"];
                        dr1["NetWeight"] = 0;
                        dr1["GrossWeight"] = 0;
                        dr1["Amount"] = 0;
                        dr1["Quantity"] = 0;
                        dr1["Price"] = 0;
                        dr1["MU"] = GetMeasurementUnit2(hs);
                        dr1["ListRN"] = "";
                         dt1.Rows.Add(dr1);
                    }

                    // ListRN strings are joined directly, because each already begins with a
                    // comma: ",3,7" and ",5" give ",3,7,5".
                    dr1["ListRN"] = dr1["ListRN"].ToString() + ndr["ListRN"].ToString();
                    dr1["NetWeight"] = (Decimal)dr1["NetWeight"] + (Decimal)ndr["NetWeight"];
                    dr1["GrossWeight"] = (Decimal)dr1["GrossWeight"] + (Decimal)ndr["GrossWeight"];
                    dr1["Amount"] = (Decimal)dr1["Amount"] + (Decimal)ndr["Amount"];
                    dr1["Quantity"] = (Decimal)dr1["Quantity"] + (Decimal)ndr["Quantity"];
                    dr1["Price"] = (Decimal)dr1["Price"] + (Decimal)ndr["Price"];
                    // DES gets "; ", the row's own description and its amount, and then " ks" is
                    // added on every row. DES2 gets only ";" and the description, with no amounts.
                    // Example: base "X" and a row "cups" with amount 4 give "X; cups 4  ks".
                    dr1["DES"] = dr1["DES"].ToString() + "; " + ndr["DES"].ToString() + " " + ndr["Amount"].ToString() + " ";

                    dr1["DES"] = dr1["DES"].ToString() + " ks";
                    dr1["DES2"] = dr1["DES2"].ToString() + ";" + ndr["DES"].ToString();
                }
                catch (Exception exs)
                {
                    // Errors in this pass are reported with the grouped row's ListRN.
                    throw new Exception("Row: " + ndr["ListRN"].ToString() + " >>> " + exs.Message);
                }

            dt = dt1;

            // Builds each goods item's lookup key by joining the subheading and the combined
            // nomenclature code; "847130" and "00" give "84713000". That key and the origin must
            // match exactly one grouped row, otherwise an exception stops the run. A null
            // subheading gives an empty key.
            foreach (GoodsItem gi in vvyvoz.GoodsShipment_GoodsItem)
            {
                string hs0_st = (gi.Commodity_CommodityCode_combinedNomenclatureCode != null ? gi.Commodity_CommodityCode_combinedNomenclatureCode : "");
                hs0 = (gi.Commodity_CommodityCode_harmonizedSystemSubHeadingCode != null ? string.Format("{0}{1}", gi.Commodity_CommodityCode_harmonizedSystemSubHeadingCode, hs0_st) : "");
                string co0_st = (gi.Origin_countryOfOrigin != null ? gi.Origin_countryOfOrigin : "");
                drs = dt.Select("HS = '" + hs0 + "' and CO ='" + co0_st + "'");
                if (drs.Count() != 1)
                    throw new Exception("Chyba nastavení popisu !");
                gi.Commodity_descriptionOfGoods = drs[0]["DES"].ToString();
                // Text longer than 512 characters is replaced by DES2. DES2 is cut to 502
                // characters plus "..." when it is longer than 502, and the group's amount and "
                // ks" are then appended.
                if (gi.Commodity_descriptionOfGoods.Length > 512)
                {
                    gi.Commodity_descriptionOfGoods = drs[0]["DES2"].ToString();
                    if (gi.Commodity_descriptionOfGoods.Length > 502)
                        gi.Commodity_descriptionOfGoods = gi.Commodity_descriptionOfGoods.Substring(0, 502) + "...";

                    gi.Commodity_descriptionOfGoods = gi.Commodity_descriptionOfGoods + " " + drs[0]["Amount"].ToString() + " ks";
                }
            }

        }

        /// <summary>
        /// Builds an import declaration from the template def and the spreadsheet at filePath,
        /// according to code. DovozDU010 goes to its own importer and returns null. Every other
        /// code adds the serialized declaration to res and returns res as an array.
        /// </summary>
        public string[] importDovozDU(string filePath, XmlDocument def, string code, string inDoc = null)
        {
            if (code == "DovozDU010")
            {
                ImportDovozDU010(filePath, def);
                return null;
            }

            DovozDU du = new DovozDU();
            if (code == "DovozDU001")
            {
                // When inDoc is given, both documents are parsed and UpdateOriginal.Xml is applied
                // with inDoc's root first. def is then reloaded from inDoc's tree, so the
                // deserialization below reads that tree instead of the original template.
                if (inDoc != null && inDoc.Length > 0)
                {
                    XDocument xdd = XDocument.Parse(inDoc, LoadOptions.None);
                    XDocument xd = XDocument.Parse(def.OuterXml, LoadOptions.None);
              
                    UpdateOriginal.Xml(xdd.Document.Root, xd.Document.Root, "");
                    def.LoadXml(xdd.ToString(SaveOptions.DisableFormatting));
                }

            }


            if (code == "DovozDU009")
            {
                if (inDoc != null && inDoc.Length > 0)
                {
                    XDocument xdd = XDocument.Parse(inDoc, LoadOptions.None);
                    XDocument xd = XDocument.Parse(def.OuterXml, LoadOptions.None);

                    UpdateOriginal.Xml(xdd.Document.Root, xd.Document.Root, "");
                    def.LoadXml(xdd.ToString(SaveOptions.DisableFormatting));
                }
            }

            // The empty declaration created above is replaced by the one read from def.
            du = def.OuterXml.DovozDUFromXml();

            DataTable dt = new DataTable();
            // The template's first house-level consignment is kept as the pattern hl0, or an empty
            // one if there is none. The list is cleared so that row handlers add one consignment
            // per accepted row.
            consignmentHouseLevel hl0 = new consignmentHouseLevel();
            if (du.consignment_consignmentHouseLevel.Count > 0)
                hl0 = du.consignment_consignmentHouseLevel[0].DeepCopy();
            du.consignment_consignmentHouseLevel.Clear();
            goodsItem it = null;
            // Only the DovozDU009 row handler fills this map. A non-empty map triggers the
            // write-back to the spreadsheet at the end.
            Dictionary<int, int> fpdfuiupdate = new Dictionary<int, int>();

            

            // DovozDU005 and DovozDU007 process the file themselves and leave dt empty, so the row
            // loop does nothing for them. The other codes read the first sheet. DovozDU004, 006,
            // 008 and 009 drop its first row before naming the columns and reset the total gross
            // mass so the rows can add to it.
            switch (code)
            {
                case "DovozDU001":
                    dt = XlsToDs(filePath).Tables[0];
                    // refc is stored in a field so that ProcessRowDovozDU001 can use it as every
                    // row's N740 document reference. It is also appended to the declaration name.
                    refc = GetRefcDovozSD001(filePath);
                    du.Metadata_Nazev = du.Metadata_Nazev + refc;
                    du.Metadata_Stav = 5;
                    sumG04 = false;
                    SetExcelColumnName(ref dt);

                    break;

                case "DovozDU004":
                    dt = XlsToDs(filePath).Tables[0];
                    dt.Rows.RemoveAt(0);
                    SetExcelColumnName(ref dt);
                    sumG04 = false;
                    du.consignment_totalGrossMass = (decimal)0;
                    break;

                case "DovozDU005":
                    ProcessDovozDU005(du, hl0, filePath);
                    break;

                case "DovozDU006":
                    dt = XlsToDs(filePath).Tables[0];
                    dt.Rows.RemoveAt(0);
                    SetExcelColumnName(ref dt);
                    du.consignment_totalGrossMass = (decimal)0;
                    break;

                case "DovozDU007":
                    ProcessDovozDU007(du, hl0, filePath);
                    break;
                case "DovozDU008":
                    dt = XlsToDs(filePath).Tables[0];
                    dt.Rows.RemoveAt(0);
                    SetExcelColumnName(ref dt);
                    du.consignment_totalGrossMass = (decimal)0;
                    break;
                case "DovozDU009":
                    // DovozDU009 takes the template's first goods item as its pattern and clears
                    // the list, so house-level copies start without goods items.
                    it = new goodsItem();
                    if (hl0.goodsItem.Count > 0)
                        it = hl0.goodsItem[0].DeepCopy();
                    hl0.goodsItem.Clear();
                    dt = XlsToDs(filePath).Tables[0];
                    dt.Rows.RemoveAt(0);
                    SetExcelColumnName(ref dt);
                    du.consignment_totalGrossMass = (decimal)0;
                    break;
            }

            // The row index is passed to the handlers so their error messages can report it.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                switch (code)
                {
                    case "DovozDU001":
                        ProcessRowDovozDU001(du, hl0, dt.Rows[i], i);
                        break;
                    case "DovozDU004":
                        ProcessRowDovozDU004(du, hl0, dt.Rows[i], i);
                        break;
                    case "DovozDU006":
                        ProcessRowDovozDU006(du, hl0, dt.Rows[i], i);
                        break;
                    case "DovozDU008":
                        ProcessRowDovozDU008(du, hl0, dt.Rows[i], i);
                        break;
                    case "DovozDU009":
                        ProcessRowDovozDU009(du, hl0, dt.Rows[i], i, it, fpdfuiupdate);
                        break;
                }
            }

            if (code == "DovozDU004")
            {
                // The DovozDU004 result is replaced by the object PLTruncate returns.
                du = (DovozDU)du.PLTruncate();
                string kko = ZallaDor.PostLine.DataEF.DbContextExtensions.lastLog;
            }


            // Item numbers are written back to the spreadsheet only for DovozDU009. A failure is
            // only written to debug output, so the declaration is still returned.
            if (code == "DovozDU009" && fpdfuiupdate.Count > 0)
            {
                try
                {
                    UpdateExcelWithItemNumbers(filePath, fpdfuiupdate);
                }
                catch (Exception ex)
                {
                    // Pokud dojde k chybě, zaznamenáme to, ale nepřerušíme export
                    System.Diagnostics.Debug.WriteLine("Chyba při aktualizaci Excel souboru: " + ex.Message);
                }
            }
            
            res.Add(du.ToXml());
            return res.ToArray();
        }

        /// <summary>
        /// Adds one house-level consignment for each row with a non-empty Q column, copied from the
        /// template. It holds a single goods item numbered 1, whose declaration item number equals
        /// the consignment's sequence. For example, the third accepted row gets sequence 3.
        /// </summary>
        private void ProcessRowDovozDU004(DovozDU du, consignmentHouseLevel hl0, DataRow dr, int i)
        {
            if (dr["Q"] == System.DBNull.Value || dr["Q"].ToString().Trim().Length == 0) return;
            
            var hl = hl0.DeepCopy();
            hl.sequenceNumber = du.consignment_consignmentHouseLevel.Count + 1;
            goodsItem it = new goodsItem();
            it.declarationGoodsItemNumber = hl.sequenceNumber;
            it.goodsItemNumber = 1;
            hl.goodsItem.Add(it);
            du.consignment_consignmentHouseLevel.Add(hl);

            try
            {
                // The note is taken from the first processed row's Q only while the note is still
                // empty.
                if (string.IsNullOrEmpty(du.Metadata_Poznamka)) du.Metadata_Poznamka = dr["Q"].ToString();
                it.commodity_descriptionOfGoods = dr["AD"].ToString();
                it.weight_grossMass = (decimal)(DesetinneCislo)dr["U"].ToString();
                it.Metadata_Amount = (decimal)(DesetinneCislo)dr["AG"].ToString();
                it.Metadata_Currency = dr["AF"].ToString();

                hl.consignor_name = dr["G"].ToString();
                hl.consignor_address_street = dr["H"].ToString();
                hl.consignor_address_postCode = dr["I"].ToString();
                hl.consignor_address_city = dr["J"].ToString();
                hl.consignor_address_country = dr["B"].ToString();

                hl.consignee_name = dr["K"].ToString();
                hl.consignee_address_street = dr["L"].ToString();
                hl.consignee_address_postCode = dr["M"].ToString();
                hl.consignee_address_city = dr["N"].ToString();
                hl.consignee_address_country = dr["A"].ToString();

                hl.transportDocumentHouseLevel_referenceNumber = dr["F"].ToString();
                // The consignment's gross mass equals its item's mass. The declaration total adds
                // each row's mass, starting from the zero set in importDovozDU.
                hl.totalGrossMass = it.weight_grossMass;
                

                du.consignment_totalGrossMass = du.consignment_totalGrossMass + it.weight_grossMass;
            }
            catch (Exception exs)
            {
                // Errors are reported with the 1-based index of the data row after the header row
                // was removed.
                throw new Exception("Row: " + (i + 1).ToString() + " >>> " + exs.Message);
            }
        }

        /// <summary>
        /// Accepts only rows whose first column has exactly two characters after trimming. Each
        /// accepted row gets a new house-level consignment rather than a template copy; the
        /// template supplies only packaging values.
        /// </summary>
        private void ProcessRowDovozDU001(DovozDU du, consignmentHouseLevel hl0, DataRow dr, int i)
        {
            if (dr[0] == System.DBNull.Value || dr[0].ToString().Trim().Length != 2) return;

            var hl = new consignmentHouseLevel();
            hl.sequenceNumber = du.consignment_consignmentHouseLevel.Count + 1;
            goodsItem it = new goodsItem();
            it.declarationGoodsItemNumber = hl.sequenceNumber;
            it.goodsItemNumber = 1;
            hl.goodsItem.Add(it);
            du.consignment_consignmentHouseLevel.Add(hl);

            try
            {
                // The subheading is the first six characters of AE when the trimmed value is
                // longer than five. The description is GetDescription for that code followed by
                // AD, E and AC, each after ";", with " ks" after AC.
                if ((dr["AE"] != System.DBNull.Value) && (dr["AE"].ToString().Trim().Length > 5)) it.commodity_commodityCode_harmonizedSystemSubHeadingCode = dr["AE"].ToString().Substring(0, 6);
                it.commodity_descriptionOfGoods = GetDescription(it.commodity_commodityCode_harmonizedSystemSubHeadingCode);
                if (dr["AD"] != System.DBNull.Value) it.commodity_descriptionOfGoods = it.commodity_descriptionOfGoods + ";" + dr["AD"].ToString();
                if (dr["E"] != System.DBNull.Value) it.commodity_descriptionOfGoods = it.commodity_descriptionOfGoods + ";" + dr["E"].ToString();
                if (dr["AC"] != System.DBNull.Value) it.commodity_descriptionOfGoods = it.commodity_descriptionOfGoods + ";" + dr["AC"].ToString() + " ks";
                if ((dr["U"] != System.DBNull.Value) && (dr["U"].ToString().Trim().Length > 0)) it.weight_grossMass = (decimal)(DesetinneCislo)dr["U"].ToString();
                if ((dr["AG"] != System.DBNull.Value) && (dr["AG"].ToString().Trim().Length > 0)) it.Metadata_Amount = (decimal)(DesetinneCislo)dr["AG"].ToString();
                if (dr["AF"] != System.DBNull.Value) it.Metadata_Currency = dr["AF"].ToString();

                if (dr["G"] != System.DBNull.Value) hl.consignor_name = dr["G"].ToString();
                // Names and streets are cut to 70 characters and cities to 35.
                if (hl.consignor_name.Length > 70) hl.consignor_name = hl.consignor_name.Substring(0, 70);
                hl.consignor_address_street = "";
                if (dr["H"] != System.DBNull.Value)
                {
                    hl.consignor_address_street = dr["H"].ToString();
                    if (hl.consignor_address_street.Length > 70) hl.consignor_address_street = hl.consignor_address_street.Substring(0, 70);
                }
                if (dr["I"] != System.DBNull.Value) hl.consignor_address_postCode = dr["I"].ToString();
                hl.consignor_address_city = "";
                if (dr["J"] != System.DBNull.Value)
                {
                    hl.consignor_address_city = dr["J"].ToString();
                    if (hl.consignor_address_city.Length > 35) hl.consignor_address_city = hl.consignor_address_city.Substring(0, 35);
                }
                if (dr["B"] != System.DBNull.Value) hl.consignor_address_country = dr["B"].ToString();

                if (dr["K"] != System.DBNull.Value) hl.consignee_name = dr["K"].ToString();
                if (hl.consignee_name.Length > 70) hl.consignee_name = hl.consignee_name.Substring(0, 70);
                if (dr["L"] != System.DBNull.Value)
                {
                    hl.consignee_address_street = dr["L"].ToString();
                    if (hl.consignee_address_street.Length > 70) hl.consignee_address_street = hl.consignee_address_street.Substring(0, 70);
                }
                hl.consignee_address_postCode = "";
                // Spaces are removed, and the result must be 4 to 6 digits or it becomes "XXXXX".
                // For example, "110 00" becomes "11000" and is kept, while "D-10115" becomes
                // "XXXXX".
                if (dr["M"] != System.DBNull.Value) hl.consignee_address_postCode = dr["M"].ToString().Replace(" ","");
                Regex dd = new Regex(@"^[0-9]{4,6}$");
                if (!dd.IsMatch(hl.consignee_address_postCode)) hl.consignee_address_postCode = "XXXXX";
                hl.consignee_address_city = "";
                if (dr["N"] != System.DBNull.Value) hl.consignee_address_city = dr["N"].ToString();
                if (hl.consignee_address_city.Length > 35) hl.consignee_address_city = hl.consignee_address_city.Substring(0, 35);
                if (dr["A"] != System.DBNull.Value) hl.consignee_address_country = dr["A"].ToString();

                // The default shipping marks are replaced by the template's first packaging marks.
                // The package count is taken from the template only for the consignment with
                // sequence 1; all others get 0.
                string smarks = "according to the List of manifests";

                int noOfPackages = 0;

                if (hl0.goodsItem.Count > 0)
                {
                    goodsItem g0 = (goodsItem)hl0.goodsItem[0];
                    if (g0.packaging.Count > 0)
                    {
                        packaging p0 = (packaging)g0.packaging[0];
                        smarks = p0.shippingMarks;
                        if ((hl.sequenceNumber == 1) && p0.numberOfPackages.HasValue)
                            noOfPackages = p0.numberOfPackages.Value;
                    }
                }

                // Each item gets one "PK" packaging and one N740 supporting document that carries
                // refc.
                it.packaging.Add(new packaging() { sequenceNumber = 1, typeOfPackages = "PK", shippingMarks = smarks, numberOfPackages = noOfPackages });
                it.supportingDocuments.Add(new supportingDocuments() { sequenceNumber = 1, type = "N740", referenceNumber = refc });
            }
            catch (Exception exs)
            {
                throw new Exception("Row: " + (i + 1).ToString() + " >>> " + exs.Message);
            }
        }
    }
}

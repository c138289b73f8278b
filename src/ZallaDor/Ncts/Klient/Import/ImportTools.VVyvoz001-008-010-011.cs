/*
 * Turns rows of imported DataTables in several layouts (008, 010, 011 and 001) into GoodsItem
 * entries on a VVyvoz declaration. Each ProcessRow method starts from the template gi0 and skips
 * rows whose key column is blank. It numbers the item as the current item count plus one and
 * appends it to v only when every step succeeds. It also adds the item's values into running
 * totals on v, such as the invoiced amount and consignment gross mass. PreprocessVVyvoz011 must
 * run over a table before its rows reach ProcessRowVVyvoz011, because it adds the package-count
 * column that method reads. GetPZSVVyvoz010 matches rows against items already on v. CorrectAmount
 * normalises one finished item according to a layout code.
 */
using ZallaDor.Common;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.PostLine.DataEF.ObjectExtensions;
using System.Data;
using System.Linq;
using System;
using System.Globalization;

namespace ZallaDor.Ncts.Klient.Import
{
    public partial class ImportTools
    {
        /// <summary>
        /// Builds one item from a 008 row: commodity code from column B, quantities from I, E and
        /// G, price from K, and country from C via the zeme_v code list. Previous documents are
        /// matched on the first eight code characters and the country text.
        /// </summary>
        private void ProcessRowVVyvoz008(VVyvoz v, GoodsItem gi0,DataRow dr, int i)
        {
            // Rows with an empty or whitespace-only B are skipped without adding an item, so item
            // numbers stay consecutive.
            if (dr["B"] == DBNull.Value || dr["B"].ToString().Trim() == "") return;
            //gi
            GoodsItem gi = new GoodsItem();
            gi = gi0.DeepCopy(true);
            try
            {
                // Items are numbered 1, 2, 3 in the order they are added. A row that throws is
                // never added, so it takes no number.
                gi.declarationGoodsItemNumber = v.GoodsShipment_GoodsItem.Count + 1;
                string cisloReg = dr["B"].ToString().Trim();
                string cis8 = cisloReg;
                // d keeps the first eight characters for the previous-document match at the end;
                // for "8708999712" it is "87089997".
                string d = cis8.Length >= 8 ? cis8.Substring(0, 8) : cis8;
                string harmonizedSystemSubHeadingCode, combinedNomenclatureCode;
                combinedNomenclatureCode = "";
                harmonizedSystemSubHeadingCode = cis8;
                // Splits the code into HS subheading and CN code: "87089997" gives "870899" and
                // "97". A seven-character code gives an empty CN and its first six characters as
                // HS, and six or fewer characters stay whole as HS.
                if (cis8.Length >= 8) combinedNomenclatureCode = cis8.Substring(6, 2);
                if (cis8.Length > 6) harmonizedSystemSubHeadingCode = cis8.Substring(0, 6);
                gi.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = harmonizedSystemSubHeadingCode;
                gi.Commodity_CommodityCode_combinedNomenclatureCode = combinedNomenclatureCode;
                gi.Commodity_descriptionOfGoods = GetDescription(cisloReg);
                if (dr["I"] != DBNull.Value)
                {
                    // Commas become dots and the parse uses the invariant culture, so "1,5" and
                    // "1.5" both give 1.5 whatever the machine culture. The same quantity also
                    // fills supplementary units.
                    gi.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_quantity = Convert.ToDecimal(dr["I"].ToString().Replace(",", "."), CultureInfo.InvariantCulture);
                    gi.Commodity_GoodsMeasure_supplementaryUnits = gi.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_quantity;
                }
                if (dr["K"] != DBNull.Value)
                {
                    gi.Metadata_CenaCizi = Convert.ToDecimal(dr["K"].ToString().Replace(",", "."), CultureInfo.InvariantCulture);
                }
                if (dr["E"] != DBNull.Value && dr["E"].ToString().Trim() != "")
                {
                    gi.Commodity_GoodsMeasure_netMass = Convert.ToDecimal(dr["E"].ToString().Replace(",", "."), CultureInfo.InvariantCulture);
                    // Rounds up to three decimals: 2.3451 becomes 2345.1, the ceiling gives 2346,
                    // and dividing by 1000 gives 2.346.
                    gi.Commodity_GoodsMeasure_netMass = Decimal.Ceiling(gi.Commodity_GoodsMeasure_netMass.Value * 1000) / 1000;
                }
                if (dr["G"] != DBNull.Value && dr["G"].ToString().Trim() != "")
                {
                    gi.Commodity_GoodsMeasure_grossMass = Convert.ToDecimal(dr["G"].ToString().Replace(",", "."), CultureInfo.InvariantCulture);
                    gi.Commodity_GoodsMeasure_grossMass = Decimal.Ceiling(gi.Commodity_GoodsMeasure_grossMass.Value * 1000) / 1000;
                    // The consignment gross mass is first set to 0, as in ProcessRowVVyvoz010,
                    // so the nullable sum does not stay null.
                    if (!v.GoodsShipment_Consignment_grossMass.HasValue) v.GoodsShipment_Consignment_grossMass = 0;
                    // Only rows with a gross mass contribute to the consignment total, which grows
                    // row by row.
                    v.GoodsShipment_Consignment_grossMass = v.GoodsShipment_Consignment_grossMass + gi.Commodity_GoodsMeasure_grossMass;
                }
                // Single quotes in the country text are doubled so names containing an apostrophe
                // do not break the Select filter. Only the first match is used, and with no match
                // the country stays as it came from gi0.
                DataRow[] rows = codeLists.Tables["zeme_v"].Select("POPISAN='" + dr["C"].ToString().Replace("'", "''") + "'");
                if (rows.Count() > 0) gi.Origin_countryOfOrigin = rows[0]["zeme"].ToString();
                // The invoiced total starts at zero on the first row and then adds each priced
                // item's foreign-currency price.
                if (!v.ExportOperation_totalAmountInvoiced.HasValue) v.ExportOperation_totalAmountInvoiced = 0;
                if (gi.Metadata_CenaCizi.HasValue) v.ExportOperation_totalAmountInvoiced = v.ExportOperation_totalAmountInvoiced + gi.Metadata_CenaCizi;
                ///PreviousDocument
                if (dtPreviousDocument.Rows.Count > 0)
                {
                    // The filter needs both the eight-character code in K and the country text in
                    // L to match. Each match is appended with a sequence number that continues
                    // from the documents already on the item.
                    rows = dtPreviousDocument.Select("K='" + d.Replace("'", "''") + "' and L='" + dr["C"].ToString().Replace("'", "''") + "'");
                    for (int k = 0; k < rows.Count(); k++)
                    {
                        gi.PreviousDocument.Add(new PreviousDocument()
                        {
                            sequenceNumber = gi.PreviousDocument.Count + 1,
                            type = rows[k]["A"].ToString(),
                            referenceNumber = rows[k]["B"].ToString(),
                            goodsItemNumber = Convert.ToInt32(rows[k]["C"].ToString()),
                            authorisationSpecialProcedure = rows[k]["D"].ToString(),
                            measurementUnitAndQualifier = rows[k]["H"].ToString(),
                            quantity = Convert.ToDecimal(rows[k]["I"].ToString().Replace(",", "."), CultureInfo.InvariantCulture)
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                // Rewraps any failure with a 1-based row number (i + 1) plus the original message.
                // The item is then not added.
                throw new Exception("Row: " + (i + 1).ToString() + " >>> " + ex.Message);
            }
            v.GoodsShipment_GoodsItem.Add(gi);
        }

        /// <summary>
        /// Adds a numberOfPackages column. It holds 1 on the first row of each run of equal A
        /// values and 0 on the rows that repeat it. Rows with a blank A are left DBNull and do not
        /// end a run: A values X, X, blank, X, Y give 1, 0, null, 0, 1.
        /// </summary>
        private void PreprocessVVyvoz011(ref DataTable dt)
        {
            //number of packages
            dt.Columns.Add(new DataColumn("numberOfPackages", Type.GetType("System.Int32")));
            string prev = "";
            foreach (DataRow dr in dt.Rows)
            {
                if (dr["A"] == DBNull.Value || dr["A"].ToString().Trim() == "") continue;
                if (dr["A"].ToString().Trim() != prev)
                {
                    prev = dr["A"].ToString().Trim();
                    dr["numberOfPackages"] = 1;
                }
                else dr["numberOfPackages"] = 0;
            }

        }

        /// <summary>
        /// Builds one item from an 011 row. The commodity code comes from G, net mass from K and
        /// the price from J. The package count comes from the column added by PreprocessVVyvoz011,
        /// so that method must run on the same table first.
        /// </summary>
        private void ProcessRowVVyvoz011(VVyvoz v, GoodsItem gi0, DataRow dr, int i)
        {
            // Blank-A rows are skipped here, which also covers the rows whose numberOfPackages
            // stayed DBNull.
            if (dr["A"] == DBNull.Value || dr["A"].ToString().Trim() == "") return;
            //gi
            GoodsItem gi = new GoodsItem();
            // The item starts from what gi0.DeepCopy(true) returns, so template values such as
            // packaging come with it.
            gi = gi0.DeepCopy(true);
            try
            {
                // Item number is the count of items already on v plus one, as in the other row
                // methods.
                gi.declarationGoodsItemNumber = v.GoodsShipment_GoodsItem.Count + 1;
                //Commoddity
                string cisloReg = dr["G"].ToString().Trim();
                // Same split as the other layouts: eight or more characters give HS from
                // characters 1 to 6 and CN from characters 7 and 8.
                string cis8 = cisloReg;
                string combinedNomenclatureCode = "";
                if (cis8.Length >= 8) combinedNomenclatureCode = cis8.Substring(6, 2);
                if (cis8.Length > 6) cis8 = cis8.Substring(0, 6);
                gi.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = cis8;
                gi.Commodity_CommodityCode_combinedNomenclatureCode = combinedNomenclatureCode;
                //GoodsMeasure
                if (dr["K"].ToString() != "") gi.Commodity_GoodsMeasure_netMass = Convert.ToDecimal(dr["K"].ToString());
                //DescriptionofGoods
                gi.Commodity_descriptionOfGoods = GetDescription(cisloReg) + "-" + dr["F"].ToString() + " " + dr["I"].ToString() + "ks";
                //Other
                gi.Metadata_CenaCizi = Convert.ToDecimal(dr["J"].ToString());
                // The foreign price is turned into text and the invoice currency code is appended,
                // e.g. "150" + "EUR". The result of the conversion to CZK is parsed as a decimal.
                gi.Metadata_Cena = Convert.ToDecimal(PriceConverToCZK(gi.Metadata_CenaCizi.ToString() + v.ExportOperation_invoiceCurrency, true, 0));
                if (!v.ExportOperation_totalAmountInvoiced.HasValue) v.ExportOperation_totalAmountInvoiced = 0;
                if (gi.Metadata_CenaCizi.HasValue) v.ExportOperation_totalAmountInvoiced = v.ExportOperation_totalAmountInvoiced + gi.Metadata_CenaCizi;
                // Writes into the item's first packaging entry. If that list is empty, the indexer
                // throws and the row fails with its row number.
                Packaging packaging = gi.Packaging[0];
                // Only the first row of each run of shipping marks counts one package; the rows
                // that repeat the mark record 0.
                packaging.numberOfPackages = Convert.ToInt32(dr["numberOfPackages"].ToString());
                packaging.shippingMarks = dr["A"].ToString();
                ///Air waybill
                if (dr["M"].ToString().Trim() != "")
                {
                    // An additional reference is added only when M is non-blank, with M as its
                    // type and N as its reference number.
                    gi.AdditionalReference.Add(new AdditionalReference()
                    {
                        sequenceNumber = gi.AdditionalReference.Count + 1,
                        type = dr["M"].ToString(),
                        referenceNumber = dr["N"].ToString()
                    });
                }
                // Consignee name, street and city come from columns B, E and D of the same row.
                gi.Consignee_name = dr["B"].ToString();
                gi.Consignee_Address_streetAndNumber = dr["E"].ToString();
                gi.Consignee_Address_city = dr["D"].ToString();
            }
            catch (Exception ex)
            {
                throw new Exception("Row: " + (i + 1).ToString() + " >>> " + ex.Message);
            }
            v.GoodsShipment_GoodsItem.Add(gi);
        }

        /// <summary>
        /// Maps unit words to codes without regard to case: "Kg" gives KGM, "kus" gives NAR and "m"
        /// gives MTR. Any other text comes back unchanged, and null stays null.
        /// </summary>
        private string VVyvoz010TranslateMUQ(string s)
        {
            if (s == null) return null;
            switch (s.ToLower())
            {
                case "kilogram":
                case "kg":
                    return "KGM";
                case "piece":
                case "kus":
                    return "NAR";
                case "meter":
                case "m":
                    return "MTR";
            }
            return s;
        }

        /// <summary>
        /// Splits a semicolon list and adds one additional reference per code. "Y901;Y904" on an
        /// item with one reference adds sequence numbers 2 and 3. A null or empty list adds
        /// nothing.
        /// </summary>
        private void AddARVVyvoz10(GoodsItem gi, string arList)
        {
            if (string.IsNullOrEmpty(arList)) return;
            foreach(string s in arList.Split(';'))
            {
                gi.AdditionalReference.Add(new AdditionalReference()
                {
                    sequenceNumber = gi.AdditionalReference.Count + 1,
                    type = s
                });
            }
        }
        /// <summary>
        /// Builds one item from a 010 row. The description comes from B, the code from K, the price
        /// from I, quantities from J, M and N, and the country from L. The measurement unit comes
        /// from O or P.
        /// </summary>
        private void ProcessRowVVyvoz010(VVyvoz v, GoodsItem gi0, DataRow dr, int i)
        {
            if (dr["B"] == DBNull.Value || dr["B"].ToString().Trim() == "") return;
            //gi
            GoodsItem gi = new GoodsItem();
            gi = gi0.DeepCopy(true);
            try
            {
                gi.declarationGoodsItemNumber = v.GoodsShipment_GoodsItem.Count + 1;
                //statistická cena
                try
                {
                    gi.statisticalValue = Convert.ToDecimal(codeLists.PriceConverToCZK(dr["I"].ToString() + "EUR", false));
                } catch
                {
                }
                // The CZK price mirrors the statistical value, including when that conversion
                // failed.
                gi.Metadata_Cena = gi.statisticalValue;
                //Commodity
                string kodZbozi = dr["K"].ToString().Trim();
                string kod8 = kodZbozi;
                string combinedNomenclatureCode = "";
                if (kod8.Length >= 8) combinedNomenclatureCode = kod8.Substring(6, 2);
                if (kod8.Length > 6) kod8 = kod8.Substring(0, 6);
                gi.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = kod8;
                gi.Commodity_CommodityCode_combinedNomenclatureCode = combinedNomenclatureCode;
                //AdditionalReference

                if (kodZbozi == "39174000") AddARVVyvoz10(gi, "Y901");
                // A fixed list of full commodity codes adds fixed reference sets. The comparison
                // needs an exact string match, so a code with more or fewer digits gets none of
                // them.
                if (kodZbozi == "39269097") AddARVVyvoz10(gi, "Y901;Y904;Y906");
                if (kodZbozi == "59039091") AddARVVyvoz10(gi, "Y901");
                if (kodZbozi == "59039099") AddARVVyvoz10(gi, "Y901");
                if (kodZbozi == "70199000") AddARVVyvoz10(gi, "Y901;Y923");
                if (kodZbozi == "85366990") AddARVVyvoz10(gi, "Y901;Y228;Y231");
                if (kodZbozi == "85369010") AddARVVyvoz10(gi, "Y901;Y228;Y231");
                if (kodZbozi == "85444993") AddARVVyvoz10(gi, "Y901");
                // For this one code, a TARIC additional code is also added, numbered after any
                // codes already on the item.
                if (kodZbozi == "87089997") {
                    AddARVVyvoz10(gi, "Y935;Y792;Y903");
                    gi.Commodity_CommodityCode_TARICAdditionalCode.Add(new TARICAdditionalCode()
                    {
                        sequenceNumber = gi.Commodity_CommodityCode_TARICAdditionalCode.Count + 1,
                        taricAdditionalCode = "4099"
                    });
                }
                // The description joins the code-list text for the full code and column B with a
                // semicolon.
                gi.Commodity_descriptionOfGoods = codeLists.GetHSDescription(kodZbozi) + ";" + dr["B"].ToString();
                //GoodsMeasure
                gi.Commodity_GoodsMeasure_grossMass = Convert.ToDecimal(dr["N"].ToString());
                // Unlike 008, these masses are parsed with the current culture and with no empty
                // check, so a blank M or N throws and fails the row.
                gi.Commodity_GoodsMeasure_netMass = Convert.ToDecimal(dr["M"].ToString());
                if (!v.GoodsShipment_Consignment_grossMass.HasValue) v.GoodsShipment_Consignment_grossMass = 0;
                v.GoodsShipment_Consignment_grossMass = v.GoodsShipment_Consignment_grossMass + gi.Commodity_GoodsMeasure_grossMass;
                // When the code list gives KGM as the unit for the code, supplementary units
                // repeat the net mass; otherwise they come from J.
                if (codeLists.GetHSMU(kodZbozi) == "KGM") gi.Commodity_GoodsMeasure_supplementaryUnits = gi.Commodity_GoodsMeasure_netMass;
                else gi.Commodity_GoodsMeasure_supplementaryUnits = Convert.ToDecimal(dr["J"].ToString());

                //Origin
                string country = ProcessRowVVyvoz010GetCountryCode(dr["L"].ToString());
                // Country names without an entry in CountryCodes leave the country of origin null.
                gi.Origin_countryOfOrigin = country;
                ///MUQ
                gi.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier = VVyvoz010TranslateMUQ(dr["O"].ToString());
                //overridePropertiesFrom
                if (dr["P"] != DBNull.Value && dr["P"].ToString().Length == 3) gi.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier = dr["P"].ToString();

                // With a KGM unit, the write-off quantity is the net mass; with any other unit it
                // comes from J.
                if (gi.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier == "KGM")
                    gi.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_quantity = gi.Commodity_GoodsMeasure_netMass;
                else gi.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_quantity = Convert.ToDecimal(dr["J"].ToString());

                //SupportingDocument
                gi.SupportingDocument.Add(new SupportingDocument() { sequenceNumber = 1, type = "N325", referenceNumber = dr["F"].ToString() });

                //Metadata
                if (!v.ExportOperation_totalAmountInvoiced.HasValue) v.ExportOperation_totalAmountInvoiced = 0;
                gi.Metadata_CenaCizi = Convert.ToDecimal(dr["I"].ToString());
                if (gi.Metadata_CenaCizi.HasValue) v.ExportOperation_totalAmountInvoiced = v.ExportOperation_totalAmountInvoiced + gi.Metadata_CenaCizi;
            }
            catch (Exception ex)
            {
                throw new Exception("Row: " + (i + 1).ToString() + " >>> " + ex.Message);
            }
            v.GoodsShipment_GoodsItem.Add(gi);
            // The item count on v is refreshed after every add, so it matches the list once the
            // last row is done.
            v.Metadata_PocetPolozek = v.GoodsShipment_GoodsItem.Count();
        }
        private string ProcessRowVVyvoz010GetCountryCode(string countryName)
        {
            // Lookup uses the country name exactly as given; there is no trimming or case folding.
            return CountryCodes.ContainsKey(countryName) ? CountryCodes[countryName] : null;
        }

        /// <summary>
        /// Builds an XML table named PZS_PP with one row per non-blank 010 source row. It holds the
        /// prefixed part number, the unit, and the J amount as both mn and zmn. pc is the number of
        /// the matching goods item, or -1 when none matches, so it is only useful after the 010
        /// rows have been added to v.
        /// </summary>
        private string GetPZSVVyvoz010(VVyvoz v, DataTable dt, string partNumberPrefix)
        {
            string s = "";
            DataTable dtnew = new DataTable();
            dtnew.Columns.Add(new DataColumn("pc", Type.GetType("System.Int32")));
            dtnew.Columns.Add(new DataColumn("partNumber", Type.GetType("System.String")));
            dtnew.Columns.Add(new DataColumn("partNumber2", Type.GetType("System.String")));
            dtnew.Columns.Add(new DataColumn("mn", Type.GetType("System.Decimal")));
            dtnew.Columns.Add(new DataColumn("zmn", Type.GetType("System.Decimal")));
            dtnew.Columns.Add(new DataColumn("IdVyvoz", Type.GetType("System.Int32")));
            int i = 0;
            foreach (DataRow dr in dt.Rows)
            {
                i++;
                // Skipped rows match the ones ProcessRowVVyvoz010 skips, so both see the same set
                // of rows.
                if (dr["B"] == DBNull.Value || dr["B"].ToString().Trim() == "") continue;
                DataRow drnew = dtnew.NewRow(); 
                drnew["pc"] = -1; // not connected
                drnew["partNumber"] = partNumberPrefix + dr["B"].ToString();
                string hscode = dr["K"].ToString().Trim();
                // The unit uses the same O translation and P override as ProcessRowVVyvoz010, so
                // the units being compared follow one rule.
                drnew["partNumber2"] = VVyvoz010TranslateMUQ(dr["O"].ToString());
                //overridePropertiesFrom
                if (dr["P"] != DBNull.Value && dr["P"].ToString().Length == 3) drnew["partNumber2"] = dr["P"].ToString();
                // A DBNull J counts as 0.
                decimal amount = dr["J"] != DBNull.Value ? (decimal)(DesetinneCislo)dr["J"].ToString() : 0;
                drnew["mn"] = amount;
                drnew["mn"] = amount;
                drnew["zmn"] = amount;
                foreach (GoodsItem gi in v.GoodsShipment_GoodsItem)
                {
                    // The item side is HS, CN and HS additional code joined. A row matches only
                    // when its trimmed K equals that join and its unit equals the item's write-off
                    // unit; the first such item wins.
                    string gihs = Nz(gi.Commodity_CommodityCode_harmonizedSystemSubHeadingCode) + Nz(gi.Commodity_CommodityCode_combinedNomenclatureCode) + Nz(gi.Metadata_HSAdditionalCode);
                    if (hscode == gihs && drnew["partNumber2"].ToString() == gi.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier)
                    {
                        drnew["pc"] = gi.declarationGoodsItemNumber;
                        break;
                    }
                }
                dtnew.Rows.Add(drnew);
            }            
            dtnew.TableName = "PZS_PP";
            s = ConvertDataTableToXML(dtnew);
            return s;
        }

        private void ProcessRowVVyvoz001(VVyvoz v, GoodsItem gi0, DataRow dr, int i)
        {
            if (dr["I"] == DBNull.Value || dr["I"].ToString().Trim() == "" || dr["I"].ToString().Trim().ToUpper().StartsWith("ARTIKEL")) return;
            //gi
            GoodsItem gi = gi0.DeepCopyJson(true, false);
            try
            {
                gi.declarationGoodsItemNumber = v.GoodsShipment_GoodsItem.Count + 1;
                //GoodsMeasure
                if (dr["B"].ToString() != "") gi.Commodity_GoodsMeasure_supplementaryUnits = Convert.ToDecimal(dr["B"].ToString());
                //CommodityCode
                string cisloReg = dr["V"].ToString().Trim();
                string cis8 = cisloReg;
                string combinedNomenclatureCode = "";
                if (cis8.Length >= 8) combinedNomenclatureCode = cis8.Substring(6, 2);
                if (cis8.Length > 6) cis8 = cis8.Substring(0, 6);
                gi.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = cis8;
                gi.Commodity_CommodityCode_combinedNomenclatureCode = combinedNomenclatureCode;
                gi.Commodity_descriptionOfGoods = GetDescription(cisloReg);
                // When no description is found for the code, the trimmed text of K is used
                // instead.
                if (gi.Commodity_descriptionOfGoods == "") gi.Commodity_descriptionOfGoods = dr["K"].ToString().Trim();
                if (dr["AC"].ToString() != "") gi.Commodity_GoodsMeasure_netMass = Convert.ToDecimal(dr["AC"].ToString());
                if (dr["AJ"].ToString() != "")
                {
                    // Dots are stripped and the euro sign becomes "EUR" before parsing: "1.234,50
                    // €" becomes "1234,50 EUR". The price value and the CZK conversion both read
                    // that string.
                    gi.Metadata_CenaCizi = GetPriceValue(dr["AJ"].ToString().Replace(".", "").Replace("€", "EUR"));
                    gi.Metadata_Cena = Convert.ToDecimal(PriceConverToCZK(dr["AJ"].ToString().Replace(".", "").Replace("€", "EUR"), false, 0));
                }

                gi.Origin_countryOfOrigin = dr["AP"].ToString();
                
                if (!string.IsNullOrEmpty(v.GoodsShipment_Consignment_referenceNumberUCR))
                {
                    // The N325 document is added only when the consignment has a UCR reference,
                    // and its issuing country is fixed to CZ.
                    gi.SupportingDocument.Add(new SupportingDocument()
                    {
                        sequenceNumber = 1,
                        type = "N325",
                        referenceNumber = v.GoodsShipment_Consignment_referenceNumberUCR,
                        issuingCountry = "CZ"
                    });
                }
                //prirad menu
                if (string.IsNullOrEmpty(v.ExportOperation_invoiceCurrency)) v.ExportOperation_invoiceCurrency = GetPriceCurrency(dr["AJ"].ToString().Replace("€", "EUR"));
                //prirad kurz
                if (!string.IsNullOrEmpty(v.ExportOperation_invoiceCurrency))
                {
                    // The currency is set from the first row that yields one. The rate is fetched
                    // only while v has none, so later rows with another currency change neither.
                    if (!v.CurrencyExchange_exchangeRate.HasValue) v.CurrencyExchange_exchangeRate = GetExchangeRate(v.ExportOperation_invoiceCurrency);
                }
                if (!v.ExportOperation_totalAmountInvoiced.HasValue) v.ExportOperation_totalAmountInvoiced = 0;
                // Only rows with a price in AJ add to the invoiced total.
                if (gi.Metadata_CenaCizi.HasValue) v.ExportOperation_totalAmountInvoiced = v.ExportOperation_totalAmountInvoiced + gi.Metadata_CenaCizi;
            }
            catch (Exception ex)
            {
                throw new Exception("Row: " + (i + 1).ToString() + " >>> " + ex.Message);
            }
            v.GoodsShipment_GoodsItem.Add(gi);
        }
        /// <summary>
        /// Turns zero amounts, masses and prices into null. When the code list gives KGM for a full
        /// code, supplementary units are set from net mass; this happens after the zero step, so a
        /// zero net mass gives null. The code argument then applies layout rules: 001, 003 and 006
        /// clear supplementary units for KGM codes, 006 also clears them when no unit was found,
        /// and 010 puts quantity and unit in front of the description.
        /// </summary>
        private void CorrectAmount(GoodsItem gi, string code = "")
        {
            //nulle na null
            gi.Commodity_GoodsMeasure_supplementaryUnits = NullIfZero(gi.Commodity_GoodsMeasure_supplementaryUnits);
            gi.Commodity_GoodsMeasure_grossMass = NullIfZero(gi.Commodity_GoodsMeasure_grossMass);
            gi.Commodity_GoodsMeasure_netMass = NullIfZero(gi.Commodity_GoodsMeasure_netMass);
            gi.statisticalValue = NullIfZero(gi.statisticalValue);
            gi.Metadata_CenaCizi = NullIfZero(gi.Metadata_CenaCizi);
            gi.Metadata_Cena = NullIfZero(gi.Metadata_Cena);
            gi.Metadata_Dopravne = NullIfZero(gi.Metadata_Dopravne);
            gi.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_quantity = NullIfZero(gi.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_quantity);
            string hscode = "";//combinednomenclaturecode
            if (gi.Commodity_CommodityCode_harmonizedSystemSubHeadingCode != null) hscode = gi.Commodity_CommodityCode_harmonizedSystemSubHeadingCode;
            if (gi.Commodity_CommodityCode_combinedNomenclatureCode != null) hscode += gi.Commodity_CommodityCode_combinedNomenclatureCode;
            // Codes shorter than eight characters get no unit lookup, which leaves mu empty.
            string mu = hscode.Length >= 8 ? codeLists.GetHSMU(hscode) : "";
            if (mu == "KGM") gi.Commodity_GoodsMeasure_supplementaryUnits = gi.Commodity_GoodsMeasure_netMass;
            if (code == "VVyvoz001" || code == "VVyvoz003" || code == "VVyvoz006")
            {
                if (mu == "KGM") gi.Commodity_GoodsMeasure_supplementaryUnits = null;
            }
            if (code == "VVyvoz006")
            {
                // For 006, an empty mu covers both a short code and a code the list gives no unit
                // for.
                if (mu == "") gi.Commodity_GoodsMeasure_supplementaryUnits = null;                
            }
            if (code == "VVyvoz010")
            {
                // With quantity 12.5, unit KGM and description "Pipes", the result is "12.5KGM -
                // Pipes" in current-culture number format. A null quantity adds no text, giving
                // "KGM - Pipes".
                gi.Commodity_descriptionOfGoods = gi.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_quantity.ToString() + gi.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier + " - " + gi.Commodity_descriptionOfGoods;
                gi.Commodity_GoodsMeasure_supplementaryUnits = null;
                // The description is cut to its first 512 characters after the prefix is added, so
                // a long description loses its end rather than the prefix.
                if (gi.Commodity_descriptionOfGoods != null && gi.Commodity_descriptionOfGoods.Length > 512) gi.Commodity_descriptionOfGoods = gi.Commodity_descriptionOfGoods.Substring(0,512);
            }
        }
    }
}

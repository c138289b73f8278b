/*
 * Computes a 21 % tax entry (taxType "B00") for each goods item of an import declaration, sums
 * those entries back, and exports MRNs from several database tables to a CSV file. CalculateDPH
 * appends one B00 entry per item. GetSumDPH and GetSumDPHBase only read B00 entries, so they give
 * non-zero results only after CalculateDPH has run on the same object. ExportMRN asks for a target
 * file and opens one SQL connection. It then runs a fixed sequence of date-range queries through
 * one shared adapter and DataTable, writes comma-separated lines in code page 1250, and deletes
 * the partial file if anything fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace meltaRex.UserControls.Moduly
{ 
 
    public partial class XucModulNastaveni : XucBaseModul
    {
        /// <summary>
        /// Adds a B00 entry to every item of every goods shipment in place and returns nothing.
        /// Each call appends a new entry, so calling it twice on the same declaration leaves two
        /// B00 entries per item, and both are counted by GetSumDPH and GetSumDPHBase.
        /// </summary>
        private static void CalculateDPH(DDovozCP ddovozCP)
        {
            // A null declaration or one without shipments is left untouched.
            if (ddovozCP?.GoodsShipment == null)
            {
                return;
            }

            // Only the value "true", in any letter case, turns on the UPS formula. A missing key
            // gives null, which compares unequal, so the standard formula is used.
            bool isUpsMode = System.Configuration.ConfigurationManager.AppSettings["UPS"]?.ToLower() == "true";
            // val is reassigned for every item before use, so no amount carries over from one item
            // to the next.
            decimal val = 0;

            foreach (var gs in ddovozCP.GoodsShipment)
            {
                if (gs.GoodsShipmentItem == null) continue;

                // Per item, val is the total taxAmount over all TaxBase rows of duties whose
                // taxType starts with "A". Null lists and null amounts count as 0. Example: an A00
                // duty with amounts 100 and 50 plus a B00 duty with 30 gives val = 150. Existing
                // B00 entries therefore never feed into the new base.
                foreach (var item in gs.GoodsShipmentItem)
                {
                    // 1. Výpočet základu (val)
                    val = item.Commodity_CalculationOfTaxes_DutiesAndTaxes?
                        .Where(dat => !string.IsNullOrWhiteSpace(dat.taxType) && dat.taxType.StartsWith("A"))
                        .SelectMany(dat => dat.TaxBase ?? new List<TaxBase>())
                        .Sum(dat => dat.taxAmount ?? 0) ?? 0;

                    // The list is created only after val is read, so an item without duties has
                    // val 0 and can still receive its B00 entry below.
                    if (item.Commodity_CalculationOfTaxes_DutiesAndTaxes == null)
                    {
                        item.Commodity_CalculationOfTaxes_DutiesAndTaxes = new List<DutiesAndTaxes>();
                    }

                    // Both values are reset for each item. val1 stays 0 when there is no 5820
                    // reference.
                    decimal sum = 0;
                    decimal val1 = 0;

                    // 2. Výpočet sumy (sum) pro DPH
                    if (item.AdditionalReference != null)
                    {
                        // Only the first reference of type 5820 is used. decimal.TryParse without
                        // a culture argument parses with the current culture and sets val1 to 0
                        // when parsing fails.
                        var ar = item.AdditionalReference.FirstOrDefault(x => x.type == "5820");
                        if (ar != null && !string.IsNullOrEmpty(ar.referenceNumber))
                        {
                            decimal.TryParse(ar.referenceNumber, out val1);
                        }
                    }

                    // In UPS mode the base is the 5810 reference + 5820 reference + val. Otherwise
                    // it is statisticalValue + 5820 reference + transport costs within CR + val.
                    if (isUpsMode)
                    {
                        decimal amount5810 = 0;
                        bool success5810 = false;

                        if (item.AdditionalReference != null)
                        {
                            var ar = item.AdditionalReference.FirstOrDefault(x => x.type == "5810");
                            if (ar != null && !string.IsNullOrEmpty(ar.referenceNumber))
                            {
                                success5810 = decimal.TryParse(ar.referenceNumber, out amount5810);
                            }
                        }

                        // Guarantees a 0 contribution when there is no 5810 reference, its number
                        // is empty, or it does not parse.
                        if (!success5810) amount5810 = 0;

                        // Example: 5810 = 1000, 5820 = 200, val = 150 gives sum = 1350.
                        sum = amount5810 + val1 + val;
                    }
                    else
                    {
                        // Null statistical value or transport cost counts as 0. Example: 1000 +
                        // 200 (5820) + 50 (transport) + 150 (val) = 1400.
                        decimal statVal = item.statisticalValue ?? 0;
                        decimal priceVal = item.Prices_TransportCostsWithinCR ?? 0;
                        sum = statVal + val1 + priceVal + val;
                    }

                    // 3. Výpočet DPH 21%
                    decimal dphRate = 0.21m;
                    // The tax is not rounded. 1400 × 0.21 = 294.00, but 1234.56 × 0.21 = 259.2576
                    // keeps all decimal places.
                    decimal tax = sum * dphRate;

                    // The new entry carries one TaxBase whose amount is the computed base, with
                    // the rate and tax derived from it. methodOfPayment is left null.
                    var dutiesAndTaxes = new DutiesAndTaxes
                    {
                        taxType = "B00",
                        methodOfPayment = null,
                        TaxBase = new List<TaxBase>
                        {
                            new TaxBase
                            {
                                amount = sum,
                                taxRate = dphRate,
                                taxAmount = tax
                            }
                        }
                    };

                    // Appended at the end, after any existing duties, which stay unchanged.
                    item.Commodity_CalculationOfTaxes_DutiesAndTaxes.Add(dutiesAndTaxes);
                }
            }
        }

        /// <summary>
        /// Returns the sum of taxAmount across all B00 entries of all items. It returns 0 for a
        /// null declaration, for no shipments, or for no B00 entries.
        /// </summary>
        private decimal GetSumDPH(DDovozCP ddovozCP)
        {
            if (ddovozCP?.GoodsShipment == null)
            {
                return decimal.Zero;
            }

            decimal? sum = 0;

            foreach (var gs in ddovozCP.GoodsShipment)
            {
                // Shipments without an item list contribute nothing.
                if (gs.GoodsShipmentItem == null) continue;

                foreach (var item in gs.GoodsShipmentItem)
                {
                    // Items without a duties list are skipped rather than treated as an error.
                    if (item.Commodity_CalculationOfTaxes_DutiesAndTaxes != null)
                    {
                        // Enumerable.Sum over nullable decimals skips nulls and returns 0 for an
                        // empty sequence, and a null TaxBase list counts as 0. Example: two B00
                        // entries with tax 294 and 21 give 315 for the item.
                        decimal? innerSum = item.Commodity_CalculationOfTaxes_DutiesAndTaxes
                            .Where(dat => !string.IsNullOrWhiteSpace(dat.taxType) && dat.taxType == "B00")
                            .Sum(dat => dat.TaxBase == null ? 0 : dat.TaxBase.Sum(tb => tb.taxAmount));

                        decimal? current = sum;
                        decimal? next = innerSum;

                        // A null on either side turns the running total into null.
                        // GetValueOrDefault at the end then returns 0 for that case.
                        if (!current.HasValue || !next.HasValue)
                        {
                            sum = default(decimal?);
                        }
                        else
                        {
                            sum = current.GetValueOrDefault() + next.GetValueOrDefault();
                        }
                    }
                }
            }

            // Converts the nullable total to a plain decimal, with null becoming 0.
            return sum.GetValueOrDefault();
        }

        /// <summary>
        /// Same traversal as GetSumDPH, but it sums the base amount of B00 entries instead of the
        /// tax. Example: items with bases 1400 and 100 return 1500.
        /// </summary>
        private decimal GetSumDPHBase(DDovozCP ddovozCP)
        {
            if (ddovozCP?.GoodsShipment == null)
            {
                return decimal.Zero;
            }

            decimal? sum = 0;

            foreach (var gs in ddovozCP.GoodsShipment)
            {
                if (gs.GoodsShipmentItem == null) continue;

                foreach (var item in gs.GoodsShipmentItem)
                {
                    if (item.Commodity_CalculationOfTaxes_DutiesAndTaxes != null)
                    {
                        // Only TaxBase.amount is summed. Null amounts are skipped, and a null
                        // TaxBase list counts as 0.
                        decimal? innerSum = item.Commodity_CalculationOfTaxes_DutiesAndTaxes
                            .Where(dat => !string.IsNullOrWhiteSpace(dat.taxType) && dat.taxType == "B00")
                            .Sum(dat => dat.TaxBase == null ? 0 : dat.TaxBase.Sum(tb => tb.amount));

                        decimal? current = sum;
                        decimal? next = innerSum;

                        // A null on either side makes the total null, which is returned as 0 at
                        // the end.
                        if (!current.HasValue || !next.HasValue)
                        {
                            sum = default(decimal?);
                        }
                        else
                        {
                            sum = current.GetValueOrDefault() + next.GetValueOrDefault();
                        }
                    }
                }
            }

            // Null becomes 0, so callers always get a plain decimal.
            return sum.GetValueOrDefault();
        }
        /// <summary>
        /// Runs sequential queries over export, transit and import tables for records last modified
        /// in the date window and writes one CSV line per qualifying row. DovozSD instead writes
        /// one line per AISD entry. All output goes to one file chosen by the user. Success and
        /// failure are both reported in a message box rather than thrown.
        /// </summary>
        private void ExportMRN(DateTime dateFrom, DateTime dateTo)
        {
            // These locals are declared outside the try block so that the catch block can close
            // and delete the file and the finally block can close the connection.
            string dotaz = "";
            // The connection is created here but opened only after the file exists. The finally
            // block closes it on every exit, including the early returns when the user cancels.
            SqlConnection spojeniDbVystup = new SqlConnection(mc.Databáze.GetConnectionString());
            System.Data.DataTable dbTabulka = new System.Data.DataTable();
            StreamWriter StreamVystup = null;
            string exportSoubor = null;
            // Sloupce ve výstupní tabulce
            dbTabulka.Columns.Add(new DataColumn("MRN", System.Type.GetType("System.String")));
            // All three columns are strings. The queries alias their columns to MRN and Nazev so
            // that Fill, which runs with MissingSchemaAction.Error, finds matching columns instead
            // of failing.
            dbTabulka.Columns.Add(new DataColumn("Nazev", System.Type.GetType("System.String")));
            dbTabulka.Columns.Add(new DataColumn("Id", System.Type.GetType("System.String")));
            try
            {
                // Dialog pro uložení souboru v .csv formátu (např. pro snadné otevření v MS Excel)
                SaveFileDialog dlg = new SaveFileDialog();
                // The dialog starts on the desktop with the default name ExportMRN.
                dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                dlg.Filter = "Export do formátu csv (*.csv)|*.csv";
                dlg.FileName = "ExportMRN";
                // The built-in overwrite prompt is off because the code asks its own confirmation
                // below.
                dlg.OverwritePrompt = false;
                DialogResult result = dlg.ShowDialog(mc.mainForm);
                // Cancelling returns without creating a file. The finally block still runs Close
                // on the unopened connection.
                if (result != DialogResult.OK)
                {
                    return;
                }
                // Potvrzení o přepisu souboru pokud již existuje
                if (File.Exists(dlg.FileName))
                {
                    // Choosing Cancel keeps the existing file untouched and ends the export.
                    if (XtraMessageBox.Show("Soubor " + dlg.FileName + " již existuje. Chcete ho přepsat?", "Potvrzení", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                // Nastavení spojení s databazí, nastavení proměnných pro dotaz a streamwriter pro na zápisá dat
                exportSoubor = dlg.FileName;
                // FileMode.Create truncates any existing file. Every line is written in code page
                // 1250.
                StreamVystup = new StreamWriter(File.Open(dlg.FileName, FileMode.Create, FileAccess.Write), Encoding.GetEncoding(1250));
                // The connection opens after the file is created, so a connection failure also
                // deletes the empty file in the catch block.
                spojeniDbVystup.Open();
                SqlDataAdapter adapterDbVystup = new SqlDataAdapter();
                //export z VYVOZU
                dotaz = "Select MRN,Nazev, Id From Vyvoz Where (NaposledyUpraveno>@DatumOd)and(NaposledyUpraveno<DateAdd(day,1,@DatumDo))and(Aktivni=1)and(StavId=11 or StavId=13)";
                adapterDbVystup.SelectCommand = new SqlCommand(dotaz, spojeniDbVystup);
                adapterDbVystup.MissingSchemaAction = MissingSchemaAction.Error;
                // These two parameters stay on the command object. The later queries that only
                // change CommandText reuse them, so every later query must use the same names
                // @DatumOd and @DatumDo.
                adapterDbVystup.SelectCommand.Parameters.Add("@DatumOd", SqlDbType.DateTime).Value = dateFrom;
                adapterDbVystup.SelectCommand.Parameters.Add("@DatumDo", SqlDbType.DateTime).Value = dateTo;
                adapterDbVystup.Fill(dbTabulka);
                // Rows with an empty MRN or name are skipped, as are names starting BRN, OVA or
                // PRG. A leading UA# is removed, then the first 11 characters are kept. Example:
                // "UA#ABCDEFGHIJKLMN" becomes "ABCDEFGHIJK". Lines are written as "MRN,name"
                // without quoting.
                foreach (DataRow row in dbTabulka.Rows)
                {
                    if (row[0] != DBNull.Value && row[0].ToString().Length > 0)
                    {
                        if (row[1] != DBNull.Value && row[1].ToString().Length > 0)
                        {
                            string nazev = row[1].ToString().Trim();

                            if (!nazev.StartsWith("BRN") && !nazev.StartsWith("OVA") && !nazev.StartsWith("PRG"))
                            {
                                //odstraní UA# na začátku názvu protože ne vždy je v JRF
                                if (nazev.StartsWith("UA#")) nazev = nazev.Substring(3);
                                if (nazev.Length > 11)
                                {
                                    nazev = nazev.Substring(0, 11);//pokud je název delší než 11 znaků brát prvních 11
                                }
                                StreamVystup.Write(row[0].ToString() + "," + nazev + Environment.NewLine);
                            }
                        }
                    }
                }
                //export z VVYVOZU
                dbTabulka.Clear();
                // Clear removes the previous rows but keeps the columns. Without it, each Fill
                // would add to the earlier rows and they would be written again.
                dotaz = "Select ExportOperation_MRN as MRN, Metadata_Nazev as Nazev, ID From VVyvoz Where (Metadata_NaposledyUpraveno>@DatumOd)and(Metadata_NaposledyUpraveno<DateAdd(day,1,@DatumDo))and(Metadata_Aktivni=1)and(Metadata_Stav=11 or Metadata_Stav=13)";
                // A new command is created here, so the date parameters must be added again. From
                // the next query on, only CommandText changes and these parameters are reused.
                adapterDbVystup.SelectCommand = new SqlCommand(dotaz, spojeniDbVystup);
                adapterDbVystup.MissingSchemaAction = MissingSchemaAction.Error;
                adapterDbVystup.SelectCommand.Parameters.Add("@DatumOd", SqlDbType.DateTime).Value = dateFrom;
                adapterDbVystup.SelectCommand.Parameters.Add("@DatumDo", SqlDbType.DateTime).Value = dateTo;
                adapterDbVystup.Fill(dbTabulka);
                foreach (DataRow row in dbTabulka.Rows)
                {
                    if (row[0] != DBNull.Value && row[0].ToString().Length > 0)
                    {
                        if (row[1] != DBNull.Value && row[1].ToString().Length > 0)
                        {
                            string nazev = row[1].ToString().Trim();

                            if (!nazev.StartsWith("BRN") && !nazev.StartsWith("OVA") && !nazev.StartsWith("PRG"))
                            {
                                //odstraní UA# na začátku názvu protože ne vždy je v JRF
                                if (nazev.StartsWith("UA#")) nazev = nazev.Substring(3);
                                if (nazev.Length > 11)
                                {
                                    nazev = nazev.Substring(0, 11);//pokud je název delší než 11 znaků brát prvních 11
                                }
                                StreamVystup.Write(row[0].ToString() + "," + nazev + Environment.NewLine);
                            }
                        }
                    }
                }
                // Clear keeps the columns and drops the rows from the previous table.
                dbTabulka.Clear();
                //export z VYSTUPU
                dotaz = "Select MRN,Nazev, Id From Vystup Where (NaposledyUpraveno>@DatumOd)and(NaposledyUpraveno<DateAdd(day,1,@DatumDo))and(Aktivni=1)";
                adapterDbVystup.SelectCommand.CommandText = dotaz;
                adapterDbVystup.Fill(dbTabulka);
                foreach (DataRow row in dbTabulka.Rows)
                {
                    if (row[0] != DBNull.Value && row[0].ToString().Length > 0)
                    {
                        if (row[1] != DBNull.Value && row[1].ToString().Length > 0)
                        {
                            string nazev = row[1].ToString().Trim();

                            // For Vystup there is no state filter. Only names starting with Import
                            // are left out, and no UA# prefix is stripped.
                            if (!nazev.StartsWith("Import"))
                            {
                                if (nazev.Length > 11)
                                {
                                    nazev = nazev.Substring(0, 11);//pokud je název delší než 11 znaků brát prvních 11
                                }
                                StreamVystup.Write(row[0].ToString() + "," + nazev + Environment.NewLine);
                            }
                        }
                    }
                }
                //export z VVYSTUPU
                dbTabulka.Clear();
                // Same rules as Vystup, but reading the MRN and metadata columns of VVystup,
                // aliased to the DataTable's column names.
                dotaz = "Select ExportOperation_MRN as MRN, Metadata_Nazev as Nazev, ID From VVystup Where (Metadata_NaposledyUpraveno>@DatumOd)and(Metadata_NaposledyUpraveno<DateAdd(day,1,@DatumDo))and(Metadata_Aktivni=1)";
                adapterDbVystup.SelectCommand.CommandText = dotaz;
                adapterDbVystup.Fill(dbTabulka);
                foreach (DataRow row in dbTabulka.Rows)
                {
                    if (row[0] != DBNull.Value && row[0].ToString().Length > 0)
                    {
                        if (row[1] != DBNull.Value && row[1].ToString().Length > 0)
                        {
                            string nazev = row[1].ToString().Trim();

                            if (!nazev.StartsWith("Import"))
                            {
                                if (nazev.Length > 11)
                                {
                                    nazev = nazev.Substring(0, 11);//pokud je název delší než 11 znaků brát prvních 11
                                }
                                StreamVystup.Write(row[0].ToString() + "," + nazev + Environment.NewLine);
                            }
                        }
                    }
                }
                //export z VYSTUPU EXS
                dbTabulka.Clear();
                dotaz = "Select MRN,Nazev, Id From VystupEXS Where (NaposledyUpraveno>@DatumOd)and(NaposledyUpraveno<DateAdd(day,1,@DatumDo))and(Aktivni=1)";
                adapterDbVystup.SelectCommand.CommandText = dotaz;
                adapterDbVystup.Fill(dbTabulka);
                foreach (DataRow row in dbTabulka.Rows)
                {
                    if (row[0] != DBNull.Value && row[0].ToString().Length > 0)
                    {
                        if (row[1] != DBNull.Value && row[1].ToString().Length > 0)
                        {
                            string nazev = row[1].ToString().Trim();

                            // For VystupEXS the BRN, OVA and PRG prefixes are excluded, but a UA#
                            // prefix is kept as written.
                            if (!nazev.StartsWith("BRN") && !nazev.StartsWith("OVA") && !nazev.StartsWith("PRG"))
                            {
                                if (nazev.Length > 11)
                                {
                                    nazev = nazev.Substring(0, 11);//pokud je název delší než 11 znaků brát prvních 11
                                }
                                StreamVystup.Write(row[0].ToString() + "," + nazev + Environment.NewLine);
                            }
                        }
                    }
                }
                //export z VVYSTUP EXS
                dbTabulka.Clear();
                // VExs uses the same filters and truncation as VystupEXS.
                dotaz = "Select ExportOperation_MRN as MRN, Metadata_Nazev as Nazev, ID From VExs Where (Metadata_NaposledyUpraveno>@DatumOd)and(Metadata_NaposledyUpraveno<DateAdd(day,1,@DatumDo))and(Metadata_Aktivni=1)";
                adapterDbVystup.SelectCommand.CommandText = dotaz;
                adapterDbVystup.Fill(dbTabulka);
                foreach (DataRow row in dbTabulka.Rows)
                {
                    if (row[0] != DBNull.Value && row[0].ToString().Length > 0)
                    {
                        if (row[1] != DBNull.Value && row[1].ToString().Length > 0)
                        {
                            string nazev = row[1].ToString().Trim();

                            if (!nazev.StartsWith("BRN") && !nazev.StartsWith("OVA") && !nazev.StartsWith("PRG"))
                            {
                                if (nazev.Length > 11)
                                {
                                    nazev = nazev.Substring(0, 11);//pokud je název delší než 11 znaků brát prvních 11
                                }
                                StreamVystup.Write(row[0].ToString() + "," + nazev + Environment.NewLine);
                            }
                        }
                    }
                }
                //export z DOVOZU CP
                dbTabulka.Clear();
                // DovozCP exports only states 5 and 6.
                dotaz = "Select MRN,Nazev, Id From DovozCP Where (NaposledyUpraveno>@DatumOd)and(NaposledyUpraveno<DateAdd(day,1,@DatumDo))and(Aktivni=1)and(StavId=5 or StavId=6)";
                adapterDbVystup.SelectCommand.CommandText = dotaz;
              
                adapterDbVystup.Fill(dbTabulka);
                foreach (DataRow row in dbTabulka.Rows)
                {
                    if (row[0] != DBNull.Value && row[0].ToString().Length > 0)
                    {
                        if (row[1] != DBNull.Value && row[1].ToString().Length > 0)
                        {
                            string nazev = row[1].ToString().Trim();

                            if (!nazev.StartsWith("BRN") && !nazev.StartsWith("OVA") && !nazev.StartsWith("PRG"))
                            {
                                if (nazev.Length > 11)
                                {
                                    // Here the last 11 characters are kept instead of the first.
                                    // Example: "ABCDEFGHIJKLMN" becomes "DEFGHIJKLMN".
                                    nazev = nazev.Substring(nazev.Length - 11);//pokud je název delší než 11 znaků brát posledních 11
                                }
                                StreamVystup.Write(row[0].ToString() + "," + nazev + Environment.NewLine);
                            }
                        }
                    }
                }
                //export z DOVOZU
                dbTabulka.Clear();
                // DovozSD exports states 3, 5, 9 and 10 and writes a different line layout from
                // the other tables.
                dotaz = "Select MRN,Nazev, Id From DovozSD Where (NaposledyUpraveno>@DatumOd)and(NaposledyUpraveno<DateAdd(day,1,@DatumDo))and(Aktivni=1)and(StavId=3 or StavId=5 or StavId=9 or StavId=10)";
                adapterDbVystup.SelectCommand.CommandText = dotaz;
                adapterDbVystup.Fill(dbTabulka);
                foreach (DataRow row in dbTabulka.Rows)
                {
                    if (row[0] != DBNull.Value && row[0].ToString().Length > 0)
                    {
                        // The first CSV field is the MRN from row[0]. The Nazev column is not
                        // written for this table.
                        string nazev = row[0].ToString().Trim();
                        // Id must be numeric. A value that does not convert throws and aborts the
                        // whole export through the catch block, which also deletes the file.
                        int kod = Convert.ToInt32(row[2].ToString());
                        // Loads and parses the full declaration for every row, so this table costs
                        // one extra load per record.
                        var ddovozNW = ZallaDor.Ncts.Klient.Dovoz.DovozSD.Parse(mc.Číselníky, mc.Páťa.NactiDovozSD(kod));
                        // Writes one line per AISD entry with five fields: MRN, G44, AISD01, G06
                        // and G_Zajisteni. Unset fields are written empty. Commas in G06 and
                        // G_Zajisteni are replaced with dots so they do not add a CSV column, for
                        // example "12,5" becomes "12.5".
                        foreach (AISD aisd in ddovozNW.AISD)
                        {
                            StreamVystup.Write(nazev+ "," +
                                ((aisd.G44 != null) ? aisd.G44 : "") + "," +
                                ((aisd.AISD01.IsSet) ? aisd.AISD01.ToString() : "") + "," + 
                                ((aisd.G06.IsSet) ? aisd.G06.ToString().Replace(',','.') : "") + "," + 
                                ((aisd.G_Zajisteni.IsSet) ? aisd.G_Zajisteni.ToString().Replace(',', '.') : "") + Environment.NewLine);
                        }
                    }
                }
                //export z TCP VYSTUPU
                dbTabulka.Clear();
                // TcpVydane exports states 8, 11 and 13 with no name-prefix filter and keeps the
                // last 11 characters of long names.
                dotaz = "Select MRN,Nazev, Id From TcpVydane Where (NaposledyUpraveno>@DatumOd)and(NaposledyUpraveno<DateAdd(day,1,@DatumDo))and(Aktivni=1)and(StavId=8 or StavId=11 or StavId=13)";
                adapterDbVystup.SelectCommand.CommandText = dotaz;
 
                adapterDbVystup.Fill(dbTabulka);
                foreach (DataRow row in dbTabulka.Rows)
                {
                    if (row[0] != DBNull.Value && row[0].ToString().Length > 0)
                    {
                        if (row[1] != DBNull.Value && row[1].ToString().Length > 0)
                        {
                            string nazev = row[1].ToString().Trim();

                            if (nazev.Length > 11)
                            {
                                nazev = nazev.Substring(nazev.Length - 11);//pokud je název delší než 11 znaků brát posledních 11
                            }

                            StreamVystup.Write(row[0].ToString() + "," + nazev + Environment.NewLine);
                        }
                    }
                }
                //export z TCP VYSTUPU VVYSTUP
                dbTabulka.Clear();
                // TcpV uses the same states and truncation, reading the transit MRN aliased to
                // MRN.
                dotaz = "Select TransitOperation_MRN as MRN, Metadata_Nazev as Nazev, ID From TcpV Where (Metadata_NaposledyUpraveno>@DatumOd)and(Metadata_NaposledyUpraveno<DateAdd(day,1,@DatumDo))and(Metadata_Aktivni=1)and(Metadata_Stav=8 or Metadata_Stav=11 or Metadata_Stav=13)";
                adapterDbVystup.SelectCommand.CommandText = dotaz;
                adapterDbVystup.Fill(dbTabulka);
                foreach (DataRow row in dbTabulka.Rows)
                {
                    if (row[0] != DBNull.Value && row[0].ToString().Length > 0)
                    {
                        if (row[1] != DBNull.Value && row[1].ToString().Length > 0)
                        {
                            string nazev = row[1].ToString().Trim();

                            if (nazev.Length > 11)
                            {
                                nazev = nazev.Substring(nazev.Length - 11);//pokud je název delší než 11 znaků brát posledních 11
                            }
                            StreamVystup.Write(row[0].ToString() + "," + nazev + Environment.NewLine);
                        }
                    }
                }
                // Closing flushes the buffered lines to disk before the completion message is
                // shown.
                StreamVystup.Close();
                XtraMessageBox.Show("Export dokončen", "Export MRN", MessageBoxButtons.OK);
                return;
            }
            catch (Exception e)
            {
                String h = e.ToString();
                // On failure the partial file is closed and deleted, so no incomplete CSV is left
                // behind. Errors during this cleanup are swallowed so that the error message below
                // is still shown.
                if (StreamVystup != null)
                {
                    try
                    {
                        StreamVystup.Close();
                        File.Delete(exportSoubor);
                    }
                    catch (Exception)
                    {
                    }
                }
                // Only the exception message is shown to the user. The method returns normally
                // rather than rethrowing.
                XtraMessageBox.Show("Export se nezdařil: " + e.Message, "Export MRN", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }
            finally
            {
                // Runs on success, on failure and on the early returns, so the connection is
                // released on every path.
                spojeniDbVystup.Close();
            }
        }
    }
}

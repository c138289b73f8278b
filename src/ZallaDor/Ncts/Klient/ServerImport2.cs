/*
 * Builds outgoing transit declarations from pipe-separated import files and prints a PDF for
 * declarations that reach a given state. The constructor reads an XML definition file stored
 * beside the executable, which supplies the folders, the import code, TCR07 and the owner user
 * name. Import then dispatches on that code to ImportValderia. ImportValderia merges item rows by
 * article number, fills the header from the first row and clones a template item for each article.
 * It then archives the file, can overlay a second XML template, and saves the document. Counter
 * separately increments a numeric node in an XML file while holding a shared lock.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Import;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.AppEntities;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using GC = ZallaDor.Ncts.Klient.Tcp.GC;

namespace ZallaDor.Ncts.Klient
{
    internal class ServerImport2
    {
        public string dirIn;
        public string dirOut;
        public string dirArchive;
        public string TCR07;
        private readonly XmlDocument def = new XmlDocument();
        private readonly Ciselniky cis;
        private readonly Databáze db;
        private readonly AppServer appServer;

        /// <summary>
        /// Stays empty when ServerImDef002v2.xml is absent, and ImportValderia then skips the
        /// template overlay.
        /// </summary>
        private string defv2 = "";
        /// <summary>
        /// Import does nothing unless this equals "ServerTcpV001", so an instance that failed to
        /// configure never imports.
        /// </summary>
        public string code = "";
        private string fnDef = "";
        private string fnDefv2 = "";
        private string serverImportUserName = string.Empty;

        /// <summary>
        /// Each missing required node returns early, leaving all later fields at their defaults.
        /// Any exception is caught here, so construction always completes, even if only part of the
        /// configuration was loaded.
        /// </summary>
        public ServerImport2(Ciselniky cis, Databáze db, AppServer appServer)
        {
            try
            {
                this.cis = cis;
                this.db = db;
                this.appServer = appServer;
                fnDef = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + Path.DirectorySeparatorChar + "ServerImDef002.xml";
                if (!File.Exists(fnDef)) return;
                def.Load(fnDef);
                fnDefv2 = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + Path.DirectorySeparatorChar + "ServerImDef002v2.xml";
                if (File.Exists(fnDefv2))
                {
                    defv2 = File.ReadAllText(fnDefv2);
                }
                var n = def.SelectSingleNode("//ImportSpecification/dirIn");
                if (n == null) return;
                dirIn = n.InnerText;
                // A missing input folder ends configuration here, so dirOut, dirArchive, TCR07 and
                // code all stay unset.
                if (!Directory.Exists(dirIn))
                {
                    dirIn = null;
                    return;
                }

                n = def.SelectSingleNode("//ImportSpecification/dirOut");
                if (n == null) return;
                dirOut = n.InnerText;
                // Unlike dirIn, a missing output or archive folder only nulls that field, and
                // loading continues.
                if (!Directory.Exists(dirOut))
                {
                    dirOut = null;
                }

                n = def.SelectSingleNode("//ImportSpecification/dirArchive");
                if (n == null) return;
                dirArchive = n.InnerText;
                if (!Directory.Exists(dirArchive))
                {
                    dirArchive = null;
                }

                n = def.SelectSingleNode("//TCR07");
                if (n != null) TCR07 = n.InnerText;
                n = def.SelectSingleNode("//ImportSpecification/Code");
                // If the Code node is absent, reading InnerText throws, the catch ends
                // construction and code stays empty.
                code = n.InnerText;
                n = def.SelectSingleNode("//ImportSpecification/serverImportUserName");
                if (n != null) serverImportUserName = n.InnerText;
            }
            catch
            {
            }
        }

        internal void Import(string filePath)
        {
            if (code == "ServerTcpV001") ImportValderia(filePath);
        }

        private void ImportValderia(string filePath)
        {
            var importTools = new ImportTools(cis);
            // Source columns are addressed by position, and header-level values are always read
            // from row 0.
            var dt = importTools.CsvToDs(filePath, "|", false).Tables[0];
            var dtValderia = new DataTable();
            dtValderia.Columns.Add(new DataColumn("ArtNr", Type.GetType("System.String")));
            dtValderia.Columns.Add(new DataColumn("HS", Type.GetType("System.String")));
            dtValderia.Columns.Add(new DataColumn("NetWeight", Type.GetType("System.Decimal")));
            dtValderia.Columns.Add(new DataColumn("GrossWeight", Type.GetType("System.Decimal")));
            dtValderia.Columns.Add(new DataColumn("Amount", Type.GetType("System.Decimal")));
            dtValderia.Columns.Add(new DataColumn("Price", Type.GetType("System.Decimal")));
            dtValderia.Columns.Add("TextLabel", typeof(string));
            foreach (DataRow dr in dt.Rows)
            {
                // Rows with a blank article number in column 39 are skipped, and GetInvoiceNumbers
                // applies the same rule.
                if (dr[39].ToString().Trim() == "") continue;
                var newRow = dtValderia.NewRow();
                newRow["ArtNr"] = dr[39].ToString();
                // Net weight is quantity (column 42) times column 45, parsed with en-US so "." is
                // the decimal separator; for example "3" and "0.250" give 0.750.
                newRow["NetWeight"] = Convert.ToDecimal(dr[42].ToString(), new CultureInfo("en-US")) * Convert.ToDecimal(dr[45].ToString(), new CultureInfo("en-US")); // NetWeight
                // Quantity times column 47 is formatted with the current culture, and the trimmed
                // column 37 text is appended before PriceConverToCZK converts it.
                decimal write_a12 = Convert.ToDecimal(dr[42].ToString(), new CultureInfo("en-US")) * Convert.ToDecimal(dr[47].ToString(), new CultureInfo("en-US")); // Price convert
                write_a12 = Convert.ToDecimal(cis.PriceConverToCZK(write_a12 + dr[37].ToString().Trim(), false));
                newRow["Price"] = write_a12;
                newRow["Amount"] = Convert.ToDecimal(dr[42].ToString(), new CultureInfo("en-US")); //Amount=Quantity
                newRow["HS"] = dr[78].ToString();
                newRow["TextLabel"] = dr[41].ToString();
                dtValderia.Rows.Add(newRow);
            }

            // Merges rows that share an ArtNr by summing weight, price and amount; for example,
            // net weights 0.75 and 1.25 become 2.00. HS and TextLabel keep the greatest string.
            // CopyToDataTable throws if no row had an article number.
            dtValderia = dtValderia.AsEnumerable()
                .GroupBy(r => new { ArtNr = r["ArtNr"] })
                .Select(g =>
                {
                    DataRow groupedRow = dtValderia.NewRow();
                    groupedRow["ArtNr"] = g.Key.ArtNr;
                    groupedRow["NetWeight"] = g.Sum(r => r.Field<decimal>("NetWeight"));
                    groupedRow["Price"] = g.Sum(r => r.Field<decimal>("Price"));
                    groupedRow["Amount"] = g.Sum(r => r.Field<decimal>("Amount"));
                    groupedRow["HS"] = g.Max(r => r.Field<string>("HS"));
                    groupedRow["TextLabel"] = g.Max(r => r.Field<string>("TextLabel"));
                    return groupedRow;
                })
                .CopyToDataTable();

            // The new declaration's first item G[0] is used as a template for every item and is
            // removed after the loop.
            var x = new TcpVydane(cis, def);
            x.H04 = dt.Rows[0][16].ToString();
            if (dt.Rows[0][34].ToString().Trim() == "1")
                x.H25 = 1;
            x.H17 = Convert.ToInt32(dt.Rows[0][28].ToString()); //TotalColliCount
            x.RefCis = dt.Rows[0][3].ToString().Trim();
            x.TCE01 = dt.Rows[0][14].ToString(); //companyIdentification
            x.TCE02 = dt.Rows[0][18].ToString(); // countryCode
            x.TCE04 = dt.Rows[0][19].ToString(); // trustedTraderCode
            x.TCE03 = dt.Rows[0][17].ToString(); // nameAndAddress
            x.TCE05 = dt.Rows[0][16].ToString(); // contactPersonCompanyName
            x.CODS01 = dt.Rows[0][72].ToString();
            x.Poznamka = "";
            // Distinct invoice numbers are joined, and the trailing ", " is removed by Trim then
            // TrimEnd; for example "F1, F2, " becomes "F1, F2".
            foreach (DataRow dr in GetInvoiceNumbers(dt).Rows) x.Poznamka += dr["InvoiceNr"] + ", ";
            x.Poznamka = x.Poznamka.Trim().TrimEnd(',');

            var info2 = "";
            // weight rep
            decimal write_TotalFromRowsG08 = 0;
            // These totals come from the merged rows; they split the header gross weight across
            // items and give H24N.
            decimal write_TotalFromRowsPrice = 0;
            foreach (DataRow dr in dtValderia.Rows)
            {
                write_TotalFromRowsG08 += (decimal)dr["NetWeight"];
                write_TotalFromRowsPrice += (decimal)dr["Price"];
            }
            var n = 0;
            foreach (DataRow dr in dtValderia.Rows)
            {
                n++;
                // Each item starts as a DeepCopy of template G[0] and is numbered from 1.
                var newG = (G)x.G[0].DeepCopy();
                newG.G01 = n;
                var artikel = dr["ArtNr"].ToString();
                var hs = dr["HS"].ToString();
                newG.G02 = hs; // HarmonizedSystemCode
                newG.G04 = $"{hs} {importTools.GetDescription(hs)} {dr["TextLabel"]}"; // TextLabel
                // Rounds up to three decimals, so 0.7501 becomes 0.751.
                newG.G08 = decimal.Ceiling((decimal)dr["NetWeight"] * 1000) / 1000; //G08 Zrebuj kvuli spravnemu soucetu novG08.
                // Gross share is item net weight divided by total net weight, times the header
                // gross weight in column 31, rounded up to three decimals; for example 0.751/2×10
                // gives 3.755. A zero total leaves the template value.
                if (write_TotalFromRowsG08 > 0)
                    newG.G06 = decimal.Ceiling((decimal)newG.G08 / write_TotalFromRowsG08 * Convert.ToDecimal(dt.Rows[0][31].ToString(), new CultureInfo("en-US")) * 1000) / 1000;
                // Rounded up to whole units, so 31.2 becomes 32.
                newG.G18N = (long)Math.Ceiling((decimal)dr["Price"]); //G18 Value
                newG.G08N = (decimal)dr["Amount"]; //Quantity
                // Only the first item receives the package count from column 33, and the others
                // get 0, so the count is not repeated.
                newG.GP.Add(new GP(dt.Rows[0][33].ToString(), dt.Rows[0][32].ToString(), (n == 1 ? Convert.ToInt32(dt.Rows[0][33].ToString()) : 0), 0));
                if (dt.Rows[0][34].ToString().Trim() != "0") //osetreni listku
                    newG.GC.Add(new GC(dt.Rows[0][35].ToString()));
                ((GPA)newG.GPA[0]).GPA02 = "NLCWPNL000707 - 2020 - MVB69297";
                ((GPA)newG.GPA[0]).GPA04 = dt.Rows[0][3].ToString();
                // Because row 0 never changes, info2 is taken on the first pass whenever column 3
                // is not blank.
                if (string.IsNullOrEmpty(info2) && !string.IsNullOrEmpty(dt.Rows[0][3].ToString()))
                    info2 = dt.Rows[0][3].ToString();
                // Insert(0) places this article's invoices first, in the reverse of the order
                // GetInvoiceNumbers returns them.
                foreach (DataRow drInvoice in GetInvoiceNumbers(dt, artikel).Rows)
                    newG.GPD.Insert(0, new GPD("N380", drInvoice["InvoiceNr"].ToString(), null));

                x.G.Add(newG);
            }
            x.G.RemoveAt(0);
            // Rate times total price divided by 100, rounded up; for example 12 × 250.4 / 100 =
            // 30.048 gives 31.
            x.H24N = (long)Math.Ceiling(x.SazbaCelnihoDluhu * write_TotalFromRowsPrice / 100); //C400 Value
            // G08 is unset only after G06 has been derived from it.
            foreach (var g in x.G) ((G)g).G08.UnSet();
            // Copies the file into the archive, overwriting any older copy; the input file stays
            // where it is.
            File.Copy(filePath, Path.Combine(dirArchive, Path.GetFileName(filePath)), true);
            x.Nazev = x.Poznamka;

            // Quotes are stripped before Refc is put into the query. An active record with the
            // same Refc only appends " duplicita" to the name, and the import still goes ahead.
            var Refc = x.RefCis.Replace("'", "");
            var sSql = "Select Id From TcpVydane where Refc='" + Refc + "' and  Aktivni=1 ";
            DataTable dc = db.NactiSeznamId(sSql);
            if (dc.Rows.Count > 0)
                x.Nazev += " duplicita";
            var doc = x.ToEFC(db, false, null);
            var refUcr = dt.Rows[0][12].ToString();
            doc.Consignment_referenceNumberUCR = refUcr;
            doc.Consignment_modeOfTransportAtTheBorder = null;
            doc.Consignment_ActiveBorderTransportMeans.Clear();
            //Aplikace predloh z V2
            if (!string.IsNullOrEmpty(defv2))
            {
                var _ = Queries.GetNewDbContext();
                // The document is serialised to XML, and UpdateOriginalXml merges the v2 template
                // root into it. TcpVFromXml then reads the result back into doc.
                var doc2 = XDocument.Parse(doc.ToXml(), LoadOptions.None);
                var x1 = XDocument.Parse(defv2, LoadOptions.None);
                var zevr = new ZpravaZGrcVyvoz();
                zevr.UpdateOriginalXml(doc2.Document.Root, x1.Document.Root);
                doc = doc2.ToString(SaveOptions.DisableFormatting).TcpVFromXml(doc);
            }
            doc.Metadata_Aktivni = true;
            doc.Metadata_Info2 = info2;
            // The owner is the master user matching the configured name, which is empty when that
            // node was missing.
            doc.Metadata_VlastnikId = appServer.GetMasterUser(serverImportUserName).Id;
            var DocAddedId = Queries.DocAdd(doc, TypDokladu.Tcp);
            // Listeners are notified only after DocAdd has returned the new id.
            appServer.RaiseDocListInvalid(DocAddedId, TypOperace.Zmena, TypDokladu.TcpV);
        }
        /// <summary>
        /// Returns the distinct column 4 values from rows that have an article number. When ArtNr
        /// is not blank, only rows whose trimmed column 39 equals it are kept. An empty result
        /// makes CopyToDataTable throw.
        /// </summary>
        private DataTable GetInvoiceNumbers(DataTable dtOrig, string ArtNr = null)
        {
            var dt = new DataTable();
            dt.Columns.Add(new DataColumn("InvoiceNr", Type.GetType("System.String")));
            foreach (DataRow dr in dtOrig.Rows)
            {
                if (dr[39].ToString().Trim() == "") continue;
                if (ArtNr != null && ArtNr.Trim() != "")
                    if (dr[39].ToString().Trim() != ArtNr)
                        continue;
                var newRow = dt.NewRow();
                newRow["InvoiceNr"] = dr[4].ToString();
                dt.Rows.Add(newRow);
            }
            dt = dt.AsEnumerable()
                .GroupBy(r => new { InvoiceNr = r["InvoiceNr"] })
                .Select(g =>
                    {
                        var groupedRow = dt.NewRow();
                        groupedRow["InvoiceNr"] = g.Key.InvoiceNr;
                        return groupedRow;
                    })
                .CopyToDataTable();
            return dt;
        }

        /// <summary>
        /// Prints only on a transition into ČekáNaVyloženíZboží, when the state differs from
        /// PredchoziStav and the document's non-blank TCR07 matches the configured one.
        /// </summary>
        public void DocumentChanged(TcpVydane t)
        {
            if (t.Stav != TcpVydaneStav.ČekáNaVyloženíZboží || t.Stav == t.PredchoziStav
                || t.TCR07 == null || t.TCR07.Trim().Length <= 0 || t.TCR07 != TCR07) return;
            // The file name is Nazev with spaces replaced by underscores, so "F1, F2" becomes
            // "F1,_F2.pdf"; a null Nazev gives "D.pdf".
            var fn = dirOut + Path.DirectorySeparatorChar + (t.Nazev == null ? "D" : t.Nazev.Trim().Replace(' ', '_')) + ".pdf";
            var z = new ZprávaC_R_PRO();
            z.TiskTDD(t, fn, false);
        }
    }

    internal static class Counter
    {
        /// <summary>
        /// An unnamed Mutex, so it serialises callers only within this process.
        /// </summary>
        private static Mutex mut = new Mutex();

        /// <summary>
        /// Loads the file, increments the node and saves it while holding the mutex; for example
        /// "41" is saved and returned as 42. A missing node leaves the file unchanged and returns
        /// 0, and finally always releases the lock.
        /// </summary>
        public static int GetNew(string fnDef, string nodeName)
        {
            var c = 0;
            try
            {
                mut.WaitOne();
                var def = new XmlDocument();
                def.Load(fnDef);
                var n = def.SelectSingleNode("//" + nodeName);
                if (n != null)
                {
                    c = Convert.ToInt32(n.InnerText);
                    c++;
                    n.InnerText = c.ToString();
                    def.Save(fnDef);
                }
            }
            finally
            {
                mut.ReleaseMutex();
            }

            return c;
        }
    }
}

/*
 * Builds import declaration documents (Dovoz.DovozSD) from spreadsheet files, choosing one of four
 * import variants by a code string, and runs a "Special001" batch that looks up existing documents
 * by reference number and writes a CSV report. importDovozSD creates the document from the default
 * template, merging in inDoc when one is given. It then reads the table and passes each row to a
 * variant-specific processor. Most processors append AISD items that are built from, or copied
 * from, the first item. That first item is then removed, and the rest are renumbered and
 * serialized into res. The methods share the fields refc, sumG04, itemList and res, so refc and
 * itemList must be set up before the row loop that uses them. DovozSD003 differs:
 * ProcessDovozSD003 produces one separate document per MRN.
 */
using DevExpress.Spreadsheet;
using ZallaDor.Ncts.Klient;
using System;
using System.Data;
using System.Xml;
using System.IO;
using ExcelDataReader;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZallaDor.Common;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient;

namespace ZallaDor.Ncts.Klient.Import
{
    public partial class ImportTools
    {
        /// <summary>
        /// Provence importu
        /// </summary>
        /// <param name="filePath">Cesta k souboru</param>
        /// <param name="def">Default</param>
        /// <param name="code">Kód konkrétního importu</param>
        /// <returns>String s xml danného dokladu</returns>
        public string[] importDovozSD(string filePath, XmlDocument def, string code, string inDoc = null)
        {
            Dovoz.DovozSD d;
            if (code == "DovozSD002")
                d = Dovoz.DovozSD.Parse(codeLists, inDoc);
            // For every code except DovozSD003 and DovozSD004, DovozSD002 included, d is built
            // here from def. When inDoc is non-empty, def is first replaced by the merged
            // document, so d carries inDoc's data with the header fields taken from def.
            if ((code == "DovozSD003") || (code == "DovozSD004"))
                d = new Dovoz.DovozSD(codeLists, def);
            else
            {
                if (inDoc != null && inDoc.Length > 0)
                {
                    def = MergeDefDovozSD(inDoc, def);
                }
                d = new Dovoz.DovozSD(codeLists, def);
            }

            // For a code not listed in the switch, dt stays an empty table, so the row loop does
            // nothing and only the template removal and renumbering below run.
            DataTable dt = new DataTable();

            switch (code)
            {
                case "DovozSD001":
                    dt = XlsToDs(filePath).Tables[0];
                    // refc is read by ProcessRowDovozSD001 for G44 and the N740 GPD entry, so it
                    // has to be set before the row loop starts.
                    refc = GetRefcDovozSD001(filePath);
                    d.Nazev += refc;    //@@@01 - opraveno, refc přidáno do názvu dokladu
                    d.Stav = Dovoz.DovozSDStav.NEW;
                    sumG04 = false;
                    break;
                case "DovozSD002":
                    dt = XlsToDs(filePath).Tables[0];
                    d.Stav = Dovoz.DovozSDStav.NEW;
                    // itemList collects the item numbers named in this file's rows; clearing it
                    // first keeps numbers from an earlier call out of SetItemsDovozSD002.
                    itemList.Clear();
                    sumG04 = false;
                    break;
                case "DovozSD003":
                    // XlsToDs is called with true here, and this variant takes the second table
                    // (index 1) rather than the first.
                    dt = XlsToDs(filePath, true).Tables[1];
                    sumG04 = false;
                    break;
                case "DovozSD004":
                    dt = XlsToDs(filePath, true).Tables[0];
                    // ProcessRowDovozSD004 looks columns up by names such as "Q", "AD" and "B", so
                    // those names must exist on dt before the loop.
                    SetExcelColumnName(ref dt);
                    sumG04 = false;
                    break;
            }

            // DovozSD003 has no case here; its whole table is handled at once by ProcessDovozSD003
            // after the loop.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                switch (code)
                {
                    case "DovozSD001":
                        ProcessRowDovozSD001(d, dt.Rows[i], i);
                        break;
                    case "DovozSD002":
                        ProcessRowDovozSD002(d, dt.Rows[i], i);
                        break;
                    case "DovozSD004":
                        ProcessRowDovozSD004(d, dt.Rows[i], i);
                        break;
                }
            }

            if (code == "DovozSD002")
            {
                // The prompt defaults to the No button. Answering No returns res without adding d,
                // so res keeps whatever it already held.
                if (itemList.Count == 0)
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Import neobsahuje žádnou položku dokladu. Provést import ?", "Provedení importu", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return res.ToArray();
                // Must run after the loop has filled itemList, because it marks every item whose
                // number is absent from that list.
                SetItemsDovozSD002(d);   // podobně jako v DovozSD001
                res.Add(d.ToString());
                return res.ToArray();
            }
            else
            {

                // For DovozSD003, res is replaced by one serialized document per MRN. The d built
                // above still goes through the steps below, but it is never added.
                if (code == "DovozSD003") res = ProcessDovozSD003(dt, def);

                // Index 0 is the template item from def; the row processors either copy it or read
                // from it, so it is dropped only after all rows are done.
                d.AISD.RemoveAt(0);

                // Items are renumbered 1..n after the template is removed. This overwrites the
                // provisional AISD01 values from ProcessRowDovozSD004, which start at 0.
                for (int i = 0; i < d.AISD.Count; i++)
                {
                    Dovoz.AISD aisd = ((Dovoz.AISD)d.AISD[i]);
                    aisd.AISD01 = i + 1;

                    RenumGPA(aisd);

                }

                // AOSD05 holds the final item count, taken after the template item has been
                // removed.
                d.AOSD05 = d.AISD.Count;

                if (code != "DovozSD003") res.Add(d.ToString());
                return res.ToArray();
            }
        }

        /// <summary>
        /// Any item whose AISD01 was not listed in the file gets AISD04 "1", AISD05 "R" and AISD10
        /// "A"; listed items are left unchanged. Example: with itemList {2} and items 1..3, only
        /// items 1 and 3 change.
        /// </summary>
        private void SetItemsDovozSD002(Dovoz.DovozSD d)
        {
            foreach (var aisd in d.AISD)
                if (!itemList.Contains((long)((Dovoz.AISD)aisd).AISD01))
                {
                    ((Dovoz.AISD)aisd).AISD04 = "1";
                    ((Dovoz.AISD)aisd).AISD05 = "R";
                    ((Dovoz.AISD)aisd).AISD10 = "A";
                }
        }

        /// <summary>
        /// Only rows whose trimmed column 1 equals the document's AOSD01 are used. Columns 2 and 3
        /// can each add one item number.
        /// </summary>
        private void ProcessRowDovozSD002(Dovoz.DovozSD d, DataRow dr, int i)
        {
            var MRN = dr[1] != DBNull.Value ? dr[1].ToString().Trim() : "";
            if (MRN == d.AOSD01)
            {
                var t = -1;
                // t stays -1 on DBNull and becomes 0 when TryParse fails, so the t > 0 check skips
                // both cases as well as non-positive numbers. Example: cells "4" and "x" add only
                // 4.
                if (dr[2] != DBNull.Value) int.TryParse(dr[2].ToString(),out t );
                if (t > 0) itemList.Add(t);
                t = -1;
                if (dr[3] != DBNull.Value) int.TryParse(dr[3].ToString(), out t);
                if (t > 0) itemList.Add(t);
            }
        }

        private string GetRefcDovozSD001(string filePath)
        {
            string file = Path.GetFileNameWithoutExtension(filePath).Trim();
            // The pattern below matches exactly 12 characters, so shorter names cannot contain it.
            // Example: "Invoice 123-45678901" gives "123-45678901". A name with no match gives an
            // empty string.
            if (file.Length < 12) return "";
            Regex regsw = new Regex("[0-9]{3}-[0-9]{8}");
            return regsw.Match(file).ToString();
        }

        /// <summary>
        /// Keeps all data parsed from inDoc but overwrites the name, subject, AOSD19 and the COE,
        /// GU, GUF, SKL and TSD header fields with the values from the default template, then
        /// returns the result as XML rooted at "root".
        /// </summary>
        private XmlDocument MergeDefDovozSD(string inDoc, XmlDocument def)
        {
            Dovoz.DovozSD d_incoming = Dovoz.DovozSD.Parse(codeLists, inDoc);
            Dovoz.DovozSD d_default = new Dovoz.DovozSD(codeLists, def);
            d_incoming.Nazev = d_default.Nazev;
            d_incoming.IdSubjektu = d_default.IdSubjektu;
            d_incoming.AOSD19 = d_default.AOSD19;
            d_incoming.COE01 = d_default.COE01;
            d_incoming.GU01 = d_default.GU01;
            d_incoming.GUF = d_default.GUF;
            d_incoming.SKL01 = d_default.SKL01;
            d_incoming.SKL02 = d_default.SKL02;
            d_incoming.TSD01 = d_default.TSD01;
            d_incoming.TSD02 = d_default.TSD02;
            d_incoming.TSD03 = d_default.TSD03;
            d_incoming.TSD04 = d_default.TSD04;
            d_incoming.TSD05 = d_default.TSD05;
            d_incoming.TSD07 = d_default.TSD07;
            
            return d_incoming.ToXml("root");
        }

        /// <summary>
        /// Numbers the item's GPA entries 1, 2, 3 … in list order.
        /// </summary>
        private void RenumGPA(Dovoz.AISD aisd)
        {
            Int32 no = 1;
            foreach (Dovoz.GPA gpa in aisd.GPA)
            {
                gpa.GPA00 = no;
                no++;
            }
        }

        private void MergeItemsDovozSD(Dovoz.DovozSD d)
        {
        }

        private void MergeItemDovozSD(Dovoz.AISD aisd1, Dovoz.AISD aisd2)
        {
        }

        private bool MergeCheckItemDovozSD(Dovoz.AISD aisd1, Dovoz.AISD aisd2)
        {
            return true;
        }

        /// <summary>
        /// Skips rows whose column 0 is empty or is not exactly two characters after trimming. aisd
        /// is the template item at index 0, or an empty item when there is none; it supplies the
        /// delivery terms and package count.
        /// </summary>
        private void ProcessRowDovozSD001(Dovoz.DovozSD d, DataRow dr, int i)
        {
            if (dr[0] == DBNull.Value) return;
            if (dr[0].ToString().Trim().Length != 2) return;
            Dovoz.AISD aisd1 = new Dovoz.AISD();
            Dovoz.AISD aisd = new Dovoz.AISD();
            if (d.AISD.Count > 0) aisd = (Dovoz.AISD)d.AISD[0];
            try
            {
                // d.AISD.Count still includes the template, so the first appended row sees Count 1
                // and gets "C" and AISD03 = 1. Every later row gets "B".
                aisd1.AISD10 = d.AISD.Count > 1 ? "B" : "C";

                if (d.AISD.Count == 1) aisd1.AISD03 = 1;

                // Takes the first six characters only when the trimmed code is longer than five
                // characters; otherwise GZB01 keeps its default.
                if (dr[ColHsCode] != DBNull.Value)
                { if (dr[ColHsCode].ToString().Trim().Length > 5) aisd1.GZB01 = dr[ColHsCode].ToString().Substring(0, 6); }

                // G04 starts with the description looked up for GZB01. Invoice number, column 4
                // and the ColCenaCizi value with " ks" are appended, each after a ";" separator,
                // when present.
                aisd1.G04 = GetDescription(aisd1.GZB01);

                if (dr[ColInvoiceNum] != DBNull.Value)
                { aisd1.G04 = aisd1.G04 + ";" + dr[ColInvoiceNum].ToString(); }
                if (dr[4] != DBNull.Value)
                { aisd1.G04 = aisd1.G04 + ";" + dr[4].ToString(); }
                if (dr[ColCenaCizi] != DBNull.Value)
                { aisd1.G04 = aisd1.G04 + ";" + dr[ColCenaCizi].ToString() + " ks"; }

                if (dr[ColConsigneePostcode] != DBNull.Value)
                { if (dr[ColConsigneePostcode].ToString().Trim().Length > 0) aisd1.G06 = (DesetinneCislo)dr[ColConsigneePostcode].ToString(); }

                aisd1.AISD04 = "3";
                if (dr[ColDescription] != DBNull.Value)
                { if (dr[ColDescription].ToString().Trim().Length > 0) aisd1.AISD07 = (DesetinneCislo)dr[ColDescription].ToString(); }

                if (dr[ColSuppUnit] != DBNull.Value)
                { aisd1.AISD08 = dr[ColSuppUnit].ToString(); }
                // The cast to object makes this a plain reference null check. An exchange rate is
                // looked up only when a non-empty value was read into AISD08.
                if ((object)aisd1.AISD08 != null && aisd1.AISD08 != "") aisd1.AISD09 = (DesetinneCislo)codeLists.GetExchangeRate(aisd1.AISD08);

                if (dr[6] != DBNull.Value)
                { aisd1.GTCR01 = dr[6].ToString(); }
                if (dr[7] != DBNull.Value)
                { aisd1.GTCR02 = dr[7].ToString(); }
                if (dr[8] != DBNull.Value)
                { aisd1.GTCR03 = dr[8].ToString(); }
                aisd1.GTCR04 = "";
                if (dr[9] != DBNull.Value)
                { aisd1.GTCR04 = dr[9].ToString(); }
                aisd1.GTCR05 = "";
                if (dr[1] != DBNull.Value)
                { aisd1.GTCR05 = dr[1].ToString(); }

                if (dr[ColActiveTransportType] != DBNull.Value)
                { aisd1.GTCE01 = dr[ColActiveTransportType].ToString(); }
                if (dr[ColActiveTransportId] != DBNull.Value)
                {
                    aisd1.GTCE02 = dr[ColActiveTransportId].ToString(); // Tato polozka je v ERP o 100 znacich

                    if (aisd1.GTCE02.Length > 100) aisd1.GTCE02 = aisd1.GTCE02.Substring(0, 100);
                }
                aisd1.GTCE03 = "";
                if (dr[ColActiveTransportNation] != DBNull.Value)
                {
                    aisd1.GTCE03 = dr[ColActiveTransportNation].ToString().Replace(" ", "");
                }
                // Spaces are removed first, so "12 345" becomes "12345" and passes. Anything that
                // is not 4 to 6 digits, including an empty cell, is replaced with "XXXXX".
                Regex regsw = new Regex("^[0-9]{4,6}$");
                if (!regsw.IsMatch(aisd1.GTCE03)) aisd1.GTCE03 = "XXXXX";

                aisd1.GTCE04 = "";
                if (dr[ColCuVystup] != DBNull.Value)
                { aisd1.GTCE04 = dr[ColCuVystup].ToString(); }
                if (aisd1.GTCE04.Length > 35) aisd1.GTCE04 = aisd1.GTCE04.Substring(0, 35);
                aisd1.GTCE05 = "";
                if (dr[0] != DBNull.Value)
                { aisd1.GTCE05 = dr[0].ToString(); }

                // G42 and G43 join column 1 with column 9, and column 0 with ColCuVystup. G43 is
                // then cut to 35 characters because the combined value can exceed the 35 already
                // allowed for GTCE04.
                aisd1.G42 = aisd1.GTCR05 + aisd1.GTCR04;
                aisd1.G43 = aisd1.GTCE05 + aisd1.GTCE04;
                if (aisd1.G43.Length > 35) aisd1.G43 = aisd1.G43.Substring(0, 35);
                aisd1.G44 = refc;

                string TermsOfDeliveryCode = "";
                // The delivery terms code comes from the template's first GP. Its package count is
                // copied only to the first appended row; every later row gets 0 packages of type
                // "PK".
                if (aisd.GP.Count > 0 && ((Dovoz.GP)aisd.GP[0]).GP01 != null) TermsOfDeliveryCode = ((Dovoz.GP)aisd.GP[0]).GP01;
                int cnt = 0;
                if (d.AISD.Count == 1 && aisd.GP.Count > 0 && ((Dovoz.GP)aisd.GP[0]).GP04.IsSet) cnt = (int)((Dovoz.GP)aisd.GP[0]).GP04;
                aisd1.GP.Add(new Dovoz.GP(TermsOfDeliveryCode, "PK", (CeleCislo)cnt, default(CeleCislo)));
                aisd1.GPD.Add(new Dovoz.GPD("N740", refc));
            }
            catch (Exception ex) { throw new Exception("Row: " + (i + 1) + " >>> " + ex.Message); }
            d.AISD.Add(aisd1);
        }

        /// <summary>
        /// Renames columns so they can be addressed by field name. The ColPackageType column holds
        /// the MRN and ColGrossMass holds the item number. Renaming changes the caller's table.
        /// </summary>
        private List<string> ProcessDovozSD003(DataTable dt, XmlDocument def)
        {
            List<string> res = new List<string>();

            dt.Columns[ColGrossMass].ColumnName = "AISD01";
            dt.Columns[ColNetMass].ColumnName = "G_NEv";

            dt.Columns[ColPackageType].ColumnName = "AOSD01";

            dt.Columns[7].ColumnName = "GP04";
            dt.Columns[2].ColumnName = "AISD07";
            dt.Columns[3].ColumnName = "AISD08";
            dt.Columns[0].ColumnName = "G44";
            dt.Columns[4].ColumnName = "G06";
            dt.Columns[ColConsigneePostcode].ColumnName = "GTCE01";

            DataTable dtMRN = new DataTable();
            dtMRN.Columns.Add(new DataColumn("MRN", Type.GetType("System.String")));

            // Collects each distinct MRN that has at least one row whose G_NEv holds the text
            // "NULL". MRNs without such a row get no document.
            foreach (DataRow item in dt.Rows)
            {
                string str_AOSD01 = item["AOSD01"].ToString();

                if (str_AOSD01.Trim() != "")
                {

                    string sel = "AOSD01='" + str_AOSD01 + "' and G_NEv='NULL'";
                    DataRow[] dri = dt.Select(sel);
                    if (dri.Count() > 0)
                    {
                        if (dtMRN.Select("MRN='" + str_AOSD01 + "'").Count() == 0)
                        {
                            DataRow dr = dtMRN.NewRow();
                            dr["MRN"] = str_AOSD01;
                            dtMRN.Rows.Add(dr);
                        }
                    }
                }
            }

            foreach (DataRow idrMRN in dtMRN.Rows)
            {
                Dovoz.DovozSD d = new Dovoz.DovozSD(codeLists, def);
                d.AOSD01 = idrMRN["MRN"].ToString();

                // Finds the highest item number for this MRN. Every number from 1 up to it gets an
                // item, so gaps are filled. Example: rows for items 1 and 3 give items 1, 2 and 3,
                // and item 2 carries only template data.
                DataRow[] drs = dt.Select("AOSD01 = '" + idrMRN["MRN"].ToString() + "'", "AISD01");
                int aisdCount = 0;
                foreach (DataRow dritem in drs)
                {
                    int aisdNo = 0;
                    if (dritem["AISD01"] != DBNull.Value) int.TryParse(dritem["AISD01"].ToString(),out aisdNo);
                    if (aisdNo > aisdCount) aisdCount = aisdNo;
                }

                for (int aisdNo = 1; aisdNo <= aisdCount; aisdNo++)
                {
                    // Each item starts as a deep copy of the template so that GP lists and other
                    // values are not shared between items.
                    Dovoz.AISD aisd = (Dovoz.AISD)d.AISD[0].DeepCopy();

                    DataRow[] drs2 = null;
                    // A filter that fails to evaluate leaves drs2 null, and the item is then added
                    // with template data only.
                    try { drs2 = dt.Select("AOSD01 = '" + d.AOSD01 + "' and AISD01='" + aisdNo + "'"); }
                    catch (Exception) { }
                    aisd.AISD01 = aisdNo;

                    // Only the first matching row is used. Empty cells and the text "NULL" leave
                    // AISD07, G06 and G_NEv at their template values, while AISD08, G44 and GTCE01
                    // are copied as they are.
                    if (drs2 != null && drs2.Count() > 0)
                    {
                        if (drs2[0]["GP04"].ToString().Length > 0)
                        {
                            Dovoz.GP gp = new Dovoz.GP();
                            gp.GP04 = (CeleCislo)drs2[0]["GP04"].ToString();
                            gp.GP03 = "CT";
                            aisd.GP.Add(gp);
                        }

                        if (drs2[0]["AISD07"].ToString().Length > 0 && drs2[0]["AISD07"].ToString() != "NULL") aisd.AISD07 = (DesetinneCislo)drs2[0]["AISD07"].ToString();
                        aisd.AISD08 = drs2[0]["AISD08"].ToString();
                        aisd.G44 = drs2[0]["G44"].ToString();
                        if (drs2[0]["G06"].ToString().Length > 0 && drs2[0]["G06"].ToString() != "NULL") aisd.G06 = (DesetinneCislo)drs2[0]["G06"].ToString();
                        aisd.GTCE01 = drs2[0]["GTCE01"].ToString();
                        if (drs2[0]["G_NEv"].ToString().Length > 0 && drs2[0]["G_NEv"].ToString()!="NULL") aisd.G_NEv = drs2[0]["G_NEv"].ToString();
                    }
                    d.AISD.Add(aisd);
                }

                d.Nazev = d.Nazev + " " + d.AOSD01;
                // The template is removed only after all copies have been made from it.
                d.AISD.RemoveAt(0);

                res.Add(d.ToString());
            }

            return res;
        }

        private void ProcessRowDovozSD004(Dovoz.DovozSD d, DataRow dr, int i)
        {
            // Rows with an empty or blank column "Q" are skipped. Each remaining row becomes a
            // deep copy of the template, overwritten from the lettered columns.
            if (dr["Q"] == DBNull.Value) return;
            if (dr["Q"].ToString().Trim().Length == 0) return;
            Dovoz.AISD aisdNew = (Dovoz.AISD)d.AISD[0].DeepCopy();
            try
            {
                aisdNew.G04 = dr["AD"].ToString();
                aisdNew.G06 = (DesetinneCislo)dr["U"].ToString();
                aisdNew.AISD07 = (DesetinneCislo)dr["AG"].ToString();
                aisdNew.AISD08 = dr["AF"].ToString();
                aisdNew.GTCR01 = dr["G"].ToString();
                aisdNew.GTCR02 = dr["H"].ToString();
                aisdNew.GTCR03 = dr["I"].ToString();
                aisdNew.GTCR04 = dr["J"].ToString();
                aisdNew.GTCR05 = dr["B"].ToString();
                aisdNew.GTCE01 = dr["K"].ToString();
                aisdNew.GTCE02 = dr["L"].ToString();
                aisdNew.GTCE03 = dr["M"].ToString();
                aisdNew.GTCE04 = dr["N"].ToString();
                aisdNew.GTCE05 = dr["A"].ToString();
                aisdNew.G44 = dr["F"].ToString();

                // Count includes the template, so the first row gets 0 and the second 1.
                // importDovozSD renumbers all items later.
                aisdNew.AISD01 = (d.AISD.Count - 1);
                aisdNew.AISD10 = "B";
            }
            catch (Exception ex) { throw new Exception("Row: " + (i + 1) + " >>> " + ex.Message); }
            d.AISD.Add(aisdNew);
        }

        /// <summary>
        /// Procedura pro specializované skripty
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="code"></param>
        public void importSpecial(string filePath, string code)
        {
            DataTable dt = new DataTable();
            // Database must be set before ProcessSpecial001 runs its lookups.
            Database = DatabaseRef.db;

            switch (code)
            {
                case "Special001":
                    dt = CsvToDs(filePath, ",", true).Tables[0];
                    // The first row of the CSV table is discarded before processing.
                    if (dt.Rows.Count > 0) dt.Rows.RemoveAt(0);
                    ProcessSpecial001(dt, filePath);
                    break;
            }
        }

        private void ProcessSpecial001(DataTable dt, string filePath)
        {
            // Output is written next to the input as "<name>_output.csv". It is deleted first
            // because lines are appended row by row, which would otherwise add to an earlier run's
            // results.
            string output_filePath = Path.Combine(Path.GetDirectoryName(filePath), Path.GetFileNameWithoutExtension(filePath) + "_output.csv");
            File.Delete(output_filePath);

            int refcol = 1;
            int idCol = 0;
            // The column at ColConsigneeCountry is read as totPack, a package total passed to
            // ProcessSpeciall001Doklad.
            int dateCol = ColConsigneeCountry;

            int cnt = 0;

            string totStr = dt.Rows.Count.ToString();
            ReferenceContainer<string> rf = new ReferenceContainer<string>("");
            FormProcessInfo frmInfo = new FormProcessInfo(rf);
            frmInfo.Show();

            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    cnt++;
                    rf.Value = cnt.ToString() + "/" + totStr;
                    // DoEvents lets the progress form repaint with the "n/total" text while this
                    // loop blocks the UI thread.
                    Application.DoEvents();

                    string output = "";
                    string refNo = "";
                    string result = "";
                    TypDokladu td = (TypDokladu)(-1);
                    int docId = -1;
                    string MRN = "";
                    string EventDateTime = "";
                    string refRetrunId = "";
                    long totPack = 0;

                    try { refNo = dr[refcol].ToString().Trim(); }
                    catch { refNo = ""; }
                    // A row without a reference number is skipped and writes no output line. A bad
                    // id or package cell just leaves the default ("" or 0).
                    if (refNo == "") continue;
                    try { refRetrunId = dr[idCol].ToString().Trim(); } catch { };
                    try { totPack = Convert.ToInt64(dr[dateCol].ToString()); } catch { };

                    try
                    {
                        // Quotes are doubled because refNo is placed inside SQL string literals.
                        string refNoSql = refNo.Replace("'", "''");
                        // The tables are searched in order: TcpV, then DDovozCP, then DDovozZNH.
                        // The first table with a hit decides the document type, and the highest
                        // ID, row 0 of the descending sort, is used.
                        DataTable dtid = Database.NactiSeznamId("Select ID From TcpV Where Metadata_Aktivni=1 and (Metadata_Poznamka='" + refNoSql + "' OR Consignment_referenceNumberUCR='" + refNoSql + "') Order by ID desc");
                        if (dtid.Rows.Count > 0) td = TypDokladu.tDovozTCP;
                        else
                        {
                            dtid = Database.NactiSeznamId("Select ID From DDovozCP Where Metadata_Aktivni=1 and (Metadata_referenceNumberUCR='" + refNoSql + "') Order by ID desc");
                            if (dtid.Rows.Count > 0) td = TypDokladu.tDovozCP;
                            else
                            {
                                dtid = Database.NactiSeznamId("Select ID From DDovozZNH Where Metadata_Aktivni=1 and (GoodsShipment_Consignment_referenceNumberUCR='" + refNoSql + "') Order by ID desc");
                                if (dtid.Rows.Count > 0) td = TypDokladu.tDovozZNH;
                            }
                        }

                        // The cast -1 marks that no table matched.
                        if (td == (TypDokladu)(-1)) result = "Doklad neexistuje !";
                        else
                        {
                            docId = (int)dtid.Rows[0][0];
                            object dataObj = null;
                            switch (td)
                            {
                                case TypDokladu.tDovozTCP:
                                    Guid docGuidTCP = ZallaDor.PostLine.DataEF.Queries.DocUUIDById(docId, TypDokladu.tDovozTCP);
                                    dataObj = ZallaDor.PostLine.DataEF.Queries.TcpVGet(docGuidTCP, dataContext, true, true);
                                    break;
                                case TypDokladu.tDovozCP:
                                    Guid docGuidCP = ZallaDor.PostLine.DataEF.Queries.DocUUIDById(docId, TypDokladu.tDovozCP);
                                    dataObj = ZallaDor.PostLine.DataEF.Queries.DDovozCPGet(docGuidCP, dataContext, true, true, "GetDDovozCPDocument");
                                    break;
                                case TypDokladu.tDovozZNH:
                                    Guid docGuidZNH = ZallaDor.PostLine.DataEF.Queries.DocUUIDById(docId, TypDokladu.tDovozZNH);
                                    dataObj = ZallaDor.PostLine.DataEF.Queries.DDovozZNHGet(docGuidZNH, dataContext, true, true, "GetDDovozZNHDocument");
                                    break;

                            }
                            // The loaded document is evaluated by ProcessSpeciall001Doklad, which
                            // also fills MRN and EventDateTime through ref.
                            result = ProcessSpeciall001Doklad(dataObj, refNo, ref MRN, ref EventDateTime, totPack);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure still produces an output line carrying the error text. Details
                        // go only to the log.
                        result = "Chyba při zpracování !";
                        Log.Write("ProcessSpecial001: " + ex.ToString() + " ");
                    }

                    // Fields are separated by ";" and the fourth field is always empty. Example:
                    // refNo "R1" not found with id "7" gives "R1;;;;7;Doklad neexistuje !".
                    output = refNo + ";" + MRN + ";" + EventDateTime + ";;" + refRetrunId + ";" + result;

                    // Each line is appended at once in UTF-8, so rows already processed stay in
                    // the file if a later row throws.
                    File.AppendAllLines(output_filePath, new string[] { output }, Encoding.UTF8);
                }
            }
            finally { frmInfo.Close(); }
        }


    }
}

/*
 * Turns Excel sheets into customs documents and works out a transport charge from a rate workbook.
 * Each import method loads a sheet into a DataTable through XlsToDs and picks a row handler by its
 * code string. The handler copies cells into the document model. In most formats item 0 of the
 * template's item list is removed after the rows are processed, and the remaining items are
 * renumbered from 1. importDovozCP is the central dispatcher. Some of its codes parse an existing
 * document, some return early through their own loaders, and some write a "_response" copy of the
 * source workbook. The column-letter helpers let a sheet be read by names such as "C" or "E".
 */
using System;
using System.Collections;
using System.Data;
using System.Xml;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.ETD;
using ZallaDor.Ncts.Klient.Vyvoz;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet;
using DevExpress.Spreadsheet;
using DevExpress.Utils.Extensions;
using ExcelDataReader;
using System.Linq;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.PostLine.DataEF.Models.VExs;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.PostLine.DataEF.Extensions;
using Packaging = ZallaDor.PostLine.DataEF.Models.VExs.Packaging;
using SupportingDocument = ZallaDor.PostLine.DataEF.Models.VExs.SupportingDocument;
using CountryOfRoutingOfConsignment = ZallaDor.PostLine.DataEF.Models.VExs.CountryOfRoutingOfConsignment;
using TransportDocument = ZallaDor.PostLine.DataEF.Models.VExs.TransportDocument;
using ImportDeclaration = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP;

namespace ZallaDor.Ncts.Klient.Import
{
    public partial class ImportTools
    {
        public static XDocument ConvertToXDocument(XmlDocument input)
        {
            // XmlNodeReader lets XDocument read the XmlDocument in memory, without writing it out
            // as text first.
            using (var nodeReader = new XmlNodeReader(input))
            {
                // Moves the reader to the root element, past any declaration or leading
                // whitespace, so that Load starts on real content.
                nodeReader.MoveToContent();
                return XDocument.Load(nodeReader);
            }
        }

        /// <summary>
        /// Vrací data tabulky v XML formátu.
        /// </summary>
        /// <param name="dt">Tabulka</param>
        /// <returns>string</returns>
        public string ConvertDataTableToXML(DataTable dt)
        {
            // WriteSchema puts the column schema in front of the rows, so the string holds enough
            // to rebuild the table.
            MemoryStream str = new MemoryStream();
            dt.WriteXml(str, XmlWriteMode.WriteSchema);
            // Rewinds to the start; without this, ReadToEnd would begin at the end of what was
            // written and return an empty string.
            str.Seek(0, SeekOrigin.Begin);
            StreamReader sr = new StreamReader(str);
            string xmlstr;
            xmlstr = sr.ReadToEnd();
            return (xmlstr);
        }

        /// <summary>
        /// Načte číslo excel sloupce.
        /// </summary>
        /// <param name="columnName">Název sloupce A,B,C,D,..,AA,AB,AC,..</param>
        /// <returns>Číslo sloupce 1,2,3..</returns>
        public int GetExcelColumnNumer(string columnName)
        {
            // Each letter counts as its alphabet position ('A' is 65, so 65 - 64 = 1), from the
            // rightmost letter leftwards. Each step left multiplies the weight by ColPackageType.
            // For example, "B" gives 2, and "AB" gives 2 + 1 * ColPackageType.
            string name = columnName.ToUpper();
            int sum = 0;
            int mul = 1;
            for (int i = name.Length - 1; i >= 0; i--)
            {
                sum += (name[i] - 64) * mul;
                mul *= ColPackageType;
            }
            return sum;
        }

        /// <summary>
        /// Vrací název excel sloupce
        /// </summary>
        /// <param name="columnNumber">Číslo sloupce</param>
        /// <returns>Název sloupce A,B,C,....</returns>
        static string GetExcelColumnName(int columnNumber)
        {
            string columnName = "";
            // The column number is zero-based. Each pass takes the remainder as the letter, then
            // moves left with i / ColPackageType - 1. For example, 0 gives "A" and then i becomes
            // -1, so the loop ends.
            for (int i = columnNumber; i >= 0; i = i / ColPackageType - 1)
            {
                int move = i % ColPackageType;
                columnName = ((char)('A' + move)) + columnName;
            }
            return columnName;
        }

        /// <summary>
        /// Instaluje název excel sloupce dle čísla sloupce A,B,C,D,..,AA,AB,AC,..
        /// </summary>
        /// <param name="dt">Tabulka dat</param>
        public void SetExcelColumnName(ref DataTable dt)
        {
            // Replaces the generated column names with letters by position, so column 0 becomes
            // "A" and column 2 becomes "C". The rate and zone lookups then match cell letters in
            // the sheet.
            for (int i = 0; i < dt.Columns.Count; i++)
                dt.Columns[i].ColumnName = GetExcelColumnName(i);
        }


        /// <summary>
        /// Returns procento percent of a base freight price, rounded up. The country of destination
        /// selects a zone, the zone selects a price column, and the weight hm selects a row. The
        /// rate workbook sits next to the executable. Sheet 2 maps countries to zones, and sheets 3
        /// and 4 hold the price tables, searched in that order.
        /// </summary>
        public static decimal? CountTransportAmountFormPriravikXSLXFile(decimal procento, VVyvoz vvyvoz, decimal hm, Ciselniky cis, bool showMessage = true)
        {
            ImportTools it = new ImportTools(cis);
            string path = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + System.IO.Path.DirectorySeparatorChar + "Doprava po ZallaDor.xlsx";


            path = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + System.IO.Path.DirectorySeparatorChar + "Doprava po ZallaDor.xls";



            // The second argument is false here; the zone and price lookups below address rows by
            // fixed index, so the sheets are read with their header rows included as data.
            DataSet ds = it.XlsToDs(path, false);
            DataTable tZony = ds.Tables[2];
            it.SetExcelColumnName(ref tZony);
            string nation = vvyvoz.GoodsShipment_countryOfDestination;
            // Zone "14" is used when the country is not found in any of the three country/zone
            // column pairs C/E, I/K and O/Q.
            string zona = "14";
            foreach (DataRow row in tZony.Rows)
            {
                if (row["C"].ToString() == nation)
                {
                    zona = row["E"].ToString();
                    break;
                }
                if (row["I"].ToString() == nation)
                {
                    zona = row["K"].ToString();
                    break;
                }
                if (row["O"].ToString() == nation)
                {
                    zona = row["Q"].ToString();
                    break;
                }
            }
            // The leading space makes EndsWith match a whole zone number. For example, " 4" does
            // not match a header ending in "14".
            zona = " " + zona;
            DataTable tabulka = new DataTable();

            int indexZony = -1;
            // Priorita OZN
            DataRow rownadpis = ds.Tables[3].Rows[6];
            for (int i = 0; i < rownadpis.ItemArray.Length; i++)
            {
                if (rownadpis[i].ToString().EndsWith(zona))
                {
                    indexZony = i;
                    tabulka = ds.Tables[3];
                    break;
                }
            }
            // Ekonomika
            if (indexZony < 0)
            {
                rownadpis = ds.Tables[4].Rows[6];
                for (int i = 0; i < rownadpis.ItemArray.Length; i++)
                {
                    if (rownadpis[i].ToString().EndsWith(zona))
                    {
                        indexZony = i;
                        tabulka = ds.Tables[4];
                        break;
                    }
                }
            }
            if (indexZony < 0)
                throw new Exception("Zóna nenalezena!");
            decimal cislo = 0;

            // Price rows start at index 8, and column 0 holds the weight. A plain number is an
            // upper weight limit. Text such as "15 (Kg)" is a step that is added repeatedly on top
            // of the row before it.
            for (int r = 8; r < tabulka.Rows.Count; r++)
            {
                decimal hmdoucicisla = 0;
                //"3620 (Kg)"
                //"15 (Kg)"
                string puvodator = tabulka.Rows[r][0].ToString().Replace('.', ','); // formát Kg
                if (puvodator == "")
                    continue;
                // For a step row, the digits and separators give the step weight. The previous row
                // supplies the starting weight and price, and the current row supplies the price
                // per step. For example, a previous row of 30 with price 100, a step of 15 at
                // price 10, and hm = 50 give 30→45 (110) and then 60 (120). The loop stops at 120.
                if (!Decimal.TryParse(puvodator, out hmdoucicisla))
                {
                    string hmSCarkySNulou = "";
                    for (int i = 0; i < puvodator.Length; i++)
                        if ((puvodator[i] >= '0' && puvodator[i] <= '9') || puvodator[i] == ',' || puvodator[i] == '.')
                            hmSCarkySNulou += puvodator[i].ToString();
                    decimal hmStart = Convert.ToDecimal(hmSCarkySNulou);

                    decimal hmDalsiho = decimal.MaxValue;
                    // The next row's weight caps the stepping; when there is no next row or it is
                    // blank, the cap is decimal.MaxValue.
                    if (r + 1 < tabulka.Rows.Count && tabulka.Rows[r + 1][0].ToString().Trim() != "")
                        hmDalsiho = Convert.ToDecimal(tabulka.Rows[r + 1][0].ToString().Replace('.', ','));
                    decimal hmPuvodniho = Convert.ToDecimal(tabulka.Rows[r - 1][0].ToString().Replace('.', ','));
                    cislo = Convert.ToDecimal(tabulka.Rows[r - 1][indexZony].ToString().Replace('.', ','));
                    decimal cenaZaHmStart = Convert.ToDecimal(tabulka.Rows[r][indexZony].ToString().Replace('.', ','));
                    while (hmPuvodniho < hm && hmDalsiho > hmPuvodniho)
                    {
                        hmPuvodniho += hmStart;
                        cislo += cenaZaHmStart;
                    }
                    // Stepping ended below the next limit, so this price is final. Otherwise the
                    // next row is checked.
                    if (hmDalsiho > hmPuvodniho)
                        break;
                }
                else
                {
                    // For limit rows, the price is taken first, and the loop stops at the first
                    // limit that is not below hm. When hm exceeds every limit, the last row's
                    // price remains.
                    cislo = Convert.ToDecimal(tabulka.Rows[r][indexZony].ToString().Replace('.', ','));// formát Kg
                    if (hm <= hmdoucicisla)
                        break;
                }
            }
            if (showMessage)
                XtraMessageBox.Show("Zóna" + zona + ": " + cislo.ToString() + " * " + procento.ToString() + "%", "Dopravne", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // For example, a base of 120 with procento = 15 gives 18.0. Math.Ceiling rounds any
            // fraction up to the next whole unit.
            return Math.Ceiling(cislo * procento / 100);
        }

        /// <summary>
        /// Builds one ETD document from the template def and returns it as a string. Only code
        /// "ETDO001" reads rows; any other code leaves the table empty, and the document keeps only
        /// the template's other items.
        /// </summary>
        public string importETDO(string filePath, XmlDocument def, string code)
        {
            ETD.ETD etdo = new ETD.ETD(codeLists, def);
            DataTable tabulka = new DataTable();
            switch (code)
            {
                case "ETDO001":
                    tabulka = XlsToDs(filePath, true).Tables[0];
                    sumG04 = false;
                    break;
                default:
                    break;
            }
            for (int i = 0; i < tabulka.Rows.Count; i++)
            {
                switch (code)
                {
                    case "ETDO001":
                        ProcessRowETDO001(etdo, tabulka.Rows[i], 0);
                        break;
                    default:
                        break;
                }
            }
            // Item 0 is the template that each row copied, so it is removed before the items are
            // numbered from 1.
            etdo.G.RemoveAt(0);
            for (int i = 0; i < etdo.G.Count; i++)
            {
                ZallaDor.Ncts.Klient.ETD.G g = (ZallaDor.Ncts.Klient.ETD.G)etdo.G[i];
                g.G01 = i + 1;
            }
            return etdo.ToString();
        }

        /// <summary>
        /// Adds one item built from a deep copy of item 0, so the template's defaults are carried
        /// into every row. Rows with a blank column 0 add nothing. Any failure is rethrown with the
        /// message prefixed by "Row: " and i + 1.
        /// </summary>
        private void ProcessRowETDO001(ETD.ETD etdo, DataRow dr, int i)
        {
            if (dr[0] == System.DBNull.Value || dr[0].ToString().Trim() == "")
                return;
            ZallaDor.Ncts.Klient.ETD.G g = (ZallaDor.Ncts.Klient.ETD.G)etdo.G[0].DeepCopy();
            try
            {
                if (dr[1] != System.DBNull.Value && dr[1].ToString().Trim() != "")
                    g.GPD.Add(new ZallaDor.Ncts.Klient.ETD.GPD() { GPD01 = "740", GPD02 = dr[1].ToString() });
                if (dr[2] != System.DBNull.Value)
                    g.G11 = dr[2].ToString();
                if (dr[3] != System.DBNull.Value && dr[3].ToString().Trim() != "")
                    g.GP.Add(new ZallaDor.Ncts.Klient.ETD.GP() { GP01 = "Krabice", GP03 = "CT", GP04 = dr[3].ToString() });
                if (dr[4] != System.DBNull.Value && dr[4].ToString().Trim() != "")
                    g.G06 = dr[4].ToString();
                if (dr[5] != System.DBNull.Value)
                    g.G04 = dr[5].ToString();

                if (dr[6] != System.DBNull.Value && dr[6].ToString().Trim() != "")
                {
                    ZallaDor.Ncts.Klient.ETD.GPA gpa = new ZallaDor.Ncts.Klient.ETD.GPA() { GPA01 = "337", GPA02 = dr[6].ToString() };
                    g.GPA.Add(gpa);
                    if (dr[7] != System.DBNull.Value && dr[7].ToString().Trim() != "")
                        gpa.QGPA04 = dr[7].ToString();
                    if (dr[8] != System.DBNull.Value && dr[8].ToString().Trim() != "")
                        gpa.QGPA06 = dr[8].ToString();
                    // The package reference reuses column 3, the same cell that feeds the GP
                    // package entry above.
                    ZallaDor.Ncts.Klient.ETD.QGPAP QGPAP = new ZallaDor.Ncts.Klient.ETD.QGPAP() { QGPAP01 = "CT", QGPAP02 = dr[3].ToString() };
                    gpa.QGPAP.Add(QGPAP);
                }
            }
            catch (Exception e)
            {
                throw new Exception("Row: " + (i + 1).ToString() + " >>> " + e.Message);
            }
            etdo.G.Add(g);
        }


        /// <summary>
        /// Produces one VExs XML string per row. Each row starts from a fresh parse of def. A row
        /// is kept only when Metadata_Poznamka is non-empty after processing. An unknown code
        /// returns an empty array.
        /// </summary>
        public string[] importVystupEXS(string filePath, XmlDocument def, string code)
        {
            DataTable tabulka = new DataTable();
            ArrayList al = new ArrayList();
            switch (code)
            {
                case "VystupEXS001":
                    tabulka = XlsToDs(filePath, true).Tables[0];
                    break;
                default:
                    break;
            }
            for (int i = 0; i < tabulka.Rows.Count; i++)
            {
                switch (code)
                {
                    case "VystupEXS001":
                        {
                            VExs ve = new VExs();
                            ve = VExs_ToXmlExtension.VExsFromXml(def.InnerXml, ve);
                            ProcessRowVystupEXS001(ve, tabulka.Rows[i], 0);
                            if (ve.Metadata_Poznamka != null && ve.Metadata_Poznamka.Length > 0)
                                al.Add(ve);
                            break;
                        }
                }
            }

            List<string> retval = new List<string>();
            foreach (VExs ve in al)
            {
                retval.Add(VExs_ToXmlExtension.ToXml(ve));
            }

            return retval.ToArray();
        }

        /// <summary>
        /// Copies the fixed and named columns of one row into ve and builds a single consignment
        /// item numbered 1. A blank column 0 leaves ve untouched. Conversion errors are rethrown
        /// with "Row: " and i + 1 in front.
        /// </summary>
        private void ProcessRowVystupEXS001(VExs ve, DataRow dr, int i)
        {
            if (dr[0] == System.DBNull.Value || dr[0].ToString().Trim() == "")
                return;

            try
            {
                // The column ColActiveTransportNation feeds both the routing country, with
                // sequence 1, and the consignee's country further below.
                if (dr[ColActiveTransportNation] != System.DBNull.Value && dr[ColActiveTransportNation].ToString().Trim().Length > 0)
                    ve.Consignment_CountryOfRoutingOfConsignment.Add(new CountryOfRoutingOfConsignment() { sequenceNumber = 1, country = dr[ColActiveTransportNation].ToString() });

                // Poznamka
                if (dr[0] != System.DBNull.Value)
                    ve.Metadata_Poznamka = dr[0].ToString().Trim();

                // jmeno souboru
                ve.Metadata_Nazev = ve.Metadata_Poznamka;
                // Odesilatel
                if (dr[3] != System.DBNull.Value)
                    ve.Consignment_Consignor_name = dr[3].ToString().Trim();
                if (dr[4] != System.DBNull.Value)
                    ve.Consignment_Consignor_Address_streetAndNumber = dr[4].ToString().Trim();
                if (dr[5] != System.DBNull.Value)
                    ve.Consignment_Consignor_Address_city = dr[5].ToString().Trim();
                if (dr[7] != System.DBNull.Value)
                    ve.Consignment_Consignor_Address_country = dr[7].ToString().Trim();
                if (dr[2] != System.DBNull.Value)
                    ve.Consignment_Consignor_identificationNumber = dr[2].ToString().Trim();
                if (dr[6] != System.DBNull.Value)
                    ve.Consignment_Consignor_Address_postcode = dr[6].ToString().Trim();

                // Prijemce
                if (dr[8] != System.DBNull.Value)
                    ve.Consignment_Consignee_name = dr[8].ToString().Trim();
                if (dr[9] != System.DBNull.Value)
                    ve.Consignment_Consignee_Address_streetAndNumber = dr[9].ToString().Trim();
                if (dr[ColActiveTransportType] != System.DBNull.Value)
                    ve.Consignment_Consignee_Address_city = dr[ColActiveTransportType].ToString().Trim();
                if (dr[ColActiveTransportId] != System.DBNull.Value)
                    ve.Consignment_Consignee_Address_postcode = dr[ColActiveTransportId].ToString().Trim();
                if (dr[ColActiveTransportNation] != System.DBNull.Value)
                    ve.Consignment_Consignee_Address_country = dr[ColActiveTransportNation].ToString().Trim();

                ConsignmentItem ci = new ConsignmentItem() { declarationGoodsItemNumber = 1 };
                ve.Consignment_ConsignmentItem.Add(ci);

              
                if (dr[ColExitCopy] != System.DBNull.Value)
                {
                    // Gross mass is parsed through DesetinneCislo and copied to the single item,
                    // so the consignment and the item carry the same value.
                    ve.Consignment_grossMass = (decimal)(DesetinneCislo)dr[ColExitCopy].ToString();
                    ci.Commodity_GoodsMeasure_grossMass = ve.Consignment_grossMass;
                }

                if (dr[ColInvoicedAmount] != System.DBNull.Value)
                    ci.Commodity_descriptionOfGoods = dr[ColInvoicedAmount].ToString().Trim();

                // CuExport
                if (dr[ColCurrency] != System.DBNull.Value)
                    ve.CustomsOfficeOfExitDeclared_referenceNumber = ve.CustomsOfficeOfLodgement_referenceNumber =  dr[ColCurrency].ToString().Trim();

                if (dr[ColCuVystup] != System.DBNull.Value)
                {
                    // The package count is parsed through CeleCislo; a value that cannot be parsed
                    // fails the row through the catch below.
                    ci.Packaging.Add(new Packaging() { sequenceNumber = 1, typeOfPackages = "BX", numberOfPackages = (int)(CeleCislo)dr[ColCuVystup].ToString(), shippingMarks = "krabice" });
                }
                if (dr[1] != System.DBNull.Value)
                {
                    // Both documents depend on column 1 being present. The transport document's
                    // reference comes from column 0, not column 1.
                    ci.SupportingDocument.Add(new SupportingDocument() { sequenceNumber = 1, type = "N380", referenceNumber = dr[1].ToString() });
                    ve.Consignment_TransportDocument.Add(new TransportDocument() { sequenceNumber = 1, type = "N740", referenceNumber = dr[0].ToString() });
                }
            }
            catch (Exception e)
            {
                throw new Exception("Row: " + (i + 1).ToString() + " >>> " + e.Message);
            }
        }



        /// <summary>
        /// Dispatches on code. DovozCP002, 005, 010 and 011 start from the existing document inDoc
        /// plus the ImportSpecification in def; the other codes start from the template def. The
        /// DDovozCP codes return null, and early returns skip the row loop. Otherwise each document
        /// is returned as a string. DovozCP003 can give two documents, split by HS, and DovozCP007
        /// gives one document per row.
        /// </summary>
        public string[] importDovozCP(string filePath, XmlDocument def, string code, string inDoc = null, string jmeno = null, string partNumberPrefix = "")
        {
            ImportDeclaration d;
            ImportDeclaration dovoz2 = new ImportDeclaration(codeLists);
            VyvozData v = null;
            XElement xeImSpec = null;
            bool pzsSet = false;
            bool sameGHJHeader = false;
            List<string> al = new List<string>();
            // Database must be set before the DovozCP002 row handler, which looks up exports by
            // MRN through it.
            Database = DatabaseRef.db;

            if (code != "DovozCP002" && code != "DovozCP005" && code != "DovozCP010" && code != "DovozCP011")
            {
                d = new ImportDeclaration(codeLists, def);
            }
            else
            {
                d = ImportDeclaration.Parse(codeLists, inDoc);
                XDocument defXDocument = ConvertToXDocument(def);
                xeImSpec = defXDocument.Root.Element("ImportSpecification");
            }
            DataTable tabulka = new DataTable();
            DataTable zahlavi = new DataTable();
            switch (code)
            {
                case "DovozCP001":
                    tabulka = XlsToDs(filePath, true).Tables[1];
                    sumG04 = false;
                    break;
                case "DovozCP002":
                    pzsSet = GetPZS_DovozCP002(def);
                    if (pzsSet)
                        return LoadXlsDovozCP002PZS(filePath, d, partNumberPrefix);
                    tabulka = LoadXlsDovozCP002(filePath);
                    sumG04 = false;
                    break;
                case "DovozCP003":
                    tabulka = XlsToDs(filePath, false).Tables[0];
                    ProcessHeaderDovozCP003(ref d, ref dovoz2, tabulka, jmeno);
                    PreprocessDovozCP003(ref d, ref tabulka, ref zahlavi);
                    sumG04 = false;
                    break;
                case "DovozCP004":
                    tabulka = XlsToDs(filePath, true).Tables[0];
                    sumG04 = false;
                    break;
                case "DovozCP005":
                    if (d.Stav != DovozCPStav.New)
                        return al.ToArray();
                    // Only a document still in the New state is refilled. Every item except the
                    // template at index 0 is dropped, so a repeat import replaces items instead of
                    // adding to them.
                    for (int i = d.G.Count - 1; i > 0; i--)
                        d.G.RemoveAt(i);
                    tabulka = XlsToDs(filePath, true).Tables[0];
                    sumG04 = true;
                    d.TRAN01 = tabulka.Rows[0][8].ToString();

                    // If the exchange rate lookup fails for the currency read from row 0, column
                    // 8, TRAN03 is left as it was.
                    try
                    {
                        d.TRAN03 = codeLists.GetExchangeRate(d.TRAN01);
                    }
                    catch { }
                    d.H06 = tabulka.Rows[0][9].ToString();
                    // The waybill from column 9 is used unless GetDovozCP005Awb finds a non-blank
                    // value, which then wins. DV104 always copies the final H06.
                    var inspireAwb = GetDovozCP005Awb(tabulka.Rows[0]);
                    if (!string.IsNullOrWhiteSpace(inspireAwb))
                        d.H06 = inspireAwb;
                    d.DV104 = d.H06;

                    break;
                case "DovozCP006":
                case "DovozCP007":
                    tabulka = XlsToDs(filePath, false).Tables[0];
                    // The two top rows are dropped before the columns get letter names.
                    tabulka.Rows.RemoveAt(0);
                    tabulka.Rows.RemoveAt(0);
                    SetExcelColumnName(ref tabulka);
                    if (code == "DovozCP006")
                        sameGHJHeader = IsSameColumnGHJ(tabulka);
                    PreprocessDovozCP006(tabulka);
                    break;
                case "DovozCP008":
                    tabulka = XlsToDs(filePath, false).Tables[0];
                    SetExcelColumnName(ref tabulka);
                    PreprocessDovozCP008(ref d, ref tabulka, ref zahlavi);
                    sumG04 = false;
                    break;
                case "DovozCP009":
                    tabulka = XlsToDs(filePath, false).Tables[0];
                    PreprocessDovozCP009(ref d, ref tabulka);
                    sumG04 = false;
                    break;
                case "DovozCP010":
                    // A document that has not been saved yet (Id not set) is handed over as the
                    // raw inDoc string rather than the parsed object.
                    if (inDoc != null && !d.Id.IsSet)
                        return LoadXlsDovozCP010PZS(filePath, inDoc, partNumberPrefix);
                    return LoadXlsDovozCP010PZS(filePath, d, partNumberPrefix);
                case "DovozCP011":
                    if (d.Stav != DovozCPStav.New)
                        return al.ToArray();
                    for (int i = d.G.Count - 1; i > 0; i--)
                        d.G.RemoveAt(i);
                    d.TRAN02.UnSet();
                    tabulka = XlsToDs(filePath, true).Tables[0];
                    sumG04 = true;
                    break;
                case "DDovozCP002":
                    ImportDDovozCP002(filePath, def);
                    return null;
                case "DDovozCP003":
                    ImportDDovozCP003(filePath, def);
                    return null;
                case "DDovozCP004":
                    var mapped = ImportDDovozCP004(filePath, def, inDoc);
                    WriteResponse(filePath, mapped);
                    return null;
                case "DDovozCP005":
                    ImportDDovozCP005(filePath, def, inDoc);
                    return null;
                case "DDovozCP006":
                    ImportDDovozCP006(filePath, def);
                    return null;
                case "DDovozCP007":
                    ImportDDovozCP007(filePath, def);
                    return null;
                default:
                    break;
            }
            for (int i = 0; i < tabulka.Rows.Count; i++)
            {
                switch (code)
                {
                    case "DovozCP001":
                        ProcessRowDovozCP001(d, tabulka.Rows[i], i);
                        break;
                    case "DovozCP002":
                        ProcessRowDovozCP002(d, tabulka.Rows[i], i, v, xeImSpec);
                        break;
                    case "DovozCP003":
                        // Rows whose HS gives document number 1 go to d; all others go to dovoz2.
                        if (GetDocNumberByHS(tabulka.Rows[i]["HS"].ToString()) == 1)
                            ProcessRowDovozCP003(d, tabulka.Rows[i], i);
                        else
                            ProcessRowDovozCP003(dovoz2, tabulka.Rows[i], i);
                        break;
                    case "DovozCP004":
                        ProcessRowDovozCP004(d, tabulka.Rows[i], i);
                        break;
                    case "DovozCP005":
                        ProcessRowDovozCP005(d, tabulka.Rows[i], i);
                        break;
                    case "DovozCP006":
                        ProcessRowDovozCP006(d, tabulka.Rows[i], i, jmeno, sameGHJHeader, tabulka);
                        break;
                    case "DovozCP007":
                        // Every row starts a new document from def; its template item is removed
                        // and the document is added to the output at once.
                        d = new ImportDeclaration(codeLists, def);
                        ProcessRowDovozCP007(d, tabulka.Rows[i], i, jmeno);
                        d.G.RemoveAt(0);
                        al.Add(d.ToString());
                        break;
                    case "DovozCP008":
                        ProcessRowDovozCP008(d, tabulka.Rows[i], i);
                        break;
                    case "DovozCP009":
                        ProcessRowDovozCP009(d, tabulka.Rows[i], i);
                        break;
                    case "DovozCP011":
                        ProcessRowDovozCP011(d, tabulka.Rows[i], i);
                        break;
                    default:
                        break;
                }
            }

            if (code == "DovozCP002")
            {
                // DovozCP002 keeps item 0, because its rows add their references to that item.
                ArchiveFilesDovozCP002(filePath, xeImSpec);
            }
            else if (code == "DovozCP003")
            {
                // Both documents drop their template items. H45 defaults to 0, so the shared total
                // passed to PostprocessDovozCP003 is the sum of both documents.
                d.G.RemoveAt(0);
                dovoz2.G.RemoveAt(0);
                if (!d.H45.IsSet)
                    d.H45 = (DesetinneCislo)0m;
                if (!dovoz2.H45.IsSet)
                    dovoz2.H45 = (DesetinneCislo)0m;
                PostprocessDovozCP003(d, zahlavi, (decimal)d.H45 + (decimal)dovoz2.H45);
                PostprocessDovozCP003(dovoz2, zahlavi, (decimal)d.H45 + (decimal)dovoz2.H45);
            }
            else if (code == "DovozCP003" || code == "DovozCP009")
                d.G.RemoveAt(0);
            else if (code == "DovozCP011")
            {
                d.G.RemoveAt(0);
                // The mapping returned by the merge is written back into a copy of the source
                // workbook.
                var mapping = MergeItemsDovozCP(d);
                WriteResponse(filePath, mapping);
            }
            else
            {
                d.G.RemoveAt(0);
                MergeItemsDovozCP(d);
            }



            // Numbers the items from 1 and then applies per-format fixes. RenumGPA runs for every
            // item, whatever the code.
            for (int i = 0; i < d.G.Count; i++)
            {
                ZallaDor.Ncts.Klient.Dovoz_CP.G g = (ZallaDor.Ncts.Klient.Dovoz_CP.G)d.G[i];
                g.G01 = i + 1;

                switch (code)
                {
                    case "DovozCP001":
                        if (g.G04 == null)
                            g.G04 = "";
                        g.G04 += " " + g.GMJ02.ToString() + "ks";
                        CorrectAmount(g);
                        CorrectPrices(g);
                        break;
                    case "DovozCP004":
                        CorrectPrices(g);
                        break;
                    case "DovozCP005":
                        if (g.G04 == null)
                            g.G04 = "";
                        // Zkraceni mnoziciho se popisu pokud je moc dlouhy
                        if (g.G04.Length > 570)
                            g.G04 = g.G04.Substring(0, 570);
                        g.G04 += " " + g.GMJ02.ToString() + "ks";
                        if (g.GMJ01 != null && g.GMJ01 == "KGM")
                            g.GMJ02 = g.G08;
                        CorrectAmount(g);
                        CorrectPrices(g);
                        break;
                    case "DovozCP006":
                        SetGPDFromGMP(g);
                        break;
                    case "DovozCP011":
                        if (g.G04 == null)
                            g.G04 = "";
                        // Zkraceni mnoziciho se popisu pokud je moc dlouhy
                        if (g.G04.Length > 570)
                            g.G04 = g.G04.Substring(0, 570);
                        // G14 goes into the description before it is replaced below, so the text
                        // keeps the value imported from the sheet.
                        g.G04 += $" {g.G14} ks";
                        if (string.IsNullOrWhiteSpace(evidencniCisloOdpadu))
                            g.G15N = "";
                        else
                            g.G15N = evidencniCisloOdpadu;
                        if (kodZpusobuHodnoceni > 0)
                            g.G14 = kodZpusobuHodnoceni;
                        else 
                            g.G14.UnSet();

                        g.G06.UnSet();
                        CorrectAmount(g);
                        CorrectPrices(g);
                        break;
                    default:
                        break;

                }
                RenumGPA(g);
            }
            if (code == "DovozCP003")
            {
                for (int i = 0; i < dovoz2.G.Count; i++)
                {
                    ZallaDor.Ncts.Klient.Dovoz_CP.G g = (ZallaDor.Ncts.Klient.Dovoz_CP.G)dovoz2.G[i];
                    g.G01 = i + 1;

                    RenumGPA(g);
                }
            }
            // DovozCP007 has already added one string per row.
            if (code != "DovozCP007")
                al.Add(d.ToString());
            if (code == "DovozCP003" && dovoz2.G.Count > 0)
                al.Add(dovoz2.ToString());
            return al.ToArray();
        }

        /// <summary>
        /// Writes each mapping value into the first empty column of the first worksheet. Each key
        /// is the row index, and row 0 gets the header "Postline". The result is saved as
        /// "&lt;name&gt;_response&lt;ext&gt;" with the extension in lower case, so "in.XLSX"
        /// becomes "in_response.xlsx". A null or empty mapping, a blank path or a missing file
        /// writes nothing.
        /// </summary>
        private void WriteResponse(string filepath, Dictionary<int, int> mapped)
        {
            if (mapped == null || mapped.Count == 0)
                return;
            if (string.IsNullOrWhiteSpace(filepath))
                return;
            if (!File.Exists(filepath))
                return;

            try
            {
                using (var spreadsheetControl = new SpreadsheetControl())
                {
                    // Open a document.
                    spreadsheetControl.LoadDocument(filepath);
                    var wb = spreadsheetControl.Document;
                    var worksheet = wb.Worksheets[0];

                    // The target column lies one to the right of the used range, so existing cells
                    // are not overwritten.
                    var targetColumn = worksheet.GetUsedRange().RightColumnIndex + 1;

                    worksheet.Cells[0, targetColumn].Value = "Postline";
                    mapped.ForEach(f => worksheet.Cells[f.Key, targetColumn].Value = f.Value);
                    var path = Path.ChangeExtension(filepath, null) + "_response" + Path.GetExtension(filepath).ToLower();

                    wb.SaveDocument(path);
                }
            }
            catch (Exception e)
            {
                // Keeps the original exception as the inner exception and names the file in the
                // message.
                throw new Exception("Chyba při zápisu do souboru " + filepath + ": " + e.Message, e);
            }
        }

        /// <summary>
        /// Je v konf. souboru def. hlavička PZS nastavena na true?
        /// </summary>
        private bool GetPZS_DovozCP002(XmlDocument def)
        {
            // Returns true only when root/ImportSpecification/PZS exists and its text is "true",
            // ignoring case.
            XmlNode node = def.SelectSingleNode($"root/ImportSpecification/PZS");
            if (node == null || node.InnerText.ToLower() != "true")
                return false;
            return true;
        }

        /// <summary>
        /// Přesune zpracované soubory do adresáře ARCH (konf.def.hlavička ArchiveDirectory).
        /// </summary>
        /// <param name="filePath">Cesta k soubroru</param>
        /// <param name="xeImSpec">def hlavička ImportSpecification</param>
        private void ArchiveFilesDovozCP002(string filePath, XElement xeImSpec)
        {
            string directory = Path.GetDirectoryName(filePath);
            string destPath = xeImSpec.Element("ArchiveDirectory").Value;
            // Moves every .xlsx file in the imported file's folder, not only the imported file.
            // File.Move throws if a file with the same name already exists in ArchiveDirectory.
            foreach (string foundFilePath in Directory.GetFiles(directory, "*.xlsx"))
            {
                File.Move(foundFilePath, Path.Combine(destPath, Path.GetFileName(foundFilePath)));
            }
            return;
        }

        /// <summary>
        /// Zpracuje 1 z řádků ze souboru excel.
        /// </summary>
        /// <param name="d">Doklad dovozu</param>
        /// <param name="dr">Jeden datový řádek</param>
        /// <param name="i">Číslo řádku</param>
        /// <param name="v">Vývoz</param>
        /// <param name="xeImSpec">def.hlavička spec.naimportování</param>
        private void ProcessRowDovozCP002(ImportDeclaration d, DataRow dr, int i, VyvozData v, XElement xeImSpec)
        {
            string mrn = dr["MRN"].ToString();
            // The export is looked up by MRN when v is null or belongs to another MRN. A negative
            // id means no export was found, and the row fails.
            if (v == null || v.H01 != mrn)
            {
                int idVyvozu = Database.NajdiVyvozSMrn(mrn);
                if (idVyvozu < 0)
                    throw new Exception("Nenalezen vývoz s MRN: " + mrn);

                v = Database.NačtiVyvoz(idVyvozu, codeLists);
            }

            string hs = dr["HS"].ToString();
            // Unit "M" maps to "MTR"; any other value maps to "NAR".
            string unitCode = dr["Mj"].ToString().Trim() == "M" ? "MTR" : "NAR";
            // The Mn cell is cast straight to decimal, so the column must already hold decimal
            // values.
            decimal quoter = (decimal)dr["Mn"];
            string origin = dr["Puvod"].ToString();

            bool found = false;
            // The first export item with the same HS code and unit is used. The first import item
            // then gets a reference entry holding the MRN, the export item number, the origin and
            // the codes from ImportSpecification.
            foreach (ZallaDor.Ncts.Klient.Vyvoz.G vg in v.G)
            {
                if (vg.GZB01 == hs && vg.GMJZ01 == unitCode)
                {
                    found = true;
                    ((ZallaDor.Ncts.Klient.Dovoz_CP.G)d.G[0]).GPA.Add(new ZallaDor.Ncts.Klient.Dovoz_CP.GPA() { GPA01 = xeImSpec.Element("GPA01").Value, GPA02 = mrn, GPA03 = xeImSpec.Element("GPA03").Value, QGPA01 = quoter, QGPA03 = unitCode, QGPA04 = vg.G01, QGPA07 = xeImSpec.Element("QGPA07").Value, GV21 = origin });
                    break;
                }
            }
            if (!found)
                throw new Exception("Nenalezen položka MRN: " + dr["MRN"].ToString() + " / HS: " + hs + " /Mj: " + unitCode);
        }
    }
}

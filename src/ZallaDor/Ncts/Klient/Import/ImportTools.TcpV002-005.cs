/*
 * Builds a transit document from spreadsheet rows keyed by Shipment ID in column B by looking up a
 * released export record for each ID and turning its goods items into a house consignment. It also
 * totals gross mass and customs value and derives the guarantee amount from them. Duplicate and
 * unfound IDs are reported through dialogs or test delegates, and unfound IDs still receive
 * placeholder consignments. ImportTcpV005 reads a file into a table, groups its rows by column A,
 * applies each group to a fresh copy of one stored document and saves that copy. The remaining
 * helpers parse loose numbers, fetch exchange rates, load transport percentage ratios, pad numeric
 * HS codes and map payer text to codes.
 */
using ExcelDataReader;
using ExcelDataReader.DataSet;
using ExcelDataReader.Exceptions;
using ZallaDor.Common.DDD;
using ZallaDor.Common.Xml;
using ZallaDor.Ncts.Klient.CustomClasses;
using ZallaDor.Ncts.Klient.Vykazy;
using ZallaDor.Ncts.Klient.Import.Def;
using ZallaDor.Ncts.Klient.Xml;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.CommonFunctions;
using ZallaDor.PostLine.DataEF.Models.Dovoz;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.PostLine.DataEF.Models.TcpV.TCPV004;
using static ZallaDor.PostLine.DataEF.Models.Vyvoz;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet.Services;
using DevExpress.XtraSpreadsheet.Services.Implementation;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using TcpV = ZallaDor.PostLine.DataEF.Models.TcpV;
using VVyvoz = ZallaDor.PostLine.DataEF.Models.VVyvoz;

namespace ZallaDor.Ncts.Klient.Import
{
    public partial class ImportTools
    {
        /// <summary>
        /// The document comes from the import definition, and the rows are dictionaries keyed by
        /// spreadsheet column letter; only column B is read here.
        /// </summary>
        private TcpV.TcpV BuildTcpV002Document(List<Dictionary<String, String>> rows, XmlDocument def)
        {
            var definice = new Def<TcpV.TcpV, TcpV.ConsignmentItem>(_defTypeTcpV002);
            TcpV.TcpV tcpV = definice.CreateDocument(def);
            tcpV.Metadata_VlastnikId = VlastnikId;
            tcpV.Metadata_VlastnikPracoviste = VlastnikPracoviste;
            // Today's date is appended to the name from the definition, and the limit date is set
            // to midnight eight days ahead.
            tcpV.Metadata_Nazev += String.Format(" {0:dd.MM.yyyy}", DateTime.Now);
            tcpV.TransitOperation_limitDate = DateTime.Now.AddDays(8).Date;

            // The definition's first house consignment becomes the template for every generated
            // consignment, or an empty one if the definition has none. Clearing the list
            // afterwards removes the template, so the result holds only generated and placeholder
            // consignments.
            TcpV.HouseConsignment hcTemplate = tcpV.Consignment_HouseConsignment.Count > 0
                ? tcpV.Consignment_HouseConsignment[0]
                : new TcpV.HouseConsignment();
            tcpV.Consignment_HouseConsignment.Clear();
            // Sequence numbers are fixed on the template before any copy is made, so every copy
            // inherits them.
            SetFixedSequenceNumbers(tcpV, hcTemplate);

            // Comparison is ordinal on trimmed values, so IDs that differ only in letter case
            // count as distinct.
            var zpracovane = new HashSet<String>(StringComparer.Ordinal);
            var duplicitni = new List<String>();
            var nenalezene = new List<String>();
            Decimal celkovaHmotnost = 0;
            Decimal celkovaCelniHodnota = 0;
            Int32 pocetPolozek = 0;

            foreach (Dictionary<String, String> row in rows)
            {
                String ucr = row["B"]?.Trim();
                // Rows with a blank Shipment ID are skipped silently and are not reported.
                if (String.IsNullOrEmpty(ucr))
                    continue;
                // Each repeat after the first occurrence is listed, so an ID that appears three
                // times is listed twice.
                if (!zpracovane.Add(ucr))
                {
                    duplicitni.Add(ucr);
                    continue;
                }
                try
                {
                    // A null result means no matching export exists; such an ID is collected and
                    // later gets a placeholder consignment.
                    VVyvoz.VVyvoz vyvoz = FindPropustenyVyvoz(ucr);
                    if (vyvoz == null)
                    {
                        nenalezene.Add(ucr);
                        continue;
                    }
                    // The consignment number is its future position in the list, and pocetPolozek
                    // carries the running declaration item number across consignments. For
                    // example, an export with 3 goods items takes numbers 1..3 and leaves
                    // pocetPolozek at 3, so the next export starts at 4.
                    TcpV.HouseConsignment hc = MapVVyvozToHouseConsignment(hcTemplate, vyvoz, ucr,
                        tcpV.Consignment_HouseConsignment.Count + 1, pocetPolozek, out pocetPolozek);
                    tcpV.Consignment_HouseConsignment.Add(hc);
                    // Missing masses and customs values add 0 to the totals.
                    celkovaHmotnost += hc.grossMass.GetValueOrDefault();
                    celkovaCelniHodnota += hc.ConsignmentItem.Sum(ci => ci.Metadata_CelniHodnota.GetValueOrDefault());
                }
                catch (Exception ex)
                {
                    // Any failure on one ID logs the ID with the full exception and aborts the
                    // whole import, so no partial document is returned.
                    String zprava = $"ImportTcpV002: chyba při zpracování Shipment ID '{ucr}' - {ex.GetType().Name}: {ex.Message}";
                    ZallaDor.Common.Log.Write(zprava + Environment.NewLine + ex.ToString());
                    throw new Exception(zprava, ex);
                }
            }

            // This total covers only found exports, because placeholders are appended later and
            // carry no items.
            tcpV.Consignment_grossMass = celkovaHmotnost;
            // The guarantee cannot be computed without a rate and the first
            // Guarantee/GuaranteeReference pair, which the definition must supply.
            if (!tcpV.Metadata_SazbaCelnihoDluhu.HasValue
                || tcpV.Guarantee.Count == 0
                || tcpV.Guarantee[0].GuaranteeReference.Count == 0)
                throw new Exception("ImportTcpV002: definice importu (ImportDefTcpV002.xml) neobsahuje platnou Sazbu celního dluhu nebo strukturu Guarantee/GuaranteeReference - nelze dopočítat JISTOTU.");
            // The rate is treated as a percentage and the result is rounded up to whole
            // hundredths. For example, a value of 1234.5 at rate 33 gives 40738.5, which rounds up
            // to 40739 and yields 407.39.
            tcpV.Guarantee[0].GuaranteeReference[0].amountToBeCovered =
                Decimal.Ceiling(celkovaCelniHodnota * tcpV.Metadata_SazbaCelnihoDluhu.Value) / 100m;
            // The last declaration item number equals the total count of goods items across all
            // found exports.
            tcpV.Metadata_PocetPolozek = pocetPolozek;

            if (duplicitni.Count > 0)
                ReportDuplicitniShipmentId(duplicitni);
            if (nenalezene.Count > 0)
            {
                ReportNenalezeneShipmentId(nenalezene);
                // Placeholders are numbered after the found consignments and do not affect the
                // totals or the item count.
                foreach (String ucr in nenalezene)
                    tcpV.Consignment_HouseConsignment.Add(
                        CreatePlaceholderHouseConsignment(hcTemplate, ucr, tcpV.Consignment_HouseConsignment.Count + 1));
            }

            // The result is null only when every row had a blank Shipment ID, because every
            // non-blank ID yields either a mapped consignment or a placeholder.
            return tcpV.Consignment_HouseConsignment.Count == 0 ? null : tcpV;
        }

        /// <summary>
        /// Only the first element of each single-occurrence group is set to 1, but all of the
        /// template's additional information and previous documents are set to 1.
        /// </summary>
        private static void SetFixedSequenceNumbers(TcpV.TcpV tcpv, TcpV.HouseConsignment hcTemplate)
        {
            if (tcpv.Authorisation.Count > 0)
                tcpv.Authorisation[0].sequenceNumber = 1;
            if (tcpv.Consignment_DepartureTransportMeans.Count > 0)
                tcpv.Consignment_DepartureTransportMeans[0].sequenceNumber = 1;
            if (tcpv.Consignment_ActiveBorderTransportMeans.Count > 0)
                tcpv.Consignment_ActiveBorderTransportMeans[0].sequenceNumber = 1;
            if (tcpv.CustomsOfficeOfTransitDeclared.Count > 0)
                tcpv.CustomsOfficeOfTransitDeclared[0].sequenceNumber = 1;
            if (tcpv.Guarantee.Count > 0)
            {
                tcpv.Guarantee[0].sequenceNumber = 1;
                if (tcpv.Guarantee[0].GuaranteeReference.Count > 0)
                    tcpv.Guarantee[0].GuaranteeReference[0].sequenceNumber = 1;
            }
            foreach (TcpV.AdditionalInformation info in hcTemplate.AdditionalInformation)
                info.sequenceNumber = 1;
            foreach (TcpV.PreviousDocument doc in hcTemplate.PreviousDocument)
                doc.sequenceNumber = 1;
        }

        private TcpV.HouseConsignment MapVVyvozToHouseConsignment(TcpV.HouseConsignment hcTemplate, VVyvoz.VVyvoz vvyvoz,
            String ucr, Int32 sequenceNumber, Int32 itemNumberStart, out Int32 itemNumberEnd)
        {
            // The template is copied for each call, so changes made here do not carry over to
            // later consignments.
            TcpV.HouseConsignment hc = hcTemplate.DeepCopyJson(false, false);
            hc.sequenceNumber = sequenceNumber;
            hc.referenceNumberUCR = ucr;
            foreach (TcpV.PreviousDocument doc in hc.PreviousDocument)
                doc.referenceNumber = vvyvoz.ExportOperation_MRN;

            Int32 cisloPolozky = itemNumberStart;
            foreach (VVyvoz.GoodsItem goodsItem in vvyvoz.GoodsShipment_GoodsItem)
            {
                // goodsItemNumber restarts at 1 in each consignment, while
                // declarationGoodsItemNumber is pre-incremented from the running counter, so the
                // first item gets itemNumberStart + 1. The customs value comes from the export
                // item's price.
                var item = new TcpV.ConsignmentItem
                {
                    goodsItemNumber = hc.ConsignmentItem.Count + 1,
                    declarationGoodsItemNumber = ++cisloPolozky,
                    Commodity_CommodityCode_harmonizedSystemSubHeadingCode = goodsItem.Commodity_CommodityCode_harmonizedSystemSubHeadingCode,
                    Commodity_GoodsMeasure_grossMass = goodsItem.Commodity_GoodsMeasure_grossMass,
                    Commodity_GoodsMeasure_netMass = goodsItem.Commodity_GoodsMeasure_netMass,
                    Commodity_descriptionOfGoods = goodsItem.Commodity_descriptionOfGoods,
                    Metadata_CelniHodnota = goodsItem.Metadata_Cena
                };
                // Packaging and transport documents are copied field by field, and each keeps its
                // own sequence number from the export.
                foreach (VVyvoz.Packaging packaging in goodsItem.Packaging)
                {
                    item.Packaging.Add(new TcpV.Packaging
                    {
                        typeOfPackages = packaging.typeOfPackages,
                        numberOfPackages = packaging.numberOfPackages,
                        sequenceNumber = packaging.sequenceNumber,
                        shippingMarks = packaging.shippingMarks
                    });
                }
                foreach (VVyvoz.TransportDocument transportDocument in goodsItem.TransportDocument)
                {
                    item.TransportDocument.Add(new TcpV.TransportDocument
                    {
                        sequenceNumber = transportDocument.sequenceNumber,
                        type = transportDocument.type,
                        referenceNumber = transportDocument.referenceNumber
                    });
                }
                hc.ConsignmentItem.Add(item);
            }

            // Consignment gross mass is the sum of the item masses, with missing values counted as
            // 0.
            hc.grossMass = hc.ConsignmentItem.Sum(ci => ci.Commodity_GoodsMeasure_grossMass.GetValueOrDefault());
            // When the export has no goods items, the end number equals the start number and the
            // consignment has no items.
            itemNumberEnd = cisloPolozky;
            return hc;
        }

        private TcpV.HouseConsignment CreatePlaceholderHouseConsignment(TcpV.HouseConsignment hcTemplate, String ucr, Int32 sequenceNumber)
        {
            // A placeholder keeps the template's other data but drops the previous documents and
            // additional information, since no export or MRN exists for it.
            TcpV.HouseConsignment hc = hcTemplate.DeepCopyJson(false, false);
            hc.sequenceNumber = sequenceNumber;
            hc.referenceNumberUCR = ucr;
            hc.PreviousDocument.Clear();
            hc.AdditionalInformation.Clear();
            return hc;
        }

        private VVyvoz.VVyvoz FindPropustenyVyvoz(String ucr)
        {
            // When the test delegate is set, its result is used and no database is touched.
            if (VVyvozLookupForTest != null)
                return VVyvozLookupForTest(ucr);

            // Each lookup gets its own context, which the finally block disposes even when the
            // query throws.
            PostLineContext context = Queries.GetNewDbContext();
            try
            {
                Guid? uuid = Queries.VVyvozGetUUIdByUCR(ucr, context, (ZallaDor.Ncts.Klient.Vyvoz.VyvozStav)ColActiveTransportId);
                // An empty Guid is treated the same as no match.
                if (!uuid.HasValue || uuid.Value == Guid.Empty)
                    return null;
                return Queries.VVyvozGet(uuid.Value, context, true, false);
            }
            finally
            {
                Queries.DataContextDispose(context);
            }
        }

        private void ReportNenalezeneShipmentId(List<String> nenalezeneUcr)
        {
            if (ReportNenalezeneShipmentIdForTest != null)
            {
                ReportNenalezeneShipmentIdForTest(nenalezeneUcr);
                return;
            }

            // The list captured in seznam contains only the header and the IDs, so answering Yes
            // copies it without the trailing question.
            var sb = new StringBuilder();
            sb.AppendLine($"Nenalezeno {nenalezeneUcr.Count} VDD dokladů pro Shipment ID:");
            foreach (String ucr in nenalezeneUcr)
                sb.AppendLine(ucr);
            String seznam = sb.ToString();
            sb.AppendLine(String.Empty);
            sb.AppendLine("Kopírovat do Schránky?");
            if (MessageBox.Show(sb.ToString(), "Nenalezeno", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                Clipboard.SetText(seznam);
        }

        private void ReportDuplicitniShipmentId(List<String> duplicitniUcr)
        {
            if (ReportDuplicitniShipmentIdForTest != null)
            {
                ReportDuplicitniShipmentIdForTest(duplicitniUcr);
                return;
            }

            var sb = new StringBuilder();
            // The header says only the first occurrence was processed; the list holds every later
            // repeat.
            sb.AppendLine($"Duplicitní Shipment ID (zpracován jen první výskyt, {duplicitniUcr.Count}x):");
            foreach (String ucr in duplicitniUcr)
                sb.AppendLine(ucr);
            String seznam = sb.ToString();
            sb.AppendLine(String.Empty);
            sb.AppendLine("Kopírovat do Schránky?");
            if (MessageBox.Show(sb.ToString(), "Duplicitní Shipment ID", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                Clipboard.SetText(seznam);
        }

        /// <summary>
        /// The count is reset at the start of each ImportTcpV005 call and counts only groups that
        /// reached the end of their try block.
        /// </summary>
        public Int32 TcpV005UpdatedCount { get; private set; }

        public String[] ImportTcpV005(String filePath, XmlDocument def, String inDocUUID)
        {
            TcpV005UpdatedCount = 0;
            // The definition is parsed into DefTcpV before any group is processed, and DefTcpV is
            // null when no definition is passed.
            DefTcpV = def != null ? TcpV_ToXmlExtension.TcpVFromXml(def.OuterXml, null) : null;
            DataTable dt = FileToDataTable(filePath);
            // The first table row is removed as a header before grouping.
            dt.Rows.RemoveAt(0);
            List<List<DataRow>> skupiny = GroupRowsByUcr(dt);
            Int32 n = 0;
            while (n < skupiny.Count)
            {
                List<DataRow> skupina = skupiny[n];
                if (skupina.Count == 0)
                {
                    n++;
                    continue;
                }
                // With the test lookup set, no context is created and nothing is saved, but
                // successful groups are still counted.
                Boolean vlastniDbContext = TcpVLookupForTest == null;
                if (vlastniDbContext)
                    dataContext = Queries.GetNewDbContext();
                try
                {
                    // Every group copies the same source document, so each group produces its own
                    // new document. A group whose source is not found is skipped without error.
                    TcpV.TcpV tcpV = TryGetCopy(inDocUUID);
                    if (tcpV == null)
                    {
                        n++;
                        continue;
                    }

                    UpdateT1FromExcel(tcpV, skupina);

                    if (vlastniDbContext)
                        SaveChanges(tcpV);

                    TcpV005UpdatedCount++;
                }
                catch (Exception ex)
                {
                    // The error names the group by its 1-based position and by the first row's
                    // columns A and B.
                    String awb = skupina[0]["A"]?.ToString()?.Trim() ?? "";
                    String ucr = skupina[0]["B"]?.ToString()?.Trim() ?? "";
                    String zprava = $"ImportTcpV005: chyba při zpracování skupiny {n + 1}/{skupiny.Count} " +
                        $"(AWB='{awb}', UCR='{ucr}') - {ex.GetType().Name}: {ex.Message}";
                    ZallaDor.Common.Log.Write(zprava + Environment.NewLine + ex.ToString());
                    throw new Exception(zprava, ex);
                }
                finally
                {
                    // The per-group context is disposed whether the group succeeded, failed or was
                    // skipped.
                    if (vlastniDbContext)
                        Queries.DataContextDispose(dataContext);
                }
                n++;
            }
            return new String[] { };
        }

        // Radek s prazdnym prvnim sloupcem navazuje na predchozi skupinu.
        private List<List<DataRow>> GroupRowsByUcr(DataTable dt)
        {
            // Groups keep the order in which their column-A key first appears. A later row with
            // the same key joins the earlier group, and blank-key rows join the group of the most
            // recent keyed row. For example, rows X, blank, Y, X, blank give X:[X, blank, X,
            // blank] and Y:[Y]. Blank rows before the first key are dropped.
            var skupiny = new List<List<DataRow>>();
            var indexPodleUcr = new Dictionary<String, List<DataRow>>(StringComparer.Ordinal);
            List<DataRow> posledniSkupina = null;
            foreach (DataRow row in dt.Rows)
            {
                String ucr = row["A"]?.ToString()?.Trim() ?? "";
                if (ucr == "")
                {
                    // Pokracovaci radek - patri do predchozi skupiny.
                    if (posledniSkupina != null)
                        posledniSkupina.Add(row);
                    continue;
                }
                List<DataRow> skupina;
                if (!indexPodleUcr.TryGetValue(ucr, out skupina))
                {
                    skupina = new List<DataRow>();
                    indexPodleUcr[ucr] = skupina;
                    skupiny.Add(skupina);
                }
                skupina.Add(row);
                posledniSkupina = skupina;
            }
            return skupiny;
        }

        private TcpV.TcpV TryGetCopy(String inDoc)
        {
            // Guid.Parse throws on text that is not a GUID, and that exception reaches the
            // caller's catch block.
            TcpV.TcpV doc = TcpVLookupForTest != null
                ? TcpVLookupForTest(inDoc)
                : Queries.TcpVGet(Guid.Parse(inDoc), dataContext, true, true);
            if (doc == null)
                return null;

            TcpV.TcpV copy = doc.DeepCopyJson(true, false);
            // Resetting the ID to 0 and refreshing the flags and timestamps makes the copy a new
            // active record when it is saved.
            copy.ID = 0;
            copy.Metadata_Aktivni = true;
            copy.Metadata_Vytvoreno = DateTime.Now;
            copy.Metadata_NaposledyUpraveno = DateTime.Now;
            return copy;
        }

        private void SaveChanges(TcpV.TcpV tcpV)
        {
            // This relies on the dataContext field that ImportTcpV005 opens for the group, so it
            // must run before that context is disposed.
            dataContext.TcpV.Add(tcpV);
            dataContext.SaveChanges();
        }


        private static Boolean TryParseDecimalLoose(String raw, out Decimal result)
        {
            // Only the leading numeric prefix is parsed. Commas become dots, and at most one dot
            // is accepted.
            result = 0;
            if (String.IsNullOrWhiteSpace(raw))
                return false;

            // Najdi ciselnou cast na zacatku retezce.
            String s = raw.Trim().Replace(",", ".");
            // Trace examples: "12,5 kg" gives 12.5, "1.234,5" gives "1.234.5" and parses as 1.234,
            // a lone "-" has no digits and returns false, and a lone "." passes this scan but
            // fails TryParse.
            Int32 i = 0;
            if (i < s.Length && (s[i] == '-' || s[i] == '+'))
                i++;
            Int32 cislicaStart = i;
            Boolean tecka = false;
            while (i < s.Length && (Char.IsDigit(s[i]) || (s[i] == '.' && !tecka)))
            {
                if (s[i] == '.')
                    tecka = true;
                i++;
            }
            if (i == cislicaStart)
                return false;   // zadna cislice

            String cela = s.Substring(0, i);
            return Decimal.TryParse(cela, NumberStyles.Any, CultureInfo.InvariantCulture, out result);
        }


        private Decimal GetExchangeRateOrDefault(String currencyCode)
        {
            try
            {
                Decimal rate = codeLists.GetExchangeRate(currencyCode);
                // A zero or negative rate, or any exception from the lookup, falls back to 1.
                return rate > 0 ? rate : 1m;
            }
            catch
            {
                return 1m;
            }
        }

        private void SetDopravaProcentaFromDestinace(TcpV.TcpV tcpv, String destinace)
        {
            if (String.IsNullOrEmpty(destinace))
                return;

            // A null tuple from the test delegate leaves both percentages unchanged.
            if (DopravaPomerLookupForTest != null)
            {
                Tuple<Decimal, Decimal> t = DopravaPomerLookupForTest(destinace);
                if (t != null)
                {
                    tcpv.Metadata_DopravaProcentaMimoEU = t.Item1;
                    tcpv.Metadata_DopravaProcentaCZ = t.Item2;
                }
                return;
            }

            // Tabulka pomeru mimoEU/CZ podle destinace (DopravaPomer.xml vedle aplikace).
            String rootDir = Path.GetDirectoryName(Application.ExecutablePath);
            String path = rootDir + Path.DirectorySeparatorChar + "DopravaPomer.xml";
            if (!File.Exists(path))
                return;

            try
            {
                XmlDocument xDoc = new XmlDocument();
                xDoc.Load(path);
                // Only ROW elements directly under the root are read, and the first
                // case-insensitive match on Destinace wins. Each percentage is set only if it
                // parses. A missing file or any load error leaves the values as they were.
                foreach (XmlNode node in xDoc.SelectNodes("/*/ROW"))
                {
                    String key = node["Destinace"]?.InnerText?.Trim() ?? "";
                    if (!String.Equals(key, destinace, StringComparison.OrdinalIgnoreCase))
                        continue;
                    Decimal mimoEu;
                    if (Decimal.TryParse(node["MimoEU"]?.InnerText, NumberStyles.Any, CultureInfo.InvariantCulture, out mimoEu))
                        tcpv.Metadata_DopravaProcentaMimoEU = mimoEu;
                    Decimal cz;
                    if (Decimal.TryParse(node["CZ"]?.InnerText, NumberStyles.Any, CultureInfo.InvariantCulture, out cz))
                        tcpv.Metadata_DopravaProcentaCZ = cz;
                    break;
                }
            }
            catch
            {
            }
        }

        private static String NormalizeHsCode(Object rawValue)
        {
            String dValue = rawValue?.ToString()?.Trim() ?? "";
            // Numeric cell values lose their leading zero, so odd lengths of 5, 7 or 9 digits get
            // a 0 prefix; for example, 10121 becomes "010121". Text values are returned only
            // trimmed.
            if ((rawValue is Double ||
                rawValue is Decimal ||
                rawValue is Single ||
                rawValue is Int32 ||
                rawValue is Int64) &&
                (dValue.Length == 5 || dValue.Length == 7 || dValue.Length == 9))
                dValue = $"0{dValue}";
            return dValue;
        }

        private Int32 DopravaHradiToInt(String value)
        {
            if (String.IsNullOrEmpty(value))
                return 0;
            // Matching ignores letter case and accepts the text with or without diacritics. Empty
            // or unknown text maps to 0.
            switch (value.Trim().ToUpperInvariant())
            {
                case "PRIJEMCE":
                case "PŘÍJEMCE": return 1;
                case "ODESILATEL":
                case "ODESÍLATEL": return 2;
                case "TRETI STRANA":
                case "TŘETÍ STRANA": return 3;
                default: return 0;
            }
        }
    }
}

/*
 * Computes a transport price from a spreadsheet price list and defines the static pieces used by
 * the Def and spreadsheet imports: per-declaration descriptors, an Incoterm set, country-name
 * lookups, and small report and holder types. DopravaCenik reads a workbook next to the
 * executable. It maps the export's departure value to a tariff zone, finds that zone's column on
 * one of two price sheets, and walks the weight bands to a base price. It then applies a
 * percentage to that price. The descriptors and lookup tables are static and readonly, so every
 * ImportTools instance shares them. The item holders are passed by ref to the helpers that append
 * references or supporting documents to the wrapped goods item.
 */
using DevExpress.XtraEditors;
using ExcelDataReader;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Import.Def;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using DDovozZNHModels = ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using TcpVModels = ZallaDor.PostLine.DataEF.Models.TcpV;
using VVyvozModels = ZallaDor.PostLine.DataEF.Models.VVyvoz;
using static ZallaDor.PostLine.DataEF.Queries;


namespace ZallaDor.Ncts.Klient.Import
{
    public partial class ImportTools
    {
        #region Methods


        private decimal DopravaCenik(decimal procento, VyvozData vyvoz)
        {
            try
            {
                // A separate ImportTools built from the same codeLists does the workbook reading,
                // so this instance's own state is untouched.
                ImportTools import = new ImportTools(codeLists);
                string dir = Path.GetDirectoryName(Application.ExecutablePath);
                var ds = import.XlsToDs(dir + Path.DirectorySeparatorChar + "Doprava po ZallaDor.xlsx", false);
                // The third sheet maps places to zones; after SetExcelColumnName its columns are
                // addressed by spreadsheet letters such as "C" and "E".
                DataTable dt = ds.Tables[2];
                import.SetExcelColumnName(ref dt);

                // The zone map holds three place/zone column pairs (C→E, I→K, O→Q); the first row
                // whose place cell equals H04 wins, and zone "14" is used when nothing matches.
                string from = vyvoz.H04;
                string sazba = "14";
                foreach (DataRow row in dt.Rows)
                {
                    if (row["C"].ToString() == from)
                    {
                        sazba = row["E"].ToString();
                        break;
                    }
                    else if (row["I"].ToString() == from)
                    {
                        sazba = row["K"].ToString();
                        break;
                    }
                    else if (row["O"].ToString() == from)
                    {
                        sazba = row["Q"].ToString();
                        break;
                    }
                }
                // The leading space makes EndsWith match a whole zone token: zone "4" becomes "
                // 4", which matches a header ending "Zone 4" but not one ending "Zone 14".
                sazba = " " + sazba;

                DataTable dtC = new DataTable();

                int col = -1;
                // The zone headers sit in the seventh row (index 6) of the fourth sheet; if no
                // header there ends with the zone, the fifth sheet is searched the same way.
                DataRow header = ds.Tables[3].Rows[6];
                for (int i = 0; i < header.ItemArray.Length; i++)
                {
                    if (header[i].ToString().EndsWith(sazba))
                    {
                        col = i;
                        dtC = ds.Tables[3];
                        break;
                    }
                }
                if (col < 0)
                {
                    header = ds.Tables[4].Rows[6];
                    for (int i = 0; i < header.ItemArray.Length; i++)
                    {
                        if (header[i].ToString().EndsWith(sazba))
                        {
                            col = i;
                            dtC = ds.Tables[4];
                            break;
                        }
                    }
                }

                // Reaching here without a column means neither sheet lists the zone; this is
                // caught below and rethrown with the price-list prefix.
                if (col < 0)
                    throw new Exception("Zóna nenalezena!");


                decimal hmotnost = Convert.ToDecimal((decimal)vyvoz.H45);
                decimal cena = 0;
                decimal cena2 = 0;

                //vyhledani ceny
                for (int i = 8; i < dtC.Rows.Count; i++)
                {
                    // Dots become commas before parsing, so the limits are read with a comma as
                    // the decimal separator under the current culture.
                    var str = dtC.Rows[i][0].ToString().Replace('.', ',');
                    if (str == "")
                    {
                    }
                    else if (!decimal.TryParse(str, out decimal val2))
                    {
                        // A non-numeric limit cell marks a step row; only its digits and commas
                        // are kept to get the step size krok.
                        string str2 = "";
                        for (int j = 0; j < str.Length; j++)
                            if ((str[j] >= '0' && str[j] <= '9') || str[j] == ',')
                                str2 += str[j];
                            else if (str[j] == '.')
                                str2 += str[j];

                        decimal krok = Convert.ToDecimal(str2);
                        decimal lastVal = decimal.MaxValue;
                        // The next row's limit caps the stepping; with no usable next row the cap
                        // is decimal.MaxValue, so stepping runs until the weight is covered.
                        if ((i + 1 < dtC.Rows.Count) && dtC.Rows[i + 1][0].ToString().Trim() != "")
                            lastVal = Convert.ToDecimal(dtC.Rows[i + 1][0].ToString().Replace('.', ','));

                        // Stepping starts from the previous row's limit and price, so the row
                        // above a step row must hold numeric values.
                        decimal lastGroupVal = Convert.ToDecimal(dtC.Rows[i - 1][0].ToString().Replace('.', ','));
                        cena = Convert.ToDecimal(dtC.Rows[i - 1][col].ToString().Replace('.', ','));
                        decimal lastPriceElem = Convert.ToDecimal(dtC.Rows[i][col].ToString().Replace('.', ','));
                        // Worked example: previous limit 30 at price 500, step 10 at 50 per step,
                        // weight 45, no next row. The limit goes 30→40→50 and the price
                        // 500→550→600, giving 600.
                        while (lastGroupVal < hmotnost && lastVal > lastGroupVal)
                        {
                            lastGroupVal += krok;
                            cena += lastPriceElem;
                        }

                        // If the next row's limit was reached first (next limit 50, weight 70),
                        // the loop stops at 50; since 50 is not greater than 50, scanning
                        // continues with the following bands.
                        if (lastVal > lastGroupVal)
                            break;
                    }
                    else
                    {
                        // For plain bands the price is overwritten row by row and the scan stops
                        // at the first limit that is at least the weight. With limits 1, 2 and 5
                        // at prices 100, 120 and 150 and weight 3, the result is 150.
                        cena = Convert.ToDecimal(dtC.Rows[i][col].ToString().Replace('.', ','));
                        if (hmotnost <= val2)
                            break;
                    }
                }
                // The percentage is applied and rounded up to a whole unit: 601 at 15 % is 90.15,
                // which becomes 91.
                decimal priceDoprava = Math.Ceiling(cena * procento / 100);
                return (decimal)(DesetinneCislo)priceDoprava.ToString();
            }
            catch (Exception ex)
            {
                // Every failure, including a missing file, a missing sheet or an unparsable cell,
                // surfaces as one exception; only the original message text is carried into it.
                throw new Exception("Chyba při zpracování ceníku! >>> " + ex.Message);
            }
        }

        #region ImportDefDovozCP

        /// <summary>
        /// Def descriptor for CP: goods items are taken from the first GoodsShipment.
        /// Standard Def format is parsed via DDovozCP_ToXmlExtension; there is no
        /// proprietary flat schema.
        /// </summary>
        private static readonly DefType<DDovozCP, GoodsShipmentItem> _defTypeDDovozCP =
            new DefType<DDovozCP, GoodsShipmentItem>
            {
                IsStandardFormat = _ => true,
                FromXmlStandard = xml => xml.DDovozCPFromXml(),
                FromXmlCustom = _ => throw new NotSupportedException("DDovozCP nemá vlastní (plochý) formát Def XML."),
                Items = doc => doc.GoodsShipment.Count > 0
                    ? doc.GoodsShipment[0].GoodsShipmentItem
                    : new List<GoodsShipmentItem>(),
            };

        #endregion

        #region ImportDefDovozZNH

        /// <summary>
        /// Def descriptor for ZNH: goods items live directly on the root
        /// GoodsShipment element (GoodsShipment_GoodsShipmentItem).
        /// Standard Def format is parsed via DDovozZNH_ToXmlExtension; there
        /// is no proprietary flat schema.
        /// </summary>
        private static readonly DefType<DDovozZNHModels.DDovozZNH, DDovozZNHModels.GoodsShipmentItem> _defTypeDDovozZNH =
            new DefType<DDovozZNHModels.DDovozZNH, DDovozZNHModels.GoodsShipmentItem>
            {
                FromXmlStandard = xml => xml.DDovozZNHFromXml(),
                FromXmlCustom = _ => throw new NotSupportedException("DDovozZNH006 nemá vlastní (plochý) formát Def XML."),
                Items = doc => doc.GoodsShipment_GoodsShipmentItem,
            };

        #endregion

        #region ImportDefTCP

        /// <summary>
        /// Def descriptor for TCP002: goods items are taken from
        /// doc.Consignment_HouseConsignment[0].ConsignmentItem. Standard Def
        /// format is parsed via TcpV_ToXmlExtension; there is no proprietary
        /// flat schema.
        /// </summary>
        private static readonly DefType<TcpVModels.TcpV, TcpVModels.ConsignmentItem> _defTypeTcpV002 =
            new DefType<TcpVModels.TcpV, TcpVModels.ConsignmentItem>
            {
                IsStandardFormat = _ => true,
                FromXmlStandard = xml => xml.TcpVFromXml(),
                FromXmlCustom = _ => throw new NotSupportedException("TcpV002 nemá vlastní (plochý) formát Def XML."),
                Items = doc => doc.Consignment_HouseConsignment.Count > 0
                    ? doc.Consignment_HouseConsignment[0].ConsignmentItem
                    : new List<TcpVModels.ConsignmentItem>(),
            };

        /// <summary>
        /// Def descriptor for TCP006: goods items are taken from
        /// doc.Consignment_HouseConsignment[0].ConsignmentItem. Standard Def
        /// format is parsed via TcpV_ToXmlExtension; there is no proprietary
        /// flat schema.
        /// </summary>
        private static readonly DefType<TcpVModels.TcpV, TcpVModels.ConsignmentItem> _defTypeTcpV006 =
            new DefType<TcpVModels.TcpV, TcpVModels.ConsignmentItem>
            {
                IsStandardFormat = _ => true,
                FromXmlStandard = xml => xml.TcpVFromXml(),
                FromXmlCustom = _ => throw new NotSupportedException("TcpV006 nemá vlastní (plochý) formát Def XML."),
                Items = doc => doc.Consignment_HouseConsignment.Count > 0
                    ? doc.Consignment_HouseConsignment[0].ConsignmentItem
                    : new List<TcpVModels.ConsignmentItem>(),
            };

        /// <summary>
        /// Def descriptor for TCP007: goods items are taken from
        /// doc.Consignment_HouseConsignment[0].ConsignmentItem. Standard Def
        /// format is parsed via TcpV_ToXmlExtension; there is no proprietary
        /// flat schema.
        /// </summary>
        private static readonly DefType<TcpVModels.TcpV, TcpVModels.ConsignmentItem> _defTypeTcpV007 =
            new DefType<TcpVModels.TcpV, TcpVModels.ConsignmentItem>
            {
                FromXmlStandard = xml => xml.TcpVFromXml(),
                FromXmlCustom = _ => throw new NotSupportedException("TcpV007 nemá vlastní (plochý) formát Def XML."),
                Items = doc => doc.Consignment_HouseConsignment.Count > 0
                    ? doc.Consignment_HouseConsignment[0].ConsignmentItem
                    : new List<TcpVModels.ConsignmentItem>(),
            };

        #endregion

        /// <summary>
        /// Case-insensitive set of five Incoterm codes, so "dap" and "DAP" are both members.
        /// </summary>
        private static readonly HashSet<string> IncotermsZahraniční = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "CIP", "CPT", "DAP", "DDP", "DPU"
        };

        // Country names -> two-letter country codes.
        private static System.Collections.Generic.Dictionary<string, string> CountryCodes =
        new System.Collections.Generic.Dictionary<string, string>
        {
          { "Austria", "AT" },
          { "Belgium", "BE" },
          { "Bulgaria", "BG" },
          { "Czech Republic", "CZ" },
          { "France", "FR" },
          { "Germany", "DE" },
          { "Great Britain", "GB" },
          { "Hungary", "HU" },
          { "China", "CN" },
          { "Italy", "IT" },
          { "Poland", "PL" },
          { "Portugal", "PT" },
          { "Romania", "RO" },
          { "Singapore", "SG" },
          { "Slovak Republic", "SK" },
          { "Spain", "ES" },
          { "Sweden", "SE" },
          { "Switzerland", "CH" },
          { "Turkey", "TR" },
          { "U.S.A.", "US" },
          { "Slovenia", "SI" },
          { "Netherlands", "NL" },
          { "Taiwan", "TW" },
          { "Costa Rica", "CR" },
          { "India", "IN" },
          { "Thailand", "TH" },
          { "Finland", "FI" },
          { "Morocco", "MA" },
          { "Denmark", "DK" },
          { "Mexico", "MX" },
          { "Croatia", "HR" }
         };

        // Case-insensitive origin lookup so 'Hungary' matches just as well as 'HUNGARY'.
        private static readonly Dictionary<string, string> CountryOfOriginCodes =
            new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { "Austria", "AT" }, { "Belgium", "BE" }, { "Bulgaria", "BG" },
                { "Czech Republic", "CZ" }, { "France", "FR" }, { "Germany", "DE" },
                { "Great Britain", "GB" }, { "Hungary", "HU" }, { "China", "CN" },
                { "Italy", "IT" }, { "Poland", "PL" }, { "Portugal", "PT" },
                { "Romania", "RO" }, { "Singapore", "SG" }, { "Slovak Republic", "SK" },
                { "Spain", "ES" }, { "Sweden", "SE" }, { "Switzerland", "CH" },
                { "Turkey", "TR" }, { "U.S.A.", "US" }, { "Slovenia", "SI" },
                { "Netherlands", "NL" }, { "Taiwan", "TW" }, { "Costa Rica", "CR" },
                { "India", "IN" }, { "Thailand", "TH" }, { "Finland", "FI" },
                { "Morocco", "MA" }, { "Denmark", "DK" }, { "Mexico", "MX" },
                { "Croatia", "HR" }
            };


        /// <summary>
        /// Looks up the export declaration by its MRN.
        /// Returns null when the MRN is not in the local repository.
        /// </summary>
        internal static VVyvozModels.VVyvoz FindVVyvozByMrn(string vMRN)
        {
            // The MRN is first resolved to a UUID; a missing or empty Guid counts as not found, so
            // VVyvozGet is only called with a real key.
            var guid = VVyvozGetUUIdByMrn(vMRN, null);
            if (!guid.HasValue || guid.Value == Guid.Empty) return null;
            return VVyvozGet(guid.Value, null, true, false);
        }

        /// <summary>
        /// Appends one AdditionalReference to the wrapped CP goods item.
        /// </summary>
        private static void AddAdditionalReference(string seqStr, string typeStr, string referenceNumberStr, ref CpItemHolder holder)
        {
            // A row without a type adds nothing.
            if (string.IsNullOrEmpty(typeStr)) return;
            // A blank sequence becomes null, while a non-numeric one makes int.Parse throw.
            holder.GoodsShipmentItem.AdditionalReference.Add(new AdditionalReference()
            {
                sequenceNumber = string.IsNullOrEmpty(seqStr) ? (int?)null : int.Parse(seqStr),
                type = typeStr,
                referenceNumber = referenceNumberStr
            });
        }

        /// <summary>
        /// Appends one SupportingDocument to the wrapped ZNH goods item and, like
        /// AddAdditionalReference, skips rows without a type.
        /// </summary>
        private static void AddSupportingDocument(string seqStr, string typeStr, string refStr, ref ZnhItemHolder holder)
        {
            if (string.IsNullOrEmpty(typeStr)) return;
            // A blank or non-numeric sequence becomes null here instead of throwing, because
            // TryParse is used.
            holder.GoodsShipmentItem.SupportingDocument.Add(new DDovozZNHModels.SupportingDocument()
            {
                sequenceNumber = int.TryParse(seqStr, out int seq2) ? (int?)seq2 : null,
                type = typeStr,
                referenceNumber = refStr
            });
        }

        #endregion

        #region ImportDefDovoz

        /// <summary>
        /// Plain bag of four string fields that are all null until assigned.
        /// </summary>
        private sealed class DefItemDefaultsZNH005
        {
            public string Nazev;
            public string RequestedProcedure;
            public string RequestedProcedureFR5;
            public string GPA01;
        }

        #endregion

        #region ImportDefTheU005

        // Collects the written count and the problem MRNs and rows of a DU010 import.
        internal class DovozDU010Report
        {
            /// <summary>
            /// Number of records written by the import.
            /// </summary>
            public int WrittenCount;
            /// <summary>
            /// Each list is created with the report, so callers can Add to it without null checks;
            /// every list collects the MRNs or rows of one outcome.
            /// </summary>
            public List<string> NotFoundMrns = new List<string>();
            public List<string> DuplicateMrns = new List<string>();
            public List<string> MissingItems = new List<string>();
            public List<string> SkippedExisting = new List<string>();
            public List<string> FailedMrns = new List<string>();
            // Rows that carried no MRN.
            public List<string> BlankMrnRows = new List<string>();
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Wraps a single CP goods item so the helpers above can take it by ref and add to its
        /// lists.
        /// </summary>
        private struct CpItemHolder
        {
            public GoodsShipmentItem GoodsShipmentItem;
        }

        /// <summary>
        /// ZNH counterpart of CpItemHolder, used by AddSupportingDocument.
        /// </summary>
        private struct ZnhItemHolder
        {
            public DDovozZNHModels.GoodsShipmentItem GoodsShipmentItem;
        }

        #endregion

        #region Enums

        /// <summary>
        /// Single has the value 0, so a default-initialised PolozkyFormat is Single.
        /// </summary>
        private enum PolozkyFormat { Single, FourGroupsLegacy, FourGroupsWithAdditionalReference }

        #endregion
    }
}

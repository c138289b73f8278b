/*
 * Exports customs items to files in one target directory. Each item goes through one of two
 * routes: a CC029C message whose signed archive file is copied as-is, or an import, export or
 * transit record that is turned into an XML file. The signed-file copy is tried first. Failures
 * are logged rather than thrown, so the caller never sees an exception from an export.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using ZallaDor.Data.Zaruky;
using ZallaDor.Data.Tcp;
using ZallaDor.Data.User;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.TcpNeZpracovaneOperace;
using System.Diagnostics;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Data;
using ZallaDor.Ncts.Klient.Vyvoz_V2;
using ZallaDor.Ncts.Klient.Tcp_V2;
using ZallaDor.Data.Zaruky.ComputionResult;
using ZallaDor.Data.Zaruky.CommandData;
using ZallaDor.Ncts.Klient.Transit;
using ZallaDor.Ncts.Klient.TransitInfo;
using System.Xml;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Holds only the target directory, so one instance can export many items in a row.
    /// </summary>
    internal class ServerExportExternal
    {
        private readonly string toDirectory;

        public ServerExportExternal(string toDirectory)
        {
            this.toDirectory = toDirectory;
        }

        /// <summary>
        /// A null item is ignored without logging; every other item goes through Process inside a
        /// catch-all that logs.
        /// </summary>
        public void ExportItem(object item)
        {
            if (item == null)
            {
                return;
            }

            try
            {
                // Kopirovat/prevest
                Process(item);
            }
            catch (Exception ex)
            {
                ZallaDor.Common.Log.Write($"Server98/ServerExportExternal/ExportItem - {ex}");

            }
        }

        /// <summary>
        /// The CC029C copy is tried first. If it returns false for any reason (wrong type, missing
        /// file, identification number not listed, failed copy), the item falls through to
        /// TryGetFileData and is exported only if it also matches one of the types handled there.
        /// </summary>
        private void Process(object item)
        {
            if (TryProcess_ZprávaE_REL_TRA_CC029C(item))
            {
                return;
            }else
            if (TryGetFileData(item, out ItemDataPack data))
            {
                Export(data);
                return;
            }
            else
                return;
        }

        /// <summary>
        /// Returns true only after a successful copy; callers rely on false to fall back to the
        /// generic export.
        /// </summary>
        private bool TryProcess_ZprávaE_REL_TRA_CC029C(object item)
        {
            if (!(item is ZprávaE_REL_TRA_CC029C zpravaE_REL_TRA))
            {
                return false;
            }

            // The source path is the archive file name with ".signed" appended. No directory is
            // combined into it, so it is used as given.
            string strZprávaSigned = Path.Combine($"{zpravaE_REL_TRA.nazevArchivacnihoSouboru}.signed");
            if (File.Exists(strZprávaSigned))
            {
                try
                {
                    var eori = zpravaE_REL_TRA.TcpV.Consignment_Consignee_identificationNumber;
                    // The copy happens only when the consignee identification number exactly
                    // matches an entry in ValidEoriList; a null number never matches.
                    if (IsValidEori(eori))
                    {
                        string strZprávaExported = Path.Combine(toDirectory, zpravaE_REL_TRA.názevSouboru);
                        // The overwrite flag is true, so a file already in the target directory
                        // under the same name is replaced.
                        File.Copy(strZprávaSigned, strZprávaExported, true);
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    ZallaDor.Common.Log.Write($"ServerExportExternal/TryProcess_ZprávaE_REL_TRA_CC029C - {ex}");
                }
            }

            // Every path that returns false after the type check reaches this log line, including
            // the path where the file exists but the number is not listed.
            ZallaDor.Common.Log.Write($"ServerExportExternal/TryProcess_ZprávaE_REL_TRA_CC029C - Soubor {strZprávaSigned} nenalezen");
            return false;
        }

        private bool IsValidEori(string eori)
        {
            // Uses the default string comparison, so the match is ordinal and case-sensitive.
            return ValidEoriList.Contains(eori);
        }

        /// <summary>
        /// A new array is built on each read.
        /// </summary>
        private string[] ValidEoriList { get {
            return new string[] { "CZ48910791", "CZ47455403" , "FRCH440296614"};
        } }

        /// <summary>
        /// Only an import in state PovolenOdeslani, or an export or transit record whose
        /// Metadata_Stav is 11, produces data. Any other type or state leaves data null, so the
        /// method returns false.
        /// </summary>
        private bool TryGetFileData(object item, out ItemDataPack data)
        {
            data = null;
            try
            {
                // if item is dovoz
                // if item is vývoz
                // if item is TCP

                if (item is Dovoz_CP.DovozCP itemDovoz && itemDovoz.Stav == Dovoz_CP.DovozCPStav.PovolenOdeslani)
                {
                    // If a builder throws, for example on a null creation date, data is never
                    // assigned and the catch below leads to a false result.
                    data = GetDovozData(itemDovoz);
                }
                else if (item is VVyvoz itemVyvoz && itemVyvoz.Metadata_Stav == 11)
                {
                    // Filename Vyvoz.Metadata_Nazev
                    // referenceFR Vyvoz.Metadata_Nazev
                    // referenceCM Vyvoz.ExportOperation_MRN 
                    // declarationType - documentCode "EXP"
                    // dtCustomsClearance  - Datum "yyyy-MM-dd"  Vyvoz.Metadata_Vytvoreno
                    data = GetVyvozData(itemVyvoz);
                }
                else if (item is ZallaDor.PostLine.DataEF.Models.TcpV.TcpV itemTcpV && itemTcpV.Metadata_Stav == 11)
                {
                    data = GetTcpVData(itemTcpV);

                }
            }
            catch (Exception ex)
            {
                ZallaDor.Common.Log.Write($"Server98/ServerExportExternal/TryGetFileData - {ex}");
            }

            return data != null;
        }

        /// <summary>
        /// Fields left empty are written as empty elements by BuildExportXml. A non-empty Xml
        /// replaces the built document entirely.
        /// </summary>
        class ItemDataPack
        {
            public string FileName { get; set; } = string.Empty;

            public string ucr = string.Empty;
            public string referenceFR = string.Empty;
            public string referenceCM = string.Empty;
            public string declarationType = string.Empty;
            public string dtCustomsClearance = string.Empty;
            public string amountA00code = string.Empty;
            public string amountA00value = string.Empty;
            public string amountB00code = string.Empty;
            public string amountB00value = string.Empty;

            public string valueFloat = "15.0";

            public string Xml = string.Empty;
            /// <summary>
            /// A charge entry is emitted only when its currency code is non-empty. A null code
            /// would throw here, and Export catches and logs that.
            /// </summary>
            public bool HasA00()
            {
                return amountA00code.Length > 0;
            }

            public bool HasB00()
            {
                return amountB00code.Length > 0;
            }
        }
        /// <summary>
        /// Both charge entries are filled from the same two fields, so both appear or neither does.
        /// Amounts use the current culture's ToString with commas turned into dots: 1234,5 becomes
        /// "1234.5".
        /// </summary>
        ItemDataPack GetDovozData(Dovoz_CP.DovozCP dovoz)
        {
            return new ItemDataPack()
            {
                FileName = dovoz.H06,
                ucr = dovoz.H06,
                referenceFR = dovoz.Nazev,
                referenceCM = dovoz.H01,
                declarationType = "IMP",
                dtCustomsClearance = dovoz.QH68.ToString("yyyy-MM-dd"),
                amountA00code = dovoz.TRAN01,
                amountA00value = dovoz.TRAN02.ToString().Replace(',','.'),
                amountB00code = dovoz.TRAN01,
                amountB00value = dovoz.TRAN02.ToString().Replace(',', '.'),
            };
        }

        /// <summary>
        /// No ucr or amounts are set, so the XML has an empty UniqueOrderNumber and an empty
        /// Charges block. Metadata_Vytvoreno.Value throws when the date is null, and TryGetFileData
        /// catches it.
        /// </summary>
        ItemDataPack GetVyvozData(ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz vyvoz)
        {
            return new ItemDataPack()
            {
                FileName = vyvoz.Metadata_Nazev,
                referenceFR = vyvoz.Metadata_Nazev,
                referenceCM = vyvoz.ExportOperation_MRN,
                declarationType = "EXP",
                dtCustomsClearance = vyvoz.Metadata_Vytvoreno.Value.ToString("yyyy-MM-dd")
            };
        }

        /// <summary>
        /// Only the file name and a prebuilt XML string are set; Export writes that XML verbatim
        /// instead of calling BuildExportXml.
        /// </summary>
        ItemDataPack GetTcpVData(ZallaDor.PostLine.DataEF.Models.TcpV.TcpV tcpv)
        {
            return new ItemDataPack()
            {
                FileName = tcpv.Metadata_Nazev,
                Xml = tcpv.ToXml()
            };
        }


        private void Export(ItemDataPack data)
        {
            // An empty or null file name falls back to the prefix "Export".
            string strPrefix = string.IsNullOrEmpty(data.FileName) ? "Export" : data.FileName;

            // The timestamp has second resolution. Name "ABC" at 14:05:09 gives
            // "ABC_<yyyyMMdd>_140509.xml", so a second export of the same name within that second
            // finds the file and is skipped.
            string strDatetime = DateTime.Now.ToString("yyyyMMdd_HHmmss");
            string tmpFileName = Path.Combine(toDirectory, $"{strPrefix}_{strDatetime}.tmp");
            string exportFilename = Path.Combine(toDirectory, $"{strPrefix}_{strDatetime}.xml");
            if (File.Exists(exportFilename))
            {
                return;
            }

            try
            {
                string xmlData = string.IsNullOrEmpty(data.Xml) ? BuildExportXml(data) : data.Xml;

                // The content is written to a .tmp file first and then renamed, so readers of the
                // directory never see a half-written .xml. If the rename fails, the .tmp file is
                // left in place and the error is logged.
                File.WriteAllText(tmpFileName, xmlData);
                File.Move(tmpFileName, exportFilename);
            }
            catch (Exception ex)
            {
                ZallaDor.Common.Log.Write($"Server98/ServerExportExternal/Export - {ex}");

            }
        }

        string BuildExportXml(ItemDataPack item)
        {
            // zzz appends the local UTC offset, for example +01:00. The second timestamp feeds the
            // message ID.
            string CreationDateTime = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss.fffzzz");
            string strDatetime = DateTime.Now.ToString("yyyyMMddHHmmss");

            // The same MessageInfo block is built once and inserted into both the Sender and the
            // Receiver sections.
            StringBuilder messageInfo = new StringBuilder();
            messageInfo.AppendLine("<MessageInfo>");
            messageInfo.AppendLine("<TypeOfStandard>SGI</TypeOfStandard>");
            messageInfo.AppendLine("<Version>4.0</Version>");
            messageInfo.AppendLine("<Name>SGI Charge 4.0.125</Name>");
            messageInfo.AppendLine("<Release>4.0.125</Release> ");
            messageInfo.AppendLine("</MessageInfo>");
            string sMessageInfo = messageInfo.ToString();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>");
            sb.AppendLine("<ns2:Charge majorVersionNr=\"4.0\" minorVersionNr=\"125\" xmlns:ns2=\"http://www.garvovan.com/SGISTAR/v4\">");
            sb.AppendLine("<ApplicationArea>");
            sb.AppendLine("<CreationDateTime>" + CreationDateTime + "</CreationDateTime>");
            sb.AppendLine("<MessageID>");
            // The ID combines a fixed prefix, the current time to the second and a fixed suffix,
            // so two messages built in the same second share an ID.
            sb.AppendLine("<ID>PLCSCWWCMSSGI" + strDatetime + "01</ID>");
            sb.AppendLine("</MessageID>");
            sb.AppendLine("<Sender>");
            sb.AppendLine("<SystemID>PLCSC</SystemID>");
            sb.AppendLine(sMessageInfo);
            sb.AppendLine("<ProcessingService>CustomsClearanceService</ProcessingService>");
            sb.AppendLine("</Sender>");
            sb.AppendLine("<Receiver>");
            sb.AppendLine("<SystemID>WWCMS</SystemID>");
            sb.AppendLine(sMessageInfo);
            sb.AppendLine("<ProcessingService>CustomsClearanceService</ProcessingService>");
            sb.AppendLine("</Receiver>");
            sb.AppendLine("</ApplicationArea>");
            sb.AppendLine("<DataArea>");
            sb.AppendLine("<Action>");
            sb.AppendLine("<ActionCode>9</ActionCode>");
            sb.AppendLine("</Action>");
            sb.AppendLine("<Identification>");
            // Field values are concatenated into the markup as they are, without any XML escaping.
            sb.AppendLine("<UniqueOrderNumber type=\"STT-Land\">" + item.ucr + "</UniqueOrderNumber>");
            sb.AppendLine("<References type=\"FR\">");
            sb.AppendLine("<ReferenceID>" + item.referenceFR + "</ReferenceID> ");
            sb.AppendLine("</References>");
            sb.AppendLine("<References type=\"CM\">");
            sb.AppendLine("<ReferenceID agencyID=\"CB\">" + item.referenceCM + "</ReferenceID> ");
            sb.AppendLine("</References>");
            sb.AppendLine("</Identification>");
            sb.AppendLine("<TransportConditions>");
            sb.AppendLine("<CustomsRegistrationMethod>" + item.declarationType + "</CustomsRegistrationMethod>");
            sb.AppendLine("</TransportConditions>");
            sb.AppendLine("<DateTime type=\"94\">");
            sb.AppendLine("<Date>" + item.dtCustomsClearance + "</Date> "); // <DateTime> [dtCustomsClearance]
            sb.AppendLine("</DateTime>");
            // The outer Charges element is always written; it stays empty when neither A00 nor B00
            // has a code.
            sb.AppendLine("<Charges>");
            if (item.HasA00())
            {
                sb.AppendLine("<Charges type=\"DUT\">");
                sb.AppendLine("<Description>A00</Description>");
                sb.AppendLine("<Amount currencyCode=\"" + item.amountA00code + "\" homeOrVoucher=\"Voucher\">" + item.amountA00value + "</Amount>");
                sb.AppendLine("</Charges>");
            }

            if (item.HasB00())
            {
                sb.AppendLine("<Charges type=\"DUT\">");
                sb.AppendLine("<Description>B00</Description>");
                sb.AppendLine("<Amount currencyCode=\"" + item.amountB00code + "\" homeOrVoucher=\"Voucher\">" + item.amountB00value + "</Amount>");
                sb.AppendLine("</Charges>");
            }
            sb.AppendLine("</Charges>");
            // CalculationBasis and FreeText are always emitted empty, whatever the item contains.
            sb.AppendLine("<CalculationBasis type=\"CustomsTariffLines\">");
            sb.AppendLine("</CalculationBasis>");
            sb.AppendLine("<FreeText type=\"CUS\"/>");
            sb.AppendLine("</DataArea>");
            sb.AppendLine("</ns2:Charge>");

            return sb.ToString();
        }

    }
}

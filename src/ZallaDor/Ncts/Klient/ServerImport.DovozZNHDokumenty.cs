/*
 * Part of the static ServerImport class that handles ZNH import declarations. It copies document
 * codes read from an XML node onto a shipment item, totals the amount to be covered, and sends
 * HOLD or INSPECTION responses when a declaration's state changes. It also builds text fragments
 * for a declaration loaded by id: Document elements carrying an XML payload or a printed PDF, and
 * ChargeLineData elements. The loaders read the shared static db and cis fields, which
 * DocumentChangedDovozZNH assigns, so those fields must be set before any Get* builder is called.
 */
using ZallaDor;
using ZallaDor.Common;
using ZallaDor.Lib.Tcp;
using ZallaDor.Lib.Tcp.Soap;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using ZallaDor.PostLine.DataEF.Repositories;
using ZallaDor.PostLine.Reports;
using ZallaDor.TimeStamper;
using SecureBlackbox.XML;
using SecureBlackbox.XMLSecurity;
using SecureBlackbox.XMLSecurity.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Xml;

namespace ZallaDor.Ncts.Klient
{
    public static partial class ServerImport
    {
        private static void AddRN0107DocumentsDDovozZNH(GoodsShipmentItem gsi, XmlNode nodeLN)
        {
            // Supporting documents are numbered from the item's current count, so numbering
            // continues after any documents already on the item.
            GetRN0107Documents(nodeLN, out List<DocumentCode> lDocumentCode, out List<DocumentCode> lDocSeni);
            foreach (ServerImport.DocumentCode documentCode in lDocumentCode)
            {
                gsi.SupportingDocument.Add(new SupportingDocument()
                {
                    sequenceNumber = gsi.SupportingDocument.Count + 1,
                    type = documentCode.Type,
                    referenceNumber = documentCode.ReferenceNumber
                });
            }
            // Where is evaluated lazily, so each candidate is tested after earlier ones were
            // added. If lDocSeni has two entries of the same type, only the first is added, and
            // types already on the item are skipped.
            foreach (ServerImport.DocumentCode documentCode in lDocSeni.Where(r => gsi.AdditionalReference.Any(x => x.type == r.Type) == false))
            {
                gsi.AdditionalReference.Add(new AdditionalReference()
                {
                    sequenceNumber = gsi.AdditionalReference.Count + 1,
                    type = documentCode.Type,
                    referenceNumber = documentCode.ReferenceNumber
                });
            }
        }

        /// <summary>
        /// Adds each item's Metadata_Vat plus three times the EUR rate, then rounds up. For
        /// example, items with VAT 100.2 and 50 at a rate of 25 give 175.2 + 125 = 300.2, which
        /// becomes 301. With no items the result is 0.
        /// </summary>
        static public decimal? GetAmountToBeCovered(DDovozZNH ddovozZNH, decimal kurzEUR )
        {
            decimal? rv = 0;
            foreach (GoodsShipmentItem gsi in ddovozZNH.GoodsShipment_GoodsShipmentItem)
            {
                rv = rv + (gsi.Metadata_Vat + (3 * kurzEUR));
            }
            // If the nullable sum ended as null, GetValueOrDefault turns it into 0, so the method
            // never returns null.
            return Math.Ceiling(rv.GetValueOrDefault());
        }

        static public void DocumentChangedDovozZNH(Dovoz_ZNH.DovozZNH dovoz,  string dirToExternal,Databáze db, Ciselniky cis)
        {
            // Stores the database and code lists in static fields that the document and
            // charge-line builders later read.
            ServerImport.db = db;
            ServerImport.cis = cis;

            try
            {
                // The response is sent only on the transition into this state; later calls with an
                // unchanged state send nothing. The state can match only one of the two checks, so
                // one call sends at most one response.
                if (dovoz.Stav == Dovoz_ZNH.DovozZNHStav.Hold_Nelze && dovoz.Stav != dovoz.PredchoziStav)
                {
                    // Without a stored transport id, no response is generated.
                    string attributeTransportId = db.GetInfo((int)dovoz.Id, TypDokladu.DDovozZNH);
                    if (attributeTransportId != null && attributeTransportId.Trim().Length > 0)
                    {
                        GenerateResponse(dirToExternal, attributeTransportId.Trim(), dovoz.H01, "Declaration", "HOLD", "",  true, "", "");
                    }
                }
                if (dovoz.Stav == Dovoz_ZNH.DovozZNHStav.Inspekce_Nelze && dovoz.Stav != dovoz.PredchoziStav)
                {
                    string attributeTransportId = db.GetInfo((int)dovoz.Id, TypDokladu.DDovozZNH);
                    if (attributeTransportId != null && attributeTransportId.Trim().Length > 0)
                    {
                        GenerateResponse(dirToExternal, attributeTransportId.Trim(), dovoz.H01, "Declaration", "INSPECTION", "",  true, "", "");
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed, so the caller is not told whether a response
                // was sent.
                ZallaDor.Common.Log.Write("Error: " + ex.Message);
            }
           
        }
        private static string GetDocumentCZ489CA(CeleCislo id, string innerXml = "")
        {
            string rv = "";
            // Relies on db and cis already being set.
            Dovoz_ZNH.DovozZNH dovozNT = (Dovoz_ZNH.DovozZNH)db.NactiDoklad((int)id, TypDokladu.DDovozZNH,  cis);
            string documentName = "CZ489A";
            if (dovozNT.TCE07 != null)
            {
                // The file name is CZ489A plus TCE07, an underscore, then H01. For TCE07 "X" and
                // H01 "123" this gives CZ489AX_123; a null part is left out, but the underscore is
                // always added.
                documentName = documentName + dovozNT.TCE07;
            }
            documentName = documentName + "_";
            if (dovozNT.H01 != null)
            {
                documentName = documentName + dovozNT.H01;
            }
            // innerXml is inserted into DocumentData exactly as given.
            rv = rv + @"<Document>
           <DocumentCode>SAD</DocumentCode>
           <DataType>Xml</DataType>
           <FileName>" + documentName + @"</FileName>                    
           <Extension>.xml</Extension>
           <DocumentData>" + innerXml + @"</DocumentData>
        </Document>
        ";
            return rv;
        }


   
        private static string GetDocumentDDovozZNH(CeleCislo id)
        {
            string rv = "";
            Dovoz_ZNH.DovozZNH dovozZNH = (Dovoz_ZNH.DovozZNH)db.NactiDoklad((int)id, TypDokladu.DDovozZNH, cis);
            string documentName = "ZNH";
            // The transit id comes from TDKL07 when H16N is "1", and from REP07N otherwise.
            string transitId = dovozZNH.H16N == "1" ? dovozZNH.TDKL07 : dovozZNH.REP07N;
            
                if (transitId != null)
            {
                documentName = documentName + transitId;
            }
            documentName = documentName + "_";
            if (dovozZNH.H01 != null)
            {
                documentName = documentName + dovozZNH.H01;
            }
            
            string documentFile = "";
            ZprávaC_R_PRONH tisk = new ZprávaC_R_PRONH();
            // The printout returned by TiskZNH is placed directly into DocumentData, which this
            // fragment declares as base64 PDF content.
            documentFile = tisk.TiskZNH(dovozZNH,  cis,db, true);
            

            rv = rv + @"<Document>
           <DocumentCode>SAD</DocumentCode>
           <DataType>base64</DataType>
           <FileName>" + documentName + @"</FileName>                    
           <Extension>.pdf</Extension>
           <DocumentData>" + documentFile + @"</DocumentData>
        </Document>
        ";
            return rv;
        }

        private static string GetDocumentDDovozZNHVymer(CeleCislo id)
        {
            string rv = "";
            Dovoz_ZNH.DovozZNH dovozZNH = (Dovoz_ZNH.DovozZNH)db.NactiDoklad((int)id, TypDokladu.DDovozZNH, cis);
            string documentName = "ZNHVymer";
            // Uses the same transit-id choice and name pattern as GetDocumentDDovozZNH, but with
            // the ZNHVymer prefix and the customs assessment printout.
            string transitId = dovozZNH.H16N == "1" ? dovozZNH.TDKL07 : dovozZNH.REP07N;
            if (transitId != null)
            {
                documentName = documentName + transitId;
            }
            documentName = documentName + "_";
            if (dovozZNH.H01 != null)
            {
                documentName = documentName + dovozZNH.H01;
            }

            string documentFile = "";
            ZprávaC_R_PRONH tisk = new ZprávaC_R_PRONH();
            documentFile = tisk.TiskZHNCelniVymer(dovozZNH, cis, true);


            rv = rv + @"<Document>
           <DocumentCode>SAD</DocumentCode>
           <DataType>base64</DataType>
           <FileName>" + documentName + @"</FileName>                    
           <Extension>.pdf</Extension>
           <DocumentData>" + documentFile + @"</DocumentData>
        </Document>
        ";
            return rv;
        }

        /// <summary>
        /// Emits ChargeLineData fragments for every goods item of the declaration. If loading or
        /// building fails, the exception is swallowed and the lines built so far are returned,
        /// which may be an empty string.
        /// </summary>
        private static string GetChargeLinesDDovozZNH(int id)
        {
            string rv = "";
            try
            {
                Dovoz_ZNH.DovozZNH dovoz = (Dovoz_ZNH.DovozZNH)db.NactiDoklad(id, TypDokladu.DDovozZNH, cis);
                
                foreach (Dovoz_ZNH.G g in dovoz.G)
                {
                    // The position is the item number padded to three digits, so item 7 becomes
                    // "007".
                    string position = ((int)g.G01).ToString("000");
                    int typuPoplatku = 0;
                    bool zadanPoplatek = false;
                    // typuPoplatku is 0 here, so every item gets an A00 line with zero base, rule
                    // and amount.
                    if (typuPoplatku == 0) rv = rv + "  <ChargeLineData><Position>" + position +
                                        "</Position><ChargeType>A00</ChargeType>" +
                                        "<ChargeBase>0</ChargeBase><ChargeRule>0</ChargeRule><ChargeAmount>0</ChargeAmount>" +
                                        "<ChargeLine/><ChargeMethod>H</ChargeMethod></ChargeLineData>";
                   
                    // Only item 1 carries the POPL02 charge amount, and only when POPL02 is set.
                    // Every other case takes the following branch and gets a B00 line with amount
                    // 0.
                    if (g.G01 == (CeleCislo)1L && dovoz.POPL02.IsSet)
                    {
                        rv = rv + "  <ChargeLineData><Position>" + position +
                                    "</Position><ChargeType>B00</ChargeType>" +
                                    "<ChargeBase>0</ChargeBase><ChargeRule>0</ChargeRule><ChargeAmount>" +
                                    dovoz.POPL02.ToString().Trim() + "</ChargeAmount>" +
                                    "<ChargeLine/><ChargeMethod>H</ChargeMethod></ChargeLineData>";

                    }
                    else if (!zadanPoplatek)
                        rv = rv + "  <ChargeLineData><Position>" + position +
                                    "</Position><ChargeType>B00</ChargeType>" +
                                    "<ChargeBase>0</ChargeBase><ChargeRule>0</ChargeRule><ChargeAmount>" +
                                    "0</ChargeAmount>" +
                                    "<ChargeLine/><ChargeMethod>H</ChargeMethod></ChargeLineData>";
                }
            }
            catch
            {

            }
            return rv;
        }



    }
}

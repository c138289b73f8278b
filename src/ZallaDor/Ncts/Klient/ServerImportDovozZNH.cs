/*
 * Imports one declaration from a shipment XML into a DovozZNH import document, saves it, and
 * builds the outgoing response and attachment fragments for such documents. ImportDovozZNHUPSDoc
 * reads the static XML doc at the static declarationIndex. It fills the header, the party blocks
 * and one G per commodity line, and calls SetDOCS to parse each line's document list from JSON
 * held in comments. It then inserts or updates the record through the static db, using the cis
 * tables for tariff-based lookups. DocumentChanged sets db and cis before its responses are
 * generated, and the GetDocument… and GetChargeLines… helpers reload a saved document by id to
 * build XML text.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using System.Data;
using System.Windows.Forms;
using ZallaDor;
using ZallaDor.Ncts;
using ZallaDor.Common;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.Dovoz.Common;
using ZallaDor.Datatypes;
using ZallaDor.Ncts.Klient.Dovoz_ZNH;

namespace ZallaDor.Ncts.Klient
{
    public static partial class ServerImport
    {
        /// <summary>
        /// Success is signalled only through importDoc, which ends true only if every step runs
        /// through to the save. An empty CRN, a locked existing document or any exception leaves it
        /// false, with the reason passed to ErrAdd.
        /// </summary>
        static void ImportDovozZNHUPSDoc()
        {
            importDoc = false;
            // commodityHeaderLine is reset here and later set to each item's LineNumber as items
            // are processed, so it reads "00000" while header fields are being read.
            commodityHeaderLine = "00000";
            // The static XML doc field is read here, before the local DovozZNH named doc shadows
            // it inside the try block.
            XmlNode shipment = doc.SelectSingleNode("Shipment");
            // XPath positions start at 1, so declarationIndex picks the declaration by its 1-based
            // position within Declarations.
            CRN = (string)GetDocValue(shipment, @"Declarations/Declaration[" + declarationIndex + "]/DeclarationReferenceNumbers/DeclarationReferenceNumber[Type=\"CRN\"]/Number", "CRN");
            if ((CRN == null) || (CRN == ""))
            {
                ErrAdd("CRN empty");
                return;
            }

            try
            {
                // A fresh object is always built, even when updating: on a match only its Id is
                // taken from the stored record, so every field is rebuilt from the XML.
                DovozZNH doc = new DovozZNH();
                
                doc.Stav = DovozZNHStav.NepotvrzenoPrihlasovatelem;
                doc.PredchoziStav = DovozZNHStav.Zadano;

                // A negative result means no stored DovozZNH carries this CRN in its info; the
                // same value is saved with UpravInfo after an insert, so a re-import of the same
                // CRN updates that record.
                int docId = db.NajdiDokladSInfo(CRN, TypDokladu.DovozZNH); //existuje doklad se stejným RMRN?
                if (docId >= 0)
                {
                    doc.Id = docId;
                    DovozZNH oldDoc = (DovozZNH)db.NactiDoklad(docId, TypDokladu.DovozZNH, cis);
                    // Only documents still in NepotvrzenoPrihlasovatelem or Zadano may be
                    // overwritten; any later state aborts the import before anything is saved.
                    if ((oldDoc.Stav != DovozZNHStav.NepotvrzenoPrihlasovatelem) && (oldDoc.Stav != DovozZNHStav.Zadano))
                    {
                        ErrAdd("Doklad v tomto stavu nelze měnit.");
                        return;
                    }
                }

                doc.VlastnikId = userId;
                
                doc.H06 = (string)GetDocValue(shipment, @"ShipmentNumber", "H06");
                doc.Nazev = doc.H06;

                //T03= Druh dokladu        

                doc.H03B = "A";

                XmlNode docCustomsCode;
                // Each CustomsCode is picked by its CustomCodeType (SID, REP, LGD and so on) and
                // its CustomCodeValue is read only when that code exists; otherwise the field
                // keeps its default.
                docCustomsCode = shipment.SelectSingleNode(@"Declarations/Declaration[" + declarationIndex + "]/CustomsCodes/CustomsCode[CustomCodeType=\"SID\"]");
                if (docCustomsCode != null)
                {
                    doc.IdSubjektu = (string)GetDocValue(docCustomsCode, "CustomCodeValue", "IdSubjektu");
                }

                docCustomsCode = shipment.SelectSingleNode(@"Declarations/Declaration[" + declarationIndex + "]/CustomsCodes/CustomsCode[CustomCodeType=\"REP\"]");
                if (docCustomsCode != null)
                {                    
                    doc.H16N = (string)GetDocValue(docCustomsCode, "CustomCodeValue", "H16N");
                }

                doc.H45 = (DesetinneCislo)GetDocValue(shipment, @"Declarations/Declaration[" + declarationIndex + "]/TotalWeight", "H45");
                docCustomsCode = shipment.SelectSingleNode(@"Declarations/Declaration[" + declarationIndex + "]/CustomsCodes/CustomsCode[CustomCodeType=\"LGD\"]");
                if (docCustomsCode != null)
                {
                    doc.H63 = (string)GetDocValue(docCustomsCode, "CustomCodeValue", "H63");
                }
                // A missing or unreadable VCI reference is ignored and H88 stays unset; H88 later
                // decides whether items get G25D "F48".
                try
                {
                    doc.H88 = (string)GetDocValue(shipment, @"ReferenceNumbers/ReferenceNumber[Type=""VCI""]/Number", "H88");
                }
                catch
                {
                }

                #region TCE
                // The importer's QualificationNumber is the default for tce_tcr_ic; it is replaced
                // by the VAT reference number of the CustomerType "I" address when that exists,
                // and ends up in TDKL09.
                string tce_tcr_ic = (string)GetDocValue(shipment, @"Importers/CustomerList/QualificationNumber", "TCE08");
                XmlNode docCustomerList = shipment.SelectSingleNode(@"Declarations/Declaration[" + declarationIndex + "]/ShipmentAddresses/ShipmentAddress[CustomerType=\"I\"]");
                if (docCustomerList != null)
                {
                    doc.TCE01 = (string)GetDocValue(docCustomerList, "Name", "TCE01");
                    doc.TCE02 = (string)GetDocValue(docCustomerList, "LineOne", "TCE02");
                    doc.TCE03 = (string)GetDocValue(docCustomerList, "Postal", "TCE03");
                    doc.TCE04 = (string)GetDocValue(docCustomerList, "City", "TCE04");
                    doc.TCE05 = (string)GetDocValue(docCustomerList, "Country", "TCE05");
                    // TCE07 is read only when H16N is not "0".
                    if (doc.H16N != "0")
                    {
                        doc.TCE07 = (string)GetDocValue(docCustomerList, "ExternalReferanceNumber", "TCE07");
                    }

                    XmlNode docReferenceNumbers = docCustomerList.SelectSingleNode(@"ReferenceNumbers/ReferenceNumber[Type=""VAT""]");
                    if (docReferenceNumbers != null)
                    {
                        tce_tcr_ic = (string)GetDocValue(docReferenceNumbers, "Number", "TCE08");
                    }

                }

                // Exactly one side is kept: when TCE07 equals this literal it is blanked and the
                // address stays; for any other value the five address fields are blanked and TCE07
                // stays.
                if (doc.TCE07 == "CZ11111111")
                {
                    doc.TCE07 = "";
                }
                else
                {
                    doc.TCE01 = "";
                    doc.TCE02 = "";
                    doc.TCE03 = "";
                    doc.TCE04 = "";
                    doc.TCE05 = "";
                }

                // The TDKL block reads the same CustomerType "I" address as TCE, then applies the
                // same either/or rule, and on the literal match it also clears TDKL09.
                docCustomerList = shipment.SelectSingleNode(@"Declarations/Declaration[" + declarationIndex + "]/ShipmentAddresses/ShipmentAddress[CustomerType=\"I\"]");
                if (docCustomerList != null)
                {
                    doc.TDKL01 = (string)GetDocValue(docCustomerList, "Name", "TDKL01");
                    doc.TDKL02 = (string)GetDocValue(docCustomerList, "LineOne", "TDKL02");
                    doc.TDKL03 = (string)GetDocValue(docCustomerList, "Postal", "TDKL03");
                    doc.TDKL04 = (string)GetDocValue(docCustomerList, "City", "TDKL04");
                    doc.TDKL05 = (string)GetDocValue(docCustomerList, "Country", "TDKL05");
                    if (doc.H16N != "0")
                    {
                        doc.TDKL07 = (string)GetDocValue(docCustomerList, "ExternalReferanceNumber", "TDKL07");
                    }
                    doc.TDKL08 = 1;
                    doc.TDKL09 = tce_tcr_ic;
                }
                if (doc.TDKL07 == "CZ11111111")
                {
                    doc.TDKL07 = "";
                    doc.TDKL09 = "";
                }
                else
                {
                    doc.TDKL01 = "";
                    doc.TDKL02 = "";
                    doc.TDKL03 = "";
                    doc.TDKL04 = "";
                    doc.TDKL05 = "";
                }
                #endregion

                #region REP
                // The REP block is filled only when H16N is not "1": REP01 becomes the logged-in
                // userName, and REP07N is taken from the "BY" address when present.
                docCustomerList = shipment.SelectSingleNode(@"Declarations/Declaration[" + declarationIndex + "]/ShipmentAddresses/ShipmentAddress[CustomerType=\"BY\"]");
                //kvuli get login
                if (doc.H16N != "1")
                {
                    doc.REP01 = userName;
                    if (docCustomerList != null)
                    {
                        doc.REP07N = (string)GetDocValue(docCustomerList, "ExternalReferanceNumber", "REP07N");
                    }
                }
                #endregion

                #region COIMP
                doc.COIMP01 = (string)GetDocValue(shipment, @"Declarations/Declaration[" + declarationIndex + "]/DestinationCustomsOffice", "COIMP01");
                #endregion


                #region TCR
                docCustomerList = shipment.SelectSingleNode(@"Declarations/Declaration[" + declarationIndex + "]/ShipmentAddresses/ShipmentAddress[CustomerType=\"S\"]");
                if (docCustomerList != null)
                {
                    doc.TCR01 = (string)GetDocValue(docCustomerList, "Name", "TCR01");
                    doc.TCR02 = (string)GetDocValue(docCustomerList, "LineOne", "TCR02");
                    doc.TCR03 = (string)GetDocValue(docCustomerList, "Postal", "TCR03");
                    doc.TCR04 = (string)GetDocValue(docCustomerList, "City", "TCR04");
                    doc.TCR05 = (string)GetDocValue(docCustomerList, "Country", "TCR05");
                }
                #endregion


                #region GU
                string decusGUF = "";
                // comment pro additional INF
                docCustomerList = shipment.SelectSingleNode(@"Declarations/Declaration[" + declarationIndex + "]/Comments/Comment[ParentType = 'DECUS' and Sequence='00001' and starts-with(CommentText,'|GRT')]");
                if (docCustomerList != null)
                {
                    decusGUF = (string)GetDocValue(docCustomerList, "CommentText", "GUFxx");
                    XmlNode cm = docCustomerList.SelectSingleNode(@"CommentText");
                    if (cm != null)
                    {
                        // The comment text is blanked in the input XML itself, so any later reader
                        // of this shipment node sees it empty.
                        cm.InnerText = "";
                    }
                    if (decusGUF.Length > 0)
                    {
                        // Example: "|GRT|X1|Y2" splits into "", "GRT", "X1", "Y2", giving GU01 =
                        // "X1" and GUF01 = "Y2"; fewer than four parts leaves GU01, GUF01 and
                        // GUF03 unset.
                        string[] parts = decusGUF.Trim().Split('|');
                        if (parts.Count() >= 4)
                        {
                            doc.GU01 = parts[2].Trim();
                            doc.GUF01 = parts[3];

                            XmlNode guf03 = shipment.SelectSingleNode(@"Declarations/Declaration[" + declarationIndex + "]/CustomsCodes/CustomsCode[CustomCodeType='PIN']");
                            if (guf03 != null)
                            {
                                doc.GUF03 = (string)GetDocValue(guf03, "CustomCodeValue", "GUF03");
                            }
                        }
                    }
                }
                #endregion

                #region POPL
                docCustomerList = shipment.SelectSingleNode(@"Declarations/Declaration[" + declarationIndex + "]/CustomsCodes/CustomsCode[CustomCodeType=\"FMP\"]");
                if (docCustomerList != null)
                {
                    doc.POPL01 = (string)GetDocValue(docCustomerList, "CustomCodeValue", "POPL01");
                }
                #endregion

                // Without a LIM code the limit stays 0, so the low-value branch below applies only
                // when every line totals 0 or less.
                decimal defLimBasement = 0;
                docCustomerList = shipment.SelectSingleNode(@"Declarations/Declaration[" + declarationIndex + "]/CustomsCodes/CustomsCode[CustomCodeType=\"LIM\"]");
                if (docCustomerList != null)
                {
                    defLimBasement = (decimal)(DesetinneCislo)GetDocValue(docCustomerList, "CustomCodeValue", "GHZ02");
                }

                // This first pass only sums the rounded line values, because the comparison with
                // the limit needs the whole declaration's total before any item is built in the
                // second pass.
                decimal totalOrigItemPrice = 0;
                foreach (XmlNode commodityHeader in shipment.SelectNodes(@"Declarations/Declaration[" + declarationIndex + "]/CommodityHeaders/CommodityHeader").Cast<XmlNode>().OrderBy(x => GetIntDocValue(x, "LineNumber")))
                {
                    // 6.2.19: sum of items sum value
                    decimal priceItems = (decimal)(DesetinneCislo)GetDocValue(commodityHeader, "CommodityEntries/CommodityEntry/TotalValue", "GHZ02").ToString().TrimStart('0');
                    totalOrigItemPrice += decimal.Ceiling(priceItems * 100) / 100;
                }




                int lineCount = 0;
                // Lines are processed in numeric LineNumber order, and G01 is renumbered 1, 2, 3…
                // by position, whatever LineNumber values the XML holds.
                foreach (XmlNode commodityHeader in shipment.SelectNodes(@"Declarations/Declaration[" + declarationIndex + "]/CommodityHeaders/CommodityHeader").Cast<XmlNode>().OrderBy(x => GetIntDocValue(x, "LineNumber")))
                {
                    #region Items
                    commodityHeaderLine = (string)GetDocValue(commodityHeader, "LineNumber", "LineNumber");
                    lineCount++;
                    G item = new G();
                    // When doc.G already has an entry at this position it is reused and
                    // overwritten; otherwise the new G is appended.
                    if (doc.G.Count >= lineCount)
                    {
                        item = (G)doc.G[lineCount - 1];
                    }
                    else
                    {
                        doc.G.Add(item);
                    }
                    item.G01 = lineCount;

                    // H44 is taken only from the first line's PKG quantity.
                    if (lineCount == 1)
                    {
                        docCustomerList = commodityHeader.SelectSingleNode("CommodityEntries/CommodityEntry/LineQuantities/LineQuantity[FunctionCode=\"PKG\"]");
                        if (docCustomerList != null)
                        {
                            doc.H44 = (CeleCislo)GetDocValue(docCustomerList, "Quantity", "H44");
                        }
                    }

                    docCustomerList = commodityHeader.SelectSingleNode("CommodityEntries/CommodityEntry/Comments/Comment[CommentType=\"CLD\"]");
                    if (docCustomerList != null)
                    {
                        item.G04 = (String)GetDocValue(docCustomerList, "CommentText", "G04");
                    }

                    string tariff_proc = (string)GetDocValue(commodityHeader, "CommodityEntries/CommodityEntry/TariffProcedure","G23G24G25");
                    // A TariffProcedure ending in "08C" gives "08C"; any other value, or none,
                    // gives "C07". This may still be overridden to "07C" below.
                    item.G25 = (tariff_proc != null && tariff_proc.EndsWith("08C")) ? "08C" : "C07";
                      
                    item.GHZ01 = (string)GetDocValue(commodityHeader, "CommodityEntries/CommodityEntry/TotalCurrency", "GHZ01");
                    //v 6.2.19 je DesetinneCislo
                    item.GHZ02 = (DesetinneCislo)GetDocValue(commodityHeader, "CommodityEntries/CommodityEntry/TotalValue", "GHZ02").ToString().TrimStart('0');
                    item.GHZ02 = (decimal.Ceiling((decimal)item.GHZ02 * 100) / 100);


                    // Přičtené poštovné a pojištění dle 6.2.19
                    item.GVV02 = decimal.Zero;

                    // The DPH uplift sets the currency and the starting value, and the OFA value
                    // is added to it. Example: 3.214 + 1.5 = 4.714, which rounds up to 4.72. With
                    // only OFA present, GVV01 is not set here.
                    docCustomerList = commodityHeader.SelectSingleNode(@"CommodityEntries/CommodityEntry/Uplifts/Uplift[Type = 'DPH']");
                    if (docCustomerList != null)
                    {
                        item.GVV01 = (string)GetDocValue(docCustomerList, "ValueCurrency", "GVV01");
                        item.GVV02 = (DesetinneCislo)GetDocValue(docCustomerList, "Value", "GVV02").ToString().TrimStart('0');
                    }
                    docCustomerList = commodityHeader.SelectSingleNode(@"CommodityEntries/CommodityEntry/Uplifts/Uplift[Type = 'OFA']");
                    if (docCustomerList != null)
                    {
                        item.GVV02 = (DesetinneCislo)((decimal)item.GVV02 + (decimal)(DesetinneCislo)GetDocValue(docCustomerList, "Value", "GVV02").ToString().TrimStart('0'));
                    }
                    // A zero sum is stored as unset rather than as 0.
                    if (item.GVV02 == decimal.Zero)
                    {
                        item.GVV02.UnSet();
                    }
                    else
                    {
                        item.GVV02 = (DesetinneCislo)(decimal.Ceiling((decimal)item.GVV02 * 100) / 100);
                    }




                    item.GHZ_Kurz = 1;
                    item.GVV_Kurz = 1;
                    // Example: with a limit of 150 and lines of 100.01 and 40.00, the total of
                    // 140.01 forces "07C" on every item and clears H88. This must run before the
                    // H88 test, so that low-value declarations never get "F48".
                    if (totalOrigItemPrice <= defLimBasement)
                    {
                        item.G25 = "07C";
                        doc.H88 = null;
                    }
                    if (doc.H88 != null && doc.H88.Trim().Length > 0)
                    {
                        item.G25D = "F48";
                    }

                    item.GZB01 = (string)GetDocValue(commodityHeader, "CommodityEntries/CommodityEntry/TariffNumber", "GZB01x");
                    // The tariff number is cut to its first six characters; the rate lookup below
                    // depends on this length.
                    if (item.GZB01 != null && item.GZB01.Length > 6)
                    {
                        item.GZB01 = item.GZB01.Substring(0, 6);
                    }

                    // SetDOCS runs before the table lookup, so any GPD entries added from CERT_1
                    // and CERT_2 come after the ones parsed from the comment JSON.
                    SetDOCS(item, commodityHeader, doc);

                    // For these procedure codes GU01, GUF01, GUF03, POPL01, GZB05 and TDKL09 are
                    // cleared and no table lookup is made, so the VAT rate below is looked up with
                    // an empty PKOD.
                    if (item.G25 == "08C" || item.G25 == "07C" || item.G25D == "F48" || item.G25D == "F49")
                    {
                        doc.GU01 = null;
                        doc.GUF01 = null;
                        doc.GUF03 = null;
                        doc.POPL01 = null;
                        item.GZB05 = null;
                        doc.TDKL09 = "";
                    }
                    else
                    {
                        string p_zaz = item.GZB01;
                        if (!string.IsNullOrEmpty(p_zaz) && p_zaz.Trim().Length > 0)
                        {
                            DataRow[] polSA = null;
                            if (p_zaz.Length >= 6)
                            {
                                p_zaz = p_zaz.Substring(0, 6);
                                // The lookup widens step by step. Example: "851762" is tried
                                // first, then "851700", then "850000". A code shorter than six
                                // characters skips the first step. Rows are sorted by SAZBA_DPH,
                                // so row 0 is the one with the lowest rate.
                                polSA = cis.Tables["cs_ecom_dph"].Select("POLSA = '" + p_zaz.Replace("'", "''") + "'", "SAZBA_DPH");
                            }
                            if (polSA == null || polSA.Length == 0)
                            {
                                if (p_zaz.Length >= 4)
                                {
                                    p_zaz = p_zaz.Substring(0, 4) + "00";
                                    polSA = cis.Tables["cs_ecom_dph"].Select("POLSA = '" + p_zaz.Replace("'", "''") + "'", "SAZBA_DPH");
                                }
                            }
                            if (polSA == null || polSA.Length == 0)
                            {
                                if (p_zaz.Length >= 2)
                                {
                                    p_zaz = p_zaz.Substring(0, 2) + "0000";
                                    polSA = cis.Tables["cs_ecom_dph"].Select("POLSA = '" + p_zaz.Replace("'", "''") + "'", "SAZBA_DPH");
                                }
                            }
                            if (polSA != null && polSA.Length > 0)
                            {
                                try
                                {
                                    // Errors while reading PKOD or CERT_1/CERT_2 from the row are
                                    // swallowed, leaving whatever was set before the failure.
                                    item.GZB05 = polSA[0]["PKOD"].ToString();
                                    if (polSA[0]["CERT_1"] != DBNull.Value && polSA[0]["CERT_1"].ToString() != "")
                                    {
                                        item.GPD.Add(new GPD() { GPD01 = polSA[0]["CERT_1"].ToString() });
                                    }
                                    if (polSA[0]["CERT_2"] != DBNull.Value && polSA[0]["CERT_2"].ToString() != "")
                                    {
                                        item.GPD.Add(new GPD() { GPD01 = polSA[0]["CERT_2"].ToString() });
                                    }
                                }
                                catch { }
                            }

                        }
                    }

                    // The rate comes from the item's PKOD, or from an empty PKOD when none was
                    // found; a null result leaves G_SazbaDPH unset.
                    var sazbaDPH = item.GZB05 == null ? cis.GetSazbaDPHByPKOD("") : cis.GetSazbaDPHByPKOD(item.GZB05);
                    if (sazbaDPH != null)
                    {
                        item.G_SazbaDPH = (DesetinneCislo)sazbaDPH;
                    }
                    else
                    {
                        item.G_SazbaDPH.UnSet();
                    }

                    try
                    {
                        // Any failure in mapping the rate to a VAT code is ignored and G_KodDPH
                        // keeps its previous value.
                        item.G_KodDPH = cis.GetKodDPHBySazba(Convert.ToDecimal((decimal)item.G_SazbaDPH));
                    }
                    catch
                    {
                    }

                    // Every item also gets a GPA "337" built from the declaration's SDN number and
                    // the shipment's SEQ reference, appended after the entries from SetDOCS.
                    GPA supDoc = new GPA();
                    supDoc.GPA01 = "337";
                    supDoc.GPA02 = (string)GetDocValue(shipment, @"Declarations/Declaration[" + declarationIndex + "]/DeclarationReferenceNumbers/DeclarationReferenceNumber[Type=\"SDN\"]/Number", "GPA02");
                    try
                    {
                        supDoc.QGPA04 = (CeleCislo)GetDocValue(shipment, @"ReferenceNumbers/ReferenceNumber[Type=""SEQ""]/Number", "QGPA04");
                    }
                    catch { }
                    item.GPA.Add(supDoc);
                    #endregion


                }

                // When err holds text at this point, the document is saved in Zadano instead of
                // NepotvrzenoPrihlasovatelem.
                if (err != null && err.Trim().Length > 0)
                {
                    doc.Stav = DovozZNHStav.Zadano;
                }
                
                object ddoc = doc;
                // ddoc is passed by ref as object because the db insert and update methods take
                // that form. In both branches, when conversion is enabled, ConvertZNH.ToEFC output
                // is added as a ZNH_EFC document.
                if (docId < 0)
                {
                    //importovan MRN neexistuje - založim nový doklad
                    docId = db.VlozDoklad(ref ddoc, TypDokladu.DovozZNH).Id;
                    db.UpravInfo(docId, CRN, TypDokladu.DovozZNH, "", "", "", "", "", "", "", "");
                    if (ConversionConfig.IsDovozZNHConvertEnabled())
                    {
                        DocAddHelper.DocAdd(ConvertZNH.ToEFC(doc, db, false), TypDokladu.ZNH_EFC, false);
                    }
                } 
                else
                {
                    db.UpravDoklad(ref ddoc, TypDokladu.DovozZNH);
                    if (ConversionConfig.IsDovozZNHConvertEnabled())
                    {
                        DocAddHelper.DocAdd(ConvertZNH.ToEFC(doc, db, false), TypDokladu.ZNH_EFC, false);
                    }
                }
               
                // Reached only after the save succeeded; the catch below reports the full
                // exception text through ErrAdd.
                importDoc = true;
            }
            catch (Exception exc)
            {
                ErrAdd(exc.ToString());
            }

        }

        /// <summary>
        /// Fills g.GPA and g.GPD from a JSON array split across the line's CLCUS comments. Each
        /// JSON item without a Ctry element becomes a GPA with dc, dn and an optional Amount; each
        /// item with Ctry becomes a GPD with dc and dn. Entries are matched to existing list
        /// members by position within their own kind, and new ones are appended. Any failure, such
        /// as no '[' in the text or an item without dc, is reported as "DOCS parse" and the import
        /// continues, keeping entries already written. The d parameter is not read.
        /// </summary>
        static void SetDOCS(G g, XmlNode p, DovozZNH d)
        {
            try
            {
                // Sequence is ordered as a number, so "2" comes before "10".
                IOrderedEnumerable<XmlNode> nodes = p.SelectNodes(@"CommodityEntries/CommodityEntry/Comments/Comment[ParentType='CLCUS']").Cast<XmlNode>().OrderBy(x => GetIntDocValue(x, "Sequence"));
                string jsonString = "";
                foreach (XmlNode c2 in nodes)
                {
                    // A Comment without a CommentText child throws here and falls into the catch.
                    jsonString += c2.SelectSingleNode("CommentText").InnerText;
                }
                //odoøeže pøed "["
                jsonString = jsonString.Substring(jsonString.IndexOf('['), jsonString.Length - jsonString.IndexOf('[')); //now we have whole valid json string
                // The JSON reader maps the top-level array to a root element with one item element
                // per entry, which is why the loop selects root/item.
                XmlDictionaryReader jsonReader = System.Runtime.Serialization.Json.JsonReaderWriterFactory.CreateJsonReader(Encoding.UTF8.GetBytes(jsonString), new XmlDictionaryReaderQuotas());
                XmlDocument dataDoc = new XmlDocument();
                dataDoc.Load(jsonReader);
                int counter1 = 0, counter2 = 0;
                foreach (XmlNode c2 in dataDoc.SelectNodes(@"root/item"))
                {
                    if (c2.SelectSingleNode("Ctry") == null)//?? is sup.doc
                    {
                        counter2++;
                        GPA i = new GPA();
                        if (g.GPA.Count >= counter2)
                        {
                            i = (GPA)g.GPA[counter2 - 1];
                        }
                        else
                        {
                            g.GPA.Add(i);
                        }
                        i.GPA01 = c2.SelectSingleNode("dc").InnerText;
                        i.GPA02 = c2.SelectSingleNode("dn").InnerText;
                        if (c2.SelectSingleNode("Amount") != null)
                        {
                            i.QGPA04 = (CeleCislo)c2.SelectSingleNode("Amount").InnerText;
                        }
                    }
                    else
                    {
                        counter1++;
                        GPD gpd = new GPD();
                        if (g.GPD.Count >= counter1)
                        {
                            gpd = (GPD)g.GPD[counter1 - 1];
                        }
                        else
                        {
                            g.GPD.Add(gpd);
                        }
                        gpd.GPD01 = c2.SelectSingleNode("dc").InnerText;
                        gpd.GPD02 = c2.SelectSingleNode("dn").InnerText;
                    }

                }
            }
            catch (Exception)
            {
                ErrAdd("DOCS parse");
            }

        }

        /// <summary>
        /// Called when a stored DovozZNH changes. It sends a HOLD response on entering Konano and
        /// an INSPECTION response on entering SeVstupenymPozadavkem. A response is sent only if the
        /// document has non-empty info, which import stores as the CRN. The static db and cis are
        /// assigned first because the shared helpers read them, and errors are only logged.
        /// </summary>
        public static void DocumentChanged(DovozZNH dovoz, string dirToExternal, Databáze db, Ciselniky cis)
        {
            ServerImport.db = db;
            ServerImport.cis = cis;
            try
            {
                // Comparing with PredchoziStav limits the response to the transition into the
                // state, so a save that leaves the state unchanged sends nothing.
                if ((dovoz.Stav == DovozZNHStav.Konano) && (dovoz.Stav != dovoz.PredchoziStav))
                {
                    string infoX = db.GetInfo((int)dovoz.Id, TypDokladu.DovozZNH);
                    if ((infoX != null) && (infoX.Trim().Length > 0))
                    {//is response from outside
                        GenerateResponse(dirToExternal, infoX.Trim(), dovoz.H01, "Declaration", "HOLD", "", true, "", "");
                    }
                }
                if ((dovoz.Stav == DovozZNHStav.SeVstupenymPozadavkem) && (dovoz.Stav != dovoz.PredchoziStav))
                {
                    string infoX = db.GetInfo((int)dovoz.Id, TypDokladu.DovozZNH);
                    if ((infoX != null) && (infoX.Trim().Length > 0))
                    {//is response from outside
                        GenerateResponse(dirToExternal, infoX.Trim(), dovoz.H01, "Declaration", "INSPECTION", "", true, "", "");
                    }
                }
            }
            catch (Exception e)
            {
                ZallaDor.Common.Log.Write("Error: " + e.Message);
            }
        }
        /// <summary>
        /// Wraps the given XML unescaped in a Document element named CZ489A + TCE07 + "_" + H01.
        /// Either part is left out when null, so a null TCE07 and an H01 of "A1" give "CZ489A_A1".
        /// </summary>
        static string GetDocumentCZ489A(CeleCislo id,string innerXml = "")
        {
            var result = "";
            DovozZNH dvdoc = (DovozZNH)db.NactiDoklad((int)id, TypDokladu.DovozZNH, cis);

            //nastavi jmeno souboru
            string cds = "CZ489A";
            if (dvdoc.TCE07 != null) cds += dvdoc.TCE07;
            cds += "_";
            if (dvdoc.H01 != null) cds += dvdoc.H01;

            result = @"<Document>
           <DocumentCode>SAD</DocumentCode>
           <DataType>Xml</DataType>
           <FileName>" + cds + @"</FileName>                    
           <Extension>.xml</Extension>
           <DocumentData>" + innerXml + @"</DocumentData>
        </Document>
        ";
            return result;
        }

        /// <summary>
        /// Builds a Document element carrying the TiskZNH PDF as base64. The file name takes TDKL07
        /// when H16N is "1" and REP07N otherwise, matching which party block the import fills.
        /// </summary>
        static string GetDocumentZNH(CeleCislo id)
        {
            var result = "";
            DovozZNH dvdoc = (DovozZNH)db.NactiDoklad((int)id, TypDokladu.DovozZNH, cis);

            //nastavi jmeno souboru
            string cds = "ZNH";
            string ic_ec = dvdoc.H16N == "1" ? dvdoc.TDKL07 : dvdoc.REP07N;
            if (ic_ec != null) cds += ic_ec;
            cds += "_";
            if (dvdoc.H01 != null) cds += dvdoc.H01;

            string strBase64 = "";

            ZprávaC_R_PRONH prn = new ZprávaC_R_PRONH();
            strBase64 = prn.TiskZNH(dvdoc, cis, db, true);

            result = @"<Document>
           <DocumentCode>SAD</DocumentCode>
           <DataType>base64</DataType>
           <FileName>" + cds + @"</FileName>                    
           <Extension>.pdf</Extension>
           <DocumentData>" + strBase64 + @"</DocumentData>
        </Document>
        ";
            return result;
        }

        /// <summary>
        /// Same file naming as GetDocumentZNH with the ZNHVymer prefix; the PDF comes from
        /// TiskZHNCelniVymer, which does not take db.
        /// </summary>
        static string GetDocumentZNHVymer(CeleCislo id)
        {
            var result = "";
            DovozZNH dvdoc = (DovozZNH)db.NactiDoklad((int)id, TypDokladu.DovozZNH, cis);

            //nastavi jmeno souboru
            string cds = "ZNHVymer";
            string ic_ec = dvdoc.H16N == "1" ? dvdoc.TDKL07 : dvdoc.REP07N;
            if (ic_ec != null) cds += ic_ec;
            cds += "_";
            if (dvdoc.H01 != null) cds += dvdoc.H01;

            string strBase64 = "";

            ZprávaC_R_PRONH prn = new ZprávaC_R_PRONH();
            strBase64 = prn.TiskZHNCelniVymer(dvdoc, cis, true);

            result = @"<Document>
           <DocumentCode>SAD</DocumentCode>
           <DataType>base64</DataType>
           <FileName>" + cds + @"</FileName>                    
           <Extension>.pdf</Extension>
           <DocumentData>" + strBase64 + @"</DocumentData>
        </Document>
        ";
            return result;
        }

        /// <summary>
        /// Builds ChargeLineData fragments for every item, with the position formatted as three
        /// digits (G01 7 gives "007"). Each item gets an A00 line with zero amounts and a B00 line.
        /// The B00 line for item 1 carries POPL02 when it is set, and all other B00 amounts are 0.
        /// Any exception ends the loop and returns whatever text was built so far.
        /// </summary>
        static string GetChargeLinesDovozZNH(int id)
        {
            string result = "";
            try
            {
                DovozZNH dvdoc = (DovozZNH)db.NactiDoklad(id, TypDokladu.DovozZNH, cis);


                foreach (G gitem in dvdoc.G)
                {
                    string polozka = ((int)gitem.G01).ToString("000");
                    int PCount = 0;
                    bool PPHenFound = false;

                    //GRLIN
                    if (PCount == 0)
                    {
                        //nema paušál
                        result += "  <ChargeLineData><Position>" + polozka + "</Position><ChargeType>A00</ChargeType><ChargeBase>0</ChargeBase><ChargeRule>0</ChargeRule><ChargeAmount>0</ChargeAmount><ChargeLine/><ChargeMethod>H</ChargeMethod></ChargeLineData>";
                    }
                    //na DDZVIL jen pri prvni polozce
                    if (gitem.G01 == 1 && dvdoc.POPL02.IsSet)
                    {
                        result += "  <ChargeLineData><Position>" + polozka + "</Position><ChargeType>B00</ChargeType><ChargeBase>0</ChargeBase><ChargeRule>0</ChargeRule><ChargeAmount>" + dvdoc.POPL02.ToString().Trim() + "</ChargeAmount><ChargeLine/><ChargeMethod>H</ChargeMethod></ChargeLineData>";
                    }
                    else if (!PPHenFound)
                    {
                        result += "  <ChargeLineData><Position>" + polozka + "</Position><ChargeType>B00</ChargeType><ChargeBase>0</ChargeBase><ChargeRule>0</ChargeRule><ChargeAmount>0</ChargeAmount><ChargeLine/><ChargeMethod>H</ChargeMethod></ChargeLineData>";
                    }
                }
            }
            catch { }
            return result;
        }

        /// <summary>
        /// Membership test against the RN0107DocsCodes collection.
        /// </summary>
        static bool IsRN0107DocsCode(string dc)
        {
            return RN0107DocsCodes.Contains(dc);
        }

        static bool IsRN0107Procedure(string additionalProcedure)
        {
            return additionalProcedure == "F48" || additionalProcedure == "F53";
        }

        /// <summary>
        /// Uses the line's 7-character UPR form number when present. For H7 the form number is used
        /// only when it starts with "40" or "42"; otherwise the TariffProcedure text is returned.
        /// Example: isH7 with "4000C07" returns it, but "7100C07" falls back.
        /// </summary>
        static string GetItemProcedure(XmlNode commodityHeader, bool isH7)
        {
            string formNumber = GetStringDocValue(commodityHeader, "CommodityEntries/CommodityEntry/CommodityReferenceNumbers/CommodityReferenceNumber[FormType='UPR']/FormNumber")?.Trim();
            if (formNumber != null && formNumber.Length == 7)
            {
                if (!isH7 || (formNumber.StartsWith("40") || formNumber.StartsWith("42")))
                {
                    return formNumber;
                }
            }
            return GetStringDocValue(commodityHeader, "CommodityEntries/CommodityEntry/TariffProcedure");
        }

        /// <summary>
        /// Only "F49" is rewritten: it becomes "F48" when hasIOSS is true and "F53" otherwise.
        /// Every other value passes through unchanged.
        /// </summary>
        static string ResolveF49(string additionalProcedure, bool hasIOSS)
        {
            if (additionalProcedure != "F49")
                return additionalProcedure;
            if (!hasIOSS)
                return "F53";
            return "F48";
        }

        /// <summary>
        /// Same comment join and JSON parse as in SetDOCS, but without a catch, so a missing '[' or
        /// malformed JSON throws to the caller. It returns the root/item nodes.
        /// </summary>
        static XmlNodeList GetDOCSItems(XmlNode commodityHeader)
        {
            IOrderedEnumerable<XmlNode> nodes = commodityHeader.SelectNodes(@"CommodityEntries/CommodityEntry/Comments/Comment[ParentType='CLCUS']").Cast<XmlNode>().OrderBy(x => GetIntDocValue(x, "Sequence"));
            string jsonString = "";
            foreach (XmlNode c2 in nodes)
            {
                jsonString += c2.SelectSingleNode("CommentText").InnerText;
            }
            //odoøeže pøed "["
            jsonString = jsonString.Substring(jsonString.IndexOf('['), jsonString.Length - jsonString.IndexOf('[')); //now we have whole valid json string
            XmlDictionaryReader jsonReader = System.Runtime.Serialization.Json.JsonReaderWriterFactory.CreateJsonReader(Encoding.UTF8.GetBytes(jsonString), new XmlDictionaryReaderQuotas());
            XmlDocument dataDoc = new XmlDocument();
            dataDoc.Load(jsonReader);
            return dataDoc.SelectNodes("root/item");
        }
    }
}

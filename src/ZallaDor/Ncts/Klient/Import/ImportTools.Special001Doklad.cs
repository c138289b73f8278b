/*
 * Links a customs document that is still in its initial state (TcpV, DDovozCP or DDovozZNH) to the
 * DovozDU goods items found for an air waybill, then saves it. ProcessSpeciall001Doklad checks the
 * state and any prior evidence, gets candidate rows from GetAISDTable for the last month, drops
 * items that already carry follow-up evidence or a note, and requires one common SKL05 value and,
 * when asked, a matching package count. It then adds N337 previous documents and a CT packaging
 * line to the document's items. It applies the warehouse default header from DefaultHeaders001.xml
 * through an XML round trip, saves through Queries.SaveChanges and hands back MRN and G01 from the
 * first row. Preconditions and mismatches come back as a status string, not as an exception.
 */
using DevExpress.Spreadsheet;
using Externi.Tgm;
using Global;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using TcpVModels = ZallaDor.PostLine.DataEF.Models.TcpV;
using CpModels = ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZnhModels = ZallaDor.PostLine.DataEF.Models.DDovozZNH;

namespace ZallaDor.Ncts.Klient.Import
{
    public partial class ImportTools
    {

        /// <summary>
        /// !!!! nemaze, pridava DovozDU do MAV CAL a ZNH !!!!
        /// </summary>
        string ProcessSpeciall001Doklad(object doc, string AWB, ref string MRN, ref string G01, long Pieces)
        {
            // Holds the status returned at the end. An empty string means there was no item to
            // attach to, or the document is of another type. Text starting with OK means
            // SaveChanges was called. Any other text gives the reason this method did not save.
            string pozn;

            // Both checks run before GetAISDTable, so a rejected document triggers no DovozDU
            // lookups. StavIsPorizovano passes only when Metadata_Stav is 1 on one of the three
            // supported types.
            if (!StavIsPorizovano(doc))

                pozn = "Doklad není ve stavu pořizováno !";

            else if (PreviousDocumentExists(doc))

                pozn = "Doklad již má předchozí evidenci !";

            else
            {

                // The window runs from one month before the current time up to now. It is passed
                // unchanged to both Id lookups inside GetAISDTable.
                DataTable dtDovozDU = GetAISDTable(AWB, DateTime.Now.AddMonths(-1), DateTime.Now);

                if (dtDovozDU.Rows.Count == 0)

                    pozn = "DovozDU nenalezen !";

                else
                {
                    // Walks backwards so that RemoveAt never shifts rows not yet visited. It drops
                    // rows filled from Metadata_NaslednaEvidence or Metadata_Poznamka. Example:
                    // with three rows where only row 1 has a note, i=2 is kept, i=1 is removed and
                    // i=0 is kept.
                    for (int i = dtDovozDU.Rows.Count - 1; (i >= 0); i--)
                        if (dtDovozDU.Rows[i]["G_NEv"].ToString() != "" || dtDovozDU.Rows[i]["G_Pozn"].ToString() != "")
                            dtDovozDU.Rows.RemoveAt(i);

                    // Grouping on SKL05 counts the distinct values. The rows made by NewRow are
                    // only counted and never added to the table. Example: SKL05 values A, A, B
                    // give two groups and a rejection, while A, A, A give one group and processing
                    // continues.
                    if (dtDovozDU.Rows.Count == 0)
                        pozn = "Žádné volné položky Dovoz DU !";
                    else if (dtDovozDU.AsEnumerable().GroupBy(r => new
                    {
                        SKL05 = r["SKL05"]
                    }).Select(g =>
                     {
                         // The projected row only carries the group key so that Count has
                         // something to enumerate.
                         var row = dtDovozDU.NewRow();

                         row["SKL05"] = g.Key.SKL05;

                         return row;

                     }).Count() > 1)
                        pozn = "Položky Dovoz DU mají rozdílný kód schváleného místa !";
                    else
                    {
                        // Sums over the rows that survived the filter. The unboxing casts match
                        // the Int32 and Decimal column types that GetAISDTable declares for GP04
                        // and G06. Pieses becomes the package count on the first item's packaging.
                        int Pieses = 0;
                        decimal Weight = 0;
                        foreach (DataRow drRow in dtDovozDU.Rows)
                        {
                            Weight += (decimal)drRow["G06"];
                            Pieses += (int)drRow["GP04"];
                        }

                        // Pieces of zero or less skips the comparison. Example: Pieces 10 against
                        // rows with GP04 4 and 5 gives Pieses 9, so nothing is changed and the
                        // mismatch message is returned.
                        if (Pieces > 0 && (Pieces != Pieses))
                            pozn = "Rozpor NKs !";
                        else if (doc is TcpV)
                        {
                            // TcpV path. Only the first house consignment is used. Real quantities
                            // go on its first consignment item, and every later item gets
                            // zero-quantity companions.
                            var mavcal = (TcpV)doc;

                            // With no house consignment the result is an empty status and the
                            // document is left untouched.
                            if (mavcal.Consignment_HouseConsignment == null || mavcal.Consignment_HouseConsignment.Count == 0)
                                pozn = "";
                            else
                            {
                                // Later house consignments, if any, are not touched by this
                                // branch.
                                var hc = mavcal.Consignment_HouseConsignment[0];

                                // A house consignment without items also ends with an empty status
                                // and no changes.
                                if (hc.ConsignmentItem == null || hc.ConsignmentItem.Count == 0)
                                    pozn = "";
                                else
                                {
                                    var consignmentItem = hc.ConsignmentItem[0];

                                    // Reading SKL05 from row 0 is enough because the grouping
                                    // check above guarantees that every remaining row has the same
                                    // value.
                                    var SKL05 = dtDovozDU.Rows[0]["SKL05"].ToString();

                                    foreach (DataRow drRow in dtDovozDU.Rows)
                                    {
                                        // Creates the list before Count is read on the next
                                        // condition.
                                        if (mavcal.Consignment_DepartureTransportMeans == null)
                                            mavcal.Consignment_DepartureTransportMeans = new List<TcpVModels.DepartureTransportMeans>();

                                        // Adds only while the list is empty, so at most one
                                        // departure transport means comes from the rows. It is
                                        // taken from the first row with a non-empty PDOPRH01.
                                        if (drRow["PDOPRH01"].ToString() != "" && mavcal.Consignment_DepartureTransportMeans.Count == 0)
                                        {
                                            mavcal.Consignment_DepartureTransportMeans.Add(new TcpVModels.DepartureTransportMeans()
                                            {
                                                sequenceNumber = mavcal.Consignment_DepartureTransportMeans.Count + 1,
                                                identificationNumber = drRow["PDOPRH01"].ToString(),
                                                nationality = drRow["PDOPRH02"].ToString()
                                            }
                                            );
                                        }

                                        if (consignmentItem.PreviousDocument == null)
                                            consignmentItem.PreviousDocument = new List<TcpVModels.PreviousDocument>();

                                        // Adds one N337 reference per DovozDU row to the first
                                        // item. The sequence continues after existing entries, so
                                        // a list that already holds two gets 3. The guarantee is
                                        // rounded up, for example 12.3 becomes 13.
                                        TcpVModels.PreviousDocument prevDoc = new TcpVModels.PreviousDocument()
                                        {
                                            sequenceNumber = consignmentItem.PreviousDocument.Count + 1,
                                            type = "N337",
                                            referenceNumber = (string)drRow["AOSD01"],
                                            goodsItemNumber = (int)drRow["AISD01"],
                                            depreciatedAmountOfGuarantee = (int)Math.Ceiling((decimal)drRow["G_Zajisteni"]),
                                            typeOfPackages = "CT",
                                            numberOfPackages = (int)drRow["GP04"],
                                            earlyExportOfEqualMaterial = false,
                                            houseConsignmentSequenceNumber = null
                                        };

                                        consignmentItem.PreviousDocument.Add(prevDoc);

                                        // Every other item in the same house consignment gets the
                                        // same reference with zero packages and zero guarantee.
                                        // The package count and guarantee therefore appear only on
                                        // item 0.
                                        for (int i = 1; i <= hc.ConsignmentItem.Count - 1; i++)
                                        {
                                            var consignmentItemX = hc.ConsignmentItem[i];

                                            if (consignmentItemX.PreviousDocument == null)
                                                consignmentItemX.PreviousDocument = new List<TcpVModels.PreviousDocument>();

                                            TcpVModels.PreviousDocument prevDocX = new TcpVModels.PreviousDocument()
                                            {
                                                sequenceNumber = consignmentItemX.PreviousDocument.Count + 1,
                                                type = "N337",
                                                referenceNumber = (string)drRow["AOSD01"],
                                                goodsItemNumber = (int)drRow["AISD01"],
                                                depreciatedAmountOfGuarantee = 0,
                                                typeOfPackages = "CT",
                                                numberOfPackages = 0,
                                                earlyExportOfEqualMaterial = false
                                            };

                                            consignmentItemX.PreviousDocument.Add(prevDocX);
                                        }

                                    }
                                    // A single CT packaging line on the first item carries the
                                    // total Pieses. Its shipping marks come from
                                    // mavcal.Metadata_Poznamka, whereas the other two paths use
                                    // AWB.
                                    if (consignmentItem.Packaging == null)
                                        consignmentItem.Packaging = new List<TcpVModels.Packaging>();

                                    consignmentItem.Packaging.Add(new TcpVModels.Packaging()
                                    {
                                        sequenceNumber = consignmentItem.Packaging.Count + 1,
                                        shippingMarks = mavcal.Metadata_Poznamka,
                                        typeOfPackages = "CT",
                                        numberOfPackages = Pieses

                                    });

                                    // Remaining items get a zero-package packaging line each,
                                    // numbered after their own existing packaging.
                                    for (int i = 1; i <= hc.ConsignmentItem.Count - 1; i++)
                                    {
                                        var consignmentItemY = hc.ConsignmentItem[i];

                                        if (consignmentItemY.Packaging == null)
                                            consignmentItemY.Packaging = new List<TcpVModels.Packaging>();

                                        consignmentItemY.Packaging.Add(new TcpVModels.Packaging()
                                        {
                                            sequenceNumber = consignmentItemY.Packaging.Count + 1,
                                            shippingMarks = mavcal.Metadata_Poznamka,
                                            typeOfPackages = "CT",
                                            numberOfPackages = 0

                                        });
                                    }

                                    // The header is looked up by the key TcpV and the warehouse
                                    // code. If it is null or empty, the method returns before
                                    // SaveChanges, and the entries already added above stay only
                                    // on the in-memory objects.
                                    DefaultHeaders dh = new DefaultHeaders("DefaultHeaders001.xml");

                                    string defaultHeaderMav = dh.GetHeader("TcpV", SKL05)?.OuterXml;
                                    if (string.IsNullOrEmpty(defaultHeaderMav))
                                        return "TcpV - Sklad '" + SKL05 + "') nebyl nalezen v souboru DefaultHeaders001.xml";

                                    //Zachování předchozích hodnot
                                    XDocument diffXmlMav = XDocument.Parse(mavcal.ToXml(), LoadOptions.None);

                                    //Nové hodnoty
                                    XDocument diffXmlDefaultMav = XDocument.Parse(defaultHeaderMav, LoadOptions.None);

                                    // Receives the root of the document's own serialized XML and
                                    // the root of the default header. diffXmlMav, as it stands
                                    // after this call, is what gets read back into the entity.
                                    UpdateOriginal.Xml(diffXmlMav.Document.Root, diffXmlDefaultMav.Document.Root);

                                    // The edited XML is serialized without formatting and passed
                                    // to TcpVFromXml together with the current entity. Its result
                                    // replaces mavcal, so the timestamp and the save apply to the
                                    // returned instance.
                                    mavcal = TcpV_ToXmlExtension.TcpVFromXml(diffXmlMav.ToString(SaveOptions.DisableFormatting), mavcal);

                                    mavcal.Metadata_NaposledyUpraveno = DateTime.Now;
                                    // Saving happens only after the header round trip. The ref
                                    // outputs below are assigned only on this success path, so the
                                    // caller's MRN and G01 stay unchanged on every other outcome.
                                    Queries.SaveChanges(dataContext);

                                    // With several DovozDU rows, only the first surviving row's
                                    // MRN and goods item number are reported back.
                                    MRN = dtDovozDU.Rows[0]["AOSD01"].ToString();
                                    G01 = dtDovozDU.Rows[0]["AISD01"].ToString();

                                    pozn = "OK TcpV";
                                }
                            }
                        }
                        else if (doc is DDovozCP)
                        {
                            // DovozCP path. It works on the first goods shipment and its first
                            // item, and an empty shipment or item list gives an empty status with
                            // no changes.
                            var doddp = (DDovozCP)doc;

                            if (doddp.GoodsShipment == null || doddp.GoodsShipment.Count == 0)
                                pozn = "";
                            else
                            {
                                var hc = doddp.GoodsShipment[0];

                                if (hc.GoodsShipmentItem == null || hc.GoodsShipmentItem.Count == 0)
                                    pozn = "";
                                else
                                {
                                    var consignmentItem = hc.GoodsShipmentItem[0];
                                    var SKL05 = dtDovozDU.Rows[0]["SKL05"].ToString();

                                    foreach (DataRow drRow in dtDovozDU.Rows)
                                    {
                                        var gs = doddp.GoodsShipment[0];
                                        // Adds at most one arrival transport means, with only the
                                        // identification number. Unlike the TcpV path, no
                                        // nationality is set.
                                        if (drRow["PDOPRH01"].ToString() != "" && gs.Consignment_ArrivalTransportMeans.Count == 0)
                                        {
                                            doddp.GoodsShipment[0].Consignment_ArrivalTransportMeans.Add(new CpModels.ArrivalTransportMeans
                                            {
                                                sequenceNumber = gs.Consignment_ArrivalTransportMeans.Count + 1,
                                                identificationNumber = drRow["PDOPRH01"].ToString()
                                            });
                                        }

                                        if (consignmentItem.PreviousDocument == null)
                                            consignmentItem.PreviousDocument = new List<CpModels.PreviousDocument>();

                                        // This previous-document model carries no guarantee field.
                                        // The guarantee is recorded separately below as additional
                                        // reference 5003.
                                        CpModels.PreviousDocument prevDoc = new CpModels.PreviousDocument()
                                        {
                                            sequenceNumber = consignmentItem.PreviousDocument.Count + 1,
                                            type = "N337",
                                            referenceNumber = (string)drRow["AOSD01"],
                                            goodsItemIdentifier = (int)drRow["AISD01"],
                                            typeOfPackages = "CT",
                                            numberOfPackages = (int)drRow["GP04"]
                                        };

                                        consignmentItem.PreviousDocument.Add(prevDoc);

                                        var zajisteni = (decimal)drRow["G_Zajisteni"];
                                        
                                        // A zero guarantee adds no reference at all.
                                        if (zajisteni > 0)
                                        {
                                            if (consignmentItem.AdditionalReference == null)
                                                consignmentItem.AdditionalReference = new List<CpModels.AdditionalReference>();

                                            // Keeps a single 5003 reference per item holding the
                                            // lowest guarantee seen. Example: an existing value of
                                            // 150 and a row with 120 gives 120, while a row with
                                            // 200 leaves 150.
                                            var zajArRef = consignmentItem.AdditionalReference.FirstOrDefault(ar => ar.type == "5003");
                                            if (zajArRef == null)
                                            {
                                                zajArRef = new CpModels.AdditionalReference()
                                                {
                                                    sequenceNumber = consignmentItem.AdditionalReference.Count + 1,
                                                    type = "5003",
                                                    referenceNumber = zajisteni.ToString()
                                                };

                                                consignmentItem.AdditionalReference.Add(zajArRef);
                                            }
                                            else //existuje stejny typ aditional reference -> pokud nove hodnoty jsou mensi, zamen je
                                            {
                                                decimal zajai;
                                                zajai = 0;
                                                // If the stored text does not parse, zajai stays 0.
                                                // Then 0 > zajisteni is false for any positive
                                                // guarantee, so an unparseable value is never
                                                // replaced.
                                                decimal.TryParse(zajArRef.referenceNumber, out zajai);

                                                if (zajai > zajisteni)
                                                {
                                                    zajArRef.referenceNumber = zajisteni.ToString();
                                                }
                                            }
                                        }

                                        // Zero-package companions of each row's reference go on
                                        // every item after the first, as in the TcpV path.
                                        for (int i = 1; i <= doddp.GoodsShipment[0].GoodsShipmentItem.Count - 1; i++)
                                        {
                                            var consignmentItemX = doddp.GoodsShipment[0].GoodsShipmentItem[i];

                                            if (consignmentItemX.PreviousDocument == null)
                                                consignmentItemX.PreviousDocument = new List<CpModels.PreviousDocument>();

                                            CpModels.PreviousDocument prevDocX = new CpModels.PreviousDocument()
                                            {
                                                sequenceNumber = consignmentItemX.PreviousDocument.Count + 1,
                                                type = "N337",
                                                referenceNumber = (string)drRow["AOSD01"],
                                                goodsItemIdentifier = (int)drRow["AISD01"],
                                                typeOfPackages = "CT",
                                                numberOfPackages = 0
                                            };

                                            consignmentItemX.PreviousDocument.Add(prevDocX);
                                        }
                                    }
                                    // Total packages go on the first item with the AWB as shipping
                                    // marks.
                                    if (consignmentItem.Packaging == null)
                                        consignmentItem.Packaging = new List<CpModels.Packaging>();

                                    consignmentItem.Packaging.Add(new CpModels.Packaging()
                                    {
                                        sequenceNumber = consignmentItem.Packaging.Count + 1,
                                        shippingMarks = AWB,
                                        typeOfPackages = "CT",
                                        numberOfPackages = Pieses

                                    });
                                    // Other items get zero-package CT lines marked with the AWB.
                                    for (int i = 1; i <= doddp.GoodsShipment[0].GoodsShipmentItem.Count - 1; i++)
                                    {
                                        var consignmentItemY = doddp.GoodsShipment[0].GoodsShipmentItem[i];

                                        if (consignmentItemY.Packaging == null)
                                            consignmentItemY.Packaging = new List<CpModels.Packaging>();

                                        consignmentItemY.Packaging.Add(new CpModels.Packaging()
                                        {
                                            sequenceNumber = consignmentItemY.Packaging.Count + 1,
                                            shippingMarks = AWB,
                                            typeOfPackages = "CT",
                                            numberOfPackages = 0

                                        });
                                    }
                                    // Unlike the TcpV and ZNH paths, a missing DovozCP header only
                                    // sets the status text. It then falls through to the final
                                    // return, still without SaveChanges.
                                    DefaultHeaders dh = new DefaultHeaders("DefaultHeaders001.xml");
                                    string defaultHeaderDDovozCP = dh.GetHeader("DovozCP", SKL05)?.OuterXml;
                                    if(string.IsNullOrEmpty(defaultHeaderDDovozCP))
                                    {
                                        pozn = "DovozCP - Sklad '" + SKL05 + "') nebyl nalezen v souboru DefaultHeaders001.xml";
                                    } else {

                                        //Zachování předchozích hodnot
                                        XDocument diffXmlDDovozCP = XDocument.Parse(doddp.ToXml(), LoadOptions.None);

                                        //Nové hodnoty
                                        XDocument diffXmlDefaultDDovozCP = XDocument.Parse(defaultHeaderDDovozCP, LoadOptions.None);

                                        // Same merge call as the TcpV path, applied to the DovozCP
                                        // serialization.
                                        UpdateOriginal.Xml(diffXmlDDovozCP.Document.Root, diffXmlDefaultDDovozCP.Document.Root);

                                        // The result replaces doddp, so the settings below apply
                                        // to the instance read back from XML.
                                        doddp = DDovozCP_ToXmlExtension.DDovozCPFromXml(diffXmlDDovozCP.ToString(SaveOptions.DisableFormatting), doddp);
                                        doddp.Metadata_NaposledyUpraveno = DateTime.Now;
                                        // The language code is set after the round trip, so the
                                        // default header cannot leave a different value.
                                        doddp.ImportOperation_languageCode = "CS";

                                        // Renumbers packaging per item as 1..n after the round
                                        // trip. Any numbers assigned earlier or supplied by the
                                        // header are overwritten in list order.
                                        foreach (var gs in doddp.GoodsShipment)
                                            foreach (var gsi in gs.GoodsShipmentItem)
                                            {
                                                var si = 0;
                                                foreach (var p in gsi.Packaging)
                                                {
                                                    si++;
                                                    p.sequenceNumber = si;
                                                }
                                            }



                                        // Persists the DovozCP changes. The MRN and G01 outputs
                                        // follow, only on this path.
                                        Queries.SaveChanges(dataContext);

                                        MRN = dtDovozDU.Rows[0]["AOSD01"].ToString();
                                        G01 = dtDovozDU.Rows[0]["AISD01"].ToString();

                                        pozn = "OK DovozCP";
                                    }
                                }
                            }
                        }
                        else if (doc is DDovozZNH)
                        {
                            // DovozZNH path. Items sit directly on the document with no shipment
                            // level, and no transport means are taken from the rows.
                            var dd = (DDovozZNH)doc;

                            // No items means an empty status and no changes.
                            if (dd.GoodsShipment_GoodsShipmentItem == null || dd.GoodsShipment_GoodsShipmentItem.Count == 0)
                                pozn = "";
                            else
                            {
                                var consignmentItem = dd.GoodsShipment_GoodsShipmentItem[0];
                                // Every remaining row shares this SKL05, as checked above.
                                var SKL05 = dtDovozDU.Rows[0]["SKL05"].ToString();

                                foreach (DataRow drRow in dtDovozDU.Rows)
                                {
                                    if (consignmentItem.PreviousDocument == null)
                                        consignmentItem.PreviousDocument = new List<ZnhModels.PreviousDocument>();

                                    // Each row adds an N337 reference with its package count to
                                    // the first item. The guarantee is handled through additional
                                    // reference 5003, as in DovozCP.
                                    ZnhModels.PreviousDocument prevDoc = new ZnhModels.PreviousDocument()
                                    {
                                        sequenceNumber = consignmentItem.PreviousDocument.Count + 1,
                                        type = "N337",
                                        referenceNumber = (string)drRow["AOSD01"],
                                        goodsItemIdentifier = (int)drRow["AISD01"],
                                        typeOfPackages = "CT",
                                        numberOfPackages = (int)drRow["GP04"]
                                    };

                                    consignmentItem.PreviousDocument.Add(prevDoc);

                                    var zajisteni = (decimal)drRow["G_Zajisteni"];

                                    if (zajisteni > 0)
                                    {
                                        if (consignmentItem.AdditionalReference == null)
                                            consignmentItem.AdditionalReference = new List<ZnhModels.AdditionalReference>();

                                        // Keeps one 5003 reference holding the lowest guarantee.
                                        // An existing 80 stays against a row with 95 and becomes
                                        // 60 against a row with 60.
                                        var zajArRef = consignmentItem.AdditionalReference.FirstOrDefault(ar => ar.type == "5003");
                                        if (zajArRef == null)
                                        {
                                            zajArRef = new ZnhModels.AdditionalReference()
                                            {
                                                sequenceNumber = consignmentItem.AdditionalReference.Count + 1,
                                                type = "5003",
                                                referenceNumber = zajisteni.ToString()
                                            };

                                            consignmentItem.AdditionalReference.Add(zajArRef);
                                        }
                                        else //existuje stejny typ aditional reference -> pokud nove hodnoty jsou mensi, zamen je
                                        {
                                            decimal zajai;
                                            zajai = 0;
                                            // Unparseable text leaves zajai at 0, so it is never
                                            // lowered.
                                            decimal.TryParse(zajArRef.referenceNumber, out zajai);

                                            if (zajai > zajisteni)
                                            {
                                                zajArRef.referenceNumber = zajisteni.ToString();
                                            }
                                        }
                                    }

                                    // Later items get zero-package copies of each row's reference.
                                    for (int i = 1; i <= dd.GoodsShipment_GoodsShipmentItem.Count - 1; i++)
                                    {
                                        var consignmentItemX = dd.GoodsShipment_GoodsShipmentItem[i];

                                        if (consignmentItemX.PreviousDocument == null)
                                            consignmentItemX.PreviousDocument = new List<ZnhModels.PreviousDocument>();

                                        ZnhModels.PreviousDocument prevDocX = new ZnhModels.PreviousDocument()
                                        {
                                            sequenceNumber = consignmentItemX.PreviousDocument.Count + 1,
                                            type = "N337",
                                            referenceNumber = (string)drRow["AOSD01"],
                                            goodsItemIdentifier = (int)drRow["AISD01"],
                                            typeOfPackages = "CT",
                                            numberOfPackages = 0
                                        };

                                        consignmentItemX.PreviousDocument.Add(prevDocX);
                                    }
                                }
                                if (consignmentItem.Packaging == null)
                                    consignmentItem.Packaging = new List<ZnhModels.Packaging>();

                                // Total packages go on the first item, marked with the AWB.
                                consignmentItem.Packaging.Add(new ZnhModels.Packaging()
                                {
                                    sequenceNumber = consignmentItem.Packaging.Count + 1,
                                    shippingMarks = AWB,
                                    typeOfPackages = "CT",
                                    numberOfPackages = Pieses

                                });
                                for (int i = 1; i <= dd.GoodsShipment_GoodsShipmentItem.Count - 1; i++)
                                {
                                    var consignmentItemY = dd.GoodsShipment_GoodsShipmentItem[i];

                                    if (consignmentItemY.Packaging == null)
                                        consignmentItemY.Packaging = new List<ZnhModels.Packaging>();

                                    // The number here is taken from the first item's packaging
                                    // count. Example: if the first item now holds one line, each
                                    // other item's new line gets 2. The renumbering loop after the
                                    // round trip resets it to 1 when it is that item's only line.
                                    consignmentItemY.Packaging.Add(new ZnhModels.Packaging()
                                    {
                                        sequenceNumber = consignmentItem.Packaging.Count + 1,
                                        shippingMarks = AWB,
                                        typeOfPackages = "CT",
                                        numberOfPackages = 0

                                    });
                                }
                                // A missing DovozZNH header returns immediately, before
                                // SaveChanges, like the TcpV path.
                                DefaultHeaders dh = new DefaultHeaders("DefaultHeaders001.xml");

                                string defaultHeaderMav = dh.GetHeader("DovozZNH", SKL05)?.OuterXml;
                                if (string.IsNullOrEmpty(defaultHeaderMav))
                                    return "DovozZNH - Sklad '" + SKL05 + "') nebyl nalezen v souboru DefaultHeaders001.xml";


                                //Zachování předchozích hodnot
                                XDocument diffXmlMav = XDocument.Parse(dd.ToXml(), LoadOptions.None);

                                //Nové hodnoty
                                XDocument diffXmlDefaultMav = XDocument.Parse(defaultHeaderMav, LoadOptions.None);

                                // Merge with the default header, as in the other two paths.
                                UpdateOriginal.Xml(diffXmlMav.Document.Root, diffXmlDefaultMav.Document.Root);

                                // The read-back instance replaces dd before the timestamp is set.
                                dd = DDovozZNH_ToXmlExtension.DDovozZNHFromXml(diffXmlMav.ToString(SaveOptions.DisableFormatting), dd);
                                dd.Metadata_NaposledyUpraveno = DateTime.Now;


                                // The fiscal reference gets sequence number 1 only when a role is
                                // present after the merge.
                                if (!string.IsNullOrEmpty(dd.GoodsShipment_AdditionalFiscalReference_role))
                                    dd.GoodsShipment_AdditionalFiscalReference_sequenceNumber = 1;

                                // Renumbers packaging per item as 1..n in list order.
                                foreach (var gsi in dd.GoodsShipment_GoodsShipmentItem)
                                {
                                    var si = 0;
                                    foreach (var p in gsi.Packaging)
                                    {
                                        si++;
                                        p.sequenceNumber = si;
                                    }
                                }

                                // Persists the DovozZNH changes before the outputs are assigned.
                                Queries.SaveChanges(dataContext);

                                // Outputs come from the first remaining DovozDU row.
                                MRN = dtDovozDU.Rows[0]["AOSD01"].ToString();
                                G01 = dtDovozDU.Rows[0]["AISD01"].ToString();

                                pozn = "OK DovozZNH";
                            }
                        }
                        else
                            pozn = "";
                    }
                }
            }
            // Every status path ends here, except the early returns for a missing TcpV or DovozZNH
            // header.
            return pozn;
        }

        /// <summary>
        /// Builds an in-memory table with one row per DovozDU goods item whose house-level
        /// transport document reference equals AWB. Candidate Ids come from Queries.FindTDinDovozDU
        /// plus Database.NajdiDovozSDJCZ, both given the same date range. Each Id is resolved to a
        /// UUID and loaded as a DovozDU. Null fields become an empty string or 0. The result is
        /// empty when no Id is found or no house level matches.
        /// </summary>
        private DataTable GetAISDTable(string AWB, DateTime dateTimeFrom, DateTime dateTimeTo)
        {
            // The declared column types matter, because ProcessSpeciall001Doklad unboxes AISD01
            // and GP04 with (int) and G_Zajisteni and G06 with (decimal).
            DataTable dt = new DataTable();

            dt.Columns.Add(new DataColumn("AOSD01", Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("AISD01", Type.GetType("System.Int32")));
            dt.Columns.Add(new DataColumn("G_NEv", Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("G_Pozn", Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("G_Zajisteni", Type.GetType("System.Decimal")));
            dt.Columns.Add(new DataColumn("GP04", Type.GetType("System.Int32")));
            dt.Columns.Add(new DataColumn("G06", Type.GetType("System.Decimal")));
            dt.Columns.Add(new DataColumn("GTCR05", Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("SKL05", Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("PDOPRH01", Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("PDOPRH02", Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("hlTD", Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("hlSN", Type.GetType("System.Int32")));

            // A single Int32 Id column, filled by FindTDinDovozDU through its ref parameter.
            DataTable dtId = new DataTable();
            dtId.Columns.Add(new DataColumn("Id", Type.GetType("System.Int32")));
            Queries.FindTDinDovozDU(AWB, ref dtId, dateTimeFrom, dateTimeTo);


            DataTable dtDUDove = new DataTable();

            //dotaz do dovozu
            try
            {
                // Any exception is swallowed, which leaves dtDUDove as an empty table. The result
                // then rests only on the Ids already in dtId.
                dtDUDove = Database.NajdiDovozSDJCZ(AWB, dateTimeFrom, dateTimeTo);
            }
            catch
            {
            }

            // Appends the first column of each second-source row to dtId. An Id returned by both
            // sources is loaded twice, and its matching items produce duplicate rows.
            foreach (DataRow dr in dtDUDove.Rows)
            {
                var drNew = dtId.NewRow();

                drNew[0] = dr[0];

                dtId.Rows.Add(drNew);
            }

            foreach (DataRow dr in dtId.Rows)
            {
                // The unboxing cast requires the Id value to be an Int32.
                int IdDU = (int)dr[0];

                // Each Id is resolved to its DovozDU UUID, which is then used to load the full
                // document.
                Guid uui = Queries.DocUUIDById(IdDU, TypDokladu.DovozDU);

                DovozDU DDU = Queries.DovozDUGet(uui);

                foreach (consignmentHouseLevel chl in DDU.consignment_consignmentHouseLevel)
                {
                    foreach (goodsItem gi in chl.goodsItem)
                    {

                        // An exact string comparison with AWB. Goods items under any other
                        // house-level transport document are skipped.
                        if (chl.transportDocumentHouseLevel_referenceNumber == AWB)
                        {
                            int packQua = 0;

                            // Packages with a null count are ignored. Example: counts of 3, null
                            // and 2 give packQua 5.
                            foreach (packaging pa in gi.packaging)
                                if (pa.numberOfPackages.HasValue)
                                    packQua += pa.numberOfPackages.Value;

                            DataRow newRow = dt.NewRow();

                            // Null-to-empty defaults make the later ToString() != "" checks and
                            // string casts in ProcessSpeciall001Doklad work on every row.
                            newRow["AOSD01"] = DDU.temporaryStorageOperation_MRN != null ? DDU.temporaryStorageOperation_MRN : "";
                            newRow["AISD01"] = gi.declarationGoodsItemNumber.HasValue ? gi.declarationGoodsItemNumber.Value : 0;
                            newRow["G_NEv"] = gi.Metadata_NaslednaEvidence != null ? gi.Metadata_NaslednaEvidence : "";
                            newRow["G_Pozn"] = gi.Metadata_Poznamka != null ? gi.Metadata_Poznamka : "";
                            // A missing guarantee becomes 0, which the DovozCP and DovozZNH paths
                            // treat as no guarantee.
                            newRow["G_Zajisteni"] = gi.Metadata_Zajisteni.HasValue ? gi.Metadata_Zajisteni.Value : 0;
                            newRow["GP04"] = packQua;
                            newRow["G06"] = gi.weight_grossMass.HasValue ? gi.weight_grossMass.Value : 0;
                            newRow["GTCR05"] = chl.consignor_address_country != null ? chl.consignor_address_country : "";
                            // SKL05 comes from the document-level authorisation number, so every
                            // item of one DovozDU shares it.
                            newRow["SKL05"] = DDU.consignment_locationOfGoods_authorisationNumber != null ? DDU.consignment_locationOfGoods_authorisationNumber : "";
                            // The transport means columns are always written as empty strings
                            // here.
                            newRow["PDOPRH01"] = "";
                            newRow["PDOPRH02"] = "";
                            newRow["hlTD"] = chl.transportDocumentHouseLevel_referenceNumber != null ? chl.transportDocumentHouseLevel_referenceNumber : "";
                            newRow["hlSN"] = chl.sequenceNumber.HasValue ? chl.sequenceNumber.Value : 0;

                            dt.Rows.Add(newRow);
                        }
                    }
                }
            }
            return dt;
        }
        /// <summary>
        /// Returns true only when doc is a TcpV, DDovozCP or DDovozZNH whose Metadata_Stav is 1. A
        /// null document or any other type returns false.
        /// </summary>
        private bool StavIsPorizovano(object doc)
        {
            if (doc != null)
                if (doc is TcpV)
                    return ((TcpV)doc).Metadata_Stav == 1;
                else if (doc is DDovozCP)
                    return ((DDovozCP)doc).Metadata_Stav == 1;
                else if (doc is DDovozZNH)
                    return ((DDovozZNH)doc).Metadata_Stav == 1;

            return false;
        }
    }
}

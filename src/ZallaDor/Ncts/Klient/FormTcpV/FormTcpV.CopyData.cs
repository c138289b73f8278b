/*
 * Copies data between the goods items of a TcpV declaration and imports goods-item data into it
 * from DovozDU documents found by a date range. CopyToItem deep-copies a source item and either
 * overwrites the target's scalar values or merges selected child lists into it, and CopyToAllItems
 * runs it for every item. The import button keeps reopening a search dialog until matching
 * documents are found. CopyDataFromSD then checks those documents in one pass and imports in a
 * second pass, merges default headers through an XML round trip and rebinds the grids. All of this
 * works on the form's shared tcpv instance and its bindings.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.Common;
using ZallaDor.Common.Tables;
using ZallaDor.Ncts.Common.Wise.ISEPInformation;
using ZallaDor.Ncts.Common.Wise.WiseXDManifestCustomsForm;
using ZallaDor.Ncts.Common.Wise.WiseXDManifestCustomsFormReply;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Zaznamy;
using ZallaDor.Ncts.XmlFunctions;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using static ZallaDor.PostLine.DataEF.Functions;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.CommonData;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml.Linq;
using FormCopyFromSD = ZallaDor.Ncts.Klient.FrmDovozCP.FormCopyFromSD;
using CopyFromItemDataSource = ZallaDor.Ncts.Klient.FormVVyvoz.CopyFromItemDataSource;

namespace ZallaDor.Ncts.Klient.FormTcpV
{
    public partial class FormTcpV : DevExpress.XtraEditors.XtraForm, IDocumentForm
    {
        #region -- Kopírování, smazání a vložení souborů k položce nebo celé zásilce ---

        /// <summary>
        /// Kopírování podrobnosti z(nazpět) do položky(ze) alebo kompletné položky(ze)
        /// </summary>
        /// <param name="items">Kolekce položek TCP</param>
        /// <param name="formData">Instance formu rozhraní</param>
        /// <param name="toItemNumber">Číslo položky do které dochází ke kopírování</param>
        private void CopyToItem(List<ConsignmentItem> items, CopyFromItemDataSource formData, int toItemNumber)
        {
            //1) kontrola platnosti zdr. čísla položky
            if (formData.FromItemNumber < 1 || formData.FromItemNumber > items.Count || formData.FromItemNumber == toItemNumber) return;

            //2) vytrvoření kopie zdr. položky
            ConsignmentItem okopiProLibovolnouPolozku = items[formData.FromItemNumber - 1].DeepCopyJson<ConsignmentItem>(true, false);
            // toItemNumber is treated as a 1-based position in items, so it must lie between 1 and
            // items.Count or the indexer throws; the copy above is detached, so changes to it
            // never reach the source item.
            ConsignmentItem ciTo = items[toItemNumber - 1];

            //3) kopie celé položky
            if (formData.WholeItem)
            {
                // The target's UUID and both item numbers are written into the copy so that the
                // overwrite below keeps the target's identity and position instead of taking the
                // source's.
                okopiProLibovolnouPolozku.UUID = ciTo.UUID;
                okopiProLibovolnouPolozku.goodsItemNumber = ciTo.goodsItemNumber;
                okopiProLibovolnouPolozku.declarationGoodsItemNumber = ciTo.declarationGoodsItemNumber;

                // SetValues only copies scalar property values onto the tracked target entity;
                // child collections are not copied this way, which is why each list still has its
                // own flag below, even when WholeItem is set.
                formDataContext.Entry(ciTo).CurrentValues.SetValues(okopiProLibovolnouPolozku);
            }

            //4) samostatné kopírování jednotlivých částí položky
            if (formData.AdditionalInformation)
            {
                // Each list flag is handled on its own, so any mix can be chosen; OverrideLists is
                // passed unchanged to FormHelper.CopyItemList for every list.
                FormHelper.CopyItemList<ZallaDor.PostLine.DataEF.Models.TcpV.AdditionalInformation>(
                    okopiProLibovolnouPolozku.AdditionalInformation, ciTo.AdditionalInformation, formData.OverrideLists);
            }

            // Copies additional references the same way as the list above.
            if (formData.AdditionalReference)
            {
                FormHelper.CopyItemList<ZallaDor.PostLine.DataEF.Models.TcpV.AdditionalReference>(
                    okopiProLibovolnouPolozku.AdditionalReference, ciTo.AdditionalReference, formData.OverrideLists);
            }

            // Copies additional supply chain actors the same way.
            if (formData.AdditionalSupplyChainActor)
            {
                FormHelper.CopyItemList<ZallaDor.PostLine.DataEF.Models.TcpV.AdditionalSupplyChainActor>(
                    okopiProLibovolnouPolozku.AdditionalSupplyChainActor, ciTo.AdditionalSupplyChainActor, formData.OverrideLists);
            }

            // Dangerous goods sit on the Commodity_ property of both items, not on a list named
            // after the flag.
            if (formData.DangerousGoods)
            {
                FormHelper.CopyItemList<ZallaDor.PostLine.DataEF.Models.TcpV.DangerousGoods>(
                    okopiProLibovolnouPolozku.Commodity_DangerousGoods, ciTo.Commodity_DangerousGoods, formData.OverrideLists);
            }

            // Copies packaging entries the same way.
            if (formData.Packaging)
            {
                FormHelper.CopyItemList<ZallaDor.PostLine.DataEF.Models.TcpV.Packaging>(
                    okopiProLibovolnouPolozku.Packaging, ciTo.Packaging, formData.OverrideLists);
            }

            // Copies previous documents the same way.
            if (formData.PreviousDocument)
            {
                FormHelper.CopyItemList<ZallaDor.PostLine.DataEF.Models.TcpV.PreviousDocument>(
                    okopiProLibovolnouPolozku.PreviousDocument, ciTo.PreviousDocument, formData.OverrideLists);
            }

            // Copies supporting documents the same way.
            if (formData.SupportingDocument)
            {
                FormHelper.CopyItemList<ZallaDor.PostLine.DataEF.Models.TcpV.SupportingDocument>(
                    okopiProLibovolnouPolozku.SupportingDocument, ciTo.SupportingDocument, formData.OverrideLists);
            }

            // Copies transport documents the same way.
            if (formData.TransportDocument)
            {
                FormHelper.CopyItemList<ZallaDor.PostLine.DataEF.Models.TcpV.TransportDocument>(
                    okopiProLibovolnouPolozku.TransportDocument, ciTo.TransportDocument, formData.OverrideLists);
            }

            if (formData.GrossMass)
            {
                // Gross mass is a single value, so it is overwritten rather than merged, even when
                // it is null on the source.
                ciTo.Commodity_GoodsMeasure_grossMass = okopiProLibovolnouPolozku.Commodity_GoodsMeasure_grossMass;
            }
        }

        /// <summary>
        /// Funkce provede kopírování informací do všech položek TCP
        /// </summary>
        /// <param name="items">Kolekce položek TCP</param>
        /// <param name="formData">Instance formu rozhraní</param>
        private void CopyToAllItems(List<ConsignmentItem> items, CopyFromItemDataSource formData)
        {
            // The source item is passed over by the equality check in CopyToItem. goodsItemNumber
            // must have a value, or .Value throws, and it must match the item's position in the
            // list.
            foreach (ConsignmentItem ci in items)
            {
                // Each target is built from a new deep copy of the same unchanged source, so all
                // targets end up with the same copied data.
                CopyToItem(items, formData, ci.goodsItemNumber.Value);
            }
        }
        #endregion


        private void btnImportDovozSD_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is created once and shown again on every retry, so the dates entered
                // earlier stay in place after a search finds nothing.
                FormCopyFromSD formSD = new FormCopyFromSD(tcpv.Metadata_Poznamka);
                bool zobrazForm = true;

                // The loop ends only when the user cancels or when a search finds documents and
                // the import runs; an empty result shows a message and opens the dialog again.
                while (zobrazForm)
                {
                    if (formSD.ShowDialog() == DialogResult.OK)
                    {
                        System.Data.DataTable dt = new System.Data.DataTable();
                        // One Int32 column named Id; CopyDataFromSD reads ItemArray[0] as Int32,
                        // so this column must stay first and keep its type.
                        dt.Columns.Add(new System.Data.DataColumn("Id", System.Type.GetType("System.Int32")));
                        // The table is filled through ref with the Ids of DovozDU documents that
                        // match the note value and fall within the chosen date range.
                        ZallaDor.PostLine.DataEF.Queries.FindTDinDovozDU(tcpv.Metadata_Poznamka, ref dt, formSD.DatumOd, formSD.DatumDo);
                        if (dt.Rows.Count > 0)
                        {
                            zobrazForm = false;
                            // VsechnaData decides whether the summed mass and package totals are
                            // written to the items.
                            CopyDataFromSD(dt, tcpv.Metadata_Poznamka, formSD.VsechnaData);
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Pro dané parametry nebyla nalezena žádná shoda.",
                                "Import dat položky z dokladu DovozDU", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        zobrazForm = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // This catches every failure, including the mismatched authorisation-number
                // exception from CopyDataFromSD. The full exception text goes to the log and to
                // the message box.
                Log.Write(string.Format("Import položy z DovozDU s jedinečním čílsem zásilky \"{0}\" se nezdařil. Podrobnosti: {1}",
                    tcpv.Metadata_Poznamka, ex.ToString()));
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Import položy z DovozDU s jedinečním čílsem zásilky \"{1}\" se nezdařil.{0}{0}{2}",
                    Environment.NewLine, tcpv.Metadata_Poznamka, ex.ToString()),
                    "Import dat položky z dokladu DovozDU", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Kopíruje data ze SD do TCP
        /// </summary>
        /// <param name="dtSDID">Obsahuje Id položek DovozDU, ze kterých se budou brát data</param>
        /// <param name="jcz">Unikátní číslo z poznámky, pomocí kterého se párují TCP a DovozDU</param>
        private void CopyDataFromSD(System.Data.DataTable dtSDID, string jcz, bool vsechnaData)
        {
            // These four checks make sure that tcpv has a first house consignment with a first
            // goods item; an empty declaration gets house consignment 1 with item 1, so indexing
            // [0] below always works.
            if (tcpv.Consignment_HouseConsignment == null)
            {
                tcpv.Consignment_HouseConsignment = new List<HouseConsignment>();
            }

            if (tcpv.Consignment_HouseConsignment.Count == 0)
            {
                tcpv.Consignment_HouseConsignment.Add(new HouseConsignment() { sequenceNumber = 1 });
            }

            if (tcpv.Consignment_HouseConsignment[0].ConsignmentItem == null)
            {
                tcpv.Consignment_HouseConsignment[0].ConsignmentItem = new List<ConsignmentItem>();
            }

            if (tcpv.Consignment_HouseConsignment[0].ConsignmentItem.Count == 0)
            {
                tcpv.Consignment_HouseConsignment[0].ConsignmentItem.Add(new ConsignmentItem() { goodsItemNumber = 1, declarationGoodsItemNumber = 1 });
            }

            // The first goods item receives the summed mass and package totals.
            ConsignmentItem item = tcpv.Consignment_HouseConsignment[0].ConsignmentItem[0];

            // These totals add up across every importable goods item in every found document.
            decimal grossMass = 0;
            int numberOfPackages = 0;
            decimal guaranteeDeprecated = 0;
            long PocetNK = 0;

            //kontrola SSKU
            Int32 iSSKUMinOne = 0;
            // The first pass changes nothing and only checks that every importable goods item
            // comes from documents with the same location authorisation number. For example, A on
            // the first and B on a later one throws before any previous documents are added.
            String sSSKUMinOne = "";
            foreach (System.Data.DataRow ddr in dtSDID.Rows)
            {
                // Each document is loaded here and loaded again in the second pass.
                Int32 iD = (Int32)ddr.ItemArray[0];
                DovozDU dovozDU = ZallaDor.PostLine.DataEF.Queries.DovozDUGet(ZallaDor.PostLine.DataEF.Queries.DocUUIDById(iD, TypDokladu.DovozDU), null, true, true, "GetDovozDUDocument", null);
                foreach (var item1 in dovozDU.consignment_consignmentHouseLevel)
                {
                    foreach (var item2 in item1.goodsItem)
                    {
                        // A goods item counts only when its house level carries the transport
                        // reference jcz, it has no follow-up record and its decision type is not
                        // "B".
                        if (item1.transportDocumentHouseLevel_referenceNumber == jcz && String.IsNullOrEmpty(item2.Metadata_NaslednaEvidence) && item2.typeOfDecision != "B")
                        {
                            // Items whose note starts with "kontrola" in any letter case are left
                            // out; the length check keeps Substring from throwing on short notes.
                            // For example, "Kontrola 5" is skipped, while "kont" or null is
                            // imported.
                            if (item2.Metadata_Poznamka == null || item2.Metadata_Poznamka.Length < 8 || item2.Metadata_Poznamka.ToLower().Substring(0, 8) != "kontrola")
                            {
                                iSSKUMinOne++;
                                if (iSSKUMinOne == 1) { sSSKUMinOne = dovozDU.consignment_locationOfGoods_authorisationNumber; }
                                else if (sSSKUMinOne != dovozDU.consignment_locationOfGoods_authorisationNumber) { throw new Exception("Nalezené položky SD mají rozdílný kód schváleného místa !!!"); }
                            }
                        }
                    }
                }
            }

            // The counter is reset so that the second pass picks the authorisation number again
            // for the header lookup.
            iSSKUMinOne = 0;
            foreach (System.Data.DataRow dr in dtSDID.Rows)
            {
                Int32 iD = (Int32)dr.ItemArray[0];
                DovozDU dovozDU = ZallaDor.PostLine.DataEF.Queries.DovozDUGet(ZallaDor.PostLine.DataEF.Queries.DocUUIDById(iD, TypDokladu.DovozDU), null, true, true, "GetDovozDUDocument", null);
                // After this loop the variable holds the authorisation number of the first
                // document with an importable goods item, or of the last loaded document when
                // there is none. That number selects the default headers applied below.
                if (iSSKUMinOne == 0) { sSSKUMinOne = dovozDU.consignment_locationOfGoods_authorisationNumber; }

                foreach (var item1 in dovozDU.consignment_consignmentHouseLevel)
                {
                    foreach (var item2 in item1.goodsItem)
                    {
                        if (item1.transportDocumentHouseLevel_referenceNumber == jcz && String.IsNullOrEmpty(item2.Metadata_NaslednaEvidence) && item2.typeOfDecision != "B")
                        {
                            if (item2.Metadata_Poznamka == null || item2.Metadata_Poznamka.Length < 8 || item2.Metadata_Poznamka.ToLower().Substring(0, 8) != "kontrola")
                            {
                                iSSKUMinOne++;
                                // These per-goods-item values feed the previous documents; bFirst
                                // marks the first consignment item in the loop below.
                                int iNumberOfPackages = 0;
                                decimal iGuaranteeDeprecated = 0;
                                bool bFirst = true;

                                // Both loops give the same package sum: the first adds it to the
                                // import total and the second to this goods item's own count.
                                foreach (var pkg in item2.packaging)
                                {
                                    if (pkg.numberOfPackages != null)
                                    {
                                        numberOfPackages += pkg.numberOfPackages.Value;
                                    }
                                }
                                if (item2.Metadata_Zajisteni != null)
                                {
                                    guaranteeDeprecated += item2.Metadata_Zajisteni.Value;
                                }
                                foreach (var pkg in item2.packaging)
                                {
                                    if (pkg.numberOfPackages != null)
                                    {
                                        iNumberOfPackages += pkg.numberOfPackages.Value;
                                    }
                                }
                                if (item2.Metadata_Zajisteni != null)
                                {
                                    iGuaranteeDeprecated += item2.Metadata_Zajisteni.Value;
                                }
                                // A null gross mass adds nothing, which is the same as zero.
                                if (item2.weight_grossMass != null)
                                {
                                    grossMass += item2.weight_grossMass.Value;
                                }

                                // Every consignment item gets one previous document for each
                                // imported goods item. For example, three goods items and two
                                // consignment items give each consignment item three new previous
                                // documents.
                                foreach (var consignmentItem in tcpv.Consignment_HouseConsignment[0].ConsignmentItem)
                                {
                                    ZallaDor.PostLine.DataEF.Models.TcpV.PreviousDocument pd = new ZallaDor.PostLine.DataEF.Models.TcpV.PreviousDocument();
                                    if (consignmentItem.PreviousDocument == null)
                                    {
                                        consignmentItem.PreviousDocument = new List<ZallaDor.PostLine.DataEF.Models.TcpV.PreviousDocument>();
                                    }
                                    consignmentItem.PreviousDocument.Add(pd);
                                    // Set after the Add, so the number equals the new list length
                                    // and continues 1-based from any entries already there.
                                    pd.sequenceNumber = consignmentItem.PreviousDocument.Count;
                                    pd.type = "N337";
                                    pd.referenceNumber = dovozDU.temporaryStorageOperation_MRN;
                                    pd.goodsItemNumber = item2.goodsItemNumber;
                                    // The guarantee is rounded up to a whole number, so 12.3 gives
                                    // 13; the cast to int throws OverflowException for values
                                    // outside the int range.
                                    pd.depreciatedAmountOfGuarantee = (long)(int)decimal.Ceiling(iGuaranteeDeprecated);
                                    pd.typeOfPackages = "CT";
                                    // Only the first consignment item's previous document carries
                                    // the package count and the others get 0, so the packages of
                                    // one goods item are counted once.
                                    pd.numberOfPackages = bFirst ? iNumberOfPackages : 0;
                                    pd.transportDocumentReferenceNumber = null;
                                    pd.houseConsignmentSequenceNumber = item1.sequenceNumber;
                                    bFirst = false;
                                }
                                // Only the last non-null PocetNK is kept; it is compared with the
                                // package total at the end.
                                if (item2.Metadata_PocetNK != null) { PocetNK = item2.Metadata_PocetNK.Value; }
                            }
                            else
                            {
                                //Kontrola
                                DevExpress.XtraEditors.XtraMessageBox.Show("Položka " + item2.declarationGoodsItemNumber.ToString() + " nebude importována.",
                                    "KONTROLA v poznámce:",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                    }
                }
            }

            //Data na 1.položku
            //Hmotnost celkem
            if (vsechnaData)
            {
                // Only a positive total overwrites the mass, so zero leaves the item's existing
                // value in place.
                if (grossMass > 0)
                {
                    item.Commodity_GoodsMeasure_grossMass = grossMass;
                }
            }

            //Nakladove kusy
            if (vsechnaData)
            {
                // One packaging entry with the full package total and the note as shipping marks
                // is added to the first item, even when the total is 0.
                if (item.Packaging == null)
                {
                    item.Packaging = new List<ZallaDor.PostLine.DataEF.Models.TcpV.Packaging>();
                }
                item.Packaging.Add(new ZallaDor.PostLine.DataEF.Models.TcpV.Packaging()
                {
                    sequenceNumber = item.Packaging.Count + 1,
                    shippingMarks = tcpv.Metadata_Poznamka,
                    typeOfPackages = "CT",
                    numberOfPackages = numberOfPackages
                });

                //Data na dalsich polozke - Nakladové kusy
                for (int i = 1; i <= tcpv.Consignment_HouseConsignment[0].ConsignmentItem.Count - 1; i++)
                {
                    // The other items each get a packaging entry with zero packages, so the total
                    // is counted once, on the first item.
                    ConsignmentItem ci = tcpv.Consignment_HouseConsignment[0].ConsignmentItem[i];
                    if (ci.Packaging == null)
                    {
                        ci.Packaging = new List<ZallaDor.PostLine.DataEF.Models.TcpV.Packaging>();
                    }
                    ci.Packaging.Add(new ZallaDor.PostLine.DataEF.Models.TcpV.Packaging()
                    {
                        sequenceNumber = ci.Packaging.Count + 1,
                        shippingMarks = tcpv.Metadata_Poznamka,
                        typeOfPackages = "CT",
                        numberOfPackages = 0
                    });
                }
            }

            // Set null on Consignment_countryOfDispatch if isPriravik is false
            if (!isPriravik)
            {
                tcpv.Consignment_countryOfDispatch = null;
            }

            //Doplneni zahlaviov s jednotlivych mist
            string defHeaders1 = new DefaultHeaders("DefaultHeaders001.xml").GetHeader("TcpV", sSSKUMinOne).OuterXml;

            // The last-modified timestamp is saved here and restored after the XML round trip, so
            // the merge does not change it.
            DateTime? d = tcpv.Metadata_NaposledyUpraveno;
            // The declaration is turned into XML, merged with the default headers chosen by the
            // authorisation number and parsed back into tcpv.
            System.Xml.Linq.XDocument xDocS = System.Xml.Linq.XDocument.Parse(tcpv.ToXml(), System.Xml.Linq.LoadOptions.None);
            System.Xml.Linq.XDocument xDocN = System.Xml.Linq.XDocument.Parse(defHeaders1, System.Xml.Linq.LoadOptions.None);
            UpdateOriginal.Xml(xDocS.Document.Root, xDocN.Document.Root, "");
            tcpv = TcpV_ToXmlExtension.TcpVFromXml(xDocS.ToString(SaveOptions.DisableFormatting), tcpv);
            tcpv.Metadata_NaposledyUpraveno = d;

            // The bindings are refreshed because tcpv was rebuilt from XML; the focused-row
            // handler is called directly to reload the detail views for the current item.
            bsTcp.ResetBindings(false);
            BindHeaderGrids();
            gvConsignmentItem_FocusedRowChanged(null, null);

            // Setting DataSource to null first makes the grid read the house consignment list
            // again.
            gridHouseConsignment.DataSource = null;
            gridHouseConsignment.DataSource = tcpv.Consignment_HouseConsignment;

            // A warning is shown only when a PocetNK was given and it differs from the summed
            // packages; for example, 10 against a sum of 8 shows the message.
            if ((PocetNK > 0) && (PocetNK != numberOfPackages))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("NKs na položce SD: " + PocetNK.ToString() + "  součet nákladových kusů: " + numberOfPackages.ToString(),
                    "Nesoulad nákladových kusů:",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}

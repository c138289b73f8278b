/*
 * Shows the goods items of a shipment in a grid of up to 999 rows and keeps two numbers on each
 * item in step: one counts within its shipment and the other counts across every shipment in
 * ParentItems. Moving a row swaps both numbers between the two rows before reordering Items.
 * Renumbering walks all shipments again from the start. Copying goes through a modal dialog that
 * picks a source item, a target (one item or all the others) and either the whole item or chosen
 * child collections. A whole-item copy replaces the list entry, and a partial copy appends or
 * overwrites new child objects in the target.
 */
using DevExpress.XtraGrid.Columns;
using ZallaDor.Ncts.Klient.Commodity;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.ImportData;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq;
using System.Windows.Forms;
using ModelsDDovozCP = ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public class GoodsShipmentItemGridControl : BaseItemsGridUserControl<GoodsShipmentItem>
    {
        /// <summary>
        /// Every shipment of the declaration, in order. DocumentItemsRenum reads it to number items
        /// across shipments and fails if it is still null, so it must be set before any
        /// renumbering.
        /// </summary>
        public List<GoodsShipment> ParentItems { get; set; }

        public GoodsShipmentItemGridControl()
        {
            HeaderText = "POLOŽKA ZBOŽÍ";
            MaxItemsCount = 999;
            ShowExtraButtons = true;
            btGridItemAdd.ToolTip = "Přidat položku zboží (Ctrl + Click = zkopírovat data z aktuální položky)";

            AddColumn("goodsItemNumber", "Položka", 60);
            AddColumn("declarationGoodsItemNumber", "Položka deklarace", 60);
            AddColumn("statisticalValue", "Statistická hodnota", 110);
            AddColumn("CommodityCode", "Zbožový kód", 130);
            // The description column takes what is left after 60 + 60 + 110 + 130 = 360 pixels of
            // fixed columns, measured against the control's width when the constructor runs.
            AddColumn("Commodity_descriptionOfGoods", "Popis", Width - 360);
        }

        /// <summary>
        /// Numbers every item of every shipment in list order: goodsItemNumber restarts at 1 for
        /// each shipment, while declarationGoodsItemNumber keeps counting. With two shipments of 2
        /// and 3 items the pairs are (1,1), (2,2), then (1,3), (2,4), (3,5).
        /// </summary>
        protected override void DocumentItemsRenum()
        {
            int declarationGoodsItemNumber = 0;
            int goodsItemNumber;

            foreach (var parentItem in ParentItems)
            {
                // Only the per-shipment counter is reset here; the declaration counter runs on
                // across shipments.
                goodsItemNumber = 0;
                foreach (var childItem in parentItem.GoodsShipmentItem)
                {
                    goodsItemNumber++;
                    declarationGoodsItemNumber++;

                    childItem.goodsItemNumber = goodsItemNumber;
                    childItem.declarationGoodsItemNumber = declarationGoodsItemNumber;
                }
            }
        }

        /// <summary>
        /// Swaps both numbers between the two rows so each position keeps its number, then moves
        /// the source item to the destination index, treating row handles as indexes into Items.
        /// For adjacent rows 2 and 3, removing the item at 2 slides the other item into index 2,
        /// and inserting at 3 puts the source after it, giving a plain swap.
        /// </summary>
        protected override void ExchangeRows(DevExpress.XtraGrid.Views.Base.ColumnView cv, int sourceRowHandle, int destRowHandle)
        {
            var item1 = (GoodsShipmentItem)cv.GetRow(sourceRowHandle);
            var item2 = (GoodsShipmentItem)cv.GetRow(destRowHandle);

            // Nullable locals let a missing number be swapped as missing.
            int? swapgoodsItemNumber = item1.goodsItemNumber;
            int? swapdeclarationGoodsItemNumber = item1.declarationGoodsItemNumber;

            item1.goodsItemNumber = item2.goodsItemNumber;
            item1.declarationGoodsItemNumber = item2.declarationGoodsItemNumber;
            item2.goodsItemNumber = swapgoodsItemNumber;
            item2.declarationGoodsItemNumber = swapdeclarationGoodsItemNumber;

            Items.Remove(item1);
            Items.Insert(destRowHandle, item1);
        }

        /// <summary>
        /// Opens the copy dialog for the focused row and applies its choices. The source is found
        /// by the number the dialog returns, and the target is either the focused item or every
        /// other item. The optional gross-mass step runs only after all copies are done.
        /// </summary>
        protected override void CopyFromPreviousItem(DevExpress.XtraGrid.Views.Base.ColumnView cv, int sourceRowHandle)
        {
            var sourceItem = (GoodsShipmentItem)cv.GetRow(sourceRowHandle);

            // Reading Value fails if the focused item has no goods item number yet, so rows must
            // be numbered before copying.
            int selectedItemNumber = sourceItem.goodsItemNumber.Value;

            // The dialog receives one less than the focused item's number and the item count; its
            // choices are read from its properties after it closes.
            FormCopyFromPreviousItem form = new FormCopyFromPreviousItem((selectedItemNumber - 1), Items.Count);
            form.ShowDialog(ParentForm);

            // Only OK changes anything: Cancel returns here, and any other result skips the OK
            // branch below.
            if (form.DialogResult == DialogResult.Cancel)
                return;

            if (form.DialogResult == DialogResult.OK)
            {
                // First fails if no item carries the chosen number, and it relies on
                // goodsItemNumber being unique within Items.
                var item = Items.First(goodsItem => goodsItem.goodsItemNumber == form.SourceItemNumber);

                if (form.IsCopyToAllSelected)
                {
                    // Indexing instead of enumerating lets CopyWholeItem replace Items[i] while
                    // the loop runs.
                    for (int i = 0; i < Items.Count; i++)
                    {
                        // The source is skipped by its number, so with five items a copy to all
                        // changes the other four.
                        if (Items[i].goodsItemNumber == item.goodsItemNumber)
                            continue;

                        CopyItem(item, Items[i], form);
                    }
                }
                else
                {
                    // Without copy-to-all the target is the focused row's item, found again by its
                    // number.
                    var destinationItem = Items.First(goodsItem => goodsItem.goodsItemNumber == selectedItemNumber);
                    CopyItem(item, destinationItem, form);
                }

                // Runs over every item in Items, not only the copy targets, and after the copies,
                // so whole items that were just replaced are included. Each previous document
                // takes its own item's gross mass as its quantity; an item with no gross mass
                // leaves its quantities unchanged.
                if (form.IsGrossMassToPreviousDocumentSelected)
                {
                    foreach (var itemFromSource in Items)
                        foreach (var previousDocumentIndex in itemFromSource.PreviousDocument)
                        {
                            if (itemFromSource.Commodity_GoodsMeasure_grossMass.HasValue)
                                previousDocumentIndex.quantity = itemFromSource.Commodity_GoodsMeasure_grossMass;
                        }
                }

                // Called with null sender and arguments, so that handler must not depend on them.
                OnFocusedRowChanged(null, null);
            }
        }

        /// <summary>
        /// Either replaces the whole target item or copies only the collections ticked in the
        /// dialog.
        /// </summary>
        private void CopyItem(ModelsDDovozCP.GoodsShipmentItem sourceItem, ModelsDDovozCP.GoodsShipmentItem destinationItem, FormCopyFromPreviousItem form)
        {
            if (form.IsCopyWholeItemSelected)
                CopyWholeItem(sourceItem, destinationItem);
            else
                CopySelectedElements(sourceItem, destinationItem, form);
        }

        /// <summary>
        /// Each ticked collection is handled on its own: with overwrite the target's list is
        /// emptied first, and otherwise the source entries are appended after the existing ones.
        /// The target gets newly built child objects rather than the source's own, and only the
        /// properties named in each initializer are carried over. Unticked collections stay as they
        /// are.
        /// </summary>
        private void CopySelectedElements(ModelsDDovozCP.GoodsShipmentItem sourceItem, ModelsDDovozCP.GoodsShipmentItem destinationItem, FormCopyFromPreviousItem form)
        {
            if (form.IsPackagingSelected)
            {
                if (form.IsOverwriteSelected)
                    destinationItem.Packaging.Clear();

                foreach (var itemPackaging in sourceItem.Packaging)
                {
                    // The initializer reads Count before Add runs, so numbering continues in the
                    // target: with 2 existing packagings and 3 copied, the new ones get 3, 4 and
                    // 5, or 1, 2 and 3 after an overwrite.
                    destinationItem.Packaging.Add(new ModelsDDovozCP.Packaging()
                    {
                        sequenceNumber = destinationItem.Packaging.Count + 1,
                        typeOfPackages = itemPackaging.typeOfPackages,
                        numberOfPackages = itemPackaging.numberOfPackages,
                        shippingMarks = itemPackaging.shippingMarks
                    });
                }
            }

            if (form.IsAdditionalReferenceSelected)
            {
                if (form.IsOverwriteSelected)
                    destinationItem.AdditionalReference.Clear();

                foreach (var itemAdditionalReference in sourceItem.AdditionalReference)
                {
                    destinationItem.AdditionalReference.Add(new ModelsDDovozCP.AdditionalReference()
                    {
                        sequenceNumber = destinationItem.AdditionalReference.Count + 1,
                        type = itemAdditionalReference.type,
                        ccQualifier = itemAdditionalReference.ccQualifier,
                        referenceNumber = itemAdditionalReference.referenceNumber,
                        issuingCountry = itemAdditionalReference.issuingCountry,
                        documentAdditionalRecords = itemAdditionalReference.documentAdditionalRecords
                    });
                }
            }

            if (form.IsAdditionalFiscalReferenceSelected)
            {
                if (form.IsOverwriteSelected)
                    destinationItem.AdditionalFiscalReference.Clear();

                foreach (var itemAdditionalFiscalReference in sourceItem.AdditionalFiscalReference)
                {
                    destinationItem.AdditionalFiscalReference.Add(new ModelsDDovozCP.AdditionalFiscalReference()
                    {
                        sequenceNumber = destinationItem.AdditionalFiscalReference.Count + 1,
                        role = itemAdditionalFiscalReference.role,
                        VATIdentificationNumber = itemAdditionalFiscalReference.VATIdentificationNumber
                    });
                }
            }

            if (form.IsTaricAdditionalCodeSelected)
            {
                if (form.IsOverwriteSelected)
                    destinationItem.Commodity_CommodityCode_TaricAdditionalCode.Clear();

                foreach (var itemTaricAdditionalCode in sourceItem.Commodity_CommodityCode_TaricAdditionalCode)
                {
                    destinationItem.Commodity_CommodityCode_TaricAdditionalCode.Add(new ModelsDDovozCP.TaricAdditionalCode()
                    {
                        sequenceNumber = destinationItem.Commodity_CommodityCode_TaricAdditionalCode.Count + 1,
                        taricAdditionalCode = itemTaricAdditionalCode.taricAdditionalCode
                    });
                }
            }

            if (form.IsSupportingDocumentSelected)
            {
                if (form.IsOverwriteSelected)
                    destinationItem.SupportingDocument.Clear();

                foreach (var itemSupportingDocument in sourceItem.SupportingDocument)
                {
                    destinationItem.SupportingDocument.Add(new ModelsDDovozCP.SupportingDocument()
                    {
                        sequenceNumber = destinationItem.SupportingDocument.Count + 1,
                        type = itemSupportingDocument.type,
                        ccQualifier = itemSupportingDocument.ccQualifier,
                        referenceNumber = itemSupportingDocument.referenceNumber,
                        documentLineItemNumber = itemSupportingDocument.documentLineItemNumber,
                        issuingAuthorityName = itemSupportingDocument.issuingAuthorityName,
                        issuingCountry = itemSupportingDocument.issuingCountry,
                        dateOfValidity = itemSupportingDocument.dateOfValidity,
                        measurementUnitAndQualifier = itemSupportingDocument.measurementUnitAndQualifier,
                        ccQualifierForMeasurementUnitAndQualifier = itemSupportingDocument.ccQualifierForMeasurementUnitAndQualifier,
                        quantity = itemSupportingDocument.quantity,
                        currency = itemSupportingDocument.currency,
                        amount = itemSupportingDocument.amount,
                        documentAdditionalRecords = itemSupportingDocument.documentAdditionalRecords
                    });
                }
            }

            if (form.IsAuthorisationSelected)
            {
                if (form.IsOverwriteSelected)
                    destinationItem.Authorisation.Clear();

                foreach (var itemAuthorisation in sourceItem.Authorisation)
                {
                    destinationItem.Authorisation.Add(new ModelsDDovozCP.Authorisation()
                    {
                        sequenceNumber = destinationItem.Authorisation.Count + 1,
                        type = itemAuthorisation.type,
                        referenceNumber = itemAuthorisation.referenceNumber,
                        holderOfTheAuthorisation = itemAuthorisation.holderOfTheAuthorisation
                    });
                }
            }

            // Previous documents added here are also reached by the gross-mass step in
            // CopyFromPreviousItem, which can then replace their quantity.
            if (form.IsPreviousDocumentSelected)
            {
                if (form.IsOverwriteSelected)
                    destinationItem.PreviousDocument.Clear();

                foreach (var itemPreviousDocument in sourceItem.PreviousDocument)
                {
                    destinationItem.PreviousDocument.Add(new ModelsDDovozCP.PreviousDocument()
                    {
                        sequenceNumber = destinationItem.PreviousDocument.Count + 1,
                        type = itemPreviousDocument.type,
                        ccQualifier = itemPreviousDocument.ccQualifier,
                        referenceNumber = itemPreviousDocument.referenceNumber,
                        typeOfPackages = itemPreviousDocument.typeOfPackages,
                        numberOfPackages = itemPreviousDocument.numberOfPackages,
                        measurementUnitAndQualifier = itemPreviousDocument.measurementUnitAndQualifier,
                        ccQualifierForMeasurementUnitAndQualifier = itemPreviousDocument.ccQualifierForMeasurementUnitAndQualifier,
                        quantity = itemPreviousDocument.quantity,
                        goodsItemIdentifier = itemPreviousDocument.goodsItemIdentifier,
                        transportDocumentReferenceNumber = itemPreviousDocument.transportDocumentReferenceNumber,
                        houseConsignmentSequenceNumber = itemPreviousDocument.houseConsignmentSequenceNumber
                    });
                }
            }

            if (form.IsTransportDocumentSelected)
            {
                if (form.IsOverwriteSelected)
                    destinationItem.TransportDocument.Clear();

                foreach (var itemTransportDocument in sourceItem.TransportDocument)
                {
                    destinationItem.TransportDocument.Add(new ModelsDDovozCP.TransportDocument()
                    {
                        sequenceNumber = destinationItem.TransportDocument.Count + 1,
                        type = itemTransportDocument.type,
                        referenceNumber = itemTransportDocument.referenceNumber
                    });
                }
            }

            if (form.IsAdditionsAndDeductionsSelected)
            {
                if (form.IsOverwriteSelected)
                    destinationItem.CustomsValuation_AdditionsAndDeductions.Clear();

                foreach (var itemAdditionsAndDeductions in sourceItem.CustomsValuation_AdditionsAndDeductions)
                {
                    destinationItem.CustomsValuation_AdditionsAndDeductions.Add(new ModelsDDovozCP.AdditionsAndDeductions()
                    {
                        sequenceNumber = destinationItem.CustomsValuation_AdditionsAndDeductions.Count + 1,
                        code = itemAdditionsAndDeductions.code,
                        amount = itemAdditionsAndDeductions.amount
                    });
                }
            }

            if (form.IsAdditionalSupplyChainActorSelected)
            {
                if (form.IsOverwriteSelected)
                    destinationItem.AdditionalSupplyChainActor.Clear();

                foreach (var itemAdditionalSupplyActor in sourceItem.AdditionalSupplyChainActor)
                {
                    destinationItem.AdditionalSupplyChainActor.Add(new ModelsDDovozCP.AdditionalSupplyChainActor()
                    {
                        sequenceNumber = destinationItem.AdditionalSupplyChainActor.Count + 1,
                        role = itemAdditionalSupplyActor.role,
                        identificationNumber = itemAdditionalSupplyActor.identificationNumber
                    });
                }
            }

            if (form.IsAdditionalProcedureSelected)
            {
                if (form.IsOverwriteSelected)
                    destinationItem.Procedure_AdditionalProcedure.Clear();

                foreach (var itemAdditionalProcedure in sourceItem.Procedure_AdditionalProcedure)
                {
                    destinationItem.Procedure_AdditionalProcedure.Add(new ModelsDDovozCP.AdditionalProcedure()
                    {
                        sequenceNumber = destinationItem.Procedure_AdditionalProcedure.Count + 1,
                        additionalProcedure = itemAdditionalProcedure.additionalProcedure,
                        ccQualifier = itemAdditionalProcedure.ccQualifier
                    });
                }
            }

            if (form.IsNationalAdditionalCodeSelected)
            {
                if (form.IsOverwriteSelected)
                    destinationItem.Commodity_CommodityCode_NationalAdditionalCode.Clear();

                foreach (var itemNationalAdditionalCode in sourceItem.Commodity_CommodityCode_NationalAdditionalCode)
                {
                    destinationItem.Commodity_CommodityCode_NationalAdditionalCode.Add(new ModelsDDovozCP.NationalAdditionalCode()
                    {
                        sequenceNumber = destinationItem.Commodity_CommodityCode_NationalAdditionalCode.Count + 1,
                        nationalAdditionalCode = itemNationalAdditionalCode.nationalAdditionalCode,
                        ccQualifier = itemNationalAdditionalCode.ccQualifier
                    });
                }
            }

            if (form.IsTaxBaseSelected)
            {
                if (form.IsOverwriteSelected)
                    destinationItem.Commodity_CalculationOfTaxes_DutyAndTax_TaxBase.Clear();

                foreach (var itemTaxBase in sourceItem.Commodity_CalculationOfTaxes_DutyAndTax_TaxBase)
                {
                    destinationItem.Commodity_CalculationOfTaxes_DutyAndTax_TaxBase.Add(new ModelsDDovozCP.TaxBase()
                    {
                        sequenceNumber = destinationItem.Commodity_CalculationOfTaxes_DutyAndTax_TaxBase.Count + 1,
                        measurementUnitAndQualifier = itemTaxBase.measurementUnitAndQualifier,
                        ccQualifierForMeasurementUnitAndQualifier = itemTaxBase.ccQualifierForMeasurementUnitAndQualifier,
                        quantity = itemTaxBase.quantity,
                        amount = itemTaxBase.amount
                    });
                }
            }

            if (form.IsAdditionalInformationSelected)
            {
                if (form.IsOverwriteSelected)
                    destinationItem.AdditionalInformation.Clear();

                foreach (var itemAdditionalInformation in sourceItem.AdditionalInformation)
                {
                    destinationItem.AdditionalInformation.Add(new ModelsDDovozCP.AdditionalInformation()
                    {
                        sequenceNumber = destinationItem.AdditionalInformation.Count + 1,
                        code = itemAdditionalInformation.code,
                        ccQualifier = itemAdditionalInformation.ccQualifier,
                        text = itemAdditionalInformation.text
                    });
                }
            }
        }

        /// <summary>
        /// Puts a DeepCopyJson copy of the source in place of the target, giving it the target's
        /// two numbers so the numbering stays intact.
        /// </summary>
        protected override void CopyWholeItem(ModelsDDovozCP.GoodsShipmentItem sourceItem, ModelsDDovozCP.GoodsShipmentItem destinationItem)
        {
            var copiedItem = sourceItem.DeepCopyJson(true, false);

            copiedItem.goodsItemNumber = destinationItem.goodsItemNumber;
            copiedItem.declarationGoodsItemNumber = destinationItem.declarationGoodsItemNumber;

            // The index is the number minus one, which assumes Items is ordered by goodsItemNumber
            // starting at 1: a target numbered 4 is replaced at Items[3]. The old target object
            // leaves the list, so any other reference to it no longer points at a listed item.
            int itemInItemsNumber = destinationItem.goodsItemNumber.Value - 1;
            Items[itemInItemsNumber] = copiedItem;
        }

        // declarationGoodsItemNumber
        //  Pokud druh: importní = celkový počet položek zboží na všech položkách nakládky, v obdobné Množství Zboží * počet položek nakládky = 30

        // goodsItemNumber
        //  počitadlo = 1, dělat na položky nakládky, nikoliv do nekonečna
    }
}

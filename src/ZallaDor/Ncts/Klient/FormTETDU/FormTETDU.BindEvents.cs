/*
 * Attaches and detaches the form's event handlers through two mirrored lists, and holds one
 * handler that writes the typed guarantee amount into the tetdu document. BindEvents and
 * UnbindEvents have to be kept line for line in step. Every control and event subscribed in one is
 * unsubscribed in the other, in the same groups, so the two can be compared block by block. While
 * the handlers are detached, changes made from code to grids, check boxes and editors raise events
 * that nothing answers, so control values can be set without any handler reacting. The guarantee
 * handler reads only teVyseZajisteni.Text and writes only the first guarantee reference of tetdu.
 */
using DevExpress.XtraEditors;
using System;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using ZallaDor.Ncts.Tp;
using ZallaDor.Nct;
using ZallaDor.Ncts.Ks;
using System.Xml.Serialization;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts2.Tp;
using ZallaDor.Ncts.Vat;
using DevExpress.XtraEditors.DXErrorProvider;
using ZallaDor;
using DevExpress.XtraGrid.Views.Base;

namespace ZallaDor.Ncts.Klient.FormTETDU
{
    public partial class FormTETDU : DevExpress.XtraEditors.XtraForm, IDocumentForm
    {
        #region SetupFormForms

        /// <summary>
        /// Attaches every handler the form uses. Each subscription here must have a matching
        /// removal in UnbindEvents. If this runs twice without an unbind in between, every handler
        /// is attached twice and runs twice per event.
        /// </summary>
        private void BindEvents()
        {
            // Shown is raised only the first time the form is displayed, so anything that needs
            // the form visible and laid out starts from there.
            Shown += Form_Shown;

            // FocusedRowChanged is also raised when focus moves because of code, for example when
            // a row is deleted or the focused row handle is set directly. The handler therefore
            // runs on those actions and not only on user clicks.
            gvHouseConsignment.FocusedRowChanged += gvHouseConsignment_FocusedRowChanged;
            // A GridView's DoubleClick is raised for a double click anywhere in the view,
            // including column headers and the empty space below the rows. The handler cannot
            // assume that the click hit a data row.
            gvHouseConsignment.DoubleClick += gvHouseConsignment_DoubleClick;
            gvConsignmentItem.FocusedRowChanged += gvConsignmentItem_FocusedRowChanged;
            // GotFocus fires every time the view takes focus, for example on each tab or click
            // into the item grid. Its handler can run many times during one editing session.
            gvConsignmentItem.GotFocus += gvConsignmentItem_GotFocus;
            // CheckStateChanged is also raised when the check state is set from code. Setting
            // ceConsignment_containerIndicator while the handlers are bound runs the handler just
            // as a user click would.
            ceConsignment_containerIndicator.CheckStateChanged += ceConsignment_containerIndicator_CheckStateChanged;

            // Each Click event here gets exactly one handler, so the order of these lines does not
            // affect behaviour. A line can be moved freely as long as its removal in UnbindEvents
            // stays.
            btHouseConsignmentDown.Click += btHouseConsignmentDown_Click;
            btHouseConsignmentUp.Click += btHouseConsignmentUp_Click;
            btHouseConsignmentDel.Click += btHouseConsignmentDel_Click;
            btHouseConsignmentAdd.Click += btHouseConsignmentAdd_Click;
            btConsignmentItemDown.Click += btConsignmentItemDown_Click;
            btConsignmentItemUp.Click += btConsignmentItemUp_Click;
            btConsignmentItemDel.Click += btConsignmentItemDel_Click;
            btConsignmentItemAdd.Click += btConsignmentItemAdd_Click;
            // The ButtonClick subscriptions wrap the handler in an explicit
            // ButtonPressedEventHandler. The shorter method-group form would produce an equal
            // delegate, so either form can be removed the same way.
            beMetadata_IdSubjektu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(beMetadata_IdSubjektu_ButtonClick);
            // Unlike the ButtonClick lines around it, this uses Validated. The guarantee amount is
            // copied only after the editor's value has passed validation and focus has moved on,
            // through teVyseZajisteni_Validated below.
            teVyseZajisteni.Validated += teVyseZajisteni_Validated;
            // These identification number editors get a handler only for their buttons. Text typed
            // straight into them raises no ButtonClick, and nothing subscribed in this method
            // reacts to it.
            beHolderOfTheTransitProcedure_identificationNumber.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(beHolderOfTheTransitProcedure_identificationNumber_ButtonClick);
            beRepresentative_identificationNumber.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(beRepresentative_identificationNumber_ButtonClick);
            beRepresentativeAtDestination_identificationNumber.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(beRepresentativeAtDestination_identificationNumber_ButtonClick);
            // The consignor and consignee name editors at consignment level and at HC level each
            // have their own handler. Changing how one level responds leaves the other level's
            // editors untouched.
            beConsignment_Consignor_name.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(beConsignment_Consignor_name_ButtonClick);
            beConsignment_Consignee_name.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(beConsignment_Consignee_name_ButtonClick);
            beTraderAtDestination_name.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(beTraderAtDestination_name_ButtonClick);
            // beHC_Consignee_name and beHC_Consignor_name also get Validated handlers further
            // down. Each is wired to two events, and both must be removed in UnbindEvents.
            beHC_Consignee_name.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(beHC_Consignee_name_ButtonClick);
            beHC_Consignor_name.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(beHC_Consignor_name_ButtonClick);
            // btHSCode is a plain button rather than a ButtonEdit, so it uses Click. The designer
            // places it next to the two commodity code editors.
            btHSCode.Click += btHSCode_Click;

            // The designer gives btZavrit DialogResult.Cancel. On a modal form, a click therefore
            // also sets the form's DialogResult, and the dialog ends once click handling finishes.
            // That close still passes through FormTETDO_Closing.
            btZavrit.Click += btZavrit_Click;
            // btUlozit and btKontrola have no DialogResult set in the designer. Clicking them only
            // runs their handlers, and the form stays open unless a handler closes it.
            btUlozit.Click += btUlozit_Click;
            btKontrola.Click += btKontrola_Click;
            // Closing passes CancelEventArgs, so its handler can keep the form open. Closed is
            // raised only after closing has gone through.
            Closing += FormTETDO_Closing;
            // If FormTETDO_Closing sets e.Cancel, the form stays open and Closed is not raised for
            // that attempt.
            Closed += FormTETDO_Closed;
            // -----------------------
            btTransportEquipmentAdd.Click += btTransportEquipmentAdd_Click;
            btTransportEquipmentEdit.Click += btTransportEquipmentEdit_Click;
            btTransportEquipmentDel.Click += btTransportEquipmentDel_Click;
            btPreviousDocumentAdd.Click += btPreviousDocumentAdd_Click;
            btPreviousDocumentEdit.Click += btPreviousDocumentEdit_Click;
            btPreviousDocumentDel.Click += btPreviousDocumentDel_Click;
            btSupportingDocumentAdd.Click += btSupportingDocumentAdd_Click;
            btSupportingDocumentEdit.Click += btSupportingDocumentEdit_Click;
            btSupportingDocumentDel.Click += btSupportingDocumentDel_Click;
            btTransportDocumentAdd.Click += btTransportDocumentAdd_Click;
            btTransportDocumentEdit.Click += btTransportDocumentEdit_Click;
            btTransportDocumentDel.Click += btTransportDocumentDel_Click;
            btAdditionalReferenceAdd.Click += btAdditionalReferenceAdd_Click;
            btAdditionalReferenceEdit.Click += btAdditionalReferenceEdit_Click;
            btAdditionalReferenceDel.Click += btAdditionalReferenceDel_Click;
            btAdditionalInformationAdd.Click += btAdditionalInformationAdd_Click;
            btAdditionalInformationEdit.Click += btAdditionalInformationEdit_Click;
            btAdditionalInformationDel.Click += btAdditionalInformationDel_Click;
            // ButtonClick is raised for whichever editor button was pressed, with e.Button naming
            // it. One handler therefore serves every button of the ButtonEdit.
            beTemporaryStorage_LocationOfGoods_authorisationNumber.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(beTemporaryStorage_LocationOfGoods_authorisationNumber_ButtonClick);
            beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.ButtonClick +=new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber_ButtonClick);
            // teVyseZajisteni_Validated also writes guarantee references, but only the first one.
            // Adding, editing or deleting references here can change which entry receives the
            // typed amount. For example, after the first reference is deleted, the former second
            // one becomes index 0.
            btGuaranteeReferenceAdd.Click += btGuaranteeReferenceAdd_Click;
            btGuaranteeReferenceEdit.Click += btGuaranteeReferenceEdit_Click;
            btGuaranteeReferenceDel.Click += btGuaranteeReferenceDel_Click;
            // -------------------
            // Kontaierový indikátor
            btCI_PreviousDocumentAdd.Click += btCI_PreviousDocumentAdd_Click;
            // In the designer the CI grids are non-editable, with adding and deleting rows turned
            // off. Their rows change through these Add, Del and Edit buttons rather than in the
            // grid cells.
            btCI_PreviousDocumentDel.Click += btCI_PreviousDocumentDel_Click;
            btCI_PreviousDocumentEdit.Click += btCI_PreviousDocumentEdit_Click;
            btCI_AdditionalInformationAdd.Click += btCI_AdditionalInformationAdd_Click;
            btCI_AdditionalInformationDel.Click += btCI_AdditionalInformationDel_Click;
            btCI_AdditionalInformationEdit.Click += btCI_AdditionalInformationEdit_Click;
            btCI_SupportingDocumentAdd.Click += btCI_SupportingDocumentAdd_Click;
            btCI_SupportingDocumentDel.Click += btCI_SupportingDocumentDel_Click;
            btCI_SupportingDocumentEdit.Click += btCI_SupportingDocumentEdit_Click;
            btCI_AdditionalReferenceAdd.Click += btCI_AdditionalReferenceAdd_Click;
            btCI_AdditionalReferenceDel.Click += btCI_AdditionalReferenceDel_Click;
            btCI_AdditionalReferenceEdit.Click += btCI_AdditionalReferenceEdit_Click;
            btCI_PackagingAdd.Click += btCI_PackagingAdd_Click;
            btCI_PackagingDel.Click += btCI_PackagingDel_Click;
            btCI_PackagingEdit.Click += btCI_PackagingEdit_Click;
            // Additional supply chain actors are handled at three levels: the consignment here,
            // the CI group below and the HC group after it. Each level has its own three handlers.
            btAdditionalSupplyChainActorAdd.Click += btAdditionalSupplyChainActorAdd_Click;
            btAdditionalSupplyChainActorDel.Click += btAdditionalSupplyChainActorDel_Click;
            btAdditionalSupplyChainActorEdit.Click += btAdditionalSupplyChainActorEdit_Click;
            btCI_AdditionalSupplyChainActorAdd.Click += btCI_AdditionalSupplyChainActorAdd_Click;
            btCI_AdditionalSupplyChainActorDel.Click += btCI_AdditionalSupplyChainActorDel_Click;
            btCI_AdditionalSupplyChainActorEdit.Click += btCI_AdditionalSupplyChainActorEdit_Click;

            // The HC buttons follow the same Add, Del, Edit pattern. A new HC section needs its
            // three lines here and the matching three in UnbindEvents.
            btHC_AdditionalSupplyChainActorAdd.Click += btHC_AdditionalSupplyChainActorAdd_Click;
            btHC_AdditionalSupplyChainActorDel.Click += btHC_AdditionalSupplyChainActorDel_Click;
            btHC_AdditionalSupplyChainActorEdit.Click += btHC_AdditionalSupplyChainActorEdit_Click;
            btHC_PreviousDocumentAdd.Click += btHC_PreviousDocumentAdd_Click;
            btHC_PreviousDocumentDel.Click += btHC_PreviousDocumentDel_Click;
            btHC_PreviousDocumentEdit.Click += btHC_PreviousDocumentEdit_Click;
            btHC_SupportingDocumentAdd.Click += btHC_SupportingDocumentAdd_Click;
            btHC_SupportingDocumentDel.Click += btHC_SupportingDocumentDel_Click;
            btHC_SupportingDocumentEdit.Click += btHC_SupportingDocumentEdit_Click;
            btHC_TransportDocumentAdd.Click += btHC_TransportDocumentAdd_Click;
            btHC_TransportDocumentDel.Click += btHC_TransportDocumentDel_Click;
            btHC_TransportDocumentEdit.Click += btHC_TransportDocumentEdit_Click;
            btHC_AdditionalReferenceAdd.Click += btHC_AdditionalReferenceAdd_Click;
            btHC_AdditionalReferenceDel.Click += btHC_AdditionalReferenceDel_Click;
            btHC_AdditionalReferenceEdit.Click += btHC_AdditionalReferenceEdit_Click;

            // These two editors also have ButtonClick handlers above. Typing into the text and
            // leaving the field raises no ButtonClick, so Validated is the event that sees typed
            // changes.
            beHC_Consignee_name.Validated += beHC_Consignee_name_Validated;
            beHC_Consignor_name.Validated += beHC_Consignor_name_Validated;

            // Validated is raised only after Validating has not cancelled. A value that fails
            // validation never reaches these handlers.
            teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Validated += teCommodity_CommodityCode_harmonizedSystemSubHeadingCode_Validated;
            // The harmonized system sub-heading code and the combined nomenclature code are
            // separate editors with separate Validated handlers. Each half of the commodity code
            // is therefore handled on its own, once its editor is left and validated.
            teCommodity_CommodityCode_combinedNomenclatureCode.Validated += teCommodity_CommodityCode_combinedNomenclatureCode_Validated;
            // meCommodity_descriptionOfGoods is a memo editor in the designer. Its Validated
            // handler sees the text only after the user leaves the editor, not while typing.
            meCommodity_descriptionOfGoods.Validated += meCommodity_descriptionOfGoods_Validated;
            // Unlike the Validated subscriptions around it, Leave is raised before validation. It
            // fires even when validation afterwards cancels and keeps focus in the editor.
            teCommodity_GoodsMeasure_grossMass.Leave += teCommodity_GoodsMeasure_grossMass_Leave;
            btCopyItem.Click += btCopyItem_Click;

            // obecné
            btRepresentative_fill.Click += btRepresentative_fill_Click;
        }


        /// <summary>
        /// Mirror of BindEvents, removing each handler attached there. Keep the two lists in step.
        /// A handler added there but not removed here stays attached after unbinding, while
        /// removing a handler that was never attached is a harmless no-op.
        /// </summary>
        private void UnbindEvents()
        {
            // Shown fires only once per form, so after the first display this removal changes
            // nothing observable. It still belongs here so that the list matches BindEvents.
            Shown -= Form_Shown;

            // After these removals, focus moves and check state changes made from code run no
            // handler. Binding again afterwards does not replay the events missed while unbound.
            gvHouseConsignment.FocusedRowChanged -= gvHouseConsignment_FocusedRowChanged;
            gvHouseConsignment.DoubleClick -= gvHouseConsignment_DoubleClick;
            gvConsignmentItem.FocusedRowChanged -= gvConsignmentItem_FocusedRowChanged;
            gvConsignmentItem.GotFocus -= gvConsignmentItem_GotFocus;
            ceConsignment_containerIndicator.CheckStateChanged -= ceConsignment_containerIndicator_CheckStateChanged;

            btHouseConsignmentDown.Click -= btHouseConsignmentDown_Click;
            btHouseConsignmentUp.Click -= btHouseConsignmentUp_Click;
            btHouseConsignmentDel.Click -= btHouseConsignmentDel_Click;
            btHouseConsignmentAdd.Click -= btHouseConsignmentAdd_Click;
            btConsignmentItemDown.Click -= btConsignmentItemDown_Click;
            btConsignmentItemUp.Click -= btConsignmentItemUp_Click;
            btConsignmentItemDel.Click -= btConsignmentItemDel_Click;
            btConsignmentItemAdd.Click -= btConsignmentItemAdd_Click;
            // A newly created delegate still removes the one added in BindEvents, because
            // delegates compare equal when target and method match.
            beMetadata_IdSubjektu.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(beMetadata_IdSubjektu_ButtonClick);
            // With this removed, typed guarantee amounts are no longer copied into tetdu. An edit
            // made while unbound stays only in the editor's text.
            teVyseZajisteni.Validated -= teVyseZajisteni_Validated;
            beHolderOfTheTransitProcedure_identificationNumber.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(beHolderOfTheTransitProcedure_identificationNumber_ButtonClick);
            beRepresentative_identificationNumber.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(beRepresentative_identificationNumber_ButtonClick);
            beRepresentativeAtDestination_identificationNumber.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(beRepresentativeAtDestination_identificationNumber_ButtonClick);
            beConsignment_Consignor_name.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(beConsignment_Consignor_name_ButtonClick);
            beConsignment_Consignee_name.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(beConsignment_Consignee_name_ButtonClick);
            beTraderAtDestination_name.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(beTraderAtDestination_name_ButtonClick);
            beHC_Consignee_name.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(beHC_Consignee_name_ButtonClick);
            beHC_Consignor_name.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(beHC_Consignor_name_ButtonClick);
            btHSCode.Click -= btHSCode_Click;

            btZavrit.Click -= btZavrit_Click;
            btUlozit.Click -= btUlozit_Click;
            btKontrola.Click -= btKontrola_Click;
            // Once Closing is removed, FormTETDO_Closing can no longer cancel a close. A close
            // requested after UnbindEvents goes through without that check.
            Closing -= FormTETDO_Closing;
            Closed -= FormTETDO_Closed;
            // -----------------------
            btTransportEquipmentAdd.Click -= btTransportEquipmentAdd_Click;
            btTransportEquipmentEdit.Click -= btTransportEquipmentEdit_Click;
            btTransportEquipmentDel.Click -= btTransportEquipmentDel_Click;
            btPreviousDocumentAdd.Click -= btPreviousDocumentAdd_Click;
            btPreviousDocumentEdit.Click -= btPreviousDocumentEdit_Click;
            btPreviousDocumentDel.Click -= btPreviousDocumentDel_Click;
            btSupportingDocumentAdd.Click -= btSupportingDocumentAdd_Click;
            btSupportingDocumentEdit.Click -= btSupportingDocumentEdit_Click;
            btSupportingDocumentDel.Click -= btSupportingDocumentDel_Click;
            btTransportDocumentAdd.Click -= btTransportDocumentAdd_Click;
            btTransportDocumentEdit.Click -= btTransportDocumentEdit_Click;
            btTransportDocumentDel.Click -= btTransportDocumentDel_Click;
            btAdditionalReferenceAdd.Click -= btAdditionalReferenceAdd_Click;
            btAdditionalReferenceEdit.Click -= btAdditionalReferenceEdit_Click;
            btAdditionalReferenceDel.Click -= btAdditionalReferenceDel_Click;
            btAdditionalInformationAdd.Click -= btAdditionalInformationAdd_Click;
            btAdditionalInformationEdit.Click -= btAdditionalInformationEdit_Click;
            btAdditionalInformationDel.Click -= btAdditionalInformationDel_Click;
            beTemporaryStorage_LocationOfGoods_authorisationNumber.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(beTemporaryStorage_LocationOfGoods_authorisationNumber_ButtonClick);
            beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber_ButtonClick);
            btGuaranteeReferenceAdd.Click -= btGuaranteeReferenceAdd_Click;
            btGuaranteeReferenceEdit.Click -= btGuaranteeReferenceEdit_Click;
            btGuaranteeReferenceDel.Click -= btGuaranteeReferenceDel_Click;
            // -------------------
            // Kontaierový indikátor
            btCI_PreviousDocumentAdd.Click -= btCI_PreviousDocumentAdd_Click;
            btCI_PreviousDocumentDel.Click -= btCI_PreviousDocumentDel_Click;
            btCI_PreviousDocumentEdit.Click -= btCI_PreviousDocumentEdit_Click;
            btCI_AdditionalInformationAdd.Click -= btCI_AdditionalInformationAdd_Click;
            btCI_AdditionalInformationDel.Click -= btCI_AdditionalInformationDel_Click;
            btCI_AdditionalInformationEdit.Click -= btCI_AdditionalInformationEdit_Click;
            btCI_SupportingDocumentAdd.Click -= btCI_SupportingDocumentAdd_Click;
            btCI_SupportingDocumentDel.Click -= btCI_SupportingDocumentDel_Click;
            btCI_SupportingDocumentEdit.Click -= btCI_SupportingDocumentEdit_Click;
            btCI_AdditionalReferenceAdd.Click -= btCI_AdditionalReferenceAdd_Click;
            btCI_AdditionalReferenceDel.Click -= btCI_AdditionalReferenceDel_Click;
            btCI_AdditionalReferenceEdit.Click -= btCI_AdditionalReferenceEdit_Click;
            btCI_PackagingAdd.Click -= btCI_PackagingAdd_Click;
            btCI_PackagingDel.Click -= btCI_PackagingDel_Click;
            btCI_PackagingEdit.Click -= btCI_PackagingEdit_Click;
            btAdditionalSupplyChainActorAdd.Click -= btAdditionalSupplyChainActorAdd_Click;
            btAdditionalSupplyChainActorDel.Click -= btAdditionalSupplyChainActorDel_Click;
            btAdditionalSupplyChainActorEdit.Click -= btAdditionalSupplyChainActorEdit_Click;
            btCI_AdditionalSupplyChainActorAdd.Click -= btCI_AdditionalSupplyChainActorAdd_Click;
            btCI_AdditionalSupplyChainActorDel.Click -= btCI_AdditionalSupplyChainActorDel_Click;
            btCI_AdditionalSupplyChainActorEdit.Click -= btCI_AdditionalSupplyChainActorEdit_Click;

            // When a section is added to BindEvents, its three removals belong here in the
            // matching group. That keeps the two methods comparable block by block.
            btHC_AdditionalSupplyChainActorAdd.Click -= btHC_AdditionalSupplyChainActorAdd_Click;
            btHC_AdditionalSupplyChainActorDel.Click -= btHC_AdditionalSupplyChainActorDel_Click;
            btHC_AdditionalSupplyChainActorEdit.Click -= btHC_AdditionalSupplyChainActorEdit_Click;
            btHC_PreviousDocumentAdd.Click -= btHC_PreviousDocumentAdd_Click;
            btHC_PreviousDocumentDel.Click -= btHC_PreviousDocumentDel_Click;
            btHC_PreviousDocumentEdit.Click -= btHC_PreviousDocumentEdit_Click;
            btHC_SupportingDocumentAdd.Click -= btHC_SupportingDocumentAdd_Click;
            btHC_SupportingDocumentDel.Click -= btHC_SupportingDocumentDel_Click;
            btHC_SupportingDocumentEdit.Click -= btHC_SupportingDocumentEdit_Click;
            btHC_TransportDocumentAdd.Click -= btHC_TransportDocumentAdd_Click;
            btHC_TransportDocumentDel.Click -= btHC_TransportDocumentDel_Click;
            btHC_TransportDocumentEdit.Click -= btHC_TransportDocumentEdit_Click;
            btHC_AdditionalReferenceAdd.Click -= btHC_AdditionalReferenceAdd_Click;
            btHC_AdditionalReferenceDel.Click -= btHC_AdditionalReferenceDel_Click;
            btHC_AdditionalReferenceEdit.Click -= btHC_AdditionalReferenceEdit_Click;

            // After these two removals, the HC name editors react to neither their buttons nor
            // typed text, because both the ButtonClick and the Validated handlers are gone.
            beHC_Consignee_name.Validated -= beHC_Consignee_name_Validated;
            beHC_Consignor_name.Validated -= beHC_Consignor_name_Validated;

            teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Validated -= teCommodity_CommodityCode_harmonizedSystemSubHeadingCode_Validated;
            teCommodity_CommodityCode_combinedNomenclatureCode.Validated -= teCommodity_CommodityCode_combinedNomenclatureCode_Validated;
            meCommodity_descriptionOfGoods.Validated -= meCommodity_descriptionOfGoods_Validated;
            // Leave must be removed from Leave, not from Validated. Removing from the wrong event
            // is a silent no-op that leaves the handler attached.
            teCommodity_GoodsMeasure_grossMass.Leave -= teCommodity_GoodsMeasure_grossMass_Leave;
            btCopyItem.Click -= btCopyItem_Click;

            // obecné
            btRepresentative_fill.Click -= btRepresentative_fill_Click;
        }

        #endregion

        #region OstatniMetody

        /// <summary>
        /// Copies the guarantee amount typed into teVyseZajisteni onto the first guarantee
        /// reference only. Any further references in the list keep their own amountToBeCovered.
        /// </summary>
        private void teVyseZajisteni_Validated(object sender, EventArgs e)
        {
            // With a null list, the null-conditional gives a null count, and null > 0 is false. A
            // null list and an empty list are both skipped, and the typed amount is stored
            // nowhere.
            if (tetdu.TemporaryStorage_Guarantee_GuaranteeReference?.Count > 0)
            {
                // The Count check above makes index 0 valid, so the try is not guarding the index.
                // Clearing the editor gives empty text, which does not parse, so the stored amount
                // stays as it was instead of becoming zero. With three references, only the first
                // one changes.
                try
                {
                    // Convert.ToDecimal parses with the current culture. Under a culture with a
                    // decimal comma, "1250,5" gives 1250.5. Under a culture with a decimal point,
                    // the comma is read as a group separator and the same text gives 12505. Text
                    // that does not parse, or that exceeds the decimal range, throws. The empty
                    // catch then leaves the previous amount in place and shows the user nothing.
                    tetdu.TemporaryStorage_Guarantee_GuaranteeReference[0].amountToBeCovered = Convert.ToDecimal(teVyseZajisteni.Text);
                }
                catch { }
            }
        }

        #endregion
    }
}

/*
 * Wires the export declaration form's controls to their handlers and detaches them again when the
 * form closes. Most handlers copy values into the bound record `vvystupz` or the current goods
 * item. The values come from a picker dialog, the user's settings, a code list or another part of
 * the same record. The handler then calls `ResetBindings(false)` so the editors re-read the
 * changed properties. `BindEvents` and `UnbindEvents` hold the same subscriptions in the same
 * order. The `Closed` handler runs the teardown: it clears lists, detaches events, and disposes
 * the data context, the binding sources and the form itself.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.User;
using ZallaDor.PostLine.DataEF;
using ZallaDor.Ncts.Klient.FormVVystupZ;
using ZallaDor.PostLine.DataEF.Models.VVystup;

namespace ZallaDor.Ncts.Klient.FormVVystupZ
{
	public partial class FormVVystupZ : XtraForm, IDocumentForm
	{
        // Připojit události
        private void BindEvents()
        {
			// Every subscription added here has a matching removal at the same position in
			// `UnbindEvents`. A new handler added here needs its `-=` there too, or the control
			// keeps a reference to this form after it closes.
			this.Shown += Form_Shown;
			gvGoodsItem.FocusedRowChanged += gvGoodsItem_FocusedRowChanged;
			ceGoodsShipment_Consignment_containerIndicator.CheckStateChanged += ceGoodsShipment_Consignment_containerIndicator_CheckStateChanged;
			ceExportOperation_storingFlag.CheckStateChanged += ceExportOperation_storingFlag_CheckStateChanged;
			btRepresentative_fill.Click += btRepresentative_fill_Click;
			btGoodsItemDown.Click += btGoodsItemDown_Click;
			btGoodsItemUp.Click += btGoodsItemUp_Click;
			btGoodsItemDel.Click += btGoodsItemDel_Click;
			btGoodsItemAdd.Click += btGoodsItemAdd_Click;
			beMetadata_IdSubjektu.ButtonClick += beMetadata_IdSubjektu_ButtonClick;
			beRepresentative_identificationNumber.ButtonClick += beRepresentative_identificationNumber_ButtonClick;
			beGoodsShipment_Consignment_Carrier_identificationNumber.ButtonClick += beGoodsShipment_Consignment_Carrier_identificationNumber_ButtonClick;
			beDeclarant_identificationNumber.ButtonClick += beDeclarant_identificationNumber_ButtonClick;
			beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.ButtonClick += beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber_ButtonClick;
			beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.ButtonClick += beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber_ButtonClick;
			btZavrit.Click += btZavrit_Click;
			btUlozit.Click += btUlozit_Click;
			btKontrola.Click += btKontrola_Click;
			// `Closing` can still cancel the close through the save prompt. `Closed` runs only
			// after closing is certain and does all the teardown.
			this.Closing += FormVVyvozZ_Closing;
			this.Closed += FormVVyvozZ_Closed;
			btGoodsShipment_Consignment_TransportEquipmentAdd.Click += btGoodsShipment_Consignment_TransportEquipmentAdd_Click;
			btGoodsShipment_Consignment_TransportEquipmentEdit.Click += btGoodsShipment_Consignment_TransportEquipmentEdit_Click;
			btGoodsShipment_Consignment_TransportEquipmentDel.Click += btGoodsShipment_Consignment_TransportEquipmentDel_Click;
			btPreviousDocumentAdd.Click += btPreviousDocumentAdd_Click;
			btPreviousDocumentEdit.Click += btPreviousDocumentEdit_Click;
			btPreviousDocumentDel.Click += btPreviousDocumentDel_Click;
			btSupportingDocumentAdd.Click += btSupportingDocumentAdd_Click;
			btSupportingDocumentEdit.Click += btSupportingDocumentEdit_Click;
			btSupportingDocumentDel.Click += btSupportingDocumentDel_Click;
			btGoodsShipment_Consignment_TransportDocumentAdd.Click += btGoodsShipment_Consignment_TransportDocumentAdd_Click;
			btGoodsShipment_Consignment_TransportDocumentEdit.Click += btGoodsShipment_Consignment_TransportDocumentEdit_Click;
			btGoodsShipment_Consignment_TransportDocumentDel.Click += btGoodsShipment_Consignment_TransportDocumentDel_Click;
			btAdditionalReferenceAdd.Click += btAdditionalReferenceAdd_Click;
			btAdditionalReferenceEdit.Click += btAdditionalReferenceEdit_Click;
			btAdditionalReferenceDel.Click += btAdditionalReferenceDel_Click;
			btAdditionalInformationAdd.Click += btAdditionalInformationAdd_Click;
			btAdditionalInformationEdit.Click += btAdditionalInformationEdit_Click;
			btAdditionalInformationDel.Click += btAdditionalInformationDel_Click;
			btGI_PreviousDocumentAdd.Click += btGI_PreviousDocumentAdd_Click;
			btGI_PreviousDocumentDel.Click += btGI_PreviousDocumentDel_Click;
			btGI_PreviousDocumentEdit.Click += btGI_PreviousDocumentEdit_Click;
			btGI_AdditionalInformationAdd.Click += btGI_AdditionalInformationAdd_Click;
			btGI_AdditionalInformationDel.Click += btGI_AdditionalInformationDel_Click;
			btGI_AdditionalInformationEdit.Click += btGI_AdditionalInformationEdit_Click;
			btGI_SupportingDocumentAdd.Click += btGI_SupportingDocumentAdd_Click;
			btGI_SupportingDocumentDel.Click += btGI_SupportingDocumentDel_Click;
			btGI_SupportingDocumentEdit.Click += btGI_SupportingDocumentEdit_Click;
			btGI_TransportDocumentAdd.Click += btGI_TransportDocumentAdd_Click;
			btGI_TransportDocumentDel.Click += btGI_TransportDocumentDel_Click;
			btGI_TransportDocumentEdit.Click += btGI_TransportDocumentEdit_Click;
			btGI_AdditionalReferenceAdd.Click += btGI_AdditionalReferenceAdd_Click;
			btGI_AdditionalReferenceDel.Click += btGI_AdditionalReferenceDel_Click;
			btGI_AdditionalReferenceEdit.Click += btGI_AdditionalReferenceEdit_Click;
			btGI_PackagingAdd.Click += btGI_PackagingAdd_Click;
			btGI_PackagingDel.Click += btGI_PackagingDel_Click;
			btGI_PackagingEdit.Click += btGI_PackagingEdit_Click;
			teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode.Validated += teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode_Validated;
			teGI_Commodity_CommodityCode_combinedNomenclatureCode.Validated += teGI_Commodity_CommodityCode_combinedNomenclatureCode_Validated;
			meGI_Commodity_descriptionOfGoods.Validated += meGI_Commodity_descriptionOfGoods_Validated;
			btHSCode.Click += btHSCode_Click;
			beGI_Consignor_name.ButtonClick += beGI_Consignor_name_ButtonClick;
			beGI_Consignee_name.ButtonClick += beGI_Consignee_name_ButtonClick;
			btAdditionalSupplyChainActorAdd.Click += btAdditionalSupplyChainActorAdd_Click;
			btAdditionalSupplyChainActorDel.Click += btAdditionalSupplyChainActorDel_Click;
			btAdditionalSupplyChainActorEdit.Click += btAdditionalSupplyChainActorEdit_Click;
			// The three `btCI_` supply chain actor buttons are attached to the `btGI_`-named
			// handlers. Renaming either side means updating both this block and `UnbindEvents`.
			btCI_AdditionalSupplyChainActorAdd.Click += btGI_AdditionalSupplyChainActorAdd_Click;
			btCI_AdditionalSupplyChainActorDel.Click += btGI_AdditionalSupplyChainActorDel_Click;
			btCI_AdditionalSupplyChainActorEdit.Click += btGI_AdditionalSupplyChainActorEdit_Click;
			gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.EditValueChanged += GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification_EditValueChanged;
			// Both the economic operator ID editor and the authorisation number editor feed one
			// shared `EditValueChanged` handler, so a change in either runs the same logic.
			beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.EditValueChanged += GoodsShipment_Consignment_LocationOfGoods_authorisationNumber_beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber_EditValueChanged;
			beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.EditValueChanged += GoodsShipment_Consignment_LocationOfGoods_authorisationNumber_beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber_EditValueChanged;
		}

		// Odpojit události
		private void UnbindEvents()
		{
			// Called from `FormVVyvozZ_Closed` before the generic helper removes the remaining
			// control events. It must list exactly the handlers attached in `BindEvents`.
			this.Shown -= Form_Shown;
			gvGoodsItem.FocusedRowChanged -= gvGoodsItem_FocusedRowChanged;
			ceGoodsShipment_Consignment_containerIndicator.CheckStateChanged -= ceGoodsShipment_Consignment_containerIndicator_CheckStateChanged;
			ceExportOperation_storingFlag.CheckStateChanged -= ceExportOperation_storingFlag_CheckStateChanged;
			btRepresentative_fill.Click -= btRepresentative_fill_Click;
			btGoodsItemDown.Click -= btGoodsItemDown_Click;
			btGoodsItemUp.Click -= btGoodsItemUp_Click;
			btGoodsItemDel.Click -= btGoodsItemDel_Click;
			btGoodsItemAdd.Click -= btGoodsItemAdd_Click;
			beMetadata_IdSubjektu.ButtonClick -= beMetadata_IdSubjektu_ButtonClick;
			beRepresentative_identificationNumber.ButtonClick -= beRepresentative_identificationNumber_ButtonClick;
			beGoodsShipment_Consignment_Carrier_identificationNumber.ButtonClick -= beGoodsShipment_Consignment_Carrier_identificationNumber_ButtonClick;
			beDeclarant_identificationNumber.ButtonClick -= beDeclarant_identificationNumber_ButtonClick;
			beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.ButtonClick -= beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber_ButtonClick;
			beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.ButtonClick -= beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber_ButtonClick;
			btZavrit.Click -= btZavrit_Click;
			btUlozit.Click -= btUlozit_Click;
			btKontrola.Click -= btKontrola_Click;
			this.Closing -= FormVVyvozZ_Closing;
			this.Closed -= FormVVyvozZ_Closed;
			btGoodsShipment_Consignment_TransportEquipmentAdd.Click -= btGoodsShipment_Consignment_TransportEquipmentAdd_Click;
			btGoodsShipment_Consignment_TransportEquipmentEdit.Click -= btGoodsShipment_Consignment_TransportEquipmentEdit_Click;
			btGoodsShipment_Consignment_TransportEquipmentDel.Click -= btGoodsShipment_Consignment_TransportEquipmentDel_Click;
			btPreviousDocumentAdd.Click -= btPreviousDocumentAdd_Click;
			btPreviousDocumentEdit.Click -= btPreviousDocumentEdit_Click;
			btPreviousDocumentDel.Click -= btPreviousDocumentDel_Click;
			btSupportingDocumentAdd.Click -= btSupportingDocumentAdd_Click;
			btSupportingDocumentEdit.Click -= btSupportingDocumentEdit_Click;
			btSupportingDocumentDel.Click -= btSupportingDocumentDel_Click;
			btGoodsShipment_Consignment_TransportDocumentAdd.Click -= btGoodsShipment_Consignment_TransportDocumentAdd_Click;
			btGoodsShipment_Consignment_TransportDocumentEdit.Click -= btGoodsShipment_Consignment_TransportDocumentEdit_Click;
			btGoodsShipment_Consignment_TransportDocumentDel.Click -= btGoodsShipment_Consignment_TransportDocumentDel_Click;
			btAdditionalReferenceAdd.Click -= btAdditionalReferenceAdd_Click;
			btAdditionalReferenceEdit.Click -= btAdditionalReferenceEdit_Click;
			btAdditionalReferenceDel.Click -= btAdditionalReferenceDel_Click;
			btAdditionalInformationAdd.Click -= btAdditionalInformationAdd_Click;
			btAdditionalInformationEdit.Click -= btAdditionalInformationEdit_Click;
			btAdditionalInformationDel.Click -= btAdditionalInformationDel_Click;
			btGI_PreviousDocumentAdd.Click -= btGI_PreviousDocumentAdd_Click;
			btGI_PreviousDocumentDel.Click -= btGI_PreviousDocumentDel_Click;
			btGI_PreviousDocumentEdit.Click -= btGI_PreviousDocumentEdit_Click;
			btGI_AdditionalInformationAdd.Click -= btGI_AdditionalInformationAdd_Click;
			btGI_AdditionalInformationDel.Click -= btGI_AdditionalInformationDel_Click;
			btGI_AdditionalInformationEdit.Click -= btGI_AdditionalInformationEdit_Click;
			btGI_SupportingDocumentAdd.Click -= btGI_SupportingDocumentAdd_Click;
			btGI_SupportingDocumentDel.Click -= btGI_SupportingDocumentDel_Click;
			btGI_SupportingDocumentEdit.Click -= btGI_SupportingDocumentEdit_Click;
			btGI_TransportDocumentAdd.Click -= btGI_TransportDocumentAdd_Click;
			btGI_TransportDocumentDel.Click -= btGI_TransportDocumentDel_Click;
			btGI_TransportDocumentEdit.Click -= btGI_TransportDocumentEdit_Click;
			btGI_AdditionalReferenceAdd.Click -= btGI_AdditionalReferenceAdd_Click;
			btGI_AdditionalReferenceDel.Click -= btGI_AdditionalReferenceDel_Click;
			btGI_AdditionalReferenceEdit.Click -= btGI_AdditionalReferenceEdit_Click;
			btGI_PackagingAdd.Click -= btGI_PackagingAdd_Click;
			btGI_PackagingDel.Click -= btGI_PackagingDel_Click;
			btGI_PackagingEdit.Click -= btGI_PackagingEdit_Click;
			teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode.Validated -= teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode_Validated;
			teGI_Commodity_CommodityCode_combinedNomenclatureCode.Validated -= teGI_Commodity_CommodityCode_combinedNomenclatureCode_Validated;
			meGI_Commodity_descriptionOfGoods.Validated -= meGI_Commodity_descriptionOfGoods_Validated;
			btHSCode.Click -= btHSCode_Click;
			beGI_Consignor_name.ButtonClick -= beGI_Consignor_name_ButtonClick;
			beGI_Consignee_name.ButtonClick -= beGI_Consignee_name_ButtonClick;
			btAdditionalSupplyChainActorAdd.Click -= btAdditionalSupplyChainActorAdd_Click;
			btAdditionalSupplyChainActorDel.Click -= btAdditionalSupplyChainActorDel_Click;
			btAdditionalSupplyChainActorEdit.Click -= btAdditionalSupplyChainActorEdit_Click;
			btCI_AdditionalSupplyChainActorAdd.Click -= btGI_AdditionalSupplyChainActorAdd_Click;
			btCI_AdditionalSupplyChainActorDel.Click -= btGI_AdditionalSupplyChainActorDel_Click;
			btCI_AdditionalSupplyChainActorEdit.Click -= btGI_AdditionalSupplyChainActorEdit_Click;
			gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.EditValueChanged -= GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification_EditValueChanged;
			beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.EditValueChanged -= GoodsShipment_Consignment_LocationOfGoods_authorisationNumber_beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber_EditValueChanged;
			beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.EditValueChanged -= GoodsShipment_Consignment_LocationOfGoods_authorisationNumber_beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber_EditValueChanged;
		}

		/// <summary>
		/// Opens the TARIC code picker modally and, on OK, splits the chosen code into the goods
		/// item's HS subheading and combined nomenclature fields, replacing the description too.
		/// </summary>
		private void btnTaricKodPopis_Click(object sender, EventArgs e)
		{
			FormTaricPopis ftp = new FormTaricPopis(serverConnection);
			ftp.Icon = this.Icon;
			ftp.ShowDialog(this);

			if (ftp.DialogResult == DialogResult.OK)
			{
				// `goodsItemBindings` holds the single goods item currently being edited, so the
				// values are written straight onto that object.
				var goodsItem = (GoodsItem)goodsItemBindings.DataSource;
				var textTK = ftp.TaricKod?.TrimEnd();
				var textDD = "";

				// The two-character CN part is cut out before the code is shortened below. For a
				// trimmed code of 10 characters `AAAAAABBCC`, `textDD` becomes `BB`, `textTK`
				// becomes `AAAAAA`, and `CC` is dropped. A 7-character code keeps only its first 6
				// characters and leaves CN empty. A code of 6 or fewer characters is stored whole
				// with an empty CN.
				if (textTK.Length >= 8)
				{
					textDD = textTK.Substring(6, 2);
				}
				if (textTK.Length > 6)
				{
					textTK = textTK.Substring(0, 6);
				}

				goodsItem.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = textTK;
				goodsItem.Commodity_CommodityCode_combinedNomenclatureCode = textDD;
				goodsItem.Commodity_descriptionOfGoods = ftp.Popis;
				// `ResetBindings(false)` makes the bound editors re-read the item's properties
				// without rebuilding metadata. `RefreshDataSource` then updates the goods item
				// grid so the row list shows the new codes and description.
				goodsItemBindings.ResetBindings(false);
				gridGoodsItem.RefreshDataSource();
			}
		}

		private void btRepresentative_fill_Click(object sender, EventArgs e)
		{
			// Vyplnění údajů zástupce deklaranta
			vvystupz.Representative_identificationNumber = uzivatel.Nastavení.ZástupceTIN;
			vvystupz.Representative_ContactPerson_name = uzivatel.Nastavení.ZástupceJméno;
			vvystupz.Representative_ContactPerson_eMailAddress = uzivatel.Nastavení.ZástupceEmail;
			vvystupz.Representative_ContactPerson_phoneNumber = uzivatel.Nastavení.ZástupceTelefon;
			// Without this reset the editors would keep showing the old representative values even
			// though the record has changed.
			bsV.ResetBindings(false);			
		}

		/// <summary>
		/// After the invoice currency editor is validated, looks up that currency's exchange rate
		/// in the code lists and stores it on the record.
		/// </summary>
		private void gcExportOperation_invoiceCurrency_Validated(object sender, EventArgs e)
		{
			// Aktualizace kurzu fakturační měny
			try
			{
				// If the lookup throws, the empty `catch` swallows it, so the rate keeps its
				// previous value and the bindings are not reset.
				vvystupz.CurrencyExchange_exchangeRate = codeLists.GetExchangeRate(vvystupz.ExportOperation_invoiceCurrency);
				bsV.ResetBindings(false);
			}
			catch
			{ }
		}

		/// <summary>
		/// Copies the type, nationality and ID number of the departure transport means into the
		/// active border transport means fields.
		/// </summary>
		private void btActiveBorderTransportMeans_fill_Click(object sender, EventArgs e)
		{
			// A null or empty departure transport means list leaves the record untouched.
			// Otherwise only the first entry (index 0) is used, even when there are several.
			if (vvystupz.GoodsShipment_Consignment_DepartureTransportMeans == null || vvystupz.GoodsShipment_Consignment_DepartureTransportMeans.Count == 0) { return; }
			var depTrMeans = vvystupz.GoodsShipment_Consignment_DepartureTransportMeans[0];

			vvystupz.GoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification = depTrMeans.typeOfIdentification;
			vvystupz.GoodsShipment_Consignment_ActiveBorderTransportMeans_nationality = depTrMeans.nationality;
			vvystupz.GoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber = depTrMeans.identificationNumber;
			bsV.ResetBindings(false);
		}

		private void FormVVyvozZ_Closing(object sender, CancelEventArgs e)
		{
			// Prompts when Entity Framework's change tracker reports pending changes or when the
			// record's `UUID` is still `Guid.Empty`. So a brand-new record prompts even if nothing
			// was edited.
			if (formDataContext.ChangeTracker.HasChanges() || vvystupz.UUID == Guid.Empty)		// Jsou v datech nějaké změny?
			{
				var result = XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
				if (result == DialogResult.Yes)
				{
					// Yes saves and then lets the close continue. No closes without saving. Cancel
					// sets `e.Cancel`, which keeps the form open with its data intact.
					Save();
				}
				else if (result == DialogResult.Cancel)
				{
					e.Cancel = true;
				}
			}
		}

		/// <summary>
		/// Tears the form down once it has closed. It clears the record graphs, drops references,
		/// detaches events and disposes the data context, the binding sources and the form.
		/// </summary>
		private void FormVVyvozZ_Closed(object sender, EventArgs e)
		{
			// Odpojení událostí
			FormHelper.ClearRootLists(bsV.DataSource as VVystup);
			bsV.Clear();

			FormHelper.ClearRootLists(goodsItemBindings.DataSource as GoodsItem);
			goodsItemBindings.Clear();

			FormHelper.ClearRootLists(vvystupz);
			// From here on, any handler that touches `vvystupz` would throw a
			// `NullReferenceException`. That is why the events are detached immediately
			// afterwards.
			vvystupz = null;

			UnbindEvents();
			FormHelper.UnbindControlEvents(this);
			FormHelper.UnbindDataFromDevExpressControls(this);
			// The data context is disposed before the binding sources and the form. Nothing after
			// this point may query or save through `formDataContext`.
			Queries.DataContextDispose(formDataContext);
			bsV.Dispose();
			goodsItemBindings.Dispose();
			// Disposing the form inside its own `Closed` handler means the instance must not be
			// reused or reopened afterwards.
			this.Dispose();
		}		

		/// <summary>
		/// Turns a check editor's three states into the label text shown beside it. `Checked` gives
		/// "Ano" and `Unchecked` gives "Ne". Any other state, which for `CheckState` is
		/// `Indeterminate`, gives "nevyplněno", so an unset tri-state box reads differently from an
		/// unchecked one.
		/// </summary>
		private string CheckEditState(CheckEdit ce)
		{
			if (ce.CheckState == CheckState.Checked) return "Ano";
			else if (ce.CheckState == CheckState.Unchecked) return "Ne";
			else return "nevyplněno";
		}

		/// <summary>
		/// Runs on every state change, so the label always matches the editor, including the
		/// indeterminate state.
		/// </summary>
		private void ceGoodsShipment_Consignment_containerIndicator_CheckStateChanged(object sender, EventArgs e)
		{
			// Pro kontejnerovou dopravu - ano/ne
			lcGoodsShipment_Consignment_containerIndicator_State.Text = CheckEditState(ceGoodsShipment_Consignment_containerIndicator);
		}

		/// <summary>
		/// Same pattern as the container indicator: the label text is rebuilt from the editor's
		/// current state on each change.
		/// </summary>
		private void ceExportOperation_storingFlag_CheckStateChanged(object sender, EventArgs e)
		{
			// Skladovací režim - Ano/Ne
			lcExportOperation_storingFlag_State.Text = CheckEditState(ceExportOperation_storingFlag);
		}

		private void btUlozit_Click(object sender, EventArgs e)
		{
			// Saving from the button leaves the form open. The close prompt calls the same `Save`.
			Save();
		}

		private void btKontrola_Click(object sender, EventArgs e)
		{
			
		}

		private void beMetadata_IdSubjektu_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// The user code lists `uCis` are passed in, and the dialog's copy is read back even
			// when the result is not OK. Any code-list edits made inside the dialog are therefore
			// kept after a cancel.
			var isf = new IdSubjektuSeznamForm(serverConnection, codeLists, uCis, true);
			isf.Icon = this.Icon;
			DialogResult result = isf.ShowDialog(this);
			uCis = isf.UživatelskéČíselníky;

			if (result == DialogResult.OK)
			{
				// Only an OK result writes the chosen subject ID, and it goes into the editor's
				// `Text` rather than onto the record directly.
				beMetadata_IdSubjektu.Text = isf.VybranéIdSubjektu;
			}
			// WinForms does not dispose a form shown with `ShowDialog` when it closes, so it is
			// disposed here explicitly.
			isf.Dispose();
		}

		private void btZavrit_Click(object sender, EventArgs e)
		{
			// `Close` runs the `Closing` save prompt first. Only when that prompt is not cancelled
			// does the `Closed` teardown follow.
			this.Close();
		}

		private void beRepresentative_identificationNumber_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// These address-book buttons differ only in the key string they pass to
			// `VyberZAdresáře`, which names the party whose fields are to be filled.
			VyberZAdresáře("Representative");
		}

		private void beGoodsShipment_Consignment_Carrier_identificationNumber_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			VyberZAdresáře("Consignment_Carrier");
		}

		private void beDeclarant_identificationNumber_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			VyberZAdresáře("Declarant");
		}

		

		private void beGI_Consignor_name_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			VyberZAdresáře("GI_Consignor");
		}

		private void beGI_Consignee_name_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			VyberZAdresáře("GI_Consignee");
		}

		private void beExporter_name_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			VyberZAdresáře("Exporter");
		}

		private void beGoodsShipment_Consignment_Consignor_name_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			VyberZAdresáře("Consignment_Consignor");
		}

		private void beGoodsShipment_Consignment_Consignee_name_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			VyberZAdresáře("Consignment_Consignee");
		}

		private void beGoodsShipment_AdHocSimplifiedAuthorisation_Applicant_identificationNumber_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			VyberZAdresáře("Applicant");
		}

		private void beGoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager_identificationNumber_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			VyberZAdresáře("ProcessingManager");
		}

		private void beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			VyberZAdresáře("Consignment_LocationOfGoods_EconomicOperator");
		}

		private void beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// Opens the picker for approved location-of-goods authorisation codes with the current
			// user code lists. Unlike the subject-ID picker, it is shown without an owner and
			// `uCis` is not read back afterwards.
			var kúzf = new KódSchválenéhoUZSeznamForm(serverConnection, codeLists, uCis, true);
			kúzf.Icon = this.Icon;

			if (kúzf.ShowDialog() == DialogResult.OK)
			{
				// The selected code is written onto the record rather than into the editor, so
				// `ResetBindings` is needed for the editor to show it.
				vvystupz.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = kúzf.VybranýKódSchválenéhoUZ;
				bsV.ResetBindings(false);
			}
			kúzf.Dispose();
		}
	}
}

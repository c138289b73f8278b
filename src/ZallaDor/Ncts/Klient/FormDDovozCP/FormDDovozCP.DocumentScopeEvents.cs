/*
 * Handles editor events on this form: it enables location-of-goods fields from the chosen type and
 * qualifier, fills fields from list dialogs, recalculates exchange-rate-driven values, and pushes
 * party and procedure data to every goods shipment. A currency change flows from
 * GcInvoiceCurrency_EditValueChanged into SetCurrencyExchangeRate, which gets the rate from
 * GetExchangeRate and recomputes each item's statistical value and DV1 totals through
 * DV1Recalculate. The Subscribe helpers attach Enter/Leave closures that take a snapshot of an
 * editor's value and act only if the value changed. Handlers share the _updatingUI flag, which
 * suppresses reactions while the form sets values itself, and they work on the currently selected
 * goods shipment and item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseAssembly.NsFrm.GuiServicesProvider;
using DevExpress.Utils.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using ZallaDor.Ncts.Klient.CommonModules.MyExtensions;
using ZallaDor.Ncts.Klient.Dto;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.FormDesignerPresentation.NtsData;
using ZallaDor.Ncts.Gui;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.Common;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors.DXErrorProvider;
using ZallaDor.Ncts.Klient.Metadata.ContractService;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    public partial class FormDDovozCP : global::CommonForms.BaseResizableForm, Frm.IDocumentForm
    {
        /// <summary>
        /// Reads type and qualifier from the goods-shipment-level combos when the document has a
        /// single location of goods (a null flag counts as false), and from the consignment-level
        /// combos otherwise. Every branch sets both the goods-shipment and the consignment copies
        /// of each control, so the two sets always end in the same enabled state whichever pair was
        /// read.
        /// </summary>
        private void SetLocationOfGoodsControllsVisiblity()
        {
            string typeOfLocation;
            string qualifierOfIdentification;
            if (ddovozCP.Metadata_IsSingleLocationOfGoodsForDocument ?? false)
            {
                typeOfLocation = gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Text;
                qualifierOfIdentification = gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Text;
            }
            else
            {
                typeOfLocation = gcConsignment_LocationOfGoods_typeOfLocation.Text;
                qualifierOfIdentification = gcConsignment_LocationOfGoods_qualifierOfIdentification.Text;
            }

            // Exactly "A" with "V" enables only the customs office reference number. Exactly "B"
            // with "Y" enables only the authorisation number. Any other combination, including
            // empty text, enables everything.
            if (typeOfLocation == "A" && qualifierOfIdentification == "V")
            {
                gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = true;
                gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = true;
                beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Enabled = false;
                beConsignment_LocationOfGoods_authorisationNumber.Enabled = false;
                // In both special combinations every remaining location field (identifier,
                // UN/LOCODE, GNSS, operator, both address forms) is disabled.
                SetRestOfLocationOfGoodsItemsEnabled(false);
            }
            else if (typeOfLocation == "B" && qualifierOfIdentification == "Y")
            {
                beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Enabled = true;
                beConsignment_LocationOfGoods_authorisationNumber.Enabled = true;
                gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = false;
                gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = false;
                SetRestOfLocationOfGoodsItemsEnabled(false);
            }
            else
            {
                gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = true;
                gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = true;
                beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Enabled = true;
                beConsignment_LocationOfGoods_authorisationNumber.Enabled = true;
                SetRestOfLocationOfGoodsItemsEnabled(true);
            }
        }

        /// <summary>
        /// Sets the same enabled state on the goods-shipment-level and the consignment-level copy
        /// of each remaining location-of-goods field.
        /// </summary>
        private void SetRestOfLocationOfGoodsItemsEnabled(bool enabled)
        {
            teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Enabled = enabled;
            gcGoodsShipment_Consignment_LocationOfGoods_UNLOCODE.Enabled = enabled;
            teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Enabled = enabled;
            teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Enabled = enabled;
            teGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Enabled = enabled;
            teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Enabled = enabled;
            teGoodsShipment_Consignment_LocationOfGoods_Address_city.Enabled = enabled;
            teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Enabled = enabled;
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Enabled = enabled;
            teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Enabled = enabled;
            teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Enabled = enabled;
            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Enabled = enabled;
            teConsignment_LocationOfGoods_additionalIdentifier.Enabled = enabled;
            gcConsignment_LocationOfGoods_UNLOCODE.Enabled = enabled;
            teConsignment_LocationOfGoods_GNSS_latitude.Enabled = enabled;
            teConsignment_LocationOfGoods_GNSS_longitude.Enabled = enabled;
            teConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Enabled = enabled;
            teConsignment_LocationOfGoods_Address_streetAndNumber.Enabled = enabled;
            teConsignment_LocationOfGoods_Address_city.Enabled = enabled;
            teConsignment_LocationOfGoods_Address_postcode.Enabled = enabled;
            gcConsignment_LocationOfGoods_Address_country.Enabled = enabled;
            teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.Enabled = enabled;
            teConsignment_LocationOfGoods_PostcodeAddress_postcode.Enabled = enabled;
            gcConsignment_LocationOfGoods_PostcodeAddress_country.Enabled = enabled;
        }

        /// <summary>
        /// Opens the subject ID list as a modal dialog owned by this form and writes the chosen ID
        /// into the editor only on OK.
        /// </summary>
        private void BeMetadata_IdSubjektu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (Frm.IdSubjektuSeznamForm frm = new Frm.IdSubjektuSeznamForm( serverConnection, cis, uCis, true))
            {
                frm.Icon = this.Icon;
                frm.Size = new System.Drawing.Size(720, 400);
                System.Windows.Forms.DialogResult result = frm.ShowDialog(this);
                // The user code lists are copied back before the result is checked, so changes
                // made to them in the dialog are kept even when it is cancelled.
                this.uCis = frm.UživatelskéČíselníky;

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    this.beMetadata_IdSubjektu.Text = frm.VybranéIdSubjektu;
                }
            }
        }

        /// <summary>
        /// Same flow as the subject ID picker, but the dialog is shown without an owner and only
        /// the goods-shipment-level authorisation number editor receives the selection.
        /// </summary>
        private void BeGoodsShipment_Consignment_LocationOfGoods_authorisationNumber_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (KódSchválenéhoUZSeznamForm frm = new KódSchválenéhoUZSeznamForm(serverConnection, cis, uCis, true))
            {
                frm.Icon = this.Icon;
                frm.Size = new System.Drawing.Size(820, 400);
                System.Windows.Forms.DialogResult result = frm.ShowDialog();
                this.uCis = frm.UživatelskéČíselníky;

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Text = frm.VybranýKódSchválenéhoUZ;
                }
            }
        }

        /// <summary>
        /// Item-level and shipment-level nature of transaction exclude each other: the
        /// shipment-level editor stays enabled only while no item of the selected shipment has a
        /// value. An empty item list leaves it enabled.
        /// </summary>
        private void GcGSI_natureOfTransaction_Leave(object sender, EventArgs e)
        {
            this.gcnatureOfTransaction.Enabled = !this.GoodsShipmentSelectedItem.GoodsShipmentItem.Any(item => item.natureOfTransaction != null);
        }

        private void GcnatureOfTransaction_Leave(object sender, EventArgs e)
        {
            // The reverse rule: item-level editing is allowed only while the shipment-level text
            // is empty or whitespace.
            this.gcGSI_natureOfTransaction.Enabled = string.IsNullOrWhiteSpace(gcnatureOfTransaction.Text);
        }

        private void GcInvoiceCurrency_EditValueChanged(object sender, EventArgs e)
        {
            // Values set by the form itself must not trigger recalculation, so the handler returns
            // at once while _updatingUI is set.
            if (_updatingUI)
            {
                return;
            }

            try
            {
                // The trimmed currency code drives the rate lookup. Any failure is logged and
                // swallowed so the edit itself is not interrupted.
                SetCurrencyExchangeRate(GoodsShipmentSelectedItem, gcinvoiceCurrency?.Text?.Trim());

                // Re-runs the item grid's focused-row handler with null sender and arguments so
                // its work is repeated for the current row after the item values changed.
                ucGoodsShipmentItem_FocusedRowChanged(null, null);
            }
            catch (System.Exception ex)
            {
                Log.Write("GcInvoiceCurrency_EditValueChanged: " + ex.ToString());
            }
        }

        /// <summary>
        /// A null rate (no currency, CZK, or no usable row) still overwrites the shipment rate, the
        /// rate editors and the document-level DV1_P11b with null.
        /// </summary>
        private void SetCurrencyExchangeRate(GoodsShipment goodsShipmentItem, string currencyCode)
        {
            goodsShipmentItem.exchangeRate = GetExchangeRate(currencyCode);

            if (teexchangeRate != null)
            {
                teexchangeRate.EditValue = goodsShipmentItem.exchangeRate;
            }

            // The document-level DV1_P11b takes the rate of whichever shipment was recalculated
            // last.
            ddovozCP.DV1_P11b = goodsShipmentItem.exchangeRate;
            if (teDV1_P11bER != null)
            {
                teDV1_P11bER.EditValue = goodsShipmentItem.exchangeRate;
            }

            foreach (var goodsItem in goodsShipmentItem.GoodsShipmentItem)
            {
                // Items with neither DV1_P11a nor an invoiced amount are skipped entirely. Items
                // without DV1_P11a keep their DV1 totals.
                if (goodsItem.DV1_P11a == null && goodsItem.Commodity_InvoiceLine_itemAmountInvoiced == null)
                {
                    continue;
                }

                // With a null rate nothing is recomputed, so items keep their previous statistical
                // values and DV1 totals. Items that have DV1_P11a but no invoiced amount are also
                // left as they are.
                if (goodsItem.Commodity_InvoiceLine_itemAmountInvoiced != null)
                {
                    if (goodsShipmentItem.exchangeRate != null)
                    {
                        var goodsValuationStatic = goodsItem.Commodity_InvoiceLine_itemAmountInvoiced.Value * goodsShipmentItem.exchangeRate.Value * 100 / 100;
                        // Statistical value is invoiced amount times rate plus statistical
                        // transport costs (null counts as 0), truncated toward zero to two
                        // decimals. Example: 10.5 × 25.333 = 265.9965, plus 4 gives 269.9965,
                        // times 100 gives 26999.65, truncated to 26999, so the result is 269.99.
                        goodsItem.statisticalValue = decimal.Truncate(
                            (goodsValuationStatic + (goodsItem.Prices_TransportCostsForStatistical == null ? 0 : goodsItem.Prices_TransportCostsForStatistical.Value)) * 100
                            ) / 100;

                        if (goodsItem.DV1_P11a != null)
                        {
                            DV1Recalculate(goodsItem, goodsShipmentItem.exchangeRate);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the rate for one unit of the currency, or null when there is no code, the code
        /// is CZK, the "kurz" table is absent, no row matches, or the unit count is zero.
        /// </summary>
        private decimal? GetExchangeRate(string currencyCode)
        {
            if (string.IsNullOrWhiteSpace(currencyCode) || currencyCode == "CZK")
            {
                return null;
            }

            DataTable rates = cis.Tables["kurz"];
            if (rates == null)
            {
                return null;
            }

            // Single quotes are doubled so the code can sit inside the DataTable filter
            // expression. If several rows match, the first one wins.
            DataRow row = rates.Select("MENA = '" + currencyCode.Replace("'", "''") + "'").FirstOrDefault();
            if (row == null)
            {
                return null;
            }

            // A null KURZ becomes 0, which gives a rate of 0 rather than null. A null POCET
            // defaults to 1.
            decimal rate = GetDecimalValue(row["KURZ"], 0M);
            decimal amount = GetDecimalValue(row["POCET"], 1M);
            if (amount == 0M)
            {
                return null;
            }

            // The quoted rate covers POCET units. Example: KURZ 2.4 with POCET 100 gives 0.024 per
            // unit, and KURZ 25.5 with POCET 1 gives 25.5.
            return rate / amount;
        }

        /// <summary>
        /// Maps null and DBNull to the default. Other values go through Convert.ToDecimal, which
        /// throws if they cannot be converted.
        /// </summary>
        private static decimal GetDecimalValue(object value, decimal defaultValue)
        {
            if (value == null || value == DBNull.Value)
            {
                return defaultValue;
            }

            return Convert.ToDecimal(value);
        }

        /// <summary>
        /// Copies the six name, ID and address fields as they are, nulls included, so any importer
        /// values already entered are overwritten.
        /// </summary>
        private void SbCopyDeclarantToImporter_Click(object sender, EventArgs e)
        {
            ddovozCP.Importer_name = ddovozCP.Declarant_name;
            ddovozCP.Importer_identificationNumber = ddovozCP.Declarant_identificationNumber;
            ddovozCP.Importer_Address_streetAndNumber = ddovozCP.Declarant_Address_streetAndNumber;
            ddovozCP.Importer_Address_postcode = ddovozCP.Declarant_Address_postcode;
            ddovozCP.Importer_Address_city = ddovozCP.Declarant_Address_city;
            ddovozCP.Importer_Address_country = ddovozCP.Declarant_Address_country;

            // ResetBindings(false) refreshes the bound editors' values without re-reading the
            // schema, so the copied data shows up immediately.
            bsDDovozCP.ResetBindings(false);
        }

        /// <summary>
        /// The closure keeps one snapshot per editor. Each call attaches another pair of handlers,
        /// so a second call for the same editor runs the action twice. Equals compares boxed values
        /// by value and treats two nulls as equal.
        /// </summary>
        private void SubscribeProcedureFieldForGoodsShipmentLeaveIfChanged(BaseEdit editor)
        {
            object enteredValue = null;

            editor.Enter += (s, e) => { enteredValue = editor.EditValue; };

            editor.Leave += (s, e) =>
            {
                if (!Equals(enteredValue, editor.EditValue))
                {
                    _editorService.SetProcedureForGoodsShipment(GoodsShipmentSelectedItem, GoodsShipmentItemSelectedItem);
                }
            };
        }

        /// <summary>
        /// Same Enter/Leave change detection, but a change re-applies the document procedure from
        /// the selected item.
        /// </summary>
        private void SubscribeProcedureFieldForDocumentLeaveIfChanged(DevExpress.XtraEditors.BaseEdit editor)
        {
            object enteredValue = null;

            editor.Enter += (s, e) => { enteredValue = editor.EditValue; };

            editor.Leave += (s, e) =>
            {
                if (!Equals(enteredValue, editor.EditValue))
                {
                    _editorService.SetProcedureForDocument(GoodsShipmentItemSelectedItem);
                }
            };
        }

        /// <summary>
        /// Validating the form first commits the pending edit of the focused DV1 editor into the
        /// bound item. Without it, the recalculation would read the old value.
        /// </summary>
        private void DV1_Leave(object sender, EventArgs e)
        {
            var control = sender as System.Windows.Forms.Control;
            if (control != null)
            {
                var form = control.FindForm();

                form?.Validate();
            }

            // The rate comes from the selected goods shipment. The recalculation targets the
            // selected item.
            DV1Recalculate(GoodsShipmentItemSelectedItem, GoodsShipmentSelectedItem.exchangeRate);

            // The computed totals are written back to their editors directly because they were set
            // on the object, not through the bindings.
            teDV1_P12.EditValue = GoodsShipmentItemSelectedItem.DV1_P12;
            teDV1_P18.EditValue = GoodsShipmentItemSelectedItem.DV1_P18;
            teDV1_P23.EditValue = GoodsShipmentItemSelectedItem.DV1_P23;
            teDV1_P24.EditValue = GoodsShipmentItemSelectedItem.DV1_P24;

            // The sender determines the additions-and-deductions code, so this handler must be
            // attached only to editors that this lookup recognizes.
            _editorService.TransferDV1ToAdditionsAndDeductions(_editorService.GetAdditionsAndDeductionsCode(sender));

            // The item grid, the item bindings and the additions-and-deductions grid are refreshed
            // in turn so all three show the new totals.
            ucGoodsShipmentItem.Grid.Refresh();
            bsGoodsShipmentItem.ResetBindings(false);
            ucGSI_CustomsValuation_AdditionsAndDeductions.GridView.RefreshData();
        }

        /// <summary>
        /// DV1_P12 is reset to 0 first, so it ends up 0 rather than stale whenever DV1_P11a or the
        /// rate is null (for example, CZK).
        /// </summary>
        private void DV1Recalculate(GoodsShipmentItem selectedItem, decimal? exchangeRate)
        {
            selectedItem.DV1_P12 = 0M;
            if(selectedItem.DV1_P11a != null)
                if(exchangeRate != null)
            {
                // P12 is the foreign amount converted at the rate plus P11b, rounded up to a whole
                // number. Example: 100 × 25.27 = 2527, plus 3.1 gives 2530.1, which rounds up to
                // 2531.
                var foreignCurrencyAmount = (decimal)selectedItem.DV1_P11a * (decimal)exchangeRate;
                var p12Raw = foreignCurrencyAmount + (selectedItem.DV1_P11b != null ? (decimal)selectedItem.DV1_P11b : 0);
                selectedItem.DV1_P12 = Math.Ceiling(p12Raw);
            }
            // P18 adds the twelve P13–P17 fields, and each null counts as 0.
            selectedItem.DV1_P18 =
                (selectedItem.DV1_P13a != null ? (decimal)selectedItem.DV1_P13a : 0) +
                (selectedItem.DV1_P13b != null ? (decimal)selectedItem.DV1_P13b : 0) +
                (selectedItem.DV1_P13c != null ? (decimal)selectedItem.DV1_P13c : 0) +
                (selectedItem.DV1_P14a != null ? (decimal)selectedItem.DV1_P14a : 0) +
                (selectedItem.DV1_P14b != null ? (decimal)selectedItem.DV1_P14b : 0) +
                (selectedItem.DV1_P14c != null ? (decimal)selectedItem.DV1_P14c : 0) +
                (selectedItem.DV1_P14d != null ? (decimal)selectedItem.DV1_P14d : 0) +
                (selectedItem.DV1_P15 != null ? (decimal)selectedItem.DV1_P15 : 0) +
                (selectedItem.DV1_P16 != null ? (decimal)selectedItem.DV1_P16 : 0) +
                (selectedItem.DV1_P17a != null ? (decimal)selectedItem.DV1_P17a : 0) +
                (selectedItem.DV1_P17b != null ? (decimal)selectedItem.DV1_P17b : 0) +
                (selectedItem.DV1_P17c != null ? (decimal)selectedItem.DV1_P17c : 0);

            // P23 adds P19 to P22, with nulls counted as 0.
            selectedItem.DV1_P23 =
                (selectedItem.DV1_P19 != null ? (decimal)selectedItem.DV1_P19 : 0) +
                (selectedItem.DV1_P20 != null ? (decimal)selectedItem.DV1_P20 : 0) +
                (selectedItem.DV1_P21 != null ? (decimal)selectedItem.DV1_P21 : 0) +
                (selectedItem.DV1_P22 != null ? (decimal)selectedItem.DV1_P22 : 0);

            // P12 and P18 were both just assigned non-null values, so P24 = P12 + P18 − P23 is
            // always computed here. Example: 2531 + 120 − 50 = 2601.
            selectedItem.DV1_P24 = (selectedItem.DV1_P12 != null && selectedItem.DV1_P18 != null) ? selectedItem.DV1_P12 + selectedItem.DV1_P18 - selectedItem.DV1_P23 : (decimal?)null;
        }

        private void SubscribeAdditionalSupplyChainActorIfChanged<T>(BaseGridUserControl<T> sourceControl)
        {
            // The snapshot is taken on Enter and compared on Leave (n<T>.hr / n<T>.hs).
            var handlers = new n<T> { hq = this, sourceControl = sourceControl };
            sourceControl.Enter += handlers.hr;
            sourceControl.Leave += handlers.hs;
        }

        private void SubscribeArrivalTransportMeansIfChanged(ArrivalTransportMeansControl sourceControl)
        {
            // The snapshot is taken on Enter and compared on Leave (o.hu / o.hv).
            var handlers = new o { ht = this, sourceControl = sourceControl };
            sourceControl.Enter += handlers.hu;
            sourceControl.Leave += handlers.hv;
        }

        /// <summary>
        /// Inside SelectedPageChanging, the main tab control still reports the page being left. The
        /// inner goods-shipment page loop runs only when that page is tabGoodsShipment.
        /// </summary>
        private void TabControlMain_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Refreshes the goods-shipment bindings before the page switch so the bound editors
            // show current values.
            bsGoodsShipment.ResetBindings(false);

            var selectedIndex = tcGoodsShipment.SelectedTabPageIndex;
            if (tabControlMain.SelectedTabPage == tabGoodsShipment)
            {
                for (int i = 0; i < tcGoodsShipment.TabPages.Count; i++)
                {
                    if (tcGoodsShipment.TabPages[i].PageVisible == true)
                    {
                        // Calling Show on each visible inner page selects it in turn, which is why
                        // the index remembered beforehand is restored at the end.
                        tcGoodsShipment.TabPages[i].Show();
                    }
                }
            }
            tcGoodsShipment.SelectedTabPageIndex = selectedIndex;
        }

        /// <summary>
        /// Same change detection as the procedure helpers, here raising the party sync for the
        /// given configuration.
        /// </summary>
        private void SubscribePartyFieldLeaveIfChanged(DevExpress.XtraEditors.BaseEdit editor, PartyConfig config)
        {
            object enteredValue = null;

            editor.Enter += (s, e) => { enteredValue = editor.EditValue; };

            editor.Leave += (s, e) =>
            {
                if (!Equals(enteredValue, editor.EditValue))
                {
                    OnDocumentScopePartyFieldChanged(config);
                }
            };
        }

        /// <summary>
        /// Overload for plain DevExpress editors. A change triggers the document-scope sync for the
        /// given configuration.
        /// </summary>
        private void SubscribeDocumentScopeFieldLeaveIfChanged(DevExpress.XtraEditors.BaseEdit editor, DocumentScopeConfig config)
        {
            object enteredValue = null;

            editor.Enter += (s, e) => { enteredValue = editor.EditValue; };

            editor.Leave += (s, e) =>
            {
                if (!Equals(enteredValue, editor.EditValue))
                {
                    OnDocumentScopeConfigFieldChanged(config);
                }
            };
        }

        /// <summary>
        /// Overload for the form's GridCombo editor, with the same snapshot-and-compare logic.
        /// </summary>
        private void SubscribeDocumentScopeFieldLeaveIfChanged(Frm.GridCombo editor, DocumentScopeConfig config)
        {
            object enteredValue = null;

            editor.Enter += (s, e) => { enteredValue = editor.EditValue; };

            editor.Leave += (s, e) =>
            {
                if (!Equals(enteredValue, editor.EditValue))
                {
                    OnDocumentScopeConfigFieldChanged(config);
                }
            };
        }

        /// <summary>
        /// Sync runs only when the form is not populating itself, the single-for-document box is
        /// checked, and there is more than one shipment.
        /// </summary>
        private void OnDocumentScopePartyFieldChanged(PartyConfig config)
        {
            if (_updatingUI)
            {
                return;
            }

            if (!config.CeIsSingleForDocument.Checked)
            {
                return;
            }

            // If ddovozCP or its GoodsShipment list is null, the lifted comparison null <= 1 is
            // false, so the method does not return here.
            if (ddovozCP?.GoodsShipment?.Count <= 1)
            {
                return;
            }

            // EndEdit commits the pending edit into the current goods shipment, so the sync copies
            // the value the user just typed.
            bsGoodsShipment.EndEdit();

            // The data source is expected to be a single GoodsShipment. Anything else ends the
            // method quietly.
            var thisGoodsShipment = bsGoodsShipment.DataSource as GoodsShipment;
            if (thisGoodsShipment == null)
            {
                return;
            }

            _editorService.SyncPartyToAllGoodsShipments(config, thisGoodsShipment);
        }

        /// <summary>
        /// Mirrors the party version, but it is gated by the configuration's own checkbox and
        /// passes that configuration's CopyData to the sync.
        /// </summary>
        private void OnDocumentScopeConfigFieldChanged(DocumentScopeConfig config)
        {
            if (_updatingUI)
            {
                return;
            }

            if (!config.Checkbox.Checked)
            {
                return;
            }

            if (ddovozCP?.GoodsShipment?.Count <= 1)
            {
                return;
            }

            bsGoodsShipment.EndEdit();

            var thisGoodsShipment = bsGoodsShipment.DataSource as GoodsShipment;
            if (thisGoodsShipment == null)
            {
                return;
            }

            _editorService.SyncDataToAllGoodsShipments(thisGoodsShipment, config.CopyData);
        }

        /// <summary>
        /// The six checkbox handlers only pick the matching buyer, seller or exporter configuration
        /// and hand it to the shared goods-shipment or document handler.
        /// </summary>
        private void CeIsSingleBuyerForGoodsShipment_CheckedChanged(object sender, EventArgs e)
        {
            OnSinglePartyForGoodsShipmentCheckedChanged(_buyerConfig);
        }

        private void CeIsSingleBuyerForDocument_CheckedChanged(object sender, EventArgs e)
        {
            OnSinglePartyForDocumentCheckedChanged(_buyerConfig);
        }

        private void CeIsSingleSellerForGoodsShipment_CheckedChanged(object sender, EventArgs e)
        {
            OnSinglePartyForGoodsShipmentCheckedChanged(_sellerConfig);
        }

        private void CeIsSingleSellerForDocument_CheckedChanged(object sender, EventArgs e)
        {
            OnSinglePartyForDocumentCheckedChanged(_sellerConfig);
        }

        private void CeIsSingleExporterForGoodsShipment_CheckedChanged(object sender, EventArgs e)
        {
            OnSinglePartyForGoodsShipmentCheckedChanged(_exporterConfig);
        }

        private void CeIsSingleExporterForDocument_CheckedChanged(object sender, EventArgs e)
        {
            OnSinglePartyForDocumentCheckedChanged(_exporterConfig);
        }

        /// <summary>
        /// The buyer, seller and exporter checks delegate to the shared party helpers and pass the
        /// optional shipment through unchanged, null included.
        /// </summary>
        private bool AnyItemHasBuyerData(GoodsShipment goodsShipment = null)
        {
            return AnyItemHasPartyData(_buyerConfig, goodsShipment);
        }

        private bool AnyGoodsShipmentHasDifferentBuyersData()
        {
            return AnyGoodsShipmentHasDifferentPartyData(_buyerConfig);
        }

        private bool AnyItemHasSellerData(GoodsShipment goodsShipment = null)
        {
            return AnyItemHasPartyData(_sellerConfig, goodsShipment);
        }

        private bool AnyGoodsShipmentHasDifferentSellersData()
        {
            return AnyGoodsShipmentHasDifferentPartyData(_sellerConfig);
        }

        private bool AnyItemHasExporterData(GoodsShipment goodsShipment = null)
        {
            return AnyItemHasPartyData(_exporterConfig, goodsShipment);
        }

        private bool AnyGoodsShipmentHasDifferentExportersData()
        {
            return AnyGoodsShipmentHasDifferentPartyData(_exporterConfig);
        }

        /// <summary>
        /// Turning on a single procedure for the shipment asks for confirmation when the items
        /// carry differing procedures, because continuing removes the item procedures.
        /// </summary>
        private void CeIsSingleProcedureForGoodsShipment_CheckedChanged(object sender, EventArgs e)
        {
            if (_updatingUI) { return; }

            if (ceIsSingleProcedureForGoodsShipment.Checked
                && _editorService.HasProcedureDifferentDataInItems(null))
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(
                        "V položkách existují režimy, které budou smazány." +
                        Environment.NewLine + Environment.NewLine +
                        "Opravdu chcete pokračovat?",
                        "Upozornění",
                        System.Windows.Forms.MessageBoxButtons.YesNo,
                        System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
                {
                    // On Yes the shipment procedure is applied, then the item bindings and the
                    // grid data source are refreshed so the items show the change.
                    _editorService.SetProcedureForGoodsShipment(GoodsShipmentSelectedItem, GoodsShipmentItemSelectedItem);
                    bsGoodsShipmentItem.ResetBindings(false);
                    ucGoodsShipmentItem.GridView.GridControl.RefreshDataSource();
                }
                else
                {
                    try
                    {
                        // Setting _updatingUI makes the CheckedChanged event raised by unchecking
                        // return at its guard instead of running this logic again. The finally
                        // block clears the flag even if unchecking throws.
                        _updatingUI = true;
                        ceIsSingleProcedureForGoodsShipment.Checked = false;
                    }
                    finally
                    {
                        _updatingUI = false;
                    }

                    // Visibility rules are applied on every path that passes the guard: after
                    // reverting the checkbox here, and at the end when it was unchecked or the
                    // change was accepted.
                    ApplyProcedureVisibilityRules();
                    return;
                }
            }

            ApplyProcedureVisibilityRules();
        }
    }
}

/*
 * Wires the declaration form's buttons, form events and editors to handlers, and keeps the price
 * fields of the current goods item consistent. The item being edited is the object held as
 * bsGoodsShipmentItem.DataSource, and the document-level fields live on ddovozZNH behind
 * bsDDovozZNH. Leaving a currency picker looks up a rate through cis.GetExchangeRate and writes it
 * into the rate editor. Leaving an amount or rate editor, or pressing Enter in it, runs DoRecount,
 * which parses the editors' text, derives CZK values, VAT base and VAT rounded up to two decimals,
 * and pushes them back to the item and the editors. Other handlers fill party data from the
 * address book or user settings, pick a commodity code in a dialog, normalise masses through
 * GoodsMeasureFormatter, and clear per-item exporters when one exporter is chosen for the whole
 * document.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using ZallaDor.Common;
using ZallaDor.Common.DataModels;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FormDDovozZNH
{
    public partial class FormDDovozZNH : global::CommonForms.BaseResizableForm, IDocumentForm
    {
        // Databinding
        private void GoodsShipmentItem_BindDecimalData()
        {
            // Binds eleven decimal editors to the same-named properties of the object in
            // bsGoodsShipmentItem.DataSource. Every call passes the same formDataContext, false
            // and null arguments.
            Bind.Decimal(teCommodity_GoodsMeasure_grossMass, bsGoodsShipmentItem.DataSource, "Commodity_GoodsMeasure_grossMass", formDataContext, false, null);
            Bind.Decimal(teCommodity_GoodsMeasure_netMass, bsGoodsShipmentItem.DataSource, "Commodity_GoodsMeasure_netMass", formDataContext, false, null);
            Bind.Decimal(teIntrinsicValue_amount, bsGoodsShipmentItem.DataSource, "IntrinsicValue_amount", formDataContext, false, null);
            Bind.Decimal(teMetadata_IntrinsicValueExchangeRate, bsGoodsShipmentItem.DataSource, "Metadata_IntrinsicValueExchangeRate", formDataContext, false, null);
            Bind.Decimal(teMetadata_IntrinsicValueCZK, bsGoodsShipmentItem.DataSource, "Metadata_IntrinsicValueCZK", formDataContext, false, null);
            Bind.Decimal(teTransportAndInsuranceCostToTheDestination_amount, bsGoodsShipmentItem.DataSource, "TransportAndInsuranceCostToTheDestination_amount", formDataContext, false, null);
            Bind.Decimal(teMetadata_CostToTheDestinationRate, bsGoodsShipmentItem.DataSource, "Metadata_CostToTheDestinationRate", formDataContext, false, null);
            Bind.Decimal(teMetadata_CostToTheDestinationCZK, bsGoodsShipmentItem.DataSource, "Metadata_CostToTheDestinationCZK", formDataContext, false, null);
            Bind.Decimal(teMetadata_AdditionalCosts, bsGoodsShipmentItem.DataSource, "Metadata_AdditionalCosts", formDataContext, false, null);
            Bind.Decimal(teMetadata_VatBase, bsGoodsShipmentItem.DataSource, "Metadata_VatBase", formDataContext, false, null);
            Bind.Decimal(teMetadata_Vat, bsGoodsShipmentItem.DataSource, "Metadata_Vat", formDataContext, false, null);
        }

        /// <summary>
        /// Subscribes the form's handlers. Party pickers use lambdas that call VyberZAdresáře with
        /// a fixed key naming the party, so one method serves every address-book button.
        /// </summary>
        private void BindEvents()
        {
            btZavrit.Click += btZavrit_Click;
            btUlozit.Click += btUlozit_Click;
            btKontrola.Click += btKontrola_Click;

            Closing += FormDDovozZNH_Closing;
            Closed += FormDDovozZNH_Closed;
            Shown += Form_Shown;

            beMetadata_IdSubjektu.ButtonClick += beMetadata_IdSubjektu_ButtonClick;
            beImporter_name.ButtonClick += (s, e) => VyberZAdresáře("Importer");
            beDeclarant_name.ButtonClick += (s, e) => VyberZAdresáře("Declarant");
            btDeclarantFill.Click += btDeclarantFill_Click;
            btRepresentativeFill.Click += btRepresentativeFill_Click;
            beRepresentative_identificationNumber.ButtonClick += (s, e) => VyberZAdresáře("Representative");
            beGoodsShipment_Exporter_name.ButtonClick += (s, e) => VyberZAdresáře("Exporter");
            beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.ButtonClick += (s, e) => VyberZAdresáře("EconomicOperator_identificationNumber");
            // The single-exporter checkbox is handled by
            // CeIsSingleLocationOfGoodsForDocument_CheckedChanged, which clears item exporters and
            // toggles the persons tab.
            ceIsSingleExporterForDocument.CheckedChanged += CeIsSingleLocationOfGoodsForDocument_CheckedChanged;
            teGoodsShipment_Consignment_grossMass.Leave += TeGoodsShipment_Consignment_grossMass_Leave;
            beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.ButtonClick += beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber_ButtonClick;
            btPrilohy.Click += btPrilohy_Click;

            ucGoodsShipmentItem.FocusedRowChanged += ucGoodsShipmentItem_FocusedRowChanged;
            ucGoodsShipmentItem.ItemAdded += UcGoodsShipmentItem_ItemAdded;

            beCommodity_CommodityCode_harmonizedSystemSubheadingCode.ButtonClick += (s, e) => beCommodity_CommodityCode_harmonizedSystemSubheadingCode_ButtonClick();
            // After the code or description editor commits its text, the grid is refreshed so the
            // item row shows the new value.
            beCommodity_CommodityCode_harmonizedSystemSubheadingCode.Validated += RefreshDataSource;
            meCommodity_descriptionOfGoods.Validated += RefreshDataSource;
            beExporter_name.ButtonClick += (s, e) => VyberZAdresáře("ExporterInItems"); ;
            teCommodity_GoodsMeasure_grossMass.Leave += TeCommodity_GoodsMeasure_grossMass_Leave;
            teCommodity_GoodsMeasure_netMass.Leave += TeCommodity_GoodsMeasure_netMass_Leave;
            sbImportFormDU.Click += SbImportFormDU_Click;
            teGoodsShipment_Consignment_referenceNumberUCR.EditValueChanging += TeUCR_EditValueChanging;


            // Leaving a currency picker fetches a fresh exchange rate and recomputes. Pressing
            // Enter in the same picker only recomputes and keeps the rate already entered.
            gcIntrinsicValue_currency.Leave += GcIntrinsicValue_currency_Leave;
            gcTransportAndInsuranceCostToTheDestination_currency.Leave += GcTransportAndInsuranceCostToTheDestination_currency_Leave;

            

            gcIntrinsicValue_currency.KeyDown += OnRecountKeyDown;
            gcTransportAndInsuranceCostToTheDestination_currency.KeyDown += OnRecountKeyDown;

            // Each amount and rate editor recomputes both when focus leaves it and when Enter is
            // pressed. This lets the user see the derived CZK and VAT values without tabbing away.
            teIntrinsicValue_amount.Leave += OnRecount;
            teIntrinsicValue_amount.KeyDown += OnRecountKeyDown;
            teMetadata_IntrinsicValueExchangeRate.Leave += OnRecount;
            teMetadata_IntrinsicValueExchangeRate.KeyDown += OnRecountKeyDown;
            teTransportAndInsuranceCostToTheDestination_amount.Leave += OnRecount;
            teTransportAndInsuranceCostToTheDestination_amount.KeyDown += OnRecountKeyDown;
            teMetadata_CostToTheDestinationRate.Leave += OnRecount;
            teMetadata_CostToTheDestinationRate.KeyDown += OnRecountKeyDown;

            btnADD_AdditionalCosts.Click += BtnAddAditionalCosts_Click;
            gcGoodsShipment_AdditionalFiscalReference_role.Leave += GcGoodsShipment_AdditionalFiscalReference_role_Leave;
        }

        private void GcGoodsShipment_AdditionalFiscalReference_role_Leave(object sender, EventArgs e)
        {
            // Commits the pending edit into the document first, so that SetAdditonalCostVisibility
            // runs against the role just chosen.
            bsDDovozZNH.EndEdit();
            SetAdditonalCostVisibility();
        }

        private void UcGoodsShipmentItem_ItemAdded(object sender, ItemAddedEventArgs e)
        {
            // Copies the first item's additional costs onto the last item in the list and shows
            // that value in the editor. With a single item, first and last are the same object and
            // the value is unchanged.
            if (ucGoodsShipmentItem.Items.Count > 0)
            {
                var first = ucGoodsShipmentItem.Items.First();
                var last = ucGoodsShipmentItem.Items.Last();
                last.Metadata_AdditionalCosts = first.Metadata_AdditionalCosts;
                teMetadata_AdditionalCosts.EditValue = last.Metadata_AdditionalCosts;
            }
        }

        private void BtnAddAditionalCosts_Click(object sender, EventArgs e)
        {
            // Commits pending editor values into the item before the editors are read.
            bsGoodsShipmentItem.EndEdit();
            Application.DoEvents();
            var gsi = (ZallaDor.PostLine.DataEF.Models.DDovozZNH.GoodsShipmentItem)bsGoodsShipmentItem.DataSource;
            var transAmount = ParseEditorDecimal(teTransportAndInsuranceCostToTheDestination_amount);
            var rate = ParseEditorDecimal(teMetadata_CostToTheDestinationRate);
            var additional = ParseEditorDecimal(teMetadata_AdditionalCosts);
            // Adds the additional costs converted at the transport rate, and only when the rate is
            // positive, which avoids division by zero. For example, amount 100, rate 25 and
            // additional 50 give 100 + 50/25 = 102, stored as 102.00. With rate 0 the amount is
            // only rounded up.
            if (rate is decimal r && r > 0 && additional is decimal a)
            {
                transAmount = transAmount + (a / r);
            }
            gsi.TransportAndInsuranceCostToTheDestination_amount = CeilTo2(transAmount.Value);
            teTransportAndInsuranceCostToTheDestination_amount.EditValue = gsi.TransportAndInsuranceCostToTheDestination_amount;
            // DoRecount re-reads the editors, so the adjusted amount written above flows into the
            // CZK, VAT base and VAT figures.
            DoRecount();
        }

        private void OnRecountKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Invoke(new Action(DoRecount));
            }
        }

        private void OnRecount(object sender, EventArgs e)
        {
            DoRecount();
        }

        /// <summary>
        /// Recomputes the item's derived prices from the text currently in the four amount and rate
        /// editors rather than from the model. As a result, a rate written into an editor's Text is
        /// picked up here. Example: intrinsic value 100 at rate 25.5 gives 2550.00; transport 10 at
        /// 25.5 gives 255.00; VAT base 2805.00; VAT 2805 × 0.21 = 589.05.
        /// </summary>
        private void DoRecount()
        {
            // EndEdit pushes pending bound edits into the item, and DoEvents lets queued messages
            // run before the editors are read.
            bsGoodsShipmentItem.EndEdit();
            Application.DoEvents();
            var i = (ZallaDor.PostLine.DataEF.Models.DDovozZNH.GoodsShipmentItem)bsGoodsShipmentItem.DataSource;

            i.Metadata_IntrinsicValueCZK = 0m;
            i.Metadata_CostToTheDestinationCZK = 0m;

            // ParseEditorDecimal returns 0 for blank or unparseable text and never null, so the
            // .Value reads below always get a number.
            var IV_amount = ParseEditorDecimal(teIntrinsicValue_amount);
            var IV_rate = ParseEditorDecimal(teMetadata_IntrinsicValueExchangeRate);

            var TI_amount = ParseEditorDecimal(teTransportAndInsuranceCostToTheDestination_amount);
            var TI_rate = ParseEditorDecimal(teMetadata_CostToTheDestinationRate);

            i.Metadata_IntrinsicValueCZK = CeilTo2(IV_amount.Value * IV_rate.Value);
            i.Metadata_CostToTheDestinationCZK = CeilTo2(TI_amount.Value * TI_rate.Value);

            // The base is the sum of the two already-rounded CZK values, and the VAT is rounded up
            // again from that base.
            i.Metadata_VatBase = CeilTo2(i.Metadata_IntrinsicValueCZK.Value + i.Metadata_CostToTheDestinationCZK.Value);
            i.Metadata_Vat = CeilTo2(i.Metadata_VatBase.Value * 0.21M);

            // Writes the parsed inputs back into the item, so a blank or unparseable editor leaves
            // 0 in the model.
            i.IntrinsicValue_amount = IV_amount;
            i.Metadata_IntrinsicValueExchangeRate = IV_rate;

            i.TransportAndInsuranceCostToTheDestination_amount = TI_amount;
            i.Metadata_CostToTheDestinationRate = TI_rate;

            UpdatePricesToControlls(i);
        }

        /// <summary>
        /// Pushes the item's amounts, CZK values, additional costs, VAT base and VAT into their
        /// editors. The two exchange rate editors are not written here.
        /// </summary>
        private void UpdatePricesToControlls(ZallaDor.PostLine.DataEF.Models.DDovozZNH.GoodsShipmentItem item)
        {
            teIntrinsicValue_amount.EditValue = item.IntrinsicValue_amount;
            teMetadata_IntrinsicValueCZK.EditValue = item.Metadata_IntrinsicValueCZK;

            teTransportAndInsuranceCostToTheDestination_amount.EditValue = item.TransportAndInsuranceCostToTheDestination_amount;
            teMetadata_CostToTheDestinationCZK.EditValue = item.Metadata_CostToTheDestinationCZK;

            teMetadata_AdditionalCosts.EditValue = item.Metadata_AdditionalCosts;

            teMetadata_VatBase.EditValue = item.Metadata_VatBase;
            teMetadata_Vat.EditValue = item.Metadata_Vat;
        }

        /// <summary>
        /// Tries the current culture first and then the invariant culture, so "12,5" and "12.5"
        /// both parse wherever the invariant rules accept them. Null, empty and whitespace-only
        /// text yield 0, as does text neither culture accepts.
        /// </summary>
        private static decimal? ParseEditorDecimal(DevExpress.XtraEditors.TextEdit editor)
        {
            string txt = editor.Text?.Trim();
            if (string.IsNullOrEmpty(txt)) return 0m;
            if (decimal.TryParse(txt, NumberStyles.Any, CultureInfo.CurrentCulture, out var a))
                return a;
            if (decimal.TryParse(txt, NumberStyles.Any, CultureInfo.InvariantCulture, out var b))
                return b;

            return 0m;
        }

        /// <summary>
        /// Rounds up to two decimals by scaling to hundredths. For example, 12.341 → 1234.1 → 1235
        /// → 12.35. Negative values move toward zero: -12.341 gives -12.34.
        /// </summary>
        private static decimal CeilTo2(decimal value) => Math.Ceiling(value * 100) / 100;

        /// <summary>
        /// Looks up the rate for the chosen transport currency, falls back to 0 when the lookup
        /// throws, and shows the result as editor text. The following recount parses that text. Any
        /// other exception in the handler is swallowed.
        /// </summary>
        private void GcTransportAndInsuranceCostToTheDestination_currency_Leave(object sender, EventArgs e)
        {
            try
            {
                var gsi = (ZallaDor.PostLine.DataEF.Models.DDovozZNH.GoodsShipmentItem)bsGoodsShipmentItem.DataSource;
                
                try
                {
                    gsi.Metadata_CostToTheDestinationRate = cis.GetExchangeRate(gcTransportAndInsuranceCostToTheDestination_currency.Text);
                }
                catch
                {
                    gsi.Metadata_CostToTheDestinationRate = 0;
                }

                // The text written here is what DoRecount parses, so the looked-up rate reaches
                // the calculation through the editor and not through the model.
                teMetadata_CostToTheDestinationRate.Text = gsi.Metadata_CostToTheDestinationRate.ToString();

                OnRecount(null, null);
            }
            catch
            {
            }
        }

        private void GcIntrinsicValue_currency_Leave(object sender, EventArgs e)
        {
            // Commits pending edits before the rate is written to the item, then follows the same
            // lookup, fallback to 0 and recount path as the transport currency handler.
            bsGoodsShipmentItem.EndEdit();
            var gsi = (ZallaDor.PostLine.DataEF.Models.DDovozZNH.GoodsShipmentItem)bsGoodsShipmentItem.DataSource;

            try
            {
                gsi.Metadata_IntrinsicValueExchangeRate = cis.GetExchangeRate(gcIntrinsicValue_currency.Text);
            }
            catch
            {
                gsi.Metadata_IntrinsicValueExchangeRate = 0;
            }

            teMetadata_IntrinsicValueExchangeRate.Text = gsi.Metadata_IntrinsicValueExchangeRate.ToString();

            OnRecount(null, null);
        }

        private void CeIsSingleLocationOfGoodsForDocument_CheckedChanged(object sender, EventArgs e)
        {
            // The prompt appears only when the box becomes checked and at least one item holds
            // exporter data. Otherwise the checkbox just toggles the persons tab.
            if (ceIsSingleExporterForDocument.Checked && AnyItemHasExporterData())
            {
                // The Czech message warns that exporters in the items will be deleted and asks
                // whether to continue.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(
                        "V položkách existují vývozci, kteří budou smazáni.\r\n\r\nOpravdu chcete pokračovat?",
                        "Upozornění",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // On confirmation, all six exporter fields of every item are set to null and
                    // the item bindings and grid are refreshed.
                    foreach (var gsi in ddovozZNH.GoodsShipment_GoodsShipmentItem)
                    {
                        gsi.Exporter_identificationNumber = null;
                        gsi.Exporter_name = null;
                        gsi.Exporter_Address_streetAndNumber = null;
                        gsi.Exporter_Address_postcode = null;
                        gsi.Exporter_Address_city = null;
                        gsi.Exporter_Address_country = null;
                    }

                    bsGoodsShipmentItem.ResetBindings(false);
                    ucGoodsShipmentItem.GridView.GridControl.RefreshDataSource();
                }
                else
                {
                    // Declining unchecks the box again, and the return skips the tab toggle for
                    // this call.
                    ceIsSingleExporterForDocument.Checked = false;
                    return;
                }
            }
            // The persons tab is visible exactly when the document does not use a single exporter.
            tabPersonas.PageVisible = !ceIsSingleExporterForDocument.Checked;
        }

        /// <summary>
        /// Returns true when any of the six exporter fields of any item is non-empty. A null or
        /// empty item list yields false.
        /// </summary>
        private bool AnyItemHasExporterData()
        {
            var items = ddovozZNH.GoodsShipment_GoodsShipmentItem;
            if (items == null)
                return false;

            return items.Any(item =>
                !string.IsNullOrEmpty(item.Exporter_identificationNumber) ||
                !string.IsNullOrEmpty(item.Exporter_name) ||
                !string.IsNullOrEmpty(item.Exporter_Address_streetAndNumber) ||
                !string.IsNullOrEmpty(item.Exporter_Address_postcode) ||
                !string.IsNullOrEmpty(item.Exporter_Address_city) ||
                !string.IsNullOrEmpty(item.Exporter_Address_country));
        }
        /// <summary>
        /// Opens FormMiniCIT with the trimmed code text as its starting value. On OK it copies only
        /// the non-null selections, the six-digit id and the description, into the current item.
        /// </summary>
        private void beCommodity_CommodityCode_harmonizedSystemSubheadingCode_ButtonClick()
        {
            var gsi = (ZallaDor.PostLine.DataEF.Models.DDovozZNH.GoodsShipmentItem)bsGoodsShipmentItem.DataSource;

            string nc4 = beCommodity_CommodityCode_harmonizedSystemSubheadingCode?.Text?.Trim() ?? "";

            var f = new FormMiniCIT(serverConnection, cis, nc4);
            f.Icon = Icon;

            if (f.ShowDialog(this) == DialogResult.OK)
            {
                if (f.VybranéIdNa6 != null)
                    gsi.Commodity_CommodityCode_harmonizedSystemSubheadingCode = f.VybranéIdNa6;

                if (f.VybranýPopis != null)
                    gsi.Commodity_descriptionOfGoods = f.VybranýPopis;

                // ResetBindings refreshes the bound editors from the item, and the grid refresh
                // updates the item row in the list.
                bsGoodsShipmentItem.ResetBindings(false);
                ucGoodsShipmentItem.GridView.GridControl.RefreshDataSource();
            }
        }

        private void RefreshDataSource(object sender, EventArgs e)
        {
            ucGoodsShipmentItem.GridView.GridControl.RefreshDataSource();
        }

        /// <summary>
        /// Validating the leaving editor commits the typed text to the model first; without it the
        /// formatter would work on the previous value.
        /// </summary>
        private void TeGoodsShipment_Consignment_grossMass_Leave(object sender, EventArgs e)
        {
            // Validate the leaving editor so that its value is in the bound object
            (sender as BaseEdit)?.DoValidate();

            // Normalises the committed mass on the document, shows the result in the editor, and
            // refreshes the other document bindings.
            ddovozZNH.GoodsShipment_Consignment_grossMass = GoodsMeasureFormatter.FormatMass(ddovozZNH.GoodsShipment_Consignment_grossMass);
            teGoodsShipment_Consignment_grossMass.EditValue = ddovozZNH.GoodsShipment_Consignment_grossMass;

            bsDDovozZNH.ResetBindings(false);
        }

        private void TeCommodity_GoodsMeasure_grossMass_Leave(object sender, EventArgs e)
        {
            // Validate the leaving editor so that its value is in the bound object
            (sender as BaseEdit)?.DoValidate();

            // Returns early when no goods item is bound, so there is nothing to format.
            if (!(bsGoodsShipmentItem.DataSource is ZallaDor.PostLine.DataEF.Models.DDovozZNH.GoodsShipmentItem item))
                return;

            // Replaces the item's gross mass with the formatted value, then refreshes both the
            // editor bindings and the grid row.
            item.Commodity_GoodsMeasure_grossMass = GoodsMeasureFormatter.FormatMass(item.Commodity_GoodsMeasure_grossMass);
            teCommodity_GoodsMeasure_grossMass.EditValue = item.Commodity_GoodsMeasure_grossMass;

            bsGoodsShipmentItem.ResetBindings(false);
            ucGoodsShipmentItem.GridView.GridControl.RefreshDataSource();
        }

        private void TeCommodity_GoodsMeasure_netMass_Leave(object sender, EventArgs e)
        {
            Control c = sender as Control;
            // Validate the leaving editor so that its value is in the bound object
            (c as BaseEdit)?.DoValidate();

            // Same flow as the gross mass handler, applied to the item's net mass.
            if (!(bsGoodsShipmentItem.DataSource is ZallaDor.PostLine.DataEF.Models.DDovozZNH.GoodsShipmentItem item))
                return;

            item.Commodity_GoodsMeasure_netMass = GoodsMeasureFormatter.FormatMass(item.Commodity_GoodsMeasure_netMass);
            teCommodity_GoodsMeasure_netMass.EditValue = item.Commodity_GoodsMeasure_netMass;

            bsGoodsShipmentItem.ResetBindings(false);
            ucGoodsShipmentItem.GridView.GridControl.RefreshDataSource();
        }


        /// <summary>
        /// Counterpart of BindEvents, removing handlers from the form, its buttons and its editors.
        /// </summary>
        private void UnbindEvents()
        {
            btZavrit.Click -= btZavrit_Click;
            btUlozit.Click -= btUlozit_Click;
            btKontrola.Click -= btKontrola_Click;

            Closing -= FormDDovozZNH_Closing;
            Closed -= FormDDovozZNH_Closed;
            Shown -= Form_Shown;

            beMetadata_IdSubjektu.ButtonClick -= beMetadata_IdSubjektu_ButtonClick;
            beImporter_name.ButtonClick -= (s, e) => VyberZAdresáře("Importer");
            beDeclarant_name.ButtonClick -= (s, e) => VyberZAdresáře("Declarant");
            tp01.Click -= btRepresentativeFill_Click;
            btRepresentativeFill.Click -= btRepresentativeFill_Click;
            beRepresentative_identificationNumber.ButtonClick -= (s, e) => VyberZAdresáře("Representative");
            beGoodsShipment_Exporter_name.ButtonClick -= (s, e) => VyberZAdresáře("Exporter");
            beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.ButtonClick -= (s, e) => VyberZAdresáře("EconomicOperator_identificationNumber");
            beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.ButtonClick -= beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber_ButtonClick;
            beExporter_name.ButtonClick -= (s, e) => VyberZAdresáře("Exporter");
            sbImportFormDU.Click -= SbImportFormDU_Click;
            ucGoodsShipmentItem.FocusedRowChanged -= ucGoodsShipmentItem_FocusedRowChanged;
            teGoodsShipment_Consignment_referenceNumberUCR.EditValueChanging -= TeUCR_EditValueChanging;
        }

        private void btDeclarantFill_Click(object sender, EventArgs e)
        {
            // Copies the user's stored contact name, email and phone into the declarant contact
            // person fields. ResetBindings makes the bound editors show the new values.
            ddovozZNH.Declarant_ContactPerson_name = uzivatel.Nastavení.ZástupceJméno;
            ddovozZNH.Declarant_ContactPerson_eMailAddress = uzivatel.Nastavení.ZástupceEmail;
            ddovozZNH.Declarant_ContactPerson_phoneNumber = uzivatel.Nastavení.ZástupceTelefon;

            bsDDovozZNH.ResetBindings(false);
        }

        private void btRepresentativeFill_Click(object sender, EventArgs e)
        {
            // Fills the representative's identification number and contact person from the same
            // user settings, then refreshes the document bindings.
            ddovozZNH.Representative_identificationNumber = uzivatel.Nastavení.ZástupceTIN;
            ddovozZNH.Representative_ContactPerson_name = uzivatel.Nastavení.ZástupceJméno;
            ddovozZNH.Representative_ContactPerson_eMailAddress = uzivatel.Nastavení.ZástupceEmail;
            ddovozZNH.Representative_ContactPerson_phoneNumber = uzivatel.Nastavení.ZástupceTelefon;

            bsDDovozZNH.ResetBindings(false);
        }
    }
}

/*
 * Moves the price figures entered on the form into the customs declaration model held in
 * _ddovozCP. Foreign-currency amounts are converted to CZK with _exchangeRate, and the grid rows
 * in _pricesGridDataSource are recalculated on request. On apply, each grid row is copied into the
 * goods shipment item at the same index, and the matching additional references and
 * additions-and-deductions entries are rebuilt. Sequence numbers are recounted once all items are
 * done. Grid rows and GoodsShipmentItem entries are paired by index, so the item list must have at
 * least as many entries as the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using System.Globalization;
using System.Linq;
using ZallaDor.Common;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    public partial class FormPrices : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared Validated handler for the five foreign-currency cost editors. It finds the CZK
        /// counterpart by comparing the sender to each editor, then writes the converted amount to
        /// both the CZK editor and _goodsItemCostsDataSource. A sender that matches none of the
        /// five changes nothing.
        /// </summary>
        private void PriceInForeign_Validated(object sender, EventArgs e)
        {
            var textEdit = (TextEdit)sender;
            if (!(_exchangeRate.HasValue && !string.IsNullOrEmpty(textEdit.Text)))
            {
                // S nezadaným kurzem přepočítávat nelze
                return;
            }

            var value = (decimal)textEdit.EditValue;
            // Rounds up to a whole koruna, e.g. 12.30 × 25.1 = 308.73 gives 309.
            var czkValue = decimal.Ceiling(value * _exchangeRate.Value);
            if (textEdit == teTransportCostsForStatistical)
            {
                teCZKTransportCostsForStatistical.EditValue = czkValue;
                _goodsItemCostsDataSource.CZKTransportCostsForStatistical = czkValue;
            }
            else if (textEdit == teTransportCostsForCustoms)
            {
                teCZKTransportCostsForCustoms.EditValue = czkValue;
                _goodsItemCostsDataSource.CZKTransportCostsForCustoms = czkValue;
            }
            else if (textEdit == teAdditionalCosts)
            {
                teCZKAdditionalCosts.EditValue = czkValue;
                _goodsItemCostsDataSource.CZKAdditionalCosts = czkValue;
            }
            else if (textEdit == teTransportCostsWithinCR)
            {
                teCZKTransportCostsWithinCR.EditValue = czkValue;
                _goodsItemCostsDataSource.CZKTransportCostsWithinCR = czkValue;
            }
            else if (textEdit == teDiscountOrSurcharge)
            {
                teCZKDiscountOrSurcharge.EditValue = czkValue;
                _goodsItemCostsDataSource.CZKDiscountOrSurcharge = czkValue;
            }
        }

        void Recalc_Click(object sender, EventArgs e)
        {
            RecalculateDataGrid();
        }

        private void RecalculateDataGrid()
        {
            foreach (var item in _pricesGridDataSource)
            {
                RecalculateDataRow(item);
            }
            // ResetBindings makes the grid show the values that RecalculateDataRow wrote into the
            // rows.
            _pricesGridDataSource.ResetBindings();
        }

        /// <summary>
        /// Null inputs count as zero throughout. Example: price 100 at rate 25.5 with discount −10
        /// gives an invoiced amount of 2540. Adding customs transport 120.4 gives 2660.4, rounded
        /// up to a customs value of 2661. A duty rate of 4 then gives a duty amount of 106.44.
        /// </summary>
        private void RecalculateDataRow(PricesGridRow item)
        {
            int currentDutyPrecisionInteger = 100;
            // Invoiced amount is the price converted to CZK plus the discount or surcharge,
            // rounded up once at the end.
            item.ItemAmountInvoiced = decimal.Ceiling(item.PriceInForeign.GetValueOrDefault() * _exchangeRate.GetValueOrDefault() + item.DiscountOrSurcharge.GetValueOrDefault());
            item.CustomsValue = Math.Ceiling(item.ItemAmountInvoiced.GetValueOrDefault() + item.TransportCostsForCustoms.GetValueOrDefault());
            item.StatisticalValue = Math.Ceiling(item.ItemAmountInvoiced.GetValueOrDefault() + item.TransportCostsForStatistical.GetValueOrDefault());
            // The rate is a percentage, so it is divided by 100 first.
            item.CustomsDutyAmount = item.CustomsValue.GetValueOrDefault() * (item.CustomsDutyRate.GetValueOrDefault() / 100);
            // The rate is derived back from the amount and the customs value. It becomes 0 when
            // the customs value is null or not positive, which also avoids dividing by zero.
            item.CustomsDutyRate = item.CustomsValue > 0 ? (item.CustomsDutyAmount.GetValueOrDefault() / item.CustomsValue) * currentDutyPrecisionInteger : 0;
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            UpdateDDovozCP();
        }

        private void btnApplyWithForeign_Click(object sender, EventArgs e)
        {
            // The model must be updated first; the total is then set from the grid. Rows with a
            // null foreign price are skipped by Sum.
            UpdateDDovozCP();

            // Nastavíme celkovou fakturovanou částku na součet všech položek
            _ddovozCP.GoodsShipment[0].totalAmountInvoiced = _pricesGridDataSource.Sum(item => item.PriceInForeign);
        }

        /// <summary>
        /// Převzetí zadané tabulky částek do stejnojmenných polí v DDovozCP
        /// </summary>
        private void UpdateDDovozCP()
        {
            for (int i = 0; i < _pricesGridDataSource.Count; i++)
            {
                // Copies the grid row into the item with the same index before the references
                // below read Prices_CustomsValue and Prices_AdditionalCosts from it.
                SetDDovozCPFromPricesGridRow(_pricesGridDataSource[i], _ddovozCP.GoodsShipment[0].GoodsShipmentItem[i]);

                // Doplňkové vyjádření ceny
                foreach (var item in _ddovozCP.GoodsShipment[0].GoodsShipmentItem[i].AdditionalReference.Where(x => x?.type == "5810").Skip(1).ToList()) // Přeskočit první položku abychom se zbavili všech s výjimkou první
                {
                    // ToList above takes a snapshot, so removing from AdditionalReference inside
                    // this loop does not disturb the enumeration.
                    _ddovozCP.GoodsShipment[0].GoodsShipmentItem[i].AdditionalReference.Remove(item);
                }
                var reference = _ddovozCP.GoodsShipment[0].GoodsShipmentItem[i].AdditionalReference.FirstOrDefault(x => x?.type == "5810");
                if (reference != null)
                {
                    // Invariant culture keeps a dot as the decimal separator, so 2661.5 is written
                    // as "2661.5" whatever the user's locale. A null customs value clears the
                    // number but keeps the entry.
                    reference.referenceNumber = _ddovozCP.GoodsShipment[0].GoodsShipmentItem[i].Prices_CustomsValue?.ToString(CultureInfo.InvariantCulture);
                }
                else
                {
                    // A new 5810 reference is created only for a positive value. An existing one
                    // is updated even when the value is zero or null.
                    if (_ddovozCP.GoodsShipment[0].GoodsShipmentItem[i].Prices_CustomsValue != null &&
                        _ddovozCP.GoodsShipment[0].GoodsShipmentItem[i].Prices_CustomsValue > 0)
                    {
                        _ddovozCP.GoodsShipment[0].GoodsShipmentItem[i].AdditionalReference.Add(
                            new AdditionalReference()
                            {
                                sequenceNumber = _ddovozCP.GoodsShipment[0].GoodsShipmentItem[i].AdditionalReference.Count + 1,
                                type = "5810",
                                referenceNumber = _ddovozCP.GoodsShipment[0].GoodsShipmentItem[i].Prices_CustomsValue.Value.ToString(CultureInfo.InvariantCulture)
                            });
                    }
                }
                // Same keep-first-and-update rule as for 5810, applied to the additional-costs
                // reference 5820.
                foreach (var item in _ddovozCP.GoodsShipment[0].GoodsShipmentItem[i].AdditionalReference.Where(x => x?.type == "5820").Skip(1).ToList()) // Přeskočit první položku abychom se zbavili všech s výjimkou první
                {
                    _ddovozCP.GoodsShipment[0].GoodsShipmentItem[i].AdditionalReference.Remove(item);
                }
                reference = _ddovozCP.GoodsShipment[0].GoodsShipmentItem[i].AdditionalReference.FirstOrDefault(x => x?.type == "5820");
                if (reference != null)
                {
                    reference.referenceNumber = _ddovozCP.GoodsShipment[0].GoodsShipmentItem[i].Prices_AdditionalCosts?.ToString(CultureInfo.InvariantCulture);
                }
                else
                {
                    if (_ddovozCP.GoodsShipment[0].GoodsShipmentItem[i].Prices_AdditionalCosts != null &&
                        _ddovozCP.GoodsShipment[0].GoodsShipmentItem[i].Prices_AdditionalCosts > 0)
                    {
                        _ddovozCP.GoodsShipment[0].GoodsShipmentItem[i].AdditionalReference.Add(
                            new AdditionalReference()
                            {
                                sequenceNumber = _ddovozCP.GoodsShipment[0].GoodsShipmentItem[i].AdditionalReference.Count + 1,
                                type = "5820",
                                referenceNumber = _ddovozCP.GoodsShipment[0].GoodsShipmentItem[i].Prices_AdditionalCosts.Value.ToString(CultureInfo.InvariantCulture)
                            });
                    }

                }
                
                // Pokud je zaškrnuté zapisování dopravních nákladů do Doplňků a srážek, tak je zapíšeme
                WriteTransportCostsToAdditionsAndDeductions(i, !_nastaveni.ManualAdditionsAndDeductions);
            }

            // Runs once, after all removals and additions on every item.
            FormDDovozCP.RecountSequenceNumbers(_ddovozCP);
        }

        // Zapíše zadané doopravné náklady do Doplňků a srážek (pokud jsou zaškrtnutí zápis dopravních nákladů)
        private void WriteTransportCostsToAdditionsAndDeductions(int i, bool writeToAdditionsAndDeductions)
        {
            // The transport costs are copied into the model even when the flag is false. Only the
            // additions-and-deductions list depends on it.
            _ddovozCP.GoodsShipment[0].GoodsShipmentItem[i].Prices_TransportCostsForStatistical = _pricesGridDataSource[i].TransportCostsForStatistical;
            _ddovozCP.GoodsShipment[0].GoodsShipmentItem[i].Prices_TransportCostsForCustoms = _pricesGridDataSource[i].TransportCostsForCustoms;
            if (writeToAdditionsAndDeductions)
            {
                // Every EA and FA entry is dropped before at most one is added back. Repeated
                // writes therefore never duplicate the statistical transport entry.
                foreach (var item in _ddovozCP.GoodsShipment[0].GoodsShipmentItem[i].CustomsValuation_AdditionsAndDeductions.Where(x => x?.code == "EA" || x?.code == "FA").ToList())
                {
                    _ddovozCP.GoodsShipment[0].GoodsShipmentItem[i].CustomsValuation_AdditionsAndDeductions.Remove(item);
                }
                
                var transportCostsForStatistical = _ddovozCP.GoodsShipment[0].GoodsShipmentItem[i].Prices_TransportCostsForStatistical;
                if (transportCostsForStatistical != null && transportCostsForStatistical != 0)
                {
                    _ddovozCP.GoodsShipment[0].GoodsShipmentItem[i].CustomsValuation_AdditionsAndDeductions.Add(
                        new AdditionsAndDeductions()
                        {
                            sequenceNumber = _ddovozCP.GoodsShipment[0].GoodsShipmentItem[i].CustomsValuation_AdditionsAndDeductions.Count + 1,
                            code = transportCostsForStatistical > 0 ? "EA" : "FA",
                            amount = Math.Abs(transportCostsForStatistical.Value)
                        });
                }

                foreach (var item in _ddovozCP.GoodsShipment[0].GoodsShipmentItem[i].CustomsValuation_AdditionsAndDeductions.Where(x => x?.code == "AK").ToList())
                {
                    _ddovozCP.GoodsShipment[0].GoodsShipmentItem[i].CustomsValuation_AdditionsAndDeductions.Remove(item);
                }
                
                var transportCostsForCustoms = _ddovozCP.GoodsShipment[0].GoodsShipmentItem[i].Prices_TransportCostsForCustoms;
                if (transportCostsForCustoms != null && transportCostsForCustoms != 0)
                {
                    // Unlike EA/FA, the AK amount is stored with its sign as entered.
                    _ddovozCP.GoodsShipment[0].GoodsShipmentItem[i].CustomsValuation_AdditionsAndDeductions.Add(
                        new AdditionsAndDeductions()
                        {
                            sequenceNumber = _ddovozCP.GoodsShipment[0].GoodsShipmentItem[i].CustomsValuation_AdditionsAndDeductions.Count + 1,
                            code = "AK",
                            amount = transportCostsForCustoms.Value
                        });
                }
            }
        }

        /// <summary>
        /// Převzetí údajů z PricesGridRow do DDovozCP
        /// </summary>
        private void SetDDovozCPFromPricesGridRow(PricesGridRow sourceItem, GoodsShipmentItem destinationItem)
        {
            // Masses pass through FormatMass on the way in. All other fields are assigned
            // directly.
            destinationItem.Commodity_GoodsMeasure_grossMass = GoodsMeasureFormatter.FormatMass(sourceItem.GrossMass);
            destinationItem.Commodity_GoodsMeasure_netMass = GoodsMeasureFormatter.FormatMass(sourceItem.NetMass);
            // The foreign price is written to both DV1_P11a and the invoice-line amount.
            // Statistical transport costs are not set here;
            // WriteTransportCostsToAdditionsAndDeductions assigns them.
            destinationItem.DV1_P11a = sourceItem.PriceInForeign;
            destinationItem.Commodity_InvoiceLine_itemAmountInvoiced = sourceItem.PriceInForeign;
            destinationItem.statisticalValue = sourceItem.StatisticalValue;
            destinationItem.DV1_P19 = sourceItem.TransportCostsToPlaceOfEntry;
            destinationItem.DV1_P17a = sourceItem.TransportCostsForCustoms;
            destinationItem.Prices_AdditionalCosts = sourceItem.AdditionalCosts;
            destinationItem.Prices_DiscountOrSurcharge = sourceItem.DiscountOrSurcharge;
            destinationItem.Prices_CustomsDutyRate = sourceItem.CustomsDutyRate;
            destinationItem.Prices_CustomsDutyAmount = sourceItem.CustomsDutyAmount;
            destinationItem.Prices_CustomsValue = sourceItem.CustomsValue;
            destinationItem.Prices_TransportCostsWithinCR = sourceItem.TransportCostsWithinCR;
        }

        private void btnSpocitatVedlejsiVydaje_Click(object sender, EventArgs e)
        {
            FormVedlesiVydaje formVedlesiVydaje = new FormVedlesiVydaje();
            // Modal dialog owned by ParentForm; the result is read after it closes.
            formVedlesiVydaje.ShowDialog(ParentForm);
            if (formVedlesiVydaje.DialogResult == DialogResult.OK)
            {
                // The dialog value is added to the current CZK additional costs rather than
                // replacing them, with null treated as zero. Repeated OKs accumulate.
                _goodsItemCostsDataSource.CZKAdditionalCosts = formVedlesiVydaje.value + _goodsItemCostsDataSource.CZKAdditionalCosts.GetValueOrDefault();
                teCZKAdditionalCosts.EditValue = _goodsItemCostsDataSource.CZKAdditionalCosts;
            }
        }


        private void btnReadTransportCostsFromAdditionsAndDeductions_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < _pricesGridDataSource.Count; i++)
            {
                // Reads in the opposite direction from the write handler, from the model item back
                // into the grid row at the same index.
                ReadTransportCostsFromAdditionsAndDeductions(_ddovozCP.GoodsShipment[0].GoodsShipmentItem[i], _pricesGridDataSource[i]);
            }
            // Refreshes the grid so the values read from the model become visible.
            _pricesGridDataSource.ResetBindings();
        }

        private void btnWriteTransportCostsToAdditionsAndDeductions_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < _pricesGridDataSource.Count; i++)
            {
                // Passes true so the entries are written even when
                // _nastaveni.ManualAdditionsAndDeductions would stop UpdateDDovozCP from writing
                // them. No other grid fields are copied here.
                WriteTransportCostsToAdditionsAndDeductions(i, true);
            }
            // The writes above remove and append entries, so numbering is recounted after the
            // loop.
            FormDDovozCP.RecountSequenceNumbers(_ddovozCP);
        }

        /// <summary>
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">hodnota true, když by se měl spravovaný prostředek odstranit; jinak false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only on an explicit dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

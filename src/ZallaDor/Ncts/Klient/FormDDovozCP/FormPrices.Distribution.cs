/*
 * Recalculates the prices grid after a cell is edited, and spreads header totals (masses,
 * transport costs, additional costs, discount or surcharge) across the grid rows. Cell validation
 * commits the editor value, formats mass cells and then chains the dependent values: foreign price
 * and discount feed the invoiced amount, that amount and the transport costs feed the customs and
 * statistical values, and the customs value feeds the duty amount. The sum buttons copy row totals
 * into _goodsItemCostsDataSource and its editors. The distribute buttons send those header values
 * back down to the rows through DistributeValue, DistributeGrossMassValue or
 * DistributeNetMassValue, each weighted by GetDistributionWeight. Each button handler that writes
 * row objects directly then calls ResetBindings on _pricesGridDataSource.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Editors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZallaDor.Ncts.Data;
using ZallaDor.Ncts.Data.Formdd;
using ZallaDor.Ncts.Klient.Dialogy;
using ZallaDor.Ncts.Klient.FormDDovozCP.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using ZallaDor.Ncts.Data.Model;
using ZallaDor.Common;
using ZallaDor.Common.CustomDevExpress;
using DevExpress.XtraEditors.Container;
using GeneratedDataCommon;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    public partial class FormPrices : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Accepts digits with at most one '.' after any leading '+' or '-' signs, with at most
        /// MAX_DECIMAL_INTEGER_DIGITS integer digits and at most six fraction digits. For example
        /// "-123.4567" passes when that limit is at least 3, "1.1234567" fails on seven fraction
        /// digits, and "1.2.3" fails because splitting gives three parts. A comma counts as a
        /// non-digit, so the text is expected with '.' as the separator.
        /// </summary>
        private bool IsDecimalTextInRange(string normalizedText)
        {
            if (string.IsNullOrWhiteSpace(normalizedText))
            {
                return false;
            }
            string[] array = normalizedText.TrimStart('-', '+').Split('.');
            if (array.Length > 2)
            {
                return false;
            }
            // A lone sign such as "-" trims to one empty part and is rejected here; ".5" keeps two
            // parts and is allowed with an empty integer part.
            if (array[0].Length == 0 && array.Length == 1)
            {
                return false;
            }
            if (array[0].Length > MAX_DECIMAL_INTEGER_DIGITS || array[0].Any((char c) => !char.IsDigit(c)))
            {
                return false;
            }
            if (array.Length == 2 && (array[1].Length > 6 || array[1].Any((char c) => !char.IsDigit(c))))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Runs the dependent recalculations for the focused row after one of its cells is
        /// validated. oldEditValue is the discount or surcharge text from before the edit and is
        /// read only for that column; the empty default fails to parse, so 0 is subtracted.
        /// </summary>
        private void gvPricesCell_Validated(string oldEditValue = "")
        {
            // Pushes the editor's pending value into the row first, so the reads below see what
            // the user just typed rather than the previous value.
            if (gvPrices.IsEditing)
            {
                gvPrices.SetFocusedValue(gvPrices.EditingValue);
            }

            NormalizeFocusedMassCell();

            // Invoiced amount = ceiling(foreign price × exchange rate + discount or surcharge),
            // with a missing discount taken as 0; nothing changes when the rate or the price is
            // missing. Example: 10.5 × 25.3 = 265.65, plus 2 gives 267.65, stored as 268.
            if (gvPrices.FocusedColumn.Name == "dcPriceInForeign")
            {
                decimal? priceInForeign = (decimal?)gvPrices.GetFocusedRowCellValue(dcPriceInForeign);
                decimal? discountOrSurcharge = (decimal?)gvPrices.GetFocusedRowCellValue(dcDiscountOrSurcharge);
                if (discountOrSurcharge == null)
                {
                    discountOrSurcharge = 0m;
                }
                if (_exchangeRate.HasValue)
                {
                    if (priceInForeign.HasValue)
                    {
                        gvPrices.SetFocusedRowCellValue(dcItemAmountInvoiced, Math.Ceiling((priceInForeign * _exchangeRate).GetValueOrDefault() + discountOrSurcharge.GetValueOrDefault()));
                    }
                }
            }

            // Swaps the old discount for the new one inside the current invoiced amount instead of
            // recomputing from the foreign price, so a manually entered invoiced amount is kept.
            // Values that fail to parse count as 0. Example: invoiced 268, old discount 2 and new
            // 5 give 268 − 2 + 5 = 271.
            if (gvPrices.FocusedColumn.Name == "dcDiscountOrSurcharge")
            {
                decimal itemAmountInvoiced;
                decimal.TryParse(gvPrices.GetFocusedRowCellValue(dcItemAmountInvoiced)?.ToString(), out itemAmountInvoiced);
                decimal discountOrSurcharge;
                decimal.TryParse(gvPrices.GetFocusedRowCellValue(dcDiscountOrSurcharge)?.ToString(), out discountOrSurcharge);
                decimal oldDiscountOrSurcharge;
                decimal.TryParse(oldEditValue, out oldDiscountOrSurcharge);
                gvPrices.SetFocusedRowCellValue(dcItemAmountInvoiced, Math.Ceiling(itemAmountInvoiced - oldDiscountOrSurcharge + discountOrSurcharge));
            }

            // Changing the rate recomputes the duty amount here and again at the end of the
            // method, after the customs value has been refreshed.
            if (gvPrices.FocusedColumn.Name == "dcCustomsDutyRate")
            {
                VypocitejCastkuDane();
            }

            // Editing the amount runs the reverse direction and derives the rate from it; this
            // column is not in the list below, so the customs value is left as it is.
            if (gvPrices.FocusedColumn.Name == "dcCustomsDutyAmount")
            {
                CountCustomsDutyAmount();
            }

            // The column name is looked up as a substring of this comma-separated text, not
            // compared against each entry. For these edits the customs value becomes
            // ceiling(invoiced + transport for customs), while the statistical value is invoiced +
            // transport for statistics without rounding; missing parts count as 0. Example: 271 +
            // 40.2 gives customs value 312 and statistical value 311.2. The duty amount is then
            // refreshed from the new customs value.
            if ("dcPriceInForeign, dcItemAmountInvoiced, dcTransportCostsForStatistical, dcTransportCostsForCustoms, dcTransportCostsToPlaceOfEntry, dcCustomsDutyRate, dcDiscountOrSurcharge".Contains(gvPrices.FocusedColumn.Name))
            {
                decimal? itemAmountInvoiced = (decimal?)gvPrices.GetFocusedRowCellValue(dcItemAmountInvoiced);
                decimal? transportCostsForStatistical = (decimal?)gvPrices.GetFocusedRowCellValue(dcTransportCostsForStatistical);
                decimal? transportCostsForCustoms = (decimal?)gvPrices.GetFocusedRowCellValue(dcTransportCostsForCustoms);
                decimal? transportCostsToPlaceOfEntry = (decimal?)gvPrices.GetFocusedRowCellValue(dcTransportCostsToPlaceOfEntry);
                gvPrices.SetFocusedRowCellValue(dcCustomsValue, Math.Ceiling(itemAmountInvoiced.GetValueOrDefault() + transportCostsForCustoms.GetValueOrDefault()));
                gvPrices.SetFocusedRowCellValue(dcStatisticalValue, itemAmountInvoiced.GetValueOrDefault() + transportCostsForStatistical.GetValueOrDefault());
                VypocitejCastkuDane();
            }
        }

        /// <summary>
        /// Reformats the focused gross or net mass cell through GoodsMeasureFormatter.FormatMass;
        /// other columns and empty cells are left untouched. If the value cannot be converted to
        /// decimal or the formatter throws, the error is ignored and the cell keeps what was
        /// entered.
        /// </summary>
        private void NormalizeFocusedMassCell()
        {
            if (gvPrices.FocusedColumn != dcGrossMass && gvPrices.FocusedColumn != dcNetMass)
            {
                return;
            }

            object focusedValue = gvPrices.GetFocusedValue();
            if (focusedValue == null)
            {
                return;
            }

            try
            {
                gvPrices.SetFocusedValue(GoodsMeasureFormatter.FormatMass(Convert.ToDecimal(focusedValue)));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets the duty amount to customs value × rate / 100 for the focused row, with a missing
        /// customs value taken as 0. A missing, zero or negative rate leaves the existing amount
        /// unchanged. Example: 312 × 4.2 / 100 = 13.104, stored without rounding. Any exception,
        /// such as a cell holding a non-decimal object, is swallowed.
        /// </summary>
        private void VypocitejCastkuDane()
        {
            int CELY_PROCENT = 100;
            try
            {
                decimal? hodnotaKeCleni = (decimal?)gvPrices.GetFocusedRowCellValue(dcCustomsValue);
                decimal? sazba = (decimal?)gvPrices.GetFocusedRowCellValue(dcCustomsDutyRate);

                if (sazba != null)
                {
                    if (sazba > 0)
                    {
                        gvPrices.SetFocusedRowCellValue(dcCustomsDutyAmount, hodnotaKeCleni.GetValueOrDefault() * (sazba / (CELY_PROCENT)));
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reverse of VypocitejCastkuDane: the rate becomes amount / customs value × 100 and is
        /// written only when both are above zero. A null customs value fails the comparison, so
        /// nothing is written. Example: 13.104 / 312 × 100 = 4.2. Exceptions are swallowed here as
        /// well.
        /// </summary>
        private void CountCustomsDutyAmount()
        {
            int CELY_PROCENT = 100;
            try
            {
                decimal? hodnotaKeCleni = (decimal?)gvPrices.GetFocusedRowCellValue(dcCustomsValue);
                decimal? vypocet = (decimal?)gvPrices.GetFocusedRowCellValue(dcCustomsDutyAmount);

                if (vypocet != null)
                {
                    if (vypocet > 0)
                    {
                        if (hodnotaKeCleni > 0)
                        {
                            gvPrices.SetFocusedRowCellValue(dcCustomsDutyRate, vypocet / hodnotaKeCleni * CELY_PROCENT);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// After a yes/no confirmation, nulls every cost and mass field on every grid row and then
        /// empties the header editors, including the statistical transport percentage.
        /// </summary>
        private void BtnClearAll_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Opravdu chcete vymazat všechny hodnoty?", "Potvrzení", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
            {
                return;
            }
            foreach (PricesGridRow item in _pricesGridDataSource)
            {
                item.GrossMass = null;
                item.NetMass = null;
                item.PriceInForeign = null;
                item.DiscountOrSurcharge = null;
                item.ItemAmountInvoiced = null;
                item.TransportCostsForStatistical = null;
                item.StatisticalValue = null;
                item.TransportCostsForCustoms = null;
                item.TransportCostsToPlaceOfEntry = null;
                item.CustomsValue = null;
                item.AdditionalCosts = null;
                item.CustomsDutyRate = null;
                item.CustomsDutyAmount = null;
                item.TransportCostsWithinCR = null;
            }
            // The row objects were changed directly, so the bindings are reset to make the grid
            // re-read them.
            _pricesGridDataSource.ResetBindings();
            ((DevExpress.XtraEditors.BaseEdit)(object)seProcentoDopravnéhoProStatistickou).EditValue = null;
            ((DevExpress.XtraEditors.BaseEdit)(object)teGrossMass).EditValue = null;
            ((DevExpress.XtraEditors.BaseEdit)(object)teNetMass).EditValue = null;
            ((DevExpress.XtraEditors.BaseEdit)(object)teTransportCostsForStatistical).EditValue = null;
            ((DevExpress.XtraEditors.BaseEdit)(object)teTransportCostsForCustoms).EditValue = null;
            ((DevExpress.XtraEditors.BaseEdit)(object)teAdditionalCosts).EditValue = null;
            ((DevExpress.XtraEditors.BaseEdit)(object)teTransportCostsWithinCR).EditValue = null;
            ((DevExpress.XtraEditors.BaseEdit)(object)teDiscountOrSurcharge).EditValue = null;
            ((DevExpress.XtraEditors.BaseEdit)(object)teCZKTransportCostsForStatistical).EditValue = null;
            ((DevExpress.XtraEditors.BaseEdit)(object)teCZKTransportCostsForCustoms).EditValue = null;
            ((DevExpress.XtraEditors.BaseEdit)(object)teCZKAdditionalCosts).EditValue = null;
            ((DevExpress.XtraEditors.BaseEdit)(object)teCZKTransportCostsWithinCR).EditValue = null;
            ((DevExpress.XtraEditors.BaseEdit)(object)teCZKDiscountOrSurcharge).EditValue = null;
        }

        private void seProcentoDopravnéhoProStatistickou_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stores the sum of the rows' gross masses in the header and shows it in its editor.
        /// Enumerable.Sum over nullable decimals skips empty rows and gives 0 when all of them are
        /// empty. The sum buttons below work the same way on their own fields.
        /// </summary>
        private void btnSuma_HrubaHmotnost_Click(object sender, EventArgs e)
        {
            _goodsItemCostsDataSource.GrossMass = _pricesGridDataSource.Sum((PricesGridRow item) => item.GrossMass);
            ((DevExpress.XtraEditors.BaseEdit)(object)teGrossMass).EditValue = _goodsItemCostsDataSource.GrossMass;
        }

        private void btnSuma_CistaHmotnost_Click(object sender, EventArgs e)
        {
            _goodsItemCostsDataSource.NetMass = _pricesGridDataSource.Sum((PricesGridRow item) => item.NetMass);
            ((DevExpress.XtraEditors.BaseEdit)(object)teNetMass).EditValue = _goodsItemCostsDataSource.NetMass;
        }

        private void btnSuma_DopravneProStatistickou_Click(object sender, EventArgs e)
        {
            _goodsItemCostsDataSource.CZKTransportCostsForStatistical = _pricesGridDataSource.Sum((PricesGridRow item) => item.TransportCostsForStatistical);
            ((DevExpress.XtraEditors.BaseEdit)(object)teCZKTransportCostsForStatistical).EditValue = _goodsItemCostsDataSource.CZKTransportCostsForStatistical;
        }

        private void btnSuma_DopravneProCelni_Click(object sender, EventArgs e)
        {
            _goodsItemCostsDataSource.CZKTransportCostsForCustoms = _pricesGridDataSource.Sum((PricesGridRow item) => item.TransportCostsForCustoms);
            ((DevExpress.XtraEditors.BaseEdit)(object)teCZKTransportCostsForCustoms).EditValue = _goodsItemCostsDataSource.CZKTransportCostsForCustoms;
        }

        private void btnSuma_VedlejsiVydaje_Click(object sender, EventArgs e)
        {
            _goodsItemCostsDataSource.CZKAdditionalCosts = _pricesGridDataSource.Sum((PricesGridRow item) => item.AdditionalCosts);
            ((DevExpress.XtraEditors.BaseEdit)(object)teCZKAdditionalCosts).EditValue = _goodsItemCostsDataSource.CZKAdditionalCosts;
        }

        /// <summary>
        /// This is the only sum that is rounded up to a whole unit; for example, row values 10.2
        /// and 5.1 give 15.3, and 16 is stored.
        /// </summary>
        private void btnSuma_DopravnePoCZ_Click(object sender, EventArgs e)
        {
            _goodsItemCostsDataSource.CZKTransportCostsWithinCR = Math.Ceiling(_pricesGridDataSource.Sum((PricesGridRow item) => item.TransportCostsWithinCR) ?? 0m);
            ((DevExpress.XtraEditors.BaseEdit)(object)teCZKTransportCostsWithinCR).EditValue = _goodsItemCostsDataSource.CZKTransportCostsWithinCR;
        }

        private void btnSuma_SlevaPrirazka_Click(object sender, EventArgs e)
        {
            _goodsItemCostsDataSource.CZKDiscountOrSurcharge = _pricesGridDataSource.Sum((PricesGridRow item) => item.DiscountOrSurcharge);
            ((DevExpress.XtraEditors.BaseEdit)(object)teCZKDiscountOrSurcharge).EditValue = _goodsItemCostsDataSource.CZKDiscountOrSurcharge;
        }

        /// <summary>
        /// Derives the header transport for customs as ceiling(transport for statistics ×
        /// percentage / 100), and does nothing unless both are set. Example: 1001 × 37.5 / 100 =
        /// 375.375, stored as 376.
        /// </summary>
        private void btnProcentoDPS_Click(object sender, EventArgs e)
        {
            if (_goodsItemCostsDataSource.CZKTransportCostsForStatistical.HasValue && _goodsItemCostsDataSource.PercentageFromTransportCostsForStatistical.HasValue)
            {
                _goodsItemCostsDataSource.CZKTransportCostsForCustoms = Math.Ceiling(_goodsItemCostsDataSource.CZKTransportCostsForStatistical.Value * (_goodsItemCostsDataSource.PercentageFromTransportCostsForStatistical.Value / 100m));
                ((DevExpress.XtraEditors.BaseEdit)(object)teCZKTransportCostsForCustoms).EditValue = _goodsItemCostsDataSource.CZKTransportCostsForCustoms;
            }
        }

        /// <summary>
        /// Header additional costs = ceiling(transport for statistics − transport for customs),
        /// with a missing value taken as 0. Example: 1001 − 376 = 625. The result is negative when
        /// the customs figure exceeds the statistical one.
        /// </summary>
        private void btnDPS_DPC_Click(object sender, EventArgs e)
        {
            _goodsItemCostsDataSource.CZKAdditionalCosts = Math.Ceiling((_goodsItemCostsDataSource.CZKTransportCostsForStatistical ?? 0m) - (_goodsItemCostsDataSource.CZKTransportCostsForCustoms ?? 0m));
            ((DevExpress.XtraEditors.BaseEdit)(object)teCZKAdditionalCosts).EditValue = _goodsItemCostsDataSource.CZKAdditionalCosts;
        }

        /// <summary>
        /// Spreads the header gross mass across the rows, using each row's net mass as its base.
        /// The check against the NetMass column summary refuses a missing header gross or one below
        /// the net total, since each row must receive at least its net mass. A null summary counts
        /// as 0. The 1000 factor truncates shares to three decimals.
        /// </summary>
        private void btnRozpustitDleCiste_Click(object sender, EventArgs e)
        {
            decimal rozpousteneCiste = Convert.ToDecimal(gvPrices.Columns["NetMass"].SummaryItem.SummaryValue ?? 0);
            if (!_goodsItemCostsDataSource.GrossMass.HasValue || _goodsItemCostsDataSource.GrossMass < rozpousteneCiste)
            {
                MessageBox.Show("Rozpouštěná hrubá hmotnost musí být větší nebo rovna součtu čistých hmotností.", "Chybná částka hrubé hmotnosti", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            DistributeGrossMassValue(_pricesGridDataSource, _goodsItemCostsDataSource.GrossMass, DistributionBasis.NetMass, delegate (PricesGridRow item, decimal value)
            {
                item.GrossMass = value;
            }, 1000m);

            _pricesGridDataSource.ResetBindings();
        }

        /// <summary>
        /// Spreads the header net mass across the rows in proportion to their gross masses, after
        /// checking that it does not exceed the GrossMass column summary. Shares are truncated to
        /// three decimals, and the last row takes the remainder.
        /// </summary>
        private void btnRozpustitDleHrube_Click(object sender, EventArgs e)
        {
            decimal rozpousteneHrube = Convert.ToDecimal(gvPrices.Columns["GrossMass"].SummaryItem.SummaryValue ?? 0);
            if (!_goodsItemCostsDataSource.NetMass.HasValue || _goodsItemCostsDataSource.NetMass > rozpousteneHrube)
            {
                MessageBox.Show("Rozpouštěná čistá hmotnost musí být menší nebo rovna součtu hrubých hmotností.", "Chybná částka čisté hmotnosti", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            DistributeNetMassValue(_pricesGridDataSource, _goodsItemCostsDataSource.NetMass, DistributionBasis.GrossMass, delegate (PricesGridRow item, decimal value)
            {
                item.NetMass = value;
            }, 1000m);

            _pricesGridDataSource.ResetBindings();
        }


        /// <summary>
        /// Spreads the header transport for statistics over the rows with DistributeValue. The
        /// combo box's selected position is cast straight to DistributionBasis, so its items must
        /// follow the enum's order. With nothing selected the index is −1, GetDistributionWeight
        /// returns null and every weight is 0. Factor 0 truncates shares to whole units. The
        /// distribute buttons below repeat this for their own fields, and all of them except the
        /// within-CR one then run RecalculateDataGrid.
        /// </summary>
        private void btnRozpustit_DopravnéProStatistickou_Click(object sender, EventArgs e)
        {
            DistributeValue(_pricesGridDataSource, _goodsItemCostsDataSource.CZKTransportCostsForStatistical, (DistributionBasis)cbeRozpustitDle_DopravneProStatistickou.SelectedIndex, delegate (PricesGridRow item, decimal value)
            {
                item.TransportCostsForStatistical = value;
            }, 0m);

            _pricesGridDataSource.ResetBindings();

            RecalculateDataGrid();
        }

        private void btnRozpustit_DopravneProCelni_Click(object sender, EventArgs e)
        {
            DistributeValue(_pricesGridDataSource, _goodsItemCostsDataSource.CZKTransportCostsForCustoms, (DistributionBasis)cbeRozpustitDle_DopravneProCelni.SelectedIndex, delegate (PricesGridRow item, decimal value)
            {
                item.TransportCostsForCustoms = value;
            }, 0m);

            _pricesGridDataSource.ResetBindings();

            RecalculateDataGrid();
        }

        private void btnRozpustit_VedlejsiVydaje_Click(object sender, EventArgs e)
        {
            DistributeValue(_pricesGridDataSource, _goodsItemCostsDataSource.CZKAdditionalCosts, (DistributionBasis)cbeRozpustitDle_VedlejsiVydaje.SelectedIndex, delegate (PricesGridRow item, decimal value)
            {
                item.AdditionalCosts = value;
            }, 0m);

            _pricesGridDataSource.ResetBindings();

            RecalculateDataGrid();
        }

        private void btnRozpustit_DopravnePoCZ_Click(object sender, EventArgs e)
        {
            DistributeValue(_pricesGridDataSource, _goodsItemCostsDataSource.CZKTransportCostsWithinCR, (DistributionBasis)cbeRozpustitDle_DopravnePoCZ.SelectedIndex, delegate (PricesGridRow item, decimal value)
            {
                item.TransportCostsWithinCR = value;
            }, 0m);

            _pricesGridDataSource.ResetBindings();
        }

        private void btnRozpustit_SlevaPrirazka_Click(object sender, EventArgs e)
        {
            DistributeValue(_pricesGridDataSource, _goodsItemCostsDataSource.CZKDiscountOrSurcharge, (DistributionBasis)cbeRozpustitDle_SlevaPrirazka.SelectedIndex, delegate (PricesGridRow item, decimal value)
            {
                item.DiscountOrSurcharge = value;
            }, 0m);

            _pricesGridDataSource.ResetBindings();

            RecalculateDataGrid();
        }

        /// <summary>
        /// Each of the first takeCount rows gets one whole unit carrying the value's sign, and the
        /// amount left above those units is shared among them by weight, truncated by
        /// precisionFactor; later rows get 0. The truncation loss goes to the row with the largest
        /// absolute share (the first one on a tie), so the rows add up to the input exactly. A null
        /// or zero input, or no rows, leaves the rows unchanged. Example: 10 over weights 100, 200
        /// and 0 with factor 0 gives 3, 5 and 1, and the missing 1 raises the middle row to 6.
        /// </summary>
        private void DistributeValue(IList<PricesGridRow> items, decimal? valueToDistribute, DistributionBasis distributionBasis, Action<PricesGridRow, decimal> targetSetter, decimal precisionFactor = 1000000m)
        {
            if (items == null || items.Count == 0)
            {
                return;
            }

            if (!valueToDistribute.HasValue || valueToDistribute.Value == 0)
            {
                return;
            }

            decimal value = valueToDistribute.Value;
            decimal signMultiplier = value < 0m ? -1m : 1m;
            decimal absoluteSum = Math.Abs(value);
            // The number of units is the whole part of the value, capped at the row count: 2.5
            // over 5 rows uses 2 rows, and 10 over 3 rows uses all 3.
            int integerUnits = (int)Math.Min(items.Count, Math.Truncate(absoluteSum));

            // A value below one whole unit in absolute size, such as 0.4, goes entirely onto the
            // first row, and every other row is set to 0.
            if (integerUnits == 0)
            {
                for (int i = 0; i < items.Count; i++)
                {
                    // pokud je rozpousteno jen v desetinnych mistech (0.01 atd.), rozpousti se to vyhradne na jednu polozku
                    if (i == 0)
                    {
                        targetSetter(items[0], value);
                    }
                    else
                    {
                        targetSetter(items[i], 0m);
                    }
                }
                return;
            }

            // Both branches give the same count as integerUnits, so exactly the rows that receive
            // a unit are the ones that supply the total weight.
            int takeCount = absoluteSum >= items.Count ? items.Count : integerUnits;
            List<PricesGridRow> allocationItems = items.Take(takeCount).ToList();
            decimal allocationCount = takeCount;
            decimal remainingAbsoluteSum = absoluteSum - allocationCount;
            decimal totalWeight = allocationItems.Sum(item => GetDistributionWeight(item, distributionBasis) ?? 0m);
            // Starts at the input, and each share is subtracted in the loop, so what is left
            // afterwards is the amount lost to truncation.
            decimal allocatedTotal = value;
            List<decimal> distributedValues = new List<decimal>(items.Count);

            for (int i = 0; i < items.Count; i++)
            {
                decimal allocatedValue;
                if (i >= takeCount)
                {
                    allocatedValue = 0m;
                }
                else
                {
                    allocatedValue = 1m * signMultiplier;

                    // With zero total weight no shares are given out and the whole surplus reaches
                    // the adjustment below; for example, 10 over three unweighted rows ends as 8,
                    // 1, 1.
                    if (remainingAbsoluteSum > 0m && totalWeight > 0m)
                    {
                        decimal weight = GetDistributionWeight(items[i], distributionBasis) ?? 0m;
                        decimal additionalValue = (remainingAbsoluteSum / totalWeight) * weight;
                        additionalValue = precisionFactor == 0m
                            ? Math.Truncate(additionalValue)
                            : Math.Truncate(additionalValue * precisionFactor) / precisionFactor;
                        allocatedValue += additionalValue * signMultiplier;
                    }
                }

                distributedValues.Add(allocatedValue);
                allocatedTotal -= allocatedValue;
            }

            if (allocatedTotal != 0m)
            {
                int adjustmentIndex = 0;
                decimal highestDifference = Math.Abs(distributedValues[0]);
                for (int i = 1; i < distributedValues.Count; i++)
                {
                    decimal currentDifference = Math.Abs(distributedValues[i]);
                    if (currentDifference > highestDifference)
                    {
                        highestDifference = currentDifference;
                        adjustmentIndex = i;
                    }
                }

                distributedValues[adjustmentIndex] += allocatedTotal;
            }

            for (int i = 0; i < items.Count; i++)
            {
                targetSetter(items[i], distributedValues[i]);
            }
        }

        /// <summary>
        /// Each row's weight is its base amount. Rows are taken in order while the running sum of
        /// their weights stays within the value, and each taken row gets its weight plus a
        /// proportional part of the leftover value, truncated by precisionFactor. Rows after the
        /// first one that would overflow get 0, and the truncation loss goes to the largest result
        /// (the first one on a tie). If the first weight alone exceeds the value, the whole value
        /// goes to the first row. Example: 100 over weights 30, 50 and 10 with factor 1000 gives
        /// 33.333, 55.555 and 11.111, and the missing 0.001 makes the middle row 55.556.
        /// </summary>
        private void DistributeGrossMassValue(IList<PricesGridRow> items, decimal? valueToDistribute, DistributionBasis distributionBasis, Action<PricesGridRow, decimal> targetSetter, decimal precisionFactor = 1000000m)
        {
            if (items == null || items.Count == 0)
            {
                return;
            }

            if (!valueToDistribute.HasValue || valueToDistribute.Value == 0)
            {
                return;
            }

            decimal value = valueToDistribute.Value;

            decimal[] weights = new decimal[items.Count];
            for (int i = 0; i < items.Count; i++)
            {
                weights[i] = GetDistributionWeight(items[i], distributionBasis) ?? 0m;
            }

            decimal sumOfCoefficients = 0m;
            int remainderIndex = 0;
            for (int i = 0; i < items.Count; i++)
            {
                // Stops at the first row whose weight would push the sum over the value, so later
                // rows are not considered even if their weights would fit. Null weights count as
                // 0.
                if (sumOfCoefficients + weights[i] > value)
                {
                    break;
                }

                sumOfCoefficients += weights[i];
                remainderIndex++;
            }

            if (remainderIndex == 0)
            {
                for (int i = 0; i < items.Count; i++)
                {
                    targetSetter(items[i], i == 0 ? value : 0m);
                }
                return;
            }

            // These three names hold the same sum, so the leftover is shared relative to the
            // weights of the taken rows only.
            decimal roundedCoefficients = sumOfCoefficients;
            decimal remainingToAllocate = value - roundedCoefficients;
            decimal weightSum = roundedCoefficients;
            decimal allocatedTotal = value;

            List<decimal> distributedValues = new List<decimal>(items.Count);

            for (int i = 0; i < items.Count; i++)
            {
                decimal distributedValue;
                if (i >= remainderIndex)
                {
                    distributedValue = 0m;
                }
                else
                {
                    distributedValue = weights[i];

                    if (remainingToAllocate > 0m && weightSum > 0m)
                    {
                        decimal extraPart = (remainingToAllocate / weightSum) * weights[i];
                        extraPart = precisionFactor == 0m
                            ? Math.Truncate(extraPart)
                            : Math.Truncate(extraPart * precisionFactor) / precisionFactor;
                        distributedValue += extraPart;
                    }
                }

                distributedValues.Add(distributedValue);
                allocatedTotal -= distributedValue;
            }

            if (allocatedTotal != 0m)
            {
                int topIndex = 0;
                decimal topValue = distributedValues[0];
                for (int i = 1; i < distributedValues.Count; i++)
                {
                    if (distributedValues[i] > topValue)
                    {
                        topValue = distributedValues[i];
                        topIndex = i;
                    }
                }

                distributedValues[topIndex] += allocatedTotal;
            }

            for (int i = 0; i < items.Count; i++)
            {
                targetSetter(items[i], distributedValues[i]);
            }
        }

        /// <summary>
        /// Splits the value in proportion to each row's weight and truncates every share except the
        /// last by precisionFactor. The last row receives whatever remains, so the shares add up to
        /// the input exactly, even when the last weight is 0. Zero total weight, a null or zero
        /// value, or no rows leave the rows unchanged. Example: 10 over weights 1, 1 and 1 with
        /// factor 1000 gives 3.333, 3.333 and 3.334.
        /// </summary>
        private void DistributeNetMassValue(IList<PricesGridRow> items, decimal? valueToDistribute, DistributionBasis distributionBasis, Action<PricesGridRow, decimal> targetSetter, decimal precisionFactor = 1000000m)
        {
            if (items == null || items.Count == 0)
            {
                return;
            }

            if (!valueToDistribute.HasValue || valueToDistribute.Value == 0)
            {
                return;
            }

            decimal totalWeight = items.Sum(item => GetDistributionWeight(item, distributionBasis) ?? 0m);

            if (totalWeight == 0m)
            {
                return;
            }

            decimal remainingValue = valueToDistribute.Value;
            decimal valuePerWeight = remainingValue / totalWeight;
            int lastIndex = items.Count - 1;

            for (int i = 0; i < items.Count; i++)
            {
                PricesGridRow item = items[i];
                decimal distributableValue;

                if (i == lastIndex)
                {
                    distributableValue = remainingValue;
                }
                else
                {
                    decimal weight = GetDistributionWeight(item, distributionBasis) ?? 0m;
                    distributableValue = valuePerWeight * weight;

                    distributableValue = precisionFactor == 0m
                        ? Math.Truncate(distributableValue)
                        : Math.Truncate(distributableValue * precisionFactor) / precisionFactor;
                }

                targetSetter(item, distributableValue);
                remainingValue -= distributableValue;
            }
        }

        /// <summary>
        /// Maps the chosen basis to the matching row field. Any other value, including −1 from an
        /// empty combo selection, gives null, and every caller treats that as weight 0.
        /// </summary>
        private decimal? GetDistributionWeight(PricesGridRow item, DistributionBasis distributionBasis)
        {
            return distributionBasis switch
            {
                DistributionBasis.ItemAmountInvoiced => item.ItemAmountInvoiced,
                DistributionBasis.GrossMass => item.GrossMass,
                DistributionBasis.NetMass => item.NetMass,
                _ => null,
            };
        }
    }
}

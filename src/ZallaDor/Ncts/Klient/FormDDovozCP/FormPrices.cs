/*
 * Builds a per-item price breakdown dialog for an import declaration. The constructor takes the
 * exchange rate from the first goods shipment. InitGrid turns each shipment item into a
 * PricesGridRow in a BindingList that the grid shows, and InitEditors then sums that list's masses
 * into a GoodsItemCostsDataSource bound to the summary editors. Grid cells are checked by two
 * Validating handlers that accept comma or dot as the decimal separator, parse in the invariant
 * culture and, on success, call gvPricesCell_Validated. Summary editors get numeric masks, with
 * whole-number masks for the CZK amounts.
 */
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DovozCPReport;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using System;
using System.ComponentModel;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    public partial class FormPrices : XtraForm
    {
        /// <summary>
        /// Rows of the grid, one per GoodsShipmentItem of the first shipment, filled once in
        /// InitGrid; InitEditors reads it for the mass totals.
        /// </summary>
        private BindingList<PricesGridRow> _pricesGridDataSource;
        /// <summary>
        /// Instance behind bsGoodsItemCosts that all summary editors bind to; created in
        /// InitEditors, so nothing may touch it before that call.
        /// </summary>
        private GoodsItemCostsDataSource _goodsItemCostsDataSource;
        private DDovozCP _ddovozCP;
        private Ciselniky _cis;
        /// <summary>
        /// Nullable: if the first shipment has no rate, every ItemAmountInvoiced computed from it
        /// is null too.
        /// </summary>
        private decimal? _exchangeRate;
        private UživatelskéNastavení _nastaveni;
        /// <summary>
        /// Numeric mask for the summary editors: whole-number digits, two decimals always shown and
        /// up to four more optional, so at most six decimals.
        /// </summary>
        private const string MASK_DECIMAL6 = "############0.00####";
        /// <summary>
        /// Regex for grid cells: optional minus, up to 11 digits, then optionally a comma or dot
        /// with up to 6 digits; "-12345678901,123456" is the longest accepted form.
        /// </summary>
        private const string MASK_DECIMAL6_GRID = @"-?[0-9]{0,11}([,.][0-9]{0,6})?";
        /// <summary>
        /// Whole-number mask with up to 16 digit positions, used for the CZK editors and the
        /// integer grid cells.
        /// </summary>
        private const string MASK_INTEGER = "###############0";
        /// <summary>
        /// Digit limit that TryParseIntegerText checks after stripping the sign, so "+" followed by
        /// 16 digits passes and 17 digits fail.
        /// </summary>
        private const int MAX_INTEGER_DIGITS = 16;
        private const int MAX_DECIMAL_INTEGER_DIGITS = 11;
        private const int MAX_DECIMAL_FRACTION_DIGITS = 6;

        private IContainer components;
        private TablePanel tablePanel1;
        public SimpleButton btStorno;
        private TablePanel tablePanel2;
        public SimpleButton btnApplyWithForeign;
        public SimpleButton btnApply;
        public SimpleButton btnClearAll;
        public SimpleButton btnRecalc;
        private GridControl gridPrices;
        private GridView gvPrices;
        private GridColumn dcDeclarationGoodsItemNumber;
        private GridColumn dcGrossMass;
        private RepositoryItemTextEdit rtxtDesetinneCislo11_6;
        private GridColumn dcNetMass;
        private GridColumn dcPriceInForeign;
        private GridColumn dcDiscountOrSurcharge;
        private GridColumn dcItemAmountInvoiced;
        private GridColumn dcStatisticalValue;
        private GridColumn dcTransportCostsForCustoms;
        private GridColumn dcTransportCostsToPlaceOfEntry;
        private GridColumn dcCustomsValue;
        private GridColumn dcAdditionalCosts;
        private GridColumn dcCustomsDutyRate;
        private GridColumn dcCustomsDutyAmount;
        private GridColumn dcTransportCostsWithinCR;
        private TablePanel tp1;
        private TextEdit teGrossMass;
        private LabelControl labelControl59;
        private LabelControl labelControl1;
        private TextEdit teNetMass;
        private SimpleButton btnRozpustitDleCiste;
        private TablePanel tp2;
        private SimpleButton btnRozpustitDleHrube;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private TextEdit teTransportCostsForStatistical;
        private TextEdit teCZKTransportCostsForStatistical;
        private SimpleButton btnSuma_DopravneProStatistickou;
        private LabelControl labelControl4;
        private ComboBoxEdit cbeRozpustitDle_DopravneProStatistickou;
        private SimpleButton btnRozpustit_DopravnéProStatistickou;
        private SimpleButton btnSuma_CistaHmotnost;
        private SimpleButton btnSuma_HrubaHmotnost;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private TextEdit teTransportCostsForCustoms;
        private TextEdit teAdditionalCosts;
        private TextEdit teTransportCostsWithinCR;
        private TextEdit teDiscountOrSurcharge;
        private TextEdit teCZKTransportCostsForCustoms;
        private TextEdit teCZKAdditionalCosts;
        private TextEdit teCZKTransportCostsWithinCR;
        private TextEdit teCZKDiscountOrSurcharge;
        private SimpleButton btnSuma_DopravneProCelni;
        private SimpleButton btnSuma_VedlejsiVydaje;
        private SimpleButton btnSuma_DopravnePoCZ;
        private SimpleButton btnSuma_SlevaPrirazka;
        private ComboBoxEdit cbeRozpustitDle_DopravneProCelni;
        private ComboBoxEdit cbeRozpustitDle_VedlejsiVydaje;
        private ComboBoxEdit cbeRozpustitDle_DopravnePoCZ;
        private ComboBoxEdit cbeRozpustitDle_SlevaPrirazka;
        private SimpleButton btnRozpustit_DopravneProCelni;
        private SimpleButton btnRozpustit_VedlejsiVydaje;
        private SimpleButton btnRozpustit_DopravnePoCZ;
        private SimpleButton btnRozpustit_SlevaPrirazka;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        public SpinEdit seProcentoDopravnéhoProStatistickou;
        private SimpleButton btnProcentoDPS;
        private SimpleButton btnDPS_DPC;
        private SimpleButton btnSpocitatVedlejsiVydaje;
        private RepositoryItemTextEdit rtxtCeleCislo16;
        private GridColumn dcTransportCostsForStatistical;
        private SimpleButton btnReadFromAdditionsAndDeductions;
        private SimpleButton btnWriteToAdditionsAndDeductions;
        /// <summary>
        /// Starting from the type gives the binding source the GoodsItemCostsDataSource schema
        /// before an instance exists; InitEditors swaps in the real object.
        /// </summary>
        private BindingSource bsGoodsItemCosts = new BindingSource { DataSource = typeof(GoodsItemCostsDataSource) };

        /// <summary>
        /// Expects ddovozCP to have at least one GoodsShipment, since index 0 is read here, in the
        /// title and in InitGrid.
        /// </summary>
        public FormPrices(DDovozCP ddovozCP, Ciselniky cis, UživatelskéNastavení nastaveni)
        {
            // Fields are set before InitializeComponent and before InitGrid because building the
            // rows multiplies by _exchangeRate and reads _nastaveni.
            _ddovozCP = ddovozCP; _cis = cis; _exchangeRate = ddovozCP.GoodsShipment[0].exchangeRate; _nastaveni = nastaveni;

            InitializeComponent();

            // Title shows the first shipment's invoice currency and the rate used for the CZK
            // conversion of the invoiced amounts.
            Text = string.Format("ROZPOČET CEN NA POLOŽKY - Kód měny: {0}, Směnný kurz: {1}", ddovozCP.GoodsShipment[0].invoiceCurrency, _exchangeRate);

            // The button shows only when a file named VedlejsiVydaje.xml lies in the same folder
            // as the running executable.
            btnSpocitatVedlejsiVydaje.Visible = File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "VedlejsiVydaje.xml");

            // InitGrid must run first: InitEditors sums _pricesGridDataSource, which is still null
            // until the grid is built.
            InitGrid();
            InitEditors();
        }

        /// <summary>
        /// Creates the summary data source, seeds the gross and net mass editors with the totals
        /// over all grid rows, then applies masks, bindings and event handlers in that order.
        /// </summary>
        private void InitEditors()
        {
            _goodsItemCostsDataSource = new GoodsItemCostsDataSource();
            bsGoodsItemCosts.DataSource = _goodsItemCostsDataSource;
            _goodsItemCostsDataSource.GrossMass = _pricesGridDataSource.Sum(item => item.GrossMass);
            _goodsItemCostsDataSource.NetMass = _pricesGridDataSource.Sum(item => item.NetMass);

            SetProperties();
            BindData();
            BindEvents();

            // When the app setting Priravik equals "true" after trimming and ignoring case, four
            // of the five spread-by combos start on their second entry; the discount/surcharge
            // combo keeps its default.
            if (ConfigurationSettings.AppSettings["Priravik"] != null && ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true")
            {
                cbeRozpustitDle_DopravnePoCZ.SelectedIndex = 1;
                cbeRozpustitDle_DopravneProCelni.SelectedIndex = 1;
                cbeRozpustitDle_DopravneProStatistickou.SelectedIndex = 1;
                cbeRozpustitDle_VedlejsiVydaje.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Handlers on the repository items apply to every grid cell that uses them, so one
        /// registration covers the whole column.
        /// </summary>
        private void BindEvents()
        {
            rtxtDesetinneCislo11_6.Validating += txtDesetinneCislo11_6_Validating;
            rtxtDesetinneCislo11_6.ParseEditValue += rtxtDesetinneCislo11_6_ParseEditValue;
            rtxtCeleCislo16.Validating += txtCeleCislo16_Validating;
            teGrossMass.Validated += TeGrossMass_Validated;
            teNetMass.Validated += TeNetMass_Validated;
        }

        /// <summary>
        /// After a valid edit the total is passed through GoodsMeasureFormatter.FormatMass and
        /// written back to the editor, so the shown value matches the stored one.
        /// </summary>
        private void TeGrossMass_Validated(object sender, EventArgs e)
        {
            _goodsItemCostsDataSource.GrossMass = GoodsMeasureFormatter.FormatMass(_goodsItemCostsDataSource.GrossMass);
            teGrossMass.EditValue = _goodsItemCostsDataSource.GrossMass;
        }

        private void TeNetMass_Validated(object sender, EventArgs e)
        {
            _goodsItemCostsDataSource.NetMass = GoodsMeasureFormatter.FormatMass(_goodsItemCostsDataSource.NetMass);
            teNetMass.EditValue = _goodsItemCostsDataSource.NetMass;
        }

        /// <summary>
        /// The percentage button is enabled only when both the CZK statistical transport cost and
        /// the percentage have text; either being empty disables it.
        /// </summary>
        private void UpdateButtons()
        {
            btnProcentoDPS.Enabled = !string.IsNullOrEmpty(teCZKTransportCostsForStatistical.Text) && !string.IsNullOrEmpty(seProcentoDopravnéhoProStatistickou.Text);
        }

        private void BindData()
        {
            // Percentage spinner is limited to 0 through 100; a null new value is stored as null,
            // not as zero.
            seProcentoDopravnéhoProStatistickou.BindAndConfigure(
                0, 100, 3,
                bsGoodsItemCosts,
                nameof(_goodsItemCostsDataSource.PercentageFromTransportCostsForStatistical),
                newValue => _goodsItemCostsDataSource.PercentageFromTransportCostsForStatistical = newValue != null ? (decimal?)newValue : null
            );

            // Foreign-currency amounts and masses are bound with false, the CZK amounts below with
            // true and the code lists in _cis.
            Bind.Decimal(teGrossMass, bsGoodsItemCosts, nameof(_goodsItemCostsDataSource.GrossMass), false);
            Bind.Decimal(teNetMass, bsGoodsItemCosts, nameof(_goodsItemCostsDataSource.NetMass), false);
            Bind.Decimal(teTransportCostsForStatistical, bsGoodsItemCosts, nameof(_goodsItemCostsDataSource.TransportCostsForStatistical), false);
            Bind.Decimal(teTransportCostsForCustoms, bsGoodsItemCosts, nameof(_goodsItemCostsDataSource.TransportCostsForCustoms), false);
            Bind.Decimal(teAdditionalCosts, bsGoodsItemCosts, nameof(_goodsItemCostsDataSource.AdditionalCosts), false);
            Bind.Decimal(teTransportCostsWithinCR, bsGoodsItemCosts, nameof(_goodsItemCostsDataSource.TransportCostsWithinCR), false);
            Bind.Decimal(teDiscountOrSurcharge, bsGoodsItemCosts, nameof(_goodsItemCostsDataSource.DiscountOrSurcharge), false);

            Bind.Decimal(teCZKTransportCostsForStatistical, bsGoodsItemCosts, nameof(_goodsItemCostsDataSource.CZKTransportCostsForStatistical), true, _cis);
            Bind.Decimal(teCZKTransportCostsForCustoms, bsGoodsItemCosts, nameof(_goodsItemCostsDataSource.CZKTransportCostsForCustoms), true, _cis);
            Bind.Decimal(teCZKAdditionalCosts, bsGoodsItemCosts, nameof(_goodsItemCostsDataSource.CZKAdditionalCosts), true, _cis);
            Bind.Decimal(teCZKTransportCostsWithinCR, bsGoodsItemCosts, nameof(_goodsItemCostsDataSource.CZKTransportCostsWithinCR), true, _cis);
            Bind.Decimal(teCZKDiscountOrSurcharge, bsGoodsItemCosts, nameof(_goodsItemCostsDataSource.CZKDiscountOrSurcharge), true, _cis);
        }

        private void SetProperties()
        {
            // Both AdditionsAndDeductions buttons are visible only when the user setting for
            // manual additions and deductions is on; the same flag decides in GetPricesGridRow
            // where transport costs come from.
            btnReadFromAdditionsAndDeductions.Visible = _nastaveni.ManualAdditionsAndDeductions;
            btnWriteToAdditionsAndDeductions.Visible = _nastaveni.ManualAdditionsAndDeductions;

            teGrossMass.Properties.Mask.EditMask = MASK_DECIMAL6;
            teGrossMass.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teGrossMass.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;

            teNetMass.Properties.Mask.EditMask = MASK_DECIMAL6;
            teNetMass.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teNetMass.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;

            seProcentoDopravnéhoProStatistickou.Properties.Mask.EditMask = "##0";
            seProcentoDopravnéhoProStatistickou.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            seProcentoDopravnéhoProStatistickou.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;

            teTransportCostsForStatistical.Properties.Mask.EditMask = MASK_DECIMAL6;
            teTransportCostsForStatistical.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teTransportCostsForStatistical.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;

            teTransportCostsForCustoms.Properties.Mask.EditMask = MASK_DECIMAL6;
            teTransportCostsForCustoms.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teTransportCostsForCustoms.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;

            teAdditionalCosts.Properties.Mask.EditMask = MASK_DECIMAL6;
            teAdditionalCosts.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teAdditionalCosts.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;

            teTransportCostsWithinCR.Properties.Mask.EditMask = MASK_DECIMAL6;
            teTransportCostsWithinCR.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teTransportCostsWithinCR.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;

            teDiscountOrSurcharge.Properties.Mask.EditMask = MASK_DECIMAL6;
            teDiscountOrSurcharge.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teDiscountOrSurcharge.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;

            teCZKTransportCostsForStatistical.Properties.Mask.EditMask = MASK_INTEGER;
            teCZKTransportCostsForStatistical.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teCZKTransportCostsForStatistical.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;

            teCZKTransportCostsForCustoms.Properties.Mask.EditMask = MASK_INTEGER;
            teCZKTransportCostsForCustoms.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teCZKTransportCostsForCustoms.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;

            teCZKAdditionalCosts.Properties.Mask.EditMask = MASK_INTEGER;
            teCZKAdditionalCosts.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teCZKAdditionalCosts.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;

            teCZKTransportCostsWithinCR.Properties.Mask.EditMask = MASK_INTEGER;
            teCZKTransportCostsWithinCR.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teCZKTransportCostsWithinCR.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;

            teCZKDiscountOrSurcharge.Properties.Mask.EditMask = MASK_INTEGER;
            teCZKDiscountOrSurcharge.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teCZKDiscountOrSurcharge.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;

            rtxtDesetinneCislo11_6.Mask.EditMask = MASK_DECIMAL6_GRID; // max 11 číslic před, 6 za; volitelně záporné; povolena čárka nebo tečka
            rtxtDesetinneCislo11_6.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            rtxtDesetinneCislo11_6.Mask.UseMaskAsDisplayFormat = false;
            rtxtDesetinneCislo11_6.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            rtxtDesetinneCislo11_6.MaxLength = 19; // 11 + "," + 6 + "-" pro decimal (11,6)
            rtxtCeleCislo16.Mask.EditMask = MASK_INTEGER; // max 16 číslic bez znaménka
            rtxtCeleCislo16.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            rtxtCeleCislo16.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            rtxtCeleCislo16.MaxLength = 17; // 16 + "-" pro long
        }

        /// <summary>
        /// Binds the list to the grid before filling it, so each Add shows up through the
        /// BindingList notifications, then calls RecalculateDataGrid once for all rows.
        /// </summary>
        private void InitGrid()
        {
            _pricesGridDataSource = new BindingList<PricesGridRow>();
            gridPrices.DataSource = _pricesGridDataSource;

            foreach (var item in _ddovozCP.GoodsShipment[0].GoodsShipmentItem)
            {
                _pricesGridDataSource.Add(GetPricesGridRow(item));
            }

            RecalculateDataGrid();
        }

        /// <summary>
        /// Missing masses, invoiced amount, statistical value and transport to place of entry
        /// become 0. ItemAmountInvoiced is the foreign price times the rate, e.g. 100 × 25.3 =
        /// 2530. AdditionalCosts and CustomsValue are sums of additional references of type 5820
        /// and 5810.
        /// </summary>
        private PricesGridRow GetPricesGridRow(GoodsShipmentItem item)
        {
            var row = new PricesGridRow
            {
                DeclarationGoodsItemNumber = item.declarationGoodsItemNumber,
                GrossMass = item.Commodity_GoodsMeasure_grossMass ?? 0m,
                NetMass = item.Commodity_GoodsMeasure_netMass ?? 0m,
                PriceInForeign = item.Commodity_InvoiceLine_itemAmountInvoiced ?? 0m,
                ItemAmountInvoiced = (item.Commodity_InvoiceLine_itemAmountInvoiced ?? 0m) * _exchangeRate,
                StatisticalValue = item.statisticalValue ?? 0m,
                TransportCostsToPlaceOfEntry = item.DV1_P19 ?? 0m,
                AdditionalCosts = CountFromAdditionalReference(item, "5820"),
                DiscountOrSurcharge = item.Prices_DiscountOrSurcharge,
                CustomsDutyRate = item.Prices_CustomsDutyRate,
                CustomsDutyAmount = item.Prices_CustomsDutyAmount,
                CustomsValue = CountFromAdditionalReference(item, "5810"),
                TransportCostsWithinCR = item.Prices_TransportCostsWithinCR
            };

            // With manual additions on, the transport costs come from the stored Prices_ fields;
            // otherwise they come from the AdditionsAndDeductions codes, and without matching
            // codes they stay as the new PricesGridRow set them.
            if (_nastaveni.ManualAdditionsAndDeductions)
            {
                row.TransportCostsForStatistical = item.Prices_TransportCostsForStatistical;
                row.TransportCostsForCustoms = item.Prices_TransportCostsForCustoms;
            }
            else
            {
                ReadTransportCostsFromAdditionsAndDeductions(item, row);
            }

            return row;
        }

        /// <summary>
        /// <pre>
        /// Načte dopravné z AdditionsAndDeductions:
        /// - částka s kódem „EA“ se převede do TransportCostsForStatistical jako kladná, s kódem „FA“ jako záporná
        /// - částka s kódem „AK“ se převede do TransportCostsForCustoms
        /// </pre>
        /// </summary>
        private static void ReadTransportCostsFromAdditionsAndDeductions(GoodsShipmentItem item, PricesGridRow pricesGridRow)
        {
            // Takes the first entry coded EA or FA, whichever comes first in the list; null
            // entries are skipped by the null-conditional checks.
            var ead = item.CustomsValuation_AdditionsAndDeductions.FirstOrDefault(x => x?.code == "EA" || x?.code == "FA");
            if (ead != null)
            {
                if (ead.amount != null)
                {
                    // The sign is forced by the code: EA with -120 gives 120, and FA with 120
                    // gives -120.
                    pricesGridRow.TransportCostsForStatistical = ead.code == "FA" ? -Math.Abs(ead.amount.Value) : Math.Abs(ead.amount.Value);
                }
            }

            var ak = item.CustomsValuation_AdditionsAndDeductions.FirstOrDefault(x => x?.code == "AK");
            if (ak != null)
            {
                if (ak.amount != null)
                {
                    // The AK amount is copied with its sign unchanged, unlike EA and FA.
                    pricesGridRow.TransportCostsForCustoms = ak.amount.Value;
                }
            }
        }

        /// <summary>
        /// Returns 0 for an item without references or an empty type. Otherwise it adds up the
        /// referenceNumber of each reference of that type, reading comma or dot as the decimal
        /// separator, skips unparsable text and rounds the total up: "12,40" and "3.5" give 15.90,
        /// returned as 16.
        /// </summary>
        private decimal? CountFromAdditionalReference(GoodsShipmentItem item, string type)
        {
            if (item?.AdditionalReference == null || string.IsNullOrEmpty(type))
            {
                return decimal.Zero;
            }

            decimal sum = 0m;
            foreach (var ar in item.AdditionalReference)
            {
                if (ar?.type != type)
                {
                    continue;
                }

                // A null referenceNumber is normalized to "0", so it adds nothing instead of
                // failing the parse.
                if (decimal.TryParse(
                    NormalizeDecimalText(ar.referenceNumber, "0"),
                    NumberStyles.Number,
                    CultureInfo.InvariantCulture,
                    out decimal referenceValue))
                {
                    sum += referenceValue;
                }
            }

            return Math.Ceiling(sum);
        }

        /// <summary>
        /// Blank input clears the cell to null and still runs gvPricesCell_Validated, passing the
        /// previous value as text, or "" when there was none. Invalid text cancels validation, so
        /// the cell keeps focus with the error shown.
        /// </summary>
        private void txtCeleCislo16_Validating(object sender, CancelEventArgs e)
        {
            TextEdit txtBox = (TextEdit)sender;
            if (string.IsNullOrWhiteSpace(txtBox.Text))
            {
                string oldEditValue = txtBox.OldEditValue == null ? "" : txtBox.OldEditValue.ToString();
                txtBox.EditValue = null;
                txtBox.ErrorText = string.Empty;
                gvPricesCell_Validated(oldEditValue);
                return;
            }

            if (!TryParseIntegerText(txtBox.Text, out decimal celeCislo))
            {
                e.Cancel = true;
                txtBox.ErrorText = "Zadejte celé číslo (max. 16 číslic).";
            }
            else
            {
                // The parsed decimal replaces the typed text, so "+0042" is stored as 42.
                txtBox.EditValue = celeCislo;
                txtBox.ErrorText = string.Empty;
                string oldEditValue = txtBox.OldEditValue == null ? "" : txtBox.OldEditValue.ToString();
                if (!e.Cancel)
                {
                    gvPricesCell_Validated(oldEditValue);
                }
            }
        }
        /// <summary>
        /// Same flow as the integer handler, but the previous value is not passed on:
        /// gvPricesCell_Validated always gets "".
        /// </summary>
        private void txtDesetinneCislo11_6_Validating(object sender, CancelEventArgs e)
        {
            TextEdit txtBox = (TextEdit)sender;
            if (string.IsNullOrWhiteSpace(txtBox.Text))
            {
                txtBox.EditValue = null;
                txtBox.ErrorText = string.Empty;
                gvPricesCell_Validated("");
                return;
            }
            if (!TryParseDecimalText(txtBox.Text, out decimal desetinneCislo))
            {
                e.Cancel = true;
                txtBox.ErrorText = "Zadejte desetinné číslo (max. 11 číslic před desetinnou čárkou, 6 za ní), oddělovač: čárka nebo tečka.";
            }
            else
            {
                txtBox.EditValue = desetinneCislo;
                txtBox.ErrorText = string.Empty;
                if (!e.Cancel)
                {
                    gvPricesCell_Validated("");
                }
            }
        }

        /// <summary>
        /// When the text parses, the decimal is handed to the grid directly, so "12,5" becomes 12.5
        /// whatever the current culture is. When it does not parse, Handled stays false and the
        /// editor keeps its own conversion.
        /// </summary>
        private void rtxtDesetinneCislo11_6_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value == null)
            {
                return;
            }

            if (TryParseDecimalText(e.Value.ToString(), out decimal value))
            {
                e.Value = value;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Commas become dots first, so "12,5" and "12.5" both give 12.5. Text that
        /// IsDecimalTextInRange rejects fails before parsing, and only a leading sign and a decimal
        /// point are allowed, with no thousands separators.
        /// </summary>
        private bool TryParseDecimalText(string text, out decimal value)
        {
            value = 0m;
            string normalizedText = NormalizeDecimalText(text);
            if (string.IsNullOrWhiteSpace(normalizedText) || !IsDecimalTextInRange(normalizedText))
            {
                return false;
            }

            return decimal.TryParse(
                normalizedText,
                NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint,
                CultureInfo.InvariantCulture,
                out value);
        }

        /// <summary>
        /// Accepts an optional sign and at most 16 digits. "12,0" fails because after normalization
        /// it contains a dot, and "1 234" fails on the inner space.
        /// </summary>
        private bool TryParseIntegerText(string text, out decimal value)
        {
            value = 0m;
            string normalizedText = NormalizeDecimalText(text);
            if (string.IsNullOrWhiteSpace(normalizedText) || normalizedText.Contains("."))
            {
                return false;
            }

            // TrimStart removes any run of signs, so "--5" passes this check but then fails in
            // decimal.TryParse.
            string digitsOnly = normalizedText.TrimStart('-', '+');
            if (digitsOnly.Length == 0 || digitsOnly.Length > MAX_INTEGER_DIGITS || digitsOnly.Any(c => !char.IsDigit(c)))
            {
                return false;
            }

            return decimal.TryParse(
                normalizedText,
                NumberStyles.AllowLeadingSign,
                CultureInfo.InvariantCulture,
                out value);
        }

        /// <summary>
        /// Null text falls back to nullValue, and that to "", before trimming and turning every
        /// comma into a dot.
        /// </summary>
        private string NormalizeDecimalText(string text, string nullValue = "")
        {
            return (text ?? nullValue ?? string.Empty).Trim().Replace(',', '.');
        }
    }
}

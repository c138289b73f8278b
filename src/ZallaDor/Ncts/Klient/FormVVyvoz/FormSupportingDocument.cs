/*
 * A modal dialog that edits one SupportingDocument in place through data bindings. The constructor
 * stores the record, the code lists and the context, builds the designer controls, fills the four
 * lookup combos from code-list tables, binds each control to a property of the record, then
 * tightens length limits and numeric masks. With level "GoodsShipment" seven controls are
 * disabled, leaving type, reference number, line item number, issuing authority and validity date
 * editable. Most bindings push edits into sd as they happen, and the form itself does not undo
 * them when Storno closes it with Cancel.
 */
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using System;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    public partial class FormSupportingDocument : XtraForm
    {
        /// <summary>
        /// The record being edited; bindings write into it and callers can read it back through
        /// this public field.
        /// </summary>
        public SupportingDocument sd;
        private Ciselniky cis;
        /// <summary>
        /// Used here only as an argument to Bind.Decimal.
        /// </summary>
        private PostLineContext dc;

        /// <summary>
        /// Only the exact, case-sensitive value "GoodsShipment" changes anything; the default empty
        /// string or any other value leaves every control enabled.
        /// </summary>
        public FormSupportingDocument(SupportingDocument sd, Ciselniky cis, PostLineContext dc, string level = "")
        {
            this.cis = cis;
            this.sd = sd;
            this.dc = dc;
            InitializeComponent();
            // Combos get their data source, display member and value member before BindData binds
            // their SelectedValue to sd.
            BindCombos();
            BindData();
            // These limits replace the designer's 100 characters for each field.
            this.teReferenceNumber.Properties.MaxLength = 70;
            this.teDocumentLineItemNumber.Properties.MaxLength = 5;
            this.teIssuingAuthorityName.Properties.MaxLength = 70;

            // Allows up to 16 integer digits and 6 decimals, so 12.5 is accepted but a seventh
            // decimal digit cannot be typed.
            this.teQuantity.Properties.Mask.EditMask = "###############0.######";
            this.teQuantity.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teQuantity.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.teQuantity.Properties.Mask.UseMaskAsDisplayFormat = true;

            // Same pattern as quantity but with two decimals, e.g. 1500.25.
            this.teAmount.Properties.Mask.EditMask = "###############0.##";
            this.teAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teAmount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.teAmount.Properties.Mask.UseMaskAsDisplayFormat = true;

            this.teCodeOfDoubleUsageCommodity.Properties.MaxLength = 10;

            if (level == "GoodsShipment")
            {
                this.gcMeasurementUnitAndQualifier.Enabled = false;
                this.teQuantity.Enabled = false;
                this.gcCurrency.Enabled = false;
                this.teAmount.Enabled = false;
                this.teCodeOfDoubleUsageCommodity.Enabled = false;
                this.gcIssuingCountry.Enabled = false;
                this.ceisCertificateProhibited.Enabled = false;
            }
        }

        private void BindData()
        {
            this.gcType.DataBindings.Add("SelectedValue", sd, "type", true, DataSourceUpdateMode.OnPropertyChanged);
            // Uses the default update mode, so the text reaches sd when the control validates, for
            // example on leaving it, not on every keystroke; the double-use code binding below
            // behaves the same.
            this.teReferenceNumber.DataBindings.Add("Text", sd, "referenceNumber");
            // The empty-string null value shows a null line number as empty text and writes null
            // back when the field is cleared.
            this.teDocumentLineItemNumber.DataBindings.Add("EditValue", sd, "documentLineItemNumber", true, DataSourceUpdateMode.OnPropertyChanged, "");
            this.teIssuingAuthorityName.DataBindings.Add("EditValue", sd, "issuingAuthorityName", true, DataSourceUpdateMode.OnPropertyChanged);
            this.deValidityDate.DataBindings.Add("EditValue", sd, "validityDate", true, DataSourceUpdateMode.OnPropertyChanged);
            this.gcMeasurementUnitAndQualifier.DataBindings.Add("SelectedValue", sd, "measurementUnitAndQualifier", true, DataSourceUpdateMode.OnPropertyChanged);
            // Quantity and amount go through Bind.Decimal with the context instead of a direct
            // binding.
            Bind.Decimal(this.teQuantity, sd, "quantity", dc);
            this.gcCurrency.DataBindings.Add("SelectedValue", sd, "currency", true, DataSourceUpdateMode.OnPropertyChanged);
            Bind.Decimal(this.teAmount, sd, "amount", dc);
            this.teCodeOfDoubleUsageCommodity.DataBindings.Add("Text", sd, "codeOfDoubleUsageCommodity");
            this.gcIssuingCountry.DataBindings.Add("SelectedValue", sd, "issuingCountry", true, DataSourceUpdateMode.OnPropertyChanged);
            // A null isCertificateProhibited shows as an indeterminate check box, and the
            // indeterminate state writes null back.
            this.ceisCertificateProhibited.DataBindings.Add("CheckState", sd, "isCertificateProhibited", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Indeterminate);
        }

        private void BindCombos()
        {
            // Only this combo widens its dropdown, to fit its 50 and 150 pixel columns; the others
            // keep the designer's 0.
            this.gcType.DropDownWidth = 210;
            this.gcType.AddColumn("DRUPODKL_V", 50, "Kód");
            this.gcType.AddColumn("POPIS", 150, "Popis");
            this.gcType.DataSource = cis.Tables["cs_DRUPODKL_V"];
            this.gcType.DisplayMember = "DRUPODKL_V";
            this.gcType.ValueMember = "DRUPODKL_V";
            // Each combo's MaxLength matches its code length: 4 for type and unit, 3 for currency,
            // 2 for country.
            this.gcType.Properties.MaxLength = 4;

            this.gcMeasurementUnitAndQualifier.AddColumn("JEDNOTKA_V", 50, "Kód");
            this.gcMeasurementUnitAndQualifier.AddColumn("POPIS", 200, "Popis");
            // Unit and country lists go through Ciselniky.CreateOptional, while type and currency
            // bind straight to their code-list tables.
            this.gcMeasurementUnitAndQualifier.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_JEDNOTKA_V"], new string[] { "POPIS", "JEDNOTKA_V" }, null, false);
            this.gcMeasurementUnitAndQualifier.DisplayMember = "JEDNOTKA_V";
            this.gcMeasurementUnitAndQualifier.ValueMember = "JEDNOTKA_V";
            this.gcMeasurementUnitAndQualifier.Properties.MaxLength = 4;

            this.gcCurrency.AddColumn("MENA_V", 50, "Kód");
            this.gcCurrency.AddColumn("POPIS", 150, "Popis");
            this.gcCurrency.DataSource = cis.Tables["cs_MENA_V"];
            this.gcCurrency.DisplayMember = "MENA_V";
            this.gcCurrency.ValueMember = "MENA_V";
            this.gcCurrency.Properties.MaxLength = 3;

            this.gcIssuingCountry.AddColumn("ZEME_V", 50, "Kód");
            this.gcIssuingCountry.AddColumn("POPIS", 150, "Popis");
            this.gcIssuingCountry.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_ZEME_V"], new string[] { "POPIS", "ZEME_V" }, null, false);
            this.gcIssuingCountry.DisplayMember = "ZEME_V";
            this.gcIssuingCountry.ValueMember = "ZEME_V";
            this.gcIssuingCountry.Properties.MaxLength = 2;
        }
    }
}

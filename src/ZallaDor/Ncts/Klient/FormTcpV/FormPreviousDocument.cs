/*
 * A modal dialog for editing one previous-document record in place. The constructor stores the
 * record, the code-list tables, the data context and a level string, and builds the designer
 * controls. It then disables fields according to the level, fills the three lookup combos from the
 * code lists, and binds every control directly to a property of the record. The buttons close the
 * dialog with OK or Cancel, and the tri-state early-export check box is mirrored as text in a
 * label beside it.
 */
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Meta;
using ZallaDor.Ncts.Klient.Meta.TcpV;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using System;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormTcpV
{
  public partial class FormPreviousDocument : DevExpress.XtraEditors.XtraForm
  {
    /// <summary>
    /// Public so the caller can read it after the dialog closes. The bindings write into this same
    /// instance while the dialog is open.
    /// </summary>
    public ZallaDor.PostLine.DataEF.Models.TcpV.PreviousDocument pd;
    private Ciselniky cis;
    /// <summary>
    /// The code tests only for "", "HC" and "CI". Any other value leaves every field enabled and
    /// gives the type combo no code list.
    /// </summary>
    private string level;
    private ZallaDor.PostLine.DataEF.Models.PostLineContext dc;


    public FormPreviousDocument(ZallaDor.PostLine.DataEF.Models.TcpV.PreviousDocument pd, Ciselniky cis, PostLineContext dc, string level = "")
    {
      this.cis = cis;
      this.pd = pd;
      this.dc = dc;
      this.level = level;
      InitializeComponent();
      // BindCombos runs before BindData, so each combo already has its data source and value
      // member when the bound value is first pushed in.
      SetLevel();
      BindCombos();
      BindData();

      // The handler ignores its arguments, so calling it with nulls sets the status label for the
      // value just bound.
      ceEarlyExportOfEqualMaterial_CheckStateChanged(null, null);

      // These limits replace the designer's blanket 100. They are set after binding, so only
      // typing is limited, not the values already loaded.
      teReferenceNumber.Properties.MaxLength = 70;
      teComplementOfInformation.Properties.MaxLength = 35;
      teGoodsItemNumber.Properties.MaxLength = 5;
      teNumberOfPackages.Properties.MaxLength = 8;
      // The mask allows up to 17 integer digits and 6 decimals; for example, 1234.5 is accepted,
      // and a seventh decimal place is not.
      teQuantity.Properties.Mask.EditMask = "################0.######";
      teQuantity.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      teQuantity.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      teQuantity.Properties.Mask.UseMaskAsDisplayFormat = true;
      teComplementOfInformation.Properties.MaxLength = 35;
      teDepreciatedAmountOfGuarantee.Properties.MaxLength = 10;
      teAuthorisationSpecialProcedure.Properties.MaxLength = 35;
      tePartNumberOfPreviousDocument.Properties.MaxLength = 35;
      teTransportDocumentReferenceNumber.Properties.MaxLength = 70;
      teHouseConsignmentSequenceNumber.Properties.MaxLength = 5;
    }

    /// <summary>
    /// For "HC" or an empty level, only the type, reference number and complement of information
    /// stay editable.
    /// </summary>
    private void SetLevel()
    {
      if (this.level == "HC" || this.level == "")
      {
        teGoodsItemNumber.Enabled = false;
        gcTypeOfPackages.Enabled = false;
        teNumberOfPackages.Enabled = false;
        gcMeasurementUnitAndQualifier.Enabled = false;
        teQuantity.Enabled = false;
        teDepreciatedAmountOfGuarantee.Enabled = false;
        teAuthorisationSpecialProcedure.Enabled = false;
        teCommodityCodeOfEarlyExportedEqualMaterial.Enabled = false;
        ceEarlyExportOfEqualMaterial.Enabled = false;
        tePartNumberOfPreviousDocument.Enabled = false;
        teTransportDocumentReferenceNumber.Enabled = false;
        teHouseConsignmentSequenceNumber.Enabled = false;
      }
    }

    /// <summary>
    /// The Text bindings use the default update mode and write back on validation. The EditValue
    /// bindings write on each change and show a null property as empty text.
    /// </summary>
    private void BindData()
    {
      gcType.DataBindings.Add("SelectedValue", this.pd, "type", true, DataSourceUpdateMode.OnPropertyChanged);
      teReferenceNumber.DataBindings.Add("Text", this.pd, "referenceNumber");
      teGoodsItemNumber.DataBindings.Add("EditValue", this.pd, "goodsItemNumber", true, DataSourceUpdateMode.OnPropertyChanged, "");
      gcTypeOfPackages.DataBindings.Add("SelectedValue", this.pd, "typeOfPackages", true, DataSourceUpdateMode.OnPropertyChanged);
      teNumberOfPackages.DataBindings.Add("EditValue", this.pd, "numberOfPackages", true, DataSourceUpdateMode.OnPropertyChanged, "");
      gcMeasurementUnitAndQualifier.DataBindings.Add("SelectedValue", this.pd, "measurementUnitAndQualifier", true, DataSourceUpdateMode.OnPropertyChanged);
      Frm.Bind.Decimal(this.teQuantity, this.pd, "quantity", this.dc, false);
      teComplementOfInformation.DataBindings.Add("Text", this.pd, "complementOfInformation");
      teDepreciatedAmountOfGuarantee.DataBindings.Add("EditValue", this.pd, "depreciatedAmountOfGuarantee", true, DataSourceUpdateMode.OnPropertyChanged, "");
      teAuthorisationSpecialProcedure.DataBindings.Add("Text", this.pd, "authorisationSpecialProcedure");
      teCommodityCodeOfEarlyExportedEqualMaterial.DataBindings.Add("Text", this.pd, "commodityCodeOfEarlyExportedEqualMaterial");
      // With Indeterminate as the null value, a null property shows the box grayed, which the
      // designer allows through AllowGrayed.
      ceEarlyExportOfEqualMaterial.DataBindings.Add("CheckState", this.pd, "earlyExportOfEqualMaterial", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Indeterminate);
      tePartNumberOfPreviousDocument.DataBindings.Add("Text", this.pd, "partNumberOfPreviousDocument");
      teTransportDocumentReferenceNumber.DataBindings.Add("Text", this.pd, "transportDocumentReferenceNumber");
      teHouseConsignmentSequenceNumber.DataBindings.Add("EditValue", this.pd, "houseConsignmentSequenceNumber", true, DataSourceUpdateMode.OnPropertyChanged, "");
    }

    private void BindCombos()
    {
      // An empty level gets the same type list as "CI", but SetLevel treats it like "HC" for field
      // enabling.
      if (level == "" || level == "CI")
      {
        gcType.DropDownWidth = 210;
        gcType.AddColumn("DOKPRE3_T", 50, "Kód");
        gcType.AddColumn("POPIS", 150, "Popis");
        gcType.DataSource = cis.Tables["cs_DOKPRE3_T"];
        gcType.DisplayMember = "DOKPRE3_T";
        gcType.ValueMember = "DOKPRE3_T";
        gcType.Properties.MaxLength = 4;
      }

      // At the "HC" level the type combo uses a different code list, with the same column layout
      // and a 4-character limit.
      if (level == "HC")
      {
        gcType.DropDownWidth = 210;
        gcType.AddColumn("PREVYVDOK", 50, "Kód");
        gcType.AddColumn("POPIS", 150, "Popis");
        gcType.DataSource = cis.Tables["cs_PREVYVDOK"];
        gcType.DisplayMember = "PREVYVDOK";
        gcType.ValueMember = "PREVYVDOK";
        gcType.Properties.MaxLength = 4;
      }

      gcTypeOfPackages.AddColumn("BALENI", 50, "Kód");
      gcTypeOfPackages.AddColumn("POPIS", 200, "Popis");
      // The package and unit combos are bound to the same columns at every level.
      gcTypeOfPackages.DataSource = Ciselniky.CreateOptional(cis.Tables["baleni"], new string[] { "POPIS", "BALENI" }, null, false);
      gcTypeOfPackages.DisplayMember = "BALENI";
      gcTypeOfPackages.ValueMember = "BALENI";
      gcTypeOfPackages.Properties.MaxLength = 2;

      gcMeasurementUnitAndQualifier.AddColumn("JEDNOTKA_R", 50, "Kód");
      gcMeasurementUnitAndQualifier.AddColumn("POPIS", 200, "Popis");
      gcMeasurementUnitAndQualifier.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_JEDNOTKA_R"], new string[] { "POPIS", "JEDNOTKA_R" }, null, false);
      gcMeasurementUnitAndQualifier.DisplayMember = "JEDNOTKA_R";
      gcMeasurementUnitAndQualifier.ValueMember = "JEDNOTKA_R";
      gcMeasurementUnitAndQualifier.Properties.MaxLength = 4;
    }

    /// <summary>
    /// Maps the three check states to display text: Checked gives "Ano", Unchecked gives "Ne", and
    /// anything else, the grayed state, gives "nevyplněno".
    /// </summary>
    private string CheckEditState(DevExpress.XtraEditors.CheckEdit ce)
    {
      if (ce.CheckState == CheckState.Checked)
      {
        return "Ano";
      }
      else if (ce.CheckState == CheckState.Unchecked)
      {
        return "Ne";
      }
      else
      {
        return "nevyplněno";
      }
    }

    /// <summary>
    /// Wired to CheckStateChanged in the designer, so the label follows every user change as well
    /// as the initial call from the constructor.
    /// </summary>
    private void ceEarlyExportOfEqualMaterial_CheckStateChanged(object sender, EventArgs e)
    {
      lcEarlyExportOfEqualMaterial_State.Text = CheckEditState(ceEarlyExportOfEqualMaterial);
    }
  }
}

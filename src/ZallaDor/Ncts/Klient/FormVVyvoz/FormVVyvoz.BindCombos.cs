/*
 * Fills the form's code-list lookup editors from the tables in the shared data set cis, one editor
 * after another. Each editor gets a code column and a POPIS description column. For most editors
 * the table is read from cis by name and is either bound directly or passed through
 * Ciselniky.CreateOptional with the description and code column names. The declaration-type editor
 * instead gets its own copy of its table with two extra codes added. The amendment-type editor is
 * bound to a small dictionary built inside the method. All of this happens in BindCombos, which
 * needs cis to hold every table it names before it runs.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Tc.ObjektyCselniky;
using System.Collections.Generic;
using System.Data;

#nullable disable
namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
  public partial class FormVVyvoz : XtraForm, IDocumentForm
  {
    /// <summary>
    /// Sets up every lookup editor with the same steps. AddColumn adds the code field and the POPIS
    /// field, each with a width and a caption. Some editors also get a drop-down width. Then the
    /// data source is set, DisplayMember and ValueMember are both set to the code field, and
    /// Properties.MaxLength limits how many characters can be typed. Because both members name the
    /// code field, the editor shows and stores the code, never the description text.
    /// </summary>
    private void BindCombos()
    {
      // Clone copies only the schema of cs_DEKLP3_V, with no rows, so the rows added below go into
      // a separate table and do not change the table held in cis. If cis has no table with that
      // name, the DataTableCollection indexer returns null and Clone throws, so this table must be
      // loaded first.
      DataTable dataTable1 = this.cis.Tables["cs_DEKLP3_V"].Clone();
      DataRow dataRow1 = dataTable1.NewRow();
      // Copies the source rows one by one into the cloned table. The order stays the same, and the
      // two extra codes added afterwards therefore appear at the end of the list.
      foreach (DataRow row in this.cis.Tables["cs_DEKLP3_V"].Rows)
      {
        // Only columns 0 and 1 of each source row are copied, by position; any further columns in
        // the copy stay DBNull. The editor binds DEKLP3_V and POPIS by name, so their values
        // appear only if those two fields sit at index 0 and 1 of the source table.
        dataRow1 = dataTable1.NewRow();
        dataRow1[0] = row[0];
        dataRow1[1] = row[1];
        dataTable1.Rows.Add(dataRow1);
      }
      // Adds a row with only the code column set. Its description column stays DBNull, so this row
      // shows an empty description in the drop-down.
      DataRow dataRow2 = dataTable1.NewRow();
      dataRow2[0] = "T2L";
      dataTable1.Rows.Add(dataRow2);
      // Adds a second code the same way, also with no description. It is four characters long,
      // which fits under the limit of 5 set below.
      DataRow dataRow3 = dataTable1.NewRow();
      dataRow3[0] = "T2LF";
      dataTable1.Rows.Add(dataRow3);
      // The code column is 50 wide and the description column 150, 200 in total. The drop-down
      // width of 445 leaves extra room beyond the two columns.
      this.gcExportOperation_declarationType.AddColumn("DEKLP3_V", 50, "Kód");
      this.gcExportOperation_declarationType.AddColumn("POPIS", 150, "Popis");
      this.gcExportOperation_declarationType.DropDownWidth = 445;
      // Binds the local copy, not the table in cis, so the two added codes are offered only by
      // this editor.
      this.gcExportOperation_declarationType.DataSource = dataTable1;
      this.gcExportOperation_declarationType.DisplayMember = "DEKLP3_V";
      this.gcExportOperation_declarationType.ValueMember = "DEKLP3_V";
      // A limit of 5 is the widest code limit in this group. It lets the four-character code T2LF
      // be typed in full.
      this.gcExportOperation_declarationType.Properties.MaxLength = 5;
      this.gcExportOperation_additionalDeclarationType.AddColumn("DODPTYP_V", 50, "Kód");
      this.gcExportOperation_additionalDeclarationType.AddColumn("POPIS", 150, "Popis");
      this.gcExportOperation_additionalDeclarationType.DropDownWidth = 445;
      // Bound straight to the table object from cis, without CreateOptional. Any change to that
      // DataTable shows up in this editor's list.
      this.gcExportOperation_additionalDeclarationType.DataSource = this.cis.Tables["cs_DODPTYP_V"];
      this.gcExportOperation_additionalDeclarationType.DisplayMember = "DODPTYP_V";
      this.gcExportOperation_additionalDeclarationType.ValueMember = "DODPTYP_V";
      // A limit of one character means codes in this list are typed as a single character.
      this.gcExportOperation_additionalDeclarationType.Properties.MaxLength = 1;
      // A drop-down width of 210 is 10 more than the two columns' combined 200, leaving a small
      // margin. The same 210 pattern is used for the other editors with 50 and 150 columns.
      this.gcExportOperation_security.DropDownWidth = 210;
      this.gcExportOperation_security.AddColumn("DRDEBEZP_V", 50, "Kód");
      this.gcExportOperation_security.AddColumn("POPIS", 150, "Popis");
      this.gcExportOperation_security.DataSource = this.cis.Tables["cs_DRDEBEZP_V"];
      this.gcExportOperation_security.DisplayMember = "DRDEBEZP_V";
      this.gcExportOperation_security.ValueMember = "DRDEBEZP_V";
      this.gcExportOperation_security.Properties.MaxLength = 1;
      this.gcExportOperation_specificCircumstanceIndicator.DropDownWidth = 450;
      this.gcExportOperation_specificCircumstanceIndicator.AddColumn("UKAZOKO_V", 30, "Kód");
      this.gcExportOperation_specificCircumstanceIndicator.AddColumn("POPIS", 150, "Popis");
      // CreateOptional receives the table from cis and a two-element array: the description column
      // name first, then the code column name. Its return value becomes the data source. Every
      // CreateOptional call in this method passes the names in that same order.
      this.gcExportOperation_specificCircumstanceIndicator.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_UKAZOKO_V"], new string[2]
      {
        "POPIS",
        "UKAZOKO_V"
      });
      this.gcExportOperation_specificCircumstanceIndicator.DisplayMember = "UKAZOKO_V";
      this.gcExportOperation_specificCircumstanceIndicator.ValueMember = "UKAZOKO_V";
      // Three characters are allowed for the indicator code.
      this.gcExportOperation_specificCircumstanceIndicator.Properties.MaxLength = 3;
      this.gcExportOperation_invoiceCurrency.DropDownWidth = 210;
      this.gcExportOperation_invoiceCurrency.AddColumn("MENA_V", 50, "Kód");
      this.gcExportOperation_invoiceCurrency.AddColumn("POPIS", 150, "Popis");
      this.gcExportOperation_invoiceCurrency.DataSource = this.cis.Tables["cs_MENA_V"];
      this.gcExportOperation_invoiceCurrency.DisplayMember = "MENA_V";
      this.gcExportOperation_invoiceCurrency.ValueMember = "MENA_V";
      this.gcExportOperation_invoiceCurrency.Properties.MaxLength = 3;
      this.gcCurrencyExchange_internalCurrencyUnit.DropDownWidth = 210;
      this.gcCurrencyExchange_internalCurrencyUnit.AddColumn("MJINT", 50, "Kód");
      this.gcCurrencyExchange_internalCurrencyUnit.AddColumn("POPIS", 150, "Popis");
      // The internal currency unit list goes through CreateOptional, while the invoice currency
      // list above is bound directly to cs_MENA_V.
      this.gcCurrencyExchange_internalCurrencyUnit.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_MJINT"], new string[2]
      {
        "POPIS",
        "MJINT"
      });
      this.gcCurrencyExchange_internalCurrencyUnit.DisplayMember = "MJINT";
      this.gcCurrencyExchange_internalCurrencyUnit.ValueMember = "MJINT";
      this.gcCurrencyExchange_internalCurrencyUnit.Properties.MaxLength = 3;
      // The description column here is 450 wide, so the two columns total 500. The drop-down width
      // of 510 again adds a margin of 10.
      this.gcGoodsShipment_natureOfTransaction.DropDownWidth = 510;
      this.gcGoodsShipment_natureOfTransaction.AddColumn("KODRUTRA", 50, "Kód");
      this.gcGoodsShipment_natureOfTransaction.AddColumn("POPIS", 450, "Popis");
      this.gcGoodsShipment_natureOfTransaction.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_KODRUTRA"], new string[2]
      {
        "POPIS",
        "KODRUTRA"
      });
      this.gcGoodsShipment_natureOfTransaction.DisplayMember = "KODRUTRA";
      this.gcGoodsShipment_natureOfTransaction.ValueMember = "KODRUTRA";
      // Nature-of-transaction codes are limited to two characters. The same limit is used for the
      // matching GI editor further down.
      this.gcGoodsShipment_natureOfTransaction.Properties.MaxLength = 2;
      this.gcGoodsShipment_countryOfExport.AddColumn("ZEMEEU", 50, "Kód");
      this.gcGoodsShipment_countryOfExport.AddColumn("POPIS", 150, "Popis");
      // cs_ZEMEEU is also used for the goods location country and for the GI country of export.
      // Each of those goes through its own CreateOptional call.
      this.gcGoodsShipment_countryOfExport.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_ZEMEEU"], new string[2]
      {
        "POPIS",
        "ZEMEEU"
      });
      this.gcGoodsShipment_countryOfExport.DisplayMember = "ZEMEEU";
      this.gcGoodsShipment_countryOfExport.ValueMember = "ZEMEEU";
      this.gcGoodsShipment_countryOfExport.Properties.MaxLength = 2;
      this.gcGoodsShipment_countryOfDestination.AddColumn("ZEME_V", 50, "Kód");
      this.gcGoodsShipment_countryOfDestination.AddColumn("POPIS", 150, "Popis");
      // cs_ZEME_V feeds four editors: this one, the delivery-terms country, the GI destination
      // country and the GI origin country. All of them have a limit of 2.
      this.gcGoodsShipment_countryOfDestination.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_ZEME_V"], new string[2]
      {
        "POPIS",
        "ZEME_V"
      });
      this.gcGoodsShipment_countryOfDestination.DisplayMember = "ZEME_V";
      this.gcGoodsShipment_countryOfDestination.ValueMember = "ZEME_V";
      this.gcGoodsShipment_countryOfDestination.Properties.MaxLength = 2;
      // No DropDownWidth is set for this editor, so it keeps whatever width it already had before
      // this method ran.
      this.gcGoodsShipment_DeliveryTerms_incotermCode.AddColumn("DODP", 50, "Kód");
      this.gcGoodsShipment_DeliveryTerms_incotermCode.AddColumn("POPIS", 150, "Popis");
      // This table key is DODP, with no cs_ prefix, unlike the other keys. The name passed to the
      // indexer must match the table name in cis exactly.
      this.gcGoodsShipment_DeliveryTerms_incotermCode.DataSource = this.cis.Tables["DODP"];
      this.gcGoodsShipment_DeliveryTerms_incotermCode.DisplayMember = "DODP";
      this.gcGoodsShipment_DeliveryTerms_incotermCode.ValueMember = "DODP";
      this.gcGoodsShipment_DeliveryTerms_incotermCode.Properties.MaxLength = 3;
      this.gcGoodsShipment_DeliveryTerms_UNLocode.AddColumn("UNLOCEXT", 50, "Kód");
      this.gcGoodsShipment_DeliveryTerms_UNLocode.AddColumn("POPIS", 150, "Popis");
      // The UN/LOCODE list comes from cs_UNLOCEXT. The goods-location UN/LOCODE editor further
      // down uses the same table and the same limit of 17.
      this.gcGoodsShipment_DeliveryTerms_UNLocode.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_UNLOCEXT"], new string[2]
      {
        "POPIS",
        "UNLOCEXT"
      });
      this.gcGoodsShipment_DeliveryTerms_UNLocode.DisplayMember = "UNLOCEXT";
      this.gcGoodsShipment_DeliveryTerms_UNLocode.ValueMember = "UNLOCEXT";
      // Seventeen characters are allowed, the longest limit of any editor in this method.
      this.gcGoodsShipment_DeliveryTerms_UNLocode.Properties.MaxLength = 17;
      this.gcGoodsShipment_DeliveryTerms_country.AddColumn("ZEME_V", 50, "Kód");
      this.gcGoodsShipment_DeliveryTerms_country.AddColumn("POPIS", 150, "Popis");
      this.gcGoodsShipment_DeliveryTerms_country.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_ZEME_V"], new string[2]
      {
        "POPIS",
        "ZEME_V"
      });
      this.gcGoodsShipment_DeliveryTerms_country.DisplayMember = "ZEME_V";
      this.gcGoodsShipment_DeliveryTerms_country.ValueMember = "ZEME_V";
      this.gcGoodsShipment_DeliveryTerms_country.Properties.MaxLength = 2;
      this.gcGoodsShipment_Warehouse_type.AddColumn("DRUSKLAD", 50, "Kód");
      this.gcGoodsShipment_Warehouse_type.AddColumn("POPIS", 150, "Popis");
      this.gcGoodsShipment_Warehouse_type.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_DRUSKLAD"], new string[2]
      {
        "POPIS",
        "DRUSKLAD"
      });
      this.gcGoodsShipment_Warehouse_type.DisplayMember = "DRUSKLAD";
      this.gcGoodsShipment_Warehouse_type.ValueMember = "DRUSKLAD";
      this.gcGoodsShipment_Warehouse_type.Properties.MaxLength = 1;
      this.gcRepresentative_status.DropDownWidth = 210;
      this.gcRepresentative_status.AddColumn("TYPZAST_V", 50, "Kód");
      this.gcRepresentative_status.AddColumn("POPIS", 150, "Popis");
      // Bound directly to the table from cis, like the other editors that skip CreateOptional.
      this.gcRepresentative_status.DataSource = this.cis.Tables["cs_TYPZAST_V"];
      this.gcRepresentative_status.DisplayMember = "TYPZAST_V";
      this.gcRepresentative_status.ValueMember = "TYPZAST_V";
      this.gcRepresentative_status.Properties.MaxLength = 1;
      // The customs office editors use the captions Číslo CÚ and Název CÚ instead of Kód and
      // Popis. They use a drop-down width of 300 and an eight-character limit.
      this.gcCustomsOfficeOfPresentation_referenceNumber.DropDownWidth = 300;
      this.gcCustomsOfficeOfPresentation_referenceNumber.AddColumn("CELU_EXP", 50, "Číslo CÚ");
      this.gcCustomsOfficeOfPresentation_referenceNumber.AddColumn("POPIS", 150, "Název CÚ");
      this.gcCustomsOfficeOfPresentation_referenceNumber.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_CELU_EXP"], new string[2]
      {
        "POPIS",
        "CELU_EXP"
      });
      this.gcCustomsOfficeOfPresentation_referenceNumber.DisplayMember = "CELU_EXP";
      this.gcCustomsOfficeOfPresentation_referenceNumber.ValueMember = "CELU_EXP";
      this.gcCustomsOfficeOfPresentation_referenceNumber.Properties.MaxLength = 8;
      this.gcCustomsOfficeOfExport_referenceNumber.DropDownWidth = 300;
      // The code column here is 60 wide, while the presentation office above uses 50. Both editors
      // are bound to the cs_CELU_EXP table.
      this.gcCustomsOfficeOfExport_referenceNumber.AddColumn("CELU_EXP", 60, "Číslo CÚ");
      this.gcCustomsOfficeOfExport_referenceNumber.AddColumn("POPIS", 150, "Název CÚ");
      this.gcCustomsOfficeOfExport_referenceNumber.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_CELU_EXP"], new string[2]
      {
        "POPIS",
        "CELU_EXP"
      });
      this.gcCustomsOfficeOfExport_referenceNumber.DisplayMember = "CELU_EXP";
      this.gcCustomsOfficeOfExport_referenceNumber.ValueMember = "CELU_EXP";
      this.gcCustomsOfficeOfExport_referenceNumber.Properties.MaxLength = 8;
      this.gcCustomsOfficeOfExitDeclared_referenceNumber.DropDownWidth = 300;
      this.gcCustomsOfficeOfExitDeclared_referenceNumber.AddColumn("CELU_EXT", 60, "Číslo CÚ");
      this.gcCustomsOfficeOfExitDeclared_referenceNumber.AddColumn("POPIS", 150, "Název CÚ");
      // The declared exit office draws on cs_CELU_EXT, a different table from the cs_CELU_EXP used
      // for the export and presentation offices.
      this.gcCustomsOfficeOfExitDeclared_referenceNumber.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_CELU_EXT"], new string[2]
      {
        "POPIS",
        "CELU_EXT"
      });
      this.gcCustomsOfficeOfExitDeclared_referenceNumber.DisplayMember = "CELU_EXT";
      this.gcCustomsOfficeOfExitDeclared_referenceNumber.ValueMember = "CELU_EXT";
      this.gcCustomsOfficeOfExitDeclared_referenceNumber.Properties.MaxLength = 8;
      this.gcSupervisingCustomsOffice_referenceNumber.DropDownWidth = 300;
      this.gcSupervisingCustomsOffice_referenceNumber.AddColumn("CELU", 60, "Číslo CÚ");
      this.gcSupervisingCustomsOffice_referenceNumber.AddColumn("POPIS", 150, "Název CÚ");
      // The table key is cs_CELUTVAR but the code field is CELU, so the editor depends on a CELU
      // column existing in that table. The goods-location customs office editor below uses the
      // same pair.
      this.gcSupervisingCustomsOffice_referenceNumber.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_CELUTVAR"], new string[2]
      {
        "POPIS",
        "CELU"
      });
      this.gcSupervisingCustomsOffice_referenceNumber.DisplayMember = "CELU";
      this.gcSupervisingCustomsOffice_referenceNumber.ValueMember = "CELU";
      this.gcSupervisingCustomsOffice_referenceNumber.Properties.MaxLength = 8;
      // A drop-down width of 238 is used for the transport-mode and goods-location editors, still
      // with 50 and 150 columns.
      this.gcGoodsShipment_Consignment_inlandModeOfTransport.DropDownWidth = 238;
      this.gcGoodsShipment_Consignment_inlandModeOfTransport.AddColumn("DRUDO_V", 50, "Kód");
      this.gcGoodsShipment_Consignment_inlandModeOfTransport.AddColumn("POPIS", 150, "Popis");
      this.gcGoodsShipment_Consignment_inlandModeOfTransport.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_DRUDO_V"], new string[2]
      {
        "POPIS",
        "DRUDO_V"
      });
      this.gcGoodsShipment_Consignment_inlandModeOfTransport.DisplayMember = "DRUDO_V";
      this.gcGoodsShipment_Consignment_inlandModeOfTransport.ValueMember = "DRUDO_V";
      this.gcGoodsShipment_Consignment_inlandModeOfTransport.Properties.MaxLength = 1;
      this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.DropDownWidth = 238;
      this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.AddColumn("DRUDO_V", 50, "Kód");
      this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.AddColumn("POPIS", 150, "Popis");
      // Border transport mode uses the same cs_DRUDO_V table and the same limit of 1 as inland
      // transport mode above.
      this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_DRUDO_V"], new string[2]
      {
        "POPIS",
        "DRUDO_V"
      });
      this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.DisplayMember = "DRUDO_V";
      this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.ValueMember = "DRUDO_V";
      this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.Properties.MaxLength = 1;
      this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.DropDownWidth = 238;
      this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.AddColumn("TYPUMIST", 50, "Kód");
      this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.AddColumn("POPIS", 150, "Popis");
      this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_TYPUMIST"], new string[2]
      {
        "POPIS",
        "TYPUMIST"
      });
      this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.DisplayMember = "TYPUMIST";
      this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.ValueMember = "TYPUMIST";
      this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Properties.MaxLength = 1;
      this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.DropDownWidth = 238;
      this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.AddColumn("KVIDEN", 50, "Kód");
      this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.AddColumn("POPIS", 150, "Popis");
      this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_KVIDEN"], new string[2]
      {
        "POPIS",
        "KVIDEN"
      });
      this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.DisplayMember = "KVIDEN";
      this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.ValueMember = "KVIDEN";
      this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Properties.MaxLength = 1;
      this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.DropDownWidth = 238;
      this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.AddColumn("UNLOCEXT", 50, "Kód");
      this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.AddColumn("POPIS", 150, "Popis");
      this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_UNLOCEXT"], new string[2]
      {
        "POPIS",
        "UNLOCEXT"
      });
      this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.DisplayMember = "UNLOCEXT";
      this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.ValueMember = "UNLOCEXT";
      this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Properties.MaxLength = 17;
      this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification.DropDownWidth = 210;
      this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification.AddColumn("TYPIDEAD_V", 50, "Kód");
      this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification.AddColumn("POPIS", 150, "Popis");
      // Bound directly to the table from cis. Identification-type codes are limited to two
      // characters.
      this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification.DataSource = this.cis.Tables["cs_TYPIDEAD_V"];
      this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification.DisplayMember = "TYPIDEAD_V";
      this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification.ValueMember = "TYPIDEAD_V";
      this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification.Properties.MaxLength = 2;
      this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality.DropDownWidth = 210;
      this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality.AddColumn("STATPRIS", 50, "Kód");
      this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality.AddColumn("POPIS", 150, "Popis");
      // Nationality also binds the cs_STATPRIS table directly, with a limit of 2.
      this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality.DataSource = this.cis.Tables["cs_STATPRIS"];
      this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality.DisplayMember = "STATPRIS";
      this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality.ValueMember = "STATPRIS";
      this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality.Properties.MaxLength = 2;
      this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.DropDownWidth = 300;
      this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.AddColumn("CELU", 50, "Číslo CÚ");
      this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.AddColumn("POPIS", 150, "Název CÚ");
      // This is the second editor built on cs_CELUTVAR with the CELU field. Its code column is 50
      // wide and its limit is 8, the same as the supervising office editor.
      this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_CELUTVAR"], new string[2]
      {
        "POPIS",
        "CELU"
      });
      this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.DisplayMember = "CELU";
      this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.ValueMember = "CELU";
      this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.MaxLength = 8;
      // The address-country editors for declarant, exporter, consignor and consignee, and both GI
      // party addresses, all use cs_ZEMADR2_V. That is six editors with two-character codes and no
      // drop-down width set here.
      this.gcDeclarant_Address_country.AddColumn("ZEMADR2_V", 50, "Kód");
      this.gcDeclarant_Address_country.AddColumn("POPIS", 150, "Popis");
      this.gcDeclarant_Address_country.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_ZEMADR2_V"], new string[2]
      {
        "POPIS",
        "ZEMADR2_V"
      });
      this.gcDeclarant_Address_country.DisplayMember = "ZEMADR2_V";
      this.gcDeclarant_Address_country.ValueMember = "ZEMADR2_V";
      this.gcDeclarant_Address_country.Properties.MaxLength = 2;
      this.gcExporter_Address_country.AddColumn("ZEMADR2_V", 50, "Kód");
      this.gcExporter_Address_country.AddColumn("POPIS", 150, "Popis");
      this.gcExporter_Address_country.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_ZEMADR2_V"], new string[2]
      {
        "POPIS",
        "ZEMADR2_V"
      });
      this.gcExporter_Address_country.DisplayMember = "ZEMADR2_V";
      this.gcExporter_Address_country.ValueMember = "ZEMADR2_V";
      this.gcExporter_Address_country.Properties.MaxLength = 2;
      this.gcGoodsShipment_Consignment_Consignor_Address_country.AddColumn("ZEMADR2_V", 50, "Kód");
      this.gcGoodsShipment_Consignment_Consignor_Address_country.AddColumn("POPIS", 150, "Popis");
      this.gcGoodsShipment_Consignment_Consignor_Address_country.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_ZEMADR2_V"], new string[2]
      {
        "POPIS",
        "ZEMADR2_V"
      });
      this.gcGoodsShipment_Consignment_Consignor_Address_country.DisplayMember = "ZEMADR2_V";
      this.gcGoodsShipment_Consignment_Consignor_Address_country.ValueMember = "ZEMADR2_V";
      this.gcGoodsShipment_Consignment_Consignor_Address_country.Properties.MaxLength = 2;
      this.gcGoodsShipment_Consignment_Consignee_Address_country.AddColumn("ZEMADR2_V", 50, "Kód");
      this.gcGoodsShipment_Consignment_Consignee_Address_country.AddColumn("POPIS", 150, "Popis");
      this.gcGoodsShipment_Consignment_Consignee_Address_country.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_ZEMADR2_V"], new string[2]
      {
        "POPIS",
        "ZEMADR2_V"
      });
      this.gcGoodsShipment_Consignment_Consignee_Address_country.DisplayMember = "ZEMADR2_V";
      this.gcGoodsShipment_Consignment_Consignee_Address_country.ValueMember = "ZEMADR2_V";
      this.gcGoodsShipment_Consignment_Consignee_Address_country.Properties.MaxLength = 2;
      this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.AddColumn("ZEMEEU", 50, "Kód");
      this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.AddColumn("POPIS", 150, "Popis");
      // The goods location address country uses cs_ZEMEEU, not the cs_ZEMADR2_V table used by the
      // party addresses.
      this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_ZEMEEU"], new string[2]
      {
        "POPIS",
        "ZEMEEU"
      });
      this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.DisplayMember = "ZEMEEU";
      this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.ValueMember = "ZEMEEU";
      this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Properties.MaxLength = 2;
      this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.AddColumn("ZEMPSC", 50, "Kód");
      this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.AddColumn("POPIS", 150, "Popis");
      // The postcode address country uses a separate table, cs_ZEMPSC, and the same two-character
      // limit.
      this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_ZEMPSC"], new string[2]
      {
        "POPIS",
        "ZEMPSC"
      });
      this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.DisplayMember = "ZEMPSC";
      this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.ValueMember = "ZEMPSC";
      this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Properties.MaxLength = 2;
      this.gcGoodsShipment_Consignment_TransportCharges_methodOfPayment.DropDownWidth = 210;
      this.gcGoodsShipment_Consignment_TransportCharges_methodOfPayment.AddColumn("PLATPRE", 50, "Kód");
      this.gcGoodsShipment_Consignment_TransportCharges_methodOfPayment.AddColumn("POPIS", 150, "Popis");
      // The transport charges payment method uses cs_PLATPRE. The GI payment method editor below
      // is set up with the same table, width and limit.
      this.gcGoodsShipment_Consignment_TransportCharges_methodOfPayment.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_PLATPRE"], new string[2]
      {
        "POPIS",
        "PLATPRE"
      });
      this.gcGoodsShipment_Consignment_TransportCharges_methodOfPayment.DisplayMember = "PLATPRE";
      this.gcGoodsShipment_Consignment_TransportCharges_methodOfPayment.ValueMember = "PLATPRE";
      this.gcGoodsShipment_Consignment_TransportCharges_methodOfPayment.Properties.MaxLength = 1;
      // The gcGI_ editors repeat several of the shipment-level lookups. They use the same tables
      // and limits as their shipment counterparts.
      this.gcGI_Consignor_Address_country.AddColumn("ZEMADR2_V", 50, "Kód");
      this.gcGI_Consignor_Address_country.AddColumn("POPIS", 150, "Popis");
      this.gcGI_Consignor_Address_country.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_ZEMADR2_V"], new string[2]
      {
        "POPIS",
        "ZEMADR2_V"
      });
      this.gcGI_Consignor_Address_country.DisplayMember = "ZEMADR2_V";
      this.gcGI_Consignor_Address_country.ValueMember = "ZEMADR2_V";
      this.gcGI_Consignor_Address_country.Properties.MaxLength = 2;
      this.gcGI_Consignee_Address_country.AddColumn("ZEMADR2_V", 50, "Kód");
      this.gcGI_Consignee_Address_country.AddColumn("POPIS", 150, "Popis");
      this.gcGI_Consignee_Address_country.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_ZEMADR2_V"], new string[2]
      {
        "POPIS",
        "ZEMADR2_V"
      });
      this.gcGI_Consignee_Address_country.DisplayMember = "ZEMADR2_V";
      this.gcGI_Consignee_Address_country.ValueMember = "ZEMADR2_V";
      this.gcGI_Consignee_Address_country.Properties.MaxLength = 2;
      // The commodity CUS code editor allows nine characters and has a 300-wide drop-down.
      this.gcGI_Commodity_cusCode.DropDownWidth = 300;
      this.gcGI_Commodity_cusCode.AddColumn("CUSKOD", 50, "Kód");
      this.gcGI_Commodity_cusCode.AddColumn("POPIS", 150, "Popis");
      this.gcGI_Commodity_cusCode.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_CUSKOD"], new string[2]
      {
        "POPIS",
        "CUSKOD"
      });
      this.gcGI_Commodity_cusCode.DisplayMember = "CUSKOD";
      this.gcGI_Commodity_cusCode.ValueMember = "CUSKOD";
      this.gcGI_Commodity_cusCode.Properties.MaxLength = 9;
      this.gcGI_TransportCharges_methodOfPayment.DropDownWidth = 210;
      this.gcGI_TransportCharges_methodOfPayment.AddColumn("PLATPRE", 50, "Kód");
      this.gcGI_TransportCharges_methodOfPayment.AddColumn("POPIS", 150, "Popis");
      this.gcGI_TransportCharges_methodOfPayment.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_PLATPRE"], new string[2]
      {
        "POPIS",
        "PLATPRE"
      });
      this.gcGI_TransportCharges_methodOfPayment.DisplayMember = "PLATPRE";
      this.gcGI_TransportCharges_methodOfPayment.ValueMember = "PLATPRE";
      this.gcGI_TransportCharges_methodOfPayment.Properties.MaxLength = 1;
      this.gcGI_Procedure_requestedProcedure.AddColumn("CEL_UR_V", 50, "Kód");
      this.gcGI_Procedure_requestedProcedure.AddColumn("POPIS", 150, "Popis");
      // The requested procedure uses cs_CEL_UR_V, while the previous procedure below uses the
      // separate table cs_CEL_UR2. Both are limited to two characters.
      this.gcGI_Procedure_requestedProcedure.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_CEL_UR_V"], new string[2]
      {
        "POPIS",
        "CEL_UR_V"
      });
      this.gcGI_Procedure_requestedProcedure.DisplayMember = "CEL_UR_V";
      this.gcGI_Procedure_requestedProcedure.ValueMember = "CEL_UR_V";
      this.gcGI_Procedure_requestedProcedure.Properties.MaxLength = 2;
      this.gcGI_Procedure_previousProcedure.AddColumn("CEL_UR2", 50, "Kód");
      this.gcGI_Procedure_previousProcedure.AddColumn("POPIS", 150, "Popis");
      this.gcGI_Procedure_previousProcedure.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_CEL_UR2"], new string[2]
      {
        "POPIS",
        "CEL_UR2"
      });
      this.gcGI_Procedure_previousProcedure.DisplayMember = "CEL_UR2";
      this.gcGI_Procedure_previousProcedure.ValueMember = "CEL_UR2";
      this.gcGI_Procedure_previousProcedure.Properties.MaxLength = 2;
      // Same layout as the shipment-level nature of transaction: columns of 50 and 450 in a
      // drop-down of 510.
      this.gcGI_natureOfTransaction.DropDownWidth = 510;
      this.gcGI_natureOfTransaction.AddColumn("KODRUTRA", 50, "Kód");
      this.gcGI_natureOfTransaction.AddColumn("POPIS", 450, "Popis");
      this.gcGI_natureOfTransaction.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_KODRUTRA"], new string[2]
      {
        "POPIS",
        "KODRUTRA"
      });
      this.gcGI_natureOfTransaction.DisplayMember = "KODRUTRA";
      this.gcGI_natureOfTransaction.ValueMember = "KODRUTRA";
      this.gcGI_natureOfTransaction.Properties.MaxLength = 2;
      this.gcGI_countryOfExport.AddColumn("ZEMEEU", 50, "Kód");
      this.gcGI_countryOfExport.AddColumn("POPIS", 150, "Popis");
      this.gcGI_countryOfExport.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_ZEMEEU"], new string[2]
      {
        "POPIS",
        "ZEMEEU"
      });
      this.gcGI_countryOfExport.DisplayMember = "ZEMEEU";
      this.gcGI_countryOfExport.ValueMember = "ZEMEEU";
      this.gcGI_countryOfExport.Properties.MaxLength = 2;
      this.gcGI_countryOfDestination.AddColumn("ZEME_V", 50, "Kód");
      this.gcGI_countryOfDestination.AddColumn("POPIS", 150, "Popis");
      this.gcGI_countryOfDestination.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_ZEME_V"], new string[2]
      {
        "POPIS",
        "ZEME_V"
      });
      this.gcGI_countryOfDestination.DisplayMember = "ZEME_V";
      this.gcGI_countryOfDestination.ValueMember = "ZEME_V";
      this.gcGI_countryOfDestination.Properties.MaxLength = 2;
      // Country of origin reuses cs_ZEME_V, the same table as the GI country of destination.
      this.gcGI_Origin_countryOfOrigin.AddColumn("ZEME_V", 50, "Kód");
      this.gcGI_Origin_countryOfOrigin.AddColumn("POPIS", 150, "Popis");
      this.gcGI_Origin_countryOfOrigin.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_ZEME_V"], new string[2]
      {
        "POPIS",
        "ZEME_V"
      });
      this.gcGI_Origin_countryOfOrigin.DisplayMember = "ZEME_V";
      this.gcGI_Origin_countryOfOrigin.ValueMember = "ZEME_V";
      this.gcGI_Origin_countryOfOrigin.Properties.MaxLength = 2;
      // Builds the amendment-type list in code rather than reading it from cis. The keys are
      // nullable ints 0, 1 and 2, each with a Czech label. Adding a key that is already present
      // would make Dictionary.Add throw ArgumentException.
      var dictionary = new Dictionary<int?, string>();
      dictionary.Add(new int?(0), "obecná");
      dictionary.Add(new int?(1), "záruka");
      dictionary.Add(new int?(2), "předchozí dokument");
      // The field names Key and Value match the property names of the dictionary's KeyValuePair
      // entries, which are the items in this data source.
      this.gcExportOperation_amendmentTypeFlag.AddColumn("Key", 50, "Kód");
      this.gcExportOperation_amendmentTypeFlag.AddColumn("Value", 150, "Popis");
      this.gcExportOperation_amendmentTypeFlag.DataSource = dictionary;
      // With Key as both display and value member, the editor shows and stores the number, not the
      // label text.
      this.gcExportOperation_amendmentTypeFlag.DisplayMember = "Key";
      this.gcExportOperation_amendmentTypeFlag.ValueMember = "Key";
      // A limit of 1 is enough for the single-digit keys 0 to 2.
      this.gcExportOperation_amendmentTypeFlag.Properties.MaxLength = 1;
      this.gcGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier.AddColumn("JMODPIS", 50, "Kód");
      this.gcGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier.AddColumn("POPIS", 150, "Popis");
      // Last editor set up. It uses cs_JMODPIS through CreateOptional with a three-character
      // limit, and no drop-down width is set for it here.
      this.gcGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_JMODPIS"], new string[2]
      {
        "POPIS",
        "JMODPIS"
      });
      this.gcGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier.DisplayMember = "JMODPIS";
      this.gcGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier.ValueMember = "JMODPIS";
      this.gcGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier.Properties.MaxLength = 3;
    }
  }
}

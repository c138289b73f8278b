/*
 * Configures every GridCombo code picker of FormDDovozCP from the code-list dataset cis. Each
 * picker gets its rows from one of four places: a table of cis bound as it is, one of four
 * CreateOptional results kept in the form's shared fields, a CreateOptional call made for that
 * picker alone, or a DataTable built or copied inside the method. Every picker shows a code column
 * next to POPIS and writes back the same code it shows. Apart from those fields and cis, each
 * block touches only its own control and sources, so the blocks below the four assignments can be
 * reordered.
 */
using System.Data;
using CommonForms;
using System;
using System.Windows.Forms;
using System.Linq;
using ZallaDor.PostLine.DataEF;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DataCommon.Reference.Compatible;
using Utils;
using Common;
using ZallaDor.Ncts.Klient.Frm;
using System.CodeDom;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    public partial class FormDDovozCP : BaseResizableForm, IDocumentForm
    {
        /// <summary>
        /// Binds every code-list picker on the form. Each one gets its columns, a popup width, a
        /// data source, the column it shows and stores, and a cap on typed input. The four shared
        /// fields are set first because pickers further down read them. If those assignments moved
        /// below their first user, that picker would get whatever the field held before, possibly
        /// null.
        /// </summary>
        private void BindCombos()
        {
            // These four results are created once and given to several pickers each, so those
            // pickers all work on the same object. A change to its rows shows in every picker
            // bound to it. cs_celutvar is first used by the presentation office, cs_zeme_a by the
            // goods shipment exporter, cs_unlocext by delivery terms and cs_zemeeu by destination.
            // All four lines must stay above those uses.
            cs_zeme_a = Ciselniky.CreateOptional(cis.Tables["cs_zeme_a"], new string[] { "POPIS", "ZEME_A" }, null, false);
            // The two-element array names the description and code columns, POPIS and ZEMEEU. That
            // is the same pair the four pickers bound to this result add with AddColumn and use as
            // DisplayMember and ValueMember: the two destination countries and the two ccQualifier
            // pickers.
            cs_zemeeu = Ciselniky.CreateOptional(cis.Tables["cs_zemeeu"], new string[] { "POPIS", "ZEMEEU" }, null, false);
            // Four pickers read this result, each with code column UNLOCEXT: the UNLOCODE of the
            // header delivery terms, of the goods shipment delivery terms, of the consignment
            // location of goods and of the goods shipment consignment location of goods.
            cs_unlocext = Ciselniky.CreateOptional(cis.Tables["cs_unlocext"], new string[] { "POPIS", "UNLOCEXT" }, null, false);
            cs_celutvar = Ciselniky.CreateOptional(cis.Tables["cs_celutvar"], new string[] { "POPIS", "CELU" }, null, false);

            // The popup width is the sum of the two column widths, here 60 + 540 = 600. Widening a
            // column without raising DropDownWidth leaves the popup narrower than its columns.
            gcImportOperation_declarationType.DropDownWidth = 600;
            // AddColumn's first argument names a column of the bound source and the third is the
            // header caption. The second is the width that DropDownWidth above adds up. Every
            // picker in this method adds its code column before POPIS.
            gcImportOperation_declarationType.AddColumn("DEKLP3_A", 60, "Kód");
            gcImportOperation_declarationType.AddColumn("POPIS", 540, "Popis");
            // The DataTableCollection indexer returns null for a name it does not hold. A wrong
            // key therefore leaves this picker with a null data source instead of failing here.
            gcImportOperation_declarationType.DataSource = cis.Tables["cs_deklp3_a"];
            // Display and value use the same code column. The edit box shows the code, the
            // description is seen only in the open list, and the value written back is the code
            // itself.
            gcImportOperation_declarationType.DisplayMember = "DEKLP3_A";
            gcImportOperation_declarationType.ValueMember = "DEKLP3_A";
            // Typed input is cut at 5 characters. This must be at least the length of the longest
            // code in cs_deklp3_a, or that code cannot be typed in full. The same rule holds for
            // every MaxLength below.
            gcImportOperation_declarationType.Properties.MaxLength = 5;

            // Additional declaration type keeps the 60 + 540 = 600 layout of the declaration type
            // but reads cs_dodptyp_a with code column DODPTYP_A.
            gcImportOperation_additionalDeclarationType.DropDownWidth = 600;
            gcImportOperation_additionalDeclarationType.AddColumn("DODPTYP_A", 60, "Kód");
            gcImportOperation_additionalDeclarationType.AddColumn("POPIS", 540, "Popis");
            gcImportOperation_additionalDeclarationType.DataSource = cis.Tables["cs_dodptyp_a"];
            gcImportOperation_additionalDeclarationType.DisplayMember = "DODPTYP_A";
            gcImportOperation_additionalDeclarationType.ValueMember = "DODPTYP_A";
            // The limit is one character here, against five for the declaration type, so a value
            // typed in this picker never runs past a single character.
            gcImportOperation_additionalDeclarationType.Properties.MaxLength = 1;

            // Amendment Type - lokální DataTable
            DataTable dtAmendmentType = new DataTable("AmendmentType");
            // These three codes exist only in this method and are not read from cis, so a new
            // amendment type means a new Rows.Add line here. The codes are strings to match the
            // string column, and each is one character to fit MaxLength 1 below.
            dtAmendmentType.Columns.Add("TYPE", typeof(string));
            // Named POPIS like the description column of the cis lists, so the AddColumn call
            // below names it exactly as the other pickers do.
            dtAmendmentType.Columns.Add("POPIS", typeof(string));
            // Rows.Add fills the columns in the order they were added, so here 0 goes to TYPE and
            // Obecný goes to POPIS. Choosing this row shows 0 in the edit box and writes the
            // string 0 back, because TYPE is both display and value member.
            dtAmendmentType.Rows.Add("0", "Obecný");
            dtAmendmentType.Rows.Add("1", "Předchozí doklad");
            dtAmendmentType.Rows.Add("2", "Jistota");

            // 60 + 200 = 260, the same layout as the country pickers.
            gcImportOperation_amendmentType.DropDownWidth = 260;
            gcImportOperation_amendmentType.AddColumn("TYPE", 60, "Kód");
            gcImportOperation_amendmentType.AddColumn("POPIS", 200, "Popis");
            // The table is local and never added to cis, so this picker is its only user. Each run
            // of BindCombos builds a fresh table with the same three rows.
            gcImportOperation_amendmentType.DataSource = dtAmendmentType;
            gcImportOperation_amendmentType.DisplayMember = "TYPE";
            gcImportOperation_amendmentType.ValueMember = "TYPE";
            // The codes 0, 1 and 2 are one character each. A two-character code such as 10 would
            // need this raised to 2.
            gcImportOperation_amendmentType.Properties.MaxLength = 1;

            // The import office binds cs_celu_d directly with column CELU_D. The presentation
            // office and both location-of-goods offices use the shared cs_celutvar result with
            // column CELU. DisplayMember and ValueMember must name the code column of whichever
            // source the picker is bound to.
            gcCustomsOfficeOfImport_referenceNumber.DropDownWidth = 340;
            // Office codes get a 90-wide code column, so 90 + 250 = 340, the width the
            // presentation office and both location-of-goods office pickers share.
            gcCustomsOfficeOfImport_referenceNumber.AddColumn("CELU_D", 90, "Kód");
            gcCustomsOfficeOfImport_referenceNumber.AddColumn("POPIS", 250, "Popis");
            gcCustomsOfficeOfImport_referenceNumber.DataSource = cis.Tables["cs_celu_d"];
            gcCustomsOfficeOfImport_referenceNumber.DisplayMember = "CELU_D";
            gcCustomsOfficeOfImport_referenceNumber.ValueMember = "CELU_D";
            // Eight characters is the limit every customs office picker in this method uses,
            // whether its source is cs_celu_d, a CreateOptional result of it or cs_celutvar.
            gcCustomsOfficeOfImport_referenceNumber.Properties.MaxLength = 8;

            // Uses the same 340 layout and 8-character limit as the import office; only the source
            // and its code column differ.
            gcCustomsOfficeOfPresentation_referenceNumber.DropDownWidth = 340;
            gcCustomsOfficeOfPresentation_referenceNumber.AddColumn("CELU", 90, "Kód");
            gcCustomsOfficeOfPresentation_referenceNumber.AddColumn("POPIS", 250, "Popis");
            gcCustomsOfficeOfPresentation_referenceNumber.DataSource = cs_celutvar;
            gcCustomsOfficeOfPresentation_referenceNumber.DisplayMember = "CELU";
            gcCustomsOfficeOfPresentation_referenceNumber.ValueMember = "CELU";
            gcCustomsOfficeOfPresentation_referenceNumber.Properties.MaxLength = 8;

            // Address countries read cs_zemadr_a. Party, dispatch, origin and delivery-terms
            // countries use cs_zeme_a, destinations cs_zemeeu, postcode addresses cs_zempsc and
            // border transport nationality cs_STATPRIS. Each list can hold different codes, so
            // moving a field to another list changes which values it offers. The code column name
            // has to change with the list.
            gcImporter_Address_country.DropDownWidth = 260;
            // The importer is the first of seven pickers bound to the cs_zemadr_a table itself
            // rather than to a CreateOptional result, so their rows are the rows cis holds in that
            // table.
            gcImporter_Address_country.AddColumn("ZEMADR_A", 60, "Kód");
            gcImporter_Address_country.AddColumn("POPIS", 200, "Popis");
            gcImporter_Address_country.DataSource = cis.Tables["cs_zemadr_a"];
            gcImporter_Address_country.DisplayMember = "ZEMADR_A";
            gcImporter_Address_country.ValueMember = "ZEMADR_A";
            gcImporter_Address_country.Properties.MaxLength = 2;

            // The DV1 importer repeats the importer block line for line, with only the control
            // changed.
            gcDV1_Importer_Address_country.DropDownWidth = 260;
            gcDV1_Importer_Address_country.AddColumn("ZEMADR_A", 60, "Kód");
            gcDV1_Importer_Address_country.AddColumn("POPIS", 200, "Popis");
            gcDV1_Importer_Address_country.DataSource = cis.Tables["cs_zemadr_a"];
            gcDV1_Importer_Address_country.DisplayMember = "ZEMADR_A";
            gcDV1_Importer_Address_country.ValueMember = "ZEMADR_A";
            gcDV1_Importer_Address_country.Properties.MaxLength = 2;

            // Declarant address country is the third header party on raw cs_zemadr_a, with width
            // 260 and two characters.
            gcDeclarant_Address_country.DropDownWidth = 260;
            gcDeclarant_Address_country.AddColumn("ZEMADR_A", 60, "Kód");
            gcDeclarant_Address_country.AddColumn("POPIS", 200, "Popis");
            gcDeclarant_Address_country.DataSource = cis.Tables["cs_zemadr_a"];
            gcDeclarant_Address_country.DisplayMember = "ZEMADR_A";
            gcDeclarant_Address_country.ValueMember = "ZEMADR_A";
            gcDeclarant_Address_country.Properties.MaxLength = 2;

            // The only picker with a fixed popup height, and the only one whose rows are filtered
            // before binding; 60 + 190 = 250.
            gcRepresentative_status.DropDownWidth = 250;
            gcRepresentative_status.DropDownHeight = 150;
            gcRepresentative_status.AddColumn("TYPZAST_A", 60, "Kód");
            gcRepresentative_status.AddColumn("POPIS", 190, "Popis");
            // Copy gives this picker its own table with the same rows, so removing the excluded
            // status below leaves cs_typzast_a in cis untouched for anything else that reads it.
            // Without the copy the row would be removed from the shared dataset. Unlike the other
            // pickers, a missing cs_typzast_a makes this line throw NullReferenceException,
            // because Copy is called on the null the indexer returns. Select returns an array, so
            // Delete inside the loop does not change the sequence being iterated. When no row has
            // code '3', the loop does nothing.
            DataTable typzastTable = cis.Tables["cs_typzast_a"].Copy();

            // Vyfiltrovat zakazanou volbu 3 - Autorizovaný hospodářský subjekt
            foreach (DataRow row in typzastTable.Select("TYPZAST_A = '3'"))
                row.Delete();
            // Delete only marks a row as Deleted and leaves it in Rows, and reading a field of
            // such a row throws DeletedRowInaccessibleException. AcceptChanges removes the marked
            // rows, so the bound table holds only the remaining statuses. It has to come after the
            // loop; called before it, the deletions would stay pending.
            typzastTable.AcceptChanges();
            // Binding happens after the filter, so the picker's source never contains status 3.
            gcRepresentative_status.DataSource = typzastTable;
            gcRepresentative_status.DisplayMember = "TYPZAST_A";
            gcRepresentative_status.ValueMember = "TYPZAST_A";
            // One character. With status 3 removed from typzastTable, typing 3 matches no row of
            // this picker's source, while the other statuses stay selectable.
            gcRepresentative_status.Properties.MaxLength = 1;

            // First of twelve pickers bound to the shared cs_zeme_a object. All twelve use code
            // column ZEME_A, a 60 + 200 = 260 popup and a 2-character limit, so a change to that
            // layout has to be made twelve times.
            gcGoodsShipment_Exporter_Address_country.DropDownWidth = 260;
            gcGoodsShipment_Exporter_Address_country.AddColumn("ZEME_A", 60, "Kód");
            gcGoodsShipment_Exporter_Address_country.AddColumn("POPIS", 200, "Popis");
            // The buyer, seller, exporter, delivery-terms, dispatch and origin pickers below are
            // bound to this same cs_zeme_a object.
            gcGoodsShipment_Exporter_Address_country.DataSource = cs_zeme_a;
            gcGoodsShipment_Exporter_Address_country.DisplayMember = "ZEME_A";
            gcGoodsShipment_Exporter_Address_country.ValueMember = "ZEME_A";
            gcGoodsShipment_Exporter_Address_country.Properties.MaxLength = 2;

            // Location type, identification qualifier and address country appear in three groups:
            // ad hoc authorisation, consignment and goods shipment consignment. The groups bind
            // the same raw tables, so a change to one of those tables reaches all three.
            gcAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_typeOfLocation.DropDownWidth = 200;
            // First of three location-type pickers on the raw cs_typumist table, one for each
            // location group. The code column is 50 wide, so 50 + 150 = 200.
            gcAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_typeOfLocation.AddColumn("TYPUMIST", 50, "Kód");
            gcAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_typeOfLocation.AddColumn("POPIS", 150, "Popis");
            gcAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_typeOfLocation.DataSource = cis.Tables["cs_typumist"];
            gcAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_typeOfLocation.DisplayMember = "TYPUMIST";
            gcAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_typeOfLocation.ValueMember = "TYPUMIST";
            // Location types are one character in all three groups.
            gcAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_typeOfLocation.Properties.MaxLength = 1;

            gcAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_qualifierOfIdentification.DropDownWidth = 200;
            // The qualifier of identification uses the same 200-wide layout and one-character
            // limit, over the raw cs_kviden table.
            gcAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_qualifierOfIdentification.AddColumn("KVIDEN", 50, "Kód");
            gcAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_qualifierOfIdentification.AddColumn("POPIS", 150, "Popis");
            gcAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_qualifierOfIdentification.DataSource = cis.Tables["cs_kviden"];
            gcAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_qualifierOfIdentification.DisplayMember = "KVIDEN";
            gcAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_qualifierOfIdentification.ValueMember = "KVIDEN";
            gcAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_qualifierOfIdentification.Properties.MaxLength = 1;

            // This address country reads cs_zemadr_a like the party addresses of the header, not
            // the cs_zeme_a list used for buyer, seller and exporter.
            gcAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_country.DropDownWidth = 260;
            gcAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_country.AddColumn("ZEMADR_A", 60, "Kód");
            gcAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_country.AddColumn("POPIS", 200, "Popis");
            gcAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_country.DataSource = cis.Tables["cs_zemadr_a"];
            gcAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_country.DisplayMember = "ZEMADR_A";
            gcAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_country.ValueMember = "ZEMADR_A";
            gcAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_country.Properties.MaxLength = 2;

            // 90 + 200 = 290. This is the same 90-wide code column as the import office, with a
            // description column 50 narrower than its 250.
            gcSupervisingCustomsOffice_referenceNumber.DropDownWidth = 290;
            gcSupervisingCustomsOffice_referenceNumber.AddColumn("CELU_D", 90, "Kód");
            gcSupervisingCustomsOffice_referenceNumber.AddColumn("POPIS", 200, "Popis");
            // CreateOptional is called here for this picker alone, not through a shared field, and
            // the ad hoc supervising office below makes its own call on the same table. The import
            // office above binds cs_celu_d directly without CreateOptional, so the two kinds of
            // office picker are fed differently from one table.
            gcSupervisingCustomsOffice_referenceNumber.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_celu_d"], new string[] { "POPIS", "CELU_D" }, null, false);
            gcSupervisingCustomsOffice_referenceNumber.DisplayMember = "CELU_D";
            gcSupervisingCustomsOffice_referenceNumber.ValueMember = "CELU_D";
            gcSupervisingCustomsOffice_referenceNumber.Properties.MaxLength = 8;

            gcAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber.DropDownWidth = 290;
            gcAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber.AddColumn("CELU_D", 90, "Kód");
            gcAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber.AddColumn("POPIS", 200, "Popis");
            // Uses the same arguments as the supervising office above, in a separate call. The
            // result is held by this picker alone and not stored in a field.
            gcAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_celu_d"], new string[] { "POPIS", "CELU_D" }, null, false);
            gcAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber.DisplayMember = "CELU_D";
            gcAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber.ValueMember = "CELU_D";
            gcAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber.Properties.MaxLength = 8;

            // The place where records are kept uses raw cs_zemadr_a with the common 260 width and
            // 2-character limit.
            gcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country.DropDownWidth = 260;
            gcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country.AddColumn("ZEMADR_A", 60, "Kód");
            gcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country.AddColumn("POPIS", 200, "Popis");
            gcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country.DataSource = cis.Tables["cs_zemadr_a"];
            gcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country.DisplayMember = "ZEMADR_A";
            gcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country.ValueMember = "ZEMADR_A";
            gcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country.Properties.MaxLength = 2;

            // The calculation method list cs_vypodocla gets the wide 60 + 540 = 600 popup, though
            // its codes are one character.
            gcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code.DropDownWidth = 600;
            gcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code.AddColumn("VYPODOCLA", 60, "Kód");
            gcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code.AddColumn("POPIS", 540, "Popis");
            gcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code.DataSource = cis.Tables["cs_vypodocla"];
            gcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code.DisplayMember = "VYPODOCLA";
            gcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code.ValueMember = "VYPODOCLA";
            gcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code.Properties.MaxLength = 1;

            gcAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason.DropDownWidth = 500;
            gcAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason.AddColumn("ZADUZAM", 60, "Kód");
            gcAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason.AddColumn("POPIS", 440, "Popis");
            // Rejection reasons take up to 2 characters; 60 + 440 = 500.
            gcAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_zaduzam"], new string[] { "POPIS", "ZADUZAM" }, null, false);
            gcAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason.DisplayMember = "ZADUZAM";
            gcAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason.ValueMember = "ZADUZAM";
            gcAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason.Properties.MaxLength = 2;

            // The columns take 50 + 450 = 500, but the popup is 510, 10 wider than they need. The
            // goods shipment item nature of transaction repeats both numbers.
            gcnatureOfTransaction.DropDownWidth = 510;
            gcnatureOfTransaction.AddColumn("KODRUTRA", 50, "Kód");
            gcnatureOfTransaction.AddColumn("POPIS", 450, "Popis");
            gcnatureOfTransaction.DataSource = cis.Tables["cs_kodrutra"];
            gcnatureOfTransaction.DisplayMember = "KODRUTRA";
            gcnatureOfTransaction.ValueMember = "KODRUTRA";
            // Nature of transaction codes take up to two characters from cs_kodrutra.
            gcnatureOfTransaction.Properties.MaxLength = 2;

            // Invoice, postal value and postal charges currencies all bind the raw cs_mena_a table
            // with a 3-character limit.
            gcinvoiceCurrency.DropDownWidth = 210;
            gcinvoiceCurrency.AddColumn("MENA_A", 50, "Kód");
            gcinvoiceCurrency.AddColumn("POPIS", 150, "Popis");
            gcinvoiceCurrency.DataSource = cis.Tables["cs_mena_a"];
            gcinvoiceCurrency.DisplayMember = "MENA_A";
            gcinvoiceCurrency.ValueMember = "MENA_A";
            // 50 + 150 = 210 gives the currency popup width, which all three currency pickers
            // share.
            gcinvoiceCurrency.Properties.MaxLength = 3;

            // Header buyer, seller and exporter are three more of the twelve cs_zeme_a pickers.
            // Each copies the goods shipment exporter block with only the control changed.
            gcBuyer_Address_country.DropDownWidth = 260;
            gcBuyer_Address_country.AddColumn("ZEME_A", 60, "Kód");
            gcBuyer_Address_country.AddColumn("POPIS", 200, "Popis");
            gcBuyer_Address_country.DataSource = cs_zeme_a;
            gcBuyer_Address_country.DisplayMember = "ZEME_A";
            gcBuyer_Address_country.ValueMember = "ZEME_A";
            gcBuyer_Address_country.Properties.MaxLength = 2;

            gcSeller_Address_country.DropDownWidth = 260;
            gcSeller_Address_country.AddColumn("ZEME_A", 60, "Kód");
            gcSeller_Address_country.AddColumn("POPIS", 200, "Popis");
            gcSeller_Address_country.DataSource = cs_zeme_a;
            gcSeller_Address_country.DisplayMember = "ZEME_A";
            gcSeller_Address_country.ValueMember = "ZEME_A";
            gcSeller_Address_country.Properties.MaxLength = 2;

            gcExporter_Address_country.DropDownWidth = 260;
            gcExporter_Address_country.AddColumn("ZEME_A", 60, "Kód");
            gcExporter_Address_country.AddColumn("POPIS", 200, "Popis");
            gcExporter_Address_country.DataSource = cs_zeme_a;
            gcExporter_Address_country.DisplayMember = "ZEME_A";
            gcExporter_Address_country.ValueMember = "ZEME_A";
            gcExporter_Address_country.Properties.MaxLength = 2;

            // Incoterms come from the DODP table with a 50-wide code column, so 50 + 150 = 200,
            // and codes are up to three characters.
            gcDeliveryTerms_incotermCode.DropDownWidth = 200;
            gcDeliveryTerms_incotermCode.AddColumn("DODP", 50, "Kód");
            gcDeliveryTerms_incotermCode.AddColumn("POPIS", 150, "Popis");
            // This key has no cs_ prefix, unlike the other lists. It must match the name of the
            // table in cis, or the indexer returns null and the picker stays empty.
            gcDeliveryTerms_incotermCode.DataSource = cis.Tables["DODP"];
            gcDeliveryTerms_incotermCode.DisplayMember = "DODP";
            gcDeliveryTerms_incotermCode.ValueMember = "DODP";
            gcDeliveryTerms_incotermCode.Properties.MaxLength = 3;

            // The columns take 80 + 150 = 230, yet the popup is 270, 40 wider. The other three
            // UNLOCODE pickers use the same 80, 150 and 270.
            gcDeliveryTerms_UNLOCODE.DropDownWidth = 270;
            gcDeliveryTerms_UNLOCODE.AddColumn("UNLOCEXT", 80, "Kód");
            gcDeliveryTerms_UNLOCODE.AddColumn("POPIS", 150, "Popis");
            gcDeliveryTerms_UNLOCODE.DataSource = cs_unlocext;
            gcDeliveryTerms_UNLOCODE.DisplayMember = "UNLOCEXT";
            gcDeliveryTerms_UNLOCODE.ValueMember = "UNLOCEXT";
            // Location codes are the only ones allowed 17 characters, and their code column is 80
            // wide instead of 60.
            gcDeliveryTerms_UNLOCODE.Properties.MaxLength = 17;

            // Delivery terms country is one of the cs_zeme_a pickers, not an address country on
            // cs_zemadr_a.
            gcDeliveryTerms_country.DropDownWidth = 260;
            gcDeliveryTerms_country.AddColumn("ZEME_A", 60, "Kód");
            gcDeliveryTerms_country.AddColumn("POPIS", 200, "Popis");
            gcDeliveryTerms_country.DataSource = cs_zeme_a;
            gcDeliveryTerms_country.DisplayMember = "ZEME_A";
            gcDeliveryTerms_country.ValueMember = "ZEME_A";
            gcDeliveryTerms_country.Properties.MaxLength = 2;

            // The goods shipment delivery terms repeat the header block with the same DODP key,
            // widths and limits. Nothing ties the two together, so a change to one must be copied
            // to the other.
            gcGoodsShipment_DeliveryTerms_incotermCode.DropDownWidth = 200;
            gcGoodsShipment_DeliveryTerms_incotermCode.AddColumn("DODP", 50, "Kód");
            gcGoodsShipment_DeliveryTerms_incotermCode.AddColumn("POPIS", 150, "Popis");
            gcGoodsShipment_DeliveryTerms_incotermCode.DataSource = cis.Tables["DODP"];
            gcGoodsShipment_DeliveryTerms_incotermCode.DisplayMember = "DODP";
            gcGoodsShipment_DeliveryTerms_incotermCode.ValueMember = "DODP";
            gcGoodsShipment_DeliveryTerms_incotermCode.Properties.MaxLength = 3;

            // Same 270 popup over 230 of columns as the header UNLOCODE.
            gcGoodsShipment_DeliveryTerms_UNLOCODE.DropDownWidth = 270;
            gcGoodsShipment_DeliveryTerms_UNLOCODE.AddColumn("UNLOCEXT", 80, "Kód");
            gcGoodsShipment_DeliveryTerms_UNLOCODE.AddColumn("POPIS", 150, "Popis");
            gcGoodsShipment_DeliveryTerms_UNLOCODE.DataSource = cs_unlocext;
            gcGoodsShipment_DeliveryTerms_UNLOCODE.DisplayMember = "UNLOCEXT";
            gcGoodsShipment_DeliveryTerms_UNLOCODE.ValueMember = "UNLOCEXT";
            gcGoodsShipment_DeliveryTerms_UNLOCODE.Properties.MaxLength = 17;

            gcGoodsShipment_DeliveryTerms_country.DropDownWidth = 260;
            gcGoodsShipment_DeliveryTerms_country.AddColumn("ZEME_A", 60, "Kód");
            gcGoodsShipment_DeliveryTerms_country.AddColumn("POPIS", 200, "Popis");
            gcGoodsShipment_DeliveryTerms_country.DataSource = cs_zeme_a;
            gcGoodsShipment_DeliveryTerms_country.DisplayMember = "ZEME_A";
            gcGoodsShipment_DeliveryTerms_country.ValueMember = "ZEME_A";
            gcGoodsShipment_DeliveryTerms_country.Properties.MaxLength = 2;

            // Country of dispatch and the item's country of origin below read the same cs_zeme_a
            // object as the parties, so they offer the same rows.
            gcCountryOfDispatch_countryOfDispatch.DropDownWidth = 260;
            gcCountryOfDispatch_countryOfDispatch.AddColumn("ZEME_A", 60, "Kód");
            gcCountryOfDispatch_countryOfDispatch.AddColumn("POPIS", 200, "Popis");
            gcCountryOfDispatch_countryOfDispatch.DataSource = cs_zeme_a;
            gcCountryOfDispatch_countryOfDispatch.DisplayMember = "ZEME_A";
            gcCountryOfDispatch_countryOfDispatch.ValueMember = "ZEME_A";
            gcCountryOfDispatch_countryOfDispatch.Properties.MaxLength = 2;

            // Country of origin of the goods shipment item, another of the cs_zeme_a pickers.
            gcGSI_Origin_countryOfOrigin.DropDownWidth = 260;
            gcGSI_Origin_countryOfOrigin.AddColumn("ZEME_A", 60, "Kód");
            gcGSI_Origin_countryOfOrigin.AddColumn("POPIS", 200, "Popis");
            gcGSI_Origin_countryOfOrigin.DataSource = cs_zeme_a;
            gcGSI_Origin_countryOfOrigin.DisplayMember = "ZEME_A";
            gcGSI_Origin_countryOfOrigin.ValueMember = "ZEME_A";
            gcGSI_Origin_countryOfOrigin.Properties.MaxLength = 2;

            // Destination and the ccQualifier picker below both use cs_zemeeu with column ZEMEEU,
            // not cs_zeme_a. Copying a country block between these lists needs the column names
            // changed as well as the source.
            gcDestination_countryOfDestination.DropDownWidth = 260;
            gcDestination_countryOfDestination.AddColumn("ZEMEEU", 60, "Kód");
            gcDestination_countryOfDestination.AddColumn("POPIS", 200, "Popis");
            gcDestination_countryOfDestination.DataSource = cs_zemeeu;
            gcDestination_countryOfDestination.DisplayMember = "ZEMEEU";
            gcDestination_countryOfDestination.ValueMember = "ZEMEEU";
            gcDestination_countryOfDestination.Properties.MaxLength = 2;

            // The ccQualifier picker lists country codes from cs_zemeeu, the same rows as the
            // country of destination above.
            gcDestination_ccQualifier.DropDownWidth = 260;
            gcDestination_ccQualifier.AddColumn("ZEMEEU", 60, "Kód");
            gcDestination_ccQualifier.AddColumn("POPIS", 200, "Popis");
            gcDestination_ccQualifier.DataSource = cs_zemeeu;
            gcDestination_ccQualifier.DisplayMember = "ZEMEEU";
            gcDestination_ccQualifier.ValueMember = "ZEMEEU";
            gcDestination_ccQualifier.Properties.MaxLength = 2;

            // Warehouse types use 60 + 200 = 260, one-character codes and a CreateOptional result
            // of cs_drusklad_a.
            gcWarehouse_type.DropDownWidth = 260;
            gcWarehouse_type.AddColumn("DRUSKLAD_A", 60, "Kód");
            gcWarehouse_type.AddColumn("POPIS", 200, "Popis");
            // Both warehouse-type pickers make separate CreateOptional calls on cs_drusklad_a
            // rather than sharing one result.
            gcWarehouse_type.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_drusklad_a"], new string[] { "POPIS", "DRUSKLAD_A" }, null, false);
            gcWarehouse_type.DisplayMember = "DRUSKLAD_A";
            gcWarehouse_type.ValueMember = "DRUSKLAD_A";
            gcWarehouse_type.Properties.MaxLength = 1;

            gcGoodsShipment_Warehouse_type.DropDownWidth = 260;
            gcGoodsShipment_Warehouse_type.AddColumn("DRUSKLAD_A", 60, "Kód");
            gcGoodsShipment_Warehouse_type.AddColumn("POPIS", 200, "Popis");
            gcGoodsShipment_Warehouse_type.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_drusklad_a"], new string[] { "POPIS", "DRUSKLAD_A" }, null, false);
            gcGoodsShipment_Warehouse_type.DisplayMember = "DRUSKLAD_A";
            gcGoodsShipment_Warehouse_type.ValueMember = "DRUSKLAD_A";
            gcGoodsShipment_Warehouse_type.Properties.MaxLength = 1;

            // Transport modes from cs_drudo_d, in a 60 + 200 = 260 popup.
            gcConsignment_inlandModeOfTransport.DropDownWidth = 260;
            gcConsignment_inlandModeOfTransport.AddColumn("DRUDO_D", 60, "Kód");
            gcConsignment_inlandModeOfTransport.AddColumn("POPIS", 200, "Popis");
            // Inland mode and mode at the border each make their own CreateOptional call on
            // cs_drudo_d; codes are up to 2 characters.
            gcConsignment_inlandModeOfTransport.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_drudo_d"], new string[] { "POPIS", "DRUDO_D" }, null, false);
            gcConsignment_inlandModeOfTransport.DisplayMember = "DRUDO_D";
            gcConsignment_inlandModeOfTransport.ValueMember = "DRUDO_D";
            gcConsignment_inlandModeOfTransport.Properties.MaxLength = 2;

            gcConsignment_modeOfTransportAtTheBorder.DropDownWidth = 260;
            // Mode of transport at the border uses the same layout and 2-character limit as the
            // inland mode.
            gcConsignment_modeOfTransportAtTheBorder.AddColumn("DRUDO_D", 60, "Kód");
            gcConsignment_modeOfTransportAtTheBorder.AddColumn("POPIS", 200, "Popis");
            gcConsignment_modeOfTransportAtTheBorder.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_drudo_d"], new string[] { "POPIS", "DRUDO_D" }, null, false);
            gcConsignment_modeOfTransportAtTheBorder.DisplayMember = "DRUDO_D";
            gcConsignment_modeOfTransportAtTheBorder.ValueMember = "DRUDO_D";
            gcConsignment_modeOfTransportAtTheBorder.Properties.MaxLength = 2;

            // Consignment location of goods, the second of three groups, binds the same raw
            // cs_typumist and cs_kviden tables with the same 200 widths and one-character limits
            // as the ad hoc group.
            gcConsignment_LocationOfGoods_typeOfLocation.DropDownWidth = 200;
            gcConsignment_LocationOfGoods_typeOfLocation.AddColumn("TYPUMIST", 50, "Kód");
            gcConsignment_LocationOfGoods_typeOfLocation.AddColumn("POPIS", 150, "Popis");
            gcConsignment_LocationOfGoods_typeOfLocation.DataSource = cis.Tables["cs_typumist"];
            gcConsignment_LocationOfGoods_typeOfLocation.DisplayMember = "TYPUMIST";
            gcConsignment_LocationOfGoods_typeOfLocation.ValueMember = "TYPUMIST";
            gcConsignment_LocationOfGoods_typeOfLocation.Properties.MaxLength = 1;

            gcConsignment_LocationOfGoods_qualifierOfIdentification.DropDownWidth = 200;
            gcConsignment_LocationOfGoods_qualifierOfIdentification.AddColumn("KVIDEN", 50, "Kód");
            gcConsignment_LocationOfGoods_qualifierOfIdentification.AddColumn("POPIS", 150, "Popis");
            gcConsignment_LocationOfGoods_qualifierOfIdentification.DataSource = cis.Tables["cs_kviden"];
            gcConsignment_LocationOfGoods_qualifierOfIdentification.DisplayMember = "KVIDEN";
            gcConsignment_LocationOfGoods_qualifierOfIdentification.ValueMember = "KVIDEN";
            gcConsignment_LocationOfGoods_qualifierOfIdentification.Properties.MaxLength = 1;

            // Consignment UNLOCODE on the shared cs_unlocext, with the 270-wide popup over 230 of
            // columns.
            gcConsignment_LocationOfGoods_UNLOCODE.DropDownWidth = 270;
            gcConsignment_LocationOfGoods_UNLOCODE.AddColumn("UNLOCEXT", 80, "Kód");
            gcConsignment_LocationOfGoods_UNLOCODE.AddColumn("POPIS", 150, "Popis");
            gcConsignment_LocationOfGoods_UNLOCODE.DataSource = cs_unlocext;
            gcConsignment_LocationOfGoods_UNLOCODE.DisplayMember = "UNLOCEXT";
            gcConsignment_LocationOfGoods_UNLOCODE.ValueMember = "UNLOCEXT";
            gcConsignment_LocationOfGoods_UNLOCODE.Properties.MaxLength = 17;

            // The consignment location office reads the shared cs_celutvar result with code column
            // CELU, in the 340 layout of the other office pickers.
            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.DropDownWidth = 340;
            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.AddColumn("CELU", 90, "Kód");
            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.AddColumn("POPIS", 250, "Popis");
            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.DataSource = cs_celutvar;
            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.DisplayMember = "CELU";
            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.ValueMember = "CELU";
            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.MaxLength = 8;

            // Location address country takes the raw cs_zemadr_a table, while the postcode address
            // country below takes a CreateOptional result of cs_zempsc.
            gcConsignment_LocationOfGoods_Address_country.DropDownWidth = 260;
            gcConsignment_LocationOfGoods_Address_country.AddColumn("ZEMADR_A", 60, "Kód");
            gcConsignment_LocationOfGoods_Address_country.AddColumn("POPIS", 200, "Popis");
            gcConsignment_LocationOfGoods_Address_country.DataSource = cis.Tables["cs_zemadr_a"];
            gcConsignment_LocationOfGoods_Address_country.DisplayMember = "ZEMADR_A";
            gcConsignment_LocationOfGoods_Address_country.ValueMember = "ZEMADR_A";
            gcConsignment_LocationOfGoods_Address_country.Properties.MaxLength = 2;

            gcConsignment_LocationOfGoods_PostcodeAddress_country.DropDownWidth = 260;
            gcConsignment_LocationOfGoods_PostcodeAddress_country.AddColumn("ZEMPSC", 60, "Kód");
            gcConsignment_LocationOfGoods_PostcodeAddress_country.AddColumn("POPIS", 200, "Popis");
            // Postcode-address countries use cs_zempsc with column ZEMPSC, a list apart from the
            // cs_zemadr_a address countries above.
            gcConsignment_LocationOfGoods_PostcodeAddress_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_zempsc"], new string[] { "POPIS", "ZEMPSC" }, null, false);
            gcConsignment_LocationOfGoods_PostcodeAddress_country.DisplayMember = "ZEMPSC";
            gcConsignment_LocationOfGoods_PostcodeAddress_country.ValueMember = "ZEMPSC";
            gcConsignment_LocationOfGoods_PostcodeAddress_country.Properties.MaxLength = 2;

            // The goods shipment consignment block repeats the consignment location block above
            // picker for picker, with the same sources, widths and limits. The two blocks are
            // separate code, so editing one leaves the other as it was.
            gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.DropDownWidth = 200;
            gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.AddColumn("TYPUMIST", 50, "Kód");
            gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.AddColumn("POPIS", 150, "Popis");
            gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.DataSource = cis.Tables["cs_typumist"];
            gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.DisplayMember = "TYPUMIST";
            gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.ValueMember = "TYPUMIST";
            gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Properties.MaxLength = 1;

            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.DropDownWidth = 200;
            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.AddColumn("KVIDEN", 50, "Kód");
            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.AddColumn("POPIS", 150, "Popis");
            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.DataSource = cis.Tables["cs_kviden"];
            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.DisplayMember = "KVIDEN";
            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.ValueMember = "KVIDEN";
            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Properties.MaxLength = 1;

            gcGoodsShipment_Consignment_LocationOfGoods_UNLOCODE.DropDownWidth = 270;
            gcGoodsShipment_Consignment_LocationOfGoods_UNLOCODE.AddColumn("UNLOCEXT", 80, "Kód");
            gcGoodsShipment_Consignment_LocationOfGoods_UNLOCODE.AddColumn("POPIS", 150, "Popis");
            gcGoodsShipment_Consignment_LocationOfGoods_UNLOCODE.DataSource = cs_unlocext;
            gcGoodsShipment_Consignment_LocationOfGoods_UNLOCODE.DisplayMember = "UNLOCEXT";
            gcGoodsShipment_Consignment_LocationOfGoods_UNLOCODE.ValueMember = "UNLOCEXT";
            gcGoodsShipment_Consignment_LocationOfGoods_UNLOCODE.Properties.MaxLength = 17;

            gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.DropDownWidth = 340;
            gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.AddColumn("CELU", 90, "Kód");
            gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.AddColumn("POPIS", 250, "Popis");
            gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.DataSource = cs_celutvar;
            gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.DisplayMember = "CELU";
            gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.ValueMember = "CELU";
            gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.MaxLength = 8;

            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.DropDownWidth = 260;
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.AddColumn("ZEMADR_A", 60, "Kód");
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.AddColumn("POPIS", 200, "Popis");
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.DataSource = cis.Tables["cs_zemadr_a"];
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.DisplayMember = "ZEMADR_A";
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.ValueMember = "ZEMADR_A";
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Properties.MaxLength = 2;

            // Makes its own CreateOptional call on cs_zempsc, apart from the consignment postcode
            // picker's call.
            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.DropDownWidth = 260;
            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.AddColumn("ZEMPSC", 60, "Kód");
            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.AddColumn("POPIS", 200, "Popis");
            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_zempsc"], new string[] { "POPIS", "ZEMPSC" }, null, false);
            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.DisplayMember = "ZEMPSC";
            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.ValueMember = "ZEMPSC";
            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Properties.MaxLength = 2;

            gcConsignment_ActiveBorderTransportMeans_nationality.DropDownWidth = 260;
            gcConsignment_ActiveBorderTransportMeans_nationality.AddColumn("STATPRIS", 60, "Kód");
            gcConsignment_ActiveBorderTransportMeans_nationality.AddColumn("POPIS", 200, "Popis");
            // Nationality of the active border transport means reads cs_STATPRIS, a list not used
            // by any other country picker here.
            gcConsignment_ActiveBorderTransportMeans_nationality.DataSource = cis.Tables["cs_STATPRIS"];
            gcConsignment_ActiveBorderTransportMeans_nationality.DisplayMember = "STATPRIS";
            gcConsignment_ActiveBorderTransportMeans_nationality.ValueMember = "STATPRIS";
            gcConsignment_ActiveBorderTransportMeans_nationality.Properties.MaxLength = 2;

            // Binds the same raw cs_STATPRIS table as the consignment nationality picker, with the
            // same layout and limit.
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.DropDownWidth = 260;
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.AddColumn("STATPRIS", 60, "Kód");
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.AddColumn("POPIS", 200, "Popis");
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.DataSource = cis.Tables["cs_STATPRIS"];
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.DisplayMember = "STATPRIS";
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.ValueMember = "STATPRIS";
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.Properties.MaxLength = 2;

            // Repeats the header nature of transaction: 50 + 450 = 500 of columns in a 510 popup,
            // with two-character codes.
            gcGSI_natureOfTransaction.DropDownWidth = 510;
            gcGSI_natureOfTransaction.AddColumn("KODRUTRA", 50, "Kód");
            gcGSI_natureOfTransaction.AddColumn("POPIS", 450, "Popis");
            gcGSI_natureOfTransaction.DataSource = cis.Tables["cs_kodrutra"];
            gcGSI_natureOfTransaction.DisplayMember = "KODRUTRA";
            gcGSI_natureOfTransaction.ValueMember = "KODRUTRA";
            gcGSI_natureOfTransaction.Properties.MaxLength = 2;

            // Postal value currency, the second of the three currency pickers on raw cs_mena_a.
            gcGSI_postalValueCurrency.DropDownWidth = 210;
            gcGSI_postalValueCurrency.AddColumn("MENA_A", 50, "Kód");
            gcGSI_postalValueCurrency.AddColumn("POPIS", 150, "Popis");
            gcGSI_postalValueCurrency.DataSource = cis.Tables["cs_mena_a"];
            gcGSI_postalValueCurrency.DisplayMember = "MENA_A";
            gcGSI_postalValueCurrency.ValueMember = "MENA_A";
            gcGSI_postalValueCurrency.Properties.MaxLength = 3;

            // Requested procedure reads cs_cel_ur_a in three places: goods shipment item, goods
            // shipment and header. All three bind the same raw table, so rows removed from it
            // would disappear from all three pickers. That is why the representative status list
            // is copied before it is filtered.
            gcGSI_Procedure_requestedProcedure.DropDownWidth = 600;
            // 50 + 550 = 600 with two-character codes. All six procedure pickers, requested and
            // previous, use these numbers.
            gcGSI_Procedure_requestedProcedure.AddColumn("CEL_UR_A", 50, "Kód");
            gcGSI_Procedure_requestedProcedure.AddColumn("POPIS", 550, "Popis");
            gcGSI_Procedure_requestedProcedure.DataSource = cis.Tables["cs_cel_ur_a"];
            gcGSI_Procedure_requestedProcedure.DisplayMember = "CEL_UR_A";
            gcGSI_Procedure_requestedProcedure.ValueMember = "CEL_UR_A";
            gcGSI_Procedure_requestedProcedure.Properties.MaxLength = 2;

            gcGoodsShipment_Procedure_requestedProcedure.DropDownWidth = 600;
            gcGoodsShipment_Procedure_requestedProcedure.AddColumn("CEL_UR_A", 50, "Kód");
            gcGoodsShipment_Procedure_requestedProcedure.AddColumn("POPIS", 550, "Popis");
            gcGoodsShipment_Procedure_requestedProcedure.DataSource = cis.Tables["cs_cel_ur_a"];
            gcGoodsShipment_Procedure_requestedProcedure.DisplayMember = "CEL_UR_A";
            gcGoodsShipment_Procedure_requestedProcedure.ValueMember = "CEL_UR_A";
            gcGoodsShipment_Procedure_requestedProcedure.Properties.MaxLength = 2;

            gcProcedure_requestedProcedure.DropDownWidth = 600;
            gcProcedure_requestedProcedure.AddColumn("CEL_UR_A", 50, "Kód");
            gcProcedure_requestedProcedure.AddColumn("POPIS", 550, "Popis");
            gcProcedure_requestedProcedure.DataSource = cis.Tables["cs_cel_ur_a"];
            gcProcedure_requestedProcedure.DisplayMember = "CEL_UR_A";
            gcProcedure_requestedProcedure.ValueMember = "CEL_UR_A";
            gcProcedure_requestedProcedure.Properties.MaxLength = 2;

            // Previous procedure has its own list, cs_cel_ur2_a with column CEL_UR2_A. Binding
            // cs_cel_ur_a here would offer requested-procedure codes instead.
            gcGSI_Procedure_previousProcedure.DropDownWidth = 600;
            // Previous procedure appears for the goods shipment item, the goods shipment and the
            // header, in the same order as the requested procedure pickers.
            gcGSI_Procedure_previousProcedure.AddColumn("CEL_UR2_A", 50, "Kód");
            gcGSI_Procedure_previousProcedure.AddColumn("POPIS", 550, "Popis");
            gcGSI_Procedure_previousProcedure.DataSource = cis.Tables["cs_cel_ur2_a"];
            gcGSI_Procedure_previousProcedure.DisplayMember = "CEL_UR2_A";
            gcGSI_Procedure_previousProcedure.ValueMember = "CEL_UR2_A";
            gcGSI_Procedure_previousProcedure.Properties.MaxLength = 2;

            gcGoodsShipment_Procedure_previousProcedure.DropDownWidth = 600;
            gcGoodsShipment_Procedure_previousProcedure.AddColumn("CEL_UR2_A", 50, "Kód");
            gcGoodsShipment_Procedure_previousProcedure.AddColumn("POPIS", 550, "Popis");
            gcGoodsShipment_Procedure_previousProcedure.DataSource = cis.Tables["cs_cel_ur2_a"];
            gcGoodsShipment_Procedure_previousProcedure.DisplayMember = "CEL_UR2_A";
            gcGoodsShipment_Procedure_previousProcedure.ValueMember = "CEL_UR2_A";
            gcGoodsShipment_Procedure_previousProcedure.Properties.MaxLength = 2;

            gcProcedure_previousProcedure.DropDownWidth = 600;
            gcProcedure_previousProcedure.AddColumn("CEL_UR2_A", 50, "Kód");
            gcProcedure_previousProcedure.AddColumn("POPIS", 550, "Popis");
            gcProcedure_previousProcedure.DataSource = cis.Tables["cs_cel_ur2_a"];
            gcProcedure_previousProcedure.DisplayMember = "CEL_UR2_A";
            gcProcedure_previousProcedure.ValueMember = "CEL_UR2_A";
            gcProcedure_previousProcedure.Properties.MaxLength = 2;

            // Item buyer, seller, exporter and country of dispatch are the last four of the twelve
            // pickers on cs_zeme_a.
            gcGSI_Buyer_Address_country.DropDownWidth = 260;
            gcGSI_Buyer_Address_country.AddColumn("ZEME_A", 60, "Kód");
            gcGSI_Buyer_Address_country.AddColumn("POPIS", 200, "Popis");
            gcGSI_Buyer_Address_country.DataSource = cs_zeme_a;
            gcGSI_Buyer_Address_country.DisplayMember = "ZEME_A";
            gcGSI_Buyer_Address_country.ValueMember = "ZEME_A";
            gcGSI_Buyer_Address_country.Properties.MaxLength = 2;

            gcGSI_Seller_Address_country.DropDownWidth = 260;
            gcGSI_Seller_Address_country.AddColumn("ZEME_A", 60, "Kód");
            gcGSI_Seller_Address_country.AddColumn("POPIS", 200, "Popis");
            gcGSI_Seller_Address_country.DataSource = cs_zeme_a;
            gcGSI_Seller_Address_country.DisplayMember = "ZEME_A";
            gcGSI_Seller_Address_country.ValueMember = "ZEME_A";
            gcGSI_Seller_Address_country.Properties.MaxLength = 2;

            gcGSI_Exporter_Address_country.DropDownWidth = 260;
            gcGSI_Exporter_Address_country.AddColumn("ZEME_A", 60, "Kód");
            gcGSI_Exporter_Address_country.AddColumn("POPIS", 200, "Popis");
            gcGSI_Exporter_Address_country.DataSource = cs_zeme_a;
            gcGSI_Exporter_Address_country.DisplayMember = "ZEME_A";
            gcGSI_Exporter_Address_country.ValueMember = "ZEME_A";
            gcGSI_Exporter_Address_country.Properties.MaxLength = 2;

            gcGSI_CountryOfDispatch_countryOfDispatch.DropDownWidth = 260;
            gcGSI_CountryOfDispatch_countryOfDispatch.AddColumn("ZEME_A", 60, "Kód");
            gcGSI_CountryOfDispatch_countryOfDispatch.AddColumn("POPIS", 200, "Popis");
            gcGSI_CountryOfDispatch_countryOfDispatch.DataSource = cs_zeme_a;
            gcGSI_CountryOfDispatch_countryOfDispatch.DisplayMember = "ZEME_A";
            gcGSI_CountryOfDispatch_countryOfDispatch.ValueMember = "ZEME_A";
            gcGSI_CountryOfDispatch_countryOfDispatch.Properties.MaxLength = 2;

            // Item destination and its ccQualifier bring the cs_zemeeu pickers to four.
            gcGSI_Destination_countryOfDestination.DropDownWidth = 260;
            gcGSI_Destination_countryOfDestination.AddColumn("ZEMEEU", 60, "Kód");
            gcGSI_Destination_countryOfDestination.AddColumn("POPIS", 200, "Popis");
            gcGSI_Destination_countryOfDestination.DataSource = cs_zemeeu;
            gcGSI_Destination_countryOfDestination.DisplayMember = "ZEMEEU";
            gcGSI_Destination_countryOfDestination.ValueMember = "ZEMEEU";
            gcGSI_Destination_countryOfDestination.Properties.MaxLength = 2;

            gcGSI_Destination_ccQualifier.DropDownWidth = 260;
            gcGSI_Destination_ccQualifier.AddColumn("ZEMEEU", 60, "Kód");
            gcGSI_Destination_ccQualifier.AddColumn("POPIS", 200, "Popis");
            gcGSI_Destination_ccQualifier.DataSource = cs_zemeeu;
            gcGSI_Destination_ccQualifier.DisplayMember = "ZEMEEU";
            gcGSI_Destination_ccQualifier.ValueMember = "ZEMEEU";
            gcGSI_Destination_ccQualifier.Properties.MaxLength = 2;

            // Valuation method codes are one character; 50 + 350 = 400.
            gcGSI_CustomsValuation_valuationMethod.DropDownWidth = 400;
            gcGSI_CustomsValuation_valuationMethod.AddColumn("STAHOD", 50, "Kód");
            gcGSI_CustomsValuation_valuationMethod.AddColumn("POPIS", 350, "Popis");
            // Valuation methods bind the raw cs_stahod table.
            gcGSI_CustomsValuation_valuationMethod.DataSource = cis.Tables["cs_stahod"];
            gcGSI_CustomsValuation_valuationMethod.DisplayMember = "STAHOD";
            gcGSI_CustomsValuation_valuationMethod.ValueMember = "STAHOD";
            gcGSI_CustomsValuation_valuationMethod.Properties.MaxLength = 1;

            // Postal charges currency, the third picker on raw cs_mena_a.
            gcGSI_CustomsValuation_postalChargesCurrency.DropDownWidth = 210;
            gcGSI_CustomsValuation_postalChargesCurrency.AddColumn("MENA_A", 50, "Kód");
            gcGSI_CustomsValuation_postalChargesCurrency.AddColumn("POPIS", 150, "Popis");
            gcGSI_CustomsValuation_postalChargesCurrency.DataSource = cis.Tables["cs_mena_a"];
            gcGSI_CustomsValuation_postalChargesCurrency.DisplayMember = "MENA_A";
            gcGSI_CustomsValuation_postalChargesCurrency.ValueMember = "MENA_A";
            gcGSI_CustomsValuation_postalChargesCurrency.Properties.MaxLength = 3;

            // CUS codes get 9 characters and a 90-wide code column; 90 + 510 = 600.
            gcGSI_Commodity_CUSCode.DropDownWidth = 600;
            gcGSI_Commodity_CUSCode.AddColumn("CUSKOD", 90, "Kód");
            gcGSI_Commodity_CUSCode.AddColumn("POPIS", 510, "Popis");
            // The CUS code list goes through CreateOptional with columns POPIS and CUSKOD, the
            // same pair the picker names.
            gcGSI_Commodity_CUSCode.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_cuskod"], new string[] { "POPIS", "CUSKOD" }, null, false);
            gcGSI_Commodity_CUSCode.DisplayMember = "CUSKOD";
            gcGSI_Commodity_CUSCode.ValueMember = "CUSKOD";
            gcGSI_Commodity_CUSCode.Properties.MaxLength = 9;

            // Unit codes take up to 3 characters; 60 + 340 = 400.
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnit.DropDownWidth = 400;
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnit.AddColumn("MJT", 60, "Kód");
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnit.AddColumn("POPIS", 340, "Popis");
            // Measurement units come from a CreateOptional result of cs_mjt, with code column MJT.
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnit.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_mjt"], new string[] { "POPIS", "MJT" }, null, false);
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnit.DisplayMember = "MJT";
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnit.ValueMember = "MJT";
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnit.Properties.MaxLength = 3;

            // Unit qualifiers use 60 + 540 = 600, one-character codes and a CreateOptional result
            // of cs_upresneni.
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnitQualifier.DropDownWidth = 600;
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnitQualifier.AddColumn("UPRESNENI", 60, "Kód");
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnitQualifier.AddColumn("POPIS", 540, "Popis");
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnitQualifier.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_upresneni"], new string[] { "POPIS", "UPRESNENI" }, null, false);
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnitQualifier.DisplayMember = "UPRESNENI";
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnitQualifier.ValueMember = "UPRESNENI";
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnitQualifier.Properties.MaxLength = 1;

            // Preference codes take up to 3 characters; 60 + 540 = 600.
            gcGSI_Commodity_CalculationOfTaxes_preference.DropDownWidth = 600;
            gcGSI_Commodity_CalculationOfTaxes_preference.AddColumn("KODPREF", 60, "Kód");
            gcGSI_Commodity_CalculationOfTaxes_preference.AddColumn("POPIS", 540, "Popis");
            // Preferences come from a CreateOptional result of cs_kodpref, with code column
            // KODPREF.
            gcGSI_Commodity_CalculationOfTaxes_preference.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_kodpref"], new string[] { "POPIS", "KODPREF" }, null, false);
            gcGSI_Commodity_CalculationOfTaxes_preference.DisplayMember = "KODPREF";
            gcGSI_Commodity_CalculationOfTaxes_preference.ValueMember = "KODPREF";
            gcGSI_Commodity_CalculationOfTaxes_preference.Properties.MaxLength = 3;

            // Payment method codes are one character; 60 + 360 = 420.
            gcGSI_Commodity_CalculationOfTaxes_DutyAndTax_methodOfPayment.DropDownWidth = 420;
            gcGSI_Commodity_CalculationOfTaxes_DutyAndTax_methodOfPayment.AddColumn("ZPP_A", 60, "Kód");
            gcGSI_Commodity_CalculationOfTaxes_DutyAndTax_methodOfPayment.AddColumn("POPIS", 360, "Popis");
            // Payment methods come from a CreateOptional result of cs_zpp_a, with code column
            // ZPP_A.
            gcGSI_Commodity_CalculationOfTaxes_DutyAndTax_methodOfPayment.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_zpp_a"], new string[] { "POPIS", "ZPP_A" }, null, false);
            gcGSI_Commodity_CalculationOfTaxes_DutyAndTax_methodOfPayment.DisplayMember = "ZPP_A";
            gcGSI_Commodity_CalculationOfTaxes_DutyAndTax_methodOfPayment.ValueMember = "ZPP_A";
            // Last picker in the method. A new picker can go after it and still read any of the
            // four shared fields, since they are assigned before the first picker.
            gcGSI_Commodity_CalculationOfTaxes_DutyAndTax_methodOfPayment.Properties.MaxLength = 1;
        }
    }
}

/*
 * Sets up the lookup editors on this form so that each lists rows from a named table in cis, shows
 * a code column and a POPIS description column in its drop-down, and both displays and stores the
 * code itself. Each editor is configured in the same order: drop-down width where one is given,
 * then the two columns, the data source, the display and value member, and finally a maximum
 * length for typed text. Most sources go through Ciselniky.CreateOptional with the description and
 * code column names; the two representative status editors bind their table directly. The tables
 * named here must already be loaded into cis when BindCombos runs.
 */
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models.VExs;
using System.Windows.Forms;
using Ciselniky = ZallaDor.Ncts.Klient.Ciselniky;


namespace ZallaDor.Ncts.Klient.FormVExs
{
    public partial class FormVExs : DevExpress.XtraEditors.XtraForm, IDocumentForm
    {
        /// <summary>
        /// Pure configuration with no return value; every editor is set up independently, so one
        /// block can be moved, removed or added without touching the others.
        /// </summary>
        private void BindCombos()
        {
            // A 450-pixel drop-down leaves room for the 30-pixel code column plus the 150-pixel
            // description column, with the rest taken by longer descriptions.
            gcExportOperation_specificCircumstanceIndicator.DropDownWidth = 450;
            gcExportOperation_specificCircumstanceIndicator.AddColumn("UKAZOKO_V", 30, "Kód");
            gcExportOperation_specificCircumstanceIndicator.AddColumn("POPIS", 150, "Popis");
            // The column array passed to CreateOptional lists POPIS first and the code second, the
            // reverse of the AddColumn order; the same pattern is repeated for every optional
            // source below.
            gcExportOperation_specificCircumstanceIndicator.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_UKAZOKO_V"], new string[] { "POPIS", "UKAZOKO_V" });
            // DisplayMember and ValueMember name the same code column, so the edit box shows
            // exactly the value that is stored, not the description.
            gcExportOperation_specificCircumstanceIndicator.DisplayMember = "UKAZOKO_V";
            gcExportOperation_specificCircumstanceIndicator.ValueMember = "UKAZOKO_V";
            // MaxLength caps what can be typed into the edit box at 3 characters; the column and
            // table names must stay in step with this limit or longer codes become unenterable.
            gcExportOperation_specificCircumstanceIndicator.Properties.MaxLength = 3;

            // This office uses its own table cs_CELU_EXT_DECL and the CELU_EXT column, while the
            // two other customs office editors below share cs_CELUTVAR and CELU.
            gcCustomsOfficeOfExitDeclared_referenceNumber.DropDownWidth = 450;
            gcCustomsOfficeOfExitDeclared_referenceNumber.AddColumn("CELU_EXT", 60, "Číslo CÚ");
            gcCustomsOfficeOfExitDeclared_referenceNumber.AddColumn("POPIS", 150, "Název CÚ");
            // If the table name is changed, the column names in the array and in AddColumn,
            // DisplayMember and ValueMember must be changed with it, because they all refer to
            // columns of that one table.
            gcCustomsOfficeOfExitDeclared_referenceNumber.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_CELU_EXT_DECL"], new string[] { "POPIS", "CELU_EXT" });
            gcCustomsOfficeOfExitDeclared_referenceNumber.DisplayMember = "CELU_EXT";
            gcCustomsOfficeOfExitDeclared_referenceNumber.ValueMember = "CELU_EXT";
            // Customs office editors here allow 8 characters, matching the identical limit on the
            // lodgement and location office editors.
            gcCustomsOfficeOfExitDeclared_referenceNumber.Properties.MaxLength = 8;

            gcCustomsOfficeOfLodgement_referenceNumber.DropDownWidth = 450;
            gcCustomsOfficeOfLodgement_referenceNumber.AddColumn("CELU", 60, "Číslo CÚ");
            gcCustomsOfficeOfLodgement_referenceNumber.AddColumn("POPIS", 150, "Název CÚ");
            // The same cs_CELUTVAR table also feeds the location-of-goods customs office editor
            // further down, each through its own CreateOptional call.
            gcCustomsOfficeOfLodgement_referenceNumber.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_CELUTVAR"], new string[] { "POPIS", "CELU" });
            gcCustomsOfficeOfLodgement_referenceNumber.DisplayMember = "CELU";
            gcCustomsOfficeOfLodgement_referenceNumber.ValueMember = "CELU";
            gcCustomsOfficeOfLodgement_referenceNumber.Properties.MaxLength = 8;

            // Method of payment appears twice on this form, once at consignment level here and
            // once at the top level further down, and both use cs_PLATPRE with a 1-character
            // limit.
            gcConsignment_TransportCharges_methodOfPayment.DropDownWidth = 300;
            gcConsignment_TransportCharges_methodOfPayment.AddColumn("PLATPRE", 50, "Kód");
            gcConsignment_TransportCharges_methodOfPayment.AddColumn("POPIS", 150, "Popis");
            gcConsignment_TransportCharges_methodOfPayment.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_PLATPRE"], new string[] { "POPIS", "PLATPRE" });
            gcConsignment_TransportCharges_methodOfPayment.DisplayMember = "PLATPRE";
            gcConsignment_TransportCharges_methodOfPayment.ValueMember = "PLATPRE";
            gcConsignment_TransportCharges_methodOfPayment.Properties.MaxLength = 1;

            // No DropDownWidth is set for the country editors, so their drop-down keeps whatever
            // width the editor has from elsewhere.
            gcConsignment_Consignor_Address_country.AddColumn("ZEMADR2_V", 50, "Kód");
            gcConsignment_Consignor_Address_country.AddColumn("POPIS", 150, "Popis");
            // cs_ZEMADR2_V is used by four address country editors in this method: consignor and
            // consignee at consignment level and again at the top level.
            gcConsignment_Consignor_Address_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_ZEMADR2_V"], new string[] { "POPIS", "ZEMADR2_V" });
            gcConsignment_Consignor_Address_country.DisplayMember = "ZEMADR2_V";
            gcConsignment_Consignor_Address_country.ValueMember = "ZEMADR2_V";
            gcConsignment_Consignor_Address_country.Properties.MaxLength = 2;

            gcConsignment_Consignee_Address_country.AddColumn("ZEMADR2_V", 50, "Kód");
            gcConsignment_Consignee_Address_country.AddColumn("POPIS", 150, "Popis");
            gcConsignment_Consignee_Address_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_ZEMADR2_V"], new string[] { "POPIS", "ZEMADR2_V" });
            gcConsignment_Consignee_Address_country.DisplayMember = "ZEMADR2_V";
            gcConsignment_Consignee_Address_country.ValueMember = "ZEMADR2_V";
            gcConsignment_Consignee_Address_country.Properties.MaxLength = 2;

            // Location type and its identification qualifier both accept a single character and
            // share the 300-pixel drop-down width.
            gcConsignment_LocationOfGoods_typeOfLocation.DropDownWidth = 300;
            gcConsignment_LocationOfGoods_typeOfLocation.AddColumn("TYPUMIST", 50, "Kód");
            gcConsignment_LocationOfGoods_typeOfLocation.AddColumn("POPIS", 150, "Popis");
            gcConsignment_LocationOfGoods_typeOfLocation.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_TYPUMIST"], new string[] { "POPIS", "TYPUMIST" });
            gcConsignment_LocationOfGoods_typeOfLocation.DisplayMember = "TYPUMIST";
            gcConsignment_LocationOfGoods_typeOfLocation.ValueMember = "TYPUMIST";
            gcConsignment_LocationOfGoods_typeOfLocation.Properties.MaxLength = 1;

            gcConsignment_LocationOfGoods_qualifierOfIdentification.DropDownWidth = 300;
            gcConsignment_LocationOfGoods_qualifierOfIdentification.AddColumn("KVIDEN", 50, "Kód");
            gcConsignment_LocationOfGoods_qualifierOfIdentification.AddColumn("POPIS", 150, "Popis");
            gcConsignment_LocationOfGoods_qualifierOfIdentification.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_KVIDEN"], new string[] { "POPIS", "KVIDEN" });
            gcConsignment_LocationOfGoods_qualifierOfIdentification.DisplayMember = "KVIDEN";
            gcConsignment_LocationOfGoods_qualifierOfIdentification.ValueMember = "KVIDEN";
            gcConsignment_LocationOfGoods_qualifierOfIdentification.Properties.MaxLength = 1;

            // At 238 pixels this drop-down is narrower than the 50 plus 150 pixels of its columns
            // combined.
            gcConsignment_LocationOfGoods_UNLocode.DropDownWidth = 238;
            gcConsignment_LocationOfGoods_UNLocode.AddColumn("UNLOCEXT", 50, "Kód");
            gcConsignment_LocationOfGoods_UNLocode.AddColumn("POPIS", 150, "Popis");
            gcConsignment_LocationOfGoods_UNLocode.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_UNLOCEXT"], new string[] { "POPIS", "UNLOCEXT" });
            gcConsignment_LocationOfGoods_UNLocode.DisplayMember = "UNLOCEXT";
            gcConsignment_LocationOfGoods_UNLocode.ValueMember = "UNLOCEXT";
            // UN/LOCODE values allow up to 17 characters, the longest limit in this method.
            gcConsignment_LocationOfGoods_UNLocode.Properties.MaxLength = 17;

            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.DropDownWidth = 300;
            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.AddColumn("CELU", 50, "Číslo CÚ");
            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.AddColumn("POPIS", 150, "Název CÚ");
            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_CELUTVAR"], new string[] { "POPIS", "CELU" });
            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.DisplayMember = "CELU";
            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.ValueMember = "CELU";
            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.MaxLength = 8;

            // The location address country uses cs_ZEMEEU rather than the cs_ZEMADR2_V table used
            // for consignor and consignee addresses.
            gcConsignment_LocationOfGoods_Address_country.AddColumn("ZEMEEU", 50, "Kód");
            gcConsignment_LocationOfGoods_Address_country.AddColumn("POPIS", 150, "Popis");
            gcConsignment_LocationOfGoods_Address_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_ZEMEEU"], new string[] { "POPIS", "ZEMEEU" });
            gcConsignment_LocationOfGoods_Address_country.DisplayMember = "ZEMEEU";
            gcConsignment_LocationOfGoods_Address_country.ValueMember = "ZEMEEU";
            gcConsignment_LocationOfGoods_Address_country.Properties.MaxLength = 2;

            // The postcode address country has its own table, cs_ZEMPSC, distinct from the other
            // address country editors.
            gcConsignment_LocationOfGoods_PostcodeAddress_country.AddColumn("ZEMPSC", 50, "Kód");
            gcConsignment_LocationOfGoods_PostcodeAddress_country.AddColumn("POPIS", 150, "Popis");
            gcConsignment_LocationOfGoods_PostcodeAddress_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_ZEMPSC"], new string[] { "POPIS", "ZEMPSC" });
            gcConsignment_LocationOfGoods_PostcodeAddress_country.DisplayMember = "ZEMPSC";
            gcConsignment_LocationOfGoods_PostcodeAddress_country.ValueMember = "ZEMPSC";
            gcConsignment_LocationOfGoods_PostcodeAddress_country.Properties.MaxLength = 2;

            // Representative status and representative-at-lodgement status are configured
            // identically against cs_TYPZAST_V.
            gcRepresentative_status.DropDownWidth = 350;
            gcRepresentative_status.AddColumn("TYPZAST_V", 50, "Kód");
            gcRepresentative_status.AddColumn("POPIS", 150, "Popis");
            // Unlike the other editors, this source is the raw table, without passing it through
            // Ciselniky.CreateOptional.
            gcRepresentative_status.DataSource = cis.Tables["cs_TYPZAST_V"];
            gcRepresentative_status.DisplayMember = "TYPZAST_V";
            gcRepresentative_status.ValueMember = "TYPZAST_V";
            gcRepresentative_status.Properties.MaxLength = 1;

            gcRepresentativeAtLodgement_status.DropDownWidth = 350;
            gcRepresentativeAtLodgement_status.AddColumn("TYPZAST_V", 50, "Kód");
            gcRepresentativeAtLodgement_status.AddColumn("POPIS", 150, "Popis");
            // Same direct binding as the representative status editor above; the two editors share
            // one table instance.
            gcRepresentativeAtLodgement_status.DataSource = cis.Tables["cs_TYPZAST_V"];
            gcRepresentativeAtLodgement_status.DisplayMember = "TYPZAST_V";
            gcRepresentativeAtLodgement_status.ValueMember = "TYPZAST_V";
            gcRepresentativeAtLodgement_status.Properties.MaxLength = 1;

            // The widest drop-down in the method, 600 pixels, is used for commodity CUS codes.
            gcCommodity_cusCode.DropDownWidth = 600;
            gcCommodity_cusCode.AddColumn("CUSKOD", 50, "Kód");
            gcCommodity_cusCode.AddColumn("POPIS", 150, "Popis");
            gcCommodity_cusCode.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_cuskod"], new string[] { "POPIS", "CUSKOD" });
            gcCommodity_cusCode.DisplayMember = "CUSKOD";
            gcCommodity_cusCode.ValueMember = "CUSKOD";
            // CUS codes are limited to 9 typed characters.
            gcCommodity_cusCode.Properties.MaxLength = 9;

            // The top-level counterpart of the consignment method of payment editor, set up
            // identically.
            gcTransportCharges_methodOfPayment.DropDownWidth = 300;
            gcTransportCharges_methodOfPayment.AddColumn("PLATPRE", 50, "Kód");
            gcTransportCharges_methodOfPayment.AddColumn("POPIS", 150, "Popis");
            gcTransportCharges_methodOfPayment.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_PLATPRE"], new string[] { "POPIS", "PLATPRE" });
            gcTransportCharges_methodOfPayment.DisplayMember = "PLATPRE";
            gcTransportCharges_methodOfPayment.ValueMember = "PLATPRE";
            gcTransportCharges_methodOfPayment.Properties.MaxLength = 1;

            // The top-level consignor and consignee country editors repeat the consignment-level
            // setup on cs_ZEMADR2_V with a 2-character limit.
            gcConsignor_Address_country.AddColumn("ZEMADR2_V", 50, "Kód");
            gcConsignor_Address_country.AddColumn("POPIS", 150, "Popis");
            gcConsignor_Address_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_ZEMADR2_V"], new string[] { "POPIS", "ZEMADR2_V" });
            gcConsignor_Address_country.DisplayMember = "ZEMADR2_V";
            gcConsignor_Address_country.ValueMember = "ZEMADR2_V";
            gcConsignor_Address_country.Properties.MaxLength = 2;

            // The last editor set up; nothing else in the method depends on the order of these
            // blocks.
            gcConsignee_Address_country.AddColumn("ZEMADR2_V", 50, "Kód");
            gcConsignee_Address_country.AddColumn("POPIS", 150, "Popis");
            gcConsignee_Address_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_ZEMADR2_V"], new string[] { "POPIS", "ZEMADR2_V" });
            gcConsignee_Address_country.DisplayMember = "ZEMADR2_V";
            gcConsignee_Address_country.ValueMember = "ZEMADR2_V";
            gcConsignee_Address_country.Properties.MaxLength = 2;
        }
    }
}

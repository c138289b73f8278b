/*
 * Sets which controls on the form are enabled, keeps the guarantee amount editor in step with the
 * data object, and fills the form's lookup combos from code-list tables. The enable logic works
 * from grid focus: a focused consignment row unlocks the goods-item grid and the consignment
 * buttons, and a focused goods-item row unlocks the goods-item tab and its buttons. The guarantee
 * amount is shared by the beVyseZajisteni editor and the first entry of
 * dovozDU.guarantee_guaranteeReference: AmountToBeCoveredSet copies editor text into that entry,
 * and beVyseZajisteniSetEnabled copies the entry back into the editor and locks it when no entry
 * exists. BindCombos reads every list from the data set cis, so that set must already hold the
 * named tables when it runs.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Lib;
using ZallaDor.Ncts.Gui;
using ZallaDor.Ncts.Klient.Tisk;
using ZallaDor.Ncts.Klient.Tisk.DovFrm;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using ZallaDor.PostLine.DataEF.Models.DovozDU.Ncts;
using ZallaDor.PostLine.DataEF.Models.DovozDU.Ncts.Common;
using ZallaDor.PostLine.DataEF.Models.DovozDU.Ncts.Dovoz;
using ZallaDor.Posta.EF.HelpClasses.User;
using ZallaDorUserApp.Lib.Prenos;

namespace ZallaDor.Ncts.Klient.FormDovozDU
{
    public partial class FormDovozDU : XtraForm, IDocumentForm
    {
        #region Enabled / Disabled
        /// <summary>
        /// Recomputes enabled states from the focus of the two grids, so it has to run again
        /// whenever either grid's focused row changes. The two halves are independent: the
        /// goods-item tab follows only the goods grid's own focus, not the consignment grid's.
        /// </summary>
        private void SetItemsGridsEnabled()
        {
            // MainView is cast to ColumnView only to read FocusedRowHandle; an
            // InvalidCastException would follow if the grid's main view were not a ColumnView.
            var viewDovoz = (ColumnView)gridconsignmentHouseLevel.MainView;
            // DevExpress gives real data rows handles of zero or more, while "no focus", the
            // new-item row and group rows have negative handles, so the goods grid is usable only
            // while an actual consignment row is focused.
            gridGoodsItem.Enabled = viewDovoz.FocusedRowHandle >= 0;
            // The gridGoodsItem.Enabled value computed just above is the single source for these
            // buttons and the house-level tab, so delete, move and add-goods all switch together;
            // reordering these lines would make them read a stale value.
            btconsignmentHouseLevelDel.Enabled = gridGoodsItem.Enabled;
            btconsignmentHouseLevelDown.Enabled = gridGoodsItem.Enabled;
            btconsignmentHouseLevelUp.Enabled = gridGoodsItem.Enabled;
            btGoodsItemAdd.Enabled = gridGoodsItem.Enabled;
            tcConsignmentHouseLevel.Enabled = gridGoodsItem.Enabled;

            // Same rule for the second level: the goods-item detail tab and its buttons follow
            // whether a real goods-item row is focused in gridGoodsItem.
            var viewPolozka = (ColumnView)gridGoodsItem.MainView;
            // PageEnabled is set rather than Enabled, so the tab page header stays visible but
            // cannot be selected while no goods row is focused.
            tabGoodsItem.PageEnabled = viewPolozka.FocusedRowHandle >= 0;
            btGoodsItemDel.Enabled = tabGoodsItem.PageEnabled;
            btGoodsItemUp.Enabled = tabGoodsItem.PageEnabled;
            btGoodsItemDown.Enabled = tabGoodsItem.PageEnabled;
        }

        /// <summary>
        /// Copies the guarantee amount typed in beVyseZajisteni into the first guarantee reference.
        /// Only index 0 is written; any further references keep their values. With a null or empty
        /// list nothing happens, because there is no entry to hold the amount.
        /// </summary>
        private void AmountToBeCoveredSet()
        {
            //  promítnutí buňky do objektu
            if (dovozDU.guarantee_guaranteeReference != null && dovozDU.guarantee_guaranteeReference.Count > 0)
            {
                // Convert.ToDecimal parses with the current culture, so "1250,50" becomes 1250.50
                // under a culture that uses a comma as its decimal separator. Text it cannot
                // parse, such as an empty string or "abc", throws FormatException; the empty catch
                // swallows it and the previous amountToBeCovered stays in place without any
                // message to the user.
                try
                {
                    dovozDU.guarantee_guaranteeReference[0].amountToBeCovered = Convert.ToDecimal(beVyseZajisteni.Text);
                }
                catch { }
            }
        }

        /// <summary>
        /// Loads the first guarantee reference's amount into beVyseZajisteni and enables the editor
        /// only while at least one guarantee reference exists. It mirrors AmountToBeCoveredSet,
        /// which writes in the opposite direction, so the editor shows the model value after any
        /// change to the reference list. Example: one reference with amount 1000 gives text "1000"
        /// and an enabled editor; a null or empty list gives a disabled editor with no text.
        /// </summary>
        public void beVyseZajisteniSetEnabled()
        {
            // Stays false unless the list check below passes; the final branch depends on this
            // flag alone, not on whether the text load succeeded.
            bool zajisteni = false;
            if (dovozDU.guarantee_guaranteeReference != null && dovozDU.guarantee_guaranteeReference.Count > 0)
            {
                //  enabled, pokud je vyplněno guarantee_guaranteeReference_guaranteeReference
                zajisteni = true;
                // Any exception while reading the amount, for example a null first element, is
                // swallowed, and the editor is still enabled because the flag is already true.
                try
                {
                    beVyseZajisteni.Text = dovozDU.guarantee_guaranteeReference[0].amountToBeCovered.ToString();
                }
                catch { }
            }

            // Both branches set Enabled explicitly, so the result never depends on the editor's
            // earlier state.
            if (zajisteni)
            {
                beVyseZajisteni.Enabled = true;
            }
            else
            {
                // Clearing the text on disable keeps a stale amount from an earlier guarantee
                // reference from being shown, or later copied back by AmountToBeCoveredSet, when
                // no reference exists.
                beVyseZajisteni.Enabled = false;
                beVyseZajisteni.Text = null;
            }
        }

        // button pro doplnění dat z NEv
        private void btnDoplnNEvSetEnabled()
        {
            // The button is enabled only when the MRN field has at least one non-whitespace
            // character; null, "" and "   " all leave it disabled.
            btnDoplnNEv.Enabled = !string.IsNullOrWhiteSpace(tetemporaryStorageOperation_MRN.Text);
        }
        #endregion

        #region Bindings and Initializations
        /// <summary>
        /// Sets up each lookup combo the same way: drop-down width, a code column and a description
        /// column, a row source from the matching table in cis, and the code column as both
        /// DisplayMember and ValueMember, so the control shows and stores the code and never the
        /// description. MaxLength caps how many characters can be typed directly into the editor.
        /// The blocks do not depend on each other, so their order does not matter. The
        /// DataTableCollection indexer returns null for an unknown table name, so a misspelled name
        /// here leaves that combo without rows instead of failing.
        /// </summary>
        private void BindCombos()
        {
            // gctemporaryStorageOperation_specificCircumstanceIndicator
            gctemporaryStorageOperation_specificCircumstanceIndicator.DropDownWidth = 500;
            // Column widths add up to the drop-down width here (50 + 450 = 500); most of the
            // 210-wide combos below use 50 + 150, which leaves 10 pixels spare.
            gctemporaryStorageOperation_specificCircumstanceIndicator.AddColumn("UKAZOKO_D", 50, "Kód");
            gctemporaryStorageOperation_specificCircumstanceIndicator.AddColumn("POPIS", 450, "Popis");
            // The column names passed to Ciselniky.CreateOptional are the same ones used in
            // AddColumn and as Display/ValueMember, so renaming a column means changing it in all
            // three places of its block.
            gctemporaryStorageOperation_specificCircumstanceIndicator.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_ukazoko_d"],
                new string[] { "POPIS", "UKAZOKO_D" }, null, false);
            // Display and value are both the code column, so the value written to the bound
            // property is the code itself.
            gctemporaryStorageOperation_specificCircumstanceIndicator.DisplayMember = "UKAZOKO_D";
            gctemporaryStorageOperation_specificCircumstanceIndicator.ValueMember = "UKAZOKO_D";
            // Limits typed input to 3 characters; each block sets its own limit, which ranges from
            // 1 to 9 in this method.
            gctemporaryStorageOperation_specificCircumstanceIndicator.Properties.MaxLength = 3;

            // gcdeclarant_address_country
            gcdeclarant_address_country.DropDownWidth = 210;
            gcdeclarant_address_country.AddColumn("ZEMEEU_D", 50, "Kód");
            gcdeclarant_address_country.AddColumn("POPIS", 150, "Popis");
            gcdeclarant_address_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_zemeeu_d"],
                new string[] { "POPIS", "ZEMEEU_D" }, null, false);
            gcdeclarant_address_country.DisplayMember = "ZEMEEU_D";
            gcdeclarant_address_country.ValueMember = "ZEMEEU_D";
            gcdeclarant_address_country.Properties.MaxLength = 2;


            // gcrepresentative_status
            gcrepresentative_status.DropDownWidth = 210;
            gcrepresentative_status.AddColumn("TYPZAST", 50, "Kód");
            gcrepresentative_status.AddColumn("POPIS", 150, "Popis");
            // This is the only call in the method that passes a non-null third argument (an array
            // holding "2") and true as the fourth argument; every other CreateOptional call passes
            // null and false.
            gcrepresentative_status.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_typzast"], 
                new string[] { "POPIS", "TYPZAST" }, new string[] { "2" }, true);
            gcrepresentative_status.DisplayMember = "TYPZAST";
            gcrepresentative_status.ValueMember = "TYPZAST";
            gcrepresentative_status.Properties.MaxLength = 1;

            // gcrepresentative_address_country
            gcrepresentative_address_country.DropDownWidth = 210;
            gcrepresentative_address_country.AddColumn("ZEMEEU_D", 50, "Kód");
            gcrepresentative_address_country.AddColumn("POPIS", 150, "Popis");
            gcrepresentative_address_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_zemeeu_d"],
                new string[] { "POPIS", "ZEMEEU_D" }, null, false);
            gcrepresentative_address_country.DisplayMember = "ZEMEEU_D";
            gcrepresentative_address_country.ValueMember = "ZEMEEU_D";
            gcrepresentative_address_country.Properties.MaxLength = 2;

            // gcsupervisingCustomsOffice_referenceNumber
            gcsupervisingCustomsOffice_referenceNumber.DropDownWidth = 210;
            gcsupervisingCustomsOffice_referenceNumber.AddColumn("CELU_D", 50, "Kód");
            gcsupervisingCustomsOffice_referenceNumber.AddColumn("POPIS", 150, "Popis");
            gcsupervisingCustomsOffice_referenceNumber.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_celu_d"],
                new string[] { "POPIS", "CELU_D" }, null, false);
            gcsupervisingCustomsOffice_referenceNumber.DisplayMember = "CELU_D";
            gcsupervisingCustomsOffice_referenceNumber.ValueMember = "CELU_D";
            // Customs office codes are capped at 8 characters, the same limit as the
            // locationOfGoods customs office combo further down, and both read cs_celu_d.
            gcsupervisingCustomsOffice_referenceNumber.Properties.MaxLength = 8;

            // gcconsignment_consignee_typeOfPerson
            gcconsignment_consignee_typeOfPerson.DropDownWidth = 210;
            gcconsignment_consignee_typeOfPerson.AddColumn("TYPOSOBY", 50, "Kód");
            gcconsignment_consignee_typeOfPerson.AddColumn("POPIS", 150, "Popis");
            gcconsignment_consignee_typeOfPerson.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_typosoby"],
                new string[] { "POPIS", "TYPOSOBY" }, null, false);
            gcconsignment_consignee_typeOfPerson.DisplayMember = "TYPOSOBY";
            gcconsignment_consignee_typeOfPerson.ValueMember = "TYPOSOBY";
            // The consignment-level typeOfPerson combos (consignee, consignor, notifyParty) allow
            // 9 typed characters, while the house-level ones further down allow 1, even though all
            // of them read cs_typosoby.
            gcconsignment_consignee_typeOfPerson.Properties.MaxLength = 9;

            // gcconsignment_consignee_address_country
            gcconsignment_consignee_address_country.DropDownWidth = 210;
            gcconsignment_consignee_address_country.AddColumn("ZEMEEU_D", 50, "Kód");
            gcconsignment_consignee_address_country.AddColumn("POPIS", 150, "Popis");
            gcconsignment_consignee_address_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_zemeeu_d"],
                new string[] { "POPIS", "ZEMEEU_D" }, null, false);
            gcconsignment_consignee_address_country.DisplayMember = "ZEMEEU_D";
            gcconsignment_consignee_address_country.ValueMember = "ZEMEEU_D";
            gcconsignment_consignee_address_country.Properties.MaxLength = 2;

            // gcconsignment_placeOfLoading_address_country
            gcconsignment_placeOfLoading_address_country.DropDownWidth = 210;
            // Places of loading and unloading read the cs_zeme_d table with ZEME_D codes, whereas
            // the party and location address countries read cs_zemeeu_d with ZEMEEU_D codes.
            gcconsignment_placeOfLoading_address_country.AddColumn("ZEME_D", 50, "Kód");
            gcconsignment_placeOfLoading_address_country.AddColumn("POPIS", 150, "Popis");
            gcconsignment_placeOfLoading_address_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_zeme_d"],
                new string[] { "POPIS", "ZEME_D" }, null, false);
            gcconsignment_placeOfLoading_address_country.DisplayMember = "ZEME_D";
            gcconsignment_placeOfLoading_address_country.ValueMember = "ZEME_D";
            gcconsignment_placeOfLoading_address_country.Properties.MaxLength = 2;

            // gcconsignment_consignor_typeOfPerson
            gcconsignment_consignor_typeOfPerson.DropDownWidth = 210;
            gcconsignment_consignor_typeOfPerson.AddColumn("TYPOSOBY", 50, "Kód");
            gcconsignment_consignor_typeOfPerson.AddColumn("POPIS", 150, "Popis");
            gcconsignment_consignor_typeOfPerson.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_typosoby"],
                new string[] { "POPIS", "TYPOSOBY" }, null, false);
            gcconsignment_consignor_typeOfPerson.DisplayMember = "TYPOSOBY";
            gcconsignment_consignor_typeOfPerson.ValueMember = "TYPOSOBY";
            gcconsignment_consignor_typeOfPerson.Properties.MaxLength = 9;

            // gcconsignment_consignor_address_country
            gcconsignment_consignor_address_country.DropDownWidth = 210;
            gcconsignment_consignor_address_country.AddColumn("ZEMEEU_D", 50, "Kód");
            gcconsignment_consignor_address_country.AddColumn("POPIS", 150, "Popis");
            gcconsignment_consignor_address_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_zemeeu_d"],
                new string[] { "POPIS", "ZEMEEU_D" }, null, false);
            gcconsignment_consignor_address_country.DisplayMember = "ZEMEEU_D";
            gcconsignment_consignor_address_country.ValueMember = "ZEMEEU_D";
            gcconsignment_consignor_address_country.Properties.MaxLength = 2;

            // gcconsignment_notifyParty_typeOfPerson
            gcconsignment_notifyParty_typeOfPerson.DropDownWidth = 210;
            gcconsignment_notifyParty_typeOfPerson.AddColumn("TYPOSOBY", 50, "Kód");
            gcconsignment_notifyParty_typeOfPerson.AddColumn("POPIS", 150, "Popis");
            gcconsignment_notifyParty_typeOfPerson.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_typosoby"],
                new string[] { "POPIS", "TYPOSOBY" }, null, false);
            gcconsignment_notifyParty_typeOfPerson.DisplayMember = "TYPOSOBY";
            gcconsignment_notifyParty_typeOfPerson.ValueMember = "TYPOSOBY";
            gcconsignment_notifyParty_typeOfPerson.Properties.MaxLength = 9;

            // gcconsignment_notifyParty_address_country
            gcconsignment_notifyParty_address_country.DropDownWidth = 210;
            gcconsignment_notifyParty_address_country.AddColumn("ZEMEEU_D", 50, "Kód");
            gcconsignment_notifyParty_address_country.AddColumn("POPIS", 150, "Popis");
            gcconsignment_notifyParty_address_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_zemeeu_d"],
                new string[] { "POPIS", "ZEMEEU_D" }, null, false);
            gcconsignment_notifyParty_address_country.DisplayMember = "ZEMEEU_D";
            gcconsignment_notifyParty_address_country.ValueMember = "ZEMEEU_D";
            gcconsignment_notifyParty_address_country.Properties.MaxLength = 2;


            // gcconsignment_transportDocumentMasterLevel_type
            gcconsignment_transportDocumentMasterLevel_type.DropDownWidth = 300;
            // The master-level and house-level transport document types share cs_typtrdok and the
            // 4-character limit; only their drop-down widths differ (300 and 400).
            gcconsignment_transportDocumentMasterLevel_type.AddColumn("TYPTRDOK", 50, "Kód");
            gcconsignment_transportDocumentMasterLevel_type.AddColumn("POPIS", 250, "Popis");
            gcconsignment_transportDocumentMasterLevel_type.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_typtrdok"],
                new string[] { "POPIS", "TYPTRDOK" }, null, false);
            gcconsignment_transportDocumentMasterLevel_type.DisplayMember = "TYPTRDOK";
            gcconsignment_transportDocumentMasterLevel_type.ValueMember = "TYPTRDOK";
            gcconsignment_transportDocumentMasterLevel_type.Properties.MaxLength = 4;

            // gcconsignment_placeOfUnloading_address_country
            gcconsignment_placeOfUnloading_address_country.DropDownWidth = 210;
            gcconsignment_placeOfUnloading_address_country.AddColumn("ZEME_D", 50, "Kód");
            gcconsignment_placeOfUnloading_address_country.AddColumn("POPIS", 150, "Popis");
            gcconsignment_placeOfUnloading_address_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_zeme_d"],
                new string[] { "POPIS", "ZEME_D" }, null, false);
            gcconsignment_placeOfUnloading_address_country.DisplayMember = "ZEME_D";
            gcconsignment_placeOfUnloading_address_country.ValueMember = "ZEME_D";
            gcconsignment_placeOfUnloading_address_country.Properties.MaxLength = 2;

            // gcconsignment_locationOfGoods_typeOfLocation
            gcconsignment_locationOfGoods_typeOfLocation.DropDownWidth = 210;
            // Both location-of-goods type and qualifier combos allow a single character, taken
            // from their own tables cs_typumist and cs_kviden.
            gcconsignment_locationOfGoods_typeOfLocation.AddColumn("TYPUMIST", 50, "Kód");
            gcconsignment_locationOfGoods_typeOfLocation.AddColumn("POPIS", 150, "Popis");
            gcconsignment_locationOfGoods_typeOfLocation.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_typumist"],
                new string[] { "POPIS", "TYPUMIST" }, null, false);
            gcconsignment_locationOfGoods_typeOfLocation.DisplayMember = "TYPUMIST";
            gcconsignment_locationOfGoods_typeOfLocation.ValueMember = "TYPUMIST";
            gcconsignment_locationOfGoods_typeOfLocation.Properties.MaxLength = 1;

            // gcconsignment_locationOfGoods_qualifierOfIdentification
            gcconsignment_locationOfGoods_qualifierOfIdentification.DropDownWidth = 210;
            gcconsignment_locationOfGoods_qualifierOfIdentification.AddColumn("KVIDEN", 50, "Kód");
            gcconsignment_locationOfGoods_qualifierOfIdentification.AddColumn("POPIS", 150, "Popis");
            gcconsignment_locationOfGoods_qualifierOfIdentification.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_kviden"],
                new string[] { "POPIS", "KVIDEN" }, null, false);
            gcconsignment_locationOfGoods_qualifierOfIdentification.DisplayMember = "KVIDEN";
            gcconsignment_locationOfGoods_qualifierOfIdentification.ValueMember = "KVIDEN";
            gcconsignment_locationOfGoods_qualifierOfIdentification.Properties.MaxLength = 1;

            // gcconsignment_locationOfGoods_customsOffice_referenceNumber
            gcconsignment_locationOfGoods_customsOffice_referenceNumber.DropDownWidth = 350;
            // The wider description column (300) makes this drop-down 350 pixels, while the
            // supervising customs office combo above shows the same table at 210.
            gcconsignment_locationOfGoods_customsOffice_referenceNumber.AddColumn("CELU_D", 50, "Kód");
            gcconsignment_locationOfGoods_customsOffice_referenceNumber.AddColumn("POPIS", 300, "Popis");
            gcconsignment_locationOfGoods_customsOffice_referenceNumber.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_celu_d"],
                new string[] { "POPIS", "CELU_D" }, null, false);
            gcconsignment_locationOfGoods_customsOffice_referenceNumber.DisplayMember = "CELU_D";
            gcconsignment_locationOfGoods_customsOffice_referenceNumber.ValueMember = "CELU_D";
            gcconsignment_locationOfGoods_customsOffice_referenceNumber.Properties.MaxLength = 8;

            // gcconsignment_locationOfGoods_address_country
            gcconsignment_locationOfGoods_address_country.DropDownWidth = 210;
            gcconsignment_locationOfGoods_address_country.AddColumn("ZEMEEU_D", 50, "Kód");
            gcconsignment_locationOfGoods_address_country.AddColumn("POPIS", 150, "Popis");
            gcconsignment_locationOfGoods_address_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_zemeeu_d"],
                new string[] { "POPIS", "ZEMEEU_D" }, null, false);
            gcconsignment_locationOfGoods_address_country.DisplayMember = "ZEMEEU_D";
            gcconsignment_locationOfGoods_address_country.ValueMember = "ZEMEEU_D";
            gcconsignment_locationOfGoods_address_country.Properties.MaxLength = 2;

            // gcconsignment_warehouse_type
            gcconsignment_warehouse_type.DropDownWidth = 350;
            // Warehouse type codes come from cs_drusklad and are limited to one character.
            gcconsignment_warehouse_type.AddColumn("DRUSKLAD", 50, "Kód");
            gcconsignment_warehouse_type.AddColumn("POPIS", 300, "Popis");
            gcconsignment_warehouse_type.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_drusklad"],
                new string[] { "POPIS", "DRUSKLAD" }, null, false);
            gcconsignment_warehouse_type.DisplayMember = "DRUSKLAD";
            gcconsignment_warehouse_type.ValueMember = "DRUSKLAD";
            gcconsignment_warehouse_type.Properties.MaxLength = 1;

            // transportDocumentHouseLevel_type
            gctransportDocumentHouseLevel_type.DropDownWidth = 400;
            // House-level combos start here; their names lack the consignment_ prefix used for the
            // combos above.
            gctransportDocumentHouseLevel_type.AddColumn("TYPTRDOK", 50, "Kód");
            gctransportDocumentHouseLevel_type.AddColumn("POPIS", 350, "Popis");
            gctransportDocumentHouseLevel_type.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_typtrdok"],
                new string[] { "POPIS", "TYPTRDOK" }, null, false);
            gctransportDocumentHouseLevel_type.DisplayMember = "TYPTRDOK";
            gctransportDocumentHouseLevel_type.ValueMember = "TYPTRDOK";
            gctransportDocumentHouseLevel_type.Properties.MaxLength = 4;

            // gcconsignee_typeOfPerson
            gcconsignee_typeOfPerson.DropDownWidth = 210;
            gcconsignee_typeOfPerson.AddColumn("TYPOSOBY", 50, "Kód");
            gcconsignee_typeOfPerson.AddColumn("POPIS", 150, "Popis");
            gcconsignee_typeOfPerson.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_typosoby"],
                new string[] { "POPIS", "TYPOSOBY" }, null, false);
            gcconsignee_typeOfPerson.DisplayMember = "TYPOSOBY";
            gcconsignee_typeOfPerson.ValueMember = "TYPOSOBY";
            // A one-character limit for house-level person types, unlike the 9 used at consignment
            // level.
            gcconsignee_typeOfPerson.Properties.MaxLength = 1;

            // gcconsignee_address_country
            gcconsignee_address_country.DropDownWidth = 210;
            gcconsignee_address_country.AddColumn("ZEMEEU_D", 50, "Kód");
            gcconsignee_address_country.AddColumn("POPIS", 150, "Popis");
            gcconsignee_address_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_zemeeu_d"],
                new string[] { "POPIS", "ZEMEEU_D" }, null, false);
            gcconsignee_address_country.DisplayMember = "ZEMEEU_D";
            gcconsignee_address_country.ValueMember = "ZEMEEU_D";
            gcconsignee_address_country.Properties.MaxLength = 2;

            // gcconsignor_typeOfPerson
            gcconsignor_typeOfPerson.DropDownWidth = 210;
            gcconsignor_typeOfPerson.AddColumn("TYPOSOBY", 50, "Kód");
            gcconsignor_typeOfPerson.AddColumn("POPIS", 150, "Popis");
            gcconsignor_typeOfPerson.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_typosoby"],
                new string[] { "POPIS", "TYPOSOBY" }, null, false);
            gcconsignor_typeOfPerson.DisplayMember = "TYPOSOBY";
            gcconsignor_typeOfPerson.ValueMember = "TYPOSOBY";
            gcconsignor_typeOfPerson.Properties.MaxLength = 1;

            // gcconsignor_address_country
            gcconsignor_address_country.DropDownWidth = 210;
            gcconsignor_address_country.AddColumn("ZEMEEU_D", 50, "Kód");
            gcconsignor_address_country.AddColumn("POPIS", 150, "Popis");
            gcconsignor_address_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_zemeeu_d"],
                new string[] { "POPIS", "ZEMEEU_D" }, null, false);
            gcconsignor_address_country.DisplayMember = "ZEMEEU_D";
            gcconsignor_address_country.ValueMember = "ZEMEEU_D";
            gcconsignor_address_country.Properties.MaxLength = 2;

            // gcnotifyParty_typeOfPerson
            gcnotifyParty_typeOfPerson.DropDownWidth = 210;
            gcnotifyParty_typeOfPerson.AddColumn("TYPOSOBY", 50, "Kód");
            gcnotifyParty_typeOfPerson.AddColumn("POPIS", 150, "Popis");
            gcnotifyParty_typeOfPerson.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_typosoby"],
                new string[] { "POPIS", "TYPOSOBY" }, null, false);
            gcnotifyParty_typeOfPerson.DisplayMember = "TYPOSOBY";
            gcnotifyParty_typeOfPerson.ValueMember = "TYPOSOBY";
            gcnotifyParty_typeOfPerson.Properties.MaxLength = 1;

            // gcnotifyParty_address_country
            gcnotifyParty_address_country.DropDownWidth = 210;
            gcnotifyParty_address_country.AddColumn("ZEMEEU_D", 50, "Kód");
            gcnotifyParty_address_country.AddColumn("POPIS", 150, "Popis");
            gcnotifyParty_address_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_zemeeu_d"],
                new string[] { "POPIS", "ZEMEEU_D" }, null, false);
            gcnotifyParty_address_country.DisplayMember = "ZEMEEU_D";
            gcnotifyParty_address_country.ValueMember = "ZEMEEU_D";
            gcnotifyParty_address_country.Properties.MaxLength = 2;

            // gcguarantee_guaranteeType
            gcguarantee_guaranteeType.DropDownWidth = 500;
            // Guarantee types come from cs_jistota; this combo has the same 500-pixel layout as
            // the specific circumstance indicator at the top.
            gcguarantee_guaranteeType.AddColumn("JISTOTA", 50, "Kód");
            gcguarantee_guaranteeType.AddColumn("POPIS", 450, "Popis");
            gcguarantee_guaranteeType.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_jistota"],
                new string[] { "POPIS", "JISTOTA" }, null, false);
            gcguarantee_guaranteeType.DisplayMember = "JISTOTA";
            gcguarantee_guaranteeType.ValueMember = "JISTOTA";
            gcguarantee_guaranteeType.Properties.MaxLength = 4;

            // gccommodity_cusCode
            gccommodity_cusCode.DropDownWidth = 600;
            // The code column here is 90 wide instead of 50, and 90 + 510 gives the 600-pixel
            // drop-down.
            gccommodity_cusCode.AddColumn("CUSKOD", 90, "Kód");
            gccommodity_cusCode.AddColumn("POPIS", 510, "Popis");
            gccommodity_cusCode.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_cuskod"],
                new string[] { "POPIS", "CUSKOD" }, null, false);
            gccommodity_cusCode.DisplayMember = "CUSKOD";
            gccommodity_cusCode.ValueMember = "CUSKOD";
            // Commodity codes may be typed up to 9 characters long.
            gccommodity_cusCode.Properties.MaxLength = 9;

            // metadata_currency
            gcdataItem_Metadata_Currency.DropDownWidth = 210;
            gcdataItem_Metadata_Currency.AddColumn("MENA_V", 50, "Kód");
            gcdataItem_Metadata_Currency.AddColumn("POPIS", 150, "Popis");
            // Unlike every other combo, the currency combo binds the cs_MENA_V table directly
            // instead of a table built by Ciselniky.CreateOptional, so its rows are exactly those
            // of that table.
            gcdataItem_Metadata_Currency.DataSource = cis.Tables["cs_MENA_V"];
            gcdataItem_Metadata_Currency.DisplayMember = "MENA_V";
            gcdataItem_Metadata_Currency.ValueMember = "MENA_V";
            // Currency codes are capped at 3 characters.
            gcdataItem_Metadata_Currency.Properties.MaxLength = 3;
        }
        #endregion
    }
}

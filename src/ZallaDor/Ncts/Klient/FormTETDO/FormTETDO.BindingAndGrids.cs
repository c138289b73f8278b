/*
 * Sets up and drives the declaration editor: BindCombos fills the code pickers from the cis
 * tables, BindHeaderGrids points the header grids at tetdo's collections, and BindEvents wires
 * buttons and editors to the handlers below. The house consignment grid drives the goods item grid
 * through the two focus handlers, which rebind hc and ci to the focused rows. Every add, delete or
 * move therefore edits tetdo's lists directly, rebinds the affected grid and then calls the focus
 * handler itself. Přečísluj keeps the sequence and item numbers contiguous after each change, and
 * CountGrossMass rolls item masses up into the totals. tetdo and cis are dereferenced by the
 * binding methods, so both must be set before those run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.TETDO;

namespace ZallaDor.Ncts.Klient.FormTETDO
{
    /// <summary>
    /// The editor's state, lookups and handlers: the code lists of its pickers, the header's document lists,
    /// the house consignment and goods item grids (add, remove, move), the address-book buttons and the
    /// Save/Close buttons, in the manner of FormTETDU.
    /// </summary>
    public partial class FormTETDO
    {
        /// <summary>
        /// The declaration being edited; the grids, hc and ci are bound to objects inside it, so
        /// every handler here changes it in place.
        /// </summary>
        ZallaDor.PostLine.DataEF.Models.TETDO.TETDO tetdo;
        private IAppServerConnection serverConnection;
        /// <summary>
        /// Code list tables read by name in BindCombos and handed to the subject dialog; a missing
        /// table name yields a null DataSource for that picker.
        /// </summary>
        private Ciselniky cis;
        /// <summary>
        /// User code lists, passed to the subject dialog and replaced by whatever that dialog hands
        /// back.
        /// </summary>
        private System.Data.DataSet uCis;
        private Uživatel uzivatel;
        private string status;
        private Action<int, TypOperace, TypDokladu> _invalidateRaiseListInvalidAction;
        private BrowserForm _validationBrowserForm;

        /// <summary>
        /// Configures every code picker the same way: a code column and a description column, with
        /// the code as both display and value member, so the picker shows and stores the bare code.
        /// MaxLength caps what can be typed by hand to the code's length, e.g. 2 for the country
        /// pickers and 8 for the office pickers.
        /// </summary>
        private void BindCombos()
        {
            // A 300-pixel drop-down leaves room for the 50 + 150 widths of the two columns added
            // below.
            gcTransitOperation_declarationType.DropDownWidth = 300;
            gcTransitOperation_declarationType.AddColumn("DEKLP3_T", 50, "Kód");
            gcTransitOperation_declarationType.AddColumn("POPIS", 150, "Popis");
            // Bound to the table itself, unlike the pickers further down that go through
            // Ciselniky.CreateOptional.
            gcTransitOperation_declarationType.DataSource = cis.Tables["cs_DEKLP3_T"];
            gcTransitOperation_declarationType.DisplayMember = "DEKLP3_T";
            gcTransitOperation_declarationType.ValueMember = "DEKLP3_T";
            gcTransitOperation_declarationType.Properties.MaxLength = 5;

            gcTransitOperation_additionalDeclarationType.DropDownWidth = 300;
            gcTransitOperation_additionalDeclarationType.AddColumn("DODPTYP_T", 50, "Kód");
            gcTransitOperation_additionalDeclarationType.AddColumn("POPIS", 150, "Popis");
            gcTransitOperation_additionalDeclarationType.DataSource = cis.Tables["cs_DODPTYP_T"];
            gcTransitOperation_additionalDeclarationType.DisplayMember = "DODPTYP_T";
            gcTransitOperation_additionalDeclarationType.ValueMember = "DODPTYP_T";
            gcTransitOperation_additionalDeclarationType.Properties.MaxLength = 1;

            gcRepresentative_status.DropDownWidth = 300;
            gcRepresentative_status.AddColumn("TYPZAST_T", 50, "Kód");
            gcRepresentative_status.AddColumn("POPIS", 150, "Popis");
            gcRepresentative_status.DataSource = cis.Tables["cs_TYPZAST_T"];
            gcRepresentative_status.DisplayMember = "TYPZAST_T";
            gcRepresentative_status.ValueMember = "TYPZAST_T";
            gcRepresentative_status.Properties.MaxLength = 1;

            // The representative at destination shares the cs_TYPZAST_T table with the
            // representative above; each picker still gets its own column and length setup.
            gcRepresentativeAtDestination_status.DropDownWidth = 300;
            gcRepresentativeAtDestination_status.AddColumn("TYPZAST_T", 50, "Kód");
            gcRepresentativeAtDestination_status.AddColumn("POPIS", 150, "Popis");
            gcRepresentativeAtDestination_status.DataSource = cis.Tables["cs_TYPZAST_T"];
            gcRepresentativeAtDestination_status.DisplayMember = "TYPZAST_T";
            gcRepresentativeAtDestination_status.ValueMember = "TYPZAST_T";
            gcRepresentativeAtDestination_status.Properties.MaxLength = 1;

            gcRepresentativeAtDestination_Address_country.DropDownWidth = 300;
            gcRepresentativeAtDestination_Address_country.AddColumn("ZEMADR2_T", 50, "Kód");
            gcRepresentativeAtDestination_Address_country.AddColumn("POPIS", 150, "Popis");
            // Ciselniky.CreateOptional is given the table plus its description and code column
            // names, and its result becomes the picker's list in place of the raw table.
            gcRepresentativeAtDestination_Address_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_ZEMADR2_T"], new string[] { "POPIS", "ZEMADR2_T" });
            gcRepresentativeAtDestination_Address_country.DisplayMember = "ZEMADR2_T";
            gcRepresentativeAtDestination_Address_country.ValueMember = "ZEMADR2_T";
            gcRepresentativeAtDestination_Address_country.Properties.MaxLength = 2;

            gcCustomsOfficeOfDeparture_referenceNumber.DropDownWidth = 300;
            gcCustomsOfficeOfDeparture_referenceNumber.AddColumn("CELU_DEP", 50, "Kód");
            gcCustomsOfficeOfDeparture_referenceNumber.AddColumn("POPIS", 150, "Popis");
            gcCustomsOfficeOfDeparture_referenceNumber.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_CELU_DEP"], new string[] { "POPIS", "CELU_DEP" });
            gcCustomsOfficeOfDeparture_referenceNumber.DisplayMember = "CELU_DEP";
            gcCustomsOfficeOfDeparture_referenceNumber.ValueMember = "CELU_DEP";
            gcCustomsOfficeOfDeparture_referenceNumber.Properties.MaxLength = 8;

            gcCustomsOfficeOfDestinationDeclared_referenceNumber.DropDownWidth = 300;
            gcCustomsOfficeOfDestinationDeclared_referenceNumber.AddColumn("CELU_DES", 50, "Kód");
            gcCustomsOfficeOfDestinationDeclared_referenceNumber.AddColumn("POPIS", 150, "Popis");
            gcCustomsOfficeOfDestinationDeclared_referenceNumber.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_CELU_DES"], new string[] { "POPIS", "CELU_DES" });
            gcCustomsOfficeOfDestinationDeclared_referenceNumber.DisplayMember = "CELU_DES";
            gcCustomsOfficeOfDestinationDeclared_referenceNumber.ValueMember = "CELU_DES";
            gcCustomsOfficeOfDestinationDeclared_referenceNumber.Properties.MaxLength = 8;

            gcConsignment_DepartureTransportMeans_typeOfIdentification.DropDownWidth = 300;
            gcConsignment_DepartureTransportMeans_typeOfIdentification.AddColumn("TYPIDEZD_T", 50, "Kód");
            gcConsignment_DepartureTransportMeans_typeOfIdentification.AddColumn("POPIS", 150, "Popis");
            gcConsignment_DepartureTransportMeans_typeOfIdentification.DataSource = cis.Tables["cs_TYPIDEZD_T"];
            gcConsignment_DepartureTransportMeans_typeOfIdentification.DisplayMember = "TYPIDEZD_T";
            gcConsignment_DepartureTransportMeans_typeOfIdentification.ValueMember = "TYPIDEZD_T";
            gcConsignment_DepartureTransportMeans_typeOfIdentification.Properties.MaxLength = 2;

            gcConsignment_DepartureTransportMeans_nationality.DropDownWidth = 300;
            gcConsignment_DepartureTransportMeans_nationality.AddColumn("STATPRIS", 50, "Kód");
            gcConsignment_DepartureTransportMeans_nationality.AddColumn("POPIS", 150, "Popis");
            gcConsignment_DepartureTransportMeans_nationality.DataSource = cis.Tables["cs_STATPRIS"];
            gcConsignment_DepartureTransportMeans_nationality.DisplayMember = "STATPRIS";
            gcConsignment_DepartureTransportMeans_nationality.ValueMember = "STATPRIS";
            gcConsignment_DepartureTransportMeans_nationality.Properties.MaxLength = 2;

            // The house consignment transport means pickers reuse the consignment-level tables
            // cs_TYPIDEZD_T and cs_STATPRIS with identical settings.
            gcHC_DepartureTransportMeans_typeOfIdentification.DropDownWidth = 300;
            gcHC_DepartureTransportMeans_typeOfIdentification.AddColumn("TYPIDEZD_T", 50, "Kód");
            gcHC_DepartureTransportMeans_typeOfIdentification.AddColumn("POPIS", 150, "Popis");
            gcHC_DepartureTransportMeans_typeOfIdentification.DataSource = cis.Tables["cs_TYPIDEZD_T"];
            gcHC_DepartureTransportMeans_typeOfIdentification.DisplayMember = "TYPIDEZD_T";
            gcHC_DepartureTransportMeans_typeOfIdentification.ValueMember = "TYPIDEZD_T";
            gcHC_DepartureTransportMeans_typeOfIdentification.Properties.MaxLength = 2;

            gcHC_DepartureTransportMeans_nationality.DropDownWidth = 300;
            gcHC_DepartureTransportMeans_nationality.AddColumn("STATPRIS", 50, "Kód");
            gcHC_DepartureTransportMeans_nationality.AddColumn("POPIS", 150, "Popis");
            gcHC_DepartureTransportMeans_nationality.DataSource = cis.Tables["cs_STATPRIS"];
            gcHC_DepartureTransportMeans_nationality.DisplayMember = "STATPRIS";
            gcHC_DepartureTransportMeans_nationality.ValueMember = "STATPRIS";
            gcHC_DepartureTransportMeans_nationality.Properties.MaxLength = 2;

            gcConsignment_PlaceOfLoading_country.DropDownWidth = 300;
            gcConsignment_PlaceOfLoading_country.AddColumn("ZEME_T", 50, "Kód");
            gcConsignment_PlaceOfLoading_country.AddColumn("POPIS", 150, "Popis");
            gcConsignment_PlaceOfLoading_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_ZEME_T"], new string[] { "POPIS", "ZEME_T" });
            gcConsignment_PlaceOfLoading_country.DisplayMember = "ZEME_T";
            gcConsignment_PlaceOfLoading_country.ValueMember = "ZEME_T";
            gcConsignment_PlaceOfLoading_country.Properties.MaxLength = 2;

            gcConsignment_PlaceOfLoading_UNLocode.DropDownWidth = 300;
            gcConsignment_PlaceOfLoading_UNLocode.AddColumn("UNLOCEXT", 50, "Kód");
            gcConsignment_PlaceOfLoading_UNLocode.AddColumn("POPIS", 150, "Popis");
            gcConsignment_PlaceOfLoading_UNLocode.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_UNLOCEXT"], new string[] { "POPIS", "UNLOCEXT" });
            gcConsignment_PlaceOfLoading_UNLocode.DisplayMember = "UNLOCEXT";
            gcConsignment_PlaceOfLoading_UNLocode.ValueMember = "UNLOCEXT";
            gcConsignment_PlaceOfLoading_UNLocode.Properties.MaxLength = 5;

            gcConsignment_countryOfDestination.DropDownWidth = 300;
            gcConsignment_countryOfDestination.AddColumn("ZEME_T", 50, "Kód");
            gcConsignment_countryOfDestination.AddColumn("POPIS", 150, "Popis");
            gcConsignment_countryOfDestination.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_ZEME_T"], new string[] { "POPIS", "ZEME_T" });
            gcConsignment_countryOfDestination.DisplayMember = "ZEME_T";
            gcConsignment_countryOfDestination.ValueMember = "ZEME_T";
            gcConsignment_countryOfDestination.Properties.MaxLength = 2;

            gcConsignment_Consignor_Address_country.DropDownWidth = 300;
            gcConsignment_Consignor_Address_country.AddColumn("ZEMADR2_T", 50, "Kód");
            gcConsignment_Consignor_Address_country.AddColumn("POPIS", 150, "Popis");
            gcConsignment_Consignor_Address_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_ZEMADR2_T"], new string[] { "POPIS", "ZEMADR2_T" });
            gcConsignment_Consignor_Address_country.DisplayMember = "ZEMADR2_T";
            gcConsignment_Consignor_Address_country.ValueMember = "ZEMADR2_T";
            gcConsignment_Consignor_Address_country.Properties.MaxLength = 2;

            gcConsignment_Consignee_Address_country.DropDownWidth = 300;
            gcConsignment_Consignee_Address_country.AddColumn("ZEMADR2_T", 50, "Kód");
            gcConsignment_Consignee_Address_country.AddColumn("POPIS", 150, "Popis");
            gcConsignment_Consignee_Address_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_ZEMADR2_T"], new string[] { "POPIS", "ZEMADR2_T" });
            gcConsignment_Consignee_Address_country.DisplayMember = "ZEMADR2_T";
            gcConsignment_Consignee_Address_country.ValueMember = "ZEMADR2_T";
            gcConsignment_Consignee_Address_country.Properties.MaxLength = 2;

            gcHC_Consignor_Address_country.DropDownWidth = 300;
            gcHC_Consignor_Address_country.AddColumn("ZEMADR2_T", 50, "Kód");
            gcHC_Consignor_Address_country.AddColumn("POPIS", 150, "Popis");
            gcHC_Consignor_Address_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_ZEMADR2_T"], new string[] { "POPIS", "ZEMADR2_T" });
            gcHC_Consignor_Address_country.DisplayMember = "ZEMADR2_T";
            gcHC_Consignor_Address_country.ValueMember = "ZEMADR2_T";
            gcHC_Consignor_Address_country.Properties.MaxLength = 2;

            gcHC_Consignee_Address_country.DropDownWidth = 300;
            gcHC_Consignee_Address_country.AddColumn("ZEMADR2_T", 50, "Kód");
            gcHC_Consignee_Address_country.AddColumn("POPIS", 150, "Popis");
            gcHC_Consignee_Address_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_ZEMADR2_T"], new string[] { "POPIS", "ZEMADR2_T" });
            gcHC_Consignee_Address_country.DisplayMember = "ZEMADR2_T";
            gcHC_Consignee_Address_country.ValueMember = "ZEMADR2_T";
            gcHC_Consignee_Address_country.Properties.MaxLength = 2;

            gcHC_countryOfDestination.DropDownWidth = 300;
            gcHC_countryOfDestination.AddColumn("ZEME_T", 50, "Kód");
            gcHC_countryOfDestination.AddColumn("POPIS", 150, "Popis");
            gcHC_countryOfDestination.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_ZEME_T"], new string[] { "POPIS", "ZEME_T" });
            gcHC_countryOfDestination.DisplayMember = "ZEME_T";
            gcHC_countryOfDestination.ValueMember = "ZEME_T";
            gcHC_countryOfDestination.Properties.MaxLength = 2;

            // The commodity code picker accepts up to 8 characters, the length set for the office
            // reference numbers as well.
            gcCommodity_cusCode.DropDownWidth = 300;
            gcCommodity_cusCode.AddColumn("CUSKOD", 50, "Kód");
            gcCommodity_cusCode.AddColumn("POPIS", 150, "Popis");
            gcCommodity_cusCode.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_CUSKOD"], new string[] { "POPIS", "CUSKOD" });
            gcCommodity_cusCode.DisplayMember = "CUSKOD";
            gcCommodity_cusCode.ValueMember = "CUSKOD";
            gcCommodity_cusCode.Properties.MaxLength = 8;

            gcCI_DeclarationType.DropDownWidth = 300;
            gcCI_DeclarationType.AddColumn("DRDEKPOL", 50, "Kód");
            gcCI_DeclarationType.AddColumn("POPIS", 150, "Popis");
            gcCI_DeclarationType.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_DRDEKPOL"], new string[] { "POPIS", "DRDEKPOL" });
            gcCI_DeclarationType.DisplayMember = "DRDEKPOL";
            gcCI_DeclarationType.ValueMember = "DRDEKPOL";
            gcCI_DeclarationType.Properties.MaxLength = 5;

            gcCI_CountryOfDestination.DropDownWidth = 300;
            gcCI_CountryOfDestination.AddColumn("ZEME_T", 50, "Kód");
            gcCI_CountryOfDestination.AddColumn("POPIS", 150, "Popis");
            gcCI_CountryOfDestination.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_ZEME_T"], new string[] { "POPIS", "ZEME_T" });
            gcCI_CountryOfDestination.DisplayMember = "ZEME_T";
            gcCI_CountryOfDestination.ValueMember = "ZEME_T";
            gcCI_CountryOfDestination.Properties.MaxLength = 2;

            gcCI_PreviousRegime.DropDownWidth = 300;
            gcCI_PreviousRegime.AddColumn("CEL_UR_T", 50, "Kód");
            gcCI_PreviousRegime.AddColumn("POPIS", 150, "Popis");
            gcCI_PreviousRegime.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_CEL_UR_T"], new string[] { "POPIS", "CEL_UR_T" });
            gcCI_PreviousRegime.DisplayMember = "CEL_UR_T";
            gcCI_PreviousRegime.ValueMember = "CEL_UR_T";
            gcCI_PreviousRegime.Properties.MaxLength = 2;
        }

        /// <summary>
        /// Binds each header detail grid to its collection on tetdo; call it again if tetdo is replaced.
        /// </summary>
        private void BindHeaderGrids()
        {
            // These grids are bound to the collection objects themselves, so rows added or removed
            // through them land directly in tetdo.
            gridAdditionalSupplyChainActor.DataSource = tetdo.Consignment_AdditionalSupplyChainActor;
            gridTransportEquipment.DataSource = tetdo.Consignment_TransportEquipment;
            gridPreviousDocument.DataSource = tetdo.Consignment_PreviousDocument;
            gridSupportingDocument.DataSource = tetdo.Consignment_SupportingDocument;
            gridTransportDocument.DataSource = tetdo.Consignment_TransportDocument;
            gridAdditionalReference.DataSource = tetdo.Consignment_AdditionalReference;
            gridAdditionalInformation.DataSource = tetdo.Consignment_AdditionalInformation;
        }

        /// <summary>
        /// Must run once only: each call adds another handler, and a second call would make Save,
        /// Close and the moves run twice per click.
        /// </summary>
        private void BindEvents()
        {
            btUlozit.Click += (s, e) => Save();
            btZavrit.Click += (s, e) => Close();
            beMetadata_IdSubjektu.ButtonClick += beMetadata_IdSubjektu_ButtonClick;
            // Each address-book button passes VyberZAdresáře the key of its own party, so one
            // method serves all seven name and ID buttons.
            beHolderOfTheTransitProcedure_identificationNumber.ButtonClick += (s, e) => VyberZAdresáře("HolderOfTheTransitProcedure");
            beRepresentative_identificationNumber.ButtonClick += (s, e) => VyberZAdresáře("Representative");
            beRepresentativeAtDestination_identificationNumber.ButtonClick += (s, e) => VyberZAdresáře("RepresentativeAtDestination");
            beConsignment_Consignor_name.ButtonClick += (s, e) => VyberZAdresáře("Consignment_Consignor");
            beConsignment_Consignee_name.ButtonClick += (s, e) => VyberZAdresáře("Consignment_Consignee");
            beHC_Consignor_name.ButtonClick += (s, e) => VyberZAdresáře("HC_Consignor");
            beHC_Consignee_name.ButtonClick += (s, e) => VyberZAdresáře("HC_Consignee");
            gvHouseConsignment.FocusedRowChanged += gvHouseConsignment_FocusedRowChanged;
            gvConsignmentItem.FocusedRowChanged += gvConsignmentItem_FocusedRowChanged;
            btHouseConsignmentAdd.Click += btHouseConsignmentAdd_Click;
            btHouseConsignmentDel.Click += btHouseConsignmentDel_Click;
            // Up and down share PosunZasilku and differ only in the sign of the step.
            btHouseConsignmentUp.Click += (s, e) => PosunZasilku(-1);
            btHouseConsignmentDown.Click += (s, e) => PosunZasilku(1);
            btConsignmentItemAdd.Click += btConsignmentItemAdd_Click;
            btConsignmentItemDel.Click += btConsignmentItemDel_Click;
            btConsignmentItemUp.Click += (s, e) => PosunPolozku(-1);
            btConsignmentItemDown.Click += (s, e) => PosunPolozku(1);
            ceConsignment_containerIndicator.CheckStateChanged += ceConsignment_containerIndicator_CheckStateChanged;
            // Refreshing on Validated makes the house consignment grid show names typed into the
            // detail editors, which are bound to the same object as the focused row.
            beHC_Consignor_name.Validated += (s, e) => gridHouseConsignment.RefreshDataSource();
            beHC_Consignee_name.Validated += (s, e) => gridHouseConsignment.RefreshDataSource();
            // The goods item grid is refreshed the same way after the commodity code or
            // description editors lose focus.
            teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Validated += (s, e) => gridConsignmentItem.RefreshDataSource();
            meCommodity_descriptionOfGoods.Validated += (s, e) => gridConsignmentItem.RefreshDataSource();
            // Every mass change recomputes all totals, then resets both binding sources so the
            // header and house consignment editors show the new sums.
            teCommodity_GoodsMeasure_grossMass.Validated += (s, e) => { CountGrossMass(); bsETD.ResetBindings(false); hc.ResetBindings(false); };
        }

        /// <summary>
        /// Opens the subject list dialog and, on OK, copies the chosen subject, code number and,
        /// when present, the authorisation number into tetdo.
        /// </summary>
        private void beMetadata_IdSubjektu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            IdSubjektuSeznamForm idf = new IdSubjektuSeznamForm(serverConnection, cis, uCis, true);
            idf.Icon = this.Icon;
            DialogResult dr = idf.ShowDialog(this);
            // Taken back whatever the dialog result is, so user code lists changed inside a
            // cancelled dialog still reach this form.
            uCis = idf.UživatelskéČíselníky;
            if (dr == DialogResult.OK)
            {
                tetdo.Metadata_IdSubjektu = idf.VybranéIdSubjektu;
                tetdo.Metadata_KodoveCislo = idf.VybranéKódovéČíslo;
                // An empty authorisation number in the dialog leaves the one already in tetdo
                // untouched instead of clearing it.
                if (!String.IsNullOrEmpty(idf.VybranéČísloJednacíhoPovolení))
                    tetdo.Authorisation_referenceNumber = idf.VybranéČísloJednacíhoPovolení;
                // Passing false refreshes values only; the bound object stays the same tetdo.
                bsETD.ResetBindings(false);
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is released here
            // after its results have been read.
            idf.Dispose();
        }

        /// <summary>
        /// Mirrors the three-state check box in a label: Checked gives "Ano", Unchecked "Ne" and
        /// the indeterminate state "nevyplněno".
        /// </summary>
        private void ceConsignment_containerIndicator_CheckStateChanged(object sender, EventArgs e)
        {
            var ce = ceConsignment_containerIndicator;
            lcConsignment_containerIndicator_State.Text = ce.CheckState == CheckState.Checked ? "Ano" : ce.CheckState == CheckState.Unchecked ? "Ne" : "nevyplněno";
        }

        /// <summary>
        /// Follows the focused house consignment: its fields, its goods items and the item tab.
        /// Also called with null arguments when the form has just been bound.
        /// </summary>
        private void gvHouseConsignment_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The handler reads only the view, never sender or e, which is why the add, delete and
            // move code can call it with nulls.
            var view = (ColumnView)gridHouseConsignment.MainView;
            SetItemsGridsEnabled();
            // A negative handle means no row is focused, e.g. an empty list; the item grid is
            // cleared and the item editors are reset through their own handler.
            if (view.FocusedRowHandle < 0)
            {
                gridConsignmentItem.DataSource = null;
                gvConsignmentItem_FocusedRowChanged(null, null);
                return;
            }
            // hc now points at the live HouseConsignment inside tetdo, so edits in its editors
            // change that object directly.
            hc.DataSource = (HouseConsignment)view.GetFocusedRow();
            HouseConsigment_BindDecimalData();
            // Binds the item grid to the focused consignment's own list, then updates the item
            // editors for whatever row that grid now focuses.
            gridConsignmentItem.DataSource = ((HouseConsignment)hc.DataSource).ConsignmentItem;
            gvConsignmentItem_FocusedRowChanged(null, null);
        }

        /// <summary>
        /// Rebinds ci to the focused goods item, keeping the item editors in step with the item
        /// grid.
        /// </summary>
        private void gvConsignmentItem_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var view = (ColumnView)gridConsignmentItem.MainView;
            SetItemsGridsEnabled();
            if (view.FocusedRowHandle < 0)
            {
                // With no focused item, the editors get a new ConsignmentItem that is in no house
                // consignment, so anything typed into them is not stored in tetdo.
                ci.DataSource = new ConsignmentItem();
                return;
            }
            ci.DataSource = (ConsignmentItem)view.GetFocusedRow();
            ConsignmentItem_BindDecimalData();
        }

        /// <summary>
        /// Appends a house consignment and focuses it. Numbers run 1..n, so Count + 1 is the next
        /// one: with three consignments the new one gets 4 and, after the add, focus handle 3.
        /// </summary>
        private void btHouseConsignmentAdd_Click(object sender, EventArgs e)
        {
            tetdo.Consignment_HouseConsignment.Add(new HouseConsignment { sequenceNumber = tetdo.Consignment_HouseConsignment.Count + 1 });
            // Clearing and reassigning the same list makes the grid re-read it, so the new row
            // appears before focus is set.
            gridHouseConsignment.DataSource = null;
            gridHouseConsignment.DataSource = tetdo.Consignment_HouseConsignment;
            ((ColumnView)gridHouseConsignment.MainView).FocusedRowHandle = tetdo.Consignment_HouseConsignment.Count - 1;
            // Called directly so hc and the item grid follow the new row whatever the view does
            // when its focus is set.
            gvHouseConsignment_FocusedRowChanged(null, null);
        }

        /// <summary>
        /// Removes the house consignment bound to the editors, which is the focused one, renumbers
        /// the rest and moves focus to the row above.
        /// </summary>
        private void btHouseConsignmentDel_Click(object sender, EventArgs e)
        {
            var view = (ColumnView)gridHouseConsignment.MainView;
            if (view.FocusedRowHandle < 0)
                return;
            var vfh = view.FocusedRowHandle;
            // Removes by reference through hc, the object the focus handler bound, rather than by
            // row index.
            tetdo.Consignment_HouseConsignment.Remove((HouseConsignment)hc.DataSource);
            Přečísluj();
            gridHouseConsignment.DataSource = null;
            gridHouseConsignment.DataSource = tetdo.Consignment_HouseConsignment;
            // Deleting row 2 focuses row 1; deleting row 0 keeps focus on row 0, which is now the
            // former second row.
            view.FocusedRowHandle = vfh > 0 ? vfh - 1 : 0;
            gvHouseConsignment_FocusedRowChanged(null, null);
        }

        /// <summary>
        /// Moves the focused house consignment one row up (-1) or down (1), swapping the sequence numbers.
        /// </summary>
        private void PosunZasilku(int směr)
        {
            var view = (ColumnView)gridHouseConsignment.MainView;
            var l = tetdo.Consignment_HouseConsignment;
            int index = view.FocusedRowHandle;
            // Stops at either end: with three rows, index 2 and step 1 gives 3, which is not below
            // Count, so nothing moves.
            if (index < 0 || index + směr < 0 || index + směr >= l.Count)
                return;
            var current = l[index];
            // The remove and insert place the consignment one step away. Moving index 1 with step
            // -1 removes it and inserts it at 0, pushing the former first row to 1.
            l.RemoveAt(index);
            l.Insert(index + směr, current);
            // Renumbering after the move gives the consignments new sequence numbers and
            // recomputes both item numberings, which depend on consignment order.
            Přečísluj();
            gridHouseConsignment.DataSource = null;
            gridHouseConsignment.DataSource = l;
            // Focus follows the moved consignment to its new position.
            view.FocusedRowHandle = index + směr;
            gvHouseConsignment_FocusedRowChanged(null, null);
        }

        /// <summary>
        /// Adds an empty goods item to the focused house consignment, numbers it through Přečísluj,
        /// focuses it and switches to the goods item tab.
        /// </summary>
        private void btConsignmentItemAdd_Click(object sender, EventArgs e)
        {
            var h = (HouseConsignment)hc.DataSource;
            h.ConsignmentItem.Add(new ConsignmentItem());
            // The new item has no numbers until this runs; it then gets the next goodsItemNumber
            // in its consignment, and every later item's declarationGoodsItemNumber moves up by
            // one.
            Přečísluj();
            gridConsignmentItem.DataSource = null;
            gridConsignmentItem.DataSource = h.ConsignmentItem;
            ((ColumnView)gridConsignmentItem.MainView).FocusedRowHandle = h.ConsignmentItem.Count - 1;
            gvConsignmentItem_FocusedRowChanged(null, null);
            tcHouseConsignment.SelectedTabPage = tabConsignmentItem;
        }

        /// <summary>
        /// Deletes the item bound to ci from the focused consignment, renumbers all items and moves
        /// focus to the row above, as the consignment delete does.
        /// </summary>
        private void btConsignmentItemDel_Click(object sender, EventArgs e)
        {
            var view = (ColumnView)gridConsignmentItem.MainView;
            if (view.FocusedRowHandle < 0)
                return;
            var h = (HouseConsignment)hc.DataSource;
            var vfh = view.FocusedRowHandle;
            // Removes by reference through ci, the object the item focus handler bound to the
            // focused row.
            h.ConsignmentItem.Remove((ConsignmentItem)ci.DataSource);
            Přečísluj();
            gridConsignmentItem.DataSource = null;
            gridConsignmentItem.DataSource = h.ConsignmentItem;
            // Deleting item 3 focuses item 2; deleting the first item keeps focus on row 0, now
            // the next item.
            view.FocusedRowHandle = vfh > 0 ? vfh - 1 : 0;
            gvConsignmentItem_FocusedRowChanged(null, null);
        }

        /// <summary>
        /// Moves the focused goods item one row up (-1) or down (1) within its house consignment.
        /// </summary>
        private void PosunPolozku(int směr)
        {
            var view = (ColumnView)gridConsignmentItem.MainView;
            // The list is that of the consignment bound to hc, so items only move within one house
            // consignment.
            var l = ((HouseConsignment)hc.DataSource).ConsignmentItem;
            int index = view.FocusedRowHandle;
            // The same bounds rule as for consignments: the first item cannot move up and the last
            // cannot move down.
            if (index < 0 || index + směr < 0 || index + směr >= l.Count)
                return;
            var current = l[index];
            l.RemoveAt(index);
            l.Insert(index + směr, current);
            // Přečísluj renumbers the whole declaration, so both item numbers follow the new
            // order.
            Přečísluj();
            gridConsignmentItem.DataSource = null;
            gridConsignmentItem.DataSource = l;
            view.FocusedRowHandle = index + směr;
            gvConsignmentItem_FocusedRowChanged(null, null);
        }

        /// <summary>
        /// Numbers the house consignments 1..n, and the goods items 1..n within each consignment
        /// (goodsItemNumber) and across the declaration (declarationGoodsItemNumber).
        /// </summary>
        private void Přečísluj()
        {
            // i counts items across the declaration and is never reset, while p restarts for each
            // consignment. With two items in the first consignment and three in the second, the
            // second consignment's items get goodsItemNumber 1 to 3 and declarationGoodsItemNumber
            // 3 to 5.
            int i = 0, hci = 0;
            foreach (var h in tetdo.Consignment_HouseConsignment)
            {
                h.sequenceNumber = ++hci;
                int p = 0;
                foreach (var gd in h.ConsignmentItem)
                {
                    gd.goodsItemNumber = ++p;
                    gd.declarationGoodsItemNumber = ++i;
                }
            }
        }

        /// <summary>
        /// The house consignments' gross mass is the sum of their items', the consignment's the sum of the house
        /// consignments'.
        /// </summary>
        private void CountGrossMass()
        {
            // Totals are zeroed before summing, so repeated calls give the same result rather than
            // adding up.
            tetdo.Consignment_grossMass = 0;
            foreach (HouseConsignment h in tetdo.Consignment_HouseConsignment)
            {
                h.grossMass = 0;
                foreach (ConsignmentItem gd in h.ConsignmentItem)
                {
                    // Items with no gross mass are skipped: masses 1.5, null and 2 give the house
                    // consignment 3.5.
                    if (gd.Commodity_GoodsMeasure_grossMass != null)
                        h.grossMass += (decimal)gd.Commodity_GoodsMeasure_grossMass;
                }
                // The consignment total adds each house consignment's freshly computed mass, so it
                // always matches the item sums.
                tetdo.Consignment_grossMass += h.grossMass;
            }
        }

        /// <summary>
        /// Counts goods items in all house consignments together; a null consignment list or null
        /// item list counts as zero instead of throwing.
        /// </summary>
        private int ConsignmentItemCount()
        {
            int r = 0;
            if (tetdo.Consignment_HouseConsignment != null)
            {
                foreach (HouseConsignment h in tetdo.Consignment_HouseConsignment)
                {
                    if (h.ConsignmentItem != null)
                        r += h.ConsignmentItem.Count;
                }
            }
            return r;
        }
    }
}

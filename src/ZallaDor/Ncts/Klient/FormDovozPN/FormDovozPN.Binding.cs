/*
 * Sets up the import presentation notification editing form. It fills the lookup editors from the
 * code tables in cis, binds the header editors to the document and the per-consignment editors to
 * the consignment that has focus, and hands the nested lists to their user controls. It also
 * attaches and detaches the form's event handlers and handles the consignment grid and its
 * buttons. The document and the consignment are shared through bsD, bsGridItem and dovozPN. When
 * the grid focus changes, bsGridItem and the item user controls are pointed at the newly focused
 * consignment, and _consignmentItemChanging is true for that whole switch. BindData calls the
 * focus handler itself before it adds the bsGridItem bindings.
 */
namespace ZallaDor.Ncts.Klient.FormDovozPN {
    #pragma warning disable

    using System;
    using System.ServiceModel;
    using System.Security.Cryptography;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraGrid.Views.Base.ViewInfo;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using ZallaDor;
    using ZallaDor.Ncts.Klient.Frm;
    using ZallaDor.Ncts.Klient;
    using ZallaDor.Ncts.NctsServer;
    using ZallaDor.Ncts.Klient.Frm;
    using ZallaDor.Ncts.Klient.FormPN;
    using ZallaDor.Ncts.NctsLogika;
    using ZallaDor.Doklady;
    using System.Xml.Serialization;
    using System.Runtime;
    using ZallaDor.PostLine.DataEF.Models.DovozPN;

    public partial class FormDovozPN : DevExpress.XtraEditors.XtraForm, ZallaDor.Ncts.Klient.Frm.IDocumentForm {

        /// <summary>
        /// Configures every code-list lookup. Each lookup gets two dropdown columns (code and
        /// description) and a data table from cis, and shows and stores the code column itself.
        /// MaxLength on the text-edit properties caps how many characters can be typed into the
        /// editor: 1, 2, 4 or 8 depending on the code list.
        /// </summary>
        private void BindCombos() {
            // Declarant country is built from the cs_ZEMEEU_D table through
            // Ciselniky.CreateOptional with the POPIS and ZEMEEU_D column names. The
            // representative and location-of-goods country lookups repeat the same setup.
            this.gcDeclarant_address_country.AddColumn("ZEMEEU_D", 50, "Kód");
            this.gcDeclarant_address_country.AddColumn("POPIS", 150, "Popis");
            this.gcDeclarant_address_country.DataSource = Ciselniky.CreateOptional(((DataSet)(this.cis)).Tables["cs_ZEMEEU_D"], new string[] {
                        "POPIS",
                        "ZEMEEU_D"}, null);
            // Display and value member are the same code column, so the box shows the stored code,
            // such as a two-letter country code, and not the POPIS text.
            this.gcDeclarant_address_country.DisplayMember = "ZEMEEU_D";
            this.gcDeclarant_address_country.ValueMember = "ZEMEEU_D";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.gcDeclarant_address_country.Properties)).MaxLength = 2;
            this.gcRepresentative_address_country.AddColumn("ZEMEEU_D", 50, "Kód");
            this.gcRepresentative_address_country.AddColumn("POPIS", 150, "Popis");
            this.gcRepresentative_address_country.DataSource = Ciselniky.CreateOptional(((DataSet)(this.cis)).Tables["cs_ZEMEEU_D"], new string[] {
                        "POPIS",
                        "ZEMEEU_D"}, null);
            this.gcRepresentative_address_country.DisplayMember = "ZEMEEU_D";
            this.gcRepresentative_address_country.ValueMember = "ZEMEEU_D";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.gcRepresentative_address_country.Properties)).MaxLength = 2;
            // Unlike the country lookups, representative status binds the raw cs_TYPZAST table
            // directly, without going through Ciselniky.CreateOptional.
            this.gcRepresentative_status.AddColumn("TYPZAST", 50, "Kód");
            this.gcRepresentative_status.AddColumn("POPIS", 150, "Popis");
            this.gcRepresentative_status.DataSource = ((DataSet)(this.cis)).Tables["cs_TYPZAST"];
            this.gcRepresentative_status.DisplayMember = "TYPZAST";
            this.gcRepresentative_status.ValueMember = "TYPZAST";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.gcRepresentative_status.Properties)).MaxLength = 1;
            // The presentation office and the location-of-goods office both use cs_CELU_D with an
            // 8-character limit. Only the dropdown width and the first column width differ between
            // them.
            this.gcCustomsOfficeOfPresentation_referenceNumber.DropDownWidth = 450;
            this.gcCustomsOfficeOfPresentation_referenceNumber.AddColumn("CELU_D", 60, "Číslo CÚ");
            this.gcCustomsOfficeOfPresentation_referenceNumber.AddColumn("POPIS", 150, "Název CÚ");
            this.gcCustomsOfficeOfPresentation_referenceNumber.DataSource = Ciselniky.CreateOptional(((DataSet)(this.cis)).Tables["cs_CELU_D"], new string[] {
                        "POPIS",
                        "CELU_D"}, null);
            this.gcCustomsOfficeOfPresentation_referenceNumber.DisplayMember = "CELU_D";
            this.gcCustomsOfficeOfPresentation_referenceNumber.ValueMember = "CELU_D";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.gcCustomsOfficeOfPresentation_referenceNumber.Properties)).MaxLength = 8;
            this.gcConsignment_locationOfGoods_typeOfLocation.DropDownWidth = 300;
            this.gcConsignment_locationOfGoods_typeOfLocation.AddColumn("TYPUMIST", 50, "Kód");
            this.gcConsignment_locationOfGoods_typeOfLocation.AddColumn("POPIS", 150, "Popis");
            this.gcConsignment_locationOfGoods_typeOfLocation.DataSource = Ciselniky.CreateOptional(((DataSet)(this.cis)).Tables["cs_TYPUMIST"], new string[] {
                        "POPIS",
                        "TYPUMIST"}, null);
            this.gcConsignment_locationOfGoods_typeOfLocation.DisplayMember = "TYPUMIST";
            this.gcConsignment_locationOfGoods_typeOfLocation.ValueMember = "TYPUMIST";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.gcConsignment_locationOfGoods_typeOfLocation.Properties)).MaxLength = 1;
            this.gcConsignment_locationOfGoods_qualifierOfIdentification.DropDownWidth = 300;
            this.gcConsignment_locationOfGoods_qualifierOfIdentification.AddColumn("KVIDEN", 50, "Kód");
            this.gcConsignment_locationOfGoods_qualifierOfIdentification.AddColumn("POPIS", 150, "Popis");
            // This is the only CreateOptional call here that passes a third array instead of null;
            // the array holds POPIS, U and W.
            this.gcConsignment_locationOfGoods_qualifierOfIdentification.DataSource = Ciselniky.CreateOptional(((DataSet)(this.cis)).Tables["cs_KVIDEN"], new string[] {
                        "POPIS",
                        "KVIDEN"}, new string[] {
                        "POPIS",
                        "U",
                        "W"});
            this.gcConsignment_locationOfGoods_qualifierOfIdentification.DisplayMember = "KVIDEN";
            this.gcConsignment_locationOfGoods_qualifierOfIdentification.ValueMember = "KVIDEN";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.gcConsignment_locationOfGoods_qualifierOfIdentification.Properties)).MaxLength = 1;
            this.gcConsignment_locationOfGoods_customsOffice_referenceNumber.DropDownWidth = 300;
            this.gcConsignment_locationOfGoods_customsOffice_referenceNumber.AddColumn("CELU_D", 50, "Číslo CÚ");
            this.gcConsignment_locationOfGoods_customsOffice_referenceNumber.AddColumn("POPIS", 150, "Název CÚ");
            this.gcConsignment_locationOfGoods_customsOffice_referenceNumber.DataSource = Ciselniky.CreateOptional(((DataSet)(this.cis)).Tables["cs_CELU_D"], new string[] {
                        "POPIS",
                        "CELU_D"}, null);
            this.gcConsignment_locationOfGoods_customsOffice_referenceNumber.DisplayMember = "CELU_D";
            this.gcConsignment_locationOfGoods_customsOffice_referenceNumber.ValueMember = "CELU_D";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.gcConsignment_locationOfGoods_customsOffice_referenceNumber.Properties)).MaxLength = 8;
            this.gcConsignment_locationOfGoods_address_country.AddColumn("ZEMEEU_D", 50, "Kód");
            this.gcConsignment_locationOfGoods_address_country.AddColumn("POPIS", 150, "Popis");
            this.gcConsignment_locationOfGoods_address_country.DataSource = Ciselniky.CreateOptional(((DataSet)(this.cis)).Tables["cs_ZEMEEU_D"], new string[] {
                        "POPIS",
                        "ZEMEEU_D"}, null);
            this.gcConsignment_locationOfGoods_address_country.DisplayMember = "ZEMEEU_D";
            this.gcConsignment_locationOfGoods_address_country.ValueMember = "ZEMEEU_D";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.gcConsignment_locationOfGoods_address_country.Properties)).MaxLength = 2;
            // Transport document type binds the raw cs_TYPTRDOK table, like representative status,
            // and allows 4 characters.
            this.gcTransportDocument_type.DropDownWidth = 210;
            this.gcTransportDocument_type.AddColumn("TYPTRDOK", 50, "Kód");
            this.gcTransportDocument_type.AddColumn("POPIS", 150, "Popis");
            this.gcTransportDocument_type.DataSource = ((DataSet)(this.cis)).Tables["cs_TYPTRDOK"];
            this.gcTransportDocument_type.DisplayMember = "TYPTRDOK";
            this.gcTransportDocument_type.ValueMember = "TYPTRDOK";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.gcTransportDocument_type.Properties)).MaxLength = 4;
            // Guarantee type sets its data source, display member and value member through the
            // RepositoryItemLookUpEditBase properties, and only then adds its two columns. The
            // description column is 300 wide, wider than in the other lookups.
            this.gcGuarantee_guaranteeType.DropDownWidth = 350;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.gcGuarantee_guaranteeType.Properties)).DataSource = ((DataSet)(this.cis)).Tables["cs_JISTOTA"];
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.gcGuarantee_guaranteeType.Properties)).DisplayMember = "JISTOTA";
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.gcGuarantee_guaranteeType.Properties)).ValueMember = "JISTOTA";
            this.gcGuarantee_guaranteeType.AddColumn("JISTOTA", 50, "Kód");
            this.gcGuarantee_guaranteeType.AddColumn("POPIS", 300, "Popis");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.gcGuarantee_guaranteeType.Properties)).MaxLength = 4;
        }

        /// <summary>
        /// Connects the editors to the document. Metadata editors bind straight to dovozPN, header
        /// fields bind through bsD, and consignment fields bind through bsGridItem. Any nested list
        /// that is null is replaced with an empty list stored back on dovozPN, so the grid and user
        /// controls edit the document's own list instance.
        /// </summary>
        private void BindData() {
            // These three metadata editors bind to dovozPN itself, not to bsD, and use the default
            // update mode, so typed text reaches the object when the editor validates.
            this.teMetadata_Nazev.DataBindings.Add("Text", dovozPN, "Metadata_Nazev");
            this.beMetadata_IdSubjektu.DataBindings.Add("Text", dovozPN, "Metadata_IdSubjektu");
            this.teMetadata_Poznamka.DataBindings.Add("Text", dovozPN, "Metadata_Poznamka");
        
            // Formatting is enabled and OnPropertyChanged is used, so the chosen date is written
            // to the source as soon as the editor value changes, without waiting for validation.
            this.dePresentationNotificationOperation_presentationDateAndTime.DataBindings.Add("EditValue", this.bsD, "presentationNotificationOperation_presentationDateAndTime", true, DataSourceUpdateMode.OnPropertyChanged);
            this.beDeclarant_name.DataBindings.Add("Text", this.bsD, "declarant_name");
            this.teDeclarant_identificationNumber.DataBindings.Add("Text", this.bsD, "declarant_identificationNumber");
            this.teDeclarant_address_street.DataBindings.Add("Text", this.bsD, "declarant_address_street");
            this.teDeclarant_address_city.DataBindings.Add("Text", this.bsD, "declarant_address_city");
            this.teDeclarant_address_postCode.DataBindings.Add("Text", this.bsD, "declarant_address_postCode");
            // Lookups bind SelectedValue with OnPropertyChanged, so choosing a code updates the
            // document immediately, while the plain text editors around them update on validation.
            this.gcDeclarant_address_country.DataBindings.Add("SelectedValue", this.bsD, "declarant_address_country", true, DataSourceUpdateMode.OnPropertyChanged);
            this.teDeclarant_address_number.DataBindings.Add("Text", this.bsD, "declarant_address_number");
            this.beRepresentative_name.DataBindings.Add("Text", this.bsD, "representative_name");
            this.teRepresentative_identificationNumber.DataBindings.Add("Text", this.bsD, "representative_identificationNumber");
            this.gcRepresentative_status.DataBindings.Add("SelectedValue", this.bsD, "representative_status", true, DataSourceUpdateMode.OnPropertyChanged);
            this.teRepresentative_address_street.DataBindings.Add("Text", this.bsD, "representative_address_street");
            this.teRepresentative_address_city.DataBindings.Add("Text", this.bsD, "representative_address_city");
            this.teRepresentative_address_postCode.DataBindings.Add("Text", this.bsD, "representative_address_postCode");
            this.gcRepresentative_address_country.DataBindings.Add("SelectedValue", this.bsD, "representative_address_country", true, DataSourceUpdateMode.OnPropertyChanged);
            this.teRepresentative_address_number.DataBindings.Add("Text", this.bsD, "representative_address_number");
            this.bePersonPresentingTheGoods_identificationNumber.DataBindings.Add("Text", this.bsD, "personPresentingTheGoods_identificationNumber");
            this.gcCustomsOfficeOfPresentation_referenceNumber.DataBindings.Add("SelectedValue", this.bsD, "customsOfficeOfPresentation_referenceNumber", true, DataSourceUpdateMode.OnPropertyChanged);
            this.gcGuarantee_guaranteeType.DataBindings.Add("SelectedValue", this.bsD, "guarantee_guaranteeType", true, DataSourceUpdateMode.OnPropertyChanged);
            this.teGuarantee_otherGuaranteeReference.DataBindings.Add("Text", this.bsD, "guarantee_otherGuaranteeReference");
            // The list must exist before it is given to the grid. Otherwise, rows added later
            // would not land on dovozPN.consignment.
            if (dovozPN.consignment == null) {
                dovozPN.consignment = new System.Collections.Generic.List<ZallaDor.PostLine.DataEF.Models.DovozPN.consignment>();
            }
            this.gridConsignment.DataSource = dovozPN.consignment;
            // The handler never reads sender or e, so it is called with nulls. It sets the enabled
            // state of the panel and buttons and, when a row is focused, points bsGridItem at that
            // consignment. If no row is focused (for example, an empty list), it returns early and
            // leaves bsGridItem unassigned.
            this.gvConsignmentItem_FocusedRowChanged(null, null);

            // From here on, editors bind to bsGridItem. Changing bsGridItem.DataSource in the
            // focus handler moves all of them to the newly focused consignment without rebinding.
            this.gcConsignment_locationOfGoods_typeOfLocation.DataBindings.Add("SelectedValue", this.bsGridItem, "locationOfGoods_typeOfLocation", true, DataSourceUpdateMode.OnPropertyChanged);
            this.gcConsignment_locationOfGoods_qualifierOfIdentification.DataBindings.Add("SelectedValue", this.bsGridItem, "locationOfGoods_qualifierOfIdentification", true, DataSourceUpdateMode.OnPropertyChanged);
            this.beConsignment_locationOfGoods_authorisationNumber.DataBindings.Add("Text", this.bsGridItem, "locationOfGoods_authorisationNumber");
            this.teConsignment_locationOfGoods_additionalIdentifier.DataBindings.Add("Text", this.bsGridItem, "locationOfGoods_additionalIdentifier");
            this.gcConsignment_locationOfGoods_customsOffice_referenceNumber.DataBindings.Add("SelectedValue", this.bsGridItem, "locationOfGoods_customsOffice_referenceNumber", true, DataSourceUpdateMode.OnPropertyChanged);
            this.beConsignment_locationOfGoods_economicOperator_identificationNumber.DataBindings.Add("Text", this.bsGridItem, "locationOfGoods_economicOperator_identificationNumber");
            this.teConsignment_locationOfGoods_address_streetAndNumber.DataBindings.Add("Text", this.bsGridItem, "locationOfGoods_address_streetAndNumber");
            this.teConsignment_locationOfGoods_address_city.DataBindings.Add("Text", this.bsGridItem, "locationOfGoods_address_city");
            this.teConsignment_locationOfGoods_address_postCode.DataBindings.Add("Text", this.bsGridItem, "locationOfGoods_address_postCode");
            this.gcConsignment_locationOfGoods_address_country.DataBindings.Add("SelectedValue", this.bsGridItem, "locationOfGoods_address_country", true, DataSourceUpdateMode.OnPropertyChanged);

            // Each communication control first receives the code tables, then the document's list.
            // The null check makes sure the control holds the same list object that is stored on
            // dovozPN.
            ucDeclarant_communication.Ciselniky = this.cis;
            if (dovozPN.declarant_communication == null) {
                dovozPN.declarant_communication = new System.Collections.Generic.List<ZallaDor.PostLine.DataEF.Models.DovozPN.communication>();
            }
            this.ucDeclarant_communication.communication = dovozPN.declarant_communication;
            ucRepresentative_communication.Ciselniky = this.cis;
            if (dovozPN.representative_communication == null) {
                dovozPN.representative_communication = new System.Collections.Generic.List<ZallaDor.PostLine.DataEF.Models.DovozPN.communication>();
            }
            this.ucRepresentative_communication.communication = dovozPN.representative_communication;
            ucGuaranteeReference.Ciselniky = this.cis;
            // The guarantee reference control is the only nested control here that also receives
            // the server connection.
            ucGuaranteeReference.serverConnection = this.serverConnection;
            if (dovozPN.guarantee_guaranteeReference == null) {
                dovozPN.guarantee_guaranteeReference = new System.Collections.Generic.List<ZallaDor.PostLine.DataEF.Models.DovozPN.guaranteeReference>();
            }
            this.ucGuaranteeReference.guaranteeReference = dovozPN.guarantee_guaranteeReference;

            // Transport document, carrier and warehouse fields also bind to bsGridItem, so they
            // belong to the focused consignment even though they are set up after the header-level
            // controls.
            this.gcTransportDocument_type.DataBindings.Add("SelectedValue", this.bsGridItem, "transportDocument_type", true, DataSourceUpdateMode.OnPropertyChanged);
            this.teTransportDocument_referenceNumber.DataBindings.Add("Text", this.bsGridItem, "transportDocument_referenceNumber");
            this.beItemCarrier_identificationNumber.DataBindings.Add("Text", this.bsGridItem, "carrier_identificationNumber");
            this.teItemWarehouse_type.DataBindings.Add("Text", this.bsGridItem, "warehouse_type");
            this.teItemWarehouse_identifier.DataBindings.Add("Text", this.bsGridItem, "warehouse_identifier");
        }

        /// <summary>
        /// Subscribes every handler the form uses. UnbindEvents removes exactly the same set, so a
        /// handler added here must also be removed there, or it stays attached.
        /// </summary>
        private void BindEvents() {
            this.btZavrit.Click += new System.EventHandler(this.btZavrit_Click);
            this.btUlozit.Click += new System.EventHandler(this.btUlozit_Click);
            this.btKontrola.Click += new System.EventHandler(this.btKontrola_Click);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormDovozPN_Closing);
            this.Closed += new System.EventHandler(this.FormDovozPN_Closed);
            // Form_Shown is attached here along with Closing and Closed, so all form-level
            // handlers go through the same bind/unbind pair.
            this.Shown += new System.EventHandler(this.Form_Shown);

            this.beConsignment_locationOfGoods_authorisationNumber.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beConsignment_locationOfGoods_authorisationNumber_ButtonClick);
            this.beConsignment_locationOfGoods_economicOperator_identificationNumber.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beConsignment_locationOfGoods_economicOperator_identificationNumber_ButtonClick);

            beMetadata_IdSubjektu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beMetadata_IdSubjektu_ButtonClick);
            beDeclarant_name.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beDeclarant_name_ButtonClick);
            beRepresentative_name.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beRepresentative_name_ButtonClick);
            bePersonPresentingTheGoods_identificationNumber.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bePersonPresentingTheGoods_identificationNumber_ButtonClick);

            this.gvConsignmentItem.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvConsignmentItem_FocusedRowChanged);
            // A method group creates a delegate equal to an explicit new EventHandler. The
            // matching -= in UnbindEvents therefore removes it, even though the syntax differs.
            this.gvConsignmentItem.DoubleClick += gvConsignmentItem_DoubleClick;
            this.btConsignmentItemDown.Click += new System.EventHandler(this.btConsignmentItemDown_Click);
            this.btConsignmentItemUp.Click += new System.EventHandler(this.btConsignmentItemUp_Click);
            this.btConsignmentItemDel.Click += new System.EventHandler(this.btConsignmentItemDel_Click);
            this.btConsignmentItemAdd.Click += new System.EventHandler(this.btConsignmentItemAdd_Click);

            this.beItemCarrier_identificationNumber.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beItemCarrier_identificationNumber_ButtonClick);
            this.btRepresentative_fill.Click += new System.EventHandler(this.btRepresentative_fill_Click);

            // Both location-of-goods lookups react to EditValueChanged. These also fire while the
            // focus handler re-points bsGridItem, which is when _consignmentItemChanging is true.
            this.gcConsignment_locationOfGoods_qualifierOfIdentification.EditValueChanged += new System.EventHandler(this.gcConsignment_locationOfGoods_qualifierOfIdentification_EditValueChanged);
            this.gcConsignment_locationOfGoods_typeOfLocation.EditValueChanged += new System.EventHandler(this.gcConsignment_locationOfGoods_typeOfLocation_EditValueChanged);
        }

        /// <summary>
        /// Removes each subscription made in BindEvents. Removing with a new delegate works because
        /// delegates compare equal when the target and method match.
        /// </summary>
        private void UnbindEvents() {
            this.btZavrit.Click -= new System.EventHandler(this.btZavrit_Click);
            this.btUlozit.Click -= new System.EventHandler(this.btUlozit_Click);
            this.btKontrola.Click -= new System.EventHandler(this.btKontrola_Click);
            this.Closing -= new System.ComponentModel.CancelEventHandler(this.FormDovozPN_Closing);
            this.Closed -= new System.EventHandler(this.FormDovozPN_Closed);
            this.Shown -= new System.EventHandler(this.Form_Shown);

            this.beConsignment_locationOfGoods_authorisationNumber.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beConsignment_locationOfGoods_authorisationNumber_ButtonClick);
            this.beConsignment_locationOfGoods_economicOperator_identificationNumber.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beConsignment_locationOfGoods_economicOperator_identificationNumber_ButtonClick);

            beMetadata_IdSubjektu.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beMetadata_IdSubjektu_ButtonClick);
            beDeclarant_name.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beDeclarant_name_ButtonClick);
            beRepresentative_name.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beRepresentative_name_ButtonClick);
            bePersonPresentingTheGoods_identificationNumber.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bePersonPresentingTheGoods_identificationNumber_ButtonClick);

            this.gvConsignmentItem.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvConsignmentItem_FocusedRowChanged);
            this.gvConsignmentItem.DoubleClick -= gvConsignmentItem_DoubleClick;
            this.btConsignmentItemDown.Click -= new System.EventHandler(this.btConsignmentItemDown_Click);
            this.btConsignmentItemUp.Click -= new System.EventHandler(this.btConsignmentItemUp_Click);
            this.btConsignmentItemDel.Click -= new System.EventHandler(this.btConsignmentItemDel_Click);
            this.btConsignmentItemAdd.Click -= new System.EventHandler(this.btConsignmentItemAdd_Click);
            
            this.beItemCarrier_identificationNumber.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beItemCarrier_identificationNumber_ButtonClick);
            this.btRepresentative_fill.Click -= new System.EventHandler(this.btRepresentative_fill_Click);

            this.gcConsignment_locationOfGoods_qualifierOfIdentification.EditValueChanged -= new System.EventHandler(this.gcConsignment_locationOfGoods_qualifierOfIdentification_EditValueChanged);
            this.gcConsignment_locationOfGoods_typeOfLocation.EditValueChanged -= new System.EventHandler(this.gcConsignment_locationOfGoods_typeOfLocation_EditValueChanged);
        }

        /// <summary>
        /// Called by the grid when focus moves, and once from BindData. It enables or disables the
        /// consignment panel and the move/delete buttons, then loads the focused consignment into
        /// bsGridItem and into the receptacle, transport equipment, previous document and house
        /// consignment controls.
        /// </summary>
        private void gvConsignmentItem_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
            try {
                // The flag is raised before any editor is re-pointed. The finally block lowers it
                // on every exit path, including the early return when no row is focused.
                this._consignmentItemChanging = true;
                // A negative row handle means no data row has focus. In that case, the panel and
                // delete button are disabled.
                this.pcConsignmentItem.Enabled = this.gvConsignmentItem.FocusedRowHandle >= 0;
                // Moving up or down is offered only when a row is focused and there are at least
                // two consignments. With one item, both buttons stay off.
                this.btConsignmentItemUp.Enabled = this.pcConsignmentItem.Enabled && dovozPN.consignment.Count > 1;
                this.btConsignmentItemDown.Enabled = this.pcConsignmentItem.Enabled && dovozPN.consignment.Count > 1;
                this.btConsignmentItemDel.Enabled = this.pcConsignmentItem.Enabled;
                if (this.gvConsignmentItem.FocusedRowHandle < 0) {
                    return;
                }
                // The grid's data source is dovozPN.consignment, so the focused row object is the
                // consignment instance itself, and edits made through bsGridItem change the
                // document directly.
                var consignmentItem = (ZallaDor.PostLine.DataEF.Models.DovozPN.consignment)this.gvConsignmentItem.GetFocusedRow();
                this.bsGridItem.DataSource = consignmentItem;

                this.ucItemReceptacle.Ciselniky = this.cis;
                // Empty lists are created on the consignment before being handed over, so items
                // added in the user control are kept in that consignment.
                if (consignmentItem.receptacle == null) {
                    consignmentItem.receptacle = new List<ZallaDor.PostLine.DataEF.Models.DovozPN.receptacle>();
                }
                this.ucItemReceptacle.receptacle = consignmentItem.receptacle;
                this.ucItemTransportEquipment.Ciselniky = this.cis;
                if (consignmentItem.transportEquipment == null) {
                    consignmentItem.transportEquipment = new List<ZallaDor.PostLine.DataEF.Models.DovozPN.transportEquipment>();
                }
                this.ucItemTransportEquipment.transportEquipment = consignmentItem.transportEquipment;
                this.ucItemPreviousDocument.Ciselniky = this.cis;
                if (consignmentItem.previousDocument == null) {
                    consignmentItem.previousDocument = new List<ZallaDor.PostLine.DataEF.Models.DovozPN.previousDocument>();
                }
                this.ucItemPreviousDocument.previousDocument = consignmentItem.previousDocument;
                this.ucItemHouseConsignment.Ciselniky = this.cis;
                if (consignmentItem.houseConsignment == null) {
                    consignmentItem.houseConsignment = new System.Collections.Generic.List<ZallaDor.PostLine.DataEF.Models.DovozPN.houseConsignment>();
                }
                this.ucItemHouseConsignment.houseConsignment = consignmentItem.houseConsignment;

                // Pending window messages are processed while the flag is still true, so events
                // raised by re-pointing the controls are handled before the flag is cleared.
                Application.DoEvents();
                
            } finally {
                // Cleared in finally so that an exception while loading a consignment cannot leave
                // the form stuck in the changing state.
                this._consignmentItemChanging = false;
            }
        }

        /// <summary>
        /// Copies the representative from the user's settings into the document. The stored street
        /// text is split, so that the last word becomes the house number and everything before it
        /// becomes the street name.
        /// </summary>
        private void btRepresentative_fill_Click(object sender, EventArgs e) {
            // Whitespace-only text fails the TrimEnd length check, so it is treated like null or
            // empty and clears both street and number.
            if (!String.IsNullOrEmpty(uzivatel.Nastavení.ZástupceUlice) && uzivatel.Nastavení.ZástupceUlice.TrimEnd().Length > 0) {
                // Splitting on spaces and tabs while dropping empty entries collapses repeated and
                // leading whitespace. For example, "Long  Lane 12" gives the words Long, Lane, 12.
                string[] words = uzivatel.Nastavení.ZástupceUlice.TrimEnd().Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                // Joins all words except the last. "Long Lane 12" gives street "Long Lane" and
                // number "12". A single word such as "Square" gives an empty street, because the
                // join count is 0, and number "Square".
                dovozPN.representative_address_street = String.Join(" ", words, 0, words.Length - 1);
                dovozPN.representative_address_number = words[words.Length - 1];
            } else {
                // With no street in the settings, both fields are emptied rather than left with
                // old values.
                dovozPN.representative_address_street = String.Empty;
                dovozPN.representative_address_number = String.Empty;
            }
            // The remaining settings values are copied as they are, with no trimming or null
            // check.
            dovozPN.representative_identificationNumber = uzivatel.Nastavení.ZástupceTIN;
            dovozPN.representative_name = uzivatel.Nastavení.ZástupceJméno;
            dovozPN.representative_address_city = uzivatel.Nastavení.ZástupceMěsto;
            dovozPN.representative_address_postCode = uzivatel.Nastavení.ZástupcePSČ;
            dovozPN.representative_address_country = uzivatel.Nastavení.ZástupceStát;

            // The properties were set on the object, not through the editors, so bsD is told to
            // re-read its values. Passing false means only values changed, not the schema.
            this.bsD.ResetBindings(false);
        }

        /// <summary>
        /// Opens a picker of approved codes, passing it the connection and both code-table sets. On
        /// OK, it writes the chosen code into the consignment currently held by bsGridItem.
        /// </summary>
        private void beConsignment_locationOfGoods_authorisationNumber_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            var frm = new ZallaDor.Ncts.Klient.Frm.KódSchválenéhoUZSeznamForm(serverConnection, cis, uCis, true);
            frm.Icon = this.Icon;
            // Only an OK result changes the consignment. Any other dialog result leaves the field
            // as it was.
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                ((ZallaDor.PostLine.DataEF.Models.DovozPN.consignment)this.bsGridItem.DataSource).locationOfGoods_authorisationNumber = frm.VybranýKódSchválenéhoUZ;
                // The value was set on the object directly, so bsGridItem is reset to push it into
                // the bound editor.
                this.bsGridItem.ResetBindings(false);
            }
            // A form shown with ShowDialog is hidden, not disposed, when it closes, so it is
            // disposed explicitly here.
            frm.Dispose();
        }

        private void beConsignment_locationOfGoods_economicOperator_identificationNumber_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            // Delegates to VyberZAdresáře, passing a key string that names the location-of-goods
            // economic operator as the field to fill.
            this.VyberZAdresáře("consignment_locationOfGoods_economicOperator");
        }

        #region Položka zboží

        /// <summary>
        /// Double-clicking a consignment row moves keyboard focus into that consignment's edit
        /// form.
        /// </summary>
        private void gvConsignmentItem_DoubleClick(object sender, EventArgs e) {
            this.FocusConsignmentItemFormFirstControl();
        }

        /// <summary>
        /// posune aktuální zásilku o jedno místo dolů
        /// </summary>
        private void btConsignmentItemDown_Click(object sender, EventArgs e) {
            // This works on row handles and assumes the grid shows the rows in the same order as
            // dovozPN.consignment, so handle + 1 is the next list item.
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)this.gridConsignment.MainView;
            // With 3 items, the limit is 1. Handle 2 (the last row) returns without a change,
            // while handles 0 and 1 proceed.
            if (view.FocusedRowHandle > dovozPN.consignment.Count - 2) { return; } // už je na posledním místě
            int rowHandle = view.FocusedRowHandle;
            // The list is taken from bsD.DataSource cast to the document type. The removal and
            // insertion below act on that object's consignment list.
            var PN = (ZallaDor.PostLine.DataEF.Models.DovozPN.DovozPN)this.bsD.DataSource;
            var radek = (ZallaDor.PostLine.DataEF.Models.DovozPN.consignment)view.GetRow(rowHandle);
            var dalsi = (ZallaDor.PostLine.DataEF.Models.DovozPN.consignment)view.GetRow(rowHandle + 1);
            // Both indexes are read before the list changes. The insert relies on indexDalsi being
            // the next item's position before removal.
            int indexPu = PN.consignment.IndexOf(radek);
            int indexDalsi = PN.consignment.IndexOf(dalsi);
            // Swapping sequence numbers keeps the numbering in step with the new order. For
            // example, A(1) and B(2) become B(1) and A(2).
            var temp = radek.sequenceNumber;
            radek.sequenceNumber = dalsi.sequenceNumber;
            dalsi.sequenceNumber = temp;
            // For [A, B, C], moving A removes index 0 to give [B, C], then inserts at the old
            // index of B (1) to give [B, A, C]. The moved row ends up just after its former
            // neighbour.
            PN.consignment.RemoveAt(indexPu);
            PN.consignment.Insert(indexDalsi, radek);

            // Focus follows the moved consignment, so the same item stays selected and can be
            // moved again with another click.
            view.FocusedRowHandle = rowHandle + 1;
        }
        #endregion

    }
}

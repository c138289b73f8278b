/*
 * Edits one VExs document in a DevExpress form. The constructor creates a new VExs with starting
 * metadata or loads an existing one through the form's own PostLineContext, points two
 * BindingSources at it and its first consignment item, and then runs InitializeComponent,
 * SetProperties, BindCombos, BindData and BindEvents in that order. Save checks that the stored
 * record still matches the loaded copy and adds a new document to the context. It adjusts the
 * state, stamps owner and time metadata, commits, writes a user log entry and calls the list
 * callback. After a save, PriravikDuplication can warn about other recent documents with the same
 * note.
 */
#region Using Directives
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;

using System.Linq;
using DokladyCommon;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Frm;
using DataEFExs = ZallaDor.PostLine.DataEF.Queries;
using DbContextExtended = ZallaDor.PostLine.DataEF.DbContextExtensions;
using CommonForms;

#endregion

namespace ZallaDor.Ncts.Klient.FormVExs
{
	public partial class FormVExs : DevExpress.XtraEditors.XtraForm, ZallaDor.Ncts.Klient.Frm.IDocumentForm
	{
		/// <summary>
		/// Set from the constructor argument; Guid.Empty there means the document was created in
		/// this form rather than loaded.
		/// </summary>
		public Guid? UUID { get; set; }

		/// <summary>
		/// Entity being edited: bsExs binds the controls to it, and Save writes it through
		/// formDataContext.
		/// </summary>
		ZallaDor.PostLine.DataEF.Models.VExs.VExs vexs;
		/// <summary>
		/// One context per form: the existing document is loaded through it, the concurrency check
		/// in Save reads through it, and SaveChanges commits through it.
		/// </summary>
		ZallaDor.PostLine.DataEF.Models.PostLineContext formDataContext = new ZallaDor.PostLine.DataEF.Models.PostLineContext();

		IAppServerConnection serverConnection;
		Ciselniky cis;
		System.Data.DataSet uCis;
		/// <summary>
		/// The typed DataSource gives the bindings the VExs property list; the constructor then
		/// replaces it with the actual entity.
		/// </summary>
		BindingSource bsExs = new BindingSource() { DataSource = typeof(ZallaDor.PostLine.DataEF.Models.VExs.VExs) };
		/// <summary>
		/// Bound to one ConsignmentItem at a time; the constructor points it at the first item of
		/// the document, or at a detached empty item when there are none.
		/// </summary>
		BindingSource bsGridItem = new BindingSource() { DataSource = typeof(ZallaDor.PostLine.DataEF.Models.VExs.ConsignmentItem) };
		Uživatel uzivatel;
		/// <summary>
		/// UUIDs of consignment items created in this form; Save forces the matching entities to
		/// Added and then clears the list.
		/// </summary>
		private List<Guid> NewGoodsItems = new List<Guid>();        
        /// <summary>
        /// Status given to the constructor; with "D" a new document is named DEMO, and Save refuses
        /// documents whose Metadata_Status is null.
        /// </summary>
        private string status;

        // Formular s vystupem k validaci
        private static BrowserForm _validationBrowserForm;

        // Metoda pro zpetne vyvolani udalosti k aktualizaci seznamu na fromu prohlizece
        private readonly Action<int, TypOperace, TypDokladu> _invalidateRaiseListInvalidAction;

		/// <summary>
		/// Designer-created controls; none of them exist until InitializeComponent runs in the
		/// constructor.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraEditors.GroupControl gcCustomOffices;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private GridCombo gcCustomsOfficeOfExitDeclared_referenceNumber;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
		private DevExpress.XtraEditors.GroupControl gcExportOperation;
		private DevExpress.XtraEditors.CheckEdit ceExportOperation_storingFlag;
		private DevExpress.XtraEditors.LabelControl labelControl99;
		private DevExpress.XtraEditors.TextEdit teMetadata_Poznamka;
		private DevExpress.XtraEditors.ButtonEdit beMetadata_IdSubjektu;
		private DevExpress.XtraEditors.LabelControl lblIdSubjektu;
		private DevExpress.XtraEditors.TextEdit teMetadata_Nazev;
		private DevExpress.XtraEditors.LabelControl lblNazev;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
		private DevExpress.XtraEditors.TextEdit tereferenceNumberUCR;
		private DevExpress.XtraEditors.LabelControl labelControl47;
		private DevExpress.XtraEditors.TextEdit teCommodity_GoodsMeasure_grossMass;
		private DevExpress.XtraEditors.LabelControl labelControl63;
		private DevExpress.XtraEditors.SimpleButton btConsignmentItemDown;
		private DevExpress.XtraEditors.SimpleButton btConsignmentItemUp;
		private DevExpress.XtraEditors.SimpleButton btConsignmentItemDel;
		private DevExpress.XtraEditors.SimpleButton btConsignmentItemAdd;
		private DevExpress.XtraGrid.GridControl gridConsignmentItem;
		private DevExpress.XtraGrid.Views.Grid.GridView gvConsignmentItem;
		private DevExpress.XtraGrid.Columns.GridColumn colDeclarationGoodsItemNumber;
		private DevExpress.XtraGrid.Columns.GridColumn gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode;
		private DevExpress.XtraGrid.Columns.GridColumn colCommodity_CommodityCode_combinedNomenclatureCode;
		private DevExpress.XtraGrid.Columns.GridColumn colCommodity_descriptionOfGoods;
		private DevExpress.XtraEditors.SimpleButton btZavrit;
		private DevExpress.XtraEditors.SimpleButton btUlozit;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private GridCombo gcExportOperation_specificCircumstanceIndicator;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private DevExpress.XtraEditors.GroupControl groupControl3;
		private DevExpress.XtraEditors.LabelControl labelControl13;
		private GridCombo gcCustomsOfficeOfLodgement_referenceNumber;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private DevExpress.XtraEditors.GroupControl groupControl4;
		private DevExpress.XtraEditors.LabelControl labelControl14;
		private DevExpress.XtraEditors.TextEdit teConsignment_Carrier_ContactPerson_eMailAddress;
		private DevExpress.XtraEditors.LabelControl labelControl15;
		private DevExpress.XtraEditors.TextEdit teConsignment_Carrier_ContactPerson_phoneNumber;
		private DevExpress.XtraEditors.LabelControl labelControl16;
		private DevExpress.XtraEditors.TextEdit teConsignment_Carrier_ContactPerson_name;
		private DevExpress.XtraEditors.LabelControl labelControl17;
		private DevExpress.XtraEditors.ButtonEdit beConsignment_Carrier_identificationNumber;
		private DevExpress.XtraEditors.GroupControl groupControl5;
		private DevExpress.XtraEditors.LabelControl labelControl18;
		private DevExpress.XtraEditors.LabelControl labelControl19;
		private DevExpress.XtraEditors.TextEdit teConsignment_Consignor_Address_postcode;
		private DevExpress.XtraEditors.LabelControl labelControl20;
		private DevExpress.XtraEditors.TextEdit teConsignment_Consignor_Address_city;
		private DevExpress.XtraEditors.LabelControl labelControl21;
		private DevExpress.XtraEditors.TextEdit teConsignment_Consignor_Address_streetAndNumber;
		private DevExpress.XtraEditors.LabelControl labelControl22;
		private DevExpress.XtraEditors.ButtonEdit beConsignment_Consignor_identificationNumber;
		private DevExpress.XtraEditors.TextEdit teConsignment_Consignor_name;
		private DevExpress.XtraEditors.LabelControl labelControl23;
		private DevExpress.XtraEditors.GroupControl groupControl6;
		private DevExpress.XtraEditors.LabelControl labelControl24;
		private DevExpress.XtraEditors.TextEdit teConsignment_Consignee_name;
		private DevExpress.XtraEditors.LabelControl labelControl25;
		private DevExpress.XtraEditors.LabelControl labelControl26;
		private DevExpress.XtraEditors.TextEdit teConsignment_Consignee_Address_postcode;
		private DevExpress.XtraEditors.LabelControl labelControl27;
		private DevExpress.XtraEditors.TextEdit teConsignment_Consignee_Address_city;
		private DevExpress.XtraEditors.LabelControl labelControl28;
		private DevExpress.XtraEditors.TextEdit teConsignment_Consignee_Address_streetAndNumber;
		private DevExpress.XtraEditors.LabelControl labelControl29;
		private DevExpress.XtraEditors.ButtonEdit beConsignment_Consignee_identificationNumber;
		private DevExpress.XtraEditors.GroupControl gcConsignment;
		private DevExpress.XtraEditors.TextEdit teConsignment_grossMass;
		private DevExpress.XtraEditors.LabelControl lcConsignment_containerIndicator;
		private DevExpress.XtraEditors.CheckEdit ceConsignment_containerIndicator;
		private DevExpress.XtraEditors.TextEdit teConsignment_referenceNumberUCR;
		private DevExpress.XtraEditors.LabelControl labelControl60;
		private DevExpress.XtraEditors.LabelControl labelControl56;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private GridCombo gcRepresentativeAtLodgement_status;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.TextEdit teRepresentativeAtLodgement_ContactPerson_eMailAddress;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.TextEdit teRepresentativeAtLodgement_ContactPerson_phoneNumber;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.TextEdit teRepresentativeAtLodgement_ContactPerson_name;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraEditors.ButtonEdit beRepresentativeAtLodgement_identificationNumber;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private GridCombo gcRepresentative_status;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.TextEdit teRepresentative_ContactPerson_eMailAddress;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.TextEdit teRepresentative_ContactPerson_phoneNumber;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.TextEdit teRepresentative_ContactPerson_name;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.ButtonEdit beRepresentative_identificationNumber;
		private DevExpress.XtraEditors.GroupControl gcGoodsShipment_Consignment_ExitCarrier;
		private DevExpress.XtraEditors.LabelControl labelControl65;
		private DevExpress.XtraEditors.TextEdit teDeclarant_ContactPerson_eMailAddress;
		private DevExpress.XtraEditors.LabelControl labelControl66;
		private DevExpress.XtraEditors.TextEdit teDeclarant_ContactPerson_phoneNumber;
		private DevExpress.XtraEditors.LabelControl labelControl67;
		private DevExpress.XtraEditors.TextEdit teDeclarant_ContactPerson_name;
		private DevExpress.XtraEditors.LabelControl labelControl72;
		private DevExpress.XtraEditors.ButtonEdit beDeclarant_identificationNumber;
		private TransportEquipmentControl ucTransportEquipment;
		private DevExpress.XtraEditors.GroupControl gcLocationOfGoods;
		private GridCombo gcConsignment_LocationOfGoods_PostcodeAddress_country;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView51;
		private DevExpress.XtraEditors.LabelControl labelControl92;
		private DevExpress.XtraEditors.LabelControl labelControl97;
		private DevExpress.XtraEditors.LabelControl labelControl98;
		private DevExpress.XtraEditors.TextEdit teConsignment_LocationOfGoods_PostcodeAddress_postcode;
		private DevExpress.XtraEditors.TextEdit teConsignment_LocationOfGoods_PostcodeAddress_houseNumber;
		private DevExpress.XtraEditors.ButtonEdit beConsignment_LocationOfGoods_EconomicOperator_identificationNumber;
		private GridCombo gcConsignment_LocationOfGoods_Address_country;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView50;
		private DevExpress.XtraEditors.LabelControl labelControl88;
		private DevExpress.XtraEditors.TextEdit teConsignment_LocationOfGoods_ContactPerson_eMailAddress;
		private DevExpress.XtraEditors.LabelControl labelControl89;
		private DevExpress.XtraEditors.TextEdit teConsignment_LocationOfGoods_ContactPerson_phoneNumber;
		private DevExpress.XtraEditors.LabelControl labelControl90;
		private DevExpress.XtraEditors.TextEdit teConsignment_LocationOfGoods_ContactPerson_name;
		private DevExpress.XtraEditors.LabelControl labelControl91;
		private DevExpress.XtraEditors.LabelControl labelControl93;
		private DevExpress.XtraEditors.LabelControl labelControl94;
		private DevExpress.XtraEditors.LabelControl labelControl95;
		private DevExpress.XtraEditors.LabelControl labelControl96;
		private DevExpress.XtraEditors.TextEdit teConsignment_LocationOfGoods_Address_streetAndNumber;
		private DevExpress.XtraEditors.TextEdit teConsignment_LocationOfGoods_Address_postcode;
		private DevExpress.XtraEditors.TextEdit teConsignment_LocationOfGoods_Address_city;
		private DevExpress.XtraEditors.TextEdit teConsignment_LocationOfGoods_GNSS_longitude;
		private DevExpress.XtraEditors.LabelControl labelControl87;
		private DevExpress.XtraEditors.TextEdit teConsignment_LocationOfGoods_GNSS_latitude;
		private DevExpress.XtraEditors.LabelControl labelControl86;
		private DevExpress.XtraEditors.ButtonEdit beConsignment_LocationOfGoods_authorisationNumber;
		private DevExpress.XtraEditors.LabelControl labelControl85;
		private GridCombo gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView49;
		private DevExpress.XtraEditors.LabelControl labelControl84;
		private GridCombo gcConsignment_LocationOfGoods_UNLocode;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView48;
		private DevExpress.XtraEditors.TextEdit teConsignment_LocationOfGoods_additionalIdentifier;
		private DevExpress.XtraEditors.LabelControl labelControl83;
		private DevExpress.XtraEditors.LabelControl labelControl82;
		private DevExpress.XtraEditors.LabelControl labelControl81;
		private GridCombo gcConsignment_LocationOfGoods_qualifierOfIdentification;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView47;
		private DevExpress.XtraEditors.LabelControl labelControl80;
		private GridCombo gcConsignment_LocationOfGoods_typeOfLocation;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView46;
		private AdditionalSupplyChainActorControl ucAdditionalSupplyChainActor;
		private CountryOfRoutingOfConsignmentControl ucCountryOfRoutingOfConsignment;
		private PreviousDocumentControl ucPreviousDocument;
		private SupportingDocumentControl ucSupportingDocument;
		private TransportDocumentControl ucTransportDocument;
		private AdditionalReferenceControl ucAdditionalReference;
		private DevExpress.XtraEditors.GroupControl groupControl7;
		private DevExpress.XtraEditors.LabelControl labelControl30;
		private GridCombo gcConsignment_TransportCharges_methodOfPayment;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
		private AdditionalInformationControl ucAdditionalInformation;
		private DevExpress.XtraEditors.PanelControl pcConsignmentItem;
		private AdditionalSupplyChainActorControl ucItemAdditionalSupplyChainActor;
		private DevExpress.XtraEditors.GroupControl groupControl8;
		private DevExpress.XtraEditors.LabelControl labelControl31;
		private DevExpress.XtraEditors.TextEdit teConsignee_name;
		private DevExpress.XtraEditors.LabelControl labelControl32;
		private DevExpress.XtraEditors.LabelControl labelControl33;
		private DevExpress.XtraEditors.TextEdit teConsignee_Address_postcode;
		private DevExpress.XtraEditors.LabelControl labelControl34;
		private DevExpress.XtraEditors.TextEdit teConsignee_Address_city;
		private DevExpress.XtraEditors.LabelControl labelControl35;
		private DevExpress.XtraEditors.TextEdit teConsignee_Address_streetAndNumber;
		private DevExpress.XtraEditors.LabelControl labelControl36;
		private DevExpress.XtraEditors.ButtonEdit beConsignee_identificationNumber;
		private DevExpress.XtraEditors.GroupControl groupControl9;
		private DevExpress.XtraEditors.LabelControl labelControl37;
		private DevExpress.XtraEditors.TextEdit teConsignor_name;
		private DevExpress.XtraEditors.LabelControl labelControl38;
		private DevExpress.XtraEditors.LabelControl labelControl39;
		private DevExpress.XtraEditors.TextEdit teConsignor_Address_postcode;
		private DevExpress.XtraEditors.LabelControl labelControl40;
		private DevExpress.XtraEditors.TextEdit teConsignor_Address_city;
		private DevExpress.XtraEditors.LabelControl labelControl41;
		private DevExpress.XtraEditors.TextEdit teConsignor_Address_streetAndNumber;
		private DevExpress.XtraEditors.LabelControl labelControl42;
		private DevExpress.XtraEditors.ButtonEdit beConsignor_identificationNumber;
		private DevExpress.XtraEditors.MemoEdit meCommodity_descriptionOfGoods;
		private DevExpress.XtraEditors.LabelControl labelControl100;
		private DevExpress.XtraEditors.SimpleButton btHSCode;
		private DevExpress.XtraEditors.TextEdit teCommodity_CommodityCode_combinedNomenclatureCode;
		private DevExpress.XtraEditors.TextEdit teCommodity_CommodityCode_harmonizedSystemSubHeadingCode;
		private DevExpress.XtraEditors.LabelControl labelControl101;
		private DangerousGoodsControl ucItemDangerousGoods;
		private GridCombo gcTransportCharges_methodOfPayment;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
		private GridCombo gcCommodity_cusCode;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView29;
		private DevExpress.XtraEditors.LabelControl labelControl44;
		private AdditionalInformationControl ucItemAdditionalInformation;
		private AdditionalReferenceControl ucItemAdditionalReference;
		private SupportingDocumentControl ucItemSupportingDocument;
		private PreviousDocumentControl ucItemPreviousDocument;
		private PackagingControl ucItemPackaging;
		private DevExpress.XtraEditors.LabelControl lcExportOperation_storingFlag;
		private GridCombo gcConsignment_Consignee_Address_country;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
		private GridCombo gcConsignment_Consignor_Address_country;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
		private GridCombo gcConsignee_Address_country;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
		private GridCombo gcConsignor_Address_country;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
		private DevExpress.XtraEditors.CheckEdit ceMetadata_AutoVystup;
		private DevExpress.XtraEditors.SimpleButton btKontrola;

        /// <summary>
        /// Konstruktor třídy FormVExs.
        /// </summary>
        /// <param name="uuid">Parametr uuid definuje univerzální unikátní identifikátor (UUID) pro formulář.</param>
        /// <param name="formParams">Parametr formParams definuje sadu parametrů ovlivňující chování formuláře.</param>
        /// <param name="status">Parametr status definuje stav formuláře.</param>
        /// <exception cref="ArgumentNullException">Parametry formuláře neobsahují akci pro aktualizaci seznamu.</exception>
        public FormVExs(Guid uuid, FormParams formParams, string status = null)
		{
            // Required up front: Save calls this action after every successful write, so a missing
            // action stops construction here instead of failing after data is already stored.
            _invalidateRaiseListInvalidAction =
                formParams.RaiseListInvalidAction ??
                throw new ArgumentNullException(nameof(formParams.RaiseListInvalidAction));

            // Pokud existuje formular s vystupem k validaci, zobrazi jej znovu s timto formularem jako vlastnikem
            _validationBrowserForm = (BrowserForm)FormHelper.FindValidationForm(uuid, typeof(BrowserForm));
            // A validation browser already open for this UUID is kept in the static field and is
            // shown again with this form as its owner; DoEvents lets it process pending messages
            // before the rest of the setup.
            if (_validationBrowserForm != null)
            {
                _validationBrowserForm.Hide();
                _validationBrowserForm.Show(this);
                Application.DoEvents();
            }


			UUID = uuid;

			serverConnection = formParams.Páťa;
			cis = formParams.Ciselniky;
			// The codelists go into a static property of the validation class, so the value is
			// shared by everything using that class, not only this form.
			ZallaDor.PostLine.DataEF.Validations.CZ615C_Validation.Codelists = cis;
			uzivatel = formParams.Uzivatel;
			uCis = formParams.UživatelskéČíselníky;
            this.status = status;

			// Guid.Empty means create: the new entity starts as NoveVytvoreny and active, stamped
			// with the local time and the given status; it only enters the context when Save adds
			// it.
			if (uuid == Guid.Empty)
			{
				vexs = new ZallaDor.PostLine.DataEF.Models.VExs.VExs();
				vexs.Metadata_Stav = (int)ZallaDor.PostLine.DataEF.Models.VExs.EnumMetadata_Stav.NoveVytvoreny;
                vexs.Metadata_Status = status;
                vexs.Metadata_Vytvoreno = System.DateTime.Now;
                vexs.Metadata_Aktivni = true;
                if (this.status == "D")
                {
                    vexs.Metadata_Nazev = "DEMO";
                }

			}
			else
			{
				// Loaded through formDataContext, the same context that Save later commits.
				vexs = DataEFExs.VExsGet(uuid, formDataContext);
			}

			bsExs.DataSource = vexs;
			// With no items, a fresh ConsignmentItem that is not in vexs is bound, so the item
			// editors still have a target; it becomes part of the document only if it is put into
			// the collection.
			bsGridItem.DataSource = vexs.Consignment_ConsignmentItem.Count > 0 ? vexs.Consignment_ConsignmentItem[0] : new ZallaDor.PostLine.DataEF.Models.VExs.ConsignmentItem();

			// Runs after both binding sources have their data and before the setup calls below
			// that work with the controls.
			InitializeComponent();
            // Metadata_AutoVystup is numeric: only 1 checks the box, and any other value leaves it
            // unchecked.
            ceMetadata_AutoVystup.Checked = vexs.Metadata_AutoVystup == 1 ? true : false;

			SetProperties();
			BindCombos();
			BindData();

			BindEvents();

			for (int i = 0; i < xtraTabControl1.Controls.Count; i++)
			{
				xtraTabControl1.Controls[i].Show();
			}
		}

		/// <summary>
		/// Writes vexs through formDataContext, or stops with a warning when the status rule or the
		/// concurrency check fails. Each path that reaches SaveChanges also logs the action,
		/// notifies the document list and runs the duplicate-note check.
		/// </summary>
		private void Save()
		{
            // Stops before touching the context when the form status is "D" and the document's
            // Metadata_Status is null; a non-null Metadata_Status or any other form status goes
            // on.
            if (vexs.Metadata_Status == null && this.status == "D")
            {
                XtraMessageBox.Show("Tento doklad nelze v nelicencovaném klientu upravit, protože byl vystaven v licencovaném klientu !", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Called before the new-or-existing branch, so for a new document it runs before vexs
            // is added to the context.
            DbContextExtended.AutoTruncateStringToMaxLength(formDataContext);

			// An empty UUID marks a document not yet stored; vexs.ID is read only after
			// SaveChanges below.
			var isNew = vexs.UUID == Guid.Empty;

			if (!isNew)
			{
				// Overeni, ze doklad nebyl mezitim zmenen
				var db = DataEFExs.VExsGet(vexs.UUID, formDataContext, false);

				// The stored row must still be active (null counts as active), be in the same
				// state and carry the same last-modified stamp as the loaded copy, or nothing is
				// saved. Example: loaded stamp T1, another client saved at T2, stored T2 differs
				// from T1, so the warning shows and Save returns.
				if (!(db.Metadata_Aktivni != false && db.Metadata_Stav == vexs.Metadata_Stav && db.Metadata_NaposledyUpraveno == vexs.Metadata_NaposledyUpraveno))
				{
					XtraMessageBox.Show("Tento doklad byl změněn a již nelze upravit.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
			}
			else
			{
				// A new document joins the context only here, after the status rule and before the
				// state change and item handling.
				formDataContext.VExs.Add(vexs);
			}

			// Any state other than NoveVytvoreny or Chyby is remembered in Metadata_PredchoziStav
			// and replaced with Chyby; documents already in one of those two states keep it.
			if (vexs.Metadata_Stav != (int)ZallaDor.PostLine.DataEF.Models.VExs.EnumMetadata_Stav.NoveVytvoreny &&
				vexs.Metadata_Stav != (int)ZallaDor.PostLine.DataEF.Models.VExs.EnumMetadata_Stav.Chyby
				)
			{
				vexs.Metadata_PredchoziStav = vexs.Metadata_Stav;
				vexs.Metadata_Stav = (int)ZallaDor.PostLine.DataEF.Models.VExs.EnumMetadata_Stav.Chyby;
			}

			// Items in NewGoodsItems are set to Added explicitly, so EF Core inserts them even
			// though their UUID key is already filled in; the other items keep the state the
			// context gives them.
			foreach (ZallaDor.PostLine.DataEF.Models.VExs.ConsignmentItem consignmentItem in vexs.Consignment_ConsignmentItem)
			{
				if (NewGoodsItems.Contains(consignmentItem.UUID))
				{
					formDataContext.Entry(consignmentItem).State = Microsoft.EntityFrameworkCore.EntityState.Added;
				}
			}

			// Cleared before SaveChanges, so if SaveChanges throws, a later Save no longer forces
			// these items to Added.
			NewGoodsItems.Clear();

			// Taken from the server connection, not the local clock; the next Save compares the
			// stored value with the one loaded in the form.
			vexs.Metadata_NaposledyUpraveno = serverConnection.AppServerNow();
			vexs.Metadata_VlastnikId = uzivatel.Id;
			vexs.Metadata_VlastnikPracoviste = uzivatel.Pracoviště;
			// A null item collection counts as zero items.
			vexs.Metadata_PocetPolozek = vexs.Consignment_ConsignmentItem != null ? vexs.Consignment_ConsignmentItem.Count : 0;


			// One commit for the document, its items and its state change; an exception here
			// leaves Save, so the log entry and list notification below follow only a successful
			// commit.
			formDataContext.SaveChanges();

			// Zapsani zmen do uzivatelskeho logu
			if (isNew)
			{
				// vexs.ID is read after SaveChanges, so the log text and the Insert notification
				// carry the stored id.
				serverConnection.ZapišDoLogu(uzivatel.Id, "Uživatel vytvořil VExs s id " + this.vexs.ID, LogTypAkce.Založen);
				_invalidateRaiseListInvalidAction(vexs.ID, TypOperace.Insert, TypDokladu.Vexs);
			}
			else
			{
				// After the state change above, an existing document is either still NoveVytvoreny
				// or now Chyby, so almost every edit logs VyřešenaChybaKontrola; only an existing
				// document still in NoveVytvoreny logs Upraven.
				switch (vexs.Metadata_Stav)
				{
					
					case (int)ZallaDor.PostLine.DataEF.Models.VExs.EnumMetadata_Stav.Chyby:
						serverConnection.ZapišDoLogu(uzivatel.Id, "Uživatel upravil VExs s id " + this.vexs.ID, LogTypAkce.VyřešenaChybaKontrola);
						break;
					default:
						serverConnection.ZapišDoLogu(uzivatel.Id, "Uživatel upravil VExs s id " + this.vexs.ID, LogTypAkce.Upraven);
						break;
				}

				// Vyvola se aktualizace seznamu dokladu
				_invalidateRaiseListInvalidAction(vexs.ID, TypOperace.Update, TypDokladu.Vexs);
			}

			// Runs only after a successful save and only warns; it neither blocks nor undoes the
			// save.
			PriravikDuplication();
		}

 

		/// <summary>
		/// When the Priravik app setting reads "true" (case and surrounding spaces ignored) and the
		/// note is longer than 5 characters, looks for active VExs and VVyvoz documents with the
		/// same note modified in the last 15 days. It shows one warning for each table with a
		/// match, and any exception inside ends the check silently.
		/// </summary>
		private void PriravikDuplication()
		{
			try
			{
				if (System.Configuration.ConfigurationSettings.AppSettings["Priravik"] != null && System.Configuration.ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true")
				{
					// Example: a 5-character note is not checked; a 6-character note is.
					if (vexs.Metadata_Poznamka != null && vexs.Metadata_Poznamka.Length > 5)
					{

						// Single quotes are doubled because the note is placed inside a quoted SQL
						// string literal.
						string povolZdvoj = vexs.Metadata_Poznamka.Replace("'", "''");

						// The Id condition keeps the document just saved from matching itself.
						string selectStr = "Select Id From VExs where Metadata_Poznamka='" + povolZdvoj + "' and Metadata_NaposledyUpraveno > DATEADD(day,-15,GETDATE()) and Metadata_Aktivni=1 and Id<>" + vexs.ID.ToString();
						DataTable dt = serverConnection.NactiSeznamId(selectStr);

						if ((dt.Rows.Count > 0))
						{
							// Upozorneni na zdvojeni CMR
							XtraMessageBox.Show("Ve VýstupEXS již existuje doklad se stejnou poznámkou !!!", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}

						// Queries a different table, so there is no Id condition: any active
						// VVyvoz document with the same note in the window counts as a match.
						selectStr = "Select Id From VVyvoz where Metadata_Poznamka='" + povolZdvoj + "' and Metadata_NaposledyUpraveno > DATEADD(day,-15,GETDATE()) and Metadata_Aktivni=1";
						dt = serverConnection.NactiSeznamId(selectStr);

						if ((dt.Rows.Count > 0))
						{
							// Upozorneni na zdvojeni CMR
							XtraMessageBox.Show("Ve Vývozu již existuje doklad se stejnou poznámkou !!!", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}

					}
				}
			}
			catch { }
		}
        
	}
}

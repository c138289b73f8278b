/*
 * Edits one exit record (VVystup) in a DevExpress form. The constructor either builds a new record
 * or loads an existing one through the form's own PostLineContext, hands it to the bsV binding
 * source, and only then builds and binds the controls. Save checks the status rule, a duplicate
 * MRN and whether the stored copy changed since it was loaded, then stamps owner and time fields
 * and writes through the same context. It then logs the action and notifies the list owner through
 * the RaiseListInvalidAction callback. After a successful write, a check driven by a configuration
 * setting warns about other recent records with the same note, and VyberZAdresáře fills carrier or
 * location fields from an address-book pick.
 */
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.VVystup;
using ZallaDor.PostLine.DataEF.Models.Reference;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonForms;

namespace ZallaDor.Ncts.Klient.FormVVystup
{
  public partial class FormVVystup : XtraForm, IDocumentForm
  {
    /// <summary>
    /// Keeps the value passed to the constructor, Guid.Empty for a new record; Save works from
    /// vvystup.UUID and does not update this property.
    /// </summary>
    public Guid? UUID { get; set; }
    /// <summary>
    /// The record is loaded through this context, and Save adds to it and calls SaveChanges on it,
    /// so both must use this same instance for the whole life of the form.
    /// </summary>
    private PostLineContext formDataContext = new PostLineContext();
    private VVystup vvystup;
    /// <summary>
    /// Typed by VVystup when created so bindings can resolve property names; the constructor then
    /// replaces DataSource with the actual record.
    /// </summary>
    private BindingSource bsV = new BindingSource { DataSource = typeof(VVystup) };
    private BindingSource gi = new BindingSource { DataSource = typeof(GoodsItem) };
    /// <summary>
    /// UUIDs of goods items created in this form since the last successful save; Save marks each
    /// matching item as Added and then empties the list, so each new item is inserted once.
    /// </summary>
    List<Guid> NewGoodsItems = new List<Guid>();
    IAppServerConnection serverConnection;
    Ciselniky cis;
    DataSet uCis;
    Uživatel uzivatel;
    /// <summary>
    /// Status passed in by the caller; "D" names a new record DEMO and refuses to save records
    /// whose Metadata_Status is null.
    /// </summary>
    string status;
    /// <summary>
    /// Required callback from FormParams, so the constructor throws ArgumentNullException when it
    /// is missing; Save calls it with the record's ID, the operation and TD28 after each write.
    /// </summary>
    Action<int, TypOperace, TypDokladu> _invalidateRaiseListInvalidAction;
    /// <summary>
    /// Static, so every instance of this form shares it; each constructor overwrites it with
    /// whatever FindValidationForm returns for its UUID, which may be null.
    /// </summary>
    static BrowserForm _validationBrowserForm;

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.SimpleButton btZavrit;
    private DevExpress.XtraEditors.SimpleButton btUlozit;
    private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
    private DevExpress.XtraEditors.LabelControl labelControl99;
    private DevExpress.XtraEditors.TextEdit teMetadata_Poznamka;
    private DevExpress.XtraEditors.ButtonEdit beMetadata_IdSubjektu;
    private DevExpress.XtraEditors.LabelControl lblIdSubjektu;
    private DevExpress.XtraEditors.TextEdit teMetadata_Nazev;
    private DevExpress.XtraEditors.LabelControl lblNazev;
    private DevExpress.XtraEditors.GroupControl gcExportOperation;
    private DevExpress.XtraEditors.LabelControl labelControl9;
    private DevExpress.XtraEditors.DateEdit deExportOperation_arrivalNotificationDateAndTime;
    private DevExpress.XtraEditors.TextEdit teExportOperation_MRN;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.CheckEdit ceExportOperation_storingFlag;
    private DevExpress.XtraEditors.CheckEdit ceExportOperation_discrepanciesExist;
    private DevExpress.XtraEditors.SimpleButton btAuthorisationAdd;
    private DevExpress.XtraEditors.SimpleButton btAuthorisationDel;
    private DevExpress.XtraEditors.SimpleButton btAuthorisationEdit;
    private DevExpress.XtraGrid.GridControl gridAuthorisation;
    private DevExpress.XtraGrid.Views.Grid.GridView gvAuthorisation;
    private DevExpress.XtraGrid.Columns.GridColumn gcSequenceNumber;
    private DevExpress.XtraGrid.Columns.GridColumn gcType;
    private DevExpress.XtraGrid.Columns.GridColumn gcReferenceNumber;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
    private DevExpress.XtraEditors.GroupControl gcConsignment;
    private DevExpress.XtraEditors.LabelControl labelControl56;
    private GridCombo gcGoodsShipment_Consignment_modeOfTransportAtTheBorder;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView40;
    private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_referenceNumberUCR;
    private DevExpress.XtraEditors.LabelControl labelControl60;
    private DevExpress.XtraEditors.SimpleButton btGoodsShipment_Consignment_TransportEquipmentAdd;
    private DevExpress.XtraEditors.SimpleButton btGoodsShipment_Consignment_TransportEquipmentDel;
    private DevExpress.XtraEditors.SimpleButton btGoodsShipment_Consignment_TransportEquipmentEdit;
    private DevExpress.XtraGrid.GridControl gridTransportEquipment;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView45;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn56;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn57;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
    private DevExpress.XtraEditors.GroupControl gcGoodsShipment_Consignment_ActiveBorderTransportMeans;
    private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_ActiveBorderTransportMeans_IdentificationNumber;
    private DevExpress.XtraEditors.LabelControl labelControl34;
    private DevExpress.XtraEditors.LabelControl labelControl35;
    private GridCombo gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView18;
    private DevExpress.XtraEditors.LabelControl labelControl36;
    private GridCombo gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView19;
    private DevExpress.XtraEditors.SimpleButton btGoodsShipment_Consignment_TransportDocumentAdd;
    private DevExpress.XtraEditors.SimpleButton btGoodsShipment_Consignment_TransportDocumentDel;
    private DevExpress.XtraEditors.SimpleButton btGoodsShipment_Consignment_TransportDocumentEdit;
    private DevExpress.XtraGrid.GridControl gridTransportDocument;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView62;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn81;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn82;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn83;
    private DevExpress.XtraEditors.SimpleButton btGoodsItemDown;
    private DevExpress.XtraEditors.SimpleButton btGoodsItemUp;
    private DevExpress.XtraEditors.SimpleButton btGoodsItemDel;
    private DevExpress.XtraEditors.SimpleButton btGoodsItemAdd;
    private DevExpress.XtraGrid.GridControl gridGoodsItem;
    private DevExpress.XtraGrid.Views.Grid.GridView gvGoodsItem;
    private DevExpress.XtraGrid.Columns.GridColumn colDeclarationGoodsItemNumber;
    private DevExpress.XtraGrid.Columns.GridColumn gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode;
    private DevExpress.XtraGrid.Columns.GridColumn colCommodity_CommodityCode_combinedNomenclatureCode;
    private DevExpress.XtraGrid.Columns.GridColumn colCommodity_descriptionOfGoods;
    private DevExpress.XtraEditors.SimpleButton btCI_PackagingAdd;
    private DevExpress.XtraEditors.SimpleButton btCI_PackagingDel;
    private DevExpress.XtraEditors.SimpleButton btCI_PackagingEdit;
    private DevExpress.XtraGrid.GridControl gridCI_Packaging;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView21;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
    private DevExpress.XtraEditors.TextEdit teGI_ReferenceNumberUCR;
    private DevExpress.XtraEditors.LabelControl labelControl47;
    private DevExpress.XtraEditors.TextEdit teGI_Commodity_GoodsMeasure_netMass;
    private DevExpress.XtraEditors.LabelControl labelControl62;
    private DevExpress.XtraEditors.TextEdit teGI_Commodity_GoodsMeasure_grossMass;
    private DevExpress.XtraEditors.LabelControl labelControl63;
    private DevExpress.XtraEditors.TextEdit teExportOperation_arrivalNotificationPlace;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.GroupControl gcCustomOffices;
    private DevExpress.XtraEditors.LabelControl labelControl7;
    private GridCombo gcCustomsOfficeOfExitActual_referenceNumber;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
    private DevExpress.XtraEditors.CheckEdit ceExportOperation_singleTransportContract;
    private DevExpress.XtraEditors.LabelControl lcExportOperation_discrepanciesExist_State;
    private DevExpress.XtraEditors.LabelControl lcExportOperation_singleTransportContract_State;
    private DevExpress.XtraEditors.GroupControl gcGoodsShipment_Consignment_ExitCarrier;
    private DevExpress.XtraEditors.LabelControl labelControl65;
    private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_ExitCarrier_ContactPerson_eMailAddress;
    private DevExpress.XtraEditors.LabelControl labelControl66;
    private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_ExitCarrier_ContactPerson_phoneNumber;
    private DevExpress.XtraEditors.LabelControl labelControl67;
    private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_ExitCarrier_ContactPerson_name;
    private DevExpress.XtraEditors.LabelControl labelControl72;
    private DevExpress.XtraEditors.ButtonEdit beGoodsShipment_Consignment_ExitCarrier_identificationNumber;
    private DevExpress.XtraEditors.GroupControl gcLocationOfGoods;
    private GridCombo gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView51;
    private DevExpress.XtraEditors.LabelControl labelControl92;
    private DevExpress.XtraEditors.LabelControl labelControl97;
    private DevExpress.XtraEditors.LabelControl labelControl98;
    private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode;
    private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber;
    private DevExpress.XtraEditors.ButtonEdit beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber;
    private GridCombo gcGoodsShipment_Consignment_LocationOfGoods_Address_country;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView50;
    private DevExpress.XtraEditors.LabelControl labelControl88;
    private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress;
    private DevExpress.XtraEditors.LabelControl labelControl89;
    private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber;
    private DevExpress.XtraEditors.LabelControl labelControl90;
    private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name;
    private DevExpress.XtraEditors.LabelControl labelControl91;
    private DevExpress.XtraEditors.LabelControl labelControl93;
    private DevExpress.XtraEditors.LabelControl labelControl94;
    private DevExpress.XtraEditors.LabelControl labelControl95;
    private DevExpress.XtraEditors.LabelControl labelControl96;
    private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber;
    private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_LocationOfGoods_Address_postcode;
    private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_LocationOfGoods_Address_city;
    private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude;
    private DevExpress.XtraEditors.LabelControl labelControl87;
    private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude;
    private DevExpress.XtraEditors.LabelControl labelControl86;
    private DevExpress.XtraEditors.ButtonEdit beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber;
    private DevExpress.XtraEditors.LabelControl labelControl85;
    private GridCombo gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView49;
    private DevExpress.XtraEditors.LabelControl labelControl84;
    private GridCombo gcGoodsShipment_Consignment_LocationOfGoods_UNLocode;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView48;
    private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier;
    private DevExpress.XtraEditors.LabelControl labelControl83;
    private DevExpress.XtraEditors.LabelControl labelControl82;
    private DevExpress.XtraEditors.LabelControl labelControl81;
    private GridCombo gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView47;
    private DevExpress.XtraEditors.LabelControl labelControl80;
    private GridCombo gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView46;
    private DevExpress.XtraEditors.PanelControl panelGoodsShipment_Consignment_LocationOfGoods_Address;
    private DevExpress.XtraEditors.PanelControl panelGoodsShipment_Consignment_LocationOfGoods_GNSS;
    private DevExpress.XtraEditors.PanelControl panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress;
    private DevExpress.XtraEditors.PanelControl panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson;
    private DevExpress.XtraEditors.GroupControl gcTransportDocument;
    private DevExpress.XtraEditors.GroupControl gcTransportEquipment;
    private DevExpress.XtraEditors.GroupControl gcAuthorisation;
    private DevExpress.XtraEditors.PanelControl panelGoods;
    private DevExpress.XtraEditors.GroupControl gcGoodsItem;
    private DevExpress.XtraEditors.GroupControl gcCI_Packaging;
    private DevExpress.XtraEditors.PanelControl panelGI_Commodity_GoodsMeasure;
    private DevExpress.XtraEditors.GroupControl gcGI_TransportDocument;
    private DevExpress.XtraEditors.SimpleButton btGI_TransportDocumentAdd;
    private DevExpress.XtraEditors.SimpleButton btGI_TransportDocumentEdit;
    private DevExpress.XtraEditors.SimpleButton btGI_TransportDocumentDel;
    private DevExpress.XtraGrid.GridControl gridGI_TransportDocument;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView27;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
    private DevExpress.XtraEditors.SimpleButton btKontrola;

    public FormVVystup(Guid uuid, FormParams formParams, string status = null)
    {
      _invalidateRaiseListInvalidAction = formParams.RaiseListInvalidAction ?? throw new ArgumentNullException(nameof(formParams.RaiseListInvalidAction));
      _validationBrowserForm = (BrowserForm)FormHelper.FindValidationForm(uuid, typeof(BrowserForm));
      if (_validationBrowserForm != null)
      {
        // Hiding and then showing the window with this form as owner re-parents an already open
        // validation window; DoEvents lets it update before the rest of the constructor runs.
        _validationBrowserForm.Hide();
        _validationBrowserForm.Show(this);
        Application.DoEvents();
      }

      UUID = uuid;
      serverConnection = formParams.Páťa;
      cis = formParams.Ciselniky;
      // Static assignment: the validation class takes this form's code lists, and the value is
      // shared across the process, so the most recently constructed form's lists are the ones in
      // effect.
      ZallaDor.PostLine.DataEF.Validations.CZ507C_Validation.Codelists = cis;
      uzivatel = formParams.Uzivatel;
      uCis = formParams.UživatelskéČíselníky;
      this.status = status;

      // A Guid.Empty argument means a new record: it starts with Metadata_Stav 1, the caller's
      // status, the local creation time and the active flag set.
      if (uuid == Guid.Empty)
      {
        vvystup = new VVystup
                  {
                    Metadata_Stav = 1,
                    Metadata_Status = status,
                    Metadata_Vytvoreno = DateTime.Now,
                    Metadata_Aktivni = true
                  };

        // Only new records get the DEMO name; a loaded record keeps its own.
        if (this.status == "D")
          vvystup.Metadata_Nazev = "DEMO";
      }
      else
        vvystup = Queries.VVystupGet(uuid, formDataContext);

      // Set before InitializeComponent so bindings created there and in BindData attach to the
      // real record, not to the type placeholder.
      bsV.DataSource = vvystup;

      InitializeComponent();

      // Editor limits and code lists are in place before values are bound, and events are attached
      // after binding, so setting the initial values does not raise the handlers wired in
      // BindEvents.
      SetProperties();
      BindCombos();
      BindData();
      BindEvents();

      // Both handlers are invoked once with null arguments so their effect applies to the loaded
      // values, not only to later user changes.
      ceExportOperation_singleTransportContract_CheckStateChanged(null, null);
      ceExportOperation_discrepanciesExist_CheckStateChanged(null, null);

      // Zobrazit záložky
      for (int i = 0; i < xtraTabControl1.Controls.Count; i++)
        xtraTabControl1.Controls[i].Show();
    }

    /// <summary>
    /// Returns false with a message box when a rule blocks the save, otherwise writes and returns
    /// true. Concurrency example: two forms load the record with the same NaposledyUpraveno value
    /// T; the first save stamps server time T2; the second then finds the stored T2 differs from
    /// its T and is refused.
    /// </summary>
    bool Save()
    {
      // A record created without a status cannot be saved from a form opened with status "D".
      if (vvystup.Metadata_Status == null && status == "D")
      {
        XtraMessageBox.Show(@"Tento doklad nelze v nelicencovaném klientu upravit, protože byl vystaven v licencovaném klientu !",
          @"Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return false;
      }

      formDataContext.AutoTruncateStringToMaxLength();
      // Receives the record's UUID together with the MRN and the TD28 type; a true result stops
      // the save before anything is written.
      if (ZallaDor.PostLine.DataEF.Functions.DuplicationExist(vvystup.ExportOperation_MRN, vvystup.UUID, TypDokladu.TD28))
      {
        XtraMessageBox.Show("Tento doklad nelze uložit.", "Duplicita MRN", MessageBoxButtons.OK,
          MessageBoxIcon.Error);
        return false;
      }
      // Fixed before SaveChanges, and it later decides between the "created" and "edited" log
      // entry and notification.
      bool addDoklad = vvystup.UUID == Guid.Empty;

      if (!addDoklad)
      {
        // Reads the stored copy again, without the form's context, and refuses the save if that
        // copy was deactivated or its Stav or last-modified stamp differs from the values this
        // form holds.
        var orig = Queries.VVystupGet(vvystup.UUID, null, false);
        if (orig.Metadata_Aktivni == false || orig.Metadata_Stav != vvystup.Metadata_Stav || orig.Metadata_NaposledyUpraveno != vvystup.Metadata_NaposledyUpraveno)
        {
          XtraMessageBox.Show("Tento doklad byl změněn a již nelze upravit.", "Upozornění", MessageBoxButtons.OK,
                              MessageBoxIcon.Warning);
          return false;
        }
      }
      else
        formDataContext.VVystup.Add(vvystup);

      // Items added in this form are forced to the Added state so SaveChanges inserts them rather
      // than treating them as existing rows. If Save returned earlier, the list is kept for the
      // next attempt.
      foreach (GoodsItem gi in vvystup.GoodsShipment_GoodsItem)
        if (NewGoodsItems.Contains(gi.UUID))
          formDataContext.Entry(gi).State = Microsoft.EntityFrameworkCore.EntityState.Added;

      NewGoodsItems.Clear();

      // Server time rather than local time, so the stamp compared by the concurrency check comes
      // from one clock for all clients; the owner fields are overwritten with the current user on
      // every save.
      vvystup.Metadata_NaposledyUpraveno = serverConnection.AppServerNow();
      vvystup.Metadata_VlastnikId = uzivatel.Id;
      vvystup.Metadata_VlastnikPracoviste = uzivatel.Pracoviště;
      // Always set to 1 on save, whatever value was there before.
      vvystup.GoodsShipment_Consignment_LocationOfGoods_sequenceNumber = 1;

      // A null goods item collection counts as 0 items.
      vvystup.Metadata_PocetPolozek = vvystup.GoodsShipment_GoodsItem?.Count ?? 0;

      // Logging and notification follow only if SaveChanges returns; an exception here leaves Save
      // before either runs.
      formDataContext.SaveChanges();

      if (addDoklad)
      {
        serverConnection.ZapišDoLogu(uzivatel.Id, string.Format("Uživatel vytvořil Vystup s id {0}", vvystup.ID), LogTypAkce.NovýDoklad);
        _invalidateRaiseListInvalidAction(vvystup.ID, TypOperace.Vytvořen, TypDokladu.TD28);
      }
      else
      {
        // For an edit, Metadata_Stav 4 selects a different log action type from every other state;
        // the message text is the same.
        if (vvystup.Metadata_Stav == 4)
          serverConnection.ZapišDoLogu(uzivatel.Id, string.Format("Uživatel upravil Vystup s id {0}", vvystup.ID), LogTypAkce.UpravenoŠablona);
        else
          serverConnection.ZapišDoLogu(uzivatel.Id, string.Format("Uživatel upravil Vystup s id {0}", vvystup.ID), LogTypAkce.UpravenoZápis);
        _invalidateRaiseListInvalidAction(vvystup.ID, TypOperace.Upraven, TypDokladu.TD28);
      }


      // Runs after the data is written, so its warnings never stop or undo the save.
      PriravikDuplication();

      return true;
    }

    /// <summary>
    /// Acts only when the Priravik app setting reads "true" (case and surrounding spaces ignored)
    /// and the note is longer than 5 characters, so "ABCDEF" is checked but "ABCDE" is not. Up to
    /// three warnings can appear, one for each table queried.
    /// </summary>
    private void PriravikDuplication()
    {
      try
      {
        if (ConfigurationSettings.AppSettings["Priravik"] != null && ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true")
          if (vvystup.Metadata_Poznamka != null && vvystup.Metadata_Poznamka.Length > 5)
          {
            // Apostrophes are removed from the note before it goes into the SQL text, so the
            // comparison uses the note without them.
            string Pozn = vvystup.Metadata_Poznamka.Replace("'", "");
            // Finds other active VVystup rows with the same note changed within the last 15 days
            // by the database clock; the record's own Id is excluded.
            string s = "Select Id From VVystup where Metadata_Poznamka='" + Pozn + "' and Metadata_NaposledyUpraveno > DATEADD(day,-15,GETDATE()) and Metadata_Aktivni=1" +
                       " and Id<>" + vvystup.ID;
            if (serverConnection.NactiSeznamId(s).Rows.Count > 0)
              XtraMessageBox.Show(@"Ve Výstup již existuje doklad se stejnou poznámkou !!!", @"Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            // The VExs query runs only when the MRN has at least 10 characters and CZ650201 does
            // not start at index 2 (IndexOf returns -1 when it is absent, which also passes). This
            // query has no Id exclusion.
            if (vvystup.ExportOperation_MRN != null && vvystup.ExportOperation_MRN.Length >= 10)
              if (vvystup.ExportOperation_MRN.IndexOf("CZ650201") != 2)
              {
                s = "Select Id From VExs where Metadata_Poznamka='" + Pozn + "' and Metadata_NaposledyUpraveno > DATEADD(day,-15,GETDATE()) and Metadata_Aktivni=1";
                if (serverConnection.NactiSeznamId(s).Rows.Count > 0)
                  XtraMessageBox.Show(@"Ve VýstupEXS již existuje doklad se stejnou poznámkou !!!", @"Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
              }

            // The VVyvoz query runs whatever the MRN is and leaves out rows whose
            // CustomsOfficeOfExport_referenceNumber equals that same code; rows with a null there
            // still match.
            s = "Select Id From VVyvoz where Metadata_Poznamka='" + Pozn + "' and Metadata_NaposledyUpraveno > DATEADD(day,-15,GETDATE()) and Metadata_Aktivni=1" +
                " and (CustomsOfficeOfExport_referenceNumber is null or CustomsOfficeOfExport_referenceNumber<>'CZ650201')";
            if (serverConnection.NactiSeznamId(s).Rows.Count > 0)
              XtraMessageBox.Show(@"Ve Vývozu existuje doklad se stejnou poznámkou !!!", @"Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          }
      }
      catch (Exception err)
      {
        // Any exception from reading the setting or from the queries is caught and ignored here,
        // so Save still returns true.
        err.ToString();
      }
    }


    /// <summary>
    /// Element chooses which fields get the pick: "ExitCarrier" copies the TIN, contact name, phone
    /// and e-mail, "Consignment_LocationOfGoods_EconomicOperator" copies only the TIN, and any
    /// other value changes nothing. Cancel or an empty selection returns without touching the
    /// record.
    /// </summary>
    void VyberZAdresáře(string Element)
    {
      AdresarForm adresar = new AdresarForm(serverConnection, cis, uCis, true) { Icon = Icon };
      {
        if (adresar.ShowDialog(this) == DialogResult.Cancel)
        {
          adresar.Dispose();
          return;
        }

        Adresa a = adresar.VybranáAdresa;

        if (a == null)
        {
          adresar.Dispose();
          return;
        }

        // Values are copied from what TruncateV2 returns, not from the raw selection.
        a = adresar.TruncateV2(a);


        switch (Element)
        {
          case "ExitCarrier":
            vvystup.GoodsShipment_Consignment_ExitCarrier_identificationNumber = a.TIN;
            vvystup.GoodsShipment_Consignment_ExitCarrier_ContactPerson_name = a.Osoba;
            vvystup.GoodsShipment_Consignment_ExitCarrier_ContactPerson_phoneNumber = a.Tel;
            vvystup.GoodsShipment_Consignment_ExitCarrier_ContactPerson_eMailAddress = a.Email;
            // The record's properties were written directly, so ResetBindings(false) makes the
            // bound editors read them again.
            bsV.ResetBindings(false);
            break;

          case "Consignment_LocationOfGoods_EconomicOperator":
            vvystup.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber = a.TIN;
            bsV.ResetBindings(false);
            break;
        }

        // Reached on the normal path; the two early returns dispose the dialog themselves.
        adresar.Dispose();
      }
    }

    /// <summary>
    /// Runs after InitializeComponent, so these values replace the designer's; a MaxLength of 0
    /// removes the length limit on the two e-mail editors.
    /// </summary>
    void SetProperties()
    {
      // MaxLength se nastave pomoci anotaci v tride PostLine.DataEF.Models.VVystup
      teGoodsShipment_Consignment_ExitCarrier_ContactPerson_eMailAddress.Properties.MaxLength = 0;
      teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress.Properties.MaxLength = 0;
      teExportOperation_MRN.Properties.MaxLength = 18;

      teExportOperation_arrivalNotificationPlace.Properties.MaxLength = 35;
      teGoodsShipment_Consignment_referenceNumberUCR.Properties.MaxLength = 35;
      beGoodsShipment_Consignment_ExitCarrier_identificationNumber.Properties.MaxLength = 17;
      teGoodsShipment_Consignment_ExitCarrier_ContactPerson_name.Properties.MaxLength = 70;
      teGoodsShipment_Consignment_ExitCarrier_ContactPerson_phoneNumber.Properties.MaxLength = 35;
      beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Properties.MaxLength = 35;
      teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Properties.MaxLength = 4;
      beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Properties.MaxLength = 17;
      teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Properties.MaxLength = 70;
      teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Properties.MaxLength = 17;
      teGoodsShipment_Consignment_LocationOfGoods_Address_city.Properties.MaxLength = 35;
      teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Properties.MaxLength = 17;
      teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Properties.MaxLength = 17;
      teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name.Properties.MaxLength = 70;
      teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.Properties.MaxLength = 35;
      teGoodsShipment_Consignment_ActiveBorderTransportMeans_IdentificationNumber.Properties.MaxLength = 35;
      // Typed letters are upper-cased as they are entered.
      teGoodsShipment_Consignment_ActiveBorderTransportMeans_IdentificationNumber.Properties.CharacterCasing = CharacterCasing.Upper;
      teGI_ReferenceNumberUCR.Properties.MaxLength = 35;


      // Numeric masks with six decimal places; the net mass mask allows more integer digits than
      // the gross mass mask. AllowNullInput lets either field be cleared to null instead of zero.
      teGI_Commodity_GoodsMeasure_grossMass.Properties.Mask.EditMask = @"###################.######";
      teGI_Commodity_GoodsMeasure_grossMass.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      teGI_Commodity_GoodsMeasure_grossMass.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      teGI_Commodity_GoodsMeasure_netMass.Properties.Mask.EditMask = @"######################.######";
      teGI_Commodity_GoodsMeasure_netMass.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      teGI_Commodity_GoodsMeasure_netMass.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
    }

  }
}

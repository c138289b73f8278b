/*
 * Connects a DevExpress document form to its data object, `tcpp`, and attaches the form's event
 * handlers. `BindData` gives three grids their lists straight from `tcpp`. It binds every
 * single-value editor through the `bsTcp` binding source to a flat property whose name joins the
 * message path with underscores. `BindEvents` subscribes handlers for buttons, lookup buttons,
 * form lifecycle and edit-value changes, and `UnbindEvents` removes them with matching `-=`
 * statements. The one handler defined here copies the typed guarantee amount into the first
 * guarantee reference, because that editor has no data binding.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FormTcpP {
  public partial class FormTcpP : XtraForm, IDocumentForm  {
    /// <summary>
    /// Grids take their lists directly, and all other editors go through `bsTcp`. Text editors use
    /// the default update mode, so `bsTcp` receives their value when the editor is validated,
    /// usually on leaving it. Lookups and the date editor use `OnPropertyChanged`, so they write
    /// back as soon as the selection changes. Calling this method a second time would add duplicate
    /// bindings to controls that already have them, and WinForms rejects a second binding to the
    /// same property.
    /// </summary>
    private void BindData() {
      // The grid keeps the list object it is given here. If `tcpp` later exposes a different list
      // instance, the grid will not show it unless `DataSource` is assigned again.
      gridAuthorisation.DataSource = tcpp.Authorisation;
      gridPreviousENS.DataSource = tcpp.Consignment_PreviousENS;
      gridGuaranteeReference.DataSource = tcpp.TemporaryStorage_Guarantee_GuaranteeReference;

      //header
      #region Metadata
      teMetadata_Nazev.DataBindings.Add("Text", bsTcp, "Metadata_Nazev");
      // The button part of this editor opens a lookup through the `ButtonClick` handler attached
      // in `BindEvents`. The text itself is bound like any plain text box.
      beMetadata_IdSubjektu.DataBindings.Add("Text", bsTcp, "Metadata_IdSubjektu");
      teMetadata_Poznamka.DataBindings.Add("Text", bsTcp, "Metadata_Poznamka");
      #endregion

      #region TransitOperation
      teTransitOperation_MRN.DataBindings.Add("Text", bsTcp, "TransitOperation_MRN");
      // The date editor binds `EditValue` rather than `Text` and has formatting enabled, so the
      // property gets a typed value instead of the displayed string. The "now" button wired in
      // `BindEvents` sets this value from code.
      deTransitOperation_arrivalNotificationDateAndTime.DataBindings.Add("EditValue", bsTcp, "TransitOperation_arrivalNotificationDateAndTime", true, DataSourceUpdateMode.OnPropertyChanged);
      #endregion

      #region CustomsOfficeOfDestinationActual
      // For lookup combos, `SelectedValue` carries the item key rather than the shown caption.
      // Formatting is enabled so the key can be converted to and from the property's type.
      gcCustomsOfficeOfDestinationActual_referenceNumber.DataBindings.Add("SelectedValue", bsTcp, "CustomsOfficeOfDestinationActual_referenceNumber", true, DataSourceUpdateMode.OnPropertyChanged);
      #endregion

      #region TraderAtDestination
      // The button of this identification editor has its own lookup handler, attached in
      // `BindEvents`.
      beTraderAtDestination_identificationNumber.DataBindings.Add("Text", bsTcp, "TraderAtDestination_identificationNumber");
      gcTraderAtDestination_communicationLanguageAtDestination.DataBindings.Add("SelectedValue", bsTcp, "TraderAtDestination_communicationLanguageAtDestination", true, DataSourceUpdateMode.OnPropertyChanged);
      #endregion

      #region Consignment
      // Everything from here to the end of the Consignment region is stored under property names
      // that start with `Consignment_`.
      gcConsignment_modeOfTransportAtDestination.DataBindings.Add("SelectedValue", bsTcp, "Consignment_modeOfTransportAtDestination", true, DataSourceUpdateMode.OnPropertyChanged);

      #region LocationOfGoods
      // This location block and the TemporaryStorage location block below bind the same set of
      // fields. The property names differ only in their prefix, so an edit to one block has a
      // matching place in the other.
      gcConsignment_LocationOfGoods_typeOfLocation.DataBindings.Add("SelectedValue", bsTcp, "Consignment_LocationOfGoods_typeOfLocation", true, DataSourceUpdateMode.OnPropertyChanged);
      // This combo also raises `EditValueChanged` to a handler attached in `BindEvents`, in
      // addition to writing its value back through the binding.
      gcConsignment_LocationOfGoods_qualifierOfIdentification.DataBindings.Add("SelectedValue", bsTcp, "Consignment_LocationOfGoods_qualifierOfIdentification", true, DataSourceUpdateMode.OnPropertyChanged);
      // Both this editor and the economic operator editor further down send `EditValueChanged` to
      // one shared handler, and each also has its own lookup button handler.
      beConsignment_LocationOfGoods_authorisationNumber.DataBindings.Add("Text", bsTcp, "Consignment_LocationOfGoods_authorisationNumber");
      teConsignment_LocationOfGoods_additionalIdentifier.DataBindings.Add("Text", bsTcp, "Consignment_LocationOfGoods_additionalIdentifier");
      gcConsignment_LocationOfGoods_UNLocode.DataBindings.Add("SelectedValue", bsTcp, "Consignment_LocationOfGoods_UNLocode", true, DataSourceUpdateMode.OnPropertyChanged);
      gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.DataBindings.Add("SelectedValue", bsTcp, "Consignment_LocationOfGoods_CustomsOffice_referenceNumber", true, DataSourceUpdateMode.OnPropertyChanged);
      // GNSS coordinates are bound as plain text without formatting enabled, the same as the
      // address and contact fields that follow.
      teConsignment_LocationOfGoods_GNSS_latitude.DataBindings.Add("Text", bsTcp, "Consignment_LocationOfGoods_GNSS_latitude");
      teConsignment_LocationOfGoods_GNSS_longitude.DataBindings.Add("Text", bsTcp, "Consignment_LocationOfGoods_GNSS_longitude");
      beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.DataBindings.Add("Text", bsTcp, "Consignment_LocationOfGoods_EconomicOperator_identificationNumber");
      teConsignment_LocationOfGoods_Address_streetAndNumber.DataBindings.Add("Text", bsTcp, "Consignment_LocationOfGoods_Address_streetAndNumber");
      teConsignment_LocationOfGoods_Address_city.DataBindings.Add("Text", bsTcp, "Consignment_LocationOfGoods_Address_city");
      teConsignment_LocationOfGoods_Address_postcode.DataBindings.Add("Text", bsTcp, "Consignment_LocationOfGoods_Address_postcode");
      gcConsignment_LocationOfGoods_Address_country.DataBindings.Add("SelectedValue", bsTcp, "Consignment_LocationOfGoods_Address_country", true, DataSourceUpdateMode.OnPropertyChanged);
      teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.DataBindings.Add("Text", bsTcp, "Consignment_LocationOfGoods_PostcodeAddress_houseNumber");
      teConsignment_LocationOfGoods_PostcodeAddress_postcode.DataBindings.Add("Text", bsTcp, "Consignment_LocationOfGoods_PostcodeAddress_postcode");
      gcConsignment_LocationOfGoods_PostcodeAddress_country.DataBindings.Add("SelectedValue", bsTcp, "Consignment_LocationOfGoods_PostcodeAddress_country", true, DataSourceUpdateMode.OnPropertyChanged);
      teConsignment_LocationOfGoods_ContactPerson_name.DataBindings.Add("Text", bsTcp, "Consignment_LocationOfGoods_ContactPerson_name");
      teConsignment_LocationOfGoods_ContactPerson_phoneNumber.DataBindings.Add("Text", bsTcp, "Consignment_LocationOfGoods_ContactPerson_phoneNumber");
      teConsignment_LocationOfGoods_ContactPerson_eMailAddress.DataBindings.Add("Text", bsTcp, "Consignment_LocationOfGoods_ContactPerson_eMailAddress");
      #endregion //LocationOfGoods
      #endregion //Consignment

      #region TemporaryStorage
      // TemporaryStorage fields use the `TemporaryStorage_` prefix. Unlike the guarantee reference
      // list, which goes to a grid, these single values go through `bsTcp`.
      gcTemporaryStorage_customsClearanceMethod.DataBindings.Add("SelectedValue", bsTcp, "TemporaryStorage_customsClearanceMethod", true, DataSourceUpdateMode.OnPropertyChanged);

      #region Guarantee
      // The guarantee type lookup is bound here. The guarantee amount editor, `teVyseZajisteni`,
      // has no binding and is handled by `teVyseZajisteni_Validated` instead.
      gcTemporaryStorage_Guarantee_guaranteeType.DataBindings.Add("SelectedValue", bsTcp, "TemporaryStorage_Guarantee_guaranteeType", true, DataSourceUpdateMode.OnPropertyChanged);
      teTemporaryStorage_Guarantee_otherGuaranteeReference.DataBindings.Add("Text", bsTcp, "TemporaryStorage_Guarantee_otherGuaranteeReference");
      #endregion // Guarantee

      #region LocationOfGoods
      // This block mirrors the Consignment location block above field for field, with its own
      // handlers for the qualifier, the authorisation number and the economic operator.
      gcTemporaryStorage_LocationOfGoods_typeOfLocation.DataBindings.Add("SelectedValue", bsTcp, "TemporaryStorage_LocationOfGoods_typeOfLocation", true, DataSourceUpdateMode.OnPropertyChanged);
      gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.DataBindings.Add("SelectedValue", bsTcp, "TemporaryStorage_LocationOfGoods_qualifierOfIdentification", true, DataSourceUpdateMode.OnPropertyChanged);
      beTemporaryStorage_LocationOfGoods_authorisationNumber.DataBindings.Add("Text", bsTcp, "TemporaryStorage_LocationOfGoods_authorisationNumber");
      teTemporaryStorage_LocationOfGoods_additionalIdentifier.DataBindings.Add("Text", bsTcp, "TemporaryStorage_LocationOfGoods_additionalIdentifier");
      gcTemporaryStorage_LocationOfGoods_UNLocode.DataBindings.Add("SelectedValue", bsTcp, "TemporaryStorage_LocationOfGoods_UNLocode", true, DataSourceUpdateMode.OnPropertyChanged);
      gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.DataBindings.Add("SelectedValue", bsTcp, "TemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber", true, DataSourceUpdateMode.OnPropertyChanged);
      teTemporaryStorage_LocationOfGoods_GNSS_latitude.DataBindings.Add("Text", bsTcp, "TemporaryStorage_LocationOfGoods_GNSS_latitude");
      teTemporaryStorage_LocationOfGoods_GNSS_longitude.DataBindings.Add("Text", bsTcp, "TemporaryStorage_LocationOfGoods_GNSS_longitude");
      beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.DataBindings.Add("Text", bsTcp, "TemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber");
      teTemporaryStorage_LocationOfGoods_Address_streetAndNumber.DataBindings.Add("Text", bsTcp, "TemporaryStorage_LocationOfGoods_Address_streetAndNumber");
      teTemporaryStorage_LocationOfGoods_Address_city.DataBindings.Add("Text", bsTcp, "TemporaryStorage_LocationOfGoods_Address_city");
      teTemporaryStorage_LocationOfGoods_Address_postcode.DataBindings.Add("Text", bsTcp, "TemporaryStorage_LocationOfGoods_Address_postcode");
      gcTemporaryStorage_LocationOfGoods_Address_country.DataBindings.Add("SelectedValue", bsTcp, "TemporaryStorage_LocationOfGoods_Address_country", true, DataSourceUpdateMode.OnPropertyChanged);
      teTemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber.DataBindings.Add("Text", bsTcp, "TemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber");
      teTemporaryStorage_LocationOfGoods_PostcodeAddress_postcode.DataBindings.Add("Text", bsTcp, "TemporaryStorage_LocationOfGoods_PostcodeAddress_postcode");
      gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.DataBindings.Add("SelectedValue", bsTcp, "TemporaryStorage_LocationOfGoods_PostcodeAddress_country", true, DataSourceUpdateMode.OnPropertyChanged);
      teTemporaryStorage_LocationOfGoods_ContactPerson_name.DataBindings.Add("Text", bsTcp, "TemporaryStorage_LocationOfGoods_ContactPerson_name");
      teTemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber.DataBindings.Add("Text", bsTcp, "TemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber");
      teTemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress.DataBindings.Add("Text", bsTcp, "TemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress");
      #endregion //LocationOfGoods
      #endregion //TemporaryStorage

      #region FreeZone
      // FreeZone has two free-text fields, and both use the default validation-time update.
      teFreeZone_freeZoneID.DataBindings.Add("Text", bsTcp, "FreeZone_freeZoneID");
      teFreeZone_identificationNumber.DataBindings.Add("Text", bsTcp, "FreeZone_identificationNumber");
      #endregion
    }

    /// <summary>
    /// Attaches every handler the form uses. Each `+=` adds one more subscription, so calling this
    /// twice without `UnbindEvents` in between would make each event run its handler twice.
    /// </summary>
    private void BindEvents() {
      btZavrit.Click += btZavrit_Click;
      btUlozit.Click += btUlozit_Click;
      btKontrola.Click += btKontrola_Click;
      // `Closing` fires before the form closes, so its handler can still act before shutdown,
      // while `Closed` fires after the form has closed.
      Closing += FormTcpP_Closing;
      Closed += FormTcpP_Closed;
      beMetadata_IdSubjektu.ButtonClick += beMetadata_IdSubjektu_ButtonClick;
      // `Shown` fires once, the first time the form is displayed, so its handler runs after the
      // controls exist and the bindings above have been made.
      Shown += Form_Shown;
      btNow.Click += btNow_Click;

      // The button on the trader identification editor opens its lookup, in the same way as the
      // subject editor in the header.
      beTraderAtDestination_identificationNumber.ButtonClick += beTraderAtDestination_identificationNumber_ButtonClick;

      // `Validated` is used instead of a binding, so the amount reaches the guarantee reference
      // list only when the editor has passed validation.
      teVyseZajisteni.Validated += teVyseZajisteni_Validated;

      // Add, edit and delete buttons act on the grid lists. The same three-button pattern follows
      // for previous ENS entries and for guarantee references.
      btAuthorisationAdd.Click += btAuthorisationAdd_Click;
      btAuthorisationEdit.Click += btAuthorisationEdit_Click;
      btAuthorisationDel.Click += btAuthorisationDel_Click;

      btPreviousENSAdd.Click += btPreviousENSAdd_Click;
      btPreviousENSEdit.Click += btPreviousENSEdit_Click;
      btPreviousENSDel.Click += btPreviousENSDel_Click;

      btGuaranteeReferenceAdd.Click += btGuaranteeReferenceAdd_Click;
      btGuaranteeReferenceEdit.Click += btGuaranteeReferenceEdit_Click;
      btGuaranteeReferenceDel.Click += btGuaranteeReferenceDel_Click;

      #region LocationOfGoods
      //Consignment
      beConsignment_LocationOfGoods_authorisationNumber.ButtonClick += beConsignment_LocationOfGoods_authorisationNumber_ButtonClick;
      // A change of qualifier has its own handler, separate from the handler shared by the
      // authorisation and operator editors below.
      gcConsignment_LocationOfGoods_qualifierOfIdentification.EditValueChanged += gcConsignment_LocationOfGoods_qualifierOfIdentification_EditValueChanged;
      // This editor and the economic operator editor share one `EditValueChanged` handler, so that
      // handler runs when either value changes.
      beConsignment_LocationOfGoods_authorisationNumber.EditValueChanged += beConsignment_LocationOfGoods_authorisationNumber_beConsignment_LocationOfGoods_EconomicOperator_identificationNumber_EditValueChanged;
      beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.ButtonClick += beConsignment_LocationOfGoods_EconomicOperator_identificationNumber_ButtonClick;
      beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.EditValueChanged += beConsignment_LocationOfGoods_authorisationNumber_beConsignment_LocationOfGoods_EconomicOperator_identificationNumber_EditValueChanged;

      //TemporaryStorage
      beTemporaryStorage_LocationOfGoods_authorisationNumber.ButtonClick += beTemporaryStorage_LocationOfGoods_authorisationNumber_ButtonClick;
      // Wiring for the TemporaryStorage location, with the same layout as the Consignment wiring
      // above.
      gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.EditValueChanged += gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification_EditValueChanged;
      beTemporaryStorage_LocationOfGoods_authorisationNumber.EditValueChanged += beTemporaryStorage_LocationOfGoods_authorisationNumber_beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber_EditValueChanged;
      beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.ButtonClick += beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber_ButtonClick;
      // The shared TemporaryStorage handler is attached to the second editor here, matching the
      // authorisation editor two lines above.
      beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.EditValueChanged += beTemporaryStorage_LocationOfGoods_authorisationNumber_beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber_EditValueChanged;
      #endregion
      // The attachments button handler is attached last, after the location wiring.
      btPrilohy.Click += btPrilohy_Click;
    }

    /// <summary>
    /// Detaches the handlers with `-=`. Removing a delegate that was never added does nothing in
    /// C#, so this method does not throw if it runs before `BindEvents`.
    /// </summary>
    private void UnbindEvents() {
      btZavrit.Click -= btZavrit_Click;
      btUlozit.Click -= btUlozit_Click;
      btKontrola.Click -= btKontrola_Click;
      // Both lifecycle handlers are removed as well, so once this method runs, closing the form no
      // longer reaches them.
      Closing -= FormTcpP_Closing;
      Closed -= FormTcpP_Closed;
      beMetadata_IdSubjektu.ButtonClick -= beMetadata_IdSubjektu_ButtonClick;
      Shown -= Form_Shown;
      beTraderAtDestination_identificationNumber.ButtonClick -= beTraderAtDestination_identificationNumber_ButtonClick;

      // Once this handler is removed, leaving the amount editor no longer updates the first
      // guarantee reference.
      teVyseZajisteni.Validated -= teVyseZajisteni_Validated;

      btAuthorisationAdd.Click -= btAuthorisationAdd_Click;
      btAuthorisationEdit.Click -= btAuthorisationEdit_Click;
      btAuthorisationDel.Click -= btAuthorisationDel_Click;

      btPreviousENSAdd.Click -= btPreviousENSAdd_Click;
      btPreviousENSEdit.Click -= btPreviousENSEdit_Click;
      btPreviousENSDel.Click -= btPreviousENSDel_Click;

      btGuaranteeReferenceAdd.Click -= btGuaranteeReferenceAdd_Click;
      btGuaranteeReferenceEdit.Click -= btGuaranteeReferenceEdit_Click;
      btGuaranteeReferenceDel.Click -= btGuaranteeReferenceDel_Click;

      #region LocationOfGoods
      //Consignment
      beConsignment_LocationOfGoods_authorisationNumber.ButtonClick -= beConsignment_LocationOfGoods_authorisationNumber_ButtonClick;
      // Each shared `EditValueChanged` handler is removed from both editors it was attached to, as
      // in the lines below.
      gcConsignment_LocationOfGoods_qualifierOfIdentification.EditValueChanged -= gcConsignment_LocationOfGoods_qualifierOfIdentification_EditValueChanged;
      beConsignment_LocationOfGoods_authorisationNumber.EditValueChanged -= beConsignment_LocationOfGoods_authorisationNumber_beConsignment_LocationOfGoods_EconomicOperator_identificationNumber_EditValueChanged;
      beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.ButtonClick -= beConsignment_LocationOfGoods_EconomicOperator_identificationNumber_ButtonClick;
      beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.EditValueChanged -= beConsignment_LocationOfGoods_authorisationNumber_beConsignment_LocationOfGoods_EconomicOperator_identificationNumber_EditValueChanged;

      //TemporaryStorage
      beTemporaryStorage_LocationOfGoods_authorisationNumber.ButtonClick -= beTemporaryStorage_LocationOfGoods_authorisationNumber_ButtonClick;
      gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.EditValueChanged -= gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification_EditValueChanged;
      beTemporaryStorage_LocationOfGoods_authorisationNumber.EditValueChanged -= beTemporaryStorage_LocationOfGoods_authorisationNumber_beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber_EditValueChanged;
      beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.ButtonClick -= beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber_ButtonClick;
      beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.EditValueChanged -= beTemporaryStorage_LocationOfGoods_authorisationNumber_beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber_EditValueChanged;
      #endregion
      // The attachments button is detached last, in the same order used in `BindEvents`.
      btPrilohy.Click -= btPrilohy_Click;
    }

    /// <summary>
    /// Copies the typed amount into `amountToBeCovered` of the first guarantee reference.
    /// </summary>
    private void teVyseZajisteni_Validated(object sender, EventArgs e) {
      // Runs only when the list exists and has at least one entry. If no reference has been added
      // yet, the typed amount is not stored, and it gets copied only when the editor is validated
      // again after a reference exists.
      if (tcpp.TemporaryStorage_Guarantee_GuaranteeReference != null && tcpp.TemporaryStorage_Guarantee_GuaranteeReference.Count > 0) {
        try {
          // `Convert.ToDecimal` parses with the current culture. Under a culture that uses a comma
          // as the decimal separator, "12,5" becomes 12.5. Empty or non-numeric text throws, the
          // empty catch swallows the exception, and the previous amount stays as it was. Only
          // index 0 is ever written, so any further guarantee references keep their own amounts.
          tcpp.TemporaryStorage_Guarantee_GuaranteeReference[0].amountToBeCovered = Convert.ToDecimal(teVyseZajisteni.Text);
        } catch { }
      }
    }
  }
}

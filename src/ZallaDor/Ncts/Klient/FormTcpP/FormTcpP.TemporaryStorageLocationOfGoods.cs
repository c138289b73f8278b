/*
 * Keeps the temporary-storage location-of-goods section in line with the selected qualifier of
 * identification, and keeps the additional identifier box in step with two of the identification
 * numbers. The qualifier handler maps each of seven one-letter codes to exactly one identification
 * input group, which it enables and leaves as it is. For every other group it disables the
 * controls, sets the backing property on tcpp to null and blanks the editor text. The contact
 * person panel is enabled for every letter except V. The second handler checks whether an
 * authorisation number or an economic operator identification number exists, in its box or in
 * tcpp, and either enables the additional identifier or disables and clears it.
 */
#pragma warning disable
namespace ZallaDor.Ncts.Klient.FormTcpP
{
  public partial class FormTcpP : DevExpress.XtraEditors.XtraForm, ZallaDor.Ncts.Klient.Frm.IDocumentForm
  {
    /// <summary>
    /// Runs when the qualifier combo's value changes. The branches work as a table: Z enables the
    /// address panel, X the economic operator identification number, Y the authorisation number, W
    /// the GNSS panel, V the customs office reference number, U the UNLocode box and T the postcode
    /// address panel. The enabled group is not cleared, so values typed under the same letter stay.
    /// Every other group is cleared in both tcpp and the editor, so switching from Y to Z, for
    /// example, leaves no old authorisation number in the model.
    /// </summary>
    private void gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification_EditValueChanged(
      object sender,
      System.EventArgs e)
    {
      // The letter comes from the editor's displayed Text, not from tcpp. The comparisons below
      // are exact and case-sensitive, so a lowercase "z" or a padded " Z" matches no branch and
      // reaches the final else.
      string qualifier = this.gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.Text;
      // Z leaves only the address panel and the contact person panel enabled. Authorisation
      // number, UNLocode, customs office, GNSS, economic operator and postcode address are all
      // disabled and emptied. The address fields are not touched, so an address entered earlier is
      // kept.
      if (qualifier == "Z")
      {
        this.panelTemporaryStorage_LocationOfGoods_Address.Enabled = true;
        this.beTemporaryStorage_LocationOfGoods_authorisationNumber.Enabled = false;
        // For each cleared field the tcpp property is set to null before the box text is blanked.
        // The second handler below reads both the box and the stored value. If it is bound to this
        // box and runs on the text change, it then sees an empty box plus null and treats the
        // number as absent. With the two steps swapped, it would still see the old stored value
        // and keep the additional identifier enabled.
        this.tcpp.TemporaryStorage_LocationOfGoods_authorisationNumber = null;
        this.beTemporaryStorage_LocationOfGoods_authorisationNumber.Text = "";
        this.gcTemporaryStorage_LocationOfGoods_UNLocode.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_UNLocode = null;
        this.gcTemporaryStorage_LocationOfGoods_UNLocode.Text = "";
        this.gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber = null;
        this.gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Text = "";
        this.panelTemporaryStorage_LocationOfGoods_GNSS.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_GNSS_latitude = null;
        this.teTemporaryStorage_LocationOfGoods_GNSS_latitude.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_GNSS_longitude = null;
        this.teTemporaryStorage_LocationOfGoods_GNSS_longitude.Text = "";
        this.beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber = null;
        this.beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.Text = "";
        // The contact person panel is enabled here without clearing its fields, and the same
        // happens under X, Y, W, U and T. Only V and the empty qualifier wipe name, phone number
        // and e-mail address.
        this.panelTemporaryStorage_LocationOfGoods_ContactPerson.Enabled = true;
        this.panelTemporaryStorage_LocationOfGoods_PostcodeAddress.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_PostcodeAddress_postcode = null;
        this.teTemporaryStorage_LocationOfGoods_PostcodeAddress_postcode.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber = null;
        this.teTemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_PostcodeAddress_country = null;
        this.gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.Text = "";
      }
      else if (qualifier == "X")
      {
        // X clears the address field by field (street and number, city, postcode, country). Then
        // every group except the economic operator identification number is disabled and emptied.
        this.panelTemporaryStorage_LocationOfGoods_Address.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_Address_streetAndNumber = null;
        this.teTemporaryStorage_LocationOfGoods_Address_streetAndNumber.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_Address_city = null;
        this.teTemporaryStorage_LocationOfGoods_Address_city.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_Address_postcode = null;
        this.teTemporaryStorage_LocationOfGoods_Address_postcode.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_Address_country = null;
        this.gcTemporaryStorage_LocationOfGoods_Address_country.Text = "";
        this.beTemporaryStorage_LocationOfGoods_authorisationNumber.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_authorisationNumber = null;
        this.beTemporaryStorage_LocationOfGoods_authorisationNumber.Text = "";
        this.gcTemporaryStorage_LocationOfGoods_UNLocode.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_UNLocode = null;
        this.gcTemporaryStorage_LocationOfGoods_UNLocode.Text = "";
        this.gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber = null;
        this.gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Text = "";
        this.panelTemporaryStorage_LocationOfGoods_GNSS.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_GNSS_latitude = null;
        this.teTemporaryStorage_LocationOfGoods_GNSS_latitude.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_GNSS_longitude = null;
        this.teTemporaryStorage_LocationOfGoods_GNSS_longitude.Text = "";
        // The economic operator box is enabled without resetting its text or tcpp value. Whatever
        // it already held stays and still counts toward enabling the additional identifier.
        this.beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.Enabled = true;
        this.panelTemporaryStorage_LocationOfGoods_ContactPerson.Enabled = true;
        this.panelTemporaryStorage_LocationOfGoods_PostcodeAddress.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_PostcodeAddress_postcode = null;
        this.teTemporaryStorage_LocationOfGoods_PostcodeAddress_postcode.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber = null;
        this.teTemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_PostcodeAddress_country = null;
        this.gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.Text = "";
      }
      else if (qualifier == "Y")
      {
        // Y has the same shape as X, but the authorisation number is the one group left enabled
        // and kept.
        this.panelTemporaryStorage_LocationOfGoods_Address.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_Address_streetAndNumber = null;
        this.teTemporaryStorage_LocationOfGoods_Address_streetAndNumber.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_Address_city = null;
        this.teTemporaryStorage_LocationOfGoods_Address_city.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_Address_postcode = null;
        this.teTemporaryStorage_LocationOfGoods_Address_postcode.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_Address_country = null;
        this.gcTemporaryStorage_LocationOfGoods_Address_country.Text = "";
        // This is Y's kept group: it is enabled with no reset. Every other letter, and the empty
        // qualifier, nulls the authorisation number in tcpp and blanks its box.
        this.beTemporaryStorage_LocationOfGoods_authorisationNumber.Enabled = true;
        this.gcTemporaryStorage_LocationOfGoods_UNLocode.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_UNLocode = null;
        this.gcTemporaryStorage_LocationOfGoods_UNLocode.Text = "";
        this.gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber = null;
        this.gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Text = "";
        this.panelTemporaryStorage_LocationOfGoods_GNSS.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_GNSS_latitude = null;
        this.teTemporaryStorage_LocationOfGoods_GNSS_latitude.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_GNSS_longitude = null;
        this.teTemporaryStorage_LocationOfGoods_GNSS_longitude.Text = "";
        this.beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber = null;
        this.beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.Text = "";
        this.panelTemporaryStorage_LocationOfGoods_ContactPerson.Enabled = true;
        this.panelTemporaryStorage_LocationOfGoods_PostcodeAddress.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_PostcodeAddress_postcode = null;
        this.teTemporaryStorage_LocationOfGoods_PostcodeAddress_postcode.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber = null;
        this.teTemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_PostcodeAddress_country = null;
        this.gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.Text = "";
      }
      else if (qualifier == "W")
      {
        // W disables and clears every group except the GNSS panel.
        this.panelTemporaryStorage_LocationOfGoods_Address.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_Address_streetAndNumber = null;
        this.teTemporaryStorage_LocationOfGoods_Address_streetAndNumber.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_Address_city = null;
        this.teTemporaryStorage_LocationOfGoods_Address_city.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_Address_postcode = null;
        this.teTemporaryStorage_LocationOfGoods_Address_postcode.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_Address_country = null;
        this.gcTemporaryStorage_LocationOfGoods_Address_country.Text = "";
        this.beTemporaryStorage_LocationOfGoods_authorisationNumber.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_authorisationNumber = null;
        this.beTemporaryStorage_LocationOfGoods_authorisationNumber.Text = "";
        this.gcTemporaryStorage_LocationOfGoods_UNLocode.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_UNLocode = null;
        this.gcTemporaryStorage_LocationOfGoods_UNLocode.Text = "";
        this.gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber = null;
        this.gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Text = "";
        // Latitude and longitude are left as they are. After this handler they can only be
        // non-empty if W was already the qualifier or tcpp held them before, because every other
        // branch nulls both.
        this.panelTemporaryStorage_LocationOfGoods_GNSS.Enabled = true;
        this.beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber = null;
        this.beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.Text = "";
        this.panelTemporaryStorage_LocationOfGoods_ContactPerson.Enabled = true;
        this.panelTemporaryStorage_LocationOfGoods_PostcodeAddress.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_PostcodeAddress_postcode = null;
        this.teTemporaryStorage_LocationOfGoods_PostcodeAddress_postcode.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber = null;
        this.teTemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_PostcodeAddress_country = null;
        this.gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.Text = "";
      }
      else if (qualifier == "V")
      {
        // V is the only letter that turns the contact person panel off. Its three fields are
        // nulled and blanked first, then the panel is disabled. The customs office reference
        // number becomes the single enabled identification input.
        this.tcpp.TemporaryStorage_LocationOfGoods_ContactPerson_name = null;
        this.teTemporaryStorage_LocationOfGoods_ContactPerson_name.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber = null;
        this.teTemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress = null;
        this.teTemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress.Text = "";
        this.panelTemporaryStorage_LocationOfGoods_ContactPerson.Enabled = false;
        this.gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = true;
        this.gcTemporaryStorage_LocationOfGoods_UNLocode.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_UNLocode = null;
        this.gcTemporaryStorage_LocationOfGoods_UNLocode.Text = "";
        this.panelTemporaryStorage_LocationOfGoods_GNSS.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_GNSS_latitude = null;
        this.teTemporaryStorage_LocationOfGoods_GNSS_latitude.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_GNSS_longitude = null;
        this.teTemporaryStorage_LocationOfGoods_GNSS_longitude.Text = "";
        this.beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber = null;
        this.beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.Text = "";
        this.beTemporaryStorage_LocationOfGoods_authorisationNumber.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_authorisationNumber = null;
        this.beTemporaryStorage_LocationOfGoods_authorisationNumber.Text = "";
        this.panelTemporaryStorage_LocationOfGoods_Address.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_Address_streetAndNumber = null;
        this.teTemporaryStorage_LocationOfGoods_Address_streetAndNumber.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_Address_city = null;
        this.teTemporaryStorage_LocationOfGoods_Address_city.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_Address_postcode = null;
        this.teTemporaryStorage_LocationOfGoods_Address_postcode.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_Address_country = null;
        this.gcTemporaryStorage_LocationOfGoods_Address_country.Text = "";
        this.panelTemporaryStorage_LocationOfGoods_PostcodeAddress.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_PostcodeAddress_postcode = null;
        this.teTemporaryStorage_LocationOfGoods_PostcodeAddress_postcode.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber = null;
        this.teTemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_PostcodeAddress_country = null;
        this.gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.Text = "";
      }
      else if (qualifier == "U")
      {
        // U enables the contact person panel and clears the customs office. The UNLocode box is
        // the one group enabled and kept, and the rest are disabled and emptied.
        this.panelTemporaryStorage_LocationOfGoods_ContactPerson.Enabled = true;
        this.gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber = null;
        this.gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Text = "";
        // The UNLocode box is enabled as is. Its value is non-empty at this point only if U was
        // already selected or tcpp held it beforehand, since every other branch clears it.
        this.gcTemporaryStorage_LocationOfGoods_UNLocode.Enabled = true;
        this.panelTemporaryStorage_LocationOfGoods_GNSS.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_GNSS_latitude = null;
        this.teTemporaryStorage_LocationOfGoods_GNSS_latitude.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_GNSS_longitude = null;
        this.teTemporaryStorage_LocationOfGoods_GNSS_longitude.Text = "";
        this.beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber = null;
        this.beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.Text = "";
        this.beTemporaryStorage_LocationOfGoods_authorisationNumber.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_authorisationNumber = null;
        this.beTemporaryStorage_LocationOfGoods_authorisationNumber.Text = "";
        this.panelTemporaryStorage_LocationOfGoods_Address.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_Address_streetAndNumber = null;
        this.teTemporaryStorage_LocationOfGoods_Address_streetAndNumber.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_Address_city = null;
        this.teTemporaryStorage_LocationOfGoods_Address_city.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_Address_postcode = null;
        this.teTemporaryStorage_LocationOfGoods_Address_postcode.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_Address_country = null;
        this.gcTemporaryStorage_LocationOfGoods_Address_country.Text = "";
        this.panelTemporaryStorage_LocationOfGoods_PostcodeAddress.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_PostcodeAddress_postcode = null;
        this.teTemporaryStorage_LocationOfGoods_PostcodeAddress_postcode.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber = null;
        this.teTemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_PostcodeAddress_country = null;
        this.gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.Text = "";
      }
      else if (qualifier == "T")
      {
        // T works like U, except that the postcode address panel is the group left enabled, and
        // UNLocode joins the cleared groups.
        this.panelTemporaryStorage_LocationOfGoods_ContactPerson.Enabled = true;
        this.gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber = null;
        this.gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Text = "";
        this.gcTemporaryStorage_LocationOfGoods_UNLocode.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_UNLocode = null;
        this.gcTemporaryStorage_LocationOfGoods_UNLocode.Text = "";
        this.panelTemporaryStorage_LocationOfGoods_GNSS.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_GNSS_latitude = null;
        this.teTemporaryStorage_LocationOfGoods_GNSS_latitude.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_GNSS_longitude = null;
        this.teTemporaryStorage_LocationOfGoods_GNSS_longitude.Text = "";
        this.beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber = null;
        this.beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.Text = "";
        this.beTemporaryStorage_LocationOfGoods_authorisationNumber.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_authorisationNumber = null;
        this.beTemporaryStorage_LocationOfGoods_authorisationNumber.Text = "";
        this.panelTemporaryStorage_LocationOfGoods_Address.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_Address_streetAndNumber = null;
        this.teTemporaryStorage_LocationOfGoods_Address_streetAndNumber.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_Address_city = null;
        this.teTemporaryStorage_LocationOfGoods_Address_city.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_Address_postcode = null;
        this.teTemporaryStorage_LocationOfGoods_Address_postcode.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_Address_country = null;
        this.gcTemporaryStorage_LocationOfGoods_Address_country.Text = "";
        // The postcode address panel is enabled last. Its postcode, house number and country are
        // kept as they stand, while every other branch nulls them.
        this.panelTemporaryStorage_LocationOfGoods_PostcodeAddress.Enabled = true;
      }
      else
      {
        // Any text other than the seven letters and the empty string returns at once. Every
        // control's enabled state and every tcpp value then stays as it was. An empty qualifier
        // goes on to disable and clear all the groups handled above, contact person included.
        if (!(qualifier == ""))
          return;
        // The reset starts with the contact person fields, as V does, then works through every
        // identification group. Afterwards none of the groups switched by the lettered branches is
        // enabled.
        this.tcpp.TemporaryStorage_LocationOfGoods_ContactPerson_name = null;
        this.teTemporaryStorage_LocationOfGoods_ContactPerson_name.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber = null;
        this.teTemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress = null;
        this.teTemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress.Text = "";
        this.panelTemporaryStorage_LocationOfGoods_ContactPerson.Enabled = false;
        this.gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber = null;
        this.gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Text = "";
        this.gcTemporaryStorage_LocationOfGoods_UNLocode.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_UNLocode = null;
        this.gcTemporaryStorage_LocationOfGoods_UNLocode.Text = "";
        this.panelTemporaryStorage_LocationOfGoods_GNSS.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_GNSS_latitude = null;
        this.teTemporaryStorage_LocationOfGoods_GNSS_latitude.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_GNSS_longitude = null;
        this.teTemporaryStorage_LocationOfGoods_GNSS_longitude.Text = "";
        this.beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber = null;
        this.beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.Text = "";
        this.beTemporaryStorage_LocationOfGoods_authorisationNumber.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_authorisationNumber = null;
        this.beTemporaryStorage_LocationOfGoods_authorisationNumber.Text = "";
        this.panelTemporaryStorage_LocationOfGoods_Address.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_Address_streetAndNumber = null;
        this.teTemporaryStorage_LocationOfGoods_Address_streetAndNumber.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_Address_city = null;
        this.teTemporaryStorage_LocationOfGoods_Address_city.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_Address_postcode = null;
        this.teTemporaryStorage_LocationOfGoods_Address_postcode.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_Address_country = null;
        this.gcTemporaryStorage_LocationOfGoods_Address_country.Text = "";
        this.panelTemporaryStorage_LocationOfGoods_PostcodeAddress.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_PostcodeAddress_postcode = null;
        this.teTemporaryStorage_LocationOfGoods_PostcodeAddress_postcode.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber = null;
        this.teTemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber.Text = "";
        this.tcpp.TemporaryStorage_LocationOfGoods_PostcodeAddress_country = null;
        this.gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.Text = "";
      }
    }

    /// <summary>
    /// Decides whether the additional identifier may be used. For each of the two numbers it
    /// combines the current box text with the stored tcpp value. A number therefore counts as
    /// present if either side holds it, for instance when the box has been blanked but tcpp has not
    /// yet been nulled.
    /// </summary>
    private void beTemporaryStorage_LocationOfGoods_authorisationNumber_beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber_EditValueChanged(
      object sender,
      System.EventArgs e)
    {
      // Concatenating with a null gives the other operand (null counts as empty), so
      // authorisationNumber is never null. It is empty only when both the box and the stored value
      // are empty. For example, box "" and stored null give "", so the number is absent; box ""
      // and stored "A1" give "A1", so it is present.
      string authorisationNumber = this.beTemporaryStorage_LocationOfGoods_authorisationNumber.Text + this.tcpp.TemporaryStorage_LocationOfGoods_authorisationNumber;
      // Built the same way as authorisationNumber. Only emptiness is tested, so a doubled result
      // does no harm: box "12" and stored "12" give "1212" but still just mean present.
      string identificationNumber = this.beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.Text + this.tcpp.TemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber;
      // The additional identifier is disabled only when both numbers are absent, and either one
      // alone enables it. With authorisation "" and identification "E7", the else branch runs and
      // the box becomes editable.
      if (string.IsNullOrEmpty(authorisationNumber) && string.IsNullOrEmpty(identificationNumber))
      {
        // Disabling goes together with nulling the tcpp value and blanking the box. An additional
        // identifier therefore does not stay in the model once both numbers are gone. The enable
        // path clears nothing and keeps what was typed.
        this.teTemporaryStorage_LocationOfGoods_additionalIdentifier.Enabled = false;
        this.tcpp.TemporaryStorage_LocationOfGoods_additionalIdentifier = null;
        this.teTemporaryStorage_LocationOfGoods_additionalIdentifier.Text = "";
      }
      else
        this.teTemporaryStorage_LocationOfGoods_additionalIdentifier.Enabled = true;
    }
  }
}

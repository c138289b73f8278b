/*
 * Keeps the location-of-goods section of the form in step with the chosen identification qualifier
 * and with the identifiers typed for it. The qualifier handler reads the qualifier editor's text
 * and enables the one group of controls that fits that code. For every other group it disables the
 * controls, sets the matching tcpp properties to null and blanks the editors, so neither tcpp nor
 * the screen keeps values from an earlier choice. The second handler reads the authorisation
 * number and economic operator identification number editors and opens the additional identifier
 * only while one of them holds text. Because the qualifier handler blanks those two editors for
 * most codes, the next run of the second handler then finds them empty and clears the additional
 * identifier.
 */
using System;

namespace ZallaDor.Ncts.Klient.FormTcpP
{


    public partial class FormTcpP
: DevExpress.XtraEditors.XtraForm, ZallaDor.Ncts.Klient.Frm.IDocumentForm
{
        /// <summary>
        /// Rebuilds the enabled state of the whole section from the new qualifier value alone,
        /// whatever the previous value was. Each of the eight cases sets all eight groups: the
        /// street address, authorisation number, UN/LOCODE, customs office reference, GNSS,
        /// economic operator number, contact person and postcode address. A group is either
        /// switched on with its current values left alone, or switched off with its tcpp properties
        /// set to null and its editors set to "". The additional identifier is not touched here;
        /// the second handler below controls it.
        /// </summary>
        private void gcConsignment_LocationOfGoods_qualifierOfIdentification_EditValueChanged(object sender, EventArgs e)
        {
            // The match is on the editor's displayed Text and is exact and case-sensitive, so "z"
            // or a code with surrounding spaces falls into no case. There is no default branch, so
            // such a value leaves every control and every tcpp property exactly as it was.
            switch (gcConsignment_LocationOfGoods_qualifierOfIdentification.Text)
            {
                // Besides the contact person panel, only the street address panel stays usable
                // here. Its fields are not cleared, so street, city, postcode and country already
                // entered there survive a switch to this code.
                case "Z":
                    //Address
                    panelConsignment_LocationOfGoods_Address.Enabled = true;
                    beConsignment_LocationOfGoods_authorisationNumber.Enabled = false;
                    // Disabling a control does not empty it, so each disable is paired with a null
                    // on the tcpp property and an empty Text. Without both, a value from an
                    // earlier qualifier would stay in tcpp, or stay on screen where it could no
                    // longer be edited.
                    tcpp.Consignment_LocationOfGoods_authorisationNumber = null;
                    // Blanking this editor and the economic operator identification number further
                    // down leaves both fields that the second handler tests empty, so its next run
                    // disables and clears the additional identifier.
                    beConsignment_LocationOfGoods_authorisationNumber.Text = "";
                    gcConsignment_LocationOfGoods_UNLocode.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_UNLocode = null;
                    gcConsignment_LocationOfGoods_UNLocode.Text = "";
                    gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_CustomsOffice_referenceNumber = null;
                    gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Text = "";
                    panelConsignment_LocationOfGoods_GNSS.Enabled = false;
                    // Latitude and longitude are nulled one by one because they sit inside a
                    // single GNSS panel, and disabling that panel alone would leave both values in
                    // tcpp.
                    tcpp.Consignment_LocationOfGoods_GNSS_latitude = null;
                    teConsignment_LocationOfGoods_GNSS_latitude.Text = "";
                    tcpp.Consignment_LocationOfGoods_GNSS_longitude = null;
                    teConsignment_LocationOfGoods_GNSS_longitude.Text = "";
                    beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_EconomicOperator_identificationNumber = null;
                    beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Text = "";
                    // The contact person panel is enabled for every letter code except "V" and is
                    // disabled only for "V" and the empty value. Where it is enabled its fields
                    // are never cleared, so a contact typed under one code carries over to the
                    // next.
                    panelConsignment_LocationOfGoods_ContactPerson.Enabled = true;
                    // The postcode address panel is a separate group from the street address
                    // panel. Choosing this code therefore still discards any postcode, house
                    // number and country entered while "T" was selected.
                    panelConsignment_LocationOfGoods_PostcodeAddress.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_PostcodeAddress_postcode = null;
                    teConsignment_LocationOfGoods_PostcodeAddress_postcode.Text = "";
                    tcpp.Consignment_LocationOfGoods_PostcodeAddress_houseNumber = null;
                    teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.Text = "";
                    tcpp.Consignment_LocationOfGoods_PostcodeAddress_country = null;
                    gcConsignment_LocationOfGoods_PostcodeAddress_country.Text = "";
                    break;
                case "X":
                    //Economic operator
                    panelConsignment_LocationOfGoods_Address.Enabled = false;
                    // The street address is cleared field by field here. In the "Z" case it is the
                    // only group left untouched.
                    tcpp.Consignment_LocationOfGoods_Address_streetAndNumber = null;
                    teConsignment_LocationOfGoods_Address_streetAndNumber.Text = "";
                    tcpp.Consignment_LocationOfGoods_Address_city = null;
                    teConsignment_LocationOfGoods_Address_city.Text = "";
                    tcpp.Consignment_LocationOfGoods_Address_postcode = null;
                    teConsignment_LocationOfGoods_Address_postcode.Text = "";
                    tcpp.Consignment_LocationOfGoods_Address_country = null;
                    gcConsignment_LocationOfGoods_Address_country.Text = "";
                    beConsignment_LocationOfGoods_authorisationNumber.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_authorisationNumber = null;
                    beConsignment_LocationOfGoods_authorisationNumber.Text = "";
                    gcConsignment_LocationOfGoods_UNLocode.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_UNLocode = null;
                    gcConsignment_LocationOfGoods_UNLocode.Text = "";
                    gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_CustomsOffice_referenceNumber = null;
                    gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Text = "";
                    panelConsignment_LocationOfGoods_GNSS.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_GNSS_latitude = null;
                    teConsignment_LocationOfGoods_GNSS_latitude.Text = "";
                    tcpp.Consignment_LocationOfGoods_GNSS_longitude = null;
                    teConsignment_LocationOfGoods_GNSS_longitude.Text = "";
                    // This editor and the authorisation number are the two inputs the second
                    // handler tests. Under this code only this one can still hold text, so it
                    // alone decides whether the additional identifier stays editable.
                    beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Enabled = true;
                    panelConsignment_LocationOfGoods_ContactPerson.Enabled = true;
                    panelConsignment_LocationOfGoods_PostcodeAddress.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_PostcodeAddress_postcode = null;
                    teConsignment_LocationOfGoods_PostcodeAddress_postcode.Text = "";
                    tcpp.Consignment_LocationOfGoods_PostcodeAddress_houseNumber = null;
                    teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.Text = "";
                    tcpp.Consignment_LocationOfGoods_PostcodeAddress_country = null;
                    gcConsignment_LocationOfGoods_PostcodeAddress_country.Text = "";
                    break;
                // Mirrors the previous case, with the authorisation number as the editable
                // identifier. The economic operator number is nulled and blanked instead, so the
                // additional identifier follows the authorisation number alone.
                case "Y":
                    //Authorisation
                    panelConsignment_LocationOfGoods_Address.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_Address_streetAndNumber = null;
                    teConsignment_LocationOfGoods_Address_streetAndNumber.Text = "";
                    tcpp.Consignment_LocationOfGoods_Address_city = null;
                    teConsignment_LocationOfGoods_Address_city.Text = "";
                    tcpp.Consignment_LocationOfGoods_Address_postcode = null;
                    teConsignment_LocationOfGoods_Address_postcode.Text = "";
                    tcpp.Consignment_LocationOfGoods_Address_country = null;
                    gcConsignment_LocationOfGoods_Address_country.Text = "";
                    beConsignment_LocationOfGoods_authorisationNumber.Enabled = true;
                    gcConsignment_LocationOfGoods_UNLocode.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_UNLocode = null;
                    gcConsignment_LocationOfGoods_UNLocode.Text = "";
                    gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_CustomsOffice_referenceNumber = null;
                    gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Text = "";
                    panelConsignment_LocationOfGoods_GNSS.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_GNSS_latitude = null;
                    teConsignment_LocationOfGoods_GNSS_latitude.Text = "";
                    tcpp.Consignment_LocationOfGoods_GNSS_longitude = null;
                    teConsignment_LocationOfGoods_GNSS_longitude.Text = "";
                    beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_EconomicOperator_identificationNumber = null;
                    beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Text = "";
                    panelConsignment_LocationOfGoods_ContactPerson.Enabled = true;
                    panelConsignment_LocationOfGoods_PostcodeAddress.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_PostcodeAddress_postcode = null;
                    teConsignment_LocationOfGoods_PostcodeAddress_postcode.Text = "";
                    tcpp.Consignment_LocationOfGoods_PostcodeAddress_houseNumber = null;
                    teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.Text = "";
                    tcpp.Consignment_LocationOfGoods_PostcodeAddress_country = null;
                    gcConsignment_LocationOfGoods_PostcodeAddress_country.Text = "";
                    break;
                // Besides the contact person panel, only the GNSS panel is switched on. Both
                // identifier editors are blanked, so the second handler's next run finds both
                // empty and clears the additional identifier.
                case "W":
                    //Coordinates
                    //GNSS
                    panelConsignment_LocationOfGoods_Address.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_Address_streetAndNumber = null;
                    teConsignment_LocationOfGoods_Address_streetAndNumber.Text = "";
                    tcpp.Consignment_LocationOfGoods_Address_city = null;
                    teConsignment_LocationOfGoods_Address_city.Text = "";
                    tcpp.Consignment_LocationOfGoods_Address_postcode = null;
                    teConsignment_LocationOfGoods_Address_postcode.Text = "";
                    tcpp.Consignment_LocationOfGoods_Address_country = null;
                    gcConsignment_LocationOfGoods_Address_country.Text = "";
                    beConsignment_LocationOfGoods_authorisationNumber.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_authorisationNumber = null;
                    beConsignment_LocationOfGoods_authorisationNumber.Text = "";
                    gcConsignment_LocationOfGoods_UNLocode.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_UNLocode = null;
                    gcConsignment_LocationOfGoods_UNLocode.Text = "";
                    gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_CustomsOffice_referenceNumber = null;
                    gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Text = "";
                    // Latitude and longitude are kept as they are. Every other case nulls both
                    // tcpp properties, so coordinates survive only while this code stays selected.
                    panelConsignment_LocationOfGoods_GNSS.Enabled = true;
                    beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_EconomicOperator_identificationNumber = null;
                    beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Text = "";
                    panelConsignment_LocationOfGoods_ContactPerson.Enabled = true;
                    panelConsignment_LocationOfGoods_PostcodeAddress.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_PostcodeAddress_postcode = null;
                    teConsignment_LocationOfGoods_PostcodeAddress_postcode.Text = "";
                    tcpp.Consignment_LocationOfGoods_PostcodeAddress_houseNumber = null;
                    teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.Text = "";
                    tcpp.Consignment_LocationOfGoods_PostcodeAddress_country = null;
                    gcConsignment_LocationOfGoods_PostcodeAddress_country.Text = "";
                    break;
                // Unlike every other letter code, this one also disables the contact person panel.
                // The customs office reference number becomes the only enabled input in the
                // section.
                case "V":
                    //Customs office
                    tcpp.Consignment_LocationOfGoods_ContactPerson_name = null;
                    teConsignment_LocationOfGoods_ContactPerson_name.Text = "";
                    tcpp.Consignment_LocationOfGoods_ContactPerson_phoneNumber = null;
                    teConsignment_LocationOfGoods_ContactPerson_phoneNumber.Text = "";
                    tcpp.Consignment_LocationOfGoods_ContactPerson_eMailAddress = null;
                    teConsignment_LocationOfGoods_ContactPerson_eMailAddress.Text = "";
                    panelConsignment_LocationOfGoods_ContactPerson.Enabled = false;
                    // Enabled without clearing. Moving to any other code, including the empty
                    // value, nulls this reference number in tcpp and blanks it again.
                    gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = true;
                    gcConsignment_LocationOfGoods_UNLocode.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_UNLocode = null;
                    gcConsignment_LocationOfGoods_UNLocode.Text = "";
                    panelConsignment_LocationOfGoods_GNSS.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_GNSS_latitude = null;
                    teConsignment_LocationOfGoods_GNSS_latitude.Text = "";
                    tcpp.Consignment_LocationOfGoods_GNSS_longitude = null;
                    teConsignment_LocationOfGoods_GNSS_longitude.Text = "";
                    beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_EconomicOperator_identificationNumber = null;
                    beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Text = "";
                    beConsignment_LocationOfGoods_authorisationNumber.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_authorisationNumber = null;
                    beConsignment_LocationOfGoods_authorisationNumber.Text = "";
                    panelConsignment_LocationOfGoods_Address.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_Address_streetAndNumber = null;
                    teConsignment_LocationOfGoods_Address_streetAndNumber.Text = "";
                    tcpp.Consignment_LocationOfGoods_Address_city = null;
                    teConsignment_LocationOfGoods_Address_city.Text = "";
                    tcpp.Consignment_LocationOfGoods_Address_postcode = null;
                    teConsignment_LocationOfGoods_Address_postcode.Text = "";
                    tcpp.Consignment_LocationOfGoods_Address_country = null;
                    gcConsignment_LocationOfGoods_Address_country.Text = "";
                    panelConsignment_LocationOfGoods_PostcodeAddress.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_PostcodeAddress_postcode = null;
                    teConsignment_LocationOfGoods_PostcodeAddress_postcode.Text = "";
                    tcpp.Consignment_LocationOfGoods_PostcodeAddress_houseNumber = null;
                    teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.Text = "";
                    tcpp.Consignment_LocationOfGoods_PostcodeAddress_country = null;
                    gcConsignment_LocationOfGoods_PostcodeAddress_country.Text = "";
                    break;
                // Re-enables the contact person panel, which "V" or the empty value may have
                // disabled, and clears the customs office reference. "V" is the only code that
                // enables that reference.
                case "U":
                    //UN/LOCODE
                    panelConsignment_LocationOfGoods_ContactPerson.Enabled = true;
                    gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_CustomsOffice_referenceNumber = null;
                    gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Text = "";
                    // The UN/LOCODE editor is enabled with its text kept. Every other case nulls
                    // and blanks it, so a code entered here is lost as soon as the qualifier
                    // changes.
                    gcConsignment_LocationOfGoods_UNLocode.Enabled = true;
                    panelConsignment_LocationOfGoods_GNSS.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_GNSS_latitude = null;
                    teConsignment_LocationOfGoods_GNSS_latitude.Text = "";
                    tcpp.Consignment_LocationOfGoods_GNSS_longitude = null;
                    teConsignment_LocationOfGoods_GNSS_longitude.Text = "";
                    beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_EconomicOperator_identificationNumber = null;
                    beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Text = "";
                    beConsignment_LocationOfGoods_authorisationNumber.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_authorisationNumber = null;
                    beConsignment_LocationOfGoods_authorisationNumber.Text = "";
                    panelConsignment_LocationOfGoods_Address.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_Address_streetAndNumber = null;
                    teConsignment_LocationOfGoods_Address_streetAndNumber.Text = "";
                    tcpp.Consignment_LocationOfGoods_Address_city = null;
                    teConsignment_LocationOfGoods_Address_city.Text = "";
                    tcpp.Consignment_LocationOfGoods_Address_postcode = null;
                    teConsignment_LocationOfGoods_Address_postcode.Text = "";
                    tcpp.Consignment_LocationOfGoods_Address_country = null;
                    gcConsignment_LocationOfGoods_Address_country.Text = "";
                    panelConsignment_LocationOfGoods_PostcodeAddress.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_PostcodeAddress_postcode = null;
                    teConsignment_LocationOfGoods_PostcodeAddress_postcode.Text = "";
                    tcpp.Consignment_LocationOfGoods_PostcodeAddress_houseNumber = null;
                    teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.Text = "";
                    tcpp.Consignment_LocationOfGoods_PostcodeAddress_country = null;
                    gcConsignment_LocationOfGoods_PostcodeAddress_country.Text = "";
                    break;
                // Switches on the postcode address panel, keeping its postcode, house number and
                // country, and clears the street address panel that "Z" uses.
                case "T":
                    //Postcode address
                    panelConsignment_LocationOfGoods_ContactPerson.Enabled = true;
                    gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_CustomsOffice_referenceNumber = null;
                    gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Text = "";
                    gcConsignment_LocationOfGoods_UNLocode.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_UNLocode = null;
                    gcConsignment_LocationOfGoods_UNLocode.Text = "";
                    panelConsignment_LocationOfGoods_GNSS.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_GNSS_latitude = null;
                    teConsignment_LocationOfGoods_GNSS_latitude.Text = "";
                    tcpp.Consignment_LocationOfGoods_GNSS_longitude = null;
                    teConsignment_LocationOfGoods_GNSS_longitude.Text = "";
                    beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_EconomicOperator_identificationNumber = null;
                    beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Text = "";
                    beConsignment_LocationOfGoods_authorisationNumber.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_authorisationNumber = null;
                    beConsignment_LocationOfGoods_authorisationNumber.Text = "";
                    panelConsignment_LocationOfGoods_Address.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_Address_streetAndNumber = null;
                    teConsignment_LocationOfGoods_Address_streetAndNumber.Text = "";
                    tcpp.Consignment_LocationOfGoods_Address_city = null;
                    teConsignment_LocationOfGoods_Address_city.Text = "";
                    tcpp.Consignment_LocationOfGoods_Address_postcode = null;
                    teConsignment_LocationOfGoods_Address_postcode.Text = "";
                    tcpp.Consignment_LocationOfGoods_Address_country = null;
                    gcConsignment_LocationOfGoods_Address_country.Text = "";
                    // After this handler runs for any of the listed codes, at most one of the two
                    // address groups still holds values. "Z" clears the postcode address, this
                    // case clears the street address, and every other case clears both.
                    panelConsignment_LocationOfGoods_PostcodeAddress.Enabled = true;
                    break;
                // An empty qualifier resets the whole section. Every group, contact person
                // included, is disabled, and every tcpp property this handler touches is set to
                // null, so no location data remains until a code is chosen again.
                case "":
                    tcpp.Consignment_LocationOfGoods_ContactPerson_name = null;
                    teConsignment_LocationOfGoods_ContactPerson_name.Text = "";
                    tcpp.Consignment_LocationOfGoods_ContactPerson_phoneNumber = null;
                    teConsignment_LocationOfGoods_ContactPerson_phoneNumber.Text = "";
                    tcpp.Consignment_LocationOfGoods_ContactPerson_eMailAddress = null;
                    teConsignment_LocationOfGoods_ContactPerson_eMailAddress.Text = "";
                    // Disabled here as in "V". Choosing any letter other than "V" afterwards
                    // enables this panel again, with its fields already empty.
                    panelConsignment_LocationOfGoods_ContactPerson.Enabled = false;
                    gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_CustomsOffice_referenceNumber = null;
                    gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Text = "";
                    gcConsignment_LocationOfGoods_UNLocode.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_UNLocode = null;
                    gcConsignment_LocationOfGoods_UNLocode.Text = "";
                    panelConsignment_LocationOfGoods_GNSS.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_GNSS_latitude = null;
                    teConsignment_LocationOfGoods_GNSS_latitude.Text = "";
                    tcpp.Consignment_LocationOfGoods_GNSS_longitude = null;
                    teConsignment_LocationOfGoods_GNSS_longitude.Text = "";
                    beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_EconomicOperator_identificationNumber = null;
                    beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Text = "";
                    beConsignment_LocationOfGoods_authorisationNumber.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_authorisationNumber = null;
                    beConsignment_LocationOfGoods_authorisationNumber.Text = "";
                    panelConsignment_LocationOfGoods_Address.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_Address_streetAndNumber = null;
                    teConsignment_LocationOfGoods_Address_streetAndNumber.Text = "";
                    tcpp.Consignment_LocationOfGoods_Address_city = null;
                    teConsignment_LocationOfGoods_Address_city.Text = "";
                    tcpp.Consignment_LocationOfGoods_Address_postcode = null;
                    teConsignment_LocationOfGoods_Address_postcode.Text = "";
                    tcpp.Consignment_LocationOfGoods_Address_country = null;
                    gcConsignment_LocationOfGoods_Address_country.Text = "";
                    panelConsignment_LocationOfGoods_PostcodeAddress.Enabled = false;
                    tcpp.Consignment_LocationOfGoods_PostcodeAddress_postcode = null;
                    teConsignment_LocationOfGoods_PostcodeAddress_postcode.Text = "";
                    tcpp.Consignment_LocationOfGoods_PostcodeAddress_houseNumber = null;
                    teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.Text = "";
                    tcpp.Consignment_LocationOfGoods_PostcodeAddress_country = null;
                    gcConsignment_LocationOfGoods_PostcodeAddress_country.Text = "";
                    break;
            }
        }

        /// <summary>
        /// Decides whether the additional identifier may be edited, using only the current text of
        /// the authorisation number and economic operator identification number editors. It never
        /// reads the qualifier, so its result depends on those two fields as the qualifier handler
        /// left them.
        /// </summary>
        private void beConsignment_LocationOfGoods_authorisationNumber_beConsignment_LocationOfGoods_EconomicOperator_identificationNumber_EditValueChanged(object sender, EventArgs e)
        {
            // Either identifier being non-empty is enough, and the test is on the raw Text, so a
            // single space counts as filled. For example, an empty authorisation number with an
            // operator number of "123" enables the field, while both empty take the else branch.
            if (beConsignment_LocationOfGoods_authorisationNumber.Text != "" || beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Text != "")
            {
                // Enabling does not touch the stored additional identifier, so a value typed
                // earlier stays both in tcpp and on screen.
                teConsignment_LocationOfGoods_additionalIdentifier.Enabled = true;
            }
            else
            {
                // With neither identifier filled, the field is disabled. It is also emptied in
                // tcpp and in the editor, in the same disable, null, blank order used by the
                // qualifier handler, so no value lingers where the user can no longer change it.
                teConsignment_LocationOfGoods_additionalIdentifier.Enabled = false;
                tcpp.Consignment_LocationOfGoods_additionalIdentifier = null;
                teConsignment_LocationOfGoods_additionalIdentifier.Text = "";
            }
        }
    }
}

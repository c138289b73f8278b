/*
 * Keeps the location-of-goods part of the tcpv record in step with the editors on this DevExpress
 * form. The qualifier handler enables the editors that the chosen qualifier uses, and disables the
 * rest. For each disabled editor it also sets the record field to null and the editor text to
 * empty, so only the chosen group can hold data. A second handler turns the additional identifier
 * editor on only while an authorisation number or an economic operator number is present. The
 * remaining handlers open the attachment form for a saved record and show the first child control
 * of the tab control when the form is shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.REF;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.PostLine.DataEF.Models.User;
using ZallaDor.PostLine.DataTypes;


using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.ReferenceTables;

namespace ZallaDor.Ncts.Klient.FormTcpV
{
    public partial class FormTcpV : XtraForm, IDocumentForm
    {
        /// <summary>
        /// Decides the layout from the qualifier text alone: each recognised letter has its own
        /// branch that ends in return. Any text that matches no branch leaves every editor and
        /// every record field unchanged.
        /// </summary>
        private void Consignment_LocationOfGoods_qualifierOfIdentification_EditValueChanged(object sender, EventArgs e)
        {
            // Text is compared with ordinal, case-sensitive string equality. A lowercase letter,
            // or a letter with surrounding spaces, matches no branch and changes nothing.
            var ed = gcConsignment_LocationOfGoods_qualifierOfIdentification.Text;
            // Qualifier Z uses the free address panel together with the contact person panel. The
            // address fields are left as they are, and every other identification group is
            // disabled and emptied.
            if (ed == "Z")
            {
                // Only enabling happens here: whatever street, city, postcode and country the
                // record already holds is kept. Switching back to Z after another qualifier
                // therefore shows empty address editors, because the other branches null those
                // fields.
                panelConsignment_LocationOfGoods_Address.Enabled = true;

                // Within each group the record field is set to null before the editor text is
                // cleared. Both stores end up empty, so neither can bring back a value.
                beConsignment_LocationOfGoods_authorisationNumber.Enabled = false;
                tcpv.Consignment_LocationOfGoods_authorisationNumber = null;
                beConsignment_LocationOfGoods_authorisationNumber.Text = "";

                gcConsignment_LocationOfGoods_UNLocode.Enabled = false;
                tcpv.Consignment_LocationOfGoods_UNLocode = null;
                gcConsignment_LocationOfGoods_UNLocode.Text = "";

                // The customs office reference editor is used only by qualifier V. Every other
                // branch disables it and clears it.
                gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = false;
                tcpv.Consignment_LocationOfGoods_CustomsOffice_referenceNumber = null;
                gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Text = "";

                // The whole GNSS panel is disabled here, but only the latitude and longitude
                // values are reset. Those are the only two GNSS fields this form knows about.
                panelConsignment_LocationOfGoods_GNSS.Enabled = false;
                tcpv.Consignment_LocationOfGoods_GNSS_latitude = null;
                teConsignment_LocationOfGoods_GNSS_latitude.Text = "";
                tcpv.Consignment_LocationOfGoods_GNSS_longitude = null;
                teConsignment_LocationOfGoods_GNSS_longitude.Text = "";

                // After this line, the economic operator number field and its editor text are both
                // empty. The additional identifier then depends only on the authorisation number,
                // which is also cleared just above.
                beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Enabled = false;
                tcpv.Consignment_LocationOfGoods_EconomicOperator_identificationNumber = null;
                beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Text = "";
                // The contact person panel is only enabled here, not cleared. Names, phone and
                // e-mail typed under an earlier qualifier are kept, except after V or an empty
                // qualifier, which do clear them.
                panelConsignment_LocationOfGoods_ContactPerson.Enabled = true;
                // The postcode address panel belongs to qualifier T. Here its postcode, house
                // number and country are nulled in the record and blanked in the editors.
                panelConsignment_LocationOfGoods_PostcodeAddress.Enabled = false;
                tcpv.Consignment_LocationOfGoods_PostcodeAddress_postcode = null;
                teConsignment_LocationOfGoods_PostcodeAddress_postcode.Text = "";
                tcpv.Consignment_LocationOfGoods_PostcodeAddress_houseNumber = null;
                teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.Text = "";
                tcpv.Consignment_LocationOfGoods_PostcodeAddress_country = null;
                gcConsignment_LocationOfGoods_PostcodeAddress_country.Text = "";
                // Returning ends the handler, so later branches never run for this qualifier. Keep
                // this return if new branches are added after this one.
                return;
            }
            // Qualifier X identifies the place by economic operator number, with a contact person.
            // It disables and empties the free address, the authorisation number, the UN location
            // code, the customs office, GNSS and the postcode address.
            if (ed == "X")
            {
                // Unlike Z, this branch clears the four free address fields as well as disabling
                // their panel. Any address entered under Z is lost when X is chosen.
                panelConsignment_LocationOfGoods_Address.Enabled = false;
                tcpv.Consignment_LocationOfGoods_Address_streetAndNumber = null;
                teConsignment_LocationOfGoods_Address_streetAndNumber.Text = "";
                tcpv.Consignment_LocationOfGoods_Address_city = null;
                teConsignment_LocationOfGoods_Address_city.Text = "";
                tcpv.Consignment_LocationOfGoods_Address_postcode = null;
                teConsignment_LocationOfGoods_Address_postcode.Text = "";
                tcpv.Consignment_LocationOfGoods_Address_country = null;
                gcConsignment_LocationOfGoods_Address_country.Text = "";
                beConsignment_LocationOfGoods_authorisationNumber.Enabled = false;
                tcpv.Consignment_LocationOfGoods_authorisationNumber = null;
                beConsignment_LocationOfGoods_authorisationNumber.Text = "";
                gcConsignment_LocationOfGoods_UNLocode.Enabled = false;
                tcpv.Consignment_LocationOfGoods_UNLocode = null;
                gcConsignment_LocationOfGoods_UNLocode.Text = "";
                gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = false;
                tcpv.Consignment_LocationOfGoods_CustomsOffice_referenceNumber = null;
                gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Text = "";
                panelConsignment_LocationOfGoods_GNSS.Enabled = false;
                tcpv.Consignment_LocationOfGoods_GNSS_latitude = null;
                teConsignment_LocationOfGoods_GNSS_latitude.Text = "";
                tcpv.Consignment_LocationOfGoods_GNSS_longitude = null;
                teConsignment_LocationOfGoods_GNSS_longitude.Text = "";
                // The economic operator editor is enabled without touching its value. An existing
                // identification number survives a change to X.
                beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Enabled = true;
                panelConsignment_LocationOfGoods_ContactPerson.Enabled = true;
                panelConsignment_LocationOfGoods_PostcodeAddress.Enabled = false;
                tcpv.Consignment_LocationOfGoods_PostcodeAddress_postcode = null;
                teConsignment_LocationOfGoods_PostcodeAddress_postcode.Text = "";
                tcpv.Consignment_LocationOfGoods_PostcodeAddress_houseNumber = null;
                teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.Text = "";
                tcpv.Consignment_LocationOfGoods_PostcodeAddress_country = null;
                gcConsignment_LocationOfGoods_PostcodeAddress_country.Text = "";
                return;
            }
            // Qualifier Y is the authorisation number case. Apart from which editor is enabled, it
            // does the same clearing as X, and it also clears the economic operator number.
            if (ed == "Y")
            {
                panelConsignment_LocationOfGoods_Address.Enabled = false;
                tcpv.Consignment_LocationOfGoods_Address_streetAndNumber = null;
                teConsignment_LocationOfGoods_Address_streetAndNumber.Text = "";
                tcpv.Consignment_LocationOfGoods_Address_city = null;
                teConsignment_LocationOfGoods_Address_city.Text = "";
                tcpv.Consignment_LocationOfGoods_Address_postcode = null;
                teConsignment_LocationOfGoods_Address_postcode.Text = "";
                tcpv.Consignment_LocationOfGoods_Address_country = null;
                gcConsignment_LocationOfGoods_Address_country.Text = "";
                // The authorisation number editor is enabled and keeps its current value. Every
                // other branch disables this editor and nulls the authorisation number in the
                // record.
                beConsignment_LocationOfGoods_authorisationNumber.Enabled = true;
                gcConsignment_LocationOfGoods_UNLocode.Enabled = false;
                tcpv.Consignment_LocationOfGoods_UNLocode = null;
                gcConsignment_LocationOfGoods_UNLocode.Text = "";
                gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = false;
                tcpv.Consignment_LocationOfGoods_CustomsOffice_referenceNumber = null;
                gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Text = "";
                panelConsignment_LocationOfGoods_GNSS.Enabled = false;
                tcpv.Consignment_LocationOfGoods_GNSS_latitude = null;
                teConsignment_LocationOfGoods_GNSS_latitude.Text = "";
                tcpv.Consignment_LocationOfGoods_GNSS_longitude = null;
                teConsignment_LocationOfGoods_GNSS_longitude.Text = "";
                beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Enabled = false;
                tcpv.Consignment_LocationOfGoods_EconomicOperator_identificationNumber = null;
                beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Text = "";
                panelConsignment_LocationOfGoods_ContactPerson.Enabled = true;
                panelConsignment_LocationOfGoods_PostcodeAddress.Enabled = false;
                tcpv.Consignment_LocationOfGoods_PostcodeAddress_postcode = null;
                teConsignment_LocationOfGoods_PostcodeAddress_postcode.Text = "";
                tcpv.Consignment_LocationOfGoods_PostcodeAddress_houseNumber = null;
                teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.Text = "";
                tcpv.Consignment_LocationOfGoods_PostcodeAddress_country = null;
                gcConsignment_LocationOfGoods_PostcodeAddress_country.Text = "";
                return;
            }
            // Qualifier W identifies the place by GNSS coordinates. Latitude and longitude become
            // editable, and the address, authorisation, UN location code, customs office, operator
            // and postcode address groups are all cleared.
            if (ed == "W")
            {
                panelConsignment_LocationOfGoods_Address.Enabled = false;
                tcpv.Consignment_LocationOfGoods_Address_streetAndNumber = null;
                teConsignment_LocationOfGoods_Address_streetAndNumber.Text = "";
                tcpv.Consignment_LocationOfGoods_Address_city = null;
                teConsignment_LocationOfGoods_Address_city.Text = "";
                tcpv.Consignment_LocationOfGoods_Address_postcode = null;
                teConsignment_LocationOfGoods_Address_postcode.Text = "";
                tcpv.Consignment_LocationOfGoods_Address_country = null;
                gcConsignment_LocationOfGoods_Address_country.Text = "";
                beConsignment_LocationOfGoods_authorisationNumber.Enabled = false;
                tcpv.Consignment_LocationOfGoods_authorisationNumber = null;
                beConsignment_LocationOfGoods_authorisationNumber.Text = "";
                gcConsignment_LocationOfGoods_UNLocode.Enabled = false;
                tcpv.Consignment_LocationOfGoods_UNLocode = null;
                gcConsignment_LocationOfGoods_UNLocode.Text = "";
                gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = false;
                tcpv.Consignment_LocationOfGoods_CustomsOffice_referenceNumber = null;
                gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Text = "";
                // The GNSS panel is enabled but its latitude and longitude are not reset.
                // Coordinates already in the record stay visible.
                panelConsignment_LocationOfGoods_GNSS.Enabled = true;
                beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Enabled = false;
                tcpv.Consignment_LocationOfGoods_EconomicOperator_identificationNumber = null;
                beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Text = "";
                panelConsignment_LocationOfGoods_ContactPerson.Enabled = true;
                panelConsignment_LocationOfGoods_PostcodeAddress.Enabled = false;
                tcpv.Consignment_LocationOfGoods_PostcodeAddress_postcode = null;
                teConsignment_LocationOfGoods_PostcodeAddress_postcode.Text = "";
                tcpv.Consignment_LocationOfGoods_PostcodeAddress_houseNumber = null;
                teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.Text = "";
                tcpv.Consignment_LocationOfGoods_PostcodeAddress_country = null;
                gcConsignment_LocationOfGoods_PostcodeAddress_country.Text = "";
                return;
            }
            // Qualifier V is the only non-empty case that disables the contact person panel. It
            // clears name, phone and e-mail first, then leaves only the customs office reference
            // editable.
            if (ed == "V")
            {
                // Each contact field is nulled in the record and blanked in its editor before the
                // panel is disabled. This way a disabled panel never shows stale contact data.
                tcpv.Consignment_LocationOfGoods_ContactPerson_name = null;
                teConsignment_LocationOfGoods_ContactPerson_name.Text = "";
                tcpv.Consignment_LocationOfGoods_ContactPerson_phoneNumber = null;
                teConsignment_LocationOfGoods_ContactPerson_phoneNumber.Text = "";
                tcpv.Consignment_LocationOfGoods_ContactPerson_eMailAddress = null;
                teConsignment_LocationOfGoods_ContactPerson_eMailAddress.Text = "";
                panelConsignment_LocationOfGoods_ContactPerson.Enabled = false;
                // The customs office reference editor is enabled with its current value kept. All
                // other location identifiers are emptied below.
                gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = true;
                gcConsignment_LocationOfGoods_UNLocode.Enabled = false;
                tcpv.Consignment_LocationOfGoods_UNLocode = null;
                gcConsignment_LocationOfGoods_UNLocode.Text = "";
                panelConsignment_LocationOfGoods_GNSS.Enabled = false;
                tcpv.Consignment_LocationOfGoods_GNSS_latitude = null;
                teConsignment_LocationOfGoods_GNSS_latitude.Text = "";
                tcpv.Consignment_LocationOfGoods_GNSS_longitude = null;
                teConsignment_LocationOfGoods_GNSS_longitude.Text = "";
                beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Enabled = false;
                tcpv.Consignment_LocationOfGoods_EconomicOperator_identificationNumber = null;
                beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Text = "";
                beConsignment_LocationOfGoods_authorisationNumber.Enabled = false;
                tcpv.Consignment_LocationOfGoods_authorisationNumber = null;
                beConsignment_LocationOfGoods_authorisationNumber.Text = "";
                panelConsignment_LocationOfGoods_Address.Enabled = false;
                tcpv.Consignment_LocationOfGoods_Address_streetAndNumber = null;
                teConsignment_LocationOfGoods_Address_streetAndNumber.Text = "";
                tcpv.Consignment_LocationOfGoods_Address_city = null;
                teConsignment_LocationOfGoods_Address_city.Text = "";
                tcpv.Consignment_LocationOfGoods_Address_postcode = null;
                teConsignment_LocationOfGoods_Address_postcode.Text = "";
                tcpv.Consignment_LocationOfGoods_Address_country = null;
                gcConsignment_LocationOfGoods_Address_country.Text = "";
                panelConsignment_LocationOfGoods_PostcodeAddress.Enabled = false;
                tcpv.Consignment_LocationOfGoods_PostcodeAddress_postcode = null;
                teConsignment_LocationOfGoods_PostcodeAddress_postcode.Text = "";
                tcpv.Consignment_LocationOfGoods_PostcodeAddress_houseNumber = null;
                teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.Text = "";
                tcpv.Consignment_LocationOfGoods_PostcodeAddress_country = null;
                gcConsignment_LocationOfGoods_PostcodeAddress_country.Text = "";
                return;
            }
            // Qualifier U identifies the place by UN location code, with a contact person. The
            // customs office, GNSS, operator, authorisation, free address and postcode address
            // groups are disabled and emptied.
            if (ed == "U")
            {
                panelConsignment_LocationOfGoods_ContactPerson.Enabled = true;
                gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = false;
                tcpv.Consignment_LocationOfGoods_CustomsOffice_referenceNumber = null;
                gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Text = "";
                // The UN location code editor is enabled and keeps its value. Every other branch,
                // including the empty qualifier, nulls this code.
                gcConsignment_LocationOfGoods_UNLocode.Enabled = true;
                panelConsignment_LocationOfGoods_GNSS.Enabled = false;
                tcpv.Consignment_LocationOfGoods_GNSS_latitude = null;
                teConsignment_LocationOfGoods_GNSS_latitude.Text = "";
                tcpv.Consignment_LocationOfGoods_GNSS_longitude = null;
                teConsignment_LocationOfGoods_GNSS_longitude.Text = "";
                beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Enabled = false;
                tcpv.Consignment_LocationOfGoods_EconomicOperator_identificationNumber = null;
                beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Text = "";
                beConsignment_LocationOfGoods_authorisationNumber.Enabled = false;
                tcpv.Consignment_LocationOfGoods_authorisationNumber = null;
                beConsignment_LocationOfGoods_authorisationNumber.Text = "";
                panelConsignment_LocationOfGoods_Address.Enabled = false;
                tcpv.Consignment_LocationOfGoods_Address_streetAndNumber = null;
                teConsignment_LocationOfGoods_Address_streetAndNumber.Text = "";
                tcpv.Consignment_LocationOfGoods_Address_city = null;
                teConsignment_LocationOfGoods_Address_city.Text = "";
                tcpv.Consignment_LocationOfGoods_Address_postcode = null;
                teConsignment_LocationOfGoods_Address_postcode.Text = "";
                tcpv.Consignment_LocationOfGoods_Address_country = null;
                gcConsignment_LocationOfGoods_Address_country.Text = "";
                panelConsignment_LocationOfGoods_PostcodeAddress.Enabled = false;
                tcpv.Consignment_LocationOfGoods_PostcodeAddress_postcode = null;
                teConsignment_LocationOfGoods_PostcodeAddress_postcode.Text = "";
                tcpv.Consignment_LocationOfGoods_PostcodeAddress_houseNumber = null;
                teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.Text = "";
                tcpv.Consignment_LocationOfGoods_PostcodeAddress_country = null;
                gcConsignment_LocationOfGoods_PostcodeAddress_country.Text = "";
                return;
            }
            // Qualifier T identifies the place by postcode address, with a contact person. Every
            // other identification group is disabled and its record fields set to null.
            if (ed == "T")
            {
                panelConsignment_LocationOfGoods_ContactPerson.Enabled = true;
                gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = false;
                tcpv.Consignment_LocationOfGoods_CustomsOffice_referenceNumber = null;
                gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Text = "";
                gcConsignment_LocationOfGoods_UNLocode.Enabled = false;
                tcpv.Consignment_LocationOfGoods_UNLocode = null;
                gcConsignment_LocationOfGoods_UNLocode.Text = "";
                panelConsignment_LocationOfGoods_GNSS.Enabled = false;
                tcpv.Consignment_LocationOfGoods_GNSS_latitude = null;
                teConsignment_LocationOfGoods_GNSS_latitude.Text = "";
                tcpv.Consignment_LocationOfGoods_GNSS_longitude = null;
                teConsignment_LocationOfGoods_GNSS_longitude.Text = "";
                beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Enabled = false;
                tcpv.Consignment_LocationOfGoods_EconomicOperator_identificationNumber = null;
                beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Text = "";
                beConsignment_LocationOfGoods_authorisationNumber.Enabled = false;
                tcpv.Consignment_LocationOfGoods_authorisationNumber = null;
                beConsignment_LocationOfGoods_authorisationNumber.Text = "";
                panelConsignment_LocationOfGoods_Address.Enabled = false;
                tcpv.Consignment_LocationOfGoods_Address_streetAndNumber = null;
                teConsignment_LocationOfGoods_Address_streetAndNumber.Text = "";
                tcpv.Consignment_LocationOfGoods_Address_city = null;
                teConsignment_LocationOfGoods_Address_city.Text = "";
                tcpv.Consignment_LocationOfGoods_Address_postcode = null;
                teConsignment_LocationOfGoods_Address_postcode.Text = "";
                tcpv.Consignment_LocationOfGoods_Address_country = null;
                gcConsignment_LocationOfGoods_Address_country.Text = "";
                // Only this branch enables the postcode address panel. The postcode, house number
                // and country already in the record are left in place.
                panelConsignment_LocationOfGoods_PostcodeAddress.Enabled = true;
                return;
            }
            // An empty qualifier resets the whole section. It disables every panel and editor the
            // other branches touch and nulls every field they null, including the contact person,
            // which only V also clears.
            if (ed == "")
            {
                tcpv.Consignment_LocationOfGoods_ContactPerson_name = null;
                teConsignment_LocationOfGoods_ContactPerson_name.Text = "";
                tcpv.Consignment_LocationOfGoods_ContactPerson_phoneNumber = null;
                teConsignment_LocationOfGoods_ContactPerson_phoneNumber.Text = "";
                tcpv.Consignment_LocationOfGoods_ContactPerson_eMailAddress = null;
                teConsignment_LocationOfGoods_ContactPerson_eMailAddress.Text = "";
                // After this branch, no location-of-goods editor handled in this method is
                // enabled. A new qualifier must be chosen before any data can be entered.
                panelConsignment_LocationOfGoods_ContactPerson.Enabled = false;
                gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = false;
                tcpv.Consignment_LocationOfGoods_CustomsOffice_referenceNumber = null;
                gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Text = "";
                gcConsignment_LocationOfGoods_UNLocode.Enabled = false;
                tcpv.Consignment_LocationOfGoods_UNLocode = null;
                gcConsignment_LocationOfGoods_UNLocode.Text = "";
                panelConsignment_LocationOfGoods_GNSS.Enabled = false;
                tcpv.Consignment_LocationOfGoods_GNSS_latitude = null;
                teConsignment_LocationOfGoods_GNSS_latitude.Text = "";
                tcpv.Consignment_LocationOfGoods_GNSS_longitude = null;
                teConsignment_LocationOfGoods_GNSS_longitude.Text = "";
                beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Enabled = false;
                tcpv.Consignment_LocationOfGoods_EconomicOperator_identificationNumber = null;
                beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Text = "";
                beConsignment_LocationOfGoods_authorisationNumber.Enabled = false;
                tcpv.Consignment_LocationOfGoods_authorisationNumber = null;
                beConsignment_LocationOfGoods_authorisationNumber.Text = "";
                panelConsignment_LocationOfGoods_Address.Enabled = false;
                tcpv.Consignment_LocationOfGoods_Address_streetAndNumber = null;
                teConsignment_LocationOfGoods_Address_streetAndNumber.Text = "";
                tcpv.Consignment_LocationOfGoods_Address_city = null;
                teConsignment_LocationOfGoods_Address_city.Text = "";
                tcpv.Consignment_LocationOfGoods_Address_postcode = null;
                teConsignment_LocationOfGoods_Address_postcode.Text = "";
                tcpv.Consignment_LocationOfGoods_Address_country = null;
                gcConsignment_LocationOfGoods_Address_country.Text = "";
                panelConsignment_LocationOfGoods_PostcodeAddress.Enabled = false;
                tcpv.Consignment_LocationOfGoods_PostcodeAddress_postcode = null;
                teConsignment_LocationOfGoods_PostcodeAddress_postcode.Text = "";
                tcpv.Consignment_LocationOfGoods_PostcodeAddress_houseNumber = null;
                teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.Text = "";
                tcpv.Consignment_LocationOfGoods_PostcodeAddress_country = null;
                gcConsignment_LocationOfGoods_PostcodeAddress_country.Text = "";
                return;
            }
        }

        /// <summary>
        /// Controls whether the additional identifier can be edited, based on whether either the
        /// authorisation number or the economic operator number has a value. A value in either the
        /// editor or the record is enough.
        /// </summary>
        private void Consignment_LocationOfGoods_authorisationNumber_Consignment_LocationOfGoods_EconomicOperator_identificationNumber_EditValueChanged(object sender, EventArgs e)
        {
            // The editor text is joined with the record field. C# treats a null string as empty
            // when concatenating, so the result is empty only when both are empty. For example,
            // text "" and field "A1" give "A1", which counts as present.
            var kod1 = beConsignment_LocationOfGoods_authorisationNumber.Text + tcpv.Consignment_LocationOfGoods_authorisationNumber;
            var kod2 = beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Text + tcpv.Consignment_LocationOfGoods_EconomicOperator_identificationNumber;
            // The additional identifier is disabled only when both combined values are empty. If
            // either one has any content, even a single character, the editor is enabled.
            if (string.IsNullOrEmpty(kod1) && string.IsNullOrEmpty(kod2))
            {
                // Disabling also sets the record field to null and blanks the editor. An
                // identifier left over from an earlier authorisation number or operator number
                // does not stay in the record.
                teConsignment_LocationOfGoods_additionalIdentifier.Enabled = false;
                tcpv.Consignment_LocationOfGoods_additionalIdentifier = null;
                teConsignment_LocationOfGoods_additionalIdentifier.Text = "";
            }
            else
            {
                // Enabling leaves the current additional identifier untouched. The user may keep
                // or change a value entered before.
                teConsignment_LocationOfGoods_additionalIdentifier.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the attachment form for this record. It does this only after two checks, each of
        /// which shows a message box and returns early.
        /// </summary>
        private void btPrilohy_Click(object sender, EventArgs e)
        {
            // The server connection is asked whether a directory for this document type exists. If
            // it does not, a warning about the missing attachment directory in the administration
            // console is shown, and no form opens.
            if (!serverConnection.CheckDirectory(TypDokladu.TcpV))
            {
                XtraMessageBox.Show("Pro Tranzit vydaný nemáte nastaven adresář pro ukládání příloh v Administrační konzoli!", "Chyba - neexistující adresář příloh", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A UUID equal to Guid.Empty is taken to mean the record has not been saved yet. The
            // user is told to save the document first and the method stops.
            if (tcpv.UUID == Guid.Empty)
            {
                XtraMessageBox.Show("Doklad je nutno nejdříve uložit!", "Prilohy", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The attachment form receives a DataTable with one Int32 column named "Id" and
            // exactly one row. That row holds the same ID that is also passed on its own as the
            // second argument.
            DataTable dt = new DataTable();
            // Type.GetType("System.Int32") resolves to the same type as typeof(int). The column
            // therefore stores 32-bit integers, and tcpv.ID must fit that type when it is assigned
            // below.
            dt.Columns.Add(new DataColumn("Id", Type.GetType("System.Int32")));
            DataRow row = dt.NewRow();
            row["Id"] = tcpv.ID;
            dt.Rows.Add(row);
            // The form is built with the shared server connection, the record ID, the one-row
            // table and the TcpV document type. The same type is used in the directory check
            // above.
            FormPrilohy frmPrilohy = new FormPrilohy(serverConnection, tcpv.ID, dt, TypDokladu.TcpV);
            // Show with an owner opens the attachment form without blocking this one. The method
            // returns at once, and the attachment form stays above this form while both are open.
            frmPrilohy.Show(this);
        }

        /// <summary>
        /// Runs when the form is first displayed. It makes the first child control of the tab
        /// control visible.
        /// </summary>
        private void Form_Shown(object sender, EventArgs e)
        {
            // Controls[0] is the first entry in the tab control's control collection. If the
            // collection were empty, this indexer would throw an ArgumentOutOfRangeException while
            // the form is being shown.
            xtraTabControl1.Controls[0].Show();
        }
    }
}

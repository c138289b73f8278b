/*
 * Keeps the location-of-goods part of the form in step with the chosen qualifier of
 * identification. When the qualifier editor changes, the handler enables the one group of fields
 * that the qualifier calls for and disables the others. It also wipes each disabled group, both in
 * the shared vvystupz model and in the matching editor on screen. The contact-person panel has its
 * own rule: it stays enabled for every letter except V, and it is disabled and wiped under V and
 * under the empty qualifier.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Commoon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraLayout;
using NZ.NTCS;
using ZallaDor.Ncts.Klient.CDoklady;
using ZallaDor.Ncts.Dodo.ERP;
using ZallaDor.Ncts.Klient.FormDashboard;
using DevExpress.Utils.Menu;
using NZ.NTCS.AddressBookModels;
using DevExpress.XtraPrinting;

namespace ZallaDor.Ncts.Klient.FormVVystupZ
{
    public partial class FormVVystupZ : DevExpress.XtraEditors.XtraForm, IDocumentForm
    {
                /// <summary>
                /// Runs on every change of the qualifier editor's value and has no return value;
                /// its whole effect is the enabling, disabling and clearing done in the matching
                /// branch. Each of the seven letter branches enables exactly one of seven groups
                /// and clears the other six: address, economic operator identification number,
                /// authorisation number, GNSS, customs office reference, UNLocode and postcode
                /// address. The empty branch enables none of them. The enabled group is never
                /// cleared, but every other branch nulls it, so after a switch from another
                /// recognised qualifier it starts empty. A value that matches no branch changes
                /// nothing.
                /// </summary>
                private void GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification_EditValueChanged(object sender, EventArgs e)
        {
            // The displayed Text is read, not the editor's value, so the comparisons below work on
            // the string the editor shows. String == is ordinal and case-sensitive, so for example
            // "z" or "Z " with a trailing space matches no branch and leaves every field as it
            // was.
            string qualifierOfIdentification = gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Text;
            // Qualifier Z: the free-form address panel is the one group enabled. Its street, city,
            // postcode and country are not cleared here, so they keep any values already in
            // vvystupz and the editors.
            if (qualifierOfIdentification == "Z")
            {

                panelGoodsShipment_Consignment_LocationOfGoods_Address.Enabled = true;

                // Each disabled group is handled in three steps: disable the editor or panel, set
                // the vvystupz property to null, then set the editor Text to an empty string.
                // Clearing only the model would leave stale text on screen. Clearing only the
                // editor would leave a value in vvystupz behind an empty, disabled field.
                beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Enabled = false;
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = null;
                beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Text = "";
                gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Enabled = false;
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_UNLocode = null;
                gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Text = "";
                gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = false;
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber = null;
                gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Text = "";
                // GNSS is disabled as one panel, but latitude and longitude are cleared one at a
                // time because each has its own model property and editor.
                panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Enabled = false;
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_GNSS_latitude = null;
                teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Text = "";
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_GNSS_longitude = null;
                teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Text = "";
                beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Enabled = false;
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber = null;
                beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Text = "";

                // Contact person stays enabled under Z and its name, phone and e-mail are left
                // untouched, as in the X, Y, W, U and T branches.
                panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Enabled = true;
                // The postcode address panel is separate from the free-form address panel enabled
                // above; the two are never enabled together in any branch. Here it is disabled and
                // its postcode, house number and country are wiped.
                panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Enabled = false;

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode = null;
                teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Text = "";

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber = null;
                teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Text = "";

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country = null;
                gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Text = "";

            }
            else if (qualifierOfIdentification == "X")
            {
                // Qualifier X: the economic operator identification number is the selected group.
                // The free-form address panel, which Z enables, is disabled first and its four
                // fields are cleared in both model and editor.
                panelGoodsShipment_Consignment_LocationOfGoods_Address.Enabled = false;

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber = null;
                teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Text = "";

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_Address_city = null;
                teGoodsShipment_Consignment_LocationOfGoods_Address_city.Text = "";

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_Address_postcode = null;
                teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Text = "";

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_Address_country = null;
                gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Text = "";




                // Authorisation number, UNLocode and customs office reference are each disabled
                // and cleared, as in every branch that does not select them.
                beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Enabled = false;
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = null;
                beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Text = "";
                gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Enabled = false;
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_UNLocode = null;
                gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Text = "";
                gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = false;
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber = null;
                gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Text = "";


                panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Enabled = false;
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_GNSS_latitude = null;
                teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Text = "";
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_GNSS_longitude = null;
                teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Text = "";
                // Enabled without being cleared. Worked trace: on Z this field was nulled, so
                // switching from Z to X shows an empty field that can now be edited. Switching
                // back from X to Z nulls it again, together with whatever was typed.
                beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Enabled = true;


                // Contact person stays enabled and keeps its values, and the postcode address is
                // disabled and wiped, the same as under Z.
                panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Enabled = true;
                panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Enabled = false;

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode = null;
                teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Text = "";

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber = null;
                teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Text = "";

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country = null;
                gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Text = "";
            }
            else if (qualifierOfIdentification == "Y")
            {
                // Qualifier Y: the authorisation number is the selected group. The free-form
                // address is cleared first, the same way as under X.
                panelGoodsShipment_Consignment_LocationOfGoods_Address.Enabled = false;

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber = null;
                teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Text = "";

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_Address_city = null;
                teGoodsShipment_Consignment_LocationOfGoods_Address_city.Text = "";

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_Address_postcode = null;
                teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Text = "";

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_Address_country = null;
                gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Text = "";



                // Only Enabled is set here, with no null assignment, so an authorisation number
                // already in vvystupz is kept and shown.
                beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Enabled = true;

                // UNLocode, customs office reference and the GNSS panel are disabled and cleared,
                // because Y uses none of them.
                gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Enabled = false;
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_UNLocode = null;
                gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Text = "";
                gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = false;
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber = null;
                gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Text = "";
                panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Enabled = false;
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_GNSS_latitude = null;
                teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Text = "";
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_GNSS_longitude = null;
                teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Text = "";
                // The economic operator identification number is cleared under Y. It and the
                // authorisation number are never enabled in the same branch.
                beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Enabled = false;
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber = null;
                beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Text = "";
                panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Enabled = true;
                panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Enabled = false;

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode = null;
                teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Text = "";

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber = null;
                teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Text = "";

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country = null;
                gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Text = "";
            }
            else if (qualifierOfIdentification == "W")
            {
                // Qualifier W: GNSS coordinates are the selected group. The free-form address is
                // cleared the same way as under X and Y.
                panelGoodsShipment_Consignment_LocationOfGoods_Address.Enabled = false;

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber = null;
                teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Text = "";

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_Address_city = null;
                teGoodsShipment_Consignment_LocationOfGoods_Address_city.Text = "";

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_Address_postcode = null;
                teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Text = "";

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_Address_country = null;
                gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Text = "";



                beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Enabled = false;
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = null;
                beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Text = "";
                gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Enabled = false;
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_UNLocode = null;
                gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Text = "";
                gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = false;
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber = null;
                gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Text = "";


                // The GNSS panel is enabled without touching latitude or longitude. Every other
                // branch nulls both coordinates, so after a switch into W from any recognised
                // qualifier they start empty.
                panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Enabled = true;

                // The economic operator identification number is disabled and cleared, contact
                // person stays enabled, and the postcode address is wiped, as in the other letter
                // branches that do not select these groups.
                beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Enabled = false;
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber = null;
                beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Text = "";
                panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Enabled = true;
                panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Enabled = false;

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode = null;
                teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Text = "";

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber = null;
                teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Text = "";

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country = null;
                gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Text = "";
            }
            else if (qualifierOfIdentification == "V")
            {
                // Qualifier V is the only letter that empties the contact person. Name, phone
                // number and e-mail are nulled in the model and blanked in the editors, and then
                // the panel is disabled, so no contact details stay in vvystupz under V.
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_name = null;
                teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name.Text = "";
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber = null;
                teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.Text = "";
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress = null;
                teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress.Text = "";

                panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Enabled = false;

                // The customs office reference is the selected group. It is enabled without being
                // cleared, so any earlier value is kept.
                gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = true;
                // UNLocode, GNSS, economic operator identification and authorisation number are
                // then disabled and cleared in turn.
                gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Enabled = false;
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_UNLocode = null;
                gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Text = "";
                panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Enabled = false;
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_GNSS_latitude = null;
                teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Text = "";
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_GNSS_longitude = null;
                teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Text = "";
                beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Enabled = false;
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber = null;
                beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Text = "";
                beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Enabled = false;
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = null;
                beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Text = "";

                // Both address panels are disabled and wiped, which leaves the customs office
                // reference as the only enabled location field under V.
                panelGoodsShipment_Consignment_LocationOfGoods_Address.Enabled = false;

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber = null;
                teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Text = "";

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_Address_city = null;
                teGoodsShipment_Consignment_LocationOfGoods_Address_city.Text = "";

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_Address_postcode = null;
                teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Text = "";

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_Address_country = null;
                gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Text = "";

                panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Enabled = false;

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode = null;
                teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Text = "";

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber = null;
                teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Text = "";

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country = null;
                gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Text = "";
            }
            else if (qualifierOfIdentification == "U")
            {
                // Qualifier U turns contact person back on, which matters after V or the empty
                // qualifier disabled it. Its fields are empty at that point because those two
                // branches cleared them.
                panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Enabled = true;
                gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = false;
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber = null;
                gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Text = "";
                // UNLocode is the selected group and is enabled without being cleared. The customs
                // office reference just above, which V enables, is disabled and wiped.
                gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Enabled = true;
                panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Enabled = false;
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_GNSS_latitude = null;
                teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Text = "";
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_GNSS_longitude = null;
                teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Text = "";
                beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Enabled = false;
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber = null;
                beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Text = "";
                beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Enabled = false;
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = null;
                beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Text = "";

                // Under U both the free-form address and the postcode address are disabled and
                // cleared.
                panelGoodsShipment_Consignment_LocationOfGoods_Address.Enabled = false;

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber = null;
                teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Text = "";

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_Address_city = null;
                teGoodsShipment_Consignment_LocationOfGoods_Address_city.Text = "";

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_Address_postcode = null;
                teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Text = "";

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_Address_country = null;
                gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Text = "";

                panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Enabled = false;

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode = null;
                teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Text = "";

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber = null;
                teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Text = "";

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country = null;
                gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Text = "";
            }
            else if (qualifierOfIdentification == "T")
            {
                // Qualifier T: contact person is enabled. The single-value fields and the GNSS
                // panel are all disabled and cleared, because T selects the postcode address
                // instead.
                panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Enabled = true;
                gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = false;
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber = null;
                gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Text = "";
                gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Enabled = false;
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_UNLocode = null;
                gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Text = "";
                panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Enabled = false;
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_GNSS_latitude = null;
                teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Text = "";
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_GNSS_longitude = null;
                teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Text = "";
                beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Enabled = false;
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber = null;
                beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Text = "";
                beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Enabled = false;
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = null;
                beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Text = "";

                // The free-form address is wiped so that under T only the postcode address can
                // hold a location.
                panelGoodsShipment_Consignment_LocationOfGoods_Address.Enabled = false;

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber = null;
                teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Text = "";

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_Address_city = null;
                teGoodsShipment_Consignment_LocationOfGoods_Address_city.Text = "";

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_Address_postcode = null;
                teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Text = "";

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_Address_country = null;
                gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Text = "";


                // The postcode address panel is enabled last and its postcode, house number and
                // country are not cleared. Every other branch clears them, so after a switch into
                // T they start empty.
                panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Enabled = true;
            }
            else if (qualifierOfIdentification == "")
            {
                // Empty qualifier: nothing is selected, so every group is disabled and every field
                // cleared, including the contact person. Only this branch and V empty the contact
                // person.
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_name = null;
                teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name.Text = "";
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber = null;
                teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.Text = "";
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress = null;
                teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress.Text = "";

                panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Enabled = false;

                // Unlike V and U, no single-value field stays enabled here. The customs office
                // reference, UNLocode, GNSS, economic operator identification and authorisation
                // number are all disabled and nulled.
                gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = false;
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber = null;
                gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Text = "";
                gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Enabled = false;
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_UNLocode = null;
                gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Text = "";
                panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Enabled = false;
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_GNSS_latitude = null;
                teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Text = "";
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_GNSS_longitude = null;
                teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Text = "";
                beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Enabled = false;
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber = null;
                beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Text = "";
                beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Enabled = false;
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = null;
                beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Text = "";

                // After both address panels below are cleared, every location property this
                // handler writes in vvystupz is null and every related editor is blank and
                // disabled.
                panelGoodsShipment_Consignment_LocationOfGoods_Address.Enabled = false;

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber = null;
                teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Text = "";

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_Address_city = null;
                teGoodsShipment_Consignment_LocationOfGoods_Address_city.Text = "";

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_Address_postcode = null;
                teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Text = "";

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_Address_country = null;
                gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Text = "";

                panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Enabled = false;

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode = null;
                teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Text = "";

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber = null;
                teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Text = "";

                vvystupz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country = null;
                gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Text = "";
            }
        }
     }
}

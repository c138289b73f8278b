#pragma warning disable CS1591
#pragma warning disable CS0168
#pragma warning disable CS0109

using System;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.FormVVystup;
namespace ZallaDor.Ncts.Klient.FormVVystup
{
   public partial class FormVVystup : XtraForm, IDocumentForm
   {
	  #region Event Handling 

	  // -- gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification

		private void gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification_EditValueChanged(object sender, System.EventArgs e)
	    {
		       // The switch compares Text with exact, case-sensitive string equality, so a
		       // lower-case letter or a value with spaces matches no case and leaves every control
		       // and vvystup property as it was. EditValueChanged can also be raised when the
		       // value is set from code, so any code that sets this qualifier after filling the
		       // other location fields would have the fields of the disabled groups cleared.
		       switch (gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Text)

		       {
				  // -- Z - Address

				   case "Z":
				  	   // The address panel is enabled here, but its four fields are not reset, so
				  	   // an address already entered survives. Each of the other groups is disabled
				  	   // and emptied below.
				  	   panelGoodsShipment_Consignment_LocationOfGoods_Address.Enabled=true;
						 beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Enabled = false;
						 // Each cleared field takes two steps: the stored property is set to null
						 // and the control text to an empty string. These assignments do not rely
						 // on one updating the other, so a new field added to any branch needs
						 // both lines, or the model and the screen disagree.
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = null;
						 beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Text = "";
						 gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_UNLocode= null;
						 gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Text = "";
						 gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber=null;
						 gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Text="";
						 // The GNSS panel holds two values, latitude and longitude, and each needs
						 // its own null-and-blank pair. Disabling the panel alone would leave both
						 // coordinates in vvystup.
						 panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_GNSS_latitude=null;
						 teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_GNSS_longitude=null;
						 teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Text="";
						 beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber=null;
						 beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Text="";
						 // Contact person is enabled but not cleared, so a name, phone number and
						 // e-mail entered under another qualifier carry over. Only the "V" and
						 // empty branches wipe them.
						 panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Enabled=true;
						 // The postcode address group has three values (postcode, house number,
						 // country). All three are nulled, because this qualifier does not use
						 // that group.
						 panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode=null;
						 teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber=null;
						 teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country=null;
						 gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Text="";
				   break;

					// -- X - Identification of economic operator

					case "X":
				  	   // The address panel's four values (street and number, city, postcode,
				  	   // country) are cleared here. This branch, like every branch except "Z",
				  	   // treats the full address as not applicable.
				  	   panelGoodsShipment_Consignment_LocationOfGoods_Address.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber=null;
						 teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_Address_city=null;
						 teGoodsShipment_Consignment_LocationOfGoods_Address_city.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_Address_postcode=null;
						 teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_Address_country=null;
						 gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Text="";
				  	   // The authorisation number box is disabled and emptied in this branch. Its
				  	   // value is kept only by the "Y" branch below.
				  	   beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = null;
						 beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Text = "";
						 gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_UNLocode= null;
						 gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Text = "";
						 gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber=null;
						 gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Text="";
						 panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_GNSS_latitude=null;
						 teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_GNSS_longitude=null;
						 teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Text="";
						 // The economic operator identification box is the only group this branch
						 // enables. Its value is not reset, so an identifier typed earlier stays
						 // until a different qualifier is chosen. Every other branch nulls it.
						 beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Enabled=true;
						 // Contact person stays enabled and untouched, as in the address,
						 // authorisation, GNSS, UN/LOCODE and postcode branches.
						 panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Enabled=true;
						 panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode=null;
						 teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber=null;
						 teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country=null;
						 gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Text="";
				   break;

					// -- Y - Authorisation number

					case "Y":
				  	   // Like the "X" branch, this starts by disabling and wiping the full
				  	   // address. The difference lies in which single box is left enabled further
				  	   // down.
				  	   panelGoodsShipment_Consignment_LocationOfGoods_Address.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber=null;
						 teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_Address_city=null;
						 teGoodsShipment_Consignment_LocationOfGoods_Address_city.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_Address_postcode=null;
						 teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_Address_country=null;
						 gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Text="";
				  	   // The authorisation number box is enabled without clearing its property or
				  	   // text, so the value already present is kept for this qualifier.
				  	   beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Enabled=true;
				  	   // The UN/LOCODE combo is emptied through both its Text and the model
				  	   // property. Choosing "U" later re-enables it with no value.
				  	   gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_UNLocode=null;
						 gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Text="";
						 gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber=null;
						 gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Text="";
						 panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_GNSS_latitude=null;
						 teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_GNSS_longitude=null;
						 teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Text="";
						 // The economic operator identifier is cleared here. For example, an
						 // identifier entered under "X" becomes null when the user switches to
						 // "Y", and stays empty if "X" is picked again.
						 beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber=null;
						 beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Text="";
						 panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Enabled=true;
						 panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode=null;
						 teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber=null;
						 teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country=null;
						 gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Text="";
				   break;

					// -- W - Identification of location using GNSS

					case "W":
				  	   // This branch disables and empties the address, authorisation number,
				  	   // UN/LOCODE, customs office, economic operator and postcode address groups.
				  	   // It leaves only the coordinate panel and the contact person open.
				  	   panelGoodsShipment_Consignment_LocationOfGoods_Address.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber=null;
						 teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_Address_city=null;
						 teGoodsShipment_Consignment_LocationOfGoods_Address_city.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_Address_postcode=null;
						 teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_Address_country=null;
						 gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Text="";
				  	   beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = null;
						 beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Text = "";
						 gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_UNLocode= null;
						 gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Text = "";
						 gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber=null;
						 gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Text="";
				  	   // The GNSS panel is enabled and its latitude and longitude are left as they
				  	   // were. The coordinates are cleared only when another qualifier is
				  	   // selected.
				  	   panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Enabled=true;
						 beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber=null;
						 beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Text="";
						 // Contact person remains enabled here, so a contact entered under an
						 // earlier qualifier is carried into the GNSS choice.
						 panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Enabled=true;
						 panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode=null;
						 teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber=null;
						 teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country=null;
						 gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Text="";
				   break;

					// -- V - Customs office 
				   
					case "V":
						 // The contact person's name, phone number and e-mail are nulled and
						 // blanked before the panel is disabled. This branch and the empty branch
						 // are the only ones that remove contact data. Example: after "T" with a
						 // contact name and a postcode, picking "V" leaves both null.
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_name=null;
						 teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber=null;
						 teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress=null;
						 teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress.Text="";
						 panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Enabled=false;
						 // The customs office reference combo is the one control enabled here. Its
						 // current value is not cleared, so a reference already chosen is kept.
						 gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled=true;
						 // UN/LOCODE, GNSS, economic operator and authorisation number are cleared
						 // in turn. This branch lists its groups in a different order from the
						 // earlier ones, but it empties the same set apart from the customs
						 // office.
						 gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_UNLocode=null;
						 gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Text="";
						 panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_GNSS_latitude=null;
						 teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_GNSS_longitude=null;
						 teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Text="";
						 beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber=null;
						 beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Text="";
						 beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = null;
						 beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Text = "";
				  	   // The full address is wiped as in the other non-address branches, so no
				  	   // street, city, postcode or country stays in vvystup under this qualifier.
				  	   panelGoodsShipment_Consignment_LocationOfGoods_Address.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber=null;
						 teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_Address_city=null;
						 teGoodsShipment_Consignment_LocationOfGoods_Address_city.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_Address_postcode=null;
						 teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_Address_country=null;
						 gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Text="";
				  	   // The postcode address values are cleared last. After this branch, the
				  	   // customs office reference is the only location value that can still be
				  	   // non-null.
				  	   panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode=null;
						 teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber=null;
						 teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country=null;
						 gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Text="";
				   break;

					// -- U - UN/LOCODE

					case "U":
				  	   // Contact person is re-enabled but not refilled. After the "V" or empty
				  	   // branch has cleared it, it comes back empty under this qualifier.
				  	   panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Enabled=true;
						 // The customs office reference is disabled and nulled. A reference chosen
						 // under "V" does not survive the switch to UN/LOCODE.
						 gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber=null;
						 gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Text="";
				  	   // The UN/LOCODE combo is enabled and keeps whatever it currently shows. It
				  	   // is cleared in every other branch, so its value is present only while this
				  	   // qualifier is selected.
				  	   gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Enabled=true;
						 panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_GNSS_latitude=null;
						 teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_GNSS_longitude=null;
						 teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Text="";
						 beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber=null;
						 beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Text="";
						 // The authorisation number is disabled and emptied. The economic operator
						 // identifier above gets the same treatment, so neither identifier
						 // survives this qualifier.
						 beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Enabled=false;	
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = null;
						 beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Text = "";
				  	   // Address and postcode address are both cleared here. For this qualifier,
				  	   // the contact person and UN/LOCODE are the only location values that can
				  	   // remain non-null.
				  	   panelGoodsShipment_Consignment_LocationOfGoods_Address.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber=null;
						 teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_Address_city=null;
						 teGoodsShipment_Consignment_LocationOfGoods_Address_city.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_Address_postcode=null;
						 teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_Address_country=null;
						 gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Text="";
				  	   panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode=null;
						 teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber=null;
						 teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country=null;
						 gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Text="";
				   break;

					// -- T - Postcode address

					case "T":
				  	   // This branch enables contact person like most others. It then disables and
				  	   // empties the customs office, UN/LOCODE, GNSS, economic operator,
				  	   // authorisation and full address groups.
				  	   panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Enabled=true;
						 gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber=null;
						 gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Text="";
				  	   gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_UNLocode=null;
						 gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Text="";
						 panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_GNSS_latitude=null;
						 teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_GNSS_longitude=null;
						 teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Text="";
						 beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber=null;
						 beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Text="";
						 beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Enabled=false;	
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = null;
						 beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Text = "";
				  	   // The full address is wiped even though this branch uses an address-like
				  	   // group. Its four fields are separate properties from the postcode
				  	   // address's three, and only the latter are kept.
				  	   panelGoodsShipment_Consignment_LocationOfGoods_Address.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber=null;
						 teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_Address_city=null;
						 teGoodsShipment_Consignment_LocationOfGoods_Address_city.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_Address_postcode=null;
						 teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_Address_country=null;
						 gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Text="";
				  	   // The postcode address panel is enabled last and its postcode, house number
				  	   // and country are left intact. Example: with "T" selected and "1234", "5",
				  	   // "SK" entered, switching away from and back to "T" shows those three boxes
				  	   // empty.
				  	   panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Enabled=true;
				   break;

					// An empty qualifier is the one case with no group enabled. Every location
					// value, contact person included, is set to null and every control is blanked
					// and disabled, so clearing the qualifier resets the whole section.
					case "":
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_name=null;
						 teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber=null;
						 teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress=null;
						 teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress.Text="";
						 // The contact panel is disabled after its three values are cleared, the
						 // same as in the "V" branch. Any later non-"V" qualifier re-enables it
						 // empty.
						 panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Enabled=false;
						 gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber=null;
						 gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Text="";
						 gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_UNLocode=null;
						 gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Text="";
						 // GNSS, economic operator and authorisation number are cleared in the
						 // same way as in the other branches. Unlike those branches, nothing is
						 // enabled afterwards.
						 panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_GNSS_latitude=null;
						 teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_GNSS_longitude=null;
						 teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Text="";
						 beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber=null;
						 beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Text="";
						 beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = null;
						 beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Text = "";
				  	   // The full address and then the postcode address are wiped. After this
				  	   // branch, none of the vvystup location properties touched by this handler
				  	   // holds a value.
				  	   panelGoodsShipment_Consignment_LocationOfGoods_Address.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber=null;
						 teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_Address_city=null;
						 teGoodsShipment_Consignment_LocationOfGoods_Address_city.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_Address_postcode=null;
						 teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_Address_country=null;
						 gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Text="";
				  	   panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Enabled=false;
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode=null;
						 teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber=null;
						 teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Text="";
						 vvystup.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country=null;
						 gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Text="";
					break;	
		       }
	    }
 	  #endregion Event Handling
   }
}

/*
 * Keeps the location-of-goods, consignor and consignee editors of the form in line with the
 * options chosen: controls that do not apply are disabled and, on request, their model values and
 * editor texts are cleared. The qualifier method maps the qualifier editor's text to a
 * ControlStateConfiguration that switches each field group on or off. It then runs the matching
 * clear action for each group it switched off. The authorisation-number method decides whether the
 * additional identifier may be edited. Both methods write the same additionalIdentifier Enabled
 * flag, so for qualifiers whose configuration sets that flag, whichever runs later decides it.
 * DeleteValuesConsignorConsignee clears consignor and consignee groups whose group controls are
 * disabled, at item and at consignment level.
 */
using System;
using System.Collections.Generic;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    public partial class FormVVyvoz : DevExpress.XtraEditors.XtraForm, ZallaDor.Ncts.Klient.Frm.IDocumentForm
    {
        /// <summary>
        /// Enables the additional identifier when the authorisation number or the economic operator
        /// identification number has a value and its own editor is enabled. With deleteValues true
        /// and the field left disabled, the model value and the editor text are both cleared; an
        /// enabled field keeps its value.
        /// </summary>
        private void ValidateGoodsShipment_Consignment_LocationOfGoods_authorisationNumber_beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber(bool deleteValues = false)
        {
            // Concatenating editor text and model value gives an empty string only when both are
            // null or empty, since a null operand adds nothing; the result is only tested for
            // emptiness. Example: text "" with model null gives "", while text "" with model "A1"
            // gives "A1", so a value still held by the model counts even when the editor is blank.
            string authorisationNumber = beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Text + vvyvoz.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber;
            string identificationNumber = beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Text + vvyvoz.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber;
            // && binds tighter than ||, so each number is paired with its own editor. For example,
            // qualifier "Y" enables only the authorisation editor, so a filled operator number on
            // its own leaves this field disabled, because the operator editor is off.
            teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Enabled = !string.IsNullOrEmpty(authorisationNumber) && beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Enabled ||
                                                                                        !string.IsNullOrEmpty(identificationNumber) && beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Enabled;
            if (!deleteValues)
                return;
            if (!teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Enabled)
            {
                vvyvoz.GoodsShipment_Consignment_LocationOfGoods_additionalIdentifier = null;
                teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Text = "";
            }
        }

        #region Consignment Consignor Consignee

        private void ValidateGoodsShipment_Consignment_Consignor(object sender = null, bool deleteValues = false)
        {
        }

        /// <summary>
        /// Passes null and false instead of its own sender and deleteValues, so the
        /// consignment-level check runs the same way whatever the item-level caller supplies.
        /// </summary>
        private void ValidateGoodsShipment_GoodsItems_Consignor(object sender, bool deleteValues = false)
        {
            ValidateGoodsShipment_Consignment_Consignor(null, false);
        }

        private void ValidateGoodsShipment_Consignment_Consignee(object sender = null, bool deleteValues = false)
        {
        }

        /// <summary>
        /// Like the consignor variant, this forwards null and false rather than its own arguments.
        /// </summary>
        private void ValidateGoodsShipment_GoodsItems_Consignee(object sender, bool deleteValues = false)
        {
            ValidateGoodsShipment_Consignment_Consignee(null, false);
        }

        private void DeleteValuesConsignorConsignee()
        {
            // The item-level blocks need the data source to be a GoodsItem. A different type makes
            // the cast throw here. A null source leaves only the goods item fields untouched.
            GoodsItem goodsItem = (GoodsItem)gi.DataSource;
            // Each of the four blocks tests its own group control's Enabled flag, so only disabled
            // groups lose data; enabled groups keep both editor text and model values.
            if (!gcGI_Consignor.Enabled)
            {
                beGI_Consignor_name.Text = "";
                teGI_Consignor_identificationNumber.Text = "";
                teGI_Consignor_Address_streetAndNumber.Text = "";
                teGI_Consignor_Address_city.Text = "";
                teGI_Consignor_Address_postcode.Text = "";
                gcGI_Consignor_Address_country.Text = "";
                // Editors are blanked even when no goods item is bound; only the model write-back
                // needs the item.
                if (goodsItem != null)
                {
                    goodsItem.Consignor_name = null;
                    goodsItem.Consignor_identificationNumber = null;
                    goodsItem.Consignor_Address_streetAndNumber = null;
                    goodsItem.Consignor_Address_city = null;
                    goodsItem.Consignor_Address_postcode = null;
                    goodsItem.Consignor_Address_country = null;
                }
            }

            if (!gcGI_Consignee.Enabled)
            {
                beGI_Consignee_name.Text = "";
                teGI_Consignee_identificationNumber.Text = "";
                teGI_Consignee_Address_streetAndNumber.Text = "";
                teGI_Consignee_Address_city.Text = "";
                teGI_Consignee_Address_postcode.Text = "";
                gcGI_Consignee_Address_country.Text = "";
                if (goodsItem != null)
                {
                    goodsItem.Consignee_name = null;
                    goodsItem.Consignee_identificationNumber = null;
                    goodsItem.Consignee_Address_streetAndNumber = null;
                    goodsItem.Consignee_Address_city = null;
                    goodsItem.Consignee_Address_postcode = null;
                    goodsItem.Consignee_Address_country = null;
                }
            }

            // Consignment-level values are written straight onto vvyvoz rather than through the
            // goods item data source.
            if (!gcGoodsShipment_Consignment_Consignor.Enabled)
            {
                beGoodsShipment_Consignment_Consignor_name.Text = "";
                teGoodsShipment_Consignment_Consignor_identificationNumber.Text = "";
                teGoodsShipment_Consignment_Consignor_Address_streetAndNumber.Text = "";
                teGoodsShipment_Consignment_Consignor_Address_city.Text = "";
                teGoodsShipment_Consignment_Consignor_Address_postcode.Text = "";
                gcGoodsShipment_Consignment_Consignor_Address_country.Text = "";
                vvyvoz.GoodsShipment_Consignment_Consignor_name = null;
                vvyvoz.GoodsShipment_Consignment_Consignor_identificationNumber = null;
                vvyvoz.GoodsShipment_Consignment_Consignor_Address_streetAndNumber = null;
                vvyvoz.GoodsShipment_Consignment_Consignor_Address_city = null;
                vvyvoz.GoodsShipment_Consignment_Consignor_Address_postcode = null;
                vvyvoz.GoodsShipment_Consignment_Consignor_Address_country = null;
            }

            if (!gcGoodsShipment_Consignment_Consignee.Enabled)
            {
                beGoodsShipment_Consignment_Consignee_name.Text = "";
                teGoodsShipment_Consignment_Consignee_identificationNumber.Text = "";
                teGoodsShipment_Consignment_Consignee_Address_streetAndNumber.Text = "";
                teGoodsShipment_Consignment_Consignee_Address_city.Text = "";
                teGoodsShipment_Consignment_Consignee_Address_postcode.Text = "";
                gcGoodsShipment_Consignment_Consignee_Address_country.Text = "";
                vvyvoz.GoodsShipment_Consignment_Consignee_name = null;
                vvyvoz.GoodsShipment_Consignment_Consignee_identificationNumber = null;
                vvyvoz.GoodsShipment_Consignment_Consignee_Address_streetAndNumber = null;
                vvyvoz.GoodsShipment_Consignment_Consignee_Address_city = null;
                vvyvoz.GoodsShipment_Consignment_Consignee_Address_postcode = null;
                vvyvoz.GoodsShipment_Consignment_Consignee_Address_country = null;
            }
        }

        #endregion

        /// <summary>
        /// Says which location-of-goods field groups a qualifier allows; every flag defaults to
        /// false, so a new instance disables every group. AdditionalInformation is nullable: false
        /// disables the additional identifier, true enables it, and null leaves its current Enabled
        /// state alone.
        /// </summary>
        public class ControlStateConfiguration
        {
            public bool Address { get; set; } = false;
            public bool AuthorisationNumber { get; set; } = false;
            public bool UNLocode { get; set; } = false;
            public bool CustomsOfficeReferenceNumber { get; set; } = false;
            public bool GNSS { get; set; } = false;
            public bool EconomicOperatorIdentificationNumber { get; set; } = false;
            public bool ContactPerson { get; set; } = false;
            public bool PostcodeAddress { get; set; } = false;
            public bool? AdditionalInformation { get; set; } = false;
        }

        /// <summary>
        /// Holds one optional clearing delegate per field group, matching the flags of
        /// ControlStateConfiguration except AdditionalInformation. Each defaults to null, and
        /// invoking a null delegate throws, so a caller has to check before calling.
        /// </summary>
        public class ControlClerValueAction
        {
            public Action ClearAddressAction { get; set; } = null;
            public Action ClearAuthorisationNumberAction { get; set; } = null;
            public Action ClearUNLocode { get; set; } = null;
            public Action ClearCustomsOfficeReferenceNumber { get; set; } = null;
            public Action ClearGNSS { get; set; } = null;
            public Action ClearEconomicOperatorIdentificationNumber { get; set; } = null;
            public Action ClearContactPerson { get; set; } = null;
            public Action ClearPostcodeAddress { get; set; } = null;
        }

        /// <summary>
        /// Rebuilds both lookup tables on every call. The actions read vvyvoz and the editors when
        /// invoked, so clearing acts on the current document. Only enabled states change unless
        /// deleteValues is true.
        /// </summary>
        private void ValidatGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification(bool deleteValues = false)
        {
            // Keys are single-letter qualifier codes plus the empty string, which enables nothing,
            // the same as any unknown code. Groups not named in an entry stay false. "Y" and "W"
            // set AdditionalInformation to null and so leave the additional identifier as it is;
            // every other entry leaves it false and disables it.
            var qualifierOfIdentif_Controls = new Dictionary<string, ControlStateConfiguration>()
            {
                {
                    "Z",
                    new ControlStateConfiguration()
                    {
                        Address = true,
                        ContactPerson = true
                    }
                },
                {
                    "X",
                    new ControlStateConfiguration()
                    {
                        EconomicOperatorIdentificationNumber = true,
                        ContactPerson = true
                    }
                },
                {
                    "Y",
                    new ControlStateConfiguration()
                    {
                        AuthorisationNumber = true,
                        ContactPerson = true,
                        AdditionalInformation = null
                    }
                },
                {
                    "W",
                    new ControlStateConfiguration()
                    {
                        GNSS = true,
                        ContactPerson = true,
                        AdditionalInformation = null
                    }
                },
                {"V", new ControlStateConfiguration(){
                    CustomsOfficeReferenceNumber = true
                } },
                {"U", new ControlStateConfiguration(){
                    UNLocode = true,
                    ContactPerson = true
                } },
                {"T", new ControlStateConfiguration(){
                    ContactPerson = true,
                    PostcodeAddress = true}
                },                {"", new ControlStateConfiguration()}
            };
            // Keys must match exactly the strings used in the clearing steps below; a mismatch
            // throws KeyNotFoundException, but only when that group is actually cleared. Each
            // action nulls the model fields of one group and blanks the matching editor texts.
            var controlActions = new Dictionary<string, Action>()
            {
                {
                    "Address", new Action(
                        ()=>{
                            // Clears all four address parts, the country through its lookup
                            // editor, so no partial address is left behind.
                            vvyvoz.GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber = null;
                            teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Text = "";
                            vvyvoz.GoodsShipment_Consignment_LocationOfGoods_Address_city = null;
                            teGoodsShipment_Consignment_LocationOfGoods_Address_city.Text = "";
                            vvyvoz.GoodsShipment_Consignment_LocationOfGoods_Address_postcode = null;
                            teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Text = "";
                            vvyvoz.GoodsShipment_Consignment_LocationOfGoods_Address_country = null;
                            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Text = "";
                        }
                    )
                },
                {
                    "AuthorisationNumber", new Action(
                        ()=>{
                            vvyvoz.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = null;
                            beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Text = "";
                        }
                    )
                },
                {
                    "UNLocode", new Action(
                        ()=>{
                            vvyvoz.GoodsShipment_Consignment_LocationOfGoods_UNLocode = null;
                            gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Text = "";
                        }
                    )
                },
                {
                    "CustomsOfficeReferenceNumber", new Action(
                        ()=>{
                            vvyvoz.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber = null;
                            gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Text = "";
                        }
                    )
                },
                {
                    "GNSS", new Action(
                        ()=>{
                            vvyvoz.GoodsShipment_Consignment_LocationOfGoods_GNSS_latitude = null;
                            teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Text = "";
                            vvyvoz.GoodsShipment_Consignment_LocationOfGoods_GNSS_longitude = null;
                            teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Text = "";
                        }
                    )
                },
                {
                    "EconomicOperatorIdentificationNumber", new Action(
                        ()=>{
                            vvyvoz.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber = null;
                            beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Text = "";
                        }
                    )
                },
                {
                    "ContactPerson", new Action(
                        ()=>{
                            vvyvoz.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_name = null;
                            teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name.Text = "";
                            vvyvoz.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber = null;
                            teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.Text = "";
                            vvyvoz.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress = null;
                            teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress.Text = "";
                        }
                    )
                },
                {
                    "PostcodeAddress", new Action(
                        ()=>{
                            vvyvoz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode = null;
                            teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Text = "";
                            vvyvoz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber = null;
                            teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Text = "";
                            vvyvoz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country = null;
                            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Text = "";
                        }
                    )
                },
            };
            // The default string comparer is case-sensitive, so "z" does not match "Z" and falls
            // back to an all-false configuration, disabling every group. Example: "V" enables only
            // the customs office reference number, and with deleteValues the other seven groups
            // are cleared, the contact person among them.
            string qualifierValue = gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Text;
            ControlStateConfiguration config = qualifierOfIdentif_Controls.ContainsKey(qualifierValue) ? qualifierOfIdentif_Controls[qualifierValue] : new ControlStateConfiguration();
            panelGoodsShipment_Consignment_LocationOfGoods_Address.Enabled = config.Address;
            beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Enabled = config.AuthorisationNumber;
            gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Enabled = config.UNLocode;
            gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Enabled = config.CustomsOfficeReferenceNumber;
            panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Enabled = config.GNSS;
            beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Enabled = config.EconomicOperatorIdentificationNumber;
            panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Enabled = config.ContactPerson;
            panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Enabled = config.PostcodeAddress;
            // Skipped when null, leaving whatever Enabled state the additional identifier already
            // had, for example from the authorisation-number check.
            if (config.AdditionalInformation != null)
                teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Enabled = config.AdditionalInformation.Value;
            // Enabled states are applied before returning, so a plain refresh updates the screen
            // without discarding entered data.
            if (!deleteValues)
                return;
            // Each disabled group is cleared on its own. The additional identifier is never
            // cleared here, only enabled or disabled; its value is removed by the
            // authorisation-number check when that is called with deleteValues.
            if (!config.Address)
                controlActions["Address"]();
            if (!config.AuthorisationNumber)
                controlActions["AuthorisationNumber"]();
            if (!config.UNLocode)
                controlActions["UNLocode"]();
            if (!config.CustomsOfficeReferenceNumber)
                controlActions["CustomsOfficeReferenceNumber"]();
            if (!config.GNSS)
                controlActions["GNSS"]();
            if (!config.EconomicOperatorIdentificationNumber)
                controlActions["EconomicOperatorIdentificationNumber"]();
            if (!config.ContactPerson)
                controlActions["ContactPerson"]();
            if (!config.PostcodeAddress)
                controlActions["PostcodeAddress"]();

        }
    }
}

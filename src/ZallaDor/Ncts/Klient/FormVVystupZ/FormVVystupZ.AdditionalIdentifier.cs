/*
 * Enables the additional identifier editor for the location of goods only while an authorisation
 * number or an economic operator identification number is present, and clears that identifier when
 * neither is. When the form is shown, the first control in the tab control is made visible.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.VVystup;
using System;
using System.Resources;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormVVystupZ
{
    public partial class FormVVystupZ : XtraForm, IDocumentForm
    {
        void GoodsShipment_Consignment_LocationOfGoods_authorisationNumber_beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber_EditValueChanged(object sender, EventArgs e)
        {
            // Editor text and stored model value are joined; since C# concatenates null as empty,
            // the result is empty only when both parts are.
            var authorizationNumber = beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Text +
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber;
            var economicOperatorIdentificationNumber = beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Text +
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber;

            // Both combined values must be empty to lock the field; one filled value keeps it
            // enabled.
            if (string.IsNullOrEmpty(authorizationNumber) && string.IsNullOrEmpty(economicOperatorIdentificationNumber))
            {
                teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Enabled = false;
                // The model value and the editor text are both cleared, so the disabled field
                // holds no identifier.
                vvystupz.GoodsShipment_Consignment_LocationOfGoods_additionalIdentifier = null;
                teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Text = "";
            }
            else
            {
                teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Enabled = true;
            }
        }

        void Form_Shown(object sender, EventArgs e)
        {
            // Controls[0] is the first control in the tab control's collection.
            xtraTabControl1.Controls[0].Show();
        }
    }
}

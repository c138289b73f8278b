/*
 * Splits a five-character combo value into three other editor fields as it changes, then clears
 * the combo when focus leaves.
 */
using System;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    public partial class FormDovozCPOld : ZallaDor.CommonForms.PostLineBaseForm
    {
        private void cmbUDV_Leave(object sender, EventArgs e)
        {
            cmbUDV.EditValue = "";
            PO271_SetEnabled(null, null);
        }
        private void cmbUDV_TextChanged(object sender, EventArgs e)
        {
            string value = cmbUDV.EditValue as string;
            // Only values of exactly five characters are split; for example "ABCDE" gives "AB",
            // "CD" and "E".
            if (string.IsNullOrEmpty(value) || value.Length != 5)
                return;
            txtG23.Text = value.Substring(0, 2);
            txtG24.Text = value.Substring(2, 2);
            cmbTRAN04.EditValue = value.Substring(4, 1);
        }
    }
}

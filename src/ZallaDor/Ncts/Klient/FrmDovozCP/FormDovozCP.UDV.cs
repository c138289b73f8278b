/*
 * Splits a five-character UDV entry into the G23, G24 and TRAN04 fields, then clears the combined
 * box on leave and reruns PO271_SetEnabled.
 */
using ZallaDor.CommonForms;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    public partial class FormDovozCP : PostLineBaseForm
    {
        private void cmbUDV_Leave(object sender, System.EventArgs e)
        {
            cmbUDV.EditValue = "";
            this.PO271_SetEnabled(null, null);
        }

        private void cmbUDV_TextChanged(object sender, System.EventArgs e)
        {
            // detekce jestli se ve sloučeném poli udala dostatečná data
            if (cmbUDV.EditValue is string udv && !string.IsNullOrEmpty(udv) && udv.Length == 5)
            {
                // Example: "AB12X" gives G23 "AB", G24 "12" and TRAN04 "X"; any other length
                // leaves the three fields unchanged.
                txtG23.Text = udv.Substring(0, 2);
                txtG24.Text = udv.Substring(2, 2);
                cmbTRAN04.EditValue = udv.Substring(4, 1);
            }
        }
    }
}

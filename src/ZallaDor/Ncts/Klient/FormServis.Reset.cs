/*
 * Puts the service form back into its not-activated state with a fresh init vector shown as the
 * activation code, and closes the form on cancel.
 */
#region System
using System;
#endregion
#region Devexpress
using DevExpress.XtraEditors;
#endregion
namespace ZallaDor.Ncts.Klient {
    public partial class FormServis : XtraForm {


        //===================================================================================
        private void ResetujFormServis() {
            aktivovano = false;
            initVektor = GenerujInitVektor();
            txtAktivacniKod.Text = initVektor.ToString();
            // The caption repeats the code from the text box so both always show the same value.
            this.Text = formCaption + " (" + txtAktivacniKod.Text + ")";
            // reset formu
            ts.TabPages.Clear();
            // Only the activation tab remains after the clear.
            ts.TabPages.Add(tpAktivace);
            this.Width = 360;
        }
        //===================================================================================
        private void btnStorno_Click(object sender, EventArgs e) {
            this.Close();
        }
    }
}

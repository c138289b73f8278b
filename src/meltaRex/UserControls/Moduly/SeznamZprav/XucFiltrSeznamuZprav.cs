/*
 * Copies a FiltrZprav into the dialog's editors on Load and writes the editors back into the same
 * object only when OK is pressed; Storno leaves it unchanged. Both buttons finish by setting the
 * parent form's DialogResult. FiltrZprav must be assigned before Load, because AplikujFiltr reads
 * it there. The day-count group is enabled only while the "filter by days" box is checked.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient;

namespace meltaRex.UserControls.Moduly.SeznamZprav
{
    public partial class XucFiltrSeznamuZprav : XtraUserControl
    {
        /// <summary>
        /// Changed in place on OK, so the caller sees the result through its own reference.
        /// </summary>
        public FiltrZprav FiltrZprav;

        public XucFiltrSeznamuZprav()
        {
            InitializeComponent();
        }

        private void btnStorno_Click(object sender, EventArgs e)
        {
            ParentForm.DialogResult = DialogResult.Cancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            NactiDoFiltru();
            ParentForm.DialogResult = DialogResult.OK;
        }

        private void XucFiltrSeznamuZprav_Load(object sender, EventArgs e)
        {
            AplikujFiltr();
        }

        private void AplikujFiltr()
        {
            spinEditPocetDni.Value = FiltrZprav.MaxPocetDni;
            checkEditZobrazovatVcetnePrectenych.Checked = FiltrZprav.NacitatVcetnePrectenychZprav;
            // Setting Checked raises CheckedChanged only when the value differs from the designer
            // default of true, so a false value here disables the day-count group.
            checkEditFiltrovatDlePoctuDni.Checked = FiltrZprav.FiltrovatDlePoctuDni;
        }

        private void NactiDoFiltru()
        {
            // The spin editor accepts whole numbers from 1 to 100000, so the decimal always fits
            // in an int.
            FiltrZprav.MaxPocetDni = Convert.ToInt32(spinEditPocetDni.Value);
            FiltrZprav.NacitatVcetnePrectenychZprav = checkEditZobrazovatVcetnePrectenych.Checked;
            FiltrZprav.FiltrovatDlePoctuDni = checkEditFiltrovatDlePoctuDni.Checked;
        }

        private void checkEditFiltrovatDlePoctuDni_CheckedChanged(object sender, EventArgs e)
        {
            groupControl1.Enabled = checkEditFiltrovatDlePoctuDni.Checked;
        }
    }
}

/*
 * A dialog for copy options: the caller reads its public checkboxes and spinner once either OK
 * button closes it.
 */
using System;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormDovozZNH
{
    public partial class FormKopirovatPolozku : DevExpress.XtraEditors.XtraForm
    {
        public FormKopirovatPolozku()
        {
            InitializeComponent();
        }

        private void btnKopirovatVse_Click(object sender, EventArgs e)
        {
            // This button also ticks both document boxes.
            chkGPA.Checked = true;
            chkGPD.Checked = true;
        }
    }
}

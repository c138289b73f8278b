/*
 * Opens the attachments window for the current received transit document, but only after two
 * checks: the server connection must report an attachment directory for this document type, and
 * the document must already have a non-empty UUID. It passes the document ID, a one-row table
 * holding that ID, and the document type to FormPrilohy. The form also shows its first tab page
 * when displayed and releases its designer components on dispose.
 */
namespace ZallaDor.Ncts.Klient.FormTcpP
{
    using DevExpress.XtraEditors;
    using ZallaDor.Ncts.Klient;
    using ZallaDor.Ncts.Klient.Frm;
    using System;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// Okno Příjem
    /// </summary>
    public partial class FormTcpP : XtraForm, IDocumentForm
    {
        private void btPrilohy_Click(object sender, EventArgs e)
        {
            //kontrola zda je nastaven adresář pro ukládání příloh pro daný typ dokladu, instance IDocumentForm v xtrafrm vraci typ dokladu
            if (!serverConnection.CheckDirectory(this.GetTypDokladu))
            {
                XtraMessageBox.Show("Pro Tranzit přijatý nemáte nastaven adresář pro ukládání příloh v Administrační konzoli!",
                    "Chyba - neexistující adresář příloh", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // While the UUID is still Guid.Empty the user is told to save first and no window
            // opens.
            if (tcpp.UUID == Guid.Empty)
            {
                XtraMessageBox.Show("Doklad je nutno nejdříve uložit!", "Prilohy", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A single "Id" column with one row carrying tcpp.ID, handed to FormPrilohy along with
            // the plain ID.
            DataTable dtDabasPrijaty = new DataTable();
            dtDabasPrijaty.Columns.Add(new DataColumn("Id", typeof(System.Int32)));
            DataRow drDabasPrijaty = dtDabasPrijaty.NewRow();
            drDabasPrijaty["Id"] = this.tcpp.ID;
            dtDabasPrijaty.Rows.Add(drDabasPrijaty);

            FormPrilohy prilohy = new FormPrilohy(this.serverConnection, tcpp.ID, dtDabasPrijaty, GetTypDokladu);
            // Modeless with this form as owner, so the handler returns at once.
            prilohy.Show(this);

        }

        private void Form_Shown(object sender, EventArgs e)
        {
            // Shows the first child control of the tab control once the form is displayed.
            this.xtraTabControl1.Controls[0].Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

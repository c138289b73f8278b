/*
 * Event handlers for the manifest form. On closing, the form offers to save pending context
 * changes or a manifest whose UUID is still Guid.Empty. When the form has closed, it releases its
 * data: it clears the bound lists, unbinds events and data, disposes the data context and binding
 * sources, and then disposes itself. The validate button builds an HTML report and shows it in a
 * browser window tied to the manifest UUID. That window is reused when it can be.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Validations;
using ZallaDor.PostLine.DataEF.Models.VManifest;
using System.Drawing;

namespace ZallaDor.Ncts.Klient.FormVManifest
{
    public partial class FormVManifest : XtraForm , IDocumentForm
	{
        #region Event Procedures

        private void FormVManifest_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
            // Guid.Empty counts as a change, so the prompt appears even when the context tracks
            // nothing.
            if (dc.ChangeTracker.HasChanges() || vmanifest.UUID == Guid.Empty )
			{
				var dialogResult = XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
				switch (dialogResult)
				{
					// Save() is called before the form closes. Choosing No closes the form and
					// discards the changes.
					case DialogResult.Yes:
						Save();
						break;
					case DialogResult.Cancel:
						// Cancel keeps the form open.
						e.Cancel = true;
						break;
				}
			}
		}

		private void FormVManifest_Closed(object sender, EventArgs e)
		{
			//--- Úvolnění DevExpress komponent
            Frm.FormHelper.ClearRootLists(bsManifest.DataSource as ZallaDor.PostLine.DataEF.Models.VManifest.VManifest);
            // The lists are cleared through each binding source's DataSource before vmanifest is
            // set to null. Clearing the manifest after nulling it would leave its lists untouched.
            bsManifest.Clear();
            Frm.FormHelper.ClearRootLists(bsManifestItem.DataSource as ZallaDor.PostLine.DataEF.Models.VManifest.ManifestItem );
            bsManifestItem.Clear();
            Frm.FormHelper.ClearRootLists(bsCustomsData.DataSource as ZallaDor.PostLine.DataEF.Models.VManifest.CustomsData );
            bsCustomsData.Clear();
            Frm.FormHelper.ClearRootLists(vmanifest);
            vmanifest = null;

            //--- Odejmutí události
            UnbindEvents();
			Frm.FormHelper.UnbindControlEvents(this);
			Frm.FormHelper.UnbindDataFromDevExpressControls(this);

            // The context is disposed only after the events and data bindings are removed, so no
            // control still writes to tracked entities.
            Queries.DataContextDispose(this.dc);
            this.bsManifest.Dispose();
            this.bsManifestItem.Dispose();
            this.bsCustomsData.Dispose();

            //--- Popuštění vlastního formuláře

            Dispose();
        }

        private void btUlozit_Click(object sender, EventArgs e)
        {
            this.Save();
        }

        private void btKontrola_Click(object sender, EventArgs e)
        {
            string htmlMessage = string.Empty;

            try
            {
                this.Cursor = Cursors.WaitCursor;
                // This runs inside try so that the finally block restores the cursor even if
                // validation or report building throws.
                htmlMessage = CZ547C_Validation.CZ547C_Validate(this.vmanifest).ToHtmlReport("VManifest");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            // A new window is created when none exists, when it was closed and disposed, or when
            // CanShowForm returns true for this manifest's UUID. In any other case, the open
            // window only gets the new HTML.
            if (_validationBrowserForm == null || _validationBrowserForm.IsDisposed || Frm.FormHelper.CanShowForm(this.vmanifest.UUID, typeof(BrowserForm)))
            {
                // Tag carries the UUID that CanShowForm is given on later checks.
                _validationBrowserForm = new BrowserForm(htmlMessage, false) { Tag = this.vmanifest.UUID, Text = "Výsledek kontroly", Icon = this.Icon, ShowInTaskbar = true, Width = 1000, Height = 800, StartPosition = FormStartPosition.CenterParent };
                _validationBrowserForm.Show(this);
            }
            else
            {
                _validationBrowserForm.UpdateContent(htmlMessage);
            }

        }

        private void btZavrit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        private void Form_Shown(object sender, EventArgs e)
        {
             this.xtraTabControl1.Controls[0].Show();
        }
    }
}

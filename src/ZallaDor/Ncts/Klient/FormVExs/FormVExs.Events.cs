/*
 * Event handlers for a form that edits one VExs declaration held in the vexs field and in the
 * bsExs binding source. The consignment item handlers add rows to
 * vexs.Consignment_ConsignmentItem, rebind gridConsignmentItem to that list, and refresh the grid
 * after commodity edits made through bsGridItem. Other handlers keep check-box captions and
 * metadata flags in step, open lookup dialogs that write their selection back into editors, and
 * run validation into a reusable report window. When the form closes, it asks whether to save if
 * formDataContext has tracked changes or the record has no UUID yet, and then tears down bindings,
 * the data context and the form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.FormVEx;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.VExs;
using ZallaDor.PostLine.DataEF.Validations;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormVExs
{
    public partial class FormVExs : DevExpress.XtraEditors.XtraForm, ZallaDor.Ncts.Klient.Frm.IDocumentForm
    {
        private void btConsignmentItemAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The list can be null on a record that has no items yet, so it is created here
                // before it is counted or added to.
                if (vexs.Consignment_ConsignmentItem == null)
                {
                    vexs.Consignment_ConsignmentItem = new System.Collections.Generic.List<ConsignmentItem>();
                }
                // The list is capped at 999 items: at Count 998 the check passes and item number
                // 999 is added, and at Count 999 the method returns without adding anything.
                if (vexs.Consignment_ConsignmentItem.Count() > 998)
                {
                    return;
                }
                // The new item is numbered Count + 1 before it is added, so with 3 existing items
                // it gets number 4, which matches the 1..n numbering that ConsignmentItemRenum
                // assigns.
                var p = new ConsignmentItem()
                {
                    UUID = SqlServerSequentialGuid.Create(),
                    declarationGoodsItemNumber = vexs.Consignment_ConsignmentItem.Count + 1
                };
                vexs.Consignment_ConsignmentItem.Add(p);
                // The new item's UUID is also recorded in NewGoodsItems.
                NewGoodsItems.Add(p.UUID);
                var view = (DevExpress.XtraGrid.Views.Base.ColumnView)gridConsignmentItem.MainView;
                // A plain List<T> raises no change notifications, so setting DataSource to null
                // and back forces the grid to rebind and show the appended row.
                gridConsignmentItem.DataSource = null;
                gridConsignmentItem.DataSource = vexs.Consignment_ConsignmentItem;
                // Focusing the last row handle selects the item just appended, so the detail panel
                // that is enabled next edits that item.
                view.FocusedRowHandle = vexs.Consignment_ConsignmentItem.Count - 1;
                pcConsignmentItem.Enabled = true;
                FocusConsignmentItemFormFirstControl();
            }
            catch
            { }
        }

        private void FocusConsignmentItemFormFirstControl()
        {
            teConsignment_referenceNumberUCR.Focus();
        }

        private void teCommodity_CommodityCode_harmonizedSystemSubHeadingCode_Validated(object sender, EventArgs e)
        {
            gridConsignmentItem.RefreshDataSource();
        }

        private void teCommodity_CommodityCode_combinedNomenclatureCode_Validated(object sender, EventArgs e)
        {
            gridConsignmentItem.RefreshDataSource();
        }

        private void meCommodity_descriptionOfGoods_Validated(object sender, EventArgs e)
        {
            gridConsignmentItem.RefreshDataSource();
        }

        private void btHSCode_Click(object sender, EventArgs e)
        {
            // This assumes bsGridItem is bound to a single ConsignmentItem, the currently edited
            // item; the cast fails for any other data source.
            ZallaDor.PostLine.DataEF.Models.VExs.ConsignmentItem polozka = (ZallaDor.PostLine.DataEF.Models.VExs.ConsignmentItem)bsGridItem.DataSource;
            // The two code parts are joined in order and null parts are skipped, so "123456" and
            // "78" give "12345678", and a null second part gives only "123456". The joined string
            // is passed to the dialog.
            string idg34 = "";
            if (polozka.Commodity_CommodityCode_harmonizedSystemSubHeadingCode != null)
            {
                idg34 = idg34 + polozka.Commodity_CommodityCode_harmonizedSystemSubHeadingCode;
            }
            if (polozka.Commodity_CommodityCode_combinedNomenclatureCode != null)
            {
                idg34 = idg34 + polozka.Commodity_CommodityCode_combinedNomenclatureCode;
            }
            FormMiniCIT f = new FormMiniCIT(serverConnection, cis, idg34);
            f.Icon = this.Icon;
            if (f.ShowDialog(this) == DialogResult.OK)
            {
                // Only values the dialog returns as non-null overwrite the item, so an empty pick
                // keeps the existing codes and description.
                if (f.VybranéIdNa6 != null)
                {
                    polozka.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = f.VybranéIdNa6;
                }
                if (f.VybraneId78 != null)
                {
                    polozka.Commodity_CommodityCode_combinedNomenclatureCode = f.VybraneId78;
                }
                if (f.VybranýPopis != null)
                {
                    polozka.Commodity_descriptionOfGoods = f.VybranýPopis;
                }
                // ResetBindings(false) pushes the changed item values back into the bound editors,
                // with no change to the schema, and the grid refresh updates the item row.
                bsGridItem.ResetBindings(false);
                gridConsignmentItem.RefreshDataSource();
            }
        }

        private void ceExportOperation_storingFlag_CheckStateChanged(object sender, EventArgs e)
        {
            lcExportOperation_storingFlag.Text = CheckEditState(ceExportOperation_storingFlag);
        }

        private void ceMetadata_AutoVystup_CheckStateChanged(object sender, EventArgs e)
        {
            // The metadata flag is stored as an integer, 1 when checked and 0 otherwise, so the
            // indeterminate state is stored as 0.
            vexs.Metadata_AutoVystup = ceMetadata_AutoVystup.Checked ? 1 : 0;
        }

        private void ceConsignment_containerIndicator_CheckStateChanged(object sender, EventArgs e)
        {
            lcConsignment_containerIndicator.Text = CheckEditState(ceConsignment_containerIndicator);
        }

        private void ConsignmentItemRenum()
        {
            // Numbers are reassigned from 1 in list order through the object bound to bsExs, which
            // gives consecutive values after items are removed or reordered.
            VExs x = (VExs)bsExs.DataSource;
            int i = 0;
            foreach (ZallaDor.PostLine.DataEF.Models.VExs.ConsignmentItem p in x.Consignment_ConsignmentItem)
            {
                i++;
                p.declarationGoodsItemNumber = i;
            }
        }

        /// <summary>
        /// Maps the three check states (checked, unchecked, indeterminate) to caption text for the
        /// layout items next to the check boxes.
        /// </summary>
        private string CheckEditState(CheckEdit ce)
        {
            if (ce.CheckState == CheckState.Checked)
            {
                return "Ano";
            }
            else if (ce.CheckState == CheckState.Unchecked)
            {
                return "Ne";
            }
            else
            {
                return "nevyplněno";
            }
        }

        private void FormVExs_Closing(object sender, CancelEventArgs e)
        {
            // An empty UUID marks a record that has never been saved, so the prompt appears even
            // when the change tracker reports nothing.
            if (formDataContext.ChangeTracker.HasChanges() || vexs.UUID == Guid.Empty)
            {
                var dr = XtraMessageBox.Show(
                    "Přejete si uložit provedené změny?", "Upozornění",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                // Yes saves and then lets the close go on, No closes without saving, and Cancel
                // sets e.Cancel so the form stays open.
                if (dr == DialogResult.Yes)
                {
                    Save();
                }
                else if (dr == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        private void FormVExs_Closed(object sender, EventArgs e)
        {
            // The root lists are cleared through the binding sources first, and only then is vexs
            // set to null, so that the record's lists are cleared before the last reference is
            // dropped.
            Frm.FormHelper.ClearRootLists(bsExs.DataSource as ZallaDor.PostLine.DataEF.Models.VExs.VExs);
            bsExs.Clear();
            Frm.FormHelper.ClearRootLists(bsGridItem.DataSource as ZallaDor.PostLine.DataEF.Models.VExs.ConsignmentItem);
            bsGridItem.Clear();
            Frm.FormHelper.ClearRootLists(vexs);
            vexs = null;
            this.UnbindEvents();
            Frm.FormHelper.UnbindControlEvents(this);
            Frm.FormHelper.UnbindDataFromDevExpressControls(this);
            // The data context is disposed only after the controls are unbound, and the binding
            // sources and the form itself are disposed last.
            Queries.DataContextDispose(formDataContext);
            bsExs.Dispose();
            bsGridItem.Dispose();
            Dispose();
        }

        private void btZavrit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btUlozit_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btKontrola_Click(object sender, EventArgs e)
        {
            string html = string.Empty;
            try
            {
                // The finally block restores the cursor even when validation or report building
                // throws.
                this.Cursor = Cursors.WaitCursor;
                var validations = CZ615C_Validation.CZ615C_Validate(vexs);
                html = validations.ToHtmlReport(nameof(VExs));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            // A new report window is created when none exists, when the old one was disposed, or
            // when FormHelper.CanShowForm allows it for this record's UUID. Otherwise the open
            // window is reused and only its HTML is replaced.
            if (_validationBrowserForm == null || _validationBrowserForm.IsDisposed || FormHelper.CanShowForm(vexs.UUID, typeof(BrowserForm)))
            {
                _validationBrowserForm = new BrowserForm(html, false)
                {
                    Tag = vexs.UUID,
                    Text = "Výsledek kontroly",
                    Icon = this.Icon,
                    ShowInTaskbar = true,
                    Width = 1000,
                    Height = 800,
                    StartPosition = FormStartPosition.CenterParent
                };
                _validationBrowserForm.Show(this);
            }
            else
            {
                _validationBrowserForm.UpdateContent(html);
            }
        }

        private void beMetadata_IdSubjektu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            IdSubjektuSeznamForm f = new IdSubjektuSeznamForm(serverConnection, cis, uCis, true);
            f.Icon = this.Icon;
            DialogResult result = f.ShowDialog(this);
            // The user code lists are copied back whatever the dialog result, so changes made in
            // the dialog are kept even when it is cancelled.
            uCis = f.UživatelskéČíselníky;
            if (result == DialogResult.OK)
            {
                beMetadata_IdSubjektu.Text = f.VybranéIdSubjektu;
            }
            // A form shown with ShowDialog is hidden rather than disposed when it closes, so it is
            // disposed here.
            f.Dispose();
        }

        private void beDeclarant_identificationNumber_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Each party button passes VyberZAdresáře a prefix string that matches the start of
            // its own editor's name, such as "Declarant" for beDeclarant_identificationNumber.
            VyberZAdresáře("Declarant");
        }

        private void beRepresentative_identificationNumber_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            VyberZAdresáře("Representative");
        }

        private void beRepresentativeAtLodgement_identificationNumber_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            VyberZAdresáře("RepresentativeAtLodgement");
        }

        private void beConsignment_Carrier_identificationNumber_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            VyberZAdresáře("Consignment_Carrier");
        }

        private void beConsignment_Consignor_identificationNumber_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            VyberZAdresáře("Consignment_Consignor");
        }

        private void beConsignment_Consignee_identificationNumber_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            VyberZAdresáře("Consignment_Consignee");
        }

        private void beConsignor_identificationNumber_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            VyberZAdresáře("Consignor");
        }

        private void beConsignee_identificationNumber_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            VyberZAdresáře("Consignee");
        }

        private void Form_Shown(object sender, EventArgs e)
        {
            // The first control in the tab control's collection is shown explicitly once the form
            // has been displayed.
            xtraTabControl1.Controls[0].Show();
        }
    }
}

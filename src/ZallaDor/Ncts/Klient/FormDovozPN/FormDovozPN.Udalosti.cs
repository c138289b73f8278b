/*
 * Handles the events of the import release-proposal form. Its main job is editing the list of
 * goods items (consignment) in a grid: moving items up, deleting them and adding them, while
 * keeping sequenceNumber running from 1 in list order. The same event handlers also enable or
 * disable the location-of-goods fields and clear the ones that no longer apply, close the form,
 * and show validation results. They share several pieces of state. bsD holds the root DovozPN, and
 * bsGridItem holds the item being edited in the detail panel. NewGoodsItems tracks the UUIDs of
 * items added in this session. The last-value fields and the _consignmentItemsFirstTime and
 * _consignmentItemChanging flags stop stored data from being cleared while an item is being
 * loaded. After each list change the grid is rebound by setting its DataSource to null and back.
 */
namespace ZallaDor.Ncts.Klient.FormDovozPN
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraPrinting;

    using ZallaDor.Ncts.Klient.Tcp;
    using ZallaDor.Ncts.Klient.Frm;
    using DataEF = ZallaDor.PostLine.DataEF;
    using ZallaDor.PostLine.ReferenceTables.DovozPN.RecordTypes;
    using ZallaDor.PostLine.DataEF.Models;
    using ZallaDor.PostLine.DataEF.Models.DovozPN;
    using ZallaDor.PostLine.DataEF.Validations;
    using DevExpress.XtraGrid.Columns;

    /// <summary>
    /// Formulář pro editaci dovozního propouštěcího návrhu
    /// </summary>
    public partial class FormDovozPN : XtraForm, IDocumentForm
    {
        /// <summary>
        /// Posun položky zboží nahoru
        /// </summary>
        private void btConsignmentItemUp_Click(object sender, EventArgs e)
        {
            // Row handles are grid positions. Handle 0 is already the top row, and negative
            // handles are not data rows, so both cases return before anything changes.
            var grdW = (ColumnView)this.gridConsignment.MainView;
            if (grdW.FocusedRowHandle < 1) return;

            int row = grdW.FocusedRowHandle;

            var frmData = (DovozPN)this.bsD.DataSource;
            // The two entities are read by grid row and then located in the list by reference. The
            // swap below therefore uses real list indices rather than assuming that they equal row
            // handles.
            var entityNew = (consignment)grdW.GetRow(row);
            var entityOld = (consignment)grdW.GetRow(row - 1);
            var indexNew = frmData.consignment.IndexOf(entityNew);
            var indexOld = frmData.consignment.IndexOf(entityOld);

            // The sequence numbers are swapped so that numbering still follows position. For
            // example, if the focused row holds seq 3 and the row above holds seq 2, the moved
            // item gets 2 and its neighbour gets 3.
            var oldseq = entityNew.sequenceNumber;
            entityNew.sequenceNumber = entityOld.sequenceNumber;
            entityOld.sequenceNumber = oldseq;

            // The removal must happen before the insert. For list [A,B,C] with C focused,
            // RemoveAt(2) gives [A,B], and Insert(1,C) then gives [A,C,B]. Because indexOld is
            // lower than indexNew, the removal does not shift it.
            frmData.consignment.RemoveAt(indexNew);
            frmData.consignment.Insert(indexOld, entityNew);

            // Detaching and reattaching the data source makes the grid rebuild its rows from the
            // reordered list.
            this.gridConsignment.DataSource = null;
            this.gridConsignment.DataSource = frmData.consignment;

            // Focus follows the moved item to its new row.
            grdW.FocusedRowHandle = row - 1;
        }

        /// <summary>
        /// Destroy položky zboží
        /// </summary>
        private void btConsignmentItemDel_Click(object sender, EventArgs e)
        {
            var grdW = (ColumnView)this.gridConsignment.MainView;
            var frmData = (DovozPN)this.bsD.DataSource;
            if (grdW.FocusedRowHandle < 0) return;

            // The item deleted is the one bound to the detail panel through bsGridItem, not one
            // re-read from the grid row.
            var entity = (consignment)this.bsGridItem.DataSource;
            // Items added in this session are listed in NewGoodsItems. They are removed from that
            // list and passed to DataEF.Queries.DetacheEntity with the form's context. Items that
            // were loaded earlier are only removed from the consignment list.
            if (this.NewGoodsItems.Contains(entity.UUID))
            {
                this.NewGoodsItems.Remove(entity.UUID);
                DataEF.Queries.DetacheEntity(entity, this.formDataContext);
            }
            frmData.consignment.Remove(entity);

            // The row position is saved before the rebind below so that focus can be restored near
            // the deleted row.
            int currentRow = grdW.FocusedRowHandle;

            // Přepočet pořadového čísla
            ConsignmentRenum();

            // Obnova gridu
            this.gridConsignment.DataSource = null;

            // The detail panel is pointed at a blank consignment so that it no longer edits the
            // removed entity.
            this.bsGridItem.DataSource = new consignment();
            this.gridConsignment.DataSource = this.dovozPN.consignment;

            // Vyber předchozího elementu se sníženým indexem
            if (currentRow > 0)
            {
                // If the deleted row was the last one, the saved position now equals RowCount, so
                // it moves back one. For example, with three rows and row 2 deleted, RowCount
                // becomes 2 and focus goes to row 1. Deleting row 0 keeps focus at 0.
                if (currentRow >= grdW.RowCount)
                {
                    currentRow = currentRow - 1;
                }
            }
            grdW.FocusedRowHandle = currentRow;

            // Odpojení formuláře pokud se smazaly všechny položky
            if (this.dovozPN.consignment.Count() < 1)
            {
                this.bsGridItem.DataSource = new consignment();
                return;
            }

            FocusConsignmentItemFormFirstControl();
        }

        /// <summary>
        /// Přidání položky zboží
        /// </summary>
        private void btConsignmentItemAdd_Click(object sender, EventArgs e)
        {
            // Any exception inside this block is caught without a message.
            try
            {
                // Maximální počet položek zboží
                if (this.dovozPN.consignment == null)
                {
                    // A missing list is created first, so the count and Add below always have a
                    // list to work on.
                    this.dovozPN.consignment = new List<consignment>();
                }
                int rxnum = this.dovozPN.consignment.Count();
                // The number of goods items is capped at 999. With 998 items, the 999th is still
                // added. With 999 or more, the click does nothing.
                if (rxnum > 998)
                {
                    return;
                }
                // The new sequence number is Count + 1, which matches its position at the end
                // because ConsignmentRenum keeps numbering contiguous. For example, with 4 items
                // the new one gets 5.
                consignment entity = new consignment
                {
                    UUID = DataEF.SqlServerSequentialGuid.Create(),
                    sequenceNumber = this.dovozPN.consignment.Count + 1
                };

                this.dovozPN.consignment.Add(entity);
                // Recording the UUID lets a delete before saving detach the entity from the data
                // context instead of only removing it from the list.
                NewGoodsItems.Add(entity.UUID);

                var grdW = (ColumnView)this.gridConsignment.MainView;
                this.gridConsignment.DataSource = null;
                this.gridConsignment.DataSource = this.dovozPN.consignment;
                // Focus moves to the new last row, so the detail panel switches to the new item.
                grdW.FocusedRowHandle = this.dovozPN.consignment.Count - 1;

                // Odemčení panelu pro přidání kontejeru
                this.pcConsignmentItem.Enabled = true;
                FocusConsignmentItemFormFirstControl();
            }
            catch { }
        }

        /// <summary>
        /// Nastavení focus na první control detailu položky
        /// </summary>
        private void FocusConsignmentItemFormFirstControl()
        {
            // The receptacle control is treated as the first field of the item detail, and both
            // add and delete send focus here.
            this.ucItemReceptacle.Focus();
        }

        /// <summary>
        /// Akce po výměně hodnoty
        /// </summary>
        private void teCommodity_CommodityCode_harmonizedSystemSubHeadingCode_Validated(object sender, EventArgs e)
        {
            // The commodity fields are also shown in grid columns, so the grid is refreshed after
            // validation to show the edited value in the current row. The two handlers below do
            // the same for their fields.
            this.gridConsignment.RefreshDataSource();
        }

        /// <summary>
        /// Akce po výměně hodnoty
        /// </summary>
        private void teCommodity_CommodityCode_combinedNomenclatureCode_Validated(object sender, EventArgs e)
        {
            this.gridConsignment.RefreshDataSource();
        }

        /// <summary>
        /// Akce po výměně hodnoty
        /// </summary>
        private void meCommodity_descriptionOfGoods_Validated(object sender, EventArgs e)
        {
            this.gridConsignment.RefreshDataSource();
        }

        /// <summary>
        /// Přepočet pořadových čísel bez sestavení sql dotazu
        /// </summary>
        private void ConsignmentRenum()
        {
            // Items are numbered 1..n in the current list order, whatever numbers they had before.
            // For example, after deleting the middle item of three numbered 1, 2, 3, the remaining
            // two become 1 and 2.
            var root = (DovozPN)this.bsD.DataSource;
            int i = 0;
            foreach (var item in root.consignment)
            {
                i++;

                // Do objektu se vloží pouze kladná poradoví čísla
                item.sequenceNumber = i;
            }
        }

        /// <summary>
        /// Získat hodnotu CheckState jako string
        /// </summary>
        /// <param name="ce"></param>
        /// <returns></returns>
        private string CheckEditState(CheckEdit ce)
        {
            // The three check states are mapped to text. Checked gives "Ano", Unchecked gives
            // "Ne", and any other state (Indeterminate) gives "nevyplněno".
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

        #region Standardní akce nad formulářem

        /// <summary>
        /// Zeptá se uživatele zda chce uložit případne změny dat
        /// </summary>
        private void FormDovozPN_Closing(object sender, CancelEventArgs e)
        {
            // Kontrola zda existuje změna dat
            if (formDataContext.ChangeTracker.HasChanges() || this.dovozPN.UUID == Guid.Empty)
            {
                // The prompt appears when the context has tracked changes or when the document's
                // UUID is still Guid.Empty. Yes saves and lets the form close, No closes without
                // saving, and Cancel sets e.Cancel so the form stays open.
                DialogResult answer = XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění",
                                                          MessageBoxButtons.YesNoCancel,
                                                          MessageBoxIcon.Exclamation);
                if (answer == DialogResult.Yes)
                {
                    Save();
                }
                else if (answer == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }

            }
        }

        /// <summary>
        /// Zavře databázový kontext
        /// </summary>
        private void FormDovozPN_Closed(object sender, EventArgs e)
        {
            // Ruční uvolnění objektů z paměti
            FormHelper.ClearRootLists(this.bsD.DataSource as DovozPN);
            // Each root list is cleared through FormHelper before its binding source is emptied,
            // and the dovozPN field is set to null after its lists are cleared.
            this.bsD.Clear();
            FormHelper.ClearRootLists(this.bsGridItem.DataSource as consignment);
            this.bsGridItem.Clear();
            FormHelper.ClearRootLists(this.dovozPN);
            this.dovozPN = null;

            // FormHelper kontejnery
            this.UnbindEvents();
            // Uvolnění eventů formuláře
            FormHelper.UnbindControlEvents(this);
            // Uvolnění provázání formuláře s daty
            FormHelper.UnbindDataFromDevExpressControls(this);

            // Zavření databázového propojení
            DataEF.Queries.DataContextDispose(this.formDataContext);

            // Uvolnění z paměti
            this.bsD.Dispose();
            this.bsGridItem.Dispose();
            // base.Dispose() calls the virtual Dispose(bool) with true, which runs the override at
            // the end of this class.
            base.Dispose();
        }

        /// <summary>
        /// Zavře formulář
        /// </summary>
        private void btZavrit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Uloží aktuální dovozní PN do databáze
        /// </summary>
        private void btUlozit_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Provede kontrolu dat a vyhodnocení zjištěných chyb
        /// </summary>
        private void btKontrola_Click(object sender, EventArgs e)
        {
            string html = String.Empty;

            try
            {
                // The wait cursor is restored in finally, even if validation throws. In that case
                // the exception continues on and no result window is shown.
                this.Cursor = Cursors.WaitCursor;
                html = CZ375C_Validation.CZ375C_Validate(this.dovozPN).ToHtmlReport("DovozPN");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            // A new result window is created when there is none, when the old one has been
            // disposed, or when FormHelper.CanShowForm returns true for this document's UUID and
            // BrowserForm. Otherwise the open window gets the new HTML through UpdateContent.
            if (_validationBrowserForm == null || _validationBrowserForm.IsDisposed || FormHelper.CanShowForm(this.dovozPN.UUID, typeof(BrowserForm)))
            {
                _validationBrowserForm = new BrowserForm(html, false);
                // The window's Tag carries the UUID of the document it belongs to.
                _validationBrowserForm.Tag = this.dovozPN.UUID;
                _validationBrowserForm.Text = "Výsledek kontroly";
                _validationBrowserForm.Icon = this.Icon;
                _validationBrowserForm.ShowInTaskbar = true;
                _validationBrowserForm.Width = 800;
                _validationBrowserForm.Height = 600;
                _validationBrowserForm.StartPosition = FormStartPosition.CenterParent;
                _validationBrowserForm.Show(this);
            }
            else
            {
                _validationBrowserForm.UpdateContent(html);
            }
        }
        #endregion Standardní akce nad formulářem

        #region Formulářové akce

        /// <summary>
        /// Výběr Id subjektu z číselníku
        /// </summary>
        private void beMetadata_IdSubjektu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The modal list gets the server connection and both sets of tables.
            var seznamForm = new IdSubjektuSeznamForm(this.serverConnection, this.cis, this.uCis, true);
            seznamForm.Icon = this.Icon;
            var i = seznamForm.ShowDialog(this);
            // UživatelskéČíselníky is copied back into uCis whatever the dialog returns, so it
            // happens on cancel as well as on OK.
            this.uCis = seznamForm.UživatelskéČíselníky;

            if (i == DialogResult.OK)
            {
                this.beMetadata_IdSubjektu.Text = seznamForm.VybranéIdSubjektu;
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed
            // explicitly here.
            seznamForm.Dispose();
        }

        #endregion Formulářové akce

        #region Typ umístění zboží

        private void gcConsignment_locationOfGoods_qualifierOfIdentification_EditValueChanged(object sender, EventArgs e)
        {
            // An empty qualifier disables its own combo.
            string qoi = this.gcConsignment_locationOfGoods_qualifierOfIdentification.Text;
            this.gcConsignment_locationOfGoods_qualifierOfIdentification.Enabled = qoi != "";

            // The same value arriving again returns early, so the field clearing below runs only
            // when the qualifier really changes.
            if (this._consignment_locationOfGoods_qualifierOfIdentification_lastValue == qoi)
            {
                return;
            }
            this._consignment_locationOfGoods_qualifierOfIdentification_lastValue = qoi;

            // The fields cleared below belong to the item currently bound to the detail panel.
            var entity = (consignment)this.bsGridItem.DataSource;

            // Each branch enables the fields that suit its qualifier. Unless an item is still
            // being loaded, it then sets to null, and blanks in the UI, every field that the
            // branch disables. Z keeps the address, X keeps the economic operator number, Y keeps
            // the authorisation number, V keeps the customs office, and T keeps only the
            // additional identifier. An empty qualifier clears everything. A value matching no
            // branch, such as U or W, changes neither enablement nor data.
            if (qoi == "Z")
            {
                this.teConsignment_locationOfGoods_additionalIdentifier.Enabled = true;
                this.panelConsignment_locationOfGoods_address.Enabled = true;

                this.beConsignment_locationOfGoods_authorisationNumber.Enabled = false;
                this.gcConsignment_locationOfGoods_customsOffice_referenceNumber.Enabled = false;
                this.beConsignment_locationOfGoods_economicOperator_identificationNumber.Enabled = false;

                // While _consignmentItemsFirstTime is set, only enablement is updated, so loading
                // an item does not erase its stored values.
                if (this._consignmentItemsFirstTime == true) return;

                entity.locationOfGoods_authorisationNumber = null;
                this.beConsignment_locationOfGoods_authorisationNumber.Text = "";

                entity.locationOfGoods_customsOffice_referenceNumber = null;
                this.gcConsignment_locationOfGoods_customsOffice_referenceNumber.Text = "";

                entity.locationOfGoods_economicOperator_identificationNumber = null;
                this.beConsignment_locationOfGoods_economicOperator_identificationNumber.Text = "";
            }
            else if (qoi == "X")
            {
                this.teConsignment_locationOfGoods_additionalIdentifier.Enabled = true;
                this.panelConsignment_locationOfGoods_address.Enabled = false;

                this.beConsignment_locationOfGoods_authorisationNumber.Enabled = false;
                this.gcConsignment_locationOfGoods_customsOffice_referenceNumber.Enabled = false;
                this.beConsignment_locationOfGoods_economicOperator_identificationNumber.Enabled = true;

                if (this._consignmentItemsFirstTime == true) return;

                entity.locationOfGoods_address_streetAndNumber = null;
                this.teConsignment_locationOfGoods_address_streetAndNumber.Text = "";

                entity.locationOfGoods_address_city = null;
                this.teConsignment_locationOfGoods_address_city.Text = "";

                entity.locationOfGoods_address_postCode = null;
                this.teConsignment_locationOfGoods_address_postCode.Text = "";

                entity.locationOfGoods_address_country = null;
                this.gcConsignment_locationOfGoods_address_country.Text = "";

                entity.locationOfGoods_authorisationNumber = null;
                this.beConsignment_locationOfGoods_authorisationNumber.Text = "";

                entity.locationOfGoods_customsOffice_referenceNumber = null;
                this.gcConsignment_locationOfGoods_customsOffice_referenceNumber.Text = "";
            }
            else if (qoi == "Y")
            {
                this.teConsignment_locationOfGoods_additionalIdentifier.Enabled = true;
                this.panelConsignment_locationOfGoods_address.Enabled = false;

                this.beConsignment_locationOfGoods_authorisationNumber.Enabled = true;
                this.gcConsignment_locationOfGoods_customsOffice_referenceNumber.Enabled = false;
                this.beConsignment_locationOfGoods_economicOperator_identificationNumber.Enabled = false;

                if (this._consignmentItemsFirstTime == true) return;

                entity.locationOfGoods_address_streetAndNumber = null;
                this.teConsignment_locationOfGoods_address_streetAndNumber.Text = "";

                entity.locationOfGoods_address_city = null;
                this.teConsignment_locationOfGoods_address_city.Text = "";

                entity.locationOfGoods_address_postCode = null;
                this.teConsignment_locationOfGoods_address_postCode.Text = "";

                entity.locationOfGoods_address_country = null;
                this.gcConsignment_locationOfGoods_address_country.Text = "";

                entity.locationOfGoods_customsOffice_referenceNumber = null;
                this.gcConsignment_locationOfGoods_customsOffice_referenceNumber.Text = "";

                entity.locationOfGoods_economicOperator_identificationNumber = null;
                this.beConsignment_locationOfGoods_economicOperator_identificationNumber.Text = "";
            }
            else if (qoi == "V")
            {
                this.teConsignment_locationOfGoods_additionalIdentifier.Enabled = true;
                this.gcConsignment_locationOfGoods_customsOffice_referenceNumber.Enabled = true;

                this.beConsignment_locationOfGoods_economicOperator_identificationNumber.Enabled = false;
                this.beConsignment_locationOfGoods_authorisationNumber.Enabled = false;
                this.panelConsignment_locationOfGoods_address.Enabled = false;

                if (this._consignmentItemsFirstTime == true) return;

                entity.locationOfGoods_economicOperator_identificationNumber = null;
                this.beConsignment_locationOfGoods_economicOperator_identificationNumber.Text = "";

                entity.locationOfGoods_authorisationNumber = null;
                this.beConsignment_locationOfGoods_authorisationNumber.Text = "";

                entity.locationOfGoods_address_streetAndNumber = null;
                this.teConsignment_locationOfGoods_address_streetAndNumber.Text = "";

                entity.locationOfGoods_address_city = null;
                this.teConsignment_locationOfGoods_address_city.Text = "";

                entity.locationOfGoods_address_postCode = null;
                this.teConsignment_locationOfGoods_address_postCode.Text = "";

                entity.locationOfGoods_address_country = null;
                this.gcConsignment_locationOfGoods_address_country.Text = "";
            }
            else if (qoi == "T")
            {
                this.teConsignment_locationOfGoods_additionalIdentifier.Enabled = true;
                this.gcConsignment_locationOfGoods_customsOffice_referenceNumber.Enabled = false;

                this.beConsignment_locationOfGoods_economicOperator_identificationNumber.Enabled = false;
                this.beConsignment_locationOfGoods_authorisationNumber.Enabled = false;
                this.panelConsignment_locationOfGoods_address.Enabled = false;

                if (this._consignmentItemsFirstTime == true) return;

                entity.locationOfGoods_customsOffice_referenceNumber = null;
                this.gcConsignment_locationOfGoods_customsOffice_referenceNumber.Text = "";

                entity.locationOfGoods_economicOperator_identificationNumber = null;
                this.beConsignment_locationOfGoods_economicOperator_identificationNumber.Text = "";

                entity.locationOfGoods_authorisationNumber = null;
                this.beConsignment_locationOfGoods_authorisationNumber.Text = "";

                entity.locationOfGoods_address_streetAndNumber = null;
                this.teConsignment_locationOfGoods_address_streetAndNumber.Text = "";

                entity.locationOfGoods_address_city = null;
                this.teConsignment_locationOfGoods_address_city.Text = "";

                entity.locationOfGoods_address_postCode = null;
                this.teConsignment_locationOfGoods_address_postCode.Text = "";

                entity.locationOfGoods_address_country = null;
                this.gcConsignment_locationOfGoods_address_country.Text = "";
            }
            else if (qoi == "")
            {
                // Only this branch disables the additional identifier and clears its value.
                this.teConsignment_locationOfGoods_additionalIdentifier.Enabled = false;
                this.gcConsignment_locationOfGoods_customsOffice_referenceNumber.Enabled = false;

                this.beConsignment_locationOfGoods_economicOperator_identificationNumber.Enabled = false;
                this.beConsignment_locationOfGoods_authorisationNumber.Enabled = false;
                this.panelConsignment_locationOfGoods_address.Enabled = false;
                if (this._consignmentItemsFirstTime == true) return;

                entity.locationOfGoods_additionalIdentifier = null;
                this.teConsignment_locationOfGoods_additionalIdentifier.Text = "";

                entity.locationOfGoods_customsOffice_referenceNumber = null;
                this.gcConsignment_locationOfGoods_customsOffice_referenceNumber.Text = "";

                entity.locationOfGoods_economicOperator_identificationNumber = null;
                this.beConsignment_locationOfGoods_economicOperator_identificationNumber.Text = "";

                entity.locationOfGoods_authorisationNumber = null;
                this.beConsignment_locationOfGoods_authorisationNumber.Text = "";

                entity.locationOfGoods_address_streetAndNumber = null;
                this.teConsignment_locationOfGoods_address_streetAndNumber.Text = "";

                entity.locationOfGoods_address_city = null;
                this.teConsignment_locationOfGoods_address_city.Text = "";

                entity.locationOfGoods_address_postCode = null;
                this.teConsignment_locationOfGoods_address_postCode.Text = "";

                entity.locationOfGoods_address_country = null;
                this.gcConsignment_locationOfGoods_address_country.Text = "";
            }
        }

        /// <summary>
        /// Výměna typu umístění zboží
        /// </summary>
        private void gcConsignment_locationOfGoods_typeOfLocation_EditValueChanged(object sender, EventArgs e)
        {
            // The stored last value is compared first so that repeated events for the same type do
            // nothing.
            string tol = this.gcConsignment_locationOfGoods_typeOfLocation.Text;
            if (this._consignment_locationOfGoods_typeOfLocation_lastValue == tol ||
                tol == "" ||
                this._consignmentItemChanging == true ||
                this._consignmentItemsFirstTime == true)
            {
                // Every early return clears _consignmentItemsFirstTime, even one caused by an
                // unchanged or empty type. The first such event after loading therefore ends the
                // loading phase, and from then on the qualifier handler clears fields. An early
                // return also leaves the last value unchanged.
                this._consignmentItemsFirstTime = false;
                return;
            }

            var entity = (consignment)this.bsGridItem.DataSource;
            this._consignment_locationOfGoods_typeOfLocation_lastValue = tol;

            // Changing the location type always resets the qualifier, because the set of allowed
            // qualifiers depends on the type.
            entity.locationOfGoods_qualifierOfIdentification = null;
            this.gcConsignment_locationOfGoods_qualifierOfIdentification.Text = "";
            this.gcConsignment_locationOfGoods_qualifierOfIdentification.Enabled = true;

            // Each type narrows the cs_KVIDEN table to its allowed qualifier codes. A allows V, X
            // and Z. B allows Y. C allows X and Z. D allows Z. Any other type gets U and W, with
            // false as the last argument.
            switch (tol)
            {
                case "A":
                    this.gcConsignment_locationOfGoods_qualifierOfIdentification.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_KVIDEN"], new string[] { "POPIS", "KVIDEN" }, new string[] { "POPIS", "V", "X", "Z" }, true);
                    break;
                case "B":
                    this.gcConsignment_locationOfGoods_qualifierOfIdentification.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_KVIDEN"], new string[] { "POPIS", "KVIDEN" }, new string[] { "POPIS", "Y" }, true);
                    break;
                case "C":
                    this.gcConsignment_locationOfGoods_qualifierOfIdentification.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_KVIDEN"], new string[] { "POPIS", "KVIDEN" }, new string[] { "POPIS", "X", "Z" }, true);
                    break;
                case "D":
                    this.gcConsignment_locationOfGoods_qualifierOfIdentification.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_KVIDEN"], new string[] { "POPIS", "KVIDEN" }, new string[] { "POPIS", "Z" }, true);
                    break;
                default: // "U"
                    this.gcConsignment_locationOfGoods_qualifierOfIdentification.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_KVIDEN"], new string[] { "POPIS", "KVIDEN" }, new string[] { "POPIS", "U", "W" }, false);
                    // For the remaining types the qualifier combo is disabled and stays null. U
                    // and W match no branch in the qualifier handler, so no field is enabled
                    // there.
                    this.gcConsignment_locationOfGoods_qualifierOfIdentification.Enabled = false;

                    entity.locationOfGoods_qualifierOfIdentification = null;
                    this.gcConsignment_locationOfGoods_qualifierOfIdentification.Text = "";
                    break;
            }
        }

        #endregion

        #region Výběr ze seznamu adresáře

        /// <summary>
        /// Výběr deklaranta z adresáře
        /// </summary>
        private void beDeclarant_name_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The four address-book buttons call the same VyberZAdresáře and differ only in the
            // role key string they pass.
            VyberZAdresáře("Declarant");
        }

        /// <summary>
        /// Výběr zástupce deklaranta z adresáře
        /// </summary>
        private void beRepresentative_name_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberZAdresáře("Representative");
        }

        /// <summary>
        /// Výběr předkladatele zboží z adresáře
        /// </summary>
        private void bePersonPresentingTheGoods_identificationNumber_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberZAdresáře("PersonPresentingTheGoods");
        }

        /// <summary>
        /// Výběr provozovatele z adresáře
        /// </summary>
        private void beItemCarrier_identificationNumber_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberZAdresáře("ItemCarrier");
        }
        #endregion Výběr ze seznamu adresáře

        private void Form_Shown(object sender, EventArgs e)
        {
            // When the form is first shown, the first control in the tab control's collection is
            // shown.
            this.xtraTabControl1.Controls[0].Show();
        }

        /// <summary>
        /// Uvolnění použitých prostředků
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are disposed only on an explicit dispose (disposing
            // true), which is what the base.Dispose() call in the Closed handler produces.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

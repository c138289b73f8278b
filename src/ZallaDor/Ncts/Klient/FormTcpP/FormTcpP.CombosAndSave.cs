/*
 * Sets up the editors of the TcpP document form and handles its buttons and lifecycle. BindCombos
 * and SetProperties only configure controls: lookup columns, data sources and length limits. The
 * event handlers work on the shared document tcpp, the binding source bsTcp that displays it, and
 * dc, whose change tracker and SaveChanges persist it. When the form closes, FormTcpP_Closing asks
 * whether to save if dc reports changes or the document was never stored, and it cancels the close
 * when Save returns false. FormTcpP_Closed then clears the lists, unbinds events and disposes dc,
 * bsTcp and the form, in that order.
 */
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Validations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using Microsoft.EntityFrameworkCore;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.am;
using ZallaDor.PostLine.DataEF.Models.TcpP;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;

namespace ZallaDor.Ncts.Klient.FormTcpP
{
    public partial class FormTcpP : DevExpress.XtraEditors.XtraForm, IDocumentForm
    {
        #region method

        /// <summary>
        /// Every combo below follows one pattern. It gets a dropdown width, a code column and a
        /// POPIS description column, and a data source built by Ciselniky.CreateOptional from a cis
        /// table with the POPIS and code columns. The code column is both DisplayMember and
        /// ValueMember, so the editor shows and stores the bare code and the descriptions appear
        /// only in the open list. MaxLength caps typed input at the code's length.
        /// </summary>
        private void BindCombos()
        {
            #region Combos of "transitOperation"

            //=============================================
            // Combos of "TransitOperation.GoodsLocation’’
            //=============================================

            gcCustomsOfficeOfDestinationActual_referenceNumber.DropDownWidth = 300;
            // Column widths 60 + 150 = 210 fit inside the 300-pixel dropdown width set just above.
            gcCustomsOfficeOfDestinationActual_referenceNumber.AddColumn("CELU_DES", 60, "Číslo CÚ");
            gcCustomsOfficeOfDestinationActual_referenceNumber.AddColumn("POPIS", 150, "Název CÚ");
            gcCustomsOfficeOfDestinationActual_referenceNumber.DataSource =
                Ciselniky.CreateOptional(cis.Tables["cs_CELU_DES"], new[] { "POPIS", "CELU_DES" });
            gcCustomsOfficeOfDestinationActual_referenceNumber.DisplayMember = "CELU_DES";
            gcCustomsOfficeOfDestinationActual_referenceNumber.ValueMember = "CELU_DES";
            gcCustomsOfficeOfDestinationActual_referenceNumber.Properties.MaxLength = 8;

            // The 450-pixel dropdown is far wider than the 30 + 150 pixels the two columns ask
            // for.
            gcTraderAtDestination_communicationLanguageAtDestination.DropDownWidth = 450;
            gcTraderAtDestination_communicationLanguageAtDestination.AddColumn("JAZYKCS", 30, "Kód");
            gcTraderAtDestination_communicationLanguageAtDestination.AddColumn("POPIS", 150, "Popis");
            gcTraderAtDestination_communicationLanguageAtDestination.DataSource =
                Ciselniky.CreateOptional(cis.Tables["cs_JAZYKCS"], new[] { "POPIS", "JAZYKCS" });
            gcTraderAtDestination_communicationLanguageAtDestination.DisplayMember = "JAZYKCS";
            gcTraderAtDestination_communicationLanguageAtDestination.ValueMember = "JAZYKCS";
            gcTraderAtDestination_communicationLanguageAtDestination.Properties.MaxLength = 2;

            gcConsignment_modeOfTransportAtDestination.DropDownWidth = 300;
            gcConsignment_modeOfTransportAtDestination.AddColumn("DRUDO2_T", 50, "Kód");
            gcConsignment_modeOfTransportAtDestination.AddColumn("POPIS", 250, "Popis");
            gcConsignment_modeOfTransportAtDestination.DataSource =
                Ciselniky.CreateOptional(cis.Tables["cs_DRUDO2_T"], new[] { "POPIS", "DRUDO2_T" });
            gcConsignment_modeOfTransportAtDestination.DisplayMember = "DRUDO2_T";
            gcConsignment_modeOfTransportAtDestination.ValueMember = "DRUDO2_T";
            gcConsignment_modeOfTransportAtDestination.Properties.MaxLength = 9;

            // The Consignment and TemporaryStorage location combos draw on the same cis tables
            // (cs_TYPUMIST, cs_KVIDEN, cs_UNLOCEXT, cs_CELU_DEP, cs_ZEME9, cs_ZEMPSC), but each
            // combo gets the result of its own CreateOptional call.
            gcConsignment_LocationOfGoods_typeOfLocation.DropDownWidth = 238;
            gcConsignment_LocationOfGoods_typeOfLocation.AddColumn("TYPUMIST", 50, "Kód");
            gcConsignment_LocationOfGoods_typeOfLocation.AddColumn("POPIS", 150, "Popis");
            gcConsignment_LocationOfGoods_typeOfLocation.DataSource =
                Ciselniky.CreateOptional(cis.Tables["cs_TYPUMIST"], new[] { "POPIS", "TYPUMIST" });
            gcConsignment_LocationOfGoods_typeOfLocation.DisplayMember = "TYPUMIST";
            gcConsignment_LocationOfGoods_typeOfLocation.ValueMember = "TYPUMIST";
            gcConsignment_LocationOfGoods_typeOfLocation.Properties.MaxLength = 1;

            gcConsignment_LocationOfGoods_qualifierOfIdentification.DropDownWidth = 238;
            gcConsignment_LocationOfGoods_qualifierOfIdentification.AddColumn("KVIDEN", 50, "Kód");
            gcConsignment_LocationOfGoods_qualifierOfIdentification.AddColumn("POPIS", 150, "Popis");
            gcConsignment_LocationOfGoods_qualifierOfIdentification.DataSource =
                Ciselniky.CreateOptional(cis.Tables["cs_KVIDEN"], new[] { "POPIS", "KVIDEN" });
            gcConsignment_LocationOfGoods_qualifierOfIdentification.DisplayMember = "KVIDEN";
            gcConsignment_LocationOfGoods_qualifierOfIdentification.ValueMember = "KVIDEN";
            gcConsignment_LocationOfGoods_qualifierOfIdentification.Properties.MaxLength = 1;

            gcTemporaryStorage_LocationOfGoods_typeOfLocation.DropDownWidth = 238;
            gcTemporaryStorage_LocationOfGoods_typeOfLocation.AddColumn("TYPUMIST", 50, "Kód");
            gcTemporaryStorage_LocationOfGoods_typeOfLocation.AddColumn("POPIS", 150, "Popis");
            gcTemporaryStorage_LocationOfGoods_typeOfLocation.DataSource =
                Ciselniky.CreateOptional(cis.Tables["cs_TYPUMIST"], new[] { "POPIS", "TYPUMIST" });
            gcTemporaryStorage_LocationOfGoods_typeOfLocation.DisplayMember = "TYPUMIST";
            gcTemporaryStorage_LocationOfGoods_typeOfLocation.ValueMember = "TYPUMIST";
            gcTemporaryStorage_LocationOfGoods_typeOfLocation.Properties.MaxLength = 1;

            gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.DropDownWidth = 238;
            gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.AddColumn("KVIDEN", 50, "Kód");
            gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.AddColumn("POPIS", 150, "Popis");
            gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.DataSource =
                Ciselniky.CreateOptional(cis.Tables["cs_KVIDEN"], new[] { "POPIS", "KVIDEN" });
            gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.DisplayMember = "KVIDEN";
            gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.ValueMember = "KVIDEN";
            gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.Properties.MaxLength = 1;

            gcConsignment_LocationOfGoods_UNLocode.DropDownWidth = 238;
            gcConsignment_LocationOfGoods_UNLocode.AddColumn("UNLOCEXT", 50, "Kód");
            gcConsignment_LocationOfGoods_UNLocode.AddColumn("POPIS", 150, "Popis");
            gcConsignment_LocationOfGoods_UNLocode.DataSource =
                Ciselniky.CreateOptional(cis.Tables["cs_UNLOCEXT"], new[] { "POPIS", "UNLOCEXT" });
            gcConsignment_LocationOfGoods_UNLocode.DisplayMember = "UNLOCEXT";
            gcConsignment_LocationOfGoods_UNLocode.ValueMember = "UNLOCEXT";
            gcConsignment_LocationOfGoods_UNLocode.Properties.MaxLength = 17;

            // This location customs office combo uses the cs_CELU_DEP table, not cs_CELU_DES,
            // which the actual destination office uses; both have the same 8-character limit.
            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.DropDownWidth = 300;
            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.AddColumn("CELU_DEP", 50, "Číslo CÚ");
            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.AddColumn("POPIS", 150, "Název CÚ");
            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.DataSource =
                Ciselniky.CreateOptional(cis.Tables["cs_CELU_DEP"], new[] { "POPIS", "CELU_DEP" });
            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.DisplayMember = "CELU_DEP";
            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.ValueMember = "CELU_DEP";
            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.MaxLength =
                8;

            gcTemporaryStorage_LocationOfGoods_UNLocode.DropDownWidth = 238;
            gcTemporaryStorage_LocationOfGoods_UNLocode.AddColumn("UNLOCEXT", 50, "Kód");
            gcTemporaryStorage_LocationOfGoods_UNLocode.AddColumn("POPIS", 150, "Popis");
            gcTemporaryStorage_LocationOfGoods_UNLocode.DataSource =
                Ciselniky.CreateOptional(cis.Tables["cs_UNLOCEXT"], new[] { "POPIS", "UNLOCEXT" });
            gcTemporaryStorage_LocationOfGoods_UNLocode.DisplayMember = "UNLOCEXT";
            gcTemporaryStorage_LocationOfGoods_UNLocode.ValueMember = "UNLOCEXT";
            gcTemporaryStorage_LocationOfGoods_UNLocode.Properties.MaxLength = 17;

            gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.DropDownWidth = 300;
            gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.AddColumn("CELU_DEP", 50, "Číslo CÚ");
            gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.AddColumn("POPIS", 150, "Název CÚ");
            gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.DataSource =
                Ciselniky.CreateOptional(cis.Tables["cs_CELU_DEP"], new[] { "POPIS", "CELU_DEP" });
            gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.DisplayMember = "CELU_DEP";
            gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.ValueMember = "CELU_DEP";
            gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Properties.MaxLength =
                8;

            // The country combos set no DropDownWidth, so their dropdown keeps whatever width the
            // control has by default.
            gcConsignment_LocationOfGoods_Address_country.AddColumn("ZEME9", 50, "Kód");
            gcConsignment_LocationOfGoods_Address_country.AddColumn("POPIS", 150, "Popis");
            gcConsignment_LocationOfGoods_Address_country.DataSource =
                Ciselniky.CreateOptional(cis.Tables["cs_ZEME9"], new[] { "POPIS", "ZEME9" });
            gcConsignment_LocationOfGoods_Address_country.DisplayMember = "ZEME9";
            gcConsignment_LocationOfGoods_Address_country.ValueMember = "ZEME9";
            gcConsignment_LocationOfGoods_Address_country.Properties.MaxLength = 2;

            gcConsignment_LocationOfGoods_PostcodeAddress_country.AddColumn("ZEMPSC", 50, "Kód");
            gcConsignment_LocationOfGoods_PostcodeAddress_country.AddColumn("POPIS", 150, "Popis");
            gcConsignment_LocationOfGoods_PostcodeAddress_country.DataSource =
                Ciselniky.CreateOptional(cis.Tables["cs_ZEMPSC"], new[] { "POPIS", "ZEMPSC" });
            gcConsignment_LocationOfGoods_PostcodeAddress_country.DisplayMember = "ZEMPSC";
            gcConsignment_LocationOfGoods_PostcodeAddress_country.ValueMember = "ZEMPSC";
            gcConsignment_LocationOfGoods_PostcodeAddress_country.Properties.MaxLength = 2;

            // This combo sets no MaxLength, unlike the matching Consignment postcode-address
            // country combo.
            gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.AddColumn("ZEMPSC", 50, "Kód");
            gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.AddColumn("POPIS", 150, "Popis");
            gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.DataSource =
                Ciselniky.CreateOptional(cis.Tables["cs_ZEMPSC"], new[] { "POPIS", "ZEMPSC" });
            gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.DisplayMember = "ZEMPSC";
            gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.ValueMember = "ZEMPSC";

            //=============================================
            // Combos of "TransitOperation.TemporaryStorage"
            //=============================================

            gcTemporaryStorage_customsClearanceMethod.DropDownWidth = 550;
            // The 500-pixel description column fits the 550-pixel dropdown width set just above.
            gcTemporaryStorage_customsClearanceMethod.AddColumn("ZPUPROC", 50, "Kód");
            gcTemporaryStorage_customsClearanceMethod.AddColumn("POPIS", 500, "Popis");
            gcTemporaryStorage_customsClearanceMethod.DataSource =
                Ciselniky.CreateOptional(cis.Tables["cs_ZPUPROC"], new[] { "POPIS", "ZPUPROC" });
            gcTemporaryStorage_customsClearanceMethod.DisplayMember = "ZPUPROC";
            gcTemporaryStorage_customsClearanceMethod.ValueMember = "ZPUPROC";
            gcTemporaryStorage_customsClearanceMethod.Properties.MaxLength = 1;

            // The guarantee-type combo binds through Properties.DataSource, DisplayMember and
            // ValueMember, and it adds its columns after binding. The other combos bind through
            // members of the control itself and add their columns first.
            gcTemporaryStorage_Guarantee_guaranteeType.Properties.DataSource =
                Ciselniky.CreateOptional(cis.Tables["cs_JISTOTA"], new[] { "POPIS", "JISTOTA" });
            gcTemporaryStorage_Guarantee_guaranteeType.Properties.DisplayMember = "JISTOTA";
            gcTemporaryStorage_Guarantee_guaranteeType.Properties.ValueMember = "JISTOTA";
            gcTemporaryStorage_Guarantee_guaranteeType.AddColumn("JISTOTA", 50, "Kód");
            gcTemporaryStorage_Guarantee_guaranteeType.AddColumn("POPIS", 150, "Popis");
            gcTemporaryStorage_Guarantee_guaranteeType.Properties.MaxLength = 4;

            gcTemporaryStorage_LocationOfGoods_Address_country.AddColumn("ZEME9", 50, "Kód");
            gcTemporaryStorage_LocationOfGoods_Address_country.AddColumn("POPIS", 150, "Popis");
            gcTemporaryStorage_LocationOfGoods_Address_country.DataSource =
                Ciselniky.CreateOptional(cis.Tables["cs_ZEME9"], new[] { "POPIS", "ZEME9" });
            gcTemporaryStorage_LocationOfGoods_Address_country.DisplayMember = "ZEME9";
            gcTemporaryStorage_LocationOfGoods_Address_country.ValueMember = "ZEME9";
            gcTemporaryStorage_LocationOfGoods_Address_country.Properties.MaxLength = 2;
            #endregion
        }

        /// <summary>
        /// Applies fixed input limits to the free-text editors and a numeric mask to the guarantee
        /// amount. Like BindCombos, it only configures controls and reads no document data.
        /// </summary>
        private void SetProperties()
        {
            // The MRN editor accepts at most 18 characters; Save later checks this value for
            // duplicates.
            teTransitOperation_MRN.Properties.MaxLength = 18;

            beTraderAtDestination_identificationNumber.Properties.MaxLength = 17;

            // pro poli TransitOperation.Guarantee.amountToBePaid nastavím maskovací textbox
            teVyseZajisteni.Properties.Mask.EditMask = "###################0.##";
            teVyseZajisteni.Properties.Mask.MaskType = MaskType.Numeric;
            // AllowNullInput lets the user clear the amount to null.
            teVyseZajisteni.Properties.AllowNullInput = DefaultBoolean.True;
            // The mask also formats the value while the editor is not focused.
            teVyseZajisteni.Properties.Mask.UseMaskAsDisplayFormat = true;

            teConsignment_LocationOfGoods_GNSS_latitude.Properties.MaxLength = 17;
            teConsignment_LocationOfGoods_GNSS_longitude.Properties.MaxLength = 17;

            beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Properties.MaxLength = 17;
            teConsignment_LocationOfGoods_Address_streetAndNumber.Properties.MaxLength = 70;
            teConsignment_LocationOfGoods_Address_postcode.Properties.MaxLength = 17;
            teConsignment_LocationOfGoods_Address_city.Properties.MaxLength = 35;
            teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.Properties.MaxLength = 17;
            teConsignment_LocationOfGoods_PostcodeAddress_postcode.Properties.MaxLength = 17;
            teConsignment_LocationOfGoods_ContactPerson_name.Properties.MaxLength = 70;
            teConsignment_LocationOfGoods_ContactPerson_phoneNumber.Properties.MaxLength = 35;
            teConsignment_LocationOfGoods_ContactPerson_eMailAddress.Properties.MaxLength = 256;
            beConsignment_LocationOfGoods_authorisationNumber.Properties.MaxLength = 35;
            teConsignment_LocationOfGoods_additionalIdentifier.Properties.MaxLength = 4;

            teTemporaryStorage_Guarantee_otherGuaranteeReference.Properties.MaxLength = 35;
            beTemporaryStorage_LocationOfGoods_authorisationNumber.Properties.MaxLength = 35;
            teTemporaryStorage_LocationOfGoods_additionalIdentifier.Properties.MaxLength = 4;
            teTemporaryStorage_LocationOfGoods_GNSS_latitude.Properties.MaxLength = 17;
            teTemporaryStorage_LocationOfGoods_GNSS_longitude.Properties.MaxLength = 17;
            beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.Properties.MaxLength = 17;
            teTemporaryStorage_LocationOfGoods_Address_streetAndNumber.Properties.MaxLength = 70;
            teTemporaryStorage_LocationOfGoods_Address_city.Properties.MaxLength = 35;
            teTemporaryStorage_LocationOfGoods_Address_postcode.Properties.MaxLength = 17;
            teTemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber.Properties.MaxLength = 17;
            teTemporaryStorage_LocationOfGoods_PostcodeAddress_postcode.Properties.MaxLength = 17;
            teTemporaryStorage_LocationOfGoods_ContactPerson_name.Properties.MaxLength = 70;
            teTemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber.Properties.MaxLength = 35;
            teTemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress.Properties.MaxLength = 256;

            teFreeZone_freeZoneID.Properties.MaxLength = 35;
            teFreeZone_identificationNumber.Properties.MaxLength = 17;
        }

        #endregion

        #region event

        private void btZavrit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Save's result is ignored here; on failure Save has already shown its own message.
        /// </summary>
        private void btUlozit_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Runs the document's validation and shows the HTML report in a browser window, reusing an
        /// existing window for this document where the condition below allows.
        /// </summary>
        private void btKontrola_Click(object sender, EventArgs e)
        {
            var vysledek = string.Empty;
            try
            {
                // The cursor is reset in finally, so it is restored even if validation throws.
                // Such an exception still leaves the handler, and no window is shown.
                Cursor = Cursors.WaitCursor;
                vysledek = tcpp.CZ007C_Validate().ToHtmlReport("TcpP");
            }
            finally
            {
                Cursor = Cursors.Default;
            }

            // A new BrowserForm is created when none exists, when the previous one was disposed,
            // or when FormHelper.CanShowForm returns true for this document's UUID. Otherwise the
            // open window receives the fresh report through UpdateContent.
            if (_validationBrowserForm == null || _validationBrowserForm.IsDisposed || FormHelper.CanShowForm(tcpp.UUID, typeof(BrowserForm)))
            {
                // Tag carries the UUID. Show(this) opens the window modelessly with this form as
                // owner, so editing can continue while the report is open.
                _validationBrowserForm = new BrowserForm(vysledek, false) { Tag = tcpp.UUID, Text = "Výsledek kontroly", Icon = Icon, ShowInTaskbar = true, Width = 1000, Height = 800, StartPosition = FormStartPosition.CenterParent };
                _validationBrowserForm.Show(this);
            }
            else
            {
                _validationBrowserForm.UpdateContent(vysledek);
            }
        }

        private void FormTcpP_Closing(object sender, CancelEventArgs e)
        {
            // Prompts only when dc's change tracker reports changes or the UUID is still
            // Guid.Empty, which means the document has not been saved yet.
            if (dc.ChangeTracker.HasChanges() || tcpp.UUID == Guid.Empty)
            {
                var dialogResult = XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (dialogResult == DialogResult.Yes)
                {
                    // A failed Save cancels the close, so the user keeps the unsaved edits;
                    // choosing No lets the form close without saving.
                    if (!Save())
                    {
                        e.Cancel = true;
                    }
                }
                else if (dialogResult == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        private void FormTcpP_Closed(object sender, EventArgs e)
        {
            // The object bound in bsTcp and tcpp are each passed to ClearRootLists. When bsTcp
            // holds something other than a TcpP, the as cast passes null.
            FormHelper.ClearRootLists(bsTcp.DataSource as TcpP);
            bsTcp.Clear();

            FormHelper.ClearRootLists(tcpp);
            // After this line tcpp is null, so no later handler on this form may read it.
            tcpp = null;

            UnbindEvents();
            FormHelper.UnbindControlEvents(this);
            FormHelper.UnbindDataFromDevExpressControls(this);

            // dc is disposed only after the document lists are cleared and the control events and
            // bindings are removed.
            ZallaDor.PostLine.DataEF.Queries.DataContextDispose(dc);

            bsTcp.Dispose();

            Dispose();
        }

        /// <summary>
        /// Returns true only after dc.SaveChanges has run and the action has been logged. Every
        /// false return shows a message first and comes before SaveChanges, so nothing is written.
        /// FormTcpP_Closing relies on this result to decide whether the form may close.
        /// </summary>
        private bool Save()
        {
            // A document with no Metadata_Status is refused while status is "D", before any change
            // is made.
            if (tcpp.Metadata_Status == null && status == "D")
            {
                XtraMessageBox.Show("Tento doklad nelze v nelicencovaném klientu upravit, protože byl vystaven v licencovaném klientu !", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Called on dc before the duplicate check and before SaveChanges, so both of them see
            // the values it leaves.
            dc.AutoTruncateStringToMaxLength();

            #region kontrola duplicity mrn

            // The MRN is checked together with this document's UUID and document type; a match
            // stops the save with an error.
            if (Functions.DuplicationExist(tcpp.TransitOperation_MRN, tcpp.UUID, TypDokladu.tcpp))
            {
                XtraMessageBox.Show("Tento doklad nelze uložit.", "Duplicita MRN", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            #endregion

            // Captured before dc.TcpP.Add and SaveChanges, so the logging branch below reports
            // create or update according to the document's state when Save was entered.
            var pridat = tcpp.UUID == Guid.Empty;

            // Only a document that was stored before is compared with the database; a new one is
            // added to dc instead.
            if (!pridat)
            {
                var docFromDB = Queries.TcpPGet(tcpp.UUID, null, false, true);
                // Optimistic concurrency check against a fresh copy from the database. A deleted
                // document (Metadata_Aktivni false), a different Metadata_Stav, or a different
                // last-modified stamp rejects the save. Every save rewrites the stamp, so a
                // mismatch means another save happened after this form loaded.
                if (docFromDB.Metadata_Aktivni == false || docFromDB.Metadata_Stav != tcpp.Metadata_Stav || docFromDB.Metadata_NaposledyUpraveno != tcpp.Metadata_NaposledyUpraveno)
                {
                    XtraMessageBox.Show("Tento doklad byl změněn a již nelze upravit.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                dc.TcpP.Add(tcpp);
            }

            // True exactly when at least one authorisation has type C522 or C520; a null or empty
            // list gives false. For example, types C521 and C520 give true, while a single C521
            // gives false.
            tcpp.TransitOperation_simplifiedProcedure = tcpp.Authorisation != null && tcpp.Authorisation.Any(a => a.type == "C522" || a.type == "C520");
            // The stamp comes from the server connection's clock and is the value the concurrency
            // check above compares on the next save.
            tcpp.Metadata_NaposledyUpraveno = serverConnection.AppServerNow();
            tcpp.Metadata_VlastnikId = uzivatel.Id;
            tcpp.Metadata_VlastnikPracoviste = uzivatel.Pracoviště;
            // The item count is written as 0 on every save.
            tcpp.Metadata_PocetPolozek = 0;

            // Writes the insert or update in one call. If it throws, Save leaves through the
            // exception before logging and notifying.
            dc.SaveChanges();

            if (pridat)
            {
                // The log entry and the list-invalidation callback use tcpp.ID as read after
                // SaveChanges, and the action kind follows pridat.
                serverConnection.ZapišDoLogu(uzivatel.Id, $"Uživatel vytvořil TcpP s id {tcpp.ID}", LogTypAkce.SEP_PlneniTCP);
                _invalidateRaiseListInvalidAction(tcpp.ID, TypOperace.Create, TypDokladu.tcpp);
            }
            else
            {
                serverConnection.ZapišDoLogu(uzivatel.Id, $"Uživatel upravil TcpP s id {tcpp.ID}", LogTypAkce.SEU_PlneniTCP);
                _invalidateRaiseListInvalidAction(tcpp.ID, TypOperace.Update, TypDokladu.tcpp);
            }

            return true;
        }

        /// <summary>
        /// Opens the address directory dialog and copies the chosen address's TIN into the
        /// identification number that Element names. An Element value not matched below copies
        /// nothing, but the dialog is still shown and disposed.
        /// </summary>
        private void VyberZAdresáře(string Element)
        {
            #region Výběr adresáře

            var af = new AdresarForm(serverConnection, cis, uCis, true);
            af.Icon = Icon;
            // Cancel and an empty selection both end early, disposing the dialog on each path.
            if (af.ShowDialog(this) == DialogResult.Cancel)
            {
                af.Dispose();
                return;
            }
            var adresa = af.VybranáAdresa;

            if (adresa == null)
            {
                af.Dispose();
                return;
            }

            // TruncateV2 runs before the TIN is read, so the copied value is the one it returns.
            adresa = af.TruncateV2(adresa);

            switch (Element)
            {
                case "TraderAtDestination":
                    tcpp.TraderAtDestination_identificationNumber = adresa.TIN;
                    // ResetBindings(false) refreshes the controls, because the value was written
                    // straight to tcpp rather than through a bound control.
                    bsTcp.ResetBindings(false);
                    break;

                case "Consignment_LocationOfGoods_EconomicOperator":
                    tcpp.Consignment_LocationOfGoods_EconomicOperator_identificationNumber = adresa.TIN;
                    bsTcp.ResetBindings(false);
                    break;

                case "TemporaryStorage_LocationOfGoods_EconomicOperator":
                    tcpp.TemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber = adresa.TIN;
                    bsTcp.ResetBindings(false);
                    break;
            }

            // The dialog is disposed on this path too, whichever case matched.
            af.Dispose();

            #endregion
        }

        /// <summary>
        /// Fills in the arrival notification time from the local clock, unlike Save, which stamps
        /// with server time.
        /// </summary>
        private void btNow_Click(object sender, EventArgs e)
        {
            tcpp.TransitOperation_arrivalNotificationDateAndTime = DateTime.Now;
            // ResetCurrentItem makes the bound editors show the new value.
            bsTcp.ResetCurrentItem();
        }

        /// <summary>
        /// Opens an authorisation dialog for a new entry, then rebinds the grid to the list whether
        /// or not anything was added.
        /// </summary>
        private void btAuthorisationAdd_Click(object sender, EventArgs e)
        {
            // Creates the list on first use so that Count below can be read.
            if (tcpp.Authorisation == null)
            {
                tcpp.Authorisation = new List<Authorisation>();
            }

            // The sequence number is one past the current count: with two authorisations, the new
            // one gets 3.
            var fa = new FormAuthorisation(new Authorisation { sequenceNumber = tcpp.Authorisation.Count + 1 }, cis);
            fa.ShowDialog(this);
            // Only an OK result adds fa.au; any other result leaves the list unchanged.
            if (fa.DialogResult == DialogResult.OK)
            {
                tcpp.Authorisation.Add(fa.au);
            }
            // Setting DataSource to null and back makes the grid re-read the plain List, which
            // raises no change notifications of its own.
            gridAuthorisation.DataSource = null;
            gridAuthorisation.DataSource = tcpp.Authorisation;
            try
            {
                // Focuses the last row. With an empty list the handle is -1, and any exception
                // from setting the focus is ignored.
                gridAuthorisation.MainView.FocusedRowHandle = tcpp.Authorisation.Count - 1;
            }
            catch { }
        }

        #endregion
    }
}

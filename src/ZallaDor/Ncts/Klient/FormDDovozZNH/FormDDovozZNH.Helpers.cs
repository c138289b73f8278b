/*
 * Helper routines for the DDovozZNH document form. They guard edits in the unlicensed client,
 * detect whether the stored document changed since it was loaded, write audit log entries, and
 * copy an address picked from the address book into the document's party fields. They also
 * configure numeric input masks, renumber goods items and dispose the form. All of them work on
 * the form's shared ddovozZNH entity. After changing that entity, the address helper resets the
 * matching binding source (bsDDovozZNH or bsGoodsShipmentItem) so the bound editors show the new
 * values.
 */
using System;
using System.Windows.Forms;

using CommonForms;

using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.Frm;
using DDovozZNHStav = ZallaDor.Ncts.Klient.DDovoz_ZNH.DDovozZNHStav;

namespace ZallaDor.Ncts.Klient.FormDDovozZNH
{
    public partial class FormDDovozZNH : BaseResizableForm, IDocumentForm , IDisposable
    {
        /// <summary>
        /// Returns false and shows a warning only when the document has no Metadata_Status while
        /// the form's status field is "D". Every other combination allows editing, so callers
        /// should abandon the edit when this returns false.
        /// </summary>
        private bool CanEditInCurrentLicenseMode()
        {
            if (ddovozZNH.Metadata_Status == null && status == "D") //doklad je v režimu pouze pro čtení
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Tento doklad nelze v nelicencovaném klientu upravit,"
                + " protože byl vystaven v licencovaném klientu !", "Upozornění",
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        private bool TestDocHasChanged(DDovozZNH ddovozZNH)
        {
            // Re-reads the document by UUID from the database, so the checks below compare against
            // the persisted copy rather than the in-memory one.
            DDovozZNH d1 = Queries.DDovozZNHGet(ddovozZNH.UUID, null, false, true, "GetDDovozZNHDocument", null);
            // Reports a change when the stored copy is inactive, its state differs, or its
            // last-modified stamp differs. The null-equality pair catches the case where only one
            // side has a stamp. Example: local stamp null and stored stamp set gives true, so
            // changed. Both null passes this criterion and falls through to false.
            if (d1.Metadata_Aktivni == false
                || d1.Metadata_Stav != ddovozZNH.Metadata_Stav
                || ((d1.Metadata_NaposledyUpraveno == null) != (ddovozZNH.Metadata_NaposledyUpraveno == null))
                || (d1.Metadata_NaposledyUpraveno != null
                    && d1.Metadata_NaposledyUpraveno != ddovozZNH.Metadata_NaposledyUpraveno))
                return true;
            else
                return false;
        }

        /// <summary>
        /// isNew takes precedence over the document state. An existing document in Storno state is
        /// logged with the storno action and any other existing document with the edit action; both
        /// use the same message text and differ only in LogTypAkce. The message records the
        /// ddovozZNH.ID current at call time.
        /// </summary>
        private void WriteLogInfo(bool isNew)
        {
            if (isNew)
                serverConnection.ZapišDoLogu(uzivatel.Id,
                    string.Format("Uživatel vytvořil DDovozZNH s id {0}", ddovozZNH.ID),
                    LogTypAkce.akceNcts_DDovozZNH_Založeno);
            else if (ddovozZNH.Metadata_Stav == (byte)DDovozZNHStav.Storno)
                serverConnection.ZapišDoLogu(uzivatel.Id,
                    string.Format("Uživatel upravil DDovozZNH s id {0}", ddovozZNH.ID),
                    LogTypAkce.akceNcts_DDovozZNH_Storno);
            else
                serverConnection.ZapišDoLogu(uzivatel.Id,
                    string.Format("Uživatel upravil DDovozZNH s id {0}", ddovozZNH.ID),
                    LogTypAkce.akceNcts_DDovozZNH_Upravíno);
        }

        /// <summary>
        /// Shows the address book modally. Returns null if the user cancels or selects nothing;
        /// otherwise copies the address into the fields chosen by elementName and returns it. An
        /// unrecognised elementName copies nothing but still returns the address.
        /// </summary>
        public Adresa VyberZAdresáře(string elementName)
        {
            AdresarForm zAdresare = new AdresarForm(serverConnection, cis, uCis, true);
            zAdresare.Icon = Icon;
            if (FormUtils.ShowDialogCenteredOnScreen(zAdresare, this) == DialogResult.Cancel)
            {
                zAdresare.Dispose();
                return null;
            }
            Adresa adresa = zAdresare.VybranáAdresa;
            if (adresa == null)
            {
                zAdresare.Dispose();
                return null;
            }
            // Each target takes a different subset of the address. Representative gets only the
            // TIN and contact person, with no name or postal address. Declarant gets both address
            // and contact person. EconomicOperator_identificationNumber gets only the TIN.
            switch (elementName)
            {
                case "Importer":
                    ddovozZNH.Importer_name = adresa.NázevJméno;
                    ddovozZNH.Importer_identificationNumber = adresa.TIN;
                    ddovozZNH.Importer_Address_streetAndNumber = adresa.Ulice;
                    ddovozZNH.Importer_Address_postcode = adresa.PSČ;
                    ddovozZNH.Importer_Address_city = adresa.Město;
                    ddovozZNH.Importer_Address_country = adresa.Stát;
                    // ResetBindings(false) signals that values changed but the schema did not, so
                    // the bound editors re-read the entity and show the copied data.
                    bsDDovozZNH.ResetBindings(false);
                    break;

                case "Declarant":
                    ddovozZNH.Declarant_name = adresa.NázevJméno;
                    ddovozZNH.Declarant_identificationNumber = adresa.TIN;
                    ddovozZNH.Declarant_Address_streetAndNumber = adresa.Ulice;
                    ddovozZNH.Declarant_Address_postcode = adresa.PSČ;
                    ddovozZNH.Declarant_Address_city = adresa.Město;
                    ddovozZNH.Declarant_Address_country = adresa.Stát;
                    ddovozZNH.Declarant_ContactPerson_name = adresa.Osoba;
                    ddovozZNH.Declarant_ContactPerson_phoneNumber = adresa.Tel;
                    ddovozZNH.Declarant_ContactPerson_eMailAddress = adresa.Email;
                    bsDDovozZNH.ResetBindings(false);
                    break;

                case "Representative":
                    ddovozZNH.Representative_identificationNumber = adresa.TIN;
                    ddovozZNH.Representative_ContactPerson_name = adresa.Osoba;
                    ddovozZNH.Representative_ContactPerson_phoneNumber = adresa.Tel;
                    ddovozZNH.Representative_ContactPerson_eMailAddress = adresa.Email;
                    bsDDovozZNH.ResetBindings(false);
                    break;

                case "Exporter":
                    ddovozZNH.GoodsShipment_Exporter_name = adresa.NázevJméno;
                    ddovozZNH.GoodsShipment_Exporter_identificationNumber = adresa.TIN;
                    ddovozZNH.GoodsShipment_Exporter_Address_streetAndNumber = adresa.Ulice;
                    ddovozZNH.GoodsShipment_Exporter_Address_postcode = adresa.PSČ;
                    ddovozZNH.GoodsShipment_Exporter_Address_city = adresa.Město;
                    ddovozZNH.GoodsShipment_Exporter_Address_country = adresa.Stát;
                    bsDDovozZNH.ResetBindings(false);
                    break;

                case "ExporterInItems":
                    // Casts the binding source's DataSource to a single GoodsShipmentItem, i.e.
                    // the item currently being edited; the cast throws if the source holds a list
                    // or another type.
                    ZallaDor.PostLine.DataEF.Models.DDovozZNH.GoodsShipmentItem currentItem =
                            (ZallaDor.PostLine.DataEF.Models.DDovozZNH.GoodsShipmentItem)
                            bsGoodsShipmentItem.DataSource;
                    currentItem.Exporter_name = adresa.NázevJméno;
                    currentItem.Exporter_identificationNumber = adresa.TIN;
                    currentItem.Exporter_Address_streetAndNumber = adresa.Ulice;
                    currentItem.Exporter_Address_postcode = adresa.PSČ;
                    currentItem.Exporter_Address_city = adresa.Město;
                    currentItem.Exporter_Address_country = adresa.Stát;
                    bsGoodsShipmentItem.ResetBindings(false);
                    break;

                case "EconomicOperator_identificationNumber":
                    ddovozZNH.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber =
                        adresa.TIN;
                    bsDDovozZNH.ResetBindings(false);
                    break;
            }

            // The dialog is disposed on every exit path, including both early null returns above.
            zAdresare.Dispose();
            return adresa;
        }

        /// <summary>
        /// Configures masks and formats on the numeric editors; only editor properties change, not
        /// data.
        /// </summary>
        private void SetProperties()
        {
            // Exchange-rate editors accept two required and up to three optional decimals. Display
            // uses DisplayFormat instead of the mask, so 25.5 shows as 25.50, right-aligned.
            TextEdit[] teča_IntrinsicValueExchangeRate_CostToTheDestinationRate = new[]
                        {
                            teMetadata_IntrinsicValueExchangeRate,
                            teMetadata_CostToTheDestinationRate
                        };

            foreach (TextEdit curTeč in teča_IntrinsicValueExchangeRate_CostToTheDestinationRate)
            {
                curTeč.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                curTeč.Properties.Mask.EditMask = "######0.00###";
                curTeč.Properties.Mask.UseMaskAsDisplayFormat = false;
                curTeč.Properties.DisplayFormat.FormatType = FormatType.Numeric;
                curTeč.Properties.DisplayFormat.FormatString = "{######0.00###}";
                curTeč.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            }

            // Money amounts, including VAT base and VAT, use exactly two decimals, and the mask
            // doubles as the display format.
            TextEdit[] teč_IntrinsicValue_CostToTheDestination = new[] {
                            teIntrinsicValue_amount,
                            teMetadata_IntrinsicValueCZK,
                            teTransportAndInsuranceCostToTheDestination_amount,
                            teMetadata_CostToTheDestinationCZK,
                            teMetadata_VatBase,
                            teMetadata_Vat  
            };

            foreach (TextEdit curTeč in teč_IntrinsicValue_CostToTheDestination)
            {
                curTeč.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                curTeč.Properties.Mask.EditMask = "#############0.00";
                curTeč.Properties.Mask.UseMaskAsDisplayFormat = true;
                curTeč.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            }

            // Additional costs accept whole numbers only, since the mask has no decimal part.
            teMetadata_AdditionalCosts.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teMetadata_AdditionalCosts.Properties.Mask.EditMask = "#############0";
            teMetadata_AdditionalCosts.Properties.Mask.UseMaskAsDisplayFormat = true;
            teMetadata_AdditionalCosts.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;

            // Mass editors take two to six decimals. AllowNullInput lets the user clear a mass to
            // null instead of being forced to enter a number.
            this.teCommodity_GoodsMeasure_grossMass.Properties.Mask.EditMask = "###############0.00####";
            this.teCommodity_GoodsMeasure_grossMass.Properties.Mask.MaskType =
                DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teCommodity_GoodsMeasure_grossMass.Properties.AllowNullInput = DefaultBoolean.True;

            this.teCommodity_GoodsMeasure_netMass.Properties.Mask.EditMask = "###############0.00####";
            this.teCommodity_GoodsMeasure_netMass.Properties.Mask.MaskType =
                DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teCommodity_GoodsMeasure_netMass.Properties.AllowNullInput = DefaultBoolean.True;

            this.teGoodsShipment_Consignment_grossMass.Properties.Mask.EditMask = "###############0.00####";
            this.teGoodsShipment_Consignment_grossMass.Properties.Mask.MaskType =
                DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teGoodsShipment_Consignment_grossMass.Properties.AllowNullInput = DefaultBoolean.True;
        }

        private void SetItemsGridsEnabled()
        {
        }

        /// <summary>
        /// Overwrites declarationGoodsItemNumber with 1..n in the collection's enumeration order,
        /// so numbering stays contiguous after items are added, removed or reordered. Example:
        /// after deleting the second of three items, the remaining two become 1 and 2. An empty
        /// collection changes nothing.
        /// </summary>
        private void GridItemsReNum()
        {
            int i = 0;
            foreach (GoodsShipmentItem p in ddovozZNH.GoodsShipment_GoodsShipmentItem)
            {
                i++;
                p.declarationGoodsItemNumber = i;
            }
        }

        /// <summary>
        /// Releases the designer components container only on explicit disposal, then lets the base
        /// form dispose its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

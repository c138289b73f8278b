/*
 * Backs the buttons and dialogs of an export declaration form: each handler edits the shared
 * vvyvoz declaration or the focused goods item, then refreshes the bsV and gi binding sources or
 * rebinds a grid so the editors show the change. The TARIC path runs SelectFromTarikPopisForm to
 * split a picked code into goods item fields. WebTaricActivate builds an export request from all
 * goods items and turns it into HTML through Transform. SetWebTaricCodes writes the codes the user
 * picks in the browser back onto the items. Closing asks to save unsaved or never-saved data, then
 * tears down bindings, events and the data context in order.
 */
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.Ncts.Gui;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.PostLine.DataEF.Validations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    public partial class FormVVyvoz : DevExpress.XtraEditors.XtraForm, Frm.IDocumentForm
    {
        /// <summary>
        /// Lets the user pick a TARIC code with its description and splits it into the focused
        /// goods item's fields. Example: "1234567890" gives subheading "123456", combined
        /// nomenclature "78" and additional code "90". An 8-character code gives the same first two
        /// parts and an empty additional code.
        /// </summary>
        private void SelectFromTarikPopisForm()
        {
            Frm.FormTaricPopis frm = new Frm.FormTaricPopis(serverConnection);
            frm.Icon = this.Icon;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog(this);
            if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // The check rejects codes whose trimmed length is not 8 or 10, so the substring
                // calls below always have enough characters.
                if (String.IsNullOrEmpty(frm.TaricKod) || frm.TaricKod.Trim().Length != 8 && frm.TaricKod.Trim().Length != 10)
                {
                    MessageBox.Show("Vyberte prosím platný záznam obsahující kód TARIC na 8 nebo 10 míst.", @"Neplatný výběr", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // gi is the binding source of the goods item shown in the detail panel, so its
                // DataSource is the item being edited.
                GoodsItem gids = (GoodsItem)gi.DataSource;

                string tk = frm.TaricKod?.TrimEnd();
                string subkod = "";
                if (tk.Length >= 8)
                {
                    subkod = tk.Substring(6, 2);
                }

                string doplnkovyKod = "";
                if (tk.Length >= 10)
                {
                    doplnkovyKod = tk.Substring(8, 2);
                }

                // Shortening to 6 characters comes last, because the two blocks above read
                // positions 6 to 9 of the full code.
                if (tk.Length > 6)
                {
                    tk = tk.Substring(0, 6);
                }

                gids.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = tk;
                gids.Commodity_CommodityCode_combinedNomenclatureCode = subkod;
                gids.Metadata_HSAdditionalCode = doplnkovyKod;
                gids.Commodity_descriptionOfGoods = frm.Popis;

                // After the codes change, the item's measurement unit and HS-dependent data are
                // recalculated, and then the bindings and grid are refreshed to show the new
                // values.
                this.SetGI_MU();
                this.HSUnite();

                gi.ResetBindings(false);
                gridGoodsItem.RefreshDataSource();

                this.UpdateTaricDescriptionHistory();
            }
        }

        private void btWebTaric_Click(object sender, EventArgs e)
        {
            // WebTaricActivate reads item [0] to find the destination country, so there is nothing
            // to send without goods items.
            if (vvyvoz.GoodsShipment_GoodsItem == null || vvyvoz.GoodsShipment_GoodsItem.Count == 0)
                return;

            WebTaricActivate();
        }

        /// <summary>
        /// Builds the export request from every goods item and turns it into XML. With show false
        /// it returns that XML without any UI. Otherwise it renders the XML as HTML, shows it in a
        /// browser that records navigation, and lets the user apply the captured codes. On that
        /// path, and after any error, it returns null.
        /// </summary>
        System.Xml.XmlDocument WebTaricActivate(bool show = true)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                TARICObjects_ExportT3.EXPORTT3 exportt3 = new TARICObjects_ExportT3.EXPORTT3();
                exportt3.HEAD = new TARICObjects_ExportT3.EXPORTT3HEAD();
                exportt3.HEAD.AB = DateTime.Now;

                // The destination country comes from the first goods item when that item has one.
                // Otherwise the shipment-level country is used.
                exportt3.HEAD.P17 = String.IsNullOrEmpty(vvyvoz.GoodsShipment_GoodsItem[0].countryOfDestination) ? vvyvoz.GoodsShipment_countryOfDestination : vvyvoz.GoodsShipment_GoodsItem[0].countryOfDestination;

                List<TARICObjects_ExportT3.EXPORTT3GOODS> listGI = new List<TARICObjects_ExportT3.EXPORTT3GOODS>();
                foreach (GoodsItem gi in vvyvoz.GoodsShipment_GoodsItem)
                {
                    TARICObjects_ExportT3.EXPORTT3GOODS GI = new TARICObjects_ExportT3.EXPORTT3GOODS();
                    GI.P32 = gi.declarationGoodsItemNumber.ToString();
                    // The request joins the 6-character subheading and the 2-character combined
                    // nomenclature into one goods code, for example "123456" + "78" = "12345678".
                    // A null part adds nothing.
                    GI.P33 = (gi.Commodity_CommodityCode_harmonizedSystemSubHeadingCode == null ? "" : gi.Commodity_CommodityCode_harmonizedSystemSubHeadingCode)
                           + (gi.Commodity_CommodityCode_combinedNomenclatureCode == null ? "" : gi.Commodity_CommodityCode_combinedNomenclatureCode);

                    List<string> AC = new List<string>();
                    // At most the first two TARIC additional codes of an item are sent. Any
                    // further codes are left out of the request.
                    if (gi.Commodity_CommodityCode_TARICAdditionalCode != null && gi.Commodity_CommodityCode_TARICAdditionalCode.Count > 0)
                    {
                        AC.Add(gi.Commodity_CommodityCode_TARICAdditionalCode[0].taricAdditionalCode);
                    }

                    if (gi.Commodity_CommodityCode_TARICAdditionalCode != null && gi.Commodity_CommodityCode_TARICAdditionalCode.Count > 1)
                    {
                        AC.Add(gi.Commodity_CommodityCode_TARICAdditionalCode[1].taricAdditionalCode);
                    }

                    if (AC.Count > 0)
                        GI.P33AC = AC.ToArray();

                    if (gi.Commodity_GoodsMeasure_grossMass != null)
                        GI.P38 = (decimal)gi.Commodity_GoodsMeasure_grossMass;

                    // Net mass is the only quantity sent, always in the unit "KGM". When net mass
                    // is null, P31 stays unset.
                    List<TARICObjects_ExportT3.EXPORTT3GOODSQUANT> QUANT = new List<TARICObjects_ExportT3.EXPORTT3GOODSQUANT>();
                    if (gi.Commodity_GoodsMeasure_netMass != null)
                    {
                        TARICObjects_ExportT3.EXPORTT3GOODSQUANT q = new TARICObjects_ExportT3.EXPORTT3GOODSQUANT();
                        q.UNIT = "KGM";
                        q.AMOUNT = (decimal)gi.Commodity_GoodsMeasure_netMass;
                        QUANT.Add(q);
                    }

                    if (QUANT.Count > 0)
                        GI.P31 = QUANT.ToArray();

                    listGI.Add(GI);
                }
                exportt3.GOODS = listGI.ToArray();

                // Returning here skips the transform and every dialog. The finally block still
                // restores the cursor.
                System.Xml.XmlDocument xml = TARICObjects.TARIC3CZ.Static.ExportAsXmlDocument(exportt3);
                if (!show)
                    return xml;

                string templateName = "T3Import";
                string retXML = Transform(xml, templateName);

                BrowserForm frm = new BrowserForm(retXML, false);
                frm.Name = "bf";
                frm.Text = "WebTaric";
                frm.Icon = this.Icon;
                frm.ShowInTaskbar = true;
                frm.Width = 1000;
                frm.Height = 800;
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.SetCatchNavigation();
                frm.ShowDialog();

                // Each navigation the user made in the browser was recorded. Duplicates are
                // removed before the codes dialog lists them.
                if (frm.Browser.navigationEvents.Count > 0)
                {
                    List<string> uniqueEvents = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Distinct(frm.Browser.navigationEvents));
                    Frm.FormWebTaricCodes form = new Frm.FormWebTaricCodes(uniqueEvents);
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        this.SetWebTaricCodes(form.dtCodes);

                        // Codes may have been added to any goods item. The detail grids are
                        // rebound to the focused item's lists, and setting null first makes the
                        // grids read the changed lists again.
                        GoodsItem GI = (GoodsItem)gi.DataSource;

                        // SupportingDocument
                        gridGI_SupportingDocument.DataSource = null;
                        gridGI_SupportingDocument.DataSource = GI.SupportingDocument;
                        // TARICAdditionalCode
                        gridGI_TARICAdditionalCode.DataSource = null;
                        gridGI_TARICAdditionalCode.DataSource = GI.Commodity_CommodityCode_TARICAdditionalCode;

                        bsV.ResetBindings(false);
                        gi.ResetBindings(false);
                    }
                }
            }
            catch (Exception ex)
            {
                string errMsg = ex.Message;
                if (ex.Message.Contains("CUSTVAL"))
                    errMsg = "Chybně vyplněna celní hodnota (celé číslo).";

                if (ex.Message.Contains("P38"))
                    errMsg = "Chybně vyplněna vlastní hmotnost (číslo s max. 3 desetinnými místy).";

                if (ex.Message.Contains("P34"))
                    errMsg = "Chybně vyplněn kód země původu (musí být vyplněn přesně na 2 místa).";

                if (ex.Message.Contains("P33"))
                    errMsg = "Chybně vyplněn zbožový kód (musí být vyplněn na 8 nebo 10 míst).";

                if (ex.Message.Contains("P17"))
                    errMsg = "Chybně vyplněn kód země určení (musí být vyplněn přesně na 2 místa).";

                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Při volání WebTaric došlo k následující chybě:{0}{1}"
                                                           , Environment.NewLine, errMsg)
                                                           , @"WebTaric"
                                                           , MessageBoxButtons.OK
                                                           , MessageBoxIcon.Warning);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            return null;
        }

        /// <summary>
        /// Applies the rows picked in the codes dialog. Column 0 holds the 1-based goods item
        /// number, so a value of 3 selects item index 2. Rows of type GZB add a TARIC additional
        /// code, rows of type GPD add an additional reference, and other types are skipped. Any
        /// exception ends the loop and is discarded, and in that case the reference grid is not
        /// rebound.
        /// </summary>
        void SetWebTaricCodes(System.Data.DataTable dtCodes)
        {
            try
            {
                foreach (System.Data.DataRow dr in dtCodes.Rows)
                {
                    string kod = dr["dcCode"].ToString();
                    GoodsItem GI = vvyvoz.GoodsShipment_GoodsItem[System.Convert.ToInt16(dr[0]) - 1];
                    if (dr["dcType"].ToString() == "GZB")
                    {
                        string AC1 = "";
                        string AC2 = "";
                        if (GI.Commodity_CommodityCode_TARICAdditionalCode != null && GI.Commodity_CommodityCode_TARICAdditionalCode.Count > 0)
                        {
                            AC1 = GI.Commodity_CommodityCode_TARICAdditionalCode[0].taricAdditionalCode;
                        }

                        if (GI.Commodity_CommodityCode_TARICAdditionalCode != null && GI.Commodity_CommodityCode_TARICAdditionalCode.Count > 1)
                        {
                            AC2 = GI.Commodity_CommodityCode_TARICAdditionalCode[1].taricAdditionalCode;
                        }

                        // A GZB code is added only when it differs from the first two existing
                        // additional codes. Codes in a third position or later are not compared.
                        if (kod != AC1 && kod != AC2)
                        {
                            if (GI.Commodity_CommodityCode_TARICAdditionalCode == null)
                                GI.Commodity_CommodityCode_TARICAdditionalCode = new List<TARICAdditionalCode>();

                            // Count is read before Add runs, so with one existing code the new
                            // entry gets sequenceNumber 2.
                            GI.Commodity_CommodityCode_TARICAdditionalCode.Add(new TARICAdditionalCode()
                            {
                                sequenceNumber = GI.Commodity_CommodityCode_TARICAdditionalCode.Count + 1,
                                taricAdditionalCode = kod
                            });
                        }
                    }

                    if (dr["dcType"].ToString() == "GPD")
                    {
                        bool exist = false;
                        // For GPD rows the kod is compared with the type of every existing
                        // reference, so a reference type is never added twice to one item.
                        if (GI.AdditionalReference != null)
                        {
                            foreach (AdditionalReference gpd in GI.AdditionalReference)
                            {
                                if (gpd.type == kod)
                                {
                                    exist = true;
                                    break;
                                }
                            }
                        }

                        if (!exist)
                        {
                            if (GI.AdditionalReference == null)
                                GI.AdditionalReference = new List<AdditionalReference>();

                            AdditionalReference ar = new AdditionalReference();
                            ar.sequenceNumber = GI.AdditionalReference.Count + 1;
                            ar.type = kod;
                            // The new reference gets "---" as its reference number, because the
                            // browser selection supplies only the type.
                            ar.referenceNumber = "---";

                            GI.AdditionalReference.Add(ar);
                        }
                    }
                }

                gridGI_AdditionalReference.DataSource = null;
                // The grid shows only the focused goods item's references, even when the rows
                // changed other items.
                gridGI_AdditionalReference.DataSource = ((GoodsItem)gi.DataSource).AdditionalReference;
            }
            catch { }
        }

        /// <summary>
        /// Runs an XSL template stored as a string resource named názevŠablony + ".xsl" in
        /// Templates.dll, which is loaded from the folder of the executing assembly. It returns the
        /// result as a string. An empty or missing template, and any load or transform error, is
        /// rethrown as an ApplicationException with the template name and the full inner exception
        /// text.
        /// </summary>
        public string Transform(System.Xml.XmlDocument xml, string názevŠablony)
        {
            System.Xml.Xsl.XslTransform transform = new
              System.Xml.Xsl.XslTransform();
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            string template;
            System.Resources.ResourceManager templates = null;
            try
            {
                templates = new System.Resources.ResourceManager("Templates.templates",
                  System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(
                  System.Reflection.Assembly.GetExecutingAssembly().Location), "Templates.dll")));

                template = templates.GetString(názevŠablony + ".xsl");
                if (template == null || template.Length == 0)
                {
                    throw new ApplicationException("Šablona je prázdná.");
                }

                System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
                xmlDocument.LoadXml(template);
                transform.Load(xmlDocument, null, null);
                transform.Transform(xml, null,
                    new System.IO.StringWriter(builder), null);

                // The resource manager is released on both the success and the failure path,
                // because it holds resources read from the loaded assembly.
                if (templates != null)
                    templates.ReleaseAllResources();

                return builder.ToString();
            }
            catch (Exception ex)
            {
                if (templates != null)
                    templates.ReleaseAllResources();

                throw new ApplicationException(
                            "Nepodařilo se načíst transformaci '" + názevŠablony + "'.\n" + ex.ToString());
            }
        }

        /// <summary>
        /// The prices dialog edits vvyvoz directly. Afterwards the gross mass editor is bound again
        /// and the focused-row handler is run by hand, so the goods item panel reloads the changed
        /// values.
        /// </summary>
        private void btCeny_Click(object sender, EventArgs e)
        {
            FormCeny formCeny = new FormCeny(cis, vvyvoz);
            formCeny.ShowDialog(this);
            formCeny.Dispose();

            bsV.ResetBindings(false);
            Frm.Bind.Decimal(teGoodsShipment_Consignment_grossMass, bsV.DataSource, "GoodsShipment_Consignment_grossMass", formDataContext, false);
            gvGoodsItem_FocusedRowChanged(null, null);
            gi.ResetBindings(false);
        }

        /// <summary>
        /// Copies the representative's identity and contact details from the current user's
        /// settings into the declaration.
        /// </summary>
        private void btRepresentative_fill_Click(object sender, EventArgs e)
        {
            vvyvoz.Representative_identificationNumber = uzivatel.Nastavení.ZástupceTIN;
            vvyvoz.Representative_ContactPerson_name = uzivatel.Nastavení.ZástupceJméno;
            vvyvoz.Representative_ContactPerson_eMailAddress = uzivatel.Nastavení.ZástupceEmail;
            vvyvoz.Representative_ContactPerson_phoneNumber = uzivatel.Nastavení.ZástupceTelefon;

            if (isPriravik)
            {
                // Only when isPriravik is set is the creation time taken from the application server
                // clock, not the local one.
                vvyvoz.Metadata_Vytvoreno = serverConnection.AppServerNow();
            }

            bsV.ResetBindings(false);
        }

        /// <summary>
        /// Copies the exporter's name, identification number and address into the declarant fields.
        /// Contact person fields are not touched.
        /// </summary>
        private void btDeclarant_fill_Click(object sender, EventArgs e)
        {
            vvyvoz.Declarant_name = vvyvoz.Exporter_name;
            vvyvoz.Declarant_identificationNumber = vvyvoz.Exporter_identificationNumber;
            vvyvoz.Declarant_Address_streetAndNumber = vvyvoz.Exporter_Address_streetAndNumber;
            vvyvoz.Declarant_Address_city = vvyvoz.Exporter_Address_city;
            vvyvoz.Declarant_Address_postcode = vvyvoz.Exporter_Address_postcode;
            vvyvoz.Declarant_Address_country = vvyvoz.Exporter_Address_country;

            bsV.ResetBindings(false);
        }

        /// <summary>
        /// Only the declarant's contact person is filled, from the user's representative settings.
        /// </summary>
        private void btDeclarant_Person_fill_Click(object sender, EventArgs e)
        {
            vvyvoz.Declarant_ContactPerson_name = uzivatel.Nastavení.ZástupceJméno;
            vvyvoz.Declarant_ContactPerson_eMailAddress = uzivatel.Nastavení.ZástupceEmail;
            vvyvoz.Declarant_ContactPerson_phoneNumber = uzivatel.Nastavení.ZástupceTelefon;

            bsV.ResetBindings(false);
        }

        private void gcExportOperation_invoiceCurrency_Validated(object sender, EventArgs e)
        {
            try
            {
                // Looks up the rate for the chosen invoice currency. The editor text is set as
                // well as the bindings being refreshed. If the lookup throws, the rate stays
                // unchanged and nothing is shown to the user.
                vvyvoz.CurrencyExchange_exchangeRate = cis.GetExchangeRate(vvyvoz.ExportOperation_invoiceCurrency);
                bsV.ResetBindings(false);
                beCurrencyExchange_exchangeRate.Text = cis.GetExchangeRate(vvyvoz.ExportOperation_invoiceCurrency).ToString();
            }
            catch { }
        }

        /// <summary>
        /// Takes the active border transport means from the first departure transport means only.
        /// Nothing changes when that list is null or empty.
        /// </summary>
        private void btActiveBorderTransportMeans_fill_Click(object sender, EventArgs e)
        {
            if (vvyvoz.GoodsShipment_Consignment_DepartureTransportMeans == null || vvyvoz.GoodsShipment_Consignment_DepartureTransportMeans.Count == 0)
                return;

            var dtm = vvyvoz.GoodsShipment_Consignment_DepartureTransportMeans[0];
            vvyvoz.GoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification = dtm.typeOfIdentification;
            vvyvoz.GoodsShipment_Consignment_ActiveBorderTransportMeans_nationality = dtm.nationality;
            vvyvoz.GoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber = dtm.identificationNumber;
            bsV.ResetBindings(false);
        }

        private void Form_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //Kontrola, zda došlo ke změnám v UI neuložených datech a zeptá se, zda se má uložit
            if (formDataContext.ChangeTracker.HasChanges() || vvyvoz.UUID == Guid.Empty)
            {
                DialogResult dlgResult = DevExpress.XtraEditors.XtraMessageBox.Show("Přejete si uložit provedené změny?",
                       "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

                // Yes saves and lets the form close. No closes without saving. Cancel keeps the
                // form open.
                if (dlgResult == DialogResult.Yes)
                {
                    this.Save();
                }
                else if (dlgResult == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Tears the form down after it closes. The root lists are cleared before their binding
        /// sources, and events and control bindings are removed before the data context and binding
        /// sources are disposed.
        /// </summary>
        private void Form_Closed(object sender, EventArgs e)
        {
            FormHelper.ClearRootLists(bsV.DataSource as VVyvoz);
            bsV.Clear();
            FormHelper.ClearRootLists(gi.DataSource as GoodsItem);
            gi.Clear();
            FormHelper.ClearRootLists(vvyvoz);
            vvyvoz = null;
            this.UnbindEvents();
            FormHelper.UnbindControlEvents(this);
            FormHelper.UnbindDataFromDevExpressControls(this);
            Queries.DataContextDispose(formDataContext);
            bsV.Dispose();
            gi.Dispose();
            Dispose();
        }

        /// <summary>
        /// Maps the three check states to text: checked gives "Ano", unchecked gives "Ne", and
        /// indeterminate gives "nevyplněno", so an unset value reads differently from "Ne".
        /// </summary>
        private string CheckEditState(DevExpress.XtraEditors.CheckEdit ce)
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

        private void ceGoodsShipment_AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure_CheckStateChanged(object sender, EventArgs e)
        {
            this.lcSimplifiedDischargeProcedure_State.Text = CheckEditState(this.ceGoodsShipment_AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure);
        }

        private void ceGoodsShipment_Consignment_containerIndicator_CheckStateChanged(object sender, EventArgs e)
        {
            this.lcGoodsShipment_Consignment_containerIndicator_State.Text = CheckEditState(this.ceGoodsShipment_Consignment_containerIndicator);
        }

        private void btUlozit_Click(object sender, EventArgs e)
        {
            this.Save();
        }

        private void btKontrola_Click(object sender, EventArgs e)
        {
            String htmlMessage = String.Empty;
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // The cursor is reset in finally even when validation throws. The exception still
                // leaves the handler, and in that case no report window is shown.
                htmlMessage = vvyvoz.CZ515C_Validate().ToHtmlReport("VVyvoz");
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }

            // When CanShowForm returns true, a new report window is opened, tagged with the
            // declaration's UUID. Otherwise the window kept in _validationWebViewForm gets the new
            // report.
            if (Frm.FormHelper.CanShowForm(vvyvoz.UUID, typeof(WebViewForm)))
            {
                _validationWebViewForm = new WebViewForm(htmlMessage, false)
                {
                    Tag = vvyvoz.UUID,
                    Text = "Výsledek kontroly",
                    Icon = this.Icon,
                    ShowInTaskbar = true,
                    Width = 1000,
                    Height = 800,
                    StartPosition = FormStartPosition.CenterParent
                };
                _validationWebViewForm.Show(this);
            }
            else
            {
                _validationWebViewForm.UpdateContent(htmlMessage);
            }
        }

        private void beMetadata_IdSubjektu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Frm.IdSubjektuSeznamForm frm = new Frm.IdSubjektuSeznamForm(serverConnection, cis, uCis, true);
            frm.Icon = this.Icon;
            DialogResult dr = frm.ShowDialog(this);
            // The user code lists are taken back from the dialog on every result, so changes made
            // there are kept even when the dialog is cancelled.
            uCis = frm.UživatelskéČíselníky;

            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                beMetadata_IdSubjektu.Text = frm.VybranéIdSubjektu;
            }

            frm.Dispose();
        }

        private void beCurrencyExchange_exchangeRate_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Clears the exchange rate from both the model and the editor text.
                vvyvoz.CurrencyExchange_exchangeRate = null;
                bsV.ResetBindings(false);
                beCurrencyExchange_exchangeRate.Text = "";
            }
            catch { }
        }

        private void btZavrit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btAuthorisationAdd_Click(object sender, EventArgs e)
        {
            if (vvyvoz.Authorisation == null)
                vvyvoz.Authorisation = new List<Authorisation>();

            // The new authorisation gets the next sequence number before the dialog opens. The
            // grid below is rebound even when the dialog is cancelled.
            FormAuthorisation frm = new FormAuthorisation(new Authorisation() { sequenceNumber = vvyvoz.Authorisation.Count() + 1 }, cis);
            frm.ShowDialog(this);

            if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                vvyvoz.Authorisation.Add(frm.au);
            }

            gridAuthorisation.DataSource = null;
            gridAuthorisation.DataSource = vvyvoz.Authorisation;

            // Focus moves to the last row, where a newly added authorisation sits. Any error while
            // setting focus is ignored.
            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)gridAuthorisation.MainView).FocusedRowHandle = vvyvoz.Authorisation.Count() - 1;
            }
            catch { }
        }

        /// <summary>
        /// Renumbers authorisations 1..n in list order, so the numbering has no gaps after a
        /// removal.
        /// </summary>
        private void AuthorisationReNum()
        {
            int i = 0;
            foreach (Authorisation m in vvyvoz.Authorisation)
            {
                i++;
                m.sequenceNumber = i;
            }
        }

        private void btAuthorisationDel_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gridView = gridAuthorisation.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;

            if (gridView.FocusedRowHandle < 0)
                return;

            // The row handle is saved before removal so that focus can move to the previous row.
            // Deleting the first row gives handle -1.
            Authorisation au = (Authorisation)gridView.GetFocusedRow();
            int frh = gridView.FocusedRowHandle;
            vvyvoz.Authorisation.Remove(au);
            AuthorisationReNum();
            gridAuthorisation.DataSource = null;
            gridAuthorisation.DataSource = vvyvoz.Authorisation;

            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)gridAuthorisation.MainView).FocusedRowHandle = frh - 1;
            }
            catch { }
        }

        private void btAuthorisationEdit_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gridView = gridAuthorisation.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;

            if (gridView.FocusedRowHandle < 0)
                return;

            // The dialog is given the focused authorisation object itself, with its Storno button
            // disabled. Refreshing the view afterwards shows whatever the dialog changed.
            FormAuthorisation frm = new FormAuthorisation((Authorisation)gridView.GetFocusedRow(), cis);
            frm.btStorno.Enabled = false;
            frm.ShowDialog(this);

            gridAuthorisation.MainView.RefreshData();
        }

        /// <summary>
        /// The address book handlers all call VyberZAdresáře with a key that tells it which party's
        /// fields to fill.
        /// </summary>
        private void beRepresentative_identificationNumber_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberZAdresáře("Representative");
        }

        private void beGoodsShipment_Consignment_Carrier_identificationNumber_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberZAdresáře("Consignment_Carrier");
        }

        private void beDeclarant_name_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberZAdresáře("Declarant");
        }

        private void beGI_Consignor_name_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberZAdresáře("GI_Consignor");
        }

        private void beGI_Consignee_name_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberZAdresáře("GI_Consignee");
        }

        private void beExporter_name_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberZAdresáře("Exporter");
        }

        private void beGoodsShipment_Consignment_Consignor_name_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberZAdresáře("Consignment_Consignor");
        }

        private void beGoodsShipment_Consignment_Consignee_name_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberZAdresáře("Consignment_Consignee");
        }

        private void beGoodsShipment_AdHocSimplifiedAuthorisation_Applicant_identificationNumber_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberZAdresáře("Applicant");
        }

        private void beGoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager_identificationNumber_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberZAdresáře("ProcessingManager");
        }

        private void beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberZAdresáře("Consignment_LocationOfGoods_EconomicOperator");
        }

        private void beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Frm.KódSchválenéhoUZSeznamForm frm = new Frm.KódSchválenéhoUZSeznamForm(serverConnection, cis, uCis, true);
            frm.Icon = this.Icon;
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The picked authorisation number is written to the model only on OK, and the
                // dialog is disposed in every case.
                vvyvoz.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = frm.VybranýKódSchválenéhoUZ;
                bsV.ResetBindings(false);
            }

            frm.Dispose();
        }

        private void btGoodsItemAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (vvyvoz.GoodsShipment_GoodsItem == null)
                    vvyvoz.GoodsShipment_GoodsItem = new List<GoodsItem>();

                // Inside this method the local gi hides the form's gi binding source. The new item
                // gets a sequential GUID and the next item number, and its UUID is recorded in
                // NewGoodsItems.
                GoodsItem gi = new GoodsItem() { UUID = SqlServerSequentialGuid.Create(), declarationGoodsItemNumber = vvyvoz.GoodsShipment_GoodsItem.Count + 1 };
                    vvyvoz.GoodsShipment_GoodsItem.Add(gi);
                    NewGoodsItems.Add(gi.UUID);

                DevExpress.XtraGrid.Views.Base.ColumnView gvGoodsItem = (DevExpress.XtraGrid.Views.Base.ColumnView)gridGoodsItem.MainView;
                // Setting the grid's data source to null and back makes it show the grown list.
                // The new last row is then focused.
                gridGoodsItem.DataSource = null;
                gridGoodsItem.DataSource = vvyvoz.GoodsShipment_GoodsItem;
                gvGoodsItem.FocusedRowHandle = vvyvoz.GoodsShipment_GoodsItem.Count - 1;
            }
            catch { }
        }

        /// <summary>
        /// Renumbers goods items 1..n in list order. SetWebTaricCodes relies on this numbering when
        /// it maps row numbers to list indexes.
        /// </summary>
        private void GoodsItemReNum()
        {
            int i = 0;
            foreach (GoodsItem m in vvyvoz.GoodsShipment_GoodsItem)
            {
                i++;
                m.declarationGoodsItemNumber = i;
            }
        }

    }
}

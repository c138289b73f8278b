/*
 * Wires the import declaration form's controls to their handlers and implements the handlers that
 * keep bound data and grids in step. BindEvents attaches the handlers and UnbindEvents detaches
 * many of them. Most handlers write values from a picker dialog, a recalculation or an editor into
 * the loaded dovozDU entity or the current house-level or goods-item row. They then call
 * ResetBindings(false) or RefreshDataSource so the bound editors and grids show the change.
 * Opening the items tab loads the house-level headers when they are missing and can focus the
 * house consignment whose reference number matches AWB.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DovozDU;

namespace ZallaDor.Ncts.Klient.FormDovozDU {
    /// <summary>
    /// Formulář pro dovoz v NCTS
    /// </summary>
    public partial class FormDovozDU : DevExpress.XtraEditors.XtraForm, IDocumentForm {
        #region Events
        /// <summary>
        /// Přiřazení akcí pro událůstí (kliknutí, změna atp.)
        /// </summary>
        void BindEvents() {
            btZavrit.Click += new System.EventHandler(this.btZavrit_Click);
            btUlozit.Click += new System.EventHandler(this.btUlozit_Click);
            btKontrola.Click += new System.EventHandler(this.btKontrola_Click);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormDovozDU_Closing);
            this.Closed += new System.EventHandler(this.FormDovozDU_Closed);
            this.Shown += new System.EventHandler(this.Form_Shown);

            btNacistPol.Click += btNacistPol_Click;
            btDuplicationTransportDocument.Click += btDuplicationTransportDocument_Click;

            btnDoplnNEv.Click += btnDoplnNEv_Click;
            // Any change to the temporary-storage MRN re-evaluates whether the fill button
            // btnDoplnNEv is enabled.
            tetemporaryStorageOperation_MRN.EditValueChanged += (sender, e) => btnDoplnNEvSetEnabled();

            beMetadata_IdSubjektu.ButtonClick += beMetadata_IdSubjektu_ButtonClick;
            xtraTabControl1.SelectedPageChanged += TabControl1_SelectedPageChanged;

            beVyseZajisteni.Validated += beVyseZajisteni_Validated;
            beVyseZajisteni.ButtonClick += beVyseZajisteni_ButtonClick;
            bedeclarant_name.ButtonClick += bedeclarant_name_ButtonClick;
            berepresentative_name.ButtonClick += berepresentative_name_ButtonClick;
            // Each address-book button passes a fixed key to VyberZAdresáře, so one picker method
            // serves every party block. The consignment-level keys are prefixed with
            // "consignment_". The house-level keys are bare names.
            beconsignment_consignee_name.ButtonClick += (sender, e) => VyberZAdresáře("consignment_consignee");
            beconsignment_consignor_name.ButtonClick += (sender, e) => VyberZAdresáře("consignment_consignor");
            beconsignment_notifyParty_name.ButtonClick += (sender, e) => VyberZAdresáře("consignment_notifyParty");
            beconsignment_locationOfGoods_economicOperator_identificationNumber.ButtonClick += (sender, e) => VyberZAdresáře("consignment_locationOfGoods_economicOperator");
            beconsignment_locationOfGoods_authorisationNumber.ButtonClick += beconsignment_locationOfGoods_authorisationNumber_ButtonClick;

            // konsolidační úroveň
            this.gvConsignmentHouseLevel.FocusedRowChanged += gvConsignmentHouseLevel_FocusedRowChanged;
            this.gvConsignmentHouseLevel.DoubleClick += gvConsignmentHouseLevel_DoubleClick;
            this.gvConsignmentHouseLevel.GotFocus += gvconsignmentHouseLevel_GotFocus;

            beconsignee_name.ButtonClick += (sender, e) => VyberZAdresáře("Consignee");
            beconsignor_name.ButtonClick += (sender, e) => VyberZAdresáře("Consignor");
            benotifyParty_name.ButtonClick += (sender, e) => VyberZAdresáře("NotifyParty");

            // The _ref editors reuse the same keys as the house-level editors above, so both
            // buttons fill the same party.
            beconsignee_name_ref.ButtonClick += (sender, e) => VyberZAdresáře("Consignee");
            beconsignor_name_ref.ButtonClick += (sender, e) => VyberZAdresáře("Consignor");
            benotifyParty_name_ref.ButtonClick += (sender, e) => VyberZAdresáře("NotifyParty");

            this.btconsignmentHouseLevelDown.Click += btconsignmentHouseLevelDown_Click;
            this.btconsignmentHouseLevelUp.Click += btconsignmentHouseLevelUp_Click;
            this.btconsignmentHouseLevelDel.Click += btconsignmentHouseLevelDel_Click;
            this.btconsignmentHouseLevelAdd.Click += btconsignmentHouseLevelAdd_Click;
            // změny kontroluji při LEAVE hlavní konsolidační úrovně 
            this.tetransportDocumentHouseLevel_referenceNumber.Leave += consignmentHouseLevelChanged;
            // Leaving the consignee or consignor name editor copies its text into the current
            // house-level row, as the reference-number editor does.
            this.beconsignee_name.Leave += consignmentHouseLevelChanged;
            this.beconsignor_name.Leave += consignmentHouseLevelChanged;

            this.gvGoodsItem.FocusedRowChanged += gvGoodsItem_FocusedRowChanged;
            this.gvGoodsItem.GotFocus += gvGoodsItem_GotFocus;
            this.btGoodsItemDown.Click += btgoodsItemDown_Click;
            this.btGoodsItemUp.Click += btgoodsItemUp_Click;
            this.btGoodsItemDel.Click += btgoodsItemDel_Click;
            this.btGoodsItemAdd.Click += btgoodsItemAdd_Click;
            this.btHSCode.Click += btHSCode_Click;
            // Leaving the 8-digit commodity code editor splits the typed code into the 6-digit and
            // remaining parts of the current goods item.
            this.tecommodity_commodityCode_NomenclatureCode_8.Leave += tecommodity_commodityCode_NomenclatureCode_8_Leave;
            this.btRepresentative_fill.Click += btRepresentative_fill_Click;
        }

        /// <summary>
        /// Opens the approved-authorisation code list as a modal dialog. Only when the user
        /// confirms with OK is the chosen code stored as the location-of-goods authorisation
        /// number.
        /// </summary>
        private void beconsignment_locationOfGoods_authorisationNumber_ButtonClick(object sender, ButtonPressedEventArgs e) {
            KódSchválenéhoUZSeznamForm frm = new KódSchválenéhoUZSeznamForm(serverConnection, cis, uCis, true);
            frm.Icon = this.Icon;
            DialogResult result = frm.ShowDialog();

            if (result == DialogResult.OK) {
                dovozDU.consignment_locationOfGoods_authorisationNumber = frm.VybranýKódSchválenéhoUZ;
                // ResetBindings(false) re-reads the values into the bound editors, because the
                // entity was changed in code rather than through a control. False means the list
                // schema did not change.
                bsDovozDU.ResetBindings(false);
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after either result.
            frm.Dispose();
        }

        private void UnbindEvents() {
            // Method-group delegates compare equal by target and method, so these removals detach
            // the handlers of the same name attached in BindEvents.
            this.btZavrit.Click -= new System.EventHandler(this.btZavrit_Click);
            this.btUlozit.Click -= new System.EventHandler(this.btUlozit_Click);
            this.btKontrola.Click -= new System.EventHandler(this.btKontrola_Click);
            this.Closing -= new System.ComponentModel.CancelEventHandler(this.FormDovozDU_Closing);
            this.Closed -= new System.EventHandler(this.FormDovozDU_Closed);
            this.Shown -= new System.EventHandler(this.Form_Shown);

            btNacistPol.Click -= btNacistPol_Click;
            btDuplicationTransportDocument.Click -= btDuplicationTransportDocument_Click;

            beMetadata_IdSubjektu.ButtonClick -= beMetadata_IdSubjektu_ButtonClick;

            beVyseZajisteni.Validated -= beVyseZajisteni_Validated;
            beVyseZajisteni.ButtonClick -= beVyseZajisteni_ButtonClick;
            bedeclarant_name.ButtonClick -= bedeclarant_name_ButtonClick;
            berepresentative_name.ButtonClick -= berepresentative_name_ButtonClick;
            beconsignment_consignee_name.ButtonClick -= (sender, e) => VyberZAdresáře("consignment_consignee");
            beconsignment_consignor_name.ButtonClick -= (sender, e) => VyberZAdresáře("consignment_consignor");
            beconsignment_notifyParty_name.ButtonClick -= (sender, e) => VyberZAdresáře("consignment_notifyParty");
            beconsignment_locationOfGoods_economicOperator_identificationNumber.ButtonClick -= (sender, e) => VyberZAdresáře("consignment_locationOfGoods_economicOperator");

            // konsolidační úroveň
            this.gvConsignmentHouseLevel.FocusedRowChanged -= gvConsignmentHouseLevel_FocusedRowChanged;
            this.gvConsignmentHouseLevel.DoubleClick -= gvConsignmentHouseLevel_DoubleClick;
            this.gvConsignmentHouseLevel.GotFocus -= gvconsignmentHouseLevel_GotFocus;

            beconsignee_name.ButtonClick -= (sender, e) => VyberZAdresáře("Consignee");
            beconsignor_name.ButtonClick -= (sender, e) => VyberZAdresáře("Consignor");
            benotifyParty_name.ButtonClick -= (sender, e) => VyberZAdresáře("NotifyParty");

            beconsignee_name_ref.ButtonClick -= (sender, e) => VyberZAdresáře("Consignee");
            beconsignor_name_ref.ButtonClick -= (sender, e) => VyberZAdresáře("Consignor");
            benotifyParty_name_ref.ButtonClick -= (sender, e) => VyberZAdresáře("NotifyParty");

            this.btconsignmentHouseLevelDown.Click -= btconsignmentHouseLevelDown_Click;
            this.btconsignmentHouseLevelUp.Click -= btconsignmentHouseLevelUp_Click;
            this.btconsignmentHouseLevelDel.Click -= btconsignmentHouseLevelDel_Click;
            this.btconsignmentHouseLevelAdd.Click -= btconsignmentHouseLevelAdd_Click;

            this.gvGoodsItem.FocusedRowChanged -= gvGoodsItem_FocusedRowChanged;
            this.gvGoodsItem.GotFocus -= gvGoodsItem_GotFocus;
            this.btGoodsItemDown.Click -= btgoodsItemDown_Click;
            this.btGoodsItemUp.Click -= btgoodsItemUp_Click;
            this.btGoodsItemDel.Click -= btgoodsItemDel_Click;
            this.btGoodsItemAdd.Click -= btgoodsItemAdd_Click;
            this.btHSCode.Click -= btHSCode_Click;
            this.tecommodity_commodityCode_NomenclatureCode_8.Leave -= tecommodity_commodityCode_NomenclatureCode_8_Leave;
            this.btRepresentative_fill.Click -= btRepresentative_fill_Click;
        }

        /// <summary>
        /// Runs on every tab change but does work only when the items tab becomes active. The first
        /// activation during initialization only clears IsInitialization. Later activations load
        /// the items headers once and then try to focus the row matching AWB.
        /// </summary>
        async void TabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e) {
            if (e.Page == tabItems) {
                var gridView = gridconsignmentHouseLevel.MainView as GridView;

                if (!IsInitialization) {
                    #region Doplnění hlavičkových polí u letů, je-li třeba
                    // The headers are loaded lazily on first entry to the tab. The flag is tested
                    // again after the await, so if it is still false no row selection is
                    // attempted.
                    if (_areItemsHeadersLoaded == false) {
                        await GetDovozDUItemsHeaders();
                    }
                    #endregion
                    // výběr letu dle AWB v položkách, pokud je lze najít
                    if (_areItemsHeadersLoaded && gridView != null && AWB != null) {
                        SelectHouseConsignmentItemByAWB(gridView, AWB);
                    }
                }
                // IsInitialization is cleared on every items-tab activation, so only the first
                // activation skips loading and selection.
                IsInitialization = false;
            }
        }

        /// <summary>
        /// Výběr položky dle AWB. Používé v přípapdě, že byl vuzán odkaz na formulář z určité mimo identifikace items na DovozDU. V principu se vybere letový doklad.
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="referenceNumber"></param>
        public void SelectHouseConsignmentItemByAWB(GridView gridView, string referenceNumber) {

            // Scans rows by visible row handle from 0 to RowCount-1 and compares the
            // reference-number cell with an exact string comparison. The first match is focused,
            // selected and scrolled into view, and the loop stops.
            for (int i = 0; i < gridView.RowCount; i++) {
                object id = gridView.GetRowCellValue(i, "transportDocumentHouseLevel_referenceNumber");
                // A cell that is null or not a string becomes null here. A null referenceNumber
                // would therefore match such a row; the tab handler calls this only when AWB is
                // non-null.
                if (id as string == referenceNumber) {
                    gridView.FocusedRowHandle = i;
                    gridView.SelectRow(i);
                    gridView.MakeRowVisible(i);
                    // AWB is cleared only on a match, so the jump happens once. If no row matches,
                    // AWB is kept and the next entry to the items tab tries again.
                    AWB = null;
                    break;
                }
            }
        }

        private void TabControl1_SelectedPageChanged_original(object sender, TabPageChangedEventArgs e) {
            if (e.Page == tabItems) {
                var gridView = gridconsignmentHouseLevel.MainView as GridView;

                #region Doplnění hlavičkových polí u letů, je-li třeba
                if (!IsInitialization) {
                    if (UUID != null && UUID != System.Guid.Empty) {
                        if (dovozDU.consignment_consignmentHouseLevel.Count == 0) {

                            Task.Run(() => {
                                DovozDU w = Queries.DovozDUGet(dovozDU.UUID, null, true, false, "GetDovozDUConsignmentHouseLevelHeaders");
                                if (w != null) {
                                    if (w.consignment_consignmentHouseLevel.Count > 0) {
                                        foreach (var r in w.consignment_consignmentHouseLevel) {
                                            formDataContext.Attach(r);
                                        }
                                        Invoke(new Action(() => {
                                            gridconsignmentHouseLevel.RefreshDataSource();
                                        }));
                                    }
                                }
                            });
                        }
                    }
                }
                #endregion

                // výběr letu dle AWB v položkách, pokud je lze najít
                if (!IsInitialization && gridView != null && AWB != null) {
                    SelectHouseConsignmentItemByAWB(gridView, AWB);
                }

                IsInitialization = false;
            }
        }

        /// <summary>
        /// V případě kontroly výše zajištěného poplatku na celý dokument (všechny poplatky) se provede výpočet v podrobných záložkách u položky (i u letových dokladů)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void beVyseZajisteni_Validated(object sender, EventArgs e) {
            AmountToBeCoveredSet();
        }

        /// <summary>
        /// Recomputes the guarantee of every goods item in every house consignment from its
        /// Metadata_Amount, its currency rate and the percentage typed in txtProcentoZajisteni. It
        /// writes the total into beVyseZajisteni.
        /// </summary>
        private void beVyseZajisteni_ButtonClick(object sender, ButtonPressedEventArgs e) {
            decimal sum = 0;
            decimal procentoZajisteni = 0;

            try {
                // If the percentage text does not convert, the exception is swallowed and the
                // percentage stays 0, which makes every computed guarantee 0.
                procentoZajisteni = Convert.ToDecimal(txtProcentoZajisteni.Text);
            } catch { }

            foreach (var ch in dovozDU.consignment_consignmentHouseLevel) {

                foreach (var gi in ch.goodsItem) {
                    // Items without an amount are skipped and keep whatever guarantee they already
                    // had, but they do not add to the sum.
                    if (gi.Metadata_Amount != null) {
                        try {
                            decimal kurz = 0;
                            decimal pocet = 1;

                            if (gi.Metadata_Currency == null) {
                                // A null currency is replaced by an empty string, so the Replace
                                // call and the filter below cannot fail on null.
                                gi.Metadata_Currency = "";
                            }

                            // CZK uses rate 1 per 1 unit. Other currencies are looked up in the
                            // "kurz" table of cis, and the first matching row supplies KURZ and
                            // POCET.
                            if (gi.Metadata_Currency == "CZK") {
                                kurz = 1;
                                pocet = 1;
                            } else {
                                // Single quotes are doubled because the currency is embedded in a
                                // DataTable filter expression, where a quote ends the string
                                // literal. A currency missing from the table leaves the rate at 0,
                                // so that item's guarantee is 0.
                                var radky = cis.Tables["kurz"].Select($"MENA = '{gi.Metadata_Currency.Replace("'", "''")}'");
                                if (radky.Length > 0) {
                                    kurz = Convert.ToDecimal(radky[0]["KURZ"]);
                                    pocet = Convert.ToDecimal(radky[0]["POCET"]);
                                }
                            }

                            // Both branches compute amount × percent × rate / 100 / units and
                            // differ only in rounding. Take amount 3.33 at 10 % in CZK: this
                            // branch rounds up to whole units, giving ceil(3.33) = 4. The other
                            // branch rounds up to hundredths, giving ceil(333) / 100 = 3.33.
                            if (isPriravik) {
                                gi.Metadata_Zajisteni = Math.Ceiling((decimal)gi.Metadata_Amount * procentoZajisteni * kurz / 100 / pocet);
                            } else {
                                gi.Metadata_Zajisteni = Math.Ceiling((decimal)gi.Metadata_Amount * procentoZajisteni * kurz / pocet) / 100;
                            }
                            // An exception anywhere in this item's calculation is swallowed. The
                            // item is then left out of the sum, and its guarantee keeps whatever
                            // value was already assigned.
                            sum += (decimal)gi.Metadata_Zajisteni;
                        } catch { }

                    }
                }
            }
            beVyseZajisteni.Text = sum.ToString();

            AmountToBeCoveredSet();

            // The focused-row handler is called directly with null arguments so the goods-item
            // detail editors show the new guarantee. The handler must therefore not rely on sender
            // or e.
            gvGoodsItem_FocusedRowChanged(null, null);

        }

        /// <summary>
        /// Checks each house consignment's transport document reference number against other stored
        /// declarations through Queries.FindTDinDovozDU. It collects an HTML report with one block
        /// per item that has hits.
        /// </summary>
        private void btDuplicationTransportDocument_Click(object sender, EventArgs e) {
            Cursor = Cursors.WaitCursor;

            // The overlay and wait cursor cover the queries. The finally block removes them even
            // if a query throws, but the report is then not shown.
            IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this, _overlayWindowOptions);

            string vypis = "";
            try {

                // A new, unsaved record has an empty UUID and passes -1, so no stored record is
                // excluded. A saved record passes its own ID so it does not report itself as a
                // duplicate.
                int dovozduid = -1; // pro ignoraci při vyhledávání duplicit v probíhajícím záznamu, nikoliv při novém vlo.
                if (dovozDU.UUID != Guid.Empty) {
                    dovozduid = dovozDU.ID;
                }

                foreach (var c in dovozDU.consignment_consignmentHouseLevel) {
                    // Items with a null or empty reference number are not checked. A non-empty
                    // result string means duplicates were found, and it is appended under a line
                    // with the item's sequence number and reference.
                    if (c.transportDocumentHouseLevel_referenceNumber != null && c.transportDocumentHouseLevel_referenceNumber.Length > 0) {
                        var seVypisem = Queries.FindTDinDovozDU(c.transportDocumentHouseLevel_referenceNumber, dovozduid);
                        if (seVypisem.Length > 0) {
                            vypis += "Položka: " + c.sequenceNumber.ToString() + " / " + c.transportDocumentHouseLevel_referenceNumber + "<br/>";
                            vypis += seVypisem + "<br/>";
                        }
                    }
                }
            } finally {
                SplashScreenManager.CloseOverlayForm(handle);
                Cursor = Cursors.Default;
            }

            if (vypis.Length == 0) {
                vypis = "Žádné duplicity";
            }

            // The report is shown non-modally, so the user can keep editing while it is open. Its
            // body is HTML, which is why the entries are separated with <br/>.
            BrowserForm frm = new BrowserForm(vypis, false) { Name = "bf", Text = "Duplicity referenčního čísla", Icon = this.Icon, ShowInTaskbar = true, Width = 600, Height = 500, StartPosition = FormStartPosition.CenterParent };
            frm.Show();
        }

        private void btNacistPol_Click(object sender, EventArgs e) {
            // Opens the item-loading dialog on the same dovozDU instance, so any rows it adds go
            // directly into the entity's house-level list.
            FormNacistPol frm = new FormNacistPol(dovozDU, cis);
            frm.ShowDialog();
            // Clearing DataSource first forces the grid to rebind even when the same list instance
            // is assigned again. The focused-row handler then refreshes the detail editors for
            // whichever row is now focused.
            gridconsignmentHouseLevel.DataSource = null;
            gridconsignmentHouseLevel.DataSource = dovozDU.consignment_consignmentHouseLevel;
            gvConsignmentHouseLevel_FocusedRowChanged(null, null);
        }

        /// <summary>
        /// Splits the typed commodity code across the current goods item's two code fields. An
        /// empty text clears both fields. Fewer than 7 characters go wholly into the 6-digit field.
        /// Otherwise "01012100" becomes "010121" plus "00", and a 7-character "0101210" becomes
        /// "010121" plus "0".
        /// </summary>
        private void tecommodity_commodityCode_NomenclatureCode_8_Leave(object sender, EventArgs e) {
            // bsGoodsItem is bound to a single goodsItem object, not a list, so the cast takes the
            // item currently being edited.
            goodsItem poloz = (goodsItem)bsGoodsItem.DataSource;
            if (string.IsNullOrEmpty(tecommodity_commodityCode_NomenclatureCode_8.Text)) {
                poloz.commodity_commodityCode_harmonizedSystemSubHeadingCode = null;
                poloz.commodity_commodityCode_combinedNomenclatureCode = null;
            } else {
                if (tecommodity_commodityCode_NomenclatureCode_8.Text.Length < 7) {
                    poloz.commodity_commodityCode_harmonizedSystemSubHeadingCode = tecommodity_commodityCode_NomenclatureCode_8.Text;
                    poloz.commodity_commodityCode_combinedNomenclatureCode = null;
                } else {
                    poloz.commodity_commodityCode_harmonizedSystemSubHeadingCode = tecommodity_commodityCode_NomenclatureCode_8.Text.Substring(0, 6);
                    poloz.commodity_commodityCode_combinedNomenclatureCode = tecommodity_commodityCode_NomenclatureCode_8.Text.Substring(6);
                }
            }
            bsGoodsItem.ResetBindings(false);
            gridGoodsItem.RefreshDataSource();
        }

        /// <summary>
        /// Copies the reference number, consignee name and consignor name from their editors into
        /// the house-level row bound to bsConsignmentHouseLevel. It then refreshes the grid so the
        /// list columns show the edited values without waiting for a focus change.
        /// </summary>
        private void consignmentHouseLevelChanged(object sender, EventArgs e) {
            consignmentHouseLevel ch = (consignmentHouseLevel)bsConsignmentHouseLevel.DataSource;
            ch.transportDocumentHouseLevel_referenceNumber = tetransportDocumentHouseLevel_referenceNumber.Text;
            ch.consignee_name = beconsignee_name.Text;
            ch.consignor_name = beconsignor_name.Text;
            gridconsignmentHouseLevel.RefreshDataSource();
        }

        /// <summary>
        /// Do TYPE 8 CODE se vloží vybraná hodnota z CITu. Do polí PopisText a .. CN se přenese popis. Oboje editovatelné
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btHSCode_Click(object sender, EventArgs e) {

            goodsItem betka = (goodsItem)bsGoodsItem.DataSource;

            // The picker is pre-filled with the current code rebuilt from its two parts. A null
            // part is skipped, so only the 6-digit part, or an empty string, can be passed.
            string zobrHS = "";
            if (betka.commodity_commodityCode_harmonizedSystemSubHeadingCode != null) {
                zobrHS += betka.commodity_commodityCode_harmonizedSystemSubHeadingCode;
            }
            if (betka.commodity_commodityCode_combinedNomenclatureCode != null) {
                zobrHS += betka.commodity_commodityCode_combinedNomenclatureCode;
            }
            FormMiniCIT frmCIT = new FormMiniCIT(serverConnection, cis, zobrHS);
            frmCIT.Icon = this.Icon;
            System.Windows.Forms.DialogResult result = frmCIT.ShowDialog(this);

            // On OK each part returned by the picker overwrites its field only when it is
            // non-null. A part the picker leaves null keeps the goods item's previous value.
            if (result == System.Windows.Forms.DialogResult.OK) {
                if (frmCIT.VybranéIdNa6 != null) {
                    betka.commodity_commodityCode_harmonizedSystemSubHeadingCode = frmCIT.VybranéIdNa6;
                }

                if (frmCIT.VybraneId78 != null) {
                    betka.commodity_commodityCode_combinedNomenclatureCode = frmCIT.VybraneId78;
                }

                if (frmCIT.VybranýPopis != null) {
                    betka.commodity_descriptionOfGoods = frmCIT.VybranýPopis;
                }

                // The editor text is the concatenation of both returned parts, where a null part
                // adds nothing. It is set here because this change happens in code and does not
                // pass through the Leave handler that splits the code.
                tecommodity_commodityCode_NomenclatureCode_8.Text = frmCIT.VybranéIdNa6 + frmCIT.VybraneId78;

                bsGoodsItem.ResetBindings(false);
                gridGoodsItem.RefreshDataSource();
            }
        }
        #endregion
    }
}

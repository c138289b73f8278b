using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using CommonForms;
using ZallaDor.PostLine.DataEF;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Frm;
using static ZallaDor.Ncts.Klient.Data;
using ZallaDor.Ncts.Klient.Report;
using ZallaDor.Ncts.Klient.FormInvoice;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient;
using System.Xml;
using TARICObjects;
using TARICObjects.TARIC3CZ;
using TARIC3CZ = TARICObjects.TARIC3CZ;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    public partial class FormDDovozCP : global::CommonForms.BaseResizableForm, ZallaDor.Ncts.Klient.Frm.IDocumentForm, System.IDisposable
    {       
        #region " Events "
        #region " FormDDovozCP_Closed "
        private void FormDDovozCP_Closed(object sender, EventArgs e)
        {
            ZallaDor.Ncts.Klient.Frm.FormHelper.ClearRootLists(bsDDovozCP.DataSource as ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP);
            bsDDovozCP.Clear();

            ZallaDor.Ncts.Klient.Frm.FormHelper.ClearRootLists(ddovozCP);
            ddovozCP = default;

            UnbindEvents();
            UnbindCombos();
            ZallaDor.Ncts.Klient.Frm.FormHelper.UnbindControlEvents(this);
            ZallaDor.Ncts.Klient.Frm.FormHelper.UnbindDataFromDevExpressControls(this);
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();          

            if (saveOverlay != null)
            {
                SplashScreenManager.CloseOverlayForm(saveOverlay);
            }
            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region " btRepresentative_Fill_Click "
        private void btRepresentative_Fill_Click(object sender, EventArgs e)
        {
            _editorService.FillRepresentativeFromSettings(uzivatel.Nastavení);
            bsDDovozCP.ResetBindings(false);
        }
        #endregion
        #region " btDeclarant_Fill_Click "
        private void btDeclarant_Fill_Click(object sender, EventArgs e)
        {
            _editorService.FillDeclarantFromSettings(uzivatel.Nastavení);
            bsDDovozCP.ResetBindings(false); 
        }
        #endregion

        #region " btPrilohy_Click "
        private void btPrilohy_Click(object sender, EventArgs e)
        {
            if (!serverConnection.CheckDirectory(TypDokladu.DovozCP))
            {
                XtraMessageBox.Show("Pro Dovoz CP nemáte nastaven adresář pro ukládání příloh v Administrační konzoli!", "Chyba - neexistující adresář příloh", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (ddovozCP.UUID == Guid.Empty)
            {
                XtraMessageBox.Show("Doklad je nutno nejdříve uložit!", "Prilohy", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            var dtDokumentId = new System.Data.DataTable();
            dtDokumentId.Columns.Add(new DataColumn("Id", System.Type.GetType("System.Int32")));
            DataRow dataRow = dtDokumentId.NewRow();
            dataRow["Id"] = ddovozCP.ID;
            dtDokumentId.Rows.Add(dataRow);
            var frm = new FormPrilohy(serverConnection, ddovozCP.ID, dtDokumentId, TypDokladu.DovozCP);
            frm.Show(this);
        }
        #endregion
        #region " btWebTaric_Click "
        private void btWebTaric_Click(object sender, EventArgs e)
        {
            WebTaricActivate();
        }
        #endregion
        
        #region " btPrices_Click "
        private void btPrices_Click(object sender, EventArgs e)
        {
            PricesActivate();
        }
        #endregion
        
        private void btnDopCert_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region " WebTaricActivate "
        private XmlDocument WebTaricActivate(bool show = true)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                bsGoodsShipmentItem.EndEdit();
                bsGoodsShipment.EndEdit();
                bsDDovozCP.EndEdit();
                TARICObjects_ImportT3.IMPORTT3 xmlDoc = new TARICObjects_ImportT3.IMPORTT3()
                {
                    HEAD = new TARICObjects_ImportT3.IMPORTT3HEAD()
                    {
                        SADTYPE = TARICObjects_ImportT3.IMPORTT3HEADSADTYPE.Item1,
                        AB = DateTime.Now,
                        P14VAT = true
                    }
                };
                List<TARICObjects_ImportT3.IMPORTT3GOODS> goodsList = new List<TARICObjects_ImportT3.IMPORTT3GOODS>();
                foreach (var Item in ddovozCP.GoodsShipment[0].GoodsShipmentItem)
                {
                    TARICObjects_ImportT3.IMPORTT3GOODS goods = new TARICObjects_ImportT3.IMPORTT3GOODS();

                    goods.P32 = Item.declarationGoodsItemNumber.ToString();
                    goods.CALCDATE = DateTime.Now;

                    goods.P15 = Item.CountryOfDispatch_countryOfDispatch;
                    goods.P33 = Item.Commodity_CommodityCode_harmonizedSystemSubheadingCode +
                                Item.Commodity_CommodityCode_combinedNomenclatureCode +
                                Item.Commodity_CommodityCode_taricCode;

                    List<string> codes = new List<string>();
                    foreach (PostLine.DataEF.Models.DDovozCP.TaricAdditionalCode taricAdditionalCode in Item.Commodity_CommodityCode_TaricAdditionalCode)
                    {
                        codes.Add(taricAdditionalCode.taricAdditionalCode);
                    }
                    foreach (PostLine.DataEF.Models.DDovozCP.NationalAdditionalCode nationalAdditionalCode in Item.Commodity_CommodityCode_NationalAdditionalCode)
                    {
                        codes.Add(nationalAdditionalCode.nationalAdditionalCode);
                    }
                    if (codes.Count > 0) goods.P33AC = codes.ToArray();

                    goods.P34 = Item.Origin_countryOfOrigin;
                    goods.P36 = Item.Commodity_CalculationOfTaxes_preference;
                    if (Item.Commodity_GoodsMeasure_netMass != null) goods.P38 = Item.Commodity_GoodsMeasure_netMass.Value;
                    if (!string.IsNullOrEmpty(Item.Commodity_quotaOrderNumber))
                    {
                        goods.QUOTA = new TARICObjects_ImportT3.IMPORTT3GOODSQUOTA();
                        goods.QUOTA.P39 = Item.Commodity_quotaOrderNumber;
                        goods.QUOTA.UNIT = Item.Commodity_AdditionalQuotaMU_measurementUnit;
                        goods.QUOTA.QUAL = Item.Commodity_AdditionalQuotaMU_measurementUnitQualifier;
                    }
                    List<TARICObjects_ImportT3.IMPORTT3GOODSQUANT> quantities = new List<TARICObjects_ImportT3.IMPORTT3GOODSQUANT>();

                    if (!string.IsNullOrEmpty(Item.Metadata_TaricMJ) && Item.Metadata_TaricMJ.Length == 3)
                    {
                        TARICObjects_ImportT3.IMPORTT3GOODSQUANT taricMJ = new TARICObjects_ImportT3.IMPORTT3GOODSQUANT();
                        taricMJ.UNIT = Item.Metadata_TaricMJ;
                        taricMJ.AMOUNT = Item.Commodity_GoodsMeasure_supplementaryUnits == null ? 0 : Item.Commodity_GoodsMeasure_supplementaryUnits.Value;
                        quantities.Add(taricMJ);
                    }
                    if (quantities.Count > 0) goods.P31 = quantities.ToArray();
                    goods.P47 = new TARICObjects_ImportT3.IMPORTT3GOODSP47();
                    var preferenceAmount = CountFromAdditionalReference(Item, "5810");
                    goods.P47.CUSTVAL = Item.Prices_CustomsValue != null ? Math.Round(Item.Prices_CustomsValue.Value, 0, MidpointRounding.AwayFromZero).ToString() : "0";
                    goods.P47.P44VAT = CountFromAdditionalReference(Item, "5820").ToString();

                    goodsList.Add(goods);
                }
                xmlDoc.GOODS = goodsList.ToArray();

                XmlDocument newXML2 = TARIC3CZ.Static.ImportAsXmlDocument(xmlDoc, EKodJazyka.CS);
                if (!show) return newXML2;

                var bf = new BrowserForm(Transform(newXML2, "T3Import"), false);
                bf.Name = "bf";
                bf.Text = "WebTaric";
                bf.Icon = this.Icon;
                bf.ShowInTaskbar = true;
                bf.Width = 800;
                bf.Height = 600;
                bf.StartPosition = FormStartPosition.CenterParent;
                bf.SetCatchNavigation();
                bf.ShowDialog(this.ParentForm);

                if (bf.Browser.navigationEvents.Count > 0)
                {
                    FormWebTaricCodes formWebTaricCodes = new FormWebTaricCodes(bf.Browser.navigationEvents);
                    if (formWebTaricCodes.ShowDialog(this.ParentForm) == DialogResult.OK)
                    {
                        SetWebTaricCodes(formWebTaricCodes.dtCodes);
                    }
                }
            }
            catch (Exception ex)
            {
                string message = ex.Message;
                if (ex.Message.Contains("CUSTVAL")) message = "Chybně vyplněna celní hodnota (celé číslo).";
                if (ex.Message.Contains("P38")) message = "Chybně vyplněna vlastní hmotnost (číslo s max. 3 desetinnými místy).";
                if (ex.Message.Contains("P34")) message = "Chybně vyplněn kód země původu (musí být vyplněn přesně na 2 místa).";
                if (ex.Message.Contains("'P33'")) message = "Chybně vyplněn zbožový kód (musí být vyplněn přesně na 10 míst).";
                XtraMessageBox.Show(string.Format("Při volání WebTaric došlo k následující chybě:{0}{1}", Environment.NewLine, message), "WebTaric", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            return null;
        }

        private decimal? CountFromAdditionalReference(PostLine.DataEF.Models.DDovozCP.GoodsShipmentItem item, string type)
        {
            if (item == null || item.AdditionalReference == null || string.IsNullOrEmpty(type)) return 0;
            decimal amount = 0;
            foreach (var reference in item.AdditionalReference)
            {
                if (reference == null || reference.type != type) continue;
                if (decimal.TryParse(NormalizeDecimalText(reference.referenceNumber, "0"), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal referenceAmount))
                    amount += referenceAmount;
            }
            return Math.Ceiling(amount);
        }

        private string NormalizeDecimalText(string text, string nullValue = "")
        {
            return (text ?? nullValue ?? string.Empty).Trim().Replace(',', '.');
        }

        #endregion

        #region " PricesActivate "
        private void PricesActivate(bool show = true)
        {
            var frm = new FormPrices(ddovozCP, cis, uzivatel.Nastavení);
            if (frm.ShowDialog(this.ParentForm) != DialogResult.OK)
            {
                return;
            }

            ucGoodsShipmentItem.Grid.RefreshDataSource();
            ucGoodsShipmentItem_FocusedRowChanged(null, null);
        }
        #endregion

        #region " Transform "
        public string Transform(XmlDocument xml, string názevŠablony)
        {
            System.Xml.Xsl.XslTransform trans = new System.Xml.Xsl.XslTransform();
            System.Text.StringBuilder html = new System.Text.StringBuilder();
            string šablona;
            System.Resources.ResourceManager rm = null;
            try
            {
                rm = new System.Resources.ResourceManager("Templates.templates", System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Templates.dll")));
                šablona = rm.GetString(názevŠablony + ".xsl");
                if (šablona == null || šablona.Length == 0) 
                    throw new System.ApplicationException("Šablona je prázdná.");
                XmlDocument šablónaXML = new XmlDocument();
                šablónaXML.LoadXml(šablona);
                trans.Load(šablónaXML, null, null);
                trans.Transform(xml, null, new StringWriter(html), null);
                if (rm != null) rm.ReleaseAllResources(); 

                return html.ToString();
            }
            catch (System.Exception ex)
            {
                if (rm != null) rm.ReleaseAllResources(); 
                throw new System.ApplicationException("Nepodařilo se načíst transformaci '" + názevŠablony + "'.\n" + ex.ToString());
            }
        }
        #endregion
        #region " SetWebTaricCodes "
        private void SetWebTaricCodes(DataTable dtCodes)
        {
            try
            {
                foreach (DataRow row in dtCodes.Rows)
                {
                    var index = Convert.ToInt16(row["dcG01"].ToString()) - 1;
                    var type = row["dcType"].ToString();
                    var code = row["dcCode"].ToString();

                    var item = ddovozCP.GoodsShipment[0].GoodsShipmentItem[index];

                    if (type == "GZB")
                    {
                        if (item.Commodity_CommodityCode_TaricAdditionalCode.FirstOrDefault(tac => tac.taricAdditionalCode == code) == null)
                        {
                            item.Commodity_CommodityCode_TaricAdditionalCode.Add(new PostLine.DataEF.Models.DDovozCP.TaricAdditionalCode() { sequenceNumber = item.Commodity_CommodityCode_TaricAdditionalCode.Count + 1, taricAdditionalCode = code });
                        }
                    }
                    else if (type == "GPD")
                    {
                        if (code == "U190")
                        {
                            if (item.SupportingDocument.FirstOrDefault(gsi => gsi.type == code) == null)
                            {
                                item.SupportingDocument.Add(new PostLine.DataEF.Models.DDovozCP.SupportingDocument() { sequenceNumber = item.SupportingDocument.Count + 1, type = code });
                                var rows = cis.Tables["doktyp_d"].Select("DOKTYP = '" + code.Replace("'", "''") + "'");
                                if (rows[0]["FIKTIVNI"] != DBNull.Value)
                                {
                                    var fiktivni = rows[0]["FIKTIVNI"].ToString();
                                    item.SupportingDocument.Last().issuingCountry = fiktivni == "T" || fiktivni == "1" ? null : "CZ";
                                }
                            }
                        }
                        else
                        {
                            if (item.AdditionalReference.FirstOrDefault(gsi => gsi.type == code) == null)
                            {
                                item.AdditionalReference.Add(new PostLine.DataEF.Models.DDovozCP.AdditionalReference() { sequenceNumber = item.AdditionalReference.Count + 1, type = code });
                                var rows = cis.Tables["doktyp_d"].Select("DOKTYP = '" + code.Replace("'", "''") + "'");
                                if (rows[0]["FIKTIVNI"] != DBNull.Value)
                                {
                                    var fiktivni = rows[0]["FIKTIVNI"].ToString();
                                    item.AdditionalReference.Last().issuingCountry = fiktivni == "T" || fiktivni == "1" ? null : "CZ";
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }

            bsDDovozCP.ResetBindings(false);
            bsGoodsShipment.ResetBindings(false);
            ucGoodsShipment.Grid.RefreshDataSource();
            bsGoodsShipmentItem.ResetBindings(false);
            ucGoodsShipmentItem.Grid.RefreshDataSource();
            ucGoodsShipmentItem_FocusedRowChanged(null, null);
        }
        #endregion      

        private void Form_Shown(object sender, EventArgs e)
        {
            tabControlMain.Controls[0].Show();
            gcinvoiceCurrency.EditValueChanged += GcInvoiceCurrency_EditValueChanged;
        }

        private void InitPartyConfigs()
        {
            _buyerConfig = new PartyConfig
            {
                ActorName = "kupující",
                GetFromGS = (gs) => new PartyAddressData
                {
                    IdentificationNumber = gs.Buyer_identificationNumber,
                    Name = gs.Buyer_name,
                    StreetAndNumber = gs.Buyer_Address_streetAndNumber,
                    Postcode = gs.Buyer_Address_postcode,
                    City = gs.Buyer_Address_city,
                    Country = gs.Buyer_Address_country
                },
                SetToGS = (gs, d) =>
                {
                    gs.Buyer_identificationNumber = d.IdentificationNumber;
                    gs.Buyer_name = d.Name;
                    gs.Buyer_Address_streetAndNumber = d.StreetAndNumber;
                    gs.Buyer_Address_postcode = d.Postcode;
                    gs.Buyer_Address_city = d.City;
                    gs.Buyer_Address_country = d.Country;
                },
                GetFromGSI = (item) => new PartyAddressData
                {
                    IdentificationNumber = item.Buyer_identificationNumber,
                    Name = item.Buyer_name,
                    StreetAndNumber = item.Buyer_Address_streetAndNumber,
                    Postcode = item.Buyer_Address_postcode,
                    City = item.Buyer_Address_city,
                    Country = item.Buyer_Address_country
                },
                SetToGSI = (item, d) =>
                {
                    item.Buyer_identificationNumber = d.IdentificationNumber;
                    item.Buyer_name = d.Name;
                    item.Buyer_Address_streetAndNumber = d.StreetAndNumber;
                    item.Buyer_Address_postcode = d.Postcode;
                    item.Buyer_Address_city = d.City;
                    item.Buyer_Address_country = d.Country;
                },
                SetMetadataIsSingleForGS = (gs, v) => gs.Metadata_IsSingleBuyerForGoodsShipment = v,
                GetMetadataIsSingleForGS = (gs) => gs.Metadata_IsSingleBuyerForGoodsShipment ?? false,
                GetMetadataIsSingleForDocument = () => ddovozCP.Metadata_IsSingleBuyerForDocument,
                SetMetadataIsSingleForDocument = (v) => ddovozCP.Metadata_IsSingleBuyerForDocument = v
            };

            _sellerConfig = new PartyConfig
            {
                ActorName = "prodávající",
                GetFromGS = (gs) => new PartyAddressData
                {
                    IdentificationNumber = gs.Seller_identificationNumber,
                    Name = gs.Seller_name,
                    StreetAndNumber = gs.Seller_Address_streetAndNumber,
                    Postcode = gs.Seller_Address_postcode,
                    City = gs.Seller_Address_city,
                    Country = gs.Seller_Address_country
                },
                SetToGS = (gs, d) =>
                {
                    gs.Seller_identificationNumber = d.IdentificationNumber;
                    gs.Seller_name = d.Name;
                    gs.Seller_Address_streetAndNumber = d.StreetAndNumber;
                    gs.Seller_Address_postcode = d.Postcode;
                    gs.Seller_Address_city = d.City;
                    gs.Seller_Address_country = d.Country;
                },
                GetFromGSI = (item) => new PartyAddressData
                {
                    IdentificationNumber = item.Seller_identificationNumber,
                    Name = item.Seller_name,
                    StreetAndNumber = item.Seller_Address_streetAndNumber,
                    Postcode = item.Seller_Address_postcode,
                    City = item.Seller_Address_city,
                    Country = item.Seller_Address_country
                },
                SetToGSI = (item, d) =>
                {
                    item.Seller_identificationNumber = d.IdentificationNumber;
                    item.Seller_name = d.Name;
                    item.Seller_Address_streetAndNumber = d.StreetAndNumber;
                    item.Seller_Address_postcode = d.Postcode;
                    item.Seller_Address_city = d.City;
                    item.Seller_Address_country = d.Country;
                },
                SetMetadataIsSingleForGS = (gs, v) => gs.Metadata_IsSingleSellerForGoodsShipment = v,
                GetMetadataIsSingleForGS = (gs) => gs.Metadata_IsSingleSellerForGoodsShipment ?? false,
                GetMetadataIsSingleForDocument = () => ddovozCP.Metadata_IsSingleSellerForDocument,
                SetMetadataIsSingleForDocument = (v) => ddovozCP.Metadata_IsSingleSellerForDocument = v
            };

            _exporterConfig = new PartyConfig
            {
                ActorName = "vývozci",
                GetFromGS = (gs) => new PartyAddressData
                {
                    IdentificationNumber = gs.Exporter_identificationNumber,
                    Name = gs.Exporter_name,
                    StreetAndNumber = gs.Exporter_Address_streetAndNumber,
                    Postcode = gs.Exporter_Address_postcode,
                    City = gs.Exporter_Address_city,
                    Country = gs.Exporter_Address_country
                },
                SetToGS = (gs, d) =>
                {
                    gs.Exporter_identificationNumber = d.IdentificationNumber;
                    gs.Exporter_name = d.Name;
                    gs.Exporter_Address_streetAndNumber = d.StreetAndNumber;
                    gs.Exporter_Address_postcode = d.Postcode;
                    gs.Exporter_Address_city = d.City;
                    gs.Exporter_Address_country = d.Country;
                },
                GetFromGSI = (item) => new PartyAddressData
                {
                    IdentificationNumber = item.Exporter_identificationNumber,
                    Name = item.Exporter_name,
                    StreetAndNumber = item.Exporter_Address_streetAndNumber,
                    Postcode = item.Exporter_Address_postcode,
                    City = item.Exporter_Address_city,
                    Country = item.Exporter_Address_country
                },
                SetToGSI = (item, d) =>
                {
                    item.Exporter_identificationNumber = d.IdentificationNumber;
                    item.Exporter_name = d.Name;
                    item.Exporter_Address_streetAndNumber = d.StreetAndNumber;
                    item.Exporter_Address_postcode = d.Postcode;
                    item.Exporter_Address_city = d.City;
                    item.Exporter_Address_country = d.Country;
                },
                SetMetadataIsSingleForGS = (gs, v) => gs.Metadata_IsSingleExporterForGoodsShipment = v,
                GetMetadataIsSingleForGS = (gs) => gs.Metadata_IsSingleExporterForGoodsShipment ?? false,
                GetMetadataIsSingleForDocument = () => ddovozCP.Metadata_IsSingleExporterForDocument,
                SetMetadataIsSingleForDocument = (v) => ddovozCP.Metadata_IsSingleExporterForDocument = v
            };

            _partyConfigs = new[] { _buyerConfig, _sellerConfig, _exporterConfig };
        }

        private void BindPartyConfigUIControls()
        {
            _buyerConfig.CeIsSingleForDocument = ceIsSingleBuyerForDocument;
            _buyerConfig.CeIsSingleForGoodsShipment = ceIsSingleBuyerForGoodsShipment;
            _buyerConfig.TablePanel = tpBuyer;
            _buyerConfig.GrcGoodsShipment = grcGoodsShipment_Buyer;
            _buyerConfig.GrcGSI = grcGSI_Buyer;

            _sellerConfig.CeIsSingleForDocument = ceIsSingleSellerForDocument;
            _sellerConfig.CeIsSingleForGoodsShipment = ceIsSingleSellerForGoodsShipment;
            _sellerConfig.TablePanel = tpSeller;
            _sellerConfig.GrcGoodsShipment = grcGoodsShipment_Seller;
            _sellerConfig.GrcGSI = grcGSI_Seller;

            _exporterConfig.CeIsSingleForDocument = ceIsSingleExporterForDocument;
            _exporterConfig.CeIsSingleForGoodsShipment = ceIsSingleExporterForGoodsShipment;
            _exporterConfig.TablePanel = tpExporter;
            _exporterConfig.GrcGoodsShipment = grcGoodsShipment_Exporter;
            _exporterConfig.GrcGSI = grcGSI_Exporter;
        }
    }
}

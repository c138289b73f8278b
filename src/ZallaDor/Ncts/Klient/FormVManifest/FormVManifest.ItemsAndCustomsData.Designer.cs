using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormVManifest
{
    public partial class FormVManifest
    {
        private void BindEvents()
        {
            this.beMetadata_IdSubjektu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beMetadata_IdSubjektu_ButtonClick);

            this.beExitCarrier_identificationNumber.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beExitCarrier_identificationNumber_ButtonClick);

            this.btZavrit.Click += new System.EventHandler(this.btZavrit_Click);
            this.btUlozit.Click += new System.EventHandler(this.btUlozit_Click);
            this.btKontrola.Click += new System.EventHandler(this.btKontrola_Click);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormVManifest_Closing);
            this.Closed += FormVManifest_Closed;

            this.Shown += new System.EventHandler(this.Form_Shown);

            this.gvManifestItem.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvManifestItem_FocusedRowChanged);
            this.gvManifestItem.DoubleClick += new System.EventHandler(this.gvManifestItem_DoubleClick);
            this.gvCustomsData.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvCustomsData_FocusedRowChanged);

            this.gcTransportDocumentData_harmonizedSystemSubHeadingCode.EditValueChanged += new System.EventHandler(this.gcTransportDocumentData_harmonizedSystemSubHeadingCode_EditValueChanged);

            this.btManifestItemDown.Click += new System.EventHandler(this.btManifestItemDown_Click);
            this.btManifestItemUp.Click += new System.EventHandler(this.btManifestItemUp_Click);
            this.btManifestItemDel.Click += new System.EventHandler(this.btManifestItemDel_Click);
            this.btManifestItemAdd.Click += new System.EventHandler(this.btManifestItemAdd_Click);

            this.teTransportDocumentData_transportDocumentReference.Validated += new System.EventHandler(ManifestItem_Validated);
            this.meTransportDocumentData_shippingMarks.Validated += new System.EventHandler(ManifestItem_Validated);
            this.gcTransportDocumentData_typeOfPackages.Validated += new System.EventHandler(ManifestItem_Validated);
            this.teTransportDocumentData_numberOfPackages.Validated += new System.EventHandler(ManifestItem_Validated);
            this.teTransportDocumentData_grossMass.Validated += new System.EventHandler(ManifestItem_Validated);
            this.gcTransportDocumentData_harmonizedSystemSubHeadingCode.Validated += new System.EventHandler(ManifestItem_Validated);
            this.meTransportDocumentData_descriptionOfGoods.Validated += new System.EventHandler(ManifestItem_Validated);

            this.beConsignor_identificationNumber.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beConsignor_identificationNumber_ButtonClick);

            this.beConsignee_identificationNumber.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beConsignee_identificationNumber_ButtonClick);

            this.btCustomsDataDown.Click += new System.EventHandler(this.btCustomsDataDown_Click);
            this.btCustomsDataUp.Click += new System.EventHandler(this.btCustomsDataUp_Click);
            this.btCustomsDataDel.Click += new System.EventHandler(this.btCustomsDataDel_Click);
            this.btCustomsDataAdd.Click += new System.EventHandler(this.btCustomsDataAdd_Click);

            this.gvCustomsData.DoubleClick += new System.EventHandler(this.gvCustomsData_DoubleClick);

            this.cefinalOrPartialShipmentFlag.CheckStateChanged += new System.EventHandler(this.cefinalOrPartialShipmentFlag_CheckStateChanged);
            this.ceMRN_LRN_NoWriteOff.CheckStateChanged += new System.EventHandler(this.ceMRN_LRN_NoWriteOff_CheckStateChanged);
            this.cepar245.CheckStateChanged += new System.EventHandler(this.cepar245_CheckStateChanged);

            this.teLRN_ETD.Validated += new System.EventHandler(CustomsData_Validated);
            this.cefinalOrPartialShipmentFlag.Validated += new System.EventHandler(CustomsData_Validated);
            this.tenumberOfPackages.Validated += new System.EventHandler(CustomsData_Validated);
            this.tegrossMass.Validated += new System.EventHandler(CustomsData_Validated);
            this.tedeclarationGoodsItemNumber.Validated += new System.EventHandler(CustomsData_Validated);

        }
        private void UnbindEvents()
        {
            this.beMetadata_IdSubjektu.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beMetadata_IdSubjektu_ButtonClick);

            this.beExitCarrier_identificationNumber.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beExitCarrier_identificationNumber_ButtonClick);

            this.btZavrit.Click -= new System.EventHandler(this.btZavrit_Click);
            this.btUlozit.Click -= new System.EventHandler(this.btUlozit_Click);
            this.btKontrola.Click -= new System.EventHandler(this.btKontrola_Click);
            this.Closing -= new System.ComponentModel.CancelEventHandler(this.FormVManifest_Closing);
            this.Closed -= FormVManifest_Closed;

            this.Shown -= new System.EventHandler(this.Form_Shown);

            this.gvManifestItem.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvManifestItem_FocusedRowChanged);
            this.gvManifestItem.DoubleClick -= new System.EventHandler(this.gvManifestItem_DoubleClick);
            this.gvCustomsData.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvCustomsData_FocusedRowChanged);

            this.gcTransportDocumentData_harmonizedSystemSubHeadingCode.EditValueChanged -= new System.EventHandler(this.gcTransportDocumentData_harmonizedSystemSubHeadingCode_EditValueChanged);

            this.btManifestItemDown.Click -= new System.EventHandler(this.btManifestItemDown_Click);
            this.btManifestItemUp.Click -= new System.EventHandler(this.btManifestItemUp_Click);
            this.btManifestItemDel.Click -= new System.EventHandler(this.btManifestItemDel_Click);
            this.btManifestItemAdd.Click -= new System.EventHandler(this.btManifestItemAdd_Click);

            this.teTransportDocumentData_transportDocumentReference.Validated -= new System.EventHandler(ManifestItem_Validated);
            this.meTransportDocumentData_shippingMarks.Validated -= new System.EventHandler(ManifestItem_Validated);
            this.gcTransportDocumentData_typeOfPackages.Validated -= new System.EventHandler(ManifestItem_Validated);
            this.teTransportDocumentData_numberOfPackages.Validated -= new System.EventHandler(ManifestItem_Validated);
            this.teTransportDocumentData_grossMass.Validated -= new System.EventHandler(ManifestItem_Validated);
            this.gcTransportDocumentData_harmonizedSystemSubHeadingCode.Validated -= new System.EventHandler(ManifestItem_Validated);
            this.meTransportDocumentData_descriptionOfGoods.Validated -= new System.EventHandler(ManifestItem_Validated);

            this.beConsignor_identificationNumber.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beConsignor_identificationNumber_ButtonClick);

            this.beConsignee_identificationNumber.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beConsignee_identificationNumber_ButtonClick);

            this.btCustomsDataDown.Click -= new System.EventHandler(this.btCustomsDataDown_Click);
            this.btCustomsDataUp.Click -= new System.EventHandler(this.btCustomsDataUp_Click);
            this.btCustomsDataDel.Click -= new System.EventHandler(this.btCustomsDataDel_Click);
            this.btCustomsDataAdd.Click -= new System.EventHandler(this.btCustomsDataAdd_Click);

            this.gvCustomsData.DoubleClick -= new System.EventHandler(this.gvCustomsData_DoubleClick);

            this.cefinalOrPartialShipmentFlag.CheckStateChanged -= new System.EventHandler(this.cefinalOrPartialShipmentFlag_CheckStateChanged);
            this.ceMRN_LRN_NoWriteOff.CheckStateChanged -= new System.EventHandler(this.ceMRN_LRN_NoWriteOff_CheckStateChanged);
            this.cepar245.CheckStateChanged -= new System.EventHandler(this.cepar245_CheckStateChanged);

            this.teLRN_ETD.Validated -= new System.EventHandler(CustomsData_Validated);
            this.cefinalOrPartialShipmentFlag.Validated -= new System.EventHandler(CustomsData_Validated);
            this.tenumberOfPackages.Validated -= new System.EventHandler(CustomsData_Validated);
            this.tegrossMass.Validated -= new System.EventHandler(CustomsData_Validated);
            this.tedeclarationGoodsItemNumber.Validated -= new System.EventHandler(CustomsData_Validated);
        }

        #region "Span"

        private void beMetadata_IdSubjektu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ZallaDor.Ncts.Klient.Frm.IdSubjektuSeznamForm _f = new Frm.IdSubjektuSeznamForm(this.serverConnection, this.cis, this.uCis, true);
            _f.Icon = this.Icon;
            DialogResult result = _f.ShowDialog(this);

            this.uCis = _f.UživatelskéČíselníky;
            if (result == DialogResult.OK)
            {
                this.beMetadata_IdSubjektu.Text = _f.VybranéIdSubjektu;
            }
            _f.Dispose();
        }

        private void beExitCarrier_identificationNumber_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.VyberZAdresáře("ExitCarrier");
        }

        private void gvManifestItem_DoubleClick(object sender, System.EventArgs e)
        {
            this.FocusManifestItemFormFirstControl();
        }

        private void gvManifestItem_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gv = (DevExpress.XtraGrid.Views.Base.ColumnView)this.gridManifestItem.MainView;

            gridCustomsData.Enabled = gv.FocusedRowHandle >= 0;

            btManifestItemUp.Enabled = gridCustomsData.Enabled;
            btManifestItemDown.Enabled = gridCustomsData.Enabled;
            btManifestItemDel.Enabled = gridCustomsData.Enabled;
            gcConsignee.Enabled = gridCustomsData.Enabled;
            gcConsignor.Enabled = gridCustomsData.Enabled;

            if (gv.FocusedRowHandle < 0) return;

            bsManifestItem.DataSource = (ZallaDor.PostLine.DataEF.Models.VManifest.ManifestItem)gv.GetFocusedRow();
            Frm.Bind.Decimal(teTransportDocumentData_grossMass, bsManifestItem, "TransportDocumentData_grossMass");
            gridCustomsData.DataSource = ((ZallaDor.PostLine.DataEF.Models.VManifest.ManifestItem)gv.GetFocusedRow()).TransportDocumentData_CustomsData;
            gvCustomsData_FocusedRowChanged(null, null);
        }

        private void btManifestItemDown_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gv = (DevExpress.XtraGrid.Views.Base.ColumnView)this.gridManifestItem.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gv.FocusedRowHandle > vmanifest.ManifestItem.Count - 2) return;

            int focusedRowHandle = gv.FocusedRowHandle;

            ZallaDor.PostLine.DataEF.Models.VManifest.VManifest pfValue = (ZallaDor.PostLine.DataEF.Models.VManifest.VManifest)this.bsManifest.DataSource;
            ZallaDor.PostLine.DataEF.Models.VManifest.ManifestItem value = (ZallaDor.PostLine.DataEF.Models.VManifest.ManifestItem)gv.GetRow(focusedRowHandle);
            ZallaDor.PostLine.DataEF.Models.VManifest.ManifestItem nextValue = (ZallaDor.PostLine.DataEF.Models.VManifest.ManifestItem)gv.GetRow(focusedRowHandle + 1);

            int index = pfValue.ManifestItem.IndexOf(value);
            int nextIndex = pfValue.ManifestItem.IndexOf(nextValue);

            int? valuemanifestItemNumber = value.manifestItemNumber;
            int? nextvaluemanifestItemNumber = nextValue.manifestItemNumber;

            value.manifestItemNumber = nextvaluemanifestItemNumber;
            nextValue.manifestItemNumber = valuemanifestItemNumber;

            pfValue.ManifestItem.RemoveAt(index);
            pfValue.ManifestItem.Insert(nextIndex, value);

            this.gridManifestItem.DataSource = null;
            this.gridManifestItem.DataSource = pfValue.ManifestItem;
            gv.FocusedRowHandle = focusedRowHandle + 1;
        }

        private void btManifestItemUp_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gv = (DevExpress.XtraGrid.Views.Base.ColumnView)this.gridManifestItem.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gv.FocusedRowHandle < 1) return;

            int rowHandle = gv.FocusedRowHandle;

            ZallaDor.PostLine.DataEF.Models.VManifest.VManifest pfValue = (ZallaDor.PostLine.DataEF.Models.VManifest.VManifest)this.bsManifest.DataSource;
            ZallaDor.PostLine.DataEF.Models.VManifest.ManifestItem value = (ZallaDor.PostLine.DataEF.Models.VManifest.ManifestItem)gv.GetRow(rowHandle);
            ZallaDor.PostLine.DataEF.Models.VManifest.ManifestItem prevValue = (ZallaDor.PostLine.DataEF.Models.VManifest.ManifestItem)gv.GetRow(rowHandle - 1);

            int index = pfValue.ManifestItem.IndexOf(value);
            int prevIndex = pfValue.ManifestItem.IndexOf(prevValue);

            int? valuemanifestItemNumber = value.manifestItemNumber;
            int? prevvaluemanifestItemNumber = prevValue.manifestItemNumber;

            value.manifestItemNumber = prevvaluemanifestItemNumber;
            prevValue.manifestItemNumber = valuemanifestItemNumber;

            pfValue.ManifestItem.RemoveAt(index);
            pfValue.ManifestItem.Insert(prevIndex, value);

            this.gridManifestItem.DataSource = null;
            this.gridManifestItem.DataSource = pfValue.ManifestItem;
            gv.FocusedRowHandle = rowHandle - 1;
        }

        private void btManifestItemDel_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gv = (DevExpress.XtraGrid.Views.Base.ColumnView)this.gridManifestItem.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            ZallaDor.PostLine.DataEF.Models.VManifest.VManifest pfValue = (ZallaDor.PostLine.DataEF.Models.VManifest.VManifest)this.bsManifest.DataSource;
            if (gv.FocusedRowHandle < 0) return;

            pfValue.ManifestItem.Remove((ZallaDor.PostLine.DataEF.Models.VManifest.ManifestItem)bsManifestItem.DataSource);
            ManifestItemRenum();

            int pom = gv.FocusedRowHandle;
            this.gridManifestItem.DataSource = null;
            this.gridManifestItem.DataSource = vmanifest.ManifestItem;
            if (pom > 0 && pom >= gv.RowCount) pom--;
            gv.FocusedRowHandle = pom;

            if (pfValue.ManifestItem.Count() < 1)
            {
                gcTransportDocumentData.Enabled = false;
                bsManifestItem.DataSource = new ZallaDor.PostLine.DataEF.Models.VManifest.ManifestItem();
            }
            else
            {
                FocusManifestItemFormFirstControl();
            }
        }

        private void btManifestItemAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (vmanifest.ManifestItem == null)
                {
                    vmanifest.ManifestItem = new List<ZallaDor.PostLine.DataEF.Models.VManifest.ManifestItem>();
                }

                if (vmanifest.ManifestItem.Count() > 99998) return;

                ZallaDor.PostLine.DataEF.Models.VManifest.ManifestItem pom = new ZallaDor.PostLine.DataEF.Models.VManifest.ManifestItem
                {
                    manifestItemNumber = vmanifest.ManifestItem.Count + 1
                };

                vmanifest.ManifestItem.Add(pom);

                DevExpress.XtraGrid.Views.Base.ColumnView gv = (DevExpress.XtraGrid.Views.Base.ColumnView)this.gridManifestItem.MainView;

                this.gridManifestItem.DataSource = null;
                this.gridManifestItem.DataSource = vmanifest.ManifestItem;

                gv.FocusedRowHandle = vmanifest.ManifestItem.Count - 1;

                this.gcTransportDocumentData.Enabled = true;
                FocusManifestItemFormFirstControl();
                gvManifestItem_FocusedRowChanged(null, null);
            }
            catch { }
        }

        private void FocusManifestItemFormFirstControl()
        {
            teTransportDocumentData_transportDocumentReference.Focus();
        }

        private void ManifestItemRenum()
        {
            ZallaDor.PostLine.DataEF.Models.VManifest.VManifest _pfValue = (ZallaDor.PostLine.DataEF.Models.VManifest.VManifest)this.bsManifest.DataSource;

            Int32 i = 0;
            foreach (ZallaDor.PostLine.DataEF.Models.VManifest.ManifestItem child in _pfValue.ManifestItem)
            {
                i++;
                child.manifestItemNumber = i;
            }
        }

        private void gcTransportDocumentData_harmonizedSystemSubHeadingCode_EditValueChanged(object sender, EventArgs e)
        {
            ZallaDor.PostLine.DataEF.Models.VManifest.ManifestItem _r = (ZallaDor.PostLine.DataEF.Models.VManifest.ManifestItem)bsManifestItem.DataSource;
            System.Data.DataRow[] pfKody;
            pfKody = ((System.Data.DataSet)cis).Tables["cs_HS6"].Select("HS6 = '" + gcTransportDocumentData_harmonizedSystemSubHeadingCode.EditValue?.ToString()?.Replace("'", "''") + "'");
            if (pfKody.Length != 0)
            {
                String pfPopis = pfKody[0]["POPIS"].ToString();
                _r.TransportDocumentData_descriptionOfGoods = pfPopis;
                meTransportDocumentData_descriptionOfGoods.Text = pfPopis;
            }
        }
        private void gvCustomsData_DoubleClick(object sender, System.EventArgs e)
        {
            this.FocusCustomsDataFormFirstControl();
        }

        private void gvCustomsData_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gv = (DevExpress.XtraGrid.Views.Base.ColumnView)this.gridCustomsData.MainView;

            pcCustomsData.Enabled = gv.FocusedRowHandle >= 0;
            pcCustomsData2.Enabled = pcCustomsData.Enabled;

            btCustomsDataDel.Enabled = pcCustomsData.Enabled;
            btCustomsDataUp.Enabled = pcCustomsData.Enabled;
            btCustomsDataDown.Enabled = pcCustomsData.Enabled;

            if (gv.FocusedRowHandle < 0) return;

            var value = (ZallaDor.PostLine.DataEF.Models.VManifest.CustomsData)gv.GetFocusedRow();
            if (value != null)
            {
                if (value.finalOrPartialShipmentFlag != true)
                {
                    value.finalOrPartialShipmentFlag = false;
                }
            }
            bsCustomsData.DataSource = value;

            Frm.Bind.Decimal(tegrossMass, bsCustomsData.DataSource, "grossMass", dc, false, null);
        }

        private void btCustomsDataDown_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gv = (DevExpress.XtraGrid.Views.Base.ColumnView)this.gridCustomsData.MainView;
            ZallaDor.PostLine.DataEF.Models.VManifest.ManifestItem manifestItem = (ZallaDor.PostLine.DataEF.Models.VManifest.ManifestItem)this.bsManifestItem.DataSource;
            if (gv.FocusedRowHandle > manifestItem.TransportDocumentData_CustomsData.Count - 2) return;

            int focusedRowHandle = gv.FocusedRowHandle;

            ZallaDor.PostLine.DataEF.Models.VManifest.CustomsData value = (ZallaDor.PostLine.DataEF.Models.VManifest.CustomsData)gv.GetRow(focusedRowHandle);
            ZallaDor.PostLine.DataEF.Models.VManifest.CustomsData nextValue = (ZallaDor.PostLine.DataEF.Models.VManifest.CustomsData)gv.GetRow(focusedRowHandle + 1);

            int index = manifestItem.TransportDocumentData_CustomsData.IndexOf(value);
            int nextIndex = manifestItem.TransportDocumentData_CustomsData.IndexOf(nextValue);


            int? valuesequenceNumber = value.sequenceNumber;
            int? nextvaluesequenceNumber = nextValue.sequenceNumber;
            value.sequenceNumber = nextvaluesequenceNumber;
            nextValue.sequenceNumber = valuesequenceNumber;

            manifestItem.TransportDocumentData_CustomsData.RemoveAt(index);
            manifestItem.TransportDocumentData_CustomsData.Insert(nextIndex, value);

            this.gridCustomsData.DataSource = null;
            this.gridCustomsData.DataSource = manifestItem.TransportDocumentData_CustomsData;
            gv.FocusedRowHandle = focusedRowHandle + 1;
        }

        private void btCustomsDataUp_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gv = (DevExpress.XtraGrid.Views.Base.ColumnView)this.gridCustomsData.MainView;

            int focusedRowHandle = gv.FocusedRowHandle;

            if (focusedRowHandle < 1) return;

            ZallaDor.PostLine.DataEF.Models.VManifest.ManifestItem manifestItem = (ZallaDor.PostLine.DataEF.Models.VManifest.ManifestItem)this.bsManifestItem.DataSource;
            ZallaDor.PostLine.DataEF.Models.VManifest.CustomsData value = (ZallaDor.PostLine.DataEF.Models.VManifest.CustomsData)gv.GetRow(focusedRowHandle);
            ZallaDor.PostLine.DataEF.Models.VManifest.CustomsData prevValue = (ZallaDor.PostLine.DataEF.Models.VManifest.CustomsData)gv.GetRow(focusedRowHandle - 1);

            int index = manifestItem.TransportDocumentData_CustomsData.IndexOf(value);
            int prevIndex = manifestItem.TransportDocumentData_CustomsData.IndexOf(prevValue);

            int? valuesequenceNumber = value.sequenceNumber;
            int? prevvaluesequenceNumber = prevValue.sequenceNumber;
            value.sequenceNumber = prevvaluesequenceNumber;
            prevValue.sequenceNumber = valuesequenceNumber;


            manifestItem.TransportDocumentData_CustomsData.RemoveAt(index);
            manifestItem.TransportDocumentData_CustomsData.Insert(prevIndex, value);

            this.gridCustomsData.DataSource = null;
            this.gridCustomsData.DataSource = manifestItem.TransportDocumentData_CustomsData;
            gv.FocusedRowHandle = focusedRowHandle - 1;
        }

        private void btCustomsDataDel_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gv = (DevExpress.XtraGrid.Views.Base.ColumnView)this.gridCustomsData.MainView;
            if (gv.FocusedRowHandle < 0) return;

            ZallaDor.PostLine.DataEF.Models.VManifest.ManifestItem manifestItem = (ZallaDor.PostLine.DataEF.Models.VManifest.ManifestItem)this.bsManifestItem.DataSource;
            manifestItem.TransportDocumentData_CustomsData.Remove((ZallaDor.PostLine.DataEF.Models.VManifest.CustomsData)bsCustomsData.DataSource);
            CustomsDataRenum();

            int pom = gv.FocusedRowHandle;
            this.gridCustomsData.DataSource = null;
            this.gridCustomsData.DataSource = manifestItem.TransportDocumentData_CustomsData;
            if (pom > 0) gv.FocusedRowHandle = pom - 1;


            if (manifestItem.TransportDocumentData_CustomsData.Count() < 1)
            {
                pcCustomsData.Enabled = false;
                bsCustomsData.DataSource = new ZallaDor.PostLine.DataEF.Models.VManifest.CustomsData { finalOrPartialShipmentFlag = false };
            }
            else
            {
                FocusCustomsDataFormFirstControl();
            }
        }

        private void btCustomsDataAdd_Click(object sender, EventArgs e)
        {
            try
            {
                ZallaDor.PostLine.DataEF.Models.VManifest.ManifestItem manifestItem = (ZallaDor.PostLine.DataEF.Models.VManifest.ManifestItem)this.bsManifestItem.DataSource;
                if (manifestItem.TransportDocumentData_CustomsData == null)
                {
                    manifestItem.TransportDocumentData_CustomsData = new List<ZallaDor.PostLine.DataEF.Models.VManifest.CustomsData>();
                }

                if (manifestItem.TransportDocumentData_CustomsData.Count() > 99998) return;

                manifestItem.TransportDocumentData_CustomsData.Add(new ZallaDor.PostLine.DataEF.Models.VManifest.CustomsData { finalOrPartialShipmentFlag = false, sequenceNumber = manifestItem.TransportDocumentData_CustomsData.Count + 1 });

                DevExpress.XtraGrid.Views.Base.ColumnView gv = (DevExpress.XtraGrid.Views.Base.ColumnView)this.gridCustomsData.MainView;

                this.gridCustomsData.DataSource = null;
                this.gridCustomsData.DataSource = manifestItem.TransportDocumentData_CustomsData;

                gv.FocusedRowHandle = manifestItem.TransportDocumentData_CustomsData.Count - 1;

                this.pcCustomsData.Enabled = true;
                FocusCustomsDataFormFirstControl();
            }
            catch { }
        }

        private void FocusCustomsDataFormFirstControl()
        {
            tedeclarationGoodsItemNumber.Focus();
        }

        private void CustomsDataRenum()
        {
            ZallaDor.PostLine.DataEF.Models.VManifest.ManifestItem manifestItem = (ZallaDor.PostLine.DataEF.Models.VManifest.ManifestItem)this.bsManifestItem.DataSource;

            Int32 i = 0;
            foreach (ZallaDor.PostLine.DataEF.Models.VManifest.CustomsData child in manifestItem.TransportDocumentData_CustomsData)
            {
                i++;
                child.sequenceNumber = i;
            }
        }

        private void cefinalOrPartialShipmentFlag_CheckStateChanged(object sender, System.EventArgs e)
        {
            this.lcfinalOrPartialShipmentFlag_State.Text = CheckEditState(this.cefinalOrPartialShipmentFlag);
            this.gridCustomsData.RefreshDataSource();
        }

        private void ceMRN_LRN_NoWriteOff_CheckStateChanged(object sender, System.EventArgs e)
        {
            this.lcMRN_LRN_NoWriteOff_state.Text = CheckEditState(this.ceMRN_LRN_NoWriteOff);
        }

        private void cepar245_CheckStateChanged(object sender, System.EventArgs e)
        {
            this.lcpar245_state.Text = CheckEditState(this.cepar245);
        }

        private void beConsignor_identificationNumber_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.VyberZAdresáře("Consignor");
        }

        private void beConsignee_identificationNumber_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.VyberZAdresáře("Consignee");
        }

        private void CustomsData_Validated(object sender, EventArgs e)
        {
            gridCustomsData.RefreshDataSource();
        }

        private void ManifestItem_Validated(object sender, EventArgs e)
        {
            gridManifestItem.RefreshDataSource();
        }

        #endregion
        //metody
        private string CheckEditState(DevExpress.XtraEditors.CheckEdit ce)
        {
            if (ce.CheckState == System.Windows.Forms.CheckState.Checked) return "Ano";
            if (ce.CheckState == System.Windows.Forms.CheckState.Unchecked) return "Ne";
            return "nevyplněno";
        }
    }
}

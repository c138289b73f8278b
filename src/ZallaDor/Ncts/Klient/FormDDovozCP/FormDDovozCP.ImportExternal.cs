/*
 * Fills the declaration being edited from two outside sources and keeps the related editors in
 * step. The external import reads connection settings and a day limit from a config file beside
 * the program. It finds consignments whose ID starts with the consignment UCR and lets the user
 * pick one when there are several. It then replaces the header, importer and items of the selected
 * goods shipment with that consignment's rows. The Dovoz DU import finds documents by the same UCR
 * and a chosen date range, and adds previous documents, packages, mass, offices and warehouse data
 * onto the items that already exist. Both paths end by resetting the binding sources so the grids
 * show the changed objects, and the UCR editor handlers turn the import buttons on and off and
 * copy the UCR into every item.
 */
using CommonForms;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.ReferenceTables.Data;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using static ZallaDor.PostLine.DataEF.Models.DovozCP;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using ZallaDor.Ncts.Klient.FrmDovozCP;
using ZallaDor.Ncts.Klient.FrmExportCP;
using ZallaDor.Ncts.Import.DovozDU;
using ZallaDor.Ncts.Protokol;
using ZallaDor.Ncts.Reporty.DovozCPReport;
using ZallaDor.Ncts.Reporty.ExportCPReport;
using ZallaDor.Common;
using ZallaDor.Ncts.Datovani;
using ZallaDor.Ncts.Klient.FrmSKB;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.Ncts.Klient.Forms;
using ZallaDor.PostLine.DataEF.Models.SADExternal;
using ZallaDor.Ncts.TaricClient;
using ZallaDor.Ncts.Datovani.DovozCP;
using ZallaDor.PostLine.DataEF.Models.Reporting;
using ZallaDor.PostLine.Reporting;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    public partial class FormDDovozCP : BaseResizableForm, IDocumentForm
    {
        #region CeIsSingleProcedureForDocument_CheckedChanged

        /// <summary>
        /// Turning the box on while items still hold procedure data that differs from item to item
        /// asks for confirmation first. Yes moves the procedure to document level through the
        /// editor service, using the focused item. No switches the box back off. Turning the box
        /// off never asks.
        /// </summary>
        private void CeIsSingleProcedureForDocument_CheckedChanged(object sender, System.EventArgs e)
        {
            // The flag is set around the programmatic reset below, so the nested CheckedChanged
            // raised by that assignment returns here at once instead of prompting again.
            if (_updatingUI) return;
            if (ceIsSingleProcedureForDocument.Checked && _editorService.HasProcedureDifferentDataInItems(null))
            {
                if (XtraMessageBox.Show("V položkách existují režimy, které budou smazány." + Environment.NewLine + Environment.NewLine + "Opravdu chcete pokračovat?",
                                        "Upozornění",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    _editorService.SetProcedureForDocument(GoodsShipmentItemSelectedItem);
                    // The item binding source and grid are refreshed so the items show the
                    // procedure data the service just changed.
                    bsGoodsShipmentItem.ResetBindings(false);
                    ucGoodsShipmentItem.GridView.GridControl.RefreshDataSource();
                }
                else
                {
                    // The finally block clears the flag even if the assignment throws, so later
                    // user clicks are still handled.
                    try
                    {
                        _updatingUI = true;
                        ceIsSingleProcedureForDocument.Checked = false;
                    }
                    finally
                    {
                        _updatingUI = false;
                    }

                    // The visibility rules run on every exit path, so the layout always matches
                    // the final state of the checkbox.
                    ApplyProcedureVisibilityRules();
                    return;
                }
            }

            ApplyProcedureVisibilityRules();
        }

        #endregion CeIsSingleProcedureForDocument_CheckedChanged

        private void SbImportExternal_Click(object sender, System.EventArgs e)
        {
            // The UCR typed in the editor wins, and the stored metadata value is used only when
            // the editor is empty or whitespace. For example, "  " trims to "" and falls back to
            // the metadata.
            string jcz = teConsignment_referenceNumberUCR.Text?.Trim();
            if (string.IsNullOrEmpty(jcz))
                jcz = ddovozCP.Metadata_referenceNumberUCR?.Trim();

            if (string.IsNullOrEmpty(jcz))
            {
                XtraMessageBox.Show(
                    "Nejprve vyplňte referenční číslo zásilky (UCR) v zásilce zboží.",
                    "Import External PRIRAVIK",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // The config file is looked up in the program's start-up folder. If it is not
                // there, the user is warned and nothing is imported.
                string configPath = System.IO.Path.Combine(
                    Application.StartupPath, "DataImportPELVAVIO.dll.config");

                if (!System.IO.File.Exists(configPath))
                {
                    XtraMessageBox.Show(
                        "Konfigurační soubor DataImportPELVAVIO.dll.config nebyl nalezen.",
                        "Import External PRIRAVIK",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }

                // The search window ends today at midnight, because DateTime.Today has no time
                // part. With maxDays = 30, dateFrom is midnight 30 days ago.
                string cs = NactiConnectionStringPELVAVIO(configPath, out double maxDays);
                DateTime dateFrom = DateTime.Today.AddDays(-maxDays);

                System.Data.DataTable dtCandidates = NactiExterniKandidaty(cs, jcz, dateFrom);

                if (dtCandidates.Rows.Count == 0)
                {
                    XtraMessageBox.Show(
                        $"Pro JCZ \"{jcz}\" nebyla v externím systému nalezena žádná zásilka.",
                        "Import External PRIRAVIK",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    return;
                }

                // A single candidate is imported without asking. Several candidates open the
                // picker, and Cancel or no focused row gives null, which ends the import with no
                // changes.
                System.Data.DataRow selectedCondRow;
                if (dtCandidates.Rows.Count == 1)
                    selectedCondRow = dtCandidates.Rows[0];
                else
                {
                    selectedCondRow = ZvolExterniZasilku(dtCandidates);
                    if (selectedCondRow == null) return;
                }

                // The candidate query matched by prefix, but these two values identify the chosen
                // consignment exactly for the detail query.
                string conId = selectedCondRow["CON-ID"].ToString();
                string conBulId = selectedCondRow["CON-BUL-ID-CON-ORIG"].ToString();

                System.Data.DataTable dtDetail = NactiExterniDetail(cs, conId, conBulId);

                // A consignment with no detail rows ends the import silently, with no message and
                // the form untouched.
                if (dtDetail.Rows.Count == 0)
                    return;

                MapujExterniZasilkuNaDDovozCP(dtDetail);
            }
            catch (Exception ex)
            {
                // Any exception from reading the config, opening SQL or mapping ends up here. It
                // is only shown to the user and, unlike the Dovoz DU import, is not written to the
                // log.
                XtraMessageBox.Show(
                    "Import z externího systému se nezdařil." + Environment.NewLine +
                    Environment.NewLine + ex.Message,
                    "Import External PRIRAVIK",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        #region Import External PRIRAVIK – pomocné metody

        /// <summary>
        /// Načte ConnectionString z config souboru DataImportPELVAVIO.dll.config + max dnů zpětně.
        /// </summary>
        private string NactiConnectionStringPELVAVIO(
            string configPath, out double maxDays)
        {

            // GetCfg closes over this document, so it may only be called after Load below. A
            // missing appSettings entry or value gives an empty string.
            var configXml = new System.Xml.XmlDocument();

            string GetCfg(string key)
            {
                var node = configXml.DocumentElement
                    .SelectSingleNode($"appSettings/add[@key='{key}']");
                return node?.Attributes["value"]?.Value ?? string.Empty;
            }

            configXml.Load(configPath);

            string dbSource = GetCfg("DbSource");
            string dbName = GetCfg("DbName");
            string dbUserId = GetCfg("DbUserId");
            string dbPassword = GetCfg("DbPassword");
            bool dbPassEncrypted = GetCfg("DbPasswordEncrypted").ToUpper() == "TRUE";
            maxDays = Convert.ToDouble(GetCfg("maxDaysSearchLimit"));

            // The connect timeout of 5 seconds makes an unreachable server fail quickly instead of
            // freezing the form for the default timeout.
            var cs = $"Persist Security Info=False;Connection Timeout=5;" +
                     $"Data Source={dbSource};initial catalog={dbName}";

            // A user ID selects SQL Server authentication, and no user ID falls back to Windows
            // integrated security.
            if (!string.IsNullOrEmpty(dbUserId))
                cs += $";Integrated Security=false;User ID={dbUserId}";
            else
                cs += ";Integrated Security=SSPI";

            // The password part is added only when a password is configured.
            if (!string.IsNullOrEmpty(dbPassword))
                cs += $";Password={dbPassword}";

            return cs;
        }

        /// <summary>
        /// SQL 1: Vyhledá externí zásilky podle JCZ s filtrem datumu.
        /// </summary>
        private System.Data.DataTable NactiExterniKandidaty(
            string cs, string jcz, DateTime dateFrom)
        {
            // Returns one row per distinct combination of consignment ID, original ID, sender and
            // receiver, because of the GROUP BY. The picker therefore shows each consignment once
            // and not once per article row.
            var dt = new System.Data.DataTable();
            using (var conn = new System.Data.SqlClient.SqlConnection(cs))
            {
                conn.Open();
                using (var cmd = new System.Data.SqlClient.SqlDataAdapter(
                    @"SELECT [CON-ID],[CON-BUL-ID-CON-ORIG],[SEN-NM],[REC-NM]
                               FROM [EsusImportBridge].[dbo].[MDBCondata]
                               WHERE ([CON-CREATE-DATE]>=@DateFrom) AND ([CON-ID] LIKE @CON_ID)
                               GROUP BY [CON-ID],[CON-BUL-ID-CON-ORIG],[SEN-NM],[REC-NM]",
                    conn))
                {
                    // The trailing % makes this a prefix match. For example, UCR "AB12" also finds
                    // "AB12" followed by any suffix.
                    cmd.SelectCommand.Parameters.AddWithValue(
                        "@CON_ID", jcz + "%");
                    // The date is sent as an eight-digit year-month-day string and compared with
                    // the creation date column in that form.
                    cmd.SelectCommand.Parameters.AddWithValue(
                        "@DateFrom", dateFrom.ToString("yyyyMMdd"));
                    cmd.Fill(dt);
                }
            }
            return dt;
        }

        /// <summary>
        /// SQL 2: Načte detail řádků vybrané zásilky.
        /// </summary>
        private System.Data.DataTable NactiExterniDetail(
            string cs, string conId, string conBulId)
        {
            // Gets every article row of the chosen consignment. The ORDER BY on the sequence
            // column places rows with the same sequence next to each other, which the
            // de-duplication in the mapping method relies on.
            var dt = new System.Data.DataTable();
            using (var conn = new System.Data.SqlClient.SqlConnection(cs))
            {
                conn.Open();
                using (var cmd = new System.Data.SqlClient.SqlDataAdapter(
                    @"SELECT *
                               FROM [EsusImportBridge].[dbo].[MDBCondata]
                               WHERE ([CON-BUL-ID-CON-ORIG]=@CON_BUL_ID) AND ([CON-ID]=@CON_ID)
                               ORDER BY [CNA-CON-SEQ-ID]",
                    conn))
                {
                    cmd.SelectCommand.Parameters.AddWithValue("@CON_ID", conId);
                    cmd.SelectCommand.Parameters.AddWithValue("@CON_BUL_ID", conBulId);
                    cmd.Fill(dt);
                }
            }
            return dt;
        }

        /// <summary>
        /// Modální dialog s DevExpress GridControl pro výběr zásilky.
        /// </summary>
        private System.Data.DataRow ZvolExterniZasilku(System.Data.DataTable dtCandidates)
        {
            // Builds a modal picker in code over the candidate table. It returns the chosen
            // DataRow, or null when the user cancels or no row is focused.
            using (var frm = new XtraForm())
            {
                frm.Text = "Výběr zásilky – Import External PRIRAVIK";
                frm.Width = 600;
                frm.Height = 300;
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.MaximizeBox = false;

                var grid = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill };
                var view = new DevExpress.XtraGrid.Views.Grid.GridView(grid);
                grid.MainView = view;
                // The grid is bound straight to the candidate table and cannot be edited. Only one
                // row can be selected.
                grid.DataSource = dtCandidates;
                view.OptionsBehavior.Editable = false;
                view.OptionsSelection.MultiSelect = false;

                var btnOk = new DevExpress.XtraEditors.SimpleButton
                { Text = "Importovat", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom, Height = 30 };

                var btnCancel = new DevExpress.XtraEditors.SimpleButton
                { Text = "Storno", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom, Height = 30 };

                frm.Controls.Add(grid);
                frm.Controls.Add(btnOk);
                frm.Controls.Add(btnCancel);
                // Enter acts as Importovat and Esc acts as Storno, because of AcceptButton and
                // CancelButton.
                frm.AcceptButton = btnOk;
                frm.CancelButton = btnCancel;

                if (frm.ShowDialog(this) != DialogResult.OK) return null;
                if (view.FocusedRowHandle < 0) return null;

                // The focused row handle follows the view's own sort order. GetDataSourceRowIndex
                // turns it back into the table's row index, so a re-sorted grid still returns the
                // row the user chose.
                return dtCandidates.Rows[
                    view.GetDataSourceRowIndex(view.FocusedRowHandle)];
            }
        }

        /// <summary>
        /// Mapování externích dat na DDovozCP.
        /// </summary>
        private void MapujExterniZasilkuNaDDovozCP(System.Data.DataTable dtDetail)
        {
            // Header values come only from the first detail row, because every row of one
            // consignment repeats them. Items are rebuilt from all rows.
            if (dtDetail.Rows.Count == 0) return;

            System.Data.DataRow firstRow = dtDetail.Rows[0];

            // The import goes into the selected goods shipment, or else the first one. With no
            // goods shipment at all nothing is changed.
            GoodsShipment gs = GoodsShipmentSelectedItem
                ?? ddovozCP.GoodsShipment?.FirstOrDefault();

            if (gs == null) return;

            // ----------------------------------------------------------------
            // Hlavička zásilky (GoodsShipment) – z prvního řádku
            // ----------------------------------------------------------------
            if (firstRow["CON-VAL-OF-GOODS-AM"] != DBNull.Value)
                gs.totalAmountInvoiced = Convert.ToDecimal(firstRow["CON-VAL-OF-GOODS-AM"]);

            // The currency string is copied as it is, and it is also the key for the exchange-rate
            // lookup.
            string Mena = firstRow["CNA-CUY-ID-AM"].ToString();
            gs.invoiceCurrency = Mena;

            // Kurz
            decimal? kurz = GetExchangeRate(Mena);
            // The rate is stored both on the shipment and in DV1_P11b. When the rate is null, item
            // invoiced amounts are left unset below.
            gs.exchangeRate = kurz;
            ddovozCP.DV1_P11b = kurz;

            gs.DeliveryTerms_incotermCode = firstRow["CON-CUST-DELIV-CD"].ToString();
            gs.DeliveryTerms_location = firstRow["CON-CUST-DELIV-CITY-NM"].ToString();

            gs.Seller_name = firstRow["SEN-NM"].ToString();
            // The three address lines are joined with spaces and trimmed only at the ends. "A",
            // "", "" gives "A", but "A", "", "C" gives "A  C".
            gs.Seller_Address_streetAndNumber =
                $"{firstRow["SEN-ADDR-1-DS"]} {firstRow["SEN-ADDR-2-DS"]} {firstRow["SEN-ADDR-3-DS"]}".Trim();
            gs.Seller_Address_city = firstRow["SEN-CITY-NM"].ToString();
            gs.Seller_Address_country = firstRow["SEN-COU-ID"].ToString();
            gs.Seller_Address_postcode = firstRow["SEN-PCODE-CD"].ToString();

            ddovozCP.Importer_name = firstRow["REC-NM"].ToString();
            ddovozCP.Importer_Address_streetAndNumber =
                $"{firstRow["REC-ADDR-1-DS"]} {firstRow["REC-ADDR-2-DS"]} {firstRow["REC-ADDR-3-DS"]}".Trim();
            ddovozCP.Importer_Address_city = firstRow["REC-CITY-NM"].ToString();
            ddovozCP.Importer_Address_country = firstRow["REC-COU-ID"].ToString();
            ddovozCP.Importer_Address_postcode = firstRow["REC-PCODE-CD"].ToString();
            ddovozCP.Importer_identificationNumber = firstRow["REC-VAT-ID"].ToString();

            // ----------------------------------------------------------------
            // Položky zboží – vyčistit a naplnit z externích dat
            // ----------------------------------------------------------------
            gs.GoodsShipmentItem.Clear();

            // seqID numbers the new items 1, 2, 3 and so on. seqIDVerze starts at a value no real
            // sequence should have, so the first row is never treated as a duplicate.
            int seqID = 0;
            int seqIDVerze = -999999;

            foreach (System.Data.DataRow cs in dtDetail.Rows)
            {
                int currentSeq = Convert.ToInt32(cs["CNA-CON-SEQ-ID"]);
                // Only a row that directly follows a row with the same sequence is skipped, and
                // that row is dropped entirely. Sequences 1, 1, 2 give items 1 and 2.
                if (currentSeq == seqIDVerze) continue; // deduplikace
                seqIDVerze = currentSeq;
                seqID++;

                var item = new GoodsShipmentItem
                {
                    goodsItemNumber = seqID,
                    declarationGoodsItemNumber = seqID
                };

                // Fakturovaná cena v CZK
                if (cs["CNA-ART-AM"] != DBNull.Value && kurz.HasValue)
                    item.Commodity_InvoiceLine_itemAmountInvoiced =
                        Math.Ceiling(Convert.ToDecimal(cs["CNA-ART-AM"]) * kurz.Value);

                // Hrubá hmotnost
                if (cs["CNA-GROSS-WT"] != DBNull.Value)
                    item.Commodity_GoodsMeasure_grossMass =
                        GoodsMeasureFormatter.FormatMass(Convert.ToDecimal(cs["CNA-GROSS-WT"]));

                // Země původu
                item.Origin_countryOfOrigin = cs["CNA-ORIG-COU-ID"].ToString();

                // TARIC kód (10-místný kód rozdělen na 3 části)
                string taricCode = cs["CNA-TF-ID"].ToString();
                // The code is cut into parts of 6, 2 and 2 characters. "8471300000" gives
                // "847130", "00" and "00". A shorter code fills only the leading parts, so 7
                // characters set just the first 6.
                if (taricCode.Length >= 6)
                    item.Commodity_CommodityCode_harmonizedSystemSubheadingCode =
                        taricCode.Substring(0, 6);
                if (taricCode.Length >= 8)
                    item.Commodity_CommodityCode_combinedNomenclatureCode =
                        taricCode.Substring(6, 2);
                if (taricCode.Length >= 10)
                    item.Commodity_CommodityCode_taricCode =
                        taricCode.Substring(8, 2);

                // Popis zboží
                item.Commodity_descriptionOfGoods = cs["ADS-DS"].ToString();

                // Režim schválený / předchozí
                string proc1 = cs["CNA-PROC-CD-1"].ToString();
                // The first two characters are the requested procedure and the next two the
                // previous one. "4000" gives "40" and "00", and a one-character value sets
                // neither.
                if (proc1.Length >= 2)
                    item.Procedure_requestedProcedure = proc1.Substring(0, 2);
                if (proc1.Length >= 4)
                    item.Procedure_previousProcedure = proc1.Substring(2, 2);

                // Druhý kód procedury
                string proc2 = cs["CNA-PROC-CD-2"].ToString();
                // A non-empty second code is added whole as the only additional procedure, with
                // sequence number 1.
                if (!string.IsNullOrEmpty(proc2))
                {
                    item.Procedure_AdditionalProcedure.Add(new AdditionalProcedure
                    {
                        sequenceNumber = 1,
                        additionalProcedure = proc2
                    });
                }

                gs.GoodsShipmentItem.Add(item);
            }

            // The item control is given the rebuilt list again, and the focus handler is called
            // with nulls so the detail editors reload for the current row.
            bsDDovozCP.ResetBindings(false);
            bsGoodsShipment.ResetBindings(false);

            ucGoodsShipmentItem.Items = gs.GoodsShipmentItem;
            ucGoodsShipmentItem_FocusedRowChanged(null, null);
            ucGoodsShipment.GridView.RefreshData();
        }

        #endregion Import External PRIRAVIK – pomocné metody


        private void SbImportFormDU_Click(object sender, System.EventArgs e)
        {
            // Unlike the external import, this import reads only the editor text and does not fall
            // back to the stored metadata UCR.
            var awb = teConsignment_referenceNumberUCR.Text?.Trim();
            if (string.IsNullOrEmpty(awb))
            {
                XtraMessageBox.Show("Nejprve vyplňte referenční číslo zásilky (UCR) v zásilce zboží.", "Import z Dovoz DU", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // The dialog supplies the date range for the search and whether all data, meaning
                // mass and packaging, should be copied.
                var formulář = new FormCopyFromSD(awb);

                if (formulář.ShowDialog() == DialogResult.OK)
                {
                    // Looks up the IDs of the Dovoz DU documents that match the UCR in the chosen
                    // range. An empty result ends the import with a message.
                    var uuids = ZallaDor.PostLine.DataEF.Queries.DovozDUGetUUIDsByAWB(awb, formulář.DatumOd, formulář.DatumDo);

                    if (uuids.Count == 0)
                    {
                        XtraMessageBox.Show("Pro dané parametry nebyla nalezena žádná shoda.", "Import dat z dokladu Dovoz DU", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }                    

                    CopyDataFromDU(uuids, awb, formulář.VsechnaData);

                    bsDDovozCP.ResetBindings(false);
                    // Offices and authorisations may have changed, so the document binding and the
                    // authorisation grid are refreshed as well as the shipment.
                    ucAuthorisation.Grid.RefreshDataSource();

                    bsGoodsShipment.ResetBindings(false);
                    ucGoodsShipment_FocusedRowChanged(null, null);
                }
            }
            catch (Exception ex)
            {
                // The full exception, including its stack trace, goes to the server log under the
                // current user, and only its message is shown.
                serverConnection.ZapišDoLogu(uzivatel.Id, $"Import z DovozDU s JCZ \"{awb}\" se nezdařil. Podrobnosti: {ex}", LogTypAkce.Chyba);
                XtraMessageBox.Show($"Import z Dovoz DU s referenčním číslem zásilky \"{awb}\" se nezdařil." +
                    Environment.NewLine + Environment.NewLine + ex.Message, "Import dat z dokladu Dovoz DU", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Data is attached to items that already exist, so a selected goods shipment with at least
        /// one item is required. Nothing is changed when either is missing.
        /// </summary>
        private void CopyDataFromDU(List<Guid> dovozDuUUIDs, string awb, bool vsechnaData)
        {
            var zasilkaZbozi = GoodsShipmentSelectedItem;
            if (zasilkaZbozi == null)
            {
                XtraMessageBox.Show("Vyberte zásilku zboží, do které chcete importovat data.", "Import dat z dokladu Dovoz DU", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (zasilkaZbozi.GoodsShipmentItem == null || zasilkaZbozi.GoodsShipmentItem.Count == 0)
            {
                XtraMessageBox.Show("Zásilka zboží musí obsahovat alespoň jednu položku zboží.", "Import dat z dokladu Dovoz DU", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }            

            var zasilkaZboziFirstItem = zasilkaZbozi.GoodsShipmentItem?.FirstOrDefault();

            // These accumulators collect values over every accepted DU goods item in all
            // documents, and are written to the declaration only after the loops.
            decimal celkovaHrubaHmotnost = 0;
            int nakladoveKusy = 0;
            long nakladoveKusyNaDu = 0;
            string warehouseId = null;
            string supervisingCustomsOfficeId = null;
            string customsOfficeId = null;
            string zabezpeceni = null;
            bool firstWarehouseID = true;
            foreach (var pn in dovozDuUUIDs)
            {
                // Documents that cannot be loaded are skipped without a message.
                var DovozDuRecord = ZallaDor.PostLine.DataEF.Queries.DovozDUGet(pn, null, true, true, "GetDovozDUDocument", null);
                if(DovozDuRecord is null)
                    continue;

                foreach (var consignmentHouseLevel in DovozDuRecord.consignment_consignmentHouseLevel)
                {
                    foreach (var bl in consignmentHouseLevel.goodsItem)
                    {
                        // Only house consignments whose transport document number equals the UCR
                        // exactly are used. The check depends only on the house level but runs for
                        // each goods item.
                        if (consignmentHouseLevel.transportDocumentHouseLevel_referenceNumber != awb)
                            continue;

                        // An item is taken only when it has no follow-up record and its decision
                        // type is not "B".
                        if(String.IsNullOrEmpty(bl.Metadata_NaslednaEvidence) && !(bl.typeOfDecision == "B"))
                        {
                            // A note starting with "kontrola" in any letter case skips the item
                            // after telling the user. For example, "Kontrola 2" is skipped and
                            // "kontr" is too short to match.
                            if (bl.Metadata_Poznamka != null && bl.Metadata_Poznamka.Length >= 8 && bl.Metadata_Poznamka.ToLower().Substring(0, 8) == "kontrola")
                            {
                                XtraMessageBox.Show($"Položka {bl.goodsItemNumber} nebude importována.", "KONTROLA v poznámce:", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                continue;
                            }

                            // For each office, the first non-empty value found across all
                            // documents is kept.
                            if (supervisingCustomsOfficeId == null && !String.IsNullOrEmpty(DovozDuRecord.supervisingCustomsOffice_referenceNumber)) 
                                supervisingCustomsOfficeId = DovozDuRecord.supervisingCustomsOffice_referenceNumber;

                            if (customsOfficeId == null && !String.IsNullOrEmpty(DovozDuRecord.customsOffice_referenceNumber))
                                customsOfficeId = DovozDuRecord.customsOffice_referenceNumber;

                            // Package counts are added both to the overall total and to this
                            // item's own total. Null counts are ignored.
                            var goodsItemNakladoveKusy = 0;
                            foreach (var package in bl.packaging)
                            {
                                if (package.numberOfPackages != null)
                                {
                                    nakladoveKusy += package.numberOfPackages.Value;
                                    goodsItemNakladoveKusy += package.numberOfPackages.Value;
                                }
                            }

                            if (bl.weight_grossMass != null)
                            {
                                celkovaHrubaHmotnost += bl.weight_grossMass.Value;
                            }

                            var firstPreviousDocument = true;
                            // Every target item gets a previous document pointing at this DU item,
                            // but only the first carries the package count. Three items and 5
                            // packages give 5, 0 and 0. The sequence number is computed before
                            // Add, so an item with 2 previous documents gets 3.
                            foreach (var zasilkaZboziItem in zasilkaZbozi.GoodsShipmentItem)
                            {
                                zasilkaZboziItem.PreviousDocument.Add(new PreviousDocument
                                {
                                    sequenceNumber = (zasilkaZboziItem.PreviousDocument?.Count ?? 0) + 1,
                                    type = "N337",
                                    referenceNumber = DovozDuRecord.temporaryStorageOperation_MRN,
                                    goodsItemIdentifier = bl.declarationGoodsItemNumber,
                                    houseConsignmentSequenceNumber = null,
                                    numberOfPackages = firstPreviousDocument ? goodsItemNakladoveKusy : 0,
                                    typeOfPackages = "CT"
                                });
                                firstPreviousDocument = false;
                            }

                            // The smallest positive security amount across the DU items is kept in
                            // the "5003" reference of the first item. For example, 100 then 80
                            // gives 80, and 80 then 100 keeps 80. An existing value that does not
                            // parse reads as 0 and is never replaced.
                            var zajisteni = bl.Metadata_Zajisteni.HasValue ? bl.Metadata_Zajisteni.Value : 0;
                            if (zajisteni > 0)
                            {
                                if (zasilkaZboziFirstItem.AdditionalReference == null)
                                    zasilkaZboziFirstItem.AdditionalReference = new List<AdditionalReference>();

                                var additionalReference = zasilkaZboziFirstItem.AdditionalReference.FirstOrDefault(ar => ar.type == "5003");
                                if (additionalReference is null)
                                {
                                    additionalReference = new AdditionalReference
                                    {
                                        sequenceNumber = zasilkaZboziFirstItem.AdditionalReference.Count + 1,
                                        type = "5003",
                                        referenceNumber = zajisteni.ToString()
                                    };
                                    zasilkaZboziFirstItem.AdditionalReference.Add(additionalReference);
                                }
                                else
                                {
                                    decimal.TryParse(additionalReference.referenceNumber, out decimal v);
                                    if (v > zajisteni)
                                    {
                                        additionalReference.referenceNumber = zajisteni.ToString();
                                    }
                                }
                            }

                            // slucovani Skladu z DuDovozu
                            var DuWarehouseId = DovozDuRecord.consignment_locationOfGoods_authorisationNumber;
                            
                            // The first accepted item sets the warehouse, even when its value is
                            // empty. A later non-empty value that differs throws, so an empty
                            // value first followed by "X" also throws. The caller's catch logs the
                            // error and shows it.
                            if (firstWarehouseID)
                            {
                                warehouseId = DuWarehouseId;
                                firstWarehouseID = false;
                            }
                            else if (!string.IsNullOrEmpty(DuWarehouseId))
                                if (DuWarehouseId != warehouseId)
                                    throw new Exception("Nalezené položky DU mají rozdílný kód schváleného místa !!!");

                            // The last non-null expected package count wins. It is compared with
                            // the summed count at the end.
                            if (bl.Metadata_PocetNK != null)
                                nakladoveKusyNaDu = bl.Metadata_PocetNK.Value;
                        }
                        
                    }
                }                
            }

            //naplneni dat
            if (!string.IsNullOrEmpty(warehouseId))
            {
                // The warehouse is written only when one was found, so an empty result keeps the
                // existing value.
                zasilkaZbozi.Consignment_LocationOfGoods_authorisationNumber = warehouseId; // M101
            }

            // One specific supervising office also sets the office of presentation and is replaced
            // by a fixed office of import. Any other non-empty office is copied as the office of
            // import unchanged.
            if (supervisingCustomsOfficeId == "CZ121030")
                ddovozCP.CustomsOfficeOfPresentation_referenceNumber = supervisingCustomsOfficeId;
            if (!String.IsNullOrEmpty(supervisingCustomsOfficeId))
                ddovozCP.CustomsOfficeOfImport_referenceNumber = supervisingCustomsOfficeId == "CZ121030" ? "CZ621040" : supervisingCustomsOfficeId;


            #region Temporary Priravik solution
            // For that same office, the C513 authorisation gets the fixed reference number. It is
            // updated if it exists and added with the next sequence number if not.
            if (supervisingCustomsOfficeId == "CZ121030") 
            {
                var priravikAuthRefnumber = "CZCCL24CZ510000000056";
                var authorithationPriravikC513 = ddovozCP.Authorisation.FirstOrDefault(a => a.type == "C513");
                if (authorithationPriravikC513 != null)
                    authorithationPriravikC513.referenceNumber = priravikAuthRefnumber;
                else
                    ddovozCP.Authorisation.Add(new Authorisation
                    {
                        sequenceNumber = ddovozCP.Authorisation.Count + 1,
                        type = "C513",
                        referenceNumber = priravikAuthRefnumber
                    });
            }
            #endregion

            // Mass and packaging are copied only when the dialog asked for all data. The gross
            // mass is added to the existing consignment mass, except when IsPriravik is set.
            if (vsechnaData)
            {
                if (!IsPriravik)
                {
                    if (celkovaHrubaHmotnost > 0)
                        zasilkaZbozi.Consignment_grossMass = GoodsMeasureFormatter.FormatMass(zasilkaZbozi.Consignment_grossMass.GetValueOrDefault() + celkovaHrubaHmotnost);
                }

                if (nakladoveKusy > 0)
                {
                    //do prvni polozky
                    zasilkaZboziFirstItem.Packaging.Add(new Packaging
                    {
                        sequenceNumber = (zasilkaZboziFirstItem.Packaging?.Count ?? 0) + 1,
                        typeOfPackages = "CT",
                        numberOfPackages = nakladoveKusy,
                        shippingMarks = awb
                    });

                    //ostatni packagingy nastavit na NAK KUSY = 0 (aby se souctem kusu nebyl DVC zamitnut)
                    for (int i = 1; i < zasilkaZbozi.GoodsShipmentItem.Count; i++)
                    {
                        zasilkaZbozi.GoodsShipmentItem[i].Packaging.Add(new Packaging
                        {
                            sequenceNumber = (zasilkaZbozi.GoodsShipmentItem[i].Packaging?.Count ?? 0) + 1,
                            typeOfPackages = "CT",
                            numberOfPackages = 0,
                            shippingMarks = awb
                        });
                    }
                }
            }

            // A mismatch between the DU's expected count and the summed packages only shows a
            // message and does not undo the import.
            if(nakladoveKusyNaDu > 0 && nakladoveKusyNaDu != nakladoveKusy)
                XtraMessageBox.Show($"NKs na položce DU: {nakladoveKusyNaDu}  součet nákladových kusů: {nakladoveKusy}", "Nesoulad nákladových kusů:", MessageBoxButtons.OK, MessageBoxIcon.Information);

            bsDDovozCP.ResetBindings(false);
            bsGoodsShipment.ResetBindings(false);
            ucGoodsShipment.GridView.RefreshData();
            // The focus handler is called with nulls so the item editors reload from the changed
            // shipment.
            ucGoodsShipment_FocusedRowChanged(null, null);
        }

        private void TeConsignment_referenceNumberUCR_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Uses NewValue because this event fires before the edit is committed. Both import
            // buttons are enabled only while the UCR is non-empty.
            var enabled = !string.IsNullOrEmpty(e.NewValue?.ToString());
            sbImportFormDU.Enabled = enabled;
            sbExternalData.Enabled = enabled;
        }

        /// <summary>
        /// Handlery pro teConsignment_referenceNumberUCR - aktualizace UCR na položkách
        /// </summary>
        private void SubscribeConsignment_referenceNumberUCR_LeaveIfChanged(DevExpress.XtraEditors.BaseEdit editor)
        {

            // enteredValue is captured by both handlers, so each subscribed editor remembers its
            // own value from when it got focus.
            object enteredValue = null;

            editor.Enter += (s, e) => enteredValue = editor.EditValue;

            editor.Leave += (s, e) =>
            {
                // The items are updated only when the value changed between Enter and Leave.
                // Tabbing through without editing changes nothing.
                if (!Equals(enteredValue, editor.EditValue))
                {
                    // A non-empty UCR is copied, trimmed, into every item of every goods shipment.
                    // Clearing the field leaves the items' UCRs as they were.
                    if (!string.IsNullOrEmpty(teConsignment_referenceNumberUCR.Text?.Trim()))
                    {
                        foreach (var item in ddovozCP.GoodsShipment)
                        {
                            foreach (var item2 in item.GoodsShipmentItem)
                            {
                                item2.referenceNumberUCR = teConsignment_referenceNumberUCR.Text?.Trim();
                            }
                        }
                    }

                    bsGoodsShipmentItem.ResetBindings(false);
                    // The item-level UCR editor is read-only while the consignment UCR is filled
                    // in, and becomes editable again once it is cleared.
                    teGSI_referenceNumberUCR.Properties.ReadOnly = !string.IsNullOrEmpty(teConsignment_referenceNumberUCR.Text?.Trim());
                }
            };
        }

    }    
}

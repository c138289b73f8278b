/*
 * Handles two jobs for the import document form: filling in follow-up evidence (NEv) on goods
 * items in memory, and reading the rest of a partly loaded document into the form's tracked
 * entities. DovozDUSetNEv queries NEv records by MRN and document UUID, writes the matches into
 * each goods item, and shows either an HTML report built by NEvReportToHtml or a summary message.
 * ReadTheRestOfTheDocument loads consignment headers first, then reads the remaining house levels
 * and goods item details, and only then merges them. The flags _areItemsHeadersLoaded,
 * _isLoadingHouseLevels, _isLoadingRestOfGoodsItems and _isFullyLoaded are shared between these
 * methods to stop repeated or overlapping loads.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using Microsoft.EntityFrameworkCore;
using ZallaDor.Common;
using ZallaDor.Common.DevExpress;
using ZallaDor.Common.Europe;
using ZallaDor.Ncts.DataTypes;
using ZallaDor.Ncts.Gui;
using ZallaDor.Ncts.Klient.FormDokladCommon;
using ZallaDor.Ncts.Klient.FormDovozDU.Material.WattsonDataset;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Tool;
using ZallaDor.ReferenceTables;
using ZallaDor.ReferenceTables.DataEF;
using ZallaDor.ReferenceTables.DataEF.Models;
using ZallaDor.ReferenceTables.DataEF.Query;
using ZallaDor.ReferenceTables.Model.DataEF;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace ZallaDor.Ncts.Klient.FormDovozDU
{
    public partial class FormDovozDU : DevExpress.XtraEditors.XtraForm, ZallaDor.Ncts.Klient.Frm.IDocumentForm
    {
        #region OnlyUI
        /// <summary>
        /// Runs once the form is first displayed and shows the control at index 0 of the tab
        /// control.
        /// </summary>
        private void Form_Shown(object sender, EventArgs e)
        {
            //Aby se zobrazilo nejprve první panel
            xtraTabControl1.Controls[0].Show();
        }
        #endregion OnlyUI

        /// <summary>
        /// An async void event handler; DovozDUSetNEv handles its own query errors, so the button
        /// does not need a try block of its own.
        /// </summary>
        private async void btnDoplnNEv_Click(object sender, EventArgs e)
        {
            await DovozDUSetNEv();
        }

        // Doplní následnou evidenci položkám zásilky podle MRN a UUID dokladu.
        // Metoda pracuje s načtenými daty v paměti, bez uložení do databáze DB.
        private async Task DovozDUSetNEv()
        {
            // With no document loaded there is nothing to match, so the method leaves without any
            // message.
            if (dovozDU == null) return;

            // The MRN is the lookup key for the NEv query, so a blank value stops the method
            // before any loading or overlay starts.
            var mrn = dovozDU.temporaryStorageOperation_MRN;

            if (string.IsNullOrWhiteSpace(mrn))
            {
                XtraMessageBox.Show(this,
                    "Doklad nemá MRN, následnou evidenci nelze dohledat.",
                    "Doplnění následné evidence",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            // Položky musí být načtené
            if (!_areItemsHeadersLoaded)
                await GetDovozDUItemsHeaders();

            // Every goods item lands in exactly one bucket: jizEvidovano, doplnene or bezNEv. So
            // celkem equals jizEvidovano + doplnene.Count + bezNEv.Count, and the report tiles
            // show these four numbers.
            var celkem = 0;
            var jizEvidovano = 0;
            var doplnene = new List<NEvReportRow>();
            var bezNEv = new List<NEvReportRow>();

            // Cursor and overlay are set before the try so the finally block can always reset
            // them.
            Cursor.Current = Cursors.WaitCursor;
            var overlay = SplashScreenManager.ShowOverlayForm(this, _overlayWindowOptions);

            try
            {
                // The UUID is read on the UI thread and captured in a local, so the background
                // task does not touch the form's document object.
                Guid uuid = dovozDU.UUID;
                var dovozDUNEv = await Task.Run(() => ZallaDor.PostLine.DataEF.Queries.DovozDUGetNEv(mrn, uuid, null));

                foreach (var hl in dovozDU.consignment_consignmentHouseLevel)
                foreach (var gi in hl.goodsItem)
                {
                    // Each item counts toward celkem, including ones skipped below.
                    celkem++;

                    // Items that already have a value are never overwritten, and they appear in
                    // neither report table.
                    if (!string.IsNullOrWhiteSpace(gi.Metadata_NaslednaEvidence))
                    {
                        jizEvidovano++;
                        continue;
                    }

                    // Grouping by NEv removes duplicate NEv values that several records share.
                    // Example: matching records with NEv A, A and B give two groups, and the
                    // stored value becomes "A;B".
                    var nalezeno = dovozDUNEv
                        .Where(x => x.IsFor(hl.sequenceNumber, gi.goodsItemNumber, gi.declarationGoodsItemNumber))
                        .GroupBy(x => x.NEv)
                        .ToList();

                    var row = new NEvReportRow(hl, gi);

                    if (nalezeno.Count > 0)
                    {
                        // Only the in-memory entity changes here; the value reaches the database
                        // only when the document is saved.
                        gi.Metadata_NaslednaEvidence = string.Join(";", nalezeno.Select(x => x.Key));

                        row.NEv = gi.Metadata_NaslednaEvidence;
                        // Sources are gathered from every matching record across all groups, and
                        // duplicates are removed. Two records from the same source therefore show
                        // that source once.
                        row.Source = string.Join(", ", 
                            nalezeno.SelectMany(x => x.Select(y => y.Source)).Distinct());

                        doplnene.Add(row);
                    }
                    else
                    {
                        bezNEv.Add(row);
                    }
                }

                // Passing false tells the binding source that values changed but its schema did
                // not, so the grid redraws the new NEv values.
                bsGoodsItem.ResetBindings(false);
            }
            catch (Exception ex)
            {
                // The overlay is closed before the error box so the box is not hidden under it.
                // Setting the handle to null stops the finally block from closing it a second
                // time.
                Log.Write($"Chyba při doplnění následné evidence DovozDU: {ex}");
                SplashScreenManager.CloseOverlayForm(overlay);
                overlay = null;
                XtraMessageBox.Show(this,
                    "Při dohledání následné evidence došlo k chybě.",
                    "Doplnění následné evidence",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                // Returning here skips the report, but the finally block still resets the cursor.
                return;
            }
            finally
            {
                if (overlay != null)
                    SplashScreenManager.CloseOverlayForm(overlay);
                Cursor.Current = null;
            }

            // The HTML report opens only when at least one item is still without NEv; otherwise a
            // short message gives the number of items filled in.
            if (bezNEv.Count > 0)
            {
                var reportForm = new WebViewForm(
                    NEvReportToHtml(mrn, celkem, jizEvidovano, doplnene, bezNEv),
                    false)
                {
                    Name = "NEvReport",
                    Text = "Doplnění následné evidence - položky bez následné evidence",
                    Icon = this.Icon,
                    ShowInTaskbar = true,
                    Width = 1000,
                    Height = 700,
                    StartPosition = FormStartPosition.CenterParent,
                };
                // Show(this) opens the report as a non-modal window owned by this form, so the
                // user can keep working in the form while it is open.
                reportForm.Show(this);
            }
            else
            {
                XtraMessageBox.Show(this,
                    $"Doplněno položek: {doplnene.Count}. Všechny položky mají následnou evidenci.",
                    "Doplnění následné evidence",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        // HTML report okna doplnění následné evidence.
        private static string NEvReportToHtml(string mrn, int celkem, int jizEvidovano,
            List<NEvReportRow> doplnene, List<NEvReportRow> bezNEv)
        {
            // Builds one self-contained HTML page: a heading, four count tiles, a search box, and
            // two collapsible tables. The tables list items still missing NEv and items that were
            // newly filled in.
            var sb = new System.Text.StringBuilder();
            sb.Append("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>Doplnění následné evidence</title>");
            // The page's onclick and oninput handlers call filterRows, sortTable and toggleSection
            // by name. These must exist in the style-and-script text added here, because the page
            // has no other script.
            sb.Append(NEvReportStyleAndScript);
            sb.Append("</head><body>");

            sb.Append("<h2>Doplnění následné evidence - Dovoz DU</h2>");
            // Each value inserted into markup, including the timestamp, goes through bf. The
            // timestamp uses day and month without leading zeros and a 24-hour time.
            sb.Append($"<div class=\"subtitle\">MRN: <b>{bf(mrn)}</b> &nbsp;|&nbsp; {bf(DateTime.Now.ToString("d.M.yyyy H:mm"))} &nbsp;|&nbsp; Změny se projeví až po uložení dokladu.</div>");

            sb.Append("<div class=\"tiles\">");
            sb.Append($"<div class=\"tile total\"><div class=\"value\">{celkem}</div><div class=\"label\">Položek celkem</div></div>");
            sb.Append($"<div class=\"tile kept\"><div class=\"value\">{jizEvidovano}</div><div class=\"label\">Již měly následnou evidenci</div></div>");
            sb.Append($"<div class=\"tile filled\"><div class=\"value\">{doplnene.Count}</div><div class=\"label\">Nově doplněno</div></div>");
            sb.Append($"<div class=\"tile missing\"><div class=\"value\">{bezNEv.Count}</div><div class=\"label\">Bez následné evidence</div></div>");
            sb.Append("</div>");

            sb.Append("<div class=\"toolbar\"><input id=\"filter\" type=\"search\" " +
                "placeholder=\"Hledat (zásilka, přepravní doklad, položka, kód, popis...)\" " +
                "oninput=\"filterRows()\" /></div>");

            // This local function writes into the shared StringBuilder. withNEv adds two columns,
            // NEv and Zdroj; the table of items without NEv leaves them out because those values
            // are empty.
            void AppendTable(List<NEvReportRow> rows, bool withNEv)
            {
                sb.Append("<table class=\"data\"><thead><tr>");
                sb.Append("<th onclick=\"sortTable(this)\">Dílčí zásilka</th>");
                sb.Append("<th onclick=\"sortTable(this)\">Přepravní doklad</th>");
                sb.Append("<th onclick=\"sortTable(this)\">Položka</th>");
                sb.Append("<th onclick=\"sortTable(this)\">Položka deklarace</th>");
                sb.Append("<th onclick=\"sortTable(this)\">Zbožový kód</th>");
                sb.Append("<th onclick=\"sortTable(this)\">Popis zboží</th>");
                if (withNEv)
                {
                    sb.Append("<th onclick=\"sortTable(this)\">Následná evidence</th>");
                    sb.Append("<th onclick=\"sortTable(this)\">Zdroj</th>");
                }
                sb.Append("</tr></thead><tbody>");
                foreach (var r in rows)
                {
                    sb.Append("<tr>");
                    sb.Append($"<td class=\"num\">{bf(r.HouseLevelSN)}</td>");
                    sb.Append($"<td class=\"nowrap\">{bf(r.TransportDocument)}</td>");
                    sb.Append($"<td class=\"num\">{bf(r.GoodsItemNumber)}</td>");
                    sb.Append($"<td class=\"num\">{bf(r.DeclarationGoodsItemNumber)}</td>");
                    sb.Append($"<td class=\"nowrap\">{bf(r.CommodityCode)}</td>");
                    sb.Append($"<td>{bf(r.Description)}</td>");
                    if (withNEv)
                    {
                        // A stored NEv such as "A;B" is split on semicolons and shown as one value
                        // per line. A null NEv becomes one empty cell.
                        sb.Append($"<td class=\"nowrap\">{string.Join("<br/>", (r.NEv ?? "").Split(';').Select(x => bf(x)))}</td>");
                        sb.Append($"<td class=\"nowrap\">{bf(r.Source)}</td>");
                    }
                    sb.Append("</tr>");
                }
                sb.Append("</tbody></table>");
            }

            // The missing-items section is always written here, even when bezNEv is empty; its
            // caller calls this method only when that list has rows.
            sb.Append($"<h3 class=\"missing\" onclick=\"toggleSection(this)\">Položky bez následné evidence <span class=\"count\">({bezNEv.Count})</span></h3>");
            AppendTable(bezNEv, false);
            sb.Append($"<h3 class=\"filled\" onclick=\"toggleSection(this)\">Nově doplněné položky <span class=\"count\">({doplnene.Count})</span></h3>");
            // With no newly filled items, a one-cell placeholder table stands in for the empty
            // data table.
            if (doplnene.Count > 0)
            {
                AppendTable(doplnene, true);
            }
            else
            {
                sb.Append("<table><tbody><tr><td class=\"empty\">Žádná položka nebyla doplněna.</td></tr></tbody></table>");
            }

            sb.Append("</body></html>");
            return sb.ToString();
        }

        #region Dataset

        /// <summary>
        /// Loads only the consignment house-level headers for a saved document, attaches them to
        /// formDataContext as unchanged, and refreshes the house-level grid.
        /// </summary>
        private async Task GetDovozDUItemsHeaders()
        {
            // hlavičky jsou již načtené nebo se právě načítají
            if (_areItemsHeadersLoaded || IsInitialization || UUID == Guid.Empty || _isLoadingHouseLevels)
                return;

            // hlavičky se načítají jen pokud zásilka zatím nemá položky
            if (dovozDU?.consignment_consignmentHouseLevel?.Count != 0) return;

            // The tab selection is read once, so showing and closing the overlay both follow the
            // same decision.
            var isTabPageSelected = xtraTabControl1.SelectedTabPage == tabItems;

            IOverlaySplashScreenHandle overlaySplashScreenHandle = null;

            //Pokud není  načítáme
            _isLoadingHouseLevels = true;

            try
            {
                // Zobrazení overlay v hlavním okně
                // Zobrazit pouze pokud je stránka s položkami aktivní
                if (isTabPageSelected)
                    overlaySplashScreenHandle = SplashScreenManager.ShowOverlayForm(gridconsignmentHouseLevel, _overlayWindowOptions);

                // Načtení hlaviček chl
                ZallaDor.PostLine.DataEF.Models.DovozDU.DovozDU loadedDoc;
                try
                {
                    loadedDoc = await Task.Run(() =>
                        ZallaDor.PostLine.DataEF.Queries.DovozDUGet(
                           dovozDU.UUID,
                           null,
                           true,
                           false,
                           "GetDovozDUConsignmentHouseLevelHeaders",
                           null));

                    // The flag is set as soon as the query returns, before merging. An empty
                    // result still counts as loaded, so the query is not repeated.
                    _areItemsHeadersLoaded = true;
                }
                finally
                {
                    // The overlay is closed in its own finally, so it goes away even when the
                    // query throws, before the outer catch shows its message.
                    if (isTabPageSelected)
                        SplashScreenManager.CloseOverlayForm(overlaySplashScreenHandle);
                }

                // Sloučení chl
                if (loadedDoc?.consignment_consignmentHouseLevel != null && loadedDoc.consignment_consignmentHouseLevel.Count > 0)
                {
                    // Change detection is turned off while entries are attached, and turned back
                    // on in the finally block even if an attach fails.
                    formDataContext.ChangeTracker.AutoDetectChangesEnabled = false;

                    try
                    {
                        foreach (var chl in loadedDoc.consignment_consignmentHouseLevel)
                        {
                            // Přiřazení UUID dokladu načtené zásilce
                            var chlEntry = formDataContext.Entry(chl);
                            // The loaded header gets its document key through the shadow property
                            // DovozDUUUID. Marking it Unchanged makes the tracker treat it as an
                            // existing row, so saving will not insert it again.
                            chlEntry.Property("DovozDUUUID").CurrentValue = dovozDU.UUID;
                            chlEntry.State = EntityState.Unchanged;
                        }
                    }
                    finally
                    {
                        formDataContext.ChangeTracker.AutoDetectChangesEnabled = true;
                    }

                    // Refresh grid
                    gridconsignmentHouseLevel.RefreshDataSource();
                }
            }
            catch (Exception)
            {
                // The error is handled here and not rethrown, so a caller such as
                // ReadTheRestOfTheDocument goes on to its next steps after this message.
                XtraMessageBox.Show(this, "Nepodařilo se načíst položky zásilky.", "Chyba",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                _isLoadingHouseLevels = false;
            }
        }

        /// <summary>
        /// Completes a partly loaded document: headers first, then house levels and goods item
        /// details read before either is merged. _isFullyLoaded is set only when every step
        /// succeeds, so after an error a later call tries again.
        /// </summary>
        private async Task ReadTheRestOfTheDocument()
        {
            // Pokud je UUID Empty, jde o nově otevřený "prázdný" doklad → nic nenačítat
            if (_isFullyLoaded || dovozDU == null || dovozDU.UUID == System.Guid.Empty)
                return;

            this.Cursor = Cursors.WaitCursor;
            // Zobrazení overlay v hlavním okně
            var overlaySplashScreenHandle = SplashScreenManager.ShowOverlayForm(
                this, _overlayWindowOptions);

            try
            {
                // Dočtení zbytku položek
                await GetDovozDUItemsHeaders();

                var itemsToMerge = await ReadRestOfConsignmentHouseLevels();
                // Goods item details are merged only into items already in dovozDU, so the
                // house-level merge has to run before the goods item merge.
                var goodsItemsToMerge = await ReadRestOfGoodsItems();

                await MergeRestOfConsignmentHouseLevels(itemsToMerge);
                await MergeRestOfGoodsItems(goodsItemsToMerge);

                _isFullyLoaded = true;
                return;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, "Nepodařilo se načíst zbytek dokumentu.", "Chyba",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Only the exception message is logged here, unlike the NEv method, which logs the
                // whole exception.
                Log.Write("Chyba při dočítání celého dokladu: " + ex.Message);
                return;
            }
            finally
            {
                // Skrytí overlay
                SplashScreenManager.CloseOverlayForm(overlaySplashScreenHandle);

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Dočtení zbytku zboží  
        /// </summary>
        private async Task<List<ZallaDor.PostLine.DataEF.Models.DovozDU.goodsItem>> ReadRestOfGoodsItems()
        {
            // Returns null when there is nothing to read or a read is already running.
            // MergeRestOfGoodsItems treats null as nothing to merge.
            if (_isFullyLoaded) return null;     // Pokud je doklad celý načten, nevrací nic
            
            if (_isLoadingRestOfGoodsItems) return null; // Pokud se právě načítají nechce nic vracet

            _isLoadingRestOfGoodsItems = true;

            try
            {
                // A one-column table of item UUIDs is passed to the stored procedure. The primary
                // key makes the table reject a duplicate UUID.
                System.Data.DataTable selectedUUIDsToRead = new System.Data.DataTable();
                DataColumn uuidColumn = selectedUUIDsToRead.Columns.Add("UUID", typeof(Guid));
                selectedUUIDsToRead.PrimaryKey = new DataColumn[] { uuidColumn };
                // BeginLoadData suspends notifications, index upkeep and constraints while rows
                // are added; EndLoadData in the finally turns them back on.
                selectedUUIDsToRead.BeginLoadData();

                // přidání UUID položek, které ještě nejsou načtené
                try
                {
                    IEnumerable<Guid> gvGuids = dovozDU.consignment_consignmentHouseLevel.SelectMany(chl => chl.goodsItem).Select(gi => gi.UUID); // UUID všech položek zásilky

                    var gridItemHeadersUUIDs = new HashSet<Guid>(_loadedGoodsItemGuids);
                    // Selects only items not yet loaded and not newly created in the form.
                    // Example: items a, b, c with a loaded and c new leaves only b. Except also
                    // removes duplicates.
                    var guidsToLoad = gvGuids.Except(gridItemHeadersUUIDs).Except(_newGoodsItems).ToList();

                    gridItemHeadersUUIDs.Clear();

                    // načtení UUID položek do tabulky pro čtení pomocí procedury
                    foreach (var guid in guidsToLoad)
                    {
                        selectedUUIDsToRead.Rows.Add(new object[] { guid });
                    }

                    guidsToLoad.Clear();
                }
                finally
                {
                    // The set of loaded item UUIDs is emptied whether or not collecting the UUIDs
                    // succeeded.
                    _loadedGoodsItemGuids.Clear();
                    selectedUUIDsToRead.EndLoadData();
                }

                // Načtení gi podle selectedUUIDsToRead rows
                var rowsToMerge = await Task.Run(() =>
                        ZallaDor.PostLine.DataEF.Queries.LoadJsonFromStoredProcedure<List<ZallaDor.PostLine.DataEF.Models.DovozDU.goodsItem>>
                            ("GetDovozDUGoodsItemDetailsByUUID", selectedUUIDsToRead, formDataContext
                           , false));
                return rowsToMerge;
            }
            finally
            {
                // The flag is cleared here, so MergeRestOfGoodsItems, which checks the same flag,
                // can run right after this read.
                _isLoadingRestOfGoodsItems = false;
            }
        }

        /// <summary>
        /// Sloučení zbytku zboží
        /// </summary>
        private async Task MergeRestOfGoodsItems(List<ZallaDor.PostLine.DataEF.Models.DovozDU.goodsItem> itemsToMerge)
        {
            // Guarded by the same flags as the read, so a merge never overlaps a read or another
            // merge.
            if (_isFullyLoaded) return;

            if (_isLoadingRestOfGoodsItems) return;

            _isLoadingRestOfGoodsItems = true;

            try
                { 
                // This early return is inside the try, so the finally still clears the loading
                // flag.
                if (itemsToMerge == null || itemsToMerge.Count == 0)
                    return;

                formDataContext.ChangeTracker.AutoDetectChangesEnabled = false;

                try
                {
                    // Each loaded item only supplies child collections; its own fields are not
                    // copied onto the existing item.
                    foreach (var itemToMerge in itemsToMerge)
                    {
                        // Najdeme stávající goodsItem v naší hlavě, kam zapadá. Hlava chl musí být dotažena taky
                        var existingItem = dovozDU.consignment_consignmentHouseLevel
                            .SelectMany(chl => chl.goodsItem)
                            .SingleOrDefault(gi => gi.UUID == itemToMerge.UUID);

                        // A loaded item with no matching item in the document is skipped without
                        // any message.
                        if (existingItem == null) continue;

                        // Sloučení child kolekcí konkrétní položky gi
                        foreach (var child in itemToMerge.additionalInformation)
                        {
                            // Přiřazení UUID položky načtenému záznamu
                            var childEntry = formDataContext.Entry(child);
                            // In each of the seven child collections below, the shadow key
                            // goodsItemUUID is set to the existing item. The entry is marked
                            // Unchanged before it is added, so the tracker sees a loaded row, not
                            // a new one to insert.
                            childEntry.Property("goodsItemUUID").CurrentValue = existingItem.UUID;
                            childEntry.State = EntityState.Unchanged;

                            existingItem.additionalInformation.Add(child);
                        }

                        foreach (var child in itemToMerge.additionalSupplyChainActor)
                        {
                            // Přiřazení UUID položky načtenému záznamu
                            var childEntry = formDataContext.Entry(child);
                            childEntry.Property("goodsItemUUID").CurrentValue = existingItem.UUID;
                            childEntry.State = EntityState.Unchanged;

                            existingItem.additionalSupplyChainActor.Add(child);
                        }

                        foreach (var child in itemToMerge.packaging)
                        {
                            // Přiřazení UUID položky načtenému záznamu
                            var childEntry = formDataContext.Entry(child);
                            childEntry.Property("goodsItemUUID").CurrentValue = existingItem.UUID;
                            childEntry.State = EntityState.Unchanged;

                            existingItem.packaging.Add(child);
                        }

                        foreach (var child in itemToMerge.supportingDocuments)
                        {
                            // Přiřazení UUID položky načtenému záznamu
                            var childEntry = formDataContext.Entry(child);
                            childEntry.Property("goodsItemUUID").CurrentValue = existingItem.UUID;
                            childEntry.State = EntityState.Unchanged;

                            existingItem.supportingDocuments.Add(child);
                        }

                        foreach (var child in itemToMerge.transportEquipment)
                        {
                            // Přiřazení UUID položky načtenému záznamu
                            var childEntry = formDataContext.Entry(child);
                            childEntry.Property("goodsItemUUID").CurrentValue = existingItem.UUID;
                            childEntry.State = EntityState.Unchanged;

                            existingItem.transportEquipment.Add(child);
                        }

                        foreach (var child in itemToMerge.previousDocument)
                        {
                            // Přiřazení UUID položky načtenému záznamu
                            var childEntry = formDataContext.Entry(child);
                            childEntry.Property("goodsItemUUID").CurrentValue = existingItem.UUID;
                            childEntry.State = EntityState.Unchanged;

                            existingItem.previousDocument.Add(child);
                        }

                        foreach (var child in itemToMerge.additionalReference)
                        {
                            // Přiřazení UUID položky načtenému záznamu
                            var childEntry = formDataContext.Entry(child);
                            childEntry.Property("goodsItemUUID").CurrentValue = existingItem.UUID;
                            childEntry.State = EntityState.Unchanged;

                            existingItem.additionalReference.Add(child);
                        }
                    }
                }
                finally
                {
                    // Change detection comes back on even if adding a child throws partway through
                    // the loop.
                    formDataContext.ChangeTracker.AutoDetectChangesEnabled = true;
                }
            }
            finally
            {
                _isLoadingRestOfGoodsItems = false;
            }
        }
        #endregion Dataset
    }
}

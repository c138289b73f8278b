/*
 * Event handlers for a form that edits a DovozDU document: house-level consignments
 * (consignmentHouseLevel) and their goods items (goodsItem). The handlers add, delete and reorder
 * these records, validate the document, close the form, switch which location-of-goods fields can
 * be edited, and copy representative data from user settings. They share the dovozDU object graph,
 * the binding sources (whose DataSource is the record currently shown in the detail editors),
 * formDataContext and the _newGoodsItems set. Each list edit follows the same order: change the
 * list, renumber, rebind the grid by setting its DataSource to null and back, restore the focused
 * row, then switch the tab page.
 */
#pragma warning disable CA2222

namespace ZallaDor.Ncts.Klient.FormDovozDU
{
using ZallaDor.Ncts.Klient;
using DataTypes.TableTypes;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.Linq;
using DevExpress.Data.Linq.Helpers;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.DynamicLayout;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport;
using DevExpress.XtraExport.Helpers;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Design;
using DevExpress.XtraGrid.Design.Converted;
using DevExpress.XtraGrid.Dialogs;
using DevExpress.XtraGrid.Printing;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Demos;
using DevExpress.XtraLayout.Helpers;
using DevExpress.XtraLayout.HitInfo;
using DevExpress.XtraLayout.Registrator;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using Microsoft.EntityFrameworkCore;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Priloha;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models.Auth;
using ZallaDor.PostLine.DataEF.Models.CommonTypes;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using ZallaDor.PostLine.DataEF.Validations;
using TelvoFen.NzEventFw;
using TelvoFen.NzInfoFw;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;


public partial class FormDovozDU : DevExpress.XtraEditors.XtraForm, IDocumentForm
{
    /// <summary>
    /// Removes the goods item currently bound in bsGoodsItem from the house-level consignment bound
    /// in bsConsignmentHouseLevel. The focused row handle is only used to check that a row exists
    /// and to choose the focus afterwards.
    /// </summary>
    private void btgoodsItemDel_Click(object sender, EventArgs e)
    {
        ColumnView view = (ColumnView)gridGoodsItem.MainView;
        // c1 is taken before the removal because it becomes the grid's new DataSource. It is the
        // same object whose goodsItem list the item is removed from.
        consignmentHouseLevel c1 = (consignmentHouseLevel)bsConsignmentHouseLevel.DataSource;

        // A negative handle means no data row is focused, for example when the grid is empty. In
        // that case nothing is removed.
        if (view.FocusedRowHandle < 0)
            return;
        goodsItem g1 = (goodsItem)bsGoodsItem.DataSource;
        // An item whose UUID is in _newGoodsItems is taken out of that set. It is then passed with
        // formDataContext to Queries.DetacheEntity before it leaves the list.
        if (_newGoodsItems.Contains(g1.UUID))
        {
            _newGoodsItems.Remove(g1.UUID);

            Queries.DetacheEntity(g1, formDataContext);
        }

        ((consignmentHouseLevel)bsConsignmentHouseLevel.DataSource).goodsItem.Remove(g1);
        // Goods items are renumbered because declarationGoodsItemNumber counts across all house
        // levels. Removing one item shifts the number of every later item, including items in
        // later consignments.
        GoodsItemRenum();
        ConsignmentHouseLevelReNum();
        //Přebuievní Gridu
        int newIndex = view.FocusedRowHandle;
        // Setting DataSource to null and back makes the grid read the changed list again.
        gridGoodsItem.DataSource = null;
        gridGoodsItem.DataSource = c1.goodsItem;
        // Keeps the focus at the same position, moved up one if it fell past the end. Example: 3
        // rows with handle 2 focused; after the delete RowCount is 2, and 2 >= 2 gives handle 1.
        // If the list becomes empty, the index stays 0 rather than -1.
        if (newIndex > 0 && newIndex >= view.RowCount) { newIndex--; }
        view.FocusedRowHandle = newIndex;
        //Vrátíme se na detail záznamu z našeho gridu
        tcConsignmentHouseLevel.SelectedTabPage = tcConsignmentHouseLevel.TabPages[2];
    }

    /// <summary>
    /// Moves the focused goods item one place up by swapping it with the row shown above it. A
    /// handle below 1 means the first row or no row, so nothing moves.
    /// </summary>
    private void btgoodsItemUp_Click(object sender, EventArgs e)
    {
        ColumnView view = (ColumnView)gridGoodsItem.MainView;

        if (view.FocusedRowHandle < 1)
            return;
        int viewIdx = view.FocusedRowHandle;
        consignmentHouseLevel c1 = (consignmentHouseLevel)bsConsignmentHouseLevel.DataSource;


        goodsItem g1 = (goodsItem)view.GetRow(viewIdx);
        goodsItem g2 = (goodsItem)view.GetRow(viewIdx - 1);

        // View rows are turned into list positions with IndexOf. The list order, not the view
        // order, is what GoodsItemRenum numbers.
        int i1 = c1.goodsItem.IndexOf(g1);
        int i2 = c1.goodsItem.IndexOf(g2);

        // Both number fields are exchanged between the two items, so each position keeps its
        // number while the items change places.
        int? n1 = g1.goodsItemNumber;
        int? n2 = g1.declarationGoodsItemNumber;
        int? n3 = g2.goodsItemNumber;
        int? n4 = g2.declarationGoodsItemNumber;
        g1.goodsItemNumber = n3;
        g1.declarationGoodsItemNumber = n4;
        g2.goodsItemNumber = n1;
        g2.declarationGoodsItemNumber = n2;

        // Here i2 < i1, so removing at i1 does not shift i2. Example: i1 = 2, i2 = 1; RemoveAt(2)
        // then Insert(1, g1) puts g1 just before g2.
        c1.goodsItem.RemoveAt(i1);
        c1.goodsItem.Insert(i2, g1);

        //Přebuievní Gridu
        gridGoodsItem.DataSource = null;
        gridGoodsItem.DataSource = c1.goodsItem;
        view.FocusedRowHandle = viewIdx - 1;
        //Vrátíme se na detail záznamu z našeho gridu
        tcConsignmentHouseLevel.SelectedTabPage = tcConsignmentHouseLevel.TabPages[2];
    }

    /// <summary>
    /// Moves the focused goods item one place down by swapping it with the row below.
    /// </summary>
    private void btgoodsItemDown_Click(object sender, EventArgs e)
    {
        ColumnView view = (ColumnView)gridGoodsItem.MainView;
        consignmentHouseLevel c1 = (consignmentHouseLevel)bsConsignmentHouseLevel.DataSource;
        // A handle greater than Count - 2 is the last row. Example: 4 items, handle 3 > 2, so the
        // method returns.
        if (view.FocusedRowHandle < 0 || view.FocusedRowHandle > c1.goodsItem.Count - 2)
            return;
        int viewIdx = view.FocusedRowHandle;


        goodsItem g1 = (goodsItem)view.GetRow(viewIdx);
        goodsItem g2 = (goodsItem)view.GetRow(viewIdx + 1);

        int i1 = c1.goodsItem.IndexOf(g1);
        int i2 = c1.goodsItem.IndexOf(g2);

        int? n1 = g1.goodsItemNumber;
        int? n2 = g1.declarationGoodsItemNumber;
        int? n3 = g2.goodsItemNumber;
        int? n4 = g2.declarationGoodsItemNumber;
        g1.goodsItemNumber = n3;
        g1.declarationGoodsItemNumber = n4;
        g2.goodsItemNumber = n1;
        g2.declarationGoodsItemNumber = n2;

        // Here i2 > i1, so after RemoveAt(i1) the item g2 sits at i2 - 1, and Insert(i2, g1)
        // places g1 right after it. Example: i1 = 1, i2 = 2; the removal moves g2 to 1, and g1 is
        // inserted at 2.
        c1.goodsItem.RemoveAt(i1);
        c1.goodsItem.Insert(i2, g1);

        //Přebuievní Gridu
        gridGoodsItem.DataSource = null;
        gridGoodsItem.DataSource = c1.goodsItem;
        view.FocusedRowHandle = viewIdx + 1;
        //Vrátíme se na detail záznamu z našeho gridu
        tcConsignmentHouseLevel.SelectedTabPage = tcConsignmentHouseLevel.TabPages[2];
    }

    /// <summary>
    /// Sums the goods items of all house levels and skips null lists. It returns 0 when there is no
    /// house-level list. Right after GoodsItemRenum, the result equals the highest
    /// declarationGoodsItemNumber.
    /// </summary>
    private int GoodsItemCount()
    {
        
        int count = 0;
        if (dovozDU.consignment_consignmentHouseLevel != null)
            foreach (consignmentHouseLevel c1 in dovozDU.consignment_consignmentHouseLevel)
            {
                if (c1.goodsItem != null)
                    count = count + c1.goodsItem.Count;
            }

        return count;

    }

    /// <summary>
    /// Adds an empty house-level consignment at the end of the list, creating the list on first
    /// use.
    /// </summary>
    private void btconsignmentHouseLevelAdd_Click(object sender, EventArgs e)
    {
        if (dovozDU.consignment_consignmentHouseLevel == null)
            dovozDU.consignment_consignmentHouseLevel = new List<consignmentHouseLevel>();
        // The object initializer runs before Add, so Count + 1 is the new position. Example: with
        // 2 existing levels the new one gets sequenceNumber 3.
        dovozDU.consignment_consignmentHouseLevel.Add(new consignmentHouseLevel()
        {
            sequenceNumber = dovozDU.consignment_consignmentHouseLevel.Count + 1
        });

        ColumnView view = (ColumnView)gridconsignmentHouseLevel.MainView;
        gridconsignmentHouseLevel.DataSource = null;
        gridconsignmentHouseLevel.DataSource = dovozDU.consignment_consignmentHouseLevel;
        // The new row is the last one, so focus goes to Count - 1.
        view.FocusedRowHandle = (dovozDU.consignment_consignmentHouseLevel.Count - 1);
        //Vrátíme se na detail záznamu z našeho gridu
        tcConsignmentHouseLevel.SelectedTabPage = tcConsignmentHouseLevel.TabPages[0];
    }

    /// <summary>
    /// Removes the house level bound in bsConsignmentHouseLevel. Its goods items leave the document
    /// with it.
    /// </summary>
    private void btconsignmentHouseLevelDel_Click(object sender, EventArgs e)
    {
        ColumnView view = (ColumnView)gridconsignmentHouseLevel.MainView;

        if (view.FocusedRowHandle < 0)
            return;
        dovozDU.consignment_consignmentHouseLevel.Remove((consignmentHouseLevel)bsConsignmentHouseLevel.DataSource);
        // House levels are renumbered first, then the goods item numbers across the document are
        // recomputed from the remaining levels.
        ConsignmentHouseLevelReNum();
        GoodsItemRenum();
        //Přebuievní Gridu
        int newIndex = view.FocusedRowHandle;
        gridconsignmentHouseLevel.DataSource = null;
        gridconsignmentHouseLevel.DataSource = dovozDU.consignment_consignmentHouseLevel;
        // Focus moves to the row above the deleted one. Example: deleting at handle 2 focuses
        // handle 1. At handle 0 the grid keeps its own choice after rebinding.
        if (newIndex > 0)
            view.FocusedRowHandle = newIndex - 1;
        //Vrátíme se na detail záznamu z našeho gridu
        tcConsignmentHouseLevel.SelectedTabPage = tcConsignmentHouseLevel.TabPages[0];
    }

    /// <summary>
    /// Swaps the focused house level with the one above. It uses the same remove-then-insert steps
    /// as the goods item move.
    /// </summary>
    private void btconsignmentHouseLevelUp_Click(object sender, EventArgs e)
    {
        ColumnView view = (ColumnView)gridconsignmentHouseLevel.MainView;

        if (view.FocusedRowHandle < 1)
            return;
        int viewIdx = view.FocusedRowHandle;


        consignmentHouseLevel c1 = (consignmentHouseLevel)view.GetRow(viewIdx);
        consignmentHouseLevel c2 = (consignmentHouseLevel)view.GetRow(viewIdx - 1);

        int i1 = dovozDU.consignment_consignmentHouseLevel.IndexOf(c1);
        int i2 = dovozDU.consignment_consignmentHouseLevel.IndexOf(c2);

        // Only sequenceNumber is swapped. GoodsItemRenum is not called here, so declaration-wide
        // goods item numbers keep their old values until a later renumbering.
        int? n1 = c1.sequenceNumber;
        int? n2 = c2.sequenceNumber;
        c1.sequenceNumber = n2;
        c2.sequenceNumber = n1;

        dovozDU.consignment_consignmentHouseLevel.RemoveAt(i1);
        dovozDU.consignment_consignmentHouseLevel.Insert(i2, c1);

        //Přebuievní Gridu
        gridconsignmentHouseLevel.DataSource = null;
        gridconsignmentHouseLevel.DataSource = dovozDU.consignment_consignmentHouseLevel;
        view.FocusedRowHandle = viewIdx - 1;
        //Vrátíme se na detail záznamu z našeho gridu
        tcConsignmentHouseLevel.SelectedTabPage = tcConsignmentHouseLevel.TabPages[0];
    }

    /// <summary>
    /// Swaps the focused house level with the one below. The guard compares the view handle with
    /// the list count, so the last row cannot move down.
    /// </summary>
    private void btconsignmentHouseLevelDown_Click(object sender, EventArgs e)
    {
        ColumnView view = (ColumnView)gridconsignmentHouseLevel.MainView;
        if (view.FocusedRowHandle < 0 || view.FocusedRowHandle > dovozDU.consignment_consignmentHouseLevel.Count - 2)
            return;
        int viewIdx = view.FocusedRowHandle;



        consignmentHouseLevel c1 = (consignmentHouseLevel)view.GetRow(viewIdx);
        consignmentHouseLevel c2 = (consignmentHouseLevel)view.GetRow(viewIdx + 1);

        int i1 = dovozDU.consignment_consignmentHouseLevel.IndexOf(c1);
        int i2 = dovozDU.consignment_consignmentHouseLevel.IndexOf(c2);

        int? n1 = c1.sequenceNumber;
        int? n2 = c2.sequenceNumber;
        c1.sequenceNumber = n2;
        c2.sequenceNumber = n1;

        dovozDU.consignment_consignmentHouseLevel.RemoveAt(i1);
        dovozDU.consignment_consignmentHouseLevel.Insert(i2, c1);

        //Přebuievní Gridu
        gridconsignmentHouseLevel.DataSource = null;
        gridconsignmentHouseLevel.DataSource = dovozDU.consignment_consignmentHouseLevel;
        view.FocusedRowHandle = viewIdx + 1;
        //Vrátíme se na detail záznamu z našeho gridu
        tcConsignmentHouseLevel.SelectedTabPage = tcConsignmentHouseLevel.TabPages[0];
    }


    /// <summary>
    /// Gives house levels sequence numbers 1..n in list order. Example: three levels become 1, 2,
    /// 3.
    /// </summary>
    private void ConsignmentHouseLevelReNum()
    {

        int count = 0;
        foreach (consignmentHouseLevel c1 in dovozDU.consignment_consignmentHouseLevel)
        {
            count++;
            c1.sequenceNumber = count;
        }
    }

    /// <summary>
    /// Uses two counters. count runs across the whole document and never resets; count1 restarts in
    /// each house level. Example: level A has 2 items and B has 3. A gets (declaration 1, item 1)
    /// and (2, 2); B gets (3, 1), (4, 2) and (5, 3).
    /// </summary>
    private void GoodsItemRenum()
    {
        int count = 0;
        foreach (consignmentHouseLevel c1 in dovozDU.consignment_consignmentHouseLevel)
        {
            int count1 = 0;
            // c1.goodsItem is enumerated without a null check, unlike in GoodsItemCount.
            foreach (goodsItem g1 in c1.goodsItem)
            {
                count++;
                count1++;
                g1.declarationGoodsItemNumber = count;
                g1.goodsItemNumber = count1;
            }
        }
    }

    private void bedeclarant_name_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
        // Passes the role string "Declarant" to VyberZAdresáře. The representative button below
        // passes "Representative" to the same method.
        VyberZAdresáře("Declarant");
        return;
    }

    private void berepresentative_name_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
        VyberZAdresáře("Representative");
        return;
    }

    private void btZavrit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void btUlozit_Click(object sender, EventArgs e)
    {
        Save();
    }

    /// <summary>
    /// Validates the whole document and shows the result as HTML. The rest of the document is
    /// awaited first when _isFullyLoaded is false, so validation sees all of the data.
    /// </summary>
    private async void btKontrola_Click(object sender, EventArgs e)
    {
        if (!_isFullyLoaded)
            await ReadTheRestOfTheDocument();
        string html = string.Empty;
        // The overlay and wait cursor appear only after loading finishes. The finally block
        // removes both even if validation throws.
        IOverlaySplashScreenHandle h = SplashScreenManager.ShowOverlayForm(this, _overlayWindowOptions);
        try
        {
            Cursor = Cursors.WaitCursor;
            html = CZ385C_Validation.CZ385C_Validate(dovozDU).ToHtmlReport("DovozDU");
        }
        finally
        {
            SplashScreenManager.CloseOverlayForm(h);
            Cursor = Cursors.Default;
        }

        // A new result window is created when none exists, when the old one is disposed, or when
        // FormHelper.CanShowForm returns true for this document's UUID and BrowserForm. Otherwise
        // the open window only gets its content replaced.
        if (_validationBrowserForm == null || _validationBrowserForm.IsDisposed || FormHelper.CanShowForm(dovozDU.UUID, typeof(BrowserForm)))
        {
            _validationBrowserForm = new BrowserForm(html, false)
            {
                Tag = dovozDU.UUID,
                Text = "Výsledek kontroly",
                Icon = Icon,
                ShowInTaskbar = true,
                Width = 800,
                Height = 600,
                StartPosition = FormStartPosition.CenterParent
            };
            _validationBrowserForm.Show(this);
        }
        else
        {
            _validationBrowserForm.UpdateContent(html);
        }
    }

    /// <summary>
    /// Asks whether to save when the change tracker reports changes or when the document UUID is
    /// Guid.Empty.
    /// </summary>
    private void FormDovozDU_Closing(object sender, System.ComponentModel.CancelEventArgs e)
    {
        if (formDataContext.ChangeTracker.HasChanges() || dovozDU.UUID == Guid.Empty)
        {
            DialogResult res = XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
            if (res == DialogResult.Yes)
            {
                // Yes runs Save. If Save returns false, closing is cancelled so the edits stay on
                // screen. No closes without saving, and Cancel keeps the form open.
                if (!Save())
                    e.Cancel = true;
            }
            else if (res == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }
    }

    /// <summary>
    /// Tears down the form after it has closed. First it clears the lists of the objects held by
    /// the three binding sources and the document, then clears the sources and releases dovozDU.
    /// Next it removes event and data bindings, then disposes the data context, the binding sources
    /// and the form.
    /// </summary>
    private void FormDovozDU_Closed(object sender, EventArgs e)
    {
        (bsDovozDU.DataSource as DovozDU).ClearRootLists();
        bsDovozDU.Clear();
        (bsConsignmentHouseLevel.DataSource as consignmentHouseLevel).ClearRootLists();
        bsConsignmentHouseLevel.Clear();
        (bsGoodsItem.DataSource as goodsItem).ClearRootLists();
        bsGoodsItem.Clear();
        dovozDU.ClearRootLists();
        dovozDU = null;

        UnbindEvents();
        UnbindCombos();
        this.UnbindControlEvents();
        this.UnbindDataFromDevExpressControls();

        Queries.DataContextDispose(formDataContext);
        bsDovozDU.Dispose();
        bsConsignmentHouseLevel.Dispose();
        bsGoodsItem.Dispose();
        this.Dispose();
        // Collect, WaitForPendingFinalizers, Collect runs the finalizers of the released objects,
        // then reclaims what those finalizers freed.
        GC.Collect();
        GC.WaitForPendingFinalizers();
        GC.Collect();
    }

    /// <summary>
    /// Opens the subject-id picker as a modal dialog.
    /// </summary>
    private void beMetadata_IdSubjektu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
        using var form = new IdSubjektuSeznamForm(serverConnection, cis, uCis, true)
        {
            Icon = Icon
        };
        DialogResult res = form.ShowDialog(this);
        // uCis is read back whatever the dialog result, so user code lists changed in the dialog
        // are kept even on cancel. Only OK writes the chosen id into the editor.
        uCis = form.UživatelskéČíselníky;
        if (res == DialogResult.OK)
        {
            beMetadata_IdSubjektu.Text = form.VybranéIdSubjektu;
        }
    }

    /// <summary>
    /// Enables the field group that fits the chosen qualifier code. Every other group is disabled,
    /// and its model property and editor text are both cleared, so no value from an earlier choice
    /// stays in the document.
    /// </summary>
    private void gcconsignment_locationOfGoods_qualifierOfIdentification_EditValueChanged(object sender, EventArgs e)
    {
        string typ_kv = gcconsignment_locationOfGoods_qualifierOfIdentification.Text;

        // The UN/LOCODE editor is disabled for every code, and nothing in this handler enables it
        // again.
        geconsignment_locationOfGoods_UNLocode.Enabled = false;

        // With "Z" only the address group is enabled. The address fields are left as they are; the
        // authorisation number, customs office and economic operator fields are cleared.
        if (typ_kv == "Z")  //Adresa
        {
            gcconsignment_locationOfGoods_address.Enabled = true;

            beconsignment_locationOfGoods_authorisationNumber.Enabled = false;
            dovozDU.consignment_locationOfGoods_authorisationNumber = null;
            beconsignment_locationOfGoods_authorisationNumber.Text = "";

            gcconsignment_locationOfGoods_customsOffice_referenceNumber.Enabled = false;
            dovozDU.consignment_locationOfGoods_customsOffice_referenceNumber = null;
            gcconsignment_locationOfGoods_customsOffice_referenceNumber.Text = "";

            beconsignment_locationOfGoods_economicOperator_identificationNumber.Enabled = false;
            dovozDU.consignment_locationOfGoods_economicOperator_identificationNumber = null;
            beconsignment_locationOfGoods_economicOperator_identificationNumber.Text = "";

        }
        else if (typ_kv == "X")  //Logistický standard
        {
            gcconsignment_locationOfGoods_address.Enabled = false;
            dovozDU.consignment_locationOfGoods_address_number = null;
            teconsignment_locationOfGoods_address_number.Text = "";
            dovozDU.consignment_locationOfGoods_address_city = null;
            teconsignment_locationOfGoods_address_city.Text = "";
            dovozDU.consignment_locationOfGoods_address_postCode = null;
            teconsignment_locationOfGoods_address_postCode.Text = "";
            dovozDU.consignment_locationOfGoods_address_country = null;
            gcconsignment_locationOfGoods_address_country.Text = "";

            beconsignment_locationOfGoods_authorisationNumber.Enabled = false;
            dovozDU.consignment_locationOfGoods_authorisationNumber = null;
            beconsignment_locationOfGoods_authorisationNumber.Text = "";

            gcconsignment_locationOfGoods_customsOffice_referenceNumber.Enabled = false;
            dovozDU.consignment_locationOfGoods_customsOffice_referenceNumber = null;
            gcconsignment_locationOfGoods_customsOffice_referenceNumber.Text = "";

            beconsignment_locationOfGoods_economicOperator_identificationNumber.Enabled = true;

        }
        else if (typ_kv == "Y") //Schválené umístění
        {
            gcconsignment_locationOfGoods_address.Enabled = false;
            dovozDU.consignment_locationOfGoods_address_number = null;
            teconsignment_locationOfGoods_address_number.Text = "";
            dovozDU.consignment_locationOfGoods_address_city = null;
            teconsignment_locationOfGoods_address_city.Text = "";
            dovozDU.consignment_locationOfGoods_address_postCode = null;
            teconsignment_locationOfGoods_address_postCode.Text = "";
            dovozDU.consignment_locationOfGoods_address_country = null;
            gcconsignment_locationOfGoods_address_country.Text = "";

            beconsignment_locationOfGoods_authorisationNumber.Enabled = true;

            gcconsignment_locationOfGoods_customsOffice_referenceNumber.Enabled = false;
            dovozDU.consignment_locationOfGoods_customsOffice_referenceNumber = null;
            gcconsignment_locationOfGoods_customsOffice_referenceNumber.Text = "";

            beconsignment_locationOfGoods_economicOperator_identificationNumber.Enabled = false;
            dovozDU.consignment_locationOfGoods_economicOperator_identificationNumber = null;
            beconsignment_locationOfGoods_economicOperator_identificationNumber.Text = "";

        }
        else if (typ_kv == "V") //Dodací celní úřad
        {
            gcconsignment_locationOfGoods_customsOffice_referenceNumber.Enabled = true;

            beconsignment_locationOfGoods_economicOperator_identificationNumber.Enabled = false;
            dovozDU.consignment_locationOfGoods_economicOperator_identificationNumber = null;
            beconsignment_locationOfGoods_economicOperator_identificationNumber.Text = "";


            beconsignment_locationOfGoods_authorisationNumber.Enabled = false;
            dovozDU.consignment_locationOfGoods_authorisationNumber = null;
            beconsignment_locationOfGoods_authorisationNumber.Text = "";

            gcconsignment_locationOfGoods_address.Enabled = false;
            dovozDU.consignment_locationOfGoods_address_number = null;
            teconsignment_locationOfGoods_address_number.Text = "";
            dovozDU.consignment_locationOfGoods_address_city = null;
            teconsignment_locationOfGoods_address_city.Text = "";
            dovozDU.consignment_locationOfGoods_address_postCode = null;
            teconsignment_locationOfGoods_address_postCode.Text = "";
            dovozDU.consignment_locationOfGoods_address_country = null;
            gcconsignment_locationOfGoods_address_country.Text = "";

        }
        else if (typ_kv == "T") //Pokladna
        {
            gcconsignment_locationOfGoods_customsOffice_referenceNumber.Enabled = false;
            dovozDU.consignment_locationOfGoods_customsOffice_referenceNumber = null;
            gcconsignment_locationOfGoods_customsOffice_referenceNumber.Text = "";

            beconsignment_locationOfGoods_economicOperator_identificationNumber.Enabled = false;
            dovozDU.consignment_locationOfGoods_economicOperator_identificationNumber = null;
            beconsignment_locationOfGoods_economicOperator_identificationNumber.Text = "";


            beconsignment_locationOfGoods_authorisationNumber.Enabled = false;
            dovozDU.consignment_locationOfGoods_authorisationNumber = null;
            beconsignment_locationOfGoods_authorisationNumber.Text = "";

            gcconsignment_locationOfGoods_address.Enabled = false;
            dovozDU.consignment_locationOfGoods_address_number = null;
            teconsignment_locationOfGoods_address_number.Text = "";
            dovozDU.consignment_locationOfGoods_address_city = null;
            teconsignment_locationOfGoods_address_city.Text = "";
            dovozDU.consignment_locationOfGoods_address_postCode = null;
            teconsignment_locationOfGoods_address_postCode.Text = "";
            dovozDU.consignment_locationOfGoods_address_country = null;
            gcconsignment_locationOfGoods_address_country.Text = "";

        }
        else if (typ_kv == "") // null
        {
            gcconsignment_locationOfGoods_customsOffice_referenceNumber.Enabled = false;
            dovozDU.consignment_locationOfGoods_customsOffice_referenceNumber = null;
            gcconsignment_locationOfGoods_customsOffice_referenceNumber.Text = "";

            beconsignment_locationOfGoods_economicOperator_identificationNumber.Enabled = false;
            dovozDU.consignment_locationOfGoods_economicOperator_identificationNumber = null;
            beconsignment_locationOfGoods_economicOperator_identificationNumber.Text = "";


            beconsignment_locationOfGoods_authorisationNumber.Enabled = false;
            dovozDU.consignment_locationOfGoods_authorisationNumber = null;
            beconsignment_locationOfGoods_authorisationNumber.Text = "";

            gcconsignment_locationOfGoods_address.Enabled = false;
            dovozDU.consignment_locationOfGoods_address_number = null;
            teconsignment_locationOfGoods_address_number.Text = "";
            dovozDU.consignment_locationOfGoods_address_city = null;
            teconsignment_locationOfGoods_address_city.Text = "";
            dovozDU.consignment_locationOfGoods_address_postCode = null;
            teconsignment_locationOfGoods_address_postCode.Text = "";
            dovozDU.consignment_locationOfGoods_address_country = null;
            gcconsignment_locationOfGoods_address_country.Text = "";

        }
    }

    /// <summary>
    /// Each change of the location type re-enables the qualifier editor and clears its value. It
    /// then limits the qualifier list: A gives V, X, Z; B gives Y; C gives X, Z; D gives Z.
    /// </summary>
    private void gcconsignment_locationOfGoods_typeOfLocation_EditValueChanged(object sender, EventArgs e)
    {
        string typ_um = gcconsignment_locationOfGoods_typeOfLocation.Text;
        gcconsignment_locationOfGoods_qualifierOfIdentification.Enabled = true;
        dovozDU.consignment_locationOfGoods_qualifierOfIdentification = null;
        gcconsignment_locationOfGoods_qualifierOfIdentification.Text = "";

        switch (typ_um)
        {
            case "A":
                gcconsignment_locationOfGoods_qualifierOfIdentification.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_KVIDEN"], new string[] { "POPIS", "KVIDEN" }, new string[] { "POPIS", "V", "X", "Z" }, allowNull: true);
                break;
            case "B":
                gcconsignment_locationOfGoods_qualifierOfIdentification.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_KVIDEN"], new string[] { "POPIS", "KVIDEN" }, new string[] { "POPIS", "Y" }, allowNull: true);
                break;
            case "C":
                gcconsignment_locationOfGoods_qualifierOfIdentification.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_KVIDEN"], new string[] { "POPIS", "KVIDEN" }, new string[] { "POPIS", "X", "Z" }, allowNull: true);
                break;
            case "D":
                gcconsignment_locationOfGoods_qualifierOfIdentification.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_KVIDEN"], new string[] { "POPIS", "KVIDEN" }, new string[] { "POPIS", "Z" }, allowNull: true);
                break;
            default:
                // Any other type, including an empty one, gets the U/W list with allowNull false.
                // The qualifier editor stays disabled and empty.
                gcconsignment_locationOfGoods_qualifierOfIdentification.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_KVIDEN"], new string[] { "POPIS", "KVIDEN" }, new string[] { "POPIS", "U", "W" }, allowNull: false);
                gcconsignment_locationOfGoods_qualifierOfIdentification.Enabled = false;
                dovozDU.consignment_locationOfGoods_qualifierOfIdentification = null;
                gcconsignment_locationOfGoods_qualifierOfIdentification.Text = "";
                break;
        }
    }

    /// <summary>
    /// Copies the representative's data from the user's settings into the document.
    /// </summary>
    private void btRepresentative_fill_Click(object sender, EventArgs e)
    {
        // A street that is empty or only whitespace goes to the else branch, because TrimEnd
        // leaves length 0.
        if (!string.IsNullOrEmpty(uzivatel.Nastavení.ZástupceUlice) && uzivatel.Nastavení.ZástupceUlice.TrimEnd().Length > 0)
        {
            // The last token of the street becomes the house number, and the rest is joined with
            // single spaces. Example: "Nova  ulice 12" gives street "Nova ulice" and number "12".
            // A single token "Hlavni" gives an empty street and number "Hlavni".
            string[] ulice = uzivatel.Nastavení.ZástupceUlice.TrimEnd().Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            dovozDU.representative_address_street = string.Join(" ", ulice, 0, ulice.Length - 1);
            dovozDU.representative_address_number = ulice[ulice.Length - 1];
        }
        else
        {
            dovozDU.representative_address_street = string.Empty;
            dovozDU.representative_address_number = string.Empty;
        }

        dovozDU.representative_identificationNumber = uzivatel.Nastavení.ZástupceTIN;
        dovozDU.representative_name = uzivatel.Nastavení.ZástupceJméno;
        dovozDU.representative_address_city = uzivatel.Nastavení.ZástupceMěsto;
        dovozDU.representative_address_postCode = uzivatel.Nastavení.ZástupcePSČ;
        dovozDU.representative_address_country = uzivatel.Nastavení.ZástupceStát;

        // The values were written straight to the model, so ResetBindings(false) makes the bound
        // editors read them again. false means the schema is unchanged.
        bsDovozDU.ResetBindings(false);
    }
}
}

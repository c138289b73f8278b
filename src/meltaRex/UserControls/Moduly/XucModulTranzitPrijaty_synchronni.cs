/*
 * Shows the list of received transit documents in a grid and keeps the module's toolbar actions in
 * step with the user's permissions, the focused row's state and the checkbox selection.
 * NačtiTcpPřijatéSeznam loads the rows (by filter or by one id) and merges them into the grid.
 * Grid events (focus change, selection checkbox, F5/Enter/Delete, double click, right click)
 * either open a detail window or call NastavOvládacíLištu(false) again so the toolbar flags are
 * recomputed. The selection lives in GridTcpP.selectedId, which the unbound "colSelected" column
 * reads and writes and which NastavOvladaciListu counts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraNavBar;
using meltaRex.Base;
using meltaRex.UserControls.OldCustomControls;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.FrmTcpPrijate;
using ZallaDor.Ncts.Klient.Tcp;
using meltaRex.Base.Enums;
using meltaRex.Controllers;

using eOpravneniImig = ZallaDor.Ncts.Klient.Oprávnění;
namespace meltaRex.UserControls.Moduly
{
  
  public partial class XucModulTranzitPrijaty : XucBaseModul
  {

    /// <summary>
    /// Starts at Int32.MinValue and is passed by ref to mc.FocusGridRowByDocumentId after every
    /// load, so that call can read and change it.
    /// </summary>
    public int DovozTcpPIdToFocus = Int32.MinValue;

    
    
    public XucModulTranzitPrijaty()
    {
      // The handlers below must be attached after InitializeComponent, because GridTcpP is created
      // there; the "Selected" column and its ColumnEdit must also exist, or the constructor
      // throws.
      InitializeComponent();

      GridTcpP.gridView.FocusedRowChanged += GridTcpP_FocusedRowChanged;
      GridTcpP.gridView.CustomUnboundColumnData += GridTcpP_CustomColumnDataEventHandler;
      GridTcpP.gridView.Columns["Selected"].ColumnEdit.EditValueChanged += ColSelected_EditValueChanged;
      ((DevExpress.XtraGrid.Views.Grid.GridView)GridTcpP.FocusedView).CustomDrawCell += CustomDraw;
    }

    /// <summary>
    /// Renders the integer KopieZakazana cell as text: 1 shows "Ano", any other value (e.g. 0)
    /// shows "Ne"; a null cell keeps its default text.
    /// </summary>
    private void CustomDraw(object sender, RowCellCustomDrawEventArgs e)
    {
      if(e.Column.Name == "colKopieZakazana" && e.CellValue != null)
      {
        e.DisplayText = (int)e.CellValue == 1 ? "Ano" : "Ne";
      }
       
    }

    public override meltaRex.Controllers.IModulController GetModulController
    {
      // Creates the controller on first access and reuses the same instance afterwards.
      get { return _modulController ?? (_modulController = new ModulTranzitPrijatyController()); }
    }

    protected override void OnInit()
    {
      
    }


    /// <summary>
    /// načte seznam TCP přijatých dle filtru
    /// </summary>
    internal override void NactiSeznam(SeznamIdEventArgs sa = null)
    {
      NačtiTcpPřijatéSeznam(sa);
    }

    protected override void RestoreLayout()
    {
      GridTcpP.RestoreLayoutFromString(Uživatel.Nastavení.GridTcpPLayout);
    }

    /// <summary>
    /// Users with the OnlyWebView permission get only the SetForExpeditors setup and return early,
    /// so none of the flags below are touched for them.
    /// </summary>
    protected override void NastavOvladaciListu()
    {
      //Pokud je normální STANDARD
      if ((Uživatel.Oprávnění & eOpravneniImig.OnlyWebView) != 0) // repair 297997
      { //Expedit
        SetForExpeditors();
        return;
      }

      GridTcpP.ContextMenu = null;
      GetModulController.IsEnabledZakazatKopii = (Uživatel.Oprávnění & eOpravneniImig.ZakazatKopii) != 0;
      GetModulController.IsEnabledStorno = false;
      GetModulController.IsEnabledTiskTDD = false;
      GetModulController.IsEnabledTiskAD = false;
      GetModulController.IsEnabledTiskHS = false;
      GetModulController.IsEnabledFiltr = true;
      GetModulController.IsEnabledReseniNesrovnalosti = false;
      GetModulController.IsEnabledOvereniSP = false;
      // The selection-based actions follow GridTcpP.selectedId: with one checked row (Count 1)
      // they are enabled, with none they are disabled.
      GetModulController.IsEnabledVyberZrusit = GridTcpP.selectedId.Count > 0;
      GetModulController.IsEnabledVyberVse = true;
      GetModulController.IsEnabledVyberOdeslat = GridTcpP.selectedId.Count > 0;
      GetModulController.IsEnabledVyberINFOOdeslat = GridTcpP.selectedId.Count > 0;
      GetModulController.IsEnabledVyberKopieDoNovy = GridTcpP.selectedId.Count > 0;
      GetModulController.IsEnabledZaznamy = false;
      GetModulController.IsEnabledZaznamyStav = true;
      GetModulController.IsEnabledKopieDoPresunSD = false;

      GetModulController.IsEnabledKopieDoDovozZNH = false;

      GetModulController.IsEnabledTiskStitkuM = true;

      // Assigned only when a row is focused, in the else branch below.
      TcpPrijateStav stavTcpPřijaté;

      if ((Uživatel.Oprávnění & eOpravneniImig.ImportTcp) != 0)
      {
        GetModulController.IsEnabledNovySpolecnyTranzit = true;
        GetModulController.IsEnabledImport = true;
        // Copying needs the ImportTcp permission and a focused row whose KopieZakazana is not 1; a
        // row with KopieZakazana 1 disables it.
        if (GridTcpP.FocusedDataRow != null)
        {
          var zakazaniKopie = (int)GridTcpP.FocusedDataRow["KopieZakazana"] == 1;
          GetModulController.IsEnabledKopirovat = !zakazaniKopie;
        }
        else
          GetModulController.IsEnabledKopirovat = false;

        GetModulController.IsEnabledNovyPodleSablony = true;
      }
      else
      {
        GetModulController.IsEnabledNovySpolecnyTranzit = false;
        GetModulController.IsEnabledImport = false;
        GetModulController.IsEnabledKopirovat = false;
        GetModulController.IsEnabledNovyPodleSablony = false;
      }

      GetModulController.IsEnabledVykonUzivatelu = true;
      GetModulController.IsEnabledUpravitSablonu = true;
      GetModulController.IsEnabledVyuzitiZaruk = false;
      GetModulController.IsEnabledUlozitNastaveni = false;

      // Hides the TcpV and Vyvoz navigation items and shows the TcpP ones; because the loops run
      // in this order, an item listed in both TcpP and Vyvoz ends up hidden.
      foreach (DictionaryEntry obecnyModul in mc.ObecnéModulyTcpV)
      {
        ((NavBarItem)obecnyModul.Key).Visible = false;
      }

      foreach (DictionaryEntry obecnyModul in mc.ObecnéModulyTcpP)
      {
        ((NavBarItem)obecnyModul.Key).Visible = true;
      }

      foreach (DictionaryEntry obecnyModul in mc.ObecnéModulyVyvoz)
      {
        ((NavBarItem)obecnyModul.Key).Visible = false;
      }

      // Without a focused row the row-level actions are switched off, including TiskStitkuM, which
      // was enabled a few lines above.
      if (GridTcpP.FocusedDataRow == null)
      {
        GetModulController.IsEnabledUpravit = false;
        GetModulController.IsEnabledSmazat = false;
        GetModulController.IsEnabledOdeslat = false;
        GetModulController.IsEnabledProhlednout = false;
        GetModulController.IsEnabledExport = false;
        GetModulController.IsEnabledInfoOVykladce = false;
        GetModulController.IsEnabledPosledniZprava = false;
        GetModulController.IsEnabledKopieDoDovozu = false;
        GetModulController.IsEnabledTiskTDD = false;
        GetModulController.IsEnabledTiskHS = false;
        GetModulController.IsEnabledTiskStitkuM = false;
      }
      else
      {
        GetModulController.IsEnabledZaznamy = true;
        mc.AkceVsechny[MoznostiEnum.TiskTDD].Text = "Tisk - TDD";
        mc.AkceVsechny[MoznostiEnum.TiskTDD].TextLong = "Tisk - TDD";
        GetModulController.IsEnabledTiskTDD = true;

        if ((Uživatel.Oprávnění & eOpravneniImig.KopieDoDovozu) != 0)
        {
          GetModulController.IsEnabledKopieDoDovozu = true;
        }
        else
        {
          GetModulController.IsEnabledKopieDoDovozu = false;
        }

        GetModulController.IsEnabledExport = true;
        GetModulController.IsEnabledExportSeznamu = true;
        mc.AkceVsechny[MoznostiEnum.ExportSeznamu].Text = "Export seznamu dokladů";
        GetModulController.IsEnabledProhlednout = true;
        GetModulController.IsEnabledTiskSeznamu = true;

  
        GetModulController.IsEnabledPosledniZprava = true;
        GetModulController.IsEnabledKopieDoSD = true;
        GetModulController.IsEnabledKopieDoPresunSD = true;
        GetModulController.IsEnabledKopieDoDovozZNH = false;
        GetModulController.IsEnabledTiskStitku = true;

        stavTcpPřijaté = (TcpPrijateStav)GridTcpP.FocusedDataRow["StavId"];
        // Only a document in the Rozepsany state can be edited or sent.
        if (stavTcpPřijaté == TcpPrijateStav.Rozepsany)
        {
          GetModulController.IsEnabledUpravit = true;
          GetModulController.IsEnabledOdeslat = true;
        }
        else
        {
          GetModulController.IsEnabledUpravit = false;
          GetModulController.IsEnabledOdeslat = false;
        }

        // Rozepsany, OdmitnutoDo and OdmitnutoCeu rows can always be deleted; any other state
        // needs the ZakazatKopii permission.
        switch (stavTcpPřijaté)
        {
          case TcpPrijateStav.Rozepsany:
          case TcpPrijateStav.OdmitnutoDo:
          case TcpPrijateStav.OdmitnutoCeu:
            GetModulController.IsEnabledSmazat = true;
            break;

          default:
            if ((Uživatel.Oprávnění & eOpravneniImig.ZakazatKopii) != 0)
              GetModulController.IsEnabledSmazat = true;
            else
              GetModulController.IsEnabledSmazat = false;
            break;
        }

        // Unloading info is offered only for Registrovany documents, and the action's texts are
        // set here before it is enabled.
        if (stavTcpPřijaté == TcpPrijateStav.Registrovany)
        {
          mc.AkceVsechny[MoznostiEnum.InfoOVykladce].Text = "Vykládka";
          mc.AkceVsechny[MoznostiEnum.InfoOVykladce].TextLong = "Informace o vykládce";
          GetModulController.IsEnabledInfoOVykladce = true;
        }
        else
        {
          GetModulController.IsEnabledInfoOVykladce = false;
        }

        GetModulController.IsEnabledServis = true;
      }

    }

    /// <summary>
    /// Only ever enables actions; with no data rows or no focused row it stops after enabling the
    /// filter.
    /// </summary>
    protected override void VirtSetForExpeditors()
    {
      GridTcpP.ContextMenu = null;
      GetModulController.IsEnabledFiltr = true;
      if (GridTcpP.DataRowCount == 0 || GridTcpP.FocusedDataRow == null) return;//Pokud není žádný řádek s daty, nemůže nastavit tlačítka Upravit, Smazat, Prohlédnout
      GetModulController.IsEnabledProhlednout = true; //lze jen prohlédnout
      GetModulController.IsEnabledKopieDoSD = true;

      var stavTcpPřijaté = (TcpPrijateStav)GridTcpP.FocusedDataRow["StavId"];

      if (stavTcpPřijaté == TcpPrijateStav.Rozepsany)
      {
        GetModulController.IsEnabledOdeslat = true;
      }
      if (stavTcpPřijaté == TcpPrijateStav.Registrovany)
      {
        GetModulController.IsEnabledInfoOVykladce = true;
      }
      GetModulController.IsEnabledServis = true;
    }

    protected override void OnActivateModul()
    {
      NastavOvládacíLištu(false);
      GridTcpP.Focus();
    }

    public override OldCustomControls.NctsGridControl Grid
    {
      get { return GridTcpP; }
    }

    #region Načtení seznamu TcpPřijatých

    /// <summary>
    /// načte seznam TCP přijatých dle filtru
    /// </summary>
    public void NačtiTcpPřijatéSeznam(SeznamIdEventArgs sa = null)
    {
      // When called from a worker thread, re-invokes itself on the UI thread with the same
      // argument and returns, so the loading below always runs on the UI thread.
      if (GridTcpP.InvokeRequired)
      {
        Invoke(new MainController.ThreadSafetyDelegate(NačtiTcpPřijatéSeznam),
            sa);
        return;
      }

 
      // An id search reuses the active filter object (or a new Filtr) and sets its Id, e.g. sa.Id
      // 42 gives Id "42"; with an active filter this writes into the user's stored filter.
      if (sa != null && sa.Id != -1)
      {
        //Jde o hledání podle identifikačního čísla
        var fltr = Uživatel.Nastavení.FiltrAktivní ? Uživatel.Nastavení.Filtr : new ZallaDor.Ncts.Klient.Filtr();
        fltr.Id = sa.Id.ToString();
        MergeDataSource(mc.Databáze.NačtiSeznamTcpPřijaté(Uživatel, fltr), sa);
      }
      else//Normální načtení
      {
        if (Uživatel.Nastavení.FiltrAktivní)
        {
          // Clears an Id left in the stored filter by an earlier id search, so a normal reload is
          // not narrowed to one document.
          Uživatel.Nastavení.Filtr.Id = null;
        }
        MergeDataSource(mc.Databáze.NačtiSeznamTcpPřijaté(Uživatel, Uživatel.Nastavení.FiltrAktivní ? Uživatel.Nastavení.Filtr : null), null);
      }

      mc.FocusGridRowByDocumentId(mc.GridTcpP, ref DovozTcpPIdToFocus);     
    }

    #endregion

    #region UI Events

    private void GridTcpP_KeyDown(object sender, KeyEventArgs ea)
    {
      // F5 reloads the list before any of the guards below, so it works even on an empty grid or
      // for expeditors.
      if (ea.KeyData == Keys.F5)
      { //Aktualizuje seznam TCP přijatých
        NačtiTcpPřijatéSeznam();
        NastavOvládacíLištu(false);
        return;
      }

      if (GridTcpP.DataRowCount == 0) return; //Pokud není žádný řádek s daty, nemůže nastavit tlačítka Upravit, Smazat, Prohlédnout
      if ((Uživatel.Oprávnění & eOpravneniImig.OnlyWebView) != 0) return; //Expeditor
      if (GridTcpP.FocusedDataRow == null) return; //Pokud check doklad nemá žádný řádek pro editaci

      switch (ea.KeyData)
      {
        case Keys.Enter:
          // Enter behaves like a double click; the double-click handler does not read its sender
          // or arguments, so nulls are passed.
          GridTcpP_DoubleClickRow(null, null);
          NastavOvládacíLištu(false);
          break;
        case Keys.Delete:
          GetModulController.OnSmazat();
          NastavOvládacíLištu(false);
          break;
      }
    }

    private void GridTcpP_DoubleClickRow(object sender, EventArgs ea)
    {
      //Pokud sloupec je "Info" nebo "Info2"
      if (GridTcpP.gridView.FocusedColumn.Name == "colInfo" || GridTcpP.gridView.FocusedColumn.Name == "colInfo2")
      {
        // The Info and MRN columns open their dialogs before the OnlyWebView check, so expeditors
        // can still use them.
        new FormInfo(mc.Páťa, (int) GridTcpP.FocusedDataRow["Id"], GridTcpP.FocusedDataRow["Info"].ToString(), TypDokladu.TCPPrijaty,
          GridTcpP.FocusedDataRow["Info2"].ToString()).ShowDialog();
        return;
      }

      if(GridTcpP.gridView.FocusedColumn.Name == "colMrn")
      {
        var formStavMrn = new FormStavMrn(GridTcpP.FocusedDataRow["MRN"].ToString(), TypDokladu.TCPPrijaty);
        formStavMrn.ShowDialog();
        return;
      }

      if ((Uživatel.Oprávnění & eOpravneniImig.OnlyWebView) != 0) return; //Expeditor nemůže nic otevřít
      Cursor.Current = Cursors.WaitCursor;
      // Loads and parses the focused document; an editable (Rozepsany) document opens the editor
      // if the user owns it, shares its workplace with the workplace-edit permission, or may edit
      // others' documents.
      var tcpPřijatý = TcpPrijate.Parse(mc.Číselníky, mc.Páťa.NačtiTcpPřijaté((int)GridTcpP.FocusedDataRow["Id"]));
      if (tcpPřijatý.Stav == TcpPrijateStav.Rozepsany)
      {
        if ((CeleCislo)Uživatel.Id == tcpPřijatý.VlastnikId ||
            (Uživatel.Pracoviště == tcpPřijatý.VlastnikPracoviste && ((Uživatel.Oprávnění & eOpravneniImig.UpravitTcpPrijateDokladyPracoviste) != 0)) ||
            (Uživatel.Oprávnění & eOpravneniImig.UpravitCiziTcpPrijateDoklady) != 0)
        {
          // Without the NovyEditor license the editor is given "D"; with it, null.
          var mrnProLicenci = MeltaRexLicenseManager.Static.IsEnabled(MeltaRexLicenseManager.LicenseType.NovyEditor) ? null : "D";
          var frmTcpPrijate = new TcpPrijateForm(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, (int)GridTcpP.FocusedDataRow["Id"], mrnProLicenci);
          frmTcpPrijate.Icon = meltaRexIcon;
          Cursor.Current = Cursors.Default;
          frmTcpPrijate.Show();
          return;// v této větvi je stále v rámci podmínky if
        }
      }
      // Every other case, such as a non-Rozepsany document or a user without edit rights, opens a
      // maximized read-only browser view instead.
      var browserForm = new BrowserForm(mc.Páťa.ProhlédniTcpPřijaté((int)GridTcpP.FocusedDataRow["Id"]), false);
      browserForm.Text = "Tranzit přijatý";
      browserForm.Icon = meltaRexIcon;
      browserForm.WindowState = FormWindowState.Maximized;
      Cursor.Current = Cursors.Default;
      browserForm.Show();
    }

    private void GridTcpP_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
      // Ignores focus changes raised while the grid data is being replaced.
      if (GridTcpP.IsDataChanging) return;

      // Refreshes the toolbar only while this module is the active one, so another module's
      // toolbar is left alone.
      if (ModulyController.aktualniTypModulu == TypModuluEnum.TranzitPrijaty)
      {
        NastavOvládacíLištu(false);
      }

    }

    private void GridTcpP_CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e)
    {
      // Supplies and stores the unbound checkbox column by looking up the row's Id in
      // GridTcpP.selectedId; other columns are left to the grid.
      if (e.Column.Name != "colSelected") return;

      long GetId = -1;
      // Any failure mapping the list row to a data row returns without setting a value.
      try
      {
        var rowHandle = GridTcpP.gridView.GetRowHandle(e.ListSourceRowIndex);
        GetId = (int)GridTcpP.gridView.GetDataRow(rowHandle)["Id"]; //V tomto v pořádku, protože se vztahuje k modulu
      }
      catch
      {
        return;
      }

      if (e.IsGetData)
      {
        e.Value = GridTcpP.selectedId.Contains(GetId);
      }

      if (e.IsSetData)
      {
        // Checking adds the Id once and unchecking removes it, so selectedId never holds
        // duplicates; the toolbar is then refreshed for the new selection.
        if ((bool)e.Value)
        {
          if (!GridTcpP.selectedId.Contains(GetId)) GridTcpP.selectedId.Add(GetId);
        }
        else
        {
          if (GridTcpP.selectedId.Contains(GetId)) GridTcpP.selectedId.Remove(GetId);
        }

        NastavOvládacíLištu(false);
      }
    }

    private void ColSelected_EditValueChanged(object sender, EventArgs e)
    {
      // Posts the checkbox editor value at once, so the selection is stored on the click itself
      // rather than when the cell loses focus.
      GridTcpP.FocusedView.PostEditor();
    }

    

    #endregion

    /// <summary>
    /// po načtení uloží nastavení do aktuálního nastavení
    /// </summary>
    public override void SaveLayoutToNastaveniString(ZallaDor.Ncts.Klient.UživatelskéNastavení nastavení)
    {
      // Counterpart of RestoreLayout, which reads the same GridTcpPLayout string back into the
      // grid.
      nastavení.GridTcpPLayout = GridTcpP.SaveLayoutToString();
    }

    private void GridTcpP_MouseUp(object sender, MouseEventArgs e)
    {
      // Hit-tests the click point so the custom context menu opens only for a right click on a row
      // cell; NastavOvladaciListu and VirtSetForExpeditors clear the grid's own ContextMenu.
      var h = ((DevExpress.XtraGrid.Views.Grid.GridView)GridTcpP.FocusedView).CalcHitInfo(e.Location);
      if (e.Button == MouseButtons.Right && h.InRowCell)
      {
        ShowContextMenu();
      }
    }

  }
}

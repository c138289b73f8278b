/*
 * Handles the toolbar actions of the ETDU document module. Most actions take the focused row of
 * mc.GridETDU, load or store the document through mc.Páťa by its Id and TypDokladu.ETDU, and then
 * open a form, a dialog or a message box. Rights are checked as bit tests on
 * mc.Uživatel.Oprávnění. The result of status() marks new documents and copies with "D" when the
 * ReferenceETDU license is off, and send, export and label printing stop at mc.DemoMsg for such
 * documents. Both message types go through OdesliETD, which locks menu items, validates the state,
 * transforms a pruned copy, signs it and submits it. DocumentSavedOrClosed is shared by the
 * document forms and by copying, so that the grid ends up on the affected document.
 */
using System;
using System.Windows.Forms;

namespace meltaRex.UserControls.Moduly
{
  public class ModulETDUController : BaseModulController
  {
    /// <summary>
    /// The same enum value is passed to ModulyController.GetModul in DocumentSavedOrClosed to get
    /// this module's control.
    /// </summary>
    public override Base.Enums.TypModuluEnum TypModulu
    {
      get
      {
        return Base.Enums.TypModuluEnum.ETDU;
      }
    }

    /// <summary>
    /// Returns "D" when the ReferenceETDU license is not enabled, otherwise null. The license is
    /// checked again on every call, so a change takes effect on the next action. The value goes
    /// into the FormETD constructors and decides the demo marking in OnKopirovat.
    /// </summary>
    private string status()
    {
        if (!ZallaDor.Common.MeltaRexLicenseManager.Static.IsEnabled(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.ReferenceETDU))
        {
            return "D";
        }
      return null;
    }
    /// <summary>
    /// Creating needs the vytvořeníDokladu bit. If Oprávnění lacks it, the AND yields 0 and only
    /// the warning is shown.
    /// </summary>
    public override void OnNovy()
    {
      if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.vytvořeníDokladu) != 0)
      {
        // The wait cursor covers only the form construction. It is reset before Show because Show
        // returns at once for a modeless form.
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
        ZallaDor.Ncts.Klient.FormETD.FormETD v = new ZallaDor.Ncts.Klient.FormETD.FormETD(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, ZallaDor.Ncts.Klient.TypDokladu.ETDU, this.status());
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        v.Icon = mc.meltaRexIcon;
        // Subscribing before Show makes every save or close in the form come back to
        // DocumentSavedOrClosed, which then focuses the document.
        v.DocumentSavedOrClosed += this.DocumentSavedOrClosed;
        v.Show();
      }
      else
      {
        DevExpress.XtraEditors.XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového ETDU.", "Nedostatečná oprávnění", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
      }
    }

    /// <summary>
    /// A closed form focuses the grid row with the document's Id directly. A save instead stores
    /// the Id in ETDUIdToFocus on the module control, which is fetched through
    /// ModulyController.GetModul. OnKopirovat also calls this method directly, with IsClosed false.
    /// </summary>
    private void DocumentSavedOrClosed(object sender, ZallaDor.Common.DocumentSavedOrClosedArgs e)
    {
      if (e.IsClosed)
      {
        mc.FocusGridRowByDocumentId(mc.GridETDU, e.DocumentId);
      }
      else
      {
        // c0168320 - vložení nového dokladu
        XucModulETDU modulXuc = (XucModulETDU)meltaRex.Controllers.ModulyController.GetModul(Base.Enums.TypModuluEnum.ETDU, false, true);
        modulXuc.ETDUIdToFocus = e.DocumentId;
      }
    }

    // filtrovat
    public override void OnFiltr()
    {
      // Adds nothing to the base filtering behaviour.
      base.OnFiltr();
    }

    // úpravy
    public override void OnUpravit()
    {
      // With an empty grid there is no focused row to read Id from, so the action is skipped.
      if (mc.GridETDU.DataRowCount == 0)
      {
        return;
      }
      System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
      // The document is loaded from mc.Páťa rather than taken from grid columns, so the state and
      // owner checks below use the stored values.
      ZallaDor.Ncts.Klient.ETD.ETD dok = ZallaDor.Ncts.Klient.ETD.ETD.Parse(mc.Číselníky, mc.Páťa.NactiDoklad((int)mc.GridETDU.FocusedDataRow["Id"], ZallaDor.Ncts.Klient.TypDokladu.ETDU));
      // Editing needs the Založen state plus one of three rights: the user owns the document; or
      // the user is on the same Pracoviště and has editaceVlastnichDokladů (&& binds tighter than
      // ||, so these two pair up); or the user has editaceVšechDokladů. Example: Založen, another
      // owner, same Pracoviště, own-documents flag set, so the form opens.
      if (dok.Stav == ZallaDor.Ncts.Klient.ETD.ETDStav.Založen && ((ZallaDor.Common.CeleCislo)mc.Uživatel.Id == dok.VlastnikId || mc.Uživatel.Pracoviště == dok.VlastnikPracoviste && (mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.editaceVlastnichDokladů) != 0 || (mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.editaceVšechDokladů) != 0))
      {
        // This constructor takes the Id, so the form opens the existing document instead of a new
        // one as in OnNovy.
        ZallaDor.Ncts.Klient.FormETD.FormETD fZálohaImport = new ZallaDor.Ncts.Klient.FormETD.FormETD(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, (int)mc.GridETDU.FocusedDataRow["Id"], ZallaDor.Ncts.Klient.TypDokladu.ETDU, this.status());
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        fZálohaImport.Icon = mc.meltaRexIcon;
        fZálohaImport.DocumentSavedOrClosed += this.DocumentSavedOrClosed;
        fZálohaImport.Show();
      }
      else
      {
        // The wait cursor set before loading is still active in this branch, so it is reset before
        // the warning.
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        DevExpress.XtraEditors.XtraMessageBox.Show("Nemáte dostatečná oprávnění k úpravě tohoto ETDU.", "Nedostatečná oprávnění", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
      }
    }

    /// <summary>
    /// c0600189 - otevře poslední zprávu k dokladu.
    /// </summary>
    public override void OnPosledniZprava()
    {
      // Opens the last message for the focused document. NajdiPosledníZprávuKDokladu returns -1
      // when there is none, and the code checks for that below.
      if (this.mc.GridETDU.DataRowCount == 0)
        return;
      Cursor.Current = Cursors.WaitCursor;
      int idPuvodnihoDokladu = (int)this.mc.GridETDU.FocusedDataRow["Id"];
      int idNavazujicífoDokladu = this.mc.Páťa.NajdiPosledníZprávuKDokladu(idPuvodnihoDokladu, ZallaDor.Ncts.Klient.TypDokladu.ETDU);
      // The cursor is reset before either outcome, because both show UI.
      Cursor.Current = Cursors.Default;
      if (idNavazujicífoDokladu == -1)
      {
        DevExpress.XtraEditors.XtraMessageBox.Show("K tomuto ETD není žádná zpráva.", "Poslední zpráva", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      else
      {
        this.mc.ZobrazZprávu(idNavazujicífoDokladu);
      }
    }

    // smazání dokladu
    public override void OnSmazat()
    {
      if (this.mc.GridETDU.DataRowCount == 0)
        return;
      // The state comes from the grid's StavId column, cast to ETDStav, without reloading the
      // document.
      ZallaDor.Ncts.Klient.ETD.ETDStav stav = (ZallaDor.Ncts.Klient.ETD.ETDStav)this.mc.GridETDU.FocusedDataRow["StavId"];
      // Administrators may delete in any state; everyone else only in Založen. A non-administrator
      // with any other state gets the explanatory warning in the else branch.
      if (this.mc.Uživatel.Oprávnění.HasFlag(ZallaDor.Ncts.Klient.Oprávnění.je_administrátor) || stav == ZallaDor.Ncts.Klient.ETD.ETDStav.Založen)
      {
        DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Chcete opravdu smazat tento doklad ?", "Smazání dokladu", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        if (dialogResult == DialogResult.OK)
        {
          // A second, stronger confirmation appears only when an administrator deletes a document
          // that is no longer Založen. Non-administrators reach this point only with Založen.
          if (stav != ZallaDor.Ncts.Klient.ETD.ETDStav.Založen)
          {
            DialogResult dialogResult2 = DevExpress.XtraEditors.XtraMessageBox.Show("Chcete opravdu smazat tento doklad?" + Environment.NewLine + Environment.NewLine + "Doklad se nachází ve stavu, kdy by smazán být neměl," + Environment.NewLine + "čeká pravděpodobně na zprávu od celního úřadu.", "Smazání dokladu", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (dialogResult2 != DialogResult.OK)
            {
              return;
            }
          }
          // Only ApplicationException is caught here, and the catch resets the cursor itself
          // because the reset after SmazDoklad is skipped when the call throws.
          try
          {
            Cursor.Current = Cursors.WaitCursor;
            this.mc.Páťa.SmazDoklad((int)this.mc.GridETDU.FocusedDataRow["Id"], ZallaDor.Ncts.Klient.TypDokladu.ETDU);
            Cursor.Current = Cursors.Default;
          }
          catch (System.ApplicationException appEx)
          {
            Cursor.Current = Cursors.Default;
            DevExpress.XtraEditors.XtraMessageBox.Show(appEx.Message);
          }
        }
      }
      else
      {
        DevExpress.XtraEditors.XtraMessageBox.Show("ETDU se nachází ve stavu, kdy by smazán být neměl, čeká pravděpodobně na zprávu od celního úřadu." + Environment.NewLine + "Pokud si přesto přejete tento doklad smazat, pak musíte mít oprávnění administrátora aplikace PostLine.", "Smazání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }

    /// <summary>
    /// Returns a modified copy for message transformation and leaves the passed document untouched.
    /// In the header and in every G item, whenever field 07 of a TCE or TCR group is non-empty,
    /// fields 01 to 05 of that same group are set to null.
    /// </summary>
    private ZallaDor.Ncts.Klient.ETD.ETD FixC0050(ZallaDor.Ncts.Klient.ETD.ETD etd)
    {
      // Round-tripping through ToString and Parse gives an independent copy. OdesliETD later
      // submits dok.ToString() as the stored document, so that text keeps the fields that are
      // nulled here.
      ZallaDor.Ncts.Klient.ETD.ETD etd2 = ZallaDor.Ncts.Klient.ETD.ETD.Parse(mc.Číselníky, etd.ToString());
      if (!string.IsNullOrEmpty(etd2.TCE07))
      {
        etd2.TCE01 = null;
        etd2.TCE02 = null;
        etd2.TCE03 = null;
        etd2.TCE04 = null;
        etd2.TCE05 = null;
      }

      if (!string.IsNullOrEmpty(etd2.TCR07))
      {
        etd2.TCR01 = null;
        etd2.TCR02 = null;
        etd2.TCR03 = null;
        etd2.TCR04 = null;
        etd2.TCR05 = null;
      }

      // The same pruning rule is applied to each item's GTCE and GTCR groups.
      foreach (ZallaDor.Ncts.Klient.ETD.G item in etd2.G)
      {
        if (!string.IsNullOrEmpty(item.GTCE07))
        {
          item.GTCE01 = null;
          item.GTCE02 = null;
          item.GTCE03 = null;
          item.GTCE04 = null;
          item.GTCE05 = null;
        }
        if (!string.IsNullOrEmpty(item.GTCR07))
        {
          item.GTCR01 = null;
          item.GTCR02 = null;
          item.GTCR03 = null;
          item.GTCR04 = null;
          item.GTCR05 = null;
        }
      }

      return etd2;
    }

    // odeslání zprávy
    public override void OnOdeslat()
    {
      // Sends code CZ087A; OnInfoOVykladce sends CZ094A through the same path.
      OdesliETD("CZ087A");
    }

    /// <summary>
    /// An id of -1 or any other negative value means "use the focused grid row". Each message code
    /// has its own allowed states, XSLT-style transform name and extra input.
    /// </summary>
    private void OdesliETD(string zpravaKod, int id = -1)
    {
      if (TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.ReferenceETDU))
      {
        // The three actions are disabled and the menu refreshed before any work starts. The outer
        // finally calls AplikujRychlouZmenuDoMenu again on every exit path after this point,
        // including the early returns.
        this.isEnabledOdeslat = false;
        this.IsEnabledStorno = false;
        this.IsEnabledReseniNesrovnalosti = false;
        this.AplikujRychlouZmenuDoMenu();
        try
        {
          // Without a signing certificate nothing is loaded or sent. The return still runs the
          // outer finally.
          if (mc.Uživatel.PodpisovýCertifikát == null)
          {
            DevExpress.XtraEditors.XtraMessageBox.Show("Zprávu nelze odeslat, dokud nezvolíte, kterým klíčem má být podepsána.\nUčinit tak můžete v záložce Nastavení.", "Není nastaven digitální podpis", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            return;
          }
          try
          {
            if (mc.GridETDU.DataRowCount == 0)
            {
              return;
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // The negative default is replaced by the focused row's Id; a non-negative id passed
            // in is used as given.
            if (id < 0)
            {
              id = (int)mc.GridETDU.FocusedDataRow["Id"];
            }

            ZallaDor.Common.Log.Write(string.Format("Vyhledávám zprávu ETDU s ID {0}", id));
            ZallaDor.Ncts.Klient.ETD.ETD dok = ZallaDor.Ncts.Klient.ETD.ETD.Parse(mc.Číselníky, mc.Páťa.NactiDoklad(id, ZallaDor.Ncts.Klient.TypDokladu.ETDU));
            // Documents marked "D" by status() are never signed or sent.
            if (dok.Status == "D")
            {
              mc.DemoMsg();
              return;
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            ZallaDor.Common.Log.Write(string.Format("Načtena zpráva ETDU s ID {0}", dok.Id));
            // kontrola práv
            if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.odeslaníDokladu) == 0
              || (dok.VlastnikId != (ZallaDor.Common.CeleCislo)mc.Uživatel.Id &&
              (dok.VlastnikPracoviste != mc.Uživatel.Pracoviště || (mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.editaceVlastnichDokladů) == 0)
              && (mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.editaceVšechDokladů) == 0))
            {
              // Refused when the user lacks odeslaníDokladu, or when none of the ownership rules
              // used by OnUpravit holds: not the owner, not the same Pracoviště with
              // editaceVlastnichDokladů, and no editaceVšechDokladů.
              DevExpress.XtraEditors.XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání dokladu Dovoz.", "Nedostatečná oprávnění", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
              return;
            }
            // CZ087A is allowed only from the Založen state.
            if (zpravaKod == "CZ087A" && dok.Stav != ZallaDor.Ncts.Klient.ETD.ETDStav.Založen)
            {
              DevExpress.XtraEditors.XtraMessageBox.Show("ETDU v tomto stavu nelze odeslat.", "Nelze odeslat", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
              return;
            }

            // CZ094A is allowed only from Dočasně_přijat_k_přesunu or Přesun_přijat; every other
            // state is refused.
            if (zpravaKod == "CZ094A" && dok.Stav != ZallaDor.Ncts.Klient.ETD.ETDStav.Dočasně_přijat_k_přesunu && dok.Stav != ZallaDor.Ncts.Klient.ETD.ETDStav.Přesun_přijat)
            {
              DevExpress.XtraEditors.XtraMessageBox.Show("ETDU v tomto stavu nelze odeslat.", "Nelze odeslat", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
              return;
            }
            string zpráva = "";
            string tpMessageType = "";
            switch (zpravaKod)
            {
              case "CZ087A":
                // A null, empty or whitespace-only H02 gets a value from NovéLrn before the
                // transform. The envelope built later reads the same dok.H02, so message and
                // envelope agree.
                if (dok.H02 == null || dok.H02.Trim().Length == 0)
                {
                  dok.H02 = meltaRex.Controllers.MainController.NovéLrn();
                }
                // C0050
                zpráva = FixC0050(dok).Transform("D_N_ETDU");
                // tpMessageType must equal the transform name, because it is passed on to both
                // signing and OdesliDoklad.
                tpMessageType = "D_N_ETDU";
                break;
              case "CZ094A":
                ZallaDor.Ncts.Klient.InfoOVykladceForm fInfoOVykladce = new ZallaDor.Ncts.Klient.InfoOVykladceForm();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                fInfoOVykladce.Icon = mc.meltaRexIcon;
                // The dialog is modal; anything but OK aborts without sending.
                fInfoOVykladce.ShowDialog(mc.mainForm);
                if (fInfoOVykladce.DialogResult != DialogResult.OK)
                {
                  this.AplikujRychlouZmenuDoMenu();
                  return;
                }

                // VYK01 is cast from the text box to Datum, and the two check boxes become 1 or 0
                // as CeleCislo.
                dok.VYK01 = (ZallaDor.Common.Datum)fInfoOVykladce.txtVYK01.Text;
                dok.VYK02 = (ZallaDor.Common.CeleCislo)(fInfoOVykladce.chkVYK02.Checked ? 1 : 0);
                dok.VYK03 = fInfoOVykladce.txtVYK03.Text;
                dok.VYK04 = (ZallaDor.Common.CeleCislo)(fInfoOVykladce.chkVYK04.Checked ? 1 : 0);

                // C0050
                zpráva = FixC0050(dok).Transform("D_I_EVYK");
                tpMessageType = "D_I_EVYK";
                break;
              // An unrecognised code sends nothing.
              default:
                this.AplikujRychlouZmenuDoMenu();
                return;
            }
            if (dok.DeklarantGuidScenare == null)
            {
              dok.DeklarantGuidScenare = Guid.NewGuid().ToString().ToUpper();
            }
            ZallaDor.Common.Log.Write(string.Format("Příprava ECR 3.0 obálky pro zprávu ETDU s ID {0}", dok.Id));
            // The cursor in force before this block is kept so the finally can restore it whether
            // signing succeeds or throws.
            Cursor curr = Cursor.Current;
            try
            {
              Cursor.Current = Cursors.WaitCursor;
              // The GUID from GetScenarioGuid is upper-cased, like the one generated just above,
              // and is the value written into the envelope.
              dok.DeklarantGuidScenare = mc.Páťa.GetScenarioGuid("").ToUpper();

              // Samotný podpis, klíče jsou vybrány podle typu dokladu
              string ecrEnvelope = ZallaDor.Common.ECR20Helpers.GetECREnvelope20(dok.Id, null, dok.H02, dok.IdSubjektu, dok.DeklarantGuidScenare, zpravaKod, "NCTS" );
              // The message text is passed by ref, so on success zpráva holds the signed text. On
              // false nothing is sent and no message is shown.
              if (ZallaDor.Common.ECR20Helpers.SignMessageInECREnvelope20(dok.Id, tpMessageType, ref zpráva, ecrEnvelope ,mc.Uživatel.PodpisovýCertifikát))
              {
                // The signed message and the full document text are submitted together. The
                // document text already includes the new H02, VYK values and scenario GUID.
                mc.Páťa.OdesliDoklad(zpráva, dok.ToString(), tpMessageType, ZallaDor.Ncts.Klient.TypDokladu.ETDU);
                ZallaDor.Common.Log.Write(string.Format("Zpráva odeslána - ETDU s ID {0}", dok.Id));
              }
            }
            finally
            {
              Cursor.Current = curr;
            }
          }
          catch (System.Exception exc)
          {
            // Any exception from loading, transforming, signing or sending ends here. It is shown
            // and logged, and then the outer finally still refreshes the menu.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message, "Nepodařilo se odeslat zprávu", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            ZallaDor.Common.Log.Write("Nepodařilo se odeslat zprávu. - " + exc.ToString());
            return;
          }
        }
        finally
        {
          this.AplikujRychlouZmenuDoMenu();
        }
      }
    }

    // prohlížení
    public override void OnProhlednout()
    {
      // Opens a modeless, maximised viewer over the content returned by ProhledniDoklad for the
      // focused Id; nothing is edited.
      if (mc.GridETDU.DataRowCount == 0)
      {
        return;
      }
      ZallaDor.Ncts.Gui.WebViewForm fETDXml = new ZallaDor.Ncts.Gui.WebViewForm(mc.Páťa.ProhledniDoklad((int)mc.GridETDU.FocusedDataRow["Id"], ZallaDor.Ncts.Klient.TypDokladu.ETDU), false);
      fETDXml.Text = "Prohlížení ETDU";
      fETDXml.Icon = mc.meltaRexIcon;
      fETDXml.WindowState = FormWindowState.Maximized;
      fETDXml.Show(mc.mainForm);
    }

    // kopírování dokladu
    public override void OnKopirovat()
    {
      // Creating a copy needs the same vytvořeníDokladu bit as OnNovy. Any exception is caught at
      // the end and reported.
      try
      {
        if (mc.GridETDU.DataRowCount == 0)
          return;
        if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.vytvořeníDokladu) != 0)
        {
          System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
          ZallaDor.Ncts.Klient.ETD.ETD dok = ZallaDor.Ncts.Klient.ETD.ETD.Parse(mc.Číselníky, mc.Páťa.NactiDoklad((int)mc.GridETDU.FocusedDataRow["Id"], ZallaDor.Ncts.Klient.TypDokladu.ETDU));
          // The second Parse over ToString gives a copy independent of the loaded source.
          ZallaDor.Ncts.Klient.ETD.ETD dokKopie = ZallaDor.Ncts.Klient.ETD.ETD.Parse(mc.Číselníky, dok.ToString());
          // Id is unset so that the insert produces a new record, whose Id comes back in
          // výsledek.Id. The identifiers, timestamps and the QPOD01, PVYK01 and QUZA01 values of
          // the source are cleared as well.
          dokKopie.Id.UnSet();
          dokKopie.H01 = null;
          dokKopie.H02 = null;
          dokKopie.GuidScenare = null;
          dokKopie.Vytvoreno.UnSet();
          dokKopie.NaposledyUpraveno.UnSet();
          dokKopie.DeklaracePodana.UnSet();
          dokKopie.QPOD01.UnSet();
          dokKopie.PVYK01.UnSet();
          dokKopie.QUZA01.UnSet();
          // Example: with the license missing, a source named "ABC" becomes "Demoverze - Kopie
          // ABC"; with it present, "Kopie ABC".
          dokKopie.Nazev = (this.status() == "D" ? "Demoverze - " : "") + "Kopie " + dokKopie.Nazev;
          // The source status is kept unless the license is missing, in which case it is forced to
          // "D".
          dokKopie.Status = dok.Status;
          if (this.status() == "D")
          {
            dokKopie.Status = this.status();
          }
          // The copier becomes the owner. CRES03, the previous state and the state are reset, so
          // the copy starts as Založen.
          dokKopie.VlastnikId = (ZallaDor.Common.CeleCislo)mc.Uživatel.Id;
          dokKopie.VlastnikPracoviste = mc.Uživatel.Pracoviště;
          dokKopie.CRES03 = default(ZallaDor.Common.Datum);
          dokKopie.PredchoziStav = ZallaDor.Ncts.Klient.ETD.ETDStav.Nedefinován;
          dokKopie.Stav = ZallaDor.Ncts.Klient.ETD.ETDStav.Založen;
          // The Id and timestamp returned by VlozDoklad are written back onto the in-memory copy.
          ZallaDor.Common.UpravaVysledek výsledek = mc.Páťa.VlozDoklad(dokKopie.ToString(), ZallaDor.Ncts.Klient.TypDokladu.ETDU);
          dokKopie.Id = (ZallaDor.Common.CeleCislo)výsledek.Id;
          dokKopie.Vytvoreno = výsledek.NaposledyUpraveno;
          dokKopie.NaposledyUpraveno = výsledek.NaposledyUpraveno;
          // IsClosed false sends the new Id to ETDUIdToFocus rather than focusing a row right
          // away.
          this.DocumentSavedOrClosed(dokKopie, new ZallaDor.Common.DocumentSavedOrClosedArgs((int)dokKopie.Id, false));
        }
        else
        {
          DevExpress.XtraEditors.XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového dokladu pomocí kopie ze stávajícího dokladu.", "Nedostatečná oprávnění", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
        }
      }
      catch (System.Exception exc)
      {
        // Resets the wait cursor, which stays on when any step after it throws.
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        DevExpress.XtraEditors.XtraMessageBox.Show("Nepodařilo se vytvořit kopii dokladu.\n" + exc.Message);
      }
    }

    // storno
    public override void OnStorno()
    {
    }

    public override void OnInfoOVykladce()
    {
      OdesliETD("CZ094A");
    }

    public void OnTcpPInfoOVykladce(bool isVyber = false)
    {
    }
    #region Import
    /// <summary>
    /// Files are first turned into XmlDocuments collected in xmlDocs, whatever their source. A
    /// single loop then validates and inserts each one.
    /// </summary>
    public override void OnImport()
    {
      base.OnImport();
      System.Collections.ArrayList xmlDocs = new System.Collections.ArrayList();
      int importOdDokladu = 0;
      try
      {
        if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.importDokladu) != 0)
        {
          System.Windows.Forms.OpenFileDialog saveFileDialog = new System.Windows.Forms.OpenFileDialog();
          saveFileDialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
          saveFileDialog.Multiselect = true;
          System.Text.StringBuilder importFilter = new System.Text.StringBuilder();
          // Filter entry 1 is plain XML. Each import module appends one entry in list order, so
          // FilterIndex k of 2 or more maps to mc.ImportníModulyETDU[k-2]; for example,
          // FilterIndex 3 uses module index 1.
          importFilter.Append("Exportovaný doklad (*.xml)|*.xml");
          foreach (ZallaDor.Ncts.Klient.Module.IImportModule import in mc.ImportníModulyETDU)
          {
            importFilter.AppendFormat("|{0} (*.{1})|*.{1}", import.PopisImportovanéhoFormátu, import.KoncovkaImportovanéhoFormátu);
          }
          saveFileDialog.Filter = importFilter.ToString();

          if (saveFileDialog.ShowDialog(mc.mainForm) != DialogResult.OK)
          {
            return;
          }
          if (saveFileDialog.FileNames.Length == 0)
          {
            return;
          }
          if (saveFileDialog.FilterIndex != 1)
          {
            // A module with HromadnéZpracování receives all selected files in one call. A single
            // ImportException then aborts the whole import, and nothing is inserted.
            if (((ZallaDor.Ncts.Klient.Module.IImportModule)mc.ImportníModulyETDU[saveFileDialog.FilterIndex - 2]).HromadnéZpracování)
            {
              try
              {
                foreach (System.Xml.XmlDocument dok in ((ZallaDor.Ncts.Klient.Module.IImportModule)mc.ImportníModulyETDU[saveFileDialog.FilterIndex - 2]).Importuj(saveFileDialog.FileNames, mc.uživatelskéČíselníky, mc.Uživatel.Jméno, mc.Uživatel.Login, mc.Uživatel.Pracoviště, mc.Uživatel.Nastavení.Jazyk))
                {
                  xmlDocs.Add(dok);
                }
              }
              catch (ZallaDor.Ncts.Klient.Module.ImportException importEx)
              {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Došlo k následující chybě při importu{0}{1}", Environment.NewLine, importEx.Message));
                ZallaDor.Common.Log.Write(string.Format("Import: Došlo k následující chybě při importu{0}{1}", Environment.NewLine, importEx.Message));
                return;
              }
            }
            else
            {
              // Per-file modules: a file whose import throws ImportException is reported and
              // skipped, and the rest continue.
              foreach (string fi in saveFileDialog.FileNames)
              {
                System.Xml.XmlDocument doc;
                try
                {
                  doc = new System.Xml.XmlDocument();
                  doc = ((ZallaDor.Ncts.Klient.Module.IImportModule)mc.ImportníModulyETDU[saveFileDialog.FilterIndex - 2]).Importuj(fi, mc.uživatelskéČíselníky, mc.Uživatel.Jméno, mc.Uživatel.Login, mc.Uživatel.Pracoviště, mc.Uživatel.Nastavení.Jazyk);
                }
                catch (ZallaDor.Ncts.Klient.Module.ImportException importEx)
                {
                  DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Nepodařilo se importovat soubor {1}.{0}{2}", Environment.NewLine, importEx.PlnýNázevSouboru, importEx.Message));
                  ZallaDor.Common.Log.Write(string.Format("Import: Nepodařilo se importovat soubor {1}.{0}{2}", Environment.NewLine, importEx.PlnýNázevSouboru, importEx.ToString()));
                  continue;
                }

                xmlDocs.Add(doc);
              }
            }
          }
          else
          {
            // Plain XML files are loaded as they are. Any failure to load one file is reported and
            // that file is skipped.
            foreach (string fi in saveFileDialog.FileNames)
            {
              System.Xml.XmlDocument doc;
              try
              {
                doc = new System.Xml.XmlDocument();
                doc.Load(fi);
                xmlDocs.Add(doc);
              }
              catch
              {
                DevExpress.XtraEditors.XtraMessageBox.Show("Import: Nepodařilo se načíst soubor " + fi);
                ZallaDor.Common.Log.Write("Import: Nepodařilo se načíst soubor " + fi);
              }
            }
          }

          // Also reached when every selected file failed.
          if (xmlDocs.Count == 0)
          {
            DevExpress.XtraEditors.XtraMessageBox.Show("Nebyl importován žádný doklad.");
            return;
          }
          foreach (System.Xml.XmlDocument dok in xmlDocs)
          {
            try
            {
              // A document must have at least one G item with a non-null first entry. Otherwise
              // the ApplicationException is caught per document, so the other documents still get
              // inserted.
              ZallaDor.Ncts.Klient.ETD.ETD importovanýEtd = new ZallaDor.Ncts.Klient.ETD.ETD(mc.Číselníky, dok);
              if (importovanýEtd.G.Count == 0 || importovanýEtd.G[0] == null)
              {
                throw new System.ApplicationException("Importovaný soubor neobsahuje korektní doklad.");
              }
              // Imported documents lose H02 and Id and become Založen documents owned by the
              // importing user before insertion.
              importovanýEtd.H02 = null;
              importovanýEtd.Id.UnSet();
              importovanýEtd.Stav = ZallaDor.Ncts.Klient.ETD.ETDStav.Založen;
              importovanýEtd.VlastnikId = (ZallaDor.Common.CeleCislo)mc.Uživatel.Id;
              importovanýEtd.VlastnikPracoviste = mc.Uživatel.Pracoviště;
              mc.Páťa.VlozDoklad(importovanýEtd.ToString(), ZallaDor.Ncts.Klient.TypDokladu.ETDU);
              importOdDokladu += 1;
            }
            catch (System.Exception exc)
            {
              DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Došlo k chybě při importu.{0}{1}", Environment.NewLine, exc.Message));
              ZallaDor.Common.Log.Write(string.Format("Došlo k chybě při importu.{0}{1}", Environment.NewLine, exc.ToString()));
            }
          }
        }
        else
        {
          DevExpress.XtraEditors.XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového dokladu pomocí importu ze souboru.", "Nedostatečná oprávnění", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
        }
      }
      catch (System.Exception exc)
      {
        // Catches failures outside the per-document handling, such as the dialog or module lookup.
        DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Při importu došlo k chybě.{0}{1}", Environment.NewLine, exc.Message)
          , "Chyba", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
      }
    }
    #endregion
    #region Export
    public override void OnExport()
    {
      if (!TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.ReferenceETDU))
      {
        return;
      }
      System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
      try
      {
        if (mc.GridETDU.DataRowCount == 0)
        {
          return;
        }
        // The Nazev column proposes the file name. It falls back to "export" when the name is
        // empty or contains any of mc.InvalidFileNameChars.
        string navrhNazv = (string)mc.GridETDU.FocusedDataRow["Nazev"];

        saveFileDialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
        saveFileDialog.Filter = "Export do formátu Xml (*.xml)|*.xml";
        saveFileDialog.FileName = (navrhNazv.Length == 0 || navrhNazv.IndexOfAny(mc.InvalidFileNameChars) != -1 ? "export" : navrhNazv);
        // The dialog's own overwrite prompt is off because the code below asks instead; Cancel
        // aborts the export.
        saveFileDialog.OverwritePrompt = false;

        if (saveFileDialog.ShowDialog(mc.mainForm) != DialogResult.OK)
        {
          return;
        }

        if (System.IO.File.Exists(saveFileDialog.FileName) &&
          DevExpress.XtraEditors.XtraMessageBox.Show("Soubor " + saveFileDialog.FileName + " již existuje. Chcete ho přepsat?", "Potvrzení", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
        {
          return;
        }
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
        try
        {
          ZallaDor.Ncts.Klient.ETD.ETD dok = ZallaDor.Ncts.Klient.ETD.ETD.Parse(mc.Číselníky, mc.Páťa.NactiDoklad((int)mc.GridETDU.FocusedDataRow["Id"], ZallaDor.Ncts.Klient.TypDokladu.ETDU));
          // Demo documents are never written to a file.
          if (dok.Status == "D")
          {
            mc.DemoMsg();
            return;
          }
          dok.SaveToFile(saveFileDialog.FileName);
          System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
          DevExpress.XtraEditors.XtraMessageBox.Show("Doklad byl úspěšně exportován.", "Export dokladu");
        }
        catch (System.Exception exc)
        {
          System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
          DevExpress.XtraEditors.XtraMessageBox.Show("Nepodařilo se exportovat doklad do souboru " + saveFileDialog.FileName);
          ZallaDor.Common.Log.Write("Nepodařilo se exportovat doklad do souboru " + saveFileDialog.FileName + Environment.NewLine + exc.ToString());
        }
      }
      catch (System.Exception exc)
      {
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        DevExpress.XtraEditors.XtraMessageBox.Show("Došlo k nečekané chybě při exportu dokladu do souboru " + saveFileDialog.FileName);
        ZallaDor.Common.Log.Write("Došlo k nečekané chybě při exportu dokladu do souboru " + saveFileDialog.FileName + Environment.NewLine + exc.ToString());
      }
    }
    #endregion
    /// <summary>
    /// Prints a label for the focused document. Printer settings are loaded from
    /// PostLinePrinterSettingsStitekM.xml in PostLineDataDirectoryPath before the viewer opens.
    /// They are written back afterwards unless the app setting NeukladatNastaveniTisku is "true" in
    /// any letter case; a missing key yields null, so the settings are saved.
    /// </summary>
    public override void OnTiskStitkuM()
    {
      if (!TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.ReferenceETDU))
      {
        return;
      }
      if (mc.GridETDU.DataRowCount == 0)
      {
        return;
      }
      try
      {
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
        int idDokladu = (int)mc.GridETDU.FocusedDataRow["Id"];
        ZallaDor.Common.Log.Write(string.Format("OnTiskStitkuM ETDu - Vyhledávám zprávu ETDU s ID {0}", idDokladu));
        ZallaDor.Ncts.Klient.ETD.ETD doklad = ZallaDor.Ncts.Klient.ETD.ETD.Parse(mc.Číselníky, mc.Páťa.NactiDoklad(idDokladu, ZallaDor.Ncts.Klient.TypDokladu.ETDU));
        if (doklad.Status == "D")
        {
          mc.DemoMsg();
          return;
        }
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        ZallaDor.Common.Log.Write(string.Format("OnTiskStitkuM ETDu - Načtena zpráva ETDU s ID {0}", doklad.Id));
        ZallaDor.Reports.ReportStitekM.ReportStitekM viewerTisk = new ZallaDor.Reports.ReportStitekM.ReportStitekM(doklad.ToString(), "ETDu");
        var printSettingsPath = System.IO.Path.Combine(BaseModulController.PostLineDataDirectoryPath, @"PostLinePrinterSettingsStitekM.xml");
        viewerTisk.Show(ZallaDor.Reports.PrintSettings.Load(printSettingsPath));
        if (viewerTisk.PrintSettings != null)
        {
          string autoConfirmPrintSettings = System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower();
          if (autoConfirmPrintSettings != "true")
          {
            viewerTisk.PrintSettings.Save(printSettingsPath);
          }
        }
      }
      catch (System.Exception exc)
      {
        // Failures are only logged; the user sees no message.
        ZallaDor.Common.Log.Write("OnTiskStitkuM ETDu - Při pokusu o vytištění dokladu došlo k následující chybě: " + exc.ToString());
      }
    }
    public override void OnServis()
    {
      if (mc.GridETDU.DataRowCount == 0)
      {
        return;
      }
      System.Data.DataRow dok = mc.GridETDU.FocusedDataRow;
      // The dialog gets the Id, the state enum and the state text from the grid row. Dispose is
      // called explicitly once ShowDialog returns.
      ZallaDor.Ncts.Klient.FormServis servis = new ZallaDor.Ncts.Klient.FormServis(mc.Páťa, mc.Číselníky) { Icon = mc.meltaRexIcon };
      servis.ShowDialog((int)dok["Id"], (ZallaDor.Ncts.Klient.ETD.ETDStav)dok["StavId"], Convert.ToString(dok["Stav"]), mc.mainForm);
      servis.Dispose();
    }
    public override void OnSeznamZprav()
    {
      string mrn = "";
      try
      {
        // The value is read from the LRN column. If reading it fails for any reason, mrn stays
        // empty and the method still jumps to the message list.
        mrn = (string)mc.GridETDU.FocusedDataRow["LRN"];
      }
      catch
      {
        // LRN není důležité, pokud není zjištěno, odejdeme v pohodě
      }
      mc.SkokNaZpravySNavratem();
      if (mrn.Length > 0)
      {
        // Single quotes are doubled for the filter syntax, and % makes it a prefix match. Example:
        // AB'1 becomes [MRN] like 'AB''1%'.
        mc.GridSeznamZprav.gridView.Columns["MRN"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[MRN] like '" + mrn.Replace("'", "''") + "%'");
        mc.GridSeznamZprav.gridView.GuessAutoFilterRowValuesFromFilter();
        return;
      }
      // With no value read, any previous filter on the message list is cleared instead.
      mc.GridSeznamZprav.gridView.ActiveFilter.Clear();
    }

  }
}

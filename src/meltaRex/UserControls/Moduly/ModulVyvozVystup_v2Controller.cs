/*
 * Runs the toolbar and menu actions of the Výstup document list: create, edit, restore, delete,
 * copy, view, import, export, print and send. Most actions read the focused row of
 * mc.GridVystup_v2, load the full VVystup through Queries, and check permission bits in
 * mc.Uživatel.Oprávnění or the Tranzit license before opening a form or building a message.
 * OdesliVystup and SendOznameni turn the document into XML and wrap it in an ECR 2.0 envelope.
 * They sign it with the user's certificate, send it through mc, then update state and ownership
 * and save in the same context. Batch variants pass these senders to base-class helpers as silent
 * callbacks.
 */
#region

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraReports.UI;
using meltaRex.Base;
using meltaRex.Base.Enums;
using meltaRex.Controllers;
using ZallaDor.Reports;
using ZallaDor.Reports.DV1Report;
using ZallaDor.Reports.ReportDokladyV2Seznam;
using ZallaDor.Reports.VUReport;
using ZallaDor.Common;
using ZallaDor.Ncts.Gui;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.FormVVystup;
using ZallaDor.Ncts.Klient.FormVVystupZ;
using ZallaDor.Ncts.Klient.FrmVystup;
using ZallaDor.Ncts.Klient.Import;
using ZallaDor.Ncts.Statistics;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.VVystup;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using MeltaRexLicenseManager = ZallaDor.Common.MeltaRexLicenseManager;
using LicenseType = ZallaDor.Common.MeltaRexLicenseManager.LicenseType;
using FormVystup = ZallaDor.Ncts.Klient.FrmVystup.FormVystup;
using FormManifest = ZallaDor.Ncts.Klient.FrmManifest.FormManifest;

#endregion

namespace meltaRex.UserControls.Moduly
{
  /// <summary>
  /// Overrides the action hooks of BaseModulController for the Výstup module. It keeps no fields of
  /// its own and reaches the grid, the current user, the database and the main form through mc.
  /// </summary>
  public class ModulVyvozVystup_v2Controller : BaseModulController
  {
    /// <summary>
    /// Binds this controller to TypModuluEnum.Vystup.
    /// </summary>
    public override TypModuluEnum TypModulu
    {
      get
      {
        return TypModuluEnum.Vystup;
      }
    }
    /// <summary>
    /// Returns "D" when the Tranzit license is not enabled, otherwise null. The result is passed to
    /// the FormVVystup and FormVVystupZ constructors. Send, export and notification refuse any
    /// document whose Metadata_Status equals "D" and call mc.DemoMsg instead.
    /// </summary>
    private string status()
    {
      if (!MeltaRexLicenseManager.Static.IsEnabled(LicenseType.Tranzit))
      {
        return "D";
      }
      return null;
    }
    /// <summary>
    /// Marks the focused, soft-deleted document as active again. The grid row gives the numeric ID,
    /// which is turned into a UUID so the document can be loaded into a fresh PostLineContext. The
    /// flag is changed on that tracked entity and saved through the same context, then logged and
    /// announced with RaiseListInvalid(Update) so the list shows the restored row.
    /// </summary>
    public override void OnObnovitSmazany()
    {
      // Starts at -1 so the error caption and log still have a value when reading the focused row
      // itself throws.
      int Id = -1;
      try
      {
        Cursor.Current = Cursors.WaitCursor;
        Id = ((VVystup)this.mc.GridVystup_v2.FocusedDataRow).ID;
        Guid uuid = Queries.DocUUIDById(Id, TypDokladu.VVystup);
        PostLineContext jalveNixContext = new PostLineContext();
        // The document must be loaded through jalveNixContext, because SaveChanges below persists
        // only entities tracked by that context.
        VVystup doc = Queries.VVystupGet(uuid, jalveNixContext, false, true);
        doc.Metadata_Aktivni = new bool?(true);
        Queries.SaveChanges(jalveNixContext, null);
        this.mc.Databáze.ZapišDoLogu(this.mc.Uživatel.Id, string.Format("Uživatel obnovil smazaný Výstup s id {0}", doc.ID), 148);
        this.mc.RaiseListInvalid(Id, TypOperace.Update, TypDokladu.VVystup);
      }
      catch (Exception ex)
      {
        // The cursor is reset before the message box so the user is not left with the wait cursor
        // while reading the error. The finally block resets it again for the success path.
        Cursor.Current = Cursors.Default;
        XtraMessageBox.Show(ex.Message, "Chyba při pokusu o obnovení smazaného dokladu s Id " + Id.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        Log.Write("Chyba při pokusu o obnovení smazaného výstupu s id " + Id.ToString() + ": " + ex.ToString());
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }
    /// <summary>
    /// Opens an empty FormVVystup for a new document. Guid.Empty stands for "new" both in the
    /// CanShowForm check and in the form constructor. CanShowForm is checked before the permission
    /// bit 16384, so a refused form shows no permission message.
    /// </summary>
    public override void OnNovy()
    {
      if (!FormHelper.CanShowForm(Guid.Empty, typeof(FormVVystup)))
      {
        return;
      }
      if (((long)this.mc.Uživatel.Oprávnění & 16384L) != 0L)
      {
        FormVVystup obj = new FormVVystup(Guid.Empty, this.mc.GetFormParams(), status())
        {
          Icon = this.mc.meltaRexIcon
        };
        CommonForms.FormUtils.ShowCenteredOnScreen(obj, this.mc.mainForm);
        return;
      }
      XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového výstupu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
    }
    /// <summary>
    /// Same flow as OnNovy but with FormVVystupZ, the form that OnUpravit also opens for documents
    /// with Metadata_ZpetnyVystup set.
    /// </summary>
    public override void OnNovyOdpis()
    {
      if (!FormHelper.CanShowForm(Guid.Empty, typeof(FormVVystupZ)))
      {
        return;
      }
      if (((long)this.mc.Uživatel.Oprávnění & 16384L) != 0L)
      {
        FormVVystupZ obj = new FormVVystupZ(Guid.Empty, this.mc.GetFormParams(), status())
        {
          Icon = this.mc.meltaRexIcon
        };
        CommonForms.FormUtils.ShowCenteredOnScreen(obj, this.mc.mainForm);
        return;
      }
      XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového výstupu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
    }
    /// <summary>
    /// Event handler that only pumps pending window messages through Application.DoEvents.
    /// </summary>
    private void DocumentSavedOrClosed(object sender, DocumentSavedOrClosedArgs e)
    {
      Application.DoEvents();
    }
    /// <summary>
    /// Needs permission bit 16384, like the other create actions. The wait cursor covers only the
    /// FormManifest constructor and is reset before the form is shown.
    /// </summary>
    public override void OnNovyManifest()
    {
      if (((long)this.mc.Uživatel.Oprávnění & 16384L) != 0L)
      {
        Cursor.Current = Cursors.WaitCursor;
        FormManifest obj = new FormManifest(this.mc.Páťa, this.mc.Číselníky, this.mc.uživatelskéČíselníky, this.mc.mainForm);
        Cursor.Current = Cursors.Default;
        obj.Icon = this.mc.meltaRexIcon;
        CommonForms.FormUtils.ShowCenteredOnScreen(obj, this.mc.mainForm);
        return;
      }
      XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového výstupu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
    }
    /// <summary>
    /// Opens the evidence book for TypDokladu.Vystup when the user has bit 16384. Only
    /// ApplicationException from the constructor or Show is caught and shown; other exceptions
    /// propagate to the caller.
    /// </summary>
    public override void OnEvidencniKniha()
    {
      if (((long)this.mc.Uživatel.Oprávnění & 16384L) == 0L)
      {
        XtraMessageBox.Show("Nemáte dostatečná oprávnění pro otevření evidenční knihy. Pro tuto operaci je vyžadováno oprávnění pro Prohlížení vývozů v rámci celé firmy.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return;
      }
      try
      {
        EvidenceBook evidenceBook = new EvidenceBook(this.mc.Páťa, this.mc.Číselníky, this.mc.Uživatel, TypDokladu.Vystup, "");
        evidenceBook.Show(this.mc.mainForm, this.mc.meltaRexIcon);
      }
      catch (ApplicationException ex)
      {
        XtraMessageBox.Show(ex.Message, "Chyba při otevírání evidenční knihy", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }
    /// <summary>
    /// Forwards to the base filter logic.
    /// </summary>
    public override void OnFiltr()
    {
      base.OnFilter();
    }
    /// <summary>
    /// Runs the base handler only when TestLicence passes for the Tranzit license.
    /// </summary>
    public override void OnSetreni()
    {
      if (!TestLicence(LicenseType.Tranzit))
      {
        return;
      }
      base.OnSetreni();
    }
    public override void OnVyuzitiZaruk()
    {
      base.OnVyuzitiZaruk();
    }
    /// <summary>
    /// Opens the editor for the focused document. It returns without a message when the grid is
    /// empty, no UUID is focused, or the document is inactive. Only documents in state 1 can be
    /// edited, and only when the permission test below passes. Every other case ends in the
    /// permission message at the end.
    /// </summary>
    public override void OnUpravit()
    {
      if (this.mc.GridVystup_v2.DataRowCount == 0)
      {
        return;
      }
      Guid guid = this.mc.GridVystup_v2.FocusedUUID;
      if (guid == Guid.Empty)
      {
        return;
      }
      // Loaded without a context, because this copy is only read for the checks and is never
      // saved.
      VVystup vVystup = Queries.VVystupGet(guid, null, false, true);
      if (!vVystup.Metadata_Aktivni.Value)
      {
        return;
      }
      if (vVystup.Metadata_Stav.Value == 1)
      {
        long? vlastnikId = vVystup.Metadata_VlastnikId;
        long id = this.mc.Uživatel.Id;
        // Allowed when the user owns the document, or when the user is on the owner's workplace
        // and has bit 524288, or when the user has bit 2097152. Example: user 5 on a document
        // owned by 7 from the same workplace passes only if bit 524288 is set. A null
        // Metadata_VlastnikId never matches the first test, because HasValue is required.
        if (id == vlastnikId.GetValueOrDefault() && vlastnikId.HasValue || this.mc.Uživatel.Pracoviště == vVystup.Metadata_VlastnikPracoviste && ((long)this.mc.Uživatel.Oprávnění & 524288L) != 0L || ((long)this.mc.Uživatel.Oprávnění & 2097152L) != 0L)
        {
          // The flag picks the editor. True opens FormVVystupZ, while false or null opens
          // FormVVystup. Both are guarded by CanShowForm with the document's guid.
          if (vVystup.Metadata_ZpetnyVystup.HasValue && vVystup.Metadata_ZpetnyVystup.Value)
          {
            if (!FormHelper.CanShowForm(guid, null))
            {
              return;
            }
            FormVVystupZ vVystupZ = new FormVVystupZ(guid, this.mc.GetFormParams(), status());
            vVystupZ.Icon = this.mc.meltaRexIcon;
            CommonForms.FormUtils.ShowCenteredOnScreen(vVystupZ, this.mc.mainForm);
            return;
          }
          if (!FormHelper.CanShowForm(guid, null))
          {
            return;
          }
          FormVVystup vVystup2 = new FormVVystup(guid, this.mc.GetFormParams(), status());
          vVystup2.Icon = this.mc.meltaRexIcon;
          CommonForms.FormUtils.ShowCenteredOnScreen(vVystup2, this.mc.mainForm);
          return;
        }
      }
      // Reached when the state is not 1 or the permission test failed. An inactive document
      // returns earlier without any message.
      Cursor.Current = Cursors.Default;
      XtraMessageBox.Show("Nemáte dostatečná oprávnění k úpravě tohoto výstupu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
    }
    /// <summary>
    /// Looks up the newest message for the focused document's numeric id.
    /// NajdiPosledníZprávuKVystup returns -1 when there is none, and that case is reported instead
    /// of opening a message.
    /// </summary>
    public override void OnPosledniZprava()
    {
      if (this.mc.GridVystup_v2.DataRowCount == 0)
      {
        return;
      }
      Cursor.Current = Cursors.WaitCursor;
      int id = this.mc.GridVystup_v2.FocusedId;
      int zpravaId = this.mc.Páťa.NajdiPosledníZprávuKVystup(id);
      Cursor.Current = Cursors.Default;
      if (zpravaId == -1)
      {
        XtraMessageBox.Show("K tomuto výstupu není žádná zpráva.", "Poslední zpráva", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }
      else
      {
        this.mc.ZobrazZprávu(zpravaId);
      }
    }
    /// <summary>
    /// Deletes through the base helper with arguments 1 and 147, the same values OnVyberSmazat
    /// uses, so single and batch delete behave alike.
    /// </summary>
    public override void OnSmazat()
    {
      base.OnSmazat(TypDokladu.VVystup, 1, 147);
    }
    /// <summary>
    /// Opens the older FormVystup filled from the saved template (NačtiŠablonuVystup) as a new
    /// document. The false argument separates this from OnUpravitSablonu, which passes true. The
    /// form is shown non-modally.
    /// </summary>
    public override void OnNovyPodleSablony()
    {
      if (((long)this.mc.Uživatel.Oprávnění & 16384L) != 0L)
      {
        Cursor.Current = Cursors.WaitCursor;
        FormVystup obj = new FormVystup(this.mc.Páťa, this.mc.Číselníky, this.mc.uživatelskéČíselníky, this.mc.mainForm, false, this.mc.Páťa.NačtiŠablonuVystup(), this.mc.Páťa);
        Cursor.Current = Cursors.Default;
        obj.Icon = this.mc.meltaRexIcon;
        obj.ShowInTaskbar = false;
        CommonForms.FormUtils.ShowCenteredOnScreen(obj, this.mc.mainForm);
        return;
      }
      XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového výstupu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
    }
    /// <summary>
    /// Opens the same template form with true and shows it modally, so the caller waits until the
    /// template editor closes.
    /// </summary>
    public override void OnUpravitSablonu()
    {
      Cursor.Current = Cursors.WaitCursor;
      FormVystup obj = new FormVystup(this.mc.Páťa, this.mc.Číselníky, this.mc.uživatelskéČíselníky, this.mc.mainForm, true, this.mc.Páťa.NačtiŠablonuVystup(), this.mc.Páťa);
      Cursor.Current = Cursors.Default;
      obj.Icon = this.mc.meltaRexIcon;
      obj.ShowInTaskbar = false;
      obj.ShowDialog(this.mc.mainForm);
    }
    /// <summary>
    /// Batch send. The base helper gets document type VVystup, state 1 and the silent single-UUID
    /// overload as its per-document callback.
    /// </summary>
    public override void OnVyberOdeslat()
    {
      base.OnVyberOdeslat(TypDokladu.VVystup, 1, new Func<Guid, bool>(this.OdesliVystup));
    }
    /// <summary>
    /// Adapter for the batch callback. It sends the given UUID with no cancellation reason and
    /// isSilent true, so no dialogs appear and failures show up only through the false result and
    /// the log.
    /// </summary>
    private bool OdesliVystup(Guid uuid)
    {
      return this.OdesliVystup(uuid, null, true);
    }
    /// <summary>
    /// Single send of the focused row. With the default Guid and a null reason, OdesliVystup treats
    /// the call as interactive.
    /// </summary>
    public override void OnOdeslat()
    {
      OdesliVystup(default(Guid), null, false);
    }
    /// <summary>
    /// Builds, signs and sends one message for a document and returns true only after the document
    /// is saved. A non-null duvodStorna sends a cancellation (CZ572C). Otherwise
    /// Metadata_ZpetnyVystup chooses between CZ570C and CZ507C. Every path needs a signing
    /// certificate, the Tranzit license, a non-empty grid, a status other than "D" and the send
    /// permission. isSilent suppresses message boxes but not logging.
    /// </summary>
    public bool OdesliVystup(Guid uuid = default(Guid), string duvodStorna = null, bool isSilent = false)
    {
      // Cleared for the whole call and set back in finally, so the flag is restored even on early
      // returns and exceptions.
      base.isEnabledOdeslat = false;
      // isInteractive is true only for an interactive single send: no uuid passed and no
      // cancellation reason. Only then is the validation dialog shown and the list refreshed
      // afterwards in finally.
      bool isInteractive = uuid == Guid.Empty && duvodStorna == null;
      // Owned by this call. The document is loaded and saved through it, and it is disposed in
      // finally on every path.
      PostLineContext context = Queries.GetNewDbContext();
      VVystup vVystup = null;
      // Called once after isEnabledOdeslat is cleared and again in finally after it is set.
      this.AplikujRychlouZmenuDoMenu();
      try
      {
        if (this.mc.Uživatel.PodpisovýCertifikát == null)
        {
          if (!isSilent)
          {
            XtraMessageBox.Show("Zprávu nelze odeslat, dokud nezvolíte, kterým klíčem má být podepsána.\nUčinit tak můžete v záložce Nastavení.", "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          }
          return false;
        }
        if (!this.TestLicence(LicenseType.Tranzit))
        {
          return false;
        }
        if (this.mc.GridVystup_v2.DataRowCount == 0)
        {
          return false;
        }
        Cursor.Current = Cursors.WaitCursor;
        // Without an explicit UUID the focused row is sent. OnStorno relies on this by passing the
        // default Guid together with a reason.
        if (uuid == Guid.Empty)
        {
          uuid = this.mc.GridVystup_v2.FocusedUUID;
        }
        try
        {
          // Loaded into the local context, because the state and ownership changes below are saved
          // through it.
          vVystup = Queries.VVystupGet(uuid, context, true, true);
          if (vVystup.Metadata_Status == "D")
          {
            this.mc.DemoMsg();
            return false;
          }
          // Sending needs bit 65536 and, in addition, the same ownership rule as OnUpravit: owner,
          // or same workplace with bit 524288, or bit 2097152. Missing 65536 refuses even an
          // owner.
          if (((long)this.mc.Uživatel.Oprávnění & 65536L) == 0L || !(vVystup.Metadata_VlastnikId == (long?)this.mc.Uživatel.Id || vVystup.Metadata_VlastnikPracoviste == this.mc.Uživatel.Pracoviště && ((long)this.mc.Uživatel.Oprávnění & 524288L) != 0L || ((long)this.mc.Uživatel.Oprávnění & 2097152L) != 0L))
          {
            if (!isSilent)
            {
              XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání výstupu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return false;
          }
          // This cancellation branch has no Metadata_Stav check, unlike the two send branches
          // below. If signing fails it returns false without reaching the send
          // branches.
          if (duvodStorna != null)
          {
            string transformName = "E_EXT_RER_CZ572C";
            string messageCode = "CZ572C";
            // Takes the scenario GUID from GetScenarioGuid before the envelope is built, because
            // the envelope embeds Metadata_DeklarantGuidScenare.
            vVystup.Metadata_DeklarantGuidScenare = this.mc.Páťa.GetScenarioGuid("").ToUpper();
            vVystup.ExportOperation_revokeExitRequestSubmissionReason = duvodStorna;
            // Copies the consignment's exit carrier number into the top-level field before ToXml,
            // so the CZ572C transform sees it.
            vVystup.ExitCarrier_identificationNumber = vVystup.GoodsShipment_Consignment_ExitCarrier_identificationNumber;
            string message = vVystup.ToXml().Transform(transformName);
            // The cancellation envelope identifies the document by MRN and passes no LRN.
            string eCREnvelope = ECR20Helpers.GetECREnvelope20(vVystup.ID, vVystup.ExportOperation_MRN, null, vVystup.Metadata_IdSubjektu, vVystup.Metadata_DeklarantGuidScenare, messageCode, "NCTS", false);
            // message is passed by ref and holds the signed content after a successful call. On
            // failure nothing is sent or saved and the method returns false.
            if (ECR20Helpers.SignMessageInECREnvelope20(vVystup.ID, transformName, ref message, eCREnvelope, this.mc.Uživatel.PodpisovýCertifikát, isSilent))
            {
              this.mc.SendVVystupInECREnvelope20(vVystup.ID, message, vVystup.ExportOperation_MRN, messageCode, isSilent);
              // The previous state is kept before setting state 14. The cancellation reason was
              // set only for the XML and is cleared again before SaveChanges, so it is not stored
              // with the document.
              vVystup.Metadata_PredchoziStav = vVystup.Metadata_Stav;
              vVystup.Metadata_Stav = new int?(14);
              vVystup.ExportOperation_revokeExitRequestSubmissionReason = null;
              vVystup.Metadata_NaposledyUpraveno = new DateTime?(this.mc.Páťa.AppServerNow());
              vVystup.Metadata_Aktivni = new bool?(true);
              long? nullable = vVystup.Metadata_VlastnikId;
              long id = this.mc.Uživatel.Id;
              // If the sender is not the owner, ownership moves to the sender and the old owner
              // goes to Metadata_PredchoziVlastnikId. A document with no owner (null) is treated
              // as not owned, so the sender takes it over. The log line is written before the
              // swap, so it shows the earlier previous-owner value.
              if (!(nullable.GetValueOrDefault() == id & nullable.HasValue))
              {
                Log.Write("Uživatel s id " + this.mc.Uživatel.Id + "přebírá vlastnictví výstupu s id " + vVystup.ID + ", které původně patřilo uživateli s id " + vVystup.Metadata_PredchoziVlastnikId);
                vVystup.Metadata_PredchoziVlastnikId = vVystup.Metadata_VlastnikId;
                vVystup.Metadata_VlastnikId = new long?((long)this.mc.Uživatel.Id);
                vVystup.Metadata_VlastnikPracoviste = this.mc.Uživatel.Pracoviště;
              }
              Queries.SaveChanges(context, null);
              return true;
            }
            return false;
          }
          // A null flag counts as false and goes to the CZ507C branch.
          if (vVystup.Metadata_ZpetnyVystup.GetValueOrDefault())
          {
            // Like the other send branch, only a document in state 1 may be sent. Any other state,
            // including null read as 0, is refused as already sent.
            if (vVystup.Metadata_Stav.GetValueOrDefault() != 1)
            {
              if (!isSilent)
              {
                XtraMessageBox.Show("Tento doklad nelze odeslat, protože byl již odeslán.", "Odeslání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
              }
              return false;
            }
            if (vVystup.Metadata_DeklarantGuidScenare == null)
            {
              Guid guid = Guid.NewGuid();
              vVystup.Metadata_DeklarantGuidScenare = guid.ToString().ToUpper();
            }
            // A missing or blank LRN is replaced by a new one from MainController.NovéLrn, because
            // this branch addresses the envelope by LRN.
            if (vVystup.ExportOperation_LRN == null || vVystup.ExportOperation_LRN.Trim().Length == 0)
            {
              vVystup.ExportOperation_LRN = MainController.NovéLrn();
            }
            // The location-of-goods sequence number is forced to 1 before serialization in both
            // send branches.
            vVystup.GoodsShipment_Consignment_LocationOfGoods_sequenceNumber = new int?(1);
            string transformName = "E_REE_NOT_CZ570";
            string messageCode = "CZ570C";
            bool envelopeFlag = false;
            // Restructures the XML before the transform. The original Consignment tags are
            // stripped first, then GoodsShipment becomes Consignment and GoodsItem becomes
            // ConsignmentItem. Example:
            // <GoodsShipment><Consignment>x</Consignment><GoodsItem/></GoodsShipment> becomes
            // <Consignment>x<ConsignmentItem/></Consignment>. The order matters: stripping after
            // the rename would also remove the renamed tags.
            string message = vVystup.ToXml().Replace("<Consignment>", "").Replace("</Consignment>", "").Replace("<GoodsShipment>", "<Consignment>").Replace("</GoodsShipment>", "</Consignment>").Replace("<GoodsItem>", "<ConsignmentItem>").Replace("</GoodsItem>", "</ConsignmentItem>")
              .Transform(transformName);
            vVystup.Metadata_DeklarantGuidScenare = this.mc.Páťa.GetScenarioGuid("").ToUpper();
            // Unlike the other two branches, this envelope passes the LRN and a null MRN.
            string eCREnvelope2 = ECR20Helpers.GetECREnvelope20(vVystup.ID, null, vVystup.ExportOperation_LRN, vVystup.Metadata_IdSubjektu, vVystup.Metadata_DeklarantGuidScenare, messageCode, "NCTS", envelopeFlag);
            if (ECR20Helpers.SignMessageInECREnvelope20(vVystup.ID, transformName, ref message, eCREnvelope2, this.mc.Uživatel.PodpisovýCertifikát, isSilent))
            {
              this.mc.SendTcpVInECREnvelope20(vVystup.ID, message, vVystup.ExportOperation_LRN, messageCode, isSilent);
              vVystup.Metadata_PredchoziStav = vVystup.Metadata_Stav;
              // On success the state becomes 21. The filing time and the last-modified time get
              // the same application-server timestamp.
              vVystup.Metadata_Stav = new int?(21);
              vVystup.Metadata_DeklaracePodana = new DateTime?(this.mc.Páťa.AppServerNow());
              vVystup.Metadata_NaposledyUpraveno = vVystup.Metadata_DeklaracePodana;
              vVystup.Metadata_Aktivni = new bool?(true);
              long? nullable = vVystup.Metadata_VlastnikId;
              long id = this.mc.Uživatel.Id;
              if (!(nullable.GetValueOrDefault() == id & nullable.HasValue))
              {
                Log.Write("Uživatel s id " + this.mc.Uživatel.Id + "přebírá vlastnictví vývstupu s id " + vVystup.ID + ", které původně patřilo uživateli s id " + vVystup.Metadata_PredchoziVlastnikId);
                // Ownership transfer as in the cancellation branch, applied before SaveChanges so
                // it is saved in the same commit.
                vVystup.Metadata_PredchoziVlastnikId = vVystup.Metadata_VlastnikId;
                vVystup.Metadata_VlastnikId = new long?((long)this.mc.Uživatel.Id);
                vVystup.Metadata_VlastnikPracoviste = this.mc.Uživatel.Pracoviště;
              }
              Queries.SaveChanges(context, null);
              // If signing fails, this branch skips the update and reaches the final return false.
              return true;
            }
          }
          else
          {
            if (vVystup.Metadata_Stav.GetValueOrDefault() != 1)
            {
              if (!isSilent)
              {
                XtraMessageBox.Show("Tento doklad nelze odeslat, protože byl již odeslán.", "Odeslání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
              }
              return false;
            }
            // This branch addresses the envelope by MRN, so a null or empty MRN is refused before
            // any XML is built.
            if (vVystup.ExportOperation_MRN == null || vVystup.ExportOperation_MRN.Length == 0)
            {
              if (!isSilent)
              {
                XtraMessageBox.Show("Tento doklad nelze odeslat, protože neobsahuje MRN.", "Odeslání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
              }
              return false;
            }
            if (vVystup.Metadata_DeklarantGuidScenare == null)
            {
              Guid guid = Guid.NewGuid();
              vVystup.Metadata_DeklarantGuidScenare = guid.ToString().ToUpper();
            }
            vVystup.GoodsShipment_Consignment_LocationOfGoods_sequenceNumber = new int?(1);
            string transformName = "E_ARR_EXT_CZ507C";
            string messageCode = "CZ507C";
            bool envelopeFlag = false;
            string message = vVystup.ToXml().Transform(transformName);
            // Only interactive sends show ShellEditValidation. Yes opens the editor through
            // OnUpravit and abandons the send. Cancel abandons it. Any other result continues.
            if (isInteractive)
            {
              DialogResult dialogResult = this.ShellEditValidation(vVystup, messageCode, "VVystup");
              switch (dialogResult)
              {
                case DialogResult.Yes:
                  this.OnUpravit();
                  return false;
                case DialogResult.Cancel:
                  return false;
                default:
                  // The state is read again from the database because the dialog may have been
                  // open while another send or change happened. If it is no longer 1, the send
                  // stops.
                  if (Queries.GetDocState(uuid, TypDokladu.VVystup, null).GetValueOrDefault() != 1)
                  {
                    if (!isSilent)
                    {
                      XtraMessageBox.Show("Tento doklad nelze odeslat, protože byl již odeslán.", "Odeslání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    return false;
                  }
                  break;
              }
            }
            vVystup.Metadata_DeklarantGuidScenare = this.mc.Páťa.GetScenarioGuid("").ToUpper();
            string eCREnvelope3 = ECR20Helpers.GetECREnvelope20(vVystup.ID, vVystup.ExportOperation_MRN, null, vVystup.Metadata_IdSubjektu, vVystup.Metadata_DeklarantGuidScenare, messageCode, "NCTS", envelopeFlag);
            if (ECR20Helpers.SignMessageInECREnvelope20(vVystup.ID, transformName, ref message, eCREnvelope3, this.mc.Uživatel.PodpisovýCertifikát, isSilent))
            {
              this.mc.SendVVystupInECREnvelope20(vVystup.ID, message, vVystup.ExportOperation_MRN, messageCode, isSilent);
              vVystup.Metadata_PredchoziStav = vVystup.Metadata_Stav;
              // On success the state becomes 4, and the previous state and both timestamps are
              // recorded as in the other branches.
              vVystup.Metadata_Stav = new int?(4);
              vVystup.Metadata_DeklaracePodana = new DateTime?(this.mc.Páťa.AppServerNow());
              vVystup.Metadata_NaposledyUpraveno = vVystup.Metadata_DeklaracePodana;
              vVystup.Metadata_Aktivni = new bool?(true);
              long? nullable = vVystup.Metadata_VlastnikId;
              long id = this.mc.Uživatel.Id;
              if (!(nullable.GetValueOrDefault() == id & nullable.HasValue))
              {
                Log.Write("Uživatel s id " + this.mc.Uživatel.Id + "přebírá vlastnictví vývstupu s id " + vVystup.ID + ", které původně patřilo uživateli s id " + vVystup.Metadata_PredchoziVlastnikId);
                vVystup.Metadata_PredchoziVlastnikId = vVystup.Metadata_VlastnikId;
                vVystup.Metadata_VlastnikId = new long?((long)this.mc.Uživatel.Id);
                vVystup.Metadata_VlastnikPracoviste = this.mc.Uživatel.Pracoviště;
              }
              Queries.SaveChanges(context, null);
              return true;
            }
          }
        }
        catch (Exception ex)
        {
          // Any exception from loading, transforming, signing or sending is shown unless silent
          // and always logged. Execution then reaches return false, and nothing is saved.
          if (!isSilent)
          {
            XtraMessageBox.Show(ex.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Hand);
          }
          Log.Write("OdesliVyvoz - chyba: " + ex.ToString());
        }
      }
      finally
      {
        // Runs on every exit, including the early returns. When DisableCursorReset is set, the
        // cursor reset, list refresh and menu update are skipped, but the context is still
        // disposed.
        base.isEnabledOdeslat = true;
        if (!base.DisableCursorReset)
        {
          Cursor.Current = Cursors.Default;
          // Only an interactive send refreshes the list, and only if the document was loaded.
          // Batch callers are left to refresh the list themselves.
          if (isInteractive && vVystup != null)
          {
            this.mc.RaiseListInvalid(vVystup.ID, TypOperace.Update, TypDokladu.VVystup);
          }
          this.AplikujRychlouZmenuDoMenu();
        }
        Queries.DataContextDispose(context);
      }
      return false;
    }
    /// <summary>
    /// Shows the focused document as HTML. The full document is reloaded by UUID, and the transform
    /// is ViewVVyvoz when Metadata_ZpetnyVystup is true, otherwise ViewVVystup. The view is logged
    /// with code 144 and opened in a maximized, non-modal WebViewForm.
    /// </summary>
    public override void OnProhlednout()
    {
      VVystup vVystup = (VVystup)((ColumnView)this.mc.GridVystup_v2.gridView).GetFocusedRow();
      Guid uUID = vVystup.UUID;
      string html;
      VVystup item = null;
      Cursor.Current = Cursors.WaitCursor;
      // Pumps messages so the wait cursor is drawn before the slow load and transform.
      Application.DoEvents();
      try
      {
        try
        {
          item = Queries.VVystupGet(uUID, null, true, true);
          html = (item.Metadata_ZpetnyVystup.HasValue && item.Metadata_ZpetnyVystup.Value) ? item.ToXml().Transform("ViewVVyvoz") : item.ToXml().Transform("ViewVVystup");
        }
        catch (Exception ex)
        {
          Log.Write("Došlo k chybě při transformaci Výstupu do html pro zobrazení.\n" + ex.ToString());
          // On failure the viewer still opens, showing a small UTF-8 HTML page with the exception
          // text.
          html = "<html><head><META http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>\n<p>Došlo k chybě, Výstup nelze zobrazit.</p><p><pre>" + ex.ToString() + "</pre></p></body></html>";
        }
        // If VVystupGet threw, item is still null, so the id is taken from the focused grid
        // row.
        this.mc.Databáze.ZapišDoLogu(this.mc.Uživatel.Id, string.Format("Uživatel si zobrazil Výstup s id {0}", (item ?? vVystup).ID), 144);
        WebViewForm webViewForm = new WebViewForm(html, false);
        webViewForm.Text = "Prohlížení Výstup";
        webViewForm.Icon = this.mc.meltaRexIcon;
        webViewForm.WindowState = FormWindowState.Maximized;
        webViewForm.Show(this.mc.mainForm);
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }
    /// <summary>
    /// CopyDoc returns the new document's id, which is announced as a Create so the list can show
    /// the copy.
    /// </summary>
    public override void OnKopirovat()
    {
      int id = Queries.CopyDoc(this.mc.GridVystup_v2.FocusedUUID, TypDokladu.VVystup, this.mc.Uživatel.Id, false);
      this.mc.RaiseListInvalid(id, TypOperace.Create, TypDokladu.VVystup);
    }
    /// <summary>
    /// Empty: this module has no action for this command.
    /// </summary>
    public override void OnZakazatKopii()
    {
    }
    /// <summary>
    /// Cancels the focused document. It needs a signing certificate and a non-empty grid, then asks
    /// for the reason in FormStorno. OK with a non-empty reason sends it through OdesliVystup.
    /// Because the reason is non-null, that send is not interactive, but message boxes still appear
    /// since isSilent is false.
    /// </summary>
    public override void OnStorno()
    {
      if (this.mc.Uživatel.PodpisovýCertifikát == null)
      {
        XtraMessageBox.Show("Vystup nelze stornovat, dokud nezvolíte, kterým klíčem má být podepsána.\nUčinit tak můžete v záložce Nastavení.", "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return;
      }
      if (this.mc.GridVystup_v2.DataRowCount == 0)
      {
        return;
      }
      Cursor.Current = Cursors.WaitCursor;
      FormStorno formStorno = new FormStorno();
      Cursor.Current = Cursors.Default;
      formStorno.Icon = this.mc.meltaRexIcon;
      formStorno.ShowDialog(this.mc.mainForm);
      if (formStorno.DialogResult == DialogResult.OK)
      {
        string fullDataText = formStorno.txtDuvodStorna.Text;
        if (string.IsNullOrEmpty(fullDataText))
        {
          return;
        }
        string tmpDuvodStorna = fullDataText;
        OdesliVystup(default(Guid), tmpDuvodStorna, false);
      }
    }
    /// <summary>
    /// Batch variant of the exit notification.
    /// </summary>
    public override void OnVyberINFOOdeslat()
    {
      OnInfoOVystupu(true);
    }
    /// <summary>
    /// Single-document variant of the exit notification for the focused row.
    /// </summary>
    public override void OnInfoOVykladce()
    {
      OnInfoOVystupu(false);
    }
    /// <summary>
    /// Checks the license, certificate and grid, then collects the notification data in
    /// FormOznameni. On OK, the batch path gives the base helper state 7 and SendOznameni as the
    /// callback, which matches the state SendOznameni requires. The single path sends the focused
    /// row's UUID directly.
    /// </summary>
    private void OnInfoOVystupu(bool isVyber = false)
    {
      if (!this.TestLicence(LicenseType.Tranzit))
      {
        return;
      }
      if (this.mc.Uživatel.PodpisovýCertifikát == null)
      {
        XtraMessageBox.Show("Nelze odeslat informace o výstupu, dokud nezvolíte, kterým klíčem má být podepsána.\nUčinit tak můžete v záložce Nastavení.", "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return;
      }
      if (this.mc.GridVystup_v2.DataRowCount == 0)
      {
        return;
      }
      Cursor.Current = Cursors.WaitCursor;
      FormOznameni obj = new FormOznameni(this.mc.Páťa, this.mc.Číselníky, this.mc.uživatelskéČíselníky);
      Cursor.Current = Cursors.Default;
      obj.Icon = this.mc.meltaRexIcon;
      obj.ShowInTaskbar = false;
      obj.ShowDialog(this.mc.mainForm);
      if (obj.DialogResult == DialogResult.OK)
      {
        // Read before branching, but only the single-document path uses it.
        Guid uUID = ((VVystup)this.mc.GridVystup_v2.FocusedDataRow).UUID;
        if (isVyber)
        {
          base.OnVyberINFOOdeslat(TypDokladu.VVystup, 7, obj.InfoData, new Func<Guid, ExportOperationInfo, bool, bool>(this.SendOznameni));
        }
        else
        {
          SendOznameni(uUID, obj.InfoData, false);
        }
      }
    }
    /// <summary>
    /// Sends the CZ590C exit notification for a document in state 7. Fields from infoData are
    /// merged into the document only where they carry a value. The XML is built, signed, sent and,
    /// on success, the document moves to state 16, is saved, and EXS PDF files are generated for
    /// its MRN and exit date. The list is refreshed in finally, for single and batch calls alike.
    /// </summary>
    public bool SendOznameni(Guid uuid = default(Guid), ExportOperationInfo infoData = default, bool isSilent = false)
    {
      // Created before the try block, and disposed in finally on every path that enters the try.
      PostLineContext jalveNixContext = Queries.GetNewDbContext();
      VVystup dok = Queries.VVystupGet(uuid, jalveNixContext, true, true);
      int? nullable;
      // A null state also fails this test, because a lifted comparison of null with 7 is "not
      // equal".
      if ((nullable = dok.Metadata_Stav) != 7)
      {
        return false;
      }
      if (dok.Metadata_Status == "D")
      {
        this.mc.DemoMsg();
        return false;
      }
      // A blank declaration type from the dialog does not overwrite the stored value. The other
      // two fields are taken only when HasValue is true.
      if (infoData.ExportOperation_additionalDeclarationType != null && infoData.ExportOperation_additionalDeclarationType?.Trim().Length > 0)
      {
        dok.ExportOperation_additionalDeclarationType = infoData.ExportOperation_additionalDeclarationType;
      }
      if (infoData.ExportOperation_discrepanciesExistAtExit.HasValue)
      {
        dok.ExportOperation_discrepanciesExistAtExit = infoData.ExportOperation_discrepanciesExistAtExit;
      }
      if (infoData.PassageExit_exitDate.HasValue)
      {
        // Only the date part of the exit date is kept. For example, 2.3. 14:25 is stored as 2.3.
        // 00:00.
        dok.PassageExit_exitDate = infoData.PassageExit_exitDate.Value.Date;
      }
      dok.ExitCarrier_identificationNumber = dok.GoodsShipment_Consignment_ExitCarrier_identificationNumber;
      string transformName = "E_EXT_NOT_CZ590C";
      string messageCode = "CZ590C";
      string message = dok.ToXml().Transform(transformName);
      // When discrepancies are not reported (false or null), every GoodsShipment element is
      // removed from the transformed message. The loop runs backwards because the list from
      // GetElementsByTagName is live and shrinks as nodes are removed.
      if (!dok.ExportOperation_discrepanciesExistAtExit.GetValueOrDefault())
      {
        XmlDocument xmlDocument = new XmlDocument();
        xmlDocument.LoadXml(message);
        XmlNodeList elementsByTagName = xmlDocument.GetElementsByTagName("GoodsShipment");
        for (int i = elementsByTagName.Count - 1; i >= 0; i--)
        {
          elementsByTagName[i].ParentNode.RemoveChild(elementsByTagName[i]);
        }
        message = xmlDocument.OuterXml;
      }
      try
      {
        Cursor.Current = Cursors.WaitCursor;
        // The envelope is addressed by MRN, with an empty string for the LRN and the stored
        // scenario GUID.
        string eCREnvelope = ECR20Helpers.GetECREnvelope20(dok.ID, dok.ExportOperation_MRN, "", dok.Metadata_IdSubjektu, dok.Metadata_DeklarantGuidScenare, messageCode, "NCTS", false);
        if (ECR20Helpers.SignMessageInECREnvelope20(dok.ID, transformName, ref message, eCREnvelope, this.mc.Uživatel.PodpisovýCertifikát, isSilent))
        {
          this.mc.SendVVystupInECREnvelope20(dok.ID, message, dok.ExportOperation_MRN, messageCode, isSilent);
          dok.Metadata_PredchoziStav = dok.Metadata_Stav;
          // On success the state becomes 16. The previous state is kept and both timestamps are
          // set from the application server.
          dok.Metadata_Stav = new int?(16);
          dok.Metadata_DeklaracePodana = new DateTime?(this.mc.Páťa.AppServerNow());
          dok.Metadata_NaposledyUpraveno = new DateTime?(this.mc.Páťa.AppServerNow());
          long? nullable3 = dok.Metadata_VlastnikId;
          long id = this.mc.Uživatel.Id;
          if (!(nullable3.GetValueOrDefault() == id & nullable3.HasValue))
          {
            // Builds the ownership-change log line from six parts. nullable3 is reused here to
            // hold the previous owner id, so a null id prints as empty text.
            string[] array = new string[6]
            {
              "Uživatel s id ",
              null,
              null,
              null,
              null,
              null
            };
            array[1] = this.mc.Uživatel.Id.ToString();
            array[2] = "přebírá vlastnictví výstupu vydaného s id ";
            array[3] = dok.ID.ToString();
            array[4] = ", které původně patřilo uživateli s id ";
            nullable3 = dok.Metadata_PredchoziVlastnikId;
            array[5] = nullable3.ToString();
            Log.Write(string.Concat(array));
            dok.Metadata_PredchoziVlastnikId = dok.Metadata_VlastnikId;
            dok.Metadata_VlastnikId = new long?((long)this.mc.Uživatel.Id);
            dok.Metadata_VlastnikPracoviste = this.mc.Uživatel.Pracoviště;
          }
          Queries.SaveChanges(jalveNixContext, null);
          // PDF generation runs after SaveChanges, so an error here is logged and reported after
          // the state change is already saved.
          this.mc.Páťa.GenerateExsToPdfFiles(dok.ExportOperation_MRN, dok.PassageExit_exitDate);
          return true;
        }
      }
      catch (Exception ex)
      {
        Cursor.Current = Cursors.Default;
        // Errors are shown unless silent and always logged, and the method then returns false.
        // Whether the document was changed depends on whether SaveChanges had already run.
        if (!isSilent)
        {
          XtraMessageBox.Show(ex.Message, "Nepodařilo se odeslat informaci o výstupu.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        Log.Write(ex.ToString());
      }
      finally
      {
        if (!base.DisableCursorReset)
        {
          Cursor.Current = Cursors.Default;
          this.mc.RaiseListInvalid(dok.ID, TypOperace.Update, TypDokladu.VVystup);
          this.AplikujRychlouZmenuDoMenu();
        }
        Queries.DataContextDispose(jalveNixContext);
      }
      return false;
    }
    /// <summary>
    /// Imports documents from files after the base import step. The extension of the first selected
    /// file decides the format for the whole selection. Anything other than .xls or .xlsx sends
    /// every file through the XML path, while an Excel choice imports only the first file.
    /// </summary>
    public override void OnImport()
    {
      base.OnImport();
      try
      {
        if (((long)this.mc.Uživatel.Oprávnění & 16384L) == 0L)
        {
          XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového výstupu pomocí importu vývozu ze souboru.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        else
        {
          OpenFileDialog openFileDialog = new OpenFileDialog();
          openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
          openFileDialog.Multiselect = true;
          StringBuilder stringBuilder = new StringBuilder();
          stringBuilder.Append("Všechny podporované soubory (*.xml;*.xls;*.xlsx)|*.xml;*.xls;*.xlsx");
          stringBuilder.Append("|Exportovaný výstup (*.xml)|*.xml");
          stringBuilder.Append("|Excel 97-2003 (*.xls)|*.xls");
          stringBuilder.Append("|Excel (*.xlsx)|*.xlsx");
          openFileDialog.Filter = stringBuilder.ToString();
          if (openFileDialog.ShowDialog(this.mc.mainForm) != DialogResult.OK)
          {
            return;
          }
          if (openFileDialog.FileNames.Length == 0)
          {
            return;
          }
          Cursor.Current = Cursors.WaitCursor;
          // Compared in lower case, so ".XLSX" counts as Excel.
          string extension = System.IO.Path.GetExtension(openFileDialog.FileNames[0]).ToLower();
          if (extension != ".xls" && extension != ".xlsx")
          {
            string[] fileNames = openFileDialog.FileNames;
            for (int i = 0; i < fileNames.Length; i++)
            {
              try
              {
                XmlDocument xmlDocument = new XmlDocument();
                // With no resolver, external DTDs and entities referenced by the file are not
                // fetched while it loads.
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(fileNames[i]);
                // All UUID elements are removed so the deserialized document carries no identifier
                // from the file.
                XmlNodeList elementsByTagName = xmlDocument.DocumentElement.GetElementsByTagName("UUID");
                for (int j = elementsByTagName.Count - 1; j >= 0; j--)
                {
                  elementsByTagName[j].ParentNode.RemoveChild(elementsByTagName[j]);
                }
                VVystup vVystup = (VVystup)Queries.DeserializeXml(xmlDocument.OuterXml, typeof(VVystup));
                // ID is reset and the state is set to 1, so DocAdd inserts each file as a new,
                // sendable document. The timestamps come from the application server.
                vVystup.ID = 0;
                vVystup.Metadata_Stav = new int?(1);
                vVystup.Metadata_Vytvoreno = new DateTime?(this.mc.Páťa.AppServerNow());
                vVystup.Metadata_NaposledyUpraveno = new DateTime?(this.mc.Páťa.AppServerNow());
                int id = Queries.DocAdd(vVystup, TypDokladu.VVystup, false);
                // The grid is reloaded and refocused after every file, so the last imported
                // document ends up focused and at the top.
                this.mc.GridVystup_v2.Reload(true, -1);
                this.mc.GridVystup_v2.SetFocusedRowById(id);
                this.mc.GridVystup_v2.gridView.TopRowIndex = this.mc.GridVystup_v2.FocusedRowHandle;
                this.mc.RaiseListInvalid(id, TypOperace.Create, TypDokladu.VVystup);
              }
              catch (Exception ex)
              {
                // A failing file is reported and logged, and the loop goes on with the next file.
                XtraMessageBox.Show(string.Format("Import: Nepodařilo se načíst soubor {0}", fileNames[i]), "Chyba");
                Log.Write(string.Format("Import: Nepodařilo se načíst soubor {0} - {1}", fileNames[i], ex));
              }
            }
            return;
          }
          // Only FileNames[0] is read, even when several Excel files were selected.
          ImportExcel importExcel = new ImportExcel(TypDokladu.VVystup, openFileDialog.FileNames[0], this.mc.Číselníky, null, null, "", null, null, null);
          // vystupId stays -1 if the Excel file gave no non-empty documents. The grid then
          // focuses id -1.
          int vystupId = -1;
          foreach (string documentXml in importExcel.documents)
          {
            // Empty document strings from the Excel import are skipped.
            if (documentXml.Length <= 0)
            {
              continue;
            }
            VVystup vVystup2 = VVystup_ToXmlExtension.VVystupFromXml(documentXml, null);
            vVystup2.Metadata_Aktivni = new bool?(true);
            vVystup2.Metadata_VlastnikId = new long?((long)this.mc.Uživatel.Id);
            // Unlike the XML path, this one uses the local clock, sets the owner to the current
            // user, and marks the document active.
            vVystup2.Metadata_NaposledyUpraveno = new DateTime?(DateTime.Now);
            vVystup2.Metadata_Vytvoreno = vVystup2.Metadata_NaposledyUpraveno;
            vystupId = Queries.DocAdd(vVystup2, TypDokladu.VVystup, false);
          }
          this.mc.GridVystup_v2.Reload(true, -1);
          this.mc.GridVystup_v2.SetFocusedRowById(vystupId);
          this.mc.GridVystup_v2.gridView.TopRowIndex = this.mc.GridVystup_v2.FocusedRowHandle;
          this.mc.RaiseListInvalid(vystupId, TypOperace.Create, TypDokladu.VVystup);
        }
      }
      catch (Exception ex2)
      {
        // Catches errors outside the per-file loop, such as dialog or Excel parsing failures. The
        // cursor is reset in finally.
        XtraMessageBox.Show(string.Format("Při importu došlo k chybě.{0}{1}", Environment.NewLine, ex2.Message), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }
    /// <summary>
    /// Writes the focused document as serialized XML to a file the user chooses. The full document
    /// is reloaded by UUID before serializing, and a status of "D" blocks the write with DemoMsg.
    /// </summary>
    public override void OnExport()
    {
      if (!this.TestLicence(LicenseType.Tranzit))
      {
        return;
      }
      SaveFileDialog saveFileDialog = new SaveFileDialog();
      try
      {
        if (this.mc.GridVystup_v2.DataRowCount == 0)
        {
          return;
        }
        VVystup vVystup = (VVystup)this.mc.GridVystup_v2.FocusedDataRow;
        string text = vVystup.Metadata_Nazev;
        if (string.IsNullOrEmpty(text))
        {
          text = "export";
        }
        saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
        saveFileDialog.Filter = "Export do formátu Xml (*.xml)|*.xml";
        // The document name is the default file name. An empty name or one with characters from
        // mc.InvalidFileNameChars falls back to "export".
        saveFileDialog.FileName = ((text.Length == 0 || text.IndexOfAny(this.mc.InvalidFileNameChars) != -1) ? "export" : text);
        // The dialog's own overwrite prompt is turned off because the code asks below, and Cancel
        // there stops the export.
        saveFileDialog.OverwritePrompt = false;
        if (saveFileDialog.ShowDialog(this.mc.mainForm) != DialogResult.OK)
        {
          return;
        }
        if (System.IO.File.Exists(saveFileDialog.FileName) && XtraMessageBox.Show("Soubor " + saveFileDialog.FileName + " již existuje. Chcete ho přepsat?", "Potvrzení", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
        {
          return;
        }
        Cursor.Current = Cursors.WaitCursor;
        VVystup vVystup2 = Queries.VVystupGet(vVystup.UUID, null, true, true);
        string text2 = Queries.SerializeXml(vVystup2);
        if (vVystup2.Metadata_Status == "D")
        {
          this.mc.DemoMsg();
        }
        else
        {
          try
          {
            // The write has its own catch, so a file error gets a specific message and the outer
            // catch handles only other failures.
            System.IO.File.WriteAllText(saveFileDialog.FileName, text2);
            Cursor.Current = Cursors.Default;
            XtraMessageBox.Show("Výstup byl úspěšně exportován.", "Export výstupu");
          }
          catch (Exception ex)
          {
            Cursor.Current = Cursors.Default;
            XtraMessageBox.Show("Nepodařilo se exportovat výstup do souboru " + saveFileDialog.FileName);
            Log.Write("Nepodařilo se exportovat výstup do souboru " + saveFileDialog.FileName + Environment.NewLine + ex.ToString());
          }
        }
      }
      catch (Exception ex2)
      {
        Cursor.Current = Cursors.Default;
        XtraMessageBox.Show("Došlo k nečekané chybě při exportu výstupu do souboru " + saveFileDialog.FileName);
        Log.Write("Došlo k nečekané chybě při exportu výstupu do souboru " + saveFileDialog.FileName + Environment.NewLine + ex2.ToString());
      }
    }
    /// <summary>
    /// Exports the grid contents to the desktop under the name "Seznam Vystup", after the license
    /// check. An empty grid exports nothing.
    /// </summary>
    public override void OnExportSeznamu()
    {
      if (!this.TestLicence(LicenseType.Tranzit))
      {
        return;
      }
      try
      {
        if (this.mc.GridVystup_v2.DataRowCount == 0)
        {
          return;
        }
        this.mc.GridVystup_v2.Export(ModulGrid.ExportFormat.Unknown, Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "Seznam Vystup", "Seznam Vystup");
      }
      catch (Exception ex)
      {
        XtraMessageBox.Show("Došlo k nečekané chybě při exportu seznamu do souboru.");
        Log.Write("Došlo k nečekané chybě při exportu seznamu do souboru: " + ex.ToString());
      }
    }
    /// <summary>
    /// Collects the ID of each grid row from 0 to DataRowCount-1 in view order, so only rows
    /// passing the current filter are printed. ReportSeznam loads them, and the preview opens only
    /// when DataLoaded is true.
    /// </summary>
    public override void OnTiskSeznamu()
    {
      if (!this.TestLicence(LicenseType.Tranzit))
      {
        return;
      }
      try
      {
        ArrayList arrayList = new ArrayList();
        for (int i = 0; i < this.mc.GridVystup_v2.DataRowCount; i++)
        {
          Cursor.Current = Cursors.WaitCursor;
          arrayList.Add(((VVystup)((BaseView)this.mc.GridVystup_v2.gridView).GetRow(i)).ID);
        }
        ReportSeznam obj = new ReportSeznam(arrayList, this.mc.mainForm, TypDokladu.VVystup);
        if (obj.DataLoaded)
        {
          obj.ShowRibbonPreview();
        }
      }
      catch (Exception ex)
      {
        XtraMessageBox.Show("Došlo k nečekané chybě při tisku seznamu dokladů.");
        Log.Write("Došlo k nečekané chybě při tisku seznamu vývozů výstupů: " + ex.ToString());
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }
    /// <summary>
    /// Same row collection as OnTiskSeznamu, but feeds ReportVystupSeznam2, whose constructor takes
    /// no document type.
    /// </summary>
    public override void OnTiskSeznamu2()
    {
      try
      {
        ArrayList arrayList = new ArrayList();
        for (int i = 0; i < this.mc.GridVystup_v2.DataRowCount; i++)
        {
          Cursor.Current = Cursors.WaitCursor;
          arrayList.Add(((VVystup)((BaseView)this.mc.GridVystup_v2.gridView).GetRow(i)).ID);
        }
        ReportVystupSeznam2 obj = new ReportVystupSeznam2(arrayList, this.mc.mainForm);
        if (obj.DataLoaded)
        {
          obj.ShowRibbonPreview();
        }
      }
      catch (Exception ex)
      {
        XtraMessageBox.Show("Došlo k nečekané chybě při tisku seznamu.");
        Log.Write("Došlo k nečekané chybě při tisku seznamu: " + ex.ToString());
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }
    /// <summary>
    /// Runs the base handler only when TestLicence passes for the Tranzit license.
    /// </summary>
    public override void OnDavkaL3O()
    {
      if (!this.TestLicence(LicenseType.Tranzit))
      {
        return;
      }
      base.OnDavkaL3O();
    }
    /// <summary>
    /// Shows the user-performance dialog for VVystup. A null result means nothing is printed. Print
    /// errors are only logged, while an ApplicationException from the dialog is shown to the user.
    /// </summary>
    public override void OnVykonUzivatelu()
    {
      try
      {
        VUResult vUResult = new VykonUzivatelu(this.mc.Páťa, this.mc.Číselníky, TypDokladu.VVystup).Show(this.mc.mainForm, this.mc.meltaRexIcon);
        if ((object)vUResult != null)
        {
          try
          {
            // Example title: "<DocumentTypeName> za období od 01.03.2024 do 31.03.2024", with the
            // dates formatted as dd.MM.yyyy and a second line naming the state filter.
            VUReport vUReport = new VUReport(vUResult.DataSource, $"{vUResult.DocumentTypeName} za období od {vUResult.DateFrom.ToString("dd.MM.yyyy")} do {vUResult.DateTo.ToString("dd.MM.yyyy")}", $"Filtr: Stav {vUResult.State}");
            string printSettingsPath = System.IO.Path.Combine(BaseModulController.PostLineDataDirectoryPath, "JalveNixPrinterSettingsVU.xml");
            vUReport.Show(PrintSettings.Load(printSettingsPath));
            // Changed print settings are saved back to the same file unless the app setting
            // NeukladatNastaveniTisku is "true" in any letter case. A missing setting counts as
            // not "true".
            if (vUReport.PrintSettings != null && ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
            {
              vUReport.PrintSettings.Save(printSettingsPath);
            }
          }
          catch (Exception ex)
          {
            Log.Write("Vývoz-Výstup - Výkon uživatelů: Při pokusu o vytištění dokladu došlo k následující chybě: " + ex.ToString());
          }
        }
      }
      catch (ApplicationException ex2)
      {
        XtraMessageBox.Show(ex2.Message, "Chyba při otevírání výkonu uživatelů.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }
    /// <summary>
    /// Jumps to the message list. With no focused document, the message list filter is cleared.
    /// </summary>
    public override void OnSeznamZprav()
    {
      if (this.mc.GridVystup_v2.DataRowCount == 0)
      {
        return;
      }
      if (this.mc.GridVystup_v2.FocusedDataRow == null)
      {
        this.mc.SkokNaZpravySNavratem();
        ((CollectionBase)((ColumnView)this.mc.GridSeznamZprav.gridView).ActiveFilter).Clear();
        return;
      }
      string mrn = ((VVystup)this.mc.GridVystup_v2.FocusedDataRow).ExportOperation_MRN;
      string lrn = ((VVystup)this.mc.GridVystup_v2.FocusedDataRow).ExportOperation_LRN;
      // The filter matches messages whose MRN column equals the document's MRN or LRN, both in
      // upper case. Example: MRN "24cz1" and LRN "l7" give [MRN] In ('24CZ1','L7'). A null value
      // becomes an empty string inside the quotes.
      this.mc.SkokNaZpravySNavratem();
      ((ColumnView)this.mc.GridSeznamZprav.gridView).Columns["MRN"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[MRN] In ('" + mrn?.ToUpper() + "','" + lrn?.ToUpper() + "')");
      // Fills the grid's auto-filter row from the filter just set, so the user sees the active
      // condition.
      this.mc.GridSeznamZprav.gridView.GuessAutoFilterRowValuesFromFilter();
    }
    /// <summary>
    /// Clears the row selection and reloads the list.
    /// </summary>
    public override void OnVyberZrusit()
    {
      this.mc.GridVystup_v2.RowsUnselectAll();
      this.mc.NactiVystupSeznam_v2(null);
    }
    public override void OnVyberVse()
    {
      this.mc.GridVystup_v2.RowsSelectAll();
    }
    /// <summary>
    /// Batch delete with the same 1 and 147 arguments as OnSmazat, plus false.
    /// </summary>
    public override void OnVyberSmazat()
    {
      base.OnVyberSmazat(TypDokladu.VVystup, 1, 147, false);
    }
    /// <summary>
    /// Toggles between showing only selected rows and all rows, then reloads the list so the toggle
    /// takes effect.
    /// </summary>
    public override void OnVyberFiltr()
    {
      this.mc.GridVystup_v2.showSelected = !this.mc.GridVystup_v2.showSelected;
      this.mc.NactiVystupSeznam_v2(null);
    }
    /// <summary>
    /// Creates a new VManifest from the focused document. The full document is reloaded by UUID,
    /// converted with ConvertVystup.ToVManifest and added with DocAdd. It needs permission bit
    /// 16384. The list is not refreshed here, and failures are shown with their message.
    /// </summary>
    public override void OnKopieDoVystupu()
    {
      try
      {
        if (this.mc.GridVystup_v2.DataRowCount == 0)
        {
          return;
        }
        if (((long)this.mc.Uživatel.Oprávnění & 16384L) == 0L)
        {
          XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového manifestu pomocí kopie ze stávajícího vývozu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        else
        {
          VVystup uuid = (VVystup)this.mc.GridVystup_v2.FocusedDataRow;
          VVystup dok = Queries.VVystupGet(uuid.UUID, null, true, true);
          Queries.DocAdd(ConvertVystup.ToVManifest(dok), TypDokladu.VManifest, false);
        }
      }
      catch (Exception ex)
      {
        Cursor.Current = Cursors.Default;
        XtraMessageBox.Show("Nepodařilo se vytvořit kopii tranzitu.\n" + ex.Message);
      }
    }
  }
}

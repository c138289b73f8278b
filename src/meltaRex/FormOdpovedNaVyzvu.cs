/*
 * Edits one DDovozCP record as a response form. The constructor takes the record, or creates an
 * empty one when null is passed. It copies the connection, code lists, user and settings out of
 * the form parameters and builds the controls. It then binds the memo to ImportOperation_text
 * through a BindingSource. The record's RequestedDocuments list and a file-info dictionary owned
 * by the form go to the requested-documents control. Memo edits reach the record through the
 * binding rather than through any save step shown here.
 */
using CommonForms.HelpClasses;
using CommonForms.HelpClasses.Validation;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraSplashScreen;
using meltaRex.Messages;
using meltaRex.UserControls;
using Gui;
using ZallaDor.Communication.Messages.Own;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.Dokumenty.Dovoz;
using ZallaDor.PostLine.DataEF.Helpers.U;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.D;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.Dokumenty.Dovoz.DovozCP;
using ZallaDor.Server.Dokumenty.Exceptions;
using Post;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CommonForms;
using ZallaDor.PostLine.Dokumenty.Dovoz.DovozCP.ZiskaniDokumentu.DDDknnb;
using System.Data.SqlTypes;
using ZallaDor.Ncts.Klient.Usr.Osd;
using MyData = ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP;
using ZallaDor.Dthb.V1.Tryby;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using ZallaDor.PostLine.Dokumenty.Dovoz.DovozCP.Forward;
using ZallaDor.PostLine.GreenPointImage.Client;
using DevExpress.XtraRichEdit;
using DevExpress.XtraEditors;
using ZamÁgendy;
using ZallaDor.PostLine.Vyvoz;
using ZallaDor.Ncts.Klient.Frm.UserControls;
using ZallaDor.PostLine.DataEF.Models.DDovozCP.Verification;
using ZallaDor.PostLine.ReportUtils.Tisk;
using ZallaDor.PostLine.ReportUtils;

namespace meltaRex
{
  public partial class FormOdpovedNaVyzvu : DevExpress.XtraEditors.XtraForm, IDocumentForm
  {
    /// <summary>
    /// Builds the controls only; no record is bound, and the connection, code-list and user fields
    /// stay null.
    /// </summary>
    public FormOdpovedNaVyzvu()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Static, so every instance of the form shares these options.
    /// </summary>
    private static OverlayWindowOptions _overlayWindowOptions = new OverlayWindowOptions(null, null, null, null, 0.2, null, null, null, null, 250);

    #region --- Konstruktor ---
    private IAppServerConnection serverConnection;
    private Ciselniky cis;
    private DataSet uCis;
    private Uživatel uzivatel;
    private string status;
    private UživatelskéNastavení nastaveni;

    /// <summary>
    /// formParams is dereferenced before InitializeComponent, so it must not be null; status is
    /// only stored.
    /// </summary>
    public FormOdpovedNaVyzvu(
      DDovozCP ddovozCP,
      PostLineContext formDataContext,
      FormParams formParams,
      string status = null
    )
    {
      DDovozCP = ddovozCP ?? new DDovozCP();
      // Captured once here, so a later change to DDovozCP.UUID is not reflected in this property.
      UUID = DDovozCP.UUID;

      serverConnection = formParams.Páťa;
      cis = formParams.Ciselniky;
      uzivatel = formParams.Uzivatel;
      uCis = formParams.UživatelskéČíselníky;
      this.status = status;
      nastaveni = formParams.Nastaveni;

      InitializeComponent();

      // Replaces the type-only schema with the live record; this must come before the binding
      // below.
      bsDDovozCP.DataSource = DDovozCP;

      // Must follow InitializeComponent, which creates the memo; under the default update mode the
      // text is written back when the memo validates.
      meImportOperation_text.DataBindings.Add("Text", bsDDovozCP, "ImportOperation_text");

      // Guarantees the control receives a list rather than null.
      DDovozCP.RequestedDocuments = DDovozCP.RequestedDocuments ?? new List<RequestedDocuments>();
      ucRequestedDocuments.Ciselniky = cis;
      ucRequestedDocuments.DataContext = formDataContext;
      ucRequestedDocuments.Items = DDovozCP.RequestedDocuments;
      // This dictionary is empty at construction and is held by the form.
      ucRequestedDocuments.FileInfos = documentFileInfos;

      meImportOperation_text.Properties.MaskBoxPadding = new Padding(6, 6, 2, 6);


      // Focus is deferred to Shown because a control cannot take focus before the form is visible.
      Shown += (sender, e) =>
      {
        meImportOperation_text.Focus();
      };
    }
    #endregion

    public MyData DDovozCP;
    public Guid? UUID { get; set; }

    /// <summary>
    /// Typed to MyData up front so the binding list knows the record's properties before an
    /// instance is assigned.
    /// </summary>
    private BindingSource bsDDovozCP = new BindingSource() { DataSource = typeof(MyData) };
    private Dictionary<DocumentsImage, DocumentFileInfo> documentFileInfos = new Dictionary<DocumentsImage, DocumentFileInfo>();

    #region --- Dispose ---
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null)) components.Dispose();

      base.Dispose(disposing);
    }
    #endregion
  }
}

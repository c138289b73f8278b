/*
 * Handles the E_AMD_ACC (CZ404C) message, which confirms an amendment of an import declaration. It
 * applies the amendment to a stored DDovozCP or DDovozZNH document and then notifies the
 * document's owner. NačtiDovoz finds the document by LRN and MRN and fills the ddovozcp or
 * ddovozznh field and the owner id. The later overrides all read those fields, so NačtiDovoz has
 * to run first. OtestujStav rejects the message unless the document is in a state allowed for its
 * kind, and UpravDovoz merges the decrypted message XML into the document or, for a replacement
 * MRN, cancels it and builds a released copy. ZalogujAVytvořZprávu then renders an HTML summary,
 * including any differences list, into a JSON payload stored as a user message.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Xml.Linq;
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using System.Xml.Serialization;
using ZallaDor.PostLine.Enums;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using ZallaDor.PostLine.DataEF.Models.DExportCP;
using ZallaDor.PostLine.DataEF.Models.DExportZNH;
using ZallaDor.PostLine.DataEF.HTMLTemplates;

namespace ZallaDor.Ncts.Klient
{
  public class ZprávaE_AMD_ACC_CZ404C : ZpravaZGrcDovozV2
  {
    /// <summary>
    /// At most one of these two fields is set after NačtiDovoz, because it returns as soon as a CP
    /// document is found.
    /// </summary>
    private DDovozCP ddovozcp = null;
    private DDovozZNH ddovozznh = null;

    public ZprávaE_AMD_ACC_CZ404C()
    {
      this.NázevTypuZprávy = "E_AMD_ACC";
    }

    protected override void NačtiDovoz()
    {
      // The CP lookup comes first, and ZNH is searched only when no CP document matches the LRN
      // and MRN.
      this.ddovozcp = NačtiDDovozCP(this.lrn, this.mrn, false);
      if (this.ddovozcp != null)
      {
        // The owner id stored here becomes the addressee of the user message built in
        // ZalogujAVytvořZprávu.
        this.vlastníkId = (long)(int)this.ddovozcp.Metadata_VlastnikId.Value;
        // Setting the base property as well as the field lets UpravDovoz test this.DDovozCP for
        // the CP path.
        this.DDovozCP = this.ddovozcp;
        return;
      }
      this.ddovozznh = NačtiDDovozZNH(this.lrn, this.mrn, false);
      if (this.ddovozznh != null)
      {
        this.vlastníkId = (long)(int)this.ddovozznh.Metadata_VlastnikId.Value;
        this.DDovozZNH = this.ddovozznh;
        return;
      }
      // Reached only when neither lookup found a document. With LRN A and MRN B, the text ends "s
      // LRN A a s MRN B".
      throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt DDovozCP nebo DDovozZNH {0}{1}{2}.", (this.lrn != null ? (object)string.Format("s LRN {0}", (object)this.lrn) : (object)""), (this.lrn != null ? (object)" a " : (object)""), (this.mrn != null ? (object)string.Format("s MRN {0}", (object)this.mrn) : (object)"")));
    }

    protected override void OtestujStav()
    {
      // CP documents are accepted only in OpravaOdeslana, PrijetiZadosti or Propusteno. Any other
      // state throws, and the message shows the state's enum name. When neither document is
      // loaded, nothing is checked.
      if (this.ddovozcp != null)
      {
        int? stav = this.ddovozcp.Metadata_Stav;
        // GetValueOrDefault() == x & HasValue is the same test as stav == x. The non-short-circuit
        // & evaluates both sides but does not change the result.
        if (!(stav.GetValueOrDefault() == (int)DDovoz_CP.DDovozCPStav.OpravaOdeslana & stav.HasValue))
        {
          stav = this.ddovozcp.Metadata_Stav;
          if (!(stav.GetValueOrDefault() == (int)DDovoz_CP.DDovozCPStav.PrijetiZadosti & stav.HasValue))
          {
            stav = this.ddovozcp.Metadata_Stav;
            if (!(stav.GetValueOrDefault() == (int)DDovoz_CP.DDovozCPStav.Propusteno & stav.HasValue))
              throw new ApplicationException(string.Format("Zpráva E_AMD_ACC  (CZ404C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.", (ZallaDor.Ncts.Klient.DDovoz_CP.DDovozCPStav)this.ddovozcp.Metadata_Stav.Value));
          }
        }
      }
      else if (this.ddovozznh != null)
      {
        // ZNH documents pass only in Propusteno or Vyzva.
        int? stav = this.ddovozznh.Metadata_Stav;
        if (!(stav.GetValueOrDefault() == (int)DDovoz_ZNH.DDovozZNHStav.Propusteno & stav.HasValue))
        {
          stav = this.ddovozznh.Metadata_Stav;
          if (!(stav.GetValueOrDefault() == (int)DDovoz_ZNH.DDovozZNHStav.Vyzva & stav.HasValue))
            throw new ApplicationException(string.Format("Zpráva E_AMD_ACC  (CZ404C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.", (ZallaDor.Ncts.Klient.DDovoz_ZNH.DDovozZNHStav)this.ddovozznh.Metadata_Stav.Value));
        }
      }
    }

    protected override void UpravDovoz()
    {
      // The CP outcome is chosen in this order: a replacement MRN in the message, then a document
      // already in Propusteno, then a release date in the message. Otherwise only the state and
      // the amendment timestamps change.
      if (this.DDovozCP != null)
      {
        // The message is parsed into a standalone DDovozCP only so its fields can be read. The
        // tracked document is never replaced by this object.
        DDovozCP ddovozCp = this.rozšifrovanáZpráva.DDovozCPFromXml(null);
        // With a replacement MRN, the original is marked Stornovano and its prior state is kept in
        // Metadata_PredchoziStav. A copy of it then becomes the released document.
        if (!string.IsNullOrEmpty(ddovozCp.ImportOperation_replacementMRN))
        {
          this.ddovozcp.Metadata_PredchoziStav = this.ddovozcp.Metadata_Stav;
          this.ddovozcp.Metadata_Stav = new int?((int)DDovoz_CP.DDovozCPStav.Stornovano);
          this.ddovozcp.Metadata_NaposledyUpraveno = new DateTime?(DateTime.Now);
          this.ddovozcp.ImportOperation_amendmentDateAndTime = ddovozCp.ImportOperation_amendmentDateAndTime;
          this.ddovozcp.ImportOperation_amendmentAcceptanceDateAndTime = ddovozCp.ImportOperation_amendmentAcceptanceDateAndTime;
          this.ddovozcp.ImportOperation_replacementMRN = ddovozCp.ImportOperation_replacementMRN;
          // The original is saved before the copy is attempted. If the copy fails below, the
          // original stays in state 12, and the failure is logged and processing is aborted.
          Queries.SaveChanges(this._dc, new int?());
          this.páťa.RaiseDocListInvalid(this.ddovozcp.ID, TypOperace.UPDATE, TypDokladu.DovozCP);
          try
          {
            // CopyDoc receives the original's UUID, the document type and the owner id. Its result
            // is resolved to the new document's UUID, and that UUID's .Value is read below.
            Guid? documentUuId = Queries.DDovozCPGetUUIdById(Queries.CopyDoc(this.ddovozcp.UUID, TypDokladu.DovozCP, this.ddovozcp.Metadata_VlastnikId.Value), this._dc);
            // The copy is loaded and saved in a fresh context, which is disposed in the finally
            // block. This keeps it apart from this._dc, which holds the cancelled original.
            PostLineContext newDbContext = Queries.GetNewDbContext();
            try
            {
              this.ddovozcp = Queries.DDovozCPGet(documentUuId.Value, newDbContext, true, true, "GetDDovozCPDocument");
              XDocument xdocumentFromFastream = XDocument.Parse(this.rozšifrovanáZpráva);
              XDocument xdocumentFromObject = XDocument.Parse(this.ddovozcp.ToXml());
              // UpdateOriginalXml writes the message XML onto the document's own XML tree. The
              // edited tree is then deserialized back, with the loaded entity passed as the
              // target.
              this.UpdateOriginalXml(xdocumentFromObject.Document.Root, xdocumentFromFastream.Document.Root);
              this.ddovozcp = xdocumentFromObject.ToString(SaveOptions.DisableFormatting).DDovozCPFromXml(this.ddovozcp);
              // Runs after the merge, so it works on the merged item data.
              this.MoveAdditionsAndDeductionsFromShipmentToSingleItem(this.ddovozcp);
              this.ddovozcp.Metadata_Stav = new int?((int)DDovoz_CP.DDovozCPStav.Propusteno);
              // The copy takes the replacement MRN as its own MRN.
              this.ddovozcp.ImportOperation_MRN = this.ddovozcp.ImportOperation_replacementMRN;
              this.ddovozcp.Metadata_NaposledyUpraveno = new DateTime?(DateTime.Now);
              Queries.SaveChanges(newDbContext, new int?());
              // The copy is reported as an INSERT in the document list, while the original was
              // reported as an UPDATE.
              this.páťa.RaiseDocListInvalid(this.ddovozcp.ID, TypOperace.INSERT, TypDokladu.DovozCP);
              this.SaveGeniusClearanceStatusMessage(this.ddovozcp);
            }
            finally
            {
              Queries.DataContextDispose(newDbContext);
            }
          }
          catch (Exception ex)
          {
            // The failure is logged with the replacement MRN from the message, and the same
            // exception is rethrown.
            Log.Write(string.Format("Nepodařilo se vytvořit nový doklad DovozCP na základě storna původního dokladu a zprávy E_AMD_ACC (CZ404C) s MRN {0} s chybou: {1}", ddovozCp.ImportOperation_replacementMRN, ex.ToString()));
            throw;
          }
        }
        else
        {
          // For an already released document, the amendment content is merged but the state is
          // kept. Metadata_PredchoziStav is set to the state found after the merge.
          int? stav = this.ddovozcp.Metadata_Stav;
          if (stav.GetValueOrDefault() == (int)DDovoz_CP.DDovozCPStav.Propusteno & stav.HasValue)
          {
            // UUID and ID are captured before this.ddovozcp is replaced by the instance loaded
            // from the new context. The ID is then used for the list notification.
            Guid uuid = this.ddovozcp.UUID;
            int id = this.ddovozcp.ID;
            PostLineContext newDbContext = Queries.GetNewDbContext();
            try
            {
              this.ddovozcp = Queries.DDovozCPGet(uuid, newDbContext, true, true, "GetDDovozCPDocument");
              XDocument xdocumentFromFastream = XDocument.Parse(this.rozšifrovanáZpráva);
              XDocument xdocumentFromObject = XDocument.Parse(this.ddovozcp.ToXml());
              this.UpdateOriginalXml(xdocumentFromObject.Document.Root, xdocumentFromFastream.Document.Root);
              this.ddovozcp = xdocumentFromObject.ToString(SaveOptions.DisableFormatting).DDovozCPFromXml(this.ddovozcp);
              this.MoveAdditionsAndDeductionsFromShipmentToSingleItem(this.ddovozcp);
              this.ddovozcp.Metadata_PredchoziStav = this.ddovozcp.Metadata_Stav;
              this.ddovozcp.Metadata_NaposledyUpraveno = new DateTime?(DateTime.Now);
              // Stamps the local time as text with a literal T separator, no fraction and no
              // offset.
              this.ddovozcp.Metadata_CUInfo = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
              Queries.SaveChanges(newDbContext, new int?());
              this.páťa.RaiseDocListInvalid(id, TypOperace.UPDATE, TypDokladu.DovozCP);
              this.SaveGeniusClearanceStatusMessage(this.ddovozcp);
            }
            finally
            {
              Queries.DataContextDispose(newDbContext);
            }
          }
          else if (ddovozCp.ImportOperation_releaseDate.HasValue)
          {
            Guid uuid = this.ddovozcp.UUID;
            int id = this.ddovozcp.ID;
            PostLineContext newDbContext = Queries.GetNewDbContext();
            try
            {
              this.ddovozcp = Queries.DDovozCPGet(uuid, newDbContext, true, true, "GetDDovozCPDocument");
              XDocument xdocumentFromFastream = XDocument.Parse(this.rozšifrovanáZpráva);
              XDocument xdocumentFromObject = XDocument.Parse(this.ddovozcp.ToXml());
              this.UpdateOriginalXml(xdocumentFromObject.Document.Root, xdocumentFromFastream.Document.Root);
              this.ddovozcp = xdocumentFromObject.ToString(SaveOptions.DisableFormatting).DDovozCPFromXml(this.ddovozcp);
              this.MoveAdditionsAndDeductionsFromShipmentToSingleItem(this.ddovozcp);
              this.ddovozcp.Metadata_Stav = new int?((int)DDovoz_CP.DDovozCPStav.Propusteno);
              this.ddovozcp.Metadata_NaposledyUpraveno = new DateTime?(DateTime.Now);
              this.ddovozcp.ImportOperation_amendmentDateAndTime = ddovozCp.ImportOperation_amendmentDateAndTime;
              this.ddovozcp.ImportOperation_amendmentAcceptanceDateAndTime = ddovozCp.ImportOperation_amendmentAcceptanceDateAndTime;
              Queries.SaveChanges(newDbContext, new int?());
              this.páťa.RaiseDocListInvalid(id, TypOperace.UPDATE, TypDokladu.DovozCP);
              this.SaveGeniusClearanceStatusMessage(this.ddovozcp);
            }
            finally
            {
              Queries.DataContextDispose(newDbContext);
            }
          }
          else
          {
            // No content is merged on this path. An acceptance timestamp in the message sets
            // OpravaPovolena; without one, the document returns to Metadata_PredchoziStav.
            if (ddovozCp.ImportOperation_amendmentAcceptanceDateAndTime.HasValue)
              this.ddovozcp.Metadata_Stav = new int?((int)DDovoz_CP.DDovozCPStav.OpravaPovolena);
            else
              this.ddovozcp.Metadata_Stav = this.ddovozcp.Metadata_PredchoziStav;
            this.ddovozcp.Metadata_NaposledyUpraveno = new DateTime?(DateTime.Now);
            this.ddovozcp.ImportOperation_amendmentDateAndTime = ddovozCp.ImportOperation_amendmentDateAndTime;
            this.ddovozcp.ImportOperation_amendmentAcceptanceDateAndTime = ddovozCp.ImportOperation_amendmentAcceptanceDateAndTime;
            // Saved through this._dc, the context that loaded the document, because nothing was
            // reloaded on this path.
            Queries.SaveChanges(this._dc, new int?());
            this.páťa.RaiseDocListInvalid(this.ddovozcp.ID, TypOperace.UPDATE, TypDokladu.DovozCP);
          }
        }
      }
      else
      {
        // ZNH documents are always merged in place in this._dc, whatever the message carries, and
        // their state is not changed.
        if (this.DDovozZNH == null)
          return;
        this.rozšifrovanáZpráva.DDovozZNHFromXml(null);
        XDocument xdocumentFromFastream = XDocument.Parse(this.rozšifrovanáZpráva);
        XDocument xdocumentFromObject = XDocument.Parse(this.ddovozznh.ToXml());
        this.UpdateOriginalXml(xdocumentFromObject.Document.Root, xdocumentFromFastream.Document.Root);
        this.ddovozznh = xdocumentFromObject.ToString(SaveOptions.DisableFormatting).DDovozZNHFromXml(this.ddovozznh);
        this.ddovozznh.Metadata_CUInfo = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
        this.ddovozznh.Metadata_NaposledyUpraveno = new DateTime?(DateTime.Now);
        Queries.SaveChanges(this._dc, new int?());
        this.páťa.RaiseDocListInvalid(this.ddovozznh.ID, TypOperace.UPDATE, TypDokladu.DovozZNH);
      }
    }

    protected override void ZalogujAVytvořZprávu()
    {
      // Runs after UpravDovoz, so for a replacement MRN this.ddovozcp is the released copy. Its
      // ID, timestamps and differences are the ones reported.
      Zpráva message = new Zpráva();
      DateTime? timestamp1 = new DateTime?();
      DateTime? timestamp2 = new DateTime?();
      DateTime? timestamp3 = new DateTime?();
      string lateNotification = null;
      object differences = null;
      // The ZNH labels are used whenever no CP document is held, so one of the two documents must
      // have been loaded.
      string typDokladu = this.ddovozcp != null ? "Dovoz CP" : "Dovoz ZNH";
      Guid dokladGuid = this.ddovozcp != null ? this.ddovozcp.UUID : this.ddovozznh.UUID;
      string nazev = this.ddovozcp != null ? this.ddovozcp.Metadata_Nazev : this.ddovozznh.Metadata_Nazev;
      // A missing number shows as ---. For example, mrn null and lrn abc give MRN --- and LRN ABC.
      string mrnUcUp = string.IsNullOrEmpty(this.mrn) ? "---" : this.mrn.ToUpper();
      string lrnUcUp = string.IsNullOrEmpty(this.lrn) ? "---" : this.lrn.ToUpper();
      // severity stays info. It picks the CSS variable var(--info-color) and the stored message
      // type, while the payload itself declares success.
      Severity severity = Severity.info;
      if (this.ddovozcp != null)
      {
        timestamp1 = this.ddovozcp.ImportOperation_amendmentDateAndTime;
        timestamp2 = this.ddovozcp.ImportOperation_amendmentAcceptanceDateAndTime;
        timestamp3 = this.ddovozcp.ImportOperation_releaseDate;
        lateNotification = this.ddovozcp.ImportOperation_amendmentNotification;
        // Differences are passed on only when the list has entries. A null or empty list gives
        // null, which drops the celním úřadem suffix and the differences tables.
        differences = this.ddovozcp.Differences?.Count > 0 ? (object) this.ddovozcp.Differences : null;
        message.DDovozCPId = this.ddovozcp.ID;
      }
      else if (this.ddovozznh != null)
      {
        timestamp1 = this.ddovozznh.ImportOperation_amendmentDateAndTime;
        timestamp2 = this.ddovozznh.ImportOperation_amendmentAcceptanceDateAndTime;
        timestamp3 = this.ddovozznh.ImportOperation_releaseDate;
        lateNotification = this.ddovozznh.ImportOperation_amendmentNotification;
        differences = this.ddovozznh.Differences?.Count > 0 ? (object) this.ddovozznh.Differences : null;
        message.DDovozZNHId = this.ddovozznh.ID;
      }
      string coloredDocType = differences == null ? "" : " <span style=\"color: var(--" + severity.ToString() + "-color);\">celním úřadem</span>";
      StringBuilder longMessageHtmlSb = new StringBuilder();
      longMessageHtmlSb.AppendLine("<table>");
      longMessageHtmlSb.AppendLine("  <tr>");
      longMessageHtmlSb.AppendLine("    <td>Datum a čas změny: </td>");
      DateTime? nullable = timestamp1;
      // A missing timestamp leaves the bold cell empty. The change and acceptance rows are always
      // written; the release and notification rows only when a value is present.
      string datumZměny = nullable.HasValue ? nullable.GetValueOrDefault().ToString("dd.MM.yyyy HH:mm:ss") : null;
      longMessageHtmlSb.AppendLine("    <td style=\"font-weight: bold\">" + datumZměny + "</td>");
      longMessageHtmlSb.AppendLine("  </tr>");
      longMessageHtmlSb.AppendLine("  <tr>");
      longMessageHtmlSb.AppendLine("    <td>Datum a čas přijetí změny: </td>");
      nullable = timestamp2;
      string datumPřijetíZměny = nullable.HasValue ? nullable.GetValueOrDefault().ToString("dd.MM.yyyy HH:mm:ss") : null;
      longMessageHtmlSb.AppendLine("    <td style=\"font-weight: bold\">" + datumPřijetíZměny + "</td>");
      longMessageHtmlSb.AppendLine("  </tr>");
      nullable = timestamp3;
      if (nullable.HasValue)
      {
        longMessageHtmlSb.AppendLine("  <tr>");
        longMessageHtmlSb.AppendLine("    <td>Datum propuštění: </td>");
        nullable = timestamp3;
        string datumPropuštění = nullable.HasValue ? nullable.GetValueOrDefault().ToString("dd.MM.yyyy HH:mm:ss") : null;
        longMessageHtmlSb.AppendLine("    <td style=\"font-weight: bold\">" + datumPropuštění + "</td>");
        longMessageHtmlSb.AppendLine("  </tr>");
      }
      if (!string.IsNullOrEmpty(lateNotification))
      {
        longMessageHtmlSb.AppendLine("  <tr>");
        longMessageHtmlSb.AppendLine("    <td>Vyrozumění o opravě: </td>");
        // Free text is HTML-encoded, while the formatted dates are inserted unchanged.
        longMessageHtmlSb.AppendLine("    <td style=\"font-weight: bold\">" + HtmlText(lateNotification) + "</td>");
        longMessageHtmlSb.AppendLine("  </tr>");
      }
      longMessageHtmlSb.AppendLine("</table>");
      // The differences tables are appended after the summary table is closed, so they follow it
      // in LongMessageHtml.
      this.GenerateDifferencesTable(differences, longMessageHtmlSb);
      UserMessageTemplatePayload templatePayload1 = new UserMessageTemplatePayload()
      {
        TemplateId = "UserMessageTemplate",
        TemplateVersion = "1",
        Language = "cs-CZ",
        Title = "Potvrzení opravy " + typDokladu,
        Severity = Severity.success,
        MessageType = "CZ404C",
        MessageTypeName = "E_AMD_ACC",
        DocumentType = typDokladu,
        ShortMessage = "Celní úřad informuje deklaranta o <span style=\"color: var(--" + severity.ToString() + "-color);\">opravě " + typDokladu + "</span> s MRN <b>" + HtmlText(mrnUcUp) + "</b> a LRN <b>" + HtmlText(lrnUcUp) + "</b>" + coloredDocType + ".",
        LongMessageHtml = longMessageHtmlSb.ToString(),
        MRN = mrnUcUp,
        LRN = lrnUcUp,
        DocumentUUID = dokladGuid.ToString().ToUpper(),
        DocumentName = nazev,
        TimestampIso = DateTimeOffset.UtcNow.ToString("o")
      };
      // Writes a one-line plain-text entry to the log with the document type, message codes,
      // title, MRN and LRN.
      this.páťa.db.ZapišDoLogu(-1, typDokladu + " - " + templatePayload1.MessageType + " - " + templatePayload1.MessageTypeName + " - " + templatePayload1.Title + " s MRN " + templatePayload1.MRN + " a LRN " + templatePayload1.LRN + ".");
      message.Titulek = templatePayload1.MessageType + " - " + templatePayload1.MessageTypeName + " - " + templatePayload1.Title;
      // The whole payload, including the HTML, is stored as JSON in Obsah.
      message.Obsah = templatePayload1.SerializeJson<UserMessageTemplatePayload>();
      message.AdresátId = (int)this.vlastníkId;
      // Mrn falls back to the upper-cased LRN only when mrn is null. An empty mrn stores ---.
      message.Mrn = this.mrn != null ? templatePayload1.MRN : templatePayload1.LRN;
      // Converts the Severity value to TypZprávy by its numeric value.
      message.Typ = (TypZprávy)severity;
      message.TypZpravy = templatePayload1.MessageType;
      this.páťa.VložZprávu(message);
    }

    private static string HtmlText(object value)
    {
      // Convert.ToString turns null into an empty string, so a null field gives an empty cell. For
      // example, a<b becomes a&lt;b.
      return WebUtility.HtmlEncode(Convert.ToString(value));
    }

    private void GenerateDifferencesTable(object differences, StringBuilder sb)
    {
      List<ZallaDor.PostLine.DataEF.Models.DDovozCP.Differences> dDovozCpDifferences = null;
      List<ZallaDor.PostLine.DataEF.Models.DDovozZNH.Differences> dDovozZnhDifferences = null;
      // differences is untyped, and the CP list type is checked first. A null value or any other
      // type appends nothing.
      if (differences is List<ZallaDor.PostLine.DataEF.Models.DDovozCP.Differences>)
        dDovozCpDifferences = differences as List<ZallaDor.PostLine.DataEF.Models.DDovozCP.Differences>;
      else if (differences is List<ZallaDor.PostLine.DataEF.Models.DDovozZNH.Differences>)
        dDovozZnhDifferences = differences as List<ZallaDor.PostLine.DataEF.Models.DDovozZNH.Differences>;
      // i numbers each difference from 1 in its heading, so the second entry reads Rozdíl (2).
      int i = 0;
      if (dDovozCpDifferences != null)
      {
        foreach (ZallaDor.PostLine.DataEF.Models.DDovozCP.Differences differences1 in dDovozCpDifferences)
        {
          ++i;
          sb.AppendLine(string.Format("<h3><b>Rozdíl <small>({0})</small>:</h3>", i));
          sb.AppendLine("<table>");
          sb.AppendLine("  <tr>");
          sb.AppendLine("    <td>Druh rozdílu: </td>");
          sb.AppendLine("    <td style=\"font-weight: bold\">" + HtmlText(differences1.differenceType) + "</td>");
          sb.AppendLine("  </tr>");
          sb.AppendLine("  <tr>");
          sb.AppendLine("    <td>Cesta k elementu: </td>");
          sb.AppendLine("    <td style=\"font-weight: bold\">" + HtmlText(differences1.pathMessage) + "</td>");
          sb.AppendLine("  </tr>");
          sb.AppendLine("  <tr>");
          sb.AppendLine("    <td>Původní hodnota: </td>");
          sb.AppendLine("    <td style=\"font-weight: bold\">" + HtmlText(differences1.oldValue) + "</td>");
          sb.AppendLine("  </tr>");
          sb.AppendLine("  <tr>");
          sb.AppendLine("    <td>Nová hodnota: </td>");
          sb.AppendLine("    <td style=\"font-weight: bold\">" + HtmlText(differences1.newValue) + "</td>");
          sb.AppendLine("  </tr>");
          sb.AppendLine("</table>");
        }
      }
      else
      {
        if (dDovozZnhDifferences == null)
          return;
        // Writes the same four rows as the CP branch, read from the ZNH difference type.
        foreach (ZallaDor.PostLine.DataEF.Models.DDovozZNH.Differences differences2 in dDovozZnhDifferences)
        {
          ++i;
          sb.AppendLine(string.Format("<h3><b>Rozdíl <small>({0})</small>:</h3>", i));
          sb.AppendLine("<table>");
          sb.AppendLine("  <tr>");
          sb.AppendLine("    <td>Druh rozdílu: </td>");
          sb.AppendLine("    <td style=\"font-weight: bold\">" + HtmlText(differences2.differenceType) + "</td>");
          sb.AppendLine("  </tr>");
          sb.AppendLine("  <tr>");
          sb.AppendLine("    <td>Cesta k elementu: </td>");
          sb.AppendLine("    <td style=\"font-weight: bold\">" + HtmlText(differences2.pathMessage) + "</td>");
          sb.AppendLine("  </tr>");
          sb.AppendLine("  <tr>");
          sb.AppendLine("    <td>Původní hodnota: </td>");
          sb.AppendLine("    <td style=\"font-weight: bold\">" + HtmlText(differences2.oldValue) + "</td>");
          sb.AppendLine("  </tr>");
          sb.AppendLine("  <tr>");
          sb.AppendLine("    <td>Nová hodnota: </td>");
          sb.AppendLine("    <td style=\"font-weight: bold\">" + HtmlText(differences2.newValue) + "</td>");
          sb.AppendLine("  </tr>");
          sb.AppendLine("</table>");
        }
      }
    }
  }
}

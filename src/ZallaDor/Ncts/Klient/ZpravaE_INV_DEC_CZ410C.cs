/*
 * Processes an invalidation decision for a CP import declaration. NačtiDovoz loads the record by
 * LRN/MRN and records its owner. OtestujStav rejects states it does not expect. UpravDovoz copies
 * the invalidation fields from the parsed message onto the stored record and saves it.
 * ZalogujAVytvořZprávu builds the HTML notification and log line from those saved values. All four
 * share the ddovozcp field, and the later three dereference it without a null check, so NačtiDovoz
 * must run first.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using System.Xml.Serialization;
using ZallaDor.Ncts.Klient.DDovoz_CP;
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
  /// <summary>
  /// Handles E_INV_DEC (CZ410C). Only a DDovozCP record is considered. A declaration that exists
  /// only as ZNH is reported as not found.
  /// </summary>
  public class ZprávaE_INV_DEC_CZ410C : ZpravaZGrcDovozV2
  {
    /// <summary>
    /// Holds the only record this handler works on. It is null until NačtiDovoz succeeds.
    /// </summary>
    private DDovozCP ddovozcp = null;

    public ZprávaE_INV_DEC_CZ410C()
    {
      this.NázevTypuZprávy = "E_INV_DEC";
    }

    protected override void NačtiDovoz()
    {
      // If both identifiers are present, a failed lookup produces a message like "Nepodařilo se v
      // databázi nalézt DDovozCP s LRN X a s MRN Y."
      this.ddovozcp = NačtiDDovozCP(this.lrn, this.mrn, false);
      if (this.ddovozcp == null)
        throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt DDovozCP {0}{1}{2}.", (this.lrn != null ? (object)string.Format("s LRN {0}", (object)this.lrn) : (object)""), (this.lrn != null ? (object)" a " : (object)""), (this.mrn != null ? (object)string.Format("s MRN {0}", (object)this.mrn) : (object)"")));
      // Metadata_VlastnikId must have a value, or .Value throws. The int cast truncates anything
      // outside int range before it is widened back to long.
      this.vlastníkId = (long)(int)this.ddovozcp.Metadata_VlastnikId.Value;
      // The base-class property and the private field refer to the same object after this
      // assignment.
      this.DDovozCP = this.ddovozcp;
    }

    /// <summary>
    /// The invalidation is accepted only in states 11, 9 or 16. Every other state, including null,
    /// aborts with an exception.
    /// </summary>
    protected override void OtestujStav()
    {
      // Each test checks HasValue as well as GetValueOrDefault, so a null state never matches,
      // even when an enum value equals the default 0.
      int? stav = this.ddovozcp.Metadata_Stav;
      if (stav.GetValueOrDefault() == (int)DDovozCPStav.StornoOdeslano & stav.HasValue)
        return;
      stav = this.ddovozcp.Metadata_Stav;
      if (stav.GetValueOrDefault() == (int)DDovozCPStav.PrijetiZadosti & stav.HasValue)
        return;
      stav = this.ddovozcp.Metadata_Stav;
      // For a null state, the .Value inside the message argument throws InvalidOperationException
      // before the ApplicationException is built.
      if (!(stav.GetValueOrDefault() == (int)DDovozCPStav.Vyzva & stav.HasValue))
        throw new ApplicationException(string.Format("Zpráva E_INV_DEC  (CZ410C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.", (ZallaDor.Ncts.Klient.DDovoz_CP.DDovozCPStav)this.ddovozcp.Metadata_Stav.Value));
    }

    protected override void UpravDovoz()
    {
      // The message is parsed into a separate object only to read the four invalidation fields
      // below. Nothing else from the message is applied to the stored record.
      DDovozCP ddovozCp = this.rozšifrovanáZpráva.DDovozCPFromXml(null);
      // Invalidation always closes the declaration in state 12, whatever the earlier state was.
      // PredchoziStav is not updated here.
      this.ddovozcp.Metadata_Stav = new int?((int)DDovozCPStav.Stornovano);
      this.ddovozcp.Metadata_NaposledyUpraveno = new DateTime?(DateTime.Now);
      this.ddovozcp.ImportOperation_invalidationDecisionDateAndTime = ddovozCp.ImportOperation_invalidationDecisionDateAndTime;
      this.ddovozcp.ImportOperation_invalidationRequestDateAndTime = ddovozCp.ImportOperation_invalidationRequestDateAndTime;
      // This flag later decides the notification's severity and its Ano/Ne row.
      this.ddovozcp.ImportOperation_invalidationInitiatedByCustoms = ddovozCp.ImportOperation_invalidationInitiatedByCustoms;
      this.ddovozcp.ImportOperation_invalidationJustification = ddovozCp.ImportOperation_invalidationJustification;
      // The list refresh and the clearance status message come after the save, so if the save
      // throws, neither of them runs.
      Queries.SaveChanges(this._dc, new int?());
      this.páťa.RaiseDocListInvalid(this.ddovozcp.ID, TypOperace.UPDATE, TypDokladu.DovozCP);
      this.SaveGeniusClearanceStatusMessage(this.ddovozcp);
    }

    protected override void ZalogujAVytvořZprávu()
    {
      Zpráva message = new Zpráva();
      string typDokladu = "Dovoz CP";
      Guid uuid = this.ddovozcp.UUID;
      string metadataNazev = this.ddovozcp.Metadata_Nazev;
      // A missing identifier is shown as "---", and a present one is upper-cased, for example
      // "abc1" becomes "ABC1".
      string mrnUcUp = string.IsNullOrEmpty(this.mrn) ? "---" : this.mrn.ToUpper();
      string lrnUcUp = string.IsNullOrEmpty(this.lrn) ? "---" : this.lrn.ToUpper();
      // A null flag counts as false. An invalidation started by customs is reported with Audit
      // severity, any other with info.
      Severity severity = ddovozcp.ImportOperation_invalidationInitiatedByCustoms.GetValueOrDefault() ? Severity.warning : Severity.info;
      // A null flag gives "Ne", the same as false.
      string zneplatněnoCelníSprávou = ddovozcp.ImportOperation_invalidationInitiatedByCustoms.GetValueOrDefault() ? "Ano" : "Ne";
      StringBuilder stringBuilder1 = new StringBuilder();
      stringBuilder1.AppendLine("<table>");
      stringBuilder1.AppendLine("  <tr>");
      stringBuilder1.AppendLine("    <td>Datum a čas zneplatnění rozhodnutí: </td>");
      DateTime? invalidationDecisionDateAndTime = this.ddovozcp.ImportOperation_invalidationDecisionDateAndTime;
      // A missing timestamp leaves the cell empty. A present one is written as day.month.year
      // followed by hours, minutes and seconds.
      string datumRozhodnutí = invalidationDecisionDateAndTime.HasValue ? invalidationDecisionDateAndTime.GetValueOrDefault().ToString("dd.MM.yyyy HH:mm:ss") : null;
      stringBuilder1.AppendLine("    <td style=\"font-weight: bold\">" + datumRozhodnutí + "</td>");
      stringBuilder1.AppendLine("  </tr>");
      stringBuilder1.AppendLine("  <tr>");
      stringBuilder1.AppendLine("    <td>Datum a čas žádosti o zrušení: </td>");
      DateTime? invalidationRequestDateAndTime = this.ddovozcp.ImportOperation_invalidationRequestDateAndTime;
      string datumŽádosti = invalidationRequestDateAndTime.HasValue ? invalidationRequestDateAndTime.GetValueOrDefault().ToString("dd.MM.yyyy HH:mm:ss") : null;
      stringBuilder1.AppendLine("    <td style=\"font-weight: bold\">" + datumŽádosti + "</td>");
      stringBuilder1.AppendLine("  </tr>");
      stringBuilder1.AppendLine("  <tr>");
      stringBuilder1.AppendLine("    <td>Zneplatnění celní správou: </td>");
      stringBuilder1.AppendLine("    <td style=\"font-weight: bold\">" + zneplatněnoCelníSprávou + "</td>");
      stringBuilder1.AppendLine("  </tr>");
      stringBuilder1.AppendLine("  <tr>");
      stringBuilder1.AppendLine("    <td>Odůvodnění zneplatnění: </td>");
      // The justification text is HTML-encoded. The two timestamps render as empty cells when they
      // are missing.
      stringBuilder1.AppendLine("    <td style=\"font-weight: bold\">" + HtmlText(this.ddovozcp.ImportOperation_invalidationJustification) + "</td>");
      stringBuilder1.AppendLine("  </tr>");
      stringBuilder1.AppendLine("</table>");
      // The payload's Severity follows the customs flag. The same value colours the span in
      // ShortMessage and sets message.Typ below.
      UserMessageTemplatePayload templatePayload1 = new UserMessageTemplatePayload()
      {
        TemplateId = "UserMessageTemplate",
        TemplateVersion = "1",
        Language = "cs-CZ",
        Title = "Potvrzení zrušení " + typDokladu,
        Severity = severity,
        MessageType = "CZ410C",
        MessageTypeName = "E_INV_DEC",
        DocumentType = typDokladu,
        ShortMessage = "Celní úřad informuje deklaranta o <span style=\"color: var(--" + severity.ToString() + "-color);\">zrušení " + typDokladu + "</span> s MRN <b>" + HtmlText(mrnUcUp) + "</b> a LRN <b>" + HtmlText(lrnUcUp) + "</b>.",
        LongMessageHtml = stringBuilder1.ToString(),
        MRN = mrnUcUp,
        LRN = lrnUcUp,
        DocumentUUID = uuid.ToString().ToUpper(),
        DocumentName = metadataNazev,
        TimestampIso = DateTimeOffset.UtcNow.ToString("o")
      };
      // Unlike the payload, the log line wraps the MRN in bold tags.
      this.páťa.db.ZapišDoLogu(-1, typDokladu + " - " + templatePayload1.MessageType + " - " + templatePayload1.MessageTypeName + " - " + templatePayload1.Title + " s MRN <b>" + mrnUcUp + "</b> a LRN " + templatePayload1.LRN + ".");
      message.Titulek = templatePayload1.MessageType + " - " + templatePayload1.MessageTypeName + " - " + templatePayload1.Title;
      message.Obsah = templatePayload1.SerializeJson<UserMessageTemplatePayload>();
      // Links the notification to the declaration by its database ID, not by UUID.
      message.DDovozCPId = this.ddovozcp.ID;
      // The int cast cannot lose data, because vlastníkId was assigned from an int in NačtiDovoz.
      message.AdresátId = (int)this.vlastníkId;
      // The message is keyed by MRN when one is present, otherwise by LRN.
      message.Mrn = this.mrn != null ? templatePayload1.MRN : templatePayload1.LRN;
      // The enum is converted by its numeric value, so the Severity and TypZprávy members must
      // line up number for number.
      message.Typ = (TypZprávy)severity;
      message.TypZpravy = templatePayload1.MessageType;
      this.páťa.VložZprávu(message);
    }

    /// <summary>
    /// Convert.ToString turns null into an empty string, so a missing justification encodes to an
    /// empty cell instead of throwing.
    /// </summary>
    private static string HtmlText(object value)
    {
      return WebUtility.HtmlEncode(Convert.ToString(value));
    }
  }
}

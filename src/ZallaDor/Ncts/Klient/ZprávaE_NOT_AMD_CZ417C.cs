/*
 * Handles the CZ417C (E_NOT_AMD) amendment request for a Dovoz CP document through the same four
 * overrides of ZpravaZGrcDovozV2. NačtiDovoz looks the document up with results limited to the
 * MRN, and OtestujStav accepts it only in state Přijat. UpravDovoz moves the document to
 * VýzvaKOpravě and copies the amendment type and notification time. It also keeps the parsed
 * message in zprávaDoc, which ZalogujAVytvořZprávu reads to list the functional errors, so
 * UpravDovoz must run before that method. The resulting warning notice holds an HTML table of the
 * amendment data and one table per error.
 */
using System;
using System.Net;
using System.Text;
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.HTMLTemplates;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.Ncts.Klient.DDovoz_CP;
using ExportImportBridge;
using System.Xml.Serialization;
using ZallaDor.Ncts.Klient;

namespace ZallaDor.Ncts.Klient
{
  public class ZprávaE_NOT_AMD_CZ417C : ZpravaZGrcDovozV2
  {
    private DDovozCP ddovozcp = null;
    /// <summary>
    /// The message parsed in UpravDovoz, kept for ZalogujAVytvořZprávu so that method can read its
    /// FunctionalError list. It is null until UpravDovoz runs.
    /// </summary>
    private DDovozCP zprávaDoc = null;

    private static string Html(object hodnota)
    {
      // Convert.ToString turns a null object into an empty string, so a missing value becomes an
      // empty, HTML-encoded cell instead of throwing.
      return WebUtility.HtmlEncode(Convert.ToString(hodnota));
    }

    /// <summary>
    /// Konstruktor.
    /// </summary>
    public ZprávaE_NOT_AMD_CZ417C() : base()
    {
      NázevTypuZprávy = "E_NOT_AMD";
    }

    /// <summary>
    /// Načte do paměti doklad odkazovaný atributy z hlavičky dané zprávy a přiřadí ho do pomocných proměnných.
    /// </summary>
    protected override void NačtiDovoz()
    {
      // Unlike the acceptance message, this lookup is always limited to the MRN, whatever
      // IsPriravik holds.
      ddovozcp = NačtiDDovozCP(lrn, mrn, omezVýsledkyNaMrn: true);

      if (ddovozcp == null)
      {
        throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt DDovozCP {0}{1}{2}.", lrn != null ? (string.Format("s LRN {0}", lrn)) : "", lrn != null && mrn != null ? " a " : "", mrn != null ? (string.Format("s MRN {0}", mrn)) : ""));
      }

      vlastníkId = (long)ddovozcp.Metadata_VlastnikId;
      DDovozCP = ddovozcp;
    }


    /// <summary>
    /// Otestuje, zda je doklad ve stavu, pro který je tato zpráva určena a pokud ne, vyhodí výjimku.
    /// </summary>
    protected override void OtestujStav()
    {
      // Only a document already in state Přijat can receive an amendment request. Any other state
      // ends processing with an exception that names the state.
      if (ddovozcp.Metadata_Stav ==  (int)DDovozCPStav.Přijat)
      {
      }
      else
      {
        throw new ApplicationException(string.Format("Zpráva E_NOT_AMD " + " (CZ417C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.", (DDovozCPStav)ddovozcp.Metadata_Stav));
      }
    }

    /// <summary>
    /// Zpracuje a uloží informace ze zprávy do dokladu. Promítne obsah zprávy do dat v databázi.
    /// </summary>
    protected override void UpravDovoz()
    {
      zprávaDoc = rozšifrovanáZpráva.DDovozCPFromXml();
      ddovozcp.Metadata_PredchoziStav = ddovozcp.Metadata_Stav;
      // Setting VýzvaKOpravě moves the document out of Přijat, so a repeated CZ417C for the same
      // document fails the state check.
      ddovozcp.Metadata_Stav = (int)DDovozCPStav.VýzvaKOpravě;
      ddovozcp.Metadata_NaposledyUpraveno = DateTime.Now;
      // Only the amendment type and the notification time are written to the stored document. The
      // functional errors stay in zprávaDoc and are used only for the notice.
      ddovozcp.ImportOperation_amendmentType = zprávaDoc.ImportOperation_amendmentType;
      ddovozcp.ImportOperation_amendmentNotificationDateAndTime = zprávaDoc.ImportOperation_amendmentNotificationDateAndTime;
      _dc.SaveChanges();
      páťa.RaiseDocListInvalid(ddovozcp.ID, TypOperace.Aktualizace, TypDokladu.DovozCP, -1, "", "", false);

      //status zprávy
      this.SaveGeniusClearanceStatusMessage(ddovozcp);
    }

    protected override void ZalogujAVytvořZprávu()
    {
      Zpráva z = new Zpráva();

      string typDokladu = "Dovoz CP";
      Guid dokladGuid = ddovozcp.UUID;
      string nazev = ddovozcp.Metadata_Nazev;
      string mrnUcUp = string.IsNullOrEmpty(this.mrn) ? @"---" : this.mrn.ToUpper();
      string lrnUcUp = string.IsNullOrEmpty(this.lrn) ? @"---" : this.lrn.ToUpper();

      Severity st = Severity.warning;

      StringBuilder sb = new StringBuilder();
      sb.AppendLine(@"<table>");
      sb.AppendLine(@"  <tr>");
      sb.AppendLine(@"    <td>Typ potřebné změny: </td>");
      sb.AppendLine(string.Format(@"    <td style=""font-weight: bold"">{0}</td>", Html(ddovozcp.ImportOperation_amendmentType)));
      sb.AppendLine(@"  </tr>");
      sb.AppendLine(@"  <tr>");
      sb.AppendLine(@"    <td>Datum a čas oznámení změny: </td>");
      // A null notification time leaves the cell empty. Otherwise the value is written as
      // two-digit day, month, four-digit year and 24-hour time to the second.
      sb.AppendLine(@"    <td style=""font-weight: bold"">" + (ddovozcp.ImportOperation_amendmentNotificationDateAndTime?.ToString("dd.MM.yyyy HH:mm:ss")) + @"</td>");
      sb.AppendLine(@"  </tr>");
      sb.AppendLine(@"</table>");

      // The counter starts at 0 and is incremented before each heading is written, so the first
      // error is labelled (1) and the second (2).
      int chybaCislo = 0;
      // Each functional error in the message gets its own numbered heading and table. If the list
      // is empty, the long message holds only the amendment table.
      foreach (FunctionalError chyba in zprávaDoc.FunctionalError)
      {
        chybaCislo++;
        sb.AppendLine(string.Format(@"<h3><b>Funkční chyba <small>({0})</small>:</h3>", chybaCislo));
        sb.AppendLine(@"<table>");
        sb.AppendLine(@"  <tr>");
        sb.AppendLine(@"    <td>Ukazatel na chybu: </td>");
        sb.AppendLine(@"    <td style=""font-weight: bold"">" + Html(chyba.errorPointer) + @"</td>");
        sb.AppendLine(@"  </tr>");
        sb.AppendLine(@"  <tr>");
        sb.AppendLine(@"    <td>Kód chyby: </td>");
        sb.AppendLine(string.Format(@"    <td style=""font-weight: bold"">{0}</td>", Html(chyba.errorCode)));
        sb.AppendLine(@"  </tr>");
        sb.AppendLine(@"  <tr>");
        sb.AppendLine(@"    <td>Důvod chyby: </td>");
        sb.AppendLine(@"    <td style=""font-weight: bold"">" + Html(chyba.errorReason) + @"</td>");
        sb.AppendLine(@"  </tr>");

        // The pointer, code and reason rows are always written. The remarks row here and the
        // original value row below are added only when their text is non-empty.
        if (!string.IsNullOrEmpty(chyba.remarks))
        {
          sb.AppendLine(@"  <tr>");
          sb.AppendLine(@"    <td>Poznámky: </td>");
          sb.AppendLine(@"    <td style=""font-weight: bold"">" + Html(chyba.remarks) + @"</td>");
          sb.AppendLine(@"  </tr>");
        }

        if (!string.IsNullOrEmpty(chyba.originalAttributeValue))
        {
          sb.AppendLine(@"  <tr>");
          sb.AppendLine(@"    <td>Původní (chybná) hodnota: </td>");
          sb.AppendLine(@"    <td style=""font-weight: bold"">" + Html(chyba.originalAttributeValue) + @"</td>");
          sb.AppendLine(@"  </tr>");
        }

        sb.AppendLine(@"</table>");
      }

      // The severity is warning, which sets both the colour variable in the short message and the
      // stored message type.
      var payload = new UserMessageTemplatePayload
      {
        TemplateId = "UserMessageTemplate",
        TemplateVersion = "1",
        Language = "cs-CZ",
        Title = "Výzva k opravě " + typDokladu,
        Severity = st,
        MessageType = "CZ417C",
        MessageTypeName = "E_NOT_AMD",

        DocumentType = typDokladu,
        ShortMessage = "Celní úřad vyzývá deklaranta k <span style=\"color: var(--" + st.ToString() + "-color);\">opravě " + typDokladu + "</span> s MRN <b>" + Html(mrnUcUp) + ".",
        LongMessageHtml = sb.ToString(),

        MRN = mrnUcUp,
        LRN = lrnUcUp,

        DocumentUUID = dokladGuid.ToString().ToUpper(),
        DocumentName = nazev,

        TimestampIso = DateTimeOffset.UtcNow.ToString("o")
      };

      // The log line reuses the title and adds the HTML-encoded MRN and LRN.
      páťa.db.ZapišDoLogu(-1, typDokladu + " - " + payload.MessageType + " - " + payload.MessageTypeName + " - " + payload.Title + " s MRN <b>" + Html(mrnUcUp) + @"</b> a LRN " + Html(payload.LRN) + @".");

      z.Titulek = payload.MessageType + " - " + payload.MessageTypeName + " - " + payload.Title;
      z.Obsah = payload.SerializeJson();

      z.DDovozCPId = ddovozcp.ID;
      z.AdresátId = (int)vlastníkId;
      // The notice is keyed by the MRN when this.mrn is not null, and otherwise by the LRN. An
      // empty but non-null mrn therefore stores "---".
      z.Mrn = this.mrn != null ? payload.MRN : payload.LRN;
      z.Typ = (TypZprávy)payload.Severity;
      z.TypZpravy = payload.MessageType;

      páťa.VložZprávu(z);
    }
  }
}

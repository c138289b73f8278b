/*
 * Handles the CZ426C (E_REG_NOT) registration notice, which may refer to either a Dovoz CP or a
 * Dovoz ZNH document. NačtiDovoz tries CP first and falls back to ZNH, setting the DDovozCP or
 * DDovozZNH property of whichever document it found. Each later override branches on which of
 * those two properties is non-null. OtestujStav requires state Zaevidován, and UpravDovoz moves
 * the document to Zaregistrován and copies the registration time and presentation due date.
 * ZalogujAVytvořZprávu then builds a notice showing those two dates and links it to the matching
 * document.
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
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using ZallaDor.Ncts.Klient.DDovoz_CP;
using ZallaDor.Ncts.Klient.DDovoz_ZNH;
using ExportImportBridge;
using System.Xml.Serialization;
using ZallaDor.Ncts.Klient;

namespace ZallaDor.Ncts.Klient
{
  public class ZprávaE_REG_NOT_CZ426C : ZpravaZGrcDovozV2
  {
    private DDovozCP ddovozcp = null;
    /// <summary>
    /// The ZNH document is set only when no CP document matched. It is read by the ZNH branches of
    /// the later overrides.
    /// </summary>
    private DDovozZNH ddovozznh = null;

    /// <summary>
    /// Konstruktor.
    /// </summary>
    public ZprávaE_REG_NOT_CZ426C() : base()
    {
      NázevTypuZprávy = "E_REG_NOT";
    }

    /// <summary>
    /// Načte do paměti doklad odkazovaný atributy z hlavičky dané zprávy a přiřadí ho do pomocných proměnných.
    /// </summary>
    protected override void NačtiDovoz()
    {
      // CP is searched first, without limiting results to the MRN. When a CP match exists, the ZNH
      // table is never searched.
      ddovozcp = NačtiDDovozCP(lrn, mrn, omezVýsledkyNaMrn: false);

      if (ddovozcp != null)
      {
        vlastníkId = (long)ddovozcp.Metadata_VlastnikId;
        DDovozCP = ddovozcp;
        return;
      }

      ddovozznh = NačtiDDovozZNH(lrn, mrn, omezVýsledkyNaMrn: false);

      if (ddovozznh != null)
      {
        vlastníkId = (long)ddovozznh.Metadata_VlastnikId;
        DDovozZNH = ddovozznh;
        return;
      }

      // Reached only when neither lookup found a document. For example, lrn "L1" and mrn "M1" give
      // "... DDovozCP nebo DDovozZNH s LRN L1 a s MRN M1.".
      throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt DDovozCP nebo DDovozZNH {0}{1}{2}.", lrn != null ? (string.Format("s LRN {0}", lrn)) : "", lrn != null && mrn != null ? " a " : "", mrn != null ? (string.Format("s MRN {0}", mrn)) : ""));
    }


    /// <summary>
    /// Otestuje, zda je doklad ve stavu, pro který je tato zpráva určena a pokud ne, vyhodí výjimku.
    /// </summary>
    protected override void OtestujStav()
    {
      // The branch is chosen by the properties but reads the fields. NačtiDovoz assigns each field
      // and its property together, so they refer to the same document.
      if (DDovozCP != null)
      {
        if (ddovozcp.Metadata_Stav == (int)DDovozCPStav.Zaevidován)
        {
        }
        else
        {
          throw new ApplicationException(string.Format("Zpráva E_REG_NOT " + " (CZ426C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.", (DDovozCPStav)ddovozcp.Metadata_Stav));
        }
      }
      else if (DDovozZNH != null)
      {
        // A ZNH document is accepted only in its own Zaevidován state. Any other state throws with
        // the state cast to DDovozZNHStav.
        if (ddovozznh.Metadata_Stav == (int)DDovozZNHStav.Zaevidován)
        { }
        else throw new ApplicationException(string.Format("Zpráva E_REG_NOT " + " (CZ426C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.", (DDovozZNHStav)ddovozznh.Metadata_Stav));
      }
    }


  /// <summary>
  /// Zpracuje a uloží informace ze zprávy do dokladu. Promítne obsah zprávy do dat v databázi.
  /// </summary>
  protected override void UpravDovoz()
  {
    if (DDovozCP != null)
    {
      // The message is parsed as a CP document, and only the registration time and the
      // presentation due date are copied from it.
      DDovozCP dovozCP = rozšifrovanáZpráva.DDovozCPFromXml();
      ddovozcp.Metadata_PredchoziStav = ddovozcp.Metadata_Stav;
      // The old state is kept in Metadata_PredchoziStav before Zaregistrován replaces it.
      ddovozcp.Metadata_Stav = (int)DDovozCPStav.Zaregistrován;
      ddovozcp.Metadata_NaposledyUpraveno = DateTime.Now;
      ddovozcp.ImportOperation_declarationRegistrationDateAndTime = dovozCP.ImportOperation_declarationRegistrationDateAndTime;
      ddovozcp.ImportOperation_presentationNotificationDueDate = dovozCP.ImportOperation_presentationNotificationDueDate;

      // If SaveChanges throws, the notification and the status message for this document are
      // skipped.
      _dc.SaveChanges();

      páťa.RaiseDocListInvalid(ddovozcp.ID, TypOperace.Aktualizace, TypDokladu.DovozCP, -1, "", "", false);

      //status zprávy
      this.SaveGeniusClearanceStatusMessage(ddovozcp);
    }
    else if (DDovozZNH != null)
    {
      // The ZNH branch mirrors the CP branch. It uses the ZNH parser, the ZNH state enum and
      // TypDokladu.DovozZNH in the list notification.
      DDovozZNH dovozZNH = rozšifrovanáZpráva.DDovozZNHFromXml();
      ddovozznh.Metadata_PredchoziStav = ddovozznh.Metadata_Stav;
      ddovozznh.Metadata_Stav = (int)DDovozZNHStav.Zaregistrován;
      ddovozznh.Metadata_NaposledyUpraveno = DateTime.Now;
      ddovozznh.ImportOperation_declarationRegistrationDateAndTime = dovozZNH.ImportOperation_declarationRegistrationDateAndTime;
      ddovozznh.ImportOperation_presentationNotificationDueDate = dovozZNH.ImportOperation_presentationNotificationDueDate;

      _dc.SaveChanges();

      páťa.RaiseDocListInvalid(ddovozznh.ID, TypOperace.Aktualizace, TypDokladu.DovozZNH, -1, "", "", false);

      //status zprávy
      this.SaveGeniusClearanceStatusMessage(ddovozznh);
    }
  }

    protected override void ZalogujAVytvořZprávu()
    {
      Zpráva z = new Zpráva();

      DateTime? dataInformaceODatu = null;
      DateTime? dataInformaceODoDatu = null;

      // The document type label, GUID and name are taken from the CP document when DDovozCP is
      // set, and otherwise from the ZNH document.
      string typDokladu = DDovozCP != null ? "Dovoz CP" : "Dovoz ZNH";
      Guid dokladGuid = DDovozCP != null ? ddovozcp.UUID : ddovozznh.UUID;
      string nazev = DDovozCP != null ? ddovozcp.Metadata_Nazev : ddovozznh.Metadata_Nazev;
      string mrnUcUp = string.IsNullOrEmpty(this.mrn) ? @"---" : this.mrn.ToUpper();
      string lrnUcUp = string.IsNullOrEmpty(this.lrn) ? @"---" : this.lrn.ToUpper();

      Severity st = Severity.success;

      StringBuilder sb = new StringBuilder();

      if (DDovozCP != null)
      {
        dataInformaceODatu = ddovozcp.ImportOperation_declarationRegistrationDateAndTime;
        dataInformaceODoDatu = ddovozcp.ImportOperation_presentationNotificationDueDate;

        // Only the foreign key for the matching document kind is set on z. This method never
        // assigns both DDovozCPId and DDovozZNHId.
        z.DDovozCPId = ddovozcp.ID;
      }
      else if (DDovozZNH != null)
      {
        dataInformaceODatu = ddovozznh.ImportOperation_declarationRegistrationDateAndTime;
        dataInformaceODoDatu = ddovozznh.ImportOperation_presentationNotificationDueDate;

        z.DDovozZNHId = ddovozznh.ID;
      }

      sb.AppendLine(@"<table>");
      sb.AppendLine(@"  <tr>");
      sb.AppendLine(@"    <td>Datum a čas registrace deklarace: </td>");
      // The registration time row is always written; a null value leaves the cell empty.
      sb.AppendLine(@"    <td style=""font-weight: bold"">" + (dataInformaceODatu?.ToString("dd.MM.yyyy HH:mm:ss")) + @"</td>");
      sb.AppendLine(@"  </tr>");

      // The due date row is added only when that date has a value. It shows the date alone,
      // without a time.
      if (dataInformaceODoDatu.HasValue)
      {
        sb.AppendLine(@"  <tr>");
        sb.AppendLine(@"    <td>Lhůta na předložení zboží: </td>");
        sb.AppendLine(@"    <td style=""font-weight: bold"">" + (dataInformaceODoDatu?.ToString("dd.MM.yyyy")) + @"</td>");
        sb.AppendLine(@"  </tr>");
      }

      sb.AppendLine(@"</table>");

      var payload = new UserMessageTemplatePayload
      {
        TemplateId = "UserMessageTemplate",
        TemplateVersion = "1",
        Language = "cs-CZ",
        Title = "Oznámení o registraci " + typDokladu,
        Severity = Severity.info,
        MessageType = "CZ426C",
        MessageTypeName = "E_REG_NOT",

        DocumentType = typDokladu,
        ShortMessage = @"CÚ informuje o <span style=""color: var(--" + st.ToString() + @"-color);"">registraci " + typDokladu + @"</span> s LRN <b>" + WebUtility.HtmlEncode(lrnUcUp) + @"</b>.",
        LongMessageHtml = sb.ToString(),

        MRN = mrnUcUp,
        LRN = lrnUcUp,

        DocumentUUID = dokladGuid.ToString().ToUpper(),
        DocumentName = nazev,

        TimestampIso = DateTimeOffset.UtcNow.ToString("o")
      };

      páťa.db.ZapišDoLogu(-1, typDokladu + " - " + payload.MessageType + " - " + payload.MessageTypeName + " - " + payload.Title +
        " s LRN " + WebUtility.HtmlEncode(payload.LRN) + @".");

      z.Titulek = payload.MessageType + " - " + payload.MessageTypeName + " - " + payload.Title;
      z.Obsah = payload.SerializeJson();

      z.AdresátId = (int)vlastníkId;
      z.Mrn = this.mrn != null ? payload.MRN : payload.LRN;
      // The stored type is cast from st (success), not from the payload's info severity.
      z.Typ = (TypZprávy)st;
      z.TypZpravy = payload.MessageType;

      páťa.VložZprávu(z);
    }
  }
}

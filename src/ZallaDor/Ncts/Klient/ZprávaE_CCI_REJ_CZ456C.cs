/*
 * Processes an incoming E_CCI_REJ (CZ456C) rejection for an import document stored either as a
 * DDovozCP or as a DDovozZNH record. NačtiDovoz looks the record up by LRN and MRN, trying CP
 * first and ZNH only when no CP is found, and keeps it in one of two fields. OtestujStav,
 * UpravDovoz and ZalogujAVytvořZprávu all branch on which of those fields is set. OtestujStav
 * refuses a fixed list of states. UpravDovoz returns the document to its stored previous state and
 * copies the rejection data, and ZalogujAVytvořZprávu builds an HTML summary inside a JSON payload
 * for the document's owner. UpravDovoz must run before ZalogujAVytvořZprávu, because only
 * UpravDovoz fills _zprávaDoc.
 */
using System;
using System.Net;
using System.Text;
using System.Xml.Serialization;
using ZallaDor.Common;
using ZallaDor.Database;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.ReferenceTables;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using DDovozCP = ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP;
using DDovozZNH = ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH;

namespace ZallaDor.Ncts.Klient
{
  public class ZprávaE_CCI_REJ_CZ456C : ZpravaZGrcDovozV2
  {
    /// <summary>
    /// NačtiDovoz sets at most one of these two fields; if neither record is found it throws. Each
    /// later method tests _ddovozcp first and treats _ddovozznh as the fallback.
    /// </summary>
    private DDovozCP _ddovozcp;
    private DDovozZNH _ddovozznh;

    /// <summary>
    /// The message body parsed in UpravDovoz, always as the DDovozCP model even when the stored
    /// document is ZNH; it stays null until UpravDovoz has run.
    /// </summary>
    private DDovozCP _zprávaDoc;

    public ZprávaE_CCI_REJ_CZ456C()
    {
      NázevTypuZprávy = "E_CCI_REJ";
    }

    /// <summary>
    /// Convert.ToString turns null into an empty string, and HtmlEncode turns characters such as
    /// &lt; and &amp; into entities, so message values show as text inside the generated HTML.
    /// </summary>
    private static string HtmlText(object hodnota)
    {
      return WebUtility.HtmlEncode(Convert.ToString(hodnota));
    }

    /// <summary>
    /// The first record found supplies vlastníkId, which later becomes the recipient of the user
    /// message, and is also handed to the base-class property.
    /// </summary>
    protected override void NačtiDovoz()
    {
      _ddovozcp = NačtiDDovozCP(lrn, mrn);
      if (_ddovozcp != null)
      {
        vlastníkId = (CeleCislo)_ddovozcp.Metadata_VlastnikId;
        DDovozCP = _ddovozcp;
        return;
      }

      _ddovozznh = NačtiDDovozZNH(lrn, mrn);
      if (_ddovozznh != null)
      {
        vlastníkId = (CeleCislo)_ddovozznh.Metadata_VlastnikId;
        DDovozZNH = _ddovozznh;
        return;
      }

      // Reached only when neither table matches. With lrn "A1" and mrn "M9" the text ends
      // "DDovozZNH s LRN A1 a s MRN M9.".
      throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt DDovozCP nebo DDovozZNH {0}{1}{2}.",
        lrn != null ? string.Format("s LRN {0}", lrn) : "",
        lrn != null ? " a " : "",
        mrn != null ? string.Format("s MRN {0}", mrn) : "")
      );
    }

    /// <summary>
    /// Uses a blacklist: six CP states and three ZNH states stop processing, and every other state
    /// passes. The exception text shows the state by its enum name, taken from the cast inside
    /// Format.
    /// </summary>
    protected override void OtestujStav()
    {
      if (_ddovozcp != null)
      {
        if (_ddovozcp.Metadata_Stav == (int)Ncts.Klient.DDovoz_CP.DDovozCPStav.CekaNaNajeti || _ddovozcp.Metadata_Stav == (int)Ncts.Klient.DDovoz_CP.DDovozCPStav.CekaNaPotvrzeniZabaveni || _ddovozcp.Metadata_Stav == (int)Ncts.Klient.DDovoz_CP.DDovozCPStav.PodanoRozhodnutiEO || _ddovozcp.Metadata_Stav == (int)Ncts.Klient.DDovoz_CP.DDovozCPStav.FyzickaKontrolaNutnaPriZastavkuNaCelnimUradu || _ddovozcp.Metadata_Stav == (int)Ncts.Klient.DDovoz_CP.DDovozCPStav.ZadostOPredlozeniCELNOdeslano || _ddovozcp.Metadata_Stav == (int)Ncts.Klient.DDovoz_CP.DDovozCPStav.ZadostOPredlozeniCELNAktivni)
          throw new ApplicationException(string.Format("Zpráva E_CCI_REJ (CZ456C) přišla ve chvíli, kdy je doklad CP ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.",
            (Klient.DDovoz_CP.DDovozCPStav)_ddovozcp.Metadata_Stav).ToString());
      }
      else if (_ddovozznh != null)
      {
        if (_ddovozznh.Metadata_Stav == (int)Ncts.Klient.DDovoz_ZNH.DDovozZNHStav.CekaNaZapis || _ddovozznh.Metadata_Stav == (int)Ncts.Klient.DDovoz_ZNH.DDovozZNHStav.PodanoRozhodnutiEO || _ddovozznh.Metadata_Stav == (int)Ncts.Klient.DDovoz_ZNH.DDovozZNHStav.ZadostOPredlozeniCELNAktivni)
          throw new ApplicationException(string.Format("Zpráva E_CCI_REJ (CZ456C) přišla ve chvíli, kdy je doklad ZNH ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.",
            (Klient.DDovoz_ZNH.DDovozZNHStav)_ddovozznh.Metadata_Stav).ToString());
      }
    }

    /// <summary>
    /// Parses the decrypted message, then returns the document to Metadata_PredchoziStav and copies
    /// four rejection fields from the message. The changes are saved before RaiseDocListInvalid is
    /// raised with the document ID and an update operation.
    /// </summary>
    protected override void UpravDovoz()
    {
      _zprávaDoc = rozšifrovanáZpráva.DDovozCPFromXml();
      // The test reads the base-class property, while the writes below go through _ddovozcp;
      // NačtiDovoz assigns both to the same object.
      if (DDovozCP != null)
      {
        // Metadata_PredchoziStav itself is left unchanged, so a repeated rejection restores the
        // same state again.
        _ddovozcp.Metadata_Stav = _ddovozcp.Metadata_PredchoziStav;
        _ddovozcp.Metadata_NaposledyUpraveno = DateTime.Now;
        _ddovozcp.ImportOperation_businessRejectionType = _zprávaDoc.ImportOperation_businessRejectionType;
        _ddovozcp.ImportOperation_rejectionDateAndTime = _zprávaDoc.ImportOperation_rejectionDateAndTime;
        _ddovozcp.ImportOperation_rejectionCode = _zprávaDoc.ImportOperation_rejectionCode;
        _ddovozcp.ImportOperation_rejectionReason = _zprávaDoc.ImportOperation_rejectionReason;
        _dc.SaveChanges();

        páťa.RaiseDocListInvalid(_ddovozcp.ID, TypOperace.Uprava, TypDokladu.DovozCP);
      }
      else if (DDovozZNH != null)
      {
        _ddovozznh.Metadata_Stav = _ddovozznh.Metadata_PredchoziStav;
        _ddovozznh.Metadata_NaposledyUpraveno = DateTime.Now;
        _ddovozznh.ImportOperation_businessRejectionType = _zprávaDoc.ImportOperation_businessRejectionType;
        _ddovozznh.ImportOperation_rejectionDateAndTime = _zprávaDoc.ImportOperation_rejectionDateAndTime;
        _ddovozznh.ImportOperation_rejectionCode = _zprávaDoc.ImportOperation_rejectionCode;
        _ddovozznh.ImportOperation_rejectionReason = _zprávaDoc.ImportOperation_rejectionReason;
        _dc.SaveChanges();
        
        páťa.RaiseDocListInvalid(_ddovozznh.ID, TypOperace.Uprava, TypDokladu.DovozZNH);
      }
    }

    /// <summary>
    /// Picks the label, UUID and name from whichever document was loaded, builds an HTML table from
    /// _zprávaDoc, and stores it as a user message with severity error, linked to the document by
    /// its ID.
    /// </summary>
    protected override void ZalogujAVytvořZprávu()
    {
      Zpráva z = new Zpráva();

      string _typDokladu = _ddovozcp != null ? "Dovoz CP" : "Dovoz ZNH";
      Guid _documentUUID = _ddovozcp != null ? _ddovozcp.UUID : _ddovozznh.UUID;
      string _dokladNazev = _ddovozcp != null ? _ddovozcp.Metadata_Nazev : _ddovozznh.Metadata_Nazev;
      // An empty or null value becomes "---", and any other value is upper-cased, so "ab12"
      // becomes "AB12".
      string _mrnSafe = string.IsNullOrEmpty(mrn) ? "---" : mrn.ToUpper();
      string _lrnSafe = string.IsNullOrEmpty(lrn) ? "---" : lrn.ToUpper();
      ZallaDor.PostLine.DataEF.HTMLTemplates.Severity osa = ZallaDor.PostLine.DataEF.HTMLTemplates.Severity.error;

      if (_ddovozcp != null)
        z.DDovozCPId = _ddovozcp.ID;
      else
        z.DDovozZNHId = _ddovozznh.ID;

      StringBuilder sb = new StringBuilder();
      sb.AppendLine(@"<table>");
      sb.AppendLine(@"  <tr>");
      sb.AppendLine(@"    <td>Typ odmítnutí zpracování: </td>");
      sb.AppendLine(@"    <td style=""font-weight: bold"">" + HtmlText(_zprávaDoc.ImportOperation_businessRejectionType) + "</td>");
      sb.AppendLine(@"  </tr>");
      sb.AppendLine(@"  <tr>");
      sb.AppendLine(@"    <td>Datum a čas odmítnutí: </td>");
      // The rejection time uses the format dd.MM.yyyy HH:mm:ss; when the date is null, ?. yields
      // null and the cell stays empty.
      sb.AppendLine(@"    <td style=""font-weight: bold"">" + _zprávaDoc.ImportOperation_rejectionDateAndTime?.ToString("dd.MM.yyyy HH:mm:ss") + @"</td>");
      sb.AppendLine(@"  </tr>");
      sb.AppendLine(@"  <tr>");
      sb.AppendLine(@"    <td>Kód odmítnutí: </td>");
      sb.AppendLine(@"    <td style=""font-weight: bold"">" + HtmlText(_zprávaDoc.ImportOperation_rejectionCode?.ToString()) + @"</td>");
      sb.AppendLine(@"  </tr>");
      // The reason row is added only when the reason is non-empty; the other rows are always
      // written, even when empty.
      if (!string.IsNullOrEmpty(_zprávaDoc.ImportOperation_rejectionReason))
      {
        sb.AppendLine(@"  <tr>");
        sb.AppendLine(@"    <td>Důvod odmítnutí: </td>");
        sb.AppendLine(@"    <td style=""font-weight: bold"">" + HtmlText(_zprávaDoc.ImportOperation_rejectionReason) + @"</td>");
        sb.AppendLine(@"  </tr>");
      }
      sb.AppendLine(@"</table>");

      // n numbers the error sections from 1, so three functional errors get headings (1), (2) and
      // (3). An empty FunctionalError collection adds no sections.
      int n = 0;
      foreach (var ferr in _zprávaDoc.FunctionalError)
      {
        n++;
        sb.AppendLine(string.Format(@"<h3><b>Funkční chyba <small>({0})</small>:</h3>", n));
        sb.AppendLine(@"<table>");
        sb.AppendLine(@"  <tr>");
        sb.AppendLine(@"    <td>Ukazatel na chybu: </td>");
        sb.AppendLine(@"    <td style=""font-weight: bold"">" + HtmlText(ferr.errorPointer) + @"</td>");
        sb.AppendLine(@"  </tr>");
        sb.AppendLine(@"  <tr>");
        sb.AppendLine(@"    <td>Kód chyby: </td>");
        sb.AppendLine(string.Format(@"    <td style=""font-weight: bold"">{0}</td>", HtmlText(ferr.errorCode)));
        sb.AppendLine(@"  </tr>");
        sb.AppendLine(@"  <tr>");
        sb.AppendLine(@"    <td>Důvod chyby: </td>");
        sb.AppendLine(@"    <td style=""font-weight: bold"">" + HtmlText(ferr.errorReason) + @"</td>");
        sb.AppendLine(@"  </tr>");
        // Remarks and the original value are optional rows, each written only when non-empty.
        if (!string.IsNullOrEmpty(ferr.remarks))
        {
          sb.AppendLine(@"  <tr>");
          sb.AppendLine(@"    <td>Poznámky: </td>");
          sb.AppendLine(@"    <td style=""font-weight: bold"">" + HtmlText(ferr.remarks) + @"</td>");
          sb.AppendLine(@"  </tr>");
        }
        if (!string.IsNullOrEmpty(ferr.originalAttributeValue))
        {
          sb.AppendLine(@"  <tr>");
          sb.AppendLine(@"    <td>Původní (chybná) hodnota: </td>");
          sb.AppendLine(@"    <td style=""font-weight: bold"">" + HtmlText(ferr.originalAttributeValue) + @"</td>");
          sb.AppendLine(@"  </tr>");
        }
        sb.AppendLine(@"</table>");
      }

      // In ShortMessage the CSS variable is named after the severity, so error gives
      // var(--error-color).
      ZallaDor.PostLine.DataEF.HTMLTemplates.UserMessageTemplatePayload payload = new ZallaDor.PostLine.DataEF.HTMLTemplates.UserMessageTemplatePayload()
      {
        TemplateId = "UserMessageTemplate",
        TemplateVersion = "1",
        Language = "cs-CZ",
        Title = $"Odmítnutí {_typDokladu} (formální chyby)",
        Severity = osa,
        MessageType = "CZ456C",
        MessageTypeName = "E_CCI_REJ",
        DocumentType = _typDokladu,
        ShortMessage = @"Celní úřad informuje držitele režimu o <span style=""color: var(--" + osa.ToString() + @"-color);"">formálních chybách</span> v zaslané zprávě " + _typDokladu + " s MRN <b>" + HtmlText(_mrnSafe) + @"</b> a LRN <b>" + HtmlText(_lrnSafe) + @"</b>.",
        LongMessageHtml = sb.ToString(),
        MRN = _mrnSafe,
        LRN = _lrnSafe,
        DocumentUUID = _documentUUID.ToString().ToUpper(),
        DocumentName = _dokladNazev,
        TimestampIso = DateTimeOffset.UtcNow.ToString("o")
      };
      // The log line always names the LRN, which is "---" when lrn is empty.
      páťa.db.ZapišDoLogu(-1, _typDokladu + " - " + payload.MessageType + " - " + payload.MessageTypeName + " - " + payload.Title + " s LRN " + payload.LRN + ".");

      z.Titulek = payload.MessageType + " - " + payload.MessageTypeName + " - " + payload.Title;
      z.Obsah = ZallaDor.PostLine.DataEF.SerializationHelper.SerializeJson(payload);

      z.AdresátId = (int)vlastníkId;
      // The MRN is stored when mrn is not null, otherwise the LRN; an empty but non-null mrn
      // stores "---".
      z.Mrn = mrn != null ? payload.MRN : payload.LRN;
      // The cast maps Severity to TypZprávy by numeric value, so the two enums must keep matching
      // values.
      z.Typ = (TypZprávy)osa;
      z.TypZpravy = payload.MessageType;

      páťa.VložZprávu(z);
    }
  }

}

/*
 * Processes an E_IMP_CTR (CZ460C) control notice for an import document stored as DDovozCP or
 * DDovozZNH. NačtiDovoz finds the record by LRN and MRN, CP first, and keeps it in one of two
 * fields that the later methods branch on. OtestujStav accepts only a short list of states.
 * UpravDovoz moves the document to ZadostOPredlozeniCELNAktivni, copies the notification data and
 * replaces its control and requested-document lists. ZalogujAVytvořZprávu parses the message again
 * and builds an info-level HTML and JSON message for the owner. No parsed message is kept between
 * methods; each method that needs it parses rozšifrovanáZpráva on its own.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Xml.Serialization;
using ZallaDor.Common;
using ZallaDor.Database;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.ReferenceTables;
using DDovozCP = ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP;
using DDovozZNH = ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;

namespace ZallaDor.Ncts.Klient
{
  public class ZprávaE_IMP_CTR_CZ460C : ZpravaZGrcDovozV2
  {
    /// <summary>
    /// NačtiDovoz sets at most one of these, and UpravDovoz and ZalogujAVytvořZprávu test _ddovozcp
    /// first.
    /// </summary>
    private DDovozCP _ddovozcp;
    private DDovozZNH _ddovozznh;

    public ZprávaE_IMP_CTR_CZ460C()
    {
      NázevTypuZprávy = "E_IMP_CTR";
    }

    /// <summary>
    /// Null becomes an empty string, and HTML special characters are encoded, so values from the
    /// message appear as text inside the HTML.
    /// </summary>
    private static string HtmlText(object hodnota)
    {
      return WebUtility.HtmlEncode(Convert.ToString(hodnota));
    }

    /// <summary>
    /// Both lookups pass false and the message code "CZ460C" as extra arguments. The first record
    /// found sets vlastníkId, the recipient of the later user message.
    /// </summary>
    protected override void NačtiDovoz()
    {
      _ddovozcp = NačtiDDovozCP(lrn, mrn, false, "CZ460C");
      if (_ddovozcp != null)
      {
        vlastníkId = (CeleCislo)_ddovozcp.Metadata_VlastnikId;
        DDovozCP = _ddovozcp;
        return;
      }

      _ddovozznh = NačtiDDovozZNH(lrn, mrn, false, "CZ460C");
      if (_ddovozznh != null)
      {
        vlastníkId = (CeleCislo)_ddovozznh.Metadata_VlastnikId;
        DDovozZNH = _ddovozznh;
        return;
      }

      // With lrn "A1" and mrn "M9" the text ends "DDovozZNH s LRN A1 a s MRN M9.".
      throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt DDovozCP nebo DDovozZNH {0}{1}{2}.",
        lrn != null ? string.Format("s LRN {0}", lrn) : "",
        lrn != null ? " a " : "",
        mrn != null ? string.Format("s MRN {0}", mrn) : "")
      );
    }

    /// <summary>
    /// Uses a whitelist: a CP passes only in three states, and a ZNH only in
    /// AktivniPredbeznePropuszteni or ZadostOPredlozeniCELNOdeslano; any other state throws. The
    /// lists differ per type, so PodanoRozhodnutiEO passes for CP but throws for ZNH.
    /// </summary>
    protected override void OtestujStav()
    {
      if (_ddovozcp != null)
      {
        if (_ddovozcp.Metadata_Stav != (int)Ncts.Klient.DDovoz_CP.DDovozCPStav.FyzickaKontrolaNutnaPriZastavkuNaCelnimUradu && _ddovozcp.Metadata_Stav != (int)Ncts.Klient.DDovoz_CP.DDovozCPStav.PodanoRozhodnutiEO && _ddovozcp.Metadata_Stav != (int)Ncts.Klient.DDovoz_CP.DDovozCPStav.ZadostOPredlozeniCELNAktivni)
          throw new ApplicationException(string.Format("Zpráva E_IMP_CTR (CZ460C) přišla ve chvíli, kdy je doklad Dovoz CP ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.",
            (Klient.DDovoz_CP.DDovozCPStav)_ddovozcp.Metadata_Stav).ToString());
      }
      else if (_ddovozznh != null)
      {
        if (_ddovozznh.Metadata_Stav != (int)Ncts.Klient.DDovoz_ZNH.DDovozZNHStav.AktivniPredbeznePropuszteni && _ddovozznh.Metadata_Stav != (int)Ncts.Klient.DDovoz_ZNH.DDovozZNHStav.ZadostOPredlozeniCELNOdeslano)
          throw new ApplicationException(string.Format("Zpráva E_IMP_CTR (CZ460C) přišla ve chvíli, kdy je doklad Dovoz ZNH ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.",
            (Klient.DDovoz_ZNH.DDovozZNHStav)_ddovozznh.Metadata_Stav).ToString());
      }
    }

    /// <summary>
    /// Each branch parses the message with the model that matches the stored document, records the
    /// old state, sets the new one and copies the notification fields. It saves, raises the list
    /// notification, and then calls SaveGeniusClearanceStatusMessage with the updated entity.
    /// </summary>
    protected override void UpravDovoz()
    {
      if (_ddovozcp != null)
      {
        DDovozCP zprávaDoc = rozšifrovanáZpráva.DDovozCPFromXml();

        // The state is copied before it is overwritten, so the CZ456C rejection handler can
        // restore it from Metadata_PredchoziStav. A CP already in ZadostOPredlozeniCELNAktivni
        // records that same state as its previous one.
        _ddovozcp.Metadata_PredchoziStav = _ddovozcp.Metadata_Stav;
        _ddovozcp.Metadata_Stav = (int)Ncts.Klient.DDovoz_CP.DDovozCPStav.ZadostOPredlozeniCELNAktivni;
        _ddovozcp.Metadata_NaposledyUpraveno = DateTime.Now;
        // The MRN is overwritten with the value from the message, even when the lookup matched by
        // LRN only.
        _ddovozcp.ImportOperation_MRN = zprávaDoc.ImportOperation_MRN;
        _ddovozcp.ImportOperation_notificationDate = zprávaDoc.ImportOperation_notificationDate;
        _ddovozcp.ImportOperation_notificationType = zprávaDoc.ImportOperation_notificationType;
        _ddovozcp.ImportOperation_anticipatedControlDate = zprávaDoc.ImportOperation_anticipatedControlDate;
        _ddovozcp.ImportOperation_text = zprávaDoc.ImportOperation_text;
        // Clear followed by AddRange replaces the lists rather than merging them, so entries
        // missing from this message are removed from the document.
        _ddovozcp.TypeOfControls.Clear();
        _ddovozcp.TypeOfControls.AddRange(zprávaDoc.TypeOfControls);
        _ddovozcp.RequestedDocuments.Clear();
        _ddovozcp.RequestedDocuments.AddRange(zprávaDoc.RequestedDocuments);
        
        // Saving before RaiseDocListInvalid and the status-message call means both work with the
        // stored data.
        _dc.SaveChanges();
        
        páťa.RaiseDocListInvalid(_ddovozcp.ID, TypOperace.Uprava, TypDokladu.DovozCP);

        SaveGeniusClearanceStatusMessage(_ddovozcp);
      }
      else if (_ddovozznh != null)
      {
        DDovozZNH zprávaDoc = rozšifrovanáZpráva.DDovozZNHFromXml();

        // Same transition as the CP branch, with the ZNH enum value.
        _ddovozznh.Metadata_PredchoziStav = _ddovozznh.Metadata_Stav;
        _ddovozznh.Metadata_Stav = (int)Ncts.Klient.DDovoz_ZNH.DDovozZNHStav.ZadostOPredlozeniCELNAktivni;
        _ddovozznh.Metadata_NaposledyUpraveno = DateTime.Now;
        _ddovozznh.ImportOperation_MRN = zprávaDoc.ImportOperation_MRN;
        _ddovozznh.ImportOperation_notificationDate = zprávaDoc.ImportOperation_notificationDate;
        _ddovozznh.ImportOperation_notificationType = zprávaDoc.ImportOperation_notificationType;
        _ddovozznh.ImportOperation_anticipatedControlDate = zprávaDoc.ImportOperation_anticipatedControlDate;
        _ddovozznh.ImportOperation_text = zprávaDoc.ImportOperation_text;
        _ddovozznh.TypeOfControls.Clear();
        _ddovozznh.TypeOfControls.AddRange(zprávaDoc.TypeOfControls);
        _ddovozznh.RequestedDocuments.Clear();
        _ddovozznh.RequestedDocuments.AddRange(zprávaDoc.RequestedDocuments);
        _dc.SaveChanges();

        páťa.RaiseDocListInvalid(_ddovozznh.ID, TypOperace.Uprava, TypDokladu.DovozZNH);

        SaveGeniusClearanceStatusMessage(_ddovozznh);
      }
    }

    /// <summary>
    /// Parses the message again, always as DDovozCP, and builds tables for the notification, the
    /// controls and the requested documents. It logs the event and stores a user message with
    /// severity info, linked to the document ID.
    /// </summary>
    protected override void ZalogujAVytvořZprávu()
    {
      Zpráva z = new Zpráva();
      DDovozCP zprávaDoc = rozšifrovanáZpráva.DDovozCPFromXml();

      string _typDokladu = _ddovozcp != null ? "Dovoz CP" : "Dovoz ZNH";
      Guid _documentUUID = _ddovozcp != null ? _ddovozcp.UUID : _ddovozznh.UUID;
      string _dokladNazev = _ddovozcp != null ? _ddovozcp.Metadata_Nazev : _ddovozznh.Metadata_Nazev;
      // Empty or null values become "---", and any other value is upper-cased.
      string _mrnSafe = string.IsNullOrEmpty(mrn) ? "---" : mrn.ToUpper();
      string _lrnSafe = string.IsNullOrEmpty(lrn) ? "---" : lrn.ToUpper();
      ZallaDor.PostLine.DataEF.HTMLTemplates.Severity osa = ZallaDor.PostLine.DataEF.HTMLTemplates.Severity.info;

      if (_ddovozcp != null)
        z.DDovozCPId = _ddovozcp.ID;
      else
        z.DDovozZNHId = _ddovozznh.ID;

      StringBuilder sb = new StringBuilder();
      sb.AppendLine(@"<table>");
      sb.AppendLine(@"  <tr>");
      sb.AppendLine(@"    <td>Datum oznámení: </td>");
      // The notification date shows only the date (dd.MM.yyyy), while the control date below adds
      // the time; a null date leaves the cell empty.
      sb.AppendLine(@"    <td>"+ zprávaDoc.ImportOperation_notificationDate?.ToString("dd.MM.yyyy") + @"</td>");
      sb.AppendLine(@"  </tr>");
      sb.AppendLine(@"  <tr>");
      sb.AppendLine(@"    <td>Typ oznámení: </td>");
      sb.AppendLine(string.Format(@"    <td>{0}</td>", HtmlText(zprávaDoc.ImportOperation_notificationType)));
      sb.AppendLine(@"  </tr>");
      // The control-date row appears only when the date is set. The text row appears whenever the
      // text is not null, including an empty string.
      if (zprávaDoc.ImportOperation_anticipatedControlDate != null)
      {
        sb.AppendLine(@"  <tr>");
        sb.AppendLine(@"    <td>Předpokládaný termín kontroly: </td>");
        sb.AppendLine(@"    <td>" + zprávaDoc.ImportOperation_anticipatedControlDate?.ToString("dd.MM.yyyy HH:mm:ss") + @"</td>");
        sb.AppendLine(@"  </tr>");
      }
      if (zprávaDoc.ImportOperation_text != null)
      {
        sb.AppendLine(@"  <tr>");
        sb.AppendLine(@"    <td>Text: </td>");
        sb.AppendLine(@"    <td>" + HtmlText(zprávaDoc.ImportOperation_text) + @"</td>");
        sb.AppendLine(@"  </tr>");
      }
      sb.AppendLine(@"</table>");

      // Each control gets a heading and a row that both show its sequence number. Remarks appear
      // under the label "Kvalifikátor" only when non-empty.
      sb.AppendLine(@"<h3>Druh kontrol:</h3>");
      sb.AppendLine(@"  <div style =""margin-left: 4em"">");
      foreach (var g in zprávaDoc.TypeOfControls)
      {
        sb.AppendLine(string.Format(@"<h4>Kontrola <small>({0})</small>:</h4>", HtmlText(g.sequenceNumber)));
        sb.AppendLine(@"<table>");
        sb.AppendLine(@"  <tr>");
        sb.AppendLine(@"    <td>Pořadové číslo: </td>");
        sb.AppendLine(string.Format(@"    <td style=""font-weight: bold"">{0}</td>", HtmlText(g.sequenceNumber)));
        sb.AppendLine(@"  </tr>");
        sb.AppendLine(@"  <tr>");
        sb.AppendLine(@"    <td>Druh kontroly: </td>");
        sb.AppendLine(@"    <td style=""font-weight: bold"">" + HtmlText(g.type) + @"</td>");
        sb.AppendLine(@"  </tr>");
        if (!string.IsNullOrEmpty(g.remarks))
        {
          sb.AppendLine(@"  <tr>");
          sb.AppendLine(@"    <td>Kvalifikátor: </td>");
          sb.AppendLine(@"    <td style=""font-weight: bold"">" + HtmlText(g.remarks) + @"</td>");
          sb.AppendLine(@"  </tr>");
        }
        sb.AppendLine(@"</table>");
      }
      sb.AppendLine(@"  </div>");

      // Each requested document shows its sequence number and type. The qualifier, reference
      // number and description are added only when non-empty, and an empty list leaves just the
      // heading and the empty div.
      sb.AppendLine(@"<h3>Požadované dokumenty:</h3>");
      sb.AppendLine(@"  <div style =""margin-left: 4em"">");
      foreach (var req in zprávaDoc.RequestedDocuments)
      {
        sb.AppendLine(string.Format(@"<h3>Dokument <small>({0})</small>:</h3>", HtmlText(req.sequenceNumber)));
        sb.AppendLine(@"<table>");
        sb.AppendLine(@"  <tr>");
        sb.AppendLine(@"    <td>Pořadové číslo: </td>");
        sb.AppendLine(string.Format(@"    <td style=""font-weight: bold"">{0}</td>", HtmlText(req.sequenceNumber)));
        sb.AppendLine(@"  </tr>");
        sb.AppendLine(@"  <tr>");
        sb.AppendLine(@"    <td>Druh: </td>");
        sb.AppendLine(@"    <td style=""font-weight: bold"">" + HtmlText(req.type) + @"</td>");
        sb.AppendLine(@"  </tr>");
        if (!string.IsNullOrEmpty(req.ccQualifier))
        {
          sb.AppendLine(@"  <tr>");
          sb.AppendLine(@"    <td>Kvalifikátor: </td>");
          sb.AppendLine(@"    <td style=""font-weight: bold"">" + HtmlText(req.ccQualifier) + @"</td>");
          sb.AppendLine(@"  </tr>");
        }
        if (!string.IsNullOrEmpty(req.referenceNumber))
        {
          sb.AppendLine(@"  <tr>");
          sb.AppendLine(@"    <td>Referenční číslo: </td>");
          sb.AppendLine(@"    <td style=""font-weight: bold"">" + HtmlText(req.referenceNumber) + @"</td>");
          sb.AppendLine(@"  </tr>");
        }
        if (!string.IsNullOrEmpty(req.description))
        {
          sb.AppendLine(@"  <tr>");
          sb.AppendLine(@"    <td>Popis: </td>");
          sb.AppendLine(@"    <td style=""font-weight: bold"">" + HtmlText(req.description) + @"</td>");
          sb.AppendLine(@"  </tr>");
        }
        sb.AppendLine(@"</table>");
      }
      sb.AppendLine(@"  </div>");

      // With severity info, ShortMessage colours its phrase with var(--info-color).
      ZallaDor.PostLine.DataEF.HTMLTemplates.UserMessageTemplatePayload payload = new ZallaDor.PostLine.DataEF.HTMLTemplates.UserMessageTemplatePayload()
      {
        TemplateId = "UserMessageTemplate",
        TemplateVersion = "1",
        Language = "cs-CZ",
        Title = $"Oznámení o kontrole {_typDokladu}",
        Severity = osa,
        MessageType = "CZ460C",
        MessageTypeName = "E_IMP_CTR",
        DocumentType = _typDokladu,
        ShortMessage = @"Celní úřad touto zprávou oznamuje rozhodnutí o <span style=""color: var(--" + osa.ToString() + @"-color);"">provedení kontroly zboží anebo dokladů</span> pro " + _typDokladu + " s MRN <b>" + HtmlText(_mrnSafe) + @"</b> a LRN <b>" + HtmlText(_lrnSafe) + @"</b>.",
        LongMessageHtml = sb.ToString(),
        MRN = _mrnSafe,
        LRN = _lrnSafe,
        DocumentUUID = _documentUUID.ToString().ToUpper(),
        DocumentName = _dokladNazev,
        TimestampIso = DateTimeOffset.UtcNow.ToString("o")
      };

      páťa.db.ZapišDoLogu(-1, _typDokladu + " - " + payload.MessageType + " - " + payload.MessageTypeName + " - " + payload.Title + " s MRN <b>" +_mrnSafe + @"</b> a LRN " + payload.LRN + ".");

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

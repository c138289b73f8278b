/*
 * Handles the CZ428C (E_ACC_DEC) acceptance message for a Dovoz CP document by overriding four
 * steps of ZpravaZGrcDovozV2. NačtiDovoz finds the document by LRN and MRN and keeps it in
 * ddovozcp, which every later override reads, so NačtiDovoz has to run first. OtestujStav lets
 * processing continue only in the states Odeslán, Zaevidován, Opraven and Zaregistrován.
 * UpravDovoz then moves the document to Přijat, copies the MRN from the message and saves it.
 * ZalogujAVytvořZprávu writes a log line and stores a success notice for the document's owner.
 */
using System;
using System.Net;
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.HTMLTemplates;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.Ncts.Klient.DDovoz_CP;
using ZallaDor.Ncts.Klient.Sablony;
using ExportImportBridge;
using System.Xml.Serialization;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using ZallaDor.Ncts.Klient.DDovoz_ZNH;

namespace ZallaDor.Ncts.Klient
{
  public class ZprávaE_ACC_DEC_CZ428C : ZpravaZGrcDovozV2
  {
    /// <summary>
    /// The document found by NačtiDovoz. It stays null until then, and every other override here
    /// dereferences it without a check.
    /// </summary>
    private DDovozCP ddovozcp = null;

    /// <summary>
    /// Konstruktor.
    /// </summary>
    public ZprávaE_ACC_DEC_CZ428C() : base()
    {
      NázevTypuZprávy = "E_ACC_DEC";
    }

    /// <summary>
    /// Načte do paměti doklad odkazovaný atributy z hlavičky dané zprávy a přiřadí ho do pomocných proměnných.
    /// </summary>
    protected override void NačtiDovoz()
    {
      // When IsPriravik is set, the lookup is restricted to the MRN. Otherwise the LRN alone can
      // match, because an accepted declaration may not have its MRN stored yet.
      ddovozcp = IsPriravik ? NačtiDDovozCP(lrn, mrn, omezVýsledkyNaMrn: true) : NačtiDDovozCP(lrn, mrn, omezVýsledkyNaMrn: false);      

      if (ddovozcp == null)
      {
        // The text names only the keys that are present. For example, lrn "L1" with mrn null gives
        // "Nepodařilo se v databázi nalézt DDovozCP s LRN L1.", and the " a " joiner appears only
        // when both keys are set.
        throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt DDovozCP {0}{1}{2}.", lrn != null ? (string.Format("s LRN {0}", lrn)) : "", lrn != null && mrn != null ? " a " : "", mrn != null ? (string.Format("s MRN {0}", mrn)) : ""));
      }

      // The owner ID is kept in vlastníkId because ZalogujAVytvořZprávu later uses it as the
      // recipient of the stored notice.
      vlastníkId = (long)ddovozcp.Metadata_VlastnikId;
      DDovozCP = ddovozcp;
    }


    /// <summary>
    /// Otestuje, zda je doklad ve stavu, pro který je tato zpráva určena a pokud ne, vyhodí výjimku.
    /// </summary>
    protected override void OtestujStav()
    {      
      // Each allowed state falls into an empty branch. Any other state ends processing with an
      // exception naming the state, and that includes Přijat, so a second acceptance for an
      // already accepted document is refused.
      if (ddovozcp.Metadata_Stav == (int)DDovozCPStav.Odeslán)
      {
      }
      else if (ddovozcp.Metadata_Stav == (int)DDovozCPStav.Zaevidován)
      {
      }
      else if (ddovozcp.Metadata_Stav == (int)DDovozCPStav.Opraven)
      {
      }
      else if (ddovozcp.Metadata_Stav == (int)DDovozCPStav.Zaregistrován)
      {
      }
      else
      {
        throw new ApplicationException(string.Format("Zpráva E_ACC_DEC " + " (CZ428C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.", (DDovozCPStav)ddovozcp.Metadata_Stav));
      }
    }

    /// <summary>
    /// Zpracuje a uloží informace ze zprávy do dokladu. Promítne obsah zprávy do dat v databázi.
    /// </summary>
    protected override void UpravDovoz()
    {
      // The decrypted message is parsed into a separate DDovozCP only so values can be read from
      // it. ImportOperation_MRN is the only field copied onto the stored document.
      DDovozCP dovCP = rozšifrovanáZpráva.DDovozCPFromXml();
      // The current state is copied to Metadata_PredchoziStav before it is overwritten, so the
      // previous state stays recorded next to Přijat.
      ddovozcp.Metadata_PredchoziStav = ddovozcp.Metadata_Stav;
      ddovozcp.Metadata_Stav = (int)DDovozCPStav.Přijat;
      ddovozcp.Metadata_NaposledyUpraveno = DateTime.Now;
      ddovozcp.ImportOperation_MRN = dovCP.ImportOperation_MRN;
      
      // If SaveChanges throws, the list notification and the status message below are never
      // produced.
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
      // A null or empty MRN is shown as "---"; any other value is upper-cased, so "ab12" becomes
      // "AB12". The LRN on the next line is handled the same way.
      string mrnUcUp = string.IsNullOrEmpty(this.mrn) ? @"---" : this.mrn.ToUpper();
      string lrnUcUp = string.IsNullOrEmpty(this.lrn) ? @"---" : this.lrn.ToUpper();

      Severity st = Severity.success;

      UserMessageTemplatePayload payload = new UserMessageTemplatePayload
      {
        TemplateId = "UserMessageTemplate",
        TemplateVersion = "1",
        Language = "cs-CZ",
        Title = "Oznámení o přijetí " + typDokladu,
        Severity = st,
        MessageType = "CZ428C",
        MessageTypeName = "E_ACC_DEC",

        DocumentType = typDokladu,
        ShortMessage = @"Celní úřad oznamuje deklarantovi rozhodnutí o <span style=""color: var(--" + st.ToString() + @"-color);"">přijetí " + typDokladu +
                        @"</span> s MRN <b>" + WebUtility.HtmlEncode(mrnUcUp) + @"</b> a LRN <b>" + WebUtility.HtmlEncode(lrnUcUp) + @"</b>.",
        LongMessageHtml = string.Empty,

        MRN = mrnUcUp,
        LRN = lrnUcUp,

        DocumentUUID = dokladGuid.ToString().ToUpper(),
        DocumentName = nazev,

        TimestampIso = DateTimeOffset.UtcNow.ToString("o")
      };

      // The log entry repeats the title together with the HTML-encoded MRN and LRN. The owner ID
      // is not passed here; -1 is used instead.
      páťa.db.ZapišDoLogu(-1, typDokladu + " - " + payload.MessageType + " - " + payload.MessageTypeName + " - " + payload.Title +
        " s MRN <b>" + WebUtility.HtmlEncode(mrnUcUp) + @"</b> a LRN " + WebUtility.HtmlEncode(payload.LRN) + @".");

      z.Titulek = payload.MessageType + " - " + payload.MessageTypeName + " - " + payload.Title;
      z.Obsah = payload.SerializeJson();
      
      z.DDovozCPId = ddovozcp.ID;
      z.AdresátId = (int)vlastníkId;
      // The notice is keyed by the MRN when this.mrn is not null, and otherwise by the LRN.
      // Because the test is for null rather than empty, an empty mrn gives "---".
      z.Mrn = this.mrn != null ? payload.MRN : payload.LRN;
      // The stored message type is the payload's severity cast to TypZprávy, which here is
      // success.
      z.Typ = (TypZprávy)payload.Severity;
      z.TypZpravy = payload.MessageType;

      páťa.VložZprávu(z);
    }
  }
}

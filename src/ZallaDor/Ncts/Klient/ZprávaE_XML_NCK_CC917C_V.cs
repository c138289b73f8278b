/*
 * Processes a CZ917C message that reports XML schema errors in a sent export-type declaration.
 * NačtiVyvoz resolves the inherited mrn or lrn to one of four stored document kinds and keeps that
 * document in vvyvoz, vvystup, vexs or vmanifest. OtestujStav, UpravVyvoz and ZalogujAVytvořZprávu
 * then branch on whichever field is set. OtestujStav rejects a document whose state is not in the
 * allowed list for its kind, and UpravVyvoz returns the document to its previous state.
 * ZalogujAVytvořZprávu logs the event and posts an HTML error message to the owner, with a table
 * built from the XMLError elements of the decrypted message.
 */
namespace ZallaDor.Ncts.Klient
{
  using System;
  using System.Net;
  using System.Text;
  using System.Xml.Linq;

  using ZallaDor.Common;
  using ZallaDor.Ncts;
  using ZallaDor.Ncts.Common;
  using ZallaDor.Ncts.Klient.Vyvoz;
  using ZallaDor.PostLine.DataEF.Data;
  using ZallaDor.PostLine.DataEF.Extensions;
  using ZallaDor.PostLine.DataEF.Models.VExs;
  using ZallaDor.PostLine.DataEF.Models.VManifest;
    using ZallaDor.PostLine.DataEF.Models.VVystup;
  using static ZallaDor.PostLine.DataEF.Queries;
  using ZallaDor.PostLine.DataEF.Models.VVyvoz;

  public class ZprávaE_XML_NCK_CC917C_V : ZpravaZGrcVyvozV2
  {
    /// <summary>
    /// NačtiVyvoz sets at most one of these four, so the others stay null and select no branch.
    /// </summary>
    VVyvoz vvyvoz;
    VVystup vvystup;
    VManifest vmanifest;
    VExs vexs;

    public ZprávaE_XML_NCK_CC917C_V()
    {
      this.NázevTypuZprávy = "E_XML_NCK";
    }

    protected override void NačtiVyvoz()
    {
      // Zjistíme UUID vyvozu.
      Guid? uuid;
      // MRN lookups try výstup, EXS, manifest and vývoz in that order. The first UUID that is
      // neither null nor Guid.Empty loads its record, sets vlastníkId from the owner id and sets
      // the matching base property, then returns. The owner id must hold a value, because .Value
      // throws InvalidOperationException on an empty nullable.
      if(this.mrn != null)
      {
        uuid = VVystupGetUUIdByMrnAsync(this.mrn, this._dc).GetAwaiter().GetResult();
        if(uuid != null && uuid != Guid.Empty)
        {
          // Načteme data odesílaného vývozu
          this.vvystup = VVystupGet(uuid.Value, this._dc);
          // Nastavíme vlastníka vývozu
          this.vlastníkId = (CeleCislo)(Int32)this.vvystup.Metadata_VlastnikId.Value;
          // Nastavíme aktuální Vývoz pro pohodlnější práci uvnitř třídy zprávy
          this.VVystup = this.vvystup;
          return;
        }

        uuid = VExsGetUUIdByMrnAsync(this.mrn, this._dc).GetAwaiter().GetResult();
        if(uuid != null && uuid != Guid.Empty)
        {
          // Načteme data odesílaného vývozu
          this.vexs = VExsGet(uuid.Value, this._dc);
          // Nastavíme vlastníka vývozu
          this.vlastníkId = (CeleCislo)(Int32)this.vexs.Metadata_VlastnikId.Value;
          // Nastavíme aktuální Vývoz pro pohodlnější práci uvnitř třídy zprávy
          this.VExs = this.vexs;
          return;
        }

        uuid = VManifestGetUUIdByMrnAsync(this.mrn, this._dc).GetAwaiter().GetResult();
        if(uuid != null && uuid != Guid.Empty)
        {
          // Načteme data odesílaného vývozu
          this.vmanifest = VManifestGet(uuid.Value, this._dc);
          // Nastavíme vlastníka vývozu
          this.vlastníkId = (CeleCislo)(Int32)this.vmanifest.Metadata_VlastnikId.Value;
          // Nastavíme aktuální Vývoz pro pohodlnější práci uvnitř třídy zprávy
          this.VManifest = this.vmanifest;
          return;
        }

        uuid = VVyvozGetUUIdByMrnAsync(this.mrn, this._dc).GetAwaiter().GetResult();
        if(uuid != null && uuid != Guid.Empty)
        {
          // Načteme data odesílaného vývozu
          this.vvyvoz = VVyvozGet(uuid.Value, this._dc);
          // Nastavíme vlastníka vývozu
          this.vlastníkId = (CeleCislo)(Int32)this.vvyvoz.Metadata_VlastnikId.Value;
          // Nastavíme aktuální Vývoz pro pohodlnější práci uvnitř třídy zprávy
          this.VVyvoz = this.vvyvoz;
          return;
        }
      }

      // This block runs only when mrn is null or matched no record, and it searches only vývoz and
      // then EXS by LRN.
      if(this.lrn != null)
      {
        uuid = VVyvozGetUUIdByLrnAsync(this.lrn, this._dc).GetAwaiter().GetResult();
        if(uuid != null && uuid != Guid.Empty)
        {
          // Načteme data odesílaného vývozu
          this.vvyvoz = VVyvozGet(uuid.Value, this._dc);
          // Nastavíme vlastníka vývozu
          this.vlastníkId = (CeleCislo)(Int32)this.vvyvoz.Metadata_VlastnikId.Value;
          // Nastavíme aktuální Vývoz pro pohodlnější práci uvnitř třídy zprávy
          this.VVyvoz = this.vvyvoz;
          return;
        }

        uuid = VExsGetUUIdByLrnAsync(this.lrn, this._dc).GetAwaiter().GetResult();
        if(uuid != null && uuid != Guid.Empty)
        {
          // Načteme data odesílaného vývozu
          this.vexs = VExsGet(uuid.Value, this._dc);
          // Nastavíme vlastníka vývozu
          this.vlastníkId = (CeleCislo)(Int32)this.vexs.Metadata_VlastnikId.Value;
          // Nastavíme aktuální Vývoz pro pohodlnější práci uvnitř třídy zprávy
          this.VExs = this.vexs;
          return;
        }
      }

      // For example, an lrn with no vývoz or EXS record and a null mrn ends here. The thrown
      // message shows both keys, with the null one as empty text.
      throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt Vývoz, Výstup, Exs nebo Manifest s LRN = {0} a MRN = {1}.", this.lrn, this.mrn));
    }

    protected override void OtestujStav()
    {
      // U proního vývozu ošetříme stav dokladu.
      if(this.vvyvoz != null)
      {
        // A null state makes every comparison true, so the branch is entered and
        // Metadata_Stav.Value throws InvalidOperationException instead of the
        // ApplicationException. Otherwise the message names the state through the enum's ToString,
        // which prints a bare number for a value the enum does not define.
        if(this.vvyvoz.Metadata_Stav != (Int64)VyvozStav.ZadanoMRN &&
           this.vvyvoz.Metadata_Stav != (Int64)VyvozStav.NovyKontejner &&
           this.vvyvoz.Metadata_Stav != (Int64)VyvozStav.VyvozVPrubehu1 &&
           this.vvyvoz.Metadata_Stav != (Int64)VyvozStav.ZaruceniCekam1 &&
           this.vvyvoz.Metadata_Stav != (Int64)VyvozStav.ExportDataHlaseniHotovo)
        {
          throw new ApplicationException(String.Format("Zpráva E_XML_NCK  (CZ917C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.", ((VyvozStav)vvyvoz.Metadata_Stav.Value).ToString()));
        }
      }
      else if(this.vvystup != null)
      {
        if(this.vvystup.Metadata_Stav != (Int64)VystupStav.OvereneCekajiciNaRozpracovani &&
           this.vvystup.Metadata_Stav != (Int64)VystupStav.GeneruNovy &&
           this.vvystup.Metadata_Stav != (Int64)VystupStav.GeneruVyvozHotovo &&
           this.vvystup.Metadata_Stav != (Int64)VystupStav.GeneruVyvozErr)
        {
          throw new ApplicationException(String.Format("Zpráva E_XML_NCK  (CZ917C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.", ((VystupStav)vvystup.Metadata_Stav.Value).ToString()));
        }
      }
      else if(this.vexs != null)
      {
        // EXS and manifest states are also compared against VystupStav values, and the error names
        // their state through that enum.
        if(this.vexs.Metadata_Stav != (Int64)VystupStav.GeneruNovyErr &&
           this.vexs.Metadata_Stav != (Int64)VystupStav.GeneruNovy &&
           this.vexs.Metadata_Stav != (Int64)VystupStav.VystupVPrubehu1)
        {
          throw new ApplicationException(String.Format("Zpráva E_XML_NCK  (CZ917C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.", ((VystupStav)this.vexs.Metadata_Stav.Value).ToString()));
        }
      }
      else if(this.vmanifest != null)
      {
        if(this.vmanifest.Metadata_Stav != (Int64)VystupStav.GeneruNovyErr &&
           this.vmanifest.Metadata_Stav != (Int64)VystupStav.GeneruVyvozErr &&
           this.vmanifest.Metadata_Stav != (Int64)VystupStav.VystupVPrubehu1)
        {
          throw new ApplicationException(String.Format("Zpráva E_XML_NCK  (CZ917C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.", ((VystupStav)this.vmanifest.Metadata_Stav.Value).ToString()));
        }
      }
    }

    protected override void UpravVyvoz()
    {
      // když je odesílaný doklad vývoz, upravíme jemu
      if(this.vvyvoz != null)
      {
        // Restores Metadata_PredchoziStav without looking at the current state, saves, and reports
        // an Update to the document list. The branch order differs from the other methods, but
        // only one field is set, so the outcome is the same.
        this.vvyvoz.Metadata_Stav = this.vvyvoz.Metadata_PredchoziStav;
        this.vvyvoz.Metadata_NaposledyUpraveno = DateTime.Now;
        ZallaDor.PostLine.DataEF.Queries.SaveChanges(this._dc);

        this.páťa.RaiseDocListInvalid(vvyvoz.ID, TypOperace.Update, TypDokladu.VVyvoz);
      }
      else if(this.vvystup != null)
      {
        this.vvystup.Metadata_Stav = this.vvystup.Metadata_PredchoziStav;
        this.vvystup.Metadata_NaposledyUpraveno = DateTime.Now;
        ZallaDor.PostLine.DataEF.Queries.SaveChanges(this._dc);

        this.páťa.RaiseDocListInvalid(vvystup.ID, TypOperace.Update, TypDokladu.VVystup);
      }
      else if(this.vmanifest != null)
      {
        this.vmanifest.Metadata_Stav = this.vmanifest.Metadata_PredchoziStav;
        this.vmanifest.Metadata_NaposledyUpraveno = DateTime.Now;
        ZallaDor.PostLine.DataEF.Queries.SaveChanges(this._dc);

        this.páťa.RaiseDocListInvalid(vmanifest.ID, TypOperace.Update, TypDokladu.VManifest);
      }
      else if(this.vexs != null)
      {
        this.vexs.Metadata_Stav = this.vexs.Metadata_PredchoziStav;
        this.vexs.Metadata_NaposledyUpraveno = DateTime.Now;
        ZallaDor.PostLine.DataEF.Queries.SaveChanges(this._dc);

        this.páťa.RaiseDocListInvalid(vexs.ID, TypOperace.Update, TypDokladu.VExs);
      }
    }

    protected override void ZalogujAVytvořZprávu()
    {
      // The message is always error-typed. The title, addressee and link ID come from the branch
      // that matches the loaded document, and the heading below picks the same kind name.
      var zprava = new ZallaDor.Ncts.Common.Zpráva();
      zprava.Typ = TypZprávy.Chyba;
      // Vytvoříme odpovídající obsah zprávy.
      if(this.vvyvoz != null) // když je odesílaný doklad vývoz
      {
        this.páťa.db.ZapišDoLogu(-1, String.Format("Vývoz - CZ917C - E_XML_NCK - Chyba XML s LRN {0} a MRN {1}.", this.lrn, this.mrn), 0);
        zprava.Titulek = "Vývoz - CZ917C - E_XML_NCK - Chyba XML";
        zprava.AdresátId = (Int32)this.vvyvoz.Metadata_VlastnikId.Value;
        zprava.VyvozId = this.vvyvoz.ID;
      }
      else if(this.vvystup != null)
      {
        this.páťa.db.ZapišDoLogu(-1, String.Format("Vývoz výstup - CZ917C - E_XML_NCK - Chyba XML s LRN {0} a MRN {1}.", this.lrn, this.mrn), 0);
        zprava.Titulek = "Vývoz výstup - CZ917C - E_XML_NCK - Chyba XML";
        zprava.AdresátId = (Int32)this.vvystup.Metadata_VlastnikId.Value;
        zprava.VystupId = this.vvystup.ID;
      }
      else if(this.vexs != null)
      {
        this.páťa.db.ZapišDoLogu(-1, String.Format("Výstup EXS - CZ917C - E_XML_NCK - Chyba XML s LRN {0} a MRN {1}.", this.lrn, this.mrn), 0);
        zprava.Titulek = "Výstup EXS - CZ917C - E_XML_NCK - Chyba XML";
        zprava.AdresátId = (Int32)this.vexs.Metadata_VlastnikId.Value;
        zprava.VystupEXSId = this.vexs.ID;
      }
      else if(this.vmanifest != null)
      {
        this.páťa.db.ZapišDoLogu(-1, String.Format("Manifest - CZ917C - E_XML_NCK - Chyba XML s LRN {0} a MRN {1}.", this.lrn, this.mrn), 0);
        zprava.Titulek = "Manifest - CZ917C - E_XML_NCK - Chyba XML";
        zprava.AdresátId = (Int32)this.vmanifest.Metadata_VlastnikId.Value;
        zprava.ManifestId = this.vmanifest.ID;
      }

      // metoda NačtiVývoz vyhodí exception,
      // pokud nenajde záznam vývozu v naší databázi.
      zprava.Obsah = String.Format("<h3>{3} - CZ917C - E_XML_NCK - Chyba XML</h3>" +
                                   "Celní úřad informuje o <span style=\"color: red; font-weight: bold\">chybách</span> v XML schématu zaslané zprávy s {0}{1}{2}...<br/><br/>",
                                   this.lrn != null ? "LRN " + WebUtility.HtmlEncode(this.lrn.ToUpper()) : "",
                                   this.lrn != null && this.mrn != null ? " a " : "",
                                   this.mrn != null ? "MRN " + WebUtility.HtmlEncode(this.mrn.ToUpper()) : "",
                                   (this.vvyvoz != null ? "Vývoz" :
                                    (this.vvystup != null ? "Vývoz výstup" :
                                    (this.vexs != null ? "Výstup EXS" :
                                    (this.vmanifest != null ? "Manifest" : "")))));

      // The heading above joins the keys with " a " only when both exist, and both keys are
      // upper-cased and HTML-encoded. For example, lrn "abc" with mrn "xyz" gives "LRN ABC a MRN
      // XYZ", and lrn alone gives "LRN ABC". Any exception inside this try, such as
      // rozšifrovanáZpráva being null or not well-formed XML, appends a red note saying the detail
      // could not be loaded, so the message is still stored and sent.
      try
      {
        var xDoc = XDocument.Parse(this.rozšifrovanáZpráva);

        var stb = new StringBuilder();
        stb.AppendLine("<h3>Seznam chyb:</h3>");
        stb.AppendLine("<table style=\"width: 100%;\">");
        stb.AppendLine("  <tr style=\"background-color: #B6DDEF;\">");
        stb.AppendLine(String.Format("    <th align=\"center\">{0}</th>", "Číslo řádku"));
        stb.AppendLine(String.Format("    <th align=\"center\">{0}</th>", "Číslo sloupce"));
        stb.AppendLine(String.Format("    <th align=\"left\">{0}</th>", "Ukazatel na chybu"));
        stb.AppendLine(String.Format("    <th align=\"center\">{0}</th>", "Kód chyby"));
        stb.AppendLine(String.Format("    <th align=\"left\">{0}</th>", "Popis chyby"));
        stb.AppendLine(String.Format("    <th align=\"left\">{0}</th>", "Původní chybná hodnota"));
        stb.AppendLine("  </tr>");

        // Descendants with a plain string name matches XMLError elements in no namespace only, at
        // any depth.
        var xElements = xDoc.Descendants("XMLError");
        var bolaChyba = false;
        // i flips between 0 and 1 after each row, so rows alternate: the first, third and fifth
        // use the white style, and the second and fourth use #EDFBFF.
        var i = 0;
        foreach(var xElement in xElements)
        {
          stb.AppendLine(i > 0 ? "  <tr style=\"background-color: #EDFBFF;\">" : "  <tr style=\"background - color: white;\">");
          // When a child element is missing, ?. yields null, HtmlEncode returns null unchanged,
          // and String.Format prints it as an empty cell.
          stb.AppendLine(String.Format("    <td  align=\"center\">{0}</td>", WebUtility.HtmlEncode(xElement.Element("errorLineNumber")?.Value)));
          stb.AppendLine(String.Format("    <td align=\"center\">{0}</td>", WebUtility.HtmlEncode(xElement.Element("errorColumnNumber")?.Value)));
          // The pointer is shown raw and then, in brackets, translated through the node dictionary
          // for the loaded document kind. If none of vvyvoz, vvystup or vexs is set, the manifest
          // dictionary is used. The original value in the last column gets the same translation.
          stb.AppendLine(String.Format("    <td>{0} ({1})</td>", WebUtility.HtmlEncode(xElement.Element("errorPointer")?.Value), WebUtility.HtmlEncode(xElement.Element("errorPointer")?.Value?.TranslateXMLPath(this.vvyvoz != null ? VVyvoz_Dictionaries.NodeTranslations : this.vvystup != null ? VVystup_Dictionaries.NodeTranslations : this.vexs != null ? VExs_Dictionaries.NodeTranslations : VManifest_Dictionaries.NodeTranslations))));
          stb.AppendLine(String.Format("    <td align=\"center\">{0}</td>", WebUtility.HtmlEncode(xElement.Element("errorCode")?.Value)));
          stb.AppendLine(String.Format("    <td>{0}</td>", WebUtility.HtmlEncode(xElement.Element("errorText")?.Value)));
          stb.AppendLine(String.Format("    <td>{0} ({1})</td>", WebUtility.HtmlEncode(xElement.Element("originalAttributeValue")?.Value), WebUtility.HtmlEncode(xElement.Element("originalAttributeValue")?.Value?.TranslateXMLPath(this.vvyvoz != null ? VVyvoz_Dictionaries.NodeTranslations : this.vvystup != null ? VVystup_Dictionaries.NodeTranslations : this.vexs != null ? VExs_Dictionaries.NodeTranslations : VManifest_Dictionaries.NodeTranslations))));
          stb.AppendLine("  </tr>");
          // Marks that at least one error row was written. If there are no XMLError elements, the
          // built table is dropped and a red note says the message holds no error description.
          bolaChyba = true;
          i = i == 0 ? 1 : 0;
        }
      stb.AppendLine("</table>");

      if(bolaChyba)
      {
        zprava.Obsah += stb.ToString();
      }
      else
      {
        zprava.Obsah += "<span style=\"color: Red;\">Zpráva neobsahuje žádný popis chyby.</span>";
      }
    }
      catch(Exception)
      {
        zprava.Obsah += "<span style=\"color: Red;\">Nepodařilo se načíst detail chyby.</span>";
      }

      // Mrn is the upper-cased mrn, or the upper-cased lrn when mrn is null. TypZpravy records the
      // CZ917C code before the message is inserted.
      zprava.Mrn = (this.mrn != null ? this.mrn.ToUpper() : this.lrn?.ToUpper());
      zprava.TypZpravy = "CZ917C";
      this.páťa.VložZprávu(zprava);
    }
  }
}

/*
 * Handles an error reported for an export-type document. The constructor keeps the error code,
 * data, MRN, LRN and date. NačtiVyvoz finds which of four document kinds the MRN or LRN belongs to
 * and sets one of the fields vvystup, vexs, vmanifest or vvyvoz, together with the matching base
 * property and vlastníkId. UpravVyvoz and ZalogujAVytvořZprávu choose their branch by whichever of
 * those fields is non-null, so they rely on NačtiVyvoz having run first, and with no field set
 * they do nothing. UpravVyvoz rolls the document back to its previous state, and
 * ZalogujAVytvořZprávu writes a log entry and posts an error message to the document owner.
 */
namespace ZallaDor.Ncts.Klient
{
  using System;
  using ZallaDor.Common;
  using ZallaDor.Ncts;
  using ZallaDor.Ncts.Common;
  using ZallaDor.Ncts.Klient.Vyvoz;
  using ZallaDor.PostLine.DataEF.Data;
  using static ZallaDor.PostLine.DataEF.Queries;
  using ZallaDor.PostLine.DataEF.Extensions;
    using ZallaDor.PostLine.DataEF.Models.VVyvoz;
    using ZallaDor.PostLine.DataEF.Models.VVystup;
    using ZallaDor.PostLine.DataEF.Models.VExs;
    using ZallaDor.PostLine.DataEF.Models.VManifest;

  internal class ZprávaERROR_VyvozV2 : ZpravaZGrcVyvozV2
  {
    /// <summary>
    /// Error details passed in at construction; they feed the log text and VytvořObsahErrorZprávy.
    /// </summary>
    Int32 _KodChyby;
    String _DataChyby;
    String _MRN;
    String _LRN;
    DateTime _Datum;
    /// <summary>
    /// Holds the result of the latest lookup; a value of Guid.Empty is treated the same as null,
    /// meaning not found.
    /// </summary>
    Guid? uuid;
    /// <summary>
    /// At most one of these four is set by NačtiVyvoz, and the rest stay null so they select no
    /// branch later.
    /// </summary>
    VVystup vvystup;
    VVyvoz vvyvoz;
    VExs vexs;
    VManifest vmanifest;

    /// <summary>
    /// Sets NázevTypuZprávy to "Error" and stores the arguments as given; either mrn or lrn may be
    /// null.
    /// </summary>
    public ZprávaERROR_VyvozV2(Int32 kodChyby, String data, String mrn, String lrn, DateTime datum)
    {
      this.NázevTypuZprávy = "Error";

      this._KodChyby = kodChyby;
      this._DataChyby = data;
      this._MRN = mrn;
      this._LRN = lrn;
      this._Datum = datum;
    }

    protected override void NačtiVyvoz()
    {
      // Zjistíme UUID vyvozu.
      if(this._MRN != null)
      {
        // MRN lookups try výstup, EXS, manifest and vývoz in that order, and the first match wins.
        // The async query is waited on synchronously with GetAwaiter().GetResult(), which rethrows
        // a query exception directly rather than wrapped in an AggregateException.
        uuid = VVystupGetUUIdByMrnAsync(this._MRN, this._dc).GetAwaiter().GetResult();
        if(this.uuid != null && uuid != Guid.Empty)
        {
          // Načteme data odesílaného vývozu
          this.vvystup = VVystupGet(this.uuid.Value, this._dc);
          // Nastavíme vlastníka vývozu
          this.vlastníkId = (CeleCislo)(Int32)this.vvystup.Metadata_VlastnikId.Value;
          // Nastavíme aktuální Vývoz pro pohodlnější práci uvnitř třídy zprávy
          this.VVystup = this.vvystup;
          return;
        }

        uuid = VExsGetUUIdByMrnAsync(this._MRN, this._dc).GetAwaiter().GetResult();
        if(this.uuid != null && uuid != Guid.Empty)
        {
          // Načteme data odesílaného vývozu
          this.vexs = VExsGet(this.uuid.Value, this._dc);
          // Nastavíme vlastníka vývozu
          this.vlastníkId = (CeleCislo)(Int32)this.vexs.Metadata_VlastnikId.Value;
          // Nastavíme aktuální Vývoz pro pohodlnější práci uvnitř třídy zprávy
          this.VExs = this.vexs;
          return;
        }

        uuid = VManifestGetUUIdByMrnAsync(this._MRN, this._dc).GetAwaiter().GetResult();
        if(this.uuid != null && uuid != Guid.Empty)
        {
          // Načteme data odesílaného vývozu
          this.vmanifest = VManifestGet(this.uuid.Value, this._dc);
          // Nastavíme vlastníka vývozu
          this.vlastníkId = (CeleCislo)(Int32)this.vmanifest.Metadata_VlastnikId.Value;
          // Nastavíme aktuální Vývoz pro pohodlnější práci uvnitř třídy zprávy
          this.VManifest = this.vmanifest;
          return;
        }

        uuid = VVyvozGetUUIdByMrnAsync(this._MRN, this._dc).GetAwaiter().GetResult();
        if(this.uuid != null && uuid != Guid.Empty)
        {
          // Načteme data odesílaného vývozu
          this.vvyvoz = VVyvozGet(this.uuid.Value, this._dc);
          // Nastavíme vlastníka vývozu
          this.vlastníkId = (CeleCislo)(Int32)this.vvyvoz.Metadata_VlastnikId.Value;
          // Nastavíme aktuální Vývoz pro pohodlnější práci uvnitř třídy zprávy
          this.VVyvoz = this.vvyvoz;
          return;
        }
      }
      
      // This block is reached only when the MRN is null or matched nothing, and LRN lookups search
      // only vývoz and then EXS. For example, with a null MRN and an LRN that matches only an EXS
      // record, the vývoz lookup finds nothing and the EXS branch loads vexs.
      if(this._LRN != null)
      {
        uuid = VVyvozGetUUIdByLrnAsync(this._LRN, this._dc).GetAwaiter().GetResult();
        if(this.uuid != null && uuid != Guid.Empty)
        {
          // Načteme data odesílaného vývozu
          this.vvyvoz = VVyvozGet(this.uuid.Value, this._dc);
          // Nastavíme vlastníka vývozu
          this.vlastníkId = (CeleCislo)(Int32)this.vvyvoz.Metadata_VlastnikId.Value;
          // Nastavíme aktuální Vývoz pro pohodlnější práci uvnitř třídy zprávy
          this.VVyvoz = this.vvyvoz;
          return;
        }

        uuid = VExsGetUUIdByLrnAsync(this._LRN, this._dc).GetAwaiter().GetResult();
        if(this.uuid != null && uuid != Guid.Empty)
        {
          // Načteme data odesílaného vývozu
          this.vexs = VExsGet(this.uuid.Value, this._dc);
          // Nastavíme vlastníka vývozu
          this.vlastníkId = (CeleCislo)(Int32)this.vexs.Metadata_VlastnikId.Value;
          // Nastavíme aktuální Vývoz pro pohodlnější práci uvnitř třídy zprávy
          this.VExs = this.vexs;
          return;
        }
      }

      // When neither key matches, or both are null, loading fails with an exception that names
      // both keys; a null key shows as empty.
      throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt Vývoz, Výstup, Exs nebo Manifest s LRN = {0} a MRN = {1}.", this._LRN, this._MRN));
    }

    /// <summary>
    /// No state check is made for an error message, so the document is accepted in any state.
    /// </summary>
    protected override void OtestujStav()
    {
    }

    protected override void UpravVyvoz()
    {
      // když je odesílaný doklad vývoz, upravíme jemu
      if(this.vvystup != null)
      {
        // Puts back the state saved in Metadata_PredchoziStav, stamps the modification time and
        // saves through the shared context. RaiseDocListInvalid then reports an Update of this
        // document's ID and kind.
        this.vvystup.Metadata_Stav = this.vvystup.Metadata_PredchoziStav;
        this.vvystup.Metadata_NaposledyUpraveno = DateTime.Now;
        ZallaDor.PostLine.DataEF.Queries.SaveChanges(this._dc);

        this.páťa.RaiseDocListInvalid(vvystup.ID, TypOperace.Update, TypDokladu.VVystup);
      }
      else if(this.vvyvoz != null)
      {
        this.vvyvoz.Metadata_Stav = this.vvyvoz.Metadata_PredchoziStav;
        this.vvyvoz.Metadata_NaposledyUpraveno = DateTime.Now;
        ZallaDor.PostLine.DataEF.Queries.SaveChanges(this._dc);

        this.páťa.RaiseDocListInvalid(vvyvoz.ID, TypOperace.Update, TypDokladu.VVyvoz);
      }
      else if(this.vexs != null)
      {
        this.vexs.Metadata_Stav = this.vexs.Metadata_PredchoziStav;
        this.vexs.Metadata_NaposledyUpraveno = DateTime.Now;
        ZallaDor.PostLine.DataEF.Queries.SaveChanges(this._dc);

        this.páťa.RaiseDocListInvalid(vexs.ID, TypOperace.Update, TypDokladu.VExs);
      }
      else if(this.vmanifest != null)
      {
        this.vmanifest.Metadata_Stav = this.vmanifest.Metadata_PredchoziStav;
        this.vmanifest.Metadata_NaposledyUpraveno = DateTime.Now;
        ZallaDor.PostLine.DataEF.Queries.SaveChanges(this._dc);

        this.páťa.RaiseDocListInvalid(vmanifest.ID, TypOperace.Update, TypDokladu.VManifest);
      }
    }

    protected override void ZalogujAVytvořZprávu()
    {
      // když je odesílaný doklad vývoz
      if(vvystup != null)
      {
        // Every branch logs with the same fixed arguments -1 and 0 and builds an error-type
        // message with the title "Chyba ECR brány". The message is addressed to the document owner
        // and linked through the ID field that matches the document kind: VystupId, VyvozId,
        // VystupEXSId or ManifestId.
        this.páťa.db.ZapišDoLogu(-1, String.Format("Přišla chyba na komunikační úrovni pro VVystup s LRN {0} a MRN {1}.", this._LRN, this._MRN), 0);
        var zprava = new ZallaDor.Ncts.Common.Zpráva();
        zprava.Typ = TypZprávy.Chyba;
        zprava.Titulek = "Chyba ECR brány";
        // The body comes from the five values stored by the constructor, not from the loaded
        // document.
        zprava.Obsah = this.VytvořObsahErrorZprávy(this._KodChyby, this._DataChyby, this._MRN, this._LRN, this._Datum);
        zprava.AdresátId = (Int32)vvystup.Metadata_VlastnikId.Value;
        zprava.VystupId = vvystup.ID;
        // Mrn holds the upper-cased mrn, or the upper-cased lrn when mrn is null, and it stays
        // null when both are null.
        zprava.Mrn = (this.mrn != null ? this.mrn.ToUpper() : this.lrn?.ToUpper());
        this.páťa.VložZprávu(zprava);
      }
      else if(this.vvyvoz != null)
      {
        this.páťa.db.ZapišDoLogu(-1, String.Format("Přišla chyba na komunikační úrovni pro VVyvoz s LRN {0} a MRN {1}.", this._LRN, this._MRN), 0);
        var zprava = new ZallaDor.Ncts.Common.Zpráva();
        zprava.Typ = TypZprávy.Chyba;
        zprava.Titulek = "Chyba ECR brány";
        zprava.Obsah = this.VytvořObsahErrorZprávy(this._KodChyby, this._DataChyby, this._MRN, this._LRN, this._Datum);
        zprava.AdresátId = (Int32)vvyvoz.Metadata_VlastnikId.Value;
        zprava.VyvozId = vvyvoz.ID;
        zprava.Mrn = (this.mrn != null ? this.mrn.ToUpper() : this.lrn?.ToUpper());
        this.páťa.VložZprávu(zprava);
      }
      else if(this.vexs != null)
      {
        this.páťa.db.ZapišDoLogu(-1, String.Format("Přišla chyba na komunikační úrovni pro VExs s LRN {0} a MRN {1}.", this._LRN, this._MRN), 0);
        var zprava = new ZallaDor.Ncts.Common.Zpráva();
        zprava.Typ = TypZprávy.Chyba;
        zprava.Titulek = "Chyba ECR brány";
        zprava.Obsah = this.VytvořObsahErrorZprávy(this._KodChyby, this._DataChyby, this._MRN, this._LRN, this._Datum);
        zprava.AdresátId = (Int32)vexs.Metadata_VlastnikId.Value;
        zprava.VystupEXSId = vexs.ID;
        zprava.Mrn = (this.mrn != null ? this.mrn.ToUpper() : this.lrn?.ToUpper());
        this.páťa.VložZprávu(zprava);
      }
      else if(this.vmanifest != null)
      {
        // Unlike the other branches, the manifest log text carries only the MRN.
        this.páťa.db.ZapišDoLogu(-1, String.Format("Přišla chyba na komunikační úrovni pro VManifest s MRN {0}.", this._MRN), 0);
        var zprava = new ZallaDor.Ncts.Common.Zpráva();
        zprava.Typ = TypZprávy.Chyba;
        zprava.Titulek = "Chyba ECR brány";
        zprava.Obsah = this.VytvořObsahErrorZprávy(this._KodChyby, this._DataChyby, this._MRN, this._LRN, this._Datum);
        zprava.AdresátId = (Int32)vmanifest.Metadata_VlastnikId.Value;
        zprava.ManifestId = vmanifest.ID;
        zprava.Mrn = (this.mrn != null ? this.mrn.ToUpper() : this.lrn?.ToUpper());
        this.páťa.VložZprávu(zprava);
      }
    }
  }
}

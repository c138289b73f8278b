/*
 * Handles an error reported for a V2 transit. It finds the transit record by LRN among issued
 * transits, then by MRN among issued and then received ones. It restores that record's previous
 * state, saves it and signals the document list for the matching document type. It then writes a
 * log entry and posts an error message to the record's owner. NačtiTcp fills either tcpv or tcpp,
 * and the later methods decide which branch to take by checking which of these two fields is set.
 */
using System;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.PostLine.DataEF.Models.TcpP;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.ETD;

using ZallaDor.PostLine.DataEntities;
using ZallaDor.Common;


namespace ZallaDor.Ncts.Klient
{
  internal class ZprávaERRORV2 : ZpravaZGrcTranzitV2
  { 

    /// <summary>
    /// NačtiTcp sets at most one of these two fields. UpravTranzit and ZalogujAVytvořZprávu check
    /// tcpv first.
    /// </summary>
    TcpV tcpv = null;
    TcpP tcpp = null;

    /// <summary>
    /// These keep the constructor arguments for the log text and the message body. A null _LRN or
    /// _MRN skips the lookup that uses it.
    /// </summary>
    int _KodChyby;
    string _DataChyby;
    string _MRN;
    string _LRN;
    DateTime _Datum;


    #region Konstruktor

    ///<sumary>
    ///Vytvoří novou instanci zprávy
    ///</sumary>
    public ZprávaERRORV2(int kodChyby, string data, string mrn, string lrn, DateTime datum) {
      NázevTypuZprávy="Error";

      _KodChyby = kodChyby;
      _DataChyby = data;
      _MRN= mrn;
      _LRN = lrn;
      _Datum = datum;
    }
  
    #endregion

    #region Příprava na zpracování

    ///<sumary>
    ///Metoda načte potřebné data z TCP
    ///</sumary>
    protected override void NačtiTcp() {

      // Lookup order is issued transit by LRN, then issued transit by MRN, then received transit
      // by MRN. The first match returns at once.
      Guid? uuid;
      //Zjistím dle LRN
      if (_LRN != null) {
        uuid = Queries.TcpVGetUUIdByLrnAsync(_LRN, _dc).GetAwaiter().GetResult();

        // A null result and Guid.Empty both count as not found, so the search falls through to the
        // next lookup.
        if (uuid != null && uuid != Guid.Empty) {
          tcpv = Queries.TcpVGet(uuid.Value, _dc);
          vlastníkId = tcpv.Metadata_VlastnikId.Value;

          TcpV = tcpv;

          return;
        }
      }

      //Pokud jsem zde, tak jsem nenačetl záznamy pomocí LRN, zkusím MRN

      if (_MRN != null) {
        uuid = Queries.TcpVGetUUIdByMrnAsync(_MRN, _dc).GetAwaiter().GetResult();

        if (uuid != null && uuid != Guid.Empty) {
          tcpv = Queries.TcpVGet(uuid.Value, _dc);
          vlastníkId = tcpv.Metadata_VlastnikId.Value;

          TcpV = tcpv;

          return;
        }

        // Received transits are looked up only by MRN, and only after no issued transit matched
        // that MRN.
        uuid = Queries.TcpPGetUUIdByMrn(_MRN, _dc);

        if (uuid != null && uuid != Guid.Empty) {
          tcpp = Queries.TcpPGet(uuid.Value, _dc);
          vlastníkId = tcpp.Metadata_VlastnikId.Value;

          TcpP = tcpp;

          return;
        }
      }

      // Reached when both identifiers are null or no lookup matched, so the error stops processing
      // before any state change.
      throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt tranzit V2 s LRN = {0} a MRN = {1}.",_LRN,_MRN));
    }
    #endregion


    #region Test stavu před zpracováním

    ///<sumary>
    ///Testuje stav před samotným zpracováním
    ///</sumary>
    protected override void OtestujStav() {

    }
    #endregion

    #region Úprava tranzitu

    ///<sumary>
    ///Upraví tranzit
    ///</sumary>
    protected override void UpravTranzit() {

      if (tcpv != null) {
        // This rolls the state back to the previous state stored on the record itself. It does not
        // write a new state.
        tcpv.Metadata_Stav = tcpv.Metadata_PredchoziStav;

        Queries.SaveChanges(_dc);

        páťa.RaiseDocListInvalid(tcpv.ID, TypOperace.Update, TypDokladu.TranzitVydanýV2, -1);
        return;
      }
      else if (tcpp != null) {
        tcpp.Metadata_Stav = tcpp.Metadata_PredchoziStav;

        Queries.SaveChanges(_dc);

        páťa.RaiseDocListInvalid(tcpp.ID, TypOperace.Update, TypDokladu.TranzitPřijatýV2, -1);
        return;
      }

    }
    #endregion


    #region Logování a vytvoření zprávy pro klienta

    ///<sumary>
    ///Zaloguje skutečnost a vytvoří zprávu pro klienta
    ///</sumary>
    protected override void ZalogujAVytvořZprávu() {
      //Zaloguju

      if (tcpv != null) {
        páťa.db.ZapišDoLogu(-1,
        string.Format("Přišla chyba na komunikační úrovni pro tranzit vydaný s LRN {0} a MRN {1}.", _LRN, _MRN),
        0);

        ZallaDor.Ncts.Common.Zpráva novázpráva = new ZallaDor.Ncts.Common.Zpráva();

        // Marking the message type as an error sets it apart from the status messages that the
        // other message handlers post.
        novázpráva.Typ = TypZprávy.Chyba;
        novázpráva.Titulek = "Chyba ECR brány";
        novázpráva.Obsah = VytvořObsahErrorZprávy(_KodChyby, _DataChyby, _MRN, _LRN, _Datum);
        novázpráva.AdresátId = tcpv.Metadata_VlastnikId.Value;
        novázpráva.TcpVydanéId = tcpv.ID;
        // This uses the inherited mrn and lrn fields, not _MRN and _LRN. It prefers the MRN when
        // it is set and upper-cases whichever value it uses.
        novázpráva.Mrn = mrn != null ? mrn.ToUpper() : lrn?.ToUpper();


        //Zaznamenám ji
        páťa.VložZprávu(novázpráva);
      }
      else if (tcpp != null) {
        páťa.db.ZapišDoLogu(-1,
        string.Format("Přišla chyba na komunikační úrovni pro tranzit přijatý a MRN {0}.", _MRN),
        0);

        ZallaDor.Ncts.Common.Zpráva novázpráva = new ZallaDor.Ncts.Common.Zpráva();

        novázpráva.Typ = TypZprávy.Chyba;
        novázpráva.Titulek = "Chyba ECR brány";
        novázpráva.Obsah = VytvořObsahErrorZprávy(_KodChyby, _DataChyby, _MRN, _LRN, _Datum);
        novázpráva.AdresátId = tcpp.Metadata_VlastnikId.Value;
        novázpráva.TcpPřijatéId = tcpp.ID;
        novázpráva.Mrn = mrn != null ? mrn.ToUpper() : lrn?.ToUpper();


        //Zaznamenám ji
        páťa.VložZprávu(novázpráva);

      }



    }
    #endregion

  }
}

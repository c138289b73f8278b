using System;
using System.Xml.Linq;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models.TETDO;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.ETD;

using ZallaDor.PostLine.DataEntities;
using ZallaDor.Common;


namespace ZallaDor.Ncts.Klient
{
  /// <summary>
  /// Handles the departure-side C_I_ENES message (CZ097C). It accepts only a document that is
  /// Přijatý or ChybaOdvozu, and it moves that document to MáNesrovnalost.
  /// </summary>
  public class ZprávaC_I_ENES_CC097C : ZpravaZGrcTranzitV2
  { 

    /// <summary>
    /// This holds the departure document loaded by NačtiTcp. The later steps read it, and
    /// UpravTranzit replaces it with the merged instance.
    /// </summary>
    TETDO tetdo;

    #region Konstruktor

    ///<sumary>
    ///Vytvoří novou instanci zprávy
    ///</sumary>
    public ZprávaC_I_ENES_CC097C() {
      NázevTypuZprávy="C_I_ENES";
    }
  
    #endregion

    #region Příprava na zpracování

    ///<sumary>
    ///Metoda načte potřebné data z TCP
    ///</sumary>
    protected override void NačtiTcp() {

      // The message is matched to its document by LRN alone.
      tetdo = NačtiTETDO(lrn);

      // If no document has this LRN, processing stops here, before any state check or write.
      if (tetdo==null) throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt ETD odeslání s LRN {0}",lrn));

      // Metadata_VlastnikId must have a value. Calling Value on an empty nullable throws
      // InvalidOperationException.
      vlastníkId = tetdo.Metadata_VlastnikId.Value;

      // The loaded document is also handed to the inherited property, so the shared pipeline works
      // on the same record.
      TETDO = tetdo;
    }

    #endregion

    #region Test stavu před zpracováním

    ///<sumary>
    ///Testuje stav před samotným zpracováním
    ///</sumary>
    protected override void OtestujStav(){
      // Any state other than the two listed throws, so the document is never updated, logged or
      // notified.
      if (tetdo.Metadata_Stav != (int)ETDStav.Přijatý && tetdo.Metadata_Stav != (int)ETDStav.ChybaOdvozu) {
         throw 
         new ApplicationException(
         
         string.Format("Zpráva C_I_ENES  (CZ097C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.",
                        (ETDStav)(tetdo.Metadata_Stav.Value)).ToString());

      }

    }

    #endregion

    #region Úprava tranzitu

    ///<sumary>
    ///Upraví tranzit
    ///</sumary>
    protected override void UpravTranzit() {

            // Nejprve uložím původní stav a uložím původní XML pro následné
            // porovnání. A samozřejmě půvoní XML musí  být aktuální
            XDocument xmlTCP = XDocument.Parse(tetdo.ToXml(), LoadOptions.None);  // Předchozí XML             

            // The message is parsed from its decrypted text. Malformed XML throws here, before the
            // document is changed.
            XDocument xmlZprávy = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);   // Nevím proč to uložil takhle

            // The incoming message is merged into the XML of the stored document. The stored
            // document's XML is the target, and the message only supplies values.
            UpdateOriginalXml(xmlTCP.Document.Root, xmlZprávy.Document.Root);

            //Nejprve nahraji nový tranzit z XML
            tetdo = TETDO_ToXmlExtension.TETDOFromXml(xmlTCP.ToString(SaveOptions.DisableFormatting), tetdo);

            //Pak nastavím správný stav
            tetdo.Metadata_PredchoziStav = tetdo.Metadata_Stav;
            // The old state was copied to Metadata_PredchoziStav first. A gateway error can then
            // restore it.
            tetdo.Metadata_Stav = (int)ETDStav.MáNesrovnalost;
            // This is local time, not UTC.
            tetdo.Metadata_NaposledyUpraveno = DateTime.Now;

            //A teď už jen finálně záznam uložím do databáze
            Queries.SaveChangesAsync(_dc).GetAwaiter().GetResult();

            // This runs only after the save, so listeners reload data that is already persisted.
            páťa.RaiseDocListInvalid(tetdo.ID, TypOperace.Update, TypDokladu.ETDOdeslání, -1);


    }
    
    #endregion

    #region Logování a vytvoření zprávy pro klienta

    ///<sumary>
    ///Zaloguje skutečnost a vytvoří zprávu pro klienta
    ///</sumary>
    protected override void ZalogujAVytvořZprávu() {
      //Zaloguju
      páťa.db.ZapišDoLogu(-1,
        string.Format("TETDO - CZ097C - C_I_ENES - CÚ odeslání informuje o nesrovnalostech u ETD s LRN {0}.",lrn),
        0);

      // The owner's notification repeats the log entry, with HTML content.
      ZallaDor.Ncts.Common.Zpráva novázpráva = new ZallaDor.Ncts.Common.Zpráva();

      novázpráva.Titulek = "TETDO - CZ097C - C_I_ENES - CÚ odeslání informuje o nesrovnalostech u ETD";
      // Argument {1} is Titulek, so Titulek must be set before this line. The LRN is upper-cased,
      // and a null LRN gives an empty bold field.
      novázpráva.Obsah = string.Format("<h3>{1}</h3>Celní úřad odeslání informuje držitele režimu o <span style=\"color: red; font-weight: bold;\">nesrovnalostech</span> zjištěných celním úřadem určení pro ETD s LRN <b>{0}</b>.",lrn?.ToUpper(), novázpráva.Titulek);
      // The recipient is the owner of the document, the same one resolved in NačtiTcp.
      novázpráva.AdresátId = tetdo.Metadata_VlastnikId.Value;
      novázpráva.ETDOId = tetdo.ID;
      novázpráva.Mrn = lrn?.ToUpper();
      novázpráva.TypZpravy = "CZ097C";

      //Zaznamenám ji
      páťa.VložZprávu(novázpráva);

    }

    #endregion

  }
}

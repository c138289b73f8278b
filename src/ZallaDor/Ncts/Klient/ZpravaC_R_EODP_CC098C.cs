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
  /// Handles the departure-side C_R_EODP message (CZ098C). It accepts a document that is
  /// MáNesrovnalost or ChybaOdvozu, and it returns that document to Přijatý, which is the state
  /// CZ097C starts from.
  /// </summary>
  public class ZprávaC_R_EODP_CC098C : ZpravaZGrcTranzitV2
  { 

    /// <summary>
    /// This holds the departure document loaded by NačtiTcp. UpravTranzit replaces it with the
    /// merged instance.
    /// </summary>
    TETDO tetdo;

    #region Konstruktor

    ///<sumary>
    ///Vytvoří novou instanci zprávy
    ///</sumary>
    public ZprávaC_R_EODP_CC098C() {
      NázevTypuZprávy="C_R_EODP";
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

      // Metadata_VlastnikId must have a value. Calling Value on an empty nullable throws.
      vlastníkId = tetdo.Metadata_VlastnikId.Value;

      // This gives the shared pipeline the same record this class works on.
      TETDO = tetdo;
    }

    #endregion

    #region Test stavu před zpracováním

    ///<sumary>
    ///Testuje stav před samotným zpracováním
    ///</sumary>
    protected override void OtestujStav(){
      // Any other state throws, so nothing is saved, logged or sent to the owner.
      if (tetdo.Metadata_Stav != (int)ETDStav.MáNesrovnalost && tetdo.Metadata_Stav != (int)ETDStav.ChybaOdvozu) {
         throw 
         new ApplicationException(
         
         string.Format("Zpráva C_R_EODP  (CZ098C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.",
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

            // Malformed decrypted XML throws here, while the document is still unchanged.
            XDocument xmlZprávy = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);   // Nevím proč to uložil takhle

            // The values from the message are merged into the XML of the stored document.
            UpdateOriginalXml(xmlTCP.Document.Root, xmlZprávy.Document.Root);

            //Nejprve nahraji nový tranzit z XML
            tetdo = TETDO_ToXmlExtension.TETDOFromXml(xmlTCP.ToString(SaveOptions.DisableFormatting), tetdo);

            //Pak nastavím správný stav
            tetdo.Metadata_PredchoziStav = tetdo.Metadata_Stav;
            // The previous state is kept in Metadata_PredchoziStav, so a gateway error can roll
            // this state back.
            tetdo.Metadata_Stav = (int)ETDStav.Přijatý;
            tetdo.Metadata_NaposledyUpraveno = DateTime.Now;

            //A teď už jen finálně záznam uložím do databáze
            Queries.SaveChangesAsync(_dc).GetAwaiter().GetResult();

            // This is raised after the save, so clients that refresh see the new state.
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
        string.Format("TETDO - CZ098C - C_R_EODP - Rozhodnutí o vyřízení režimu tranzitu po dořešení nesrovnalostí s LRN {0}.",lrn),
        0);

      // The notification mirrors the log entry for the document's owner.
      ZallaDor.Ncts.Common.Zpráva novázpráva = new ZallaDor.Ncts.Common.Zpráva();

      novázpráva.Titulek = "TETDO - CZ098C - C_R_EODP - Rozhodnutí o vyřízení režimu tranzitu po dořešení nesrovnalostí";
      // Argument {1} is Titulek, which is assigned above. The LRN is upper-cased, and a null LRN
      // becomes empty.
      novázpráva.Obsah = string.Format("<h3>{1}</h3>Celní úřad odeslání informuje držitele režimu o <span style=\"color: #3a82b0; font-weight: bold;\">vyřešení</span> nesrovnalostí zjištěných celním úřadem určení pro ETD s LRN <b>{0}</b>.",lrn?.ToUpper(), novázpráva.Titulek);
      novázpráva.AdresátId = tetdo.Metadata_VlastnikId.Value;
      novázpráva.ETDOId = tetdo.ID;
      novázpráva.Mrn = lrn?.ToUpper();
      novázpráva.TypZpravy = "CZ098C";

      //Zaznamenám ji
      páťa.VložZprávu(novázpráva);

    }

    #endregion

  }
}

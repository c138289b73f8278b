using System;
using System.Xml.Linq;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models.TETDU;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.ETD;

using ZallaDor.PostLine.DataEntities;
using ZallaDor.Common;


namespace ZallaDor.Ncts.Klient
{
  /// <summary>
  /// Handles the destination-side C_R_EVYK message (CZ093C). It accepts Potvrzeno or
  /// ProběhlaKontrola, so it works with or without the inspection step, and it sets Vyložen.
  /// </summary>
  public class ZprávaC_R_EVYK_CC093C : ZpravaZGrcTranzitV2
  { 

    /// <summary>
    /// This holds the destination document loaded by LRN. UpravTranzit replaces it with the merged
    /// instance.
    /// </summary>
    TETDU tetdu;

    #region Konstruktor

    ///<sumary>
    ///Vytvoří novou instanci zprávy
    ///</sumary>
    public ZprávaC_R_EVYK_CC093C() {
      NázevTypuZprávy="C_R_EVYK";
    }
  
    #endregion

    #region Příprava na zpracování

    ///<sumary>
    ///Metoda načte potřebné data z TCP
    ///</sumary>
    protected override void NačtiTcp() {

      // The message is matched to the destination document by LRN only.
      tetdu = NačtiTETDU(lrn);

      // If no document has this LRN, processing stops before any write.
      if (tetdu==null) throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt ETD určení s LRN {0}",lrn));

      // Metadata_VlastnikId must have a value, or Value throws.
      vlastníkId = tetdu.Metadata_VlastnikId.Value;

      // This hands the same record to the shared pipeline.
      TETDU = tetdu;
    }

    #endregion

    #region Test stavu před zpracováním

    ///<sumary>
    ///Testuje stav před samotným zpracováním
    ///</sumary>
    protected override void OtestujStav(){
      // Any other state throws, and the document, log and notifications stay untouched.
      if (tetdu.Metadata_Stav != (int)ETDStav.Potvrzeno && tetdu.Metadata_Stav != (int)ETDStav.ProběhlaKontrola) {
         throw 
         new ApplicationException(
         
         string.Format("Zpráva C_R_EVYK  (CZ093C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.",
                        (ETDStav)(tetdu.Metadata_Stav.Value)).ToString());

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
            XDocument xmlTCP = XDocument.Parse(tetdu.ToXml(), LoadOptions.None);  // Předchozí XML             

            // Malformed XML in the decrypted message throws before any change.
            XDocument xmlZprávy = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);   // Nevím proč to uložil takhle

            // The message content is merged into the XML of the stored document.
            UpdateOriginalXml(xmlTCP.Document.Root, xmlZprávy.Document.Root);

            //Nejprve nahraji nový tranzit z XML
            tetdu = TETDU_ToXmlExtension.TETDUFromXml(xmlTCP.ToString(SaveOptions.DisableFormatting), tetdu);

            //Pak nastavím správný stav
            tetdu.Metadata_PredchoziStav = tetdu.Metadata_Stav;
            // The previous state is kept in Metadata_PredchoziStav, so a gateway error can restore
            // it.
            tetdu.Metadata_Stav = (int)ETDStav.Vyložen;
            tetdu.Metadata_NaposledyUpraveno = DateTime.Now;

            //A teď už jen finálně záznam uložím do databáze
            Queries.SaveChangesAsync(_dc).GetAwaiter().GetResult();

            // This is raised after the save, so refreshed lists show Vyložen.
            páťa.RaiseDocListInvalid(tetdu.ID, TypOperace.Update, TypDokladu.ETDPříjem, -1);


    }
    
    #endregion

    #region Logování a vytvoření zprávy pro klienta

    ///<sumary>
    ///Zaloguje skutečnost a vytvoří zprávu pro klienta
    ///</sumary>
    protected override void ZalogujAVytvořZprávu() {
      //Zaloguju
      páťa.db.ZapišDoLogu(-1,
        string.Format("TETDU - CZ093C - C_R_EVYK - Rozhodnutí o povolení vykládky ETD s LRN {0}.",lrn),
        0);

      ZallaDor.Ncts.Common.Zpráva novázpráva = new ZallaDor.Ncts.Common.Zpráva();

      novázpráva.Titulek = "TETDU - CZ093C - C_R_EVYK - Rozhodnutí o povolení vykládky ETD";
      // Argument {1} is Titulek. The LRN is upper-cased, and a null LRN becomes empty.
      novázpráva.Obsah = string.Format("<h3>{1}</h3>Celní úřad určení oznamuje držiteli režimu <span style=\"color: #3a82b0; font-weight: bold;\">povolení</span> vykládky zboží pro ETD s LRN <b>{0}</b>.",lrn?.ToUpper(), novázpráva.Titulek);
      novázpráva.AdresátId = tetdu.Metadata_VlastnikId.Value;
      novázpráva.ETDUId = tetdu.ID;
      novázpráva.Mrn = lrn?.ToUpper();
      novázpráva.TypZpravy = "CZ093C";

      //Zaznamenám ji
      páťa.VložZprávu(novázpráva);

    }

    #endregion

  }
}

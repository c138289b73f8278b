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
  /// Handles the destination-side C_R_EUKO message (CZ095C). It accepts ČekáNaUkončení or
  /// MáNesrovnalostUrčení and sets Kompletní.
  /// </summary>
  public class ZprávaC_R_EUKO_CC095C : ZpravaZGrcTranzitV2
  { 

    /// <summary>
    /// This holds the destination document found by LRN. It is replaced after the merge.
    /// </summary>
    TETDU tetdu;

    #region Konstruktor

    ///<sumary>
    ///Vytvoří novou instanci zprávy
    ///</sumary>
    public ZprávaC_R_EUKO_CC095C() {
      NázevTypuZprávy="C_R_EUKO";
    }
  
    #endregion

    #region Příprava na zpracování

    ///<sumary>
    ///Metoda načte potřebné data z TCP
    ///</sumary>
    protected override void NačtiTcp() {

      // The message is matched to the destination document by LRN alone.
      tetdu = NačtiTETDU(lrn);

      // If no document matches, processing stops before any state check or save.
      if (tetdu==null) throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt ETD určení s LRN {0}",lrn));

      // Metadata_VlastnikId must have a value, or Value throws.
      vlastníkId = tetdu.Metadata_VlastnikId.Value;

      // This gives the shared pipeline the same record.
      TETDU = tetdu;
    }

    #endregion

    #region Test stavu před zpracováním

    ///<sumary>
    ///Testuje stav před samotným zpracováním
    ///</sumary>
    protected override void OtestujStav(){
      // MáNesrovnalostUrčení, which CZ099C sets, is accepted here, so a document with
      // discrepancies can still be closed.
      if (tetdu.Metadata_Stav != (int)ETDStav.ČekáNaUkončení && tetdu.Metadata_Stav != (int)ETDStav.MáNesrovnalostUrčení) {
         throw 
         new ApplicationException(
         
         string.Format("Zpráva C_R_EUKO  (CZ095C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.",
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

            // Parsing failures throw while the document is still unchanged.
            XDocument xmlZprávy = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);   // Nevím proč to uložil takhle

            // The message values are merged into the XML of the stored document.
            UpdateOriginalXml(xmlTCP.Document.Root, xmlZprávy.Document.Root);

            //Nejprve nahraji nový tranzit z XML
            tetdu = TETDU_ToXmlExtension.TETDUFromXml(xmlTCP.ToString(SaveOptions.DisableFormatting), tetdu);

            //Pak nastavím správný stav
            tetdu.Metadata_PredchoziStav = tetdu.Metadata_Stav;
            // The prior state goes to Metadata_PredchoziStav, so error handling can roll Kompletní
            // back.
            tetdu.Metadata_Stav = (int)ETDStav.Kompletní;
            tetdu.Metadata_NaposledyUpraveno = DateTime.Now;

            //A teď už jen finálně záznam uložím do databáze
            Queries.SaveChangesAsync(_dc).GetAwaiter().GetResult();

            // This is raised only after the save succeeds.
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
        string.Format("TETDU - CZ095C - C_R_EUKO - Rozhodnutí o ukončení režimu ETD s LRN {0}.",lrn),
        0);

      ZallaDor.Ncts.Common.Zpráva novázpráva = new ZallaDor.Ncts.Common.Zpráva();

      novázpráva.Titulek = "TETDU - CZ095C - C_R_EUKO - Rozhodnutí o ukončení režimu ETD";
      // Argument {1} is Titulek. The LRN is upper-cased, and a null LRN becomes empty.
      novázpráva.Obsah = string.Format("<h3>{1}</h3>Celní úřad určení informuje držitele režimu o <span style=\"color: #3a82b0; font-weight: bold;\">ukončení</span> režimu tranzitu pro ETD s LRN <b>{0}</b>.",lrn?.ToUpper(), novázpráva.Titulek);
      novázpráva.AdresátId = tetdu.Metadata_VlastnikId.Value;
      novázpráva.ETDUId = tetdu.ID;
      novázpráva.Mrn = lrn?.ToUpper();
      novázpráva.TypZpravy = "CZ095C";

      //Zaznamenám ji
      páťa.VložZprávu(novázpráva);

    }

    #endregion

  }
}

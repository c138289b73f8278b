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
  /// Handles the destination-side C_I_ENESU message (CZ099C). It accepts only ProběhlaKontrola and
  /// sets MáNesrovnalostUrčení, which CZ095C later accepts.
  /// </summary>
  public class ZprávaC_I_ENESU_CC099C : ZpravaZGrcTranzitV2
  { 

    /// <summary>
    /// This holds the destination document loaded by LRN. It is replaced with the merged instance.
    /// </summary>
    TETDU tetdu;

    #region Konstruktor

    ///<sumary>
    ///Vytvoří novou instanci zprávy
    ///</sumary>
    public ZprávaC_I_ENESU_CC099C() {
      NázevTypuZprávy="C_I_ENESU";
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

      // This exposes the record to the shared pipeline.
      TETDU = tetdu;
    }

    #endregion

    #region Test stavu před zpracováním

    ///<sumary>
    ///Testuje stav před samotným zpracováním
    ///</sumary>
    protected override void OtestujStav(){
      // Discrepancies are accepted only after an inspection state. Any other state throws with
      // nothing changed.
      if (tetdu.Metadata_Stav != (int)ETDStav.ProběhlaKontrola) {
         throw 
         new ApplicationException(
         
         string.Format("Zpráva C_I_ENESU  (CZ099C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.",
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

            // Malformed decrypted XML throws before the document changes.
            XDocument xmlZprávy = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);   // Nevím proč to uložil takhle

            // The message values are merged into the XML of the stored document.
            UpdateOriginalXml(xmlTCP.Document.Root, xmlZprávy.Document.Root);

            //Nejprve nahraji nový tranzit z XML
            tetdu = TETDU_ToXmlExtension.TETDUFromXml(xmlTCP.ToString(SaveOptions.DisableFormatting), tetdu);

            //Pak nastavím správný stav
            tetdu.Metadata_PredchoziStav = tetdu.Metadata_Stav;
            // The old state is stored in Metadata_PredchoziStav, so a later error can restore it.
            tetdu.Metadata_Stav = (int)ETDStav.MáNesrovnalostUrčení;
            tetdu.Metadata_NaposledyUpraveno = DateTime.Now;

            //A teď už jen finálně záznam uložím do databáze
            Queries.SaveChangesAsync(_dc).GetAwaiter().GetResult();

            // This notifies listeners after the new state has been persisted.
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
        string.Format("TETDU - CZ099C - C_I_ENESU - CÚ určení informuje o nesrovnalostech u ETD s LRN {0}.",lrn),
        0);

      ZallaDor.Ncts.Common.Zpráva novázpráva = new ZallaDor.Ncts.Common.Zpráva();

      novázpráva.Titulek = "TETDU - CZ099C - C_I_ENESU - CÚ určení informuje o nesrovnalostech u ETD";
      // Argument {1} is Titulek. The LRN is upper-cased, and a null LRN becomes empty.
      novázpráva.Obsah = string.Format("<h3>{1}</h3>Celní úřad určení informuje držitele režimu o zjištěných <span style=\"color: red; font-weight: bold;\">nesrovnalostech</span> pro ETD s LRN <b>{0}</b>.",lrn?.ToUpper(), novázpráva.Titulek);
      novázpráva.AdresátId = tetdu.Metadata_VlastnikId.Value;
      novázpráva.ETDUId = tetdu.ID;
      novázpráva.Mrn = lrn?.ToUpper();
      novázpráva.TypZpravy = "CZ099C";

      //Zaznamenám ji
      páťa.VložZprávu(novázpráva);

    }

    #endregion

  }
}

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
  /// Handles the destination-side C_I_EPRIU message (CZ088C). It moves the document from
  /// ČekáNaPotvrzeníOdCÚUrčení to Potvrzeno.
  /// </summary>
  public class ZprávaC_I_EPRIU_CC088C : ZpravaZGrcTranzitV2
  { 

    /// <summary>
    /// This holds the destination document. It is looked up by LRN and replaced in UpravTranzit
    /// after the merge.
    /// </summary>
    TETDU tetdu;

    #region Konstruktor

    ///<sumary>
    ///Vytvoří novou instanci zprávy
    ///</sumary>
    public ZprávaC_I_EPRIU_CC088C() {
      NázevTypuZprávy="C_I_EPRIU";
    }
  
    #endregion

    #region Příprava na zpracování

    ///<sumary>
    ///Metoda načte potřebné data z TCP
    ///</sumary>
    protected override void NačtiTcp() {

      // This uses the destination lookup, not the departure one, because the message concerns the
      // destination document.
      tetdu = NačtiTETDU(lrn);

      // If no destination document has this LRN, processing stops before any write.
      if (tetdu==null) throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt ETD určení s LRN {0}",lrn));

      // Metadata_VlastnikId must have a value, or Value throws.
      vlastníkId = tetdu.Metadata_VlastnikId.Value;

      // This gives the shared pipeline the same destination record.
      TETDU = tetdu;
    }

    #endregion

    #region Test stavu před zpracováním

    ///<sumary>
    ///Testuje stav před samotným zpracováním
    ///</sumary>
    protected override void OtestujStav(){
      // Only a single source state is accepted. Any other state throws, and nothing is changed.
      if (tetdu.Metadata_Stav != (int)ETDStav.ČekáNaPotvrzeníOdCÚUrčení) {
         throw 
         new ApplicationException(
         
         string.Format("Zpráva C_I_EPRIU  (CZ088C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.",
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

            // Parse errors in the decrypted message throw before the document is modified.
            XDocument xmlZprávy = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);   // Nevím proč to uložil takhle

            // The message values are merged into the XML of the stored document, and the result is
            // loaded back below.
            UpdateOriginalXml(xmlTCP.Document.Root, xmlZprávy.Document.Root);

            //Nejprve nahraji nový tranzit z XML
            tetdu = TETDU_ToXmlExtension.TETDUFromXml(xmlTCP.ToString(SaveOptions.DisableFormatting), tetdu);

            //Pak nastavím správný stav
            tetdu.Metadata_PredchoziStav = tetdu.Metadata_Stav;
            // The prior state is saved in Metadata_PredchoziStav, so error handling can restore
            // it.
            tetdu.Metadata_Stav = (int)ETDStav.Potvrzeno;
            tetdu.Metadata_NaposledyUpraveno = DateTime.Now;

            //A teď už jen finálně záznam uložím do databáze
            Queries.SaveChangesAsync(_dc).GetAwaiter().GetResult();

            // This is raised only after the save has completed.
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
        string.Format("TETDU - CZ088C - C_I_EPRIU - Potvrzení přijetí ETD na CÚ určení s LRN {0}.",lrn),
        0);

      ZallaDor.Ncts.Common.Zpráva novázpráva = new ZallaDor.Ncts.Common.Zpráva();

      novázpráva.Titulek = "TETDU - CZ088C - C_I_EPRIU - Potvrzení přijetí ETD na CÚ určení";
      // Argument {1} is Titulek. The LRN is upper-cased, and a null LRN gives an empty field.
      novázpráva.Obsah = string.Format("<h3>{1}</h3>Celní úřad určení informuje držitele režimu o <span style=\"color: #3a82b0; font-weight: bold;\">přijetí</span> dat ETD jakožto i návrhu o ukončení režimu tranzitu pro ETD s LRN <b>{0}</b>.",lrn?.ToUpper(), novázpráva.Titulek);
      novázpráva.AdresátId = tetdu.Metadata_VlastnikId.Value;
      novázpráva.ETDUId = tetdu.ID;
      novázpráva.Mrn = lrn?.ToUpper();
      novázpráva.TypZpravy = "CZ088C";

      //Zaznamenám ji
      páťa.VložZprávu(novázpráva);

    }

    #endregion

  }
}

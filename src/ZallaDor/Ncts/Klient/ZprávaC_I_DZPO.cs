/*
 * Handles a C_I_DZPO message for an import declaration (Dovoz CP) that is found by its MRN.
 * NačtiDovoz loads the record and fills the shared vlastníkId and DovozCP members. It is the only
 * place that sets the dovozCP field, so UpravDovoz and ZalogujAVytvořZprávu depend on it having
 * run first. UpravDovoz folds the decrypted message into the stored record and saves it without
 * changing its state. ZalogujAVytvořZprávu then queues a notice to the record's owner.
 */
using System;
using System.Security.Cryptography;
using System.Xml;


namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_I_DZPO : ZpravaZGrcDovoz
    {
        Dovoz_CP.DovozCP dovozCP = null;
        public ZprávaC_I_DZPO()
        {
            NázevTypuZprávy = "C_I_DZPO";
        }

        protected override void NačtiDovoz()
        {
            // The MRN is upper-cased before the lookup, so an MRN received in lower case still
            // finds the record, while the exception text shows it as received.
            dovozCP = NačtiDovozCPSMrn(mrn.ToUpper());

            if (dovozCP is null)
            {
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt Dovoz CP s MRN = {0}.", mrn));
            }
            vlastníkId = dovozCP.VlastnikId;
            DovozCP = dovozCP;
        }

        protected override void OtestujStav()
        {
            if (dovozCP is null)
            {
                throw new ApplicationException(string.Format("Zpráva {1} ({0}) přišla pro jiný doklad než Dovoz CP, což je nepřípustné. Zpracování zprávy bylo ukončeno.", NázevTypuZprávy));
            }
        }
        protected override void UpravDovoz()
        {
            // The stored record is serialized under a root element, merged with the decrypted
            // message and rebuilt from the merged XML, so every value the message carries reaches
            // the record. Both the field and DovozCP point at the new object before it is saved.
            XmlDocument xmlDovoz = dovozCP.ToXml("root");
            XmlDocument obohaceno = MergeXML(xmlDovoz, rozšifrovanáZpráva);
            dovozCP = new Dovoz_CP.DovozCP(páťa.Číselníky, obohaceno);
            DovozCP = dovozCP;

            páťa.UpravDovozCP(dovozCP);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            Dovoz_CP.DovozCP dCP = Dovoz_CP.DovozCP.Parse(páťa.Číselníky, rozšifrovanáZpráva);

            Common.Zpráva zpráva = new Common.Zpráva();
            zpráva.Typ = Common.TypZprávy.SprávaUvolnění;
            zpráva.Titulek = "Informace o aktuálním stavu CP po dořešení zpochybnění.";
            // When QDORZP01 is not set, the date slot is left empty. Otherwise it is printed as
            // day.month.year followed by hours:minutes.
            zpráva.Obsah = string.Format("Celní úřad dovozu informuje deklaranta o změnách v datech CP s mrn {1} zapsaných při dořešení zpochybnění.{0}Datum dořešení zpochybnění: {2}{0}Popis rozhodnutí:{0}{3}",
                Environment.NewLine, mrn.ToUpper(),
                dCP.QDORZP01.IsSet ? dCP.QDORZP01.ToString("dd.MM.yyyy HH:mm") : "", dCP.QDORZP04);
            zpráva.AdresátId = (int)dovozCP.VlastnikId;
            zpráva.DovozCPId = (int)dovozCP.Id;
            zpráva.Mrn = dovozCP.H01;
            zpráva.TypZpravy = "CZ477A";
            páťa.VložZprávu(zpráva);
        }
    }
}

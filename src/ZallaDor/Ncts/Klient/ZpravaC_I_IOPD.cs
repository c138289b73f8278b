/*
 * Handles the import office's notice on a CP's current state after an appeal decision. It finds
 * the CP by MRN, merges the notice's XML into the stored CP, and rebuilds and saves it. It then
 * posts an HTML notice with the correction time and note, and records the title text as the CP's
 * customs-office info.
 */
using System;
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Dovoz_CP;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_I_IOPD : ZpravaZGrcDovoz
    {
        private DovozCP dovozCP;

        public ZprávaC_I_IOPD()
        {
            NázevTypuZprávy = "C_I_IOPD";
        }

        protected override void NačtiDovoz()
        {
            dovozCP = NačtiDovozCPSMrn(mrn.ToUpper());
            if (dovozCP == null)
            {
                throw new ApplicationException(
                    string.Format("Nepodařilo se v databázi nalézt Dovoz CP s MRN = {0}.", mrn));
            }
            this.vlastníkId = dovozCP.VlastnikId;
            DovozCP = dovozCP;
        }

        protected override void OtestujStav()
        {
            if (dovozCP == null)
            {
                throw new ApplicationException(
                    string.Format(
                        "Zpráva {1} ({0}) přišla pro jiný doklad než Dovoz CP, což je nepřípustné. Zpracování zprávy bylo ukončeno.",
                        NázevTypuZprávy));
            }
        }

        protected override void UpravDovoz()
        {
            // This reads the DovozCP property, which NačtiDovoz set to the loaded CP. The merged
            // result then replaces both the field and the property.
            System.Xml.XmlDocument xml = MergeXML(DovozCP.ToXml("root"), rozšifrovanáZpráva);
            dovozCP = new DovozCP(páťa.Číselníky, xml);
            DovozCP = dovozCP;
            
            páťa.UpravDovozCP(dovozCP);
        }


        protected override void ZalogujAVytvořZprávu()
        {
            // The notice is parsed again on its own just to pull QOD01 and QOD05 for the message
            // text.
            DovozCP cpTemp = Dovoz_CP.DovozCP.Parse(páťa.Číselníky, rozšifrovanáZpráva);

            // Here {0} is "<br/>", so the body is HTML. QOD01 is written as day.month.year
            // hours:minutes:seconds, or left empty when it is not set.
            var zpráva = new Common.Zpráva
            {
                Typ = TypZprávy.Oznámení,
                Titulek = "Informace o aktuálním stavu CP s AZS/N-P po rozhodnutí o opravném prostředku.",
                Obsah =
                    string.Format(
                        "Celní úřad dovozu oznamuje informace o aktuálním stavu CP s AZS/N-P po rozhodnutí o opravném prostředku dokladu s MRN {1}." +
                        "{0}{0}" +
                        "<b>Datum a čas provedení opravy</b>: {2}" +
                        "{0}{0}" +
                        "<b>Vyrozumění o opravě</b>: {3}" +
                        "{0}", "<br/>", mrn.ToUpper(), (cpTemp.QOD01.IsSet ? cpTemp.QOD01.ToString("dd.MM.yyyy HH:mm:ss") : ""), cpTemp.QOD05),
                AdresátId = (int)dovozCP.VlastnikId,
                DovozCPId = (int)dovozCP.Id,
                Mrn = dovozCP.H01,
                TypZpravy = "CZ433A"
            };
            páťa.VložZprávu(zpráva);
            // The same title text is stored against the CP's Id under the DovozCP document type.
            páťa.db.SetCUInfo((int)dovozCP.Id, "Informace o aktuálním stavu CP s AZS/N-P po rozhodnutí o opravném prostředku."
                , TypDokladu.DovozCP);
        }
    }
}

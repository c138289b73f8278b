/*
 * Handles an E_EXP_RQI (CC506C) confirmation that a request to invalidate an export declaration
 * was registered. The record loaded by NačtiVyvoz is accepted only in the Registrovano state.
 * UpravVyvoz merges the message XML into it, saves the previous state and sets
 * OdeslanaZadostOZruseni, which is one of the states the E_EXP_DEC handler accepts next.
 * ZalogujAVytvořZprávu then logs the event and posts a notification to the owner.
 */
using System;
using System.Xml.Linq;
using ZallaDor.Common;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.Ncts.Common;
using ZallaDor.PostLine.DataEF.Data;
using ZallaDor.PostLine.DataEF.Extensions;
using VyvozStav = ZallaDor.Ncts.Klient.Vyvoz.VyvozStav;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Zpráva E_EXP_RQI (CC506C pro vývoz)
    /// </summary>
    public class ZprávaE_EXP_RQI_CC506C : ZpravaZGrcVyvozV2
    {
        /// <summary>
        /// Set by NačtiVyvoz; the other overrides dereference it, so loading must come first.
        /// </summary>
        private VVyvoz vvyvoz;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public ZprávaE_EXP_RQI_CC506C()
        {
            NázevTypuZprávy = "E_EXP_RQI";            
        }
        protected override void NačtiVyvoz()
        {
            // načtě se záznam z db
            vvyvoz = NačtiVVyvoz(lrn, mrn);
            if (vvyvoz == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vývoz {0}{1}{2}.",
                    lrn != null ? string.Format("s LRN {0}", lrn) : "",
                    lrn != null ? " a " : "",
                    mrn != null ? string.Format("s MRN {0}", mrn) : ""));
            vlastníkId = (CeleCislo)vvyvoz.Metadata_VlastnikId;
            VVyvoz = vvyvoz;
        }

        protected override void OtestujStav()
        {
            // A single allowed state: any other, including a second confirmation after the state
            // has already moved on, throws before any change.
            if(vvyvoz.Metadata_Stav != (int)VyvozStav.Registrovano)
                throw new ApplicationException(string.Format("Zpráva E_EXP_RQI  (CZ506C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.", (VyvozStav)vvyvoz.Metadata_Stav.Value));
        }
        protected override void UpravVyvoz()
        {
            // The record and the message are parsed as XML, merged by UpdateOriginalXml and mapped
            // back onto the existing entity instance.
            XDocument current = XDocument.Parse(vvyvoz.ToXml(), LoadOptions.None);
            XDocument message = XDocument.Parse(rozšifrovanáZpráva);
            
            UpdateOriginalXml(current.Document.Root, message.Document.Root);

            vvyvoz = VVyvoz_ToXmlExtension.VVyvozFromXml(current.ToString(SaveOptions.DisableFormatting), vvyvoz);

            // Keeping the prior state lets a later rejected invalidation decision restore it.
            vvyvoz.Metadata_PredchoziStav = vvyvoz.Metadata_Stav;
            vvyvoz.Metadata_Stav = (int)VyvozStav.OdeslanaZadostOZruseni;
            vvyvoz.Metadata_NaposledyUpraveno = DateTime.Now;

            // The save precedes the list invalidation so the refreshed list reflects the new
            // state.
            _dc.SaveChanges();
            páťa.RaiseDocListInvalid(vvyvoz.ID, TypOperace.Upravem, TypDokladu.Vyvozy,-1,"","",false);
        }
        /// <summary>
        /// Metoda pro zalogování a vytvoření zprávy pro klienta.
        /// </summary>
        protected override void ZalogujAVytvořZprávu()
        {
            // zaloguje se
            páťa.db.ZapišDoLogu(-1, $"Vyvoz - CZ506C - E_EXP_RQI - Potvrzení registrace žádosti o zrušení VCP s MRN {mrn}.");
            Common.Zpráva zpráva = new Common.Zpráva();

            zpráva.Titulek = "Vyvoz - CZ506C - E_EXP_RQI - Potvrzení registrace žádosti o zrušení VCP";
            zpráva.Obsah = $"E_EXP_RQI - Potvrzení registrace žádosti o zrušení VCP s MRN {this.mrn?.ToUpper()}";

            // LRN and MRN are upper-cased; a null value leaves an empty spot in the text.
            zpráva.Obsah = $"<h3>{zpráva.Titulek}</h3>Celní úřad vývozu Vám potvrzuje <span style=\"color: #3a82b0; font-weight: bold;\">registraci</span> žádosti o zrušení VCP s LRN {lrn?.ToUpper()} a MRN <b>{mrn?.ToUpper()}</b>.";
            zpráva.AdresátId = (int)vvyvoz.Metadata_VlastnikId;
            zpráva.VyvozId = vvyvoz.ID;
            zpráva.Mrn = mrn != null ? mrn.ToUpper() : lrn?.ToUpper();
            zpráva.TypZpravy = "CZ506C";
            
            this.páťa.VložZprávu(zpráva);
        }
    }
}

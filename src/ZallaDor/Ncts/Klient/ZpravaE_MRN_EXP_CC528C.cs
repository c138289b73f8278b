/*
 * Handles an E_MRN_EXP (CC528C) decision accepting an export declaration and assigning its MRN.
 * NačtiVyvoz loads the record into vvyvoz and OtestujStav allows five states. UpravVyvoz merges
 * the message XML into the record and moves it to PrijataZadosto while saving the previous state.
 * ZalogujAVytvořZprávu then logs the event and posts the notification. PrijataZadosto is the only
 * state the E_NOT_AMD handler accepts.
 */
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Data;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using System;
using System.Xml.Linq;
using VyvozStav = ZallaDor.Ncts.Klient.Vyvoz.VyvozStav;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Zpráva E_MRN_EXP (CC528C)
    /// </summary>
    public class ZprávaE_MRN_EXP_CC528C : ZpravaZGrcVyvozV2
    {
        /// <summary>
        /// Record shared across the overrides; null until NačtiVyvoz runs.
        /// </summary>
        private ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz vvyvoz;
        /// <summary>
        /// Konstruktor
        /// </summary>
        public ZprávaE_MRN_EXP_CC528C() : base()
        {
            NázevTypuZprávy = "E_MRN_EXP";
        }
        protected override void NačtiVyvoz()
        {
            // načtě se záznam z db
            vvyvoz = NačtiVVyvoz(lrn, mrn);
            // With no match, e.g. LRN null and MRN B2, the message reads "…vývoz s MRN B2." and
            // processing stops.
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
            // Five states are accepted; any other throws an ApplicationException naming the
            // current state, so nothing is merged or saved.
            if (vvyvoz.Metadata_Stav != (int)VyvozStav.VypustenoDoOblasti
            && vvyvoz.Metadata_Stav != (int)VyvozStav.VCPRegistrovano
            && vvyvoz.Metadata_Stav != (int)VyvozStav.ZmenaRegistrovana
            && vvyvoz.Metadata_Stav != (int)VyvozStav.ZadostOZmenuPrijata
            && vvyvoz.Metadata_Stav != (int)VyvozStav.PovolenaZadostOZruseni)
            {
                throw new ApplicationException(string.Format("Zpráva E_MRN_EXP  (CZ528C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.", (VyvozStav)vvyvoz.Metadata_Stav.Value));
            }
        }
        protected override void UpravVyvoz()
        {
            XDocument current = XDocument.Parse(vvyvoz.ToXml(), LoadOptions.None);
            XDocument message = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);

            UpdateOriginalXml(current.Document.Root, message.Document.Root);

            // The merged XML is mapped onto the same entity instance, which then replaces the
            // field so later steps see the merged values.
            vvyvoz = VVyvoz_ToXmlExtension.VVyvozFromXml(current.ToString(SaveOptions.DisableFormatting), vvyvoz);

            // The previous state is recorded before the switch to PrijataZadosto.
            vvyvoz.Metadata_PredchoziStav = vvyvoz.Metadata_Stav;
            vvyvoz.Metadata_Stav = (int)VyvozStav.PrijataZadosto;//8
            vvyvoz.Metadata_NaposledyUpraveno = DateTime.Now;

            _dc.SaveChanges();
            páťa.RaiseDocListInvalid(vvyvoz.ID, TypOperace.Upravem, TypDokladu.Vyvozy,-1,"","",false);
        }
        /// <summary>
        /// Metoda pro zalogování a vytvoření zprávy pro klienta.
        /// </summary>
        protected override void ZalogujAVytvořZprávu()
        {
            // zaloguje se
            páťa.db.ZapišDoLogu(-1, $"Vyvoz - CZ528C - E_MRN_EXP - Rozhodnutí o přijetí VCP s MRN {mrn}.");
            Common.Zpráva zpráva = new Common.Zpráva();

            zpráva.Titulek = $"Vyvoz - CZ528C - E_MRN_EXP - Rozhodnutí o přijetí VCP ";
            zpráva.Obsah = $"<h3>{zpráva.Titulek}</h3>Celní úřad výstupu vám oznamuje rozhodnutí o <span style=\"color: #3a82b0; font-weight: bold;\">přijetí</span> VCP s LRN {lrn?.ToUpper()}  a přidělení registračního čísla MRN <b>{mrn?.ToUpper()}</b>.";

            zpráva.AdresátId = (int)vvyvoz.Metadata_VlastnikId;
            zpráva.VyvozId = vvyvoz.ID;
            // Falls back to the upper-cased LRN when the MRN is missing.
            zpráva.Mrn = mrn != null ? mrn.ToUpper() : lrn?.ToUpper();
            zpráva.TypZpravy = "CZ528C";
            
            páťa.VložZprávu(zpráva);
        }
    }
}

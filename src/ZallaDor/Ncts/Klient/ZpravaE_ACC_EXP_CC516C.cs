/*
 * Handles an incoming E_ACC_EXP (CC516C) export message. It loads the matching export record by
 * LRN and MRN, and accepts the message only while the record is in the VypustenoDoOblasti state.
 * It then merges the message XML into the record and moves the record to VCPRegistrovano. Finally
 * it logs the event and posts a notification to the record's owner. NačtiVyvoz fills the vvyvoz
 * field that the other three overrides read, so it has to run first.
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
    /// Zpráva E_ACC_EXP (CC516C pro vývoz)
    /// </summary>
    public class ZprávaE_ACC_EXP_CC516C : ZpravaZGrcVyvozV2
    {
        /// <summary>
        /// Loaded by NačtiVyvoz and replaced in UpravVyvoz by the entity rebuilt from the merged
        /// XML; the notification reads its owner and ID from it.
        /// </summary>
        private VVyvoz vvyvoz;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public ZprávaE_ACC_EXP_CC516C()
        {
            NázevTypuZprávy = "E_ACC_EXP";            
        }
        protected override void NačtiVyvoz()
        {
            // načtě se záznam z db
            vvyvoz = NačtiVVyvoz(lrn, mrn);
            // The error text names whichever keys are set, e.g. LRN A1 and MRN B2 give "…vývoz s
            // LRN A1 a s MRN B2." and processing stops before any change.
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
            // Any other state throws with the state name, so nothing is merged or saved.
            if(vvyvoz.Metadata_Stav != (int)VyvozStav.VypustenoDoOblasti)
                throw new ApplicationException(string.Format("Zpráva E_ACC_EXP  (CZ516C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.", (VyvozStav)vvyvoz.Metadata_Stav.Value));
        }
        protected override void UpravVyvoz()
        {
            // The stored record and the incoming message are both turned into XML trees so
            // UpdateOriginalXml can write the message's values into the record's root; the merged
            // tree is then mapped back onto the same entity instance.
            XDocument current = XDocument.Parse(vvyvoz.ToXml(), LoadOptions.None);
            XDocument message = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);
            
            UpdateOriginalXml(current.Document.Root, message.Document.Root);

            vvyvoz = VVyvoz_ToXmlExtension.VVyvozFromXml(current.ToString(SaveOptions.DisableFormatting), vvyvoz);

            // The old state is kept so later handlers can tell where the record came from.
            vvyvoz.Metadata_PredchoziStav = vvyvoz.Metadata_Stav;
            vvyvoz.Metadata_Stav = (int)VyvozStav.VCPRegistrovano;
            vvyvoz.Metadata_NaposledyUpraveno = DateTime.Now;

            // Blocks until the asynchronous save completes, so the document list is invalidated
            // only after the record is stored.
            _dc.SaveChangesAsync().GetAwaiter().GetResult();
            páťa.RaiseDocListInvalid(vvyvoz.ID, TypOperace.Upravem, TypDokladu.Vyvozy,-1,"","",false);
        }
        /// <summary>
        /// Metoda pro zalogování a vytvoření zprávy pro klienta.
        /// </summary>
        protected override void ZalogujAVytvořZprávu()
        {
            // zaloguje se
            páťa.db.ZapišDoLogu(-1, $"VVyvoz - CZ516C - E_ACC_EXP - Potvrzení registrace VCP s MRN {mrn}.");
            Common.Zpráva zpráva = new Common.Zpráva();

            zpráva.Titulek = "VVyvoz - CZ516C - E_ACC_EXP - Potvrzení registrace VCP";
            zpráva.Obsah = $"<h3>{zpráva.Titulek}</h3>Celní úřad výstupu vám oznamuje <span style=\"color: #3a82b0; font-weight: bold;\">registrace</span> VCP s LRN <b>{lrn?.ToUpper()}</b>.";
            zpráva.AdresátId = (int)vvyvoz.Metadata_VlastnikId;
            zpráva.VyvozId = vvyvoz.ID;
            // Falls back to the upper-cased LRN when no MRN is known; with both null the field
            // stays null.
            zpráva.Mrn = mrn != null ? mrn.ToUpper() : lrn?.ToUpper();
            zpráva.TypZpravy = "CZ516C";

            this.páťa.VložZprávu(zpráva);
        }
    }
}

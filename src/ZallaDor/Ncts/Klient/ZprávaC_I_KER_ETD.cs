using System;
using System.Xml;
using DevExpress.XtraReports.UI;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.ETD;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Stavová zpráva – Chyba na komunikační nebo aplikační úrovni (ČMN906C_I_KER) pro ETD.
    /// </summary>
    class ZprávaC_I_KER_ETD : ZpravaZGrcETD
    {
        /// <summary>
        /// This may be an ETDO or an ETDU. The later steps branch on TypDokladu.
        /// </summary>
        private ETD.ETD etd;

        /// <summary>
        /// Vytvoří instanci pro ETD.
        /// </summary>
        public ZprávaC_I_KER_ETD()
        {
            NázevTypuZprávy = "C_I_KER_ETD";
        }

        /// <summary>
        /// Načte ETD s daným LRN z databáze.
        /// </summary>
        protected override void NačtiETD()
        {
            // Najde se ETD, nejdříve s daným LRN hledáme ETDO, když se ETDO nenajde, tak hledáme ETDU.
            if (lrn != null)
            {
                // ETDO takes precedence. An ETDU is searched for only when no ETDO has this LRN. A
                // null LRN or no match throws.
                etd = NačtiETDOSLrn(lrn);
                if (etd != null)
                {
                    vlastníkId = etd.VlastnikId;
                    this.ETDou = etd;
                }
                else
                {
                    etd = NačtiETDUSLrn(lrn);
                    if (etd != null)
                    {
                        vlastníkId = etd.VlastnikId;
                        this.ETDou = etd;
                    }
                    else
                        throw new System.ApplicationException(
                            string.Format("Nepodařilo se v databázi nalézt tranzit s LRN = {0}.", lrn));
                }
            }
            else
                throw new System.ApplicationException(
                    string.Format("Nepodařilo se v databázi nalézt tranzit s LRN = {0}.", lrn));
        }
                
        /// <summary>
        /// Vrací ETD do původního stavu, chyba nemění stav.
        /// </summary>
        protected override void UpravETD()
        {
            // The message data is not merged. A communication error leaves the data as it is and
            // restores the previous state.
            object o = etd;

            // uložíme si aktuální stav a nastavíme nový
            if (etd.TypDokladu == TypDokladu.ETDO)
            {
                // This restores the state saved by the last status handler.
                etd.Stav = etd.PredchoziStav;
                // A null scenario GUID from the message keeps the stored one.
                if (grcGuidScénáře != null)
                    etd.GuidScenare = grcGuidScénáře;
                // upravíme stav v databázi
                páťa.UpravDoklad(ref o, TypDokladu.ETDO);
            }
            else if (etd.TypDokladu == TypDokladu.ETDU)
            {
                etd.Stav = etd.PredchoziStav;
                if (grcGuidScénáře != null)
                    etd.GuidScenare = grcGuidScénáře;
                // upravíme stav v databázi
                páťa.UpravDoklad(ref o, TypDokladu.ETDU);
            }
        }

        /// <summary>
        /// Vytvoří obsah zprávy včetně LRN.
        /// </summary>
        private string VytvořObsahZprávy()
        {
            XmlDocument xDoc = new XmlDocument();
            xDoc.LoadXml(
              this.rozšifrovanáZpráva);

            // The LRN is appended inside the KER element only when that element exists and the LRN
            // is known. Otherwise the XML is transformed unchanged.
            XmlNode nodeOrigSec = xDoc.SelectSingleNode("//KER");
            if (nodeOrigSec != null && lrn != null)
            {
                XmlNode nodeOrigBar = xDoc.CreateElement("LRN");
                nodeOrigBar.InnerText = lrn;
                nodeOrigSec.AppendChild(nodeOrigBar);
            }

            // The C_I_KER template renders the content, including the appended LRN.
            return páťa.XsltTransform(xDoc, "C_I_KER");
        }

        /// <summary>
        /// Zaloguje a vytvoří zprávu o chybě na komunikační úrovni.
        /// </summary>
        protected override void ZalogujAVytvořZprávu()
        {
            if (etd != null)
            {
                string text = string.Empty;
                // The document type goes into the log text, so the log says whether the error
                // concerns an ETDO or an ETDU.
                if (etd.TypDokladu == TypDokladu.ETDO)
                    text = "ETDO";
                else
                    text = "ETDU";

                // zalogujeme zprávu do logu
                páťa.db.ZapišDoLogu(-1, string.Format("Přišla chyba na komunikační úrovni pro {0} s LRN {1}.", text , etd.H02), (int)ZdrojeLogu.PrijataZprava);

                Zpráva zpráva = new Zpráva();
                zpráva.Typ = TypZprávy.Chyba;
                zpráva.Titulek = "Chyba na komunikační úrovni";
                zpráva.Obsah = VytvořObsahZprávy();
                zpráva.AdresátId = (int)etd.VlastnikId;
                // Unlike the other handlers, the document Id is stored in TcpVydanéId.
                zpráva.TcpVydanéId = (int)etd.Id;
                zpráva.Mrn = etd.H02;
                páťa.VložZprávu(zpráva);
            }
        }
    }
}

using System;
using System.Xml;
using System.Linq;
using DevExpress.XtraReports.UI;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.ETD;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Stavová zpráva – Formální chyba (ČMN048C_I_CHB).
    /// </summary>
    class ZprávaC_I_CHB_ETD : ZpravaZGrcETD
    {
        /// <summary>
        /// This may be an ETDO or an ETDU. TypDokladu tells them apart in the later steps.
        /// </summary>
        private ETD.ETD etd;

        /// <summary>
        /// Vytvoří instanci pro ETD.
        /// </summary>
        public ZprávaC_I_CHB_ETD()
        {
            // The type name differs from the C_I_CHB template name passed to XsltTransform in
            // VytvořObsahZprávy.
            NázevTypuZprávy = "C_I_CHBETD";
        }

        /// <summary>
        /// Načte ETD s daným LRN z databáze.
        /// </summary>
        protected override void NačtiETD()
        {
            // Najde se ETD pro odesílatele nebo pro příjemce
            if (lrn != null)
            {
                // ETDO is tried first, with the LRN in upper case. Only when no ETDO is found is
                // an ETDU searched for, with the LRN as received. When both fail, or the LRN is
                // null, the method throws.
                etd = NačtiETDOSLrn(lrn.ToUpper());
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
                            string.Format("Nepodařilo se v databázi" +
                                "nalézt ETD s LRN = {0}.", lrn));
                }
            }
            else
                throw new System.ApplicationException(
                    string.Format("Nepodařilo se v databázi" +
                                "nalézt ETD s LRN = {0}.", lrn));
        }
        /// <summary>
        /// Aktualizuje stav ETD na stav v okamžiku přijetí ETD, formální chyba nemění stav.
        /// </summary>
        protected override void UpravETD()
        {
            // No message data is merged here. A formal error only restores the saved previous
            // state.
            object o = etd;

            // uložíme si aktuální stav a nastavíme nový
            if (etd.TypDokladu == TypDokladu.ETDO)
            {
                // The state returns to PredchoziStav, the value the status handlers saved before
                // their last change.
                etd.Stav = etd.PredchoziStav;
                // The scenario GUID is replaced only when the message carries one, so a null value
                // keeps the stored GUID.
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
        /// Vytvoří obsah zprávy včetně výkladu.
        /// </summary>
        private string VytvořObsahZprávy()
        {
            // Throws if the decrypted message is not well-formed XML.
            XmlDocument xDoc = new XmlDocument();
            xDoc.LoadXml(
              this.rozšifrovanáZpráva);
            // Vložíme text k chybě
            foreach (XmlNode node in xDoc.SelectNodes("//FE01"))
            {
                // Each FE01 code is looked up in table chb1. Apostrophes are doubled so that a
                // quote cannot break the filter expression.
                System.Data.DataRow[] rows = páťa.Číselníky.Tables["chb1"].Select(string.Format("CHB1 = '{0}'", node.InnerText.Replace("'", "''")));
                // A description is added only when exactly one row matches. With no match, or with
                // duplicate rows, the code is left without text.
                if (rows.Length == 1)
                {
                    XmlNode pNode = xDoc.CreateElement("FE01TEXT");
                    pNode.InnerText = rows[0]["POPIS"].ToString();
                    // FE01TEXT is placed right after its FE01 node, so the transform can pair each
                    // code with its description.
                    node.ParentNode.InsertAfter(pNode, node);
                }
            }

            return páťa.XsltTransform(xDoc, "C_I_CHB");
        }

        /// <summary>
        /// Zaloguje a vytvoří zprávu o formální chybě.
        /// </summary>
        protected override void ZalogujAVytvořZprávu()
        {
            if (etd != null)
            {
                // zalogujeme zprávu do logu
                páťa.db.ZapišDoLogu(-1, string.Format("Přišla formální chyba pro ETD s LRN {0} a MRN {1}.", etd.H02, etd.H01), (int)ZdrojeLogu.PrijataZprava);

                Zpráva zpráva = new Zpráva();
                zpráva.Typ = TypZprávy.Chyba;
                zpráva.Titulek = "Formální chyba";
                // The content is the XSLT rendering of the message, with the error descriptions
                // added.
                zpráva.Obsah = VytvořObsahZprávy();
                zpráva.AdresátId = (int)etd.VlastnikId;
                // The link field depends on the document type, so the notification attaches to the
                // right list.
                if (etd.TypDokladu == TypDokladu.ETDO)
                    zpráva.ETDOId = (int)etd.Id;
                else
                    zpráva.ETDUId = (int)etd.Id;
                zpráva.Mrn = etd.H02;
                páťa.VložZprávu(zpráva);

            }
        }
    }
}

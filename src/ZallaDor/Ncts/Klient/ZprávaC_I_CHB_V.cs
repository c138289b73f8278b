/*
 * Handles an incoming C_I_CHB formal-error message for the document it refers to. NačtiVyvoz finds
 * a vývoz, výstup, výstup EXS or manifest, first by MRN and then by LRN. OtestujStav rejects the
 * message when a vývoz or výstup is in an unexpected state. UpravVyvoz returns the document to its
 * earlier state, and ZalogujAVytvořZprávu logs the error and stores a message for the owner. The
 * body of that message comes from VytvořObsahZprávy, which adds code-table descriptions to the
 * decrypted XML and runs it through the C_I_CHB XSLT transform.
 */
using System;
using System.Xml;
using System.Data;

using ZallaDor.Common;
using ZallaDor.Ncts.Common;


namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_I_CHB_V : ZpravaZGrcVyvoz
    {
        public ZprávaC_I_CHB_V() { NázevTypuZprávy = "C_I_CHB"; }

        /// <summary>
        /// Searches by MRN first and by LRN second, and stops at the first hit. Each hit copies the
        /// owner id into vlastníkId and stores the document in its matching property. By MRN the
        /// order is výstup, vývoz, výstup EXS, then manifest. By LRN it is vývoz, výstup EXS, then
        /// manifest, so a výstup can only be found by MRN. Keys are uppercased before each lookup.
        /// </summary>
        protected override void NačtiVyvoz()
        {
            // A null MRN goes straight to the LRN search, and an MRN that matches nothing also
            // falls through to it.
            if (mrn != null)
            {
                Vyvoz.VystupData vystup = NačtiVystupSMrn(mrn.ToUpper());

                if (vystup != null)
                {
                    vlastníkId = vystup.VlastnikId;
                    Vystup = vystup;
                    return;
                }

                Vyvoz.VyvozData vyvoz = NačtiVyvozSMrn(mrn.ToUpper());

                if (vyvoz != null)
                {
                    vlastníkId = vyvoz.VlastnikId;
                    Vyvoz = vyvoz;
                    return;
                }

                ZallaDor.Ncts.Klient.Vystup_EXS.VystupEXS vystupEXS = NačtiVystupEXSSMrn(mrn.ToUpper());

                if (vystupEXS != null)
                {
                    vlastníkId = vystupEXS.VlastnikId;
                    VystupEXS = vystupEXS;
                    return;
                }

                ZallaDor.Ncts.Klient.Manifest.Manifest manifest = NačtiManifestSMrn(mrn.ToUpper());

                if (manifest != null)
                {
                    vlastníkId = manifest.VlastnikId;
                    Manifest = manifest;
                    return;
                }
            }
            if (lrn != null)
            {
                Vyvoz.VyvozData vyvoz = null;
                // The prefix test runs on the LRN as received, before any uppercasing. So
                // "vyvoz123" loads the vývoz by eoriDokladId, while "VYVOZ123" goes to
                // NačtiVyvozSLrn.
                if (lrn.StartsWith("vyvoz"))
                    vyvoz = NačtiVyvozSId(eoriDokladId);
                else
                    vyvoz = NačtiVyvozSLrn(lrn.ToUpper());

                if (vyvoz != null)
                {
                    vlastníkId = vyvoz.VlastnikId;
                    Vyvoz = vyvoz;
                    return;
                }

                ZallaDor.Ncts.Klient.Vystup_EXS.VystupEXS vystupEXS = NačtiVystupEXSSLrn(lrn.ToUpper());

                if (vystupEXS != null)
                {
                    vlastníkId = vystupEXS.VlastnikId;
                    VystupEXS = vystupEXS;
                    return;
                }

                ZallaDor.Ncts.Klient.Manifest.Manifest manifest = NačtiManifestSLrn(lrn.ToUpper());

                if (manifest != null)
                {
                    vlastníkId = manifest.VlastnikId;
                    Manifest = manifest;
                    return;
                }
            }

            // Reached only when neither key found a document. A null key prints as empty text, so
            // lrn "ab" with no MRN gives LRN = AB and an empty MRN.
            throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vyvoz, vystup, vystupEXS s LRN = {0} a MRN = {1}, ani manifest s MRN = {1}.", lrn != null ? lrn.ToUpper() : "", mrn != null ? mrn.ToUpper() : ""));
        }

        /// <summary>
        /// Only a vývoz or a výstup is checked; a null doklad, a výstup EXS or a manifest passes
        /// unchecked. A vývoz must be in Přijato, FormálníChyba, KOdeslání or PřijatoCeliště. A
        /// výstup must be in Přijato, FormálníChyba or ČekáNaGenerovánímeZpráv. Any other state
        /// stops processing with an ApplicationException.
        /// </summary>
        protected override void OtestujStav()
        {
            if (doklad == null) return;

            if (doklad is Vyvoz.VyvozData)
            {
                Vyvoz.VyvozData vyvoz = Vyvoz;

                if (vyvoz.Stav != ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.Přijato
                    && vyvoz.Stav != ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.FormálníChyba
                    && vyvoz.Stav != ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.KOdeslání
                    && vyvoz.Stav != ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.PřijatoCeliště)
                    throw new ApplicationException(string.Format("Zpráva C_I_CHB ({0}) přišla ve chvíli, kdy je vyvoz ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, vyvoz.Stav));
            }
            else
            if (doklad is Vyvoz.VystupData)
            {
                Vyvoz.VystupData vystup = Vystup;

                if (vystup.Stav != ZallaDor.Ncts.Klient.Vyvoz.VystupStav.Přijato &&
                    vystup.Stav != ZallaDor.Ncts.Klient.Vyvoz.VystupStav.FormálníChyba &&
                    vystup.Stav != ZallaDor.Ncts.Klient.Vyvoz.VystupStav.ČekáNaGenerovánímeZpráv)
                    throw new ApplicationException(string.Format("Zpráva C_I_CHB ({0}) přišla ve chvíli, kdy je vyvoz ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, vystup.Stav));
            }
        }

        /// <summary>
        /// Restores PredchoziStav, except that a vývoz already in FormálníChyba goes to Zadáno. The
        /// scenario GUID replaces the stored one only when it is not null. Each kind is saved
        /// through its own páťa method.
        /// </summary>
        protected override void UpravVyvoz()
        {
            // Vracíme se tam, odkud jsme přišli
            if (doklad == null) return;

            if (doklad is Vyvoz.VyvozData)
            {
                Vyvoz.VyvozData vyvoz = Vyvoz;
                vyvoz.Stav = vyvoz.Stav == ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.FormálníChyba ? ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.Zadáno : vyvoz.PredchoziStav;
                if (grcGuidScénáře != null) vyvoz.GuidScenare = grcGuidScénáře;
                páťa.UpravVyvoz(vyvoz);
            }
            else
            if (doklad is Vyvoz.VystupData)
            {
                Vyvoz.VystupData vystup = Vystup;
                vystup.Stav = vystup.PredchoziStav;
                if (grcGuidScénáře != null) vystup.GuidScenare = grcGuidScénáře;
                páťa.UpravVystup(ref vystup);
            }
            if (doklad is ZallaDor.Ncts.Klient.Vystup_EXS.VystupEXS)
            {
                ZallaDor.Ncts.Klient.Vystup_EXS.VystupEXS vystupEXS = VystupEXS;
                vystupEXS.Stav = vystupEXS.PredchoziStav;
                if (grcGuidScénáře != null) vystupEXS.GuidScenare = grcGuidScénáře;
                páťa.UpravVystupEXS(ref vystupEXS);
            }
            if (doklad is ZallaDor.Ncts.Klient.Manifest.Manifest)
            {
                ZallaDor.Ncts.Klient.Manifest.Manifest manifest = Manifest;
                manifest.Stav = manifest.PredchoziStav;
                if (grcGuidScénáře != null) manifest.GuidScenare = grcGuidScénáře;

                // The parameter is ref object, and a ref argument must match its parameter type
                // exactly, so the manifest is first put into an object-typed local.
                object o = manifest;
                páťa.UpravDoklad(ref o, TypDokladu.Manifest);
            }
        }

        /// <summary>
        /// Loads rozšifrovanáZpráva as XML and adds descriptions for every FE01 and FE03 element at
        /// any depth. It then returns páťa.XsltTransform's result for the C_I_CHB transform. If the
        /// text is not valid XML, LoadXml throws and no message is created.
        /// </summary>
        private string VytvořObsahZprávy()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(rozšifrovanáZpráva);
            XmlNodeList chybyFE01node = xmlDoc.SelectNodes("//FE01");
            foreach (XmlNode node in chybyFE01node)
            {
                // Apostrophes are doubled so the code stays a single quoted literal in the
                // DataTable.Select filter; for example, A'1 becomes CHB1 = 'A''1'.
                DataRow[] chybyFE01 = páťa.Číselníky.Tables["chb1"].Select(string.Format("CHB1 = '{0}'", node.InnerText.Replace("'", "''")));
                // A description is added only when exactly one row matches; zero or several rows
                // leave the FE01 node as it is. The new FE01TEXT element is placed directly after
                // its FE01 node.
                if (chybyFE01.Length == 1)
                {
                    System.Xml.XmlNode popis = xmlDoc.CreateElement("FE01TEXT");
                    popis.InnerText = chybyFE01[0]["POPIS"].ToString();
                    node.ParentNode.InsertAfter(popis, node);
                }
            }

            // FE03 codes are looked up by KOD in the podminky table. A unique match appends a
            // Podminka element to the end of the root, not beside the FE03 node. That element
            // holds the code as Nazev and the POPIS text as Text.
            XmlNodeList chybyFE03node = xmlDoc.SelectNodes("//FE03");
            foreach (XmlNode node in chybyFE03node)
            {
                DataRow[] chybyFE03 = páťa.Číselníky.Tables["podminky"].Select(string.Format("KOD = '{0}'", node.InnerText.Replace("'", "''")));
                if (chybyFE03.Length == 1)
                {
                    System.Xml.XmlNode podminka = xmlDoc.CreateElement("Podminka");
                    System.Xml.XmlNode nazev = xmlDoc.CreateElement("Nazev");
                    nazev.InnerText = node.InnerText;
                    System.Xml.XmlNode text = xmlDoc.CreateElement("Text");
                    text.InnerText = chybyFE03[0]["POPIS"].ToString();
                    xmlDoc.DocumentElement.AppendChild(podminka);
                    podminka.AppendChild(nazev);
                    podminka.AppendChild(text);
                }
            }

            return páťa.XsltTransform(xmlDoc, "C_I_CHB");
        }

        /// <summary>
        /// Each document kind gets its own block. The block logs an Info line and stores an error
        /// message titled Formální chyba for the owner. The message is linked through that kind's
        /// id field (VyvozId, VystupId, VystupEXSId or ManifestId). The MRN comes from H01, or from
        /// MH01 for a manifest. Nothing happens when doklad is null.
        /// </summary>
        protected override void ZalogujAVytvořZprávu()
        {
            if (doklad == null) return;

            if (doklad is Vyvoz.VyvozData)
            {
                Vyvoz.VyvozData vyvoz = Vyvoz;

                // The vývoz log line carries both H02 as LRN and H01 as MRN; the other kinds log
                // only an MRN.
                páťa.db.ZapišDoLogu(-1, string.Format("Přišla formální chyba pro vývoz  s LRN {0} a MRN {1}.", vyvoz.H02, vyvoz.H01), TypLogu.Info);

                ZallaDor.Ncts.Common.Zpráva zprava = new ZallaDor.Ncts.Common.Zpráva();
                zprava.Typ = TypZprávy.Chyba;
                zprava.Titulek = "Formální chyba";
                zprava.Obsah = VytvořObsahZprávy();
                zprava.AdresátId = (int)vyvoz.VlastnikId;
                zprava.VyvozId = (int)vyvoz.Id;
                zprava.Mrn = vyvoz.H01;

                zprava.TypZpravy = "CZ906A";

                páťa.VložZprávu(zprava);
            }
            else
            if (doklad is Vyvoz.VystupData)
            {
                Vyvoz.VystupData vystup = Vystup;

                páťa.db.ZapišDoLogu(-1, string.Format("Přišla formální chyba pro výstup s MRN {0}.", vystup.H01), TypLogu.Info);

                ZallaDor.Ncts.Common.Zpráva zprava = new ZallaDor.Ncts.Common.Zpráva();
                zprava.Typ = TypZprávy.Chyba;
                zprava.Titulek = "Formální chyba";
                zprava.Obsah = VytvořObsahZprávy();
                zprava.AdresátId = (int)vystup.VlastnikId;
                zprava.VystupId = (int)vystup.Id;
                zprava.Mrn = vystup.H01;

                páťa.VložZprávu(zprava);
            }
            if (doklad is ZallaDor.Ncts.Klient.Vystup_EXS.VystupEXS)
            {
                ZallaDor.Ncts.Klient.Vystup_EXS.VystupEXS vystupEXS = VystupEXS;
                páťa.db.ZapišDoLogu(-1, string.Format("Přišla formální chyba pro výstup EXS s MRN {0}.", vystupEXS.H01), TypLogu.Info);

                ZallaDor.Ncts.Common.Zpráva zprava = new ZallaDor.Ncts.Common.Zpráva();
                zprava.Typ = TypZprávy.Chyba;
                zprava.Titulek = "Formální chyba";
                zprava.Obsah = VytvořObsahZprávy();
                zprava.AdresátId = (int)vystupEXS.VlastnikId;
                zprava.VystupEXSId = (int)vystupEXS.Id;
                zprava.Mrn = vystupEXS.H01;

                páťa.VložZprávu(zprava);
            }
            if (doklad is ZallaDor.Ncts.Klient.Manifest.Manifest)
            {
                ZallaDor.Ncts.Klient.Manifest.Manifest manifest = Manifest;
                páťa.db.ZapišDoLogu(-1, string.Format("Přišla formální chyba pro manifest s MRN {0}.", Manifest.MH01), TypLogu.Info);

                ZallaDor.Ncts.Common.Zpráva zprava = new ZallaDor.Ncts.Common.Zpráva();
                zprava.Typ = TypZprávy.Chyba;
                zprava.Titulek = "Formální chyba";
                zprava.Obsah = VytvořObsahZprávy();
                zprava.AdresátId = (int)manifest.VlastnikId;
                zprava.ManifestId = (int)manifest.Id;
                zprava.Mrn = manifest.MH01;
                páťa.VložZprávu(zprava);
            }
        }
    }
}

/*
 * Reads addresses from an XML file into ImportovanéAdresy and returns a Czech status message
 * describing the result. ImportujSoubor loads the document and finds every Adresa element at any
 * depth. It maps the known child elements onto an Adresa object, cutting each value to a maximum
 * length, and keeps only addresses that have a name. A parse error is reported in the returned
 * text instead of being thrown.
 */
using System;
using System.Collections;
using System.Text;
using System.Xml;

namespace ZallaDor.Ncts.Klient.Frm
{
    public class ImportAdres
    {
        /// <summary>
        /// ImportujSoubor fills this list and never clears it, so repeated calls append to the same
        /// list.
        /// </summary>
        public ArrayList ImportovanéAdresy = new ArrayList();

        public string ImportujSoubor(string cesta)
        {
            StringBuilder sb = new StringBuilder();
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver set, external references such as DTDs are not fetched while the
            // document loads.
            xmlDoc.XmlResolver = null;
            // Only XmlException is caught; other load failures, for example a missing file,
            // propagate to the caller.
            try
            {
                xmlDoc.Load(cesta);
            }
            catch (XmlException ex)
            {
                return String.Format("Nepodařilo se importovaný soubor načíst jako validní xml.{0}{1}", Environment.NewLine, ex.Message);
            }

            const string posloupnostPrvkuAdresy = "Adresa";

            const string NAZEV = "NAZEV";
            const string ULICE = "ULICE";
            const string MESTO = "MESTO";
            const string PSC = "PSC";
            const string STAT = "STAT";
            const string TIN = "TIN";

            // Longer text is cut to its first N characters; for example, a 40-character NAZEV
            // keeps its first 35.
            const int MAX_DELKA_NAZEV = 35;
            const int MAX_DELKA_ULICE = 35;
            const int MAX_DELKA_MESTO = 35;
            const int MAX_DELKA_PSC = 9;
            const int MAX_DELKA_STAT = 2;
            const int MAX_DELKA_TIN = 17;

            XmlNodeList nodeSeznamAdresy;
            // The // prefix matches Adresa elements anywhere in the document, not just under the
            // root, and the element-name match is case-sensitive.
            nodeSeznamAdresy = xmlDoc.SelectNodes("//" + posloupnostPrvkuAdresy);

            sb.AppendFormat("Počet nalezených adres: {0}.{1}", nodeSeznamAdresy.Count, Environment.NewLine);
            // When nothing matches, the message holds only the count line.
            if (nodeSeznamAdresy.Count == 0) return sb.ToString();

            foreach (XmlNode nodeAdresa in nodeSeznamAdresy)
            {
                Adresa adresa = new Adresa();
                foreach (XmlNode nodePrvek in nodeAdresa.ChildNodes)
                {
                    // Child names are upper-cased before matching, so Nazev and NAZEV both match.
                    // Unknown children are skipped, and a repeated child overwrites the earlier
                    // value.
                    switch (nodePrvek.Name.ToUpper())
                    {
                        case NAZEV:
                            adresa.NázevJméno = nodePrvek.InnerText.Length > MAX_DELKA_NAZEV ? nodePrvek.InnerText.Substring(0, MAX_DELKA_NAZEV) : nodePrvek.InnerText;
                            break;
                        case ULICE:
                            adresa.Ulice = nodePrvek.InnerText.Length > MAX_DELKA_ULICE ? nodePrvek.InnerText.Substring(0, MAX_DELKA_ULICE) : nodePrvek.InnerText;
                            break;
                        case MESTO:
                            adresa.Město = nodePrvek.InnerText.Length > MAX_DELKA_MESTO ? nodePrvek.InnerText.Substring(0, MAX_DELKA_MESTO) : nodePrvek.InnerText;
                            break;
                        case PSC:
                            adresa.PSČ = nodePrvek.InnerText.Length > MAX_DELKA_PSC ? nodePrvek.InnerText.Substring(0, MAX_DELKA_PSC) : nodePrvek.InnerText;
                            break;
                        case STAT:
                            adresa.Stát = nodePrvek.InnerText.Length > MAX_DELKA_STAT ? nodePrvek.InnerText.Substring(0, MAX_DELKA_STAT) : nodePrvek.InnerText;
                            break;
                        case TIN:
                            adresa.TIN = nodePrvek.InnerText.Length > MAX_DELKA_TIN ? nodePrvek.InnerText.Substring(0, MAX_DELKA_TIN) : nodePrvek.InnerText;
                            break;
                        default:
                            break;
                    }
                }//foreach pres element Adresa

                // An address without a name is dropped without any error and shows up only in the
                // summary below.
                if (adresa.NázevJméno != null && adresa.NázevJméno.Length > 0)
                {
                    //pridani objektu adresa do seznamu naimportovaných adres
                    ImportovanéAdresy.Add(adresa);
                }

            }//foreach pres Adresu

            sb.AppendFormat("Import proběhl v pořádku. Počet importovaných adres: {0}.{1}", ImportovanéAdresy.Count, Environment.NewLine);
            // Compares the matched elements with the stored addresses; for example, 5 Adresa
            // elements and 4 stored addresses add the note about the missing NAZEV field.
            if (nodeSeznamAdresy.Count > ImportovanéAdresy.Count)
            {
                sb.AppendFormat("Některé elementy Adresa nebylo možno importovat protože neobsahovaly povinné pole {0}.", NAZEV);
            }

            return sb.ToString();
        }
    }
}

/*
 * Builds the lookup of codes to readable texts that a transit document's printout uses, filled
 * from the code-list tables in Ciselniky. The constructor stores the document and turns the stamp
 * setting into an enum, and GetDescriptions then runs the filling and hands back the
 * DescriptionHelper. For each code found on the document, the filling looks it up in the matching
 * table ("zeme", "celu", "vysl", "baleni") and adds the first matching row's text under that code.
 * The departure office entry depends on the stamp setting.
 */
using ZallaDor.Ncts.Klient.Tcp;
using System;
using System.Data;
using System.Linq;
using ZallaDor.Reports;

namespace ZallaDor.Ncts.Klient.Tcp
{
    /// <summary>
    /// Třída pro přípravu popisů z drobného slovníku.
    /// </summary>
    public class PrepareDescriptions
    {
        private DescriptionHelper Descriptions { get; set; }
        private Ciselniky Ciselniky { get; set; }
        private TcpVydane Doklad { get; set; }
        private NctsDocumentStampSettings StampSettings { get; set; }


        /// <summary>
        /// Create the PrepareDescriptions
        /// </summary>
        public PrepareDescriptions(TcpVydane doklad, Ciselniky ciselniky, int nastaveniRazitka)
        {
            this.Doklad = doklad;
            this.Ciselniky = ciselniky;
            // The int maps by declaration order: 0 blank, 1 code, 2 description, 3 both. Any other
            // value leaves both the code and the description flags false in DoPrepareDescriptions.
            StampSettings = (NctsDocumentStampSettings)nastaveniRazitka;

            Descriptions = new DescriptionHelper();
        }

        /// <summary>
        /// Get the descriptions for drobny slovnik.
        /// </summary>
        public DescriptionHelper GetDescriptions()
        {
            // Each call fills the same Descriptions instance again rather than a fresh one.
            DoPrepareDescriptions();
            return Descriptions;
        }


        /// <summary>
        /// Metoda plní slovník Descriptions daty pro drobný slovník
        /// </summary>
        private void DoPrepareDescriptions()
        {
            // Upravit u kodu CU prodlouživ na 8miznou podobu celního úřadu přidáním 0000
            bool bCuCode = (StampSettings == NctsDocumentStampSettings.CU_CODE || StampSettings == NctsDocumentStampSettings.CU_CODE_AND_DESCRIPTION);
            // For the departure office code, the key is the document's own code and the value is
            // its stamp form ending in 0000. That stamp form then serves as the key for the office
            // description.
            string cuCodePlusComb = UpravEvidencniCisloProRazitko(Doklad.CODP01);
            bool bCuDescription = (StampSettings == NctsDocumentStampSettings.CU_DESCRIPTION || StampSettings == NctsDocumentStampSettings.CU_CODE_AND_DESCRIPTION);
            // The country is not appended here, so the text is only "Celní úřad" plus the office
            // name up to its first comma, or empty when the office row is missing.
            string textCuWithCountry = VratPopisCU(cuCodePlusComb, false, Ciselniky);

            // Kód C.Ú. odeslání
            if (!string.IsNullOrEmpty(Doklad.CODP01) && bCuCode)
                Descriptions.Add(Doklad.CODP01, cuCodePlusComb);

            // Popis C.Ú. odeslání
            if (bCuDescription)
                Descriptions.Add(cuCodePlusComb, textCuWithCountry);

            // Země odeslání
            var collection = Ciselniky.Tables["zeme"].Select("ZEME = '" + Doklad.H09 + "'");
            // A code with no matching row is left out of the lookup.
            if (collection.Length != 0)
                Descriptions.Add(Doklad.H09, collection[0]["POPIS"].ToString());

            // Země prvního odeslání
            collection = Ciselniky.Tables["zeme"].Select("ZEME = '" + Doklad.H04 + "'");
            if (collection.Length != 0)
                Descriptions.Add(Doklad.H04, collection[0]["POPIS"].ToString());

            // For each transit office line, two entries are added: its name under the office code,
            // and its country under the same code prefixed with "Z", so the two keys cannot clash.
            var lines  = Doklad.COT;
            foreach (var line in lines)
            {
                if (!String.IsNullOrEmpty(line.COT01))
                {
                    collection = Ciselniky.Tables["celu"].Select("CELU = '" + line.COT01 + "'");
                    if (collection.Count() > 0)
                    {

                        Descriptions.Add(line.COT01, collection[0]["POPIS"].ToString());
                        Descriptions.Add("Z" + line.COT01, collection[0]["ZEME"].ToString());
                    }
                }

            }

            // C.Ú. vysílající
            collection = Ciselniky.Tables["celu"].Select("CELU = '" + Doklad.CODS01 + "'");
            // When no row matches, both texts stay empty.
            string textVysilajici = collection.Length != 0 ? collection[0]["POPIS"].ToString() : "";
            string vysilajiciZeme = collection.Length != 0 ? collection[0]["ZEME"].ToString() : "";

            // The entry, formatted as "name (country)", is added only when a country was found. An
            // office row without a country is skipped even if it has a name.
            if (Doklad.CODS01 != null && vysilajiciZeme.Length > 0)
                Descriptions.Add(Doklad.CODS01, String.Format("{0} ({1})",textVysilajici,vysilajiciZeme));
            
            // Výsledek kontrol
            collection = Ciselniky.Tables["vysl"].Select("VYSL = '" + Doklad.CRES02 + "'");
            if (Doklad.CRES02 != null && collection.Length != 0)
                Descriptions.Add(Doklad.CRES02, collection[0]["POPIS"].ToString());

            // Each goods item contributes its package kinds, destination country and origin
            // country. All of these are keyed by the raw code, so equal codes from different items
            // map to the same key.
            foreach (G zbozi in Doklad.G)
            {
                // Druh balení
                foreach(GP druhBaleni in zbozi.GP)
                {
                    if(!String.IsNullOrEmpty(druhBaleni.GP03))
                    {
                        collection = Ciselniky.Tables["baleni"].Select("BALENI = '" + druhBaleni.GP03 + "'");
                        if (collection.Length != 0)
                            Descriptions.Add(druhBaleni.GP03, collection[0]["POPIS"].ToString());
                    }
                }

                // Země určení
                collection = Ciselniky.Tables["zeme"].Select("ZEME = '" + zbozi.G10 + "'");
                if (zbozi.G10 != null && collection.Length != 0)
                    Descriptions.Add(zbozi.G10, collection[0]["POPIS"].ToString());

                // Země nebo vymezení skupiny zemí, kde bylo zboží vyrobeno  
                collection = Ciselniky.Tables["zeme"].Select("ZEME = '" + zbozi.G11 + "'");
                if (zbozi.G11 != null && collection.Length != 0)
                    Descriptions.Add(zbozi.G11, collection[0]["POPIS"].ToString());
            }


        }

        /// <summary>
        /// Poopravit evidenční číslo na 8miznou podobu. EC s kodem celniho uradu zakoncuje 0000.
        /// </summary>
        /// <param name="evidencniCislo"></param>
        /// <returns></returns>
        private string UpravEvidencniCisloProRazitko(string evidencniCislo)
        {
            string uravene = string.IsNullOrEmpty(evidencniCislo) ? "" : evidencniCislo;

            // For example, "CZ510199" is 8 long and does not end in 0000, so its last four
            // characters are replaced, giving "CZ510000". A code of four characters or fewer, like
            // "1234", is returned as is, and null becomes "".
            if (uravene.Length > 4 && !uravene.EndsWith("0000"))
            {
                uravene = uravene.Substring(0, uravene.Length - 4) + "0000";
            }
            return uravene;
        }


        private string VratPopisCU(string evidencniCislo, bool pridejZemi, Ciselniky ciselniky)
        {
            var ccuCollection = ciselniky.Tables["celu"].Select("CELU = '" + evidencniCislo + "'");
            string textCustomOffice = ccuCollection.Length != 0 ? ccuCollection[0]["POPIS"].ToString() : "";
            string countryCustomOffice = ccuCollection.Length != 0 ? ccuCollection[0]["ZEME"].ToString() : "";
            string customOffice = "Celní úřad " + textCustomOffice;

            try
            {
                // Keeps only the part before the first comma, so "Celní úřad Praha, pobočka"
                // becomes "Celní úřad Praha".
                customOffice = customOffice.Split(',')[0];
            }
            catch (Exception) { }

            if (pridejZemi)
                customOffice += " (" + countryCustomOffice + ")";

            // The result is emptied whenever the office's country is empty, which includes the
            // case where no office row matched.
            return countryCustomOffice != "" ? customOffice : "";
        }


        /// <summary>
        /// Nastavení razitka nctskatalogu
        /// </summary>
        private enum NctsDocumentStampSettings
        {
            /// <summary>
            /// Prázdné razitko (bez kodu i popisu celniho uradu)
            /// </summary>
            CU_BLANK,

            /// <summary>
            /// Razitko s kodem celniho uradu
            /// </summary>
            CU_CODE,
            
            /// <summary>
            /// Razitko s popisem celniho uradu
            /// </summary>
            CU_DESCRIPTION,
            
            /// <summary>
            /// Razitko s kodem a popisem celniho uradu
            /// </summary>
            CU_CODE_AND_DESCRIPTION,
        }
    }
}

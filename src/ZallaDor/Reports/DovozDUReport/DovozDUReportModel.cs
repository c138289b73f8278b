/*
 * Turns one DovozDU import declaration entity into the objects a DevExpress report binds to: a
 * header model with declaration-wide fields and a flat list of detail rows, one per goods item
 * across all house-level consignments. The DovozDUReportModel constructor first wraps the source
 * in a header and then builds the rows. Building the rows also writes the header's titles, totals,
 * guarantee text and formatted addresses. Every row points at that same header object. Addresses
 * are built from optional parts, either as comma-separated single lines or as newline-separated
 * blocks, and missing optional values mostly become empty strings or zero.
 */
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using System;
using System.Collections.Generic;

namespace ZallaDor.Reports.DovozDUReport
{
    /// <summary>
    /// ReportModel, voci ktere je vytvoren report
    /// </summary>
    [DevExpress.DataAccess.ObjectBinding.HighlightedClass] //Tridy v kodu obsahujici informace o datovem poli budou zvyraznemi
    public class DovozDUReportHeaderModel
    {
        /// <summary>
        /// Objekt s hlavickou vyvozu / dovozu
        /// </summary>
        public DovozDU Hlavicka { get; set; }
        /// <summary>
        /// TitleTop
        /// </summary>
        public string TitleTop { get; set; }
        /// <summary>
        /// TitleSide
        /// </summary>
        public string TitleSide { get; set; }
        /// <summary>
        /// TitleOsobaPodavajici
        /// </summary>
        public string TitleOsobaPodavajici { get; set; }
        /// <summary>
        /// Cislo deklaranta (Rodne cislo)
        /// </summary>
        public string DeklarantEORI { get; set; }
        /// <summary>
        /// Adresa deklaranta
        /// </summary>
        public string DeklarantAddress { get; set; }
        /// <summary>
        /// MRN
        /// </summary>
        public string MRN { get; set; }
        /// <summary>
        /// Referencni číslo
        /// </summary>
        public string ReferencniCislo { get; set; }
        /// <summary>
        /// Druh prohlaseni
        /// </summary>
        public string DruhProhlaseni { get; set; }
        /// <summary>
        /// Pocet polozek
        /// </summary>
        public int PocetPolozek { get; set; }
        /// <summary>
        /// Celni urad
        /// </summary>
        public string CelniUrad { get; set; }
        /// <summary>
        /// Druh Dopravy
        /// </summary>
        public string DruhDopravy { get; set; }
        /// <summary>
        /// Zajisteni
        /// </summary>
        public string Zajisteni { get; set; }
        /// <summary>
        /// ZajistovanaCastka
        /// </summary>
        public string ZajistovanaCastka { get; set; }
        /// <summary>
        /// OdesilatelAddressFullReport
        /// </summary>
        public string OdesilatelAddressFullReport { get; set; }
        /// <summary>
        /// PrijemceAddressFullReport
        /// </summary>
        public string PrijemceAddressFullReport { get; set; }
        /// <summary>
        /// Cislo prijemce (Carovy a danovy kod)
        /// </summary>
        public string PrijemceEORI { get; set; }
        /// <summary>
        /// Cislo odesilatele (Carovy a danovy kod)
        /// </summary>
        public string OdesilatelEORI { get; set; }
        /// <summary>
        /// PocetNKTotal
        /// </summary>
        public int PocetNKTotal { get; set; }
        /// <summary>
        /// HrubaHmotnostTotal
        /// </summary>
        public decimal? HrubaHmotnostTotal { get; set; }
        /// <summary>
        /// OznaceniDocasnehoSkladu
        /// </summary>
        public string OznaceniDocasnehoSkladu { get; set; }
        /// <summary>
        /// DocasnySklad
        /// </summary>
        public string DocasnySklad { get; set; }
        /// <summary>
        /// MistoNakladky
        /// </summary>
        public string MistoNakladky { get; set; }
        /// <summary>
        /// MistoVykladky
        /// </summary>
        public string MistoVykladky { get; set; }
        /// <summary>
        /// ZastupceJmeno
        /// </summary>
        public string ZastupceJmeno { get; set; }
        /// <summary>
        /// FirstItem
        /// </summary>
        public DovozDUReportDetailModel FirstItem { get; set; }
    }

    /// <summary>
    /// One instance per goods item. It combines the item's own values with data from its
    /// house-level consignment. Hlavicka refers back to the shared header object, so a row also
    /// sees header fields that are set after the row was created.
    /// </summary>
    [DevExpress.DataAccess.ObjectBinding.HighlightedClass] //Tridy v kodu obsahujici informace o datovem poli budou zvyraznemi
    public class DovozDUReportDetailModel
    {
        //Hlavicka
        public DovozDUReportHeaderModel Hlavicka { get; set; }
        /// <summary>
        /// The source house-level consignment and goods item are kept as objects beside the
        /// flattened strings below. Report bindings can therefore still reach fields that this
        /// model does not copy out.
        /// </summary>
        public consignmentHouseLevel DilciZasilka { get; set; }
        /// <summary>
        /// HighlightedMember marks this property in the DevExpress data-binding designers, as
        /// HighlightedClass does for the classes.
        /// </summary>
        [DevExpress.DataAccess.ObjectBinding.HighlightedMember]
        public goodsItem PolozkaZasilky { get; set; }
        //Detail
        /// <summary>
        /// PopisZbozi
        /// </summary>
        public string PopisZbozi { get; set; }
        /// <summary>
        /// CisloDilciZasilky
        /// </summary>
        public string CisloDilciZasilky { get; set; }
        /// <summary>
        /// CisloPolozky
        /// </summary>
        public string CisloPolozky { get; set; }
        /// <summary>
        /// ZbozovyKod
        /// </summary>
        public string ZbozovyKod { get; set; }
        /// <summary>
        /// CelniHodnota
        /// </summary>
        public decimal? CelniHodnota { get; set; }
        /// <summary>
        /// HrubaHmotnost
        /// </summary>
        public decimal? HrubaHmotnost { get; set; }
        /// <summary>
        /// CUSKod
        /// </summary>
        public string CUSKod { get; set; }
        /// <summary>
        /// NaslednaEvidence
        /// </summary>
        public string NaslednaEvidence { get; set; }
        /// <summary>
        /// Adresa prijemce na konci reportu
        /// </summary>
        public string AdresaPrijemce { get; set; }
        /// <summary>
        /// Adresa odesilatele na konci reportu
        /// </summary>
        public string AdresaOdesilatele { get; set; }
        /// <summary>
        /// Adresa prijemce v jednotlive polozce deklarace
        /// </summary>
        public string AdresaPrijemceFirstItem { get; set; }
        /// <summary>
        /// Adresa odesilatele v jednotlive polozce deklarace
        /// </summary>
        public string AdresaOdesilateleFirstItem { get; set; }
        /// <summary>
        /// OdesilatelEORIFirstItem
        /// </summary>
        public string OdesilatelEORIFirstItem { get; set; }
        /// <summary>
        /// PrijemceEORIFirstItem
        /// </summary>
        public string PrijemceEORIFirstItem { get; set; }
        /// <summary>
        /// KodUCR
        /// </summary>
        public string KodUCR { get; set; }
        /// <summary>
        /// NakladoveKusy
        /// </summary>
        public string NakladoveKusyDetail { get; set; }
        /// <summary>
        /// CislaKontejneru
        /// </summary>
        public string CislaKontejneru { get; set; }
        /// <summary>
        /// ReferencniCisloPrepravy
        /// </summary>
        public string ReferencniCisloPrepravy { get; set; }
        /// <summary>
        /// PredlozeneDoklady
        /// </summary>
        public string PredlozeneDoklady { get; set; }
        /// <summary>
        /// ZvlastniZaznamy
        /// </summary>
        public string ZvlastniZaznamy { get; set; }
    }

    /// <summary>
    /// Top-level report data source. Hlavicka holds the declaration-wide fields and Polozky the
    /// item rows; the constructor fills both.
    /// </summary>
    [DevExpress.DataAccess.ObjectBinding.HighlightedClass] //Tridy v kodu obsahujici informace o datovem poli budou zvyraznemi
    public class DovozDUReportModel
    {
        /// <summary>
        /// The two calls must run in this order. NaplnPolozky reads the Hlavicka property to link
        /// each row and to write the remaining header fields. If it ran first, rows would get a
        /// null header and assigning the titles would throw a NullReferenceException. The source's
        /// collections that get iterated or counted must not be null, because foreach over null
        /// throws.
        /// </summary>
        public DovozDUReportModel(DovozDU dovozDU)
        {
            //Naplneni hlavicky
            Hlavicka = NaplnHlavicku(dovozDU);
            //Naplneni detailnich polozek
            Polozky = NaplnPolozky(dovozDU);
        }
        /// <summary>
        /// Only wraps the source entity. Every other header field stays null or zero here and is
        /// set at the end of NaplnPolozky.
        /// </summary>
        private static DovozDUReportHeaderModel NaplnHlavicku(DovozDU dovozDU)
        {
            return new DovozDUReportHeaderModel()
            {
                Hlavicka = dovozDU
            };
        }

        /// <summary>
        /// Builds the row list and, along the way, completes the header. First it formats the
        /// declarant and consignment-level party addresses, takes the reference number from the
        /// note and totals the guarantees. Then it walks every house consignment and goods item,
        /// building rows and adding up package count and gross mass. Last, it copies these results
        /// and direct source fields into Hlavicka. Rows come out in source order, grouped by house
        /// consignment.
        /// </summary>
        private List<DovozDUReportDetailModel> NaplnPolozky(DovozDU dovozDU)
        {
            // velice nestastne za chodu pridano at tu nejsou 2 ruzne adresy, ale v liste jeden, stejne tak v polozkach zusobuje chybu
            List<DovozDUReportDetailModel> PredefinovanyList = new List<DovozDUReportDetailModel>();

            // Declarant address as a newline-separated block. Each part depends on the one before
            // it: street and number only if a name is set, postcode only if a street is set, city
            // only if a postcode is set, and country only if a city is set. These checks test for
            // null only, so an empty string still counts as present. Example: name "A", street
            // "B", number "7", postcode "100", city "C", country "CZ" gives "A\nB 7\n100 C\nCZ".
            string DeclarantNamePostCodeCityCountry = String.Format("{0}{1}{2}{3}",
                dovozDU.declarant_name != null ? dovozDU.declarant_name : "",
                dovozDU.declarant_name != null && dovozDU.declarant_address_street != null ? String.Format("\n{0} {1}", dovozDU.declarant_address_street, dovozDU.declarant_address_number != null ? dovozDU.declarant_address_number : "") : "",
                dovozDU.declarant_address_street != null ? String.Format("\n{0}{1}", dovozDU.declarant_address_postCode != null ? dovozDU.declarant_address_postCode : "", dovozDU.declarant_address_postCode != null ? String.Format(" {0}", dovozDU.declarant_address_city != null ? dovozDU.declarant_address_city : "") : "") : "",
                dovozDU.declarant_address_city != null ? String.Format("{0}", dovozDU.declarant_address_country != null ? String.Format("\n{0}", dovozDU.declarant_address_country) : "") : ""
            );
            // Consignment-level consignor as one line with ", " separators. It follows the same
            // dependency chain as the declarant block but tests with IsNullOrEmpty. Example: "A, B
            // 7, 100 C, CZ". If the name is empty but the street is set, the text starts at the
            // postcode part: ", 100 C, CZ". This text is used only as a fallback for a row's
            // AdresaOdesilatele.
            string OdesilatelFullAddress = String.Format("{0}{1}{2}{3}",
                    !string.IsNullOrEmpty(dovozDU.consignment_consignor_name) ? dovozDU.consignment_consignor_name : "",
                    !string.IsNullOrEmpty(dovozDU.consignment_consignor_name) && !string.IsNullOrEmpty(dovozDU.consignment_consignor_address_street) ? String.Format(", {0} {1}", dovozDU.consignment_consignor_address_street, !string.IsNullOrEmpty(dovozDU.consignment_consignor_address_number) ? dovozDU.consignment_consignor_address_number : "") : "",
                    !string.IsNullOrEmpty(dovozDU.consignment_consignor_address_street) ? String.Format(", {0}{1}", !string.IsNullOrEmpty(dovozDU.consignment_consignor_address_postCode) ? dovozDU.consignment_consignor_address_postCode : "", !string.IsNullOrEmpty(dovozDU.consignment_consignor_address_postCode) ? String.Format(" {0}", !string.IsNullOrEmpty(dovozDU.consignment_consignor_address_city) ? dovozDU.consignment_consignor_address_city : "") : "") : "",
                    !string.IsNullOrEmpty(dovozDU.consignment_consignor_address_city) ? String.Format("{0}", !string.IsNullOrEmpty(dovozDU.consignment_consignor_address_country) ? String.Format(", {0}", dovozDU.consignment_consignor_address_country) : "") : ""
                    );
            // Same single-line layout for the consignment-level consignee, used only as a fallback
            // for a row's AdresaPrijemce when the house-level consignee text comes out empty.
            string PrijemceFullAddress = String.Format("{0}{1}{2}{3}",
                    !string.IsNullOrEmpty(dovozDU.consignment_consignee_name) ? dovozDU.consignment_consignee_name : "",
                    !string.IsNullOrEmpty(dovozDU.consignment_consignee_name) && !string.IsNullOrEmpty(dovozDU.consignment_consignee_address_street) ? String.Format(", {0} {1}", dovozDU.consignment_consignee_address_street, !string.IsNullOrEmpty(dovozDU.consignment_consignee_address_number) ? dovozDU.consignment_consignee_address_number : "") : "",
                    !string.IsNullOrEmpty(dovozDU.consignment_consignee_address_street) ? String.Format(", {0}{1}", !string.IsNullOrEmpty(dovozDU.consignment_consignee_address_postCode) ? dovozDU.consignment_consignee_address_postCode : "", !string.IsNullOrEmpty(dovozDU.consignment_consignee_address_postCode) ? String.Format(" {0}", !string.IsNullOrEmpty(dovozDU.consignment_consignee_address_city) ? dovozDU.consignment_consignee_address_city : "") : "") : "",
                    !string.IsNullOrEmpty(dovozDU.consignment_consignee_address_city) ? String.Format("{0}", !string.IsNullOrEmpty(dovozDU.consignment_consignee_address_country) ? String.Format(", {0}", dovozDU.consignment_consignee_address_country) : "") : ""
                    );

            //Problem byl v tom, ze v naseledujicich atributech nemus byt vzdy vyplneno vse.
            //Stylisticky je to hruza, ale pise hlasky adresy hezky jak od neceho chceme (ipak to bude pres jeden list).
            string OdesilatelFullAddressFullReport = String.Format("{0}{1}{2}{3}",
                dovozDU.consignment_consignor_name != null ? dovozDU.consignment_consignor_name : "",
                dovozDU.consignment_consignor_name != null && dovozDU.consignment_consignor_address_street != null ? String.Format("\n{0} {1}", dovozDU.consignment_consignor_address_street, dovozDU.consignment_consignor_address_number != null ? dovozDU.consignment_consignor_address_number : "") : "",
                dovozDU.consignment_consignor_address_street != null ? String.Format("\n{0}{1}", dovozDU.consignment_consignor_address_postCode != null ? dovozDU.consignment_consignor_address_postCode : "", dovozDU.consignment_consignor_address_postCode != null ? String.Format(" {0}", dovozDU.consignment_consignor_address_city != null ? dovozDU.consignment_consignor_address_city : "") : "") : "",
                dovozDU.consignment_consignor_address_city != null ? String.Format("{0}", dovozDU.consignment_consignor_address_country != null ? String.Format("\n{0}", dovozDU.consignment_consignor_address_country) : "") : ""
                );
            // This block and the consignor block above are the multi-line consignment-level
            // addresses for the header's full-report fields. Like the declarant block, they test
            // for null only. Unlike the row addresses, they have no house-level counterpart that
            // takes precedence.
            string PrijemceFullAddressFullReport = String.Format("{0}{1}{2}{3}",
                dovozDU.consignment_consignee_name != null ? dovozDU.consignment_consignee_name : "",
                dovozDU.consignment_consignee_name != null && dovozDU.consignment_consignee_address_street != null ? String.Format("\n{0} {1}", dovozDU.consignment_consignee_address_street, dovozDU.consignment_consignee_address_number != null ? dovozDU.consignment_consignee_address_number : "") : "",
                dovozDU.consignment_consignee_address_street != null ? String.Format("\n{0}{1}", dovozDU.consignment_consignee_address_postCode != null ? dovozDU.consignment_consignee_address_postCode : "", dovozDU.consignment_consignee_address_postCode != null ? String.Format(" {0}", dovozDU.consignment_consignee_address_city != null ? dovozDU.consignment_consignee_address_city : "") : "") : "",
                dovozDU.consignment_consignee_address_city != null ? String.Format("{0}", dovozDU.consignment_consignee_address_country != null ? String.Format("\n{0}", dovozDU.consignment_consignee_address_country) : "") : ""
            );

            // The reference number is the first non-empty line of Metadata_Poznamka. It stays ""
            // when the note is null, empty or contains only line breaks.
            string ReferencniCisloText = "";
            if (!String.IsNullOrEmpty(dovozDU.Metadata_Poznamka))
            {
                //Bohuzel bez pouziti Substring po retezci nemohu pouzit Split
                if (!String.IsNullOrEmpty(dovozDU.Metadata_Poznamka))
                {
                    // Splitting on both '\r' and '\n' with RemoveEmptyEntries keeps "\r\n" endings
                    // and blank lines from producing empty entries. Example: "\r\nABC\r\nDEF"
                    // splits into ["ABC", "DEF"], so "ABC" is taken. A line made only of spaces is
                    // not empty, so it is kept and can be the first entry.
                    string[] retezec = dovozDU.Metadata_Poznamka.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                    // Covers a note made only of line breaks, such as "\r\n", which splits into
                    // zero entries and leaves the reference number as "".
                    if(retezec.Length > 0)
                    {
                        ReferencniCisloText = retezec[0];
                    }
                }
            }

            // SETUP PRO FILL FULL LIST // SETUP PRO FILL FULL LIST // SETUP PRO FILL FULL LIST // SETUP PRO FILL FULL LIST // SETUP PRO FILL FULL LIST
            string ZajisteTextTotal = "";
            // Starts at 0 rather than null, so the total stays a number even when there are no
            // guarantee references and prints as "0".
            decimal? ZajisteniCastkaTotal = 0;
            // Guarantee references: GRN values are joined with "; " and their amounts summed, with
            // a missing amount counting as 0. Example: "G1" with 100 and "G2" with no amount give
            // "G1; G2" and 100.
            foreach (var Zajisteni in dovozDU.guarantee_guaranteeReference)
            {
                // The separator goes only before the second and later entries, so the text never
                // starts with "; ". Every join in the loops below uses the same pattern.
                if (ZajisteTextTotal.Length > 0)
                {
                    ZajisteTextTotal += "; ";
                }
                // A null GRN formats as an empty string, leaving an empty segment between
                // separators.
                ZajisteTextTotal += String.Format("{0}", Zajisteni.GRN);
                //Plneni zajistene castky
                ZajisteniCastkaTotal += Zajisteni.amountToBeCovered.HasValue ? Zajisteni.amountToBeCovered.Value : 0;
            }
            // Running totals across all house consignments and their goods items. They are copied
            // into the header's PocetNKTotal and HrubaHmotnostTotal after the loops.
            int NaklKusy = 0;
            decimal HrubaHmotnostTotal = 0;
            // A house consignment with an empty goodsItem collection adds no row and contributes
            // nothing to the totals.
            foreach (var consignmentHouseLevel in dovozDU.consignment_consignmentHouseLevel)
            {
                // The sequence number as text, "" when missing. It is the prefix of each row's
                // CisloPolozky, "sequence/item", so 2 and 5 give "2/5" and two missing numbers
                // give "/".
                string consignmentHouseLevelSequenceNumber = consignmentHouseLevel.sequenceNumber.HasValue ? consignmentHouseLevel.sequenceNumber.Value.ToString() : "";

                // House-level consignor as a comma-separated single line, with the same dependency
                // chain as the consignment-level text. If the result is empty, the row's
                // AdresaOdesilatele falls back to OdesilatelFullAddress, then to "".
                string consignmentHouseLevelConsignorNameFirstItemAddress = String.Format("{0}{1}{2}{3}",
                    !string.IsNullOrEmpty(consignmentHouseLevel.consignor_name) ? consignmentHouseLevel.consignor_name : "",
                    !string.IsNullOrEmpty(consignmentHouseLevel.consignor_name) && !string.IsNullOrEmpty(consignmentHouseLevel.consignor_address_street) ? String.Format(", {0} {1}", consignmentHouseLevel.consignor_address_street, !string.IsNullOrEmpty(consignmentHouseLevel.consignor_address_number) ? consignmentHouseLevel.consignor_address_number : "") : "",
                    !string.IsNullOrEmpty(consignmentHouseLevel.consignor_address_street) ? String.Format(", {0}{1}", !string.IsNullOrEmpty(consignmentHouseLevel.consignor_address_postCode) ? consignmentHouseLevel.consignor_address_postCode : "", !string.IsNullOrEmpty(consignmentHouseLevel.consignor_address_postCode) ? String.Format(" {0}", !string.IsNullOrEmpty(consignmentHouseLevel.consignor_address_city) ? consignmentHouseLevel.consignor_address_city : "") : "") : "",
                    !string.IsNullOrEmpty(consignmentHouseLevel.consignor_address_city) ? String.Format("{0}", !string.IsNullOrEmpty(consignmentHouseLevel.consignor_address_country) ? String.Format(", {0}", consignmentHouseLevel.consignor_address_country) : "") : ""
                );
                // Same single-line house-level text for the consignee. When it is empty,
                // AdresaPrijemce falls back to PrijemceFullAddress.
                string consignmentHouseLevelConsigneeNameFirstItemAddress = String.Format("{0}{1}{2}{3}",
                    !string.IsNullOrEmpty(consignmentHouseLevel.consignee_name) ? consignmentHouseLevel.consignee_name : "",
                    !string.IsNullOrEmpty(consignmentHouseLevel.consignee_name) && !string.IsNullOrEmpty(consignmentHouseLevel.consignee_address_street) ? String.Format(", {0} {1}", consignmentHouseLevel.consignee_address_street, !string.IsNullOrEmpty(consignmentHouseLevel.consignee_address_number) ? consignmentHouseLevel.consignee_address_number : "") : "",
                    !string.IsNullOrEmpty(consignmentHouseLevel.consignee_address_street) ? String.Format(", {0}{1}", !string.IsNullOrEmpty(consignmentHouseLevel.consignee_address_postCode) ? consignmentHouseLevel.consignee_address_postCode : "", !string.IsNullOrEmpty(consignmentHouseLevel.consignee_address_postCode) ? String.Format(" {0}", !string.IsNullOrEmpty(consignmentHouseLevel.consignee_address_city) ? consignmentHouseLevel.consignee_address_city : "") : "") : "",
                    !string.IsNullOrEmpty(consignmentHouseLevel.consignee_address_city) ? String.Format("{0}", !string.IsNullOrEmpty(consignmentHouseLevel.consignee_address_country) ? String.Format(", {0}", consignmentHouseLevel.consignee_address_country) : "") : ""
                );
                // House-level consignor as a newline-separated block for
                // AdresaOdesilateleFirstItem. It has no consignment-level fallback and stays ""
                // when the house consignment has no consignor name or address.
                string consignmentHouseLevelConsignorNameFirstItemAddressFullAddress = String.Format("{0}{1}{2}{3}",
                    !string.IsNullOrEmpty(consignmentHouseLevel.consignor_name) ? consignmentHouseLevel.consignor_name : "",
                    !string.IsNullOrEmpty(consignmentHouseLevel.consignor_name) && !string.IsNullOrEmpty(consignmentHouseLevel.consignor_address_street) ? String.Format("\n{0} {1}", consignmentHouseLevel.consignor_address_street, !string.IsNullOrEmpty(consignmentHouseLevel.consignor_address_number) ? consignmentHouseLevel.consignor_address_number : "") : "",
                    !string.IsNullOrEmpty(consignmentHouseLevel.consignor_address_street) ? String.Format("\n{0}{1}", !string.IsNullOrEmpty(consignmentHouseLevel.consignor_address_postCode) ? consignmentHouseLevel.consignor_address_postCode : "", !string.IsNullOrEmpty(consignmentHouseLevel.consignor_address_postCode) ? String.Format(" {0}", !string.IsNullOrEmpty(consignmentHouseLevel.consignor_address_city) ? consignmentHouseLevel.consignor_address_city : "") : "") : "",
                    !string.IsNullOrEmpty(consignmentHouseLevel.consignor_address_city) ? String.Format("{0}", !string.IsNullOrEmpty(consignmentHouseLevel.consignor_address_country) ? String.Format("\n{0}", consignmentHouseLevel.consignor_address_country) : "") : ""
                );
                // Consignee counterpart for AdresaPrijemceFirstItem, also with no fallback.
                string consignmentHouseLevelConsigneeNameFirstItemAddressFullAddress = String.Format("{0}{1}{2}{3}",
                    !string.IsNullOrEmpty(consignmentHouseLevel.consignee_name) ? consignmentHouseLevel.consignee_name : "",
                    !string.IsNullOrEmpty(consignmentHouseLevel.consignee_name) && !string.IsNullOrEmpty(consignmentHouseLevel.consignee_address_street) ? String.Format("\n{0} {1}", consignmentHouseLevel.consignee_address_street, !string.IsNullOrEmpty(consignmentHouseLevel.consignee_address_number) ? consignmentHouseLevel.consignee_address_number : "") : "",
                    !string.IsNullOrEmpty(consignmentHouseLevel.consignee_address_street) ? String.Format("\n{0}{1}", !string.IsNullOrEmpty(consignmentHouseLevel.consignee_address_postCode) ? consignmentHouseLevel.consignee_address_postCode : "", !string.IsNullOrEmpty(consignmentHouseLevel.consignee_address_postCode) ? String.Format(" {0}", !string.IsNullOrEmpty(consignmentHouseLevel.consignee_address_city) ? consignmentHouseLevel.consignee_address_city : "") : "") : "",
                    !string.IsNullOrEmpty(consignmentHouseLevel.consignee_address_city) ? String.Format("{0}", !string.IsNullOrEmpty(consignmentHouseLevel.consignee_address_country) ? String.Format("\n{0}", consignmentHouseLevel.consignee_address_country) : "") : ""
                );

                // Each goods item becomes exactly one row. In that row, ZbozovyKod joins the
                // subheading code and the combined nomenclature code with no separator, for
                // example "123456" and "78" give "12345678". A missing customs value or gross mass
                // becomes 0 rather than null. ReferencniCisloPrepravy uses only the first previous
                // document of the house consignment.
                foreach (var goodsItem in consignmentHouseLevel.goodsItem)
                {
                    //Nakladove kusy a obsah
                    string packaging = ""; //Pripraveni stripnutelneho listu pro NaklKusy
                    // Each packaging entry feeds both the global NaklKusy total and this item's
                    // packaging text. Example: 2 "BX" and 3 "CT" give "2 BX; 3 CT" and add 5 to
                    // NaklKusy.
                    foreach (var packagingitem in goodsItem.packaging)
                    {
                        // A missing count adds 0 to the total. In the text it prints as empty,
                        // leaving just a space before the package type.
                        NaklKusy += packagingitem.numberOfPackages.HasValue ? packagingitem.numberOfPackages.Value : 0;
                        if (packaging.Length > 0)
                        {
                            packaging += "; ";
                        }
                        packaging += String.Format("{0} {1}", packagingitem.numberOfPackages, packagingitem.typeOfPackages);
                    }
                    //Cisla kontejneru
                    string cislaKontejneru = "";
                    // The item's container numbers joined with "; ", or "" when the item has no
                    // transport equipment.
                    foreach (var transportEquipment in goodsItem.transportEquipment)
                    {
                        if (cislaKontejneru.Length > 0)
                        {
                            cislaKontejneru += "; ";
                        }
                        cislaKontejneru += String.Format("{0}", transportEquipment.containerIdentificationNumber);
                    }
                    //Predlozene doklady 
                    string supportingDocumentsFullCompilation = "";
                    // Supporting documents as "type reference" pairs joined with "; ". In
                    // PredlozeneDoklady this text comes first and the additional references follow
                    // after another "; ", for example "T1 R1; T2 R2".
                    foreach (var supportingDocuments in goodsItem.supportingDocuments)
                    {
                        if (supportingDocumentsFullCompilation.Length > 0)
                        {
                            supportingDocumentsFullCompilation += "; ";
                        }
                        supportingDocumentsFullCompilation += String.Format("{0} {1}", supportingDocuments.type, supportingDocuments.referenceNumber);
                    }

                    //Predlozene doklady additional reference
                    string supportingDocumentsReference = "";
                    // Additional references in the same "type reference" format. When the item has
                    // no supporting documents, this text alone becomes PredlozeneDoklady.
                    foreach (var supportingDocuments in goodsItem.additionalReference)
                    {
                        if (supportingDocumentsReference.Length > 0)
                        {
                            supportingDocumentsReference += "; ";
                        }
                        supportingDocumentsReference += String.Format("{0} {1}", supportingDocuments.type, supportingDocuments.referenceNumber);
                    }

                    //Zvlastni zaznamy variabliny
                    string zvlastniZaznam = "";
                    foreach (var additionalInformation in goodsItem.additionalInformation)
                    {
                        if (zvlastniZaznam.Length > 0)
                        {
                            zvlastniZaznam += "; ";
                        }
                        zvlastniZaznam += String.Format("{0} {1}", additionalInformation.code, additionalInformation.text);
                    }
                    //Muzeme k polozce pridat radek do listu
                    PredefinovanyList.Add(new DovozDUReportDetailModel()
                    {
                        //Hlavicka
                        Hlavicka = Hlavicka,
                        DilciZasilka = consignmentHouseLevel,
                        PolozkaZasilky = goodsItem,
                        //Ostatni
                        PopisZbozi = !string.IsNullOrEmpty(goodsItem.commodity_descriptionOfGoods) ? goodsItem.commodity_descriptionOfGoods : "",
                        CisloPolozky = String.Format("{0}/{1}", consignmentHouseLevelSequenceNumber, goodsItem.goodsItemNumber.HasValue ? goodsItem.goodsItemNumber.Value.ToString() : ""),
                        CelniHodnota = goodsItem.Metadata_Amount.HasValue ? goodsItem.Metadata_Amount.Value : 0,
                        ZbozovyKod = String.Format("{0}{1}", goodsItem.commodity_commodityCode_harmonizedSystemSubHeadingCode, goodsItem.commodity_commodityCode_combinedNomenclatureCode),
                        HrubaHmotnost = goodsItem.weight_grossMass.HasValue ? goodsItem.weight_grossMass.Value : 0,
                        CUSKod = !string.IsNullOrEmpty(goodsItem.commodity_cusCode) ? goodsItem.commodity_cusCode : "",
                        NaslednaEvidence = !string.IsNullOrEmpty(goodsItem.Metadata_NaslednaEvidence) ? goodsItem.Metadata_NaslednaEvidence : "",
                        AdresaOdesilatele = consignmentHouseLevelConsignorNameFirstItemAddress != "" ? consignmentHouseLevelConsignorNameFirstItemAddress : OdesilatelFullAddress != "" ? OdesilatelFullAddress : "",
                        AdresaPrijemce = consignmentHouseLevelConsigneeNameFirstItemAddress != "" ? consignmentHouseLevelConsigneeNameFirstItemAddress : PrijemceFullAddress != "" ? PrijemceFullAddress : "",
                        AdresaOdesilateleFirstItem = consignmentHouseLevelConsignorNameFirstItemAddressFullAddress != "" ? consignmentHouseLevelConsignorNameFirstItemAddressFullAddress : "",
                        AdresaPrijemceFirstItem = consignmentHouseLevelConsigneeNameFirstItemAddressFullAddress != "" ? consignmentHouseLevelConsigneeNameFirstItemAddressFullAddress : "",
                        OdesilatelEORIFirstItem = !string.IsNullOrEmpty(consignmentHouseLevel.consignor_identificationNumber) ? consignmentHouseLevel.consignor_identificationNumber : "",
                        PrijemceEORIFirstItem = !string.IsNullOrEmpty(consignmentHouseLevel.consignee_identificationNumber) ? consignmentHouseLevel.consignee_identificationNumber : "",
                        KodUCR = !string.IsNullOrEmpty(consignmentHouseLevel.referenceNumberUCR_referenceNumberUCR) ? consignmentHouseLevel.referenceNumberUCR_referenceNumberUCR : "",
                        NakladoveKusyDetail = packaging,
                        CislaKontejneru = cislaKontejneru,
                        ReferencniCisloPrepravy = consignmentHouseLevel.previousDocument.Count > 0 ? !string.IsNullOrEmpty(consignmentHouseLevel.previousDocument[0].referenceNumber) ? consignmentHouseLevel.previousDocument[0].referenceNumber : "" : "",
                        PredlozeneDoklady = supportingDocumentsFullCompilation != "" ? String.Format("{0}; {1}", supportingDocumentsFullCompilation, supportingDocumentsReference) : supportingDocumentsReference,
                    });
                    //Hmotnost pro varianty
                    HrubaHmotnostTotal += goodsItem.weight_grossMass.HasValue ? goodsItem.weight_grossMass.Value : 0;
                }
            }
            // SETUP PRO FILL FULL LIST // SETUP PRO FILL FULL LIST // SETUP PRO FILL FULL LIST // SETUP PRO FILL FULL LIST // SETUP PRO FILL FULL LIST

            //Konstantni hodnoty
            Hlavicka.TitleTop = "EVROPSKÉ SPOLEČENSTVÍ";
            // The form captions, like the declaration type "IM" set below, are fixed texts that do
            // not depend on the input.
            Hlavicka.TitleSide = "DOVOZNÍ  TISKOPIS  DU";
            Hlavicka.TitleOsobaPodavajici = "Osoba podávající DU (S07)";
            //MRN
            Hlavicka.MRN = !string.IsNullOrEmpty(dovozDU.temporaryStorageOperation_MRN) ? dovozDU.temporaryStorageOperation_MRN : "";
            //DeklarantEORI
            Hlavicka.DeklarantEORI = !string.IsNullOrEmpty(dovozDU.declarant_identificationNumber) ? dovozDU.declarant_identificationNumber : "";
            //DeklarantNamePostCodeCityCountry
            Hlavicka.DeklarantAddress = DeclarantNamePostCodeCityCountry;
            //Reference ID
            Hlavicka.ReferencniCislo = ReferencniCisloText;
            //Druh prohlaseni
            Hlavicka.DruhProhlaseni = "IM";
            //Pocet polozek
            Hlavicka.PocetPolozek = dovozDU.Metadata_PocetPolozek.HasValue ? dovozDU.Metadata_PocetPolozek.Value : 0;
            //Druh Dopravy
            Hlavicka.DruhDopravy = dovozDU.consignment_arrivalTransportMeans.Count > 0 ? dovozDU.consignment_arrivalTransportMeans[0].typeOfIdentification.HasValue ? dovozDU.consignment_arrivalTransportMeans[0].typeOfIdentification.Value.ToString() : "" : "";
            //Celni urad
            Hlavicka.CelniUrad = !string.IsNullOrEmpty(dovozDU.supervisingCustomsOffice_referenceNumber) ? dovozDU.supervisingCustomsOffice_referenceNumber : "";
            //Zajisteni
            Hlavicka.Zajisteni = ZajisteTextTotal;
            // The summed guarantee amount is printed with decimal formatting. The current
            // culture's decimal separator applies, and the scale of the amounts carries over, for
            // example 100.00 plus 50 gives "150.00".
            Hlavicka.ZajistovanaCastka = ZajisteniCastkaTotal.ToString();
            //Odesilatel 
            Hlavicka.OdesilatelAddressFullReport = OdesilatelFullAddressFullReport;
            // The header gets the multi-line consignment-level blocks. The rows carry the
            // single-line and multi-line house-level addresses.
            Hlavicka.PrijemceAddressFullReport = PrijemceFullAddressFullReport;
            // Party identification numbers at consignment level, "" when missing. The house-level
            // numbers are on each row as OdesilatelEORIFirstItem and PrijemceEORIFirstItem.
            Hlavicka.OdesilatelEORI = !string.IsNullOrEmpty(dovozDU.consignment_consignor_identificationNumber) ? dovozDU.consignment_consignor_identificationNumber : "";
            Hlavicka.PrijemceEORI = !string.IsNullOrEmpty(dovozDU.consignment_consignee_identificationNumber) ? dovozDU.consignment_consignee_identificationNumber : "";
            //Zjednoduseni naplneni celkovych hodnot listu
            Hlavicka.PocetNKTotal = NaklKusy;
            // These totals are computed from the loops. PocetPolozek, by contrast, is copied from
            // Metadata_PocetPolozek as given and is not checked against the number of rows.
            Hlavicka.HrubaHmotnostTotal = HrubaHmotnostTotal;
            //Naplneni zvlastnich poli
            Hlavicka.OznaceniDocasnehoSkladu = !string.IsNullOrEmpty(dovozDU.consignment_locationOfGoods_authorisationNumber) ? dovozDU.consignment_locationOfGoods_authorisationNumber : "";
            // Warehouse identifier, "" when missing.
            Hlavicka.DocasnySklad = !string.IsNullOrEmpty(dovozDU.consignment_warehouse_identifier) ? dovozDU.consignment_warehouse_identifier : "";
            // Location and country joined by a single space with no null checks. A null part
            // formats as empty, so when both are missing the result is " ".
            Hlavicka.MistoNakladky = String.Format("{0} {1}", dovozDU.consignment_placeOfLoading_location, dovozDU.consignment_placeOfLoading_address_country);
            // Same format for the place of unloading.
            Hlavicka.MistoVykladky = String.Format("{0} {1}", dovozDU.consignment_placeOfUnloading_location, dovozDU.consignment_placeOfUnloading_address_country);
            //Naplneni jmena
            Hlavicka.ZastupceJmeno = !string.IsNullOrEmpty(dovozDU.representative_name) ? dovozDU.representative_name : "";
            //vraceni listu vytvorenych Polozek
            return PredefinovanyList;
        }
       
        /// <summary>
        /// Hlavicka DUReportu
        /// </summary>
        public DovozDUReportHeaderModel Hlavicka { set; get; }
        /// <summary>
        /// Polozky detailu DUReportu
        /// </summary>
        public List<DovozDUReportDetailModel> Polozky { set; get; }

        /// <summary>
        /// The constructor does not set this, so it stays null until something assigns it.
        /// </summary>
        public string ExportFileName { get; set; }
    }
}

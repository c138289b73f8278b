/*
 * Builds a report model from one TcpV declaration record: a shared header object plus a list of
 * detail rows, one per goods item. The constructor creates an empty header and then calls
 * NaplnPolozky. That method walks the record once, formats consignment-level data into header
 * strings held in locals, and creates a row for every consignment item of every house consignment.
 * Every row holds a reference to the same header object, and the header cells are written only at
 * the end of that walk. The constructor then stores the print flags and builds an export file name
 * from the record ID and its optional name.
 */
using DevExpress.DataAccess.ObjectBinding;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.Reports;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Transit_V2.Models {
    [HighlightedClass]
    public class TDD2ReportModel {
        //Hlavička
        public TDD2ReportHeaderModel Hlavicka { get; set; }
        /// <summary>
        /// One row per consignment item, in the order the house consignments and then their items
        /// are enumerated. The list is empty when there are no house consignments, but the header
        /// cells are still filled in that case.
        /// </summary>
        public List<TDD2ReportDetailModel> Polozky { get; set; }

        /// <summary>
        /// This is either "ID n" or "ID n - name", where the name has passed through
        /// ReportUtils.RemoveFileNameForbiddenCharacters. It is set at the end of the constructor.
        /// </summary>
        public string ExportFileName { get; set; }
        public bool JeZjedodusenyPostup { get; set; }
        /// <summary>
        /// Comes straight from the constructor argument, which defaults to false.
        /// </summary>
        public bool TisknoutRazitko { get; set; }
        /// <summary>
        /// Defaults to true through the constructor argument, as does DeklarantD50. Neither flag is
        /// used while the rows are built.
        /// </summary>
        public bool PoznamkaD18 { get; set; }
        public bool DeklarantD50 { get; set; }
        private bool IsBezpecnost { get; set; }
        private DescriptionHelper Descriptions { get; set; }

        /// <summary>
        /// tcpV must be non-null. Every collection on it that the walk enumerates must also be
        /// non-null, because a foreach over a null collection throws before any header cell is
        /// written. The constructor never reads isPriravik, and IsBezpecnost is never set.
        /// </summary>
        public TDD2ReportModel(TcpV tcpV, DescriptionHelper descriptions = null, bool poznamkaD18 = true, bool deklarantD50 = true, bool tisknoutRazitko = false, bool isPriravik = false) {
            // Order matters here. NaplnPolozky copies this.Hlavicka into every row and writes the
            // header cells at its end, so Hlavicka must be set first or every row would get a null
            // header and the final writes would fail.
            this.Hlavicka = NaplnHlavicku(tcpV);
            // Builds the rows and, as a side effect, fills every cell of the header assigned on
            // the previous line.
            this.Polozky = NaplnPolozky(tcpV);
            this.PoznamkaD18 = poznamkaD18;
            this.DeklarantD50 = deklarantD50;
            this.TisknoutRazitko = tisknoutRazitko;
            // Descriptions is assigned only after both Naplh methods have run. So nothing inside
            // NaplnHlavicku or NaplnPolozky can rely on it, and it stays null when no helper is
            // passed.
            this.Descriptions = descriptions;

            // A declaration with no Metadata_Nazev exports as just "ID n". Otherwise forbidden
            // file-name characters are removed from the name before it is appended.
            if (!string.IsNullOrEmpty(tcpV.Metadata_Nazev)) {
                // For example, ID 15 with a name gives "ID 15 - " followed by the name returned by
                // ReportUtils.RemoveFileNameForbiddenCharacters.
                this.ExportFileName = $"ID {tcpV.ID} - {ReportUtils.RemoveFileNameForbiddenCharacters(tcpV.Metadata_Nazev)}"; // Dalsi check, jestli neobsahuje vylucene charaktery
            }
            else {
                // Taken when Metadata_Nazev is null or empty, so ID 7 gives "ID 7".
                this.ExportFileName = $"ID {tcpV.ID}";
            }
        }

        /// <summary>
        /// Wraps the declaration in a new header without filling any cells. NaplnPolozky fills them
        /// later through this.Hlavicka, so the constructor must assign Hlavicka before it calls
        /// NaplnPolozky.
        /// </summary>
        private static TDD2ReportHeaderModel NaplnHlavicku(TcpV tcpV) {
            TDD2ReportHeaderModel hlavicka = new TDD2ReportHeaderModel();
            hlavicka.Hlavicka = tcpV;
            return hlavicka;
        }

        /// <summary>
        /// Works in three phases. First it formats consignment-level values into header locals.
        /// Then it loops over house consignments and their items and adds one detail row per item.
        /// Finally it copies the header locals and running totals into this.Hlavicka. It reads
        /// this.Hlavicka, so it must run after that field is assigned.
        /// </summary>
        private List<TDD2ReportDetailModel> NaplnPolozky(TcpV tcpV) {
            List<TDD2ReportDetailModel> polozky = new List<TDD2ReportDetailModel>();
            // The cells start as "" because most list loops test Length to decide whether to add a
            // separator. Cells that are later assigned directly from the record can still end up
            // null.
            string Cell_MRN = "";
            string Cell_11_01_Header = "";
            string Cell_11_02 = "";
            string Cell_11_04 = "";
            string Cell_12_01_Header = "";
            string Cell_12_03_Header = "";
            string Cell_12_04_Header = "";
            string Cell_12_02_Header = "";
            string Cell_12_05_Header = "";
            string Cell_12_06 = "";
            string Cell_12_12 = "";
            string Cell_12_08_Header = "";
            string Cell_12_09 = "";
            string Cell_13_02_Header = "";
            string Cell_13_02_IN_Header = "";
            string Cell_13_02_074 = "";
            string Cell_13_03_Header = "";
            string Cell_13_03_IN_Header = "";
            string Cell_13_06 = "";
            string Cell_13_06_IN = "";
            string Cell_13_06_074 = "";
            string Cell_13_07 = "";
            string Cell_13_07_IN = "";
            string Cell_13_07_074 = "";
            string Cell_13_12_IN = "";
            string Cell_13_12_074 = "";
            string Cell_13_14_Header = "";
            string Cell_14_02_Header = "";
            string Cell_15_11 = "";
            string Cell_16_03_Header = "";
            string Cell_16_06_Header = "";
            string Cell_16_12 = "";
            string Cell_16_13 = "";
            string Cell_16_13_UNL = "";
            string Cell_16_14 = "";
            string Cell_16_14_UNL = "";
            string Cell_16_15_ToL = "";
            string Cell_16_15 = "";
            string Cell_17_03 = "";
            string Cell_17_04 = "";
            string Cell_17_05 = "";
            string Cell_17_06 = "";
            string Cell_19_02 = "";
            string Cell_19_03 = "";
            string Cell_19_04 = "";
            string Cell_19_05_Header = "";
            string Cell_19_08 = "";
            string Cell_19_07 = "";
            string Cell_19_10 = "";
            string Cell_99_02_99_03_99_04 = "";
            // These are running totals across the whole declaration. They are turned into strings
            // only when they are written into the header.
            int Cell_Pocet_Polozek = 0;
            int Cell_Nakl_Ks_Celkem = 0;

            decimal Cell_Celk_Hruba_Hmotnost;
            Cell_Celk_Hruba_Hmotnost = 0;

            int Cell_Number_Of_Seals = 0;

            // These direct copies keep null when the record value is null, so the header receives
            // null rather than "".
            Cell_MRN = tcpV.TransitOperation_MRN;
            Cell_11_01_Header = tcpV.TransitOperation_declarationType;
            Cell_11_02 = tcpV.TransitOperation_additionalDeclarationType;
            Cell_11_04 = tcpV.TransitOperation_specificCircumstanceIndicator;
            // A missing consignment gross mass is shown as 0 rather than left blank.
            Cell_Celk_Hruba_Hmotnost = tcpV.Consignment_grossMass != null ? tcpV.Consignment_grossMass.Value : 0;
            // The release date uses the compact yyyyMMdd form, while the other printed dates use
            // dd.MM.yyyy. It is empty when the date is null.
            string Cell_Datum_Propusteni = tcpV.TransitOperation_releaseDate != null ? tcpV.TransitOperation_releaseDate.Value.ToString("yyyyMMdd") : "";
            // Both cells start empty, and the C521 search below may fill them. The same two values
            // are copied onto every detail row.
            string Cell_Druh_Povoleni = "";
            string Cell_Ref_Cislo_Povoleni = "";
            // The first authorisation of type C521 supplies both values, and later C521 entries
            // are ignored. The permission kind comes from Metadata_KodoveCislo rather than from
            // the authorisation itself. If there is no C521 entry, both cells stay empty on every
            // row.
            foreach (var autorizace in tcpV.Authorisation) {
                if (autorizace.type == "C521") {
                    Cell_Druh_Povoleni = tcpV.Metadata_KodoveCislo;
                    Cell_Ref_Cislo_Povoleni = autorizace.referenceNumber;
                    break;
                }
            }
            // Worked example: documents (1, N740, REF1) and (2, no type, X) give "1. N740, REF1;
            // 2., X". The type follows a space, and the reference and extra information each
            // follow ", ".
            foreach (var PreviousDocument in tcpV.Consignment_PreviousDocument) {
                // Header list cells share one pattern: entries are joined with "; " and each
                // starts with "sequenceNumber.". Empty text parts are skipped, but a null
                // sequenceNumber still leaves a bare ".".
                if (Cell_12_01_Header.Length > 0) {
                    Cell_12_01_Header += "; ";
                }
                Cell_12_01_Header += $"{PreviousDocument.sequenceNumber}.";
                Cell_12_01_Header += !string.IsNullOrEmpty(PreviousDocument.type) ? $" {PreviousDocument.type}" : "";
                Cell_12_01_Header += !string.IsNullOrEmpty(PreviousDocument.referenceNumber) ? $", {PreviousDocument.referenceNumber}" : "";
                Cell_12_01_Header += !string.IsNullOrEmpty(PreviousDocument.complementOfInformation) ? $", {PreviousDocument.complementOfInformation}" : "";
            }
            // Same pattern as the previous documents: "seq." then " code" then ", text". Items
            // with only a code print as "1. C1".
            foreach (var AdditionalInformation in tcpV.Consignment_AdditionalInformation) {
                if (Cell_12_02_Header.Length > 0) {
                    Cell_12_02_Header += "; ";
                }
                Cell_12_02_Header += $"{AdditionalInformation.sequenceNumber}.";
                Cell_12_02_Header += !string.IsNullOrEmpty(AdditionalInformation.code) ? $" {AdditionalInformation.code}" : "";
                Cell_12_02_Header += !string.IsNullOrEmpty(AdditionalInformation.text) ? $", {AdditionalInformation.text}" : "";
            }
            // Each supporting document prints as "seq. type, reference, line item, extra
            // information", and any empty part is left out.
            foreach (var SupportingDocument in tcpV.Consignment_SupportingDocument) {
                if (Cell_12_03_Header.Length > 0) {
                    Cell_12_03_Header += "; ";
                }
                Cell_12_03_Header += $"{SupportingDocument.sequenceNumber}.";
                Cell_12_03_Header += !string.IsNullOrEmpty(SupportingDocument.type) ? $" {SupportingDocument.type}" : "";
                Cell_12_03_Header += !string.IsNullOrEmpty(SupportingDocument.referenceNumber) ? $", {SupportingDocument.referenceNumber}" : "";
                // The item number is appended whenever it is not null, so a value of 0 still
                // prints as ", 0".
                Cell_12_03_Header += !string.IsNullOrEmpty(SupportingDocument.documentLineItemNumber.ToString()) ? $", {SupportingDocument.documentLineItemNumber}" : "";
                Cell_12_03_Header += !string.IsNullOrEmpty(SupportingDocument.complementOfInformation) ? $", {SupportingDocument.complementOfInformation}" : "";
            }
            // Additional references print as "seq. type, reference". Entries are joined with "; ".
            foreach (var AdditionalReference in tcpV.Consignment_AdditionalReference) {
                if (Cell_12_04_Header.Length > 0) {
                    Cell_12_04_Header += "; ";
                }
                Cell_12_04_Header += $"{AdditionalReference.sequenceNumber}.";
                Cell_12_04_Header += !string.IsNullOrEmpty(AdditionalReference.type) ? $" {AdditionalReference.type}" : "";
                Cell_12_04_Header += !string.IsNullOrEmpty(AdditionalReference.referenceNumber) ? $", {AdditionalReference.referenceNumber}" : "";
            }
            // Consignment-level transport documents go only to the header. The per-item transport
            // document cell is built separately from the house consignment and item lists.
            foreach (var TransportDocument in tcpV.Consignment_TransportDocument) {
                if (Cell_12_05_Header.Length > 0) {
                    Cell_12_05_Header += "; ";
                }
                Cell_12_05_Header += $"{TransportDocument.sequenceNumber}.";
                Cell_12_05_Header += !string.IsNullOrEmpty(TransportDocument.type) ? $" {TransportDocument.type}" : "";
                Cell_12_05_Header += !string.IsNullOrEmpty(TransportDocument.referenceNumber) ? $", {TransportDocument.referenceNumber}" : "";
            }
            // These three are direct copies and may be null.
            Cell_12_06 = tcpV.TransitOperation_TIRCarnetNumber;
            Cell_12_08_Header = tcpV.Consignment_referenceNumberUCR;
            Cell_12_09 = tcpV.TransitOperation_LRN;
            // This is always four lines separated by newlines, even when parts are missing. A
            // consignor with no data at all becomes "\n\n \n".
            Cell_13_02_Header = $"{tcpV.Consignment_Consignor_name}\n{tcpV.Consignment_Consignor_Address_streetAndNumber}\n{tcpV.Consignment_Consignor_Address_postcode} {tcpV.Consignment_Consignor_Address_city}\n{tcpV.Consignment_Consignor_Address_country}";
            // Lists every authorisation, including C521 ones. The earlier loop stops at the first
            // C521 match.
            foreach (var Authorisation in tcpV.Authorisation) {
                if (Cell_12_12.Length > 0) {
                    Cell_12_12 += "; ";
                }
                // Unlike the other lists, authorisations carry no sequence prefix. Each entry
                // starts with a space, so every entry after the first is joined as ";  type".
                Cell_12_12 += !string.IsNullOrEmpty(Authorisation.type) ? $" {Authorisation.type}" : "";
                Cell_12_12 += !string.IsNullOrEmpty(Authorisation.referenceNumber) ? $", {Authorisation.referenceNumber}" : "";
            }
            // The contact cell is name, then ", email", then ", phone". A missing name with an
            // email present leaves the cell starting with ", ".
            Cell_13_02_IN_Header = tcpV.Consignment_Consignor_identificationNumber;
            Cell_13_02_074 = tcpV.Consignment_Consignor_ContactPerson_name;
            Cell_13_02_074 += string.IsNullOrEmpty(tcpV.Consignment_Consignor_ContactPerson_eMailAddress) ? "" : $", {tcpV.Consignment_Consignor_ContactPerson_eMailAddress}";
            Cell_13_02_074 += string.IsNullOrEmpty(tcpV.Consignment_Consignor_ContactPerson_phoneNumber) ? "" : $", {tcpV.Consignment_Consignor_ContactPerson_phoneNumber}";
            // The name is always followed by a newline. The street follows directly, and the
            // postcode part adds its own ", " prefix, which gives "Name\nStreet, postcode city,
            // country".
            Cell_13_03_Header = $"{tcpV.Consignment_Consignee_name}\n";
            Cell_13_03_Header += string.IsNullOrEmpty(tcpV.Consignment_Consignee_Address_streetAndNumber) ? "" : $"{tcpV.Consignment_Consignee_Address_streetAndNumber}";
            // Postcode, city and country are added only when a postcode exists. Without one, the
            // consignee's city and country are dropped even if they are present.
            Cell_13_03_Header += string.IsNullOrEmpty(tcpV.Consignment_Consignee_Address_postcode) ? "" : $", {tcpV.Consignment_Consignee_Address_postcode} {tcpV.Consignment_Consignee_Address_city}, {tcpV.Consignment_Consignee_Address_country}";
            Cell_13_03_IN_Header = tcpV.Consignment_Consignee_identificationNumber;
            // The holder ID number is kept in its own cell and is not part of the address block
            // below.
            Cell_13_07_IN = tcpV.HolderOfTheTransitProcedure_identificationNumber;
            // Layout without a TIR number: name, street, "postcode city", country, each on its own
            // line. With a TIR number, that number takes the second line and the country joins the
            // city line.
            Cell_13_07 = $"{tcpV.HolderOfTheTransitProcedure_name}";
            Cell_13_07 += !string.IsNullOrEmpty(tcpV.HolderOfTheTransitProcedure_TIRHolderIdentificationNumber) ? $"\n{tcpV.HolderOfTheTransitProcedure_TIRHolderIdentificationNumber}" : "";
            Cell_13_07 += $"\n{tcpV.HolderOfTheTransitProcedure_Address_streetAndNumber}\n{tcpV.HolderOfTheTransitProcedure_Address_postcode} {tcpV.HolderOfTheTransitProcedure_Address_city}";
            // When a TIR holder number is shown, the country follows the city on the same line
            // after ", ". Otherwise it goes on its own line.
            Cell_13_07 += !string.IsNullOrEmpty(tcpV.HolderOfTheTransitProcedure_TIRHolderIdentificationNumber) ? $", " : $"\n";
            Cell_13_07 += $"{tcpV.HolderOfTheTransitProcedure_Address_country}";
            Cell_13_07_074 = tcpV.HolderOfTheTransitProcedure_ContactPerson_name;
            Cell_13_07_074 += string.IsNullOrEmpty(tcpV.HolderOfTheTransitProcedure_ContactPerson_eMailAddress) ? "" : $", {tcpV.HolderOfTheTransitProcedure_ContactPerson_eMailAddress}";
            Cell_13_07_074 += string.IsNullOrEmpty(tcpV.HolderOfTheTransitProcedure_ContactPerson_phoneNumber) ? "" : $", {tcpV.HolderOfTheTransitProcedure_ContactPerson_phoneNumber}";
            // The representative ID is a direct copy and may be null.
            Cell_13_06_IN = tcpV.Representative_identificationNumber;
            // Unlike the neighbouring nullable reads, this is called directly, so a null
            // Representative_status would throw here.
            Cell_13_06 = tcpV.Representative_status.ToString();
            // Same contact pattern as the consignor: name, then ", email" and ", phone" only when
            // those are present.
            Cell_13_06_074 = tcpV.Representative_ContactPerson_name;
            Cell_13_06_074 += string.IsNullOrEmpty(tcpV.Representative_ContactPerson_eMailAddress) ? "" : $", {tcpV.Representative_ContactPerson_eMailAddress}";
            Cell_13_06_074 += string.IsNullOrEmpty(tcpV.Representative_ContactPerson_phoneNumber) ? "" : $", {tcpV.Representative_ContactPerson_phoneNumber}";
            // The carrier has an ID number and contact details but no name or address cell here.
            Cell_13_12_IN = tcpV.Consignment_Carrier_identificationNumber;
            Cell_13_12_074 = tcpV.Consignment_Carrier_ContactPerson_name;
            Cell_13_12_074 += string.IsNullOrEmpty(tcpV.Consignment_Carrier_ContactPerson_eMailAddress) ? "" : $", {tcpV.Consignment_Carrier_ContactPerson_eMailAddress}";
            Cell_13_12_074 += string.IsNullOrEmpty(tcpV.Consignment_Carrier_ContactPerson_phoneNumber) ? "" : $", {tcpV.Consignment_Carrier_ContactPerson_phoneNumber}";

            // Each actor prints as "seq. role, identification number", and entries are joined with
            // "; ".
            foreach (var AdditionalSupplyChainActor in tcpV.Consignment_AdditionalSupplyChainActor) {
                if (Cell_13_14_Header.Length > 0) {
                    Cell_13_14_Header += "; ";
                }
                Cell_13_14_Header += $"{AdditionalSupplyChainActor.sequenceNumber}.";
                Cell_13_14_Header += !string.IsNullOrEmpty(AdditionalSupplyChainActor.role) ? $" {AdditionalSupplyChainActor.role}" : "";
                Cell_13_14_Header += !string.IsNullOrEmpty(AdditionalSupplyChainActor.identificationNumber) ? $", {AdditionalSupplyChainActor.identificationNumber}" : "";
            }
            // This header value keeps a leading ", " while the item-level version on line 398 uses
            // a leading space. Any template that joins these to other text depends on that prefix.
            Cell_14_02_Header = !string.IsNullOrWhiteSpace(tcpV.Consignment_TransportCharges_methodOfPayment) ? $", {tcpV.Consignment_TransportCharges_methodOfPayment}" : "";
            // The limit date uses dd.MM.yyyy, unlike the release date above, and is empty when
            // null.
            Cell_15_11 = tcpV.TransitOperation_limitDate == null ? "" : $"{tcpV.TransitOperation_limitDate.Value.ToString("dd.MM.yyyy")}";
            // Both conditionals simply turn a null or empty country code into "".
            Cell_16_03_Header = !string.IsNullOrEmpty(tcpV.Consignment_countryOfDestination) ? $"{tcpV.Consignment_countryOfDestination}" : "";
            Cell_16_06_Header = !string.IsNullOrEmpty(tcpV.Consignment_countryOfDispatch) ? $"{tcpV.Consignment_countryOfDispatch}" : "";
            // Each routing country prints as "seq. country", so two countries give "1. AA; 2. BB".
            foreach (var CountryOfRoutingOfConsignment in tcpV.Consignment_CountryOfRoutingOfConsignment) {
                if (Cell_16_12.Length > 0) {
                    Cell_16_12 += "; ";
                }
                Cell_16_12 += $"{CountryOfRoutingOfConsignment.sequenceNumber}.";
                Cell_16_12 += !string.IsNullOrEmpty(CountryOfRoutingOfConsignment.country) ? $" {CountryOfRoutingOfConsignment.country}" : "";
            }
            // These four loading and unloading cells keep a leading space when they have a value.
            // The template text placed before them relies on that space.
            Cell_16_13_UNL = !string.IsNullOrEmpty(tcpV.Consignment_PlaceOfLoading_UNLocode) ? $" {tcpV.Consignment_PlaceOfLoading_UNLocode}" : "";
            Cell_16_13 = !string.IsNullOrEmpty(tcpV.Consignment_PlaceOfLoading_country) ? $" {tcpV.Consignment_PlaceOfLoading_country}" : "";
            Cell_16_14_UNL = !string.IsNullOrEmpty(tcpV.Consignment_PlaceOfUnloading_UNLocode) ? $" {tcpV.Consignment_PlaceOfUnloading_UNLocode}" : "";
            Cell_16_14 = !string.IsNullOrEmpty(tcpV.Consignment_PlaceOfUnloading_country) ? $" {tcpV.Consignment_PlaceOfUnloading_country}" : "";
            // The location of goods is the qualifier followed by the authorisation number,
            // additional identifier and UN/LOCODE. Each one that is present starts on a new line.
            Cell_16_15_ToL = tcpV.Consignment_LocationOfGoods_typeOfLocation;
            Cell_16_15 = tcpV.Consignment_LocationOfGoods_qualifierOfIdentification;
            Cell_16_15 += !string.IsNullOrEmpty(tcpV.Consignment_LocationOfGoods_authorisationNumber) ? $"\n{tcpV.Consignment_LocationOfGoods_authorisationNumber}" : "";
            Cell_16_15 += !string.IsNullOrEmpty(tcpV.Consignment_LocationOfGoods_additionalIdentifier) ? $"\n{tcpV.Consignment_LocationOfGoods_additionalIdentifier}" : "";
            Cell_16_15 += !string.IsNullOrEmpty(tcpV.Consignment_LocationOfGoods_UNLocode) ? $"\n{tcpV.Consignment_LocationOfGoods_UNLocode}" : "";
            // The departure office reference becomes "" when null or empty.
            Cell_17_03 = !string.IsNullOrEmpty(tcpV.CustomsOfficeOfDeparture_referenceNumber) ? $"{tcpV.CustomsOfficeOfDeparture_referenceNumber}" : "";
            // Each transit office prints as "seq. reference", followed directly by the estimated
            // arrival date in dd.MM.yyyy when one is given.
            foreach (var CustomsOfficeOfTransitDeclared in tcpV.CustomsOfficeOfTransitDeclared) {
                if (Cell_17_04.Length > 0) {
                    Cell_17_04 += "; ";
                }
                Cell_17_04 += $"{CustomsOfficeOfTransitDeclared.sequenceNumber}.";
                Cell_17_04 += !string.IsNullOrEmpty(CustomsOfficeOfTransitDeclared.referenceNumber) ? $" {CustomsOfficeOfTransitDeclared.referenceNumber}" : "";
                // The arrival date is appended with no separator after the reference number.
                Cell_17_04 += CustomsOfficeOfTransitDeclared.arrivalDateAndTimeEstimated == null ? "" : $"{CustomsOfficeOfTransitDeclared.arrivalDateAndTimeEstimated.Value.ToString("dd.MM.yyyy")}";
            }
            // The destination office reference becomes "" when null or empty.
            Cell_17_05 = !string.IsNullOrEmpty(tcpV.CustomsOfficeOfDestinationDeclared_referenceNumber) ? $"{tcpV.CustomsOfficeOfDestinationDeclared_referenceNumber}" : "";
            // Exit offices use the same "seq. reference" pattern joined with "; ".
            foreach (var CustomsOfficeOfExitForTransitDeclared in tcpV.CustomsOfficeOfExitForTransitDeclared) {
                if (Cell_17_06.Length > 0) {
                    Cell_17_06 += "; ";
                }
                Cell_17_06 += $"{CustomsOfficeOfExitForTransitDeclared.sequenceNumber}.";
                Cell_17_06 += !string.IsNullOrEmpty(CustomsOfficeOfExitForTransitDeclared.referenceNumber) ? $" {CustomsOfficeOfExitForTransitDeclared.referenceNumber}" : "";
            }
            // There is no sequence prefix, and an empty value still counts as an entry. The
            // separator depends on the text built so far, so leading empty entries vanish while
            // later ones leave a gap. For example, null, A, null, B gives "A; ; B". Every
            // Length-based join in this method behaves the same way.
            foreach (var ActiveBorderTransportMeans in tcpV.Consignment_ActiveBorderTransportMeans) {
                if (Cell_19_02.Length > 0) {
                    Cell_19_02 += "; ";
                }
                Cell_19_02 += $"{ActiveBorderTransportMeans.conveyanceReferenceNumber}";
            }
            // Interpolating a null value gives "", so missing transport modes print as empty text.
            Cell_19_03 = $"{tcpV.Consignment_modeOfTransportAtTheBorder}";
            Cell_19_04 = $"{tcpV.Consignment_inlandModeOfTransport}";
            // Consignment-level departure means go to the header. Each house consignment builds
            // its own list for its rows below.
            foreach (var DepartureTransportMeans in tcpV.Consignment_DepartureTransportMeans) {
                if (Cell_19_05_Header.Length > 0) {
                    Cell_19_05_Header += "; ";
                }
                Cell_19_05_Header += !string.IsNullOrEmpty(DepartureTransportMeans.identificationNumber) ? $"{DepartureTransportMeans.identificationNumber}" : "";
            }
            // Each piece of equipment prints as "seq. container, seal count". Its seals are
            // collected separately into one list covering all equipment.
            foreach (var TransportEquipment in tcpV.Consignment_TransportEquipment) {
                if (Cell_19_07.Length > 0) {
                    Cell_19_07 += "; ";
                }
                Cell_19_07 += $"{TransportEquipment.sequenceNumber}.";
                Cell_19_07 += !string.IsNullOrEmpty(TransportEquipment.containerIdentificationNumber) ? $" {TransportEquipment.containerIdentificationNumber}" : "";
                // An empty string from a null seal count drops the ", n" part. The sum on the next
                // line treats null as 0, so Cell_Number_Of_Seals is the declared counts summed,
                // not the number of Seal entries listed in Cell_19_10.
                Cell_19_07 += !string.IsNullOrEmpty(TransportEquipment.numberOfSeals.ToString()) ? $", {TransportEquipment.numberOfSeals}" : "";
                Cell_Number_Of_Seals += TransportEquipment.numberOfSeals ?? 0;
                // Seal numbering comes from each Seal's sequenceNumber. Seals of different
                // equipment are joined with "; " into one flat list.
                foreach (var Seal in TransportEquipment.Seal) {
                    if (Cell_19_10.Length > 0) {
                        Cell_19_10 += "; ";
                    }
                    Cell_19_10 += $"{Seal.sequenceNumber}.";
                    Cell_19_10 += !string.IsNullOrEmpty(Seal.identifier) ? $" {Seal.identifier}" : "";
                }
            }
            // This second pass over the same border transport means collects their identification
            // numbers, while the earlier pass collected conveyance reference numbers.
            foreach (var ActiveBorderTransportMeans in tcpV.Consignment_ActiveBorderTransportMeans) {
                if (Cell_19_08.Length > 0) {
                    Cell_19_08 += "; ";
                }
                Cell_19_08 += !string.IsNullOrEmpty(ActiveBorderTransportMeans.identificationNumber) ? $"{ActiveBorderTransportMeans.identificationNumber}" : "";
            }
            // Each guarantee prints as " type, other reference", with a leading space and no
            // sequence prefix. Entries are joined with "; ".
            foreach (var Guarantee in tcpV.Guarantee) {
                if (Cell_99_02_99_03_99_04.Length > 0) {
                    Cell_99_02_99_03_99_04 += "; ";
                }
                Cell_99_02_99_03_99_04 += !string.IsNullOrEmpty(Guarantee.guaranteeType) ? $" {Guarantee.guaranteeType}" : "";
                Cell_99_02_99_03_99_04 += !string.IsNullOrEmpty(Guarantee.otherGuaranteeReference) ? $", {Guarantee.otherGuaranteeReference}" : "";
            }
            foreach (var HouseConsignment in tcpV.Consignment_HouseConsignment) {
                // Counts goods items across all house consignments. It matches the number of rows
                // added below, because exactly one row is added per ConsignmentItem.
                Cell_Pocet_Polozek += HouseConsignment.ConsignmentItem.Count();
                // This is built once per house consignment and copied unchanged onto every row of
                // that house consignment.
                string Cell_19_05 = "";
                foreach (var DepartureTransportMeans in HouseConsignment.DepartureTransportMeans) {
                    if (Cell_19_05.Length > 0) {
                        Cell_19_05 += "; ";
                    }
                    Cell_19_05 += !string.IsNullOrEmpty(DepartureTransportMeans.identificationNumber) ? $"{DepartureTransportMeans.identificationNumber}" : "";
                }
                // This uses the two-per-line layout described below. The counter only advances for
                // N830 entries, so skipped types do not disturb the layout.
                string Cell_12_02 = "";
                int counter = 0;
                foreach (var PreviousDocument in HouseConsignment.PreviousDocument) {
                    // Only previous documents of type N830 reach the item rows. Other types appear
                    // only in the header cell Cell_12_01_Header, which lists every
                    // consignment-level previous document.
                    if (!string.IsNullOrEmpty(PreviousDocument.type) && PreviousDocument.type == "N830") {
                        if (counter > 0) {
                            // Entries are laid out two per line. The first has no prefix, odd
                            // counts add a double tab and even counts start a new line. So entries
                            // 1 and 2 share a line, and 3 and 4 share the next.
                            Cell_12_02 += counter % 2 == 0 ? "\n" : "\t\t";
                        }
                        Cell_12_02 += $"{PreviousDocument.sequenceNumber}.";
                        // At this point the type is always N830. Each entry prints as "seq. N830
                        // reference", with spaces rather than commas.
                        Cell_12_02 += !string.IsNullOrEmpty(PreviousDocument.type) ? $" {PreviousDocument.type}" : "";
                        Cell_12_02 += !string.IsNullOrEmpty(PreviousDocument.referenceNumber) ? $" {PreviousDocument.referenceNumber}" : "";
                        counter++;
                    }
                }
                // When this loop ends, counter2 holds the number of house-level transport
                // documents. The item loop uses that count to continue the layout and numbering.
                string Cell_12_05 = "";
                int counter2 = 0;
                foreach (var TransportDocument in HouseConsignment.TransportDocument) {
                    if (counter2 > 0) {
                        Cell_12_05 += counter2 % 2 == 0 ? "\n" : "\t\t";
                    }
                    Cell_12_05 += $"{TransportDocument.sequenceNumber}.";
                    Cell_12_05 += !string.IsNullOrEmpty(TransportDocument.type) ? $" {TransportDocument.type}" : "";
                    Cell_12_05 += !string.IsNullOrEmpty(TransportDocument.referenceNumber) ? $" {TransportDocument.referenceNumber}" : "";
                    counter2++;
                }
                // Keeps the house-level text so that each item can start again from it.
                string Cell_12_05_Dilci = Cell_12_05;

                // All row cells are declared inside this loop, so each item starts from empty
                // values and nothing carries over from the previous item.
                foreach (var ConsignmentItem in HouseConsignment.ConsignmentItem) {
                    string Cell_11_01 = "";
                    string Cell_11_03 = "";
                    string Cell_11_11 = "";
                    string Cell_12_03 = "";
                    string Cell_12_04 = "";
                    string Cell_12_08 = "";
                    string Cell_13_14 = "";
                    string Cell_14_02 = "";
                    string Cell_18_05_18_08 = "";
                    decimal Cell_18_01;
                    Cell_18_01 = 0;
                    decimal Cell_18_04;
                    Cell_18_04 = 0;
                    string Cell_18_06 = "";
                    string Cell_18_07 = "";
                    string Cell_18_08 = "";
                    string Cell_18_09 = "";

                    // Stays null when the item has no declaration type.
                    Cell_11_01 = ConsignmentItem.declarationType?.ToString();
                    // The string of a null nullable number is empty, so a missing item number
                    // gives "".
                    Cell_11_03 = !string.IsNullOrEmpty(ConsignmentItem.goodsItemNumber.ToString()) ? $"{ConsignmentItem.goodsItemNumber}" : "";
                    Cell_11_11 = !string.IsNullOrEmpty(ConsignmentItem.declarationGoodsItemNumber.ToString()) ? $"{ConsignmentItem.declarationGoodsItemNumber}" : "";
                    // One counter is shared by several lists, so it is reset to 0 before each list
                    // to restart the two-per-line layout.
                    int counter3 = 0;
                    foreach (var AdditionalInformation in ConsignmentItem.AdditionalInformation) {
                        if (counter3 > 0) {
                            Cell_12_03 += counter3 % 2 == 0 ? "\n" : "\t\t";
                        }
                        // Item-level entries separate their parts with spaces, unlike the header
                        // lists, which use ", ". For example, "1. C1 note\t\t2. C2".
                        Cell_12_03 += $"{AdditionalInformation.sequenceNumber}.";
                        Cell_12_03 += !string.IsNullOrEmpty(AdditionalInformation.code) ? $" {AdditionalInformation.code}" : "";
                        Cell_12_03 += !string.IsNullOrEmpty(AdditionalInformation.text) ? $" {AdditionalInformation.text}" : "";
                        counter3++;
                    }
                    counter3 = 0;
                    // Supporting documents print as "seq. type reference" in the same two-per-line
                    // layout.
                    foreach (var SupportingDocument in ConsignmentItem.SupportingDocument) {
                        if (counter3 > 0) {
                            Cell_12_04 += counter3 % 2 == 0 ? "\n" : "\t\t";
                        }
                        Cell_12_04 += $"{SupportingDocument.sequenceNumber}.";
                        Cell_12_04 += !string.IsNullOrEmpty(SupportingDocument.type) ? $" {SupportingDocument.type}" : "";
                        Cell_12_04 += !string.IsNullOrEmpty(SupportingDocument.referenceNumber) ? $" {SupportingDocument.referenceNumber}" : "";
                        counter3++;
                    }
                    counter3 = 0;
                    // Additional references use the same layout and spacing as the two lists
                    // above.
                    foreach (var AdditionalReference in ConsignmentItem.AdditionalReference) {
                        if (counter3 > 0) {
                            Cell_12_08 += counter3 % 2 == 0 ? "\n" : "\t\t";
                        }
                        Cell_12_08 += $"{AdditionalReference.sequenceNumber}.";
                        Cell_12_08 += !string.IsNullOrEmpty(AdditionalReference.type) ? $" {AdditionalReference.type}" : "";
                        Cell_12_08 += !string.IsNullOrEmpty(AdditionalReference.referenceNumber) ? $" {AdditionalReference.referenceNumber}" : "";
                        counter3++;
                    }
                    // The item's transport documents are appended to the Cell_12_05 string that
                    // already holds the house consignment's documents. Seeding the separator
                    // counter with counter2 carries the alternating tab/newline layout across the
                    // join. Cell_12_05 is restored to the house consignment's documents for each
                    // item, so an item never gets the documents appended for earlier items.
                    Cell_12_05 = Cell_12_05_Dilci;
                    // This is the same as counter2, which is never negative. With two house
                    // documents, the first item document is preceded by a newline. With one house
                    // document, it joins the same line after a double tab.
                    counter3 = counter2 > 0 ? counter2 : 0;
                    int counterTD = 1;
                    foreach (var TransportDocument in ConsignmentItem.TransportDocument) {
                        if (counter3 > 0) {
                            Cell_12_05 += counter3 % 2 == 0 ? "\n" : "\t\t";
                        }
                        // When the house consignment already had documents, every item document is
                        // numbered counter2 + 1. For example, with two house-level documents, each
                        // item document prints as "3." whatever its own sequence. With no
                        // house-level documents, the item's own sequenceNumber is used, and .Value
                        // throws if that sequence is null.
                        counterTD = counter2 > 0 ? counter2 + 1 : TransportDocument.sequenceNumber.Value;
                        Cell_12_05 += $"{counterTD}.";
                        Cell_12_05 += !string.IsNullOrEmpty(TransportDocument.type) ? $" {TransportDocument.type}" : "";
                        Cell_12_05 += !string.IsNullOrEmpty(TransportDocument.referenceNumber) ? $" {TransportDocument.referenceNumber}" : "";
                        counter3++;
                    }
                    // The item's own UCR goes to the row, separate from the consignment UCR in the
                    // header.
                    string Cell_12_08_Polozka = ConsignmentItem.referenceNumberUCR;
                    // Party fields come from the item's parent house consignment through a
                    // null-conditional read. A missing parent gives empty names and IDs, but the
                    // address cells still contain the newline and the space.
                    string Cell_13_02_Name_Polozka = ConsignmentItem.HouseConsignment?.Consignor_name != null ? $"{ConsignmentItem.HouseConsignment.Consignor_name}" : "";
                    string Cell_13_02_IN_Polozka = ConsignmentItem.HouseConsignment?.Consignor_identificationNumber != null ? $"{ConsignmentItem.HouseConsignment.Consignor_identificationNumber}" : "";
                    // The country is added after ", " only when it is not null. The street always
                    // ends the first line, so a consignor with only a city gives "\n city".
                    string Cell_13_02_Address_Polozka = $"{ConsignmentItem.HouseConsignment?.Consignor_Address_streetAndNumber}\n{ConsignmentItem.HouseConsignment?.Consignor_Address_postcode} {ConsignmentItem.HouseConsignment?.Consignor_Address_city}{(ConsignmentItem.HouseConsignment?.Consignor_Address_country != null ? ", " + ConsignmentItem.HouseConsignment?.Consignor_Address_country : "")}";
                    string Cell_13_03_Name_Polozka = ConsignmentItem.HouseConsignment?.Consignee_name != null ? $"{ConsignmentItem.HouseConsignment.Consignee_name}" : "";
                    string Cell_13_03_IN_Polozka = ConsignmentItem.HouseConsignment?.Consignee_identificationNumber != null ? $"{ConsignmentItem.HouseConsignment.Consignee_identificationNumber}" : "";
                    string Cell_13_03_Address_Polozka = $"{ConsignmentItem.HouseConsignment?.Consignee_Address_streetAndNumber}\n{ConsignmentItem.HouseConsignment?.Consignee_Address_postcode} {ConsignmentItem.HouseConsignment?.Consignee_Address_city}{(ConsignmentItem.HouseConsignment?.Consignee_Address_country != null ? ", " + ConsignmentItem.HouseConsignment.Consignee_Address_country : "")}";
                    // The item payment method keeps a leading space when present and becomes ""
                    // when blank.
                    Cell_14_02 = !string.IsNullOrWhiteSpace(ConsignmentItem.TransportCharges_methodOfPayment) ? $" {ConsignmentItem.TransportCharges_methodOfPayment}" : "";
                    counter3 = 0;
                    // Supply chain actors print as "seq. role ID" in the two-per-line layout.
                    foreach (var AdditionalSupplyChainActor in ConsignmentItem.AdditionalSupplyChainActor) {
                        if (counter3 > 0) {
                            Cell_13_14 += counter3 % 2 == 0 ? "\n" : "\t\t";
                        }
                        Cell_13_14 += $"{AdditionalSupplyChainActor.sequenceNumber}.";
                        Cell_13_14 += !string.IsNullOrEmpty(AdditionalSupplyChainActor.role) ? $" {AdditionalSupplyChainActor.role}" : "";
                        Cell_13_14 += !string.IsNullOrEmpty(AdditionalSupplyChainActor.identificationNumber) ? $" {AdditionalSupplyChainActor.identificationNumber}" : "";
                        counter3++;
                    }
                    // A null country stays null instead of becoming empty, and the same holds for
                    // the supplementary units below.
                    string Cell_16_03_Polozka = ConsignmentItem.countryOfDestination?.ToString();
                    string Cell_16_06_Polozka = ConsignmentItem.countryOfDispatch?.ToString();

                    // Description and CUS code are joined with one space, so a missing part leaves
                    // a stray leading or trailing space.
                    Cell_18_05_18_08 = $"{ConsignmentItem.Commodity_descriptionOfGoods} {ConsignmentItem.Commodity_cusCode}";
                    // Missing net and gross masses become 0 rather than blank.
                    Cell_18_01 = ConsignmentItem.Commodity_GoodsMeasure_netMass != null ? ConsignmentItem.Commodity_GoodsMeasure_netMass.Value : 0;
                    string Cell_18_02_Polozka = ConsignmentItem.Commodity_GoodsMeasure_supplementaryUnits != null ? ConsignmentItem.Commodity_GoodsMeasure_supplementaryUnits.ToString() : null;
                    Cell_18_04 = ConsignmentItem.Commodity_GoodsMeasure_grossMass != null ? ConsignmentItem.Commodity_GoodsMeasure_grossMass.Value : 0;
                    foreach (var Packaging in ConsignmentItem.Packaging) {
                        // Only positive package counts add to the total, so null, zero and
                        // negative values count as 0. For example, packagings of 3, null and 2
                        // give 5. The total runs over every item of every house consignment.
                        Cell_Nakl_Ks_Celkem += Packaging.numberOfPackages > 0 && Packaging.numberOfPackages != null ? Packaging.numberOfPackages.Value : 0;

                        // Packaging entries are joined with "; " on one line rather than in the
                        // two-per-line layout used by the other item lists.
                        if (Cell_18_06.Length > 0) {
                            Cell_18_06 += "; ";
                        }
                        Cell_18_06 += $"{Packaging.sequenceNumber}.";
                        Cell_18_06 += !string.IsNullOrEmpty(Packaging.typeOfPackages) ? $" {Packaging.typeOfPackages}" : "";
                        // The string of a nullable number is empty when it is null. So this
                        // appends ", n" only when a count is present, and that value may still be
                        // zero or negative even though the total above skips those.
                        Cell_18_06 += !string.IsNullOrEmpty(Packaging.numberOfPackages.ToString()) ? $", {Packaging.numberOfPackages}" : "";
                        Cell_18_06 += !string.IsNullOrEmpty(Packaging.shippingMarks) ? $", {Packaging.shippingMarks}" : "";
                    }
                    // Dangerous goods print as "seq. UN number", joined with "; ".
                    foreach (var DangerousGoods in ConsignmentItem.Commodity_DangerousGoods) {
                        if (Cell_18_07.Length > 0) {
                            Cell_18_07 += "; ";
                        }
                        Cell_18_07 += $"{DangerousGoods.sequenceNumber}.";
                        Cell_18_07 += !string.IsNullOrEmpty(DangerousGoods.UNNumber) ? $" {DangerousGoods.UNNumber}" : "";
                    }
                    // The CUS code gets a leading space here, and it also appears at the end of
                    // the description cell above.
                    Cell_18_08 = !string.IsNullOrEmpty(ConsignmentItem.Commodity_cusCode) ? $" {ConsignmentItem.Commodity_cusCode}" : "";
                    // The two nomenclature codes are joined with one space, so if either is
                    // missing the cell starts or ends with a space.
                    Cell_18_09 = $"{ConsignmentItem.Commodity_CommodityCode_harmonizedSystemSubHeadingCode} {ConsignmentItem.Commodity_CommodityCode_combinedNomenclatureCode}";

                    // The row cell names do not match the local names. Row Cell_12_01 gets the
                    // N830 previous documents, Cell_12_02 the additional information, Cell_12_03
                    // the supporting documents, Cell_12_04 the additional references and
                    // Cell_12_05 the combined transport documents. Every row shares the single
                    // Hlavicka object, and DilciZasilka and PolozkaZasilky are the source entities
                    // themselves.
                    polozky.Add(new TDD2ReportDetailModel {
                        Hlavicka = this.Hlavicka,
                        DilciZasilka = HouseConsignment,
                        PolozkaZasilky = ConsignmentItem,

                        Cell_11_01 = Cell_11_01,
                        Cell_11_03 = Cell_11_03,
                        Cell_11_11 = Cell_11_11,
                        Cell_12_01 = Cell_12_02,
                        Cell_12_02 = Cell_12_03,
                        Cell_12_03 = Cell_12_04,
                        Cell_12_04 = Cell_12_08,
                        Cell_12_05 = Cell_12_05,

                        Cell_12_08 = Cell_12_08_Polozka,
                        Cell_13_02_Name = Cell_13_02_Name_Polozka,
                        Cell_13_02_IN = Cell_13_02_IN_Polozka,
                        Cell_13_02_Address = Cell_13_02_Address_Polozka,
                        Cell_13_03_Name = Cell_13_03_Name_Polozka,
                        Cell_13_03_IN = Cell_13_03_IN_Polozka,
                        Cell_13_03_Address = Cell_13_03_Address_Polozka,
                        Cell_13_14 = Cell_13_14,
                        Cell_14_02 = Cell_14_02,
                        Cell_16_03 = Cell_16_03_Polozka,
                        Cell_16_06 = Cell_16_06_Polozka,
                        Cell_18_05_18_08 = Cell_18_05_18_08,
                        Cell_18_01 = Cell_18_01,
                        Cell_18_02 = Cell_18_02_Polozka,
                        Cell_18_04 = Cell_18_04,
                        Cell_18_06 = Cell_18_06,
                        Cell_18_07 = Cell_18_07,
                        Cell_18_08 = Cell_18_08,
                        Cell_18_09 = Cell_18_09,

                        Cell_19_05 = Cell_19_05,

                        Cell_Druh_Povoleni = Cell_Druh_Povoleni,
                        Cell_Ref_Cislo_Povoleni = Cell_Ref_Cislo_Povoleni,
                    });
                }
            }

            // Totals and header text are written only after all items have been processed, so
            // Hlavicka holds complete values once the constructor returns. Its cells are empty
            // until then.
            this.Hlavicka.Cell_Pocet_Polozek = Cell_Pocet_Polozek.ToString();
            this.Hlavicka.Cell_MRN = Cell_MRN;
            this.Hlavicka.Cell_11_01_Header = Cell_11_01_Header;
            this.Hlavicka.Cell_11_02 = Cell_11_02;
            this.Hlavicka.Cell_11_04 = Cell_11_04;
            this.Hlavicka.Cell_Nakl_Ks_Celkem = Cell_Nakl_Ks_Celkem.ToString();
            // The consignment gross mass is kept as a decimal, unlike the other totals, which are
            // stored as text.
            this.Hlavicka.Cell_Celk_Hruba_Hmotnost = Cell_Celk_Hruba_Hmotnost;
            this.Hlavicka.Cell_12_01_Header = Cell_12_01_Header;
            this.Hlavicka.Cell_12_03_Header = Cell_12_03_Header;
            this.Hlavicka.Cell_12_04_Header = Cell_12_04_Header;
            this.Hlavicka.Cell_12_02_Header = Cell_12_02_Header;
            this.Hlavicka.Cell_12_05_Header = Cell_12_05_Header;
            this.Hlavicka.Cell_12_06 = Cell_12_06;
            this.Hlavicka.Cell_12_08_Header = Cell_12_08_Header;
            this.Hlavicka.Cell_12_09 = Cell_12_09;
            this.Hlavicka.Cell_12_12 = Cell_12_12;
            this.Hlavicka.Cell_13_02_Header = Cell_13_02_Header;
            this.Hlavicka.Cell_13_02_IN_Header = Cell_13_02_IN_Header;
            this.Hlavicka.Cell_13_02_074 = Cell_13_02_074;
            this.Hlavicka.Cell_13_03_Header = Cell_13_03_Header;
            this.Hlavicka.Cell_13_03_IN_Header = Cell_13_03_IN_Header;
            this.Hlavicka.Cell_13_06 = Cell_13_06;
            this.Hlavicka.Cell_13_06_IN = Cell_13_06_IN;
            this.Hlavicka.Cell_13_06_074 = Cell_13_06_074;
            this.Hlavicka.Cell_13_07 = Cell_13_07;
            this.Hlavicka.Cell_13_07_IN = Cell_13_07_IN;
            this.Hlavicka.Cell_13_07_074 = Cell_13_07_074;
            this.Hlavicka.Cell_13_12_IN = Cell_13_12_IN;
            this.Hlavicka.Cell_13_12_074 = Cell_13_12_074;
            this.Hlavicka.Cell_13_14_Header = Cell_13_14_Header;
            this.Hlavicka.Cell_14_02_Header = Cell_14_02_Header;
            this.Hlavicka.Cell_15_11 = Cell_15_11;
            this.Hlavicka.Cell_16_03_Header = Cell_16_03_Header;
            this.Hlavicka.Cell_16_06_Header = Cell_16_06_Header;
            this.Hlavicka.Cell_16_12 = Cell_16_12;
            this.Hlavicka.Cell_16_13 = Cell_16_13;
            this.Hlavicka.Cell_16_13_UNL = Cell_16_13_UNL;
            this.Hlavicka.Cell_16_14 = Cell_16_14;
            this.Hlavicka.Cell_16_14_UNL = Cell_16_14_UNL;
            this.Hlavicka.Cell_16_15_ToL = Cell_16_15_ToL;
            this.Hlavicka.Cell_16_15 = Cell_16_15;
            this.Hlavicka.Cell_17_03 = Cell_17_03;
            this.Hlavicka.Cell_17_04 = Cell_17_04;
            this.Hlavicka.Cell_17_05 = Cell_17_05;
            this.Hlavicka.Cell_17_06 = Cell_17_06;
            this.Hlavicka.Cell_19_02 = Cell_19_02;
            this.Hlavicka.Cell_19_03 = Cell_19_03;
            this.Hlavicka.Cell_19_04 = Cell_19_04;
            this.Hlavicka.Cell_19_05_Header = Cell_19_05_Header;
            this.Hlavicka.Cell_19_08 = Cell_19_08;
            this.Hlavicka.Cell_19_07 = Cell_19_07;
            this.Hlavicka.Cell_19_10 = Cell_19_10;
            this.Hlavicka.Cell_99_02_99_03_99_04 = Cell_99_02_99_03_99_04;
            this.Hlavicka.Cell_Number_Of_Seals = Cell_Number_Of_Seals.ToString();
            // The release date was formatted at the start of the walk and is written here with the
            // other header cells.
            this.Hlavicka.Cell_Datum_Propusteni = Cell_Datum_Propusteni;

            // The caller assigns this list to Polozky. By this point the header it references has
            // all its cells filled.
            return polozky;
        }
    }
}

/*
 * Builds one import declaration model (DDovozCP) from a single Declaration element of the shipment
 * XML and returns it unsaved. Header data is filled first: metadata, declaration type, SCS-only
 * name and note, transport, delivery terms, exporter, importer, VAT references, declarant and
 * guarantee. A loop then turns each CommodityHeader, in LineNumber order, into a goods item
 * numbered 1..n. Several fixed values are set directly rather than read from the XML. The
 * importerIsVCI flag, isDependent, nadb7 and the guarantee entry created before the loop feed
 * decisions made inside and after it. The guarantee amount is only final once the loop has counted
 * the items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace ZallaDor.Ncts.Klient
{
    public static partial class ServerImport
    {
        /// <summary>
        /// mapování DDovozCP
        /// </summary>
        private static DDovozCP MapDDovozCPFromDALSALORXml(XmlNode nsh, bool isSCS, int declarationIndex, decimal kurzEUR, int userId, string contactPersonName, string contactPersonPhoneNumber, string contactPersonEmail)
        {
            // The model starts empty and everything below fills it; the method works only on a new
            // object it owns until it returns it.
            DDovozCP model = new DDovozCP();
            // Guarantees at least one GoodsShipment exists so the indexed access to element 0
            // below cannot go out of range.
            if (model.GoodsShipment.Count == 0)
            {
                model.GoodsShipment.Add(new GoodsShipment());
            }
            // The single shipment is always numbered 1, whether it was just added or was already
            // present.
            model.GoodsShipment.First().sequenceNumber = 1;
            // gs is an alias for the same first shipment, so writes through gs and through
            // model.GoodsShipment[0] land on one object.
            GoodsShipment gs = model.GoodsShipment[0];
            // Creation time comes from the local clock at mapping time, not from any value in the
            // XML.
            model.Metadata_Vytvoreno = DateTime.Now;
            // The new record starts in state 1 with previous state 0.
            model.Metadata_Stav = 1;
            model.Metadata_PredchoziStav = 0;
            // Ownership of the created record goes to the calling user's id.
            model.Metadata_VlastnikId = userId;


            // The shipment number serves as the UCR reference, the consignment UCR and the default
            // name. In SCS mode the name is replaced further down.
            model.Metadata_referenceNumberUCR = GetStringDocValue(nsh, "ShipmentNumber");
            model.Metadata_Nazev = model.Metadata_referenceNumberUCR;
            //GoodsShipment.Consignment.referenceNumberUCR
            model.GoodsShipment[0].Consignment_referenceNumberUCR = model.Metadata_referenceNumberUCR;

            // declarationIndex is inserted into every XPath as a positional predicate, so it is
            // 1-based. The SDN number is read once here and reused for the declaration type and
            // for each item's previous document.
            string declarationReferenceNumberSDN = GetStringDocValue(nsh, "Declarations/Declaration["+ declarationIndex + "]/DeclarationReferenceNumbers/DeclarationReferenceNumber[Type=\"SDN\"]/Number");
            // isDependent is true when the SDN number is missing. It selects "D" here and, inside
            // the item loop, suppresses the N337 previous document.
            bool isDependent = String.IsNullOrEmpty(declarationReferenceNumberSDN);

            //DeclarationHeader.ImportOperation.declarationType
            //Default value: "IM"
            model.ImportOperation_declarationType = "IM";

            //DeclarationHeader.ImportOperation.additionalDeclarationType
            //Default value:
            //'A ' if field "Declarations.Declaration.DeclarationReferenceNumbers.DeclarationReferenceNumber" with "Type"="SDN"  is filled
            //'D ' if field "Declarations.Declaration.DeclarationReferenceNumbers.DeclarationReferenceNumber" with "Type"="SDN"  is NOT filled
            model.ImportOperation_additionalDeclarationType = isDependent ? "D" : "A";


            // nodeTmp is reused as a scratch node for every optional lookup below. Each block
            // reassigns it before reading it, except the importer VAT lookup, which deliberately
            // reads the importer node left by the preceding block.
            XmlNode nodeTmp;
            // SCS mode only: the name comes from the WHS comment and becomes an empty string when
            // that comment is missing. It no longer holds the shipment number.
            if (isSCS)
            {
                nodeTmp = nsh.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/Comments/Comment[CommentType = 'WHS']");
                model.Metadata_Nazev = nodeTmp == null ? "" : GetStringDocValue(nodeTmp, "CommentText");
            }
            // The note is built from the name just set, so this block must run after the previous
            // one. Example: WHS text "A1" and PZN text "B2" give the note "A1 / B2". Without a PZN
            // comment the note is just "A1".
            if (isSCS)
            {
                //Atribut nazev (pokud neexistuje, tak se ve Skladu nastaví atribut "nezadáno")
                //-Pouze se SCS Vloží do nazev hodnota WHS a do Poznamka v něm musí být WHS/PZN)
                model.Metadata_Poznamka = model.Metadata_Nazev;
                nodeTmp = nsh.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/Comments/Comment[CommentType = 'PZN']");
                if (nodeTmp != null)
                {
                    model.Metadata_Poznamka += " / " + GetStringDocValue(nodeTmp, "CommentText");
                }
            }


            //Declaration.Declaration.CustomsCodes.CustomsCode.CustomCodeType="NSP" & CustomCodeValue="1"
            nodeTmp = nsh.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/CustomsCodes/CustomsCode[CustomCodeType='NSP' and CustomCodeValue='1']");
            //GS/CoD/0907001	countryOfDispatch	Předpokládaná země odeslání	countryType	alphabeticLevel2
            //Declaration/ExportCountry
            gs.CountryOfDispatch_countryOfDispatch =  GetStringDocValue(nsh, "Declarations/Declaration["+ declarationIndex + "]/ExportCountry");

            //GS/Des/0905001	countryOfDestination	Země cíle	countryType	alphabeticLevel2
            //default hodnota: "CZ"
            gs.Destination_countryOfDestination = "CZ";

            //   GS/Con-A/detailedConsignment/0606001	inlandModeOfTransport	Druh dopravy na vnitrozemí	modeOfTransportType	integerLevel1
            //default hodnota: 3
            gs.Consignment_inlandModeOfTransport = 3;

            //   GS/Con-A/detailedConsignment/0608001	modeOfTransportAtTheBorder	Druh dopravy na hranici	modeOfTransportType	integerLevel1
            //default hodnota: 4
            gs.Consignment_modeOfTransportAtTheBorder = 4;

            //Consignment.grossMass
            //Declaration/TotalWeight
            gs.Consignment_grossMass = GetDecimalDocValue(nsh, "Declarations/Declaration[" + declarationIndex + "]/TotalWeight");

            //GS/Con/Con/0603001	placeOfUnloading	Místo bezpečného vykládání	nameLevel2
            //Declaration/ImportAirportCode
            GetStringDocValue(nsh, "Declarations/Declaration[" + declarationIndex + "]/ImportAirportCode");

            //GS/Con-A/detailedConsignment/0609001	Container
            //Declaration/CustomsCodes/CustomsCode/CustomCodeType="SID"
            nodeTmp = nsh.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/CustomsCodes/CustomsCode[CustomCodeType=\"SID\"]");
            // The subject id is set only when a CustomsCode of type SID exists. Its value is a
            // fixed string, not read from that node.
            if (nodeTmp != null)
            {
                //Metadata.idSubjektu
                model.Metadata_IdSubjektu = "15CZ650000EC00078";
            }


            //Consignment.LocationOfGoods.typeOfLocation
            //default value: "B"
            model.Metadata_IsSingleLocationOfGoodsForDocument = true;
            // The location of goods is fixed for the whole document: type "B", qualifier "Y" and a
            // constant authorisation number. The XML is not consulted.
            gs.Consignment_LocationOfGoods_typeOfLocation = "B";

            //Consignment.LocationOfGoods.qualifierOfIdentification
            //default value: 'Y ‘
            gs.Consignment_LocationOfGoods_qualifierOfIdentification = "Y";

            //Consignment.LocationOfGoods.authorisationNumber
            //Default hodnota "20CZ610203AP00019"
            gs.Consignment_LocationOfGoods_authorisationNumber = "20CZ610203AP00019";

            //Declaration.CustomsOffice.CustomsOfficeOfImport.referenceNumber
            //Default value: "CZ621060"
            model.CustomsOfficeOfImport_referenceNumber = "CZ621060";

            //GS/DelTer/0924001	incotermCode	Předpokládaný incoterms v místě vstupu	incotermsType	alphabeticLevel3
            //GS/DelTer/0924002	locationOfGoods	Název místa vstupu do EU	locationOfGoodsType	textLevel2
            model.Metadata_IsSingleDeliveryTermsForDocument = true;
            // The raw DeliveryTerm text is translated by DecodeDODP01 before use. The branches
            // below treat the result "XXX" differently from a recognised incoterm code.
            gs.DeliveryTerms_incotermCode = DecodeDODP01(GetStringDocValue(nsh, "Declarations/Declaration[" + declarationIndex + "]/DeliveryTerm"));

            // For "XXX" the declaration city goes into free text and no location or country is
            // set.
            if (gs.DeliveryTerms_incotermCode == "XXX")
            {
                gs.DeliveryTerms_text = GetStringDocValue(nsh, "Declarations/Declaration[" + declarationIndex + "]/DeclarationCity");
            }
            else
            {
                // For any other code the city becomes the delivery location. The country depends
                // on which list the code belongs to.
                gs.DeliveryTerms_location = GetStringDocValue(nsh, "Declarations/Declaration[" + declarationIndex + "]/DeclarationCity");

                // Codes in this group take the export country. Example: "FOB" reads ExportCountry.
                string[] incoterms1 = { "FCA", "FAS", "EXW", "FOB" };
                // Codes in this group take the destination country. A code in neither list, such
                // as an empty string, leaves the country unset.
                string[] incoterms2 = { "CPT", "CIP", "DDP", "CIF", "DAP", "CFR", "DAT", "DPU" };
                if (incoterms1.Contains(gs.DeliveryTerms_incotermCode))
                {
                    gs.DeliveryTerms_country = GetStringDocValue(nsh, "Declarations/Declaration[" + declarationIndex + "]/ExportCountry");
                }
                else if (incoterms2.Contains(gs.DeliveryTerms_incotermCode))
                {
                    gs.DeliveryTerms_country = GetStringDocValue(nsh, "Declarations/Declaration[" + declarationIndex + "]/DestinationCountry");
                }
            }

            //GS/ValInf/1103001	invoiceCurrency	Měna faktury	currencyType	alphabeticLevel1
            //Declaration.Declaration.OriginalValueCurrency
            gs.invoiceCurrency = GetStringDocValue(nsh, "Declarations/Declaration[" + declarationIndex + "]/OriginalValueCurrency");

            //GS/ValInf/1103002	totalAmountInvoiced	Původní cena	valueType	decimalLevel1
            //Declaration.Declaration.OriginalValueAmount
            gs.totalAmountInvoiced = GetDecimalDocValue(nsh, "Declarations/Declaration[" + declarationIndex + "]/OriginalValueAmount");

            //GS/ValInf/1103005	exchangeRate	Kurs - Faktura - Valuty	monetaryExchangeRateType	decimalLevel1
            //Declaration.Declaration.ExchangeRate
            gs.exchangeRate = GetDecimalDocValue(nsh, "Declarations/Declaration[" + declarationIndex + "]/ExchangeRate");

            // In SCS mode the arrival transport means are filled by SetDoprprSCSDovozCP from the
            // whole shipment node. Otherwise one fixed entry is added.
            if (isSCS)
            {
                SetDoprprSCSDovozCP(model, nsh);
            }
            else
            {
                //Default: Consignment/ArrivalTransportMeans/Identification = "DALSALOR0254"
                model.Metadata_IsSingleArrivalTransportMeansForDocument = true;
                // The sequence number is derived from the current count, so on an empty list it is
                // 1.
                gs.Consignment_ArrivalTransportMeans.Add(new ArrivalTransportMeans()
                {
                    sequenceNumber = gs.Consignment_ArrivalTransportMeans.Count + 1,
                    typeOfIdentification = 40,
                    identificationNumber = "DALSALOR0254"
                });
            }

            //GS/defActTraMe/0612001	identity	Identifikace aktivního dopravního prostředku	identityType	textLevel2
            //GS/defActTraMe/0612002	nationality	Národní příslušnost aktivního dopravního prostředku	nationalityType	textLevel1
            model.Metadata_IsSingleActiveBorderTransportMeansForDocument = true;
            //Default value: "DE" Consignment.ActiveBorderTransportMeans.nationality = 'DE';
            gs.Consignment_ActiveBorderTransportMeans_nationality = "DE";

            //GS/Exp/0917001	name	Jméno a adresa	traderNameType	textLevel3
            //Declaration.ShipmentAddresses.ShipmentAddress.CustomerType="S"
            nodeTmp = nsh.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/ShipmentAddresses/ShipmentAddress[CustomerType=\"S\"]");
            // Exporter data comes from the ShipmentAddress with CustomerType S. If that address is
            // missing, all exporter fields stay unset and the document-level exporter flag is not
            // raised.
            if (nodeTmp != null)
            {
                // The same six values are copied to the goods shipment here and to the
                // document-level metadata below; the two sets must stay in sync when a field is
                // added.
                gs.Exporter_name = GetStringDocValue(nodeTmp, "Name");
                gs.Exporter_Address_streetAndNumber = GetStringDocValue(nodeTmp, "LineOne");
                gs.Exporter_Address_postcode = GetStringDocValue(nodeTmp, "Postal");
                gs.Exporter_Address_city = GetStringDocValue(nodeTmp, "City");
                gs.Exporter_Address_country = GetStringDocValue(nodeTmp, "Country");
                gs.Exporter_identificationNumber = GetStringDocValue(nodeTmp, "ExternalReferanceNumber");

                //GSE/SEA/0916001	name	Jméno a adresa	traderNameType	textLevel5
                model.Metadata_IsSingleExporterForDocument = true;
                // Document-level exporter copy, paired with the IsSingleExporterForDocument flag
                // set just above.
                model.Metadata_Exporter_name = GetStringDocValue(nodeTmp, "Name");
                model.Metadata_Exporter_Address_streetAndNumber = GetStringDocValue(nodeTmp, "LineOne");
                model.Metadata_Exporter_Address_postcode = GetStringDocValue(nodeTmp, "Postal");
                model.Metadata_Exporter_Address_city = GetStringDocValue(nodeTmp, "City");
                model.Metadata_Exporter_Address_country = GetStringDocValue(nodeTmp, "Country");
                model.Metadata_Exporter_identificationNumber = GetStringDocValue(nodeTmp, "ExternalReferanceNumber");
            }

            //GE/Imp/1001001	name	Jméno a adresa	traderNameType	textLevel3
            //GE/Imp/1001002	identificationNumber	Aktuální číslo EORI	traderIdentificationType	alphanumericLevel1
            //Declaration.ShipmentAddresses.ShipmentAddress.CustomerType="I"
            nodeTmp = nsh.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/ShipmentAddresses/ShipmentAddress[CustomerType=\"I\"]");
            // Importer data comes from the ShipmentAddress with CustomerType I. nodeTmp keeps this
            // node, or null, for the VAT lookup that follows.
            if (nodeTmp != null)
            {
                model.Importer_name = GetStringDocValue(nodeTmp, "Name");
                model.Importer_Address_streetAndNumber = GetStringDocValue(nodeTmp, "LineOne");
                model.Importer_Address_postcode = GetStringDocValue(nodeTmp, "Postal");
                model.Importer_Address_city = GetStringDocValue(nodeTmp, "City");
                model.Importer_Address_country = GetStringDocValue(nodeTmp, "Country");
                // The ExternalReferanceNumber element name is used exactly as spelled in the XML.
                string importerTaxNo = GetStringDocValue(nodeTmp, "ExternalReferanceNumber");
                // The identification number is stored only when it is non-empty and differs from
                // the one fixed value "CZ11111111". In either excluded case the field keeps
                // whatever the model already held.
                if (!string.IsNullOrEmpty(importerTaxNo) && importerTaxNo != "CZ11111111")
                {
                    model.Importer_identificationNumber = importerTaxNo;
                }
            }

            //GS/AFSREF/0303a	role	Role	fiscalReferenceRoleType	textLevel1
            //GS/AFSREF/0303b	VATIdentificationNumber	DIČ pro účely daně z přidané hodnoty	VATIdentificationNumberType	alphanumericLevel1
            //Declaration.ShipmentAddresses.ShipmentAddress.CustomerType="I"/ReferenceNumbers/ReferenceNumber[Type="VAT"]/Number
            string importerVatNo = nodeTmp?.SelectSingleNode("ReferenceNumbers/ReferenceNumber[Type=\"VAT\"]/Number")?.InnerText;
            // importerIsVCI records which source supplied the VAT number. It is later passed to
            // ResolveF49 for every item whose additional procedure is F49. The VAT lookup above
            // uses null-conditional access, so a missing importer address yields null rather than
            // an exception.
            bool importerIsVCI = false;
            // The importer's own VAT reference wins and is added with role FR7. Only when it is
            // empty is the declaration-level VCI number tried.
            if (!string.IsNullOrEmpty(importerVatNo))
            {
                // Sequence number is count plus one, so the first fiscal reference is 1.
                gs.AdditionalFiscalReference.Add(new AdditionalFiscalReference()
                {
                    sequenceNumber = gs.AdditionalFiscalReference.Count + 1,
                    role = "FR7",
                    VATIdentificationNumber = importerVatNo
                });
            }
            else
            {
                //Declaration.Declaration.ReferenceNumbers.ReferenceNumber.Type="VCI"
                importerVatNo = GetStringDocValue(nsh, "Declarations/Declaration[" + declarationIndex + "]/ReferenceNumbers/ReferenceNumber[Type=\"VCI\"]/Number");
                // A VCI number is added with role FR5 and sets importerIsVCI. If both sources are
                // empty, no fiscal reference is added and the flag stays false.
                if (!string.IsNullOrEmpty(importerVatNo))
                {
                    importerIsVCI = true;
                    gs.AdditionalFiscalReference.Add(new AdditionalFiscalReference()
                    {
                        sequenceNumber = gs.AdditionalFiscalReference.Count + 1,
                        role = "FR5",
                        VATIdentificationNumber = importerVatNo
                    });
                }
            }

            //DeclarationHeader.Declarant.name
            //default hodnota: "EXAMPLE PARCEL CARRIER CZ"
            model.Declarant_name = "EXAMPLE PARCEL CARRIER CZ";

            //DeclarationHeader.Declarant.identificationNumber
            //default hodnota: "CZ00000000"
            model.Declarant_identificationNumber = "CZ00000000";

            //DeclarationHeader.Declarant.Address.streetAndNumber 
            //default hodnota: "Example Street 1"
            model.Declarant_Address_streetAndNumber = "Example Street 1";

            //DeclarationHeader.Declarant.Address.postcode
            //default hodnota: "10000"
            model.Declarant_Address_postcode = "10000";

            //DeclarationHeader.Declarant.Address.city
            //default hodnota: "Example City"
            model.Declarant_Address_city = "Example City";

            //DeclarationHeader.Declarant.Address.country
            //default hodnota: "CZ"
            model.Declarant_Address_country = "CZ";

            //DeclarationHeader.Declarant.ContactPerson.name
            model.Declarant_ContactPerson_name = contactPersonName;

            //DeclarationHeader.Declarant.ContactPerson.phoneNumber
            model.Declarant_ContactPerson_phoneNumber = contactPersonPhoneNumber;

            //DeclarationHeader.Declarant.ContactPerson.eMailAddress
            model.Declarant_ContactPerson_eMailAddress = contactPersonEmail;

            //DeclarationHeader.Consignment.containerIndicator
            //default hodnota:
            //"Yes" pokud u nejaké komodity je  CTN( CommodityReferenceNumbers.CommodityReferenceNumber.FormType="CTN") <CommodityReferenceNumbers>data beru ze skupiny CommodityEntry                                                                                                 
            //"No" pokud u žádné komodity není CTN
            //Tato property je typu boolean
            gs.Consignment_containerIndicator = false;
            // The container indicator stays false for non-SCS input whatever the commodities
            // contain. In SCS mode a single CTN reference on any commodity of this declaration
            // sets it to true.
            if (isSCS)
            {
                if (nsh.SelectNodes("Declarations/Declaration[" + declarationIndex + "]/CommodityHeaders/CommodityHeader/CommodityEntries/CommodityEntry/CommodityReferenceNumbers/CommodityReferenceNumber[FormType = 'CTN']").Count > 0)
                {
                    gs.Consignment_containerIndicator = true;
                }
            }

            //GUA/GuaRef/1002001	guaranteeType	Druh zajištění	guaranteeTypeType	textLevel1
            //GUA/GuaRef/1002002	GRN	Referenční číslo	GRNType	alphanumericLevel1
            //GUA/GuaRef/1002003	accessCode	Licenční číslo	accessCodeType	alphanumericLevel1
            //GUA/GuaRef/1002004	amountToBeCovered	Hodnota zajišťovaného závazku	amountType	decimalLevel1
            //GUA/GuaRef/1002005	currencyCode	Kód měny ceny	currencyCodeType	textLevel1
            //GUARevOfGua/CusOfGua/0108001	referenceNumber	Referenční číslo	customsOfficeType	alphanumericLevel1
            model.Guarantee.Add(new Guarantee()
            {
                sequenceNumber = 1,
                guaranteeType = "1",
                GuaranteeReference = new List<GuaranteeReference>()
                {
                    new GuaranteeReference()
                    {
                        // The guarantee reference starts with the GASDN number, or 0 when it is
                        // missing. After the item loop it is increased by an amount per item, so
                        // this value is only the base.
                        sequenceNumber = 1,
                        GRN = "19CZ520000H020686",
                        //Atributy Guarantee.GuaranteeReference.accessCode a Guarantee.GuaranteeReference.currencyCode budou mít konstantní hodnoty  "2222", "CZK"
                        accessCode = "2222",
                        currencyCode = "CZK",
                        //Declaration/DeclarationReferenceNumbers/DeclarationReferenceNumber Number s Type=GASDN
                        //zda-li guaranteeType = 1, nezadávat v případě guaranteeType = 2 nebo 9 
                        //guaranteeType → DeclarationHeader.Guarantee.guaranteeType
                        amountToBeCovered = GetDecimalDocValue(nsh, "Declarations/Declaration[" + declarationIndex + "]/DeclarationReferenceNumbers/DeclarationReferenceNumber[Type=\"GASDN\"]/Number") ?? 0,
                        //Declaration.CustomsOffice.CustomsOfficeOfGuarantee.referenceNumber
                        //Default hodnota: "CZ411012"
                        CustomsOfficeOfGuarantee_referenceNumber = "CZ411012"
                    }
                }
            });

            // itemsCount is the 1-based position of the current header in sorted order. It becomes
            // the item number and the index of the item to reuse, independent of the LineNumber
            // values in the XML.
            int itemsCount = 0;

            //Declaration/CommodityHeaders/CommodityHeader
            int? lastItemPkg = 0;
            // LineNumber is compared as a number, so a declaration numbered 1, 2, 10 becomes items 1,
            // 2, 10.
            foreach (XmlNode node in nsh.SelectNodes("Declarations/Declaration[" + declarationIndex + "]/CommodityHeaders/CommodityHeader").Cast<XmlNode>().OrderBy(x => GetIntDocValue(x, "LineNumber")))
            {
                // commodityHeaderLine is not declared in this method, so it is a member of the
                // partial class. It holds the LineNumber text of the header being processed, and
                // that value remains there after the method returns.
                commodityHeaderLine = GetStringDocValue(node, "LineNumber");
                itemsCount++;
                GoodsShipmentItem gsi = new GoodsShipmentItem();
                // If the shipment already holds an item at this position it is reused and filled
                // in place. Otherwise a fresh item is appended, which keeps list position and
                // itemsCount aligned.
                if (gs.GoodsShipmentItem.Count >= itemsCount)
                {
                    gsi = gs.GoodsShipmentItem[itemsCount - 1];
                }
                else
                {
                    gs.GoodsShipmentItem.Add(gsi);
                }

                ////GSI/GooIte/0501001	goodsItemNumber	Číslo zboží	goodsItemNumberType	integerLevel3
                ////GSI/GooIte/0501002	declarationGoodsItemNumber	Pořadové číslo zboží v celním prohlášení	goodsItemNumberType	integerLevel3
                //Declaration/CommodityHeaders/CommodityHeader/CommodityEntries/CommodityEntry/LineNumber
                ////GoodsItemNumber    
                gsi.goodsItemNumber = itemsCount;
                ////declarationGoodsItemNumber    
                gsi.declarationGoodsItemNumber = itemsCount;

                // pref500 is true only for the exact text "500". It later decides F49 resolution
                // and whether RN0107 documents are added.
                bool pref500 = GetStringDocValue(node, "CommodityEntries/CommodityEntry/Preferance") == "500";

                //GSI/PreDocGoo/1203001	requestedProcedure	Povolený celní postup	procedureCodeType	numericLevel1
                //GSI/PreDocGoo/1203002	previousProcedure	Předchozí celní postup	procedureCodeType	numericLevel1
                //GSI/PreDocGoo/1203004	AdditionalProcedure	Dodatečný celní postup	procedureCategory	numericLevel3
                //Declaration/CommodityHeaders/CommodityHeader/CommodityEntries/CommodityEntry/ProcedureCodes/ProcedureCode
                string g23 = GetItemProcedure(node, false);
                // nadb7 stays null when the procedure code is malformed, and that null is what
                // IsRN0107Procedure receives further down.
                string nadb7 = null;
                // Only a code of exactly seven characters is split. Example: "4000C07" gives
                // requested "40", previous "00" and additional "C07". Any other length, or null,
                // records an error and leaves the procedure fields empty.
                if (g23 != null && g23.Length == 7)
                {
                    gsi.Procedure_requestedProcedure = g23.Substring(0, 2);
                    gsi.Procedure_previousProcedure = g23.Substring(2, 2);
                    nadb7 = g23.Substring(4, 3);
                    // F49 is resolved only for preference 500, through ResolveF49 with the
                    // importer VCI flag. Every other preference replaces it with "000".
                    if (nadb7 == "F49")
                    {
                        nadb7 = pref500 ? ResolveF49(nadb7, importerIsVCI) : "000";
                    }

                    // At most one additional procedure is added per item, always with sequence
                    // number 1.
                    gsi.Procedure_AdditionalProcedure.Add(new AdditionalProcedure() { sequenceNumber = 1, additionalProcedure = nadb7 });
                }
                else
                {
                    // The error is recorded through ErrAdd and processing of this item continues.
                    ErrAdd("G23 format");
                }


                //GSI/Com/0601001	descriptionOfGoods	Popisný název	goodsDescriptionType	textLevel4
                //LineNumber/CommodityEntries/CommodityEntry/Comments/Comment[CommentType = 'CLD']/Sequence  ORDER BY
                //LineNumber/CommodityEntries/CommodityEntry/Comments/Comment[CommentType = 'CLD']/CommentText
                string descriptionOfGoods = string.Concat(node.SelectNodes("CommodityEntries/CommodityEntry/Comments/Comment[CommentType=\"CLD\"]").Cast<XmlNode>().OrderBy(x => GetIntDocValue(x, "Sequence"))
                    .Select(x => GetStringDocValue(x, "CommentText")));

                // All CLD comment texts are joined in Sequence order with no separator. Example:
                // "RED " with sequence 2 and "BOX" with sequence 1 give "BOXRED ". An empty result
                // leaves the description untouched.
                if (!string.IsNullOrEmpty(descriptionOfGoods))
                {
                    gsi.Commodity_descriptionOfGoods = descriptionOfGoods;
                }

                
                // Only the first item gets the CMT comment appended. When no CLD text was set,
                // appending to a null string just yields the CMT text.
                if (itemsCount == 1)
                {
                    //Declaration.CommodityHeaders.CommodityHeader.CommodityEntries.CommodityEntry.Comments.Comment.CommentType="CMT"
                    nodeTmp = node.SelectSingleNode("CommodityEntries/CommodityEntry/Comments/Comment[CommentType=\"CMT\"]");
                    if (nodeTmp != null)
                    {
                        gsi.Commodity_descriptionOfGoods += GetStringDocValue(nodeTmp, "CommentText");
                    }
                }

                //GSI/Com/0601003	grossMass	Celková hmotnost zboží	grossMassType	decimalLevel4
                //Declaration.CommodityHeaders.CommodityHeader.CommodityEntries.CommodityEntry.LineQuantities.LineQuantity.FunctionCode="GWQ"/Quantity
                nodeTmp = node.SelectSingleNode("CommodityEntries/CommodityEntry/LineQuantities/LineQuantity[FunctionCode=\"GWQ\"]");
                // Gross mass is taken from the GWQ line quantity when present; otherwise the field
                // keeps its previous value.
                if (nodeTmp != null)
                {
                    gsi.Commodity_GoodsMeasure_grossMass = GetDecimalDocValue(nodeTmp, "Quantity");
                }

                //GSI/Com/0601004	netMass	Čistá hmotnost zboží	netMassType	decimalLevel4
                //Declaration.CommodityHeaders.CommodityHeader.CommodityEntries.CommodityEntry.LineQuantities.LineQuantity.FunctionCode="NWQ"/Quantity
                nodeTmp = node.SelectSingleNode("CommodityEntries/CommodityEntry/LineQuantities/LineQuantity[FunctionCode=\"NWQ\"]");
                // Net mass is first taken from the NWQ quantity.
                if (nodeTmp != null)
                {
                    gsi.Commodity_GoodsMeasure_netMass = GetDecimalDocValue(nodeTmp, "Quantity");
                }

                //Declaration.CommodityHeaders.CommodityHeader.CommodityEntries.CommodityEntry.Comments.Comment.CommentType="NWG"
                nodeTmp = node.SelectSingleNode("CommodityEntries/CommodityEntry/Comments/Comment[CommentType = 'NWG']");
                // A NWG comment runs after NWQ and overrides it, so when both exist the comment
                // text wins.
                if (nodeTmp != null)
                {
                    gsi.Commodity_GoodsMeasure_netMass = GetDecimalDocValue(nodeTmp, "CommentText");
                }

                //GSI/PreonCom/1502001	preference	Preference	preferenceCodeType	numericLevel4
                //Declaration/CommodityHeaders/CommodityHeader/CommodityEntries/CommodityEntry/Preferance
                gsi.Commodity_CalculationOfTaxes_preference = GetStringDocValue(node, "CommodityEntries/CommodityEntry/Preferance");

                //Declaration/CustomsCodes/CustomsCode[CustomCodeType=EVM]
                nodeTmp = nsh.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/CustomsCodes/CustomsCode[CustomCodeType=\"EVM\"]");
                // The valuation method and nature of transaction are declaration-level values read
                // again for every item, so all items get the same ones. The EVM value goes through
                // an integer parse before becoming a string.
                if (nodeTmp != null)
                {
                    gsi.CustomsValuation_valuationMethod = GetIntDocValue(nodeTmp, "CustomCodeValue")?.ToString();
                }

                gsi.natureOfTransaction = GetIntDocValue(nsh, "Declarations/Declaration[" + declarationIndex + "]/NatureOfTransaction");

                //GSI/Ori/Ori/1202001	countryOfOrigin	země původu	originDataType	alphabeticLevel3
                gsi.Origin_countryOfOrigin = GetStringDocValue(node, "CommodityEntries/CommodityEntry/OriginCountry");

                //GSI/Com/0601005	supplementaryUnits	Množství v přídavných jednotkách	supplementaryUnitsType	decimalLevel5
                //Declaration/CommodityHeaders/CommodityHeader/CommodityEntries/CommodityEntry/Comments/Comment[CommentType = 'GRM']/CommentText
                nodeTmp = node.SelectSingleNode("CommodityEntries/CommodityEntry/Comments/Comment[CommentType = 'GRM']");
                // Supplementary units come first from a GRM comment. A PRI quantity further down
                // overwrites this value whenever PRI is present.
                if (nodeTmp != null)
                {
                    gsi.Commodity_GoodsMeasure_supplementaryUnits = GetDecimalDocValue(nodeTmp, "CommentText");
                }

                //GSI/Pac/1202001	typeOfPackages	Druh obalů - poznávací znaky a čísla	packageType	textLevel5
                //GSI/Pac/1202002	numberOfPackages	Počet kusů v dodávce	packagesQuantityType	integerLevel5
                //Declaration.CommodityHeaders.CommodityHeader.CommodityEntries.CommodityEntry.LineQuantities.LineQuantity.FunctionCode="PKG" @UnitOfMeasure
                nodeTmp = node.SelectSingleNode("CommodityEntries/CommodityEntry/LineQuantities/LineQuantity[FunctionCode=\"PKG\"]");
                // Each item gets at most one packaging entry, with shipping marks "0" unless SCS
                // mode rewrites them.
                if (nodeTmp != null)
                {
                    gsi.Packaging.Add(new Packaging() { shippingMarks = "0", sequenceNumber = 1, typeOfPackages = GetStringDocValue(nodeTmp, "UnitOfMeasure"), numberOfPackages = GetIntDocValue(nodeTmp, "Quantity") });
                    if (isSCS)
                    {
                        //„1 - 1“
                        var pack = gsi.Packaging.LastOrDefault();
                        // lastItemPkg is captured only from the first item, and only when its
                        // package type is non-empty. Every later item reuses it. Example: the
                        // first item has 5 packages, so every item gets "1 - 5". If the first item
                        // has no PKG quantity, the marks read "1 - 0".
                        if (itemsCount == 1 && !string.IsNullOrEmpty(pack.typeOfPackages))
                        {
                            lastItemPkg = pack.numberOfPackages;
                        }
                        // The marks are overwritten on the packaging entry that was just added.
                        pack.shippingMarks = $"1 - {lastItemPkg}";
                    }
                }

                //GSI/Com/0601012	combinedNomenclatureCode	Celní sazebnice	combinedNomenclatureCodeType	integerLevel5
                //GSI/Com/0601013	taricCode	Kód taric	taricCodeType	integerLevel5
                //Declaration.CommodityHeaders.CommodityHeader.CommodityEntries.CommodityEntry.TariffNumber
                string tarifCode = GetStringDocValue(node,"CommodityEntries/CommodityEntry/TariffNumber");
                // The tariff number is cut into fixed-width parts. Example: "8471300000" gives
                // subheading "847130", combined nomenclature "00" and TARIC "00". An 8-character
                // value sets only the first two parts. Fewer than six characters records an error
                // and sets none.
                if (tarifCode.Length >= 6)
                {
                    gsi.Commodity_CommodityCode_harmonizedSystemSubheadingCode = tarifCode.Substring(0, 6);
                    if (tarifCode.Length >= 8)
                    {
                        gsi.Commodity_CommodityCode_combinedNomenclatureCode = tarifCode.Substring(6, 2);
                    }
                    if (tarifCode.Length >= 10)
                    {
                        gsi.Commodity_CommodityCode_taricCode = tarifCode.Substring(8, 2);
                    }
                }
                else
                {
                    ErrAdd("CommodityCode Format");
                }

                //GSI/Com/0601007	supplementaryUnits	Doplňující míra	supplementaryUnitsType	decimalLevel4
                //GSI/Com/0601020	natureOfTransaction	Povaha transakce	natureOfTransactionType	integerLevel3
                //Declaration.CommodityHeaders.CommodityHeader.CommodityEntries.CommodityEntry.LineQuantities.LineQuantity.FunctionCode="PRI"
                nodeTmp = node.SelectSingleNode("CommodityEntries/CommodityEntry/LineQuantities/LineQuantity[FunctionCode=\"PRI\"]");
                // With a PRI quantity the unit of measure is kept on the item. The supplementary
                // units are replaced by the quantity unless the unit is KGM or KGS, in which case
                // they are cleared to null and any GRM value is discarded.
                if (nodeTmp != null)
                {
                    gsi.Metadata_TaricMJ = GetStringDocValue(nodeTmp, "UnitOfMeasure");
                    if (gsi.Metadata_TaricMJ != "KGM" && gsi.Metadata_TaricMJ != "KGS")
                    {
                        gsi.Commodity_GoodsMeasure_supplementaryUnits = GetDecimalDocValue(nodeTmp, "Quantity");
                    }
                    else
                    {
                        gsi.Commodity_GoodsMeasure_supplementaryUnits = null;
                    }
                }

                //GSI/Com/0601016	taricAdditionalCode	Kód Taric dodatečné dimenze 1	taricAdditionalCodeType	alphanumericLevel4
                //Declaration.CommodityHeaders.CommodityHeader.CommodityEntries.CommodityEntry.DeclarationLicenses.DeclarationLicense.LicenseNumber = "E1"
                nodeTmp = node.SelectSingleNode("CommodityEntries/CommodityEntry/DeclarationLicenses/DeclarationLicense[LicenseNumber = 'E1']");
                // The E1 and E2 licences each add one TARIC additional code, numbered by the
                // current count. Example: E2 alone gets sequence 1, and with both present E1 is 1
                // and E2 is 2.
                if (nodeTmp != null)
                {
                    gsi.Commodity_CommodityCode_TaricAdditionalCode.Add(new TaricAdditionalCode()
                    {
                        sequenceNumber = gsi.Commodity_CommodityCode_TaricAdditionalCode.Count + 1,
                        taricAdditionalCode = GetStringDocValue(nodeTmp, "LicenseCode")
                    });
                }

                //GSI/Com/0601017	taricAdditionalCode	Kód Taric dodatečné dimenze 2	taricAdditionalCodeType	alphanumericLevel4
                //Declaration.CommodityHeaders.CommodityHeader.CommodityEntries.CommodityEntry.DeclarationLicenses.DeclarationLicense.LicenseNumber = "E2"
                nodeTmp = node.SelectSingleNode("CommodityEntries/CommodityEntry/DeclarationLicenses/DeclarationLicense[LicenseNumber = 'E2']");
                if (nodeTmp != null)
                {
                    gsi.Commodity_CommodityCode_TaricAdditionalCode.Add(new TaricAdditionalCode()
                    {
                        sequenceNumber = gsi.Commodity_CommodityCode_TaricAdditionalCode.Count + 1,
                        taricAdditionalCode = GetStringDocValue(nodeTmp, "LicenseCode")
                    });
                }

                //GSI/Com/0601018	nationalAdditionalCode	Kód národní dodatečné dimenze 1	nationalAdditionalCodeType	alphanumericLevel4
                //Declaration.CommodityHeaders.CommodityHeader.CommodityEntries.CommodityEntry.DeclarationLicenses.DeclarationLicense.LicenseNumber = "N1"
                nodeTmp = node.SelectSingleNode("CommodityEntries/CommodityEntry/DeclarationLicenses/DeclarationLicense[LicenseNumber = 'N1']");
                // N1 to N4 fill the national additional codes in that fixed order. Each present
                // licence takes the next sequence number, so the numbers stay contiguous when some
                // are missing.
                if (nodeTmp != null)
                {
                    gsi.Commodity_CommodityCode_NationalAdditionalCode.Add(new NationalAdditionalCode()
                    {
                        sequenceNumber = gsi.Commodity_CommodityCode_NationalAdditionalCode.Count + 1,
                        nationalAdditionalCode = GetStringDocValue(nodeTmp, "LicenseCode")
                    });
                }

                //GSI/Com/0601019	nationalAdditionalCode	Kód národní dodatečné dimenze 2	nationalAdditionalCodeType	alphanumericLevel4
                //Declaration.CommodityHeaders.CommodityHeader.CommodityEntries.CommodityEntry.DeclarationLicenses.DeclarationLicense.LicenseNumber = "N2"
                nodeTmp = node.SelectSingleNode("CommodityEntries/CommodityEntry/DeclarationLicenses/DeclarationLicense[LicenseNumber = 'N2']");
                if (nodeTmp != null)
                {
                    gsi.Commodity_CommodityCode_NationalAdditionalCode.Add(new NationalAdditionalCode()
                    {
                        sequenceNumber = gsi.Commodity_CommodityCode_NationalAdditionalCode.Count + 1,
                        nationalAdditionalCode = GetStringDocValue(nodeTmp, "LicenseCode")
                    });
                }

                //Declaration.CommodityHeaders.CommodityHeader.CommodityEntries.CommodityEntry.DeclarationLicenses.DeclarationLicense.LicenseNumber = "N3"
                nodeTmp = node.SelectSingleNode("CommodityEntries/CommodityEntry/DeclarationLicenses/DeclarationLicense[LicenseNumber = 'N3']");
                if (nodeTmp != null)
                {
                    gsi.Commodity_CommodityCode_NationalAdditionalCode.Add(new NationalAdditionalCode()
                    {
                        sequenceNumber = gsi.Commodity_CommodityCode_NationalAdditionalCode.Count + 1,
                        nationalAdditionalCode = GetStringDocValue(nodeTmp, "LicenseCode")
                    });
                }

                //Declaration.CommodityHeaders.CommodityHeader.CommodityEntries.CommodityEntry.DeclarationLicenses.DeclarationLicense.LicenseNumber = "N4"
                nodeTmp = node.SelectSingleNode("CommodityEntries/CommodityEntry/DeclarationLicenses/DeclarationLicense[LicenseNumber = 'N4']");
                if (nodeTmp != null)
                {
                    gsi.Commodity_CommodityCode_NationalAdditionalCode.Add(new NationalAdditionalCode()
                    {
                        sequenceNumber = gsi.Commodity_CommodityCode_NationalAdditionalCode.Count + 1,
                        nationalAdditionalCode = GetStringDocValue(nodeTmp, "LicenseCode")
                    });
                }

                //INV/In/1101002	itemAmountInvoiced	Celková částka k zaplacení za položky	itemAmountInvoicedType	decimalLevel3
                //LineNumber/CommodityEntries/CommodityEntry/TotalValue
                decimal? customsValue = GetDecimalDocValue(node, "CommodityEntries/CommodityEntry/TotalValue") ?? 0;
                // The invoiced amount is rounded up to a whole number. Example: 12.30 becomes 13.
                // A missing TotalValue counts as 0.
                gsi.Commodity_InvoiceLine_itemAmountInvoiced = Math.Ceiling(customsValue.Value);


                // Declaration.CommodityHeaders.CommodityHeader.CommodityEntries.CommodityEntry.TotalValue
                // Declaration.CommodityHeaders.CommodityHeader.CommodityEntries.CommodityEntry.Uplifts.Uplift.Type="OFA" Value
                decimal? customsVal2 = customsValue;
                // The type 5810 reference is the total value plus the OFA uplift, rounded up.
                // Example: 12.30 + 2.50 = 14.80 gives "15". Without OFA it equals the rounded
                // total value.
                nodeTmp = node.SelectSingleNode("CommodityEntries/CommodityEntry/Uplifts/Uplift[Type = 'OFA']");
                if (nodeTmp != null)
                {
                    // A missing OFA value counts as 0. Because customsValue was already defaulted
                    // to 0, the sum is always computed.
                    decimal OFA = GetDecimalDocValue(nodeTmp, "Value") ?? 0;
                    customsVal2 = customsValue != null ? customsValue + OFA : null;
                }

                //GSI/AddRef/1107001	sequenceNumber	Pořadové číslo	addReferenceCodeType	integerLevel3
                //GSI/AddRef/1107002	type	Kvalifikátor doplňkové reference	addReferenceCodeType	numericLevel1
                //GSI/AddRef/1107003	identityQualifier	Totožnost	identityType	alphanumericLevel1
                //GSI/AddRef/1107004	referenceNumber	Doplňková reference	addReferenceNumberType	alphanumericLevel1
                //Declaration.CommodityHeaders.CommodityHeader.CommodityEntries.CommodityEntry.TotalValue+Declaration.CommodityHeaders.CommodityHeader.CommodityEntries.CommodityEntry.Uplifts.Uplift.Type="OFA" Value
                gsi.AdditionalReference.Add(new AdditionalReference() { sequenceNumber = 1, type = "5810", referenceNumber = Math.Ceiling(customsVal2.Value).ToString() });

                //GSI/DutTaxGoo/0703003	statisticalValue	Statistická hodnota položky	statisticalValueType	decimalLevel4
                //Declaration/CommodityHeaders/CommodityHeader/CommodityEntries/CommodityEntry/StatisticalValue
                decimal? statVal = GetDecimalDocValue(node, "CommodityEntries/CommodityEntry/StatisticalValue") ?? 0;
                // The statistical value is rounded up like the invoiced amount and defaults to 0.
                gsi.statisticalValue = Math.Ceiling(statVal.Value);

                //GSI/AddRef/1107004	referenceNumber	Doplňková reference	addReferenceNumberType	alphanumericLevel1
                //GSI/AddRef/1107002	type	Kvalifikátor doplňkové reference	addReferenceCodeType	numericLevel1
                //Declaration.CommodityHeaders.CommodityHeader.CommodityEntries.CommodityEntry.Uplifts.Uplift[Type = 'DPH']/Value
                nodeTmp = node.SelectSingleNode("CommodityEntries/CommodityEntry/Uplifts/Uplift[Type = 'DPH']");
                // A DPH uplift adds a type 5820 reference after the 5810 one, rounded up. A
                // missing value gives "0".
                if (nodeTmp != null)
                {
                    decimal? dph = GetDecimalDocValue(nodeTmp, "Value") ?? 0;
                    gsi.AdditionalReference.Add(new AdditionalReference() { sequenceNumber = gsi.AdditionalReference.Count + 1, type = "5820", referenceNumber = Math.Ceiling(dph.Value).ToString() });
                }

                // Item documents are filled by SetDOCSDDovozCP, which receives the item, its
                // header node and the whole model.
                SetDOCSDDovozCP(gsi, node, model);

                // RN0107 documents are added only when preference is 500 and the additional
                // procedure qualifies for IsRN0107Procedure. When the procedure code failed to
                // parse, nadb7 is null. Inside this check the N337 previous document is added only
                // for declarations with an SDN number; it copies the first packaging entry's type
                // and count, or null when there is none.
                if (pref500 && IsRN0107Procedure(nadb7))
                {
                    AddRN0107DocumentsDDovozCP(gsi, node);
                }

                // The previous document exists only when the SDN number is present, the same
                // condition that makes the declaration type "A". The SEQ number is read from the
                // item's own commodity entry.
                if (!isDependent)
                {
                    //GSI – PreDoc[i]
                    //Declaration\DeclarationReferenceNumbers\DeclarationReferenceNumber - Type="SDN"
                    //GSI \ PreDocGoo \ 1210002 | referenceNumber
                    //PreviousDocument.referenceNumber
                    //GSI \ PreDocGoo \ 1210004 | goodsItemIdentifier
                    //Declaration.CommodityHeaders.CommodityHeader.CommodityEntries.CommodityEntry.ReferenceNumbers.ReferenceNumber.Type="SEQ"
                    gsi.PreviousDocument.Add(new PreviousDocument() { sequenceNumber = gsi.PreviousDocument.Count + 1, type = "N337", referenceNumber = declarationReferenceNumberSDN, goodsItemIdentifier = GetIntDocValue(node, "CommodityEntries/CommodityEntry/ReferenceNumbers/ReferenceNumber[Type=\"SEQ\"]/Number"), typeOfPackages = gsi.Packaging.FirstOrDefault()?.typeOfPackages, numberOfPackages = gsi.Packaging.FirstOrDefault()?.numberOfPackages });
                }

                //DutTax[i] .Des als invariant

                //GSI \ DutTaxGoo \ 1501002 | methodOfPayment
                //default value: "H"
                gsi.Commodity_CalculationOfTaxes_DutyAndTax_methodOfPayment = "H";

                //Redukce dle bodu 11 dokumentu První dovoz SCS_DALSALOR_NCTS.xlsx
                //Tato část na nastaví na GW AddRef[0] type = 5003.Value dle Declaration/DeclarationReferenceNumbers/DeclarationReferenceNumber - Number s Type=GASDN
                //GSI \ DutTaxGoo \ 1508 - ForInFieIdOfAppGuaCal
                //GSI / AddRef / 1107002 | type
                //GSI / AddRef / 1107004 | referenceNumber
                decimal? forInFieIdOfAppGuaCal = GetDecimalDocValue(nsh, "Declarations/Declaration[" + declarationIndex + "]/DeclarationReferenceNumbers/DeclarationReferenceNumber[Type=\"GASDN\"]/Number");
                // For non-SCS input, the GASDN amount is split evenly across all commodity headers
                // of the declaration. Each item gets the rounded-down share as a type 5003
                // reference. Example: 1000 over 3 headers is 333.33 and gives "333".
                decimal? forInFieIdOfAppGuaCal2 = null;
                try
                {
                    // Null arithmetic propagates, so a missing GASDN number leaves the share null.
                    // If the division throws, the empty catch leaves it null as well, and no 5003
                    // reference is added.
                    forInFieIdOfAppGuaCal2 = (forInFieIdOfAppGuaCal) / nsh.SelectNodes("Declarations/Declaration[" + declarationIndex + "]/CommodityHeaders/CommodityHeader").Count;
                }
                catch { }

                if (!isSCS && forInFieIdOfAppGuaCal2 != null)
                {
                    // Math.Floor is used here, while the other amounts in this loop are rounded up
                    // with Math.Ceiling.
                    gsi.AdditionalReference.Add(new AdditionalReference() { sequenceNumber = gsi.AdditionalReference.Count + 1, type = "5003", referenceNumber = Math.Floor(forInFieIdOfAppGuaCal2.Value).ToString() });
                }
            }

            //Konec FOR podle Declaration.CommodityHeaders.CommodityHeader
            model.Guarantee[0].GuaranteeReference[0].amountToBeCovered = Math.Ceiling((decimal)(model.Guarantee[0].GuaranteeReference[0].amountToBeCovered + (gs.GoodsShipmentItem.Count * 3) * kurzEUR));

            // The finished model is returned to the caller, which owns it from here. The guarantee
            // amount set just above grows by 3 times kurzEUR for each goods item and is then
            // rounded up. Example: base 1000, 4 items and a rate of 25 give 1000 + 12 * 25 = 1300.
            return model;
        }
    }
}

/*
 * Holds a fixed table of per-element rules for one declaration message, keyed by the
 * slash-separated path of each element from its top-level group, such as a consignment or a
 * consignment item. Each rule record gives the element's last path segment, a validation-type
 * label, a Czech display summary, whether the element is required, a pair of bounds, an optional
 * decimal precision and scale, a data-type name, an XML Schema built-in type name, an optional
 * regular expression, an optional codelist name and an optional comma-separated list of constraint
 * codes. The table is built once, when the static class is first initialised, and is read by
 * looking up an element's full path. Groups that occur at both consignment level and
 * consignment-item level, such as previous documents, supporting documents, additional references,
 * additional information and additional supply chain actors, have separate keys. Their rule
 * records carry the same ValidationType label and the same settings at both levels.
 */
using System;
using System.Collections.Generic;
namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ615C_Validation
    {
        /// <summary>
        /// Entries are added through collection-initializer Add calls, so giving a new entry a key
        /// that is already present throws during type initialisation and leaves the whole class
        /// unusable. Keys use the default string comparer, so a lookup must match a key's case and
        /// leading slash exactly; for example, "/Consignment/grossMass" finds the rule with
        /// required true, bounds 0.000001m to 9999999999999999m and precision 16, scale 6. Only the
        /// two grossMass entries set Precision and Scale. Every other entry leaves them null. The
        /// field is public and assignable, so callers share one instance.
        /// </summary>
        public static Dictionary<String, ValidationInfo> ValidationInfoDictionary = new()
            {
                { "/ExportOperation/LRN"
                 , new ValidationInfo
                        {
                            ElementName = "LRN", ValidationType = "LRN", Summary = "LRN"
                            , Required = true, Range = (1, 22), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null
                        }
                }
                ,{ "/ExportOperation/specificCircumstanceIndicator"
                 , new ValidationInfo
                        {
                            ElementName = "specificCircumstanceIndicator", ValidationType = "specificCircumstanceIndicator", Summary = "Ukazatel zvláštních okolností"
                            , Required = false, Range = (-1, 3), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = "UKAZOKO_V", Constraints = null
                        }
                }
                ,{ "/ExportOperation/storingFlag"
                 , new ValidationInfo
                        {
                            ElementName = "storingFlag", ValidationType = "storingFlag", Summary = "Výstup bude potvrzován v rámci eCM (elektronického leteckého manifestu)"
                            , Required = false, Range = (-1, -1), Precision = null, Scale = null
                            , DataType = "bool", ValidationFormat = "xs:boolean", RegEx = null, Codelist = null, Constraints = null
                        }
                }
                ,{ "/CustomsOfficeOfExitDeclared/referenceNumber"
                 , new ValidationInfo
                        {
                            ElementName = "referenceNumber", ValidationType = "referenceNumber", Summary = "Referenční číslo"
                            , Required = true, Range = (-1, 8), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = "^[A-Z]{2}[A-Z0-9]{6}$", Codelist = "CELU_EXT_DECL", Constraints = "RN079"
                        }
                }
                ,{ "/CustomsOfficeOfLodgement/referenceNumber"
                 , new ValidationInfo
                        {
                            ElementName = "referenceNumber", ValidationType = "referenceNumber_1", Summary = "Referenční číslo"
                            , Required = true, Range = (-1, 8), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = "^[A-Z]{2}[A-Z0-9]{6}$", Codelist = "CELUTVAR", Constraints = "RN009"
                        }
                }
                ,{ "/Declarant/identificationNumber"
                 , new ValidationInfo
                        {
                            ElementName = "identificationNumber", ValidationType = "identificationNumber", Summary = "Identifikační číslo"
                            , Required = true, Range = (1, 17), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = "R0940"
                        }
                }
                ,{ "/Declarant/ContactPerson/name"
                 , new ValidationInfo
                        {
                            ElementName = "name", ValidationType = "name", Summary = "Jméno"
                            , Required = true, Range = (1, 70), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null
                        }
                }
                ,{ "/Declarant/ContactPerson/phoneNumber"
                 , new ValidationInfo
                        {
                            ElementName = "phoneNumber", ValidationType = "phoneNumber", Summary = "Telefon"
                            , Required = true, Range = (1, 35), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null
                        }
                }
                ,{ "/Declarant/ContactPerson/eMailAddress"
                 , new ValidationInfo
                        {
                            ElementName = "eMailAddress", ValidationType = "eMailAddress", Summary = "E-mail"
                            , Required = false, Range = (0, 256), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:string", RegEx = @"^[^@]+@[^\.]+\..+$", Codelist = null, Constraints = null
                        }
                }
                ,{ "/Representative/identificationNumber"
                 , new ValidationInfo
                        {
                            ElementName = "identificationNumber", ValidationType = "identificationNumber_1", Summary = "Identifikační číslo"
                            , Required = true, Range = (3, 17), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}[!-~]{1,15}$", Codelist = null, Constraints = "G0002,R0533,R0995"
                        }
                }
                ,{ "/Representative/status"
                 , new ValidationInfo
                        {
                            ElementName = "status", ValidationType = "status", Summary = "Status"
                            , Required = true, Range = (0, 9), Precision = null, Scale = null
                            , DataType = "int", ValidationFormat = "xs:unsignedByte", RegEx = null, Codelist = "TYPZAST_V", Constraints = "RN471"
                        }
                }
                ,{ "/Representative/ContactPerson/name"
                 , new ValidationInfo
                        {
                            ElementName = "name", ValidationType = "name_1", Summary = "Jméno"
                            , Required = true, Range = (1, 70), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null
                        }
                }
                ,{ "/Representative/ContactPerson/phoneNumber"
                 , new ValidationInfo
                        {
                            ElementName = "phoneNumber", ValidationType = "phoneNumber_1", Summary = "Telefon"
                            , Required = true, Range = (1, 35), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null
                        }
                }
                ,{ "/Representative/ContactPerson/eMailAddress"
                 , new ValidationInfo
                        {
                            ElementName = "eMailAddress", ValidationType = "eMailAddress_1", Summary = "E-mail"
                            , Required = false, Range = (0, 256), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:string", RegEx = @"^[^@]+@[^\.]+\..+$", Codelist = null, Constraints = "G0002"
                        }
                }
                ,{ "/RepresentativeAtLodgement/identificationNumber"
                 , new ValidationInfo
                        {
                            ElementName = "identificationNumber", ValidationType = "identificationNumber_2", Summary = "Identifikační číslo"
                            , Required = true, Range = (3, 17), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}[!-~]{1,15}$", Codelist = null, Constraints = "G0002,R0995"
                        }
                }
                ,{ "/RepresentativeAtLodgement/status"
                 , new ValidationInfo
                        {
                            ElementName = "status", ValidationType = "status_1", Summary = "Status"
                            , Required = true, Range = (0, 9), Precision = null, Scale = null
                            , DataType = "int", ValidationFormat = "xs:unsignedByte", RegEx = null, Codelist = "TYPZAST_V", Constraints = "RN471"
                        }
                }
                ,{ "/RepresentativeAtLodgement/ContactPerson/name"
                 , new ValidationInfo
                        {
                            ElementName = "name", ValidationType = "name_2", Summary = "Jméno"
                            , Required = false, Range = (1, 70), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null
                        }
                }
                ,{ "/RepresentativeAtLodgement/ContactPerson/phoneNumber"
                 , new ValidationInfo
                        {
                            ElementName = "phoneNumber", ValidationType = "phoneNumber_2", Summary = "Telefon"
                            , Required = false, Range = (1, 35), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null
                        }
                }
                ,{ "/RepresentativeAtLodgement/ContactPerson/eMailAddress"
                 , new ValidationInfo
                        {
                            ElementName = "eMailAddress", ValidationType = "eMailAddress_2", Summary = "E-mail"
                            , Required = false, Range = (0, 256), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:string", RegEx = @"^[^@]+@[^\.]+\..+$", Codelist = null, Constraints = "G0002"
                        }
                }
                ,{ "/Consignment/containerIndicator"
                 , new ValidationInfo
                        {
                            ElementName = "containerIndicator", ValidationType = "containerIndicator", Summary = "Ukazatel kontejneru"
                            , Required = false, Range = (-1, -1), Precision = null, Scale = null
                            , DataType = "bool", ValidationFormat = "xs:boolean", RegEx = null, Codelist = null, Constraints = "C0591,G0332"
                        }
                }
                ,{ "/Consignment/grossMass"
                 , new ValidationInfo
                        {
                            ElementName = "grossMass", ValidationType = "grossMass", Summary = "Hrubá hmotnost"
                            , Required = true, Range = (0.000001m, 9999999999999999m), Precision = 16, Scale = 6
                            , DataType = "decimal", ValidationFormat = "xs:decimal", RegEx = @"^[0-9\-\+\.]+$", Codelist = null, Constraints = "G0002,R0994"
                        }
                }
                ,{ "/Consignment/referenceNumberUCR"
                 , new ValidationInfo
                        {
                            ElementName = "referenceNumberUCR", ValidationType = "referenceNumberUCR", Summary = "Referenční číslo UCR"
                            , Required = false, Range = (1, 35), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[ -~]{1,35}$", Codelist = null, Constraints = "C0059,C0335,G0002,S0013"
                        }
                }
                ,{ "/Consignment/Carrier/identificationNumber"
                 , new ValidationInfo
                        {
                            ElementName = "identificationNumber", ValidationType = "identificationNumber_3", Summary = "Identifikační číslo"
                            , Required = true, Range = (3, 17), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}[!-~]{1,15}$", Codelist = null, Constraints = "G0002,R0840"
                        }
                }
                ,{ "/Consignment/Carrier/ContactPerson/name"
                 , new ValidationInfo
                        {
                            ElementName = "name", ValidationType = "name_3", Summary = "Jméno"
                            , Required = true, Range = (1, 70), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null
                        }
                }
                ,{ "/Consignment/Carrier/ContactPerson/phoneNumber"
                 , new ValidationInfo
                        {
                            ElementName = "phoneNumber", ValidationType = "phoneNumber_3", Summary = "Telefon"
                            , Required = true, Range = (1, 35), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null
                        }
                }
                ,{ "/Consignment/Carrier/ContactPerson/eMailAddress"
                 , new ValidationInfo
                        {
                            ElementName = "eMailAddress", ValidationType = "eMailAddress_3", Summary = "E-mail"
                            , Required = false, Range = (0, 256), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:string", RegEx = @"^[^@]+@[^\.]+\..+$", Codelist = null, Constraints = "G0002"
                        }
                }
                ,{ "/Consignment/Consignor/identificationNumber"
                 , new ValidationInfo
                        {
                            ElementName = "identificationNumber", ValidationType = "identificationNumber_4", Summary = "Identifikační číslo"
                            , Required = false, Range = (3, 17), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}[!-~]{1,15}$", Codelist = null, Constraints = "G0002,R0840"
                        }
                }
                ,{ "/Consignment/Consignor/name"
                 , new ValidationInfo
                        {
                            ElementName = "name", ValidationType = "name_4", Summary = "Jméno"
                            , Required = false, Range = (1, 70), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = "C0050"
                        }
                }
                ,{ "/Consignment/Consignor/Address/streetAndNumber"
                 , new ValidationInfo
                        {
                            ElementName = "streetAndNumber", ValidationType = "streetAndNumber", Summary = "Ulice a číslo"
                            , Required = true, Range = (1, 70), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null
                        }
                }
                ,{ "/Consignment/Consignor/Address/postcode"
                 , new ValidationInfo
                        {
                            ElementName = "postcode", ValidationType = "postcode", Summary = "PSČ"
                            , Required = false, Range = (1, 17), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = "C0505"
                        }
                }
                ,{ "/Consignment/Consignor/Address/city"
                 , new ValidationInfo
                        {
                            ElementName = "city", ValidationType = "city", Summary = "Město"
                            , Required = true, Range = (1, 35), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null
                        }
                }
                ,{ "/Consignment/Consignor/Address/country"
                 , new ValidationInfo
                        {
                            ElementName = "country", ValidationType = "country", Summary = "Země"
                            , Required = true, Range = (-1, 2), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}$", Codelist = "ZEMADR2_V", Constraints = null
                        }
                }
                ,{ "/Consignment/Consignee/identificationNumber"
                 , new ValidationInfo
                        {
                            ElementName = "identificationNumber", ValidationType = "identificationNumber_5", Summary = "Identifikační číslo"
                            , Required = false, Range = (3, 17), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}[!-~]{1,15}$", Codelist = null, Constraints = "G0002,R0840"
                        }
                }
                ,{ "/Consignment/Consignee/name"
                 , new ValidationInfo
                        {
                            ElementName = "name", ValidationType = "name_5", Summary = "Jméno"
                            , Required = false, Range = (1, 70), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = "C0050"
                        }
                }
                ,{ "/Consignment/Consignee/Address/streetAndNumber"
                 , new ValidationInfo
                        {
                            ElementName = "streetAndNumber", ValidationType = "streetAndNumber_1", Summary = "Ulice a číslo"
                            , Required = true, Range = (1, 70), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null
                        }
                }
                ,{ "/Consignment/Consignee/Address/postcode"
                 , new ValidationInfo
                        {
                            ElementName = "postcode", ValidationType = "postcode_1", Summary = "PSČ"
                            , Required = false, Range = (1, 17), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = "C0505"
                        }
                }
                ,{ "/Consignment/Consignee/Address/city"
                 , new ValidationInfo
                        {
                            ElementName = "city", ValidationType = "city_1", Summary = "Město"
                            , Required = true, Range = (1, 35), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null
                        }
                }
                ,{ "/Consignment/Consignee/Address/country"
                 , new ValidationInfo
                        {
                            ElementName = "country", ValidationType = "country_1", Summary = "Země"
                            , Required = true, Range = (-1, 2), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}$", Codelist = "ZEMADR2_V", Constraints = null
                        }
                }
                ,{ "/Consignment/AdditionalSupplyChainActor/sequenceNumber"
                 , new ValidationInfo
                        {
                            ElementName = "sequenceNumber", ValidationType = "sequenceNumber_10", Summary = "Pořadové číslo"
                            , Required = true, Range = (1, 99999), Precision = null, Scale = null
                            , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null, Codelist = null, Constraints = "R0987"
                        }
                }
                ,{ "/Consignment/AdditionalSupplyChainActor/role"
                 , new ValidationInfo
                        {
                            ElementName = "role", ValidationType = "role_1", Summary = "Role"
                            , Required = true, Range = (1, 3), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Za-z]{1,3}$", Codelist = "ROLUCDOR", Constraints = null
                        }
                }
                ,{ "/Consignment/AdditionalSupplyChainActor/identificationNumber"
                 , new ValidationInfo
                        {
                            ElementName = "identificationNumber", ValidationType = "identificationNumber_10", Summary = "Identifikační číslo"
                            , Required = true, Range = (3, 17), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}[!-~]{1,15}$", Codelist = null, Constraints = "G0002,R0840"
                        }
                }
                ,{ "/Consignment/TransportEquipment/sequenceNumber"
                 , new ValidationInfo
                        {
                            ElementName = "sequenceNumber", ValidationType = "sequenceNumber_1", Summary = "Pořadové číslo"
                            , Required = true, Range = (1, 99999), Precision = null, Scale = null
                            , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null, Codelist = null, Constraints = "R0987"
                        }
                }
                ,{ "/Consignment/TransportEquipment/containerIdentificationNumber"
                 , new ValidationInfo
                        {
                            ElementName = "containerIdentificationNumber", ValidationType = "containerIdentificationNumber", Summary = "Identifikační číslo kontejneru"
                            , Required = false, Range = (1, 17), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[ -~]{1,17}$", Codelist = null, Constraints = "C0055,G0002"
                        }
                }
                ,{ "/Consignment/TransportEquipment/numberOfSeals"
                 , new ValidationInfo
                        {
                            ElementName = "numberOfSeals", ValidationType = "numberOfSeals", Summary = "Počet závěr"
                            , Required = true, Range = (0, 9999), Precision = null, Scale = null
                            , DataType = "int", ValidationFormat = "xs:unsignedShort", RegEx = null, Codelist = null, Constraints = "R0448"
                        }
                }
                ,{ "/Consignment/TransportEquipment/Seal/sequenceNumber"
                 , new ValidationInfo
                        {
                            ElementName = "sequenceNumber", ValidationType = "sequenceNumber_2", Summary = "Pořadové číslo"
                            , Required = true, Range = (1, 99999), Precision = null, Scale = null
                            , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null, Codelist = null, Constraints = "R0987"
                        }
                }
                ,{ "/Consignment/TransportEquipment/Seal/identifier"
                 , new ValidationInfo
                        {
                            ElementName = "identifier", ValidationType = "identifier", Summary = "Identifikátor"
                            , Required = true, Range = (1, 20), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null
                        }
                }
                ,{ "/Consignment/TransportEquipment/GoodsReference/sequenceNumber"
                 , new ValidationInfo
                        {
                            ElementName = "sequenceNumber", ValidationType = "sequenceNumber_3", Summary = "Pořadové číslo"
                            , Required = true, Range = (1, 99999), Precision = null, Scale = null
                            , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null, Codelist = null, Constraints = "R0987"
                        }
                }
                ,{ "/Consignment/TransportEquipment/GoodsReference/declarationGoodsItemNumber"
                 , new ValidationInfo
                        {
                            ElementName = "declarationGoodsItemNumber", ValidationType = "declarationGoodsItemNumber", Summary = "Číslo položky zboží"
                            , Required = true, Range = (1, 999), Precision = null, Scale = null
                            , DataType = "int", ValidationFormat = "xs:unsignedShort", RegEx = null, Codelist = null, Constraints = "G0999"
                        }
                }
                ,{ "/Consignment/LocationOfGoods/typeOfLocation"
                 , new ValidationInfo
                        {
                            ElementName = "typeOfLocation", ValidationType = "typeOfLocation", Summary = "Typ umístění"
                            , Required = true, Range = (-1, 1), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Za-z]$", Codelist = "TYPUMIST", Constraints = null
                        }
                }
                ,{ "/Consignment/LocationOfGoods/qualifierOfIdentification"
                 , new ValidationInfo
                        {
                            ElementName = "qualifierOfIdentification", ValidationType = "qualifierOfIdentification", Summary = "Kvalifikátor identifikace"
                            , Required = true, Range = (-1, 1), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Za-z]$", Codelist = "KVIDEN", Constraints = "G0500"
                        }
                }
                ,{ "/Consignment/LocationOfGoods/authorisationNumber"
                 , new ValidationInfo
                        {
                            ElementName = "authorisationNumber", ValidationType = "authorisationNumber", Summary = "Číslo povolení"
                            , Required = false, Range = (1, 35), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = "C0394"
                        }
                }
                ,{ "/Consignment/LocationOfGoods/additionalIdentifier"
                 , new ValidationInfo
                        {
                            ElementName = "additionalIdentifier", ValidationType = "additionalIdentifier", Summary = "Další identifikátor"
                            , Required = false, Range = (1, 4), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = "C0671"
                        }
                }
                ,{ "/Consignment/LocationOfGoods/UNLocode"
                 , new ValidationInfo
                        {
                            ElementName = "UNLocode", ValidationType = "UNLocode", Summary = "Kód UN/LOCODE"
                            , Required = false, Range = (1, 17), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = "UNLOCEXT", Constraints = "C0394"
                        }
                }
                ,{ "/Consignment/LocationOfGoods/CustomsOffice/referenceNumber"
                 , new ValidationInfo
                        {
                            ElementName = "referenceNumber", ValidationType = "referenceNumber_2", Summary = "Referenční číslo"
                            , Required = true, Range = (-1, 8), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = "^[A-Z]{2}[A-Z0-9]{6}$", Codelist = "CELUTVAR", Constraints = null
                        }
                }
                ,{ "/Consignment/LocationOfGoods/GNSS/latitude"
                 , new ValidationInfo
                        {
                            ElementName = "latitude", ValidationType = "latitude", Summary = "Zeměpisná šířka"
                            , Required = true, Range = (0, 17), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[+-]?([0-8]?[0-9]\.[0-9]{5,7}|90.000000?0?)$", Codelist = null, Constraints = null
                        }
                }
                ,{ "/Consignment/LocationOfGoods/GNSS/longitude"
                 , new ValidationInfo
                        {
                            ElementName = "longitude", ValidationType = "longitude", Summary = "Zeměpisná délka"
                            , Required = true, Range = (0, 17), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[+-]?((0?[0-9]?|1[0-7])[0-9]\.[0-9]{5,7}|180.000000?0?)$", Codelist = null, Constraints = null
                        }
                }
                ,{ "/Consignment/LocationOfGoods/EconomicOperator/identificationNumber"
                 , new ValidationInfo
                        {
                            ElementName = "identificationNumber", ValidationType = "identificationNumber_7", Summary = "Identifikační číslo"
                            , Required = true, Range = (3, 17), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}[!-~]{1,15}$", Codelist = null, Constraints = "G0002,R0995"
                        }
                }
                ,{ "/Consignment/LocationOfGoods/Address/streetAndNumber"
                 , new ValidationInfo
                        {
                            ElementName = "streetAndNumber", ValidationType = "streetAndNumber_2", Summary = "Ulice a číslo"
                            , Required = true, Range = (1, 70), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null
                        }
                }
                ,{ "/Consignment/LocationOfGoods/Address/postcode"
                 , new ValidationInfo
                        {
                            ElementName = "postcode", ValidationType = "postcode_2", Summary = "PSČ"
                            , Required = false, Range = (1, 17), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = "C0505"
                        }
                }
                ,{ "/Consignment/LocationOfGoods/Address/city"
                 , new ValidationInfo
                        {
                            ElementName = "city", ValidationType = "city_2", Summary = "Město"
                            , Required = true, Range = (1, 35), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null
                        }
                }
                ,{ "/Consignment/LocationOfGoods/Address/country"
                 , new ValidationInfo
                        {
                            ElementName = "country", ValidationType = "country_2", Summary = "Země"
                            , Required = true, Range = (-1, 2), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}$", Codelist = "ZEMEEU", Constraints = null
                        }
                }
                ,{ "/Consignment/LocationOfGoods/PostcodeAddress/houseNumber"
                 , new ValidationInfo
                        {
                            ElementName = "houseNumber", ValidationType = "houseNumber", Summary = "Číslo domu"
                            , Required = false, Range = (1, 17), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = "C0382"
                        }
                }
                ,{ "/Consignment/LocationOfGoods/PostcodeAddress/postcode"
                 , new ValidationInfo
                        {
                            ElementName = "postcode", ValidationType = "postcode_3", Summary = "PSČ"
                            , Required = true, Range = (1, 17), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null
                        }
                }
                ,{ "/Consignment/LocationOfGoods/PostcodeAddress/country"
                 , new ValidationInfo
                        {
                            ElementName = "country", ValidationType = "country_3", Summary = "Země"
                            , Required = true, Range = (-1, 2), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}$", Codelist = "ZEMPSC", Constraints = null
                        }
                }
                ,{ "/Consignment/LocationOfGoods/ContactPerson/name"
                 , new ValidationInfo
                        {
                            ElementName = "name", ValidationType = "name_6", Summary = "Jméno"
                            , Required = true, Range = (1, 70), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null
                        }
                }
                ,{ "/Consignment/LocationOfGoods/ContactPerson/phoneNumber"
                 , new ValidationInfo
                        {
                            ElementName = "phoneNumber", ValidationType = "phoneNumber_4", Summary = "Telefon"
                            , Required = true, Range = (1, 35), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null
                        }
                }
                ,{ "/Consignment/LocationOfGoods/ContactPerson/eMailAddress"
                 , new ValidationInfo
                        {
                            ElementName = "eMailAddress", ValidationType = "eMailAddress_4", Summary = "E-mail"
                            , Required = false, Range = (0, 256), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:string", RegEx = @"^[^@]+@[^\.]+\..+$", Codelist = null, Constraints = null
                        }
                }
                ,{ "/Consignment/CountryOfRoutingOfConsignment/sequenceNumber"
                 , new ValidationInfo
                        {
                            ElementName = "sequenceNumber", ValidationType = "sequenceNumber_4", Summary = "Pořadové číslo"
                            , Required = true, Range = (1, 99999), Precision = null, Scale = null
                            , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null, Codelist = null, Constraints = "R0987"
                        }
                }
                ,{ "/Consignment/CountryOfRoutingOfConsignment/country"
                 , new ValidationInfo
                        {
                            ElementName = "country", ValidationType = "country_4", Summary = "Země"
                            , Required = true, Range = (-1, 2), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}$", Codelist = "ZEME_V", Constraints = null
                        }
                }
                ,{ "/Consignment/PreviousDocument/sequenceNumber"
                 , new ValidationInfo
                        {
                            ElementName = "sequenceNumber", ValidationType = "sequenceNumber_13", Summary = "Pořadové číslo"
                            , Required = true, Range = (1, 99999), Precision = null, Scale = null
                            , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null, Codelist = null, Constraints = "R0987"
                        }
                }
                ,{ "/Consignment/PreviousDocument/type"
                 , new ValidationInfo
                        {
                            ElementName = "type", ValidationType = "type_4", Summary = "Druh"
                            , Required = true, Range = (-1, 4), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = "DOKPRE3_V", Constraints = "RN036"
                        }
                }
                ,{ "/Consignment/PreviousDocument/referenceNumber"
                 , new ValidationInfo
                        {
                            ElementName = "referenceNumber", ValidationType = "referenceNumber_7", Summary = "Referenční číslo"
                            , Required = true, Range = (1, 70), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = "R0021,RN032"
                        }
                }
                ,{ "/Consignment/SupportingDocument/sequenceNumber"
                 , new ValidationInfo
                        {
                            ElementName = "sequenceNumber", ValidationType = "sequenceNumber_14", Summary = "Pořadové číslo"
                            , Required = true, Range = (1, 99999), Precision = null, Scale = null
                            , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null, Codelist = null, Constraints = "R0987"
                        }
                }
                ,{ "/Consignment/SupportingDocument/type"
                 , new ValidationInfo
                        {
                            ElementName = "type", ValidationType = "type_5", Summary = "Druh"
                            , Required = true, Range = (-1, 4), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = "DRUPODKL_V", Constraints = "G0057"
                        }
                }
                ,{ "/Consignment/SupportingDocument/referenceNumber"
                 , new ValidationInfo
                        {
                            ElementName = "referenceNumber", ValidationType = "referenceNumber_8", Summary = "Referenční číslo"
                            , Required = true, Range = (1, 70), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = "R0021"
                        }
                }
                ,{ "/Consignment/TransportDocument/sequenceNumber"
                 , new ValidationInfo
                        {
                            ElementName = "sequenceNumber", ValidationType = "sequenceNumber_7", Summary = "Pořadové číslo"
                            , Required = true, Range = (1, 99999), Precision = null, Scale = null
                            , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null, Codelist = null, Constraints = "R0987"
                        }
                }
                ,{ "/Consignment/TransportDocument/type"
                 , new ValidationInfo
                        {
                            ElementName = "type", ValidationType = "type_2", Summary = "Druh"
                            , Required = true, Range = (-1, 4), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = "TYPRDOK_V", Constraints = "G0057"
                        }
                }
                ,{ "/Consignment/TransportDocument/referenceNumber"
                 , new ValidationInfo
                        {
                            ElementName = "referenceNumber", ValidationType = "referenceNumber_5", Summary = "Referenční číslo"
                            , Required = true, Range = (1, 70), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = "R0021"
                        }
                }
                ,{ "/Consignment/AdditionalReference/sequenceNumber"
                 , new ValidationInfo
                        {
                            ElementName = "sequenceNumber", ValidationType = "sequenceNumber_15", Summary = "Pořadové číslo"
                            , Required = true, Range = (1, 99999), Precision = null, Scale = null
                            , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null, Codelist = null, Constraints = "R0987"
                        }
                }
                ,{ "/Consignment/AdditionalReference/type"
                 , new ValidationInfo
                        {
                            ElementName = "type", ValidationType = "type_6", Summary = "Druh"
                            , Required = true, Range = (-1, 4), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = "DALPOD_V", Constraints = "G0057,RN030"
                        }
                }
                ,{ "/Consignment/AdditionalReference/referenceNumber"
                 , new ValidationInfo
                        {
                            ElementName = "referenceNumber", ValidationType = "referenceNumber_9", Summary = "Referenční číslo"
                            , Required = false, Range = (1, 70), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = "R0021"
                        }
                }
                ,{ "/Consignment/AdditionalInformation/sequenceNumber"
                 , new ValidationInfo
                        {
                            ElementName = "sequenceNumber", ValidationType = "sequenceNumber_16", Summary = "Pořadové číslo"
                            , Required = true, Range = (1, 99999), Precision = null, Scale = null
                            , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null, Codelist = null, Constraints = "R0987"
                        }
                }
                ,{ "/Consignment/AdditionalInformation/code"
                 , new ValidationInfo
                        {
                            ElementName = "code", ValidationType = "code_1", Summary = "Kód"
                            , Required = true, Range = (-1, 5), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = "ZVLZAZ3_V", Constraints = "G0057"
                        }
                }
                ,{ "/Consignment/AdditionalInformation/text"
                 , new ValidationInfo
                        {
                            ElementName = "text", ValidationType = "text_1", Summary = "Text"
                            , Required = false, Range = (1, 512), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:normalizedString", RegEx = null, Codelist = null, Constraints = null
                        }
                }
                ,{ "/Consignment/TransportCharges/methodOfPayment"
                 , new ValidationInfo
                        {
                            ElementName = "methodOfPayment", ValidationType = "methodOfPayment", Summary = "Způsob platby"
                            , Required = true, Range = (-1, 1), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = "^[A-Z]*$", Codelist = "PLATPRE", Constraints = null
                        }
                }
                ,{ "/Consignment/ConsignmentItem/declarationGoodsItemNumber"
                 , new ValidationInfo
                        {
                            ElementName = "declarationGoodsItemNumber", ValidationType = "declarationGoodsItemNumber_1", Summary = "Číslo položky"
                            , Required = true, Range = (1, 99999), Precision = null, Scale = null
                            , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null, Codelist = null, Constraints = "R0007"
                        }
                }
                ,{ "/Consignment/ConsignmentItem/referenceNumberUCR"
                 , new ValidationInfo
                        {
                            ElementName = "referenceNumberUCR", ValidationType = "referenceNumberUCR_1", Summary = "Referenční číslo UCR"
                            , Required = false, Range = (1, 35), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[ -~]{1,35}$", Codelist = null, Constraints = "C0059,C0471,G0002,R0201,S0014"
                        }
                }
                ,{ "/Consignment/ConsignmentItem/Consignor/identificationNumber"
                 , new ValidationInfo
                        {
                            ElementName = "identificationNumber", ValidationType = "identificationNumber_8", Summary = "Identifikační číslo"
                            , Required = false, Range = (3, 17), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}[!-~]{1,15}$", Codelist = null, Constraints = "G0002,R0840"
                        }
                }
                ,{ "/Consignment/ConsignmentItem/Consignor/name"
                 , new ValidationInfo
                        {
                            ElementName = "name", ValidationType = "name_7", Summary = "Jméno"
                            , Required = false, Range = (1, 70), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = "C0050"
                        }
                }
                ,{ "/Consignment/ConsignmentItem/Consignor/Address/streetAndNumber"
                 , new ValidationInfo
                        {
                            ElementName = "streetAndNumber", ValidationType = "streetAndNumber_3", Summary = "Ulice a číslo"
                            , Required = true, Range = (1, 70), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null
                        }
                }
                ,{ "/Consignment/ConsignmentItem/Consignor/Address/postcode"
                 , new ValidationInfo
                        {
                            ElementName = "postcode", ValidationType = "postcode_4", Summary = "PSČ"
                            , Required = false, Range = (1, 17), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = "C0505"
                        }
                }
                ,{ "/Consignment/ConsignmentItem/Consignor/Address/city"
                 , new ValidationInfo
                        {
                            ElementName = "city", ValidationType = "city_3", Summary = "Město"
                            , Required = true, Range = (1, 35), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null
                        }
                }
                ,{ "/Consignment/ConsignmentItem/Consignor/Address/country"
                 , new ValidationInfo
                        {
                            ElementName = "country", ValidationType = "country_5", Summary = "Země"
                            , Required = true, Range = (-1, 2), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}$", Codelist = "ZEMADR2_V", Constraints = null
                        }
                }
                ,{ "/Consignment/ConsignmentItem/Consignee/identificationNumber"
                 , new ValidationInfo
                        {
                            ElementName = "identificationNumber", ValidationType = "identificationNumber_9", Summary = "Identifikační číslo"
                            , Required = false, Range = (3, 17), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}[!-~]{1,15}$", Codelist = null, Constraints = "G0002,R0840"
                        }
                }
                ,{ "/Consignment/ConsignmentItem/Consignee/name"
                 , new ValidationInfo
                        {
                            ElementName = "name", ValidationType = "name_8", Summary = "Jméno"
                            , Required = false, Range = (1, 70), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = "C0050"
                        }
                }
                ,{ "/Consignment/ConsignmentItem/Consignee/Address/streetAndNumber"
                 , new ValidationInfo
                        {
                            ElementName = "streetAndNumber", ValidationType = "streetAndNumber_4", Summary = "Ulice a číslo"
                            , Required = true, Range = (1, 70), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null
                        }
                }
                ,{ "/Consignment/ConsignmentItem/Consignee/Address/postcode"
                 , new ValidationInfo
                        {
                            ElementName = "postcode", ValidationType = "postcode_5", Summary = "PSČ"
                            , Required = false, Range = (1, 17), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = "C0505"
                        }
                }
                ,{ "/Consignment/ConsignmentItem/Consignee/Address/city"
                 , new ValidationInfo
                        {
                            ElementName = "city", ValidationType = "city_4", Summary = "Město"
                            , Required = true, Range = (1, 35), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null
                        }
                }
                ,{ "/Consignment/ConsignmentItem/Consignee/Address/country"
                 , new ValidationInfo
                        {
                            ElementName = "country", ValidationType = "country_6", Summary = "Země"
                            , Required = true, Range = (-1, 2), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}$", Codelist = "ZEMADR2_V", Constraints = null
                        }
                }
                ,{ "/Consignment/ConsignmentItem/AdditionalSupplyChainActor/sequenceNumber"
                 , new ValidationInfo
                        {
                            ElementName = "sequenceNumber", ValidationType = "sequenceNumber_10", Summary = "Pořadové číslo"
                            , Required = true, Range = (1, 99999), Precision = null, Scale = null
                            , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null, Codelist = null, Constraints = "R0987"
                        }
                }
                ,{ "/Consignment/ConsignmentItem/AdditionalSupplyChainActor/role"
                 , new ValidationInfo
                        {
                            ElementName = "role", ValidationType = "role_1", Summary = "Role"
                            , Required = true, Range = (1, 3), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Za-z]{1,3}$", Codelist = "ROLUCDOR", Constraints = null
                        }
                }
                ,{ "/Consignment/ConsignmentItem/AdditionalSupplyChainActor/identificationNumber"
                 , new ValidationInfo
                        {
                            ElementName = "identificationNumber", ValidationType = "identificationNumber_10", Summary = "Identifikační číslo"
                            , Required = true, Range = (3, 17), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}[!-~]{1,15}$", Codelist = null, Constraints = "G0002,R0840"
                        }
                }
                ,{ "/Consignment/ConsignmentItem/Commodity/descriptionOfGoods"
                 , new ValidationInfo
                        {
                            ElementName = "descriptionOfGoods", ValidationType = "descriptionOfGoods", Summary = "Popis zboží"
                            , Required = false, Range = (1, 512), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:normalizedString", RegEx = null, Codelist = null, Constraints = null
                        }
                }
                ,{ "/Consignment/ConsignmentItem/Commodity/cusCode"
                 , new ValidationInfo
                        {
                            ElementName = "cusCode", ValidationType = "cusCode", Summary = "Kód CUS"
                            , Required = false, Range = (-1, 9), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = "CUSKOD", Constraints = "G0215"
                        }
                }
                ,{ "/Consignment/ConsignmentItem/Commodity/CommodityCode/harmonizedSystemSubHeadingCode"
                 , new ValidationInfo
                        {
                            ElementName = "harmonizedSystemSubHeadingCode", ValidationType = "harmonizedSystemSubHeadingCode", Summary = "Kód položky harmonizovaného systému"
                            , Required = true, Range = (-1, 6), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = "HS6", Constraints = "RN039"
                        }
                }
                ,{ "/Consignment/ConsignmentItem/Commodity/CommodityCode/combinedNomenclatureCode"
                 , new ValidationInfo
                        {
                            ElementName = "combinedNomenclatureCode", ValidationType = "combinedNomenclatureCode", Summary = "Kód kombinované nomenklatury"
                            , Required = false, Range = (-1, 2), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null
                        }
                }
                ,{ "/Consignment/ConsignmentItem/Commodity/DangerousGoods/sequenceNumber"
                 , new ValidationInfo
                        {
                            ElementName = "sequenceNumber", ValidationType = "sequenceNumber_11", Summary = "Pořadové číslo"
                            , Required = true, Range = (1, 99999), Precision = null, Scale = null
                            , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null, Codelist = null, Constraints = "R0987"
                        }
                }
                ,{ "/Consignment/ConsignmentItem/Commodity/DangerousGoods/UNNumber"
                 , new ValidationInfo
                        {
                            ElementName = "UNNumber", ValidationType = "UNNumber", Summary = "OSN číslo"
                            , Required = true, Range = (-1, 4), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = "NEBZBOZOSN", Constraints = null
                        }
                }
                ,{ "/Consignment/ConsignmentItem/Commodity/GoodsMeasure/grossMass"
                 , new ValidationInfo
                        {
                            ElementName = "grossMass", ValidationType = "grossMass_1", Summary = "Hrubá hmotnost"
                            , Required = true, Range = (0, 9999999999999999m), Precision = 16, Scale = 6
                            , DataType = "decimal", ValidationFormat = "xs:decimal", RegEx = @"^[0-9\-\+\.]+$", Codelist = null, Constraints = "G0107,G0108,R0021,R0221,R0222"
                        }
                }
                ,{ "/Consignment/ConsignmentItem/Packaging/sequenceNumber"
                 , new ValidationInfo
                        {
                            ElementName = "sequenceNumber", ValidationType = "sequenceNumber_12", Summary = "Pořadové číslo"
                            , Required = true, Range = (1, 99999), Precision = null, Scale = null
                            , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null, Codelist = null, Constraints = "R0987"
                        }
                }
                ,{ "/Consignment/ConsignmentItem/Packaging/typeOfPackages"
                 , new ValidationInfo
                        {
                            ElementName = "typeOfPackages", ValidationType = "typeOfPackages", Summary = "Druh nákladových kusů"
                            , Required = true, Range = (-1, 2), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = "BALENI", Constraints = "R0220"
                        }
                }
                ,{ "/Consignment/ConsignmentItem/Packaging/numberOfPackages"
                 , new ValidationInfo
                        {
                            ElementName = "numberOfPackages", ValidationType = "numberOfPackages", Summary = "Počet nákladových kusů"
                            , Required = false, Range = (0, 99999999), Precision = null, Scale = null
                            , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null, Codelist = null, Constraints = "C0060,R0021,R0219,R0364"
                        }
                }
                ,{ "/Consignment/ConsignmentItem/Packaging/shippingMarks"
                 , new ValidationInfo
                        {
                            ElementName = "shippingMarks", ValidationType = "shippingMarks", Summary = "Dopravní označení obalu"
                            , Required = false, Range = (1, 512), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:normalizedString", RegEx = null, Codelist = null, Constraints = "C0060"
                        }
                }
                ,{ "/Consignment/ConsignmentItem/PreviousDocument/sequenceNumber"
                 , new ValidationInfo
                        {
                            ElementName = "sequenceNumber", ValidationType = "sequenceNumber_13", Summary = "Pořadové číslo"
                            , Required = true, Range = (1, 99999), Precision = null, Scale = null
                            , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null, Codelist = null, Constraints = "R0987"
                        }
                }
                ,{ "/Consignment/ConsignmentItem/PreviousDocument/type"
                 , new ValidationInfo
                        {
                            ElementName = "type", ValidationType = "type_4", Summary = "Druh"
                            , Required = true, Range = (-1, 4), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = "DOKPRE3_V", Constraints = "RN036"
                        }
                }
                ,{ "/Consignment/ConsignmentItem/PreviousDocument/referenceNumber"
                 , new ValidationInfo
                        {
                            ElementName = "referenceNumber", ValidationType = "referenceNumber_7", Summary = "Referenční číslo"
                            , Required = true, Range = (1, 70), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = "R0021,RN032"
                        }
                }
                ,{ "/Consignment/ConsignmentItem/SupportingDocument/sequenceNumber"
                 , new ValidationInfo
                        {
                            ElementName = "sequenceNumber", ValidationType = "sequenceNumber_14", Summary = "Pořadové číslo"
                            , Required = true, Range = (1, 99999), Precision = null, Scale = null
                            , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null, Codelist = null, Constraints = "R0987"
                        }
                }
                ,{ "/Consignment/ConsignmentItem/SupportingDocument/type"
                 , new ValidationInfo
                        {
                            ElementName = "type", ValidationType = "type_5", Summary = "Druh"
                            , Required = true, Range = (-1, 4), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = "DRUPODKL_V", Constraints = "G0057"
                        }
                }
                ,{ "/Consignment/ConsignmentItem/SupportingDocument/referenceNumber"
                 , new ValidationInfo
                        {
                            ElementName = "referenceNumber", ValidationType = "referenceNumber_8", Summary = "Referenční číslo"
                            , Required = true, Range = (1, 70), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = "R0021"
                        }
                }
                ,{ "/Consignment/ConsignmentItem/AdditionalReference/sequenceNumber"
                 , new ValidationInfo
                        {
                            ElementName = "sequenceNumber", ValidationType = "sequenceNumber_15", Summary = "Pořadové číslo"
                            , Required = true, Range = (1, 99999), Precision = null, Scale = null
                            , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null, Codelist = null, Constraints = "R0987"
                        }
                }
                ,{ "/Consignment/ConsignmentItem/AdditionalReference/type"
                 , new ValidationInfo
                        {
                            ElementName = "type", ValidationType = "type_6", Summary = "Druh"
                            , Required = true, Range = (-1, 4), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = "DALPOD_V", Constraints = "G0057,RN030"
                        }
                }
                ,{ "/Consignment/ConsignmentItem/AdditionalReference/referenceNumber"
                 , new ValidationInfo
                        {
                            ElementName = "referenceNumber", ValidationType = "referenceNumber_9", Summary = "Referenční číslo"
                            , Required = false, Range = (1, 70), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = "R0021"
                        }
                }
                ,{ "/Consignment/ConsignmentItem/AdditionalInformation/sequenceNumber"
                 , new ValidationInfo
                        {
                            ElementName = "sequenceNumber", ValidationType = "sequenceNumber_16", Summary = "Pořadové číslo"
                            , Required = true, Range = (1, 99999), Precision = null, Scale = null
                            , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null, Codelist = null, Constraints = "R0987"
                        }
                }
                ,{ "/Consignment/ConsignmentItem/AdditionalInformation/code"
                 , new ValidationInfo
                        {
                            ElementName = "code", ValidationType = "code_1", Summary = "Kód"
                            , Required = true, Range = (-1, 5), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = "ZVLZAZ3_V", Constraints = "G0057"
                        }
                }
                ,{ "/Consignment/ConsignmentItem/AdditionalInformation/text"
                 , new ValidationInfo
                        {
                            ElementName = "text", ValidationType = "text_1", Summary = "Text"
                            , Required = false, Range = (1, 512), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:normalizedString", RegEx = null, Codelist = null, Constraints = null
                        }
                }
                ,{ "/Consignment/ConsignmentItem/TransportCharges/methodOfPayment"
                 , new ValidationInfo
                        {
                            ElementName = "methodOfPayment", ValidationType = "methodOfPayment_1", Summary = "Způsob platby"
                            , Required = true, Range = (-1, 1), Precision = null, Scale = null
                            , DataType = "string", ValidationFormat = "xs:token", RegEx = "^[A-Z]*$", Codelist = "PLATPRE", Constraints = null
                        }
                }
            };
        }
}

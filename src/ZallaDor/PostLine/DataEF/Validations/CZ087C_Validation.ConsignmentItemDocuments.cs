#pragma warning disable 1591
using System.Collections.Generic;

#pragma warning disable CA1303
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.TETDU;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ087C_Validation
    {
        /// <summary>
        /// Validates one previous document of a consignment item, one field at a time. Errors from
        /// all four fields are collected, so a single pass reports every problem rather than
        /// stopping at the first. When the entry is not in use, an empty, valid result comes back.
        /// </summary>
        public static ValidationResult Validate(this PreviousDocument? value, ConsignmentItem? parentDataType, ParentInfo? parent, TETDU? document, string? elementName, string? parentPath, int index)
        {
            var result = new ValidationResult();

            // Pokud nejsou žádné položky, tak nemusí být nic vyplněno - pouze pokud jsou nějaké role tak zkontroluju i případně povinnosut
            if (!ValidateIsUsed(value)) return result;
            // Vytvořím cestu k polu
            var path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            // Zkontroluj hodnotu - sequenceNumber
            var validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/sequenceNumber"];
            // The dictionary indexer throws KeyNotFoundException when the path key is absent.
            // Every key used here must match an entry in ValidationInfoDictionary exactly,
            // including letter case.
            ValidationResult elementValidationResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
            // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
            if (!elementValidationResult.IsValid)
            {
                // Přidám chyby
                result.Errors.AddRange(elementValidationResult.Errors);
            }

            // Zkontroluj hodnotu - type
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/type"];
            // Each field gets a fresh ParentInfo that wraps this entry over the outer parent. This
            // lets constraint checks reach sibling fields and ancestors through the chain.
            elementValidationResult = Validate(value.type, new ParentInfo(value, parent), document, validationInfo, path, index);
            // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
            if (!elementValidationResult.IsValid)
            {
                // Přidám chyby
                result.Errors.AddRange(elementValidationResult.Errors);
            }

            // Zkontroluj hodnotu - referenceNumber
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/referenceNumber"];
            elementValidationResult = Validate(value.referenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
            // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
            if (!elementValidationResult.IsValid)
            {
                // Přidám chyby
                result.Errors.AddRange(elementValidationResult.Errors);
            }

            // Zkontroluj hodnotu - complementOfInformation
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/complementOfInformation"];
            elementValidationResult = Validate(value.complementOfInformation, new ParentInfo(value, parent), document, validationInfo, path, index);
            // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
            if (!elementValidationResult.IsValid)
            {
                // Přidám chyby
                result.Errors.AddRange(elementValidationResult.Errors);
            }

            // The result is valid exactly when no field added an error.
            return result;
        }

        /// <summary>
        /// Validates the list of supporting documents. List-level constraints run first and always
        /// run, even for a null or empty list. This is how rules that require or forbid the whole
        /// element get a chance to fire when nothing was filled in.
        /// </summary>
        public static ValidationResult ValidateList(this List<SupportingDocument>? value, ConsignmentItem? parentDataType, ParentInfo? parent, TETDU? document, string? elementName, string? parentPath)
        {
            var result = new ValidationResult();

            // Pokud nejsou žádné položky, tak nemusí být nic vyplněno - pouze pokud jsou nějaké role tak zkontroluju i případně povinnosut
            bool elementIsUsed = ValidateIsUsed(value);

            // Vytvořím cestu k poli
            var path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";


            // Pokud se jedná o pole, které 0..n, tak je kontrolu povinnosti riešeno atributem v modelu - zkontroluji zde omezení, že se data musí nebo nesmí v dokumentu vyplnit - vyplněno jako element nebo i pokud child element není použit
            var validationInfo = new ValidationInfo {ElementName = "SupportingDocument", ValidationType = "SupportingDocument_2", Summary = "PODKLAD", Required = false, Constraints = "G0825,G0069"};
            // The list is passed as the value together with the outer parent and parentPath rather
            // than the built path. List-level errors are therefore located at the parent, not at
            // an indexed entry. A null result means there were no constraint errors to add.
            var elementValidationResult = value.CheckConstraints(parent, document, validationInfo, parentPath);
            // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
            if (elementValidationResult != null)
            {
                // Přidám chyby
                result.Errors.AddRange(elementValidationResult.Errors);
            }

            // pokud hlavní entita není použita, tak další kontroly nepokračiju
            if (!elementIsUsed) return result;

            // Kontrola Child Items
            int index = 1;
            // Entries are numbered from 1, not 0. An error on the second entry gets "[2]" appended
            // to its path, for example ".../SupportingDocument[2]".
            foreach (var innerValue in value)
            {
                // The entry receives parentPath and elementName, not the path built above, and
                // builds its own path from them. Passing the built path instead would double the
                // element name in error locations.
                elementValidationResult = innerValue.Validate(parentDataType, new ParentInfo(value, parent),document, elementName, parentPath, index);
                // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
                if (!elementValidationResult.IsValid)
                {
                    // Přidám chyby
                    result.Errors.AddRange(elementValidationResult.Errors);
                }

                // The index advances for every entry, including unused ones. Positions in error
                // paths therefore keep matching the positions in the list.
                index++;
            }

            return result;
        }

        /// <summary>
        /// Validates one supporting document entry. It checks sequenceNumber, type,
        /// referenceNumber, documentLineItemNumber and complementOfInformation. An unused entry
        /// yields an empty, valid result.
        /// </summary>
        public static ValidationResult Validate(this SupportingDocument? value, ConsignmentItem? parentDataType, ParentInfo? parent, TETDU? document, string? elementName, string? parentPath, int index)
        {
            var result = new ValidationResult();

            // Pokud nejsou žádné položky, tak nemusí být nic vyplněno - pouze pokud jsou nějaké role tak zkontroluju i případně povinnosut
            if (!ValidateIsUsed(value)) return result;
            // Vytvořím cestu k polu
            var path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            // Zkontroluj hodnotu - sequenceNumber
            var validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/SupportingDocument/sequenceNumber"];
            // Each field is validated against its own ValidationInfo. The shared index is appended
            // to the path of any error, so the message points at this entry.
            ValidationResult elementValidationResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
            // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
            if (!elementValidationResult.IsValid)
            {
                // Přidám chyby
                result.Errors.AddRange(elementValidationResult.Errors);
            }

            // Zkontroluj hodnotu - type
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/SupportingDocument/type"];
            elementValidationResult = Validate(value.type, new ParentInfo(value, parent), document, validationInfo, path, index);
            // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
            if (!elementValidationResult.IsValid)
            {
                // Přidám chyby
                result.Errors.AddRange(elementValidationResult.Errors);
            }

            // Zkontroluj hodnotu - referenceNumber
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/SupportingDocument/referenceNumber"];
            elementValidationResult = Validate(value.referenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
            // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
            if (!elementValidationResult.IsValid)
            {
                // Přidám chyby
                result.Errors.AddRange(elementValidationResult.Errors);
            }

            // Zkontroluj hodnotu - documentLineItemNumber
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/SupportingDocument/documentLineItemNumber"];
            elementValidationResult = Validate(value.documentLineItemNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
            // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
            if (!elementValidationResult.IsValid)
            {
                // Přidám chyby
                result.Errors.AddRange(elementValidationResult.Errors);
            }

            // Zkontroluj hodnotu - complementOfInformation
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/SupportingDocument/complementOfInformation"];
            elementValidationResult = Validate(value.complementOfInformation, new ParentInfo(value, parent), document, validationInfo, path, index);
            // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
            if (!elementValidationResult.IsValid)
            {
                // Přidám chyby
                result.Errors.AddRange(elementValidationResult.Errors);
            }

            // Errors from all five fields are accumulated, never short-circuited.
            return result;
        }

        /// <summary>
        /// Validates the list of transport documents. It follows the same order as the other lists:
        /// list constraints first, which apply even to a null or empty list, then each used entry
        /// with a 1-based index.
        /// </summary>
        public static ValidationResult ValidateList(this List<TransportDocument>? value, ConsignmentItem? parentDataType, ParentInfo? parent, TETDU? document, string? elementName, string? parentPath)
        {
            var result = new ValidationResult();

            // Pokud nejsou žádné položky, tak nemusí být nic vyplněno - pouze pokud jsou nějaké role tak zkontroluju i případně povinnosut
            bool elementIsUsed = ValidateIsUsed(value);

            // Vytvořím cestu k poli
            var path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";


            // Pokud se jedná o pole, které 0..n, tak je kontrolu povinnosti riešeno atributem v modelu - zkontroluji zde omezení, že se data musí nebo nesmí v dokumentu vyplnit - vyplněno jako element nebo i pokud child element není použit
            var validationInfo = new ValidationInfo {ElementName = "TransportDocument", ValidationType = "TransportDocument_2", Summary = "PŘEPRAVNÍ DOKLAD", Required = false, Constraints = "B2400"};
            // List-level constraint errors are located at parentPath. A null result means there is
            // nothing to add.
            var elementValidationResult = value.CheckConstraints(parent, document, validationInfo, parentPath);
            // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
            if (elementValidationResult != null)
            {
                // Přidám chyby
                result.Errors.AddRange(elementValidationResult.Errors);
            }

            // pokud hlavní entita není použita, tak další kontroly nepokračiju
            if (!elementIsUsed) return result;

            // Kontrola Child Items
            int index = 1;
            // Numbering starts at 1 and counts every entry, so the third list element is reported
            // as "[3]".
            foreach (var innerValue in value)
            {
                // The entry builds its own path from parentPath and elementName. Its ParentInfo
                // wraps the whole list over the outer parent.
                elementValidationResult = innerValue.Validate(parentDataType, new ParentInfo(value, parent),document, elementName, parentPath, index);
                // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
                if (!elementValidationResult.IsValid)
                {
                    // Přidám chyby
                    result.Errors.AddRange(elementValidationResult.Errors);
                }

                // This increments once per list element regardless of whether that entry produced
                // errors.
                index++;
            }

            return result;
        }

        /// <summary>
        /// Validates one transport document entry, checking sequenceNumber, type and
        /// referenceNumber. An unused entry returns an empty, valid result.
        /// </summary>
        public static ValidationResult Validate(this TransportDocument? value, ConsignmentItem? parentDataType, ParentInfo? parent, TETDU? document, string? elementName, string? parentPath, int index)
        {
            var result = new ValidationResult();

            // Pokud nejsou žádné položky, tak nemusí být nic vyplněno - pouze pokud jsou nějaké role tak zkontroluju i případně povinnosut
            if (!ValidateIsUsed(value)) return result;
            // Vytvořím cestu k polu
            var path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            // Zkontroluj hodnotu - sequenceNumber
            var validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/TransportDocument/sequenceNumber"];
            // A missing dictionary key throws here, so the key path must stay in step with
            // ValidationInfoDictionary.
            ValidationResult elementValidationResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
            // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
            if (!elementValidationResult.IsValid)
            {
                // Přidám chyby
                result.Errors.AddRange(elementValidationResult.Errors);
            }

            // Zkontroluj hodnotu - type
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/TransportDocument/type"];
            elementValidationResult = Validate(value.type, new ParentInfo(value, parent), document, validationInfo, path, index);
            // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
            if (!elementValidationResult.IsValid)
            {
                // Přidám chyby
                result.Errors.AddRange(elementValidationResult.Errors);
            }

            // Zkontroluj hodnotu - referenceNumber
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/TransportDocument/referenceNumber"];
            elementValidationResult = Validate(value.referenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
            // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
            if (!elementValidationResult.IsValid)
            {
                // Přidám chyby
                result.Errors.AddRange(elementValidationResult.Errors);
            }

            // Errors from all three fields are included.
            return result;
        }

        /// <summary>
        /// Validates the list of additional references. List constraints run before the in-use
        /// check, so rules requiring or forbidding the element still apply to a null or empty list.
        /// </summary>
        public static ValidationResult ValidateList(this List<AdditionalReference>? value, ConsignmentItem? parentDataType, ParentInfo? parent, TETDU? document, string? elementName, string? parentPath)
        {
            var result = new ValidationResult();

            // Pokud nejsou žádné položky, tak nemusí být nic vyplněno - pouze pokud jsou nějaké role tak zkontroluju i případně povinnosut
            bool elementIsUsed = ValidateIsUsed(value);

            // Vytvořím cestu k poli
            var path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";


            // Pokud se jedná o pole, které 0..n, tak je kontrolu povinnosti riešeno atributem v modelu - zkontroluji zde omezení, že se data musí nebo nesmí v dokumentu vyplnit - vyplněno jako element nebo i pokud child element není použit
            var validationInfo = new ValidationInfo {ElementName = "AdditionalReference", ValidationType = "AdditionalReference_2", Summary = "DALŠÍ DOKLAD", Required = false, Constraints = "G0825,G0068"};
            // List-level errors are placed at parentPath without an index.
            var elementValidationResult = value.CheckConstraints(parent, document, validationInfo, parentPath);
            // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
            if (elementValidationResult != null)
            {
                // Přidám chyby
                result.Errors.AddRange(elementValidationResult.Errors);
            }

            // pokud hlavní entita není použita, tak další kontroly nepokračiju
            if (!elementIsUsed) return result;

            // Kontrola Child Items
            int index = 1;
            // Entries are validated in list order and numbered from 1.
            foreach (var innerValue in value)
            {
                // Each entry gets the list wrapped as its parent, together with the outer parent.
                elementValidationResult = innerValue.Validate(parentDataType, new ParentInfo(value, parent),document, elementName, parentPath, index);
                // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
                if (!elementValidationResult.IsValid)
                {
                    // Přidám chyby
                    result.Errors.AddRange(elementValidationResult.Errors);
                }

                // The index counts positions, not valid entries.
                index++;
            }

            // The combined result of the list constraints and all entry checks.
            return result;
        }

        /// <summary>
        /// Validates one additional reference, checking sequenceNumber, type and referenceNumber.
        /// Nothing is checked when the entry is not in use.
        /// </summary>
        public static ValidationResult Validate(this AdditionalReference? value, ConsignmentItem? parentDataType, ParentInfo? parent, TETDU? document, string? elementName, string? parentPath, int index)
        {
            var result = new ValidationResult();

            // Pokud nejsou žádné položky, tak nemusí být nic vyplněno - pouze pokud jsou nějaké role tak zkontroluju i případně povinnosut
            if (!ValidateIsUsed(value)) return result;
            // Vytvořím cestu k polu
            var path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            // Zkontroluj hodnotu - sequenceNumber
            var validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/AdditionalReference/sequenceNumber"];
            // An error from this field carries the entry index, for example
            // ".../AdditionalReference[1]".
            ValidationResult elementValidationResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
            // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
            if (!elementValidationResult.IsValid)
            {
                // Přidám chyby
                result.Errors.AddRange(elementValidationResult.Errors);
            }

            // Zkontroluj hodnotu - type
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/AdditionalReference/type"];
            elementValidationResult = Validate(value.type, new ParentInfo(value, parent), document, validationInfo, path, index);
            // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
            if (!elementValidationResult.IsValid)
            {
                // Přidám chyby
                result.Errors.AddRange(elementValidationResult.Errors);
            }

            // Zkontroluj hodnotu - referenceNumber
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/AdditionalReference/referenceNumber"];
            elementValidationResult = Validate(value.referenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
            // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
            if (!elementValidationResult.IsValid)
            {
                // Přidám chyby
                result.Errors.AddRange(elementValidationResult.Errors);
            }

            // All field errors are accumulated into one result.
            return result;
        }

        /// <summary>
        /// Validates the list of additional information entries. Constraints on the list run first,
        /// including for a null or empty list. Entry checks follow only when the list is in use.
        /// </summary>
        public static ValidationResult ValidateList(this List<AdditionalInformation>? value, ConsignmentItem? parentDataType, ParentInfo? parent, TETDU? document, string? elementName, string? parentPath)
        {
            var result = new ValidationResult();

            // Pokud nejsou žádné položky, tak nemusí být nic vyplněno - pouze pokud jsou nějaké role tak zkontroluju i případně povinnosut
            bool elementIsUsed = ValidateIsUsed(value);

            // Vytvořím cestu k poli
            var path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";


            // Pokud se jedná o pole, které 0..n, tak je kontrolu povinnosti riešeno atributem v modelu - zkontroluji zde omezení, že se data musí nebo nesmí v dokumentu vyplnit - vyplněno jako element nebo i pokud child element není použit
            var validationInfo = new ValidationInfo {ElementName = "AdditionalInformation", ValidationType = "AdditionalInformation_1", Summary = "ZVLÁŠTNÍ ZÁZNAMY", Required = false, Constraints = "G0825"};
            // A null result means the constraint check returned nothing to add.
            var elementValidationResult = value.CheckConstraints(parent, document, validationInfo, parentPath);
            // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
            if (elementValidationResult != null)
            {
                // Přidám chyby
                result.Errors.AddRange(elementValidationResult.Errors);
            }

            // pokud hlavní entita není použita, tak další kontroly nepokračiju
            if (!elementIsUsed) return result;

            // Kontrola Child Items
            int index = 1;
            // Entries are numbered from 1 in list order.
            foreach (var innerValue in value)
            {
                // The entry builds its path from parentPath and elementName itself.
                elementValidationResult = innerValue.Validate(parentDataType, new ParentInfo(value, parent),document, elementName, parentPath, index);
                // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
                if (!elementValidationResult.IsValid)
                {
                    // Přidám chyby
                    result.Errors.AddRange(elementValidationResult.Errors);
                }

                // Every element advances the index, so reported positions match list positions.
                index++;
            }

            // The combined list and entry errors.
            return result;
        }

        /// <summary>
        /// Validates one additional information entry, checking sequenceNumber, code and text. An
        /// unused entry returns an empty, valid result.
        /// </summary>
        public static ValidationResult Validate(this AdditionalInformation? value, ConsignmentItem? parentDataType, ParentInfo? parent, TETDU? document, string? elementName, string? parentPath, int index)
        {
            var result = new ValidationResult();

            // Pokud nejsou žádné položky, tak nemusí být nic vyplněno - pouze pokud jsou nějaké role tak zkontroluju i případně povinnosut
            if (!ValidateIsUsed(value)) return result;
            // Vytvořím cestu k polu
            var path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            // Zkontroluj hodnotu - sequenceNumber
            var validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/AdditionalInformation/sequenceNumber"];
            // The sequence number is checked against its own ValidationInfo. The index is appended
            // to the error path.
            ValidationResult elementValidationResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
            // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
            if (!elementValidationResult.IsValid)
            {
                // Přidám chyby
                result.Errors.AddRange(elementValidationResult.Errors);
            }

            // Zkontroluj hodnotu - code
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/AdditionalInformation/code"];
            // When the code's ValidationInfo carries a codelist, the string overload also checks
            // membership in that codelist.
            elementValidationResult = Validate(value.code, new ParentInfo(value, parent), document, validationInfo, path, index);
            // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
            if (!elementValidationResult.IsValid)
            {
                // Přidám chyby
                result.Errors.AddRange(elementValidationResult.Errors);
            }

            // Zkontroluj hodnotu - text
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/AdditionalInformation/text"];
            elementValidationResult = Validate(value.text, new ParentInfo(value, parent), document, validationInfo, path, index);
            // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
            if (!elementValidationResult.IsValid)
            {
                // Přidám chyby
                result.Errors.AddRange(elementValidationResult.Errors);
            }

            // All three field errors are accumulated.
            return result;
        }

        /// <summary>
        /// Validates transport charges, which are stored flat on the consignment item rather than
        /// as a child object. Element constraints run first, even when the element is empty. The
        /// field check runs only when the element is in use.
        /// </summary>
        public static ValidationResult ValidateTransportCharges(this ConsignmentItem? value, ParentInfo? parent, TETDU? document, string? elementName, string? parentPath)
        {
            var result = new ValidationResult();

            // Pokud nejsou žádné položky, tak nemusí být nic vyplněno - pouze pokud jsou nějaké role tak zkontroluju i případně povinnosut
            bool elementIsUsed = value.ValidateTransportChargesIsUsed();

            // Vytvořím cestu k poli
            var path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";


            // Pokud se jedná o pole, které 0..1, tak je kontrolu povinnosti riešeno atributem v modelu - zkontroluji zde omezení, že se data musí nebo nesmí v dokumentu vyplnit - vyplněno jako element nebo i pokud child element není použit
            var validationInfo = new ValidationInfo {ElementName = "TransportCharges", ValidationType = "TransportCharges", Summary = "PŘEPRAVNÉ", Required = false, Constraints = "B2400"};
            // The constraint check gets a null value and a ParentInfo wrapping this item with no
            // outer parent. Rules must therefore read the item's flat fields, not a child object.
            // Errors are located at parentPath.
            var elementValidationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
            if (elementValidationResult != null)
            {
                // Přidám chyby
                result.Errors.AddRange(elementValidationResult.Errors);
            }

            // pokud hlavní entita není použita, tak další kontroly nepokračiju
            if (!elementIsUsed) return result;

            // Zkontroluj hodnotu - methodOfPayment
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/TransportCharges/methodOfPayment"];
            // methodOfPayment is checked against the built path, which ends in the element name
            // after its last "_". For example, "TransportCharges" stays "TransportCharges".
            elementValidationResult = value.TransportCharges_methodOfPayment.Validate(new ParentInfo(value, parent), document, validationInfo, path);
            // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
            if (!elementValidationResult.IsValid)
            {
                // Přidám chyby
                result.Errors.AddRange(elementValidationResult.Errors);
            }

            // Contains constraint errors and any methodOfPayment errors.
            return result;
        }

        /// <summary>
        /// Transport charges count as used only when methodOfPayment is non-empty. An empty string
        /// counts the same as null. The item must not be null, because its property is read
        /// directly.
        /// </summary>
        public static  bool ValidateTransportChargesIsUsed(this ConsignmentItem? value)
        {
            return !string.IsNullOrEmpty(value.TransportCharges_methodOfPayment);
        }


        /// <summary>
        /// Validates the consignee address, which is stored as four flat fields on the item.
        /// Constraints run first and always run; the field checks run only when at least one
        /// address field is filled.
        /// </summary>
        public static ValidationResult ValidateConsignee_Address(this ConsignmentItem? value, ParentInfo? parent, TETDU? document, string? elementName, string? parentPath)
        {
            var result = new ValidationResult();

            // Pokud nejsou žádné položky, tak nemusí být nic vyplněno - pouze pokud jsou nějaké role tak zkontroluju i případně povinnosut
            bool elementIsUsed = value.ValidateConsignee_AddressIsUsed();

            // Vytvořím cestu k poli
            var path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";


            // Pokud se jedná o pole, které 0..1, tak je kontrolu povinnosti riešeno atributem v modelu - zkontroluji zde omezení, že se data musí nebo nesmí v dokumentu vyplnit - vyplněno jako element nebo i pokud child element není použit
            var validationInfo = new ValidationInfo {ElementName = "Address", ValidationType = "Address_4", Summary = "ADRESA", Required = false, Constraints = "B1821"};
            // The constraint check receives a null value and this item wrapped with no outer
            // parent. Errors are located at parentPath, not at the address path.
            var elementValidationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
            if (elementValidationResult != null)
            {
                // Přidám chyby
                result.Errors.AddRange(elementValidationResult.Errors);
            }

            // pokud hlavní entita není použita, tak další kontroly nepokračiju
            if (!elementIsUsed) return result;

            // Zkontroluj hodnotu - streetAndNumber
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/Consignee/Address/streetAndNumber"];
            // The street is checked even when only another address field is filled. A required
            // street is therefore reported as missing in that case.
            elementValidationResult = value.Consignee_Address_streetAndNumber.Validate(new ParentInfo(value, parent), document, validationInfo, path);
            // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
            if (!elementValidationResult.IsValid)
            {
                // Přidám chyby
                result.Errors.AddRange(elementValidationResult.Errors);
            }

            // Zkontroluj hodnotu - postcode
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/Consignee/Address/postcode"];
            // The postcode is checked with the same parent and path as the other address fields.
            elementValidationResult = value.Consignee_Address_postcode.Validate(new ParentInfo(value, parent), document, validationInfo, path);
            // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
            if (!elementValidationResult.IsValid)
            {
                // Přidám chyby
                result.Errors.AddRange(elementValidationResult.Errors);
            }

            // Zkontroluj hodnotu - city
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/Consignee/Address/city"];
            // The city is checked in the same way.
            elementValidationResult = value.Consignee_Address_city.Validate(new ParentInfo(value, parent), document, validationInfo, path);
            // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
            if (!elementValidationResult.IsValid)
            {
                // Přidám chyby
                result.Errors.AddRange(elementValidationResult.Errors);
            }

            // Zkontroluj hodnotu - country
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/Consignee/Address/country"];
            // The country is checked against the codelist when its ValidationInfo names one.
            elementValidationResult = value.Consignee_Address_country.Validate(new ParentInfo(value, parent), document, validationInfo, path);
            // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
            if (!elementValidationResult.IsValid)
            {
                // Přidám chyby
                result.Errors.AddRange(elementValidationResult.Errors);
            }

            // All address field errors are collected together with the constraint errors.
            return result;
        }

        /// <summary>
        /// The address counts as used when any one of street, postcode, city or country is
        /// non-empty. It is not used only when all four are null or empty. The item must not be
        /// null.
        /// </summary>
        public static  bool ValidateConsignee_AddressIsUsed(this ConsignmentItem? value)
        {
            return (!string.IsNullOrEmpty(value.Consignee_Address_streetAndNumber) || !string.IsNullOrEmpty(value.Consignee_Address_postcode) || !string.IsNullOrEmpty(value.Consignee_Address_city) || !string.IsNullOrEmpty(value.Consignee_Address_country));
        }

        /// <summary>
        /// Validates the commodity code, made of two flat fields on the item. The element
        /// constraint call runs with Constraints set to null. The field checks run only when either
        /// code is filled.
        /// </summary>
        public static ValidationResult ValidateCommodity_CommodityCode(this ConsignmentItem? value, ParentInfo? parent, TETDU? document, string? elementName, string? parentPath)
        {
            var result = new ValidationResult();

            // Pokud nejsou žádné položky, tak nemusí být nic vyplněno - pouze pokud jsou nějaké role tak zkontroluju i případně povinnosut
            bool elementIsUsed = value.ValidateCommodity_CommodityCodeIsUsed();

            // Vytvořím cestu k poli
            var path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";


            // Pokud se jedná o pole, které 0..1, tak je kontrolu povinnosti riešeno atributem v modelu - zkontroluji zde omezení, že se data musí nebo nesmí v dokumentu vyplnit - vyplněno jako element nebo i pokud child element není použit
            var validationInfo = new ValidationInfo {ElementName = "CommodityCode", ValidationType = "CommodityCode", Summary = "ZBOŽOVÝ KÓD", Required = false, Constraints = null};
            // The item is wrapped with no outer parent and the value is null. Any errors are
            // located at parentPath.
            var elementValidationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
            if (elementValidationResult != null)
            {
                // Přidám chyby
                result.Errors.AddRange(elementValidationResult.Errors);
            }

            // pokud hlavní entita není použita, tak další kontroly nepokračiju
            if (!elementIsUsed) return result;

            // Zkontroluj hodnotu - harmonizedSystemSubHeadingCode
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/Commodity/CommodityCode/harmonizedSystemSubHeadingCode"];
            // The subheading code is checked even when only the combined nomenclature code is
            // filled.
            elementValidationResult = value.Commodity_CommodityCode_harmonizedSystemSubHeadingCode.Validate(new ParentInfo(value, parent), document, validationInfo, path);
            // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
            if (!elementValidationResult.IsValid)
            {
                // Přidám chyby
                result.Errors.AddRange(elementValidationResult.Errors);
            }

            // Zkontroluj hodnotu - combinedNomenclatureCode
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/Commodity/CommodityCode/combinedNomenclatureCode"];
            // The combined nomenclature code is checked with the same parent and path.
            elementValidationResult = value.Commodity_CommodityCode_combinedNomenclatureCode.Validate(new ParentInfo(value, parent), document, validationInfo, path);
            // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
            if (!elementValidationResult.IsValid)
            {
                // Přidám chyby
                result.Errors.AddRange(elementValidationResult.Errors);
            }

            // The constraint errors plus both code field errors.
            return result;
        }

        /// <summary>
        /// The commodity code counts as used when either code is non-empty.
        /// </summary>
        public static  bool ValidateCommodity_CommodityCodeIsUsed(this ConsignmentItem? value)
        {
            return (!string.IsNullOrEmpty(value.Commodity_CommodityCode_harmonizedSystemSubHeadingCode) || !string.IsNullOrEmpty(value.Commodity_CommodityCode_combinedNomenclatureCode));
        }

        /// <summary>
        /// Validates the goods measure, whose only field here is grossMass. The field check runs
        /// only when grossMass has a value.
        /// </summary>
        public static ValidationResult ValidateCommodity_GoodsMeasure(this ConsignmentItem? value, ParentInfo? parent, TETDU? document, string? elementName, string? parentPath)
        {
            var result = new ValidationResult();

            // Pokud nejsou žádné položky, tak nemusí být nic vyplněno - pouze pokud jsou nějaké role tak zkontroluju i případně povinnosut
            bool elementIsUsed = value.ValidateCommodity_GoodsMeasureIsUsed();

            // Vytvořím cestu k poli
            var path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";


            // Pokud se jedná o pole, které 0..1, tak je kontrolu povinnosti riešeno atributem v modelu - zkontroluji zde omezení, že se data musí nebo nesmí v dokumentu vyplnit - vyplněno jako element nebo i pokud child element není použit
            var validationInfo = new ValidationInfo {ElementName = "GoodsMeasure", ValidationType = "GoodsMeasure", Summary = "MĚRNÉ JEDNOTKY", Required = false, Constraints = null};
            // The element constraint call runs with Constraints set to null. The value is null and
            // the item is wrapped with no outer parent.
            var elementValidationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
            if (elementValidationResult != null)
            {
                // Přidám chyby
                result.Errors.AddRange(elementValidationResult.Errors);
            }

            // pokud hlavní entita není použita, tak další kontroly nepokračiju
            if (!elementIsUsed) return result;

            // Zkontroluj hodnotu - grossMass
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/Commodity/GoodsMeasure/grossMass"];
            // grossMass goes through the decimal overload, which adds a number-format check on top
            // of the range check.
            elementValidationResult = value.Commodity_GoodsMeasure_grossMass.Validate(new ParentInfo(value, parent), document, validationInfo, path);
            // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
            if (!elementValidationResult.IsValid)
            {
                // Přidám chyby
                result.Errors.AddRange(elementValidationResult.Errors);
            }

            // The constraint errors plus any grossMass errors.
            return result;
        }

        /// <summary>
        /// This depends only on grossMass being non-null. A value of zero still counts as used and
        /// is validated.
        /// </summary>
        public static  bool ValidateCommodity_GoodsMeasureIsUsed(this ConsignmentItem? value)
        {
            return value.Commodity_GoodsMeasure_grossMass != null;
        }

        /// <summary>
        /// Validates one string field. Order matters: required, then length, then codelist, then
        /// dynamic constraints. A missing required value yields exactly one error, and the
        /// remaining checks are skipped.
        /// </summary>
        public static ValidationResult Validate(this string? value, ParentInfo parentData, TETDU? document, ValidationInfo validationInfo, string parentPath,  int? parentIndex = null)
        {
            ValidationResult result = new();

            // kontrola povinnosti hodnoty
            if (string.IsNullOrEmpty(value) && validationInfo.Required)
            {
                // The error path gets the entry index in brackets when one is given. For example,
                // ".../PreviousDocument" with index 2 becomes ".../PreviousDocument[2]". Without
                // an index, the path is left unchanged.
                result.Errors.Add(new ValidationFailure{
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue  ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });

                // This returns early, so an empty required value is not also reported for length,
                // codelist or constraints.
                return result;
            }

            // Kontrola délky textu
            ValidationResult rangeValidationResult = value.ChackRange(validationInfo,  parentPath, parentIndex);
            // Range errors are added without stopping, so a value can be reported both as too long
            // and as not in the codelist.
            if (!rangeValidationResult.IsValid)
            {
                // přidání chyby do pole
                result.Errors.AddRange(rangeValidationResult.Errors);
            }

            // Kontrola s codelistem, pokud value není null || empty a codelist nenií null || empty
            if (validationInfo.Codelist != null && validationInfo.Codelist.Length > 0)
            {
                // This runs whenever a codelist is configured, including for a null or empty value
                // that is not required.
                rangeValidationResult = value.CheckIsInCodelist(validationInfo,  parentPath, parentIndex, Codelists);
                if (!rangeValidationResult.IsValid)
                {
                    // přidání chyby do pole
                    result.Errors.AddRange(rangeValidationResult.Errors);
                }
            }


            // Kontrola dynamických kontrol
            ValidationResult checkConstraintsResult = value.CheckConstraints(parentData, document, validationInfo, parentPath: parentPath, parentIndex : parentIndex);
            // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
            if (checkConstraintsResult is not null)
            {
                // přidání chyby do pole
                result.Errors.AddRange(checkConstraintsResult.Errors);
            }

            // Vrácení celkového výsledku
            return result;
        }

        /// <summary>
        /// Validates one int field. The order matches the string overload, and a missing required
        /// value returns a single error.
        /// </summary>
        public static ValidationResult Validate(this int? value, ParentInfo parentData, TETDU? document, ValidationInfo validationInfo, string parentPath,  int? parentIndex = null)
        {
            ValidationResult result = new();

            // kontrola povinnosti hodnoty
            if (value == null && validationInfo.Required)
            {
                // The error path has the same format as the string overload, with "[index]"
                // appended only when an index is given.
                result.Errors.Add(new ValidationFailure{
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue  ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });

                // The early return keeps a missing required number from also producing range or
                // constraint errors.
                return result;
            }

            // Kontrola délky čísla
            ValidationResult rangeValidationResult = value.ChackRange(validationInfo, parentPath, parentIndex);
            // Range errors are accumulated rather than returned.
            if (!rangeValidationResult.IsValid)
            {
                // přidání chyby do pole
                result.Errors.AddRange(rangeValidationResult.Errors);
            }
            // Kontrola s codelistem, pokud value není null || empty a codelist nenií null || empty
            if (value != null && validationInfo.Codelist != null && validationInfo.Codelist.Length > 0)
            {
                // Unlike the string overload, the codelist is checked only for a non-null value.
                // The number is compared in its ToString form, so 5 is looked up as "5".
                rangeValidationResult = value.Value.ToString().CheckIsInCodelist(validationInfo,  parentPath, parentIndex, Codelists);
                if (!rangeValidationResult.IsValid)
                {
                    // přidání chyby do pole
                    result.Errors.AddRange(rangeValidationResult.Errors);
                }
            }


            // Kontrola dynamických kontrol
            ValidationResult checkConstraintsResult = value.CheckConstraints(parentData, document, validationInfo, parentPath, parentIndex);
            // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
            if (checkConstraintsResult != null)
            {
                // přidání chyby do pole
                result.Errors.AddRange(checkConstraintsResult.Errors);
            }

            // Vrácení celkového výsledku
            return result;
        }

        /// <summary>
        /// Validates one long field with required, range and constraint checks. This overload has
        /// no codelist check.
        /// </summary>
        public static ValidationResult Validate(this long? value, ParentInfo parentData, TETDU? document, ValidationInfo validationInfo, string parentPath,  int? parentIndex = null)
        {
            ValidationResult result = new();

            // kontrola povinnosti hodnoty
            if (value == null && validationInfo.Required)
            {
                // A missing required value produces one error at the indexed path.
                result.Errors.Add(new ValidationFailure{
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue  ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });

                // Returning early skips the range and constraint checks for a missing required
                // value.
                return result;
            }

            // Kontrola délky čísla
            ValidationResult rangeValidationResult = value.ChackRange(validationInfo, parentPath, parentIndex);
            // Range errors are collected and the remaining checks continue.
            if (!rangeValidationResult.IsValid)
            {
                // přidání chyby do pole
                result.Errors.AddRange(rangeValidationResult.Errors);
            }

            // Kontrola dynamických kontrol
            ValidationResult checkConstraintsResult = value.CheckConstraints(parentData, document, validationInfo, parentPath, parentIndex);
            // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
            if (checkConstraintsResult != null)
            {
                // přidání chyby do pole
                result.Errors.AddRange(checkConstraintsResult.Errors);
            }

            // Vrácení celkového výsledku
            return result;
        }

        /// <summary>
        /// Validates one decimal field. It runs the required check, then range, then number format
        /// (such as digits and decimals), then dynamic constraints.
        /// </summary>
        public static ValidationResult Validate(this decimal? value, ParentInfo parentData, TETDU? document, ValidationInfo validationInfo, string parentPath,  int? parentIndex = null)
        {
            ValidationResult result = new();

            // kontrola povinnosti hodnoty
            if (value == null && validationInfo.Required)
            {
                // A missing required value yields one error at the indexed path.
                result.Errors.Add(new ValidationFailure{
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue  ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });

                // This early return keeps the range, format and constraint checks from running on
                // a missing required value.
                return result;
            }

            // Kontrola délky čísla
            ValidationResult rangeValidationResult = value.ChackRange(validationInfo, parentPath, parentIndex);
            // Range errors do not stop the format check, so both can be reported for the same
            // value.
            if (!rangeValidationResult.IsValid)
            {
                // přidání chyby do pole
                result.Errors.AddRange(rangeValidationResult.Errors);
            }

            // Kontrola obsadu čísla
            rangeValidationResult = value.ChackNumberFormat(validationInfo,  parentPath, parentIndex);
            // Format errors are added alongside any range errors.
            if (!rangeValidationResult.IsValid)
            {
                // přidání chyby do pole
                result.Errors.AddRange(rangeValidationResult.Errors);
            }

            // Kontrola dynamických kontrol
            ValidationResult checkConstraintsResult = value.CheckConstraints(parentData, document, validationInfo,parentPath: parentPath, parentIndex : parentIndex);
            // Pokud nebilo nalezena žádna chyba, tak ji nepřidávám do pole s chybami
            if (checkConstraintsResult != null)
            {
                // přidání chyby do pole
                result.Errors.AddRange(checkConstraintsResult.Errors);
            }

            // Vrácení celkového výsledku
            return result;
        }
    }
}

#pragma warning restore CA1303
#pragma warning restore 1591

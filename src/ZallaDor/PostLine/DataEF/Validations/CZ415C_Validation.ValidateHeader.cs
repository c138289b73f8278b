/*
 * Validates a DDovozCP import declaration and gathers every finding into one ValidationResult.
 * CZ415C_Validate walks the header sections in order. Each section method first asks its IsUsed
 * method whether the group holds data, then runs the group constraints through CheckConstraints,
 * then checks each field with a ValidationInfo found by its path. List sections go through
 * ValidateList, which checks each filled item with a 1-based index. The BRADATIA rules then run
 * through ValidateBRADATIAConstraint, with error paths built from running counters. The static
 * UniqueUsedRules is reset at the start of each run and read at its end.
 */
#pragma warning disable IDE1006 // Naming Styles
#pragma warning disable IDE0034 // Simplify 'default' expression
#pragma warning disable IDE0059
#pragma warning disable IDE0060
#pragma warning disable IDE0068 // Use recommended dispose pattern
#pragma warning disable IDE0301
#pragma warning disable IDE0300
#pragma warning disable RCS1036  // Remove redundant empty line.
#pragma warning disable S907
#pragma warning disable CS1591
#pragma warning disable IDE0005 // using je zbytečný

using System;
using System.Collections.Generic;
using System.Linq;
using System.Configuration;
using ZallaDor.PostLine.DataEF.Extensions;

namespace ZallaDor.PostLine.DataEF.Validations;

public static partial class CZ415C_Validation
{
    /// <summary>
    /// Validates the whole declaration in a fixed order: first each section of the document, then
    /// the separate BRADATIA rules. Errors are appended in that same order. Any exception stops the
    /// run and becomes one error, and the errors gathered before it are kept.
    /// </summary>
    public static ValidationResult CZ415C_Validate(this Models.DDovozCP.DDovozCP value)
    {
        // UniqueUsedRules is a static member of this class, so it outlives a single call; it is
        // emptied here so that the debug listing read at the end of the run reflects only this
        // run's checks.
        UniqueUsedRules = [];
        var result = new ValidationResult();
        // chckRes is reused for every step, and each step overwrites it before it is read, so no
        // result carries over from one check into the next.
        ValidationResult chckRes;

        // The root name is the parentPath of every header section, and it is also both ElementName
        // and ParentPath of the error built in the catch block.
        string elementName = "DDovozCP";

        try
        {
            // ImportOperation (D000001) B! / Dovozní operace [1]
            chckRes = value.ValidateImportOperation(new(value),
                value, "ImportOperation", parentPath: elementName);

            // Section results are merged only when IsValid is false. The section methods shown
            // here always return a new ValidationResult, so reading IsValid needs no null test.
            if (!chckRes.IsValid) result.Errors.AddRange(chckRes.Errors);

            // Authorisation (D000004) B! / Povolení [0..999999]
            chckRes = value.Authorisation.ValidateList(value, new(value), value,
                 "Authorisation", parentPath: elementName);

            // List sections pass the document twice, as parent data and as document, with a
            // ParentInfo built from the document alone; ValidateList then chains each item's
            // ParentInfo onto it.
            if (!chckRes.IsValid) result.Errors.AddRange(chckRes.Errors);

            // AdHocSimplifiedAuthorisation (D000005) B!? / Jednorázové povolení [0..1]
            chckRes = value.ValidateAdHocSimplifiedAuthorisation(new(value),
                value, "AdHocSimplifiedAuthorisation", parentPath: elementName);

            // The ad hoc authorisation is optional, so unlike ImportOperation it adds no 'must be
            // filled' error when empty, although its group constraints still run.
            if (!chckRes.IsValid) result.Errors.AddRange(chckRes.Errors);

            // CustomsOfficeOfImport (D000016) B! / Úřad dovozu [1]
            chckRes = value.ValidateCustomsOfficeOfImport(new(value),
                value, "CustomsOfficeOfImport", parentPath: elementName);

            // CustomsOfficeOfImport is required: an empty group yields a single 'must be filled'
            // error, and its field checks are skipped.
            if (!chckRes.IsValid) result.Errors.AddRange(chckRes.Errors);

            // CustomsOfficeOfPresentation (D000017) B! / Úřad předložení [1]
            chckRes = value.ValidateCustomsOfficeOfPresentation(new(value),
                value, "CustomsOfficeOfPresentation", parentPath: elementName);

            if (!chckRes.IsValid) result.Errors.AddRange(chckRes.Errors);

            // SupervisingCustomsOffice (D000018) B0 / Úřad dohledu [0..1]
            chckRes = value.ValidateSupervisingCustomsOffice(new(value),
                value, "SupervisingCustomsOffice", parentPath: elementName);

            if (!chckRes.IsValid) result.Errors.AddRange(chckRes.Errors);

            // Importer Čl26.3 (D000019) A0 / Dovozce [0..1]
            chckRes = value.ValidateImporter(new(value),
                value, "Importer", parentPath: elementName);

            if (!chckRes.IsValid) result.Errors.AddRange(chckRes.Errors);

            // Declarant (D000020) B0 / Deklarant [0..1]
            chckRes = value.ValidateDeclarant(new(value),
                value, "Declarant", parentPath: elementName);

            if (!chckRes.IsValid) result.Errors.AddRange(chckRes.Errors);

            // PersonProvidingAGuarantee (D000021) B0 / Osoba zajišťující záruku [0..1]
            chckRes = value.ValidatePersonProvidingAGuarantee(new(value),
                value, "PersonProvidingAGuarantee", parentPath: elementName);

            if (!chckRes.IsValid) result.Errors.AddRange(chckRes.Errors);

            // PersonPayingCustomsDuty (D000022) A0 / Poplatník [0..1]
            chckRes = value.ValidatePersonPayingCustomsDuty(new(value),
                value, "PersonPayingCustomsDuty", parentPath: elementName);

            if (!chckRes.IsValid) result.Errors.AddRange(chckRes.Errors);

            // Representative (D000023) A0 / Zástupce [0..1]
            chckRes = value.ValidateRepresentative(new(value),
                value, "Representative", parentPath: elementName);

            if (!chckRes.IsValid) result.Errors.AddRange(chckRes.Errors);

            // Guarantee (D000028) S0 / Záruka [0..999999]
            chckRes = value.Guarantee.ValidateList(value, new(value), value,
                 "Guarantee", parentPath: elementName);

            if (!chckRes.IsValid) result.Errors.AddRange(chckRes.Errors);

            // DeferredPayment (D000078) S0 / Povolení odkladu [0..999999]
            chckRes = value.DeferredPayment.ValidateList(value, new(value), value,
                 "DeferredPayment", parentPath: elementName);

            if (!chckRes.IsValid) result.Errors.AddRange(chckRes.Errors);

            // GoodsShipment (D000086) B! / Komplet zboží [1..9999]
            chckRes = value.GoodsShipment.ValidateList(value, new(value), value,
                 "GoodsShipment", parentPath: elementName);

            // GoodsShipment is the last section. From here on the BRADATIA rules run outside the
            // section methods, after every section's errors are already in the result.
            if (!chckRes.IsValid) result.Errors.AddRange(chckRes.Errors);

            // Run separated ConstraintsGroup
            int line = 0, positio = 0, node = 0;
            // line, positio and node are 1-based position counters used only to build error paths.
            // Each rule resets the counters it uses, and inner counters restart for each parent,
            // so the second shipment's third item reads GoodsShipment[2]/GoodsShipmentItem[3].
            ValidationInfo valInfo;

            // BRADATIA010
            valInfo = new()
            {
                ElementName = "referenceNumber",
                ValidationType = "Authorisation",
                Summary = "Referenční číslo povolení",
                Required = false,
                Constraints = "BRADATIA010"
            };

            // BRADATIA010 runs once, with the whole document as the checked object. The path names
            // the Authorisation list as a whole, so no index is added.
            chckRes = ValidateBRADATIAConstraint("BRADATIA010", value,
                new(value), value, valInfo, "DDovozCP/Authorisation");

            // The BRADATIA checks are tested for null rather than IsValid. A null result means
            // there is nothing to add.
            if (chckRes != null)
                result.Errors.AddRange(chckRes.Errors);

            // BRADATIA001
            line = 1;
            // BRADATIA001 is evaluated once per shipment; with two shipments it runs with paths
            // DDovozCP/GoodsShipment[1] and DDovozCP/GoodsShipment[2]. An empty GoodsShipment list
            // runs it zero times.
            foreach (var item in value.GoodsShipment)
            {
                // A new ValidationInfo is built in each iteration, so each call gets its own
                // instance even though the values are the same.
                valInfo = new()
                {
                    ElementName = "totalAmountInvoiced",
                    ValidationType = "GoodsShipment",
                    Summary = "Celková fakturovaná částka",
                    Required = false,
                    Constraints = "BRADATIA001"
                };

                // The shipment is the checked object, while new(value) and value supply the
                // document as parent info and as document.
                chckRes = ValidateBRADATIAConstraint("BRADATIA001", item,
                    new(value), value, valInfo, $"DDovozCP/GoodsShipment[{line}]");

                if (chckRes != null)
                    result.Errors.AddRange(chckRes.Errors);

                // The counter advances after the check, so the first shipment is reported as [1].
                line++;
            }


            // BRADATIA003
            line = 1;
            positio = 1;
            foreach (var item in value.GoodsShipment)
            {
                // positio restarts for each shipment, so item indexes count within their own
                // shipment and not across the whole declaration.
                positio = 1;
                // Rule BRADATIA003 is checked on every item of every shipment. The error path
                // points at the item's GoodsMeasure.
                foreach (var gsi in item.GoodsShipmentItem)
                {
                    valInfo = new()
                    {
                        ElementName = "grossMass",
                        ValidationType = "GoodsShipment/GoodsShipmentItem/Commodity/GoodsMeasure",
                        Summary = "Hrubá hmotnost",
                        Required = false,
                        Constraints = "BRADATIA003"
                    };

                    // The object passed is the item itself, not its GoodsMeasure; only the
                    // reported path goes down to Commodity/GoodsMeasure.
                    chckRes = ValidateBRADATIAConstraint("BRADATIA003", gsi,
                        new(value), value, valInfo,
                        $"DDovozCP/GoodsShipment[{line}]/GoodsShipmentItem[{positio}]/Commodity/GoodsMeasure");

                    if (chckRes != null)
                        result.Errors.AddRange(chckRes.Errors);

                    positio++;
                }

                line++;
            }

            // BRADATIA004
            line = 1;
            foreach (var item in value.GoodsShipment)
            {
                // BRADATIA004 is checked once per shipment, with the whole shipment as the checked
                // object, and not once per AdditionalReference entry; the path ends at
                // AdditionalReference without an index.
                valInfo = new()
                {
                    ElementName = "referenceNumber",
                    ValidationType = "GoodsShipment/AdditionalReference",
                    Summary = "Referenční číslo",
                    Required = false,
                    Constraints = "BRADATIA004"
                };

                chckRes = ValidateBRADATIAConstraint("BRADATIA004", item,
                    new(value), value, valInfo, $"DDovozCP/GoodsShipment[{line}]/AdditionalReference");

                if (chckRes != null)
                    result.Errors.AddRange(chckRes.Errors);

                line++;
            }

            // BRADATIA006
            line = 1;
            node = 1;
            foreach (var item in value.GoodsShipment)
            {
                // BRADATIA006 counts items with node instead of positio. node restarts for each
                // shipment, so the numbering matches the numbering used for BRADATIA003.
                node = 1;
                foreach (var gsi in item.GoodsShipmentItem)
                {
                    valInfo = new()
                    {
                        ElementName = "statisticalValue",
                        ValidationType = "GoodsShipment/GoodsShipmentItem",
                        Summary = "Statistická hodnota",
                        Required = false,
                        Constraints = "BRADATIA006"
                    };

                    chckRes = ValidateBRADATIAConstraint("BRADATIA006", gsi,
                        new(value), value, valInfo, $"DDovozCP/GoodsShipment[{line}]/GoodsShipmentItem[{node}]");

                    if (chckRes != null)
                        result.Errors.AddRange(chckRes.Errors);

                    node++;
                }

                line++;
            }

            // BRADATIA011
            valInfo = new()
            {
                ElementName = "amendmentReason",
                ValidationType = "ImportOperation",
                Summary = "Důvod opravy",
                Required = false,
                Constraints = "BRADATIA011"
            };

            // BRADATIA011 is checked once on the document, with the path of the ImportOperation
            // group, whose fields sit directly on DDovozCP as ImportOperation_ properties.
            chckRes = ValidateBRADATIAConstraint("BRADATIA011", value,
                new(value), value, valInfo, "DDovozCP/ImportOperation");

            if (chckRes != null)
                result.Errors.AddRange(chckRes.Errors);


            // BRADATIA012
            line = 1;
            positio = 1;
            foreach (var item in value.GoodsShipment)
            {
                positio = 1;
                foreach (var gsi in item.GoodsShipmentItem)
                {
                    valInfo = new()
                    {
                        ElementName = "warehouseMeasurementUnit",
                        ValidationType = "GoodsShipment/GoodsShipmentItem",
                        Summary = "Odpisová/Skladová měrná jednotka",
                        Required = false,
                        Constraints = "BRADATIA012"
                    };

                    // As with BRADATIA003, the item is checked, but the path goes down to
                    // WarehouseMeasurementUnit under GoodsMeasure; positio again restarts for each
                    // shipment.
                    chckRes = ValidateBRADATIAConstraint("BRADATIA012", gsi,
                        new(value), value, valInfo,
                        $"DDovozCP/GoodsShipment[{line}]/GoodsShipmentItem[{positio}]/Commodity/GoodsMeasure/WarehouseMeasurementUnit");

                    if (chckRes != null)
                        result.Errors.AddRange(chckRes.Errors);

                    positio++;
                }

                line++;
            }

            // BRADATIA013
            line = 1;
            positio = 1;
            node = 1;
            foreach (var item in value.GoodsShipment)
            {
                positio = 1;
                foreach (var gsi in item.GoodsShipmentItem)
                {
                    // node restarts for each item, so previous documents are numbered within their
                    // own item. The third previous document of the first shipment's second item
                    // ends GoodsShipment[1]/GoodsShipmentItem[2]/PreviousDocument[3].
                    node = 1;
                    foreach (var pd in gsi.PreviousDocument)
                    {
                        valInfo = new()
                        {
                            ElementName = "referenceNumber",
                            ValidationType = "GoodsShipment/GoodsShipmentItem/PreviousDocument",
                            Summary = "Referenční číslo",
                            Required = false,
                            Constraints = "BRADATIA013"
                        };

                        // Each previous document is the checked object. An item with no previous
                        // documents adds nothing, while positio still advances past it.
                        chckRes = ValidateBRADATIAConstraint("BRADATIA013", pd,
                            new(value), value, valInfo,
                            $"DDovozCP/GoodsShipment[{line}]/GoodsShipmentItem[{positio}]/PreviousDocument[{node}]");

                        if (chckRes != null)
                            result.Errors.AddRange(chckRes.Errors);

                        node++;
                    }
                    positio++;
                }

                line++;
            }

            // BRADATIA014
            line = 1;
            foreach (var item in value.GoodsShipment)
            {
                valInfo = new()
                {
                    ElementName = "exchangeRate",
                    ValidationType = "GoodsShipment",
                    Summary = "Směnný kurz",
                    Required = false,
                    Constraints = "BRADATIA014"
                };

                // BRADATIA014 runs per shipment, with only the shipment path.
                chckRes = ValidateBRADATIAConstraint("BRADATIA014", item,
                    new(value), value, valInfo, $"DDovozCP/GoodsShipment[{line}]");

                if (chckRes != null)
                    result.Errors.AddRange(chckRes.Errors);

                line++;
            }

            // Debug output is on only when the EnableDebugValidation app setting is exactly the
            // string 'true'. C# string equality is ordinal and case-sensitive, so 'True' or a
            // missing key leaves it off.
            if (ConfigurationSettings.AppSettings["EnableDebugValidation"] == "true")
            {
                // A copy is sorted so that the static collection itself is not reordered. The
                // message shows the rule count and then the rule names joined with commas, as
                // HTML.
                List<string> list = new(UniqueUsedRules);
                list.Sort();
                // The entry has Info severity and an empty ElementName, so it is tied to no
                // element. It is appended after all rule errors.
                result.Errors.Add(new()
                {
                    ElementName = "",
                    ErrorMessage = $"<b>Implementovaná pravidla a podmínky ({list.Count()}):</b>" +
                        $"<br/><span style=\"color: black\">{string.Join(", ", list)}</span>",
                    Severity = ValidationSeverity.Info
                });
            }
        }
        catch (Exception ex)
        {
            // Only ex.Message is kept; the exception type and stack trace are not part of the
            // error.
            string errMsg = "";

            errMsg = ex.Message;

            // The catch wraps every step, so an exception in any section or BRADATIA rule also
            // skips the debug listing.
            result.Errors.Add(new()
            {
                ElementName = elementName,
                ParentPath = elementName,
                ErrorMessage = $"<b>Validace nebyla dokončena.</b> " +
                    $"<br/><br/>Při validaci došlo k následující neošetřené výjimce:<br/><br/> {errMsg}",
                Severity = ValidationSeverity.Error,
            });
        }

        return result;
    }

    /// <summary>
    /// Validates the ImportOperation group, whose fields are ImportOperation_ properties of the
    /// document itself. When it is called from CZ415C_Validate, value and document are the same
    /// object.
    /// </summary>
    public static ValidationResult ValidateImportOperation(this Models.DDovozCP.DDovozCP value,
        ParentInfo parent, Models.DDovozCP.DDovozCP document, string elementName, string parentPath)
    {
        ValidationResult result = new();

        // The group counts as present when any of its four fields has a value; see
        // ValidateImportOperationIsUsed.
        bool use = value.ValidateImportOperationIsUsed();

        // The group is required. When all fields are empty, one 'must be filled' error is
        // returned, and neither the RN0001 constraint nor the field checks run. The group name in
        // the message is translated through the DDovozCP node translation table.
        if (!use)
        {
            result.Errors.Add(new()
            {
                ElementName = elementName,
                ParentPath = parentPath,
                ErrorMessage = $"Skupina <b>{TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_").TranslateXMLPath(ZallaDor.PostLine.DataEF.Data.DDovozCP_Dictionaries.NodeTranslations)}</b> musí být vyplněna",
                Severity = ValidationSeverity.Error,
            });

            return result;
        }

        ValidationResult chckRes;
        ValidationInfo valInfo;
        // id is the path handed to the field checks: parentPath joined by a slash to the element
        // name as reduced by ExtractSubstringAfterLastDelimiter. With parentPath DDovozCP it
        // begins 'DDovozCP/'.
        string id = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

        valInfo = new()
        {
            ElementName = "ImportOperation",
            ValidationType = "ImportOperation",
            Summary = "Dovozní operace",
            Required = true,
            Constraints = "RN0001"
        };

        // The group constraint RN0001 is run with a null data object and a ParentInfo for the
        // document. Its result is tested for null instead of IsValid.
        chckRes = CheckConstraints(null, new(value), document, valInfo, parentPath);

        if (chckRes != null)
            result.Errors.AddRange(chckRes.Errors);



        if (!use) return result;
        // Each field gets its ValidationInfo from ValidationInfoDictionary, keyed by its path
        // under the group. The four fields are checked in a fixed order, so their errors appear in
        // that order.
        valInfo = ValidationInfoDictionary["/ImportOperation/declarationType"];

        chckRes = value.ImportOperation_declarationType.Validate(new(value), document, valInfo, parentPath: id);

        if (!chckRes.IsValid) result.Errors.AddRange(chckRes.Errors);

        valInfo = ValidationInfoDictionary["/ImportOperation/additionalDeclarationType"];

        chckRes = value.ImportOperation_additionalDeclarationType.Validate(new(value), document, valInfo, parentPath: id);

        if (!chckRes.IsValid) result.Errors.AddRange(chckRes.Errors);

        valInfo = ValidationInfoDictionary["/ImportOperation/languageCode"];

        chckRes = value.ImportOperation_languageCode.Validate(new(value), document, valInfo, parentPath: id);

        if (!chckRes.IsValid) result.Errors.AddRange(chckRes.Errors);

        valInfo = ValidationInfoDictionary["/ImportOperation/flatRate"];

        // flatRate is the only nullable non-string field here, and its Validate overload receives
        // the nullable value unchanged.
        chckRes = value.ImportOperation_flatRate.Validate(new(value), document, valInfo, parentPath: id);

        if (!chckRes.IsValid) result.Errors.AddRange(chckRes.Errors);

        return result;
    }

    public static bool ValidateImportOperationIsUsed(this Models.DDovozCP.DDovozCP value)
    {
        // Returns false only when all three strings are null or empty and flatRate has no value. A
        // field holding an empty string counts as absent, so a group made only of empty strings is
        // treated as missing.
        if (string.IsNullOrEmpty(value.ImportOperation_declarationType) &&
            string.IsNullOrEmpty(value.ImportOperation_additionalDeclarationType) &&
            string.IsNullOrEmpty(value.ImportOperation_languageCode) &&
            !value.ImportOperation_flatRate.HasValue)
            return false;

        return true;
    }

    /// <summary>
    /// Validates the Authorisation list. The list constraints CN0934, CN0012, G0930 and R0010
    /// always run, even on an empty list, so rules about presence or count can fire when nothing is
    /// filled in. Item checks follow only when at least one item holds data.
    /// </summary>
    public static ValidationResult ValidateList(this List<Models.DDovozCP.Authorisation> value, Models.DDovozCP.DDovozCP parentDataType,
        ParentInfo parent, Models.DDovozCP.DDovozCP document, string elementName, string parentPath)
    {
        ValidationResult result = new();

        bool use = value.ValidateIsUsed();

        ValidationResult chckRes;
        ValidationInfo valInfo;
        string lastElement = TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

        valInfo = new()
        {
            ElementName = "Authorisation",
            ValidationType = "Authorisation_1",
            Summary = "Povolení",
            Required = false,
            Constraints = "CN0934,CN0012,G0930,R0010"
        };

        // The whole list is passed as the checked object, together with the caller's ParentInfo.
        chckRes = CheckConstraints(value, parent, document, valInfo, parentPath);

        if (chckRes != null)
            result.Errors.AddRange(chckRes.Errors);


        if (!use) return result;


        int i = 1;
        // Items are numbered from 1 in list order, and the index is passed down with the field
        // errors. Empty items still take an index, so the numbering matches positions in the list.
        foreach (var item in value)
        {
            // new(value, parent) builds a ParentInfo from the list and the caller's ParentInfo,
            // giving each item a chain back to the document.
            chckRes = item.Validate(parentDataType, new(value, parent), document, elementName, parentPath: parentPath, index: i);

            if (!chckRes.IsValid)
                result.Errors.AddRange(chckRes.Errors);

            i++;
        }

        return result;
    }

    /// <summary>
    /// Validates one authorisation's four fields with ValidationInfo entries keyed by
    /// /Authorisation/..., passing the item's 1-based index as parentIndex. An item with no filled
    /// field returns an empty result without running any check.
    /// </summary>
    public static ValidationResult Validate(this Models.DDovozCP.Authorisation value,
        Models.DDovozCP.DDovozCP parentDataType, ParentInfo parent, Models.DDovozCP.DDovozCP document, string elementName, string parentPath, int index)
    {
        ValidationResult result = new();

        bool use = value.ValidateIsUsed();

        if (!use) return result;

        ValidationResult chckRes;
        ValidationInfo valInfo;
        string id = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

        valInfo = ValidationInfoDictionary["/Authorisation/sequenceNumber"];

        // new(value, parent) adds the authorisation to the ParentInfo chain received from the
        // list.
        chckRes = value.sequenceNumber.Validate(new(value, parent), document, valInfo, parentPath: id, parentIndex: index);

        if (!chckRes.IsValid) result.Errors.AddRange(chckRes.Errors);

        valInfo = ValidationInfoDictionary["/Authorisation/type"];

        chckRes = value.type.Validate(new(value, parent), document, valInfo, parentPath: id, parentIndex: index);

        if (!chckRes.IsValid) result.Errors.AddRange(chckRes.Errors);

        valInfo = ValidationInfoDictionary["/Authorisation/referenceNumber"];

        chckRes = value.referenceNumber.Validate(new(value, parent), document, valInfo, parentPath: id, parentIndex: index);

        if (!chckRes.IsValid) result.Errors.AddRange(chckRes.Errors);

        valInfo = ValidationInfoDictionary["/Authorisation/holderOfTheAuthorisation"];

        chckRes = value.holderOfTheAuthorisation.Validate(new(value, parent), document, valInfo, parentPath: id, parentIndex: index);

        if (!chckRes.IsValid) result.Errors.AddRange(chckRes.Errors);

        return result;
    }

    public static bool ValidateIsUsed(this List<Models.DDovozCP.Authorisation> value)
    {
        // Returns true as soon as one item holds data. An empty list, or a list whose items are
        // all empty, gives false.
        foreach (var item in value)
        {
            bool ret = item.ValidateIsUsed();

            if (ret) return true;
        }

        return false;
    }

    public static bool ValidateIsUsed(this Models.DDovozCP.Authorisation value)
    {
        // An authorisation is empty when sequenceNumber is null and the three string fields are
        // null or empty.
        if (value.sequenceNumber == null &&
            string.IsNullOrEmpty(value.type) &&
            string.IsNullOrEmpty(value.referenceNumber) &&
            string.IsNullOrEmpty(value.holderOfTheAuthorisation))
            return false;

        return true;
    }

    /// <summary>
    /// Validates the optional ad hoc simplified authorisation, stored on the document as
    /// AdHocSimplifiedAuthorisation_ properties. Its constraints CN0001 and RN0131 run even when
    /// the group is empty; field and subgroup checks run only when the group holds data.
    /// </summary>
    public static ValidationResult ValidateAdHocSimplifiedAuthorisation(this Models.DDovozCP.DDovozCP value,
        ParentInfo parent, Models.DDovozCP.DDovozCP document, string elementName, string parentPath)
    {
        ValidationResult result = new();

        bool use = value.ValidateAdHocSimplifiedAuthorisationIsUsed();

        ValidationResult chckRes;
        ValidationInfo valInfo;
        string id = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

        valInfo = new()
        {
            ElementName = "AdHocSimplifiedAuthorisation",
            ValidationType = "AdHocSimplifiedAuthorisation",
            Summary = "Jednorázové povolení",
            Required = false,
            Constraints = "CN0001,RN0131"
        };

        chckRes = CheckConstraints(null, new(value), document, valInfo, parentPath);

        if (chckRes != null)
            result.Errors.AddRange(chckRes.Errors);


        // From here, errors come first from the four simple fields, then from the lists and nested
        // groups in a fixed order.
        if (!use) return result;


        valInfo = ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/limitForDischargeOfEconomicImpactRegime"];

        chckRes = value.AdHocSimplifiedAuthorisation_limitForDischargeOfEconomicImpactRegime.Validate(new(value), document, valInfo, parentPath: id);

        if (!chckRes.IsValid) result.Errors.AddRange(chckRes.Errors);

        valInfo = ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/detailsOfPlannedActivities"];

        chckRes = value.AdHocSimplifiedAuthorisation_detailsOfPlannedActivities.Validate(new(value), document, valInfo, parentPath: id);

        if (!chckRes.IsValid) result.Errors.AddRange(chckRes.Errors);

        valInfo = ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/limitForSubmissionOfSuppDeclaration"];

        chckRes = value.AdHocSimplifiedAuthorisation_limitForSubmissionOfSuppDeclaration.Validate(new(value), document, valInfo, parentPath: id);

        if (!chckRes.IsValid) result.Errors.AddRange(chckRes.Errors);

        valInfo = ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/dischargeRegimeUnderArticle170"];

        chckRes = value.AdHocSimplifiedAuthorisation_dischargeRegimeUnderArticle170.Validate(new(value), document, valInfo, parentPath: id);

        if (!chckRes.IsValid) result.Errors.AddRange(chckRes.Errors);

        // List members go through ValidateList with the full element name, and single nested
        // groups go through their own Validate methods. Each receives id as its parentPath, so
        // their paths start under the ad hoc group.
        chckRes = value.AdHocSimplifiedAuthorisation_OwnerOfTheGoods.ValidateList(value, new(value), document, "AdHocSimplifiedAuthorisation_OwnerOfTheGoods",
            id ?? "");

        if (!chckRes.IsValid) result.Errors.AddRange(chckRes.Errors);

        chckRes = value.ValidateAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse(new(value), document,
            "AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse", id ?? "");

        if (!chckRes.IsValid) result.Errors.AddRange(chckRes.Errors);

        chckRes = value.AdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse.ValidateList(value, new(value), document, "AdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse",
            id ?? "");

        if (!chckRes.IsValid) result.Errors.AddRange(chckRes.Errors);

        chckRes = value.AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.ValidateList(value, new(value), document, "AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods",
            id ?? "");

        if (!chckRes.IsValid) result.Errors.AddRange(chckRes.Errors);

        chckRes = value.AdHocSimplifiedAuthorisation_IdentificationOfGoods.ValidateList(value, new(value), document, "AdHocSimplifiedAuthorisation_IdentificationOfGoods",
            id ?? "");

        if (!chckRes.IsValid) result.Errors.AddRange(chckRes.Errors);

        chckRes = value.AdHocSimplifiedAuthorisation_CodesForSecuring.ValidateList(value, new(value), document, "AdHocSimplifiedAuthorisation_CodesForSecuring",
            id ?? "");

        if (!chckRes.IsValid) result.Errors.AddRange(chckRes.Errors);

        chckRes = value.AdHocSimplifiedAuthorisation_EconomicConditions.ValidateList(value, new(value), document, "AdHocSimplifiedAuthorisation_EconomicConditions",
            id ?? "");

        if (!chckRes.IsValid) result.Errors.AddRange(chckRes.Errors);

        chckRes = value.ValidateAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP(new(value), document,
            "AdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP", id ?? "");

        if (!chckRes.IsValid) result.Errors.AddRange(chckRes.Errors);

        chckRes = value.ValidateAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept(new(value), document,
            "AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept", id ?? "");

        if (!chckRes.IsValid) result.Errors.AddRange(chckRes.Errors);

        chckRes = value.ValidateAdHocSimplifiedAuthorisation_AdditionalInformation(new(value), document,
            "AdHocSimplifiedAuthorisation_AdditionalInformation", id ?? "");

        if (!chckRes.IsValid) result.Errors.AddRange(chckRes.Errors);

        chckRes = value.ValidateAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty(new(value), document,
            "AdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty", id ?? "");

        if (!chckRes.IsValid) result.Errors.AddRange(chckRes.Errors);

        return result;
    }

    public static bool ValidateAdHocSimplifiedAuthorisationIsUsed(this Models.DDovozCP.DDovozCP value)
    {
        // The group counts as present when any simple field has a value or any list or nested
        // group reports itself used. Evaluation stops at the first filled field or group, so the
        // later IsUsed methods are then not called. Null is the empty value for the three
        // non-string fields, and the text field also treats an empty string as empty.
        if (!(value.AdHocSimplifiedAuthorisation_limitForDischargeOfEconomicImpactRegime == null &&
            string.IsNullOrEmpty(value.AdHocSimplifiedAuthorisation_detailsOfPlannedActivities) &&
            value.AdHocSimplifiedAuthorisation_limitForSubmissionOfSuppDeclaration == null &&
            value.AdHocSimplifiedAuthorisation_dischargeRegimeUnderArticle170 == null &&
            !value.AdHocSimplifiedAuthorisation_OwnerOfTheGoods.ValidateIsUsed() &&
            !value.ValidateAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUseIsUsed() &&
            !value.AdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse.ValidateIsUsed() &&
            !value.AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.ValidateIsUsed() &&
            !value.AdHocSimplifiedAuthorisation_IdentificationOfGoods.ValidateIsUsed() &&
            !value.AdHocSimplifiedAuthorisation_CodesForSecuring.ValidateIsUsed() &&
            !value.AdHocSimplifiedAuthorisation_EconomicConditions.ValidateIsUsed() &&
            !value.ValidateAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSPIsUsed() &&
            !value.ValidateAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKeptIsUsed() &&
            !value.ValidateAdHocSimplifiedAuthorisation_AdditionalInformationIsUsed() &&
            !value.ValidateAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDutyIsUsed()))
            return true;

        return false;
    }

    /// <summary>
    /// Validates the required CustomsOfficeOfImport group, which has the single field
    /// referenceNumber. As with ImportOperation, an empty group returns only a 'must be filled'
    /// error.
    /// </summary>
    public static ValidationResult ValidateCustomsOfficeOfImport(this Models.DDovozCP.DDovozCP value,
        ParentInfo parent, Models.DDovozCP.DDovozCP document, string elementName, string parentPath)
    {
        ValidationResult result = new();

        bool use = value.ValidateCustomsOfficeOfImportIsUsed();

        if (!use)
        {
            result.Errors.Add(new()
            {
                ElementName = elementName,
                ParentPath = parentPath,
                ErrorMessage = $"Skupina <b>{TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_").TranslateXMLPath(ZallaDor.PostLine.DataEF.Data.DDovozCP_Dictionaries.NodeTranslations)}</b> musí být vyplněna",
                Severity = ValidationSeverity.Error,
            });

            return result;
        }

        ValidationResult chckRes;
        ValidationInfo valInfo;
        string id = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

        // Unlike the other group entries here, this ValidationInfo sets no Constraints, so
        // CheckConstraints gets only the element identity, summary and Required flag.
        valInfo = new()
        {
            ElementName = "CustomsOfficeOfImport",
            ValidationType = "CustomsOfficeOfImport",
            Summary = "Úřad dovozu",
            Required = true
        };

        chckRes = CheckConstraints(null, new(value), document, valInfo, parentPath);

        if (chckRes != null)
            result.Errors.AddRange(chckRes.Errors);


        if (!use) return result;
        valInfo = ValidationInfoDictionary["/CustomsOfficeOfImport/referenceNumber"];

        // The office reference number is checked with its dictionary ValidationInfo and the group
        // path as parentPath. No index is passed because the group occurs once.
        chckRes = value.CustomsOfficeOfImport_referenceNumber.Validate(new(value), document, valInfo, parentPath: id);

        if (!chckRes.IsValid) result.Errors.AddRange(chckRes.Errors);

        return result;
    }
}

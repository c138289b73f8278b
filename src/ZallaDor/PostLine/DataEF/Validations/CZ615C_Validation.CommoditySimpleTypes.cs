/*
 * Validates the commodity part of a consignment item in a VExs document: its commodity code group,
 * its list of dangerous goods entries and its goods measure group. It also holds the shared leaf
 * validators for string, int?, long?, decimal?, bool? and DateTime? values. Each group validator
 * first runs its group-level CheckConstraints. It then returns early when the group holds no data;
 * otherwise it looks up each field's ValidationInfo in ValidationInfoDictionary by its full schema
 * path and hands the field to the matching typed Validate overload. Failures are never thrown;
 * every step appends its errors to one ValidationResult, which the caller inspects through IsValid
 * and Errors.
 */
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.VExs;
using System;
using System.Collections.Generic;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ615C_Validation
    {
        /// <summary>
        /// The group constraint C0868 is evaluated before the emptiness check, so it runs even when
        /// both codes are empty. Only after that does an unused group return with whatever the
        /// constraint reported.
        /// </summary>
        public static ValidationResult ValidateCommodity_CommodityCode(this ConsignmentItem value, ParentInfo parent, VExs document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();

            bool mainIsUsed = value.ValidateCommodity_CommodityCodeIsUsed();

            ValidationResult current;
            ValidationInfo info;

            // Field-level errors use this path, built from parentPath plus what
            // ExtractSubstringAfterLastDelimiter yields for elementName with the "_" delimiter;
            // the group constraint below gets the plain parentPath instead.
            string currentParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            info = new ValidationInfo { ElementName = "CommodityCode", ValidationType = "CommodityCode", Summary = "ZBOŽOVÝ KÓD", Required = false, Constraints = "C0868" };
            // The group constraint gets a fresh ParentInfo whose parent is null; a null result
            // means there is nothing to add.
            current = CheckConstraints(null, new ParentInfo(value, null), document, info, parentPath);
            if (current != null)
            {
                result.Errors.AddRange(current.Errors);
            }

            if (!mainIsUsed)
            {
                return result;
            }

            info = ValidationInfoDictionary["/Consignment/ConsignmentItem/Commodity/CommodityCode/harmonizedSystemSubHeadingCode"];
            // The two codes are checked independently and both sets of errors are kept, so a call
            // can report problems in both fields at once; each field gets a ParentInfo chaining
            // this item to the incoming parent.
            current = value.Commodity_CommodityCode_harmonizedSystemSubHeadingCode.Validate(new ParentInfo(value, parent), document, info, currentParentPath);
            if (!current.IsValid)
            {
                result.Errors.AddRange(current.Errors);
            }
            info = ValidationInfoDictionary["/Consignment/ConsignmentItem/Commodity/CommodityCode/combinedNomenclatureCode"];
            current = value.Commodity_CommodityCode_combinedNomenclatureCode.Validate(new ParentInfo(value, parent), document, info, currentParentPath);
            if (!current.IsValid)
            {
                result.Errors.AddRange(current.Errors);
            }

            return result;
        }

        /// <summary>
        /// The group counts as used when at least one code is non-empty; an empty string is treated
        /// the same as null.
        /// </summary>
        public static bool ValidateCommodity_CommodityCodeIsUsed(this ConsignmentItem value)
        {
            return !string.IsNullOrEmpty(value.Commodity_CommodityCode_harmonizedSystemSubHeadingCode)
                || !string.IsNullOrEmpty(value.Commodity_CommodityCode_combinedNomenclatureCode);
        }

        /// <summary>
        /// The list-level constraint G0300 runs before the emptiness check, so it can report even
        /// when no entry holds data. Entries are then validated one by one with a position number
        /// that ends up in their error paths.
        /// </summary>
        public static ValidationResult ValidateList(this List<DangerousGoods> value, ConsignmentItem parentDataType, ParentInfo parent, VExs document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();

            // The list is used as soon as any single entry has data, so a list made only of blank
            // entries skips all per-entry checks.
            bool mainIsUsed = value.ValidateIsUsed();

            string currentParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            ValidationResult current;
            ValidationInfo info = new ValidationInfo { ElementName = "DangerousGoods", ValidationType = "DangerousGoods", Summary = "NEBEZPEČNÉ ZBOŽÍ", Required = false, Constraints = "G0300" };
            current = value.CheckConstraints(parent, document, info, parentPath);
            if (current != null)
            {
                result.Errors.AddRange(current.Errors);
            }

            if (!mainIsUsed)
            {
                return result;
            }

            // Positions start at 1 and advance for every entry, including blank ones that validate
            // to nothing, so an error index always matches the entry's place in the list. With
            // three entries where the second is blank, errors can appear under [1] and [3] but
            // never under [2].
            int i = 1;
            foreach (var item in value)
            {
                // Each entry receives parentPath and elementName rather than the path built above,
                // and builds its own path from them.
                current = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, i);
                if (!current.IsValid)
                {
                    result.Errors.AddRange(current.Errors);
                }

                i++;
            }
            return result;
        }

        /// <summary>
        /// A blank entry, with no sequenceNumber and an empty UNNumber, returns an empty result, so
        /// no required-field errors are raised for it.
        /// </summary>
        public static ValidationResult Validate(this DangerousGoods value, ConsignmentItem parentDataType, ParentInfo parent, VExs document, string elementName, string parentPath, int index)
        {
            ValidationResult result = new ValidationResult();

            if (!value.ValidateIsUsed())
            {
                return result;
            }

            ValidationResult current;
            ValidationInfo info;

            string currentParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            info = ValidationInfoDictionary["/Consignment/ConsignmentItem/Commodity/DangerousGoods/sequenceNumber"];
            // The index is passed on to the leaf validators, which append it in square brackets to
            // the parent path of any error they raise.
            current = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, info, currentParentPath, index);
            if (!current.IsValid)
            {
                result.Errors.AddRange(current.Errors);
            }
            info = ValidationInfoDictionary["/Consignment/ConsignmentItem/Commodity/DangerousGoods/UNNumber"];
            current = value.UNNumber.Validate(new ParentInfo(value, parent), document, info, currentParentPath, index);
            if (!current.IsValid)
            {
                result.Errors.AddRange(current.Errors);
            }

            return result;
        }

        /// <summary>
        /// Stops at the first entry with data; an empty list returns false.
        /// </summary>
        public static bool ValidateIsUsed(this List<DangerousGoods> value)
        {
            foreach (var item in value)
            {
                if (item.ValidateIsUsed())
                {
                    return true;
                }
            }
            return false;
        }

        public static bool ValidateIsUsed(this DangerousGoods value)
        {
            // An entry is used when it has a sequence number, zero included, or a non-empty UN
            // number.
            return value.sequenceNumber.HasValue
                || !string.IsNullOrEmpty(value.UNNumber);
        }

        /// <summary>
        /// Unlike the other groups, an empty goods measure is itself an error: the method adds a
        /// failure naming the group and returns at once, skipping the group constraints and the
        /// grossMass check.
        /// </summary>
        public static ValidationResult ValidateCommodity_GoodsMeasure(this ConsignmentItem value, ParentInfo parent, VExs document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();

            bool mainIsUsed = value.ValidateCommodity_GoodsMeasureIsUsed();
            if (!mainIsUsed)
            {
                //Validace povinné skupiny
                result.Errors.Add(new ValidationFailure
                {
                    ElementName = elementName,
                    ParentPath = parentPath,
                    ErrorMessage = string.Format("Skupina <b>{0}</b> musí být vyplněna", elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(Data.VExs_Dictionaries.NodeTranslations, '/')),
                    Severity = ValidationSeverity.Error
                });
                return result;
            }

            ValidationResult current;
            ValidationInfo info;

            string currentParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            // The group is marked Required, and its ValidationInfo carries no constraint code;
            // CheckConstraints receives it with a ParentInfo whose parent is null.
            info = new ValidationInfo { ElementName = "GoodsMeasure", ValidationType = "GoodsMeasure", Summary = "MĚRNÉ JEDNOTKY", Required = true, Constraints = null };
            current = CheckConstraints(null, new ParentInfo(value, null), document, info, parentPath);
            if (current != null)
            {
                result.Errors.AddRange(current.Errors);
            }

            if (!mainIsUsed)
            {
                return result;
            }

            info = ValidationInfoDictionary["/Consignment/ConsignmentItem/Commodity/GoodsMeasure/grossMass"];
            current = value.Commodity_GoodsMeasure_grossMass.Validate(new ParentInfo(value, parent), document, info, currentParentPath);
            if (!current.IsValid)
            {
                result.Errors.AddRange(current.Errors);
            }

            return result;
        }

        public static bool ValidateCommodity_GoodsMeasureIsUsed(this ConsignmentItem value)
        {
            // Presence of grossMass alone decides whether the group is used; a value of zero still
            // counts as present.
            return value.Commodity_GoodsMeasure_grossMass.HasValue;
        }

        // Obecná metoda validující prvek typu string.
        public static ValidationResult Validate(this string value, ParentInfo parentData, VExs document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            // A null or empty string that is Required gets one error and returns at once, skipping
            // range, codelist and constraints. An empty value that is not required still goes
            // through all three checks, which then receive null or "".
            ValidationResult result = new ValidationResult();
            if (string.IsNullOrEmpty(value) && validationInfo.Required)
            {
                result.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? "[" + parentIndex + "]" : ""),
                    ErrorMessage = string.Format("Hodnota <b>{0}</b> musí být vyplněna", validationInfo.Summary),
                    Severity = ValidationSeverity.Error
                });
                return result;
            }

            // Range, codelist and constraint checks do not short-circuit one another, so a single
            // value can collect errors from all three.
            ValidationResult current = value.ChackRange(validationInfo, parentPath, parentIndex);
            if (!current.IsValid)
            {
                result.Errors.AddRange(current.Errors);
            }
            // The codelist check runs only when the ValidationInfo names at least one codelist;
            // the value is checked against the shared Codelists.
            if (validationInfo.Codelist != null && validationInfo.Codelist.Length > 0)
            {
                current = value.CheckIsInCodelist(validationInfo, parentPath, parentIndex, Codelists);
                if (!current.IsValid)
                {
                    result.Errors.AddRange(current.Errors);
                }
            }
            // CheckConstraints may return null, which is treated as no errors; its result is not
            // tested with IsValid, only merged.
            current = value.CheckConstraints(parentData, document, validationInfo, parentPath, parentIndex);
            if (current != null)
            {
                result.Errors.AddRange(current.Errors);
            }
            return result;
        }

        /// <summary>
        /// Same flow as the string overload, with missing meaning no value rather than an empty
        /// string.
        /// </summary>
        public static ValidationResult Validate(this int? value, ParentInfo parentData, VExs document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            ValidationResult result = new ValidationResult();
            if (!value.HasValue && validationInfo.Required)
            {
                result.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? "[" + parentIndex + "]" : ""),
                    ErrorMessage = string.Format("Hodnota <b>{0}</b> musí být vyplněna", validationInfo.Summary),
                    Severity = ValidationSeverity.Error
                });
                return result;
            }

            ValidationResult current = value.ChackRange(validationInfo, parentPath, parentIndex);
            if (!current.IsValid)
            {
                result.Errors.AddRange(current.Errors);
            }

            // A null value skips the codelist check even when it is not required. A present value
            // is compared through its string form, so 5 is looked up as "5".
            if (value.HasValue && validationInfo.Codelist != null && validationInfo.Codelist.Length > 0)
            {
                current = value.Value.ToString().CheckIsInCodelist(validationInfo, parentPath, parentIndex, Codelists);
                if (!current.IsValid)
                {
                    result.Errors.AddRange(current.Errors);
                }
            }
            current = value.CheckConstraints(parentData, document, validationInfo, parentPath, parentIndex);
            if (current != null)
            {
                result.Errors.AddRange(current.Errors);
            }
            return result;
        }

        /// <summary>
        /// Long values get only the required, range and constraint checks; there is no codelist
        /// lookup for this type.
        /// </summary>
        public static ValidationResult Validate(this long? value, ParentInfo parentData, VExs document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            ValidationResult result = new ValidationResult();
            if (!value.HasValue && validationInfo.Required)
            {
                result.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? "[" + parentIndex + "]" : ""),
                    ErrorMessage = string.Format("Hodnota <b>{0}</b> musí být vyplněna", validationInfo.Summary),
                    Severity = ValidationSeverity.Error
                });
                return result;
            }

            ValidationResult current = value.ChackRange(validationInfo, parentPath, parentIndex);
            if (!current.IsValid)
            {
                result.Errors.AddRange(current.Errors);
            }

            current = value.CheckConstraints(parentData, document, validationInfo, parentPath, parentIndex);
            if (current != null)
            {
                result.Errors.AddRange(current.Errors);
            }
            return result;
        }

        /// <summary>
        /// Decimals also pass through ChackNumberFormat after the range check. Both run even if the
        /// range fails, so one value can yield both a range and a format error before constraints
        /// are added.
        /// </summary>
        public static ValidationResult Validate(this decimal? value, ParentInfo parentData, VExs document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            ValidationResult result = new ValidationResult();
            if (validationInfo.Required)
            {
                if (!value.HasValue)
                {
                    result.Errors.Add(new ValidationFailure
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex.HasValue ? "[" + parentIndex + "]" : ""),
                        ErrorMessage = string.Format("Hodnota <b>{0}</b> musí být vyplněna", validationInfo.Summary),
                        Severity = ValidationSeverity.Error
                    });
                    return result;
                }
            }
            // Reached for any non-required value and for any required value that is present;
            // ChackRange and ChackNumberFormat therefore also receive null when an optional
            // decimal is absent.
            ValidationResult current = value.ChackRange(validationInfo, parentPath, parentIndex);
            if (!current.IsValid)
            {
                result.Errors.AddRange(current.Errors);
            }

            current = value.ChackNumberFormat(validationInfo, parentPath, parentIndex);
            if (!current.IsValid)
            {
                result.Errors.AddRange(current.Errors);
            }
            current = value.CheckConstraints(parentData, document, validationInfo, parentPath, parentIndex);
            if (current != null)
            {
                result.Errors.AddRange(current.Errors);
            }
            return result;
        }

        /// <summary>
        /// Booleans have no range, codelist or format rules; only the required check and the
        /// constraints apply.
        /// </summary>
        public static ValidationResult Validate(this bool? value, ParentInfo parentData, VExs document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            ValidationResult result = new ValidationResult();
            if (validationInfo.Required)
            {
                if (value.HasValue == false)
                {
                    result.Errors.Add(new ValidationFailure
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex.HasValue ? "[" + parentIndex + "]" : ""),
                        ErrorMessage = string.Format("Hodnota <b>{0}</b> musí být vyplněna", validationInfo.Summary),
                        Severity = ValidationSeverity.Error
                    });
                    return result;
                }
            }
            // Runs for a null value too when the element is not required, so constraints can
            // inspect the absence of the flag.
            ValidationResult current = value.CheckConstraints(parentData, document, validationInfo, parentPath, parentIndex);
            if (current != null)
            {
                result.Errors.AddRange(current.Errors);
            }
            return result;
        }

        /// <summary>
        /// Dates are handled like booleans: a missing required date stops at one error, otherwise
        /// only the constraints run, with no range or format check.
        /// </summary>
        public static ValidationResult Validate(this DateTime? value, ParentInfo parentData, VExs document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            ValidationResult result = new ValidationResult();
            if (validationInfo.Required)
            {
                if (value.HasValue == false)
                {
                    result.Errors.Add(new ValidationFailure
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex.HasValue ? "[" + parentIndex + "]" : ""),
                        ErrorMessage = string.Format("Hodnota <b>{0}</b> musí být vyplněna", validationInfo.Summary),
                        Severity = ValidationSeverity.Error
                    });
                    return result;
                }
            }
            ValidationResult current = value.CheckConstraints(parentData, document, validationInfo, parentPath, parentIndex);
            if (current != null)
            {
                result.Errors.AddRange(current.Errors);
            }
            return result;
        }
    }
}

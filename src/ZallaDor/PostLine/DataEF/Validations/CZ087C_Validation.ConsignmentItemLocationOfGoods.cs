/*
 * Validates parts of a TETDU declaration model: transport documents, additional references and
 * consignment items under a house consignment, guarantee references, and the customs office, GNSS,
 * economic operator and address groups of the temporary storage location of goods. Most groups
 * follow one pattern. A ValidateList method runs a list-level CheckConstraints call. Then, if the
 * list counts as used, it validates each element with a 1-based index. Element Validate methods
 * look up field rules in ValidationInfoDictionary by a fixed schema key and pass each field to a
 * per-field Validate overload, while IsUsed predicates decide whether a group holds any data.
 * Every step appends its errors to one ValidationResult, so a failing check never stops the later
 * ones, and each nested call wraps the current object and the incoming ParentInfo in a new
 * ParentInfo, chaining context from field back toward the root.
 */
using System.Collections.Generic;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TETDU;
using ZallaDor.PostLine.DataEF.Extensions;
using static ZallaDor.PostLine.DataEF.Data.TETDU_Dictionaries;
namespace ZallaDor.PostLine.DataEF.Validations {
public static partial class CZ087C_Validation {
    #region TransportDocument
    /// <summary>
    /// Validates an optional list of transport documents in two phases. First comes the list-level
    /// constraint G0825, which runs whether or not the list is used. Then, only when ValidateIsUsed
    /// reports the list as used, each element is validated. With an all-empty list the result can
    /// therefore hold constraint errors but never per-element errors. The HouseConsignment type of
    /// parentDataType is what selects this overload among the ValidateList overloads for the same
    /// list type.
    /// </summary>
    public static ValidationResult ValidateList(this List<TransportDocument> value,HouseConsignment parentDataType,ParentInfo parent,TETDU document,string elementName,string parentPath){
        var result = new ValidationResult() ;
        var used = ValidateIsUsed(value) ;
        // Joins parentPath and the part of elementName that ExtractSubstringAfterLastDelimiter
        // returns for an underscore delimiter.
        var path = parentPath+"/"+TransformExtension.ExtractSubstringAfterLastDelimiter(elementName,"_") ;
            ValidationResult validationResult;
            // Built inline rather than taken from ValidationInfoDictionary because it describes
            // the list as a whole; Required is false, so absence alone is not an error here.
            var listValidationInfo = new ValidationInfo {ElementName = "TransportDocument",ValidationType = "TransportDocument_1",Summary = "PŘEPRAVNÍ DOKLAD",Required = false,Constraints = "G0825"} ;
            // CheckConstraints receives parentPath, not the list's own path.
            validationResult = CheckConstraints(value,parent,document,listValidationInfo,parentPath);
            // A null return means there is nothing to merge; a non-null result is merged without
            // consulting IsValid, unlike element results below.
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors) ;
            }
        // Placed after the constraint check on purpose of order: moving it above would skip G0825
        // for unused lists.
        if(!used){
            return result ;
        }
        #region single TransportDocument
        // The index is 1-based and advances for every element, including elements whose Validate
        // returns early as unused, so the third element in the list is always reported with index
        // 3.
        var index = 1 ;
        foreach (var element in value)
        {
            // Each element gets a fresh ParentInfo wrapping the whole list and the incoming
            // parent, plus the same elementName and parentPath the list received; the element
            // derives its own path from these.
            validationResult = element.Validate(parentDataType,new ParentInfo(value,parent),document,elementName,parentPath,index) ;
            if(!validationResult.IsValid){
                result.Errors.AddRange(validationResult.Errors) ;
            }

            index ++ ;
        }
        #endregion
        
        return result ;
    }
    /// <summary>
    /// Validates one transport document. An element with no data returns an empty, valid result, so
    /// blank entries in an optional list produce no errors.
    /// </summary>
    public static ValidationResult Validate(this TransportDocument value,HouseConsignment parentDataType,ParentInfo parent,TETDU document,string elementName,string parentPath,int index){
        var result = new ValidationResult() ;

        var used = ValidateIsUsed(value) ;
        if(!used){
            return result ;
        }
        ValidationResult validationResult;
        ValidationInfo validationInfo;
        // Fields receive this unindexed path together with the element index as a separate
        // argument, leaving it to the field validator to combine them.
        var path = parentPath+"/"+TransformExtension.ExtractSubstringAfterLastDelimiter(elementName,"_") ;

        // Rules are looked up by a fixed schema key that is independent of the runtime path; each
        // field is validated even if an earlier field failed.
        validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/TransportDocument/sequenceNumber"];
        validationResult = value.sequenceNumber.Validate(new ParentInfo(value,parent),document,validationInfo,path,index);
        if(!validationResult.IsValid){
            result.Errors.AddRange(validationResult.Errors) ;
        }
        validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/TransportDocument/type"];
        validationResult = value.type.Validate(new ParentInfo(value,parent),document,validationInfo,path,index);
        if(!validationResult.IsValid){
            result.Errors.AddRange(validationResult.Errors) ;
        }
        validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/TransportDocument/referenceNumber"];
        validationResult = value.referenceNumber.Validate(new ParentInfo(value,parent),document,validationInfo,path,index);
        if(!validationResult.IsValid){
            result.Errors.AddRange(validationResult.Errors) ;
        }
        
        return result ;
    }
    #endregion

    #region AdditionalReference
    /// <summary>
    /// Same two-phase flow as the transport document list: constraint G0825 always runs, and
    /// per-element validation happens only when ValidateIsUsed reports the list as used.
    /// </summary>
    public static ValidationResult ValidateList(this List<AdditionalReference> value,HouseConsignment parentDataType,ParentInfo parent,TETDU document,string elementName,string parentPath){
        var result = new ValidationResult() ;
        var used = ValidateIsUsed(value) ;
        var path = parentPath+"/"+TransformExtension.ExtractSubstringAfterLastDelimiter(elementName,"_") ;
            ValidationResult validationResult;
            var listValidationInfo = new ValidationInfo {ElementName = "AdditionalReference",ValidationType = "AdditionalReference_1",Summary = "DALŠÍ DOKLAD",Required = false,Constraints = "G0825"} ;
            validationResult = CheckConstraints(value,parent,document,listValidationInfo,parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors) ;
            }
        if(!used){
            return result ;
        }
        #region single AdditionalReference
        // 1-based and advanced for every element, so reported indexes match list positions.
        var index = 1 ;
        foreach (var element in value)
        {
            validationResult = element.Validate(parentDataType,new ParentInfo(value,parent),document,elementName,parentPath,index) ;
            if(!validationResult.IsValid){
                result.Errors.AddRange(validationResult.Errors) ;
            }

            index ++ ;
        }
        #endregion
        
        return result ;
    }
    /// <summary>
    /// Validates one additional reference: an element without data yields an empty result;
    /// otherwise sequence number, type and reference number are each checked against their schema
    /// rules.
    /// </summary>
    public static ValidationResult Validate(this AdditionalReference value,HouseConsignment parentDataType,ParentInfo parent,TETDU document,string elementName,string parentPath,int index){
        var result = new ValidationResult() ;

        var used = ValidateIsUsed(value) ;
        if(!used){
            return result ;
        }
        ValidationResult validationResult;
        ValidationInfo validationInfo;
        var path = parentPath+"/"+TransformExtension.ExtractSubstringAfterLastDelimiter(elementName,"_") ;

        // Keys sit under the HouseConsignment AdditionalReference node, matching the
        // HouseConsignment-typed parentDataType of this overload.
        validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/AdditionalReference/sequenceNumber"];
        validationResult = value.sequenceNumber.Validate(new ParentInfo(value,parent),document,validationInfo,path,index);
        if(!validationResult.IsValid){
            result.Errors.AddRange(validationResult.Errors) ;
        }
        validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/AdditionalReference/type"];
        validationResult = value.type.Validate(new ParentInfo(value,parent),document,validationInfo,path,index);
        if(!validationResult.IsValid){
            result.Errors.AddRange(validationResult.Errors) ;
        }
        validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/AdditionalReference/referenceNumber"];
        validationResult = value.referenceNumber.Validate(new ParentInfo(value,parent),document,validationInfo,path,index);
        if(!validationResult.IsValid){
            result.Errors.AddRange(validationResult.Errors) ;
        }
        
        return result ;
    }
    #endregion

    #region ConsignmentItem
    /// <summary>
    /// Validates the mandatory list of consignment items. Unlike the optional lists above, the used
    /// check comes first. When no item holds data, including when the list is empty, the method
    /// returns exactly one error and skips the G0071 constraint check entirely. A null list throws
    /// in ValidateIsUsed before anything else runs.
    /// </summary>
    public static ValidationResult ValidateList(this List<ConsignmentItem> value,HouseConsignment parentDataType,ParentInfo parent,TETDU document,string elementName,string parentPath){
        var result = new ValidationResult() ;
        var used = value.ValidateIsUsed() ;
        if(!used){
            // The message inserts the element name's final segment, translated through
            // NodeTranslations, wrapped in bold HTML tags. It sets no ElementIndex because it
            // concerns the whole list.
            result.Errors.Add(new ValidationFailure { ElementName = elementName,ParentPath = parentPath,ErrorMessage = $"Skupina <b>{TransformExtension.ExtractSubstringAfterLastDelimiter(elementName,"_").TranslateXMLPath(NodeTranslations)}</b> musí být vyplněna",Severity = ValidationSeverity.Error }) ;
            return result ;
        }
        var path = parentPath+"/"+TransformExtension.ExtractSubstringAfterLastDelimiter(elementName,"_") ;
            ValidationResult validationResult;
            // Required is true here, unlike the other list descriptors in this document.
            var listValidationInfo = new ValidationInfo {ElementName = "ConsignmentItem",ValidationType = "ConsignmentItem",Summary = "POLOŽKA ZÁSILKY",Required = true,Constraints = "G0071"} ;
            validationResult = CheckConstraints(value,parent,document,listValidationInfo,parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors) ;
            }
        #region single ConsignmentItem
        // Every item is validated. An unused item inside a list that has at least one used item
        // gets its own error from Validate, tagged with its position.
        var index = 1 ;
        foreach (var element in value)
        {
            validationResult = element.Validate(parentDataType,new ParentInfo(value,parent),document,elementName,parentPath,index) ;
            if(!validationResult.IsValid){
                result.Errors.AddRange(validationResult.Errors) ;
            }

            index ++ ;
        }
        #endregion
        
        return result ;
    }
    /// <summary>
    /// Validates one consignment item. An item with no data is reported as an error carrying its
    /// index instead of being skipped silently. When it does hold data, its scalar fields are
    /// checked first and then each child group, all errors accumulating.
    /// </summary>
    public static ValidationResult Validate(this ConsignmentItem value,HouseConsignment parentDataType,ParentInfo parent,TETDU document,string elementName,string parentPath,int index){
        var result = new ValidationResult() ;

        var used = value.ValidateIsUsed() ;
        if(!used){
            // Same message as the list-level error, but with ElementIndex set, so a blank second
            // item is reported with index 2.
            result.Errors.Add(new ValidationFailure { ElementName = elementName,ElementIndex = index,ParentPath = parentPath,ErrorMessage = $"Skupina <b>{TransformExtension.ExtractSubstringAfterLastDelimiter(elementName,"_").TranslateXMLPath(NodeTranslations)}</b> musí být vyplněna",Severity = ValidationSeverity.Error }) ;
            return result ;
        }
        ValidationResult validationResult;
        ValidationInfo validationInfo;
        var path = parentPath+"/"+TransformExtension.ExtractSubstringAfterLastDelimiter(elementName,"_") ;

        // Scalar fields are validated against rules keyed under the HouseConsignment
        // ConsignmentItem node, with the unindexed path plus index.
        validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/goodsItemNumber"];
        validationResult = value.goodsItemNumber.Validate(new ParentInfo(value,parent),document,validationInfo,path,index);
        if(!validationResult.IsValid){
            result.Errors.AddRange(validationResult.Errors) ;
        }
        validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/declarationGoodsItemNumber"];
        validationResult = value.declarationGoodsItemNumber.Validate(new ParentInfo(value,parent),document,validationInfo,path,index);
        if(!validationResult.IsValid){
            result.Errors.AddRange(validationResult.Errors) ;
        }
        validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/declarationType"];
        validationResult = value.declarationType.Validate(new ParentInfo(value,parent),document,validationInfo,path,index);
        if(!validationResult.IsValid){
            result.Errors.AddRange(validationResult.Errors) ;
        }
        validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/countryOfDestination"];
        validationResult = value.countryOfDestination.Validate(new ParentInfo(value,parent),document,validationInfo,path,index);
        if(!validationResult.IsValid){
            result.Errors.AddRange(validationResult.Errors) ;
        }
        validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/referenceNumberUCR"];
        validationResult = value.referenceNumberUCR.Validate(new ParentInfo(value,parent),document,validationInfo,path,index);
        if(!validationResult.IsValid){
            result.Errors.AddRange(validationResult.Errors) ;
        }
        // Child groups receive the item's indexed path as their parentPath. For example, a path
        // ending in /ConsignmentItem with index 2 becomes .../ConsignmentItem[2], so nested errors
        // point at the exact item. Single-occurrence groups such as Consignee take the item itself
        // rather than a list.
        validationResult = ValidateConsignee(value,new ParentInfo(value,parent),document,"Consignee",path+$"[{index}]");
        if(!validationResult.IsValid){
            result.Errors.AddRange(validationResult.Errors) ;
        }
        validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/paragraph"];
        validationResult = value.paragraph.Validate(new ParentInfo(value,parent),document,validationInfo,path,index);
        if(!validationResult.IsValid){
            result.Errors.AddRange(validationResult.Errors) ;
        }
        // List-valued children dispatch through ValidateList overloads chosen by the list's
        // element type and by the ConsignmentItem passed as parentDataType.
        validationResult = value.AdditionalSupplyChainActor.ValidateList(value,new ParentInfo(value,parent),document,"AdditionalSupplyChainActor",path+$"[{index}]");
        if(!validationResult.IsValid){
            result.Errors.AddRange(validationResult.Errors) ;
        }
        validationResult = ValidateCommodity(value,new ParentInfo(value,parent),document,"Commodity",path+$"[{index}]");
        if(!validationResult.IsValid){
            result.Errors.AddRange(validationResult.Errors) ;
        }
        validationResult = value.Packaging.ValidateList(value,new ParentInfo(value,parent),document,"Packaging",path+$"[{index}]");
        if(!validationResult.IsValid){
            result.Errors.AddRange(validationResult.Errors) ;
        }
        validationResult = value.PreviousDocument.ValidateList(value,new ParentInfo(value,parent),document,"PreviousDocument",path+$"[{index}]");
        if(!validationResult.IsValid){
            result.Errors.AddRange(validationResult.Errors) ;
        }
        validationResult = value.SupportingDocument.ValidateList(value,new ParentInfo(value,parent),document,"SupportingDocument",path+$"[{index}]");
        if(!validationResult.IsValid){
            result.Errors.AddRange(validationResult.Errors) ;
        }
        validationResult = value.TransportDocument.ValidateList(value,new ParentInfo(value,parent),document,"TransportDocument",path+$"[{index}]");
        if(!validationResult.IsValid){
            result.Errors.AddRange(validationResult.Errors) ;
        }
        validationResult = value.AdditionalReference.ValidateList(value,new ParentInfo(value,parent),document,"AdditionalReference",path+$"[{index}]");
        if(!validationResult.IsValid){
            result.Errors.AddRange(validationResult.Errors) ;
        }
        validationResult = value.AdditionalInformation.ValidateList(value,new ParentInfo(value,parent),document,"AdditionalInformation",path+$"[{index}]");
        if(!validationResult.IsValid){
            result.Errors.AddRange(validationResult.Errors) ;
        }
        // Transport charges is the last group checked; errors from every earlier field and group
        // are already in the result regardless of whether they failed.
        validationResult = ValidateTransportCharges(value,new ParentInfo(value,parent),document,"TransportCharges",path+$"[{index}]");
        if(!validationResult.IsValid){
            result.Errors.AddRange(validationResult.Errors) ;
        }
        

        return result ;
    }
    /// <summary>
    /// Returns true at the first item that holds data. An empty list returns false, and a null list
    /// throws NullReferenceException when foreach enumerates it.
    /// </summary>
    public static bool ValidateIsUsed(this List<ConsignmentItem> value) {
        foreach (var element in value) {
            if (element.ValidateIsUsed()) {
                return true ;
            }
        }

        return false ;
    }

    /// <summary>
    /// An item counts as used if any scalar is set (a nullable number with a value, or a string
    /// that is neither null nor empty) or any child group reports use. The || chain short-circuits,
    /// so later child checks are skipped once one is true. A whitespace-only string counts as used
    /// because IsNullOrEmpty does not trim.
    /// </summary>
    public static bool ValidateIsUsed(this ConsignmentItem value){
        return (value.goodsItemNumber.HasValue 
            || value.declarationGoodsItemNumber.HasValue 
            || string.IsNullOrEmpty(value.declarationType) == false 
            || string.IsNullOrEmpty(value.countryOfDestination) == false 
            || string.IsNullOrEmpty(value.referenceNumberUCR) == false 
            || ValidateConsigneeIsUsed(value) 
            || string.IsNullOrEmpty(value.paragraph) == false 
            || ValidateIsUsed(value.AdditionalSupplyChainActor) 
            || ValidateCommodityIsUsed(value) 
            || ValidateIsUsed(value.Packaging) 
            || ValidateIsUsed(value.PreviousDocument) 
            || ValidateIsUsed(value.SupportingDocument) 
            || ValidateIsUsed(value.TransportDocument) 
            || ValidateIsUsed(value.AdditionalReference) 
            || ValidateIsUsed(value.AdditionalInformation) 
            || ValidateTransportChargesIsUsed(value) 
            );
    }
    #endregion

    #region GuaranteeReference
    /// <summary>
    /// Validates the optional guarantee reference list under the document root, which is why
    /// parentDataType is TETDU. Constraints are passed as one comma-joined string naming two codes.
    /// As with the other optional lists, they run before the used check.
    /// </summary>
    public static ValidationResult ValidateList(this List<GuaranteeReference> value,TETDU parentDataType,ParentInfo parent,TETDU document,string elementName,string parentPath){
        var result = new ValidationResult() ;
        var used = value.ValidateIsUsed() ;
        var path = parentPath+"/"+TransformExtension.ExtractSubstringAfterLastDelimiter(elementName,"_") ;
            ValidationResult validationResult;
            var listValidationInfo = new ValidationInfo {ElementName = "GuaranteeReference",ValidationType = "GuaranteeReference",Summary = "ZNAČKA JISTOTY",Required = false,Constraints = "CN085,RN056"} ;
            validationResult = CheckConstraints(value,parent,document,listValidationInfo,parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors) ;
            }
        if(!used){
            return result ;
        }
        #region single GuaranteeReference
        // Indexes start at 1 and count every element, used or not.
        var index = 1 ;
        foreach (var element in value)
        {
            validationResult = element.Validate(parentDataType,new ParentInfo(value,parent),document,elementName,parentPath,index) ;
            if(!validationResult.IsValid){
                result.Errors.AddRange(validationResult.Errors) ;
            }

            index ++ ;
        }
        #endregion
        
        return result ;
    }
    /// <summary>
    /// Validates one guarantee reference: an element without data yields an empty result; otherwise
    /// six fields are each checked against rules keyed under the TemporaryStorage Guarantee
    /// GuaranteeReference node.
    /// </summary>
    public static ValidationResult Validate(this GuaranteeReference value,TETDU parentDataType,ParentInfo parent,TETDU document,string elementName,string parentPath,int index){
        var result = new ValidationResult() ;

        var used = value.ValidateIsUsed() ;
        if(!used){
            return result ;
        }
        ValidationResult validationResult;
        ValidationInfo validationInfo;
        var path = parentPath+"/"+TransformExtension.ExtractSubstringAfterLastDelimiter(elementName,"_") ;

        validationInfo = ValidationInfoDictionary["/TemporaryStorage/Guarantee/GuaranteeReference/sequenceNumber"];
        validationResult = value.sequenceNumber.Validate(new ParentInfo(value,parent),document,validationInfo,path,index);
        if(!validationResult.IsValid){
            result.Errors.AddRange(validationResult.Errors) ;
        }
        validationInfo = ValidationInfoDictionary["/TemporaryStorage/Guarantee/GuaranteeReference/GRN"];
        validationResult = value.GRN.Validate(new ParentInfo(value,parent),document,validationInfo,path,index);
        if(!validationResult.IsValid){
            result.Errors.AddRange(validationResult.Errors) ;
        }
        validationInfo = ValidationInfoDictionary["/TemporaryStorage/Guarantee/GuaranteeReference/accessCode"];
        validationResult = value.accessCode.Validate(new ParentInfo(value,parent),document,validationInfo,path,index);
        if(!validationResult.IsValid){
            result.Errors.AddRange(validationResult.Errors) ;
        }
        validationInfo = ValidationInfoDictionary["/TemporaryStorage/Guarantee/GuaranteeReference/amountToBeCovered"];
        // Numeric fields go through their own Validate overloads on nullable values, chosen by the
        // field's type.
        validationResult = value.amountToBeCovered.Validate(new ParentInfo(value,parent),document,validationInfo,path,index);
        if(!validationResult.IsValid){
            result.Errors.AddRange(validationResult.Errors) ;
        }
        validationInfo = ValidationInfoDictionary["/TemporaryStorage/Guarantee/GuaranteeReference/currency"];
        validationResult = value.currency.Validate(new ParentInfo(value,parent),document,validationInfo,path,index);
        if(!validationResult.IsValid){
            result.Errors.AddRange(validationResult.Errors) ;
        }
        validationInfo = ValidationInfoDictionary["/TemporaryStorage/Guarantee/GuaranteeReference/amount"];
        validationResult = value.amount.Validate(new ParentInfo(value,parent),document,validationInfo,path,index);
        if(!validationResult.IsValid){
            result.Errors.AddRange(validationResult.Errors) ;
        }
        
        return result ;
    }
    /// <summary>
    /// Same scan as the consignment item version: true at the first used element, false for an
    /// empty list, and an exception for a null list.
    /// </summary>
    public static bool ValidateIsUsed(this List<GuaranteeReference> value) {
        foreach (var element in value) {
            if (element.ValidateIsUsed()) {
                return true ;
            }
        }

        return false ;
    }

    /// <summary>
    /// Any one field is enough. For example, a reference carrying only a sequence number is used
    /// and gets all six fields validated.
    /// </summary>
    public static bool ValidateIsUsed(this GuaranteeReference value){
        return (value.sequenceNumber.HasValue 
            || string.IsNullOrEmpty(value.GRN) == false 
            || string.IsNullOrEmpty(value.accessCode) == false 
            || value.amountToBeCovered.HasValue 
            || string.IsNullOrEmpty(value.currency) == false 
            || value.amount.HasValue 
            );
    }
    #endregion

    #region TemporaryStorage_LocationOfGoods_CustomsOffice
    /// <summary>
    /// Validates the customs office group of the location of goods. The group is stored as
    /// flattened properties on the TETDU itself, so there is no group object. CheckConstraints
    /// receives null as the value, and the ParentInfo chain restarts at the TETDU with a null
    /// parent rather than extending the incoming parent.
    /// </summary>
    public static ValidationResult ValidateTemporaryStorage_LocationOfGoods_CustomsOffice(this TETDU value,ParentInfo parent,TETDU document,string elementName,string parentPath){
        var result = new ValidationResult() ;

        var used = value.ValidateTemporaryStorage_LocationOfGoods_CustomsOfficeIsUsed() ;
        ValidationResult validationResult;
        ValidationInfo validationInfo;
        // The group's path; its only field is validated with this path and no index because the
        // group occurs once.
        var path = parentPath+"/"+TransformExtension.ExtractSubstringAfterLastDelimiter(elementName,"_") ;

        validationInfo = new ValidationInfo {ElementName = "CustomsOffice",ValidationType = "CustomsOffice",Summary = "CELNÍ ÚŘAD",Required = false,Constraints = "C0394"} ;
        // Runs before the used check, so constraint C0394 is evaluated even when the group is
        // empty.
        validationResult = CheckConstraints(null,new ParentInfo(value,null),document,validationInfo,parentPath);
        if (validationResult != null)
        {
            result.Errors.AddRange(validationResult.Errors) ;
        }
        if(!used){
            return result ;
        }
        validationInfo = ValidationInfoDictionary["/TemporaryStorage/LocationOfGoods/CustomsOffice/referenceNumber"];
        // Uses the Validate overload without an index argument, matching a single-occurrence
        // group.
        validationResult = value.TemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Validate(new ParentInfo(value,null),document,validationInfo,path);
        if(!validationResult.IsValid){
            result.Errors.AddRange(validationResult.Errors) ;
        }
        
        return result ;
    }
    /// <summary>
    /// The group is used only when its reference number is neither null nor empty.
    /// </summary>
    public static bool ValidateTemporaryStorage_LocationOfGoods_CustomsOfficeIsUsed(this TETDU value){
        return (string.IsNullOrEmpty(value.TemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber) == false 
            );
    }
    #endregion

    #region TemporaryStorage_LocationOfGoods_GNSS
    /// <summary>
    /// Validates the GNSS group of the location of goods from the flattened latitude and longitude
    /// properties. The layout matches the customs office group: constraint C0394 runs with a null
    /// value before the used check, then each coordinate is validated.
    /// </summary>
    public static ValidationResult ValidateTemporaryStorage_LocationOfGoods_GNSS(this TETDU value,ParentInfo parent,TETDU document,string elementName,string parentPath){
        var result = new ValidationResult() ;

        var used = value.ValidateTemporaryStorage_LocationOfGoods_GNSSIsUsed() ;
        ValidationResult validationResult;
        ValidationInfo validationInfo;
        var path = parentPath+"/"+TransformExtension.ExtractSubstringAfterLastDelimiter(elementName,"_") ;

        validationInfo = new ValidationInfo {ElementName = "GNSS",ValidationType = "GNSS",Summary = "GNSS",Required = false,Constraints = "C0394"} ;
        validationResult = CheckConstraints(null,new ParentInfo(value,null),document,validationInfo,parentPath);
        if (validationResult != null)
        {
            result.Errors.AddRange(validationResult.Errors) ;
        }
        if(!used){
            return result ;
        }
        validationInfo = ValidationInfoDictionary["/TemporaryStorage/LocationOfGoods/GNSS/latitude"];
        // Both coordinates are validated whenever either is present, so a latitude without a
        // longitude still runs the longitude rule.
        validationResult = value.TemporaryStorage_LocationOfGoods_GNSS_latitude.Validate(new ParentInfo(value,null),document,validationInfo,path);
        if(!validationResult.IsValid){
            result.Errors.AddRange(validationResult.Errors) ;
        }
        validationInfo = ValidationInfoDictionary["/TemporaryStorage/LocationOfGoods/GNSS/longitude"];
        validationResult = value.TemporaryStorage_LocationOfGoods_GNSS_longitude.Validate(new ParentInfo(value,null),document,validationInfo,path);
        if(!validationResult.IsValid){
            result.Errors.AddRange(validationResult.Errors) ;
        }
        
        return result ;
    }
    /// <summary>
    /// Coordinates are strings, so used means non-empty text in either one; no numeric parsing
    /// happens here.
    /// </summary>
    public static bool ValidateTemporaryStorage_LocationOfGoods_GNSSIsUsed(this TETDU value){
        return (string.IsNullOrEmpty(value.TemporaryStorage_LocationOfGoods_GNSS_latitude) == false 
            || string.IsNullOrEmpty(value.TemporaryStorage_LocationOfGoods_GNSS_longitude) == false 
            );
    }
    #endregion

    #region TemporaryStorage_LocationOfGoods_EconomicOperator
    /// <summary>
    /// Validates the economic operator group of the location of goods. Constraint C0394 runs first
    /// with a null value and a root ParentInfo, then the identification number is checked only if
    /// it is present.
    /// </summary>
    public static ValidationResult ValidateTemporaryStorage_LocationOfGoods_EconomicOperator(this TETDU value,ParentInfo parent,TETDU document,string elementName,string parentPath){
        var result = new ValidationResult() ;

        var used = value.ValidateTemporaryStorage_LocationOfGoods_EconomicOperatorIsUsed() ;
        ValidationResult validationResult;
        ValidationInfo validationInfo;
        var path = parentPath+"/"+TransformExtension.ExtractSubstringAfterLastDelimiter(elementName,"_") ;

        validationInfo = new ValidationInfo {ElementName = "EconomicOperator",ValidationType = "EconomicOperator",Summary = "HOSPODÁŘSKÝ SUBJEKT",Required = false,Constraints = "C0394"} ;
        validationResult = CheckConstraints(null,new ParentInfo(value,null),document,validationInfo,parentPath);
        if (validationResult != null)
        {
            result.Errors.AddRange(validationResult.Errors) ;
        }
        if(!used){
            return result ;
        }
        validationInfo = ValidationInfoDictionary["/TemporaryStorage/LocationOfGoods/EconomicOperator/identificationNumber"];
        validationResult = value.TemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.Validate(new ParentInfo(value,null),document,validationInfo,path);
        if(!validationResult.IsValid){
            result.Errors.AddRange(validationResult.Errors) ;
        }
        
        return result ;
    }
    /// <summary>
    /// The identification number is the group's only field, so it alone decides whether the group
    /// is used.
    /// </summary>
    public static bool ValidateTemporaryStorage_LocationOfGoods_EconomicOperatorIsUsed(this TETDU value){
        return (string.IsNullOrEmpty(value.TemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber) == false 
            );
    }
    #endregion

    #region TemporaryStorage_LocationOfGoods_Address
    /// <summary>
    /// Validates the address group of the location of goods. Constraint C0394 runs unconditionally,
    /// using the Address_5 validation type. Then, if any address field holds text, all four fields
    /// are validated in order: street, postcode, city, country.
    /// </summary>
    public static ValidationResult ValidateTemporaryStorage_LocationOfGoods_Address(this TETDU value,ParentInfo parent,TETDU document,string elementName,string parentPath){
        var result = new ValidationResult() ;

        var used = value.ValidateTemporaryStorage_LocationOfGoods_AddressIsUsed() ;
        ValidationResult validationResult;
        ValidationInfo validationInfo;
        var path = parentPath+"/"+TransformExtension.ExtractSubstringAfterLastDelimiter(elementName,"_") ;

        validationInfo = new ValidationInfo {ElementName = "Address",ValidationType = "Address_5",Summary = "ADRESA",Required = false,Constraints = "C0394"} ;
        validationResult = CheckConstraints(null,new ParentInfo(value,null),document,validationInfo,parentPath);
        if (validationResult != null)
        {
            result.Errors.AddRange(validationResult.Errors) ;
        }
        if(!used){
            return result ;
        }
        // Each field is checked even when empty, so a partly filled address lets the rules for the
        // missing fields run.
        validationInfo = ValidationInfoDictionary["/TemporaryStorage/LocationOfGoods/Address/streetAndNumber"];
        validationResult = value.TemporaryStorage_LocationOfGoods_Address_streetAndNumber.Validate(new ParentInfo(value,null),document,validationInfo,path);
        if(!validationResult.IsValid){
            result.Errors.AddRange(validationResult.Errors) ;
        }
        validationInfo = ValidationInfoDictionary["/TemporaryStorage/LocationOfGoods/Address/postcode"];
        validationResult = value.TemporaryStorage_LocationOfGoods_Address_postcode.Validate(new ParentInfo(value,null),document,validationInfo,path);
        if(!validationResult.IsValid){
            result.Errors.AddRange(validationResult.Errors) ;
        }
        validationInfo = ValidationInfoDictionary["/TemporaryStorage/LocationOfGoods/Address/city"];
        validationResult = value.TemporaryStorage_LocationOfGoods_Address_city.Validate(new ParentInfo(value,null),document,validationInfo,path);
        if(!validationResult.IsValid){
            result.Errors.AddRange(validationResult.Errors) ;
        }
        validationInfo = ValidationInfoDictionary["/TemporaryStorage/LocationOfGoods/Address/country"];
        validationResult = value.TemporaryStorage_LocationOfGoods_Address_country.Validate(new ParentInfo(value,null),document,validationInfo,path);
        if(!validationResult.IsValid){
            result.Errors.AddRange(validationResult.Errors) ;
        }
        
        return result ;
    }
    /// <summary>
    /// Any single non-empty address field marks the group as used; for example, a country alone
    /// triggers validation of all four fields.
    /// </summary>
    public static bool ValidateTemporaryStorage_LocationOfGoods_AddressIsUsed(this TETDU value){
        return (string.IsNullOrEmpty(value.TemporaryStorage_LocationOfGoods_Address_streetAndNumber) == false 
            || string.IsNullOrEmpty(value.TemporaryStorage_LocationOfGoods_Address_postcode) == false 
            || string.IsNullOrEmpty(value.TemporaryStorage_LocationOfGoods_Address_city) == false 
            || string.IsNullOrEmpty(value.TemporaryStorage_LocationOfGoods_Address_country) == false 
            );
    }
    #endregion
}
}

/*
 * Runs the rule checks that a field's validation info names, and merges their failures into one
 * result. CheckConstraints splits the comma-separated codes and calls ValidateConstraint once for
 * each distinct code, keeping only the errors of rules that return a result. ValidateConstraint
 * picks the rule method through a switch on the code, and turns any exception thrown by that
 * method into a single failure of System severity. Each rule method receives the field value, the
 * whole TcpV document, the path and an optional index. It returns null when the rule holds, and
 * otherwise one Error failure that links the rule code. The rules that check codes read the shared
 * Codelists member.
 */
using Newtonsoft.Json;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF.Attributes;
using ZallaDor.PostLine.DataEF.Interfaces;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.PostLine.DataEF.Models.TcpV.ViewModels;
using ZallaDor.PostLine.DataEF.Validations;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ015C_Validation
    {
        /// <summary>
        /// Check build constraints on attributes
        /// </summary>
        public static ValidationResult CheckConstraints(this object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            // One result object collects the errors of every code listed for this field, so a
            // caller sees all broken rules of the field at once rather than only the first.
            // Because the method extends object, it can be called on a null value, and that null
            // is passed on to each rule unchanged. validationInfo must not be null: its
            // Constraints property is read here, outside ValidateConstraint's try block, so an
            // exception at this point reaches the caller rather than becoming a System failure.
            ValidationResult result = new ValidationResult();
            // A null or empty constraint list means no rules run for the field, and it passes.
            if (!String.IsNullOrEmpty(validationInfo.Constraints))
            {
                // The codes are split on commas, with blank entries removed and each code trimmed.
                // The HashSet drops repeats, so "C0030, C0030" runs the rule once and reports its
                // error only once. The order in which the rules run, and so the order of the
                // errors, is not guaranteed.
                foreach (string constraint in new HashSet<string>(validationInfo.Constraints.Split(new string[] { ",", }, StringSplitOptions.RemoveEmptyEntries).Select(constraint => constraint.Trim())))
                {
                    // Each rule returns null when it passes. The errors of all failing rules are
                    // gathered, so a single failure does not stop the rules that come after it.
                    ValidationResult vr = ValidateConstraint(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // A result returned by a rule, whether its failure is an Error or a System
                    // one, has its failures appended in the order the rule gave them. A passing
                    // code adds nothing, so five passing codes and one failing code give a result
                    // holding exactly that one failure.
                    if (vr != null)
                        result.Errors.AddRange(vr.Errors);
                }
            }
            // Returning null means valid; callers get a result object only when it holds at least
            // one error.
            return (result.IsValid ? null : result);
        }


        /// <summary>
        /// Sends a constraint code to the method that checks it. A code with no case here returns
        /// null, so an unknown or misspelled code silently counts as passed.
        /// </summary>
        public static ValidationResult ValidateConstraint(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // The try block covers only the chosen rule method. Since CheckConstraints makes a
            // separate call for each code, an exception in one rule becomes that rule's own System
            // failure, and the remaining codes of the same field still run.
            try
            {
                // Matching is exact and case-sensitive, so the code must be written exactly as in
                // the case labels, after trimming.
                switch (constraint)
                {
                    // The C-prefixed codes start here. Each case passes its seven arguments on
                    // unchanged, and that includes the code itself, which a failing rule writes
                    // into BrokenRuleName and into the rule link of its message.
                    case "C0001":
                        return ValidateC0001(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // Like C0001 before it, C0015 leads to a method that returns null at once, so
                    // listing it on a field has no effect on the outcome.
                    case "C0015":
                        return ValidateC0015(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // C0030 requires the value to be the list of declared transit offices. A field
                    // of any other type that lists C0030 ends with a System failure from the cast,
                    // not with a rule Error.
                    case "C0030":
                        return ValidateC0030(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // C0035 reaches a method that returns null without reading its value, so any
                    // field type may list it.
                    case "C0035":
                        return ValidateC0035(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // C0045, C0055, C0060 and C0085 each lead to a method whose body only returns
                    // null, so these codes always pass.
                    case "C0045":
                        return ValidateC0045(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0055":
                        return ValidateC0055(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0060":
                        return ValidateC0060(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0085":
                        return ValidateC0085(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // C0086 works out a guarantee position from the path. It therefore only works
                    // for fields whose parentPath carries an index at depth 1, and whose value is
                    // a string or null.
                    case "C0086":
                        return ValidateC0086(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // From C0101 on, the C cases follow the same pattern. A label spelled
                    // differently from the code in a field's constraint list means that rule is
                    // never reached, and the code passes through the default instead.
                    case "C0101":
                        return ValidateC0101(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0130":
                        return ValidateC0130(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0153":
                        return ValidateC0153(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0186":
                        return ValidateC0186(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0191":
                        return ValidateC0191(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0250":
                        return ValidateC0250(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0298":
                        return ValidateC0298(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0337":
                        return ValidateC0337(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0343":
                        return ValidateC0343(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0382":
                        return ValidateC0382(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0387":
                        return ValidateC0387(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0394":
                        return ValidateC0394(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0409":
                        return ValidateC0409(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0411":
                        return ValidateC0411(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0502":
                        return ValidateC0502(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0505":
                        return ValidateC0505(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0531":
                        return ValidateC0531(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0542":
                        return ValidateC0542(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0569":
                        return ValidateC0569(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0586":
                        return ValidateC0586(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0587":
                        return ValidateC0587(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0598":
                        return ValidateC0598(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0599":
                        return ValidateC0599(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0670":
                        return ValidateC0670(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0671":
                        return ValidateC0671(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0806":
                        return ValidateC0806(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0822":
                        return ValidateC0822(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0823":
                        return ValidateC0823(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0826":
                        return ValidateC0826(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0837":
                        return ValidateC0837(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0839":
                        return ValidateC0839(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0904":
                        return ValidateC0904(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // C0909 ends the C group. The constraint argument its method receives is the
                    // trimmed code "C0909", never the raw list entry with its spaces.
                    case "C0909":
                        return ValidateC0909(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // The CN codes start here. Switch labels compare whole strings, so CN001 and
                    // C0001 are unrelated even though their starts look alike, and no code is ever
                    // matched by its prefix alone.
                    case "CN001":
                        return ValidateCN001(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN002":
                        return ValidateCN002(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN013":
                        return ValidateCN013(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN020":
                        return ValidateCN020(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN021":
                        return ValidateCN021(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN029":
                        return ValidateCN029(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN030":
                        return ValidateCN030(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN031":
                        return ValidateCN031(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN038":
                        return ValidateCN038(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN039":
                        return ValidateCN039(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN040":
                        return ValidateCN040(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN043":
                        return ValidateCN043(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN047":
                        return ValidateCN047(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN710":
                        return ValidateCN710(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // The G codes start here. Their place in the switch only helps reading, since
                    // a string switch picks the label equal to the code wherever that label
                    // stands.
                    case "G0001":
                        return ValidateG0001(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0002":
                        return ValidateG0002(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0005":
                        return ValidateG0005(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0006":
                        return ValidateG0006(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0014":
                        return ValidateG0014(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0020":
                        return ValidateG0020(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0021":
                        return ValidateG0021(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0024":
                        return ValidateG0024(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0026":
                        return ValidateG0026(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0030":
                        return ValidateG0030(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0033":
                        return ValidateG0033(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0050":
                        return ValidateG0050(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0057":
                        return ValidateG0057(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0058":
                        return ValidateG0058(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0061":
                        return ValidateG0061(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0062":
                        return ValidateG0062(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0068":
                        return ValidateG0068(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0069":
                        return ValidateG0069(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0071":
                        return ValidateG0071(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0072":
                        return ValidateG0072(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0088":
                        return ValidateG0088(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0100":
                        return ValidateG0100(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0102":
                        return ValidateG0102(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0103":
                        return ValidateG0103(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0105":
                        return ValidateG0105(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0112":
                        return ValidateG0112(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0113":
                        return ValidateG0113(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0114":
                        return ValidateG0114(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0115":
                        return ValidateG0115(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0116":
                        return ValidateG0116(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0117":
                        return ValidateG0117(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0118":
                        return ValidateG0118(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0119":
                        return ValidateG0119(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0120":
                        return ValidateG0120(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0123":
                        return ValidateG0123(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0142":
                        return ValidateG0142(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0167":
                        return ValidateG0167(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0201":
                        return ValidateG0201(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0300":
                        return ValidateG0300(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0301":
                        return ValidateG0301(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0321":
                        return ValidateG0321(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0332":
                        return ValidateG0332(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0414":
                        return ValidateG0414(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0424":
                        return ValidateG0424(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0500":
                        return ValidateG0500(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0670":
                        return ValidateG0670(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0789":
                        return ValidateG0789(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0825":
                        return ValidateG0825(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0850":
                        return ValidateG0850(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0988":
                        return ValidateG0988(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0991":
                        return ValidateG0991(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // GN001 sits between the G and R groups. Like every label here it must stay
                    // unique: C# rejects a duplicate case label at compile time, so one code can
                    // never reach two methods.
                    case "GN001":
                        return ValidateGN001(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // GRN is the only three-character label. It too must match exactly, so " GRN "
                    // works once CheckConstraints has trimmed it, but "grn" or "GRN1" falls to the
                    // default and passes.
                    case "GRN":
                        return ValidateGRN(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // The R codes start here and are forwarded with the same argument list. Each
                    // rule method must keep the shared seven-parameter signature to stay callable
                    // from this switch.
                    case "R0003":
                        return ValidateR0003(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0005":
                        return ValidateR0005(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0006":
                        return ValidateR0006(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0007":
                        return ValidateR0007(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0023":
                        return ValidateR0023(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0060":
                        return ValidateR0060(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0076":
                        return ValidateR0076(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0103":
                        return ValidateR0103(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0106":
                        return ValidateR0106(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0107":
                        return ValidateR0107(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0165":
                        return ValidateR0165(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0219":
                        return ValidateR0219(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0220":
                        return ValidateR0220(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0221":
                        return ValidateR0221(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0223":
                        return ValidateR0223(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0315":
                        return ValidateR0315(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0318":
                        return ValidateR0318(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0350":
                        return ValidateR0350(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0352":
                        return ValidateR0352(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0364":
                        return ValidateR0364(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0416":
                        return ValidateR0416(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0448":
                        return ValidateR0448(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0472":
                        return ValidateR0472(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0473":
                        return ValidateR0473(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0474":
                        return ValidateR0474(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0476":
                        return ValidateR0476(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0506":
                        return ValidateR0506(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0507":
                        return ValidateR0507(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0601":
                        return ValidateR0601(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0789":
                        return ValidateR0789(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0840":
                        return ValidateR0840(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0849":
                        return ValidateR0849(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0850":
                        return ValidateR0850(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0851":
                        return ValidateR0851(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0855":
                        return ValidateR0855(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0859":
                        return ValidateR0859(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0900":
                        return ValidateR0900(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0901":
                        return ValidateR0901(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0904":
                        return ValidateR0904(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0905":
                        return ValidateR0905(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0906":
                        return ValidateR0906(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0909":
                        return ValidateR0909(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0911":
                        return ValidateR0911(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0983":
                        return ValidateR0983(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0987":
                        return ValidateR0987(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0988":
                        return ValidateR0988(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0990":
                        return ValidateR0990(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0994":
                        return ValidateR0994(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R3061":
                        return ValidateR3061(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R3062":
                        return ValidateR3062(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // The RN codes run to the end of the switch. A new rule needs both a case here
                    // and a method with the shared signature, because a listed code that has no
                    // case is treated as passed.
                    case "RN001":
                        return ValidateRN001(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN002":
                        return ValidateRN002(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN003":
                        return ValidateRN003(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN004":
                        return ValidateRN004(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN005":
                        return ValidateRN005(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN007":
                        return ValidateRN007(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN008":
                        return ValidateRN008(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN009":
                        return ValidateRN009(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN010":
                        return ValidateRN010(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN011":
                        return ValidateRN011(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN012":
                        return ValidateRN012(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN013":
                        return ValidateRN013(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN014":
                        return ValidateRN014(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN016":
                        return ValidateRN016(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN019":
                        return ValidateRN019(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN020":
                        return ValidateRN020(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN021":
                        return ValidateRN021(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN023":
                        return ValidateRN023(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN024":
                        return ValidateRN024(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN026":
                        return ValidateRN026(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN064":
                        return ValidateRN064(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN065":
                        return ValidateRN065(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN067":
                        return ValidateRN067(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN068":
                        return ValidateRN068(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN069":
                        return ValidateRN069(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN070":
                        return ValidateRN070(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN071":
                        return ValidateRN071(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN072":
                        return ValidateRN072(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN074":
                        return ValidateRN074(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN076":
                        return ValidateRN076(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN077":
                        return ValidateRN077(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN079":
                        return ValidateRN079(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN081":
                        return ValidateRN081(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN416":
                        return ValidateRN416(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // RN789 is the last label. Any code not written exactly as one of the labels
                    // above goes on to the default.
                    case "RN789":
                        return ValidateRN789(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // A null here means the same as a rule that passed.
                    default:
                        // Returning null here also covers an empty code. CheckConstraints removes
                        // empty entries before trimming, so an entry of only spaces, as in "C0030,
                        // ,C0086", arrives as "" and passes.
                        return null;
                }
            }
            catch (Exception ex)
            {
                // The failure for an exception uses parentPath as both its ElementName and its
                // ParentPath, without the [index] suffix that rule errors add. It therefore points
                // at the enclosing element rather than at the field named in validationInfo.
                string message = "";
                // Only the message of the caught exception is shown. Its inner exceptions and its
                // stack trace are not carried into the failure, and the System severity lets
                // callers tell these cases apart from rule Errors.
                message = ex.Message;
                // The exception message is put into HTML markup without escaping. Callers should
                // expect markup both here and in the rule link used for ordinary errors.
                return new ValidationResult() { Errors = { new ValidationFailure() { ElementName = parentPath, ParentPath = parentPath, BrokenRuleName = constraint, ErrorMessage = $"Při validaci došlo k následující systémové chybě:<br/><b>{message}</b>", Severity = ValidationSeverity.System } } };
            }
        }

        /// <summary>
        /// No check is made for this rule, so it never reports an error.
        /// </summary>
        public static ValidationResult ValidateC0001(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // The parameters are not read, and the null return makes CheckConstraints add nothing
            // for C0001.
            return null;
        }

        /// <summary>
        /// No check is made for this rule, so it never reports an error.
        /// </summary>
        public static ValidationResult ValidateC0015(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // The value is not cast or read here, so C0015 accepts a value of any type, null
            // included, without a cast error.
            return null;
        }

        /// <summary>
        /// Checks whether the transit offices are present, depending on the declaration type and on
        /// the countries of the departure and destination offices. Here value must be a
        /// List&lt;CustomsOfficeOfTransitDeclared&gt;; any other type makes the cast throw.
        /// </summary>
        public static ValidationResult ValidateC0030(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // The rule is taken as met until a branch below decides otherwise.
            bool result = true;
            // dataIsUsed is worked out once from the list and reused by every branch below; the
            // branches differ only in whether they require the offices or forbid them. Example:
            // with type T2, a departure reference starting "AB" and a destination starting "CD",
            // the code enters the country block, where the T2 branch sets result to dataIsUsed. A
            // list that ValidateIsUsed reports as unused then fails. Routing entries with a null
            // country are skipped by the ?. test. The T branch reads the house consignments and
            // their items only when the type is T, because && stops early.
            bool dataIsUsed = ValidateIsUsed((List<CustomsOfficeOfTransitDeclared>)value);
            // The first two characters of the departure office reference are taken as its country
            // part. A null, empty or one-character reference gives null instead of a substring, so
            // the codelist checks below see null rather than throwing.
            string rc1 = !String.IsNullOrEmpty(document.CustomsOfficeOfDeparture_referenceNumber) && (document.CustomsOfficeOfDeparture_referenceNumber.Length > 1) ? document.CustomsOfficeOfDeparture_referenceNumber.Substring(0, 2) : null;
            // The destination office reference is reduced the same way, and null again stands for
            // a reference too short to carry two characters.
            string rc2 = !String.IsNullOrEmpty(document.CustomsOfficeOfDestinationDeclared_referenceNumber) && (document.CustomsOfficeOfDestinationDeclared_referenceNumber.Length > 1) ? document.CustomsOfficeOfDestinationDeclared_referenceNumber.Substring(0, 2) : null;
            // This call's result is not used, so it has no effect on the outcome.
            rc1.CheckIsInCodelist("ZEMEUST", Codelists);
            // For TIR and T2SM declarations the transit offices must be absent; any use of them
            // breaks the rule. This branch is decided before any country test, so those types
            // never reach the checks below.
            if (document.TransitOperation_declarationType == "TIR" || document.TransitOperation_declarationType == "T2SM")
                result = (!dataIsUsed);
            else if (!(rc1.CheckIsInCodelist("ZEMEUST", Codelists) && rc2.CheckIsInCodelist("ZEMEUST", Codelists) && (rc1 == rc2)))
            {
                // The branches are tried in order and only the first match sets the result, and
                // each of them requires the transit offices to be present. If no branch matches,
                // result stays true and the field is optional.
                if (document.TransitOperation_declarationType == "T2")
                    result = dataIsUsed;
                else if ((document.TransitOperation_declarationType == "T") && document.Consignment_HouseConsignment.Any(hc => hc.ConsignmentItem.Any(item => item.declarationType == "T2")))
                    result = dataIsUsed;
                else if (rc1.CheckIsInCodelist("ZEMEUST", Codelists) || rc2.CheckIsInCodelist("ZEMEUST", Codelists))
                    result = dataIsUsed;
                else if (document.Consignment_CountryOfRoutingOfConsignment.Any(item => item.country?.CheckIsInCodelist("ZEMEUST", Codelists) == true))
                    result = dataIsUsed;
                else if ((rc1 == "AD") || (rc2 == "AD"))
                    result = dataIsUsed;
                else if (ValidateIsUsed(document.CustomsOfficeOfExitForTransitDeclared))
                    result = dataIsUsed;
            }
            // The error path gets the element's index appended when one is given, for example
            // "Guarantee[2]", so the failure points at the one repeated element. Without an index
            // the path is used unchanged.
            if (!result)
                return new ValidationResult() { Errors = { new ValidationFailure() { ElementName = validationInfo.ElementName, ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""), ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>", BrokenRuleName = constraint, Severity = ValidationSeverity.Error } } };
            // Reaching this return means the rule held. For example, take a T declaration whose
            // departure and destination references both start with the same two characters, and
            // those characters are listed in ZEMEUST. It skips the country block, so result stays
            // true whether the transit offices are given or not.
            return null;
        }

        /// <summary>
        /// No check is made for this rule, so it never reports an error.
        /// </summary>
        public static ValidationResult ValidateC0035(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // C0035 never reads its value, so it passes for any type, including null.
            return null;
        }

        /// <summary>
        /// C0045 makes no check. Its body returns null, so the code passes whatever the value or
        /// the document holds.
        /// </summary>
        public static ValidationResult ValidateC0045(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// C0055 likewise returns null without reading any argument, so it adds no error to
        /// CheckConstraints' result.
        /// </summary>
        public static ValidationResult ValidateC0055(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// C0060 passes unconditionally, and none of its parameters are read.
        /// </summary>
        public static ValidationResult ValidateC0060(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// C0085 passes unconditionally as well. A field that lists only codes of this kind always
        /// gets null from CheckConstraints.
        /// </summary>
        public static ValidationResult ValidateC0085(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Checks the field against the guarantee type of the guarantee that encloses it; value
        /// must be a string or null.
        /// </summary>
        public static ValidationResult ValidateC0086(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // The rule is taken as met until one of the branches below decides otherwise.
            bool result = true;
            // A null value casts to a null string without error and is then treated as missing,
            // just like an empty or whitespace-only string. A value that is not a string makes the
            // cast throw, which ends as a System failure from the dispatcher. Example for the
            // index below: a path whose depth-1 position is 3 reads Guarantee[2], the third
            // guarantee.
            string strValue = (string)value;
            // The path segment at depth 1 is the guarantee's position, one-based, so one is
            // subtracted to index Guarantee. GetIndexInElementPath is dereferenced with .Value, so
            // a path without an index there throws, and the dispatcher then reports it as a system
            // error rather than a rule error.
            int indexGNR = parentPath.GetIndexInElementPath(1).Value; // 1 - Guarantee
            // A guarantee type found in the ZAJDL_SGRN codelist makes this value required; any
            // other type, or a blank one, makes it forbidden. So the rule fails both when the
            // value is missing for a listed type and when it is present for an unlisted type.
            if (!String.IsNullOrWhiteSpace(document.Guarantee[indexGNR - 1].guaranteeType) && document.Guarantee[indexGNR - 1].guaranteeType.CheckIsInCodelist("ZAJDL_SGRN", Codelists))
                result = !String.IsNullOrWhiteSpace(strValue);
            else
                result = String.IsNullOrWhiteSpace(strValue);
            // Example: a guarantee type listed in ZAJDL_SGRN with the value "  " fails, because
            // whitespace counts as missing. An unlisted type with the value "ABC" fails, because
            // the value must then be empty. A blank type with a null value passes. A failure's
            // ParentPath gets the [parentIndex] suffix only when an index was given.
            if (!result)
                return new ValidationResult() { Errors = { new ValidationFailure() { ElementName = validationInfo.ElementName, ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""), ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>", BrokenRuleName = constraint, Severity = ValidationSeverity.Error } } };
            // Null tells CheckConstraints that C0086 held, so nothing is added for this field.
            return null;
        }
    }
}

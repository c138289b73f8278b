/*
 * Routes a validation constraint code to the check written for it and returns that check's
 * ValidationResult unchanged. ValidateConstraint is the single entry point: it compares the code
 * string against a fixed table of case labels and forwards all seven arguments, including the code
 * itself, to the matching ValidateXxxx method of the same static partial class. A code with no
 * label yields null rather than a result, so callers must treat null as "no rule ran". An
 * exception thrown while a rule runs is caught here and turned into a single System-severity
 * failure instead of reaching the caller.
 */
using System;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ415C_Validation
    {
        /// <summary>
        /// Reads only constraint to pick the rule. value, parent, document, validationInfo,
        /// parentPath and parentIndex are passed through untouched, so their meaning is whatever
        /// each rule method gives them. parentPath is read once more, in the catch block, to place
        /// the system failure. The result is one of three things: the rule method's own return
        /// value (which may itself be null), null when the code is unknown, or a new result holding
        /// exactly one failure when the rule threw.
        /// </summary>
        public static ValidationResult ValidateConstraint(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // The try wraps the whole dispatch, so an exception raised anywhere inside a called
            // rule method, however deep in its own calls, lands in the catch below rather than
            // propagating. The catch takes Exception, so any exception derived from it is handled
            // there.
            try
            {
                // Matching is exact, case-sensitive string equality: "c0002", or "C0002" with a
                // trailing space, matches no label. A null constraint also matches no label,
                // because there is no case null, so it reaches the null return instead of
                // throwing. Every case returns immediately, so no case falls through to the next.
                // Because the labels are distinct constants, their textual order has no effect on
                // which rule runs.
                switch (constraint)
                {
                    // The C-prefixed codes, C0002 through C0940, form the first block of 49 labels
                    // in ascending numeric order. Each label maps to a method named by prepending
                    // Validate to the code, and that naming is the only link. Adding a code needs
                    // both a new case here and a method that accepts these seven arguments and
                    // returns a ValidationResult. Without the case, the code is silently unknown
                    // and returns null.
                    case "C0002":
                        // The code is passed on as the first argument, so the rule method receives
                        // the same string that selected it.
                        return ValidateC0002(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // C0060 here, and CN0060 and RN0060 further down, are separate labels leading
                    // to separate methods. The shared number does not link them: "RN0060" runs
                    // ValidateRN0060 and never ValidateC0060.
                    case "C0060":
                        return ValidateC0060(constraint, value, parent, document, validationInfo, parentPath, parentIndex);                  
                    case "C0130":
                        return ValidateC0130(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0298":
                        return ValidateC0298(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0382":
                        return ValidateC0382(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0394":
                        return ValidateC0394(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0505":
                        return ValidateC0505(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0596":
                        return ValidateC0596(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0617":
                        return ValidateC0617(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0618":
                        return ValidateC0618(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0619":
                        return ValidateC0619(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0623":
                        return ValidateC0623(constraint, value, parent, document, validationInfo, parentPath, parentIndex);                    
                    case "C0624":
                        return ValidateC0624(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0625":
                        return ValidateC0625(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0626":
                        return ValidateC0626(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0627":
                        return ValidateC0627(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0628":
                        return ValidateC0628(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0630":
                        return ValidateC0630(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0646":
                        return ValidateC0646(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0654":
                        return ValidateC0654(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0691":
                        return ValidateC0691(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0697":
                        return ValidateC0697(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0699":
                        return ValidateC0699(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0710":
                        return ValidateC0710(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0715":
                        return ValidateC0715(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0728":
                        return ValidateC0728(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0729":
                        return ValidateC0729(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0731":
                        return ValidateC0731(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0738":
                        return ValidateC0738(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0810":
                        return ValidateC0810(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0816":
                        return ValidateC0816(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0820":
                        return ValidateC0820(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0829":
                        return ValidateC0829(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0834":
                        return ValidateC0834(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0848":
                        return ValidateC0848(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0852":
                        return ValidateC0852(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0869":
                        return ValidateC0869(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0905":
                        return ValidateC0905(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0907":
                        return ValidateC0907(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0911":
                        return ValidateC0911(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0917":
                        return ValidateC0917(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0918":
                        return ValidateC0918(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0919":
                        return ValidateC0919(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0921":
                        return ValidateC0921(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0926":
                        return ValidateC0926(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0931":
                        return ValidateC0931(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0936":
                        return ValidateC0936(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0938":
                        return ValidateC0938(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0940":
                        return ValidateC0940(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // The CN-prefixed codes start here, another 49 labels in ascending order. The
                    // second letter is part of the key: "CN0001" has a label, but "C0001" has none
                    // anywhere in this switch and yields null.
                    case "CN0001":
                        return ValidateCN0001(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0002":
                        return ValidateCN0002(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0005":
                        return ValidateCN0005(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0006":
                        return ValidateCN0006(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0007":
                        return ValidateCN0007(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0008":
                        return ValidateCN0008(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0010":
                        return ValidateCN0010(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0011":
                        return ValidateCN0011(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0012":
                        return ValidateCN0012(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0013":
                        return ValidateCN0013(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0016":
                        return ValidateCN0016(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0017":
                        return ValidateCN0017(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0021":
                        return ValidateCN0021(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0029":
                        return ValidateCN0029(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0031":
                        return ValidateCN0031(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0042":
                        return ValidateCN0042(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0043":
                        return ValidateCN0043(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0044":
                        return ValidateCN0044(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0045":
                        return ValidateCN0045(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0056":
                        return ValidateCN0056(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0057":
                        return ValidateCN0057(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0060":
                        return ValidateCN0060(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0064":
                        return ValidateCN0064(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0066":
                        return ValidateCN0066(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0183":
                        return ValidateCN0183(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0209":
                        return ValidateCN0209(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0236":
                        return ValidateCN0236(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0259":
                        return ValidateCN0259(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0261":
                        return ValidateCN0261(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0334":
                        return ValidateCN0334(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0335":
                        return ValidateCN0335(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0336":
                        return ValidateCN0336(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0374":
                        return ValidateCN0374(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0394":
                        return ValidateCN0394(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0446":
                        return ValidateCN0446(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0460":
                        return ValidateCN0460(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0631":
                        return ValidateCN0631(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0648":
                        return ValidateCN0648(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0654":
                        return ValidateCN0654(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0655":
                        return ValidateCN0655(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // CN0655_req sits right after CN0655 and is a distinct key. The suffix must be
                    // passed exactly, lower-case letters included: "CN0655_REQ" matches nothing
                    // and returns null, while plain "CN0655" runs ValidateCN0655 instead.
                    case "CN0655_req":
                        return ValidateCN0655_req(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0656":
                        return ValidateCN0656(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0697":
                        return ValidateCN0697(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0739":
                        return ValidateCN0739(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0809":
                        return ValidateCN0809(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0824":
                        return ValidateCN0824(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0850":
                        return ValidateCN0850(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0925":
                        return ValidateCN0925(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0934":
                        return ValidateCN0934(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // The G-prefixed codes, 41 labels from G0007 through G0999, counting
                    // G0021_AIS.
                    case "G0007":
                        return ValidateG0007(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0009":
                        return ValidateG0009(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0010":
                        return ValidateG0010(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0019":
                        return ValidateG0019(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // Only the suffixed form exists for this number: "G0021_AIS" runs
                    // ValidateG0021_AIS, but "G0021" alone has no label and yields null. Compare
                    // R0995 below, where the bare form and the _AIS form each have their own
                    // label.
                    case "G0021_AIS":
                        return ValidateG0021_AIS(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0031":
                        return ValidateG0031(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0105":
                        return ValidateG0105(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0113":
                        return ValidateG0113(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0349":
                        return ValidateG0349(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0616":
                        return ValidateG0616(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0617":
                        return ValidateG0617(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0618":
                        return ValidateG0618(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0620":
                        return ValidateG0620(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0628":
                        return ValidateG0628(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0631":
                        return ValidateG0631(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0641":
                        return ValidateG0641(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0642":
                        return ValidateG0642(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0647":
                        return ValidateG0647(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0651":
                        return ValidateG0651(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0654":
                        return ValidateG0654(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0656":
                        return ValidateG0656(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0671":
                        return ValidateG0671(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0672":
                        return ValidateG0672(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0673":
                        return ValidateG0673(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0880":
                        return ValidateG0880(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0881":
                        return ValidateG0881(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0901":
                        return ValidateG0901(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0904":
                        return ValidateG0904(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0907":
                        return ValidateG0907(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0918":
                        return ValidateG0918(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0921":
                        return ValidateG0921(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0922":
                        return ValidateG0922(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0923":
                        return ValidateG0923(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0924":
                        return ValidateG0924(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0925":
                        return ValidateG0925(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0929":
                        return ValidateG0929(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0930":
                        return ValidateG0930(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0981":
                        return ValidateG0981(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0984":
                        return ValidateG0984(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0985":
                        return ValidateG0985(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0999":
                        return ValidateG0999(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // The GN block holds just two labels, GN0001 and GN0002, between the G and R
                    // blocks.
                    case "GN0001":
                        return ValidateGN0001(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "GN0002":
                        return ValidateGN0002(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // The R-prefixed codes, 16 labels from R0007 to R0995_AIS.
                    case "R0007":
                        return ValidateR0007(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0010":
                        return ValidateR0010(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0012":
                        return ValidateR0012(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0014":
                        return ValidateR0014(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0364":
                        return ValidateR0364(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0520":
                        return ValidateR0520(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0521":
                        return ValidateR0521(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0596":
                        return ValidateR0596(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0597":
                        return ValidateR0597(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0764":
                        return ValidateR0764(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0767":
                        return ValidateR0767(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0906":
                        return ValidateR0906(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0928":
                        return ValidateR0928(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0987":
                        return ValidateR0987(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0995":
                        return ValidateR0995(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // R0995_AIS and R0995 on the lines above are matched independently. One call
                    // never runs both checks, so a caller that needs both must call
                    // ValidateConstraint twice, once per code.
                    case "R0995_AIS":
                        return ValidateR0995_AIS(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // The RN-prefixed codes form the largest block, 87 labels from RN0001 to
                    // RN0906. RN0906 and R0906 coexist as separate labels with separate methods.
                    case "RN0001":
                        return ValidateRN0001(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0002":
                        return ValidateRN0002(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0004":
                        return ValidateRN0004(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0005":
                        return ValidateRN0005(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0006":
                        return ValidateRN0006(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0007":
                        return ValidateRN0007(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0008":
                        return ValidateRN0008(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0009":
                        return ValidateRN0009(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0010":
                        return ValidateRN0010(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0011":
                        return ValidateRN0011(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0012":
                        return ValidateRN0012(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0013":
                        return ValidateRN0013(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0014":
                        return ValidateRN0014(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0016":
                        return ValidateRN0016(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0017":
                        return ValidateRN0017(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0018":
                        return ValidateRN0018(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0022":
                        return ValidateRN0022(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0023":
                        return ValidateRN0023(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0026":
                        return ValidateRN0026(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0027":
                        return ValidateRN0027(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0028":
                        return ValidateRN0028(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0029":
                        return ValidateRN0029(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0030":
                        return ValidateRN0030(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0031":
                        return ValidateRN0031(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0036":
                        return ValidateRN0036(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0040":
                        return ValidateRN0040(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0041":
                        return ValidateRN0041(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0043":
                        return ValidateRN0043(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0045":
                        return ValidateRN0045(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0046":
                        return ValidateRN0046(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0047":
                        return ValidateRN0047(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0048":
                        return ValidateRN0048(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0049":
                        return ValidateRN0049(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0050":
                        return ValidateRN0050(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0053":
                        return ValidateRN0053(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0054":
                        return ValidateRN0054(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0057":
                        return ValidateRN0057(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0060":
                        return ValidateRN0060(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0064":
                        return ValidateRN0064(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0065":
                        return ValidateRN0065(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0079":
                        return ValidateRN0079(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0081":
                        return ValidateRN0081(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0084":
                        return ValidateRN0084(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0093":
                        return ValidateRN0093(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0095":
                        return ValidateRN0095(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0096":
                        return ValidateRN0096(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0102":
                        return ValidateRN0102(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0104":
                        return ValidateRN0104(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0105":
                        return ValidateRN0105(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0106":
                        return ValidateRN0106(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0107":
                        return ValidateRN0107(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0112":
                        return ValidateRN0112(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0113":
                        return ValidateRN0113(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0117":
                        return ValidateRN0117(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0118":
                        return ValidateRN0118(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0122":
                        return ValidateRN0122(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0124":
                        return ValidateRN0124(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0127":
                        return ValidateRN0127(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0130":
                        return ValidateRN0130(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0131":
                        return ValidateRN0131(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0184":
                        return ValidateRN0184(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0242":
                        return ValidateRN0242(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0265":
                        return ValidateRN0265(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0271":
                        return ValidateRN0271(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0285":
                        return ValidateRN0285(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0295":
                        return ValidateRN0295(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0313":
                        return ValidateRN0313(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0319":
                        return ValidateRN0319(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0325":
                        return ValidateRN0325(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0330":
                        return ValidateRN0330(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0335":
                        return ValidateRN0335(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0348":
                        return ValidateRN0348(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0349":
                        return ValidateRN0349(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0351":
                        return ValidateRN0351(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0352":
                        return ValidateRN0352(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0393":
                        return ValidateRN0393(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0451":
                        return ValidateRN0451(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0508":
                        return ValidateRN0508(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0509":
                        return ValidateRN0509(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0510":
                        return ValidateRN0510(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0527":
                        return ValidateRN0527(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0530":
                        return ValidateRN0530(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0631":
                        return ValidateRN0631(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0632":
                        return ValidateRN0632(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0686":
                        return ValidateRN0686(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0891":
                        return ValidateRN0891(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0906":
                        return ValidateRN0906(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // The S-prefixed codes, 10 labels from S0001 through S0032.
                    case "S0001":
                        return ValidateS0001(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "S0003":
                        return ValidateS0003(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "S0019":
                        return ValidateS0019(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "S0020":
                        return ValidateS0020(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "S0024":
                        return ValidateS0024(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "S0025":
                        return ValidateS0025(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "S0027":
                        return ValidateS0027(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "S0029":
                        return ValidateS0029(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "S0031":
                        return ValidateS0031(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "S0032":
                        return ValidateS0032(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // The SN-prefixed codes close the table with 14 labels. Across all eight
                    // prefix blocks the switch has 268 labels, each returning straight from its
                    // rule method.
                    case "SN0001":
                        return ValidateSN0001(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "SN0002":
                        return ValidateSN0002(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "SN0003":
                        return ValidateSN0003(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "SN0008":
                        return ValidateSN0008(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "SN0009":
                        return ValidateSN0009(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "SN0012":
                        return ValidateSN0012(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "SN0015":
                        return ValidateSN0015(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "SN0016":
                        return ValidateSN0016(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "SN0017":
                        return ValidateSN0017(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "SN0022":
                        return ValidateSN0022(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "SN0027":
                        return ValidateSN0027(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "SN0028":
                        return ValidateSN0028(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "SN0031":
                        return ValidateSN0031(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // SN0033 is the last label. A code added after it also needs its own return,
                    // because C# rejects a case section that falls through into the next one.
                    case "SN0033":
                        return ValidateSN0033(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                }

                // Reached only when no label matched, including for a null constraint. Returning
                // null rather than an empty ValidationResult lets a caller tell an unknown code
                // from a rule that ran and found nothing. It also means a caller that reads Errors
                // on the result without a null check will throw for an unknown code.
                return null;

            }
            catch (Exception e)
            {
                // Only the exception's Message is kept. Its type, stack trace and any
                // InnerException are not copied into the result. A wrapping exception with a
                // generic message therefore hides the underlying cause from the report.
                string errorMessage = "";
                errorMessage = e.Message;
                // Builds a fresh result with exactly one failure. The nested Errors = { ... }
                // initializer calls Add on the collection the ValidationResult already holds
                // rather than assigning a new one, so Errors must be non-null after construction.
                // ElementName and ParentPath both take parentPath, since the dispatcher has no
                // element name of its own. BrokenRuleName records the dispatched code. The Czech
                // text reads "During validation the following system error occurred", followed by
                // an HTML line break and the message in bold. For a Message of "Boom" the text
                // ends in <br/><b>Boom</b>.
                return new ValidationResult { Errors = { new ValidationFailure { ElementName = parentPath, ParentPath = parentPath, BrokenRuleName = constraint, ErrorMessage = string.Format("Při validaci došlo k následující systémové chybě:<br/><b>{0}</b>", errorMessage), Severity = ValidationSeverity.System } } };
            }
            
        }
    }

}

/*
 * Keeps the numeric DV1 fields of each goods shipment item and that item's list of
 * AdditionsAndDeductions entries in step, matching fields to entries by two-letter codes.
 * TransferDV1ToAdditionsAndDeductions walks every GoodsShipmentItem in _doc and, for each field,
 * writes, updates or removes the one entry with the matching code. TransferAKToDV1Point17 goes the
 * other way for code AK, folding all AK entries into the P17 parts. A codesToTransfer filter
 * limits the work to selected codes, where null or empty means all codes.
 * GetAdditionsAndDeductionsCode turns an edited control into such a filter, and
 * ShouldRecalculateSectionB/C tell whether a filter touches either group of codes.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CommonForms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZallaDor.Comp.InternalDialogsSupport;
using ZallaDor.Comp.ProcessingState;
using ZallaDor.Comp.ValidationSupport;
using ZallaDor.Ncts.Klient.Dialogy.FormNewVersion;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.ProjectDataSet;
using ZallaDor.Ncts.Klient.ReferenceTablesHolder;
using ZallaDor.Ncts.Klient.Utils;
using ZallaDor.PostLine.DataEF.Models.Common;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF.Models.Requests;


namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    public partial class FormDDovozCP : BaseResizableForm, IDocumentForm
    {
        private partial class DDovozCPEditorService
        {
            /// <summary>
            /// Copies the total of all AK entries into the three-part P17 field of one item. It
            /// skips the write when P17a+P17b+P17c already equals that total, so an existing split
            /// across the parts is kept. Example: entries AK 100 and AK 50 give 150. With P17a 100
            /// and P17b 50 nothing changes; with P17a 120 the result is P17a 150 and P17b, P17c
            /// null.
            /// </summary>
            private void TransferAKToDV1Point17(GoodsShipmentItem item, IEnumerable<AdditionsAndDeductions> additionsAndDeductions, params string[] codesToTransfer)
            {
                // AK je v modelu rozd?len na DV1_P17a/b/c. Pokud se mezi doplatci men?ive nem??? p?epo??tat, P17 nesm? b?t p?eps?no,
                // jinak by?e? u editov?n? libovoln?aclo/dan?ve? p?enos z jin? sekce mohly v DV1_P17 zb?t star?hodnoty.
                if (!ShouldTransferCodeToDV1("AK", codesToTransfer))
                {
                    return;
                }

                // V seznam men?ze mohl?? v prvn? f?zi re?ov? i v?ce polo?ek s kd AK. DV1_P17 je jen jedno p?i?azen? pole,
                // proto se pro jeho v??et pou??e sou?et. Z?rove? se odstran? pr?zdn? P17, kter?e by odpov?daly star? situaci bez kd AK.
                var sum = GetSumAmountByCode(additionsAndDeductions, "AK") ?? 0;
                // With a null list or no AK entry the sum becomes 0, so nonzero P17 values are
                // replaced by P17a 0 rather than cleared to null. When all three parts are null,
                // both sides are 0 and nothing is written.
                var existingSum = (item.DV1_P17a ?? 0) + (item.DV1_P17b ?? 0) + (item.DV1_P17c ?? 0);
                if (existingSum == sum)
                {
                    return;
                }

                // The whole total goes into P17a and the other parts are cleared, so the three
                // still add up to the AK sum.
                item.DV1_P17a = sum;
                item.DV1_P17b = null;
                item.DV1_P17c = null;
            }

            /// <summary>
            /// Naj?? prvn?zaznam pro dan?od doplatku. Vr?jako null, pokud kolekce nen?inicializov? nebo k?obsahuje ??n?z?znam.
            /// </summary>
            /// <param name="additionsAndDeductions"></param>
            /// <param name="code"></param>
            private decimal? GetFirstAmountByCode(IEnumerable<AdditionsAndDeductions> additionsAndDeductions, string code)
            {
                // A null collection gives null, the same result as a code with no entry.
                if (additionsAndDeductions == null)
                {
                    return null;
                }

                // Only the first entry with the code is read; when none matches, the
                // null-conditional access yields null.
                return additionsAndDeductions.FirstOrDefault(ad => ad.code == code)?.amount;
            }

            /// <summary>
            /// Sou?et v?h?men? doplatk? aclo a dan? s odpov?daj?? kd.
            /// </summary>
            /// <param name="additionsAndDeductions"></param>
            /// <param name="code"></param>
            private decimal? GetSumAmountByCode(IEnumerable<AdditionsAndDeductions> additionsAndDeductions, string code)
            {
                if (additionsAndDeductions == null)
                {
                    return null;
                }

                // Materialized once so the emptiness check and the sum work on the same filtered
                // set.
                var items = additionsAndDeductions.Where(ad => ad.code == code).ToList();
                // Returning null rather than 0 when no entry has the code lets callers tell a
                // missing code from entries that add up to zero.
                if (!items.Any())
                {
                    return null;
                }

                return items.Sum(ad => ad.amount);
            }

            private bool ShouldTransferCodeToDV1(string code, params string[] codesToTransfer)
            {
                // A null or empty filter selects every code, so a call without arguments transfers
                // all codes.
                if (codesToTransfer == null || codesToTransfer.Length == 0)
                {
                    return true;
                }

                return codesToTransfer.Contains(code);
            }

            private bool ShouldRecalculateSectionB(params string[] codesToTransfer)
            {
                // These are the codes written from the P13 to P17 fields by
                // TransferDV1ToAdditionsAndDeductions, with AK covering the summed P17 parts.
                var sectionBCodes = new[] { "AB", "AD", "AE", "AF", "AG", "AH", "AI", "AJ", "AK" };
                return ShouldRecalculateSection(sectionBCodes, codesToTransfer);
            }

            private bool ShouldRecalculateSectionC(params string[] codesToTransfer)
            {
                // These are the codes written from the P19 to P22 fields.
                var sectionCCodes = new[] { "BA", "BB", "BF", "BC" };
                return ShouldRecalculateSection(sectionCCodes, codesToTransfer);
            }

            private bool ShouldRecalculateSection(IEnumerable<string> sectionCodes, params string[] codesToTransfer)
            {
                if (codesToTransfer == null || codesToTransfer.Length == 0)
                {
                    return true;
                }

                // True when the filter names at least one code of the section. For example, a
                // filter of just BB makes section C true and section B false.
                return sectionCodes.Any(code => codesToTransfer.Contains(code));
            }

            /// <summary>
            /// P?ene? k?d dan?zy ve?a z polo?ek 13 do seznamu doplatk? aclo a dan?
            /// </summary>
            public void TransferDV1ToAdditionsAndDeductions(params string[] codesToTransfer)
            {
                // Each item of each goods shipment is processed with the same filter, and each
                // item uses its own field values.
                foreach (GoodsShipment gs in _doc.GoodsShipment)
                {
                    foreach (GoodsShipmentItem item in gs.GoodsShipmentItem)
                    {
                        // The list is created first so SetAdditionOrDeductionAmount can add to it
                        // without a null check.
                        EnsureAdditionsAndDeductionsCollection(item);

                        var additionsAndDeductions = item.CustomsValuation_AdditionsAndDeductions;

                        SetAdditionOrDeductionAmount(additionsAndDeductions, "AB", item.DV1_P13a, codesToTransfer);
                        SetAdditionOrDeductionAmount(additionsAndDeductions, "AD", item.DV1_P13c, codesToTransfer);
                        SetAdditionOrDeductionAmount(additionsAndDeductions, "AE", item.DV1_P14a, codesToTransfer);
                        SetAdditionOrDeductionAmount(additionsAndDeductions, "AF", item.DV1_P14b, codesToTransfer);
                        SetAdditionOrDeductionAmount(additionsAndDeductions, "AG", item.DV1_P14c, codesToTransfer);
                        SetAdditionOrDeductionAmount(additionsAndDeductions, "AH", item.DV1_P14d, codesToTransfer);
                        SetAdditionOrDeductionAmount(additionsAndDeductions, "AI", item.DV1_P15, codesToTransfer);
                        SetAdditionOrDeductionAmount(additionsAndDeductions, "AJ", item.DV1_P16, codesToTransfer);

                        // The three P17 parts map to one AK entry, so they are summed. The sum
                        // stays null only when all three parts are null, and a null sum removes
                        // the AK entry.
                        var item17Sum = GetNullableSum(item.DV1_P17a, item.DV1_P17b, item.DV1_P17c);

                        SetAdditionOrDeductionAmount(additionsAndDeductions, "AK", item17Sum, codesToTransfer);
                        SetAdditionOrDeductionAmount(additionsAndDeductions, "BA", item.DV1_P19, codesToTransfer);
                        SetAdditionOrDeductionAmount(additionsAndDeductions, "BB", item.DV1_P20, codesToTransfer);
                        SetAdditionOrDeductionAmount(additionsAndDeductions, "BF", item.DV1_P21, codesToTransfer);
                        SetAdditionOrDeductionAmount(additionsAndDeductions, "BC", item.DV1_P22, codesToTransfer);
                    }
                }
            }

            /// <summary>
            /// Nastav?ci aktualizuje ten?de za men?k?edit?ho z vazby vych?zej?z jendotliv?textovil ? K?AB, AD? az AK.
            /// </summary>
            private void SetAdditionOrDeductionAmount(List<AdditionsAndDeductions> additionsAndDeductions, string code, decimal? amount, params string[] codesToTransfer)
            {
                // A code outside the filter leaves its entries untouched, including any
                // duplicates.
                if (!ShouldTransferCode(code, codesToTransfer))
                {
                    return;
                }

                // ToList takes a copy, so removing from additionsAndDeductions below does not
                // disturb the enumeration.
                var items = additionsAndDeductions.Where(ad => ad.code == code).ToList();

                // Duplicates of the code are cut down to the first one, so at most one entry per
                // code remains. The items list still holds them all, but only items[0] is used
                // below.
                if (items.Count > 1)
                {
                    foreach (var item in items.Skip(1))
                    {
                        additionsAndDeductions.Remove(item); // odstran? star?duplik?y
                    }
                }

                // A null field value deletes the remaining entry instead of storing null, so a
                // cleared field leaves no entry for the code.
                if (!amount.HasValue)
                {
                    // Nikdy se nem?a nechat hodnota null. Spou??a? v?????? pokud je to p?mo z aplikace
                    if (items.Count > 0)
                    {
                        additionsAndDeductions.Remove(items[0]);
                    }

                    return;
                }

                if (items.Count > 0)
                {
                    items[0].amount = amount.Value;
                    return;
                }

                // A new entry is numbered one past the current count; for example, 4 entries give
                // sequence number 5.
                additionsAndDeductions.Add(CreateAdditionOrDeduction(additionsAndDeductions.Count + 1, code, amount.Value));
            }

            private bool ShouldTransferCode(string code, params string[] codesToTransfer)
            {
                // This is the same rule as ShouldTransferCodeToDV1: no filter passes every code,
                // otherwise only the listed ones pass.
                if (codesToTransfer == null || codesToTransfer.Length == 0)
                {
                    return true;
                }

                return codesToTransfer.Contains(code);
            }

            /// <summary>
            /// Sou?et nullable?aclo a dan? pou?it?p?i p?eposk?n? men? z polo?ky 17. 
            /// </summary>
            /// <param name="values"></param>
            private decimal? GetNullableSum(params decimal?[] values)
            {
                // Returns null for a null array or when every value is null.
                if (values == null || !values.Any(value => value.HasValue))
                {
                    return null;
                }

                // Nulls count as 0 here, so (10, null, 5) gives 15.
                return values.Sum(value => value ?? 0);
            }

            private void EnsureAdditionsAndDeductionsCollection(GoodsShipmentItem item)
            {
                if (item.CustomsValuation_AdditionsAndDeductions == null)
                {
                    item.CustomsValuation_AdditionsAndDeductions = new List<AdditionsAndDeductions>();
                }
            }

            private AdditionsAndDeductions CreateAdditionOrDeduction(int sequenceNumber, string code, decimal amount)
            {
                return new AdditionsAndDeductions
                {
                    sequenceNumber = sequenceNumber,
                    code = code,
                    amount = amount
                };
            }

            /// <summary>
            /// Vr?re k?u existuj? z?ku doplatk? aclo a dan?dle surov?textov?pole polo?ky 13, podle kter?e se tento z?nam do zm?z vazby dopo??vaj? a bre se mu zpo?t?v potaz p?i p?enosech.
            /// </summary>
            public string[] GetAdditionsAndDeductionsCode(object sender)
            {
                // A sender that is not a Control yields an empty array. Passed on as
                // codesToTransfer, an empty array selects every code rather than none.
                if (!(sender is Control control))
                {
                    return Array.Empty<string>();
                }

                // Maps the editor control's name to the code of its field. The three P17 editors
                // share AK because their values are summed into one entry.
                switch (control.Name)
                {
                    case "teDV1_P13a":
                        return new[] { "AB" };
                    case "teDV1_P13b":
                        return new[] { "AC" };
                    case "teDV1_P13c":
                        return new[] { "AD" };
                    case "teDV1_P14a":
                        return new[] { "AE" };
                    case "teDV1_P14b":
                        return new[] { "AF" };
                    case "teDV1_P14c":
                        return new[] { "AG" };
                    case "teDV1_P14d":
                        return new[] { "AH" };
                    case "teDV1_P15":
                        return new[] { "AI" };
                    case "teDV1_P16":
                        return new[] { "AJ" };
                    case "teDV1_P17a":
                    case "teDV1_P17b":
                    case "teDV1_P17c":
                        return new[] { "AK" };
                    case "teDV1_P19":
                        return new[] { "BA" };
                    case "teDV1_P20":
                        return new[] { "BB" };
                    case "teDV1_P21":
                        return new[] { "BF" };
                    case "teDV1_P22":
                        return new[] { "BC" };
                    default:
                        // Ostatn?nepot?ebuju. Nicm?i tr?n?bsahuj? Empty, kde se zv? hlad?je to logick?nebude p?epo?to
                        return Array.Empty<string>();
                }
            }
        }
    }
}

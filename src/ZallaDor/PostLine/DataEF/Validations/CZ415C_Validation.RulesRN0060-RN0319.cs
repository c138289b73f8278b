using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZallaDor.PostLine.DataEF.Validations
{
    /// <summary>
    /// Validátory algoritmů CZ415C
    /// </summary>
    public static partial class CZ415C_Validation
    {
        #region DDovozCP

        /// <summary>
        /// RN0060 - V případě, že jako typ doplňujícího postupu (F51) je uvedena hodnota "999" a požadovaný postup (F51) je 44, nebo 51, nebo 71, musí být v položce u této vyplněn celní dokument (C128).
        /// </summary>
        /// <see cref="Dokumentace/4 Reference Business_rules_export_import_transit_dec_v5.4_CZECH.pdf"/>
        public static ValidationResult ValidateRN0060(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var _value = (string)value;
            var _parent = (AdditionalProcedure)parent.Value;
            // The IsNullOrWhiteSpace guard is redundant with the equality test, but it keeps the
            // null case explicit.
            var condition = !string.IsNullOrWhiteSpace(_value) && _value == "999";

            // The requested procedure is read from the owning goods item. A null back-reference
            // means the rule never fires.
            var goodsItem = _parent.GoodsShipmentItem;
            // The error is raised only when the combination 999 plus 44, 51 or 71 is present. The
            // item must then carry a C128 supporting document.
            if (goodsItem != null && !string.IsNullOrWhiteSpace(goodsItem.Procedure_requestedProcedure) &&
                (goodsItem.Procedure_requestedProcedure == "44" || goodsItem.Procedure_requestedProcedure == "51" || goodsItem.Procedure_requestedProcedure == "71") && condition &&
                !(goodsItem.SupportingDocument != null && goodsItem.SupportingDocument.Any(sd => sd.type == "C128")))
            {
                // Every failure path builds the same single-error result; ParentPath gets the
                // index in brackets only when one is given. Example: path "GoodsShipmentItem" with
                // index 2 becomes "GoodsShipmentItem[2]".
                var vr = new ValidationResult();
                vr.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error,
                });
                return vr;
            }

            // Returning null, not an empty result, means the rule passed; callers must treat null
            // as success.
            return null;
        }

        /// <summary>
        /// RN0064 - V případě, že jako další reference (Y001) je vyplněna hodnota "CS", "CZ" nebo "SK". dané zemí, musí být uveden ochranný prvek (GRN) v prvku plátce nebo příjemce první.
        /// </summary>
        public static ValidationResult ValidateRN0064(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // A stub that always passes; the same holds for every rule below that only returns
            // null.
            return null;
        }

        /// <summary>
        /// RN0065 - Prvek ochranný prvek (GRN) se nesmí v rámci zprávy opakovat
        /// </summary>
        public static ValidationResult ValidateRN0065(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // Comparison is ordinal and case-sensitive; "abc" and "ABC" are not duplicates.
            var _value = (string)value;
            var _parent = (GuaranteeReference)parent.Value;
            // Counts the GRNs in the whole message that equal this value, including the current
            // one, so a count above 1 means a repeat. Blank GRNs are ignored. Every occurrence of
            // a repeated GRN reports its own error, so two equal GRNs give two failures. A null
            // Guarantee collection or a null inner GuaranteeReference list throws.
            var isDuplicate = document.Guarantee
                .SelectMany(g => g.GuaranteeReference)
                .Where(gr => !string.IsNullOrWhiteSpace(gr.GRN))
                .Where(gr => gr.GRN == _value)
                .Count() > 1;

            if (isDuplicate)
            {
                var vr = new ValidationResult();
                vr.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error,
                });
                return vr;
            }

            return null;
        }

        /// <summary>
        /// RN0079 -	V případě, že požadovaný druh procedury (F51) má hodnotu 44, 51 nebo 71, musí být evidována na položce zboží doplňující celní dokument (C128) s typem měny "CZK".
        /// </summary>
        public static ValidationResult ValidateRN0079(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// RN0081 - V případě, že doplňující postup je "999" musí být vyplněn doplňující celní dokument (C128).
        /// </summary>
        public static ValidationResult ValidateRN0081(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// RN0084 - Pokud je vyplněn prvek doplňující celní dokument (C128), musí být v prvku typ měny vyplněna její hodnota (používá se pravidlo).
        /// </summary>
        public static ValidationResult ValidateRN0084(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// RN0093 - V případě, že druh zboží (F256) má hodnotu "C9", musí druh procedury (F51) být "63" a doplňující postup (F51) hodnotu "56"
        /// </summary>
        public static ValidationResult ValidateRN0093(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// RN0095 - V případě, že je prvek druh zboží (F256) potravinářské zboží (C9), musí se vyskytnout v prvku doplňující celní dokument (C128)
        /// </summary>
        public static ValidationResult ValidateRN0095(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// RN0096 - V případě, že je prvek druh zboží (F256) "C10", pak se musí vyskytnout v prvku doplňující celní dokument (C128)
        /// </summary>
        public static ValidationResult ValidateRN0096(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }


        /// <summary>
        /// RN0102 - V případě, že je prvek druh zboží (F256) rádiomateriál (C128), pak se musí vyskytnout v prvku doplňující celní dokument (C128)
        /// </summary>
        public static ValidationResult ValidateRN0102(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// RN0104 - V případě, že je hodnota doplňující postup uvedena F48 nebo F49 nebo F53, musí hodnota prvku začínat cifrou 5
        /// </summary>
        public static ValidationResult ValidateRN0104(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var _value = (string)value;
            var _parent = (GoodsShipmentItem)parent.Value;
            // A null AdditionalProcedure list counts as "no procedure", so the value is not
            // checked at all.
            var procedureCondition = _parent.Procedure_AdditionalProcedure != null
                ? _parent.Procedure_AdditionalProcedure.Any(ap =>
                    ap.additionalProcedure == "F48" ||
                    ap.additionalProcedure == "F49" ||
                    ap.additionalProcedure == "F53")
                : false;

            // True when no F48, F49 or F53 procedure is present. It is also true when the value is
            // non-blank and starts with "5". The trailing procedureCondition conjunct adds
            // nothing, because the first operand already covers the false case.
            bool certificateCookie =
                (!procedureCondition)
                || ((!string.IsNullOrWhiteSpace(_value)
                    && _value.StartsWith("5")) && procedureCondition);

            // With a matching procedure, a null, blank or non-"5" value fails. Example: procedure
            // F48 with value "4123" gives an error, and "5123" passes.
            if (!certificateCookie)
            {
                var vr = new ValidationResult();
                vr.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error,
                });
                return vr;
            }

            return null;
        }

        /// <summary>
        /// RN0105 - V případě, že obsahuje prvek doplňující postup (F51) tento požadavek:
        ///     a) prohlášení vývozce (400) nebo prohlášení dostupného na záznamu v deklarantově záznamu  (405) a pokud má druh procedury (F51) hodnotu 494, 42 nebo 65 a prvek výpočet zemědělu (F112) ve složce položkové informace (F135CS) je 'Y' nebo 3, pak

        ///        povinnost se vyhýbá v případě, že
        ///         -) Pokud obsahuje Další reference (Y065), pak první 'státní komoditní kód Unie' (Y065) musí začínat na "200101209510", "200102209510", "200103209510" nebo "200104209510", pokud status Economic Operator Identifier (Y049) je 'xi'
        ///         -) Pokud obsahuje Další reference (Y065), pak první 'Státní komoditní kód Unie' (Y065) musí začínat na "200101209580", "200102209580", "200103209580" nebo "200104209580", pokud status Economic Operator Identifier (Y049) je 'xg'.
        ///         -) pokud prvek referenčního čísla evidenčního dokladu (400) je prázdný a hodnota prvku prohlášení dostupného na záznamu v deklarantově záznamu (405) je prázdný
        /// </summary>
        public static ValidationResult ValidateRN0105(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// RN0106 - Hodnota prvku musí být "CS" nebo "SK"
        /// </summary>
        public static ValidationResult ValidateRN0106(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var _value = (string)value;
            var _parent = (DDovozCP)parent.Value;
            // Exact, case-sensitive match; null, blank, "cs" and any other code fail.
            bool exportCondition = !string.IsNullOrWhiteSpace(_value) &&
                        (_value == "CS" || _value == "SK");

            if (!exportCondition)
            {
                var vr = new ValidationResult();
                vr.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error,
                });
                return vr;
            }

            return null;
        }

        /// <summary>
        /// RN0107 - V případě, že je vyplněn doplňující procedura postup (F51) tato je  '420', '422', '424', '448', '488', '492',, '493,', '49419,' '49972', '49976' nebo '49977', které se váží k implementaci legislativní úpravy REGULATION OF THE EUROPEAN PARLIAMENT AND OF THE COUNCIL on European statistics on international trade in goods (IntraStat), musí se vyskytnout bud’ dodací doklad (C130) a (C131) evidovaný na zboží nebo doplňující reference (Y126) nebo (Y081) evidovaný na zboží nebo v hlavičce dávky
        /// Pozn.  a možná evidovat dokument na zboží dle reference /Reference2024_specifications_operational_implementation_legislative_amendments on intrastat 20230612.pdf/
        /// TA  ´Komentář k vystavení a použití dodacích fakturačních dokladů'  Intrastat
        /// </summary>
        public static ValidationResult ValidateRN0107(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // Starts as true, so the rule passes whenever the time-gated block below does not run.
            bool goodsShipmentCondition = true;
            // The value is cast to the item list, so this rule must be bound to the collection
            // element, not to a single item. A null list throws in the Any calls that follow.
            var _value = (List<GoodsShipmentItem>)value;
            var _parent = (GoodsShipment)parent.Value;

            // Any item counts; one item with one of these procedures is enough to make the
            // document requirements apply to the whole shipment.
            var condProcedureItem = _value.Any(v => v.Procedure_AdditionalProcedure != null &&
                v.Procedure_AdditionalProcedure.Any(ap => ap.additionalProcedure == "F48" ||
                                                ap.additionalProcedure == "F49" ||
                                                ap.additionalProcedure == "F53"));

            var condSDoc_C128_Item = _value.Any(v => v.SupportingDocument != null && v.SupportingDocument.Any(sd => sd.type == "C128"));
            var condSDoc_C129_Item = _value.Any(v => v.SupportingDocument != null && v.SupportingDocument.Any(sd => sd.type == "C129"));
            var condSDoc_C127_Item = _value.Any(v => v.SupportingDocument != null && v.SupportingDocument.Any(sd => sd.type == "C127"));
            var condAdditionalRef_Y126_Item = _value.Any(v => v.AdditionalReference != null && v.AdditionalReference.Any(ar => ar.type == "Y126"));
            var condAdditionalRef_Y081_Item = _value.Any(v => v.AdditionalReference != null && v.AdditionalReference.Any(ar => ar.type == "Y081"));

            // Before that fixed local date this condition is never evaluated and the rule always
            // passes. The check uses the server clock (DateTime.Now), so the switch-over follows
            // the machine's time zone.
            if (DateTime.Now >= new DateTime(2026, 11, 1))
            {
                // A failure needs at least one item with procedure F48, F49 or F53. The other item
                // must then carry C128, C127 and Y126, and also either C129 or Y081. Each flag is
                // computed across all items, so the documents may sit on different items. Example:
                // item 1 has F49 and C128, item 2 has C127, Y126 and Y081; this passes.
                goodsShipmentCondition = !condProcedureItem || ((condSDoc_C128_Item & condSDoc_C127_Item & condAdditionalRef_Y126_Item) && (condSDoc_C129_Item | condAdditionalRef_Y081_Item));
            }

            if (!goodsShipmentCondition)
            {
                var vr = new ValidationResult();
                vr.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error,
                });
                return vr;
            }

            return null;
        }

        /// <summary>
        /// RN0112 - V případě, že je prvek doplňující procedura postup (F51)  "477" nebo '49421' nebo '49422' nebo '49424.2' nebo '49424.3' nebo 48420' nebo '48430' nebo '49600' nebo '49971' nebo '49973' nebo '49974', evidovaný na položce zboží, pak na položce zboží musí být evidován prvek doplňující reference (Y126) nebo (Y081), kodovaný v ISO 107-11, nebo prvek Identifikátor řádu předchozího dokumentu (N635)
        /// TA  ´Komentář k vystavení a použití dodacích fakturačních dokladů'  Intrastat
        /// </summary>
        public static ValidationResult ValidateRN0112(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// RN0113 - V případě, že je prvek doplňující procedura postup (F51)  "477" nebo '49421' nebo '49422' nebo '49424.2' nebo '49424.3' nebo 48420' nebo '48430' nebo '49600' nebo '49971' nebo '49973' nebo '49974', pak se musí vyskytnot prvek neměnné značky a čísla kontejneru (N945), pokud druh balicího prostředky (N994) není 'SX'
        /// </summary>
        public static ValidationResult ValidateRN0113(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// RN0117 - V případě, že je prvek doplňující procedura postup (F51)  '420', '422', '424', '448', '488', '492', '493' nebo '49419', které se váží k implementaci legislativní úpravy REGULATION OF THE EUROPEAN PARLIAMENT AND OF THE COUNCIL on European statistics on international trade in goods (Intrastat), nesmí být v dané zprávě evidován prvek  referenční číslo dokumentu Intrastat (C135)
        /// </summary>
        public static ValidationResult ValidateRN0117(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }


        /// <summary>
        /// RN0118 - V případě, že je prvek doplňující procedura postup (F51)  '420', '422', '424', '448', '488', '492', '493' nebo '49419',  které se váží k implementaci legislativní úpravy REGULATION OF THE EUROPEAN PARLIAMENT AND OF THE COUNCIL on European statistics on international trade in goods (Intrastat) a dodací nebo fakturační doklady nejsou evidovány, pak na položce zboží, musí být evidován prvek référencního číslo dokumentu Intrastat (C135), který je shodný s
        ///     A) je-li ve zprávě evidován pouze jeden typ dodával‘icího nebo fakturačního dokladu, tak prvky celní Kombinovaná nomenklatura (B246) dané položky zboží se musí shodovat  s
        ///      vydaným Intrastatovým dokladem. V případě, že je uveden kód kategorie balíkové zásilky C575.3 = TRUE, pak je dovoleno uvést 25 půvdodních číslic, protože je navazující Dokládovaný 18 palcový znak (V409)
        ///      B) v případě, že je ve zprávě evidován vstupní dodací doklad nebo fakturační doklad
        ///          i) pokud doklady existují,  pak celní Kombinovaná nomenklatura (B246) dané položky zboží se musí shodovat s číslem v prvku referenční číslo dokumentu Intrastat (C135) uvedeném na dodacím nebo fakturačním dokladu, nebo v případě vývozních prohlášení v prvce evidenční číslo  (410).
        ///          ii) Jsou-li doklady evidovány neúplně, pak celní Kombinovaná nomenklatura (B246) v části znaků která je relevantní, v rámci prvku referenční číslo dokumentu Intrastat (C135) uvedeném na dodacím nebo fakturačním dokladu, nebo evidenčném čísla. To se týká také případu, kdy jsou hlášeny různé položky unitu zasílky v rámci dané zprávy, nebo jsou uvedeny kódy kategorie balíkové zásilky  C575.3 = TRUE.
        /// </summary>
        public static ValidationResult ValidateRN0118(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// RN0122 - V případě, že je prvek doplňující procedura postup (F51) je '420', '422', '424', '448', '488', '492', '493' nebo '49419',  které se váží k implementaci legislativní úpravy REGULATION OF THE EUROPEAN PARLIAMENT AND OF THE COUNCIL on European statistics on international trade in goods (Intrastat), musí se vyskytnout bud’ dodací doklad (C130) a (C131), fakturační, vývozní prohlášení evidované na zboží nebo v hlavičce dávky, v závislosti na způsobu provedeného doručení nebo stejná poslední desetinná místa
        /// Pozn.  maximální možná evidovat dokument na zboží /Reference2024_specifications_operational_implementation_legislative_amendments on intrastat 20230612.pdf/
        /// TA  ´Komentář k vystavení a použití dodacích - fakturačních dokladů'  Intrastat
        /// </summary>
        public static ValidationResult ValidateRN0122(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// RN0124 - V případě, že je na položce zboží evidována preference začínající cifrou 5, musí být hodnota prvku vyplněna a nepravdivá
        /// </summary>
        public static ValidationResult ValidateRN0124(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // Cast as a nullable bool, so the bound element must be bool or bool?. Another type
            // throws.
            var _value = (bool?)value;
            var _parent = (DDovozCP)parent.Value;

            // Passes when there are no shipments, or no item has a preference starting with "5".
            // Otherwise the value must be present and false; null or true fails. Example:
            // preference "500" with the value unset gives an error.
            bool exportCondition =
                       _parent.GoodsShipment == null
                    || !_parent.GoodsShipment.Any(gs => gs.GoodsShipmentItem != null &&
                                        gs.GoodsShipmentItem.Any(gsi => !string.IsNullOrWhiteSpace(gsi.Commodity_CalculationOfTaxes_preference) &&
                                                                     gsi.Commodity_CalculationOfTaxes_preference.StartsWith("5")))
                    || (_value.HasValue && !_value.Value);

            if (!exportCondition)
            {
                var vr = new ValidationResult();
                vr.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error,
                });
                return vr;
            }

            return null;
        }

        /// <summary>
        /// RN0127 - V případě, že znak kód vývozce (X040) a doplňující (F51) postup je '997', pak prohlášený stát určení zboží nebo prohlášený stát posledního známého určení (X029) je evidován v první EU zemie jako .. státní příslušnost vývozce (X040) nebo jeho přidružený stát.
        /// </summary>
        public static ValidationResult ValidateRN0127(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// RN0130 - V případě, že prvek doplňující procedura postup (F51) je '420', '422', '424', '448', '488', '492', '493' nebo '49419',  které se váží k implementaci legislativní úpravy REGULATION OF THE EUROPEAN PARLIAMENT AND OF THE COUNCIL on European statistics on international trade in goods (Intrastat), dodací nebo fakturační doklady nejsou evidovány a prvek země prvního známého určení zboží musí mít stejnou hodnotu jako v prvku prohlášený stát určení zboží nebo prohlášený stát posledního známého určení (X029) evidovaný na zboží nebo prohlášený stát určení na položce zboží (X067)
        /// Není povoleno vyhýbat se kontrolám na zprávě doplňujícího postup tím že bude oddělovat hodnotu reference hromadného řízení (N844) vyplněním prázdným znakem.
        /// </summary>
        public static ValidationResult ValidateRN0130(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// RN0131 - V případě, že hodnota reference o nároku na ochranný prvek (N841) je '1' nebo '2', pak musí být prvek doplňující procedura postup (F51)  '420', '422', '424', '448', '488', '492', '493 nebo '49419,' '49972', '49976' nebo '49977'. které se váží k implementaci legislativní úpravy REGULATION OF THE EUROPEAN PARLIAMENT AND OF THE COUNCIL on European statistics on international trade in goods (Intrastat), dodací nebo fakturační doklady nejsou evidovány.
        /// </summary>
        public static ValidationResult ValidateRN0131(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// RN0184 - V případě, že jako doplňující procedura postup (F51) je uveden postup '420, '422, '424, '448, '488',492', '493' nebo '49419' tj. jsou evidovány dodací nebo fakturační doklady, pak se tyto nesmí doplňovat ručně, ale musí být automaticky převzaty z dokladu, který je pro Intrastat relevantní (V1).
        /// TA 01 ´Komentář k vystavení a použití dodacích a fakturačních dokladů' Intrastat
        /// </summary>
        public static ValidationResult ValidateRN0184(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// RN0242 - V případě, že prvek doplňující procedura postup (F51) je '420', '422', '424', '448', '488', '492', '493' nebo '49419',  které se váží k implementaci legislativní úpravy REGULATION OF THE EUROPEAN PARLIAMENT AND OF THE COUNCIL on European statistics on international trade in goods (Intrastat), pak položka zboží musí mít ve zprávě jinou procedura postup (F51)
        /// </summary>
        public static ValidationResult ValidateRN0242(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// RN0265 - V případě, že typ zpětného vyhledání dokumentu (F141) je jiné hodnoty než '00', '10', '11', '21', '22' nebo '23', nesmí se na položce zboží vyskytnout předchozí typ dokladu (F038) "N337" nebo „N355“.
        /// </summary>
        public static ValidationResult ValidateRN0265(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var _value = (string)value;
            var _parent = (GoodsShipmentItem)parent.Value;

            // A null PreviousDocument list means no N337 or N355, so the rule passes.
            var isPrevN337N355 = _parent.PreviousDocument != null ? _parent.PreviousDocument.Any(pd => pd.type == "N337" || pd.type == "N355") : false;
            bool exportCondition = !string.IsNullOrWhiteSpace(_value) && (_value == "00" || _value == "10" || _value == "11" || _value == "21" || _value == "22" || _value == "23");

            // Any value passes when neither previous-document type is present. When one is, a
            // blank value fails just like an unlisted code.
            if ((isPrevN337N355) && !exportCondition)
            {
                var vr = new ValidationResult();
                vr.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error,
                });
                return vr;
            }

            return null;
        }

        /// <summary>
        /// RN0271 - V případě, že role je 'FR2' a druh procedury (F51) je '42' nebo '63', musí hodnota začínat kódem jiného státu EU než CZ.
        /// </summary>
        public static ValidationResult ValidateRN0271(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var _value = (string)value;
            var _parent = (AdditionalFiscalReference)parent.Value;
            // This scans every item of every shipment in the message, not only the one owning this
            // reference. One item with 42 or 63 anywhere activates the check. A null GoodsShipment
            // or GoodsShipmentItem collection throws.
            var isP_42_63 = document.GoodsShipment.Any(gs => gs.GoodsShipmentItem.Any(gsi => !string.IsNullOrWhiteSpace(gsi.Procedure_requestedProcedure) &&
                                                            (gsi.Procedure_requestedProcedure == "42" || gsi.Procedure_requestedProcedure == "63")));

            bool isRoleFR2 = !string.IsNullOrWhiteSpace(_parent.role) && _parent.role == "FR2";
            // The "CZ" test is case-sensitive, but the codelist lookup upper-cases the prefix. So
            // "cz123" passes the first test and then depends on the ZEMEEU list. Values shorter
            // than two characters make Substring throw.
            bool isInCodelist = !string.IsNullOrWhiteSpace(_value) && !_value.StartsWith("CZ") && ValidationExtensions.CheckIsInCodelist(_value.Substring(0, 2).ToUpper(), "ZEMEEU", Codelists);

            // All three must hold to fail. A blank value with role FR2 and procedure 42 or 63 is
            // rejected, because isInCodelist is false.
            if (isRoleFR2 && isP_42_63 && !isInCodelist)
            {
                var vr = new ValidationResult();
                vr.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error,
                });
                return vr;
            }

            return null;
        }

        /// <summary>
        /// RN0285 - V případě, že kompletní deklarace má hodnotu 'E', nesmí být otevřen dodatek (R213).
        /// </summary>
        public static ValidationResult ValidateRN0285(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var _value = (string)value;
            // Only the exact uppercase "E" fails; "e" and blanks pass.
            if (!string.IsNullOrWhiteSpace(_value) && _value == "E")
            {
                var vr = new ValidationResult();
                vr.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error,
                });
                return vr;
            }

            return null;
        }

        /// <summary>
        /// RN0295 - V případě, že je na některé položce zboží druh procedury (F51) '53', musí doplňující postup začínat písmenem "D".
        /// </summary>
        public static ValidationResult ValidateRN0295(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var _value = (string)value;
            var _parent = (AdditionalProcedure)parent.Value;
            // This looks across the whole message: one item with procedure 53 forces every
            // additional procedure bound to this rule to start with "D". Null shipment or item
            // collections throw.
            var isConditionIPOP = document.GoodsShipment.Any(gs => gs.GoodsShipmentItem.Any(gsi => !string.IsNullOrWhiteSpace(gsi.Procedure_requestedProcedure) &&
                                                                gsi.Procedure_requestedProcedure == "53"));

            // Case-sensitive; "d123" fails.
            bool exportCondition = !string.IsNullOrWhiteSpace(_value) && _value.StartsWith("D");

            if (isConditionIPOP && !exportCondition)
            {
                var vr = new ValidationResult();
                vr.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error,
                });
                return vr;
            }

            return null;
        }

        /// <summary>
        /// RN0313 - Hodnota souhrnné deklarace (B005) se nesmí vyskytnout s doplňující celní postup (F51) "420", "422", "424", "448", "488", "492", "493" nebo '49419'  které se váží k implementaci legislativní úpravy REGULATION OF THE EUROPEAN PARLIAMENT AND OF THE COUNCIL on European statistics on international trade in goods (Intrastat), dodací nebo fakturační doklady nejsou evidovány.
        /// </summary>
        public static ValidationResult ValidateRN0313(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// RN0319 - Předchozí dokumenty se nesmí opakovat.
        /// </summary>
        public static ValidationResult ValidateRN0319(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // The "as" cast makes a null or differently typed value pass silently.
            var _value = value as List<PreviousDocument>;
            // Two entries are duplicates only when all five fields are equal; null fields compare
            // equal to each other. A difference in any other property does not separate them.
            if (_value != null && _value.GroupBy(pd => new
            {
                pd.referenceNumber,        // 9.2.1.3.1 RefNumber
                pd.goodsItemIdentifier,    // 9.2.1.3.2 GoodsItemIdentifier
                pd.houseConsignmentSequenceNumber,    // 9.2.1.3.3 HouseConsSequenceNumber
                pd.transportDocumentReferenceNumber, // 9.2.1.3.4 TransDocRefNumber
                pd.typeOfPackages, // 9.2.1.3.5 TypeOfPackages
            }).Any(g => g.Count() > 1))
            {
                var vr = new ValidationResult();
                vr.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error,
                });
                return vr;
            }

            return null;
        }

        #endregion
    }
}

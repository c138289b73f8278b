/*
 * Applies cleanup rules to a DDovozCP import declaration, each an extension method that blanks,
 * clears, moves or rewrites fields and then returns the document it edited. Every rule first picks
 * its target: with clone true it edits the object DDovozCPFromXml builds from the document's XML,
 * otherwise the passed document itself. The rules share only the two read-only code sets used by
 * C0938, and no call order is enforced between them. C0617, C0731 and C0938 pass over null
 * collections, while NZX01, NZX02 and C0394 iterate GoodsShipment and its lists without null
 * checks, so those must be present.
 */
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using System;
using System.Collections.Generic;
using System.Linq;
namespace ZallaDor.PostLine.DataEF.Extensions
{
    public static class DDovozCP_RulesExtensions
    {
        /// <summary>
        /// Additional declaration types for which C0938 clears every non-empty
        /// additions-and-deductions list; compared ordinally, so case must match, and a null type
        /// is simply not contained.
        /// </summary>
        private static readonly HashSet<string> C0938ProhibitedAdditionalDeclarationTypes = new HashSet<string>(StringComparer.Ordinal) { "B", "C", "F" };
        /// <summary>
        /// Requested procedure codes that make C0938 clear the item's own list and the list of the
        /// shipment holding that item.
        /// </summary>
        private static readonly HashSet<string> C0938ProhibitedRequestedProcedures = new HashSet<string>(StringComparer.Ordinal) { "51", "53", "71" };
        /// <summary>
        /// Where a party carries an identification number, drops its name and address, for the
        /// owners of the goods, the declarant, the importer, and the buyer, seller and exporter of
        /// every shipment and every shipment item; a party with a null or empty number keeps
        /// everything.
        /// </summary>
        public static DDovozCP ApplyRuleC0617(this DDovozCP document, bool clone = true)
        {
            // With clone true, edits go to the object rebuilt from the document's XML rather than
            // to the passed instance; with false the passed document is changed and returned.
            DDovozCP _document = clone ? document.ToXml().DDovozCPFromXml() : document;
            // A null owner list is skipped, not treated as an error.
            if ((_document.AdHocSimplifiedAuthorisation_OwnerOfTheGoods != null))
            {
                foreach (var item in _document.AdHocSimplifiedAuthorisation_OwnerOfTheGoods)
                {
                    // Only a non-empty number counts; an empty string is handled like null and the
                    // address stays.
                    if ((!string.IsNullOrEmpty(item.identificationNumber)))
                    {
                        item.name = null;
                        item.Address_streetAndNumber = null;
                        item.Address_postcode = null;
                        item.Address_city = null;
                        item.Address_country = null;
                    }
                }
            }
            // Declarant and importer fields sit flat on the document, so each is checked once,
            // outside any loop.
            if ((!string.IsNullOrEmpty(_document.Declarant_identificationNumber)))
            {
                _document.Declarant_name = null;
                _document.Declarant_Address_streetAndNumber = null;
                _document.Declarant_Address_postcode = null;
                _document.Declarant_Address_city = null;
                _document.Declarant_Address_country = null;
            }
            if ((!string.IsNullOrEmpty(_document.Importer_identificationNumber)))
            {
                _document.Importer_name = null;
                _document.Importer_Address_streetAndNumber = null;
                _document.Importer_Address_postcode = null;
                _document.Importer_Address_city = null;
                _document.Importer_Address_country = null;
            }
            if ((_document.GoodsShipment != null))
            {
                foreach (var _gs in _document.GoodsShipment)
                {
                    if ((!string.IsNullOrEmpty(_gs.Buyer_identificationNumber)))
                    {
                        _gs.Buyer_name = null;
                        _gs.Buyer_Address_streetAndNumber = null;
                        _gs.Buyer_Address_postcode = null;
                        _gs.Buyer_Address_city = null;
                        _gs.Buyer_Address_country = null;
                    }
                    if ((!string.IsNullOrEmpty(_gs.Seller_identificationNumber)))
                    {
                        _gs.Seller_name = null;
                        _gs.Seller_Address_streetAndNumber = null;
                        _gs.Seller_Address_postcode = null;
                        _gs.Seller_Address_city = null;
                        _gs.Seller_Address_country = null;
                    }
                    if ((!string.IsNullOrEmpty(_gs.Exporter_identificationNumber)))
                    {
                        _gs.Exporter_name = null;
                        _gs.Exporter_Address_streetAndNumber = null;
                        _gs.Exporter_Address_postcode = null;
                        _gs.Exporter_Address_city = null;
                        _gs.Exporter_Address_country = null;
                    }
                    if ((_gs.GoodsShipmentItem != null))
                    {
                        foreach (var _it in _gs.GoodsShipmentItem)
                        {
                            // An item's party is cleared only by its own number; a number on the
                            // shipment-level buyer does not clear the item's buyer.
                            if ((!string.IsNullOrEmpty(_it.Buyer_identificationNumber)))
                            {
                                _it.Buyer_name = null;
                                _it.Buyer_Address_streetAndNumber = null;
                                _it.Buyer_Address_postcode = null;
                                _it.Buyer_Address_city = null;
                                _it.Buyer_Address_country = null;
                            }
                            if ((!string.IsNullOrEmpty(_it.Seller_identificationNumber)))
                            {
                                _it.Seller_name = null;
                                _it.Seller_Address_streetAndNumber = null;
                                _it.Seller_Address_postcode = null;
                                _it.Seller_Address_city = null;
                                _it.Seller_Address_country = null;
                            }
                            if ((!string.IsNullOrEmpty(_it.Exporter_identificationNumber)))
                            {
                                _it.Exporter_name = null;
                                _it.Exporter_Address_streetAndNumber = null;
                                _it.Exporter_Address_postcode = null;
                                _it.Exporter_Address_city = null;
                                _it.Exporter_Address_country = null;
                            }
                        }
                    }
                }
            }
            return _document;

        }
        /// <summary>
        /// Unless the additional declaration type is exactly U or V, nulls goodsItemNumber on every
        /// item of every shipment; for U or V the numbers are kept, and a null type counts as
        /// neither, so numbers are cleared.
        /// </summary>
        public static DDovozCP ApplyRuleC0731(this DDovozCP document, bool clone = true)
        {
            DDovozCP _document = clone ? document.ToXml().DDovozCPFromXml() : document;
            // The != comparison is ordinal and case-sensitive, so a lowercase u still clears the
            // numbers.
            if (((_document.ImportOperation_additionalDeclarationType != "U") 
                && (_document.ImportOperation_additionalDeclarationType != "V") 
                && (_document.GoodsShipment != null)))
            {
                foreach (var _gs in _document.GoodsShipment)
                {
                    // Shipments with a null item list are skipped.
                    if ((_gs.GoodsShipmentItem != null))
                    {
                        foreach (var _it in _gs.GoodsShipmentItem)
                        {
                            _it.goodsItemNumber = null;

                        }
                    }
                }
            }
            return _document;
        }
        /// <summary>
        /// Empties additions-and-deductions lists when the declaration type is B, C or F, or when a
        /// requested procedure is 51, 53 or 71. A shipment's list goes if the type is prohibited or
        /// any of its items has a prohibited procedure; an item's list goes if the type is
        /// prohibited or that item's own procedure is. Example: type A, shipment with items on
        /// procedures 40 and 51, so the shipment list is cleared, item 51's list is cleared, item
        /// 40 keeps its list.
        /// </summary>
        public static DDovozCP ApplyRuleC0938(this DDovozCP document, bool clone = true)
        {
            DDovozCP _document = clone ? document.ToXml().DDovozCPFromXml() : document;
            // Computed once, since the type is document-wide; a null type gives false.
            bool _prohibitUnderList = C0938ProhibitedAdditionalDeclarationTypes.Contains(_document.ImportOperation_additionalDeclarationType);
            // A null GoodsShipment, AdditionsAndDeductions or GoodsShipmentItem list is skipped,
            // like the other rules that pass over null collections.
            if (_document.GoodsShipment == null) return _document;
            foreach (var _shipment in _document.GoodsShipment)
            {
                // ?.Count > 0 is false for a null list, so null and empty lists are left alone,
                // and Any(...) == true treats a null item list as no match.
                if (_shipment.AdditionsAndDeductions?.Count > 0 && 
                    (_prohibitUnderList 
                    || (_shipment.GoodsShipmentItem?.Any(item => C0938ProhibitedRequestedProcedures.Contains(item.Procedure_requestedProcedure)) == true)))
                {
                    _shipment.AdditionsAndDeductions?.Clear();
                }
                // Skips only the item loop; the shipment-level check has already run for this
                // shipment.
                if (_shipment.GoodsShipmentItem == null) continue;
                foreach (var gsItem in _shipment.GoodsShipmentItem)
                {
                    if (gsItem.CustomsValuation_AdditionsAndDeductions?.Count > 0 && 
                        (_prohibitUnderList 
                        || C0938ProhibitedRequestedProcedures.Contains(gsItem.Procedure_requestedProcedure))) 
                    {
                        gsItem.CustomsValuation_AdditionsAndDeductions?.Clear();
                    }
                }
            }
            return _document;
        }
        /// <summary>
        /// For each shipment with exactly one item, appends that item's additions and deductions
        /// after any entries already on the shipment list, then empties the item's list; shipments
        /// with zero or several items are left unchanged.
        /// </summary>
        public static DDovozCP ApplyRuleNZX01(this DDovozCP document, bool clone = true)
        {
            DDovozCP _document = clone ? document.ToXml().DDovozCPFromXml() : document;
            foreach (var _shipment in _document.GoodsShipment)
            {
                if (_shipment.GoodsShipmentItem.Count == 1)
                {
                    GoodsShipmentItem gsItem = _shipment.GoodsShipmentItem[0];
                    if (gsItem.CustomsValuation_AdditionsAndDeductions.Count > 0)
                    {
                        _shipment.AdditionsAndDeductions.AddRange(gsItem.CustomsValuation_AdditionsAndDeductions);
                        // Clearing after AddRange keeps the entries from appearing at both
                        // shipment and item level.
                        gsItem.CustomsValuation_AdditionsAndDeductions.Clear();
                    }
                }
            }
            return _document;
        }
        /// <summary>
        /// Rewrites each AK entry with a negative amount as a BA entry with the absolute amount, on
        /// shipment lists and item lists alike. Example: AK with -12 becomes BA with 12; AK with 0,
        /// a positive amount or no amount stays AK.
        /// </summary>
        public static DDovozCP ApplyRuleNZX02(this DDovozCP document, bool clone = true)
        {
            DDovozCP _document = clone ? document.ToXml().DDovozCPFromXml() : document;
            foreach (var _shipment in _document.GoodsShipment)
            {
                foreach (var it in _shipment.AdditionsAndDeductions)
                {
                    // The null test guards amount.Value so it is read only when a value is
                    // present.
                    if(it.code == "AK" && it.amount != null && it.amount < 0)
                    {
                        it.code = "BA";
                        it.amount = Math.Abs(it.amount.Value);
                    }
                }
                foreach (var gsItem in _shipment.GoodsShipmentItem)
                {
                    foreach (var it in gsItem.CustomsValuation_AdditionsAndDeductions)
                    {
                        if (it.code == "AK" && it.amount != null && it.amount < 0)
                        {
                            it.code = "BA";
                            it.amount = Math.Abs(it.amount.Value);
                        }
                    }
                }
            }
            return _document;
        }
        /// <summary>
        /// Keeps only the location-of-goods fields matching the qualifier of identification and
        /// nulls the rest: T keeps the postcode address, U the UNLOCODE, V the customs office
        /// reference, W the GNSS coordinates, X the operator identification number, Y the
        /// authorisation number, Z the street address. Example: qualifier V nulls everything except
        /// the customs office reference; a null qualifier or one outside T to Z nulls every group.
        /// </summary>
        public static DDovozCP ApplyRuleC0394(this DDovozCP document, bool clone = true)
        {
            DDovozCP _document = clone ? document.ToXml().DDovozCPFromXml() : document;
            // Reassigned for each shipment, so each shipment is judged only by its own qualifier.
            string _q;
            foreach (var _shipment in _document.GoodsShipment)
            {
                _q = _shipment.Consignment_LocationOfGoods_qualifierOfIdentification;
                // The tests are separate ifs, not else-if, so every group except the matching one
                // is cleared.
                if (_q != "T")
                {
                    _shipment.Consignment_LocationOfGoods_PostcodeAddress_houseNumber = null;
                    _shipment.Consignment_LocationOfGoods_PostcodeAddress_postcode = null;
                    _shipment.Consignment_LocationOfGoods_PostcodeAddress_country = null;
                }
                if (_q != "U") 
                { 
                    _shipment.Consignment_LocationOfGoods_UNLOCODE = null;
                }
                if (_q != "V") 
                { 
                    _shipment.Consignment_LocationOfGoods_CustomsOffice_referenceNumber = null;
                }
                if (_q != "W")
                {
                    _shipment.Consignment_LocationOfGoods_GNSS_latitude = null;
                    _shipment.Consignment_LocationOfGoods_GNSS_longitude = null;
                }
                if (_q != "X") 
                {
                    _shipment.Consignment_LocationOfGoods_EconomicOperator_identificationNumber = null;
                }
                if (_q != "Y") 
                {
                    _shipment.Consignment_LocationOfGoods_authorisationNumber = null;
                }
                if (_q != "Z")
                {
                    _shipment.Consignment_LocationOfGoods_Address_streetAndNumber = null;
                    _shipment.Consignment_LocationOfGoods_Address_postcode = null;
                    _shipment.Consignment_LocationOfGoods_Address_city = null;
                    _shipment.Consignment_LocationOfGoods_Address_country = null;
                }
            }
            return _document;
        }
    }
}

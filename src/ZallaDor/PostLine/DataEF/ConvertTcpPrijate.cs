using System;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using ZallaDor.PostLine.DataEF.Models.TcpP;

namespace ZallaDor.PostLine.DataEF
{
    /// <summary>
    /// The class has no fields. Each method gets everything it needs from its arguments and hands
    /// its whole result back through the return value.
    /// </summary>
    public static class ConvertTcpPrijate
    {
        /// <summary>
        /// Builds the temporary storage declaration from a received transit record. The consignment
        /// is flattened: every goods item of every house consignment becomes one AISD line, and the
        /// package and item totals are computed along the way.
        /// </summary>
        public static DovozSD ToDovozSD(TcpP t, Ciselniky cis)
        {
            // The code list is passed only to the DovozSD constructor. The AISD, GP, GPD, GSM and
            // GUF entries created below are built without it.
            DovozSD d = new DovozSD(cis);

            // Name, workplace, note and subject id are copied unchanged, so a null in the source
            // stays null in the declaration.
            d.Nazev = t.Metadata_Nazev;
            // Every declaration built here starts in the Rozpracovano state, whatever state the
            // source record has.
            d.Stav = DovozSDStav.Rozpracovano;
            // The owner id is a nullable value narrowed to int before it is wrapped. When it is
            // null, VlastnikId keeps whatever the DovozSD constructor set.
            if (t.Metadata_VlastnikId != null) d.VlastnikId = (CeleCislo)(int)t.Metadata_VlastnikId.Value;
            d.VlastnikPracoviste = t.Metadata_VlastnikPracoviste;
            // Both timestamps take the same DateTime.Now value, so a new record starts with
            // "created" equal to "last modified".
            d.Vytvoreno = DateTime.Now;
            d.NaposledyUpraveno = d.Vytvoreno;
            d.Poznamka = t.Metadata_Poznamka;
            d.IdSubjektu = t.Metadata_IdSubjektu;

            // The transit MRN goes into AOSD01 as is. No format or emptiness check is made, so a
            // null MRN gives a null AOSD01.
            d.AOSD01 = t.TransitOperation_MRN;
            // The consignment gross mass is written only when present. Otherwise AOSD07 keeps its
            // constructor value.
            if (t.Consignment_grossMass != null) d.AOSD07 = (DesetinneCislo)t.Consignment_grossMass.Value;

            // This is the sum of amountToBeCovered over all guarantee references, with null
            // amounts skipped. For example, references of 1000 and 250.5 give 1250.5.
            decimal pocetPodkladovCelkem = 0;
            // Decimal addition throws OverflowException if the running sum leaves the decimal
            // range, so an extreme amount aborts the whole conversion.
            foreach (GuaranteeReference g in t.TemporaryStorage_Guarantee_GuaranteeReference)
            {
                if (g.amountToBeCovered != null) pocetPodkladovCelkem += g.amountToBeCovered.Value;
            }
            // A zero sum, which also covers an empty list or all-null amounts, leaves AOSD12 unset
            // instead of writing 0.
            if (pocetPodkladovCelkem != 0)
            {
                d.AOSD12 = (DesetinneCislo)pocetPodkladovCelkem;
            }

            // The inland mode of transport is set only when present, the same null pattern as the
            // gross mass.
            if (t.Consignment_inlandModeOfTransport != null) d.AOSD26 = (CeleCislo)t.Consignment_inlandModeOfTransport.Value;
            // Both counters start at 0. With no house consignments or no goods items, AOSD05 and
            // AOSD06 are still written, as 0. AOSD12, by contrast, is left unset when its sum is
            // zero.
            int poradoveCisloPolozky = 0, pocetKusu = 0;
            foreach (HouseConsignment h in t.Consignment_HouseConsignment)
            {
                foreach (ConsignmentItem ci in h.ConsignmentItem)
                {
                    // poradoveCisloPolozky numbers items 1, 2, 3 across all house consignments,
                    // not per house, so it keeps counting upward. After the loops it also holds
                    // the item count written to AOSD05.
                    poradoveCisloPolozky++;
                    // The line is added to the declaration first and then filled, so the remaining
                    // assignments in this loop body all target this entry.
                    AISD ai = new AISD();
                    d.AISD.Add(ai);
                    ai.AISD01 = (CeleCislo)poradoveCisloPolozky;
                    // The customs clearance method is a declaration-level value, so every AISD
                    // line gets the same AISD04.
                    ai.AISD04 = t.TemporaryStorage_customsClearanceMethod;
                    // The description is copied without trimming or length checks.
                    ai.G04 = ci.Commodity_descriptionOfGoods;
                    // The item gross mass is set only when present. Unlike AOSD07, it is taken
                    // from the goods item, not from the consignment.
                    if (ci.Commodity_GoodsMeasure_grossMass != null) ai.G06 = (DesetinneCislo)ci.Commodity_GoodsMeasure_grossMass.Value;
                    // This consignment-level reference is the fallback for G44. If no level has a
                    // transport document, G44 is never assigned.
                    if (t.Consignment_TransportDocument.Count > 0)
                    {
                        ai.G44 = t.Consignment_TransportDocument[0].referenceNumber;
                    }
                    // A transport document on the house consignment overrides the
                    // consignment-level one; the goods item's own document, checked next,
                    // overrides both. Keep this order so the most specific reference wins.
                    if (h.TransportDocument.Count > 0)
                    {
                        ai.G44 = h.TransportDocument[0].referenceNumber;
                    }
                    if (ci.TransportDocument.Count > 0)
                    {
                        ai.G44 = ci.TransportDocument[0].referenceNumber;
                    }
                    // The consignor comes from the house consignment if any one of its six fields
                    // is filled, otherwise from the consignment. The whole block is copied from
                    // one source, so parties from different levels are never mixed. If every field
                    // is empty at both levels, the GTCR fields stay unset.
                    if (   !string.IsNullOrEmpty(h.Consignor_name) ||
                           !string.IsNullOrEmpty(h.Consignor_identificationNumber) ||
                           !string.IsNullOrEmpty(h.Consignor_Address_streetAndNumber) ||
                           !string.IsNullOrEmpty(h.Consignor_Address_postcode) ||
                           !string.IsNullOrEmpty(h.Consignor_Address_city) ||
                           !string.IsNullOrEmpty(h.Consignor_Address_country))
                    {
                        ai.GTCR01 = h.Consignor_name;
                        ai.GTCR02 = h.Consignor_Address_streetAndNumber;
                        ai.GTCR03 = h.Consignor_Address_postcode;
                        ai.GTCR04 = h.Consignor_Address_city;
                        ai.GTCR05 = h.Consignor_Address_country;
                        ai.GTCR07 = h.Consignor_identificationNumber;
                    }
                    else
                    {
                        // The consignment-level consignor is checked only in the else branch. A
                        // house with even one consignor field filled therefore hides the
                        // consignment consignor entirely.
                        if (!string.IsNullOrEmpty(t.Consignment_Consignor_name) ||
                            !string.IsNullOrEmpty(t.Consignment_Consignor_identificationNumber) ||
                            !string.IsNullOrEmpty(t.Consignment_Consignor_Address_streetAndNumber) ||
                            !string.IsNullOrEmpty(t.Consignment_Consignor_Address_postcode) ||
                            !string.IsNullOrEmpty(t.Consignment_Consignor_Address_city) ||
                            !string.IsNullOrEmpty(t.Consignment_Consignor_Address_country))
                        {
                            ai.GTCR01 = t.Consignment_Consignor_name;
                            ai.GTCR02 = t.Consignment_Consignor_Address_streetAndNumber;
                            ai.GTCR03 = t.Consignment_Consignor_Address_postcode;
                            ai.GTCR04 = t.Consignment_Consignor_Address_city;
                            ai.GTCR05 = t.Consignment_Consignor_Address_country;
                            ai.GTCR07 = t.Consignment_Consignor_identificationNumber;
                        }
                    }
                    // The consignee is looked up item first, then house consignment, then
                    // consignment, one level deeper than the consignor. As with the consignor, one
                    // filled field is enough to take the whole block from that level.
                    if (   !string.IsNullOrEmpty(ci.Consignee_name) ||
                        !string.IsNullOrEmpty(ci.Consignee_identificationNumber) ||
                        !string.IsNullOrEmpty(ci.Consignee_Address_streetAndNumber) ||
                        !string.IsNullOrEmpty(ci.Consignee_Address_postcode) ||
                        !string.IsNullOrEmpty(ci.Consignee_Address_city) ||
                        !string.IsNullOrEmpty(ci.Consignee_Address_country))
                    {
                        ai.GTCE01 = ci.Consignee_name;
                        ai.GTCE02 = ci.Consignee_Address_streetAndNumber;
                        ai.GTCE03 = ci.Consignee_Address_postcode;
                        ai.GTCE04 = ci.Consignee_Address_city;
                        ai.GTCE05 = ci.Consignee_Address_country;
                        ai.GTCE07 = ci.Consignee_identificationNumber;
                    }
                    else
                    {
                        // The house-level consignee is checked only when all six consignee fields
                        // of the goods item are empty.
                        if (!string.IsNullOrEmpty(h.Consignee_name) ||
                            !string.IsNullOrEmpty(h.Consignee_identificationNumber) ||
                            !string.IsNullOrEmpty(h.Consignee_Address_streetAndNumber) ||
                            !string.IsNullOrEmpty(h.Consignee_Address_postcode) ||
                            !string.IsNullOrEmpty(h.Consignee_Address_city) ||
                            !string.IsNullOrEmpty(h.Consignee_Address_country))
                        {
                            ai.GTCE01 = h.Consignee_name;
                            ai.GTCE02 = h.Consignee_Address_streetAndNumber;
                            ai.GTCE03 = h.Consignee_Address_postcode;
                            ai.GTCE04 = h.Consignee_Address_city;
                            ai.GTCE05 = h.Consignee_Address_country;
                            ai.GTCE07 = h.Consignee_identificationNumber;
                        }
                        else
                        {
                            // The consignment-level consignee is the last fallback. It is reached
                            // only when both the item and its house have no consignee data.
                            if (!string.IsNullOrEmpty(t.Consignment_Consignee_name) ||
                                !string.IsNullOrEmpty(t.Consignment_Consignee_identificationNumber) ||
                                !string.IsNullOrEmpty(t.Consignment_Consignee_Address_streetAndNumber) ||
                                !string.IsNullOrEmpty(t.Consignment_Consignee_Address_postcode) ||
                                !string.IsNullOrEmpty(t.Consignment_Consignee_Address_city) ||
                                !string.IsNullOrEmpty(t.Consignment_Consignee_Address_country))
                            {
                                ai.GTCE01 = t.Consignment_Consignee_name;
                                ai.GTCE02 = t.Consignment_Consignee_Address_streetAndNumber;
                                ai.GTCE03 = t.Consignment_Consignee_Address_postcode;
                                ai.GTCE04 = t.Consignment_Consignee_Address_city;
                                ai.GTCE05 = t.Consignment_Consignee_Address_country;
                                ai.GTCE07 = t.Consignment_Consignee_identificationNumber;
                            }
                        }
                    }
                    // Starting from an empty string, the commodity code is the subheading code
                    // followed by the combined nomenclature code, with no separator. For example,
                    // "847130" and "00" give "84713000". If both are null, GZB01 stays empty
                    // rather than null.
                    ai.GZB01 = "";
                    if (ci.Commodity_CommodityCode_harmonizedSystemSubHeadingCode != null) ai.GZB01 += ci.Commodity_CommodityCode_harmonizedSystemSubHeadingCode;
                    // When only the combined nomenclature code is present, GZB01 holds just that
                    // code. For example, a null subheading and "00" give "00".
                    if (ci.Commodity_CommodityCode_combinedNomenclatureCode != null) ai.GZB01 += ci.Commodity_CommodityCode_combinedNomenclatureCode;
                    // Each supporting document becomes one GPD with its type and reference number.
                    // The source sequence number is not carried over.
                    foreach (SupportingDocument s in ci.SupportingDocument)
                    {
                        ai.GPD.Add(new GPD() { GPD01 = s.type, GPD02 = s.referenceNumber });

                    }
                    // Only the code of each additional information entry goes into GSM03. Its text
                    // and sequence number are not copied to the line.
                    foreach (AdditionalInformation ai2 in ci.AdditionalInformation)
                    {
                        ai.GSM.Add(new GSM() { GSM03 = ai2.code });
                    }
                    // Only the first dangerous goods entry is used, so a goods item keeps at most
                    // one UN number and the rest are dropped.
                    foreach (DangerousGoods dangerousGoods in ci.Commodity_DangerousGoods)
                    {
                        // With an empty dangerous goods list the loop body never runs and G40
                        // stays at its constructor value.
                        ai.G40 = dangerousGoods.UNNumber;
                        break;
                    }
                    foreach(Packaging p in ci.Packaging) 
                    {
                        // pocetKusu is a running total across all houses and items, giving the
                        // declaration-level package count in AOSD06. A packaging with no count
                        // adds nothing, and its GP04 stays unset.
                        if(p.numberOfPackages != null) pocetKusu += p.numberOfPackages.Value;
                        // Shipping marks and package type are copied for every packaging, even
                        // when the package count is missing.
                        GP gp = new GP{ GP01 = p.shippingMarks, GP03 = p.typeOfPackages};
                        // The same count that feeds the AOSD06 total is stored per packaging. The
                        // two are checked separately, so both skip a null count.
                        if (p.numberOfPackages != null) gp.GP04 = (CeleCislo)p.numberOfPackages.Value;
                        ai.GP.Add(gp);
                    }
                }
            }
            // After the loops the counter equals the total number of goods items. For example,
            // houses with 3 and 2 items give AOSD05 = 5.
            d.AOSD05 = (CeleCislo)poradoveCisloPolozky;
            // For example, packagings with counts 10, null and 5 across any items give AOSD06 =
            // 15.
            d.AOSD06 = (CeleCislo)pocetKusu;

            // The authorisation number and type of location come from the temporary storage
            // location of goods and are copied unchanged.
            d.SKL01 = t.TemporaryStorage_LocationOfGoods_authorisationNumber;
            d.SKL02 = t.TemporaryStorage_LocationOfGoods_typeOfLocation;

            // The guarantee type is a single declaration-level value, even though several
            // guarantee references may follow.
            d.GU01 = t.TemporaryStorage_Guarantee_guaranteeType;
            // Each guarantee reference becomes one GUF entry. The same list was summed above for
            // AOSD12, so both steps read the same collection.
            foreach (GuaranteeReference g in t.TemporaryStorage_Guarantee_GuaranteeReference)
            {
                // Only GRN and access code are taken from each reference. The amount argument is
                // default(DesetinneCislo), so per-reference amounts appear only in the AOSD12
                // total.
                d.GUF.Add(new GUF(g.GRN, null, null, g.accessCode, default(DesetinneCislo)));
            }
            // Line order in d.AISD matches the AISD01 numbering because each line is added as soon
            // as it is numbered.
            return d;
        }
        public static DovozDU ToDovozDU(TcpP t)
        {
            // The target is built with a parameterless constructor. Every collection filled below
            // is used through Add, so each starts as the constructor leaves it.
            DovozDU d = new DovozDU();

            // The MRN is read once and used twice, for the state decision and for
            // temporaryStorageOperation_MRN.
            string cisloPohybu = t.TransitOperation_MRN;
            d.Metadata_Nazev = t.Metadata_Nazev;
            // The state depends only on whether a transit MRN exists: 1 when it is null or empty,
            // 5 otherwise. The same value is stored as the temporary storage MRN below.
            d.Metadata_Stav = string.IsNullOrEmpty(cisloPohybu) ? 1 : 5;
            d.Metadata_VlastnikId = t.Metadata_VlastnikId;
            d.Metadata_VlastnikPracoviste = t.Metadata_VlastnikPracoviste;
            d.Metadata_Vytvoreno = DateTime.Now;
            d.Metadata_NaposledyUpraveno = d.Metadata_Vytvoreno;
            d.Metadata_Poznamka = t.Metadata_Poznamka;
            d.Metadata_IdSubjektu = t.Metadata_IdSubjektu;

            d.temporaryStorageOperation_MRN = cisloPohybu;
            // The holder of the transit procedure becomes the declarant, field by field, with
            // street and number mapped to the street field.
            d.declarant_name = t.HolderOfTheTransitProcedure_name;
            d.declarant_identificationNumber = t.HolderOfTheTransitProcedure_identificationNumber;
            d.declarant_address_street = t.HolderOfTheTransitProcedure_Address_streetAndNumber;
            d.declarant_address_postCode = t.HolderOfTheTransitProcedure_Address_postcode;
            d.declarant_address_city = t.HolderOfTheTransitProcedure_Address_city;
            d.declarant_address_country = t.HolderOfTheTransitProcedure_Address_country;

            // The total gross mass is copied directly, with no conversion or null check.
            d.consignment_totalGrossMass = t.Consignment_grossMass;
            // Sequence numbers are taken from the source, not renumbered, so any gaps or repeats
            // in the transit record appear unchanged in the declaration.
            foreach (AdditionalInformation ai in t.Consignment_AdditionalInformation)
            {
                d.consignment_additionalInformation.Add(new Models.DovozDU.additionalInformation
                {
                    sequenceNumber = ai.sequenceNumber,
                    code = ai.code,
                    text = ai.text
                });
            }
            // Departure transport means of the transit record are carried over as arrival
            // transport means in the import declaration, field for field.
            foreach (DepartureTransportMeans dtm in t.Consignment_DepartureTransportMeans)
            {
                d.consignment_arrivalTransportMeans.Add(new Models.DovozDU.arrivalTransportMeans
                {
                    sequenceNumber = dtm.sequenceNumber,
                    identificationNumber = dtm.identificationNumber,
                    typeOfIdentification = dtm.typeOfIdentification
                });
            }
            // The consignment-level consignee and consignor are copied as they are, with no
            // fallback between levels. House-level parties are stored separately on each house
            // entry below.
            d.consignment_consignee_name = t.Consignment_Consignee_name;
            d.consignment_consignee_identificationNumber = t.Consignment_Consignee_identificationNumber;
            d.consignment_consignee_address_street = t.Consignment_Consignee_Address_streetAndNumber;
            d.consignment_consignee_address_postCode = t.Consignment_Consignee_Address_postcode;
            d.consignment_consignee_address_city = t.Consignment_Consignee_Address_city;
            d.consignment_consignee_address_country = t.Consignment_Consignee_Address_country;
            d.consignment_consignor_name = t.Consignment_Consignor_name;
            d.consignment_consignor_identificationNumber = t.Consignment_Consignor_identificationNumber;
            d.consignment_consignor_address_street = t.Consignment_Consignor_Address_streetAndNumber;
            d.consignment_consignor_address_postCode = t.Consignment_Consignor_Address_postcode;
            d.consignment_consignor_address_city = t.Consignment_Consignor_Address_city;
            d.consignment_consignor_address_country = t.Consignment_Consignor_Address_country;
            // Only the first consignment-level transport document is taken. Any further documents
            // are not copied.
            if (t.Consignment_TransportDocument.Count > 0)
            {
                // The master-level reference and type come from the same first document, so the
                // pair always describes one document.
                d.consignment_transportDocumentMasterLevel_referenceNumber = t.Consignment_TransportDocument[0].referenceNumber;
                d.consignment_transportDocumentMasterLevel_type = t.Consignment_TransportDocument[0].type;
            }
            // Each transport equipment entry is built fully, seals included, before being added to
            // the declaration.
            foreach (TransportEquipment te in t.Consignment_TransportEquipment)
            {
                // numberOfSeals is copied from the source, not counted from the Seal list, so the
                // two are not kept in step here.
                Models.DovozDU.transportEquipment transportEquipment = new Models.DovozDU.transportEquipment
                {
                    sequenceNumber = te.sequenceNumber,
                    containerIdentificationNumber = te.containerIdentificationNumber,
                    numberOfSeals = te.numberOfSeals
                };
                // Seals stay nested under their own equipment. Their order and sequence numbers
                // follow the source.
                foreach (Seal seal in te.Seal)
                {
                    transportEquipment.seal.Add(new Models.DovozDU.seal
                    {
                        sequenceNumber = seal.sequenceNumber,
                        identifier = seal.identifier
                    });
                }
                d.consignment_transportEquipment.Add(transportEquipment);
            }
            // Consignment-level supporting documents keep sequence number, reference and type. The
            // goods item copies below use the same three fields.
            foreach (SupportingDocument sd in t.Consignment_SupportingDocument)
            {
                d.consignment_supportingDocuments.Add(new Models.DovozDU.supportingDocuments
                {
                    sequenceNumber = sd.sequenceNumber,
                    referenceNumber = sd.referenceNumber,
                    type = sd.type
                });
            }

            // The location of goods is read from the temporary storage fields of TcpP and stored
            // under the consignment in the declaration. All ten fields are copied one to one.
            d.consignment_locationOfGoods_typeOfLocation = t.TemporaryStorage_LocationOfGoods_typeOfLocation;
            d.consignment_locationOfGoods_qualifierOfIdentification = t.TemporaryStorage_LocationOfGoods_qualifierOfIdentification;
            d.consignment_locationOfGoods_authorisationNumber = t.TemporaryStorage_LocationOfGoods_authorisationNumber;
            d.consignment_locationOfGoods_UNLocode = t.TemporaryStorage_LocationOfGoods_UNLocode;
            d.consignment_locationOfGoods_customsOffice_referenceNumber = t.TemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber;
            d.consignment_locationOfGoods_economicOperator_identificationNumber = t.TemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber;
            d.consignment_locationOfGoods_address_city = t.TemporaryStorage_LocationOfGoods_Address_city;
            d.consignment_locationOfGoods_address_country = t.TemporaryStorage_LocationOfGoods_Address_country;
            d.consignment_locationOfGoods_address_street = t.TemporaryStorage_LocationOfGoods_Address_streetAndNumber;
            d.consignment_locationOfGoods_address_postCode = t.TemporaryStorage_LocationOfGoods_Address_postcode;
            // Consignment-level previous documents carry sequence number, type and reference only.
            foreach (PreviousDocument pd in t.Consignment_PreviousDocument)
            {
                d.consignment_previousDocument.Add(new Models.DovozDU.previousDocument
                {
                    sequenceNumber = pd.sequenceNumber,
                    type = pd.type,
                    referenceNumber = pd.referenceNumber
                });
            }

            // Each house consignment produces exactly one house-level entry, in source order, so
            // the declaration has as many house entries as the transit record.
            foreach (HouseConsignment hc in t.Consignment_HouseConsignment)
            {
                Models.DovozDU.consignmentHouseLevel cl = new Models.DovozDU.consignmentHouseLevel();
                // The entry is added before it is filled. All following assignments in this loop
                // body go to cl.
                d.consignment_consignmentHouseLevel.Add(cl);
                cl.sequenceNumber = hc.sequenceNumber;
                // The house gross mass is copied directly, not summed from its goods items.
                cl.totalGrossMass = hc.grossMass;
                foreach (AdditionalInformation ai in hc.AdditionalInformation)
                {
                    cl.additionalInformation.Add(new Models.DovozDU.additionalInformation
                    {
                        sequenceNumber = ai.sequenceNumber,
                        code = ai.code,
                        text = ai.text
                    });
                }
                // Parties are taken only from this house, with no fallback to item or consignment
                // data. Empty house parties stay empty.
                cl.consignee_name = hc.Consignee_name;
                cl.consignee_identificationNumber = hc.Consignee_identificationNumber;
                cl.consignee_address_street = hc.Consignee_Address_streetAndNumber;
                cl.consignee_address_postCode = hc.Consignee_Address_postcode;
                cl.consignee_address_city = hc.Consignee_Address_city;
                cl.consignee_address_country = hc.Consignee_Address_country; 
                cl.consignor_name = hc.Consignor_name;
                cl.consignor_identificationNumber = hc.Consignor_identificationNumber;
                cl.consignor_address_street = hc.Consignor_Address_streetAndNumber;
                cl.consignor_address_postCode = hc.Consignor_Address_postcode;
                cl.consignor_address_city = hc.Consignor_Address_city;
                cl.consignor_address_country = hc.Consignor_Address_country;
                // House-level supporting documents follow the same mapping as the
                // consignment-level ones.
                foreach (SupportingDocument sd in hc.SupportingDocument)
                {
                    cl.supportingDocuments.Add(new Models.DovozDU.supportingDocuments
                    {
                        sequenceNumber = sd.sequenceNumber,
                        referenceNumber = sd.referenceNumber,
                        type = sd.type
                    });
                }
                // Only the first transport document of the house consignment is used. With none,
                // both house-level fields stay unset.
                if (hc.TransportDocument.Count > 0)
                {
                    cl.transportDocumentHouseLevel_referenceNumber = hc.TransportDocument[0].referenceNumber;
                    cl.transportDocumentHouseLevel_type = hc.TransportDocument[0].type;
                }
                // House-level previous documents have no goods item identifier.
                foreach (PreviousDocument pd in hc.PreviousDocument)
                {
                    cl.previousDocument.Add(new Models.DovozDU.previousDocument
                    {
                        sequenceNumber = pd.sequenceNumber,
                        type = pd.type,
                        referenceNumber = pd.referenceNumber
                    });
                }
                // Additional references exist only at house and goods item level in this mapping.
                // None are copied at consignment level.
                foreach (AdditionalReference ar in hc.AdditionalReference)
                {
                    cl.additionalReference.Add(new Models.DovozDU.additionalReference
                    {
                        sequenceNumber = ar.sequenceNumber,
                        type = ar.type,
                        referenceNumber = ar.referenceNumber
                    });
                }

                foreach (ConsignmentItem ci in hc.ConsignmentItem)
                {
                    Models.DovozDU.goodsItem goodsItem = new Models.DovozDU.goodsItem();
                    cl.goodsItem.Add(goodsItem);
                    goodsItem.goodsItemNumber = ci.goodsItemNumber;
                    // Both item numbers are copied side by side, without checking that they agree.
                    goodsItem.declarationGoodsItemNumber = ci.declarationGoodsItemNumber;
                    foreach (AdditionalInformation ai in ci.AdditionalInformation)
                    {
                        goodsItem.additionalInformation.Add(new Models.DovozDU.additionalInformation
                        {
                            sequenceNumber = ai.sequenceNumber,
                            code = ai.code,
                            text = ai.text
                        });
                    }
                    goodsItem.commodity_descriptionOfGoods = ci.Commodity_descriptionOfGoods;
                    goodsItem.commodity_cusCode = ci.Commodity_cusCode;
                    goodsItem.commodity_commodityCode_harmonizedSystemSubHeadingCode = ci.Commodity_CommodityCode_harmonizedSystemSubHeadingCode;
                    goodsItem.commodity_commodityCode_combinedNomenclatureCode = ci.Commodity_CommodityCode_combinedNomenclatureCode;
                    // The goods item gross mass is copied directly, with no conversion.
                    goodsItem.weight_grossMass = ci.Commodity_GoodsMeasure_grossMass;
                    // Package counts are stored per packaging only. This method builds no package
                    // total.
                    foreach (Packaging pck in ci.Packaging)
                    {
                        goodsItem.packaging.Add(new Models.DovozDU.packaging
                        {
                            sequenceNumber = pck.sequenceNumber,
                            shippingMarks = pck.shippingMarks,
                            numberOfPackages = pck.numberOfPackages,
                            typeOfPackages = pck.typeOfPackages
                        });
                    }
                    foreach (SupportingDocument sd in ci.SupportingDocument)
                    {
                        goodsItem.supportingDocuments.Add(new Models.DovozDU.supportingDocuments
                        {
                            sequenceNumber = sd.sequenceNumber,
                            referenceNumber = sd.referenceNumber,
                            type = sd.type
                        });
                    }
                    // Here the previous document also carries the goods item number from the
                    // transit record, which the consignment-level and house-level copies do not
                    // have.
                    foreach (PreviousDocument pd in ci.PreviousDocument)
                    {
                        goodsItem.previousDocument.Add(new Models.DovozDU.previousDocument
                        {
                            sequenceNumber = pd.sequenceNumber,
                            type = pd.type,
                            referenceNumber = pd.referenceNumber,
                            goodsItemIdentifier = pd.goodsItemNumber
                        });
                    }
                    // Goods item additional references use the same three fields as the
                    // house-level ones.
                    foreach (AdditionalReference ar in ci.AdditionalReference)
                    {
                        goodsItem.additionalReference.Add(new Models.DovozDU.additionalReference
                        {
                            sequenceNumber = ar.sequenceNumber,
                            type = ar.type,
                            referenceNumber = ar.referenceNumber
                        });
                    }
                }
            }
            // The returned declaration holds the whole tree built above. No totals or consistency
            // checks are applied.
            return d;
        }

        /// <summary>
        /// Builds the NCTS P5 received-transit record (TcpP) from an old received transit
        /// (TcpPrijate): header, trader at destination, customs office and location of goods.
        /// </summary>
        public static TcpP ToEFC(ZallaDor.Ncts.Klient.Tcp.TcpPrijate t, ZallaDor.Ncts.Klient.Databáze db)
        {
            // Only header, trader at destination and location of goods fields are filled.
            // Consignment collections are not populated here.
            var efC = new TcpP();

            efC.Metadata_Nazev = t.Nazev;
            // Every converted record is marked active with state 1, whatever the state of the
            // source.
            efC.Metadata_Aktivni = true;
            efC.Metadata_Stav = 1;
            // The owner id is copied, widened to long, only when the source marks it as set.
            // Otherwise it keeps its default.
            if (t.VlastnikId.IsSet) efC.Metadata_VlastnikId = (long)t.VlastnikId;
            efC.Metadata_VlastnikPracoviste = t.VlastnikPracoviste;
            // An existing creation time is kept, and DateTime.Now is used only when none is set.
            efC.Metadata_Vytvoreno = t.Vytvoreno.IsSet ? (DateTime)t.Vytvoreno : DateTime.Now;
            // The last-modified time is always the moment of conversion. Unlike the other two
            // methods, it may therefore differ from the creation time.
            efC.Metadata_NaposledyUpraveno = DateTime.Now;
            efC.Metadata_Poznamka = t.Poznamka;
            efC.Metadata_IdSubjektu = t.IdSubjektu;
            efC.Metadata_CisloJednacihoPovoleni = t.CisloJednacihoPovoleni;
            efC.Metadata_KodoveCislo = t.KodoveCislo;
            // Permit reference, code number and status are copied unchanged.
            efC.Metadata_Status = t.Status;

            efC.TransitOperation_MRN = t.H01;
            // The arrival notification time is written only when H30 is set.
            if (t.H30.IsSet) efC.TransitOperation_arrivalNotificationDateAndTime = (DateTime)t.H30;
            // Only the exact string "1" gives true. Null, empty or any other value gives false.
            efC.TransitOperation_simplifiedProcedure = t.H64 == "1";

            // H78 is preferred, and COP01 is used only when H78 is null. An empty but non-null H78
            // still wins over COP01.
            efC.CustomsOfficeOfDestinationActual_referenceNumber = t.H78 ?? t.COP01;
            // The trader at destination is filled from the TD fields: TD07 supplies the
            // identification number, TD01 the name and TD02 to TD05 the address.
            efC.TraderAtDestination_identificationNumber = t.TD07;
            efC.TraderAtDestination_name = t.TD01;
            efC.TraderAtDestination_Address_streetAndNumber = t.TD02;
            efC.TraderAtDestination_Address_postcode = t.TD03;
            efC.TraderAtDestination_Address_city = t.TD04;
            efC.TraderAtDestination_Address_country = t.TD05;

            // The mode of transport at destination is set only when QDOR07 is set, cast to int.
            if (t.QDOR07.IsSet) efC.Consignment_modeOfTransportAtDestination = (int)t.QDOR07;
            efC.Consignment_LocationOfGoods_authorisationNumber = t.H63;
            efC.Consignment_LocationOfGoods_additionalIdentifier = t.H61;
            // This customs office takes H78 with no COP01 fallback. It can therefore be null while
            // the destination office above is filled from COP01.
            efC.Consignment_LocationOfGoods_CustomsOffice_referenceNumber = t.H78;
            return efC;
        }
    }
}

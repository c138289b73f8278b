/*
 * Converts one import declaration record and its goods lines into a DovozDU entity model for the
 * PostLine database. Header metadata, representative, transport means and guarantees are copied
 * first. Each goods item then goes either into its own house-level consignment, when it carries
 * house-level data, or into one shared default house. A final pass numbers the houses and items
 * and totals the gross masses. The only side input is the Databáze object, which supplies the two
 * info fields.
 */
using System;
using System.Collections.Generic;

namespace ZallaDor.PostLine.DataEF
{
    public static class ConvertDovozSD
    {

        /// <summary>
        /// When setId is false, ID is not assigned and keeps whatever default the model has. The
        /// database lookups below still use sd.Id either way.
        /// </summary>
        public static Models.DovozDU.DovozDU ToEFC(Ncts.Klient.Dovoz.DovozSD sd, Ncts.Klient.Databáze db, bool setId =true)
        {
            var returned = new Models.DovozDU.DovozDU();
            if(setId)
            {
                returned.ID = sd.Id;
            }
            returned.Metadata_Nazev = sd.Nazev;
            returned.Metadata_Aktivni = true;
            returned.Metadata_Stav = 1;
            returned.Metadata_VlastnikId = sd.VlastnikId;
            returned.Metadata_VlastnikPracoviste =sd.VlastnikPracoviste;
            // If the source has no creation time, the current local time is used. The
            // last-modified time is always set to now.
            if (sd.Vytvoreno.IsSet)
            {
                returned.Metadata_Vytvoreno = (DateTime)sd.Vytvoreno;
            }
            else
            {
                returned.Metadata_Vytvoreno = DateTime.Now;
            }
            returned.Metadata_NaposledyUpraveno =DateTime.Now;
            returned.Metadata_Poznamka = sd.Poznamka;
            // Both info lookups are keyed by the source Id and a fixed document type.
            returned.Metadata_Info = db.GetInfo(sd.Id, Ncts.Klient.TypDokladu.PDDNDU);
            returned.Metadata_Info2 = db.GetInfo2(sd.Id, Ncts.Klient.TypDokladu.PDDNDU);
            returned.Metadata_IdSubjektu = sd.IdSubjektu;
            
            // Each party field is passed through Functions.TS together with its own length: 70 for
            // name and street, 35 for city, 2 for country, and 17 for postcode and identification
            // number.
            returned.representative_name = Functions.TS(sd.TSD01, 70);
            returned.representative_identificationNumber = Functions.TS(sd.TSD07, 17);
            returned.representative_address_city = Functions.TS(sd.TSD04, 35);
            returned.representative_address_country = Functions.TS(sd.TSD05, 2);
            returned.representative_address_street = Functions.TS(sd.TSD02, 70);
            returned.representative_address_postCode = Functions.TS(sd.TSD03, 17);

            returned.supervisingCustomsOffice_referenceNumber = sd.COE01;

            // The declared total mass is set only when present. The computed sum at the end can
            // fill it in only if this left it null.
            if (sd.AOSD07.IsSet)
                returned.consignment_totalGrossMass = sd.AOSD07;

            // One arrival transport means is added per PDOPRH row. The identification number comes
            // from the row, but the type comes from the header AOSD26, so every entry gets the
            // same type.
            foreach (Ncts.Klient.Dovoz.PDOPRH item in sd.PDOPRH)
            {
                int? v = null;
                // A value that Convert.ToInt32 cannot handle leaves the type null instead of
                // failing the conversion. Example: an AOSD26 of 3 gives a type of 30.
                try { v = Convert.ToInt32(sd.AOSD26)*10; }
                catch { }

                // The list is created lazily, so with no PDOPRH rows the property stays null.
                if (returned.consignment_arrivalTransportMeans == null)
                    returned.consignment_arrivalTransportMeans = new List<Models.DovozDU.arrivalTransportMeans>();
                returned.consignment_arrivalTransportMeans.Add(new Models.DovozDU.arrivalTransportMeans()
                {
                    sequenceNumber = returned.consignment_arrivalTransportMeans.Count + 1,
                    identificationNumber = item.PDOPRH01,
                    typeOfIdentification = v,
                });
            }
            returned.consignment_warehouse_identifier = sd.SKL01;
            returned.guarantee_guaranteeType = sd.GU01;
            // One guarantee reference is added per GUF row, numbered 1, 2, 3 in insertion order
            // because Count is read before Add. The amount to be covered comes from the header
            // AOSD12 and is repeated on every reference.
            foreach (Ncts.Klient.Dovoz.GUF item in sd.GUF)
            {
                // neexistuje v tabulce Klient.Dovoz.GUF hodnota amountToBeCovered (Řádek 74 / kód 87)
                {
                    if (returned.guarantee_guaranteeReference == null)
                        returned.guarantee_guaranteeReference = new List<Models.DovozDU.guaranteeReference>();
                    returned.guarantee_guaranteeReference.Add(new Models.DovozDU.guaranteeReference()
                    {
                        sequenceNumber = returned.guarantee_guaranteeReference.Count + 1,
                        GRN = item.GUF01, //evidenční číslo záruky
                        accessCode = item.GUF03, //"Přístupový kód",
                        amountToBeCovered = sd.AOSD12.IsSet ? (decimal?)sd.AOSD12 : null, //"Množství, které má být kryto",
                        amount = item.GUF05.IsSet ? (decimal?)item.GUF05 : null, //Čísla[22, 2] + 14 znaků(znaky)
                        variableSymbol = item.GUF02VS //"Variabilní generování symbolů"
                    });



                }
            }


            // Collects every goods item that has none of the house-level fields checked below. It
            // is added to the consignment only if it ends up non-empty.
            var defHouse = new Models.DovozDU.consignmentHouseLevel();
            foreach (Ncts.Klient.Dovoz.AISD sdItem in sd.AISD)
            {
                var goodsItem = new Models.DovozDU.goodsItem();
                goodsItem.Metadata_NaslednaEvidence = sdItem.G_NEv;
                goodsItem.Metadata_Poznamka = sdItem.G_Pozn;
                goodsItem.Metadata_PoznamkaKontrola = (int)sdItem.G_PoznKontrola;
                if (sdItem.G_Zajisteni.IsSet)
                    goodsItem.Metadata_Zajisteni = sdItem.G_Zajisteni;
                if(sdItem.G_AOSD06.IsSet)
                    goodsItem.Metadata_PocetNK = (int)sdItem.G_AOSD06;

                goodsItem.commodity_descriptionOfGoods = Functions.TS(sdItem.G04, 512);
                // The goods code is split by position. For a code of 12345678, the first six
                // characters (123456) become the subheading code and characters 7–8 (78) become
                // the combined nomenclature code.
                if (sdItem.GZB01 != null)
                {
                    goodsItem.commodity_commodityCode_harmonizedSystemSubHeadingCode //"Popis zboží" - Základní číslo
                        = sdItem.GZB01.Length > 6 ? sdItem.GZB01.Substring(0, 6) : sdItem.GZB01;
                }
                if (sdItem.GZB01 != null)
                {
                    // A code of 6 or 7 characters yields only the subheading part, with no
                    // combined nomenclature code.
                    if (sdItem.GZB01.Length >= 8)
                        goodsItem.commodity_commodityCode_combinedNomenclatureCode = sdItem.GZB01.Substring(6, 2);
                }
                if (sdItem.G06.IsSet)
                    goodsItem.weight_grossMass = sdItem.G06;//"Hrubá hmotnost (v KG) zboží"    
                foreach (Ncts.Klient.Dovoz.GP gpItem in sdItem.GP)
                {
                    goodsItem.packaging.Add(new Models.DovozDU.packaging()
                    {
                        sequenceNumber = goodsItem.packaging.Count + 1,
                        shippingMarks = gpItem.GP01, //"Ochranná známka / číslo kontejneru",
                        numberOfPackages = gpItem.GP04.IsSet ? (int?)gpItem.GP04: (int?)null, //Čísla[6]
                        typeOfPackages = gpItem.GP03
                    });
                }

                foreach (Ncts.Klient.Dovoz.GPD item in sdItem.GPD)
                {
                    goodsItem.supportingDocuments.Add(new Models.DovozDU.supportingDocuments()
                    {
                        sequenceNumber = goodsItem.supportingDocuments.Count + 1,                        
                        referenceNumber = item.GPD02,
                        type = item.GPD01
                    });

                }

                foreach (Ncts.Klient.Dovoz.GC item in sdItem.GC)
                {
                    goodsItem.transportEquipment.Add(new Models.DovozDU.transportEquipment()
                    {
                        sequenceNumber = goodsItem.transportEquipment.Count + 1,                        
                        containerIdentificationNumber = item.GC01
                    });

                }

                // A goods item with any non-blank transport document reference, consignor,
                // consignee or notify-party field gets a house-level consignment of its own. Such
                // a house holds only this one item.
                if (
                    (sdItem.H11 != null && sdItem.H11.Trim() != "") ||
                    (sdItem.G44 != null && sdItem.G44.Trim() != "") ||
                    (sdItem.GTCR01 != null && sdItem.GTCR01.Trim() != "") ||
                    (sdItem.GTCR07 != null && sdItem.GTCR07.Trim() != "") ||
                    (sdItem.GTCE01 != null && sdItem.GTCE01.Trim() != "") ||
                    (sdItem.GTCE07 != null && sdItem.GTCE07.Trim() != "") ||
                    (sdItem.GTNOTP01 != null && sdItem.GTNOTP01.Trim() != "") ||
                    (sdItem.GTNOTP07 != null && sdItem.GTNOTP07.Trim() != "")
                    )            
                {
                    var hvItem = new Models.DovozDU.consignmentHouseLevel();

                    // When both references are present, the G44 assignment runs second and
                    // overwrites H11.
                    if (sdItem.H11 != null && sdItem.H11.Trim() != "")
                    {
                        hvItem.transportDocumentHouseLevel_referenceNumber = sdItem.H11;
                    }

                    if (sdItem.G44 != null && sdItem.G44.Trim() != "")
                    {
                        hvItem.transportDocumentHouseLevel_referenceNumber = sdItem.G44;
                    }

                    // A party block is filled when either its name or its identification number is
                    // non-blank. The remaining address fields are then copied even if they are
                    // empty.
                    if (sdItem.GTCR01 != null && sdItem.GTCR01.Trim() != "" || sdItem.GTCR07 != null && sdItem.GTCR07.Trim() != "")
                    {
                        hvItem.consignor_name = Functions.TS(sdItem.GTCR01, 70);
                        hvItem.consignor_address_city = Functions.TS(sdItem.GTCR04, 35);
                        hvItem.consignor_address_country = Functions.TS(sdItem.GTCR05, 2);
                        hvItem.consignor_address_street = Functions.TS(sdItem.GTCR02, 70);
                        hvItem.consignor_address_postCode = Functions.TS(sdItem.GTCR03, 17);
                        hvItem.consignor_identificationNumber = Functions.TS(sdItem.GTCR07, 17);
                    }

                    if (sdItem.GTCE01 != null && sdItem.GTCE01.Trim() != "" || sdItem.GTCE07 != null && sdItem.GTCE07.Trim() != "")
                    {
                        hvItem.consignee_name = Functions.TS(sdItem.GTCE01, 70);
                        hvItem.consignee_address_city = Functions.TS(sdItem.GTCE04, 35);
                        hvItem.consignee_address_country = Functions.TS(sdItem.GTCE05, 2);
                        hvItem.consignee_address_street = Functions.TS(sdItem.GTCE02, 70);
                        hvItem.consignee_address_postCode = Functions.TS(sdItem.GTCE03, 17);
                        hvItem.consignee_identificationNumber = Functions.TS(sdItem.GTCE07, 17);
                    }

                    if (sdItem.GTNOTP01 != null && sdItem.GTNOTP01.Trim() != "" || sdItem.GTNOTP07 != null && sdItem.GTNOTP07.Trim() != "")
                    {
                        hvItem.notifyParty_name = Functions.TS(sdItem.GTNOTP01, 70);
                        hvItem.notifyParty_address_city = Functions.TS(sdItem.GTNOTP04, 35);
                        hvItem.notifyParty_address_country = Functions.TS(sdItem.GTNOTP05, 2);
                        hvItem.notifyParty_address_street = Functions.TS(sdItem.GTNOTP02, 70);
                        hvItem.notifyParty_address_postCode = Functions.TS(sdItem.GTNOTP03, 17);
                        hvItem.notifyParty_identificationNumber = Functions.TS(sdItem.GTNOTP07, 17);
                    }
                    
                    hvItem.goodsItem.Add(goodsItem);
                    // Houses built this way keep the order of their goods items in sd.AISD.
                    returned.consignment_consignmentHouseLevel.Add(hvItem);
                }
                else
                {
                    defHouse.goodsItem.Add(goodsItem);
                }
            }
            // The default house is placed first, ahead of all per-item houses.
            if (defHouse.goodsItem.Count > 0)
                returned.consignment_consignmentHouseLevel.Insert(0, defHouse);


            // Running counters for the numbering pass. allGoodsItem counts across the whole
            // declaration, while j restarts in each house.
            var allGoodsItem = 0;
            var i = 0;
            var j = 0;
            decimal allgw = 0;
            decimal gw= 0;
            // Example: a default house with two items, followed by one separate house with one
            // item. The houses are numbered 1 and 2. Item numbers are 1, 2, then 1. Declaration
            // item numbers are 1, 2, 3.
            foreach (var hvItem in returned.consignment_consignmentHouseLevel)
            {
                i++;
                hvItem.sequenceNumber = i;
                j = 0;
                gw = 0;
                foreach (var gvItem in hvItem.goodsItem)
                {
                    allGoodsItem++;
                    j++;
                    gvItem.goodsItemNumber = j;
                    gvItem.declarationGoodsItemNumber = allGoodsItem;
                    // Items without a gross mass add nothing to the sums, so a house whose items
                    // have no weights gets a total of 0.
                    if (gvItem.weight_grossMass.HasValue)
                    {
                        gw += gvItem.weight_grossMass.Value;
                    }

                }
                hvItem.totalGrossMass = gw;
                allgw += gw;
            }
            // The computed sum is used only when it is non-zero and no total came from AOSD07.
            if (allgw != 0)
            {
                if (returned.consignment_totalGrossMass == null)
                {
                    returned.consignment_totalGrossMass = allgw;
                }
            }
            // The item count covers goods items in every house, including the default one.
            returned.Metadata_PocetPolozek = allGoodsItem;

            return returned;
        }
    }
}

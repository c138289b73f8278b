/*
 * Converts a manifest object into a new VManifest entity by copying header fields, stopover
 * airport codes and manifest items with their nested customs records. ToEFC reads almost
 * everything from the source manifest and asks the database object only for the info value. The
 * stopover, item and customs lists are created on first use, so they stay null when the matching
 * source collections are empty.
 */
using System;
using System.Collections.Generic;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Manifest;

using ZallaDor.PostLine.DataEF.Models.VManifest;

namespace ZallaDor.PostLine.DataEF
{    
    public static class ConvertManifest
    {
        /// <summary>
        /// When setId is false, ID keeps its default value, but m.Id is still cast and passed to
        /// GetInfo.
        /// </summary>
        public static VManifest ToEFC(Manifest m, Databáze db, bool setId = true)
        {
            VManifest manifest = new VManifest();
            if (setId) manifest.ID = (int)m.Id;
            manifest.Metadata_Nazev = m.Nazev;
            // The active flag and status get fixed values on every conversion and are not read
            // from m.
            manifest.Metadata_Aktivni = true;
            manifest.Metadata_Stav = 1;
            manifest.Metadata_VlastnikId = m.VlastnikId;
            manifest.Metadata_VlastnikPracoviste = m.VlastnikPracoviste;
            // An unset creation time falls back to the local current time.
            if (m.Vytvoreno.IsSet) { manifest.Metadata_Vytvoreno = (DateTime)m.Vytvoreno; }
            else { manifest.Metadata_Vytvoreno = DateTime.Now; }
            // The last-modified time is always the current local time, so each conversion stamps a
            // new time.
            manifest.Metadata_NaposledyUpraveno = DateTime.Now;
            manifest.Metadata_Poznamka = m.Poznamka;
            manifest.Metadata_Info = db.GetInfo((int)m.Id, TypDokladu.ODDFV);
            manifest.Metadata_IdSubjektu = m.IdSubjektu;
            // Optional source fields are copied only when set, so the entity keeps its default
            // value for any that are unset.
            if (m.MH12.IsSet) manifest.ExportOperation_presentationOfTheGoodsDateAndTime = (DateTime)m.MH12;
            if (m.POZ01 != null) manifest.ExportOperation_manifestReferenceNumber = m.POZ01;
            if (m.MH44.IsSet) manifest.ExportOperation_totalNumberOfPackages = m.MH44;
            manifest.ExportOperation_departureAirportCode = m.MH14;
            manifest.ExportOperation_destinationAirportCode = m.MH06;
            manifest.CustomsOfficeOfExitActual_referenceNumber = m.COPEX01;
            foreach (MEZ mez in m.MEZ)
            {
                // The list is created inside the loop, so a manifest with no MEZ entries leaves
                // LayoverAirports null.
                if (manifest.LayoverAirports == null)
                    manifest.LayoverAirports = new List<LayoverAirports>();
                LayoverAirports layoverAirports = new LayoverAirports
                {
                    code = mez.MEZ01,
                };
                manifest.LayoverAirports.Add(layoverAirports);
            }
            manifest.GoodsShipment_Consignment_grossMass = m.MH45;
            foreach(MI mi in m.MI)
            {
                if (manifest.ManifestItem == null)
                    manifest.ManifestItem = new List<ManifestItem>();
                ManifestItem manifestItem = new ManifestItem();
                if (mi.MI01.IsSet) manifestItem.manifestItemNumber = (int)mi.MI01;
                manifestItem.TransportDocumentData_transportDocumentReference = mi.MITD01;
                manifestItem.TransportDocumentData_shippingMarks = mi.MITD04;
                manifestItem.TransportDocumentData_typeOfPackages = mi.MITD06;
                if (mi.MITD07.IsSet) manifestItem.TransportDocumentData_numberOfPackages = (int)mi.MITD07;
                if (mi.MITD09.IsSet) manifestItem.TransportDocumentData_grossMass = mi.MITD09;
                // The code is cut to its first six characters, so "8471300000" becomes "847130".
                // Strings of six or fewer characters pass unchanged, and null stays null.
                var HS6 = mi.MITD10;
                if (HS6 != null && HS6.Length > 6) HS6 = HS6.Substring(0, 6);
                manifestItem.TransportDocumentData_harmonizedSystemSubHeadingCode = HS6;
                manifestItem.TransportDocumentData_descriptionOfGoods = mi.MITD11;
                // Declared per item, so customs records are numbered 1, 2, 3 and the count
                // restarts at each manifest item.
                int crn = 0;
                foreach (MICD micd in mi.MICD)
                {
                    ++crn;
                    if (manifestItem.TransportDocumentData_CustomsData == null)
                        manifestItem.TransportDocumentData_CustomsData = new List<CustomsData>();
                    CustomsData customsData = new CustomsData
                    {
                        sequenceNumber = crn,
                        MRN = micd.MICD01,
                        customsStatus = micd.MICD02,
                        auxiliaryEvidenceNumber = micd.MICD03,
                        finalOrPartialShipmentFlag = (micd.MICD06) != (CeleCislo)0 ? true : false,
                        MRN_LRN_NoWriteOff = (micd.MICD04) != (CeleCislo)0 ? true : false,
                        noWriteOffReason = micd.MICD05,
                        LRN_ETD = micd.MICD10,
                        par245 = ((micd.MICD11) != (CeleCislo)0)
                    };
                    // The three branches exclude each other. A set MISD01 wins, then a non-empty
                    // MIEXPGP list, then a non-empty MITRGP list. With none of them, grossMass and
                    // numberOfPackages keep their defaults.
                    if (micd.MISD01.IsSet)
                    {  //  Podlist MISD
                        customsData.declarationGoodsItemNumber = (int)micd.MISD01;
                        if (micd.MISD02.IsSet) customsData.grossMass = micd.MISD02;
                        if (micd.MIPGP.Count > 0)
                        {  //  IPGP
                            // Only the first sublist entry supplies the package count, and the
                            // cast expects that entry to be an MIPGP.
                            MIPGP mipgp = (MIPGP)micd.MIPGP[0];
                            if (mipgp.MIPGP02.IsSet) customsData.numberOfPackages = (int)mipgp.MIPGP02;
                        }
                    }
                    else if (micd.MIEXPGP.Count > 0)
                    {
                        // MIEX02 is read only when MIEXPGP has entries, so a set MIEX02 with an
                        // empty MIEXPGP list is not copied.
                        if (micd.MIEX02.IsSet) customsData.grossMass = micd.MIEX02;
                        //  podlist MIEXPGP
                        MIEXPGP miexpgp = (MIEXPGP)micd.MIEXPGP[0];
                        if (miexpgp.MIEXPGP02.IsSet) customsData.numberOfPackages = (int)miexpgp.MIEXPGP02;
                    }
                    else if (micd.MITRGP.Count > 0)
                    {
                        // Likewise, MITR02 is used only when MITRGP is non-empty and MISD01 and
                        // MIEXPGP did not match first.
                        if (micd.MITR02.IsSet) customsData.grossMass = micd.MITR02;
                        //  podlist MITRGP
                        MITRGP mitrgp = (MITRGP)micd.MITRGP[0];
                        if (mitrgp.MITRGP02.IsSet) customsData.numberOfPackages = (int)mitrgp.MITRGP02;
                    }
                    manifestItem.TransportDocumentData_CustomsData.Add(customsData);
                }
                // Party fields are copied without checks. For both consignor and consignee, field
                // 07 holds the identification number and fields 02 to 05 hold the address.
                manifestItem.TransportDocumentData_Consignor_name = mi.GTCR01;
                manifestItem.TransportDocumentData_Consignor_identificationNumber = mi.GTCR07;
                manifestItem.TransportDocumentData_Consignor_Address_streetAndNumber = mi.GTCR02;
                manifestItem.TransportDocumentData_Consignor_Address_postcode = mi.GTCR03;
                manifestItem.TransportDocumentData_Consignor_Address_city = mi.GTCR04;
                manifestItem.TransportDocumentData_Consignor_Address_country = mi.GTCR05;
                manifestItem.TransportDocumentData_Consignee_name = mi.GTCE01;
                manifestItem.TransportDocumentData_Consignee_identificationNumber = mi.GTCE07;
                manifestItem.TransportDocumentData_Consignee_Address_streetAndNumber = mi.GTCE02;
                manifestItem.TransportDocumentData_Consignee_Address_postcode = mi.GTCE03;
                manifestItem.TransportDocumentData_Consignee_Address_city = mi.GTCE04;
                manifestItem.TransportDocumentData_Consignee_Address_country = mi.GTCE05;
                manifest.ManifestItem.Add(manifestItem);
            }
            // The entity is returned unsaved, and nothing here adds it to db.
            return manifest;
        }

    }
}

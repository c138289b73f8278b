/*
 * Turns rows read from import files into customs declaration objects, taking fixed values from an
 * XML definition and variable values from spreadsheet columns addressed by letter names.
 * MapRowToDDovozZNH001 builds one DDovozZNH with a single goods item from one DataRow.
 * importDovozCP_GPA appends copies of a template entry to a DovozCP declaration, one per usable
 * CSV row, and returns its string form. ImportTcpV and its helpers turn a whole sheet into one
 * TcpV XML document, with one house consignment per usable row. The TcpV path shares state through
 * the defaultConsignmentItem, defaultPreviousDocument and defaultTransportDocument fields, so
 * ExtractDefaultValues must run before the Get* and Populate* helpers, which hand out deep copies
 * of those templates.
 */
using ZallaDor.Common;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml;
using AdditionalProcedure = ZallaDor.PostLine.DataEF.Models.DDovozZNH.AdditionalProcedure;
using GoodsShipmentItem = ZallaDor.PostLine.DataEF.Models.DDovozZNH.GoodsShipmentItem;
using Guarantee = ZallaDor.PostLine.DataEF.Models.DDovozZNH.Guarantee;
using GuaranteeReference = ZallaDor.PostLine.DataEF.Models.DDovozZNH.GuaranteeReference;
using SupportingDocument = ZallaDor.PostLine.DataEF.Models.DDovozZNH.SupportingDocument;
using ConsignmentItem = ZallaDor.PostLine.DataEF.Models.TcpV.ConsignmentItem;
using PreviousDocument = ZallaDor.PostLine.DataEF.Models.TcpV.PreviousDocument;
using TransportDocument = ZallaDor.PostLine.DataEF.Models.TcpV.TransportDocument;
using ImportDeclaration = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP;
using GoodsItem2 = ZallaDor.Ncts.Klient.Dovoz_CP.G;
using GoodsAdditionalInfo = ZallaDor.Ncts.Klient.Dovoz_CP.GPA;

namespace ZallaDor.Ncts.Klient.Import
{
    public partial class ImportTools
    {
        #region Import DDovozZNH

        /// <summary>
        /// Mapuje XML definici a řádek DataRow na instanci DDovozZNH.
        /// </summary>
        /// <param name="def">Vstupní XmlDocument obsahující definici mapování.</param>
        /// <param name="dr">Vstupní DataRow, ze kterého se načítají hodnoty pro mapování.</param>
        /// <returns>Nová instance DDovozZNH s namapovanými hodnotami.</returns>
        internal DDovozZNH MapRowToDDovozZNH001(XmlDocument def, DataRow dr)
        {
            #region Initialize and Assign XML Values with Null Fallback

            //begin <Metadata>
            string Metadata_IdSubjektu = def.SelectSingleNode("//Metadata_IdSubjektu")?.InnerText;
            //end <Metadata>

            //begin <ImportOperation>
            string ImportOperation_additionalDeclarationType = def.SelectSingleNode("//ImportOperation_additionalDeclarationType")?.InnerText;
            //end <ImportOperation>


            //begin <Declarant>
            string Declarant_identificationNumber = def.SelectSingleNode("//Declarant_identificationNumber")?.InnerText;
            // Each '//' query returns the first matching element anywhere in the definition, and
            // ?. turns a missing element into null. An absent setting therefore leaves the
            // matching property null rather than throwing.
            string Declarant_ContactPerson_Email = def.SelectSingleNode("//Declarant_ContactPerson_Email")?.InnerText;
            string Declarant_ContactPerson_Phone = def.SelectSingleNode("//Declarant_ContactPerson_Phone")?.InnerText;
            //end <Declarant>

            //begin <Representative>
            string Representative_status = def.SelectSingleNode("//Representative_status")?.InnerText;
            string Representative_ContactPerson_name = def.SelectSingleNode("//Representative_ContactPerson_name")?.InnerText;
            string Representative_identificationNumber = def.SelectSingleNode("//Representative_identificationNumber")?.InnerText;
            //end <Representative>

            //begin <GoodsShipment>
            string GoodsShipment_methodOfPayment = def.SelectSingleNode("//GoodsShipment_methodOfPayment")?.InnerText;


            //begin <Guarantee>
            string Guarantee_guaranteeType = def.SelectSingleNode("//Guarantee/guaranteeType")?.InnerText;

            // Guarantee values are read from nested paths under a Guarantee element, while most
            // other settings are looked up by a single element name.
            string GuaranteeReference_GRN = def.SelectSingleNode("//Guarantee/GuaranteeReference/GRN")?.InnerText;
            string GuaranteeReference_accessCode = def.SelectSingleNode("//Guarantee/GuaranteeReference/accessCode")?.InnerText;
            string GuaranteeReference_CustomsOfficeOfGuarantee_referenceNumber = def.SelectSingleNode("//Guarantee/GuaranteeReference/CustomsOfficeOfGuarantee_referenceNumber")?.InnerText;
            string GuaranteeReference_currencyCode = def.SelectSingleNode("//Guarantee/GuaranteeReference/currencyCode")?.InnerText;
            string GuaranteeReference_amountToBeCovered = def.SelectSingleNode("//Guarantee/GuaranteeReference/amountToBeCovered")?.InnerText;
            //end <Guarantee>


            //begin <GoodsShipment_Consignment_LocationOfGoods>
            string GoodsShipment_Consignment_LocationOfGoods_typeOfLocation = def.SelectSingleNode("//GoodsShipment_Consignment_LocationOfGoods/GoodsShipment_Consignment_LocationOfGoods_typeOfLocation")?.InnerText;
            string GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification = def.SelectSingleNode("//GoodsShipment_Consignment_LocationOfGoods/GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification")?.InnerText;
            //end <GoodsShipment_Consignment_LocationOfGoods>


            string GoodsShipment_TransportDocument_type = def.SelectSingleNode("//GoodsShipment_TransportDocument/GoodsShipment_TransportDocument_type")?.InnerText;

            //end <GoodsShipment>

            #endregion

            string GoodsShipment_Consignment_referenceNumberUCR = dr["B"].ToString().Trim();
            // Column B supplies the UCR. It also becomes the record name in Metadata_Nazev and,
            // further down, the reference of the transport document.
            DDovozZNH d = new DDovozZNH()
            {
                Metadata_IdSubjektu = Metadata_IdSubjektu,
                ImportOperation_additionalDeclarationType = ImportOperation_additionalDeclarationType,

                Representative_ContactPerson_name = Representative_ContactPerson_name,
                Representative_identificationNumber = Representative_identificationNumber,

                GoodsShipment_methodOfPayment = GoodsShipment_methodOfPayment,

                GoodsShipment_Consignment_LocationOfGoods_typeOfLocation = GoodsShipment_Consignment_LocationOfGoods_typeOfLocation,
                GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification = GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification,
                GoodsShipment_Consignment_referenceNumberUCR = GoodsShipment_Consignment_referenceNumberUCR,
                
                Metadata_Aktivni = true,
                Metadata_Stav = 1, //nezpracováno
                Metadata_Vytvoreno = DateTime.Now,
                Metadata_NaposledyUpraveno = DateTime.Now,
                Metadata_Nazev = GoodsShipment_Consignment_referenceNumberUCR,
                Metadata_VlastnikId = this.VlastnikId,
                Metadata_VlastnikPracoviste = this.VlastnikPracoviste


            };
            // The status is stored only when the definition text parses as an int; otherwise the
            // property keeps its default.
            if (int.TryParse(Representative_status, out int Representative_status_int))
                d.Representative_status = Representative_status_int;

            // One guarantee with one reference is always created, even when the definition holds
            // no guarantee values.
            var Guaranteefirst = new Guarantee()
            {
                sequenceNumber = 1,
                guaranteeType = Guarantee_guaranteeType,
            };
            // TryParse sets the amount to 0 when the text is null or not a number, so a missing
            // amount is written as 0 rather than skipped.
            decimal temp_GuaranteeReference_amountToBeCovered;
            decimal.TryParse(GuaranteeReference_amountToBeCovered, out temp_GuaranteeReference_amountToBeCovered);
            Guaranteefirst.GuaranteeReference.Add(new GuaranteeReference()
            {
                sequenceNumber = 1,
                GRN = GuaranteeReference_GRN,    
                accessCode = GuaranteeReference_accessCode,
                CustomsOfficeOfGuarantee_referenceNumber = GuaranteeReference_CustomsOfficeOfGuarantee_referenceNumber,
                currencyCode = GuaranteeReference_currencyCode,
                amountToBeCovered = temp_GuaranteeReference_amountToBeCovered
            });;

            d.Guarantee.Add(Guaranteefirst);


            // Gross mass from column D is parsed with the current culture and any conversion error
            // is swallowed. A result of 0 is not assigned, so an empty cell and a literal 0 both
            // leave the property unset, here and on the goods item.
            decimal GoodsShipment_Consignment_grossMass;
            GoodsShipment_Consignment_grossMass = 0;
            try { GoodsShipment_Consignment_grossMass = Convert.ToDecimal(dr["D"].ToString()); } catch { }
            if (GoodsShipment_Consignment_grossMass != 0)
                d.GoodsShipment_Consignment_grossMass = GoodsShipment_Consignment_grossMass;

            // Column G decides the fiscal branch further down: empty and non-empty text lead to
            // different additional procedures and fiscal reference roles.
            d.ImportOperation_text = dr["G"].ToString().Trim();

        
            
            // Exporter fields are copied untrimmed from columns N to R; a DBNull cell becomes an
            // empty string through ToString.
            d.GoodsShipment_Exporter_name = dr["N"].ToString();

            d.GoodsShipment_Exporter_Address_streetAndNumber = dr["O"].ToString();
            d.GoodsShipment_Exporter_Address_city = dr["P"].ToString();
            d.GoodsShipment_Exporter_Address_postcode = dr["Q"].ToString();
            d.GoodsShipment_Exporter_Address_country = dr["R"].ToString();



            d.Importer_name = dr["S"].ToString();
            d.Importer_identificationNumber = dr["T"].ToString();

            d.Declarant_identificationNumber = Declarant_identificationNumber;
            d.Declarant_ContactPerson_eMailAddress = Declarant_ContactPerson_Email;
            d.Declarant_ContactPerson_phoneNumber = Declarant_ContactPerson_Phone;

            // Importer and declarant get the same street, city, postcode and country, each pair
            // taken from one column of U to X. Only the declarant contact name in Z is separate.
            d.Importer_Address_streetAndNumber = dr["U"].ToString();
            d.Declarant_Address_streetAndNumber = dr["U"].ToString();
            d.Importer_Address_city = dr["V"].ToString();
            d.Declarant_Address_city = dr["V"].ToString();
            d.Importer_Address_postcode = dr["W"].ToString();
            d.Declarant_Address_postcode = dr["W"].ToString();
            d.Importer_Address_country = dr["X"].ToString();
            d.Declarant_Address_country = dr["X"].ToString();
            d.Declarant_ContactPerson_name = dr["Z"].ToString();

            // The declaration always holds a single goods item numbered 1, so
            // Metadata_PocetPolozek always ends as 1.
            var gs = new GoodsShipmentItem()
            {
                goodsItemNumber = 1,
                declarationGoodsItemNumber = 1
            };
            // The commodity code is cut to its first six characters, e.g. "8471300000" becomes
            // "847130"; shorter codes pass unchanged.
            string temp_Commodity_CommodityCode_harmonizedSystemSubheadingCode = dr["E"].ToString();
            if (temp_Commodity_CommodityCode_harmonizedSystemSubheadingCode.Length > 6)
                temp_Commodity_CommodityCode_harmonizedSystemSubheadingCode = temp_Commodity_CommodityCode_harmonizedSystemSubheadingCode.Substring(0, 6);
            gs.Commodity_CommodityCode_harmonizedSystemSubheadingCode = temp_Commodity_CommodityCode_harmonizedSystemSubheadingCode;


            gs.Commodity_descriptionOfGoods = dr["F"].ToString();
            if (GoodsShipment_Consignment_grossMass != 0)
                gs.Commodity_GoodsMeasure_grossMass = GoodsShipment_Consignment_grossMass;



            string StatisticalValue_currency = dr["H"].ToString();
            gs.IntrinsicValue_currency = StatisticalValue_currency;


            string StatisticalValue_amount = dr["I"].ToString();

            decimal tempIntrinsicValueAmount;
            tempIntrinsicValueAmount = 0;
            try { tempIntrinsicValueAmount = Convert.ToDecimal(StatisticalValue_amount); } catch { }
            if (tempIntrinsicValueAmount != 0)
            {
                gs.IntrinsicValue_amount = tempIntrinsicValueAmount;
            }


            // In the branch where column G is empty, the value from column A is divided by the
            // freight currency's rate and added to the freight from L.
            var groupValueString = dr["A"].ToString();
            var freightCurrency = dr["K"].ToString();
            var freightValue = dr["L"].ToString();

            decimal supportingDocumentAmountInCZK;
            supportingDocumentAmountInCZK = 0;
            decimal freightValueDec;
            freightValueDec = 0;
            // The rate defaults to 1 and stays 1 when GetExchangeRate throws for the currency in
            // column K.
            decimal exchangeRate = 1M;

            gs.TransportAndInsuranceCostToTheDestination_currency = freightCurrency;

            try
            {
                exchangeRate = codeLists.GetExchangeRate(freightCurrency);
                ;
            } catch
            {

            }
            // An unparsable freight value leaves freightValueDec at 0.
            try { freightValueDec = Convert.ToDecimal(freightValue); } catch { }

            // Empty text in G takes the additional procedure from column AC and may add the
            // converted column A value to the freight.
            if(string.IsNullOrEmpty(d.ImportOperation_text))
            {
                gs.Procedure_AdditionalProcedure.Add(new AdditionalProcedure()
                {
                    sequenceNumber = 1,
                    additionalProcedure = dr["AC"].ToString()
                });
                // Example: a group value of 1000 and a rate of 24.37 give 41.0340…, which times
                // 100 is 4103.40…, rounds up to 4104 and divides back to 41.04, added to the
                // freight. Rounding is always upward to whole hundredths. A non-numeric group
                // value or a zero rate lands in the catch and leaves the freight as parsed.
                try
                {
                    supportingDocumentAmountInCZK = Convert.ToDecimal(groupValueString);
                    // Calculate the valuteValue as supportingDocumentAmountInCZK / exchangeRate
                    supportingDocumentAmountInCZK = decimal.Ceiling((supportingDocumentAmountInCZK / exchangeRate) * 100) / 100;
                    freightValueDec += supportingDocumentAmountInCZK;

                }
                catch { }

                // A VAT number in column Y adds a fiscal reference with role FR7; no fiscal
                // reference sequence number is set in this branch.
                string VatIdentificationNumber = dr["Y"].ToString();
                if (!string.IsNullOrEmpty(VatIdentificationNumber))
                {
                    d.GoodsShipment_AdditionalFiscalReference_role = "FR7";
                    d.GoodsShipment_AdditionalFiscalReference_VATIdentificationNumber = VatIdentificationNumber;
                }
            }
            else
            {
                // With text in G, that text becomes the VAT number of an FR5 fiscal reference, and
                // the fixed procedure F48 is used instead of column AC.
                d.GoodsShipment_AdditionalFiscalReference_sequenceNumber = 1;
                d.GoodsShipment_AdditionalFiscalReference_role = "FR5";
                d.GoodsShipment_AdditionalFiscalReference_VATIdentificationNumber = d.ImportOperation_text;

                gs.Procedure_AdditionalProcedure.Add(new AdditionalProcedure()
                {
                    sequenceNumber = 1,
                    additionalProcedure = "F48"
                });
            }
            // Freight is written only when it is non-zero after the optional addition.
            if (freightValueDec != 0)
            {
                gs.TransportAndInsuranceCostToTheDestination_amount = freightValueDec;
            }

            // Supporting document handling
            string supportingDocType = dr["AA"].ToString();
            string supportingDocRef = dr["AB"].ToString();
            // One supporting document is added when either its type (AA) or its reference (AB) is
            // present; the other field may then be empty.
            if (!string.IsNullOrEmpty(supportingDocType) || !string.IsNullOrEmpty(supportingDocRef))
            {
                gs.SupportingDocument.Add(new SupportingDocument()
                {
                    sequenceNumber = 1,
                    type = supportingDocType,
                    referenceNumber = supportingDocRef
                });
            }




            // The transport document type comes from the definition, not the row, and the UCR from
            // column B is its reference. Without a configured type, no transport document is
            // added.
            if (!string.IsNullOrEmpty(GoodsShipment_TransportDocument_type))
                gs.TransportDocument.Add(new ZallaDor.PostLine.DataEF.Models.DDovozZNH.TransportDocument()
                {
                    sequenceNumber = 1,
                    type = GoodsShipment_TransportDocument_type,
                    referenceNumber = GoodsShipment_Consignment_referenceNumberUCR
                });
            d.GoodsShipment_GoodsShipmentItem.Add(gs);




            d.Metadata_PocetPolozek = d.GoodsShipment_GoodsShipmentItem.Count;

            return d;
        }

        #endregion

        #region ImportDovozCP

        /// <summary>
        /// Builds a DovozCP declaration from the definition and, for code DovozCP_GPA001, reads the
        /// CSV into a table and lets ProcessRowDovozCP_GPA001 append one template copy per usable
        /// row. Any other code leaves the table empty, so only the template removal and renumbering
        /// run. Returns the declaration's string form.
        /// </summary>
        public string importDovozCP_GPA(string filePath, XmlDocument def, string code)
        {
            var declaration = new ImportDeclaration(codeLists, def);
            DataTable dt = new DataTable();
            ArrayList additionalInfos;

            switch (code)
            {
                case "DovozCP_GPA001":
                    dt = CsvToDs(filePath, null, false).Tables[0];
                    break;
            }

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                switch (code)
                {
                    case "DovozCP_GPA001":
                        ProcessRowDovozCP_GPA001(declaration, dt.Rows[i], i);
                        break;
                }
            }

            // First entry is the template copied into every row
            additionalInfos = ((GoodsItem2)declaration.G[0]).GPA;
            // The template may be removed only after all rows are processed, because every row
            // copies it from index 0. The remaining entries are then numbered from 1 in GPA00,
            // e.g. three added entries get 1, 2 and 3.
            additionalInfos.RemoveAt(0);
            for (int t = 0; t < additionalInfos.Count; t++)
            {
                ((GoodsAdditionalInfo)additionalInfos[t]).GPA00 = (CeleCislo)(t + 1);
            }

            return declaration.ToString();
        }

        private void ProcessRowDovozCP_GPA001(ImportDeclaration declaration, DataRow dr, int rowIndex)
        {
            // Row index 0 is skipped, as is any row whose column 5 is DBNull or blank. A skipped
            // row adds nothing, so numbering depends only on the entries actually added.
            if (rowIndex == 0 || dr[5] == DBNull.Value || dr[5].ToString().Trim().Length == 0)
                return;

            // Each entry starts as a deep copy of the template, so values the row does not set
            // keep the template's values and entries do not share objects.
            var info = (GoodsAdditionalInfo)ObjectExtensions.DeepCopy(((GoodsItem2)declaration.G[0]).GPA[0]);
            // Only non-blank cells overwrite template values, and columns 3 and 6 go through the
            // DesetinneCislo and CeleCislo casts. Any exception here is rethrown with the 1-based
            // row number, e.g. index 4 is reported as "Row: 5".
            try
            {
                if (dr[5] != DBNull.Value && dr[5].ToString().Trim().Length > 0)
                    info.GPA02 = dr[5].ToString();
                if (dr[3] != DBNull.Value && dr[3].ToString().Trim().Length > 0)
                    info.QGPA01 = (DesetinneCislo)dr[3].ToString();
                if (dr[4] != DBNull.Value && dr[4].ToString().Trim().Length > 0)
                    info.QGPA03 = dr[4].ToString();
                if (dr[6] != DBNull.Value && dr[6].ToString().Trim().Length > 0)
                    info.QGPA04 = (CeleCislo)dr[6].ToString();
            }
            catch (Exception ex)
            {
                throw new Exception("Row: " + (rowIndex + 1).ToString() + " >>> " + ex.Message);
            }

            ((GoodsItem2)declaration.G[0]).GPA.Add(info);
        }

        /// <summary>
        /// Parses the definition XML as the TcpV template. For TcpV004 it reads the sheet and
        /// builds one XML document from all rows; for TcpV005 it collects the non-empty strings
        /// from ImportTcpV005. Empty results are not added, other codes add nothing, and the
        /// returned array is built from res.
        /// </summary>
        public string[] ImportTcpV(string filePath, XmlDocument def, string code)
        {
            var tcpv = TcpV_ToXmlExtension.TcpVFromXml(def.OuterXml);

            switch (code)
            {
                case "TcpV004":
                    DataTable dt = FileToDataTable(filePath);
                    string xml = ProcessRowTcpV004(tcpv, dt);
                    if (!string.IsNullOrEmpty(xml))
                        res.Add(xml);
                    break;
                case "TcpV005":
                    foreach (string item in ImportTcpV005(filePath, def, code))
                    {
                        if (!string.IsNullOrEmpty(item))
                            res.Add(item);
                    }
                    break;
            }

            return res.ToArray();
        }

        /// <summary>
        /// Reads the sheet into groups of row dictionaries and uses only the first group; First
        /// throws when there is none. Returns an empty array when no document is built, otherwise a
        /// single XML string.
        /// </summary>
        public string[] ImportTcpV002(string filePath, XmlDocument def)
        {
            Dictionary<string, List<Dictionary<string, string>>> organizedRows = XlsToDictionary(filePath, false, true, 1);

            List<Dictionary<string, string>> consignments = organizedRows.Values.First();

            var tcpv = BuildTcpV002Document(consignments, def);
            if (tcpv == null) return new string[] { };

            return new string[] { tcpv.ToXml() };
        }

        /// <summary>
        /// Takes the first table, drops its first row and renames the columns through
        /// SetExcelColumnName, since the Populate methods index columns by names such as "G" and
        /// "AE". Any error is rethrown with an "Error reading file" prefix and only the inner
        /// message.
        /// </summary>
        private DataTable FileToDataTable(string filePath)
        {
            DataTable dt;
                try
                {
                    dt = XlsToDs(filePath, false).Tables[0];
                    dt.Rows.RemoveAt(0);
                    SetExcelColumnName(ref dt);
                }
                catch (Exception ex)
                {
                    throw new Exception("Error reading file: " + ex.Message);
                }
            return dt;
        }

        /// <summary>
        /// Stores a deep copy of the first consignment item found in any house consignment of the
        /// template as the per-row default, then empties the house consignments so the output holds
        /// only houses built from rows. When no house has items, the default is null and
        /// GetConsignmentItem falls back to a new item.
        /// </summary>
        private void ExtractDefaultContingmentItem(TcpV tcpv)
        {
            this.defaultConsignmentItem = tcpv.Consignment_HouseConsignment?.FirstOrDefault(hc => hc.ConsignmentItem != null && hc.ConsignmentItem.Any())?.ConsignmentItem?.FirstOrDefault()?.DeepCopyJson();
            tcpv.Consignment_HouseConsignment?.Clear();
        }

        /// <summary>
        /// Every call returns a fresh deep copy, so rows never share or change the stored default.
        /// </summary>
        private ConsignmentItem GetConsignmentItem()
        {
            return this.defaultConsignmentItem?.DeepCopyJson() ?? new ConsignmentItem();
        }

        /// <summary>
        /// Reads defaultConsignmentItem, so it must run after ExtractDefaultContingmentItem.
        /// Clearing the list on the stored default means copied consignment items start with no
        /// previous documents.
        /// </summary>
        private void ExtractDefaultPreviousDocument()
        {
            this.defaultPreviousDocument = this.defaultConsignmentItem?.PreviousDocument?.FirstOrDefault()?.DeepCopyJson();
            this.defaultConsignmentItem?.PreviousDocument?.Clear();
        }

        private PreviousDocument GetPreviousDocument()
        {
            return this.defaultPreviousDocument?.DeepCopyJson() ?? new PreviousDocument();
        }

        /// <summary>
        /// Follows the same pattern as previous documents: the first transport document of the
        /// default item becomes the template and is removed from that item.
        /// </summary>
        private void ExtractDefaultTransportDocument()
        {
            this.defaultTransportDocument = this.defaultConsignmentItem?.TransportDocument?.FirstOrDefault()?.DeepCopyJson();
            this.defaultConsignmentItem?.TransportDocument?.Clear();
        }

        private TransportDocument GetTransportDocument()
        {
            return this.defaultTransportDocument?.DeepCopyJson() ?? new TransportDocument();
        }
        /// <summary>
        /// The order is required, because the last two calls read the consignment-item default set
        /// by the first. Since the defaults live in fields, each call replaces those left by an
        /// earlier template.
        /// </summary>
        private void ExtractDefaultValues(TcpV tcpv)
        {
            this.ExtractDefaultContingmentItem(tcpv);
            this.ExtractDefaultPreviousDocument();
            this.ExtractDefaultTransportDocument();
        }

        /// <summary>
        /// Consignor country comes from B; consignee country comes from A, which also serves as
        /// country of destination. Gross mass from U is converted through DesetinneCislo. Indexing
        /// a column the table lacks throws, and the row loop reports the error.
        /// </summary>
        private void PopulateHouseConsignment(HouseConsignment hc, DataRow dr)
        {
            hc.Consignor_name = dr["G"]?.ToString();
            hc.Consignor_Address_streetAndNumber = dr["H"]?.ToString();
            hc.Consignor_Address_postcode = dr["I"]?.ToString();
            hc.Consignor_Address_city = dr["J"]?.ToString();
            hc.Consignor_Address_country = dr["B"]?.ToString();

            hc.Consignee_name = dr["K"]?.ToString();
            hc.Consignee_Address_streetAndNumber = dr["L"]?.ToString();
            hc.Consignee_Address_postcode = dr["M"]?.ToString();
            hc.Consignee_Address_city = dr["N"]?.ToString();
            hc.Consignee_Address_country = dr["A"]?.ToString();


            hc.countryOfDestination = dr["A"]?.ToString();
            hc.grossMass = (decimal)(DesetinneCislo)dr["U"]?.ToString();
        }

        private void PopulateConsignmentItem(ConsignmentItem ci, DataRow dr)
        {
            // Each house consignment holds one item, so its item number is always 1; the
            // declaration-wide number is set by the caller.
            ci.goodsItemNumber = 1;
            ci.Commodity_descriptionOfGoods = dr["AD"]?.ToString();
            ci.Commodity_GoodsMeasure_grossMass = (decimal)(DesetinneCislo)dr["U"]?.ToString();

            // Columns AE, AF and AG are optional and read only when the table has them. The
            // commodity code is cut to six characters, as in the DDovozZNH mapping.
            if (ColumnExists(dr, "AE"))
            {
                var commodityCode = dr["AE"]?.ToString();
                ci.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = commodityCode != null && commodityCode.Length > 6 ? commodityCode.Substring(0, 6) : commodityCode;
            }

            if (ColumnExists(dr, "AG"))
            {
                var currCode = dr["AG"]?.ToString();
                var amount = dr["AF"]?.ToString();
                // Currency and amount are joined into one string before conversion, e.g. "EUR" and
                // "120.50" give "EUR120.50". The result passes through Convert.ToDecimal and
                // DesetinneCislo before being stored.
                var amountCzk = Convert.ToDecimal(codeLists.PriceConverToCZK(currCode + amount));
                ci.Metadata_CelniHodnota = (decimal)(DesetinneCislo)amountCzk;
            }
        }

        private bool ColumnExists(DataRow dr, string columnName)
        {
            return dr.Table.Columns.Contains(columnName);
        }

        private void PopulatePreviousDocument(ConsignmentItem ci, DataRow dr)
        {
            // A previous document is added only when column Z parses as an int, which becomes its
            // goods item number. Its quantity reuses the gross mass from U, and its reference
            // comes from Y.
            var exists = int.TryParse(dr["Z"]?.ToString(), out int goodsItemNumber);
            if (exists)
            {
                var pd = GetPreviousDocument();
                pd.sequenceNumber = 1;
                pd.goodsItemNumber = goodsItemNumber;
                pd.referenceNumber = dr["Y"]?.ToString();
                pd.quantity = (decimal)(DesetinneCislo)dr["U"]?.ToString();
                ci.PreviousDocument.Add(pd);

            }

        }

        /// <summary>
        /// A transport document copied from the template is added only when column F has a
        /// reference; its other template values are kept.
        /// </summary>
        private void PopulateTransportDocument(HouseConsignment hc, DataRow dr)
        {
            string referenceNumber = dr["F"]?.ToString();
            if (!string.IsNullOrEmpty(referenceNumber))
            {
                var td = GetTransportDocument();
                td.referenceNumber = referenceNumber;
                hc.TransportDocument.Add(td);
            }
        }

        /// <summary>
        /// Works on a deep copy, so the passed template stays unchanged across calls.
        /// ExtractDefaultValues then empties the copy's house consignments, so sequence numbers
        /// start at 1.
        /// </summary>
        private string ProcessRowTcpV004(TcpV tcpv0, DataTable dt)
        {
            

            // Kopie šablony 
            var tcpv = tcpv0.DeepCopyJson();

            // Extract default values once
            this.ExtractDefaultValues(tcpv);

            
            //Populate each line
            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    // Check poznamka (popisne)
                    var poznamka = dr["Q"]?.ToString();
                    // Rows with an empty column Q are skipped entirely. The first non-empty Q
                    // fills Metadata_Poznamka, but only if the template had none.
                    if (string.IsNullOrEmpty(poznamka))
                    {
                        continue;
                    }
                    if (string.IsNullOrEmpty(tcpv.Metadata_Poznamka))
                        tcpv.Metadata_Poznamka = poznamka;

                    // Sequence numbers count only the houses actually added, e.g. skipping the
                    // second of three rows gives houses 1 and 2. The item's
                    // declarationGoodsItemNumber copies the house number.
                    var hc = new HouseConsignment() 
                    {
                        sequenceNumber = tcpv.Consignment_HouseConsignment.Count + 1
                    };
                    
                    this.PopulateHouseConsignment(hc, dr);
                    this.PopulateTransportDocument(hc, dr);

                    var ci = this.GetConsignmentItem();
                    ci.declarationGoodsItemNumber = hc.sequenceNumber;
                    this.PopulateConsignmentItem(ci, dr);
                    PopulatePreviousDocument(ci, dr);
                    
                    hc.ConsignmentItem.Add(ci);

                    // Add populated house to tcpv 
                    tcpv.Consignment_HouseConsignment.Add(hc);
                }
                catch (Exception ex)
                {
                    // An error in any row stops the whole import: the exception is rethrown, and
                    // no XML is produced for rows already processed.
                    throw new Exception($"Row: {dr.ToString()} >>> {ex.Message}");
                }
            }

            // PLTruncate runs on the finished document before serialization, and its result is
            // cast back to TcpV.
            tcpv = (TcpV)tcpv.PLTruncate();
            return tcpv.ToXml();
        }

        #endregion

    }
}

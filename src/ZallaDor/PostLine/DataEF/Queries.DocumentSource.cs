/*
 * Builds deferred LINQ queries over the PostLine entity context for message grids and document
 * grids, and wraps some of them in DevExpress LinqServerModeSource objects so that a grid pages,
 * sorts and filters by querying the database. A document type from Ncts.Klient.TypDokladu selects
 * which GetQS... builder runs, and DocumentSource and GetQueryableSource share the same mapping.
 * Message queries narrow the Zprava set by selected ids, read state and age, with the filter
 * coming from a FiltrZprav argument or from the user's settings. The static fields dcGridZprava
 * and dc are shared: message builders reassign dcGridZprava on every call, and the remaining
 * queries start from dc. EvalDate and GetFilteredRefTable turn filter text into a date and into a
 * RefTable query.
 */
using DevExpress.Data.Linq;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TcpP;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Linq.Helpers;

namespace ZallaDor.PostLine.DataEF
{
    public static partial class Queries
    {
        /// <summary>
        /// Returns an unexecuted query over Zprava with up to three Where clauses chained, so they
        /// combine with AND. Nothing runs against the database until the caller enumerates the
        /// result or hands it to a grid.
        /// </summary>
        public static IQueryable<Zprava> GetQSZprava(int uzivatelId, Ncts.Klient.FiltrZprav filtrZprav, List<int> selectedId = null)
        {
            // Every call puts a new PostLineContext into the shared static field. The field
            // therefore always holds the context of the most recent call, and the returned query
            // is built on that new context.
            dcGridZprava = new PostLineContext();
            IQueryable<Zprava> zprava = dcGridZprava.Zprava;
            if (selectedId != null)
            {
                // A non-null but empty list still adds this clause and matches no rows.
                // GetQSZpravaCU skips the clause for an empty list instead.
                zprava = zprava.Where(x => selectedId.Contains(x.Id));
            }

            if (!filtrZprav.NacitatVcetnePrectenychZprav)
            {
                // Unless the filter asks to include read messages, only rows whose Precteno is
                // false remain.
                zprava = zprava.Where(x => x.Precteno == false);
            }

            if (filtrZprav.FiltrovatDlePoctuDni)
            {
                // The window begins at midnight of today minus MaxPocetDni days. With MaxPocetDni
                // = 7 on a Friday, anything created from the previous Friday at 00:00 onward is
                // kept. The filter object is captured by the lambda, so its MaxPocetDni is read
                // when the query is translated, not when this line runs.
                zprava = zprava.Where(x => x.Vytvoreno >= DateTime.Today.AddDays(-filtrZprav.MaxPocetDni));
            }

            return zprava;
        }

        /// <summary>
        /// Server-mode grid source for messages, built from GetQSZprava with the same arguments. It
        /// therefore also replaces dcGridZprava.
        /// </summary>
        public static LinqServerModeSource ZpravaSource(int uzivatelId, Ncts.Klient.FiltrZprav filtrZprav, List<int> selectedId = null)
        {
            IQueryable<Zprava> queryable = GetQSZprava(uzivatelId, filtrZprav, selectedId);

            // KeyExpression names the property the server-mode source uses to identify rows.
            // Zprava rows are keyed by Id, unlike the UUID key that DocumentSource uses for
            // documents.
            LinqServerModeSource source = new LinqServerModeSource
            {
                KeyExpression = "Id",
                QueryableSource = queryable
            };
            return source;
        }

        /// <summary>
        /// Returns the single newest ucsZboziHistorie row by Datum that matches all four keys
        /// exactly. It returns null when no row matches. The query executes immediately because of
        /// FirstOrDefault.
        /// </summary>
        public static ucsZboziHistorie zboziHistorie(string hsKod, string V_T, string V_V, string V_D)
        {
            return dc.ucsZboziHistorie.Where(d => d.HsKod == hsKod && d.V_T == V_T && d.V_V == V_V && d.V_D == V_D).OrderByDescending(p => p.Datum).FirstOrDefault();
        }

        /// <summary>
        /// Same four-key match as zboziHistorie, but it returns every matching row as a deferred,
        /// unordered query.
        /// </summary>
        public static IQueryable<ucsZboziHistoriePredlozeneDoklady> zboziHistoriePredlozeneDoklady(string hsKod, string V_T, string V_V, string V_D)
        {
            return dc.ucsZboziHistoriePredlozeneDoklady.Where(d => d.HsKod == hsKod && d.V_T == V_T && d.V_V == V_V && d.V_D == V_D);
        }

        /// <summary>
        /// Builds a server-mode grid source for the given document type by calling the matching
        /// GetQS builder. Only selectedId is passed on to the builders. The switch must stay in
        /// step with GetQueryableSource, which maps the same types to the same builders.
        /// </summary>
        public static LinqServerModeSource DocumentSource(Ncts.Klient.Uživatel uzivatel, Ncts.Klient.TypDokladu typDokladu, List<int> selectedId = null, List<Guid> selectedUUID = null)
        {
            LinqServerModeSource source = new LinqServerModeSource();
            // UUID is the default row key for document queries. Only the ZpravaCU case overrides
            // it.
            source.KeyExpression = "UUID";

            switch (typDokladu)
            {
                case Ncts.Klient.TypDokladu.TcpV:
                    source.QueryableSource = GetQSTcpV(uzivatel, selectedId);
                    break;
                case Ncts.Klient.TypDokladu.TcpP:
                    source.QueryableSource = GetQSTcpP(uzivatel, selectedId);
                    break;
                case Ncts.Klient.TypDokladu.VVyvoz:
                    source.QueryableSource = GetQSVVyvoz(uzivatel, selectedId);
                    break;
                case Ncts.Klient.TypDokladu.VVystup:
                    source.QueryableSource = GetQSVVystup(uzivatel, selectedId);
                    break;
                // Manifest and VManifest share one query. The same holds for VystupEXS with VEXS
                // and for DovozCP with DDovozCP.
                case Ncts.Klient.TypDokladu.Manifest:
                case Ncts.Klient.TypDokladu.VManifest:
                    source.QueryableSource = GetQSVManifest(uzivatel, selectedId);
                    break;
                case Ncts.Klient.TypDokladu.VystupEXS:
                case Ncts.Klient.TypDokladu.VEXS:
                    source.QueryableSource = GetQSVExs(uzivatel, selectedId);
                    break;
                case Ncts.Klient.TypDokladu.DovozPN:
                    source.QueryableSource = GetQSDovozPN(uzivatel, selectedId);
                    break;
                case Ncts.Klient.TypDokladu.DovozDU:
                    source.QueryableSource = GetQSDovozDU(uzivatel, selectedId);
                    break;
                case Ncts.Klient.TypDokladu.DDovozZNH:
                    source.QueryableSource = GetQSDDovozZNH(uzivatel, selectedId);
                    break;
                case Ncts.Klient.TypDokladu.DovozCP:
                case Ncts.Klient.TypDokladu.DDovozCP:
                    source.QueryableSource = GetQSDDovozCP(uzivatel, selectedId);
                    break;
                case Ncts.Klient.TypDokladu.TETDO:
                    source.QueryableSource = GetQSTETDO(uzivatel, selectedId);
                    break;
                case Ncts.Klient.TypDokladu.TETDU:
                    source.QueryableSource = GetQSTETDU(uzivatel, selectedId);
                    break;
                case Ncts.Klient.TypDokladu.ZpravaCU:
                    // ZpravaCU returns Zprava rows, which are keyed by Id, so the default UUID key
                    // is replaced before the queryable is attached.
                    source.KeyExpression = "Id";
                    source.QueryableSource = GetQSZpravaCU(uzivatel, selectedId);
                    break;
                // For any unlisted type, such as Tranzit, QueryableSource stays unset and the
                // source is returned without data.
                default:
                    break;
            }

            return source;
        }

        /// <summary>
        /// Same type-to-builder mapping as DocumentSource, but it returns the bare query without a
        /// server-mode wrapper.
        /// </summary>
        public static IQueryable GetQueryableSource(Ncts.Klient.Uživatel uzivatel, Ncts.Klient.TypDokladu typDokladu, List<int> selectedId = null, List<Guid> selectedUUID = null)
        {

            switch (typDokladu)
            {
                case Ncts.Klient.TypDokladu.TcpV:
                    return GetQSTcpV(uzivatel, selectedId);
                case Ncts.Klient.TypDokladu.TcpP:
                    return GetQSTcpP(uzivatel, selectedId);
                case Ncts.Klient.TypDokladu.VVyvoz:
                    return GetQSVVyvoz(uzivatel, selectedId);
                case Ncts.Klient.TypDokladu.VVystup:
                    return GetQSVVystup(uzivatel, selectedId);
                case Ncts.Klient.TypDokladu.Manifest:
                case Ncts.Klient.TypDokladu.VManifest:
                    return GetQSVManifest(uzivatel, selectedId);
                case Ncts.Klient.TypDokladu.VystupEXS:
                case Ncts.Klient.TypDokladu.VEXS:
                    return GetQSVExs(uzivatel, selectedId);
                case Ncts.Klient.TypDokladu.DovozPN:
                    return GetQSDovozPN(uzivatel, selectedId);
                case Ncts.Klient.TypDokladu.DovozDU:
                    return GetQSDovozDU(uzivatel, selectedId);
                case Ncts.Klient.TypDokladu.DDovozZNH:
                    return GetQSDDovozZNH(uzivatel, selectedId);
                case Ncts.Klient.TypDokladu.DovozCP:
                case Ncts.Klient.TypDokladu.DDovozCP:
                    return GetQSDDovozCP(uzivatel, selectedId);
                case Ncts.Klient.TypDokladu.TETDO:
                    return GetQSTETDO(uzivatel, selectedId);
                case Ncts.Klient.TypDokladu.TETDU:
                    return GetQSTETDU(uzivatel, selectedId);
                case Ncts.Klient.TypDokladu.ZpravaCU:
                    return GetQSZpravaCU(uzivatel, selectedId);
                default:
                    break;
            }
            // Reached only for types the switch does not list, so callers must handle null.
            return null;
        }

        /// <summary>
        /// Variant of GetQSZprava that takes its message filter from the user's settings instead of
        /// from an argument. The filter clauses are otherwise the same.
        /// </summary>
        public static IQueryable<Zprava> GetQSZpravaCU(Ncts.Klient.Uživatel uzivatel, List<int> selectedId = null)
        {
            // uzivatel, its Nastavení and FiltrZprav must all be non-null, or this line throws a
            // NullReferenceException.
            Ncts.Klient.FiltrZprav filtrZprav = uzivatel.Nastavení.FiltrZprav;
            // The static field is passed by ref, so SetNewDbContext can replace it. The query is
            // then taken from whatever object the call returns.
            IQueryable<Zprava> zprava = SetNewDbContext(ref dcGridZprava).Zprava;
            // Here both null and an empty list mean "no id restriction". Selecting ids 3 and 5
            // yields only those two rows, further narrowed by the read-state and age filters.
            if (selectedId != null && selectedId.Count > 0)
            {
                zprava = zprava.Where(x => selectedId.Contains(x.Id));
            }

            if (!filtrZprav.NacitatVcetnePrectenychZprav)
            {
                zprava = zprava.Where(x => x.Precteno == false);
            }

            if (filtrZprav.FiltrovatDlePoctuDni)
            {
                zprava = zprava.Where(x => x.Vytvoreno >= DateTime.Today.AddDays(-filtrZprav.MaxPocetDni));
            }

            return zprava;
        }

        /// <summary>
        /// Builds a list query for two document types only, DovozCP and Tranzit. Each projects the
        /// rows onto a fixed set of columns and narrows them by selection. Every other type returns
        /// null.
        /// </summary>
        public static IQueryable DocumentsList(Ncts.Klient.Uživatel uzivatel, Ncts.Klient.Filtr filtr, Ncts.Klient.TypDokladu typDokladu, List<int> selectedId = null, List<Guid> selectedUUID = null)
        {
            IQueryable queryable = null;

            if (typDokladu == Ncts.Klient.TypDokladu.DovozCP)
            {
                // The comma-separated column names are followed by the text of dovozCPEXC, and the
                // combined string is the projection passed to Tools.CreateNewStatement.
                string s = @"Id, Vlastnik, Pracoviste, VlastnikId, MRN, LRN, PocetPolozek, Stav, StavId, Vytvoreno, NaposledyUpraveno, DeklaracePodana, Odesilatel, Prijemce, Nazev, Aktivni, Poznamka, CisloZapisu, DatumZapisu, Xml, Refc, Info, Info2, Propusteno, PocetPriloh, CUInfo " + dovozCPEXC;
                // The projected view is then limited to rows with Aktivni set to true. Inactive
                // records never reach the later filters.
                IQueryable<DovozCPViewEXC> queryableView = dc.DovozCPViewEXC.Select(Tools.CreateNewStatement<DovozCPViewEXC>(s)).Where(x => x.Aktivni == true);
                if (selectedId != null && selectedId.Count > 0)
                {
                    // With no ids, or an empty list, every active row passes to AddFilter.
                    queryableView = queryableView.Where(x => selectedId.Contains(x.Id));
                }

                // The query variable is passed by ref, so AddFilter can replace it with a narrowed
                // query that combines the user and the filter settings.
                AddFilter(ref queryableView, uzivatel, filtr);

                queryable = queryableView;
            }
            else if (typDokladu == Ncts.Klient.TypDokladu.Tranzit)
            {
                // This verbatim string spans several source lines. Its line breaks and indentation
                // become part of the column list handed to Tools.CreateNewStatement.
                string s = @"UUID, ID, Metadata_Nazev, Metadata_Stav, Metadata_PredchoziStav, Metadata_Info, Metadata_Info2, Metadata_CUInfo, Metadata_Poznamka, Metadata_GuidScenareNazev, Metadata_DeklarantGuidScenare, Metadata_VlastnikId, Metadata_VlastnikPracoviste, Metadata_PredchoziVlastnikId, Metadata_Vytvoreno, Metadata_NaposledyUpraveno, Metadata_DeklaracePodana, Metadata_IdSubjektu, Metadata_CisloJednacihoPovoleni, Metadata_KodoveCislo, 
                        TransitOperation_LRN, TransitOperation_MRN, TransitOperation_amendmentSubmissionDateAndTime, TransitOperation_amendmentAcceptanceDateAndTime, TransitOperation_requestInvalidationAcceptanceDateAndTime, TransitOperation_declarationType, TransitOperation_additionalDeclarationType, TransitOperation_TIRCarnetNumber, TransitOperation_security, TransitOperation_reducedDatasetIndicator, TransitOperation_specificCircumstanceIndicator, TransitOperation_communicationLanguageAtDeparture, TransitOperation_bindingItinerary, TransitOperation_amendmentTypeFlag, TransitOperation_geographicalSpecification, TransitOperation_limitDate, TransitOperation_fallbackProcedure, TransitOperation_releaseDate, TransitOperation_amendmentNotificationDateAndTime, TransitOperation_withdrawalNotificationDateAndTime, TransitOperation_withdrawalNotificationText, TransitOperation_declarationAcceptanceDateAndTime, TransitOperation_declarationAcceptanceDate, TransitOperation_callForProofText, TransitOperation_writeOffDate, TransitOperation_declarationSubmissionDateAndTime, TransitOperation_noReleaseMotivationCode, TransitOperation_noReleaseMotivationText, TransitOperation_refusalOfStorage, TransitOperation_refusalOfStorageText, TransitOperation_releaseRequested, TransitOperation_releaseRequestDateAndTime, TransitOperation_businessRejectionType, TransitOperation_rejectionDateAndTime, TransitOperation_rejectionReason, TransitOperation_rejectionCode, TransitOperation_controlNotificationDateAndTime, TransitOperation_notificationType, TransitOperation_amendmentDateAndTime, TransitOperation_amendmentText, TransitOperation_requestOnNonArrivedMovementDate, TransitOperation_limitForResponseDate, TransitOperation_incidentNotificationDateAndTime, 
                        CustomsOfficeOfDeparture_referenceNumber, CustomsOfficeOfDeparture_ContactPerson_name, CustomsOfficeOfDeparture_ContactPerson_phoneNumber, CustomsOfficeOfDeparture_ContactPerson_eMailAddress, 
                        HolderOfTheTransitProcedure_Address_streetAndNumber, HolderOfTheTransitProcedure_Address_postcode, HolderOfTheTransitProcedure_Address_city, HolderOfTheTransitProcedure_Address_country, HolderOfTheTransitProcedure_identificationNumber, HolderOfTheTransitProcedure_TIRHolderIdentificationNumber, HolderOfTheTransitProcedure_name, 
                        HolderOfTheTransitProcedure_ContactPerson_name, HolderOfTheTransitProcedure_ContactPerson_phoneNumber, HolderOfTheTransitProcedure_ContactPerson_eMailAddress, 
                        Invalidation_requestDateAndTime, Invalidation_decisionDateAndTime, Invalidation_decision, Invalidation_initiatedByCustoms, Invalidation_justification, Authorisation, 
                        CustomsOfficeOfDestinationDeclared_referenceNumber, CustomsOfficeOfTransitDeclared, CustomsOfficeOfExitForTransitDeclared, 
                        Representative_ContactPerson_name, Representative_ContactPerson_phoneNumber, Representative_ContactPerson_eMailAddress, Representative_identificationNumber, Representative_status, Guarantee, 
                        Consignment_Carrier_ContactPerson_name, Consignment_Carrier_ContactPerson_phoneNumber, Consignment_Carrier_ContactPerson_eMailAddress, Consignment_Carrier_identificationNumber, 
                        Consignment_Consignor_Address_streetAndNumber, Consignment_Consignor_Address_postcode, Consignment_Consignor_Address_city, Consignment_Consignor_Address_country, 
                        Consignment_Consignor_ContactPerson_name, Consignment_Consignor_ContactPerson_phoneNumber, Consignment_Consignor_ContactPerson_eMailAddress, Consignment_Consignor_identificationNumber, Consignment_Consignor_name, 
                        Consignment_Consignee_Address_streetAndNumber, Consignment_Consignee_Address_postcode, Consignment_Consignee_Address_city, Consignment_Consignee_Address_country, Consignment_Consignee_identificationNumber, Consignment_Consignee_name, Consignment_AdditionalSupplyChainActor, Consignment_TransportEquipment, 
                        Consignment_LocationOfGoods_CustomsOffice_referenceNumber, Consignment_LocationOfGoods_GNSS_latitude, Consignment_LocationOfGoods_GNSS_longitude, 
                        Consignment_LocationOfGoods_EconomicOperator_identificationNumber, Consignment_LocationOfGoods_Address_streetAndNumber, Consignment_LocationOfGoods_Address_postcode, Consignment_LocationOfGoods_Address_city, Consignment_LocationOfGoods_Address_country, 
                        Consignment_LocationOfGoods_PostcodeAddress_houseNumber, Consignment_LocationOfGoods_PostcodeAddress_postcode, Consignment_LocationOfGoods_PostcodeAddress_country, 
                        Consignment_LocationOfGoods_ContactPerson_name, Consignment_LocationOfGoods_ContactPerson_phoneNumber, Consignment_LocationOfGoods_ContactPerson_eMailAddress, Consignment_LocationOfGoods_typeOfLocation, Consignment_LocationOfGoods_qualifierOfIdentification, Consignment_LocationOfGoods_authorisationNumber, Consignment_LocationOfGoods_additionalIdentifier, Consignment_LocationOfGoods_UNLocode, Consignment_DepartureTransportMeans, Consignment_CountryOfRoutingOfConsignment, Consignment_ActiveBorderTransportMeans, 
                        Consignment_PlaceOfLoading_UNLocode, Consignment_PlaceOfLoading_country, Consignment_PlaceOfLoading_location, 
                        Consignment_PlaceOfUnloading_UNLocode, Consignment_PlaceOfUnloading_country, Consignment_PlaceOfUnloading_location, Consignment_PreviousDocument, Consignment_SupportingDocument, Consignment_TransportDocument, Consignment_AdditionalReference, Consignment_AdditionalInformation, 
                        Consignment_TransportCharges_methodOfPayment, Consignment_HouseConsignment, Consignment_countryOfDispatch, Consignment_countryOfDestination, Consignment_containerIndicator, Consignment_inlandModeOfTransport, Consignment_modeOfTransportAtTheBorder, Consignment_grossMass, Consignment_referenceNumberUCR, 
                        Consignment_ConsigneeActual_Address_streetAndNumber, Consignment_ConsigneeActual_Address_postcode, Consignment_ConsigneeActual_Address_city, Consignment_ConsigneeActual_Address_country, Consignment_ConsigneeActual_identificationNumber, Consignment_ConsigneeActual_name, Consignment_Incident, FunctionalError, 
                        ControlResult_code, ControlResult_date, ControlResult_controlledBy, ControlResult_text, RecoveryNotification_recoveryNotificationDate, RecoveryNotification_recoveryNotificationText, RecoveryNotification_amountClaimed, RecoveryNotification_currency, 
                        CustomsOfficeOfRecoveryAtDeparture_referenceNumber, Guarantor, CustomsOfficeOfDestinationActual_referenceNumber, 
                        TraderAtDestination_Address_streetAndNumber, TraderAtDestination_Address_postcode, TraderAtDestination_Address_city, TraderAtDestination_Address_country, TraderAtDestination_identificationNumber, TraderAtDestination_name, GuaranteeReference, TypeOfControls, RequestedDocument, Difference, 
                        CustomsOfficeOfEnquiryAtDeparture_referenceNumber, Enquiry_TC11DeliveryDate, Enquiry_text, CustomsOfficeOfIncidentRegistration_referenceNumber";
                // The second Select(x => x) is an identity projection. It leaves the rows and
                // their type unchanged.
                IQueryable<Models.TcpV.TcpV> queryableTcpV = dc.TcpV.Select(Tools.CreateNewStatement<Models.TcpV.TcpV>(s)).Select(x => x);
                if (selectedId != null && selectedId.Count > 0)
                {
                    // Ids take precedence. When selectedId has entries, selectedUUID is ignored
                    // entirely. The cast converts ID so it can be compared with the List<int>.
                    queryableTcpV = queryableTcpV.Where(f => selectedId.Contains((int)f.ID));
                }
                else
                {
                    if (selectedUUID != null && selectedUUID.Count > 0)
                    {
                        // The UUID selection applies only when no ids were given. When both lists
                        // are empty or null, every projected TcpV row is returned.
                        queryableTcpV = queryableTcpV.Where(f => selectedUUID.Contains(f.UUID));
                    }
                }

                queryable = queryableTcpV.AsQueryable();
            }

            // Still null for any type other than DovozCP and Tranzit.
            return queryable;
        }

        /// <summary>
        /// Turns filter text into a date. It first tries a full date-time conversion and otherwise
        /// treats the text as a number of days before now.
        /// </summary>
        public static DateTime? EvalDate(String datum)
        {
            // Both null and the empty string mean "no date". A whitespace-only string is not
            // caught here and goes on to the conversions.
            if (datum == null || datum == String.Empty)
            {
                return null;
            }
            else
            {
                try
                {
                    // Relies on the explicit string conversions of ZallaDor.Common.DatumCas and
                    // DateTime. Only an InvalidCastException leads to the numeric fallback; any
                    // other exception from this line propagates to the caller.
                    return (DateTime)(ZallaDor.Common.DatumCas)datum;
                }
                catch (System.InvalidCastException)
                {
                    try
                    {
                        // Example: "30" gives p = 30, so the result is DateTime.Now minus 30 days,
                        // passed through ZallaDor.Common.Datum before the final DateTime cast. A
                        // negative number such as "-3" gives a date three days ahead.
                        int p = Convert.ToInt32(datum);
                        return (DateTime)(ZallaDor.Common.Datum)DateTime.Now.AddDays(-p);

                    }
                    catch (System.OverflowException)
                    {
                        // Numbers outside the Int32 range end here with no date.
                        return null;
                    }
                    catch (System.FormatException)
                    {
                        // Non-numeric text, such as "abc", ends here with no date.
                        return null;
                    }
                    catch (System.ArgumentException)
                    {
                        // This also catches ArgumentOutOfRangeException, which AddDays throws when
                        // the resulting date falls outside the DateTime range.
                        return null;
                    }
                }
            }
        }

        /// <summary>
        /// Starts from every RefTable row and adds one Where clause for each non-empty filter
        /// field. Each clause pairs a TypReference code (301 to 311) with the fixed document type
        /// value and a substring match on Reference. The clauses are chained, so they combine with
        /// AND.
        /// </summary>
        private static IQueryable<RefTable> GetFilteredRefTable(ZallaDor.Ncts.Klient.TypDokladu typdokladu, ZallaDor.Ncts.Klient.Filtr filtr)
        {
            // This constant, not the typdokladu parameter, is the TypDokladu value compared in
            // every clause below.
            int intTypDokladu = 6;
            IQueryable<RefTable> queryableFilterRefTable = dc.RefTable.Select(x => x);
            if (filtr.Tin != null && filtr.Tin != String.Empty)
            {
                // String.Contains in a LINQ-to-entities query becomes a substring match, so a Tin
                // of "123" matches any Reference containing 123.
                queryableFilterRefTable = queryableFilterRefTable.Where(x => x.TypReference == 301 && x.TypDokladu == intTypDokladu && x.Reference.Contains(filtr.Tin));
            }

            if (!string.IsNullOrEmpty(filtr.RezimG23))
            {
                queryableFilterRefTable = queryableFilterRefTable.Where(x => x.TypReference == 302 && x.TypDokladu == intTypDokladu && x.Reference.Contains(filtr.RezimG23));
            }

            if (!String.IsNullOrEmpty(filtr.PredchoziRezim))
            {
                queryableFilterRefTable = queryableFilterRefTable.Where(x => x.TypReference == 303 && x.TypDokladu == intTypDokladu && x.Reference.Contains(filtr.PredchoziRezim));
            }

            if (!String.IsNullOrEmpty(filtr.DodaciPodminka))
            {
                queryableFilterRefTable = queryableFilterRefTable.Where(x => x.TypReference == 304 && x.TypDokladu == intTypDokladu && x.Reference.Contains(filtr.DodaciPodminka));
            }

            if (!String.IsNullOrEmpty(filtr.ZbozovyKod))
            {
                queryableFilterRefTable = queryableFilterRefTable.Where(x => x.TypReference == 305 && x.TypDokladu == intTypDokladu && x.Reference.Contains(filtr.ZbozovyKod));
            }

            if (filtr.CisloZasilky != null && filtr.CisloZasilky != String.Empty)
            {
                queryableFilterRefTable = queryableFilterRefTable.Where(x => x.TypReference == 306 && x.TypDokladu == intTypDokladu && x.Reference.Contains(filtr.CisloZasilky));
            }

            if (filtr.TinPrijemce != null && filtr.TinPrijemce != String.Empty)
            {
                queryableFilterRefTable = queryableFilterRefTable.Where(x => x.TypReference == 307 && x.TypDokladu == intTypDokladu && x.Reference.Contains(filtr.TinPrijemce));
            }

            if (filtr.TaricKod != null && filtr.TaricKod != String.Empty)
            {
                queryableFilterRefTable = queryableFilterRefTable.Where(x => x.TypReference == 308 && x.TypDokladu == intTypDokladu && x.Reference.Contains(filtr.TaricKod));
            }
            if (filtr.ZJP02 != null && filtr.ZJP02 != String.Empty)
            {
                queryableFilterRefTable = queryableFilterRefTable.Where(x => x.TypReference == 309 && x.TypDokladu == intTypDokladu && x.Reference.Contains(filtr.ZJP02));
            }
            if (filtr.H03B != null && filtr.H03B != String.Empty)
            {
                queryableFilterRefTable = queryableFilterRefTable.Where(x => x.TypReference == 310 && x.TypDokladu == intTypDokladu && x.Reference.Contains(filtr.H03B));
            }
            if (filtr.AISD04 != null && filtr.AISD04 != String.Empty)
            {
                queryableFilterRefTable = queryableFilterRefTable.Where(x => x.TypReference == 311 && x.TypDokladu == intTypDokladu && x.Reference.Contains(filtr.AISD04));
            }

            // With every filter field null or empty, the query is unfiltered and returns all
            // RefTable rows.
            return queryableFilterRefTable;
        }
    }
}

/*
 * Translates error code strings into user-facing messages taken from the project's Resources
 * class. The constructor fills one private Dictionary with code-to-message pairs, and the
 * ErrorDictionary property hands out that same dictionary for lookups. Most keys are grouped by
 * prefix, such as err_cons_, err_cons_srv_, err_sess_, err_user_, err_date_ and err_pickup_. Many
 * codes share one resource, so the mapping is many-to-one: editing a single resource string can
 * change the text shown for several codes. Messages are read once per instance, when it is
 * constructed, and are not refreshed afterwards.
 */
using Shipping.Properties;
using System.Collections.Generic;

namespace Shipping.Utilities.GLS
{
    using Resources = Shipping.Properties.Resources;
    /// <summary>
    /// Each instance owns its own dictionary, so every new instance repeats the whole fill; nothing
    /// here is static or shared between instances.
    /// </summary>
    class Cl_GLSErrorDictionary
    {
        /// <summary>
        /// Uses the default string comparer, which is ordinal and case-sensitive, so a code must
        /// match a key exactly, including case and any stray spaces, to be found.
        /// </summary>
        private Dictionary<string, string> vrlErrorDictionary;
        /// <summary>
        /// Every entry is added with Add, which throws ArgumentException when the key is already
        /// present, so a repeated code in this list makes construction fail for every caller; check
        /// that a key is new before adding a line. The resource properties are evaluated here, so
        /// each message is whatever text the resource yields at the moment the instance is built.
        /// </summary>
        public Cl_GLSErrorDictionary()
        {
            vrlErrorDictionary = new Dictionary<string, string>();
            // Values are stored exactly as the resource properties return them; Dictionary accepts
            // any string value, so nothing here checks that a message is present or non-empty.
            vrlErrorDictionary.Add("err_cons_not_found", Resources.ShipmentNotFound);
            vrlErrorDictionary.Add("err_invalid_identifier", Resources.InvalidShipmentId);
            vrlErrorDictionary.Add("err_cons_delete_problem", Resources.GLSDeleteShipmentProblem);
            vrlErrorDictionary.Add("err_cons_no_label", Resources.NoLabel);
            vrlErrorDictionary.Add("err_cons_parcel_label_problem", Resources.ProblemWithGenerateLabel);
            // These two session keys are the same strings as the constants cnsSessionNotFound and
            // cnsSessionExpired in Cl_GLSSession, so renaming a key on one side breaks lookups
            // made with those constants.
            vrlErrorDictionary.Add("err_sess_not_found", Resources.NoSessionId);
            vrlErrorDictionary.Add("err_sess_expired", Resources.SessionExpired);
            // The err_user_ codes are not kept together: this one sits here, and the login and
            // account codes are added at the end. The order of Add calls has no effect on lookups,
            // so a new code can go anywhere.
            vrlErrorDictionary.Add("err_user_insufficient_permissions", Resources.NoUserPermission);
            // WeightLessThanZero and WeightOfParcelIsToLarge are reused later for the exc, ps and
            // srs weight codes, so each of these two resources supplies the message for four
            // different codes.
            vrlErrorDictionary.Add("err_cons_weight_is_less_than_zero", Resources.WeightLessThanZero);
            vrlErrorDictionary.Add("err_cons_weight_of_parcel_is_to_large", Resources.WeightOfParcelIsToLarge);
            vrlErrorDictionary.Add("err_cons_number_of_parcels_is_incorrect", Resources.IncorrectParcelNumber);
            vrlErrorDictionary.Add("err_date_is_invalid", Resources.InvalidDate );
            vrlErrorDictionary.Add("err_date_is_holiday", Resources.DateIsHoliday);
            vrlErrorDictionary.Add("err_date_must_indicate_at_least_the_next_working_day", Resources.PostingDateIndicateNextWorkingDay);
            // This block of nine receiver messages is reused unchanged, in the same order, for the
            // err_cons_srv_srs_rec_ and err_cons_srv_ps_rec_ codes later in the list.
            vrlErrorDictionary.Add("err_cons_receiver_name1_empty", Resources.GLSNoRecipientName);
            vrlErrorDictionary.Add("err_cons_receiver_country_empty", Resources.GLSNoCountryCode);
            vrlErrorDictionary.Add("err_cons_receiver_country_code_is_invalid", Resources.GLSInvalidCountryCode);
            vrlErrorDictionary.Add("err_cons_receiver_zipcode_empty", Resources.GLSEmptyPostalCode);
            vrlErrorDictionary.Add("err_cons_receiver_zipcode_is_invalid", Resources.GLSInvalidPostalCode);
            vrlErrorDictionary.Add("err_cons_receiver_zipcode_does_not_correspond_to_city_name", Resources.GLSPostalCodeNotCorrespondToCity);
            vrlErrorDictionary.Add("err_cons_receiver_zipcode_format_is_invalid", Resources.GLSInvalidPostalCodeFormat);
            vrlErrorDictionary.Add("err_cons_receiver_city_empty", Resources.GLSNoRecipientCity);
            vrlErrorDictionary.Add("err_cons_receiver_street_empty", Resources.GLSNoRecipientStreet);
            // From here, most err_cons_srv_ codes map to their own GLS-prefixed resources rather
            // than to a shared message.
            vrlErrorDictionary.Add("err_cons_srv_amount_of_cod_is_incorrect", Resources.GLSInvalidCOD);
            vrlErrorDictionary.Add("err_cons_srv_amount_of_cod_is_too_large", Resources.GLSToLargeCOD);
            vrlErrorDictionary.Add("err_cons_srv_for_countries_other_than_pl_are_not_available", Resources.GLSServiceNoAvailableForOtherCountries);         
            vrlErrorDictionary.Add("err_cons_srv_pspr_is_not_realized_for_given_country", Resources.GLSServicePSPROnlyForPoland);
            vrlErrorDictionary.Add("err_cons_srv_pspr_delivery_address_must_be_in_poland", Resources.GLSDeliveryAdressMustBeInPoland);
            vrlErrorDictionary.Add("err_cons_srv_ps_for_given_countries_can_not_be_realized", Resources.GLSServcePSCanNotBeRealized);
            // The 10, 12 and sat services each have two codes: one here for a country and postal
            // code where the service cannot be provided, and a separate *_service_is_unavailable
            // code below. The two codes map to different resources, so both must be kept when one
            // is edited.
            vrlErrorDictionary.Add("err_cons_srv_10_unavailable_for_given_country_and_postal_code", Resources.GLSUnavailableServiceTo10);
            vrlErrorDictionary.Add("err_cons_srv_12_unavailable_for_given_country_and_postal_code", Resources.GLSUnavailableServiceTo12);
            vrlErrorDictionary.Add("err_cons_srv_sat_unavailable_for_given_country_and_postal_code", Resources.GLSUnavailableDeliveryOnSaturday);
            // The codes in this run follow the pattern
            // err_cons_srv_<service>_service_is_unavailable, one per service. The pyo code of the
            // same pattern is not in this run; it is added among the exc codes.
            vrlErrorDictionary.Add("err_cons_srv_cod_service_is_unavailable", Resources.GLSUnavailableCODService);
            vrlErrorDictionary.Add("err_cons_srv_exw_service_is_unavailable", Resources.GLSUnavailableEXWService);
            vrlErrorDictionary.Add("err_cons_srv_rod_service_is_unavailable", Resources.GLSUnavailableRODService);
            vrlErrorDictionary.Add("err_cons_srv_pod_service_is_unavailable", Resources.GLSUnavailablePODService);
            vrlErrorDictionary.Add("err_cons_srv_exc_service_is_unavailable", Resources.GLSUnavailableEXCService);
            vrlErrorDictionary.Add("err_cons_srv_ident_service_is_unavailable", Resources.GLSUnavailableIDENTService);
            vrlErrorDictionary.Add("err_cons_srv_daw_service_is_unavailable", Resources.GLSUnavailableDAWService);
            vrlErrorDictionary.Add("err_cons_srv_ps_service_is_unavailable", Resources.GLSUnavailablePSService);
            vrlErrorDictionary.Add("err_cons_srv_pr_service_is_unavailable", Resources.GLSUnavailablePRService);
            vrlErrorDictionary.Add("err_cons_srv_10_service_is_unavailable", Resources.GLSUnavailableTo10Service);
            vrlErrorDictionary.Add("err_cons_srv_12_service_is_unavailable", Resources.GLSUnavailableTo12Service);
            vrlErrorDictionary.Add("err_cons_srv_sat_service_is_unavailable", Resources.GLSUnavailableDeliveryOnSaturdayService);
            vrlErrorDictionary.Add("err_cons_srv_srs_service_is_unavailable", Resources.GLSUnavailableSRSService);
            vrlErrorDictionary.Add("err_cons_srv_standard_no_services", Resources.GLSStandardShipment);
            vrlErrorDictionary.Add("err_cons_srv_incorrect_combination_of_services", Resources.GLSIncorrectCombinationOfServices);
            vrlErrorDictionary.Add("err_cons_srv_daw_first_and_last_name_empty", Resources.GLSNoNameInDAWService);
            // Recipient codes for the exc service have their own EXC-specific resources, unlike
            // the srs and ps recipient codes, which fall back on the plain receiver messages.
            vrlErrorDictionary.Add("err_cons_srv_exc_rec_name1_empty", Resources.GLSNoNameInEXCService);
            vrlErrorDictionary.Add("err_cons_srv_exc_rec_country_empty", Resources.GLSNoCountryCodeInEXCService);
            vrlErrorDictionary.Add("err_cons_srv_pyo_service_is_unavailable", Resources.GLSUnavailablePYOService);
            vrlErrorDictionary.Add("err_cons_srv_exc_rec_zipcode_empty", Resources.GLSNoPostalCodeInEXCService);
            vrlErrorDictionary.Add("err_cons_srv_exc_rec_city_empty", Resources.GLSNoCityInEXCService);
            vrlErrorDictionary.Add("err_cons_srv_exc_rec_street_empty", Resources.GLSNoStreetInEXCService);
            vrlErrorDictionary.Add("err_cons_srv_exc_rec_country_code_is_invalid", Resources.GLSIncorrectCountryCodeEXCService);
            vrlErrorDictionary.Add("err_cons_srv_exc_rec_zipcode_is_invalid", Resources.GLSIncorrectPostalCodeEXCService);
            vrlErrorDictionary.Add("err_cons_srv_exc_rec_zipcode_does_not_correspond_to_city_name", Resources.GLSPostalCodeNoCorrespondToCityEXCService);
            vrlErrorDictionary.Add("err_cons_srv_exc_rec_zipcode_format_is_invalid", Resources.GLSIncorrectPostalCodeFormatEXCService);
            // The exc sender codes likewise use their own resources, while the srs sendback and ps
            // sender codes reuse the err_cons_sender_address_ messages.
            vrlErrorDictionary.Add("err_cons_srv_exc_sender_name1_empty", Resources.GLSNoSenderNameEXCService);
            vrlErrorDictionary.Add("err_cons_srv_exc_sender_country_empty", Resources.GLSNoSenderCountryCodeInEXCService);
            vrlErrorDictionary.Add("err_cons_srv_exc_sender_zipcode_empty", Resources.GLSNoSenderPostalCodeEXCService);
            vrlErrorDictionary.Add("err_cons_srv_exc_sender_city_empty", Resources.GLSNoSenderCityEXCService);
            vrlErrorDictionary.Add("err_cons_srv_exc_sender_street_empty", Resources.GLSNoSenderStreetEXCService);
            vrlErrorDictionary.Add("err_cons_srv_exc_sender_country_code_is_invalid", Resources.GLSSenderCountryCodeIsInvalidEXCService);
            vrlErrorDictionary.Add("err_cons_srv_exc_sender_zipcode_is_invalid", Resources.GLSSenderPostalCodeIsInvalidEXCService);
            vrlErrorDictionary.Add("err_cons_srv_exc_sender_zipcode_does_not_correspond_to_city_name", Resources.GLSSenderPostalCodeNotCorrespondToCityEXCService);
            vrlErrorDictionary.Add("err_cons_srv_exc_sender_zipcode_format_is_invalid", Resources.GLSSenderPostalCodeFormatIsInvalidEXCService);
            // These six weight codes for the exc, ps and srs services reuse the two general weight
            // messages added near the top, one pair per service.
            vrlErrorDictionary.Add("err_cons_srv_exc_weight_is_less_than_zero", Resources.WeightLessThanZero);
            vrlErrorDictionary.Add("err_cons_srv_exc_weight_of_parcel_is_to_large", Resources.WeightOfParcelIsToLarge);
            vrlErrorDictionary.Add("err_cons_srv_ps_weight_is_less_than_zero", Resources.WeightLessThanZero);
            vrlErrorDictionary.Add("err_cons_srv_ps_weight_of_parcel_is_to_large", Resources.WeightOfParcelIsToLarge);
            vrlErrorDictionary.Add("err_cons_srv_srs_weight_is_less_than_zero", Resources.WeightLessThanZero);
            vrlErrorDictionary.Add("err_cons_srv_srs_weight_of_parcel_is_to_large", Resources.WeightOfParcelIsToLarge);
            vrlErrorDictionary.Add("err_cons_parcel_numbers_problem", Resources.GLSParcelNumerationProblem);
            vrlErrorDictionary.Add("err_cons_pfc_invalid", Resources.GLSIncorrectPFC);
            // This nine-entry sender block supplies the messages that the srs sendback and ps
            // sender codes reuse, in the same order.
            vrlErrorDictionary.Add("err_cons_sender_address_name1_empty", Resources.GLSNoSenderName);
            vrlErrorDictionary.Add("err_cons_sender_address_country_empty", Resources.GLSNoSenderCountryCode);
            vrlErrorDictionary.Add("err_cons_sender_address_zipcode_empty", Resources.GLSNoSenderPostalCode);
            vrlErrorDictionary.Add("err_cons_sender_address_city_empty", Resources.GLSNoSenderCity);
            vrlErrorDictionary.Add("err_cons_sender_address_street_empty", Resources.GLSNoSenderStreet);
            vrlErrorDictionary.Add("err_cons_sender_address_country_code_is_invalid", Resources.GLSIncorrectSenderCountryCode);
            vrlErrorDictionary.Add("err_cons_sender_address_zipcode_is_invalid", Resources.GLSIncorrectSenderPostalCode);
            vrlErrorDictionary.Add("err_cons_sender_address_zipcode_does_not_correspond_to_city_name", Resources.GLSSenderPostalCodeNotCorrespondToCity);
            vrlErrorDictionary.Add("err_cons_sender_address_zipcode_format_is_invalid", Resources.GLSIncorrectFormatSenderPostalCode);
            // The whole-address code has no counterpart in the srs or ps blocks; it maps to its
            // own resource.
            vrlErrorDictionary.Add("err_cons_sender_address_invalid", Resources.GLSIncorrectSenderAddress);
            vrlErrorDictionary.Add("err_user_debt_collection_lock", Resources.GLSUserDebtCollectionLock);
            vrlErrorDictionary.Add("err_pickup_make_problem", Resources.GLSPickupProblem);
            vrlErrorDictionary.Add("err_pickup_empty_list_of_consignments", Resources.GLSPickupEmptyListOfParcels);
            vrlErrorDictionary.Add("err_pickup_one_consignment_id_is_invalid", Resources.GLSPickupInvalidParcelId);            
            vrlErrorDictionary.Add("err_cons_srv_srs_rec_name1_empty", Resources.GLSNoRecipientName);
            vrlErrorDictionary.Add("err_cons_srv_srs_rec_country_empty", Resources.GLSNoCountryCode);
            vrlErrorDictionary.Add("err_cons_srv_srs_rec_country_code_is_invalid", Resources.GLSInvalidCountryCode);
            vrlErrorDictionary.Add("err_cons_srv_srs_rec_zipcode_empty", Resources.GLSEmptyPostalCode);
            vrlErrorDictionary.Add("err_cons_srv_srs_rec_zipcode_is_invalid", Resources.GLSInvalidPostalCode);
            vrlErrorDictionary.Add("err_cons_srv_srs_rec_zipcode_does_not_correspond_to_city_name", Resources.GLSPostalCodeNotCorrespondToCity);
            vrlErrorDictionary.Add("err_cons_srv_srs_rec_zipcode_format_is_invalid", Resources.GLSInvalidPostalCodeFormat);
            vrlErrorDictionary.Add("err_cons_srv_srs_rec_city_empty", Resources.GLSNoRecipientCity);
            vrlErrorDictionary.Add("err_cons_srv_srs_rec_street_empty", Resources.GLSNoRecipientStreet);
            // The srs sendback codes map one-to-one onto the err_cons_sender_address_ messages,
            // from name through postal code format.
            vrlErrorDictionary.Add("err_cons_srv_srs_sendback_name1_empty", Resources.GLSNoSenderName);
            vrlErrorDictionary.Add("err_cons_srv_srs_sendback_country_empty", Resources.GLSNoSenderCountryCode);
            vrlErrorDictionary.Add("err_cons_srv_srs_sendback_zipcode_empty", Resources.GLSNoSenderPostalCode);
            vrlErrorDictionary.Add("err_cons_srv_srs_sendback_city_empty", Resources.GLSNoSenderCity);
            vrlErrorDictionary.Add("err_cons_srv_srs_sendback_street_empty", Resources.GLSNoSenderStreet);
            vrlErrorDictionary.Add("err_cons_srv_srs_sendback_country_code_is_invalid", Resources.GLSIncorrectSenderCountryCode);
            vrlErrorDictionary.Add("err_cons_srv_srs_sendback_zipcode_is_invalid", Resources.GLSIncorrectSenderPostalCode);
            vrlErrorDictionary.Add("err_cons_srv_srs_sendback_zipcode_does_not_correspond_to_city_name", Resources.GLSSenderPostalCodeNotCorrespondToCity);
            vrlErrorDictionary.Add("err_cons_srv_srs_sendback_zipcode_format_is_invalid", Resources.GLSIncorrectFormatSenderPostalCode);
            // This is the one srs code here without a shared message; it maps to its own
            // SRS-specific resource.
            vrlErrorDictionary.Add("err_cons_srv_srs_both_addresses_must_be_in_poland", Resources.GLSSRSServiceAddressesMustBeFromPoland);
            vrlErrorDictionary.Add("err_cons_srv_ps_rec_name1_empty", Resources.GLSNoRecipientName);
            vrlErrorDictionary.Add("err_cons_srv_ps_rec_country_empty", Resources.GLSNoCountryCode);
            vrlErrorDictionary.Add("err_cons_srv_ps_rec_country_code_is_invalid", Resources.GLSInvalidCountryCode);
            vrlErrorDictionary.Add("err_cons_srv_ps_rec_zipcode_empty", Resources.GLSEmptyPostalCode);
            vrlErrorDictionary.Add("err_cons_srv_ps_rec_zipcode_is_invalid", Resources.GLSInvalidPostalCode);
            vrlErrorDictionary.Add("err_cons_srv_ps_rec_zipcode_does_not_correspond_to_city_name", Resources.GLSPostalCodeNotCorrespondToCity);
            vrlErrorDictionary.Add("err_cons_srv_ps_rec_zipcode_format_is_invalid", Resources.GLSInvalidPostalCodeFormat);
            vrlErrorDictionary.Add("err_cons_srv_ps_rec_city_empty", Resources.GLSNoRecipientCity);
            vrlErrorDictionary.Add("err_cons_srv_ps_rec_street_empty", Resources.GLSNoRecipientStreet);
            vrlErrorDictionary.Add("err_cons_srv_ps_sender_name1_empty", Resources.GLSNoSenderName);
            vrlErrorDictionary.Add("err_cons_srv_ps_sender_country_empty", Resources.GLSNoSenderCountryCode);
            vrlErrorDictionary.Add("err_cons_srv_ps_sender_zipcode_empty", Resources.GLSNoSenderPostalCode);
            vrlErrorDictionary.Add("err_cons_srv_ps_sender_city_empty", Resources.GLSNoSenderCity);
            vrlErrorDictionary.Add("err_cons_srv_ps_sender_street_empty", Resources.GLSNoSenderStreet);
            vrlErrorDictionary.Add("err_cons_srv_ps_sender_country_code_is_invalid", Resources.GLSIncorrectSenderCountryCode);
            vrlErrorDictionary.Add("err_cons_srv_ps_sender_zipcode_is_invalid", Resources.GLSIncorrectSenderPostalCode);
            vrlErrorDictionary.Add("err_cons_srv_ps_sender_zipcode_does_not_correspond_to_city_name", Resources.GLSSenderPostalCodeNotCorrespondToCity);
            vrlErrorDictionary.Add("err_cons_srv_ps_sender_zipcode_format_is_invalid", Resources.GLSIncorrectFormatSenderPostalCode);
            // All twelve ident codes map to IDENT-specific resources and reuse none of the shared
            // receiver or sender messages.
            vrlErrorDictionary.Add("err_cons_srv_ident_firstlastname_empty", Resources.GLSNoNameIDENTService);
            vrlErrorDictionary.Add("err_cons_srv_ident_country_empty", Resources.GLSNoCountryCodeIDENTService);
            vrlErrorDictionary.Add("err_cons_srv_ident_zipcode_empty", Resources.GLSNoPostalCodeIDENTService);
            vrlErrorDictionary.Add("err_cons_srv_ident_city_empty", Resources.GLSNoCityIDENTService);
            vrlErrorDictionary.Add("err_cons_srv_ident_street_empty", Resources.GLSNoStreetIDENTService);
            vrlErrorDictionary.Add("err_cons_srv_ident_datebirth_is_invalid", Resources.GLSNoBirthDateIDENTService);
            vrlErrorDictionary.Add("err_cons_srv_ident_identity_card_number_empty", Resources.GLSNoIDNumberIDENTService);
            vrlErrorDictionary.Add("err_cons_srv_ident_identity_document_type_is_invalid", Resources.GLSInvalidIDDocumentTypeIDENTService);
            vrlErrorDictionary.Add("err_cons_srv_ident_country_code_is_invalid", Resources.GLSCountryCodeIsInvalidIDENTService);
            vrlErrorDictionary.Add("err_cons_srv_ident_zipcode_is_invalid", Resources.GLSInvalidPostalCodeIDENTService);
            vrlErrorDictionary.Add("err_cons_srv_ident_zipcode_does_not_correspond_to_city_name", Resources.GLSPostalCodeNotCorrespondToCityIDENTService);
            vrlErrorDictionary.Add("err_cons_srv_ident_zipcode_format_is_invalid", Resources.GLSInvalidPostalCodeFormatIDENTService);

            // Account and login codes close the list; because Add order does not matter, new codes
            // can also be appended here.
            vrlErrorDictionary.Add("err_user_incorrect_username_password", Resources.GLSWrongLoginOrPassword);
            vrlErrorDictionary.Add("err_user_permissions_problem", Resources.GLSPrivilegesProblem);
            vrlErrorDictionary.Add("err_user_blocked", Resources.GLSBlockAccount);
            vrlErrorDictionary.Add("err_user_webapi_blocked", Resources.GLSNoPermissionToWebApi);
            // Together with the two session codes near the top, this is one of only three
            // err_sess_ keys.
            vrlErrorDictionary.Add("err_sess_create_problem", Resources.GLSAuthorizationProblem);
        }

        /// <summary>
        /// Returns the live dictionary, not a copy, so a caller that adds or removes entries
        /// changes it for every later user of this instance. Look codes up with TryGetValue,
        /// because the indexer throws KeyNotFoundException for a code that is not listed here.
        /// </summary>
        public Dictionary<string,string> ErrorDictionary
        {
            get { return vrlErrorDictionary; }
        }
    }
}

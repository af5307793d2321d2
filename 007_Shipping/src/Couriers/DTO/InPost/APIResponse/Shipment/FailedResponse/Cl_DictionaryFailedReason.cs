/*
 * Lookup tables that turn English keys from shipment error replies into Polish display text. The
 * constructor fills three dictionaries once, and the read-only properties hand out those same
 * instances, so a change made by one caller is seen by every other user of the object. Source keys
 * match top-level shipment form members such as sender, receiver and cod; field keys match member
 * names of the address, sender, dimension and custom attribute forms; message keys are error codes
 * or English message fragments.
 */
using System.Collections.Generic;

namespace Shipping.Couriers.DTO.InPost.APIResponse.Shipment.FailedResponse
{
    /// <summary>
    /// Has no access modifier, so it is internal and usable only inside this assembly.
    /// </summary>
    class Cl_DictionaryFailedReason
    {
        Dictionary<string, string> vrcSourceInvalidField;
        Dictionary<string, string> vrcInvalidField;
        Dictionary<string, string> vrcInvalidErrorMessage;

        /// <summary>
        /// Lookups use the default case-sensitive ordinal comparer, so a key such as Sender will
        /// not match sender.
        /// </summary>
        public Cl_DictionaryFailedReason()
        {
            vrcSourceInvalidField = GetSourceInvalidField();
            vrcInvalidField = GetInvalidField();
            vrcInvalidErrorMessage = GetErrorMessage();
        }

        /// <summary>
        /// Keys here include whole English phrases; a repeated key in any of these initializers
        /// throws ArgumentException when the constructor runs.
        /// </summary>
        Dictionary<string, string> GetErrorMessage()
        {
            return new Dictionary<string, string>
            {
                {"sending_method", @"sposób nadania"},
                {"Tracking information", "informacja o przesyłce"},
                {"already_dispatched", "kurier został zamówiony"},
                {"Couldn't find DispatchOrder", "nie znaleziono zamówienia"},
                {"invalid_end_of_week_collection", "Usługa jest dostępna w przdziale czwartek 20.00 - sobota 13.00"},
                {"invalid_target_point_for_end_of_week_collection", "Tylko maszyny typie parcel_locker_only obsługują Dostawy Weekendowe"},
                {"invalid_allegro_for_end_of_week_collection", "Usługa paczek weekendowych nie jest dostępna dla przesyłek Allegro"},
                {"invalid_service_for_end_of_week_collection", "Usługa paczek weekendowych nie jest dostępna dla przesyłek Allegro"},
            };
        }

        Dictionary<string, string> GetSourceInvalidField()
        {
            return new Dictionary<string, string>
            {
                {"sender", @"nadawca"},
                {"receiver", @"odbiorca"},
                {"parcels", @"paczki"},
                {"custom_attributes", @"dodatkowe atrybuty"},
                {"insurance", "ubezpieczenie"},
                {"cod", @"pobranie"},
                {"service", "usługi"},
                {"action", "akcja"},
                {"shipments", "przesyłki"},
            };
        }

        /// <summary>
        /// Indexing with a key not listed here throws KeyNotFoundException, so callers should
        /// prefer TryGetValue.
        /// </summary>
        Dictionary<string, string> GetInvalidField()
        {
            return new Dictionary<string, string>
            {
                {"company_name", @"nazwa"},
                {"first_name", @"imię"},
                {"last_name", @"nazwisko"},
                {"email", @"email"},
                {"phone", @"telefon"},
                {"street", "ulica"},
                {"building_number", "numer budynku"},
                {"city", "miasto"},
                {"post_code", @"kod pocztowy"},
                {"country_code", @"państwo"},
                {"template", @"rodzaj opakowania"},
                {"height", "wysokość"},
                {"length", "długość"},
                {"width", "szerokość"},
                {"amount", @"wartość"},
                {"target_point", @"punkt dostawy"},
                {"dropoff_point", @"punkt odbioru"},
                {"allegro_user_id", @"id użytkownika allegro"},
                {"allegro_transaction_id", @"id transakcji allegro"},
                {"shipment_status", "status przesyłki"},
                {"message", "nieznane"},
                {"invalid_status", "błędny status"},
                {"end_of_week_collection", "Przesyłka weekendowa" },
            };
        }

        public Dictionary<string, string> SourceInvalidField => vrcSourceInvalidField;

        public Dictionary<string, string> InvalidField => vrcInvalidField;

        public Dictionary<string, string> InvalidErrorMessage => vrcInvalidErrorMessage;
    }
}

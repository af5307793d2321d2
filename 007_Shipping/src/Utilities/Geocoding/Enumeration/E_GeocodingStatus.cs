/*
 * Lists Google Geocoding API status codes, with member names matching the status strings that API
 * returns; each failure status carries a Polish Cl_EnumDesc message.
 */
using ShippingCommon.Utilities;

namespace Shipping.Utilities.Geocoding.Enumeration {
    /// <summary>
    /// Statusy wyniku od .API Google
    /// </summary>
    public enum E_GeocodingStatus {
        /// <summary>
        /// OK is the only listed non-failure status, and it has no description attribute.
        /// </summary>
        OK,
        [Cl_EnumDesc("Nie znaleziono podanego adresu.")]
        ZERO_RESULTS,
        [Cl_EnumDesc("Spróbuj ponownie. Zbyt szybko wysłano kolejne żądanie o współrzędne adresu lub przekroczono limit sprawdzania adresów. Limit można zwiększyć posiadając klucz do API Google")]
        OVER_QUERY_LIMIT,
        [Cl_EnumDesc("Żądanie zostało odrzucone prze API Google Maps.")]
        REQUEST_DENIED,
        [Cl_EnumDesc("Niepoprawne żądanie dla otrzymania współrzędnych.")]
        INVALID_REQUEST,
        [Cl_EnumDesc("Błąd serwera. Możesz spróbować ponownie.")]
        UNKNOWN_ERROR
    }
}

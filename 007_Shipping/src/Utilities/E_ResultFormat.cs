namespace Shipping.Utilities
{
    /// <summary>
    /// enumeracja zawierająca wartości wskazujące na format wyniku konwersji słownej kwoty
    /// </summary>
    public enum E_ResultFormat
    {
        /// <summary>
        /// BasicFormat is 0, so an unset value selects the basic format.
        /// </summary>
        BasicFormat,
        ExtendedFormat,
        FormatWithCurrency
    }
}

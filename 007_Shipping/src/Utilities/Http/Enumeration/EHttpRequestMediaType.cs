using System.ComponentModel;

namespace Shipping.Utilities.Http.Enumeration {
    /// <summary>
    /// Typ przesyłanych danych
    /// </summary>
    internal enum EHttpRequestMediaType {
        /// <summary>
        /// <para>application/x-www-form-urlencoded</para>
        /// </summary>
        [Description("application/x-www-form-urlencoded")]
        UrlEncoded,
        /// <summary>
        /// <para>application/json</para>
        /// </summary>
        [Description("application/json")]
        Json,
        /// <summary>
        /// <para>application/vnd.allegro.public.v1+json</para>
        /// </summary>
        [Description("application/vnd.allegro.public.v1+json")]
        AllegroJson,
    }
}

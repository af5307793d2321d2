using ShippingCommon.Utilities;

namespace Shipping.Utilities.InPost.Enumeration {
    /// <summary>
    /// <para>Domyślne odpowiedzi błędu odpowiedzi komunikacji z API InPost</para>
    /// </summary>
    public enum E_ResponseErrorCode {
        /// <summary>
        /// <para>(Brak)</para>
        /// </summary>
        Lack,
        /// <summary>
        /// <para>* 401 LackAuthorization - nie dostałeś/aś/eś właściwego nagłówka Authorization lub token autoryzacyjny wygasł lub jest niewłaściwy.</para>
        /// </summary>
        [Cl_EnumDesc("Brak autoryzacji przy połączeniu z API InPost.")]
        LackAuthorization = 401,
        /// <summary>
        /// <para>* 403 Prohibited - brak pozwolenia na operacje dla podanego id organizacji.</para>
        /// </summary>
        [Cl_EnumDesc("Brak pozwolenia na operacje dla podanego id organizacji.")]
        Prohibited = 403
    }
}

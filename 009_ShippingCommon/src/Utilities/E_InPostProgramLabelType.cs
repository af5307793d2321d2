using Shipping.Application.Utilities.CustomAttribute;

namespace ShippingCommon.Utilities
{
    /// <summary>
    /// Typ etykiety z InPost.
    /// </summary>
    public enum E_InPostProgramLabelType
    {
        /// <summary>
        /// Etykieta A4 w formacie PDF.
        /// </summary>
        [EnumName("A4 PDF")]
        A4Pdf = 1,

        /// <summary>
        /// Etykieta A6P w formacie PDF.
        /// </summary>
        [EnumName("A6P PDF")]
        A6PPdf = 2,

        /// <summary>
        /// Etykieta A4 w formacie EPL2.
        /// </summary>
        [EnumName("A4 EPL2")]
        A4Epl2 = 3,

        /// <summary>
        /// Etykieta A6P w formacie EPL2.
        /// </summary>
        [EnumName("A6P EPL2")]
        A6PEpl2 = 4
    }
}

/*
 * Parcel size categories for Ruch shipments; EnumName gives each a display label that states its
 * dimensions in centimetres.
 */
using Shipping.Application.Utilities.CustomAttribute;

namespace Shipping.Application.Shared.Ruch.Parcel.Enumeration
{
    public enum ERuchParcelDimensionType
    {
        /// <summary>
        /// Value zero, so an unset field of this type reads as Lack.
        /// </summary>
        [EnumName("Brak typu")]
        Lack = 0,

        [EnumName("Standard - 20 x 30 x 50 cm")]
        Standard = 1,

        [EnumName("Mini - 20 x 20 x 30 cm")]
        MINI = 2,

        [EnumName("S - 8 x 38 x 60 cm")]
        S = 3,

        [EnumName("M - 19 x 38 x 60 cm")]
        M = 4,

        [EnumName("L - 41 x 38 x 60 cm")]
        L = 5
    }
}

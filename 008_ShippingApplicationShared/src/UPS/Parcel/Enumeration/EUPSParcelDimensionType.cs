/*
 * Parcel type options for UPS, named after UPS service levels, each given a display label through
 * EnumName.
 */
using Shipping.Application.Utilities.CustomAttribute;

namespace Shipping.Application.Shared.UPS.Parcel.Enumeration
{
    public enum EUPSParcelDimensionType
    {
        /// <summary>
        /// Zero is the enum default, so an uninitialised value means Lack.
        /// </summary>
        [EnumName("Brak typu")]
        Lack = 0,

        [EnumName("UPS Standard")]
        UPS_Standard = 1,

        [EnumName("UPS Express Saver")]
        UPS_ExpressSaver = 2,

        [EnumName("UPS Express")]
        UPS_Express = 3,

        [EnumName("UPS Express Plus")]
        UPS_ExpressPlus = 4
    }
}

using Shipping.Application.Utilities.CustomAttribute;

namespace ShippingCommon.Utilities
{
    /// <summary>
    /// Rodzaj przesyłki.
    /// </summary>
    public enum E_UPSParcelType
    {
        /// <summary>
        /// Brak usługi.
        /// </summary>
        Lack = 0,

        /// <summary>
        /// From here on the members are UPS service levels; 0 (Lack) means no service is chosen,
        /// and values 1 to 4 are the ones that can be stored.
        /// </summary>
        UPS_Standard = 1,

        UPS_ExpressSaver = 2,

        UPS_Express = 3,

        UPS_ExpressPlus = 4
    }
}

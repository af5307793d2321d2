using Shipping.Application.Utilities.CustomAttribute;

namespace ShippingCommon.Utilities
{
    /// <summary>
    /// Rodzaj przesyłki.
    /// </summary>
    public enum E_PPLParcel
    {
        /// <summary>
        /// Brak.
        /// </summary>
        None = 0,

        /// <summary>
        /// Usługa Pocztex.
        /// </summary>
        Pocztex = 1,

        /// <summary>
        /// Usługa POCZTEX Business 24 NEXT DAY.
        /// </summary>
        Business = 2,

        /// <summary>
        /// Usługa PPL POCZTEX BUSINESS 2021.
        /// </summary>
        Pocztex2021 = 3,
    }
}

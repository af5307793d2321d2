using Shipping.Application.Utilities.CustomAttribute;

namespace Shipping.Utilities.PPL.Enumeration {
    /// <summary>
    /// typ dostawy
    /// </summary>
    public enum E_PPLDispatchType {
        [EnumName("Kurier")]
        Courier,        // Kurier
        [EnumName("Placówka Pocztowa")]
        PostOffice,     // Placówka Pocztowa
        [EnumName("Automat Paczkowy")]
        ParcelBox       // Automat Paczkowy
    }
}

/*
 * Lists PPL delivery times numbered from 1: three deadlines ("To") and then exact hours, so To08
 * is 1 and At20 is 11.
 */
namespace Shipping.Utilities.PPL.Enumeration {
    /// <summary>
    /// czas doręczenia
    /// </summary>
    public enum E_PPLDeliveryTime {
        To08 = 1,       // Do 08:00
        To09,           // Do 09:00
        To12,           // Do 12:00
        At13,           // 13:00
        At14,           // 14:00
        At15,           // 15:00
        At16,           // 16:00
        At17,           // 17:00
        At18,           // 18:00
        At19,           // 19:00
        At20            // 20:00
    }
}

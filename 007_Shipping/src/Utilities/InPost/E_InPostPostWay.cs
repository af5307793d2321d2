/*
 * Lists InPost posting methods numbered from 1; member names are lowercase snake case, and
 * EnumName holds the Polish label.
 */
using Shipping.Application.Utilities.CustomAttribute;

namespace Shipping.Utilities.InPost {
    /// <summary>
    /// sposób nadania
    /// </summary>
    public enum E_InPostPostWay {
        [EnumName("Nadanie w Paczkomacie")]
        parcel_locker = 1,
        [EnumName("Odbiór przez kuriera")]
        dispatch_order,
        [EnumName("Nadanie w Oddziale InPost")]
        branch
    }
}

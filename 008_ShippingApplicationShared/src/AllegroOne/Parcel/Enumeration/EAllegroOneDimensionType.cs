/*
 * Parcel kinds with display labels; None is 0, the default, and has no EnumName label.
 */
using Shipping.Application.Utilities.CustomAttribute;

namespace Shipping.Application.Shared.AllegroOne.Parcel.Enumeration
{
    public enum EAllegroOneDimensionType
    {
        None = 0,
        [EnumName("Paczka")]PACKAGE = 1,
        [EnumName("Koperta")]DOX = 2,
        [EnumName("Paleta")]PALLET = 3,
    }
}

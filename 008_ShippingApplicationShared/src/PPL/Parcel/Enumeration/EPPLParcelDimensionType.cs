/*
 * PPL parcel categories; Lack (0) is the default, labelled "Brak typu".
 */
using Shipping.Application.Utilities.CustomAttribute;

namespace Shipping.Application.Shared.PPL.Parcel.Enumeration
{
    public enum EPPLParcelDimensionType
    {
        [EnumName("Brak typu")]Lack = 0,
        [EnumName("Przesyłka biznesowa")]Business = 1,
        [EnumName("Pocztex")]Pocztex = 2,
    }
}

/*
 * Dimension types whose EnumName labels equal their lower-case member names, except none (0),
 * labelled "Brak typu". Values run 0 to 8 without gaps, and 0 is the default.
 */
using Shipping.Application.Utilities.CustomAttribute;

namespace Shipping.Application.Shared.Czechlogistik.Parcel.Enumeration
{
    public enum ECzechlogistikDimensionType
    {
        [EnumName("Brak typu")]none = 0,
        [EnumName("parcel")]parcel = 1,
        [EnumName("office")]office = 2,
        [EnumName("point")]point = 3,
        [EnumName("pallet")]pallet = 4,
        [EnumName("halfpallet")]halfpallet = 5,
        [EnumName("balikdobalikovny")]balikdobalikovny = 6,
        [EnumName("baliknapostu")]baliknapostu = 7,
        [EnumName("geispoint")]geispoint = 8,
    }
}

/*
 * DPD parcel categories; Lack (0) is the default, labelled "Brak typu".
 */
using Shipping.Application.Utilities.CustomAttribute;

namespace Shipping.Application.Shared.DPD.Parcel.Enumeration
{
    public enum EDPDParcelDimensionType
    {
        
        [EnumName("Brak typu")]Lack = 0,
        [EnumName("Standard")]Standard = 1,
        [EnumName("Dox")]Dox = 2,
        [EnumName("Palett")]Palette = 3,
    }
}

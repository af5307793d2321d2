/*
 * Member standard is lower-case, so its ToString text is "standard".
 */
using Shipping.Application.Utilities.CustomAttribute;

namespace Shipping.Application.Shared.GLS.Parcel.Enumeration
{
    public enum EGLSParcelDimensionType
    {
        [EnumName("Brak typu")]Lack = 0,
        [EnumName("Standard")]standard = 1,
    }
}

/*
 * Standard is the only FedEx category; Lack (0) is labelled "Brak typu".
 */
using Shipping.Application.Utilities.CustomAttribute;

namespace Shipping.Application.Shared.FedEx.Parcel.Enumeration
{
    public enum EFedExParcelDimensionType
    {
        [EnumName("Brak typu")]Lack = 0,
        [EnumName("Standard")]Standard = 1,
    }
}

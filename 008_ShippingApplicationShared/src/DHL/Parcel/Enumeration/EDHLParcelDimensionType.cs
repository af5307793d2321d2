/*
 * DHL parcel categories; the 31,5 kg boundary in the Standard and Over31 labels matches
 * cnsMaxStandardPlWeight.
 */
using Shipping.Application.Utilities.CustomAttribute;

namespace Shipping.Application.Shared.DHL.Parcel.Enumeration
{
    public enum EDHLParcelDimensionType
    {
        [EnumName("Brak typu")]Lack = 0,
        [EnumName("Do 31,5 kg")]Standard = 1,
        [EnumName("Ponad 31,5 kg")]Over31 = 2,
        [EnumName("Paleta")]Pallet = 3,
        [EnumName("Dłużyca")]Logs = 4,
        [EnumName("Koperta")]Envelope = 5,

    }
}

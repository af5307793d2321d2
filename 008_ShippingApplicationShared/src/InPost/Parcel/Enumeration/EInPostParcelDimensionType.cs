/*
 * InPost dimension types; the labels of small, medium, large and palette state sizes in cm that
 * the Cl_InPostParcelDimension constants repeat, so edit both together.
 */
using Shipping.Application.Utilities.CustomAttribute;

namespace Shipping.Application.Shared.InPost.Parcel.Enumeration
{
    public enum EInPostParcelDimensionType
    {
        [EnumName("Brak typu")]Lack = 0,
        [EnumName("A - 8 x 38 x 64 cm")]small = 1,
        [EnumName("B - 19 x 38 x 64 cm")]medium = 2,
        [EnumName("C - 41 x 38 x 64 cm")]large = 3,
        [EnumName("Polecony - Suma wymiarów do 70 cm")]letter_a = 4,
        [EnumName("Krajowa")]country = 5,
        [EnumName("Poza Kraj")]fromCountry = 6,
        [EnumName("Paleta - 120 x 80 x 180 cm")]palette = 7,
    }
}

/*
 * Label page sizes A4 and A6, numbered from 1, so 0 names no member.
 */
using Shipping.Application.Utilities.CustomAttribute;

namespace Shipping.Application.Shared.AllegroOne.Label.Enumeration
{
    public enum E_AllegroOneLabelSize
    {
        
        [EnumName("A4")]A4 = 1,
        [EnumName("A6")]A6 = 2,
    }
}

/*
 * GLS size and weight limits. Description length is a compile-time const, while dimension and
 * weight limits are decimal readonly fields, with separate domestic and international weight caps.
 */
using System;

namespace Shipping.Application.Shared.GLS.Parcel.Constants
{
    public class Cl_GLSConstants
    {
        public const int cnsGLSDescLength = 99;
        #region Constant
        public static readonly Decimal cnsGLSMaxHeight = 60;
        public static readonly Decimal cnsGLSMaxWidth = 80;
        public static readonly Decimal cnsGLSMaxLength = 200;
        public static readonly Decimal cnsGLSMaxWeightDomestic = 31.50m;
        public static readonly Decimal cnsGLSMaxWeightInternational = 40.00m;    

        #endregion Constant
    }
}

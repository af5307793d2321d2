/*
 * DPD limits: a const for content length, and decimal static readonly fields grouped into
 * standard, dox and pallet sets, with domestic and abroad variants. Decimal keeps values such as
 * 31.5 and 0.01 exact.
 */
using System;

namespace Shipping.Application.Shared.DPD.Parcel.Constants
{
    public class Cl_DPDConstants
    {
        #region Constants
        public const int cnsDPDContentLenght = 99;

        public static readonly Decimal cnsLengthDox = 34;
        public static readonly Decimal cnsWidthDox = 24.5M;
        public static readonly Decimal cnsHeightDox = 0.01M;
        public static readonly Decimal cnsZero = 0M;
        public static readonly Decimal cnsMaxPackageWeight = 31.5M;
        public static readonly Decimal cnsMinCODValue = 0.01M;
        public static readonly Decimal cnsMaxCODValue = 12000.00M;
        public static readonly Decimal cnsMinPackageValue = 0.00M;
        public static readonly Decimal cnsMaxPackageValue = 50000.00M;
        #region DPD Standard

        public static readonly Decimal cnsDPDMaxLengthStandard = 150;
        /// <summary>
        /// Holds 175 like cnsDPDMaxLengthStandardAbroad below; the two fields are independent, so
        /// editing one leaves the other at 175.
        /// </summary>
        public static readonly Decimal cnsDPDMAxLengthStandardAbroad = 175;
        public static readonly Decimal cnsDPDMaxWeightStandard = 50;
        public static readonly Decimal cnsDPDMaxCircuitStandard = 300;

        #endregion DPD Standard
        #region DPD Dox

        public static readonly Decimal cnsDPDMaxWeightDox = 0.5M;

        #endregion DPD Dox
        #region DPD Palette
        public static readonly Decimal cnsDPDMaxWeightPalette = 700;
        public static readonly Decimal cnsDPDMaxLengthPalette = 120;
        public static readonly Decimal cnsDPDMaxWidthPalette = 80;
        /// <summary>
        /// Pallet height limit depends on route: 170 abroad, 180 domestic.
        /// </summary>
        public static readonly Decimal cnsDPDMaxHeightPaletteAbroad = 170;
        public static readonly Decimal cnsDPDMaxHeightPaletteDomestic = 180;
        #endregion DPD Palette
        #region DPD Standard Abroad

        public static readonly Decimal cnsDPDMaxLengthStandardAbroad = 175;
        public static readonly Decimal cnsDPDMaxWeightStandardAbroad = 31.50M;

        #endregion DPD Standard Abroad

        public static readonly Decimal cnsDefaultValue = 0m;
        /// <summary>
        /// Decimal divisor, so dividing by it keeps the fractional part; for example, 120000 / 6000
        /// = 20 and 100000 / 6000 ≈ 16.67.
        /// </summary>
        public static readonly Decimal cnsDimensionWeightDenominator = 6000; 
        #endregion Constants


    }
}

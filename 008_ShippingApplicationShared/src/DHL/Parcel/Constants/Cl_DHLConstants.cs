/*
 * DHL parcel limits held as decimal static readonly fields plus two int constants. The readonly
 * fields are set at run time and so cannot appear in attributes or case labels, while the const
 * values are copied into code that uses them when it is compiled.
 */
using System;

namespace Shipping.Application.Shared.DHL.Parcel.Constants
{
    public class Cl_DHLConstants
	{
        #region Constant
        public static readonly decimal cnsZero = 0;

        public static readonly decimal cnsMaxWeight = 1000;

        public static readonly decimal cnsMaxHeight = 210;

        public static readonly decimal cnsMaxLength = 400;

        public static readonly Decimal cnsMaxStandardLength = 140;
        public static readonly Decimal cnsMaxStandardWidth = 60;

        public static readonly Decimal cnsMaxStandardHeight = 60;
        public static readonly Decimal cnsMaxStandardPlWeight = 31.5M;
        public static readonly Decimal cnsMaxStandardInternationalWeight = 30M;

        public static readonly Decimal cnsMaxNonPalletWeight = 70;
        public static readonly Decimal cnsMaxNonPalletLength = 200;
        public static readonly Decimal cnsMaxLogsWeight = 50;
        public static readonly Decimal cnsMaxSumSizeForStandard = 300;
        public static readonly Decimal cnsMaxSumSizeForSmalls = 600;
        public static readonly Decimal cnsDHLMaxEnvelopePLWeight = 1;
        public static readonly Decimal cnsDHLMaxEnvelopeInternationalWeight = 0.25M;
        #endregion Constant

        #region Fields
        /// <summary>
        /// Same numbers as cnsMaxStandardWidth/Height (60) and cnsMaxStandardLength (140), but int
        /// and separate, so each pair must be changed together.
        /// </summary>
        public const int cnsDHLSecondSize = 60;
        public const int cnsDHLFirstSize = 140;
        #endregion fields
    }
}

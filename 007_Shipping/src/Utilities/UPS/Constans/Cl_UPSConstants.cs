/*
 * Holds numeric limits and fixed package dimensions for UPS shipments as compile-time constants.
 * Const values are copied into the code that uses them when it is compiled, so changing one
 * requires rebuilding every project that references it.
 */
namespace Shipping.Utilities.UPS.Constans
{
    class Cl_UPSConstants
    {
        /// <summary>
        /// Whole-number limits are ints; the preset package dimensions and weight bounds below are
        /// decimals.
        /// </summary>
        public const int cnsUPSMaxLength = 270;
        public const int cnsUPSMaxDimension = 400;
        public const int cnsUPSMaxWeightOtherPackage = 70;

        public const int cnsUPSMaxLengthPalette = 160;
        public const int cnsUPSMaxWidthPalette = 120;
        public const int cnsUPSMaxHeightPalette = 200;
        public const int cnsUPSDescLength = 35;

        /// <summary>
        /// Preset dimensions use the M suffix for fractional values; 24 and 1 are plain int
        /// literals implicitly converted to decimal.
        /// </summary>
        public const decimal cnsUPSPAKRegularLenght = 32.5M;
        public const decimal cnsUPSPAKRegularWidth = 40.8M;
        public const decimal cnsUPSPAKLargeLenght = 45M;
        public const decimal cnsUPSPAKLargeWidth = 41M;
        public const decimal cnsUPSTubeLength = 97M;
        public const decimal cnsUPSTubeWidth = 19M;
        public const decimal cnsUPSTubeHeigth = 16.5M;
        public const decimal cnsUPSExpressBoxLength = 31.5M;
        public const decimal cnsUPSExpressBoxWidth = 9.5M;
        public const decimal cnsUPSExpressBoxHeigth = 46M;
        public const decimal cnsUPSEnvelopeLength = 24;
        public const decimal cnsUPSEnvelopeWidth = 33.5M;

        /// <summary>
        /// These weight and height bounds are decimal, so they compare with decimal inputs without
        /// any conversion.
        /// </summary>
        public const decimal cnsUPSMinWeight = 0.5M;
        public const decimal cnsUPSMaxWeightPalette = 999.999M;
        public const decimal cnsUPSMinHeight = 1;
    }
}

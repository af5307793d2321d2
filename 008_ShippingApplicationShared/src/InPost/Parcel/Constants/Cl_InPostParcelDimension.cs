/*
 * InPost size and weight limits as int constants, so every value is whole and is copied into
 * calling code when that code is compiled. The A, B and C sets match the 8 x 38 x 64, 19 x 38 x 64
 * and 41 x 38 x 64 cm labels of EInPostParcelDimensionType, and the palette set matches its 120 x
 * 80 x 180 label.
 */
namespace Shipping.Application.Shared.InPost.Parcel.Constants
{
    public class Cl_InPostParcelDimension
    {
        #region Constant

        public const int cnsALength = 8;
        public const int cnsAWidth = 38;
        public const int cnsAHeight = 64;

        public const int cnsBLength = 19;
        public const int cnsBWidth = 38;
        public const int cnsBHeight = 64;

        public const int cnsCLength = 41;
        public const int cnsCWidth = 38;
        public const int cnsCHeight = 64;

        public const int cnsEcommerceLength = 6;
        public const int cnsEcommerceWidth = 36;
        public const int cnsEcommerceHeight = 26;

        public const int cnsCourierLenght = 350;
        public const int cnsCourierWidth = 240;
        public const int cnsCourierHeight = 240;

        public const int cnsCourierFCLenght = 60;
        public const int cnsCourierFCWidth = 40;
        public const int cnsCourierFCHeight = 40;

        public const int cnsCourierPaletteLenght = 120;
        public const int cnsCourierPaletteWidth = 80;
        public const int cnsCourierPaletteHeight = 180;

        /// <summary>
        /// Weight limits are int, so a fractional limit such as 31.5 cannot be stored here.
        /// </summary>
        public const int cnsEcommerceWeight = 1;
        public const int cnsInpostLetterAllegro = 2;
        public const int cnsStandardWeight = 30;
        public const int cnsInPostLockerStandardWeight = 25;
        public const int cnsInPostDimensionSmallWeight = 5;
        public const int cnsInPostDimensionMediumWeight = 10;
        public const int cnsInPostDimensionLargeWeight = 20;

        public const int cnsCourier_standard_17Weight = 50;

        public const int cnsCourierWeight = 30;
        public const int cnsCourierFCWeight = 25;
        public const int cnsPaletteWeight = 800;

        #endregion Constant
    }
}

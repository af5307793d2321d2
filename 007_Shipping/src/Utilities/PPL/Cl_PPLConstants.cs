/*
 * Holds numeric limits for PPL shipments: maximum parcel and document weights per service, side
 * sizes, description lengths, and a parcel value limit when insurance is enabled.
 */
namespace Shipping.Utilities.PPL
{
    /// <summary>
    /// Klasa zawierająca stałe używane w Kurierze PPL
    /// </summary>
    internal class Cl_PPLConstants
    {
        #region Stałe

        public static readonly decimal cnsMaxBusinessParcelWeight = 30;
        public static readonly decimal cnsMaxPocztexParcelWeight = 50;
        public static readonly decimal cnsMaxPocztexDocumentWeight = 1;
        public static readonly decimal cnsZero = 0;
        public static readonly decimal cnsMaxStandardSideSize = 150;
        public static readonly decimal cnsMaxStandardSumSidesSize = 249;
        public static readonly decimal cnsMaxDescriptionLength = 30;
        public static readonly decimal MaxParcelValueIfInsuranceEnabled = 100;
        /// <summary>
        /// Unlike the decimal fields above, this is a const int, so it is fixed at compile time and
        /// usable where an int is needed.
        /// </summary>
        public const int cnsPPLDescLength = 29;

        #endregion
    }
}

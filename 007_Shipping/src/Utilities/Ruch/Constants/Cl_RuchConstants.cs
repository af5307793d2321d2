/*
 * Holds fixed limits and defaults for Ruch shipments: a COD amount from 0 to 999999, a package
 * weight from 0 to 20, maximum length 50, width 20 and height 30, a factor of 100, and the text
 * used when a transfer has no title.
 */
namespace Shipping.Utilities.Ruch.Constants
{
    public class Cl_RuchConstants
    {
        public const int cnsDefaultMinValue = 0;

        public const int cnsMinCODAmount = 0;
        public const int cnsMaxCODAmount = 999999;

        public const int cnsPoundToPenny = 100;

        public const int cnsMinPackageWeight = 0;
        public const int cnsMaxPackageWeight = 20;

        public const int cnsMaxPackageLength = 50;
        public const int cnsMaxPackageWidth = 20;
        public const int cnsMaxPackageHeight = 30;
        public const string cnsLackTransferDescription = "Brak tytułu";
    }
}

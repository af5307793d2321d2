/*
 * Holds constant widths for the parcel-type column, one for DHL, one for UPS and a general one,
 * plus a width for an InPost text box.
 */
using Shipping.DAL.Dtos.Output;
using System.Resources;
using Shipping.Application.Shared.Courier.Enumeration;

namespace Shipping.Utilities
{
    public class CourierParcelDimensionsHelper
    {
        public const int ParcelTypeColumnWidthDHL = 50;
        public const int ParcelTypeColumnWidthUPS = 75;
        public const int ParcelTypeColumnWidth = 100;
        public const int ParcelTypeInPostTextBoxWidth = 450;
    }
}

/*
 * Gives parcel weight and three dimensions as doubles; no unit is stored with them.
 */
namespace Shipping.Models
{
    public class USPSShipmentParcel
    {
        public double parcelWeight { get; set; }
        public double parcelHeight { get; set; }
        public double parcelWidth { get; set; }
        public double parcelLength { get; set; }
    }
}
